/*
 * Holds one row of the ITEMEXCELCOLUMNMASTER table as four properties, each with a private field
 * and a pair of Changed and isNull flags. Every setter compares the new value with the stored one
 * and records the result in the shared mblnValueChanged_Flag. Unless mblnObjectInit_Flag is set,
 * the setter then marks that field changed and non-null and moves RtnRowStatus from Unchanged to
 * Modified. CreateMySelfCopy snapshots the current values into OriginalClass.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DORLAVEX;

namespace DORLAVEX.Model
{
    [Serializable]
    public class ItemExcelColumnMaster
    {
        public const string m_TableName = "ITEMEXCELCOLUMNMASTER";
        public const string m_TableAllFields = " ItemColumnID,ExcelColumnName,UpdatedBy,UpdatedDate ";
        /// <summary>
        /// Holds one entry per name in m_TableAllFields, in the same order, so the two lists must
        /// be edited together.
        /// </summary>
        public const string m_TableAllFieldsLength = " 50,150,50,-1 ";
        public const string m_ItemColumnID = "ITEMCOLUMNID";
        public const string m_ExcelColumnName = "EXCELCOLUMNNAME";
        public const string m_UpdatedBy = "UPDATEDBY";
        public const string m_UpdatedDate = "UPDATEDDATE";
        
        /// <summary>
        /// Once true, a Changed flag stays true, because setters only OR new changes into it and
        /// nothing in this class clears it.
        /// </summary>
        [DefaultValue(false)] public bool mblnItemColumnID_Changed{get;set;}
        
        [DefaultValue(false)] public bool mblnExcelColumnName_Changed{get;set;}
        
        [DefaultValue(false)] public bool mblnUpdatedBy_Changed{get;set;}
        
        [DefaultValue(false)] public bool mblnUpdatedDate_Changed{get;set;}
        
        /// <summary>
        /// The DefaultValue attribute is metadata only and assigns nothing, so these flags start
        /// false; setters clear them on any assignment made outside init mode.
        /// </summary>
        [DefaultValue(true)] public bool mblnItemColumnID_isNull{get;set;}
        
        [DefaultValue(true)] public bool mblnExcelColumnName_isNull{get;set;}
        
        [DefaultValue(true)] public bool mblnUpdatedBy_isNull{get;set;}
        
        [DefaultValue(true)] public bool mblnUpdatedDate_isNull{get;set;}
        
        
        /// <summary>
        /// While this is true, setters store values without touching the Changed flags, the isNull
        /// flags or RtnRowStatus, so a loader can fill the object without it appearing modified.
        /// </summary>
        [DefaultValue(false)] public bool mblnObjectInit_Flag{get;set;}
        /// <summary>
        /// All four setters share this flag, so it reflects only the most recent assignment to any
        /// property.
        /// </summary>
        [DefaultValue(false)] public bool mblnValueChanged_Flag{get;set;}

        private string mstrItemColumnID="";
        public string ItemColumnID
        {
            get{
                return mstrItemColumnID;
            }
            set
            {
                // A value counts as unchanged only when the stored value is non-empty, equal to
                // the new one and not marked null, so assigning "" over "" still counts as a
                // change.
                if(mstrItemColumnID!="" && mstrItemColumnID==value && !mblnItemColumnID_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                
                mstrItemColumnID = value;
                
                // In init mode the setter returns here, after storing the value and setting
                // mblnValueChanged_Flag but before any tracking.
                if (mblnObjectInit_Flag) {return;}
                
                mblnItemColumnID_Changed = mblnItemColumnID_Changed || mblnValueChanged_Flag;
                mblnItemColumnID_isNull = false;
                // Only Unchanged moves to Modified; a row whose status is New or any other value
                // keeps it.
                if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                {
                    RtnRowStatus =ObjectRowStatus.Modified;
                }
                
            }
        }

        private string mstrExcelColumnName="";
        public string ExcelColumnName
        {
            get{
                return mstrExcelColumnName;
            }
            set
            {
                if(mstrExcelColumnName!="" && mstrExcelColumnName==value && !mblnExcelColumnName_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                
                mstrExcelColumnName = value;
                
                if (mblnObjectInit_Flag) {return;}
                
                mblnExcelColumnName_Changed = mblnExcelColumnName_Changed || mblnValueChanged_Flag;
                mblnExcelColumnName_isNull = false;
                if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                {
                    RtnRowStatus =ObjectRowStatus.Modified;
                }
                
            }
        }

        private string mstrUpdatedBy="";
        public string UpdatedBy
        {
            get{
                return mstrUpdatedBy;
            }
            set
            {
                if(mstrUpdatedBy!="" && mstrUpdatedBy==value && !mblnUpdatedBy_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                
                mstrUpdatedBy = value;
                
                if (mblnObjectInit_Flag) {return;}
                
                mblnUpdatedBy_Changed = mblnUpdatedBy_Changed || mblnValueChanged_Flag;
                mblnUpdatedBy_isNull = false;
                if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                {
                    RtnRowStatus =ObjectRowStatus.Modified;
                }
                
            }
        }

        /// <summary>
        /// For the date field, 1900-01-01 plays the role the empty string plays for the text
        /// fields.
        /// </summary>
        private DateTime mdatUpdatedDate = new DateTime(1900, 01, 01);
        public DateTime UpdatedDate
        {
            get{
                return mdatUpdatedDate;
            }
            set
            {
                // This follows the same rule as the text setters with 1900-01-01 in place of "",
                // so setting that date over itself always counts as a change.
                if(mdatUpdatedDate != new DateTime(1900, 01, 01) && mdatUpdatedDate==value && !mblnUpdatedDate_isNull)
                {
                    mblnValueChanged_Flag = false;
                }
                else
                {
                    mblnValueChanged_Flag = true;
                }
                
                mdatUpdatedDate = value;
                
                if (mblnObjectInit_Flag) {return;}
                
                mblnUpdatedDate_Changed = mblnUpdatedDate_Changed || mblnValueChanged_Flag;
                mblnUpdatedDate_isNull = false;
                if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
                {
                    RtnRowStatus =ObjectRowStatus.Modified;
                }
                
            }
        }


        
        [DefaultValue("")]
        public string RtnLastOperateInfo{get;set;}
        [DefaultValue(true)] 
        public bool RtnExecuteSuccess{get;set;}
        /// <summary>
        /// DefaultValue assigns nothing here either, so RtnRowStatus starts at 0 until something
        /// sets it.
        /// </summary>
        [DefaultValue(ObjectRowStatus.New)] 
        public int RtnRowStatus{get;set;}
        public ItemExcelColumnMaster OriginalClass{get;set;}

        /// <summary>
        /// Only creates a copy when none exists. It copies the values, and an existing
        /// OriginalClass is kept as it is.
        /// </summary>
        public void CreateMySelfCopy()
        {
            if (OriginalClass == null)
            {
                // The clone is shallow, but its fields are strings, value types and a null
                // OriginalClass, so later assignments on this object leave the snapshot unchanged.
                // Its OriginalClass is null because the copy is made only while this object's
                // OriginalClass is null.
                OriginalClass = (ItemExcelColumnMaster)this.MemberwiseClone();
            }
        }
    }
}
