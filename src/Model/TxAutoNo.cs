/*
 * Holds one row of the TXAUTONO table. Constant strings name the table, its columns in order,
 * their lengths (50 for each NVARCHAR(50) column, -1 for the INT and DATETIME ones) and an
 * upper-case name for each column. Each setter compares the incoming value with the stored one
 * and, outside initialization, updates that field's Changed and isNull flags and moves
 * RtnRowStatus from Unchanged to Modified. All setters share one mblnValueChanged_Flag, so it
 * reflects only the most recent write. CreateMySelfCopy keeps a one-time snapshot in
 * OriginalClass. The two field-list strings begin and end with a space, so any code that splits
 * them on commas must trim each item.
 */
using System;
using System.ComponentModel;

namespace DORLAVEX.Model
{
    /// <summary>
    /// Object of Model Class : TXAUTONO
    /// </summary>
    [Serializable]
    public class TxAutoNo
    {
        // Model Information : Table - TXAUTONO(PrimaryKey's Count:1)
        // TxTypeID(NVARCHAR(50)*)
        // YearMonth(NVARCHAR(50)*)
        #region TableName, AllFields
        /// <summary>
        /// Table Name : TXAUTONO
        /// </summary>
        public const string m_TableName = "TXAUTONO";
        /// <summary>
        /// Table's All Fields : TxTypeID,YearMonth,PrefixYearMonth,PrefixAutoNo,AutoNo,AutoNoLength,CreateBy,CreateDate,UpdatedBy,UpdatedDate
        /// </summary>
        public const string m_TableAllFields = " TxTypeID,YearMonth,PrefixYearMonth,PrefixAutoNo,AutoNo,AutoNoLength,CreateBy,CreateDate,UpdatedBy,UpdatedDate ";
        /// <summary>
        /// Table's All Fields Length : 50,50,50,50,-1,-1,50,-1,50,-1
        /// </summary>
        public const string m_TableAllFieldsLength = " 50,50,50,50,-1,-1,50,-1,50,-1 ";
        #endregion
        #region JSON Column Name
        /// <summary>
        /// TxTypeID (Data Type:NVARCHAR(50), Attribute:NOT NULL PK)
        /// </summary>
        public const string m_TxTypeID = "TXTYPEID";
        /// <summary>
        /// YearMonth (Data Type:NVARCHAR(50), Attribute:NOT NULL PK)
        /// </summary>
        public const string m_YearMonth = "YEARMONTH";
        /// <summary>
        /// PrefixYearMonth (Data Type:NVARCHAR(50), Attribute:NOT NULL )
        /// </summary>
        public const string m_PrefixYearMonth = "PREFIXYEARMONTH";
        /// <summary>
        /// PrefixAutoNo (Data Type:NVARCHAR(50), Attribute:NOT NULL )
        /// </summary>
        public const string m_PrefixAutoNo = "PREFIXAUTONO";
        /// <summary>
        /// AutoNo (Data Type:INT, Attribute:NOT NULL )
        /// </summary>
        public const string m_AutoNo = "AUTONO";
        /// <summary>
        /// AutoNoLength (Data Type:INT, Attribute:NOT NULL )
        /// </summary>
        public const string m_AutoNoLength = "AUTONOLENGTH";
        /// <summary>
        /// CreateBy (Data Type:NVARCHAR(50), Attribute:NOT NULL )
        /// </summary>
        public const string m_CreateBy = "CREATEBY";
        /// <summary>
        /// CreateDate (Data Type:DATETIME, Attribute:NOT NULL )
        /// </summary>
        public const string m_CreateDate = "CREATEDATE";
        /// <summary>
        /// UpdatedBy (Data Type:NVARCHAR(50), Attribute:NOT NULL )
        /// </summary>
        public const string m_UpdatedBy = "UPDATEDBY";
        /// <summary>
        /// UpdatedDate (Data Type:DATETIME, Attribute:NOT NULL )
        /// </summary>
        public const string m_UpdatedDate = "UPDATEDDATE";
        #endregion
        #region Constructor, Flags
        /// <summary>
        /// The constructor assigns nothing, so each value field keeps its own initializer: strings
        /// are "", the two ints are 0 and both dates are new DateTime(1900, 1, 1). The setters
        /// treat exactly these values as empty.
        /// </summary>
        public TxAutoNo()
        {
        }
        /// <summary>
        /// DefaultValue is only metadata for designers and serializers and assigns nothing. Every
        /// auto-property in this region therefore starts at its type default on a new instance,
        /// which is false for these bools.
        /// </summary>
        [DefaultValue(false)]
        public bool mblnTxTypeID_Changed { get; set; }
        [DefaultValue(false)]
        public bool mblnYearMonth_Changed { get; set; }
        [DefaultValue(false)]
        public bool mblnPrefixYearMonth_Changed { get; set; }
        [DefaultValue(false)]
        public bool mblnPrefixAutoNo_Changed { get; set; }
        [DefaultValue(false)]
        public bool mblnAutoNo_Changed { get; set; }
        [DefaultValue(false)]
        public bool mblnAutoNoLength_Changed { get; set; }
        [DefaultValue(false)]
        public bool mblnCreateBy_Changed { get; set; }
        [DefaultValue(false)]
        public bool mblnCreateDate_Changed { get; set; }
        [DefaultValue(false)]
        public bool mblnUpdatedBy_Changed { get; set; }
        [DefaultValue(false)]
        public bool mblnUpdatedDate_Changed { get; set; }
        /// <summary>
        /// Like the flags above, these start false on a new object whatever DefaultValue says. A
        /// setter call outside initialization sets its field's flag to false, and nothing in this
        /// class sets one back to true.
        /// </summary>
        [DefaultValue(true)]
        public bool mblnTxTypeID_isNull { get; set; }
        [DefaultValue(true)]
        public bool mblnYearMonth_isNull { get; set; }
        [DefaultValue(true)]
        public bool mblnPrefixYearMonth_isNull { get; set; }
        [DefaultValue(true)]
        public bool mblnPrefixAutoNo_isNull { get; set; }
        [DefaultValue(true)]
        public bool mblnAutoNo_isNull { get; set; }
        [DefaultValue(true)]
        public bool mblnAutoNoLength_isNull { get; set; }
        [DefaultValue(true)]
        public bool mblnCreateBy_isNull { get; set; }
        [DefaultValue(true)]
        public bool mblnCreateDate_isNull { get; set; }
        [DefaultValue(true)]
        public bool mblnUpdatedBy_isNull { get; set; }
        [DefaultValue(true)]
        public bool mblnUpdatedDate_isNull { get; set; }
        /// <summary>
        /// While this is true, every setter still stores its value and computes
        /// mblnValueChanged_Flag, but it skips the Changed, isNull and RtnRowStatus updates. Values
        /// written in this mode leave all tracking state as it was.
        /// </summary>
        [DefaultValue(false)]
        public bool mblnObjectInit_Flag { get; set; }
        /// <summary>
        /// Every setter overwrites this flag. If TxTypeID is set to a new value and then AutoNo is
        /// set to its current non-zero value, it reads false, because it describes only the last
        /// write and not the object.
        /// </summary>
        [DefaultValue(false)]
        public bool mblnValueChanged_Flag { get; set; }
        #endregion
        #region Value and Parameter Propertys
        /// <summary>
        /// TxTypeID (NVARCHAR(50), NOT NULL PK)
        /// </summary>
        private string mstrTxTypeID = "";
        public string TxTypeID
        {
            get
            {
                return mstrTxTypeID;
            }
            set
            {
                // A write counts as no change only when three things hold: the stored value is not
                // "", it equals the new value, and the field is already marked non-null. With "SO"
                // stored and isNull false, writing "SO" gives false and writing "PO" gives true.
                // With "" stored, writing "" still counts as a change.
                if (mstrTxTypeID != "" && mstrTxTypeID == value && !mblnTxTypeID_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                // The value is stored before the initialization check, so it is kept even in
                // initialization mode; only the tracking is skipped.
                mstrTxTypeID = value;
                if (mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    // The Changed flag is accumulated rather than overwritten on every write. A
                    // later write of the same value therefore keeps it true after an earlier
                    // real change.
                    mblnTxTypeID_Changed = mblnTxTypeID_Changed || mblnValueChanged_Flag;
                    // After the first tracked write, isNull stays false. This is what allows the
                    // equality test above to report a repeated write as unchanged.
                    mblnTxTypeID_isNull = false;
                    //資料是Select出來的，而且有被修改值，就變成Modified的STATUS
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                    {
                        // Only Unchanged moves to Modified. A row in any other status, such as
                        // New, keeps that status, and no setter moves a Modified row back.
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }
        /// <summary>
        /// YearMonth (NVARCHAR(50), NOT NULL PK)
        /// </summary>
        private string mstrYearMonth = "";
        public string YearMonth
        {
            get
            {
                return mstrYearMonth;
            }
            set
            {
                // String == compares contents, so a different string instance with the same
                // characters still counts as unchanged.
                if (mstrYearMonth != "" && mstrYearMonth == value && !mblnYearMonth_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                mstrYearMonth = value;
                if (mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    // Nothing in this class resets this flag to false. It reports whether
                    // YearMonth changed at any point since tracking began, not whether the last
                    // write changed it.
                    mblnYearMonth_Changed = mblnYearMonth_Changed || mblnValueChanged_Flag;
                    mblnYearMonth_isNull = false;
                    //資料是Select出來的，而且有被修改值，就變成Modified的STATUS
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }
        /// <summary>
        /// PrefixYearMonth (NVARCHAR(50), NOT NULL )
        /// </summary>
        private string mstrPrefixYearMonth = "";
        public string PrefixYearMonth
        {
            get
            {
                return mstrPrefixYearMonth;
            }
            set
            {
                // A null stored value passes the != "" test. With null stored and isNull false,
                // writing null again counts as no change, while writing "" over "" always counts
                // as one.
                if (mstrPrefixYearMonth != "" && mstrPrefixYearMonth == value && !mblnPrefixYearMonth_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                mstrPrefixYearMonth = value;
                if (mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    mblnPrefixYearMonth_Changed = mblnPrefixYearMonth_Changed || mblnValueChanged_Flag;
                    mblnPrefixYearMonth_isNull = false;
                    //資料是Select出來的，而且有被修改值，就變成Modified的STATUS
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }
        /// <summary>
        /// PrefixAutoNo (NVARCHAR(50), NOT NULL )
        /// </summary>
        private string mstrPrefixAutoNo = "";
        /// <summary>
        /// The setter has no length check, so the 50 in the field notes is not enforced by this
        /// class, and longer strings are stored as given.
        /// </summary>
        public string PrefixAutoNo
        {
            get
            {
                return mstrPrefixAutoNo;
            }
            set
            {
                if (mstrPrefixAutoNo != "" && mstrPrefixAutoNo == value && !mblnPrefixAutoNo_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                mstrPrefixAutoNo = value;
                if (mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    mblnPrefixAutoNo_Changed = mblnPrefixAutoNo_Changed || mblnValueChanged_Flag;
                    mblnPrefixAutoNo_isNull = false;
                    //資料是Select出來的，而且有被修改值，就變成Modified的STATUS
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }
        /// <summary>
        /// AutoNo (INT, NOT NULL )
        /// </summary>
        private int mintAutoNo = 0;
        public int AutoNo
        {
            get
            {
                return mintAutoNo;
            }
            set
            {
                // For this int field, 0 plays the role of empty. With 5 stored and isNull false,
                // writing 5 is no change and writing 6 is a change, but writing 0 over 0 always
                // counts as a change, even after a load.
                if (mintAutoNo != 0 && mintAutoNo == value && !mblnAutoNo_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                // Negative values and values of any size are stored as given, with no range check.
                mintAutoNo = value;
                if (mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    mblnAutoNo_Changed = mblnAutoNo_Changed || mblnValueChanged_Flag;
                    mblnAutoNo_isNull = false;
                    //資料是Select出來的，而且有被修改值，就變成Modified的STATUS
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }
        /// <summary>
        /// AutoNoLength (INT, NOT NULL )
        /// </summary>
        private int mintAutoNoLength = 0;
        public int AutoNoLength
        {
            get
            {
                return mintAutoNoLength;
            }
            set
            {
                // This applies the same zero-as-empty test to a second int. While AutoNoLength
                // stays 0, every tracked write sets AutoNoLength_Changed.
                if (mintAutoNoLength != 0 && mintAutoNoLength == value && !mblnAutoNoLength_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                mintAutoNoLength = value;
                if (mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    mblnAutoNoLength_Changed = mblnAutoNoLength_Changed || mblnValueChanged_Flag;
                    mblnAutoNoLength_isNull = false;
                    //資料是Select出來的，而且有被修改值，就變成Modified的STATUS
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }
        /// <summary>
        /// CreateBy (NVARCHAR(50), NOT NULL )
        /// </summary>
        private string mstrCreateBy = "";
        public string CreateBy
        {
            get
            {
                return mstrCreateBy;
            }
            set
            {
                // CreateBy follows the same rule as the other strings, so a setter that writes the
                // current non-empty name back does not mark the row Modified.
                if (mstrCreateBy != "" && mstrCreateBy == value && !mblnCreateBy_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                mstrCreateBy = value;
                if (mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    mblnCreateBy_Changed = mblnCreateBy_Changed || mblnValueChanged_Flag;
                    mblnCreateBy_isNull = false;
                    //資料是Select出來的，而且有被修改值，就變成Modified的STATUS
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }
        /// <summary>
        /// CreateDate (DATETIME, NOT NULL )
        /// </summary>
        private DateTime mdatCreateDate = new DateTime(1900, 1, 1);
        public DateTime CreateDate
        {
            get
            {
                return mdatCreateDate;
            }
            set
            {
                // DateTime == compares ticks only and ignores Kind, so the same ticks with a
                // different DateTimeKind count as unchanged. new DateTime(1900, 1, 1) is the empty
                // marker here, so writing it over itself always counts as a change.
                if (mdatCreateDate != new DateTime(1900, 1, 1) && mdatCreateDate == value && !mblnCreateDate_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                mdatCreateDate = value;
                if (mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    mblnCreateDate_Changed = mblnCreateDate_Changed || mblnValueChanged_Flag;
                    mblnCreateDate_isNull = false;
                    //資料是Select出來的，而且有被修改值，就變成Modified的STATUS
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }
        /// <summary>
        /// UpdatedBy (NVARCHAR(50), NOT NULL )
        /// </summary>
        private string mstrUpdatedBy = "";
        public string UpdatedBy
        {
            get
            {
                return mstrUpdatedBy;
            }
            set
            {
                // Writing back the stored user name leaves an Unchanged row Unchanged only if that
                // name is non-empty. With a blank stored name, any write, even of "", marks the
                // row Modified.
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
                }
                else
                {
                    mblnUpdatedBy_Changed = mblnUpdatedBy_Changed || mblnValueChanged_Flag;
                    mblnUpdatedBy_isNull = false;
                    //資料是Select出來的，而且有被修改值，就變成Modified的STATUS
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }
        /// <summary>
        /// UpdatedDate (DATETIME, NOT NULL )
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
                // If two writes carry the same UpdatedDate after a load, the second one leaves
                // UpdatedDate_Changed as the first one set it.
                if (mdatUpdatedDate != new DateTime(1900, 1, 1) && mdatUpdatedDate == value && !mblnUpdatedDate_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                // The new date replaces the old one whether or not it counted as a change, so only
                // the flags, and not the stored value, show the difference.
                mdatUpdatedDate = value;
                if (mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    mblnUpdatedDate_Changed = mblnUpdatedDate_Changed || mblnValueChanged_Flag;
                    mblnUpdatedDate_isNull = false;
                    //資料是Select出來的，而且有被修改值，就變成Modified的STATUS
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }
        /// <summary>
        /// 透過ORDB動作完，此物件的運作結果
        /// </summary>
        [DefaultValue("")]
        public string RtnLastOperateInfo { get; set; }
        /// <summary>
        /// 執行ORDB動作完後,是否成功
        /// </summary>
        [DefaultValue(true)]
        public bool RtnExecuteSuccess { get; set; }
        /// <summary>
        /// 此物件的狀態值
        /// "Unchanged"
        /// vs
        /// "Modified"
        /// </summary>
        [DefaultValue(ObjectRowStatus.New)]
        public int RtnRowStatus { get; set; }
        /// <summary>
        /// 原始從資料庫帶出來的物件
        /// </summary>
        public TxAutoNo OriginalClass { get; set; }
        /// <summary>
        /// 若尚未有原始物件, 則建立一份新的
        /// </summary>
        public void CreateMySelfCopy()
        {
            // Only the first call takes a snapshot, and later calls keep it, so calling this
            // before any edits is what preserves the values as loaded. The clone is shallow and
            // copies this object's flags and RtnRowStatus as they are at that moment. Its own
            // OriginalClass is null, because the check above has just found it null.
            if (OriginalClass == null)
            {
                // The new instance is a copy of this object, with its field values.
                OriginalClass = (TxAutoNo)this.MemberwiseClone();
            }
        }
        #endregion
    }
}
