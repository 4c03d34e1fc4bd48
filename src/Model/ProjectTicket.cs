/*
 * Holds one PROJECTTICKET row in memory and tracks, column by column, whether each value has been
 * set and whether it differs from the value already held. Each property setter compares the
 * incoming value with the stored one and records the result in the shared mblnValueChanged_Flag.
 * Unless mblnObjectInit_Flag is raised, the setter then marks that column changed and non-null and
 * moves RtnRowStatus from Unchanged to Modified. The name constants let other code refer to the
 * table and its columns, and CreateMySelfCopy keeps a shallow snapshot in OriginalClass for
 * comparing later edits with earlier values.
 */
using System;

namespace DORLAVEX.Model
{
    /// <summary>
    /// Serializable makes the runtime's serializers include every field, so the change flags, null
    /// flags, row status and the OriginalClass snapshot travel with the values.
    /// </summary>
    [Serializable]
    public class ProjectTicket
    {
        public const string m_TableName = "PROJECTTICKET";
        /// <summary>
        /// The list order matches m_TableAllFieldsLength entry by entry, so ProjectID pairs with 50
        /// and Score with -1; both strings begin and end with a space.
        /// </summary>
        public const string m_TableAllFields = " ProjectID,CandidateID,EmployeeID,Score,ScoreReason,UpdatedBy,UpdatedDate ";
        /// <summary>
        /// The two -1 entries fall on Score and UpdatedDate, the int and DateTime columns; every
        /// string column has 50.
        /// </summary>
        public const string m_TableAllFieldsLength = " 50,50,50,-1,50,50,-1 ";
        /// <summary>
        /// Each column constant is the upper-case form of one name in m_TableAllFields.
        /// </summary>
        public const string m_ProjectID = "PROJECTID";
        public const string m_CandidateID = "CANDIDATEID";
        public const string m_EmployeeID = "EMPLOYEEID";
        public const string m_Score = "SCORE";
        public const string m_ScoreReason = "SCOREREASON";
        public const string m_UpdatedBy = "UPDATEDBY";
        public const string m_UpdatedDate = "UPDATEDDATE";

        /// <summary>
        /// Per-column change flags are only ever raised by the setters, which OR in the latest
        /// result; once true, they stay true until other code assigns false.
        /// </summary>
        private bool mblnProjectIDChanged;
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnProjectID_Changed
        {
            set { mblnProjectIDChanged=value;}
            get {return mblnProjectIDChanged;}
        }

        private bool mblnCandidateIDChanged;
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnCandidateID_Changed
        {
            set { mblnCandidateIDChanged=value;}
            get {return mblnCandidateIDChanged;}
        }

        private bool mblnEmployeeIDChanged;
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnEmployeeID_Changed
        {
            set { mblnEmployeeIDChanged=value;}
            get {return mblnEmployeeIDChanged;}
        }

        private bool mblnScoreChanged;
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnScore_Changed
        {
            set { mblnScoreChanged=value;}
            get {return mblnScoreChanged;}
        }

        private bool mblnScoreReasonChanged;
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnScoreReason_Changed
        {
            set { mblnScoreReasonChanged=value;}
            get {return mblnScoreReasonChanged;}
        }

        private bool mblnUpdatedByChanged;
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnUpdatedBy_Changed
        {
            set { mblnUpdatedByChanged=value;}
            get {return mblnUpdatedByChanged;}
        }

        private bool mblnUpdatedDateChanged;
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnUpdatedDate_Changed
        {
            set { mblnUpdatedDateChanged=value;}
            get {return mblnUpdatedDateChanged;}
        }

        /// <summary>
        /// Per-column null flags are cleared by the setters outside init mode, and no setter sets
        /// them back to true.
        /// </summary>
        private bool mblnProjectIDIsNull;
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnProjectID_isNull
        {
            set { mblnProjectIDIsNull=value;}
            get {return mblnProjectIDIsNull;}
        }

        private bool mblnCandidateIDIsNull;
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnCandidateID_isNull
        {
            set { mblnCandidateIDIsNull=value;}
            get {return mblnCandidateIDIsNull;}
        }

        private bool mblnEmployeeIDIsNull;
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnEmployeeID_isNull
        {
            set { mblnEmployeeIDIsNull=value;}
            get {return mblnEmployeeIDIsNull;}
        }

        private bool mblnScoreIsNull;
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnScore_isNull
        {
            set { mblnScoreIsNull=value;}
            get {return mblnScoreIsNull;}
        }

