/*
 * Holds one row of a country table in memory: the table and column names as constants, a typed
 * value for each column, and per-column flags that record whether a column was assigned and
 * whether the assignment differed from the value held. Each property setter compares the incoming
 * value with the stored one and then writes it. Unless the object-init flag is set, the setter
 * also marks that column changed, clears its null flag, and moves the row status from Unchanged to
 * Modified. A caller loading stored values can set mblnObjectInit_Flag first so the load leaves
 * the tracking flags alone, then clear it before edits. CreateMySelfCopy keeps a one-time shallow
 * snapshot in OriginalClass.
 */
using System;

namespace DORLAVEX.Model
{
    #region CountryMaster

    /// <summary> 
	///		country detail information
	/// </summary>
	/// 
	[Serializable]
	public class CountryMaster
	{
		#region Constructor

		#region   CountryMaster()
		/// <summary>
		/// Model_CountryMaster
		/// </summary>
		public CountryMaster()
		{
		}

		#endregion

	#endregion

		#region Model

		#region Model_Field_Name

		/// <summary>
		/// These are compile-time constants, so any other assembly that reads them has the value
		/// built in when that assembly is compiled, not when this one is.
		/// </summary>
		public const string m_TableName = "COUNTRYMASTER";
		/// <summary>
		/// Lists the eleven columns in the same order as the backing fields and as the length list
		/// on the next line. The string starts and ends with a space, so splitting it on commas
		/// gives padded first and last names unless they are trimmed.
		/// </summary>
		public const string m_TableAllFields = " CountryID,CountryNo,ContinentID,CountryEnName,CountryChName,LikeValues,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate ";
		/// <summary>
		/// Has one entry for each column in m_TableAllFields, matched by position. CountryID,
		/// CountryNo and ContinentID map to 50, the two name columns to 100, LikeValues to 300, and
		/// CreateBy and UpdatedBy to 50. The -1 entries sit at the ActiveFlag, CreateDate and
		/// UpdatedDate positions, which are the only non-string columns. A new column needs an
		/// entry here at the same index.
		/// </summary>
		public const string m_TableAllFieldsLength = " 50,50,50,100,100,300,-1,50,-1,50,-1 ";
		/// <summary>
		/// The column-name constants are upper-case while m_TableAllFields uses mixed case, so a
		/// case-sensitive comparison between the two would not match.
		/// </summary>
		public const string m_CountryID = "COUNTRYID";
		public const string m_CountryNo = "COUNTRYNO";
		public const string m_ContinentID = "CONTINENTID";
		public const string m_CountryEnName = "COUNTRYENNAME";
		public const string m_CountryChName = "COUNTRYCHNAME";
		public const string m_LikeValues = "LIKEVALUES";
		public const string m_ActiveFlag = "ACTIVEFLAG";
		public const string m_CreateBy = "CREATEBY";
		public const string m_CreateDate = "CREATEDATE";
		public const string m_UpdatedBy = "UPDATEDBY";
		public const string m_UpdatedDate = "UPDATEDDATE";

		 #endregion

		#region Field_Declare

		//CountryID Field
		private string mstrCountryID = "";
		//CountryNo Field
		private string mstrCountryNo = "";
		//ContinentID Field
		private string mstrContinentID = "";
		//CountryEnName Field
		private string mstrCountryEnName = "";
		//CountryChName Field
		private string mstrCountryChName = "";
		//LikeValues Field
		private string mstrLikeValues = "";
		//ActiveFlag Field
		private bool mblnActiveFlag = false;
		//CreateBy Field
		private string mstrCreateBy = "";
		//CreateDate Field
		private DateTime mdatCreateDate = new DateTime(1900,1,1);
		//UpdatedBy Field
		private string mstrUpdatedBy = "";
		//UpdatedDate Field
		private DateTime mdatUpdatedDate = new DateTime(1900,1,1);

		 #endregion

		#region Assistant_Field_Declare

