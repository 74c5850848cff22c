/*
 * Lists and sets paper sizes for a device family whose capabilities expose option numbers, display
 * names and constraint flags. Each size is marked with whether it appears in the E2E list and
 * whether it matches the CDR tray. GetPaperSize and GetOutputPaperSize share GetPaperSizeBody,
 * which reads the ticket and capabilities, adds size ranges, fetches the cached E2E list and
 * builds the item list. The E2E list is built by selecting a driver-default ticket, setting it
 * borderless, committing it and re-reading capabilities; the previously returned ticket is then
 * selected again. Both lists are cached per device under fixed item IDs.
 */
namespace GarlaZo.PrintEngine.Xps {
    using System.Collections.Generic;
    using System.Linq;
    using CyroVex;

    /// <summary>
    /// キヤノンインクジェット用紙サイズ処理クラス
    /// </summary>
    internal static class CyroVexPaperSize {
        /// <summary>
        /// Option 260 marks sizes without a fixed number; these get extended IDs, which the
        /// CIPEValue assigns and looks up by option name. Option 256 is the custom size, whose
        /// width and height live in ticket parameters.
        /// </summary>
        private const int PageMediaSizeUnknownOptionValue = 260;
        private const int PageMediaSizeCustomOptionValue = 256;
        // 用紙サイズのアイテムID
        private const uint PaperSizeItemID = 13;
        // E2E印刷用紙サイズのアイテムID
        private const uint E2EPaperSizeItemID = 48;
        // E2E印刷サポートの確認ID
        private const uint E2ESupportID = 1;
        // CDRトレイ搭載の確認ID
        private const uint CDREquippedSupportID = 2;

        /// <summary>
        /// ドライバーIDを変換してCPSIDに変換する
        /// </summary>
        /// <param name="option">変換対象ドライバーID</param>
        /// <returns>CPSID</returns>
        public static uint ConvertPaperSize(int option) {
            // ドライバーIDとCPSIDは一対一で対等の関係にあることが設計上保証されているため、そのまま返す
            return (uint) option;
        }

        /// <summary>
        /// CPSIDを変換してドライバーIDに変換する
        /// </summary>
        /// <param name="optionId">変換対象CPSID</param>
        /// <returns>ドライバーID</returns>
        public static int ConvertBackPaperSize(uint optionId) {
            // ドライバーIDとCPSIDは一対一で対等の関係にあることが設計上保証されているため、そのまま返す
            return (int) optionId;
        }

        /// <summary>
        /// 用紙サイズリストを取得する
        /// </summary>
        /// <param name="deviceData">デバイスデータ</param>
        /// <param name="result">処理結果</param>
        /// <returns>用紙サイズリスト</returns>
        public static CIPEValue GetPaperSize(DeviceData deviceData, out int result) {
            CIPEValue value;

            // GetPaperSizeBody assigns value before any return, so the status can always be set.
            // With false it builds the main size list and adds ValueRanges.
            result = GetPaperSizeBody(deviceData, out value, false);
            value.SetStatusFromResult(result);
            return value;
        }

        /// <summary>
        /// キャッシュ値を用いて用紙サイズリストを取得する
        /// </summary>
        /// <param name="deviceData">デバイスデータ</param>
        /// <param name="result">処理結果</param>
        /// <returns>用紙サイズリスト</returns>
        public static CIPEValue GetPaperSizeUseCache(DeviceData deviceData, out int result) {
            CIPEValue value;
            // On a hit, result is rebuilt from the stored status, so callers see the same code as
            // the original read. On a miss the fresh value is cached even when it carries an error
            // status.
            var success = !CIPEXPSResult.IsError(deviceData.GetCacheValue(PaperSizeItemID, out value));
            if (success && value != null && value.IsValid()) {
                result = value.GetResultFromStatus();
            } else {
                value = GetPaperSize(deviceData, out result);
                // キャッシュにセットする
                deviceData.SetCacheValue(PaperSizeItemID, value, false);
            }
            return value;
        }

