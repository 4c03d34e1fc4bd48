/*
 * Holds one WORKPROCESSDETAIL row in memory and records, per column, whether it was written and
 * whether it is still null. Each property setter compares the incoming value with the stored one
 * and saves the new value. Unless the object-init flag is on, the setter then ORs the result into
 * that column's Changed flag, clears its isNull flag and moves RtnRowStatus from Unchanged to
 * Modified. The constant block gives the table name, an ordered column list with a parallel length
 * list, and one uppercase name constant per column. CreateMySelfCopy keeps a one-time shallow
 * snapshot of the object in OriginalClass.
 */
using System;
using System.Security.Permissions;

namespace DORLAVEX.Model
{
	/// <summary>
	/// Marked serializable, so every field here travels with the object when serialized, including
	/// the change flags and the OriginalClass snapshot.
	/// </summary>
	[Serializable()]
	public class WorkProcessDetail
	{

		#region "[DF] Database Field Name Constants"
		public const string m_TableName = "WORKPROCESSDETAIL";
		/// <summary>
		/// Comma-separated column list with a leading and a trailing space. Its 17 names run in the
		/// same order as the entries of m_TableAllFieldsLength, so a column added or moved here
		/// must be matched there.
		/// </summary>
		public const string m_TableAllFields = " WorkProcessID,SeqGuid,SortIndex,DepartmentID,WorkDetailName,ManagerFlag,AllowWaitFlag,EmployeeID,WorkProcessContent,WorkProcessContentFile,ProcessTimes,ProcessMinute,ProcessFlag,ProcessDateTime,FileNames,UpdatedBy,UpdatedDate ";
		/// <summary>
		/// Entries pair by position with m_TableAllFields: WorkProcessContent, ninth in both lists,
		/// pairs with 4000, and FileNames, fifteenth, pairs with 500. Every int, bool and DateTime
		/// column has -1, and WorkProcessContentFile has 2147483647, which is int.MaxValue.
		/// </summary>
		public const string m_TableAllFieldsLength = " 50,50,-1,50,50,-1,-1,50,4000,2147483647,-1,-1,-1,-1,500,50,-1 " ;
		/// <summary>
		/// Each constant is its property's name in upper case, one for each entry of
		/// m_TableAllFields.
		/// </summary>
		public const string m_WorkProcessID = "WORKPROCESSID";
		public const string m_SeqGuid = "SEQGUID";
		public const string m_SortIndex = "SORTINDEX";
		public const string m_DepartmentID = "DEPARTMENTID";
		public const string m_WorkDetailName = "WORKDETAILNAME";
		public const string m_ManagerFlag = "MANAGERFLAG";
		public const string m_AllowWaitFlag = "ALLOWWAITFLAG";
		public const string m_EmployeeID = "EMPLOYEEID";
		public const string m_WorkProcessContent = "WORKPROCESSCONTENT";
		public const string m_WorkProcessContentFile = "WORKPROCESSCONTENTFILE";
		public const string m_ProcessTimes = "PROCESSTIMES";
		public const string m_ProcessMinute = "PROCESSMINUTE";
		public const string m_ProcessFlag = "PROCESSFLAG";
		public const string m_ProcessDateTime = "PROCESSDATETIME";
		public const string m_FileNames = "FILENAMES";
		public const string m_UpdatedBy = "UPDATEDBY";
		public const string m_UpdatedDate = "UPDATEDDATE";
		#endregion 

