/*
 * Builds the area-info value for a page preview: the paper rectangle, resolution, printable,
 * imageable and guaranteed areas, and the output media and pixel sizes, each stored as an array
 * under a dictionary key. The result code of the body becomes the value's status, and early
 * failures leave a partly filled dictionary, so callers must check that status. Every area starts
 * at the capabilities' imageable size, then disc printing and then borderless printing may replace
 * it. Borderless areas come from GetE2EAreaInfoUseCache, which rebuilds them through
 * GetE2EAreaInfo only when the device cache holds no valid entry.
 */
using CyroVex;
using PageMediaSize = System.Printing.PageMediaSize;

namespace GarlaZo.PrintEngine.Xps
{
    internal static class CyroVexPreviewInfo
    {
        /// <summary>
        /// The result code goes out through res and is also recorded as the returned value's
        /// status, so a value object is returned even when building failed.
        /// </summary>
        public static CIPEValue GetPreviewInfo(DeviceData deviceData, out int res)
        {
            var value = new CIPEValue(CIPEParam.kCIPEValueTypeAreaInfo);
            res = GetPreviewInfoBody(deviceData, value);
            value.SetStatusFromResult(res);
            return value;
        }

        private static int GetPreviewInfoBody(DeviceData deviceData, CIPEValue value)
        {
            CyroVex.PrintTicket printTicket = deviceData.GetPrintTicket<CyroVex.PrintTicket>();
            CyroVex.PrintCapabilities printCap = deviceData.GetPrintCapabilities<CyroVex.PrintCapabilities>();
            if (printTicket == null || printCap == null)
                return CIPEXPSResult.kCIPEXPS_E_INVALID_PTPC_OBJECT;

            // GetPaperSize:info

            int whichInfo;
            // The paper size comes from the device's cache; its result code arrives in whichInfo,
            // and any error is passed on unchanged before anything is stored.
            CIPEValue paperSizeInfo = CyroVexPaperSize.GetPaperSizeUseCache(deviceData, out whichInfo);
            if (CIPEXPSResult.IsError(whichInfo))
                return whichInfo;

            // Both current dimensions are required; a missing key returns -11 before any area is
            // written.
            if ((!paperSizeInfo.ValueDictionary.ContainsKey(CIPEParam.kCIPEValueCurrentWidth)) || (!paperSizeInfo.ValueDictionary.ContainsKey(CIPEParam.kCIPEValueCurrentHeight)))
                return -11;

            // The dictionary holds boxed uint values, so each one is unboxed as uint and then
            // converted; unboxing straight to int would throw.
            int currentWidth = (int)(uint)paperSizeInfo.ValueDictionary[CIPEParam.kCIPEValueCurrentWidth];
            int currentHeight = (int)(uint)paperSizeInfo.ValueDictionary[CIPEParam.kCIPEValueCurrentHeight];

            // For landscape the dimensions are swapped, so 2100 by 2970 becomes 2970 wide and 2100
            // high; the borderless rotation below relies on currentHeight being the swapped value.
            if (deviceData.IsLandscape())
            {
                int temp = currentWidth;
                currentWidth = currentHeight;
                currentHeight = temp;
            }

            // Every area array in this file uses the order origin x, origin y, width, height; the
            // paper rectangle always starts at zero.
            int[] paperArea = new[]
                {
                    0, 0, currentWidth, currentHeight
                };
            value.ValueDictionary[CIPEParam.kCIPEValuePaperArea] = paperArea;

            // Resolution
            var pageOutputQuality = printTicket.PageOutputQuality;
            // A ticket without output quality fails here, after the paper area has already been
            // stored in the value.
            if (pageOutputQuality == null)
                return CIPEXPSResult.kCIPEXPS_E_INVALID_PTPC_OBJECT;

            value.ValueDictionary[CIPEParam.kCIPEValueResolution] = new[]
                {
                    pageOutputQuality.Resolution.x, pageOutputQuality.Resolution.y
                };

            // Get ImageableSize
            var imageableSize = printCap.GetPropertyObject<CyroVex.ImageableSize>(
                ImageableSize.Name, ImageableSize.NamespaceUri);
            if (imageableSize == null)
                return -11;

            // All three areas start as one shared array, so the same instance is stored under
            // three keys unless a later branch replaces it.
            int[] printableArea = { imageableSize.OriginWidth, imageableSize.OriginHeight,
                                    imageableSize.ExtentWidth, imageableSize.ExtentHeight };
            int[] imageableArea = printableArea;
            int[] guaranteedArea = printableArea;

            if (deviceData.IsSupported(CIPEParam.CIPE_SUPPORT_CDR) && deviceData.IsCDRPrinting())
            {
                // Borderless printing of CD/DVD print
                var cdrInfo = deviceData.GetPrintInfoObject<CDRTrayInfo>("CDRInfo");
                if (cdrInfo == null)
                    return CIPEXPSResult.kCIPEXPS_E_NO_PRINTINFO; // printer info does not exist

                // The disc area applies only when the tray's media size matches the ticket's page
                // media size option; otherwise the imageable size stays in force.
                if (cdrInfo.MediaSizeId == ((MediaSize)printTicket.PageMediaSize).Option)
                {
                    // A square 120000 on each side centred on the tray offset: an OffsetX of
                    // 100000 gives an origin of 40000 and a right edge at 160000.
                    int[] cdrArea = {
                        cdrInfo.OffsetX - 60000, cdrInfo.OffsetY - 60000, 120000, 120000
                        };

                    printableArea = cdrArea;
                    imageableArea = cdrArea;
                    guaranteedArea = cdrArea;
                }
            }

            // This runs after the disc branch, so when both apply the borderless areas win.
            if (deviceData.IsSupported(CIPEParam.CIPE_SUPPORT_E2E) &&
                deviceData.IsE2EPrinting())
            {
                // Get E2EAreaInfo from the cache
                CIPEValue e2eInfo = GetE2EAreaInfoUseCache(deviceData);
                // If the borderless info carries an error status, all three areas keep their
                // earlier values.
                if (!CIPEXPSResult.IsError(e2eInfo.GetResultFromStatus()))
                {
                    // In borderless printing the printable area covers the whole paper rectangle.
                    printableArea = paperArea;

                    imageableArea = e2eInfo.ValueDictionary[CIPEParam.kCIPEValueImageableArea] as int[];
                    guaranteedArea = e2eInfo.ValueDictionary[CIPEParam.kCIPEValueGuaranteedArea] as int[];

                    // Example: with currentHeight 2100 and an area of 30, 40, 2040, 2890, the
                    // result is 40, 2100 − 30 − 2040 = 30, 2890, 2040; width and height swap and
                    // the new y is measured from the opposite edge.
                    if (deviceData.IsLandscape())
                    {
                        // In Landscape, e2eInfo is represented in Portrait mode
                        imageableArea = new[] { imageableArea[1], currentHeight - imageableArea[0] - imageableArea[2], imageableArea[3], imageableArea[2] };
                        guaranteedArea = new[] { guaranteedArea[1], currentHeight - guaranteedArea[0] - guaranteedArea[2], guaranteedArea[3], guaranteedArea[2] };
                    }
                }
            }

            value.ValueDictionary[CIPEParam.kCIPEValuePrintableArea] = printableArea;
            value.ValueDictionary[CIPEParam.kCIPEValueImageableArea] = imageableArea;
            value.ValueDictionary[CIPEParam.kCIPEValueGuaranteedArea] = guaranteedArea;
            // The imageable paper size always comes from the capabilities, even when disc or
            // borderless areas were chosen.
            value.ValueDictionary[CIPEParam.kCIPEValueImageablePaperSize] = new[]
                {
                    imageableSize.Width, imageableSize.Height
                };


            // PageOutputMediaSize
            var pageOutputMediaSize = printTicket.PageOutputMediaSize;
            // Output media and pixel sizes are optional; when absent their keys are not written
            // and the result is still OK.
            if (pageOutputMediaSize != null)
            {
                value.ValueDictionary[CIPEParam.kCIPEValueOutputMediaPaperSize] = new[]
                    {
                        ((MediaSize)pageOutputMediaSize).Width, ((MediaSize)pageOutputMediaSize).Height
                    };
            }

            // Get PageOutputPixelImageableArea
            // OutputPixelImageableArea, OutputPixelPaperSize
            var pageOutputImageablePixelSize = printCap.GetPropertyObject<CyroVex.PageOutputImageablePixelSize>(
                    PageOutputImageablePixelSize.Name,
                    PageOutputImageablePixelSize.NamespaceUri);

            if (pageOutputImageablePixelSize != null)
            {
                value.ValueDictionary[CIPEParam.kCIPEValueOutputPixelImageableArea] = new[]
                    {
                        pageOutputImageablePixelSize.OriginWidth,
                        pageOutputImageablePixelSize.OriginHeight,
                        pageOutputImageablePixelSize.ExtentWidth,
                        pageOutputImageablePixelSize.ExtentHeight
                    };
                value.ValueDictionary[CIPEParam.kCIPEValueOutputPixelPaperSize] = new[]
                    {
                        pageOutputImageablePixelSize.Width,
                        pageOutputImageablePixelSize.Height
                    };
            }

            return CIPEXPSResult.kCIPEXPS_OK;
        }

