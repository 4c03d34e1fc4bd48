/*
 * Holds one row of the SALESPAYMENT table as a serializable object and tracks which of its nine
 * columns have been edited. Each property setter compares the new value with the stored one and
 * records the result in the shared mblnValueChanged_Flag. Unless mblnObjectInit_Flag is true, the
 * setter then raises that column's _Changed flag, clears its _isNull flag and moves RtnRowStatus
 * from Unchanged to Modified. mblnObjectInit_Flag must therefore be set before the object is
 * filled and cleared afterwards, or the filled values count as edits. CreateMySelfCopy keeps a
 * member-wise snapshot of the object in OriginalClass.
 */
using System;
using System.Data.SqlClient;

namespace DORLAVEX.Model
{
	/// <summary>
	/// 模型：SalesPayment 的摘要说明。
	/// 实体对象类的描述
	/// </summary>
	[Serializable]
	public class SalesPayment
	{
         /// <summary>
         /// The constructor assigns nothing, so the backing fields start at their initializers: ""
         /// for strings, 0 for decimals and 1 January 1900 for the date. The setters treat these
         /// values as "no value yet".
         /// </summary>
         public SalesPayment()
		{
		}

        #region 表的字段数据信息

        /// <summary>
        /// Table name that goes with the upper-case column constants below, unlike the mixed-case
        /// names in m_TableAllFields.
        /// </summary>
        public const string m_TableName = "SALESPAYMENT"; //非序列类型表对象相关的数据库表名
        /// <summary>
        /// Comma-separated column list with a space at each end. Its order fixes the positions that
        /// m_TableAllFieldsLength refers to.
        /// </summary>
        public const string m_TableAllFields = " SalesID,PaymentID,CurrencyID,CurrencyRate,PaymentAmt,LocalAmt,UpdatedBy,UpdatedDate,Remark ";
        /// <summary>
        /// Nine lengths that pair by position with m_TableAllFields. Each string column gets 50,
        /// and -1 marks CurrencyRate, PaymentAmt, LocalAmt and UpdatedDate, which are decimal or
        /// DateTime properties here. Reordering one list without the other breaks the pairing.
        /// </summary>
        public const string m_TableAllFieldsLength = " 50,50,50,-1,-1,-1,50,-1,50 ";

        //非序列类型表对象相关的属性集合 - begin

        public const string m_SalesID = "SALESID";
        /// <summary>
        /// Each column constant is the upper-cased property name; the setters in this class do not
        /// read them.
        /// </summary>
        public const string m_PaymentID = "PAYMENTID";
        public const string m_CurrencyID = "CURRENCYID";
        public const string m_CurrencyRate = "CURRENCYRATE";
        public const string m_PaymentAmt = "PAYMENTAMT";
        public const string m_LocalAmt = "LOCALAMT";
        public const string m_UpdatedBy = "UPDATEDBY";
        public const string m_UpdatedDate = "UPDATEDDATE";
        public const string m_Remark = "REMARK";

        //非序列类型表对象相关的其它属性
        //标识是否相关字段内容已经发生变化

        [System.ComponentModel.DefaultValue(false)]
        public bool mblnSalesID_Changed { get; set; }

        /// <summary>
        /// A _Changed flag is only ever raised by its setter, because the setter ORs it with the
        /// latest result. Once true, it stays true until something outside the setter resets it.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnPaymentID_Changed { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool mblnCurrencyID_Changed { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool mblnCurrencyRate_Changed { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool mblnPaymentAmt_Changed { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool mblnLocalAmt_Changed { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool mblnUpdatedBy_Changed { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool mblnUpdatedDate_Changed { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool mblnRemark_Changed { get; set; }


        //每个属性标识是否为空
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnSalesID_isNull { get; set; }

