namespace QUADAVAN.Util
{
    /// <summary>
    /// 起動時値
    /// </summary>
    public enum StartupValues
    {
        /// <summary>
        /// DPPから起動
        /// </summary>
        DPP,
        /// <summary>
        /// Lightroomから起動
        /// </summary>
        LIGHTROOM,
        /// <summary>
        /// Photoshopから起動
        /// </summary>
        PHOTOSHOP
    }
}
