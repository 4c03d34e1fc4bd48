/*
 * Holds one EMPLOYEETEMPLATE row as four typed values, plus flags that record which columns were
 * assigned and whether the row was edited. Every setter first runs the same test and writes the
 * result to the shared mblnValueChanged_Flag. Unless mblnObjectInit_Flag is set, the setter then
 * ORs that result into the column's _Changed flag, clears its _isNull flag, and moves RtnRowStatus
 * from Unchanged to Modified. With mblnObjectInit_Flag set, values are stored without touching
 * these flags. CreateMySelfCopy takes a single snapshot into OriginalClass.
 */
using System;
using System.ComponentModel;

namespace DORLAVEX.Model
{
    //Table Name:EMPLOYEETEMPLATE
    [Serializable()]
    public class EmployeeTemplate
    {
        //Declare the property variables..
        public const string m_TableName = "EMPLOYEETEMPLATE";

        /// <summary>
        /// Column names in the same order as the length list below. The string has a leading and a
        /// trailing space, so splitting it on commas gives " EmployeeID" and "UpdatedDate " with
        /// padding.
        /// </summary>
        public const string m_TableAllFields =
    " EmployeeID,TemplateID,UpdatedBy,UpdatedDate ";

        /// <summary>
        /// Lengths match m_TableAllFields by position: the two IDs and UpdatedBy are 50, and the
        /// DateTime column UpdatedDate is -1.
        /// </summary>
        public const string m_TableAllFieldsLength =
    " 50,50,50,-1 ";

        /// <summary>
        /// Upper-case forms of the names in m_TableAllFields, one per property.
        /// </summary>
        public const string m_EmployeeID = "EMPLOYEEID";
        public const string m_TemplateID = "TEMPLATEID";
        public const string m_UpdatedBy = "UPDATEDBY";
        public const string m_UpdatedDate = "UPDATEDDATE";

        /// <summary>
        /// The setters OR the latest change result into these flags. Once a flag is true it stays
        /// true until a caller resets it.
        /// </summary>
        [DefaultValue(false)]
        public bool mblnEmployeeID_Changed { get; set; }
        [DefaultValue(false)]
        public bool mblnTemplateID_Changed { get; set; }
        [DefaultValue(false)]
        public bool mblnUpdatedBy_Changed { get; set; }
        [DefaultValue(false)]
        public bool mblnUpdatedDate_Changed { get; set; }

        /// <summary>
        /// While a null flag is true, the next assignment always counts as a change, even if it
        /// assigns an equal value. The setters clear it only outside init mode.
        /// </summary>
        [DefaultValue(true)]
        public bool mblnEmployeeID_isNull { get; set; } = true;
        [DefaultValue(true)]
        public bool mblnTemplateID_isNull { get; set; } = true;
        [DefaultValue(true)]
        public bool mblnUpdatedBy_isNull { get; set; } = true;
        [DefaultValue(true)]
        public bool mblnUpdatedDate_isNull { get; set; } = true;

        /// <summary>
        /// When true, setters still store the value and update mblnValueChanged_Flag. They leave
        /// the _Changed flags, the _isNull flags and RtnRowStatus untouched.
        /// </summary>
        [DefaultValue(false)]
        public bool mblnObjectInit_Flag { get; set; }
        /// <summary>
        /// All four setters share this flag, so it reflects only the most recent assignment,
        /// whichever property that was.
        /// </summary>
        [DefaultValue(false)]
        public bool mblnValueChanged_Flag { get; set; }

        /// <summary>
        /// The setters treat an empty string as "no value" in their change test.
        /// </summary>
        private string mstrEmployeeID = "";
        private string mstrTemplateID = "";
        private string mstrUpdatedBy = "";
        /// <summary>
        /// 1900-01-01 takes the place of the empty string for the date. While the field holds it,
        /// any assignment counts as a change.
        /// </summary>
        private DateTime mdatUpdatedDate = new DateTime(1900, 1, 1);

        public EmployeeTemplate()
        {
        }

