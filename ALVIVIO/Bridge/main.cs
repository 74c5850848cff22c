/*
 * Declares two interfaces and an enum for moving print, layout, color and text settings into WPF
 * windows, with data passing into the implementing class as arguments. In IWinCallbackReceiver the
 * members are grouped by the window or panel they name. Most list updates pass a collection
 * together with the item to show as current. Geometry crosses as boxed ValueType values, and
 * thumbnails cross as string-keyed dictionaries. WinSamplePrintCallback instead names its target
 * control with a CsUIItemTypeID, so a handful of generic methods cover many controls.
 */
using System.Windows;
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;

/// <summary>
/// No member has an explicit value, so they count up from 0 in declaration order: COMBOBOX_PRINTER
/// is 0, CHECKBOX_MONOCHRO_PHOTO is 11, INTEGER_COLOR_BALANCE_C is 18 and COMBOBOX_COLOR_VALIATION
/// is 26. Inserting or reordering a member changes every later value, which matters wherever these
/// values are stored or compared as ints.
/// </summary>
public enum CsUIItemTypeID
{
    COMBOBOX_PRINTER,
    COMBOBOX_MEDIA,
    COMBOBOX_PAPERSIZE,
    COMBOBOX_PAPERSOURCE,
    COMBOBOX_QUALITY,
    COMBOBOX_COLORMODE,
    COMBOBOX_PRINTER_PROFILE,
    COMBOBOX_RENDERING_INTENT,
    COMBOBOX_AMBIENT_LIGHT,
    COMBOBOX_COLOR_COVERSION_OPTIONS,
    COMBOBOX_MONOCHRO_TONE,
    CHECKBOX_MONOCHRO_PHOTO,
    CHECKBOX_CLEARCOATING,
    CHECKBOX_BLACK_BACKGROUND,
    CHECKBOX_SHOW_PRINTABLE_AREA,
    CHECKBOX_USE_BLACK_COMPENSATION,
    CHECKBOX_USE_COLOR_CAST,
    CHECKBOX_PRINT_ADVANCED_INFO,
    /// <summary>
    /// The order is C, Y, M, so INTEGER_COLOR_BALANCE_Y is 19 and INTEGER_COLOR_BALANCE_M is 20,
    /// not the reverse.
    /// </summary>
    INTEGER_COLOR_BALANCE_C,
    INTEGER_COLOR_BALANCE_Y,
    INTEGER_COLOR_BALANCE_M,
    INTEGER_COLOR_BALANCE_BRIGHTNESS,
    INTEGER_COLOR_BALANCE_CONTRAST,
    INTEGER_COLOR_COLLECTION,
    COMBOBOX_ADJUST_COLOR_BALANCE,
    COMBOBOX_PATTERN_SIZE,
    COMBOBOX_COLOR_VALIATION,

};

/// <summary>
/// Nearly every member is void and takes its data as arguments. The exceptions are the two
/// preview-size getters and CallbackSimpleDlgRequest, which return values to the caller.
/// </summary>
public interface IWinCallbackReceiver
{
    #region　CallbackId of UI common process
   /// <summary>
   /// The rectangle arrives boxed as ValueType, so the implementation must unbox it to the exact
   /// struct type the caller boxed. Unboxing to any other type throws InvalidCastException.
   /// </summary>
   void SetWindowRect(ValueType  in_WindowRect, CS_WINDOWSTATE  inWindowState, CS_WINDOWTYPE  in_WindowType);
   /// <summary>
   /// The size comes back boxed. Whoever calls this or the full-size variant below must unbox it to
   /// the struct type the implementation boxed.
   /// </summary>
   ValueType  GetPreviewAreaSizeWithWindowType(CS_WINDOWTYPE   inWindowType);
   ValueType  GetPreviewAreaFullSizeWithWindowType(CS_WINDOWTYPE  inWindowType);
   void CloseWindow(CS_WINDOWTYPE  in_WindowType);
   void UpdateUIState(CS_UISTATE_KEY  inStateKey, CS_UISTATE  inState);
   void UpdateUIAreaState(CS_UIAREAKEY  inKey, CS_WINDOWTYPE  inWindowType, CS_UIAREASTATE  inState);
   void UpdateAreaSpanWithWindowType(CS_UIAREAKEY  inKey, CS_WINDOWTYPE  inWindowType, int  inWidth);
   void InitSetupFinishedFromAR();
   void UpdateToolTip(CS_UISTATE_KEY inStateKey, string inToolTipString);
    #endregion

