/*
 * Holds the state behind an extra-settings screen: option flags, a language choice, and
 * display-matching choices with custom profile paths for four editors named DPP, PSCS, PSLR and
 * PSE. The constructor gets the shared string manager and then builds the combo-box item lists.
 * Their labels are read from resource keys once and are not refreshed later. Almost every property
 * is a field plus a setter that stores the value and always raises PropertyChanged, even when
 * nothing changed. Most options have a companion CS_UISTATE property for their control, and the
 * two profile-scope properties share one field as exact opposites.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using QUADAVAN.Utility;

namespace QUADAVAN.Model
{
    /// <summary>
    /// Data context for the screen. Change notification comes from RaisePropertyChanged in
    /// UIDataContextBase, so bindings update only through the property setters, not through direct
    /// field writes.
    /// </summary>
    public class ExSettingsContext : UIDataContextBase
    {
        /// <summary>
        /// Set once in the constructor and used only while building the item lists. Both Setup
        /// methods read it, so it must be assigned before they run.
        /// </summary>
        private ResourceStringManager _stringManager;
        public ExSettingsContext()
        {
            _stringManager = ResourceStringManager.GetStringManager();
            // The lists are written into fields directly, so no PropertyChanged is raised for
            // them; nothing can be bound to this object before the constructor returns.
            SetupColorMatchingItemsSource();
            SetupLanguageTypeItemsSource();
        }

        /// <summary>
        /// Builds the ten-entry language list, pairing each CS_LOCALE with its display name in the
        /// fixed order written here. LanguageType itself is not checked against this list, so any
        /// CS_LOCALE value can be stored.
        /// </summary>
        private void SetupLanguageTypeItemsSource()
        {
            ObservableCollection<KeyValuePair<CS_LOCALE, string>> temp;
            temp = new ObservableCollection<KeyValuePair<CS_LOCALE, string>>
			{
				new KeyValuePair<CS_LOCALE, string>(CS_LOCALE.JAPANESE,_stringManager.GetString("IDS_OTHERSETTINGS_LANG_JAPANESE")),
				new KeyValuePair<CS_LOCALE, string>(CS_LOCALE.ENGLISH, _stringManager.GetString("IDS_OTHERSETTINGS_LANG_ENGLISH")),
				new KeyValuePair<CS_LOCALE, string>(CS_LOCALE.FRENCH, _stringManager.GetString("IDS_OTHERSETTINGS_LANG_FRENCH")),
				new KeyValuePair<CS_LOCALE, string>(CS_LOCALE.GERMAN, _stringManager.GetString("IDS_OTHERSETTINGS_LANG_GERMAN")),
				new KeyValuePair<CS_LOCALE, string>(CS_LOCALE.ITALIAN, _stringManager.GetString("IDS_OTHERSETTINGS_LANG_ITALIAN")),
				new KeyValuePair<CS_LOCALE, string>(CS_LOCALE.SPANISH, _stringManager.GetString("IDS_OTHERSETTINGS_LANG_SPANISH")),
				new KeyValuePair<CS_LOCALE, string>(CS_LOCALE.ZH_CN, _stringManager.GetString("IDS_OTHERSETTINGS_LANG_CHINESE")),
				new KeyValuePair<CS_LOCALE, string>(CS_LOCALE.RUSSIAN, _stringManager.GetString("IDS_OTHERSETTINGS_LANG_RUSSIAN")),
				new KeyValuePair<CS_LOCALE, string>(CS_LOCALE.KOREAN, _stringManager.GetString("IDS_OTHERSETTINGS_LANG_KOREAN")),
				new KeyValuePair<CS_LOCALE, string>(CS_LOCALE.PORTUGUESE, _stringManager.GetString("IDS_OTHERSETTINGS_LANG_PORTUGUESE")),
			};
            _languageTypeItemsSource = temp;
        }

        /// <summary>
        /// Builds two matching-type lists from the same four fixed entries.
        /// ColorMatchingItemsSource gets those four. ColorMatchingItemsSourceDPP starts with the
        /// AUTO entry and then receives copies of the four, giving five entries with AUTO first.
        /// </summary>
        private void SetupColorMatchingItemsSource()
        {
            ObservableCollection<KeyValuePair<CS_DISPLAYMATCHINGTYPE, string>> temp;
            temp = new ObservableCollection<KeyValuePair<CS_DISPLAYMATCHINGTYPE, string>>
			{
				new KeyValuePair<CS_DISPLAYMATCHINGTYPE, string>(CS_DISPLAYMATCHINGTYPE.SRGB,_stringManager.GetString("IDS_OTHERSETTINGS_SRGB")),
				new KeyValuePair<CS_DISPLAYMATCHINGTYPE, string>(CS_DISPLAYMATCHINGTYPE.ARGB, _stringManager.GetString("IDS_OTHERSETTINGS_ADOBERGB")),
				new KeyValuePair<CS_DISPLAYMATCHINGTYPE, string>(CS_DISPLAYMATCHINGTYPE.SYSTEM, _stringManager.GetString("IDS_OTHERSETTINGS_OS_SETTINGS")),
				new KeyValuePair<CS_DISPLAYMATCHINGTYPE, string>(CS_DISPLAYMATCHINGTYPE.CUSTOM, _stringManager.GetString("IDS_OTHERSETTINGS_MONITOR_PROFILE")),
			};
            ObservableCollection<KeyValuePair<CS_DISPLAYMATCHINGTYPE, string>> temp2;
            temp2 = new ObservableCollection<KeyValuePair<CS_DISPLAYMATCHINGTYPE, string>>
			{
				new KeyValuePair<CS_DISPLAYMATCHINGTYPE, string>(CS_DISPLAYMATCHINGTYPE.AUTO,_stringManager.GetString("IDS_OTHERSETTINGS_AUTO_SETTING")),
			};
            // KeyValuePair is a struct, so each Add stores a copy; adding, removing or reordering
            // in one collection later does not affect the other.
            foreach (KeyValuePair<CS_DISPLAYMATCHINGTYPE, string> pair in temp)
            {
                temp2.Add(pair);
            }

            _colorMatchingItemsSource = temp;
            _colorMatchingItemsSourceDPP = temp2;
        }

        /// <summary>
        /// Plain flag with no guard: the setter raises PropertyChanged on every assignment,
        /// including repeats of the current value.
        /// </summary>
        private bool _useColorAdjustPreview;
        public bool UseColorAdjustPreview
        {
            get { return _useColorAdjustPreview; }
            set
            {
                _useColorAdjustPreview = value;
                RaisePropertyChanged("UseColorAdjustPreview");
            }
        }

        private bool _onlyCurrentImage;
        public bool OnlyCurrentImage
        {
            get { return _onlyCurrentImage; }
            set
            {
                _onlyCurrentImage = value;
                RaisePropertyChanged("OnlyCurrentImage");
            }
        }

        /// <summary>
        /// Control state for the UseColorAdjustPreview option. It is stored independently, so
        /// setting the flag never changes this state, and setting the state never changes the flag.
        /// </summary>
        private CS_UISTATE _uiStateUseColorAdjustPreview;
        public CS_UISTATE UIStateUseColorAdjustPreview
        {
            get { return _uiStateUseColorAdjustPreview; }
            set
            {
                _uiStateUseColorAdjustPreview = value;
                RaisePropertyChanged("UIStateUseColorAdjustPreview");
            }
        }

        /// <summary>
        /// State-only property: this class keeps no UseMostPrintQuality value, only the state of
        /// its control.
        /// </summary>
        private CS_UISTATE _uiStateUseMostPrintQuality;
        public CS_UISTATE UIStateUseMostPrintQuality
        {
            get { return _uiStateUseMostPrintQuality; }
            set
            {
                _uiStateUseMostPrintQuality = value;
                RaisePropertyChanged("UIStateUseMostPrintQuality");
            }
        }

        private bool _useTrueColor;
        public bool UseTrueColor
        {
            get { return _useTrueColor; }
            set
            {
                _useTrueColor = value;
                RaisePropertyChanged("UseTrueColor");
            }
        }

        /// <summary>
        /// UseTrueColor and ShowPrintableArea each pair with their own state property in the same
        /// way.
        /// </summary>
        private CS_UISTATE _uiStateUseTrueColor;
        public CS_UISTATE UIStateUseTrueColor
        {
            get { return _uiStateUseTrueColor; }
            set
            {
                _uiStateUseTrueColor = value;
                RaisePropertyChanged("UIStateUseTrueColor");
            }
        }

        private bool _showPrintableArea;
        public bool ShowPrintableArea
        {
            get { return _showPrintableArea; }
            set
            {
                _showPrintableArea = value;
                RaisePropertyChanged("ShowPrintableArea");
            }
        }

        private CS_UISTATE _uiStateShowPrintableArea;
        public CS_UISTATE UIStateShowPrintableArea
        {
            get { return _uiStateShowPrintableArea; }
            set
            {
                _uiStateShowPrintableArea = value;
                RaisePropertyChanged("UIStateShowPrintableArea");
            }
        }

        /// <summary>
        /// Selected language. It is normally one of the keys in LanguageTypeItemsSource, but the
        /// setter does not enforce that.
        /// </summary>
        private CS_LOCALE _languageType;
        public CS_LOCALE LanguageType
        {
            get { return _languageType; }
            set
            {
                _languageType = value;
                RaisePropertyChanged("LanguageType");
            }
        }

        private CS_UISTATE _uiStateLanguageType;
        public CS_UISTATE UIStateLanguageType
        {
            get { return _uiStateLanguageType; }
            set
            {
                _uiStateLanguageType = value;
                RaisePropertyChanged("UIStateLanguageType");
            }
        }

        private ObservableCollection<KeyValuePair<CS_DISPLAYMATCHINGTYPE, string>> _colorMatchingItemsSource;
        public ObservableCollection<KeyValuePair<CS_DISPLAYMATCHINGTYPE, string>> ColorMatchingItemsSource
        {
            get { return _colorMatchingItemsSource; }
            set
            {
                _colorMatchingItemsSource = value;
                RaisePropertyChanged("ColorMatchingItemsSource");
            }
        }


        /// <summary>
        /// The only matching list that includes the AUTO entry; it has five entries against four in
        /// ColorMatchingItemsSource.
        /// </summary>
        private ObservableCollection<KeyValuePair<CS_DISPLAYMATCHINGTYPE, string>> _colorMatchingItemsSourceDPP;
        public ObservableCollection<KeyValuePair<CS_DISPLAYMATCHINGTYPE, string>> ColorMatchingItemsSourceDPP
        {
            get { return _colorMatchingItemsSourceDPP; }
            set
            {
                _colorMatchingItemsSourceDPP = value;
                RaisePropertyChanged("ColorMatchingItemsSourceDPP");
            }
        }


        private ObservableCollection<KeyValuePair<CS_LOCALE, string>> _languageTypeItemsSource;
        public ObservableCollection<KeyValuePair<CS_LOCALE, string>> LanguageTypeItemsSource
        {
            get { return _languageTypeItemsSource; }
            set
            {
                _languageTypeItemsSource = value;
                RaisePropertyChanged("LanguageTypeItemsSource");
            }
        }

        /// <summary>
        /// Single field behind both ApplyProfileToThumbnail and ApplyProfileToPreviewOnly, so the
        /// two always read as opposites. Its default of false makes ApplyProfileToPreviewOnly read
        /// true on a new instance.
        /// </summary>
        private bool _applyProfileToThumbnail;
        public bool ApplyProfileToPreviewOnly
        {
            get { return !_applyProfileToThumbnail; }
            set
            {
                // The field holds the opposite of this property, so equality with value means the
                // property is about to change. Example: with the field false the property reads
                // true; setting false matches, so the field becomes true and both names are
                // notified. Setting true does not match, and nothing is raised.
                if (_applyProfileToThumbnail == value)
                {
                    // 逆転させる
                    _applyProfileToThumbnail = !value;
                    // Both names are raised because one field change flips both properties, and
                    // bindings on either one must refresh.
                    RaisePropertyChanged("ApplyProfileToPreviewOnly");
                    RaisePropertyChanged("ApplyProfileToThumbnail");
                }
            }
        }

        public bool ApplyProfileToThumbnail
        {
            get { return _applyProfileToThumbnail; }
            set
            {
                // Unlike most setters here, this one raises nothing when the value is unchanged.
                if (_applyProfileToThumbnail != value)
                {
                    _applyProfileToThumbnail = value;
                    RaisePropertyChanged("ApplyProfileToPreviewOnly");
                    RaisePropertyChanged("ApplyProfileToThumbnail");
                }
            }
        }

        /// <summary>
        /// First of five properties for the DPP editor: matching type, combo-box state, custom
        /// profile path, label state and button state. The PSCS, PSLR and PSE groups below repeat
        /// the same shape with their own fields.
        /// </summary>
        private CS_DISPLAYMATCHINGTYPE _matchingTypeDPP;
        /// <summary>
        /// Not checked against ColorMatchingItemsSourceDPP, so any CS_DISPLAYMATCHINGTYPE value is
        /// accepted.
        /// </summary>
        public CS_DISPLAYMATCHINGTYPE MatchingTypeDPP
        {
            get { return _matchingTypeDPP; }
            set
            {
                _matchingTypeDPP = value;
                RaisePropertyChanged("MatchingTypeDPP");
            }
        }

        private CS_UISTATE _uiStateComboBoxDPP;
        public CS_UISTATE UIStateComboBoxDPP
        {
            get { return _uiStateComboBoxDPP; }
            set
            {
                _uiStateComboBoxDPP = value;
                RaisePropertyChanged("UIStateComboBoxDPP");
            }
        }

        /// <summary>
        /// Stored exactly as given, with no check that the path exists or is non-empty; null is
        /// accepted.
        /// </summary>
        private string _customProfilePathDPP;
        public string CustomProfilePathDPP
        {
            get { return _customProfilePathDPP; }
            set
            {
                _customProfilePathDPP = value;
                RaisePropertyChanged("CustomProfilePathDPP");
            }
        }

        /// <summary>
        /// Label and button states are kept apart from the combo-box state, so each of the three
        /// controls gets its own state.
        /// </summary>
        private CS_UISTATE _uiStateLabelDPP;
        public CS_UISTATE UIStateLabelDPP
        {
            get { return _uiStateLabelDPP; }
            set
            {
                _uiStateLabelDPP = value;
                RaisePropertyChanged("UIStateLabelDPP");
            }
        }

        private CS_UISTATE _uiStateButtonDPP;
        public CS_UISTATE UIStateButtonDPP
        {
            get { return _uiStateButtonDPP; }
            set
            {
                _uiStateButtonDPP = value;
                RaisePropertyChanged("UIStateButtonDPP");
            }
        }


        /// <summary>
        /// Same five-property group as DPP, for PSCS. Nothing ties it to the DPP values, so each
        /// editor keeps its own choice and path.
        /// </summary>
        private CS_DISPLAYMATCHINGTYPE _matchingTypePSCS;
        public CS_DISPLAYMATCHINGTYPE MatchingTypePSCS
        {
            get { return _matchingTypePSCS; }
            set
            {
                _matchingTypePSCS = value;
                RaisePropertyChanged("MatchingTypePSCS");
            }
        }

        private CS_UISTATE _uiStateComboBoxPSCS;
        public CS_UISTATE UIStateComboBoxPSCS
        {
            get { return _uiStateComboBoxPSCS; }
            set
            {
                _uiStateComboBoxPSCS = value;
                RaisePropertyChanged("UIStateComboBoxPSCS");
            }
        }

        private string _customProfilePathPSCS;
        public string CustomProfilePathPSCS
        {
            get { return _customProfilePathPSCS; }
            set
            {
                _customProfilePathPSCS = value;
                RaisePropertyChanged("CustomProfilePathPSCS");
            }
        }

        private CS_UISTATE _uiStateLabelPSCS;
        public CS_UISTATE UIStateLabelPSCS
        {
            get { return _uiStateLabelPSCS; }
            set
            {
                _uiStateLabelPSCS = value;
                RaisePropertyChanged("UIStateLabelPSCS");
            }
        }

        private CS_UISTATE _uiStateButtonPSCS;
        public CS_UISTATE UIStateButtonPSCS
        {
            get { return _uiStateButtonPSCS; }
            set
            {
                _uiStateButtonPSCS = value;
                RaisePropertyChanged("UIStateButtonPSCS");
            }
        }

        /// <summary>
        /// PSLR group, with the same shape and rules as the DPP and PSCS groups.
        /// </summary>
        private CS_DISPLAYMATCHINGTYPE _matchingTypePSLR;
        public CS_DISPLAYMATCHINGTYPE MatchingTypePSLR
        {
            get { return _matchingTypePSLR; }
            set
            {
                _matchingTypePSLR = value;
                RaisePropertyChanged("MatchingTypePSLR");
            }
        }

        private CS_UISTATE _uiStateComboBoxPSLR;
        public CS_UISTATE UIStateComboBoxPSLR
        {
            get { return _uiStateComboBoxPSLR; }
            set
            {
                _uiStateComboBoxPSLR = value;
                RaisePropertyChanged("UIStateComboBoxPSLR");
            }
        }

        private string _customProfilePathPSLR;
        public string CustomProfilePathPSLR
        {
            get { return _customProfilePathPSLR; }
            set
            {
                _customProfilePathPSLR = value;
                RaisePropertyChanged("CustomProfilePathPSLR");
            }
        }

        private CS_UISTATE _uiStateLabelPSLR;
        public CS_UISTATE UIStateLabelPSLR
        {
            get { return _uiStateLabelPSLR; }
            set
            {
                _uiStateLabelPSLR = value;
                RaisePropertyChanged("UIStateLabelPSLR");
            }
        }

        private CS_UISTATE _uiStateButtonPSLR;
        public CS_UISTATE UIStateButtonPSLR
        {
            get { return _uiStateButtonPSLR; }
            set
            {
                _uiStateButtonPSLR = value;
                RaisePropertyChanged("UIStateButtonPSLR");
            }
        }

        /// <summary>
        /// PSE group, the last of the four; its fields are independent of the other three groups.
        /// </summary>
        private CS_DISPLAYMATCHINGTYPE _matchingTypePSE;
        public CS_DISPLAYMATCHINGTYPE MatchingTypePSE
        {
            get { return _matchingTypePSE; }
            set
            {
                _matchingTypePSE = value;
                RaisePropertyChanged("MatchingTypePSE");
            }
        }

        private CS_UISTATE _uiStateComboBoxPSE;
        public CS_UISTATE UIStateComboBoxPSE
        {
            get { return _uiStateComboBoxPSE; }
            set
            {
                _uiStateComboBoxPSE = value;
                RaisePropertyChanged("UIStateComboBoxPSE");
            }
        }

        private string _customProfilePathPSE;
        public string CustomProfilePathPSE
        {
            get { return _customProfilePathPSE; }
            set
            {
                _customProfilePathPSE = value;
                RaisePropertyChanged("CustomProfilePathPSE");
            }
        }

        private CS_UISTATE _uiStateLabelPSE;
        public CS_UISTATE UIStateLabelPSE
        {
            get { return _uiStateLabelPSE; }
            set
            {
                _uiStateLabelPSE = value;
                RaisePropertyChanged("UIStateLabelPSE");
            }
        }

        private CS_UISTATE _uiStateButtonPSE;
        public CS_UISTATE UIStateButtonPSE
        {
            get { return _uiStateButtonPSE; }
            set
            {
                _uiStateButtonPSE = value;
                RaisePropertyChanged("UIStateButtonPSE");
            }
        }
    }
}