        public string EmployeeID
        {
            get { return mstrEmployeeID; }
            set
            {
                // An assignment is unchanged only when a real value is already stored and equals
                // the new one. Example: stored "E1" with isNull false, assigning "E1" gives false.
                // Stored "" and assigning "" gives true.
                if (mstrEmployeeID != "" &&
                    mstrEmployeeID == value &&
                    mblnEmployeeID_isNull == false)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }

                //Assign value...
                mstrEmployeeID = value;

                // In init mode a loaded value leaves mblnEmployeeID_isNull true. The first later
                // assignment of that same value is therefore still reported as a change.
                if (mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    // The OR keeps an earlier edit recorded even if a later assignment puts the
                    // old value back.
                    mblnEmployeeID_Changed = mblnEmployeeID_Changed || mblnValueChanged_Flag;
                    mblnEmployeeID_isNull = false;
                    // Only a row marked Unchanged is promoted to Modified. A row in any other
                    // status keeps it.
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged &&
                   mblnValueChanged_Flag == true)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }
        /// <summary>
        /// Uses the same test and bookkeeping as EmployeeID, with the TemplateID flags.
        /// </summary>
        public string TemplateID
        {
            get { return mstrTemplateID; }
            set
            {
                if (mstrTemplateID != "" &&
                    mstrTemplateID == value &&
                    mblnTemplateID_isNull == false)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }

                //Assign value...
                mstrTemplateID = value;

                if (mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    mblnTemplateID_Changed = mblnTemplateID_Changed || mblnValueChanged_Flag;
                    mblnTemplateID_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged &&
                   mblnValueChanged_Flag == true)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }
        public string UpdatedBy
        {
            get { return mstrUpdatedBy; }
            set
            {
                if (mstrUpdatedBy != "" &&
                    mstrUpdatedBy == value &&
                    mblnUpdatedBy_isNull == false)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }

                //Assign value...
                mstrUpdatedBy = value;

                if (mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    mblnUpdatedBy_Changed = mblnUpdatedBy_Changed || mblnValueChanged_Flag;
                    mblnUpdatedBy_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged &&
                   mblnValueChanged_Flag == true)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }
        public DateTime UpdatedDate
        {
            get { return mdatUpdatedDate; }
            set
            {
                // Assigning 1900-01-01 always counts as a change. Either the stored sentinel fails
                // the first clause, or a stored real date differs from it.
                if (mdatUpdatedDate != new DateTime(1900, 1, 1) &&
                    mdatUpdatedDate == value &&
                    mblnUpdatedDate_isNull == false)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }

                //Assign value...
                mdatUpdatedDate = value;

                if (mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    mblnUpdatedDate_Changed = mblnUpdatedDate_Changed || mblnValueChanged_Flag;
                    mblnUpdatedDate_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged &&
                   mblnValueChanged_Flag == true)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        //Initialize the return values of  Execute Status..
        [DefaultValue("")]
        public string RtnLastOperateInfo { get; set; } = "";

        /// <summary>
        /// Nothing in this class sets RtnExecuteSuccess or RtnLastOperateInfo. The setters read and
        /// write only RtnRowStatus, which starts at 1.
        /// </summary>
        [DefaultValue(true)]
        public bool RtnExecuteSuccess { get; set; } = true;


        //Initialize the Row Status...
        [DefaultValue(ObjectRowStatus.New)]
        public int RtnRowStatus { get; set; } = 1;

        //Initialize the Original value..
        private EmployeeTemplate mclsOriginalClass = null;

        //The Original object reference.
        public EmployeeTemplate OriginalClass
        {
            get { return mclsOriginalClass; }
            set { mclsOriginalClass = value; }
        }

        /// <summary>
        /// Assigns a copy of this instance only when OriginalClass is null. An existing one is kept,
        /// and the current values are copied into the new one.
        /// </summary>
        public void CreateMySelfCopy()
        {
            // This guard makes later calls no-ops, so the snapshot keeps the state from the first
            // call even after further edits.
            if (OriginalClass == null)
            {
                // MemberwiseClone copies every field, including the _Changed and _isNull flags and
                // RtnRowStatus. The clone's own OriginalClass is null, because this branch runs
                // only while that field is null.
                OriginalClass = (EmployeeTemplate)this.MemberwiseClone();
            }
        }

    } //End of EmployeeTemplate.
}
