/*
 * Holds one customer source record as six column values, plus per-column change and null flags, a
 * row status and an optional snapshot of itself. Each property setter first decides whether the
 * incoming value counts as a change, then stores it. Unless the init flag is set, the setter also
 * records the change on that column's flag, clears its null flag and moves an Unchanged row to
 * Modified. CreateMySelfCopy keeps the first snapshot taken, so the copy shows the record as it
 * stood at that first call.
 */
using System;
using System.ComponentModel;

namespace DORLAVEX.Model
{
    [Serializable()]
    public class CustomerSourceMaster
    {
        #region Table Strcuture
        public const string m_TableName = "CUSTOMERSOURCEMASTER";
        /// <summary>
        /// Six column names in the same order as the private fields; the spaces at both ends are
        /// part of the value.
        /// </summary>
        public const string m_TableAllFields = " CustomerSourceID,CustomerSourceName,CreateBy,CreateDate,UpdatedBy,UpdatedDate ";
        /// <summary>
        /// Positional widths matching m_TableAllFields entry by entry: 50 for each string column,
        /// and -1 in the two places held by the DateTime columns.
        /// </summary>
        public const string m_TableAllFieldsLength = " 50,50,50,-1,50,-1 ";
        #endregion

        #region "Private Fields"

        private string mstrCustomerSourceID = "";
        private string mstrCustomerSourceName = "";
        private string mstrCreateBy = "";
        /// <summary>
        /// The date setters treat a stored 1900-01-01 the way the text setters treat an empty
        /// string, so any date assigned over it counts as a change.
        /// </summary>
        private DateTime mdatCreateDate = DateTime.Parse("1900-01-01");
        private string mstrUpdatedBy = "";
        private DateTime mdatUpdatedDate = DateTime.Parse("1900-01-01");
        #endregion

        #region "Properties"
        #region "Table Field List"
        /// <summary>
        /// Upper-case column names, one per property, for callers that address a single column
        /// instead of the combined list.
        /// </summary>
        public const string m_CustomerSourceID = "CUSTOMERSOURCEID";
        public const string m_CustomerSourceName = "CUSTOMERSOURCENAME";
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
        public bool mblnCustomerSourceID_Changed { get; set; }

        [DefaultValue(false)]
        public bool mblnCustomerSourceName_Changed { get; set; }

        [DefaultValue(false)]
        public bool mblnCreateBy_Changed { get; set; }

        [DefaultValue(false)]
        public bool mblnCreateDate_Changed { get; set; }

        [DefaultValue(false)]
        public bool mblnUpdatedBy_Changed { get; set; }

        [DefaultValue(false)]
        public bool mblnUpdatedDate_Changed { get; set; }

        /// <summary>
        /// The attribute does not set the starting value: a new instance holds false here, and the
        /// matching setter forces it to false again whenever the init flag is off.
        /// </summary>
        [DefaultValue(true)]
        public bool mblnCustomerSourceID_isNull { get; set; }

        [DefaultValue(true)]
        public bool mblnCustomerSourceName_isNull { get; set; }

        [DefaultValue(true)]
        public bool mblnCreateBy_isNull { get; set; }

        [DefaultValue(true)]
        public bool mblnCreateDate_isNull { get; set; }

        [DefaultValue(true)]
        public bool mblnUpdatedBy_isNull { get; set; }

        [DefaultValue(true)]
        public bool mblnUpdatedDate_isNull { get; set; }

        /// <summary>
        /// While true, setters still store the value and update mblnValueChanged_Flag, but leave
        /// every _Changed flag, every _isNull flag and RtnRowStatus untouched.
        /// </summary>
        [DefaultValue(false)]
        public bool mblnObjectInit_Flag { get; set; }

        /// <summary>
        /// One flag shared by all six setters, so it reflects only the most recent assignment;
        /// after setting two properties it says nothing about the first.
        /// </summary>
        [DefaultValue(false)]
        public bool mblnValueChanged_Flag { get; set; }

        /// <summary>
        /// A set counts as a change unless the stored ID is non-empty, equal to the new value and
        /// not marked null. Example: with "" stored, assigning "" still counts as a change; with
        /// "S01" stored and the null flag false, assigning "S01" does not.
        /// </summary>
        public string CustomerSourceID
        {
            get { return this.mstrCustomerSourceID; }
            set
            {
                if (mstrCustomerSourceID != "" && mstrCustomerSourceID == value && mblnCustomerSourceID_isNull == false)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                this.mstrCustomerSourceID = value;
                if (mblnObjectInit_Flag == false)  //初始化对象的不用设置变化标签，也不用触发对象状态，由于只设置内部变量，对象状态就不会发生变化
                {
                    // The OR keeps the flag true once set; a later assignment of an equal value
                    // cannot clear it, and nothing in this class resets it.
                    this.mblnCustomerSourceID_Changed = this.mblnCustomerSourceID_Changed || mblnValueChanged_Flag;
                    this.mblnCustomerSourceID_isNull = false;
                    // Only Unchanged moves to Modified; a row in any other status keeps it, and an
                    // assignment that is not a change never alters the status.
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        public string CustomerSourceName
        {
            get { return this.mstrCustomerSourceName; }
            set
            {
                // If a caller has set mblnCustomerSourceName_isNull to true, even an identical
                // name counts as a change here.
                if (mstrCustomerSourceName != "" && mstrCustomerSourceName == value && mblnCustomerSourceName_isNull == false)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                this.mstrCustomerSourceName = value;
                if (mblnObjectInit_Flag == false)  //初始化对象的不用设置变化标签，也不用触发对象状态，由于只设置内部变量，对象状态就不会发生变化
                {
                    this.mblnCustomerSourceName_Changed = this.mblnCustomerSourceName_Changed || mblnValueChanged_Flag;
                    this.mblnCustomerSourceName_isNull = false;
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
                // Compared against the 1900-01-01 marker rather than an empty string; with the
                // marker stored, assigning 1900-01-01 itself still sets the change flag.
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
        /// The attribute names New, but a new instance holds the int default 0; setters only
        /// compare this with Unchanged and write Modified, never any other status.
        /// </summary>
        [DefaultValue(ObjectRowStatus.New)]
        public int RtnRowStatus { get; set; }


        /// <summary>
        /// Snapshot of this record, set by CreateMySelfCopy; its own OriginalClass is null because
        /// the copy is taken only while this one is null.
        /// </summary>
        public CustomerSourceMaster OriginalClass { get; set; }

        #endregion

        /// <summary>
        /// Creates a copy of the record only when none exists, with its field values. An existing
        /// OriginalClass is kept as it is.
        /// </summary>
        public void CreateMySelfCopy()
        {
            // MemberwiseClone copies every field, flags and row status included; strings are
            // immutable and dates are values, so later sets on this record do not alter the
            // snapshot.
            if (this.OriginalClass == null) { this.OriginalClass = (CustomerSourceMaster)this.MemberwiseClone(); }
        }
    }
}
