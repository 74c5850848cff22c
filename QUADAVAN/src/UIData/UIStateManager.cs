/*
 * Keeps one shared table of states for the plug-in's controls and panels, and exposes each entry
 * both by key and as a bindable property. The private constructor creates one UIStateWrapper per
 * control key, each starting UISTATE_ACTIVE. It also creates one UIAreaStateWrapper per pair of
 * area key and window type, each starting UIAREA_DISABLE. Every object is stored both in a
 * dictionary and in the matching property, so SetState or SetAreaState by key changes the very
 * object a view binds to through the property. Callers reach the single instance through
 * GetManager, and lookups on unregistered keys break into the debugger and fall back to a disabled
 * state.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using UI.Utility;
using CNPSPAPP;


namespace QUADAVAN.UIData
{
    /// <summary>
    /// PropertyChanged here fires only when a whole wrapper is replaced through a property setter.
    /// SetState and SetAreaState change a wrapper's State and raise nothing from this class.
    /// </summary>
    public class UIStateManager : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the handler to a local first, so a listener removed between the null test and the
        /// call cannot cause a null invocation. With no listeners, as during construction, nothing
        /// is raised.
        /// </summary>
        protected void OnPropertyChanged(string name) 
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        //------------------------------------------------------------
        //
        //
        //  シングルトン - ここから
        //
        private UIStateManager()
        {
            // Each entry below is assigned through a property setter inside the Add call, so the
            // same wrapper object lands in its backing field and in the dictionary. Dictionary.Add
            // throws on a repeated key, so each key may be registered only once in this list.
            UIStateDictionary = new Dictionary<CS_UISTATE_KEY, UIStateWrapper>();

            // Control entries begin UISTATE_ACTIVE. A caller changes one later with SetState and
            // the key used here.
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_PRINTER, Printer = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE)); 
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_MEDIATYPE, MediaUI = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_PAPERSIZE, PaperSizeUI = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_PAPERSOURCE, PaperSourceUI = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_PRINTQUALITY, PrintQuality = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_CUSTOMPRINTQUALITY, CustomPrintQuality = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_CLEARCOATING, ClearCoating = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_GRAYSCALE, GrayScale = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_COLORMODE,ColorMode = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            // PrinterProfile is registered under the COLORPROFILE key, not a key named after the
            // property.
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_COLORPROFILE, PrinterProfile = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_RENDERINGINTENT, RenderingIntent = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_COLORMANAGEMENTMODULE, ColorManagementModule = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_BLACKPOINT, BlackPoint = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_KYUANOS, Kyuanos = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_TONETYPE, ToneType = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_XYCONTROLL, XYControll = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_COLORCASTSWITCH, ColorCastSwitch = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_COLORCASTLEVEL, ColorCastLevel = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_COLORBALANCE, ColorBalance = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_BRIGHTNESS, Brightness = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_CONTRAST, Contrast = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_PRINTSETTING, PrintSetting = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_PRINT, Print = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_IMAGEROTATERIGHT, ImageRotateRight = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_IMAGEROTATELEFT, ImageRotateLeft = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_IMAGEPREVIEWPORTRAIT, ImagePreviewPortrait = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_IMAGEPREVIEWLANDSCAPE, ImagePreviewLandscape = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_IMAGEPRINTINFOPOS, ImagePrintInfoPos = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_IMAGETRIM, ImageTrim = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_PREVIEWFIT, PreviewFit = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_PREVIEWZOOMIN, PreviewZoomIn = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_PREVIEWZOOMOUT, PreviewZoomOut = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_PREVIEWPREVPAGE, PreviewPrevPage = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_PREVIEWNEXTPAGE, PreviewNextPage = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_MAINDLG_HEADERTEXT_USE, MainDlg_HeaderText_Use = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_MAINDLG_HEADERTEXT_TEXT, MainDlg_HeaderText_Text = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_MAINDLG_HEADERTEXT_OPENDLG, MainDlg_HeaderText_OpenDlg = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_MAINDLG_FOOTERTEXT_USE, MainDlg_FooterText_Use = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_MAINDLG_FOOTERTEXT_TEXT, MainDlg_FooterText_Text = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_MAINDLG_FOOTERTEXT_USEPRINTINFO, MainDlg_FooterText_UsePrintInfo = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_MAINDLG_FOOTERTEXT_OPENDLG, MainDlg_FooterText_OpenDlg = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_MAINDLG_PAGETEXT_USE, MainDlg_PageText_Use = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_MAINDLG_PAGETEXT_USETOTALPAGE, MainDlg_PageText_UseTotalPage = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_MAINDLG_PAGETEXT_OPENDLG, MainDlg_PageText_OpenDlg = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_MAINDLG_COPYRIGHTTEXT_USE, MainDlg_CopyrightText_Use = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_MAINDLG_COPYRIGHTTEXT_TEXT, MainDlg_CopyRightText_Text = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_MAINDLG_COPYRIGHTTEXT_OPENDLG, MainDlg_CopyRightText_OpenDlg = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_MAINDLG_PHOTOINFOTEXT_USE, MainDlg_PhotoInfoText_Use = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_MAINDLG_PHOTOINFOTEXT_USEFILENAME, MainDlg_PhotoInfoText_UseFileName = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_MAINDLG_PHOTOINFOTEXT_OPENDLG, MainDlg_PhotoInfoText_OpenDlg = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));

            // Layout entries: LayoutReleativeToPaper uses the LAYOUTBASEPAPER key,
            // LayoutIndexColumn uses LAYOUTCLOUMN, and the two spacing properties use the SPACING
            // keys.
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_LAYOUTTYPE, LayoutType = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_LAYOUTADD,  LayoutAdd  = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_LAYOUTDELETE, LayoutDelete= new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_LAYOUTMARGINTOP, LayoutMarginTop= new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_LAYOUTMARGINBOTTOM,LayoutMarginBottom= new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_LAYOUTMARGINLEFT, LayoutMarginLeft = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_LAYOUTMARGINRIGHT, LayoutMarginRight= new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_LAYOUTBASEPAPER,LayoutReleativeToPaper= new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_LAYOUTROW, LayoutIndexRow  = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_LAYOUTCLOUMN, LayoutIndexColumn = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_LAYOUTSPACINGHORIZONTAL, LayoutIndexSpancingHorizontal = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_LAYOUTSPACINGVERTICAL,LayoutIndexSpancingVertical= new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_LAYOUTCELLWIDTH, LayoutCellWidth = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_LAYOUTCELLHEIGHT,LayoutCellHeight= new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_LAYOUTORIENTATION, LayoutOrientation = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_LAYOUTLEFT,  LayoutLeft  = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_LAYOUTTOP,   LayoutTop   = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_LAYOUTOPTIONBACKGROUND, LayoutOptionBackgroundBlack  = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_LAYOUTALIGNMENT,LayoutAlignment= new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));

            // Sample-print settings have their own keys, separate from the main settings. For
            // example, SamplePrintSetting_ColorCastLevel does not share a state with
            // ColorCastLevel.
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_SAMPLEPRINTSETTING_PAPERSIZE, SamplePrintSetting_PaperSize = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_SAMPLEPRINTSETTING_CORRECTIONCOLOR, SamplePrintSetting_CorrectionColor = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_SAMPLEPRINTSETTING_CORRECTIONCONTRAST, SamplePrintSetting_CorrectionContrast = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_SAMPLEPRINTSETTING_BALANCETYPE, SamplePrintSetting_BalanceType = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_SAMPLEPRINTSETTING_PATTERNSIZE, SamplePrintSetting_PatternSize = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_SAMPLEPRINTSETTING_PARAMETERSIZE, SamplePrintSetting_ParameterSize = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_SAMPLEPRINTSETTING_COLORCASTLEVEL, SamplePrintSetting_ColorCastLevel = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));

            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_SAMPLEPRINTSETTINGUSINGAREA_LANDSCAPE, SamplePrintSettingUsingArea_Landscape = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_SAMPLEPRINTSETTINGUSINGAREA_PORTRAIT, SamplePrintSettingUsingArea_Portrait = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_SAMPLEPRINTSETTINGUSINGAREA_SCALE, SamplePrintSettingUsingArea_Scale = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_SAMPLEPRINTSETTINGUSINGAREA_SCALEPLUS, SamplePrintSettingUsingArea_ScalePlus = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_SAMPLEPRINTSETTINGUSINGAREA_SCALEMINUS, SamplePrintSettingUsingArea_ScaleMinus = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));

            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_TRIMMINGRULEOFTHIRDS,TrimmingRuleOfThirds= new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_TRIMMINGCLEAR, TrimmingClear = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));

            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_PRINTOPTION_ONEPAGE, PrintOption_OnePage = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_PRINTOPTION_NUMOFCOPY, PrintOption_NumOfCopy = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_PRINTOPTION_COLLATE, PrintOption_Collate = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_PRINTOPTION_EDGEOVERLEVEL, PrintOption_EdgeOverLevel = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_PRINTOPTION_USEMOSTPRINTQUALITY, PrintOption_UseMostPrintQuality = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));

            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_EXSETTINGS_SHOWPRINTABLEAREA, ExSettings_ShowPrintableArea = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_EXSETTINGS_USETRUECOLOR, ExSettings_UseTrueColor = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_EXSETTINGS_USECOLORADJUSTPREVIEW, ExSettings_UseColorAdjustPreview = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_EXSETTINGS_LANGUAGETYPE, ExSettings_LanguageType = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            // ExSettings_ApplyProfileToThumbnail is registered under USECOLORADJUSTTHUMBNAIL, so
            // code that calls SetState with that key drives this property.
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_EXSETTINGS_USECOLORADJUSTTHUMBNAIL, ExSettings_ApplyProfileToThumbnail = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_EXSETTINGS_DPP_MATCHINGTYPE, ExSettings_DPP_MatchingType = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            // The CustomPath and SelectCustomPath properties map to the MATCHING_CUSTOMPATH and
            // MATCHING_SELECTCUSTOMPATH keys. The same pattern repeats for each of the four
            // matching groups below.
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_EXSETTINGS_DPP_MATCHING_CUSTOMPATH, ExSettings_DPP_MatchingCustomPath = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_EXSETTINGS_DPP_MATCHING_SELECTCUSTOMPATH, ExSettings_DPP_SelectCustomPath = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_EXSETTINGS_PSCS_MATCHINGTYPE, ExSettings_PSCS_MatchingType = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_EXSETTINGS_PSCS_MATCHING_CUSTOMPATH, ExSettings_PSCS_MatchingCustomPath = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_EXSETTINGS_PSCS_MATCHING_SELECTCUSTOMPATH, ExSettings_PSCS_SelectCustomPath = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_EXSETTINGS_PSLR_MATCHINGTYPE, ExSettings_PSLR_MatchingType = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_EXSETTINGS_PSLR_MATCHING_CUSTOMPATH, ExSettings_PSLR_MatchingCustomPath = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_EXSETTINGS_PSLR_MATCHING_SELECTCUSTOMPATH, ExSettings_PSLR_SelectCustomPath = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_EXSETTINGS_PSE_MATCHINGTYPE, ExSettings_PSE_MatchingType = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_EXSETTINGS_PSE_MATCHING_CUSTOMPATH, ExSettings_PSE_MatchingCustomPath = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_EXSETTINGS_PSE_MATCHING_SELECTCUSTOMPATH, ExSettings_PSE_SelectCustomPath = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));

            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_FAVORITE_ADD, Favorite_Add = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_FAVORITE_DELETE, Favorite_Delete = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_FAVORITE_INFO, Favorite_Info = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));

            UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_SAMPLEPRINT_OPEN, SamplePrintOpen = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));

			UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_CUSTOMPAPERDLG_PAPERWIDTH, CustomPaperDlg_PaperWidth = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
			UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_CUSTOMPAPERDLG_PAPERHEIGHT, CustomPaperDlg_PaperHeight = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));

			
			UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_MENU_SELECTALLIMAGE, Menu_SelectAllImage = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));
			UIStateDictionary.Add(CS_UISTATE_KEY.UISTATE_KEY_MENU_UNSELECTALLIMAGE, Menu_UnselectAllImage = new UIStateWrapper(CS_UISTATE.UISTATE_ACTIVE));


            // Areas are keyed by the pair of area key and window type, so one area key can hold
            // separate states for the main and the pattern windows. KeyValuePair equality compares
            // both values, which lets a freshly built pair find the stored entry.
            UIAreaStateDictionary = new Dictionary<KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE>, UIAreaStateWrapper>();

            //サムネイル領域
            UIAreaStateDictionary.Add(new KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE>(CS_UIAREAKEY.UIAREAKEY_THUMBNAIL, CS_WINDOWTYPE.WINDOW_MAIN), ThumbnailArea = new UIAreaStateWrapper(CS_UIAREASTATE.UIAREA_DISABLE));

            //メインペイン領域
            UIAreaStateDictionary.Add(new KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE>(CS_UIAREAKEY.UIAREAKEY_RIGHTPANEAREA, CS_WINDOWTYPE.WINDOW_MAIN), RightPaneAreaMain = new UIAreaStateWrapper(CS_UIAREASTATE.UIAREA_DISABLE));
            // Main-window panels start UIAREA_DISABLE and stay so until SetAreaState enables them.
            UIAreaStateDictionary.Add(new KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE>(CS_UIAREAKEY.UIAREAKEY_PRINTPANEL, CS_WINDOWTYPE.WINDOW_MAIN), PrintPanel = new UIAreaStateWrapper(CS_UIAREASTATE.UIAREA_DISABLE));
            UIAreaStateDictionary.Add(new KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE>(CS_UIAREAKEY.UIAREAKEY_LAYOUTPANEL, CS_WINDOWTYPE.WINDOW_MAIN), LayoutPanel = new UIAreaStateWrapper(CS_UIAREASTATE.UIAREA_DISABLE));
            UIAreaStateDictionary.Add(new KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE>(CS_UIAREAKEY.UIAREAKEY_TEXTPANEL, CS_WINDOWTYPE.WINDOW_MAIN), TextPanel = new UIAreaStateWrapper(CS_UIAREASTATE.UIAREA_DISABLE));
            UIAreaStateDictionary.Add(new KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE>(CS_UIAREAKEY.UIAREAKEY_COLORMANAGEMENTPANEL, CS_WINDOWTYPE.WINDOW_MAIN), ColorManagementPanel = new UIAreaStateWrapper(CS_UIAREASTATE.UIAREA_DISABLE));
            UIAreaStateDictionary.Add(new KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE>(CS_UIAREAKEY.UIAREAKEY_CORRECTIONPANEL, CS_WINDOWTYPE.WINDOW_MAIN), CorrectionPanelMain = new UIAreaStateWrapper(CS_UIAREASTATE.UIAREA_DISABLE));
  
            //テストパターン印刷ペイン領域
            UIAreaStateDictionary.Add(new KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE>(CS_UIAREAKEY.UIAREAKEY_RIGHTPANEAREA, CS_WINDOWTYPE.WINDOW_PATTERN), RightPaneAreaPattern = new UIAreaStateWrapper(CS_UIAREASTATE.UIAREA_DISABLE));
            // The pattern window reuses the RIGHTPANEAREA and CORRECTIONPANEL area keys with
            // WINDOW_PATTERN. Their states are therefore independent of the main-window entries
            // with the same area keys.
            UIAreaStateDictionary.Add(new KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE>(CS_UIAREAKEY.UIAREAKEY_CORRECTIONPANEL, CS_WINDOWTYPE.WINDOW_PATTERN), CorrectionPanelPattern = new UIAreaStateWrapper(CS_UIAREASTATE.UIAREA_DISABLE));
            UIAreaStateDictionary.Add(new KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE>(CS_UIAREAKEY.UIAREAKEY_PATTERNPRINTPANEL, CS_WINDOWTYPE.WINDOW_PATTERN), PatternPrintPanel = new UIAreaStateWrapper(CS_UIAREASTATE.UIAREA_DISABLE));
        }

        /// <summary>
        /// The single instance; null until the first GetManager call.
        /// </summary>
        private static UIStateManager mManager = null;

        /// <summary>
        /// Creates the instance on the first call and returns that same instance on every later
        /// call.
        /// </summary>
        public static UIStateManager GetManager()
        {
            if (null == mManager)
            {
                mManager = new UIStateManager();
            }

            return mManager;
        }

        /// <summary>
        /// Writes State on the wrapper stored for the key, the same object the matching property
        /// returns. Any exception, such as KeyNotFoundException for an unregistered key, is caught:
        /// DebugUtil.Break is called and the state is left unchanged.
        /// </summary>
        public void SetState(CS_UISTATE_KEY inKey, CS_UISTATE inState)
        {
            try {
                UIStateDictionary[inKey].State = inState;  
            }
            catch {
                DebugUtil.Break();
            }
        }

        /// <summary>
        /// Returns the stored state. On an unregistered key or any other exception it calls
        /// DebugUtil.Break and reports UISTATE_DISABLE, so a missing entry reads as disabled.
        /// </summary>
        public CS_UISTATE GetState(CS_UISTATE_KEY inKey)
        {
            try {
                return UIStateDictionary[inKey].State;
            }
            catch {
                DebugUtil.Break();
                return CS_UISTATE.UISTATE_DISABLE; //仮の値
            }
        }
        
        /// <summary>
        /// Builds the same pair used at registration to find the entry. A pair never registered,
        /// such as PRINTPANEL with WINDOW_PATTERN, is caught and only triggers DebugUtil.Break.
        /// </summary>
        public void SetAreaState(CS_UIAREAKEY inKey,CS_WINDOWTYPE inWindowType, CS_UIAREASTATE inState)
        {
            try {
                KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE> KeyValue = new KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE>(inKey,inWindowType);
                UIAreaStateDictionary[KeyValue].State = inState;
            }
            catch {
                DebugUtil.Break();
            }
        }

        /// <summary>
        /// Like GetState, but for areas: an unknown pair reads as UIAREA_DISABLE after
        /// DebugUtil.Break.
        /// </summary>
        public CS_UIAREASTATE GetAreaState(CS_UIAREAKEY inKey, CS_WINDOWTYPE inWindowType)
        {
            try {
                KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE> KeyValue = new KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE>(inKey, inWindowType);
                return UIAreaStateDictionary[KeyValue].State;
            }
            catch {
                DebugUtil.Break();
                return CS_UIAREASTATE.UIAREA_DISABLE; //仮の値
            }
        }


        /// <summary>
        /// Setting any of these properties replaces only the backing field. The dictionary keeps
        /// the wrapper stored by the constructor, so after a replacement SetState and GetState with
        /// COLORMODE act on the earlier object, not the new one.
        /// </summary>
        public UIStateWrapper ColorMode
        {
            set
            {
                _ColorMode = value;
                OnPropertyChanged("ColorMode");
            }
            get
            {
                return _ColorMode;
            }
        }
        
        /// <summary>
        /// Registered under the COLORPROFILE key. SetState with that key changes the State of the
        /// object this returns.
        /// </summary>
        public UIStateWrapper PrinterProfile
        {
            set
            {
                _PrinterProfile = value;
                OnPropertyChanged("PrinterProfile");
            }
            get
            {
                return _PrinterProfile;
            }
        }

        /// <summary>
        /// Registered under RENDERINGINTENT. It starts active, like every control entry.
        /// </summary>
        public UIStateWrapper RenderingIntent
        {
            set
            {
                _RenderingIntent = value;
                OnPropertyChanged("RenderingIntent");
            }
            get
            {
                return _RenderingIntent;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under COLORMANAGEMENTMODULE.
        /// </summary>
        public UIStateWrapper ColorManagementModule
        {
            set
            {
                _ColorManagementModule = value;
                OnPropertyChanged("ColorManagementModule");
            }
            get
            {
                return _ColorManagementModule;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under BLACKPOINT. GetState(BLACKPOINT) reads the same
        /// object.
        /// </summary>
        public UIStateWrapper BlackPoint
        {
            set
            {
                _BlackPoint = value;
                OnPropertyChanged("BlackPoint");
            }
            get
            {
                return _BlackPoint;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under the KYUANOS key.
        /// </summary>
        public UIStateWrapper Kyuanos
        {
            set
            {
                _Kyuanos = value;
                OnPropertyChanged("Kyuanos");
            }
            get
            {
                return _Kyuanos;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under TONETYPE.
        /// </summary>
        public UIStateWrapper ToneType
        {
            set
            {
                _ToneType = value;
                OnPropertyChanged("ToneType");
            }
            get
            {
                return _ToneType;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under XYCONTROLL. The notification name keeps the
        /// property's spelling, which binding paths must match.
        /// </summary>
        public UIStateWrapper XYControll
        {
            set
            {
                _XYControll = value;
                OnPropertyChanged("XYControll");
            }
            get
            {
                return _XYControll;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under COLORCASTSWITCH.
        /// </summary>
        public UIStateWrapper ColorCastSwitch
        {
            set
            {
                _ColorCastSwitch = value;
                OnPropertyChanged("ColorCastSwitch");
            }
            get
            {
                return _ColorCastSwitch;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under COLORCASTLEVEL, which is independent of
        /// SamplePrintSetting_ColorCastLevel.
        /// </summary>
        public UIStateWrapper ColorCastLevel
        {
            set
            {
                _ColorCastLevel = value;
                OnPropertyChanged("ColorCastLevel");
            }
            get
            {
                return _ColorCastLevel;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under COLORBALANCE.
        /// </summary>
        public UIStateWrapper ColorBalance
        {
            set
            {
                _ColorBalance = value;
                OnPropertyChanged("ColorBalance");
            }
            get
            {
                return _ColorBalance;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under BRIGHTNESS.
        /// </summary>
        public UIStateWrapper Brightness
        {
            set
            {
                _Brightness = value;
                OnPropertyChanged("Brightness");
            }
            get
            {
                return _Brightness;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under CONTRAST, the last of the correction entries
        /// registered in the constructor.
        /// </summary>
        public UIStateWrapper Contrast
        {
            set
            {
                _Contrast = value;
                OnPropertyChanged("Contrast");
            }
            get
            {
                return _Contrast;
            }
        }


        /// <summary>
        /// Backed by the wrapper stored under SAMPLEPRINTSETTING_PAPERSIZE, independent of
        /// PaperSizeUI.
        /// </summary>
        public UIStateWrapper SamplePrintSetting_PaperSize
        {
            set
            {
                _SamplePrintSetting_PaperSize = value;
                OnPropertyChanged("SamplePrintSetting_PaperSize");
            }
            get
            {
                return _SamplePrintSetting_PaperSize;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under SAMPLEPRINTSETTING_CORRECTIONCOLOR.
        /// </summary>
        public UIStateWrapper SamplePrintSetting_CorrectionColor
        {
            set
            {
                _SamplePrintSetting_CorrectionColor = value;
                OnPropertyChanged("SamplePrintSetting_CorrectionColor");
            }
            get
            {
                return _SamplePrintSetting_CorrectionColor;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under SAMPLEPRINTSETTING_CORRECTIONCONTRAST, separate from
        /// Contrast.
        /// </summary>
        public UIStateWrapper SamplePrintSetting_CorrectionContrast
        {
            set
            {
                _SamplePrintSetting_CorrectionContrast = value;
                OnPropertyChanged("SamplePrintSetting_CorrectionContrast");
            }
            get
            {
                return _SamplePrintSetting_CorrectionContrast;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under SAMPLEPRINTSETTING_BALANCETYPE.
        /// </summary>
        public UIStateWrapper SamplePrintSetting_BalanceType
        {
            set
            {
                _SamplePrintSetting_BalanceType = value;
                OnPropertyChanged("SamplePrintSetting_BalanceType");
            }
            get
            {
                return _SamplePrintSetting_BalanceType;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under SAMPLEPRINTSETTING_PATTERNSIZE.
        /// </summary>
        public UIStateWrapper SamplePrintSetting_PatternSize
        {
            set
            {
                _SamplePrintSetting_PatternSize = value;
                OnPropertyChanged("SamplePrintSetting_PatternSize");
            }
            get
            {
                return _SamplePrintSetting_PatternSize;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under SAMPLEPRINTSETTING_PARAMETERSIZE.
        /// </summary>
        public UIStateWrapper SamplePrintSetting_ParameterSize
        {
            set
            {
                _SamplePrintSetting_ParameterSize = value;
                OnPropertyChanged("SamplePrintSetting_ParameterSize");
            }
            get
            {
                return _SamplePrintSetting_ParameterSize;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under SAMPLEPRINTSETTING_COLORCASTLEVEL. Disabling
        /// ColorCastLevel does not affect this entry.
        /// </summary>
        public UIStateWrapper SamplePrintSetting_ColorCastLevel
        {
            set
            {
                _SamplePrintSetting_ColorCastLevel = value;
                OnPropertyChanged("SamplePrintSetting_ColorCastLevel");
            }
            get
            {
                return _SamplePrintSetting_ColorCastLevel;
            }
        }
        
        /// <summary>
        /// Backed by the wrapper stored under SAMPLEPRINTSETTINGUSINGAREA_LANDSCAPE.
        /// </summary>
        public UIStateWrapper SamplePrintSettingUsingArea_Landscape
        {
            set
            {
                _SamplePrintSettingUsingArea_Landscape = value;
                OnPropertyChanged("SamplePrintSettingUsingArea_Landscape");
            }
            get
            {
                return _SamplePrintSettingUsingArea_Landscape;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under SAMPLEPRINTSETTINGUSINGAREA_PORTRAIT.
        /// </summary>
        public UIStateWrapper SamplePrintSettingUsingArea_Portrait
        {
            set
            {
                _SamplePrintSettingUsingArea_Portrait = value;
                OnPropertyChanged("SamplePrintSettingUsingArea_Portrait");
            }
            get
            {
                return _SamplePrintSettingUsingArea_Portrait;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under SAMPLEPRINTSETTINGUSINGAREA_SCALE.
        /// </summary>
        public UIStateWrapper SamplePrintSettingUsingArea_Scale
        {
            set
            {
                _SamplePrintSettingUsingArea_Scale = value;
                OnPropertyChanged("SamplePrintSettingUsingArea_Scale");
            }
            get
            {
                return _SamplePrintSettingUsingArea_Scale;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under SAMPLEPRINTSETTINGUSINGAREA_SCALEPLUS. Its state is
        /// kept apart from the Scale entry.
        /// </summary>
        public UIStateWrapper SamplePrintSettingUsingArea_ScalePlus
        {
            set
            {
                _SamplePrintSettingUsingArea_ScalePlus = value;
                OnPropertyChanged("SamplePrintSettingUsingArea_ScalePlus");
            }
            get
            {
                return _SamplePrintSettingUsingArea_ScalePlus;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under SAMPLEPRINTSETTINGUSINGAREA_SCALEMINUS.
        /// </summary>
        public UIStateWrapper SamplePrintSettingUsingArea_ScaleMinus
        {
            set
            {
                _SamplePrintSettingUsingArea_ScaleMinus = value;
                OnPropertyChanged("SamplePrintSettingUsingArea_ScaleMinus");
            }
            get
            {
                return _SamplePrintSettingUsingArea_ScaleMinus;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under LAYOUTTYPE. It holds a control state, not a layout
        /// type value.
        /// </summary>
        public UIStateWrapper LayoutType
        {
            set
            {
                _LayoutType = value;
                OnPropertyChanged("LayoutType");
            }
            get
            {
                return _LayoutType;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under LAYOUTADD.
        /// </summary>
        public UIStateWrapper LayoutAdd
        {
            set
            {
                _LayoutAdd = value;
                OnPropertyChanged("LayoutAdd");
            }
            get
            {
                return _LayoutAdd;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under LAYOUTDELETE.
        /// </summary>
        public UIStateWrapper LayoutDelete
        {
            set
            {
                _LayoutDelete = value;
                OnPropertyChanged("LayoutDelete");
            }
            get
            {
                return _LayoutDelete;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under LAYOUTMARGINTOP. Each margin side has its own entry
        /// and can be set on its own.
        /// </summary>
        public UIStateWrapper LayoutMarginTop
        {
            set
            {
                _LayoutMarginTop = value;
                OnPropertyChanged("LayoutMarginTop");
            }
            get
            {
                return _LayoutMarginTop;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under LAYOUTMARGINBOTTOM.
        /// </summary>
        public UIStateWrapper LayoutMarginBottom
        {
            set
            {
                _LayoutMarginBottom = value;
                OnPropertyChanged("LayoutMarginBottom");
            }
            get
            {
                return _LayoutMarginBottom;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under LAYOUTMARGINLEFT.
        /// </summary>
        public UIStateWrapper LayoutMarginLeft
        {
            set
            {
                _LayoutMarginLeft = value;
                OnPropertyChanged("LayoutMarginLeft");
            }
            get
            {
                return _LayoutMarginLeft;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under LAYOUTMARGINRIGHT.
        /// </summary>
        public UIStateWrapper LayoutMarginRight
        {
            set
            {
                _LayoutMarginRight = value;
                OnPropertyChanged("LayoutMarginRight");
            }
            get
            {
                return _LayoutMarginRight;
            }
        }

        /// <summary>
        /// Registered under LAYOUTBASEPAPER, so SetState with that key, not one named after this
        /// property, drives it.
        /// </summary>
        public UIStateWrapper LayoutReleativeToPaper
        {
            set
            {
                _LayoutReleativeToPaper = value;
                OnPropertyChanged("LayoutReleativeToPaper");
            }
            get
            {
                return _LayoutReleativeToPaper;
            }
        }

        /// <summary>
        /// Registered under LAYOUTROW.
        /// </summary>
        public UIStateWrapper LayoutIndexRow
        {
            set
            {
                _LayoutIndexRow = value;
                OnPropertyChanged("LayoutIndexRow");
            }
            get
            {
                return _LayoutIndexRow;
            }
        }

        /// <summary>
        /// Registered under the LAYOUTCLOUMN key, spelled as it stands.
        /// </summary>
        public UIStateWrapper LayoutIndexColumn
        {
            set
            {
                _LayoutIndexColumn = value;
                OnPropertyChanged("LayoutIndexColumn");
            }
            get
            {
                return _LayoutIndexColumn;
            }
        }

        /// <summary>
        /// Registered under LAYOUTSPACINGHORIZONTAL. The notification uses the property's own
        /// spelling, Spancing.
        /// </summary>
        public UIStateWrapper LayoutIndexSpancingHorizontal
        {
            set
            {
                _LayoutIndexSpancingHorizontal = value;
                OnPropertyChanged("LayoutIndexSpancingHorizontal");
            }
            get
            {
                return _LayoutIndexSpancingHorizontal;
            }
        }

        /// <summary>
        /// Registered under LAYOUTSPACINGVERTICAL.
        /// </summary>
        public UIStateWrapper LayoutIndexSpancingVertical
        {
            set
            {
                _LayoutIndexSpancingVertical = value;
                OnPropertyChanged("LayoutIndexSpancingVertical");
            }
            get
            {
                return _LayoutIndexSpancingVertical;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under LAYOUTCELLWIDTH.
        /// </summary>
        public UIStateWrapper LayoutCellWidth
        {
            set
            {
                _LayoutCellWidth = value;
                OnPropertyChanged("LayoutCellWidth");
            }
            get
            {
                return _LayoutCellWidth;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under LAYOUTCELLHEIGHT.
        /// </summary>
        public UIStateWrapper LayoutCellHeight
        {
            set
            {
                _LayoutCellHeight = value;
                OnPropertyChanged("LayoutCellHeight");
            }
            get
            {
                return _LayoutCellHeight;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under LAYOUTORIENTATION.
        /// </summary>
        public UIStateWrapper LayoutOrientation
        {
            set
            {
                _LayoutOrientation = value;
                OnPropertyChanged("LayoutOrientation");
            }
            get
            {
                return _LayoutOrientation;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under LAYOUTLEFT, which is independent of LayoutMarginLeft.
        /// </summary>
        public UIStateWrapper LayoutLeft
        {
            set
            {
                _LayoutLeft = value;
                OnPropertyChanged("LayoutLeft");
            }
            get
            {
                return _LayoutLeft;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under LAYOUTTOP.
        /// </summary>
        public UIStateWrapper LayoutTop
        {
            set
            {
                _LayoutTop = value;
                OnPropertyChanged("LayoutTop");
            }
            get
            {
                return _LayoutTop;
            }
        }

        /// <summary>
        /// Registered under LAYOUTOPTIONBACKGROUND.
        /// </summary>
        public UIStateWrapper LayoutOptionBackgroundBlack
        {
            set
            {
                _LayoutOptionBackgroundBlack = value;
                OnPropertyChanged("LayoutOptionBackgroundBlack");
            }
            get
            {
                return _LayoutOptionBackgroundBlack;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under LAYOUTALIGNMENT, the last layout entry registered.
        /// </summary>
        public UIStateWrapper LayoutAlignment
        {
            set
            {
                _LayoutAlignment = value;
                OnPropertyChanged("LayoutAlignment");
            }
            get
            {
                return _LayoutAlignment;
            }
        }
   
        /// <summary>
        /// Backed by the wrapper stored under TRIMMINGRULEOFTHIRDS.
        /// </summary>
        public UIStateWrapper TrimmingRuleOfThirds
        {
            set
            {
                _TrimmingRuleOfThirds = value;
                OnPropertyChanged("TrimmingRuleOfThirds");
            }
            get
            {
                return _TrimmingRuleOfThirds;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under TRIMMINGCLEAR, which is independent of ImageTrim.
        /// </summary>
        public UIStateWrapper TrimmingClear
        {
            set
            {
                _TrimmingClear = value;
                OnPropertyChanged("TrimmingClear");
            }
            get
            {
                return _TrimmingClear;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under PRINTOPTION_ONEPAGE.
        /// </summary>
        public UIStateWrapper PrintOption_OnePage
        {
            set
            {
                _PrintOption_OnePage = value;
                OnPropertyChanged("PrintOption_OnePage");
            }
            get
            {
                return _PrintOption_OnePage;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under PRINTOPTION_NUMOFCOPY.
        /// </summary>
        public UIStateWrapper PrintOption_NumOfCopy
        {
            set
            {
                _PrintOption_NumOfCopy = value;
                OnPropertyChanged("PrintOption_NumOfCopy");
            }
            get
            {
                return _PrintOption_NumOfCopy;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under PRINTOPTION_COLLATE.
        /// </summary>
        public UIStateWrapper PrintOption_Collate
        {
            set
            {
                _PrintOption_Collate = value;
                OnPropertyChanged("PrintOption_Collate");
            }
            get
            {
                return _PrintOption_Collate;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under PRINTOPTION_EDGEOVERLEVEL.
        /// </summary>
        public UIStateWrapper PrintOption_EdgeOverLevel
        {
            set
            {
                _PrintOption_EdgeOverLevel = value;
                OnPropertyChanged("PrintOption_EdgeOverLevel");
            }
            get
            {
                return _PrintOption_EdgeOverLevel;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under PRINTOPTION_USEMOSTPRINTQUALITY, which is separate
        /// from PrintQuality.
        /// </summary>
        public UIStateWrapper PrintOption_UseMostPrintQuality
        {
            set
            {
                _PrintOption_UseMostPrintQuality = value;
                OnPropertyChanged("PrintOption_UseMostPrintQuality");
            }
            get
            {
                return _PrintOption_UseMostPrintQuality;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under EXSETTINGS_SHOWPRINTABLEAREA.
        /// </summary>
        public UIStateWrapper ExSettings_ShowPrintableArea
        {
            set
            {
                _ExSettings_ShowPrintableArea = value;
                OnPropertyChanged("ExSettings_ShowPrintableArea");
            }
            get
            {
                return _ExSettings_ShowPrintableArea;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under EXSETTINGS_USETRUECOLOR.
        /// </summary>
        public UIStateWrapper ExSettings_UseTrueColor
        {
            set
            {
                _ExSettings_UseTrueColor = value;
                OnPropertyChanged("ExSettings_UseTrueColor");
            }
            get
            {
                return _ExSettings_UseTrueColor;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under EXSETTINGS_USECOLORADJUSTPREVIEW.
        /// </summary>
        public UIStateWrapper ExSettings_UseColorAdjustPreview
        {
            set
            {
                _ExSettings_UseColorAdjustPreview = value;
                OnPropertyChanged("ExSettings_UseColorAdjustPreview");
            }
            get
            {
                return _ExSettings_UseColorAdjustPreview;
            }
        }

        /// <summary>
        /// Registered under EXSETTINGS_USECOLORADJUSTTHUMBNAIL, whose name differs from this
        /// property's, so search by key when tracing callers.
        /// </summary>
        public UIStateWrapper ExSettings_ApplyProfileToThumbnail
        {
            set
            {
                _ExSettings_ApplyProfileToThumbnail = value;
                OnPropertyChanged("ExSettings_ApplyProfileToThumbnail");
            }
            get
            {
                return _ExSettings_ApplyProfileToThumbnail;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under EXSETTINGS_LANGUAGETYPE.
        /// </summary>
        public UIStateWrapper ExSettings_LanguageType
        {
            set
            {
                _ExSettings_LanguageType = value;
                OnPropertyChanged("ExSettings_LanguageType");
            }
            get
            {
                return _ExSettings_LanguageType;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under EXSETTINGS_DPP_MATCHINGTYPE. Each matching group
        /// below has its own three entries.
        /// </summary>
        public UIStateWrapper ExSettings_DPP_MatchingType
        {
            set
            {
                _ExSettings_DPP_MatchingType = value;
                OnPropertyChanged("ExSettings_DPP_MatchingType");
            }
            get
            {
                return _ExSettings_DPP_MatchingType;
            }
        }

        /// <summary>
        /// Registered under EXSETTINGS_DPP_MATCHING_CUSTOMPATH.
        /// </summary>
        public UIStateWrapper ExSettings_DPP_MatchingCustomPath
        {
            set
            {
                _ExSettings_DPP_MatchingCustomPath = value;
                OnPropertyChanged("ExSettings_DPP_MatchingCustomPath");
            }
            get
            {
                return _ExSettings_DPP_MatchingCustomPath;
            }
        }

        /// <summary>
        /// Registered under EXSETTINGS_DPP_MATCHING_SELECTCUSTOMPATH, which has the MATCHING part
        /// that the property name lacks.
        /// </summary>
        public UIStateWrapper ExSettings_DPP_SelectCustomPath
        {
            set
            {
                _ExSettings_DPP_SelectCustomPath = value;
                OnPropertyChanged("ExSettings_DPP_SelectCustomPath");
            }
            get
            {
                return _ExSettings_DPP_SelectCustomPath;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under EXSETTINGS_PSCS_MATCHINGTYPE.
        /// </summary>
        public UIStateWrapper ExSettings_PSCS_MatchingType
        {
            set
            {
                _ExSettings_PSCS_MatchingType = value;
                OnPropertyChanged("ExSettings_PSCS_MatchingType");
            }
            get
            {
                return _ExSettings_PSCS_MatchingType;
            }
        }

        /// <summary>
        /// Registered under EXSETTINGS_PSCS_MATCHING_CUSTOMPATH.
        /// </summary>
        public UIStateWrapper ExSettings_PSCS_MatchingCustomPath
        {
            set
            {
                _ExSettings_PSCS_MatchingCustomPath = value;
                OnPropertyChanged("ExSettings_PSCS_MatchingCustomPath");
            }
            get
            {
                return _ExSettings_PSCS_MatchingCustomPath;
            }
        }

        /// <summary>
        /// Registered under EXSETTINGS_PSCS_MATCHING_SELECTCUSTOMPATH.
        /// </summary>
        public UIStateWrapper ExSettings_PSCS_SelectCustomPath
        {
            set
            {
                _ExSettings_PSCS_SelectCustomPath = value;
                OnPropertyChanged("ExSettings_PSCS_SelectCustomPath");
            }
            get
            {
                return _ExSettings_PSCS_SelectCustomPath;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under EXSETTINGS_PSLR_MATCHINGTYPE.
        /// </summary>
        public UIStateWrapper ExSettings_PSLR_MatchingType
        {
            set
            {
                _ExSettings_PSLR_MatchingType = value;
                OnPropertyChanged("ExSettings_PSLR_MatchingType");
            }
            get
            {
                return _ExSettings_PSLR_MatchingType;
            }
        }

        /// <summary>
        /// Registered under EXSETTINGS_PSLR_MATCHING_CUSTOMPATH.
        /// </summary>
        public UIStateWrapper ExSettings_PSLR_MatchingCustomPath
        {
            set
            {
                _ExSettings_PSLR_MatchingCustomPath = value;
                OnPropertyChanged("ExSettings_PSLR_MatchingCustomPath");
            }
            get
            {
                return _ExSettings_PSLR_MatchingCustomPath;
            }
        }

        /// <summary>
        /// Registered under EXSETTINGS_PSLR_MATCHING_SELECTCUSTOMPATH.
        /// </summary>
        public UIStateWrapper ExSettings_PSLR_SelectCustomPath
        {
            set
            {
                _ExSettings_PSLR_SelectCustomPath = value;
                OnPropertyChanged("ExSettings_PSLR_SelectCustomPath");
            }
            get
            {
                return _ExSettings_PSLR_SelectCustomPath;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under EXSETTINGS_PSE_MATCHINGTYPE.
        /// </summary>
        public UIStateWrapper ExSettings_PSE_MatchingType
        {
            set
            {
                _ExSettings_PSE_MatchingType = value;
                OnPropertyChanged("ExSettings_PSE_MatchingType");
            }
            get
            {
                return _ExSettings_PSE_MatchingType;
            }
        }

        /// <summary>
        /// Registered under EXSETTINGS_PSE_MATCHING_CUSTOMPATH.
        /// </summary>
        public UIStateWrapper ExSettings_PSE_MatchingCustomPath
        {
            set
            {
                _ExSettings_PSE_MatchingCustomPath = value;
                OnPropertyChanged("ExSettings_PSE_MatchingCustomPath");
            }
            get
            {
                return _ExSettings_PSE_MatchingCustomPath;
            }
        }

        /// <summary>
        /// Registered under EXSETTINGS_PSE_MATCHING_SELECTCUSTOMPATH, the last of the
        /// extra-settings entries.
        /// </summary>
        public UIStateWrapper ExSettings_PSE_SelectCustomPath
        {
            set
            {
                _ExSettings_PSE_SelectCustomPath = value;
                OnPropertyChanged("ExSettings_PSE_SelectCustomPath");
            }
            get
            {
                return _ExSettings_PSE_SelectCustomPath;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under PRINTER, the first entry the constructor registers.
        /// </summary>
        public UIStateWrapper Printer
        {
            set
            {
                _Printer = value;
                OnPropertyChanged("Printer");
            }
            get
            {
                return _Printer;
            }
        } 

        /// <summary>
        /// Registered under MEDIATYPE.
        /// </summary>
        public UIStateWrapper MediaUI
        {
            set
            {
                _MediaUI = value;
                OnPropertyChanged("MediaUI");
            }
            get
            {
                return _MediaUI;
            }
        }


        /// <summary>
        /// Registered under PAPERSIZE, which is independent of SamplePrintSetting_PaperSize and of
        /// the custom paper dialog entries.
        /// </summary>
        public UIStateWrapper PaperSizeUI
        {
            set
            {
                _PaperSizeUI = value;
                OnPropertyChanged("PaperSizeUI");
            }
            get
            {
                return _PaperSizeUI;
            }
        }


        /// <summary>
        /// Registered under PAPERSOURCE.
        /// </summary>
        public UIStateWrapper PaperSourceUI
        {
            set
            {
                _PaperSourceUI = value;
                OnPropertyChanged("PaperSourceUI");
            }
            get
            {
                return _PaperSourceUI;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under PRINTQUALITY.
        /// </summary>
        public UIStateWrapper PrintQuality
        {
            set
            {
                _PrintQuality = value;
                OnPropertyChanged("PrintQuality");
            }
            get
            {
                return _PrintQuality;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under CUSTOMPRINTQUALITY. Disabling PrintQuality leaves
        /// this entry as it is.
        /// </summary>
        public UIStateWrapper CustomPrintQuality
        {
            set
            {
                _CustomPrintQuality = value;
                OnPropertyChanged("CustomPrintQuality");
            }
            get
            {
                return _CustomPrintQuality;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under CLEARCOATING.
        /// </summary>
        public UIStateWrapper ClearCoating
        {
            set
            {
                _ClearCoating = value;
                OnPropertyChanged("ClearCoating");
            }
            get
            {
                return _ClearCoating;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under GRAYSCALE.
        /// </summary>
        public UIStateWrapper GrayScale
        {
            set
            {
                _GrayScale = value;
                OnPropertyChanged("GrayScale");
            }
            get
            {
                return _GrayScale;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under PRINTSETTING.
        /// </summary>
        public UIStateWrapper PrintSetting
        {
            set
            {
                _PrintSetting = value;
                OnPropertyChanged("PrintSetting");
            }
            get
            {
                return _PrintSetting;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under PRINT, which is distinct from PrintSetting and from
        /// the PRINTPANEL area state.
        /// </summary>
        public UIStateWrapper Print
        {
            set
            {
                _Print = value;
                OnPropertyChanged("Print");
            }
            get
            {
                return _Print;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under IMAGEROTATERIGHT. Each rotate direction has its own
        /// entry.
        /// </summary>
        public UIStateWrapper ImageRotateRight
        {
            set
            {
                _ImageRotateRight = value;
                OnPropertyChanged("ImageRotateRight");
            }
            get
            {
                return _ImageRotateRight;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under IMAGEROTATELEFT.
        /// </summary>
        public UIStateWrapper ImageRotateLeft
        {
            set
            {
                _ImageRotateLeft = value;
                OnPropertyChanged("ImageRotateLeft");
            }
            get
            {
                return _ImageRotateLeft;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under IMAGEPREVIEWPORTRAIT.
        /// </summary>
        public UIStateWrapper ImagePreviewPortrait
        {
            set
            {
                _ImagePreviewPortrait = value;
                OnPropertyChanged("ImagePreviewPortrait");
            }
            get
            {
                return _ImagePreviewPortrait;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under IMAGEPREVIEWLANDSCAPE.
        /// </summary>
        public UIStateWrapper ImagePreviewLandscape
        {
            set
            {
                _ImagePreviewLandscape = value;
                OnPropertyChanged("ImagePreviewLandscape");
            }
            get
            {
                return _ImagePreviewLandscape;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under IMAGEPRINTINFOPOS.
        /// </summary>
        public UIStateWrapper ImagePrintInfoPos
        {
            set
            {
                _ImagePrintInfoPos = value;
                OnPropertyChanged("ImagePrintInfoPos");
            }
            get
            {
                return _ImagePrintInfoPos;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under IMAGETRIM.
        /// </summary>
        public UIStateWrapper ImageTrim
        {
            set
            {
                _ImageTrim = value;
                OnPropertyChanged("ImageTrim");
            }
            get
            {
                return _ImageTrim;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under PREVIEWFIT.
        /// </summary>
        public UIStateWrapper PreviewFit
        {
            set
            {
                _PreviewFit = value;
                OnPropertyChanged("PreviewFit");
            }
            get
            {
                return _PreviewFit;
            }
        }
        /// <summary>
        /// Backed by the wrapper stored under PREVIEWZOOMIN.
        /// </summary>
        public UIStateWrapper PreviewZoomIn
        {
            set
            {
                _PreviewZoomIn = value;
                OnPropertyChanged("PreviewZoomIn");
            }
            get
            {
                return _PreviewZoomIn;
            }
        }
        /// <summary>
        /// Backed by the wrapper stored under PREVIEWZOOMOUT.
        /// </summary>
        public UIStateWrapper PreviewZoomOut
        {
            set
            {
                _PreviewZoomOut = value;
                OnPropertyChanged("PreviewZoomOut");
            }
            get
            {
                return _PreviewZoomOut;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under PREVIEWPREVPAGE.
        /// </summary>
        public UIStateWrapper PreviewPrevPage
        {
            set
            {
                _PreviewPrevPage = value;
                OnPropertyChanged("PreviewPrevPage");
            }
            get
            {
                return _PreviewPrevPage;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under PREVIEWNEXTPAGE.
        /// </summary>
        public UIStateWrapper PreviewNextPage
        {
            set
            {
                _PreviewNextPage = value;
                OnPropertyChanged("PreviewNextPage");
            }
            get
            {
                return _PreviewNextPage;
            }
        }

        public UIStateWrapper MainDlg_HeaderText_Use
        {
            set
            {
                _MainDlg_HeaderText_Use = value;
                OnPropertyChanged("MainDlg_HeaderText_Use");
            }
            get
            {
                return _MainDlg_HeaderText_Use;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under MAINDLG_HEADERTEXT_TEXT.
        /// </summary>
        public UIStateWrapper MainDlg_HeaderText_Text
        {
            set
            {
                _MainDlg_HeaderText_Text = value;
                OnPropertyChanged("MainDlg_HeaderText_Text");
            }
            get
            {
                return _MainDlg_HeaderText_Text;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under MAINDLG_HEADERTEXT_OPENDLG.
        /// </summary>
        public UIStateWrapper MainDlg_HeaderText_OpenDlg
        {
            set
            {
                _MainDlg_HeaderText_OpenDlg = value;
                OnPropertyChanged("MainDlg_HeaderText_OpenDlg");
            }
            get
            {
                return _MainDlg_HeaderText_OpenDlg;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under MAINDLG_FOOTERTEXT_USE.
        /// </summary>
        public UIStateWrapper MainDlg_FooterText_Use
        {
            set
            {
                _MainDlg_FooterText_Use = value;
                OnPropertyChanged("MainDlg_FooterText_Use");
            }
            get
            {
                return _MainDlg_FooterText_Use;
            }
        }


        /// <summary>
        /// Backed by the wrapper stored under MAINDLG_FOOTERTEXT_TEXT.
        /// </summary>
        public UIStateWrapper MainDlg_FooterText_Text
        {
            set
            {
                _MainDlg_FooterText_Text = value;
                OnPropertyChanged("MainDlg_FooterText_Text");
            }
            get
            {
                return _MainDlg_FooterText_Text;
            }
        }

        /// <summary>
        /// Registered under MAINDLG_FOOTERTEXT_USEPRINTINFO. The backing field is spelled
        /// UserPrintInfo, but the notification uses the property name, which is what bindings
        /// listen for.
        /// </summary>
        public UIStateWrapper MainDlg_FooterText_UsePrintInfo
        {
            set
            {
                _MainDlg_FooterText_UserPrintInfo = value;
                OnPropertyChanged("MainDlg_FooterText_UsePrintInfo");
            }
            get
            {
                return _MainDlg_FooterText_UserPrintInfo;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under MAINDLG_FOOTERTEXT_OPENDLG.
        /// </summary>
        public UIStateWrapper MainDlg_FooterText_OpenDlg
        {
            set
            {
                _MainDlg_FooterText_OpenDlg = value;
                OnPropertyChanged("MainDlg_FooterText_OpenDlg");
            }
            get
            {
                return _MainDlg_FooterText_OpenDlg;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under MAINDLG_PAGETEXT_USE.
        /// </summary>
        public UIStateWrapper MainDlg_PageText_Use
        {
            set
            {
                _MainDlg_PageText_Use = value;
                OnPropertyChanged("MainDlg_PageText_Use");
            }
            get
            {
                return _MainDlg_PageText_Use;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under MAINDLG_PAGETEXT_USETOTALPAGE.
        /// </summary>
        public UIStateWrapper MainDlg_PageText_UseTotalPage
        {
            set
            {
                _MainDlg_PageText_UseTotalPage = value;
                OnPropertyChanged("MainDlg_PageText_UseTotalPage");
            }
            get
            {
                return _MainDlg_PageText_UseTotalPage;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under MAINDLG_PAGETEXT_OPENDLG.
        /// </summary>
        public UIStateWrapper MainDlg_PageText_OpenDlg
        {
            set
            {
                _MainDlg_PageText_OpenDlg = value;
                OnPropertyChanged("MainDlg_PageText_OpenDlg");
            }
            get
            {
                return _MainDlg_PageText_OpenDlg;
            }
        }

        public UIStateWrapper MainDlg_CopyrightText_Use
        {
            set
            {
                _MainDlg_CopyrightText_Use = value;
                OnPropertyChanged("MainDlg_CopyrightText_Use");
            }
            get
            {
                return _MainDlg_CopyrightText_Use;
            }
        }

        /// <summary>
        /// Registered under MAINDLG_COPYRIGHTTEXT_TEXT.
        /// </summary>
        public UIStateWrapper MainDlg_CopyRightText_Text
        {
            set
            {
                _MainDlg_CopyRightText_Text = value;
                OnPropertyChanged("MainDlg_CopyRightText_Text");
            }
            get
            {
                return _MainDlg_CopyRightText_Text;
            }
        }

        /// <summary>
        /// Registered under MAINDLG_COPYRIGHTTEXT_OPENDLG.
        /// </summary>
        public UIStateWrapper MainDlg_CopyRightText_OpenDlg
        {
            set
            {
                _MainDlg_CopyRightText_OpenDlg = value;
                OnPropertyChanged("MainDlg_CopyRightText_OpenDlg");
            }
            get
            {
                return _MainDlg_CopyRightText_OpenDlg;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under MAINDLG_PHOTOINFOTEXT_USE.
        /// </summary>
        public UIStateWrapper MainDlg_PhotoInfoText_Use
        {
            set
            {
                _MainDlg_PhotoInfoText_Use = value;
                OnPropertyChanged("MainDlg_PhotoInfoText_Use");
            }
            get
            {
                return _MainDlg_PhotoInfoText_Use;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under MAINDLG_PHOTOINFOTEXT_USEFILENAME.
        /// </summary>
        public UIStateWrapper MainDlg_PhotoInfoText_UseFileName
        {
            set
            {
                _MainDlg_PhotoInfoText_UseFileName = value;
                OnPropertyChanged("MainDlg_PhotoInfoText_UseFileName");
            }
            get
            {
                return _MainDlg_PhotoInfoText_UseFileName;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under MAINDLG_PHOTOINFOTEXT_OPENDLG.
        /// </summary>
        public UIStateWrapper MainDlg_PhotoInfoText_OpenDlg
        {
            set
            {
                _MainDlg_PhotoInfoText_OpenDlg = value;
                OnPropertyChanged("MainDlg_PhotoInfoText_OpenDlg");
            }
            get
            {
                return _MainDlg_PhotoInfoText_OpenDlg;
            }
        }

        /// <summary>
        /// Registered under FAVORITE_ADD, with backing field _FavoriteAdd. The notified name keeps
        /// the underscore of the property.
        /// </summary>
        public UIStateWrapper Favorite_Add
        {
            set
            {
                _FavoriteAdd = value;
                OnPropertyChanged("Favorite_Add");
            }
            get
            {
                return _FavoriteAdd;
            }
        }

        /// <summary>
        /// Registered under FAVORITE_DELETE, with backing field _FavoriteDelete.
        /// </summary>
        public UIStateWrapper Favorite_Delete
        {
            set
            {
                _FavoriteDelete = value;
                OnPropertyChanged("Favorite_Delete");
            }
            get
            {
                return _FavoriteDelete;
            }
        }

        /// <summary>
        /// Registered under FAVORITE_INFO, with backing field _FavoriteInfo.
        /// </summary>
        public UIStateWrapper Favorite_Info
        {
            set
            {
                _FavoriteInfo = value;
                OnPropertyChanged("Favorite_Info");
            }
            get
            {
                return _FavoriteInfo;
            }
        }

        /// <summary>
        /// Backed by the wrapper stored under SAMPLEPRINT_OPEN.
        /// </summary>
        public UIStateWrapper SamplePrintOpen
        {
            set
            {
                _SamplePrintOpen = value;
                OnPropertyChanged("SamplePrintOpen");
            }
            get
            {
                return _SamplePrintOpen;
            }
        }

		/// <summary>
		/// Backed by the wrapper stored under CUSTOMPAPERDLG_PAPERWIDTH. Width and height have
		/// separate entries.
		/// </summary>
		public UIStateWrapper CustomPaperDlg_PaperWidth
		{
			set
			{
				_CustomPaperDlg_PaperWidth = value;
				OnPropertyChanged("CustomPaperDlg_PaperWidth");
			}
			get
			{
				return _CustomPaperDlg_PaperWidth;
			}
		}

		/// <summary>
		/// Backed by the wrapper stored under CUSTOMPAPERDLG_PAPERHEIGHT.
		/// </summary>
		public UIStateWrapper CustomPaperDlg_PaperHeight
		{
			set
			{
				_CustomPaperDlg_PaperHeight = value;
				OnPropertyChanged("CustomPaperDlg_PaperHeight");
			}
			get
			{
				return _CustomPaperDlg_PaperHeight;
			}
		}

		/// <summary>
		/// Backed by the wrapper stored under MENU_SELECTALLIMAGE.
		/// </summary>
		public UIStateWrapper Menu_SelectAllImage
		{
			set
			{
				_Menu_SelectAllImage = value;
				OnPropertyChanged("Menu_SelectAllImage");
			}
			get
			{
				return _Menu_SelectAllImage;
			}
		}

		/// <summary>
		/// Backed by the wrapper stored under MENU_UNSELECTALLIMAGE, the last control entry
		/// registered.
		/// </summary>
		public UIStateWrapper Menu_UnselectAllImage
		{
			set
			{
				_Menu_UnselectAllImage = value;
				OnPropertyChanged("Menu_UnselectAllImage");
			}
			get
			{
				return _Menu_UnselectAllImage;
			}
		}

        /// <summary>
        /// Area state for the THUMBNAIL key with WINDOW_MAIN. It starts UIAREA_DISABLE and changes
        /// through SetAreaState with that pair.
        /// </summary>
        public UIAreaStateWrapper ThumbnailArea
        {
            set
            {
                _ThumbnailArea = value;
                OnPropertyChanged("ThumbnailArea");
            }
            get
            {
                return _ThumbnailArea;
            }
        }

        /// <summary>
        /// Area state for RIGHTPANEAREA with WINDOW_MAIN. The pattern window keeps its own entry
        /// for the same area key.
        /// </summary>
        public UIAreaStateWrapper RightPaneAreaMain
        {
            set
            {
                _RightPaneAreaMain = value;
                OnPropertyChanged("RightPaneAreaMain");
            }
            get
            {
                return _RightPaneAreaMain;
            }
        }

        /// <summary>
        /// Area state for RIGHTPANEAREA with WINDOW_PATTERN, which is independent of
        /// RightPaneAreaMain.
        /// </summary>
        public UIAreaStateWrapper RightPaneAreaPattern
        {
            set
            {
                _RightPaneAreaPattern = value;
                OnPropertyChanged("RightPaneAreaPattern");
            }
            get
            {
                return _RightPaneAreaPattern;
            }
        }

        /// <summary>
        /// Area state for PRINTPANEL with WINDOW_MAIN. No pattern-window entry exists for this area
        /// key.
        /// </summary>
        public UIAreaStateWrapper PrintPanel
        {
            set
            {
                _PrintPanel = value;
                OnPropertyChanged("PrintPanel");
            }
            get
            {
                return _PrintPanel;
            }
        }

        /// <summary>
        /// Area state for LAYOUTPANEL with WINDOW_MAIN.
        /// </summary>
        public UIAreaStateWrapper LayoutPanel
        {
            set
            {
                _LayoutPanel = value;
                OnPropertyChanged("LayoutPanel");
            }
            get
            {
                return _LayoutPanel;
            }
        }

        /// <summary>
        /// Area state for TEXTPANEL with WINDOW_MAIN.
        /// </summary>
        public UIAreaStateWrapper TextPanel
        {
            set
            {
                _TextPanel = value;
                OnPropertyChanged("TextPanel");
            }
            get
            {
                return _TextPanel;
            }
        }

        /// <summary>
        /// Area state for COLORMANAGEMENTPANEL with WINDOW_MAIN.
        /// </summary>
        public UIAreaStateWrapper ColorManagementPanel
        {
            set
            {
                _ColorManagementPanel = value;
                OnPropertyChanged("ColorManagementPanel");
            }
            get
            {
                return _ColorManagementPanel;
            }
        }

        /// <summary>
        /// Area state for CORRECTIONPANEL with WINDOW_MAIN.
        /// </summary>
        public UIAreaStateWrapper CorrectionPanelMain
        {
            set
            {
                _CorrectionPanelMain = value;
                OnPropertyChanged("CorrectionPanelMain");
            }
            get
            {
                return _CorrectionPanelMain;
            }
        }

        /// <summary>
        /// Area state for CORRECTIONPANEL with WINDOW_PATTERN, which is independent of
        /// CorrectionPanelMain.
        /// </summary>
        public UIAreaStateWrapper CorrectionPanelPattern
        {
            set
            {
                _CorrectionPanelPattern = value;
                OnPropertyChanged("CorrectionPanelPattern");
            }
            get
            {
                return _CorrectionPanelPattern;
            }
        }

        /// <summary>
        /// Area state for PATTERNPRINTPANEL, registered only with WINDOW_PATTERN.
        /// </summary>
        public UIAreaStateWrapper PatternPrintPanel
        {
            set
            {
                _PatternPrintPanel = value;
                OnPropertyChanged("PatternPrintPanel");
            }
            get
            {
                return _PatternPrintPanel;
            }
        }

        /// <summary>
        /// Lookup table for SetState and GetState. It holds the same objects as the control
        /// properties' backing fields.
        /// </summary>
        private Dictionary<CS_UISTATE_KEY, UIStateWrapper> UIStateDictionary;
        /// <summary>
        /// Lookup table for SetAreaState and GetAreaState, keyed by area and window type.
        /// </summary>
        private Dictionary<KeyValuePair<CS_UIAREAKEY, CS_WINDOWTYPE>, UIAreaStateWrapper> UIAreaStateDictionary;


        /// <summary>
        /// Backing fields for the control properties. Each is null until the constructor assigns it
        /// through its property setter.
        /// </summary>
        private UIStateWrapper _ColorMode;
        private UIStateWrapper _PrinterProfile;
        private UIStateWrapper _RenderingIntent;
        private UIStateWrapper _ColorManagementModule;
        private UIStateWrapper _BlackPoint;
        private UIStateWrapper _Kyuanos;
        private UIStateWrapper _ToneType;
        private UIStateWrapper _XYControll;
        private UIStateWrapper _ColorCastSwitch;
        private UIStateWrapper _ColorCastLevel;
        private UIStateWrapper _ColorBalance;
        private UIStateWrapper _Brightness;
        private UIStateWrapper _Contrast;
        private UIStateWrapper _SamplePrintSetting_PaperSize;
        private UIStateWrapper _SamplePrintSetting_CorrectionColor;
        private UIStateWrapper _SamplePrintSetting_CorrectionContrast;
        private UIStateWrapper _SamplePrintSetting_BalanceType;
        private UIStateWrapper _SamplePrintSetting_PatternSize;
        private UIStateWrapper _SamplePrintSetting_ParameterSize;
        private UIStateWrapper _SamplePrintSetting_ColorCastLevel;
        private UIStateWrapper _SamplePrintSettingUsingArea_Landscape;
        private UIStateWrapper _SamplePrintSettingUsingArea_Portrait;
        private UIStateWrapper _SamplePrintSettingUsingArea_Scale;
        private UIStateWrapper _SamplePrintSettingUsingArea_ScalePlus;
        private UIStateWrapper _SamplePrintSettingUsingArea_ScaleMinus;
        private UIStateWrapper _LayoutType;
        private UIStateWrapper _LayoutAdd;
        private UIStateWrapper _LayoutDelete;
        private UIStateWrapper _LayoutMarginTop;
        private UIStateWrapper _LayoutMarginBottom;
        private UIStateWrapper _LayoutMarginLeft;
        private UIStateWrapper _LayoutMarginRight;
        private UIStateWrapper _LayoutReleativeToPaper;
        private UIStateWrapper _LayoutIndexRow;
        private UIStateWrapper _LayoutIndexColumn;
        private UIStateWrapper _LayoutIndexSpancingHorizontal;
        private UIStateWrapper _LayoutIndexSpancingVertical;
        private UIStateWrapper _LayoutCellWidth;
        private UIStateWrapper _LayoutCellHeight;
        private UIStateWrapper _LayoutOrientation;
        private UIStateWrapper _LayoutLeft;
        private UIStateWrapper _LayoutTop;
        private UIStateWrapper _LayoutOptionBackgroundBlack;
        private UIStateWrapper _LayoutAlignment;
        private UIStateWrapper _TrimmingRuleOfThirds;
        private UIStateWrapper _TrimmingClear;
        private UIStateWrapper _PrintOption_OnePage;
        private UIStateWrapper _PrintOption_NumOfCopy;
        private UIStateWrapper _PrintOption_Collate;
        private UIStateWrapper _PrintOption_EdgeOverLevel;
        private UIStateWrapper _PrintOption_UseMostPrintQuality;
        private UIStateWrapper _ExSettings_ShowPrintableArea;
        private UIStateWrapper _ExSettings_UseTrueColor;
        private UIStateWrapper _ExSettings_UseColorAdjustPreview;
        private UIStateWrapper _ExSettings_ApplyProfileToThumbnail;
        private UIStateWrapper _ExSettings_LanguageType;
        private UIStateWrapper _ExSettings_DPP_MatchingType;
        private UIStateWrapper _ExSettings_DPP_MatchingCustomPath;
        private UIStateWrapper _ExSettings_DPP_SelectCustomPath;
        private UIStateWrapper _ExSettings_PSCS_MatchingType;
        private UIStateWrapper _ExSettings_PSCS_MatchingCustomPath;
        private UIStateWrapper _ExSettings_PSCS_SelectCustomPath;
        private UIStateWrapper _ExSettings_PSLR_MatchingType;
        private UIStateWrapper _ExSettings_PSLR_MatchingCustomPath;
        private UIStateWrapper _ExSettings_PSLR_SelectCustomPath;
        private UIStateWrapper _ExSettings_PSE_MatchingType;
        private UIStateWrapper _ExSettings_PSE_MatchingCustomPath;
        private UIStateWrapper _ExSettings_PSE_SelectCustomPath;
        private UIStateWrapper _Printer;
        private UIStateWrapper _MediaUI;
        private UIStateWrapper _PaperSizeUI;
        private UIStateWrapper _PaperSourceUI;
        private UIStateWrapper _PrintQuality;
        private UIStateWrapper _CustomPrintQuality;
        private UIStateWrapper _ClearCoating;
        private UIStateWrapper _GrayScale;
        private UIStateWrapper _PrintSetting;
        private UIStateWrapper _Print;
        private UIStateWrapper _ImageRotateRight;
        private UIStateWrapper _ImageRotateLeft;
        private UIStateWrapper _ImagePreviewPortrait;
        private UIStateWrapper _ImagePreviewLandscape;
        private UIStateWrapper _ImagePrintInfoPos;
        private UIStateWrapper _ImageTrim;
        private UIStateWrapper _PreviewFit;
        private UIStateWrapper _PreviewZoomIn;
        private UIStateWrapper _PreviewZoomOut;
        private UIStateWrapper _PreviewPrevPage;
        private UIStateWrapper _PreviewNextPage;
        private UIStateWrapper _MainDlg_HeaderText_Use;
        private UIStateWrapper _MainDlg_HeaderText_Text;
        private UIStateWrapper _MainDlg_HeaderText_OpenDlg;
        private UIStateWrapper _MainDlg_FooterText_Use;
        private UIStateWrapper _MainDlg_FooterText_Text;
        private UIStateWrapper _MainDlg_FooterText_UserPrintInfo;
        private UIStateWrapper _MainDlg_FooterText_OpenDlg;
        private UIStateWrapper _MainDlg_PageText_Use;
        private UIStateWrapper _MainDlg_PageText_UseTotalPage;
        private UIStateWrapper _MainDlg_PageText_OpenDlg;
        private UIStateWrapper _MainDlg_CopyrightText_Use;
        private UIStateWrapper _MainDlg_CopyRightText_Text;
        private UIStateWrapper _MainDlg_CopyRightText_OpenDlg;
        private UIStateWrapper _MainDlg_PhotoInfoText_Use;
        private UIStateWrapper _MainDlg_PhotoInfoText_UseFileName;
        private UIStateWrapper _MainDlg_PhotoInfoText_OpenDlg;
        private UIStateWrapper _FavoriteAdd;
        private UIStateWrapper _FavoriteDelete;
        private UIStateWrapper _FavoriteInfo;
        private UIStateWrapper _SamplePrintOpen;
        private UIStateWrapper _CustomPaperDlg_PaperWidth;
        private UIStateWrapper _CustomPaperDlg_PaperHeight;
		private UIStateWrapper _Menu_SelectAllImage;
		private UIStateWrapper _Menu_UnselectAllImage;



        /// <summary>
        /// Backing fields for the area properties. They are filled by the constructor and shared
        /// with UIAreaStateDictionary.
        /// </summary>
        private UIAreaStateWrapper _ThumbnailArea;
        private UIAreaStateWrapper _RightPaneAreaMain;
        private UIAreaStateWrapper _RightPaneAreaPattern;
        private UIAreaStateWrapper _PrintPanel;
        private UIAreaStateWrapper _LayoutPanel;
        private UIAreaStateWrapper _TextPanel;
        private UIAreaStateWrapper _ColorManagementPanel;
        private UIAreaStateWrapper _CorrectionPanelMain;
        private UIAreaStateWrapper _CorrectionPanelPattern;
        private UIAreaStateWrapper _PatternPrintPanel;


    }
}
