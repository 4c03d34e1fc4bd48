/*
 * Holds one row of the GLOVECARORDER table as a serializable object that tracks, for each column,
 * whether its value was changed and whether it is still null. Each setter compares the incoming
 * value with the stored one and records the result in a flag that all setters share. Unless the
 * init flag is set, the setter then marks its column as changed and not null, and moves the row
 * status from Unchanged to Modified. Code that loads data can set mblnObjectInit_Flag first, so
 * that assignments only store values. CreateMySelfCopy keeps a snapshot of the current field
 * values in OriginalClass.
 */
using System;
using System.ComponentModel;
namespace DORLAVEX.Model
{
	[Serializable]
	public class GloveCarOrder
	{
		public const string m_TableName = "GLOVECARORDER";
		/// <summary>
		/// The entries of the length list on the next line pair with these column names by
		/// position, five of each.
		/// </summary>
		public const string m_TableAllFields = " OperatorBy,GloveCarName,ItemRouterID,UpdatedBy,UpdatedDate ";
		public const string m_TableAllFieldsLength = " 50,200,50,50,-1 ";
		public const string m_OperatorBy = "OPERATORBY";
		public const string m_GloveCarName = "GLOVECARNAME";
		public const string m_ItemRouterID = "ITEMROUTERID";
		public const string m_UpdatedBy = "UPDATEDBY";
		public const string m_UpdatedDate = "UPDATEDDATE";
		#region  Local fields.
		/// <summary>
		/// Per-column changed flags: the setters OR each new result into them, so once a setter
		/// makes one true, no setter sets it back to false.
		/// </summary>
		private bool mblnOperatorByChanged;
		[DefaultValue(false)]
		public bool mblnOperatorBy_Changed {
			get { return mblnOperatorByChanged; }
			set { mblnOperatorByChanged = value; }
		}
		private bool mblnGloveCarNameChanged;
		[DefaultValue(false)]
		public bool mblnGloveCarName_Changed {
			get { return mblnGloveCarNameChanged; }
			set { mblnGloveCarNameChanged = value; }
		}
		private bool mblnItemRouterIDChanged;
		[DefaultValue(false)]
		public bool mblnItemRouterID_Changed {
			get { return mblnItemRouterIDChanged; }
			set { mblnItemRouterIDChanged = value; }
		}
		private bool mblnUpdatedByChanged;
		[DefaultValue(false)]
		public bool mblnUpdatedBy_Changed {
			get { return mblnUpdatedByChanged; }
			set { mblnUpdatedByChanged = value; }
		}
		private bool mblnUpdatedDateChanged;
		[DefaultValue(false)]
		public bool mblnUpdatedDate_Changed {
			get { return mblnUpdatedDateChanged; }
			set { mblnUpdatedDateChanged = value; }
		}
		/// <summary>
		/// DefaultValue(true) does not initialize the field, so these null flags start false on a
		/// new instance; the setters only ever set them to false, and only outside init mode.
		/// </summary>
		private bool mblnOperatorByIsNull;
		[DefaultValue(true)]
		public bool mblnOperatorBy_isNull {
			get { return mblnOperatorByIsNull; }
			set { mblnOperatorByIsNull = value; }
		}
		private bool mblnGloveCarNameIsNull;
		[DefaultValue(true)]
		public bool mblnGloveCarName_isNull {
			get { return mblnGloveCarNameIsNull; }
			set { mblnGloveCarNameIsNull = value; }
		}
		private bool mblnItemRouterIDIsNull;
		[DefaultValue(true)]
		public bool mblnItemRouterID_isNull {
			get { return mblnItemRouterIDIsNull; }
			set { mblnItemRouterIDIsNull = value; }
		}
		private bool mblnUpdatedByIsNull;
		[DefaultValue(true)]
		public bool mblnUpdatedBy_isNull {
			get { return mblnUpdatedByIsNull; }
			set { mblnUpdatedByIsNull = value; }
		}
		private bool mblnUpdatedDateIsNull;
		[DefaultValue(true)]
		public bool mblnUpdatedDate_isNull {
			get { return mblnUpdatedDateIsNull; }
			set { mblnUpdatedDateIsNull = value; }
		}
		/// <summary>
		/// While this is true, the setters store the value but leave the changed flag, the null
		/// flag and the row status as they are.
		/// </summary>
		private bool mblnObjectInitFlag;
		[DefaultValue(false)]
		public bool mblnObjectInit_Flag {
			get { return mblnObjectInitFlag; }
			set { mblnObjectInitFlag = value; }
		}
		/// <summary>
		/// All five setters write this flag, so it holds the result of whichever setter ran last,
		/// not of any one column.
		/// </summary>
		private bool mblnValueChangedFlag;
		[DefaultValue(false)]
		public bool mblnValueChanged_Flag {
			get { return mblnValueChangedFlag; }
			set { mblnValueChangedFlag = value; }
		}
		private string mstrOperatorBy = "";
		private string mstrGloveCarName = "";
		private string mstrItemRouterID = "";
		private string mstrUpdatedBy = "";
		/// <summary>
		/// This sentinel date plays the part that the empty string plays for the string columns:
		/// while it is stored, the UpdatedDate setter never treats an assignment as unchanged.
		/// </summary>
		private DateTime mdatUpdatedDate = new DateTime(1900, 1, 1);
		#endregion
		#region  Public Properties.
		public string OperatorBy {
			get { return mstrOperatorBy; }
			// An assignment counts as no change only if the stored value is non-empty, equals the
			// new one, and the column is not flagged null. For example, stored "A" set to "A"
			// gives false, while stored "" set to "" gives true.
			set { if (((mstrOperatorBy != "") 
							&& (mstrOperatorBy == value)) 
							&& !mblnOperatorBy_isNull) {
					mblnValueChanged_Flag = false;
				}
				else {
					mblnValueChanged_Flag = true;
				}
				mstrOperatorBy = value;
				// In init mode the value has already been stored above, and the change flag just
				// computed is left in mblnValueChanged_Flag without being applied to the column.
				if (mblnObjectInit_Flag) {
					// don't setup value_changed flag
				}
				else {
					// Assigning the same value again gives false here, but ORing keeps an earlier
					// true, so a column changed once stays flagged.
					mblnOperatorBy_Changed = mblnOperatorBy_Changed || mblnValueChanged_Flag;
					mblnOperatorBy_isNull = false;
					// Only Unchanged becomes Modified; a row in any other status keeps it, and an
					// assignment that counted as no change leaves even Unchanged alone.
					if (((this.RtnRowStatus == ObjectRowStatus.Unchanged) 
								&& (mblnValueChanged_Flag == true))) {
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				} // end of if (mblnObjectInit_Flag)
			} } // end of Public property OperatorBy
		public string GloveCarName {
			get { return mstrGloveCarName; }
			set { if (((mstrGloveCarName != "") 
							&& (mstrGloveCarName == value)) 
							&& !mblnGloveCarName_isNull) {
					mblnValueChanged_Flag = false;
				}
				else {
					mblnValueChanged_Flag = true;
				}
				mstrGloveCarName = value;
				if (mblnObjectInit_Flag) {
					// don't setup value_changed flag
				}
				else {
					mblnGloveCarName_Changed = mblnGloveCarName_Changed || mblnValueChanged_Flag;
					mblnGloveCarName_isNull = false;
					if (((this.RtnRowStatus == ObjectRowStatus.Unchanged) 
								&& (mblnValueChanged_Flag == true))) {
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				} // end of if (mblnObjectInit_Flag)
			} } // end of Public property GloveCarName
		public string ItemRouterID {
			get { return mstrItemRouterID; }
			set { if (((mstrItemRouterID != "") 
							&& (mstrItemRouterID == value)) 
							&& !mblnItemRouterID_isNull) {
					mblnValueChanged_Flag = false;
				}
				else {
					mblnValueChanged_Flag = true;
				}
				mstrItemRouterID = value;
				if (mblnObjectInit_Flag) {
					// don't setup value_changed flag
				}
				else {
					mblnItemRouterID_Changed = mblnItemRouterID_Changed || mblnValueChanged_Flag;
					mblnItemRouterID_isNull = false;
					if (((this.RtnRowStatus == ObjectRowStatus.Unchanged) 
								&& (mblnValueChanged_Flag == true))) {
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				} // end of if (mblnObjectInit_Flag)
			} } // end of Public property ItemRouterID
		public string UpdatedBy {
			get { return mstrUpdatedBy; }
			set { if (((mstrUpdatedBy != "") 
							&& (mstrUpdatedBy == value)) 
							&& !mblnUpdatedBy_isNull) {
					mblnValueChanged_Flag = false;
				}
				else {
					mblnValueChanged_Flag = true;
				}
				mstrUpdatedBy = value;
				if (mblnObjectInit_Flag) {
					// don't setup value_changed flag
				}
				else {
					mblnUpdatedBy_Changed = mblnUpdatedBy_Changed || mblnValueChanged_Flag;
					mblnUpdatedBy_isNull = false;
					if (((this.RtnRowStatus == ObjectRowStatus.Unchanged) 
								&& (mblnValueChanged_Flag == true))) {
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				} // end of if (mblnObjectInit_Flag)
			} } // end of Public property UpdatedBy
		public DateTime UpdatedDate {
			get { return mdatUpdatedDate; }
			// This follows the same rule as the string setters, with the sentinel date in place of
			// the empty string; a stored value equal to the sentinel always makes the assignment
			// count as a change.
			set { if ((mdatUpdatedDate != new DateTime(1900, 1, 1)) 
							&& (mdatUpdatedDate == value) 
							&& !mblnUpdatedDate_isNull) {
					mblnValueChanged_Flag = false;
				}
				else {
					mblnValueChanged_Flag = true;
				}
				mdatUpdatedDate = value;
				if (mblnObjectInit_Flag) {
					// don't setup value_changed flag
				}
				else {
					mblnUpdatedDate_Changed = mblnUpdatedDate_Changed || mblnValueChanged_Flag;
					mblnUpdatedDate_isNull = false;
					if (((this.RtnRowStatus == ObjectRowStatus.Unchanged) 
								&& (mblnValueChanged_Flag == true))) {
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				} // end of if (mblnObjectInit_Flag)
			} } // end of Public property UpdatedDate
		/// <summary>
		/// These hold a message and a success result for callers. Nothing in this class writes
		/// them, and mblnExecuteSuccess starts false despite DefaultValue(true).
		/// </summary>
		private string mstrLastOperateInfo;
		private bool mblnExecuteSuccess;
		/// <summary>
		/// Compared with ObjectRowStatus.Unchanged and Modified in the setters; it starts at 0
		/// despite DefaultValue(ObjectRowStatus.New).
		/// </summary>
		private int mintRowStatus;
		[DefaultValue("")]
		public string RtnLastOperateInfo {
			get { return mstrLastOperateInfo; }
			set { mstrLastOperateInfo = value; }
		}
		[DefaultValue(true)]
		public bool RtnExecuteSuccess {
			get { return mblnExecuteSuccess; }
			set { mblnExecuteSuccess = value; }
		}
		[DefaultValue(ObjectRowStatus.New)]
		public int RtnRowStatus {
			get { return mintRowStatus; }
			set { mintRowStatus = value; }
		}
		/// <summary>
		/// The snapshot made by CreateMySelfCopy; it is an ordinary field, so it is serialized with
		/// the object and copied by any later MemberwiseClone.
		/// </summary>
		private GloveCarOrder mobjOriginalClass;
		public GloveCarOrder OriginalClass {
			get { return mobjOriginalClass; }
			set { mobjOriginalClass = value; }
		}
		#endregion
		#region  Constructor.
		/// <summary>
		/// Leaves every field at its declared or language default: strings empty, the date at the
		/// sentinel, all flags false and the row status 0.
		/// </summary>
		public GloveCarOrder() {
		} // end of Public Sub New
		#endregion
		#region  Public Methods.
		/// <summary>
		/// Creates OriginalClass only when there is none yet, so a second call keeps the first
		/// snapshot; the new instance holds a copy of this object's fields.
		/// </summary>
		public void CreateMySelfCopy() {
			if (this.OriginalClass == null) {
				// MemberwiseClone copies the fields shallowly, and the strings and date act as
				// independent values. The clone's own OriginalClass is null, because cloning only
				// happens while this object's OriginalClass is null.
				OriginalClass = (GloveCarOrder)this.MemberwiseClone();
			}; // end of if(this.OriginalClass == null)
		} // end of CreateMySelfCopy
		#endregion
	} // end of GloveCarOrder.cs
} // end of namespace DORLAVEX.Model
