/*
 * Holds one row of the SYSLANGUAGEMASTER table: ten column values, constants naming the table and
 * its columns, and per-column flags recording whether a value was changed or is still null. Each
 * setter compares the new value with the stored one and writes the result to the shared
 * mblnValueChanged_Flag. Unless mblnObjectInit_Flag is true, the setter then ORs that result into
 * the column's changed flag, clears its null flag and moves RtnRowStatus from Unchanged to
 * Modified. The Rtn properties carry an operation's outcome, and CreateMySelfCopy keeps a shallow
 * snapshot of the current state in OriginalClass.
 */
using System;
using System.ComponentModel ;
using System.Xml.Serialization ;
using DORLAVEX.Model ;

namespace DORLAVEX.Model
{
    /// <summary>
    /// SysLanguageMasterClass
    /// </summary>
    [Serializable ]
    public class SysLanguageMaster
    {

        #region ×Ö¶ÎÐÅÏ¢
        /// <summary>
        /// Table Name
        /// </summary>
        public const string m_TableName = "SYSLANGUAGEMASTER";

        /// <summary>
        /// All Fields
        /// </summary>
        public const string m_TableAllFields = " EngID,ObjectIndex,Language01Name,Language02Name,Language03Name,LanguageRemark,CreateBy,CreateDate,UpdatedBy,UpdatedDate ";

        /// <summary>
        /// All Fields Length
        /// </summary>
        public const string m_TableAllFieldsLength = " 150,-1,150,150,150,150,50,-1,50,-1 ";

        #region FieldName
        /// <summary>
        /// EngID
        /// </summary>
        public const string m_EngID = "ENGID";


        /// <summary>
        /// ObjectIndex
        /// </summary>
        public const string m_ObjectIndex = "OBJECTINDEX";


        /// <summary>
        /// Language01Name
        /// </summary>
        public const string m_Language01Name = "LANGUAGE01NAME";


        /// <summary>
        /// Language02Name
        /// </summary>
        public const string m_Language02Name = "LANGUAGE02NAME";


        /// <summary>
        /// Language03Name
        /// </summary>
        public const string m_Language03Name = "LANGUAGE03NAME";


        /// <summary>
        /// LanguageRemark
        /// </summary>
        public const string m_LanguageRemark = "LANGUAGEREMARK";


        /// <summary>
        /// CreateBy
        /// </summary>
        public const string m_CreateBy = "CREATEBY";


        /// <summary>
        /// CreateDate
        /// </summary>
        public const string m_CreateDate = "CREATEDATE";


        /// <summary>
        /// UpdatedBy
        /// </summary>
        public const string m_UpdatedBy = "UPDATEDBY";


        /// <summary>
        /// UpdatedDate
        /// </summary>
        public const string m_UpdatedDate = "UPDATEDDATE";
        #endregion

        #endregion

        #region Member's Change Flag

        /// <summary>
        /// <para>EngID_Changed</para>
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnEngID_Changed { get; set; }

        /// <summary>
        /// <para>ObjectIndex_Changed</para>
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnObjectIndex_Changed { get; set; }

        /// <summary>
        /// <para>Language01Name_Changed</para>
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnLanguage01Name_Changed { get; set; }

        /// <summary>
        /// <para>Language02Name_Changed</para>
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnLanguage02Name_Changed { get; set; }

        /// <summary>
        /// <para>Language03Name_Changed</para>
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnLanguage03Name_Changed { get; set; }

        /// <summary>
        /// <para>LanguageRemark_Changed</para>
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnLanguageRemark_Changed { get; set; }

        /// <summary>
        /// <para>CreateBy_Changed</para>
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnCreateBy_Changed { get; set; }

        /// <summary>
        /// <para>CreateDate_Changed</para>
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnCreateDate_Changed { get; set; }

        /// <summary>
        /// <para>UpdatedBy_Changed</para>
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnUpdatedBy_Changed { get; set; }

        /// <summary>
        /// <para>UpdatedDate_Changed</para>
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnUpdatedDate_Changed { get; set; }

        #endregion

        #region Member's NULL Flag

        /// <summary>
        /// <para>EngID_isNull</para>
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnEngID_isNull { get; set; }

        /// <summary>
        /// <para>ObjectIndex_isNull</para>
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnObjectIndex_isNull { get; set; }

        /// <summary>
        /// <para>Language01Name_isNull</para>
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnLanguage01Name_isNull { get; set; }

