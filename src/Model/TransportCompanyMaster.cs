/*
 * Holds one row of the TRANSPORTCOMPANYMASTER table with six columns and tracks each column's
 * assignment and the row's status. Each setter stores the incoming value. Unless
 * mblnObjectInit_Flag is true, it then ORs the outcome of its comparison into that column's
 * _Changed flag, clears the column's _isNull flag and moves RtnRowStatus from Unchanged to
 * Modified. A single mblnValueChanged_Flag carries the result of the latest assignment to any
 * column. CreateMySelfCopy keeps a one-time shallow snapshot of the object in OriginalClass.
 */
namespace DORLAVEX.Model
{
    using System;

    using System.ComponentModel;

    /// <summary>
    /// Runtime serialization writes every field, so the flags, row status and snapshot are
    /// serialized along with the column values.
    /// </summary>
    [Serializable()]
    public class TransportCompanyMaster 
    {
        //定义table信息
        public const string m_TableName = "TRANSPORTCOMPANYMASTER";
        /// <summary>
        /// Lists six column names, padded with one space at each end, in the order the lengths
        /// appear in m_TableAllFieldsLength.
        /// </summary>
        public const string m_TableAllFields = " TransportCompanyID,TransportCompanyName,CreateBy,CreateDate,UpdatedBy,UpdatedDate ";
        /// <summary>
        /// Matches m_TableAllFields by position: the four string columns get 50, and -1 falls
        /// exactly on the two DateTime columns CreateDate and UpdatedDate.
        /// </summary>
        public const string m_TableAllFieldsLength = " 50,50,50,-1,50,-1 ";

        //定义所有字段信息
        public const string m_TransportCompanyID = "TRANSPORTCOMPANYID";
        /// <summary>
        /// These constants are the property names upper-cased, so they equal the names in
        /// m_TableAllFields only under a case-insensitive comparison.
        /// </summary>
        public const string m_TransportCompanyName = "TRANSPORTCOMPANYNAME";
        public const string m_CreateBy = "CREATEBY";
        public const string m_CreateDate = "CREATEDATE";
        public const string m_UpdatedBy = "UPDATEDBY";
        public const string m_UpdatedDate = "UPDATEDDATE";

        /// <summary>
        /// Because string columns start as "", the first assignment to each always counts as a
        /// change, whatever value is assigned.
        /// </summary>
        private string mstrTransportCompanyID = "";
        private string mstrTransportCompanyName = "";
        private string mstrCreateBy = "";
        /// <summary>
        /// 1900-01-01 marks a date column as holding no value; any assignment made while it is
        /// stored counts as a change.
        /// </summary>
        private System.DateTime mdatCreateDate = new System.DateTime( 1900 , 1 , 1 );
        private string mstrUpdatedBy = "";
        private System.DateTime mdatUpdatedDate = new System.DateTime( 1900 , 1 , 1 );

        /// <summary>
        /// Per-field change flags. Each stays true once a tracked assignment has counted as a
        /// change.
        /// </summary>
        private bool transportCompanyIDChanged;
        /// <summary>
        /// The setters never clear these flags; only assigning false through the mbln..._Changed
        /// properties does.
        /// </summary>
        private bool transportCompanyNameChanged;
        private bool createByChanged;
        private bool createDateChanged;
        private bool updatedByChanged;
        private bool updatedDateChanged;

        //是否设置Flag
        private bool transportCompanyIDIsNull;
        /// <summary>
        /// These start false as bool fields, and the setters only ever set them to false, so on a
        /// new object every column reads as not null.
        /// </summary>
        private bool transportCompanyNameIsNull;
        private bool createByIsNull;
        private bool createDateIsNull;
        private bool updatedByIsNull;
        private bool updatedDateIsNull;

