/*
 * Holds one row of the WORKPROCESSMASTER table in memory as typed properties, with change and null
 * tracking for each column. Each value setter first decides whether the assignment is a change and
 * records that in one flag shared by all setters. It then stores the value and, unless the
 * object-init flag is set, ORs the result into that column's Changed flag, clears its isNull flag
 * and moves the row status from Unchanged to Modified. String constants give the table name, the
 * column list with its matching lengths, and each column name in upper case. CreateMySelfCopy
 * keeps a shallow snapshot in OriginalClass the first time it runs while OriginalClass is empty.
 */
namespace DORLAVEX.Model
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Serializable lets runtime serialization write every instance field, including the Changed
    /// and isNull flags, the row status and the OriginalClass snapshot, so a serialized record
    /// carries its change-tracking state along with its values.
    /// </summary>
    [Serializable]
    public class WorkProcessMaster
    {
        /// <summary>
        /// Table name for this record, written in the same upper-case style as the column-name
        /// constants below.
        /// </summary>
        public const string m_TableName = "WORKPROCESSMASTER";
        /// <summary>
        /// Column names in property order, comma-separated, with one leading and one trailing
        /// space. Splitting on commas yields 28 entries, and the first and last keep that space.
        /// These names are mixed case while the m_ column constants are upper case, so matching the
        /// two needs trimming and a case-insensitive compare.
        /// </summary>
        public const string m_TableAllFields = " WorkProcessID,WorkProcessNo,UrgentFlag,PartnerID,WorkflowID,WorkContent,StartEmployeeID,EmployeeSalesID,StartFlag,EffectiveDateFlag,StartDateTime,CurrentStepIndex,CurrentSeqGuid,CurrentDepartmentID,CurrentWorkDetailName,CurrentProcessFlag,CurrentManagerFlag,WorkMinute,StepCount,FinishFlag,FinishDateTime,EffectiveDate,WorkProcessLockBy,WorkProcessLockDateTime,CreateBy,CreateDate,UpdatedBy,UpdatedDate ";
        /// <summary>
        /// One entry per column of m_TableAllFields, matched by position. The 28 entries line up so
        /// that each string property gets 50, except WorkContent with 4000, and each int, bool and
        /// DateTime property gets -1. Only position ties an entry to a name, so adding, removing or
        /// reordering a column means editing both strings the same way.
        /// </summary>
        public const string m_TableAllFieldsLength = " 50,50,-1,50,50,4000,50,50,-1,-1,-1,-1,50,50,50,-1,-1,-1,-1,-1,-1,-1,50,-1,50,-1,50,-1 ";
        /// <summary>
        /// Upper-case column names, one per property, covering the same 28 names as
        /// m_TableAllFields. They are const, so code compiled against them embeds the text and must
        /// be rebuilt if a name changes.
        /// </summary>
        public const string m_WorkProcessID = "WORKPROCESSID";
        public const string m_WorkProcessNo = "WORKPROCESSNO";
        public const string m_UrgentFlag = "URGENTFLAG";
        public const string m_PartnerID = "PARTNERID";
        public const string m_WorkflowID = "WORKFLOWID";
        public const string m_WorkContent = "WORKCONTENT";
        public const string m_StartEmployeeID = "STARTEMPLOYEEID";
        public const string m_EmployeeSalesID = "EMPLOYEESALESID";
        public const string m_StartFlag = "STARTFLAG";
        public const string m_EffectiveDateFlag = "EFFECTIVEDATEFLAG";
        public const string m_StartDateTime = "STARTDATETIME";
        public const string m_CurrentStepIndex = "CURRENTSTEPINDEX";
        public const string m_CurrentSeqGuid = "CURRENTSEQGUID";
        public const string m_CurrentDepartmentID = "CURRENTDEPARTMENTID";
        public const string m_CurrentWorkDetailName = "CURRENTWORKDETAILNAME";
        public const string m_CurrentProcessFlag = "CURRENTPROCESSFLAG";
        public const string m_CurrentManagerFlag = "CURRENTMANAGERFLAG";
        public const string m_WorkMinute = "WORKMINUTE";
        public const string m_StepCount = "STEPCOUNT";
        public const string m_FinishFlag = "FINISHFLAG";
        public const string m_FinishDateTime = "FINISHDATETIME";
        public const string m_EffectiveDate = "EFFECTIVEDATE";
        public const string m_WorkProcessLockBy = "WORKPROCESSLOCKBY";
        public const string m_WorkProcessLockDateTime = "WORKPROCESSLOCKDATETIME";
        public const string m_CreateBy = "CREATEBY";
        public const string m_CreateDate = "CREATEDATE";
        public const string m_UpdatedBy = "UPDATEDBY";
        public const string m_UpdatedDate = "UPDATEDDATE";
        /// <summary>
        /// Changed flags, one per column. The value setters only OR a true into them, and only
        /// while mblnObjectInit_Flag is false. Once true, a flag stays true until someone assigns
        /// false through its public mblnX_Changed property, because no value setter clears it.
        /// </summary>
        private bool workProcessIDChanged;
        private bool workProcessNoChanged;
        private bool urgentFlagChanged;
        private bool partnerIDChanged;
        private bool workflowIDChanged;
        private bool workContentChanged;
        private bool startEmployeeIDChanged;
        private bool employeeSalesIDChanged;
        private bool startFlagChanged;
        private bool effectiveDateFlagChanged;
        private bool startDateTimeChanged;
        private bool currentStepIndexChanged;
        private bool currentSeqGuidChanged;
        private bool currentDepartmentIDChanged;
        private bool currentWorkDetailNameChanged;
        private bool currentProcessFlagChanged;
        private bool currentManagerFlagChanged;
        private bool workMinuteChanged;
        private bool stepCountChanged;
        private bool finishFlagChanged;
        private bool finishDateTimeChanged;
        private bool effectiveDateChanged;
        private bool workProcessLockByChanged;
        private bool workProcessLockDateTimeChanged;
        private bool createByChanged;
        private bool createDateChanged;
        private bool updatedByChanged;
        private bool updatedDateChanged;
        /// <summary>
        /// Null markers, one per column. The value setters only ever write false here, and only
        /// outside init mode. A true value can arrive only through the public mblnX_isNull
        /// properties. The setters also read these flags, so a column marked null counts as changed
        /// even when the new value equals the stored one.
        /// </summary>
        private bool workProcessIDIsNull;
        private bool workProcessNoIsNull;
        private bool urgentFlagIsNull;
        private bool partnerIDIsNull;
        private bool workflowIDIsNull;
        private bool workContentIsNull;
        private bool startEmployeeIDIsNull;
        private bool employeeSalesIDIsNull;
        private bool startFlagIsNull;
        private bool effectiveDateFlagIsNull;
        private bool startDateTimeIsNull;
        private bool currentStepIndexIsNull;
        private bool currentSeqGuidIsNull;
        private bool currentDepartmentIDIsNull;
        private bool currentWorkDetailNameIsNull;
        private bool currentProcessFlagIsNull;
        private bool currentManagerFlagIsNull;
        private bool workMinuteIsNull;
        private bool stepCountIsNull;
        private bool finishFlagIsNull;
        private bool finishDateTimeIsNull;
        private bool effectiveDateIsNull;
        private bool workProcessLockByIsNull;
        private bool workProcessLockDateTimeIsNull;
        private bool createByIsNull;
        private bool createDateIsNull;
        private bool updatedByIsNull;
        private bool updatedDateIsNull;
        /// <summary>
        /// Init-mode switch shared by all value setters. While it is true, assignments store values
        /// and update valueChangedFlag, but they leave the Changed flags, isNull flags and row
        /// status untouched. Values can therefore be filled in without the record looking edited.
        /// </summary>
        private bool objectInitFlag;
        /// <summary>
        /// Scratch result shared by every value setter. Each assignment overwrites it, so it only
        /// describes the most recent property set, whichever column that was. After setting two
        /// properties it says nothing about the first one.
        /// </summary>
        private bool valueChangedFlag;
        /// <summary>
        /// Backing fields for RtnLastOperateInfo and RtnExecuteSuccess. No code in this class
        /// writes them, so their contents come only from callers. They start as null and false.
        /// </summary>
        private string lastOperateInfo;
        private bool executeSuccess;
        /// <summary>
        /// Row status held as a plain int and compared against ObjectRowStatus values. It starts at
        /// the int default of 0, because the DefaultValue attribute on RtnRowStatus does not assign
        /// anything.
        /// </summary>
        private int rowStatus;
        /// <summary>
        /// Snapshot of this record, made by CreateMySelfCopy or assigned directly through
        /// OriginalClass. It is null until one of those happens.
        /// </summary>
        private WorkProcessMaster originalClass;
        /// <summary>
        /// DefaultValueAttribute from System.ComponentModel is metadata for designers and
        /// serializers and does not initialise anything. This flag and the other Changed flags
        /// start false only because that is the bool default. This public setter is the one way to
        /// clear a Changed flag, since the value setters never do.
        /// </summary>
        [DefaultValue(false)]
        public bool mblnWorkProcessID_Changed
        {
            get => 
                this.workProcessIDChanged;
            set => 
                this.workProcessIDChanged = value;
        }
        [DefaultValue(false)]
        public bool mblnWorkProcessNo_Changed
        {
            get => 
                this.workProcessNoChanged;
            set => 
                this.workProcessNoChanged = value;
        }
        [DefaultValue(false)]
        public bool mblnUrgentFlag_Changed
        {
            get => 
                this.urgentFlagChanged;
            set => 
                this.urgentFlagChanged = value;
        }
        [DefaultValue(false)]
        public bool mblnPartnerID_Changed
        {
            get => 
                this.partnerIDChanged;
            set => 
                this.partnerIDChanged = value;
        }
        [DefaultValue(false)]
        public bool mblnWorkflowID_Changed
        {
            get => 
                this.workflowIDChanged;
            set => 
                this.workflowIDChanged = value;
        }
        [DefaultValue(false)]
        public bool mblnWorkContent_Changed
        {
            get => 
                this.workContentChanged;
            set => 
                this.workContentChanged = value;
        }
        [DefaultValue(false)]
        public bool mblnStartEmployeeID_Changed
        {
            get => 
                this.startEmployeeIDChanged;
            set => 
                this.startEmployeeIDChanged = value;
        }
        [DefaultValue(false)]
        public bool mblnEmployeeSalesID_Changed
        {
            get => 
                this.employeeSalesIDChanged;
            set => 
                this.employeeSalesIDChanged = value;
        }
        [DefaultValue(false)]
        public bool mblnStartFlag_Changed
        {
            get => 
                this.startFlagChanged;
            set => 
                this.startFlagChanged = value;
        }
        [DefaultValue(false)]
        public bool mblnEffectiveDateFlag_Changed
        {
            get => 
                this.effectiveDateFlagChanged;
            set => 
                this.effectiveDateFlagChanged = value;
        }
        [DefaultValue(false)]
        public bool mblnStartDateTime_Changed
        {
            get => 
                this.startDateTimeChanged;
            set => 
                this.startDateTimeChanged = value;
        }
        [DefaultValue(false)]
        public bool mblnCurrentStepIndex_Changed
        {
            get => 
                this.currentStepIndexChanged;
            set => 
                this.currentStepIndexChanged = value;
        }
        [DefaultValue(false)]
        public bool mblnCurrentSeqGuid_Changed
        {
            get => 
                this.currentSeqGuidChanged;
            set => 
                this.currentSeqGuidChanged = value;
        }
        [DefaultValue(false)]
        public bool mblnCurrentDepartmentID_Changed
        {
            get => 
                this.currentDepartmentIDChanged;
            set => 
                this.currentDepartmentIDChanged = value;
        }
        [DefaultValue(false)]
        public bool mblnCurrentWorkDetailName_Changed
        {
            get => 
                this.currentWorkDetailNameChanged;
            set => 
                this.currentWorkDetailNameChanged = value;
        }
        [DefaultValue(false)]
        public bool mblnCurrentProcessFlag_Changed
        {
            get => 
                this.currentProcessFlagChanged;
            set => 
                this.currentProcessFlagChanged = value;
        }
        [DefaultValue(false)]
        public bool mblnCurrentManagerFlag_Changed
        {
            get => 
                this.currentManagerFlagChanged;
            set => 
                this.currentManagerFlagChanged = value;
        }
        [DefaultValue(false)]
        public bool mblnWorkMinute_Changed
        {
            get => 
                this.workMinuteChanged;
            set => 
                this.workMinuteChanged = value;
        }
        [DefaultValue(false)]
        public bool mblnStepCount_Changed
        {
            get => 
                this.stepCountChanged;
            set => 
                this.stepCountChanged = value;
        }
        [DefaultValue(false)]
        public bool mblnFinishFlag_Changed
        {
            get => 
                this.finishFlagChanged;
            set => 
                this.finishFlagChanged = value;
        }
        [DefaultValue(false)]
        public bool mblnFinishDateTime_Changed
        {
            get => 
                this.finishDateTimeChanged;
            set => 
                this.finishDateTimeChanged = value;
        }
        [DefaultValue(false)]
        public bool mblnEffectiveDate_Changed
        {
            get => 
                this.effectiveDateChanged;
            set => 
                this.effectiveDateChanged = value;
        }
        [DefaultValue(false)]
        public bool mblnWorkProcessLockBy_Changed
        {
            get => 
                this.workProcessLockByChanged;
            set => 
                this.workProcessLockByChanged = value;
        }
        [DefaultValue(false)]
        public bool mblnWorkProcessLockDateTime_Changed
        {
            get => 
                this.workProcessLockDateTimeChanged;
            set => 
                this.workProcessLockDateTimeChanged = value;
        }
        [DefaultValue(false)]
        public bool mblnCreateBy_Changed
        {
            get => 
                this.createByChanged;
            set => 
                this.createByChanged = value;
        }
        [DefaultValue(false)]
        public bool mblnCreateDate_Changed
        {
            get => 
                this.createDateChanged;
            set => 
                this.createDateChanged = value;
        }
        [DefaultValue(false)]
        public bool mblnUpdatedBy_Changed
        {
            get => 
                this.updatedByChanged;
            set => 
                this.updatedByChanged = value;
        }
        [DefaultValue(false)]
        public bool mblnUpdatedDate_Changed
        {
            get => 
                this.updatedDateChanged;
            set => 
                this.updatedDateChanged = value;
        }
        /// <summary>
        /// The attribute says true but does not set the field. The isNull fields start false like
        /// any bool, so a newly constructed record reports every column as not null until a caller
        /// assigns true through one of these properties.
        /// </summary>
        [DefaultValue(true)]
        public bool mblnWorkProcessID_isNull
        {
            get => 
                this.workProcessIDIsNull;
            set => 
                this.workProcessIDIsNull = value;
        }
        [DefaultValue(true)]
        public bool mblnWorkProcessNo_isNull
        {
            get => 
                this.workProcessNoIsNull;
            set => 
                this.workProcessNoIsNull = value;
        }
        [DefaultValue(true)]
        public bool mblnUrgentFlag_isNull
        {
            get => 
                this.urgentFlagIsNull;
            set => 
                this.urgentFlagIsNull = value;
        }
        [DefaultValue(true)]
        public bool mblnPartnerID_isNull
        {
            get => 
                this.partnerIDIsNull;
            set => 
                this.partnerIDIsNull = value;
        }
        [DefaultValue(true)]
        public bool mblnWorkflowID_isNull
        {
            get => 
                this.workflowIDIsNull;
            set => 
                this.workflowIDIsNull = value;
        }
        [DefaultValue(true)]
        public bool mblnWorkContent_isNull
        {
            get => 
                this.workContentIsNull;
            set => 
                this.workContentIsNull = value;
        }
        [DefaultValue(true)]
        public bool mblnStartEmployeeID_isNull
        {
            get => 
                this.startEmployeeIDIsNull;
            set => 
                this.startEmployeeIDIsNull = value;
        }
        [DefaultValue(true)]
        public bool mblnEmployeeSalesID_isNull
        {
            get => 
                this.employeeSalesIDIsNull;
            set => 
                this.employeeSalesIDIsNull = value;
        }
        [DefaultValue(true)]
        public bool mblnStartFlag_isNull
        {
            get => 
                this.startFlagIsNull;
            set => 
                this.startFlagIsNull = value;
        }
        [DefaultValue(true)]
        public bool mblnEffectiveDateFlag_isNull
        {
            get => 
                this.effectiveDateFlagIsNull;
            set => 
                this.effectiveDateFlagIsNull = value;
        }
        [DefaultValue(true)]
        public bool mblnStartDateTime_isNull
        {
            get => 
                this.startDateTimeIsNull;
            set => 
                this.startDateTimeIsNull = value;
        }
        [DefaultValue(true)]
        public bool mblnCurrentStepIndex_isNull
        {
            get => 
                this.currentStepIndexIsNull;
            set => 
                this.currentStepIndexIsNull = value;
        }
        [DefaultValue(true)]
        public bool mblnCurrentSeqGuid_isNull
        {
            get => 
                this.currentSeqGuidIsNull;
            set => 
                this.currentSeqGuidIsNull = value;
        }
        [DefaultValue(true)]
        public bool mblnCurrentDepartmentID_isNull
        {
            get => 
                this.currentDepartmentIDIsNull;
            set => 
                this.currentDepartmentIDIsNull = value;
        }
        [DefaultValue(true)]
        public bool mblnCurrentWorkDetailName_isNull
        {
            get => 
                this.currentWorkDetailNameIsNull;
            set => 
                this.currentWorkDetailNameIsNull = value;
        }
        [DefaultValue(true)]
        public bool mblnCurrentProcessFlag_isNull
        {
            get => 
                this.currentProcessFlagIsNull;
            set => 
                this.currentProcessFlagIsNull = value;
        }
        [DefaultValue(true)]
        public bool mblnCurrentManagerFlag_isNull
        {
            get => 
                this.currentManagerFlagIsNull;
            set => 
                this.currentManagerFlagIsNull = value;
        }
        [DefaultValue(true)]
        public bool mblnWorkMinute_isNull
        {
            get => 
                this.workMinuteIsNull;
            set => 
                this.workMinuteIsNull = value;
        }
        [DefaultValue(true)]
        public bool mblnStepCount_isNull
        {
            get => 
                this.stepCountIsNull;
            set => 
                this.stepCountIsNull = value;
        }
        [DefaultValue(true)]
        public bool mblnFinishFlag_isNull
        {
            get => 
                this.finishFlagIsNull;
            set => 
                this.finishFlagIsNull = value;
        }
        [DefaultValue(true)]
        public bool mblnFinishDateTime_isNull
        {
            get => 
                this.finishDateTimeIsNull;
            set => 
                this.finishDateTimeIsNull = value;
        }
        [DefaultValue(true)]
        public bool mblnEffectiveDate_isNull
        {
            get => 
                this.effectiveDateIsNull;
            set => 
                this.effectiveDateIsNull = value;
        }
        [DefaultValue(true)]
        public bool mblnWorkProcessLockBy_isNull
        {
            get => 
                this.workProcessLockByIsNull;
            set => 
                this.workProcessLockByIsNull = value;
        }
        [DefaultValue(true)]
        public bool mblnWorkProcessLockDateTime_isNull
        {
            get => 
                this.workProcessLockDateTimeIsNull;
            set => 
                this.workProcessLockDateTimeIsNull = value;
        }
        [DefaultValue(true)]
        public bool mblnCreateBy_isNull
        {
            get => 
                this.createByIsNull;
            set => 
                this.createByIsNull = value;
        }
        [DefaultValue(true)]
        public bool mblnCreateDate_isNull
        {
            get => 
                this.createDateIsNull;
            set => 
                this.createDateIsNull = value;
        }
        [DefaultValue(true)]
        public bool mblnUpdatedBy_isNull
        {
            get => 
                this.updatedByIsNull;
            set => 
                this.updatedByIsNull = value;
        }
        [DefaultValue(true)]
        public bool mblnUpdatedDate_isNull
        {
            get => 
                this.updatedDateIsNull;
            set => 
                this.updatedDateIsNull = value;
        }
        /// <summary>
        /// One switch for the whole object: while it is true, every value setter only stores
        /// values. Edits made before it is set back to false do not reach the Changed flags or the
        /// row status.
        /// </summary>
        [DefaultValue(false)]
        public bool mblnObjectInit_Flag
        {
            get => 
                this.objectInitFlag;
            set => 
                this.objectInitFlag = value;
        }
        /// <summary>
        /// Public view of the shared scratch flag. Setting it from outside has no lasting effect,
        /// because the next value assignment overwrites it before reading it.
        /// </summary>
        [DefaultValue(false)]
        public bool mblnValueChanged_Flag
        {
            get => 
                this.valueChangedFlag;
            set => 
                this.valueChangedFlag = value;
        }
        /// <summary>
        /// Template for all 28 value setters. Each works out whether the assignment is a change,
        /// stores the value, and then, outside init mode, records the change against its column and
        /// against the row. The others differ from this one only in field names and in the default
        /// value used by the first test.
        /// </summary>
        public string WorkProcessID
        {
            get => 
                this.mstrWorkProcessID;
            set
            {
                // A no-change result needs all three tests to pass: the stored value is not the
                // empty string, it equals the new value, and the column is not marked null. Stored
                // "" with new "" counts as a change, so assigning empty to an empty field still
                // marks it. Stored "A", new "A" and isNull false give no change. Stored "A" with
                // new "B" gives a change. A stored null passes the first test, because null
                // differs from "".
                if ((this.mstrWorkProcessID != "") && ((this.mstrWorkProcessID == value) && !this.mblnWorkProcessID_isNull))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                // The value is stored before the init check, so it lands in both modes. Only the
                // bookkeeping below depends on init mode.
                this.mstrWorkProcessID = value;
                // Init mode skips everything below, including the isNull reset. A column loaded
                // this way keeps whatever isNull state it already had.
                if (!this.mblnObjectInit_Flag)
                {
                    // This ORs the result of this assignment into the Changed flag, so it
                    // accumulates. Example: set "A" over "" (Changed true), then set "A" again
                    // (Changed stays true), as the value differs from what was loaded.
                    this.mblnWorkProcessID_Changed = this.mblnWorkProcessID_Changed || this.mblnValueChanged_Flag;
                    // Any tracked assignment marks the column as holding a value, even one judged
                    // to be no change.
                    this.mblnWorkProcessID_isNull = false;
                    // Status moves only from Unchanged to Modified. Any other status, such as New,
                    // is left as it is. Example: an Unchanged record gets WorkProcessID "B" over
                    // "A" and becomes Modified. A second assignment finds it no longer Unchanged
                    // and leaves it alone.
                    if ((this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged) && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Same tracking as WorkProcessID, with the empty string as the stored value that always
        /// yields a change.
        /// </summary>
        public string WorkProcessNo
        {
            get => 
                this.mstrWorkProcessNo;
            set
            {
                // Example: stored "W1", isNull false and new "W1" give no change, leaving the
                // Changed flag and row status as they were. New "W2" sets the flag and moves an
                // Unchanged row to Modified.
                if ((this.mstrWorkProcessNo != "") && ((this.mstrWorkProcessNo == value) && !this.mblnWorkProcessNo_isNull))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mstrWorkProcessNo = value;
                if (!this.mblnObjectInit_Flag)
                {
                    // Because this ORs, setting the value back to what it held before an earlier
                    // change leaves the Changed flag true. Apart from an OriginalClass snapshot,
                    // the class keeps no record of the earlier value.
                    this.mblnWorkProcessNo_Changed = this.mblnWorkProcessNo_Changed || this.mblnValueChanged_Flag;
                    this.mblnWorkProcessNo_isNull = false;
                    if ((this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged) && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Integer columns use 0 in the first test where string columns use "", so a stored 0 never
        /// produces a no-change result.
        /// </summary>
        public int UrgentFlag
        {
            get => 
                this.mintUrgentFlag;
            set
            {
                // Example: stored 0 with new 0 counts as a change, because the first test fails
                // before equality is checked. Stored 2, new 2 and isNull false give no change.
                // Stored 2 with new 0 gives a change.
                if ((this.mintUrgentFlag != 0) && ((this.mintUrgentFlag == value) && !this.mblnUrgentFlag_isNull))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mintUrgentFlag = value;
                if (!this.mblnObjectInit_Flag)
                {
                    this.mblnUrgentFlag_Changed = this.mblnUrgentFlag_Changed || this.mblnValueChanged_Flag;
                    this.mblnUrgentFlag_isNull = false;
                    if ((this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged) && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the string pattern. A null assignment is stored as is, and the getter then
        /// returns null rather than the empty string the field starts with.
        /// </summary>
        public string PartnerID
        {
            get => 
                this.mstrPartnerID;
            set
            {
                if ((this.mstrPartnerID != "") && ((this.mstrPartnerID == value) && !this.mblnPartnerID_isNull))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                // No length check happens here, so a string longer than the 50 listed for this
                // column in m_TableAllFieldsLength is kept in full.
                this.mstrPartnerID = value;
                if (!this.mblnObjectInit_Flag)
                {
                    this.mblnPartnerID_Changed = this.mblnPartnerID_Changed || this.mblnValueChanged_Flag;
                    this.mblnPartnerID_isNull = false;
                    if ((this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged) && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the string pattern: a stored "" always yields a change, and equal non-empty
        /// values yield none unless the column is marked null.
        /// </summary>
        public string WorkflowID
        {
            get => 
                this.mstrWorkflowID;
            set
            {
                if ((this.mstrWorkflowID != "") && ((this.mstrWorkflowID == value) && !this.mblnWorkflowID_isNull))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mstrWorkflowID = value;
                if (!this.mblnObjectInit_Flag)
                {
                    this.mblnWorkflowID_Changed = this.mblnWorkflowID_Changed || this.mblnValueChanged_Flag;
                    this.mblnWorkflowID_isNull = false;
                    if ((this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged) && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// WorkContent is the column listed with 4000 in m_TableAllFieldsLength. Its setter tracks
        /// changes exactly like the string columns listed with 50.
        /// </summary>
        public string WorkContent
        {
            get => 
                this.mstrWorkContent;
            set
            {
                // C# string equality is ordinal and case-sensitive, so new "abc" over stored "ABC"
                // counts as a change.
                if ((this.mstrWorkContent != "") && ((this.mstrWorkContent == value) && !this.mblnWorkContent_isNull))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mstrWorkContent = value;
                if (!this.mblnObjectInit_Flag)
                {
                    this.mblnWorkContent_Changed = this.mblnWorkContent_Changed || this.mblnValueChanged_Flag;
                    this.mblnWorkContent_isNull = false;
                    if ((this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged) && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the string pattern. Because Changed only accumulates, a column set twice reports
        /// Changed if either assignment was a change.
        /// </summary>
        public string StartEmployeeID
        {
            get => 
                this.mstrStartEmployeeID;
            set
            {
                if ((this.mstrStartEmployeeID != "") && ((this.mstrStartEmployeeID == value) && !this.mblnStartEmployeeID_isNull))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mstrStartEmployeeID = value;
                if (!this.mblnObjectInit_Flag)
                {
                    this.mblnStartEmployeeID_Changed = this.mblnStartEmployeeID_Changed || this.mblnValueChanged_Flag;
                    this.mblnStartEmployeeID_isNull = false;
                    if ((this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged) && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the string pattern; the only value that always yields a change is a stored empty
        /// string.
        /// </summary>
        public string EmployeeSalesID
        {
            get => 
                this.mstrEmployeeSalesID;
            set
            {
                // Whitespace matters: stored "E1" and new "E1 " are unequal, so the setter reports
                // a change.
                if ((this.mstrEmployeeSalesID != "") && ((this.mstrEmployeeSalesID == value) && !this.mblnEmployeeSalesID_isNull))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mstrEmployeeSalesID = value;
                if (!this.mblnObjectInit_Flag)
                {
                    this.mblnEmployeeSalesID_Changed = this.mblnEmployeeSalesID_Changed || this.mblnValueChanged_Flag;
                    this.mblnEmployeeSalesID_isNull = false;
                    if ((this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged) && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Bool columns use false where string columns use "", so only a stored true can yield no
        /// change. Stored false with new false still counts as a change.
        /// </summary>
        public bool StartFlag
        {
            get => 
                this.mblnStartFlag;
            set
            {
                // Cases: stored true, new true and isNull false give no change. Stored true with
                // new false gives a change. A stored false gives a change for either new value,
                // because the first test fails.
                if (this.mblnStartFlag && ((this.mblnStartFlag == value) && !this.mblnStartFlag_isNull))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mblnStartFlag = value;
                if (!this.mblnObjectInit_Flag)
                {
                    this.mblnStartFlag_Changed = this.mblnStartFlag_Changed || this.mblnValueChanged_Flag;
                    this.mblnStartFlag_isNull = false;
                    if ((this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged) && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the bool pattern. Assigning false to a column that already holds false marks it
        /// Changed and can move an Unchanged row to Modified.
        /// </summary>
        public bool EffectiveDateFlag
        {
            get => 
                this.mblnEffectiveDateFlag;
            set
            {
                if (this.mblnEffectiveDateFlag && ((this.mblnEffectiveDateFlag == value) && !this.mblnEffectiveDateFlag_isNull))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mblnEffectiveDateFlag = value;
                if (!this.mblnObjectInit_Flag)
                {
                    this.mblnEffectiveDateFlag_Changed = this.mblnEffectiveDateFlag_Changed || this.mblnValueChanged_Flag;
                    this.mblnEffectiveDateFlag_isNull = false;
                    if ((this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged) && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// DateTime columns compare against the value they are initialised with, new
        /// DateTime(0x76c, 1, 1), in the first test. A stored date still at that initial value
        /// therefore always yields a change.
        /// </summary>
        public DateTime StartDateTime
        {
            get => 
                this.mdatStartDateTime;
            set
            {
                // DateTime == compares ticks only and ignores Kind, so a Local and a Utc value
                // with equal ticks are equal and give no change. Example: stored and new both at
                // the initial value count as a change. Stored d, new d and isNull false count as
                // none.
                if ((this.mdatStartDateTime != new DateTime(0x76c, 1, 1)) && ((this.mdatStartDateTime == value) && !this.mblnStartDateTime_isNull))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mdatStartDateTime = value;
                if (!this.mblnObjectInit_Flag)
                {
                    this.mblnStartDateTime_Changed = this.mblnStartDateTime_Changed || this.mblnValueChanged_Flag;
                    this.mblnStartDateTime_isNull = false;
                    if ((this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged) && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the int pattern. Assigning 0 over 0 counts as a change, while repeating the same
        /// non-zero index does not.
        /// </summary>
        public int CurrentStepIndex
        {
            get => 
                this.mintCurrentStepIndex;
            set
            {
                // Negative values pass the first test like any non-zero value: stored -1, new -1
                // and isNull false give no change.
                if ((this.mintCurrentStepIndex != 0) && ((this.mintCurrentStepIndex == value) && !this.mblnCurrentStepIndex_isNull))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mintCurrentStepIndex = value;
                if (!this.mblnObjectInit_Flag)
                {
                    this.mblnCurrentStepIndex_Changed = this.mblnCurrentStepIndex_Changed || this.mblnValueChanged_Flag;
                    this.mblnCurrentStepIndex_isNull = false;
                    if ((this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged) && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Held as a string, not a Guid, so the comparison is plain ordinal text equality with ""
        /// as the always-changed value.
        /// </summary>
        public string CurrentSeqGuid
        {
            get => 
                this.mstrCurrentSeqGuid;
            set
            {
                if ((this.mstrCurrentSeqGuid != "") && ((this.mstrCurrentSeqGuid == value) && !this.mblnCurrentSeqGuid_isNull))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mstrCurrentSeqGuid = value;
                if (!this.mblnObjectInit_Flag)
                {
                    this.mblnCurrentSeqGuid_Changed = this.mblnCurrentSeqGuid_Changed || this.mblnValueChanged_Flag;
                    this.mblnCurrentSeqGuid_isNull = false;
                    if ((this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged) && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the string pattern, tracked independently of every other column.
        /// </summary>
        public string CurrentDepartmentID
        {
            get => 
                this.mstrCurrentDepartmentID;
            set
            {
                if ((this.mstrCurrentDepartmentID != "") && ((this.mstrCurrentDepartmentID == value) && !this.mblnCurrentDepartmentID_isNull))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mstrCurrentDepartmentID = value;
                if (!this.mblnObjectInit_Flag)
                {
                    this.mblnCurrentDepartmentID_Changed = this.mblnCurrentDepartmentID_Changed || this.mblnValueChanged_Flag;
                    this.mblnCurrentDepartmentID_isNull = false;
                    if ((this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged) && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the string pattern: equal non-empty text with isNull false is the only no-change
        /// case.
        /// </summary>
        public string CurrentWorkDetailName
        {
            get => 
                this.mstrCurrentWorkDetailName;
            set
            {
                if ((this.mstrCurrentWorkDetailName != "") && ((this.mstrCurrentWorkDetailName == value) && !this.mblnCurrentWorkDetailName_isNull))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mstrCurrentWorkDetailName = value;
                if (!this.mblnObjectInit_Flag)
                {
                    this.mblnCurrentWorkDetailName_Changed = this.mblnCurrentWorkDetailName_Changed || this.mblnValueChanged_Flag;
                    this.mblnCurrentWorkDetailName_isNull = false;
                    if ((this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged) && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// An int column, not a bool one. It uses the int pattern, with 0 as the stored value that
        /// always yields a change.
        /// </summary>
        public int CurrentProcessFlag
        {
            get => 
                this.mintCurrentProcessFlag;
            set
            {
                if ((this.mintCurrentProcessFlag != 0) && ((this.mintCurrentProcessFlag == value) && !this.mblnCurrentProcessFlag_isNull))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mintCurrentProcessFlag = value;
                if (!this.mblnObjectInit_Flag)
                {
                    this.mblnCurrentProcessFlag_Changed = this.mblnCurrentProcessFlag_Changed || this.mblnValueChanged_Flag;
                    this.mblnCurrentProcessFlag_isNull = false;
                    if ((this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged) && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the bool pattern: only a stored true equal to the new value, with isNull false,
        /// avoids marking the column changed.
        /// </summary>
        public bool CurrentManagerFlag
        {
            get => 
                this.mblnCurrentManagerFlag;
            set
            {
                if (this.mblnCurrentManagerFlag && ((this.mblnCurrentManagerFlag == value) && !this.mblnCurrentManagerFlag_isNull))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mblnCurrentManagerFlag = value;
                if (!this.mblnObjectInit_Flag)
                {
                    this.mblnCurrentManagerFlag_Changed = this.mblnCurrentManagerFlag_Changed || this.mblnValueChanged_Flag;
                    this.mblnCurrentManagerFlag_isNull = false;
                    if ((this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged) && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// An int column. The setter accepts any value, negatives included, with no range check.
        /// </summary>
        public int WorkMinute
        {
            get => 
                this.mintWorkMinute;
            set
            {
                if ((this.mintWorkMinute != 0) && ((this.mintWorkMinute == value) && !this.mblnWorkMinute_isNull))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mintWorkMinute = value;
                if (!this.mblnObjectInit_Flag)
                {
                    this.mblnWorkMinute_Changed = this.mblnWorkMinute_Changed || this.mblnValueChanged_Flag;
                    this.mblnWorkMinute_isNull = false;
                    if ((this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged) && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the int pattern. Example: stored 5 with new 5 gives no change. Stored 5 with new
        /// 6 gives a change and moves an Unchanged row to Modified.
        /// </summary>
        public int StepCount
        {
            get => 
                this.mintStepCount;
            set
            {
                if ((this.mintStepCount != 0) && ((this.mintStepCount == value) && !this.mblnStepCount_isNull))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mintStepCount = value;
                if (!this.mblnObjectInit_Flag)
                {
                    this.mblnStepCount_Changed = this.mblnStepCount_Changed || this.mblnValueChanged_Flag;
                    this.mblnStepCount_isNull = false;
                    if ((this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged) && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the bool pattern, with the same rule that a stored false always counts as a
        /// change.
        /// </summary>
        public bool FinishFlag
        {
            get => 
                this.mblnFinishFlag;
            set
            {
                if (this.mblnFinishFlag && ((this.mblnFinishFlag == value) && !this.mblnFinishFlag_isNull))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mblnFinishFlag = value;
                if (!this.mblnObjectInit_Flag)
                {
                    this.mblnFinishFlag_Changed = this.mblnFinishFlag_Changed || this.mblnValueChanged_Flag;
                    this.mblnFinishFlag_isNull = false;
                    if ((this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged) && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the DateTime pattern, with the initial date as the stored value that always
        /// yields a change.
        /// </summary>
        public DateTime FinishDateTime
        {
            get => 
                this.mdatFinishDateTime;
            set
            {
                if ((this.mdatFinishDateTime != new DateTime(0x76c, 1, 1)) && ((this.mdatFinishDateTime == value) && !this.mblnFinishDateTime_isNull))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mdatFinishDateTime = value;
                if (!this.mblnObjectInit_Flag)
                {
                    this.mblnFinishDateTime_Changed = this.mblnFinishDateTime_Changed || this.mblnValueChanged_Flag;
                    this.mblnFinishDateTime_isNull = false;
                    if ((this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged) && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the DateTime pattern. EffectiveDateFlag is a separate bool column with its own
        /// flags, and neither setter touches the other's tracking.
        /// </summary>
        public DateTime EffectiveDate
        {
            get => 
                this.mdatEffectiveDate;
            set
            {
                if ((this.mdatEffectiveDate != new DateTime(0x76c, 1, 1)) && ((this.mdatEffectiveDate == value) && !this.mblnEffectiveDate_isNull))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mdatEffectiveDate = value;
                if (!this.mblnObjectInit_Flag)
                {
                    this.mblnEffectiveDate_Changed = this.mblnEffectiveDate_Changed || this.mblnValueChanged_Flag;
                    this.mblnEffectiveDate_isNull = false;
                    if ((this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged) && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the string pattern. It and WorkProcessLockDateTime are tracked independently, so
        /// setting one does not mark the other changed.
        /// </summary>
        public string WorkProcessLockBy
        {
            get => 
                this.mstrWorkProcessLockBy;
            set
            {
                if ((this.mstrWorkProcessLockBy != "") && ((this.mstrWorkProcessLockBy == value) && !this.mblnWorkProcessLockBy_isNull))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mstrWorkProcessLockBy = value;
                if (!this.mblnObjectInit_Flag)
                {
                    this.mblnWorkProcessLockBy_Changed = this.mblnWorkProcessLockBy_Changed || this.mblnValueChanged_Flag;
                    this.mblnWorkProcessLockBy_isNull = false;
                    if ((this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged) && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the DateTime pattern; equal non-initial dates with isNull false are the only
        /// no-change case.
        /// </summary>
        public DateTime WorkProcessLockDateTime
        {
            get => 
                this.mdatWorkProcessLockDateTime;
            set
            {
                if ((this.mdatWorkProcessLockDateTime != new DateTime(0x76c, 1, 1)) && ((this.mdatWorkProcessLockDateTime == value) && !this.mblnWorkProcessLockDateTime_isNull))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mdatWorkProcessLockDateTime = value;
                if (!this.mblnObjectInit_Flag)
                {
                    this.mblnWorkProcessLockDateTime_Changed = this.mblnWorkProcessLockDateTime_Changed || this.mblnValueChanged_Flag;
                    this.mblnWorkProcessLockDateTime_isNull = false;
                    if ((this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged) && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the string pattern. It is tracked like any other column, so assigning it on a
        /// loaded Unchanged record moves the record to Modified.
        /// </summary>
        public string CreateBy
        {
            get => 
                this.mstrCreateBy;
            set
            {
                if ((this.mstrCreateBy != "") && ((this.mstrCreateBy == value) && !this.mblnCreateBy_isNull))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mstrCreateBy = value;
                if (!this.mblnObjectInit_Flag)
                {
                    this.mblnCreateBy_Changed = this.mblnCreateBy_Changed || this.mblnValueChanged_Flag;
                    this.mblnCreateBy_isNull = false;
                    if ((this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged) && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the DateTime pattern; assigning the initial date over the initial date still
        /// marks the column changed.
        /// </summary>
        public DateTime CreateDate
        {
            get => 
                this.mdatCreateDate;
            set
            {
                if ((this.mdatCreateDate != new DateTime(0x76c, 1, 1)) && ((this.mdatCreateDate == value) && !this.mblnCreateDate_isNull))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mdatCreateDate = value;
                if (!this.mblnObjectInit_Flag)
                {
                    this.mblnCreateDate_Changed = this.mblnCreateDate_Changed || this.mblnValueChanged_Flag;
                    this.mblnCreateDate_isNull = false;
                    if ((this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged) && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the string pattern, with its own Changed and isNull flags.
        /// </summary>
        public string UpdatedBy
        {
            get => 
                this.mstrUpdatedBy;
            set
            {
                if ((this.mstrUpdatedBy != "") && ((this.mstrUpdatedBy == value) && !this.mblnUpdatedBy_isNull))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mstrUpdatedBy = value;
                if (!this.mblnObjectInit_Flag)
                {
                    this.mblnUpdatedBy_Changed = this.mblnUpdatedBy_Changed || this.mblnValueChanged_Flag;
                    this.mblnUpdatedBy_isNull = false;
                    if ((this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged) && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the DateTime pattern; it ends the column list, matching the last entry in
        /// m_TableAllFields and m_TableAllFieldsLength.
        /// </summary>
        public DateTime UpdatedDate
        {
            get => 
                this.mdatUpdatedDate;
            set
            {
                if ((this.mdatUpdatedDate != new DateTime(0x76c, 1, 1)) && ((this.mdatUpdatedDate == value) && !this.mblnUpdatedDate_isNull))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mdatUpdatedDate = value;
                if (!this.mblnObjectInit_Flag)
                {
                    this.mblnUpdatedDate_Changed = this.mblnUpdatedDate_Changed || this.mblnValueChanged_Flag;
                    this.mblnUpdatedDate_isNull = false;
                    if ((this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged) && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// DefaultValue("") is metadata only. The backing field starts null, so reading this before
        /// anything assigns it returns null.
        /// </summary>
        [DefaultValue("")]
        public string RtnLastOperateInfo
        {
            get => 
                this.lastOperateInfo;
            set => 
                this.lastOperateInfo = value;
        }

        /// <summary>
        /// Starts false despite the attribute. Only callers assign it.
        /// </summary>
        [DefaultValue(true)]
        public bool RtnExecuteSuccess
        {
            get => 
                this.executeSuccess;
            set => 
                this.executeSuccess = value;
        }

        /// <summary>
        /// A plain int with a public setter, so callers can set any status directly. The value
        /// setters only ever change it from Unchanged to Modified.
        /// </summary>
        [DefaultValue(ObjectRowStatus.New)]
        public int RtnRowStatus
        {
            get => 
                this.rowStatus;
            set => 
                this.rowStatus = value;
        }

        /// <summary>
        /// The public setter lets callers replace or clear the snapshot. Assigning null allows the
        /// next CreateMySelfCopy to take a fresh one.
        /// </summary>
        public WorkProcessMaster OriginalClass
        {
            get => 
                this.originalClass;
            set => 
                this.originalClass = value;
        }

        /// <summary>
        /// This only creates OriginalClass when none exists, and it builds a copy of this
        /// record with its current values. An existing OriginalClass is kept unchanged.
        /// </summary>
        public void CreateMySelfCopy()
        {
            // The snapshot holds the values present at this call, so calling it after edits
            // captures the edited values rather than the loaded ones.
            if (this.OriginalClass == null)
            {
                // MemberwiseClone makes a shallow copy, so the clone also gets the current Changed
                // and isNull flags, row status and init flag. Its own OriginalClass is null
                // because this line runs only when this object's is null. Strings are immutable
                // and the other fields are value types, so later assignments on either object do
                // not show up in the other.
                this.OriginalClass = (WorkProcessMaster)this.MemberwiseClone();
            }
        }

        /// <summary>
        /// String fields start as "", so getters on a fresh record return empty rather than null.
        /// Because of the "" test, the first assignment to each string column always counts as a
        /// change.
        /// </summary>
        private string mstrWorkProcessID = "";
        private string mstrWorkProcessNo = "";
        /// <summary>
        /// Int fields start at 0 and bool fields at false, the same values their setters treat as
        /// always changed.
        /// </summary>
        private int mintUrgentFlag;
        private string mstrPartnerID = "";
        private string mstrWorkflowID = "";
        private string mstrWorkContent = "";
        private string mstrStartEmployeeID = "";
        private string mstrEmployeeSalesID = "";
        private bool mblnStartFlag;
        private bool mblnEffectiveDateFlag;
        /// <summary>
        /// Date fields start at the value the DateTime setters compare against. Changing the
        /// initialiser without the setter tests would change how the first assignment to each date
        /// column is judged.
        /// </summary>
        private DateTime mdatStartDateTime = new DateTime(0x76c, 1, 1);
        private int mintCurrentStepIndex;
        private string mstrCurrentSeqGuid = "";
        private string mstrCurrentDepartmentID = "";
        private string mstrCurrentWorkDetailName = "";
        private int mintCurrentProcessFlag;
        private bool mblnCurrentManagerFlag;
        private int mintWorkMinute;
        private int mintStepCount;
        private bool mblnFinishFlag;
        private DateTime mdatFinishDateTime = new DateTime(0x76c, 1, 1);
        private DateTime mdatEffectiveDate = new DateTime(0x76c, 1, 1);
        private string mstrWorkProcessLockBy = "";
        private DateTime mdatWorkProcessLockDateTime = new DateTime(0x76c, 1, 1);
        private string mstrCreateBy = "";
        private DateTime mdatCreateDate = new DateTime(0x76c, 1, 1);
        private string mstrUpdatedBy = "";
        private DateTime mdatUpdatedDate = new DateTime(0x76c, 1, 1);
    }
}
