/*
 * Holds one row of the PRODUCTMASTER table in memory and tracks, for each column, whether it was
 * edited and whether it is null, plus the row's overall status. Every property setter takes the
 * same path. It compares the new value with the stored one and writes the result into the shared
 * mblnValueChanged_Flag, then stores the value. Unless mblnObjectInit_Flag is true, it then ORs
 * that result into the column's _Changed flag, clears the column's _isNull flag, and moves
 * RtnRowStatus from Unchanged to Modified. CreateMySelfCopy keeps a snapshot of the row in
 * OriginalClass.
 */
using System;

namespace DORLAVEX.Model
{
    [Serializable]
    public class ProductMaster
    {
        public ProductMaster()
        {
        }

        public const string m_TableName = "PRODUCTMASTER";

        /// <summary>
        /// Ten column names, comma-separated, with a space before the first and after the last. The
        /// order matches the per-column constants below and the entries of m_TableAllFieldsLength.
        /// </summary>
        public const string m_TableAllFields = " ProductID,ProductBrand,ProductGroup,ProductName,ProductModel,CostPrice,CreateBy,CreateDate,UpdatedBy,UpdatedDate ";
        /// <summary>
        /// Holds one entry for each name in m_TableAllFields, matched by position. The value 50
        /// sits at each string column, and -1 sits at CostPrice, CreateDate and UpdatedDate, which
        /// are the decimal and DateTime columns. Adding or moving a column means editing both lists
        /// at the same position so they stay aligned.
        /// </summary>
        public const string m_TableAllFieldsLength = " 50,50,50,50,50,-1,50,-1,50,-1 ";
        /// <summary>
        /// The per-column constants give the same names as m_TableAllFields, one per property, but
        /// spelled in upper case where that list uses mixed case.
        /// </summary>
        public const string m_ProductID = "PRODUCTID";
        public const string m_ProductBrand = "PRODUCTBRAND";
        public const string m_ProductGroup = "PRODUCTGROUP";
        public const string m_ProductName = "PRODUCTNAME";
        public const string m_ProductModel = "PRODUCTMODEL";
        public const string m_CostPrice = "COSTPRICE";
        public const string m_CreateBy = "CREATEBY";
        public const string m_CreateDate = "CREATEDATE";
        public const string m_UpdatedBy = "UPDATEDBY";
        public const string m_UpdatedDate = "UPDATEDDATE";



        /// <summary>
        /// Each _Changed flag is set by its property setter, outside the init state, to show
        /// whether an assignment counted as a change. A data layer can use these flags to
        /// write only the edited columns.
        /// </summary>
        private bool _mblnProductID_Changed = false;
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnProductID_Changed
        {
            get { return _mblnProductID_Changed; }
            set { _mblnProductID_Changed = value; }
        }
        private bool _mblnProductBrand_Changed = false;
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnProductBrand_Changed
        {
            get { return _mblnProductBrand_Changed; }
            set { _mblnProductBrand_Changed = value; }
        }
        private bool _mblnProductGroup_Changed = false;
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnProductGroup_Changed
        {
            get { return _mblnProductGroup_Changed; }
            set { _mblnProductGroup_Changed = value; }
        }
        private bool _mblnProductName_Changed = false;
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnProductName_Changed
        {
            get { return _mblnProductName_Changed; }
            set { _mblnProductName_Changed = value; }
        }
        private bool _mblnProductModel_Changed = false;
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnProductModel_Changed
        {
            get { return _mblnProductModel_Changed; }
            set { _mblnProductModel_Changed = value; }
        }
        private bool _mblnCostPrice_Changed = false;
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnCostPrice_Changed
        {
            get { return _mblnCostPrice_Changed; }
            set { _mblnCostPrice_Changed = value; }
        }
        private bool _mblnCreateBy_Changed = false;
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnCreateBy_Changed
        {
            get { return _mblnCreateBy_Changed; }
            set { _mblnCreateBy_Changed = value; }
        }
        private bool _mblnCreateDate_Changed = false;
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnCreateDate_Changed
        {
            get { return _mblnCreateDate_Changed; }
            set { _mblnCreateDate_Changed = value; }
        }
        private bool _mblnUpdatedBy_Changed = false;
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnUpdatedBy_Changed
        {
            get { return _mblnUpdatedBy_Changed; }
            set { _mblnUpdatedBy_Changed = value; }
        }
        private bool _mblnUpdatedDate_Changed = false;
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnUpdatedDate_Changed
        {
            get { return _mblnUpdatedDate_Changed; }
            set { _mblnUpdatedDate_Changed = value; }
        }

