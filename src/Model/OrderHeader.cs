/*
 * Holds one ORDERHEADER row in memory. String constants give the table name, the column list,
 * per-column length metadata and each column's name. Each column property pairs a private backing
 * field with its own _Changed and _isNull flags. Every setter compares the incoming value with the
 * stored one, writes the verdict into the shared mblnValueChanged_Flag and stores the value;
 * unless mblnObjectInit_Flag is set, it then accumulates the column's _Changed flag, clears its
 * _isNull flag and moves RtnRowStatus from Unchanged to Modified on a real change.
 * CreateMySelfCopy keeps a one-time shallow MemberwiseClone in OriginalClass for before/after
 * comparison.
 */
namespace DORLAVEX.Model
{
    #region GenNetModelClass v3.1.0.0 Code 6520
    /// <summary>
    /// OrderHeader (Class) ClassAttribute
    /// </summary>
    [System.Serializable()]
    public class OrderHeader
    {
        #region "TableName & TableAllFields 與 TableAllFieldsLength" 

        /// <summary> OrderHeader (Table) TableName </summary>
        public const string m_TableName = "ORDERHEADER";
        /// <summary> 
        /// OrderHeader (Table) All TableFields No Limited
        /// </summary>
        public const string m_TableAllFields = " OrderID,OrderNo,TxTypeID,OrderDate,PartnerID,InputBy,OperatorBy,OrderRemark,OrderStatusID,CreateBy,CreateDate,UpdatedBy,UpdatedDate ";
        /// <summary> 
        /// OrderHeader (Table) All TableFields Limited by MetaData 
        /// </summary>
        public const string m_TableAllFieldsLength = " 50,50,50,-1,50,50,50,250,50,50,-1,50,-1 ";

        #endregion
        #region " TableField的名稱常數 "

        /// <summary> OrderID </summary>
        public const string m_OrderID = "ORDERID";
        /// <summary> OrderNo </summary>
        public const string m_OrderNo = "ORDERNO";
        /// <summary> TxTypeID </summary>
        public const string m_TxTypeID = "TXTYPEID";
        /// <summary> OrderDate </summary>
        public const string m_OrderDate = "ORDERDATE";
        /// <summary> PartnerID </summary>
        public const string m_PartnerID = "PARTNERID";
        /// <summary> InputBy </summary>
        public const string m_InputBy = "INPUTBY";
        /// <summary> OperatorBy </summary>
        public const string m_OperatorBy = "OPERATORBY";
        /// <summary> OrderRemark </summary>
        public const string m_OrderRemark = "ORDERREMARK";
        /// <summary> OrderStatusID </summary>
        public const string m_OrderStatusID = "ORDERSTATUSID";
        /// <summary> CreateBy </summary>
        public const string m_CreateBy = "CREATEBY";
        /// <summary> CreateDate </summary>
        public const string m_CreateDate = "CREATEDATE";
        /// <summary> UpdatedBy </summary>
        public const string m_UpdatedBy = "UPDATEDBY";
        /// <summary> UpdatedDate </summary>
        public const string m_UpdatedDate = "UPDATEDDATE";

        #endregion
 