        //临时Flag
        private bool objectInitFlag;
        /// <summary>
        /// Shared by all six setters, this holds only the result of the last column assignment
        /// made.
        /// </summary>
        private bool valueChangedFlag;
        /// <summary>
        /// The attribute does not initialise anything; the backing flag starts false because it is
        /// a bool.
        /// </summary>
        [DefaultValue(false)]
        public bool mblnTransportCompanyID_Changed
        {
            get
            { return transportCompanyIDChanged; }
            set
            { transportCompanyIDChanged = value; }
        }
        [DefaultValue(false)]
        public bool mblnTransportCompanyName_Changed
        {
            get
            { return transportCompanyNameChanged; }
            set
            { transportCompanyNameChanged = value; }
        }
        [DefaultValue(false)]
        public bool mblnCreateBy_Changed
        {
            get
            { return createByChanged; }
            set
            { createByChanged = value; }
        }
        [DefaultValue(false)]
        public bool mblnCreateDate_Changed
        {
            get
            { return createDateChanged; }
            set
            { createDateChanged = value; }
        }
        [DefaultValue(false)]
        public bool mblnUpdatedBy_Changed
        {
            get
            { return updatedByChanged; }
            set
            { updatedByChanged = value; }
        }
        [DefaultValue(false)]
        public bool mblnUpdatedDate_Changed
        {
            get
            { return updatedDateChanged; }
            set
            { updatedDateChanged = value; }
        }