        /// <summary>
        /// 用紙サイズを設定する
        /// </summary>
        /// <param name="deviceData">デバイスデータ</param>
        /// <param name="currentValue">現状値</param>
        /// <param name="dictionary">設定する値</param>
        /// <returns>処理結果</returns>
        public static int SetPaperSize(DeviceData deviceData, CIPEValue currentValue, Dictionary<string, object> dictionary) {
            int res = CIPEXPSResult.RESULT_UNSUPPORTED_OPTION_ID;
            // CurrentID is always required; CurrentWidth and CurrentHeight are required only when
            // the custom option is chosen.
            if (!dictionary.ContainsKey("CurrentID")) {
                return CIPEXPSResult.RESULT_INVALID_ARGUMENT;
            }
            // The ID must be a boxed uint, as stored in the list's ItemID and CurrentID entries.
            uint currentId = (uint) dictionary["CurrentID"];
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            if (pt == null) {
                return CIPEXPSResult.RESULT_NO_CONNECTED_DEVICE_ERROR;
            }
            // Extended IDs are turned back into the option name, because such sizes have no fixed
            // option number. currentValue must therefore be the value whose list produced the ID.
            if (currentValue.IsExtentedOptionId(currentId)) {
                pt.PageMediaSize.OptionName = currentValue.GetExtentedOptionName(currentId);
            } else {
                int option = ConvertBackPaperSize(currentId);
                pt.PageMediaSize.Option = option;
                // For the custom size, the requested width and height are written as ticket
                // parameters, cast from uint to int. The list reports those same parameters back
                // as the custom entry's size.
                if (option == PageMediaSizeCustomOptionValue) {
                    if (!dictionary.ContainsKey("CurrentWidth") || !dictionary.ContainsKey("CurrentHeight")) {
                        return CIPEXPSResult.RESULT_INVALID_ARGUMENT;
                    }
                    pt.SetParameter("PageMediaSizeMediaSizeWidth", null, (int)(uint) dictionary["CurrentWidth"]);
                    pt.SetParameter("PageMediaSizeMediaSizeHeight", null, (int)(uint) dictionary["CurrentHeight"]);
                }
            }
            // Whenever a commit succeeds and the ticket still holds the custom option, the code
            // RESULT_STATUS_ALARM is returned instead; a failed commit keeps its own code.
            res = deviceData.Commit<PrintTicket>(pt);
            // デバイスで用紙サイズを登録していない時は、ステータスアラームを返す
            if (!CIPEXPSResult.IsError(res) && pt.PageMediaSize.Option == PageMediaSizeCustomOptionValue) {
                res = CIPEXPSResult.RESULT_STATUS_ALARM;
            }
            return res;
        }

        /// <summary>
        /// 出力用紙サイズリストを取得する
        /// </summary>
        /// <param name="deviceData">デバイスデータ</param>
        /// <param name="result">処理結果</param>
        /// <returns>出力用紙サイズリスト</returns>
        public static CIPEValue GetOutputPaperSize(DeviceData deviceData, out int result) {
            CIPEValue value;

            // With true, a non-GA device lists output sizes instead, with no widths, heights or
            // ranges; the list is still stored under IDArray.
            result = GetPaperSizeBody(deviceData, out value, true);
            value.SetStatusFromResult(result);
            return value;
        }

