/*
 * Gives one shared controller through which the WPF side forwards actions on the print and preview
 * windows to native DSPR_ entry points, and most of those calls receive the native UI controller
 * pointer held in mUIController. Most public methods follow one pattern: they return early and do
 * nothing while the lock flag is set or initialization has not been recorded. Otherwise they
 * convert managed enums to the native enum types by numeric cast and pass the other arguments on
 * unchanged. LockAR and UnlockAR toggle the shared lock flag, and IsARLocked reports the same
 * combined condition the guards test. Callers obtain the instance through GetController instead of
 * constructing it, and Dispose hands off to a boolean Dispose overload before suppressing
 * finalization.
 */
using System;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Runtime;
using System.Runtime.InteropServices;

/* AR内部では使用しないheader(ManagedになったらAR側で使用可能) */
using System.IO.IsolatedStorage;

using BRINETORAppCS;
using CNPSPARCS;
using ZENTEVELCS;

/// <summary>
/// AR UI制御工程 ウィンドウ<->外部 管理クラス
/// </summary>
public partial class ARWinUIController : IDisposable
{
    #region フィールド

    /// <summary>
    /// 実体
    /// </summary>
    private static ARWinUIController pWinController;

    /// <summary>
    /// AR->Window 間でのデータコンバートクラスのポインタ
    /// </summary>
    private unsafe ARWinDataConverter* pCallback;

    /// <summary>
    /// AR->Window(サンプル印刷) 間でのデータコンバートクラスのポインタ
    /// </summary>
    private unsafe ARWinSampleDataConverter* pSampleCallback;


    /// <summary>
    /// ARコールバック制御クラスのポインタ
    /// </summary>
    private unsafe CARCallbackManager* arCallback;

    /// <summary>
    /// UI制御クラスのポインタ
    /// </summary>
    private unsafe CARUIController* mUIController = null;

    /// <summary>
    /// ARがロックされているか
    /// true:ロックされている
    /// false:ロックされていない
    /// </summary>
    private bool mARLockFlag = false;

    /// <summary>
    /// ARが初期化されているか
    /// true:初期化されている
    /// false:初期化されていない
    /// </summary>
    private bool mIsARInitialized = false;

    #endregion

    #region コンストラクタ
    /// <summary>
    /// コンストラクタ
    /// </summary>
    private ARWinUIController()
    {
    }
    #endregion

    #region static

    /// <summary>
    /// 自身の取得
    /// </summary>
    /// <returns>自身のインスタンス</returns>
    public static ARWinUIController GetController()
    {
        // The first call creates the instance through the private constructor, and later calls
        // return that same object. Because of this, the lock flag, the initialization flag and the
        // controller pointer are shared by every caller for the life of the process.
        if (pWinController == null)
        {
            pWinController = new ARWinUIController();
        }
        return ARWinUIController.pWinController;
    }
    #endregion

    #region Window制御メソッド

    /// <summary>
    /// ドキュメントウィンドウの起動方式を取得
    /// </summary>
    /// <returns>ドキュメントウィンドウの起動方式を取得</returns>
    public CS_DISPLAYMODE GetStartupMode()
    {
        // This is the only method here that neither passes mUIController nor checks the lock or
        // initialization flags. The native integer result is cast to CS_DISPLAYMODE by value, so
        // both sides must number their display modes the same way.
        return (CS_DISPLAYMODE)DSPR_GetStartupMode();
    }

