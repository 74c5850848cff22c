/*
 * Holds footer text settings together with a flag that says whether print information is included
 * and a UI state for that option. Both values raise a notification when set.
 */
namespace QUADAVAN.Model
{
    /// <summary>
    /// 文字列情報（フッター情報）を表す UI データコンテキストクラスです。
    /// </summary>
    public class TextSettingsFooterContext : TextSettingsContextBase
    {
        /// <summary>
        /// 印刷情報を入れるかどうかの値を表します
        /// </summary>
        private bool _usePrintInfo = false;
        /// <summary>
        /// 印刷情報が使用できるかどうかを表します。
        /// </summary>
        private UIStateWrapper _usePrintInfoUIState = null;

        /// <summary>
        /// 新しいインスタンスを作成します。
        /// </summary>
        public TextSettingsFooterContext()
            :base()
        {
            // The option starts out unchecked, because the field defaults to false, and its UI
            // state starts at INITIALIZE, so the bound control begins in its initial state.
            this._usePrintInfoUIState = new UIStateWrapper( CS_UISTATE.NORMAL );
        }

        /// <summary>
        /// 印刷情報を入れるかどうかの値を設定します。
        /// </summary>
        public bool UsePrintInfo
        {
            get { return this._usePrintInfo; }
            set
            {
                // A notification is raised on every assignment, even when the new value equals the
                // old one.
                this._usePrintInfo = value;
                this.RaisePropertyChanged( "UsePrintInfo" );
            }
        }

        /// <summary>
        /// 印刷情報を入れるかどうかの UI 状態を設定します。
        /// </summary>
        public UIStateWrapper UsePrintInfoUIState
        {
            get { return _usePrintInfoUIState; }
            set
            {
                _usePrintInfoUIState = value;
                this.RaisePropertyChanged( "UsePrintInfoUIState" );
            }
        }
    }
}