    #region Callback to update MainWindow
    /// <summary>
    /// The current item is a separate argument from the list. Nothing in the signature requires it
    /// to be one of the list's elements, and the same pairing repeats in the media, paper, quality,
    /// favorite and profile updates.
    /// </summary>
    void CallbackMainWindowPrinterListUpdate(ObservableCollection<WinPrinterInfo> listData, WinPrinterInfo currentPrinterInfo);
    void CallbackMainWindowMediaUpdate(ObservableCollection<WinCIPEMediaItem> listData, WinCIPEMediaItem currentMediaItem);
    void CallbackMainWindowPaperSizeUpdate(ObservableCollection<WinCIPEMediaItem> listData, WinCIPEMediaItem currentIDItem);
    void CallbackMainWindowPaperSourceUpdate(ObservableCollection<WinCIPEIDItem> listData, WinCIPEIDItem currentIDItem);
    void CallbackMainWindowPrintQualityUpdate(ObservableCollection<WinCIPEIDItem> listData, WinCIPEIDItem currentIDItem);
    void CallbackMainWindowClearCoatingUpdate(bool isClearCoating);
    void CallbackMainWindowPreviewPageDataUpdate(int currentPageNumber, int pageCount, WinPreviewPageData pageData);
    /// <summary>
    /// Two images are passed, but only the outer one comes with a width and height as ints.
    /// </summary>
    void CallbackMainWindowPreviewImageUpdate(System.Windows.Media.ImageSource in_PreviewImage, System.Windows.Media.ImageSource in_OuterPreviewImage, int in_OuterPreviewWidth, int in_OuterPreviewHeight);
    void CallbackMainWindowPreviewScaleUpdate(int inPreviewScale, CS_ZOOMPRESET inPreviewZoomPreset);
    void CallbackMainWindowColorSettingUpdate(WinColorSetting colorSetting);
    /// <summary>
    /// The slot is identified by its object type plus a uint ID, and its rectangle is boxed the
    /// same way as in SetWindowRect.
    /// </summary>
    void CallbackMainWindowPreviewSelectedSlotUpdate(CS_PREVIEWOBJTYPE inSlotType, uint inSlotID, ValueType inSlotRect);
    void CallbackMainWindowLayoutDataUpdate(ObservableCollection<WinLayoutDataItem> listData, WinLayoutDataItem currentLayoutItem);
    void CallbackMainWindowPreviewDragTypeUpdate(CS_DRAGMOVETYPE dragMoveType);
    void CallbackMainWindowPreviewGuideLineUpdate(List<WinControlGuide> inGuideList);
    void CallbackMainwindowPageAnimationTypeUpdate(CS_ANIMTYPE inAnimType);
    void CallbackMainWindowMonochromeToneUpdate(ObservableCollection<WinIDStringItem> listData, WinIDStringItem currentItem);
    void CallbackMainWindowFavoriteUpdate(ObservableCollection<WinFavoriteItem> listData, WinFavoriteItem currentIDItem);
    void CallbackMainWindowManualLinkUpdate(bool available);
    /// <summary>
    /// Two lists and their selections arrive in one call. The color-mode selection is a
    /// CsColorMatchingID and the matching selection is a CsRenderingIntentID, both given as enum
    /// values rather than list items.
    /// </summary>
    void CallbackMainWindowColorModeUpdate(ObservableCollection<WinIDStringItem> colorModeList, CsColorMatchingID colorMode, ObservableCollection<WinIDStringItem> matchingList, CsRenderingIntentID matching);
    void CallbackMainWindowProfileDataUpdate(ObservableCollection<WinProfileData> listData, WinProfileData currentProfile);
    void CallbackMainWindowLayoutOptionUpdate(WinLayoutOptionData layoutOptionData);
    void CallbackMainWindowLayoutMarginUpdate(CS_LAYOUT_MARGIN_TYPE inMarginType, ValueType inMarginThickness);
    void CallbackMainWindowLayoutPageGrid(WinLayoutData layoutData, int imageWidth, int imageHeight);
    void CallbackMainWindowLayoutPosition(CS_LAYOUT_MARGIN_TYPE inMarginType, int inLeftPosition, int inTopPosition);
    void CallbackMainWindowLayoutPaperOrientation(CS_LAYOUT_ORIENTATION inPaperOrientation);
    void CallbackMainWindowPreviewGhostVisibleChanged(bool isVisible, System.Windows.Media.ImageSource inGhostImage);
    void CallbackMainWindowPreviewGhostPosChanged(ValueType inRect);
    /// <summary>
    /// Besides the error code, the caller states whether the error requires termination and passes
    /// a free-form argument string.
    /// </summary>
    void CallbackError(int inErrorCode, bool inNeedsTerminate, string inArgument);
    void CallbackMainWindowLayoutImagePosition(CS_LAYOUT_MARGIN_TYPE inMarginType, int inLeftPosition, int inTopPosition);
    void CallbackImageInfo(ObservableCollection<WinSettingInfo> infos);
    void CallbackPrintSettingInfo(ObservableCollection<WinSettingInfo> infos);
    void CallbackLayoutSettingInfo(ObservableCollection<WinSettingInfo> infos);
    void CallbackColorSettingInfo(ObservableCollection<WinSettingInfo> infos);
    void CallbackMainWindowMonochromeContrastyUpdate(ObservableCollection<WinIDStringItem> listData, WinIDStringItem currentItem);
    void CallbackMainWindowToneCurveChannelUpdate(ObservableCollection<WinIDStringItem> listData, WinIDStringItem currentItem);
    /// <summary>
    /// count is passed alongside the array rather than taken from points.Length, so the two can
    /// differ. Reading points[0] through points[count - 1] stays inside the array only when count
    /// is at most points.Length. channel picks one of the five curves, RGB through gray.
    /// </summary>
    void CallbackMainWindowToneCurveUpdate(CsToneCurveChannelID channel, CsToneCurvePoint[] points, int count);
    void CallBackMainWindowPreviewTypeUpdate(CS_PREVIEW_TYPE previewType);
    void CallbackMainWindowHighLevelFilterUpdate(bool isHighLevelFilter);
    /// <summary>
    /// isPrintScale is a plain bool, while rotation and centering use CS_UNKNOWABLE_BOOL, and the
    /// scale kind is a CS_PRINTSCALE_TYPE despite its "is" name.
    /// </summary>
    void CallbackMainWindowRollPaperLayoutDataUpdate(bool isPrintScale, CS_PRINTSCALE_TYPE isScaleType, CS_UNKNOWABLE_BOOL isRotate90Angle, CS_UNKNOWABLE_BOOL isCentering);
    void CallBackMainWindowRollPaperPrintArea(int width, int height, int startX, int startY);
    #endregion

