/*
 * Holds one NETOPERATORMASTER row as ten typed values: eight strings and dates plus a bool, with
 * per-column _Changed and _isNull flags and a row status. Each setter compares the stored value
 * with the new one against a per-type "no value" marker: "" for strings, 1900-01-01 for dates and
 * false for ActiveFlag. It writes the result to the shared mblnValueChanged_Flag. Outside init
 * mode (mblnObjectInit_Flag false) the result is ORed into the column's _Changed flag, its _isNull
 * flag is cleared, and an Unchanged row becomes Modified. CreateMySelfCopy stores a single shallow
 * snapshot in OriginalClass.
 */
using System;
using System.ComponentModel;

namespace DORLAVEX.Model
{
    //Table Name:NETOPERATORMASTER
    [Serializable()]
    public class NetOperatorMaster
    {
        //Declare the property variables..
        public const string m_TableName = "NETOPERATORMASTER";

        /// <summary>
        /// Ten column names in declaration order, joined from two literals with +. The combined
        /// string starts and ends with a space.
        /// </summary>
        public const string m_TableAllFields =
    " NetOperatorID,CountryID,NetOperatorEnName,NetOperatorChName,LikeValues,ActiveFlag," +
    "CreateBy,CreateDate,UpdatedBy,UpdatedDate ";

        /// <summary>
        /// Lengths line up with m_TableAllFields by position. For example, the two name columns are
        /// 100 and LikeValues is 300. -1 appears only for ActiveFlag, CreateDate and UpdatedDate,
        /// the bool and DateTime columns.
        /// </summary>
        public const string m_TableAllFieldsLength =
    " 50,50,100,100,300,-1,50,-1,50,-1 ";

        /// <summary>
        /// Upper-case forms of the names in m_TableAllFields, one per property.
        /// </summary>
        public const string m_NetOperatorID = "NETOPERATORID";
        public const string m_CountryID = "COUNTRYID";
        public const string m_NetOperatorEnName = "NETOPERATORENNAME";
        public const string m_NetOperatorChName = "NETOPERATORCHNAME";
        public const string m_LikeValues = "LIKEVALUES";
        public const string m_ActiveFlag = "ACTIVEFLAG";
        public const string m_CreateBy = "CREATEBY";
        public const string m_CreateDate = "CREATEDATE";
        public const string m_UpdatedBy = "UPDATEDBY";
        public const string m_UpdatedDate = "UPDATEDDATE";

        /// <summary>
        /// A per-field flag set by the setter once a change test counts as a change. Assigning the
        /// same value again keeps it true.
        /// </summary>
        [DefaultValue(false)]
        public bool mblnNetOperatorID_Changed { get; set; }
        [DefaultValue(false)]
        public bool mblnCountryID_Changed { get; set; }
        [DefaultValue(false)]
        public bool mblnNetOperatorEnName_Changed { get; set; }
        [DefaultValue(false)]
        public bool mblnNetOperatorChName_Changed { get; set; }
        [DefaultValue(false)]
        public bool mblnLikeValues_Changed { get; set; }
        [DefaultValue(false)]
        public bool mblnActiveFlag_Changed { get; set; }
        [DefaultValue(false)]
        public bool mblnCreateBy_Changed { get; set; }
        [DefaultValue(false)]
        public bool mblnCreateDate_Changed { get; set; }
        [DefaultValue(false)]
        public bool mblnUpdatedBy_Changed { get; set; }
        [DefaultValue(false)]
        public bool mblnUpdatedDate_Changed { get; set; }

        /// <summary>
        /// Every null flag starts true. While it is true, the column's next assignment counts as a
        /// change whatever value it carries. Setters clear it only outside init mode.
        /// </summary>
        [DefaultValue(true)]
        public bool mblnNetOperatorID_isNull { get; set; } = true;
        [DefaultValue(true)]
        public bool mblnCountryID_isNull { get; set; } = true;
        [DefaultValue(true)]
        public bool mblnNetOperatorEnName_isNull { get; set; } = true;
        [DefaultValue(true)]
        public bool mblnNetOperatorChName_isNull { get; set; } = true;
        [DefaultValue(true)]
        public bool mblnLikeValues_isNull { get; set; } = true;
        [DefaultValue(true)]
        public bool mblnActiveFlag_isNull { get; set; } = true;
        [DefaultValue(true)]
        public bool mblnCreateBy_isNull { get; set; } = true;
        [DefaultValue(true)]
        public bool mblnCreateDate_isNull { get; set; } = true;
        [DefaultValue(true)]
        public bool mblnUpdatedBy_isNull { get; set; } = true;
        [DefaultValue(true)]
        public bool mblnUpdatedDate_isNull { get; set; } = true;

        /// <summary>
        /// When true, setters store values and update mblnValueChanged_Flag but skip the _Changed,
        /// _isNull and RtnRowStatus bookkeeping. A row filled this way keeps all null flags true
        /// and its starting status.
        /// </summary>
        [DefaultValue(false)]
        public bool mblnObjectInit_Flag { get; set; }
        /// <summary>
        /// Every setter overwrites this flag, so it reports only the latest assignment of any
        /// column, not whether the row has changed.
        /// </summary>
        [DefaultValue(false)]
        public bool mblnValueChanged_Flag { get; set; }

