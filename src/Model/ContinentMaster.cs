/*
 * Holds one CONTINENTMASTER row in memory and tracks, field by field, whether each column has been
 * assigned and whether its value changed. Each property setter compares the incoming value with
 * the stored one and records the result in the shared mblnValueChanged_Flag. Unless
 * mblnObjectInit_Flag is set, it then ORs that result into the field's _Changed flag, clears the
 * field's _isNull flag and moves RtnRowStatus from Unchanged to Modified. CreateMySelfCopy keeps a
 * snapshot of the object in OriginalClass for later comparison.
 */
using System;

namespace DORLAVEX.Model
{
    [System.Serializable]
    public class ContinentMaster
    {
        public ContinentMaster()
        { }
        //Table Name and define the table fields length
        #region TableName and define the table fields length

        public const string m_TableName = "CONTINENTMASTER";
        /// <summary>
        /// Column names in table order; m_TableAllFieldsLength lists one length per name in the
        /// same positions, so both strings must be edited together.
        /// </summary>
        public const string m_TableAllFields = " ContinentID,ContinentEnName,ContinentChName,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate ";
        /// <summary>
        /// A value of -1 marks the non-text columns (ActiveFlag and the two dates); the numbers
        /// line up with ContinentID=50, ContinentEnName=100 and so on.
        /// </summary>
        public const string m_TableAllFieldsLength = " 50,100,100,-1,50,-1,50,-1 ";

        /// <summary>
        /// Upper-case column names, one constant per property, for code that builds or reads
        /// database commands by name.
        /// </summary>
        public const string m_ContinentID = "CONTINENTID";
        public const string m_ContinentEnName = "CONTINENTENNAME";
        public const string m_ContinentChName = "CONTINENTCHNAME";
        public const string m_ActiveFlag = "ACTIVEFLAG";
        public const string m_CreateBy = "CREATEBY";
        public const string m_CreateDate = "CREATEDATE";
        public const string m_UpdatedBy = "UPDATEDBY";
        public const string m_UpdatedDate = "UPDATEDDATE";

        #endregion


        //Local variable defination section
        #region Local variable began

        private System.String mstrContinentID = "";
        private System.String mstrContinentEnName = "";
        private System.String mstrContinentChName = "";
        private System.Boolean mblnActiveFlag = false;
        private System.String mstrCreateBy = "";
        /// <summary>
        /// Setters treat 1900-01-01 on a DateTime field the way they treat "" on a string: a stored
        /// value equal to it never counts as unchanged.
        /// </summary>
        private System.DateTime mdatCreateDate = new System.DateTime( 1900, 1, 1 );
        private System.String mstrUpdatedBy = "";
        private System.DateTime mdatUpdatedDate = new System.DateTime( 1900, 1, 1 );

        #endregion


        //Constructors Method
        #region Constructors Method

        #endregion


        //Properties Method
        #region Properties Method

        [System.ComponentModel.DefaultValue(false)]
        public System.Boolean mblnContinentID_Changed { get; set; }
        /// <summary>
        /// Each _Changed flag is only ever ORed with the latest comparison result, so once true it
        /// stays true until outside code clears it.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public System.Boolean mblnContinentEnName_Changed { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public System.Boolean mblnContinentChName_Changed { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public System.Boolean mblnActiveFlag_Changed { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public System.Boolean mblnCreateBy_Changed { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public System.Boolean mblnCreateDate_Changed { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public System.Boolean mblnUpdatedBy_Changed { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public System.Boolean mblnUpdatedDate_Changed { get; set; }

        /// <summary>
        /// The setters clear these flags when not in init mode. DefaultValue is only component
        /// metadata and does not initialise the property, so a new instance starts with false.
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public System.Boolean mblnContinentID_isNull { get; set; }
        [System.ComponentModel.DefaultValue(true)]
        public System.Boolean mblnContinentEnName_isNull { get; set; }
        [System.ComponentModel.DefaultValue(true)]
        public System.Boolean mblnContinentChName_isNull { get; set; }
        [System.ComponentModel.DefaultValue(true)]
        public System.Boolean mblnActiveFlag_isNull { get; set; }
        [System.ComponentModel.DefaultValue(true)]
        public System.Boolean mblnCreateBy_isNull { get; set; }
        [System.ComponentModel.DefaultValue(true)]
        public System.Boolean mblnCreateDate_isNull { get; set; }
        [System.ComponentModel.DefaultValue(true)]
        public System.Boolean mblnUpdatedBy_isNull { get; set; }
        [System.ComponentModel.DefaultValue(true)]
        public System.Boolean mblnUpdatedDate_isNull { get; set; }

