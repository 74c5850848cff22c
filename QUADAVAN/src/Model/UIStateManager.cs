/*
 * Holds one shared, lazily built instance that maps every switchable control key to a
 * UIStateWrapper and every (area key, window type) pair to a UIAreaStateWrapper. The private
 * constructor creates each wrapper, stores it in its backing field through the property setter,
 * and adds that same object to one of the two dictionaries, so the dictionary entry and the
 * property refer to one object. Callers get the instance from GetManager, then read or write
 * states by key with GetState/SetState or GetAreaState/SetAreaState, which change the stored
 * wrapper's State in place. Views bind to the properties, and PropertyChanged fires only when a
 * property is given a different wrapper object.
 */
using System;
using System.Collections.Generic;
using BRILEBEX;
using System.ComponentModel;
using QUADAVAN.Utility;

namespace QUADAVAN.Model
{
    public class UIStateManager : INotifyPropertyChanged
    {
        /// <summary>
        /// The sole instance. It is created on the first GetManager call and kept from then on;
        /// nothing in this class ever sets it back to null.
        /// </summary>
        private static UIStateManager mManager;

        /// <summary>
        /// Finds a control's wrapper by key. The constructor adds every key exactly once, and
        /// Dictionary.Add throws on a second entry with the same key, so a key must never be listed
        /// twice. Looking up a key that was never added throws KeyNotFoundException, which SetState
        /// and GetState catch.
        /// </summary>
        Dictionary<CS_UISTATE_KEY, UIStateWrapper> _uIStateDictionary;
        /// <summary>
        /// The keys are (area, window) pairs, so one area key can hold a separate state for each
        /// window. MAIN_CONTROL_PANEL_RIGHT and CORRECTION_PANEL_PATTERN each appear once with
        /// PREVIEW_WINDOW and once with SAMPLE_PRINT_DLG. KeyValuePair is a struct whose default
        /// equality compares both members, so a newly built pair finds the stored entry.
        /// </summary>
        Dictionary<KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE>, UIAreaStateWrapper> _uIAreaStateDictionary;

        #region "プロパティ"Printer"関連"

        /// <summary>
        /// Backing fields for the color-management controls. The constructor fills each one with
        /// the same object the dictionary holds under the matching COLOR_MANAGEMENT_ key.
        /// </summary>
        private UIStateWrapper _colorMode;
        private UIStateWrapper _printerProfile;
        private UIStateWrapper _renderingIntent;
        private UIStateWrapper _colorManagementModule;
        private UIStateWrapper _blackPoint;
        private UIStateWrapper _proofMode;

        /// <summary>
        /// Backing fields for the tone type, monochrome contrast, tone-curve and XY controls,
        /// matched to COLOR_CORRECTION_ keys. ToneType is stored under COLOR_CORRECTION_TONE_TPYE,
        /// spelled exactly as the key is.
        /// </summary>
        private UIStateWrapper _toneType;
        private UIStateWrapper _monoContrasty;
        private UIStateWrapper _toneCurveChannel;
        private UIStateWrapper _toneCurveControll;
        private UIStateWrapper _xyControll;

        /// <summary>
        /// The color-cast, balance, brightness, contrast, highlight and shadow controls share the
        /// COLOR_CORRECTION_ key prefix with the tone fields above.
        /// </summary>
        private UIStateWrapper _colorCastSwitch;
        private UIStateWrapper _colorCastLevel;
        private UIStateWrapper _colorBalance;
        private UIStateWrapper _brightness;
        private UIStateWrapper _contrast;
        private UIStateWrapper _highlight;
        private UIStateWrapper _shadow;

        /// <summary>
        /// Sample-print settings. The UsingArea_ fields map to SAMPLEPRINTUSINGAREA_ keys and the
        /// others map to SAMPLEPRINT_ keys.
        /// </summary>
        private UIStateWrapper _samplePrintSetting_PaperSize;
        private UIStateWrapper _samplePrintSetting_CorrectionColor;
        private UIStateWrapper _samplePrintSetting_CorrectionContrast;
        private UIStateWrapper _samplePrintSetting_BalanceType;
        private UIStateWrapper _samplePrintSetting_PatternSize;
        private UIStateWrapper _samplePrintSetting_ParameterSize;
        private UIStateWrapper _samplePrintSetting_ColorCastLevel;
        private UIStateWrapper _samplePrintSettingUsingArea_Landscape;
        private UIStateWrapper _samplePrintSettingUsingArea_Portrait;
        private UIStateWrapper _samplePrintSettingUsingArea_Scale;
        private UIStateWrapper _samplePrintSettingUsingArea_ScalePlus;
        private UIStateWrapper _samplePrintSettingUsingArea_ScaleMinus;

        /// <summary>
        /// Layout-panel controls, each registered under the LAYOUT_ key of the same name. The index
        /// row, column and spacing fields go to LAYOUT_INDEX_ keys, and the cell size fields go to
        /// LAYOUT_CELL_ keys.
        /// </summary>
        private UIStateWrapper _layoutType;
        private UIStateWrapper _layoutAdd;
        private UIStateWrapper _layoutDelete;
        private UIStateWrapper _layoutPaperSizeFit;
        private UIStateWrapper _layoutMarginTop;
        private UIStateWrapper _layoutMarginBottom;
        private UIStateWrapper _layoutMarginLeft;
        private UIStateWrapper _layoutMarginRight;
        private UIStateWrapper _layoutReleativeToPaper;
        private UIStateWrapper _layoutIndexRow;
        private UIStateWrapper _layoutIndexColumn;
        private UIStateWrapper _layoutIndexSpancingHorizontal;
        private UIStateWrapper _layoutIndexSpancingVertical;
        private UIStateWrapper _layoutCellWidth;
        private UIStateWrapper _layoutCellHeight;
        private UIStateWrapper _layoutOrientation;
        private UIStateWrapper _layoutLeft;
        private UIStateWrapper _layoutTop;
        private UIStateWrapper _layoutImagePositionLeft;
        private UIStateWrapper _layoutImagePositionTop;
        private UIStateWrapper _layoutOptionBackgroundBlack;
        private UIStateWrapper _layoutAlignment;

        /// <summary>
        /// Trimming controls, registered under TRIMMING_RULE_OF_THIRDS and TRIMMING_CLEAR.
        /// </summary>
        private UIStateWrapper _trimmingRuleOfThirds;
        private UIStateWrapper _trimmingClear;

        /// <summary>
        /// Print-option controls, keyed by the PRINTOPTION_ entries.
        /// _printOption_UseMostPrintQuality maps to PRINTOPTION_USE_PRINTMOST_QUALITY, whose word
        /// order differs from the field name.
        /// </summary>
        private UIStateWrapper _printOption_OnePage;
        private UIStateWrapper _printOption_NumOfCopy;
        private UIStateWrapper _printOption_Collate;
        private UIStateWrapper _printOption_EdgeOverLevel;
        private UIStateWrapper _printOption_UseMostPrintQuality;
        private UIStateWrapper _printOption_DisplayAllDialogs;
        private UIStateWrapper _printOption_PrintAfterReceptionCompleted;

        /// <summary>
        /// Extra-settings controls. The matching-type, custom-path and select-path fields come in
        /// four sets (DPP, PSCS, PSLR, PSE), and each set is keyed by
        /// EXSETTINGS_&lt;set&gt;_MATCHING_TYPE, _MATCHING_CUSTOM_PATH and _SELECT_CUSTOM_PATH.
        /// </summary>
        private UIStateWrapper _exSettings_ShowPrintableArea;
        private UIStateWrapper _exSettings_UseTrueColor;
        private UIStateWrapper _exSettings_UseColorAdjustPreview;
        private UIStateWrapper _exSettings_OnlyCurrentImage;
        private UIStateWrapper _exSettings_ApplyProfileToThumbnail;
        private UIStateWrapper _exSettings_LanguageType;
        private UIStateWrapper _exSettings_DPP_MatchingType;
        private UIStateWrapper _exSettings_DPP_MatchingCustomPath;
        private UIStateWrapper _exSettings_DPP_SelectCustomPath;
        private UIStateWrapper _exSettings_PSCS_MatchingType;
        private UIStateWrapper _exSettings_PSCS_MatchingCustomPath;
        private UIStateWrapper _exSettings_PSCS_SelectCustomPath;
        private UIStateWrapper _exSettings_PSLR_MatchingType;
        private UIStateWrapper _exSettings_PSLR_MatchingCustomPath;
        private UIStateWrapper _exSettings_PSLR_SelectCustomPath;
        private UIStateWrapper _exSettings_PSE_MatchingType;
        private UIStateWrapper _exSettings_PSE_MatchingCustomPath;
        private UIStateWrapper _exSettings_PSE_SelectCustomPath;

        /// <summary>
        /// Roll-paper option controls, keyed by ROLLPAPER_OPTION_ROLLPAPERWIDTH,
        /// ROLLPAPER_OPTION_AUTOCUT and ROLLPAPER_OPTION_NOSPACETOPBOTTOM. They are separate from
        /// _rollPaperOption further down, which has its own ROLLPAPER_OPTION key.
        /// </summary>
        private UIStateWrapper _rollPaperOption_RollPaperWidth;
        private UIStateWrapper _rollPaperOption_autoCut;
        private UIStateWrapper _rollPaperOption_noSpaceTopBottom;

        #endregion

        #region "プレビューメイン関連"

        /// <summary>
        /// Preview-window printer and paper controls. _printer through _grayScale map to PRINTER_
        /// keys, while _printSetting and _print map to COLOR_CORRECTION_PRINT_SETTING and
        /// COLOR_CORRECTION_PRINT.
        /// </summary>
        private UIStateWrapper _printer;
        private UIStateWrapper _mediaUI;
        private UIStateWrapper _paperSizeUI;
        private UIStateWrapper _paperSourceUI;
        private UIStateWrapper _printQuality;
        private UIStateWrapper _customPrintQuality;
        private UIStateWrapper _clearCoating;
        private UIStateWrapper _highLevelFilter;
        private UIStateWrapper _grayScale;
        private UIStateWrapper _printSetting;
        private UIStateWrapper _print;

        /// <summary>
        /// Rotate and orientation-preview buttons, keyed by IMAGE_ROTATE_RIGHT, IMAGE_ROTATE_LEFT,
        /// IMAGE_PREVIEWPORTRAIT and IMAGE_PREVIEWLANDSCAPE.
        /// </summary>
        private UIStateWrapper _imageRotateRight;
        private UIStateWrapper _imageRotateLeft;
        private UIStateWrapper _imagePreviewPortrait;
        private UIStateWrapper _imagePreviewLandscape;

        /// <summary>
        /// Preview-type toggles, keyed by PREVIEW_TYPE_PRINTAREA and PREVIEW_TYPE_ROLLPAPER and
        /// exposed through PreviewTypePrintArea and PreviewTypeRollPaper.
        /// </summary>
        private UIStateWrapper _previewTypePrintableArea;
        private UIStateWrapper _previewTypeRollPaper;

        /// <summary>
        /// Print-info position and trim buttons, keyed by IMAGE_PRINTINFOPOS and IMAGE_TRIM.
        /// </summary>
        private UIStateWrapper _imagePrintInfoPos;
        private UIStateWrapper _imageTrim;

        /// <summary>
        /// Zoom controls, keyed by PREVIEW_FIT, PREVIEW_ZOOM, PREVIEW_ZOOMIN and PREVIEW_ZOOMOUT.
        /// Each has its own wrapper, so enabling one leaves the others untouched.
        /// </summary>
        private UIStateWrapper _previewFit;
        private UIStateWrapper _previewZoom;
        private UIStateWrapper _previewZoomIn;
        private UIStateWrapper _previewZoomOut;

        /// <summary>
        /// Page navigation buttons, keyed by PREVIEW_PREVPAGE and PREVIEW_NEXTPAGE.
        /// </summary>
        private UIStateWrapper _previewPrevPage;
        private UIStateWrapper _previewNextPage;
        
        //プリントヘッダフッタ設定
        private UIStateWrapper _mainDlg_HeaderText_Use;
        private UIStateWrapper _mainDlg_HeaderText_Text;
        private UIStateWrapper _mainDlg_HeaderText_OpenDlg;
        private UIStateWrapper _mainDlg_FooterText_Use;
        private UIStateWrapper _mainDlg_FooterText_Text;
        /// <summary>
        /// Exposed as MainDlg_FooterText_UsePrintInfo and keyed by MAINDLG_HT_FOOTER_PRINTINFO.
        /// </summary>
        private UIStateWrapper _mainDlg_FooterText_UserPrintInfo;
        private UIStateWrapper _mainDlg_FooterText_OpenDlg;
        private UIStateWrapper _mainDlg_PageText_Use;
        /// <summary>
        /// Keyed by MAINDLG_HT_PAGE_USESYMBOL.
        /// </summary>
        private UIStateWrapper _mainDlg_PageText_UseTotalPage;
        private UIStateWrapper _mainDlg_PageText_OpenDlg;
        private UIStateWrapper _mainDlg_CopyrightText_Use;
        private UIStateWrapper _mainDlg_CopyRightText_Text;
        private UIStateWrapper _mainDlg_CopyRightText_OpenDlg;
        private UIStateWrapper _mainDlg_PhotoInfoText_Use;
        private UIStateWrapper _mainDlg_PhotoInfoText_UseFileName;
        private UIStateWrapper _mainDlg_PhotoInfoText_OpenDlg;