        /// <summary>
        /// Build Area Info of E2E printing from Printer Capabilities.
        /// </summary>
        public static CIPEValue GetE2EAreaInfo(DeviceData deviceData, out int res)
        {
            var value = new CIPEValue(CIPEParam.kCIPEValueTypeAreaInfo);
            res = GetE2EAreaInfoBody(deviceData, value);
            value.SetStatusFromResult(res);
            return value;
        }

        /// <summary>
        /// Reads cache slot 31u and rebuilds only when the read fails, yields null, or the cached
        /// value reports itself invalid. The rebuilt value is stored whatever its result, so
        /// callers must check its status, as GetPreviewInfoBody does.
        /// </summary>
        public static CIPEValue GetE2EAreaInfoUseCache(DeviceData deviceData)
        {
            CIPEValue e2eAreaInfoCache;
            var e2eAreaCacheResult = deviceData.GetCacheValue(31u,
                                                       out e2eAreaInfoCache);
            var isValidCache = !CIPEXPSResult.IsError(e2eAreaCacheResult) && e2eAreaInfoCache != null;
            if (!(isValidCache && e2eAreaInfoCache.IsValid()))
            {
                int res;
                e2eAreaInfoCache = CyroVexPreviewInfo.GetE2EAreaInfo(deviceData, out res);
                deviceData.SetCacheValue(31u, e2eAreaInfoCache, false);
            }

            return e2eAreaInfoCache;
        }

