namespace QUADAVAN.UserControls
{
    /// <summary>
    /// 光彩の形状
    /// </summary>
    public enum GlowShapes
    {
        /// <summary>
        /// 矩形
        /// </summary>
        Rectangular,
        /// <summary>
        /// 楕円
        /// </summary>
        Oval,
    }
}
