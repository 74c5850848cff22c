/*
 * Builds the preview-info value. The paper size in micrometres comes from the cache, or is
 * computed and then cached, and is swapped for landscape. Resolution and the imageable area come
 * from the current ticket and capabilities. The CIPEValue is always returned with its status set
 * from the final code, even if some areas were not filled.
 */
using System.Windows;
using System.Printing;

namespace GarlaZo.PrintEngine.Xps
{
    internal static class StandardPreviewInfo
    {
        /// <summary>
        /// A valid cached size is returned at once. Otherwise StandardPaperSize computes it, and
        /// result carries that computation's code.
        /// </summary>
        private static CIPEValue GetPaperSizeOrCache(DeviceData deviceData, out int result)
        {
            CIPEValue paperSize;
            result = deviceData.GetCacheValue(CIPECapID.PR_SELECT_PAPER_SIZE, out paperSize);

            if(!CIPEXPSResult.IsError(result) && ((paperSize != null) && paperSize.IsValid()))
            {
                return paperSize;
            }

            // A newly computed size is cached even when its result code is an error, as long as
            // the value is not null.
            paperSize = StandardPaperSize.GetPaperSize(deviceData, out result);

            if (paperSize != null)
            {
                deviceData.SetCacheValue(CIPECapID.PR_SELECT_PAPER_SIZE, paperSize, false);
            }

            return paperSize;
        }

        /// <summary>
        /// result and the returned value's status always hold the same code. If the paper size is
        /// missing or in error, that code is passed on and no areas are set.
        /// </summary>
        public static CIPEValue GetPreviewInfo(DeviceData deviceData, out int result)
        {
            int rsl = CIPEValueResult.IsSupport;
            CIPEValue paperSize = null;

            CIPEValue previewInfo = new CIPEValue(CIPECapID.GET_PREVIEW_INFO);

            // 用紙情報の取得
            paperSize = GetPaperSizeOrCache(deviceData, out rsl);

            // The areas are filled only for a size that is non-null and not in error.
            if (!CIPEXPSResult.IsError(rsl) && (paperSize != null))
            {
                rsl = SetPreviewArea(deviceData, paperSize, previewInfo);
            }

            if (previewInfo != null)
            {
                previewInfo.SetStatusFromResult(rsl);
            }

            result = rsl;
            return previewInfo;
        }

        /// <summary>
        /// PaperArea is written before the ticket checks, so an early not-supported return still
        /// leaves it in previewInfo. Each area is stored as {x, y, width, height}.
        /// </summary>
        private static int SetPreviewArea(DeviceData deviceData, CIPEValue paperSize, CIPEValue previewInfo)
        {
            int paperWidth = 0;     // 単位：マイクロメートル
            int paperHeight = 0;    // 単位：マイクロメートル

            if (!paperSize.ValueDictionary.ContainsKey("CurrentWidth") || !paperSize.ValueDictionary.ContainsKey("CurrentHeight"))
            {
                return CIPEValueResult.ECIPE_PT_E_IN_FLAG;
            }

            // Both entries must be boxed uint; a boxed int throws InvalidCastException when
            // unboxed.
            paperWidth = (int)((uint)paperSize.ValueDictionary["CurrentWidth"]);
            paperHeight = (int)((uint)paperSize.ValueDictionary["CurrentHeight"]);

            // For example, 210000 × 297000 in landscape gives PaperArea {0, 0, 297000, 210000}.
            if (deviceData.IsLandscape())
            {
                GarlaZo.PrintEngine.Xps.Utility.CIPEXpsUtil.Swap<int>(ref paperWidth, ref paperHeight);
            }

            // The paper origin is always 0,0.
            previewInfo.ValueDictionary["PaperArea"] = new int[] { 0, 0, paperWidth, paperHeight };


            PrintTicket printTicket = deviceData.GetPrintTicket<PrintTicket>();
            if (printTicket == null)
            {
                return CIPEValueResult.ECIPE_PT_E_WIN2000_NON_SUPPORTED;
            }

            PrintCapabilities printCapabilities = deviceData.GetPrintCapabilities<PrintCapabilities>();
            if (printCapabilities == null)
            {
                return CIPEValueResult.ECIPE_PT_E_WIN2000_NON_SUPPORTED;
            }

            if ((printTicket.PageResolution == null) ||
                (printCapabilities.PageImageableArea == null))
            {
                return CIPEValueResult.ECIPE_PT_E_WIN2000_NON_SUPPORTED;
            }

            if ((printTicket.PageResolution.X == null) ||
                (printTicket.PageResolution.Y == null))
            {
                return CIPEValueResult.ECIPE_PT_E_WIN2000_NON_SUPPORTED;
            }

            // Stores the X and Y values of the ticket's PageResolution.
            previewInfo.ValueDictionary["Resolution"] = new int[] { (int)printTicket.PageResolution.X,
                                                                    (int)printTicket.PageResolution.Y };

            // The imageable area arrives in device units and each value is converted with
            // ConvertDeviceToMicrometer.
            int previewOriginX = GarlaZo.PrintEngine.Xps.Utility.CIPEXpsUtil.ConvertDeviceToMicrometer(
                printCapabilities.PageImageableArea.OriginWidth);
            int previewOriginY = GarlaZo.PrintEngine.Xps.Utility.CIPEXpsUtil.ConvertDeviceToMicrometer(
                printCapabilities.PageImageableArea.OriginHeight);
            int previewWidth = GarlaZo.PrintEngine.Xps.Utility.CIPEXpsUtil.ConvertDeviceToMicrometer(
                printCapabilities.PageImageableArea.ExtentWidth);
            int previewHeight = GarlaZo.PrintEngine.Xps.Utility.CIPEXpsUtil.ConvertDeviceToMicrometer(
                printCapabilities.PageImageableArea.ExtentHeight);

            // All three areas get the same rectangle, each in its own array, so changing one does
            // not change the others.
            previewInfo.ValueDictionary["PrintableArea"] = new int[] { previewOriginX, previewOriginY, previewWidth, previewHeight };
            previewInfo.ValueDictionary["ImageableArea"] = new int[] { previewOriginX, previewOriginY, previewWidth, previewHeight };
            previewInfo.ValueDictionary["GuaranteedArea"] = new int[] { previewOriginX, previewOriginY, previewWidth, previewHeight };

            return CIPEValueResult.IsSupport;
        }
    }
}