		#region "[F1] Database Field Variables"
        /// <summary>
        /// Backing fields start at per-type sentinels: an empty string, 0, false, an empty array or
        /// a fixed DateTime. Whenever a string, int, bool or DateTime field holds its sentinel, the
        /// setter never judges the next write equal, so that write counts as a change even if it
        /// writes the sentinel again.
        /// </summary>
        private string mstrWorkProcessID = "";
        private string mstrSeqGuid = "";
        private int mintSortIndex = 0;
        private string mstrDepartmentID = "";
        private string mstrWorkDetailName = "";
        private bool mblnManagerFlag = false;
        private bool mblnAllowWaitFlag = false;
        private string mstrEmployeeID = "";
        private string mstrWorkProcessContent = "";
        /// <summary>
        /// A fresh empty array rather than null, so the getter doesn't return null until a caller
        /// assigns null.
        /// </summary>
        private byte[] mbytWorkProcessContentFile = new byte[0];
        private int mintProcessTimes = 0;
        private int mintProcessMinute = 0;
        private int mintProcessFlag = 0;
        private DateTime mdatProcessDateTime = new DateTime(1900, 1, 1);
        private string mstrFileNames = "";
        private string mstrUpdatedBy = "";
        private DateTime mdatUpdatedDate = new DateTime(1900, 1, 1);
		#endregion

		#region "[F2] Change Flag"
		/// <summary>
		/// Per-column Changed flags. The setters only OR into them, so lowering one takes an
		/// explicit write through its mbln..._Changed property.
		/// </summary>
		private bool workProcessIDChanged = false;
		private bool seqGuidChanged = false;
		private bool sortIndexChanged = false;
		private bool departmentIDChanged = false;
		private bool workDetailNameChanged = false;
		private bool managerFlagChanged = false;
		private bool allowWaitFlagChanged = false;
		private bool employeeIDChanged = false;
		private bool workProcessContentChanged = false;
		private bool workProcessContentFileChanged = false;
		private bool processTimesChanged = false;
		private bool processMinuteChanged = false;
		private bool processFlagChanged = false;
		private bool processDateTimeChanged = false;
		private bool fileNamesChanged = false;
		private bool updatedByChanged = false;
		private bool updatedDateChanged = false;
		#endregion

		#region "[F3] Is Null Property"
		/// <summary>
		/// These fields have no initializer, so they start false; the DefaultValue(true) attributes
		/// on their properties don't assign them. A tracked write clears the column's flag, and
		/// only its public wrapper can set one to true.
		/// </summary>
		private bool workProcessIDIsNull;
		private bool seqGuidIsNull;
		private bool sortIndexIsNull;
		private bool departmentIDIsNull;
		private bool workDetailNameIsNull;
		private bool managerFlagIsNull;
		private bool allowWaitFlagIsNull;
		private bool employeeIDIsNull;
		private bool workProcessContentIsNull;
		private bool workProcessContentFileIsNull;
		private bool processTimesIsNull;
		private bool processMinuteIsNull;
		private bool processFlagIsNull;
		private bool processDateTimeIsNull;
		private bool fileNamesIsNull;
		private bool updatedByIsNull;
		private bool updatedDateIsNull;
		#endregion

		#region "[F4] Object System Property"
		/// <summary>
		/// While true, every setter stores its value and updates mblnValueChanged_Flag but leaves
		/// the Changed and isNull flags and RtnRowStatus alone, so values assigned under it aren't
		/// reported as edits.
		/// </summary>
		private bool objectInitFlag = false;
		/// <summary>
		/// Shared by all 17 setters and overwritten by each of them, so after a write it describes
		/// only the property written last.
		/// </summary>
		private bool valueChangedFlag = false; // back up when value change or not
		/// <summary>
		/// Neither this field nor mblnExecuteSuccess has an initializer, so they start as null and
		/// false whatever their DefaultValue attributes say; only RtnLastOperateInfo and
		/// RtnExecuteSuccess write them.
		/// </summary>
		private string mstrLastOperateInfo;
		private bool mblnExecuteSuccess;
		/// <summary>
		/// Starts at 0. A tracked write that changes a value replaces ObjectRowStatus.Unchanged
		/// with ObjectRowStatus.Modified; no other transition happens inside this class.
		/// </summary>
		private int mintRowStatus;
		#region "[F41] Copy Class"
		/// <summary>
		/// Set through OriginalClass or CreateMySelfCopy, which fills it with a copy of this
		/// object's values.
		/// </summary>
		private WorkProcessDetail originalClass = null;
		#endregion
		#endregion
		#region "[F5] Initial Create Flag"