        //お気に入り
        private UIStateWrapper _favoriteAdd;
        /// <summary>
        /// Favorite apply and edit, keyed by FAVORITE_APPLY and FAVORITE_EDIT. _favoriteAdd above
        /// uses FAVORITE_ADD.
        /// </summary>
        private UIStateWrapper _favoriteApply;
        private UIStateWrapper _favoriteEdit;

        //プリサンプル印刷
        private UIStateWrapper _samplePrintOpen;

        //ユーザ用紙追加ダイアログ
        private UIStateWrapper _customPaperDlg_Add;
        /// <summary>
        /// Custom-paper dialog buttons and input fields, keyed by the CUSTOM_PAPER_DLG_ entries for
        /// modify, delete, name, width and height.
        /// </summary>
        private UIStateWrapper _customPaperDlg_Modify;
        private UIStateWrapper _customPaperDlg_Delete;
        private UIStateWrapper _customPaperDlg_PaperName;
        private UIStateWrapper _customPaperDlg_PaperWidth;
        private UIStateWrapper _customPaperDlg_PaperHeight;

        //メニュー
        private UIStateWrapper _menu_SelectAllImage;
        /// <summary>
        /// Unselect-all menu item, keyed by MENU_IMAGE_UNSELECTALLIMAGE. Its select-all partner
        /// uses MENU_IMAGE_SELECEALLIMAGE, spelled exactly as the key is.
        /// </summary>
        private UIStateWrapper _menu_UnselectAllImage;

        /// <summary>
        /// Keyed by CUSTOM_PAPER_DLG_SIZE, although it is declared apart from the other
        /// custom-paper dialog fields.
        /// </summary>
        private UIStateWrapper _customPaperSize;

        #region "ロール紙設定"

        /// <summary>
        /// Roll-paper scaling controls, keyed by ROLLPAPER_ROTATE_90ANGLE, ROLLPAPER_SCALING,
        /// ROLLPAPER_PRINTSCALETYPE, ROLLPAPER_ALIGNMENT and ROLLPAPER_OPTION.
        /// </summary>
        private UIStateWrapper _rollPaperRotate90Angle;
        private UIStateWrapper _rollPaperScaling;
        private UIStateWrapper _rollPaperPrintScaleType;
        private UIStateWrapper _rollPaperAlignment;
        private UIStateWrapper _rollPaperOption;

        #endregion

        #region "レイアウト設定"

        /// <summary>
        /// Keyed by LAYOUT_ROLLSETTING.
        /// </summary>
        private UIStateWrapper _layoutRollSetting;

        #endregion

        #endregion

#region "プロパティ"エリア"関連"

        /// <summary>
        /// Area wrappers. Unlike the control wrappers they start ENABLE, and they are looked up by
        /// an (area key, window type) pair instead of a single key.
        /// </summary>
        private UIAreaStateWrapper _thumbnailArea;
        private UIAreaStateWrapper _rightPaneAreaMain;
        private UIAreaStateWrapper _leftPaneAreaMain;
        private UIAreaStateWrapper _rightPaneAreaPattern;

        //お気に入り
        private UIAreaStateWrapper _favoritePanel;

        //プレビューメイン関連
        private UIAreaStateWrapper _printPanel;
        /// <summary>
        /// Preview-window panels, all registered with PREVIEW_WINDOW. _correctionPanelMain is
        /// stored under the CORRECTION_PANEL_PATTERN area key for that window.
        /// </summary>
        private UIAreaStateWrapper _layoutPanel;
        private UIAreaStateWrapper _textPanel;
        private UIAreaStateWrapper _colorManagementPanel;
        private UIAreaStateWrapper _correctionPanelMain;

        //色調整システム関連
        private UIAreaStateWrapper _correctionPanelPattern;
        /// <summary>
        /// Sample-print dialog panels. _correctionPanelPattern uses the same
        /// CORRECTION_PANEL_PATTERN area key as _correctionPanelMain, and the SAMPLE_PRINT_DLG
        /// window type keeps the two entries apart.
        /// </summary>
        private UIAreaStateWrapper _patternPrintPanel;
        #endregion
        

        #region "UIStateManager"

