/*
 * Holds one row of the SYSPARAMETERMASTER table as a serializable object that tracks, for each
 * column, whether it was assigned and whether the row was modified. Each column setter compares
 * the incoming value with the stored one and then stores it. Unless mblnObjectInit_Flag is true,
 * the setter also sets that column's _Changed flag, clears its _isNull flag and moves RtnRowStatus
 * from Unchanged to Modified. Loading code can set mblnObjectInit_Flag, fill the properties, clear
 * the flag and set RtnRowStatus, so that only later edits are tracked. CreateMySelfCopy keeps a
 * one-time shallow snapshot of the whole object, flags included, in OriginalClass.
 */
namespace DORLAVEX.Model
{
    using System;

    using System.ComponentModel;

    /// <summary>
    /// Under runtime serialization, which this attribute enables, every field is written, so the
    /// change flags, the row status and the OriginalClass snapshot go with the values.
    /// </summary>
    [Serializable()]
    public class SysParameterMaster 
    {
        //定义table信息
        public const string m_TableName = "SYSPARAMETERMASTER";
        /// <summary>
        /// Holds ten comma-separated column names, padded with one leading and one trailing space,
        /// in the same order as the lengths in m_TableAllFieldsLength.
        /// </summary>
        public const string m_TableAllFields = " ParameterID,ParameterName,ParameterValue,ParameterLevel,AllowChange,Remark,CreateBy,CreateDate,UpdatedBy,UpdatedDate ";
        /// <summary>
        /// Pairs with m_TableAllFields by position: each string column gets 50, and -1 sits exactly
        /// at the bool column AllowChange and the DateTime columns CreateDate and UpdatedDate.
        /// Adding or reordering a column means editing both strings together.
        /// </summary>
        public const string m_TableAllFieldsLength = " 50,50,50,50,-1,50,50,-1,50,-1 ";

        //定义所有字段信息
        public const string m_ParameterID = "PARAMETERID";
        /// <summary>
        /// These column-name constants are the property names in upper case, so they match the
        /// names in m_TableAllFields only when compared without regard to case.
        /// </summary>
        public const string m_ParameterName = "PARAMETERNAME";
        public const string m_ParameterValue = "PARAMETERVALUE";
        public const string m_ParameterLevel = "PARAMETERLEVEL";
        public const string m_AllowChange = "ALLOWCHANGE";
        public const string m_Remark = "REMARK";
        public const string m_CreateBy = "CREATEBY";
        public const string m_CreateDate = "CREATEDATE";
        public const string m_UpdatedBy = "UPDATEDBY";
        public const string m_UpdatedDate = "UPDATEDDATE";

        /// <summary>
        /// String columns start as empty strings, and the setters treat an empty stored value as no
        /// value: any assignment onto "" counts as a change, even assigning "" again.
        /// </summary>
        private string mstrParameterID = "";
        private string mstrParameterName = "";
        private string mstrParameterValue = "";
        private string mstrParameterLevel = "";
        /// <summary>
        /// Starts false; the AllowChange setter treats a stored false like an empty string, so any
        /// assignment made while it is false counts as a change.
        /// </summary>
        private bool mblnAllowChange = false;
        private string mstrRemark = "";
        private string mstrCreateBy = "";
        /// <summary>
        /// 1900-01-01 is the no-value date for both date columns; the date setters count any
        /// assignment made while this date is stored as a change, including assigning 1900-01-01
        /// itself.
        /// </summary>
        private System.DateTime mdatCreateDate = new System.DateTime( 1900 , 1 , 1 );
        private string mstrUpdatedBy = "";
        private System.DateTime mdatUpdatedDate = new System.DateTime( 1900 , 1 , 1 );

        /// <summary>
        /// Change flags stay true once a tracked assignment to the field has counted as a change.
        /// </summary>
        private bool parameterIDChanged;
        /// <summary>
        /// The setters only OR into these flags, so a flag goes back to false only when false is
        /// assigned through the matching mbln..._Changed property.
        /// </summary>
        private bool parameterNameChanged;
        private bool parameterValueChanged;
        private bool parameterLevelChanged;
        private bool allowChangeChanged;
        private bool remarkChanged;
        private bool createByChanged;
        private bool createDateChanged;
        private bool updatedByChanged;
        private bool updatedDateChanged;