        private static int GetPaperSizeBody(DeviceData deviceData, out CIPEValue value, bool isOutputMediaSize) {
            // The value is created first, so every early return still hands the caller an object
            // for SetStatusFromResult.
            value = new CIPEValue(11u);

            PrintTicket printTicket = deviceData.GetPrintTicket<PrintTicket>();
            PrintCapabilities printCapabilities = deviceData.GetPrintCapabilities<PrintCapabilities>();
            if (printTicket == null || printCapabilities == null) {
                return CIPEXPSResult.RESULT_NO_CONNECTED_DEVICE_ERROR;
            }

            // GA対応デバイスは、用紙サイズを共通で使用する
            // 非GA対応デバイスの場合は、出力用紙サイズを使用する
            string optionIDArrayKey;
            IMediaSize current;
            IEnumerable<IMediaSize> capability;
            // Only the output list on a non-GA device reads PageOutputMediaSize. The key chosen
            // here also selects which array of the E2E value the sizes are compared against.
            if (!isOutputMediaSize || CyroVexGAProperty.IsGA(printCapabilities)) {
                optionIDArrayKey = "IDArray";
                current = printTicket.PageMediaSize;
                capability = printCapabilities.PageMediaSizeCapability;
            } else {
                optionIDArrayKey = "OutputPaperSizeIDArray";
                current = printTicket.PageOutputMediaSize;
                capability = printCapabilities.PageOutputMediaSizeCapability;
            }
            if (current == null || capability == null) {
                return CIPEXPSResult.RESULT_UNSUPPORTED_OPTION_ID;
            }

            // Ranges are added only for the main list, in the order width minimum, width maximum,
            // height minimum, height maximum. If either parameter definition is missing,
            // ValueRanges is not set at all.
            if (!isOutputMediaSize) {
                // パラメーター定義配列から最大用紙サイズ・最小用紙サイズを取得する(値0でもvalueRangesを設定する)
                string mediaWidthParameterName, mediaHeightParameterName;
                // GA対応デバイスは、用紙サイズを共通で使用する
                // 非GA対応デバイスの場合は、出力用紙サイズを使用する
                if (CyroVexGAProperty.IsGA(printCapabilities)) {
                    mediaWidthParameterName = "PageMediaSizeMediaSizeWidth";
                    mediaHeightParameterName = "PageMediaSizeMediaSizeHeight";
                } else {
                    mediaWidthParameterName = "PageOutputMediaSizeMediaSizeWidth";
                    mediaHeightParameterName = "PageOutputMediaSizeMediaSizeHieght";
                }
                ParameterDef defMediaWidth = printCapabilities.GetParameterDef(mediaWidthParameterName, null);
                ParameterDef defMediaHeight = printCapabilities.GetParameterDef(mediaHeightParameterName, null);
                if (defMediaWidth != null && defMediaHeight != null) {
                    value.ValueDictionary["ValueRanges"] = new[] {
                        (uint) defMediaWidth.Min, (uint) defMediaWidth.Max,
                        (uint) defMediaHeight.Min, (uint) defMediaHeight.Max
                    };
                }
            }

            // E2E印刷用紙サイズの取得
            IEnumerable<IDictionary<string, object>> sizeArray = null;
            // The helper returns null when E2E is unsupported or its read failed; every item then
            // gets ItemE2EAvailable 0.
            CIPEValue e2ePaperSize = GetE2EPaperSizeUseCache(deviceData);
            if (e2ePaperSize != null) {
                // The stored List<Dictionary<string, object>> can be read as a sequence of
                // IDictionary because IEnumerable<T> is covariant. If the entry holds another
                // type, the cast gives null and no size is marked.
                sizeArray = e2ePaperSize.ValueDictionary[optionIDArrayKey] as IEnumerable<IDictionary<string, object>>;
            }

            // CDR搭載トレイ情報の取得
            CDRTrayInfo cdrInfo = null;
            // Without tray support cdrInfo stays null, and every ItemCDRAvailable is 0.
            if (deviceData.IsSupported(CDREquippedSupportID)) {
                cdrInfo = deviceData.GetPrintInfoObject<CDRTrayInfo>("CDRInfo");
            }

            // プリントチケットに設定可能な用紙サイズリストを作成
            List<Dictionary<string, object>> idArray = GetPaperSizePartMakeIDList(value, current, capability, cdrInfo, e2ePaperSize, sizeArray, isOutputMediaSize);
            value.ValueDictionary["IDArray"] = idArray;

            // 用紙サイズが1件もないときエラーを返す
            if (idArray.Count() == 0) {
                return CIPEXPSResult.RESULT_NO_OPTION_ARRAY;
            }

            return CIPEXPSResult.RESULT_OK;
        }

