/*
 * Holds one EMPLOYEERELATION row in memory and tracks edits to it. Each property setter compares
 * the incoming value with the stored one and records the outcome in a flag that all setters share.
 * Unless object-init mode is on, the setter also marks that field as changed and non-null, and
 * moves the row status from Unchanged to Modified. The column-name constants and the field list
 * give the table's columns in the same order as the properties. CreateMySelfCopy keeps a snapshot
 * of the current state in OriginalClass, and later setter calls do not alter it.
 */
using System;
using System.ComponentModel;

namespace DORLAVEX.Model
{
    [Serializable]
    public class EmployeeRelation
    {
        public const string m_TableName = "EMPLOYEERELATION";
        public const string m_TableAllFields = " EmployeeID,RelationEmployeeID,ManagerFlag,UpdatedBy,UpdatedDate ";
        /// <summary>
        /// The comma-separated lengths line up position by position with m_TableAllFields: the
        /// three string columns get 50, and the bool and date columns get -1.
        /// </summary>
        public const string m_TableAllFieldsLength = " 50,50,-1,50,-1 ";

        public const string m_EmployeeID = "EMPLOYEEID";
        public const string m_RelationEmployeeID = "RELATIONEMPLOYEEID";
        public const string m_ManagerFlag = "MANAGERFLAG";
        public const string m_UpdatedBy = "UPDATEDBY";
        public const string m_UpdatedDate = "UPDATEDDATE";

        /// <summary>
        /// The setters treat these starting values (empty string, false, 1900-01-01) as "nothing
        /// stored", so the first assignment counts as a change even when the new value equals the
        /// old one.
        /// </summary>
        private string mstrEmployeeID = "";
        private string mstrRelationEmployeeID = "";
        private bool mblnManagerFlag = false;
        private string mstrUpdatedBy = "";
        private System.DateTime mdatUpdatedDate = new System.DateTime(1900,1,1);

        //Record changing flag
        [DefaultValue(false)]
        public bool mblnEmployeeID_Changed { get; set; } = false;
        [DefaultValue(false)]
        public bool mblnRelationEmployeeID_Changed { get; set; } = false;
        [DefaultValue(false)]
        public bool mblnManagerFlag_Changed { get; set; } = false;
        [DefaultValue(false)]
        public bool mblnUpdatedBy_Changed { get; set; } = false;
        [DefaultValue(false)]
        public bool mblnUpdatedDate_Changed { get; set; } = false;

        /// <summary>
        /// Each setter clears its field's _isNull flag outside init mode. While that flag is true,
        /// assigning the value already stored still counts as a change.
        /// </summary>
        [DefaultValue(true)]
        public bool mblnEmployeeID_isNull { get; set; }
        [DefaultValue(true)]
        public bool mblnRelationEmployeeID_isNull { get; set; }
        [DefaultValue(true)]
        public bool mblnManagerFlag_isNull { get; set; }
        [DefaultValue(true)]
        public bool mblnUpdatedBy_isNull { get; set; }
        [DefaultValue(true)]
        public bool mblnUpdatedDate_isNull { get; set; }

        /// <summary>
        /// While this is true, setters only store the value and compute mblnValueChanged_Flag. They
        /// skip the _Changed, _isNull and RtnRowStatus updates, so a row filled this way is not
        /// marked as edited.
        /// </summary>
        [DefaultValue(false)]
        public bool mblnObjectInit_Flag { get; set; } = false;

        /// <summary>
        /// All five setters write this flag, so it reflects only the most recent assignment, not
        /// whether the row as a whole differs.
        /// </summary>
        [DefaultValue(false)]
        public bool mblnValueChanged_Flag { get; set; } = false;

        public string EmployeeID
        {
            get
            {
                return mstrEmployeeID;
            }
            set
            {
                // Example: with "A" stored and not null, assigning "A" gives false. Assigning "B"
                // gives true, and so does assigning "A" when the stored value is empty or the null
                // flag is set.
                if ((mstrEmployeeID != "") && (mstrEmployeeID == value) && (!mblnEmployeeID_isNull))
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                mstrEmployeeID = value;

                if (!mblnObjectInit_Flag)
                {
                    // The OR keeps this flag set once raised: setting "B" and then "A" again
                    // leaves it true.
                    mblnEmployeeID_Changed = mblnEmployeeID_Changed || mblnValueChanged_Flag;
                    mblnEmployeeID_isNull = false;
                    // Only Unchanged is promoted to Modified; any other status, such as New, is
                    // left as it is.
                    if (RtnRowStatus == ObjectRowStatus.Unchanged) { if(mblnValueChanged_Flag) RtnRowStatus = ObjectRowStatus.Modified; }
                }
            }
        } 
        