        /// <summary>
        /// Private, so it can only run through GetManager, which gives one set of wrappers for the
        /// whole process. Every control wrapper starts DISENABLE and every area wrapper starts
        /// ENABLE.
        /// </summary>
        private UIStateManager()
        {
            // The dictionary must exist before the Add calls below. In each Add, the assignment
            // runs first: the property setter stores the new wrapper, and the value of the
            // assignment, which is that same wrapper, becomes the dictionary entry.
            _uIStateDictionary = new Dictionary<CS_UISTATE_KEY, UIStateWrapper>();
            
            // Each line both sets the property and registers the object, so the property and the
            // key point to one wrapper. RaisePropertyChanged runs here as well, but no handler can
            // be attached before the constructor returns, so it raises nothing.
            _uIStateDictionary.Add(CS_UISTATE_KEY.PRINTER, Printer = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.MEDIA, MediaUI = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.PAPERSIZE, PaperSizeUI = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.PAPERSOURCE, PaperSourceUI = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.PRINTQUALITY, PrintQuality = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.CUSTOMPRINTQUALITY, CustomPrintQuality = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.CLEARCOATING, ClearCoating = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.HIGHQUALITY, HighLevelFilter = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.GRAYSCALE, GrayScale = new UIStateWrapper(CS_UISTATE.DISABLE));
            // Color-management controls start disabled like the printer controls above. A caller
            // enables them one at a time by key through SetState.
            _uIStateDictionary.Add(CS_UISTATE_KEY.COLORMODE, ColorMode = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.PRINTERPROFILE, PrinterProfile = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.RENDERINGINTENT, RenderingIntent = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.COLORMANAGEMENTMODULE, ColorManagementModule = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.BLACKPOINT, BlackPoint = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.PROOFMODE, ProofMode = new UIStateWrapper(CS_UISTATE.DISABLE));
            // The tone and correction keys are added in a different order from their field
            // declarations. Order has no effect, because every lookup is by key.
            _uIStateDictionary.Add(CS_UISTATE_KEY.TONETYPE, ToneType = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.XYCONTROLL, XYControll = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.COLORCASTSWITCH, ColorCastSwitch = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.COLORCASTLEVEL, ColorCastLevel = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.COLORBALANCE, ColorBalance = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.BRIGHTNESS, Brightness = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.CONTRAST, Contrast = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.MONOCONTRASTY, MonoContrasty = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.TONECURVE, ToneCurveControll = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.TONECURVECHANNEL, ToneCurveChannel = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.HIGHLIGHT, Highlight = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.SHADOW, Shadow = new UIStateWrapper(CS_UISTATE.DISABLE));
            // These two COLOR_CORRECTION_ keys hold the PrintSetting and Print buttons, even
            // though their fields are declared with the preview-window printer controls.
            _uIStateDictionary.Add(CS_UISTATE_KEY.PRINTSETTING, PrintSetting = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.PRINT, Print= new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.IMAGE_ROTATERIGHT, ImageRotateRight = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.IMAGE_ROTATELEFT, ImageRotateLeft = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.PREVIEW_PORTRAIT, ImagePreviewPortrait = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.PREVIEW_LANDSCAPE, ImagePreviewLandscape = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.IMAGE_PRINTINFOPOS, ImagePrintInfoPos = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.IMAGE_TRIM, ImageTrim = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.PREVIEW_FIT, PreviewFit = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.PREVIEW_ZOOM_PRESET, PreviewZoom = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.PREVIEW_ZOOMIN, PreviewZoomIn = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.PREVIEW_ZOOMOUT, PreviewZoomOut = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.PREVIEW_PREVPAGE, PreviewPrevPage = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.PREVIEW_NEXTPAGE, PreviewNextPage = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.PREVIEW_PRINTAREA, PreviewTypePrintArea = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.PREVIEW_ROLLPAPER, PreviewTypeRollPaper = new UIStateWrapper(CS_UISTATE.DISABLE));
            // Header and footer text controls, one key per use switch, text control and dialog
            // button.
            _uIStateDictionary.Add(CS_UISTATE_KEY.MAINDLG_HEADERTEXT_USE, MainDlg_HeaderText_Use = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.MAINDLG_HEADERTEXT_TEXT, MainDlg_HeaderText_Text = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.MAINDLG_HEADERTEXT_OPENDLG, MainDlg_HeaderText_OpenDlg = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.MAINDLG_FOOTERTEXT_USE, MainDlg_FooterText_Use = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.MAINDLG_FOOTERTEXT_TEXT, MainDlg_FooterText_Text = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.MAINDLG_FOOTERTEXT_USEPRINTINFO, MainDlg_FooterText_UsePrintInfo = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.MAINDLG_FOOTERTEXT_OPENDLG, MainDlg_FooterText_OpenDlg = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.MAINDLG_PAGETEXT_USE, MainDlg_PageText_Use = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.MAINDLG_PAGETEXT_USETOTALPAGE, MainDlg_PageText_UseTotalPage = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.MAINDLG_PAGETEXT_OPENDLG, MainDlg_PageText_OpenDlg = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.MAINDLG_COPYRIGHTTEXT_USE, MainDlg_CopyrightText_Use = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.MAINDLG_COPYRIGHTTEXT_TEXT, MainDlg_CopyRightText_Text = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.MAINDLG_COPYRIGHTTEXT_OPENDLG, MainDlg_CopyRightText_OpenDlg = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.MAINDLG_PHOTOINFOTEXT_USE, MainDlg_PhotoInfoText_Use = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.MAINDLG_PHOTOINFOTEXT_USEFILENAME, MainDlg_PhotoInfoText_UseFileName = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.MAINDLG_PHOTOINFOTEXT_OPENDLG, MainDlg_PhotoInfoText_OpenDlg = new UIStateWrapper(CS_UISTATE.DISABLE));
            // Layout controls. Adding one of these keys again anywhere in this list would make
            // Dictionary.Add throw and abort construction.
            _uIStateDictionary.Add(CS_UISTATE_KEY.LAYOUT_TYPE, LayoutType = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.LAYOUT_ADD, LayoutAdd = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.LAYOUT_DELETE, LayoutDelete = new UIStateWrapper(CS_UISTATE.DISABLE));
            
            // LAYOUT_ROLLSETTING sits between the add/delete keys and the margin keys. Its
            // position does not affect lookup.
            _uIStateDictionary.Add(CS_UISTATE_KEY.LAYOUT_ROLL_SETTING, LayoutRollSetting = new UIStateWrapper(CS_UISTATE.DISABLE));
            
            _uIStateDictionary.Add(CS_UISTATE_KEY.LAYOUT_PAPERSIZE_FIT, LayoutPaperSizeFit = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.LAYOUT_MARGINTOP, LayoutMarginTop = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.LAYOUT_MARGINBOTTOM, LayoutMarginBottom = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.LAYOUT_MARGINLEFT, LayoutMarginLeft = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.LAYOUT_MARGINRIGHT, LayoutMarginRight = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.LAYOUT_RELATIVETOPAPER, LayoutReleativeToPaper = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.LAYOUT_INDEX_ROW, LayoutIndexRow = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.LAYOUT_INDEX_COLUMN, LayoutIndexColumn = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.LAYOUT_INDEX_SPANCING_HORIZONTAL, LayoutIndexSpancingHorizontal = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.LAYOUT_INDEX_SPANCING_VERTICAL, LayoutIndexSpancingVertical = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.LAYOUT_INDEX_CELLWIDTH, LayoutCellWidth = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.LAYOUT_INDEX_CELLHEIGHT, LayoutCellHeight = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.LAYOUT_ORIENTATION, LayoutOrientation = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.LAYOUT_LEFT, LayoutLeft = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.LAYOUT_TOP, LayoutTop = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.LAYOUT_IMAGEPOSITION_LEFT, LayoutImagePositionLeft = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.LAYOUT_IMAGEPOSITION_TOP, LayoutImagePositionTop = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.LAYOUTOPTION_BACKGROUNDBLACK, LayoutOptionBackgroundBlack = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.LAYOUTOPTION_ALIGNMENT, LayoutAlignment = new UIStateWrapper(CS_UISTATE.DISABLE));
            // Sample-print settings. SAMPLEPRINT_COLORCASTLEVEL is a separate key from
            // COLOR_CORRECTION_COLOR_CAST_LEVEL and gets its own wrapper.
            _uIStateDictionary.Add(CS_UISTATE_KEY.SAMPLEPRINTSETTING_PAPERSIZE, SamplePrintSetting_PaperSize = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.SAMPLEPRINTSETTING_CORRECTION_COLOR, SamplePrintSetting_CorrectionColor = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.SAMPLEPRINTSETTING_CORRECTION_CONTRAST, SamplePrintSetting_CorrectionContrast = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.SAMPLEPRINTSETTING_BALANCETYPE, SamplePrintSetting_BalanceType = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.SAMPLEPRINTSETTING_PATTERNSIZE, SamplePrintSetting_PatternSize = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.SAMPLEPRINTSETTING_PARAMETERSIZE, SamplePrintSetting_ParameterSize = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.SAMPLEPRINTSETTING_COLORCASTLEVEL, SamplePrintSetting_ColorCastLevel = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.SAMPLEPRINTUSINGAREA_LANDSCAPE, SamplePrintSettingUsingArea_Landscape = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.SAMPLEPRINTUSINGAREA_PORTRAIT, SamplePrintSettingUsingArea_Portrait = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.SAMPLEPRINTUSINGAREA_SCALE, SamplePrintSettingUsingArea_Scale = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.SAMPLEPRINTUSINGAREA_SCALEPLUS, SamplePrintSettingUsingArea_ScalePlus = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.SAMPLEPRINTUSINGAREA_SCALEMINUS, SamplePrintSettingUsingArea_ScaleMinus = new UIStateWrapper(CS_UISTATE.DISABLE));
            // Trimming and print-option keys, all starting DISENABLE until a caller enables them.
            _uIStateDictionary.Add(CS_UISTATE_KEY.TRIMMING_RULEOFTHIRDS, TrimmingRuleOfThirds = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.TRIMMING_CLEAR, TrimmingClear = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.PRINTOPTION_ONEPAGE, PrintOption_OnePage = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.PRINTOPTION_NUMOFCOPY, PrintOption_NumOfCopy = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.PRINTOPTION_COLLATE, PrintOption_Collate = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.PRINTOPTION_EDGEOVERLEVEL, PrintOption_EdgeOverLevel = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.PRINTOPTION_USEMOSTPRINTQUALITY, PrintOption_UseMostPrintQuality = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.PRINTOPTION_DISPLAYALLDIALOGS, PrintOption_DisplayAllDialogs = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.PRINTOPTION_PRINTAFTERRECEPTIONCOMPLETED, PrintOption_PrintAfterReceptionCompleted = new UIStateWrapper(CS_UISTATE.DISABLE));
            // Extra-settings keys, including the four three-key sets for custom profile matching.
            _uIStateDictionary.Add(CS_UISTATE_KEY.EXSETTINGS_SHOWPRINTABLEAREA, ExSettings_ShowPrintableArea = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.EXSETTINGS_USETRUECOLOR, ExSettings_UseTrueColor = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.EXSETTINGS_USECOLORADJUSTPREVIEW, ExSettings_UseColorAdjustPreview = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.EXSETTINGS_ONLYCURRENTIMAGE, ExSettings_OnlyCurrentImage = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.EXSETTINGS_LANGUAGETYPE, ExSettings_LanguageType = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.EXSETTINGS_APPLYPROFILETOTHUMBNAIL, ExSettings_ApplyProfileToThumbnail = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.EXSETTINGS_DPP_MATCHINGTYPE, ExSettings_DPP_MatchingType = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.EXSETTINGS_DPP_MATCHINGCUSTOMPATH, ExSettings_DPP_MatchingCustomPath = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.EXSETTINGS_DPP_SELECTCUSTOMPATH, ExSettings_DPP_SelectCustomPath = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.EXSETTINGS_PSCS_MATCHINGTYPE, ExSettings_PSCS_MatchingType = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.EXSETTINGS_PSCS_MATCHINGCUSTOMPATH, ExSettings_PSCS_MatchingCustomPath = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.EXSETTINGS_PSCS_SELECTCUSTOMPATH, ExSettings_PSCS_SelectCustomPath = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.EXSETTINGS_PSLR_MATCHINGTYPE, ExSettings_PSLR_MatchingType = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.EXSETTINGS_PSLR_MATCHINGCUSTOMPATH, ExSettings_PSLR_MatchingCustomPath = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.EXSETTINGS_PSLR_SELECTCUSTOMPATH, ExSettings_PSLR_SelectCustomPath = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.EXSETTINGS_PSE_MATCHINGTYPE, ExSettings_PSE_MatchingType = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.EXSETTINGS_PSE_MATCHINGCUSTOMPATH, ExSettings_PSE_MatchingCustomPath = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.EXSETTINGS_PSE_SELECTCUSTOMPATH, ExSettings_PSE_SelectCustomPath = new UIStateWrapper(CS_UISTATE.DISABLE));
            // Favorites, the sample-print open button and the image menu items.
            _uIStateDictionary.Add(CS_UISTATE_KEY.FAVORITE_ADD, FavoriteAdd = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.FAVORITE_EDIT, FavoriteEdit = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.FAVORITE_APPLY, FavoriteApply = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.SAMPLEPRINTOPEN, SamplePrintOpen = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.MENU_SELECTALLIMAGE, Menu_SelectAllImage = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.MENU_UNSELECTALLIMAGE, Menu_UnselectAllImage = new UIStateWrapper(CS_UISTATE.DISABLE));
            // Custom-paper dialog keys. CUSTOM_PAPER_DLG_SIZE, added last in this group, holds the
            // CustomPaperSize property.
            _uIStateDictionary.Add(CS_UISTATE_KEY.CUSTOMPAPERDLG_ADD, CustomPaperDlg_Add = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.CUSTOMPAPERDLG_MODIFY, CustomPaperDlg_Modify = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.CUSTOMPAPERDLG_DELETE, CustomPaperDlg_Delete = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.CUSTOMPAPERDLG_PAPERNAME, CustomPaperDlg_PaperName = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.CUSTOMPAPERDLG_PAPERWIDTH, CustomPaperDlg_PaperWidth = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.CUSTOMPAPERDLG_PAPERHEIGHT, CustomPaperDlg_PaperHeight = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.CUSTOMPAPERDLG_PAPSERSIZELIST, CustomPaperSize = new UIStateWrapper(CS_UISTATE.DISABLE));
            // Roll-paper scaling keys.
            _uIStateDictionary.Add(CS_UISTATE_KEY.ROLLPAPER_ROTATE90ANGLE, RollPaperRotate90Angle = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.ROLLPAPER_SCALING, RollPaperScaling = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.ROLLPAPER_SCALETYPE, RollPaperPrintScaleType = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.ROLLPAPER_ALIGNMENT, RollPaperAlignment = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.ROLLPAPEROPTION, RollPaperOption = new UIStateWrapper(CS_UISTATE.DISABLE));
            // These three roll-paper option keys are separate from ROLLPAPER_OPTION above. Each
            // has its own wrapper and nothing here links them, so changing ROLLPAPER_OPTION leaves
            // them as they were.
            _uIStateDictionary.Add(CS_UISTATE_KEY.ROLLPAPEROPTIONDLG_ROLLPAPERWIDTH, RollPaperOption_RollPaperWidth = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.ROLLPAPEROPTIONDLG_AUTOCUT, RollPaperOption_AutoCut = new UIStateWrapper(CS_UISTATE.DISABLE));
            _uIStateDictionary.Add(CS_UISTATE_KEY.ROLLPAPEROPTIONDLG_NOSPACETOPBOTTOM, RollPaperOption_NoSpaceTopBottom = new UIStateWrapper(CS_UISTATE.DISABLE));

            // Second registry, filled the same way but with (area, window) pairs as keys.
            _uIAreaStateDictionary = new Dictionary<KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE>, UIAreaStateWrapper>();

            // Thumbnail area of the preview window, starting ENABLE like every area.
            _uIAreaStateDictionary.Add(new KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE>(CS_UIAREAKEY.THUMBNAIL, CS_WINDOWTYPE.MAIN), ThumbnailArea = new UIAreaStateWrapper(CS_UIAREASTATE.OPEN));
            _uIAreaStateDictionary.Add(new KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE>(CS_UIAREAKEY.RIGHTPANE, CS_WINDOWTYPE.MAIN), RightPaneAreaMain = new UIAreaStateWrapper(CS_UIAREASTATE.OPEN));
            _uIAreaStateDictionary.Add(new KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE>(CS_UIAREAKEY.LEFTPANE, CS_WINDOWTYPE.MAIN), LeftPaneAreaMain = new UIAreaStateWrapper(CS_UIAREASTATE.OPEN));
            _uIAreaStateDictionary.Add(new KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE>(CS_UIAREAKEY.PRINT, CS_WINDOWTYPE.MAIN), PrintPanel = new UIAreaStateWrapper(CS_UIAREASTATE.OPEN));
            _uIAreaStateDictionary.Add(new KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE>(CS_UIAREAKEY.LAYOUT, CS_WINDOWTYPE.MAIN), LayoutPanel = new UIAreaStateWrapper(CS_UIAREASTATE.OPEN));
            _uIAreaStateDictionary.Add(new KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE>(CS_UIAREAKEY.TEXT, CS_WINDOWTYPE.MAIN), TextPanel = new UIAreaStateWrapper(CS_UIAREASTATE.OPEN));
            _uIAreaStateDictionary.Add(new KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE>(CS_UIAREAKEY.COLORMANAGEMENT, CS_WINDOWTYPE.MAIN), ColorManagementPanel = new UIAreaStateWrapper(CS_UIAREASTATE.OPEN));
            // CorrectionPanelMain is registered under CORRECTION_PANEL_PATTERN for PREVIEW_WINDOW,
            // so GetAreaState(CORRECTION_PANEL_PATTERN, PREVIEW_WINDOW) reads it, while the same
            // area key with SAMPLE_PRINT_DLG reads CorrectionPanelPattern.
            _uIAreaStateDictionary.Add(new KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE>(CS_UIAREAKEY.CORRECTION, CS_WINDOWTYPE.MAIN), CorrectionPanelMain = new UIAreaStateWrapper(CS_UIAREASTATE.OPEN));
            // Same area key as RightPaneAreaMain but for SAMPLE_PRINT_DLG, so the right panes of
            // the two windows are switched independently.
            _uIAreaStateDictionary.Add(new KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE>(CS_UIAREAKEY.RIGHTPANE, CS_WINDOWTYPE.SAMPLEPRINT), RightPaneAreaPattern = new UIAreaStateWrapper(CS_UIAREASTATE.OPEN));
            _uIAreaStateDictionary.Add(new KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE>(CS_UIAREAKEY.CORRECTION, CS_WINDOWTYPE.SAMPLEPRINT), CorrectionPanelPattern = new UIAreaStateWrapper(CS_UIAREASTATE.OPEN));
            _uIAreaStateDictionary.Add(new KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE>(CS_UIAREAKEY.PATTERNPRINT, CS_WINDOWTYPE.SAMPLEPRINT), PatternPrintPanel = new UIAreaStateWrapper(CS_UIAREASTATE.OPEN));
            // Added last, but only for PREVIEW_WINDOW. Asking for FAVORITE_PANEL with
            // SAMPLE_PRINT_DLG finds no entry.
            _uIAreaStateDictionary.Add(new KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE>(CS_UIAREAKEY.FAVORITE, CS_WINDOWTYPE.MAIN), FavoritePanel = new UIAreaStateWrapper(CS_UIAREASTATE.OPEN));
        }
        /// <summary>
        /// インスタンス取得
        /// </summary>
        /// <returns></returns>
        public static UIStateManager GetManager()
        {
            // Lazy creation: the first call builds the instance, and every later call returns that
            // same object.
            if (mManager == null)
            {
                // If the constructor throws, for example on a duplicated key, the assignment never
                // happens. mManager stays null and the next call tries again.
                mManager = new UIStateManager();
            }
            return mManager;
        }
        #endregion

        #region "State"

        /// <summary>
        /// 状態設定メソッド
        /// </summary>
        /// <param name="inKey"></param>
        /// <param name="inState"></param>
        public void SetState(CS_UISTATE_KEY inKey, CS_UISTATE inState)
        {
            // The catch takes every exception, so a key missing from the dictionary or any failure
            // while setting State ends in DebugUtility.Break. The method then returns normally
            // with nothing changed.
            try
            {
                // Changes State on the wrapper already stored and leaves the wrapper reference as
                // it is, so this class raises no PropertyChanged here. The property keeps
                // returning the same object, now with the new State. Example:
                // SetState(CS_UISTATE_KEY.PREVIEW_ZOOMIN, CS_UISTATE.NORMAL) alters the object
                // that PreviewZoomIn returns.
                _uIStateDictionary[inKey].State = inState;
            }
            catch
            {
                // Reached for every failure caught above. After it returns, the caller sees no
                // error.
                DebugUtility.Break();
            }
        }

        /// <summary>
        /// 状態取得メソッド
        /// </summary>
        /// <param name="inKey"></param>
        /// <returns></returns>
        public CS_UISTATE GetState(CS_UISTATE_KEY inKey)
        {
            // Reads State from the stored wrapper. On success the catch and the fallback below are
            // skipped.
            try
            {
                return _uIStateDictionary[inKey].State;
            }
            catch
            {
                DebugUtility.Break();
            }
            // Fallback when the lookup fails. An unknown key reports ENABLE even though every
            // registered control starts DISENABLE, so a caller cannot tell a missing key from an
            // enabled control.
            return CS_UISTATE.NORMAL;
        }
        #endregion

        #region "AreaState"

