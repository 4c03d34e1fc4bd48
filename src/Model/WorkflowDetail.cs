/*
 * Holds one row of the WORKFLOWDETAIL table as a serializable object that tracks its own edits.
 * Each column has a value field, a per-column changed flag and a per-column null flag. The typed
 * setters compare the old value with the new one and store the result in one shared value-changed
 * flag. Unless the object is in its init state, they also fold that result into the column's
 * changed flag, clear its null flag and move the row status from Unchanged to Modified. Values
 * assigned while mblnObjectInit_Flag is true leave those flags and the status alone, and
 * CreateMySelfCopy keeps a shallow snapshot in OriginalClass.
 */
namespace DORLAVEX.Model
{
	using System;
	using System.ComponentModel;

	/// <summary>
	/// WorkflowDetail: Workflow详细信息
	/// </summary>
	/// <access>Public</access>
	[Serializable]
	public class WorkflowDetail
	{
		//属性定义

		public const string m_TableName = "WORKFLOWDETAIL";	//WORKFLOWDETAIL
		/// <summary>
		/// The 14 column names as one comma-separated string with a space at each end, in the same
		/// order as the value fields below.
		/// </summary>
		public const string m_TableAllFields = " WorkflowID,SeqGuid,SortIndex,DepartmentID,WorkDetailName,AllowWaitFlag,ManagerFlag,UpdatedBy,UpdatedDate,CurrencyID,OrderEditFlag,OrderRateEditFlag,HidePaymentFlag,HideAmtFlag ";
		/// <summary>
		/// One length per entry in m_TableAllFields, matched by position: 50 for each string column
		/// and -1 for each int, bool and DateTime column. For example, the third entry belongs to
		/// SortIndex, which is an int, so it is -1.
		/// </summary>
		public const string m_TableAllFieldsLength = " 50,50,-1,50,50,-1,-1,50,-1,50,-1,-1,-1,-1 ";
		/// <summary>
		/// Upper-case names of the same 14 columns, one constant per value property; they differ
		/// from the entries in m_TableAllFields only in case.
		/// </summary>
		public const string m_WorkflowID = "WORKFLOWID";
		public const string m_SeqGuid = "SEQGUID";
		public const string m_SortIndex = "SORTINDEX";
		public const string m_DepartmentID = "DEPARTMENTID";
		public const string m_WorkDetailName = "WORKDETAILNAME";
		public const string m_AllowWaitFlag = "ALLOWWAITFLAG";
		public const string m_ManagerFlag = "MANAGERFLAG";
		public const string m_UpdatedBy = "UPDATEDBY";
		public const string m_UpdatedDate = "UPDATEDDATE";
		public const string m_CurrencyID = "CURRENCYID";
		public const string m_OrderEditFlag = "ORDEREDITFLAG";
		public const string m_OrderRateEditFlag = "ORDERRATEEDITFLAG";
		public const string m_HidePaymentFlag = "HIDEPAYMENTFLAG";
		public const string m_HideAmtFlag = "HIDEAMTFLAG";

		/// <summary>
		/// Each value field starts at a per-type default that the setters treat as unset: empty
		/// string, 0, false, and 1900-01-01 for the date. While a field still holds that default,
		/// its setter reports every assignment as a change.
		/// </summary>
		private string mstrWorkflowID = "";
		private string mstrSeqGuid = "";
		private int mintSortIndex = 0;
		private string mstrDepartmentID = "";
		private string mstrWorkDetailName = "";
		private bool mblnAllowWaitFlag = false;
		private bool mblnManagerFlag = false;
		private string mstrUpdatedBy = "";
		/// <summary>
		/// The UpdatedDate setter builds and compares this same date, so both places must use the
		/// same value; otherwise a fresh object would report a real assignment of the new default
		/// as unchanged.
		/// </summary>
		private DateTime mdatUpdatedDate = new DateTime(1900,1,1);
		private string mstrCurrencyID = "";
		private bool mblnOrderEditFlag = false;
		private bool mblnOrderRateEditFlag = false;
		private bool mblnHidePaymentFlag = false;
		private bool mblnHideAmtFlag = false;

