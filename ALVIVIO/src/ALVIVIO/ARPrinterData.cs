/*
 * Holds the default reduce-spool-size ID set through its only method.
 */
namespace ALVIVIO
{
  class ARPrinterData
  {
    int _defReduceSpoolSizeID;

    public void SetDefReduceSpoolSizeID(int inDefReduceSpoolSizeID)
    {
      _defReduceSpoolSizeID = inDefReduceSpoolSizeID;
    }
  }
}
