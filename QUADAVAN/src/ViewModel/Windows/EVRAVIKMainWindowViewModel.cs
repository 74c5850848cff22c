/*
 * Acts as the main window's view model: it builds and owns the child panel view models and passes
 * them to the view. Layout changes are turned into an orientation for the thumbnail and toolbar
 * children and a bar position for the UI controller. The copy count is also pushed to the
 * controller. The window opener carries the two commands and is shared with the favourites and
 * print panels. The constructor creates every child from the data context, and Dispose releases
 * them once.
 */
using System;

using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

using QUADAVAN.Model;
using QUADAVAN.View.Interactions.Commands;
using QUADAVAN.View;
using QUADAVAN.View.Windows;

using QUADAVAN.ViewModel.UserControls;

namespace QUADAVAN.ViewModel.Windows
{
    public class EVRAVIKMainWindowViewModel : EVRAVIKGeneralViewModel
    {
		#region フィールド
		/// <summary>
		/// Set once the first Dispose call has run, so the children are disposed only once even if
		/// Dispose is called again.
		/// </summary>
		private bool _disposed = false;
        private IWindowOpener _windowOpener;
        /// <summary>
        /// Starts at Dock.Bottom, which CurrentLayout maps to vertical orientation. The setter does
        /// not run for this initial value, so the children keep their own starting orientation
        /// until the first assignment.
        /// </summary>
        private Dock _currentLayout = Dock.Bottom;
        private bool _isLayoutChanging = false;
        /// <summary>
        /// Starts at 1. The controller never sees this initial value; it only receives values
        /// assigned through NumberOfCopy.
        /// </summary>
        private int _numberOfCopy = 1;

        private RelayCommand _showPrintSettingsCommand;
        private RelayCommand _printCommand;

        private UserImageSelectViewModel _userImageSelectViewModel;
        private UserToolBarViewModel _userToolBarViewModel;
        private ImageThumbnailViewModel _imageThumbnailViewModel;
        private UserFavoriteViewModel _userFavoriteViewModel;
        private UserPrintPanelViewModel _userPrintPanelViewModel;
        private UserInformationPanelViewModel _userInformationPanelViewModel;
		#endregion
		
		#region プロパティ
		/// <summary>
        /// メインレイアウト(上下/左右)
        /// </summary>
        public Dock CurrentLayout
        {
            get
            {
                return _currentLayout;
            }
            set
            {
                // The flag goes up before any work, so a view bound to IsLayoutChanging sees the
                // change as in progress while the bar is moved.
                IsLayoutChanging = true;
                _currentLayout = value;

                RaisePropertyChanged("CurrentLayout");

                // Dock.Bottom gives Vertical, and every other Dock value (for example Dock.Left or
                // Dock.Right) gives Horizontal. Both children get the same orientation.
                Orientation orientation = value == Dock.Bottom ? Orientation.Vertical : Orientation.Horizontal;
                
                ImageThumbnailViewModel.Orientation = orientation;
                UserToolBarViewModel.Orientation = orientation;

                // When IsARLocked() returns true, the bar position is not sent at all and the flag
                // is cleared at once, so IsLayoutChanging does not stay true.
                if (!IsARLocked())
                {
                    // The bar move is queued on the UI dispatcher at Render priority instead of
                    // running inside the setter, and the flag is cleared only after SetBarPosition
                    // has run. The lambda captures value, so the queued call sends the layout that
                    // was assigned here.
                    Application.Current.Dispatcher.BeginInvoke(
                       new Action(() =>
                       {
                           UIController.SetBarPosition(value, CS_WINDOWTYPE.MAIN);
							IsLayoutChanging = false;
						}),
                       System.Windows.Threading.DispatcherPriority.Render);
                }
                else
                {
                    IsLayoutChanging = false;
                }
            }
        }
        #region リサイズ中
        /// <summary>
        /// リサイズ中
        /// </summary>
        public bool IsLayoutChanging
        {
            get
            {
                return _isLayoutChanging;
            }
            // Private setter: only CurrentLayout raises and lowers this flag.
            private set
            {
                _isLayoutChanging = value;
                RaisePropertyChanged("IsLayoutChanging");
            }
        }
        #endregion

        #region 印刷設定指示コマンド

        /// <summary>
        /// 印刷設定指示コマンド
        /// </summary>
        public ICommand ShowPrintSettingsCommand
        {
            get
            {
                // Built on first read and cached, so every binding gets the same command instance.
                if (_showPrintSettingsCommand == null)
                {
                    _showPrintSettingsCommand = new RelayCommand(_ => 
                        {
                            // Opens the print settings sub window with no argument. No can-execute
                            // delegate is given, so this command is not gated by UIState.
                            _windowOpener.OpenSubWindow(CS_WINDOWTYPE.PRINTOPTION, null);
                        }
                    );
                }
                return _showPrintSettingsCommand;
            }
        }

        #endregion

        #region 印刷指示コマンド
        /// <summary>
        /// 印刷指示コマンド
        /// </summary>
        public ICommand PrintCommand
        {
            get
            {
                if (_printCommand == null)
                {
                    _printCommand = new RelayCommand(_ =>
                    {
                        _windowOpener.OpenPrintWindow();
                    },
                    __ =>
                    {
                        return UIState.Print.IsEnabled;
                    });
                }
                return _printCommand;
            }
        }
        #endregion

