/*
 * Names the calibration pattern-print feature and says how to find it; parsing and change
 * reporting come from the shared pattern-print base.
 */
namespace CyroVex
{
    public class PageCalibrationPatternPrint : PatternPrintImpl, IPageCalibrationPatternPrint
    {
        /// <summary>
        /// Substring match on the name attribute.
        /// </summary>
        public static string xPath = "//psf:Feature[contains(@name,'PageCalibrationPatternPrint')]";
        /// <summary>
        /// 該当Featureの名前
        /// </summary>
        public static readonly string FeatureName = "PageCalibrationPatternPrint";

        /// <summary> 
        /// 名前空間
        /// </summary> 
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
    }

}
