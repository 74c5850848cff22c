/*
 * Routes reads and writes of single printer settings, keyed by option ID, to static handler
 * classes such as StandardPaperSize, StandardPrinterProperty and StandardColorSetting, with a
 * per-device cache in front. GetItemValue returns a cached value when it is valid; otherwise it
 * calls the matching getter and caches what comes back. SetItemValue first reads the current value
 * that way and checks the request against it. It then calls the matching setter and merges the
 * accepted values into the cached copy. All state lives in the DeviceData passed in, so one shared
 * instance serves every device.
 */
namespace GarlaZo.PrintEngine.Xps {
    using System.Collections.Generic;

    /// <summary>
    /// 標準PTPCストラテジークラス
    /// </summary>
    internal sealed class StandardPTPCStrategy : PTPCStrategy {
        /// <summary>
        /// Sole instance, handed out by GetInstance; the private constructor stops other code from
        /// creating more. The class has no fields, so nothing ties the instance to one device.
        /// </summary>
        private static readonly StandardPTPCStrategy instance = new StandardPTPCStrategy();

        /// <summary>
        /// インスタンスを取得する
        /// </summary>
        /// <returns>インスタンス</returns>
        public static StandardPTPCStrategy GetInstance() {
            return instance;
        }

        private StandardPTPCStrategy() {
        }

        /// <summary>
        /// 印刷設定を初期化する
        /// </summary>
        /// <param name="deviceData">デバイスデータ</param>
        /// <param name="initMode">印刷設定初期化モード</param>
        /// <returns>処理結果</returns>
        public override int InitItemValue(DeviceData deviceData, InitMode initMode) {
            int res = CIPEXPSResult.RESULT_ERROR;

            // Initialize runs first and its outcome is not checked; the returned code comes only
            // from InitializePTPC with the chosen mode.
            deviceData.Initialize();
            res = deviceData.InitializePTPC(initMode);
            if (CIPEXPSResult.IsError(res)) {
                return res;
            }
            return res;
        }