    /// <summary>
    /// 用紙サイズ変更
    /// </summary>
    /// <param name="inPaperSizeID">選択用紙サイズID</param>
    /// <param name="inWindowType">Window種別</param>
    public unsafe void SetPaperSizeWithWindowType(Int32 inPaperSizeID, CS_WINDOWTYPE inWindowType)
    {
        // This guard recurs in nearly every forwarder below. A set lock flag or an unset
        // initialization flag turns the call into a silent no-op, so the caller cannot tell a
        // skipped call from one that reached the native side. The condition is exactly what
        // IsARLocked reports.
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The CS_WINDOWTYPE argument is cast to tagEVRAVIKWindowType by number, not by name. For
        // example, the managed member whose value is 2 arrives as whatever native member has value
        // 2, so the two enums must stay aligned member by member.
        DSPR_SetPaperSizeWithWindowType(mUIController, inPaperSizeID, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>
    /// メディア情報変更
    /// </summary>
    /// <param name="inMediaID">選択メディアID</param>
    /// <param name="inWindowType">Window種別</param>
    public unsafe void SetMediaWithWindowType(Int32 inMediaID, CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The media ID is forwarded as given, with no range or existence check on the managed
        // side, so any Int32 value reaches the native call.
        DSPR_SetMediaWithWindowType(mUIController, inMediaID, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>
    /// 給紙トレイ変更
    /// </summary>
    /// <param name="inPaperSourceID">給紙タイプID</param>
    /// <param name="inWindowType">Window種別</param>
    public unsafe void SetPaperSourcerWithWindowType(Int32 inPaperSourceID, CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // As with paper size and media, the paper source ID goes through unchecked, and only the
        // window type is converted.
        DSPR_SetPaperSourcerWithWindowType(mUIController, inPaperSourceID, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>
    /// 印刷品質設定変更
    /// </summary>
    /// <param name="inQualityID">選択印刷品質ID</param>
    /// <param name="inWindowType">Window種別</param>
    public unsafe void SetCustomQualityrWithWindowType(Int32 inQualityID, CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The quality ID is passed straight through. The window type decides which window's
        // settings the native side updates.
        DSPR_SetCustomQualityrWithWindowType(mUIController, inQualityID, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>
    /// 印刷開始
    /// </summary>
    /// <param name="inWindowType">Window種別</param>
    /// <param name="inWindow">印刷ウィンドウ</param>
    public unsafe void PrintStartWithWindowType(CS_WINDOWTYPE inWindowType , System.Windows.Window inWindow)
    {
        // Printing is skipped entirely while locked or uninitialized, so the Window is never
        // pinned or passed in that case.
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // GCHandle.Alloc with the default Normal type keeps the Window reachable for the garbage
        // collector and gives an integer handle. That handle can cross into native code in place
        // of a managed reference, which a void* cannot otherwise carry.
        GCHandle gch = GCHandle.Alloc(inWindow);
        // The handle is converted first to IntPtr and then to void*. The native side receives only
        // this opaque value, which identifies the Window only while the handle is still allocated.
        DSPR_PrintStartWithWindowType(mUIController, (tagEVRAVIKWindowType)inWindowType, (void*)(IntPtr)gch);
        // The handle is freed as soon as DSPR_PrintStartWithWindowType returns. Native code must
        // therefore finish using the value within that call, because afterwards it no longer
        // refers to the Window.
        gch.Free();
    }

    /// <summary>
    /// グレースケール設定
    /// </summary>
    /// <param name="inGrayScale">グレースケールフラグ</param>
    public unsafe void SetGrayScale(Boolean inGrayScale)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // Unlike most neighbours, this call carries no window type. The flag is applied through
        // the controller pointer alone.
        DSPR_SetGrayScale(mUIController, inGrayScale);
    }

    /// <summary>
    /// カラーマッチング設定を初期値に変更
    /// </summary>
    /// <param name="inWindowType">Window種別</param>
    public unsafe void ColorManagementInfoToDefaultWithWindowType(CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // Only the window type is sent. The managed side supplies no default values; resetting is
        // done entirely by the native call.
        DSPR_ColorManagementInfoToDefaultWithWindowType(mUIController, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>
    /// 色補正設定を初期値に変更
    /// </summary>
    /// <param name="inWindowType">Window種別</param>
    public unsafe void CorrectionInfoToDefaultWithWindowType(CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // This follows the same shape as the color management reset: the controller pointer plus
        // the converted window type, with no other data.
        DSPR_CorrectionInfoToDefaultWithWindowType(mUIController, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>
    /// サンプル印刷設定を初期化する
    /// </summary>
    public unsafe void SamplePrintSettingToDefault()
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // No arguments beyond the controller pointer are needed, so the reset covers whatever the
        // native side counts as sample print settings.
        DSPR_SamplePrintSettingToDefault(mUIController);
    }

    /// <summary>
    /// プレビューページ番号変更
    /// </summary>
    /// <param name="inPageNumber">ページ番号</param>
    /// <param name="inWindowType">Window種別</param>
    public unsafe void SetCurrentPageWithWindowType(Int32 inPageNumber, CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The page number is forwarded unchanged. No conversion between zero-based and one-based
        // numbering happens here, so the caller must use the numbering the native side expects.
        DSPR_SetCurrentPageWithWindowType(mUIController, inPageNumber,
                                            (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>
    /// 用紙送り方向変更
    /// </summary>
    /// <param name="inPageNumber">ページ番号</param>
    /// <param name="inDirection">選択用紙送りタイプID</param>
    /// <param name="inWindowType">Window種別</param>
    public unsafe void SetPageDirectionWithWindowType(Int32 inPageNumber, CS_PAGEDIRECTION inDirection, CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // Two enums are cast here: the direction goes to EVRAVIK_PAGEDIRECTION and the window type
        // to tagEVRAVIKWindowType, each by numeric value. The page number travels with them
        // unchanged.
        DSPR_SetPageDirectionWithWindowType(mUIController, inPageNumber,
                                              (EVRAVIK_PAGEDIRECTION)inDirection,
                                              (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>
    /// プレビュー拡大率変更
    /// </summary>
    /// <param name="isZoomIn">拡大率アップフラグ</param>
    /// <param name="inWindowType">Window種別</param>
    public unsafe void ChangePreviewScaleWithWindowType(Boolean isZoomIn, CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // Only the direction is sent: true for zoom in, false for zoom out. No step amount or
        // target scale is passed from here.
        DSPR_ChangePreviewScaleWithWindowType(mUIController, isZoomIn , (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>
    /// プレビュー拡大率フィット
    /// </summary>
    /// <param name="inWindowType">Window種別</param>
    public unsafe void FitPreviewScaleWithWindowType(CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // Only the window type is sent; the fit calculation itself is not done in managed code.
        DSPR_FitPreviewScaleWithWindowType(mUIController, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>
    /// 回転
    /// </summary>
    /// <param name="inSlotID">スロットID</param>
    /// <param name="inRotateType">回転タイプ</param>
    /// <param name="inWindowType">Window種別</param>
    public unsafe void RotateImageAtSlotIDWithWindowType(Int32 inSlotID, CS_ROTATE_TYPE inRotateType, CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The rotate type is cast to EVRAVIK_ROTATE_TYPE by value, and the slot ID is forwarded
        // without validation.
        DSPR_RotateImageAtSlotIDWithWindowType(mUIController, inSlotID, (EVRAVIK_ROTATE_TYPE)inRotateType, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>
    /// 画像のスロット表示位置を移動する
    /// </summary>
    /// <param name="inSlotID">移動するイメージのスロットID</param>
    /// <param name="inMoveX">X軸方向への移動量</param>
    /// <param name="inMoveY">Y軸方向への移動量</param>
    /// <param name="inWindowType">Window種別</param>
    public unsafe void MoveImageAtSlotIDWithWindowType(Int32 inSlotID, Int32 inMoveX, Int32 inMoveY, CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // Both offsets are signed Int32 values forwarded as given, so negative amounts pass
        // through unchanged. The managed side does no clamping against the slot or paper bounds.
        DSPR_MoveImageAtSlotIDWithWindowType(mUIController, inSlotID, inMoveX, inMoveY, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>
    /// 画像の拡大率を出力範囲のサイズに合わせて拡大・縮小する
    /// </summary>
    /// <param name="inSlotID">編集するイメージのスロットID</param>
    /// <param name="inScale">出力範囲に対する画像の拡大率(10,000分率)</param>
    /// <param name="inWindowType">Window種別</param>
    public unsafe void ScaleTransImageAtSlotIDWithWindowType(Int32 inSlotID, Int32 inScale, CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // inScale is passed without conversion. This differs from SetUsingAreaScale, which
        // multiplies its argument by 100 before forwarding.
        DSPR_ScaleTransImageAtSlotIDWithWindowType(mUIController, inSlotID, inScale, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>
    /// フォトインフォ表示位置切替
    /// </summary>
    /// <param name="inSlotID">表示位置切替を行うスロットのID</param>
    /// <param name="inWindowType">Window種別</param>
    public unsafe void ChangePhotoInfoPosAtSlotIDWithWindowType(Int32 inSlotID, CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The slot ID and window type are the only inputs; which position comes next is decided by
        // the native side.
        DSPR_ChangePhotoInfoPosAtSlotIDWithWindowType(mUIController, inSlotID, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>
    /// 要素状態一括変更
    /// </summary>
    /// <param name="inKey">対象キー</param>
    /// <param name="inState">状態</param>
    /// <param name="inWindowType">Window種別</param>
    public unsafe void SetAreaStateWithWindowType(CS_UIAREAKEY inKey, CS_UIAREASTATE inState ,CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // Three casts happen here: the key goes to tagNWFUIAreaKey, the state to tagNWFUIAreaState
        // and the window type to tagEVRAVIKWindowType. Each is numeric, so all three managed enums
        // must match their native counterparts value for value.
        DSPR_SetAreaStateWithWindowType(mUIController, (tagNWFUIAreaKey)inKey, (tagNWFUIAreaState)inState, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>
    /// 要素の間隔を設定
    /// </summary>
    /// <param name="inKey">対象キー</param>
    /// <param name="inSpan">間隔 0以下で自動設定</param>
    /// <param name="inWindowType">Window種別</param>
    public unsafe void SetAreaSpanWithWindowType(CS_UIAREAKEY inKey, Int32 inSpan, CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The span is forwarded unchanged, including zero or negative values. Per the parameter
        // description those request automatic spacing, and any such interpretation happens on the
        // native side.
        DSPR_SetAreaSpanWithWindowType(mUIController, (tagNWFUIAreaKey)inKey, inSpan, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>
    /// サブウィンドウ オープン可否判定
    /// </summary>
    /// <param name="inWindowType">Window種別</param>
    /// <returns>オープン可否</returns>
    public unsafe Boolean CanOpenSubWindowWithType(CS_WINDOWTYPE inWindowType)
    {
        // The value starts as false, so false is the answer unless the native call is reached.
        Boolean outCanOpen = false;
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            // A locked or uninitialized controller reports false instead of throwing. Callers
            // therefore see "cannot open" and cannot tell it apart from a native refusal.
            return false;
        }
        // The native Boolean result is returned directly, without further processing.
        outCanOpen = DSPR_CanOpenSubWindowWithType(mUIController, (tagEVRAVIKWindowType)inWindowType);
        return outCanOpen;
    }

    /// <summary>
    /// サブウィンドウ クローズ
    /// </summary>
    /// <param name="inWindowType">Window種別</param>
    /// <param name="inReturnCode">AR設定からWindowに渡す画面の種類</param>
    public unsafe void CloseSubWindowWithType(CS_WINDOWTYPE inWindowType, CS_WINDOWRETURNCODE inReturnCode)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The return code is cast to tagEVRAVIKWindowReturnCode by numeric value, alongside the
        // window type.
        DSPR_CloseSubWindowWithType(mUIController, (tagEVRAVIKWindowType)inWindowType, (tagEVRAVIKWindowReturnCode)inReturnCode);
    }

    /// <summary>
    /// プレビュー設定ダイアログ設定転送
    /// </summary>
    /// <param name="inSrcWindowType">遷移元Window種別</param>
    /// <param name="inDstWindowType">遷移先Window種別</param>
    public unsafe void PreviewDialogSettings(CS_WINDOWTYPE inSrcWindowType, CS_WINDOWTYPE inDstWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The argument order matters: source window type first, destination second. Swapping them
        // would transfer the settings the other way.
        DSPR_PreviewDialogSettings(mUIController,
                                     (tagEVRAVIKWindowType)inSrcWindowType, (tagEVRAVIKWindowType)inDstWindowType);
    }

    /// <summary>
    /// 全てのサムネイルを使用するか
    /// </summary>
    /// <param name="inUseThumbnail">使用するフラグ</param>
    public unsafe void SetUseAllThumbnail(Boolean inUseThumbnail)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // A single flag applies to all thumbnails at once. Per-item control is SetUseThumbnail.
        DSPR_SetUseAllThumbnail(mUIController, inUseThumbnail);
    }

    /// <summary>
    /// サムネイルを使用するか
    /// </summary>
    /// <param name="inIndex">インデックス</param>
    /// <param name="inUseThumbnail">使用するフラグ</param>
    public unsafe void SetUseThumbnail(Int32 inIndex, Boolean inUseThumbnail)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The index is forwarded unchecked, so an out-of-range index is handled, or not, by the
        // native side.
        DSPR_SetUseThumbnail(mUIController, inIndex, inUseThumbnail);
    }

    /// <summary>
    /// プリント順序の変更
    /// </summary>
    /// <param name="inOrder">区画の並び替えインデックス</param>
    public unsafe void SortPrintOrder(CS_SORTPRINTORDER inOrder)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The sort order is cast to tagEVRAVIK_SORTPRINTRDER by numeric value.
        DSPR_SortPrintOrder(mUIController, (tagEVRAVIK_SORTPRINTRDER)inOrder);
    }

    /// <summary>
    /// サムネイル選択時にプレビュー画面を変更
    /// </summary>
    /// <param name="inThumbnailIndex">プレビューイメージ表示サムネイルID</param>
    public unsafe void ChangePreviewAtThumbnailIndex(Int32 inThumbnailIndex)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The thumbnail index is passed straight through to select which image the preview shows.
        DSPR_ChangePreviewAtThumbnailIndex(mUIController, inThumbnailIndex);
    }

    /// <summary>
    /// レイアウト選択
    /// </summary>
    /// <param name="inIndex">ListIndex</param>
    public unsafe void SelectLayoutFromList(Int32 inIndex)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The list index is forwarded without range checking.
        DSPR_SelectLayoutFromList(mUIController, inIndex);
    }

    /// <summary>
    /// レイアウト変更
    /// </summary>
    /// <param name="inChangeType">CS_LAYOUT_CHANGETYPE</param>
    /// <param name="inMargin">Margin値</param>
    public unsafe void SetLayoutMargin(CS_LAYOUT_CHANGETYPE inChangeType, Int32 inMargin)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // SetLayoutMargin, SetLayoutSlotSize and SetLayoutPosition all share one change-type enum,
        // cast to tagEVRAVIK_LAYOUT_CHANGETYPE. The method name only chooses which native setter
        // receives the integer value.
        DSPR_SetLayoutMargin(mUIController, (tagEVRAVIK_LAYOUT_CHANGETYPE)inChangeType, inMargin);
    }

    /// <summary>
    /// レイアウト変更
    /// </summary>
    /// <param name="inChangeType">CS_LAYOUT_CHANGETYPE</param>
    /// <param name="inSize">Slot Size</param>
    public unsafe void SetLayoutSlotSize(CS_LAYOUT_CHANGETYPE inChangeType, Int32 inSize)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The slot size integer is forwarded unchanged alongside the same change-type cast used
        // for margins.
        DSPR_SetLayoutSlotSize(mUIController, (tagEVRAVIK_LAYOUT_CHANGETYPE)inChangeType, inSize);
    }

    /// <summary>
    /// レイアウト変更
    /// </summary>
    /// <param name="inChangeType">CS_LAYOUT_CHANGETYPE</param>
    /// <param name="inPosition">Slot位置</param>
    public unsafe void SetLayoutPosition(CS_LAYOUT_CHANGETYPE inChangeType, Int32 inPosition)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The position value is forwarded unchanged; the change type selects which position is
        // meant.
        DSPR_SetLayoutPosition(mUIController, (tagEVRAVIK_LAYOUT_CHANGETYPE)inChangeType, inPosition);
    }

    /// <summary>
    /// レイアウト変更
    /// </summary>
    /// <param name="inOrientation">レイアウト向き</param>
    public unsafe void SetLayoutOrientation(CS_LAYOUT_ORIENTATION inOrientation)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The orientation is cast to tagEVRAVIK_LAYOUT_ORIENTATION by value, and no other
        // parameter is involved.
        DSPR_SetLayoutOrientation(mUIController, (tagEVRAVIK_LAYOUT_ORIENTATION)inOrientation);
    }

    /// <summary>
    /// レイアウト変更(インデックス印刷用)
    /// </summary>
    /// <param name="inChangeType">CS_INDEXLAYOUT_CHANGETYPE</param>
    /// <param name="inValue">変更後の値</param>
    public unsafe void SetLayoutIndexParams(CS_INDEXLAYOUT_CHANGETYPE inChangeType, Int32 inValue)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // This uses a separate enum, cast to tagEVRAVIK_INDEXLAYOUT_CHANGETYPE, so index-print
        // layout changes do not share numbering with the ordinary layout change type.
        DSPR_SetLayoutIndexParams(mUIController, (tagEVRAVIK_INDEXLAYOUT_CHANGETYPE)inChangeType, inValue);
    }

    /// <summary>
    /// レイアウト削除
    /// </summary>
    /// <param name="inIndex">選択Index</param>
    public unsafe void DeleteLayoutFromList(Int32 inIndex)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The index is forwarded unchecked, and no confirmation happens in managed code.
        DSPR_DeleteLayoutFromList(mUIController, inIndex);
    }

    /// <summary>
    /// レイアウト順変更
    /// </summary>
    /// <param name="inFromIndex">変更前</param>
    /// <param name="inToIndex">変更後</param>
    public unsafe void ChangePositionLayoutList(Int32 inFromIndex, Int32 inToIndex)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // Both indexes are passed in from-then-to order without validation, so a move onto the
        // same index is still forwarded.
        DSPR_ChangePositionLayoutList(mUIController, inFromIndex, inToIndex);
    }

    /// <summary>
    /// レイアウトを相対座標でセッティング
    /// </summary>
    public unsafe void SetLayoutRelativeToPaper()
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // Only the controller pointer is sent; the conversion to paper-relative positions is not
        // done here.
        DSPR_SetLayoutRelativeToPaper(mUIController);
    }

    /// <summary>
    /// 表示レイアウト編集終了
    /// </summary>
    public unsafe void FinishDragEditLayout()
    {
        // Unlike its neighbours, this call has no lock or initialization check. It is forwarded
        // even while IsARLocked returns true, so the end of a drag reaches the native side
        // regardless of the flags.
        DSPR_FinishDragEditLayout(mUIController);
    }

    /// <summary>
    /// お気に入り選択
    /// </summary>
    /// <param name="inFavoriteIndex">Indexed</param>
    public unsafe void SelectFavorite(Int32 inFavoriteIndex)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The favorite index is forwarded without range checking.
        DSPR_SelectFavorite(mUIController, inFavoriteIndex);
    }

    /// <summary>
    /// お気に入り削除
    /// </summary>
    /// <param name="inFavoriteIndex">Indexed</param>
    public unsafe void DeleteFavorite(Int32 inFavoriteIndex)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // Deletion is forwarded immediately; no confirmation or index check happens here.
        DSPR_DeleteFavorite(mUIController, inFavoriteIndex);
    }

    /// <summary>
    /// お気に入り編集ウィンドウを開く
    /// </summary>
    public unsafe void OpenFavoriteDetailDialog()
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // Only the controller pointer is passed; the dialog is opened from the native side.
        DSPR_OpenFavoriteDetailDialog(mUIController);
    }

    /// <summary>
    /// お気に入り順変更
    /// </summary>
    /// <param name="inFromIndex">変更前</param>
    /// <param name="inToIndex">変更後</param>
    public unsafe void ChangePositionFavoriteList(Int32 inFromIndex, Int32 inToIndex)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // Indexes are passed in from-then-to order, mirroring ChangePositionLayoutList.
        DSPR_ChangePositionFavoriteList(mUIController, inFromIndex, inToIndex);
    }

    /// <summary>
    /// システムプロファイル変更
    /// </summary>
    /// <param name="inWindowType">Window種別</param>
    public unsafe void UpdateSystemDisplayProfileSettingWithWindowType(CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // Only the window type is sent, so the native side decides which profile applies.
        DSPR_UpdateSystemDisplayProfileSettingWithWindowType(mUIController, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>
    /// プレビューイメージのアップデート
    /// </summary>
    /// <param name="inWindowType">Window種別</param>
    public unsafe void UpdatePreviewImageWithWindowType(CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // This requests a preview refresh for one window type. It is skipped, like the others,
        // while locked.
        DSPR_UpdatePreviewImageWithWindowType(mUIController, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>
    /// 印刷部数の変更
    /// </summary>
    /// <param name="inNumOfCopy">印刷部数</param>
    public unsafe void SetNumOfCopy(Int32 inNumOfCopy)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The cast to UInt32 in the default unchecked context reinterprets the bits. A copy count
        // of 3 stays 3, but -1 would arrive as 4294967295, because no range check is made here.
        DSPR_SetNumOfCopy(mUIController, (UInt32)inNumOfCopy);
    }

    /// <summary>
    /// ソート印刷の可否を設定
    /// </summary>
    /// <param name="inUseCollate">ソート印刷可否</param>
    public unsafe void SetUseCollate(Boolean inUseCollate)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // This and the flag setters that follow pass their Boolean unchanged with the controller
        // pointer, and each is skipped while locked or uninitialized.
        DSPR_SetUseCollate(mUIController, inUseCollate);
    }

    /// <summary>
    /// クリアコートの可否を設定
    /// </summary>
    /// <param name="inUseClearCoat">クリアコート可否</param>
    public unsafe void SetClearCoat(Boolean inUseClearCoat)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The clear coat flag is forwarded as is.
        DSPR_SetClearCoat(mUIController, inUseClearCoat);
    }

    /// <summary>
    /// 1ページに収めるの可否を設定
    /// </summary>
    /// <param name="inIsOnePage">1ページに収めるか</param>
    public unsafe void SetIsOnePage(Boolean inIsOnePage)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The one-page flag is forwarded as is; any page recalculation is left to the native side.
        DSPR_SetIsOnePage(mUIController, inIsOnePage);
    }

    /// <summary>
    /// ふち無しのはみ出し量を設定
    /// </summary>
    /// <param name="inEdgeOverLevel">はみ出し量</param>
    public unsafe void SetEdgeOverLevel(Int32 inEdgeOverLevel)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The overhang amount is forwarded as a plain Int32, with no unit conversion or clamping
        // here.
        DSPR_SetEdgeOverLevel(mUIController, inEdgeOverLevel);
    }

    /// <summary>
    /// プリント時の設定を初期値へ変更
    /// </summary>
    public unsafe void PrintOptionToDefault()
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // Only the controller pointer is passed, so the managed side holds no defaults of its own.
        DSPR_PrintOptionToDefault(mUIController);
    }

    /// <summary>
    /// プレビューに印刷可能範囲を表すパスを描くか
    /// </summary>
    /// <param name="inNeedsShowPrintableArea">印刷可能範囲を表すかどうかのフラグ</param>
    public unsafe void SetNeedsShowPrintableArea(Boolean inNeedsShowPrintableArea)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // This only toggles whether the printable-area path is drawn on the preview; it passes the
        // flag through.
        DSPR_SetNeedsShowPrintableArea(mUIController, inNeedsShowPrintableArea);
    }

    /// <summary>
    /// TrueColor設定を設定
    /// </summary>
    /// <param name="inUseTrueColor">TrueColorの設定値</param>
    public unsafe void SetUseTrueColor(Boolean inUseTrueColor)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The true color flag is forwarded unchanged.
        DSPR_SetUseTrueColor(mUIController, inUseTrueColor);
    }

    /// <summary>
    /// カラーマネージメント有効フラグを設定
    /// </summary>
    /// <param name="inUseColorAdjustPreview">カラーマネージメント有効フラグ(true:有効 , false:無効)</param>
    public unsafe void SetUseColorAdjustPreview(Boolean inUseColorAdjustPreview)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The color management preview flag is forwarded unchanged.
        DSPR_SetUseColorAdjustPreview(mUIController, inUseColorAdjustPreview);
    }

    /// <summary>
    /// サムネイルのプロファイル適用フラグを設定
    /// </summary>
    /// <param name="inApplyProfileToThumbnail">サムネイルのプロファイル適用フラグ(true:有効 , false:無効)</param>
    public unsafe void SetApplyProfileToThumbnail(Boolean inApplyProfileToThumbnail)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The flag for applying the profile to thumbnails is forwarded unchanged.
        DSPR_SetApplyProfileToThumbnail(mUIController, inApplyProfileToThumbnail);
    }

    /// <summary>
    /// 最高画質強制印刷フラグを設定
    /// </summary>
    /// <param name="inUseMostPrintQuality">最高画質強制印刷フラグ(true:有効 , false:無効)</param>
    public unsafe void SetUseMostPrintQuality(Boolean inUseMostPrintQuality)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The highest-quality flag is forwarded unchanged.
        DSPR_SetUseMostPrintQuality(mUIController, inUseMostPrintQuality);
    }

    /// <summary>
    /// 設定ダイアログ表示言語を設定
    /// </summary>
    /// <param name="inLanguageType">設定ダイアログ表示言語</param>
    public unsafe void SetInterfaceLanguageType(CS_LOCALE inLanguageType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The locale is cast to tagEVRAVIK_LOCALE by value, so managed and native language enums
        // must share numbering.
        DSPR_SetInterfaceLanguageType(mUIController, (tagEVRAVIK_LOCALE)inLanguageType);
    }

    /// <summary>
    /// モニタマッチング使用の有無を設定
    /// </summary>
    /// <param name="inAppID">App種別</param>
    /// <param name="inType">種別毎のモニタマッチング使用の有無</param>
    public unsafe void SetDisplayMatchingTypeAtAppID(CS_APPID inAppID, CS_DISPLAYMATCHINGTYPE inType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // Both the app ID and the matching type are cast numerically, to tagEVRAVIK_APPID and
        // tagEVRAVIK_DISPLAYMATCHINGTYPE.
        DSPR_SetDisplayMatchingTypeAtAppID(mUIController, (tagEVRAVIK_APPID)inAppID, (tagEVRAVIK_DISPLAYMATCHINGTYPE)inType);
    }

    /// <summary>
    /// モニタプロファイルを指定するかを取得
    /// </summary>
    /// <param name="inAppID">App種別</param>
    public unsafe void NeedsCustomProfilePathAtAppID(CS_APPID inAppID)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // Only the app ID, cast to tagEVRAVIK_APPID, is forwarded, and this method returns void.
        DSPR_NeedsCustomProfilePathAtAppID(mUIController, (tagEVRAVIK_APPID)inAppID);
    }

    /// <summary>
    /// 高度な印刷設定ダイアログの設定を初期化
    /// </summary>
    public unsafe void ExSettingsToDefault()
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // Only the controller pointer is passed; the defaults live on the native side.
        DSPR_ExSettingsToDefault(mUIController);
    }

    /// <summary>
    /// サムネイルの更新
    /// </summary>
    public unsafe void UpdateThumbnail()
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The native entry point is DSPR_UpdateThumbnailController, whose name differs from this
        // method's.
        DSPR_UpdateThumbnailController(mUIController);
    }

    /// <summary>
    /// 操作対象の文字描画設定項目の選択
    /// </summary>
    /// <param name="inTargetType">操作対象の文字描画設定項目</param>
    public unsafe void SetTargetTextSettingsType(CS_TEXTSETTINGSTYPE inTargetType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // This selects which text settings item later calls operate on, casting to
        // EVRAVIK_TEXTSETTINGSTYPE.
        DSPR_SetTargetTextSettingsType(mUIController, (EVRAVIK_TEXTSETTINGSTYPE)inTargetType);
    }

    /// <summary>
    /// 文字利用設定の設定
    /// </summary>
    /// <param name="inWindowType">Window種別</param>
    /// <param name="inType">文字設定項目</param>
    /// <param name="inUse">true :: 使用する false :: 使用しない</param>
    public unsafe void SetUseTextTypeWithWindowType(CS_WINDOWTYPE inWindowType, CS_TEXTSETTINGSTYPE inType, Boolean inUse)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The window type, text type and flag are forwarded together; both enums are cast by
        // numeric value.
        DSPR_SetUseTextTypeWithWindowType(mUIController, (tagEVRAVIKWindowType)inWindowType, (EVRAVIK_TEXTSETTINGSTYPE)inType, inUse);
    }

    /// <summary>
    /// 文字サイズの設定
    /// </summary>
    /// <param name="inType">文字設定項目</param>
    /// <param name="inFontSize">文字サイズ 0-n (単位:Q)</param>
    public unsafe void SetFontSize(CS_TEXTSETTINGSTYPE inType, Int32 inFontSize)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The font size is forwarded as given, with no unit conversion, so the caller must already
        // use the unit the native side expects.
        DSPR_SetFontSize(mUIController, (EVRAVIK_TEXTSETTINGSTYPE)inType, inFontSize);
    }

    /// <summary>
    /// 文字透過率の設定
    /// </summary>
    /// <param name="inType">文字設定項目</param>
    /// <param name="inTransparency">0-100%</param>
    public unsafe void SetTextColorTransparency(CS_TEXTSETTINGSTYPE inType, UInt32 inTransparency)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The transparency is passed as UInt32 with no clamping. A value above 100 reaches the
        // native side unchanged even though the parameter description states 0 to 100.
        DSPR_SetTextColorTransparency(mUIController, (EVRAVIK_TEXTSETTINGSTYPE)inType, inTransparency);
    }

    /// <summary>
    /// 文字の配置方法の設定
    /// </summary>
    /// <param name="inType">文字設定項目</param>
    /// <param name="inAlignmentStyle">配置形態</param>
    public unsafe void SetAlignmentStyle(CS_TEXTSETTINGSTYPE inType, CS_ALSTYLE inAlignmentStyle)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The alignment style is cast to EVRAVIK_ALSTYLE by value, together with the text settings
        // type.
        DSPR_SetAlignmentStyle(mUIController, (EVRAVIK_TEXTSETTINGSTYPE)inType, (EVRAVIK_ALSTYLE)inAlignmentStyle);
    }

