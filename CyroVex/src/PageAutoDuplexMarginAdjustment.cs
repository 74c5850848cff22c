/*
 * Page-scoped form of the duplex margin adjustment that reuses the base parsing and matching. Its
 * substring path cannot match the job-scoped feature, since neither feature name contains the
 * other.
 */
namespace CyroVex
{
    public class PageAutoDuplexMarginAdjustment : DuplexMarginAdjustment, IPageAutoDuplexMarginAdjustment
    {
        #region static members
        /// <summary>
        /// (e.g. "//psf:Feature[contains(@name,'PageAutoDuplexMarginAdjustment')]")
        /// </summary>
        public static string xPath = "//psf:Feature[contains(@name, 'PageAutoDuplexMarginAdjustment')]";
        public static readonly string FeatureName = "PageAutoDuplexMarginAdjustment";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
        #endregion
    }
}
