/*
 * Holds one employee row for the EMPLOYEEMASTER table, together with per-column bookkeeping that
 * records which columns were assigned and whether the row now differs from what it held before.
 * Each typed property setter compares the incoming value with the stored one and always stores it.
 * Unless the object-init flag is set, the setter then raises that column's sticky changed flag,
 * clears its null marker and moves the row status from Unchanged to Modified. Setting the init
 * flag before filling properties lets values be loaded without any of that bookkeeping, so they do
 * not look like edits. The string constants name the table and its columns, and CreateMySelfCopy
 * keeps a shallow snapshot in OriginalClass so current values can be compared with earlier ones.
 */
using System;
using System.Web;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
namespace DORLAVEX.Model
{
    /// <summary>
    /// Marked serializable so the whole object can pass through .NET runtime serialization,
    /// including every bookkeeping flag and the OriginalClass snapshot; every field is a string,
    /// bool, DateTime, int or another EmployeeMaster.
    /// </summary>
    [Serializable]
public  class EmployeeMaster 
	{
    /// <summary>
    /// Table name in upper case, matching the upper-case column constants below.
    /// </summary>
    public const string m_TableName="EMPLOYEEMASTER";
    /// <summary>
    /// Lists all 18 columns in a fixed order that matches the order of m_TableAllFieldsLength. The
    /// string begins and ends with a space, so splitting it on commas leaves whitespace on the
    /// first and last entries unless they are trimmed.
    /// </summary>
    public const string m_TableAllFields=" EmployeeID,EmployeeNo,EmployeeName,Mobile,PersonID,HomeAddress,Birthday,LanguageID,Password,SalesFlag,TechFlag,DepartmentID,EmployeeRemark,LoginFlag,StopFlag,ActiveFlag,UpdatedBy,UpdatedDate ";
    /// <summary>
    /// Holds one entry for each column of m_TableAllFields, in the same order, so the two lists
    /// must be edited together. HomeAddress and EmployeeRemark carry 150 and the other string
    /// columns carry 50. Every -1 sits on a DateTime or bool column: Birthday, the five flags and
    /// UpdatedDate, seven in all.
    /// </summary>
    public const string m_TableAllFieldsLength=" 50,50,50,50,50,150,-1,50,50,-1,-1,50,150,-1,-1,-1,50,-1 ";
    /// <summary>
    /// Each column has one upper-case name constant, and each matches an entry of m_TableAllFields
    /// apart from letter case.
    /// </summary>
    public const string m_EmployeeID="EMPLOYEEID";
    public const string m_EmployeeNo="EMPLOYEENO";
    public const string m_EmployeeName="EMPLOYEENAME";
    public const string m_Mobile="MOBILE";
    public const string m_PersonID="PERSONID";
    public const string m_HomeAddress="HOMEADDRESS";
    public const string m_Birthday="BIRTHDAY";
    public const string m_LanguageID="LANGUAGEID";
    public const string m_Password="PASSWORD";
    public const string m_SalesFlag="SALESFLAG";
    public const string m_TechFlag="TECHFLAG";
    public const string m_DepartmentID="DEPARTMENTID";
    public const string m_EmployeeRemark="EMPLOYEEREMARK";
    public const string m_LoginFlag="LOGINFLAG";
    public const string m_StopFlag="STOPFLAG";
    public const string m_ActiveFlag="ACTIVEFLAG";
    public const string m_UpdatedBy="UPDATEDBY";
    public const string m_UpdatedDate="UPDATEDDATE";
    #region 内部变量定义