		/// <summary>
		/// Set by each property setter outside init to record whether an assignment counted as a
		/// change.
		/// </summary>
		private bool mblnWorkflowID_ChangedFlag;
		private bool mblnSeqGuid_ChangedFlag;
		private bool mblnSortIndex_ChangedFlag;
		private bool mblnDepartmentID_ChangedFlag;
		private bool mblnWorkDetailName_ChangedFlag;
		private bool mblnAllowWaitFlag_ChangedFlag;
		private bool mblnManagerFlag_ChangedFlag;
		private bool mblnUpdatedBy_ChangedFlag;
		private bool mblnUpdatedDate_ChangedFlag;
		private bool mblnCurrencyID_ChangedFlag;
		private bool mblnOrderEditFlag_ChangedFlag;
		private bool mblnOrderRateEditFlag_ChangedFlag;
		private bool mblnHidePaymentFlag_ChangedFlag;
		private bool mblnHideAmtFlag_ChangedFlag;

		/// <summary>
		/// A new instance starts with every null flag false, because the
		/// DefaultValueAttribute(true) on their properties only declares a default and does not
		/// assign the field. Outside init, a value setter sets its column's flag to false; only the
		/// public mbln..._isNull properties can set one to true.
		/// </summary>
		private bool mblnWorkflowID_isNullFlag;
		private bool mblnSeqGuid_isNullFlag;
		private bool mblnSortIndex_isNullFlag;
		private bool mblnDepartmentID_isNullFlag;
		private bool mblnWorkDetailName_isNullFlag;
		private bool mblnAllowWaitFlag_isNullFlag;
		private bool mblnManagerFlag_isNullFlag;
		private bool mblnUpdatedBy_isNullFlag;
		private bool mblnUpdatedDate_isNullFlag;
		private bool mblnCurrencyID_isNullFlag;
		private bool mblnOrderEditFlag_isNullFlag;
		private bool mblnOrderRateEditFlag_isNullFlag;
		private bool mblnHidePaymentFlag_isNullFlag;
		private bool mblnHideAmtFlag_isNullFlag;

		/// <summary>
		/// While this is true, the value setters store the value and the shared changed flag, but
		/// they skip the per-column changed and null flags and the row status.
		/// </summary>
		private bool mblnObjectInit_FlagValue;
		/// <summary>
		/// All fourteen value setters share this flag, so it reflects only the most recent
		/// assignment, whichever property that was.
		/// </summary>
		private bool mblnValueChanged_FlagValue;
		/// <summary>
		/// RtnLastOperateInfo and RtnExecuteSuccess report these two fields; no code in this class
		/// writes them, so a new instance holds null and false.
		/// </summary>
		private string mstrLastOperateInfo;
		private bool mblnExecuteSuccessValue;
		/// <summary>
		/// Row state as an int, compared with the ObjectRowStatus constants; a new instance holds 0
		/// whatever the DefaultValueAttribute(1) on RtnRowStatus says. The setters only move it
		/// from Unchanged to Modified.
		/// </summary>
		private int mintRtnRowStatus;
		/// <summary>
		/// Holds the snapshot taken by CreateMySelfCopy and stays null until a snapshot is taken or
		/// assigned.
		/// </summary>
		private WorkflowDetail mclsOriginalClass;


		//检查字段值是否转换


