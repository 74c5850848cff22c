/*
 * Holds the namespace URIs that feature classes give as FeatureNamespace: the standard Print
 * Schema framework and keyword namespaces, and the driver's private inkjet namespace.
 */
namespace CyroVex
{
    /// <summary>
    /// Printschema namespace
    /// </summary>
    public static class PrintSchemaNamespace
    {
		public static readonly string Psf = "http://schemas.microsoft.com/windows/2003/08/printing/printschemaframework";
		public static readonly string Psk = "http://schemas.microsoft.com/windows/2003/08/printing/printschemakeywords";
		public static readonly string GarlaZo = "http://www.selnevel.com/ns/printschema/inkjet/v100";
    }
}
