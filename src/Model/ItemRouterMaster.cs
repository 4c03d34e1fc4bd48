/*
 * Holds one row of the ITEMROUTERMASTER table as typed fields, with constants for the table name,
 * the column list, a list of per-column length entries and each column's upper-case name. Each
 * property setter compares the incoming value with the stored one and with a per-type sentinel
 * (empty string, 0, false, 1900-01-01) and records the verdict in the shared
 * mblnValueChanged_Flag. Unless mblnObjectInit_Flag is true, the setter then updates that column's
 * _Changed and _isNull flags and moves RtnRowStatus from Unchanged to Modified. CreateMySelfCopy
 * stores a memberwise clone in OriginalClass only when none exists, so later writes can be set
 * against the values held at that moment. No setter sets a _Changed flag back to false or moves
 * RtnRowStatus out of Modified.
 */
#region

using System;
using System.ComponentModel;

#endregion

namespace DORLAVEX.Model {
    /// <summary>
    /// 数据对象ItemRouterMaster，表名: ItemRouterMaster
    /// 文件生成时间:2012-07-06
    /// <br />此代码为工具自动生成，请勿修改，若有项目需求需修改，请参考数据对象扩展类的写法
    /// </summary>
    [Serializable()]
    public class ItemRouterMaster {
        #region Model Constructor

        /// <summary>
        /// Does nothing itself, so a new object has the field initializer values: strings "", dates
        /// 1900-01-01, bools false, AttentionTimes 0. [DefaultValue] is metadata only and assigns
        /// nothing, so every _Changed and _isNull flag, mblnObjectInit_Flag and RtnExecuteSuccess
        /// start false, RtnRowStatus starts at 0, and RtnLastOperateInfo and OriginalClass start
        /// null.
        /// </summary>
        public ItemRouterMaster() {
        }

        #endregion

        #region 公共常量

        /// <summary>
        /// 表名
        /// </summary>
        public const string m_TableName = "ITEMROUTERMASTER";
        /// <summary>
        /// 要对此类表进行常规的查询、添加、修改、删除等操作时，请使用此字符串来进行表和数据实体间的对应。
        /// 即当方法中传入的表名为此参数标记时，程序会按照数据实体类的名称、属性名称来进行直接的表及字段的操作。
        /// 此变量较其它方式效率最高，建议采用
        /// </summary>
        public const string m_TableAllFields =
                " ItemRouterID,PartnerID,CountryID,NetOperatorID,TeleCode,Price,ItemASRRangeID,ItemACDRangeID," +
                "LineCount,ItemClearTypeID,ItemLeasedTypeID,ItemPriceTypeID,OperatorBy,LastUpdatedDate,ItemStatusID," +
                "ItemRouterRemark,ItemRouterStopFlag,AttentionTimes,ActiveFlag,UpdatedBy,UpdatedDate ";

        /// <summary>
        /// 要对此类表进行常规的查询、添加、修改、删除等操作时，请使用此字符串来进行表和数据实体间的对应。
        /// 即当方法中传入的表名为此参数标记时，程序会按照数据实体类的名称、属性名称来进行直接的表及字段的操作。
        /// 此变量较其它方式效率最高，建议采用
        /// </summary>
        public const string m_TableAllFieldsLength =
                " 50,50,50,100,50,50,50,50," + "50,50,50,50,50,-1,50,50," +
                "-1,-1,-1,50,-1 ";

        /// <summary>
        /// These upper-case column names follow the same order as m_TableAllFields, and
        /// m_TableAllFieldsLength has one entry per column in that order (21 each). For example,
        /// the fourth name, NETOPERATORID, pairs with the length entry 100, and the rest of the
        /// string columns pair with 50.
        /// </summary>
        public const string m_ItemRouterID = "ITEMROUTERID";
        public const string m_PartnerID = "PARTNERID";
        public const string m_CountryID = "COUNTRYID";
        public const string m_NetOperatorID = "NETOPERATORID";
        public const string m_TeleCode = "TELECODE";
        public const string m_Price = "PRICE";
        public const string m_ItemASRRangeID = "ITEMASRRANGEID";
        public const string m_ItemACDRangeID = "ITEMACDRANGEID";
        public const string m_LineCount = "LINECOUNT";
        public const string m_ItemClearTypeID = "ITEMCLEARTYPEID";
        public const string m_ItemLeasedTypeID = "ITEMLEASEDTYPEID";
        public const string m_ItemPriceTypeID = "ITEMPRICETYPEID";
        public const string m_OperatorBy = "OPERATORBY";
        /// <summary>
        /// In the length list this column's entry is -1, as are the entries for ITEMROUTERSTOPFLAG,
        /// ATTENTIONTIMES, ACTIVEFLAG and UPDATEDDATE, which are exactly the non-string properties.
        /// </summary>
        public const string m_LastUpdatedDate = "LASTUPDATEDDATE";
        public const string m_ItemStatusID = "ITEMSTATUSID";
        public const string m_ItemRouterRemark = "ITEMROUTERREMARK";
        public const string m_ItemRouterStopFlag = "ITEMROUTERSTOPFLAG";
        public const string m_AttentionTimes = "ATTENTIONTIMES";
        public const string m_ActiveFlag = "ACTIVEFLAG";
        public const string m_UpdatedBy = "UPDATEDBY";
        public const string m_UpdatedDate = "UPDATEDDATE";

