/*
 * Applies each IWinCallbackReceiver callback to the WPF side. Most callbacks copy their arguments
 * into properties of the shared NWFUIDataContext. Some set properties directly on the preview
 * controls of a window controller, and the rest show message boxes, file pickers or sub-windows
 * and return a CS_SIMPLEDLG_RETURNCODE. A controller is registered through SetMainWindowController
 * or SetPatchModeWindowController, and each setter also takes that window's DataContext as
 * context, so one of them has to run before any callback that reads context or a controller.
 * Wherever a controller is needed, mMainController is used when it is non-null and
 * mPatchModeController otherwise, and most updates are wrapped in a lockAR/unlockAR pair on that
 * controller.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Reflection;
using QUADAVAN.UIData;
using QUADAVAN.UIData.ListItem;
using QUADAVAN.Dialogs;
using QUADAVAN.UserControls;
using QUADAVAN.Util;
using System.Windows.Media.Imaging;
using System.Windows.Media;


namespace QUADAVAN.CallbackReceivers
{
    public partial class CallbackReceiver : IWinCallbackReceiver
    {
        /// <summary>
        /// Main window controller. Each method here that reaches a controller checks this field
        /// first and uses it whenever it is non-null.
        /// </summary>
        EVRAVIKWindowMain mMainController;
        /// <summary>
        /// Patch-mode window controller, used only when mMainController is null.
        /// </summary>
        EVRAVIKWindowPatchMode mPatchModeController;
        /// <summary>
        /// Resolves the IDS_ message keys used by the error and alert dialogs; it is set once in
        /// the constructor.
        /// </summary>
        ResourceStringManager mStringManager;
        /// <summary>
        /// View model that every update writes into. It is taken from the registered controller's
        /// DataContext with an 'as' cast, so it is null when that DataContext is of another type,
        /// and whichever controller setter ran last decides its value.
        /// </summary>
        NWFUIDataContext context;

        public CallbackReceiver()
        {
            // 通知用のリソースセットを先にロード
            Assembly.Load("ZENTEVEL");

            // The manager is fetched after the assembly load above and kept for all message
            // lookups, except in ShowErrorDialog and ShowFileSelectDialog, which call
            // GetStringManager again.
            mStringManager = ResourceStringManager.GetStringManager();
        }

        /// <summary>
        /// Thin wrapper over mStringManager.GetString, so lookups here go through the same manager
        /// that the constructor fetched.
        /// </summary>
        private string GetResourceString(string key)
        {
            return mStringManager.GetString(key);
        }

        /// <summary>
        /// Stores the main controller and replaces context with that window's DataContext. From
        /// then on, lock, preview and dialog calls go to this controller.
        /// </summary>
        public void SetMainWindowController(EVRAVIKWindowMain inController)
        {
            mMainController = inController;
            this.context = mMainController.DataContext as NWFUIDataContext;
        }

        /// <summary>
        /// Stores the patch-mode controller and replaces context with its DataContext.
        /// mMainController is not cleared here, so if both setters have run, the
        /// controller-dependent methods still use the main controller while context comes from this
        /// window.
        /// </summary>
        public void SetPatchModeWindowController(EVRAVIKWindowPatchMode inController)
        {
            mPatchModeController = inController;
            this.context = mPatchModeController.DataContext as NWFUIDataContext;
        }

        /// <summary>
        /// Forwards to LockAR on the main controller, or on the patch-mode controller when no main
        /// controller is set. Callers pair it with unlockAR around their writes to context or to
        /// the preview controls.
        /// </summary>
        private void lockAR()
        {
            if (mMainController != null)
            {
                mMainController.LockAR();
            }
            else
            {
                mPatchModeController.LockAR();
            }
        }

        /// <summary>
        /// Counterpart of lockAR; it picks the controller by the same rule, so both calls of a pair
        /// reach the same window.
        /// </summary>
        private void unlockAR()
        {
            if (mMainController != null)
            {
                mMainController.UnlockAR();
            }
            else
            {
                mPatchModeController.UnlockAR();
            }
        }

        // エラー通知
        public void CallbackError( int inErrorCode, Boolean inNeedsTerminate,
            string inArgument )
        {
            // The message starts empty and the icon starts as Warning. Cases that do not set
            // iconType keep the Warning icon, and codes that reach the default case leave the
            // message empty.
            string message = "";
            MessageBoxImage iconType = MessageBoxImage.Warning;

            // The integer code is cast to CS_ERROR without a range check. A value with no case
            // below falls to default, so only the terminate suffix (if any) is shown.
            switch( (CS_ERROR)inErrorCode )
            {
                // 入力データエラー発生
                case CS_ERROR.CS_ERROR_INPUT_DATA:
                // 出力フォルダエラー
                case CS_ERROR.CS_ERROR_OUTPUT_FOLDER:
                // データ取得エラー
                case CS_ERROR.CS_ERROR_DIBDECODE:
                // 転送エラー
                case CS_ERROR.CS_ERROR_TRANSFER:
                // 写真印刷設定ファイル編集エラー
                case CS_ERROR.CS_ERROR_PHOTO_DATABASE:
            {
                // Input-data, output-folder, decode, transfer and photo-database errors all share
                // one generic message with an Error icon.
                message = mStringManager.GetString( "IDS_MESSAGE_ERR_ERROR_OCCURRED" );
                iconType = MessageBoxImage.Error;
                break;
            }

            // メモリ不足
            case CS_ERROR.CS_ERROR_FULLMEMORY:
            {
                // Memory shortage has its own message and is shown as an Error.
                message = mStringManager.GetString( "IDS_MESSAGE_ERR_MEMORY" );
                iconType = MessageBoxImage.Error;
                break;
            }

            // プリンタエラー
            case CS_ERROR.CS_ERROR_PRINTER:
            // Spooler errors fall through to the printer case and show the same no-printer
            // message.
            case CS_ERROR.CS_ERROR_SPOOLER:
            {
                message = mStringManager.GetString( "IDS_MESSAGE_ERR_NO_PRINTER" );
                iconType = MessageBoxImage.Error;
                break;
            }

            // 削除プリンタエラー
            case CS_ERROR.CS_ERROR_USE_DELETED_PRINTER:
            {
                // Using a deleted printer shows its message but keeps the default Warning icon.
                message = mStringManager.GetString( "IDS_MESSAGE_ERR_PRINT_DELETED_PRINTER" );
                break;
            }

            // 画像指定エラー
            case CS_ERROR.CS_ERROR_IMAGE:
            {
                // Image errors have their own message and are shown as an Error.
                message = mStringManager.GetString( "IDS_MESSAGE_ERR_NO_IMAGE" );
                iconType = MessageBoxImage.Error;
                break;
            }

            // ファイル指定数オーバー
            case CS_ERROR.CS_ERROE_OVER_FILE_COUNT:
            {
                // Too many files has its own message and is shown as an Error.
                message = mStringManager.GetString( "IDS_MESSAGE_ERR_OVER_FILE_COUNT" );
                iconType = MessageBoxImage.Error;
                break;
            }

            // ディスク書き込みエラー
            case CS_ERROR.CS_ERROR_DISK_WRITE:
            {
                // Disk write errors have their own message and are shown as an Error.
                message = mStringManager.GetString( "IDS_MESSAGE_ERR_DISK_WRITE" );
                iconType = MessageBoxImage.Error;
                break;
            }

            // ディスクアクセスエラー
            case CS_ERROR.CS_ERROR_DISK_READ:
            {
                // The disk-read code is shown with the disk-access message.
                message = mStringManager.GetString( "IDS_MESSAGE_ERR_DISK_ACCESS" );
                iconType = MessageBoxImage.Error;
                break;
            }

            // ディスクフルエラー
            case CS_ERROR.CD_ERROR_DISK_FULL:
            {
                // Disk-full errors have their own message and are shown as an Error.
                message = mStringManager.GetString( "IDS_MESSAGE_ERR_DISK_FULL" );
                iconType = MessageBoxImage.Error;
                break;
            }

                // 文字数制限以上エラー (お気に入り設定のみ)
            case CS_ERROR.CS_ERROR_FAVORITES_LIMIT_NAME_NUM:
            {
                // The favorites validation cases from here on keep the Warning icon, because none
                // of them sets iconType.
                message = mStringManager.GetString( "IDS_MESSAGE_WARNING_FAVORITES_LIMIT_NAME_LENGTH" );
                break;
            }

                // お気に入り名不正エラー (お気に入り設定のみ)
            case CS_ERROR.CS_ERROR_FAVORITES_NAME:
            {
                message = mStringManager.GetString( "IDS_MESSAGE_WARNING_FAVORITES_NAME" );
                break;
            }

                // 同名のお気に入りがあるエラー (お気に入り設定のみ)
            case CS_ERROR.CS_ERROR_FAVORITES_NAME_OVERLAP:
            {
                // The same-name message is a format string, and the conflicting name passed in
                // inArgument is put into its placeholder on the next line.
                message = mStringManager.GetString( "IDS_MESSAGE_WARNING_FAVORITES_SAME_NAME" );
                message = String.Format( message, inArgument );
                break;
            }

                // 最大登録数オーバー (お気に入り設定のみ)
            case CS_ERROR.CS_ERROR_FAVORITES_MAX_NUM:
            {
                // Too many registered favorites keeps the Warning icon.
                message = mStringManager.GetString( "IDS_MESSAGE_WARNING_FAVORITES_COUNT" );
                break;
            }

                // デフォルトのお気に入りリセットエラー (テンプレート設定のみ)
            case CS_ERROR.CS_ERROR_TEMPLATE_DEFAULT_RESET:
            {
                // The template default-reset error reuses a favorites message key.
                message = mStringManager.GetString( "IDS_MESSAGE_WARNING_FAVORITES_DEFAULT_NAME" );
                break;
            }

                // 文字数制限以上エラー (保存テンプレートその他)
            case CS_ERROR.CS_ERROR_TEMPLATE_LIMIT_NAME_NUM:
            {
                // Template name-length and name-format errors reuse the favorites message keys, so
                // favorites and templates show the same text for these checks.
                message = mStringManager.GetString( "IDS_MESSAGE_WARNING_FAVORITES_LIMIT_NAME_LENGTH" );
                break;
            }

                // テンプレート名不正エラー (テンプレート設定のみ)
            case CS_ERROR.CS_ERROR_TEMPLATE_NAME:
            {
                message = mStringManager.GetString( "IDS_MESSAGE_WARNING_FAVORITES_NAME" );
                break;
            }

                // 同名のテンプレートがあるエラー (テンプレート設定のみ)
            case CS_ERROR.CS_ERROR_TEMPLATE_NAME_OVERLAP:
            {
                // As in the favorites case, inArgument fills the placeholder of the same-name
                // message.
                message = mStringManager.GetString( "IDS_MESSAGE_WARNING_FAVORITES_SAME_NAME" );
                message = String.Format( message, inArgument );
                break;
            }
                // テンプレート最大登録数オーバー
            case CS_ERROR.CS_ERROR_TEMPLATE_MAX_NUM:
            {
                // Too many templates has its own key, unlike the other template cases.
                message = mStringManager.GetString( "IDS_MESSAGE_WARNING_TEMPLATE_COUNT" );
                break;
            }

                // カスタム用紙は編集不可エラー
            case CS_ERROR.CS_ERROR_EDIT_CUSTOM_SIZE:
            {
                // Editing a custom paper size keeps the Warning icon.
                message = mStringManager.GetString( "IDS_MESSAGE_WARNING_FAVORITES_CUSTOM_NAME" );
                break;
            }

            // プリントメモリ不足
            case CS_ERROR.CS_ERROR_PRINTJOB_MEMORY:
            {
                // Print-job memory shortage has its own message and is shown as an Error.
                message = mStringManager.GetString( "IDS_MESSAGE_ERR_PRINT_MEMORY" );
                iconType = MessageBoxImage.Error;
                break;
            }

            // XPS印刷エラー
            case CS_ERROR.CS_ERROR_XPS_PRINT:
            {
                // XPS print failures have their own message and are shown as an Error.
                message = mStringManager.GetString( "IDS_MESSAGE_ERR_NO_XPS" );
                iconType = MessageBoxImage.Error;
                break;
            }

            // Unlisted codes leave message empty and iconType at Warning.
            default:
            {
                break;
            }
           }

            // A terminating error always gets the Error icon and the exit notice on a new line.
            // For example, code CS_ERROR_FULLMEMORY with inNeedsTerminate true shows the memory
            // message, a line break, then the exit text.
            if( inNeedsTerminate == true )
            {
                iconType = MessageBoxImage.Error;
                message += Environment.NewLine + mStringManager.GetString( "IDS_MESSAGE_ERR_EXIT_PSP" );
            }

            // The dialog is modal, so the window is closed only after the user dismisses it.
            ShowErrorDialog( message, iconType );

            if( inNeedsTerminate == true )
            {
                // CloseWindow ignores its argument and closes whichever controller is registered,
                // so the patch-mode window is closed too when it is the one in use.
                CloseWindow(CS_WINDOWTYPE.CS_WINDOWTYPE_MAINWINDOW);
            }
        }

        /// <summary>
        /// Takes and releases the lock without changing any data; the other AllSettingUpdate
        /// callbacks below do the same.
        /// </summary>
        public void CallbackExSettingsWindowAllSettingUpdate()
        {
            lockAR();
            unlockAR();
        }

        /// <summary>
        /// Each of the extended-settings callbacks that follow writes one ExSettings property while
        /// holding the lock.
        /// </summary>
        public void CallbackExSettingsWindowUseColorAdjustPreviewUpdate(bool useColorAdjustPreview)
        {
            lockAR();
            context.ExSettings.UseColorAdjustPreview = useColorAdjustPreview;
            unlockAR();
        }

        public void CallbackExSettingsWindowUseTrueColorUpdate(bool useTrueColor)
        {
            lockAR();
            context.ExSettings.UseTrueColor = useTrueColor;
            unlockAR();
        }
        public void CallbackExSettingsWindowShowPrintableAreaUpdate(bool showPrintableArea)
        {
            lockAR();
            context.ExSettings.ShowPrintableArea = showPrintableArea;
            unlockAR();
        }

        public void CallbackExSettingsWindowLanguageTypeUpdate(CS_LOCALE inLocale)
        {
            lockAR();
            context.ExSettings.LanguageType = inLocale;
            unlockAR();
        }

        public void CallbackExSettingsWindowApplyProfileToThumbnailUpdate(bool applyProfileToThumbnail)
        {
            lockAR();
            context.ExSettings.ApplyProfileToThumbnail = applyProfileToThumbnail;
            unlockAR();
        }

        /// <summary>
        /// Stores the display matching type under the property for the given application ID. Any
        /// other ID changes nothing, but the lock is still taken and released.
        /// </summary>
        public void CallbackExSettingsWindowUpdateMatchingType(CS_APPID inAppID, CS_DISPLAYMATCHINGTYPE inMatchingType)
        {
            lockAR();

            switch (inAppID)
            {
                case CS_APPID.CS_APPID_DPP:
                    context.ExSettings.MatchingTypeDPP = inMatchingType;
                    break;
                case CS_APPID.CS_APPID_PSCS:
                    context.ExSettings.MatchingTypePSCS = inMatchingType;
                    break;
                case CS_APPID.CS_APPID_PSE:
                    context.ExSettings.MatchingTypePSE = inMatchingType;
                    break;
                case CS_APPID.CS_APPID_PSLR:
                    context.ExSettings.MatchingTypePSLR = inMatchingType;
                    break;
                default:
                    break;
            }

            unlockAR();
        }
        /// <summary>
        /// Same routing by application ID as the matching-type update, here for the custom profile
        /// path. Unknown IDs are ignored.
        /// </summary>
        public void CallbackExSettingsWindowUpdateCustomProfile(CS_APPID inAppID, string inCustomProfilePath)
        {
            lockAR();

            switch (inAppID)
            {
                case CS_APPID.CS_APPID_DPP:
                    context.ExSettings.CustomProfilePathDPP = inCustomProfilePath;
                    break;
                case CS_APPID.CS_APPID_PSCS:
                    context.ExSettings.CustomProfilePathPSCS = inCustomProfilePath;
                    break;
                case CS_APPID.CS_APPID_PSE:
                    context.ExSettings.CustomProfilePathPSE = inCustomProfilePath;
                    break;
                case CS_APPID.CS_APPID_PSLR:
                    context.ExSettings.CustomProfilePathPSLR = inCustomProfilePath;
                    break;
                default:
                    break;
            }

            unlockAR();
        }

        /// <summary>
        /// Publishes a new colour-mode list and picks the entry whose ID equals colorMode.
        /// </summary>
        public void CallbackMainWindowColorModeUpdate(
            ObservableCollection<WinIDStringItem> listData,
            CsColorMatchingID colorMode)
        {
            lockAR();

            WinIDStringItem currentItem = null;

            // The scan does not stop at the first match, so if two items share the ID, the later
            // one becomes current; with no match, CurrentColorMode is set to null.
            foreach( WinIDStringItem item in listData )
            {
                if( item.GetID() == (int)colorMode )
                {
                    currentItem = item;
                }
            }

            // The list is assigned before the current item, so the selection always refers to an
            // entry of the list now in place.
            context.ColorManagementSetting.ColorModeList = listData;
            context.ColorManagementSetting.CurrentColorMode = currentItem;

            unlockAR();
        }

        /// <summary>
        /// Copies one WinColorSetting into several parts of the view model: the correction sliders,
        /// the stored colour setting, the grayscale flag and the colour-management selections.
        /// </summary>
        public void CallbackMainWindowColorSettingUpdate( WinColorSetting colorSetting)
        {
            lockAR();

            // Values are read once from the incoming correction setting. They are used both for
            // the CorrectionSetting view model and to fill the stored colour setting below.
            WinCorrectionSetting correctionSetting = colorSetting.GetCorrectionSetting();
            context.CorrectionSetting.ColorBalanceC = correctionSetting.GetColorC();
            context.CorrectionSetting.ColorBalanceY = correctionSetting.GetColorY();
            context.CorrectionSetting.ColorBalanceM = correctionSetting.GetColorM();
            context.CorrectionSetting.DarkerToneValue = correctionSetting.GetColorCast();
            context.CorrectionSetting.Brightness = correctionSetting.GetBrightness();
            context.CorrectionSetting.Contrast = correctionSetting.GetContrast();
            // The monochrome point is kept as a WPF Point built from the separate X and Y values.
            context.CorrectionSetting.MonochromePoint = new Point((double)correctionSetting.GetMonochromeX(), (double)correctionSetting.GetMonochromeY());

            // context.ColorSetting now holds the incoming object, and each value read above is set
            // again through its GetCorrectionSetting, including the grayscale ID that the sliders
            // above do not carry.
            context.ColorSetting = colorSetting;
            context.ColorSetting.GetCorrectionSetting().SetColorC(correctionSetting.GetColorC());
            context.ColorSetting.GetCorrectionSetting().SetColorY(correctionSetting.GetColorY());
            context.ColorSetting.GetCorrectionSetting().SetColorM(correctionSetting.GetColorM());
            context.ColorSetting.GetCorrectionSetting().SetColorCast(correctionSetting.GetColorCast());
            context.ColorSetting.GetCorrectionSetting().SetBrightness(correctionSetting.GetBrightness());
            context.ColorSetting.GetCorrectionSetting().SetContrast(correctionSetting.GetContrast());
            context.ColorSetting.GetCorrectionSetting().SetMonochromeX(correctionSetting.GetMonochromeX());
            context.ColorSetting.GetCorrectionSetting().SetMonochromeY(correctionSetting.GetMonochromeY());
            context.ColorSetting.GetCorrectionSetting().SetGrayScaleID(correctionSetting.GetGrayScaleID());

            // IsMonochromePhoto follows the colour setting's grayscale flag, and ApplyDarkerTone
            // follows the colour-cast switch of the correction setting.
            context.MainPrintSetting.IsMonochromePhoto = colorSetting.IsGrayScalePrint();
            context.CorrectionSetting.ApplyDarkerTone = correctionSetting.IsUseColorCast();

            CsRenderingIntentID intentID = colorSetting.GetCMSetting().GetRenderingIntent();
            // FindSelectedItemByID returns null when no rendering intent has the ID, and throws
            // when more than one does, because it uses SingleOrDefault.
            context.ColorManagementSetting.CurrentRenderingIntent = FindSelectedItemByID(
                context.ColorManagementSetting.RenderingIntentList, (int)intentID);

            // The Kyuanos ID goes through int so that it can be cast to the CS_KYUANOS_ID enum
            // used by the view model.
            context.ColorManagementSetting.CurrentKyuanosID = 
                (CS_KYUANOS_ID)(int)colorSetting.GetKyuanosSetting().GetKyuanosID();

            // The colour-management module and black-point compensation are read from the same CM
            // setting as the rendering intent.
            context.ColorManagementSetting.CurrentColorCoversionOptionID = 
                colorSetting.GetCMSetting().GetColorManagementModule();
            context.ColorManagementSetting.UseBlackPointCompensation = 
                colorSetting.GetCMSetting().GetBlackPoint();

            // テキストボックスの値をバインディングの値と同期をとります
            var expander = ViewUtility.FindVisualChild<Expander>(
                (mMainController as DependencyObject ?? mPatchModeController),
                "ExpanderCorrection");

            // The expander is searched in the main controller, or in the patch-mode controller
            // when the main one is null. UpdateTarget then pulls the new values into every TextBox
            // under ExpanderCorrection, which is needed for the text boxes to show them.
            ViewUtility.UpdateTarget(ViewUtility.FindChildren<TextBox>(expander),
                TextBox.TextProperty);

            unlockAR();
        }

        /// <summary>
        /// List and current favorite are stored as given, in that order; the current item is not
        /// checked against the list.
        /// </summary>
        public void CallbackMainWindowFavoriteUpdate(
            ObservableCollection<WinFavoriteItem> listData,
            WinFavoriteItem currentIDItem )
        {
            lockAR();

            context.FavoriteSetting.FavoriteList = listData;
            context.FavoriteSetting.CurrentFavorite = currentIDItem;

            unlockAR();
        }

        /// <summary>
        /// Turns the engine's layout list into combo box items with icons, and marks the one whose
        /// layout ID matches currentListItem.
        /// </summary>
        public void CallbackMainWindowLayoutDataUpdate(
            ObservableCollection<WinLayoutDataItem> listData,
            WinLayoutDataItem currentListItem )
        {
            lockAR();

            // idx numbers the new items 0, 1, 2… in listData order, so an item's index is its
            // position in the combo box list.
            int idx = 0;
            LayoutComboBoxItem currentComboBoxItem = null;
            NotifiableCollection<LayoutComboBoxItem> layoutList = new NotifiableCollection<LayoutComboBoxItem>();

            foreach( WinLayoutDataItem item in listData )
            {
                // アイコンイメージのURLをレイアウトタイプから生成

                BitmapSource icon = item.GetIconBitmap();
                // An icon from the engine takes priority. Only when none is supplied is a built-in
                // icon chosen by template type.
                if( icon == null )
                {
                    // Pack URI of the application's LayoutIcon folder; each case below appends one
                    // file name to it.
                    String urlString = @"pack://application:,,,/QUADAVAN;component/Resources/Images/LayoutIcon/";

                    switch( item.GetLayoutTemplateType() )
                    {
                        // ２分割
                        case CS_LAYOUT_TEMPLATE_TYPE.CS_LAYOUT_2_DEVIDED:
                            urlString += @"layout_icon1.png";
                            break;

                        // ４分割
                        case CS_LAYOUT_TEMPLATE_TYPE.CS_LAYOUT_4_DEVIDED:
                            urlString += @"layout_icon2.png";
                            break;

                        // L判印刷
                        case CS_LAYOUT_TEMPLATE_TYPE.CS_LAYOUT_PRINT_L:
                            urlString += @"layout_icon3.png";
                            break;

                        // 2L判印刷
                        case CS_LAYOUT_TEMPLATE_TYPE.CS_LAYOUT_PRINT_2L:
                            urlString += @"layout_icon4.png";
                            break;

                        // 写楽面付けレイアウト
                        case CS_LAYOUT_TEMPLATE_TYPE.CS_LAYOUT_SHARAKU_IMPOSITION:
                            urlString += @"layout_icon5.png";
                            break;

                        // 半裁写楽面付けレイアウト
                        case CS_LAYOUT_TEMPLATE_TYPE.CS_LAYOUT_HALF_SHARAKU:
                            urlString += @"layout_icon6.png";
                            break;

                        // その他写楽面付けレイアウト
                        case CS_LAYOUT_TEMPLATE_TYPE.CS_LAYOUT_OTHER_SHARAKU:
                            urlString += @"layout_icon7.png";
                            break;

                        // Template types without a built-in icon empty the URL, so no image is
                        // created and the item gets a null icon.
                        default:
                            urlString = "";
                            break;
                    }

                    // BitmapImage is created only for a non-empty URL; an empty string would not
                    // form an absolute URI.
                    if( urlString.Length > 0 )
                    {
                        icon = new BitmapImage(new Uri(urlString, UriKind.Absolute));
                    }
                }

                // Each item carries the icon, its position, the display name and the layout type.
                // The layout type is later copied to the preview when this item is current.
                LayoutComboBoxItem newItem = new LayoutComboBoxItem(
                    icon,
                    idx++,
                    item.GetLayoutName(),
                    item.GetLayoutType());
                
                layoutList.Add(newItem);

                // currentListItem must be non-null, since its layout ID is read for every item.
                // The last item with a matching ID becomes current.
                if( item.GetLayoutID() == currentListItem.GetLayoutID() )
                {
                    currentComboBoxItem = newItem;
                }
            }

            // An exception from either setter is only written to the debug output. The method then
            // goes on and still releases the lock.
            try
            {
                context.LayoutSetting.LayoutTemplateList = layoutList;
                context.LayoutSetting.CurrentLayoutTemplate = currentComboBoxItem;
            }
            catch( Exception ex )
            {
                Debug.WriteLine( ex.StackTrace );
            }

            // The preview's layout type changes only when a current item was found, so with no
            // match the preview keeps its previous layout type.
            if( currentComboBoxItem != null )
            {
                context.MainWindowSetting.MainWindowPreviewAreaContext.LayoutType = currentComboBoxItem.LayoutType;
            }

            unlockAR();
        }

        /// <summary>
        /// Copies the page-grid limits and current values from WinLayoutData, plus the image size,
        /// into LayoutSetting.
        /// </summary>
        public void CallbackMainWindowLayoutPageGrid(
            WinLayoutData layoutData,
            Int32 imageWidth,
            Int32 imageHeight)
        {
            lockAR();

            // Upper limits for columns, rows, gaps and cell size come first.
            context.LayoutSetting.MaxPageGridCol = layoutData.GetMaxColumns();
            context.LayoutSetting.MaxPageGridRow = layoutData.GetMaxRows();
            context.LayoutSetting.MaxCellSpancingHorizontal = layoutData.GetMaxHorizonGap();
            context.LayoutSetting.MaxCellSpancingVertical = layoutData.GetMaxVerticalGap();
            context.LayoutSetting.MaxCellWidth = layoutData.GetMaxCellWidth();
            context.LayoutSetting.MaxCellHeight = layoutData.GetMaxCellHeight();

            // Lower limits follow, in the same order as the maxima.
            context.LayoutSetting.MinPageGridCol = layoutData.GetMinColumns();
            context.LayoutSetting.MinPageGridRow = layoutData.GetMinRows();
            context.LayoutSetting.MinCellSpancingHorizontal = layoutData.GetMinHorizonGap();
            context.LayoutSetting.MinCellSpancingVertical = layoutData.GetMinVerticalGap();
            context.LayoutSetting.MinCellWidth = layoutData.GetMinCellWidth();
            context.LayoutSetting.MinCellHeight = layoutData.GetMinCellHeight();

            // The current row and column counts, gaps and cell size come after both limit sets.
            context.LayoutSetting.PageGridRow = layoutData.GetNumOfRow();
            context.LayoutSetting.PageGridCol = layoutData.GetNumOfCol();
            context.LayoutSetting.CellSpancingHorizontal = layoutData.GetHorizontalGap();
            context.LayoutSetting.CellSpancingVertical = layoutData.GetVerticalGap();
            context.LayoutSetting.CellWidth = layoutData.GetCellWidth();
            context.LayoutSetting.CellHeight = layoutData.GetCellHeight();

            // The image size comes from the arguments, not from layoutData.
            context.LayoutSetting.ImageWidth = imageWidth;
            context.LayoutSetting.ImageHeight = imageHeight;

            // テキストボックスの値をバインディングの値と同期をとります
            var expander = ViewUtility.FindVisualChild<Expander>(
                (mMainController as DependencyObject ?? mPatchModeController),
                "ExpanderLayout");

            // Text boxes in two panels of ExpanderLayout are refreshed: IndexOnly1 and
            // BorderedOnly1. A grid value shown elsewhere would need its own refresh.
            var stackPanel1 = ViewUtility.FindVisualChild<StackPanel>(expander, "IndexOnly1");
            ViewUtility.UpdateTarget(ViewUtility.FindChildren<TextBox>(stackPanel1),
                TextBox.TextProperty);
            var stackPanel2 = ViewUtility.FindVisualChild<StackPanel>(expander, "BorderedOnly1");
            ViewUtility.UpdateTarget(ViewUtility.FindChildren<TextBox>(stackPanel2),
                TextBox.TextProperty);

            unlockAR();
        }

        /// <summary>
        /// Routes an image position to the current, minimum or maximum pair. NEAR fills the
        /// minimums and FAR the maximums.
        /// </summary>
        public void CallbackMainWindowLayoutPosition(
            CS_LAYOUT_MARGIN_TYPE inMarginType,
            Int32 inLeftPosition,
            Int32 inTopPosition)
        {
            lockAR();

            // Margin types without a case are ignored, but the lock is still taken and released.
            switch( inMarginType )
            {
                case CS_LAYOUT_MARGIN_TYPE.CS_MARGIN_CURRENT:
                {
                    context.LayoutSetting.ImagePosLeft = inLeftPosition;
                    context.LayoutSetting.ImagePosTop = inTopPosition;
                    break;
                }
                case CS_LAYOUT_MARGIN_TYPE.CS_MARGIN_NEAR:
                {
                    context.LayoutSetting.MinImagePosLeft = inLeftPosition;
                    context.LayoutSetting.MinImagePosTop = inTopPosition;
                    break;
                }
                case CS_LAYOUT_MARGIN_TYPE.CS_MARGIN_FAR:
                {
                    context.LayoutSetting.MaxImagePosLeft = inLeftPosition;
                    context.LayoutSetting.MaxImagePosTop = inTopPosition;
                    break;
                }
            }

            unlockAR();
        }

        /// <summary>
        /// Stores the paper orientation as given.
        /// </summary>
        public void CallbackMainWindowLayoutPaperOrientation( CS_LAYOUT_ORIENTATION inPaperOrientation )
        {
            lockAR();
            context.LayoutSetting.PaperOrientation = inPaperOrientation;
            unlockAR();
        }

        /// <summary>
        /// Chooses the preview's drag cursor for the handle being dragged. For example,
        /// CS_DRAGMOVETYPE_TOPLEFT gives the diagonal SizeNWSE cursor.
        /// </summary>
        public void CallbackMainWindowPreviewDragTypeUpdate( CS_DRAGMOVETYPE inDragType )
        {
            lockAR();

            // Arrow is the fallback, kept for CS_DRAGMOVETYPE_NONE and any type without a case.
            Cursor cursor = Cursors.Arrow;

            switch( inDragType )
            {
                case CS_DRAGMOVETYPE.CS_DRAGMOVETYPE_TOPLEFT:
                    cursor = Cursors.SizeNWSE;
                    break;
                case CS_DRAGMOVETYPE.CS_DRAGMOVETYPE_TOP:
                    cursor = Cursors.SizeNS;
                    break;
                case CS_DRAGMOVETYPE.CS_DRAGMOVETYPE_TOPRIGHT:
                    cursor = Cursors.SizeNESW;
                    break;
                case CS_DRAGMOVETYPE.CS_DRAGMOVETYPE_LEFT:
                    cursor = Cursors.SizeWE;
                    break;
                case CS_DRAGMOVETYPE.CS_DRAGMOVETYPE_MOVE:
                    cursor = Cursors.SizeAll;
                    break;
                case CS_DRAGMOVETYPE.CS_DRAGMOVETYPE_NONE:
                default:
                    break;
            }

            // The cursor goes straight to the controller's ImagePreview rather than through
            // context.
            if( mMainController != null )
            {
                mMainController.UserImageSelect.ImagePreview.DragCursor = cursor;
            }
            else
            {
                mPatchModeController.UserImageSelect.ImagePreview.DragCursor = cursor;
            }

            unlockAR();
        }

        /// <summary>
        /// The guide list is handed to TrimImage as the same list object, without a copy.
        /// </summary>
        public void CallbackMainWindowPreviewGuideLineUpdate( List<WinControlGuide> inGuideList )
        {
            lockAR();

            if( mMainController != null )
            {
                mMainController.UserImageSelect.ImagePreview.InnerPreviewArea.TrimImage.MarginGuide =
                    inGuideList;
            }
            else
            {
                mPatchModeController.UserImageSelect.ImagePreview.InnerPreviewArea.TrimImage.MarginGuide =
                    inGuideList;
            }

            unlockAR();
        }

        /// <summary>
        /// Stores the page animation type on the preview area context.
        /// </summary>
        public void CallbackMainwindowPageAnimationTypeUpdate( CS_ANIMTYPE inAnimType )
        {
            lockAR();
            context.MainWindowSetting.MainWindowPreviewAreaContext.PageAnimationFlag = inAnimType;
            unlockAR();
        }

        /// <summary>
        /// inRect arrives boxed as ValueType and is unboxed to Rect. Any other boxed type throws
        /// InvalidCastException.
        /// </summary>
        public void CallbackMainWindowPreviewGhostPosChanged( ValueType inRect )
        {
            lockAR();

            if( mMainController != null )
            {
                mMainController.UserImageSelect.ImagePreview.InnerPreviewArea.TrimImage.GhostRect =
                    (Rect)inRect;
            }
            else
            {
                mPatchModeController.UserImageSelect.ImagePreview.InnerPreviewArea.TrimImage.GhostRect =
                    (Rect)inRect;
            }

            unlockAR();
        }

        /// <summary>
        /// The ghost image source is set before its visibility on both controllers, so the image is
        /// in place when it is made visible.
        /// </summary>
        public void CallbackMainWindowPreviewGhostVisibleChanged( Boolean isVisible, ImageSource inGhostImage )
        {
            lockAR();

            if( mMainController != null )
            {
                mMainController.UserImageSelect.ImagePreview.InnerPreviewArea.TrimImage.GhostImageSource = 
                    inGhostImage;
                mMainController.UserImageSelect.ImagePreview.InnerPreviewArea.TrimImage.GhostImageVisible =
                    isVisible;
            }
            else
            {
                mPatchModeController.UserImageSelect.ImagePreview.InnerPreviewArea.TrimImage.GhostImageSource =
                    inGhostImage;
                mPatchModeController.UserImageSelect.ImagePreview.InnerPreviewArea.TrimImage.GhostImageVisible =
                    isVisible;
            }

            unlockAR();
        }

        /// <summary>
        /// Stores whether the manual link can be used.
        /// </summary>
        public void CallbackMainWindowManualLinkUpdate( Boolean available )
        {
            lockAR();

            context.Other.ManualLinkAvailable = available;

            unlockAR();
        }

        /// <summary>
        /// Sets the black background flag, and the margin alignment item whose ID matches the data.
        /// </summary>
        public void CallbackMainWindowLayoutOptionUpdate( WinLayoutOptionData layoutOptionData )
        {
            lockAR();

            context.LayoutOptions.IsBackgroundBlack = layoutOptionData.IsBackgroundBlack();

            foreach( WinIDStringItem item in context.LayoutOptions.MarginCenteringList )
            {
                // The value does not change inside the loop. If no item in MarginCenteringList has
                // this ID, MarginAlignment keeps its previous item; if several do, the last one
                // wins.
                Int32 marginCentering = (Int32)layoutOptionData.GetMarginAlignment();
                if( item.GetID() == marginCentering )
                {
                    context.LayoutOptions.MarginAlignment = item;
                }
            }

            unlockAR();
        }

        /// <summary>
        /// The paper-type list and current item are stored as given. The media, tone, paper-size
        /// and paper-source callbacks that follow use the same list-then-current pattern.
        /// </summary>
        public void CallbackMainWindowMediaUpdate( ObservableCollection<WinCIPEMediaItem> listData,
            WinCIPEMediaItem currentMediaItem )
        {
            lockAR();

            context.MainPrintSetting.PaperTypeList = listData;
            context.MainPrintSetting.CurrentPaperType = currentMediaItem;

            unlockAR();
        }

        public void CallbackMainWindowMonochromeToneUpdate(
            ObservableCollection<WinIDStringItem> listData,
            WinIDStringItem currentItem )
        {
            lockAR();

            context.CorrectionSetting.MonochroToneList = listData;
            context.CorrectionSetting.CurrentMonochroTone = currentItem;

            unlockAR();
        }

        public void CallbackMainWindowPaperSizeUpdate(
            ObservableCollection<WinCIPEMediaItem> listData,
            WinCIPEMediaItem currentIDItem )
        {
            lockAR();

            context.MainPrintSetting.PaperSizeList = listData;
            context.MainPrintSetting.CurrentPaperSize = currentIDItem;

            unlockAR();
        }

        public void CallbackMainWindowPaperSourceUpdate(
            ObservableCollection<WinCIPEIDItem> listData,
            WinCIPEIDItem currentIDItem )
        {
            lockAR();

            context.MainPrintSetting.PaperSourceList = listData;
            context.MainPrintSetting.CurrentPaperSource = currentIDItem;

            unlockAR();
        }

        /// <summary>
        /// Shows a new preview image and resizes the preview area to fit it.
        /// </summary>
        public void CallbackMainWindowPreviewImageUpdate(
            ImageSource in_PreviewImage)
        {
            lockAR();

            // このプロパティ変更通知はサブスレッドから要求される可能性があるため、
            // メインスレッドで画像の更新を行う
            if (mMainController != null)
            {
                // Setting Source to null first means the property changes even when
                // in_PreviewImage is the same instance as before.
                mMainController.UserImageSelect.ImagePreview.InnerPreviewArea.TrimImage.Source = null;
                mMainController.UserImageSelect.ImagePreview.InnerPreviewArea.TrimImage.Source = in_PreviewImage;
            }
            else
            {
                mPatchModeController.UserImageSelect.ImagePreview.InnerPreviewArea.TrimImage.Source = null;
                mPatchModeController.UserImageSelect.ImagePreview.InnerPreviewArea.TrimImage.Source = in_PreviewImage;
            }

            // 大きな画像の場合は、ガベージコレクションを走らせるようにします。
            System.GC.Collect();

            // Width and Height are doubles truncated to Int32, so 640.7 becomes 640.
            // UpdatePreviewImageAreaSize uses these values, so they must be set before it runs.
            context.MainWindowSetting.MainWindowPreviewAreaContext.PreviewContextWidth = (Int32)in_PreviewImage.Width;
            context.MainWindowSetting.MainWindowPreviewAreaContext.PreviewContextHeight = (Int32)in_PreviewImage.Height;
            context.MainWindowSetting.MainWindowPreviewAreaContext.UpdatePreviewImageAreaSize();
            // Called only after the size has been recalculated; it is passed null.
            context.MainWindowSetting.MainWindowPreviewAreaContext.OnImageChanged(null);

            unlockAR();
        }

        /// <summary>
        /// The preview scale and area size are updated without lockAR/unlockAR, unlike the other
        /// preview updates.
        /// </summary>
        public void CallbackMainWindowPreviewScaleUpdate( Int32 inPreviewScale )
        {
            context.MainWindowSetting.MainWindowPreviewAreaContext.PreviewScale = inPreviewScale;
            context.MainWindowSetting.MainWindowPreviewAreaContext.UpdatePreviewImageAreaSize();
        }

        /// <summary>
        /// Stores the current page number and page count, and switches mouse handling on the
        /// preview area.
        /// </summary>
        public void CallbackMainWindowPreviewPageDataUpdate(
            Int32 currentPageNumber,
            Int32 pageCount,
            WinPreviewPageData pageData )
        {
            lockAR();
            try
            {
                context.MainWindowSetting.MainWindowPreviewAreaContext.CurrentPageNumber = currentPageNumber;
                context.MainWindowSetting.MainWindowPreviewAreaContext.PageCount = pageCount;

                // Mouse events are enabled on every page except page number 0.
                context.MainWindowSetting.MainWindowPreviewAreaContext.IsEnableMouseEvent =
                    (currentPageNumber == 0 ? false : true);
            }
            catch( Exception e )
            {
                Debug.WriteLine( e.StackTrace );
            }

            unlockAR();
        }

        public void CallbackMainWindowPreviewSelectedSlotUpdate( CS_PREVIEWOBJTYPE inSlotType, UInt32 inSlotID, ValueType inSlotRect )
        {
            lockAR();

            // inSlotRect must be a boxed Rect; any other type throws InvalidCastException here.
            Rect rect = (Rect)inSlotRect;

            if( mMainController != null )
            {
                mMainController.UserImageSelect.ImagePreview.SelectedSlotID = inSlotID;
                mMainController.UserImageSelect.ImagePreview.InnerPreviewArea.TrimImage.TrimRect = rect;
                // A slot ID of 0 marks the trim image as not valid; any other ID marks it valid.
                mMainController.UserImageSelect.ImagePreview.InnerPreviewArea.TrimImage.IsValidImage = (inSlotID != 0);
            }
            else
            {
                mPatchModeController.UserImageSelect.ImagePreview.SelectedSlotID = inSlotID;
                mPatchModeController.UserImageSelect.ImagePreview.InnerPreviewArea.TrimImage.TrimRect = rect;
                mPatchModeController.UserImageSelect.ImagePreview.InnerPreviewArea.TrimImage.IsValidImage = (inSlotID != 0);
            }

            // The context keeps the slot ID as Int32, so IDs above Int32.MaxValue wrap to negative
            // values in the default unchecked context.
            context.MainWindowSetting.MainWindowPreviewAreaContext.SelectedSlotID = (Int32)inSlotID;

            unlockAR();
        }

        /// <summary>
        /// Converts the engine's print-quality items into ComboBoxItemIDString entries for the
        /// combo box.
        /// </summary>
        public void CallbackMainWindowPrintQualityUpdate( ObservableCollection<WinCIPEIDItem> listData,
            WinCIPEIDItem currentIDItem )
        {
            lockAR();

            // A new collection is built on every call, so the combo box is bound to a fresh list
            // each time.
            ObservableCollection<ComboBoxItemIDString> internalList = new ObservableCollection<ComboBoxItemIDString>();
            foreach( WinCIPEIDItem item in listData )
            {
                internalList.Add( new ComboBoxItemIDString( item.GetID(), item.GetName() ) );
            }

            context.MainPrintSetting.PrintQualityList = internalList;
            // Only the ID of the current item is stored, not the item itself, so currentIDItem
            // must be non-null.
            context.MainPrintSetting.CurrentPrintQuality = currentIDItem.GetID();

            unlockAR();
        }

        /// <summary>
        /// Stores the clear-coating flag.
        /// </summary>
        public void CallbackMainWindowClearCoatingUpdate( Boolean isClearCoating )
        {
            lockAR();

            context.MainPrintSetting.ApplyClearCoating = isClearCoating;

            unlockAR();
        }

        /// <summary>
        /// The printer list and current printer are stored as given, and the profile list below
        /// uses the same pattern.
        /// </summary>
        public void CallbackMainWindowPrinterListUpdate(
            ObservableCollection<WinPrinterInfo> listData,
            WinPrinterInfo currentPrinterInfo)
        {
            lockAR();

            context.MainPrintSetting.PrinterList = listData;
            context.MainPrintSetting.CurrentPrinter = currentPrinterInfo;

            unlockAR();
        }
        public void CallbackMainWindowProfileDataUpdate(
            ObservableCollection<WinProfileData> listData,
            WinProfileData currentProfile )
        {
            lockAR();

            context.ColorManagementSetting.PrinterProfilesList = listData;
            context.ColorManagementSetting.CurrentPrinterProfiles = currentProfile;

            unlockAR();
        }

        /// <summary>
        /// Routes a margin to the current values or to the max/min Thickness. FAR goes to MarginMax
        /// and NEAR to MarginMin, the same pairing as in CallbackMainWindowLayoutPosition.
        /// </summary>
        public void CallbackMainWindowLayoutMarginUpdate(
            CS_LAYOUT_MARGIN_TYPE inMarginType,
            ValueType inMarginThickness)
        {
            lockAR();

            // inMarginThickness must be a boxed Thickness.
            Thickness thickness = (Thickness)inMarginThickness;

            switch( inMarginType )
            {
                case CS_LAYOUT_MARGIN_TYPE.CS_MARGIN_CURRENT:
                {
                    // The current margin is stored side by side, while the limits below are stored
                    // as whole Thickness values.
                    context.LayoutSetting.MarginCurrentTop = thickness.Top;
                    context.LayoutSetting.MarginCurrentBottom = thickness.Bottom;
                    context.LayoutSetting.MarginCurrentLeft = thickness.Left;
                    context.LayoutSetting.MarginCurrentRight = thickness.Right;
                    break;
                }
                case CS_LAYOUT_MARGIN_TYPE.CS_MARGIN_FAR:
                {
                    context.LayoutSetting.MarginMax = thickness;
                    break;
                }
                case CS_LAYOUT_MARGIN_TYPE.CS_MARGIN_NEAR:
                {
                    context.LayoutSetting.MarginMin = thickness;
                    break;
                }
            }

            // テキストボックスの値をバインディングの値と同期をとります
            var expander = ViewUtility.FindVisualChild<Expander>(
                (mMainController as DependencyObject ?? mPatchModeController),
                "ExpanderLayout");

            // After any margin type, including the limits, the TextBoxes under MarginsInnerPanel
            // are re-read from their bindings.
            var stackPanel = ViewUtility.FindVisualChild<StackPanel>(expander, "MarginsInnerPanel");

            ViewUtility.UpdateTarget(ViewUtility.FindChildren<TextBox>(stackPanel),
                TextBox.TextProperty);
            unlockAR();
        }
        
        /// <summary>
        /// Sets the main window font panel's check box for one text type. It is reached through
        /// CallbackUseLayoutUpdateWithWindowType.
        /// </summary>
        private void CallbackMainWindowUseLayoutUpdate(
            Boolean useLayout,
            CS_TEXTSETTINGSTYPE inType)
        {
            lockAR();
        
            switch (inType)
            {
                // ヘッダー
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_HEADER:
                {
                    context.TextSettings.FontPanelSettings.HeaderCheck = useLayout;
                    break;
                }
                // フッター
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_FOOTER:
                {
                    context.TextSettings.FontPanelSettings.FooterCheck = useLayout;
                    break;
                }
                // ページ
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_PAGE:
                {
                    context.TextSettings.FontPanelSettings.PageCheck = useLayout;
                    break;
                }
                // 著作権情報
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_COPYRIGHT:
                {
                    context.TextSettings.FontPanelSettings.CopyrightCheck = useLayout;
                    break;
                }
                // 情報
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_INFORMATION:
                {
                    // For the information type, the font panel flag is PhotoInfoCheck.
                    context.TextSettings.FontPanelSettings.PhotoInfoCheck = useLayout;
                    break;
                }
            }
            
            unlockAR();
        }

        /// <summary>
        /// Forwarded to the registered controller without taking the lock.
        /// </summary>
        public void InitSetupFinishedFromAR()
        {
            if (mMainController != null)
            {
                mMainController.InitSetupFinishedFromAR();
            }
            else
            {
                mPatchModeController.InitSetupFinishedFromAR();
            }
        }

        public void CallbackPrintOptionWindowAllSettingUpdate()
        {
            lockAR();
            unlockAR();
        }

        /// <summary>
        /// Stores the collate flag.
        /// </summary>
        public void CallbackPrintOptionWindowCollateUpdate(Boolean useCollate)
        {
            lockAR();

            context.PrintOption.UseCollate = useCollate;

            unlockAR();
        }

        /// <summary>
        /// The current edge-over level is set before its list here, which is the reverse of the
        /// other list updates.
        /// </summary>
        public void CallbackPrintOptionWindowEdgeOverLevelUpdate(
            ObservableCollection<WinIDStringItem> list,
            WinIDStringItem currentItem)
        {
            lockAR();
            try
            {
                context.PrintOption.CurrentEdgeOverLevel = currentItem;
                context.PrintOption.EdgeOverLevelList = list;
            }
            catch (Exception e)
            {
                // エラー回避
                Debug.WriteLine(e.StackTrace);
            }
            finally
            {
                unlockAR();
            }
        }

        /// <summary>
        /// Copy count, one-page and best-quality flags are each stored as given by the callbacks
        /// that follow.
        /// </summary>
        public void CallbackPrintOptionWindowNumOfCopyUpdate(Int32 numOfCopy)
        {
            lockAR();

            context.PrintOption.NumOfCopy = numOfCopy;

            unlockAR();
        }

        public void CallbackPrintOptionWindowIsOnePageUpdate(Boolean isOnePage)
        {
            lockAR();

            context.PrintOption.IsOnePage = isOnePage;

            unlockAR();
        }

        public void CallbackPrintOptionWindowUseMostPrintQualityUpdate(Boolean useMostPrintQuality)
        {
            lockAR();

            context.PrintOption.UseMostPrintQuality = useMostPrintQuality;

            unlockAR();
        }

        public void CallbackSelectedThumbnailIndexUpdate()
        {
            lockAR();
            unlockAR();
        }

        /// <summary>
        /// Rebuilds the thumbnail list from the engine's dictionaries and keeps the selection at
        /// the same position.
        /// </summary>
        public void CallbackThumbnailListUpdate(List<Dictionary<String, Object>> in_ThumbnailList)
        {
            lockAR();

            // 現在の選択状態を保存しておく
	        Int32 prevSelected = -1;

            // 初回は null
            if( context.ThumbnailData.ThumbnailItems != null )
            {
                // The position of the selected item is remembered. If four items existed and the
                // third was selected, prevSelected is 2.
                ListItemThumbnailInfo selectedItem =
                    context.ThumbnailData.ThumbnailItems.FirstOrDefault(p => p.IsSelected);
                prevSelected = context.ThumbnailData.ThumbnailItems.IndexOf(selectedItem);
            }

            NotifiableCollection<ListItemThumbnailInfo> thumbnailItems =
                new NotifiableCollection<ListItemThumbnailInfo>();

            // Every dictionary must hold ThumbImage as ImageSource, IsUse and IsTrimmed as
            // Boolean, and Name as String. A missing key throws KeyNotFoundException, and a value
            // of the wrong type throws InvalidCastException.
            foreach (Dictionary<String, Object> thumbnail in in_ThumbnailList)
            {
                thumbnailItems.Add(new ListItemThumbnailInfo(
                        (ImageSource)thumbnail["ThumbImage"],
                        (Boolean)thumbnail["IsUse"],
                        (String)thumbnail["Name"],
                        (Boolean)thumbnail["IsTrimmed"]));
            }

            // 選択状態を復元する
            if( prevSelected >= 0 && prevSelected < thumbnailItems.Count )
            {
                // Selection is restored by index only if that position still exists. With
                // prevSelected 2, a new list of five selects its third item, and a list of two
                // selects nothing.
                thumbnailItems[prevSelected].IsSelected = true;
            }

            // The collection is published after the selection is restored, so bindings see the
            // final state in one assignment.
            context.ThumbnailData.ThumbnailItems = thumbnailItems;

            // The select-all and unselect-all states are recomputed from the IsUse flags of the
            // incoming list.
            UpdateSelectAllMenuEnabled(in_ThumbnailList);

            unlockAR();
        }

        /// <summary>
        /// Updates IsUse on existing thumbnails by index, without rebuilding the list.
        /// </summary>
        public void CallbackUsingThumbnailListUpdate(
            List<Dictionary<String, Object>> in_ThumbnailList)
        {
            lockAR();

            foreach (var thumbnail in in_ThumbnailList)
            {
                Boolean isUse = (Boolean)thumbnail["IsUse"];
                // Index must be a boxed UInt32 exactly; a boxed Int32 would throw
                // InvalidCastException on unboxing.
                UInt32 index = (UInt32)thumbnail["Index"];

                // ElementAtOrDefault gives null for an index past the end, and such entries are
                // skipped.
                ListItemThumbnailInfo item = context.ThumbnailData.ThumbnailItems.ElementAtOrDefault((Int32)index);
                if (item != null)
                {
                    item.IsUse = isUse;
                }
            }

            UpdateSelectAllMenuEnabled(in_ThumbnailList);

            unlockAR();
        }

        /// <summary>
        /// Replaces the image of one existing thumbnail.
        /// </summary>
        public void CallbackThumbnailUpdate(
            Dictionary<String, Object> in_Thumbnail)
        {
            lockAR();

            // Index is unboxed as UInt32 and then converted to Int32. Unlike the IsUse update, the
            // indexer below throws for an index outside the list.
            Int32 index = (Int32)(UInt32)in_Thumbnail["Index"];
            ImageSource thumbImage = (ImageSource)in_Thumbnail["ThumbImage"];

            // スレッドセーフではないので、サムネイルリストと書き込みの操作が
            // 同時に発生しないか注意
            ListItemThumbnailInfo item = context.ThumbnailData.ThumbnailItems[index];
            item.ThumbImage = thumbImage;

            unlockAR();
        }


        /// <summary>
        /// Sets the check-all and uncheck-all UI states from the IsUse flags. For [true, false]
        /// both are cleared, and for [true, true] check-all is set and uncheck-all cleared. For an
        /// empty list, All returns true for both, so both are set.
        /// </summary>
        private void UpdateSelectAllMenuEnabled(List<Dictionary<string, object>> in_ThumbnailList)
        {
            var isAllChecked = in_ThumbnailList.All(thumb => (Boolean)thumb["IsUse"]);
            var isAllUnchecked = in_ThumbnailList.All(thumb => !(Boolean)thumb["IsUse"]);

            // UpdateUIState takes the lock again, inside the lockAR/unlockAR pair held by the
            // caller.
            UpdateUIState(CS_UISTATE_KEY.CS_UISTATE_KEY_IMAGE_SELECT_CHECK_ALL,
                isAllChecked ? CS_UISTATE.CS_UISTATE_SET : CS_UISTATE.CS_UISTATE_CLR);
            UpdateUIState(CS_UISTATE_KEY.CS_UISTATE_KEY_IMAGE_SELECT_UNCHECK_ALL,
                isAllUnchecked ? CS_UISTATE.CS_UISTATE_SET : CS_UISTATE.CS_UISTATE_CLR);
        }

        public void CallbackTextSettingsWindowAllSettingUpdate()
        {
            lockAR();
            unlockAR();
        }

        /// <summary>
        /// Sets UseText on the text setting dialog's panel for one text type, and is reached
        /// through CallbackUseLayoutUpdateWithWindowType. Text types without a case change nothing.
        /// </summary>
        private void CallbackTextSettingsWindowUseLayoutUpdate(
            Boolean useLayout,
            CS_TEXTSETTINGSTYPE inType )
        {
            lockAR();

            switch( inType )
            {
                // ヘッダー
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_HEADER:
                {
                    context.TextSettings.HeaderSettings.UseText = useLayout;
                    break;
                }
                // フッター
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_FOOTER:
                {
                    context.TextSettings.FooterSettings.UseText = useLayout;
                    break;
                }
                // ページ
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_PAGE:
                {
                    context.TextSettings.PageSettings.UseText = useLayout;
                    break;
                }
                // 著作権情報
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_COPYRIGHT:
                {
                    context.TextSettings.CopyrightSettings.UseText = useLayout;
                    break;
                }
                // 情報
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_INFORMATION:
                {
                    context.TextSettings.InformationSettings.UseText = useLayout;
                    break;
                }
            }

            unlockAR();
        }

        /// <summary>
        /// Font family, size, colour, alignment, style and vertical position updates all route by
        /// text type in the same way. Each call writes to one panel, and unknown types change
        /// nothing.
        /// </summary>
        public void CallbackTextSettingsWindowFontFamilyUpdate(
            String fontFamilyName,
            CS_TEXTSETTINGSTYPE inType)
        {
            lockAR();

            switch (inType)
            {
                // ヘッダー
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_HEADER:
                {
                    context.TextSettings.HeaderSettings.FontFamilyName = fontFamilyName;
                    break;
                }
                // フッター
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_FOOTER:
                {
                    context.TextSettings.FooterSettings.FontFamilyName = fontFamilyName;
                    break;
                }
                // ページ
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_PAGE:
                {
                    context.TextSettings.PageSettings.FontFamilyName = fontFamilyName;
                    break;
                }
                // 著作権情報
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_COPYRIGHT:
                {
                    context.TextSettings.CopyrightSettings.FontFamilyName = fontFamilyName;
                    break;
                }
                // 情報
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_INFORMATION:
                {
                    context.TextSettings.InformationSettings.FontFamilyName = fontFamilyName;
                    break;
                }
            }

            unlockAR();
        }

        public void CallbackTextSettingsWindowFontSizeUpdate(
            Int32 fontSize,
            CS_TEXTSETTINGSTYPE inType)
        {
            lockAR();

            switch (inType)
            {
                // ヘッダー
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_HEADER:
                {
                    context.TextSettings.HeaderSettings.FontSize = fontSize;
                    break;
                }
                // フッター
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_FOOTER:
                {
                    context.TextSettings.FooterSettings.FontSize = fontSize;
                    break;
                }
                // ページ
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_PAGE:
                {
                    context.TextSettings.PageSettings.FontSize = fontSize;
                    break;
                }
                // 著作権情報
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_COPYRIGHT:
                {
                    context.TextSettings.CopyrightSettings.FontSize = fontSize;
                    break;
                }
                // 情報
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_INFORMATION:
                {
                    context.TextSettings.InformationSettings.FontSize = fontSize;
                    break;
                }
            }

            unlockAR();
        }

        public void CallbackTextSettingsWindowTextColorUpdate(
            WinColor inColor,
            CS_TEXTSETTINGSTYPE inType)
        {
            lockAR();

            // The WinColor channels become a WPF Color in alpha, red, green, blue order, and a new
            // SolidColorBrush is built for each call.
            Color color = Color.FromArgb(inColor.Alpha, inColor.Red, inColor.Green, inColor.Blue);
            SolidColorBrush brush = new SolidColorBrush(color);

            switch (inType)
            {
                // ヘッダー
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_HEADER:
                {
                    context.TextSettings.HeaderSettings.TextColor = brush;
                    break;
                }
                // フッター
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_FOOTER:
                {
                    context.TextSettings.FooterSettings.TextColor = brush;
                    break;
                }
                // ページ
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_PAGE:
                {
                    context.TextSettings.PageSettings.TextColor = brush;
                    break;
                }
                // 著作権情報
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_COPYRIGHT:
                {
                    context.TextSettings.CopyrightSettings.TextColor = brush;
                    break;
                }
                // 情報
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_INFORMATION:
                {
                    context.TextSettings.InformationSettings.TextColor = brush;
                    break;
                }
            }

            unlockAR();
        }

        public void CallbackTextSettingsWindowTextTransparencyUpdate(
            UInt32 inTransparency,
            CS_TEXTSETTINGSTYPE inType)
        {
            lockAR();

            switch (inType)
            {
                // 著作権情報
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_COPYRIGHT:
                {
                    context.TextSettings.CopyrightSettings.Transparency = (Int32)inTransparency;
                    break;
                }
            }

            unlockAR();
        }

        public void CallbackTextSettingsWindowALStyleUpdate(
            CS_ALSTYLE inStyle,
            CS_TEXTSETTINGSTYPE inType)
        {
            lockAR();

            switch (inType)
            {
                // ヘッダー
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_HEADER:
                {
                    context.TextSettings.HeaderSettings.AlignStyle = inStyle;
                    break;
                }
                // フッター
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_FOOTER:
                {
                    context.TextSettings.FooterSettings.AlignStyle = inStyle;
                    break;
                }
                // ページ
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_PAGE:
                {
                    context.TextSettings.PageSettings.AlignStyle = inStyle;
                    break;
                }
                // 著作権情報
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_COPYRIGHT:
                {
                    context.TextSettings.CopyrightSettings.AlignStyle = inStyle;
                    break;
                }
                // 情報
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_INFORMATION:
                {
                    context.TextSettings.InformationSettings.AlignStyle = inStyle;
                    break;
                }
            }

            unlockAR();
        }

        public void CallbackTextSettingsWindowFontStyleUpdate(
            CS_FONTSTYLE inStyle,
            CS_TEXTSETTINGSTYPE inType)
        {
            lockAR();

            switch (inType)
            {
                // ヘッダー
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_HEADER:
                {
                    context.TextSettings.HeaderSettings.FontStyle = inStyle;
                    break;
                }
                // フッター
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_FOOTER:
                {
                    context.TextSettings.FooterSettings.FontStyle = inStyle;
                    break;
                }
                // ページ
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_PAGE:
                {
                    context.TextSettings.PageSettings.FontStyle = inStyle;
                    break;
                }
                // 著作権情報
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_COPYRIGHT:
                {
                    context.TextSettings.CopyrightSettings.FontStyle = inStyle;
                    break;
                }
                // 情報
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_INFORMATION:
                {
                    context.TextSettings.InformationSettings.FontStyle = inStyle;
                    break;
                }
            }

            unlockAR();
        }

        /// <summary>
        /// Routes text to the text setting dialog's panel or to the main window font panel. The
        /// choice is made by window type, and other window types change nothing.
        /// </summary>
        public void CallbackTextSettingsWindowTextUpdateWithWindowType(
            CS_WINDOWTYPE inWindowType,
            String inText,
            CS_TEXTSETTINGSTYPE inType)
        {
            lockAR();

            switch (inType)
            {
                // ヘッダー
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_HEADER:
                {
                    if (inWindowType == CS_WINDOWTYPE.CS_WINDOWTYPE_TEXTSETTINGWINDOW)
                    {
                        context.TextSettings.HeaderSettings.Text = inText;
                    }
                    else if (inWindowType == CS_WINDOWTYPE.CS_WINDOWTYPE_MAINWINDOW)
                    {
                        context.TextSettings.FontPanelSettings.HeaderText = inText;
                    }
                    break;
                }
                // フッター
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_FOOTER:
                {
                    if (inWindowType == CS_WINDOWTYPE.CS_WINDOWTYPE_TEXTSETTINGWINDOW)
                    {
                        context.TextSettings.FooterSettings.Text = inText;
                    }
                    else if (inWindowType == CS_WINDOWTYPE.CS_WINDOWTYPE_MAINWINDOW)
                    {
                        context.TextSettings.FontPanelSettings.FooterText = inText;
                    }
                    break;
                }
                // ページ
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_PAGE:
                {
                    if (inWindowType == CS_WINDOWTYPE.CS_WINDOWTYPE_TEXTSETTINGWINDOW)
                    {
                        context.TextSettings.PageSettings.Text = inText;
                    }
                    else if (inWindowType == CS_WINDOWTYPE.CS_WINDOWTYPE_MAINWINDOW)
                    {
                        context.TextSettings.FontPanelSettings.PageText = inText;
                    }
                    break;
                }
                // 著作権情報
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_COPYRIGHT:
                {
                    if (inWindowType == CS_WINDOWTYPE.CS_WINDOWTYPE_TEXTSETTINGWINDOW)
                    {
                        context.TextSettings.CopyrightSettings.Text = inText;
                    }
                    else if (inWindowType == CS_WINDOWTYPE.CS_WINDOWTYPE_MAINWINDOW)
                    {
                        context.TextSettings.FontPanelSettings.CopyrightText = inText;
                    }
                    break;
                }
                // 情報
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_INFORMATION:
                {
                    // 現状ない
                    break;
                }
            }

            // Only main window text shows in TextBoxes under expanderFont, so only that case
            // re-reads the bindings.
            if (inWindowType == CS_WINDOWTYPE.CS_WINDOWTYPE_MAINWINDOW)
            {
                // テキストボックスの値をバインディングの値と同期をとります
                var expander = ViewUtility.FindVisualChild<Expander>(
                    (mMainController as DependencyObject ?? mPatchModeController),
                    "expanderFont");

                ViewUtility.UpdateTarget(ViewUtility.FindChildren<TextBox>(expander),
                    TextBox.TextProperty);
            }

            unlockAR();
        }

        public void CallbackTextSettingsWindowVPosUpdate(
            Int32 inVPos,
            CS_TEXTSETTINGSTYPE inType)
        {
            lockAR();

            switch (inType)
            {
                // ヘッダー
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_HEADER:
                {
                    context.TextSettings.HeaderSettings.VerticalPos = inVPos;
                    break;
                }
                // フッター
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_FOOTER:
                {
                    context.TextSettings.FooterSettings.VerticalPos = inVPos;
                    break;
                }
                // ページ
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_PAGE:
                {
                    context.TextSettings.PageSettings.VerticalPos = inVPos;
                    break;
                }
                // 著作権情報
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_COPYRIGHT:
                {
                    context.TextSettings.CopyrightSettings.VerticalPos = inVPos;
                    break;
                }
                // 情報
                case CS_TEXTSETTINGSTYPE.CS_TEXTSETTINGSTYPE_INFORMATION:
                {
                    context.TextSettings.InformationSettings.VerticalPos = inVPos;
                    break;
                }
            }

            unlockAR();
        }

        /// <summary>
        /// From the main window, the flag goes to the font panel; from the text setting dialog, it
        /// goes to the footer settings.
        /// </summary>
        public void CallbackTextSettingsWindowUsePrintInfoUpdateWithWindowType(
            CS_WINDOWTYPE inWindowType,
            Boolean usePrintInfo)
        {
            lockAR();

            switch (inWindowType)
            {
                case CS_WINDOWTYPE.CS_WINDOWTYPE_MAINWINDOW:
                {
                    context.TextSettings.FontPanelSettings.UsePrintPhotoInfo = usePrintInfo;
                    break;
                }
                case CS_WINDOWTYPE.CS_WINDOWTYPE_TEXTSETTINGWINDOW:
                {
                    context.TextSettings.FooterSettings.UsePrintInfo = usePrintInfo;
                    break;
                }
            }

            unlockAR();
        }

        /// <summary>
        /// From the main window, the flag goes to the font panel; from the text setting dialog, it
        /// goes to the page settings.
        /// </summary>
        public void CallbackTextSettingsWindowUseTotalPageUpdateWithWindowType(
            CS_WINDOWTYPE inWindowType,
            Boolean useTotalPage)
        {
            lockAR();

            switch (inWindowType)
            {
                case CS_WINDOWTYPE.CS_WINDOWTYPE_MAINWINDOW:
                {
                    context.TextSettings.FontPanelSettings.UseTotalPage = useTotalPage;
                    break;
                }
                case CS_WINDOWTYPE.CS_WINDOWTYPE_TEXTSETTINGWINDOW:
                {
                    context.TextSettings.PageSettings.UseTotalPage = useTotalPage;
                    break;
                }
            }

            unlockAR();
        }

        /// <summary>
        /// Stores the orientation flag on the information panel.
        /// </summary>
        public void CallbackTextSettingsWindowRelateToOrientationUpdate(Boolean relateToOrientation)
        {
            lockAR();

            context.TextSettings.InformationSettings.RelateToOrientation = relateToOrientation;

            unlockAR();
        }

        /// <summary>
        /// Builds the photo-info flag list, and extracts the file-name flag, from the same input.
        /// </summary>
        public void CallbackTextSettingsWindowPhotoInfoFlagsUpdateWithWindowType(
            CS_WINDOWTYPE inWindowType,
            List<WinPhotoInfoFlags> inList)
        {
            lockAR();

            Boolean useFileName = false;

            var items = new NotifiableCollection<ListItemPhotoInfo>();
            foreach (WinPhotoInfoFlags flag in inList)
            {
                items.Add( new ListItemPhotoInfo(flag.GetName(),
                    flag.IsChecked(), flag.GetPhotoInfoType()));

                if (flag.GetPhotoInfoType() == CS_PHOTOINFOTYPE.CS_PHOTOINFOTYPE_FILENAME)
                {
                    // If several flags carry the file-name type, the last one decides. With none,
                    // useFileName stays false.
                    useFileName = flag.IsChecked();
                }
            }

            switch (inWindowType)
            {
                // The main window only receives the file-name flag. The full item list is stored
                // only for the text setting dialog, so for other window types it is built and then
                // dropped.
                case CS_WINDOWTYPE.CS_WINDOWTYPE_MAINWINDOW:
                {
                    context.TextSettings.FontPanelSettings.UseFileName = useFileName;
                    break;
                }
                case CS_WINDOWTYPE.CS_WINDOWTYPE_TEXTSETTINGWINDOW:
                {
                    context.TextSettings.InformationSettings.PhotoInfoFlagItems = items;
                    break;
                }
            }

            unlockAR();
        }

        public void CallbackTextSettingsWindowTargetTabTypeUpdate(CS_TEXTSETTINGSTYPE inType)
        {
            lockAR();
            unlockAR();        
        }

        public void CallbackTextSettingsWindowFontFamilyListUpdate(List<WinFontFamilyDisplayNameItem> inFontList)
        {
            lockAR();

            // FontFamilyリスト作成
            var fontFamilyList = new ObservableCollection<String>();
            // Display names are reduced to their family names, and one collection instance becomes
            // the ItemsSource of all five panels, so a change to it appears in each of them.
            foreach (WinFontFamilyDisplayNameItem font in inFontList)
            {
                fontFamilyList.Add(font.GetFamilyName());
            }

            // FontFamilyリストを代入
            context.TextSettings.HeaderSettings.FontFamilyItemsSource = fontFamilyList;
            context.TextSettings.FooterSettings.FontFamilyItemsSource = fontFamilyList;
            context.TextSettings.PageSettings.FontFamilyItemsSource = fontFamilyList;
            context.TextSettings.CopyrightSettings.FontFamilyItemsSource = fontFamilyList;
            context.TextSettings.InformationSettings.FontFamilyItemsSource = fontFamilyList;

            unlockAR();
        }

        public void CallbackTextSettingsWindowFontSizeListUpdate(List<WinIDStringItem> inFontSizeList)
        {
            lockAR();

            // FontSizeリスト作成
            var fontSizeList = new ObservableCollection<ComboBoxItemIDString>();
            // The IDs and strings become combo items, and one collection is again shared by the
            // five panels.
            foreach (WinIDStringItem size in inFontSizeList)
            {
                fontSizeList.Add( new ComboBoxItemIDString(
                    size.GetID(),
                    size.GetString() ));
            }

            // FontSizeリストを代入
            context.TextSettings.HeaderSettings.FontSizeItemsSource = fontSizeList;
            context.TextSettings.FooterSettings.FontSizeItemsSource = fontSizeList;
            context.TextSettings.PageSettings.FontSizeItemsSource = fontSizeList;
            context.TextSettings.CopyrightSettings.FontSizeItemsSource = fontSizeList;
            context.TextSettings.InformationSettings.FontSizeItemsSource = fontSizeList;

            unlockAR();
        }

        public void CallbackTextSettingsWindowCopyrightAlignmentItemListUpdate(List<WinIDStringItem> inAlignmentList)
        {
            lockAR();

            // AlignmentItemリスト作成
            var alignmentList = new ObservableCollection<ComboBoxItemIDString>();
            foreach (WinIDStringItem size in inAlignmentList)
            {
                alignmentList.Add( new ComboBoxItemIDString(
                    size.GetID(),
                    size.GetString() ));
            }

            // AlignmentItemリストを代入
            context.TextSettings.CopyrightAlignmentItemsSource = alignmentList;

            unlockAR();
        }

        public void CallbackTrimmingWindowAllSettingUpdate()
        {
            lockAR();
            unlockAR();
        }


        /// <summary>
        /// Copies the trim state, rectangles and rule-of-thirds corner points into
        /// TrimmingWindowSettings.
        /// </summary>
        public void CallbackTrimmingWindowTrimRectUpdate(
            ValueType trimRect,
            ValueType imageableRect,
            CS_TRIM_LINETYPE inLineType,
            Boolean needsImageableGuide,
            Boolean isTrimOn,
            Dictionary<CS_SLOTDRAGGINGTYPE, Point> thirdPoint,
            CS_TRIM_APPENDMODE appendMode)
        {
            lockAR();

            // Both rectangles must arrive as boxed Rect values.
            Rect trim = (Rect)trimRect;
            Rect imageable = (Rect)imageableRect;

            context.TrimmingWindowSettings.TrimOn = isTrimOn;
            context.TrimmingWindowSettings.TrimLineType = inLineType;
            context.TrimmingWindowSettings.TrimRect = trim;
            context.TrimmingWindowSettings.ImageableRect = imageable;
            context.TrimmingWindowSettings.ShowImageableGuide = needsImageableGuide;
            context.TrimmingWindowSettings.AppendMode = appendMode;
            // thirdPoint must hold all four corner keys; a missing key throws KeyNotFoundException
            // before the lock is released.
            context.TrimmingWindowSettings.ThirdPointTopLeft = thirdPoint[CS_SLOTDRAGGINGTYPE.CS_SLOTDRAGGINGTYPE_TRIMTOPLEFT];
            context.TrimmingWindowSettings.ThirdPointBottomLeft = thirdPoint[CS_SLOTDRAGGINGTYPE.CS_SLOTDRAGGINGTYPE_TRIMBOTTOMLEFT];
            context.TrimmingWindowSettings.ThirdPointTopRight = thirdPoint[CS_SLOTDRAGGINGTYPE.CS_SLOTDRAGGINGTYPE_TRIMTOPRIGHT];
            context.TrimmingWindowSettings.ThirdPointBottomRight = thirdPoint[CS_SLOTDRAGGINGTYPE.CS_SLOTDRAGGINGTYPE_TRIMBOTTOMRIGHT];

            unlockAR();
        }
         /// <summary>
         /// Stores the trimming preview image and its size, then recomputes the preview area.
         /// </summary>
         public void CallbackTrimmingWindowUpdatePreviewImage(ImageSource imageSource)
        {
            lockAR();

            context.TrimmingWindowSettings.PreviewImage = imageSource;
            // Width and Height stay as doubles here, unlike the main preview, which truncates them
            // to Int32.
            context.TrimmingWindowSettings.PreviewImageWidth = imageSource.Width;
            context.TrimmingWindowSettings.PreviewImageHeight = imageSource.Height;  

            // Runs after the width and height are stored, so the area is computed from the new
            // image.
            context.TrimmingWindowSettings.UpdatePreviewImageAreaSize();

            // 大きな画像の場合は、ガベージコレクションを走らせるようにします。
            System.GC.Collect();

            unlockAR();
        }

        /// <summary>
        /// Switches the rule-of-thirds guide.
        /// </summary>
        public void CallbackTrimmingWindowRuleOfThirdsUpdate(Boolean isRuleOfThirds)
        {
            lockAR();
            context.TrimmingWindowSettings.ThirdGuide = isRuleOfThirds;
            unlockAR();
        }

        /// <summary>
        /// in_WindowType is not read; the registered controller is always the window that is
        /// closed.
        /// </summary>
        public void CloseWindow(CS_WINDOWTYPE in_WindowType)
        {
            // メインウィンドウのみの押下を想定
            if( mMainController != null )
            {
                mMainController.Close();
            }
            else
            {
                mPatchModeController.Close();
            }
        }

        /// <summary>
        /// Returns the preview area of the named window as a boxed Rect in device pixels.
        /// </summary>
        public ValueType GetPreviewAreaSizeWithWindowType(CS_WINDOWTYPE inWindowType)
        {
            // A new Rect starts at position 0,0 with size 0,0, so window types without a case
            // return an empty rectangle.
            Rect rect = new Rect();
            
            switch( inWindowType )
            {
                case CS_WINDOWTYPE.CS_WINDOWTYPE_ORIGINALTEXTSETTINGWINDOW:
                case CS_WINDOWTYPE.CS_WINDOWTYPE_MAINWINDOW:
                case CS_WINDOWTYPE.CS_WINDOWTYPE_TEXTSETTINGWINDOW:
                case CS_WINDOWTYPE.CS_WINDOWTYPE_HEADERSETTINGWINDOW:
                case CS_WINDOWTYPE.CS_WINDOWTYPE_FOOTERSETTINGWINDOW:
                case CS_WINDOWTYPE.CS_WINDOWTYPE_FAVORITEINFO_WINDOW:
                case CS_WINDOWTYPE.CS_WINDOWTYPE_PAGESETTINGWINDOW:
                {
                    // The main window and the text, header, footer, page and favorite-info windows
                    // all report the main window's preview area.
                    rect.Width = context.MainWindowSetting.MainWindowPreviewAreaContext.PreviewImageAreaWidth;
                    rect.Height = context.MainWindowSetting.MainWindowPreviewAreaContext.PreviewImageAreaHeight;
                    break;
                }
                case CS_WINDOWTYPE.CS_WINDOWTYPE_SAMPLEPRINTWINDOW:
                {
                    rect.Width = context.PatternPrintSetting.PreviewImageAreaWidth;
                    rect.Height = context.PatternPrintSetting.PreviewImageAreaHeight;
                    break;
                }
                case CS_WINDOWTYPE.CS_WINDOWTYPE_TRIMWINDOW:
                {
                    rect.Width = context.TrimmingWindowSettings.PreviewImageAreaWidth;
                    rect.Height = context.TrimmingWindowSettings.PreviewImageAreaHeight;
                    break;
                }
            }

            // WPF units are converted to device pixels; SetWindowRect applies the reverse
            // conversion to the rectangles it receives.
            rect = PixelScaleUtility.Current.WpfToDevice(rect);
            return rect;
        }

        /// <summary>
        /// Moves and resizes a window to a device-pixel rectangle and sets its window state. For
        /// the main window, it then shows the progress dialog.
        /// </summary>
        public void SetWindowRect(
            ValueType in_WindowRect,
            CS_WINDOWSTATE inWindowState,
            CS_WINDOWTYPE in_WindowType)
        {
            Window window = null;
            
            // 中でスレッドセーフではない操作を行っており、画像変更要求と
            // 競合する可能性があるため
            lockAR();

            // The incoming rectangle is in device pixels and is converted to WPF units before it
            // is applied.
            var rect = PixelScaleUtility.Current.DeviceToWpf((Rect)in_WindowRect);

            // 物理ウインドウのWidth、Heightにマイナスの値を設定すると異常終了するため、
            // 事前に最小値を取得して、回避する。

            switch( in_WindowType )
            {
                case CS_WINDOWTYPE.CS_WINDOWTYPE_MAINWINDOW:
                {
                    if( mMainController != null )
                    {
                        // The main window type always resolves to the registered controller.
                        window = mMainController;
                    }
                    else
                    {
                        window = mPatchModeController;
                    }
                    break;
                }
                case CS_WINDOWTYPE.CS_WINDOWTYPE_ORIGINALTEXTSETTINGWINDOW:
                case CS_WINDOWTYPE.CS_WINDOWTYPE_SAMPLEPRINTWINDOW:
                case CS_WINDOWTYPE.CS_WINDOWTYPE_TRIMWINDOW:
                case CS_WINDOWTYPE.CS_WINDOWTYPE_TEXTSETTINGWINDOW:
                case CS_WINDOWTYPE.CS_WINDOWTYPE_HEADERSETTINGWINDOW:
                case CS_WINDOWTYPE.CS_WINDOWTYPE_FOOTERSETTINGWINDOW:
                {
                    // A sub-window is resized only when it is registered in WindowBehinds and both
                    // sides of the rectangle are non-zero. Otherwise window stays null and nothing
                    // is moved.
                    if (context.WindowBehinds.ContainsKey(in_WindowType)
                        && rect.Width != 0 && rect.Height != 0)
                    {
                        window = context.WindowBehinds[in_WindowType];
                    }
                    break;
                }
                default:
                {
                    break;
                }
            }

            if (window != null)
            {
                // The window's minimum sizes are saved so that they can be restored after the
                // resize.
                Double minWidth = window.MinWidth;
                Double minHeight = window.MinHeight;

                // With both minimums at zero, the size assignments below are not held back by the
                // window's own limits while it is being placed.
                window.MinWidth = 0;
                window.MinHeight = 0;

                // The window is shrunk to zero, then positioned by Left and Top, and only then
                // given the target size.
                window.Width = 0;
                window.Height = 0;
                window.Left = rect.Left;
                window.Top = rect.Top;
                window.Width = rect.Width;
                window.Height = rect.Height;

                // The saved minimums are restored after the new size is in place.
                window.MinWidth = minWidth;
                window.MinHeight = minHeight;

                // CS_WINDOWSTATE_NORMAL gives Normal, and every other state gives Maximized.
                window.WindowState = ( inWindowState == CS_WINDOWSTATE.CS_WINDOWSTATE_NORMAL ? WindowState.Normal : WindowState.Maximized );
            }

            // カスタムウインドウ化のため、CSのインターフェースを経由せず
            // プログレスダイアログを表示
            if( in_WindowType == CS_WINDOWTYPE.CS_WINDOWTYPE_MAINWINDOW )
            {
                // The progress dialog is opened by the controller itself, after the main window
                // has been placed.
                if( mMainController != null )
                {
                    mMainController.showProgressDialog();
                }
                else
                {
                    mPatchModeController.showProgressDialog();
                }
            }
            unlockAR();
        }

        /// <summary>
        /// Owned by Application.Current.MainWindow, titled with the application name from
        /// IDS_MAIN_APPNAME, and offering only an OK button.
        /// </summary>
        public void ShowErrorDialog(string message, MessageBoxImage image)
        {
            string appName = ResourceStringManager.GetStringManager().GetString("IDS_MAIN_APPNAME");
            MessageBox.Show(Application.Current.MainWindow, message, appName,
                MessageBoxButton.OK, image);

        }
  
        /// <summary>
        /// Text setting dialog keys go to the matching panel's UIStateWrapper; all other keys are
        /// stored in context.UIState.
        /// </summary>
        public void UpdateUIState(CS_UISTATE_KEY inStateKey, CS_UISTATE inState)
        {
            lockAR();

            if( IsTextSettingDialogKey( inStateKey ) )
            {
                SetTextSettingUIState( inStateKey, inState );
            }
            else
            {
                context.UIState.SetState(inStateKey, inState);
            }

            unlockAR();
        }

        /// <summary>
        /// Stores an area state per key and window type.
        /// </summary>
        public void UpdateUIAreaState(CS_UIAREAKEY inKey, CS_WINDOWTYPE inWindowType, CS_UIAREASTATE inState)
        {
            lockAR();

            context.UIState.SetAreaState(inKey, inWindowType, inState);

            unlockAR();
        }

        /// <summary>
        /// Routes a pane size by window type. The main window distinguishes the right pane from the
        /// favorites list height, while the sample print window always sets its right pane width,
        /// whatever the key.
        /// </summary>
        public void UpdateAreaSpanWithWindowType(CS_UIAREAKEY inKey, CS_WINDOWTYPE inWindowType, Int32 inSpan)
        {
            lockAR();

            switch (inWindowType)
            {
                case CS_WINDOWTYPE.CS_WINDOWTYPE_MAINWINDOW:
                    switch (inKey)
                    {
                        case CS_UIAREAKEY.CS_UIAREAKEY_RIGHTPANE:
                            context.MainWindowSetting.RightPaneWidth = inSpan;
                            break;
                        case CS_UIAREAKEY.CS_UIAREAKEY_FAVORITE_LIST_AREA:
                            context.MainWindowSetting.FavoriteAreaHeight = inSpan;
                            break;
                        default:
                            break;
                    }
                    break;
                case CS_WINDOWTYPE.CS_WINDOWTYPE_SAMPLEPRINTWINDOW:
                    context.PatternPrintSetting.RightPaneWidth = inSpan;
                    break;
                default:
                    break;
            }
            unlockAR();
        }
        /// <summary>
        /// Only the selected printer profile key has a tooltip here; other keys change nothing.
        /// </summary>
        public void UpdateToolTip(CS_UISTATE_KEY inStateKey, String inToolTipString)
        {
            lockAR();

            switch (inStateKey)
            {
                case CS_UISTATE_KEY.CS_UISTATE_SELETED_PRINTERPROFILE:

                    // ツールチップはメインウィンドウのパレットのみとなり、バインディングにて設定されるため
                    // 暫定対応としてプロパティを直接参照する。
                    context.ColorManagementSetting.ToolTipPrinterProfile = inToolTipString;

                    break;
                default:
                    break;
            }

            unlockAR();
        }

        /// <summary>
        /// Maps a text setting UI key to the UIStateWrapper of its panel and control. Each key
        /// accepted by IsTextSettingDialogKey has a case here, so a key added to one switch must be
        /// added to the other.
        /// </summary>
        private void SetTextSettingUIState(CS_UISTATE_KEY inStateKey, CS_UISTATE inState)
        {
            UIStateWrapper wrapper = null;

            switch (inStateKey)
            {
                #region Copyright
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_CPY_TEXTAL:
                    wrapper = context.TextSettings.CopyrightSettings.ALStyleUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_CPY_TEXTBOLD:
                    wrapper = context.TextSettings.CopyrightSettings.BoldUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_CPY_TEXTFONT:
                    wrapper = context.TextSettings.CopyrightSettings.FontFamilyUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_CPY_TEXTSIZE:
                    wrapper = context.TextSettings.CopyrightSettings.FontSizeUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_CPY_TEXTITALIC:
                    wrapper = context.TextSettings.CopyrightSettings.ItalicUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_CPY_TEXTSTRING:
                    wrapper = context.TextSettings.CopyrightSettings.TextUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_CPY_TEXTTRANSPARENCY:
                    // Transparency keys map to the TextColorUIState of their panel.
                    wrapper = context.TextSettings.CopyrightSettings.TextColorUIState;
                    break;
                #endregion
                #region Footer
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_LEF_TEXTAL:
                    wrapper = context.TextSettings.FooterSettings.ALStyleUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_LEF_TEXTBOLD:
                    wrapper = context.TextSettings.FooterSettings.BoldUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_LEF_TEXTFONT:
                    wrapper = context.TextSettings.FooterSettings.FontFamilyUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_LEF_TEXTSIZE:
                    wrapper = context.TextSettings.FooterSettings.FontSizeUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_LEF_TEXTITALIC:
                    wrapper = context.TextSettings.FooterSettings.ItalicUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_LEF_TEXTSTRING:
                    wrapper = context.TextSettings.FooterSettings.TextUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_LEF_TEXTTRANSPARENCY:
                    wrapper = context.TextSettings.FooterSettings.TextColorUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_LEF_INFORMATION:
                    wrapper = context.TextSettings.FooterSettings.UsePrintInfoUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_LEF_POSITION:
                    wrapper = context.TextSettings.FooterSettings.VPosUIState;
                    break;
                #endregion
                #region Header
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_UPP_TEXTAL:
                    wrapper = context.TextSettings.HeaderSettings.ALStyleUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_UPP_TEXTBOLD:
                    wrapper = context.TextSettings.HeaderSettings.BoldUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_UPP_TEXTFONT:
                    wrapper = context.TextSettings.HeaderSettings.FontFamilyUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_UPP_TEXTSIZE:
                    wrapper = context.TextSettings.HeaderSettings.FontSizeUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_UPP_TEXTITALIC:
                    wrapper = context.TextSettings.HeaderSettings.ItalicUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_UPP_TEXTSTRING:
                    wrapper = context.TextSettings.HeaderSettings.TextUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_UPP_TEXTTRANSPARENCY:
                    wrapper = context.TextSettings.HeaderSettings.TextColorUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_UPP_POSITION:
                    wrapper = context.TextSettings.HeaderSettings.VPosUIState;
                    break;
                #endregion
                #region Page
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_PAG_TEXTAL:
                    wrapper = context.TextSettings.PageSettings.ALStyleUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_PAG_TEXTBOLD:
                    wrapper = context.TextSettings.PageSettings.BoldUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_PAG_TEXTFONT:
                    wrapper = context.TextSettings.PageSettings.FontFamilyUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_PAG_TEXTSIZE:
                    wrapper = context.TextSettings.PageSettings.FontSizeUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_PAG_TEXTITALIC:
                    wrapper = context.TextSettings.PageSettings.ItalicUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_PAG_TEXTTRANSPARENCY:
                    wrapper = context.TextSettings.PageSettings.TextColorUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_PAG_TOTALPAGE:
                    wrapper = context.TextSettings.PageSettings.UseTotalPageUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_PAG_POSITION:
                    wrapper = context.TextSettings.PageSettings.VPosUIState;
                    break;
                #endregion
                #region Information
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_INF_TEXTAL:
                    wrapper = context.TextSettings.InformationSettings.ALStyleUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_INF_TEXTBOLD:
                    wrapper = context.TextSettings.InformationSettings.BoldUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_INF_TEXTFONT:
                    wrapper = context.TextSettings.InformationSettings.FontFamilyUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_INF_TEXTSIZE:
                    wrapper = context.TextSettings.InformationSettings.FontSizeUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_INF_TEXTITALIC:
                    wrapper = context.TextSettings.InformationSettings.ItalicUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_INF_INFORMATION_FLAGS:
                    wrapper = context.TextSettings.InformationSettings.PhotoInfoFlagListUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_INF_ORIENTATION:
                    wrapper = context.TextSettings.InformationSettings.RelateToOrientationUIState;
                    break;
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_INF_TEXTTRANSPARENCY:
                    wrapper = context.TextSettings.InformationSettings.TextColorUIState;
                    break;
                #endregion
                // Unmapped keys return before the assignment, so wrapper is never null when State
                // is set.
                default:
                    return;
            }

            wrapper.State = inState;
        }

        /// <summary>
        /// Decides whether UpdateUIState sends a key to SetTextSettingUIState. Case labels fall
        /// through by panel, and every listed key returns true.
        /// </summary>
        private Boolean IsTextSettingDialogKey( CS_UISTATE_KEY inStateKey )
        {
            Boolean ret = false;

            switch( inStateKey )
            {
                    #region ヘッダー
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_UPP_TEXTFONT:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_UPP_TEXTSIZE:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_UPP_TEXTTRANSPARENCY:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_UPP_TEXTAL:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_UPP_TEXTBOLD:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_UPP_TEXTITALIC:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_UPP_TEXTSTRING:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_UPP_POSITION:
                    #endregion

                    #region フッター
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_LEF_TEXTFONT:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_LEF_TEXTSIZE:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_LEF_TEXTTRANSPARENCY:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_LEF_TEXTAL:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_LEF_TEXTBOLD:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_LEF_TEXTITALIC:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_LEF_TEXTSTRING:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_LEF_INFORMATION:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_LEF_POSITION:
                    #endregion

                    #region ページ
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_PAG_TEXTFONT:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_PAG_TEXTSIZE:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_PAG_TEXTTRANSPARENCY:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_PAG_TEXTAL:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_PAG_TEXTBOLD:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_PAG_TEXTITALIC:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_PAG_TOTALPAGE:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_PAG_POSITION:
                    #endregion

                    #region 著作権情報
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_CPY_TEXTFONT:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_CPY_TEXTSIZE:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_CPY_TEXTTRANSPARENCY:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_CPY_TEXTAL:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_CPY_TEXTBOLD:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_CPY_TEXTITALIC:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_CPY_TEXTSTRING:
                    #endregion

                    #region インフォメーション
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_INF_TEXTFONT:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_INF_TEXTSIZE:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_INF_TEXTTRANSPARENCY:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_INF_TEXTAL:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_INF_TEXTBOLD:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_INF_TEXTITALIC:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_INF_ORIENTATION:
                case CS_UISTATE_KEY.CS_UISTATE_KEY_TEXTSETTING_INF_INFORMATION_FLAGS:
                    #endregion
                    ret = true;
                    break;

                default:
                    ret = false;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Dispatches by window type to the main window or text setting dialog variant, which each
        /// take the lock themselves; other window types do nothing.
        /// </summary>
        public void CallbackUseLayoutUpdateWithWindowType(
            CS_WINDOWTYPE inWindowType,
            Boolean useLayout,
            CS_TEXTSETTINGSTYPE inType)
        {
            switch (inWindowType)
            {
                case CS_WINDOWTYPE.CS_WINDOWTYPE_MAINWINDOW:
                {
                    CallbackMainWindowUseLayoutUpdate(useLayout, inType);
                    break;
                }
                case CS_WINDOWTYPE.CS_WINDOWTYPE_TEXTSETTINGWINDOW:
                {
                    CallbackTextSettingsWindowUseLayoutUpdate(useLayout, inType);
                    break;
                }
                default:
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Opens the sub-window on the registered controller with no parameters. Compare
        /// ShowFavoriteInfoDialog, which passes a parameter dictionary.
        /// </summary>
        public void CallbackOpenSubWindowWithWindowType(
            CS_WINDOWTYPE inWindowType )
        {
            if( mMainController != null )
            {
                mMainController.OpenSubWindow( inWindowType, null );
            }
            else
            {
                mPatchModeController.OpenSubWindow( inWindowType, null );
            }
        }

        public void CallbackSamplePrintWindowAllSettingUpdate()
        {
            lockAR();
            unlockAR();
        }

        /// <summary>
        /// Copies only the correction values into PatternPrintSetting, unlike the main window
        /// update, which also stores the colour setting and the colour-management selections.
        /// </summary>
        public void CallbackSamplePrintWindowColorSettingUpdate( WinColorSetting colorSetting)
        {
            lockAR();

            WinCorrectionSetting setting = colorSetting.GetCorrectionSetting();

            context.PatternPrintSetting.CorrectionSetting.ColorBalanceC = setting.GetColorC();
            context.PatternPrintSetting.CorrectionSetting.ColorBalanceY = setting.GetColorY();
            context.PatternPrintSetting.CorrectionSetting.ColorBalanceM = setting.GetColorM();
            context.PatternPrintSetting.CorrectionSetting.Brightness = setting.GetBrightness();
            context.PatternPrintSetting.CorrectionSetting.Contrast = setting.GetContrast();
            context.PatternPrintSetting.CorrectionSetting.MonochromePoint = new Point((double)setting.GetMonochromeX(), (double)setting.GetMonochromeY());
            context.PatternPrintSetting.CorrectionSetting.ApplyDarkerTone = setting.IsUseColorCast();
            context.PatternPrintSetting.CorrectionSetting.DarkerToneValue = setting.GetColorCast(); 

            unlockAR();
        }

        /// <summary>
        /// The tone list and current item are stored on the sample print window's own correction
        /// setting.
        /// </summary>
        public void CallbackSamplePrintWindowMonochromeToneUpdate(
            ObservableCollection<WinIDStringItem> listData,
            WinIDStringItem currentItem)
        {
            lockAR();

            context.PatternPrintSetting.CorrectionSetting.MonochroToneList = listData;
            context.PatternPrintSetting.CorrectionSetting.CurrentMonochroTone = currentItem;

            unlockAR();
        }

        public void CallbackSamplePrintWindowPaperSizeUpdate(
            ObservableCollection<WinCIPEMediaItem> listData,
            WinCIPEMediaItem currentIDItem)
        {
            lockAR();

            context.PatternPrintSetting.PaperSizeList = listData;
            context.PatternPrintSetting.CurrentPaperSize = currentIDItem;

            unlockAR();
        }

        /// <summary>
        /// Selects the current colour balance, pattern size and colour variation by ID. Each lookup
        /// returns null when no item has the ID, and throws when several do.
        /// </summary>
        public void CallbackSamplePrintWindowPrintSettingUpdate(WinSamplePrintInfo info)
        {
            lockAR();

            context.PatternPrintSetting.CorrectionType = info.GetCorrectionType();
            context.PatternPrintSetting.CurrentAdjustColorBalance = 
                this.FindSelectedItemByID(
                    context.PatternPrintSetting.AdjustColorBalance, 
                    info.GetColorBalanceType());
            context.PatternPrintSetting.CurrentPatternSize =
                this.FindSelectedItemByID(
                    context.PatternPrintSetting.PatternSizeList, 
                    info.GetPatternSize());
            context.PatternPrintSetting.CurrentColorValiation =
                this.FindSelectedItemByID(
                    context.PatternPrintSetting.ColorVariationList, 
                    info.GetParameterSize());

            unlockAR();
        }

        public void CallbackSamplePrintWindowUpdatePreviewImage(ImageSource imageSource)
        {
            lockAR();

            // ソース変更に関する通知が正しく受信されないようなので、
            // いったん現在の値を null にしてから、改めて値を設定する
            context.PatternPrintSetting.PreviewImage = null;
            context.PatternPrintSetting.PreviewImage = imageSource;
            // Width and height are stored before UpdatePreviewImageAreaSize, which depends on
            // them.
            context.PatternPrintSetting.PreviewImageWidth = imageSource.Width;
            context.PatternPrintSetting.PreviewImageHeight = imageSource.Height;
            context.PatternPrintSetting.UpdatePreviewImageAreaSize();

            // 大きな画像の場合は、ガベージコレクションを走らせるようにします。
            System.GC.Collect();

            unlockAR();
        }

        public void CallbackSamplePrintWindowUpdatePreviewPageData()
        {
            lockAR();
            unlockAR();
        }

        /// <summary>
        /// The image for the using-area preview is stored as given.
        /// </summary>
        public void CallbackSamplePrintWindowUsingAreaPreviewUpdate(ImageSource imageSource)
        {
            lockAR();

            context.PatternPrintSetting.UsingAreaPreviewImage = imageSource;

            unlockAR();
        }

        /// <summary>
        /// usingRect must be a boxed Rect.
        /// </summary>
        public void CallbackSamplePrintWindowUsingAreaUpdate(ValueType usingRect)
        {
            lockAR();
            context.PatternPrintSetting.UsingAreaRect = (Rect)usingRect;
            unlockAR();
        }

        /// <summary>
        /// The scale is stored directly as the zoom slider value.
        /// </summary>
        public void CallbackSamplePrintWindowUsingAreaScaleUpdate(float scaleValue)
        {
            lockAR();
            context.PatternPrintSetting.UsingAreaZoomSliderValue = scaleValue;
            unlockAR();
        }

        /// <summary>
        /// The title string is stored as given.
        /// </summary>
        public void CallbackSamplePrintWindowColorBalanceTypeTitle(String title)
        {
            lockAR();
            context.PatternPrintSetting.ColorBalanceTypeTitle = title;
            unlockAR();
        }

        /// <summary>
        /// Sets the width, its maximum and its minimum without the lock. No check is made that the
        /// current value lies between the limits; the height update below follows the same pattern.
        /// </summary>
        public void CallbackCustomPaperSizeWindowPaperWidthUpdate(
            int inCurrentValue,
            int inMaxValue,
            int inMinValue )
        {
            context.CustomPaperSizeSettings.CurrentWidth = inCurrentValue;
            context.CustomPaperSizeSettings.MaxWidth = inMaxValue;
            context.CustomPaperSizeSettings.MinWidth = inMinValue;
        }

        public void CallbackCustomPaperSizeWindowPaperHeightUpdate(
            int inCurrentValue,
            int inMaxValue,
            int inMinValue)
        {
            context.CustomPaperSizeSettings.CurrentHeight = inCurrentValue;
            context.CustomPaperSizeSettings.MaxHeight = inMaxValue;
            context.CustomPaperSizeSettings.MinHeight = inMinValue;
        }

        /// <summary>
        /// Returns the single item whose string equals selectedItemString. It returns null when
        /// there is none and throws InvalidOperationException when there are two or more.
        /// </summary>
        private WinIDStringItem FindSelectedItemByString(IEnumerable<WinIDStringItem> list, string selectedItemString)
        {
            var searchItem = list.Where(item =>
                {
                    return item.GetString() == selectedItemString;
                });
            return searchItem.SingleOrDefault();
        }

        /// <summary>
        /// Same SingleOrDefault rule as the string search, with matching on the ID.
        /// </summary>
        private WinIDStringItem FindSelectedItemByID(IEnumerable<WinIDStringItem> list, int selectedItemID)
        {
            var searchItem = list.Where(item =>
                {
                    return item.GetID() == selectedItemID;
                });
            return searchItem.SingleOrDefault();
        }
        
        /// <summary>
        /// Overload for WinCIPEIDItem lists. The compiler picks between the two by the element type
        /// of the list passed in.
        /// </summary>
        private WinCIPEIDItem FindSelectedItemByID(IEnumerable<WinCIPEIDItem> list, int selectedItemID)
        {
            var searchItem = list.Where(item =>
            {
                return item.GetID() == selectedItemID;
            });
            return searchItem.SingleOrDefault();
        }

        /// <summary>
        /// Shows the dialog that dlgType names and returns how it was answered. Only the
        /// file-select dialog uses outdata.
        /// </summary>
        public CS_SIMPLEDLG_RETURNCODE CallbackSimpleDlgRequest(
            CS_SIMPLEDLGTYPE dlgType, 
            object argument, 
            Object outdata )
        {
            // Types without a case return the code -1 cast to the enum.
            CS_SIMPLEDLG_RETURNCODE retVal = (CS_SIMPLEDLG_RETURNCODE)(-1);

            switch( dlgType )
            {
                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ASKPRINT:
                    // argument is cast with 'as', so anything other than a Dictionary<int, String>
                    // is passed on as null.
                    retVal = ShowAskPrintDialog(
                        argument as Dictionary<int, String>);
                    break;

                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_PRINT_BORDER:
                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_PRINT_BACK_BLACK:
                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_PRINT_DIV:
                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_PRINT_HEADER_COUNT:
                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_PRINT_FOOTER_COUNT:
                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_PRINT_END_CHAR:
                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_PRINT_COLOR_MODE:
                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_PRINT_LIGHT:
                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_NOT_SELECT_TEMPLATE:
                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_MEMORY_WARNING:
                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_CANNOT_PATTERNPRINT_MEDIATYPE:
                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_FAVORITE_ERROR_DELETED_PRINTER:
                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_CHANGE_PRINTER:
                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_CHANGE_MEDIA:
                {
                    // Alert types routed here each have a case in ShowAlertDialog that sets their
                    // message and buttons.
                    retVal = ShowAlertDialog(dlgType);
                    break;
                }

                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_PRINT_ERROR_DELETED_PRINTER:
                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_SETTING_ERROR_DELETED_PRINTER:
                    // argument is formatted into the message, so it is normally the printer name.
                    retVal = ShowPrinterDeletedDialog(dlgType, argument);
                    break;

                case CS_SIMPLEDLGTYPE.CS_USER_FAVORITEINFO_DIALOG:
                    retVal = ShowFavoriteInfoDialog(argument);
                    break;

                case CS_SIMPLEDLGTYPE.CS_USER_TEXT_SETTING_DIALOG:
                    retVal = ShowTextSettingDialog(argument);
                    break;
                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_OLDPRINTER:
                    retVal = ShowOldPrinterDialog(argument);
                    break;

                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ICC_PROFILE_FILE_SELECT_DIALOG:
                    retVal = ShowFileSelectDialog(dlgType, argument, outdata);
                    break;

                default:
                {
                    break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Shows the print confirmation dialog owned by the controller's active window. false maps
        /// to CANCEL and true to OK.
        /// </summary>
        public CS_SIMPLEDLG_RETURNCODE ShowAskPrintDialog(
            Dictionary<int, String> printDictionary )
        {
            var dlg = new AskPrintDialogWindow();
            dlg.SetPrintInfoDictionary(printDictionary);

            if (mMainController != null)
            {
                dlg.Owner = mMainController.GetActiveWindow();
            }
            else
            {
                dlg.Owner = mPatchModeController.GetActiveWindow();
            }
            Nullable<Boolean> ret = dlg.ShowDialog().Value;

            if (ret == false)
            {
                return CS_SIMPLEDLG_RETURNCODE.CS_SIMPLEDLG_RETURNCODE_CANCEL;
            }
            else
            {
                return CS_SIMPLEDLG_RETURNCODE.CS_SIMPLEDLG_RETURNCODE_OK;
            }
        }

        /// <summary>
        /// Shows a message box for an alert type. The buttons default to OK and the icon to
        /// Warning, and each case overrides them as needed.
        /// </summary>
        public CS_SIMPLEDLG_RETURNCODE ShowAlertDialog(CS_SIMPLEDLGTYPE dlgType)
        {
            string strMessage = "";
            string appName = mStringManager.GetString("IDS_MAIN_APPNAME");
            MessageBoxButton buttonType = MessageBoxButton.OK;
            MessageBoxImage iconType = MessageBoxImage.Warning;
            CS_SIMPLEDLG_RETURNCODE retVal;

            switch (dlgType)
            {
                // The borderless and black-background warnings ask OK/Cancel.
                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_PRINT_BORDER:
                    buttonType = MessageBoxButton.OKCancel;
                    strMessage = mStringManager.GetString("IDS_MESSAGE_WARNING_PRINT_BORDERLESS");
                    break;
                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_PRINT_BACK_BLACK:
                    buttonType = MessageBoxButton.OKCancel;
                    strMessage = mStringManager.GetString("IDS_MESSAGE_WARNING_PRINT_BACKGROUND_BLACK");
                    break;
				// The media change question offers Yes, No and Cancel, so the caller can receive
				// OK, NO or CANCEL.
				case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_CHANGE_MEDIA:
                    strMessage = mStringManager.GetString("IDS_MESSAGE_QUESTION_CHANGE_MEDIA");
                    buttonType = MessageBoxButton.YesNoCancel;
                    break;
				// The printer change case reuses the media question's message, but only offers OK
				// and Cancel.
				case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_CHANGE_PRINTER:
                    strMessage = mStringManager.GetString("IDS_MESSAGE_QUESTION_CHANGE_MEDIA");
                    buttonType = MessageBoxButton.OKCancel;
                    break;

                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_PRINT_DIV:
                    strMessage = mStringManager.GetString("IDS_MESSAGE_WARNING_PRINT_PORTIONS");
                    buttonType = MessageBoxButton.OKCancel;
                    break;
                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_PRINT_HEADER_COUNT:
                    strMessage = mStringManager.GetString("IDS_MESSAGE_ERR_PRINT_HEADER_LIMIT_COUNT");
                    buttonType = MessageBoxButton.OK;
                    break;
                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_PRINT_FOOTER_COUNT:
                    strMessage = mStringManager.GetString("IDS_MESSAGE_ERR_PRINT_FOOTER_LIMIT_COUNT");
                    buttonType = MessageBoxButton.OK;
                    break;
                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_PRINT_END_CHAR:
                    strMessage = mStringManager.GetString("IDS_MESSAGE_ERR_LIMITS_CHARACTER");
                    buttonType = MessageBoxButton.OK;
                    break;

                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_PRINT_COLOR_MODE:
                    strMessage = mStringManager.GetString("IDS_MESSAGE_ERR_PRINT_COLORMODE");
                    buttonType = MessageBoxButton.OK;
                    iconType = MessageBoxImage.Exclamation;
                    break;
                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_PRINT_LIGHT:
                    strMessage = mStringManager.GetString("IDS_MESSAGE_ERR_PRINT_AMBIENT_LIGHT");
                    buttonType = MessageBoxButton.OK;
                    iconType = MessageBoxImage.Error;
                    break;
                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_NOT_SELECT_TEMPLATE:
                    strMessage = mStringManager.GetString("IDS_MESSAGE_WARNING_TEMPLATE_NOT_SETTING");
                    buttonType = MessageBoxButton.YesNo;
                    break;
                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_MEMORY_WARNING:
                    strMessage = mStringManager.GetString("IDS_MESSAGE_ERR_PRINT_MEMORY");
                    buttonType = MessageBoxButton.OK;
                    iconType = MessageBoxImage.Exclamation;
                    break;
                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_CANNOT_PATTERNPRINT_MEDIATYPE:
                    strMessage = mStringManager.GetString("IDS_MESSAGE_ERR_CANNOT_PATTERNPRINT_MEDIATYPE");
                    buttonType = MessageBoxButton.OK;
                    break;

                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_FAVORITE_ERROR_DELETED_PRINTER:
                    strMessage = mStringManager.GetString( "IDS_MESSAGE_WARNING_FAVORITES_DELETED_PRINTER" );
                    iconType = MessageBoxImage.Exclamation;
                    buttonType = MessageBoxButton.OK;
                    break;

                default:
                    break;
            }

            Window win;
            if( mMainController != null )
            {
                win = mMainController.GetActiveWindow();
            }
            else
            {
                win = mPatchModeController.GetActiveWindow();
            }

            MessageBoxResult resultType = MessageBox.Show(
                win,
                strMessage,
                appName,
                buttonType,
                iconType);

            // Yes and OK both map to the OK code, No to NO and Cancel to CANCEL. For the media
            // question, Yes gives CS_SIMPLEDLG_RETURNCODE_OK.
            switch (resultType)
            {

                case MessageBoxResult.Cancel:
                    retVal = CS_SIMPLEDLG_RETURNCODE.CS_SIMPLEDLG_RETURNCODE_CANCEL;
                    break;
                case MessageBoxResult.No:
                    retVal = CS_SIMPLEDLG_RETURNCODE.CS_SIMPLEDLG_RETURNCODE_NO;
                    break;
                case MessageBoxResult.OK:    
                    retVal = CS_SIMPLEDLG_RETURNCODE.CS_SIMPLEDLG_RETURNCODE_OK;
                    break;
                case MessageBoxResult.Yes:
                    retVal = CS_SIMPLEDLG_RETURNCODE.CS_SIMPLEDLG_RETURNCODE_OK;
                    break;
                // Any other result gives the code -1 cast to the enum.
                default: 
                    retVal = (CS_SIMPLEDLG_RETURNCODE)(-1);
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Formats the deleted-printer message with argument and shows it with an Error icon. OK is
        /// returned whatever the user does.
        /// </summary>
        public CS_SIMPLEDLG_RETURNCODE ShowPrinterDeletedDialog(
            CS_SIMPLEDLGTYPE dlgType,
            object argument)
        {
            string appName = mStringManager.GetString("IDS_MAIN_APPNAME");
            string strMessage = "";

            switch (dlgType)
            {
                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_PRINT_ERROR_DELETED_PRINTER: // 印刷設定エラー
                    strMessage = String.Format(
                        mStringManager.GetString("IDS_MESSAGE_ERR_PRINT_DELETED_PRINTER"),
                        argument);
                    break;

                case CS_SIMPLEDLGTYPE.CS_SIMPLEDLGTYPE_ALERT_SETTING_ERROR_DELETED_PRINTER: // 設定エラー
                    strMessage = String.Format(
                        mStringManager.GetString("IDS_MESSAGE_ERR_SETTINGS_DELETED_PRINTER"),
                        argument);
                    break;
            }

            MessageBoxImage iconType = MessageBoxImage.Error;
            MessageBoxButton buttonType = MessageBoxButton.OK;

            Window win;
            if (mMainController != null)
            {
                win = mMainController.GetActiveWindow();
            }
            else
            {
                win = mPatchModeController.GetActiveWindow();
            }

            MessageBox.Show(
                win,
                strMessage,
                appName,
                buttonType,
                iconType);

            return CS_SIMPLEDLG_RETURNCODE.CS_SIMPLEDLG_RETURNCODE_OK;
        }

        /// <summary>
        /// Lists the printers that need updating under the warning text, and always returns OK.
        /// </summary>
        public CS_SIMPLEDLG_RETURNCODE ShowOldPrinterDialog(object argument)
        {
            string appName = mStringManager.GetString("IDS_MAIN_APPNAME");
            string message = mStringManager.GetString("IDS_MESSAGE_WARNING_NEED_UPDATE_PRINTER");
            MessageBoxImage iconType = MessageBoxImage.Warning;
            MessageBoxButton buttonType = MessageBoxButton.OK;

            StringBuilder sb = new StringBuilder(message);
            // AppendLine(Environment.NewLine) writes two line breaks, so a blank line separates
            // the message from the names. With printers A and B the text is message, blank line,
            // A, then B, each on its own line.
            sb.AppendLine(Environment.NewLine);
            // argument must be a List<String>; any other type becomes null through 'as', and the
            // foreach then throws NullReferenceException.
            foreach( string printerName in argument as List<String> )
            {
                sb.AppendLine(printerName);
            }

            Window win;
            if (mMainController != null)
            {
                win = mMainController.GetActiveWindow();
            }
            else
            {
                win = mPatchModeController.GetActiveWindow();
            }

            MessageBox.Show(
                win,
                sb.ToString(),
                appName,
                buttonType,
                iconType);

            return CS_SIMPLEDLG_RETURNCODE.CS_SIMPLEDLG_RETURNCODE_OK;
        }

        /// <summary>
        /// Asks for an ICC profile file. The chosen path is appended to outdata, which must be a
        /// StringBuilder.
        /// </summary>
        private CS_SIMPLEDLG_RETURNCODE ShowFileSelectDialog(
            CS_SIMPLEDLGTYPE dlgType,
            object argument,
            object outdata)
        {
            var dlg = new Microsoft.Win32.OpenFileDialog();

            // フィルタをセット
            string iccFilterString = ResourceStringManager.GetStringManager().GetString("IDS_OPEN_ICCPROFILE");
            string anyFilterString = ResourceStringManager.GetStringManager().GetString("IDS_OPEN_ANYFILE");

            // Each filter pairs a localized label, formatted with its patterns, with the patterns
            // themselves, so the dialog offers ICC/ICM files first and all files second.
            string filter01 = String.Format(iccFilterString, "*.icc;*.icm") + "|*.icc;*.icm";
            string filter02 = String.Format(anyFilterString, "*.*") + "|*.*";
            dlg.Filter = filter01 + "|" + filter02;

            string inputParam = "";
            // Only a non-empty string argument is used, and it is reduced to its directory.
            if (argument is string && ((string)argument).Length > 0)
            {
                inputParam = System.IO.Path.GetDirectoryName(argument as string);
            }

            // A directory that does not exist, such as the empty result for a bare file name like
            // profile.icc, falls back to the colour directory from Win32Wrap.
            if (System.IO.Directory.Exists(inputParam))
            {
                dlg.InitialDirectory = inputParam;
            }
            else
            {
                dlg.InitialDirectory = Win32Wrap.Win32GetColorDirectory();
            }

            Window win;
            if (mMainController != null)
            {
                win = mMainController.GetActiveWindow();
            }
            else
            {
                win = mPatchModeController.GetActiveWindow();
            }

            String filePath;
            // The dialog is owned by the controller's active window.
            Nullable<Boolean> result = dlg.ShowDialog(win);
            // Both false and null count as a cancel, and then nothing is appended to outdata.
            if( result == false || result == null )
            {
                return CS_SIMPLEDLG_RETURNCODE.CS_SIMPLEDLG_RETURNCODE_CANCEL;
            }
            // The path is appended, not assigned, so text already in the StringBuilder stays in
            // front of it.
            filePath = dlg.FileName;
            ((StringBuilder)outdata).Append(filePath);

            return CS_SIMPLEDLG_RETURNCODE.CS_SIMPLEDLG_RETURNCODE_OK;
        }

        /// <summary>
        /// Passes argument to the favorite-info sub-window under the key InfoDict, and always
        /// returns OK.
        /// </summary>
        private CS_SIMPLEDLG_RETURNCODE ShowFavoriteInfoDialog( object argument )
        {
            Dictionary<string, Object> param = new Dictionary<string, Object>();
            param.Add( "InfoDict", argument );

            if( mMainController != null )
            {
                mMainController.OpenSubWindow( CS_WINDOWTYPE.CS_WINDOWTYPE_FAVORITEINFO_WINDOW, param );
            }
            else
            {
                mPatchModeController.OpenSubWindow( CS_WINDOWTYPE.CS_WINDOWTYPE_FAVORITEINFO_WINDOW, param );
            }

            return CS_SIMPLEDLG_RETURNCODE.CS_SIMPLEDLG_RETURNCODE_OK;
        }

        /// <summary>
        /// Turns the list of available quality IDs into the five enable flags.
        /// </summary>
        public void CallbackCustomQualityWindowAvailableQualityUpdate(List<int> inAvailableQualityList)
        {
            lockAR();

            // All flags are reset first, so qualities missing from the list stay disabled.
            context.MainPrintSetting.ResetPrintQuality();
            foreach (int available in inAvailableQualityList)
            {
                int cipePrintQuality = available;
                // Each known ID enables one flag, from coarse as PrintQuality1 up to super high as
                // PrintQuality5; unknown IDs are ignored.
                switch (cipePrintQuality)
                {
                    case (int)CS_PRINTQUALITY.CS_CIPE_PQ_ID_COARSE:
                        context.MainPrintSetting.PrintQuality1Enabled = true;
                        break;
                    case (int)CS_PRINTQUALITY.CS_CIPE_PQ_ID_NORMAL:
                        context.MainPrintSetting.PrintQuality2Enabled = true;
                        break;
                    case (int)CS_PRINTQUALITY.CS_CIPE_PQ_ID_FINE:
                        context.MainPrintSetting.PrintQuality3Enabled = true;
                        break;
                    case (int)CS_PRINTQUALITY.CS_CIPE_PQ_ID_HIGH:
                        context.MainPrintSetting.PrintQuality4Enabled = true;
                        break;
                    case (int)CS_PRINTQUALITY.CS_CIPE_PQ_ID_SUPER_HIGH:
                        context.MainPrintSetting.PrintQuality5Enabled = true;
                        break;
                    default: break;
                }
            }

            unlockAR();
        }

        /// <summary>
        /// The dialog's quality value and its text are stored by separate callbacks.
        /// </summary>
        public void CallbackCustomQualityWindowQualityUpdate(int inQualityValue)
        {
            lockAR();

            context.MainPrintSetting.CurrentPrintQualityForDialog = inQualityValue;

            unlockAR();
        }

        public void CallbackCustomQualityWindowQualityTextUpdate(string inQualityText)
        {
            lockAR();

            context.MainPrintSetting.CurrentPrintQualityTextForDialog = inQualityText;

            unlockAR();
        }
    }
}