        /// <summary>
        /// Builds one map per unconstrained capability entry. An extended ID is appended for a 260
        /// option before the constraint check, so constrained extended sizes still take an ID in
        /// value.
        /// </summary>
        private static List<Dictionary<string, object>> GetPaperSizePartMakeIDList(CIPEValue value, IMediaSize current, IEnumerable<IMediaSize> capability, CDRTrayInfo cdrInfo, CIPEValue e2ePaperSize,
                IEnumerable<IDictionary<string, object>> e2ePaperSizeArray, bool isOutputMediaSize) {
            var idArray = new List<Dictionary<string, object>>();
            foreach (IMediaSize option in capability) {
                uint id = 0;
                // Option 260 receives an extended ID keyed by its name; any other option uses its
                // own number as the ID.
                if (option.Option == PageMediaSizeUnknownOptionValue) {
                    id = value.AppendExtentedOption(option.OptionName);
                } else {
                    id = ConvertPaperSize(option.Option);
                }
                if (!option.Constrained) {
                    var idMap = new Dictionary<string, object>() {
                        {"ItemID", id},
                        {"ItemName", option.DisplayName}
                    };
                    int itemWidth = 0, itemHeight = 0;
                    if (!isOutputMediaSize) {
                        // Custom Size対策
                        if (option.Option == PageMediaSizeCustomOptionValue) {
                            itemWidth = current.Width;
                            itemHeight = current.Height;
                        } else {
                            itemWidth = option.Width;
                            itemHeight = option.Height;
                        }
                        idMap["ItemWidth"] = (uint) itemWidth;
                        idMap["ItemHeight"] = (uint) itemHeight;
                    }
                    uint itemE2EAvailable = 0;
                    // Extended IDs belong to the CIPEValue that issued them, so the same name can
                    // have different IDs in this list and in the E2E list. Those sizes are
                    // therefore matched by name through the E2E value's own table, while numbered
                    // sizes are matched by ID.
                    if (e2ePaperSize != null && e2ePaperSizeArray != null) {
                        if (option.Option == PageMediaSizeUnknownOptionValue) {
                            foreach (IDictionary<string, object> pageMediaSizeMap in e2ePaperSizeArray) {
                                uint itemID = (uint) pageMediaSizeMap["ItemID"];
                                if (e2ePaperSize.IsExtentedOptionId(itemID) && e2ePaperSize.GetExtentedOptionName(itemID) == option.OptionName) {
                                    itemE2EAvailable = 1;
                                    break;
                                }
                            }
                        } else {
                            foreach (IDictionary<string, object> pageMediaSizeMap in e2ePaperSizeArray) {
                                uint itemID = (uint) pageMediaSizeMap["ItemID"];
                                if (itemID == id) {
                                    itemE2EAvailable = 1;
                                    break;
                                }
                            }
                        }
                    }
                    uint itemCDRAvailable = 0;
                    // The CDR flag is set when the tray's MediaSizeId equals the option number, so
                    // an extended size matches only if the tray reports 260.
                    if (cdrInfo != null && cdrInfo.MediaSizeId == option.Option) {
                        itemCDRAvailable = 1;
                    }
                    idMap["ItemE2EAvailable"] = itemE2EAvailable;
                    idMap["ItemCDRAvailable"] = itemCDRAvailable;
                    idArray.Add(idMap);
                    // The current size is found by OptionName. If it is constrained, it is skipped
                    // above and CurrentID is never set; width and height are stored only for the
                    // main list.
                    if (option.OptionName == current.OptionName) {
                        value.ValueDictionary["CurrentID"] = id;
                        if (!isOutputMediaSize) {
                            // Custom Size対策
                            value.ValueDictionary["CurrentWidth"] = (uint) itemWidth;
                            value.ValueDictionary["CurrentHeight"] = (uint) itemHeight;
                        }
                    }
                }
            }
            return idArray;
        }