        private bool mblnScoreReasonIsNull;
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnScoreReason_isNull
        {
            set { mblnScoreReasonIsNull=value;}
            get {return mblnScoreReasonIsNull;}
        }

        private bool mblnUpdatedByIsNull;
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnUpdatedBy_isNull
        {
            set { mblnUpdatedByIsNull=value;}
            get {return mblnUpdatedByIsNull;}
        }

        private bool mblnUpdatedDateIsNull;
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnUpdatedDate_isNull
        {
            set { mblnUpdatedDateIsNull=value;}
            get {return mblnUpdatedDateIsNull;}
        }

        /// <summary>
        /// While true, setters store the value and update mblnValueChanged_Flag but leave the
        /// per-column change flags, the null flags and RtnRowStatus untouched.
        /// </summary>
        private bool mblnObjectInitFlag;
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnObjectInit_Flag
        {
            set {mblnObjectInitFlag = value ;}
            get { return mblnObjectInitFlag; }
        }

        /// <summary>
        /// One flag is shared by all seven setters, so it only reflects the most recent assignment
        /// to any column.
        /// </summary>
        private bool mblnValueChangedFlag;
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnValueChanged_Flag
        {
            set { mblnValueChangedFlag = value; }
            get { return mblnValueChangedFlag; }
        }