        /// <summary>
        /// 状態設定メソッド
        /// </summary>
        /// <param name="inKey"></param>
        /// <param name="inState"></param>
        public void SetAreaState(CS_UIAREAKEY inKey, CS_WINDOWTYPE inWindowType, CS_UIAREASTATE inState)
        {
            // Builds a new pair from both arguments, and the struct's value equality matches it to
            // the pair stored by the constructor. Example: (MAIN_CONTROL_PANEL_RIGHT,
            // SAMPLE_PRINT_DLG) reaches RightPaneAreaPattern, while the same area key with
            // PREVIEW_WINDOW reaches RightPaneAreaMain.
            try
            {
                var key = new KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE>(inKey, inWindowType);
                // Only the wrapper stored for that exact pair changes. An area key registered for
                // one window but asked for with another, such as PATTERN_PRINT_PANEL with
                // PREVIEW_WINDOW, is not found and falls into the catch.
                _uIAreaStateDictionary[key].State = inState;
            }
            catch
            {
                // Same handling as SetState: the failure is reported to DebugUtility.Break and the
                // call returns without throwing.
                DebugUtility.Break();
            }
        }

        /// <summary>
        /// 状態取得メソッド
        /// </summary>
        /// <param name="inKey"></param>
        /// <returns></returns>
        public CS_UIAREASTATE GetAreaState(CS_UIAREAKEY inKey, CS_WINDOWTYPE inWindowType)
        {
            try
            {
                var key = new KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE>(inKey, inWindowType);
                // Reads the area's current State. The other window's entry for the same area key
                // is never consulted.
                return _uIAreaStateDictionary[key].State;
            }
            catch
            {
                DebugUtility.Break();
            }
            // Failed lookups return ENABLE, which here matches the starting state of every
            // registered area.
            return CS_UIAREASTATE.OPEN;
        }
        #endregion

        #region "プロパティ"Printer"関連"

        /// <summary>
        /// プリンターの色モード
        /// </summary>
        public UIStateWrapper ColorMode
        {
            // Assigning a new wrapper updates only the field and raises PropertyChanged with this
            // name. The dictionary still holds the previous object under
            // COLOR_MANAGEMENT_COLOR_MODE, so SetState with that key would no longer reach what
            // this property returns.
            set { this._colorMode = value; this.RaisePropertyChanged("ColorMode"); }
            get { return this._colorMode; }
        }

        /// <summary>
        /// プリンタープロファイルモード
        /// </summary>
        public UIStateWrapper PrinterProfile
        {
            // Registered under COLOR_MANAGEMENT_PRINTER_PROFILE. Bindings hear about it only when
            // the whole wrapper is replaced, not when SetState changes its State.
            set { this._printerProfile = value; this.RaisePropertyChanged("PrinterProfile"); }
            get { return this._printerProfile; }
        }

        /// <summary>
        /// 出力インテント
        /// </summary>
        public UIStateWrapper RenderingIntent
        {
            // Registered under COLOR_MANAGEMENT_RENDERING_INTENT and starts DISENABLE.
            set { this._renderingIntent = value; this.RaisePropertyChanged("RenderingIntent"); }
            get { return this._renderingIntent; }
        }

        /// <summary>
        /// 色管理モジュール
        /// </summary>
        public UIStateWrapper ColorManagementModule
        {
            // Registered under COLOR_MANAGEMENT_CMM. The key uses the short form while the
            // property spells out the name.
            set { this._colorManagementModule = value; this.RaisePropertyChanged("ColorManagementModule"); }
            get { return this._colorManagementModule; }
        }

        /// <summary>
        /// BPC
        /// </summary>
        public UIStateWrapper BlackPoint
        {
            // Registered under COLOR_MANAGEMENT_BPC.
            set { this._blackPoint = value; this.RaisePropertyChanged("BlackPoint"); }
            get { return this._blackPoint; }
        }

        /// <summary>
        /// プルーフモード
        /// </summary>
        public UIStateWrapper ProofMode
        {
            // Registered under COLOR_MANAGEMENT_PROOF_MODE, the last of the color-management keys
            // added in the constructor.
            set { this._proofMode = value; this.RaisePropertyChanged("ProofMode"); }
            get { return this._proofMode; }
        }

        /// <summary>
        /// トーンタイプ
        /// </summary>
        public UIStateWrapper ToneType
        {
            // Registered under COLOR_CORRECTION_TONE_TPYE, so SetState must use that exact
            // spelling to reach this wrapper.
            set { this._toneType = value; this.RaisePropertyChanged("ToneType"); }
            get { return this._toneType; }
        }

        /// <summary>
        /// モノクロ用コントラスト
        /// </summary>
        public UIStateWrapper MonoContrasty
        {
            // Registered under COLOR_CORRECTION_MONO_CONTRASTY, separate from the Contrast
            // wrapper.
            set { this._monoContrasty = value; this.RaisePropertyChanged("MonoContrasty"); }
            get { return this._monoContrasty; }
        }

        /// <summary>
        /// チャンネル
        /// </summary>
        public UIStateWrapper ToneCurveChannel
        {
            // Registered under COLOR_CORRECTION_TONE_CURVE_CHANNEL.
            set { this._toneCurveChannel = value; this.RaisePropertyChanged("ToneCurveChannel"); }
            get { return this._toneCurveChannel; }
        }

        /// <summary>
        /// トーンカーブコントロール
        /// </summary>
        public UIStateWrapper ToneCurveControll
        {
            // Registered under COLOR_CORRECTION_TONE_CURVE_CONTROL. The property name has a double
            // l, but the key does not.
            set { this._toneCurveControll = value; this.RaisePropertyChanged("ToneCurveControll"); }
            get { return this._toneCurveControll; }
        }

        /// <summary>
        /// XYコントロール
        /// </summary>
        public UIStateWrapper XYControll
        {
            // Registered under COLOR_CORRECTION_XY_CONTROL.
            set { this._xyControll = value; this.RaisePropertyChanged("XYControll"); }
            get { return this._xyControll; }
        }

        /// <summary>
        /// カラーキャストスイッチ
        /// </summary>
        public UIStateWrapper ColorCastSwitch
        {
            // Registered under COLOR_CORRECTION_COLOR_CAST_SWITCH. It is a separate wrapper from
            // ColorCastLevel, so switching one leaves the other unchanged.
            set { this._colorCastSwitch = value; this.RaisePropertyChanged("ColorCastSwitch"); }
            get { return this._colorCastSwitch; }
        }

        /// <summary>
        /// カラーキャスト強さ
        /// </summary>
        public UIStateWrapper ColorCastLevel
        {
            // Registered under COLOR_CORRECTION_COLOR_CAST_LEVEL. The sample-print dialog has its
            // own level wrapper under SAMPLEPRINT_COLORCASTLEVEL.
            set { this._colorCastLevel = value; this.RaisePropertyChanged("ColorCastLevel"); }
            get { return this._colorCastLevel; }
        }

        /// <summary>
        /// カラーバランス矯正
        /// </summary>
        public UIStateWrapper ColorBalance
        {
            // Registered under COLOR_CORRECTION_COLOR_BALANCE.
            set { this._colorBalance = value; this.RaisePropertyChanged("ColorBalance"); }
            get { return this._colorBalance; }
        }

        /// <summary>
        /// 明暗矯正
        /// </summary>
        public UIStateWrapper Brightness
        {
            // Registered under COLOR_CORRECTION_BRIGHTNESS.
            set { this._brightness = value; this.RaisePropertyChanged("Brightness"); }
            get { return this._brightness; }
        }

        /// <summary>
        /// コントラスト矯正
        /// </summary>
        public UIStateWrapper Contrast
        {
            // Registered under COLOR_CORRECTION_CONTRAST. MonoContrasty is kept apart under its
            // own key.
            set { this._contrast = value; this.RaisePropertyChanged("Contrast"); }
            get { return this._contrast; }
        }

        /// <summary>
        /// ハイライト
        /// </summary>
        public UIStateWrapper Highlight
        {
            // Registered under COLOR_CORRECTION_HIGHLIGHT.
            set { this._highlight = value; this.RaisePropertyChanged("Highlight"); }
            get { return this._highlight; }
        }

        /// <summary>
        /// シャドウ
        /// </summary>
        public UIStateWrapper Shadow
        {
            // Registered under COLOR_CORRECTION_SHADOW.
            set { this._shadow = value; this.RaisePropertyChanged("Shadow"); }
            get { return this._shadow; }
        }

        /// <summary>
        /// プリサンプル印刷：印刷設定の用紙サイズ
        /// </summary>
        public UIStateWrapper SamplePrintSetting_PaperSize
        {
            // Registered under SAMPLEPRINT_PAPERSIZE, the first of the sample-print keys.
            set { this._samplePrintSetting_PaperSize = value; this.RaisePropertyChanged("SamplePrintSetting_PaperSize"); }
            get { return this._samplePrintSetting_PaperSize; }
        }

        /// <summary>
        /// プリサンプル印刷：印刷設定の補正色
        /// </summary>
        public UIStateWrapper SamplePrintSetting_CorrectionColor
        {
            // Registered under SAMPLEPRINT_CORRECTIONCOLOR.
            set { this._samplePrintSetting_CorrectionColor = value; this.RaisePropertyChanged("SamplePrintSetting_CorrectionColor"); }
            get { return this._samplePrintSetting_CorrectionColor; }
        }

        /// <summary>
        /// プリサンプル印刷：印刷設定の色矯正モード
        /// </summary>
        public UIStateWrapper SamplePrintSetting_CorrectionContrast
        {
            // Registered under SAMPLEPRINT_CORRECTIONCONTRAST.
            set { this._samplePrintSetting_CorrectionContrast = value; this.RaisePropertyChanged("SamplePrintSetting_CorrectionContrast"); }
            get { return this._samplePrintSetting_CorrectionContrast; }
        }

        /// <summary>
        /// プリサンプル印刷：印刷設定のカラーバランスタイプ
        /// </summary>
        public UIStateWrapper SamplePrintSetting_BalanceType
        {
            // Registered under SAMPLEPRINT_BALANCETYPE.
            set { this._samplePrintSetting_BalanceType = value; this.RaisePropertyChanged("SamplePrintSetting_BalanceType"); }
            get { return this._samplePrintSetting_BalanceType; }
        }

        /// <summary>
        /// プリサンプル印刷：印刷設定のパターンサイズ
        /// </summary>
        public UIStateWrapper SamplePrintSetting_PatternSize
        {
            // Registered under SAMPLEPRINT_PATTERNSIZE.
            set { this._samplePrintSetting_PatternSize = value; this.RaisePropertyChanged("SamplePrintSetting_PatternSize"); }
            get { return this._samplePrintSetting_PatternSize; }
        }

        /// <summary>
        /// プリサンプル印刷：印刷設定のパラメータサイズ
        /// </summary>
        public UIStateWrapper SamplePrintSetting_ParameterSize
        {
            // Registered under SAMPLEPRINT_PARAMETERSIZE.
            set { this._samplePrintSetting_ParameterSize = value; this.RaisePropertyChanged("SamplePrintSetting_ParameterSize"); }
            get { return this._samplePrintSetting_ParameterSize; }
        }

        /// <summary>
        /// プリサンプル印刷：印刷設定のカラーキャスト：強さ
        /// </summary>
        public UIStateWrapper SamplePrintSetting_ColorCastLevel
        {
            // Registered under SAMPLEPRINT_COLORCASTLEVEL, independent of the preview window's
            // ColorCastLevel.
            set { this._samplePrintSetting_ColorCastLevel = value; this.RaisePropertyChanged("SamplePrintSetting_ColorCastLevel"); }
            get { return this._samplePrintSetting_ColorCastLevel; }
        }

        /// <summary>
        /// 印刷可能領域で印刷する場合の印刷設定→用紙サイズ：横
        /// </summary>
        public UIStateWrapper SamplePrintSettingUsingArea_Landscape
        {
            // Registered under SAMPLEPRINTUSINGAREA_LANDSCAPE. It pairs with the portrait wrapper
            // below, but nothing here keeps the two in step.
            set { this._samplePrintSettingUsingArea_Landscape = value; this.RaisePropertyChanged("SamplePrintSettingUsingArea_Landscape"); }
            get { return this._samplePrintSettingUsingArea_Landscape; }
        }

        /// <summary>
        /// 印刷可能領域で印刷する場合の印刷設定→用紙サイズ：縦
        /// </summary>
        public UIStateWrapper SamplePrintSettingUsingArea_Portrait
        {
            // Registered under SAMPLEPRINTUSINGAREA_PORTRAIT.
            set { this._samplePrintSettingUsingArea_Portrait = value; this.RaisePropertyChanged("SamplePrintSettingUsingArea_Portrait"); }
            get { return this._samplePrintSettingUsingArea_Portrait; }
        }

        /// <summary>
        /// 印刷可能領域で印刷する場合の印刷設定→用紙サイズ：拡大縮小率
        /// </summary>
        public UIStateWrapper SamplePrintSettingUsingArea_Scale
        {
            // Registered under SAMPLEPRINTUSINGAREA_SCALE. The plus and minus buttons below have
            // their own keys and wrappers.
            set { this._samplePrintSettingUsingArea_Scale = value; this.RaisePropertyChanged("SamplePrintSettingUsingArea_Scale"); }
            get { return this._samplePrintSettingUsingArea_Scale; }
        }

