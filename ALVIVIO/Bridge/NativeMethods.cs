/*
 * Declares the native core's entry points that ARWinUIController calls, one extern per call, with
 * the argument forms the bridge passes. The native core is the host of the bridge and is not in
 * this repository, so nothing here has a managed body. Every routine that acts on the controller
 * takes the CARUIController pointer from Initialize first; enums arrive already cast to the
 * engine's types; strings come as pinned UTF-16 pointers and rectangles as four doubles, both valid
 * only for the call; managed objects come as GCHandle values that the callee must not keep.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal static unsafe class NativeMethods
{
    /// <summary>
    /// Startup mode of the document window; needs no controller.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int ARWinUIController_GetStartupMode();

    /// <summary>
    /// Native body of ARWinUIController.SetMediaWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetMediaWithWindowType_Int_CS_Type(CARUIController* self, int mediaID, tagEVRAVIKWindowType windowType);

    /// <summary>
    /// Native body of ARWinUIController.SetPaperSourcerWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetPaperSourceWithWindowType_Int_CS_Type(CARUIController* self, int paperSourceID, tagEVRAVIKWindowType windowType);

    /// <summary>
    /// Native body of ARWinUIController.SetCustomQualityrWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetCustomQualityWithWindowType_Int_CS_Type(CARUIController* self, int qualityID, tagEVRAVIKWindowType windowType);

    /// <summary>
    /// Native body of ARWinUIController.PrintStartWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_PrintStartWithWindowType_CS_Type_windowHandle(CARUIController* self, tagEVRAVIKWindowType windowType, void* window);

    /// <summary>
    /// Native body of ARWinUIController.SetGrayScale.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetGrayScale_Bool(CARUIController* self, [MarshalAs(UnmanagedType.U1)] bool grayScale);

    /// <summary>
    /// Native body of ARWinUIController.ColorManagementInfoToDefaultWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_ColorManagementInfoToDefaultWithWindowType_CS_Type(CARUIController* self, tagEVRAVIKWindowType windowType);

    /// <summary>
    /// Native body of ARWinUIController.CorrectionInfoToDefaultWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_CorrectionInfoToDefaultWithWindowType_CS_Type(CARUIController* self, tagEVRAVIKWindowType windowType);

    /// <summary>
    /// Native body of ARWinUIController.ToneCurveInfoToDefaultWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_ToneCurveInfoToDefaultWithWindowType_CS_Type(CARUIController* self, tagEVRAVIKWindowType windowType);

    /// <summary>
    /// Native body of ARWinUIController.SamplePrintSettingToDefault.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SamplePrintSettingToDefault(CARUIController* self);

    /// <summary>
    /// Native body of ARWinUIController.SetCurrentPageWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetCurrentPageWithWindowType_Int_CS_Type(CARUIController* self, int pageNumber, tagEVRAVIKWindowType windowType);

    /// <summary>
    /// Native body of ARWinUIController.SetPageDirectionWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetPageDirectionWithWindowType_Int_CS_PAGEDIRECTION_CS_Type(CARUIController* self, int pageNumber, EVRAVIK_PAGEDIRECTION direction, tagEVRAVIKWindowType windowType);

    /// <summary>
    /// Native body of ARWinUIController.SetPreviewZoomPresetWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetPreviewZoomPresetWithWindowType_CS_PREVIEW_ZOOM_PRESET_CS_Type(CARUIController* self, tagEVRAVIK_PREVIEW_ZOOM_PRESET zoomPreset, tagEVRAVIKWindowType windowType);

    /// <summary>
    /// Native body of ARWinUIController.ChangePreviewScaleWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_ChangePreviewScaleWithWindowType_Bool_CS_Type(CARUIController* self, [MarshalAs(UnmanagedType.U1)] bool isZoomIn, tagEVRAVIKWindowType windowType);

    /// <summary>
    /// Native body of ARWinUIController.FitPreviewScaleWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_FitPreviewScaleWithWindowType_CS_Type(CARUIController* self, tagEVRAVIKWindowType windowType);

    /// <summary>
    /// Native body of ARWinUIController.RotateImageAtSlotIDWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_RotateImageAtSlotIDWithWindowType_Int_CS_ROTATE_TYPE_CS_Type(CARUIController* self, int slotID, EVRAVIK_ROTATE_TYPE rotateType, tagEVRAVIKWindowType windowType);

    /// <summary>
    /// Native body of ARWinUIController.MoveImageAtSlotIDWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_MoveImageAtSlotIDWithWindowType_Int_Int_Int_CS_Type(CARUIController* self, int slotID, int moveX, int moveY, tagEVRAVIKWindowType windowType);

    /// <summary>
    /// Native body of ARWinUIController.ScaleTransImageAtSlotIDWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_ScaleTransImageAtSlotIDWithWindowType_Int_Int_CS_Type(CARUIController* self, int slotID, int scale, tagEVRAVIKWindowType windowType);

    /// <summary>
    /// Native body of ARWinUIController.ChangePhotoInfoPosAtSlotIDWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_ChangePhotoInfoPosAtSlotIDWithWindowType_Int_CS_Type(CARUIController* self, int slotID, tagEVRAVIKWindowType windowType);

    /// <summary>
    /// Native body of ARWinUIController.SetPreviewType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetPreviewType_CS_PREVIEW_TYPE(CARUIController* self, tagEVRAVIK_PREVIEW_TYPE previewType);

    /// <summary>
    /// Native body of ARWinUIController.SetAreaStateWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetAreaStateWithWindowType_CS_UIAREAKEY_CS_UIAREASTATE_CS_Type(CARUIController* self, tagNWFUIAreaKey key, tagNWFUIAreaState state, tagEVRAVIKWindowType windowType);

    /// <summary>
    /// Native body of ARWinUIController.SetAreaSpanWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetAreaSpanWithWindowType_CS_UIAREAKEY_Int_CS_Type(CARUIController* self, tagNWFUIAreaKey key, int span, tagEVRAVIKWindowType windowType);

    /// <summary>
    /// Native body of ARWinUIController.CanOpenSubWindowWithType.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern bool ARWinUIController_CanOpenSubWindowWithType_CS_Type(CARUIController* self, tagEVRAVIKWindowType windowType);

    /// <summary>
    /// Native body of ARWinUIController.CloseSubWindowWithType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_CloseSubWindowWithType_CS_Type_CS_RETURNCODE(CARUIController* self, tagEVRAVIKWindowType windowType, tagEVRAVIKWindowReturnCode returnCode);

    /// <summary>
    /// Native body of ARWinUIController.PreviewDialogSettings.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_PreviewDialogSettings_CS_Type_CS_Type(CARUIController* self, tagEVRAVIKWindowType srcWindowType, tagEVRAVIKWindowType dstWindowType);

    /// <summary>
    /// Native body of ARWinUIController.SetUseAllThumbnail.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetUseAllThumbnail_Bool(CARUIController* self, [MarshalAs(UnmanagedType.U1)] bool useThumbnail);

    /// <summary>
    /// Native body of ARWinUIController.SetUseThumbnail.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetUseThumbnail_Int_Bool(CARUIController* self, int index, [MarshalAs(UnmanagedType.U1)] bool useThumbnail);

    /// <summary>
    /// Native body of ARWinUIController.SortPrintOrder.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SortPrintOrder_CS_SORTPRINTORDER_Type(CARUIController* self, tagEVRAVIK_SORTPRINTRDER order);

    /// <summary>
    /// Native body of ARWinUIController.ChangePreviewAtThumbnailIndex.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_ChangePreviewAtThumbnailIndex_Int(CARUIController* self, int thumbnailIndex);

    /// <summary>
    /// Native body of ARWinUIController.SelectLayoutFromList.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SelectLayoutFromList_Int(CARUIController* self, int index);

    /// <summary>
    /// Native body of ARWinUIController.SetLayoutMargin.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetLayoutMargin_CS_LAYOUT_CHANGETYPE_Int(CARUIController* self, tagEVRAVIK_LAYOUT_CHANGETYPE changeType, int margin);

    /// <summary>
    /// Native body of ARWinUIController.SetLayoutSlotSize.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetLayoutSlotSize_CS_LAYOUT_CHANGETYPE_Int(CARUIController* self, tagEVRAVIK_LAYOUT_CHANGETYPE changeType, int size);

    /// <summary>
    /// Native body of ARWinUIController.SetLayoutPosition.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetLayoutPosition_CS_LAYOUT_CHANGETYPE_Int(CARUIController* self, tagEVRAVIK_LAYOUT_CHANGETYPE changeType, int position);

    /// <summary>
    /// Native body of ARWinUIController.SetImagePosition.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetImagePosition_Int_Int(CARUIController* self, int top, int left);

    /// <summary>
    /// Native body of ARWinUIController.SetLayoutOrientation.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetLayoutOrientation_CS_LAYOUT_ORIENTATION(CARUIController* self, tagEVRAVIK_LAYOUT_ORIENTATION orientation);

    /// <summary>
    /// Native body of ARWinUIController.SetLayoutIndexParams.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetLayoutIndexParams_CS_INDEXLAYOUT_CHANGETYPE_Int(CARUIController* self, tagEVRAVIK_INDEXLAYOUT_CHANGETYPE changeType, int value);

    /// <summary>
    /// Native body of ARWinUIController.DeleteLayoutFromList.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_DeleteLayoutFromList_Int(CARUIController* self, int index);

    /// <summary>
    /// Native body of ARWinUIController.ChangePositionLayoutList.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_ChangePositionLayoutList_Int_Int(CARUIController* self, int fromIndex, int toIndex);

    /// <summary>
    /// Native body of ARWinUIController.SetLayoutRelativeToPaper.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetLayoutRelativeToPaper_Bool(CARUIController* self);

    /// <summary>
    /// Native body of ARWinUIController.FinishDragEditLayout.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_FinishDragEditLayout(CARUIController* self);

    /// <summary>
    /// Native body of ARWinUIController.SelectFavorite.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SelectFavorite_Int(CARUIController* self, int favoriteIndex);

    /// <summary>
    /// Native body of ARWinUIController.DeleteFavorite.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_DeleteFavorite_Int(CARUIController* self, int favoriteIndex);

    /// <summary>
    /// Native body of ARWinUIController.ChangePositionFavoriteList.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_ChangePositionFavoriteList_Int_Int(CARUIController* self, int fromIndex, int toIndex);

    /// <summary>
    /// Native body of ARWinUIController.UpdateSystemDisplayProfileSettingWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_UpdateSystemDisplayProfileSettingWithWindowType_CS_Type(CARUIController* self, tagEVRAVIKWindowType windowType);

    /// <summary>
    /// Native body of ARWinUIController.UpdatePreviewImageWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_UpdatePreviewImageWithWindowType_CS_Type(CARUIController* self, tagEVRAVIKWindowType windowType);

    /// <summary>
    /// Native body of ARWinUIController.SetHighLevelFilter.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetHighLevelFilter_Bool(CARUIController* self, [MarshalAs(UnmanagedType.U1)] bool highLevelFilter);

    /// <summary>
    /// Native body of ARWinUIController.SetNumOfCopy.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetNumOfCopy_UnsignedInt(CARUIController* self, uint numOfCopy);

    /// <summary>
    /// Native body of ARWinUIController.SetUseCollate.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetUseCollate_Bool(CARUIController* self, [MarshalAs(UnmanagedType.U1)] bool useCollate);

    /// <summary>
    /// Native body of ARWinUIController.SetClearCoat.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetClearCoat_Bool(CARUIController* self, [MarshalAs(UnmanagedType.U1)] bool useClearCoat);

    /// <summary>
    /// Native body of ARWinUIController.SetIsOnePage.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetIsOnePage_Bool(CARUIController* self, [MarshalAs(UnmanagedType.U1)] bool isOnePage);

    /// <summary>
    /// Native body of ARWinUIController.SetEdgeOverLevel.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetEdgeOverLevel_Int(CARUIController* self, int edgeOverLevel);

    /// <summary>
    /// Native body of ARWinUIController.PrintOptionToDefault.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_PrintOptionToDefault(CARUIController* self);

    /// <summary>
    /// Native body of ARWinUIController.SetDisplayAllDialogs.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetDisplayAllDialogs_Bool(CARUIController* self, [MarshalAs(UnmanagedType.U1)] bool displayAllDialogs);

    /// <summary>
    /// Native body of ARWinUIController.SetPrintAfterReceptionCompleted.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetPrintAfterReceptionCompleted_Bool(CARUIController* self, [MarshalAs(UnmanagedType.U1)] bool printAfterReceptionCompleted);

    /// <summary>
    /// Native body of ARWinUIController.SetNeedsShowPrintableArea.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetNeedsShowPrintableArea_Bool(CARUIController* self, [MarshalAs(UnmanagedType.U1)] bool needsShowPrintableArea);

    /// <summary>
    /// Native body of ARWinUIController.SetUseTrueColor.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetUseTrueColor_Bool(CARUIController* self, [MarshalAs(UnmanagedType.U1)] bool useTrueColor);

    /// <summary>
    /// Native body of ARWinUIController.SetUseColorAdjustPreview.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetUseColorAdjustPreview_Bool(CARUIController* self, [MarshalAs(UnmanagedType.U1)] bool useColorAdjustPreview);

    /// <summary>
    /// Native body of ARWinUIController.SetOnlyCurrentImage.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetOnlyCurrentImage_Bool(CARUIController* self, [MarshalAs(UnmanagedType.U1)] bool onlyCurrentImage);

    /// <summary>
    /// Native body of ARWinUIController.SetApplyProfileToThumbnail.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetApplyProfileToThumbnail_Bool(CARUIController* self, [MarshalAs(UnmanagedType.U1)] bool applyProfileToThumbnail);

    /// <summary>
    /// Native body of ARWinUIController.SetUseMostPrintQuality.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetUseMostPrintQuality_Bool(CARUIController* self, [MarshalAs(UnmanagedType.U1)] bool useMostPrintQuality);

    /// <summary>
    /// Native body of ARWinUIController.SetInterfaceLanguageType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetInterfaceLanguageType_CS_LOCALE(CARUIController* self, tagEVRAVIK_LOCALE languageType);

    /// <summary>
    /// Native body of ARWinUIController.SetDisplayMatchingTypeAtAppID.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetDisplayMatchingTypeAtAppID_CS_APPID_CS_DISPLAYMATCHINGTYPE(CARUIController* self, tagEVRAVIK_APPID appID, tagEVRAVIK_DISPLAYMATCHINGTYPE type);

    /// <summary>
    /// Native body of ARWinUIController.NeedsCustomProfilePathAtAppID.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_NeedsCustomProfilePathAtAppID_CS_APPID(CARUIController* self, tagEVRAVIK_APPID appID);

    /// <summary>
    /// Native body of ARWinUIController.ExSettingsToDefault.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_ExSettingsToDefault(CARUIController* self);

    /// <summary>
    /// Native body of ARWinUIController.UpdateThumbnail.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_UpdateThumbnail(CARUIController* self);

    /// <summary>
    /// Native body of ARWinUIController.SetTargetTextSettingsType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetTargetTextSettingsType_EVRAVIK_TEXTSETTINGSTYPE(CARUIController* self, EVRAVIK_TEXTSETTINGSTYPE targetType);

    /// <summary>
    /// Native body of ARWinUIController.SetUseTextTypeWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetUseTextTypeWithWindowType_CS_Type_EVRAVIK_TEXTSETTINGSTYPE_Bool(CARUIController* self, tagEVRAVIKWindowType windowType, EVRAVIK_TEXTSETTINGSTYPE type, [MarshalAs(UnmanagedType.U1)] bool use);

    /// <summary>
    /// Native body of ARWinUIController.SetFontSize.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetFontSize_EVRAVIK_TEXTSETTINGSTYPE_Int(CARUIController* self, EVRAVIK_TEXTSETTINGSTYPE type, int fontSize);

    /// <summary>
    /// Native body of ARWinUIController.SetTextColorTransparency.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetTextColorTransparency_EVRAVIK_TEXTSETTINGSTYPE_UInt(CARUIController* self, EVRAVIK_TEXTSETTINGSTYPE type, uint transparency);

    /// <summary>
    /// Native body of ARWinUIController.SetAlignmentStyle.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetAlignmentStyle_EVRAVIK_TEXTSETTINGSTYPE_EVRAVIK_ALSTYLE(CARUIController* self, EVRAVIK_TEXTSETTINGSTYPE type, EVRAVIK_ALSTYLE alignmentStyle);

    /// <summary>
    /// Native body of ARWinUIController.SetFontStyle.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetFontStyle_EVRAVIK_TEXTSETTINGSTYPE_EVRAVIK_FONTSTYLE(CARUIController* self, EVRAVIK_TEXTSETTINGSTYPE type, EVRAVIK_FONTSTYLE fontStyle);

    /// <summary>
    /// Native body of ARWinUIController.SetVerticalPos.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetVerticalPos_EVRAVIK_TEXTSETTINGSTYPE_Int(CARUIController* self, EVRAVIK_TEXTSETTINGSTYPE type, int virticalPos);

    /// <summary>
    /// Native body of ARWinUIController.SetUsePrintInfoWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetUsePrintInfoWithWindowType_CS_Type_Bool(CARUIController* self, tagEVRAVIKWindowType windowType, [MarshalAs(UnmanagedType.U1)] bool usePrintInfo);

    /// <summary>
    /// Native body of ARWinUIController.SetUseTotalPageWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetUseTotalPageWithWindowType_CS_Type_Bool(CARUIController* self, tagEVRAVIKWindowType windowType, [MarshalAs(UnmanagedType.U1)] bool useTotalPage);

    /// <summary>
    /// Native body of ARWinUIController.SetRelateToOrientation.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetRelateToOrientation_Bool(CARUIController* self, [MarshalAs(UnmanagedType.U1)] bool relateToOrientation);

    /// <summary>
    /// Native body of ARWinUIController.SetUsePhotoInfoWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetUsePhotoInfoWithWindowType_CS_Type_EVRAVIK_PHOTOINFOTYPE_Bool(CARUIController* self, tagEVRAVIKWindowType windowType, EVRAVIK_PHOTOINFOTYPE type, [MarshalAs(UnmanagedType.U1)] bool useFlag);

    /// <summary>
    /// Native body of ARWinUIController.GetBarPosition.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern tagEVRAVIK_POSITION ARWinUIController_GetBarPosition(CARUIController* self);

    /// <summary>
    /// Native body of ARWinUIController.SetBarPosition.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetBarPosition_EVRAVIK_POSITION_CS_Type(CARUIController* self, tagEVRAVIK_POSITION position, tagEVRAVIKWindowType windowType);

    /// <summary>
    /// Native body of ARWinUIController.ChangePhotoInfoOrder.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_ChangePhotoInfoOrder_Int_Int(CARUIController* self, int srcIndex, int dstIndex);

    /// <summary>
    /// Native body of ARWinUIController.SetUseAllPhotoInfo.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetUseAllPhotoInfo_Bool(CARUIController* self, [MarshalAs(UnmanagedType.U1)] bool useFlag);

    /// <summary>
    /// Native body of ARWinUIController.PhotoInfoFlagsToDefault.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_PhotoInfoFlagsToDefault(CARUIController* self);

    /// <summary>
    /// Native body of ARWinUIController.BeginSlotFrameEditingWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_BeginSlotFrameEditingWithWindowType_CS_Type_Bool(CARUIController* self, tagEVRAVIKWindowType windowType, [MarshalAs(UnmanagedType.U1)] bool isSelectedSlotMovingMode);

    /// <summary>
    /// Native body of ARWinUIController.EndSlotFrameEditingWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_EndSlotFrameEditingWithWindowType_CS_Type(CARUIController* self, tagEVRAVIKWindowType windowType);

    /// <summary>
    /// Native allocation of size bytes; the block is released with Delete.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* New(ulong size);

    /// <summary>
    /// Constructs the callback data converter in self around the managed callback receiver.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern ARWinDataConverter* ARWinDataConverter_ARWinDataConverter_PCS_IWINCALLBACK(ARWinDataConverter* self, IWinCallbackReceiver callbackCls);

    /// <summary>
    /// Releases a block from New. Call the matching ..._Destroy first where the block was constructed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void Delete(void* memory);

    /// <summary>
    /// Constructs the callback manager in self.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern CARCallbackManager* CARCallbackManager_CARCallbackManager(CARCallbackManager* self);

    /// <summary>
    /// Native body of ARWinUIController.SetUseRuleOfThirds.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetUseRuleOfThirds_Bool(CARUIController* self, [MarshalAs(UnmanagedType.U1)] bool useRuleOfThirds);

    /// <summary>
    /// Native body of ARWinUIController.ClearTrimRect.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_ClearTrimRect(CARUIController* self);

    /// <summary>
    /// Native body of ARWinUIController.TrimRectToDefault.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_TrimRectToDefault(CARUIController* self);

    /// <summary>
    /// Native body of ARWinUIController.FinishDragTrimRect.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_FinishDragTrimRect(CARUIController* self);

    /// <summary>
    /// Native body of ARWinUIController.FinishAppendMode.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_FinishAppendMode(CARUIController* self);

    /// <summary>
    /// Native body of ARWinUIController.BeginUsingAreaEditting.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_BeginUsingAreaEditting_Bool(CARUIController* self, [MarshalAs(UnmanagedType.U1)] bool editAtScale);

    /// <summary>
    /// Native body of ARWinUIController.EndUsingAreaEditting.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_EndUsingAreaEditting(CARUIController* self);

    /// <summary>
    /// Native body of ARWinUIController.SetUsingAreaDirection.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetUsingAreaDirection_EVRAVIK_PAGEDIRECTION(CARUIController* self, EVRAVIK_PAGEDIRECTION direction);

    /// <summary>
    /// Native body of ARWinUIController.SetUsingAreaScale.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetUsingAreaScale_float(CARUIController* self, int floatinScale100d);

    /// <summary>
    /// Native body of ARWinUIController.ChangeUsingAreaScaleAtButton.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_ChangeUsingAreaScaleAtButton_Bool(CARUIController* self, [MarshalAs(UnmanagedType.U1)] bool toPlus);

    /// <summary>
    /// Native body of ARWinUIController.SetCustomPaperWidth.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetCustomPaperWidth_Int(CARUIController* self, int paperWidth);

    /// <summary>
    /// Native body of ARWinUIController.SetCustomPaperHeight.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetCustomPaperHeight_Int(CARUIController* self, int paperHeight);

    /// <summary>
    /// Native body of ARWinUIController.OpenHelp.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_OpenHelp(CARUIController* self);

    /// <summary>
    /// Native body of ARWinUIController.UpdatePrinterSettings.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_UpdatePrinterSettings(CARUIController* self);

    /// <summary>
    /// Native body of ARWinUIController.ApplyRollPaperOptionDefaultSettings.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_ApplyRollPaperOptionDefaultSettings(CARUIController* self);

    /// <summary>
    /// Native body of ARWinUIController.SetRotate90Angle.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetRotate90Angle_Bool(CARUIController* self, [MarshalAs(UnmanagedType.U1)] bool value);

    /// <summary>
    /// Native body of ARWinUIController.SetRollPaperAlignment.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetRollPaperAlignment_EVRAVIK_CS_UNKNOWABLE_BOOL(CARUIController* self, tagEVRAVIK_UNKNOWABLE_BOOL isCentering);

    /// <summary>
    /// Native body of ARWinUIController.SetPrintScale.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetPrintScale_Bool(CARUIController* self, [MarshalAs(UnmanagedType.U1)] bool value);

    /// <summary>
    /// Native body of ARWinUIController.SetPrintScaleType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetPrintScaleType_CS_PRINTSCALE_TYPE(CARUIController* self, tagEVRAVIK_PRINTSCALE_TYPE type);

    /// <summary>
    /// Native body of ARWinUIController.OpenGuidePageNavigationDialog.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_OpenGuidePageNavigationDialog(CARUIController* self);

    /// <summary>
    /// Native body of ARWinUIController.SetPaperSizeWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetPaperSizeWithWindowType_Int_CS_Type(CARUIController* self, int paperSizeID, tagEVRAVIKWindowType windowType);

    /// <summary>
    /// Native body of ARWinUIController.SetPrinterWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetPrinterWithWindowType_String_String_CS_Type(CARUIController* self, char* printerName, char* driverName, tagEVRAVIKWindowType windowType);

    /// <summary>
    /// Native body of ARWinUIController.SetWindowRectWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetWindowRectWithWindowType_Rect_CS_Type_CS_WINDOWSTATE(CARUIController* self, double windowRectX, double windowRectY, double windowRectWidth, double windowRectHeight, tagEVRAVIKWindowType windowType, tagEVRAVIKWindowState windowState);

    /// <summary>
    /// Native body of ARWinUIController.OpenSubWindowWithType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_OpenSubWindowWithType_CS_Type(CARUIController* self, tagEVRAVIKWindowType windowType);

    /// <summary>
    /// Native body of ARWinUIController.OpenTextSettingWindow.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_OpenTextSettingWindow_EVRAVIK_TEXTSETTINGSTYPE(CARUIController* self, EVRAVIK_TEXTSETTINGSTYPE type);

    /// <summary>
    /// Native body of ARWinUIController.OpenFavoriteDetailDialog.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_OpenFavoriteDetailDialog(CARUIController* self);

    /// <summary>
    /// Native body of ARWinUIController.SelectSlotWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SelectSlotWithWindowType_Int_Int_Rect_CS_Type(CARUIController* self, int x, int y, double paperRectX, double paperRectY, double paperRectWidth, double paperRectHeight, tagEVRAVIKWindowType windowType);

    /// <summary>
    /// Native body of ARWinUIController.DragSelectedSlotWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_DragSelectedSlotWithWindowType_EVRAVIK_PREVIEWOBJTYPE_UInt_Rect_EVRAVIK_SLOTDRAGGINGTYPE_Int_Int_CS_Type(CARUIController* self, EVRAVIK_PREVIEWOBJTYPE slotType, uint slotID, double previewRectX, double previewRectY, double previewRectWidth, double previewRectHeight, tagEVRAVIK_SLOTDRAGGINGTYPE draggingType, int moveX, int moveY, tagEVRAVIKWindowType windowType);

    /// <summary>
    /// Native body of ARWinUIController.PreviewAreaDoubleClickedWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_PreviewAreaDoubleClickedWithWindowType_Rect_Int_Int_CS_Type(CARUIController* self, double previewRectX, double previewRectY, double previewRectWidth, double previewRectHeight, int x, int y, tagEVRAVIKWindowType windowType);

    /// <summary>
    /// Native body of ARWinUIController.BeginDragEditLayout.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_BeginDragEditLayout_Rect_Int_Int(CARUIController* self, double previewRectX, double previewRectY, double previewRectWidth, double previewRectHeight, int x, int y);

    /// <summary>
    /// Native body of ARWinUIController.MoveEditLayout.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_MoveEditLayout_Rect_Int_Int(CARUIController* self, double previewRectX, double previewRectY, double previewRectWidth, double previewRectHeight, int x, int y);

    /// <summary>
    /// Native body of ARWinUIController.BeginDragTrimRect.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_BeginDragTrimRect_Rect_Int_Int(CARUIController* self, double previewRectX, double previewRectY, double previewRectWidth, double previewRectHeight, int x, int y);

    /// <summary>
    /// Native body of ARWinUIController.BeginAppendMode.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_BeginAppendMode_Rect_Int_Int(CARUIController* self, double previewRectX, double previewRectY, double previewRectWidth, double previewRectHeight, int x, int y);

    /// <summary>
    /// Native body of ARWinUIController.DragForAppendMode.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_DragForAppendMode_Rect_Int_Int(CARUIController* self, double previewRectX, double previewRectY, double previewRectWidth, double previewRectHeight, int x, int y);

    /// <summary>
    /// Native body of ARWinUIController.DragTrimRect.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_DragTrimRect_EVRAVIK_SLOTDRAGGINGTYPE_Rect_Int_Int(CARUIController* self, tagEVRAVIK_SLOTDRAGGINGTYPE draggingType, double previewRectX, double previewRectY, double previewRectWidth, double previewRectHeight, int moveX, int moveY);

    /// <summary>
    /// Native body of ARWinUIController.DragUsingArea.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_DragUsingArea_EVRAVIK_SLOTDRAGGINGTYPE_Rect_Int_Int(CARUIController* self, tagEVRAVIK_SLOTDRAGGINGTYPE draggingType, double rangeRectX, double rangeRectY, double rangeRectWidth, double rangeRectHeight, int moveX, int moveY);

    /// <summary>
    /// Native body of ARWinUIController.ChangePrintOrder.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_ChangePrintOrder_IntArray_Int_Int(CARUIController* self, int* selectedIndices, int selectedIndicesLength, int indexMoveTo);

    /// <summary>
    /// Native body of ARWinUIController.SaveCurrentLayout.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SaveCurrentLayout_String(CARUIController* self, char* layoutName);

    /// <summary>
    /// Native body of ARWinUIController.SaveFavorite.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SaveFavorite_String_Int(CARUIController* self, char* favoriteName, int favoriteIndex);

    /// <summary>
    /// Native body of ARWinUIController.SetColorInfoWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetColorInfoWithWindowType_WinColorSetting_CS_Type(CARUIController* self, void* data, tagEVRAVIKWindowType windowType);

    /// <summary>
    /// Native body of ARWinUIController.SetCorrectionSettingWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetCorrectionSettingWithWindowType_WinCorrectionSetting_CS_Type(CARUIController* self, void* data, tagEVRAVIKWindowType windowType);

    /// <summary>
    /// Native body of ARWinUIController.SetCustomPaperName.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetCustomPaperName_String(CARUIController* self, char* paperName);

    /// <summary>
    /// Native body of ARWinUIController.SetCustomPaperSizeListWithUIList.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetCustomPaperSizeListWithUIList_WinCustomPaperSizeItemList(CARUIController* self, void* data);

    /// <summary>
    /// Native body of ARWinUIController.SetPrintHistoryList.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetPrintHistoryList_WinPrintHistoryDetailDataList(CARUIController* self, void* data);

    /// <summary>
    /// Native body of ARWinUIController.SetFavoriteList.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetFavoriteList_WinPrintHistoryDetailDataList(CARUIController* self, void* data);

    /// <summary>
    /// Native body of ARWinUIController.SetFontFamilyName.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetFontFamilyName_EVRAVIK_TEXTSETTINGSTYPE_String(CARUIController* self, EVRAVIK_TEXTSETTINGSTYPE type, char* fontFamilyName);

    /// <summary>
    /// Native body of ARWinUIController.SetTextColor.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetTextColor_EVRAVIK_TEXTSETTINGSTYPE_ARGB(CARUIController* self, EVRAVIK_TEXTSETTINGSTYPE type, byte colorAlpha, byte colorRed, byte colorGreen, byte colorBlue);

    /// <summary>
    /// Native body of ARWinUIController.SetTextWithWindowType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetTextWithWindowType_CS_Type_EVRAVIK_TEXTSETTINGSTYPE_String(CARUIController* self, tagEVRAVIKWindowType windowType, EVRAVIK_TEXTSETTINGSTYPE type, char* text);

    /// <summary>
    /// Native body of ARWinUIController.SetLayoutOptionData.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetLayoutOptionData_WinLayoutOptionData(CARUIController* self, void* data);

    /// <summary>
    /// Native body of ARWinUIController.SetRollPaperOptionData.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetRollPaperOptionData_Int_Int_Bool(CARUIController* self, int rollPaperWidthID, int autoCutID, [MarshalAs(UnmanagedType.U1)] bool noSpacesTopBottom);

    /// <summary>
    /// Native body of ARWinUIController.SetSamplePrintSetting.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinUIController_SetSamplePrintSetting_WinSamplePrintInfo(CARUIController* self, void* data);

    /// <summary>
    /// Constructs the UI controller in self around the host function list and the callback converter and manager from OnLoad.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern CARUIController* CARUIController_CARUIController_KPIFuncList(CARUIController* self, void* funcList, ARWinDataConverter* callback, CARCallbackManager* arCallback);

    /// <summary>
    /// Tears down a controller built by CARUIController_CARUIController_KPIFuncList; the storage is released with Delete.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void CARUIController_Destroy(CARUIController* self);

    /// <summary>
    /// Tears down a callback manager built by CARCallbackManager_CARCallbackManager.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void CARCallbackManager_Destroy(CARCallbackManager* self);

    /// <summary>
    /// Tears down a data converter built by ARWinDataConverter_ARWinDataConverter_PCS_IWINCALLBACK.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ARWinDataConverter_Destroy(ARWinDataConverter* self);
}
