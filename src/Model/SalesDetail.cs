/*
 * Holds one sales detail row in memory, together with per-field change and null flags and a row
 * status. Each property setter compares the incoming value with the stored one and records the
 * result in the shared mblnValueChanged_Flag. It then stores the value and, unless
 * mblnObjectInit_Flag is set, marks that field changed and not null and moves RtnRowStatus from
 * Unchanged to Modified. A caller filling the object from stored data can set mblnObjectInit_Flag
 * first so the assignments leave tracking state alone. CreateMySelfCopy keeps a snapshot in
 * OriginalClass, and the string constants give the table and column names.
 */
using System;
using DORLAVEX.Const;

namespace DORLAVEX.Model
{
    /// <summary>
    /// SalesDetail:类型
    /// </summary> 
    [Serializable]
    public class SalesDetail
    {
        
        #region 实体变量

        /// <summary>
        /// Table name that goes with the column list below.
        /// </summary>
        public const string m_TableName = "SALESDETAIL";
        /// <summary>
        /// The eight column names, in the same order as the backing fields and properties; the
        /// string includes leading and trailing spaces, so any consumer must trim the names.
        /// </summary>
        public const string m_TableAllFields = " SalesID,ProductID,Quantity,UnitPrice,Amount,UpdatedBy,UpdatedDate,Remark " ;
        /// <summary>
        /// Positional partner of m_TableAllFields, eight entries in the same order: the -1 entries
        /// fall exactly on Quantity, UnitPrice, Amount and UpdatedDate, the non-string columns,
        /// while the string columns get 50 or 100.
        /// </summary>
        public const string m_TableAllFieldsLength = " 50,50,-1,-1,-1,50,-1,100 " ;

        /// <summary>
        /// Upper-case column names, one per property, for code that addresses a single column.
        /// </summary>
        public const string m_SalesID = "SALESID";
        public const string m_ProductID = "PRODUCTID";
        public const string m_Quantity = "QUANTITY";
        public const string m_UnitPrice = "UNITPRICE";
        public const string m_Amount = "AMOUNT";
        public const string m_UpdatedBy = "UPDATEDBY";
        public const string m_UpdatedDate = "UPDATEDDATE";
        public const string m_Remark = "REMARK";

        /// <summary>
        /// Backing fields start at "", 0 or 1900-01-01, and each setter treats exactly that
        /// starting value as unset, so assigning it always counts as a change, whatever was stored
        /// before.
        /// </summary>
        private string mstrSalesID="";
        private string mstrProductID="";
        private decimal mdecQuantity=0;
        private decimal mdecUnitPrice=0;
        private decimal mdecAmount=0;
        private string mstrUpdatedBy="";
        private DateTime mdatUpdatedDate=new DateTime(1900,1,1);
        private string mstrRemark="";

        

        /// <summary>
        /// DefaultValue is metadata read by designers and serializers and assigns nothing, so these
        /// auto-properties start at their type default (false, or 0 for RtnRowStatus) until code
        /// sets them.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnSalesID_Changed { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnProductID_Changed { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnQuantity_Changed { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnUnitPrice_Changed { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnAmount_Changed { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnUpdatedBy_Changed { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnUpdatedDate_Changed { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnRemark_Changed { get; set; }

        /// <summary>
        /// Each setter clears its own isNull flag outside init mode, and none sets it back; while
        /// it is true, writing the same value again still counts as a change.
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnSalesID_isNull { get; set; }
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnProductID_isNull { get; set; }
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnQuantity_isNull { get; set; }
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnUnitPrice_isNull { get; set; }
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnAmount_isNull { get; set; }
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnUpdatedBy_isNull { get; set; }
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnUpdatedDate_isNull { get; set; }
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnRemark_isNull { get; set; }

        /// <summary>
        /// While true, setters only store the value: change flags, isNull flags and RtnRowStatus
        /// are left as they are, so filling the object does not make it look edited.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnObjectInit_Flag { get; set; }
        /// <summary>
        /// Shared by all eight setters and overwritten on every assignment, even in init mode, so
        /// it reflects only the most recent property write.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnValueChanged_Flag { get; set; }

        #endregion

        #region  构造函数
        public SalesDetail()
        {
        }
        #endregion

        #region  成员属性
        public string SalesID
        {
            get
            {
                return mstrSalesID;
            }
            set
            {
                // A write counts as unchanged only when all three conditions hold: the stored
                // value is not "", it equals the new value by string equality, and isNull is
                // false. Stored "S01", isNull false, assigning "S01" gives false; stored "" and
                // assigning "" gives true.
                if (this.mstrSalesID != "" && this.mstrSalesID == value && mblnSalesID_isNull == false) 
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                // The value is stored whether or not it differs, and before the init check, so
                // init mode still updates the data.
                this.mstrSalesID = value;
                if (this.mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    mblnSalesID_Changed = mblnSalesID_Changed || mblnValueChanged_Flag;
                    mblnSalesID_isNull = false;
                    // Only Unchanged moves to Modified; a row in any other state, such as New,
                    // keeps that state.
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                }
            }
        }