    /// <summary>
    /// String backing values start as empty strings rather than null. The setters treat an empty
    /// stored string as having no value yet, so any assignment made while the field is empty counts
    /// as a change.
    /// </summary>
    private string mstrEmployeeID="" ;
    private string mstrEmployeeNo="" ;
    private string mstrEmployeeName="" ;
    private string mstrMobile="" ;
    private string mstrPersonID="" ;
    private string mstrHomeAddress="" ;
    /// <summary>
    /// 1900-01-01 marks an unset date. The Birthday and UpdatedDate setters compare against this
    /// same literal, so changing the initial value here also means changing it in those setters.
    /// </summary>
    private DateTime  mdatBirthday=new DateTime (1900,1,1);
    private string mstrLanguageID="" ;
    private string mstrPassword="" ;
    /// <summary>
    /// Bools start false, and the setters treat a stored false like an unset value: only a repeated
    /// true is seen as no change.
    /// </summary>
    private bool mblnSalesFlag=false ;
    private bool mblnTechFlag=false ;
    private string mstrDepartmentID="" ;
    private string mstrEmployeeRemark="" ;
    private bool mblnLoginFlag=false ;
    private bool mblnStopFlag=false ;
    private bool mblnActiveFlag=false ;
    private string mstrUpdatedBy="" ;
    private DateTime  mdatUpdatedDate=new DateTime (1900,1,1);
    #endregion

    #region 初始化变量定义


    /// <summary>
    /// These are per-column dirty flags. A setter ORs its outcome into its flag, so once true the
    /// flag stays true even if the original value is assigned back later; only a write through the
    /// public property clears it.
    /// </summary>
    private bool  _mblnEmployeeID_Changed ;
    private bool  _mblnEmployeeNo_Changed ;
    private bool  _mblnEmployeeName_Changed ;
    private bool  _mblnMobile_Changed ;
    private bool  _mblnPersonID_Changed ;
    private bool  _mblnHomeAddress_Changed ;
    private bool  _mblnBirthday_Changed ;
    private bool  _mblnLanguageID_Changed ;
    private bool  _mblnPassword_Changed ;
    private bool  _mblnSalesFlag_Changed ;
    private bool  _mblnTechFlag_Changed ;
    private bool  _mblnDepartmentID_Changed ;
    private bool  _mblnEmployeeRemark_Changed ;
    private bool  _mblnLoginFlag_Changed ;
    private bool  _mblnStopFlag_Changed ;
    private bool  _mblnActiveFlag_Changed ;
    private bool  _mblnUpdatedBy_Changed ;
    private bool  _mblnUpdatedDate_Changed ;

    /// <summary>
    /// These are per-column null markers. A setter outside init mode sets its marker to false.
    /// While a marker is true, assigning the value already stored still counts as a change.
    /// </summary>
    private bool  _mblnEmployeeID_isNull ;
    private bool  _mblnEmployeeNo_isNull ;
    private bool  _mblnEmployeeName_isNull ;
    private bool  _mblnMobile_isNull ;
    private bool  _mblnPersonID_isNull ;
    private bool  _mblnHomeAddress_isNull ;
    private bool  _mblnBirthday_isNull ;
    private bool  _mblnLanguageID_isNull ;
    private bool  _mblnPassword_isNull ;
    private bool  _mblnSalesFlag_isNull ;
    private bool  _mblnTechFlag_isNull ;
    private bool  _mblnDepartmentID_isNull ;
    private bool  _mblnEmployeeRemark_isNull ;
    private bool  _mblnLoginFlag_isNull ;
    private bool  _mblnStopFlag_isNull ;
    private bool  _mblnActiveFlag_isNull ;
    private bool  _mblnUpdatedBy_isNull ;
    private bool  _mblnUpdatedDate_isNull ;
    /// <summary>
    /// While this is true, every setter only stores the value and leaves changed flags, null
    /// markers and RtnRowStatus untouched.
    /// </summary>
    private bool  _mblnObjectInit_Flag ;

    #endregion
    #region 变量是否有变化标识


    /// <summary>
    /// All eighteen setters share this flag, so it describes only the most recent assignment to any
    /// property. It is written even in init mode.
    /// </summary>
    private bool _mblnValueChanged_Flag ;