        /// <summary> OrderID 是否已變更 </summary> 
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool mblnOrderID_Changed { get; set; } = false;
        /// <summary> OrderNo 是否已變更 </summary> 
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool mblnOrderNo_Changed { get; set; } = false;
        /// <summary> TxTypeID 是否已變更 </summary> 
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool mblnTxTypeID_Changed { get; set; } = false;
        /// <summary> OrderDate 是否已變更 </summary> 
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool mblnOrderDate_Changed { get; set; } = false;
        /// <summary> PartnerID 是否已變更 </summary> 
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool mblnPartnerID_Changed { get; set; } = false;
        /// <summary> InputBy 是否已變更 </summary> 
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool mblnInputBy_Changed { get; set; } = false;
        /// <summary> OperatorBy 是否已變更 </summary> 
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool mblnOperatorBy_Changed { get; set; } = false;
        /// <summary> OrderRemark 是否已變更 </summary> 
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool mblnOrderRemark_Changed { get; set; } = false;
        /// <summary> OrderStatusID 是否已變更 </summary> 
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool mblnOrderStatusID_Changed { get; set; } = false;
        /// <summary> CreateBy 是否已變更 </summary> 
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool mblnCreateBy_Changed { get; set; } = false;
        /// <summary> CreateDate 是否已變更 </summary> 
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool mblnCreateDate_Changed { get; set; } = false;
        /// <summary> UpdatedBy 是否已變更 </summary> 
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool mblnUpdatedBy_Changed { get; set; } = false;
        /// <summary> UpdatedDate 是否已變更 </summary> 
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool mblnUpdatedDate_Changed { get; set; } = false;
        /// <summary> OrderID 是否為 null </summary> 
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool mblnOrderID_isNull { get; set; }
        /// <summary> OrderNo 是否為 null </summary> 
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool mblnOrderNo_isNull { get; set; }
        /// <summary> TxTypeID 是否為 null </summary> 
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool mblnTxTypeID_isNull { get; set; }
        /// <summary> OrderDate 是否為 null </summary> 
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool mblnOrderDate_isNull { get; set; }
        /// <summary> PartnerID 是否為 null </summary> 
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool mblnPartnerID_isNull { get; set; }
        /// <summary> InputBy 是否為 null </summary> 
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool mblnInputBy_isNull { get; set; }
        /// <summary> OperatorBy 是否為 null </summary> 
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool mblnOperatorBy_isNull { get; set; }
        /// <summary> OrderRemark 是否為 null </summary> 
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool mblnOrderRemark_isNull { get; set; }
        /// <summary> OrderStatusID 是否為 null </summary> 
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool mblnOrderStatusID_isNull { get; set; }
        /// <summary> CreateBy 是否為 null </summary> 
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool mblnCreateBy_isNull { get; set; }
        /// <summary> CreateDate 是否為 null </summary> 
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool mblnCreateDate_isNull { get; set; }
        /// <summary> UpdatedBy 是否為 null </summary> 
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool mblnUpdatedBy_isNull { get; set; }
        /// <summary> UpdatedDate 是否為 null </summary> 
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool mblnUpdatedDate_isNull { get; set; }
        /// <summary> 內部使用的物件初始化旗標 </summary> 
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool mblnObjectInit_Flag { get; set; } = false;
        /// <summary> 性質為Property Set 發生時 , 若值有變動時設定為True </summary> 
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool mblnValueChanged_Flag { get; set; } = false;

        /// <summary> 
        /// OrderID As System.String(Unicode 50) , Not Null
        /// </summary> 
        public string OrderID {
            // Returns the backing field as is, which is "" until some setter runs.
            get { return this.mstrOrderID; }
            // The steps run in a fixed order: compare, store, stop if initializing, then update
            // the flags and row status. Moving the store below the init check would stop
            // initialization from filling the field at all.
            set {
                // A set counts as unchanged only when three things hold together: the stored value
                // is non-empty, it equals the new value by ordinal string comparison, and isNull
                // is false. So any set while the field still holds "" counts as a change, even
                // setting "" again.
                if (this.mstrOrderID != "" && this.mstrOrderID == value && this.mblnOrderID_isNull == false) {
                    // mblnValueChanged_Flag is one field shared by every column setter, so it only
                    // ever describes the most recent assignment to any column.
                    this.mblnValueChanged_Flag = false;
                } else {
                    // Example: stored "A", set "B" gives true; stored "", set "" also gives true
                    // because of the empty-string test.
                    this.mblnValueChanged_Flag = true;
                }
                // The value is stored before the init check, so assignments made with
                // mblnObjectInit_Flag set still land in the field.
                this.mstrOrderID = value;
                // With the init flag set, the early return leaves _Changed, _isNull and
                // RtnRowStatus untouched, so values assigned this way do not mark the row as
                // edited.
                if (this.mblnObjectInit_Flag == true) { return; }
                // This ORs into the flag rather than overwriting it. Re-assigning an unchanged
                // non-empty value keeps OrderID_Changed true when an earlier set had made it
                // true.
                this.mblnOrderID_Changed = this.mblnOrderID_Changed || this.mblnValueChanged_Flag;
                // Any completed set outside initialization marks the column as holding a value,
                // whatever that value is.
                this.mblnOrderID_isNull = false;
                // The row status moves only from Unchanged to Modified. Any other status is left
                // as it is, and an unchanged set never moves Modified back.
                if (this.RtnRowStatus == ObjectRowStatus.Unchanged) { if (this.mblnValueChanged_Flag == true) { this.RtnRowStatus = ObjectRowStatus.Modified; } }
            }
        }

        /// <summary>
        /// "" is the empty marker that the setter's first test checks for.
        /// </summary>
        private string mstrOrderID = "";

