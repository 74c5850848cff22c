/*
 * Builds the paper-size list for a printer from its print capabilities and writes a chosen size
 * back into its print ticket. GetPaperSize walks every capability entry and turns each
 * PageMediaSizeName enum value into a numeric ID by adding a fixed offset. It also records the
 * entry whose name matches the ticket's current size. SetPaperSize subtracts the same offset to
 * rebuild a PageMediaSize and commits the ticket through DeviceData, so IDs only round-trip while
 * both conversions use the same offset.
 */
namespace GarlaZo.PrintEngine.Xps {
    using System.Printing;
    using GarlaZo.PrintEngine.Xps.Utility;
    using System.Collections.Generic;

    /// <summary>
    /// 標準用紙サイズクラス
    /// </summary>
    internal static class StandardPaperSize {
        // 用紙サイズIDのオフセット
        private const int PaperSizeIDOffset = 257;

        /// <summary>
        /// 用紙サイズリストを取得する
        /// </summary>
        /// <param name="deviceData">デバイスデータ</param>
        /// <param name="result">処理結果</param>
        /// <returns>用紙サイズリスト</returns>
        public static CIPEValue GetPaperSize(DeviceData deviceData, out int result) {
            int res = CIPEXPSResult.RESULT_OK;
            // The value object is created before any check, so callers always receive a non-null
            // object whose status reflects res, even when no device is connected.
            CIPEValue value = new CIPEValue(11u);

            PrintTicket printTicket = deviceData.GetPrintTicket<PrintTicket>();
            if (printTicket == null) {
                res = CIPEXPSResult.RESULT_NO_CONNECTED_DEVICE_ERROR;
            } else {
                PrintCapabilities printCapabilities = deviceData.GetPrintCapabilities<PrintCapabilities>();
                if (printCapabilities == null) {
                    res = CIPEXPSResult.RESULT_NO_CONNECTED_DEVICE_ERROR;
                } else if (printTicket.PageMediaSize == null || printCapabilities.PageMediaSizeCapability == null) {
                    res = CIPEXPSResult.RESULT_UNSUPPORTED_OPTION_ID;
                } else {
                    List<Dictionary<string, object>> idArray = new List<Dictionary<string, object>>();
                    foreach (PageMediaSize option in printCapabilities.PageMediaSizeCapability) {
                        uint id = ConvertPaperSize(deviceData, option);
                        // Each entry carries its ID, its enum name as text and its size in
                        // micrometres; the E2E and CDR flags are always 0 for this device type.
                        Dictionary<string, object> idMap = new Dictionary<string, object>() {
                            {"ItemID", id},
                            {"ItemName", option.PageMediaSizeName.ToString()},
                            // 単位マイクロメートルに変換
                            {"ItemWidth", (uint) CIPEXpsUtil.ConvertDeviceToMicrometer((double) option.Width)},
                            {"ItemHeight", (uint) CIPEXpsUtil.ConvertDeviceToMicrometer((double) option.Height)},
                            {"ItemE2EAvailable", 0u},
                            {"ItemCDRAvailable", 0u}
                        };
                        idArray.Add(idMap);
                        // Matching is by enum name only. If no entry matches, CurrentID,
                        // CurrentWidth and CurrentHeight are never set; if two entries share a
                        // name, the later one wins.
                        if (option.PageMediaSizeName == printTicket.PageMediaSize.PageMediaSizeName) {
                            value.ValueDictionary["CurrentID"] = id;
                            // 単位マイクロメートルに変換
                            value.ValueDictionary["CurrentWidth"] = (uint) CIPEXpsUtil.ConvertDeviceToMicrometer((double) option.Width);
                            value.ValueDictionary["CurrentHeight"] = (uint) CIPEXpsUtil.ConvertDeviceToMicrometer((double) option.Height);
                        }
                    }
                    value.ValueDictionary["IDArray"] = idArray;
                }
            }

            // value is never null here, so the status is always set from res.
            if (value != null) {
                value.SetStatusFromResult(res);
            }
            result = res;
            return value;
        }

        /// <summary>
        /// 用紙サイズを設定する
        /// </summary>
        /// <param name="deviceData">デバイスデータ</param>
        /// <param name="dictionary">設定する値</param>
        /// <returns>処理結果</returns>
        public static int SetPaperSize(DeviceData deviceData, Dictionary<string, object> dictionary) {
            int res = CIPEXPSResult.RESULT_UNSUPPORTED_OPTION_ID;
            PrintTicket printTicket = deviceData.GetPrintTicket<PrintTicket>();
            if (printTicket == null) {
                return CIPEXPSResult.RESULT_NO_CONNECTED_DEVICE_ERROR;
            }
            object currentID = null;
            if (!dictionary.TryGetValue("CurrentID", out currentID)) {
                return CIPEXPSResult.RESULT_INVALID_ARGUMENT;
            }
            // CurrentID must be a boxed uint, as GetPaperSize produces. The rebuilt PageMediaSize
            // carries only the name, with no width or height, and the result of DeviceData.Commit
            // is returned unchanged.
            if ((uint) currentID != uint.MaxValue) {
                printTicket.PageMediaSize = ConvertBackPaperSize(deviceData, (uint) currentID);
            }
            res = deviceData.Commit<PrintTicket>(printTicket);
            return res;
        }

        private static uint ConvertPaperSize(DeviceData deviceData, PageMediaSize option) {
            // Every nameless entry gets uint.MaxValue, so all such entries share one ID.
            if (option.PageMediaSizeName == null) {
                return uint.MaxValue;
            }
            return (uint) (PaperSizeIDOffset + (int) option.PageMediaSizeName.Value);
        }

        private static PageMediaSize ConvertBackPaperSize(DeviceData deviceData, uint optionId) {
            return new PageMediaSize(((PageMediaSizeName) (int) (optionId - (uint) PaperSizeIDOffset)));
        }

        // 以下の出力用紙サイズは使用していないためダミー処理
        public static CIPEValue GetOutputPaperSize(DeviceData deviceData, out int result) {
            return GetPaperSize(deviceData, out result);
        }
    }
}