		/// <summary> 
		/// CountryID Changed Flag
		/// </summary> 
		private bool blnCountryID_Changed = false;
		/// <summary> 
		/// CountryNo Changed Flag
		/// </summary> 
		private bool blnCountryNo_Changed = false;
		/// <summary> 
		/// ContinentID Changed Flag
		/// </summary> 
		private bool blnContinentID_Changed = false;
		/// <summary> 
		/// CountryEnName Changed Flag
		/// </summary> 
		private bool blnCountryEnName_Changed = false;
		/// <summary> 
		/// CountryChName Changed Flag
		/// </summary> 
		private bool blnCountryChName_Changed = false;
		/// <summary> 
		/// LikeValues Changed Flag
		/// </summary> 
		private bool blnLikeValues_Changed = false;
		/// <summary> 
		/// ActiveFlag Changed Flag
		/// </summary> 
		private bool blnActiveFlag_Changed = false;
		/// <summary> 
		/// CreateBy Changed Flag
		/// </summary> 
		private bool blnCreateBy_Changed = false;
		/// <summary> 
		/// CreateDate Changed Flag
		/// </summary> 
		private bool blnCreateDate_Changed = false;
		/// <summary> 
		/// UpdatedBy Changed Flag
		/// </summary> 
		private bool blnUpdatedBy_Changed = false;
		/// <summary> 
		/// UpdatedDate Changed Flag
		/// </summary> 
		private bool blnUpdatedDate_Changed = false;
		/// <summary> 
		/// CountryID IsNullFlag
		/// </summary> 
		private bool blnCountryID_isNull;
		/// <summary> 
		/// CountryNo IsNullFlag
		/// </summary> 
		private bool blnCountryNo_isNull;
		/// <summary> 
		/// ContinentID IsNullFlag
		/// </summary> 
		private bool blnContinentID_isNull;
		/// <summary> 
		/// CountryEnName IsNullFlag
		/// </summary> 
		private bool blnCountryEnName_isNull;
		/// <summary> 
		/// CountryChName IsNullFlag
		/// </summary> 
		private bool blnCountryChName_isNull;
		/// <summary> 
		/// LikeValues IsNullFlag
		/// </summary> 
		private bool blnLikeValues_isNull;
		/// <summary> 
		/// ActiveFlag IsNullFlag
		/// </summary> 
		private bool blnActiveFlag_isNull;
		/// <summary> 
		/// CreateBy IsNullFlag
		/// </summary> 
		private bool blnCreateBy_isNull;
		/// <summary> 
		/// CreateDate IsNullFlag
		/// </summary> 
		private bool blnCreateDate_isNull;
		/// <summary> 
		/// UpdatedBy IsNullFlag
		/// </summary> 
		private bool blnUpdatedBy_isNull;
		/// <summary> 
		/// UpdatedDate IsNullFlag
		/// </summary> 
		private bool blnUpdatedDate_isNull;
		/// <summary> 
		/// Is Object First Init Falg
		/// </summary> 
		private bool blnObjectInit_Flag = false;
		/// <summary> 
		/// Is Field Value Changed
		/// </summary> 
		private bool blnValueChanged_Flag = false;

		 #endregion


		#region ChangedFlag_Refrence_Model_CountryMaster