        /// <summary> 
        /// OrderNo As System.String(Unicode 50) , Not Null
        /// </summary> 
        public string OrderNo {
            // Follows the same compare, store, flag sequence as OrderID, with its own backing
            // field and flags.
            get { return this.mstrOrderNo; }
            set {
                // Trace: stored "" and set "X" gives a change; set "X" again gives false; set "Y"
                // gives true. OrderNo_Changed ends true after all three sets.
                if (this.mstrOrderNo != "" && this.mstrOrderNo == value && this.mblnOrderNo_isNull == false) {
                    this.mblnValueChanged_Flag = false;
                } else {
                    this.mblnValueChanged_Flag = true;
                }
                // Stored before the init check, like every other column.
                this.mstrOrderNo = value;
                // An early return here also leaves mblnValueChanged_Flag holding this comparison's
                // result.
                if (this.mblnObjectInit_Flag == true) { return; }
                // This ORs into the change flag, so an identical re-set keeps an earlier true.
                this.mblnOrderNo_Changed = this.mblnOrderNo_Changed || this.mblnValueChanged_Flag;
                // Clearing isNull here is what lets a later identical non-empty set be seen as
                // unchanged.
                this.mblnOrderNo_isNull = false;
                // Only a real change can move an Unchanged row to Modified.
                if (this.RtnRowStatus == ObjectRowStatus.Unchanged) { if (this.mblnValueChanged_Flag == true) { this.RtnRowStatus = ObjectRowStatus.Modified; } }
            }
        }

        /// <summary>
        /// Starts empty, so the first assignment after construction always counts as a change.
        /// </summary>
        private string mstrOrderNo = "";

        /// <summary> 
        /// TxTypeID As System.String(Unicode 50) , Null
        /// </summary> 
        public string TxTypeID {
            // The metadata marks this column as nullable, but the getter still returns "" rather
            // than null for an unset value.
            get { return this.mstrTxTypeID; }
            set {
                // The same three-part test: non-empty, ordinal equal and not flagged null.
                if (this.mstrTxTypeID != "" && this.mstrTxTypeID == value && this.mblnTxTypeID_isNull == false) {
                    this.mblnValueChanged_Flag = false;
                } else {
                    this.mblnValueChanged_Flag = true;
                }
                // The value is kept exactly as given.
                this.mstrTxTypeID = value;
                // During initialization, TxTypeID_Changed keeps whatever value it had before this
                // set.
                if (this.mblnObjectInit_Flag == true) { return; }
                // Once true, this flag stays true for any later set of this column.
                this.mblnTxTypeID_Changed = this.mblnTxTypeID_Changed || this.mblnValueChanged_Flag;
                this.mblnTxTypeID_isNull = false;
                // A set that leaves the value unchanged leaves the row status alone even when it
                // is Unchanged.
                if (this.RtnRowStatus == ObjectRowStatus.Unchanged) { if (this.mblnValueChanged_Flag == true) { this.RtnRowStatus = ObjectRowStatus.Modified; } }
            }
        }

        /// <summary>
        /// Empty string as the default and the empty marker.
        /// </summary>
        private string mstrTxTypeID = "";

        /// <summary> 
        /// OrderDate As System.DateTime , Null
        /// </summary> 
        public System.DateTime OrderDate {
            // Returns the 1900-01-01 placeholder until a value is assigned.
            get { return this.mdatOrderDate; }
            set {
                // For dates, 1900-01-01 plays the part that "" plays for strings: while the field
                // holds it, every set counts as a change. DateTime equality compares ticks only,
                // so two values that differ only in Kind compare equal here.
                if (this.mdatOrderDate != new System.DateTime(1900,1,1) && this.mdatOrderDate == value && this.mblnOrderDate_isNull == false) {
                    this.mblnValueChanged_Flag = false;
                } else {
                    this.mblnValueChanged_Flag = true;
                }
                // Stored before the init check, so initialization can load a date without marking
                // the column changed.
                this.mdatOrderDate = value;
                // Returning here skips the OrderDate flags and the row status.
                if (this.mblnObjectInit_Flag == true) { return; }
                // The change flag is accumulated, not overwritten.
                this.mblnOrderDate_Changed = this.mblnOrderDate_Changed || this.mblnValueChanged_Flag;
                // After this line, re-assigning the same non-placeholder date counts as unchanged.
                this.mblnOrderDate_isNull = false;
                // A changed date moves an Unchanged row to Modified, the same way a string column
                // does.
                if (this.RtnRowStatus == ObjectRowStatus.Unchanged) { if (this.mblnValueChanged_Flag == true) { this.RtnRowStatus = ObjectRowStatus.Modified; } }
            }
        }

