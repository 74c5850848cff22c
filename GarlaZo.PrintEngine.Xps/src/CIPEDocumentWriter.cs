/*
 * Pairs an XPS document writer with the printer that made it, so the caller keeps both the writer
 * that prints and the printer whose ticket the writer picks up for each part it writes.
 */
using System.Windows.Xps;

namespace GarlaZo.PrintEngine.Xps
{
    /// <summary>
    /// XPS document writer of one printer.
    /// </summary>
    public class CIPEDocumentWriter
    {
        /// <summary>
        /// Holds the printer and the writer it created.
        /// </summary>
        internal CIPEDocumentWriter(ICIPEPrinter printer, XpsDocumentWriter writer)
        {
            this.Printer = printer;
            this.Writer = writer;
        }

        /// <summary>
        /// The printer that created the writer.
        /// </summary>
        public ICIPEPrinter Printer { get; private set; }

        /// <summary>
        /// The XPS document writer.
        /// </summary>
        public XpsDocumentWriter Writer { get; private set; }
    }
}