        /// <summary>
        /// E2E印刷用紙サイズリストを取得する
        /// </summary>
        /// <param name="deviceData">デバイスデータ</param>
        /// <param name="result">処理結果</param>
        /// <returns>E2E印刷用紙サイズリスト</returns>
        public static CIPEValue GetE2EPaperSize(DeviceData deviceData, out int result) {
            int res = CIPEXPSResult.RESULT_OK;
            CIPEValue value = new CIPEValue(4u);
            PrintTicket pullTicket = null;

            // E2E印刷サポート確認
            if (!deviceData.IsSupported(E2ESupportID)) {
                res = CIPEXPSResult.RESULT_UNSUPPORTED_OPTION_ID;
            } else {
                // カレントのプリントチケットを退避
                PrintTicket currentPrintTicket = deviceData.CreatePrintTicket<PrintTicket>(InitMode.DriverDefault);
                if (currentPrintTicket != null) {
                    pullTicket = deviceData.SelectPrintTicket<PrintTicket>(currentPrintTicket);
                    PrintTicket printTicket = deviceData.GetPrintTicket<PrintTicket>();
                    if (printTicket == null) {
                        res = CIPEXPSResult.RESULT_NO_CONNECTED_DEVICE_ERROR;
                    } else {
                        res = GetE2EPaperSizeBody(deviceData, printTicket, value);
                    }
                } else {
                    res = CIPEXPSResult.RESULT_NO_CONNECTED_DEVICE_ERROR;
                }
            }

            // value is never null here, so its status always mirrors res.
            if (value != null) {
                value.SetStatusFromResult(res);
            }
            // Once a ticket has been switched in, the returned ticket is selected again on every
            // path, including errors inside the body.
            if (pullTicket != null) {
                deviceData.SelectPrintTicket<PrintTicket>(pullTicket);
            }
            result = res;
            return value;
        }

        /// <summary>
        /// Fills value with IDArray and OutputPaperSizeIDArray for the sizes left unconstrained
        /// once borderless is set. printTicket is the selected driver-default ticket and is changed
        /// and committed in place.
        /// </summary>
        private static int GetE2EPaperSizeBody(DeviceData deviceData, PrintTicket printTicket, CIPEValue value) {
            int res;

            // プリントチケットに設定可能な用紙サイズリストを作成
            PrintCapabilities printCapabilities = null;

            // ドライバーデフォルトのプリントチケットからボーダレス設定を変更し通信を行う
            printTicket.PageBorderless.Option = BorderlessOption.Borderless;
            // Committing the borderless ticket before reading capabilities lets the Constrained
            // flags reflect borderless printing.
            res = deviceData.Commit<PrintTicket>(printTicket);

            // エラー発生時は用紙タイプをe2e対応の出現する可能性のある値に変更し再度通信を行う
            if (CIPEXPSResult.IsError(res)) {
                printCapabilities = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (printCapabilities == null) {
                    return CIPEXPSResult.RESULT_NO_CONNECTED_DEVICE_ERROR;
                }
                if (printCapabilities.PageMediaSizeCapability == null) {
                    return CIPEXPSResult.RESULT_UNSUPPORTED_OPTION_ID;
                }

                // E2E対応の用紙タイプを取得
                PageMediaType pageMediaType = null;
                foreach (IPageMediaType type in printCapabilities.PageMediaTypeCapability) {
                    PageMediaType tmpPageMediaType = (PageMediaType) type;
                    if (tmpPageMediaType.HasBorderlessPrinting) {
                        pageMediaType = tmpPageMediaType;
                        break;
                    }
                }
                if (pageMediaType == null) {
                    return res;
                }

                // 通信成功用のプリントチケットを作成
                printTicket.PageMediaType.Option = pageMediaType.Option;
                res = deviceData.Commit<PrintTicket>(printTicket);
                if (CIPEXPSResult.IsError(res)) {
                    return res;
                }

                // ドライバーデフォルトのプリントチケットからボーダレス設定を変更し通信を行う
                printTicket.PageBorderless.Option = BorderlessOption.Borderless;
                res = deviceData.Commit<PrintTicket>(printTicket);
                if (CIPEXPSResult.IsError(res)) {
                    return res;
                }
            }
            // Capabilities are read again after the commits so the size list reflects the
            // borderless ticket.
            printCapabilities = deviceData.GetPrintCapabilities<PrintCapabilities>();
            if (printCapabilities == null) {
                return CIPEXPSResult.RESULT_NO_CONNECTED_DEVICE_ERROR;
            }
            if (printTicket.PageMediaSize == null || printCapabilities.PageMediaSizeCapability == null) {
                return CIPEXPSResult.RESULT_UNSUPPORTED_OPTION_ID;
            }
            List<Dictionary<string, object>> idArray = new List<Dictionary<string, object>>();
            // Only ItemID is stored for each size. Constrained 260 options still take an extended
            // ID before they are skipped.
            foreach (IPageMediaSize option in printCapabilities.PageMediaSizeCapability) {
                uint id = 0;
                if (option.Option == PageMediaSizeUnknownOptionValue) {
                    id = value.AppendExtentedOption(option.OptionName);
                } else {
                    id = ConvertPaperSize(option.Option);
                }
                if (!option.Constrained) {
                    idArray.Add(
                        new Dictionary<string, object>() {{"ItemID", id}}
                    );
                    if (option.OptionName == printTicket.PageMediaSize.OptionName) {
                        value.ValueDictionary["CurrentID"] = id;
                    }
                }
            }
            // IDArrayが0だとエラーが送出されるので、0件の場合はエラーにする
            if (idArray.Count() == 0) {
                res = CIPEXPSResult.RESULT_NO_OPTION_ARRAY;
            }
            value.ValueDictionary["IDArray"] = idArray;
            // On a GA device both keys refer to the same list object.
            if (CyroVexGAProperty.IsGA(printCapabilities)) {
                // GA対応デバイスは、用紙サイズを共通で使用する
                value.ValueDictionary["OutputPaperSizeIDArray"] = idArray;
            } else {
                // 非GA対応デバイスは、出力用紙サイズを使用する
                idArray = new List<Dictionary<string, object>>();
                // Output sizes append their extended IDs to the same value, so both arrays share
                // one ID table. No current ID is tracked for this list.
                foreach (IPageOutputMediaSize option in printCapabilities.PageOutputMediaSizeCapability) {
                    uint id = 0;
                    if (option.Option == PageMediaSizeUnknownOptionValue) {
                        id = value.AppendExtentedOption(option.OptionName);
                    } else {
                        id = ConvertPaperSize(option.Option);
                    }
                    if (!option.Constrained) {
                        idArray.Add(
                            new Dictionary<string, object>() {{"ItemID", id}}
                        );
                    }
                }
                // IDArrayが0だとエラーが送出されるので、0件の場合はエラーにする
                if (idArray.Count() == 0) {
                    res = CIPEXPSResult.RESULT_NO_OPTION_ARRAY;
                }
                value.ValueDictionary["OutputPaperSizeIDArray"] = idArray;
            }
            return res;
        }