        public string RelationEmployeeID
        {
            get
            {
                return mstrRelationEmployeeID;
            }
            set
            {
                if ((mstrRelationEmployeeID != "") && (mstrRelationEmployeeID == value) && (!mblnRelationEmployeeID_isNull))
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                mstrRelationEmployeeID = value;

                if (!mblnObjectInit_Flag)
                {
                    mblnRelationEmployeeID_Changed = mblnRelationEmployeeID_Changed || mblnValueChanged_Flag;
                    mblnRelationEmployeeID_isNull = false;
                    if (RtnRowStatus == ObjectRowStatus.Unchanged) { if(mblnValueChanged_Flag) RtnRowStatus = ObjectRowStatus.Modified; }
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
                // Unlike the string fields, a stored false is treated as empty here. Assigning
                // false over false counts as a change, while assigning true over a non-null true
                // does not.
                if ((mblnManagerFlag) && (mblnManagerFlag == value) && (!mblnManagerFlag_isNull))
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                mblnManagerFlag = value;

                if (!mblnObjectInit_Flag)
                {
                    mblnManagerFlag_Changed = mblnManagerFlag_Changed || mblnValueChanged_Flag;
                    mblnManagerFlag_isNull = false;
                    if (RtnRowStatus == ObjectRowStatus.Unchanged) { if(mblnValueChanged_Flag) RtnRowStatus = ObjectRowStatus.Modified; }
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
                if ((mstrUpdatedBy != "") && (mstrUpdatedBy == value) && (!mblnUpdatedBy_isNull))
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                mstrUpdatedBy = value;

                if (!mblnObjectInit_Flag)
                {
                    mblnUpdatedBy_Changed = mblnUpdatedBy_Changed || mblnValueChanged_Flag;
                    mblnUpdatedBy_isNull = false;
                    if (RtnRowStatus == ObjectRowStatus.Unchanged) { if(mblnValueChanged_Flag) RtnRowStatus = ObjectRowStatus.Modified; }
                }
            }
        } 
        
        public System.DateTime UpdatedDate
        {
            get
            {
                return mdatUpdatedDate;
            }
            set
            {
                // 1900-01-01 acts as the empty value, so assigning that date over the initial one
                // still counts as a change.
                if ((mdatUpdatedDate != new System.DateTime(1900,1,1)) && (mdatUpdatedDate == value) && (!mblnUpdatedDate_isNull))
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                mdatUpdatedDate = value;

                if (!mblnObjectInit_Flag)
                {
                    mblnUpdatedDate_Changed = mblnUpdatedDate_Changed || mblnValueChanged_Flag;
                    mblnUpdatedDate_isNull = false;
                    if (RtnRowStatus == ObjectRowStatus.Unchanged) { if(mblnValueChanged_Flag) RtnRowStatus = ObjectRowStatus.Modified; }
                }
            }
        }

        [DefaultValue("")]
        public string RtnLastOperateInfo { get; set; }

        [DefaultValue(true)]
        public bool RtnExecuteSuccess { get; set; }

        [DefaultValue(ObjectRowStatus.New)]
        public int RtnRowStatus { get; set; }

        /// <summary>
        /// Stays null until CreateMySelfCopy runs.
        /// </summary>
        public EmployeeRelation OriginalClass { get; set; } = null;

        /// <summary>
        /// Creates the snapshot only once; later calls keep the existing one. The new instance
        /// holds a copy of the current field values.
        /// </summary>
        public void CreateMySelfCopy()
        {
            if (OriginalClass == null) 
            { 
                // The shallow clone also copies the tracking flags and RtnRowStatus as they stand
                // now. Its own OriginalClass is null, because cloning happens only while this
                // object's OriginalClass is null. Strings and DateTime are immutable, so later
                // setter calls on this object leave the snapshot's values as they were.
                OriginalClass = (EmployeeRelation)this.MemberwiseClone();
            }
        }
    }
}
