/*
 * Holds one ORDERDETAIL row as fifteen string columns plus a DateTime. For each column it tracks
 * whether the value was changed and whether it is null, so callers can tell what needs writing
 * back. Every setter follows the same sequence: it compares the new value with the stored one into
 * the shared mblnValueChanged_Flag, then stores the value. Unless mblnObjectInit_Flag is true, it
 * then sets that column's _Changed flag, clears its _isNull flag and moves RtnRowStatus from
 * Unchanged to Modified. While mblnObjectInit_Flag is true, setters only store values, so an
 * object can be filled without being marked as edited. CreateMySelfCopy keeps a shallow snapshot
 * in OriginalClass, and the constants give the table name, column names and column lengths as
 * plain strings.
 */
using System;

namespace DORLAVEX.Model
{
    /// <summary>
    /// Marks the type for runtime serialization. The serialized graph includes every backing field,
    /// so a snapshot held in OriginalClass is carried along with the object.
    /// </summary>
    [Serializable()]
    public class OrderDetail
    {

        /// <summary>
        /// Assigns nothing itself. Strings start as "" and UpdatedDate as 1900-01-01. Every
        /// _Changed and _isNull flag starts false, RtnExecuteSuccess false, RtnLastOperateInfo null
        /// and RtnRowStatus 0, because the DefaultValue attributes on those properties do not
        /// assign values.
        /// </summary>
        public OrderDetail()
        {
        }

        #region "屬性宣告區(TableName:ORDERDETAIL)"
        /// <summary>
        /// The table name and the m_ column-name constants are upper-case, while m_TableAllFields
        /// uses mixed case, so matching names across the two needs a case-insensitive comparison.
        /// </summary>
        public const string m_TableName = "ORDERDETAIL";
        /// <summary>
        /// Lists all 16 columns in the same order as the properties below. The string has a leading
        /// and a trailing space, so splitting it on commas yields " OrderID" and "UpdatedDate "
        /// unless the entries are trimmed.
        /// </summary>
        public const string m_TableAllFields = " OrderID,ItemCustomerID,CountryID,NetOperatorID,TeleCode,Price,ItemASRRangeID,ItemACDRangeID,TeleCount,ItemClearTypeID,ItemLeasedTypeID,ItemPriceTypeID,ItemStatusID,ItemCustomerRemark,UpdatedBy,UpdatedDate ";
        /// <summary>
        /// Lengths line up by position with m_TableAllFields. The fourth entry, 100, pairs with
        /// NetOperatorID, and the sixteenth, -1, pairs with UpdatedDate, the only DateTime column;
        /// every other entry is 50. The string carries the same leading and trailing spaces.
        /// </summary>
        public const string m_TableAllFieldsLength = " 50,50,50,100,50,50,50,50,50,50,50,50,50,50,50,-1 ";
        /// <summary>OrderID(50)允許Null</summary>
        public const string m_OrderID = "ORDERID";
        /// <summary>ItemCustomerID(50)允許Null</summary>
        public const string m_ItemCustomerID = "ITEMCUSTOMERID";
        /// <summary>CountryID(50)允許Null</summary>
        public const string m_CountryID = "COUNTRYID";
        /// <summary>NetOperatorID(50)允許Null</summary>
        public const string m_NetOperatorID = "NETOPERATORID";
        /// <summary>TeleCode(50)允許Null</summary>
        public const string m_TeleCode = "TELECODE";
        /// <summary>Price(50)允許Null</summary>
        public const string m_Price = "PRICE";
        /// <summary>ItemASRRangeID(50)允許Null</summary>
        public const string m_ItemASRRangeID = "ITEMASRRANGEID";
        /// <summary>ItemACDRangeID(50)允許Null</summary>
        public const string m_ItemACDRangeID = "ITEMACDRANGEID";
        /// <summary>TeleCount(50)允許Null</summary>
        public const string m_TeleCount = "TELECOUNT";
        /// <summary>ItemClearTypeID(50)允許Null</summary>
        public const string m_ItemClearTypeID = "ITEMCLEARTYPEID";
        /// <summary>ItemLeasedTypeID(50)允許Null</summary>
        public const string m_ItemLeasedTypeID = "ITEMLEASEDTYPEID";
        /// <summary>ItemPriceTypeID(50)允許Null</summary>
        public const string m_ItemPriceTypeID = "ITEMPRICETYPEID";
        /// <summary>ItemStatusID(50)允許Null</summary>
        public const string m_ItemStatusID = "ITEMSTATUSID";
        /// <summary>ItemCustomerRemark(50)允許Null</summary>
        public const string m_ItemCustomerRemark = "ITEMCUSTOMERREMARK";
        /// <summary>UpdatedBy(50)允許Null</summary>
        public const string m_UpdatedBy = "UPDATEDBY";
        /// <summary>UpdatedDate(-1)允許Null</summary>
        public const string m_UpdatedDate = "UPDATEDDATE";

