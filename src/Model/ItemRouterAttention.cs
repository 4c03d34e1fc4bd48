/*
 * Holds three strings and a date and tracks, field by field, whether each was set since loading.
 * Every setter decides whether the value differs and keeps the answer in mblnValueChanged_Flag,
 * which all four setters share. It then stores the value and, unless mblnObjectInit_Flag is on,
 * ORs the answer into that field's _Changed switch, clears its _isNull switch and moves
 * RtnRowStatus from Unchanged to Modified.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel;

namespace DORLAVEX.Model
{
	[Serializable]
	public class ItemRouterAttention
	{
		#region "Property"

		private string mstrAttentionID = "";

		[DefaultValue(false)]
		public bool mblnAttentionID_Changed { get; set; }

		public string AttentionID
		{
			get
			{
				return mstrAttentionID;
			}
			set
			{
				// A set counts as unchanged only when the old value is non-empty, equals the new
				// one and is not marked null. With "A1" stored and not null, setting "A1" marks
				// nothing, while setting "A2", or "" over "", counts as a change.
				if (mstrAttentionID != "" && mstrAttentionID == value && !mblnAttentionID_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				mstrAttentionID = value;
				// With the init flag on, the value is stored but _Changed, _isNull and
				// RtnRowStatus keep their values, so filling the object in marks nothing.
				if (mblnObjectInit_Flag)
				{
					return;
				}
				// The OR keeps a field marked as changed even when a later set puts the old value
				// back.
				mblnAttentionID_Changed = mblnAttentionID_Changed || mblnValueChanged_Flag;
				mblnAttentionID_isNull = false;
				// Only Unchanged moves to Modified; any other status, such as New, is left as it
				// is.
				if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
				{
					RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		private string mstrItemRouterID = "";

		[DefaultValue(false)]
		public bool mblnItemRouterID_Changed { get; set; }

		public string ItemRouterID
		{
			get
			{
				return mstrItemRouterID;
			}
			set
			{
				if (mstrItemRouterID != "" && mstrItemRouterID == value && !mblnItemRouterID_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				mstrItemRouterID = value;
				if (mblnObjectInit_Flag)
				{
					return;
				}
				mblnItemRouterID_Changed = mblnItemRouterID_Changed || mblnValueChanged_Flag;
				mblnItemRouterID_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
				{
					RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		private string mstrOperatorBy = "";

		[DefaultValue(false)]
		public bool mblnOperatorBy_Changed { get; set; }

		public string OperatorBy
		{
			get
			{
				return mstrOperatorBy;
			}
			set
			{
				if (mstrOperatorBy != "" && mstrOperatorBy == value && !mblnOperatorBy_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				mstrOperatorBy = value;
				if (mblnObjectInit_Flag)
				{
					return;
				}
				mblnOperatorBy_Changed = mblnOperatorBy_Changed || mblnValueChanged_Flag;
				mblnOperatorBy_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
				{
					RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		private DateTime mdatAttentionDate = new DateTime(1900, 1, 1);

		[DefaultValue(false)]
		public bool mblnAttentionDate_Changed { get; set; }

		public DateTime AttentionDate
		{
			get
			{
				return mdatAttentionDate;
			}
			set
			{
				// 1900-01-01 plays the part the empty string plays for the text fields: setting a
				// date over it always counts as a change.
				if (mdatAttentionDate != new DateTime(1900, 1, 1) && mdatAttentionDate == value && !mblnAttentionDate_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				mdatAttentionDate = value;
				if (mblnObjectInit_Flag)
				{
					return;
				}
				mblnAttentionDate_Changed = mblnAttentionDate_Changed || mblnValueChanged_Flag;
				mblnAttentionDate_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
				{
					RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		/// <summary>
		/// DefaultValue assigns nothing. In a new object these switches start false, RtnRowStatus
		/// starts at 0 and RtnLastOperateInfo starts as null.
		/// </summary>
		[DefaultValue(true)]
		public bool mblnAttentionID_isNull { get; set; }

		[DefaultValue(true)]
		public bool mblnItemRouterID_isNull { get; set; }

		[DefaultValue(true)]
		public bool mblnOperatorBy_isNull { get; set; }

		[DefaultValue(true)]
		public bool mblnAttentionDate_isNull { get; set; }

		[DefaultValue(false)]
		public bool mblnObjectInit_Flag { get; set; }

		[DefaultValue(false)]
		public bool mblnValueChanged_Flag { get; set; }

		[DefaultValue("")]
		public string RtnLastOperateInfo { get; set; }

		[DefaultValue(true)]
		public bool RtnExecuteSuccess { get; set; }

		[DefaultValue(ObjectRowStatus.New)]
		public int RtnRowStatus { get; set; }

		public ItemRouterAttention OriginalClass { get; set; }

		#endregion
	}
}
