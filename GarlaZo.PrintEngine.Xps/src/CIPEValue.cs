/*
 * Keeps one print setting as a string-keyed dictionary together with a support status and validity
 * and commit flags, and checks or stores requested values according to the type code found under
 * "ValueType". SetStatusFromResult turns the result code from reading the setting into a status,
 * and GetResultFromStatus maps that status back to a code. CheckValueDictionary first gates on the
 * flags and the status, then routes to a type-specific check that compares the request against the
 * ranges or IDArray held in ValueDictionary. SetCurrentValueWithValueDictionary routes on the same
 * type codes but only copies the current values in. Extended options get ids above 10000, which
 * index a lazily created name list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GarlaZo.PrintEngine.Xps
{
    /// <summary>
    /// Holds a setting value and its status.
    /// </summary>
    internal class CIPEValue
    {
        /// <summary>
        /// Define CIPEValue's Status.
        /// </summary>
        private CIPEValueStatus status = CIPEValueStatus.kCIPEValueStatusUnknown;

        /// <summary>
        /// value's validity flag
        /// </summary>
        private bool isValid = false;

        /// <summary>
        /// value's committed flag.
        /// </summary>
        private bool isCommited = false;

        /// <summary>
        /// Names of extended options, created on first use by ExtentedOptionList; position i holds
        /// the name for id 10001 + i.
        /// </summary>
        private List<string> extentedOptionList = null;

        /// <summary>
        /// CIPValue Consructor.
        /// </summary>
        public CIPEValue()
        {
            // The typed constructor runs this one first through this(), so its ValueType write
            // always has a dictionary to go into.
            ValueDictionary = new Dictionary<string,object>();
        }

        /// <summary>
        /// CIPValue Consructor.
        /// This constructor stores the valueType of the specified argument.
        /// </summary>
        /// <param name="valueType">
        /// type of the stored value.
        /// </param>
        public CIPEValue( uint valueType) : this()
        {
            // Stored as a boxed uint, matching the (uint) unboxing that the check and set
            // dispatchers apply to the ValueType of the dictionary they are given.
            ValueDictionary["ValueType"] = valueType;
        }

        /// <summary>
        /// ValueDictionanry stores values.
        /// </summary>
        public Dictionary<string, object> ValueDictionary { get; set; }
        /// <summary>
        /// Contains the extended options.
        /// </summary>
        protected List<string> ExtentedOptionList
        {
            get
            {
                if (extentedOptionList == null)
                {

                    extentedOptionList = new List<string>();
                }
                return extentedOptionList;
            }
        }
        /// <summary>
        /// Determine whether the value is valid.
        /// </summary>
        /// <returns>True: refers to is valid.</returns>
        public bool IsValid()
        {
            return isValid;
        }

        /// <summary>
        /// Determine whether the status has been set.
        /// </summary>
        /// <returns>True: refers to updated status.</returns>
        public bool IsReady()
        {
            // Relies on the numeric order of CIPEValueStatus: every status whose underlying value
            // is greater than Unknown counts as set.
            return status > CIPEValueStatus.kCIPEValueStatusUnknown;
        }

        /// <summary>
        /// Determine whether the value is supported.
        /// </summary>
        /// <returns>True:supported.</returns>
        public bool IsSupported()
        {
            // Also an ordering test on the enum's underlying values rather than an equality test,
            // so what passes depends on where each status sits relative to NotSupported.
            return status > CIPEValueStatus.kCIPEValueStatusNotSupported;
        }

        /// <summary>
        /// Determine whether the value is available.
        /// Currently, this condition is set to the same conditions as IsSupported.
        /// </summary>
        /// <returns>True: supported.</returns>
        public bool IsAvailable()
        {
            return status > CIPEValueStatus.kCIPEValueStatusNotSupported;
        }

        /// <summary>
        /// Determine whether the value is committed.
        /// </summary>
        /// <returns>True: committed.</returns>
        public bool IsCommited()
        {
            return this.isCommited;
        }

        /// <summary>
        /// Marks the value as valid and sets the committed flag.
        /// </summary>
        public void Validate(bool commitFlag)
        {
            // commitFlag decides whether CheckValueDictionary later tests the request's actual
            // values (true) or accepts the request once validity and support pass (false).
            this.isValid = true;
            this.isCommited = commitFlag;
        }

        /// <summary>
        /// Clearing validity makes CheckValueDictionary return CIPE_ERR_SEQUENCE until Validate is
        /// called again; the committed flag is left as it is.
        /// </summary>
        public void Invalidate()
        {
            this.isValid = false;
        }

        /// <summary>
        /// Marks the value as committed and invalidates it.
        /// </summary>
        public void Commit()
        {
            // Committing leaves the value invalid, so a CheckValueDictionary call right after
            // Commit returns CIPE_ERR_SEQUENCE until Validate runs again.
            this.isCommited = true;
            Invalidate();
        }

        /// <summary>
        /// Sets the status from the result code.
        /// </summary>
        /// <param name="result">Result value.</param>
        public virtual void SetStatusFromResult( int result )
        {
            // IsError treats every code below CIPE_NO_ERROR as an error, so 1 and the positive
            // internal codes 2 to 4 all give Available, while 0 and the negatives are errors.
            // Example: -12 gives NotAvailable, -11 gives NotSupported, and -4 falls through to
            // Unknown.
            if (CIPEXPSResult.IsError(result))
            {
                if (result == CIPEXPSResult.CIPE_ERR_AVAILABLE)
                {
                    status = CIPEValueStatus.kCIPEValueStatusNotAvailable;
                }
                else if (result == CIPEXPSResult.CIPE_ERR_SUPPORT)
                {
                    status = CIPEValueStatus.kCIPEValueStatusNotSupported;
                }
                else
                {
                    status = CIPEValueStatus.kCIPEValueStatusUnknown;
                }
            } else {
                status = CIPEValueStatus.kCIPEValueStatusAvailable;
            }
        }

        /// <summary>
        /// Returns an error code according to Status.
        /// </summary>
        /// <returns>Result value.</returns>
        public int GetResultFromStatus()
        {
            // Unknown and any unlisted status map to the generic CIPE_ERROR, so the round trip
            // loses detail: SetStatusFromResult(-4) followed by this call yields -1, not -4.
            int result = CIPEXPSResult.CIPE_ERROR;

            switch (status)
            {
                case CIPEValueStatus.kCIPEValueStatusNotSupported:
                    result = CIPEXPSResult.CIPE_ERR_SUPPORT;
                    break;
                case CIPEValueStatus.kCIPEValueStatusNotAvailable:
                    result = CIPEXPSResult.CIPE_ERR_AVAILABLE;
                    break;
                case CIPEValueStatus.kCIPEValueStatusAvailable:
                    result = CIPEXPSResult.CIPE_NO_ERROR;
                    break;
                case CIPEValueStatus.kCIPEValueStatusUnknown:
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// The order of the gates matters. A null dictionary is a parameter error, an invalid value
        /// is a sequence error and an unsupported one is a support error. An uncommitted value
        /// returns CIPE_NO_ERROR without looking at the requested values at all. Only a committed,
        /// available value reaches the type-specific check. ValueType is read from the request
        /// dictionary, not from ValueDictionary, and must be a boxed uint, or the unboxing throws
        /// InvalidCastException.
        /// </summary>
        public int CheckValueDictionary(Dictionary<string, object> dictionary) 
        {
             int result = CIPEXPSResult.CIPE_ERROR;
            if (dictionary == null)
            {
                return CIPEXPSResult.CIPE_ERR_PARAMETER;
            }
            if ( !IsValid() )
            {
                return CIPEXPSResult.CIPE_ERR_SEQUENCE;
            }
            if (!IsSupported())
            {
                return CIPEXPSResult.CIPE_ERR_SUPPORT;
            }
            if( !IsCommited() )
            {
                return CIPEXPSResult.CIPE_NO_ERROR;
            }
            if( !IsAvailable() )
            {
                return CIPEXPSResult.CIPE_ERR_AVAILABLE;
            }

            if (!dictionary.ContainsKey("ValueType"))
            {
                return CIPEXPSResult.CIPE_ERR_PARAMETER;
            }
            uint valueType = (uint)dictionary["ValueType"];
            // Type codes 1 and 15 share the flag check, and 4, 11 and 12 share the ID-list check.
            // Code 0 gives CIPE_ERROR, and 17 or any unlisted code is reported as a parameter
            // error.
            switch( valueType ){
                case 0u:
                    result = CIPEXPSResult.CIPE_ERROR;
                    break;
                case 1u:
                case 15u:
                    result = CheckValueDictionaryTypeBOOL( dictionary );
                    break;
                case 2u:
                    result = CheckValueDictionaryTypeDWORD( dictionary );
                    break;
                case 3u:
                    result = CheckValueDictionaryTypeLONG3( dictionary );
                    break;
                case 4u:
                case 11u:
                case 12u:
                    result = CheckValueDictionaryTypeID( dictionary );
                    break;
                case 16u:
                    result = CheckValueDictionaryTypeLCPMInfo( dictionary );
                    break;
                case 17u:
                default:
                    result = CIPEXPSResult.CIPE_ERR_PARAMETER;
                    break;

            }

            return result;

        }
        /// <summary>
        /// Copies the requested current values into ValueDictionary without testing validity,
        /// support or ranges; only CheckValueDictionary applies those tests. The dictionary must be
        /// non-null, because it is dereferenced at once. Dispatch matches CheckValueDictionary
        /// except that type 11 goes to the paper-size setter, which also fills in width and height.
        /// </summary>
        public int SetCurrentValueWithValueDictionary(Dictionary<string, object> dictionary )
        {
            int result = CIPEXPSResult.CIPE_ERROR;

            if( !dictionary.ContainsKey("ValueType") )
            {
                return CIPEXPSResult.CIPE_ERR_PARAMETER;
            }
            uint valueType = (uint)dictionary["ValueType"];
            switch( valueType )
            {
                case 0u:
                    result = CIPEXPSResult.CIPE_ERROR;
                    break;
                case 1u:
                case 15u:
                    result = SetCurrentValueWithValueDictionaryTypeBOOL (dictionary);
                    break;
                case 2u:
                    result = SetCurrentValueWithValueDictionaryTypeDWORD (dictionary);
                    break;
                case 3u:
                    result = SetCurrentValueWithValueDictionaryTypeLONG3 (dictionary);
                    break;
                case 4u:
                case 12u:
                    result = SetCurrentValueWithValueDictionaryTypeID( dictionary );
                    break;
                case 11u:
                    result = SetCurrentValueWithValueDictionaryTypePaperSizeInfo( dictionary );
                    break;
                case 16u:
                    result = SetCurrentValueWithValueDictionaryTypeLCPMInfo( dictionary );
                    break;
                case 17u:
                default:
                    result = CIPEXPSResult.CIPE_ERR_PARAMETER;
                    break;

            }
            
            return result;
        }

        /// <summary>
        /// Extended ids run from 10001 to 10000 plus the list count. Example: after two appends,
        /// 10001 and 10002 are accepted, while 10000 and 10003 are rejected.
        /// </summary>
        public bool IsExtentedOptionId(uint optionId)
        {
            if( optionId <= 10000 )
            {
                return false;
            }
            if( optionId > (uint)(10000+ExtentedOptionList.Count) ){
                return false;
            }
            return true;
        }
        /// <summary>
        /// The returned id is 10000 plus the new count, so the first name appended gets 10001 and
        /// the second gets 10002; appending the same name twice gives it two ids.
        /// </summary>
        public uint AppendExtentedOption( string optionName )
        {
            ExtentedOptionList.Add( optionName );
            return (uint)(10000+ExtentedOptionList.Count);
        }

        public string GetExtentedOptionName( uint optionId )
        {
            // Maps id 10001 to index 0. Only ids accepted by IsExtentedOptionId land inside the
            // list; any other id throws ArgumentOutOfRangeException.
            return ExtentedOptionList[((int)optionId)-10000-1];
        }

        /// <summary>
        /// Used for type codes 1 and 15: CurrentFlag must be a boxed uint, and only 0 or 1 is
        /// accepted, so a flag of 2 gives CIPE_ERR_SUPPORTVALUE.
        /// </summary>
        protected int CheckValueDictionaryTypeBOOL(Dictionary<string, object> dictionary)
        {
            if (!dictionary.ContainsKey("CurrentFlag"))
            {
                 return CIPEXPSResult.CIPE_ERR_PARAMETER;
            }

            uint currentFlag = (uint)dictionary["CurrentFlag"];
            if( (currentFlag == 0u) || (currentFlag == 1u ) )
            {
                return CIPEXPSResult.CIPE_NO_ERROR;
            }
            return CIPEXPSResult.CIPE_ERR_SUPPORTVALUE;
        }

        /// <summary>
        /// The requested CurrentValue comes from the argument, but the allowed range comes from
        /// this value's own ValueDictionary. A missing range is reported as CIPE_ERR_SUPPORT, and a
        /// missing request value as CIPE_ERR_PARAMETER. Both bounds are inclusive: with min 1 and
        /// max 5, both 1 and 5 pass and 6 fails with CIPE_ERR_SUPPORTVALUE.
        /// </summary>
        protected int CheckValueDictionaryTypeDWORD(Dictionary<string, object> dictionary)
        {
            if (!dictionary.ContainsKey("CurrentValue"))
            {
                return CIPEXPSResult.CIPE_ERR_PARAMETER;
            }
            if (!ValueDictionary.ContainsKey ("ValueRangeMin"))
            {
                return CIPEXPSResult.CIPE_ERR_SUPPORT;
            }
            if (!ValueDictionary.ContainsKey("ValueRangeMax"))
            {
                return CIPEXPSResult.CIPE_ERR_SUPPORT;
            }

            uint currentValue = (uint)dictionary["CurrentValue"];
            uint valueRangeMin = (uint)ValueDictionary["ValueRangeMin"];
            uint valueRangeMax = (uint)ValueDictionary["ValueRangeMax"];

            if (valueRangeMin > currentValue || valueRangeMax < currentValue)
            {
                return CIPEXPSResult.CIPE_ERR_SUPPORTVALUE;
            }

            return CIPEXPSResult.CIPE_NO_ERROR;
        }
        /// <summary>
        /// Checks up to three signed components, each against its own inclusive range. Component 1
        /// is required, and checking ends with success at the first missing component, so
        /// CurrentValue3 is examined only when CurrentValue2 is present. Values and bounds are
        /// unboxed as int, unlike the uint of the DWORD check. Example: with range 1 set to
        /// -10..10, CurrentValue1 = -3 alone passes.
        /// </summary>
        protected int CheckValueDictionaryTypeLONG3(Dictionary<string, object> dictionary)
        {
            if (!dictionary.ContainsKey("CurrentValue1"))
            {
                return CIPEXPSResult.CIPE_ERR_PARAMETER;
            }
            if (!ValueDictionary.ContainsKey("ValueRange1Min"))
            {
                return CIPEXPSResult.CIPE_ERR_SUPPORT;
            }
            if (!ValueDictionary.ContainsKey("ValueRange1Max"))
            {
                return CIPEXPSResult.CIPE_ERR_SUPPORT;
            }

            int currentValue = (int)dictionary["CurrentValue1"];
            int valueRangeMin = (int)ValueDictionary["ValueRange1Min"];
            int valueRangeMax = (int)ValueDictionary["ValueRange1Max"];

            if (valueRangeMin > currentValue || valueRangeMax < currentValue)
            {
                return CIPEXPSResult.CIPE_ERR_SUPPORTVALUE;
            }

            if (!dictionary.ContainsKey("CurrentValue2"))
            {
                return CIPEXPSResult.CIPE_NO_ERROR;
            }
            if (!ValueDictionary.ContainsKey("ValueRange2Min"))
            {
                return CIPEXPSResult.CIPE_ERR_SUPPORT;
            }
            if (!ValueDictionary.ContainsKey("ValueRange2Max"))
            {
                return CIPEXPSResult.CIPE_ERR_SUPPORT;
            }

            currentValue = (int)dictionary["CurrentValue2"];
            valueRangeMin = (int)ValueDictionary["ValueRange2Min"];
            valueRangeMax = (int)ValueDictionary["ValueRange2Max"];

            if (valueRangeMin > currentValue || valueRangeMax < currentValue)
            {
                return CIPEXPSResult.CIPE_ERR_SUPPORTVALUE;
            }


            if (!dictionary.ContainsKey("CurrentValue3"))
            {
                return CIPEXPSResult.CIPE_NO_ERROR;
            }
            if (!ValueDictionary.ContainsKey("ValueRange3Min"))
            {
                return CIPEXPSResult.CIPE_ERR_SUPPORT;
            }
            if (!ValueDictionary.ContainsKey("ValueRange3Max"))
            {
                return CIPEXPSResult.CIPE_ERR_SUPPORT;
            }
            
            currentValue = (int)dictionary["CurrentValue3"];
            valueRangeMin = (int)ValueDictionary["ValueRange3Min"];
            valueRangeMax = (int)ValueDictionary["ValueRange3Max"];

            if (valueRangeMin > currentValue || valueRangeMax < currentValue)
            {
                return CIPEXPSResult.CIPE_ERR_SUPPORTVALUE;
            }

            return CIPEXPSResult.CIPE_NO_ERROR;
        }
        /// <summary>
        /// Accepts CurrentID only if some entry of this value's IDArray has an equal ItemID;
        /// entries without an ItemID are skipped. The 'as' cast gives null when IDArray holds
        /// anything other than a List of dictionaries, which is reported as CIPE_ERR_SUPPORT.
        /// Example: with ItemIDs 0 and 1, CurrentID 1 passes and 2 returns CIPE_ERR_SUPPORTVALUE.
        /// </summary>
        protected int CheckValueDictionaryTypeID(Dictionary<string, object> dictionary)
        {
             if (!dictionary.ContainsKey("CurrentID"))
            {
                return CIPEXPSResult.CIPE_ERR_PARAMETER;
            }

            uint currentId = (uint)dictionary["CurrentID"];

            if( !ValueDictionary.ContainsKey("IDArray") )
            {
                return CIPEXPSResult.CIPE_ERR_SUPPORT;
            }

            List<Dictionary<string, object>> idArray = ValueDictionary["IDArray"] as List<Dictionary<string, object>>; 
            if(idArray == null )
            {
                return CIPEXPSResult.CIPE_ERR_SUPPORT;
            }
            
            foreach (Dictionary<string, object> itemDictionary in idArray)
            {
                if( !itemDictionary.ContainsKey("ItemID") )
                {
                    continue;
                }
                if( currentId == (uint)itemDictionary["ItemID"] )
                {
                    return CIPEXPSResult.CIPE_NO_ERROR;
                }
            }

            return CIPEXPSResult.CIPE_ERR_SUPPORTVALUE;

        }
        /// <summary>
        /// Performs the same membership test as CheckValueDictionaryTypeID; any Data in the request
        /// is not examined.
        /// </summary>
        protected int CheckValueDictionaryTypeLCPMInfo(Dictionary<string, object> dictionary)
        {
            if (!dictionary.ContainsKey("CurrentID"))
            {
                return CIPEXPSResult.CIPE_ERR_PARAMETER;
            }

            uint currentId = (uint)dictionary["CurrentID"];

            if( !ValueDictionary.ContainsKey("IDArray") )
            {
                return CIPEXPSResult.CIPE_ERR_SUPPORT;
            }

            List<Dictionary<string, object>> idArray = ValueDictionary["IDArray"] as List<Dictionary<string, object>>; 
            if(idArray == null )
            {
                return CIPEXPSResult.CIPE_ERR_SUPPORT;
            }
            
            foreach (Dictionary<string, object> itemDictionary in idArray)
            {
                if( !itemDictionary.ContainsKey("ItemID") )
                {
                    continue;
                }
                if( currentId == (uint)itemDictionary["ItemID"] )
                {
                    return CIPEXPSResult.CIPE_NO_ERROR;
                }
            }

            return CIPEXPSResult.CIPE_ERR_SUPPORTVALUE;
            
        }
        /// <summary>
        /// Copies the flag object as it is; the 0-or-1 test of the matching check method is not
        /// repeated here.
        /// </summary>
        protected int SetCurrentValueWithValueDictionaryTypeBOOL(Dictionary<string, object> dictionary)
        {
            if (!dictionary.ContainsKey("CurrentFlag"))
            {
                return CIPEXPSResult.CIPE_ERR_PARAMETER;
            }


            ValueDictionary["CurrentFlag"] = dictionary["CurrentFlag"];
            return CIPEXPSResult.CIPE_NO_ERROR;
        }

         /// <summary>
         /// Copies CurrentValue without the range test that CheckValueDictionaryTypeDWORD applies.
         /// </summary>
         protected int SetCurrentValueWithValueDictionaryTypeDWORD(Dictionary<string, object> dictionary)
        {
            if (!dictionary.ContainsKey("CurrentValue"))
            {
                return CIPEXPSResult.CIPE_ERR_PARAMETER;
            }

            ValueDictionary["CurrentValue"] = dictionary["CurrentValue"];
            return CIPEXPSResult.CIPE_NO_ERROR;

        }
        /// <summary>
        /// CurrentValue1 is required. Components 2 and 3 are copied only when present, so an absent
        /// one keeps whatever ValueDictionary already held.
        /// </summary>
        protected int SetCurrentValueWithValueDictionaryTypeLONG3(Dictionary<string, object> dictionary)
        {
            if (!dictionary.ContainsKey("CurrentValue1"))
            {
                return CIPEXPSResult.CIPE_ERR_PARAMETER;
            }

            ValueDictionary["CurrentValue1"] = dictionary["CurrentValue1"];
            if( dictionary.ContainsKey("CurrentValue2") ) 
            {
                ValueDictionary["CurrentValue2"] = dictionary["CurrentValue2"];
            }
            if( dictionary.ContainsKey("CurrentValue3") ) 
            {
                ValueDictionary["CurrentValue3"] = dictionary["CurrentValue3"];;
            }

            return CIPEXPSResult.CIPE_NO_ERROR;
        }
        protected int SetCurrentValueWithValueDictionaryTypeID(Dictionary<string, object> dictionary)
        {
            if (!dictionary.ContainsKey("CurrentID"))
            {
                return CIPEXPSResult.CIPE_ERR_PARAMETER;
            }

            ValueDictionary["CurrentID"] = dictionary["CurrentID"];
            return CIPEXPSResult.CIPE_NO_ERROR;
        }
        /// <summary>
        /// CurrentID is stored before either branch runs. For CurrentID 256, width and height are
        /// copied from the request, and the indexer throws KeyNotFoundException if either is
        /// missing. For any other id they come from the IDArray entry with that ItemID, each one
        /// only if the entry has it. If no entry matches, CurrentWidth and CurrentHeight keep their
        /// earlier values.
        /// </summary>
        protected int SetCurrentValueWithValueDictionaryTypePaperSizeInfo(Dictionary<string, object> dictionary)
        {
            if (!dictionary.ContainsKey("CurrentID"))
            {
                return CIPEXPSResult.CIPE_ERR_PARAMETER;
            }
            ValueDictionary["CurrentID"] = dictionary["CurrentID"];

            uint currentId = (uint)dictionary["CurrentID"];
            if( currentId == 256u )
            {
                ValueDictionary["CurrentWidth"] = dictionary["CurrentWidth"];;
                ValueDictionary["CurrentHeight"] = dictionary["CurrentHeight"];;
            }
            else
            {
                List<Dictionary<string, object>> idArray = ValueDictionary["IDArray"] as List<Dictionary<string, object>>; 
                foreach( Dictionary<string, object> itemDictionary in idArray )
                {
                    if( !itemDictionary.ContainsKey("ItemID") )
                    {
                        // Entries without an ItemID are skipped, as in CheckValueDictionaryTypeID.
                        continue;
                    }
                    if( currentId == (uint)itemDictionary["ItemID"] )
                    {
                        if( itemDictionary.ContainsKey("ItemWidth") ){
                            ValueDictionary["CurrentWidth"] = itemDictionary["ItemWidth"];
                        }
                        if( itemDictionary.ContainsKey("ItemHeight") ){
                            ValueDictionary["CurrentHeight"] = itemDictionary["ItemHeight"];
                        }
                    }
                }
            }



            return CIPEXPSResult.CIPE_NO_ERROR;
        }
        /// <summary>
        /// Data is stored as the same object reference the request holds, and only when the request
        /// has it; otherwise the previous Data stays.
        /// </summary>
        protected int SetCurrentValueWithValueDictionaryTypeLCPMInfo(Dictionary<string, object> dictionary)
        {
            if (!dictionary.ContainsKey("CurrentID"))
            {
                return CIPEXPSResult.CIPE_ERR_PARAMETER;
            }

            ValueDictionary["CurrentID"] = dictionary["CurrentID"];
            if( dictionary.ContainsKey("Data") ){
                ValueDictionary["Data"] = dictionary["Data"];
            }

            return CIPEXPSResult.CIPE_NO_ERROR;
        }
    }
}