        /// <summary>
        /// String columns start as empty text, not null, so getters return "" before any
        /// assignment. A setter never treats a stored "" as equal to the incoming value, so the
        /// first assignment of any value, even "", counts as a change.
        /// </summary>
        private string mstrOrderID = "";
        private string mstrItemCustomerID = "";
        private string mstrCountryID = "";
        private string mstrNetOperatorID = "";
        private string mstrTeleCode = "";
        private string mstrPrice = "";
        private string mstrItemASRRangeID = "";
        private string mstrItemACDRangeID = "";
        private string mstrTeleCount = "";
        private string mstrItemClearTypeID = "";
        private string mstrItemLeasedTypeID = "";
        private string mstrItemPriceTypeID = "";
        private string mstrItemStatusID = "";
        private string mstrItemCustomerRemark = "";
        private string mstrUpdatedBy = "";
        /// <summary>
        /// 1900-01-01 plays the role that "" plays for the strings. While the date holds this
        /// value, the setter reports every assignment as a change, including assigning 1900-01-01
        /// itself.
        /// </summary>
        private DateTime mdatUpdatedDate = new DateTime(1900,1,1);
        /// <summary>Orde編號(允許 Null)欄位是否被更動過</summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnOrderID_Changed {get;set;} = false ;
        /// <summary>訂單客戶編號(允許 Null)欄位是否被更動過</summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnItemCustomerID_Changed {get;set;} = false ;
        /// <summary>國別(允許 Null)欄位是否被更動過</summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnCountryID_Changed {get;set;} = false ;
        /// <summary>NetOperator(允許 Null)欄位是否被更動過</summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnNetOperatorID_Changed {get;set;} = false ;
        /// <summary>TeleCode(允許 Null)欄位是否被更動過</summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnTeleCode_Changed {get;set;} = false ;
        /// <summary>價格(允許 Null)欄位是否被更動過</summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnPrice_Changed {get;set;} = false ;
        /// <summary>ASR(允許 Null)欄位是否被更動過</summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnItemASRRangeID_Changed {get;set;} = false ;
        /// <summary>ACD(允許 Null)欄位是否被更動過</summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnItemACDRangeID_Changed {get;set;} = false ;
        /// <summary>電話量(允許 Null)欄位是否被更動過</summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnTeleCount_Changed {get;set;} = false ;
        /// <summary>清算方式(允許 Null)欄位是否被更動過</summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnItemClearTypeID_Changed {get;set;} = false ;
        /// <summary>租線類別(允許 Null)欄位是否被更動過</summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnItemLeasedTypeID_Changed {get;set;} = false ;
        /// <summary>計價方式(允許 Null)欄位是否被更動過</summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnItemPriceTypeID_Changed {get;set;} = false ;
        /// <summary>狀態(允許 Null)欄位是否被更動過</summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnItemStatusID_Changed {get;set;} = false ;
        /// <summary>備註(允許 Null)欄位是否被更動過</summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnItemCustomerRemark_Changed {get;set;} = false ;
        /// <summary>修改者(允許 Null)欄位是否被更動過</summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnUpdatedBy_Changed {get;set;} = false ;
        /// <summary>修改日期(允許 Null)欄位是否被更動過</summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnUpdatedDate_Changed {get;set;} = false ;