        /// <summary>
        /// Must match the placeholder tested in the setter; changing one without the other would
        /// make a re-set of the default date read as unchanged.
        /// </summary>
        private System.DateTime mdatOrderDate = new System.DateTime(1900,1,1);

        /// <summary> 
        /// PartnerID As System.String(Unicode 50) , Not Null
        /// </summary> 
        public string PartnerID {
            // The metadata marks PartnerID as not null, yet the getter returns "" until it is set.
            get { return this.mstrPartnerID; }
            set {
                // Trace: stored "P1" and set "P1" gives false; stored "P1" and set "P2" gives
                // true.
                if (this.mstrPartnerID != "" && this.mstrPartnerID == value && this.mblnPartnerID_isNull == false) {
                    this.mblnValueChanged_Flag = false;
                } else {
                    this.mblnValueChanged_Flag = true;
                }
                // The value is stored whatever the comparison decided.
                this.mstrPartnerID = value;
                // Stops here during initialization, before any PartnerID flag changes.
                if (this.mblnObjectInit_Flag == true) { return; }
                // The OR keeps PartnerID_Changed true after any earlier real change.
                this.mblnPartnerID_Changed = this.mblnPartnerID_Changed || this.mblnValueChanged_Flag;
                this.mblnPartnerID_isNull = false;
                // Has no effect on a row whose status is not Unchanged.
                if (this.RtnRowStatus == ObjectRowStatus.Unchanged) { if (this.mblnValueChanged_Flag == true) { this.RtnRowStatus = ObjectRowStatus.Modified; } }
            }
        }

        /// <summary>
        /// Starts empty, so the first assignment always counts as a change.
        /// </summary>
        private string mstrPartnerID = "";

        /// <summary> 
        /// InputBy As System.String(Unicode 50) , Null
        /// </summary> 
        public string InputBy {
            // Returns the stored string, "" when never set.
            get { return this.mstrInputBy; }
            set {
                // Comparison is ordinal and case-sensitive, so "abc" then "ABC" counts as a
                // change.
                if (this.mstrInputBy != "" && this.mstrInputBy == value && this.mblnInputBy_isNull == false) {
                    this.mblnValueChanged_Flag = false;
                } else {
                    this.mblnValueChanged_Flag = true;
                }
                // Stored before any flag is touched.
                this.mstrInputBy = value;
                if (this.mblnObjectInit_Flag == true) { return; }
                // Only this column's change flag is updated; other columns' flags are untouched.
                this.mblnInputBy_Changed = this.mblnInputBy_Changed || this.mblnValueChanged_Flag;
                this.mblnInputBy_isNull = false;
                // Modified is set at most once here; later sets leave it as it is.
                if (this.RtnRowStatus == ObjectRowStatus.Unchanged) { if (this.mblnValueChanged_Flag == true) { this.RtnRowStatus = ObjectRowStatus.Modified; } }
            }
        }

        /// <summary>
        /// "" is both the default and the empty marker.
        /// </summary>
        private string mstrInputBy = "";

        /// <summary> 
        /// OperatorBy As System.String(Unicode 50) , Null
        /// </summary> 
        public string OperatorBy {
            // Plain read of the backing field.
            get { return this.mstrOperatorBy; }
            set {
                // The same change test as the other string columns.
                if (this.mstrOperatorBy != "" && this.mstrOperatorBy == value && this.mblnOperatorBy_isNull == false) {
                    this.mblnValueChanged_Flag = false;
                } else {
                    this.mblnValueChanged_Flag = true;
                }
                // The value is stored even when the set is judged unchanged.
                this.mstrOperatorBy = value;
                if (this.mblnObjectInit_Flag == true) { return; }
                // Accumulates the change, so the flag never drops back to false on its own.
                this.mblnOperatorBy_Changed = this.mblnOperatorBy_Changed || this.mblnValueChanged_Flag;
                this.mblnOperatorBy_isNull = false;
                // The Unchanged check comes first, so rows in other states are not altered.
                if (this.RtnRowStatus == ObjectRowStatus.Unchanged) { if (this.mblnValueChanged_Flag == true) { this.RtnRowStatus = ObjectRowStatus.Modified; } }
            }
        }

        /// <summary>
        /// Empty until assigned.
        /// </summary>
        private string mstrOperatorBy = "";

