/*
 * Bridges callbacks from the core logic into the WPF interface. Each public method receives
 * settings, lists, images or geometry and copies them onto the shared data model, the main
 * window's preview controls or the general view-model's UI-state table. SetMainWindowController
 * must run before any callback that reads the model or the window, because the methods dereference
 * the fields it sets. Nearly every update is bracketed by LockAR and UnlockAR, with the unlock in
 * a finally block, so the view-model's lock is released even when an assignment throws. A second
 * group shows message boxes, a file picker and modal dialog windows, turns the user's choice into
 * a CS_SIMPLEDLG_RETURNCODE and writes extra answers into caller-supplied object arrays or a
 * StringBuilder. Geometry crosses the boundary boxed as ValueType and is converted between device
 * pixels and WPF units through PixelScaleUtility.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Microsoft.Win32;

using System.Reflection;
using System.Collections;
using QUADAVAN.Util;
using QUADAVAN.Utility;
using QUADAVAN.Model;
using QUADAVAN.Model.ListItem;
using BRILEBEX;

namespace QUADAVAN.CallbackReceivers
{
    /// <summary>
    /// コールバックレシーバー
    /// </summary>
    public class CallbackReceiver : IWinCallbackReceiver
    {
        #region メンバー

        /// <summary>
        /// mmへの換算定数
        /// </summary>
        private const double _toMMWeighting = 100.0;

        /// <summary>
        /// inchへの換算定数
        /// </summary>
        private const double _toInchWeighting = 2540.0;

        /// <summary>
        /// メインウィンドウ
        /// </summary>
        private View.Windows.EVRAVIKMainWindow _mainWindow;

        /// <summary>
        /// ウィンドウ共通データ
        /// </summary>
        private QUADAVAN.ViewModel.EVRAVIKGeneralViewModel _generalViewModel;

        /// <summary>
        /// UIコントローラー
        /// </summary>
        private ARWinUIController _uiController;

        /// <summary>
        /// データモデルコンテキスト
        /// </summary>
        private QUADAVAN.Model.NWFUIDataContext _dataModel;

        /// <summary>
        /// 文字列リソースマネージャー
        /// </summary>
        private QUADAVAN.Utility.ResourceStringManager _stringManager;

        #endregion // メンバー

        #region 初期化

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CallbackReceiver()
        {
            // Loads the ZENTEVEL assembly by name before the string manager is fetched. If the
            // assembly cannot be found, Assembly.Load throws here and the receiver is never
            // constructed.
            Assembly.Load("ZENTEVEL");
            // Caches the shared string manager. CallbackError, ShowAlertDialog and
            // GetDisplayPaperSizeString read messages through this field, while ShowErrorDialog
            // and ShowFileSelectDialog fetch the manager again on each call.
            _stringManager = ResourceStringManager.GetStringManager();
        }
        
        /// <summary>
        /// Mainウィンドウのインスタンスをセットする
        /// </summary>
        /// <param name="mainWindow">EVRAVIKMainWindowのインスタンス</param>
        /// <param name="generalViewModel">ウィンドウを超えて受け渡しを行うプロパティを持つViewModelクラス</param>
        /// <param name="uiController">UIを制御するコントローラクラス</param>
        /// <param name="dataModel">UIのメインデータ</param>
        public void SetMainWindowController(
            View.Windows.EVRAVIKMainWindow mainWindow,
            QUADAVAN.ViewModel.EVRAVIKGeneralViewModel generalViewModel,
            ARWinUIController uiController,
            QUADAVAN.Model.NWFUIDataContext dataModel)
        {
            // Stores the collaborators that are supplied after construction. Until this runs all
            // four fields are null. In that state LockAR and UnlockAR do nothing, callbacks
            // guarded by a _mainWindow check skip their view work, and callbacks that read
            // _dataModel or _generalViewModel directly throw NullReferenceException.
            _mainWindow = mainWindow;
            _generalViewModel = generalViewModel;
            _uiController = uiController;
            _dataModel = dataModel;
        }

        #endregion // 初期化

        #region メインロジックからの呼び出し

        /// <summary>
        /// Enters the view-model's lock before a callback changes shared UI state. A null
        /// _generalViewModel makes this a no-op, so a callback that arrives before
        /// SetMainWindowController runs unlocked instead of failing at this point.
        /// </summary>
        private void LockAR() {
            if (_generalViewModel != null) {
                _generalViewModel.LockAR();
            }
        }

        /// <summary>
        /// Counterpart of LockAR. Callbacks call it from a finally block so that every lock taken
        /// is released even when the update throws. It is also a no-op while _generalViewModel is
        /// null.
        /// </summary>
        private void UnlockAR() {
            if (_generalViewModel != null) {
                _generalViewModel.UnlockAR();
            }
        }

        #region シェル

        /// <summary>
        /// エラーコールバック
        /// </summary>
        /// <param name="inErrorCode">エラーコード<br/>
        ///  列挙型QUADAVANCORE.CS_ERRORの値</param>
        /// <param name="inNeedsTerminate">終了するならtrue</param>
        /// <param name="inArgument">エラー文字列セットに渡す引数</param>
        public void CallbackError(
            int inErrorCode, bool inNeedsTerminate, string inArgument)
        {
            // The message and icon are chosen from the error code. A code with no case leaves the
            // message empty and the icon at Exclamation, and any case that does not set an icon
            // keeps Exclamation.
            string message = "";
            System.Windows.MessageBoxImage image = System.Windows.MessageBoxImage.Exclamation;
            // The raw int is cast onto CS_ERROR. A number without a matching case passes through
            // the switch untouched, so the dialog still opens, with an empty body.
            switch ((CS_ERROR)inErrorCode)
            {
                // Six general failure codes share one generic message, shown with the Error icon.
                case CS_ERROR.CS_ERROR:
                case CS_ERROR.CS_ERROR_RESOURCE:
                case CS_ERROR.CS_ERROR_DATAUPDATE:
                case CS_ERROR.PARAMERROR:
                case CS_ERROR.CS_ERROR_UNMATCH_VERSION:
                case CS_ERROR.CS_ERROR_GRAPHICS:
                    message = _stringManager.GetString(
                        "IDS_MESSAGE_ERR_ERROR_OCCURRED");
                    image = System.Windows.MessageBoxImage.Error;
                    break;
                case CS_ERROR.MEMFULLERROR:
                    message = _stringManager.GetString(
                        "IDS_MESSAGE_ERR_MEMORY");
                    image = System.Windows.MessageBoxImage.Error;
                    break;
                // An absent printer and an offline printer are reported with the same message.
                case CS_ERROR.ERR_NOPRINTER:
                case CS_ERROR.CS_ERROR_OFFLINE_PRINTER:
                    message = _stringManager.GetString(
                        "IDS_MESSAGE_ERR_NO_PRINTER");
                    image = System.Windows.MessageBoxImage.Error;
                    break;
                // Deleted-printer sets no icon, so it stays at Exclamation unless inNeedsTerminate
                // later forces Error.
                case CS_ERROR.CS_ERROR_DELETED_PRINTER:
                    message = _stringManager.GetString(
                        "IDS_MESSAGE_ERR_PRINT_DELETED_PRINTER");
                    break;
                case CS_ERROR.ERR_NOIMAGECOUNT:
                    message = _stringManager.GetString(
                        "IDS_MESSAGE_ERR_NO_IMAGE");
                    image = System.Windows.MessageBoxImage.Error;
                    break;
                case CS_ERROR.ERR_OVERIMAGECOUNT:
                    message = _stringManager.GetString(
                        "IDS_MESSAGE_ERR_OVER_FILE_COUNT");
                    image = System.Windows.MessageBoxImage.Error;
                    break;
                // img#023
                case CS_ERROR.ERR_DISKWRITE:
                    message = _stringManager.GetString(
                        "IDS_MESSAGE_ERR_DISK_WRITE");
                    image = System.Windows.MessageBoxImage.Error;
                    break;
                case CS_ERROR.ERR_DISKACCESS:
                    message = _stringManager.GetString(
                        "IDS_MESSAGE_ERR_DISK_ACCESS");
                    image = System.Windows.MessageBoxImage.Error;
                    break;
                case CS_ERROR.ERR_DISKFULL:
                    message = _stringManager.GetString(
                        "IDS_MESSAGE_ERR_DISK_FULL");
                    image = System.Windows.MessageBoxImage.Error;
                    break;
                // img#023
                case CS_ERROR.FAVORITE_NAME_STRING_OVER:
                    // From here down, the favourites and pattern name checks keep the Exclamation
                    // icon and do not switch to Error.
                    message = _stringManager.GetString(
                        "IDS_MESSAGE_WARNING_FAVORITES_LIMIT_NAME_LENGTH");
                    break;
                case CS_ERROR.FAVORITE_SPACE_ONLY_NAME:
                    message = _stringManager.GetString(
                        "IDS_MESSAGE_WARNING_FAVORITES_NAME");
                    break;
                // Only the two duplicate-name cases pass inArgument to String.Format, where it
                // fills the resource string's placeholder. String.Format throws FormatException if
                // the template refers to more than one argument.
                case CS_ERROR.FAVORITE_EXIST_SAME_NAME:
                    message = _stringManager.GetString(
                        "IDS_MESSAGE_WARNING_FAVORITES_SAME_NAME");
                    message = String.Format(message, inArgument);
                    break;
                case CS_ERROR.FAVORITE_NUMBER_OF_DATA_OVER:
                    message = _stringManager.GetString(
                        "IDS_MESSAGE_WARNING_FAVORITES_COUNT");
                    break;
                case CS_ERROR.FAVORITE_DEFAULT_OR_CUSTOM_NAME:
                    message = _stringManager.GetString(
                        "IDS_MESSAGE_WARNING_FAVORITES_DEFAULT_NAME");
                    break;
                // The pattern-name errors reuse the favourites resource strings. The one exception
                // is the count limit, which uses the template-count message.
                case CS_ERROR.LAYOUT_NAME_STRING_OVER:
                    message = _stringManager.GetString(
                        "IDS_MESSAGE_WARNING_FAVORITES_LIMIT_NAME_LENGTH");
                    break;
                case CS_ERROR.LAYOUT_SPACE_ONLY_NAME:
                    message = _stringManager.GetString(
                        "IDS_MESSAGE_WARNING_FAVORITES_NAME");
                    break;
                case CS_ERROR.LAYOUT_EXIST_SAME_NAME:
                    message = _stringManager.GetString(
                        "IDS_MESSAGE_WARNING_FAVORITES_SAME_NAME");
                    message = String.Format(message, inArgument);
                    break;
                case CS_ERROR.LAYOUT_NUMBER_OF_DATA_OVER:
                    message = _stringManager.GetString(
                        "IDS_MESSAGE_WARNING_TEMPLATE_COUNT");
                    break;
                case CS_ERROR.LAYOUT_CUSTOM_NAME:
                    message = _stringManager.GetString(
                        "IDS_MESSAGE_WARNING_FAVORITES_CUSTOM_NAME");
                    break;
                case CS_ERROR.ERR_NOXPSEP:
                    message = _stringManager.GetString(
                        "IDS_MESSAGE_ERR_NO_XPS");
                    //「ドライバーのインストールが正しくありません」とは分かりにくいので、エラー追加
                    image = System.Windows.MessageBoxImage.Error;
                    break;
            }
            // A terminating error always gets the Error icon, whatever the case chose. The exit
            // notice is appended on a new line below the message.
            if (inNeedsTerminate) {
                image = System.Windows.MessageBoxImage.Error;    // img#022:アイコン変更
                message += System.Environment.NewLine
                            + _stringManager.GetString(
                            "IDS_MESSAGE_ERR_EXIT_PSP");
            }
            // ShowErrorDialog is modal, so the close below waits until the user dismisses the box.
            ShowErrorDialog(message, image);

            ///ウィンドウを閉じる
            if (inNeedsTerminate){
                // CloseWindow closes the main window whenever one is set, whatever window type it
                // is given.
                CloseWindow(CS_WINDOWTYPE.MAIN);
            }
        }

        /// <summary>
        /// ポップアップ(詳細設定)ウィンドウのすべての設定値の更新
        /// </summary>
        public void CallbackExSettingsWindowAllSettingUpdate()
        {
            LockAR();
            try
            {
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// プレビューに色調整の値を反映チェックボックスの状態更新
        /// </summary>
        /// <param name="useColorAdjustPreview">使用状態</param>
        public void CallbackExSettingsWindowUseColorAdjustPreviewUpdate(
            bool useColorAdjustPreview)
        {
            // Each ExSettings callback copies one value onto _dataModel.ExSettings inside the
            // lock/unlock pair. The finally block keeps the pair balanced even if the property
            // setter throws.
            LockAR();
            try
            {
                _dataModel.ExSettings.UseColorAdjustPreview =
                    useColorAdjustPreview;
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// 選択中の画像のみに設定を適用する状態の更新
        /// </summary>
        /// <param name="onlyCurrentImage">使用状態</param>
        public void CallbackExSettingsWindowOnlyCurrentImageUpdate(
            bool onlyCurrentImage)
        {
            LockAR();
            try
            {
                _dataModel.ExSettings.OnlyCurrentImage = onlyCurrentImage;
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// サムネールの色味補正状態の更新
        /// </summary>
        /// <param name="useTrueColor">使用状態</param>
        public void CallbackExSettingsWindowUseTrueColorUpdate(
            bool useTrueColor)
        {
            LockAR();
            try
            {
                _dataModel.ExSettings.UseTrueColor = useTrueColor;
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// 印刷可能領域の状態の更新
        /// </summary>
        /// <param name="showPrintableArea">使用状態</param>
        public void CallbackExSettingsWindowShowPrintableAreaUpdate(
            bool showPrintableArea)
        {
            LockAR();
            try
            {
                _dataModel.ExSettings.ShowPrintableArea = showPrintableArea;
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// 言語の状態の更新
        /// </summary>
        /// <param name="inLocale">言語</param>
        public void CallbackExSettingsWindowLanguageTypeUpdate(
            CS_LOCALE inLocale)
        {
            LockAR();
            try
            {
                _dataModel.ExSettings.LanguageType = inLocale;
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// プロファイル適用チェックボックスの状態更新
        /// </summary>
        /// <param name="applyProfileToThumbnail">使用状態</param>
        public void CallbackExSettingsWindowApplyProfileToThumbnailUpdate(
            bool applyProfileToThumbnail)
        {
            LockAR();
            try
            {
                _dataModel.ExSettings.ApplyProfileToThumbnail =
                    applyProfileToThumbnail;
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// マッチングタイプの更新
        /// </summary>
        /// <param name="inAppID">アプリケーションID</param>
        /// <param name="inMatchingType">ディスプレイマッチングタイプ</param>
        public void CallbackExSettingsWindowUpdateMatchingType(
            CS_APPID inAppID, CS_DISPLAYMATCHINGTYPE inMatchingType)
        {
            LockAR();
            try
            {
                // Each application ID has its own matching-type slot. IDs without a case fall to
                // default and leave all four slots unchanged.
                switch (inAppID)
                {
                    case CS_APPID.DPP:
                        _dataModel.ExSettings.MatchingTypeDPP = inMatchingType;
                        break;
                    case CS_APPID.PSCS:
                        _dataModel.ExSettings.MatchingTypePSCS = inMatchingType;
                        break;
                    case CS_APPID.PSE:
                        _dataModel.ExSettings.MatchingTypePSE = inMatchingType;
                        break;
                    case CS_APPID.PSLR:
                        _dataModel.ExSettings.MatchingTypePSLR = inMatchingType;
                        break;
                    default:
                        break;
                }
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// カスタムプロファイルパスの更新
        /// </summary>
        /// <param name="inAppID">アプリケーションID</param>
        /// <param name="inCustomProfilePath">ファイル名</param>
        public void CallbackExSettingsWindowUpdateCustomProfile
            (CS_APPID inAppID, string inCustomProfilePath)
        {
            LockAR();
            try
            {
                // Routes the path to the slot for the given application. The string is stored
                // exactly as received, including null or empty. IDs without a case change nothing.
                switch (inAppID)
                {
                    case CS_APPID.DPP:
                        _dataModel.ExSettings.CustomProfilePathDPP
                            = inCustomProfilePath;
                        break;
                    case CS_APPID.PSCS:
                        _dataModel.ExSettings.CustomProfilePathPSCS
                            = inCustomProfilePath;
                        break;
                    case CS_APPID.PSE:
                        _dataModel.ExSettings.CustomProfilePathPSE
                            = inCustomProfilePath;
                        break;
                    case CS_APPID.PSLR:
                        _dataModel.ExSettings.CustomProfilePathPSLR
                            = inCustomProfilePath;
                        break;
                    default:
                        break;
                }
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// 色補正タブのセットポイント(色調整、補正)更新
        /// </summary>        
        /// <param name="colorModeList">色補正モードIDリスト</param>
        /// <param name="colorMode">色補正モードコンボボックスのID</param>
        /// <param name="matchingList">レンダリングインテントIDリスト</param>
        /// <param name="matching">色補正モードコンボボックスのID</param>
        public void CallbackMainWindowColorModeUpdate(
            ObservableCollection<WinIDStringItem> colorModeList,
            CsColorMatchingID colorMode,
            ObservableCollection<WinIDStringItem> matchingList,
            CsRenderingIntentID matching)
        {
            LockAR();
            try
            {
                // The colour-mode list is replaced first, so the lookup of the current mode below
                // searches the new list.
                _dataModel.ColorManagementSetting.ColorModeList = colorModeList;

                #region 色補正モードの現在値を取得する
                // FindSelectedItemByID returns null when no item has the ID and throws
                // InvalidOperationException when two items share it. The current colour mode can
                // therefore become null.
                _dataModel.ColorManagementSetting.CurrentColorMode =
                    FindSelectedItemByID(
                    colorModeList,
                    (int)colorMode);
                #endregion

                #region マッチング方法一覧
                // ネタツマイベントの干渉により、データがZEROでくることがある
                if (matchingList.Count() != 0)
                {
                    // Compares the incoming rendering-intent list with the one already held, item
                    // by item, using ID and string through IDStringItemComparer. The current list
                    // must not be null, because SequenceEqual throws ArgumentNullException on a
                    // null source.
                    var currentRenderingIntentList = _dataModel.ColorManagementSetting.RenderingIntentList;
                    if (!currentRenderingIntentList.SequenceEqual(
                        matchingList, new IDStringItemComparer()))
                    {
                        // A changed list is assigned first, and the current item is then searched
                        // for in matchingList itself.
                        _dataModel.ColorManagementSetting.RenderingIntentList =
                            matchingList;
                        _dataModel.ColorManagementSetting.CurrentRenderingIntent =
                            FindSelectedItemByID(
                            matchingList,
                            (int)matching);
                    }
                    else if (_dataModel.ColorManagementSetting.CurrentRenderingIntent.GetID()
                        != (int)matching)
                    {
                        // This branch runs when the list is equal but the selected ID differs:
                        // only the current item is re-resolved and the list instance stays the
                        // same. For example, with the current ID at 2 and matching at 3, the list
                        // is kept and item 3 is selected. CurrentRenderingIntent must be non-null
                        // for the GetID comparison above.
                        _dataModel.ColorManagementSetting.CurrentRenderingIntent =
                            FindSelectedItemByID(
                            matchingList,
                            (int)matching);
                    }
                }
                #endregion
            }
            finally
            {
                UnlockAR();
            }
        }
        
        /// <summary>
        /// 色補正タブの設定値(プレビュー、画像交換色調整)の更新
        /// </summary>
        /// <param name="colorSetting">色調整コマンドクラス</param>
        public void CallbackMainWindowColorSettingUpdate(
            WinColorSetting colorSetting)
        {
            LockAR();
            try
            {
                // The correction block is read once. The same object feeds both the display
                // properties on CorrectionSetting and the write-back into the stored colour
                // setting below.
                WinCorrectionSetting correctionSetting
                    = colorSetting.GetCorrectionSetting();
                #region 色補正
                // Colour balance, darker tone, brightness, highlight, shadow and contrast are
                // copied field by field for display. DarkerToneValue takes the colour-cast value.
                _dataModel.CorrectionSetting.ColorBalanceC
                    = correctionSetting.GetColorC();
                _dataModel.CorrectionSetting.ColorBalanceY
                    = correctionSetting.GetColorY();
                _dataModel.CorrectionSetting.ColorBalanceM
                    = correctionSetting.GetColorM();
                _dataModel.CorrectionSetting.DarkerToneValue
                    = correctionSetting.GetColorCast();
                _dataModel.CorrectionSetting.Brightness
                    = correctionSetting.GetBrightness();
                
                _dataModel.CorrectionSetting.Highlight = correctionSetting.GetHighlight();
                _dataModel.CorrectionSetting.Shadow = correctionSetting.GetShadow();
                _dataModel.CorrectionSetting.Contrast
                    = correctionSetting.GetContrast();
                // The monochrome X and Y values are combined into one WPF Point for the correction
                // panel.
                _dataModel.CorrectionSetting.MonochromePoint = new Point(
                    correctionSetting.GetMonochromeX(),
                    correctionSetting.GetMonochromeY());

                // UI変更時にAR側で値を保持できるように設定値にデータを登録
                _dataModel.ColorSetting = colorSetting;
                // Each value read from correctionSetting is written back through
                // _dataModel.ColorSetting.GetCorrectionSetting(), which is called again on every
                // line. This covers the scalar values, the grayscale and mono-contrast IDs, the
                // tone-curve channel and the point count of every curve.
                _dataModel.ColorSetting.GetCorrectionSetting().SetColorC(
                    correctionSetting.GetColorC());
                _dataModel.ColorSetting.GetCorrectionSetting().SetColorY(
                    correctionSetting.GetColorY());
                _dataModel.ColorSetting.GetCorrectionSetting().SetColorM(
                    correctionSetting.GetColorM());
                _dataModel.ColorSetting.GetCorrectionSetting().SetColorCast(
                    correctionSetting.GetColorCast());
                _dataModel.ColorSetting.GetCorrectionSetting().SetBrightness(
                    correctionSetting.GetBrightness());
                _dataModel.ColorSetting.GetCorrectionSetting().SetContrast(
                    correctionSetting.GetContrast());
                _dataModel.ColorSetting.GetCorrectionSetting().SetMonochromeX(
                    correctionSetting.GetMonochromeX());
                _dataModel.ColorSetting.GetCorrectionSetting().SetMonochromeY(
                    correctionSetting.GetMonochromeY());
                _dataModel.ColorSetting.GetCorrectionSetting().SetGrayScaleID(
                    correctionSetting.GetGrayScaleID());
                _dataModel.ColorSetting.GetCorrectionSetting().SetHighlight(
                    correctionSetting.GetHighlight());
                _dataModel.ColorSetting.GetCorrectionSetting().SetShadow(
                    correctionSetting.GetShadow());
                _dataModel.ColorSetting.GetCorrectionSetting().SetMonoContrastyID(
                    correctionSetting.GetMonoContrastyID());
                _dataModel.ColorSetting.GetCorrectionSetting().SetToneCurveChannelID(
                    correctionSetting.GetToneCurveChannelID());
                _dataModel.ColorSetting.GetCorrectionSetting().SetRGBToneCurvePointsCount(
                    correctionSetting.GetRGBToneCurvePointsCount());
                _dataModel.ColorSetting.GetCorrectionSetting().SetRedToneCurvePointsCount(
                    correctionSetting.GetRedToneCurvePointsCount());
                _dataModel.ColorSetting.GetCorrectionSetting().SetGreenToneCurvePointsCount(
                    correctionSetting.GetGreenToneCurvePointsCount());
                _dataModel.ColorSetting.GetCorrectionSetting().SetBlueToneCurvePointsCount(
                    correctionSetting.GetBlueToneCurvePointsCount());
                _dataModel.ColorSetting.GetCorrectionSetting().SetGrayToneCurvePointsCount(
                    correctionSetting.GetGrayToneCurvePointsCount());
                // bufferSize is one out variable reused for every channel. Each GetToneCurvePoints
                // call fills it with that channel's count, and the matching SetToneCurvePoints
                // receives it straight away, so each array travels with its own count.
                int bufferSize;

                // The RGB, red, green and blue curves are copied on every call, whether or not the
                // print is grayscale.
                CsToneCurvePoint[] csToneCurveRGBPoints
                    = correctionSetting.GetToneCurvePoints(
                        CsToneCurveChannelID.CS_TONECURVECHANNELID_RGB, out bufferSize);
                _dataModel.ColorSetting.GetCorrectionSetting().SetToneCurvePoints(
                    CsToneCurveChannelID.CS_TONECURVECHANNELID_RGB, 
                    csToneCurveRGBPoints, bufferSize);

                CsToneCurvePoint[] csToneCurveRedPoints
                    = correctionSetting.GetToneCurvePoints(
                        CsToneCurveChannelID.CS_TONECURVECHANNELID_RED, out bufferSize);
                _dataModel.ColorSetting.GetCorrectionSetting().SetToneCurvePoints(
                    CsToneCurveChannelID.CS_TONECURVECHANNELID_RED, 
                    csToneCurveRedPoints, bufferSize);

                CsToneCurvePoint[] csToneCurveGreenPoints
                    = correctionSetting.GetToneCurvePoints(
                        CsToneCurveChannelID.CS_TONECURVECHANNELID_GREEN, out bufferSize);
                _dataModel.ColorSetting.GetCorrectionSetting().SetToneCurvePoints(
                    CsToneCurveChannelID.CS_TONECURVECHANNELID_GREEN, 
                    csToneCurveGreenPoints, bufferSize);

                CsToneCurvePoint[] csToneCurveBluePoints
                    = correctionSetting.GetToneCurvePoints(
                        CsToneCurveChannelID.CS_TONECURVECHANNELID_BLUE, out bufferSize);
                _dataModel.ColorSetting.GetCorrectionSetting().SetToneCurvePoints(
                    CsToneCurveChannelID.CS_TONECURVECHANNELID_BLUE,
                    csToneCurveBluePoints, bufferSize);

                // The gray curve is copied only when the setting is a grayscale print. For colour
                // prints the stored gray curve is left as it was.
                _dataModel.MainPrintSetting.IsMonochromePhoto = colorSetting.IsGrayScalePrint();
                if (_dataModel.MainPrintSetting.IsMonochromePhoto)
                {
                    CsToneCurvePoint[] csToneCurveGrayPoints
                        = correctionSetting.GetToneCurvePoints(
                            CsToneCurveChannelID.CS_TONECURVECHANNELID_GRAY, out bufferSize);
                    _dataModel.ColorSetting.GetCorrectionSetting().SetToneCurvePoints(
                        CsToneCurveChannelID.CS_TONECURVECHANNELID_GRAY,
                        csToneCurveGrayPoints, bufferSize);
                }

                // ApplyDarkerTone records whether colour cast is in use. This is separate from the
                // DarkerToneValue copied above.
                _dataModel.CorrectionSetting.ApplyDarkerTone
                    = correctionSetting.IsUseColorCast();
                #endregion

                // The rendering intent is resolved against the list the model already holds, which
                // CallbackMainWindowColorModeUpdate sets. A missing ID leaves the current intent
                // null.
                CsRenderingIntentID inMatching
                    = colorSetting
                    .GetCMSetting().GetRenderingIntent();
                _dataModel.ColorManagementSetting.CurrentRenderingIntent =
                    FindSelectedItemByID(
                        _dataModel.ColorManagementSetting.RenderingIntentList,
                        (int)inMatching);

                #region 色管理機能
                // The colour conversion option, black point compensation and proof mode are copied
                // straight from the colour-management part of the setting.
                _dataModel.ColorManagementSetting.CurrentColorCoversionOptionID
                    = colorSetting.GetCMSetting().GetColorManagementModule();
                _dataModel.ColorManagementSetting.UseBlackPointCompensation
                    = colorSetting.GetCMSetting().GetBlackPoint();
                _dataModel.ColorManagementSetting.ProofMode
                    = colorSetting.GetCMSetting().GetUseProofMode();
                #endregion

                #region TextBoxのUpdateを強制する MeasurementConverterを利用している箇所のみ
                // Finds the correction expander under the main window and pushes fresh source
                // values into the Text binding of every TextBox inside it. This lookup has no null
                // check on _mainWindow, unlike the preview callbacks.
                DependencyObject root = _mainWindow;
                var expCorrection = ViewUtility.FindLogicalChild<Expander>(root, "ExpanderCorrection");

                var textBoxes = ViewUtility.FindLogicalChildren<TextBox>(expCorrection);
                ViewUtility.UpdateTarget(textBoxes, TextBox.TextProperty);
                #endregion
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// お気に入りリストの更新
        /// </summary>        
        /// <param name="listData">お気に入りのIDアイテムリスト</param>
        /// <param name="currentIDItem">現在選択されているアイテムID</param>
        public void CallbackMainWindowFavoriteUpdate(
            ObservableCollection<WinFavoriteItem> listData,
            WinFavoriteItem currentIDItem)
        {
            LockAR();
            try
            {
                // Replaces the favourites list and then the current item, both as received.
                _dataModel.FavoriteSetting.FavoriteList = listData;
                _dataModel.FavoriteSetting.CurrentFavorite = currentIDItem;
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// レイアウトリストの更新
        /// </summary>        
        /// <param name="listData">レイアウトのIDアイテムリスト</param>
        /// <param name="currentListItem">現在選択されているアイテムID</param>
        public void CallbackMainWindowLayoutDataUpdate(
            ObservableCollection<WinLayoutDataItem> listData,
            WinLayoutDataItem currentListItem)
        {
            LockAR();
            try
            {
                // Builds a fresh combo-box list from listData. strIndex numbers the items 0, 1, 2
                // and so on in arrival order, so the third layout received gets index 2.
                int strIndex = 0;
                LayoutComboBoxItem currentItem = null;
                NotifiableCollection<LayoutComboBoxItem> list =
                    new NotifiableCollection<LayoutComboBoxItem>();

                BitmapSource layoutIconImage;
                LayoutComboBoxItem item;
                foreach (WinLayoutDataItem lData in listData)
                {
                    // A layout that carries roll-paper icon info gets a large icon that
                    // RollPaperIconCreator builds from the base bitmap and that info. Other
                    // layouts use the bitmap as it is.
                    if(lData.GetRollPaperLayoutIconInfo() != null) {
                        layoutIconImage = RollPaperIconCreator.CreateLargeRollPaperIcon(lData.GetIconBitmap(), lData.GetRollPaperLayoutIconInfo());
                    }
                    else {
                        layoutIconImage = lData.GetIconBitmap();
                    }
                    item = new LayoutComboBoxItem(
                        layoutIconImage,
                        strIndex++,
                        lData.GetLayoutName(),
                        lData.GetLayoutType());
                    list.Add(item);
                    // The current layout is matched by ID, not by reference, and currentListItem
                    // must be non-null or GetLayoutID throws. If several items share the ID, the
                    // last one wins because each later match overwrites currentItem.
                    if (lData.GetLayoutID() == currentListItem.GetLayoutID())
                    {
                        currentItem = item;
                        // The matched item also gets a small icon in CurrentItemIcon, chosen with
                        // the same roll-paper test as the large icon.
                        if(lData.GetRollPaperLayoutIconInfo() != null) {
                            currentItem.CurrentItemIcon = RollPaperIconCreator.CreateSmallRollPaperIcon(lData.GetIconBitmap(), lData.GetRollPaperLayoutIconInfo());
                        }
                        else {
                            currentItem.CurrentItemIcon = lData.GetIconBitmap();
                        }
                    }
                }
                // Exceptions from either setter are caught and discarded. If the current-template
                // setter throws, the new list has already been stored and the callback continues.
                try
                {
                    _dataModel.LayoutSetting.LayoutTemplateList = list;
                    _dataModel.LayoutSetting.CurrentLayoutTemplate
                        = currentItem;
                }
                catch (System.Exception)
                {
                }

                // When no ID matched, currentItem is null: the current template becomes null and
                // the preview layout type keeps its previous value.
                if (currentItem != null)
                {
                    // プレビューエリアのレイアウトタイプを更新
                    _dataModel.MainWindowSetting.MainWindowPreviewAreaContext.LayoutType
                        = currentItem.LayoutType;
                }
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// 割付画像の行列数・大きさ(下限・上限・値)の更新
        /// </summary>        
        /// <param name="layoutData">レイアウトデータ</param>
        /// <param name="imageWidth">画像の幅</param>
        /// <param name="imageHeight">画像の高さ</param>
        public void CallbackMainWindowLayoutPageGrid(
            WinLayoutData layoutData,
            int imageWidth, int imageHeight)
        {
            LockAR();
            try
            {
                #region その他項目の現在値、下限値、上限値
                // Copies the upper limits, then the lower limits, then the current values for grid
                // columns and rows, gaps and cell size, straight from layoutData. No clamping is
                // done here.
                _dataModel.LayoutSetting.MaxPageGridCol
                    = layoutData.GetMaxColumns();
                _dataModel.LayoutSetting.MaxPageGridRow
                    = layoutData.GetMaxRows();
                _dataModel.LayoutSetting.MaxCellSpancingHorizontal
                    = layoutData.GetMaxHorizonGap();
                _dataModel.LayoutSetting.MaxCellSpancingVertical
                    = layoutData.GetMaxVerticalGap();
                _dataModel.LayoutSetting.MaxCellWidth
                    = layoutData.GetMaxCellWidth();
                _dataModel.LayoutSetting.MaxCellHeight
                    = layoutData.GetMaxCellHeight();
                _dataModel.LayoutSetting.MinPageGridCol
                    = layoutData.GetMinColumns();
                _dataModel.LayoutSetting.MinPageGridRow
                    = layoutData.GetMinRows();
                _dataModel.LayoutSetting.MinCellSpancingHorizontal
                    = layoutData.GetMinHorizonGap();
                _dataModel.LayoutSetting.MinCellSpancingVertical
                    = layoutData.GetMinVerticalGap();
                _dataModel.LayoutSetting.MinCellWidth
                    = layoutData.GetMinCellWidth();
                _dataModel.LayoutSetting.MinCellHeight
                    = layoutData.GetMinCellHeight();
                _dataModel.LayoutSetting.PageGridRow
                    = layoutData.GetNumOfRow();
                _dataModel.LayoutSetting.PageGridCol
                    = layoutData.GetNumOfCol();
                _dataModel.LayoutSetting.CellSpancingHorizontal
                    = layoutData.GetHorizontalGap();
                _dataModel.LayoutSetting.CellSpancingVertical
                    = layoutData.GetVerticalGap();
                _dataModel.LayoutSetting.CellWidth
                    = layoutData.GetCellWidth();
                _dataModel.LayoutSetting.CellHeight
                    = layoutData.GetCellHeight();
                #endregion

                #region 画像の幅、高さ
                // The image dimensions passed in are stored next to the grid values.
                _dataModel.LayoutSetting.ImageWidth
                    = imageWidth;
                _dataModel.LayoutSetting.ImageHeight
                    = imageHeight;
                #endregion

                #region TextBoxのUpdateを強制する MeasurementConverterを利用している箇所のみ
                // Refreshes the TextBox bindings in the IndexOnly1 and BorderedOnly1 panels of the
                // layout expander, so they re-read the values just set.
                DependencyObject root = _mainWindow;
                var expLayout = ViewUtility.FindLogicalChild<Expander>(root, "ExpanderLayout");

                var stackpIndex1 = ViewUtility.FindLogicalChild<StackPanel>(expLayout, "IndexOnly1");
                var textBoxesIndex1 = ViewUtility.FindLogicalChildren<TextBox>(stackpIndex1);
                ViewUtility.UpdateTarget(textBoxesIndex1, TextBox.TextProperty);
                var stackpBordered1 = ViewUtility.FindLogicalChild<StackPanel>(expLayout, "BorderedOnly1");
                var textBoxesBordered1 = ViewUtility.FindLogicalChildren<TextBox>(stackpBordered1);
                ViewUtility.UpdateTarget(textBoxesBordered1, TextBox.TextProperty);
                #endregion
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// 割付画像画像位置(上下左右)の現在値、下限値、上限値更新
        /// </summary>        
        /// <param name="inMarginType">種別</param>
        /// <param name="inLeftPosition">左</param>
        /// <param name="inTopPosition">上</param>
        public void CallbackMainWindowLayoutPosition
            (CS_LAYOUT_MARGIN_TYPE inMarginType, int inLeftPosition, int inTopPosition)
        {
            LockAR();
            try
            {
                // inMarginType picks which slot receives the left/top pair: current, minimum or
                // maximum. Any other value matches no case and is ignored.
                switch (inMarginType) 
                {
                    case CS_LAYOUT_MARGIN_TYPE.CURRENT:
                        _dataModel.LayoutSetting.LayoutPositionLeft = inLeftPosition;
                        _dataModel.LayoutSetting.LayoutPositionTop = inTopPosition;
                        break;
                    case CS_LAYOUT_MARGIN_TYPE.MIN:
                        _dataModel.LayoutSetting.MinLayoutPositionLeft = inLeftPosition;
                        _dataModel.LayoutSetting.MinLayoutPositionTop = inTopPosition;
                        break;
                    case CS_LAYOUT_MARGIN_TYPE.MAX:
                        _dataModel.LayoutSetting.MaxLayoutPositionLeft = inLeftPosition;
                        _dataModel.LayoutSetting.MaxLayoutPositionTop = inTopPosition;
                        break;
                }
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// 割り付け済み画像の間隔の現在値、下限値、上限値更新
        /// </summary>        
        /// <param name="inMarginType">種別</param>
        /// <param name="inLeftPosition">左</param>
        /// <param name="inTopPosition">上</param>
        public void CallbackMainWindowLayoutImagePosition(
            CS_LAYOUT_MARGIN_TYPE inMarginType, int inLeftPosition, int inTopPosition)
        {
            LockAR();
            try
            {
                // Same three-way routing as the layout position, applied here to the spacing
                // between placed images.
                switch (inMarginType)
                {
                    case CS_LAYOUT_MARGIN_TYPE.CURRENT:
                        _dataModel.LayoutSetting.ImagePositionLeft = inLeftPosition;
                        _dataModel.LayoutSetting.ImagePositionTop = inTopPosition;
                        break;
                    case CS_LAYOUT_MARGIN_TYPE.MIN:
                        _dataModel.LayoutSetting.MinImagePositionLeft = inLeftPosition;
                        _dataModel.LayoutSetting.MinImagePositionTop = inTopPosition;
                        break;
                    case CS_LAYOUT_MARGIN_TYPE.MAX:
                        _dataModel.LayoutSetting.MaxImagePositionLeft = inLeftPosition;
                        _dataModel.LayoutSetting.MaxImagePositionTop = inTopPosition;
                        break;
                }
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// 割付ドキュメントの用紙の向き更新
        /// </summary>        
        /// <param name="inPaperOrientation">ドキュメントの用紙の向き</param>
        public void CallbackMainWindowLayoutPaperOrientation(
            CS_LAYOUT_ORIENTATION inPaperOrientation)
        {
            LockAR();
            try
            {
                // Scans the orientation list for the ID. Every match is assigned, so with
                // duplicate IDs the last one wins; no match leaves the current orientation
                // unchanged.
                foreach (WinIDStringItem item in 
                    _dataModel.LayoutSetting.PaperOrientationList)
                {
                    if (item.GetID() == (int)inPaperOrientation)
                    {
                        _dataModel.LayoutSetting.CurrentPaperOrientation = item;
                    }
                }
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// マウスのドラッグタイプ更新
        /// </summary>        
        /// <param name="inDragType">マウスのドラッグタイプ</param>
        public void CallbackMainWindowPreviewDragTypeUpdate(CS_DRAGMOVETYPE inDragType)
        {
            LockAR();
            try
            {
                // Maps each drag direction to a cursor shape. NONE and every value without a case
                // end up as Arrow.
                System.Windows.Input.Cursor cursorType = null;
                switch (inDragType)
                {
                    case CS_DRAGMOVETYPE.SIZE_NWSE:
                        cursorType = Cursors.SizeNWSE;
                        break;
                    case CS_DRAGMOVETYPE.SIZE_NS:
                        cursorType = Cursors.SizeNS;
                        break;
                    case CS_DRAGMOVETYPE.SIZE_NESW:
                        cursorType = Cursors.SizeNESW;
                        break;
                    case CS_DRAGMOVETYPE.SIZE_WE:
                        cursorType = Cursors.SizeWE;
                        break;
                    case CS_DRAGMOVETYPE.SIZE_ALL:
                        cursorType = Cursors.SizeAll;
                        break;
                    case CS_DRAGMOVETYPE.NONE:
                    default:
                        // 不正な値の場合は Arrow にして表示しておく。
                        cursorType = Cursors.Arrow;
                        break;
                }
                // The cursor is applied only when the main window exists. Without one, the cursor
                // is computed and then dropped.
                if (_mainWindow != null) {
                    _mainWindow.UserImageSelect.ImagePreview.DragCursor = cursorType;
                }
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// プレビューのガイドラインの座標を受け取る
        /// </summary>
        /// <param name="inGuideList">ガイドラインリスト</param>
        public void CallbackMainWindowPreviewGuideLineUpdate(List<WinControlGuide> inGuideList)
        {
            LockAR();
            try
            {
                // Passes the guide list straight to the trim image control, only when the main
                // window is set.
                if (_mainWindow != null) {
                    _mainWindow.UserImageSelect.ImagePreview.InnerPreviewArea.TrimImage.MarginGuide = inGuideList;
                }
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// アニメーション表示するかどうか.
        /// アニメーション表示するなら どっち向きに動くのかの判別もCS_ANIMTYPEで判別させる。
        /// </summary>
        /// <param name="inAnimType">アニメーションの種類</param>
        public void CallbackMainwindowPageAnimationTypeUpdate(CS_ANIMTYPE inAnimType)
        {
            LockAR();
            try
            {
                // Stores the animation type on the preview context.
                // CallbackMainWindowPreviewImageUpdate resets it to NONE whenever the preview
                // image is cleared.
                _dataModel.MainWindowSetting.MainWindowPreviewAreaContext.PageAnimationFlag = inAnimType;
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// ゴースト位置更新コールバック
        /// </summary>
        /// <param name="inRect">ゴースト位置値</param>
        public void CallbackMainWindowPreviewGhostPosChanged(ValueType inRect)
        {
            LockAR();
            try
            {
                // Unboxes the rectangle. inRect must be a boxed Rect, or the cast throws
                // InvalidCastException; the finally block still releases the lock.
                if (_mainWindow != null) {
                    _mainWindow.UserImageSelect.ImagePreview.InnerPreviewArea.TrimImage.GhostRect = (Rect)inRect;
                }
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// 各画像ごとのメタ情報リストが来るのでそれをユーザーコントロールのメタ情報としてバインドさせる
        /// </summary>
        /// <param name="infos">各画像ごとのWinSettingInfoのリスト</param>
        public void CallbackImageInfo(ObservableCollection<WinSettingInfo> infos)
        {
            // This callback and the three after it replace whole collections without calling
            // LockAR, unlike most callbacks in this class.
            _dataModel.Other.ImageInformations = infos;
        }

        /// <summary>
        /// 印刷設定内容
        /// </summary>
        /// <param name="infos">印刷設定内容</param>
        public void CallbackPrintSettingInfo(ObservableCollection<WinSettingInfo> infos)
        {
            _dataModel.Other.PrintSettings = infos;
        }

        /// <summary>
        /// レイアウト設定内容
        /// </summary>
        /// <param name="infos">レイアウト設定内容</param>
        public void CallbackLayoutSettingInfo(ObservableCollection<WinSettingInfo> infos)
        {
            _dataModel.Other.LayoutSettings = infos;
        }

        /// <summary>
        /// 色レイアウト設定内容
        /// </summary>
        /// <param name="infos">レイアウト設定内容</param>
        public void CallbackColorSettingInfo(ObservableCollection<WinSettingInfo> infos)
        {
            _dataModel.Other.ColorSettings = infos;
        }

        /// <summary>
        /// ゴーストサイズ位置更新コールバック
        /// </summary>
        /// <param name="isVisible">ゴーストの表示非表示設定</param>
        /// <param name="inGhostImage">更新用ゴースト画像</param>
        public void CallbackMainWindowPreviewGhostVisibleChanged(bool isVisible, ImageSource inGhostImage)
        {
            LockAR();
            try
            {
                // The ghost source is assigned before its visibility, so when isVisible turns the
                // ghost on it already has the new image.
                if (_mainWindow != null) {
                    _mainWindow.UserImageSelect.ImagePreview.InnerPreviewArea.TrimImage.GhostImageSource = inGhostImage;
                    _mainWindow.UserImageSelect.ImagePreview.InnerPreviewArea.TrimImage.GhostImageVisible = isVisible;
                }
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// マニュアルリンクのUpdate
        /// </summary>
        /// <param name="available">表示可能化不可能か</param>
        public void CallbackMainWindowManualLinkUpdate(bool available)
        {
            LockAR();
            try
            {
                _dataModel.Other.ManualLinkAvailable = available;
            }
            finally
            {
                UnlockAR();
            }
        }


        /// <summary>
        /// 拡大縮小のUpdate
        /// </summary>
        /// <param name="layoutOptionData">拡大縮小種類</param>
        public void CallbackMainWindowLayoutOptionUpdate(
            WinLayoutOptionData layoutOptionData)
        {
            LockAR();
            try
            {
                // Copies the two layout flags, then selects the margin alignment by ID from
                // MarginCenteringList.
                _dataModel.LayoutOptions.IsPaperSizeFit
                    = layoutOptionData.IsPaperSizeFit();

                _dataModel.LayoutOptions.IsBackgroundBlack
                    = layoutOptionData.IsBackgroundBlack();

                foreach (WinIDStringItem item in
                                            _dataModel.LayoutOptions.MarginCenteringList)
                {
                    // The alignment ID is read again for each item and compared as a long. With
                    // duplicate IDs the last match wins, and no match leaves MarginAlignment
                    // unchanged.
                    long layoutOption = (long)layoutOptionData.GetMarginAlignment();
                    if (item.GetID() == layoutOption)
                    {
                        _dataModel.LayoutOptions.MarginAlignment = item;
                    }
                }
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// 用紙種類
        /// </summary>
        /// <param name="listData">メディアタイプのリスト</param>
        /// <param name="currentMediaItem">選択中のメディア種類</param>
        public void CallbackMainWindowMediaUpdate(
            ObservableCollection<WinCIPEMediaItem> listData,
            WinCIPEMediaItem currentMediaItem)
        {
            LockAR();
            try
            {
                _dataModel.MainPrintSetting.PaperTypeList = listData;
                _dataModel.MainPrintSetting.CurrentPaperType = currentMediaItem;
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// モノクロトーンのアップデートコールバック
        /// </summary>
        /// <param name="listData">モノクロのリスト</param>
        /// <param name="currentItem">現在選んでいるモノクロ</param>
        public void CallbackMainWindowMonochromeToneUpdate(
            ObservableCollection<WinIDStringItem> listData,
            WinIDStringItem currentItem)
        {
            LockAR();
            try
            {
                _dataModel.CorrectionSetting.MonochroToneList = listData;
                _dataModel.CorrectionSetting.CurrentMonochroTone = currentItem;
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// モノクロコントラストのアップデートコールバック
        /// </summary>
        /// <param name="listData">モノクロコントラストのリスト</param>
        /// <param name="currentItem">現在選んでいるコントラスト</param>
        public void CallbackMainWindowMonochromeContrastyUpdate(
            ObservableCollection<WinIDStringItem> listData,
            WinIDStringItem currentItem)
        {
            LockAR();
            try
            {
                _dataModel.CorrectionSetting.MonochroContrastyList = listData;
                _dataModel.CorrectionSetting.CurrentMonochroContrasty = currentItem;
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// トーンカーブチャンネルのアップデートコールバック
        /// </summary>
        /// <param name="listData">トーンカーブチャンネルのリスト</param>
        /// <param name="currentItem">現在選んでいるトーンカーブチャンネル</param>
        public void CallbackMainWindowToneCurveChannelUpdate(
            ObservableCollection<WinIDStringItem> listData,
            WinIDStringItem currentItem)
        {
            LockAR();
            try
            {
                _dataModel.CorrectionSetting.ToneCurveChannelList = listData;
                _dataModel.CorrectionSetting.CurrentToneCurveChannel = currentItem;
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// トーンカーブのアップデートコールバック
        /// </summary>
        /// <param name="channel">トーンカーブのチャンネル</param>
        /// <param name="points">トーンカーブのポイント</param>
        /// <param name="count">ポイント数</param>
        public void CallbackMainWindowToneCurveUpdate(
            CsToneCurveChannelID channel, CsToneCurvePoint[] points, int count) {
            LockAR();
            try
            {
                // Converts the first count points into anchors. count must not exceed
                // points.Length or the indexer throws IndexOutOfRangeException; a count of 0 gives
                // an empty collection.
                AnchorCollection data = new AnchorCollection();
                for(int i = 0; i < count; i++) {
                    data.Add(new Anchor() { X = points[i].X, Y = points[i].Y });
                }
                // Hands the new anchors, with their channel, to the correction model.
                _dataModel.CorrectionSetting.UpdateToneCurvePoints(data, channel);
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// 用紙図サイズ
        /// </summary>
        /// <param name="listData">メディアIDリスト</param>
        /// <param name="currentIDItem">現在選択されているアイテムID</param>
        public void CallbackMainWindowPaperSizeUpdate(
            ObservableCollection<WinCIPEMediaItem> listData,
            WinCIPEMediaItem currentIDItem)
        {
            LockAR();
            try
            {
                _dataModel.MainPrintSetting.PaperSizeList = listData;
                _dataModel.MainPrintSetting.CurrentPaperSize = currentIDItem;
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// 給紙
        /// </summary>
        /// <param name="listData">給紙IDリスト</param>
        /// <param name="currentIDItem">現在選択されているアイテムID</param>
        public void CallbackMainWindowPaperSourceUpdate(
            ObservableCollection<WinCIPEIDItem> listData,
            WinCIPEIDItem currentIDItem)
        {
            LockAR();
            try
            {
                _dataModel.MainPrintSetting.PaperSourceList = listData;
                _dataModel.MainPrintSetting.CurrentPaperSource = currentIDItem;
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// プレビューのタイプが変わると呼び出される
        /// </summary>
        /// <param name="previewType">プレビューのタイプ(通常印刷か用紙余白)</param>
        public void CallBackMainWindowPreviewTypeUpdate(CS_PREVIEW_TYPE previewType)
        {
            LockAR();
            try
            {
                // The preview type is assigned only when it changes, so an identical value causes
                // no property set.
                if (_dataModel.MainWindowSetting.MainWindowPreviewAreaContext.PreviewType != previewType)
                {
                    _dataModel.MainWindowSetting.MainWindowPreviewAreaContext.PreviewType = previewType;
                }
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// プレビュー画像の更新
        /// </summary>
        /// <param name="in_PreviewImage">プレビュー画像</param>
        public void CallbackMainWindowPreviewImageUpdate(ImageSource in_PreviewImage,ImageSource in_OuterPreviewImage,int in_OuterPreviewWidth,int in_OuterPreviewHeight)
        {
            LockAR();
            try
            {
                if (_mainWindow != null) {
                    // Each image property is set to null before the new image is assigned. The
                    // property therefore passes through a different value even when the same
                    // ImageSource instance is sent again. These four assignments happen only when
                    // the main window exists.
                    _dataModel.MainWindowSetting.MainWindowPreviewAreaContext.PreviewImageSource = null;
                    _dataModel.MainWindowSetting.MainWindowPreviewAreaContext.PreviewImageSource = in_PreviewImage;
                    _dataModel.MainWindowSetting.MainWindowPreviewAreaContext.PreviewRangeOutImageSource = null;
                    _dataModel.MainWindowSetting.MainWindowPreviewAreaContext.PreviewRangeOutImageSource = in_OuterPreviewImage;
                }

                // A null preview means there is no image: the context size becomes 0 x 0 and page
                // animation is switched off.
                if (in_PreviewImage == null)
                {
                    _dataModel.MainWindowSetting.MainWindowPreviewAreaContext.PreviewContextWidth = 0;
                    _dataModel.MainWindowSetting.MainWindowPreviewAreaContext.PreviewContextHeight = 0;
                    _dataModel.MainWindowSetting.MainWindowPreviewAreaContext.PageAnimationFlag = CS_ANIMTYPE.NONE;
                }
                else {
                    // Otherwise the image's WPF width and height are truncated to int, so 612.7
                    // becomes 612.
                    _dataModel.MainWindowSetting.MainWindowPreviewAreaContext.PreviewContextWidth = (int)in_PreviewImage.Width;
                    _dataModel.MainWindowSetting.MainWindowPreviewAreaContext.PreviewContextHeight = (int)in_PreviewImage.Height;
                }

                // The explicit outer size arguments are used only when no outer image is supplied.
                // With an image, the image's own size replaces them.
                if (in_OuterPreviewImage == null)
                {
                    _dataModel.MainWindowSetting.MainWindowPreviewAreaContext.OuterPreviewContextWidth = in_OuterPreviewWidth;
                    _dataModel.MainWindowSetting.MainWindowPreviewAreaContext.OuterPreviewContextHeight = in_OuterPreviewHeight;
                }
                else
                {
                    _dataModel.MainWindowSetting.MainWindowPreviewAreaContext.OuterPreviewContextWidth = (int)in_OuterPreviewImage.Width;
                    _dataModel.MainWindowSetting.MainWindowPreviewAreaContext.OuterPreviewContextHeight = (int)in_OuterPreviewImage.Height;
                }

                // The area size is recomputed after every size above has been set. Only then does
                // OnImageChanged raise the image-changed notification with empty arguments.
                _dataModel.MainWindowSetting.MainWindowPreviewAreaContext.UpdatePreviewImageAreaSize();
                
                _dataModel.MainWindowSetting.MainWindowPreviewAreaContext.OnImageChanged(EventArgs.Empty);
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// プレビュー拡大率の更新
        /// </summary>
        /// <param name="inPreviewScale">メインウィンドウのプレビュー拡大率</param>
        /// <param name="inPreviewZoomPreset">拡大率の割合</param>
        public void CallbackMainWindowPreviewScaleUpdate(int inPreviewScale, CS_ZOOMPRESET inPreviewZoomPreset)
        {
            //これはロックしたらいけない
            _dataModel.MainWindowSetting.MainWindowPreviewAreaContext.PreviewScale = inPreviewScale;

            // The preset is stored right after the scale, and the image area size is recomputed at
            // once, with no lock taken.
            _dataModel.MainWindowSetting.MainWindowPreviewAreaContext.PreviewZoomPreset = inPreviewZoomPreset;
            _dataModel.MainWindowSetting.MainWindowPreviewAreaContext.UpdatePreviewImageAreaSize();
        }

        /// <summary>
        /// プレビューページ数・次ページヘ戻るボタンの状態の更新
        /// </summary>
        /// <param name="currentPageNumber">現在のページ数</param>
        /// <param name="pageCount">ページ数</param>
        /// <param name="pageData">ボタンの制御情報</param>
        public void CallbackMainWindowPreviewPageDataUpdate(int currentPageNumber, int pageCount, WinPreviewPageData pageData)
        {
            LockAR();

            try
            {
                _dataModel.MainWindowSetting.MainWindowPreviewAreaContext.CurrentPageNumber = currentPageNumber;
                _dataModel.MainWindowSetting.MainWindowPreviewAreaContext.PageCount = pageCount;

                // Page number 0 disables mouse events on the preview; any other value, including a
                // negative one, enables them. Exceptions from these setters are caught and
                // discarded.
                _dataModel.MainWindowSetting.MainWindowPreviewAreaContext.IsEnableMouseEvent = currentPageNumber == 0 ? false : true;
            }
            catch (System.Exception) {
            }
            finally {
                UnlockAR();
            }
        }

        /// <summary>
        /// スロット属性変更更新
        /// </summary>
        /// <param name="inSlotType">印刷オブジェクトの種類</param>
        /// <param name="inSlotID">スロットのID</param>
        /// <param name="inSlotRect">スロットの座標</param>
        public void CallbackMainWindowPreviewSelectedSlotUpdate(
            CS_PREVIEWOBJTYPE inSlotType, UInt32 inSlotID, ValueType inSlotRect)
        {
            LockAR();
            try
            {
                // The slot rectangle is unboxed before any assignment, so a value that is not a
                // Rect throws before the window or the model changes.
                Rect slotRect = (Rect)inSlotRect;

                if (_mainWindow != null) {
                    _mainWindow.UserImageSelect.ImagePreview.SelectedSlotID = inSlotID;
                    _mainWindow.UserImageSelect.ImagePreview.InnerPreviewArea.TrimImage.TrimRect = slotRect;
                    // Slot ID 0 marks the trim image as holding no valid image; any non-zero ID
                    // marks it valid.
                    _mainWindow.UserImageSelect.ImagePreview.InnerPreviewArea.TrimImage.IsValidImage = (inSlotID != 0) ? true : false;
                }


                // The model keeps the ID as an int. In the default unchecked context, a uint above
                // int.MaxValue wraps to a negative number.
                _dataModel.MainWindowSetting.MainWindowPreviewAreaContext.SelectedSlotID = (int)inSlotID;
            }
            finally
            {
                UnlockAR();
            }

        }

        /// <summary>
        /// 印刷品質
        /// </summary>
        /// <param name="listData">印刷品質IDリスト</param>
        /// <param name="currentIDItem">現在選択されているアイテムID</param>
        public void CallbackMainWindowPrintQualityUpdate(
            ObservableCollection<WinCIPEIDItem> listData,
            WinCIPEIDItem currentIDItem)
        {
            LockAR();
            try
            {
                // Print-quality items are rewrapped as ComboBoxItemIDString pairs. The current
                // selection is stored as a plain ID, so currentIDItem must be non-null.
                ObservableCollection<QUADAVAN.Model.ListItem.ComboBoxItemIDString> list =
                    new ObservableCollection<ComboBoxItemIDString>();

                foreach (WinCIPEIDItem item in listData)
                {
                    list.Add(new ComboBoxItemIDString(
                        item.GetID(), item.GetName()));
                }
                _dataModel.MainPrintSetting.PrintQualityList = list;
                _dataModel.MainPrintSetting.CurrentPrintQuality
                    = currentIDItem.GetID();
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// クリアコートのオン/オフ
        /// </summary>
        /// <param name="isClearCoating">true(クリアコート) false(自動補正なし)</param>
        public void CallbackMainWindowClearCoatingUpdate(bool isClearCoating)
        {
            LockAR();
            try
            {
                _dataModel.MainPrintSetting.ApplyClearCoating = isClearCoating;
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// ハイレベルフィルターのオン/オフ
        /// </summary>
        /// <param name="isHighLevelFilter">true(オン) false(オフ)</param>
        public void CallbackMainWindowHighLevelFilterUpdate(bool isHighLevelFilter)
        {
            LockAR();
            try
            {
                _dataModel.MainPrintSetting.HighLevelFilter = isHighLevelFilter;
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// プリンタ
        /// </summary>
        /// <param name="listData">プリンタリスト</param>
        /// <param name="currentPrinterInfo">現在選択されているアイテム</param>
        public void CallbackMainWindowPrinterListUpdate(
            ObservableCollection<WinPrinterInfo> listData,
            WinPrinterInfo currentPrinterInfo)
        {
            LockAR();
            try
            {
                _dataModel.MainPrintSetting.PrinterList = listData;
                _dataModel.MainPrintSetting.CurrentPrinter = currentPrinterInfo;
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// プリンタプロファイル
        /// </summary>
        /// <param name="listData">プリンタプロファイルリスト</param>
        /// <param name="currentProfile">現在選択されているプロファイル</param>
        public void CallbackMainWindowProfileDataUpdate(
            ObservableCollection<WinProfileData> listData,
            WinProfileData currentProfile)
        {
            LockAR();
            try
            {
                _dataModel.ColorManagementSetting.PrinterProfilesList
                    = listData;
                _dataModel.ColorManagementSetting.CurrentPrinterProfiles
                    = currentProfile;
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// 割付画像(余白)Update
        /// </summary>
        /// <param name="inMarginType">種別</param>
        /// <param name="inMarginThickness">余白幅設定</param>
        public void CallbackMainWindowLayoutMarginUpdate(
            CS_LAYOUT_MARGIN_TYPE inMarginType, ValueType inMarginThickness)
        {
            LockAR();
            try
            {
                // Unboxes the thickness. The current margins are stored as four separate doubles,
                // while the maximum and minimum are each kept as a whole Thickness.
                Thickness layoutMargine = (Thickness)inMarginThickness;
                switch (inMarginType)
                {
                    case CS_LAYOUT_MARGIN_TYPE.CURRENT:

                        _dataModel.LayoutSetting.MarginCurrentTop = layoutMargine.Top;
                        _dataModel.LayoutSetting.MarginCurrentBottom = layoutMargine.Bottom;
                        _dataModel.LayoutSetting.MarginCurrentLeft = layoutMargine.Left;
                        _dataModel.LayoutSetting.MarginCurrentRight = layoutMargine.Right;
                        break;
                    case CS_LAYOUT_MARGIN_TYPE.MAX:
                        _dataModel.LayoutSetting.MarginMax = layoutMargine;
                        break;
                    case CS_LAYOUT_MARGIN_TYPE.MIN:
                        _dataModel.LayoutSetting.MarginMin = layoutMargine;
                        break;
                    default:
                        break;
                }

                #region TextBoxのUpdateを強制する MeasurementConverterを利用している箇所のみ
                // Refreshes the margin text boxes in MarginsInnerPanel after every margin type,
                // including minimum and maximum updates.
                DependencyObject root = _mainWindow;
                var expLayout = ViewUtility.FindLogicalChild<Expander>(root, "ExpanderLayout");
                var stackpMarginsInnerPanel = ViewUtility.FindLogicalChild<StackPanel>(expLayout, "MarginsInnerPanel");
                var textBoxes = ViewUtility.FindLogicalChildren<TextBox>(stackpMarginsInnerPanel);
                ViewUtility.UpdateTarget(textBoxes, TextBox.TextProperty);
                #endregion
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// 割付の有無チェックボックス更新
        /// </summary>
        /// <param name="useLayout">割付の有無</param>
        /// <param name="inType">割付画像のon/off</param>
        private void CallbackMainWindowUseLayoutUpdate(bool useLayout, CS_TEXTSETTINGSTYPE inType) 
        {
            LockAR();
            try
            {
                // Sets the main-window font panel's check box for the given text type. This is
                // reached only through CallbackUseLayoutUpdateWithWindowType with CS_MAIN.
                switch (inType)
                {
                    case CS_TEXTSETTINGSTYPE.HEADER:
                        _dataModel.TextSettings.FontPanelSettings.HeaderCheck = useLayout;
                        break;
                    case CS_TEXTSETTINGSTYPE.FOOTER:
                        _dataModel.TextSettings.FontPanelSettings.FooterCheck = useLayout;
                        break;
                    case CS_TEXTSETTINGSTYPE.PAGE:
                        _dataModel.TextSettings.FontPanelSettings.PageCheck = useLayout;
                        break;
                    case CS_TEXTSETTINGSTYPE.COPYRIGHT:
                        _dataModel.TextSettings.FontPanelSettings.CopyrightCheck = useLayout;
                        break;
                    case CS_TEXTSETTINGSTYPE.INFORMATION:
                        _dataModel.TextSettings.FontPanelSettings.PhotoInfoCheck = useLayout;
                        break;
                    default:
                        break;
                }
            }
            finally
            {
                UnlockAR();
            }
        }
        /// <summary>
        /// ロール紙レイアウトデータの更新
        /// </summary>
        /// <param name="isPrintScale">拡大縮小の有無</param>
        /// <param name="isScaleType">拡大縮小の種類</param>
        /// <param name="isRotate90Angle">90度回転[ CS_UNKNOWABLE_BOOLはtrue | false | 不明を表す ]</param>
        /// <param name="isCentering">中央揃え[ CS_UNKNOWABLE_BOOLはtrue | false | 不明を表す ]</param>
        public void CallbackMainWindowRollPaperLayoutDataUpdate(bool isPrintScale, 
                                                                     CS_PRINTSCALE_TYPE isScaleType, 
                                                                     CS_UNKNOWABLE_BOOL isRotate90Angle,
                                                                     CS_UNKNOWABLE_BOOL isCentering) 
        {
            LockAR();
            try {
                // Only CS_UNKNOWABLE_BOOL.UNKNOWABLE_BOOL_TRUE counts as rotated; no and the unknown state both
                // give false.
                var layoutSettings = _dataModel.RollPaperLayoutSettingData;
                layoutSettings.IsRotate90Angle = (isRotate90Angle == CS_UNKNOWABLE_BOOL.UNKNOWABLE_BOOL_TRUE);
                layoutSettings.IsScale = isPrintScale;
                layoutSettings.PrintScaleType = isScaleType;
                var margin = layoutSettings.MarginRollPaperCenteringList;
                // Looks for the centering item whose ID equals the tri-state value. If there is
                // none, it falls back to the item for no, and if that is also missing the current
                // alignment is left unchanged. Any exception in this block is caught and
                // discarded.
                var selectedMargin = margin.FirstOrDefault(item => item.GetID() == (int)isCentering)
                                       ?? margin.FirstOrDefault(item => item.GetID() == (int)CS_UNKNOWABLE_BOOL.UNKNOWABLE_BOOL_FALSE);
                if (selectedMargin != null) layoutSettings.CurrentRollPaperMarginAlignment = selectedMargin;
            }
            catch (Exception) {
            }
            finally {
                UnlockAR();
            }
        }

        /// <summary>
        /// 非同期設定が完了しました。
        /// </summary>
        public void InitSetupFinishedFromAR()
        {
            // Forwards the end-of-setup notice to the main window without taking the lock.
            if (_mainWindow != null) {
                _mainWindow.InitSetupFinishedFromAR();
            }
        }

        /// <summary>
        /// 印刷オプション(ポップアップ)ウィンドウのすべての設定値の更新
        /// </summary>
        public void CallbackPrintOptionWindowAllSettingUpdate()
        {
            LockAR();

            try
            {

            }
            finally {
                UnlockAR();
            }
        }

        /// <summary>
        /// 部単位印刷
        /// </summary>
        /// <param name="useCollate">使用状態</param>
        public void CallbackPrintOptionWindowCollateUpdate(bool useCollate)
        {
            LockAR();

            try
            {
                // The print-option callbacks each copy one value onto _dataModel.PrintOption
                // inside the lock/unlock pair.
                _dataModel.PrintOption.UseCollate = useCollate;
            }
            finally {
                UnlockAR();
            }
        }

        /// <summary>
        /// 裏写しレベル
        /// </summary>
        /// <param name="list">アイテムリスト</param>
        /// <param name="currentItem">現在選択アイテム</param>
        public void CallbackPrintOptionWindowEdgeOverLevelUpdate(ObservableCollection<WinIDStringItem> list, WinIDStringItem currentItem)
        {
            LockAR();

            try
            {
                // Unlike the other list callbacks, this one stores the current level before the
                // list. An exception from either setter is caught and discarded.
                _dataModel.PrintOption.CurrentEdgeOverLevel = currentItem;
                _dataModel.PrintOption.EdgeOverLevelList = list;
            }
            catch (Exception)
            {
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// 印刷部数欄
        /// </summary>
        /// <param name="numOfCopy">部数</param>
        public void CallbackPrintOptionWindowNumOfCopyUpdate(int numOfCopy)
        {
            LockAR();

            try
            {
                _dataModel.PrintOption.NumOfCopy = numOfCopy;
            }
            finally {
                UnlockAR();
            }
        }

        /// <summary>
        /// ページ単位印刷
        /// </summary>
        /// <param name="isOnePage">使用状態</param>
        public void CallbackPrintOptionWindowIsOnePageUpdate(bool isOnePage)
        {
            LockAR();

            try
            {
                _dataModel.PrintOption.IsOnePage = isOnePage;
            }
            finally {
                UnlockAR();
            }
        }

        /// <summary>
        /// 最高品位印刷
        /// </summary>
        /// <param name="useMostPrintQuality">使用状態</param>
        public void CallbackPrintOptionWindowUseMostPrintQualityUpdate(bool useMostPrintQuality)
        {
            LockAR();

            try
            {
                _dataModel.PrintOption.UseMostPrintQuality = useMostPrintQuality;
            }
            finally {
                UnlockAR();
            }
        }

        /// <summary>
        /// 全ダイアログ表示
        /// </summary>
        /// <param name="displayAllDialogs">使用状態</param>
        public void CallbackPrintOptionWindowDisplayAllDialogsUpdate(bool displayAllDialogs)
        {
            LockAR();

            try
            {
                _dataModel.PrintOption.DisplayAllDialogs = displayAllDialogs;
            }
            finally {
                UnlockAR();
            }
        }

        /// <summary>
        /// XPS受信後直接印刷
        /// </summary>
        /// <param name="printAfterReceptionCompleted">使用状態</param>
        public void CallbackPrintOptionWindowPrintAfterReceptionCompleted(bool printAfterReceptionCompleted)
        {
            LockAR();

            try
            {
                _dataModel.PrintOption.PrintAfterReceptionCompleted = printAfterReceptionCompleted;
            }
            finally
            {
                UnlockAR();
            }
        }

        #region サムネールデータ処理

        /// <summary>
        /// サムネール選択状態更新
        /// </summary>
        public void CallbackSelectedThumbnailIndexUpdate()
        {
            LockAR();
            try
            {
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// サムネールリスト更新
        /// </summary>
        /// <param name="thumbnails">サムネールリスト</param>
        public void CallbackThumbnailListUpdate(List<Dictionary<string, object>> thumbnails)
        {
            LockAR();
            try {
                // Records which thumbnails are selected before the rebuild, so the selection can
                // be carried over to the new list.
                List<ThumbnailInformation> currentlySelected = new List<ThumbnailInformation>();
                if (_dataModel.ThumbnailData.ThumbnailItems != null) {
                    foreach (var item in _dataModel.ThumbnailData.ThumbnailItems.Where(p => p.IsSelected)) {
                        currentlySelected.Add(item);
                    }
                }

                NotifiableCollection<ThumbnailInformation> list =
                        new NotifiableCollection<ThumbnailInformation>();
                foreach (var thumb in thumbnails) {
                    // Each dictionary must contain ThumbImage, IsUse, Name and IsTrimmed with
                    // exactly these types. A missing key throws KeyNotFoundException and a wrong
                    // type throws InvalidCastException, and in both cases the old list stays in
                    // place.
                    var info = new ThumbnailInformation(
                        (ImageSource)thumb["ThumbImage"],
                        (bool)thumb["IsUse"],
                        (string)thumb["Name"],
                        (bool)thumb["IsTrimmed"]);
                    // Selection is restored by name: a new item is selected if any previously
                    // selected item had the same name, so duplicate names all become selected. The
                    // check compares every new item with every previous selection.
                    info.IsSelected = currentlySelected.Any(item => item.Name == info.Name);
                    list.Add(info);
                }
                // The whole list is replaced in a single assignment, only after it has been fully
                // built.
                _dataModel.ThumbnailData.ThumbnailItems = list;

                // Recomputes the two bulk-selection menu states from the raw IsUse flags.
                UpdateSelectAllMenuEnabled(thumbnails);
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// 有効画像状態指定リストの更新
        /// </summary>
        /// <param name="in_ThumbnailList">有効画像状態指定リスト</param>
        public void CallbackUsingThumbnailListUpdate(List<Dictionary<string, object>> in_ThumbnailList)
        {
            LockAR();
            try
            {
                // Updates IsUse in place on the existing thumbnails, using Index as the position
                // in the list.
                foreach (var asset in in_ThumbnailList)
                {
                    bool isUse = (bool)asset["IsUse"];

                    // UIDとインデックスは同じものを使用
                    uint uid = (uint)asset["Index"];

                    // The Index value above must be boxed as uint; unboxing a different integer
                    // type throws InvalidCastException.
                    ThumbnailInformation thumb = null;
                    // An index past the end gives null from ElementAtOrDefault and that entry is
                    // skipped. A model without thumbnails skips every entry.
                    if((_dataModel != null) && (_dataModel.ThumbnailData != null) && (_dataModel.ThumbnailData.ThumbnailItems != null))
                    {
                        thumb = _dataModel.ThumbnailData.ThumbnailItems.ElementAtOrDefault((int)uid);

                    }
                    if (thumb != null)
                    {
                        thumb.IsUse = isUse;
                    }
                }
                UpdateSelectAllMenuEnabled(in_ThumbnailList);
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// サムネール更新
        /// </summary>
        /// <param name="in_Thumbnail">サムネール情報</param>
        public void CallbackThumbnailUpdate(Dictionary<string, object> in_Thumbnail)
        {
            LockAR();
            try
            {
                // Index arrives boxed as uint and is unboxed as uint before being converted to
                // int.
                int uid = (int)(uint)in_Thumbnail["Index"];

                ImageSource thumb = (ImageSource)in_Thumbnail["ThumbImage"];

                // The list indexer is used here, so an out-of-range index throws instead of being
                // skipped as in CallbackUsingThumbnailListUpdate.
                ThumbnailInformation information
                    = _dataModel.ThumbnailData.ThumbnailItems[uid];

                information.ThumbImage = thumb;
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// 指定したサムネを画面内にスクロールして表示する
        /// </summary>
        /// <param name="index">対象サムネのインデックス</param>
        public void CallbackScrollIntoViewCurrentThumbnail(uint index)
        {
            LockAR();
            try {
                // There is no null check on _mainWindow here, so this callback needs
                // SetMainWindowController to have run.
                _mainWindow.ScrollIntoViewThumbnail(index);
            }
            finally {
                UnlockAR();
            }
        }

#endregion

        /// <summary>
        /// Derives the check state of the two bulk-selection menu items from the IsUse flags. Both
        /// items stay enabled; only their check mark varies.
        /// </summary>
        private void UpdateSelectAllMenuEnabled(List<Dictionary<string, object>> in_ThumbnailList)
        {
            // All returns true for an empty list, so with no thumbnails both items show as
            // checked. Flags [true, false] leave both unchecked, and [true, true] checks only
            // select-all.
            bool allSelected = in_ThumbnailList.All(thumb => (bool)thumb["IsUse"] == true);
            bool allUnSelected = in_ThumbnailList.All(thumb => (bool)thumb["IsUse"] == false);

            // Goes through UpdateUIState, which calls LockAR again while the calling callback
            // still holds the lock.
            UpdateUIState(CS_UISTATE_KEY.MENU_SELECTALLIMAGE, allSelected ? CS_UISTATE.TOGGLE : CS_UISTATE.NORMAL);
            UpdateUIState(CS_UISTATE_KEY.MENU_UNSELECTALLIMAGE, allUnSelected ? CS_UISTATE.TOGGLE : CS_UISTATE.NORMAL);

        }

        #region 文字設定ウィンドウ
        /// <summary>
        /// 文字設定(ポップアップ)ウィンドウのすべての設定値の更新
        /// </summary>
        public void CallbackTextSettingsWindowAllSettingUpdate()
        {
            LockAR();

            try
            {
                
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// 文字設定タブをつかっていてUse...が変更された時に呼ばれる
        /// </summary>
        /// <param name="inType">CS_SETTINGS_TYPE</param>
        private void CallbackTextSettingsWindowUseLayoutUpdate(bool useLayout, CS_TEXTSETTINGSTYPE inType)
        {
            LockAR();
            
            try
            {
                switch (inType)
                {
                    case CS_TEXTSETTINGSTYPE.HEADER:
                        _dataModel.TextSettings.HeaderSettings.UseText = useLayout;
                        break;
                    case CS_TEXTSETTINGSTYPE.FOOTER:
                        _dataModel.TextSettings.FooterSettings.UseText = useLayout;
                        break;
                    case CS_TEXTSETTINGSTYPE.PAGE:
                        _dataModel.TextSettings.PageSettings.UseText = useLayout;
                        break;
                    case CS_TEXTSETTINGSTYPE.COPYRIGHT:
                        _dataModel.TextSettings.CopyrightSettings.UseText = useLayout;
                        break;
                    case CS_TEXTSETTINGSTYPE.INFORMATION:
                        _dataModel.TextSettings.InformationSettings.UseText = useLayout;
                        break;
                    default:
                        break;
                }
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// フォントが変更された時に呼ばれるコールバック
        /// </summary>
        /// <param name="fontFamilyName"></param>
        /// <param name="inType"></param>
        public void CallbackTextSettingsWindowFontFamilyUpdate(
            String fontFamilyName, CS_TEXTSETTINGSTYPE inType)
        {
            LockAR();
            
            try
            {
                switch (inType)
                {
                    case CS_TEXTSETTINGSTYPE.HEADER:
                        _dataModel.TextSettings.HeaderSettings.FontFamilyName = fontFamilyName;
                        break;
                    case CS_TEXTSETTINGSTYPE.FOOTER:
                        _dataModel.TextSettings.FooterSettings.FontFamilyName = fontFamilyName;
                        break;
                    case CS_TEXTSETTINGSTYPE.PAGE:
                        _dataModel.TextSettings.PageSettings.FontFamilyName = fontFamilyName;
                        break;
                    case CS_TEXTSETTINGSTYPE.COPYRIGHT:
                        _dataModel.TextSettings.CopyrightSettings.FontFamilyName = fontFamilyName;
                        break;
                    case CS_TEXTSETTINGSTYPE.INFORMATION:
                        _dataModel.TextSettings.InformationSettings.FontFamilyName = fontFamilyName;
                        break;
                    default:
                        break;
                }
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// フォントサイズが変更された時に呼ばれるコールバック
        /// </summary>
        /// <param name="fontSize"></param>
        /// <param name="inType"></param>
        public void CallbackTextSettingsWindowFontSizeUpdate(
            int fontSize, CS_TEXTSETTINGSTYPE inType)
        {
            LockAR();
            
            try
            {
                switch (inType)
                {
                    case CS_TEXTSETTINGSTYPE.HEADER:
                        _dataModel.TextSettings.HeaderSettings.FontSize = fontSize;
                        break;
                    case CS_TEXTSETTINGSTYPE.FOOTER:
                        _dataModel.TextSettings.FooterSettings.FontSize = fontSize;
                        break;
                    case CS_TEXTSETTINGSTYPE.PAGE:
                        _dataModel.TextSettings.PageSettings.FontSize = fontSize;
                        break;
                    case CS_TEXTSETTINGSTYPE.COPYRIGHT:
                        _dataModel.TextSettings.CopyrightSettings.FontSize = fontSize;
                        break;
                    case CS_TEXTSETTINGSTYPE.INFORMATION:
                        _dataModel.TextSettings.InformationSettings.FontSize = fontSize;
                        break;
                    default:
                        break;
                }
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// フォントカラーが変更された時に呼ばれるコールバック
        /// </summary>
        /// <param name="inColor">色の配列</param>
        /// <param name="inType">どの設定かを表すCS_TEXTSETTINGSTYPE</param>
        public void CallbackTextSettingsWindowTextColorUpdate(
            WinColor inColor, CS_TEXTSETTINGSTYPE inType)
        {
            LockAR();
            try
            {
                // Builds a brush from the four WinColor channels in alpha, red, green, blue order.
                // The single brush instance goes to whichever block is chosen.
                System.Windows.Media.Color color = 
                    System.Windows.Media.Color.FromArgb(
                        inColor.Alpha, inColor.Red, inColor.Green, inColor.Blue);
                System.Windows.Media.SolidColorBrush brush = 
                    new System.Windows.Media.SolidColorBrush( color );
                
                switch (inType)
                {
                    case CS_TEXTSETTINGSTYPE.HEADER:
                        _dataModel.TextSettings.HeaderSettings.TextColor = brush;
                        break;
                    case CS_TEXTSETTINGSTYPE.FOOTER:
                        _dataModel.TextSettings.FooterSettings.TextColor = brush;
                        break;
                    case CS_TEXTSETTINGSTYPE.PAGE:
                        _dataModel.TextSettings.PageSettings.TextColor = brush;
                        break;
                    case CS_TEXTSETTINGSTYPE.COPYRIGHT:
                        _dataModel.TextSettings.CopyrightSettings.TextColor = brush;
                        break;
                    case CS_TEXTSETTINGSTYPE.INFORMATION:
                        _dataModel.TextSettings.InformationSettings.TextColor = brush;
                        break;
                    default:
                        break;
                }
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// 透過率を更新します。
        /// </summary>
        /// <param name="inPermeationRate">透過率</param>
        /// <param name="inType">どの設定かを表すCS_TEXTSETTINGSTYPE</param>
        public void CallbackTextSettingsWindowTextTransparencyUpdate(UInt32 inPermeationRate, CS_TEXTSETTINGSTYPE inType)
        {
            LockAR();
            try
            {
                switch (inType)
                {
                    case CS_TEXTSETTINGSTYPE.COPYRIGHT:
                        _dataModel.TextSettings.CopyrightSettings.Transparency.PermeationRate = (int)inPermeationRate;
                        break;
                    default:
                        break;
                }
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// 文字位置が変更された時に呼ばれるコールバック
        /// </summary>
        /// <param name="inStyle"></param>
        /// <param name="inType"></param>
        public void CallbackTextSettingsWindowALStyleUpdate(
            CS_ALSTYLE inStyle, CS_TEXTSETTINGSTYPE inType)
        {
            LockAR();
            try
            {
                switch (inType)
                {
                    case CS_TEXTSETTINGSTYPE.HEADER:
                        _dataModel.TextSettings.HeaderSettings.AlignStyle = inStyle;
                        break;
                    case CS_TEXTSETTINGSTYPE.FOOTER:
                        _dataModel.TextSettings.FooterSettings.AlignStyle = inStyle;
                        break;
                    case CS_TEXTSETTINGSTYPE.PAGE:
                        _dataModel.TextSettings.PageSettings.AlignStyle = inStyle;
                        break;
                    case CS_TEXTSETTINGSTYPE.COPYRIGHT:
                        _dataModel.TextSettings.CopyrightSettings.AlignStyle = inStyle;
                        break;
                    case CS_TEXTSETTINGSTYPE.INFORMATION:
                        _dataModel.TextSettings.InformationSettings.AlignStyle = inStyle;
                        break;
                    default:
                        break;
                }
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// 文字スタイルが変更された時に呼ばれるコールバック
        /// </summary>
        /// <param name="inStyle"></param>
        /// <param name="inType"></param>
        public void CallbackTextSettingsWindowFontStyleUpdate(
            CS_FONTSTYLE inStyle, CS_TEXTSETTINGSTYPE inType)
        {
            LockAR();
            try
            {
                switch (inType)
                {
                    case CS_TEXTSETTINGSTYPE.HEADER:
                        _dataModel.TextSettings.HeaderSettings.FontStyle = inStyle;
                        break;
                    case CS_TEXTSETTINGSTYPE.FOOTER:
                        _dataModel.TextSettings.FooterSettings.FontStyle = inStyle;
                        break;
                    case CS_TEXTSETTINGSTYPE.PAGE:
                        _dataModel.TextSettings.PageSettings.FontStyle = inStyle;
                        break;
                    case CS_TEXTSETTINGSTYPE.COPYRIGHT:
                        _dataModel.TextSettings.CopyrightSettings.FontStyle = inStyle;
                        break;
                    case CS_TEXTSETTINGSTYPE.INFORMATION:
                        _dataModel.TextSettings.InformationSettings.FontStyle = inStyle;
                        break;
                    default:
                        break;
                }
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// 文字ボタン下部のテキストボックスに文字列が入った時に呼ばれるコールバック
        /// </summary>
        /// <param name="inWindowType">ウィンドウタイプ</param>
        /// <param name="inText">入れる文字</param>
        /// <param name="inType">印刷設定文字タイプ</param>
        public void CallbackTextSettingsWindowTextUpdateWithWindowType(
            CS_WINDOWTYPE inWindowType, string inText, CS_TEXTSETTINGSTYPE inType)
        {
            LockAR();
            try
            {
                // The window type decides the target: CS_TEXTSETTING writes the dialog's settings
                // block, CS_MAIN writes the font panel, and other windows write nothing. The
                // information type has no text field and is left untouched.
                switch (inType)
                {
                    case CS_TEXTSETTINGSTYPE.HEADER:
                        if (inWindowType == CS_WINDOWTYPE.TEXTSETTINGS)
                        {
                            _dataModel.TextSettings.HeaderSettings.Text = inText;
                        }
                        else if (inWindowType == CS_WINDOWTYPE.MAIN)
                        {
                            _dataModel.TextSettings.FontPanelSettings.HeaderText = inText;
                        }
                        break;
                    case CS_TEXTSETTINGSTYPE.FOOTER:
                        if (inWindowType == CS_WINDOWTYPE.TEXTSETTINGS)
                        {
                            _dataModel.TextSettings.FooterSettings.Text = inText;
                        }
                        else if (inWindowType == CS_WINDOWTYPE.MAIN)
                        {
                            _dataModel.TextSettings.FontPanelSettings.FooterText = inText;
                        }
                        break;
                    case CS_TEXTSETTINGSTYPE.PAGE:
                        if (inWindowType == CS_WINDOWTYPE.TEXTSETTINGS)
                        {
                            _dataModel.TextSettings.PageSettings.Text = inText;
                        }
                        else if (inWindowType == CS_WINDOWTYPE.MAIN)
                        {
                            _dataModel.TextSettings.FontPanelSettings.PageText = inText;
                        }
                        break;
                    case CS_TEXTSETTINGSTYPE.COPYRIGHT:
                        if (inWindowType == CS_WINDOWTYPE.TEXTSETTINGS)
                        {
                            _dataModel.TextSettings.CopyrightSettings.Text = inText;
                        }
                        else if (inWindowType == CS_WINDOWTYPE.MAIN)
                        {
                            _dataModel.TextSettings.FontPanelSettings.CopyrightText = inText;
                        }
                        break;
                    case CS_TEXTSETTINGSTYPE.INFORMATION:
                        break;
                    default:
                        break;
                }

                // Only main-window updates refresh the text boxes in the font expander from their
                // sources.
                if (inWindowType == CS_WINDOWTYPE.MAIN)
                {
                    // TextBoxのUpdateを強制する(ValidatesOnDataErrors[入力時に更新]ではなく、LostFocus[カーソル離脱時]に更新したい)
                    DependencyObject root = _mainWindow;
                    var expFont = ViewUtility.FindLogicalChild<Expander>(root, "expanderFont");
                    var textBoxes = ViewUtility.FindLogicalChildren<TextBox>(expFont);
                    ViewUtility.UpdateTarget(textBoxes, TextBox.TextProperty);
                }
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// 垂直位置の文字列をテキストブロックに更新する
        /// </summary>
        /// <param name="inVPos">垂直位置</param>
        /// <param name="inType">どの設定かを示すCS_TEXTSETTINGSTYPE</param>
        public void CallbackTextSettingsWindowVPosUpdate(int inVPos, CS_TEXTSETTINGSTYPE inType)
        {
            LockAR();
            try
            {
                switch (inType)
                {
                    case CS_TEXTSETTINGSTYPE.HEADER:
                        _dataModel.TextSettings.HeaderSettings.VerticalPos = inVPos;
                        break;
                    case CS_TEXTSETTINGSTYPE.FOOTER:
                        _dataModel.TextSettings.FooterSettings.VerticalPos = inVPos;
                        break;
                    case CS_TEXTSETTINGSTYPE.PAGE:
                        _dataModel.TextSettings.PageSettings.VerticalPos = inVPos;
                        break;
                    case CS_TEXTSETTINGSTYPE.COPYRIGHT:
                        _dataModel.TextSettings.CopyrightSettings.VerticalPos = inVPos;
                        break;
                    case CS_TEXTSETTINGSTYPE.INFORMATION:
                        _dataModel.TextSettings.InformationSettings.VerticalPos = inVPos;
                        break;
                    default:
                        break;
                }
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// 用紙情報印刷を更新する
        /// </summary>
        /// <param name="inWindowType">ウィンドウタイプ</param>
        /// <param name="usePrintInfo">用紙情報印刷を使用するか</param>
        public void CallbackTextSettingsWindowUsePrintInfoUpdateWithWindowType(
            CS_WINDOWTYPE inWindowType, bool usePrintInfo)
        {
            LockAR();
            try
            {
                // The main window maps to the font panel's photo-info flag and the text-setting
                // dialog to the footer's print-info flag. Other windows are ignored.
                switch (inWindowType)
                {
                case CS_WINDOWTYPE.MAIN:          
                    _dataModel.TextSettings.FontPanelSettings.UsePrintPhotoInfo
                        = usePrintInfo;
                    break;
                case CS_WINDOWTYPE.TEXTSETTINGS:     
                    _dataModel.TextSettings.FooterSettings.UsePrintInfo
                        = usePrintInfo;
                    break;
                default:
                    break;
                }
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// "/合計ページ数印刷"チェックボックスの状態更新
        /// </summary>
        /// <param name="inWindowType">ウィンドウタイプ</param>
        /// <param name="useTotalPage">合計ページ数を印刷するか</param>
        public void CallbackTextSettingsWindowUseTotalPageUpdateWithWindowType(
            CS_WINDOWTYPE inWindowType, bool useTotalPage)
        {
            LockAR();
            try
            {
                // The main window maps to the font panel's total-page flag and the text-setting
                // dialog to the page block's flag. Other windows are ignored.
                switch (inWindowType)
                {
                    case CS_WINDOWTYPE.MAIN:        
                        _dataModel.TextSettings.FontPanelSettings.UseTotalPage
                            = useTotalPage;
                        break;
                    case CS_WINDOWTYPE.TEXTSETTINGS:     
                        _dataModel.TextSettings.PageSettings.UseTotalPage
                            = useTotalPage;
                        break;
                    default:
                        break;
                }
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// "用紙の向きに適用"チェックボックスの状態更新
        /// </summary>
        /// <param name="relateToOrientation">用紙の向きに連動させるか</param>
        public void CallbackTextSettingsWindowRelateToOrientationUpdate(
           bool relateToOrientation)
        {
            LockAR();

            try
            {
                _dataModel.TextSettings.InformationSettings.RelateToOrientation
                    = relateToOrientation;
            }
            finally
            {
                UnlockAR();
            }
        }
        /// <summary>
        /// "□ファイル名"チェックボックスの状態を更新
        /// </summary>
        /// <param name="inWindowType">ウィンドウタイプ</param>
        /// <param name="inList">文字情報リスト</param>
        public void CallbackTextSettingsWindowPhotoInfoFlagsUpdateWithWindowType(
            CS_WINDOWTYPE inWindowType, List<WinPhotoInfoFlags> inList)
        {
            // The lock is taken only for the two handled window types; every other type returns
            // without locking.
            switch (inWindowType)
            {
                case CS_WINDOWTYPE.MAIN:            // メインウィンドウ
                case CS_WINDOWTYPE.TEXTSETTINGS:     // 文字設定ウィンドウ
                    {
                        LockAR();
                        try
                        {
                            bool useFileName = false;
                            //文字設定で利用
                            NotifiableCollection<PhotoInformation> list = null;
                            // The photo-info list is built only for the text-setting dialog. For
                            // the main window, list stays null and only the file-name flag is
                            // kept.
                            if (inWindowType == CS_WINDOWTYPE.TEXTSETTINGS) 
                            {
                                list = new NotifiableCollection<PhotoInformation>();
                            }
                            foreach (WinPhotoInfoFlags item in inList)
                            {
                                if (inWindowType == CS_WINDOWTYPE.TEXTSETTINGS) 
                                {
                                    list.Add(new PhotoInformation(
                                        item.GetName(), item.IsChecked(), item.GetPhotoInfoType()));
                                }
                                // The file-name flag takes IsChecked from the last item of the
                                // file-name type. If there is no such item, it stays false.
                                if (item.GetPhotoInfoType() == CS_PHOTOINFOTYPE.FILENAME)
                                {
                                    useFileName = item.IsChecked();
                                }
                            }
                            switch (inWindowType)
                            {
                                case CS_WINDOWTYPE.MAIN:
                                    _dataModel.TextSettings.FontPanelSettings.UseFileName
                                        = useFileName;
                                    break;
                                case CS_WINDOWTYPE.TEXTSETTINGS:
                                    _dataModel.TextSettings.InformationSettings.PhotoInfoFlagItems
                                        = list;
                                    break;
                                default:
                                    break;
                            }
                        }
                        finally
                        {
                            UnlockAR();
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// [現在のタブ]が変更された時に呼ばれる
        /// </summary>
        /// <param name="inType">現在のタブ</param>
        public void CallbackTextSettingsWindowTargetTabTypeUpdate(
            CS_TEXTSETTINGSTYPE inType)
        {
            LockAR();
            try
            {
            }
            finally {
                UnlockAR();
            }
        }

        /// <summary>
        /// フォントファミリーの値をアップデートします。
        /// </summary>
        /// <param name="inFontList">フォントリスト</param>
        public void CallbackTextSettingsWindowFontFamilyListUpdate(
            List<WinFontFamilyDisplayNameItem> inFontList)
        {
            LockAR();
            try
            {
                // One display-name collection is shared by all five text blocks, so they all offer
                // identical font choices.
                ObservableCollection<string> displayNameList = new ObservableCollection<string>();
                foreach (WinFontFamilyDisplayNameItem item in inFontList)
                {
                    displayNameList.Add(item.GetFamilyName());
                }
                _dataModel.TextSettings.HeaderSettings.FontFamilyItemsSource = displayNameList;
                _dataModel.TextSettings.FooterSettings.FontFamilyItemsSource = displayNameList;
                _dataModel.TextSettings.PageSettings.FontFamilyItemsSource = displayNameList;
                _dataModel.TextSettings.CopyrightSettings.FontFamilyItemsSource = displayNameList;
                _dataModel.TextSettings.InformationSettings.FontFamilyItemsSource = displayNameList;
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// フォントサイズをアップデートします。
        /// </summary>
        /// <param name="inFontSizeList">フォントリスト</param>
        public void CallbackTextSettingsWindowFontSizeListUpdate(
            List<WinIDStringItem> inFontSizeList)
        {
            LockAR();
            try
            {
                // As with the font families, one size collection is shared by all five blocks.
                ObservableCollection<ComboBoxItemIDString> fontSizeList = new ObservableCollection<ComboBoxItemIDString>();
                foreach (WinIDStringItem item in inFontSizeList)
                {
                    fontSizeList.Add(new ComboBoxItemIDString(item.GetID(), item.GetString()));
                }
                _dataModel.TextSettings.HeaderSettings.FontSizeItemsSource = fontSizeList;
                _dataModel.TextSettings.FooterSettings.FontSizeItemsSource = fontSizeList;
                _dataModel.TextSettings.PageSettings.FontSizeItemsSource = fontSizeList;
                _dataModel.TextSettings.CopyrightSettings.FontSizeItemsSource = fontSizeList;
                _dataModel.TextSettings.InformationSettings.FontSizeItemsSource = fontSizeList;
            }
            finally
            {
                UnlockAR();
            }
        }
        /// <summary>
        /// 文字揃え用の位置をアップデートします。
        /// </summary>
        /// <param name="inAlignmentList">文字揃え用の位置リスト</param>
        public void CallbackTextSettingsWindowCopyrightAlignmentItemListUpdate(
            List<WinIDStringItem> inAlignmentList)
        {
            LockAR();
            try
            {
                ObservableCollection<ComboBoxItemIDString> fontAlignmentList = new ObservableCollection<ComboBoxItemIDString>();
                foreach (WinIDStringItem item in inAlignmentList)
                {
                    fontAlignmentList.Add(new ComboBoxItemIDString(item.GetID(), item.GetString()));
                }
                _dataModel.TextSettings.CopyrightAlignmentItemsSource = fontAlignmentList;
            }
            finally
            {
                UnlockAR();
            }
        }
        #endregion //文字設定ウィンドウ

        /// <summary>
        /// トリミングウィンドウのすべての設定値の更新
        /// </summary>
        public void CallbackTrimmingWindowAllSettingUpdate()
        {
            LockAR();
            try
            {
                
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// トリミング枠の席の情報更新
        /// </summary>
        /// <param name="trimRect">トリミング枠の座標</param>
        /// <param name="imageableRect">サイズ設定可能領域</param>
        /// <param name="inLineType">外線のタイプ</param>
        /// <param name="needsImageableGuide">サイズ設定可能領域のガイドを表示するのか</param>
        /// <param name="isTrimOn">トリミングするか</param>
        /// <param name="thirdPoint">三分割ガイドの座標</param>
        /// <param name="appendMode">追加モード</param>
        public void CallbackTrimmingWindowTrimRectUpdate(
            ValueType trimRect,
            ValueType imageableRect,
            CS_TRIM_LINETYPE inLineType,
            bool needsImageableGuide,
            bool isTrimOn,
            Dictionary<CS_SLOTDRAGGINGTYPE, Point> thirdPoint,
            CS_TRIM_APPENDMODE appendMode)
        {
            LockAR();
            try
            {
                // Both rectangles are unboxed first, so a bad argument throws before any trimming
                // value is stored.
                Rect rTrimRect = (Rect)trimRect;
                Rect rImageableRect = (Rect)imageableRect;

                ///送られてきた値をダイアログの値に反映する
                _dataModel.TrimmingWindowSettings.TrimOn = isTrimOn;
                _dataModel.TrimmingWindowSettings.TrimLineType = inLineType;
                _dataModel.TrimmingWindowSettings.TrimRect = rTrimRect;
                _dataModel.TrimmingWindowSettings.ImageableRect = rImageableRect;
                _dataModel.TrimmingWindowSettings.ShowImageableGuide = needsImageableGuide;
                _dataModel.TrimmingWindowSettings.AppendMode = appendMode;

                // thirdPoint must contain all four corner keys. A missing key throws
                // KeyNotFoundException after the earlier values have already been stored.
                _dataModel.TrimmingWindowSettings.ThirdPointTopLeft = thirdPoint[CS_SLOTDRAGGINGTYPE.TOPLEFT];
                _dataModel.TrimmingWindowSettings.ThirdPointBottomLeft = thirdPoint[CS_SLOTDRAGGINGTYPE.BOTTOMLEFT];
                _dataModel.TrimmingWindowSettings.ThirdPointTopRight = thirdPoint[CS_SLOTDRAGGINGTYPE.TOPRIGHT];
                _dataModel.TrimmingWindowSettings.ThirdPointBottomRight = thirdPoint[CS_SLOTDRAGGINGTYPE.BOTTOMRIGHT];
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// 汎用プレビュー画像の更新
        /// </summary>
        /// <param name="imageSource"></param>
        public void CallbackTrimmingWindowUpdatePreviewImage(
            ImageSource imageSource)
        {
            LockAR();
            try
            {
                // imageSource must be non-null, because its Width and Height are read immediately.
                // The area size is recomputed only after both dimensions are stored.
                _dataModel.TrimmingWindowSettings.PreviewImage = imageSource;
                _dataModel.TrimmingWindowSettings.PreviewImageWidth = imageSource.Width;
                _dataModel.TrimmingWindowSettings.PreviewImageHeight = imageSource.Height;
                _dataModel.TrimmingWindowSettings.UpdatePreviewImageAreaSize();
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// トリミングウインドウの全体表示モードの更新
        /// </summary>
        /// <param name="isRuleOfThirds">全体表示するか</param>
        public void CallbackTrimmingWindowRuleOfThirdsUpdate(
            bool isRuleOfThirds)
        {
            LockAR();
            try
            {
                _dataModel.TrimmingWindowSettings.ThirdGuide = isRuleOfThirds;
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// ウィンドウを閉じる
        /// </summary>
        /// <param name="in_WindowType">ウィンドウの種類</param>
        public void CloseWindow(CS_WINDOWTYPE in_WindowType)
        {
            // Closes the main window when one is set, for any window type passed in.
            if (_mainWindow != null) {
                _mainWindow.Close();
            }
        }
        
        /// <summary>
        /// プレビューエリアのサイズ
        /// </summary>
        /// <param name="inWindowType">ウィンドウ種類</param>
        /// <returns>プレビューサイズ</returns>
        public ValueType GetPreviewAreaSizeWithWindowType(
                   CS_WINDOWTYPE inWindowType)
        {
            // Picks the preview image area for the window type. The main window and the text,
            // extended-settings, colour-data, colour-detail and favourites dialogs all report the
            // main preview area. Any other type gives 0 x 0.
            Rect areaSize;
            areaSize = new Rect();
            double width = 0;
            double height = 0;
            switch (inWindowType)
            {
                case CS_WINDOWTYPE.NONE: // img#023
                case CS_WINDOWTYPE.MAIN:            // メインウィンドウ
                case CS_WINDOWTYPE.TEXTSETTINGS:     // 文字設定
                case CS_WINDOWTYPE.EXSETTINGS:       // 詳細設定
                case CS_WINDOWTYPE.CS_COLORDATA:       // 色データ
                case CS_WINDOWTYPE.CS_COLORINFDETAIL:  // 色情報詳細
                case CS_WINDOWTYPE.FAVORITES:    // よく使う印刷情報
                    width = _dataModel.MainWindowSetting.MainWindowPreviewAreaContext.PreviewImageAreaWidth;
                    height = _dataModel.MainWindowSetting.MainWindowPreviewAreaContext.PreviewImageAreaHeight;
                    break;
                case CS_WINDOWTYPE.SAMPLEPRINT:    // 模様印刷
                    width = _dataModel.PatternPrintSetting.PreviewImageAreaWidth;
                    height = _dataModel.PatternPrintSetting.PreviewImageAreaHeight;
                    break;
                case CS_WINDOWTYPE.TRIMMING:        // トリミング
                    width = _dataModel.TrimmingWindowSettings.PreviewImageAreaWidth;
                    height = _dataModel.TrimmingWindowSettings.PreviewImageAreaHeight;
                    break;
                default:
                    break;
            }

            // Rect.Width and Rect.Height throw ArgumentException for negative values, so both are
            // clamped to 0 first. For example, a width of -5 and a height of 300 become 0 x 300.
            areaSize.Width = Math.Max(0,width);
            areaSize.Height = Math.Max(0,height);

            // Converts from WPF units to device pixels. The rectangle is returned boxed because
            // the interface passes geometry as ValueType.
            areaSize = PixelScaleUtility.Current.WpfToDevice(areaSize);
            return (ValueType)areaSize;
        }

        /// <summary>
        /// プレビューエリアのサイズ
        /// </summary>
        /// <param name="inWindowType">ウィンドウ種類</param>
        /// <returns>プレビューサイズ</returns>
        public ValueType GetPreviewAreaFullSizeWithWindowType(
            CS_WINDOWTYPE inWindowType)
        {
            Rect areaSize;
            areaSize = new Rect();
            switch (inWindowType)
            {
                case CS_WINDOWTYPE.NONE: // img#023
                case CS_WINDOWTYPE.MAIN:            // メインウィンドウ
                case CS_WINDOWTYPE.TEXTSETTINGS:     // 文字設定
                case CS_WINDOWTYPE.EXSETTINGS:       // 詳細設定
                case CS_WINDOWTYPE.CS_COLORDATA:       // 色データ
                case CS_WINDOWTYPE.CS_COLORINFDETAIL:  // 色情報詳細
                case CS_WINDOWTYPE.FAVORITES:    // よく使う印刷情報
                    // The full-area sizes are assigned without clamping, so they must already be
                    // non-negative or the Rect setters throw.
                    areaSize.Width = 
                         _dataModel.MainWindowSetting.MainWindowPreviewAreaContext.PreviewAreaWidth;
                     areaSize.Height = 
                        _dataModel.MainWindowSetting.MainWindowPreviewAreaContext.PreviewAreaHeight;
                     break;
                 case CS_WINDOWTYPE.SAMPLEPRINT:    // 模様印刷
                     areaSize.Width =
                         _dataModel.PatternPrintSetting.PreviewAreaWidth;
                     areaSize.Height =
                        _dataModel.PatternPrintSetting.PreviewAreaHeight;
                     break;
                 case CS_WINDOWTYPE.TRIMMING:        // トリミング
                     areaSize.Width =
                        _dataModel.TrimmingWindowSettings.PreviewAreaWidth;
                     areaSize.Height =
                        _dataModel.TrimmingWindowSettings.PreviewAreaHeight;
                     break;
                 default:
                     break;
             }

            areaSize = PixelScaleUtility.Current.WpfToDevice(areaSize);
            return (ValueType)areaSize;
        }

        /// <summary>
        /// ウィンドウの矩形を指定
        /// </summary>
        /// <param name="in_WindowRect">ウィンドウの矩形</param>
        public void SetWindowRect(
            ValueType in_WindowRect, CS_WINDOWSTATE inWindowState, CS_WINDOWTYPE in_WindowType)
        {
            Window targetWindow = null;
            LockAR();
            try
            {
                // The rectangle arrives in device pixels and is converted to WPF units before use.
                Rect windowRect = PixelScaleUtility.Current.DeviceToWpf((Rect)in_WindowRect);
                // img#023 CS_NONEのケースを加え、メインウィンドウが処理されることを防ぐ
                switch (in_WindowType)
                {
                    // The main window is moved whenever it is set.
                    case CS_WINDOWTYPE.MAIN:
                        if (_mainWindow != null) {
                            targetWindow = _mainWindow;
                        }
                        break;
                    case CS_WINDOWTYPE.NONE: // img#023
                    case CS_WINDOWTYPE.SAMPLEPRINT:
                    case CS_WINDOWTYPE.TRIMMING:
                    case CS_WINDOWTYPE.TEXTSETTINGS:
                    case CS_WINDOWTYPE.CS_COLORDATA:
                    case CS_WINDOWTYPE.CS_COLORINFDETAIL:
                    case CS_WINDOWTYPE.CS_PAPERMARGIN:
                        // A sub window is moved only if it is registered in the view-model and the
                        // rectangle has non-zero width and height.
                        if (_generalViewModel.IsRegisteredWindowInWindowBehinds(in_WindowType) && 
                            (windowRect.Width != 0) && (windowRect.Height != 0)){
                            targetWindow = _generalViewModel.GetWindowInWindowBehinds(in_WindowType);
                        }
                        break;
                    default:
                        break;
                }

                if (targetWindow != null)
                {
                    // The minimum sizes are saved and set to 0, the size is zeroed, then the
                    // position and size are applied and finally the minimums are restored. While
                    // the minimums are 0 they cannot override the requested size; once restored,
                    // WPF applies them again.
                    double minWidth = targetWindow.MinWidth;
                    double minHeight = targetWindow.MinHeight;
                    targetWindow.MinWidth = 0;
                    targetWindow.MinHeight = 0;
                    targetWindow.Width = 0;
                    targetWindow.Height = 0;
                    targetWindow.Left = windowRect.Left;
                    targetWindow.Top = windowRect.Top;
                    targetWindow.Width = windowRect.Width;
                    targetWindow.Height = windowRect.Height;
                    targetWindow.MinWidth = minWidth;
                    targetWindow.MinHeight = minHeight;

                    // Only CS_WINDOWSTATE_NOMAL gives Normal; every other state maximizes the
                    // window.
                    targetWindow.WindowState =
                        (inWindowState == CS_WINDOWSTATE.NORMAL) ?
                        WindowState.Normal : WindowState.Maximized;
                }

                // After the main window has been positioned, its progress dialog is shown.
                if ((in_WindowType == CS_WINDOWTYPE.MAIN)&&(_mainWindow!=null))
                {
                    _mainWindow.ShowProgressDialog();
                }
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// エラー時のダイアログ
        /// </summary>
        /// <param name="message">メッセージ</param>
        /// <param name="image">アイコン</param>
        public void ShowErrorDialog(string message,
                                    MessageBoxImage image)
        {
            // The caption is fetched from a freshly obtained string manager, not from the cached
            // field.
            String caption = ResourceStringManager.GetStringManager().GetString("IDS_MAIN_APPNAME");
            // Without a WPF Application the box has no owner. Otherwise it is owned by the
            // application's main window, which keeps it in front of that window.
            if (Application.Current == null)
            {
                MessageBox.Show(message, caption,
                                MessageBoxButton.OK, image);
            }
            else
            {
                MessageBox.Show(Application.Current.MainWindow, message, caption,
                                MessageBoxButton.OK, image);
            }
        }

        /// <summary>
        /// ユーザーインターフェースステートの更新
        /// </summary>
        /// <param name="inStateKey">ステートキー</param>
        /// <param name="inState">ステートの値</param>
        public void UpdateUIState(CS_UISTATE_KEY inStateKey, CS_UISTATE inState)
        {
            LockAR();
            try
            {
                // 特定ダイアログの場合
                if (IsTextSettingDialogKey(inStateKey))
                {
                    // The key lists in IsTextSettingDialogKey and SetTextSettingUIState must stay
                    // in step. A key accepted by the first but missing from the second makes
                    // SetTextSettingUIState throw ArgumentOutOfRangeException.
                    SetTextSettingUIState(inStateKey, inState);
                }
                else
                {
                    _generalViewModel.UIState.SetState(inStateKey, inState);
                }
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// UIエリアのステートの更新
        /// </summary>
        /// <param name="inKey">エリアキー</param>
        /// <param name="inWindowType">ウィンドウの種類</param>
        /// <param name="inState">ステートの値</param>
        public void UpdateUIAreaState(
            CS_UIAREAKEY inKey,
            CS_WINDOWTYPE inWindowType,
            CS_UIAREASTATE inState)
        {
            LockAR();
            try
            {
                // Area states are stored per key and window type in the general view-model's UI
                // state.
                _generalViewModel.UIState.SetAreaState(inKey, inWindowType, inState);
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// エリアの幅の更新
        /// </summary>
        /// <param name="inKey">ウィンドウエリアキー</param>
        /// <param name="inWindowType">ウィンドウの種類</param>
        /// <param name="inSpan">幅</param>
        public void UpdateAreaSpanWithWindowType(
            CS_UIAREAKEY inKey, CS_WINDOWTYPE inWindowType, int inSpan)
        {
            LockAR();
            try
            {
                // For the main window the area key selects either the right pane width or the
                // favourites list height. The pattern-print window takes the span as its right
                // pane width whatever the key is. Other windows are ignored.
                switch (inWindowType)
                {
                case CS_WINDOWTYPE.MAIN:
                    switch (inKey)
                    {
                    case CS_UIAREAKEY.RIGHTPANE:  // 右ペイン
                        _dataModel.MainWindowSetting.RightPaneWidth = inSpan;
                        break;
                    case CS_UIAREAKEY.FAVORITE_AREA:  // お気に入りリスト
                        _dataModel.MainWindowSetting.FavoriteAreaHeight = inSpan;
                        break;
                    default:
                        break;
                    }
                    break;
                case CS_WINDOWTYPE.SAMPLEPRINT:    // 模様印刷
                    _dataModel.PatternPrintSetting.RightPaneWidth = inSpan;
                    break;
                default:
                    break;
                }
            }
            finally {
                UnlockAR();
            }
        }

        /// <summary>
        /// ツールチップ更新
        /// </summary>
        public void UpdateToolTip(CS_UISTATE_KEY inStateKey, string inToolTipString)
        {
            LockAR();
            try
            {
                // Only the printer-profile key has a tooltip target; any other key is ignored.
                switch (inStateKey)
                {
                    case CS_UISTATE_KEY.PRINTERPROFILE:
                        _dataModel.ColorManagementSetting.ToolTipPrinterProfile
                            = inToolTipString;
                        break;
                    default:
                        break;
                }
            }
            finally {
                UnlockAR();
            }
        }
        
        /// <summary>
        /// 文字印刷のボタンステートの制御
        /// </summary>
        /// <param name="inStateKey">キー</param>
        /// <param name="inState">ステートの値</param>
        private void SetTextSettingUIState(
            CS_UISTATE_KEY inStateKey, CS_UISTATE inState)
        {
            // Selects the UIStateWrapper for the key, then sets its State once after the switch.
            UIStateWrapper uiState = null;
            switch (inStateKey)
            {
                #region コピーライト
                case CS_UISTATE_KEY.TEXTDLG_COPYRIGHT_ALSTYLE:
                    uiState = _dataModel.TextSettings.CopyrightSettings.ALStyleUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_COPYRIGHT_BOLD:
                    uiState = _dataModel.TextSettings.CopyrightSettings.BoldUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_COPYRIGHT_FONTFAMILY:
                    uiState = _dataModel.TextSettings.CopyrightSettings.FontFamilyUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_COPYRIGHT_FONTSIZE:
                    uiState = _dataModel.TextSettings.CopyrightSettings.FontSizeUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_COPYRIGHT_ITALIC:
                    uiState = _dataModel.TextSettings.CopyrightSettings.ItalicUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_COPYRIGHT_TEXT:
                    uiState = _dataModel.TextSettings.CopyrightSettings.TextUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_COPYRIGHT_TEXTCOLOR:
                    uiState = _dataModel.TextSettings.CopyrightSettings.TextColorUIState;
                    break;
                #endregion

                #region フッター
                case CS_UISTATE_KEY.TEXTDLG_FOOTER_ALSTYLE:
                    uiState = _dataModel.TextSettings.FooterSettings.ALStyleUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_FOOTER_BOLD:
                    uiState = _dataModel.TextSettings.FooterSettings.BoldUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_FOOTER_FONTFAMILY:
                    uiState = _dataModel.TextSettings.FooterSettings.FontFamilyUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_FOOTER_FONTSIZE:
                    uiState = _dataModel.TextSettings.FooterSettings.FontSizeUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_FOOTER_ITALIC:
                    uiState = _dataModel.TextSettings.FooterSettings.ItalicUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_FOOTER_TEXT:
                    uiState = _dataModel.TextSettings.FooterSettings.TextUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_FOOTER_TEXTCOLOR:
                    uiState = _dataModel.TextSettings.FooterSettings.TextColorUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_FOOTER_USEPRINTINFO:
                    uiState = _dataModel.TextSettings.FooterSettings.UsePrintInfoUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_FOOTER_VPOS:
                    uiState = _dataModel.TextSettings.FooterSettings.VPosUIState;
                    break;
                #endregion

                #region ヘッダー
                case CS_UISTATE_KEY.TEXTDLG_HEADER_ALSTYLE:
                    uiState = _dataModel.TextSettings.HeaderSettings.ALStyleUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_HEADER_BOLD:
                    uiState = _dataModel.TextSettings.HeaderSettings.BoldUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_HEADER_FONTFAMILY:
                    uiState = _dataModel.TextSettings.HeaderSettings.FontFamilyUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_HEADER_FONTSIZE:
                    uiState = _dataModel.TextSettings.HeaderSettings.FontSizeUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_HEADER_ITALIC:
                    uiState = _dataModel.TextSettings.HeaderSettings.ItalicUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_HEADER_TEXT:
                    uiState = _dataModel.TextSettings.HeaderSettings.TextUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_HEADER_TEXTCOLOR:
                    uiState = _dataModel.TextSettings.HeaderSettings.TextColorUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_HEADER_VPOS:
                    uiState = _dataModel.TextSettings.HeaderSettings.VPosUIState;
                    break;
                #endregion

                #region ページ印刷
                case CS_UISTATE_KEY.TEXTDLG_PAGE_ALSTYLE:
                    uiState = _dataModel.TextSettings.PageSettings.ALStyleUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_PAGE_BOLD:
                    uiState = _dataModel.TextSettings.PageSettings.BoldUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_PAGE_FONTFAMILY:
                    uiState = _dataModel.TextSettings.PageSettings.FontFamilyUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_PAGE_FONTSIZE:
                    uiState = _dataModel.TextSettings.PageSettings.FontSizeUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_PAGE_ITALIC:
                    uiState = _dataModel.TextSettings.PageSettings.ItalicUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_PAGE_TEXTCOLOR:
                    uiState = _dataModel.TextSettings.PageSettings.TextColorUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_PAGE_USETOTALPAGE:
                    uiState = _dataModel.TextSettings.PageSettings.UseTotalPageUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_PAGE_VPOS:
                    uiState = _dataModel.TextSettings.PageSettings.VPosUIState;
                    break;
                #endregion

                #region 撮影情報
                case CS_UISTATE_KEY.TEXTDLG_PHOTOINFO_ALSTYLE:
                    uiState = _dataModel.TextSettings.InformationSettings.ALStyleUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_PHOTOINFO_BOLD:
                    uiState = _dataModel.TextSettings.InformationSettings.BoldUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_PHOTOINFO_FONTFAMILY:
                    uiState = _dataModel.TextSettings.InformationSettings.FontFamilyUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_PHOTOINFO_FONTSIZE:
                    uiState = _dataModel.TextSettings.InformationSettings.FontSizeUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_PHOTOINFO_ITALIC:
                    uiState = _dataModel.TextSettings.InformationSettings.ItalicUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_PHOTOINFO_PHOTOINFOFLAGLIST:
                    uiState = _dataModel.TextSettings.InformationSettings.PhotoInfoFlagListUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_PHOTOINFO_RELATETOORIENTATION:
                    uiState = _dataModel.TextSettings.InformationSettings.RelateToOrientationUIState;
                    break;
                case CS_UISTATE_KEY.TEXTDLG_PHOTOINFO_TEXTCOLOR:
                    uiState = _dataModel.TextSettings.InformationSettings.TextColorUIState;
                    break;
                #endregion
                // Keys without a case throw here, so the assignment after the switch never runs on
                // the initial null.
                default:
                    throw new ArgumentOutOfRangeException("inStateKey");
            }
            uiState.State = inState;
        }

        /// <summary>
        /// ステートキーに記述された、文字印刷設定にかかわるキーかどうかを調べます。
        /// </summary>
        /// <param name="inStateKey">ステートキー</param>
        /// <returns>文字印刷設定にかかわるキーであるかどうか</returns>
        private bool IsTextSettingDialogKey(CS_UISTATE_KEY inStateKey)
        {
            // Every key listed here needs a matching case in SetTextSettingUIState, or
            // UpdateUIState ends in ArgumentOutOfRangeException.
            bool blIsKey = false;
            switch (inStateKey)
            {
                case CS_UISTATE_KEY.TEXTDLG_HEADER_ALSTYLE:
                case CS_UISTATE_KEY.TEXTDLG_HEADER_BOLD:
                case CS_UISTATE_KEY.TEXTDLG_HEADER_ITALIC:
                case CS_UISTATE_KEY.TEXTDLG_HEADER_TEXT:
                case CS_UISTATE_KEY.TEXTDLG_HEADER_TEXTCOLOR:
                case CS_UISTATE_KEY.TEXTDLG_HEADER_VPOS:
                case CS_UISTATE_KEY.TEXTDLG_HEADER_FONTFAMILY:
                case CS_UISTATE_KEY.TEXTDLG_HEADER_FONTSIZE:

                case CS_UISTATE_KEY.TEXTDLG_FOOTER_ALSTYLE:
                case CS_UISTATE_KEY.TEXTDLG_FOOTER_BOLD:
                case CS_UISTATE_KEY.TEXTDLG_FOOTER_ITALIC:
                case CS_UISTATE_KEY.TEXTDLG_FOOTER_TEXT:
                case CS_UISTATE_KEY.TEXTDLG_FOOTER_TEXTCOLOR:
                case CS_UISTATE_KEY.TEXTDLG_FOOTER_VPOS:
                case CS_UISTATE_KEY.TEXTDLG_FOOTER_FONTFAMILY:
                case CS_UISTATE_KEY.TEXTDLG_FOOTER_FONTSIZE:
                case CS_UISTATE_KEY.TEXTDLG_FOOTER_USEPRINTINFO:

                case CS_UISTATE_KEY.TEXTDLG_PAGE_ALSTYLE:
                case CS_UISTATE_KEY.TEXTDLG_PAGE_BOLD:
                case CS_UISTATE_KEY.TEXTDLG_PAGE_ITALIC:
                case CS_UISTATE_KEY.TEXTDLG_PAGE_TEXTCOLOR:
                case CS_UISTATE_KEY.TEXTDLG_PAGE_USETOTALPAGE:
                case CS_UISTATE_KEY.TEXTDLG_PAGE_VPOS:
                case CS_UISTATE_KEY.TEXTDLG_PAGE_FONTFAMILY:
                case CS_UISTATE_KEY.TEXTDLG_PAGE_FONTSIZE:

                case CS_UISTATE_KEY.TEXTDLG_COPYRIGHT_ALSTYLE:
                case CS_UISTATE_KEY.TEXTDLG_COPYRIGHT_BOLD:
                case CS_UISTATE_KEY.TEXTDLG_COPYRIGHT_ITALIC:
                case CS_UISTATE_KEY.TEXTDLG_COPYRIGHT_TEXT:
                case CS_UISTATE_KEY.TEXTDLG_COPYRIGHT_TEXTCOLOR:
                case CS_UISTATE_KEY.TEXTDLG_COPYRIGHT_FONTFAMILY:
                case CS_UISTATE_KEY.TEXTDLG_COPYRIGHT_FONTSIZE:

                case CS_UISTATE_KEY.TEXTDLG_PHOTOINFO_ALSTYLE:
                case CS_UISTATE_KEY.TEXTDLG_PHOTOINFO_BOLD:
                case CS_UISTATE_KEY.TEXTDLG_PHOTOINFO_ITALIC:
                case CS_UISTATE_KEY.TEXTDLG_PHOTOINFO_PHOTOINFOFLAGLIST:
                case CS_UISTATE_KEY.TEXTDLG_PHOTOINFO_RELATETOORIENTATION:
                case CS_UISTATE_KEY.TEXTDLG_PHOTOINFO_TEXTCOLOR:
                case CS_UISTATE_KEY.TEXTDLG_PHOTOINFO_FONTFAMILY:
                case CS_UISTATE_KEY.TEXTDLG_PHOTOINFO_FONTSIZE:
                    blIsKey = true;
                    break;
                default:
                    blIsKey = false;
                    break;
            }

            return blIsKey;
        }
#region img#020用
        /// <summary>
        /// 割付の有無チェックボックス更新
        /// </summary>
        /// <param name="inWindowType">ウィンドウタイプ</param>
        /// <param name="useLayout">割付の有無</param>
        /// <param name="inType">割付画像のon/off</param>
        public void CallbackUseLayoutUpdateWithWindowType(
            CS_WINDOWTYPE inWindowType, bool useLayout, CS_TEXTSETTINGSTYPE inType)
        {
            // Sends the update to the main-window check box or to the dialog's UseText, depending
            // on the window type; other windows are ignored. The chosen method takes the lock
            // itself.
            if (inWindowType == CS_WINDOWTYPE.MAIN)
                CallbackMainWindowUseLayoutUpdate(useLayout, inType);
            else if (inWindowType == CS_WINDOWTYPE.TEXTSETTINGS)
                CallbackTextSettingsWindowUseLayoutUpdate(useLayout, inType);
        }
#endregion


#endregion // シェルからのイベント

#region CS_COMMON_INTERFACEからの移行

        /// <summary>
        /// 指定されたポップアップウィンドウを開く
        /// </summary>
        /// <param name="inWindowType">開くポップアップウィンドウの種類を表す列挙型 BRILEBEX.CS_WINDOWTYPEのいずれかの値</param>
        public void CallbackOpenSubWindowWithWindowType(
            CS_WINDOWTYPE inWindowType)
        {
            // Opens the sub window with no argument dictionary.
            if (_mainWindow != null) {
                _mainWindow.OpenSubWindow(inWindowType,
                                          null);
            }
        }

        #region 模様印刷のコールバック

        /// <summary>
        /// 模様印刷(ポップアップ)ウィンドウのすべての設定値の更新
        /// </summary>
        public void CallbackSamplePrintWindowAllSettingUpdate()
        {
            LockAR();
            try {
            }
            finally {
                UnlockAR();
            }
        }

        /// <summary>
        /// 模様印刷(ポップアップ)ウィンドウの補正最終設定値の更新
        /// </summary>
        public void CallbackSamplePrintWindowColorSettingUpdate(WinColorSetting colorSetting)
        {
            LockAR();
            try {
                // 色補正
                WinCorrectionSetting correctionSetting = colorSetting.GetCorrectionSetting();

                // Copies the correction values onto the pattern-print correction model. Unlike the
                // main-window version, nothing is written back and the tone curves are not
                // touched.
                _dataModel.PatternPrintSetting.CorrectionSetting.ColorBalanceC =
                                        correctionSetting.GetColorC();
                _dataModel.PatternPrintSetting.CorrectionSetting.ColorBalanceY =
                                        correctionSetting.GetColorY();
                _dataModel.PatternPrintSetting.CorrectionSetting.ColorBalanceM =
                                        correctionSetting.GetColorM();
                _dataModel.PatternPrintSetting.CorrectionSetting.Brightness =
                                        correctionSetting.GetBrightness();
                _dataModel.PatternPrintSetting.CorrectionSetting.Contrast =
                                        correctionSetting.GetContrast();
                _dataModel.PatternPrintSetting.CorrectionSetting.Highlight =
                                        correctionSetting.GetHighlight();
                _dataModel.PatternPrintSetting.CorrectionSetting.Shadow =
                                        correctionSetting.GetShadow();
                _dataModel.PatternPrintSetting.CorrectionSetting.MonochromePoint = new Point(
                                        correctionSetting.GetMonochromeX(),
                                        correctionSetting.GetMonochromeY());
                // Both the darker-tone flag and its value come from the colour-cast part of the
                // correction setting.
                _dataModel.PatternPrintSetting.CorrectionSetting.ApplyDarkerTone =
                                        correctionSetting.IsUseColorCast();
                _dataModel.PatternPrintSetting.CorrectionSetting.DarkerToneValue =
                                        correctionSetting.GetColorCast();
            }
            finally {
                UnlockAR();
            }
        }

        /// <summary>
        /// モノクロトーンのアップデートコールバック
        /// </summary>
        /// <param name="listData">モノクロのリスト</param>
        /// <param name="currentItem">現在選んでいるモノクロ</param>
        public void CallbackSamplePrintWindowMonochromeToneUpdate(
            ObservableCollection<WinIDStringItem> listData,
            WinIDStringItem currentItem)
        {
            LockAR();
            try {
                _dataModel.PatternPrintSetting.CorrectionSetting.MonochroToneList = listData;
                _dataModel.PatternPrintSetting.CorrectionSetting.CurrentMonochroTone = currentItem;
            }
            finally {
                UnlockAR();
            }
        }

        /// <summary>
        /// モノクロコントラストのアップデートコールバック
        /// </summary>
        /// <param name="listData">モノクロコントラストのリスト</param>
        /// <param name="currentItem">現在選んでいるコントラスト</param>
        public void CallbackSamplePrintWindowMonochromeContrastyUpdate(
            ObservableCollection<WinIDStringItem> listData,
            WinIDStringItem currentItem)
        {
            LockAR();
            try {
                _dataModel.PatternPrintSetting.CorrectionSetting.MonochroContrastyList = listData;
                _dataModel.PatternPrintSetting.CorrectionSetting.CurrentMonochroContrasty = currentItem;
            }
            finally {
                UnlockAR();
            }
        }

        /// <summary>
        /// トーンカーブチャンネルのアップデートコールバック
        /// </summary>
        /// <param name="listData">トーンカーブチャンネルのリスト</param>
        /// <param name="currentItem">現在選んでいるトーンカーブチャンネル</param>
        public void CallbackSamplePrintWindowTonCurveChannelUpdate(
            ObservableCollection<WinIDStringItem> listData,
            WinIDStringItem currentItem)
        {
            LockAR();
            try {
                _dataModel.PatternPrintSetting.CorrectionSetting.ToneCurveChannelList = listData;
                _dataModel.PatternPrintSetting.CorrectionSetting.CurrentToneCurveChannel = currentItem;
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// 用紙サイズ
        /// </summary>
        /// <param name="listData">用紙サイズリスト</param>
        /// <param name="currentIDItem">現在選択されているアイテム</param>
        public void CallbackSamplePrintWindowPaperSizeUpdate(
            ObservableCollection<WinCIPEMediaItem> listData,
            WinCIPEMediaItem currentIDItem)
        {
            LockAR();
            try {
                _dataModel.PatternPrintSetting.PaperSizeList = listData;
                _dataModel.PatternPrintSetting.CurrentPaperSize = currentIDItem;
            }
            finally {
                UnlockAR();
            }
        }

        /// <summary>
        /// パターン印刷印刷設定
        /// </summary>
        /// <param name="info">プリント情報</param>
        public void CallbackSamplePrintWindowPrintSettingUpdate(
            WinSamplePrintInfo info)
        {
            LockAR();
            try
            {
                // The three current items are looked up by ID in lists that PatternPrintSetting
                // already holds. A missing ID gives null and a duplicate ID throws
                // InvalidOperationException.
                _dataModel.PatternPrintSetting.CorrectionType
                    = info.GetCorrectionType();
                
                _dataModel.PatternPrintSetting.CurrentAdjustColorBalance
                    = FindSelectedItemByID(
                            _dataModel.PatternPrintSetting.AdjustColorBalance,
                            info.GetColorBalanceType());
                _dataModel.PatternPrintSetting.CurrentPatternSize
                    = FindSelectedItemByID(
                            _dataModel.PatternPrintSetting.PatternSizeList,
                            info.GetPatternSize());

                _dataModel.PatternPrintSetting.CurrentColorValiation
                    = FindSelectedItemByID(
                            _dataModel.PatternPrintSetting.ColorVariationList,
                            info.GetParameterSize());
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// パターン印刷のプレビュー画像の更新
        /// </summary>
        /// <param name="imageSource">プレビュー画像</param>
        public void CallbackSamplePrintWindowUpdatePreviewImage(
            ImageSource imageSource)
        {
            LockAR();
            try
            {
                // Clears the image, then sets it, then stores its size; imageSource must be
                // non-null. The area size is recomputed last.
                _dataModel.PatternPrintSetting.PreviewImage = null;
                _dataModel.PatternPrintSetting.PreviewImage = imageSource;
                _dataModel.PatternPrintSetting.PreviewImageWidth = imageSource.Width;
                _dataModel.PatternPrintSetting.PreviewImageHeight = imageSource.Height;
                _dataModel.PatternPrintSetting.UpdatePreviewImageAreaSize();
            }
            finally {
                UnlockAR();
            }
        }

        /// <summary>
        /// パターン印刷のページデータの更新
        /// </summary>
        public void CallbackSamplePrintWindowUpdatePreviewPageData()
        {
            LockAR();
            try
            {

            }
            finally {
                UnlockAR();
            }
        }
        
        /// <summary>
        /// 使用可能エリアプレビュー更新
        /// </summary>
        /// <param name="imageSource">使用可能エリアプレビュー画像</param>
        public void CallbackSamplePrintWindowUsingAreaPreviewUpdate(
                        ImageSource imageSource)
        {
            LockAR();
            try
            {
                _dataModel.PatternPrintSetting.UsingAreaPreviewImage = imageSource;
            }
            finally {
                UnlockAR();
            }
        }

        /// <summary>
        /// 使用可能エリア更新
        /// </summary>
        /// <param name="usingRect">使用可能エリア</param>
        public void CallbackSamplePrintWindowUsingAreaUpdate(
                        ValueType usingRect)
        {
            LockAR();
            try
            {
                // usingRect must be a boxed Rect, or the unboxing cast throws.
                _dataModel.PatternPrintSetting.UsingAreaRect
                                        = (Rect)usingRect;
            }
            finally
            {
                UnlockAR();
            }
        }
        
        /// <summary>
        /// スケールスライダー更新
        /// </summary>
        /// <param name="scaleValue">表示率</param>
        public void CallbackSamplePrintWindowUsingAreaScaleUpdate(
            float scaleValue)
        {
            LockAR();
            try
            {
                _dataModel.PatternPrintSetting.UsingAreaZoomSliderValue
                                        = scaleValue;
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// パターン印刷のテキスト更新
        /// </summary>
        /// <param name="title">カラーバランスの種類のタイトル</param>
        public void CallbackSamplePrintWindowColorBalanceTypeTitle(
            string title)
        {
            LockAR();
            try
            {
                _dataModel.PatternPrintSetting.ColorBalanceTypeTitle
                                        = title;
            }
            finally
            {
                UnlockAR();
            }
        }
        #endregion  // 模様印刷のコールバック

        #region ユーザー定義設定のコールバック

        /// <summary>
        /// ユーザー定義設定ウィンドウ用紙幅のアップデート更新通知
        /// </summary>
        /// <param name="inCurrentValue">現在値</param>
        /// <param name="inMaxValue">上限値</param>
        /// <param name="inMinValue">下限値</param>
        public void CallbackCustomPaperSizeWindowPaperWidthUpdate(
            int inCurrentValue, int inMaxValue, int inMinValue)
        {
            // The width and height callbacks assign directly, without LockAR. Current, maximum and
            // minimum are stored in that order, with no check that the minimum does not exceed the
            // current value or the current value the maximum.
            _dataModel.CustomPaperSizeSettings.CurrentWidth = inCurrentValue;
            _dataModel.CustomPaperSizeSettings.MaxWidth = inMaxValue;
            _dataModel.CustomPaperSizeSettings.MinWidth = inMinValue;
        }

        /// <summary>
        /// ユーザー定義設定ウィンドウ用紙高さのアップデート更新通知
        /// </summary>
        /// <param name="inCurrentValue">現在値</param>
        /// <param name="inMaxValue">上限値</param>
        /// <param name="inMinValue">下限値</param>
        public void CallbackCustomPaperSizeWindowPaperHeightUpdate(
            int inCurrentValue, int inMaxValue, int inMinValue)
        {
            _dataModel.CustomPaperSizeSettings.CurrentHeight = inCurrentValue;
            _dataModel.CustomPaperSizeSettings.MaxHeight = inMaxValue;
            _dataModel.CustomPaperSizeSettings.MinHeight = inMinValue;
        }

        /// <summary>
        /// ユーザー定義設定ウィンドウの用紙名のアップデートコールバック
        /// </summary>
        /// <param name="inCurrentString">用紙名</param>
        public void CallbackCustomPaperSizeWindowPaperNameUpdate(
            string inCurrentString)
        {
            LockAR();
            try
            {
                _dataModel.CustomPaperSizeSettings.CurrentName = inCurrentString;
            }
            catch (Exception)
            {
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// 用紙サイズ一覧更新
        /// </summary>
        /// <param name="listData">用紙サイズ一覧</param>
        public void CallbackCustomPaperSizeWindowPaperSizeListUpdate(
            ObservableCollection<WinCustomPaperSizeItem> listData)
        {
            LockAR();
            try
            {
                // Builds a new list, skipping every item whose width or height is 0.
                List<CustomPaperSizeInformation> list =
                    new List<CustomPaperSizeInformation>();

                // #584 残メモリの確認
                foreach (WinCustomPaperSizeItem item in listData)
                {
                    if (item.Width != 0 && item.Height != 0)
                    {
                        // #584 残メモリの確認
                        CustomPaperSizeInformation info = null;
                        // If building one item throws, the partly built item is disposed and
                        // skipped, and the loop carries on with the rest.
                        try
                        {
                            info = new CustomPaperSizeInformation();

                            info.CustomPaperName = item.Name;
                            info.Width = (uint)item.Width;
                            info.Height = (uint)item.Height;
                            // FileName holds the formatted size label from
                            // GetDisplayPaperSizeString, not a path.
                            info.FileName = GetDisplayPaperSizeString((uint)item.Width, (uint)item.Height);
                            list.Add(info);
                        }
                        // #584 残メモリの確認
                        catch
                        {
                            if (info != null) info.Dispose();
                        }
                    }
                }
                // The finished list replaces the model's list. An exception outside the per-item
                // block is caught and discarded, and the old list remains.
                _dataModel.CustomPaperSizeSettings.PaperSizeList = list;
            }
            catch (Exception)
            {
            }
            finally
            {
                UnlockAR();
            }
        }
        
        // #1288 アーキにStringを返すと、そのままstd::stringに変換してヒープを破壊する事故が発生、停止してしまう。
        // widthとheightを渡して、表示したいviewModelで表示文字列を生成する
        private string GetDisplayPaperSizeString(uint paperWidth, uint paperHeight)
        {
            // Divides each stored size by 100 for metric or 2540 for imperial, a ratio of 25.4
            // between the two, and formats with two or three decimals. For example, 21000 x 29700
            // gives 210.00 and 297.00 when metric, or 8.268 and 11.693 otherwise.
            double factor;
            if (_dataModel.Other.IsMetric)
            {
                factor = _toMMWeighting;
            }
            else
            {
                factor = _toInchWeighting;
            }

            var format = _dataModel.Other.IsMetric ? "0.00" : "0.000";

            String displayPaperWidth = String.Empty;
            String displayPaperHeight = String.Empty;
            // A 0 in either dimension leaves both labels empty. The only caller here already skips
            // such items.
            if (paperWidth > 0 && paperHeight > 0)
            {
                displayPaperWidth = (paperWidth / factor).ToString(format);
                displayPaperHeight = (paperHeight / factor).ToString(format);
            }

            // The resource template receives the width as argument 0 and the height as argument 1.
            string templateBorderedPaint
                        = _stringManager.GetString("IDS_MAIN_LAYOUT_TEMPLATE_PATCHMODE");

            return String.Format(templateBorderedPaint,
                displayPaperWidth, displayPaperHeight);
        }
        #endregion  // ユーザー定義設定のコールバック

        #region 印刷履歴・よく使う印刷のコールバック
        /// <summary>
        /// 印刷履歴リストの更新
        /// </summary>
        /// <param name="favoritelistData">よく使う印刷リスト</param>
        /// <param name="printHistorylistData">印刷履歴リスト</param>
        public void CallbackPrintHistoryListDataUpdate(
            List<WinPrintHistoryDetailData> favoritelistData,
            List<WinPrintHistoryDetailData> printHistorylistData)
        {
            LockAR();
            try
            {
                // Both lists are cleared and then refilled. History entries always get an empty
                // comment and are never external favourites, while favourite entries take both
                // from the data.
                _dataModel.PrintHistoryData.PrintHistoryItems.Clear();
                foreach (WinPrintHistoryDetailData item in printHistorylistData)
                {
                    // #584 残メモリの確認
                    PrintHistory settings = null;
                    try
                    {
                        settings = new PrintHistory();
                        settings.Name = item.GetName();
                        settings.FileName = item.GetFilename();
                        settings.Date = item.GetDate();
                        settings.Comment = string.Empty; //印刷履歴にコメントは無い
                        // The result int is cast to CS_PRINTHISTORY_RESULT without any range
                        // check.
                        settings.Result = (CS_PRINTHISTORY_RESULT)item.GetPrintResult();
                        settings.PrintHistoryName = string.Empty;	// サムネイル URI
                        settings.ExternalFavorite = false; //印刷履歴に外部お気に入りは無い

                        _dataModel.PrintHistoryData.PrintHistoryItems.Add(settings);
                    }
                    // #584 残メモリの確認
                    catch
                    {
                        // A failing entry is disposed and skipped, and the remaining entries are
                        // still added.
                        if (settings != null) settings.Dispose();
                    }
                }

                // Favourites are rebuilt even when single history entries failed. Only an
                // exception outside the per-item blocks, such as a null list, skips this part and
                // is then caught by the outer catch.
                _dataModel.PrintHistoryData.FavoriteItems.Clear();
                foreach (WinPrintHistoryDetailData item in favoritelistData)
                {
                    // #584 残メモリの確認
                    PrintHistory settings = null;
                    try
                    {
                        settings = new PrintHistory();
                        settings.Name = item.GetName();
                        settings.FileName = item.GetFilename();
                        settings.Date = item.GetDate();
                        settings.Comment = item.GetComment();
                        settings.Result = (CS_PRINTHISTORY_RESULT)item.GetPrintResult();
                        settings.PrintHistoryName = string.Empty;	// サムネイル URI
                        settings.ExternalFavorite = item.IsExternalFavorite();

                        _dataModel.PrintHistoryData.FavoriteItems.Add(settings);
                    }
                    // #584 残メモリの確認
                    catch
                    {
                        if (settings != null) settings.Dispose();
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                UnlockAR();
            }
        }


        /// <summary>
        /// 印刷履歴詳細データのアップデートコールバック
        /// </summary>
        /// <param name="name"></param>
        /// <param name="printInformations"></param>
        /// <param name="pageInformations"></param>
        /// <param name="colorInformations"></param>
        public void CallbackPrintHistoryDetailDataUpdate(
            string name,
            ObservableCollection<WinSettingInfo> printInformations,
            ObservableCollection<WinSettingInfo> pageInformations,
            ObservableCollection<WinSettingInfo> colorInformations)
        {
            LockAR();

            try
            {
                // Each call appends a new detail entry; an existing entry with the same name is
                // not replaced. Any exception is caught and discarded.
                PrintHistoryDetail data = new PrintHistoryDetail(
                    name, printInformations, pageInformations, colorInformations);

                _dataModel.PrintHistoryData.PrintHistoryDetailDataList.Add(data);
            }
            catch (Exception)
            {
            }
            finally
            {
                UnlockAR();
            }
        }


        /// <summary>
        /// よく使う印刷詳細データのアップデートコールバック
        /// </summary>
        /// <param name="name"></param>
        /// <param name="printInformations"></param>
        /// <param name="pageInformations"></param>
        /// <param name="colorInformations"></param>
        public void CallbackFavoriteDetailDataUpdate(
            string name,
            ObservableCollection<WinSettingInfo> printInformations,
            ObservableCollection<WinSettingInfo> pageInformations,
            ObservableCollection<WinSettingInfo> colorInformations)
        {
            LockAR();

            try
            {
                // Same as the history version, but appends to the favourites detail list.
                PrintHistoryDetail data = new PrintHistoryDetail(
                    name, printInformations, pageInformations, colorInformations);
                
                _dataModel.PrintHistoryData.FavoriteDetailDataList.Add(data);
            }
            catch (Exception)
            {
            }
            finally
            {
                UnlockAR();
            }
        }
        #endregion  // 印刷履歴・よく使う印刷のコールバック

        #region ロールメディアオプションウィンドウのコールバック


        /// <summary>
        /// ロールメディアオプションの更新メソッド
        /// </summary>
        /// <param name="rollPaperWidthList"></param>
        /// <param name="currentRollPaperWidth"></param>
        /// <param name="autoCutoList"></param>
        /// <param name="currentAutoCut"></param>
        /// <param name="isNoSpacesTopBottom"></param>
        public void CallbackRollPaperOptionDataUpdate(
            List<WinCIPEIDItem> rollPaperWidthList,
            WinCIPEIDItem currentRollPaperWidth,
            List<WinCIPEIDItem> autoCutoList,
            WinCIPEIDItem currentAutoCut,
            bool isNoSpacesTopBottom)
        {
            LockAR();
            
            try
            {
                // The lists and current items are stored as received. Exceptions from the setters
                // are caught and discarded.
                _dataModel.RollPaperOptionData.RollPaperWidthList
                    = rollPaperWidthList;
                _dataModel.RollPaperOptionData.CurrentRollPaperWidth
                    = currentRollPaperWidth;
                _dataModel.RollPaperOptionData.AutoCutList
                    = autoCutoList;
                _dataModel.RollPaperOptionData.CurrentAutoCut
                    = currentAutoCut;
                _dataModel.RollPaperOptionData.CurrentNoSpacesTopBottom
                    = isNoSpacesTopBottom;
            }
            catch (Exception)
            {
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// ロールメディアオプションの初期化メソッド
        /// </summary>
        /// <param name="currentRollPaperWidth"></param>
        /// <param name="currentAutoCut"></param>
        /// <param name="isNoSpacesTopBottom"></param>
        public void CallbackRollPaperOptionToDefault(
            WinCIPEIDItem currentRollPaperWidth,
            WinCIPEIDItem currentAutoCut,
            bool isNoSpacesTopBottom)
        {
            LockAR();
            
            try
            {
                // Resets only the current values and leaves the width and auto-cut lists as they
                // are.
                _dataModel.RollPaperOptionData.CurrentRollPaperWidth
                    = currentRollPaperWidth;
                _dataModel.RollPaperOptionData.CurrentAutoCut
                    = currentAutoCut;
                _dataModel.RollPaperOptionData.CurrentNoSpacesTopBottom
                    = isNoSpacesTopBottom;
            }
            catch (Exception)
            {
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// 印刷可能エリアの座標を返すコールバック
        /// </summary>
        /// <param name="width">印刷可能エリアの幅</param>
        /// <param name="height">印刷可能エリアの高さ</param>
        /// <param name="startX">印刷可能エリアの開始X座標</param>
        /// <param name="startY">印刷可能エリアの開始Y座標</param>
        public void CallBackMainWindowRollPaperPrintArea(int width, int height, int startX, int startY)
        {
            LockAR();
            try
            {
                // デバイス単位 -> wpf単位へ変換
                var previewContext = _dataModel.MainWindowSetting.MainWindowPreviewAreaContext;
                // Width, height and start point arrive in device pixels and are converted to WPF
                // units.
                var printAreaSize = PixelScaleUtility.Current.DeviceToWpf(new Rect(0, 0, width, height));
                var printAreaStart = PixelScaleUtility.Current.DeviceToWpf(new Point(startX, startY));
                // Each size is assigned only when it differs, so unchanged values cause no
                // property set.
                if (previewContext.PrintAreaWidth != printAreaSize.Width) previewContext.PrintAreaWidth = printAreaSize.Width;
                if (previewContext.PrintAreaHeight != printAreaSize.Height) previewContext.PrintAreaHeight = printAreaSize.Height;
                var point = previewContext.PrintAreaStartPoint;
                // The start point is stored as a Thickness that uses only Left and Top; Right and
                // Bottom are 0.
                if ((point.Left != printAreaStart.X) || (_dataModel.MainWindowSetting.MainWindowPreviewAreaContext.PrintAreaStartPoint.Top != printAreaStart.Y)){
                    previewContext.PrintAreaStartPoint = new Thickness(printAreaStart.X, printAreaStart.Y, 0, 0);
                }
            }
            finally
            {
                UnlockAR();
            }

        }

        #endregion  // ロールメディアオプションウィンドウのコールバック

#region 共通補助メソッド

        /// <summary>
        /// 文字列が一致するアイテムを抽出、1つが該当すればそのアイテムを返す
        /// </summary>
        /// <param name="list">IDStringリスト</param>
        /// <param name="selectedItemString">文字列</param>
        /// <returns>一致したアイテム</returns>
        private WinIDStringItem FindSelectedItemByString(
            IEnumerable<WinIDStringItem> list,
            string selectedItemString)
        {
            // Filters the list by string. SingleOrDefault gives null when nothing matches and
            // throws InvalidOperationException when more than one item matches.
            var queryList =
                        from item in list
                        where item.GetString() == selectedItemString
                        select item;
            return queryList.SingleOrDefault();
        }

        /// <summary>
        /// IDが一致するアイテムを抽出、1つが該当すればそのアイテムを返す
        /// </summary>
        /// <param name="list">IDStringリスト</param>
        /// <param name="selectedItemID">ID</param>
        /// <returns>一致したアイテム</returns>
        private WinIDStringItem FindSelectedItemByID(
            IEnumerable<WinIDStringItem> list,
            int selectedItemID)
        {
            // Same single-or-null rule, applied here to the ID. An empty list gives null.
            var queryList =
                        from item in list
                        where item.GetID() == selectedItemID
                        select item;
            return queryList.SingleOrDefault();
        }

        /// <summary>
        /// IDが一致するアイテムを抽出、1つが該当すればそのアイテムを返す
        /// </summary>
        /// <param name="list">ID文字列リスト</param>
        /// <param name="selectedItemID">ID</param>
        /// <returns>一致したアイテム</returns>
        private WinCIPEIDItem FindSelectedItemByID(
            IEnumerable<WinCIPEIDItem> list,
            int selectedItemID)
        {
            // WinCIPEIDItem overload with the same single-or-null rule.
            var queryList =
                        from item in list
                        where item.GetID() == selectedItemID
                        select item;
            return queryList.SingleOrDefault();
        }

#endregion  // 共通補助メソッド

        #region 指定品質印刷

        /// <summary>
        /// 指定品質印刷可能リスト更新
        /// </summary>
        /// <param name="inAvailableQualityList">印刷品質のリスト</param>
        public void CallbackCustomQualityWindowAvailableQualityUpdate(List<int> inAvailableQualityList) {
            LockAR();
            // Clears every enabled flag first, then enables one flag per listed value: 4 maps to
            // PrintQuality1Enabled through to 8 for PrintQuality5Enabled. Other values are ignored
            // and duplicates change nothing. For example, [4, 6] enables flags 1 and 3 only.
            _dataModel.MainPrintSetting.ResetPrintQuality();
            foreach (var availableQuality in inAvailableQualityList) {
                switch (availableQuality) {
                    case 4:
                        _dataModel.MainPrintSetting.PrintQuality1Enabled = true;
                        break;
                    case 5:
                        _dataModel.MainPrintSetting.PrintQuality2Enabled = true;
                        break;
                    case 6:
                        _dataModel.MainPrintSetting.PrintQuality3Enabled = true;
                        break;
                    case 7:
                        _dataModel.MainPrintSetting.PrintQuality4Enabled = true;
                        break;
                    case 8:
                        _dataModel.MainPrintSetting.PrintQuality5Enabled = true;
                        break;
                }
            }
            UnlockAR();
        }

        /// <summary>
        /// 指定品質印刷 品質切り替えコールバック
        /// </summary>
        /// <param name="inQualityValue">選択中の印刷品質</param>
        public void CallbackCustomQualityWindowQualityUpdate(int inQualityValue) {
            LockAR();
            _dataModel.MainPrintSetting.CurrentPrintQualityForDialog = inQualityValue;
            UnlockAR();
        }

        /// <summary>
        /// 指定品質印刷 品質テキストコールバック
        /// </summary>
        /// <param name="inQualityText">印刷品質の説明文</param>
        public void CallbackCustomQualityWindowQualityTextUpdate(string inQualityText) {
            LockAR();
            _dataModel.MainPrintSetting.CurrentPrintQualityTextForDialog = inQualityText;
            UnlockAR();
        }
        #endregion

        #region simple dialog

        /// <summary>
        /// 簡易ダイアログの表示要求
        /// </summary>
        /// <param name="dlgType">ダイアログの種類</param>
        /// <param name="argument">ダイアログに表示する文字列やダイアログの引数</param>
        /// <param name="outdata">結果を out として返すための引数</param>
        /// <returns></returns>
        public CS_SIMPLEDLG_RETURNCODE CallbackSimpleDlgRequest(
            CS_SIMPLEDLGTYPE dlgType, object argument, object outdata)
        {
            // Starts as INVALID, which is what any dialog type without a case returns.
            CS_SIMPLEDLG_RETURNCODE ret = CS_SIMPLEDLG_RETURNCODE.UNKNOWN;

            switch (dlgType) {
                case CS_SIMPLEDLGTYPE.ASK_PRINT:
                    {
                        // For ASKPRINT, argument is an object[] holding the dictionary, isHlf,
                        // isGdi and the XPS printer name, in that order. outdata is an object[]
                        // that receives the skip flag at index 0.
                        object[] args = (object[])argument;
                        object[] data = (object[])outdata;
                        // A wrong type at index 0 becomes null through as, while a wrong type at
                        // index 1, 2 or 3 throws InvalidCastException.
                        Dictionary<int, string> printDictionary = args[0] as Dictionary<int, string>;
                        bool isHlf = (bool)args[1];
                        bool isGdi = (bool)args[2];
                        string xpsPrinterName = (string)args[3];
                        bool isSkipAskDialog;
                        ret = this.ShowAskPrintDialog(printDictionary, isHlf, isGdi, xpsPrinterName, out isSkipAskDialog);
                        data[0] = isSkipAskDialog;
                    }
                    break;
                case CS_SIMPLEDLGTYPE.ASK_GUIDEPAGE:
                    {
                        // outdata must be an object[]. The skip check state is written to index 0
                        // whatever the dialog result is.
                        object[] data = (object[])outdata;
                        bool isSkipAskDialog;
                        ret = this.ShowAskGuidePageDialog(out isSkipAskDialog);
                        data[0] = isSkipAskDialog;
                    }
                    break;
                // outdata is a StringBuilder that receives the chosen path.
                case CS_SIMPLEDLGTYPE.ICC_OPENPANEL:
                    ret = this.ShowFileSelectDialog(dlgType, argument, outdata);
                    break;

                #region 同じパターンのダイアログ（フォーマットなし）
                // These types show a fixed message with no format arguments.
                case CS_SIMPLEDLGTYPE.MESSAGE_E2EPLAIN:
                case CS_SIMPLEDLGTYPE.MESSAGE_BLACKBACKPLAIN:
                case CS_SIMPLEDLGTYPE.MESSAGE_OVERPRINTABLE:
                case CS_SIMPLEDLGTYPE.MESSAGE_MARGINALERT:
                case CS_SIMPLEDLGTYPE.MESSAGE_FORCELAYOUTCHANGE_OKCANCEL:
                case CS_SIMPLEDLGTYPE.MESSAGE_INVALID_ROLLPAPER_SETTING:
                case CS_SIMPLEDLGTYPE.MESSAGE_HEADERTEXTCOUNTOVER:
                case CS_SIMPLEDLGTYPE.MESSAGE_FOOTERTEXTCOUNTOVER:
                case CS_SIMPLEDLGTYPE.MESSAGE_COPYRIGHTTEXTCOUNTOVER:
                case CS_SIMPLEDLGTYPE.MESSAGE_COLORMODECHANGE:
                case CS_SIMPLEDLGTYPE.MESSAGE_FORCELAYOUTCHANGE:
                case CS_SIMPLEDLGTYPE.MESSAGE_PRINT_MEMORY:
                case CS_SIMPLEDLGTYPE.MESSAGE_PATTERNPRINT_INVALIDMEDIA:
                case CS_SIMPLEDLGTYPE.MESSAGE_PRINTERDELETED_FAVORITES:
                case CS_SIMPLEDLGTYPE.MESSAGE_EXCEED_PAPERSIZELIMIT_HLF:
                case CS_SIMPLEDLGTYPE.MESSAGE_CANNOT_SELECT_PAPERSIZE:
                    ret = this.ShowAlertDialog(dlgType, new object[] { });
                    break;
                #endregion
                #region 同じパターンのダイアログ（フォーマットの引数が1つ）
                // argument fills a single placeholder in the message.
                case CS_SIMPLEDLGTYPE.MESSAGE_PRINTERDELETED:
                case CS_SIMPLEDLGTYPE.MESSAGE_PRINTERDELETED_PRINTERSELECT:
                    ret = this.ShowAlertDialog(dlgType, new object[] { argument });
                    break;
                #endregion

                #region 同じパターンのダイアログ（フォーマットの引数が2つ）
                // The same argument is passed twice, so it fills placeholders 0 and 1.
                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLG_WARNING_CANNOT_CRP:
                    ret = this.ShowAlertDialog(dlgType, new object[] { argument, argument });
                    break;
                #endregion
                // Roll-paper width input reads its list and preselected ID from argument and
                // writes the chosen ID into outdata.
                case CS_SIMPLEDLGTYPE.ASK_ROLLPAPERWIDTH:
                    ret = this.ShowAskRollPaperWidthDialog(dlgType, argument, outdata);
                    break;
                // The favourites dialog opens as a sub window and the result is OK without waiting
                // for it to close.
                case CS_SIMPLEDLGTYPE.FAVORITE:
                    ret = this.ShowFavoriteInfoDialog(argument);
                    break;
                case CS_SIMPLEDLGTYPE.OPEN_TEXTSETTINGS:
                    ret = this.ShowTextSettingDialog(argument);
                    break;
                // argument is the warning text as a string; outdata is an object[] that receives
                // the skip flag.
                case CS_SIMPLEDLGTYPE.MESSAGE_IMAGESIZEWARNING:
                    {
                        object[] data = (object[])outdata;
                        string warningMessage = (string)argument;
                        bool isSkipAskDialog;
                        ret = this.ShowImageSizeWarningDialog(warningMessage, out isSkipAskDialog);
                        data[0] = isSkipAskDialog;
                    }
                    break;
            }
            return ret;
        }
        #region ProtoTypeからのコードを配置
        /// <summary>
        /// ロール紙幅入力ダイアログ表示
        /// </summary>
        /// <param name="dlgType">ダイアログの種類</param>
        /// <param name="argument">ダイアログの引数</param>
        /// <param name="outdata">結果を out として返すための引数</param>
        /// <returns>ダイアログの結果</returns>
        private CS_SIMPLEDLG_RETURNCODE ShowAskRollPaperWidthDialog
                (CS_SIMPLEDLGTYPE dlgType, object argument, object outdata)
        {
            // ret starts as false; only a ShowDialog result of true leads to OK.
            Nullable<bool> ret = false;
            object[] data;
            {
                // argument is an object[] with the width list at 0 and the preselected ID at 1.
                // outdata is an object[] that receives the chosen ID at 0.
                object[] args = (object[])argument;
                data = (object[])outdata;
                var window = new View.Windows.AskRollPaperWidthDialogWindow();
                // The view-model is disposed when the using block ends, after the selection has
                // been read from the window.
                using (var viewModel = new ViewModel.Windows.AskRollPaperWidthDialogWindowViewModel()) {
                    // データセット
                    List<WinCIPEIDItem> list = args[0] as List<WinCIPEIDItem>;

                    // Without a list the window gets no DataContext and opens empty.
                    if (list != null) {
                        viewModel.RollPaperWidthList =
                            new ObservableCollection<WinCIPEIDItem>(list);

                        // Preselects the item whose ID equals args[1], which must be a boxed int
                        // for the unboxing in the lambda. If nothing matches, the first item is
                        // used, or null when the list is empty.
                        var selectedItem = list.Find(item => item.GetID() == (int)args[1]);
                        if (selectedItem != null) {
                            viewModel.CurrentRollPaperWidth = selectedItem;
                        }
                        else {
                            viewModel.CurrentRollPaperWidth =
                                viewModel.RollPaperWidthList.Count > 0 ?
                                viewModel.RollPaperWidthList[0] : null;
                        }

                        window.DataContext = viewModel;
                    }

                    // サブウィンドウの場合にオーナーを含める
                    if (_mainWindow != null) {
                        window.Owner = _mainWindow.GetActiveWindow();
                    }
                    ret = window.ShowDialog();
                    // data[0] is written only when the dialog is confirmed with a selection;
                    // otherwise it keeps what the caller put there. A confirmed dialog with no
                    // selection still returns OK.
                    if (ret == true && window.cmbxRollPaperWidth.SelectedItem != null) {
                        data[0] = (window.cmbxRollPaperWidth.SelectedItem as WinCIPEIDItem).GetID();
                    }         
                }
            }
            if (ret != true) {
                return CS_SIMPLEDLG_RETURNCODE.CANCEL;
            }
            return CS_SIMPLEDLG_RETURNCODE.YES;
        }

        /// <summary>
        /// 印刷実行確認ダイアログ表示
        /// </summary>
        /// <param name="printDictionary">印刷情報ディクショナリ</param>
        /// <param name="isHlf">半丁付け印刷か</param>
        /// <param name="isGdi">GDI印刷か</param>
        /// <param name="xpsPrinterName">XPSプリンタ名</param>
        /// <param name="isSkipAskDialog">ダイアログ表示をスキップする状態をセットされる</param>
        /// <returns></returns>
        private CS_SIMPLEDLG_RETURNCODE ShowAskPrintDialog(
            Dictionary<int, string> printDictionary,
            bool isHlf,
            bool isGdi,
            string xpsPrinterName,
            out bool isSkipAskDialog)
        {
            var window = new View.Windows.AskPrintDialogWindow();
            // The print info and flags are handed to the window before it is shown. Its owner is
            // the main window's active window, so it stays above that window.
            window.SetPrintInfoDictionary(printDictionary, isHlf, isGdi, xpsPrinterName);
            if (_mainWindow != null)
            {
                window.Owner = _mainWindow.GetActiveWindow();
            }
            Nullable<bool> ret = window.ShowDialog();
            // The skip check box is read after the dialog closes, whether it was confirmed or
            // cancelled. An indeterminate state counts as false.
            isSkipAskDialog = window.checkBox1.IsChecked ?? false;
            if (ret != true)
            {
                return CS_SIMPLEDLG_RETURNCODE.CANCEL;
            }
            return CS_SIMPLEDLG_RETURNCODE.YES;
        }

        /// <summary>
        /// ガイドページ案内ダイアログ表示
        /// </summary>
        /// <param name="isSkipAskDialog">ダイアログ表示をスキップする状態をセットされる</param>
        /// <returns></returns>
        private CS_SIMPLEDLG_RETURNCODE ShowAskGuidePageDialog(
            out bool isSkipAskDialog)
        {
            var window = new View.Windows.AskGuidePageNavigationDialogWindow();
            if (_mainWindow != null)
            {
                window.Owner = _mainWindow.GetActiveWindow();
                // The main window's progress dialog is shown before the guide dialog opens.
                _mainWindow.ShowProgressDialog();
            }
            
            Nullable<bool> ret = window.ShowDialog();
            isSkipAskDialog = window.checkBox1.IsChecked ?? false;
            if (ret != true)
            {
                return CS_SIMPLEDLG_RETURNCODE.CANCEL;
            }
            return CS_SIMPLEDLG_RETURNCODE.YES;
        }


        /// <summary>
        /// 画像サイズ警告ダイアログ表示
        /// </summary>
        /// <param name="warningMessage">警告文章</param>
        /// <param name="isSkipAskDialog">ダイアログ表示をスキップする状態をセットされる</param>
        /// <returns></returns>
        private CS_SIMPLEDLG_RETURNCODE ShowImageSizeWarningDialog(
            string warningMessage,
            out bool isSkipAskDialog)
        {
            var window = new View.Windows.ImageSizeWarningDialogWindow();
            if (_mainWindow != null)
            {
                window.Owner = _mainWindow.GetActiveWindow();
            }
            // The warning text is set before the modal dialog is shown.
            window.SetWarningMessage(warningMessage);

            Nullable<bool> ret = window.ShowDialog();
            isSkipAskDialog = window.checkBox1.IsChecked ?? false;
            if (ret != true)
            {
                return CS_SIMPLEDLG_RETURNCODE.CANCEL;
            }
            return CS_SIMPLEDLG_RETURNCODE.YES;
        }

        /// <summary>
        /// 単純なアラートダイアログを表示する
        /// </summary>
        /// <param name="dlgType">表示するダイアログの種類を示す列挙型</param>
        private CS_SIMPLEDLG_RETURNCODE ShowAlertDialog(CS_SIMPLEDLGTYPE dlgType, params object[] args)
        {
            // Defaults are an empty message, the OK button and the Exclamation icon; each case
            // overrides only what it needs.
            String message = "";
            String caption = _stringManager.GetString("IDS_MAIN_APPNAME");
            MessageBoxButton button = MessageBoxButton.OK;
            MessageBoxImage image = MessageBoxImage.Exclamation;

            switch (dlgType)
            {
                case CS_SIMPLEDLGTYPE.MESSAGE_E2EPLAIN:
                    message
                                = _stringManager.GetString("IDS_MESSAGE_WARNING_PRINT_BORDERLESS");
                    button = MessageBoxButton.OKCancel;
                    break;
                case CS_SIMPLEDLGTYPE.MESSAGE_BLACKBACKPLAIN:
                    message
                                = _stringManager.GetString("IDS_MESSAGE_WARNING_PRINT_BACKGROUND_BLACK");
                    button = MessageBoxButton.OKCancel;
                    break;
                // CONFIRM_CHANGE_MEDIA offers Yes, No and Cancel, while the roll-media alert shows
                // the same message with OK and Cancel.
                case CS_SIMPLEDLGTYPE.MESSAGE_FORCELAYOUTCHANGE_OKCANCEL:
                    message
                                = _stringManager.GetString("IDS_MESSAGE_QUESTION_CHANGE_MEDIA");
                    button = MessageBoxButton.YesNoCancel;
                    break;
                case CS_SIMPLEDLGTYPE.MESSAGE_INVALID_ROLLPAPER_SETTING:
                    message = _stringManager.GetString("IDS_MESSAGE_QUESTION_CHANGE_MEDIA");
                    button = MessageBoxButton.OKCancel;
                    break;
                case CS_SIMPLEDLGTYPE.MESSAGE_OVERPRINTABLE:
                    message
                                = _stringManager.GetString("IDS_MESSAGE_WARNING_PRINT_PORTIONS");
                    button = MessageBoxButton.OKCancel;
                    break;
                case CS_SIMPLEDLGTYPE.MESSAGE_MARGINALERT:
                    {
                        String message1
                                    = _stringManager.GetString("IDS_MESSAGE_WARNING_PRINT_MARGIN_1");
                        String message2
                                    = _stringManager.GetString("IDS_MESSAGE_WARNING_PRINT_MARGIN_2");
                        // The two resource lines are joined with a newline.
                        message = message1 + System.Environment.NewLine + message2;
                    }
                    button = MessageBoxButton.OKCancel;
                    break;
                case CS_SIMPLEDLGTYPE.MESSAGE_HEADERTEXTCOUNTOVER:
                    message
                                = _stringManager.GetString("IDS_MESSAGE_ERR_PRINT_HEADER_LIMIT_COUNT");
                    break;
                case CS_SIMPLEDLGTYPE.MESSAGE_FOOTERTEXTCOUNTOVER:
                    message
                                = _stringManager.GetString("IDS_MESSAGE_ERR_PRINT_FOOTER_LIMIT_COUNT");
                    break;
                case CS_SIMPLEDLGTYPE.MESSAGE_COPYRIGHTTEXTCOUNTOVER:
                    message
                                = _stringManager.GetString("IDS_MESSAGE_ERR_LIMITS_CHARACTER");
                    break;
                case CS_SIMPLEDLGTYPE.MESSAGE_COLORMODECHANGE:
                    message
                                = _stringManager.GetString("IDS_MESSAGE_ERR_PRINT_COLORMODE");
                    break;
                case CS_SIMPLEDLGTYPE.MESSAGE_FORCELAYOUTCHANGE:
                    message
                                = _stringManager.GetString("IDS_MESSAGE_WARNING_TEMPLATE_NOT_SETTING");
                    button = MessageBoxButton.YesNo;
                    break;
                case CS_SIMPLEDLGTYPE.MESSAGE_PRINT_MEMORY:
                    message
                                = _stringManager.GetString("IDS_MESSAGE_ERR_PRINT_MEMORY");
                    break;
                case CS_SIMPLEDLGTYPE.MESSAGE_PATTERNPRINT_INVALIDMEDIA:
                    message
                                = _stringManager.GetString("IDS_MESSAGE_ERR_CANNOT_PATTERNPRINT_MEDIATYPE");
                    break;
                case CS_SIMPLEDLGTYPE.MESSAGE_PRINTERDELETED_FAVORITES:
                    message
                                = _stringManager.GetString("IDS_MESSAGE_WARNING_FAVORITES_DELETED_PRINTER");
                    break;
                case CS_SIMPLEDLGTYPE.MESSAGE_EXCEED_PAPERSIZELIMIT_HLF:
                    message
                                = _stringManager.GetString("IDS_MESSAGE_ERR_DISABLED_FUNCTION");
                    break;
                case CS_SIMPLEDLGTYPE.MESSAGE_PRINTERDELETED:
                    // args is the params array, so its elements fill the format placeholders in
                    // order.
                    message
                        = String.Format(_stringManager.GetString("IDS_MESSAGE_ERR_PRINT_DELETED_PRINTER"), args);
                    image = MessageBoxImage.Error;
                    break;
                case CS_SIMPLEDLGTYPE.MESSAGE_PRINTERDELETED_PRINTERSELECT:
                    message
                        = String.Format(_stringManager.GetString("IDS_MESSAGE_ERR_SETTINGS_DELETED_PRINTER"), args);
                    image = MessageBoxImage.Error;
                    break;
                // img#023
                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLG_WARNING_CANNOT_CRP: // CRPボタンが出来ない時の警告（警告でユーザー確認を挟む）
                    message
                        = String.Format(_stringManager.GetString("IDS_MESSAGE_WARNING_CANNOT_CRP"), args);
                    break;
                case CS_SIMPLEDLGTYPE.MESSAGE_CANNOT_SELECT_PAPERSIZE: // 用紙サイズ情報が無い場合に よく使う印刷登録が行えないことを通知
                    message
                                = String.Format(_stringManager.GetString("IDS_MESSAGE_WARNING_CANNOT_SELECT_PAPERSIZE"), args);
                    break;
                default:
                    break;
            }

            // The owner is the main window's active window, or null when there is no main window,
            // in which case the box has no owner.
            Window activeWindow = null;
            if (_mainWindow != null)
            {
                activeWindow = _mainWindow.GetActiveWindow();
            }
            MessageBoxResult ret
                = System.Windows.MessageBox.Show(activeWindow, message, caption, button, image);
            // Yes is reported as OK, so callers cannot tell Yes from OK. No and Cancel map to NO
            // and CANCEL, and any other result gives INVALID.
            switch (ret)
            {
                case MessageBoxResult.Cancel:
                    return CS_SIMPLEDLG_RETURNCODE.CANCEL;
                case MessageBoxResult.No:
                    return CS_SIMPLEDLG_RETURNCODE.NO;
                case MessageBoxResult.OK:
                    return CS_SIMPLEDLG_RETURNCODE.YES;
                case MessageBoxResult.Yes:
                    return CS_SIMPLEDLG_RETURNCODE.YES;
                default:
                    return CS_SIMPLEDLG_RETURNCODE.UNKNOWN;
            }
        }

        /// <summary>
        /// 文字設定を編集するダイアログを表示する
        /// </summary>
        /// <param name="inArgument">ダイアログの引数</param>
        /// <returns>ダイアログの結果</returns>
        private CS_SIMPLEDLG_RETURNCODE ShowTextSettingDialog(object inArgument)
        {
            if (_mainWindow != null)
            {
                // Opens the text-setting window on its Header tab (the window reads TabType) and
                // reports OK at once; the editing takes place in that window.
                Dictionary<string, object> args = new Dictionary<string, object>();
                args.Add("TabType", QUADAVAN.View.Windows.TextSettingWindow.TabHeader.Header);
                _mainWindow.OpenSubWindow(CS_WINDOWTYPE.TEXTSETTINGS, args);
            }
            return CS_SIMPLEDLG_RETURNCODE.YES;
        }
        /// <summary>
        /// ファイルを選択するダイアログを表示する
        /// </summary>
        /// <param name="dlgType">表示するダイアログの種類を示す列挙型</param>
        /// <param name="argument">ダイアログの引数</param>
        /// <param name="outdata">結果を out として返すための引数</param>
        private CS_SIMPLEDLG_RETURNCODE ShowFileSelectDialog(
            CS_SIMPLEDLGTYPE dlgType, object argument, object outdata)
        {
            //ダイアログ作成
            OpenFileDialog currentDialog = new OpenFileDialog();
                        
            // Builds a two-entry filter, ICC profiles first and all files second. Each entry is
            // display text from a resource template, then a pipe, then the pattern.
            String templeteIccProfile
                = QUADAVAN.Utility.ResourceStringManager.GetStringManager().GetString("IDS_OPEN_ICCPROFILE");
            String templeteAnyProfile
                = QUADAVAN.Utility.ResourceStringManager.GetStringManager().GetString("IDS_OPEN_ANYFILE");

            String iccExtension
                = String.Format(templeteIccProfile, "*.icc;*.icm") + "|*.icc;*.icm";
            String anyExtension
                = String.Format(templeteAnyProfile, "*.*") + "|*.*";

            currentDialog.Filter = iccExtension + "|" + anyExtension;

            String defaultDiretory = ""; //デフォルトフォルダ

            // A non-empty string argument is treated as a file path, and its folder is used as the
            // starting folder.
            if (argument is String && ((String)argument).Length > 0)
            {
                defaultDiretory = Path.GetDirectoryName(argument as String);
            }

            // When that folder does not exist, or no path was given, the system colour directory
            // from NativeMethods is used instead.
            if (!Directory.Exists(defaultDiretory))
            {
                // リクエストがない場合はデフォルトフォルダを取得
                currentDialog.InitialDirectory
                    = NativeMethods.Win32GetColorDirectory();
            }
            else
            {
                currentDialog.InitialDirectory = defaultDiretory;
            }
            


            //ダイアログの表示
            Window activeWindow = null;
            if(_mainWindow != null) {
                activeWindow = _mainWindow.GetActiveWindow();
            }

            // Shown modally over the active window. Any result other than true returns CANCEL and
            // leaves outdata untouched.
            Nullable<bool> result = currentDialog.ShowDialog(activeWindow);
            
            if (result != true) { return CS_SIMPLEDLG_RETURNCODE.CANCEL; }
            // outdata must be a StringBuilder. The full path is appended, so any text already in
            // the builder stays in front of it.
            String cFileName = currentDialog.FileName;

            ((StringBuilder)outdata).Append(cFileName);

            return CS_SIMPLEDLG_RETURNCODE.YES;
        }

        /// <summary>
        /// よく使う印刷情報ダイアログ表示
        /// </summary>
        /// <param name="inArgument">ダイアログの引数</param>
        /// <returns>ダイアログの結果</returns>
        private CS_SIMPLEDLG_RETURNCODE ShowFavoriteInfoDialog(object inArgument)
        {
            // Wraps the argument under the key InfoDict for the favourites window, then reports OK
            // without waiting for a result.
            Dictionary<string, object> args = new Dictionary<string, object>();
            args.Add("InfoDict", inArgument);
            if (_mainWindow != null)
            {
                _mainWindow.OpenSubWindow(CS_WINDOWTYPE.FAVORITES, args);
            }
            return CS_SIMPLEDLG_RETURNCODE.YES;
        }


        #endregion

#endregion

#endregion // CS_COMMON_INTERFACEからの移行

#endregion // メインロジックからの呼び出し

        /// <summary>
        /// IWinCallbackReceiver インターフェース実装
        /// </summary>
        #region IWinCallbackReceiver methods
        void IWinCallbackReceiver.SetWindowRect(ValueType inWindowRect, CS_WINDOWSTATE inWindowState,
                        CS_WINDOWTYPE inWindowType)
        {
            // These explicit interface members forward to the public methods of the same name; all
            // of them take or return geometry boxed as ValueType.
            SetWindowRect(inWindowRect, inWindowState, inWindowType);
        }

        ValueType IWinCallbackReceiver.GetPreviewAreaSizeWithWindowType(CS_WINDOWTYPE inWindowType)
        {
            return GetPreviewAreaSizeWithWindowType(inWindowType);
        }

        ValueType IWinCallbackReceiver.GetPreviewAreaFullSizeWithWindowType(CS_WINDOWTYPE inWindowType)
        {
            return GetPreviewAreaFullSizeWithWindowType(inWindowType);
        }

        void IWinCallbackReceiver.CallbackMainWindowPreviewSelectedSlotUpdate(CS_PREVIEWOBJTYPE inSlotType, UInt32 inSlotID, ValueType inSlotRect)
        {
            CallbackMainWindowPreviewSelectedSlotUpdate(inSlotType, inSlotID, inSlotRect);
        }

        void IWinCallbackReceiver.CallbackMainWindowLayoutMarginUpdate(CS_LAYOUT_MARGIN_TYPE inMarginType, ValueType inMarginThickness)
        {
            CallbackMainWindowLayoutMarginUpdate(inMarginType, inMarginThickness);
        }

        void IWinCallbackReceiver.CallbackMainWindowPreviewGhostPosChanged(ValueType inRect)
        {
            CallbackMainWindowPreviewGhostPosChanged(inRect);
        }

        void IWinCallbackReceiver.CallbackSamplePrintWindowUsingAreaUpdate(ValueType usingRect)
        {
            CallbackSamplePrintWindowUsingAreaUpdate(usingRect);
        }

        void IWinCallbackReceiver.CallbackTrimmingWindowTrimRectUpdate(ValueType trimRect, ValueType imageableRect, CS_TRIM_LINETYPE inLineType, bool needsImageableGuide, bool isTrimOn, Dictionary<CS_SLOTDRAGGINGTYPE, Point> thirdPoint, CS_TRIM_APPENDMODE appendMode)
        {
            CallbackTrimmingWindowTrimRectUpdate(trimRect, imageableRect, inLineType, needsImageableGuide, isTrimOn, thirdPoint, appendMode);
        }
        #endregion

        /// <summary>
        /// IDと文字列が一致するかでWinIDStringItemを比較する
        /// </summary>
        private class IDStringItemComparer : IEqualityComparer<WinIDStringItem>
        {
            public bool Equals(WinIDStringItem item1, WinIDStringItem item2)
            {
                // The same reference, including both being null, counts as equal. Otherwise both
                // items must be non-null with equal ID and equal string.
                if (Object.ReferenceEquals(item1, item2))
                {
                    return true;
                }
                return (item1 != null) && (item2 != null)
                    && (item1.GetID() == item2.GetID())
                    && (item1.GetString() == item2.GetString());
            }

            /// <summary>
            /// Hashes by ID only, which agrees with Equals because equal items always share an ID.
            /// A null item hashes to -1.
            /// </summary>
            public int GetHashCode(WinIDStringItem item)
            {
                if (item != null)
                {
                    return item.GetID();
                }
                return -1;
            }
        }
    }
}