    #region Callback to update SamplePrintWindow
    /// <summary>
    /// Like the other AllSettingUpdate members, this one carries no data, unlike the per-setting
    /// calls that follow it.
    /// </summary>
    void CallbackSamplePrintWindowAllSettingUpdate();
    void CallbackSamplePrintWindowPaperSizeUpdate(ObservableCollection<WinCIPEMediaItem> listData, WinCIPEMediaItem currentIDItem);
    void CallbackSamplePrintWindowColorSettingUpdate(WinColorSetting colorSetting);
    void CallbackSamplePrintWindowMonochromeToneUpdate(ObservableCollection<WinIDStringItem> listData, WinIDStringItem currentItem);
    void CallbackSamplePrintWindowMonochromeContrastyUpdate(ObservableCollection<WinIDStringItem> listData, WinIDStringItem currentItem);
    void CallbackSamplePrintWindowTonCurveChannelUpdate(ObservableCollection<WinIDStringItem> listData, WinIDStringItem currentItem);
    void CallbackSamplePrintWindowPrintSettingUpdate(WinSamplePrintInfo info);
    void CallbackSamplePrintWindowUpdatePreviewPageData();
    void CallbackSamplePrintWindowUpdatePreviewImage(System.Windows.Media.ImageSource imageSource);
    void CallbackSamplePrintWindowUsingAreaPreviewUpdate(System.Windows.Media.ImageSource imageSource);
    /// <summary>
    /// The area arrives as a boxed rectangle and its scale as a separate float through the next
    /// member.
    /// </summary>
    void CallbackSamplePrintWindowUsingAreaUpdate(ValueType usingRect);
    void CallbackSamplePrintWindowUsingAreaScaleUpdate(float scaleValue);
    void CallbackSamplePrintWindowColorBalanceTypeTitle(string title);
    #endregion

