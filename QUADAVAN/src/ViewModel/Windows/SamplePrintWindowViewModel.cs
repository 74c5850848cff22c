/*
 * Exposes the shared data model's pattern print settings to the sample print dialog, read from
 * and stored into DataModel like the other setting dialogs' view models. It also builds the view
 * models of the dialog's preview and settings panel, which the dialog's XAML hands to those
 * controls, and disposes them with itself.
 */
using System.Collections.Generic;

using QUADAVAN.Model;
using QUADAVAN.View.Windows;
using QUADAVAN.ViewModel.UserControls;

namespace QUADAVAN.ViewModel.Windows
{
    /// <summary>
    /// サンプルプリント設定Windowを扱うViewModelクラス
    /// </summary>
    public class SamplePrintWindowViewModel : SettingDialogWindowViewModel
    {
        private bool _disposed = false;
        private UserPatternPrintPreviewViewModel _userPatternPrintPreviewViewModel;
        private UserPatternPrintPanelViewModel _userPatternPrintPanelViewModel;

        /// <summary>
        /// パターン印刷設定
        /// </summary>
        public PatternPrintContext PatternPrintSetting
        {
            get { return this.DataModel.PatternPrintSetting; }
            set
            {
                this.DataModel.PatternPrintSetting = value;
                this.RaisePropertyChanged("PatternPrintSetting");
            }
        }

        /// <summary>
        /// プレビュー画面のViewModel
        /// </summary>
        public UserPatternPrintPreviewViewModel UserPatternPrintPreviewViewModel
        {
            get { return _userPatternPrintPreviewViewModel; }
        }

        /// <summary>
        /// 設定パネルのViewModel
        /// </summary>
        public UserPatternPrintPanelViewModel UserPatternPrintPanelViewModel
        {
            get { return _userPatternPrintPanelViewModel; }
        }

        public SamplePrintWindowViewModel(NWFUIDataContext dataModel, ARWinUIController uiController, Dictionary<CS_WINDOWTYPE, SettingDialogWindow> windowBehinds)
            : base(dataModel, uiController, windowBehinds)
        {
            _userPatternPrintPreviewViewModel = new UserPatternPrintPreviewViewModel(dataModel, uiController);
            _userPatternPrintPanelViewModel = new UserPatternPrintPanelViewModel(dataModel, uiController);
        }

        /// <summary>
        /// Disposes the two panel view models once; the base Dispose runs on every call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    if (_userPatternPrintPreviewViewModel != null)
                    {
                        _userPatternPrintPreviewViewModel.Dispose();
                        _userPatternPrintPreviewViewModel = null;
                    }
                    if (_userPatternPrintPanelViewModel != null)
                    {
                        _userPatternPrintPanelViewModel.Dispose();
                        _userPatternPrintPanelViewModel = null;
                    }
                }
                _disposed = true;
            }
            base.Dispose(disposing);
        }
    }
}