		/// <summary> 
		/// CountryID Changed Flag
		/// </summary> 
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnCountryID_Changed
		{
			// Each changed flag becomes true only through its property setter or through a direct
			// assignment here. No code in this class sets it back to false, so it stays true until
			// a caller clears it.
			get{ return blnCountryID_Changed;}
			set{ blnCountryID_Changed = value;}
		}
		/// <summary> 
		/// CountryNo Changed Flag
		/// </summary> 
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnCountryNo_Changed
		{
			get{ return blnCountryNo_Changed;}
			set{ blnCountryNo_Changed = value;}
		}
		/// <summary> 
		/// ContinentID Changed Flag
		/// </summary> 
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnContinentID_Changed
		{
			get{ return blnContinentID_Changed;}
			set{ blnContinentID_Changed = value;}
		}
		/// <summary> 
		/// CountryEnName Changed Flag
		/// </summary> 
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnCountryEnName_Changed
		{
			get{ return blnCountryEnName_Changed;}
			set{ blnCountryEnName_Changed = value;}
		}
		/// <summary> 
		/// CountryChName Changed Flag
		/// </summary> 
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnCountryChName_Changed
		{
			get{ return blnCountryChName_Changed;}
			set{ blnCountryChName_Changed = value;}
		}
		/// <summary> 
		/// LikeValues Changed Flag
		/// </summary> 
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnLikeValues_Changed
		{
			get{ return blnLikeValues_Changed;}
			set{ blnLikeValues_Changed = value;}
		}
		/// <summary> 
		/// ActiveFlag Changed Flag
		/// </summary> 
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnActiveFlag_Changed
		{
			get{ return blnActiveFlag_Changed;}
			set{ blnActiveFlag_Changed = value;}
		}
		/// <summary> 
		/// CreateBy Changed Flag
		/// </summary> 
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnCreateBy_Changed
		{
			get{ return blnCreateBy_Changed;}
			set{ blnCreateBy_Changed = value;}
		}
		/// <summary> 
		/// CreateDate Changed Flag
		/// </summary> 
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnCreateDate_Changed
		{
			get{ return blnCreateDate_Changed;}
			set{ blnCreateDate_Changed = value;}
		}
		/// <summary> 
		/// UpdatedBy Changed Flag
		/// </summary> 
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnUpdatedBy_Changed
		{
			get{ return blnUpdatedBy_Changed;}
			set{ blnUpdatedBy_Changed = value;}
		}
		/// <summary> 
		/// UpdatedDate Changed Flag
		/// </summary> 
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnUpdatedDate_Changed
		{
			get{ return blnUpdatedDate_Changed;}
			set{ blnUpdatedDate_Changed = value;}
		}
		/// <summary> 
		/// CountryID IsNullFlag
		/// </summary> 
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnCountryID_isNull
		{
			// The isNull backing fields have no initializer, so each one starts as false.
			// DefaultValue(true) is metadata for designers and serializers and does not assign the
			// field. A tracked setter call sets the flag to false, and only a direct assignment
			// here can set it to true.
			get{ return blnCountryID_isNull;}
			set{ blnCountryID_isNull = value;}
		}
		/// <summary> 
		/// CountryNo IsNullFlag
		/// </summary> 
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnCountryNo_isNull
		{
			get{ return blnCountryNo_isNull;}
			set{ blnCountryNo_isNull = value;}
		}
		/// <summary> 
		/// ContinentID IsNullFlag
		/// </summary> 
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnContinentID_isNull
		{
			get{ return blnContinentID_isNull;}
			set{ blnContinentID_isNull = value;}
		}
		/// <summary> 
		/// CountryEnName IsNullFlag
		/// </summary> 
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnCountryEnName_isNull
		{
			get{ return blnCountryEnName_isNull;}
			set{ blnCountryEnName_isNull = value;}
		}
		/// <summary> 
		/// CountryChName IsNullFlag
		/// </summary> 
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnCountryChName_isNull
		{
			get{ return blnCountryChName_isNull;}
			set{ blnCountryChName_isNull = value;}
		}
		/// <summary> 
		/// LikeValues IsNullFlag
		/// </summary> 
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnLikeValues_isNull
		{
			get{ return blnLikeValues_isNull;}
			set{ blnLikeValues_isNull = value;}
		}
		/// <summary> 
		/// ActiveFlag IsNullFlag
		/// </summary> 
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnActiveFlag_isNull
		{
			get{ return blnActiveFlag_isNull;}
			set{ blnActiveFlag_isNull = value;}
		}
		/// <summary> 
		/// CreateBy IsNullFlag
		/// </summary> 
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnCreateBy_isNull
		{
			get{ return blnCreateBy_isNull;}
			set{ blnCreateBy_isNull = value;}
		}
		/// <summary> 
		/// CreateDate IsNullFlag
		/// </summary> 
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnCreateDate_isNull
		{
			get{ return blnCreateDate_isNull;}
			set{ blnCreateDate_isNull = value;}
		}
		/// <summary> 
		/// UpdatedBy IsNullFlag
		/// </summary> 
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnUpdatedBy_isNull
		{
			get{ return blnUpdatedBy_isNull;}
			set{ blnUpdatedBy_isNull = value;}
		}
		/// <summary> 
		/// UpdatedDate IsNullFlag
		/// </summary> 
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnUpdatedDate_isNull
		{
			get{ return blnUpdatedDate_isNull;}
			set{ blnUpdatedDate_isNull = value;}
		}
		/// <summary> 
		/// Is Object First Init Falg
		/// </summary> 
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnObjectInit_Flag
		{
			// When this is true, the property setters still store the value and still update
			// mblnValueChanged_Flag, but they return before touching the column's changed flag,
			// its isNull flag or the row status. For example, with this flag true, assigning
			// CountryNo = "86" leaves mblnCountryNo_Changed and RtnRowStatus as they were.
			get{ return blnObjectInit_Flag;}
			set{ blnObjectInit_Flag = value;}
		}
		/// <summary> 
		/// Is Field Value Changed
		/// </summary> 
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnValueChanged_Flag
		{
			// Every property setter shares this one flag, and each assignment overwrites it, so it
			// describes only the most recent assignment to any column. For example, setting
			// CountryNo to a new value and then CountryID to its current non-empty value leaves it
			// false.
			get{ return blnValueChanged_Flag;}
			set{ blnValueChanged_Flag = value;}
		}