    /// <summary>
    /// Public wrappers let outside code read each column's dirty flag and reset it; nothing in this
    /// class ever sets one back to false.
    /// </summary>
    [DefaultValue(false)]
    public bool mblnEmployeeID_Changed
    {
        get{ return _mblnEmployeeID_Changed; }
        set{ _mblnEmployeeID_Changed = value; }
    }
    [DefaultValue(false)]
    public bool mblnEmployeeNo_Changed
    {
        get{ return _mblnEmployeeNo_Changed; }
        set{ _mblnEmployeeNo_Changed = value; }
    }
    [DefaultValue(false)]
    public bool mblnEmployeeName_Changed
    {
        get{ return _mblnEmployeeName_Changed; }
        set{ _mblnEmployeeName_Changed = value; }
    }
    [DefaultValue(false)]
    public bool mblnMobile_Changed
    {
        get{ return _mblnMobile_Changed; }
        set{ _mblnMobile_Changed = value; }
    }
    [DefaultValue(false)]
    public bool mblnPersonID_Changed
    {
        get{ return _mblnPersonID_Changed; }
        set{ _mblnPersonID_Changed = value; }
    }
    [DefaultValue(false)]
    public bool mblnHomeAddress_Changed
    {
        get{ return _mblnHomeAddress_Changed; }
        set{ _mblnHomeAddress_Changed = value; }
    }
    [DefaultValue(false)]
    public bool mblnBirthday_Changed
    {
        get{ return _mblnBirthday_Changed; }
        set{ _mblnBirthday_Changed = value; }
    }
    [DefaultValue(false)]
    public bool mblnLanguageID_Changed
    {
        get{ return _mblnLanguageID_Changed; }
        set{ _mblnLanguageID_Changed = value; }
    }
    [DefaultValue(false)]
    public bool mblnPassword_Changed
    {
        get{ return _mblnPassword_Changed; }
        set{ _mblnPassword_Changed = value; }
    }
    [DefaultValue(false)]
    public bool mblnSalesFlag_Changed
    {
        get{ return _mblnSalesFlag_Changed; }
        set{ _mblnSalesFlag_Changed = value; }
    }
    [DefaultValue(false)]
    public bool mblnTechFlag_Changed
    {
        get{ return _mblnTechFlag_Changed; }
        set{ _mblnTechFlag_Changed = value; }
    }
    [DefaultValue(false)]
    public bool mblnDepartmentID_Changed
    {
        get{ return _mblnDepartmentID_Changed; }
        set{ _mblnDepartmentID_Changed = value; }
    }
    [DefaultValue(false)]
    public bool mblnEmployeeRemark_Changed
    {
        get{ return _mblnEmployeeRemark_Changed; }
        set{ _mblnEmployeeRemark_Changed = value; }
    }
    [DefaultValue(false)]
    public bool mblnLoginFlag_Changed
    {
        get{ return _mblnLoginFlag_Changed; }
        set{ _mblnLoginFlag_Changed = value; }
    }
    [DefaultValue(false)]
    public bool mblnStopFlag_Changed
    {
        get{ return _mblnStopFlag_Changed; }
        set{ _mblnStopFlag_Changed = value; }
    }
    [DefaultValue(false)]
    public bool mblnActiveFlag_Changed
    {
        get{ return _mblnActiveFlag_Changed; }
        set{ _mblnActiveFlag_Changed = value; }
    }
    [DefaultValue(false)]
    public bool mblnUpdatedBy_Changed
    {
        get{ return _mblnUpdatedBy_Changed; }
        set{ _mblnUpdatedBy_Changed = value; }
    }
    [DefaultValue(false)]
    public bool mblnUpdatedDate_Changed
    {
        get{ return _mblnUpdatedDate_Changed; }
        set{ _mblnUpdatedDate_Changed = value; }
    }