        /// <summary>
        /// A column's _isNull flag starts false, and the setters only ever set it to false, so
        /// marking a column null has to be done through this public property. While it is true, the
        /// next assignment to that column counts as a change even when the value is equal.
        /// </summary>
        private bool _mblnProductID_isNull = false;
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnProductID_isNull
        {
            get { return _mblnProductID_isNull; }
            set { _mblnProductID_isNull = value; }
        }
        private bool _mblnProductBrand_isNull = false;
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnProductBrand_isNull
        {
            get { return _mblnProductBrand_isNull; }
            set { _mblnProductBrand_isNull = value; }
        }
        private bool _mblnProductGroup_isNull = false;
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnProductGroup_isNull
        {
            get { return _mblnProductGroup_isNull; }
            set { _mblnProductGroup_isNull = value; }
        }
        private bool _mblnProductName_isNull = false;
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnProductName_isNull
        {
            get { return _mblnProductName_isNull; }
            set { _mblnProductName_isNull = value; }
        }
        private bool _mblnProductModel_isNull = false;
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnProductModel_isNull
        {
            get { return _mblnProductModel_isNull; }
            set { _mblnProductModel_isNull = value; }
        }
        private bool _mblnCostPrice_isNull = false;
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnCostPrice_isNull
        {
            get { return _mblnCostPrice_isNull; }
            set { _mblnCostPrice_isNull = value; }
        }
        private bool _mblnCreateBy_isNull = false;
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnCreateBy_isNull
        {
            get { return _mblnCreateBy_isNull; }
            set { _mblnCreateBy_isNull = value; }
        }
        private bool _mblnCreateDate_isNull = false;
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnCreateDate_isNull
        {
            get { return _mblnCreateDate_isNull; }
            set { _mblnCreateDate_isNull = value; }
        }
        private bool _mblnUpdatedBy_isNull = false;
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnUpdatedBy_isNull
        {
            get { return _mblnUpdatedBy_isNull; }
            set { _mblnUpdatedBy_isNull = value; }
        }
        private bool _mblnUpdatedDate_isNull = false;
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnUpdatedDate_isNull
        {
            get { return _mblnUpdatedDate_isNull; }
            set { _mblnUpdatedDate_isNull = value; }
        }

        /// <summary>
        /// While this is true, each setter only stores its value and updates mblnValueChanged_Flag,
        /// and leaves the _Changed flags, the _isNull flags and RtnRowStatus as they are. Setting
        /// it before filling the object from stored data, and clearing it afterwards, keeps a fresh
        /// load from showing every column as edited and the row as Modified.
        /// </summary>
        private bool _mblnObjectInit_Flag = false;
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnObjectInit_Flag
        {
            get { return _mblnObjectInit_Flag; }
            set { _mblnObjectInit_Flag = value; }
        }