        private static int GetE2EAreaInfoBody(DeviceData deviceData, CIPEValue value)
        {
            var printCap = deviceData.GetPrintCapabilities<CyroVex.PrintCapabilities>();
            if (printCap == null)
                return CIPEXPSResult.kCIPEXPS_E_INVALID_PTPC_OBJECT;

            PrintArea borderlessPrintArea = printCap.GetPropertyObject<BorderlessPrintArea>(
                BorderlessPrintArea.Name, BorderlessPrintArea.NamespaceUri);
            // Without a borderless print area there is nothing to report, so -11 is returned and
            // no keys are written.
            if (borderlessPrintArea == null)
                return -11;

            PrintArea borderlessGuaranteedArea = printCap.GetPropertyObject<BorderlessGuaranteedArea>(
                BorderlessGuaranteedArea.Name, BorderlessGuaranteedArea.NamespaceUri);
            // A missing guaranteed area is tolerated only when the IsGA check on the capabilities
            // passes; the guaranteed area then equals the borderless print area.
            if (borderlessGuaranteedArea == null)
            {
                if (!CyroVexGAProperty.IsGA(printCap))
                    return -11;

                borderlessGuaranteedArea = borderlessPrintArea;
            }

            // Both arrays are stored as read from the capabilities, with no landscape rotation;
            // GetPreviewInfoBody rotates them itself.
            value.ValueDictionary[CIPEParam.kCIPEValueImageableArea] = new[]
            {
                borderlessPrintArea.OffsetX, borderlessPrintArea.OffsetY,
                borderlessPrintArea.Width, borderlessPrintArea.Height
            };
            value.ValueDictionary[CIPEParam.kCIPEValueGuaranteedArea] = new[]
            {
                borderlessGuaranteedArea.OffsetX, borderlessGuaranteedArea.OffsetY,
                borderlessGuaranteedArea.Width, borderlessGuaranteedArea.Height
            };

            return CIPEXPSResult.kCIPEXPS_OK;
        }
    }
}