        /// <summary>
        /// 印刷設定値を取得する
        /// </summary>
        /// <param name="deviceData">デバイスデータ</param>
        /// <param name="itemID">アイテムID</param>
        /// <param name="result">処理結果</param>
        /// <returns>印刷設定値。取得した印刷設定の値が取得できないときはnullを返す</returns>
        protected override CIPEValue GetItemValue(DeviceData deviceData, uint itemID, out int result) {
            int res = CIPEXPSResult.RESULT_ERROR;
            CIPEValue value = null;

            // キャッシュから取得してみる
            res = deviceData.GetCacheValue(itemID, out value);
            if (CIPEXPSResult.IsError(res) || value == null || !value.IsValid()) {
                // Each case calls a static getter that reports its own result through res. Preview
                // and output paper size can be read here but have no matching case in
                // SetItemValue.
                switch (itemID) {
                    case (uint) CIPEOptionID.CIPE_ID_PAPER_PREVIEW:
                        value = StandardPreviewInfo.GetPreviewInfo(deviceData, out res);
                        break;
                    case (uint) CIPEOptionID.CIPE_ID_MEDIA_TYPE:
                        value = StandardPrinterProperty.GetMedia(deviceData, out res);
                        break;
                    case (uint) CIPEOptionID.CIPE_ID_E2E_PRINT:
                        value = StandardPrinterProperty.GetE2E(deviceData, out res);
                        break;
                    case (uint) CIPEOptionID.CIPE_ID_PAPER_SOURCE:
                        value = StandardPrinterProperty.GetPaperSource(deviceData, out res);
                        break;
                    case (uint) CIPEOptionID.CIPE_ID_DUPLEX_MODE:
                        value = StandardPrinterProperty.GetDuplex(deviceData, out res);
                        break;
                    case (uint) CIPEOptionID.CIPE_ID_DEFAULT_PRINT_QUALITY:
                        value = StandardPrinterProperty.GetPrintQuality(deviceData, out res);
                        break;
                    case (uint) CIPEOptionID.CIPE_ID_ORIENTATION:
                        value = StandardPrinterProperty.GetOrientation(deviceData, out res);
                        break;
                    case (uint) CIPEOptionID.CIPE_ID_COPIES:
                        value = StandardPrinterProperty.GetCopies(deviceData, out res);
                        break;
                    case (uint) CIPEOptionID.CIPE_ID_PAPER_SIZE:
                        value = StandardPaperSize.GetPaperSize(deviceData, out res);
                        break;                        
                    case (uint) CIPEOptionID.CIPE_ID_GRAYSCALE:
                        value = StandardColorSetting.GetGrayscale(deviceData, out res);
                        break;                        
                    case (uint) CIPEOptionID.CIPE_ID_COLLATE:
                        value = StandardPrinterProperty.GetCollated(deviceData, out res);
                        break;
                    case (uint) CIPEOptionID.CIPE_ID_LAYOUT_N_UP:
                        value = StandardPrinterProperty.GetLayoutNUp(deviceData, out res);
                        break;
                    case (uint) CIPEOptionID.CIPE_ID_LAYOUT_ORDER:
                        value = StandardPrinterProperty.GetLayoutOrder(deviceData, out res);
                        break;
                    case (uint) CIPEOptionID.CIPE_ID_PAGE_REVERSE_ORDER:
                        value = StandardPrinterProperty.GetReversePageOrder(deviceData, out res);
                        break;
                    case (uint) CIPEOptionID.CIPE_ID_PAGE_SCALE:
                        value = StandardPrinterProperty.GetPageScale(deviceData, out res);
                        break;
                    // 以下の出力用紙サイズは使用していないためダミー処理
                    case (uint) CIPEOptionID.CIPE_ID_OUTPUT_PAPER_SIZE:
                        value = StandardPaperSize.GetOutputPaperSize(deviceData, out res);
                        break;
                    // An unknown ID leaves value null, so nothing is cached and the caller gets
                    // null with RESULT_UNSUPPORTED_OPTION_ID.
                    default:
                        res = CIPEXPSResult.RESULT_UNSUPPORTED_OPTION_ID;
                        break;
                }
                // A value returned with an error result is still cached. Reads always pass false
                // as the last argument, while SetItemValue passes true outside a transaction.
                if (value != null) {
                    // キャッシュにセットする
                    deviceData.SetCacheValue(itemID, value, false);
                }
            }
            // On a cache hit, res is the code from GetCacheValue rather than from a getter.
            result = res;
            return value;
        }
        /// <summary>
        /// 印刷設定値をセットする
        /// </summary>
        /// <param name="deviceData">デバイスデータ</param>
        /// <param name="itemID">アイテムID</param>
        /// <param name="dictionary">設定する値</param>
        /// <returns>処理結果</returns>
        public override int SetItemValue(DeviceData deviceData, uint itemID, Dictionary<string, object> dictionary) {
            int res = CIPEXPSResult.RESULT_ERROR;
            CIPEValue value = null;

            // Reading first gives the definition to check the request against and rejects
            // unsupported items early. For example, an unknown itemID fails here with
            // RESULT_UNSUPPORTED_OPTION_ID before any setter touches the ticket.
            value = GetItemValue(deviceData, itemID, out res);
            if (!CIPEXPSResult.IsError(res) && value != null) {
                // CheckValueDictionary validates the requested values before the device is
                // touched; an error returns here with the ticket and the cache unchanged.
                res = value.CheckValueDictionary(dictionary);
                if (!CIPEXPSResult.IsError(res)) {
                    // Preview and output paper size have no setter case, so writes to them fall
                    // through to the default case and are rejected.
                    switch (itemID) {
                        case (uint) CIPEOptionID.CIPE_ID_MEDIA_TYPE:
                            res = StandardPrinterProperty.SetMedia(deviceData, dictionary);
                            break;
                        case (uint) CIPEOptionID.CIPE_ID_E2E_PRINT:
                            res = StandardPrinterProperty.SetE2E(deviceData, dictionary);
                            break;
                        case (uint) CIPEOptionID.CIPE_ID_PAPER_SOURCE:
                            res = StandardPrinterProperty.SetPaperSource(deviceData, dictionary);
                            break;
                        case (uint) CIPEOptionID.CIPE_ID_DUPLEX_MODE:
                            res = StandardPrinterProperty.SetDuplex(deviceData, dictionary);
                            break;
                        case (uint) CIPEOptionID.CIPE_ID_DEFAULT_PRINT_QUALITY:
                            res = StandardPrinterProperty.SetPrintQuality(deviceData, dictionary);
                            break;
                        case (uint) CIPEOptionID.CIPE_ID_ORIENTATION:
                            res = StandardPrinterProperty.SetOrientation(deviceData, dictionary);
                            break;
                        case (uint) CIPEOptionID.CIPE_ID_COPIES:
                            res = StandardPrinterProperty.SetCopies(deviceData, dictionary);
                            break;
                        case (uint) CIPEOptionID.CIPE_ID_PAPER_SIZE:
                            res = StandardPaperSize.SetPaperSize(deviceData, dictionary);
                            break;                        
                        case (uint) CIPEOptionID.CIPE_ID_GRAYSCALE:
                            res = StandardColorSetting.SetGrayscale(deviceData, dictionary);
                            break;                        
                        case (uint) CIPEOptionID.CIPE_ID_COLLATE:
                            res = StandardPrinterProperty.SetCollated(deviceData, dictionary);
                            break;
                        case (uint) CIPEOptionID.CIPE_ID_LAYOUT_N_UP:
                            res = StandardPrinterProperty.SetLayoutNUp(deviceData, dictionary);
                            break;
                        case (uint) CIPEOptionID.CIPE_ID_LAYOUT_ORDER:
                            res = StandardPrinterProperty.SetLayoutOrder(deviceData, dictionary);
                            break;
                        case (uint) CIPEOptionID.CIPE_ID_PAGE_REVERSE_ORDER:
                            res = StandardPrinterProperty.SetReversePageOrder(deviceData, dictionary);
                            break;
                        case (uint) CIPEOptionID.CIPE_ID_PAGE_SCALE:
                            res = StandardPrinterProperty.SetPageScale(deviceData, dictionary);
                            break;
                        default:
                            res = CIPEXPSResult.RESULT_UNSUPPORTED_OPTION_ID;
                            break;
                    }
                    // The cached object is updated only after the setter succeeds, so in this
                    // method a rejected change never reaches the cache.
                    if (!CIPEXPSResult.IsError(res)) {
                        // 変更を現状値へ反映する
                        value.SetCurrentValueWithValueDictionary(dictionary);
                        // キャッシュにセットする
                        deviceData.SetCacheValue(itemID, value, deviceData.InTransaction ? false : true);
                    }
                }
            }
            return res;
        }
    }
}