        /// <summary>
        /// キャッシュ値を用いてE2E印刷用紙サイズリストを取得する
        /// </summary>
        /// <param name="deviceData">デバイスデータ</param>
        /// <param name="result">処理結果</param>
        /// <returns>E2E印刷用紙サイズリスト</returns>
        public static CIPEValue GetE2EPaperSizeUseCache(DeviceData deviceData, out int result) {
            CIPEValue value;
            // The same cache pattern as GetPaperSizeUseCache, under slot 48. A failed probe is
            // cached too; whether a later call probes again depends on IsValid for the stored
            // value.
            var success = !CIPEXPSResult.IsError(deviceData.GetCacheValue(E2EPaperSizeItemID, out value));
            if (success && value != null && value.IsValid()) {
                result = value.GetResultFromStatus();
            } else {
                value = GetE2EPaperSize(deviceData, out result);
                // キャッシュにセットする
                deviceData.SetCacheValue(E2EPaperSizeItemID, value, false);
            }
            return value;
        }

        private static CIPEValue GetE2EPaperSizeUseCache(DeviceData deviceData) {
            // Checking support first means no probe runs and no cache entry is written for devices
            // without E2E. Both that case and a failed read yield null.
            if (deviceData.IsSupported(E2ESupportID)) {
                int res;
                CIPEValue value = GetE2EPaperSizeUseCache(deviceData, out res);
                if (!CIPEXPSResult.IsError(res)) {
                    return value;
                }
            }
            return null;
        }
    }
}