        //是否设置Flag
        private bool parameterIDIsNull;
        /// <summary>
        /// Setters clear these flags on each tracked assignment and never set them. While a flag is
        /// true, even an equal assignment counts as a change. As bool fields they start false; the
        /// DefaultValue(true) on their properties does not assign them.
        /// </summary>
        private bool parameterNameIsNull;
        private bool parameterValueIsNull;
        private bool parameterLevelIsNull;
        private bool allowChangeIsNull;
        private bool remarkIsNull;
        private bool createByIsNull;
        private bool createDateIsNull;
        private bool updatedByIsNull;
        private bool updatedDateIsNull;

        //临时Flag
        private bool objectInitFlag;
        /// <summary>
        /// One flag is shared by all ten setters and holds only the outcome of the most recent
        /// assignment to any column, so read it straight after the assignment it belongs to. When
        /// objectInitFlag above is true, the setters store values without touching flags or row
        /// status.
        /// </summary>
        private bool valueChangedFlag;
        /// <summary>
        /// DefaultValue only describes a default to designers and serializers and does not set the
        /// backing field; these flags start false, as bool fields do.
        /// </summary>
        [DefaultValue(false)]
        public bool mblnParameterID_Changed
        {
            get
            { return parameterIDChanged; }
            set
            { parameterIDChanged = value; }
        }
        [DefaultValue(false)]
        public bool mblnParameterName_Changed
        {
            get
            { return parameterNameChanged; }
            set
            { parameterNameChanged = value; }
        }
        [DefaultValue(false)]
        public bool mblnParameterValue_Changed
        {
            get
            { return parameterValueChanged; }
            set
            { parameterValueChanged = value; }
        }
        [DefaultValue(false)]
        public bool mblnParameterLevel_Changed
        {
            get
            { return parameterLevelChanged; }
            set
            { parameterLevelChanged = value; }
        }
        [DefaultValue(false)]
        public bool mblnAllowChange_Changed
        {
            get
            { return allowChangeChanged; }
            set
            { allowChangeChanged = value; }
        }
        [DefaultValue(false)]
        public bool mblnRemark_Changed
        {
            get
            { return remarkChanged; }
            set
            { remarkChanged = value; }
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

        /// <summary>
        /// A new object reports every column as not null, because the backing field starts false
        /// whatever the DefaultValue(true) attribute says; the column setters only ever set it to
        /// false.
        /// </summary>
        [DefaultValue(true)]
        public bool mblnParameterID_isNull
        {
            get
            { return parameterIDIsNull; }
            set
            { parameterIDIsNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnParameterName_isNull
        {
            get
            { return parameterNameIsNull; }
            set
            { parameterNameIsNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnParameterValue_isNull
        {
            get
            { return parameterValueIsNull; }
            set
            { parameterValueIsNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnParameterLevel_isNull
        {
            get
            { return parameterLevelIsNull; }
            set
            { parameterLevelIsNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnAllowChange_isNull
        {
            get
            { return allowChangeIsNull; }
            set
            { allowChangeIsNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnRemark_isNull
        {
            get
            { return remarkIsNull; }
            set
            { remarkIsNull = value; }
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
        /// While this is true, every column setter stores its value and computes
        /// mblnValueChanged_Flag but returns before updating the per-column flags or RtnRowStatus.
        /// This class never resets it, so the caller must set it back to false.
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

        public string ParameterID
        {
            get
            {
                return mstrParameterID;
            }
            set
            {
                // The assignment counts as unchanged only if the stored value is non-empty, equals
                // the new one under ordinal string ==, and the column is not flagged null.
                // Examples: stored "A", not null, assign "A" gives false; the same but flagged
                // null gives true; stored "", assign "" gives true.
                if (mstrParameterID != "" && mstrParameterID == value && !mblnParameterID_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                // The value is stored before the init check, so assignments made while
                // mblnObjectInit_Flag is true still take effect.
                mstrParameterID = value;

                // Returning here leaves _Changed, _isNull and RtnRowStatus as they were, so
                // assignments during initialisation are not recorded as edits.
                if (mblnObjectInit_Flag)
                    return;

                // This keeps any earlier change flag. Assigning a value again unchanged leaves it
                // set.
                mblnParameterID_Changed = mblnParameterID_Changed || mblnValueChanged_Flag;
                // A tracked assignment marks the column as set even when the value equals the
                // previous one.
                mblnParameterID_isNull = false;
                // Only Unchanged moves to Modified. Any other status, such as New, is left as it
                // is, and an assignment counted as unchanged never alters the status.
                if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                    RtnRowStatus = ObjectRowStatus.Modified;
            }

        }

        public string ParameterName
        {
            get
            {
                return mstrParameterName;
            }
            set
            {
                // The same three-part test applies here. For example, with "X" stored and the
                // column not flagged null, assigning "X" counts as no change, while assigning "Y"
                // counts as one.
                if (mstrParameterName != "" && mstrParameterName == value && !mblnParameterName_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                mstrParameterName = value;

                if (mblnObjectInit_Flag)
                    return;

                mblnParameterName_Changed = mblnParameterName_Changed || mblnValueChanged_Flag;
                mblnParameterName_isNull = false;
                if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                    RtnRowStatus = ObjectRowStatus.Modified;
            }

        }

        public string ParameterValue
        {
            get
            {
                return mstrParameterValue;
            }
            set
            {
                // An empty stored value never compares as unchanged, so setting ParameterValue to
                // "" twice marks the column changed both times.
                if (mstrParameterValue != "" && mstrParameterValue == value && !mblnParameterValue_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                // Null is accepted and stored. A later assignment onto a stored null counts as a
                // change unless the new value is also null and the column is not flagged null.
                mstrParameterValue = value;

                if (mblnObjectInit_Flag)
                    return;

                mblnParameterValue_Changed = mblnParameterValue_Changed || mblnValueChanged_Flag;
                mblnParameterValue_isNull = false;
                if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                    RtnRowStatus = ObjectRowStatus.Modified;
            }

        }

        public string ParameterLevel
        {
            get
            {
                return mstrParameterLevel;
            }
            set
            {
                // The comparison is exact and case-sensitive, so "a" replacing "A" counts as a
                // change.
                if (mstrParameterLevel != "" && mstrParameterLevel == value && !mblnParameterLevel_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                mstrParameterLevel = value;

                if (mblnObjectInit_Flag)
                    return;

                mblnParameterLevel_Changed = mblnParameterLevel_Changed || mblnValueChanged_Flag;
                mblnParameterLevel_isNull = false;
                if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                    RtnRowStatus = ObjectRowStatus.Modified;
            }

        }

        public bool AllowChange
        {
            get
            {
                return mblnAllowChange;
            }
            set
            {
                // Here the stored value itself stands in for the non-empty test. Only a stored
                // true, assigned true again while not flagged null, counts as unchanged; false to
                // false and true to false both count as changes.
                if (mblnAllowChange && mblnAllowChange == value && !mblnAllowChange_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                mblnAllowChange = value;

                if (mblnObjectInit_Flag)
                    return;

                mblnAllowChange_Changed = mblnAllowChange_Changed || mblnValueChanged_Flag;
                mblnAllowChange_isNull = false;
                if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                    RtnRowStatus = ObjectRowStatus.Modified;
            }

        }

        public string Remark
        {
            get
            {
                return mstrRemark;
            }
            set
            {
                // While Remark still holds its initial "", any assignment counts as a change.
                if (mstrRemark != "" && mstrRemark == value && !mblnRemark_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                mstrRemark = value;

                if (mblnObjectInit_Flag)
                    return;

                mblnRemark_Changed = mblnRemark_Changed || mblnValueChanged_Flag;
                mblnRemark_isNull = false;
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
                // DateTime == compares ticks only and ignores Kind, so the same clock time marked
                // Utc or Local counts as equal. A stored 1900-01-01 always makes the assignment a
                // change.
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
                // As with CreateDate, an equal date other than 1900-01-01, on a column not flagged
                // null, counts as no change.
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
        /// Starts null as a string field; DefaultValue("") does not assign it, and nothing in this
        /// class writes it.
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
        /// Starts false regardless of the DefaultValue(true) attribute; this class never sets it.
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
        /// Starts at 0, the int default, because the attribute does not assign ObjectRowStatus.New.
        /// The setters compare against ObjectRowStatus.Unchanged, so edits mark the row Modified
        /// only after the status has been set to Unchanged.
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
        /// Stays null until CreateMySelfCopy runs or a caller assigns it.
        /// </summary>
        private SysParameterMaster originalClass;
        public SysParameterMaster OriginalClass
        {
            get
            { return originalClass; }
            set
            { originalClass = value; }
        }

        /// <summary>
        /// Creates a copy of this SysParameterMaster only if no snapshot exists. Fields are copied, and
        /// an existing snapshot is left unchanged.
        /// </summary>
        public void CreateMySelfCopy()
        {
            // To take a fresh snapshot later, set OriginalClass to null before calling again.
            if (OriginalClass == null)
            {
                // MemberwiseClone is shallow and copies every field, including the flags and
                // RtnRowStatus. Strings are immutable and DateTime and bool are values, so later
                // assignments on this object do not show in the snapshot. The clone's own
                // originalClass is null, since this branch runs only when it is.
                OriginalClass = (SysParameterMaster)this.MemberwiseClone();
            }
        }

    }

}