        /// <summary> 
        /// OrderRemark As System.String(Unicode 250) , Null
        /// </summary> 
        public string OrderRemark {
            // The metadata gives this column 250 rather than 50; the getter and setter do not
            // check length.
            get { return this.mstrOrderRemark; }
            set {
                // A long remark is compared in full by ordinal string equality.
                if (this.mstrOrderRemark != "" && this.mstrOrderRemark == value && this.mblnOrderRemark_isNull == false) {
                    this.mblnValueChanged_Flag = false;
                } else {
                    this.mblnValueChanged_Flag = true;
                }
                // The whole string is stored as given.
                this.mstrOrderRemark = value;
                if (this.mblnObjectInit_Flag == true) { return; }
                // OrderRemark_Changed records any real change since the flag was last false.
                this.mblnOrderRemark_Changed = this.mblnOrderRemark_Changed || this.mblnValueChanged_Flag;
                this.mblnOrderRemark_isNull = false;
                // A changed remark is enough to move an Unchanged row to Modified.
                if (this.RtnRowStatus == ObjectRowStatus.Unchanged) { if (this.mblnValueChanged_Flag == true) { this.RtnRowStatus = ObjectRowStatus.Modified; } }
            }
        }

        /// <summary>
        /// Starts empty, so the first remark set always counts as a change.
        /// </summary>
        private string mstrOrderRemark = "";

        /// <summary> 
        /// OrderStatusID As System.String(Unicode 50) , Null
        /// </summary> 
        public string OrderStatusID {
            // Returns the stored status text, "" until set.
            get { return this.mstrOrderStatusID; }
            set {
                // While the field holds "", even assigning "" again counts as a change.
                if (this.mstrOrderStatusID != "" && this.mstrOrderStatusID == value && this.mblnOrderStatusID_isNull == false) {
                    this.mblnValueChanged_Flag = false;
                } else {
                    this.mblnValueChanged_Flag = true;
                }
                // Stored before the init check.
                this.mstrOrderStatusID = value;
                if (this.mblnObjectInit_Flag == true) { return; }
                // OR-accumulated like every other column's change flag.
                this.mblnOrderStatusID_Changed = this.mblnOrderStatusID_Changed || this.mblnValueChanged_Flag;
                this.mblnOrderStatusID_isNull = false;
                // Only moves Unchanged to Modified; this setter never sets any other status.
                if (this.RtnRowStatus == ObjectRowStatus.Unchanged) { if (this.mblnValueChanged_Flag == true) { this.RtnRowStatus = ObjectRowStatus.Modified; } }
            }
        }

        /// <summary>
        /// Empty default.
        /// </summary>
        private string mstrOrderStatusID = "";

        /// <summary> 
        /// CreateBy As System.String(Unicode 50) , Null
        /// </summary> 
        public string CreateBy {
            // Returns the stored creator text, "" until set.
            get { return this.mstrCreateBy; }
            set {
                // Same three-part equality test as the other string columns.
                if (this.mstrCreateBy != "" && this.mstrCreateBy == value && this.mblnCreateBy_isNull == false) {
                    this.mblnValueChanged_Flag = false;
                } else {
                    this.mblnValueChanged_Flag = true;
                }
                // Stored unconditionally.
                this.mstrCreateBy = value;
                if (this.mblnObjectInit_Flag == true) { return; }
                // The creator column keeps its own change flag, separate from the others.
                this.mblnCreateBy_Changed = this.mblnCreateBy_Changed || this.mblnValueChanged_Flag;
                this.mblnCreateBy_isNull = false;
                // Touches the row status only when the value really changed.
                if (this.RtnRowStatus == ObjectRowStatus.Unchanged) { if (this.mblnValueChanged_Flag == true) { this.RtnRowStatus = ObjectRowStatus.Modified; } }
            }
        }

        /// <summary>
        /// Starts empty.
        /// </summary>
        private string mstrCreateBy = "";

