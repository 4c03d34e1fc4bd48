/*
 * Holds one row of the leased-type table with per-column change tracking. Each property setter
 * decides whether the assignment is a change and stores the value. Unless mblnObjectInit_Flag is
 * set, the setter then marks that column's _Changed flag, clears its _isNull flag and moves
 * RtnRowStatus from Unchanged to Modified. Setting mblnObjectInit_Flag before filling the object
 * leaves the flags and status as they were; once it is cleared, later edits are tracked.
 * mblnValueChanged_Flag is shared by all setters and holds only the result of the most recent
 * assignment.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel;

namespace DORLAVEX.Model
{
	[Serializable]
	public class ItemColumnLeasedTypeMaster
	{
		#region "Property"

		private string mstrItemLeasedTypeID = "";

		[DefaultValue(false)]
		public bool mblnItemLeasedTypeID_Changed { get; set; }

		public string ItemLeasedTypeID
		{
			get
			{
				return mstrItemLeasedTypeID;
			}
			set
			{
				// An assignment counts as unchanged only when the old value is non-empty, equal to
				// the new one, and the column is not flagged null. For example, "A" set to "A" is
				// no change, but "" set to "" counts as one, because the empty baseline never
				// compares as equal.
				if (mstrItemLeasedTypeID != "" && mstrItemLeasedTypeID == value && !mblnItemLeasedTypeID_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				mstrItemLeasedTypeID = value;
				// With the init flag on, the value is stored and the changed flag computed, but
				// the column's _Changed and _isNull flags and the row status are left untouched.
				if (mblnObjectInit_Flag)
				{
					return;
				}
				// Or-ing keeps the flag sticky: once the column has changed, setting it back to
				// its old value does not clear it.
				mblnItemLeasedTypeID_Changed = mblnItemLeasedTypeID_Changed || mblnValueChanged_Flag;
				mblnItemLeasedTypeID_isNull = false;
				// Only an Unchanged row becomes Modified; any other status, such as New, is kept.
				if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
				{
					RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		private string mstrItemLeasedTypeEnName = "";

		[DefaultValue(false)]
		public bool mblnItemLeasedTypeEnName_Changed { get; set; }

		public string ItemLeasedTypeEnName
		{
			get
			{
				return mstrItemLeasedTypeEnName;
			}
			set
			{
				// Same rule as the id: the English name counts as unchanged only when it was
				// already non-empty and equal.
				if (mstrItemLeasedTypeEnName != "" && mstrItemLeasedTypeEnName == value && !mblnItemLeasedTypeEnName_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				mstrItemLeasedTypeEnName = value;
				if (mblnObjectInit_Flag)
				{
					return;
				}
				mblnItemLeasedTypeEnName_Changed = mblnItemLeasedTypeEnName_Changed || mblnValueChanged_Flag;
				mblnItemLeasedTypeEnName_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
				{
					RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		private string mstrItemLeasedTypeChName = "";

		[DefaultValue(false)]
		public bool mblnItemLeasedTypeChName_Changed { get; set; }

		public string ItemLeasedTypeChName
		{
			get
			{
				return mstrItemLeasedTypeChName;
			}
			set
			{
				if (mstrItemLeasedTypeChName != "" && mstrItemLeasedTypeChName == value && !mblnItemLeasedTypeChName_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				mstrItemLeasedTypeChName = value;
				if (mblnObjectInit_Flag)
				{
					return;
				}
				mblnItemLeasedTypeChName_Changed = mblnItemLeasedTypeChName_Changed || mblnValueChanged_Flag;
				// Clearing the null flag records that the column now holds an assigned value, so a
				// later equal, non-empty assignment counts as no change.
				mblnItemLeasedTypeChName_isNull = false;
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
				// LikeValues follows the same string rule, so outside init, assigning an empty
				// string always marks an Unchanged row Modified.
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
				// For the flag the baseline is false: true set to true is no change, but false set
				// to false counts as a change.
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
				// For dates the baseline is 1 Jan 1900, the field's initial value; assigning that
				// same date always counts as a change.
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
				// UpdatedDate uses the same 1900 baseline as CreateDate.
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
		/// DefaultValue only describes a default for designers and serializers; these
		/// auto-properties start false until assigned, and each setter above sets its own one to
		/// false.
		/// </summary>
		[DefaultValue(true)]
		public bool mblnItemLeasedTypeID_isNull { get; set; }

		[DefaultValue(true)]
		public bool mblnItemLeasedTypeEnName_isNull { get; set; }

		[DefaultValue(true)]
		public bool mblnItemLeasedTypeChName_isNull { get; set; }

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
		/// No setter resets it; whoever sets it must clear it for later edits to be tracked.
		/// </summary>
		[DefaultValue(false)]
		public bool mblnObjectInit_Flag { get; set; }

		/// <summary>
		/// Public and shared, so it reflects only the last property assigned, whichever that was.
		/// </summary>
		[DefaultValue(false)]
		public bool mblnValueChanged_Flag { get; set; }

		[DefaultValue("")]
		public string RtnLastOperateInfo { get; set; }

		[DefaultValue(true)]
		public bool RtnExecuteSuccess { get; set; }

		/// <summary>
		/// Held as an int compared with ObjectRowStatus values; the setters here only ever move it
		/// from Unchanged to Modified.
		/// </summary>
		[DefaultValue(ObjectRowStatus.New)]
		public int RtnRowStatus { get; set; }

		/// <summary>
		/// Another instance of this type; the setters here neither set nor read it.
		/// </summary>
		public ItemColumnLeasedTypeMaster OriginalClass { get; set; }

		#endregion
	}
}