		 #endregion

		#region Property_Model_CountryMaster


		/// <summary>
		/// The setter counts an assignment as a change unless the current value is non-empty,
		/// equals the new value, and is not flagged null. For example, holding "CHN" with isNull
		/// false, assigning "CHN" gives false and assigning "FRA" gives true. Holding "" and
		/// assigning "" still gives true, because the empty string is treated as unset.
		/// </summary>
		public string CountryID
		{
			set
			{
                if ((mstrCountryID != "") && (mstrCountryID == value) && (mblnCountryID_isNull == false))
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
				// The value is stored before the init check, so init-mode loads and tracked edits
				// both update the backing field. No length or null check is made, so a null value
				// is stored and then returned by the getter.
				mstrCountryID = value;
			    if (mblnObjectInit_Flag)
                {
                    // Returning here skips all tracking, but the stored value and
                    // mblnValueChanged_Flag have already been written.
                    return;
                }
                else
                {
                    // The field's changed flag stays true once an assignment has set it. A later
                    // assignment of the same value does not reset it to false.
                    mblnCountryID_Changed = mblnCountryID_Changed || mblnValueChanged_Flag;
                    // Any tracked assignment clears the null flag, including one judged unchanged.
                    mblnCountryID_isNull = false;
                    // Only an Unchanged row becomes Modified. A row in any other status keeps that
                    // status, and an assignment judged unchanged leaves an Unchanged row as it is.
                    if ((RtnRowStatus == ObjectRowStatus.Unchanged) && (mblnValueChanged_Flag == true))
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
			    }
		   }
			get
			{
                return mstrCountryID;
			}

		}
		/// <summary>
		/// Uses the same compare, store and track sequence as CountryID, with the empty string as
		/// the unset value.
		/// </summary>
		public string CountryNo
		{
			set
			{
                if ((mstrCountryNo != "") && (mstrCountryNo == value) && (mblnCountryNo_isNull == false))
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
				mstrCountryNo = value;
			    if (mblnObjectInit_Flag)
                {
                    return;
                }
                else
                {
                    mblnCountryNo_Changed = mblnCountryNo_Changed || mblnValueChanged_Flag;
                    mblnCountryNo_isNull = false;
                    if ((RtnRowStatus == ObjectRowStatus.Unchanged) && (mblnValueChanged_Flag == true))
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
			    }
		   }
			get
			{
                return mstrCountryNo;
			}

		}
		/// <summary>
		/// Same rules as CountryID. The setter does not check the value against any other table.
		/// </summary>
		public string ContinentID
		{
			set
			{
                if ((mstrContinentID != "") && (mstrContinentID == value) && (mblnContinentID_isNull == false))
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
				mstrContinentID = value;
			    if (mblnObjectInit_Flag)
                {
                    return;
                }
                else
                {
                    mblnContinentID_Changed = mblnContinentID_Changed || mblnValueChanged_Flag;
                    mblnContinentID_isNull = false;
                    if ((RtnRowStatus == ObjectRowStatus.Unchanged) && (mblnValueChanged_Flag == true))
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
			    }
		   }
			get
			{
                return mstrContinentID;
			}

		}
		/// <summary>
		/// The English and other-language names are separate columns, each listed with length 100.
		/// Neither setter enforces that length.
		/// </summary>
		public string CountryEnName
		{
			set
			{
                if ((mstrCountryEnName != "") && (mstrCountryEnName == value) && (mblnCountryEnName_isNull == false))
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
				mstrCountryEnName = value;
			    if (mblnObjectInit_Flag)
                {
                    return;
                }
                else
                {
                    mblnCountryEnName_Changed = mblnCountryEnName_Changed || mblnValueChanged_Flag;
                    mblnCountryEnName_isNull = false;
                    if ((RtnRowStatus == ObjectRowStatus.Unchanged) && (mblnValueChanged_Flag == true))
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
			    }
		   }
			get
			{
                return mstrCountryEnName;
			}

		}
		public string CountryChName
		{
			set
			{
                if ((mstrCountryChName != "") && (mstrCountryChName == value) && (mblnCountryChName_isNull == false))
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
				mstrCountryChName = value;
			    if (mblnObjectInit_Flag)
                {
                    return;
                }
                else
                {
                    mblnCountryChName_Changed = mblnCountryChName_Changed || mblnValueChanged_Flag;
                    mblnCountryChName_isNull = false;
                    if ((RtnRowStatus == ObjectRowStatus.Unchanged) && (mblnValueChanged_Flag == true))
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
			    }
		   }
			get
			{
                return mstrCountryChName;
			}

		}
		/// <summary>
		/// LikeValues has the largest listed length, 300, but this setter, like the others, does
		/// not check length.
		/// </summary>
		public string LikeValues
		{
			set
			{
                if ((mstrLikeValues != "") && (mstrLikeValues == value) && (mblnLikeValues_isNull == false))
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
				mstrLikeValues = value;
			    if (mblnObjectInit_Flag)
                {
                    return;
                }
                else
                {
                    mblnLikeValues_Changed = mblnLikeValues_Changed || mblnValueChanged_Flag;
                    mblnLikeValues_isNull = false;
                    if ((RtnRowStatus == ObjectRowStatus.Unchanged) && (mblnValueChanged_Flag == true))
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
			    }
		   }
			get
			{
                return mstrLikeValues;
			}

		}
		/// <summary>
		/// The bool property treats true as its "set" value. Only a repeat of true on a non-null
		/// field counts as unchanged. For example, with mblnActiveFlag false, assigning false still
		/// sets mblnValueChanged_Flag to true and, outside init mode, can move an Unchanged row to
		/// Modified.
		/// </summary>
		public bool ActiveFlag
		{
			set
			{
                if ((mblnActiveFlag == true) && (mblnActiveFlag == value) && (mblnActiveFlag_isNull == false))
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
				mblnActiveFlag = value;
			    if (mblnObjectInit_Flag)
                {
                    return;
                }
                else
                {
                    mblnActiveFlag_Changed = mblnActiveFlag_Changed || mblnValueChanged_Flag;
                    mblnActiveFlag_isNull = false;
                    if ((RtnRowStatus == ObjectRowStatus.Unchanged) && (mblnValueChanged_Flag == true))
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
			    }
		   }
			get
			{
                return mblnActiveFlag;
			}

		}
		/// <summary>
		/// Same rules as the other string properties. The setter does not fill this column by
		/// itself.
		/// </summary>
		public string CreateBy
		{
			set
			{
                if ((mstrCreateBy != "") && (mstrCreateBy == value) && (mblnCreateBy_isNull == false))
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
				mstrCreateBy = value;
			    if (mblnObjectInit_Flag)
                {
                    return;
                }
                else
                {
                    mblnCreateBy_Changed = mblnCreateBy_Changed || mblnValueChanged_Flag;
                    mblnCreateBy_isNull = false;
                    if ((RtnRowStatus == ObjectRowStatus.Unchanged) && (mblnValueChanged_Flag == true))
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
			    }
		   }
			get
			{
                return mstrCreateBy;
			}

		}
		/// <summary>
		/// DateTime columns use 1900-01-01 as the unset value, matching the field initializer.
		/// Assigning that date while it is held counts as a change, while repeating any other held
		/// date on a non-null field does not.
		/// </summary>
		public DateTime CreateDate
		{
			set
			{
                if ((mdatCreateDate != new DateTime(1900, 1, 1)) && (mdatCreateDate == value) && (mblnCreateDate_isNull == false))
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
				mdatCreateDate = value;
			    if (mblnObjectInit_Flag)
                {
                    return;
                }
                else
                {
                    mblnCreateDate_Changed = mblnCreateDate_Changed || mblnValueChanged_Flag;
                    mblnCreateDate_isNull = false;
                    if ((RtnRowStatus == ObjectRowStatus.Unchanged) && (mblnValueChanged_Flag == true))
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
			    }
		   }
			get
			{
                return mdatCreateDate;
			}

		}
		/// <summary>
		/// Same rules as the other string properties, with the empty string as the unset value.
		/// </summary>
		public string UpdatedBy
		{
			set
			{
                if ((mstrUpdatedBy != "") && (mstrUpdatedBy == value) && (mblnUpdatedBy_isNull == false))
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
				mstrUpdatedBy = value;
			    if (mblnObjectInit_Flag)
                {
                    return;
                }
                else
                {
                    mblnUpdatedBy_Changed = mblnUpdatedBy_Changed || mblnValueChanged_Flag;
                    mblnUpdatedBy_isNull = false;
                    if ((RtnRowStatus == ObjectRowStatus.Unchanged) && (mblnValueChanged_Flag == true))
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
			    }
		   }
			get
			{
                return mstrUpdatedBy;
			}

		}
		/// <summary>
		/// Same rule as CreateDate, with the same 1900-01-01 unset value. The setter never fills
		/// this column by itself.
		/// </summary>
		public DateTime UpdatedDate
		{
			set
			{
                if ((mdatUpdatedDate != new DateTime(1900, 1, 1)) && (mdatUpdatedDate == value) && (mblnUpdatedDate_isNull == false))
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
				mdatUpdatedDate = value;
			    if (mblnObjectInit_Flag)
                {
                    return;
                }
                else
                {
                    mblnUpdatedDate_Changed = mblnUpdatedDate_Changed || mblnValueChanged_Flag;
                    mblnUpdatedDate_isNull = false;
                    if ((RtnRowStatus == ObjectRowStatus.Unchanged) && (mblnValueChanged_Flag == true))
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
			    }
		   }
			get
			{
                return mdatUpdatedDate;
			}

		}
		#endregion