        private string mstrProjectID="";
        public string ProjectID 
        { 
            set 
            {
                // A value counts as unchanged only if the held value is non-empty, equals the new
                // one, and the column is not flagged null. For example, holding "P1" with the null
                // flag false, assigning "P1" gives false. Assigning "" while "" is held gives
                // true, because the empty check fails first.
                if(mstrProjectID!="" && mstrProjectID == value && !(mblnProjectID_isNull))
                {
                    mblnValueChanged_Flag = false ;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                mstrProjectID = value;
                // In init mode the method stops here, so a load can fill properties without
                // registering edits.
                if(mblnObjectInit_Flag) {return;}
                // The OR keeps an earlier change recorded even if this assignment repeats the
                // current value.
                mblnProjectID_Changed= mblnProjectID_Changed || mblnValueChanged_Flag ;
                mblnProjectID_isNull = false;
                // Only Unchanged moves to Modified; any other status, such as New, is left as it
                // is.
                if(RtnRowStatus==ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                {
                    RtnRowStatus = ObjectRowStatus.Modified; 
                }
            }
            get { return mstrProjectID; } 
        }

        private string mstrCandidateID="";
        public string CandidateID 
        { 
            set 
            {
                if(mstrCandidateID!="" && mstrCandidateID == value && !(mblnCandidateID_isNull))
                {
                    mblnValueChanged_Flag = false ;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                mstrCandidateID = value;
                if(mblnObjectInit_Flag) {return;}
                mblnCandidateID_Changed= mblnCandidateID_Changed || mblnValueChanged_Flag ;
                mblnCandidateID_isNull = false;
                if(RtnRowStatus==ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                {
                    RtnRowStatus = ObjectRowStatus.Modified; 
                }
            }
            get { return mstrCandidateID; } 
        }

        private string mstrEmployeeID="";
        public string EmployeeID 
        { 
            set 
            {
                if(mstrEmployeeID!="" && mstrEmployeeID == value && !(mblnEmployeeID_isNull))
                {
                    mblnValueChanged_Flag = false ;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                mstrEmployeeID = value;
                if(mblnObjectInit_Flag) {return;}
                mblnEmployeeID_Changed= mblnEmployeeID_Changed || mblnValueChanged_Flag ;
                mblnEmployeeID_isNull = false;
                if(RtnRowStatus==ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                {
                    RtnRowStatus = ObjectRowStatus.Modified; 
                }
            }
            get { return mstrEmployeeID; } 
        }

        private int mintScore=0;
        public int Score 
        { 
            set 
            {
                // Zero acts as the empty value, so re-assigning 0 while 0 is held still counts as
                // a change, while re-assigning 5 over a non-null 5 does not.
                if(mintScore!=0 && mintScore == value && !(mblnScore_isNull))
                {
                    mblnValueChanged_Flag = false ;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                // The value is stored before the init check, so it is kept even when the tracking
                // steps are skipped.
                mintScore = value;
                if(mblnObjectInit_Flag) {return;}
                mblnScore_Changed= mblnScore_Changed || mblnValueChanged_Flag ;
                mblnScore_isNull = false;
                if(RtnRowStatus==ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                {
                    RtnRowStatus = ObjectRowStatus.Modified; 
                }
            }
            get { return mintScore; } 
        }

        private string mstrScoreReason="";
        public string ScoreReason 
        { 
            set 
            {
                if(mstrScoreReason!="" && mstrScoreReason == value && !(mblnScoreReason_isNull))
                {
                    mblnValueChanged_Flag = false ;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                mstrScoreReason = value;
                if(mblnObjectInit_Flag) {return;}
                mblnScoreReason_Changed= mblnScoreReason_Changed || mblnValueChanged_Flag ;
                mblnScoreReason_isNull = false;
                if(RtnRowStatus==ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                {
                    RtnRowStatus = ObjectRowStatus.Modified; 
                }
            }
            get { return mstrScoreReason; } 
        }

        private string mstrUpdatedBy="";
        public string UpdatedBy 
        { 
            set 
            {
                if(mstrUpdatedBy!="" && mstrUpdatedBy == value && !(mblnUpdatedBy_isNull))
                {
                    mblnValueChanged_Flag = false ;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                mstrUpdatedBy = value;
                if(mblnObjectInit_Flag) {return;}
                mblnUpdatedBy_Changed= mblnUpdatedBy_Changed || mblnValueChanged_Flag ;
                mblnUpdatedBy_isNull = false;
                if(RtnRowStatus==ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                {
                    RtnRowStatus = ObjectRowStatus.Modified; 
                }
            }
            get { return mstrUpdatedBy; } 
        }

        private DateTime mdatUpdatedDate=new DateTime(1900,1,1);
        public DateTime UpdatedDate 
        { 
            set 
            {
                // The value 1900-01-01 acts as the empty date, matching the field's starting
                // value; re-assigning it always counts as a change.
                if(mdatUpdatedDate!=(new DateTime(1900,1,1)) && mdatUpdatedDate == value && !(mblnUpdatedDate_isNull))
                {
                    mblnValueChanged_Flag = false ;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                // Assigning any DateTime overwrites the held date, including its time part, which
                // the equality test above also compares.
                mdatUpdatedDate = value;
                if(mblnObjectInit_Flag) {return;}
                mblnUpdatedDate_Changed= mblnUpdatedDate_Changed || mblnValueChanged_Flag ;
                mblnUpdatedDate_isNull = false;
                if(RtnRowStatus==ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                {
                    RtnRowStatus = ObjectRowStatus.Modified; 
                }
            }
            get { return mdatUpdatedDate; }
        }

        /// <summary>
        /// Holds a message about the last operation for callers to read; nothing in this class
        /// writes it.
        /// </summary>
        private string mstrRtnLastOperateInfo;
        [System.ComponentModel.DefaultValue("")]
        public string RtnLastOperateInfo
        {
            set{ mstrRtnLastOperateInfo = value ;}
            get{ return mstrRtnLastOperateInfo; }
        }

        /// <summary>
        /// Holds an outcome flag that other code sets and reads; the setters here never change it.
        /// </summary>
        private bool mblnRtnExecuteSuccess;
        [System.ComponentModel.DefaultValue(true)]
        public bool RtnExecuteSuccess
        {
            set { mblnRtnExecuteSuccess = value; }
            get { return mblnRtnExecuteSuccess; }
        }

        /// <summary>
        /// Holds the row status as an int compared with ObjectRowStatus values; the setter stores
        /// any int without checking it.
        /// </summary>
        int mintRtnRowStatus; 
        [System.ComponentModel.DefaultValue(ObjectRowStatus.New)]
        public int RtnRowStatus
        { 
            set 
            {
                mintRtnRowStatus = value ;
            } 
            get{ return mintRtnRowStatus;} 
        }

        /// <summary>
        /// Starts null and is set by CreateMySelfCopy or by other code through the public setter.
        /// </summary>
        private ProjectTicket mOriginalClass = null;
        public ProjectTicket OriginalClass
        {
            get { return mOriginalClass; }
            set { mOriginalClass = value; }
        }

        /// <summary>
        /// Creates a copy of this ProjectTicket only when no snapshot exists yet, so a second call
        /// keeps the first snapshot.
        /// </summary>
        public void CreateMySelfCopy()
        {
            // If other code has already assigned OriginalClass, that object is kept and no copy is
            // made.
            if(OriginalClass==null)
            {            
                // MemberwiseClone copies every field shallowly, so the copy gets the current
                // values, flags and row status. Because it runs before the assignment, the copy's
                // own OriginalClass is still null. Strings are immutable and DateTime is a value
                // type, so later assignments to this object do not reach the copy.
                OriginalClass =(ProjectTicket)this.MemberwiseClone();
            }
        }
    }
}