        /// <summary>
        /// 印刷可能領域で印刷する場合の印刷設定→用紙サイズ：拡大縮小率＋
        /// </summary>
        public UIStateWrapper SamplePrintSettingUsingArea_ScalePlus
        {
            // Registered under SAMPLEPRINTUSINGAREA_SCALEPLUS.
            set { this._samplePrintSettingUsingArea_ScalePlus = value; this.RaisePropertyChanged("SamplePrintSettingUsingArea_ScalePlus"); }
            get { return this._samplePrintSettingUsingArea_ScalePlus; }
        }

        /// <summary>
        /// 印刷可能領域で印刷する場合の印刷設定→用紙サイズ：拡大縮小率－
        /// </summary>
        public UIStateWrapper SamplePrintSettingUsingArea_ScaleMinus
        {
            // Registered under SAMPLEPRINTUSINGAREA_SCALEMINUS.
            set { this._samplePrintSettingUsingArea_ScaleMinus = value; this.RaisePropertyChanged("SamplePrintSettingUsingArea_ScaleMinus"); }
            get { return this._samplePrintSettingUsingArea_ScaleMinus; }
        }

        /// <summary>
        /// レイアウト：レイアウト　タイプ
        /// </summary>
        public UIStateWrapper LayoutType
        {
            // Registered under LAYOUT_TYPE, the first layout key added.
            set { this._layoutType = value; this.RaisePropertyChanged("LayoutType"); }
            get { return this._layoutType; }
        }

        /// <summary>
        /// レイアウト：追加ボタン
        /// </summary>
        public UIStateWrapper LayoutAdd
        {
            // Registered under LAYOUT_ADD.
            set { this._layoutAdd = value; this.RaisePropertyChanged("LayoutAdd"); }
            get { return this._layoutAdd; }
        }

        /// <summary>
        /// レイアウト：削除ボタン
        /// </summary>
        public UIStateWrapper LayoutDelete
        {
            // Registered under LAYOUT_DELETE.
            set { this._layoutDelete = value; this.RaisePropertyChanged("LayoutDelete"); }
            get { return this._layoutDelete; }
        }

        /// <summary>
        /// 用紙サイズにフィット
        /// </summary>
        public UIStateWrapper LayoutPaperSizeFit
        {
            // Registered under LAYOUT_PAPERSIZEFIT.
            set { this._layoutPaperSizeFit = value; this.RaisePropertyChanged("LayoutPaperSizeFit"); }
            get { return this._layoutPaperSizeFit; }
        }

        /// <summary>
        /// Top余白、cm
        /// </summary>
        public UIStateWrapper LayoutMarginTop
        {
            // Registered under LAYOUT_MARGIN_TOP. Each of the four margins has its own key, so
            // they can be switched one by one.
            set { this._layoutMarginTop = value; this.RaisePropertyChanged("LayoutMarginTop"); }
            get { return this._layoutMarginTop; }
        }

        /// <summary>
        /// Bottom余白、cm
        /// </summary>
        public UIStateWrapper LayoutMarginBottom
        {
            // Registered under LAYOUT_MARGIN_BOTTOM.
            set { this._layoutMarginBottom = value; this.RaisePropertyChanged("LayoutMarginBottom"); }
            get { return this._layoutMarginBottom; }
        }

        /// <summary>
        /// Left余白、cm
        /// </summary>
        public UIStateWrapper LayoutMarginLeft
        {
            // Registered under LAYOUT_MARGIN_LEFT.
            set { this._layoutMarginLeft = value; this.RaisePropertyChanged("LayoutMarginLeft"); }
            get { return this._layoutMarginLeft; }
        }

        /// <summary>
        /// Right余白、cm
        /// </summary>
        public UIStateWrapper LayoutMarginRight
        {
            // Registered under LAYOUT_MARGIN_RIGHT.
            set { this._layoutMarginRight = value; this.RaisePropertyChanged("LayoutMarginRight"); }
            get { return this._layoutMarginRight; }
        }

        /// <summary>
        /// 相対配置
        /// </summary>
        public UIStateWrapper LayoutReleativeToPaper
        {
            // Registered under LAYOUT_RELEATIVETOPAPER, spelled as the property is.
            set { this._layoutReleativeToPaper = value; this.RaisePropertyChanged("LayoutReleativeToPaper"); }
            get { return this._layoutReleativeToPaper; }
        }

        /// <summary>
        /// Index インデックス
        /// </summary>
        public UIStateWrapper LayoutIndexRow
        {
            // Registered under LAYOUT_INDEX_ROW.
            set { this._layoutIndexRow = value; this.RaisePropertyChanged("LayoutIndexRow"); }
            get { return this._layoutIndexRow; }
        }

        /// <summary>
        /// Index インデックス
        /// </summary>
        public UIStateWrapper LayoutIndexColumn
        {
            // Registered under LAYOUT_INDEX_COLUMN.
            set { this._layoutIndexColumn = value; this.RaisePropertyChanged("LayoutIndexColumn"); }
            get { return this._layoutIndexColumn; }
        }

        /// <summary>
        /// インデックス間
        /// </summary>
        public UIStateWrapper LayoutIndexSpancingHorizontal
        {
            // Registered under LAYOUT_INDEX_SPACING_HORIZONTAL. The key is spelled SPACING, unlike
            // this property.
            set { this._layoutIndexSpancingHorizontal = value; this.RaisePropertyChanged("LayoutIndexSpancingHorizontal"); }
            get { return this._layoutIndexSpancingHorizontal; }
        }

        /// <summary>
        /// インデックス間
        /// </summary>
        public UIStateWrapper LayoutIndexSpancingVertical
        {
            // Registered under LAYOUT_INDEX_SPACING_VERTICAL.
            set { this._layoutIndexSpancingVertical = value; this.RaisePropertyChanged("LayoutIndexSpancingVertical"); }
            get { return this._layoutIndexSpancingVertical; }
        }

        /// <summary>
        /// インデックス幅
        /// </summary>
        public UIStateWrapper LayoutCellWidth
        {
            // Registered under LAYOUT_CELL_WIDTH.
            set { this._layoutCellWidth = value; this.RaisePropertyChanged("LayoutCellWidth"); }
            get { return this._layoutCellWidth; }
        }

        /// <summary>
        /// インデックス高さ
        /// </summary>
        public UIStateWrapper LayoutCellHeight
        {
            // Registered under LAYOUT_CELL_HEIGHT.
            set { this._layoutCellHeight = value; this.RaisePropertyChanged("LayoutCellHeight"); }
            get { return this._layoutCellHeight; }
        }

        /// <summary>
        /// プレビュー回転角度
        /// </summary>
        public UIStateWrapper LayoutOrientation
        {
            // Registered under LAYOUT_ORIENTATION.
            set { this._layoutOrientation = value; this.RaisePropertyChanged("LayoutOrientation"); }
            get { return this._layoutOrientation; }
        }

        /// <summary>
        /// 開始位置X
        /// </summary>
        public UIStateWrapper LayoutLeft
        {
            // Registered under LAYOUT_LEFT, separate from LayoutImagePositionLeft.
            set { this._layoutLeft = value; this.RaisePropertyChanged("LayoutLeft"); }
            get { return this._layoutLeft; }
        }

        /// <summary>
        /// 開始位置Y
        /// </summary>
        public UIStateWrapper LayoutTop
        {
            // Registered under LAYOUT_TOP.
            set { this._layoutTop = value; this.RaisePropertyChanged("LayoutTop"); }
            get { return this._layoutTop; }
        }

        /// <summary>
        /// レイアウト全体の位置X
        /// </summary>
        public UIStateWrapper LayoutImagePositionLeft
        {
            // Registered under LAYOUT_IMAGEPOSITION_LEFT.
            set { this._layoutImagePositionLeft = value; this.RaisePropertyChanged("LayoutImagePositionLeft"); }
            get { return this._layoutImagePositionLeft; }
        }

        /// <summary>
        /// レイアウト全体の位置Y
        /// </summary>
        public UIStateWrapper LayoutImagePositionTop
        {
            // Registered under LAYOUT_IMAGEPOSITION_TOP.
            set { this._layoutImagePositionTop = value; this.RaisePropertyChanged("LayoutImagePositionTop"); }
            get { return this._layoutImagePositionTop; }
        }

        /// <summary>
        /// 背景を黒にする
        /// </summary>
        public UIStateWrapper LayoutOptionBackgroundBlack
        {
            // Registered under LAYOUT_OPTION_BACKGROUND_BLACK.
            set { this._layoutOptionBackgroundBlack = value; this.RaisePropertyChanged("LayoutOptionBackgroundBlack"); }
            get { return this._layoutOptionBackgroundBlack; }
        }


        /// <summary>
        /// 配置
        /// </summary>
        public UIStateWrapper LayoutAlignment
        {
            // Registered under LAYOUT_ALIGNMENT. RollPaperAlignment is a different key and
            // wrapper.
            set { this._layoutAlignment = value; this.RaisePropertyChanged("LayoutAlignment"); }
            get { return this._layoutAlignment; }
        }

        /// <summary>
        /// 罫線の表示
        /// </summary>
        public UIStateWrapper TrimmingRuleOfThirds
        {
            // Registered under TRIMMING_RULE_OF_THIRDS.
            set { this._trimmingRuleOfThirds = value; this.RaisePropertyChanged("TrimmingRuleOfThirds"); }
            get { return this._trimmingRuleOfThirds; }
        }

        /// <summary>
        /// トリミング解除
        /// </summary>
        public UIStateWrapper TrimmingClear
        {
            // Registered under TRIMMING_CLEAR.
            set { this._trimmingClear = value; this.RaisePropertyChanged("TrimmingClear"); }
            get { return this._trimmingClear; }
        }
        
        /// <summary>
        /// 間隔を空けて印刷
        /// </summary>
        public UIStateWrapper PrintOption_OnePage
        {
            // Registered under PRINTOPTION_ONE_PAGE.
            set { this._printOption_OnePage = value; this.RaisePropertyChanged("PrintOption_OnePage"); }
            get { return this._printOption_OnePage; }
        }
        
        /// <summary>
        /// 印刷枚数
        /// </summary>
        public UIStateWrapper PrintOption_NumOfCopy
        {
            // Registered under PRINTOPTION_NUM_OF_COPY.
            set { this._printOption_NumOfCopy = value; this.RaisePropertyChanged("PrintOption_NumOfCopy"); }
            get
            { return this._printOption_NumOfCopy; }
        }
        
        /// <summary>
        /// 丁合
        /// </summary>
        public UIStateWrapper PrintOption_Collate
        {
            // Registered under PRINTOPTION_COLLATE. It is independent of the copy-count wrapper,
            // so each is switched by its own key.
            set { this._printOption_Collate = value; this.RaisePropertyChanged("PrintOption_Collate"); }
            get { return this._printOption_Collate; }
        }

        /// <summary>
        /// エッジと重なりレベル
        /// </summary>
        public UIStateWrapper PrintOption_EdgeOverLevel
        {
            // Registered under PRINTOPTION_EDGE_OVER_LEVEL.
            set { this._printOption_EdgeOverLevel = value; this.RaisePropertyChanged("PrintOption_EdgeOverLevel"); }
            get { return this._printOption_EdgeOverLevel; }
        }
        
        /// <summary>
        /// 画質を優先
        /// </summary>
        public UIStateWrapper PrintOption_UseMostPrintQuality
        {
            // Registered under PRINTOPTION_USE_PRINTMOST_QUALITY.
            set { this._printOption_UseMostPrintQuality = value; this.RaisePropertyChanged("PrintOption_UseMostPrintQuality"); }
            get { return this._printOption_UseMostPrintQuality; }
        }
        
        /// <summary>
        /// すべてのダイアログを表示
        /// </summary>
        public UIStateWrapper PrintOption_DisplayAllDialogs
        {
            // Registered under PRINTOPTION_DISPLAY_ALL_DIALOGS.
            set { this._printOption_DisplayAllDialogs = value; this.RaisePropertyChanged("PrintOption_DisplayAllDialogs"); }
            get { return this._printOption_DisplayAllDialogs; }
        }

        /// <summary>
        /// 受信完了後に印刷
        /// </summary>
        public UIStateWrapper PrintOption_PrintAfterReceptionCompleted
        {
            // Registered under PRINTOPTION_PRINT_AFTER_RECEPTION_COMPLETED.
            set { this._printOption_PrintAfterReceptionCompleted = value; this.RaisePropertyChanged("PrintOption_PrintAfterReceptionCompleted"); }
            get { return this._printOption_PrintAfterReceptionCompleted; }
        }

        /// <summary>
        /// 印刷可能領域を表示する(サムネイル)
        /// </summary>
        public UIStateWrapper ExSettings_ShowPrintableArea
        {
            // Registered under EXSETTINGS_SHOW_PRINTABLE_AREA. It is a separate wrapper from the
            // preview window's PreviewTypePrintArea.
            set { this._exSettings_ShowPrintableArea = value; this.RaisePropertyChanged("ExSettings_ShowPrintableArea"); }
            get { return this._exSettings_ShowPrintableArea; }
        }
        
