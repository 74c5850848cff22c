public partial class ARWinUIController : System.IDisposable
{
    /// <summary>
    /// Holds the shared instance. It stays null until the first GetController call. After that,
    /// every caller gets this same object, together with its flags and native pointers.
    /// </summary>
    private static ARWinUIController pWinController;

    /// <summary>
    /// Native data converter that OnLoad builds around the managed callback receiver. It stays null
    /// if OnLoad has not run or if the native allocation returned null.
    /// </summary>
    unsafe ARWinDataConverter* pCallback;
    unsafe ARWinSampleDataConverter* pSampleCallback;

    /// <summary>
    /// Native callback manager that OnLoad creates right after pCallback. It is null under the same
    /// conditions as pCallback.
    /// </summary>
    unsafe CARCallbackManager* arCallback;

    /// <summary>
    /// Native controller passed as the first argument to almost every native call below. The two
    /// flags that follow decide whether it is touched at all.
    /// </summary>
    unsafe CARUIController* mUIController;

    /// <summary>
    /// LockAR sets this and UnlockAR clears it. While it is true, every guarded method returns
    /// without calling native code.
    /// </summary>
    bool mARLockFlag;
    /// <summary>
    /// Second half of the guard. While this is false, the guarded methods also do nothing, whatever
    /// the lock flag says.
    /// </summary>
    bool mIsARInitialized;

    /// <summary>
    /// The constructor has no access modifier, so it is private. Outside code can only get an
    /// instance through GetController.
    /// </summary>
    ARWinUIController()
    {
        // The controller starts unlocked but not initialized. Because the initialized flag is
        // false, every guarded method is a no-op from the start.
        this.mARLockFlag = false;
        this.mIsARInitialized = false;
    }

    /// <summary>
    /// Creates the shared controller on first use and returns the same reference afterwards. No
    /// lock is taken around the null check.
    /// </summary>
    public static ARWinUIController GetController()
    {
        
        if (pWinController == null)
        {
            pWinController = new ARWinUIController();
        }
        return (pWinController);
    }

    /// <summary>
    /// 起動時のプリンターダイアログの表示状態を返します。
    /// </summary>
    /// <returns>
    /// 印刷パネルに設定されたプロパティに一致するタブ。
    /// </returns>
    public CS_DISPLAYMODE GetStartupMode()
	{
		// Calls native code directly, with no controller pointer and no guard, so it answers in
		// any lock or initialization state. The returned number is cast to CS_DISPLAYMODE
		// unchanged, so its values must match the native ones.
		return (CS_DISPLAYMODE)NativeMethods.ARWinUIController_GetStartupMode();
	}

    /// <summary>
    /// メディアメニューボタンが選択された情報を設定します。
    /// </summary>
    /// <param name="mediaID">メディアID。</param>
    /// <param name="windowType">
    /// 以下の値のいずれか。
    /// </param>
    public unsafe void SetMediaWithWindowType(int inMediaID, CS_WINDOWTYPE inWindowType)
    {
        // Guard shared by nearly every method below. If a reprint has locked the controller, or
        // the engine is not initialized, the call is dropped silently. It is not queued and raises
        // no error, so the choice is lost rather than applied later.
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The window type goes through a plain numeric enum cast, so CS_WINDOWTYPE and
		// tagEVRAVIKWindowType must keep the same underlying values. The media ID is forwarded with no
		// check on this side.
		NativeMethods.ARWinUIController_SetMediaWithWindowType_Int_CS_Type(mUIController, inMediaID, (tagEVRAVIKWindowType)inWindowType);
    }
    
    /// <summary>用紙サイズメニューボタンが選択された情報を設定します。</summary>
    /// <param name="paperID">用紙ID。</param>
    /// <param name="windowType">
    /// 以下の値のいずれか。
    /// </param>
    public unsafe void SetPaperSourcerWithWindowType(int inPaperSourceID, CS_WINDOWTYPE inWindowType)
    {
        // A paper choice made while locked or uninitialized is dropped here, not deferred until
        // UnlockAR.
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The paper source ID reaches native code exactly as received; no range check is made on
		// this side.
		NativeMethods.ARWinUIController_SetPaperSourceWithWindowType_Int_CS_Type(mUIController, inPaperSourceID, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>出力品質メニューボタンが選択された情報を設定します。</summary>
    /// <param name="qualityID">出力品質ID。</param>
    /// <param name="windowType">
    /// 以下の値のいずれか。
    /// </param>
    public unsafe void SetCustomQualityrWithWindowType(int inQualityID, CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The quality ID is forwarded unchanged, together with the window type cast described
		// above.
		NativeMethods.ARWinUIController_SetCustomQualityWithWindowType_Int_CS_Type(mUIController, inQualityID, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>印刷メニューボタンが選択された情報を設定します。</summary>
    /// <param name="windowType">
    /// 以下の値のいずれか。
    /// </param>
    /// <param name="inWindow">
    /// ユーザーインタフェースのWindowハンドル<br/>
    /// C#：Windowインスタンス<br/>
    /// C++：WindowのIntPtrハンドル
    /// </param>
    public unsafe void PrintStartWithWindowType(CS_WINDOWTYPE inWindowType, System.Windows.Window inWindow)
    {			
        // The guard runs before the GCHandle is allocated, so a blocked call allocates nothing and
        // leaves nothing to free.
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// A normal GCHandle keeps the WPF Window reachable during the native call. It also yields
		// an IntPtr that GCHandle.FromIntPtr turns back into the same Window.
		System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(inWindow);
		// The handle's IntPtr value is reinterpreted as void*. This is the handle's own value, not
		// the address of the Window object.
		void* pWindow = (void*)(System.IntPtr)handle;
        NativeMethods.ARWinUIController_PrintStartWithWindowType_CS_Type_windowHandle(mUIController, (tagEVRAVIKWindowType)inWindowType, pWindow);
		// The handle is freed right after the native call returns. The pointer therefore only
		// stands for the Window during that call, and native code must not keep it for later.
		handle.Free();
    }

    /// <summary>印刷メニューボタンが選択された情報を設定します。</summary>
    /// <param name="inGrayScale">
    /// グレースケール状態の設定値<br/>
    /// true：グレースケール<br/>
    /// false：表示色
    /// </param>
    public unsafe void SetGrayScale([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inGrayScale)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Only the gray-scale flag is sent. This setter takes no window type, so it is not tied to
		// a particular window.
		NativeMethods.ARWinUIController_SetGrayScale_Bool(mUIController, inGrayScale);
    }

    /// <summary>カラーマッチングメニューボタンが選択された情報を設定します。</summary>
    /// <param name="windowType">
    /// 以下の値のいずれか。
    /// </param>
    public unsafe void ColorManagementInfoToDefaultWithWindowType(CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Resets color matching to its defaults for the given window type only. No values come
		// from the managed side.
		NativeMethods.ARWinUIController_ColorManagementInfoToDefaultWithWindowType_CS_Type(mUIController, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>表示色補正メニューボタンが選択された情報をデフォルト値に設定します。</summary>
    /// <param name="windowType">
    /// 以下の値のいずれか。
    /// </param>
    public unsafe void CorrectionInfoToDefaultWithWindowType(CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Same pattern as the color matching reset: only the controller and the window type are
		// passed, and native code supplies the defaults.
		NativeMethods.ARWinUIController_CorrectionInfoToDefaultWithWindowType_CS_Type(mUIController, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>階調補正メニューボタンが選択された情報をデフォルト値に設定します。</summary>
    /// <param name="windowType">
    /// 以下の値のいずれか。
    /// </param>
    public unsafe void ToneCurveInfoToDefaultWithWindowType(CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Tone curve reset, again scoped by the window type alone.
		NativeMethods.ARWinUIController_ToneCurveInfoToDefaultWithWindowType_CS_Type(mUIController, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>
    /// Unlike the resets above, this one takes no window type; it passes only the controller
    /// pointer.
    /// </summary>
    public unsafe void SamplePrintSettingToDefault()
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Dropped like every guarded call while a reprint holds the lock.
		NativeMethods.ARWinUIController_SamplePrintSettingToDefault(mUIController);
    }

    /// <summary>ページの表示開始位置メニューボタンの操作で情報を設定します。</summary>
    /// <param name="pageNumber">ページ。</param>
    /// <param name="windowType">
    /// 以下の値のいずれか。
    /// </param>
    public unsafe void SetCurrentPageWithWindowType(int inPageNumber, CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The page number is forwarded unchanged. No conversion between 0-based and 1-based
		// numbering happens here, so native code sees whatever convention the caller used.
		NativeMethods.ARWinUIController_SetCurrentPageWithWindowType_Int_CS_Type(mUIController, inPageNumber, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>ページの回転方向メニューボタンが選択された情報を設定します。</summary>
    /// <param name="pageNumber">ページ。</param>
    /// <param name="direction">
    /// 向き。
    /// 以下の値のいずれか。
    /// CS_PAGEDIRECTION_HORIZONTAL
    /// 横長
    /// CS_PAGEDIRECTION_VERTICAL
    /// 縦長
    /// </param>
    /// <param name="windowType">
    /// 以下の値のいずれか。
    /// </param>
    public unsafe void SetPageDirectionWithWindowType(int inPageNumber, CS_PAGEDIRECTION inDirection, CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Two enum casts, CS_PAGEDIRECTION to EVRAVIK_PAGEDIRECTION and the window type. Each keeps
		// its underlying number, so horizontal and vertical must have matching values on both
		// sides.
		NativeMethods.ARWinUIController_SetPageDirectionWithWindowType_Int_CS_PAGEDIRECTION_CS_Type(mUIController, inPageNumber, (EVRAVIK_PAGEDIRECTION)inDirection, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>リサンプリングサイズメニューボタンが選択された情報を設定します。</summary>
    /// <param name="zoomPreset">画質</param>
    /// <param name="windowType">
    /// 以下の値のいずれか。
    /// </param>
    public unsafe void SetPreviewZoomPresetWithWindowType(CS_ZOOMPRESET zoomPreset, CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The zoom preset is cast numerically to tagEVRAVIK_PREVIEW_ZOOM_PRESET, so both enums must
		// list the same values.
		NativeMethods.ARWinUIController_SetPreviewZoomPresetWithWindowType_CS_PREVIEW_ZOOM_PRESET_CS_Type(mUIController, (tagEVRAVIK_PREVIEW_ZOOM_PRESET)zoomPreset, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>プレビュー表示倍率（拡大率）を段階的に変化させます。</summary>
    /// <param name="isZoomIn">拡大ならtrue、縮小ならfalse。</param>
    /// <param name="windowType">
    /// 以下の値のいずれか。
    /// </param>
    public unsafe void ChangePreviewScaleWithWindowType([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isZoomIn, CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The direction flag is the only input. The size of each zoom step is not chosen on this
		// side.
		NativeMethods.ARWinUIController_ChangePreviewScaleWithWindowType_Bool_CS_Type(mUIController, isZoomIn, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>用紙サイズの概形にフィットさせます。</summary>
    /// <param name="windowType">
    /// 以下の値のいずれか。
    /// </param>
    public unsafe void FitPreviewScaleWithWindowType(CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Fit takes no size from the caller; only the window type decides which preview is
		// affected.
		NativeMethods.ARWinUIController_FitPreviewScaleWithWindowType_CS_Type(mUIController, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>画像ごとの回転処理後のレイアウト設定を行います。</summary>
    /// <param name="windowType">
    /// 以下の値のいずれか。
    /// 回転方向。
    /// 以下の値のいずれか。
    /// </param>
    public unsafe void RotateImageAtSlotIDWithWindowType(int inSlotID, CS_ROTATE_TYPE inRotateType, CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Slot ID and rotation type are forwarded as given. The rotation enum is cast numerically
		// to EVRAVIK_ROTATE_TYPE.
		NativeMethods.ARWinUIController_RotateImageAtSlotIDWithWindowType_Int_CS_ROTATE_TYPE_CS_Type(mUIController, inSlotID, (EVRAVIK_ROTATE_TYPE)inRotateType, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>画像ごとの移動処理後のレイアウト設定を行います。</summary>
    /// <param name="windowType">
    /// 以下の値のいずれか。
    /// </param>
    public unsafe void MoveImageAtSlotIDWithWindowType(int inSlotID, int inMoveX, int inMoveY, CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The X and Y offsets pass through unchanged, including negative values. A call with both
		// at zero still reaches native code.
		NativeMethods.ARWinUIController_MoveImageAtSlotIDWithWindowType_Int_Int_Int_CS_Type(mUIController, inSlotID, inMoveX, inMoveY, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>画像ごとの拡大縮小処理後のレイアウト設定を行います。</summary>
    /// <param name="windowType">
    /// 以下の値のいずれか。
    /// </param>
    public unsafe void ScaleTransImageAtSlotIDWithWindowType(int inSlotID, int inScale, CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The scale is a plain int forwarded without range checking. Its unit is not defined on
		// this side.
		NativeMethods.ARWinUIController_ScaleTransImageAtSlotIDWithWindowType_Int_Int_CS_Type(mUIController, inSlotID, inScale, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>印刷情報合成位置変更メニューボタンの操作情報を設定します。（スロット単位）</summary>
    /// <param name="windowType">
    /// 以下の値のいずれか。
    /// </param>
    public unsafe void ChangePhotoInfoPosAtSlotIDWithWindowType(int inSlotID, CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Moves the photo-info position for one slot. The slot ID is not validated here.
		NativeMethods.ARWinUIController_ChangePhotoInfoPosAtSlotIDWithWindowType_Int_CS_Type(mUIController, inSlotID, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>レンダリング品質メニューボタンが選択された情報を設定します。</summary>
    /// <param name="inPreviewType">
    /// 以下の値のいずれか。
    /// </param>
    public unsafe void SetPreviewType(CS_PREVIEW_TYPE inPreviewType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The preview type has no window-type argument, so it applies to the controller as a
		// whole.
		NativeMethods.ARWinUIController_SetPreviewType_CS_PREVIEW_TYPE(mUIController, (tagEVRAVIK_PREVIEW_TYPE)inPreviewType);
    }

    /// <summary>
    /// ユーザーインタフェースの各エリアに対して、表示・非表示などの状態、幅、高さを設定し、ユーザーインタフェースの状態を変更します。
    /// </summary>
    /// <param name="inKey">
    /// 以下の値のいずれか。
    /// </param>
    /// <param name="inState">
    /// 設定する状態。以下のいずれかを組み合わせた値。<br/>
    /// 表示（CS_UIAREASTATE_DISPLAY = 0x01）<br/>
    /// 非表示（CS_UIAREASTATE_NODISPLAY = 0x02）<br/>
    /// 有効（CS_UIAREASTATE_ACTIVE = 0x04）<br/>
    /// 無効（CS_UIAREASTATE_INACTIVE = 0x08）<br/>
    /// 変更OK（CS_UIAREASTATE_CHANGABLE = 0x10）<br/>
    /// 変更NG（CS_UIAREASTATE_UNCHANGABLE = 0x20）<br/>
    /// 変更制限Lock（CS_UIAREASTATE_CHANGABLELOCKED = 0x40）<br/>
    /// 変更制限UnLock（CS_UIAREASTATE_CHANGABLEUNLOCKED = 0x80）
    /// </param>
    /// <param name="windowType">
    /// 以下の値のいずれか。
    /// </param>
    public unsafe void SetAreaStateWithWindowType(CS_UIAREAKEY inKey, CS_UIAREASTATE inState, CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The state is a combination of bit flags. For example, display 0x01 with active 0x04
		// gives 0x05, and the cast to tagNWFUIAreaState keeps all the bits unchanged.
		NativeMethods.ARWinUIController_SetAreaStateWithWindowType_CS_UIAREAKEY_CS_UIAREASTATE_CS_Type(mUIController, (tagNWFUIAreaKey)inKey, (tagNWFUIAreaState)inState, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>
    /// ウィンドウ内のテストパターンエリアの大きさを変更します。
    /// </summary>
    /// <param name="param">
    /// 値が大きいほどテストパターンエリアが大きくなります。<br/>
    /// テストパターンエリアの大きさを、テストパターンに表示される文字や補正画像が釣り合うようにするためのパラメータです。<br/>
    /// 0以上の範囲で任意の値を設定してください。
    /// </param>
    /// <param name="windowType">
    /// 設定する値が以下のどのウィンドウに適用するかを指定します。
    /// </param>
    public unsafe void SetAreaSpanWithWindowType(CS_UIAREAKEY inKey, int inSpan, CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The span is forwarded as given. The documentation asks for 0 or more, but negative
		// values are not rejected on this side.
		NativeMethods.ARWinUIController_SetAreaSpanWithWindowType_CS_UIAREAKEY_Int_CS_Type(mUIController, (tagNWFUIAreaKey)inKey, inSpan, (tagEVRAVIKWindowType)inWindowType);
    }


    /// <summary>子ウィンドウを開く処理を管理している場合、起こし処理中（既に表示中、起動中、実行中）であることを取得します。</summary>
    /// <param name="windowType">
    /// 以下の値のいずれか。
    /// </param>
    /// <returns>
    /// true：	起こし処理中。<br/>
    /// false：	起こし処理中でない。
    /// </returns>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool CanOpenSubWindowWithType(CS_WINDOWTYPE inWindowType)
    {
        // Starts as false, so a blocked call reports false, the same answer as a native false.
        bool bResult = false;
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return(bResult);
		}
		// When the guard passes, the native answer is returned as is.
		bResult = NativeMethods.ARWinUIController_CanOpenSubWindowWithType_CS_Type(mUIController, (tagEVRAVIKWindowType)inWindowType);
        return (bResult);
    }

    /// <summary>子ウィンドウを閉じる処理を行います。</summary>
    /// <param name="windowType">
    /// 以下の値のいずれか。
    /// </param>
    public unsafe void CloseSubWindowWithType(CS_WINDOWTYPE inWindowType, CS_WINDOWRETURNCODE inReturnCode)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The window type and the return code are both cast numerically to their native enums
		// before the close request is sent.
		NativeMethods.ARWinUIController_CloseSubWindowWithType_CS_Type_CS_RETURNCODE(mUIController, (tagEVRAVIKWindowType)inWindowType, (tagEVRAVIKWindowReturnCode)inReturnCode);
    }

    /// <summary>プレビュー編集ウィンドウの表示設定を適用して、プレビュー編集ウィンドウの表示を更新します。</summary>
    /// <param name="inSrcType">
    /// 以下の値のいずれか。
    /// </param>
    /// <param name="inDstType">
    /// 以下の値のいずれか。
    /// </param>
    public unsafe void PreviewDialogSettings(CS_WINDOWTYPE inSrcWindowType, CS_WINDOWTYPE inDstWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Source and destination window types are separate arguments. Passing the same type for
		// both is not prevented here.
		NativeMethods.ARWinUIController_PreviewDialogSettings_CS_Type_CS_Type(mUIController, (tagEVRAVIKWindowType)inSrcWindowType, (tagEVRAVIKWindowType)inDstWindowType);
    }

    /// <summary>全体サムネイルボタンが選択された情報を設定します。</summary>
    /// <param name="inUseThumbnail">
    /// サムネイルを適用するかどうか<br/>
    /// true：適用する<br/>
    /// false：適用しない
    /// </param>
    public unsafe void SetUseAllThumbnail([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inUseThumbnail)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Covers every page at once. SetUseThumbnail below sets a single page.
		NativeMethods.ARWinUIController_SetUseAllThumbnail_Bool(mUIController, inUseThumbnail);
    }

    /// <summary>ページ個別サムネイルボタンが選択された情報を設定します。</summary>
    /// <param name="inIndex">
    /// ページ</br>
    /// GetPhotoInfoWithWindowTypeのカレントページは(1)始まりなので、(1)始まりの値をインデックスに渡してください。
    /// </param>
    /// <param name="inUseThumbnail">
    /// サムネイルを適用するかどうか<br/>
    /// true：適用する<br/>
    /// false：適用しない
    /// </param>
    public unsafe void SetUseThumbnail(int inIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inUseThumbnail)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Following the documentation, the index is 1-based and goes through unchanged. The first
		// page is sent as 1.
		NativeMethods.ARWinUIController_SetUseThumbnail_Int_Bool(mUIController, inIndex, inUseThumbnail);
    }

    /// <summary>ソート印刷順メニューボタンが選択された情報を設定します。</summary>
    /// <param name="inOrder">
    /// 以下の値のいずれか。
    /// </param>
    public unsafe void SortPrintOrder(CS_SORTPRINTORDER inOrder)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The sort order is cast to tagEVRAVIK_SORTPRINTRDER with its number unchanged.
		NativeMethods.ARWinUIController_SortPrintOrder_CS_SORTPRINTORDER_Type(mUIController, (tagEVRAVIK_SORTPRINTRDER)inOrder);
    }

    /// <summary>画像を出力するページを変更します。</summary>
    /// <param name="inThumbnailIndex">
    /// ページ</br>
    /// GetPhotoInfoWithWindowTypeのカレントページは(1)始まりなので、0始まりの値に変換する必要があります。
    /// </param>
    public unsafe void ChangePreviewAtThumbnailIndex(int inThumbnailIndex)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The index is forwarded unchanged, so the caller must do the 1-based to 0-based
		// conversion the documentation asks for. For example, the page shown as 3 is sent as 2.
		NativeMethods.ARWinUIController_ChangePreviewAtThumbnailIndex_Int(mUIController, inThumbnailIndex);
    }

    /// <summary>レイアウトリストから出力するレイアウトを設定します。</summary>
    /// <param name="inIndex">
    /// レイアウトリストのインデックス</br>
    /// レイアウトリストのインデックスは(1)始まりなので、0始まりの値に変換する必要があります。
    /// </param>
    public unsafe void SelectLayoutFromList(int inIndex)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The caller converts the index before calling. For example, the first list entry, shown
		// as 1, is sent as 0.
		NativeMethods.ARWinUIController_SelectLayoutFromList_Int(mUIController, inIndex);
    }

    /// <summary>マージン編集を行います。</summary>
    /// <param name="inChangeType">
    /// 以下の値のいずれか。
    /// </param>
    /// <param name="inMargin">
    /// マージン値<br/>
    /// パラメータは、inLayoutChangeTypeで指定する値によって、指定するものが異なります。<br/>
    /// inLayoutChangeTypeがCS_LAYOUT_COLUMNの場合<br/>
    /// パラメータ：inMarginは、マージンのcell内最上部のマージンを指定します。<br/>
    /// <br/>
    /// inLayoutChangeTypeがCS_LAYOUT_ROWの場合<br/>
    /// パラメータ：inMarginは、マージンのcell内最左部のマージンを指定します。<br/>
    /// <br/>
    /// inLayoutChangeTypeがCS_LAYOUT_MARGINの場合<br/>
    /// パラメータ：inMarginは、マージンのcell内最上部のマージンを指定します。<br/>
    /// <br/>
    /// なお指定した値がcell内寸法の80%を超える場合は80%に丸められます。
    /// </param>
    public unsafe void SetLayoutMargin(CS_LAYOUT_CHANGETYPE inChangeType, int inMargin)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Per the contract above, the clamp is relative to the cell size. In a cell 500 high, a
		// margin of 450 is over 80% (400) and ends up as 400.
		NativeMethods.ARWinUIController_SetLayoutMargin_CS_LAYOUT_CHANGETYPE_Int(mUIController, (tagEVRAVIK_LAYOUT_CHANGETYPE)inChangeType, inMargin);
    }

    /// <summary>セル/スロットのサイズ変更を行います。</summary>
    /// <param name="inChangeType">
    /// 以下の値のいずれか。
    /// </param>
    /// <param name="inSize">
    /// サイズ<br/>
    /// パラメータは、inLayoutChangeTypeで指定する値によって、指定するものが異なります。<br/>
    /// inLayoutChangeTypeがCS_LAYOUT_COLUMNの場合<br/>
    /// パラメータ：inSizeは、1ロー（スロット９のみの場合は2ロー）の高さを指定します。<br/>
    /// <br/>
    /// inLayoutChangeTypeがCS_LAYOUT_ROWの場合<br/>
    /// パラメータ：inSizeは、1カラムの幅を指定します。<br/>
    /// <br/>
    /// なお指定した値が、inChangeTypeがCS_LAYOUT_COLUMNの場合は横幅の89%を超える場合は、横幅の89%に<br/>
    /// inChangeTypeがCS_LAYOUT_ROWの場合は、縦の高さの89%を超える場合は縦の高さの89%に丸められます。<br/>
    /// </param>
    public unsafe void SetLayoutSlotSize(CS_LAYOUT_CHANGETYPE inChangeType, int inSize)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Per the contract above: with a width of 1000, a COLUMN size of 950 is over 89% (890) and
		// becomes 890.
		NativeMethods.ARWinUIController_SetLayoutSlotSize_CS_LAYOUT_CHANGETYPE_Int(mUIController, (tagEVRAVIK_LAYOUT_CHANGETYPE)inChangeType, inSize);
    }

    /// <summary>横方向、縦方向の余白の位置を変更します。</summary>
    /// <param name="inChangeType">
    /// 以下の値のいずれか。
    /// </param>
    /// <param name="inPosition">
    /// 位置　inLayoutChangeTypeが以下の場合指定できます。<br/>
    /// 　CS_LAYOUT_PAPERALIGN<br/>
    /// 　inPosition:が0以上の場合はinPosition値の位置に、InPosition:が-1の場合は、inLayoutChangeTypeは無視され、画像の中央の位置に移動されます。<br/>
    /// 　<br/>
    /// 　　<br/>
    /// 　CS_LAYOUT_IMGLIST_POS_GRID_MARGGIN_ALIGN<br/>
    /// 　inPosition:は、CS_LAYOUT_IMGLIST_POSITION_RIGHTかCS_LAYOUT_IMGLIST_POSITION_LEFT<br/>
    /// 　inPosition:に値が指定された場合は、inLayoutChangeTypeは無視され、昇順→降順→昇順→降順して、セル/スロットとマージンの横方向、<br/>
    /// 　縦方向の位置に移動します。<br/>
    /// 　例：昇順の場合で、マージンが上下、左右ともにある場合<br/>
    /// 　　　<br/>
    /// 　　　CS_LAYOUT_IMGLIST_POSITION_RIGHT<br/>
    /// 　　　　右下→右上→左上→左下<br/>
    /// 　　　<br/>
    /// 　　　CS_LAYOUT_IMGLIST_POSITION_LEFT<br/>
    /// 　　　　左下→左上→右上→右下
    /// </param>
    public unsafe void SetLayoutPosition(CS_LAYOUT_CHANGETYPE inChangeType, int inPosition)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Both arguments pass through unchanged. What inPosition means depends entirely on
		// inChangeType.
		NativeMethods.ARWinUIController_SetLayoutPosition_CS_LAYOUT_CHANGETYPE_Int(mUIController, (tagEVRAVIK_LAYOUT_CHANGETYPE)inChangeType, inPosition);
    }

    /// <summary>レイアウトリストのセル/スロットにおける、指定したスロットにある画像の位置を指定して移動します。</summary>
    /// <param name="inTop">
    /// スロット内画像位置縦方向　左上を0として-100～100<br/>
    /// ※inLeftも指定してください<br/>
    /// 　<br/>
    /// 　<br/>
    /// 例　90の場合<br/>
    ///     O||||||||<br/>
    ///     ||||||||<br/>
    ///     ||||O|||<br/>
    /// 　<br/>
    /// 　<br/>
    /// 　<br/>
    /// 　<br/>
    /// 　<br/>
    /// 　<br/>
    /// 例　-90の場合<br/>
    ///     |||O|||<br/>
    ///     ||||||||<br/>
    ///     O||||||||<br/>
    /// 　<br/>
    /// ※INT_MIN-1を指定すると移動しません
    /// </param>
    /// <param name="inLeft">
    /// スロット内画像位置横方向　左上を0として-100～100<br/>
    /// ※inTopも指定してください<br/>
    /// 　<br/>
    /// 　<br/>
    /// 　<br/>
    /// 例　90の場合<br/>
    ///     ||||||||O<br/>
    ///     ||||||||<br/>
    ///     ||||||||<br/>
    /// 　<br/>
    /// 　<br/>
    /// 　<br/>
    /// 　<br/>
    /// 　<br/>
    /// 　<br/>
    /// 例　-80の場合<br/>
    ///     ||||O|||<br/>
    ///     ||||||||<br/>
    ///     O||||||||<br/>
    /// 　<br/>
    /// ※INT_MIN-1を指定すると移動しません
    /// </param>
    public unsafe void SetImagePosition(int inTop, int inLeft)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Top and left are sent together in a single call, which is why the documentation asks for
		// both. No check against the -100 to 100 range is made here.
		NativeMethods.ARWinUIController_SetImagePosition_Int_Int(mUIController, inTop, inLeft);
    }

    /// <summary>レイアウトリストのレイアウトの向きを変更します。</summary>
    /// <param name="inOrientation">
    /// 以下の値のいずれか。
    /// </param>
    public unsafe void SetLayoutOrientation(CS_LAYOUT_ORIENTATION inOrientation)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The orientation is cast to tagEVRAVIK_LAYOUT_ORIENTATION with its value unchanged.
		NativeMethods.ARWinUIController_SetLayoutOrientation_CS_LAYOUT_ORIENTATION(mUIController, (tagEVRAVIK_LAYOUT_ORIENTATION)inOrientation);
    }

    /// <summary>インデックス印刷時のパラメータを設定します。</summary>
    /// <param name="inChangeType">
    /// 以下の値のいずれか。
    /// </param>
    /// <param name="inValue">
    /// インデックスレイアウトの設定パラメータenum
    /// </param>
    public unsafe void SetLayoutIndexParams(CS_INDEXLAYOUT_CHANGETYPE inChangeType, int inValue)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// inValue is a raw int whose meaning depends on inChangeType. No conversion is applied.
		NativeMethods.ARWinUIController_SetLayoutIndexParams_CS_INDEXLAYOUT_CHANGETYPE_Int(mUIController, (tagEVRAVIK_INDEXLAYOUT_CHANGETYPE)inChangeType, inValue);
    }

    /// <summary>セル/スロットレイアウトリストにある、指定したインデックスのレイアウトを消去します。</summary>
    /// <param name="index">
    /// レイアウト設定のインデックス。
    /// </param>
    public unsafe void DeleteLayoutFromList(int inIndex)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The index reaches native code exactly as received, with no bounds check on this side.
		NativeMethods.ARWinUIController_DeleteLayoutFromList_Int(mUIController, inIndex);
    }

    /// <summary>セル/スロットレイアウトリストにある指定したインデックスのレイアウト情報の位置を変更します。</summary>
    /// <param name="fromIndex">
    /// 位置を変更したいレイアウト</br>
    /// インデックスは(1)始まりなので、0始まりの値に変換する必要があります。
    /// </param>
    /// <param name="toIndex">
    /// 変更先のレイアウト</br>
    /// 変更先のインデックスは変更する前のインデックス基準で処理するため(1)始まりの値をそのまま渡してください。
    /// </param>
    public unsafe void ChangePositionLayoutList(int inFromIndex, int inToIndex)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Following the documentation, the source index is converted but the target is not,
		// because the target is counted on the list before removal. To move the entry shown at 2
		// to shown 4, send from 1 and to 4.
		NativeMethods.ARWinUIController_ChangePositionLayoutList_Int_Int(mUIController, inFromIndex, inToIndex);
    }

    /// <summary>ドラッグ&ドロップのレイアウト編集の座標計算を用紙使用可能領域の左上を基準でレイアウト位置を算出します。</summary>
    public unsafe void SetLayoutRelativeToPaper()
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Takes no argument; the native call receives only the controller pointer.
		NativeMethods.ARWinUIController_SetLayoutRelativeToPaper_Bool(mUIController);
    }

    /// <summary>ドラッグレイアウト編集を終了させ、ノード情報をレイアウトリストに登録します。</summary>
    public unsafe void FinishDragEditLayout()
    {
        // This method has no lock or initialization guard. Unlike its neighbours, it reaches
        // native code during a reprint lock or before initialization, with whatever mUIController
        // holds.
        NativeMethods.ARWinUIController_FinishDragEditLayout(mUIController);
    }

    /// <summary>お気に入りレイアウトの選択を行います。</summary>
    /// <param name="favoriteIndex">
    /// 使用したいお気に入りのインデックス<br/>
    /// インデックスは(1)始まりなので、0始まりの値に変換する必要があります。
    /// </param>
    public unsafe void SelectFavorite(int inFavoriteIndex)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Converted by the caller: the first favourite, shown as 1, is sent as 0.
		NativeMethods.ARWinUIController_SelectFavorite_Int(mUIController, inFavoriteIndex);
    }

    /// <summary>お気に入りレイアウトを削除します。</summary>
    /// <param name="favoriteIndex">
    /// 削除するお気に入りのインデックス。
    /// </param>
    public unsafe void DeleteFavorite(int inFavoriteIndex)
    {

        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The documentation for deleting gives no conversion, so the index goes to native code
		// exactly as received.
		NativeMethods.ARWinUIController_DeleteFavorite_Int(mUIController, inFavoriteIndex);
    }

    /// <summary>お気に入りレイアウトリストにある指定したインデックスのお気に入りレイアウト情報の位置を変更します。</summary>
    /// <param name="fromIndex">
    /// 位置を変更したいレイアウト<br/>
    /// インデックスは(1)始まりなので、0始まりの値に変換する必要があります。
    /// </param>
    /// <param name="toIndex">
    /// 変更先のレイアウト<br/>
    /// 変更先のインデックスは変更する前のインデックス基準で処理するため(1)始まりの値をそのまま渡してください。
    /// </param>
    public unsafe void ChangePositionFavoriteList(int inFromIndex, int inToIndex)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Same convention as ChangePositionLayoutList. To move the favourite shown at 3 to shown
		// 1, send from 2 and to 1.
		NativeMethods.ARWinUIController_ChangePositionFavoriteList_Int_Int(mUIController, inFromIndex, inToIndex);
    }

    /// <summary>システムプロファイルをシステム共通に記憶しているシステムプロファイルに対して更新が入っているかを再読込して確認し、更新が入っている場合、ウィンドウに反映して、表示内容を更新します。</summary>
    /// <param name="windowType">
    /// 以下の値のいずれか。
    /// </param>
    public unsafe void UpdateSystemDisplayProfileSettingWithWindowType(CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Only the window type is passed. Reloading and comparing the profile are left to the
		// native call.
		NativeMethods.ARWinUIController_UpdateSystemDisplayProfileSettingWithWindowType_CS_Type(mUIController, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>プレビュー編集ウィンドウのプレビュー表示画像を法線する。</summary>
    /// <param name="windowType">
    /// 以下の値のいずれか。
    /// </param>
    public unsafe void UpdatePreviewImageWithWindowType(CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Asks native code to refresh the preview image for the given window type. No image data
		// crosses here.
		NativeMethods.ARWinUIController_UpdatePreviewImageWithWindowType_CS_Type(mUIController, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>
    /// 高品位な画像拡縮フィルタを使用するかの情報を設定します。<br/>
    /// フィルタ利用による画像の加工・補正が行われます。
    /// </summary>
    /// <param name="inHighLevelFilter">
    /// 高品位な画像拡大縮小フィルタを利用するか<br/>
    /// true：使用する<br/>
    /// false：使用しない
    /// </param>
    public unsafe void SetHighLevelFilter([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inHighLevelFilter)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The filter flag is global, with no window type.
		NativeMethods.ARWinUIController_SetHighLevelFilter_Bool(mUIController, inHighLevelFilter);
    }

    /// <summary>印刷部数を手動でセットします。</summary>
    /// <param name="inNumOfCopy">
    /// プリンターダイアログが設定する印刷部数<br/>
    /// 最大数は1000発行</br>
    /// 1000を超えた場合は1000発行が行われます。
    /// </param>
    public unsafe void SetNumOfCopy(int inNumOfCopy)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The signed count is cast to uint with no check. 5 stays 5, but in the default unchecked
		// context -1 becomes 4294967295. The 1000 cap described above is not applied on this side.
		NativeMethods.ARWinUIController_SetNumOfCopy_UnsignedInt(mUIController, (uint)inNumOfCopy);
    }

    /// <summary>丁合の設定を手動で行います。</summary>
    /// <param name="inUseCollate">
    /// 印刷部数が2部以上の場合、丁合印刷を行うかどうか<br/>
    /// true：行う<br/>
    /// false：行わない<br/>
    /// ※印刷部数の設定は、プリンターダイアログのページ変える。
    /// </param>
    public unsafe void SetUseCollate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inUseCollate)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Sends only the collate flag. The copy count is set separately through SetNumOfCopy.
		NativeMethods.ARWinUIController_SetUseCollate_Bool(mUIController, inUseCollate);
    }

    /// <summary>クリアコートの設定を手動で行います。</summary>
    /// <param name="isClearCoat">
    /// 印刷時にクリアコートを合わせて印刷するかどうか<br/>
    /// true：印刷する<br/>
    /// false：印刷しない
    /// </param>
    public unsafe void SetClearCoat([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inUseClearCoat)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Forwards the clear-coat flag as given.
		NativeMethods.ARWinUIController_SetClearCoat_Bool(mUIController, inUseClearCoat);
    }

    /// <summary>1ページだけ印刷するかの情報を設定します。</summary>
    /// <param name="inIsOnePage">
    /// 現在の印刷ページのみを印刷するかどうか<br/>
    /// true：現在の印刷ページのみを印刷する<br/>
    /// false：すべての印刷ページを印刷する
    /// </param>
    public unsafe void SetIsOnePage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inIsOnePage)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// True limits printing to the current page; the page itself is chosen through
		// SetCurrentPageWithWindowType.
		NativeMethods.ARWinUIController_SetIsOnePage_Bool(mUIController, inIsOnePage);
    }

    /// <summary>はみ出し印刷情報を設定します。</summary>
    /// <param name="inEdgeOverLevel">縁無し印刷時のはみ出し量。</param>
    public unsafe void SetEdgeOverLevel(int inEdgeOverLevel)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The edge-over level is forwarded as given, including zero and negative values.
		NativeMethods.ARWinUIController_SetEdgeOverLevel_Int(mUIController, inEdgeOverLevel);
    }

    /// <summary>
    /// 出力情報設定ダイアログで設定する、各種メニューボタンが設定した情報を初期化して出力情報を上書き更新します。
    /// </summary>
    public unsafe void PrintOptionToDefault()
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Resets the print options as a whole; no individual option is named from this side.
		NativeMethods.ARWinUIController_PrintOptionToDefault(mUIController);
    }

    /// <summary>すべてのダイアログを表示させるかの状態を設定します。</summary>
    public unsafe void SetDisplayAllDialogs([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inDisplayAllDialogs)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Global flag covering all dialogs.
		NativeMethods.ARWinUIController_SetDisplayAllDialogs_Bool(mUIController, inDisplayAllDialogs);
    }

    /// <summary>印刷パネル表示前に受信の処理完了を待つかどうかの設定を行います。</summary>
    /// <param name="inShowMenu">
    /// true: 受信完了まで待つ<br/>
    /// false: 受信完了を待たずメニューを表示する<br/>
    /// <br/>
    /// 解説）<br/>
    /// 印刷パネル表示には画像が必要のため<br/>
    /// 受信完了まで待つフラグを設定しますと、すべての画像の受信が完了しないと印刷パネルを表示しません。<br/>
    /// 受信完了をまたず、現在の受信済みの枚数で印刷パネルを表示したい場合は<br/>
    /// 受信完了まで待つフラグをfalseに設定してください。
    /// </param>
    public unsafe void SetPrintAfterReceptionCompleted([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inPrintAfterReceptionCompleted)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The documentation ties this flag to showing the print panel, so it only matters when set
		// before the panel appears. Here it is only forwarded.
		NativeMethods.ARWinUIController_SetPrintAfterReceptionCompleted_Bool(mUIController, inPrintAfterReceptionCompleted);
    }

    /// <summary>印刷可能領域を表示するかどうかの設定を行います。</summary>
    public unsafe void SetNeedsShowPrintableArea([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inNeedsShowPrintableArea)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Display-only flag sent to the controller with no window type.
		NativeMethods.ARWinUIController_SetNeedsShowPrintableArea_Bool(mUIController, inNeedsShowPrintableArea);
    }
    
    /// <summary>階調変換をAdobeRGBを対象とするかどうかの設定を行います。</summary>
    public unsafe void SetUseTrueColor([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inUseTrueColor)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Forwards the true-color flag unchanged.
		NativeMethods.ARWinUIController_SetUseTrueColor_Bool(mUIController, inUseTrueColor);
    }

    /// <summary>プリンター作業色空間に変換した画像のプレビュー表示を無効にするかどうかの設定を行います。</summary>
    public unsafe void SetUseColorAdjustPreview([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inUseColorAdjustPreview)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Forwards the preview-adjust flag unchanged.
		NativeMethods.ARWinUIController_SetUseColorAdjustPreview_Bool(mUIController, inUseColorAdjustPreview);
    }

    /// <summary>プレビューを表示するスロットのみ色変換を適用する、ほかのスロットは作者様色空間のまま色変換を行わない</summary>
    public unsafe void SetOnlyCurrentImage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inOnlyCurrentImage)
    {
         if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Scopes color conversion to the slot being previewed when true.
		NativeMethods.ARWinUIController_SetOnlyCurrentImage_Bool(mUIController, inOnlyCurrentImage);
    }

    /// <summary>プリンター作業色空間に変換した画像のサムネイル画像を置き換えるかどうかの設定を行います。</summary>
    public unsafe void SetApplyProfileToThumbnail([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inApplyProfileToThumbnail)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Decides whether converted images also replace the thumbnails.
		NativeMethods.ARWinUIController_SetApplyProfileToThumbnail_Bool(mUIController, inApplyProfileToThumbnail);
    }

    /// <summary>
    /// 印刷出力品位の最高品位値を取得するかの情報を設定します。
    /// </summary>
    /// <param name="inUseMostPrintQuality">
    /// 印刷出力品位の最高品位値を取得するか<br/>
    /// true：取得する<br/>
    /// false：取得しない
    /// </param>
    public unsafe void SetUseMostPrintQuality([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inUseMostPrintQuality)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Forwards the highest-quality flag unchanged.
		NativeMethods.ARWinUIController_SetUseMostPrintQuality_Bool(mUIController, inUseMostPrintQuality);
    }

    /// <summary>
    /// ユーザーインターフェースの言語タイプを設定します。
    /// </summary>
    public unsafe void SetInterfaceLanguageType(CS_LOCALE inLanguageType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The locale is cast numerically, so CS_LOCALE values must line up with tagEVRAVIK_LOCALE.
		NativeMethods.ARWinUIController_SetInterfaceLanguageType_CS_LOCALE(mUIController, (tagEVRAVIK_LOCALE)inLanguageType);
    }

    /// <summary>
    /// 指定したアプリケーション共通表示プロファイルとして表示プロファイルをマッチングさせるかどうかの設定をします。
    /// </summary>
    public unsafe void SetDisplayMatchingTypeAtAppID(CS_APPID inAppID, CS_DISPLAYMATCHINGTYPE inType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Two enum casts, for the application ID and the matching type. Both must share values
		// with their native enums.
		NativeMethods.ARWinUIController_SetDisplayMatchingTypeAtAppID_CS_APPID_CS_DISPLAYMATCHINGTYPE(mUIController, (tagEVRAVIK_APPID)inAppID, (tagEVRAVIK_DISPLAYMATCHINGTYPE)inType);
    }

    /// <summary>
    /// カスタムプロファイルのパスを作成するかどうかの設定をします。
    /// </summary>
    public unsafe void NeedsCustomProfilePathAtAppID(CS_APPID inAppID)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Takes only the application ID; there is no on/off flag in this call.
		NativeMethods.ARWinUIController_NeedsCustomProfilePathAtAppID_CS_APPID(mUIController, (tagEVRAVIK_APPID)inAppID);
    }

    /// <summary>
    /// 印刷拡張設定のメニューの
    /// ・テキスト縁取りメニューボタン
    /// ・線画の調整メニューボタン
    /// ・色領域階調圧縮メニューボタン
    /// がメニューボタンの設定した値を初期化して出力情報へ上書きし更新します。
    /// </summary>
    public unsafe void ExSettingsToDefault()
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Resets the extended print settings in one call.
		NativeMethods.ARWinUIController_ExSettingsToDefault(mUIController);
    }

    /// <summary>
    /// 出力情報設定ダイアログで設定する、
    /// 'モザイク(埋め込み)メニュー'、'印刷可能領域を非表示'、
    /// '片面印刷／両面印刷メニュー'以外の各種メニューボタンが設定を初期化してサムネイル画像を再作成します。
    /// </summary>
    public unsafe void UpdateThumbnail()
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Regenerates the thumbnails after the reset described above. It takes no arguments beyond
		// the controller.
		NativeMethods.ARWinUIController_UpdateThumbnail(mUIController);
    }

    /// <summary>写真情報に関する設定を行うウインドウのフォント設定の選択先を指示する。</summary>
    public unsafe void SetTargetTextSettingsType(CS_TEXTSETTINGSTYPE inTargetType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Selects which text settings type later font calls target. SetFontSize and its neighbours
		// also take the type explicitly.
		NativeMethods.ARWinUIController_SetTargetTextSettingsType_EVRAVIK_TEXTSETTINGSTYPE(mUIController, (EVRAVIK_TEXTSETTINGSTYPE)inTargetType);
    }

    /// <summary>写真情報に文字列を付与するかどうかを指定する。</summary>
    public unsafe void SetUseTextTypeWithWindowType(CS_WINDOWTYPE inWindowType, CS_TEXTSETTINGSTYPE inType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inUse)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Three inputs: the window type, the text settings type, and the on/off flag. Each enum is
		// cast numerically.
		NativeMethods.ARWinUIController_SetUseTextTypeWithWindowType_CS_Type_EVRAVIK_TEXTSETTINGSTYPE_Bool(mUIController, (tagEVRAVIKWindowType)inWindowType, (EVRAVIK_TEXTSETTINGSTYPE)inType, inUse);
    }

    /// <summary>写真情報のフォントのサイズを指定する。</summary>
    public unsafe void SetFontSize(CS_TEXTSETTINGSTYPE inType, int inFontSize)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The font size is forwarded unchanged. Its unit is not fixed on this side.
		NativeMethods.ARWinUIController_SetFontSize_EVRAVIK_TEXTSETTINGSTYPE_Int(mUIController, (EVRAVIK_TEXTSETTINGSTYPE)inType, inFontSize);
    }

    /// <summary>写真情報のフォントの色と透明度を指定する。</summary>
    public unsafe void SetTextColorTransparency(CS_TEXTSETTINGSTYPE inType, uint inTransparency)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The colour-and-transparency value is a raw uint. No packing or unpacking of its parts is
		// done here.
		NativeMethods.ARWinUIController_SetTextColorTransparency_EVRAVIK_TEXTSETTINGSTYPE_UInt(mUIController, (EVRAVIK_TEXTSETTINGSTYPE)inType, inTransparency);
    }

    /// <summary>写真情報を付与する文字列の印字の出力方向を指定する。</summary>
    public unsafe void SetAlignmentStyle(CS_TEXTSETTINGSTYPE inType, CS_ALSTYLE inAlignmentStyle)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Alignment style is cast to EVRAVIK_ALSTYLE with its value unchanged.
		NativeMethods.ARWinUIController_SetAlignmentStyle_EVRAVIK_TEXTSETTINGSTYPE_EVRAVIK_ALSTYLE(mUIController, (EVRAVIK_TEXTSETTINGSTYPE)inType, (EVRAVIK_ALSTYLE)inAlignmentStyle);
    }

    /// <summary>写真情報を付与する文字列のフォントのスタイルを指定する。</summary>
    public unsafe void SetFontStyle(CS_TEXTSETTINGSTYPE inType, CS_FONTSTYLE inFontStyle)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Font style is cast to EVRAVIK_FONTSTYLE with its value unchanged.
		NativeMethods.ARWinUIController_SetFontStyle_EVRAVIK_TEXTSETTINGSTYPE_EVRAVIK_FONTSTYLE(mUIController, (EVRAVIK_TEXTSETTINGSTYPE)inType, (EVRAVIK_FONTSTYLE)inFontStyle);
    }
    
    /// <summary>写真情報を付与する文字列の位置を、上部からの距離で指定する。</summary>
    public unsafe void SetVerticalPos(CS_TEXTSETTINGSTYPE inType, int inVirticalPos)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The distance from the top is forwarded as given, with no range check.
		NativeMethods.ARWinUIController_SetVerticalPos_EVRAVIK_TEXTSETTINGSTYPE_Int(mUIController, (EVRAVIK_TEXTSETTINGSTYPE)inType, inVirticalPos);
    }

    /// <summary>写真情報に付与する文字列が印刷設定情報のみの文字列であるかを指定する。</summary>
    public unsafe void SetUsePrintInfoWithWindowType(CS_WINDOWTYPE inWindowType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inUsePrintInfo)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Scoped to one window type, like the other text flags.
		NativeMethods.ARWinUIController_SetUsePrintInfoWithWindowType_CS_Type_Bool(mUIController, (tagEVRAVIKWindowType)inWindowType, inUsePrintInfo);
    }

    /// <summary>写真情報を付与する文字列にページ情報を表示するかどうかを指定する。</summary>
    public unsafe void SetUseTotalPageWithWindowType(CS_WINDOWTYPE inWindowType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inUseTotalPage)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Scoped to one window type; it only switches the page information on or off.
		NativeMethods.ARWinUIController_SetUseTotalPageWithWindowType_CS_Type_Bool(mUIController, (tagEVRAVIKWindowType)inWindowType, inUseTotalPage);
    }
    
    /// <summary>
    /// 出力用紙の向きに、文字列の出力方向を追従させる設定をする。<br/>
    /// 編集用紙の向きに追従させる設定はinType（CS_WINDOWTYPE）で出力設定ダイアログ指定してください
    /// </summary>
    public unsafe void SetRelateToOrientation([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inRelateToOrientation)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// A global flag with no window type, unlike the neighbouring text setters.
		NativeMethods.ARWinUIController_SetRelateToOrientation_Bool(mUIController, inRelateToOrientation);
    }

    /// <summary>写真情報に含まれる項目ごとに、出力する画像に付与するかどうかを指定する。</summary>
    public unsafe void SetUsePhotoInfoWithWindowType(CS_WINDOWTYPE inWindowType, CS_PHOTOINFOTYPE inType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inUseFlag)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Per-item flag: the window type and the photo info type select the item, and inUseFlag
		// switches it.
		NativeMethods.ARWinUIController_SetUsePhotoInfoWithWindowType_CS_Type_EVRAVIK_PHOTOINFOTYPE_Bool(mUIController, (tagEVRAVIKWindowType)inWindowType, (EVRAVIK_PHOTOINFOTYPE)inType, inUseFlag);
    }

    /// <summary>取得した位置では出力結果への影響がないので、呼出時のメニュー位置判定には使用しない。</summary>
    public unsafe System.Windows.Controls.Dock GetBarPosition()
    {
        // Reads the bar position with no lock or initialization guard.
        tagEVRAVIK_POSITION position = NativeMethods.ARWinUIController_GetBarPosition(mUIController);
        // Native TOP and BOTTOM map to WPF Left and Right, the inverse of SetBarPosition. For
        // example, native TOP gives Dock.Left, and passing Dock.Left back sends TOP again.
        if (position == tagEVRAVIK_POSITION.CS_BARPOSITION_TOP)
        {
            return (System.Windows.Controls.Dock.Left);
        }
        else if (position == tagEVRAVIK_POSITION.CS_BARPOSITION_BOTTOM)
        {
            return (System.Windows.Controls.Dock.Right);
        }
        else
        {
            // Every other native value, including CENTER, is reported as Dock.Bottom.
            // SetBarPosition(Dock.Bottom) maps back to CENTER, so the round trip holds for these
            // three values.
            return (System.Windows.Controls.Dock.Bottom);
        }

    }

    /// <summary>表示色補正メニューのメニューバーの位置を設定する。</summary>
    public unsafe void SetBarPosition(System.Windows.Controls.Dock inPosition, CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
        // CENTER is the default, so Top, Bottom and any Dock value other than Left or Right all
        // send CENTER.
        tagEVRAVIK_POSITION position = tagEVRAVIK_POSITION.CS_BARPOSITION_CENTER;
        if (inPosition == System.Windows.Controls.Dock.Left)
        {
            position = tagEVRAVIK_POSITION.CS_BARPOSITION_TOP;
        }
        else if (inPosition == System.Windows.Controls.Dock.Right)
        {
            position = tagEVRAVIK_POSITION.CS_BARPOSITION_BOTTOM;
        }
        // The mapped position goes out together with the window type cast.
        NativeMethods.ARWinUIController_SetBarPosition_EVRAVIK_POSITION_CS_Type(mUIController, position, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>写真情報に含まれる項目の順序を変える。</summary>
    public unsafe void ChangePhotoInfoOrder(int inSrcIndex, int inDstIndex)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Source and destination indices pass unchanged. Equal indices still reach native code.
		NativeMethods.ARWinUIController_ChangePhotoInfoOrder_Int_Int(mUIController, inSrcIndex, inDstIndex);
    }

    /// <summary>出力する画像に写真情報を付与するかどうかを指定する。</summary>
    public unsafe void SetUseAllPhotoInfo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inUseFlag)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Master switch for photo info. Per-item choices are set with
		// SetUsePhotoInfoWithWindowType.
		NativeMethods.ARWinUIController_SetUseAllPhotoInfo_Bool(mUIController, inUseFlag);
    }

    /// <summary>写真情報の各要素に関して、出力する画像に付与するかどうか、使用するフォント、フォントの色を、元の状態に戻す。</summary>
    public unsafe void PhotoInfoFlagsToDefault()
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// One call resets the flags, fonts and colours together.
		NativeMethods.ARWinUIController_PhotoInfoFlagsToDefault(mUIController);
    }

    /// <summary>スロット単位で編集するモードへと遷移させます。</summary>
    public unsafe void BeginSlotFrameEditingWithWindowType(CS_WINDOWTYPE inWindowType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isSelectedSlotMovingMode)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The bool chooses the selected-slot moving mode on entry.
		// EndSlotFrameEditingWithWindowType below is the matching exit for the same window type.
		NativeMethods.ARWinUIController_BeginSlotFrameEditingWithWindowType_CS_Type_Bool(mUIController, (tagEVRAVIKWindowType)inWindowType, isSelectedSlotMovingMode);
    }

    /// <summary>スロット単位で編集するモードを終了させます。</summary>
    public unsafe void EndSlotFrameEditingWithWindowType(CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Ends slot editing for the given window type only.
		NativeMethods.ARWinUIController_EndSlotFrameEditingWithWindowType_CS_Type(mUIController, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>CS_GetUIControllerから取得した色調整エンジンが持つコールバックを戻すI/F</summary>
    public unsafe void OnLoad(IWinCallbackReceiver callbackCls)
    {
	    // Allocates raw native memory the size of ARWinDataConverter, and the next lines construct
	    // the object in place. Splitting allocation from construction lets the raw block be
	    // released if construction throws.
	    ARWinDataConverter * pData =(ARWinDataConverter *)NativeMethods.New((ulong)sizeof(ARWinDataConverter));
	    ARWinDataConverter * pConverted = null;
	    // Stays false if the constructor call throws. The finally block checks this to decide
	    // whether to release the block.
	    bool dataConstructed = false;
	    try
	    {
		    // If the allocation returned null, no constructor runs and pConverted stays null.
		    // pCallback then ends up null, and no exception is raised here.
		    if (pData != null)
		    {
			    // The managed callback receiver is handed to the native converter. The pointer
			    // this returns is what gets stored, not pData.
			    pConverted = NativeMethods.ARWinDataConverter_ARWinDataConverter_PCS_IWINCALLBACK(pData, callbackCls);
		    }
		    // Reached only when construction returned normally or was skipped because of null, so
		    // the block is kept.
		    dataConstructed = true;
	    }
	    finally
	    {
		    // On an exception, the raw block is deleted and the exception keeps propagating.
		    // Neither pCallback nor the manager below is set in that case.
		    if (!dataConstructed)
		    {
			    NativeMethods.Delete(pData);
		    }
	    }
	    // Overwrites any earlier value of pCallback.
	    pCallback = pConverted;

	    // Same allocate-then-construct pattern for the callback manager, whose constructor takes
	    // no arguments.
	    CARCallbackManager * pManager =(CARCallbackManager*) NativeMethods.New((ulong)sizeof(CARCallbackManager));
	    CARCallbackManager * pConstructed = null;
	    bool managerConstructed = false;
	    try
	    {
		    if (pManager != null)
		    {
			    // The returned pointer, not pManager, becomes arCallback.
			    pConstructed = NativeMethods.CARCallbackManager_CARCallbackManager(pManager);
		    }
		    managerConstructed = true;
	    }
	    finally
	    {
		    if (!managerConstructed)
		    {
			    // If the manager constructor throws, only the manager's raw block is released
			    // here. pCallback has already been set above and keeps its value.
			    NativeMethods.Delete(pManager);
		    }
	    }
	    // A failure in the manager step leaves pCallback set and arCallback unchanged.
	    arCallback = pConstructed;
    }


    /// <summary>三分割設定を行う。</summary>
    /// <param name="inUseRuleOfThirds"></param>
    public unsafe void SetUseRuleOfThirds([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inUseRuleOfThirds)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Forwards the rule-of-thirds flag unchanged.
		NativeMethods.ARWinUIController_SetUseRuleOfThirds_Bool(mUIController, inUseRuleOfThirds);
    }

    /// <summary>切り落とし枠の設定をクリアする。</summary>
    public unsafe void ClearTrimRect()
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Clears the trim frame with no argument beyond the controller.
		NativeMethods.ARWinUIController_ClearTrimRect(mUIController);
    }

    /// <summary>切り落とし枠の設定を基準点情報に基づいて初期化する。</summary>
    public unsafe void TrimRectToDefault()
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Rebuilds the trim frame from defaults on the native side.
		NativeMethods.ARWinUIController_TrimRectToDefault(mUIController);
    }

    /// <summary>切り落とし枠をドラッグ編集しているモードを終了させる。</summary>
    public unsafe void FinishDragTrimRect()
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Ends trim dragging. This one is guarded, unlike FinishDragEditLayout above.
		NativeMethods.ARWinUIController_FinishDragTrimRect(mUIController);
    }


    /// <summary>スロット最大化による拡大から通常単位に戻すデメリット対応</summary>
    public unsafe void FinishAppendMode()
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Leaves append mode with a single controller-only call.
		NativeMethods.ARWinUIController_FinishAppendMode(mUIController);
    }

    /// <summary>選択されたレイアウトを追加でスロットをつかってより拡大した位置に調整する編集モードにする。<br/>
    /// 編集倍率は、より拡大表示を行いたい場合はtrue、自身が選択したレイアウトのサイズにするにはfalse</summary>
    /// <param name="inEditAtScale">編集倍率情報</param>
    public unsafe void BeginUsingAreaEditting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inEditAtScale)
    {
	    if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// True asks for a larger edit scale, false for the selected layout's own size.
		// EndUsingAreaEditting below leaves this mode.
		NativeMethods.ARWinUIController_BeginUsingAreaEditting_Bool(mUIController, inEditAtScale);
    }

    /// <summary>追加でスロットを使用するモードを終了する</summary>
    public unsafe void EndUsingAreaEditting()
    {
	    if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Ends the using-area mode started by BeginUsingAreaEditting.
		NativeMethods.ARWinUIController_EndUsingAreaEditting(mUIController);
    }

    /// <summary>用紙を併用した余白編集での用紙の向きを変更する。
    /// 用紙の向きを変える場合に使用してほしい</summary>
    /// <param name="inDirection">用紙の向き</param>
    public unsafe void SetUsingAreaDirection(CS_PAGEDIRECTION inDirection)
    {
	    if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Uses the same direction enum cast as SetPageDirectionWithWindowType, but with no page
		// number or window type.
		NativeMethods.ARWinUIController_SetUsingAreaDirection_EVRAVIK_PAGEDIRECTION(mUIController, (EVRAVIK_PAGEDIRECTION)inDirection);
    }

    /// <summary>プレビューの編集倍率を0~10000%の間で有効な% 入力帯数値で指定する</summary>
    /// <param name="inScale"></param>
    public unsafe void SetUsingAreaScale(int inScale)
    {
	    if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}

		// Multiplies by 100 through float and double, then truncates to int. 150 becomes 15000,
		// and the documented 0 to 10000 range maps to 0 to 1000000.
		NativeMethods.ARWinUIController_SetUsingAreaScale_float(mUIController, (int)((float)inScale*100d));
    }

    /// <summary>編集倍率を上下ボタンで変化させたときの結果を反映させる。<br/>
    /// この設定を行ったあと、EndUsing～を呼ぶと、プレビュー上NG枠が水色になり変換テーブルを生成できる状態に戻る</summary>
    /// <param name="isAdd">編集倍率調整を拡大方向ならtrue、縮小方向ならfalseを指定する。</param>
    public unsafe void ChangeUsingAreaScaleAtButton([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool toPlus)
    {
	    if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// One step per call, upwards when toPlus is true. The step size is not set here.
		NativeMethods.ARWinUIController_ChangeUsingAreaScaleAtButton_Bool(mUIController, toPlus);
    }

    /// <summary>
    /// The width is forwarded as given. The matching height setter follows.
    /// </summary>
    public unsafe void SetCustomPaperWidth(int inPaperWidth)
    {
	    if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// No check against the height or any paper limit is made here.
		NativeMethods.ARWinUIController_SetCustomPaperWidth_Int(mUIController, inPaperWidth);
    }

    /// <summary>
    /// Counterpart of SetCustomPaperWidth, with the same guard and the same pass-through.
    /// </summary>
    public unsafe void SetCustomPaperHeight(int inPaperHeight)
    {
	    if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		NativeMethods.ARWinUIController_SetCustomPaperHeight_Int(mUIController, inPaperHeight);
    }

    /// <summary>
    /// ヘルプを開くメソッド
    /// NW-UIControllerが持つヘルプを開く
    /// </summary>
    public unsafe void OpenHelp()
    {
	    if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Even opening help is blocked while locked or uninitialized.
		NativeMethods.ARWinUIController_OpenHelp(mUIController);
    }

    /// 再印刷中にウィンドウの情報を更新しない状態に遷移させる
    public void LockAR()
    {
        // A plain assignment with no counter, so two LockAR calls are undone by a single UnlockAR.
        mARLockFlag = true;
    }

    /// 再印刷中のフラグを解除し、ARの情報を更新可能な状態に遷移させる。
    public void UnlockAR()
    {
        // Clears only the lock. If the engine is not initialized, the guarded methods remain
        // no-ops.
        mARLockFlag = false;
    }

    // 再印刷中であるかを返す。
    // 再印刷中は再印刷中に区切りがつくまで、ウィンドウの情報を更新できない。
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool IsARLocked()
    {
        // Mirrors the guard exactly. True means guarded calls will be ignored, whether because of
        // the reprint lock or because the engine is not initialized.
        return (mARLockFlag == true || mIsARInitialized == false);
    }

    /// <summary>
    /// プリンター情報（紙選択、メディア選択、品質選択）が変更になった場合呼び出す
    /// </summary>
    public unsafe void UpdatePrinterSettings()
    {
	    if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Call this after paper, media or quality changes; it forwards only the controller.
		NativeMethods.ARWinUIController_UpdatePrinterSettings(mUIController);
    }
    /// <summary>
    /// ロール紙オプション用 プリンタドライバデフォルト設定呼び出し
    /// </summary>
    public unsafe void ApplyRollPaperOptionDefaultSettings()
    {
	    if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Applies the roll-paper defaults in one controller-only call.
		NativeMethods.ARWinUIController_ApplyRollPaperOptionDefaultSettings(mUIController);
    }
    /// <summary>
    /// 90度縦置きにされたかどうかを通知する。
    /// </summary>
    /// <param name="value">trueで、90度縦置きがONになる</param>
    public unsafe void SetRotate90Angle([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool value)
    {
	    if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}

		// Forwards the 90-degree flag unchanged.
		NativeMethods.ARWinUIController_SetRotate90Angle_Bool(mUIController, value);
    }

    /// <summary>
    /// ロール紙オプション用 紙方向とページ方向を向けた状態で縦置きにするを設定
    /// </summary>
    /// <param name="isCentering">縦置きかどうかの情報を当てる</param>
    public unsafe void SetRollPaperAlignment(CS_UNKNOWABLE_BOOL isCentering)
    {
	    if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The value is cast numerically to tagEVRAVIK_UNKNOWABLE_BOOL, so every value of
		// CS_UNKNOWABLE_BOOL must exist on the native side.
		NativeMethods.ARWinUIController_SetRollPaperAlignment_EVRAVIK_CS_UNKNOWABLE_BOOL(mUIController, (tagEVRAVIK_UNKNOWABLE_BOOL)isCentering);
    }

    /// <summary>
    /// 印刷スケーリングの利用有り無しを指定
    /// </summary>
    /// <param name="isPrintScale">trueで印刷スケーリング有り</param>
    public unsafe void SetPrintScale([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool value)
    {
	    if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Turns print scaling on or off. The scaling type is chosen separately with
		// SetPrintScaleType.
		NativeMethods.ARWinUIController_SetPrintScale_Bool(mUIController, value);
    }

    /// <summary>
    /// 用紙に印刷するか、ページサイズの大きさとするかの選択
    /// </summary>
    /// <param name="type">用紙に印刷するかの選択</param>
    public unsafe void SetPrintScaleType(CS_PRINTSCALE_TYPE type)
    {
	    if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The scale type is cast to tagEVRAVIK_PRINTSCALE_TYPE with its value unchanged.
		NativeMethods.ARWinUIController_SetPrintScaleType_CS_PRINTSCALE_TYPE(mUIController, (tagEVRAVIK_PRINTSCALE_TYPE)type);
    }

    /// <summary>
    /// 用紙サイズと右下の余白の個々関連情報で印刷範囲を変更するポップアップを開くのみ行い終了する。<br/>
    /// 編集倍率、スケーリング情報系は、本メソッドが呼ばれる場合は普遍なので、 NW-UIControllerが保持する情報を用いて行われ続用されるので<br/>
    /// NW-UIController側で変更しないでほしい。
    /// </summary>
    public unsafe void OpenGuidePageNavigationDialog()
    {
	    if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Only opens the dialog; no size or margin values are passed from here.
		NativeMethods.ARWinUIController_OpenGuidePageNavigationDialog(mUIController);
    }
    /// <summary>用紙サイズメニューボタンが選択された情報を設定します。</summary>
    /// <param name="inPaperSizeID">用紙サイズID。</param>
    /// <param name="inWindowType">Window種別</param>
    public unsafe void SetPaperSizeWithWindowType(int inPaperSizeID, CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The paper size ID is forwarded unchanged, with the window type cast like its neighbours.
		NativeMethods.ARWinUIController_SetPaperSizeWithWindowType_Int_CS_Type(mUIController, inPaperSizeID, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>プリンターメニューボタンが選択された情報を設定します。</summary>
    /// <param name="inPrinterName">プリンター名</param>
    /// <param name="inDriverName">ドライバー名</param>
    /// <param name="inWindowType">Window種別</param>
    public unsafe void SetPrinterWithWindowType(string inPrinterName, string inDriverName, CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Both names are pinned and passed as UTF-16 pointers that stay valid only during the
		// call, so native code must copy them.
		fixed (char* pPrinterName = inPrinterName, pDriverName = inDriverName)
		{
			NativeMethods.ARWinUIController_SetPrinterWithWindowType_String_String_CS_Type(mUIController, pPrinterName, pDriverName, (tagEVRAVIKWindowType)inWindowType);
		}
    }

    /// <summary>ウィンドウの位置、大きさ、表示状態を設定します。</summary>
    /// <param name="inWindowRect">ウィンドウの位置と大きさ</param>
    /// <param name="inWindowType">Window種別</param>
    /// <param name="inWindowState">表示状態</param>
    public unsafe void SetWindowRectWithWindowType(System.Windows.Rect inWindowRect, CS_WINDOWTYPE inWindowType, CS_WINDOWSTATE inWindowState)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The rectangle goes as its four doubles, in the device pixels the callers convert to.
		NativeMethods.ARWinUIController_SetWindowRectWithWindowType_Rect_CS_Type_CS_WINDOWSTATE(mUIController, inWindowRect.X, inWindowRect.Y, inWindowRect.Width, inWindowRect.Height, (tagEVRAVIKWindowType)inWindowType, (tagEVRAVIKWindowState)inWindowState);
    }

    /// <summary>子ウィンドウを開く処理を行います。</summary>
    /// <param name="inWindowType">Window種別</param>
    public unsafe void OpenSubWindowWithType(CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The counterpart of CloseSubWindowWithType; only the window type is passed.
		NativeMethods.ARWinUIController_OpenSubWindowWithType_CS_Type(mUIController, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>文字設定ウィンドウを、指定したタブを選んだ状態で開きます。</summary>
    /// <param name="inType">選択するタブの文字設定項目</param>
    public unsafe void OpenTextSettingWindow(CS_TEXTSETTINGSTYPE inType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		NativeMethods.ARWinUIController_OpenTextSettingWindow_EVRAVIK_TEXTSETTINGSTYPE(mUIController, (EVRAVIK_TEXTSETTINGSTYPE)inType);
    }

    /// <summary>お気に入り編集ウィンドウを開きます。</summary>
    public unsafe void OpenFavoriteDetailDialog()
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		NativeMethods.ARWinUIController_OpenFavoriteDetailDialog(mUIController);
    }

    /// <summary>プレビュー上でクリックした位置のスロットを選択します。</summary>
    /// <param name="inX">クリック位置 X</param>
    /// <param name="inY">クリック位置 Y</param>
    /// <param name="inPaperRect">用紙の表示範囲</param>
    /// <param name="inWindowType">Window種別</param>
    public unsafe void SelectSlotWithWindowType(int inX, int inY, System.Windows.Rect inPaperRect, CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The point is measured against the paper rectangle, which goes as its four doubles.
		NativeMethods.ARWinUIController_SelectSlotWithWindowType_Int_Int_Rect_CS_Type(mUIController, inX, inY, inPaperRect.X, inPaperRect.Y, inPaperRect.Width, inPaperRect.Height, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>選択中のスロットをドラッグで移動・変形します。</summary>
    /// <param name="inSlotType">スロットの種類</param>
    /// <param name="inSlotID">スロットID</param>
    /// <param name="inPreviewRect">プレビューの表示範囲</param>
    /// <param name="inDraggingType">ドラッグの種類</param>
    /// <param name="inMoveX">X方向の移動量</param>
    /// <param name="inMoveY">Y方向の移動量</param>
    /// <param name="inWindowType">Window種別</param>
    public unsafe void DragSelectedSlotWithWindowType(CS_PREVIEWOBJTYPE inSlotType, uint inSlotID, System.Windows.Rect inPreviewRect, CS_SLOTDRAGGINGTYPE inDraggingType, int inMoveX, int inMoveY, CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		NativeMethods.ARWinUIController_DragSelectedSlotWithWindowType_EVRAVIK_PREVIEWOBJTYPE_UInt_Rect_EVRAVIK_SLOTDRAGGINGTYPE_Int_Int_CS_Type(mUIController, (EVRAVIK_PREVIEWOBJTYPE)inSlotType, inSlotID, inPreviewRect.X, inPreviewRect.Y, inPreviewRect.Width, inPreviewRect.Height, (tagEVRAVIK_SLOTDRAGGINGTYPE)inDraggingType, inMoveX, inMoveY, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>プレビューがダブルクリックされた情報を設定します。</summary>
    /// <param name="inPreviewRect">プレビューの表示範囲</param>
    /// <param name="inX">クリック位置 X</param>
    /// <param name="inY">クリック位置 Y</param>
    /// <param name="inWindowType">Window種別</param>
    public unsafe void PreviewAreaDoubleClickedWithWindowType(System.Windows.Rect inPreviewRect, int inX, int inY, CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		NativeMethods.ARWinUIController_PreviewAreaDoubleClickedWithWindowType_Rect_Int_Int_CS_Type(mUIController, inPreviewRect.X, inPreviewRect.Y, inPreviewRect.Width, inPreviewRect.Height, inX, inY, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>ドラッグによるレイアウト編集を開始します。FinishDragEditLayout で終了します。</summary>
    /// <param name="inPreviewRect">プレビューの表示範囲</param>
    /// <param name="inX">マウス位置 X</param>
    /// <param name="inY">マウス位置 Y</param>
    public unsafe void BeginDragEditLayout(System.Windows.Rect inPreviewRect, int inX, int inY)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		NativeMethods.ARWinUIController_BeginDragEditLayout_Rect_Int_Int(mUIController, inPreviewRect.X, inPreviewRect.Y, inPreviewRect.Width, inPreviewRect.Height, inX, inY);
    }

    /// <summary>ドラッグによるレイアウト編集の位置を更新します。</summary>
    /// <param name="inPreviewRect">プレビューの表示範囲</param>
    /// <param name="inX">マウス位置 X</param>
    /// <param name="inY">マウス位置 Y</param>
    public unsafe void MoveEditLayout(System.Windows.Rect inPreviewRect, int inX, int inY)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		NativeMethods.ARWinUIController_MoveEditLayout_Rect_Int_Int(mUIController, inPreviewRect.X, inPreviewRect.Y, inPreviewRect.Width, inPreviewRect.Height, inX, inY);
    }

    /// <summary>トリミング枠のドラッグ編集を開始します。FinishDragTrimRect で終了します。</summary>
    /// <param name="inPreviewRect">プレビューの表示範囲</param>
    /// <param name="inX">マウス位置 X</param>
    /// <param name="inY">マウス位置 Y</param>
    public unsafe void BeginDragTrimRect(System.Windows.Rect inPreviewRect, int inX, int inY)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		NativeMethods.ARWinUIController_BeginDragTrimRect_Rect_Int_Int(mUIController, inPreviewRect.X, inPreviewRect.Y, inPreviewRect.Width, inPreviewRect.Height, inX, inY);
    }

    /// <summary>トリミング枠の追加を開始します。FinishAppendMode で終了します。</summary>
    /// <param name="inPreviewRect">プレビューの表示範囲</param>
    /// <param name="inX">マウス位置 X</param>
    /// <param name="inY">マウス位置 Y</param>
    public unsafe void BeginAppendMode(System.Windows.Rect inPreviewRect, int inX, int inY)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		NativeMethods.ARWinUIController_BeginAppendMode_Rect_Int_Int(mUIController, inPreviewRect.X, inPreviewRect.Y, inPreviewRect.Width, inPreviewRect.Height, inX, inY);
    }

    /// <summary>追加中のトリミング枠の大きさを更新します。</summary>
    /// <param name="inPreviewRect">プレビューの表示範囲</param>
    /// <param name="inX">マウス位置 X</param>
    /// <param name="inY">マウス位置 Y</param>
    public unsafe void DragForAppendMode(System.Windows.Rect inPreviewRect, int inX, int inY)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		NativeMethods.ARWinUIController_DragForAppendMode_Rect_Int_Int(mUIController, inPreviewRect.X, inPreviewRect.Y, inPreviewRect.Width, inPreviewRect.Height, inX, inY);
    }

    /// <summary>選択中のトリミング枠をドラッグで移動・変形します。</summary>
    /// <param name="inDraggingType">ドラッグの種類</param>
    /// <param name="inPreviewRect">プレビューの表示範囲</param>
    /// <param name="inMoveX">X方向の移動量</param>
    /// <param name="inMoveY">Y方向の移動量</param>
    public unsafe void DragTrimRect(CS_SLOTDRAGGINGTYPE inDraggingType, System.Windows.Rect inPreviewRect, int inMoveX, int inMoveY)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		NativeMethods.ARWinUIController_DragTrimRect_EVRAVIK_SLOTDRAGGINGTYPE_Rect_Int_Int(mUIController, (tagEVRAVIK_SLOTDRAGGINGTYPE)inDraggingType, inPreviewRect.X, inPreviewRect.Y, inPreviewRect.Width, inPreviewRect.Height, inMoveX, inMoveY);
    }

    /// <summary>サンプル印刷の使用範囲をドラッグで移動・変形します。</summary>
    /// <param name="inDraggingType">ドラッグの種類</param>
    /// <param name="inRangeRect">使用範囲を動かせる範囲</param>
    /// <param name="inMoveX">X方向の移動量</param>
    /// <param name="inMoveY">Y方向の移動量</param>
    public unsafe void DragUsingArea(CS_SLOTDRAGGINGTYPE inDraggingType, System.Windows.Rect inRangeRect, int inMoveX, int inMoveY)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		NativeMethods.ARWinUIController_DragUsingArea_EVRAVIK_SLOTDRAGGINGTYPE_Rect_Int_Int(mUIController, (tagEVRAVIK_SLOTDRAGGINGTYPE)inDraggingType, inRangeRect.X, inRangeRect.Y, inRangeRect.Width, inRangeRect.Height, inMoveX, inMoveY);
    }

    /// <summary>選択されたサムネイルを指定した位置へ移動して、印刷順序を変更します。</summary>
    /// <param name="inSelectedIndexList">選択されたサムネイルのインデックス</param>
    /// <param name="inIndexMoveTo">移動先のインデックス</param>
    public unsafe void ChangePrintOrder(System.Collections.Generic.List<int> inSelectedIndexList, int inIndexMoveTo)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The indices go as a pinned int array with its length, in the order the caller chose.
		int[] selectedIndices = inSelectedIndexList.ToArray();
		fixed (int* pSelectedIndices = selectedIndices)
		{
			NativeMethods.ARWinUIController_ChangePrintOrder_IntArray_Int_Int(mUIController, pSelectedIndices, selectedIndices.Length, inIndexMoveTo);
		}
    }

    /// <summary>現在のレイアウトを指定した名前でレイアウトリストに登録します。</summary>
    /// <param name="inLayoutName">レイアウト名</param>
    public unsafe void SaveCurrentLayout(string inLayoutName)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		fixed (char* pLayoutName = inLayoutName)
		{
			NativeMethods.ARWinUIController_SaveCurrentLayout_String(mUIController, pLayoutName);
		}
    }

    /// <summary>現在の設定を指定した名前でお気に入りに登録します。</summary>
    /// <param name="inFavoriteName">お気に入り名</param>
    /// <param name="inFavoriteIndex">お気に入りのインデックス</param>
    public unsafe void SaveFavorite(string inFavoriteName, int inFavoriteIndex)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The index is forwarded as given; callers adding a new favourite pass -1.
		fixed (char* pFavoriteName = inFavoriteName)
		{
			NativeMethods.ARWinUIController_SaveFavorite_String_Int(mUIController, pFavoriteName, inFavoriteIndex);
		}
    }

    /// <summary>カラーマネージメント設定を含む色設定を設定します。</summary>
    /// <param name="inColorSetting">色設定</param>
    /// <param name="inWindowType">Window種別</param>
    public unsafe void SetColorInfoWithWindowType(WinColorSetting inColorSetting, CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The setting goes as a GCHandle value, as in PrintStartWithWindowType, freed right after
		// the call.
		System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(inColorSetting);
		void* pData = (void*)(System.IntPtr)handle;
		NativeMethods.ARWinUIController_SetColorInfoWithWindowType_WinColorSetting_CS_Type(mUIController, pData, (tagEVRAVIKWindowType)inWindowType);
		handle.Free();
    }

    /// <summary>色補正設定を設定します。</summary>
    /// <param name="inCorrectionSetting">色補正設定</param>
    /// <param name="inWindowType">Window種別</param>
    public unsafe void SetCorrectionSettingWithWindowType(WinCorrectionSetting inCorrectionSetting, CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Handed over as a GCHandle value valid only during the call.
		System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(inCorrectionSetting);
		void* pData = (void*)(System.IntPtr)handle;
		NativeMethods.ARWinUIController_SetCorrectionSettingWithWindowType_WinCorrectionSetting_CS_Type(mUIController, pData, (tagEVRAVIKWindowType)inWindowType);
		handle.Free();
    }

    /// <summary>カスタム用紙サイズの名前を設定します。</summary>
    /// <param name="inPaperName">カスタム用紙サイズの名前</param>
    public unsafe void SetCustomPaperName(string inPaperName)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		fixed (char* pPaperName = inPaperName)
		{
			NativeMethods.ARWinUIController_SetCustomPaperName_String(mUIController, pPaperName);
		}
    }

    /// <summary>カスタム用紙サイズの一覧を、ユーザーインタフェースの一覧で置き換えます。</summary>
    /// <param name="inPaperSizeList">カスタム用紙サイズの一覧</param>
    public unsafe void SetCustomPaperSizeListWithUIList(System.Collections.ObjectModel.ObservableCollection<WinCustomPaperSizeItem> inPaperSizeList)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The list is handed over as a GCHandle value valid only during the call, so native code
		// copies the items before the caller disposes them.
		System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(inPaperSizeList);
		void* pData = (void*)(System.IntPtr)handle;
		NativeMethods.ARWinUIController_SetCustomPaperSizeListWithUIList_WinCustomPaperSizeItemList(mUIController, pData);
		handle.Free();
    }

    /// <summary>印刷履歴の一覧を設定します。</summary>
    /// <param name="inPrintHistoryList">印刷履歴の一覧</param>
    public unsafe void SetPrintHistoryList(System.Collections.Generic.List<WinPrintHistoryDetailData> inPrintHistoryList)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Handed over as a GCHandle value valid only during the call.
		System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(inPrintHistoryList);
		void* pData = (void*)(System.IntPtr)handle;
		NativeMethods.ARWinUIController_SetPrintHistoryList_WinPrintHistoryDetailDataList(mUIController, pData);
		handle.Free();
    }

    /// <summary>印刷履歴から作るお気に入りの一覧を設定します。</summary>
    /// <param name="inFavoriteList">お気に入りの一覧</param>
    public unsafe void SetFavoriteList(System.Collections.Generic.List<WinPrintHistoryDetailData> inFavoriteList)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Handed over as a GCHandle value valid only during the call.
		System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(inFavoriteList);
		void* pData = (void*)(System.IntPtr)handle;
		NativeMethods.ARWinUIController_SetFavoriteList_WinPrintHistoryDetailDataList(mUIController, pData);
		handle.Free();
    }

    /// <summary>写真情報のフォントを指定する。</summary>
    /// <param name="inType">文字設定項目</param>
    /// <param name="inFontFamilyName">フォントファミリー名</param>
    public unsafe void SetFontFamilyName(CS_TEXTSETTINGSTYPE inType, string inFontFamilyName)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		fixed (char* pFontFamilyName = inFontFamilyName)
		{
			NativeMethods.ARWinUIController_SetFontFamilyName_EVRAVIK_TEXTSETTINGSTYPE_String(mUIController, (EVRAVIK_TEXTSETTINGSTYPE)inType, pFontFamilyName);
		}
    }

    /// <summary>写真情報のフォントの色を指定する。</summary>
    /// <param name="inType">文字設定項目</param>
    /// <param name="inColor">文字の色</param>
    public unsafe void SetTextColor(CS_TEXTSETTINGSTYPE inType, WinColor inColor)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The colour goes as its four bytes, alpha first; the WinColor itself is not kept.
		NativeMethods.ARWinUIController_SetTextColor_EVRAVIK_TEXTSETTINGSTYPE_ARGB(mUIController, (EVRAVIK_TEXTSETTINGSTYPE)inType, inColor.Alpha, inColor.Red, inColor.Green, inColor.Blue);
    }

    /// <summary>写真情報に付与する文字列を指定する。</summary>
    /// <param name="inWindowType">Window種別</param>
    /// <param name="inType">文字設定項目</param>
    /// <param name="inText">文字列</param>
    public unsafe void SetTextWithWindowType(CS_WINDOWTYPE inWindowType, CS_TEXTSETTINGSTYPE inType, string inText)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		fixed (char* pText = inText)
		{
			NativeMethods.ARWinUIController_SetTextWithWindowType_CS_Type_EVRAVIK_TEXTSETTINGSTYPE_String(mUIController, (tagEVRAVIKWindowType)inWindowType, (EVRAVIK_TEXTSETTINGSTYPE)inType, pText);
		}
    }

    /// <summary>レイアウトオプション情報を設定します。</summary>
    /// <param name="inLayoutOptionData">レイアウトオプション情報</param>
    public unsafe void SetLayoutOptionData(WinLayoutOptionData inLayoutOptionData)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Handed over as a GCHandle value valid only during the call; callers dispose the data
		// right after.
		System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(inLayoutOptionData);
		void* pData = (void*)(System.IntPtr)handle;
		NativeMethods.ARWinUIController_SetLayoutOptionData_WinLayoutOptionData(mUIController, pData);
		handle.Free();
    }

    /// <summary>ロール紙オプションの設定値を設定します。</summary>
    /// <param name="inRollPaperWidthID">ロール紙幅ID</param>
    /// <param name="inAutoCutID">オートカットID</param>
    /// <param name="inNoSpacesTopBottom">上下の余白なし</param>
    public unsafe void SetRollPaperOptionData(int inRollPaperWidthID, int inAutoCutID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inNoSpacesTopBottom)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// The three values are sent together in one call.
		NativeMethods.ARWinUIController_SetRollPaperOptionData_Int_Int_Bool(mUIController, inRollPaperWidthID, inAutoCutID, inNoSpacesTopBottom);
    }

    /// <summary>サンプル印刷の設定を設定します。</summary>
    /// <param name="inSamplePrintInfo">サンプル印刷の設定</param>
    public unsafe void SetSamplePrintSetting(WinSamplePrintInfo inSamplePrintInfo)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
		{
			return;
		}
		// Handed over as a GCHandle value valid only during the call.
		System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(inSamplePrintInfo);
		void* pData = (void*)(System.IntPtr)handle;
		NativeMethods.ARWinUIController_SetSamplePrintSetting_WinSamplePrintInfo(mUIController, pData);
		handle.Free();
    }

    /// <summary>
    /// 色調整エンジンを初期化し、UI制御を開始します。<br/>
    /// OnLoad でコールバックを登録した後に呼び出してください。
    /// </summary>
    /// <param name="inFuncList">ホストから渡されたプラグイン関数リスト</param>
    public unsafe void Initialize(KPIFuncListWrapper inFuncList)
    {
	    // Same allocate-then-construct split as OnLoad. The native controller is built around the
	    // host's function list and the callback converter and manager that OnLoad stored.
	    CARUIController * pController =(CARUIController *)NativeMethods.New((ulong)sizeof(CARUIController));
	    CARUIController * pConstructed = null;
	    bool controllerConstructed = false;
	    try
	    {
		    if (pController != null)
		    {
			    pConstructed = NativeMethods.CARUIController_CARUIController_KPIFuncList(pController, inFuncList.GetFuncList(), pCallback, arCallback);
		    }
		    controllerConstructed = true;
	    }
	    finally
	    {
		    if (!controllerConstructed)
		    {
			    NativeMethods.Delete(pController);
		    }
	    }
	    mUIController = pConstructed;
	    // From here on the guarded methods reach native code, provided a controller was built and
	    // no reprint lock is held.
	    mIsARInitialized = (mUIController != null);
    }

    /// <summary>UI制御を終了し、Initialize で作成した色調整エンジンを解放します。</summary>
    public unsafe void Terminate()
    {
	    // The flag drops first, so every guarded method is a no-op again before the controller is
	    // torn down.
	    mIsARInitialized = false;
	    CARUIController * pController = mUIController;
	    mUIController = null;
	    if (pController != null)
	    {
		    NativeMethods.CARUIController_Destroy(pController);
		    NativeMethods.Delete(pController);
	    }
    }

    /// <summary>
    /// Releases, in order, the native controller (through Terminate), the callback manager and the
    /// data converter that OnLoad built. Each pointer is cleared after its release, so a second
    /// call releases nothing.
    /// </summary>
    protected virtual unsafe void Dispose(bool disposing)
    {
	    Terminate();
	    if (arCallback != null)
	    {
		    NativeMethods.CARCallbackManager_Destroy(arCallback);
		    NativeMethods.Delete(arCallback);
		    arCallback = null;
	    }
	    if (pCallback != null)
	    {
		    NativeMethods.ARWinDataConverter_Destroy(pCallback);
		    NativeMethods.Delete(pCallback);
		    pCallback = null;
	    }
    }

    public void Dispose()
    {
        // Delegates to the Dispose(bool) overload with true, the path taken when Dispose is called
        // explicitly.
        Dispose(true);
        // Tells the runtime not to run this object's finalizer later, since cleanup has already
        // gone through Dispose(true).
        System.GC.SuppressFinalize(this);
    }
}