    /// <summary>
    /// 文字のスタイル設定
    /// </summary>
    /// <param name="inType">文字設定項目</param>
    /// <param name="inFontStyle">文字スタイル</param>
    public unsafe void SetFontStyle(CS_TEXTSETTINGSTYPE inType, CS_FONTSTYLE inFontStyle)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The font style is cast to EVRAVIK_FONTSTYLE by value.
        DSPR_SetFontStyle(mUIController, (EVRAVIK_TEXTSETTINGSTYPE)inType, (EVRAVIK_FONTSTYLE)inFontStyle);
    }

    /// <summary>
    /// 文字の縦位置を設定
    /// </summary>
    /// <param name="inType">文字設定項目</param>
    /// <param name="inVirticalPos">縦位置</param>
    public unsafe void SetVerticalPos(CS_TEXTSETTINGSTYPE inType, Int32 inVirticalPos)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The vertical position integer is forwarded unchanged for the chosen text item.
        DSPR_SetVerticalPos(mUIController, (EVRAVIK_TEXTSETTINGSTYPE)inType, inVirticalPos);
    }

    /// <summary>
    /// フォトインフォ利用設定情報を更新するか
    /// </summary>
    /// <param name="inWindowType">Window種別</param>
    /// <param name="inUsePrintInfo">フォトインフォ利用設定</param>
    public unsafe void SetUsePrintInfoWithWindowType(CS_WINDOWTYPE inWindowType, Boolean inUsePrintInfo)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The window type and the flag are forwarded together.
        DSPR_SetUsePrintInfoWithWindowType(mUIController, (tagEVRAVIKWindowType)inWindowType, inUsePrintInfo);
    }

    /// <summary>
    /// ページ番号の利用設定の設定
    /// </summary>
    /// <param name="inWindowType">Window種別</param>
    /// <param name="inUseTotalPage"> true :: 総ページ数を使用する false :: 総ページ数を使用しない</param>
    public unsafe void SetUseTotalPageWithWindowType(CS_WINDOWTYPE inWindowType, Boolean inUseTotalPage)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The total-page flag is applied per window type.
        DSPR_SetUseTotalPageWithWindowType(mUIController, (tagEVRAVIKWindowType)inWindowType, inUseTotalPage);
    }

    /// <summary>
    /// フォトインフォのレイアウト方向連動フラグを設定
    /// </summary>
    /// <param name="inRelateToOrientation">レイアウト方向連動フラグ</param>
    public unsafe void SetRelateToOrientation(Boolean inRelateToOrientation)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The orientation-link flag carries no window type.
        DSPR_SetRelateToOrientation(mUIController, inRelateToOrientation);
    }

    /// <summary>
    /// フォトインフォ利用設定の設定
    /// </summary>
    /// <param name="inWindowType">Window種別</param>
    /// <param name="inType">フォトインフォ種別</param>
    /// <param name="inUseFlag">true :: 使用する false :: 使用しない</param>
    public unsafe void SetUsePhotoInfoWithWindowType(CS_WINDOWTYPE inWindowType, CS_PHOTOINFOTYPE inType, Boolean inUseFlag)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The photo info type is cast to EVRAVIK_PHOTOINFOTYPE by value, along with the window
        // type and flag.
        DSPR_SetUsePhotoInfoWithWindowType(mUIController, (tagEVRAVIKWindowType)inWindowType, (EVRAVIK_PHOTOINFOTYPE)inType, inUseFlag);
    }

    /// <summary>
    /// フォトインフォの並び順を変更
    /// </summary>
    /// <param name="inSrcIndex">変更するフォトインフォ情報の現在のインデックス</param>
    /// <param name="inDstIndex">変更後のフォトインフォ情報のインデックス</param>
    public unsafe void ChangePhotoInfoOrder(Int32 inSrcIndex, Int32 inDstIndex)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // Source and destination indexes are forwarded in that order without range checks.
        DSPR_ChangePhotoInfoOrder(mUIController, inSrcIndex, inDstIndex);
    }

    /// <summary>
    /// フォトインフォ利用設定情報の設定
    /// </summary>
    /// <param name="inUseFlag">フォトインフォ情報を使うかどうかのフラグ</param>
    public unsafe void SetUseAllPhotoInfo(Boolean inUseFlag)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // A single flag applies to all photo info items at once.
        DSPR_SetUseAllPhotoInfo(mUIController, inUseFlag);
    }

    /// <summary>
    /// フォトインフォフラグ情報の設定を初期化
    /// </summary>
    public unsafe void PhotoInfoFlagsToDefault()
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // Only the controller pointer is passed to reset the photo info flags.
        DSPR_PhotoInfoFlagsToDefault(mUIController);
    }

    /// <summary>
    /// 枠印刷設定の編集を開始
    /// </summary>
    /// <param name="inWindowType">Window種別</param>
    /// <param name="isSelectedSlotMovingMode">スロットの移動フラグ</param>
    public unsafe void BeginSlotFrameEditingWithWindowType(CS_WINDOWTYPE inWindowType, Boolean isSelectedSlotMovingMode)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // Begin and End are separate calls, and nothing here tracks whether an edit session is
        // open. If LockAR is called between them, the matching End is silently skipped.
        DSPR_BeginSlotFrameEditingWithWindowType(mUIController, (tagEVRAVIKWindowType)inWindowType, isSelectedSlotMovingMode);
    }

    /// <summary>
    /// 枠印刷設定の編集を終了
    /// </summary>
    /// <param name="inWindowType">Window種別</param>
    public unsafe void EndSlotFrameEditingWithWindowType(CS_WINDOWTYPE inWindowType)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // This is the counterpart to BeginSlotFrameEditingWithWindowType; it passes only the
        // window type.
        DSPR_EndSlotFrameEditingWithWindowType(mUIController, (tagEVRAVIKWindowType)inWindowType);
    }

    /// <summary>
    /// 3分割したラインを表示するかどうかの指定
    /// </summary>
    /// <param name="inUseRuleOfThirds">3分割したガイドラインを表示するかどうかのフラグ</param>
    public unsafe void SetUseRuleOfThirds(Boolean inUseRuleOfThirds)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The rule-of-thirds display flag is forwarded unchanged.
        DSPR_SetUseRuleOfThirds(mUIController, inUseRuleOfThirds);
    }

    /// <summary>
    /// トリミング枠表示をすべて解除
    /// </summary>
    public unsafe void ClearTrimRect()
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // Only the controller pointer is passed, to clear all trimming frames.
        DSPR_ClearTrimRect(mUIController);
    }

    /// <summary>
    /// 選択イメージのトリミング枠情報を初期化
    /// </summary>
    public unsafe void TrimRectToDefault()
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // This resets the selected image's trimming frame through the native side.
        DSPR_TrimRectToDefault(mUIController);
    }

    /// <summary>
    /// 選択中のトリミング枠のドラッグ編集終了
    /// </summary>
    public unsafe void FinishDragTrimRect()
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // Unlike FinishDragEditLayout, this drag-finish call is guarded, so it is skipped while
        // locked.
        DSPR_FinishDragTrimRect(mUIController);
    }

    /// <summary>
    /// APP毎の印刷終了処理
    /// </summary>
    public unsafe void FinishAppendMode()
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // Only the controller pointer is passed to end the append mode.
        DSPR_FinishAppendMode(mUIController);
    }

    /// <summary>
    /// カスタムレイアウト編集を開始
    /// </summary>
    /// <param name="inEditAtScale">スケール設定モード</param>
    public unsafe void BeginUsingAreaEditting(Boolean inEditAtScale)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // This opens custom layout editing. The Boolean selects editing at scale and is forwarded
        // unchanged.
        DSPR_BeginUsingAreaEditting(mUIController, inEditAtScale);
    }

    /// <summary>
    /// カスタムレイアウト編集を終了
    /// </summary>
    public unsafe void EndUsingAreaEditting()
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // This is the counterpart to BeginUsingAreaEditting. As with the slot frame pair, a lock
        // set in between makes this call a no-op.
        DSPR_EndUsingAreaEditting(mUIController);
    }

    /// <summary>
    /// レイアウト印刷可能範囲を設定
    /// </summary>
    /// <param name="inDirection">印刷方向</param>
    public unsafe void SetUsingAreaDirection(CS_PAGEDIRECTION inDirection)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The direction is cast to EVRAVIK_PAGEDIRECTION by value.
        DSPR_SetUsingAreaDirection(mUIController, (EVRAVIK_PAGEDIRECTION)inDirection);
    }

    /// <summary>
    /// 選択している印刷可能範囲のスケール値を設定します
    /// </summary>
    /// <param name="inScale">選択しているスケール値</param>
    public unsafe void SetUsingAreaScale(Int32 inScale)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The scale is multiplied by 100 in floating point and truncated back to Int32. For
        // example, 75 becomes 7500 and 100 becomes 10000.
        DSPR_SetUsingAreaScale(mUIController, (Int32)((float)inScale * 100.0));
        return;
    }

    /// <summary>
    /// 印刷可能範囲のスケール値をボタン操作に合わせて1段階変更
    /// </summary>
    /// <param name="toPlus">スケール方向 true : 拡大方向  false: 縮小方向</param>
    public unsafe void ChangeUsingAreaScaleAtButton(Boolean toPlus)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // Only the direction flag is sent; the size of one step is not set here.
        DSPR_ChangeUsingAreaScaleAtButton(mUIController, toPlus);
    }

    /// <summary>
    /// カスタムレイアウト設定値の幅を設定
    /// </summary>
    /// <param name="inPaperWidth">カスタムレイアウト設定値の幅</param>
    public unsafe void SetCustomPaperWidth(Int32 inPaperWidth)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The width is forwarded as a plain Int32 with no unit conversion or bounds check.
        DSPR_SetCustomPaperWidth(mUIController, inPaperWidth);
    }

    /// <summary>
    /// カスタムレイアウト設定値の高さを設定
    /// </summary>
    /// <param name="inPaperHeight">カスタムレイアウト設定値の高さ</param>
    public unsafe void SetCustomPaperHeight(Int32 inPaperHeight)
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The height is handled like the width: it is forwarded unchanged.
        DSPR_SetCustomPaperHeight(mUIController, inPaperHeight);
    }

    /// <summary>
    /// ヘルプ画面の表示
    /// </summary>
    public unsafe void OpenHelp()
    {
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return;
        }
        // The help display is requested through the native side and is skipped while locked.
        DSPR_OpenHelp(mUIController);
    }

    /// <summary>
    /// ARをロックする
    /// </summary>
    public void LockAR()
    {
        // This only sets the flag and does not touch native state. No count is kept, so two LockAR
        // calls are undone by a single UnlockAR.
        mARLockFlag = true;
    }

    /// <summary>
    /// ARロックを解除する
    /// </summary>
    public void UnlockAR()
    {
        // Clearing the lock does not replay calls made while locked; those were dropped, not
        // queued.
        mARLockFlag = false;
    }

    /// <summary>
    /// ARがロックされているか
    /// </summary>
    /// <returns>ARがロックされているか</returns>
    public Boolean IsARLocked()
    {
        // This returns true when the controller is locked or uninitialized, mirroring the guard in
        // the forwarders rather than the lock flag alone. For example, unlocked but uninitialized
        // gives true.
        if (mARLockFlag == true || mIsARInitialized == false)
        {
            return true;
        }
        else
        {
            return false;
        }
    }
    #endregion

    #region デストラクタ

    /// <summary>
    /// 破棄
    /// </summary>
    public void Dispose()
    {
        // True is passed to the boolean Dispose overload to mark this as an explicit disposal, not
        // a finalizer run.
        Dispose(true);
        // This stops the runtime from finalizing this object later, since disposal has been
        // requested explicitly.
        GC.SuppressFinalize(this);
    }
    #endregion

}