        #region 印刷枚数プロパティ
        /// <summary>
        /// 印刷枚数プロパティ
        /// </summary>
        public int NumberOfCopy
        {
			get
            {
                return _numberOfCopy;
            }
            set
            {
                // The controller is told before the field changes, so if SetNumOfCopy throws, the
                // stored count and the view keep the old value. No range check is made here; for
                // example, 0 or a negative number is passed on as given.
                UIController.SetNumOfCopy(value);
                _numberOfCopy = value;
                RaisePropertyChanged("NumberOfCopy");
            }
		}
		#endregion
		
		#region ユーザーコントロールViewModel
		/// <summary>
		/// These properties hand the child view models to the view. Assigning one raises a change
		/// so bindings pick up the new instance, and Dispose releases whatever instance each field
		/// holds at that time.
		/// </summary>
		public UserImageSelectViewModel UserImageSelectViewModel
        {
            get
            {
                return _userImageSelectViewModel;
            }
            set
            {
                _userImageSelectViewModel = value;
                RaisePropertyChanged("UserImageSelectViewModel");
            }
        }
        public UserToolBarViewModel UserToolBarViewModel
        {
            get
            {
                return _userToolBarViewModel;
            }
            set
            {
                _userToolBarViewModel = value;
                RaisePropertyChanged("UserToolBarViewModel");
            }
        }
        public ImageThumbnailViewModel ImageThumbnailViewModel
        {
            get
            {
                return _imageThumbnailViewModel;
            }
            set
            {
                _imageThumbnailViewModel = value;
                RaisePropertyChanged("ImageThumbnailViewModel");
            }
        }
        public UserFavoriteViewModel UserFavoriteViewModel
        {
            get
            {
                return _userFavoriteViewModel;
            }
            set
            {
                _userFavoriteViewModel = value;
                RaisePropertyChanged("UserFavoriteViewModel");
            }
        }
        public UserPrintPanelViewModel UserPrintPanelViewModel
        {
            get
            {
                return _userPrintPanelViewModel;
            }
            set
            {
                _userPrintPanelViewModel = value;
                RaisePropertyChanged("UserPrintPanelViewModel");
            }
        }
        public UserInformationPanelViewModel UserInformationPanelViewModel
        {
            get
            {
                return _userInformationPanelViewModel;
            }
            private set
            {
                _userInformationPanelViewModel = value;
                RaisePropertyChanged("UserInformationPanelViewModel");
            }
        }
		#endregion
		#endregion

		#region コンストラクタ
		public EVRAVIKMainWindowViewModel(NWFUIDataContext dataModel, ARWinUIController uiController, System.Collections.Generic.Dictionary<CS_WINDOWTYPE,SettingDialogWindow> windowBehinds, IWindowOpener opener)
            : base(dataModel, uiController, windowBehinds)
        {
            // The opener is checked before any child is built, since both commands and two of the
            // children depend on it.
            if (opener == null)
            {
                throw new ArgumentNullException("IWindowOpener is null");
            }

            _windowOpener = opener;

            // The children share the same data context and controller. The favourites panel gets
            // only the FavoriteSetting part, and the thumbnail view gets only ThumbnailData.
            _userImageSelectViewModel = new UserImageSelectViewModel(dataModel, uiController);
            _userToolBarViewModel = new UserToolBarViewModel(dataModel, uiController);
            _imageThumbnailViewModel = new ImageThumbnailViewModel(uiController, dataModel.ThumbnailData);
            _userFavoriteViewModel = new UserFavoriteViewModel(uiController, opener, dataModel.FavoriteSetting);
            _userPrintPanelViewModel = new UserPrintPanelViewModel(dataModel, uiController, _windowOpener);
            _userInformationPanelViewModel = new UserInformationPanelViewModel(dataModel, uiController);

            // The engine's copy count (CallbackPrintOptionWindowNumOfCopyUpdate) reaches the copies
            // field through NumberOfCopy; only the user's edits go back through SetNumOfCopy.
            dataModel.PrintOption.Subscribe("NumOfCopy", model =>
            {
                _numberOfCopy = ((PrintOptionContext)model).NumOfCopy;
                RaisePropertyChanged("NumberOfCopy");
            });
        }
		#endregion

		
		#region メソッド
		#region IDisposable メンバー
		/// <summary>
		/// Each child is disposed and its field set to null, and _disposed stops a second pass,
		/// while base.Dispose still runs on every call. With disposing false, only the flag is set.
		/// </summary>
		protected override void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    if (_userImageSelectViewModel != null)
                    {
                        _userImageSelectViewModel.Dispose();
                        _userImageSelectViewModel = null;
                    }
                    if (_userToolBarViewModel != null)
                    {
                        _userToolBarViewModel.Dispose();
                        _userToolBarViewModel = null;
                    }
                    if (_imageThumbnailViewModel != null)
                    {
                        _imageThumbnailViewModel.Dispose();
                        _imageThumbnailViewModel = null;
                    }
                    if (_userFavoriteViewModel != null)
                    {
                        _userFavoriteViewModel.Dispose();
                        _userFavoriteViewModel = null;
                    }
                    if (_userPrintPanelViewModel != null)
                    {
                        _userPrintPanelViewModel.Dispose();
                        _userPrintPanelViewModel = null;
                    }
                    if (_userInformationPanelViewModel != null)
                    {
                        _userInformationPanelViewModel.Dispose();
                        _userInformationPanelViewModel = null;
                    }
                }

                _disposed = true;
            }

            // 基本クラスに処理を依頼
            base.Dispose(disposing);
        }
		#endregion
		#endregion
	}
}