		[ System.ComponentModel.DefaultValueAttribute(false) ] 
		public bool mblnWorkflowID_Changed 
		{ 
			get
			{  
				return this.mblnWorkflowID_ChangedFlag;
			} 
			set
			{  
				// In this class, writing false here is the only way to clear a column's changed
				// flag, because the value setters only OR new changes into it.
				this.mblnWorkflowID_ChangedFlag = value;
			} 
		}

	
		[ System.ComponentModel.DefaultValueAttribute(false) ] 
		public bool mblnSeqGuid_Changed 
		{ 
			get
			{  
				return this.mblnSeqGuid_ChangedFlag;
			} 
			set
			{  
				this.mblnSeqGuid_ChangedFlag = value;
			} 
		}

	
		[ System.ComponentModel.DefaultValueAttribute(false) ] 
		public bool mblnSortIndex_Changed 
		{ 
			get
			{  
				return this.mblnSortIndex_ChangedFlag;
			} 
			set
			{  
				this.mblnSortIndex_ChangedFlag = value;
			} 
		}

	
		[ System.ComponentModel.DefaultValueAttribute(false) ] 
		public bool mblnDepartmentID_Changed 
		{ 
			get
			{  
				return this.mblnDepartmentID_ChangedFlag;
			} 
			set
			{  
				this.mblnDepartmentID_ChangedFlag = value;
			} 
		}

	
		[ System.ComponentModel.DefaultValueAttribute(false) ] 
		public bool mblnWorkDetailName_Changed 
		{ 
			get
			{  
				return this.mblnWorkDetailName_ChangedFlag;
			} 
			set
			{  
				this.mblnWorkDetailName_ChangedFlag = value;
			} 
		}

	
		[ System.ComponentModel.DefaultValueAttribute(false) ] 
		public bool mblnAllowWaitFlag_Changed 
		{ 
			get
			{  
				return this.mblnAllowWaitFlag_ChangedFlag;
			} 
			set
			{  
				this.mblnAllowWaitFlag_ChangedFlag = value;
			} 
		}

	
		[ System.ComponentModel.DefaultValueAttribute(false) ] 
		public bool mblnManagerFlag_Changed 
		{ 
			get
			{  
				return this.mblnManagerFlag_ChangedFlag;
			} 
			set
			{  
				this.mblnManagerFlag_ChangedFlag = value;
			} 
		}

	
		[ System.ComponentModel.DefaultValueAttribute(false) ] 
		public bool mblnUpdatedBy_Changed 
		{ 
			get
			{  
				return this.mblnUpdatedBy_ChangedFlag;
			} 
			set
			{  
				this.mblnUpdatedBy_ChangedFlag = value;
			} 
		}

	
		[ System.ComponentModel.DefaultValueAttribute(false) ] 
		public bool mblnUpdatedDate_Changed 
		{ 
			get
			{  
				return this.mblnUpdatedDate_ChangedFlag;
			} 
			set
			{  
				this.mblnUpdatedDate_ChangedFlag = value;
			} 
		}

	
		[ System.ComponentModel.DefaultValueAttribute(false) ] 
		public bool mblnCurrencyID_Changed 
		{ 
			get
			{  
				return this.mblnCurrencyID_ChangedFlag;
			} 
			set
			{  
				this.mblnCurrencyID_ChangedFlag = value;
			} 
		}

	
		[ System.ComponentModel.DefaultValueAttribute(false) ] 
		public bool mblnOrderEditFlag_Changed 
		{ 
			get
			{  
				return this.mblnOrderEditFlag_ChangedFlag;
			} 
			set
			{  
				this.mblnOrderEditFlag_ChangedFlag = value;
			} 
		}

	
		[ System.ComponentModel.DefaultValueAttribute(false) ] 
		public bool mblnOrderRateEditFlag_Changed 
		{ 
			get
			{  
				return this.mblnOrderRateEditFlag_ChangedFlag;
			} 
			set
			{  
				this.mblnOrderRateEditFlag_ChangedFlag = value;
			} 
		}

	
		[ System.ComponentModel.DefaultValueAttribute(false) ] 
		public bool mblnHidePaymentFlag_Changed 
		{ 
			get
			{  
				return this.mblnHidePaymentFlag_ChangedFlag;
			} 
			set
			{  
				this.mblnHidePaymentFlag_ChangedFlag = value;
			} 
		}

	
		[ System.ComponentModel.DefaultValueAttribute(false) ] 
		public bool mblnHideAmtFlag_Changed 
		{ 
			get
			{  
				return this.mblnHideAmtFlag_ChangedFlag;
			} 
			set
			{  
				this.mblnHideAmtFlag_ChangedFlag = value;
			} 
		}



		//检查字段是否为空


