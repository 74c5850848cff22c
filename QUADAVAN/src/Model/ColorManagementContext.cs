/*
 * Holds the colour-management choices for a print screen. These are lists of colour modes, printer
 * profiles, rendering intents and colour-management modules, the current pick from each, the black
 * point compensation and proof-mode flags, CS_UISTATE values for the controls, and a
 * printer-profile tooltip. Every setter stores its value and raises PropertyChanged
 * unconditionally, so bound views refresh even when a value is repeated. The object owns the items
 * of three lists and the three current items. Dispose disposes them, clears and drops the
 * references, and then hands on to the base class.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace QUADAVAN.Model
{
    /// <summary>
    ///カラーマネジメント　Model
    /// </summary>
    public class ColorManagementContext : UIDataContextBase
    {
        /// <summary>
        /// Guards the cleanup below so that repeated Dispose calls release the items only once;
        /// base.Dispose is still called every time.
        /// </summary>
        private bool _disposed = false;


        /// <summary>
        /// Assigning a new list replaces the reference without disposing the old items. The same
        /// holds for the profile and rendering-intent lists: only items held when Dispose runs are
        /// disposed.
        /// </summary>
        private ObservableCollection<WinIDStringItem> _colorModeList;
        /// <summary>
        ///処理系（または色変換方法）の一覧
        /// </summary>
        public ObservableCollection<WinIDStringItem> ColorModeList
        {
            get { return _colorModeList; }
            set
            {
                _colorModeList = value;
                this.RaisePropertyChanged("ColorModeList");
            }
        }

        /// <summary>
        /// Not required to be an entry of ColorModeList. When it is one, Dispose reaches the same
        /// object twice: once through the list and once through this field.
        /// </summary>
        private WinIDStringItem _currentColorMode;
        /// <summary>
        ///現在の処理系（または色変換方法）
        /// </summary>
        public WinIDStringItem CurrentColorMode
        {
            get { return _currentColorMode; }
            set
            {
                _currentColorMode = value;
                this.RaisePropertyChanged("CurrentColorMode");
            }
        }

        private ObservableCollection<WinProfileData> _printerProfilesList;
        /// <summary>
        ///カスタムプロファイルの一覧
        /// </summary>
        public ObservableCollection<WinProfileData> PrinterProfilesList
        {
            get { return _printerProfilesList; }
            set
            {
                _printerProfilesList = value;
                this.RaisePropertyChanged("PrinterProfilesList");
            }
        }

        /// <summary>
        /// Same ownership as CurrentColorMode: Dispose disposes it and sets it to null.
        /// </summary>
        private WinProfileData _currentPrinterProfiles;
        /// <summary>
        ///現在設定されているカスタムプロファイル
        /// </summary>
        public WinProfileData CurrentPrinterProfiles
        {
            get { return _currentPrinterProfiles; }
            set
            {
                _currentPrinterProfiles = value;
                this.RaisePropertyChanged("CurrentPrinterProfiles");
            }
        }

        private ObservableCollection<WinIDStringItem> _renderingIntentList;
        /// <summary>
        ///レンダリングインテントの一覧
        /// </summary>
        public ObservableCollection<WinIDStringItem> RenderingIntentList
        {
            get { return _renderingIntentList; }
            set
            {
                _renderingIntentList = value;
                this.RaisePropertyChanged("RenderingIntentList");
            }
        }

        private WinIDStringItem _currentRenderingIntent;
        /// <summary>
        ///現在設定されているレンダリングインテント
        /// </summary>
        public WinIDStringItem CurrentRenderingIntent
        {
            get { return _currentRenderingIntent; }
            set
            {
                _currentRenderingIntent = value;
                this.RaisePropertyChanged("CurrentRenderingIntent");
            }
        }

        /// <summary>
        /// Holds plain key/string pairs, so unlike the other lists it is not walked during Dispose.
        /// </summary>
        private ObservableCollection<KeyValuePair<CsColorManagementModuleID, string>> _colorCoversionOptionsList;
        /// <summary>
        ///カラーマネジメントモジュールの一覧
        /// </summary>
        public ObservableCollection<KeyValuePair<CsColorManagementModuleID, string>> ColorCoversionOptionsList
        {
            get { return _colorCoversionOptionsList; }
            set
            {
                _colorCoversionOptionsList = value;
                this.RaisePropertyChanged("ColorCoversionOptionsList");
            }
        }

        /// <summary>
        /// An ID value, not an item, so it needs no disposal and Dispose does not reset it.
        /// </summary>
        private CsColorManagementModuleID _currentColorCoversionOptionID;
        /// <summary>
        ///現在設定されているカラーマネジメントモジュールのID
        /// </summary>
        public CsColorManagementModuleID CurrentColorCoversionOptionID
        {
            get { return _currentColorCoversionOptionID; }
            set
            {
                _currentColorCoversionOptionID = value;
                this.RaisePropertyChanged("CurrentColorCoversionOptionID");
            }
        }

        private bool _useBlackPointCompensation;
        /// <summary>
        ///BPC(ブラックポイント調整)使用有無フラグ
        /// </summary>
        public bool UseBlackPointCompensation
        {
            get { return _useBlackPointCompensation; }
            set
            {
                _useBlackPointCompensation = value;
                this.RaisePropertyChanged("UseBlackPointCompensation");
            }
        }
        /// <summary>
        /// Plain flag. Nothing in this class links it to UseBlackPointCompensation or to the
        /// CS_UISTATE properties below.
        /// </summary>
        private bool _proofMode;
        /// <summary>
        ///ソフトプルーフモード
        /// </summary>
        public bool ProofMode
        {
            get { return _proofMode; }
            set
            {
                _proofMode = value;
                this.RaisePropertyChanged("ProofMode");
            }
        }


        /// <summary>
        /// Control state for the colour-mode selector. UIStatePrinterProfile,
        /// UIStateRenderingIntent, UIStateColorManagementModule and UIStateBlackPoint follow for
        /// the other controls, each set independently of the values they describe.
        /// </summary>
        private CS_UISTATE _uiStateColorMode;
        public CS_UISTATE UIStateColorMode
        {
            get { return _uiStateColorMode; }
            set
            {
                _uiStateColorMode = value;
                this.RaisePropertyChanged("UIStateColorMode");
            }
        }

        private CS_UISTATE _uiStatePrinterProfile;
        public CS_UISTATE UIStatePrinterProfile
        {
            get
            {
                return _uiStatePrinterProfile;
            }
            set
            {
                _uiStatePrinterProfile = value;
                this.RaisePropertyChanged("UIStatePrinterProfile");
            }
        }
        private CS_UISTATE _uiStateRenderingIntent;
        public CS_UISTATE UIStateRenderingIntent
        {
            get
            {
                return _uiStateRenderingIntent;
            }
            set
            {
                _uiStateRenderingIntent = value;
                this.RaisePropertyChanged("UIStateRenderingIntent");
            }
        }
        private CS_UISTATE _uiStateColorManagementModule;
        public CS_UISTATE UIStateColorManagementModule
        {
            get
            {
                return _uiStateColorManagementModule;
            }
            set
            {
                _uiStateColorManagementModule = value;
                this.RaisePropertyChanged("UIStateColorManagementModule");
            }
        }
        private CS_UISTATE _uiStateBlackPoint;
        public CS_UISTATE UIStateBlackPoint
        {
            get
            {
                return _uiStateBlackPoint;
            }
            set
            {
                _uiStateBlackPoint = value;
                this.RaisePropertyChanged("UIStateBlackPoint");
            }
        }

        /// <summary>
        /// Free text for the printer-profile control. It is not derived from CurrentPrinterProfiles
        /// and is not updated when that property changes.
        /// </summary>
        private string _toolTipPrinterProfile;
        /// <summary>
        ///プリンタープロファイルのツールチップ
        /// </summary>
        public string ToolTipPrinterProfile
        {
            get { return _toolTipPrinterProfile; }
            set
            {
                _toolTipPrinterProfile = value;
                this.RaisePropertyChanged("ToolTipPrinterProfile");
            }
        }


        /// <summary>
        /// Standard dispose pattern. With disposing true it disposes the list items and the current
        /// selections. With false only the flag is set, because other managed objects should not be
        /// touched from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    // Each list is emptied and nulled after its items are disposed, so the
                    // properties return null afterwards and the disposed items cannot be reached
                    // through them.
                    if (_colorModeList != null)
                    {

                        foreach (var item in _colorModeList)
                        {
                            item.Dispose();
                        }
                        _colorModeList.Clear();
                        _colorModeList = null;
                    }
                    if (_printerProfilesList != null)
                    {
                        foreach (var item in _printerProfilesList)
                        {
                            item.Dispose();
                        }
                        _printerProfilesList.Clear();
                        _printerProfilesList = null;
                    }
                    if (_renderingIntentList != null)
                    {
                        foreach (var item in _renderingIntentList)
                        {
                            item.Dispose();
                        }
                        _renderingIntentList.Clear();
                        _renderingIntentList = null;
                    }
                    
                    // Runs after the lists. If a current item is also a list entry, its Dispose is
                    // called a second time here.
                    if (_currentColorMode != null)
                    {
                        _currentColorMode.Dispose();
                        _currentColorMode = null;
                    }

                    if (_currentPrinterProfiles != null)
                    {
                        _currentPrinterProfiles.Dispose();
                        _currentPrinterProfiles = null;
                    }

                    if (_currentRenderingIntent != null)
                    {
                        _currentRenderingIntent.Dispose();
                        _currentRenderingIntent = null;
                    }
                    
                }
               
                // Set even when disposing is false, so a later Dispose(true) skips the managed
                // cleanup.
                _disposed = true;
            }
            // Outside the guard, so the base class sees every call and must handle repeats itself.
            base.Dispose(disposing);
        }
    }
}