        /// <summary>
        /// An empty string marks "no value" in the string setters. While a field holds it, even
        /// assigning "" again counts as a change.
        /// </summary>
        private string mstrNetOperatorID = "";
        private string mstrCountryID = "";
        private string mstrNetOperatorEnName = "";
        private string mstrNetOperatorChName = "";
        private string mstrLikeValues = "";
        /// <summary>
        /// ActiveFlag starts false, and false also serves as its "no value" marker in the setter's
        /// test.
        /// </summary>
        private bool mblnActiveFlag = false;
        private string mstrCreateBy = "";
        /// <summary>
        /// Both dates start at the 1900-01-01 marker, which their setters compare against.
        /// </summary>
        private DateTime mdatCreateDate = new DateTime(1900, 1, 1);
        private string mstrUpdatedBy = "";
        private DateTime mdatUpdatedDate = new DateTime(1900, 1, 1);

        /// <summary>
        /// The constructor does nothing, so a new instance gets its state only from initializers:
        /// all null flags true, all _Changed flags false and RtnRowStatus 1.
        /// </summary>
        public NetOperatorMaster()
        {
        }

        public string NetOperatorID
        {
            get { return mstrNetOperatorID; }
            set
            {
                // The assignment is unchanged only if a real value is stored, equals the new one,
                // and the null flag is already clear. Example: stored "N1" with isNull false,
                // assigning "N1" gives false and assigning "N2" gives true. A stored null is not
                // equal to "", so assigning null over a stored null with isNull false also counts
                // as unchanged.
                if (mstrNetOperatorID != "" &&
                    mstrNetOperatorID == value &&
                    mblnNetOperatorID_isNull == false)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }

                //Assign value...
                mstrNetOperatorID = value;

                // In init mode the branch below is skipped, so values loaded this way are never
                // recorded as edits and do not clear the null flag.
                if (mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    // The OR keeps the column marked as edited even if a later assignment restores
                    // the earlier value.
                    mblnNetOperatorID_Changed = mblnNetOperatorID_Changed || mblnValueChanged_Flag;
                    // Clearing the flag arms the equality test. From now on, reassigning the same
                    // non-empty value counts as unchanged.
                    mblnNetOperatorID_isNull = false;
                    // Only an Unchanged row moves to Modified. A row in any other status keeps it,
                    // however many columns are assigned.
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged &&
                   mblnValueChanged_Flag == true)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }
        /// <summary>
        /// Uses the same test and bookkeeping as NetOperatorID, with the CountryID flags.
        /// </summary>
        public string CountryID
        {
            get { return mstrCountryID; }
            set
            {
                if (mstrCountryID != "" &&
                    mstrCountryID == value &&
                    mblnCountryID_isNull == false)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }

                //Assign value...
                mstrCountryID = value;

                if (mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    mblnCountryID_Changed = mblnCountryID_Changed || mblnValueChanged_Flag;
                    mblnCountryID_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged &&
                   mblnValueChanged_Flag == true)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }
        /// <summary>
        /// Uses the same pattern, so the first assignment after construction always sets
        /// mblnNetOperatorEnName_Changed, even for an empty name.
        /// </summary>
        public string NetOperatorEnName
        {
            get { return mstrNetOperatorEnName; }
            set
            {
                if (mstrNetOperatorEnName != "" &&
                    mstrNetOperatorEnName == value &&
                    mblnNetOperatorEnName_isNull == false)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }

                //Assign value...
                mstrNetOperatorEnName = value;

                if (mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    mblnNetOperatorEnName_Changed = mblnNetOperatorEnName_Changed || mblnValueChanged_Flag;
                    mblnNetOperatorEnName_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged &&
                   mblnValueChanged_Flag == true)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }
        public string NetOperatorChName
        {
            get { return mstrNetOperatorChName; }
            set
            {
                if (mstrNetOperatorChName != "" &&
                    mstrNetOperatorChName == value &&
                    mblnNetOperatorChName_isNull == false)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }

                //Assign value...
                mstrNetOperatorChName = value;

                if (mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    mblnNetOperatorChName_Changed = mblnNetOperatorChName_Changed || mblnValueChanged_Flag;
                    mblnNetOperatorChName_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged &&
                   mblnValueChanged_Flag == true)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }
        /// <summary>
        /// LikeValues follows the same string test. Its length entry in m_TableAllFieldsLength is
        /// 300.
        /// </summary>
        public string LikeValues
        {
            get { return mstrLikeValues; }
            set
            {
                if (mstrLikeValues != "" &&
                    mstrLikeValues == value &&
                    mblnLikeValues_isNull == false)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }

                //Assign value...
                mstrLikeValues = value;

                if (mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    mblnLikeValues_Changed = mblnLikeValues_Changed || mblnValueChanged_Flag;
                    mblnLikeValues_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged &&
                   mblnValueChanged_Flag == true)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }
        public bool ActiveFlag
        {
            get { return mblnActiveFlag; }
            set
            {
                // Because false is the "no value" marker, only true assigned over a stored true,
                // with the null flag clear, counts as unchanged. Assigning false outside init mode
                // always sets mblnActiveFlag_Changed, even when the flag was already false.
                if (mblnActiveFlag != false &&
                    mblnActiveFlag == value &&
                    mblnActiveFlag_isNull == false)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }

                //Assign value...
                mblnActiveFlag = value;

                if (mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    mblnActiveFlag_Changed = mblnActiveFlag_Changed || mblnValueChanged_Flag;
                    mblnActiveFlag_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged &&
                   mblnValueChanged_Flag == true)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }
        /// <summary>
        /// Uses the same string test as the other string properties, with the CreateBy flags.
        /// </summary>
        public string CreateBy
        {
            get { return mstrCreateBy; }
            set
            {
                if (mstrCreateBy != "" &&
                    mstrCreateBy == value &&
                    mblnCreateBy_isNull == false)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }

                //Assign value...
                mstrCreateBy = value;

                if (mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    mblnCreateBy_Changed = mblnCreateBy_Changed || mblnValueChanged_Flag;
                    mblnCreateBy_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged &&
                   mblnValueChanged_Flag == true)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }
        public DateTime CreateDate
        {
            get { return mdatCreateDate; }
            set
            {
                // Assigning 1900-01-01 always counts as a change. Either the stored marker fails
                // the first clause, or a stored real date differs from it.
                if (mdatCreateDate != new DateTime(1900, 1, 1) &&
                    mdatCreateDate == value &&
                    mblnCreateDate_isNull == false)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }

                //Assign value...
                mdatCreateDate = value;

                if (mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    mblnCreateDate_Changed = mblnCreateDate_Changed || mblnValueChanged_Flag;
                    mblnCreateDate_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged &&
                   mblnValueChanged_Flag == true)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }
        /// <summary>
        /// Same string test, with the UpdatedBy flags.
        /// </summary>
        public string UpdatedBy
        {
            get { return mstrUpdatedBy; }
            set
            {
                if (mstrUpdatedBy != "" &&
                    mstrUpdatedBy == value &&
                    mblnUpdatedBy_isNull == false)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }

                //Assign value...
                mstrUpdatedBy = value;

                if (mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    mblnUpdatedBy_Changed = mblnUpdatedBy_Changed || mblnValueChanged_Flag;
                    mblnUpdatedBy_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged &&
                   mblnValueChanged_Flag == true)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }
        public DateTime UpdatedDate
        {
            get { return mdatUpdatedDate; }
            set
            {
                // Same date test as CreateDate. Example: stored 2020-05-01 with isNull false,
                // assigning 2020-05-01 gives false and assigning 1900-01-01 gives true.
                if (mdatUpdatedDate != new DateTime(1900, 1, 1) &&
                    mdatUpdatedDate == value &&
                    mblnUpdatedDate_isNull == false)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }

                //Assign value...
                mdatUpdatedDate = value;

                if (mblnObjectInit_Flag == true)
                {
                }
                else
                {
                    mblnUpdatedDate_Changed = mblnUpdatedDate_Changed || mblnValueChanged_Flag;
                    mblnUpdatedDate_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged &&
                   mblnValueChanged_Flag == true)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }

        //Initialize the return values of  Execute Status..
        [DefaultValue("")]
        public string RtnLastOperateInfo { get; set; } = "";

        /// <summary>
        /// Nothing in this class sets RtnExecuteSuccess or RtnLastOperateInfo. The setters touch
        /// only RtnRowStatus, which starts at 1.
        /// </summary>
        [DefaultValue(true)]
        public bool RtnExecuteSuccess { get; set; } = true;


        //Initialize the Row Status...
        [DefaultValue(ObjectRowStatus.New)]
        public int RtnRowStatus { get; set; } = 1;

        //Initialize the Original value..
        private NetOperatorMaster mclsOriginalClass = null;

        //The Original object reference.
        public NetOperatorMaster OriginalClass
        {
            get { return mclsOriginalClass; }
            set { mclsOriginalClass = value; }
        }

        /// <summary>
        /// Assigns a copy of this instance only when none is set yet. An existing
        /// OriginalClass is kept, and the field values are copied into the new one.
        /// </summary>
        public void CreateMySelfCopy()
        {
            // Later calls do nothing, so OriginalClass keeps the values from the first call, not
            // the latest ones.
            if (OriginalClass == null)
            {
                // MemberwiseClone copies every field, including the per-column flags and
                // RtnRowStatus, and shares the string references. The clone's own OriginalClass is
                // null, because this line runs only while that field is null.
                OriginalClass = (NetOperatorMaster)this.MemberwiseClone();
            }
        }

    } //End of NetOperatorMaster.
}