		[ System.ComponentModel.DefaultValueAttribute(true) ] 
		public bool mblnWorkflowID_isNull 
		{ 
			get
			{  
				return this.mblnWorkflowID_isNullFlag;
			} 
			// Setting this to true makes the WorkflowID setter report its next assignment as a
			// change even when the value equals the stored one, because its equality test requires
			// this flag to be false.
			set
			{  
				this.mblnWorkflowID_isNullFlag = value;
			} 
		}

	
		[ System.ComponentModel.DefaultValueAttribute(true) ] 
		public bool mblnSeqGuid_isNull 
		{ 
			get
			{  
				return this.mblnSeqGuid_isNullFlag;
			} 
			set
			{  
				this.mblnSeqGuid_isNullFlag = value;
			} 
		}

	
		[ System.ComponentModel.DefaultValueAttribute(true) ] 
		public bool mblnSortIndex_isNull 
		{ 
			get
			{  
				return this.mblnSortIndex_isNullFlag;
			} 
			set
			{  
				this.mblnSortIndex_isNullFlag = value;
			} 
		}

	
		[ System.ComponentModel.DefaultValueAttribute(true) ] 
		public bool mblnDepartmentID_isNull 
		{ 
			get
			{  
				return this.mblnDepartmentID_isNullFlag;
			} 
			set
			{  
				this.mblnDepartmentID_isNullFlag = value;
			} 
		}

	
		[ System.ComponentModel.DefaultValueAttribute(true) ] 
		public bool mblnWorkDetailName_isNull 
		{ 
			get
			{  
				return this.mblnWorkDetailName_isNullFlag;
			} 
			set
			{  
				this.mblnWorkDetailName_isNullFlag = value;
			} 
		}

	
		[ System.ComponentModel.DefaultValueAttribute(true) ] 
		public bool mblnAllowWaitFlag_isNull 
		{ 
			get
			{  
				return this.mblnAllowWaitFlag_isNullFlag;
			} 
			set
			{  
				this.mblnAllowWaitFlag_isNullFlag = value;
			} 
		}

	
		[ System.ComponentModel.DefaultValueAttribute(true) ] 
		public bool mblnManagerFlag_isNull 
		{ 
			get
			{  
				return this.mblnManagerFlag_isNullFlag;
			} 
			set
			{  
				this.mblnManagerFlag_isNullFlag = value;
			} 
		}

	
		[ System.ComponentModel.DefaultValueAttribute(true) ] 
		public bool mblnUpdatedBy_isNull 
		{ 
			get
			{  
				return this.mblnUpdatedBy_isNullFlag;
			} 
			set
			{  
				this.mblnUpdatedBy_isNullFlag = value;
			} 
		}

	
		[ System.ComponentModel.DefaultValueAttribute(true) ] 
		public bool mblnUpdatedDate_isNull 
		{ 
			get
			{  
				return this.mblnUpdatedDate_isNullFlag;
			} 
			set
			{  
				this.mblnUpdatedDate_isNullFlag = value;
			} 
		}

	
		[ System.ComponentModel.DefaultValueAttribute(true) ] 
		public bool mblnCurrencyID_isNull 
		{ 
			get
			{  
				return this.mblnCurrencyID_isNullFlag;
			} 
			set
			{  
				this.mblnCurrencyID_isNullFlag = value;
			} 
		}

	
		[ System.ComponentModel.DefaultValueAttribute(true) ] 
		public bool mblnOrderEditFlag_isNull 
		{ 
			get
			{  
				return this.mblnOrderEditFlag_isNullFlag;
			} 
			set
			{  
				this.mblnOrderEditFlag_isNullFlag = value;
			} 
		}

	
		[ System.ComponentModel.DefaultValueAttribute(true) ] 
		public bool mblnOrderRateEditFlag_isNull 
		{ 
			get
			{  
				return this.mblnOrderRateEditFlag_isNullFlag;
			} 
			set
			{  
				this.mblnOrderRateEditFlag_isNullFlag = value;
			} 
		}

	
		[ System.ComponentModel.DefaultValueAttribute(true) ] 
		public bool mblnHidePaymentFlag_isNull 
		{ 
			get
			{  
				return this.mblnHidePaymentFlag_isNullFlag;
			} 
			set
			{  
				this.mblnHidePaymentFlag_isNullFlag = value;
			} 
		}

	
		[ System.ComponentModel.DefaultValueAttribute(true) ] 
		public bool mblnHideAmtFlag_isNull 
		{ 
			get
			{  
				return this.mblnHideAmtFlag_isNullFlag;
			} 
			set
			{  
				this.mblnHideAmtFlag_isNullFlag = value;
			} 
		}


