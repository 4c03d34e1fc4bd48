/*
 * Holds one department record as six column values, with per-column change and null flags, a
 * shared change flag, a row status and an optional snapshot. A setter tests the incoming value
 * against the stored one and stores it. Outside initialisation it also marks that column changed,
 * clears its null flag and turns an Unchanged row into Modified. CreateMySelfCopy captures the
 * record the first time it is called and never replaces that copy.
 */
using System;
using System.ComponentModel;

namespace DORLAVEX.Model
{
    [Serializable()]
    public class DepartmentMaster
    {
        #region Table Strcuture
        /// <summary>
        /// Table name, paired with the column list and width list below.
        /// </summary>
        public const string m_TableName = "DEPARTMENTMASTER";
        /// <summary>
        /// The six column names, in the same order as m_TableAllFieldsLength and the private
        /// fields.
        /// </summary>
        public const string m_TableAllFields = " DepartmentID,DepartmentName,CreateBy,CreateDate,UpdatedBy,UpdatedDate ";
        /// <summary>
        /// Widths by position: DepartmentName allows 100 where the other string columns allow 50,
        /// and -1 appears at both DateTime positions.
        /// </summary>
        public const string m_TableAllFieldsLength = " 50,100,50,-1,50,-1 ";
        #endregion

        #region "Private Fields"

        private string mstrDepartmentID = "";
        private string mstrDepartmentName = "";
        private string mstrCreateBy = "";
        /// <summary>
        /// Dates start at 1900-01-01, which the date setters treat as having no value yet, as the
        /// text setters treat an empty string.
        /// </summary>
        private DateTime mdatCreateDate = DateTime.Parse("1900-01-01");
        private string mstrUpdatedBy = "";
        private DateTime mdatUpdatedDate = DateTime.Parse("1900-01-01");
        #endregion

        #region "Properties"
        #region "Table Field List"
        /// <summary>
        /// Per-column upper-case names matching the entries of m_TableAllFields.
        /// </summary>
        public const string m_DepartmentID = "DEPARTMENTID";
        public const string m_DepartmentName = "DEPARTMENTNAME";
        public const string m_CreateBy = "CREATEBY";
        public const string m_CreateDate = "CREATEDATE";
        public const string m_UpdatedBy = "UPDATEDBY";
        public const string m_UpdatedDate = "UPDATEDDATE";
        #endregion 
        /// <summary>
        /// 此属性序列化时必须使用DefaultValueAttribute,不为属性设置默认值，会导致无法生成XML文件
        /// 问题追踪：追踪到BaseClassFun.WriteXML()方法，序列化时，未给属性设置默认值引起
        /// 问题解决：在需要序列化的属性前加上：[System.ComponentModel.DefaultValue("原值")]
        /// 示例：[System.ComponentModel.DefaultValue(1)]
        /// </summary>

        [DefaultValue(false)]
        public bool mblnDepartmentID_Changed { get; set; }

        /// <summary>
        /// DefaultValue only affects serialization. A new instance still starts with every flag
        /// false.
        /// </summary>
        [DefaultValue(false)]
        public bool mblnDepartmentName_Changed { get; set; }

        [DefaultValue(false)]
        public bool mblnCreateBy_Changed { get; set; }

        [DefaultValue(false)]
        public bool mblnCreateDate_Changed { get; set; }

        [DefaultValue(false)]
        public bool mblnUpdatedBy_Changed { get; set; }

        [DefaultValue(false)]
        public bool mblnUpdatedDate_Changed { get; set; }

        /// <summary>
        /// Null flags start false in a new instance, and the attribute here also says false; a
        /// setter outside initialisation sets its flag to false again, so only outside code can
        /// make one true.
        /// </summary>
        [DefaultValue(false)]
        public bool mblnDepartmentID_isNull { get; set; }

        [DefaultValue(false)]
        public bool mblnDepartmentName_isNull { get; set; }

        [DefaultValue(false)]
        public bool mblnCreateBy_isNull { get; set; }

        [DefaultValue(false)]
        public bool mblnCreateDate_isNull { get; set; }

        [DefaultValue(false)]
        public bool mblnUpdatedBy_isNull { get; set; }

        [DefaultValue(false)]
        public bool mblnUpdatedDate_isNull { get; set; }

        /// <summary>
        /// Switches the setters into load mode: values and mblnValueChanged_Flag are still written,
        /// but _Changed, _isNull and RtnRowStatus stay as they were.
        /// </summary>
        [DefaultValue(false)]
        public bool mblnObjectInit_Flag { get; set; }

        /// <summary>
        /// Written by every setter rather than per column, so it holds the verdict of the last
        /// assignment made to any property.
        /// </summary>
        [DefaultValue(false)]
        public bool mblnValueChanged_Flag { get; set; }

