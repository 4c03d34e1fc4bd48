/*
 * Holds one row of the ITEMCOLUMNPRICETYPEMASTER table as typed properties and tracks which
 * columns a caller has assigned. Each column setter first compares the incoming value with the
 * stored one and writes the result into the shared mblnValueChanged_Flag. Unless
 * mblnObjectInit_Flag is true, it then ORs that result into the column's _Changed flag, clears the
 * column's _isNull flag, and moves RtnRowStatus from Unchanged to Modified. The string constants
 * give the table name, the column list and the column lengths in matching order. CreateMySelfCopy
 * can keep a one-time shallow snapshot in OriginalClass before later edits.
 */
using System;

namespace DORLAVEX.Model
{
    /// <summary>
    /// Marked Serializable, so every field is part of the serialized state, including the flags,
    /// the row status and the OriginalClass snapshot.
    /// </summary>
    [Serializable()]
    public class ItemColumnPriceTypeMaster
    {
        #region 类说明
        /// <summary>
        /// Class Description    : 用于存储ItemColumnPriceTypeView的一行的数据;
        /// Class Method         : 内有与此表相关的属性;
        /// </summary>
        #endregion

        #region 本类相关的常量

        #region //表名和各字段名称和长度的常数

        public const string m_TableName = "ITEMCOLUMNPRICETYPEMASTER";
        /// <summary>
        /// The column order here matches the positions in m_TableAllFieldsLength, so the two lists
        /// must be edited together.
        /// </summary>
        public const string m_TableAllFields = " ItemPriceTypeID,ItemPriceTypeEnName,ItemPriceTypeChName,LikeValues,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate ";
        /// <summary>
        /// Each entry lines up by position with m_TableAllFields. For example, the fourth entry,
        /// 1500, belongs to LikeValues. The -1 entries sit exactly at ActiveFlag, CreateDate and
        /// UpdatedDate, which are the bool and DateTime columns.
        /// </summary>
        public const string m_TableAllFieldsLength = " 50,100,100,1500,-1,50,-1,50,-1 ";

        /// <summary>
        /// These per-column constants are the upper-case forms of the names in m_TableAllFields.
        /// They are a second source of column names that has to stay in step with the list above.
        /// </summary>
        public const string m_ItemPriceTypeID = "ITEMPRICETYPEID";
        public const string m_ItemPriceTypeEnName = "ITEMPRICETYPEENNAME";
        public const string m_ItemPriceTypeChName = "ITEMPRICETYPECHNAME";
        public const string m_LikeValues = "LIKEVALUES";
        public const string m_ActiveFlag = "ACTIVEFLAG";
        public const string m_CreateBy = "CREATEBY";
        public const string m_CreateDate = "CREATEDATE";
        public const string m_UpdatedBy = "UPDATEDBY";
        public const string m_UpdatedDate = "UPDATEDDATE";

        #endregion

        #endregion

        #region //如果模式有变化, 只需要改下面的属性名称和类型

        #region //相关表字段的私有变量.

        /// <summary>
        /// The per-column Changed flags only ever become true through the setters below. Nothing in
        /// this class resets them to false, so a caller that needs a fresh change set has to clear
        /// them itself.
        /// </summary>
        private bool _mblnItemPriceTypeID_Changed = false;

        private bool _mblnItemPriceTypeEnName_Changed = false;

        private bool _mblnItemPriceTypeChName_Changed = false;

        private bool _mblnLikeValues_Changed = false;

        private bool _mblnActiveFlag_Changed = false;

        private bool _mblnCreateBy_Changed = false;

        private bool _mblnCreateDate_Changed = false;

        private bool _mblnUpdatedBy_Changed = false;

        private bool _mblnUpdatedDate_Changed = false;

        /// <summary>
        /// The isNull flags start false. The setters below only ever set them to false, so within
        /// this class they turn true only when a caller assigns them.
        /// </summary>
        private bool _mblnItemPriceTypeID_isNull = false;

        private bool _mblnItemPriceTypeEnName_isNull = false;

        private bool _mblnItemPriceTypeChName_isNull = false;

        private bool _mblnLikeValues_isNull = false;

        private bool _mblnActiveFlag_isNull = false;

        private bool _mblnCreateBy_isNull = false;

        private bool _mblnCreateDate_isNull = false;

        private bool _mblnUpdatedBy_isNull = false;

        private bool _mblnUpdatedDate_isNull = false;

        /// <summary>
        /// While this is true, the column setters still store the value and compute
        /// mblnValueChanged_Flag. They skip the Changed, isNull and RtnRowStatus bookkeeping.
        /// </summary>
        private bool _mblnObjectInit_Flag = false;

        /// <summary>
        /// A single flag shared by every column setter. It holds only the outcome of the most
        /// recent assignment to any column.
        /// </summary>
        private bool _mblnValueChanged_Flag = false;