		//检查对象是否在初始化中

		[ System.ComponentModel.DefaultValueAttribute(false) ] 
		public bool mblnObjectInit_Flag 
		{ 
			get
			{  
				return this.mblnObjectInit_FlagValue;
			} 
			set
			{  
				// Turning init off does not re-check anything, so values assigned while it was on
				// stay unflagged until they are assigned again.
				this.mblnObjectInit_FlagValue = value;
			} 
		}
	
		//检查字段值是否有更新
	
		[ System.ComponentModel.DefaultValueAttribute(false) ] 
		public bool mblnValueChanged_Flag 
		{ 
			get
			{  
				return this.mblnValueChanged_FlagValue;
			} 
			// Writing here overrides the result of the last setter, and the next assignment to any
			// value property replaces it again.
			set
			{  
				this.mblnValueChanged_FlagValue = value;
			} 
		}


		//工作流ID
		public string WorkflowID
		{ 
			get
			{  
				return this.mstrWorkflowID;
			} 
			set
			{
				// The assignment counts as unchanged only when the stored value is non-empty,
				// equals the new value and the column is not null-flagged. For example, stored "A"
				// and assigned "A" gives false, but stored "" and assigned "" gives true. A stored
				// null passes the non-empty test, so assigning null to it again counts as
				// unchanged.
				if (this.mstrWorkflowID != "" && this.mstrWorkflowID == value && this.mblnWorkflowID_isNull == false)
				{
					this.mblnValueChanged_FlagValue = false;
				}
				else
				{
					this.mblnValueChanged_FlagValue = true;
				}
				// The value is stored whether or not it counted as a change, and before the init
				// check, so assignments during init still fill the field.
				this.mstrWorkflowID = value;
				// Only outside init: fold the result into the changed flag, mark the column
				// non-null and, on the first real change of an Unchanged row, switch the row to
				// Modified.
				if (this.mblnObjectInit_FlagValue == false)
				{
					this.mblnWorkflowID_ChangedFlag = this.mblnWorkflowID_ChangedFlag || this.mblnValueChanged_FlagValue;
					this.mblnWorkflowID_isNullFlag = false;
					// Any status other than Unchanged is left as it is, and no setter ever moves a
					// row back to Unchanged.
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_FlagValue == true)
					{
						this.mintRtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		//序列GUID
		public string SeqGuid
		{ 
			get
			{  
				return this.mstrSeqGuid;
			} 
			set
			{
				// Uses the same test as WorkflowID: only a non-empty, equal, non-null-flagged
				// value counts as unchanged.
				if (this.mstrSeqGuid != "" && this.mstrSeqGuid == value && this.mblnSeqGuid_isNull == false)
				{
					this.mblnValueChanged_FlagValue = false;
				}
				else
				{
					this.mblnValueChanged_FlagValue = true;
				}
				this.mstrSeqGuid = value;
				if (this.mblnObjectInit_FlagValue == false)
				{
					// Because of the OR, restoring the old value after a change leaves the flag
					// true. For example, "A" to "B" sets the flag, and "B" back to "A" keeps it,
					// so the row also stays Modified.
					this.mblnSeqGuid_ChangedFlag = this.mblnSeqGuid_ChangedFlag || this.mblnValueChanged_FlagValue;
					this.mblnSeqGuid_isNullFlag = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_FlagValue == true)
					{
						this.mintRtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		//顺序
		public int SortIndex
		{ 
			get
			{  
				return this.mintSortIndex;
			} 
			set
			{
				// For this int column, 0 plays the role of unset. Stored 5 and assigned 5 counts
				// as unchanged, while stored 0 and assigned 0 counts as a change and, outside
				// init, marks an Unchanged row Modified.
				if (this.mintSortIndex != 0 && this.mintSortIndex == value && this.mblnSortIndex_isNull == false)
				{
					this.mblnValueChanged_FlagValue = false;
				}
				else
				{
					this.mblnValueChanged_FlagValue = true;
				}
				this.mintSortIndex = value;
				if (this.mblnObjectInit_FlagValue == false)
				{
					this.mblnSortIndex_ChangedFlag = this.mblnSortIndex_ChangedFlag || this.mblnValueChanged_FlagValue;
					this.mblnSortIndex_isNullFlag = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_FlagValue == true)
					{
						this.mintRtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		//部门ID
		public string DepartmentID
		{ 
			get
			{  
				return this.mstrDepartmentID;
			} 
			set
			{
				// Uses the same test as WorkflowID, so the first assignment to a fresh object
				// always counts as a change, even of "".
				if (this.mstrDepartmentID != "" && this.mstrDepartmentID == value && this.mblnDepartmentID_isNull == false)
				{
					this.mblnValueChanged_FlagValue = false;
				}
				else
				{
					this.mblnValueChanged_FlagValue = true;
				}
				this.mstrDepartmentID = value;
				if (this.mblnObjectInit_FlagValue == false)
				{
					this.mblnDepartmentID_ChangedFlag = this.mblnDepartmentID_ChangedFlag || this.mblnValueChanged_FlagValue;
					this.mblnDepartmentID_isNullFlag = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_FlagValue == true)
					{
						this.mintRtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		//工作描述
		public string WorkDetailName
		{ 
			get
			{  
				return this.mstrWorkDetailName;
			} 
			set
			{
				// Uses the same test as WorkflowID; a column that was null-flagged through
				// mblnWorkDetailName_isNull reports the next assignment as a change.
				if (this.mstrWorkDetailName != "" && this.mstrWorkDetailName == value && this.mblnWorkDetailName_isNull == false)
				{
					this.mblnValueChanged_FlagValue = false;
				}
				else
				{
					this.mblnValueChanged_FlagValue = true;
				}
				this.mstrWorkDetailName = value;
				if (this.mblnObjectInit_FlagValue == false)
				{
					this.mblnWorkDetailName_ChangedFlag = this.mblnWorkDetailName_ChangedFlag || this.mblnValueChanged_FlagValue;
					this.mblnWorkDetailName_isNullFlag = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_FlagValue == true)
					{
						this.mintRtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		//允许等待
		public bool AllowWaitFlag
		{ 
			get
			{  
				return this.mblnAllowWaitFlag;
			} 
			set
			{
				// For bools, only a stored true can count as unchanged. True then true gives
				// false, but false then false gives true, so assigning false again outside init
				// sets the changed flag and can move an Unchanged row to Modified.
				if (this.mblnAllowWaitFlag == true && this.mblnAllowWaitFlag == value && this.mblnAllowWaitFlag_isNull == false)
				{
					this.mblnValueChanged_FlagValue = false;
				}
				else
				{
					this.mblnValueChanged_FlagValue = true;
				}
				this.mblnAllowWaitFlag = value;
				if (this.mblnObjectInit_FlagValue == false)
				{
					this.mblnAllowWaitFlag_ChangedFlag = this.mblnAllowWaitFlag_ChangedFlag || this.mblnValueChanged_FlagValue;
					this.mblnAllowWaitFlag_isNullFlag = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_FlagValue == true)
					{
						this.mintRtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		//经理标志
		public bool ManagerFlag
		{ 
			get
			{  
				return this.mblnManagerFlag;
			} 
			set
			{
				// Uses the same bool test as AllowWaitFlag: a stored false always reports a
				// change.
				if (this.mblnManagerFlag == true && this.mblnManagerFlag == value && this.mblnManagerFlag_isNull == false)
				{
					this.mblnValueChanged_FlagValue = false;
				}
				else
				{
					this.mblnValueChanged_FlagValue = true;
				}
				this.mblnManagerFlag = value;
				if (this.mblnObjectInit_FlagValue == false)
				{
					this.mblnManagerFlag_ChangedFlag = this.mblnManagerFlag_ChangedFlag || this.mblnValueChanged_FlagValue;
					this.mblnManagerFlag_isNullFlag = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_FlagValue == true)
					{
						this.mintRtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		//更新者
		public string UpdatedBy
		{ 
			get
			{  
				return this.mstrUpdatedBy;
			} 
			set
			{
				// Uses the same string test as WorkflowID.
				if (this.mstrUpdatedBy != "" && this.mstrUpdatedBy == value && this.mblnUpdatedBy_isNull == false)
				{
					this.mblnValueChanged_FlagValue = false;
				}
				else
				{
					this.mblnValueChanged_FlagValue = true;
				}
				this.mstrUpdatedBy = value;
				if (this.mblnObjectInit_FlagValue == false)
				{
					this.mblnUpdatedBy_ChangedFlag = this.mblnUpdatedBy_ChangedFlag || this.mblnValueChanged_FlagValue;
					this.mblnUpdatedBy_isNullFlag = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_FlagValue == true)
					{
						this.mintRtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		//更新日付
		public DateTime UpdatedDate
		{ 
			get
			{  
				return this.mdatUpdatedDate;
			} 
			set
			{
				// DateTime equality compares ticks only, so two values at the same instant but
				// with different Kind count as equal. A stored 1900-01-01 counts as unset, so
				// assigning it again still reports a change.
				if (this.mdatUpdatedDate != new DateTime(1900,1,1) && this.mdatUpdatedDate == value && this.mblnUpdatedDate_isNull == false)
				{
					this.mblnValueChanged_FlagValue = false;
				}
				else
				{
					this.mblnValueChanged_FlagValue = true;
				}
				this.mdatUpdatedDate = value;
				if (this.mblnObjectInit_FlagValue == false)
				{
					this.mblnUpdatedDate_ChangedFlag = this.mblnUpdatedDate_ChangedFlag || this.mblnValueChanged_FlagValue;
					this.mblnUpdatedDate_isNullFlag = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_FlagValue == true)
					{
						this.mintRtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		//通貨ID
		public string CurrencyID
		{ 
			get
			{  
				return this.mstrCurrencyID;
			} 
			set
			{
				// Uses the same string test as WorkflowID; a currency id that is assigned again
				// after a change keeps the column flagged.
				if (this.mstrCurrencyID != "" && this.mstrCurrencyID == value && this.mblnCurrencyID_isNull == false)
				{
					this.mblnValueChanged_FlagValue = false;
				}
				else
				{
					this.mblnValueChanged_FlagValue = true;
				}
				this.mstrCurrencyID = value;
				if (this.mblnObjectInit_FlagValue == false)
				{
					this.mblnCurrencyID_ChangedFlag = this.mblnCurrencyID_ChangedFlag || this.mblnValueChanged_FlagValue;
					this.mblnCurrencyID_isNullFlag = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_FlagValue == true)
					{
						this.mintRtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		//订单编辑标志
		public bool OrderEditFlag
		{ 
			get
			{  
				return this.mblnOrderEditFlag;
			} 
			set
			{
				// Uses the same bool test as AllowWaitFlag; only true assigned over a stored true
				// counts as unchanged.
				if (this.mblnOrderEditFlag == true && this.mblnOrderEditFlag == value && this.mblnOrderEditFlag_isNull == false)
				{
					this.mblnValueChanged_FlagValue = false;
				}
				else
				{
					this.mblnValueChanged_FlagValue = true;
				}
				this.mblnOrderEditFlag = value;
				if (this.mblnObjectInit_FlagValue == false)
				{
					this.mblnOrderEditFlag_ChangedFlag = this.mblnOrderEditFlag_ChangedFlag || this.mblnValueChanged_FlagValue;
					this.mblnOrderEditFlag_isNullFlag = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_FlagValue == true)
					{
						this.mintRtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		//订单的汇率编辑标志
		public bool OrderRateEditFlag
		{ 
			get
			{  
				return this.mblnOrderRateEditFlag;
			} 
			set
			{
				// Uses the same bool test as AllowWaitFlag.
				if (this.mblnOrderRateEditFlag == true && this.mblnOrderRateEditFlag == value && this.mblnOrderRateEditFlag_isNull == false)
				{
					this.mblnValueChanged_FlagValue = false;
				}
				else
				{
					this.mblnValueChanged_FlagValue = true;
				}
				this.mblnOrderRateEditFlag = value;
				if (this.mblnObjectInit_FlagValue == false)
				{
					this.mblnOrderRateEditFlag_ChangedFlag = this.mblnOrderRateEditFlag_ChangedFlag || this.mblnValueChanged_FlagValue;
					this.mblnOrderRateEditFlag_isNullFlag = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_FlagValue == true)
					{
						this.mintRtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		//付款隐藏标志
		public bool HidePaymentFlag
		{ 
			get
			{  
				return this.mblnHidePaymentFlag;
			} 
			set
			{
				// Uses the same bool test as AllowWaitFlag.
				if (this.mblnHidePaymentFlag == true && this.mblnHidePaymentFlag == value && this.mblnHidePaymentFlag_isNull == false)
				{
					this.mblnValueChanged_FlagValue = false;
				}
				else
				{
					this.mblnValueChanged_FlagValue = true;
				}
				this.mblnHidePaymentFlag = value;
				if (this.mblnObjectInit_FlagValue == false)
				{
					this.mblnHidePaymentFlag_ChangedFlag = this.mblnHidePaymentFlag_ChangedFlag || this.mblnValueChanged_FlagValue;
					this.mblnHidePaymentFlag_isNullFlag = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_FlagValue == true)
					{
						this.mintRtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		//金额隐藏标志
		public bool HideAmtFlag
		{ 
			get
			{  
				return this.mblnHideAmtFlag;
			} 
			set
			{
				if (this.mblnHideAmtFlag == true && this.mblnHideAmtFlag == value && this.mblnHideAmtFlag_isNull == false)
				{
					this.mblnValueChanged_FlagValue = false;
				}
				else
				{
					this.mblnValueChanged_FlagValue = true;
				}
				this.mblnHideAmtFlag = value;
				if (this.mblnObjectInit_FlagValue == false)
				{
					this.mblnHideAmtFlag_ChangedFlag = this.mblnHideAmtFlag_ChangedFlag || this.mblnValueChanged_FlagValue;
					this.mblnHideAmtFlag_isNullFlag = false;
					// This status step is the same as in every value setter, so editing any one of
					// the fourteen columns can mark the whole row Modified.
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_FlagValue == true)
					{
						this.mintRtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}


		//返回最后一次操作的信息

		[ System.ComponentModel.DefaultValueAttribute("") ] 
		public string RtnLastOperateInfo 
		{ 
			get
			{  
				return this.mstrLastOperateInfo;
			} 
			set
			{  
				// A plain holder: setting it has no effect on the flags or the row status.
				this.mstrLastOperateInfo = value;
			} 
		}
	
		//返回最后一次操作是否成功


		[ System.ComponentModel.DefaultValueAttribute(true) ] 
		public bool RtnExecuteSuccess 
		{ 
			// A new instance returns false here, because the DefaultValueAttribute(true) does not
			// assign the field.
			get
			{  
				return this.mblnExecuteSuccessValue;
			} 
			set
			{  
				this.mblnExecuteSuccessValue = value;
			} 
		}


		//返回Class的状态

		[ System.ComponentModel.DefaultValueAttribute(1) ] 
		public int RtnRowStatus 
		{ 
			get
			{  
				return this.mintRtnRowStatus;
			} 
			set
			{  
				// Setting the status directly bypasses the setters' rule, so a caller can put the
				// row in any status, including back to Unchanged; the per-column changed flags are
				// not reset with it.
				this.mintRtnRowStatus = value;
			} 
		}


		//原始类的内容

		public WorkflowDetail OriginalClass 
		{ 
			get
			{  
				return this.mclsOriginalClass;
			} 
			set
			{  
				// Assigning here replaces any snapshot, and because CreateMySelfCopy only copies
				// when this is null, a non-null value set here is kept by later CreateMySelfCopy
				// calls.
				this.mclsOriginalClass = value;
			} 
		}

		/// <summary>
		/// 创建自己的一个Copy
		/// </summary>
		/// <returns>void</returns>
		public void CreateMySelfCopy()
		{
			// Attaches a copy of this instance only when none is attached. Its fields are copied
			// into it, and an existing OriginalClass is kept as it is.
			if (this.OriginalClass == null)
			{
				// MemberwiseClone copies every field, the flags and row status included, into a
				// new object; string fields share their references. The copy's own OriginalClass
				// is null, since this line runs only when this one is null. Later edits to this
				// object do not change the copy's fields, so it keeps the values as they were at
				// this call.
				this.OriginalClass = (WorkflowDetail)this.MemberwiseClone();
			}
		}
	}
}