    #region Callback to update TrimmingWindow
    void CallbackTrimmingWindowAllSettingUpdate();
    void CallbackTrimmingWindowUpdatePreviewImage(System.Windows.Media.ImageSource inImageSource);
    /// <summary>
    /// Both rectangles are boxed. thirdPoint maps each CS_SLOTDRAGGINGTYPE to a WPF Point, so a
    /// lookup through the indexer for a key the caller left out throws KeyNotFoundException.
    /// </summary>
    void CallbackTrimmingWindowTrimRectUpdate(ValueType trimRect, ValueType imageableRect, CS_TRIM_LINETYPE lineType, bool needsImageableGuide, bool isTrimOn, Dictionary<CS_SLOTDRAGGINGTYPE,System.Windows.Point> thirdPoint, CS_TRIM_APPENDMODE appendMode);
    void CallbackTrimmingWindowRuleOfThirdsUpdate(bool isRuleOfThirds);
    #endregion

    #region Callback to update TextSettingsWindow
    void CallbackTextSettingsWindowAllSettingUpdate();
    void CallbackTextSettingsWindowTargetTabTypeUpdate(CS_TEXTSETTINGSTYPE  inType);
    /// <summary>
    /// Each text setting from here on carries a CS_TEXTSETTINGSTYPE telling which text target the
    /// value belongs to.
    /// </summary>
    void CallbackTextSettingsWindowFontFamilyUpdate(string inFontFamily, CS_TEXTSETTINGSTYPE inType);
    void CallbackTextSettingsWindowFontSizeUpdate(int fontSize, CS_TEXTSETTINGSTYPE inType);
    void CallbackTextSettingsWindowTextColorUpdate(WinColor inColor, CS_TEXTSETTINGSTYPE inType);
    /// <summary>
    /// Transparency is an unsigned 32-bit value, unlike the int font size and vertical position.
    /// </summary>
    void CallbackTextSettingsWindowTextTransparencyUpdate(UInt32  inTransparency, CS_TEXTSETTINGSTYPE inType);
    void CallbackTextSettingsWindowALStyleUpdate(CS_ALSTYLE  inStyle, CS_TEXTSETTINGSTYPE inType);
    void CallbackTextSettingsWindowFontStyleUpdate(CS_FONTSTYLE inStyle, CS_TEXTSETTINGSTYPE inType);
    /// <summary>
    /// This member and several below take a CS_WINDOWTYPE, so the same setting can be addressed to
    /// a particular window.
    /// </summary>
    void CallbackTextSettingsWindowTextUpdateWithWindowType(CS_WINDOWTYPE inWindowType, string inText, CS_TEXTSETTINGSTYPE inType);
    void CallbackTextSettingsWindowVPosUpdate(int inVPos, CS_TEXTSETTINGSTYPE inType);
    void CallbackTextSettingsWindowUsePrintInfoUpdateWithWindowType(CS_WINDOWTYPE inWindowType, bool usePrintInfo);
    void CallbackTextSettingsWindowUseTotalPageUpdateWithWindowType(CS_WINDOWTYPE inWindowType, bool useTotalPage);
    void CallbackTextSettingsWindowRelateToOrientationUpdate(bool relateToOrientation);
    void CallbackTextSettingsWindowPhotoInfoFlagsUpdateWithWindowType(CS_WINDOWTYPE inWindowType, List<WinPhotoInfoFlags> infoList);
    void CallbackTextSettingsWindowFontFamilyListUpdate(List<WinFontFamilyDisplayNameItem> inFontList);
    void CallbackTextSettingsWindowFontSizeListUpdate(List<WinIDStringItem> inFontList);
    void CallbackTextSettingsWindowCopyrightAlignmentItemListUpdate(List<WinIDStringItem> inFontList);
    #endregion