        /// <summary>
        /// Outside initialisation, every assignment clears the column's _isNull flag, even when the
        /// value is the same. While the flag is true, the setter reports an equal value as a
        /// change.
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnPaymentID_isNull { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool mblnCurrencyID_isNull { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool mblnCurrencyRate_isNull { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool mblnPaymentAmt_isNull { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool mblnLocalAmt_isNull { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool mblnUpdatedBy_isNull { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool mblnUpdatedDate_isNull { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool mblnRemark_isNull { get; set; }

        //标识对象是否在初始化过程中
        //当对象在初始化过程中时，不设置属性相应标志
        //在初始化结束后，该标记应设为false
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnObjectInit_Flag { get; set; }

        /// <summary>
        /// Every setter shares this flag and overwrites it, so it only tells whether the most
        /// recent assignment to any property counted as a change. It is written even while
        /// mblnObjectInit_Flag is true.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnValueChanged_Flag { get; set; }

        #endregion


        #region  表的属性定义

        //非序列类型表的属性集合 - begin
        private string mstrSalesID="";
        /// <summary>
        /// A set counts as unchanged only when the stored value is non-empty, equals the new value
        /// and is not marked null. For example, stored "S1" with isNull false and set "S1" gives
        /// false. Stored "" and set "" gives true, so assigning an empty string again still marks
        /// the column changed.
        /// </summary>
        public string SalesID
        {
            get { return mstrSalesID; }
            set
            {
                //当前新值与老值之间的变化对比关系
                if (mstrSalesID != "" && mstrSalesID == value
                && mblnSalesID_isNull == false)
                    mblnValueChanged_Flag = false;
                else
                    mblnValueChanged_Flag = true;

                mstrSalesID = value;

                // Returning here keeps the new value but leaves _Changed, _isNull and RtnRowStatus
                // untouched, so values assigned during initialisation are not reported as edits.
                if (mblnObjectInit_Flag)
                    return;

                // The OR keeps an earlier change. Setting "A" and then setting the old value back
                // still leaves the flag true.
                mblnSalesID_Changed = mblnSalesID_Changed || mblnValueChanged_Flag;
                mblnSalesID_isNull = false;
                // Only a row in the Unchanged status moves to Modified. A row in any other status,
                // such as New, keeps its status.
                if (this.RtnRowStatus == ObjectRowStatus.Unchanged
                    && mblnValueChanged_Flag)
                    this.RtnRowStatus = ObjectRowStatus.Modified;
            }
        }

        private string mstrPaymentID="";
        /// <summary>
        /// Follows the SalesID setter step for step, using its own _Changed and _isNull flags.
        /// </summary>
        public string PaymentID
        {
            get { return mstrPaymentID; }
            set
            {
                //当前新值与老值之间的变化对比关系
                if (mstrPaymentID != "" && mstrPaymentID == value
                && mblnPaymentID_isNull == false)
                    mblnValueChanged_Flag = false;
                else
                    mblnValueChanged_Flag = true;

                mstrPaymentID = value;

                if (mblnObjectInit_Flag)
                    return;

                mblnPaymentID_Changed = mblnPaymentID_Changed || mblnValueChanged_Flag;
                mblnPaymentID_isNull = false;
                if (this.RtnRowStatus == ObjectRowStatus.Unchanged
                    && mblnValueChanged_Flag)
                    this.RtnRowStatus = ObjectRowStatus.Modified;
            }
        }

        private string mstrCurrencyID="";
        /// <summary>
        /// Same comparison and flag handling as SalesID, applied to CurrencyID.
        /// </summary>
        public string CurrencyID
        {
            get { return mstrCurrencyID; }
            set
            {
                //当前新值与老值之间的变化对比关系
                if (mstrCurrencyID != "" && mstrCurrencyID == value
                && mblnCurrencyID_isNull == false)
                    mblnValueChanged_Flag = false;
                else
                    mblnValueChanged_Flag = true;

                mstrCurrencyID = value;

                if (mblnObjectInit_Flag)
                    return;

                mblnCurrencyID_Changed = mblnCurrencyID_Changed || mblnValueChanged_Flag;
                mblnCurrencyID_isNull = false;
                if (this.RtnRowStatus == ObjectRowStatus.Unchanged
                    && mblnValueChanged_Flag)
                    this.RtnRowStatus = ObjectRowStatus.Modified;
            }
        }

        private decimal mdecCurrencyRate=0;
        /// <summary>
        /// For decimals, 0 plays the part of the empty string. Stored 0 and set 0 counts as a
        /// change, while stored 1.25 and set 1.25 with isNull false does not.
        /// </summary>
        public decimal CurrencyRate
        {
            get { return mdecCurrencyRate; }
            set
            {
                //当前新值与老值之间的变化对比关系
                if (mdecCurrencyRate != 0 
                && mdecCurrencyRate == value
                && mblnCurrencyRate_isNull == false)
                    mblnValueChanged_Flag = false;
                else
                    mblnValueChanged_Flag = true;

                mdecCurrencyRate = value;

                if (mblnObjectInit_Flag)
                    return;

                mblnCurrencyRate_Changed = mblnCurrencyRate_Changed || mblnValueChanged_Flag;
                mblnCurrencyRate_isNull = false;
                if (this.RtnRowStatus == ObjectRowStatus.Unchanged
                    && mblnValueChanged_Flag)
                    this.RtnRowStatus = ObjectRowStatus.Modified;
            }
        }

        private decimal mdecPaymentAmt=0;
        /// <summary>
        /// Same decimal rule as CurrencyRate: an amount of 0 set over a stored 0 is still flagged
        /// as changed.
        /// </summary>
        public decimal PaymentAmt
        {
            get { return mdecPaymentAmt; }
            set
            {
                //当前新值与老值之间的变化对比关系
                if (mdecPaymentAmt != 0 
                && mdecPaymentAmt == value
                && mblnPaymentAmt_isNull == false)
                    mblnValueChanged_Flag = false;
                else
                    mblnValueChanged_Flag = true;

                mdecPaymentAmt = value;

                if (mblnObjectInit_Flag)
                    return;

                mblnPaymentAmt_Changed = mblnPaymentAmt_Changed || mblnValueChanged_Flag;
                mblnPaymentAmt_isNull = false;
                if (this.RtnRowStatus == ObjectRowStatus.Unchanged
                    && mblnValueChanged_Flag)
                    this.RtnRowStatus = ObjectRowStatus.Modified;
            }
        }

        private decimal mdecLocalAmt=0;
        /// <summary>
        /// LocalAmt is stored exactly as given; nothing in this class derives it from PaymentAmt
        /// and CurrencyRate.
        /// </summary>
        public decimal LocalAmt
        {
            get { return mdecLocalAmt; }
            set
            {
                //当前新值与老值之间的变化对比关系
                if (mdecLocalAmt != 0 
                && mdecLocalAmt == value
                && mblnLocalAmt_isNull == false)
                    mblnValueChanged_Flag = false;
                else
                    mblnValueChanged_Flag = true;

                mdecLocalAmt = value;

                if (mblnObjectInit_Flag)
                    return;

                mblnLocalAmt_Changed = mblnLocalAmt_Changed || mblnValueChanged_Flag;
                mblnLocalAmt_isNull = false;
                if (this.RtnRowStatus == ObjectRowStatus.Unchanged
                    && mblnValueChanged_Flag)
                    this.RtnRowStatus = ObjectRowStatus.Modified;
            }
        }

        private string mstrUpdatedBy="";
        /// <summary>
        /// Same string rule as SalesID, applied to UpdatedBy.
        /// </summary>
        public string UpdatedBy
        {
            get { return mstrUpdatedBy; }
            set
            {
                //当前新值与老值之间的变化对比关系
                if (mstrUpdatedBy != "" && mstrUpdatedBy == value
                && mblnUpdatedBy_isNull == false)
                    mblnValueChanged_Flag = false;
                else
                    mblnValueChanged_Flag = true;

                mstrUpdatedBy = value;

                if (mblnObjectInit_Flag)
                    return;

                mblnUpdatedBy_Changed = mblnUpdatedBy_Changed || mblnValueChanged_Flag;
                mblnUpdatedBy_isNull = false;
                if (this.RtnRowStatus == ObjectRowStatus.Unchanged
                    && mblnValueChanged_Flag)
                    this.RtnRowStatus = ObjectRowStatus.Modified;
            }
        }

        private DateTime mdatUpdatedDate = new DateTime(1900,1,1);
        /// <summary>
        /// For this date, 1 January 1900 marks "no date yet", so assigning that same date again
        /// still counts as a change. Any other equal date with isNull false does not.
        /// </summary>
        public DateTime UpdatedDate
        {
            get { return mdatUpdatedDate; }
            set
            {
                //当前新值与老值之间的变化对比关系
                if (mdatUpdatedDate != new DateTime(1900,1,1) 
                && mdatUpdatedDate == value
                && mblnUpdatedDate_isNull == false)
                    mblnValueChanged_Flag = false;
                else
                    mblnValueChanged_Flag = true;

                mdatUpdatedDate = value;

                if (mblnObjectInit_Flag)
                    return;

                mblnUpdatedDate_Changed = mblnUpdatedDate_Changed || mblnValueChanged_Flag;
                mblnUpdatedDate_isNull = false;
                if (this.RtnRowStatus == ObjectRowStatus.Unchanged
                    && mblnValueChanged_Flag)
                    this.RtnRowStatus = ObjectRowStatus.Modified;
            }
        }

        private string mstrRemark="";
        /// <summary>
        /// Same string rule as SalesID. Clearing a Remark that is already "" is still reported as a
        /// change.
        /// </summary>
        public string Remark
        {
            get { return mstrRemark; }
            set
            {
                //当前新值与老值之间的变化对比关系
                if (mstrRemark != "" && mstrRemark == value
                && mblnRemark_isNull == false)
                    mblnValueChanged_Flag = false;
                else
                    mblnValueChanged_Flag = true;

                mstrRemark = value;

                if (mblnObjectInit_Flag)
                    return;

                mblnRemark_Changed = mblnRemark_Changed || mblnValueChanged_Flag;
                mblnRemark_isNull = false;
                if (this.RtnRowStatus == ObjectRowStatus.Unchanged
                    && mblnValueChanged_Flag)
                    this.RtnRowStatus = ObjectRowStatus.Modified;
            }
        }

        //一些对象公共需要的东西 - begin
        [System.ComponentModel.DefaultValue("")]
        public string RtnLastOperateInfo { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool RtnExecuteSuccess { get; set; }

        /// <summary>
        /// Holds an int that is compared with ObjectRowStatus constants. The setters in this class
        /// write it only to turn Unchanged into Modified.
        /// </summary>
        [System.ComponentModel.DefaultValue(ObjectRowStatus.New)]
        public int RtnRowStatus { get; set; }


        /// <summary>
        /// Filled by CreateMySelfCopy with a shallow member-wise copy, so the flags and values are
        /// duplicated and strings are shared. Because the copy is made only while this property is
        /// null, the copy's own OriginalClass is null. Later setters on this object do not change
        /// the copy, so it keeps the values from the moment it was taken.
        /// </summary>
        public SalesPayment OriginalClass { get; set; }

        /// <summary>
        /// 创建自己的一个复制类。
        /// </summary>
        public void CreateMySelfCopy()
        {
            // A new instance is made only when none exists yet. It is a copy, so the field values
            // from this object are carried over into it.
            if (OriginalClass == null)
                OriginalClass = (SalesPayment)this.MemberwiseClone();
        }
        #endregion
    }
}