        /// <summary> 
        /// CreateDate As System.DateTime , Null
        /// </summary> 
        public System.DateTime CreateDate {
            // Returns the 1900-01-01 placeholder until a value is assigned.
            get { return this.mdatCreateDate; }
            set {
                // Example: stored placeholder, set placeholder gives true; stored a real date, set
                // the same date after a real set gives false.
                if (this.mdatCreateDate != new System.DateTime(1900,1,1) && this.mdatCreateDate == value && this.mblnCreateDate_isNull == false) {
                    this.mblnValueChanged_Flag = false;
                } else {
                    this.mblnValueChanged_Flag = true;
                }
                // Stored before the init check.
                this.mdatCreateDate = value;
                if (this.mblnObjectInit_Flag == true) { return; }
                // OR-accumulated change flag for the creation date.
                this.mblnCreateDate_Changed = this.mblnCreateDate_Changed || this.mblnValueChanged_Flag;
                this.mblnCreateDate_isNull = false;
                // A changed creation date moves an Unchanged row to Modified.
                if (this.RtnRowStatus == ObjectRowStatus.Unchanged) { if (this.mblnValueChanged_Flag == true) { this.RtnRowStatus = ObjectRowStatus.Modified; } }
            }
        }

        /// <summary>
        /// Same placeholder as the setter test.
        /// </summary>
        private System.DateTime mdatCreateDate = new System.DateTime(1900,1,1);

        /// <summary> 
        /// UpdatedBy As System.String(Unicode 50) , Null
        /// </summary> 
        public string UpdatedBy {
            // Returns the stored text, "" until set.
            get { return this.mstrUpdatedBy; }
            set {
                // The same equality test used by every string column.
                if (this.mstrUpdatedBy != "" && this.mstrUpdatedBy == value && this.mblnUpdatedBy_isNull == false) {
                    this.mblnValueChanged_Flag = false;
                } else {
                    this.mblnValueChanged_Flag = true;
                }
                // Stored whether or not it changed.
                this.mstrUpdatedBy = value;
                if (this.mblnObjectInit_Flag == true) { return; }
                // Stays true once any real change has been seen.
                this.mblnUpdatedBy_Changed = this.mblnUpdatedBy_Changed || this.mblnValueChanged_Flag;
                this.mblnUpdatedBy_isNull = false;
                // Applies the same Unchanged-to-Modified rule as every column.
                if (this.RtnRowStatus == ObjectRowStatus.Unchanged) { if (this.mblnValueChanged_Flag == true) { this.RtnRowStatus = ObjectRowStatus.Modified; } }
            }
        }

        /// <summary>
        /// Starts empty.
        /// </summary>
        private string mstrUpdatedBy = "";

        /// <summary> 
        /// UpdatedDate As System.DateTime , Null
        /// </summary> 
        public System.DateTime UpdatedDate {
            // Returns the 1900-01-01 placeholder until set.
            get { return this.mdatUpdatedDate; }
            set {
                // The placeholder test means the first real assignment always registers as a
                // change.
                if (this.mdatUpdatedDate != new System.DateTime(1900,1,1) && this.mdatUpdatedDate == value && this.mblnUpdatedDate_isNull == false) {
                    this.mblnValueChanged_Flag = false;
                } else {
                    this.mblnValueChanged_Flag = true;
                }
                // Stored before the init check.
                this.mdatUpdatedDate = value;
                if (this.mblnObjectInit_Flag == true) { return; }
                // Accumulates the change, like the other date columns.
                this.mblnUpdatedDate_Changed = this.mblnUpdatedDate_Changed || this.mblnValueChanged_Flag;
                this.mblnUpdatedDate_isNull = false;
                // The last column setter; like the rest, it only moves an Unchanged row to
                // Modified.
                if (this.RtnRowStatus == ObjectRowStatus.Unchanged) { if (this.mblnValueChanged_Flag == true) { this.RtnRowStatus = ObjectRowStatus.Modified; } }
            }
        }

        /// <summary>
        /// Must stay equal to the placeholder in the setter test above.
        /// </summary>
        private System.DateTime mdatUpdatedDate = new System.DateTime(1900,1,1);

        /// <summary> 當判斷產生錯誤時的報警文字</summary>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RtnLastOperateInfo { get; set; }
        /// <summary> 執行是否成功 </summary>
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool RtnExecuteSuccess { get; set; }
        /// <summary> 資料庫GridView的RowStatus屬性 </summary> 
        [System.ComponentModel.DefaultValueAttribute(1)]
        public int RtnRowStatus { get; set; }
 
        /// <summary> 
        /// 原始Class , 作為Compare前後值比較使用 
        /// </summary>
        public OrderHeader OriginalClass { get; set; }
        /// <summary> 若尚無原始拷貝Class則Create一個以進行比較</summary>
        public void CreateMySelfCopy() { if (this.OriginalClass == null) { this.OriginalClass = (OrderHeader)this.MemberwiseClone(); } }

    }
    #endregion  

}