		/// <summary>
		/// Each wrapper reads and writes its Changed field directly, with no effect on the stored
		/// value or on RtnRowStatus.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnWorkProcessID_Changed
		{
			get {return workProcessIDChanged; }
			set {workProcessIDChanged = value; }
		}

		[System.ComponentModel.DefaultValue(false)]
		public bool mblnSeqGuid_Changed
		{
			get {return seqGuidChanged; }
			set {seqGuidChanged = value; }
		}

		[System.ComponentModel.DefaultValue(false)]
		public bool mblnSortIndex_Changed
		{
			get {return sortIndexChanged; }
			set {sortIndexChanged = value; }
		}

		[System.ComponentModel.DefaultValue(false)]
		public bool mblnDepartmentID_Changed
		{
			get {return departmentIDChanged; }
			set {departmentIDChanged = value; }
		}

		[System.ComponentModel.DefaultValue(false)]
		public bool mblnWorkDetailName_Changed
		{
			get {return workDetailNameChanged; }
			set {workDetailNameChanged = value; }
		}

		[System.ComponentModel.DefaultValue(false)]
		public bool mblnManagerFlag_Changed
		{
			get {return managerFlagChanged; }
			set {managerFlagChanged = value; }
		}

		[System.ComponentModel.DefaultValue(false)]
		public bool mblnAllowWaitFlag_Changed
		{
			get {return allowWaitFlagChanged; }
			set {allowWaitFlagChanged = value; }
		}

		[System.ComponentModel.DefaultValue(false)]
		public bool mblnEmployeeID_Changed
		{
			get {return employeeIDChanged; }
			set {employeeIDChanged = value; }
		}

		[System.ComponentModel.DefaultValue(false)]
		public bool mblnWorkProcessContent_Changed
		{
			get {return workProcessContentChanged; }
			set {workProcessContentChanged = value; }
		}

		[System.ComponentModel.DefaultValue(false)]
		public bool mblnWorkProcessContentFile_Changed
		{
			get {return workProcessContentFileChanged; }
			set {workProcessContentFileChanged = value; }
		}

		[System.ComponentModel.DefaultValue(false)]
		public bool mblnProcessTimes_Changed
		{
			get {return processTimesChanged; }
			set {processTimesChanged = value; }
		}

		[System.ComponentModel.DefaultValue(false)]
		public bool mblnProcessMinute_Changed
		{
			get {return processMinuteChanged; }
			set {processMinuteChanged = value; }
		}

		[System.ComponentModel.DefaultValue(false)]
		public bool mblnProcessFlag_Changed
		{
			get {return processFlagChanged; }
			set {processFlagChanged = value; }
		}

		[System.ComponentModel.DefaultValue(false)]
		public bool mblnProcessDateTime_Changed
		{
			get {return processDateTimeChanged; }
			set {processDateTimeChanged = value; }
		}

		[System.ComponentModel.DefaultValue(false)]
		public bool mblnFileNames_Changed
		{
			get {return fileNamesChanged; }
			set {fileNamesChanged = value; }
		}

		[System.ComponentModel.DefaultValue(false)]
		public bool mblnUpdatedBy_Changed
		{
			get {return updatedByChanged; }
			set {updatedByChanged = value; }
		}

		[System.ComponentModel.DefaultValue(false)]
		public bool mblnUpdatedDate_Changed
		{
			get {return updatedDateChanged; }
			set {updatedDateChanged = value; }
		}

		#endregion