    #region Callback to update ExSettingsWindow
    void CallbackExSettingsWindowAllSettingUpdate();
    void CallbackExSettingsWindowUseTrueColorUpdate(bool useTrueColor);
    void CallbackExSettingsWindowUseColorAdjustPreviewUpdate(bool useColorAdjustPreviewUpdate);
    void CallbackExSettingsWindowApplyProfileToThumbnailUpdate(bool applyProfileToThumbnail);
    /// <summary>
    /// The matching type and custom profile path are each given per CS_APPID rather than as one
    /// global value.
    /// </summary>
    void CallbackExSettingsWindowUpdateMatchingType(CS_APPID inAppID, CS_DISPLAYMATCHINGTYPE inMatchingType);
    void CallbackExSettingsWindowUpdateCustomProfile(CS_APPID inAppID, string inCustomProfilePath);
    void CallbackExSettingsWindowShowPrintableAreaUpdate(bool showPrintableArea);
    void CallbackExSettingsWindowLanguageTypeUpdate(CS_LOCALE inLocale);
    void CallbackExSettingsWindowOnlyCurrentImageUpdate(bool onlyCurrentImage);
    #endregion

    #region Callback to updatePrintOptionWindow
    void CallbackPrintOptionWindowAllSettingUpdate();
    void CallbackPrintOptionWindowNumOfCopyUpdate(int numOfCopy);
    void CallbackPrintOptionWindowCollateUpdate(bool useCollate);
    void CallbackPrintOptionWindowEdgeOverLevelUpdate(ObservableCollection<WinIDStringItem> listData, WinIDStringItem currentItem);
    void CallbackPrintOptionWindowIsOnePageUpdate(bool isOnePage);
    void CallbackPrintOptionWindowUseMostPrintQualityUpdate(bool useMostPrintQualityUpdate);
    void CallbackPrintOptionWindowDisplayAllDialogsUpdate(bool displayAllDialogs);
    void CallbackPrintOptionWindowPrintAfterReceptionCompleted(bool printAfterReceptionCompleted);
    #endregion

    #region Callback to update ThumbnailPanel
    /// <summary>
    /// Each thumbnail is a dictionary from string keys to object values. Readers must cast each
    /// value to its stored type, and reading a missing key through the indexer throws
    /// KeyNotFoundException.
    /// </summary>
    void CallbackThumbnailListUpdate(List<Dictionary<string, object>> inThumbnailList);
    void CallbackUsingThumbnailListUpdate(List<Dictionary<string, object>> inThumbnailList);
    void CallbackSelectedThumbnailIndexUpdate();
    void CallbackThumbnailUpdate(Dictionary<string, object> inThumbnail);
    /// <summary>
    /// The index is a uint, so it cannot be negative but is not checked against the list length
    /// here.
    /// </summary>
    void CallbackScrollIntoViewCurrentThumbnail(uint index);
    #endregion

    /// <summary>
    /// Available qualities are plain ints, and the current one comes through the next member as a
    /// single int.
    /// </summary>
    void CallbackCustomQualityWindowAvailableQualityUpdate(List<int> inAvailableQualityList);
    void CallbackCustomQualityWindowQualityUpdate(int inQualityValue);
    void CallbackCustomQualityWindowQualityTextUpdate(string inQualityText);

