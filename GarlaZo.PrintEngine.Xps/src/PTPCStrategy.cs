/*
 * Base for feature strategies: subclasses read and write individual items, while this class
 * refreshes stale cached items and brackets multi-item changes in a transaction. UpdateItemValues
 * walks the cache store's priority table first and then every remaining ID from 1 to 68,
 * refreshing each stale slot either directly or through a callback that can stop the walk.
 * BeginTransaction and Commit toggle DeviceData.InTransaction, which defers ticket saving and
 * cache commits until Commit saves the ticket once and then commits the caches.
 */
namespace GarlaZo.PrintEngine.Xps
{

using System.Collections.Generic;

/// <summary>
/// PTPC feature strategy interface
///
/// Define operations for each PTPC feature.
/// All PTPC features are inherited from this interface.
/// If you need exception create a function of some additional operating on each function.
/// Error code is negative except for:
/// 1 : Completed successfully    (ItemValue, but other functions return 1)
/// 4 : Field value is invalid    (UpdateItemValues)
/// 6 : Capability Mismatch       (UpdateItemValues)
/// 7 : Confiction                (UpdateItemValues)
/// </summary>
internal abstract class PTPCStrategy
{
	#region Public Methods
	/// <summary>Initialize the strategy to support a job.</summary>
	/// <param name="deviceData">Device data.</param>
	/// <param name="initMode">Init mode.</param>
	/// <returns>An error code: Negative number = ERROR; Otherwise = OK.</returns>
	public abstract int InitItemValue(DeviceData deviceData, InitMode initMode);

	/// <summary>Return printer property</summary>
	/// <param name="deviceData">Device data instance</param>
	/// <param name="itemID">ID</param>
	/// <param name="result">Error code</param>
	/// <returns>Cache value</returns>
	protected abstract CIPEValue GetItemValue(DeviceData deviceData,
											    uint itemID,
											    out int result);

	/// <summary>Set printer property from CIPE dictionary</summary>
	/// <param name="deviceData">Device data.</param>
	/// <param name="itemID">Item ID.</param>
	/// <param name="dictionary">CIPE dictionary</param>
	/// <returns>An error code: Negative number = ERROR; Otherwise = OK.</returns>
	public abstract int SetItemValue(DeviceData deviceData,
											    uint itemID,
											    Dictionary<string, object> dictionary);

	/// <summary>Determined whether the printer property valid from CIPE dictionary</summary>
	/// <param name="deviceData">Device data instancee</param>
	/// <param name="itemID">ID</param>
	/// <param name="dictionary">CIPE dictionary</param>
	/// <returns>An error code: Negative number = ERROR; Otherwise = OK.</returns>
	public virtual int IsSupportedItemValue(DeviceData deviceData,
											    uint itemID,
											    Dictionary<string, object> dictionary)
	{
		int retCode = -1;
		CIPEValue cipeValue = null;

		// Item 1002 is always reported unsupported; for other IDs the current value is fetched
		// and, when a dictionary is given, checked against it with CheckValueDictionary, otherwise
		// the fetch result alone is returned.
		switch (itemID)
		{
		case 1002:
				retCode = CIPEXPSResult.CERR_NOT_SUPPORT;
				break;

		default:
				cipeValue = this.GetItemValue(deviceData, itemID, out retCode);
				if (CIPEXPSResult.IsError(retCode))
				{
					break;
				}

				if (dictionary != null)
				{
					retCode = cipeValue.CheckValueDictionary(dictionary);
				}
				
				break;
		}
		return retCode;
	}

	/// <summary>Get the data structure specifying the ID.</summary>
	/// <param name="deviceData">Device data instance</param>
	/// <param name="itemID">ID</param>
	/// <param name="dictionary">Dictionary structure retrieved by ID</param>
	/// <returns>Error code</returns>
	public virtual int GetItemValue(DeviceData deviceData,
											    uint itemID,
											    out Dictionary<string, object> dictionary)
	{
		int retCode = -1;
		dictionary = null;
		// The out dictionary stays null when no value is returned, while the result code is passed
		// back whatever it is, so success and a dictionary do not always go together.
		CIPEValue cipeValue = GetItemValue(deviceData, itemID, out retCode);
		if (cipeValue != null)
		{
			// Create a copy Dictionary
			dictionary = GarlaZo.PrintEngine.Xps.Utility.CIPEXpsUtil.DeepCopy(cipeValue.ValueDictionary);
		}
		return retCode;
	}

