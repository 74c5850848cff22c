/*
 * Abstract toolbar item view model that adds separate icons for the mouse-over, click, check and
 * disabled states to the base item. Each icon setter raises its own notification only when the
 * reference changes. Enablement and the base icon still come from ComboBoxItemViewModel.
 */
using QUADAVAN.Model;
using System.Windows.Media;
using QUADAVAN.View.CustomControls;

namespace QUADAVAN.ViewModel.CustomControls
{
    /// <summary>
    /// ツールバー用項目ViewModel基底
    /// </summary>
    public abstract class ToolBarComboBoxItemViewModel : ComboBoxItemViewModel
    {
        #region 変数
        /// <summary>
        /// マウスオーバー時アイコン
        /// </summary>
        private ImageSource _mouseOverIcon = null;

        /// <summary>
        /// クリック時アイコン
        /// </summary>
        private ImageSource _clickIcon = null;

        /// <summary>
        /// チェック時アイコン
        /// </summary>
        private ImageSource _checkIcon = null;

        /// <summary>
        /// 使用不可時アイコン
        /// </summary>
        private ImageSource _disableIcon = null;
        #endregion

        /// <summary>
        /// 引数付きコンストラクタ
        /// </summary>
        /// <param name="uiState">UI状態</param>
        public ToolBarComboBoxItemViewModel(UIStateWrapper uiState)
            : base(uiState)
        {
        }

        /// <summary>
        /// マウスオーバー時アイコン
        /// </summary>
        public ImageSource MouseOverIcon
        {
            get { return _mouseOverIcon; }
            set
            {
                // Reference comparison, so assigning the same image source again raises nothing.
                if (_mouseOverIcon != value)
                {
                    _mouseOverIcon = value;
                    RaisePropertyChanged("MouseOverIcon");
                }
            }
        }

        /// <summary>
        /// クリック時アイコン
        /// </summary>
        public ImageSource ClickIcon
        {
            get { return _clickIcon; }
            set
            {
                // All icons start as null, and nothing here falls back to the base Icon when one
                // is unset.
                if (_clickIcon != value)
                {
                    _clickIcon = value;
                    RaisePropertyChanged("ClickIcon");
                }
            }
        }

        /// <summary>
        /// チェック時アイコン
        /// </summary>
        public ImageSource CheckIcon
        {
            get { return _checkIcon; }
            set
            {
                // The check icon is stored independently of IsSelected; nothing here links the
                // two.
                if (_checkIcon != value)
                {
                    _checkIcon = value;
                    RaisePropertyChanged("CheckIcon");
                }
            }
        }

        /// <summary>
        /// 使用不可時アイコン
        /// </summary>
        public ImageSource DisableIcon
        {
            get { return _disableIcon; }
            set
            {
                // The disabled icon is stored independently of IsEnabled; nothing here switches
                // icons on enablement.
                if (_disableIcon != value)
                {
                    _disableIcon = value;
                    RaisePropertyChanged("DisableIcon");
                }
            }
        }
    }
}