        #endregion

        #region 可读写属性变量, prefix:mstrMCloumn_ + 数据库字段名称（大写）OR mstrMProperty_ + 类属性名称（大写）

        /// <summary>
        /// ItemRouterID
        /// </summary>
        private string mstrItemRouterID = "";
        /// <summary>
        /// PartnerID
        /// </summary>
        private string mstrPartnerID = "";
        /// <summary>
        /// CountryID
        /// </summary>
        private string mstrCountryID = "";
        /// <summary>
        /// NetOperatorID
        /// </summary>
        private string mstrNetOperatorID = "";
        /// <summary>
        /// TeleCode
        /// </summary>
        private string mstrTeleCode = "";
        /// <summary>
        /// Price
        /// </summary>
        private string mstrPrice = "";
        /// <summary>
        /// ItemASRRangeID
        /// </summary>
        private string mstrItemASRRangeID = "";
        /// <summary>
        /// ItemACDRangeID
        /// </summary>
        private string mstrItemACDRangeID = "";
        /// <summary>
        /// LineCount
        /// </summary>
        private string mstrLineCount = "";
        /// <summary>
        /// ItemClearTypeID
        /// </summary>
        private string mstrItemClearTypeID = "";
        /// <summary>
        /// ItemLeasedTypeID
        /// </summary>
        private string mstrItemLeasedTypeID = "";
        /// <summary>
        /// ItemPriceTypeID
        /// </summary>
        private string mstrItemPriceTypeID = "";
        /// <summary>
        /// OperatorBy
        /// </summary>
        private string mstrOperatorBy = "";
        /// <summary>
        /// LastUpdatedDate
        /// </summary>
        private DateTime mdatLastUpdatedDate = new DateTime(1900, 1, 1);
        /// <summary>
        /// ItemStatusID
        /// </summary>
        private string mstrItemStatusID = "";
        /// <summary>
        /// ItemRouterRemark
        /// </summary>
        private string mstrItemRouterRemark = "";
        /// <summary>
        /// ItemRouterStopFlag
        /// </summary>
        private bool mblnItemRouterStopFlag = false;
        /// <summary>
        /// AttentionTimes
        /// </summary>
        private int mintAttentionTimes = 0;
        /// <summary>
        /// ActiveFlag
        /// </summary>
        private bool mblnActiveFlag = false;
        /// <summary>
        /// UpdatedBy
        /// </summary>
        private string mstrUpdatedBy = "";
        /// <summary>
        /// UpdatedDate
        /// </summary>
        private DateTime mdatUpdatedDate = new DateTime(1900, 1, 1);

        /// <summary>
        /// ItemRouterID是否已更改过
        /// </summary>
        [DefaultValue(false)]
        public bool mblnItemRouterID_Changed { get; set; }

        /// <summary>
        /// PartnerID是否已更改过
        /// </summary>
        [DefaultValue(false)]
        public bool mblnPartnerID_Changed { get; set; }

        /// <summary>
        /// CountryID是否已更改过
        /// </summary>
        [DefaultValue(false)]
        public bool mblnCountryID_Changed { get; set; }

        /// <summary>
        /// NetOperatorID是否已更改过
        /// </summary>
        [DefaultValue(false)]
        public bool mblnNetOperatorID_Changed { get; set; }

        /// <summary>
        /// TeleCode是否已更改过
        /// </summary>
        [DefaultValue(false)]
        public bool mblnTeleCode_Changed { get; set; }

        /// <summary>
        /// Price是否已更改过
        /// </summary>
        [DefaultValue(false)]
        public bool mblnPrice_Changed { get; set; }

        /// <summary>
        /// ItemASRRangeID是否已更改过
        /// </summary>
        [DefaultValue(false)]
        public bool mblnItemASRRangeID_Changed { get; set; }

        /// <summary>
        /// ItemACDRangeID是否已更改过
        /// </summary>
        [DefaultValue(false)]
        public bool mblnItemACDRangeID_Changed { get; set; }

        /// <summary>
        /// LineCount是否已更改过
        /// </summary>
        [DefaultValue(false)]
        public bool mblnLineCount_Changed { get; set; }