        /// <summary>訂單客戶編號 FK_ORDER</summary>
        public string OrderID
        {
            // Returns the stored text as is. Null state lives separately in mblnOrderID_isNull, so
            // a column marked null can still read back as "" or as an earlier value.
            get { return mstrOrderID; }
            // Each assignment runs in a fixed order: compare, store, stop if initializing, then
            // update the change flag, the null flag and the row status. The comparison has to come
            // first because it reads the old value that the store overwrites.
            set
            {
                // A set counts as no change only when all three conditions hold: the stored value
                // is non-empty, it equals the new one, and the column is not marked null. For
                // example, with "A1" stored and _isNull false, setting "A1" gives false; with
                // _isNull true, the same set gives true.
                if (mstrOrderID != "" && mstrOrderID == value && !this.mblnOrderID_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    // Also reached when the stored value is "", so assigning "" to an empty
                    // OrderID still counts as a change and can move an Unchanged row to Modified.
                    mblnValueChanged_Flag = true;
                }
                    // The value is stored before the mblnObjectInit_Flag check, so during loading
                    // it is kept even though none of the tracking below runs.
                    mstrOrderID = value;
                //=====若模組在Load階段則不往下處理
                if (mblnObjectInit_Flag) { return;}
                //====
                    mblnOrderID_Changed = mblnOrderID_Changed || mblnValueChanged_Flag;
                    //====
                    mblnOrderID_isNull = false;
                    //====
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        // Only Unchanged moves to Modified; a row in any other status keeps it. A
                        // set that compares equal leaves even an Unchanged row as it is.
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
            }
        }
        /// <summary>客戶編號</summary>
        public string ItemCustomerID
        {
            get { return mstrItemCustomerID; }
            set
            {
                // mblnValueChanged_Flag is one property shared by all sixteen setters. After this
                // set it reflects only this comparison, and reading it later describes the most
                // recent set of any column, not of this one.
                if (mstrItemCustomerID != "" && mstrItemCustomerID == value && !this.mblnItemCustomerID_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                    mstrItemCustomerID = value;
                //=====若模組在Load階段則不往下處理
                if (mblnObjectInit_Flag) { return;}
                //====
                    mblnItemCustomerID_Changed = mblnItemCustomerID_Changed || mblnValueChanged_Flag;
                    //====
                    mblnItemCustomerID_isNull = false;
                    //====
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        // Both the column flag and the row status only ever move one way here.
                        // With "C1" loaded, setting "C2" and then "C1" again leaves
                        // mblnItemCustomerID_Changed true and the row Modified, since no setter
                        // turns either back.
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
            }
        }
        /// <summary>國別-(ItemCountry.CountryID)</summary>
        public string CountryID
        {
            get { return mstrCountryID; }
            set
            {
                // String == is ordinal and case-sensitive, so "tw" and "TW" are different values
                // and a case-only edit marks the column changed.
                if (mstrCountryID != "" && mstrCountryID == value && !this.mblnCountryID_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                    // With mblnObjectInit_Flag true, assigning "TW" stores it but leaves
                    // mblnCountryID_Changed and mblnCountryID_isNull as they were, so the null
                    // flag stays whatever the caller last set.
                    mstrCountryID = value;
                //=====若模組在Load階段則不往下處理
                if (mblnObjectInit_Flag) { return;}
                //====
                    mblnCountryID_Changed = mblnCountryID_Changed || mblnValueChanged_Flag;
                    //====
                    mblnCountryID_isNull = false;
                    //====
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
            }
        }
        /// <summary>NetOperator FK_ORDERDETAIL_NETOPERATOR</summary>
        public string NetOperatorID
        {
            get { return mstrNetOperatorID; }
            set
            {
                // A null value compared with a stored "" is unequal, so it counts as a change and
                // the getter then returns null. A later null set over that stored null counts as
                // no change when the column is not marked null, because null is also not equal to
                // "".
                if (mstrNetOperatorID != "" && mstrNetOperatorID == value && !this.mblnNetOperatorID_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                    // No length is checked on assignment; the 100 listed for this column in
                    // m_TableAllFieldsLength is not applied by the setter.
                    mstrNetOperatorID = value;
                //=====若模組在Load階段則不往下處理
                if (mblnObjectInit_Flag) { return;}
                //====
                    mblnNetOperatorID_Changed = mblnNetOperatorID_Changed || mblnValueChanged_Flag;
                    //====
                    mblnNetOperatorID_isNull = false;
                    //====
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
            }
        }
        /// <summary>TeleCode</summary>
        public string TeleCode
        {
            get { return mstrTeleCode; }
            set
            {
                // Trace on a fresh object, setting "886": the stored "" makes the flag true, and
                // with the init flag off mblnTeleCode_Changed becomes true and mblnTeleCode_isNull
                // stays false. RtnRowStatus moves only if its starting value 0 equals
                // ObjectRowStatus.Unchanged.
                if (mstrTeleCode != "" && mstrTeleCode == value && !this.mblnTeleCode_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                    mstrTeleCode = value;
                //=====若模組在Load階段則不往下處理
                if (mblnObjectInit_Flag) { return;}
                //====
                    mblnTeleCode_Changed = mblnTeleCode_Changed || mblnValueChanged_Flag;
                    //====
                    mblnTeleCode_isNull = false;
                    //====
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
            }
        }
        /// <summary>價格-每分鐘/USD</summary>
        public string Price
        {
            get { return mstrPrice; }
            set
            {
                // Price is kept as text and never parsed, so "1.0" and "1.00" are different values
                // and switching between them marks the column changed.
                if (mstrPrice != "" && mstrPrice == value && !this.mblnPrice_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                    mstrPrice = value;
                //=====若模組在Load階段則不往下處理
                if (mblnObjectInit_Flag) { return;}
                //====
                    mblnPrice_Changed = mblnPrice_Changed || mblnValueChanged_Flag;
                    //====
                    mblnPrice_isNull = false;
                    //====
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
            }
        }
        /// <summary>ASR範圍 FK_ORDERDETAIL_ASNRANGE</summary>
        public string ItemASRRangeID
        {
            get { return mstrItemASRRangeID; }
            set
            {
                // Whitespace is non-empty text. With " " stored and not marked null, setting " "
                // again is no change, while re-setting a stored "" always is.
                if (mstrItemASRRangeID != "" && mstrItemASRRangeID == value && !this.mblnItemASRRangeID_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                    mstrItemASRRangeID = value;
                //=====若模組在Load階段則不往下處理
                if (mblnObjectInit_Flag) { return;}
                //====
                    mblnItemASRRangeID_Changed = mblnItemASRRangeID_Changed || mblnValueChanged_Flag;
                    //====
                    mblnItemASRRangeID_isNull = false;
                    //====
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
            }
        }
        /// <summary>ACD範圍 FK_ORDERDETAIL_ASNRANGE</summary>
        public string ItemACDRangeID
        {
            get { return mstrItemACDRangeID; }
            set
            {
                // Load-then-edit trace: with mblnObjectInit_Flag true, setting "R1" only stores
                // it. After the flag is cleared and RtnRowStatus is Unchanged, setting "R1" again
                // is no change if _isNull is false, while setting "R2" marks the column changed
                // and the row Modified.
                if (mstrItemACDRangeID != "" && mstrItemACDRangeID == value && !this.mblnItemACDRangeID_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                    mstrItemACDRangeID = value;
                //=====若模組在Load階段則不往下處理
                if (mblnObjectInit_Flag) { return;}
                //====
                    mblnItemACDRangeID_Changed = mblnItemACDRangeID_Changed || mblnValueChanged_Flag;
                    //====
                    mblnItemACDRangeID_isNull = false;
                    //====
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
            }
        }
        /// <summary>電話量-每月</summary>
        public string TeleCount
        {
            get { return mstrTeleCount; }
            set
            {
                // "0" is non-empty, so re-setting "0" over a stored, non-null "0" is no change,
                // unlike re-setting "" over "".
                if (mstrTeleCount != "" && mstrTeleCount == value && !this.mblnTeleCount_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                    mstrTeleCount = value;
                //=====若模組在Load階段則不往下處理
                if (mblnObjectInit_Flag) { return;}
                //====
                    mblnTeleCount_Changed = mblnTeleCount_Changed || mblnValueChanged_Flag;
                    //====
                    mblnTeleCount_isNull = false;
                    //====
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
            }
        }
        /// <summary>清算方式 FK_ORDERDETAIL_ITEMCLEARTYPE</summary>
        public string ItemClearTypeID
        {
            get { return mstrItemClearTypeID; }
            set
            {
                // mblnObjectInit_Flag is read on every set, not only during a load phase. Turning
                // it on at any time stops change, null and status tracking for all columns until
                // it is turned off again.
                if (mstrItemClearTypeID != "" && mstrItemClearTypeID == value && !this.mblnItemClearTypeID_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                    mstrItemClearTypeID = value;
                //=====若模組在Load階段則不往下處理
                if (mblnObjectInit_Flag) { return;}
                //====
                    mblnItemClearTypeID_Changed = mblnItemClearTypeID_Changed || mblnValueChanged_Flag;
                    //====
                    mblnItemClearTypeID_isNull = false;
                    //====
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
            }
        }
        /// <summary>惠線類別 FK_ORDERDETAIL_ITEMLEASEDTYPE</summary>
        public string ItemLeasedTypeID
        {
            get { return mstrItemLeasedTypeID; }
            set
            {
                // Setters only ever clear an _isNull flag; none sets one to true. Marking a column
                // null is left to code that assigns the flag directly.
                if (mstrItemLeasedTypeID != "" && mstrItemLeasedTypeID == value && !this.mblnItemLeasedTypeID_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                    mstrItemLeasedTypeID = value;
                //=====若模組在Load階段則不往下處理
                if (mblnObjectInit_Flag) { return;}
                //====
                    mblnItemLeasedTypeID_Changed = mblnItemLeasedTypeID_Changed || mblnValueChanged_Flag;
                    //====
                    mblnItemLeasedTypeID_isNull = false;
                    //====
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
            }
        }
        /// <summary>計價方式</summary>
        public string ItemPriceTypeID
        {
            get { return mstrItemPriceTypeID; }
            set
            {
                // Setters compare only against the value stored just before this set and never
                // read OriginalClass. Whether a column now differs from the snapshot has to be
                // checked against OriginalClass separately.
                if (mstrItemPriceTypeID != "" && mstrItemPriceTypeID == value && !this.mblnItemPriceTypeID_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                    mstrItemPriceTypeID = value;
                //=====若模組在Load階段則不往下處理
                if (mblnObjectInit_Flag) { return;}
                //====
                    mblnItemPriceTypeID_Changed = mblnItemPriceTypeID_Changed || mblnValueChanged_Flag;
                    //====
                    mblnItemPriceTypeID_isNull = false;
                    //====
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
            }
        }
        /// <summary>狀態 FK_ORDERDETAIL_ITEMSTATUS</summary>
        public string ItemStatusID
        {
            get { return mstrItemStatusID; }
            set
            {
                // _Changed is tracked per column while RtnRowStatus is per row. Changing only
                // ItemStatusID leaves the other fifteen _Changed flags false but still marks the
                // whole row Modified.
                if (mstrItemStatusID != "" && mstrItemStatusID == value && !this.mblnItemStatusID_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                    mstrItemStatusID = value;
                //=====若模組在Load階段則不往下處理
                if (mblnObjectInit_Flag) { return;}
                //====
                    mblnItemStatusID_Changed = mblnItemStatusID_Changed || mblnValueChanged_Flag;
                    //====
                    mblnItemStatusID_isNull = false;
                    //====
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
            }
        }
        /// <summary>備註-提供客戶觀看</summary>
        public string ItemCustomerRemark
        {
            get { return mstrItemCustomerRemark; }
            set
            {
                // Remark text is compared exactly, so a difference of only a trailing space or a
                // line break counts as a change.
                if (mstrItemCustomerRemark != "" && mstrItemCustomerRemark == value && !this.mblnItemCustomerRemark_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                    mstrItemCustomerRemark = value;
                //=====若模組在Load階段則不往下處理
                if (mblnObjectInit_Flag) { return;}
                //====
                    mblnItemCustomerRemark_Changed = mblnItemCustomerRemark_Changed || mblnValueChanged_Flag;
                    //====
                    mblnItemCustomerRemark_isNull = false;
                    //====
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
            }
        }
        /// <summary>
        /// Follows the same tracking as the data columns. Assigning UpdatedBy alone, with an
        /// unequal value, is enough to move an Unchanged row to Modified.
        /// </summary>
        public string UpdatedBy
        {
            get { return mstrUpdatedBy; }
            set
            {
                // Same three-part test as the other strings. An editor name stored earlier and set
                // again unchanged is no change only while mblnUpdatedBy_isNull is false.
                if (mstrUpdatedBy != "" && mstrUpdatedBy == value && !this.mblnUpdatedBy_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                    mstrUpdatedBy = value;
                //=====若模組在Load階段則不往下處理
                if (mblnObjectInit_Flag) { return;}
                //====
                    mblnUpdatedBy_Changed = mblnUpdatedBy_Changed || mblnValueChanged_Flag;
                    //====
                    mblnUpdatedBy_isNull = false;
                    //====
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
            }
        }
        /// <summary>
        /// This is the only non-string column. DateTime cannot hold null, so its null state exists
        /// only in mblnUpdatedDate_isNull, and 1900-01-01 stands in for empty.
        /// </summary>
        public DateTime UpdatedDate
        {
            get { return mdatUpdatedDate; }
            set
            {
                // DateTime == compares ticks and ignores Kind, so the same clock time as Local and
                // as Utc counts as equal. While the stored date is 1900-01-01, every set counts as
                // a change.
                if (mdatUpdatedDate != new DateTime(1900,1,1) && mdatUpdatedDate == value && !this.mblnUpdatedDate_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                // Stored even during initialization, so after a load UpdatedDate still reads
                // 1900-01-01 only if nothing was assigned to it.
                mdatUpdatedDate = value;
                //=====若模組在Load階段則不往下處理
                if (mblnObjectInit_Flag) { return;}
                //====
                    mblnUpdatedDate_Changed = mblnUpdatedDate_Changed || mblnValueChanged_Flag;
                    //====
                    mblnUpdatedDate_isNull = false;
                    //====
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        // Last step of every setter. CreateMySelfCopy uses MemberwiseClone, a
                        // shallow copy, so the snapshot takes every field and flag as they stand
                        // at that call, including mblnObjectInit_Flag and RtnRowStatus. Its own
                        // OriginalClass is null, because the clone is made only while
                        // OriginalClass is null. Later sets on this object replace strings and
                        // DateTime values rather than mutating them, so they do not alter the
                        // snapshot.
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
            }
        }
        #endregion
        #region "NullValue 屬性宣告區(ORDERDETAIL)"
        /// <summary>Orde編號(允許 Null)欄位是否為 Null</summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnOrderID_isNull {get;set;}
        /// <summary>訂單客戶編號(允許 Null)欄位是否為 Null</summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnItemCustomerID_isNull {get;set;}
        /// <summary>國別(允許 Null)欄位是否為 Null</summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnCountryID_isNull {get;set;}
        /// <summary>NetOperator(允許 Null)欄位是否為 Null</summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnNetOperatorID_isNull {get;set;}
        /// <summary>TeleCode(允許 Null)欄位是否為 Null</summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnTeleCode_isNull {get;set;}
        /// <summary>價格(允許 Null)欄位是否為 Null</summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnPrice_isNull {get;set;}
        /// <summary>ASR(允許 Null)欄位是否為 Null</summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnItemASRRangeID_isNull {get;set;}
        /// <summary>ACD(允許 Null)欄位是否為 Null</summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnItemACDRangeID_isNull {get;set;}
        /// <summary>電話量(允許 Null)欄位是否為 Null</summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnTeleCount_isNull {get;set;}
        /// <summary>清算方式(允許 Null)欄位是否為 Null</summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnItemClearTypeID_isNull {get;set;}
        /// <summary>租線類別(允許 Null)欄位是否為 Null</summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnItemLeasedTypeID_isNull {get;set;}
        /// <summary>計價方式(允許 Null)欄位是否為 Null</summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnItemPriceTypeID_isNull {get;set;}
        /// <summary>狀態(允許 Null)欄位是否為 Null</summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnItemStatusID_isNull {get;set;}
        /// <summary>備註(允許 Null)欄位是否為 Null</summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnItemCustomerRemark_isNull {get;set;}
        /// <summary>修改者(允許 Null)欄位是否為 Null</summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnUpdatedBy_isNull {get;set;}
        /// <summary>修改日期(允許 Null)欄位是否為 Null</summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnUpdatedDate_isNull {get;set;}
        #endregion
        #region "Model額外宣告的屬性區"
        //== 模組內部使用 ==
        /// <summary>是否於取得Table Schema時(LoadTableFormat)啟用</summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnObjectInit_Flag {get;set;} = false ;
        /// <summary>是否啟動單檔修改紀錄</summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnValueChanged_Flag {get;set;} = false ;
        //== 模組共用變數 ==
        /// <summary>計算型欄位:模型導入的說明</summary>
        [System.ComponentModel.DefaultValue("")]
        public string RtnLastOperateInfo {get;set;}
        /// <summary>最近一次執行是否成功，若失敗則於 RtnLastOperateInfo 紀錄失敗原因</summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool RtnExecuteSuccess {get;set;}
        /// <summary>此物件被再編修改前的狀態</summary>
        [System.ComponentModel.DefaultValue(ObjectRowStatus.New)]
        public int RtnRowStatus {get;set;}
        /// <summary>紀錄異動前的原始資料</summary>
        public OrderDetail OriginalClass {get;set;} = null ;
        /// <summary>建立自己的複製物件</summary>
        public void CreateMySelfCopy()
        {
            // This only creates a copy of this OrderDetail when none exists. A second call keeps
            // the instance already held.
            if (OriginalClass == null) { OriginalClass = (OrderDetail)this.MemberwiseClone();}
        }
    #endregion
    }
}
