/*
 * Panel view model for page-number text settings. It wraps a TextSettingsPageContext, exposes its
 * UseTotalPage flag for binding, and owns a PageNumberControlViewModel built from the same
 * settings object, which it disposes along with itself.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Windows;

using QUADAVAN.Model;
using QUADAVAN.View.Interactions;
using QUADAVAN.View.Interactions.Commands;

namespace QUADAVAN.ViewModel.UserControls.TextSettingResource
{
    public class PagePanelViewModel : PanelViewModelBase
    {
        private bool _disposed;

        private PageNumberControlViewModel _pageNumberControlViewModel;
        #region Commands
        #endregion
        #region Properties
        /// <summary>
        /// Reads and writes the flag on TextSettings cast to TextSettingsPageContext. If
        /// TextSettings is of another type the cast yields null and the access throws a
        /// NullReferenceException.
        /// </summary>
        public bool UseTotalPage
        {
            get
            {
                return (this.TextSettings as TextSettingsPageContext).UseTotalPage;
            }
            set
            {
                (this.TextSettings as TextSettingsPageContext).UseTotalPage = value;
                RaisePropertyChanged("UseTotalPage");
            }
        }

        #endregion

        public PagePanelViewModel(NWFUIDataContext dataModel, ARWinUIController uiController,
            TextSettingsPageContext pageSettings, UIStateWrapper uiState)
            : base(dataModel, uiController, pageSettings, uiState)
        {
            // This null check runs only after the base constructor has already received the value.
            if (pageSettings == null)
            {
                throw new ArgumentNullException("pageSettings");
            }
            // The child view model shares the same settings object as this panel.
            this._pageNumberControlViewModel = new PageNumberControlViewModel(pageSettings);
        }

        #region Properties
        public PageNumberControlViewModel PageNumberControlViewModel
        {
            get { return this._pageNumberControlViewModel; }
            private set
            {
                this._pageNumberControlViewModel = value;
                RaisePropertyChanged("PageNumberControlViewModel");
            }
        }
        #endregion Properties

        protected override void Dispose(bool disposing)
        {
            // The _disposed flag ensures the child is disposed only once, while base.Dispose is
            // still called on every call.
            if (!this._disposed)
            {
                if (disposing)
                {
                    if (this._pageNumberControlViewModel != null)
                    {
                        this._pageNumberControlViewModel.Dispose();
                        this._pageNumberControlViewModel = null;
                    }
                }
                this._disposed = true;
            }
            base.Dispose(disposing);
        }
    }
}
