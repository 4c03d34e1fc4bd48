/*
 * Holds one row of the ITEMCOLUMNCLEARTYPEMASTER table as a serializable object that tracks
 * changes per column. The constants give the table name, its nine fields in order, a matching
 * length list and the upper-case column names. Each property setter compares the new value with
 * the stored one and puts the result in the shared mblnValueChanged_Flag. Unless
 * mblnObjectInit_Flag is set, the setter then marks that column as changed and not null, and moves
 * RtnRowStatus from Unchanged to Modified. CreateMySelfCopy keeps a snapshot of the object in
 * OriginalClass.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel;

namespace DORLAVEX.Model
{
	[Serializable]
	public class ItemColumnClearTypeMaster
	{
		#region "Property"

		public const string m_TableName = "ITEMCOLUMNCLEARTYPEMASTER";

		/// <summary>
		/// Nine comma-separated names with a leading and trailing space. They pair entry for entry
		/// with m_TableAllFieldsLength, so adding or moving a column means editing both strings.
		/// </summary>
		public const string m_TableAllFields = " ItemClearTypeID,ItemClearTypeEnName,ItemClearTypeChName,LikeValues,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate ";

		/// <summary>
		/// The -1 entries fall exactly on the bool and DateTime columns (ActiveFlag, CreateDate,
		/// UpdatedDate). The string columns carry their sizes, such as 1500 for LikeValues.
		/// </summary>
		public const string m_TableAllFieldsLength = " 50,100,100,1500,-1,50,-1,50,-1 ";

		public const string m_ItemClearTypeID = "ITEMCLEARTYPEID";

		public const string m_ItemClearTypeEnName = "ITEMCLEARTYPEENNAME";

		public const string m_ItemClearTypeChName = "ITEMCLEARTYPECHNAME";

		public const string m_LikeValues = "LIKEVALUES";

		public const string m_ActiveFlag = "ACTIVEFLAG";

		public const string m_CreateBy = "CREATEBY";

		public const string m_CreateDate = "CREATEDATE";

		public const string m_UpdatedBy = "UPDATEDBY";

		public const string m_UpdatedDate = "UPDATEDDATE";

		private string mstrItemClearTypeID = "";

		[DefaultValue(false)]
		public bool mblnItemClearTypeID_Changed { get; set; }

		public string ItemClearTypeID
		{
			get
			{
				return mstrItemClearTypeID;
			}
			set
			{
				// A set counts as no change only when three things hold: the stored value is not
				// empty, it equals the new value, and the column is not flagged null. Setting "A"
				// over "A" gives false, but setting "" over "" gives true, because an empty stored
				// value is treated as unset.
				if (mstrItemClearTypeID != "" && mstrItemClearTypeID == value && !mblnItemClearTypeID_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				mstrItemClearTypeID = value;
				// While the object is initialising, the value is stored but none of the tracking
				// below runs. The _Changed flag, the _isNull flag and the row status are left as
				// they were.
				if (mblnObjectInit_Flag)
				{
					return;
				}
				// The OR makes the flag sticky: once a change is recorded, setting the original
				// value back does not clear it.
				mblnItemClearTypeID_Changed = mblnItemClearTypeID_Changed || mblnValueChanged_Flag;
				mblnItemClearTypeID_isNull = false;
				// Only an Unchanged row is promoted; a row in any other status, such as New, keeps
				// that status.
				if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
				{
					RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		private string mstrItemClearTypeEnName = "";

		[DefaultValue(false)]
		public bool mblnItemClearTypeEnName_Changed { get; set; }

		public string ItemClearTypeEnName
		{
			get
			{
				return mstrItemClearTypeEnName;
			}
			set
			{
				if (mstrItemClearTypeEnName != "" && mstrItemClearTypeEnName == value && !mblnItemClearTypeEnName_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				mstrItemClearTypeEnName = value;
				if (mblnObjectInit_Flag)
				{
					return;
				}
				mblnItemClearTypeEnName_Changed = mblnItemClearTypeEnName_Changed || mblnValueChanged_Flag;
				mblnItemClearTypeEnName_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
				{
					RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		private string mstrItemClearTypeChName = "";

		[DefaultValue(false)]
		public bool mblnItemClearTypeChName_Changed { get; set; }

		public string ItemClearTypeChName
		{
			get
			{
				return mstrItemClearTypeChName;
			}
			set
			{
				if (mstrItemClearTypeChName != "" && mstrItemClearTypeChName == value && !mblnItemClearTypeChName_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				mstrItemClearTypeChName = value;
				if (mblnObjectInit_Flag)
				{
					return;
				}
				mblnItemClearTypeChName_Changed = mblnItemClearTypeChName_Changed || mblnValueChanged_Flag;
				mblnItemClearTypeChName_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
				{
					RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		private string mstrLikeValues = "";

		[DefaultValue(false)]
		public bool mblnLikeValues_Changed { get; set; }

		public string LikeValues
		{
			get
			{
				return mstrLikeValues;
			}
			set
			{
				if (mstrLikeValues != "" && mstrLikeValues == value && !mblnLikeValues_isNull)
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
				mblnLikeValues_Changed = mblnLikeValues_Changed || mblnValueChanged_Flag;
				mblnLikeValues_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
				{
					RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		private bool mblnActiveFlag = false;

		[DefaultValue(false)]
		public bool mblnActiveFlag_Changed { get; set; }

		public bool ActiveFlag
		{
			get
			{
				return mblnActiveFlag;
			}
			set
			{
				// Here the unset value is false, so any set made while the stored value is false
				// counts as a change, even false over false. Only true over true on a non-null
				// column counts as no change.
				if (mblnActiveFlag && mblnActiveFlag == value && !mblnActiveFlag_isNull)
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
				mblnActiveFlag_Changed = mblnActiveFlag_Changed || mblnValueChanged_Flag;
				mblnActiveFlag_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
				{
					RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		private string mstrCreateBy = "";

		[DefaultValue(false)]
		public bool mblnCreateBy_Changed { get; set; }

		public string CreateBy
		{
			get
			{
				return mstrCreateBy;
			}
			set
			{
				if (mstrCreateBy != "" && mstrCreateBy == value && !mblnCreateBy_isNull)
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
				mblnCreateBy_Changed = mblnCreateBy_Changed || mblnValueChanged_Flag;
				mblnCreateBy_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
				{
					RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		/// <summary>
		/// For this column and UpdatedDate, 1 January 1900 plays the role that the empty string
		/// plays for the text columns.
		/// </summary>
		private DateTime mdatCreateDate = new DateTime(1900, 1, 1);

		[DefaultValue(false)]
		public bool mblnCreateDate_Changed { get; set; }

		public DateTime CreateDate
		{
			get
			{
				return mdatCreateDate;
			}
			set
			{
				// Because of that check, assigning the 1900 date is always reported as a change,
				// even when that date is already stored.
				if (mdatCreateDate != new DateTime(1900, 1, 1) && mdatCreateDate == value && !mblnCreateDate_isNull)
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
				mblnCreateDate_Changed = mblnCreateDate_Changed || mblnValueChanged_Flag;
				mblnCreateDate_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
				{
					RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		private string mstrUpdatedBy = "";

		[DefaultValue(false)]
		public bool mblnUpdatedBy_Changed { get; set; }

		public string UpdatedBy
		{
			get
			{
				return mstrUpdatedBy;
			}
			set
			{
				if (mstrUpdatedBy != "" && mstrUpdatedBy == value && !mblnUpdatedBy_isNull)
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
				mblnUpdatedBy_Changed = mblnUpdatedBy_Changed || mblnValueChanged_Flag;
				mblnUpdatedBy_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
				{
					RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		private DateTime mdatUpdatedDate = new DateTime(1900, 1, 1);

		[DefaultValue(false)]
		public bool mblnUpdatedDate_Changed { get; set; }

		public DateTime UpdatedDate
		{
			get
			{
				return mdatUpdatedDate;
			}
			set
			{
				if (mdatUpdatedDate != new DateTime(1900, 1, 1) && mdatUpdatedDate == value && !mblnUpdatedDate_isNull)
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
				mblnUpdatedDate_Changed = mblnUpdatedDate_Changed || mblnValueChanged_Flag;
				mblnUpdatedDate_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
				{
					RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		/// <summary>
		/// There is one null flag per column. Outside initialisation each setter clears its own
		/// flag, and while a flag is true even an equal value counts as a change.
		/// </summary>
		[DefaultValue(true)]
		public bool mblnItemClearTypeID_isNull { get; set; }

		[DefaultValue(true)]
		public bool mblnItemClearTypeEnName_isNull { get; set; }

		[DefaultValue(true)]
		public bool mblnItemClearTypeChName_isNull { get; set; }

		[DefaultValue(true)]
		public bool mblnLikeValues_isNull { get; set; }

		[DefaultValue(true)]
		public bool mblnActiveFlag_isNull { get; set; }

		[DefaultValue(true)]
		public bool mblnCreateBy_isNull { get; set; }

		[DefaultValue(true)]
		public bool mblnCreateDate_isNull { get; set; }

		[DefaultValue(true)]
		public bool mblnUpdatedBy_isNull { get; set; }

		[DefaultValue(true)]
		public bool mblnUpdatedDate_isNull { get; set; }

		/// <summary>
		/// DefaultValue is System.ComponentModel metadata and assigns nothing. This property and
		/// the other auto-properties start at their type default (false, 0 or null) until they are
		/// set.
		/// </summary>
		[DefaultValue(false)]
		public bool mblnObjectInit_Flag { get; set; }

		/// <summary>
		/// All setters share this scratch value, so it holds only the result of the most recent
		/// set.
		/// </summary>
		[DefaultValue(false)]
		public bool mblnValueChanged_Flag { get; set; }

		[DefaultValue("")]
		public string RtnLastOperateInfo { get; set; }

		[DefaultValue(true)]
		public bool RtnExecuteSuccess { get; set; }

		/// <summary>
		/// It is stored as an int and compared with ObjectRowStatus.Unchanged. The setters only
		/// ever move it to Modified.
		/// </summary>
		[DefaultValue(ObjectRowStatus.New)]
		public int RtnRowStatus { get; set; }

		public ItemColumnClearTypeMaster OriginalClass { get; set; }

		/// <summary>
		/// Creates a copy only when none exists; an existing OriginalClass is kept. The field
		/// values are copied from this object, so the new instance holds the current values.
		/// </summary>
		public void CreateMySelfCopy()
		{
			if (OriginalClass == null)
			{
				// MemberwiseClone copies every field, including the tracking flags and
				// RtnRowStatus. It runs before the assignment, so the snapshot's own OriginalClass
				// is null. Strings cannot change in place and DateTime values are copied, so later
				// sets on this object leave the snapshot's columns as they were.
				OriginalClass = (ItemColumnClearTypeMaster)this.MemberwiseClone();
			}
		}
		#endregion
	}
}
