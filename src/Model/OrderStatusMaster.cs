/*
 * Holds one ORDERSTATUSMASTER row as typed properties and records, per column, whether a caller
 * has assigned a different value. Every column setter writes the shared mblnValueChanged_Flag from
 * a comparison against the stored value. Outside init mode, each setter also accumulates the
 * column's _Changed flag, clears its _isNull flag, and moves RtnRowStatus from Unchanged to
 * Modified on a counted change. The name and length constants describe the table's seven columns
 * in matching order. CreateMySelfCopy keeps a single shallow snapshot in OriginalClass.
 */
using System;

namespace DORLAVEX.Model
{
    /// <summary>
    /// Serializable, so the tracking flags, row status and any OriginalClass snapshot travel with
    /// the values.
    /// </summary>
    [Serializable()]
    public class OrderStatusMaster
    {
        #region 类说明
        /// <summary>
        /// Class Description    : 用于存储OrderStatusView的一行的数据;
        /// Class Method         : 内有与此表相关的属性;
        /// </summary>
        #endregion

        #region 本类相关的常量

        #region //表名和各字段名称和长度的常数

        public const string m_TableName = "ORDERSTATUSMASTER";
        /// <summary>
        /// The seven names here align by position with the seven entries in m_TableAllFieldsLength.
        /// </summary>
        public const string m_TableAllFields = " OrderStatusID,OrderStatusStepIndex,OrderStatusEnName,OrderStatusChName,ActiveFlag,UpdatedBy,UpdatedDate ";
        /// <summary>
        /// The -1 entries fall at OrderStatusStepIndex, ActiveFlag and UpdatedDate, which are the
        /// int, bool and DateTime columns. The text columns carry 50.
        /// </summary>
        public const string m_TableAllFieldsLength = " 50,-1,50,50,-1,50,-1 ";

        /// <summary>
        /// These upper-case names mirror m_TableAllFields and must stay in step with it.
        /// </summary>
        public const string m_OrderStatusID = "ORDERSTATUSID";
        public const string m_OrderStatusStepIndex = "ORDERSTATUSSTEPINDEX";
        public const string m_OrderStatusEnName = "ORDERSTATUSENNAME";
        public const string m_OrderStatusChName = "ORDERSTATUSCHNAME";
        public const string m_ActiveFlag = "ACTIVEFLAG";
        public const string m_UpdatedBy = "UPDATEDBY";
        public const string m_UpdatedDate = "UPDATEDDATE";

        #endregion

        #endregion

        #region //如果模式有变化, 只需要改下面的属性名称和类型

        #region //相关表字段的私有变量.

        /// <summary>
        /// The column setters only ever raise these Changed flags. No member of this class lowers
        /// them again.
        /// </summary>
        private bool _mblnOrderStatusID_Changed = false;

        private bool _mblnOrderStatusStepIndex_Changed = false;

        private bool _mblnOrderStatusEnName_Changed = false;

        private bool _mblnOrderStatusChName_Changed = false;

        private bool _mblnActiveFlag_Changed = false;

        private bool _mblnUpdatedBy_Changed = false;

        private bool _mblnUpdatedDate_Changed = false;

        /// <summary>
        /// All isNull flags start false, and the setters only write false. A fresh object therefore
        /// reports each column as non-null until a caller says otherwise.
        /// </summary>
        private bool _mblnOrderStatusID_isNull = false;

        private bool _mblnOrderStatusStepIndex_isNull = false;

        private bool _mblnOrderStatusEnName_isNull = false;

        private bool _mblnOrderStatusChName_isNull = false;

        private bool _mblnActiveFlag_isNull = false;

        private bool _mblnUpdatedBy_isNull = false;

        private bool _mblnUpdatedDate_isNull = false;

        /// <summary>
        /// When true, the setters store values without touching the Changed flags, the isNull flags
        /// or RtnRowStatus.
        /// </summary>
        private bool _mblnObjectInit_Flag = false;

        /// <summary>
        /// Shared by all seven setters and overwritten on every assignment, so it reflects only the
        /// latest one.
        /// </summary>
        private bool _mblnValueChanged_Flag = false;

