/*
 * Holds one SYSFUNCTIONMASTER row with per-column assignment and change tracking. Every property
 * setter compares the new value with the stored one and writes the result into the shared
 * mblnValueChanged_Flag. Unless mblnObjectInit_Flag is set, it then sets the column's _Changed
 * flag, clears its _isNull flag and turns an Unchanged RtnRowStatus into Modified.
 * CreateMySelfCopy stores a one-time shallow snapshot in OriginalClass.
 */
using System;

namespace DORLAVEX.Model
{
    [System.Serializable]
    public class SysFunctionMaster
    {
        public SysFunctionMaster()
        { }
        //Table Name and define the table fields length
        #region TableName and define the table fields length

        public const string m_TableName = "SYSFUNCTIONMASTER";
        /// <summary>
        /// Column order here must match the length list on the next line, one entry per position.
        /// </summary>
        public const string m_TableAllFields = " MenuID,SystemID,FormIndex,UpdatedBy,UpdatedDate ";
        /// <summary>
        /// FormIndex and UpdatedDate are not text, so their length entries are -1.
        /// </summary>
        public const string m_TableAllFieldsLength = " 100,100,-1,50,-1 ";

        public const string m_MenuID = "MENUID";
        public const string m_SystemID = "SYSTEMID";
        public const string m_FormIndex = "FORMINDEX";
        public const string m_UpdatedBy = "UPDATEDBY";
        public const string m_UpdatedDate = "UPDATEDDATE";

        #endregion


        //Local variable defination section
        #region Local variable began

        private System.String mstrMenuID = "";
        private System.String mstrSystemID = "";
        /// <summary>
        /// Zero acts as the integer sentinel: a stored 0 is never treated as unchanged by the
        /// FormIndex setter.
        /// </summary>
        private System.Int32 mintFormIndex = 0;
        private System.String mstrUpdatedBy = "";
        private System.DateTime mdatUpdatedDate = new System.DateTime( 1900, 1, 1 );

        #endregion


        //Constructors Method
        #region Constructors Method

        #endregion


        //Properties Method
        #region Properties Method

        [System.ComponentModel.DefaultValue(false)]
        public System.Boolean mblnMenuID_Changed { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public System.Boolean mblnSystemID_Changed { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public System.Boolean mblnFormIndex_Changed { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public System.Boolean mblnUpdatedBy_Changed { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public System.Boolean mblnUpdatedDate_Changed { get; set; }

        /// <summary>
        /// Setters clear these outside init mode. The DefaultValue attribute does not assign true,
        /// so the flags start as false.
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public System.Boolean mblnMenuID_isNull { get; set; }
        [System.ComponentModel.DefaultValue(true)]
        public System.Boolean mblnSystemID_isNull { get; set; }
        [System.ComponentModel.DefaultValue(true)]
        public System.Boolean mblnFormIndex_isNull { get; set; }
        [System.ComponentModel.DefaultValue(true)]
        public System.Boolean mblnUpdatedBy_isNull { get; set; }
        [System.ComponentModel.DefaultValue(true)]
        public System.Boolean mblnUpdatedDate_isNull { get; set; }

        /// <summary>
        /// While true, assignments store values without marking _Changed, clearing _isNull or
        /// changing the row status.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public System.Boolean mblnObjectInit_Flag { get; set; }//Object inital Flag,If true but not change the row status
        /// <summary>
        /// Shared by all setters and overwritten on every assignment, so read it immediately after
        /// the set it should describe.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public System.Boolean mblnValueChanged_Flag { get; set; }//Value changed flag



        //////Field Name:MenuID
        public System.String MenuID
        {
            get
            {
                return mstrMenuID;
            }
            set
            {
                if (mstrMenuID != "" && mstrMenuID == value && !mblnMenuID_isNull) mblnValueChanged_Flag = false;  else mblnValueChanged_Flag = true;
                mstrMenuID = value;
                // _Changed is ORed, never reset here, so repeated equal assignments after a change
                // keep it true.
                if (mblnObjectInit_Flag) return; mblnMenuID_Changed = mblnMenuID_Changed || mblnValueChanged_Flag;
                mblnMenuID_isNull = false;
                // Rows in any status other than Unchanged keep that status when a property
                // changes.
                if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) RtnRowStatus = ObjectRowStatus.Modified;

            }
        }
        //////Field Name:SystemID
        public System.String SystemID
        {
            get
            {
                return mstrSystemID;
            }
            set
            {
                if (mstrSystemID != "" && mstrSystemID == value && !mblnSystemID_isNull) mblnValueChanged_Flag = false;  else mblnValueChanged_Flag = true;
                mstrSystemID = value;
                if (mblnObjectInit_Flag) return; mblnSystemID_Changed = mblnSystemID_Changed || mblnValueChanged_Flag;
                mblnSystemID_isNull = false;
                if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) RtnRowStatus = ObjectRowStatus.Modified;

            }
        }
        //////Field Name:FormIndex
        public System.Int32 FormIndex
        {
            get
            {
                return mintFormIndex;
            }
            set
            {
                // Example: stored 5, isNull false, set 5 gives no change. Stored 0 and set 0
                // counts as a change because 0 is the sentinel.
                if (mintFormIndex != 0 && mintFormIndex == value && !mblnFormIndex_isNull) mblnValueChanged_Flag = false;  else mblnValueChanged_Flag = true;
                mintFormIndex = value;
                if (mblnObjectInit_Flag) return; mblnFormIndex_Changed = mblnFormIndex_Changed || mblnValueChanged_Flag;
                mblnFormIndex_isNull = false;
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
                // 1900-01-01 is the date sentinel, so re-assigning it is always recorded as a
                // change.
                if (mdatUpdatedDate != new System.DateTime( 1900, 1, 1 ) && mdatUpdatedDate == value && !mblnUpdatedDate_isNull) mblnValueChanged_Flag = false;  else mblnValueChanged_Flag = true;
                mdatUpdatedDate = value;
                if (mblnObjectInit_Flag) return; mblnUpdatedDate_Changed = mblnUpdatedDate_Changed || mblnValueChanged_Flag;
                mblnUpdatedDate_isNull = false;
                if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) RtnRowStatus = ObjectRowStatus.Modified;

            }
        }





        [System.ComponentModel.DefaultValue("")]
        public System.String RtnLastOperateInfo { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public System.Boolean RtnExecuteSuccess { get; set; }

        /// <summary>
        /// Integer status compared with ObjectRowStatus constants; the auto-property begins at 0
        /// despite the attribute.
        /// </summary>
        [System.ComponentModel.DefaultValue(ObjectRowStatus.New)]
        public System.Int32 RtnRowStatus { get; set; }

        public SysFunctionMaster OriginalClass { get; set; }

        /// <summary>
        /// Assigns a copy of this instance, and only when none is set yet. Field values
        /// are copied, and an existing OriginalClass is kept.
        /// </summary>
        public void CreateMySelfCopy()
        {
            // The shallow clone copies flags and status as well as values. Because OriginalClass
            // is still null when cloning, the snapshot holds no nested copy.
            if (this.OriginalClass == null) { this.OriginalClass = (SysFunctionMaster)this.MemberwiseClone(); }
        }


        #endregion
    }
}