        /// <summary>
        /// ItemClearTypeID是否已更改过
        /// </summary>
        [DefaultValue(false)]
        public bool mblnItemClearTypeID_Changed { get; set; }

        /// <summary>
        /// ItemLeasedTypeID是否已更改过
        /// </summary>
        [DefaultValue(false)]
        public bool mblnItemLeasedTypeID_Changed { get; set; }

        /// <summary>
        /// ItemPriceTypeID是否已更改过
        /// </summary>
        [DefaultValue(false)]
        public bool mblnItemPriceTypeID_Changed { get; set; }

        /// <summary>
        /// OperatorBy是否已更改过
        /// </summary>
        [DefaultValue(false)]
        public bool mblnOperatorBy_Changed { get; set; }

        /// <summary>
        /// LastUpdatedDate是否已更改过
        /// </summary>
        [DefaultValue(false)]
        public bool mblnLastUpdatedDate_Changed { get; set; }

        /// <summary>
        /// ItemStatusID是否已更改过
        /// </summary>
        [DefaultValue(false)]
        public bool mblnItemStatusID_Changed { get; set; }

        /// <summary>
        /// ItemRouterRemark是否已更改过
        /// </summary>
        [DefaultValue(false)]
        public bool mblnItemRouterRemark_Changed { get; set; }

        /// <summary>
        /// ItemRouterStopFlag是否已更改过
        /// </summary>
        [DefaultValue(false)]
        public bool mblnItemRouterStopFlag_Changed { get; set; }

        /// <summary>
        /// AttentionTimes是否已更改过
        /// </summary>
        [DefaultValue(false)]
        public bool mblnAttentionTimes_Changed { get; set; }

        /// <summary>
        /// ActiveFlag是否已更改过
        /// </summary>
        [DefaultValue(false)]
        public bool mblnActiveFlag_Changed { get; set; }

        /// <summary>
        /// UpdatedBy是否已更改过
        /// </summary>
        [DefaultValue(false)]
        public bool mblnUpdatedBy_Changed { get; set; }

        /// <summary>
        /// UpdatedDate是否已更改过
        /// </summary>
        [DefaultValue(false)]
        public bool mblnUpdatedDate_Changed { get; set; }

        /// <summary>
        /// ItemRouterID是否为Null值或无意义值
        /// </summary>
        [DefaultValue(true)]
        public bool mblnItemRouterID_isNull { get; set; }

        /// <summary>
        /// PartnerID是否为Null值或无意义值
        /// </summary>
        [DefaultValue(true)]
        public bool mblnPartnerID_isNull { get; set; }

        /// <summary>
        /// CountryID是否为Null值或无意义值
        /// </summary>
        [DefaultValue(true)]
        public bool mblnCountryID_isNull { get; set; }

        /// <summary>
        /// NetOperatorID是否为Null值或无意义值
        /// </summary>
        [DefaultValue(true)]
        public bool mblnNetOperatorID_isNull { get; set; }

        /// <summary>
        /// TeleCode是否为Null值或无意义值
        /// </summary>
        [DefaultValue(true)]
        public bool mblnTeleCode_isNull { get; set; }

        /// <summary>
        /// Price是否为Null值或无意义值
        /// </summary>
        [DefaultValue(true)]
        public bool mblnPrice_isNull { get; set; }

        /// <summary>
        /// ItemASRRangeID是否为Null值或无意义值
        /// </summary>
        [DefaultValue(true)]
        public bool mblnItemASRRangeID_isNull { get; set; }

        /// <summary>
        /// ItemACDRangeID是否为Null值或无意义值
        /// </summary>
        [DefaultValue(true)]
        public bool mblnItemACDRangeID_isNull { get; set; }

        /// <summary>
        /// LineCount是否为Null值或无意义值
        /// </summary>
        [DefaultValue(true)]
        public bool mblnLineCount_isNull { get; set; }

        /// <summary>
        /// ItemClearTypeID是否为Null值或无意义值
        /// </summary>
        [DefaultValue(true)]
        public bool mblnItemClearTypeID_isNull { get; set; }

        /// <summary>
        /// ItemLeasedTypeID是否为Null值或无意义值
        /// </summary>
        [DefaultValue(true)]
        public bool mblnItemLeasedTypeID_isNull { get; set; }

        /// <summary>
        /// ItemPriceTypeID是否为Null值或无意义值
        /// </summary>
        [DefaultValue(true)]
        public bool mblnItemPriceTypeID_isNull { get; set; }

        /// <summary>
        /// OperatorBy是否为Null值或无意义值
        /// </summary>
        [DefaultValue(true)]
        public bool mblnOperatorBy_isNull { get; set; }

