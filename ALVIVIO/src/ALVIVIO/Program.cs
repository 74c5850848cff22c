/*
 * Wraps a print engine printer object, held through a GC handle, so callers can read its print
 * ticket, name a job and get an XPS document writer, and check or set cartridge and media IDs.
 * Every printer call first fetches the object from the handle. The ID methods only choose an
 * attribute, the "CurrentID" field and a capability type, then pass them to shared capability
 * helpers.
 */
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using System.Windows;
using System.Windows.Xps.Serialization;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Printing;
using System.Xml.Serialization;
using System.Windows.Automation.Peers;
using System.ComponentModel;
using GarlaZo.PrintEngine.Xps;
using System.Security;
using System.Runtime.InteropServices;

namespace ALVIVIO
{
  partial class ARWinCIPEManager
  {
    /// <summary>
    /// Must hold an allocated handle whose target is an ICIPEPrinter before any method here that
    /// reaches the printer is called.
    /// </summary>
    protected GCHandle _vbhandlePrinterCIPE;

    protected ICIPEPrinter __GetPrinter()
    {
      return (ICIPEPrinter)((GCHandle)_vbhandlePrinterCIPE).Target;
    }

    public GCHandle _vbhandleOwnerWindow;

    public PrintTicket GetPrintTicket()
    {
      PrintTicket printTicket = null;

      // Starts from null and returns whatever the printer writes through the out argument.
      __GetPrinter().GetPrintTicket(out printTicket);

      return printTicket;
    }

    public void Terminate()
    {
      CIPEManager.Terminate();
    }

    public void SetOwnerWindow(System.Windows.Window inWindow)
    {
      _vbhandleOwnerWindow.Target = inWindow;
    }

    public System.Windows.Xps.XpsDocumentWriter CreateXpsDocumentWriter(string inJobName)
    {
      // The job name goes on the queue's current job settings before the writer is created from
      // the same printer.
      __GetPrinter().PrintQueue.CurrentJobSettings.Description = inJobName;

      return __GetPrinter().CreateXpsDocumentWriter();
    }

    public bool CheckCartridgeID(int inCartridgeID)
    {
      PrintCapabilityType type = PrintCapabilityType.Integer;
      EAttribute attribute = EAttribute.CartridgeID;
      object value = inCartridgeID;

      return CheckCapability(attribute, "CurrentID", value, type);
    }

    public void SetCartridgeID(int inCartridgeID)
    {
      PrintCapabilityType type = PrintCapabilityType.Integer;
      EAttribute attribute = EAttribute.CartridgeID;
      object value = inCartridgeID;

      // Uses the same attribute, field name and Integer type as CheckCartridgeID; media IDs use
      // the Media type instead.
      SetCapability(attribute, "CurrentID", value, type);
    }

    public void SetMediaID(int inMediaID)
    {
      PrintCapabilityType type = PrintCapabilityType.Media;
      EAttribute attribute = EAttribute.MediaID;
      object value = inMediaID;

      SetCapability(attribute, "CurrentID", value, type);
    }

    public bool IsQualitySupported()
    {
      return IsSupported(EAttribute.Quality);
    }
  }
}
