/*
 * Holds one row of the PARTNERMASTER table as an object that tracks its own edits. Each column has
 * a value field, a Changed flag and an isNull flag, and the class also carries string constants
 * for the table name, the column list and one number per column. Every property setter compares
 * the new value with the stored one and records the result in the shared mblnValueChanged_Flag.
 * Unless mblnObjectInit_Flag is set, the setter then ORs that result into the column's Changed
 * flag, clears its isNull flag and moves RtnRowStatus from Unchanged to Modified. CreateMySelfCopy
 * keeps a one-time memberwise copy in OriginalClass, holding the values and flags as they were at
 * that call.
 */
using System;
using System.ComponentModel;

namespace DORLAVEX.Model
{
    /// <summary>
    /// Serializable covers every instance field, the private ones included. A serialized row
    /// therefore carries its values, all Changed and isNull flags, RtnRowStatus and any
    /// OriginalClass copy along with it.
    /// </summary>
    [Serializable]
    public class PartnerMaster
    {
        // Field and property definition Start

        public const string m_TableName = "PARTNERMASTER";
        /// <summary>
        /// Lists the 26 columns in a fixed order, separated by commas, matched position by position
        /// with m_TableAllFieldsLength. The string starts and ends with a space, so splitting it on
        /// commas gives ' PartnerID' and 'UpdatedDate ' as the first and last items unless each
        /// item is trimmed. Adding or removing a column needs the same edit in both lists, plus a
        /// name constant, a value property and both flags.
        /// </summary>
        public const string m_TableAllFields = " PartnerID,CountryID,PartnerShortName,PartnerName,RouterFlag,CustomerFlag,Contact1,Contact2,Telephone1,Telephone2,Address1,Address2,Email1,Email2,Skype1,Skype2,QQ1,QQ2,IPAddress,OperatorBy,PartnerRemark,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate ";
        /// <summary>
        /// Has one number per column, matched by position with m_TableAllFields. For example, the
        /// fourth entry, 100, goes with PartnerName and the twenty-first, 200, with PartnerRemark.
        /// The -1 entries fall at exactly the five bool and DateTime columns: RouterFlag,
        /// CustomerFlag, ActiveFlag, CreateDate and UpdatedDate. Like the column list, it holds 26
        /// entries and has a leading and a trailing space.
        /// </summary>
        public const string m_TableAllFieldsLength = " 50,50,50,100,-1,-1,100,100,100,100,100,100,100,100,100,100,100,100,100,50,200,-1,50,-1,50,-1 ";