        /// <summary>
        /// <para>Language02Name_isNull</para>
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnLanguage02Name_isNull { get; set; }

        /// <summary>
        /// <para>Language03Name_isNull</para>
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnLanguage03Name_isNull { get; set; }

        /// <summary>
        /// <para>LanguageRemark_isNull</para>
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnLanguageRemark_isNull { get; set; }

        /// <summary>
        /// <para>CreateBy_isNull</para>
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnCreateBy_isNull { get; set; }

        /// <summary>
        /// <para>CreateDate_isNull</para>
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnCreateDate_isNull { get; set; }

        /// <summary>
        /// <para>UpdatedBy_isNull</para>
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnUpdatedBy_isNull { get; set; }

        /// <summary>
        /// <para>UpdatedDate_isNull</para>
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnUpdatedDate_isNull { get; set; }

        #endregion

        /// <summary>
        /// <para>SysLanguageMaster Object Init_Flag</para>
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnObjectInit_Flag { get; set; }

        /// <summary>
        /// <para>SysLanguageMaster Value Changed</para>
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnValueChanged_Flag { get; set; }

        #region Get & Set Field values

        /// <summary>
        /// Each backing field starts at a sentinel, the empty string for text, 0 for ObjectIndex
        /// and a fixed date for the two dates. Each setter treats a stored sentinel as not yet set,
        /// so the first assignment always counts as a change.
        /// </summary>
        private string mstrEngID = "";

        /// <summary>
        /// 0 is the sentinel for this column, so a stored 0 never takes part in the no-change test
        /// of the ObjectIndex setter.
        /// </summary>
        private int mintObjectIndex = 0;

        private string mstrLanguage01Name = "";

        private string mstrLanguage02Name = "";

        private string mstrLanguage03Name = "";

        private string mstrLanguageRemark = "";

        private string mstrCreateBy = "";

        /// <summary>
        /// Both date fields start at the same constructed date that the CreateDate and UpdatedDate
        /// setters compare against. Changing the initial value here needs the same change in those
        /// setters, or the first real date would no longer always count as a change.
        /// </summary>
        private DateTime mdatCreateDate = new DateTime(1900,1,1);

        private string mstrUpdatedBy = "";

        private DateTime mdatUpdatedDate = new DateTime(1900,1,1);

