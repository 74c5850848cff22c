/*
 * Holds the values edited in the add or change window for one custom paper size. The constructor
 * copies the incoming entry's name, width and height into its own fields, so edits change only
 * this object. It keeps the original name separately in DefaultCustomPaperSizeName and keeps the
 * given list by reference. Setting AddProcess chooses the window title from resource strings, and
 * the title stays unset until then.
 */
using System.Collections.Generic;
using QUADAVAN.Model;
using QUADAVAN.Model.ListItem;
using System.Collections.ObjectModel;
using QUADAVAN.Utility;
using QUADAVAN.View;
using QUADAVAN.View.Windows;

namespace QUADAVAN.ViewModel.Windows {
	/// <summary>
	/// View Model of CustomPaperSizeInputWindow.
	/// </summary>
	public class CustomPaperSizeInputWindowViewModel : SettingDialogWindowViewModel {
        #region Define of Member Value

        /// <summary>
        /// ウィンドウタイトル
        /// </summary>
        private string _windowTitle;

        /// <summary>
        /// 定型用紙名称
        /// </summary>
        private string _customPaperSizeName;

        /// <summary>
        /// 定型用紙_幅
        /// </summary>
        private uint _customPaperSizeWidth;

        /// <summary>
        /// 定型用紙_高さ
        /// </summary>
        private uint _customPaperSizeHeight;

        /// <summary>
        /// 定型用紙_入力チェック
        /// </summary>
        private bool _customPaperSizeChange;

        /// <summary>
        /// 定型用紙名称リスト.
        /// </summary>
        private ObservableCollection<CustomPaperSizeInformation> _customPaperSizeCmpList = null;

        /// <summary>
        /// デフォルトの定型用紙名称.
        /// </summary>
        private string _defaultCustomPaperSizeName;

        /// <summary>
        /// 追加処理フラグ
        /// </summary>
        private bool _addProcess;
        #endregion
        #region 自身で定義しているメンバー

        /// <summary>
        /// CustomPaperSizeInputWindowViewModel
        /// </summary>
        /// <param name="dataModel"></param>
        /// <param name="uiController"></param>
        /// <param name="windowBehinds"></param>
        /// <param name="information"></param>
        /// <param name="customPaperSizeList"></param>
		public CustomPaperSizeInputWindowViewModel(NWFUIDataContext dataModel,
                                              ARWinUIController uiController,
                                              Dictionary<CS_WINDOWTYPE, SettingDialogWindow> windowBehinds,
                                              CustomPaperSizeInformation information,
                                              ObservableCollection<CustomPaperSizeInformation> customPaperSizeList) 
            : base(dataModel, uiController, windowBehinds) {
            // Only values are taken from information, and the entry itself is not stored, so
            // nothing in this class writes back to it.
            this._customPaperSizeName = information.CustomPaperName;
            this._customPaperSizeWidth = information.Width;
            this._customPaperSizeHeight = information.Height;
            // The caller's collection reference is stored, not copied, so changes made to that
            // collection are seen here.
            this._customPaperSizeCmpList = customPaperSizeList;
            this._defaultCustomPaperSizeName = information.CustomPaperName;
        }

        /// <summary>
        /// ウィンドウタイトル
        /// </summary>
        public string WindowTitle {
            get {
                return _windowTitle;
            }
            private set {
                _windowTitle = value;
                RaisePropertyChanged("WindowTitle");
            }
        }

        /// <summary>
        /// 定型用紙名称
        /// </summary>
		public string CustomPaperSizeName {
            get {
                return _customPaperSizeName;
            }
            set {
                _customPaperSizeName = value;
                RaisePropertyChanged("CustomPaperSizeName");
            }
        }

        /// <summary>
        /// 定型用紙名称最大文字数(50文字)
        /// </summary>
        public int CustomPaperSizeNameMaxLength {
            get {
                // The name limit is a fixed 50 characters and is not read from settings.
                return 50;
            }
        }

        /// <summary>
        /// 定型用紙_幅
        /// </summary>
        public uint CustomPaperSizeWidth {
            get {
                return _customPaperSizeWidth;
            }
            set {
                _customPaperSizeWidth = value;
                RaisePropertyChanged("CustomPaperSizeWidth");
            }
        }

        /// <summary>
        /// 定型用紙_高さ
        /// </summary>
        public uint CustomPaperSizeHeight {
            get {
                return _customPaperSizeHeight;
            }
            set {
                _customPaperSizeHeight = value;
                RaisePropertyChanged("CustomPaperSizeHeight");
            }
        }

        /// <summary>
        /// 定型用紙_入力チェック
        /// </summary>
        public bool CustomPaperSizeChange {
            get {
                return _customPaperSizeChange;
            }
            set {
                // Unlike the other editable properties, this setter raises no change notification,
                // so bindings are not refreshed when code assigns it.
                _customPaperSizeChange = value;
            }
        }

        /// <summary>
        /// 定型用紙名称リスト.
        /// </summary>
		public ObservableCollection<CustomPaperSizeInformation> CustomPaperSizeCmpList {
            // This setter and the DefaultCustomPaperSizeName setter also raise no notification.
            // They replace what the constructor stored.
            set {
                _customPaperSizeCmpList = value;
            }
			get {
				return _customPaperSizeCmpList;
			}
        }

		/// <summary>
		/// デフォルトの定型用紙名称.
		/// </summary>
		public string DefaultCustomPaperSizeName {
            set {
                this._defaultCustomPaperSizeName = value;
            }
			get {
				return this._defaultCustomPaperSizeName;
			}
        }

        /// <summary>
        /// Setting this also sets WindowTitle: true selects the add title and false selects the
        /// change title. WindowTitle has a private setter, so this is the only way the title
        /// changes.
        /// </summary>
        public bool AddProcess {
            set {
                this._addProcess = value;
                ResourceStringManager resourceManager = ResourceStringManager.GetStringManager();
                if ( value == true ) {
                    this.WindowTitle = resourceManager.GetString("IDS_CUSTOMPAPERSETTINGS_ADD");
                }
                else {
                    this.WindowTitle = resourceManager.GetString("IDS_CUSTOMPAPERSETTINGS_CHANGE");
                }
            }
            get {
                return this._addProcess;
            }
        }

        #endregion
    }
}