        /// <summary>
        /// 本来の色で表示する(サムネイル)
        /// </summary>
        public UIStateWrapper ExSettings_UseTrueColor
        {
            // Registered under EXSETTINGS_USE_TRUE_COLOR.
            set { this._exSettings_UseTrueColor = value; this.RaisePropertyChanged("ExSettings_UseTrueColor"); }
            get { return this._exSettings_UseTrueColor; }
        }
        
        /// <summary>
        /// 補正効果を表示する(サムネイル）
        /// </summary>
        public UIStateWrapper ExSettings_UseColorAdjustPreview
        {
            // Registered under EXSETTINGS_USE_COLOR_ADJUST_PREVIEW.
            set { this._exSettings_UseColorAdjustPreview = value; this.RaisePropertyChanged("ExSettings_UseColorAdjustPreview"); }
            get { return this._exSettings_UseColorAdjustPreview; }
        }

        /// <summary>
        /// 現在選択している画像のみ
        /// </summary>
        public UIStateWrapper ExSettings_OnlyCurrentImage
        {
            // Registered under EXSETTINGS_ONLY_CURRENT_IMAGE.
            set { this._exSettings_OnlyCurrentImage = value; this.RaisePropertyChanged("ExSettings_OnlyCurrentImage"); }
            get { return this._exSettings_OnlyCurrentImage; }
        }

        /// <summary>
        /// 適用プロファイルを反映する(サムネイル）
        /// </summary>
        public UIStateWrapper ExSettings_ApplyProfileToThumbnail
        {
            // Registered under EXSETTINGS_APPLY_PROFILE_TO_THUMBNAIL.
            set { this._exSettings_ApplyProfileToThumbnail = value; this.RaisePropertyChanged("ExSettings_ApplyProfileToThumbnail"); }
            get { return this._exSettings_ApplyProfileToThumbnail; }
        }

        /// <summary>
        /// 言語タイプ
        /// </summary>
        public UIStateWrapper ExSettings_LanguageType
        {
            // Registered under EXSETTINGS_LANGUAGE_TYPE. In the constructor it is added before the
            // thumbnail-profile key, which has no effect on lookup.
            set { this._exSettings_LanguageType = value; this.RaisePropertyChanged("ExSettings_LanguageType"); }
            get { return this._exSettings_LanguageType; }
        }
        
        /// <summary>
        /// カスタムプロファイルを使用：DPP
        /// </summary>
        public UIStateWrapper ExSettings_DPP_MatchingType
        {
            // Registered under EXSETTINGS_DPP_MATCHING_TYPE. The custom-path and select-path
            // wrappers below belong to the same DPP set but are switched separately.
            set { this._exSettings_DPP_MatchingType = value; this.RaisePropertyChanged("ExSettings_DPP_MatchingType"); }
            get { return this._exSettings_DPP_MatchingType; }
        }

        /// <summary>
        /// カスタムプロファイルを使用してマッチングする：DPP
        /// </summary>
        public UIStateWrapper ExSettings_DPP_MatchingCustomPath
        {
            // Registered under EXSETTINGS_DPP_MATCHING_CUSTOM_PATH.
            set { this._exSettings_DPP_MatchingCustomPath = value; this.RaisePropertyChanged("ExSettings_DPP_MatchingCustomPath"); }
            get { return this._exSettings_DPP_MatchingCustomPath; }
        }

        /// <summary>
        /// 参照ボタン：DPP
        /// </summary>
        public UIStateWrapper ExSettings_DPP_SelectCustomPath
        {
            // Registered under EXSETTINGS_DPP_SELECT_CUSTOM_PATH.
            set { this._exSettings_DPP_SelectCustomPath = value; this.RaisePropertyChanged("ExSettings_DPP_SelectCustomPath"); }
            get { return this._exSettings_DPP_SelectCustomPath; }
        }

        /// <summary>
        /// カスタムプロファイルを使用：PSCS
        /// </summary>
        public UIStateWrapper ExSettings_PSCS_MatchingType
        {
            // Registered under EXSETTINGS_PSCS_MATCHING_TYPE, the first key of the PSCS set.
            set { this._exSettings_PSCS_MatchingType = value; this.RaisePropertyChanged("ExSettings_PSCS_MatchingType"); }
            get { return this._exSettings_PSCS_MatchingType; }
        }

        /// <summary>
        /// カスタムプロファイルを使用してマッチングする　：PSCS
        /// </summary>
        public UIStateWrapper ExSettings_PSCS_MatchingCustomPath
        {
            // Registered under EXSETTINGS_PSCS_MATCHING_CUSTOM_PATH.
            set { this._exSettings_PSCS_MatchingCustomPath = value; this.RaisePropertyChanged("ExSettings_PSCS_MatchingCustomPath"); }
            get { return this._exSettings_PSCS_MatchingCustomPath; }
        }

        /// <summary>
        /// 参照ボタン：PSCS
        /// </summary>
        public UIStateWrapper ExSettings_PSCS_SelectCustomPath
        {
            // Registered under EXSETTINGS_PSCS_SELECT_CUSTOM_PATH.
            set { this._exSettings_PSCS_SelectCustomPath = value; this.RaisePropertyChanged("ExSettings_PSCS_SelectCustomPath"); }
            get { return this._exSettings_PSCS_SelectCustomPath; }
        }

        /// <summary>
        /// カスタムプロファイルを使用：PSLR
        /// </summary>
        public UIStateWrapper ExSettings_PSLR_MatchingType
        {
            // Registered under EXSETTINGS_PSLR_MATCHING_TYPE, the first key of the PSLR set.
            set { this._exSettings_PSLR_MatchingType = value; this.RaisePropertyChanged("ExSettings_PSLR_MatchingType"); }
            get { return this._exSettings_PSLR_MatchingType; }
        }

        /// <summary>
        /// カスタムプロファイルを使用してマッチングする　：PSLR
        /// </summary>
        public UIStateWrapper ExSettings_PSLR_MatchingCustomPath
        {
            // Registered under EXSETTINGS_PSLR_MATCHING_CUSTOM_PATH.
            set { this._exSettings_PSLR_MatchingCustomPath = value; this.RaisePropertyChanged("ExSettings_PSLR_MatchingCustomPath"); }
            get { return this._exSettings_PSLR_MatchingCustomPath; }
        }

        /// <summary>
        /// 参照ボタン：PSLR
        /// </summary>
        public UIStateWrapper ExSettings_PSLR_SelectCustomPath
        {
            // Registered under EXSETTINGS_PSLR_SELECT_CUSTOM_PATH.
            set { this._exSettings_PSLR_SelectCustomPath = value; this.RaisePropertyChanged("ExSettings_PSLR_SelectCustomPath"); }
            get { return this._exSettings_PSLR_SelectCustomPath; }
        }

        /// <summary>
        /// カスタムプロファイルを使用：PSE
        /// </summary>
        public UIStateWrapper ExSettings_PSE_MatchingType
        {
            // Registered under EXSETTINGS_PSE_MATCHING_TYPE, the first key of the PSE set.
            set { this._exSettings_PSE_MatchingType = value; this.RaisePropertyChanged("ExSettings_PSE_MatchingType"); }
            get { return this._exSettings_PSE_MatchingType; }
        }

        /// <summary>
        /// カスタムプロファイルを使用してマッチングする　：PSE
        /// </summary>
        public UIStateWrapper ExSettings_PSE_MatchingCustomPath
        {
            // Registered under EXSETTINGS_PSE_MATCHING_CUSTOM_PATH.
            set { this._exSettings_PSE_MatchingCustomPath = value; this.RaisePropertyChanged("ExSettings_PSE_MatchingCustomPath"); }
            get { return this._exSettings_PSE_MatchingCustomPath; }
        }

        /// <summary>
        /// 参照ボタン：PSE
        /// </summary>
        public UIStateWrapper ExSettings_PSE_SelectCustomPath
        {
            // Registered under EXSETTINGS_PSE_SELECT_CUSTOM_PATH, the last extra-settings key.
            set { this._exSettings_PSE_SelectCustomPath = value; this.RaisePropertyChanged("ExSettings_PSE_SelectCustomPath"); }
            get { return this._exSettings_PSE_SelectCustomPath; }
        }

        /// <summary>
        /// ロール紙拡大縮小印刷設定→印刷オプション：ロール紙の幅
        /// </summary>
        public UIStateWrapper RollPaperOption_RollPaperWidth
        {
            // Registered under ROLLPAPER_OPTION_ROLLPAPERWIDTH.
            set { this._rollPaperOption_RollPaperWidth = value; this.RaisePropertyChanged("RollPaperOption_RollPaperWidth"); }
            get { return this._rollPaperOption_RollPaperWidth; }
        }

        /// <summary>
        /// ロール紙拡大縮小印刷設定→印刷オプション：オートカット
        /// </summary>
        public UIStateWrapper RollPaperOption_AutoCut
        {
            // Backed by _rollPaperOption_autoCut and registered under ROLLPAPER_OPTION_AUTOCUT.
            set { this._rollPaperOption_autoCut = value; this.RaisePropertyChanged("RollPaperOption_AutoCut"); }
            get { return this._rollPaperOption_autoCut; }
        }

        /// <summary>
        /// ロール紙拡大縮小印刷設定→印刷オプション：上下の余白をつめる
        /// </summary>
        public UIStateWrapper RollPaperOption_NoSpaceTopBottom
        {
            // Registered under ROLLPAPER_OPTION_NOSPACETOPBOTTOM, the last control key the
            // constructor adds.
            set { this._rollPaperOption_noSpaceTopBottom = value; this.RaisePropertyChanged("RollPaperOption_NoSpaceTopBottom"); }
            get { return this._rollPaperOption_noSpaceTopBottom; }
        }

        #endregion

        #region "プロパティ"プレビュー"関連"

        /// <summary>
        /// プリンター一覧
        /// </summary>
        public UIStateWrapper Printer
        {
            // Registered under PRINTER_SELECT, the first key the constructor adds.
            set { this._printer = value; this.RaisePropertyChanged("Printer"); }
            get { return this._printer; }
        }
        
        /// <summary>
        /// プリンター機種ごとの印刷用紙
        /// </summary>
        public UIStateWrapper MediaUI
        {
            // Registered under PRINTER_MEDIA_TYPE.
            set { this._mediaUI = value; this.RaisePropertyChanged("MediaUI"); }
            get { return this._mediaUI; }
        }

        /// <summary>
        /// 用紙サイズ
        /// </summary>
        public UIStateWrapper PaperSizeUI
        {
            // Registered under PRINTER_PAPER_SIZE. CustomPaperSize uses a different key,
            // CUSTOM_PAPER_DLG_SIZE.
            set { this._paperSizeUI = value; this.RaisePropertyChanged("PaperSizeUI"); }
            get { return this._paperSizeUI; }
        }
        
        /// <summary>
        /// 給紙トレイ
        /// </summary>
        public UIStateWrapper PaperSourceUI
        {
            // Registered under PRINTER_PAPER_SOURCE.
            set { this._paperSourceUI = value; this.RaisePropertyChanged("PaperSourceUI"); }
            get { return this._paperSourceUI; }
        }
        
        /// <summary>
        /// 印刷品質
        /// </summary>
        public UIStateWrapper PrintQuality
        {
            // Registered under PRINTER_PAPER_PRINT_QUALITY. The custom-quality wrapper below is
            // separate, so the two can be in different states.
            set { this._printQuality = value; this.RaisePropertyChanged("PrintQuality"); }
            get { return this._printQuality; }
        }
        
        /// <summary>
        /// 印刷品質カスタム
        /// </summary>
        public UIStateWrapper CustomPrintQuality
        {
            // Registered under PRINTER_PAPER_PRINT_QUALITY_CUSTOM.
            set { this._customPrintQuality = value; this.RaisePropertyChanged("CustomPrintQuality"); }
            get { return this._customPrintQuality; }
        }
        
        /// <summary>
        /// クリアコーティング
        /// </summary>
        public UIStateWrapper ClearCoating
        {
            // Registered under PRINTER_PAPER_CLEAR_COATING_MODE.
            set
            { this._clearCoating = value; this.RaisePropertyChanged("ClearCoating"); }
            get { return this._clearCoating; }
        }
        /// <summary>
        /// ハイレベルフィルタ
        /// </summary>
        public UIStateWrapper HighLevelFilter
        {
            // Registered under PRINTER_PAPER_HIGH_LEVEL_NOISE_FILTER.
            set
            { this._highLevelFilter = value; this.RaisePropertyChanged("HighLevelFilter"); }
            get { return this._highLevelFilter; }
        }
        
        /// <summary>
        /// グレースケール
        /// </summary>
        public UIStateWrapper GrayScale
        {
            // Registered under PRINTER_PAPER_GRAY_SCALE.
            set { this._grayScale = value; this.RaisePropertyChanged("GrayScale"); }
            get { return this._grayScale; }
        }

        /// <summary>
        /// プリント設定ボタンのオンオフ状態
        /// </summary>
        public UIStateWrapper PrintSetting
        {
            // Registered under COLOR_CORRECTION_PRINT_SETTING, not under a PRINTER_ key.
            set { this._printSetting = value; this.RaisePropertyChanged("PrintSetting"); }
            get { return this._printSetting; }
        }

