/*
 * View model for the print panel that owns five child view models for color management, print
 * settings, layout, text and correction, all built from the same data model and UI controller. Its
 * layout and main window properties read and write straight through to that shared data model, and
 * the child properties let the view bind each section to its child. Dispose releases the children
 * once, then always passes the call on to the base class.
 */
using QUADAVAN.View;
using QUADAVAN.View.Windows;
using QUADAVAN.View.UserControls;
using QUADAVAN.View.Interactions;
using QUADAVAN.Model;
using QUADAVAN.Utility;

namespace QUADAVAN.ViewModel.UserControls
{
    public class UserPrintPanelViewModel:EVRAVIKGeneralViewModel
    {
        //
        // Field
        //
        private bool _disposed = false;
        /// <summary>
        /// Each child is created in the constructor and owned by this object, which disposes it in
        /// Dispose.
        /// </summary>
        private UserColorManagementViewModel _userColorManagementViewModel = null;
        private UserPrintSettingViewModel _userPrintSettingViewModel = null;
        private UserLayoutViewModel _userLayoutViewModel = null;
        private UserFontViewModel _userFontViewModel = null;
        private UserCorrectionViewModel _userCorrectionViewModel = null;


        /// <summary>
        /// The base receives null for its third argument, and opener is passed only to the print
        /// setting child.
        /// </summary>
        public UserPrintPanelViewModel(NWFUIDataContext dataModel, ARWinUIController uiController, IWindowOpener opener)
        : base(dataModel, uiController, null)
        {
            _userColorManagementViewModel = new UserColorManagementViewModel(dataModel, uiController);
            _userPrintSettingViewModel = new UserPrintSettingViewModel(dataModel, uiController, opener);
            _userLayoutViewModel = new UserLayoutViewModel(dataModel, uiController);
            // The font view model is given only the TextSettings part of the data model, and the
            // correction view model gets CorrectionSetting and a false flag, while the others
            // receive the whole data model.
            _userFontViewModel = new UserFontViewModel(uiController, dataModel.TextSettings);
            _userCorrectionViewModel = new UserCorrectionViewModel(dataModel, uiController, dataModel.CorrectionSetting,false);
        }


        public LayoutSettingContext LayoutSetting
        {
            get { return DataModel.LayoutSetting; }
            set
            {
                // These three properties hold no state of their own; the setter replaces the
                // object on the shared DataModel, then raises the change under this property's
                // name.
                DataModel.LayoutSetting = value;
                RaisePropertyChanged("LayoutSetting");
            }
        }

        public LayoutOptionContext LayoutOptions
        {
            get { return DataModel.LayoutOptions; }
            set
            {
                DataModel.LayoutOptions = value;
                RaisePropertyChanged("LayoutOptions");
            }
        }

        public MainWindowContext MainWindowSetting
        {
            get { return DataModel.MainWindowSetting; }
            set
            {
                DataModel.MainWindowSetting = value;
                RaisePropertyChanged("MainWindowSetting");
            }
        }


        /// <summary>
        /// カラーマネージメントのビューモデルを取得、設定する
        /// </summary>
        public UserColorManagementViewModel UserColorManagementViewModel
        {
            get { return _userColorManagementViewModel; }
            set{
                // Replacing a child here does not dispose the previous one; Dispose later releases
                // only the instance held at that time.
                _userColorManagementViewModel = value;
                RaisePropertyChanged("UserColorManagementViewModel");
            }
        }

        /// <summary>
        /// プリントセッティングのビューモデルを取得、設定する
        /// </summary>
        public UserPrintSettingViewModel UserPrintSettingViewModel
        {
            get { return _userPrintSettingViewModel; }
            set{
                _userPrintSettingViewModel = value;
                RaisePropertyChanged("UserPrintSettingViewModel");
            }
        }

        /// <summary>
        /// レイアウトのビューモデルを取得、設定する
        /// </summary>
        public UserLayoutViewModel UserLayoutViewModel
        {
            get { return _userLayoutViewModel; }
            set{
                _userLayoutViewModel = value;
                RaisePropertyChanged("UserLayoutViewModel");
            }
        }

        /// <summary>
        /// フォントのビューモデルを取得、設定する
        /// </summary>
        public UserFontViewModel UserFontViewModel
        {
            get { return _userFontViewModel; }
            set{
                _userFontViewModel = value;
                RaisePropertyChanged("UserFontViewModel");
            }
        }

        /// <summary>
        /// 補正のビューモデルを取得、設定する
        /// </summary>
        public UserCorrectionViewModel UserCorrectionViewModel
        {
            get { return _userCorrectionViewModel; }
            set{
                _userCorrectionViewModel = value;
                RaisePropertyChanged("UserCorrectionViewModel");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The flag makes repeated calls skip the children: the first call with disposing true
            // disposes and clears each one. If the first call has disposing false, the flag is
            // still set, and a later call never disposes the children.
            if (!_disposed)
            {
                if (disposing)
                {
                    // Each child is checked for null because a setter may have stored null; after
                    // disposal the field is cleared, so its getter returns null.
                    if (_userColorManagementViewModel != null)
                    {
                        _userColorManagementViewModel.Dispose();
                        _userColorManagementViewModel = null;
                    }
                    if (_userPrintSettingViewModel != null)
                    {
                        _userPrintSettingViewModel.Dispose();
                        _userPrintSettingViewModel = null;
                    }
                    if (_userLayoutViewModel != null)
                    {
                        _userLayoutViewModel.Dispose();
                        _userLayoutViewModel = null;
                    }
                    if (_userFontViewModel != null)
                    {
                        _userFontViewModel.Dispose();
                        _userFontViewModel = null;
                    }
                    if (_userCorrectionViewModel != null)
                    {
                        _userCorrectionViewModel.Dispose();
                        _userCorrectionViewModel = null;
                    }
                }
                _disposed = true;
            }

            // Runs on every call, including repeated ones, so the base class sees each Dispose.
            base.Dispose(disposing);
        }
    }
}
