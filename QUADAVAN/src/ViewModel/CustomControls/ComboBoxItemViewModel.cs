/*
 * Base item view model for combo box entries, holding display text, icon, tooltip, selection and a
 * UI state wrapper. Each setter raises a notification only when the value actually changes.
 * Enablement is derived from the wrapper instead of being stored separately.
 */
using System;
using QUADAVAN.Model;
using System.Windows.Media;
using QUADAVAN.View.CustomControls;

namespace QUADAVAN.ViewModel.CustomControls
{
    /// <summary>
    /// 項目ViewModel基底
    /// </summary>
    public class ComboBoxItemViewModel : ViewModelBase
    {
        #region 変数
        /// <summary>
        /// UI状態
        /// </summary>
        private UIStateWrapper _uiState = null;

        /// <summary>
        /// 表示テキスト
        /// </summary>
        private string _displayText = null;

        /// <summary>
        /// アイコン
        /// </summary>
        private ImageSource _icon = null;

        /// <summary>
        /// 選択状態
        /// </summary>
        private bool _isSelected = false;

        /// <summary>
        /// ツールチップ
        /// </summary>
        private string _toolTip = null;
        #endregion

        #region プロパティ
        /// <summary>
        /// UI状態
        /// </summary>
        public UIStateWrapper UIState
        {
            get { return _uiState; }
            // Replacing the wrapper also raises IsEnabled, because IsEnabled is read from it.
            protected set
            {
                // Reference comparison; setting the same wrapper again raises nothing.
                if (_uiState != value)
                {
                    _uiState = value;
                    RaisePropertyChanged("UIState");
                    RaisePropertyChanged("IsEnabled");
                }
            }
        }

        /// <summary>
        /// 表示テキスト
        /// </summary>
        public string DisplayText
        {
            get { return _displayText; }
            set
            {
                // String equality, so assigning identical text raises no notification.
                if (_displayText != value)
                {
                    _displayText = value;
                    RaisePropertyChanged("DisplayText");
                }
            }
        }

        /// <summary>
        /// アイコン
        /// </summary>
        public ImageSource Icon
        {
            get { return _icon; }
            set
            {
                if (_icon != value)
                {
                    _icon = value;
                    RaisePropertyChanged("Icon");
                }
            }
        }

        /// <summary>
        /// 選択状態
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (_isSelected != value)
                {
                    _isSelected = value;
                    RaisePropertyChanged("IsSelected");
                }
            }
        }

        /// <summary>
        /// 使用可能か
        /// </summary>
        public virtual bool IsEnabled
        {
            get
            {
                // The item is disabled when there is no wrapper; the constructor prevents that,
                // leaving only the protected setter able to store null.
                return (_uiState == null) ? false : _uiState.IsEnabled;
            }
            private set
            {
                // Writes into the shared wrapper, so every other holder of it sees the new enabled
                // state; with no wrapper the write is dropped.
                if (_uiState != null)
                {
                    if (_uiState.IsEnabled != value)
                    {
                        _uiState.IsEnabled = value;
                        RaisePropertyChanged("IsEnabled");
                    }
                }
            }
        }

        /// <summary>
        /// ツールチップ
        /// </summary>
        public string ToolTip
        {
            get { return _toolTip; }
            set
            {
                if (_toolTip != value)
                {
                    _toolTip = value;
                    RaisePropertyChanged("ToolTip");
                }
            }
        }
        #endregion

        /// <summary>
        /// 引数付きコンストラクタ
        /// </summary>
        /// <param name="uiState">UI状態</param>
        public ComboBoxItemViewModel(UIStateWrapper uiState)
            : base()
        {
            // A wrapper is required so that IsEnabled has a source from the start.
            if (uiState == null)
            {
                throw new ArgumentNullException("uiState");
            }

            _uiState = uiState;
        }
    }
}
