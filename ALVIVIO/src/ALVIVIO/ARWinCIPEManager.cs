/*
 * The capability helpers that ARWinCIPEManager's ID methods share, and the two enums they take.
 * An attribute is the print engine's item ID (cartridge, media, quality), and a capability type is
 * the engine's value type for the item's dictionary (an ID out of a list, or a media ID). Check and
 * Set build the one-entry dictionary the engine reads, with the value under the given field as a
 * boxed uint, as the engine unboxes it; Check asks the printer whether the value is supported and
 * Set sets it with the update step. IsSupported asks about the item alone, with no value.
 */
using System;
using System.Collections.Generic;
using GarlaZo.PrintEngine.Xps;

namespace ALVIVIO
{
  /// <summary>
  /// Print engine item IDs that ARWinCIPEManager checks and sets.
  /// </summary>
  enum EAttribute : uint
  {
    CartridgeID = CIPEItemId.CIPE_ITEM_CARTRIDGE,
    MediaID = CIPEItemId.CIPE_ITEM_MEDIA,
    Quality = CIPEItemId.CIPE_ITEM_QUALITY,
  }

  /// <summary>
  /// Value types of the engine's item dictionaries, as they go under "ValueType".
  /// </summary>
  enum PrintCapabilityType : uint
  {
    Integer = CIPEParam.kCIPEValueTypeID,
    Media = CIPEParam.kCIPEValueTypeMediaInfo,
  }

  partial class ARWinCIPEManager
  {
    /// <summary>
    /// The dictionary that asks for or sets one value: the value type, and the value under the
    /// field as a boxed uint. A negative or non-numeric value throws here, before the printer is
    /// reached.
    /// </summary>
    Dictionary<string, object> CreateCapabilityDictionary(string field, object value, PrintCapabilityType type)
    {
      Dictionary<string, object> dictionary = new Dictionary<string, object>();
      dictionary["ValueType"] = (uint)type;
      dictionary[field] = Convert.ToUInt32(value);
      return dictionary;
    }

    /// <summary>
    /// True when the printer reports the value supported for the attribute.
    /// </summary>
    protected bool CheckCapability(EAttribute attribute, string field, object value, PrintCapabilityType type)
    {
      Dictionary<string, object> dictionary = CreateCapabilityDictionary(field, value, type);

      return __GetPrinter().IsSupportedItemValue((uint)attribute, dictionary) == CIPEValueResult.IsSupport;
    }

    /// <summary>
    /// Sets the value for the attribute and runs the printer's update step. The result code is not
    /// reported; CheckCapability tells beforehand whether the value is accepted.
    /// </summary>
    protected void SetCapability(EAttribute attribute, string field, object value, PrintCapabilityType type)
    {
      Dictionary<string, object> dictionary = CreateCapabilityDictionary(field, value, type);

      __GetPrinter().SetItemValue((uint)attribute, dictionary, true);
    }

    /// <summary>
    /// True when the printer supports the attribute at all, whatever its value.
    /// </summary>
    protected bool IsSupported(EAttribute attribute)
    {
      return __GetPrinter().IsSupportedItemValue((uint)attribute, null) == CIPEValueResult.IsSupport;
    }
  }
}