        /// <summary>
        /// LastUpdatedDate是否为Null值或无意义值
        /// </summary>
        [DefaultValue(true)]
        public bool mblnLastUpdatedDate_isNull { get; set; }

        /// <summary>
        /// ItemStatusID是否为Null值或无意义值
        /// </summary>
        [DefaultValue(true)]
        public bool mblnItemStatusID_isNull { get; set; }

        /// <summary>
        /// ItemRouterRemark是否为Null值或无意义值
        /// </summary>
        [DefaultValue(true)]
        public bool mblnItemRouterRemark_isNull { get; set; }

        /// <summary>
        /// ItemRouterStopFlag是否为Null值或无意义值
        /// </summary>
        [DefaultValue(true)]
        public bool mblnItemRouterStopFlag_isNull { get; set; }

        /// <summary>
        /// AttentionTimes是否为Null值或无意义值
        /// </summary>
        [DefaultValue(true)]
        public bool mblnAttentionTimes_isNull { get; set; }

        /// <summary>
        /// ActiveFlag是否为Null值或无意义值
        /// </summary>
        [DefaultValue(true)]
        public bool mblnActiveFlag_isNull { get; set; }

        /// <summary>
        /// UpdatedBy是否为Null值或无意义值
        /// </summary>
        [DefaultValue(true)]
        public bool mblnUpdatedBy_isNull { get; set; }

        /// <summary>
        /// UpdatedDate是否为Null值或无意义值
        /// </summary>
        [DefaultValue(true)]
        public bool mblnUpdatedDate_isNull { get; set; }

        /// <summary>
        /// 对象初始化完成设为True,以防止有些构造函数中无法抑制值已改变的事件，通常无需理会此变量
        /// </summary>
        [DefaultValue(false)]
        public bool mblnObjectInit_Flag { get; set; }

        /// <summary>
        /// 当前值相对于配置文件中的默认值是否有改动
        /// </summary>
        /// <value><c>true</c> if [value changed flag]; otherwise, <c>false</c>.</value>
        [DefaultValue(false)]
        public bool mblnValueChanged_Flag { get; set; }
        #endregion

        #region 可读写属性

