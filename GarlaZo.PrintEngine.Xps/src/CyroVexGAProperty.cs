/*
 * Converts between the print application's numeric IDs and flags and the driver's print ticket and
 * print capabilities for product type, paper cutting, paper saving, centering, 90° rotation, roll
 * width, bin type, fine zoom, post-print feed and banner printing. Forward tables map driver
 * option enums to IDs for reading, and reverse tables map IDs back to options for writing, so
 * every option must appear in both with the same number. Most getters and setters pass a feature
 * name, a table or an on/off option pair to StrategyCommon. Roll width, bin type and roll width
 * value are read here directly from the DeviceData's PrintTicket and PrintCapabilities and packed
 * into a CIPEValue's ValueDictionary. Rotation setters and getters first consult the
 * VerifyJobRotate90 capability.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Xps.Packaging;
using CyroVex;

namespace GarlaZo.PrintEngine.Xps
{
    /// <summary>
    /// CyroVexGAPropertyは、ドライバ独自の機能プロパティの定義を提供します。
    /// </summary>
    internal static class CyroVexGAProperty
    {
        //// ① PrintCapabilities 用属性値

        #region PrintCapabilities 用の定義

        /// <summary>
        /// プロダクトタイプの機能プロパティ名
        /// </summary>
        public const string PropertyNameProductType = "ProductCategory";
        /// <summary>
        /// プロダクトタイプの機能プロパティ名 に対応する既定値
        /// </summary>
        public const uint DefaultProductType = 0x00000000;

        /// <summary>
        /// ドキュメント90°回転時に、プリント中の余白を55mmにするかどうかの判断用プロパティ。z
        /// ドキュメント90°回転が可能なら true
        /// ドキュメント90°回転が不可なら false
        /// を返す。
        /// 第一世代の場合、回転不可のため、false を返します。
        /// </summary>
        public const bool DefaultVerifyJobRotate90 = true;

        /// <summary>
        /// モニタパネルの置き方を取得するプロパティ名の既定値
        /// 0x00000001 (リストカット) ※ライン装置であれば、
        /// 0x00000002 (排紙口変更)  ※プロダクトではこの値を使う必要があります。
        /// </summary>
        public const uint DefaultOutputType = 0x00000000;

        /// <summary>
        /// プロダクトタイプを enum から XPS 取得属性値に変換するマッピングテーブル
        /// </summary>
        public static readonly Dictionary<string, uint> ConvertProductType =
            new Dictionary<string, uint>
                {
                    {"001", 0x00000001},
                    {"002", 0x00000002},
                    {"003", 0x00000003},
                };

        #endregion

        //// ② JobTicket の ValueDictionary 用変換テーブル群

        #region JobTicket の ValueDictionary 用

        /// <summary>
        /// JobPaperCut オプションの変換テーブル
        /// </summary>
        public static readonly Dictionary<JobPaperCutOption, uint> ConvertListJobPaperCut
            = new Dictionary<JobPaperCutOption, uint>
                {
                    {JobPaperCutOption.ScoredOrUncutOrNone, 0x00000001},
                    {JobPaperCutOption.PerforationCut, 0x00000003},
                    {JobPaperCutOption.FullAndHalfCut, 0x00000002},
                };

        /// <summary>
        /// Mirror of ConvertListJobPaperCut, used by the setters to turn an incoming ID back into
        /// an option; for example, 3 becomes PerforationCut and 2 becomes FullAndHalfCut, so the
        /// order of the numbers differs from the enum order in both tables.
        /// </summary>
        public static readonly Dictionary<uint, JobPaperCutOption> RConvertListJobPaperCut =
            new Dictionary<uint, JobPaperCutOption>
                {
                    {0x00000001, JobPaperCutOption.ScoredOrUncutOrNone},
                    {0x00000003, JobPaperCutOption.PerforationCut},
                    {0x00000002, JobPaperCutOption.FullAndHalfCut},
                };

        /// <summary>
        /// ドキュメント90°回転が可能なら true
        /// ドキュメント90°回転が不可なら false
        /// を返す変換テーブル。
        /// value に True，False 以外の値も存在するが、
        /// value は Possible / Impossible のため、変換テーブルは Possible を True, Impossible を False としている
        /// </summary>
        public static readonly Dictionary<string, bool> ConvertVerifyJobRotate90
            = new Dictionary<string, bool>
                {
                    {"Possible", true},
                    {"Impossible", false}
                };

        /// <summary>
        /// ドキュメントの用紙サイズをドライバで使われるルールに変換する
        /// </summary>
        public static readonly Dictionary<JobRollWidthOption, uint> ConvertListJobRollWidth
            = new Dictionary<JobRollWidthOption, uint>
                {
                    {JobRollWidthOption.IsoA4, 0x00000000},
                    {JobRollWidthOption.IsoA3, 0x00000001},
                    {JobRollWidthOption.Csa6_5x9, 0x00000002},
                    {JobRollWidthOption.Csa8_5x11, 0x00000003},
                    {JobRollWidthOption.Csa8_5x13, 0x00000004},
                    {JobRollWidthOption.Csa8_5x14, 0x00000005},
                    {JobRollWidthOption.Csa9x12, 0x00000006},
                    {JobRollWidthOption.Csa10x12, 0x00000007},
                    {JobRollWidthOption.Csa10x14, 0x00000008},
                    {JobRollWidthOption.Csa11x17, 0x00000009},
                    {JobRollWidthOption.Csa15x15, 0x0000000A},
                    {JobRollWidthOption.HagakiPostcard, 0x0000000B},
                    {JobRollWidthOption.Ax2DoubleGate, 0x0000000C},
                    {JobRollWidthOption.HagakiPostcardTwo, 0x0000000D},
                    {JobRollWidthOption.IsoAv2, 0x0000000E},
                    {JobRollWidthOption.User, 0x0000000F},
                    {JobRollWidthOption.Csa, 0x00000017},
                    {JobRollWidthOption.IsoB6, 0x00000010},
                    {JobRollWidthOption.IsoB5, 0x00000011},
                    {JobRollWidthOption.IsoA5, 0x00000012},
                    {JobRollWidthOption.IsoA6, 0x00000013},
                    {JobRollWidthOption.JisB6, 0x00000014},
                    {JobRollWidthOption.JisB5, 0x00000015},
                    {JobRollWidthOption.JisA5, 0x00000016},
                };

        /// <summary>
        /// Exact inverse of ConvertListJobRollWidth; Csa is listed after User but keeps 0x17, and
        /// IDs 0x10 to 0x16 run IsoB6 to JisA5, so every ID in 0x00 to 0x17 appears once and a new
        /// width must take an unused number in both tables.
        /// </summary>
        public static readonly Dictionary<uint, JobRollWidthOption> RConvertListJobRollWidth =
            new Dictionary<uint, JobRollWidthOption>
                {
                    {0x00000000, JobRollWidthOption.IsoA4},
                    {0x00000001, JobRollWidthOption.IsoA3},
                    {0x00000002, JobRollWidthOption.Csa6_5x9},
                    {0x00000003, JobRollWidthOption.Csa8_5x11},
                    {0x00000004, JobRollWidthOption.Csa8_5x13},
                    {0x00000005, JobRollWidthOption.Csa8_5x14},
                    {0x00000006, JobRollWidthOption.Csa9x12},
                    {0x00000007, JobRollWidthOption.Csa10x12},
                    {0x00000008, JobRollWidthOption.Csa10x14},
                    {0x00000009, JobRollWidthOption.Csa11x17},
                    {0x0000000A, JobRollWidthOption.Csa15x15},
                    {0x0000000B, JobRollWidthOption.HagakiPostcard},
                    {0x0000000C, JobRollWidthOption.Ax2DoubleGate},
                    {0x0000000D, JobRollWidthOption.HagakiPostcardTwo},
                    {0x0000000E, JobRollWidthOption.IsoAv2},
                    {0x0000000F, JobRollWidthOption.User},
                    {0x00000017, JobRollWidthOption.Csa},
                    {0x00000010, JobRollWidthOption.IsoB6},
                    {0x00000011, JobRollWidthOption.IsoB5},
                    {0x00000012, JobRollWidthOption.IsoA5},
                    {0x00000013, JobRollWidthOption.IsoA6},
                    {0x00000014, JobRollWidthOption.JisB6},
                    {0x00000015, JobRollWidthOption.JisB5},
                    {0x00000016, JobRollWidthOption.JisA5},
                };

        /// <summary>
        /// ドキュメントの排紙口を普通紙排紙口ルールに変換する
        /// </summary>
        public static readonly Dictionary<BinTypeScoredProperty, uint> ConvertOutputType =
            new Dictionary<BinTypeScoredProperty, uint>
                {
                    {BinTypeScoredProperty.ContinuousFeed, 0x00000002},
                    {BinTypeScoredProperty.SheetFeed, 0x00000001}
                };

        /// <summary>
        /// FineZoom オプションの変換テーブル
        /// </summary>
        public static readonly Dictionary<JobFineZoomOption, uint> ConvertListFineZoom
            = new Dictionary<JobFineZoomOption, uint>
                {
                    {JobFineZoomOption.Standard, 0x00000000},
                    {JobFineZoomOption.High, 0x00000001},
                    {JobFineZoomOption.Standard2, 0x00000002},
                };

        /// <summary>
        /// Inverse of ConvertListFineZoom, used by SetFineZoom; an ID outside 0 to 2 has no entry
        /// here.
        /// </summary>
        public static readonly Dictionary<uint, JobFineZoomOption> RConvertListFineZoom =
            new Dictionary<uint, JobFineZoomOption>
                {
                    {0x00000000, JobFineZoomOption.Standard},
                    {0x00000001, JobFineZoomOption.High},
                    {0x00000002, JobFineZoomOption.Standard2},
                };

        #endregion

        #region Productタイプのメソッド(IJX 独自拡張なし)

        /// <summary>
        /// 指定されたプロダクトタイプがGAドライバかどうかを確認します。
        /// </summary>
        /// <param name="id">GAドライバかどうか確認したいプロダクトタイプ</param>
        /// <returns>指定されたプロダクトタイプがGAドライバである場合は true、そうでない場合は false。</returns>
        public static bool IsGA(uint id)
        {
            // Only product ID 2 counts as GA; 0 (DefaultProductType), 1, 3 and any unknown ID fall
            // through to false.
            switch (id)
            {
                case 0x00000002: // GA (Generation a)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 指定された印刷機能設定がGAドライバかどうかを確認します。
        /// </summary>
        /// <param name="pc">印刷機能設定</param>
        /// <returns>指定された印刷機能設定がGAドライバである場合は true、そうでない場合は false。</returns>
        public static bool IsGA(CyroVex.PrintCapabilities pc)
        {
            // Receives the status of the product type lookup, so an unreadable capability is not
            // mistaken for a real ID.
            int result;
            var productType = GetProductType(pc, out result);
            // A failed lookup yields false even if the returned ID happens to be 2, because the
            // error check short-circuits before IsGA(uint).
            return !CIPEXPSResult.IsError(result) && IsGA(productType);
        }

        /// <summary>
        /// 指定された印刷チケットがGAドライバかどうかを確認します。
        /// </summary>
        /// <param name="pt">印刷チケット</param>
        /// <returns>指定された印刷チケットがGAドライバである場合は true、そうでない場合は false。</returns>
        public static bool IsGA(CyroVex.PrintTicket pt)
        {
            // A null ticket gives false instead of a call on null; otherwise the answer comes from
            // the ticket's own capabilities.
            return pt != null && IsGA(pt.GetPrintCapabilities());
        }

        /// <summary>
        /// 印刷機能設定からプロダクトタイプを取得します。
        /// </summary>
        /// <param name="pc">プロダクトタイプを取得する対象となる印刷機能設定</param>
        /// <param name="result">取得の結果</param>
        /// <returns></returns>
        public static uint GetProductType(CyroVex.PrintCapabilities pc, out int result)
        {
            // Looks up the feature property with no namespace URI, passing ConvertProductType to
            // turn "001" to "003" into 1 to 3, and DefaultProductType (0) as the default argument.
            return StrategyCommon.GetOrDefaultFeatureProperty(pc, out result,
                PropertyNameProductType, null, ConvertProductType, DefaultProductType);
        }

        /// <summary>
        /// Wraps the numeric product type in a CIPEValue for the application, storing it under
        /// "CurrentID".
        /// </summary>
        public static CIPEValue GetProductType(DeviceData deviceData, out int result)
        {
            CIPEValue value = new CIPEValue(4u);
            // The inner call sets result before SetStatusFromResult below reads it, so this
            // assignment must stay first.
            value.ValueDictionary["CurrentID"] =
                GetProductType(deviceData.GetPrintCapabilities<PrintCapabilities>(), out result);
            value.SetStatusFromResult(result);
            return value;
        }

        #endregion

        #region JobTicketのメソッド (IJX 独自拡張なし)

        /// <summary>
        /// 自動カット設定を取得する
        /// 自動カットをかける場合はtrue、かけない場合はfalse
        /// JobPaperCutOption.ScoredOrUncutOrNone なら false,
        /// JobPaperCutOption.PerforationCut or JobPaperCutOption.FullAndHalfCut なら true。
        /// ドキュメント中の排紙口が普通紙の場合、自動カットは使えない。
        /// 通常紙の場合、最大でも切り進み4mmのため、装置の仕様上危険な場合がある。
        /// </summary>
        /// <param name="deviceData">自動カット設定を取得する対象となるデバイス</param>
        /// <param name="result">取得の結果</param>
        public static CIPEValue GetAutoMaticCutting(DeviceData deviceData, out int result)
        {
            // Reads through the IJobPaperCut interface with the forward table, so the application
            // sees 1, 2 or 3 for the three cut options.
            return StrategyCommon.GetIDProperty<IJobPaperCut, JobPaperCutOption>(
                deviceData, out result, "JobPaperCut", ConvertListJobPaperCut, false, false);
        }

        /// <summary>
        /// 自動カット設定を更新する
        /// 自動カットをかける場合はtrue、かけない場合はfalse
        /// JobPaperCutOption.ScoredOrUncutOrNone なら false,
        /// JobPaperCutOption.PerforationCut or JobPaperCutOption.FullAndHalfCut なら true。
        /// ドキュメント中の排紙口が普通紙の場合、自動カットは使えない。
        /// 通常紙の場合、最大でも切り進み4mmのため、装置の仕様上危険な場合がある。
        /// </summary>
        /// <param name="deviceData">自動カットを更新する対象となるデバイス</param>
        /// <param name="currentValue">更新のために保持されている値</param>
        /// <param name="dictionary">更新する値(bool)を指定する。値は true, falseに限る。</param>
        /// <returns></returns>
        public static int SetAutoMaticCutting(DeviceData deviceData, CIPEValue currentValue, Dictionary<string, object> dictionary)
        {
            // Writes through the concrete JobPaperCut type using the reverse table; currentValue
            // is passed along for StrategyCommon to use.
            return StrategyCommon.SetIDProperty<JobPaperCut, JobPaperCutOption>(
                deviceData, dictionary, "JobPaperCut", RConvertListJobPaperCut, currentValue);
        }

        /// <summary>
        /// Same as the overload above, but passes null in place of a previously read CIPEValue.
        /// </summary>
        public static int SetAutoMaticCutting(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            return StrategyCommon.SetIDProperty<JobPaperCut, JobPaperCutOption>(
                deviceData, dictionary, "JobPaperCut", RConvertListJobPaperCut, null);
        }

        /// <summary>
        /// 用紙空白節約の可否を取得する。
        /// </summary>
        /// <param name="deviceData">用紙空白節約の可否を取得する対象となるデバイス</param>
        /// <param name="result">取得の結果</param>
        public static CIPEValue GetNoSpacesTopBottom(DeviceData deviceData, out int result)
        {
            // Flag read: NoSpacesTopBottom is the option treated as "on" and Default as "off".
            return StrategyCommon.GetFlagProperty<IJobConservePaper, JobConservePaperOption>(
                deviceData, out result, "JobConservePaper", JobConservePaperOption.NoSpacesTopBottom, JobConservePaperOption.Default);
        }

        /// <summary>
        /// 用紙空白節約の可否を更新する。
        /// </summary>
        /// <param name="deviceData">用紙空白節約を更新する対象となるデバイス</param>
        /// <param name="dictionary">更新する値(bool)を指定する。値は true, falseに限る。</param>
        public static int SetNoSpacesTopBottom(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            // Uses the same on/off pair as GetNoSpacesTopBottom, so a value read and written back
            // keeps its meaning.
            return StrategyCommon.SetFlagProperty<JobConservePaper, JobConservePaperOption>(
                deviceData, dictionary, "JobConservePaper", JobConservePaperOption.NoSpacesTopBottom, JobConservePaperOption.Default);
        }

        /// <summary>
        /// 中央印刷の可否を取得する。
        /// </summary>
        /// <param name="deviceData">中央印刷の可否を取得する対象となるデバイス</param>
        /// <param name="result">取得の結果</param>
        public static CIPEValue GetPrintCentered(DeviceData deviceData, out int result)
        {
            // Flag read with On and Off as the two options of JobPrintCentered.
            return StrategyCommon.GetFlagProperty<IJobPrintCentered, JobPrintCenteredOption>(
                deviceData, out result, "JobPrintCentered", JobPrintCenteredOption.On, JobPrintCenteredOption.Off);
        }

        /// <summary>
        /// 中央印刷の可否を更新する。
        /// </summary>
        /// <param name="deviceData">中央印刷を更新する対象となるデバイス</param>
        /// <param name="dictionary">更新する値(bool)を指定する。値は true, falseに限る。</param>
        public static int SetPrintCentered(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            // Mirror of GetPrintCentered with the same option pair.
            return StrategyCommon.SetFlagProperty<JobPrintCentered, JobPrintCenteredOption>(
                deviceData, dictionary, "JobPrintCentered", JobPrintCenteredOption.On, JobPrintCenteredOption.Off);
        }

        /// <summary>
        /// ドキュメントの90度回転を許可するか否かを取得する。
        /// </summary>
        /// <param name="pc">90度回転の可否を取得したいデバイス</param>
        /// <param name="result">取得の結果</param>
        public static bool GetVerifyJobRotate90(CyroVex.PrintCapabilities pc, out int result)
        {
            // Unlike GetProductType, this lookup uses the VerifyJobRotate90 name and namespace
            // URI, maps "Possible" and "Impossible" to true and false, and passes
            // DefaultVerifyJobRotate90 (true) as the default argument.
            return StrategyCommon.GetOrDefaultFeatureProperty(pc, out result,
                VerifyJobRotate90.Name, VerifyJobRotate90.NamespaceUri, ConvertVerifyJobRotate90, DefaultVerifyJobRotate90);
        }

        /// <summary>
        /// ドキュメントを90度回転で印刷を行うかの可否を取得する。
        /// true なら回転して印刷する。
        /// false なら回転せずに印刷する
        /// </summary>
        /// <param name="deviceData">印刷の回転指定を取得したいデバイス</param>
        /// <param name="result">取得の結果</param>
        public static CIPEValue GetJobRotate90(DeviceData deviceData, out int result)
        {
            // Reads the ticket's rotate flag first; its result decides whether the capability
            // check below runs at all.
            CIPEValue value = StrategyCommon.GetFlagProperty<IJobRotate90, JobRotate90Option>(
                deviceData, out result, "JobRotate90", JobRotate90Option.Rotate, JobRotate90Option.NoRotate);

            // The status of the capability lookup is received here, but only the returned bool is
            // used below.
            int possibleRotate;
            // Runs only after a successful flag read, so an earlier read error keeps its own code
            // instead of being replaced by -12.
            if(!CIPEXPSResult.IsError(result) &&
               !GetVerifyJobRotate90(deviceData.GetPrintCapabilities<PrintCapabilities>(), out possibleRotate))
            {
                // Overrides a successful read with -12 when the capability says rotation is
                // impossible, and the returned CIPEValue's status is re-stamped to match.
                result = -12; // 90° 回転不可
                value.SetStatusFromResult(result);
            }
            // The flag value read above is still returned, so a caller must check result or the
            // status to see that rotation is not allowed.
            return value;
        }

        /// <summary>
        /// ドキュメントを90度回転で印刷を行うかの可否文法を更新する。
        /// true なら回転して印刷する。
        /// false なら回転せずに印刷する
        /// </summary>
        /// <param name="deviceData">印刷の回転指定を更新したいデバイス</param>
        /// <param name="dictionary">更新する値を指定する。値は true, falseに限る。</param>
        public static int SetJobRotate90(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            // Holds the status of the capability lookup; as in GetJobRotate90, only the bool
            // result of that lookup is checked.
            int possibleRotate;
            // The capability is checked before any write, so a device that cannot rotate returns
            // -12 and the ticket is left unchanged.
            if(!GetVerifyJobRotate90(deviceData.GetPrintCapabilities<PrintCapabilities>(), out possibleRotate))
            {
                return -12; // 90° 回転不可
            }
            // Reached only when rotation is possible; Rotate and NoRotate form the on/off pair, as
            // in GetJobRotate90.
            return StrategyCommon.SetFlagProperty<JobRotate90, JobRotate90Option>(
                deviceData, dictionary, "JobRotate90", JobRotate90Option.Rotate, JobRotate90Option.NoRotate);
        }

        /// <summary>
        /// ロール紙上に印刷するサイズを文法から取得する
        /// </summary>
        /// <param name="deviceData">ロール紙の幅を取得する対象となるデバイス</param>
        /// <param name="value">PropertyGL のための取得結果の値を受け取る箱</param>
        private static int GetRollPaperWidth(DeviceData deviceData, out CIPEValue value)
        {
            // Created before any check, so the out parameter is always a usable object even when
            // an error code is returned.
            value = new CIPEValue(4u);

            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            PrintCapabilities pc = deviceData.GetPrintCapabilities<PrintCapabilities>();
            // Both documents are needed, the ticket for the current choice and the capabilities
            // for the option list, so either missing gives -4.
            if(pt == null || pc == null)
            {
                return -4; // パラメータ異常
            }
            JobRollWidth current = pt.JobRollWidth;
            CapabilityCollection<IJobRollWidth> structure = pc.JobRollWidthCapability;
            // A ticket without a JobRollWidth element or capabilities without the feature gives
            // -11, and the value stays empty.
            if(current == null || structure == null)
            {
                return -11; // 取得不可
            }
            // Pairs each capability option with its application ID, in capability order, so later
            // queries can filter on constraint and borderless support.
            var keypairs = new List<KeyValuePair<uint, IJobRollWidth>>();
            foreach(var cv in structure)
            {
                uint id;
                // Known options take their fixed ID from ConvertListJobRollWidth; for example,
                // IsoA3 gets 1.
                if(!ConvertListJobRollWidth.TryGetValue(cv.Option, out id))
                {
                    // An option absent from the table gets whatever ID AppendExtentedOption
                    // returns for its OptionName, so unknown widths still appear in the lists.
                    id = value.AppendExtentedOption(cv.OptionName);
                }
                // Every option is kept here, including constrained ones; only keypaircap below
                // drops those.
                keypairs.Add(new KeyValuePair<uint, IJobRollWidth>(id, cv));
            }

            // フィーチャオプション複数のオプション値が同一の Option 属性を示す scored 特有の仕様を吸収
            var keypaircap = keypairs.Where(keypair => !keypair.Value.Constrained);
            // The match is on OptionName, not on the Option enum, because several options can
            // share one Option value; the first unconstrained option with that name wins.
            var keypairwidth = keypaircap.FirstOrDefault(keyitem => keyitem.Value.OptionName == current.OptionName);
            // FirstOrDefault on KeyValuePair returns a default pair whose Value is null, so this
            // test detects "not found" and leaves "CurrentID" unset when the current width is
            // constrained or missing from the capabilities.
            if(keypairwidth.Value != null) // null チェック
            {
                value.ValueDictionary["CurrentID"] = keypairwidth.Key;
            }
            // "IDArray" lists only unconstrained options with their display names; for example,
            // unconstrained IsoA4 plus constrained IsoA3 gives just {ItemID 0}.
            value.ValueDictionary["IDArray"] =
                keypaircap
                .Select(keyitem =>
                        new Dictionary<string, object>
                            {
                                {"ItemID", keyitem.Key},
                                {"ItemName", keyitem.Value.DisplayName},
                            })
                .ToList();
            // IJobRollWidth.HasBorderlessPrinting が true な ID を格納
            value.ValueDictionary["BorderlessOnly"] =
                keypairs
                .Where(keypair => keypair.Value.HasBorderlessPrinting)
                .Select(keyitem =>
                        new Dictionary<string, object>
                            {
                                {"ItemID", keyitem.Key},
                                {"ItemName", keyitem.Value.DisplayName},
                            })
                .ToList();
            // IJobRollWidth.HasBorderlessPrinting が false な ID を格納
            value.ValueDictionary["BorderOnly"] =
                keypairs
                .Where(keypair => !keypair.Value.HasBorderlessPrinting)
                .Select(keyitem =>
                        new Dictionary<string, object>
                            {
                                {"ItemID", keyitem.Key},
                                {"ItemName", keyitem.Value.DisplayName},
                            })
                .ToList();

            // JobTicket の JobRollWidth.Option には…が入力されていない。Capabilityには…が含まれている」ことに留意する
            // 6.16.3.7.1 Part 3: XPS Document Specification > 3.4 Mapping of Job Ticket schema onto Print Capabilities schema
            // >注1 A print service driver does not produce and XPath queries with a step containing “br jctx:parameterizedProperty”.
            return keypaircap.Count() == 0 ? -12 : 1;
        }

        /// <summary>
        /// ロール紙上に印刷するサイズを文法から取得する
        /// </summary>
        /// <param name="deviceData">ロール紙の幅を取得する対象となるデバイス</param>
        /// <param name="result">取得の結果</param>
        /// <returns>取得した値</returns>
        public static CIPEValue GetRollPaperWidth(DeviceData deviceData, out int result)
        {
            // Thin wrapper that turns the private method's status code into both the out result
            // and the value's status.
            CIPEValue value;
            // value is always assigned by the private overload, even on its early error returns,
            // so the next line cannot see an unassigned value.
            result = GetRollPaperWidth(deviceData, out value);
            value.SetStatusFromResult(result);
            return value;
        }

        /// <summary>
        /// ドキュメントを印刷するための
        /// ロール紙上に印刷するサイズを文法で更新する
        /// </summary>
        /// <param name="deviceData">ロール紙の幅を更新する対象となるデバイス</param>
        /// <param name="currentValue">更新の対象となっている以前に取得した値からUIDに変換した値</param>
        /// <param name="dictionary">更新する値</param>
        /// <returns>更新の成否</returns>
        public static int SetRollPaperWidth(DeviceData deviceData, CIPEValue currentValue, Dictionary<string, object> dictionary)
        {
            // Maps the incoming ID back through RConvertListJobRollWidth; IDs made by
            // AppendExtentedOption have no entry in that table.
            return StrategyCommon.SetIDProperty<JobRollWidth, JobRollWidthOption>(
                deviceData, dictionary, "JobRollWidth", RConvertListJobRollWidth, currentValue);
        }

        /// <summary>
        /// Overload with no earlier CIPEValue; null is forwarded in its place.
        /// </summary>
        public static int SetRollPaperWidth(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            return StrategyCommon.SetIDProperty<JobRollWidth, JobRollWidthOption>(
                deviceData, dictionary, "JobRollWidth", RConvertListJobRollWidth, null);
        }

        /// <summary>
        /// 外部機構の排紙口設定を取得
        /// vindとentが存在しない機種では、1乃至4が 0乃至3になる。
        /// </summary>
        /// <param name="deviceData">外部機構の排紙口設定を取得</param>
        /// <param name="value">PropertyGL のための取得結果の値を受け取る箱</param>
        /// <returns>取得の結果</returns>
        public static int GetOutputType(DeviceData deviceData, out CIPEValue value)
        {
            // Assigned first so the out value exists on every return path, as in
            // GetRollPaperWidth.
            value = new CIPEValue(4u);

            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            PrintCapabilities pc = deviceData.GetPrintCapabilities<PrintCapabilities>();
            // Missing ticket or capabilities gives -4, matching GetRollPaperWidth's codes.
            if(pt == null || pc == null)
            {
                return -4; // パラメータ異常
            }
            // The current setting and the option list both come from the JobInputBin feature.
            JobInputBin current = pt.JobInputBin;
            CapabilityCollection<IJobInputBin> structure = pc.JobInputBinCapability;
            // A missing feature on either side gives -11 and leaves ValueDictionary empty.
            if(current == null || structure == null)
            {
                return -11; // 取得不可
            }
            // Every capability entry is listed, with no filtering on constraint and no removal of
            // duplicates, so two entries with the same bin type give two items with the same
            // ItemID.
            value.ValueDictionary["IDArray"] =
                new List<Dictionary<string, object>>(
                    structure.Select(
                        item =>
                            {
                                uint id;
                                // ContinuousFeed becomes 2 and SheetFeed becomes 1;
                                // any other bin type falls through to DefaultOutputType.
                                if(!ConvertOutputType.TryGetValue(item.HasBinType, out id))
                                {
                                    // Unknown bin types all collapse to 0, so several distinct
                                    // entries can share ItemID 0.
                                    id = DefaultOutputType;
                                }
                                // ItemName is the enum name of HasBinType, not a display name as
                                // in the roll width lists.
                                return new Dictionary<string, object>
                                           {
                                               {"ItemID", id},
                                               {"ItemName", item.HasBinType.ToString()},
                                           };
                            })
                );
            uint currentUInt;
            // The current bin type goes through the same mapping, so "CurrentID" always matches
            // one of the IDs the mapping can produce.
            if(!ConvertOutputType.TryGetValue(current.HasBinType, out currentUInt))
            {
                currentUInt = DefaultOutputType;
            }
            value.ValueDictionary["CurrentID"] = currentUInt;
            // Once both null checks pass this method always reports success, even when every entry
            // fell back to the default ID.
            return 1;
        }

        /// <summary>
        /// 外部機構の排紙口設定を取得
        /// vindとentが存在しない機種では、1乃至4が 0乃至3になる。
        /// </summary>
        /// <param name="deviceData">外部機構の排紙口設定を取得</param>
        /// <param name="result">取得の結果</param>
        /// <returns>取得した値</returns>
        public static CIPEValue GetOutputType(DeviceData deviceData, out int result)
        {
            CIPEValue value;
            // The inner overload always assigns value, so the status can be set here regardless of
            // the code it returned.
            result = GetOutputType(deviceData, out value);
            value.SetStatusFromResult(result);
            return value;
        }

        /// <summary>
        /// ドキュメントの用紙上に印刷するサイズを根拠となった幅込みで取得する
        /// </summary>
        /// <param name="pt">取得の根拠となる文法</param>
        /// <param name="width">取得の根拠となった幅。ascii,mmの整数。</param>
        /// <returns></returns>
        public static int GetRollWidthHasWidth(CyroVex.PrintTicket pt, out uint width)
        {
            // Zeroed first so the out width is defined on the error returns; callers then see 0
            // alongside a negative code.
            width = 0;

            if(pt == null)
            {
                // A null ticket is reported as a parameter error without reading anything.
                return -4; // パラメータ異常
            }
            JobRollWidth current = pt.JobRollWidth;
            if(current == null)
            {
                // A ticket with no JobRollWidth element gives -11 and keeps width at 0.
                return -11; // 取得不可
            }
            // Width is taken from the ticket alone and converted with an explicit uint cast;
            // capabilities are not consulted.
            width = (uint)current.Width;

            return 1;
        }

        /// <summary>
        /// ドキュメントの用紙上に印刷するサイズを根拠となった幅込みで取得する
        /// </summary>
        public static CIPEValue GetRollWidthHasWidth(DeviceData deviceData, out int result)
        {
            // This result is a single value stored under "CurrentValue" rather than the
            // "CurrentID" and "IDArray" entries used by the ID getters.
            CIPEValue value = new CIPEValue(2u);
            // A null ticket here is handled by the overload called below, which returns -4.
            PrintTicket pt = deviceData.GetPrintTicket<PrintTicket>();
            uint width;
            result = GetRollWidthHasWidth(pt, out width);
            // Stored even on failure, in which case it holds the 0 set by the overload.
            value.ValueDictionary["CurrentValue"] = width;
            value.SetStatusFromResult(result);
            return value;
        }

        /// <summary>
        /// 印刷完了後の用紙送り処理を取得する
        /// </summary>
        /// <param name="deviceData">印刷完了後の用紙送り処理を取得する対象となるデバイス</param>
        /// <param name="result">取得の結果</param>
        public static CIPEValue GetJobPrintAfterComplete(DeviceData deviceData, out int result)
        {
            // Flag read with On and Off of PrintAfterCompleteOption as the pair.
            return StrategyCommon.GetFlagProperty<IJobPrintAfterComplete, PrintAfterCompleteOption>(
                deviceData, out result, "JobPrintAfterComplete", PrintAfterCompleteOption.On, PrintAfterCompleteOption.Off);
        }

        /// <summary>
        /// 印刷完了後の用紙送り処理を更新する
        /// </summary>
        /// <param name="deviceData">印刷完了後の用紙送り処理を更新する対象となるデバイス</param>
        /// <param name="dictionary">更新する値を指定する。値は true, falseに限る。</param>
        /// <returns></returns>
        public static int SetJobPrintAfterComplete(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            // Mirror of GetJobPrintAfterComplete with the same pair.
            return StrategyCommon.SetFlagProperty<JobPrintAfterComplete, PrintAfterCompleteOption>(
                deviceData, dictionary, "JobPrintAfterComplete", PrintAfterCompleteOption.On, PrintAfterCompleteOption.Off);
        }

        /// <summary>
        /// ドキュメントの細密印刷の可否を取得する
        /// </summary>
        /// <param name="deviceData">ドキュメントの細密印刷の可否を取得する対象となるデバイス</param>
        /// <param name="result">取得の結果</param>
        public static CIPEValue GetFineZoom(DeviceData deviceData, out int result)
        {
            // Read through the forward table, so Standard, High and Standard2 appear as 0, 1 and
            // 2.
            return StrategyCommon.GetIDProperty<IJobFineZoom, JobFineZoomOption>(
                deviceData, out result, "JobFineZoom", ConvertListFineZoom, false, false);
        }

        /// <summary>
        /// ドキュメントの細密印刷の可否を更新する。
        /// </summary>
        /// <param name="deviceData">ドキュメントの細密印刷の可否を更新する対象となるデバイス</param>
        /// <param name="currentValue">更新の対象となっている以前に取得した値からUIDに変換した値</param>
        /// <param name="dictionary">更新する値を指定する。</param>
        public static int SetFineZoom(DeviceData deviceData, CIPEValue currentValue, Dictionary<string, object> dictionary)
        {
            // Write path using RConvertListFineZoom and the earlier CIPEValue.
            return StrategyCommon.SetIDProperty<JobFineZoom, JobFineZoomOption>(
                deviceData, dictionary, "JobFineZoom", RConvertListFineZoom, currentValue);
        }

        /// <summary>
        /// Overload with no earlier CIPEValue; null is forwarded in its place.
        /// </summary>
        public static int SetFineZoom(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            return StrategyCommon.SetIDProperty<JobFineZoom, JobFineZoomOption>(
                deviceData, dictionary, "JobFineZoom", RConvertListFineZoom, null);
        }

        /// <summary>
        /// ドキュメントの分割印刷の可否を取得する
        /// </summary>
        /// <param name="deviceData">ドキュメントの分割印刷の可否を取得する対象となるデバイス</param>
        /// <param name="result">取得の結果</param>
        public static CIPEValue GetBannerPrinting(DeviceData deviceData, out int result)
        {
            // Flag read where HasBannerPrinting is "on" and NoBannerPrinting is "off".
            return StrategyCommon.GetFlagProperty<IJobBannerPrinting, JobBannerPrintingOption>(
                deviceData, out result, "JobBannerPrinting", JobBannerPrintingOption.HasBannerPrinting, JobBannerPrintingOption.NoBannerPrinting);
        }

        /// <summary>
        /// ドキュメントの分割印刷の可否を更新する。
        /// </summary>
        /// <param name="deviceData">ドキュメントの分割印刷の可否を更新する対象となるデバイス</param>
        /// <param name="dictionary">更新する値を指定する。値は true, falseに限る。</param>
        public static int SetBannerPrinting(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            // Mirror of GetBannerPrinting with the same pair, so a value read and written back
            // keeps its meaning.
            return StrategyCommon.SetFlagProperty<JobBannerPrinting, JobBannerPrintingOption>(
                deviceData, dictionary, "JobBannerPrinting", JobBannerPrintingOption.HasBannerPrinting, JobBannerPrintingOption.NoBannerPrinting);
        }

        #endregion
    }
}