        /// <summary>
        /// Starting at an empty string means a newly built object holds the very value that the
        /// setter below treats as unset.
        /// </summary>
        private string mstrProductID = "";
        public string ProductID
        {
            get { return mstrProductID; }
            set
            {
                // An assignment counts as no change only when the stored value is non-empty, equal
                // to the new one and not flagged null. Example: stored "" and assigned "" gives a
                // change, because the first test fails. Stored "A1" and assigned "A1" with isNull
                // false gives no change. Stored "A1" with isNull true gives a change.
                if (mstrProductID != "" && mstrProductID == value && mblnProductID_isNull == false)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }

                // The value is stored whether or not it changed and before the init check, so
                // loading in init state still fills the field. A null value is stored as it is.
                mstrProductID = value;
                if (mblnObjectInit_Flag == true)
                {
                    //初始化状态，什么都不做
                }
                else
                {
                    // The OR makes the flag sticky. Once a column is edited, assigning back its
                    // earlier value does not clear the flag, because false ORed with true stays
                    // true. Only writing mblnProductID_Changed directly resets it.
                    mblnProductID_Changed = mblnProductID_Changed || mblnValueChanged_Flag;
                    // Any assignment outside init state marks the column as not null, even when
                    // the assigned string is null.
                    mblnProductID_isNull = false;
                    // Only an Unchanged row becomes Modified. A row in any other status, such as
                    // New, keeps that status, and an assignment that counted as no change leaves
                    // the status alone.
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }


        /// <summary>
        /// Follows the ProductID setter step for step: an empty stored value counts as unset, so
        /// any assignment while it is empty is a change.
        /// </summary>
        private string mstrProductBrand = "";
        public string ProductBrand
        {
            get { return mstrProductBrand; }
            set
            {
                if (mstrProductBrand != "" && mstrProductBrand == value && mblnProductBrand_isNull == false)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }

                mstrProductBrand = value;
                if (mblnObjectInit_Flag == true)
                {
                    //初始化状态，什么都不做
                }
                else
                {
                    mblnProductBrand_Changed = mblnProductBrand_Changed || mblnValueChanged_Flag;
                    mblnProductBrand_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }


        /// <summary>
        /// Same comparison, stickiness and status rule as ProductID, applied to the group column
        /// and its two flags.
        /// </summary>
        private string mstrProductGroup = "";
        public string ProductGroup
        {
            get { return mstrProductGroup; }
            set
            {
                if (mstrProductGroup != "" && mstrProductGroup == value && mblnProductGroup_isNull == false)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }

                mstrProductGroup = value;
                if (mblnObjectInit_Flag == true)
                {
                    //初始化状态，什么都不做
                }
                else
                {
                    mblnProductGroup_Changed = mblnProductGroup_Changed || mblnValueChanged_Flag;
                    mblnProductGroup_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }


        /// <summary>
        /// Same pattern as ProductID, applied to the name column and its two flags.
        /// </summary>
        private string mstrProductName = "";
        public string ProductName
        {
            get { return mstrProductName; }
            set
            {
                if (mstrProductName != "" && mstrProductName == value && mblnProductName_isNull == false)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }

                mstrProductName = value;
                if (mblnObjectInit_Flag == true)
                {
                    //初始化状态，什么都不做
                }
                else
                {
                    mblnProductName_Changed = mblnProductName_Changed || mblnValueChanged_Flag;
                    mblnProductName_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }


        /// <summary>
        /// Same pattern as ProductID, applied to the model column and its two flags.
        /// </summary>
        private string mstrProductModel = "";
        public string ProductModel
        {
            get { return mstrProductModel; }
            set
            {
                if (mstrProductModel != "" && mstrProductModel == value && mblnProductModel_isNull == false)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }

                mstrProductModel = value;
                if (mblnObjectInit_Flag == true)
                {
                    //初始化状态，什么都不做
                }
                else
                {
                    mblnProductModel_Changed = mblnProductModel_Changed || mblnValueChanged_Flag;
                    mblnProductModel_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }


        /// <summary>
        /// For the decimal column, 0 plays the part that the empty string plays for the string
        /// columns.
        /// </summary>
        private decimal mdecCostPrice = 0;
        public decimal CostPrice
        {
            get { return mdecCostPrice; }
            set
            {
                // Example: stored 0 and assigned 0 counts as a change, because the first test
                // fails. Stored 12.50 and assigned 12.50 with isNull false does not. So outside
                // init state, every assignment of a price of 0 onto a stored 0 marks the column
                // changed and can move the row to Modified.
                if (mdecCostPrice != 0 && mdecCostPrice == value && mblnCostPrice_isNull == false)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }

                mdecCostPrice = value;
                if (mblnObjectInit_Flag == true)
                {
                    //初始化状态，什么都不做
                }
                else
                {
                    mblnCostPrice_Changed = mblnCostPrice_Changed || mblnValueChanged_Flag;
                    mblnCostPrice_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }


        /// <summary>
        /// Same pattern as ProductID, applied to the creator column and its two flags.
        /// </summary>
        private string mstrCreateBy = "";
        public string CreateBy
        {
            get { return mstrCreateBy; }
            set
            {
                if (mstrCreateBy != "" && mstrCreateBy == value && mblnCreateBy_isNull == false)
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
                    //初始化状态，什么都不做
                }
                else
                {
                    mblnCreateBy_Changed = mblnCreateBy_Changed || mblnValueChanged_Flag;
                    mblnCreateBy_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }


        /// <summary>
        /// The date columns use 1 January 1900 as their unset value, and the setter compares
        /// against a newly built instance of that same date.
        /// </summary>
        private DateTime mdatCreateDate = new DateTime(1900, 1, 1);
        public DateTime CreateDate
        {
            get { return mdatCreateDate; }
            set
            {
                // DateTime equality compares ticks only, so the same instant with a different Kind
                // counts as equal. Assigning 1 January 1900 itself counts as a change every time,
                // because the first test fails.
                if (mdatCreateDate != new DateTime(1900, 1, 1) && mdatCreateDate == value && mblnCreateDate_isNull == false)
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
                    //初始化状态，什么都不做
                }
                else
                {
                    mblnCreateDate_Changed = mblnCreateDate_Changed || mblnValueChanged_Flag;
                    mblnCreateDate_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }


        /// <summary>
        /// Same pattern as ProductID, applied to the updater column and its two flags.
        /// </summary>
        private string mstrUpdatedBy = "";
        public string UpdatedBy
        {
            get { return mstrUpdatedBy; }
            set
            {
                if (mstrUpdatedBy != "" && mstrUpdatedBy == value && mblnUpdatedBy_isNull == false)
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
                    //初始化状态，什么都不做
                }
                else
                {
                    mblnUpdatedBy_Changed = mblnUpdatedBy_Changed || mblnValueChanged_Flag;
                    mblnUpdatedBy_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }


        /// <summary>
        /// Uses the same unset date and the same comparison as CreateDate.
        /// </summary>
        private DateTime mdatUpdatedDate = new DateTime(1900, 1, 1);
        public DateTime UpdatedDate
        {
            get { return mdatUpdatedDate; }
            set
            {
                if (mdatUpdatedDate != new DateTime(1900, 1, 1) && mdatUpdatedDate == value && mblnUpdatedDate_isNull == false)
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
                    //初始化状态，什么都不做
                }
                else
                {
                    mblnUpdatedDate_Changed = mblnUpdatedDate_Changed || mblnValueChanged_Flag;
                    mblnUpdatedDate_isNull = false;
                    if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
                    {
                        this.RtnRowStatus = ObjectRowStatus.Modified;
                    }
                }
            }
        }



        /// <summary>
        /// All ten setters write this one property as a scratch result, so it reflects only the
        /// latest assignment to any column, and the next assignment overwrites it. Its value is
        /// also recorded during init state, even though nothing else is updated then.
        /// </summary>
        private bool _mblnValueChanged_Flag = false;
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnValueChanged_Flag
        {
            get { return _mblnValueChanged_Flag; }
            set { _mblnValueChanged_Flag = value; }
        }

        /// <summary>
        /// Starts null, and nothing in this class writes it, so it holds only what callers assign.
        /// </summary>
        private string _RtnLastOperateInfo = null;
        [System.ComponentModel.DefaultValue("")]
        public string RtnLastOperateInfo
        {
            get { return _RtnLastOperateInfo; }
            set { _RtnLastOperateInfo = value; }
        }

        /// <summary>
        /// Starts false, and nothing in this class writes it.
        /// </summary>
        private bool _RtnExecuteSuccess = false;
        [System.ComponentModel.DefaultValue(true)]
        public bool RtnExecuteSuccess
        {
            get { return _RtnExecuteSuccess; }
            set { _RtnExecuteSuccess = value; }
        }

        /// <summary>
        /// Starts Unchanged. The setters only read it and move it to Modified, so any other status
        /// has to be assigned from outside.
        /// </summary>
        private int _RtnRowStatus = ObjectRowStatus.Unchanged;
        [System.ComponentModel.DefaultValue(ObjectRowStatus.New)]
        public int RtnRowStatus
        {
            get { return _RtnRowStatus; }
            set { _RtnRowStatus = value; }
        }

        /// <summary>
        /// Filled by CreateMySelfCopy with a shallow clone taken at that moment. It is a separate
        /// object, so later assignments to this instance do not change the values it holds.
        /// </summary>
        private ProductMaster _OriginalClass = null;
        public ProductMaster OriginalClass
        {
            get { return _OriginalClass; }
            set { _OriginalClass = value; }
        }

        /// <summary>
        /// This creates a new ProductMaster only when none is set yet. It copies the current values
        /// into it, and it keeps an existing OriginalClass as it is.
        /// </summary>
        public void CreateMySelfCopy()
        {
            // Example: call it, change ProductName from "A" to "B", then call again. OriginalClass
            // still reads "A" until it is set back to null.
            if (this.OriginalClass == null)
            {
                // MemberwiseClone copies every field without running the constructor or any
                // setter, so the clone also carries the current _Changed flags, _isNull flags and
                // RtnRowStatus. Its own OriginalClass is null, because this branch runs only while
                // that field is null. Every other field is a string, decimal, DateTime or bool, so
                // later assignments on this object do not show through the copy.
                this.OriginalClass = (ProductMaster)this.MemberwiseClone();
            }
        }

    }
}