        ///<summary>
        /// ItemRouterID
        /// </summary>
        public string ItemRouterID {
            // A read returns the backing field and touches no flag, so reading never changes the
            // row status.
            get { return mstrItemRouterID; }
            set {
                // A write counts as "no change" only when all three hold: the stored value is not
                // the empty sentinel, it equals the new value, and the column is not marked null.
                // For example, with "A" stored and _isNull false, writing "A" gives false; with ""
                // stored, writing "" still counts as a change.
                if ((mstrItemRouterID != "") && (mstrItemRouterID == value) && (!mblnItemRouterID_isNull)) {
                    // mblnValueChanged_Flag is shared by every setter, so after several writes it
                    // reflects only the last one, whatever column that was.
                    mblnValueChanged_Flag = false;
                } else {
                    // This branch is also taken when a caller has set mblnItemRouterID_isNull to
                    // true: writing "A" over "A" then counts as a change, and the setter clears
                    // _isNull below.
                    mblnValueChanged_Flag = true;
                }
                // The value is stored in both branches, so a "no change" write still replaces the
                // field.
                mstrItemRouterID = value;

                // With the init flag true, only the value and mblnValueChanged_Flag are updated;
                // _Changed, _isNull and RtnRowStatus are left as they are.
                if (mblnObjectInit_Flag) {
                } else {
                    // _Changed is OR-ed, not overwritten. A later write that counts as "no change"
                    // keeps a true flag set by an earlier write.
                    mblnItemRouterID_Changed = mblnItemRouterID_Changed || mblnValueChanged_Flag;
                    // _isNull is cleared on every write outside initialization, including writes
                    // of "" or null, so an empty value written by a caller is no longer treated as
                    // null here.
                    mblnItemRouterID_isNull = false;

                    // The status moves only from Unchanged to Modified; any other status is left
                    // as it is, and a "no change" write never moves it.
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        ///<summary>
        /// PartnerID
        /// </summary>
        public string PartnerID {
            get { return mstrPartnerID; }
            set {
                // String == handles null: with null stored and _isNull false, writing null gives
                // "no change", because null differs from "" and equals the new value.
                if ((mstrPartnerID != "") && (mstrPartnerID == value) && (!mblnPartnerID_isNull)) {
                    mblnValueChanged_Flag = false;
                } else {
                    mblnValueChanged_Flag = true;
                }
                // Nothing checks the value before it is stored, so null, "" or text of any length
                // is accepted here.
                mstrPartnerID = value;

                // Trace: with the init flag true, writing "P1" over "" stores "P1" and leaves
                // _Changed false and _isNull as it was; after the flag is set back to false,
                // writing "P1" again counts as "no change" if _isNull is false.
                if (mblnObjectInit_Flag) {
                } else {
                    // The second clause is evaluated every time, so this line cannot set the flag
                    // back to false.
                    mblnPartnerID_Changed = mblnPartnerID_Changed || mblnValueChanged_Flag;
                    mblnPartnerID_isNull = false;

                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        ///<summary>
        /// CountryID
        /// </summary>
        public string CountryID {
            get { return mstrCountryID; }
            set {
                // Because the empty sentinel always counts as a change, writing "" twice on a
                // fresh object sets _Changed and, if the status was Unchanged, moves it to
                // Modified.
                if ((mstrCountryID != "") && (mstrCountryID == value) && (!mblnCountryID_isNull)) {
                    mblnValueChanged_Flag = false;
                } else {
                    mblnValueChanged_Flag = true;
                }
                mstrCountryID = value;

                if (mblnObjectInit_Flag) {
                } else {
                    mblnCountryID_Changed = mblnCountryID_Changed || mblnValueChanged_Flag;
                    mblnCountryID_isNull = false;

                    // Rows whose status is not yet Unchanged, such as a fresh object whose status
                    // is still 0, keep that status on writes.
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        ///<summary>
        /// NetOperatorID
        /// </summary>
        public string NetOperatorID {
            get { return mstrNetOperatorID; }
            set {
                // The length list gives this column 100 rather than 50, but the setter does not
                // check length, so any string is stored.
                if ((mstrNetOperatorID != "") && (mstrNetOperatorID == value) && (!mblnNetOperatorID_isNull)) {
                    mblnValueChanged_Flag = false;
                } else {
                    mblnValueChanged_Flag = true;
                }
                mstrNetOperatorID = value;

                if (mblnObjectInit_Flag) {
                } else {
                    mblnNetOperatorID_Changed = mblnNetOperatorID_Changed || mblnValueChanged_Flag;
                    mblnNetOperatorID_isNull = false;

                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        ///<summary>
        /// TeleCode
        /// </summary>
        public string TeleCode {
            get { return mstrTeleCode; }
            set {
                // String == is an ordinal, case-sensitive comparison, so writing "ab" over "AB"
                // counts as a change.
                if ((mstrTeleCode != "") && (mstrTeleCode == value) && (!mblnTeleCode_isNull)) {
                    mblnValueChanged_Flag = false;
                } else {
                    mblnValueChanged_Flag = true;
                }
                mstrTeleCode = value;

                if (mblnObjectInit_Flag) {
                } else {
                    mblnTeleCode_Changed = mblnTeleCode_Changed || mblnValueChanged_Flag;
                    mblnTeleCode_isNull = false;

                    // Same rule as the other columns: only a write judged a change can move
                    // Unchanged to Modified.
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        ///<summary>
        /// Price
        /// </summary>
        public string Price {
            get { return mstrPrice; }
            set {
                // Price is kept as text, so the comparison is textual: writing "1.00" over "1.0"
                // counts as a change even if both stand for the same amount.
                if ((mstrPrice != "") && (mstrPrice == value) && (!mblnPrice_isNull)) {
                    mblnValueChanged_Flag = false;
                } else {
                    mblnValueChanged_Flag = true;
                }
                // No parsing or formatting happens here, so whatever text the caller passes is
                // what later reads return.
                mstrPrice = value;

                if (mblnObjectInit_Flag) {
                } else {
                    mblnPrice_Changed = mblnPrice_Changed || mblnValueChanged_Flag;
                    mblnPrice_isNull = false;

                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        ///<summary>
        /// ItemASRRangeID
        /// </summary>
        public string ItemASRRangeID {
            get { return mstrItemASRRangeID; }
            set {
                // Same three-part test as the other string columns; the ASR range ID is compared
                // as plain text.
                if ((mstrItemASRRangeID != "") && (mstrItemASRRangeID == value) && (!mblnItemASRRangeID_isNull)) {
                    mblnValueChanged_Flag = false;
                } else {
                    mblnValueChanged_Flag = true;
                }
                mstrItemASRRangeID = value;

                if (mblnObjectInit_Flag) {
                } else {
                    mblnItemASRRangeID_Changed = mblnItemASRRangeID_Changed || mblnValueChanged_Flag;
                    mblnItemASRRangeID_isNull = false;

                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {
                        // Applies to this column on the same terms as all others; no per-column
                        // rule changes the status.
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        ///<summary>
        /// ItemACDRangeID
        /// </summary>
        public string ItemACDRangeID {
            get { return mstrItemACDRangeID; }
            set {
                // Whitespace matters: writing "X " over "X" counts as a change, since the strings
                // differ.
                if ((mstrItemACDRangeID != "") && (mstrItemACDRangeID == value) && (!mblnItemACDRangeID_isNull)) {
                    mblnValueChanged_Flag = false;
                } else {
                    mblnValueChanged_Flag = true;
                }
                mstrItemACDRangeID = value;

                if (mblnObjectInit_Flag) {
                } else {
                    mblnItemACDRangeID_Changed = mblnItemACDRangeID_Changed || mblnValueChanged_Flag;
                    mblnItemACDRangeID_isNull = false;

                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        ///<summary>
        /// LineCount
        /// </summary>
        public string LineCount {
            get { return mstrLineCount; }
            set {
                // LineCount is a string, so "01" and "1" are different values and writing one over
                // the other counts as a change.
                if ((mstrLineCount != "") && (mstrLineCount == value) && (!mblnLineCount_isNull)) {
                    mblnValueChanged_Flag = false;
                } else {
                    mblnValueChanged_Flag = true;
                }
                // No numeric range check is made; a non-numeric or negative text is stored as
                // given.
                mstrLineCount = value;

                if (mblnObjectInit_Flag) {
                } else {
                    mblnLineCount_Changed = mblnLineCount_Changed || mblnValueChanged_Flag;
                    mblnLineCount_isNull = false;

                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        ///<summary>
        /// ItemClearTypeID
        /// </summary>
        public string ItemClearTypeID {
            get { return mstrItemClearTypeID; }
            set {
                // The test is split over two lines but matches the other string setters:
                // non-empty, equal and not marked null.
                if ((mstrItemClearTypeID != "") && (mstrItemClearTypeID == value) &&
                    (!mblnItemClearTypeID_isNull)) {
                    mblnValueChanged_Flag = false;
                } else {
                    mblnValueChanged_Flag = true;
                }
                mstrItemClearTypeID = value;

                if (mblnObjectInit_Flag) {
                } else {
                    mblnItemClearTypeID_Changed = mblnItemClearTypeID_Changed || mblnValueChanged_Flag;
                    // Cleared even if the written value is "", so a caller that needs the column
                    // treated as null must set _isNull back to true after the write.
                    mblnItemClearTypeID_isNull = false;

                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        ///<summary>
        /// ItemLeasedTypeID
        /// </summary>
        public string ItemLeasedTypeID {
            get { return mstrItemLeasedTypeID; }
            set {
                // Trace: stored "L1", _isNull false, write "L2": the values differ, so the flag is
                // true, _Changed becomes true and an Unchanged row becomes Modified.
                if ((mstrItemLeasedTypeID != "") && (mstrItemLeasedTypeID == value) &&
                    (!mblnItemLeasedTypeID_isNull)) {
                    mblnValueChanged_Flag = false;
                } else {
                    mblnValueChanged_Flag = true;
                }
                mstrItemLeasedTypeID = value;

                if (mblnObjectInit_Flag) {
                } else {
                    mblnItemLeasedTypeID_Changed = mblnItemLeasedTypeID_Changed || mblnValueChanged_Flag;
                    mblnItemLeasedTypeID_isNull = false;

                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        ///<summary>
        /// ItemPriceTypeID
        /// </summary>
        public string ItemPriceTypeID {
            get { return mstrItemPriceTypeID; }
            set {
                // With null stored, writing "" counts as a change: null differs from "" so the
                // first clause passes, but null does not equal "".
                if ((mstrItemPriceTypeID != "") && (mstrItemPriceTypeID == value) &&
                    (!mblnItemPriceTypeID_isNull)) {
                    mblnValueChanged_Flag = false;
                } else {
                    mblnValueChanged_Flag = true;
                }
                mstrItemPriceTypeID = value;

                if (mblnObjectInit_Flag) {
                } else {
                    mblnItemPriceTypeID_Changed = mblnItemPriceTypeID_Changed || mblnValueChanged_Flag;
                    mblnItemPriceTypeID_isNull = false;

                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        ///<summary>
        /// OperatorBy
        /// </summary>
        public string OperatorBy {
            get { return mstrOperatorBy; }
            set {
                // OperatorBy follows the same string rules; writing the same non-empty text twice
                // sets _Changed only on the first write.
                if ((mstrOperatorBy != "") && (mstrOperatorBy == value) && (!mblnOperatorBy_isNull)) {
                    mblnValueChanged_Flag = false;
                } else {
                    mblnValueChanged_Flag = true;
                }
                mstrOperatorBy = value;

                if (mblnObjectInit_Flag) {
                } else {
                    mblnOperatorBy_Changed = mblnOperatorBy_Changed || mblnValueChanged_Flag;
                    // Cleared on every write outside initialization, whether or not the write
                    // counted as a change.
                    mblnOperatorBy_isNull = false;

                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        ///<summary>
        /// LastUpdatedDate
        /// </summary>
        public DateTime LastUpdatedDate {
            get { return mdatLastUpdatedDate; }
            set {
                // The sentinel here is 1900-01-01. DateTime == compares ticks only and ignores
                // Kind, so the same instant written with a different Kind counts as "no change";
                // writing 1900-01-01 over 1900-01-01 always counts as a change.
                if ((mdatLastUpdatedDate != new DateTime(1900, 1, 1)) && (mdatLastUpdatedDate == value) &&
                    (!mblnLastUpdatedDate_isNull)) {
                    mblnValueChanged_Flag = false;
                } else {
                    mblnValueChanged_Flag = true;
                }
                // The value is stored as given, with no conversion between local and UTC time.
                mdatLastUpdatedDate = value;

                if (mblnObjectInit_Flag) {
                } else {
                    mblnLastUpdatedDate_Changed = mblnLastUpdatedDate_Changed || mblnValueChanged_Flag;
                    // Outside initialization, this is the only place where the LastUpdatedDate
                    // null flag is set to false.
                    mblnLastUpdatedDate_isNull = false;

                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        ///<summary>
        /// ItemStatusID
        /// </summary>
        public string ItemStatusID {
            get { return mstrItemStatusID; }
            set {
                // Same three-part test as the other string columns; writing the same non-empty
                // status ID twice leaves the first verdict in _Changed.
                if ((mstrItemStatusID != "") && (mstrItemStatusID == value) && (!mblnItemStatusID_isNull)) {
                    mblnValueChanged_Flag = false;
                } else {
                    mblnValueChanged_Flag = true;
                }
                mstrItemStatusID = value;

                if (mblnObjectInit_Flag) {
                } else {
                    mblnItemStatusID_Changed = mblnItemStatusID_Changed || mblnValueChanged_Flag;
                    mblnItemStatusID_isNull = false;

                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        ///<summary>
        /// ItemRouterRemark
        /// </summary>
        public string ItemRouterRemark {
            get { return mstrItemRouterRemark; }
            set {
                // Remark text is compared in full and ordinally, so any edit, even a change in
                // trailing spaces, counts as a change.
                if ((mstrItemRouterRemark != "") && (mstrItemRouterRemark == value) &&
                    (!mblnItemRouterRemark_isNull)) {
                    mblnValueChanged_Flag = false;
                } else {
                    mblnValueChanged_Flag = true;
                }
                mstrItemRouterRemark = value;

                if (mblnObjectInit_Flag) {
                } else {
                    mblnItemRouterRemark_Changed = mblnItemRouterRemark_Changed || mblnValueChanged_Flag;
                    mblnItemRouterRemark_isNull = false;

                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        ///<summary>
        /// ItemRouterStopFlag
        /// </summary>
        public bool ItemRouterStopFlag {
            get { return mblnItemRouterStopFlag; }
            set {
                // For a bool the sentinel is false. True over true gives "no change" (with _isNull
                // false), while false over false, false over true and true over false all count as
                // a change.
                if ((mblnItemRouterStopFlag) && (mblnItemRouterStopFlag == value) && (!mblnItemRouterStopFlag_isNull)) {
                    mblnValueChanged_Flag = false;
                } else {
                    mblnValueChanged_Flag = true;
                }
                // Stored in both branches, like the other setters; the flag only records the
                // verdict.
                mblnItemRouterStopFlag = value;

                if (mblnObjectInit_Flag) {
                } else {
                    mblnItemRouterStopFlag_Changed = mblnItemRouterStopFlag_Changed || mblnValueChanged_Flag;
                    mblnItemRouterStopFlag_isNull = false;

                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        ///<summary>
        /// AttentionTimes
        /// </summary>
        public int AttentionTimes {
            get { return mintAttentionTimes; }
            set {
                // The sentinel is 0: writing 0 over 0 always counts as a change, while writing 5
                // over 5 with _isNull false counts as "no change".
                if ((mintAttentionTimes != 0) && (mintAttentionTimes == value) && (!mblnAttentionTimes_isNull)) {
                    mblnValueChanged_Flag = false;
                } else {
                    mblnValueChanged_Flag = true;
                }
                // Any int is accepted, including negative values; nothing here limits the range.
                mintAttentionTimes = value;

                if (mblnObjectInit_Flag) {
                } else {
                    // As with the other columns, _Changed stays true once a write has changed it.
                    mblnAttentionTimes_Changed = mblnAttentionTimes_Changed || mblnValueChanged_Flag;
                    mblnAttentionTimes_isNull = false;

                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        ///<summary>
        /// ActiveFlag
        /// </summary>
        public bool ActiveFlag {
            get { return mblnActiveFlag; }
            set {
                // Same bool rule as ItemRouterStopFlag: only rewriting true over a stored true
                // that is not marked null is "no change", so each write of false on a fresh object
                // marks a change.
                if ((mblnActiveFlag) && (mblnActiveFlag == value) && (!mblnActiveFlag_isNull)) {
                    mblnValueChanged_Flag = false;
                } else {
                    mblnValueChanged_Flag = true;
                }
                mblnActiveFlag = value;

                if (mblnObjectInit_Flag) {
                } else {
                    mblnActiveFlag_Changed = mblnActiveFlag_Changed || mblnValueChanged_Flag;
                    // Cleared on every write outside initialization, whether or not the write
                    // counted as a change.
                    mblnActiveFlag_isNull = false;

                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        ///<summary>
        /// UpdatedBy
        /// </summary>
        public string UpdatedBy {
            get { return mstrUpdatedBy; }
            set {
                // UpdatedBy follows the same string rules as the other columns; null, "" and any
                // text are stored unchecked.
                if ((mstrUpdatedBy != "") && (mstrUpdatedBy == value) && (!mblnUpdatedBy_isNull)) {
                    mblnValueChanged_Flag = false;
                } else {
                    mblnValueChanged_Flag = true;
                }
                mstrUpdatedBy = value;

                if (mblnObjectInit_Flag) {
                } else {
                    mblnUpdatedBy_Changed = mblnUpdatedBy_Changed || mblnValueChanged_Flag;
                    mblnUpdatedBy_isNull = false;

                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        ///<summary>
        /// UpdatedDate
        /// </summary>
        public DateTime UpdatedDate {
            get { return mdatUpdatedDate; }
            set {
                // Trace: stored 2020-01-01 with _isNull false, write the same instant: all three
                // tests pass, the flag is false and _Changed and RtnRowStatus keep their values.
                if ((mdatUpdatedDate != new DateTime(1900, 1, 1)) && (mdatUpdatedDate == value) &&
                    (!mblnUpdatedDate_isNull)) {
                    mblnValueChanged_Flag = false;
                } else {
                    mblnValueChanged_Flag = true;
                }
                // The value is stored in both branches; the flag only records the verdict.
                mdatUpdatedDate = value;

                if (mblnObjectInit_Flag) {
                } else {
                    mblnUpdatedDate_Changed = mblnUpdatedDate_Changed || mblnValueChanged_Flag;
                    mblnUpdatedDate_isNull = false;

                    // This is the last column; a row becomes Modified through whichever setter is
                    // first to make a counted change while the status is Unchanged.
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// 最后一次操作数据结果。
        /// 执行的成功失败说明信息，后续可以扩充为国际化可选择形式。
        /// </summary>
        /// <value>最后一次操作数据结果。</value>
        [DefaultValue("")]
        public string RtnLastOperateInfo { get; set; }

        /// <summary>
        /// 最后一次操作是否执行成功。
        /// 当最后一次数据操作返回成功与失败时，本属性会根据情况相对性应该为成功(True)与失败(False)。
        /// </summary>
        /// <value>最后一次操作是否执行成功。</value>
        [DefaultValue(true)]
        public bool RtnExecuteSuccess { get; set; }

        /// <summary>
        /// 对象状态。（ObjectRowStatus.Unchanged, ObjectRowStatus.Added,
        ///  ObjectRowStatus.Modified, or ObjectRowStatus.Deleted.）
        /// 用于数据层操作当 前对象的状态，默认情况下把生成对象的设为 ObjectRowStatus.Unchanged
        /// </summary>
        /// <value>
        /// 对象状态。（ObjectRowStatus.Unchanged, ObjectRowStatus.Added,
        ///  ObjectRowStatus.Modified, or ObjectRowStatus.Deleted.）
        /// </value>
        [DefaultValue(ObjectRowStatus.New)]
        public int RtnRowStatus { get; set; }

        /// <summary>
        /// 获取或设置 拷贝此对象前的原对象类
        /// 对象值发生修改时，请不要直接修改此变量
        /// </summary>
        /// <value>The original class.</value>
        public ItemRouterMaster OriginalClass { get; set; }

        #endregion

        #region 创建此对象的一个副本
        /// <summary>
        /// 创建此对象的一个副本
        /// </summary>
        public void CreateMySelfCopy()
        {
            // Only creates OriginalClass when none exists. Calling this again keeps the instance
            // already stored. The new instance is a shallow copy, so it holds the current field
            // values.
            if (OriginalClass == null)
            {
                // The new instance has its own copy of the flags and row status. Nothing here
                // links it back to this object.
                OriginalClass = (ItemRouterMaster)MemberwiseClone();
            }
        }
        #endregion
    }
}
