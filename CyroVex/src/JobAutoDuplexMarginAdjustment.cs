/*
 * Job-scoped form of the duplex margin adjustment. It inherits all parsing and comparison and adds
 * only the path, name and vendor namespace used to find its feature.
 */
namespace CyroVex
{
    public class JobAutoDuplexMarginAdjustment : DuplexMarginAdjustment, IJobAutoDuplexMarginAdjustment
    {
        #region static members
        public static string xPath = "//psf:Feature[contains(@name, 'JobAutoDuplexMarginAdjustment')]";
        public static readonly string FeatureName = "JobAutoDuplexMarginAdjustment";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
        #endregion
    }
}