    /// <summary>
    /// The argument order is current, maximum, minimum. A call such as (50, 100, 10) means current
    /// 50 within 10 to 100, though the signature does not ensure the current value lies in that
    /// range.
    /// </summary>
    void CallbackCustomPaperSizeWindowPaperWidthUpdate(int inCurrentValue, int inMaxValue, int inMinValue);
    void CallbackCustomPaperSizeWindowPaperHeightUpdate(int inCurrentValue, int inMaxValue, int inMinValue);
    void CallbackCustomPaperSizeWindowPaperNameUpdate(string inCurrentString);
    void CallbackCustomPaperSizeWindowPaperSizeListUpdate(ObservableCollection<WinCustomPaperSizeItem> listData);

    /// <summary>
    /// The favorite list comes first and the print history list second, both built from the same
    /// detail-data type.
    /// </summary>
    void CallbackPrintHistoryListDataUpdate(List<WinPrintHistoryDetailData> favoritelistData, List<WinPrintHistoryDetailData> printHistorylistData);
    void CallbackPrintHistoryDetailDataUpdate(string name, ObservableCollection<WinSettingInfo> printInformations, ObservableCollection<WinSettingInfo> pageInformations, ObservableCollection<WinSettingInfo> colorInformations);
    void CallbackFavoriteDetailDataUpdate(string name, ObservableCollection<WinSettingInfo> printInformations, ObservableCollection<WinSettingInfo> pageInformations, ObservableCollection<WinSettingInfo> colorInformations);

    /// <summary>
    /// Each list comes with its current item, plus a flag for top and bottom spacing.
    /// </summary>
    void CallbackRollPaperOptionDataUpdate(List<WinCIPEIDItem> rollPaperWidthList, WinCIPEIDItem currentRollPaperWidth, List<WinCIPEIDItem> autoCutoList, WinCIPEIDItem currentAutoCut, bool isNoSpacesTopBottom);
    /// <summary>
    /// This member takes the same current values and flag as the one above, without the two lists.
    /// </summary>
    void CallbackRollPaperOptionToDefault(WinCIPEIDItem currentRollPaperWidth, WinCIPEIDItem currentAutoCut, bool isNoSpacesTopBottom);

    /// <summary>
    /// outdata is an ordinary parameter, not ref or out. The receiver can return data through it
    /// only by changing the object it refers to, so changes to a boxed value type would not reach
    /// the caller.
    /// </summary>
    CS_SIMPLEDLG_RETURNCODE CallbackSimpleDlgRequest(CS_SIMPLEDLGTYPE dlgType, Object argument, Object outdata);

    void CallbackUseLayoutUpdateWithWindowType(CS_WINDOWTYPE inWindowType, bool useLayout, CS_TEXTSETTINGSTYPE inType);
    void CallbackOpenSubWindowWithWindowType(CS_WINDOWTYPE inWindowType);
};

//! Callback Receiver interface
public interface WinSamplePrintCallback
{
    /// <summary>
    /// The selection here is a position in listData. The next two members select by the item's ID
    /// and by its display string instead.
    /// </summary>
    void UpdateComboBoxListItems(ObservableCollection<WinComboBoxIDStringItem> listData, int selectedIndex, CsUIItemTypeID itemType);
    void UpdateComboBoxSelectedItemByID(int selectedItemID, CsUIItemTypeID itemType);
    void UpdateComboBoxSelectedItemByString(string selectedItemString, CsUIItemTypeID itemType);
    /// <summary>
    /// Nothing in the type system ties itemType to a kind of control. A CHECKBOX_ member, for
    /// example, can be passed to UpdateIntValueItem just as easily.
    /// </summary>
    void UpdateCheckBoxItem(bool isCheck, CsUIItemTypeID itemType);
    void UpdateIntValueItem(int inIntValue, CsUIItemTypeID itemType);
    void UpdateDoubleValueItem(double inDoubleValue, CsUIItemTypeID itemType);
    void SetWindowRect(ValueType in_WindowRect);
    void UpdatePreviewImage(System.Windows.Media.ImageSource in_PreviewImage);
    void UpdateCorrectionType(int inCorrectionType);
    /// <summary>
    /// Both getters return boxed rectangles, which the caller must unbox to the struct type the
    /// implementation used.
    /// </summary>
    ValueType GetWindowRect();
    ValueType GetDisplayRect();
}