        // 表定义中的每一个列的名继定义   
        public const string m_PartnerID = "PARTNERID";
        /// <summary>
        /// Each name constant is the property name in upper case, so CountryID maps to COUNTRYID.
        /// The constants match the entries of m_TableAllFields only when compared without regard to
        /// case.
        /// </summary>
        public const string m_CountryID = "COUNTRYID";
        public const string m_PartnerShortName = "PARTNERSHORTNAME";
        public const string m_PartnerName = "PARTNERNAME";
        public const string m_RouterFlag = "ROUTERFLAG";
        public const string m_CustomerFlag = "CUSTOMERFLAG";
        public const string m_Contact1 = "CONTACT1";
        public const string m_Contact2 = "CONTACT2";
        public const string m_Telephone1 = "TELEPHONE1";
        public const string m_Telephone2 = "TELEPHONE2";
        public const string m_Address1 = "ADDRESS1";
        public const string m_Address2 = "ADDRESS2";
        public const string m_Email1 = "EMAIL1";
        public const string m_Email2 = "EMAIL2";
        public const string m_Skype1 = "SKYPE1";
        public const string m_Skype2 = "SKYPE2";
        public const string m_QQ1 = "QQ1";
        public const string m_QQ2 = "QQ2";
        public const string m_IPAddress = "IPADDRESS";
        public const string m_OperatorBy = "OPERATORBY";
        public const string m_PartnerRemark = "PARTNERREMARK";
        public const string m_ActiveFlag = "ACTIVEFLAG";
        public const string m_CreateBy = "CREATEBY";
        /// <summary>
        /// CreateDate and UpdatedDate are the only DateTime columns. Their value fields start at a
        /// fixed DateTime rather than DateTime.MinValue, and the setters treat that starting value
        /// as "empty".
        /// </summary>
        public const string m_CreateDate = "CREATEDATE";
        public const string m_UpdatedBy = "UPDATEDBY";
        public const string m_UpdatedDate = "UPDATEDDATE";
        // -----  表中的每一个列是否修改过的标识  -----
        private bool m_mblnPartnerID_Changed;
        /// <summary>
        /// Each Changed flag starts false because it is a bool field. The setters only ever OR a
        /// new result into it and never lower it, so a column stays marked once it has had a
        /// differing assignment. Only a write of false through the public property clears it.
        /// </summary>
        private bool m_mblnCountryID_Changed;
        private bool m_mblnPartnerShortName_Changed;
        private bool m_mblnPartnerName_Changed;
        private bool m_mblnRouterFlag_Changed;
        private bool m_mblnCustomerFlag_Changed;
        private bool m_mblnContact1_Changed;
        private bool m_mblnContact2_Changed;
        private bool m_mblnTelephone1_Changed;
        private bool m_mblnTelephone2_Changed;
        private bool m_mblnAddress1_Changed;
        private bool m_mblnAddress2_Changed;
        private bool m_mblnEmail1_Changed;
        private bool m_mblnEmail2_Changed;
        private bool m_mblnSkype1_Changed;
        private bool m_mblnSkype2_Changed;
        private bool m_mblnQQ1_Changed;
        private bool m_mblnQQ2_Changed;
        private bool m_mblnIPAddress_Changed;
        private bool m_mblnOperatorBy_Changed;
        private bool m_mblnPartnerRemark_Changed;
        private bool m_mblnActiveFlag_Changed;
        private bool m_mblnCreateBy_Changed;
        private bool m_mblnCreateDate_Changed;
        private bool m_mblnUpdatedBy_Changed;
        private bool m_mblnUpdatedDate_Changed;
        /// <summary>
        /// These public wrappers are the only way for code outside the class to read or reset a
        /// column's Changed flag. DefaultValue(false) is metadata for designers and serializers,
        /// and here it agrees with the field's real starting value.
        /// </summary>
        [DefaultValue(false)]
        public bool mblnPartnerID_Changed
        {
            get { return this.m_mblnPartnerID_Changed; }
            set { this.m_mblnPartnerID_Changed = value; }
        }
        [DefaultValue(false)]
        public bool mblnCountryID_Changed
        {
            get { return this.m_mblnCountryID_Changed; }
            set { this.m_mblnCountryID_Changed = value; }
        }
        [DefaultValue(false)]
        public bool mblnPartnerShortName_Changed
        {
            get { return this.m_mblnPartnerShortName_Changed; }
            set { this.m_mblnPartnerShortName_Changed = value; }
        }
        [DefaultValue(false)]
        public bool mblnPartnerName_Changed
        {
            get { return this.m_mblnPartnerName_Changed; }
            set { this.m_mblnPartnerName_Changed = value; }
        }
        [DefaultValue(false)]
        public bool mblnRouterFlag_Changed
        {
            get { return this.m_mblnRouterFlag_Changed; }
            set { this.m_mblnRouterFlag_Changed = value; }
        }
        [DefaultValue(false)]
        public bool mblnCustomerFlag_Changed
        {
            get { return this.m_mblnCustomerFlag_Changed; }
            set { this.m_mblnCustomerFlag_Changed = value; }
        }
        [DefaultValue(false)]
        public bool mblnContact1_Changed
        {
            get { return this.m_mblnContact1_Changed; }
            set { this.m_mblnContact1_Changed = value; }
        }
        [DefaultValue(false)]
        public bool mblnContact2_Changed
        {
            get { return this.m_mblnContact2_Changed; }
            set { this.m_mblnContact2_Changed = value; }
        }
        [DefaultValue(false)]
        public bool mblnTelephone1_Changed
        {
            get { return this.m_mblnTelephone1_Changed; }
            set { this.m_mblnTelephone1_Changed = value; }
        }
        [DefaultValue(false)]
        public bool mblnTelephone2_Changed
        {
            get { return this.m_mblnTelephone2_Changed; }
            set { this.m_mblnTelephone2_Changed = value; }
        }
        [DefaultValue(false)]
        public bool mblnAddress1_Changed
        {
            get { return this.m_mblnAddress1_Changed; }
            set { this.m_mblnAddress1_Changed = value; }
        }
        [DefaultValue(false)]
        public bool mblnAddress2_Changed
        {
            get { return this.m_mblnAddress2_Changed; }
            set { this.m_mblnAddress2_Changed = value; }
        }
        [DefaultValue(false)]
        public bool mblnEmail1_Changed
        {
            get { return this.m_mblnEmail1_Changed; }
            set { this.m_mblnEmail1_Changed = value; }
        }
        [DefaultValue(false)]
        public bool mblnEmail2_Changed
        {
            get { return this.m_mblnEmail2_Changed; }
            set { this.m_mblnEmail2_Changed = value; }
        }
        [DefaultValue(false)]
        public bool mblnSkype1_Changed
        {
            get { return this.m_mblnSkype1_Changed; }
            set { this.m_mblnSkype1_Changed = value; }
        }
        [DefaultValue(false)]
        public bool mblnSkype2_Changed
        {
            get { return this.m_mblnSkype2_Changed; }
            set { this.m_mblnSkype2_Changed = value; }
        }
        [DefaultValue(false)]
        public bool mblnQQ1_Changed
        {
            get { return this.m_mblnQQ1_Changed; }
            set { this.m_mblnQQ1_Changed = value; }
        }
        [DefaultValue(false)]
        public bool mblnQQ2_Changed
        {
            get { return this.m_mblnQQ2_Changed; }
            set { this.m_mblnQQ2_Changed = value; }
        }
        [DefaultValue(false)]
        public bool mblnIPAddress_Changed
        {
            get { return this.m_mblnIPAddress_Changed; }
            set { this.m_mblnIPAddress_Changed = value; }
        }
        [DefaultValue(false)]
        public bool mblnOperatorBy_Changed
        {
            get { return this.m_mblnOperatorBy_Changed; }
            set { this.m_mblnOperatorBy_Changed = value; }
        }
        [DefaultValue(false)]
        public bool mblnPartnerRemark_Changed
        {
            get { return this.m_mblnPartnerRemark_Changed; }
            set { this.m_mblnPartnerRemark_Changed = value; }
        }
        [DefaultValue(false)]
        public bool mblnActiveFlag_Changed
        {
            get { return this.m_mblnActiveFlag_Changed; }
            set { this.m_mblnActiveFlag_Changed = value; }
        }
        [DefaultValue(false)]
        public bool mblnCreateBy_Changed
        {
            get { return this.m_mblnCreateBy_Changed; }
            set { this.m_mblnCreateBy_Changed = value; }
        }
        [DefaultValue(false)]
        public bool mblnCreateDate_Changed
        {
            get { return this.m_mblnCreateDate_Changed; }
            set { this.m_mblnCreateDate_Changed = value; }
        }
        [DefaultValue(false)]
        public bool mblnUpdatedBy_Changed
        {
            get { return this.m_mblnUpdatedBy_Changed; }
            set { this.m_mblnUpdatedBy_Changed = value; }
        }
        [DefaultValue(false)]
        public bool mblnUpdatedDate_Changed
        {
            get { return this.m_mblnUpdatedDate_Changed; }
            set { this.m_mblnUpdatedDate_Changed = value; }
        }

