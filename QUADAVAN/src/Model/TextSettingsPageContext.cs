/*
 * Extends the shared text options with a total-page flag for the page number item, plus its own UI
 * state wrapper.
 */
using System.Windows;
using QUADAVAN.Model;

namespace QUADAVAN.Model
{
    /// <summary>
    /// ページ番号設定の項目データのクラス
    /// </summary>
    public class TextSettingsPageContext:TextSettingsContextBase
    {
        private bool _useTotalPage;
        /// <summary>
        /// 印刷項目を合計で印刷する
        /// </summary>
        public bool UseTotalPage
        {
            get { return _useTotalPage; }
            set { _useTotalPage = value; RaisePropertyChanged("UseTotalPage"); }
        }

        private UIStateWrapper _useTotalPageUIState;
        public UIStateWrapper UseTotalPageUIState
        {
            get { return _useTotalPageUIState; }
            set { _useTotalPageUIState = value; RaisePropertyChanged("UseTotalPageUIState"); }
        }
        /// <summary>
        /// The base constructor runs first and sets up the shared fields; this one only adds the
        /// extra wrapper and leaves UseTotalPage false.
        /// </summary>
        public TextSettingsPageContext()
        {
            _useTotalPageUIState = new UIStateWrapper(0);
        }
    }
}