        /// <summary>
        /// <para>EngID</para>
        /// </summary>
        public string EngID
        {
            get { return mstrEngID; }
            set
            {
                // A set counts as no change only when the old value is non-empty, equal to the new
                // one, and not flagged null. With "" stored, setting "" gives true. With "X"
                // stored and the null flag false, setting "X" gives false.
                if ((mstrEngID != "") && (mstrEngID == value) && (mblnEngID_isNull == false))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                // The value is stored in both modes; only the flag and status bookkeeping below
                // depends on the init flag.
                mstrEngID = value;
                // While mblnObjectInit_Flag is true, the column flags and RtnRowStatus are left
                // untouched, yet mblnValueChanged_Flag has already been overwritten above.
                if (this.mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    // The changed flag is OR-ed, not overwritten. Setting a new value and then the
                    // same value again leaves it true: old "A", set "B" gives true, and setting
                    // "B" again keeps it.
                    this.mblnEngID_Changed = this.mblnEngID_Changed || this.mblnValueChanged_Flag;
                    // Any set outside init mode marks the column non-null, including a set to null
                    // or to the empty string. The DefaultValue attribute on the null flags assigns
                    // nothing, so on a new instance they read false until set.
                    this.mblnEngID_isNull = false;

                    // Only an Unchanged row moves to Modified. A row in any other status keeps it,
                    // and a no-change set leaves an Unchanged row as it is. RtnRowStatus starts at
                    // the int default 0, because its DefaultValue attribute assigns nothing.
                    if ((this.RtnRowStatus == ObjectRowStatus.Unchanged) && (this.mblnValueChanged_Flag == true))
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// <para>ObjectIndex</para>
        /// </summary>
        public int ObjectIndex
        {
            get { return mintObjectIndex; }
            set
            {
                // Same rule with 0 as the empty value. With 5 stored and the null flag false,
                // setting 5 gives no change. With 0 stored, setting 0 always counts as a change.
                if ((mintObjectIndex != 0) && (mintObjectIndex == value) && (mblnObjectIndex_isNull == false))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                mintObjectIndex = value;
                if (this.mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    // Once true, this changed flag stays true for every later set, because nothing
                    // in this class ever sets it back to false.
                    this.mblnObjectIndex_Changed = this.mblnObjectIndex_Changed || this.mblnValueChanged_Flag;
                    this.mblnObjectIndex_isNull = false;

                    // A change to ObjectIndex alone is enough to move an Unchanged row to
                    // Modified.
                    if ((this.RtnRowStatus == ObjectRowStatus.Unchanged) && (this.mblnValueChanged_Flag == true))
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// <para>Language01Name</para>
        /// </summary>
        public string Language01Name
        {
            get { return mstrLanguage01Name; }
            set
            {
                // String == compares ordinally and is case-sensitive, so setting "abc" over a
                // stored "ABC" counts as a change.
                if ((mstrLanguage01Name != "") && (mstrLanguage01Name == value) && (mblnLanguage01Name_isNull == false))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                mstrLanguage01Name = value;
                if (this.mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    // A no-change set ORs false into the flag, which keeps any earlier true rather
                    // than clearing it.
                    this.mblnLanguage01Name_Changed = this.mblnLanguage01Name_Changed || this.mblnValueChanged_Flag;
                    this.mblnLanguage01Name_isNull = false;

                    if ((this.RtnRowStatus == ObjectRowStatus.Unchanged) && (this.mblnValueChanged_Flag == true))
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// <para>Language02Name</para>
        /// </summary>
        public string Language02Name
        {
            get { return mstrLanguage02Name; }
            set
            {
                // mblnValueChanged_Flag is one field shared by all ten setters, so after this set
                // it reflects only Language02Name and has replaced whatever an earlier property
                // set wrote.
                if ((mstrLanguage02Name != "") && (mstrLanguage02Name == value) && (mblnLanguage02Name_isNull == false))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                mstrLanguage02Name = value;
                if (this.mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    this.mblnLanguage02Name_Changed = this.mblnLanguage02Name_Changed || this.mblnValueChanged_Flag;
                    this.mblnLanguage02Name_isNull = false;

                    if ((this.RtnRowStatus == ObjectRowStatus.Unchanged) && (this.mblnValueChanged_Flag == true))
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// <para>Language03Name</para>
        /// </summary>
        public string Language03Name
        {
            get { return mstrLanguage03Name; }
            set
            {
                // With null stored and the null flag false, null != "" is true and null == null is
                // true, so setting null again counts as no change.
                if ((mstrLanguage03Name != "") && (mstrLanguage03Name == value) && (mblnLanguage03Name_isNull == false))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                mstrLanguage03Name = value;
                if (this.mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    this.mblnLanguage03Name_Changed = this.mblnLanguage03Name_Changed || this.mblnValueChanged_Flag;
                    // Clearing the null flag here is what lets the next identical non-empty set
                    // count as no change, since the test above requires the flag to be false.
                    this.mblnLanguage03Name_isNull = false;

                    if ((this.RtnRowStatus == ObjectRowStatus.Unchanged) && (this.mblnValueChanged_Flag == true))
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// <para>LanguageRemark</para>
        /// </summary>
        public string LanguageRemark
        {
            get { return mstrLanguageRemark; }
            set
            {
                // If the null flag is true, even an equal non-empty value counts as a change, so
                // the column's changed flag is set on that assignment.
                if ((mstrLanguageRemark != "") && (mstrLanguageRemark == value) && (mblnLanguageRemark_isNull == false))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                mstrLanguageRemark = value;
                if (this.mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    this.mblnLanguageRemark_Changed = this.mblnLanguageRemark_Changed || this.mblnValueChanged_Flag;
                    this.mblnLanguageRemark_isNull = false;

                    if ((this.RtnRowStatus == ObjectRowStatus.Unchanged) && (this.mblnValueChanged_Flag == true))
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// <para>CreateBy</para>
        /// </summary>
        public string CreateBy
        {
            get { return mstrCreateBy; }
            set
            {
                // CreateBy follows the same rule as the other text columns, so a change to it
                // outside init mode also marks the row Modified.
                if ((mstrCreateBy != "") && (mstrCreateBy == value) && (mblnCreateBy_isNull == false))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                mstrCreateBy = value;
                if (this.mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    // The changed flag keeps earlier changes, so setting a value back to its
                    // loaded text still leaves the column marked as changed.
                    this.mblnCreateBy_Changed = this.mblnCreateBy_Changed || this.mblnValueChanged_Flag;
                    this.mblnCreateBy_isNull = false;

                    if ((this.RtnRowStatus == ObjectRowStatus.Unchanged) && (this.mblnValueChanged_Flag == true))
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// <para>CreateDate</para>
        /// </summary>
        public DateTime CreateDate
        {
            get { return mdatCreateDate; }
            set
            {
                // DateTime == compares ticks and ignores Kind, so the same clock value given as
                // Local or as Unspecified counts as no change. A value equal to the initial date
                // always counts as a change.
                if ((mdatCreateDate != new DateTime(1900,1,1)) && (mdatCreateDate == value) && (mblnCreateDate_isNull == false))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                // The date is stored as given; no conversion between kinds happens here.
                mdatCreateDate = value;
                if (this.mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    // Same OR rule as the text columns; a later no-change set of CreateDate cannot
                    // clear this flag.
                    this.mblnCreateDate_Changed = this.mblnCreateDate_Changed || this.mblnValueChanged_Flag;
                    this.mblnCreateDate_isNull = false;

                    if ((this.RtnRowStatus == ObjectRowStatus.Unchanged) && (this.mblnValueChanged_Flag == true))
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// <para>UpdatedBy</para>
        /// </summary>
        public string UpdatedBy
        {
            get { return mstrUpdatedBy; }
            set
            {
                // UpdatedBy uses the empty string as its unset value like the other text columns.
                if ((mstrUpdatedBy != "") && (mstrUpdatedBy == value) && (mblnUpdatedBy_isNull == false))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                mstrUpdatedBy = value;
                if (this.mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    this.mblnUpdatedBy_Changed = this.mblnUpdatedBy_Changed || this.mblnValueChanged_Flag;
                    this.mblnUpdatedBy_isNull = false;

                    if ((this.RtnRowStatus == ObjectRowStatus.Unchanged) && (this.mblnValueChanged_Flag == true))
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// <para>UpdatedDate</para>
        /// </summary>
        public DateTime UpdatedDate
        {
            get { return mdatUpdatedDate; }
            set
            {
                // Same date rule as CreateDate, with the same initial date standing for not yet
                // set.
                if ((mdatUpdatedDate != new DateTime(1900,1,1)) && (mdatUpdatedDate == value) && (mblnUpdatedDate_isNull == false))
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                mdatUpdatedDate = value;
                if (this.mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    // Setting UpdatedDate outside init mode records a change in its flag like any
                    // other column and can move an Unchanged row to Modified.
                    this.mblnUpdatedDate_Changed = this.mblnUpdatedDate_Changed || this.mblnValueChanged_Flag;
                    this.mblnUpdatedDate_isNull = false;

                    if ((this.RtnRowStatus == ObjectRowStatus.Unchanged) && (this.mblnValueChanged_Flag == true))
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        #endregion

        #region ReturnResult

        /// <summary>
        /// <para>Last Operate Info</para>
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        public string RtnLastOperateInfo { get; set; }

        /// <summary>
        /// <para>Operator Execute Result</para>
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool RtnExecuteSuccess { get; set; }

        /// <summary>
        /// <para>Row Status (Query Use)</para>
        /// </summary>
        [System.ComponentModel.DefaultValue(ObjectRowStatus.New)]
        public int RtnRowStatus { get; set; }
        #endregion

        #region Original Data & MySelf

        /// <summary>
        /// <para>Original Data For Changed</para>
        /// </summary>
        public SysLanguageMaster OriginalClass { get; set; }

        /// <summary>
        /// <para>Create MySelf Copy</para>
        /// </summary>
        public void CreateMySelfCopy()
        {
            // An existing OriginalClass is kept and only a missing one is created. The new
            // instance is a copy of this object's values.
            if (this.OriginalClass == null)
            {
                // MemberwiseClone copies every field, including all flags, RtnRowStatus and the
                // still-null OriginalClass, so the snapshot has no snapshot of its own. Strings
                // and DateTime values are never modified in place, so later sets on this object
                // leave the snapshot's values as they were at this call.
                this.OriginalClass = (SysLanguageMaster)this.MemberwiseClone();
            }
        }


        #endregion

        #region Constructors

        /// <summary>
        /// <para>Constructors</para>
        /// </summary>
        public SysLanguageMaster()
        {
        }

        #endregion

    }
}
