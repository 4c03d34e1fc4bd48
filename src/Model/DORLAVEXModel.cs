/*
 * Two serializable record classes each mirror a six-column table and track edits on every column.
 * Each class holds table and column name constants, one backing field per column, and, per column,
 * a "changed" flag and an "is null" flag. Every column setter works out whether the new value
 * counts as a change, stores it, and, unless initialization mode is on, sets the column's changed
 * flag, clears its null flag and moves RtnRowStatus from Unchanged to Modified. CreateMySelfCopy
 * keeps a shallow snapshot in OriginalClass so that current values can later be compared with the
 * snapshot.
 */
using System;
using System.Xml.Serialization;

namespace DORLAVEX.Model
{
	/// <summary>
	/// Record for the SYSSETUPMASTER table, with two string columns plus audit columns: creator,
	/// creation date, updater and update date.
	/// </summary>
	[Serializable]
	public class SysSetupMaster
	{
		/// <summary>
		/// The constructor is empty, so defaults come from the field initializers at the end of the
		/// class: "" for strings, 1900-01-01 for dates, false for every flag and 0 for
		/// RtnRowStatus.
		/// </summary>
		public SysSetupMaster()
		{}
		#region Model
		public const string m_TableName = "SYSSETUPMASTER";
		/// <summary>
		/// The six names are in the same order as the six entries of m_TableAllFieldsLength, so a
		/// column's entry is found by its position in both lists.
		/// </summary>
		public const string m_TableAllFields = " SetupID,SetupValue,CreateBy,CreateDate,UpdatedBy,UpdatedDate ";
		/// <summary>
		/// Entries line up with m_TableAllFields; -1 appears on the two DateTime columns,
		/// CreateDate and UpdatedDate.
		/// </summary>
		public const string m_TableAllFieldsLength = " 150,150,50,-1,50,-1 ";
		/// <summary>
		/// Upper-case column names, one per property, kept separately from the mixed-case names in
		/// m_TableAllFields.
		/// </summary>
		public const string m_SetupID = "SETUPID";
		public const string m_SetupValue = "SETUPVALUE";
		public const string m_CreateBy = "CREATEBY";
		public const string m_CreateDate = "CREATEDATE";
		public const string m_UpdatedBy = "UPDATEDBY";
		public const string m_UpdatedDate = "UPDATEDDATE";
		/// <summary>
		/// Changed flags are sticky: setters only OR the new result into them, so once true they
		/// stay true until the matching mbln..._Changed property is set to false.
		/// </summary>
		private bool m_SetupIDField_Changed;
		private bool m_SetupValueField_Changed;
		private bool m_CreateByField_Changed;
		private bool m_CreateDateField_Changed;
		private bool m_UpdatedByField_Changed;
		private bool m_UpdatedDateField_Changed;
		/// <summary>
		/// These start false even though their public properties carry DefaultValue(true); that
		/// attribute only affects designers and XmlSerializer, not the field's initial value.
		/// </summary>
		private bool m_SetupIDField_IsNULL;
		private bool m_SetupValueField_IsNULL;
		private bool m_CreateByField_IsNULL;
		private bool m_CreateDateField_IsNULL;
		private bool m_UpdatedByField_IsNULL;
		private bool m_UpdatedDateField_IsNULL;
		/// <summary>
		/// While true, setters still store values and compute m_Value_Changed_Flag, but they leave
		/// the changed flags, null flags and RtnRowStatus untouched.
		/// </summary>
		private bool m_Object_Initialization;
		/// <summary>
		/// One flag shared by all setters; it holds the outcome of whichever column setter ran
		/// last, not a per-column result.
		/// </summary>
		private bool m_Value_Changed_Flag;
		public string SetupID { 
			get {return mstrSetupID;}	
			set { 
				// A write counts as unchanged only when the stored value is non-empty, equals the
				// new value and is not marked null. For example, stored "A" set to "A" gives
				// false, but stored "" set to "" gives true, as does "A" set to "A" while
				// mblnSetupID_isNull is true.
				if (mstrSetupID != "" && mstrSetupID == value && !mblnSetupID_isNull) 
					{ m_Value_Changed_Flag = false; } else { m_Value_Changed_Flag = true; }
				mstrSetupID = value; 
				// The empty branch is initialization mode. Outside it, the column is marked not
				// null even when the write was judged unchanged.
				if (m_Object_Initialization) {} else 
				{m_SetupIDField_Changed = m_SetupIDField_Changed || m_Value_Changed_Flag; m_SetupIDField_IsNULL = false;
					// Only Unchanged becomes Modified; New or any other status is kept, so a
					// record that has not yet been stored keeps its status however many edits it
					// gets.
					if (RtnRowStatus == ObjectRowStatus.Unchanged && m_Value_Changed_Flag)
					{ RtnRowStatus = ObjectRowStatus.Modified; }}
			}
		}
		/// <summary>
		/// XmlSerializer omits this element when the value equals the DefaultValue, so false flags
		/// are not written out.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnSetupID_Changed
		{
			get{ return m_SetupIDField_Changed;}
			set{ m_SetupIDField_Changed=value;}
		}
		/// <summary>
		/// Clearing this to false is what lets a repeated identical write count as "no change";
		/// setting it true makes the next write count as a change even if the value is the same.
		/// </summary>
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnSetupID_isNull
		{
			get{ return m_SetupIDField_IsNULL;}
			set{ m_SetupIDField_IsNULL=value;}
		}
		/// <summary>
		/// Same change rules as SetupID: an empty stored value or a set null flag always makes the
		/// write count as a change.
		/// </summary>
		public string SetupValue { 
			get {return mstrSetupValue;}	
			set { 
				if (mstrSetupValue != "" && mstrSetupValue == value && !mblnSetupValue_isNull) 
					{ m_Value_Changed_Flag = false; } else { m_Value_Changed_Flag = true; }
				mstrSetupValue = value; 
				if (m_Object_Initialization) {} else 
				{m_SetupValueField_Changed = m_SetupValueField_Changed || m_Value_Changed_Flag; m_SetupValueField_IsNULL = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && m_Value_Changed_Flag)
					{ RtnRowStatus = ObjectRowStatus.Modified; }}
			}
		}
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnSetupValue_Changed
		{
			get{ return m_SetupValueField_Changed;}
			set{ m_SetupValueField_Changed=value;}
		}
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnSetupValue_isNull
		{
			get{ return m_SetupValueField_IsNULL;}
			set{ m_SetupValueField_IsNULL=value;}
		}
		public string CreateBy { 
			get {return mstrCreateBy;}	
			set { 
				if (mstrCreateBy != "" && mstrCreateBy == value && !mblnCreateBy_isNull) 
					{ m_Value_Changed_Flag = false; } else { m_Value_Changed_Flag = true; }
				mstrCreateBy = value; 
				if (m_Object_Initialization) {} else 
				{m_CreateByField_Changed = m_CreateByField_Changed || m_Value_Changed_Flag; m_CreateByField_IsNULL = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && m_Value_Changed_Flag)
					{ RtnRowStatus = ObjectRowStatus.Modified; }}
			}
		}
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnCreateBy_Changed
		{
			get{ return m_CreateByField_Changed;}
			set{ m_CreateByField_Changed=value;}
		}
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnCreateBy_isNull
		{
			get{ return m_CreateByField_IsNULL;}
			set{ m_CreateByField_IsNULL=value;}
		}
		/// <summary>
		/// 1900-01-01 plays the part that "" plays for the string columns: a stored value equal to
		/// it always makes the next write count as a change.
		/// </summary>
		public DateTime CreateDate { 
			get {return mdatCreateDate;}	
			set { 
				// For example, with 2020-05-01 stored and the null flag cleared, writing
				// 2020-05-01 again leaves the flag false; writing anything while 1900-01-01 is
				// stored sets it true.
				if (mdatCreateDate != new DateTime(1900,1,1) && mdatCreateDate == value && !mblnCreateDate_isNull) 
					{ m_Value_Changed_Flag = false; } else { m_Value_Changed_Flag = true; }
				mdatCreateDate = value; 
				if (m_Object_Initialization) {} else 
				{m_CreateDateField_Changed = m_CreateDateField_Changed || m_Value_Changed_Flag; m_CreateDateField_IsNULL = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && m_Value_Changed_Flag)
					{ RtnRowStatus = ObjectRowStatus.Modified; }}
			}
		}
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnCreateDate_Changed
		{
			get{ return m_CreateDateField_Changed;}
			set{ m_CreateDateField_Changed=value;}
		}
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnCreateDate_isNull
		{
			get{ return m_CreateDateField_IsNULL;}
			set{ m_CreateDateField_IsNULL=value;}
		}
		/// <summary>
		/// UpdatedBy follows the string pattern, so writing "" over "" still counts as a change and
		/// can move the row to Modified.
		/// </summary>
		public string UpdatedBy { 
			get {return mstrUpdatedBy;}	
			set { 
				if (mstrUpdatedBy != "" && mstrUpdatedBy == value && !mblnUpdatedBy_isNull) 
					{ m_Value_Changed_Flag = false; } else { m_Value_Changed_Flag = true; }
				mstrUpdatedBy = value; 
				if (m_Object_Initialization) {} else 
				{m_UpdatedByField_Changed = m_UpdatedByField_Changed || m_Value_Changed_Flag; m_UpdatedByField_IsNULL = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && m_Value_Changed_Flag)
					{ RtnRowStatus = ObjectRowStatus.Modified; }}
			}
		}
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnUpdatedBy_Changed
		{
			get{ return m_UpdatedByField_Changed;}
			set{ m_UpdatedByField_Changed=value;}
		}
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnUpdatedBy_isNull
		{
			get{ return m_UpdatedByField_IsNULL;}
			set{ m_UpdatedByField_IsNULL=value;}
		}
		/// <summary>
		/// Audit date handled like CreateDate; the 1900-01-01 default always makes the first real
		/// write count as a change.
		/// </summary>
		public DateTime UpdatedDate { 
			get {return mdatUpdatedDate;}	
			set { 
				if (mdatUpdatedDate != new DateTime(1900,1,1) && mdatUpdatedDate == value && !mblnUpdatedDate_isNull) 
					{ m_Value_Changed_Flag = false; } else { m_Value_Changed_Flag = true; }
				mdatUpdatedDate = value; 
				if (m_Object_Initialization) {} else 
				{m_UpdatedDateField_Changed = m_UpdatedDateField_Changed || m_Value_Changed_Flag; m_UpdatedDateField_IsNULL = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && m_Value_Changed_Flag)
					{ RtnRowStatus = ObjectRowStatus.Modified; }}
			}
		}
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnUpdatedDate_Changed
		{
			get{ return m_UpdatedDateField_Changed;}
			set{ m_UpdatedDateField_Changed=value;}
		}
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnUpdatedDate_isNull
		{
			get{ return m_UpdatedDateField_IsNULL;}
			set{ m_UpdatedDateField_IsNULL=value;}
		}
		/// <summary>
		/// Setting this true, assigning columns, then setting it false fills the record without
		/// marking any column changed or altering RtnRowStatus.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnObjectInit_Flag
		{
			get{ return m_Object_Initialization;}
			set	{ m_Object_Initialization = value; }
		}
		/// <summary>
		/// Reads the shared last-setter result; writing it affects only the next setter's
		/// computation if no setter runs in between, since every setter overwrites it first.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnValueChanged_Flag
		{
			get{ return m_Value_Changed_Flag;}
			set{ m_Value_Changed_Flag=value;}
		}
		#endregion Model
		/// <summary>
		/// Operation status text and success flag have no logic in the shown code; their
		/// DefaultValue attributes only influence XmlSerializer output.
		/// </summary>
		[System.ComponentModel.DefaultValue("")]
		public string RtnLastOperateInfo { get; set; }

		[System.ComponentModel.DefaultValue(true)]
		public bool RtnExecuteSuccess { get; set; }

		/// <summary>
		/// Kept as an int compared against ObjectRowStatus members; the field starts at 0 whatever
		/// the DefaultValue attribute says.
		/// </summary>
		[System.ComponentModel.DefaultValue(ObjectRowStatus.New)]
		public int RtnRowStatus { get; set; }
		/// <summary>
		/// Snapshot of an earlier state; setters never update it, so it keeps the values from the
		/// moment CreateMySelfCopy ran.
		/// </summary>
		public SysSetupMaster OriginalClass { get; set; }
		/// <summary>
		/// Creates OriginalClass only when it is null, and the new instance is a copy of this
		/// record's current values. An existing OriginalClass is kept
		/// as is.
		/// </summary>
		public void CreateMySelfCopy()
		{
			if (this.OriginalClass == null)
			{
				// MemberwiseClone copies every field, including flags and RtnRowStatus. Strings
				// are immutable and DateTime is a value type, so later writes here do not alter
				// the snapshot. The snapshot's own OriginalClass is null, because the clone is
				// made only while this record's OriginalClass is null.
				this.OriginalClass = (Model.SysSetupMaster)this.MemberwiseClone();
			}
		}

		/// <summary>
		/// Backing fields sit below the properties; their initial values are the sentinels that the
		/// setters' comparisons test against.
		/// </summary>
		string mstrSetupID = "";
		string mstrSetupValue = "";
		string mstrCreateBy = "";
		DateTime mdatCreateDate = new DateTime(1900,1,1);
		string mstrUpdatedBy = "";
		DateTime mdatUpdatedDate = new DateTime(1900,1,1);
	}

	/// <summary>
	/// Same change-tracking record as SysSetupMaster, for the PROJECTEMPLOYEEGROUPMASTER table with
	/// an ID and a name column plus the same four audit columns.
	/// </summary>
	[Serializable]
	public class ProjectEmployeeGroupMaster
	{
		public ProjectEmployeeGroupMaster()
		{}
		#region Model
		public const string m_TableName = "PROJECTEMPLOYEEGROUPMASTER";
		public const string m_TableAllFields = " ProjectEmployeeGroupID,ProjectEmployeeGroupName,CreateBy,CreateDate,UpdatedBy,UpdatedDate ";
		/// <summary>
		/// Positional with m_TableAllFields: 50 for the ID, 100 for the name, then the audit
		/// columns as in SysSetupMaster.
		/// </summary>
		public const string m_TableAllFieldsLength = " 50,100,50,-1,50,-1 ";
		public const string m_ProjectEmployeeGroupID = "PROJECTEMPLOYEEGROUPID";
		public const string m_ProjectEmployeeGroupName = "PROJECTEMPLOYEEGROUPNAME";
		public const string m_CreateBy = "CREATEBY";
		public const string m_CreateDate = "CREATEDATE";
		public const string m_UpdatedBy = "UPDATEDBY";
		public const string m_UpdatedDate = "UPDATEDDATE";
		private bool m_ProjectEmployeeGroupIDField_Changed;
		private bool m_ProjectEmployeeGroupNameField_Changed;
		private bool m_CreateByField_Changed;
		private bool m_CreateDateField_Changed;
		private bool m_UpdatedByField_Changed;
		private bool m_UpdatedDateField_Changed;
		private bool m_ProjectEmployeeGroupIDField_IsNULL;
		private bool m_ProjectEmployeeGroupNameField_IsNULL;
		private bool m_CreateByField_IsNULL;
		private bool m_CreateDateField_IsNULL;
		private bool m_UpdatedByField_IsNULL;
		private bool m_UpdatedDateField_IsNULL;
		/// <summary>
		/// Shared by all six setters of this class; instances of SysSetupMaster keep their own
		/// separate flag.
		/// </summary>
		private bool m_Object_Initialization;
		private bool m_Value_Changed_Flag;
		public string ProjectEmployeeGroupID { 
			get {return mstrProjectEmployeeGroupID;}	
			set { 
				// Unchanged only when a non-empty, non-null stored ID equals the new ID; for
				// example, "G1" set to "G1" with the null flag cleared leaves the changed flag as
				// it was.
				if (mstrProjectEmployeeGroupID != "" && mstrProjectEmployeeGroupID == value && !mblnProjectEmployeeGroupID_isNull) 
					{ m_Value_Changed_Flag = false; } else { m_Value_Changed_Flag = true; }
				mstrProjectEmployeeGroupID = value; 
				if (m_Object_Initialization) {} else 
				{m_ProjectEmployeeGroupIDField_Changed = m_ProjectEmployeeGroupIDField_Changed || m_Value_Changed_Flag; m_ProjectEmployeeGroupIDField_IsNULL = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && m_Value_Changed_Flag)
					{ RtnRowStatus = ObjectRowStatus.Modified; }}
			}
		}
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnProjectEmployeeGroupID_Changed
		{
			get{ return m_ProjectEmployeeGroupIDField_Changed;}
			set{ m_ProjectEmployeeGroupIDField_Changed=value;}
		}
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnProjectEmployeeGroupID_isNull
		{
			get{ return m_ProjectEmployeeGroupIDField_IsNULL;}
			set{ m_ProjectEmployeeGroupIDField_IsNULL=value;}
		}
		public string ProjectEmployeeGroupName { 
			get {return mstrProjectEmployeeGroupName;}	
			set { 
				// Same test for the name column; writing "" over the initial "" still counts as a
				// change.
				if (mstrProjectEmployeeGroupName != "" && mstrProjectEmployeeGroupName == value && !mblnProjectEmployeeGroupName_isNull) 
					{ m_Value_Changed_Flag = false; } else { m_Value_Changed_Flag = true; }
				mstrProjectEmployeeGroupName = value; 
				if (m_Object_Initialization) {} else 
				{m_ProjectEmployeeGroupNameField_Changed = m_ProjectEmployeeGroupNameField_Changed || m_Value_Changed_Flag; m_ProjectEmployeeGroupNameField_IsNULL = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && m_Value_Changed_Flag)
					{ RtnRowStatus = ObjectRowStatus.Modified; }}
			}
		}
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnProjectEmployeeGroupName_Changed
		{
			get{ return m_ProjectEmployeeGroupNameField_Changed;}
			set{ m_ProjectEmployeeGroupNameField_Changed=value;}
		}
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnProjectEmployeeGroupName_isNull
		{
			get{ return m_ProjectEmployeeGroupNameField_IsNULL;}
			set{ m_ProjectEmployeeGroupNameField_IsNULL=value;}
		}
		/// <summary>
		/// Audit columns from here on repeat SysSetupMaster's rules exactly, including the
		/// 1900-01-01 sentinel for dates.
		/// </summary>
		public string CreateBy { 
			get {return mstrCreateBy;}	
			set { 
				if (mstrCreateBy != "" && mstrCreateBy == value && !mblnCreateBy_isNull) 
					{ m_Value_Changed_Flag = false; } else { m_Value_Changed_Flag = true; }
				mstrCreateBy = value; 
				if (m_Object_Initialization) {} else 
				{m_CreateByField_Changed = m_CreateByField_Changed || m_Value_Changed_Flag; m_CreateByField_IsNULL = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && m_Value_Changed_Flag)
					{ RtnRowStatus = ObjectRowStatus.Modified; }}
			}
		}
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnCreateBy_Changed
		{
			get{ return m_CreateByField_Changed;}
			set{ m_CreateByField_Changed=value;}
		}
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnCreateBy_isNull
		{
			get{ return m_CreateByField_IsNULL;}
			set{ m_CreateByField_IsNULL=value;}
		}
		public DateTime CreateDate { 
			get {return mdatCreateDate;}	
			set { 
				// Example: the first write of any date over the 1900-01-01 default counts as a
				// change and, outside initialization mode, turns Unchanged into Modified.
				if (mdatCreateDate != new DateTime(1900,1,1) && mdatCreateDate == value && !mblnCreateDate_isNull) 
					{ m_Value_Changed_Flag = false; } else { m_Value_Changed_Flag = true; }
				mdatCreateDate = value; 
				if (m_Object_Initialization) {} else 
				{m_CreateDateField_Changed = m_CreateDateField_Changed || m_Value_Changed_Flag; m_CreateDateField_IsNULL = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && m_Value_Changed_Flag)
					{ RtnRowStatus = ObjectRowStatus.Modified; }}
			}
		}
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnCreateDate_Changed
		{
			get{ return m_CreateDateField_Changed;}
			set{ m_CreateDateField_Changed=value;}
		}
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnCreateDate_isNull
		{
			get{ return m_CreateDateField_IsNULL;}
			set{ m_CreateDateField_IsNULL=value;}
		}
		public string UpdatedBy { 
			get {return mstrUpdatedBy;}	
			set { 
				if (mstrUpdatedBy != "" && mstrUpdatedBy == value && !mblnUpdatedBy_isNull) 
					{ m_Value_Changed_Flag = false; } else { m_Value_Changed_Flag = true; }
				mstrUpdatedBy = value; 
				if (m_Object_Initialization) {} else 
				{m_UpdatedByField_Changed = m_UpdatedByField_Changed || m_Value_Changed_Flag; m_UpdatedByField_IsNULL = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && m_Value_Changed_Flag)
					{ RtnRowStatus = ObjectRowStatus.Modified; }}
			}
		}
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnUpdatedBy_Changed
		{
			get{ return m_UpdatedByField_Changed;}
			set{ m_UpdatedByField_Changed=value;}
		}
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnUpdatedBy_isNull
		{
			get{ return m_UpdatedByField_IsNULL;}
			set{ m_UpdatedByField_IsNULL=value;}
		}
		public DateTime UpdatedDate { 
			get {return mdatUpdatedDate;}	
			set { 
				if (mdatUpdatedDate != new DateTime(1900,1,1) && mdatUpdatedDate == value && !mblnUpdatedDate_isNull) 
					{ m_Value_Changed_Flag = false; } else { m_Value_Changed_Flag = true; }
				mdatUpdatedDate = value; 
				if (m_Object_Initialization) {} else 
				{m_UpdatedDateField_Changed = m_UpdatedDateField_Changed || m_Value_Changed_Flag; m_UpdatedDateField_IsNULL = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && m_Value_Changed_Flag)
					{ RtnRowStatus = ObjectRowStatus.Modified; }}
			}
		}
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnUpdatedDate_Changed
		{
			get{ return m_UpdatedDateField_Changed;}
			set{ m_UpdatedDateField_Changed=value;}
		}
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnUpdatedDate_isNull
		{
			get{ return m_UpdatedDateField_IsNULL;}
			set{ m_UpdatedDateField_IsNULL=value;}
		}
		/// <summary>
		/// Turn on before bulk assignment to avoid marking columns changed; every flag and the row
		/// status stay as they were until it is turned off.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnObjectInit_Flag
		{
			get{ return m_Object_Initialization;}
			set	{ m_Object_Initialization = value; }
		}
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnValueChanged_Flag
		{
			get{ return m_Value_Changed_Flag;}
			set{ m_Value_Changed_Flag=value;}
		}
		#endregion Model
		[System.ComponentModel.DefaultValue("")]
		public string RtnLastOperateInfo { get; set; }

		[System.ComponentModel.DefaultValue(true)]
		public bool RtnExecuteSuccess { get; set; }

		/// <summary>
		/// Setters only read this to move Unchanged to Modified; any other transition has to be
		/// made by assigning the property directly.
		/// </summary>
		[System.ComponentModel.DefaultValue(ObjectRowStatus.New)]
		public int RtnRowStatus { get; set; }
		/// <summary>
		/// Snapshot set by CreateMySelfCopy; assigning null here lets the next CreateMySelfCopy
		/// call take a fresh snapshot.
		/// </summary>
		public ProjectEmployeeGroupMaster OriginalClass { get; set; }
		/// <summary>
		/// Creates OriginalClass as a copy only when none exists. Current values are
		/// copied.
		/// </summary>
		public void CreateMySelfCopy()
		{
			if (this.OriginalClass == null)
			{
				// Shallow copy of all fields, including change and null flags, so the snapshot
				// also records which columns were already marked changed at that moment.
				this.OriginalClass = (Model.ProjectEmployeeGroupMaster)this.MemberwiseClone();
			}
		}

		/// <summary>
		/// Initial sentinels; a column counts as changed on its first real write because of these
		/// values.
		/// </summary>
		string mstrProjectEmployeeGroupID = "";
		string mstrProjectEmployeeGroupName = "";
		string mstrCreateBy = "";
		DateTime mdatCreateDate = new DateTime(1900,1,1);
		string mstrUpdatedBy = "";
		DateTime mdatUpdatedDate = new DateTime(1900,1,1);
	}

}
