/*
 * Maps one row of the CUSTOMERSEARCHLOG table to an object that tracks its own edits. Each
 * property setter compares the new value with the stored one, records a per-column changed flag,
 * clears that column's null flag, and moves RtnRowStatus from Unchanged to Modified. Setting
 * mblnObjectInit_Flag first lets a loader fill values without any of that bookkeeping.
 * CreateMySelfCopy snapshots the current values into OriginalClass so later edits can be compared
 * against them. The string constants give the table and column names the object maps to.
 */
using System;
using System.ComponentModel;

namespace DORLAVEX.Model
{
	[Serializable]
	public class CustomerSearchLog
	{
		public const string m_TableName = "CUSTOMERSEARCHLOG";//Table name
		/// <summary>
		/// Column names appear in the same order as the lengths in m_TableAllFieldsLength, so the
		/// two strings must be edited together.
		/// </summary>
		public const string m_TableAllFields = " LogID,EmployeeID,SearchForm,SearchText,SearcDateTime,UpdatedBy,UpdatedDate "; //All columns of the table
		/// <summary>
		/// Positions line up with m_TableAllFields: LogID 50, EmployeeID 50, SearchForm 250,
		/// SearchText 250, SearcDateTime -1, UpdatedBy 50, UpdatedDate -1; -1 appears only against
		/// the date columns.
		/// </summary>
		public const string m_TableAllFieldsLength = " 50,50,250,250,-1,50,-1 ";//All columns of the table max length
		/// <summary>
		/// Upper-case column names, one for each mapped property.
		/// </summary>
		public const string m_LogID = "LOGID";
		public const string m_EmployeeID = "EMPLOYEEID";
		public const string m_SearchForm = "SEARCHFORM";
		public const string m_SearchText = "SEARCHTEXT";
		public const string m_SearcDateTime = "SEARCDATETIME";
		public const string m_UpdatedBy = "UPDATEDBY";
		public const string m_UpdatedDate = "UPDATEDDATE";

		
		/// <summary>
		/// Per-column dirty flags: a setter outside init mode ORs its result into its flag, so once
		/// a flag is true it stays true until other code resets it.
		/// </summary>
		[DefaultValue(false)]public bool mblnLogID_Changed {get; set;}
		[DefaultValue(false)]public bool mblnEmployeeID_Changed {get; set;}
		[DefaultValue(false)]public bool mblnSearchForm_Changed {get; set;}
		[DefaultValue(false)]public bool mblnSearchText_Changed {get; set;}
		[DefaultValue(false)]public bool mblnSearcDateTime_Changed {get; set;}
		[DefaultValue(false)]public bool mblnUpdatedBy_Changed {get; set;}
		[DefaultValue(false)]public bool mblnUpdatedDate_Changed {get; set;}

		/// <summary>
		/// Per-column null flags: a setter outside init mode sets its flag to false. While the flag
		/// is still set, assigning a value equal to the stored one still counts as a change.
		/// </summary>
		[DefaultValue(true)]public bool mblnLogID_isNull {get; set;}
		[DefaultValue(true)]public bool mblnEmployeeID_isNull {get; set;}
		[DefaultValue(true)]public bool mblnSearchForm_isNull {get; set;}
		[DefaultValue(true)]public bool mblnSearchText_isNull {get; set;}
		[DefaultValue(true)]public bool mblnSearcDateTime_isNull {get; set;}
		[DefaultValue(true)]public bool mblnUpdatedBy_isNull {get; set;}
		[DefaultValue(true)]public bool mblnUpdatedDate_isNull {get; set;}

		/// <summary>
		/// When true, setters store values without touching the _Changed flags, the _isNull flags
		/// or RtnRowStatus, so a row can be filled without looking edited.
		/// </summary>
		[DefaultValue(false)]public bool mblnObjectInit_Flag {get; set;}
		/// <summary>
		/// Every setter writes this one flag, even in init mode, so it reflects only the most
		/// recent assignment to any property.
		/// </summary>
		[DefaultValue(false)]public bool mblnValueChanged_Flag {get; set;}
		