        /// <summary>
        /// While true, setters still store the value and update mblnValueChanged_Flag, but they
        /// return before touching _Changed, _isNull or RtnRowStatus, so a row can be loaded without
        /// being marked dirty.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public System.Boolean mblnObjectInit_Flag { get; set; }//Object inital Flag,If true but not change the row status
        /// <summary>
        /// One flag is shared by every setter, so it reflects only the most recent assignment to
        /// any property.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public System.Boolean mblnValueChanged_Flag { get; set; }//Value changed flag



        //////Field Name:ContinentID
        public System.String ContinentID
        {
            get
            {
                return mstrContinentID;
            }
            set
            {
                // A value counts as unchanged only when the stored value is not "", equals the new
                // value, and the field is not marked null. Example: stored "AS", isNull false, set
                // "AS" gives false. Stored "" and set "" gives true.
                if (mstrContinentID != "" && mstrContinentID == value && !mblnContinentID_isNull) mblnValueChanged_Flag = false;  else mblnValueChanged_Flag = true;
                mstrContinentID = value;
                // The early return also skips the _isNull reset below, so values loaded in init
                // mode leave the null flags as they were.
                if (mblnObjectInit_Flag) return; mblnContinentID_Changed = mblnContinentID_Changed || mblnValueChanged_Flag;
                mblnContinentID_isNull = false;
                // Only Unchanged is promoted; any other status, such as New, is left as it is by
                // the setter.
                if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) RtnRowStatus = ObjectRowStatus.Modified;

            }
        }
        //////Field Name:ContinentEnName
        public System.String ContinentEnName
        {
            get
            {
                return mstrContinentEnName;
            }
            set
            {
                if (mstrContinentEnName != "" && mstrContinentEnName == value && !mblnContinentEnName_isNull) mblnValueChanged_Flag = false;  else mblnValueChanged_Flag = true;
                mstrContinentEnName = value;
                if (mblnObjectInit_Flag) return; mblnContinentEnName_Changed = mblnContinentEnName_Changed || mblnValueChanged_Flag;
                mblnContinentEnName_isNull = false;
                if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) RtnRowStatus = ObjectRowStatus.Modified;

            }
        }
        //////Field Name:ContinentChName
        public System.String ContinentChName
        {
            get
            {
                return mstrContinentChName;
            }
            set
            {
                if (mstrContinentChName != "" && mstrContinentChName == value && !mblnContinentChName_isNull) mblnValueChanged_Flag = false;  else mblnValueChanged_Flag = true;
                mstrContinentChName = value;
                if (mblnObjectInit_Flag) return; mblnContinentChName_Changed = mblnContinentChName_Changed || mblnValueChanged_Flag;
                mblnContinentChName_isNull = false;
                if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) RtnRowStatus = ObjectRowStatus.Modified;

            }
        }
        //////Field Name:ActiveFlag
        public System.Boolean ActiveFlag
        {
            get
            {
                return mblnActiveFlag;
            }
            set
            {
                // The boolean sentinel is false, so assigning false always counts as a change.
                // Assigning true over a stored true counts as unchanged only when
                // mblnActiveFlag_isNull is false.
                if (mblnActiveFlag && mblnActiveFlag == value && !mblnActiveFlag_isNull) mblnValueChanged_Flag = false;  else mblnValueChanged_Flag = true;
                mblnActiveFlag = value;
                if (mblnObjectInit_Flag) return; mblnActiveFlag_Changed = mblnActiveFlag_Changed || mblnValueChanged_Flag;
                mblnActiveFlag_isNull = false;
                if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) RtnRowStatus = ObjectRowStatus.Modified;

            }
        }
        //////Field Name:CreateBy
        public System.String CreateBy
        {
            get
            {
                return mstrCreateBy;
            }
            set
            {
                if (mstrCreateBy != "" && mstrCreateBy == value && !mblnCreateBy_isNull) mblnValueChanged_Flag = false;  else mblnValueChanged_Flag = true;
                mstrCreateBy = value;
                if (mblnObjectInit_Flag) return; mblnCreateBy_Changed = mblnCreateBy_Changed || mblnValueChanged_Flag;
                mblnCreateBy_isNull = false;
                if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) RtnRowStatus = ObjectRowStatus.Modified;

            }
        }
        //////Field Name:CreateDate
        public System.DateTime CreateDate
        {
            get
            {
                return mdatCreateDate;
            }
            set
            {
                // Example: stored 1900-01-01 and the same date assigned counts as a change. A
                // stored 2020-05-01 re-assigned with isNull false does not.
                if (mdatCreateDate != new System.DateTime( 1900, 1, 1 ) && mdatCreateDate == value && !mblnCreateDate_isNull) mblnValueChanged_Flag = false;  else mblnValueChanged_Flag = true;
                mdatCreateDate = value;
                if (mblnObjectInit_Flag) return; mblnCreateDate_Changed = mblnCreateDate_Changed || mblnValueChanged_Flag;
                mblnCreateDate_isNull = false;
                if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) RtnRowStatus = ObjectRowStatus.Modified;

            }
        }
        //////Field Name:UpdatedBy
        public System.String UpdatedBy
        {
            get
            {
                return mstrUpdatedBy;
            }
            set
            {
                if (mstrUpdatedBy != "" && mstrUpdatedBy == value && !mblnUpdatedBy_isNull) mblnValueChanged_Flag = false;  else mblnValueChanged_Flag = true;
                mstrUpdatedBy = value;
                if (mblnObjectInit_Flag) return; mblnUpdatedBy_Changed = mblnUpdatedBy_Changed || mblnValueChanged_Flag;
                mblnUpdatedBy_isNull = false;
                if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) RtnRowStatus = ObjectRowStatus.Modified;

            }
        }
        //////Field Name:UpdatedDate
        public System.DateTime UpdatedDate
        {
            get
            {
                return mdatUpdatedDate;
            }
            set
            {
                if (mdatUpdatedDate != new System.DateTime( 1900, 1, 1 ) && mdatUpdatedDate == value && !mblnUpdatedDate_isNull) mblnValueChanged_Flag = false;  else mblnValueChanged_Flag = true;
                mdatUpdatedDate = value;
                if (mblnObjectInit_Flag) return; mblnUpdatedDate_Changed = mblnUpdatedDate_Changed || mblnValueChanged_Flag;
                mblnUpdatedDate_isNull = false;
                if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) RtnRowStatus = ObjectRowStatus.Modified;

            }
        }





        /// <summary>
        /// Status text that callers can set after an operation on this row.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        public System.String RtnLastOperateInfo { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public System.Boolean RtnExecuteSuccess { get; set; }

        /// <summary>
        /// The status is an Int32 compared against ObjectRowStatus constants. As with the other
        /// DefaultValue attributes, the auto-property itself starts at 0.
        /// </summary>
        [System.ComponentModel.DefaultValue(ObjectRowStatus.New)]
        public System.Int32 RtnRowStatus { get; set; }

        /// <summary>
        /// Snapshot of this row filled in by CreateMySelfCopy; it is the same type, so it carries
        /// its own values and flags.
        /// </summary>
        public ContinentMaster OriginalClass { get; set; }

        /// <summary>
        /// Creates a copy of this ContinentMaster once. It keeps any existing OriginalClass and
        /// copies the current field values into the new one.
        /// </summary>
        public void CreateMySelfCopy()
        {
            // MemberwiseClone is shallow and copies every field, including the tracking flags and
            // RtnRowStatus. The clone is taken while OriginalClass is null, so the snapshot has no
            // OriginalClass of its own. To refresh the snapshot, set OriginalClass to null first.
            if (this.OriginalClass == null) { this.OriginalClass = (ContinentMaster)this.MemberwiseClone(); }
        }


        #endregion
    }
}