		#region "[F6] Initial Is Null Flag"
		/// <summary>
		/// Writing through these wrappers changes only the flag. Setting one to true makes the next
		/// write of that column count as changed even when the value is equal, because the setter's
		/// equality test needs isNull to be false.
		/// </summary>
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnWorkProcessID_isNull
		{
			get {return workProcessIDIsNull; }
			set {workProcessIDIsNull = value; }
		}
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnSeqGuid_isNull
		{
			get {return seqGuidIsNull; }
			set {seqGuidIsNull = value; }
		}
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnSortIndex_isNull
		{
			get {return sortIndexIsNull; }
			set {sortIndexIsNull = value; }
		}
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnDepartmentID_isNull
		{
			get {return departmentIDIsNull; }
			set {departmentIDIsNull = value; }
		}
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnWorkDetailName_isNull
		{
			get {return workDetailNameIsNull; }
			set {workDetailNameIsNull = value; }
		}
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnManagerFlag_isNull
		{
			get {return managerFlagIsNull; }
			set {managerFlagIsNull = value; }
		}
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnAllowWaitFlag_isNull
		{
			get {return allowWaitFlagIsNull; }
			set {allowWaitFlagIsNull = value; }
		}
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnEmployeeID_isNull
		{
			get {return employeeIDIsNull; }
			set {employeeIDIsNull = value; }
		}
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnWorkProcessContent_isNull
		{
			get {return workProcessContentIsNull; }
			set {workProcessContentIsNull = value; }
		}
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnWorkProcessContentFile_isNull
		{
			get {return workProcessContentFileIsNull; }
			set {workProcessContentFileIsNull = value; }
		}
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnProcessTimes_isNull
		{
			get {return processTimesIsNull; }
			set {processTimesIsNull = value; }
		}
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnProcessMinute_isNull
		{
			get {return processMinuteIsNull; }
			set {processMinuteIsNull = value; }
		}
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnProcessFlag_isNull
		{
			get {return processFlagIsNull; }
			set {processFlagIsNull = value; }
		}
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnProcessDateTime_isNull
		{
			get {return processDateTimeIsNull; }
			set {processDateTimeIsNull = value; }
		}
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnFileNames_isNull
		{
			get {return fileNamesIsNull; }
			set {fileNamesIsNull = value; }
		}
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnUpdatedBy_isNull
		{
			get {return updatedByIsNull; }
			set {updatedByIsNull = value; }
		}
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnUpdatedDate_isNull
		{
			get {return updatedDateIsNull; }
			set {updatedDateIsNull = value; }
		}
		#endregion

		#region "[F7] Object System F/P"
        /// <summary>
        /// Each setter reads this at write time, so tracking resumes on the first write after it is
        /// set back to false.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
		public bool mblnObjectInit_Flag
		{
			get {return objectInitFlag; }
			set {objectInitFlag = value; }
		}

        [System.ComponentModel.DefaultValue(false)]
		public bool mblnValueChanged_Flag
		{
			get {return valueChangedFlag; }
			set {valueChangedFlag = value; }
		}

        [System.ComponentModel.DefaultValue("")]
		public string RtnLastOperateInfo
		{
			get {return mstrLastOperateInfo; }
			set {mstrLastOperateInfo = value; }
		}

        [System.ComponentModel.DefaultValue(true)]
		public bool RtnExecuteSuccess
		{
			get {return mblnExecuteSuccess; }
			set {mblnExecuteSuccess = value; }
		}

        [System.ComponentModel.DefaultValue(ObjectRowStatus.New)]
		public int RtnRowStatus
		{
			get {return mintRowStatus; }
			set {mintRowStatus = value; }
		}
		#region "[F71] Object Clone Class"
		/// <summary>
		/// Assigning here replaces any snapshot, and assigning null lets the next CreateMySelfCopy
		/// take a fresh one.
		/// </summary>
		public WorkProcessDetail OriginalClass
		{
			get {return originalClass; }
			set {originalClass = value; }
		}

		/// <summary>
		/// Create one Clone Class for Current DataClass
		/// </summary>
		public void CreateMySelfCopy()
		{
			// Only the first call copies, and later calls keep that snapshot. MemberwiseClone
			// copies every field as it is now, change flags and RtnRowStatus included. It runs
			// while originalClass is still null, so the snapshot holds no snapshot of its own. The
			// copy is shallow: both objects share the same WorkProcessContentFile array, so
			// in-place edits to its bytes show in the snapshot, while assigning a new array does
			// not.
			if (OriginalClass == null)
				OriginalClass = (WorkProcessDetail)this.MemberwiseClone();
		}
		#endregion
		#endregion
		#region "[F9] Database Field Property"