        /// <summary>
        /// プリントボタンのオンオフ状態
        /// </summary>
        public UIStateWrapper Print
        {
            // Registered under COLOR_CORRECTION_PRINT, so SetState must use that key to reach this
            // wrapper.
            set
            { this._print = value; this.RaisePropertyChanged("Print"); }
            get
            { return this._print; }
        }

        /// <summary>
        /// 右回転
        /// </summary>
        public UIStateWrapper ImageRotateRight
        {
            // Registered under IMAGE_ROTATE_RIGHT.
            set { this._imageRotateRight = value; this.RaisePropertyChanged("ImageRotateRight"); }
            get { return this._imageRotateRight; }
        }

        /// <summary>
        /// 左回転
        /// </summary>
        public UIStateWrapper ImageRotateLeft
        {
            // Registered under IMAGE_ROTATE_LEFT.
            set { this._imageRotateLeft = value; this.RaisePropertyChanged("ImageRotateLeft"); }
            get { return this._imageRotateLeft; }
        }

        /// <summary>
        /// ポートレイト表示
        /// </summary>
        public UIStateWrapper ImagePreviewPortrait
        {
            // Registered under IMAGE_PREVIEWPORTRAIT. Its landscape partner is a separate wrapper,
            // and nothing here keeps the two opposite.
            set { this._imagePreviewPortrait = value; this.RaisePropertyChanged("ImagePreviewPortrait"); }
            get { return this._imagePreviewPortrait; }
        }

        /// <summary>
        /// ランドスケープ表示
        /// </summary>
        public UIStateWrapper ImagePreviewLandscape
        {
            // Registered under IMAGE_PREVIEWLANDSCAPE.
            set { this._imagePreviewLandscape = value; this.RaisePropertyChanged("ImagePreviewLandscape"); }
            get { return this._imagePreviewLandscape; }
        }

        /// <summary>
        /// 印刷可能領域表示
        /// </summary>
        public UIStateWrapper PreviewTypePrintArea
        {
            // Registered under PREVIEW_TYPE_PRINTAREA.
            set { this._previewTypePrintableArea = value; this.RaisePropertyChanged("PreviewTypePrintArea"); }
            get { return this._previewTypePrintableArea; }
        }

        /// <summary>
        /// ロール紙全体表示
        /// </summary>
        public UIStateWrapper PreviewTypeRollPaper
        {
            // Registered under PREVIEW_TYPE_ROLLPAPER.
            set { this._previewTypeRollPaper = value; this.RaisePropertyChanged("PreviewTypeRollPaper"); }
            get { return this._previewTypeRollPaper; }
        }

        /// <summary>
        /// 印刷情報の位置
        /// </summary>
        public UIStateWrapper ImagePrintInfoPos
        {
            // Registered under IMAGE_PRINTINFOPOS.
            set { this._imagePrintInfoPos = value; this.RaisePropertyChanged("ImagePrintInfoPos"); }
            get { return this._imagePrintInfoPos; }
        }

        /// <summary>
        /// トリミング
        /// </summary>
        public UIStateWrapper ImageTrim
        {
            // Registered under IMAGE_TRIM. The trimming controls TrimmingRuleOfThirds and
            // TrimmingClear have their own keys.
            set { this._imageTrim = value; this.RaisePropertyChanged("ImageTrim"); }
            get { return this._imageTrim; }
        }

        /// <summary>
        /// プレビューフィット
        /// </summary>
        public UIStateWrapper PreviewFit
        {
            // Registered under PREVIEW_FIT.
            set { this._previewFit = value; this.RaisePropertyChanged("PreviewFit"); }
            get { return this._previewFit; }
        }

        /// <summary>
        /// プレビューズーム
        /// </summary>
        public UIStateWrapper PreviewZoom
        {
            // Registered under PREVIEW_ZOOM.
            set { this._previewZoom = value; this.RaisePropertyChanged("PreviewZoom"); }
            get { return this._previewZoom; }
        }

        /// <summary>
        /// プレビューズームイン
        /// </summary>
        public UIStateWrapper PreviewZoomIn
        {
            // Registered under PREVIEW_ZOOMIN.
            set { this._previewZoomIn = value; this.RaisePropertyChanged("PreviewZoomIn"); }
            get { return this._previewZoomIn; }
        }

        /// <summary>
        /// プレビューズームアウト
        /// </summary>
        public UIStateWrapper PreviewZoomOut
        {
            // Registered under PREVIEW_ZOOMOUT.
            set { this._previewZoomOut = value; this.RaisePropertyChanged("PreviewZoomOut"); }
            get { return this._previewZoomOut; }
        }

        /// <summary>
        /// 前のページ
        /// </summary>
        public UIStateWrapper PreviewPrevPage
        {
            // Registered under PREVIEW_PREVPAGE.
            set { this._previewPrevPage = value; this.RaisePropertyChanged("PreviewPrevPage"); }
            get { return this._previewPrevPage; }
        }

        /// <summary>
        /// 次のページ
        /// </summary>
        public UIStateWrapper PreviewNextPage
        {
            // Registered under PREVIEW_NEXTPAGE.
            set { this._previewNextPage = value; this.RaisePropertyChanged("PreviewNextPage"); }
            get { return this._previewNextPage; }
        }

        /// <summary>
        /// 印刷ヘッダ・フッタ設定メイン：ヘッダーテキスト使用
        /// </summary>
        public UIStateWrapper MainDlg_HeaderText_Use
        {
            // Registered under MAINDLG_HT_HEADER_USE. The header's text and dialog-button wrappers
            // are switched separately by their own keys.
            set { this._mainDlg_HeaderText_Use = value; this.RaisePropertyChanged("MainDlg_HeaderText_Use"); }
            get { return this._mainDlg_HeaderText_Use; }
        }

        /// <summary>
        /// 印刷ヘッダ・フッタ設定メイン：ヘッダーテキスト 
        /// </summary>
        public UIStateWrapper MainDlg_HeaderText_Text
        {
            // Registered under MAINDLG_HT_HEADER_TEXT.
            set { this._mainDlg_HeaderText_Text = value; this.RaisePropertyChanged("MainDlg_HeaderText_Text"); }
            get { return this._mainDlg_HeaderText_Text; }
        }

        /// <summary>
        /// 印刷ヘッダ・フッタ設定メイン：ヘッダーテキスト ボタン
        /// </summary>
        public UIStateWrapper MainDlg_HeaderText_OpenDlg
        {
            // Registered under MAINDLG_HT_HEADER_OPEN.
            set { this._mainDlg_HeaderText_OpenDlg = value; this.RaisePropertyChanged("MainDlg_HeaderText_OpenDlg"); }
            get { return this._mainDlg_HeaderText_OpenDlg; }
        }

        /// <summary>
        /// 印刷ヘッダ・フッタ設定メイン：フッタテキスト使用
        /// </summary>
        public UIStateWrapper MainDlg_FooterText_Use
        {
            // Registered under MAINDLG_HT_FOOTER_USE.
            set { this._mainDlg_FooterText_Use = value; this.RaisePropertyChanged("MainDlg_FooterText_Use"); }
            get { return this._mainDlg_FooterText_Use; }
        }

        /// <summary>
        /// 印刷ヘッダ・フッタ設定メイン：フッタテキスト
        /// </summary>
        public UIStateWrapper MainDlg_FooterText_Text
        {
            // Registered under MAINDLG_HT_FOOTER_TEXT.
            set { this._mainDlg_FooterText_Text = value; this.RaisePropertyChanged("MainDlg_FooterText_Text"); }
            get { return this._mainDlg_FooterText_Text; }
        }

        /// <summary>
        /// 印刷ヘッダ・フッタ設定メイン：フッタテキスト 用紙名などを表示
        /// </summary>
        public UIStateWrapper MainDlg_FooterText_UsePrintInfo
        {
            // Registered under MAINDLG_HT_FOOTER_PRINTINFO.
            set { this._mainDlg_FooterText_UserPrintInfo = value; this.RaisePropertyChanged("MainDlg_FooterText_UsePrintInfo"); }
            get { return this._mainDlg_FooterText_UserPrintInfo; }
        }

        /// <summary>
        /// 印刷ヘッダ・フッタ設定メイン：フッタテキスト ボタン
        /// </summary>
        public UIStateWrapper MainDlg_FooterText_OpenDlg
        {
            // Registered under MAINDLG_HT_FOOTER_OPEN.
            set { this._mainDlg_FooterText_OpenDlg = value; this.RaisePropertyChanged("MainDlg_FooterText_OpenDlg"); }
            get { return this._mainDlg_FooterText_OpenDlg; }
        }

        /// <summary>
        /// 印刷ヘッダ・フッタ設定メイン：ページ番号使用
        /// </summary>
        public UIStateWrapper MainDlg_PageText_Use
        {
            // Registered under MAINDLG_HT_PAGE_USE.
            set { this._mainDlg_PageText_Use = value; this.RaisePropertyChanged("MainDlg_PageText_Use"); }
            get { return this._mainDlg_PageText_Use; }
        }
        
        /// <summary>
        /// 印刷ヘッダ・フッタ設定メイン：ページ番号 総ページ数+記号を表示チェックボックス
        /// </summary>
        public UIStateWrapper MainDlg_PageText_UseTotalPage
        {
            // Registered under MAINDLG_HT_PAGE_USESYMBOL.
            set { this._mainDlg_PageText_UseTotalPage = value; this.RaisePropertyChanged("MainDlg_PageText_UseTotalPage"); }
            get { return this._mainDlg_PageText_UseTotalPage; }
        }
        
        /// <summary>
        /// 印刷ヘッダ・フッタ設定メイン：ページ番号 ボタン
        /// </summary>
        public UIStateWrapper MainDlg_PageText_OpenDlg
        {
            // Registered under MAINDLG_HT_PAGE_OPEN.
            set { this._mainDlg_PageText_OpenDlg = value; this.RaisePropertyChanged("MainDlg_PageText_OpenDlg"); }
            get { return this._mainDlg_PageText_OpenDlg; }
        }
        
        /// <summary>
        /// 印刷ヘッダ・フッタ設定メイン：著作権情報使用
        /// </summary>
        public UIStateWrapper MainDlg_CopyrightText_Use
        {
            set { this._mainDlg_CopyrightText_Use = value; this.RaisePropertyChanged("MainDlg_CopyrightText_Use"); }
            get { return this._mainDlg_CopyrightText_Use; }
        }

        /// <summary>
        /// 印刷ヘッダ・フッタ設定メイン：著作権情報
        /// </summary>
        public UIStateWrapper MainDlg_CopyRightText_Text
        {
            // Registered under MAINDLG_HT_COPYRIGHT_TEXT.
            set { this._mainDlg_CopyRightText_Text = value; this.RaisePropertyChanged("MainDlg_CopyRightText_Text"); }
            get { return this._mainDlg_CopyRightText_Text; }
        }
        
        /// <summary>
        /// 印刷ヘッダ・フッタ設定メイン：著作権情報 ボタン
        /// </summary>
        public UIStateWrapper MainDlg_CopyRightText_OpenDlg
        {
            // Registered under MAINDLG_HT_COPYRIGHT_OPEN.
            set { this._mainDlg_CopyRightText_OpenDlg = value; this.RaisePropertyChanged("MainDlg_CopyRightText_OpenDlg"); }
            get { return this._mainDlg_CopyRightText_OpenDlg; }
        }

        /// <summary>
        /// 印刷ヘッダ・フッタ設定メイン：写真情報使用
        /// </summary>
        public UIStateWrapper MainDlg_PhotoInfoText_Use
        {
            // Registered under MAINDLG_HT_PHOTOINFO_USE.
            set { this._mainDlg_PhotoInfoText_Use = value; this.RaisePropertyChanged("MainDlg_PhotoInfoText_Use"); }
            get { return this._mainDlg_PhotoInfoText_Use; }
        }

        /// <summary>
        /// 印刷ヘッダ・フッタ設定メイン：写真情報 ファイル名
        /// </summary>
        public UIStateWrapper MainDlg_PhotoInfoText_UseFileName
        {
            // Registered under MAINDLG_HT_PHOTOINFO_USEFILENAME.
            set { this._mainDlg_PhotoInfoText_UseFileName = value; this.RaisePropertyChanged("MainDlg_PhotoInfoText_UseFileName"); }
            get { return this._mainDlg_PhotoInfoText_UseFileName; }
        }

        /// <summary>
        /// 印刷ヘッダ・フッタ設定メイン：写真情報 ボタン
        /// </summary>
        public UIStateWrapper MainDlg_PhotoInfoText_OpenDlg
        {
            // Registered under MAINDLG_HT_PHOTOINFO_OPEN.
            set { this._mainDlg_PhotoInfoText_OpenDlg = value; this.RaisePropertyChanged("MainDlg_PhotoInfoText_OpenDlg"); }
            get { return this._mainDlg_PhotoInfoText_OpenDlg; }
        }