        /// <summary>
        /// Example: a fresh record holds "", so assigning "" counts as a change; after "D10" has
        /// been set with the init flag off, assigning "D10" again does not, while "D11" does.
        /// </summary>
        public string DepartmentID
        {
            get { return this.mstrDepartmentID; }
            set
            {
                // All three parts must hold for an assignment to be ignored: a non-empty stored
                // ID, equality with the new value, and a false null flag.
                if (mstrDepartmentID != "" && mstrDepartmentID == value && mblnDepartmentID_isNull == false)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                this.mstrDepartmentID = value;
                if (mblnObjectInit_Flag == false)  //初始化对象的不用设置变化标签，也不用触发对象状态，由于只设置内部变量，对象状态就不会发生变化
                {
                    // Once true, this flag stays true through later identical assignments; only
                    // setting the public property directly clears it.
                    this.mblnDepartmentID_Changed = this.mblnDepartmentID_Changed || mblnValueChanged_Flag;
                    this.mblnDepartmentID_isNull = false;
                    // Status changes only from Unchanged to Modified, and only when the assignment
                    // counted as a change.
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        public string DepartmentName
        {
            get { return this.mstrDepartmentName; }
            set
            {
                // A name set while the init flag was on keeps its previous null flag, so if that
                // flag is true, the next identical assignment counts as a change.
                if (mstrDepartmentName != "" && mstrDepartmentName == value && mblnDepartmentName_isNull == false)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                this.mstrDepartmentName = value;
                if (mblnObjectInit_Flag == false)  //初始化对象的不用设置变化标签，也不用触发对象状态，由于只设置内部变量，对象状态就不会发生变化
                {
                    this.mblnDepartmentName_Changed = this.mblnDepartmentName_Changed || mblnValueChanged_Flag;
                    this.mblnDepartmentName_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        public string CreateBy
        {
            get { return this.mstrCreateBy; }
            set
            {
                if (mstrCreateBy != "" && mstrCreateBy == value && mblnCreateBy_isNull == false)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                this.mstrCreateBy = value;
                if (mblnObjectInit_Flag == false)  //初始化对象的不用设置变化标签，也不用触发对象状态，由于只设置内部变量，对象状态就不会发生变化
                {
                    this.mblnCreateBy_Changed = this.mblnCreateBy_Changed || mblnValueChanged_Flag;
                    this.mblnCreateBy_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        public DateTime CreateDate
        {
            get { return this.mdatCreateDate; }
            set
            {
                // With the 1900-01-01 marker stored, every assignment counts as a change,
                // including assigning the marker itself.
                if (mdatCreateDate != DateTime.Parse("1900-01-01") && mdatCreateDate == value && mblnCreateDate_isNull == false)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                this.mdatCreateDate = value;
                if (mblnObjectInit_Flag == false)  //初始化对象的不用设置变化标签，也不用触发对象状态，由于只设置内部变量，对象状态就不会发生变化
                {
                    this.mblnCreateDate_Changed = this.mblnCreateDate_Changed || mblnValueChanged_Flag;
                    this.mblnCreateDate_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        public string UpdatedBy
        {
            get { return this.mstrUpdatedBy; }
            set
            {
                if (mstrUpdatedBy != "" && mstrUpdatedBy == value && mblnUpdatedBy_isNull == false)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                this.mstrUpdatedBy = value;
                if (mblnObjectInit_Flag == false)  //初始化对象的不用设置变化标签，也不用触发对象状态，由于只设置内部变量，对象状态就不会发生变化
                {
                    this.mblnUpdatedBy_Changed = this.mblnUpdatedBy_Changed || mblnValueChanged_Flag;
                    this.mblnUpdatedBy_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        public DateTime UpdatedDate
        {
            get { return this.mdatUpdatedDate; }
            set
            {
                if (mdatUpdatedDate != DateTime.Parse("1900-01-01") && mdatUpdatedDate == value && mblnUpdatedDate_isNull == false)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                this.mdatUpdatedDate = value;
                if (mblnObjectInit_Flag == false)  //初始化对象的不用设置变化标签，也不用触发对象状态，由于只设置内部变量，对象状态就不会发生变化
                {
                    // The UpdatedDate flag follows the same sticky OR as the text columns.
                    this.mblnUpdatedDate_Changed = this.mblnUpdatedDate_Changed || mblnValueChanged_Flag;
                    this.mblnUpdatedDate_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        [DefaultValue("")]
        public string RtnLastOperateInfo { get; set; }

        [DefaultValue(true)]
        public bool RtnExecuteSuccess { get; set; }

        /// <summary>
        /// A new instance holds 0 here whatever the attribute names; setters react only when this
        /// equals ObjectRowStatus.Unchanged.
        /// </summary>
        [DefaultValue(ObjectRowStatus.Unchanged)]
        public int RtnRowStatus { get; set; }


        /// <summary>
        /// Holds the snapshot made by CreateMySelfCopy; it is null until then, and the snapshot's
        /// own OriginalClass is null too.
        /// </summary>
        public DepartmentMaster OriginalClass { get; set; }

        #endregion

        /// <summary>
        /// Creates a copy of the record only when none exists, with its field values. An existing
        /// OriginalClass is kept as it is, and calling again has no further effect.
        /// </summary>
        public void CreateMySelfCopy()
        {
            // The shallow copy carries the flags and status as they are now, so calling after
            // edits captures the edited values; later sets here do not change the strings and
            // dates in it.
            if (this.OriginalClass == null) { this.OriginalClass = (DepartmentMaster)this.MemberwiseClone(); }
        }
    }
}
