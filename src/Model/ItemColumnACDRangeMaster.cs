/*
 * Holds one row of the ITEMCOLUMNACDRANGEMASTER table as an object that tracks its own changes.
 * Constants give the table name, the column names and a length list for each column, and 22 typed
 * properties hold the column values. Every setter follows the same steps: it compares the incoming
 * value with the stored one, writes the shared mblnValueChanged_Flag, and stores the value. Unless
 * mblnObjectInit_Flag is true, it then updates that column's _Changed and _isNull flags and moves
 * RtnRowStatus from Unchanged to Modified. CreateMySelfCopy keeps a one-time snapshot in
 * OriginalClass, so current values can later be compared with the values held when the snapshot
 * was taken.
 */
namespace DORLAVEX.Model
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Serializable covers every instance field, including auto-property backing fields, so a
    /// serialized row carries its tracking flags, RtnRowStatus and any OriginalClass snapshot along
    /// with its column values.
    /// </summary>
    [Serializable]
    public class ItemColumnACDRangeMaster
    {
        /// <summary>
        /// Upper-case column names, one for each property. The *Field constants further down alias
        /// these same strings, so code using either name gets identical text.
        /// </summary>
        public const string m_ActiveFlag = "ACTIVEFLAG";
        public const string m_CheckValue1 = "CHECKVALUE1";
        public const string m_CheckValue2 = "CHECKVALUE2";
        public const string m_CheckValue3 = "CHECKVALUE3";
        public const string m_CheckValue4 = "CHECKVALUE4";
        public const string m_CreateBy = "CREATEBY";
        public const string m_CreateDate = "CREATEDATE";
        public const string m_FmValue = "FMVALUE";
        public const string m_FmValue1 = "FMVALUE1";
        public const string m_FmValue2 = "FMVALUE2";
        public const string m_ItemACDRangeID = "ITEMACDRANGEID";
        public const string m_ItemACDRangeValue = "ITEMACDRANGEVALUE";
        public const string m_LikeValues = "LIKEVALUES";
        public const string m_ReplaceValue1 = "REPLACEVALUE1";
        public const string m_ReplaceValue2 = "REPLACEVALUE2";
        public const string m_ReplaceValue3 = "REPLACEVALUE3";
        public const string m_ReplaceValue4 = "REPLACEVALUE4";
        /// <summary>
        /// Lists the 22 columns in one comma-separated string, in mixed case and in a different
        /// order from the properties. The string starts and ends with a space, so splitting on
        /// commas leaves a space on the first and last names unless they are trimmed.
        /// </summary>
        public const string m_TableAllFields = " ItemACDRangeID,ItemACDRangeValue,LikeValues,FmValue,ToValue,FmValue1,ToValue1,FmValue2,ToValue2,CheckValue1,ReplaceValue1,CheckValue2,ReplaceValue2,CheckValue3,ReplaceValue3,CheckValue4,ReplaceValue4,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate ";
        /// <summary>
        /// Holds one entry for each name in m_TableAllFields, matched by position. ItemACDRangeID
        /// gets 50, ItemACDRangeValue 30, LikeValues 1500, and the check, replace, CreateBy and
        /// UpdatedBy string columns 50. The decimal, bool and DateTime columns get -1. Adding,
        /// removing or reordering a column in one list means making the same change at the same
        /// position in the other.
        /// </summary>
        public const string m_TableAllFieldsLength = " 50,30,1500,-1,-1,-1,-1,-1,-1,50,50,50,50,50,50,50,50,-1,50,-1,50,-1 ";
        public const string m_TableName = "ITEMCOLUMNACDRANGEMASTER";
        /// <summary>
        /// Aliases of the m_ constants under a second naming scheme, ending with
        /// ItemColumnACDRangeMasterTable for the table name. C# lets a constant refer to one
        /// declared later in the class, so ToValueField, UpdatedByField and UpdatedDateField
        /// resolve to the m_ constants declared below them.
        /// </summary>
        public const string ItemACDRangeIDField = m_ItemACDRangeID;
        public const string ItemACDRangeValueField = m_ItemACDRangeValue;
        public const string LikeValuesField = m_LikeValues;
        public const string FmValueField = m_FmValue;
        public const string ToValueField = m_ToValue;
        public const string FmValue1Field = m_FmValue1;
        public const string ToValue1Field = m_ToValue1;
        public const string FmValue2Field = m_FmValue2;
        public const string ToValue2Field = m_ToValue2;
        public const string CheckValue1Field = m_CheckValue1;
        public const string CheckValue2Field = m_CheckValue2;
        public const string CheckValue3Field = m_CheckValue3;
        public const string CheckValue4Field = m_CheckValue4;
        public const string ReplaceValue1Field = m_ReplaceValue1;
        public const string ReplaceValue2Field = m_ReplaceValue2;
        public const string ReplaceValue3Field = m_ReplaceValue3;
        public const string ReplaceValue4Field = m_ReplaceValue4;
        public const string ActiveFlagField = m_ActiveFlag;
        public const string CreateByField = m_CreateBy;
        public const string CreateDateField = m_CreateDate;
        public const string UpdatedByField = m_UpdatedBy;
        public const string UpdatedDateField = m_UpdatedDate;
        public const string ItemColumnACDRangeMasterTable = m_TableName;
        /// <summary>
        /// These are declared after the aliases that use them. The order of constant declarations
        /// in a class has no effect on their values, so moving them changes nothing.
        /// </summary>
        public const string m_ToValue = "TOVALUE";
        public const string m_ToValue1 = "TOVALUE1";
        public const string m_ToValue2 = "TOVALUE2";
        public const string m_UpdatedBy = "UPDATEDBY";
        public const string m_UpdatedDate = "UPDATEDDATE";
        /// <summary>
        /// Each column has a _Changed flag. Its setter sets the flag when an assignment counts as a
        /// change. No code in this class ever clears it, so once it is true it stays true until a
        /// caller assigns false.
        /// </summary>
        [DefaultValue(false)]
        public bool mblnActiveFlag_Changed { get; set; }
        /// <summary>
        /// A column's _isNull flag is set to false by every tracked assignment, whatever the value,
        /// even an empty string or zero. While it is true, that column's setter treats even an
        /// equal value as a change.
        /// </summary>
        [DefaultValue(true)]
        public bool mblnActiveFlag_isNull { get; set; }
        [DefaultValue(false)]
        public bool mblnCheckValue1_Changed { get; set; }
        [DefaultValue(true)]
        public bool mblnCheckValue1_isNull { get; set; }
        [DefaultValue(false)]
        public bool mblnCheckValue2_Changed { get; set; }
        [DefaultValue(true)]
        public bool mblnCheckValue2_isNull { get; set; }
        [DefaultValue(false)]
        public bool mblnCheckValue3_Changed { get; set; }
        [DefaultValue(true)]
        public bool mblnCheckValue3_isNull { get; set; }
        [DefaultValue(false)]
        public bool mblnCheckValue4_Changed { get; set; }
        [DefaultValue(true)]
        public bool mblnCheckValue4_isNull { get; set; }
        [DefaultValue(false)]
        public bool mblnCreateBy_Changed { get; set; }
        [DefaultValue(true)]
        public bool mblnCreateBy_isNull { get; set; }
        [DefaultValue(false)]
        public bool mblnCreateDate_Changed { get; set; }
        [DefaultValue(true)]
        public bool mblnCreateDate_isNull { get; set; }
        [DefaultValue(false)]
        public bool mblnFmValue1_Changed { get; set; }
        [DefaultValue(true)]
        public bool mblnFmValue1_isNull { get; set; }
        [DefaultValue(false)]
        public bool mblnFmValue2_Changed { get; set; }
        [DefaultValue(true)]
        public bool mblnFmValue2_isNull { get; set; }
        [DefaultValue(false)]
        public bool mblnFmValue_Changed { get; set; }
        [DefaultValue(true)]
        public bool mblnFmValue_isNull { get; set; }
        [DefaultValue(false)]
        public bool mblnItemACDRangeID_Changed { get; set; }
        [DefaultValue(true)]
        public bool mblnItemACDRangeID_isNull { get; set; }
        [DefaultValue(false)]
        public bool mblnItemACDRangeValue_Changed { get; set; }
        [DefaultValue(true)]
        public bool mblnItemACDRangeValue_isNull { get; set; }
        [DefaultValue(false)]
        public bool mblnLikeValues_Changed { get; set; }
        [DefaultValue(true)]
        public bool mblnLikeValues_isNull { get; set; }
        /// <summary>
        /// When true, setters still store the value and still write mblnValueChanged_Flag. They
        /// skip the column's _Changed and _isNull flags and RtnRowStatus, so assignments made in
        /// this state do not show up as edits.
        /// </summary>
        [DefaultValue(false)]
        public bool mblnObjectInit_Flag { get; set; }
        [DefaultValue(false)]
        public bool mblnReplaceValue1_Changed { get; set; }
        [DefaultValue(true)]
        public bool mblnReplaceValue1_isNull { get; set; }
        [DefaultValue(false)]
        public bool mblnReplaceValue2_Changed { get; set; }
        [DefaultValue(true)]
        public bool mblnReplaceValue2_isNull { get; set; }
        [DefaultValue(false)]
        public bool mblnReplaceValue3_Changed { get; set; }
        [DefaultValue(true)]
        public bool mblnReplaceValue3_isNull { get; set; }
        [DefaultValue(false)]
        public bool mblnReplaceValue4_Changed { get; set; }
        [DefaultValue(true)]
        public bool mblnReplaceValue4_isNull { get; set; }
        [DefaultValue(false)]
        public bool mblnToValue1_Changed { get; set; }
        [DefaultValue(true)]
        public bool mblnToValue1_isNull { get; set; }
        [DefaultValue(false)]
        public bool mblnToValue2_Changed { get; set; }
        [DefaultValue(true)]
        public bool mblnToValue2_isNull { get; set; }
        [DefaultValue(false)]
        public bool mblnToValue_Changed { get; set; }
        [DefaultValue(true)]
        public bool mblnToValue_isNull { get; set; }
        [DefaultValue(false)]
        public bool mblnUpdatedBy_Changed { get; set; }
        [DefaultValue(true)]
        public bool mblnUpdatedBy_isNull { get; set; }
        [DefaultValue(false)]
        public bool mblnUpdatedDate_Changed { get; set; }
        [DefaultValue(true)]
        public bool mblnUpdatedDate_isNull { get; set; }
        /// <summary>
        /// Shared by all 22 setters and overwritten on each assignment. It therefore reflects only
        /// the most recent set of any property, not the row as a whole; the history for each column
        /// lives in the _Changed flags.
        /// </summary>
        [DefaultValue(false)]
        public bool mblnValueChanged_Flag { get; set; }
        /// <summary>
        /// Snapshot taken by CreateMySelfCopy. It holds null until that method or a caller assigns
        /// it.
        /// </summary>
        public ItemColumnACDRangeMaster OriginalClass { get; set; }
        [DefaultValue("")]
        public string RtnLastOperateInfo { get; set; }
        [DefaultValue(true)]
        public bool RtnExecuteSuccess { get; set; }
        /// <summary>
        /// Row state stored as an int and compared with ObjectRowStatus values. The setters only
        /// ever change it from Unchanged to Modified, so a row in any other state keeps that state
        /// through edits.
        /// </summary>
        [DefaultValue(ObjectRowStatus.New)]
        public int RtnRowStatus { get; set; }
        /// <summary>
        /// Backing fields start at an empty string, zero, false or the initial date. Each setter
        /// checks the stored value against that same starting value, and an equal assignment counts
        /// as unchanged only when the stored value differs from the start.
        /// </summary>
        private bool mblnActiveFlag = false;
        private string mstrCheckValue1 = "";
        private string mstrCheckValue2 = "";
        private string mstrCheckValue3 = "";
        private string mstrCheckValue4 = "";
        private string mstrCreateBy = "";
        /// <summary>
        /// Both date fields start at new DateTime(0x76c, 1, 1). The CreateDate and UpdatedDate
        /// setters compare against a freshly built copy of the same value, so this literal has to
        /// match in all four places.
        /// </summary>
        private DateTime mdatCreateDate = new DateTime(0x76c, 1, 1);
        /// <summary>
        /// The six decimal range fields start at 0M. Their setters treat 0M the way string setters
        /// treat "", so the first assignment always counts as a change, even an assignment of zero.
        /// </summary>
        private decimal mdecFmValue = 0M;
        private decimal mdecFmValue1 = 0M;
        private decimal mdecFmValue2 = 0M;
        private decimal mdecToValue = 0M;
        private decimal mdecToValue1 = 0M;
        private decimal mdecToValue2 = 0M;
        private string mstrItemACDRangeID = "";
        private string mstrItemACDRangeValue = "";
        private string mstrLikeValues = "";
        private string mstrReplaceValue1 = "";
        private string mstrReplaceValue2 = "";
        private string mstrReplaceValue3 = "";
        private string mstrReplaceValue4 = "";
        private string mstrUpdatedBy = "";
        private DateTime mdatUpdatedDate = new DateTime(0x76c, 1, 1);

        /// <summary>
        /// This creates a copy only when none exists yet. It copies the current field values,
        /// and calling it again keeps the existing instance.
        /// </summary>
        public void CreateMySelfCopy()
        {
            // The null check makes the snapshot a one-time event. Later edits never refresh
            // OriginalClass, so to take a new snapshot a caller must first set OriginalClass to
            // null.
            if (this.OriginalClass == null)
            {
                // MemberwiseClone makes a shallow copy of every field, including the tracking
                // flags and RtnRowStatus as they stand now. The clone's own OriginalClass is null
                // because this branch runs only while it is null, so snapshots never chain.
                // Strings are immutable, so later property sets on this object leave the copy's
                // values untouched.
                this.OriginalClass = (ItemColumnACDRangeMaster)this.MemberwiseClone();
            }
        }

        /// <summary>
        /// Unlike the other columns, this bool column's test for no change requires the current
        /// value to be true. An assignment of false therefore never counts as unchanged.
        /// </summary>
        public bool ActiveFlag
        {
            get => this.mblnActiveFlag;
            set
            {
                // Example: with true stored and _isNull false, assigning true sets the shared flag
                // false. With false stored, assigning false sets it true, which marks _Changed and
                // can move an Unchanged row to Modified.
                if (this.mblnActiveFlag && this.mblnActiveFlag == value && !this.mblnActiveFlag_isNull)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }

                // The value is stored before the init check, so mblnObjectInit_Flag suppresses
                // only the bookkeeping, never the assignment itself.
                this.mblnActiveFlag = value;
                if (this.mblnObjectInit_Flag)
                {
                }
                else
                {
                    // The _Changed flag accumulates: once a set has counted as a change, a later
                    // assignment of the same value keeps it true.
                    this.mblnActiveFlag_Changed = this.mblnActiveFlag_Changed || this.mblnValueChanged_Flag;
                    this.mblnActiveFlag_isNull = false;
                    // Only an Unchanged row is promoted. A row already Modified stays Modified,
                    // and a row marked New keeps New.
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// String columns use the empty string as their starting value. While the stored text is
        /// empty, every assignment, even of another empty string, counts as a change.
        /// </summary>
        public string CheckValue1
        {
            get => this.mstrCheckValue1;
            set
            {
                // Example: with "A" stored and _isNull false, assigning "A" gives false, but
                // assigning "a" gives true because string == is ordinal and case-sensitive. With
                // "" stored, any value gives true. Assigning null stores null, and a later null
                // assignment compares equal to it.
                if (this.mstrCheckValue1 != "" && this.mstrCheckValue1 == value && !this.mblnCheckValue1_isNull)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }

                this.mstrCheckValue1 = value;
                if (this.mblnObjectInit_Flag)
                {
                }
                else
                {
                    // This records whether this assignment counted as a change, keeping an earlier
                    // true flag for this column.
                    this.mblnCheckValue1_Changed = this.mblnCheckValue1_Changed || this.mblnValueChanged_Flag;
                    this.mblnCheckValue1_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Same rule as CheckValue1, with its own _Changed and _isNull flags. It still shares
        /// mblnValueChanged_Flag with every other setter.
        /// </summary>
        public string CheckValue2
        {
            get => this.mstrCheckValue2;
            set
            {
                if (this.mstrCheckValue2 != "" && this.mstrCheckValue2 == value && !this.mblnCheckValue2_isNull)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }

                this.mstrCheckValue2 = value;
                if (this.mblnObjectInit_Flag)
                {
                }
                else
                {
                    this.mblnCheckValue2_Changed = this.mblnCheckValue2_Changed || this.mblnValueChanged_Flag;
                    this.mblnCheckValue2_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Same string rule as the other check columns. A set here overwrites the shared flag left
        /// by any earlier set of another property.
        /// </summary>
        public string CheckValue3
        {
            get => this.mstrCheckValue3;
            set
            {
                if (this.mstrCheckValue3 != "" && this.mstrCheckValue3 == value && !this.mblnCheckValue3_isNull)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }

                this.mstrCheckValue3 = value;
                if (this.mblnObjectInit_Flag)
                {
                }
                else
                {
                    this.mblnCheckValue3_Changed = this.mblnCheckValue3_Changed || this.mblnValueChanged_Flag;
                    this.mblnCheckValue3_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Same string rule as the other check columns. It is tracked independently of
        /// ReplaceValue4, which follows it in m_TableAllFields.
        /// </summary>
        public string CheckValue4
        {
            get => this.mstrCheckValue4;
            set
            {
                if (this.mstrCheckValue4 != "" && this.mstrCheckValue4 == value && !this.mblnCheckValue4_isNull)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }

                this.mstrCheckValue4 = value;
                if (this.mblnObjectInit_Flag)
                {
                }
                else
                {
                    this.mblnCheckValue4_Changed = this.mblnCheckValue4_Changed || this.mblnValueChanged_Flag;
                    this.mblnCheckValue4_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Tracked like any other column. Assigning CreateBy on an Unchanged row moves the row to
        /// Modified unless mblnObjectInit_Flag is true.
        /// </summary>
        public string CreateBy
        {
            get => this.mstrCreateBy;
            set
            {
                if (this.mstrCreateBy != "" && this.mstrCreateBy == value && !this.mblnCreateBy_isNull)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }

                this.mstrCreateBy = value;
                if (this.mblnObjectInit_Flag)
                {
                }
                else
                {
                    this.mblnCreateBy_Changed = this.mblnCreateBy_Changed || this.mblnValueChanged_Flag;
                    this.mblnCreateBy_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// DateTime == compares ticks only. Two values with the same ticks but a different Kind
        /// count as equal, so that assignment is not a change, yet the new value with its Kind is
        /// still stored.
        /// </summary>
        public DateTime CreateDate
        {
            get => this.mdatCreateDate;
            set
            {
                // A stored value equal to the initial date is handled like an empty string, so any
                // assignment then counts as a change. Example: stored initial date, assigning the
                // initial date again gives true.
                if (this.mdatCreateDate != new DateTime(0x76c, 1, 1) && this.mdatCreateDate == value && !this.mblnCreateDate_isNull)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }

                this.mdatCreateDate = value;
                if (this.mblnObjectInit_Flag)
                {
                }
                else
                {
                    this.mblnCreateDate_Changed = this.mblnCreateDate_Changed || this.mblnValueChanged_Flag;
                    this.mblnCreateDate_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// The first of three from/to decimal pairs. No setter compares a from value with its to
        /// value, so a from value greater than the to value is stored as given.
        /// </summary>
        public decimal FmValue
        {
            get => this.mdecFmValue;
            set
            {
                // Decimal equality ignores scale. With 1.0M stored and _isNull false, assigning
                // 1.00M is not a change, even though the stored value and its scale are replaced.
                // With 0M stored, every assignment, including 0M, counts as a change.
                if ((this.mdecFmValue != 0M) && (this.mdecFmValue == value) && !this.mblnFmValue_isNull)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }

                this.mdecFmValue = value;
                if (this.mblnObjectInit_Flag)
                {
                }
                else
                {
                    this.mblnFmValue_Changed = this.mblnFmValue_Changed || this.mblnValueChanged_Flag;
                    this.mblnFmValue_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Same decimal rule as FmValue, with its own flags. It forms the second pair with
        /// ToValue1.
        /// </summary>
        public decimal FmValue1
        {
            get => this.mdecFmValue1;
            set
            {
                if ((this.mdecFmValue1 != 0M) && this.mdecFmValue1 == value && !this.mblnFmValue1_isNull)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }

                this.mdecFmValue1 = value;
                if (this.mblnObjectInit_Flag)
                {
                }
                else
                {
                    this.mblnFmValue1_Changed = this.mblnFmValue1_Changed || this.mblnValueChanged_Flag;
                    this.mblnFmValue1_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Same decimal rule as FmValue, with its own flags. It forms the third pair with ToValue2.
        /// </summary>
        public decimal FmValue2
        {
            get => this.mdecFmValue2;
            set
            {
                if ((this.mdecFmValue2 != 0M) && this.mdecFmValue2 == value && !this.mblnFmValue2_isNull)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }

                this.mdecFmValue2 = value;
                if (this.mblnObjectInit_Flag)
                {
                }
                else
                {
                    this.mblnFmValue2_Changed = this.mblnFmValue2_Changed || this.mblnValueChanged_Flag;
                    this.mblnFmValue2_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// First name in m_TableAllFields, with a length entry of 50. The setter does not check
        /// length, so longer text is stored as given.
        /// </summary>
        public string ItemACDRangeID
        {
            get => this.mstrItemACDRangeID;
            set
            {
                // Assigning the same non-empty ID again after a tracked set leaves the shared flag
                // false and does not change RtnRowStatus.
                if (this.mstrItemACDRangeID != "" && this.mstrItemACDRangeID == value && !this.mblnItemACDRangeID_isNull)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }

                this.mstrItemACDRangeID = value;
                if (this.mblnObjectInit_Flag)
                {
                }
                else
                {
                    this.mblnItemACDRangeID_Changed = this.mblnItemACDRangeID_Changed || this.mblnValueChanged_Flag;
                    this.mblnItemACDRangeID_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Its length entry is 30, but like every setter here it stores text of any length
        /// unchanged.
        /// </summary>
        public string ItemACDRangeValue
        {
            get => this.mstrItemACDRangeValue;
            set
            {
                if (this.mstrItemACDRangeValue != "" && this.mstrItemACDRangeValue == value && !this.mblnItemACDRangeValue_isNull)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }

                this.mstrItemACDRangeValue = value;
                if (this.mblnObjectInit_Flag)
                {
                }
                else
                {
                    this.mblnItemACDRangeValue_Changed = this.mblnItemACDRangeValue_Changed || this.mblnValueChanged_Flag;
                    this.mblnItemACDRangeValue_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Its length entry is 1500, the largest in the list. The text is compared as a whole with
        /// ordinal ==, so any difference at all counts as a change.
        /// </summary>
        public string LikeValues
        {
            get => this.mstrLikeValues;
            set
            {
                if (this.mstrLikeValues != "" && this.mstrLikeValues == value && !this.mblnLikeValues_isNull)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }

                this.mstrLikeValues = value;
                if (this.mblnObjectInit_Flag)
                {
                }
                else
                {
                    this.mblnLikeValues_Changed = this.mblnLikeValues_Changed || this.mblnValueChanged_Flag;
                    this.mblnLikeValues_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Listed right after CheckValue1 in m_TableAllFields. The setter is independent, never
        /// reading CheckValue1 or changing it.
        /// </summary>
        public string ReplaceValue1
        {
            get => this.mstrReplaceValue1;
            set
            {
                if (this.mstrReplaceValue1 != "" && this.mstrReplaceValue1 == value && !this.mblnReplaceValue1_isNull)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }

                this.mstrReplaceValue1 = value;
                if (this.mblnObjectInit_Flag)
                {
                }
                else
                {
                    this.mblnReplaceValue1_Changed = this.mblnReplaceValue1_Changed || this.mblnValueChanged_Flag;
                    this.mblnReplaceValue1_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Same string rule as ReplaceValue1, with its own flags.
        /// </summary>
        public string ReplaceValue2
        {
            get => this.mstrReplaceValue2;
            set
            {
                if (this.mstrReplaceValue2 != "" && this.mstrReplaceValue2 == value && !this.mblnReplaceValue2_isNull)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }

                this.mstrReplaceValue2 = value;
                if (this.mblnObjectInit_Flag)
                {
                }
                else
                {
                    this.mblnReplaceValue2_Changed = this.mblnReplaceValue2_Changed || this.mblnValueChanged_Flag;
                    this.mblnReplaceValue2_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Same string rule as ReplaceValue1, with its own flags.
        /// </summary>
        public string ReplaceValue3
        {
            get => this.mstrReplaceValue3;
            set
            {
                if (this.mstrReplaceValue3 != "" && this.mstrReplaceValue3 == value && !this.mblnReplaceValue3_isNull)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }

                this.mstrReplaceValue3 = value;
                if (this.mblnObjectInit_Flag)
                {
                }
                else
                {
                    this.mblnReplaceValue3_Changed = this.mblnReplaceValue3_Changed || this.mblnValueChanged_Flag;
                    this.mblnReplaceValue3_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Same string rule as ReplaceValue1, with its own flags. It is the last of the four check
        /// and replace pairs.
        /// </summary>
        public string ReplaceValue4
        {
            get => this.mstrReplaceValue4;
            set
            {
                if (this.mstrReplaceValue4 != "" && this.mstrReplaceValue4 == value && !this.mblnReplaceValue4_isNull)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }

                this.mstrReplaceValue4 = value;
                if (this.mblnObjectInit_Flag)
                {
                }
                else
                {
                    this.mblnReplaceValue4_Changed = this.mblnReplaceValue4_Changed || this.mblnValueChanged_Flag;
                    this.mblnReplaceValue4_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Listed after FmValue in m_TableAllFields. The setter does not compare it with FmValue
        /// and follows the same rule about zero and scale.
        /// </summary>
        public decimal ToValue
        {
            get => this.mdecToValue;
            set
            {
                // With 0M stored, assigning 0M gives true. With 5M stored and _isNull false,
                // assigning 5.0M gives false.
                if ((this.mdecToValue != 0M) && this.mdecToValue == value && !this.mblnToValue_isNull)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }

                this.mdecToValue = value;
                if (this.mblnObjectInit_Flag)
                {
                }
                else
                {
                    this.mblnToValue_Changed = this.mblnToValue_Changed || this.mblnValueChanged_Flag;
                    this.mblnToValue_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Same decimal rule as ToValue, paired in the column list with FmValue1.
        /// </summary>
        public decimal ToValue1
        {
            get => this.mdecToValue1;
            set
            {
                if ((this.mdecToValue1 != 0M) && this.mdecToValue1 == value && !this.mblnToValue1_isNull)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }

                this.mdecToValue1 = value;
                if (this.mblnObjectInit_Flag)
                {
                }
                else
                {
                    this.mblnToValue1_Changed = this.mblnToValue1_Changed || this.mblnValueChanged_Flag;
                    this.mblnToValue1_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Same decimal rule as ToValue, paired in the column list with FmValue2.
        /// </summary>
        public decimal ToValue2
        {
            get => this.mdecToValue2;
            set
            {
                if ((this.mdecToValue2 != 0M) && this.mdecToValue2 == value && !this.mblnToValue2_isNull)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }

                this.mdecToValue2 = value;
                if (this.mblnObjectInit_Flag)
                {
                }
                else
                {
                    this.mblnToValue2_Changed = this.mblnToValue2_Changed || this.mblnValueChanged_Flag;
                    this.mblnToValue2_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// No setter in this class fills UpdatedBy or UpdatedDate when other columns change. They
        /// are tracked like ordinary columns, and assigning them can itself move an Unchanged row
        /// to Modified.
        /// </summary>
        public string UpdatedBy
        {
            get => this.mstrUpdatedBy;
            set
            {
                if (this.mstrUpdatedBy != "" && this.mstrUpdatedBy == value && !this.mblnUpdatedBy_isNull)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }

                this.mstrUpdatedBy = value;
                if (this.mblnObjectInit_Flag)
                {
                }
                else
                {
                    this.mblnUpdatedBy_Changed = this.mblnUpdatedBy_Changed || this.mblnValueChanged_Flag;
                    this.mblnUpdatedBy_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Same date rule as CreateDate. The starting value is handled like an empty string, and
        /// equality ignores DateTime.Kind.
        /// </summary>
        public DateTime UpdatedDate
        {
            get => this.mdatUpdatedDate;
            set
            {
                // The literal must match the field initializer for the starting value to be
                // recognized. With any other stored date, an equal assignment after a tracked set
                // gives false.
                if (this.mdatUpdatedDate != new DateTime(0x76c, 1, 1) && this.mdatUpdatedDate == value && !this.mblnUpdatedDate_isNull)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }

                this.mdatUpdatedDate = value;
                if (this.mblnObjectInit_Flag)
                {
                }
                else
                {
                    this.mblnUpdatedDate_Changed = this.mblnUpdatedDate_Changed || this.mblnValueChanged_Flag;
                    this.mblnUpdatedDate_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }
    }
}