        /// <summary>
        /// お気に入り：追加
        /// </summary>
        public UIStateWrapper FavoriteAdd
        {
            // Registered under FAVORITE_ADD. The favorite panel's area state is kept apart in
            // FavoritePanel, so disabling the panel leaves this button's State as it is.
            set { this._favoriteAdd = value; this.RaisePropertyChanged("FavoriteAdd"); }
            get { return this._favoriteAdd; }
        }

        /// <summary>
        /// お気に入り：適用
        /// </summary>
        public UIStateWrapper FavoriteApply
        {
            // Registered under FAVORITE_APPLY.
            set { this._favoriteApply = value; this.RaisePropertyChanged("FavoriteApply"); }
            get { return this._favoriteApply; }
        }

        /// <summary>
        /// お気に入り：編集
        /// </summary>
        public UIStateWrapper FavoriteEdit
        {
            // Registered under FAVORITE_EDIT.
            set { this._favoriteEdit = value; this.RaisePropertyChanged("FavoriteEdit"); }
            get { return this._favoriteEdit; }
        }

        /// <summary>
        /// プリサンプル印刷
        /// </summary>
        public UIStateWrapper SamplePrintOpen
        {
            // Registered under SAMPLEPRINT_OPEN. It lives in the preview-window group, while the
            // sample-print settings use the other SAMPLEPRINT_ keys.
            set { this._samplePrintOpen = value; this.RaisePropertyChanged("SamplePrintOpen"); }
            get { return this._samplePrintOpen; }
        }

        /// <summary>
        /// ユーザ設定の用紙：追加
        /// </summary>
        public UIStateWrapper CustomPaperDlg_Add
        {
            // Registered under CUSTOM_PAPER_DLG_ADD.
            set { this._customPaperDlg_Add = value; this.RaisePropertyChanged("CustomPaperDlg_Add"); }
            get { return this._customPaperDlg_Add; }
        }

        /// <summary>
        /// ユーザ設定の用紙：変更
        /// </summary>
        public UIStateWrapper CustomPaperDlg_Modify
        {
            // Registered under CUSTOM_PAPER_DLG_MODIFY.
            set { this._customPaperDlg_Modify = value; this.RaisePropertyChanged("CustomPaperDlg_Modify"); }
            get { return this._customPaperDlg_Modify; }
        }

        /// <summary>
        /// ユーザ設定の用紙：削除
        /// </summary>
        public UIStateWrapper CustomPaperDlg_Delete
        {
            // Registered under CUSTOM_PAPER_DLG_DELETE.
            set { this._customPaperDlg_Delete = value; this.RaisePropertyChanged("CustomPaperDlg_Delete"); }
            get { return this._customPaperDlg_Delete; }
        }

        /// <summary>
        /// ユーザ用紙：用紙名
        /// </summary>
        public UIStateWrapper CustomPaperDlg_PaperName
        {
            // Registered under CUSTOM_PAPER_DLG_PAPERNAME.
            set { this._customPaperDlg_PaperName = value; this.RaisePropertyChanged("CustomPaperDlg_PaperName"); }
            get { return this._customPaperDlg_PaperName; }
        }

        /// <summary>
        /// ユーザ用紙：横
        /// </summary>
        public UIStateWrapper CustomPaperDlg_PaperWidth
        {
            // Registered under CUSTOM_PAPER_DLG_PAPERWIDTH.
            set { this._customPaperDlg_PaperWidth = value; this.RaisePropertyChanged("CustomPaperDlg_PaperWidth"); }
            get { return this._customPaperDlg_PaperWidth; }
        }

        /// <summary>
        /// ユーザ用紙：縦
        /// </summary>
        public UIStateWrapper CustomPaperDlg_PaperHeight
        {
            // Registered under CUSTOM_PAPER_DLG_PAPERHEIGHT.
            set { this._customPaperDlg_PaperHeight = value; this.RaisePropertyChanged("CustomPaperDlg_PaperHeight"); }
            get { return this._customPaperDlg_PaperHeight; }
        }

        /// <summary>
        /// メニュー：すべてのイメージを選択
        /// </summary>
        public UIStateWrapper Menu_SelectAllImage
        {
            // Registered under MENU_IMAGE_SELECEALLIMAGE.
            set { this._menu_SelectAllImage = value; this.RaisePropertyChanged("Menu_SelectAllImage"); }
            get { return this._menu_SelectAllImage; }
        }

        /// <summary>
        /// メニュー：すべてのイメージの選択を解除
        /// </summary>
        public UIStateWrapper Menu_UnselectAllImage
        {
            // Registered under MENU_IMAGE_UNSELECTALLIMAGE.
            set { this._menu_UnselectAllImage = value; this.RaisePropertyChanged("Menu_UnselectAllImage"); }
            get { return this._menu_UnselectAllImage; }
        }

        /// <summary>
        /// プレビューメイン：用紙サイズ
        /// </summary>
        public UIStateWrapper CustomPaperSize
        {
            // Registered under CUSTOM_PAPER_DLG_SIZE, not under PRINTER_PAPER_SIZE, which belongs
            // to PaperSizeUI.
            set { this._customPaperSize = value; this.RaisePropertyChanged("CustomPaperSize"); }
            get { return this._customPaperSize; }
        }

        #region "ロール紙設定"

        /// <summary>
        /// ロール紙拡大縮小印刷設定：時計回り90°回転
        /// </summary>
        public UIStateWrapper RollPaperRotate90Angle
        {
            // Registered under ROLLPAPER_ROTATE_90ANGLE.
            set { this._rollPaperRotate90Angle = value; this.RaisePropertyChanged("RollPaperRotate90Angle"); }
            get { return this._rollPaperRotate90Angle; }
        }

        /// <summary>
        /// ロール紙拡大縮小印刷設定：縦横印刷
        /// </summary>
        public UIStateWrapper RollPaperScaling
        {
            // Registered under ROLLPAPER_SCALING.
            set { this._rollPaperScaling = value; this.RaisePropertyChanged("RollPaperScaling"); }
            get { return this._rollPaperScaling; }
        }

        /// <summary>
        /// ロール紙拡大縮小印刷設定：拡大縮小率
        /// </summary>
        public UIStateWrapper RollPaperPrintScaleType
        {
            // Registered under ROLLPAPER_PRINTSCALETYPE.
            set { this._rollPaperPrintScaleType = value; this.RaisePropertyChanged("RollPaperPrintScaleType"); }
            get { return this._rollPaperPrintScaleType; }
        }

        /// <summary>
        /// ロール紙拡大縮小印刷設定：配置
        /// </summary>
        public UIStateWrapper RollPaperAlignment
        {
            // Registered under ROLLPAPER_ALIGNMENT.
            set { this._rollPaperAlignment = value; this.RaisePropertyChanged("RollPaperAlignment"); }
            get { return this._rollPaperAlignment; }
        }

        /// <summary>
        /// ロール紙拡大縮小印刷設定：印刷オプション
        /// </summary>
        public UIStateWrapper RollPaperOption
        {
            // Registered under ROLLPAPER_OPTION. The three RollPaperOption_ properties have their
            // own keys and do not follow this wrapper.
            set { this._rollPaperOption = value; this.RaisePropertyChanged("RollPaperOption"); }
            get { return this._rollPaperOption; }
        }

        #endregion

        #region "レイアウト設定"

        /// <summary>
        /// レイアウト→ロール設定
        /// </summary>
        public UIStateWrapper LayoutRollSetting
        {
            // Registered under LAYOUT_ROLLSETTING.
            set { this._layoutRollSetting = value; this.RaisePropertyChanged("LayoutRollSetting"); }
            get { return this._layoutRollSetting; }
        }
        #endregion
        #endregion

        #region "プロパティ"エリア"関連"

        /// <summary>
        /// サムネイルエリア
        /// </summary>
        public UIAreaStateWrapper ThumbnailArea
        {
            // Stored under (THUMBNAIL_AREA, PREVIEW_WINDOW). Replacing the wrapper here raises
            // PropertyChanged, but the dictionary keeps the old area object, so SetAreaState would
            // no longer reach the one returned here.
            set { this._thumbnailArea = value; this.RaisePropertyChanged("ThumbnailArea"); }
            get { return this._thumbnailArea; }
        }

        /// <summary>
        /// プレビューメイン：右パネル全体
        /// </summary>
        public UIAreaStateWrapper RightPaneAreaMain
        {
            // Stored under (MAIN_CONTROL_PANEL_RIGHT, PREVIEW_WINDOW).
            set { this._rightPaneAreaMain = value; this.RaisePropertyChanged("RightPaneAreaMain"); }
            get { return this._rightPaneAreaMain; }
        }
        
        /// <summary>
        /// プレビューメイン：左サムネイル折りたたみ部
        /// </summary>
        public UIAreaStateWrapper LeftPaneAreaMain
        {
            // Stored under (MAIN_CONTROL_PANEL_LEFT, PREVIEW_WINDOW).
            set { this._leftPaneAreaMain = value; this.RaisePropertyChanged("LeftPaneAreaMain"); }
            get { return this._leftPaneAreaMain; }
        }

        /// <summary>
        /// パターン印刷：右パネル全体
        /// </summary>
        public UIAreaStateWrapper RightPaneAreaPattern
        {
            // Stored under (MAIN_CONTROL_PANEL_RIGHT, SAMPLE_PRINT_DLG). The window type is what
            // separates it from RightPaneAreaMain.
            set { this._rightPaneAreaPattern = value; this.RaisePropertyChanged("RightPaneAreaPattern"); }
            get { return this._rightPaneAreaPattern; }
        }

        /// <summary>
        /// お気に入りエリア
        /// </summary>
        public UIAreaStateWrapper FavoritePanel
        {
            // Stored under (FAVORITE_PANEL, PREVIEW_WINDOW).
            set { this._favoritePanel = value; this.RaisePropertyChanged("FavoritePanel"); }
            get { return this._favoritePanel; }
        }

        /// <summary>
        /// プレビューメイン：印刷オプションパネル
        /// </summary>
        public UIAreaStateWrapper PrintPanel
        {
            // Stored under (PRINT_OPTION_PANEL, PREVIEW_WINDOW).
            set { this._printPanel = value; this.RaisePropertyChanged("PrintPanel"); }
            get { return this._printPanel; }
        }

        /// <summary>
        /// プレビューメイン：レイアウトパネル
        /// </summary>
        public UIAreaStateWrapper LayoutPanel
        {
            // Stored under (LAYOUT_PANEL, PREVIEW_WINDOW). Its State is separate from the LAYOUT_
            // control keys; changing one does not change the other here.
            set { this._layoutPanel = value; this.RaisePropertyChanged("LayoutPanel"); }
            get { return this._layoutPanel; }
        }

        /// <summary>
        /// プレビューメイン：テキストパネル
        /// </summary>
        public UIAreaStateWrapper TextPanel
        {
            // Stored under (TEXT_PANEL, PREVIEW_WINDOW).
            set { this._textPanel = value; this.RaisePropertyChanged("TextPanel"); }
            get { return this._textPanel; }
        }

        /// <summary>
        /// プレビューメイン：色管理パネル
        /// </summary>
        public UIAreaStateWrapper ColorManagementPanel
        {
            // Stored under (COLOR_MANAGEMENT_PANEL, PREVIEW_WINDOW).
            set { this._colorManagementPanel = value; this.RaisePropertyChanged("ColorManagementPanel"); }
            get { return this._colorManagementPanel; }
        }

        /// <summary>
        /// プレビューメイン関連：色調整モード拡張パネル
        /// </summary>
        public UIAreaStateWrapper CorrectionPanelMain
        {
            // Stored under (CORRECTION_PANEL_PATTERN, PREVIEW_WINDOW), so it is reached with that
            // area key, not with a key named after the main panel.
            set { this._correctionPanelMain = value; this.RaisePropertyChanged("CorrectionPanelMain"); }
            get { return this._correctionPanelMain; }
        }

        /// <summary>
        /// パターン印刷関連：調整オプションパネル
        /// </summary>
        public UIAreaStateWrapper CorrectionPanelPattern
        {
            // Stored under (CORRECTION_PANEL_PATTERN, SAMPLE_PRINT_DLG).
            set { this._correctionPanelPattern = value; this.RaisePropertyChanged("CorrectionPanelPattern"); }
            get { return this._correctionPanelPattern; }
        }

        /// <summary>
        /// パターン印刷関連：印刷設定パターンパネル
        /// </summary>
        public UIAreaStateWrapper PatternPrintPanel
        {
            // Stored under (PATTERN_PRINT_PANEL, SAMPLE_PRINT_DLG), the only window it is
            // registered for.
            set { this._patternPrintPanel = value; this.RaisePropertyChanged("PatternPrintPanel"); }
            get { return this._patternPrintPanel; }
        }

        #endregion

        #region"INotifyPropertyChangedのメンバ"
        /// <summary>
        /// プロパティが変更されたときに発生します。
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// PropertyChangedイベントを発生させます。
        /// </summary>
        /// <param name="name">変更されたプロパティの名前</param>
        protected void RaisePropertyChanged(string name)
        {
            // When no handler is attached, as during construction, the event is null and nothing
            // is raised.
            if (PropertyChanged != null)
            {
                // The sender is always this manager, and the argument carries the exact string the
                // setter passed. Bindings compare that string with the property name they watch.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

    }
}