		public string WorkProcessID
		{
			get
			{
				return mstrWorkProcessID;
			}
			set
			{
				// The write is judged unchanged only when the stored value is non-empty, equals
				// the new one and the column isn't null. Stored "A" with isNull false and new "A"
				// gives false; stored "" and new "" gives true, as does "A" to "B".
				if (mstrWorkProcessID != "" && mstrWorkProcessID == value && !mblnWorkProcessID_isNull)
            			mblnValueChanged_Flag = false;
				else
					mblnValueChanged_Flag = true;
				// Stored whether or not tracking is on; the empty branch below skips only the
				// bookkeeping.
				mstrWorkProcessID = value;
				if (mblnObjectInit_Flag)
				{
				}
				else
				{
					// The Changed flag is OR-ed, not overwritten. A later write judged unchanged
					// keeps a flag that an earlier write set.
					mblnWorkProcessID_Changed = mblnWorkProcessID_Changed || mblnValueChanged_Flag; 
					// Cleared on every tracked write, even when the value written is null.
					mblnWorkProcessID_isNull = false;
					// Only Unchanged moves to Modified. A row in any other status, such as New,
					// keeps it, and a write judged unchanged leaves an Unchanged row as it is.
					if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
						RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		public string SeqGuid
		{
			get
			{
				return mstrSeqGuid;
			}
			set
			{
				// Assigning null over a non-empty value counts as changed. Assigning null again
				// then counts as unchanged, because null isn't "" and equals null.
				if (mstrSeqGuid != "" && mstrSeqGuid == value && !mblnSeqGuid_isNull)
            			mblnValueChanged_Flag = false;
				else
					mblnValueChanged_Flag = true;
				mstrSeqGuid = value;
				if (mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnSeqGuid_Changed = mblnSeqGuid_Changed || mblnValueChanged_Flag; 
					mblnSeqGuid_isNull = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
						RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		public int SortIndex
		{
			get
			{
				return mintSortIndex;
			}
			set
			{
				// 0 is the sentinel here: stored 0 then 0 again counts as changed, while stored 5
				// then 5 with isNull false counts as unchanged.
				if (mintSortIndex != 0 && mintSortIndex == value && !mblnSortIndex_isNull)
            			mblnValueChanged_Flag = false;
				else
					mblnValueChanged_Flag = true;
				mintSortIndex = value;
				if (mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnSortIndex_Changed = mblnSortIndex_Changed || mblnValueChanged_Flag; 
					mblnSortIndex_isNull = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
						RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		public string DepartmentID
		{
			get
			{
				return mstrDepartmentID;
			}
			set
			{
				// String == is ordinal and case-sensitive, so "d1" written over "D1" counts as a
				// change.
				if (mstrDepartmentID != "" && mstrDepartmentID == value && !mblnDepartmentID_isNull)
            			mblnValueChanged_Flag = false;
				else
					mblnValueChanged_Flag = true;
				mstrDepartmentID = value;
				if (mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnDepartmentID_Changed = mblnDepartmentID_Changed || mblnValueChanged_Flag; 
					mblnDepartmentID_isNull = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
						RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		public string WorkDetailName
		{
			get
			{
				return mstrWorkDetailName;
			}
			set
			{
				// No trimming is done, so "Name " written over "Name" is a change.
				if (mstrWorkDetailName != "" && mstrWorkDetailName == value && !mblnWorkDetailName_isNull)
            			mblnValueChanged_Flag = false;
				else
					mblnValueChanged_Flag = true;
				mstrWorkDetailName = value;
				if (mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnWorkDetailName_Changed = mblnWorkDetailName_Changed || mblnValueChanged_Flag; 
					mblnWorkDetailName_isNull = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
						RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		public bool ManagerFlag
		{
			get
			{
				return mblnManagerFlag;
			}
			set
			{
				// Only a stored true can match. True over true with isNull false is unchanged, but
				// false over false always counts as changed, so clearing an already clear flag
				// still raises its Changed flag and can move the row to Modified.
				if (mblnManagerFlag && mblnManagerFlag == value && !mblnManagerFlag_isNull)
            			mblnValueChanged_Flag = false;
				else
					mblnValueChanged_Flag = true;
				mblnManagerFlag = value;
				if (mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnManagerFlag_Changed = mblnManagerFlag_Changed || mblnValueChanged_Flag; 
					mblnManagerFlag_isNull = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
						RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		public bool AllowWaitFlag
		{
			get
			{
				return mblnAllowWaitFlag;
			}
			set
			{
				// Same rule as ManagerFlag: once isNull is false, writing true over true is the
				// only write judged unchanged.
				if (mblnAllowWaitFlag && mblnAllowWaitFlag == value && !mblnAllowWaitFlag_isNull)
            			mblnValueChanged_Flag = false;
				else
					mblnValueChanged_Flag = true;
				mblnAllowWaitFlag = value;
				if (mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnAllowWaitFlag_Changed = mblnAllowWaitFlag_Changed || mblnValueChanged_Flag; 
					mblnAllowWaitFlag_isNull = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
						RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		public string EmployeeID
		{
			get
			{
				return mstrEmployeeID;
			}
			set
			{
				if (mstrEmployeeID != "" && mstrEmployeeID == value && !mblnEmployeeID_isNull)
            			mblnValueChanged_Flag = false;
				else
					mblnValueChanged_Flag = true;
				mstrEmployeeID = value;
				if (mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnEmployeeID_Changed = mblnEmployeeID_Changed || mblnValueChanged_Flag; 
					mblnEmployeeID_isNull = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
						RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		public string WorkProcessContent
		{
			get
			{
				return mstrWorkProcessContent;
			}
			set
			{
				// Nothing here checks the text against the 4000 entry in m_TableAllFieldsLength; a
				// longer value is stored and tracked as given.
				if (mstrWorkProcessContent != "" && mstrWorkProcessContent == value && !mblnWorkProcessContent_isNull)
            			mblnValueChanged_Flag = false;
				else
					mblnValueChanged_Flag = true;
				mstrWorkProcessContent = value;
				if (mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnWorkProcessContent_Changed = mblnWorkProcessContent_Changed || mblnValueChanged_Flag; 
					mblnWorkProcessContent_isNull = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
						RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		public byte[] WorkProcessContentFile
		{
			get
			{
				return mbytWorkProcessContentFile;
			}
			set
			{
				// Both comparisons are by reference. A fresh new byte[0] never equals the stored
				// array, so the first test always passes. Only the very same array instance passed
				// back counts as unchanged; a different array with equal bytes counts as changed.
				if (mbytWorkProcessContentFile != new byte[0] && mbytWorkProcessContentFile == value && !mblnWorkProcessContentFile_isNull)
            			mblnValueChanged_Flag = false;
				else
					mblnValueChanged_Flag = true;
				// The reference is kept, not copied, so caller and object share the array, and
				// in-place edits change the stored bytes without running this setter or raising
				// any flag.
				mbytWorkProcessContentFile = value;
				if (mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnWorkProcessContentFile_Changed = mblnWorkProcessContentFile_Changed || mblnValueChanged_Flag; 
					mblnWorkProcessContentFile_isNull = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
						RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		public int ProcessTimes
		{
			get
			{
				return mintProcessTimes;
			}
			set
			{
				// After a tracked write, stored 3 set to 3 is judged unchanged, while stored 3 set
				// to 4 raises the flag and moves an Unchanged row to Modified.
				if (mintProcessTimes != 0 && mintProcessTimes == value && !mblnProcessTimes_isNull)
            			mblnValueChanged_Flag = false;
				else
					mblnValueChanged_Flag = true;
				mintProcessTimes = value;
				if (mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnProcessTimes_Changed = mblnProcessTimes_Changed || mblnValueChanged_Flag; 
					mblnProcessTimes_isNull = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
						RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		public int ProcessMinute
		{
			get
			{
				return mintProcessMinute;
			}
			set
			{
				if (mintProcessMinute != 0 && mintProcessMinute == value && !mblnProcessMinute_isNull)
            			mblnValueChanged_Flag = false;
				else
					mblnValueChanged_Flag = true;
				mintProcessMinute = value;
				if (mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnProcessMinute_Changed = mblnProcessMinute_Changed || mblnValueChanged_Flag; 
					mblnProcessMinute_isNull = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
						RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		public int ProcessFlag
		{
			get
			{
				return mintProcessFlag;
			}
			set
			{
				// Writing 0 onto a stored 0 is always a change, since 0 is the sentinel.
				if (mintProcessFlag != 0 && mintProcessFlag == value && !mblnProcessFlag_isNull)
            			mblnValueChanged_Flag = false;
				else
					mblnValueChanged_Flag = true;
				mintProcessFlag = value;
				if (mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnProcessFlag_Changed = mblnProcessFlag_Changed || mblnValueChanged_Flag; 
					mblnProcessFlag_isNull = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
						RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		public DateTime ProcessDateTime
		{
			get
			{
				return mdatProcessDateTime;
			}
			set
			{
				// DateTime equality compares ticks only, so values with equal ticks but a
				// different Kind count as equal. The fixed starting DateTime is never judged
				// equal, so writing it again is always a change.
				if (mdatProcessDateTime != new DateTime(1900, 1, 1) && mdatProcessDateTime == value && !mblnProcessDateTime_isNull)
            			mblnValueChanged_Flag = false;
				else
					mblnValueChanged_Flag = true;
				mdatProcessDateTime = value;
				if (mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnProcessDateTime_Changed = mblnProcessDateTime_Changed || mblnValueChanged_Flag; 
					mblnProcessDateTime_isNull = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
						RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		public string FileNames
		{
			get
			{
				return mstrFileNames;
			}
			set
			{
				if (mstrFileNames != "" && mstrFileNames == value && !mblnFileNames_isNull)
            			mblnValueChanged_Flag = false;
				else
					mblnValueChanged_Flag = true;
				mstrFileNames = value;
				if (mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnFileNames_Changed = mblnFileNames_Changed || mblnValueChanged_Flag; 
					mblnFileNames_isNull = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
						RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		public string UpdatedBy
		{
			get
			{
				return mstrUpdatedBy;
			}
			set
			{
				// Tracked like any other column: on an Unchanged row, changing only this value is
				// enough to move the row to Modified.
				if (mstrUpdatedBy != "" && mstrUpdatedBy == value && !mblnUpdatedBy_isNull)
            			mblnValueChanged_Flag = false;
				else
					mblnValueChanged_Flag = true;
				mstrUpdatedBy = value;
				if (mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnUpdatedBy_Changed = mblnUpdatedBy_Changed || mblnValueChanged_Flag; 
					mblnUpdatedBy_isNull = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
						RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		public DateTime UpdatedDate
		{
			get
			{
				return mdatUpdatedDate;
			}
			set
			{
				// A fresh timestamp such as DateTime.Now almost always differs in ticks from the
				// stored value, so each such write raises the flag.
				if (mdatUpdatedDate != new DateTime(1900, 1, 1) && mdatUpdatedDate == value && !mblnUpdatedDate_isNull)
            			mblnValueChanged_Flag = false;
				else
					mblnValueChanged_Flag = true;
				mdatUpdatedDate = value;
				if (mblnObjectInit_Flag)
				{
				}
				else
				{
					// Under the init flag none of this runs, so a write of UpdatedDate made then
					// leaves the flags and RtnRowStatus as they were.
					mblnUpdatedDate_Changed = mblnUpdatedDate_Changed || mblnValueChanged_Flag; 
					mblnUpdatedDate_isNull = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
						RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}

		#endregion
	}
}
