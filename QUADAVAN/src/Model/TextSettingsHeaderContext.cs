namespace QUADAVAN.Model
{
    /// <summary>
    /// ヘッダのテキストの設定作用域
    /// </summary>
    public class TextSettingsHeaderContext : TextSettingsContextBase
    {
        /// <summary>
        /// インスタンスを生成する。
        /// </summary>
        public TextSettingsHeaderContext()
            : base()
        {
        }
    }
}