        // -----  表中的每一个列是否为Null的标识  -----
        private bool m_mblnPartnerID_isNull;
        /// <summary>
        /// Each isNull flag starts false, as bool fields do. A newly constructed row therefore
        /// reports every column as not null, even though no value has been assigned yet.
        /// </summary>
        private bool m_mblnCountryID_isNull;
        private bool m_mblnPartnerShortName_isNull;
        private bool m_mblnPartnerName_isNull;
        private bool m_mblnRouterFlag_isNull;
        private bool m_mblnCustomerFlag_isNull;
        private bool m_mblnContact1_isNull;
        private bool m_mblnContact2_isNull;
        private bool m_mblnTelephone1_isNull;
        private bool m_mblnTelephone2_isNull;
        private bool m_mblnAddress1_isNull;
        private bool m_mblnAddress2_isNull;
        private bool m_mblnEmail1_isNull;
        private bool m_mblnEmail2_isNull;
        private bool m_mblnSkype1_isNull;
        private bool m_mblnSkype2_isNull;
        private bool m_mblnQQ1_isNull;
        private bool m_mblnQQ2_isNull;
        private bool m_mblnIPAddress_isNull;
        private bool m_mblnOperatorBy_isNull;
        private bool m_mblnPartnerRemark_isNull;
        private bool m_mblnActiveFlag_isNull;
        private bool m_mblnCreateBy_isNull;
        private bool m_mblnCreateDate_isNull;
        private bool m_mblnUpdatedBy_isNull;
        private bool m_mblnUpdatedDate_isNull;
        /// <summary>
        /// DefaultValue(true) does not initialize the field; it only informs designers and
        /// serializers, so the flag reads false until something sets it. The setters only ever
        /// write false here, so marking a column null needs an explicit write of true to this
        /// property.
        /// </summary>
        [DefaultValue(true)]
        public bool mblnPartnerID_isNull
        {
            get { return this.m_mblnPartnerID_isNull; }
            set { this.m_mblnPartnerID_isNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnCountryID_isNull
        {
            get { return this.m_mblnCountryID_isNull; }
            set { this.m_mblnCountryID_isNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnPartnerShortName_isNull
        {
            get { return this.m_mblnPartnerShortName_isNull; }
            set { this.m_mblnPartnerShortName_isNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnPartnerName_isNull
        {
            get { return this.m_mblnPartnerName_isNull; }
            set { this.m_mblnPartnerName_isNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnRouterFlag_isNull
        {
            get { return this.m_mblnRouterFlag_isNull; }
            set { this.m_mblnRouterFlag_isNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnCustomerFlag_isNull
        {
            get { return this.m_mblnCustomerFlag_isNull; }
            set { this.m_mblnCustomerFlag_isNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnContact1_isNull
        {
            get { return this.m_mblnContact1_isNull; }
            set { this.m_mblnContact1_isNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnContact2_isNull
        {
            get { return this.m_mblnContact2_isNull; }
            set { this.m_mblnContact2_isNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnTelephone1_isNull
        {
            get { return this.m_mblnTelephone1_isNull; }
            set { this.m_mblnTelephone1_isNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnTelephone2_isNull
        {
            get { return this.m_mblnTelephone2_isNull; }
            set { this.m_mblnTelephone2_isNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnAddress1_isNull
        {
            get { return this.m_mblnAddress1_isNull; }
            set { this.m_mblnAddress1_isNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnAddress2_isNull
        {
            get { return this.m_mblnAddress2_isNull; }
            set { this.m_mblnAddress2_isNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnEmail1_isNull
        {
            get { return this.m_mblnEmail1_isNull; }
            set { this.m_mblnEmail1_isNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnEmail2_isNull
        {
            get { return this.m_mblnEmail2_isNull; }
            set { this.m_mblnEmail2_isNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnSkype1_isNull
        {
            get { return this.m_mblnSkype1_isNull; }
            set { this.m_mblnSkype1_isNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnSkype2_isNull
        {
            get { return this.m_mblnSkype2_isNull; }
            set { this.m_mblnSkype2_isNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnQQ1_isNull
        {
            get { return this.m_mblnQQ1_isNull; }
            set { this.m_mblnQQ1_isNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnQQ2_isNull
        {
            get { return this.m_mblnQQ2_isNull; }
            set { this.m_mblnQQ2_isNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnIPAddress_isNull
        {
            get { return this.m_mblnIPAddress_isNull; }
            set { this.m_mblnIPAddress_isNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnOperatorBy_isNull
        {
            get { return this.m_mblnOperatorBy_isNull; }
            set { this.m_mblnOperatorBy_isNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnPartnerRemark_isNull
        {
            get { return this.m_mblnPartnerRemark_isNull; }
            set { this.m_mblnPartnerRemark_isNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnActiveFlag_isNull
        {
            get { return this.m_mblnActiveFlag_isNull; }
            set { this.m_mblnActiveFlag_isNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnCreateBy_isNull
        {
            get { return this.m_mblnCreateBy_isNull; }
            set { this.m_mblnCreateBy_isNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnCreateDate_isNull
        {
            get { return this.m_mblnCreateDate_isNull; }
            set { this.m_mblnCreateDate_isNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnUpdatedBy_isNull
        {
            get { return this.m_mblnUpdatedBy_isNull; }
            set { this.m_mblnUpdatedBy_isNull = value; }
        }
        [DefaultValue(true)]
        public bool mblnUpdatedDate_isNull
        {
            get { return this.m_mblnUpdatedDate_isNull; }
            set { this.m_mblnUpdatedDate_isNull = value; }
        }

        /// <summary>
        /// While this is true, setters still store the value and still recompute
        /// mblnValueChanged_Flag, but they skip the Changed flag, the isNull flag and RtnRowStatus.
        /// Code that fills a row without wanting the assignments counted as edits must set it true
        /// before assigning and back to false afterwards. Any setter that runs while it is true
        /// leaves the row's change tracking exactly as it was.
        /// </summary>
        private bool m_mblnObjectInit_Flag = false;
        /// <summary>
        /// All 26 setters share this flag, so it reflects only the most recent assignment. For
        /// example, setting PartnerName to a new value makes it true. A following assignment of
        /// CountryID with its current non-empty value makes it false again, even though the row now
        /// has a changed column.
        /// </summary>
        private bool m_mblnValueChanged_Flag = false;
        [DefaultValue(false)]
        public bool mblnObjectInit_Flag
        {
            get { return this.m_mblnObjectInit_Flag; }
            set { this.m_mblnObjectInit_Flag = value; }
        }
        [DefaultValue(false)]
        public bool mblnValueChanged_Flag
        {
            get { return this.m_mblnValueChanged_Flag; }
            set { this.m_mblnValueChanged_Flag = value; }
        }

        // ----------  "PartnerID" Define  ----------
        private string mstrPartnerID = "";

        /// <summary>
        /// Every value property below follows this same pattern. They differ only in their field,
        /// their two flags and the "empty" starting value used in the comparison.
        /// </summary>
        public string PartnerID
        {
            get { return this.mstrPartnerID; }
            // The order is fixed: first decide whether the assignment counts as a change, then
            // store the value, then update the tracking state. The comparison must run before the
            // store because it reads the old value.
            set
            {
                // An assignment counts as unchanged only when three things hold: the stored value
                // is not empty, it equals the new value under C#'s ordinal, case-sensitive string
                // equality, and the column is not flagged null. Example: with 'P001' stored and
                // isNull false, assigning 'P001' gives false and assigning 'p001' gives true. With
                // '' stored, any assignment gives true, even assigning '' again.
                if (this.mstrPartnerID != "" && this.mstrPartnerID == value && this.mblnPartnerID_isNull == false)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    // This branch runs whenever old and new values differ. It also runs whenever
                    // the stored value is the empty starting value or the column is flagged null,
                    // whatever is assigned.
                    this.mblnValueChanged_Flag = true;
                }
                // The value is stored in both modes, so an assignment made under
                // mblnObjectInit_Flag is visible at once through the getter.
                this.mstrPartnerID = value;
                // The first branch is empty. Under mblnObjectInit_Flag, the only effects of the
                // setter are therefore the stored value and mblnValueChanged_Flag.
                if (mblnObjectInit_Flag || false)
                {

                }
                else
                {
                    // ORs the flag rather than overwriting it. Setting a changed column to the
                    // same value again keeps its changed flag, since the column was edited
                    // earlier.
                    this.mblnPartnerID_Changed = this.mblnPartnerID_Changed || mblnValueChanged_Flag;
                    // The flag is cleared on every assignment outside init mode, even when the new
                    // value equals the old one. Assigning null or '' therefore still marks the
                    // column as not null.
                    this.mblnPartnerID_isNull = false;
                    // Only a row in the Unchanged state is promoted, and only by an assignment
                    // that counts as a change. Any other status, such as New, is left as it is. A
                    // Modified row never moves back, even if every column is set back to its
                    // loaded value.
                    if (this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged && true == mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }                    
                }
            }
        }

        // ----------  "CountryID" Define  ----------
        private string mstrCountryID = "";

        public string CountryID
        {
            get { return this.mstrCountryID; }
            set
            {
                // Example with null: on a new row the stored '' fails the first test, so assigning
                // null counts as a change and stores null. From then on the getter returns null,
                // not ''. A second null assignment passes all three tests (null differs from '',
                // null == null, isNull false) and counts as unchanged.
                if (this.mstrCountryID != "" && this.mstrCountryID == value && this.mblnCountryID_isNull == false)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mstrCountryID = value;
                if (mblnObjectInit_Flag || false)
                {

                }
                else
                {
                    this.mblnCountryID_Changed = this.mblnCountryID_Changed || mblnValueChanged_Flag;
                    this.mblnCountryID_isNull = false;
                    // RtnRowStatus is a single value for the whole row, so the first changing
                    // assignment of any column decides the promotion. Later changes to CountryID
                    // or to other columns find the row already Modified and leave it as it is.
                    if (this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged && true == mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }                    
                }
            }
        }

        // ----------  "PartnerShortName" Define  ----------
        private string mstrPartnerShortName = "";

        public string PartnerShortName
        {
            get { return this.mstrPartnerShortName; }
            set
            {
                // On a new row the stored value is '', so the first assignment of any short name
                // counts as a change. Outside init mode that marks PartnerShortName_Changed and,
                // if RtnRowStatus is Unchanged, moves the row to Modified.
                if (this.mstrPartnerShortName != "" && this.mstrPartnerShortName == value && this.mblnPartnerShortName_isNull == false)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mstrPartnerShortName = value;
                if (mblnObjectInit_Flag || false)
                {

                }
                else
                {
                    this.mblnPartnerShortName_Changed = this.mblnPartnerShortName_Changed || mblnValueChanged_Flag;
                    this.mblnPartnerShortName_isNull = false;
                    if (this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged && true == mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }                    
                }
            }
        }

        // ----------  "PartnerName" Define  ----------
        private string mstrPartnerName = "";

        public string PartnerName
        {
            get { return this.mstrPartnerName; }
            set
            {
                // Example after a load in init mode: PartnerName was set to 'ABC' while
                // mblnObjectInit_Flag was true, so isNull is still at its starting false. Once the
                // flag is off, assigning 'ABC' again counts as unchanged and leaves
                // PartnerName_Changed false. Assigning 'ABD' counts as a change.
                if (this.mstrPartnerName != "" && this.mstrPartnerName == value && this.mblnPartnerName_isNull == false)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mstrPartnerName = value;
                if (mblnObjectInit_Flag || false)
                {

                }
                else
                {
                    this.mblnPartnerName_Changed = this.mblnPartnerName_Changed || mblnValueChanged_Flag;
                    this.mblnPartnerName_isNull = false;
                    if (this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged && true == mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }                    
                }
            }
        }

        // ----------  "RouterFlag" Define  ----------
        private bool mblnRouterFlag = false;

        public bool RouterFlag
        {
            get { return this.mblnRouterFlag; }
            set
            {
                // For bools the "empty" test is != false, so a stored false never counts as equal.
                // Assigning false to a row whose RouterFlag is false counts as a change and marks
                // the column Changed. Only true assigned over a stored true, with isNull false,
                // counts as unchanged.
                if (this.mblnRouterFlag != false && this.mblnRouterFlag == value && this.mblnRouterFlag_isNull == false)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mblnRouterFlag = value;
                if (mblnObjectInit_Flag || false)
                {

                }
                else
                {
                    this.mblnRouterFlag_Changed = this.mblnRouterFlag_Changed || mblnValueChanged_Flag;
                    this.mblnRouterFlag_isNull = false;
                    if (this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged && true == mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }                    
                }
            }
        }         

        // ----------  "CustomerFlag" Define  ----------
        private bool mblnCustomerFlag = false;

        public bool CustomerFlag
        {
            get { return this.mblnCustomerFlag; }
            set
            {
                // Example: with true stored and isNull false, assigning true sets
                // mblnValueChanged_Flag to false. Assigning false sets it to true and stores
                // false. After that, every later assignment counts as a change, including false
                // again.
                if (this.mblnCustomerFlag != false && this.mblnCustomerFlag == value && this.mblnCustomerFlag_isNull == false)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mblnCustomerFlag = value;
                if (mblnObjectInit_Flag || false)
                {

                }
                else
                {
                    this.mblnCustomerFlag_Changed = this.mblnCustomerFlag_Changed || mblnValueChanged_Flag;
                    this.mblnCustomerFlag_isNull = false;
                    if (this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged && true == mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }                    
                }
            }
        }         

        // ----------  "Contact1" Define  ----------
        private string mstrContact1 = "";

        public string Contact1
        {
            get { return this.mstrContact1; }
            set
            {
                // No trimming or case folding takes place before the comparison. A stored 'A1' and
                // an assigned 'A1 ' differ by the trailing space and count as a change.
                if (this.mstrContact1 != "" && this.mstrContact1 == value && this.mblnContact1_isNull == false)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mstrContact1 = value;
                if (mblnObjectInit_Flag || false)
                {

                }
                else
                {
                    this.mblnContact1_Changed = this.mblnContact1_Changed || mblnValueChanged_Flag;
                    this.mblnContact1_isNull = false;
                    if (this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged && true == mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }                    
                }
            }
        }

        // ----------  "Contact2" Define  ----------
        private string mstrContact2 = "";

        public string Contact2
        {
            get { return this.mstrContact2; }
            set
            {
                // Contact2 is tracked apart from Contact1. Assigning one column never touches the
                // other's Changed or isNull flag; the two share only mblnValueChanged_Flag.
                if (this.mstrContact2 != "" && this.mstrContact2 == value && this.mblnContact2_isNull == false)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mstrContact2 = value;
                if (mblnObjectInit_Flag || false)
                {

                }
                else
                {
                    this.mblnContact2_Changed = this.mblnContact2_Changed || mblnValueChanged_Flag;
                    this.mblnContact2_isNull = false;
                    if (this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged && true == mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }                    
                }
            }
        }

        // ----------  "Telephone1" Define  ----------
        private string mstrTelephone1 = "";

        public string Telephone1
        {
            get { return this.mstrTelephone1; }
            set
            {
                // The setter compares only against the value currently stored, never against
                // OriginalClass. Example: loaded '100', assigned '200', then assigned '100' again.
                // The last step differs from the stored '200', so it counts as a change, and
                // Telephone1_Changed stays true even though the column is back at its loaded
                // value.
                if (this.mstrTelephone1 != "" && this.mstrTelephone1 == value && this.mblnTelephone1_isNull == false)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mstrTelephone1 = value;
                if (mblnObjectInit_Flag || false)
                {

                }
                else
                {
                    this.mblnTelephone1_Changed = this.mblnTelephone1_Changed || mblnValueChanged_Flag;
                    this.mblnTelephone1_isNull = false;
                    if (this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged && true == mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }                    
                }
            }
        }

        // ----------  "Telephone2" Define  ----------
        private string mstrTelephone2 = "";

        public string Telephone2
        {
            get { return this.mstrTelephone2; }
            set
            {
                // Assigning Telephone2 under mblnObjectInit_Flag never clears an earlier Changed
                // mark, because that branch leaves the flag untouched.
                if (this.mstrTelephone2 != "" && this.mstrTelephone2 == value && this.mblnTelephone2_isNull == false)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mstrTelephone2 = value;
                if (mblnObjectInit_Flag || false)
                {

                }
                else
                {
                    this.mblnTelephone2_Changed = this.mblnTelephone2_Changed || mblnValueChanged_Flag;
                    this.mblnTelephone2_isNull = false;
                    if (this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged && true == mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }                    
                }
            }
        }

        // ----------  "Address1" Define  ----------
        private string mstrAddress1 = "";

        public string Address1
        {
            get { return this.mstrAddress1; }
            set
            {
                // Nothing here checks the value against its entry in m_TableAllFieldsLength, which
                // is 100 for Address1. A value of any length is stored as given.
                if (this.mstrAddress1 != "" && this.mstrAddress1 == value && this.mblnAddress1_isNull == false)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mstrAddress1 = value;
                if (mblnObjectInit_Flag || false)
                {

                }
                else
                {
                    this.mblnAddress1_Changed = this.mblnAddress1_Changed || mblnValueChanged_Flag;
                    this.mblnAddress1_isNull = false;
                    if (this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged && true == mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }                    
                }
            }
        }

        // ----------  "Address2" Define  ----------
        private string mstrAddress2 = "";

        public string Address2
        {
            get { return this.mstrAddress2; }
            set
            {
                // The same comparison applies as for every string column: a stored '' always
                // yields a change, so clearing Address2 to '' after it was '' still marks it
                // Changed outside init mode.
                if (this.mstrAddress2 != "" && this.mstrAddress2 == value && this.mblnAddress2_isNull == false)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mstrAddress2 = value;
                if (mblnObjectInit_Flag || false)
                {

                }
                else
                {
                    this.mblnAddress2_Changed = this.mblnAddress2_Changed || mblnValueChanged_Flag;
                    this.mblnAddress2_isNull = false;
                    if (this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged && true == mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }                    
                }
            }
        }

        // ----------  "Email1" Define  ----------
        private string mstrEmail1 = "";

        public string Email1
        {
            get { return this.mstrEmail1; }
            set
            {
                // The value is stored as given. No format check takes place in this setter, and
                // null is accepted like any other string.
                if (this.mstrEmail1 != "" && this.mstrEmail1 == value && this.mblnEmail1_isNull == false)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mstrEmail1 = value;
                if (mblnObjectInit_Flag || false)
                {

                }
                else
                {
                    this.mblnEmail1_Changed = this.mblnEmail1_Changed || mblnValueChanged_Flag;
                    this.mblnEmail1_isNull = false;
                    if (this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged && true == mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }                    
                }
            }
        }

        // ----------  "Email2" Define  ----------
        private string mstrEmail2 = "";

        public string Email2
        {
            get { return this.mstrEmail2; }
            set
            {
                // Outside init mode, assigning Email2 sets its isNull flag to false whether or not
                // the value counts as a change.
                if (this.mstrEmail2 != "" && this.mstrEmail2 == value && this.mblnEmail2_isNull == false)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mstrEmail2 = value;
                if (mblnObjectInit_Flag || false)
                {

                }
                else
                {
                    this.mblnEmail2_Changed = this.mblnEmail2_Changed || mblnValueChanged_Flag;
                    this.mblnEmail2_isNull = false;
                    if (this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged && true == mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }                    
                }
            }
        }

        // ----------  "Skype1" Define  ----------
        private string mstrSkype1 = "";

        public string Skype1
        {
            get { return this.mstrSkype1; }
            set
            {
                // Every setter overwrites the shared mblnValueChanged_Flag. Reading that flag
                // after assigning Skype1 tells only whether Skype1's assignment counted as a
                // change, not whether the row holds changes.
                if (this.mstrSkype1 != "" && this.mstrSkype1 == value && this.mblnSkype1_isNull == false)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mstrSkype1 = value;
                if (mblnObjectInit_Flag || false)
                {

                }
                else
                {
                    this.mblnSkype1_Changed = this.mblnSkype1_Changed || mblnValueChanged_Flag;
                    this.mblnSkype1_isNull = false;
                    if (this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged && true == mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }                    
                }
            }
        }

        // ----------  "Skype2" Define  ----------
        private string mstrSkype2 = "";

        public string Skype2
        {
            get { return this.mstrSkype2; }
            set
            {
                // The rules are the same as for Skype1, with separate Changed and isNull flags
                // that only this setter writes.
                if (this.mstrSkype2 != "" && this.mstrSkype2 == value && this.mblnSkype2_isNull == false)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mstrSkype2 = value;
                if (mblnObjectInit_Flag || false)
                {

                }
                else
                {
                    this.mblnSkype2_Changed = this.mblnSkype2_Changed || mblnValueChanged_Flag;
                    this.mblnSkype2_isNull = false;
                    if (this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged && true == mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }                    
                }
            }
        }

        // ----------  "QQ1" Define  ----------
        private string mstrQQ1 = "";

        public string QQ1
        {
            get { return this.mstrQQ1; }
            set
            {
                // QQ1 is held as a string, so a value with leading zeros is kept as typed, and
                // '01' and '1' count as different.
                if (this.mstrQQ1 != "" && this.mstrQQ1 == value && this.mblnQQ1_isNull == false)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mstrQQ1 = value;
                if (mblnObjectInit_Flag || false)
                {

                }
                else
                {
                    this.mblnQQ1_Changed = this.mblnQQ1_Changed || mblnValueChanged_Flag;
                    this.mblnQQ1_isNull = false;
                    if (this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged && true == mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }                    
                }
            }
        }

        // ----------  "QQ2" Define  ----------
        private string mstrQQ2 = "";

        public string QQ2
        {
            get { return this.mstrQQ2; }
            set
            {
                // A stored value flagged null never counts as equal. If a caller has set QQ2's
                // isNull to true, the next assignment, even of the same text, counts as a change
                // outside init mode.
                if (this.mstrQQ2 != "" && this.mstrQQ2 == value && this.mblnQQ2_isNull == false)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mstrQQ2 = value;
                if (mblnObjectInit_Flag || false)
                {

                }
                else
                {
                    this.mblnQQ2_Changed = this.mblnQQ2_Changed || mblnValueChanged_Flag;
                    this.mblnQQ2_isNull = false;
                    if (this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged && true == mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }                    
                }
            }
        }

        // ----------  "IPAddress" Define  ----------
        private string mstrIPAddress = "";

        public string IPAddress
        {
            get { return this.mstrIPAddress; }
            set
            {
                // The address is stored as plain text and is not parsed. Two spellings of the same
                // address, such as with and without leading zeros in a part, count as different
                // values.
                if (this.mstrIPAddress != "" && this.mstrIPAddress == value && this.mblnIPAddress_isNull == false)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mstrIPAddress = value;
                if (mblnObjectInit_Flag || false)
                {

                }
                else
                {
                    this.mblnIPAddress_Changed = this.mblnIPAddress_Changed || mblnValueChanged_Flag;
                    this.mblnIPAddress_isNull = false;
                    if (this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged && true == mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }                    
                }
            }
        }

        // ----------  "OperatorBy" Define  ----------
        private string mstrOperatorBy = "";

        public string OperatorBy
        {
            get { return this.mstrOperatorBy; }
            set
            {
                // OperatorBy's length entry is 50, but like every column it is stored at whatever
                // length is assigned.
                if (this.mstrOperatorBy != "" && this.mstrOperatorBy == value && this.mblnOperatorBy_isNull == false)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mstrOperatorBy = value;
                if (mblnObjectInit_Flag || false)
                {

                }
                else
                {
                    this.mblnOperatorBy_Changed = this.mblnOperatorBy_Changed || mblnValueChanged_Flag;
                    this.mblnOperatorBy_isNull = false;
                    if (this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged && true == mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }                    
                }
            }
        }

        // ----------  "PartnerRemark" Define  ----------
        private string mstrPartnerRemark = "";

        public string PartnerRemark
        {
            get { return this.mstrPartnerRemark; }
            set
            {
                // PartnerRemark is the column with the largest length entry, 200. This setter
                // still stores any length.
                if (this.mstrPartnerRemark != "" && this.mstrPartnerRemark == value && this.mblnPartnerRemark_isNull == false)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mstrPartnerRemark = value;
                if (mblnObjectInit_Flag || false)
                {

                }
                else
                {
                    this.mblnPartnerRemark_Changed = this.mblnPartnerRemark_Changed || mblnValueChanged_Flag;
                    this.mblnPartnerRemark_isNull = false;
                    if (this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged && true == mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }                    
                }
            }
        }

        // ----------  "ActiveFlag" Define  ----------
        private bool mblnActiveFlag = false;

        public bool ActiveFlag
        {
            get { return this.mblnActiveFlag; }
            set
            {
                // A new row has ActiveFlag false, so outside init mode assigning either true or
                // false marks ActiveFlag_Changed. If RtnRowStatus is Unchanged, either assignment
                // also moves the row to Modified.
                if (this.mblnActiveFlag != false && this.mblnActiveFlag == value && this.mblnActiveFlag_isNull == false)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mblnActiveFlag = value;
                if (mblnObjectInit_Flag || false)
                {

                }
                else
                {
                    this.mblnActiveFlag_Changed = this.mblnActiveFlag_Changed || mblnValueChanged_Flag;
                    this.mblnActiveFlag_isNull = false;
                    if (this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged && true == mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }                    
                }
            }
        }         

        // ----------  "CreateBy" Define  ----------
        private string mstrCreateBy = "";

        public string CreateBy
        {
            get { return this.mstrCreateBy; }
            set
            {
                // CreateBy is assigned like any other column. This class never fills it or
                // CreateDate on its own.
                if (this.mstrCreateBy != "" && this.mstrCreateBy == value && this.mblnCreateBy_isNull == false)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mstrCreateBy = value;
                if (mblnObjectInit_Flag || false)
                {

                }
                else
                {
                    this.mblnCreateBy_Changed = this.mblnCreateBy_Changed || mblnValueChanged_Flag;
                    this.mblnCreateBy_isNull = false;
                    if (this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged && true == mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }                    
                }
            }
        }

        // ----------  "CreateDate" Define  ----------
        private DateTime mdatCreateDate = new DateTime(1900,1,1);

        public DateTime CreateDate
        {
            get { return this.mdatCreateDate; }
            set
            {
                // The starting DateTime plays the role that '' plays for strings: a stored date
                // equal to it never counts as equal, so assigning that same date to a new row
                // counts as a change. DateTime == compares ticks only, so two values with equal
                // ticks but a different Kind count as equal.
                if (this.mdatCreateDate != new DateTime(1900,1,1) && this.mdatCreateDate == value && this.mblnCreateDate_isNull == false)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mdatCreateDate = value;
                if (mblnObjectInit_Flag || false)
                {

                }
                else
                {
                    this.mblnCreateDate_Changed = this.mblnCreateDate_Changed || mblnValueChanged_Flag;
                    this.mblnCreateDate_isNull = false;
                    if (this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged && true == mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }                    
                }
            }
        }

        // ----------  "UpdatedBy" Define  ----------
        private string mstrUpdatedBy = "";

        public string UpdatedBy
        {
            get { return this.mstrUpdatedBy; }
            set
            {
                // Nothing in this class sets UpdatedBy or UpdatedDate when another column changes.
                // They change only when assigned directly.
                if (this.mstrUpdatedBy != "" && this.mstrUpdatedBy == value && this.mblnUpdatedBy_isNull == false)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mstrUpdatedBy = value;
                if (mblnObjectInit_Flag || false)
                {

                }
                else
                {
                    this.mblnUpdatedBy_Changed = this.mblnUpdatedBy_Changed || mblnValueChanged_Flag;
                    this.mblnUpdatedBy_isNull = false;
                    if (this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged && true == mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }                    
                }
            }
        }

        // ----------  "UpdatedDate" Define  ----------
        private DateTime mdatUpdatedDate = new DateTime(1900,1,1);

        public DateTime UpdatedDate
        {
            get { return this.mdatUpdatedDate; }
            set
            {
                // Equality is exact to the tick. Two times that differ only in milliseconds or
                // less count as a change and mark UpdatedDate_Changed outside init mode.
                if (this.mdatUpdatedDate != new DateTime(1900,1,1) && this.mdatUpdatedDate == value && this.mblnUpdatedDate_isNull == false)
                {
                    this.mblnValueChanged_Flag = false;
                }
                else
                {
                    this.mblnValueChanged_Flag = true;
                }
                this.mdatUpdatedDate = value;
                if (mblnObjectInit_Flag || false)
                {

                }
                else
                {
                    this.mblnUpdatedDate_Changed = this.mblnUpdatedDate_Changed || mblnValueChanged_Flag;
                    this.mblnUpdatedDate_isNull = false;
                    if (this.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Unchanged && true == mblnValueChanged_Flag)
                    {
                        this.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    }                    
                }
            }
        }     

        // 需要返回的字段

        private string m_RtnLastOperateInfo;
        /// <summary>
        /// The field starts null: DefaultValue("") is metadata only and does not initialize it.
        /// Nothing in this class writes it.
        /// </summary>
        [DefaultValue("")]
        public string RtnLastOperateInfo
        {
            get { return this.m_RtnLastOperateInfo; }
            set { this.m_RtnLastOperateInfo = value; }
        }

        private bool m_RtnExecuteSuccess;
        /// <summary>
        /// The field starts false, not true: DefaultValue(true) does not set it. Nothing in this
        /// class writes it.
        /// </summary>
        [DefaultValue(true)]
        public bool RtnExecuteSuccess
        {
            get { return this.m_RtnExecuteSuccess; }
            set { this.m_RtnExecuteSuccess = value; }
        }
        /// <summary>
        /// Stored as an int and compared against DORLAVEX.ObjectRowStatus constants. It starts at 0, not
        /// at the DefaultValue of 1.
        /// </summary>
        private int m_RtnRowStatus;
        /// <summary>
        /// Setters compare this property only against ObjectRowStatus.Unchanged and write only
        /// ObjectRowStatus.Modified. This class writes no other status.
        /// </summary>
        [DefaultValue(ObjectRowStatus.New)]
        public int RtnRowStatus
        {
            get { return this.m_RtnRowStatus; }
            set { this.m_RtnRowStatus = value; }
        }

        // 需要返回的字段

        // Field and property definition End

        /// <summary>
        /// 为类本身实例分配独立的内存
        /// </summary>
        public void CreateMySelfCopy()
        {
            // Only the first call takes a copy; later calls leave OriginalClass as it is, so a
            // fresh copy needs OriginalClass set to null first. MemberwiseClone copies every field
            // one by one, including the Changed and isNull flags and RtnRowStatus at the moment of
            // the call. The copy's own OriginalClass is null, because this object's was null when
            // it was cloned.
            if (this.OriginalClass == null)
            {
                // The new instance is a copy of this object with the current column values.
                this.OriginalClass = (PartnerMaster)this.MemberwiseClone();
            }
        }

        /// <summary>
        /// This field is null until CreateMySelfCopy runs or a caller assigns the property.
        /// </summary>
        private PartnerMaster m_OriginalClass;
        /// <summary>
        /// The setter accepts any instance, including null, and stores it without cloning. An
        /// assigned object therefore stays shared with the code that passed it, and edits made
        /// through either reference show in both.
        /// </summary>
        public PartnerMaster OriginalClass
        {
            get
            {
                return this.m_OriginalClass;
            }
            set
            {
                this.m_OriginalClass = value;
            }
        }
    }
}