	/// <summary>Create a structure holding information for capability ID based on the printer driver setting information</summary>
	/// <param name="deviceData">Device data instance</param>
	/// <param name="callback">callback for update</param>
	/// <param name="printer">printer obejct</param>
	/// <returns>An error code: Negative number = ERROR; Otherwise = OK.</returns>
	public int UpdateItemValues(DeviceData deviceData, UpdateItemValuesCallBack callback
								, ICIPEPrinter printer)
	{
		int retCode = CIPEXPSResult.COK;
		uint index;
		// Marks IDs already handled by the priority pass so the second pass does not refresh them
		// again.
		bool[] cachedFlag = new bool[68];

		for (index = 0; index < 68; index++)
		{
			cachedFlag[index] = false;
		}
		// caches that already have the target item that should be refer preferencially.
		for (index = 0; index < deviceData.GetCacheTable().LongLength; index++)
		{
			var itemID = deviceData.GetCacheTable()[index];
			retCode = UpdateItemValue(deviceData, itemID, callback, printer);
			// 3 comes from UpdateItemValue when the callback returned false; the walk stops at
			// once and still reports COK.
			if (retCode == 3)
			{
				return CIPEXPSResult.COK;
			}
			// Errors do not stop the pass, and the item is marked handled even when its update
			// failed.
			cachedFlag[itemID - 1] = true;
		}
		// caches that under table item.
		for (index = 0; index < 68; index++)
		{
			// With FentaVelCacheStore the first pass covers its forty listed IDs and this pass
			// covers the other twenty-eight, such as 9 and 10, in ascending order.
			uint itemID = index + 1;
			if (!cachedFlag[index])
			{
				retCode = UpdateItemValue(deviceData, itemID, callback, printer);
				if (retCode == 3)
				{
					return CIPEXPSResult.COK;
				}
			}
		}
		// The code returned is the one from the last item visited.
		return retCode;
	}

	/// <summary>Convert specified PTLib value from CIPE dictionary</summary>
	/// <param name="deviceData">Device data instance</param>
	/// <param name="itemID">ID</param>
	/// <param name="dictionary">CIPE dictionary</param>
	/// <returns>An error code: Negative number = ERROR; Otherwise = OK.</returns>
	public int ConvertItemValue(DeviceData deviceData, uint itemID
											, Dictionary<string, object> dictionary)
	{
        int retCode = CIPEXPSResult.COK;
		// The switch has only a default branch, so every item ID returns COK and the dictionary is
		// left unchanged.
		switch (itemID)
		{
		default:
			break;
		}
		return retCode;
	}

	/// <summary>Fix to a set of values of printer property</summary>
	/// <param name="deviceData">Device data instance</param>
	/// <returns>An error code: Negative number = ERROR; Otherwise = OK.</returns>
	public int FixItemValues(DeviceData deviceData)
	{
        // Always reports COK without changing any value.
        return CIPEXPSResult.COK;
	}
	#endregion

	#region Protected Methods
	/// <summary>Update a single property whose cache is invalid</summary>
	/// <param name="deviceData">Device data instance</param>
	/// <param name="itemID">ID</param>
	/// <param name="callback">callback for update</param>
	/// <param name="printer">printer obejct</param>
	/// <returns>An error code: Negative number = ERROR; Otherwise = OK.</returns>
	protected int UpdateItemValue(DeviceData deviceData, uint itemID
											, UpdateItemValuesCallBack callback, ICIPEPrinter printer)
	{
		int retCode = CIPEXPSResult.COK;
		CIPEValue cipeValue = null;

		retCode = deviceData.GetCacheValue(itemID, out cipeValue);
		if (CIPEXPSResult.IsError(retCode))
		{
			return retCode;
		}
		// Only slots that exist and are invalid are refreshed; null slots, never entered or
		// dropped, are skipped, and valid slots keep their value.
		if ((cipeValue != null) && !cipeValue.IsValid())
		{
			if (callback == null)
			{
				// Update cache value.
				this.GetItemValue(deviceData, itemID, out retCode);
			}
			else
			{
				bool result = callback(printer, itemID);
				if (!result)
				{
					// A false from the callback becomes 3, which UpdateItemValues treats as a
					// request to stop.
					retCode = 3;
				}
			}
		}

		return retCode;
	}

	#region Transaction Management Methods
	/// <summary>Begin a PrintTicket transaction.</summary>
	/// <param name="deviceData">Device data instance.</param>
	/// <returns>An error code: Negative number = ERROR; Otherwise = OK.</returns>
	public int BeginTransaction(DeviceData deviceData)
	{
		if (deviceData == null) return CIPEXPSResult.CERR_ERROR;

		// While set, DeviceData.Commit skips saving and cache values are set without committing.
		deviceData.InTransaction = true;
		return CIPEXPSResult.COK;
	}

	/// <summary>Commit a PrintTicket transaction.</summary>
	/// <param name="deviceData">Device data instance</param>
	/// <returns>An error code: Negative number = ERROR; Otherwise = OK.</returns>
	public int Commit(DeviceData deviceData)
	{
		if (deviceData == null) return CIPEXPSResult.CERR_ERROR;

		// The flag is cleared before calling DeviceData.Commit; otherwise that call would take its
		// transaction shortcut and the ticket would not be saved.
		deviceData.InTransaction = false;

		int  retcode = deviceData.Commit(deviceData.GetPrintTicket<System.Printing.PrintTicket>());
		if( CIPEXPSResult.IsError(retcode) )
		{
			return retcode;
		}
		// Caches are committed only after the ticket was saved successfully; on a failed save they
		// stay uncommitted, though the transaction flag is already cleared.
		deviceData.CommitCaches();
		return retcode;
	}
	#endregion
	#endregion
}
}