    /// <summary>
    /// Public access to each column's null marker. Setting one back to true makes the next
    /// assignment to that column count as a change, whatever value it carries.
    /// </summary>
    [DefaultValue(true)]
    public bool mblnEmployeeID_isNull
    {
        get{ return _mblnEmployeeID_isNull; }
        set{ _mblnEmployeeID_isNull = value; }
    }
    [DefaultValue(true)]
    public bool mblnEmployeeNo_isNull
    {
        get{ return _mblnEmployeeNo_isNull; }
        set{ _mblnEmployeeNo_isNull = value; }
    }
    [DefaultValue(true)]
    public bool mblnEmployeeName_isNull
    {
        get{ return _mblnEmployeeName_isNull; }
        set{ _mblnEmployeeName_isNull = value; }
    }
    [DefaultValue(true)]
    public bool mblnMobile_isNull
    {
        get{ return _mblnMobile_isNull; }
        set{ _mblnMobile_isNull = value; }
    }
    [DefaultValue(true)]
    public bool mblnPersonID_isNull
    {
        get{ return _mblnPersonID_isNull; }
        set{ _mblnPersonID_isNull = value; }
    }
    [DefaultValue(true)]
    public bool mblnHomeAddress_isNull
    {
        get{ return _mblnHomeAddress_isNull; }
        set{ _mblnHomeAddress_isNull = value; }
    }
    [DefaultValue(true)]
    public bool mblnBirthday_isNull
    {
        get{ return _mblnBirthday_isNull; }
        set{ _mblnBirthday_isNull = value; }
    }
    [DefaultValue(true)]
    public bool mblnLanguageID_isNull
    {
        get{ return _mblnLanguageID_isNull; }
        set{ _mblnLanguageID_isNull = value; }
    }
    [DefaultValue(true)]
    public bool mblnPassword_isNull
    {
        get{ return _mblnPassword_isNull; }
        set{ _mblnPassword_isNull = value; }
    }
    [DefaultValue(true)]
    public bool mblnSalesFlag_isNull
    {
        get{ return _mblnSalesFlag_isNull; }
        set{ _mblnSalesFlag_isNull = value; }
    }
    [DefaultValue(true)]
    public bool mblnTechFlag_isNull
    {
        get{ return _mblnTechFlag_isNull; }
        set{ _mblnTechFlag_isNull = value; }
    }
    [DefaultValue(true)]
    public bool mblnDepartmentID_isNull
    {
        get{ return _mblnDepartmentID_isNull; }
        set{ _mblnDepartmentID_isNull = value; }
    }
    [DefaultValue(true)]
    public bool mblnEmployeeRemark_isNull
    {
        get{ return _mblnEmployeeRemark_isNull; }
        set{ _mblnEmployeeRemark_isNull = value; }
    }
    [DefaultValue(true)]
    public bool mblnLoginFlag_isNull
    {
        get{ return _mblnLoginFlag_isNull; }
        set{ _mblnLoginFlag_isNull = value; }
    }
    [DefaultValue(true)]
    public bool mblnStopFlag_isNull
    {
        get{ return _mblnStopFlag_isNull; }
        set{ _mblnStopFlag_isNull = value; }
    }
    [DefaultValue(true)]
    public bool mblnActiveFlag_isNull
    {
        get{ return _mblnActiveFlag_isNull; }
        set{ _mblnActiveFlag_isNull = value; }
    }
    [DefaultValue(true)]
    public bool mblnUpdatedBy_isNull
    {
        get{ return _mblnUpdatedBy_isNull; }
        set{ _mblnUpdatedBy_isNull = value; }
    }
    [DefaultValue(true)]
    public bool mblnUpdatedDate_isNull
    {
        get{ return _mblnUpdatedDate_isNull; }
        set{ _mblnUpdatedDate_isNull = value; }
    }


    /// <summary>
    /// Switches the init mode described on its field. While it stays true no edit is recorded, so
    /// it must be false again before edits that need tracking.
    /// </summary>
    [DefaultValue(false)]
    public bool mblnObjectInit_Flag
    {
        get{ return _mblnObjectInit_Flag; }
        set{ _mblnObjectInit_Flag = value; }
    }
    /// <summary>
    /// Exposes the outcome of the last setter call. Every property writes it, so it has to be read
    /// right after the assignment of interest.
    /// </summary>
    [DefaultValue(false)]
    public bool mblnValueChanged_Flag
    {
        get{ return _mblnValueChanged_Flag; }
        set{ _mblnValueChanged_Flag = value; }
    }