        [System.ComponentModel.DefaultValue(false)]

        public bool mblnOrderStatusID_Changed
        {
            get
            {
                return _mblnOrderStatusID_Changed;
            }
            set
            {
                _mblnOrderStatusID_Changed = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]

        public bool mblnOrderStatusStepIndex_Changed
        {
            get
            {
                return _mblnOrderStatusStepIndex_Changed;
            }
            set
            {
                _mblnOrderStatusStepIndex_Changed = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]

        public bool mblnOrderStatusEnName_Changed
        {
            get
            {
                return _mblnOrderStatusEnName_Changed;
            }
            set
            {
                _mblnOrderStatusEnName_Changed = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]

        public bool mblnOrderStatusChName_Changed
        {
            get
            {
                return _mblnOrderStatusChName_Changed;
            }
            set
            {
                _mblnOrderStatusChName_Changed = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]

        public bool mblnActiveFlag_Changed
        {
            get
            {
                return _mblnActiveFlag_Changed;
            }
            set
            {
                _mblnActiveFlag_Changed = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        
        public bool mblnUpdatedBy_Changed
        {
            get
            {
                return _mblnUpdatedBy_Changed;
            }
            set
            {
                _mblnUpdatedBy_Changed = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]

        public bool mblnUpdatedDate_Changed
        {
            get
            {
                return _mblnUpdatedDate_Changed;
            }
            set
            {
                _mblnUpdatedDate_Changed = value;
            }
        }

        [System.ComponentModel.DefaultValue(true)]

        public bool mblnOrderStatusID_isNull
        {
            get
            {
                return _mblnOrderStatusID_isNull;
            }
            set
            {
                _mblnOrderStatusID_isNull = value;
            }
        }

        [System.ComponentModel.DefaultValue(true)]

        public bool mblnOrderStatusStepIndex_isNull
        {
            get
            {
                return _mblnOrderStatusStepIndex_isNull;
            }
            set
            {
                _mblnOrderStatusStepIndex_isNull = value;
            }
        }

        [System.ComponentModel.DefaultValue(true)]

        public bool mblnOrderStatusEnName_isNull
        {
            get
            {
                return _mblnOrderStatusEnName_isNull;
            }
            set
            {
                _mblnOrderStatusEnName_isNull = value;
            }
        }

        [System.ComponentModel.DefaultValue(true)]

        public bool mblnOrderStatusChName_isNull
        {
            get
            {
                return _mblnOrderStatusChName_isNull;
            }
            set
            {
                _mblnOrderStatusChName_isNull = value;
            }
        }

        [System.ComponentModel.DefaultValue(true)]

        public bool mblnActiveFlag_isNull
        {
            get
            {
                return _mblnActiveFlag_isNull;
            }
            set
            {
                _mblnActiveFlag_isNull = value;
            }
        }

        [System.ComponentModel.DefaultValue(true)]

        public bool mblnUpdatedBy_isNull
        {
            get
            {
                return _mblnUpdatedBy_isNull;
            }
            set
            {
                _mblnUpdatedBy_isNull = value;
            }
        }

        [System.ComponentModel.DefaultValue(true)]

        public bool mblnUpdatedDate_isNull
        {
            get
            {
                return _mblnUpdatedDate_isNull;
            }
            set
            {
                _mblnUpdatedDate_isNull = value;
            }
        }

        #endregion

        [System.ComponentModel.DefaultValue(false)]

        public bool mblnObjectInit_Flag
        {
            get
            {
                return _mblnObjectInit_Flag;
            }
            set
            {
                _mblnObjectInit_Flag = value;
            }
        }

        /// <summary>
        /// Public, so a caller can check the outcome of the assignment it just made.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]

        public bool mblnValueChanged_Flag
        {
            get
            {
                return _mblnValueChanged_Flag;
            }
            set
            {
                _mblnValueChanged_Flag = value;
            }
        }

        #region //与此Model相对应的每个数据表的字段.

        private string mstrOrderStatusID = "";
        public string OrderStatusID
        {
            get
            {
                return mstrOrderStatusID;
            }
            set
            {
                // The stored value must be non-empty, equal to the new value and not flagged null
                // for the assignment to count as unchanged. Any failed condition makes it count as
                // a change.
                if (mstrOrderStatusID != "" && mstrOrderStatusID == value && !mblnOrderStatusID_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }

                // Stored even in init mode. Only the bookkeeping below depends on
                // mblnObjectInit_Flag.
                mstrOrderStatusID = value;

                if (mblnObjectInit_Flag == true)
                {
                    //nun do  during this object init
                }
                else
                {
                    // This accumulates rather than overwrites. Setting "A" and then setting "A"
                    // again leaves Changed true, because the first assignment changed the
                    // value.
                    mblnOrderStatusID_Changed = mblnOrderStatusID_Changed || mblnValueChanged_Flag;

                    // Cleared by every assignment outside init mode, whether or not the value
                    // differed.
                    mblnOrderStatusID_isNull = false;

                    // A New or other non-Unchanged status is left untouched here.
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// For this int column, 0 acts as both the initial value and the "unset" marker.
        /// </summary>
        private int mintOrderStatusStepIndex = 0;
        public int OrderStatusStepIndex
        {
            get
            {
                return mintOrderStatusStepIndex;
            }
            set
            {
                // Assigning 0 while 0 is stored always counts as a change. Starting at 0,
                // assigning 3 counts, and assigning 3 again does not, provided isNull is false.
                if (mintOrderStatusStepIndex != 0 && mintOrderStatusStepIndex == value && !mblnOrderStatusStepIndex_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }

                mintOrderStatusStepIndex = value;

                if (mblnObjectInit_Flag == true)
                {
                    //nun do  during this object init
                }
                else
                {
                    mblnOrderStatusStepIndex_Changed = mblnOrderStatusStepIndex_Changed || mblnValueChanged_Flag;

                    mblnOrderStatusStepIndex_isNull = false;

                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        private string mstrOrderStatusEnName = "";
        /// <summary>
        /// Shares the empty-string rule used by OrderStatusID.
        /// </summary>
        public string OrderStatusEnName
        {
            get
            {
                return mstrOrderStatusEnName;
            }
            set
            {
                if (mstrOrderStatusEnName != "" && mstrOrderStatusEnName == value && !mblnOrderStatusEnName_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }

                mstrOrderStatusEnName = value;

                if (mblnObjectInit_Flag == true)
                {
                    //nun do  during this object init
                }
                else
                {
                    mblnOrderStatusEnName_Changed = mblnOrderStatusEnName_Changed || mblnValueChanged_Flag;

                    mblnOrderStatusEnName_isNull = false;

                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        private string mstrOrderStatusChName = "";
        /// <summary>
        /// Same rules as OrderStatusEnName, tracked through its own flags.
        /// </summary>
        public string OrderStatusChName
        {
            get
            {
                return mstrOrderStatusChName;
            }
            set
            {
                if (mstrOrderStatusChName != "" && mstrOrderStatusChName == value && !mblnOrderStatusChName_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }

                mstrOrderStatusChName = value;

                if (mblnObjectInit_Flag == true)
                {
                    //nun do  during this object init
                }
                else
                {
                    mblnOrderStatusChName_Changed = mblnOrderStatusChName_Changed || mblnValueChanged_Flag;

                    mblnOrderStatusChName_isNull = false;

                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// true is the comparison marker here. The initial value is false.
        /// </summary>
        private bool mblnActiveFlag = false;
        public bool ActiveFlag
        {
            get
            {
                return mblnActiveFlag;
            }
            set
            {
                // Only true assigned over true can count as unchanged. Assigning false over false
                // always counts as a change.
                if (mblnActiveFlag == true && mblnActiveFlag == value && !mblnActiveFlag_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }

                mblnActiveFlag = value;

                if (mblnObjectInit_Flag == true)
                {
                    //nun do  during this object init
                }
                else
                {
                    mblnActiveFlag_Changed = mblnActiveFlag_Changed || mblnValueChanged_Flag;

                    mblnActiveFlag_isNull = false;

                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        private string mstrUpdatedBy = "";
        /// <summary>
        /// Text column that follows the same empty-string rule as OrderStatusID.
        /// </summary>
        public string UpdatedBy
        {
            get
            {
                return mstrUpdatedBy;
            }
            set
            {
                if (mstrUpdatedBy != "" && mstrUpdatedBy == value && !mblnUpdatedBy_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }

                mstrUpdatedBy = value;

                if (mblnObjectInit_Flag == true)
                {
                    //nun do  during this object init
                }
                else
                {
                    mblnUpdatedBy_Changed = mblnUpdatedBy_Changed || mblnValueChanged_Flag;

                    mblnUpdatedBy_isNull = false;

                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// 1900-01-01 is the starting value and the marker that forces any assignment to count
        /// while it is stored.
        /// </summary>
        private DateTime mdatUpdatedDate = new DateTime(1900, 1, 1);
        public DateTime UpdatedDate
        {
            get
            {
                return mdatUpdatedDate;
            }
            set
            {
                // Assigning a date equal to a stored non-default date, with isNull false, is the
                // only case that counts as unchanged.
                if (mdatUpdatedDate != new DateTime(1900, 1, 1) && mdatUpdatedDate == value && !mblnUpdatedDate_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }

                mdatUpdatedDate = value;

                if (mblnObjectInit_Flag == true)
                {
                    //nun do  during this object init
                }
                else
                {
                    mblnUpdatedDate_Changed = mblnUpdatedDate_Changed || mblnValueChanged_Flag;

                    mblnUpdatedDate_isNull = false;

                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        #endregion

        #endregion

        #region //公共属性, 记录当前对象的状态.

        //当前最后操作的信息.

        private string mstrRtnLastOperateInfo;

        /// <summary>
        /// Starts null. The attribute does not set the field.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        
        public string RtnLastOperateInfo
        {
            get
            {
                return mstrRtnLastOperateInfo;
            }
            set
            {
                mstrRtnLastOperateInfo = value;
            }
        }

        //数据库操作是否成功.
        private bool mblnRtnExecuteSuccess;

        /// <summary>
        /// The field starts false, whatever the attribute declares, and nothing in this class
        /// assigns it.
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        
        public bool RtnExecuteSuccess
        {
            get
            {
                return mblnRtnExecuteSuccess;
            }
            set
            {
                mblnRtnExecuteSuccess = value;
            }
        }

        //当前行的状态.
        private Int32 mintRtnRowStatus;

        /// <summary>
        /// DefaultValue(ObjectRowStatus.New) does not initialise the field. mintRtnRowStatus starts at 0 until a
        /// caller assigns a status, and the setters compare it against ObjectRowStatus.Unchanged.
        /// </summary>
        [System.ComponentModel.DefaultValue(ObjectRowStatus.New)]
        
        public Int32 RtnRowStatus
        {
            get
            {
                return mintRtnRowStatus;
            }
            set
            {
                mintRtnRowStatus = value;
            }
        }

        #endregion

        #region //为对象修改了原始数据做备份. (当需要时调用)

        /// <summary>
        /// Snapshot slot filled by CreateMySelfCopy. Resetting it to null allows a new snapshot.
        /// </summary>
        private OrderStatusMaster moriOrderStatusMaster;

        public OrderStatusMaster OriginalClass
        {
            get
            {
                return moriOrderStatusMaster;
            }
            set
            {
                moriOrderStatusMaster = value;
            }
        }

        //保存原类的对象. ------------

        public void CreateMySelfCopy()
        {
            // This runs only when no instance is held yet, so repeated calls keep the first one.
            // The new instance is a shallow copy of this object's current field values.
            if (OriginalClass == null)
            {
                // The shallow copy carries the current flags, row status and init mode along with
                // the values, and its own OriginalClass field is null.
                OriginalClass = (OrderStatusMaster)this.MemberwiseClone();
            }
        }

        #endregion

    }
}
