using System.Collections.Generic;
using System.Windows.Controls;

using QUADAVAN.Model;
using QUADAVAN.View.Windows;
using QUADAVAN.ViewModel.UserControls.TextSettingResource;

namespace QUADAVAN.ViewModel.Windows
{
	public class TextSettingWindowViewModel : SettingDialogWindowViewModel
	{
		#region disposed
		private bool _disposed = false;
		#endregion

		/// <summary>
		/// This object is created and disposed here; InformationPanelViewModel only receives it.
		/// </summary>
		private PhotoInfo _photoInfo;

		public TextSettingWindowViewModel(NWFUIDataContext dataModel, ARWinUIController uiController, Dictionary<CS_WINDOWTYPE, SettingDialogWindow> windowBehinds)
			: base(dataModel, uiController, windowBehinds)
		{
			// The PhotoInfo must exist before the information panel is built, because the panel
			// receives it.
			this._photoInfo = new PhotoInfo(uiController);

			// UIState is read from the base class, whose constructor has already run; the panels
			// are created only here, and the TextSettings setter does not recreate them.
			this._headerPanelViewModel = new HeaderPanelViewModel(dataModel, uiController, dataModel.TextSettings.HeaderSettings, this.UIState.MainDlg_HeaderText_Use);
			this._footerPanelViewModel = new FooterPanelViewModel(dataModel, uiController, dataModel.TextSettings.FooterSettings, this.UIState.MainDlg_FooterText_Use);
			this._pagePanelViewModel = new PagePanelViewModel(dataModel, uiController, dataModel.TextSettings.PageSettings, this.UIState.MainDlg_PageText_Use);
			this._copyrightPanelViewModel = new CopyrightPanelViewModel(dataModel, uiController, dataModel.TextSettings.CopyrightSettings, this.UIState.MainDlg_CopyrightText_Use);
			this._informationPanelViewModel = new InformationPanelViewModel(dataModel, uiController, this._photoInfo, dataModel.TextSettings.InformationSettings, this.UIState.MainDlg_PhotoInfoText_Use);
		}

		#region TextSettings
		public TextSettingsContext TextSettings
		{
			get { return this.DataModel.TextSettings; }
			// This writes straight to the data model and raises only TextSettings, not the panel
			// properties.
			set
			{
				this.DataModel.TextSettings = value;
				this.RaisePropertyChanged("TextSettings");
			}
		}
		#endregion

		#region HeaderPanelViewModel
		private HeaderPanelViewModel _headerPanelViewModel;
		public HeaderPanelViewModel HeaderPanelViewModel
		{
			get
			{
				return _headerPanelViewModel;
			}
			// The constructor sets the backing fields directly, so no change event fires during
			// construction.
			private set
			{
				this._headerPanelViewModel = value;
				this.RaisePropertyChanged("HeaderPanelViewModel");
			}
		}
		#endregion

		#region FooterPanelViewModel
		private FooterPanelViewModel _footerPanelViewModel;
		public FooterPanelViewModel FooterPanelViewModel
		{
			get
			{
				return _footerPanelViewModel;
			}
			private set
			{
				this._footerPanelViewModel = value;
				this.RaisePropertyChanged("FooterPanelViewModel");
			}
		}
		#endregion

		#region PagePanelViewModel
		private PagePanelViewModel _pagePanelViewModel;
		public PagePanelViewModel PagePanelViewModel
		{
			get
			{
				return _pagePanelViewModel;
			}
			private set
			{
				this._pagePanelViewModel = value;
				this.RaisePropertyChanged("PagePanelViewModel");
			}
		}
		#endregion

		#region CopyrightPanelViewModel
		private CopyrightPanelViewModel _copyrightPanelViewModel;
		public CopyrightPanelViewModel CopyrightPanelViewModel
		{
			get
			{
				return _copyrightPanelViewModel;
			}
			private set
			{
				this._copyrightPanelViewModel = value;
				this.RaisePropertyChanged("CopyrightPanelViewModel");
			}
		}
		#endregion

		#region InformationPanelViewModel
		private InformationPanelViewModel _informationPanelViewModel;
		public InformationPanelViewModel InformationPanelViewModel
		{
			get
			{
				return _informationPanelViewModel;
			}
			private set
			{
				this._informationPanelViewModel = value;
				this.RaisePropertyChanged("InformationPanelViewModel");
			}
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			// The _disposed flag makes repeated Dispose calls skip disposing the children, while
			// base.Dispose still runs every time.
			if (!this._disposed)
			{
				if (disposing)
				{
					// disposeするインスタンス
					if (this._photoInfo != null)
					{
						// PhotoInfo is disposed before the information panel that holds it,
						// because the panel's own Dispose leaves PhotoInfo alone.
						this._photoInfo.Dispose();
						this._photoInfo = null;
					}
					if (this._headerPanelViewModel != null)
					{
						this._headerPanelViewModel.Dispose();
						// Each field is set to null after disposal, so the public getters return
						// null from then on.
						this._headerPanelViewModel = null;
					}
					if (this._footerPanelViewModel != null)
					{
						this._footerPanelViewModel.Dispose();
						this._footerPanelViewModel = null;
					}
					if (this._pagePanelViewModel != null)
					{
						this._pagePanelViewModel.Dispose();
						this._pagePanelViewModel = null;
					}
					if (this._copyrightPanelViewModel != null)
					{
						this._copyrightPanelViewModel.Dispose();
						this._copyrightPanelViewModel = null;
					}
					if (this._informationPanelViewModel != null)
					{
						this._informationPanelViewModel.Dispose();
						this._informationPanelViewModel = null;
					}
				}
				this._disposed = true;
			}
			base.Dispose(disposing);
		}
	}
}