		private string mstrLogID = "";
		public string LogID
		{
			get {return mstrLogID;}
			set
			{
				// A change is ignored only when the stored value is non-empty, equal to the new
				// one and not marked null. Example: with "L1" stored and the null flag false,
				// setting "L1" gives false; with "" stored, setting "" gives true, because the
				// empty default counts as no value.
				if (mstrLogID != "" && mstrLogID == value && !mblnLogID_isNull) mblnValueChanged_Flag = false;
				else				
				mblnValueChanged_Flag = true;
				mstrLogID = value; 
				if (mblnObjectInit_Flag)
				{
				}
				else
				{
					// The OR keeps an earlier change recorded even if the value is later set back
					// to what it was.
					mblnLogID_Changed = mblnLogID_Changed || mblnValueChanged_Flag;
					this.mblnLogID_isNull = false;
					// Only Unchanged moves to Modified; a New row or any other status is left as
					// it is.
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) this.RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}
		
		private string mstrEmployeeID = "";
		public string EmployeeID
		{
			get {return mstrEmployeeID;}
			set
			{
				if (mstrEmployeeID != "" && mstrEmployeeID == value && !mblnEmployeeID_isNull) mblnValueChanged_Flag = false;
				else				
				mblnValueChanged_Flag = true;
				mstrEmployeeID = value; 
				if (mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnEmployeeID_Changed = mblnEmployeeID_Changed || mblnValueChanged_Flag;
					this.mblnEmployeeID_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) this.RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}
		
		private string mstrSearchForm = "";
		public string SearchForm
		{
			get {return mstrSearchForm;}
			set
			{
				if (mstrSearchForm != "" && mstrSearchForm == value && !mblnSearchForm_isNull) mblnValueChanged_Flag = false;
				else				
				mblnValueChanged_Flag = true;
				mstrSearchForm = value; 
				if (mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnSearchForm_Changed = mblnSearchForm_Changed || mblnValueChanged_Flag;
					this.mblnSearchForm_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) this.RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}
		
		private string mstrSearchText = "";
		public string SearchText
		{
			get {return mstrSearchText;}
			set
			{
				if (mstrSearchText != "" && mstrSearchText == value && !mblnSearchText_isNull) mblnValueChanged_Flag = false;
				else				
				mblnValueChanged_Flag = true;
				mstrSearchText = value; 
				if (mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnSearchText_Changed = mblnSearchText_Changed || mblnValueChanged_Flag;
					this.mblnSearchText_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) this.RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}
		
		/// <summary>
		/// 1900-01-01 serves as the empty value for dates, the way "" does for strings.
		/// </summary>
		private DateTime mdatSearcDateTime = DateTime.Parse("1900-01-01");
		public DateTime SearcDateTime
		{
			get {return mdatSearcDateTime;}
			set
			{
				// The string rule applies here with 1900-01-01 as the empty value. Storing
				// 1900-01-01 again always counts as a change, while re-setting any other equal
				// date with the null flag cleared does not.
				if (mdatSearcDateTime != DateTime.Parse("1900-01-01") && mdatSearcDateTime == value && !mblnSearcDateTime_isNull) mblnValueChanged_Flag = false;
				else				
				mblnValueChanged_Flag = true;
				mdatSearcDateTime = value; 
				if (mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnSearcDateTime_Changed = mblnSearcDateTime_Changed || mblnValueChanged_Flag;
					this.mblnSearcDateTime_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) this.RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}
		
		private string mstrUpdatedBy = "";
		public string UpdatedBy
		{
			get {return mstrUpdatedBy;}
			set
			{
				if (mstrUpdatedBy != "" && mstrUpdatedBy == value && !mblnUpdatedBy_isNull) mblnValueChanged_Flag = false;
				else				
				mblnValueChanged_Flag = true;
				mstrUpdatedBy = value; 
				if (mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnUpdatedBy_Changed = mblnUpdatedBy_Changed || mblnValueChanged_Flag;
					this.mblnUpdatedBy_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) this.RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}
		
		private DateTime mdatUpdatedDate = DateTime.Parse("1900-01-01");
		public DateTime UpdatedDate
		{
			get {return mdatUpdatedDate;}
			set
			{
				if (mdatUpdatedDate != DateTime.Parse("1900-01-01") && mdatUpdatedDate == value && !mblnUpdatedDate_isNull) mblnValueChanged_Flag = false;
				else				
				mblnValueChanged_Flag = true;
				mdatUpdatedDate = value; 
				if (mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnUpdatedDate_Changed = mblnUpdatedDate_Changed || mblnValueChanged_Flag;
					this.mblnUpdatedDate_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) this.RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}
		/// <summary>
		/// Nothing in this class reads or writes RtnLastOperateInfo or RtnExecuteSuccess.
		/// </summary>
		[DefaultValue("")]public string RtnLastOperateInfo {get; set;}
		[DefaultValue(true)]public bool RtnExecuteSuccess {get; set;}
		/// <summary>
		/// Held as an int and compared with ObjectRowStatus members; every setter reads it to
		/// decide on the move to Modified.
		/// </summary>
		[DefaultValue(ObjectRowStatus.New)]public int RtnRowStatus {get; set;}
		public CustomerSearchLog OriginalClass {get; set;}
		/// <summary>
		/// Creates a copy of this CustomerSearchLog as OriginalClass only when none is set; the
		/// current values are copied into it.
		/// </summary>
		public void CreateMySelfCopy()
		{
			// MemberwiseClone copies every field, including all flags and RtnRowStatus. Strings
			// and DateTime values cannot change in place, so later edits to this object do not
			// show in the copy. The copy's own OriginalClass is null, because the clone is taken
			// while this object's is still null.
			if (this.OriginalClass == null) this.OriginalClass = (CustomerSearchLog)this.MemberwiseClone();
		}
	}
}
