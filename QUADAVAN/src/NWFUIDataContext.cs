/*
 * Holds one settings-context object per area of the setting screens, plus a table of dialog
 * windows, so view models can reach them all through one bindable object. Every property follows
 * the same pattern: the setter stores the value and raises OnPropertyChanged with the property's
 * name, with no equality check, so assigning the same reference still notifies. The UI controller
 * differs in scope: it lives in a static field, so setting it through any instance changes it for
 * all instances and for the static GetUIController accessor.
 */
using QUADAVAN.UIData;
using System.Collections.Generic;

namespace QUADAVAN
{
    /// <summary>
    /// ViewModelからnewfunctionboardのデータを参照できるDataContextクラス
    /// </summary>
    public class NWFUIDataContext : UIDataContextBase
    {

        /// <summary>
        /// These fields have no initializer in this class, so each property reads null until its
        /// setter is called.
        /// </summary>
        private PrinterSettingsContext _MainPrintSetting;
        private CorrectionSettingContext _CorrectionSetting;
        private ColorManagementContext _ColorManagementSetting;
        private PatternPrintContext _PatternPrintSetting;
        private WinColorSetting _ColorSetting;
        private LayoutOptionContext _LayoutOptions;
        private LayoutSettingContext _LayoutSetting;
        private FavoriteSettingsContext _FavoriteSetting;
        private PrintOptionContext _PrintOption;
        private ExSettingsContext _ExSettings;
        private TextSettingsContext _TextSettings;
        /// <summary>
        /// Keyed by window type; replacing the whole dictionary through WindowBehinds raises a
        /// notification, but adding or removing entries in the existing dictionary does not, since
        /// Dictionary reports no changes itself.
        /// </summary>
        private Dictionary<CS_WINDOWTYPE, Dialogs.SettingDialogWindow> _WindowBehinds;
        private OtherContext _Other;
        private MainWindowContext _MainWindowSetting;
        private ThumbnailListContext _ThumbnailData;
        private TrimmingWindowContext _TrimmingWindowSettings;
        private CustomPaperSizeContext _CustomPaperSizeSettings;

        /// <summary>
        /// Static, so one controller is shared by every instance of this class and by code that
        /// holds no instance; it stays null until the UIController setter runs.
        /// </summary>
        static private ARWinUIController _UIController;

        public PrinterSettingsContext MainPrintSetting
        {
            get => _MainPrintSetting;
            set
            {
                _MainPrintSetting = value;
                // The name passed here is the only link between this setter and listeners keyed on
                // the property name, so it must stay equal to the property name if the property is
                // renamed.
                OnPropertyChanged("MainPrintSetting");
            }
        }

        public CorrectionSettingContext CorrectionSetting
        {
            get => _CorrectionSetting;
            set
            {
                _CorrectionSetting = value;
                OnPropertyChanged("CorrectionSetting");
            }
        }

        public ColorManagementContext ColorManagementSetting
        {
            get => _ColorManagementSetting;
            set
            {
                _ColorManagementSetting = value;
                OnPropertyChanged("ColorManagementSetting");
            }
        }

        public PatternPrintContext PatternPrintSetting
        {
            get => _PatternPrintSetting;
            set
            {
                _PatternPrintSetting = value;
                OnPropertyChanged("PatternPrintSetting");
            }
        }

        public WinColorSetting ColorSetting
        {
            get => _ColorSetting;
            set
            {
                _ColorSetting = value;
                OnPropertyChanged("ColorSetting");
            }
        }

        public LayoutOptionContext LayoutOptions
        {
            get => _LayoutOptions;
            set
            {
                _LayoutOptions = value;
                OnPropertyChanged("LayoutOptions");
            }
        }

        public LayoutSettingContext LayoutSetting
        {
            get => _LayoutSetting;
            set
            {
                _LayoutSetting = value;
                OnPropertyChanged("LayoutSetting");
            }
        }

        public FavoriteSettingsContext FavoriteSetting
        {
            get => _FavoriteSetting;
            set
            {
                _FavoriteSetting = value;
                OnPropertyChanged("FavoriteSetting");
            }
        }

        public PrintOptionContext PrintOption
        {
            get => _PrintOption;
            set
            {
                _PrintOption = value;
                OnPropertyChanged("PrintOption");
            }
        }

        public ExSettingsContext ExSettings
        {
            get => _ExSettings;
            set
            {
                _ExSettings = value;
                OnPropertyChanged("ExSettings");
            }
        }

        public TextSettingsContext TextSettings
        {
            get => _TextSettings;
            set
            {
                _TextSettings = value;
                OnPropertyChanged("TextSettings");
            }
        }

        /// <summary>
        /// The getter hands out the dictionary itself, so callers can change its entries directly
        /// without going through the setter.
        /// </summary>
        public Dictionary<CS_WINDOWTYPE, Dialogs.SettingDialogWindow> WindowBehinds
        {
            get => _WindowBehinds;
            set
            {
                _WindowBehinds = value;
                OnPropertyChanged("WindowBehinds");
            }
        }

        public OtherContext Other
        {
            get => _Other;
            set
            {
                _Other = value;
                OnPropertyChanged("Other");
            }
        }

        public MainWindowContext MainWindowSetting
        {
            get => _MainWindowSetting;
            set
            {
                _MainWindowSetting = value;
                OnPropertyChanged("MainWindowSetting");
            }
        }

        public ThumbnailListContext ThumbnailData
        {
            get => _ThumbnailData;
            set
            {
                _ThumbnailData = value;
                OnPropertyChanged("ThumbnailData");
            }
        }

        public TrimmingWindowContext TrimmingWindowSettings
        {
            get => _TrimmingWindowSettings;
            set
            {
                _TrimmingWindowSettings = value;
                OnPropertyChanged("TrimmingWindowSettings");
            }
        }

        public CustomPaperSizeContext CustomPaperSizeSettings
        {
            get => _CustomPaperSizeSettings;
            set
            {
                _CustomPaperSizeSettings = value;
                OnPropertyChanged("CustomPaperSizeSettings");
            }
        }

        /// <summary>
        /// Although this is an instance property, it reads and writes the static field; the
        /// notification is raised only on this instance, so bindings on other instances keep the
        /// old value until they read it again.
        /// </summary>
        public ARWinUIController UIController
        {
            get => _UIController;
            set
            {
                _UIController = value;
                OnPropertyChanged("UIController");
            }
        }

        /// <summary>
        /// Lets code without a reference to a data context reach the shared controller; returns
        /// null if no instance has assigned UIController yet.
        /// </summary>
        static public ARWinUIController GetUIController()
        {
            return _UIController;
        }

    }
}