        [DefaultValue(true)]
        public bool mblnTransportCompanyID_isNull
        {
            get
            { return transportCompanyIDIsNull; }
            set
            { transportCompanyIDIsNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnTransportCompanyName_isNull
        {
            get
            { return transportCompanyNameIsNull; }
            set
            { transportCompanyNameIsNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnCreateBy_isNull
        {
            get
            { return createByIsNull; }
            set
            { createByIsNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnCreateDate_isNull
        {
            get
            { return createDateIsNull; }
            set
            { createDateIsNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnUpdatedBy_isNull
        {
            get
            { return updatedByIsNull; }
            set
            { updatedByIsNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnUpdatedDate_isNull
        {
            get
            { return updatedDateIsNull; }
            set
            { updatedDateIsNull = value; }
        }
        /// <summary>
        /// Setting this true makes every setter store its value and return before touching flags or
        /// RtnRowStatus; the caller has to clear it again.
        /// </summary>
        [DefaultValue(false)]
        public bool mblnObjectInit_Flag
        {
            get
            { return objectInitFlag; }
            set
            { objectInitFlag = value; }
        }
        [DefaultValue(false)]
        public bool mblnValueChanged_Flag
        {
            get
            { return valueChangedFlag; }
            set
            { valueChangedFlag = value; }
        }

        public string TransportCompanyID
        {
            get
            {
                return mstrTransportCompanyID;
            }
            set
            {
                // Counts as unchanged only when the stored ID is non-empty, equals the new value
                // and is not flagged null. For example, stored "T1", not null, assign "T1" gives
                // false; assign "T2" gives true.
                if (mstrTransportCompanyID != "" && mstrTransportCompanyID == value && !mblnTransportCompanyID_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                // The value lands here even during initialisation, because the init check comes
                // after it.
                mstrTransportCompanyID = value;

                // Returning here leaves the column's flags and the row status untouched.
                if (mblnObjectInit_Flag)
                    return;

                // Keeps the earlier flag, so repeating an assignment with the same value
                // keeps a change recorded before it.
                mblnTransportCompanyID_Changed = mblnTransportCompanyID_Changed || mblnValueChanged_Flag;
                // Each tracked assignment clears the null flag, whether or not the value changed.
                mblnTransportCompanyID_isNull = false;
                // Only an Unchanged row becomes Modified; New or any other status stays.
                if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                    RtnRowStatus = ObjectRowStatus.Modified;
            }

        }

        public string TransportCompanyName
        {
            get
            {
                return mstrTransportCompanyName;
            }
            set
            {
                // Case matters in this comparison, so changing only letter case counts as a
                // change.
                if (mstrTransportCompanyName != "" && mstrTransportCompanyName == value && !mblnTransportCompanyName_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                // Null is stored as given; a null stored over a null counts as unchanged only when
                // the column is not flagged null.
                mstrTransportCompanyName = value;

                if (mblnObjectInit_Flag)
                    return;

                mblnTransportCompanyName_Changed = mblnTransportCompanyName_Changed || mblnValueChanged_Flag;
                mblnTransportCompanyName_isNull = false;
                if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                    RtnRowStatus = ObjectRowStatus.Modified;
            }

        }

        public string CreateBy
        {
            get
            {
                return mstrCreateBy;
            }
            set
            {
                if (mstrCreateBy != "" && mstrCreateBy == value && !mblnCreateBy_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                mstrCreateBy = value;

                if (mblnObjectInit_Flag)
                    return;

                mblnCreateBy_Changed = mblnCreateBy_Changed || mblnValueChanged_Flag;
                mblnCreateBy_isNull = false;
                if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                    RtnRowStatus = ObjectRowStatus.Modified;
            }

        }

        public System.DateTime CreateDate
        {
            get
            {
                return mdatCreateDate;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so two values with the same
                // ticks but different Kind count as unchanged.
                if (mdatCreateDate != new System.DateTime( 1900 , 1 , 1 ) && mdatCreateDate == value && !mblnCreateDate_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                mdatCreateDate = value;

                if (mblnObjectInit_Flag)
                    return;

                mblnCreateDate_Changed = mblnCreateDate_Changed || mblnValueChanged_Flag;
                mblnCreateDate_isNull = false;
                if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                    RtnRowStatus = ObjectRowStatus.Modified;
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
                // UpdatedBy is tracked like any other column; nothing here fills it when other
                // columns change.
                if (mstrUpdatedBy != "" && mstrUpdatedBy == value && !mblnUpdatedBy_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                mstrUpdatedBy = value;

                if (mblnObjectInit_Flag)
                    return;

                mblnUpdatedBy_Changed = mblnUpdatedBy_Changed || mblnValueChanged_Flag;
                mblnUpdatedBy_isNull = false;
                if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                    RtnRowStatus = ObjectRowStatus.Modified;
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
                // Assigning 1900-01-01 onto a stored 1900-01-01 still counts as a change, because
                // the sentinel fails the first test.
                if (mdatUpdatedDate != new System.DateTime( 1900 , 1 , 1 ) && mdatUpdatedDate == value && !mblnUpdatedDate_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                mdatUpdatedDate = value;

                if (mblnObjectInit_Flag)
                    return;

                mblnUpdatedDate_Changed = mblnUpdatedDate_Changed || mblnValueChanged_Flag;
                mblnUpdatedDate_isNull = false;
                if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                    RtnRowStatus = ObjectRowStatus.Modified;
            }

        }

        /// <summary>
        /// Starts null; the DefaultValue("") attribute does not assign it.
        /// </summary>
        private string rtnLastOperateInfo;
        [DefaultValue("")]
        public string RtnLastOperateInfo
        {
            get
            { return rtnLastOperateInfo; }
            set
            { rtnLastOperateInfo = value; }
        }

        /// <summary>
        /// Starts false even though the attribute says true; this class never writes it.
        /// </summary>
        private bool rtnExecuteSuccess;
        [DefaultValue(true)]
        public bool RtnExecuteSuccess
        {
            get
            { return rtnExecuteSuccess; }
            set
            { rtnExecuteSuccess = value; }
        }

        /// <summary>
        /// Starts at 0, not ObjectRowStatus.New. Setters move the row to Modified only once it has
        /// been set to ObjectRowStatus.Unchanged.
        /// </summary>
        private int rtnRowStatus;
        [DefaultValue(ObjectRowStatus.New)]
        public int RtnRowStatus
        {
            get
            { return rtnRowStatus; }
            set
            { rtnRowStatus = value; }
        }

        /// <summary>
        /// Null until CreateMySelfCopy runs or a caller assigns it.
        /// </summary>
        private TransportCompanyMaster originalClass;
        public TransportCompanyMaster OriginalClass
        {
            get
            { return originalClass; }
            set
            { originalClass = value; }
        }

        /// <summary>
        /// Creates a copy only when none exists; the current field values are copied
        /// into it, and an existing snapshot is kept.
        /// </summary>
        public void CreateMySelfCopy()
        {
            // Clearing OriginalClass to null first is the only way to replace the snapshot through
            // this method.
            if (OriginalClass == null)
            {
                // The shallow clone copies all fields, including flags and RtnRowStatus. Later
                // assignments on this object leave the clone's strings and dates as they were.
                OriginalClass = (TransportCompanyMaster)this.MemberwiseClone();
            }
        }

    }

}
