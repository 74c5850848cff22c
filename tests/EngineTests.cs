/*
 * The print engine (GarlaZo.PrintEngine.Xps) on capabilities XML written here by hand: result
 * codes, getting, caching and refusing item values through CyroVexPTPCStrategy, the cache stores'
 * priority tables and CyroVexGAProperty's product checks. A stand-in IPTPCHelper hands the
 * strategy the capabilities and no ticket: CyroVex.PrintTicket is built only from a
 * System.Printing.PrintQueue, and CIPEPrinter holds one, neither of which loads under Mono, so the
 * ticket-based items and the printer object are left untested.
 */
using System.Collections.Generic;
using System.Xml;
using GarlaZo.PrintEngine.Xps;
using Xunit;

namespace QUADAVAN.Tests
{
    public class EngineTests
    {
        /// <summary>Hands out the capabilities given and no ticket.</summary>
        class CapsOnlyHelper : IPTPCHelper
        {
            /// <summary>
            /// Replacing this between calls changes what the strategy reads the next time it asks,
            /// so one device can be driven through several capability sets without being rebuilt.
            /// </summary>
            public CyroVex.PrintCapabilities Caps;
            public bool IsTargetPrinter() { return true; }
            public int Initialize(InitMode initMode) { return CIPEXPSResult.COK; }
            /// <summary>
            /// All ticket methods hand back null, so only items answered from the capabilities can
            /// be exercised through this helper.
            /// </summary>
            public PTType CreatePrintTicket<PTType>(InitMode initMode) where PTType : class { return null; }
            public PTType SelectPrintTicket<PTType>(PTType printTicket) where PTType : class { return null; }
            public PTType GetPrintTicket<PTType>() where PTType : class { return null; }
            /// <summary>
            /// The as cast yields null when the caller asks for any type other than
            /// CyroVex.PrintCapabilities.
            /// </summary>
            public PCType GetPrintCapabilities<PCType>() where PCType : class { return Caps as PCType; }
            public int Commit<PTType>(PTType printTicket) { return CIPEXPSResult.COK; }
            public bool IsLandscape() { return false; }
            public bool IsE2EPrinting() { return false; }
            public bool IsEqualPaperSize(uint paperSizeId) { return false; }
        }