    #endregion
    #region 属性
    public string EmployeeID
    {
        // The getter returns the stored value as is, so a property that was never assigned reads
        // as an empty string.
        get{
            return mstrEmployeeID; }
        set{ 

            // A value counts as unchanged only when the stored value is non-empty, equals the new
            // value and the column is not marked null. Example: holding "E01" with the marker
            // false, assigning "E01" records no change, while assigning "E02" sets the changed
            // flag and moves an Unchanged row to Modified.
            if (mstrEmployeeID !="" && mstrEmployeeID==value && ! mblnEmployeeID_isNull) {
            mblnValueChanged_Flag=false ;
            }else {
            mblnValueChanged_Flag=true ;
            }
            // The value is stored whatever the comparison decided; the comparison only drives the
            // bookkeeping below.
            mstrEmployeeID = value; 
            // In init mode the empty branch skips all bookkeeping, leaving the flags as they were
            // before the load.
            if (mblnObjectInit_Flag) {
            }else {
            // OR keeps a change recorded earlier even when a later assignment matches the stored
            // value.
            mblnEmployeeID_Changed=mblnEmployeeID_Changed || mblnValueChanged_Flag ;
            // Any assignment outside init mode, whether changed or not, marks the column as
            // holding a value.
            mblnEmployeeID_isNull=false ;
            // Only an Unchanged row is promoted to Modified; any other RtnRowStatus value is left
            // as it is.
            if (this.RtnRowStatus==ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {RtnRowStatus=ObjectRowStatus.Modified; }
                     }
        }
    }

    /// <summary>
    /// Repeats the EmployeeID setter step for step, with its own changed flag and null marker, and
    /// the other string properties below do the same.
    /// </summary>
    public string EmployeeNo
    {
        get{
            return mstrEmployeeNo; }
        set{ 

            if (mstrEmployeeNo !="" && mstrEmployeeNo==value && ! mblnEmployeeNo_isNull) {
            mblnValueChanged_Flag=false ;
            }else {
            mblnValueChanged_Flag=true ;
            }
            mstrEmployeeNo = value; 
            if (mblnObjectInit_Flag) {
            }else {
            mblnEmployeeNo_Changed=mblnEmployeeNo_Changed || mblnValueChanged_Flag ;
            mblnEmployeeNo_isNull=false ;
            if (this.RtnRowStatus==ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {RtnRowStatus=ObjectRowStatus.Modified; }
                     }
        }
    }

    public string EmployeeName
    {
        get{
            return mstrEmployeeName; }
        set{ 

            if (mstrEmployeeName !="" && mstrEmployeeName==value && ! mblnEmployeeName_isNull) {
            mblnValueChanged_Flag=false ;
            }else {
            mblnValueChanged_Flag=true ;
            }
            mstrEmployeeName = value; 
            if (mblnObjectInit_Flag) {
            }else {
            mblnEmployeeName_Changed=mblnEmployeeName_Changed || mblnValueChanged_Flag ;
            mblnEmployeeName_isNull=false ;
            if (this.RtnRowStatus==ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {RtnRowStatus=ObjectRowStatus.Modified; }
                     }
        }
    }

    public string Mobile
    {
        get{
            return mstrMobile; }
        set{ 

            if (mstrMobile !="" && mstrMobile==value && ! mblnMobile_isNull) {
            mblnValueChanged_Flag=false ;
            }else {
            mblnValueChanged_Flag=true ;
            }
            mstrMobile = value; 
            if (mblnObjectInit_Flag) {
            }else {
            mblnMobile_Changed=mblnMobile_Changed || mblnValueChanged_Flag ;
            mblnMobile_isNull=false ;
            if (this.RtnRowStatus==ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {RtnRowStatus=ObjectRowStatus.Modified; }
                     }
        }
    }

    public string PersonID
    {
        get{
            return mstrPersonID; }
        set{ 

            if (mstrPersonID !="" && mstrPersonID==value && ! mblnPersonID_isNull) {
            mblnValueChanged_Flag=false ;
            }else {
            mblnValueChanged_Flag=true ;
            }
            mstrPersonID = value; 
            if (mblnObjectInit_Flag) {
            }else {
            mblnPersonID_Changed=mblnPersonID_Changed || mblnValueChanged_Flag ;
            mblnPersonID_isNull=false ;
            if (this.RtnRowStatus==ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {RtnRowStatus=ObjectRowStatus.Modified; }
                     }
        }
    }

    public string HomeAddress
    {
        get{
            return mstrHomeAddress; }
        set{ 

            if (mstrHomeAddress !="" && mstrHomeAddress==value && ! mblnHomeAddress_isNull) {
            mblnValueChanged_Flag=false ;
            }else {
            mblnValueChanged_Flag=true ;
            }
            mstrHomeAddress = value; 
            if (mblnObjectInit_Flag) {
            }else {
            mblnHomeAddress_Changed=mblnHomeAddress_Changed || mblnValueChanged_Flag ;
            mblnHomeAddress_isNull=false ;
            if (this.RtnRowStatus==ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {RtnRowStatus=ObjectRowStatus.Modified; }
                     }
        }
    }

    public DateTime Birthday
    {
        get{
            return mdatBirthday; }
        set{ 

            // Uses the same rule with 1900-01-01 in place of the empty string. While the stored
            // date is 1900-01-01, every assignment, including 1900-01-01 itself, is recorded as a
            // change. Re-assigning a date such as 1985-03-02 to a column already holding it, with
            // the marker false, is not.
            if (mdatBirthday !=new DateTime(1900,1,1) && mdatBirthday==value && ! mblnBirthday_isNull) {
            mblnValueChanged_Flag=false ;
            }else {
            mblnValueChanged_Flag=true ;
            }
            mdatBirthday = value; 
            if (mblnObjectInit_Flag) {
            }else {
            mblnBirthday_Changed=mblnBirthday_Changed || mblnValueChanged_Flag ;
            mblnBirthday_isNull=false ;
            if (this.RtnRowStatus==ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {RtnRowStatus=ObjectRowStatus.Modified; }
                     }
        }
    }

    public string LanguageID
    {
        get{
            return mstrLanguageID; }
        set{ 

            if (mstrLanguageID !="" && mstrLanguageID==value && ! mblnLanguageID_isNull) {
            mblnValueChanged_Flag=false ;
            }else {
            mblnValueChanged_Flag=true ;
            }
            mstrLanguageID = value; 
            if (mblnObjectInit_Flag) {
            }else {
            mblnLanguageID_Changed=mblnLanguageID_Changed || mblnValueChanged_Flag ;
            mblnLanguageID_isNull=false ;
            if (this.RtnRowStatus==ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {RtnRowStatus=ObjectRowStatus.Modified; }
                     }
        }
    }

    /// <summary>
    /// The value is kept exactly as assigned, both here and in any OriginalClass snapshot taken
    /// afterwards.
    /// </summary>
    public string Password
    {
        get{
            return mstrPassword; }
        set{ 

            if (mstrPassword !="" && mstrPassword==value && ! mblnPassword_isNull) {
            mblnValueChanged_Flag=false ;
            }else {
            mblnValueChanged_Flag=true ;
            }
            mstrPassword = value; 
            if (mblnObjectInit_Flag) {
            }else {
            mblnPassword_Changed=mblnPassword_Changed || mblnValueChanged_Flag ;
            mblnPassword_isNull=false ;
            if (this.RtnRowStatus==ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {RtnRowStatus=ObjectRowStatus.Modified; }
                     }
        }
    }

    public bool SalesFlag
    {
        get{
            return mblnSalesFlag; }
        set{ 

            // For bools the stored value must be true to count as unchanged. Holding true and
            // assigning true records no change, but holding false and assigning false is always a
            // change and makes an Unchanged row Modified.
            if (mblnSalesFlag && mblnSalesFlag==value && ! mblnSalesFlag_isNull) {
            mblnValueChanged_Flag=false ;
            }else {
            mblnValueChanged_Flag=true ;
            }
            mblnSalesFlag = value; 
            if (mblnObjectInit_Flag) {
            }else {
            mblnSalesFlag_Changed=mblnSalesFlag_Changed || mblnValueChanged_Flag ;
            mblnSalesFlag_isNull=false ;
            if (this.RtnRowStatus==ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {RtnRowStatus=ObjectRowStatus.Modified; }
                     }
        }
    }

    public bool TechFlag
    {
        get{
            return mblnTechFlag; }
        set{ 

            // Uses the same bool rule as SalesFlag.
            if (mblnTechFlag && mblnTechFlag==value && ! mblnTechFlag_isNull) {
            mblnValueChanged_Flag=false ;
            }else {
            mblnValueChanged_Flag=true ;
            }
            mblnTechFlag = value; 
            if (mblnObjectInit_Flag) {
            }else {
            mblnTechFlag_Changed=mblnTechFlag_Changed || mblnValueChanged_Flag ;
            mblnTechFlag_isNull=false ;
            if (this.RtnRowStatus==ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {RtnRowStatus=ObjectRowStatus.Modified; }
                     }
        }
    }

    public string DepartmentID
    {
        get{
            return mstrDepartmentID; }
        set{ 

            if (mstrDepartmentID !="" && mstrDepartmentID==value && ! mblnDepartmentID_isNull) {
            mblnValueChanged_Flag=false ;
            }else {
            mblnValueChanged_Flag=true ;
            }
            mstrDepartmentID = value; 
            if (mblnObjectInit_Flag) {
            }else {
            mblnDepartmentID_Changed=mblnDepartmentID_Changed || mblnValueChanged_Flag ;
            mblnDepartmentID_isNull=false ;
            if (this.RtnRowStatus==ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {RtnRowStatus=ObjectRowStatus.Modified; }
                     }
        }
    }

    public string EmployeeRemark
    {
        get{
            return mstrEmployeeRemark; }
        set{ 

            if (mstrEmployeeRemark !="" && mstrEmployeeRemark==value && ! mblnEmployeeRemark_isNull) {
            mblnValueChanged_Flag=false ;
            }else {
            mblnValueChanged_Flag=true ;
            }
            mstrEmployeeRemark = value; 
            if (mblnObjectInit_Flag) {
            }else {
            mblnEmployeeRemark_Changed=mblnEmployeeRemark_Changed || mblnValueChanged_Flag ;
            mblnEmployeeRemark_isNull=false ;
            if (this.RtnRowStatus==ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {RtnRowStatus=ObjectRowStatus.Modified; }
                     }
        }
    }

    public bool LoginFlag
    {
        get{
            return mblnLoginFlag; }
        set{ 

            // Uses the same bool rule as SalesFlag, so a repeated false still marks the row
            // Modified.
            if (mblnLoginFlag && mblnLoginFlag==value && ! mblnLoginFlag_isNull) {
            mblnValueChanged_Flag=false ;
            }else {
            mblnValueChanged_Flag=true ;
            }
            mblnLoginFlag = value; 
            if (mblnObjectInit_Flag) {
            }else {
            mblnLoginFlag_Changed=mblnLoginFlag_Changed || mblnValueChanged_Flag ;
            mblnLoginFlag_isNull=false ;
            if (this.RtnRowStatus==ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {RtnRowStatus=ObjectRowStatus.Modified; }
                     }
        }
    }

    public bool StopFlag
    {
        get{
            return mblnStopFlag; }
        set{ 

            // Uses the same bool rule as SalesFlag. Its value is not tied to ActiveFlag by any
            // setter here.
            if (mblnStopFlag && mblnStopFlag==value && ! mblnStopFlag_isNull) {
            mblnValueChanged_Flag=false ;
            }else {
            mblnValueChanged_Flag=true ;
            }
            mblnStopFlag = value; 
            if (mblnObjectInit_Flag) {
            }else {
            mblnStopFlag_Changed=mblnStopFlag_Changed || mblnValueChanged_Flag ;
            mblnStopFlag_isNull=false ;
            if (this.RtnRowStatus==ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {RtnRowStatus=ObjectRowStatus.Modified; }
                     }
        }
    }

    public bool ActiveFlag
    {
        get{
            return mblnActiveFlag; }
        set{ 

            // Uses the same bool rule as SalesFlag.
            if (mblnActiveFlag && mblnActiveFlag==value && ! mblnActiveFlag_isNull) {
            mblnValueChanged_Flag=false ;
            }else {
            mblnValueChanged_Flag=true ;
            }
            mblnActiveFlag = value; 
            if (mblnObjectInit_Flag) {
            }else {
            mblnActiveFlag_Changed=mblnActiveFlag_Changed || mblnValueChanged_Flag ;
            mblnActiveFlag_isNull=false ;
            if (this.RtnRowStatus==ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {RtnRowStatus=ObjectRowStatus.Modified; }
                     }
        }
    }

    public string UpdatedBy
    {
        get{
            return mstrUpdatedBy; }
        set{ 

            // Goes through the same tracked setter as the other columns, so assigning it outside
            // init mode also turns an Unchanged row Modified.
            if (mstrUpdatedBy !="" && mstrUpdatedBy==value && ! mblnUpdatedBy_isNull) {
            mblnValueChanged_Flag=false ;
            }else {
            mblnValueChanged_Flag=true ;
            }
            mstrUpdatedBy = value; 
            if (mblnObjectInit_Flag) {
            }else {
            mblnUpdatedBy_Changed=mblnUpdatedBy_Changed || mblnValueChanged_Flag ;
            mblnUpdatedBy_isNull=false ;
            if (this.RtnRowStatus==ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {RtnRowStatus=ObjectRowStatus.Modified; }
                     }
        }
    }

    public DateTime UpdatedDate
    {
        get{
            return mdatUpdatedDate; }
        set{ 

            // Uses the same sentinel rule as Birthday, and an assignment outside init mode turns
            // an Unchanged row Modified like any other column.
            if (mdatUpdatedDate !=new DateTime(1900,1,1) && mdatUpdatedDate==value && ! mblnUpdatedDate_isNull) {
            mblnValueChanged_Flag=false ;
            }else {
            mblnValueChanged_Flag=true ;
            }
            mdatUpdatedDate = value; 
            if (mblnObjectInit_Flag) {
            }else {
            mblnUpdatedDate_Changed=mblnUpdatedDate_Changed || mblnValueChanged_Flag ;
            mblnUpdatedDate_isNull=false ;
            if (this.RtnRowStatus==ObjectRowStatus.Unchanged && mblnValueChanged_Flag) {RtnRowStatus=ObjectRowStatus.Modified; }
                     }
        }
    }



  #endregion
    #region 运算过程中状态标识与信息结束
    /// <summary>
    /// Holds a message about the last operation. Nothing in this class writes it, so it stays null
    /// until outside code sets it.
    /// </summary>
    private string mstrRtnLastOperateInfo;
    [DefaultValue("")]
    public string RtnLastOperateInfo
    {
        get{ return mstrRtnLastOperateInfo; }
        set{ mstrRtnLastOperateInfo = value; }
    }
    /// <summary>
    /// Outcome of the last operation, written only from outside; the property setters never touch
    /// it.
    /// </summary>
    private bool mblnRtnExecuteSuccess;
    [DefaultValue(true)]
    public bool RtnExecuteSuccess
    {
        get{ return mblnRtnExecuteSuccess; }
        set{ mblnRtnExecuteSuccess = value; }
    }
    /// <summary>
    /// Row status is an int so it can be compared with the ObjectRowStatus constants. Within this
    /// class the only write is the setters moving Unchanged to Modified; every other transition
    /// comes from outside.
    /// </summary>
    private int mintRtnRowStatus;
    [DefaultValue(ObjectRowStatus.New)]
    public int RtnRowStatus
    {
        get{ return mintRtnRowStatus; }
        set{ mintRtnRowStatus =value; }
    }

    //用于审计用的对外属性：
    private	EmployeeMaster mOriginalClass=null;
    /// <summary>
    /// Holds the snapshot that CreateMySelfCopy takes with MemberwiseClone, a shallow copy of every
    /// value and flag, including RtnRowStatus, as they stand at that moment. The clone is taken
    /// only while OriginalClass is null, so the snapshot's own OriginalClass is null. Call
    /// CreateMySelfCopy before the first edit, because later edits do not reach the copy.
    /// </summary>
    public EmployeeMaster OriginalClass{
        get {return mOriginalClass;}
        set {mOriginalClass=value;}
    }
    //用于编辑前的备份状态建立：
    public void CreateMySelfCopy(){
        // Only creates a copy of the current field values when none exists. An existing copy is
        // kept.
        if (OriginalClass==null) OriginalClass=(EmployeeMaster)this.MemberwiseClone();
 
    }
    #endregion 运算过程中状态标识与信息结束

 }
}
