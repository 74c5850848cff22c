/*
 * Holds the preferences dialog's settings as bindable properties: display options, the interface
 * language, and colour-matching profiles for several screen purposes. Most values come with a
 * CS_UISTATE sibling that carries that control's display state separately from its value. Nearly
 * every setter stores the value and raises a change notification through OnPropertyChanged without
 * comparing it to the old value. The two ApplyProfile flags are the exception: they share one
 * field and notify only on a real change. The constructor gets the resource string manager first
 * and then builds the language and colour-matching item sources, which need it for their localized
 * labels.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Collections.ObjectModel;
using BRILEBEX;
using QUADAVAN.PageThumbnail;
using QUADAVAN.Util;

namespace QUADAVAN.UIData
{
    /// <summary>
    /// Each notification string must equal its property name exactly, or bindings to that property
    /// will not refresh, so renaming a property means updating its string too.
    /// </summary>
    public class ExSettingsContext : UIDataContextBase
    {
		//リソース文字列管理オブジェクト
		private ResourceStringManager mStringManager;

		#region "環境設定のプロパティ"

        #region "表示(Viewタブ)"

		#region "カラー調整プレビューの使用" //UseColorAdjustPreview
		/// <summary>
		/// Setting the same value again still raises a notification, since the setter does no
		/// comparison.
		/// </summary>
		private bool _UseColorAdjustPreview;
        public bool UseColorAdjustPreview
		{
			get { return this._UseColorAdjustPreview; }
			set
			{
				this._UseColorAdjustPreview = value;
				this.OnPropertyChanged("UseColorAdjustPreview");
			}
		}

        //表示状態
        private CS_UISTATE _UIStateUseColorAdjustPreview;
        /// <summary>
        /// Display state for the colour-adjust preview option, held separately from its bool value.
        /// </summary>
        public CS_UISTATE UIStateUseColorAdjustPreview
        {
            get { return this._UIStateUseColorAdjustPreview; }
            set
            {
                this._UIStateUseColorAdjustPreview = value;
                this.OnPropertyChanged("UIStateUseColorAdjustPreview");
            }
        }
		#endregion

        #region "可能な限り高い印刷品質を使用する" //UseMostPrintQuality
        //表示状態
        private CS_UISTATE _UIStateUseMostPrintQuality;
        /// <summary>
        /// This option has only a display-state property here; its value itself is not held in this
        /// class.
        /// </summary>
        public CS_UISTATE UIStateUseMostPrintQuality
        {
            get { return this._UIStateUseMostPrintQuality; }
            set
            {
                this._UIStateUseMostPrintQuality = value;

                this.OnPropertyChanged("UIStateUseMostPrintQuality");
            }
        }
		#endregion

        #region "トゥルーカラー表示を使用する" //UseTrueColor
		/// <summary>
		/// Value for the true-colour display option, paired like the others with a display-state
		/// property below.
		/// </summary>
		private bool _UseTrueColor;
        public bool UseTrueColor
		{
			get { return this._UseTrueColor; }
			set
			{
				this._UseTrueColor = value;
				this.OnPropertyChanged("UseTrueColor");
			}
		}

        //表示状態
        private CS_UISTATE _UIStateUseTrueColor;
        public CS_UISTATE UIStateUseTrueColor
        {
            get { return this._UIStateUseTrueColor; }
            set
            {
                this._UIStateUseTrueColor = value;
                this.OnPropertyChanged("UIStateUseTrueColor");
            }
        }
		#endregion

        #region "印刷印字可能領域を表示する" //ShowPrintableArea
		/// <summary>
		/// Value for showing the printable area; its notification fires on every assignment, even
		/// when the value is unchanged.
		/// </summary>
		private bool _ShowPrintableArea;
        public bool ShowPrintableArea
		{
			get { return this._ShowPrintableArea; }
			set
			{
				this._ShowPrintableArea = value;
				this.OnPropertyChanged("ShowPrintableArea");
			}
		}

        //表示状態
        private CS_UISTATE _UIStateShowPrintableArea;
        public CS_UISTATE UIStateShowPrintableArea
        {
            get { return this._UIStateShowPrintableArea; }
            set
            {
                this._UIStateShowPrintableArea = value;
                this.OnPropertyChanged("UIStateShowPrintableArea");
            }
        }
		#endregion

        #region "言語" //LanguageType
		/// <summary>
		/// Selected language; the choices offered are the ones the constructor places in
		/// LanguageTypeItemsSource.
		/// </summary>
		private CS_LOCALE _LanguageType;
		public CS_LOCALE LanguageType
		{
			get { return this._LanguageType; }
			set
			{
				this._LanguageType = value;
				this.OnPropertyChanged("LanguageType");
			}
		}

		//表示状態
		private CS_UISTATE _UIStateLanguageType;
		public CS_UISTATE UIStateLanguageType
		{
			get { return this._UIStateLanguageType; }
			set
			{
				this._UIStateLanguageType = value;
				this.OnPropertyChanged("UIStateLanguageType");
			}
		}

		/// <summary>
		/// Each entry pairs a CS_LOCALE key, the same type as LanguageType, with its localized
		/// display name.
		/// </summary>
		private ObservableCollection<KeyValuePair<CS_LOCALE, string>> _LanguageTypeItemsSource;
		public ObservableCollection<KeyValuePair<CS_LOCALE, string>> LanguageTypeItemsSource
		{
			get { return this._LanguageTypeItemsSource; }
			// Replacing the collection raises a notification; later edits to the same collection
			// are reported by the ObservableCollection itself.
			set
			{
				this._LanguageTypeItemsSource = value;
				this.OnPropertyChanged("LanguageTypeItemsSource");
			}
		}
		#endregion

        #endregion

        #region "カラーマッチング"

        #region "ブランク"
        /// <summary>
        /// Holds four entries built by SetupColorMatchingItemsSource: sRGB, Adobe RGB (1998), the
        /// OS-specified profile and a custom profile.
        /// </summary>
        private ObservableCollection<KeyValuePair<CS_DISPLAYMATCHINGTYPE, string>> _ColorMatchingItemsSource;

        /// <summary>
        ///     カラーマッチング メニュー アイテムソース
        /// </summary>
        public ObservableCollection<KeyValuePair<CS_DISPLAYMATCHINGTYPE, string>> ColorMatchingItemsSource
        {
            get
            {
                return this._ColorMatchingItemsSource;
            }
            set
            {
                this._ColorMatchingItemsSource = value;
                this.OnPropertyChanged("ColorMatchingItemsSource");
            }
        }
        #endregion

        #region "表示用デバイスプロファイル"

        /// <summary>
        /// Holds five entries: DISPLAYMATCHINGTYPE_AUTO first, then the same four as
        /// ColorMatchingItemsSource; only this list offers the automatic choice.
        /// </summary>
        private ObservableCollection<KeyValuePair<CS_DISPLAYMATCHINGTYPE, string>> _ColorMatchingItemsSourceDPP;

        /// <summary>
        ///     表示用デバイスプロファイル カラーマッチング メニュー アイテムソース
        /// </summary>
        public ObservableCollection<KeyValuePair<CS_DISPLAYMATCHINGTYPE, string>> ColorMatchingItemsSourceDPP
        {
            get
            {
                return this._ColorMatchingItemsSourceDPP;
            }
            set
            {
                this._ColorMatchingItemsSourceDPP = value;
                this.OnPropertyChanged("ColorMatchingItemsSourceDPP");
            }
        }


        /// <summary>
        /// プレビューにプロファイルを適用する<br/>
        /// サムネイルにプロファイルを適用する
        /// </summary>
        private bool _applyProfileToThumbnail;

        /// <summary>
        /// プレビューにプロファイルを適用する
        /// </summary>
        public bool ApplyProfileToPreviewOnly
        {
            // Derived as the inverse of the shared flag, so the two ApplyProfile properties are
            // never both true or both false.
            get { return !_applyProfileToThumbnail; }

            set
            {
                // The inverted field equals the new value only when the current state disagrees
                // with the request. For example, with the field true (thumbnail on), setting this
                // property to true makes the field false and notifies both names, while setting it
                // to false changes nothing.
                if (_applyProfileToThumbnail == value)
                {
                    _applyProfileToThumbnail = !value;
                    // Both names are raised because both getters read the one field.
                    this.OnPropertyChanged("ApplyProfileToPreviewOnly");
                    this.OnPropertyChanged("ApplyProfileToThumbnail");
                }
            }
        }

        /// <summary>
        /// サムネイルにプロファイルを適用する
        /// </summary>
        public bool ApplyProfileToThumbnail
        {
            // Reads the shared field directly; true means the profile also applies to thumbnails
            // rather than only to the preview.
            get { return _applyProfileToThumbnail; }

            set
            {
                // Unlike most setters here, this one notifies only on an actual change, and it
                // notifies both properties since each reflects the same field.
                if (_applyProfileToThumbnail != value)
                {
                    _applyProfileToThumbnail = value;
                    this.OnPropertyChanged("ApplyProfileToPreviewOnly");
                    this.OnPropertyChanged("ApplyProfileToThumbnail");
                }
            }
        }


        /// <summary>
        /// Selection for the device-profile group; together with the four DPP-suffixed properties
        /// below, it forms one group of five members.
        /// </summary>
        private CS_DISPLAYMATCHINGTYPE _MatchingTypeDPP;
        public CS_DISPLAYMATCHINGTYPE MatchingTypeDPP
        {
            get { return this._MatchingTypeDPP; }
            set
            {
                this._MatchingTypeDPP = value;
                this.OnPropertyChanged("MatchingTypeDPP");
            }
        }

        //表示状態
        private CS_UISTATE _UIStateComboBoxDPP;
        public CS_UISTATE UIStateComboBoxDPP
        {
            get { return this._UIStateComboBoxDPP; }
            set
            {
                this._UIStateComboBoxDPP = value;
                this.OnPropertyChanged("UIStateComboBoxDPP");
            }
        }

        //プロファイルパス
        private string _CustomProfilePathDPP;
        /// <summary>
        /// The path is stored as given, with no check that it exists or is non-empty, and null is
        /// accepted.
        /// </summary>
        public string CustomProfilePathDPP
        {
            get { return this._CustomProfilePathDPP; }
            set
            {
                this._CustomProfilePathDPP = value;
                this.OnPropertyChanged("CustomProfilePathDPP");
            }
        }

        //表示状態
        private CS_UISTATE _UIStateLabelDPP;
        /// <summary>
        /// Display state for the DPP label, independent of the combo box and button states.
        /// </summary>
        public CS_UISTATE UIStateLabelDPP
        {
            get { return this._UIStateLabelDPP; }
            set
            {
                this._UIStateLabelDPP = value;
                this.OnPropertyChanged("UIStateLabelDPP");
            }
        }

        //表示状態
        private CS_UISTATE _UIStateButtonDPP;
        /// <summary>
        /// Button display state for the DPP group; setting it does not touch the path or the
        /// matching type.
        /// </summary>
        public CS_UISTATE UIStateButtonDPP
        {
            get { return this._UIStateButtonDPP; }
            set
            {
                this._UIStateButtonDPP = value;
                this.OnPropertyChanged("UIStateButtonDPP");
            }
        }

        #endregion

        #region "印刷用スクリーンプロファイル(Computer Screen)"

        /// <summary>
        /// The PSCS, PSLR and PSE groups repeat the DPP layout of matching type, combo state,
        /// profile path, label state and button state, but none of them has its own item-source
        /// list here.
        /// </summary>
        private CS_DISPLAYMATCHINGTYPE _MatchingTypePSCS;
        public CS_DISPLAYMATCHINGTYPE MatchingTypePSCS
        {
            get { return this._MatchingTypePSCS; }
            set
            {
                this._MatchingTypePSCS = value;
                this.OnPropertyChanged("MatchingTypePSCS");
            }
        }

        //表示状態
        private CS_UISTATE _UIStateComboBoxPSCS;
        public CS_UISTATE UIStateComboBoxPSCS
        {
            get { return this._UIStateComboBoxPSCS; }
            set
            {
                this._UIStateComboBoxPSCS = value;
                this.OnPropertyChanged("UIStateComboBoxPSCS");
            }
        }

        //プロファイルパス
        private string _CustomProfilePathPSCS;
        public string CustomProfilePathPSCS
        {
            get { return this._CustomProfilePathPSCS; }
            set
            {
                this._CustomProfilePathPSCS = value;
                this.OnPropertyChanged("CustomProfilePathPSCS");
            }
        }

        //表示状態
        private CS_UISTATE _UIStateLabelPSCS;
        public CS_UISTATE UIStateLabelPSCS
        {
            get { return this._UIStateLabelPSCS; }
            set
            {
                this._UIStateLabelPSCS = value;
                this.OnPropertyChanged("UIStateLabelPSCS");
            }
        }

        //表示状態
        private CS_UISTATE _UIStateButtonPSCS;
        public CS_UISTATE UIStateButtonPSCS
        {
            get { return this._UIStateButtonPSCS; }
            set
            {
                this._UIStateButtonPSCS = value;
                this.OnPropertyChanged("UIStateButtonPSCS");
            }
        }
        #endregion

        #region "印刷用スクリーンプロファイル(Printer&LCD Screen)"

        private CS_DISPLAYMATCHINGTYPE _MatchingTypePSLR;
        public CS_DISPLAYMATCHINGTYPE MatchingTypePSLR
        {
            get { return this._MatchingTypePSLR; }
            set
            {
                this._MatchingTypePSLR = value;
                this.OnPropertyChanged("MatchingTypePSLR");
            }
        }

        //表示状態
        private CS_UISTATE _UIStateComboBoxPSLR;
        public CS_UISTATE UIStateComboBoxPSLR
        {
            get { return this._UIStateComboBoxPSLR; }
            set
            {
                this._UIStateComboBoxPSLR = value;
                this.OnPropertyChanged("UIStateComboBoxPSLR");
            }
        }

        //プロファイルパス
        private string _CustomProfilePathPSLR;
        /// <summary>
        /// Path for the PSLR group, stored unchecked like the other profile paths.
        /// </summary>
        public string CustomProfilePathPSLR
        {
            get { return this._CustomProfilePathPSLR; }
            set
            {
                this._CustomProfilePathPSLR = value;
                this.OnPropertyChanged("CustomProfilePathPSLR");
            }
        }

        //表示状態
        private CS_UISTATE _UIStateLabelPSLR;
        public CS_UISTATE UIStateLabelPSLR
        {
            get { return this._UIStateLabelPSLR; }
            set
            {
                this._UIStateLabelPSLR = value;
                this.OnPropertyChanged("UIStateLabelPSLR");
            }
        }

        //表示状態
        private CS_UISTATE _UIStateButtonPSLR;
        public CS_UISTATE UIStateButtonPSLR
        {
            get { return this._UIStateButtonPSLR; }
            set
            {
                this._UIStateButtonPSLR = value;
                this.OnPropertyChanged("UIStateButtonPSLR");
            }
        }
        #endregion

        #region "印刷用スクリーンプロファイル(予備)"

        /// <summary>
        /// Matching type for the spare profile group, with the same members and notification
        /// behaviour as the other groups.
        /// </summary>
        private CS_DISPLAYMATCHINGTYPE _MatchingTypePSE;
        public CS_DISPLAYMATCHINGTYPE MatchingTypePSE
        {
            get { return this._MatchingTypePSE; }
            set
            {
                this._MatchingTypePSE = value;
                this.OnPropertyChanged("MatchingTypePSE");
            }
        }

        //表示状態
        private CS_UISTATE _UIStateComboBoxPSE;
        public CS_UISTATE UIStateComboBoxPSE
        {
            get { return this._UIStateComboBoxPSE; }
            set
            {
                this._UIStateComboBoxPSE = value;
                this.OnPropertyChanged("UIStateComboBoxPSE");
            }
        }

        //プロファイルパス
        private string _CustomProfilePathPSE;
        /// <summary>
        /// Like the other paths, this one stays null until assigned, since no constructor step sets
        /// it.
        /// </summary>
        public string CustomProfilePathPSE
        {
            get { return this._CustomProfilePathPSE; }
            set
            {
                this._CustomProfilePathPSE = value;
                this.OnPropertyChanged("CustomProfilePathPSE");
            }
        }

        //表示状態
        private CS_UISTATE _UIStateLabelPSE;
        public CS_UISTATE UIStateLabelPSE
        {
            get { return this._UIStateLabelPSE; }
            set
            {
                this._UIStateLabelPSE = value;
                this.OnPropertyChanged("UIStateLabelPSE");
            }
        }

        //表示状態
        private CS_UISTATE _UIStateButtonPSE;
        public CS_UISTATE UIStateButtonPSE
        {
            get { return this._UIStateButtonPSE; }
            set
            {
                this._UIStateButtonPSE = value;
                this.OnPropertyChanged("UIStateButtonPSE");
            }
        }
        #endregion

        #endregion
        #endregion

		/// <summary>
		/// コンストラクタ
		/// </summary>
        public ExSettingsContext()
        {
			//リソース文字列管理オブジェクトの生成
			this.mStringManager = ResourceStringManager.GetStringManager();

			// mStringManager has to be assigned before these calls, because both builders read
			// labels from it; the two builders do not depend on each other.
			this.SetupColorMatchingItemsSource(); //カラーマッチング
			this.SetupLanguageTypeItemsSource(); //言語
        }

		/// <summary>
		/// Builds nine entries in a fixed order, Japanese first and Korean last, and the collection
		/// keeps that order.
		/// </summary>
		private void SetupLanguageTypeItemsSource()
		{
			// Each label is whatever the string manager returns for its key, and the collection
			// initializer adds the entries in the listed order.
			var items = new System.Collections.ObjectModel.ObservableCollection<KeyValuePair<CS_LOCALE, string>>()
			{
				new KeyValuePair<CS_LOCALE, string>(CS_LOCALE.CS_LANG_JAPANESE, this.mStringManager.GetString("IDS_OTHERSETTINGS_LANG_JAPANESE")),
				new KeyValuePair<CS_LOCALE, string>(CS_LOCALE.CS_LANG_ENGLISH, this.mStringManager.GetString("IDS_OTHERSETTINGS_LANG_ENGLISH")),
				new KeyValuePair<CS_LOCALE, string>(CS_LOCALE.CS_LANG_FRENCH, this.mStringManager.GetString("IDS_OTHERSETTINGS_LANG_FRENCH")),
				new KeyValuePair<CS_LOCALE, string>(CS_LOCALE.CS_LANG_GERMAN, this.mStringManager.GetString("IDS_OTHERSETTINGS_LANG_GERMAN")),
				new KeyValuePair<CS_LOCALE, string>(CS_LOCALE.CS_LANG_ITALIAN, this.mStringManager.GetString("IDS_OTHERSETTINGS_LANG_ITALIAN")),
				new KeyValuePair<CS_LOCALE, string>(CS_LOCALE.CS_LANG_SPANISH, this.mStringManager.GetString("IDS_OTHERSETTINGS_LANG_SPANISH")),
				new KeyValuePair<CS_LOCALE, string>(CS_LOCALE.CS_LANG_CHINESE, this.mStringManager.GetString("IDS_OTHERSETTINGS_LANG_CHINESE")),
				new KeyValuePair<CS_LOCALE, string>(CS_LOCALE.CS_LANG_RUSSIAN, this.mStringManager.GetString("IDS_OTHERSETTINGS_LANG_RUSSIAN")),
				new KeyValuePair<CS_LOCALE, string>(CS_LOCALE.CS_LANG_KOREAN, this.mStringManager.GetString("IDS_OTHERSETTINGS_LANG_KOREAN"))
			};

			// Assigning through the property raises the notification, so a binding that is already
			// attached picks up the new list.
			this.LanguageTypeItemsSource = items;
		}


        /// <summary>
        /// Builds two separate collections: the shared list, and the device-profile list that puts
        /// the automatic entry in front.
        /// </summary>
        private void SetupColorMatchingItemsSource()
        {
            // The four shared entries in order are sRGB, Adobe RGB (1998), the OS-specified
            // profile and a custom profile, each labelled from a resource key.
            var items = new System.Collections.ObjectModel.ObservableCollection<KeyValuePair<CS_DISPLAYMATCHINGTYPE, string>>()
			{
                new KeyValuePair<CS_DISPLAYMATCHINGTYPE, string>(CS_DISPLAYMATCHINGTYPE.DISPLAYMATCHINGTYPE_SRGB,      //"sRGB"

					this.mStringManager.GetString("IDS_OTHERSETTINGS_SRGB")),

                new KeyValuePair<CS_DISPLAYMATCHINGTYPE, string>(CS_DISPLAYMATCHINGTYPE.DISPLAYMATCHINGTYPE_ADOBERGB98,    //"Adobe RGB(1998)"

					this.mStringManager.GetString("IDS_OTHERSETTINGS_ADOBERGB")),

				new KeyValuePair<CS_DISPLAYMATCHINGTYPE, string>(CS_DISPLAYMATCHINGTYPE.DISPLAYMATCHINGTYPE_OS_SETTING, //"OS で指定されたプロファイル"

					this.mStringManager.GetString("IDS_OTHERSETTINGS_OS_SETTINGS")),

				new KeyValuePair<CS_DISPLAYMATCHINGTYPE, string>(CS_DISPLAYMATCHINGTYPE.DISPLAYMATCHINGTYPE_CUSTOM,    //"プロファイルを指定",

					this.mStringManager.GetString("IDS_OTHERSETTINGS_MONITOR_PROFILE"))
			};

			//表示用デバイスプロファイル カラーマッチング
			var items2 = new System.Collections.ObjectModel.ObservableCollection<KeyValuePair<CS_DISPLAYMATCHINGTYPE, string>>()
			{                
				new KeyValuePair<CS_DISPLAYMATCHINGTYPE, string>(CS_DISPLAYMATCHINGTYPE.DISPLAYMATCHINGTYPE_AUTO,    //"自動設定"

					this.mStringManager.GetString("IDS_OTHERSETTINGS_AUTO_SETTING"))
			};

			// Appending after the AUTO entry gives the device-profile list five items, with AUTO
			// at index 0 and sRGB at index 1. KeyValuePair is a struct, so each entry is copied,
			// and the two collections stay separate objects: adding to or removing from one does
			// not affect the other.
			foreach (var item in items)
			{
				items2.Add(item);
			}

			// Both lists go through their property setters, so each raises its own notification.
			this.ColorMatchingItemsSource = items;
			this.ColorMatchingItemsSourceDPP = items2;
        }
    }
}