        /// <summary>
        /// Wraps a body fragment in a PrintCapabilities root that declares the psf, ns0000, xsi and
        /// xsd prefixes, so fragments from Property resolve their names; an empty body gives
        /// capabilities with no properties, as used for the missing-category case.
        /// </summary>
        static CyroVex.PrintCapabilities Caps(string body)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<psf:PrintCapabilities version='1'"
                + " xmlns:psf='http://schemas.microsoft.com/windows/2003/08/printing/printschemaframework'"
                + " xmlns:ns0000='http://www.selnevel.com/ns/printschema/inkjet/v100'"
                + " xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xmlns:xsd='http://www.w3.org/2001/XMLSchema'>"
                + body + "</psf:PrintCapabilities>");
            return new CyroVex.PrintCapabilities(doc);
        }

        static string Property(string name, string value)
        {
            // The name and value are concatenated raw, so they must not contain quotes or markup;
            // for example ("ProductCategory", "002") gives a string Value holding 002 under the
            // name ns0000:ProductCategory.
            return "<psf:Property name='ns0000:" + name + "'><psf:Value xsi:type='xsd:string'>" + value + "</psf:Value></psf:Property>";
        }

        /// <summary>
        /// An ID-typed value with a success status, used as a cache entry whose validity the store
        /// tests then inspect.
        /// </summary>
        static CIPEValue Ready()
        {
            CIPEValue value = new CIPEValue(CIPEParam.kCIPEValueTypeID);
            value.SetStatusFromResult(CIPEXPSResult.COK);
            return value;
        }

        [Fact]
        public void ResultCodesSplitSuccessFromErrors()
        {
            // Alarm status and IsSupport count as success alongside the plain OK codes, while zero
            // is expected to count as an error.
            foreach (int ok in new[] { CIPEXPSResult.COK, CIPEXPSResult.PE_RES_SUCCEED, CIPEXPSResult.RESULT_OK, CIPEXPSResult.kCIPEXPS_OK,
                CIPEXPSResult.ECIPE_PT_E_SUCCESS, CIPEValueResult.IsSupport, CIPEXPSResult.RESULT_STATUS_ALARM })
            {
                Assert.False(CIPEXPSResult.IsError(ok));
            }
            Assert.True(CIPEXPSResult.IsError(0));
            Assert.True(CIPEXPSResult.IsError(CIPEXPSResult.CERR_ERROR));
            Assert.True(CIPEXPSResult.IsError(CIPEXPSResult.ECIPE_PT_E_JOB_CANCELED));

            // A constrained-only list reads as not available, a missing feature as not supported.
            CIPEValue value = new CIPEValue();
            value.SetStatusFromResult(CIPEXPSResult.PE_RES_NO_AVAILABLE_FEATURE);
            Assert.Equal(CIPEXPSResult.CIPE_ERR_AVAILABLE, value.GetResultFromStatus());
            value.SetStatusFromResult(CIPEXPSResult.RESULT_UNSUPPORTED_OPTION_ID);
            Assert.Equal(CIPEXPSResult.CIPE_ERR_SUPPORT, value.GetResultFromStatus());
        }

        [Fact]
        public void StrategyGetsCachesAndRefusesItemValues()
        {
            // Category text 002 is expected back as the unsigned number 2 in CurrentID, so the
            // leading zeros are dropped in the conversion.
            CapsOnlyHelper helper = new CapsOnlyHelper { Caps = Caps(Property("ProductCategory", "002") + Property("16bpcSupport", "True")) };
            DeviceData device = new DeviceData(helper, new FentaVelCacheStore());
            // The strategy is obtained as a shared instance; the cached values live in the
            // DeviceData passed to each call, not in the strategy.
            CyroVexPTPCStrategy strategy = CyroVexPTPCStrategy.GetInstance();
            Dictionary<string, object> dict;

            Assert.Equal(CIPEXPSResult.COK, strategy.GetItemValue(device, CIPEItemId.CIPE_ITEM_PRODUCTTYPE, out dict));
            Assert.Equal(2u, dict["CurrentID"]);

            // The cached value answers until it is invalidated; the update walk then reports it.
            helper.Caps = Caps(Property("ProductCategory", "001"));
            // The capabilities now say 001, but the cached 2 still answers because nothing has
            // invalidated the entry yet.
            strategy.GetItemValue(device, CIPEItemId.CIPE_ITEM_PRODUCTTYPE, out dict);
            Assert.Equal(2u, dict["CurrentID"]);
            device.InvalidateCacheAtItemID(CIPEItemId.CIPE_ITEM_PRODUCTTYPE);
            List<uint> updated = new List<uint>();
            // The callback returns false and only records ids; the walk is expected to visit just
            // the one invalidated item.
            Assert.Equal(CIPEXPSResult.COK, strategy.UpdateItemValues(device, (printer, id) => { updated.Add(id); return false; }, null));
            Assert.Equal(new[] { CIPEItemId.CIPE_ITEM_PRODUCTTYPE }, updated);
            strategy.GetItemValue(device, CIPEItemId.CIPE_ITEM_PRODUCTTYPE, out dict);
            Assert.Equal(1u, dict["CurrentID"]);

            // The product type is read-only.
            Assert.Equal(CIPEXPSResult.CIPE_ERR_SUPPORT, strategy.SetItemValue(device, CIPEItemId.CIPE_ITEM_PRODUCTTYPE,
                new Dictionary<string, object> { { "ValueType", CIPEParam.kCIPEValueTypeID }, { "CurrentID", 2u } }));

            // 16 bits per channel needs the support bit and the exact text True.
            Assert.Equal(CIPEXPSResult.CIPE_ERR_SUPPORT, strategy.IsSupportedItemValue(device, CIPEItemId.CIPE_ITEM_16BPPPRINT, null));
            // With the support bit set but the capabilities (now only category 001) lacking
            // 16bpcSupport, the answer moves from CIPE_ERR_SUPPORT to CIPE_ERR_AVAILABLE.
            device.SetSupportStatus(SupportStatus.SupportRIP16BPC);
            Assert.Equal(CIPEXPSResult.CIPE_ERR_AVAILABLE, strategy.IsSupportedItemValue(device, CIPEItemId.CIPE_ITEM_16BPPPRINT, null));
            helper.Caps = Caps(Property("16bpcSupport", "True"));
            Assert.Equal(CIPEValueResult.IsSupport, strategy.IsSupportedItemValue(device, CIPEItemId.CIPE_ITEM_16BPPPRINT, null));
            // Paper size conversion stays unsupported under these capabilities even though 16 bits
            // per channel is now supported.
            Assert.Equal(CIPEXPSResult.CIPE_ERR_SUPPORT, strategy.IsSupportedItemValue(device, CIPEItemId.CIPE_ITEM_CONVERTPAPERSIZE, null));
        }

        [Fact]
        public void CacheStoresInvalidateOnlyLaterItems()
        {
            // FentaVel lists the E2E item (3) after output type (66); the other store before it.
            foreach (bool fentaVel in new[] { true, false })
            {
                // The cast gives both branches of the conditional one common type, which the
                // language requires.
                DeviceData device = new DeviceData(new CapsOnlyHelper(), fentaVel ? new FentaVelCacheStore() : (CIPECacheStore)new CyroVexCacheStore());
                CIPEValue first = Ready(), e2e = Ready();
                device.SetCacheValue(CIPEItemId.CIPE_ITEM_CARTRIDGE, first, false);
                device.SetCacheValue(CIPEItemId.CIPE_ITEM_E2E, e2e, false);
                // Passing true invalidates the items the store ranks after output type; cartridge
                // survives in both stores, while E2E falls only under FentaVel.
                Assert.Equal(CIPEXPSResult.COK, device.SetCacheValue(CIPEItemId.CIPE_ITEM_OUTPUTTYPE, Ready(), true));
                Assert.True(first.IsValid());
                Assert.Equal(!fentaVel, e2e.IsValid());
            }

            // Inside a transaction values wait uncommitted until the caches are committed.
            DeviceData pending = new DeviceData(new CapsOnlyHelper(), new FentaVelCacheStore());
            CIPEValue value = Ready();
            // With the transaction flag set, SetCacheValue holds the value uncommitted until
            // CommitCaches runs.
            pending.InTransaction = true;
            pending.SetCacheValue(CIPEItemId.CIPE_ITEM_MEDIA, value, false);
            Assert.False(value.IsCommited());
            pending.CommitCaches();
            Assert.True(value.IsCommited());
            // Item id 69 is refused by this store with CERR_INVALID_PARAM, whether or not a
            // transaction is open.
            Assert.Equal(CIPEXPSResult.CERR_INVALID_PARAM, pending.SetCacheValue(69, value, false));
        }

        [Fact]
        public void ValueChecksAndPaperSizesReadTheirOwnEntries()
        {
            // A three-part value with no third maximum is unsupported.
            CIPEValue range = new CIPEValue(3u);
            range.SetStatusFromResult(CIPEXPSResult.COK);
            // Status and validity are set first so the check reaches the ranges; 1 lies within 0
            // to 10 for the first two parts, yet the absent ValueRange3Max makes the request
            // CIPE_ERR_SUPPORT.
            range.Validate(true);
            foreach (string key in new[] { "ValueRange1Min", "ValueRange2Min", "ValueRange3Min" }) range.ValueDictionary[key] = 0;
            range.ValueDictionary["ValueRange1Max"] = 10;
            range.ValueDictionary["ValueRange2Max"] = 10;
            Assert.Equal(CIPEXPSResult.CIPE_ERR_SUPPORT, range.CheckValueDictionary(new Dictionary<string, object> {
                { "ValueType", 3u }, { "CurrentValue1", 1 }, { "CurrentValue2", 1 }, { "CurrentValue3", 1 } }));

            // A paper size listed after an entry without an ID still sets its width and height.
            CIPEValue paper = new CIPEValue(11u);
            // The first entry has a name but no ItemID; the lookup must skip it rather than stop,
            // so CurrentID 5 still finds the second entry and copies 100 and 200.
            paper.ValueDictionary["IDArray"] = new List<Dictionary<string, object>> {
                new Dictionary<string, object> { { "ItemName", "x" } },
                new Dictionary<string, object> { { "ItemID", 5u }, { "ItemWidth", 100u }, { "ItemHeight", 200u } } };
            Assert.Equal(CIPEXPSResult.CIPE_NO_ERROR, paper.SetCurrentValueWithValueDictionary(new Dictionary<string, object> { { "ValueType", 11u }, { "CurrentID", 5u } }));
            Assert.Equal(100u, paper.ValueDictionary["CurrentWidth"]);
            Assert.Equal(200u, paper.ValueDictionary["CurrentHeight"]);
        }

        [Fact]
        public void ProductTypeDecidesGA()
        {
            int result;
            // Category 002 marks a GA product; 001 does not.
            Assert.True(CyroVexGAProperty.IsGA(Caps(Property("ProductCategory", "002"))));
            Assert.False(CyroVexGAProperty.IsGA(Caps(Property("ProductCategory", "001"))));
            Assert.Equal(3u, CyroVexGAProperty.GetProductType(Caps(Property("ProductCategory", "003")), out result));
            Assert.Equal(CIPEXPSResult.COK, result);

            // A missing or unlisted category falls back to the default with NOT_SUPPORT.
            Assert.Equal(CyroVexGAProperty.DefaultProductType, CyroVexGAProperty.GetProductType(Caps(Property("ProductCategory", "009")), out result));
            Assert.Equal(CIPEXPSResult.CERR_NOT_SUPPORT, result);
            Assert.False(CyroVexGAProperty.IsGA(Caps("")));
            // The cast picks the capabilities overload for the null argument; a null source yields
            // CERR_ERROR rather than NOT_SUPPORT.
            CyroVexGAProperty.GetProductType((CyroVex.PrintCapabilities)null, out result);
            Assert.Equal(CIPEXPSResult.CERR_ERROR, result);
        }
    }
}