		#region RunTime Return Property Declare

		/// <summary> 
		/// SaveOperation Last Operate Information.
		/// </summary> 
		private string rtnLastOperateInfo;
		/// <summary> 
		/// SaveOperation Execute Flag.Success:true Fail:false
		/// </summary> 
		private bool rtnExecuteSuccess;
		/// <summary> 
		/// Row Operate Status
		/// </summary> 
		private int rtnRowStatus; 


		 /// <summary> 
		 /// SaveOperation Last Operate Information.
		 /// </summary> 
		[System.ComponentModel.DefaultValue("")]
		public string RtnLastOperateInfo 
		{
			// No code in this class writes this value, and the field has no initializer, so it
			// stays null until a caller assigns it.
			get{ return rtnLastOperateInfo;}
			set{ rtnLastOperateInfo = value;}
		}   

		 /// <summary> 
		 /// SaveOperation Execute Flag.Success:true Fail:false
		 /// </summary> 
		[System.ComponentModel.DefaultValue(true)]
		public bool RtnExecuteSuccess 
		{
			// The field starts as false. DefaultValue(true) does not assign it.
			get{ return rtnExecuteSuccess;}
			set{ rtnExecuteSuccess = value;}
		}   

        /// <summary> 
        /// Row Operate Status 
        /// </summary> 
        [System.ComponentModel.DefaultValue(ObjectRowStatus.New)]
        public int RtnRowStatus
        {
            // Holds an ObjectRowStatus value as a plain int. The field starts at 0, and the
            // DefaultValue attribute does not assign it. The property setters read this value and
            // write it only to move Unchanged to Modified.
            get { return rtnRowStatus; }
            set { rtnRowStatus = value; }
        }

        #endregion

        #region CLone and Backup

		//备份CountryMaster类的对象
		private CountryMaster originalClass;
		/// <summary>
		/// Stays null until CreateMySelfCopy runs or a caller assigns it. Assigning null lets the
		/// next CreateMySelfCopy call take a fresh snapshot.
		/// </summary>
		public CountryMaster OriginalClass
		{
			get{ return originalClass;}
            set { originalClass = value; }
		}

		/// <summary>
        /// 备份CountryMaster类的对象
		/// </summary>
		public void CreateMySelfCopy()
		{
			// Only the first call takes a snapshot. Later calls keep the earlier one even if
			// fields have changed since, so the call belongs before edits begin. The snapshot's
			// own OriginalClass is null, because the clone is made while this object's
			// OriginalClass is still null.
			if (OriginalClass == null)
			{
                // The new instance is a shallow copy of this object's current field values.
                OriginalClass = (CountryMaster)this.MemberwiseClone();
			}
		}

        #endregion

        #endregion Model

	}

    #endregion CountryMaster



}