        public string ProductID
        {
            get
            {
                return mstrProductID;
            }
            set
            {
                if (this.mstrProductID != "" && this.mstrProductID == value && mblnProductID_isNull == false) 
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                this.mstrProductID = value;
                if (this.mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    mblnProductID_Changed = mblnProductID_Changed || mblnValueChanged_Flag;
                    mblnProductID_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                }
            }
        }

        public decimal Quantity
        {
            get
            {
                return mdecQuantity;
            }
            set
            {
                // Zero plays the part of "" here. With Quantity 0 and isNull false, assigning 0
                // again still sets the change flag and can mark the row Modified, while 5 to 5
                // does not.
                if (this.mdecQuantity != 0 && this.mdecQuantity == value && mblnQuantity_isNull == false) 
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                this.mdecQuantity = value;
                if (this.mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    // Outside init mode the per-field flag accumulates over the writes. Writing
                    // the same value a second time keeps it.
                    mblnQuantity_Changed = mblnQuantity_Changed || mblnValueChanged_Flag;
                    mblnQuantity_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                }
            }
        }

        public decimal UnitPrice
        {
            get
            {
                return mdecUnitPrice;
            }
            set
            {
                if (this.mdecUnitPrice != 0 && this.mdecUnitPrice == value && mblnUnitPrice_isNull == false) 
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                this.mdecUnitPrice = value;
                if (this.mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    mblnUnitPrice_Changed = mblnUnitPrice_Changed || mblnValueChanged_Flag;
                    mblnUnitPrice_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                }
            }
        }

        public decimal Amount
        {
            get
            {
                return mdecAmount;
            }
            set
            {
                // Amount is stored as given; no code here derives it from Quantity and UnitPrice.
                if (this.mdecAmount != 0 && this.mdecAmount == value && mblnAmount_isNull == false) 
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                this.mdecAmount = value;
                if (this.mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    mblnAmount_Changed = mblnAmount_Changed || mblnValueChanged_Flag;
                    mblnAmount_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                }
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
                if (this.mstrUpdatedBy != "" && this.mstrUpdatedBy == value && mblnUpdatedBy_isNull == false) 
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                this.mstrUpdatedBy = value;
                if (this.mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    mblnUpdatedBy_Changed = mblnUpdatedBy_Changed || mblnValueChanged_Flag;
                    mblnUpdatedBy_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                }
            }
        }

        public DateTime UpdatedDate
        {
            get
            {
                return mdatUpdatedDate;
            }
            set
            {
                // 1900-01-01, the starting value of the backing field, is the unset marker for
                // dates, so assigning that date always counts as a change.
                if (this.mdatUpdatedDate != new DateTime(1900, 1, 1) && this.mdatUpdatedDate == value && mblnUpdatedDate_isNull == false) 
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                this.mdatUpdatedDate = value;
                if (this.mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    mblnUpdatedDate_Changed = mblnUpdatedDate_Changed || mblnValueChanged_Flag;
                    mblnUpdatedDate_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                }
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
                if (this.mstrRemark != "" && this.mstrRemark == value && mblnRemark_isNull == false) 
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                this.mstrRemark = value;
                if (this.mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    mblnRemark_Changed = mblnRemark_Changed || mblnValueChanged_Flag;
                    mblnRemark_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                }
            }
        }

        [System.ComponentModel.DefaultValue("")]
        public string RtnLastOperateInfo { get; set; }
        /// <summary>
        /// Together with RtnLastOperateInfo, a result slot for other code to fill; nothing in this
        /// class writes either.
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool RtnExecuteSuccess { get; set; }
        /// <summary>
        /// Holds the row state as an int compared against ObjectRowStatus constants; the setters
        /// read it and only ever write Modified.
        /// </summary>
        [System.ComponentModel.DefaultValue(ObjectRowStatus.New)]
        public int RtnRowStatus { get; set; }

        /// <summary>
        /// Snapshot slot, filled by CreateMySelfCopy or assigned directly; the setters never touch
        /// it, so it keeps the values from when it was taken.
        /// </summary>
        private  SalesDetail m_OriginalClass=null;  
        public  SalesDetail OriginalClass 
        {
            get
            {
                return m_OriginalClass;
            }
            set
            {
                m_OriginalClass = value;
            }
        }

        /// <summary>
        /// This only creates a copy of this instance, and only when none exists yet. An existing
        /// OriginalClass is kept, and the field values are copied into the new one.
        /// </summary>
        public void CreateMySelfCopy()
        {
            if (OriginalClass == null)
            {
                // MemberwiseClone copies every field, including change and isNull flags,
                // RtnRowStatus and the init flag, so the snapshot also records tracking state as
                // of this call. Its own OriginalClass is null, since this branch runs only when
                // that field is null. To take a fresh snapshot, set OriginalClass to null first.
                OriginalClass = (SalesDetail)this.MemberwiseClone();
            }

        } 


    
        #endregion

    }
}