        /// <summary>
        /// DefaultValue is metadata read by designers and some serializers. It does not initialise
        /// the backing field.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]

        public bool mblnItemPriceTypeID_Changed
        {
            get
            {
                return _mblnItemPriceTypeID_Changed;
            }
            set
            {
                _mblnItemPriceTypeID_Changed = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]

        public bool mblnItemPriceTypeEnName_Changed
        {
            get
            {
                return _mblnItemPriceTypeEnName_Changed;
            }
            set
            {
                _mblnItemPriceTypeEnName_Changed = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]

        public bool mblnItemPriceTypeChName_Changed
        {
            get
            {
                return _mblnItemPriceTypeChName_Changed;
            }
            set
            {
                _mblnItemPriceTypeChName_Changed = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]

        public bool mblnLikeValues_Changed
        {
            get
            {
                return _mblnLikeValues_Changed;
            }
            set
            {
                _mblnLikeValues_Changed = value;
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
        
        public bool mblnCreateBy_Changed
        {
            get
            {
                return _mblnCreateBy_Changed;
            }
            set
            {
                _mblnCreateBy_Changed = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]

        public bool mblnCreateDate_Changed
        {
            get
            {
                return _mblnCreateDate_Changed;
            }
            set
            {
                _mblnCreateDate_Changed = value;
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

        /// <summary>
        /// The declared default here is true, but the backing field starts false. A fresh object
        /// therefore reports every column as not null.
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]

        public bool mblnItemPriceTypeID_isNull
        {
            get
            {
                return _mblnItemPriceTypeID_isNull;
            }
            set
            {
                _mblnItemPriceTypeID_isNull = value;
            }
        }

        [System.ComponentModel.DefaultValue(true)]

        public bool mblnItemPriceTypeEnName_isNull
        {
            get
            {
                return _mblnItemPriceTypeEnName_isNull;
            }
            set
            {
                _mblnItemPriceTypeEnName_isNull = value;
            }
        }

        [System.ComponentModel.DefaultValue(true)]

        public bool mblnItemPriceTypeChName_isNull
        {
            get
            {
                return _mblnItemPriceTypeChName_isNull;
            }
            set
            {
                _mblnItemPriceTypeChName_isNull = value;
            }
        }

        [System.ComponentModel.DefaultValue(true)]

        public bool mblnLikeValues_isNull
        {
            get
            {
                return _mblnLikeValues_isNull;
            }
            set
            {
                _mblnLikeValues_isNull = value;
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

        public bool mblnCreateBy_isNull
        {
            get
            {
                return _mblnCreateBy_isNull;
            }
            set
            {
                _mblnCreateBy_isNull = value;
            }
        }

        [System.ComponentModel.DefaultValue(true)]

        public bool mblnCreateDate_isNull
        {
            get
            {
                return _mblnCreateDate_isNull;
            }
            set
            {
                _mblnCreateDate_isNull = value;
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

        /// <summary>
        /// The setters consult this flag. Setting it to true before filling the properties, and
        /// back to false afterwards, lets values be loaded without marking columns as changed or
        /// the row as Modified.
        /// </summary>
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
        /// Because the property is public, a caller can read it right after an assignment to learn
        /// whether that one assignment counted as a change.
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

        /// <summary>
        /// The empty string doubles as the starting value and the "nothing stored yet" marker used
        /// by the comparison in the setter.
        /// </summary>
        private string mstrItemPriceTypeID = "";
        public string ItemPriceTypeID
        {
            get
            {
                return mstrItemPriceTypeID;
            }
            set
            {
                // An assignment counts as "no change" only when all three hold: the stored value
                // is non-empty, it equals the new value, and the column is not flagged null.
                // Starting from "" and assigning "" gives true. Assigning "P1" then gives true
                // again, and assigning "P1" a second time gives false.
                if (mstrItemPriceTypeID != "" && mstrItemPriceTypeID == value && !mblnItemPriceTypeID_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }

                // The value is stored whether or not the object is in init mode. Only the flag
                // bookkeeping that follows depends on mblnObjectInit_Flag.
                mstrItemPriceTypeID = value;

                if (mblnObjectInit_Flag == true)
                {
                    //nun do  during this object init
                }
                else
                {
                    // This combines the column's Changed flag with the result of this one
                    // assignment. A later same-value assignment leaves an earlier true in place.
                    mblnItemPriceTypeID_Changed = mblnItemPriceTypeID_Changed || mblnValueChanged_Flag;

                    // Any assignment outside init mode clears the null marker, even one that did
                    // not count as a change.
                    mblnItemPriceTypeID_isNull = false;

                    // Only the Unchanged status is promoted, and only by a counted change. Any
                    // other status, such as New, is left as it is.
                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same rules as ItemPriceTypeID. An empty stored value always makes the
        /// assignment count as a change.
        /// </summary>
        private string mstrItemPriceTypeEnName = "";
        public string ItemPriceTypeEnName
        {
            get
            {
                return mstrItemPriceTypeEnName;
            }
            set
            {
                if (mstrItemPriceTypeEnName != "" && mstrItemPriceTypeEnName == value && !mblnItemPriceTypeEnName_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }

                mstrItemPriceTypeEnName = value;

                if (mblnObjectInit_Flag == true)
                {
                    //nun do  during this object init
                }
                else
                {
                    mblnItemPriceTypeEnName_Changed = mblnItemPriceTypeEnName_Changed || mblnValueChanged_Flag;

                    mblnItemPriceTypeEnName_isNull = false;

                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same setter pattern as ItemPriceTypeEnName, with its own Changed and isNull
        /// flags.
        /// </summary>
        private string mstrItemPriceTypeChName = "";
        public string ItemPriceTypeChName
        {
            get
            {
                return mstrItemPriceTypeChName;
            }
            set
            {
                if (mstrItemPriceTypeChName != "" && mstrItemPriceTypeChName == value && !mblnItemPriceTypeChName_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }

                mstrItemPriceTypeChName = value;

                if (mblnObjectInit_Flag == true)
                {
                    //nun do  during this object init
                }
                else
                {
                    mblnItemPriceTypeChName_Changed = mblnItemPriceTypeChName_Changed || mblnValueChanged_Flag;

                    mblnItemPriceTypeChName_isNull = false;

                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// LikeValues is the column given length 1500 in m_TableAllFieldsLength. Its setter uses
        /// the same empty-string rule as the other text columns.
        /// </summary>
        private string mstrLikeValues = "";
        public string LikeValues
        {
            get
            {
                return mstrLikeValues;
            }
            set
            {
                if (mstrLikeValues != "" && mstrLikeValues == value && !mblnLikeValues_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }

                mstrLikeValues = value;

                if (mblnObjectInit_Flag == true)
                {
                    //nun do  during this object init
                }
                else
                {
                    mblnLikeValues_Changed = mblnLikeValues_Changed || mblnValueChanged_Flag;

                    mblnLikeValues_isNull = false;

                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// For this bool, true plays the role the empty string plays for text columns.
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
                // The "no change" branch is reached only when true is assigned over a stored true
                // with isNull false. Assigning false over the initial false gives
                // mblnValueChanged_Flag = true, so it still counts as a change.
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

        private string mstrCreateBy = "";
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

                if (mblnObjectInit_Flag == true)
                {
                    //nun do  during this object init
                }
                else
                {
                    mblnCreateBy_Changed = mblnCreateBy_Changed || mblnValueChanged_Flag;

                    mblnCreateBy_isNull = false;

                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// 1900-01-01 is both the starting value and the "unset" marker for the comparison in the
        /// setter.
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
                // If the stored date is still 1900-01-01, assigning 1900-01-01 counts as a change.
                // Assigning the same non-default date twice counts only the first time, provided
                // isNull is false.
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
                    //nun do  during this object init
                }
                else
                {
                    mblnCreateDate_Changed = mblnCreateDate_Changed || mblnValueChanged_Flag;

                    mblnCreateDate_isNull = false;

                    if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same setter rules as CreateBy.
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
        /// Follows the same 1900-01-01 rule as CreateDate.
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
        /// The backing field starts as null, not "". The DefaultValue attribute does not assign it.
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
        /// The field starts false, despite the declared default of true. This class never writes
        /// it.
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
        /// Column setters read this status and write it only for the Unchanged to Modified step.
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
        /// Holds the snapshot made by CreateMySelfCopy. Setting OriginalClass back to null lets the
        /// next CreateMySelfCopy call take a fresh snapshot.
        /// </summary>
        private ItemColumnPriceTypeMaster moriItemColumnPriceTypeMaster;

        public ItemColumnPriceTypeMaster OriginalClass
        {
            get
            {
                return moriItemColumnPriceTypeMaster;
            }
            set
            {
                moriItemColumnPriceTypeMaster = value;
            }
        }

        //保存原类的对象. ------------

        public void CreateMySelfCopy()
        {
            // A copy is created only when none exists, and this object's current values are
            // copied into it. Calling again leaves the existing instance in place.
            if (OriginalClass == null)
            {
                // MemberwiseClone copies every field, including the Changed and isNull flags,
                // RtnRowStatus and the init flag. Because OriginalClass is null at this moment,
                // the copy's own OriginalClass is null.
                OriginalClass = (ItemColumnPriceTypeMaster)this.MemberwiseClone();
            }
        }

        #endregion

    }
}
