/*
 * Maps one ITEMROUTERPRICEMASTER row, made of two string keys, a decimal price and three dates, to
 * an object that records which columns were edited. Setters decide whether an assignment is a real
 * change and, outside init mode, update a sticky per-column changed flag, clear the per-column
 * null flag and move RtnRowStatus from Unchanged to Modified. A loader sets mblnObjectInit_Flag
 * before filling values, so freshly read data does not look edited. CreateMySelfCopy keeps the
 * first snapshot of the values in OriginalClass for later comparison.
 */
using System;
using System.ComponentModel;

namespace DORLAVEX.Model
{
	[Serializable]
	public class ItemRouterPriceMaster
	{
		public const string m_TableName = "ITEMROUTERPRICEMASTER";//Table name
		/// <summary>
		/// The order here must match m_TableAllFieldsLength position by position.
		/// </summary>
		public const string m_TableAllFields = " ItemRouterPriceID,ItemRouterID,NewPrice,LastUpdatedDate,EffectiveToDate,UpdatedBy,UpdatedDate "; //All columns of the table
		/// <summary>
		/// Entries pair up as ItemRouterPriceID 50, ItemRouterID 50, NewPrice -1, LastUpdatedDate
		/// -1, EffectiveToDate -1, UpdatedBy 50, UpdatedDate -1; -1 appears against the decimal and
		/// date columns.
		/// </summary>
		public const string m_TableAllFieldsLength = " 50,50,-1,-1,-1,50,-1 ";//All columns of the table max length
		/// <summary>
		/// Upper-case column names, one for each mapped property.
		/// </summary>
		public const string m_ItemRouterPriceID = "ITEMROUTERPRICEID";
		public const string m_ItemRouterID = "ITEMROUTERID";
		public const string m_NewPrice = "NEWPRICE";
		public const string m_LastUpdatedDate = "LASTUPDATEDDATE";
		public const string m_EffectiveToDate = "EFFECTIVETODATE";
		public const string m_UpdatedBy = "UPDATEDBY";
		public const string m_UpdatedDate = "UPDATEDDATE";

		
		/// <summary>
		/// Once a setter outside init mode finds a real change, the OR keeps the flag true, even if
		/// the value is later restored.
		/// </summary>
		[DefaultValue(false)]public bool mblnItemRouterPriceID_Changed {get; set;}
		[DefaultValue(false)]public bool mblnItemRouterID_Changed {get; set;}
		[DefaultValue(false)]public bool mblnNewPrice_Changed {get; set;}
		[DefaultValue(false)]public bool mblnLastUpdatedDate_Changed {get; set;}
		[DefaultValue(false)]public bool mblnEffectiveToDate_Changed {get; set;}
		[DefaultValue(false)]public bool mblnUpdatedBy_Changed {get; set;}
		[DefaultValue(false)]public bool mblnUpdatedDate_Changed {get; set;}

		/// <summary>
		/// Cleared by the first setter call outside init mode. Until then, an equal re-assignment
		/// is still counted as a change.
		/// </summary>
		[DefaultValue(true)]public bool mblnItemRouterPriceID_isNull {get; set;}
		[DefaultValue(true)]public bool mblnItemRouterID_isNull {get; set;}
		[DefaultValue(true)]public bool mblnNewPrice_isNull {get; set;}
		[DefaultValue(true)]public bool mblnLastUpdatedDate_isNull {get; set;}
		[DefaultValue(true)]public bool mblnEffectiveToDate_isNull {get; set;}
		[DefaultValue(true)]public bool mblnUpdatedBy_isNull {get; set;}
		[DefaultValue(true)]public bool mblnUpdatedDate_isNull {get; set;}

		/// <summary>
		/// While true, setters only store the value and update mblnValueChanged_Flag; dirty flags,
		/// null flags and RtnRowStatus stay as they are.
		/// </summary>
		[DefaultValue(false)]public bool mblnObjectInit_Flag {get; set;}
		/// <summary>
		/// One flag shared by all setters, so it only holds the outcome of the latest assignment to
		/// any property.
		/// </summary>
		[DefaultValue(false)]public bool mblnValueChanged_Flag {get; set;}
		
		private string mstrItemRouterPriceID = "";
		public string ItemRouterPriceID
		{
			get {return mstrItemRouterPriceID;}
			set
			{
				// The equal-value shortcut needs all three conditions: a non-empty stored value,
				// equality with the new one and a cleared null flag. Setting "" over "" is always
				// reported as a change.
				if (mstrItemRouterPriceID != "" && mstrItemRouterPriceID == value && !mblnItemRouterPriceID_isNull) mblnValueChanged_Flag = false;
				else				
				mblnValueChanged_Flag = true;
				mstrItemRouterPriceID = value; 
				if (mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnItemRouterPriceID_Changed = mblnItemRouterPriceID_Changed || mblnValueChanged_Flag;
					this.mblnItemRouterPriceID_isNull = false;
					// A row already New or in any state other than Unchanged keeps its status.
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) this.RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}
		
		private string mstrItemRouterID = "";
		public string ItemRouterID
		{
			get {return mstrItemRouterID;}
			set
			{
				if (mstrItemRouterID != "" && mstrItemRouterID == value && !mblnItemRouterID_isNull) mblnValueChanged_Flag = false;
				else				
				mblnValueChanged_Flag = true;
				mstrItemRouterID = value; 
				if (mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnItemRouterID_Changed = mblnItemRouterID_Changed || mblnValueChanged_Flag;
					this.mblnItemRouterID_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) this.RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}
		
		/// <summary>
		/// Zero serves as the empty price, so the equality shortcut never applies to it.
		/// </summary>
		private decimal mdecNewPrice = 0;
		public decimal NewPrice
		{
			get {return mdecNewPrice;}
			set
			{
				// Example: with 12.50 stored and the null flag false, setting 12.50 gives false
				// and nothing else changes. With 0 stored, setting 0 gives true, marks NewPrice
				// changed and can turn an Unchanged row into Modified.
				if (mdecNewPrice != 0 && mdecNewPrice == value && !mblnNewPrice_isNull) mblnValueChanged_Flag = false;
				else				
				mblnValueChanged_Flag = true;
				mdecNewPrice = value; 
				if (mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnNewPrice_Changed = mblnNewPrice_Changed || mblnValueChanged_Flag;
					this.mblnNewPrice_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) this.RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}
		
		/// <summary>
		/// 1900-01-01 is the empty date, parsed again on every setter call for the comparison.
		/// </summary>
		private DateTime mdatLastUpdatedDate = DateTime.Parse("1900-01-01");
		public DateTime LastUpdatedDate
		{
			get {return mdatLastUpdatedDate;}
			set
			{
				// Re-assigning 1900-01-01 always counts as a change; any other equal date counts
				// as one only while the null flag is still set.
				if (mdatLastUpdatedDate != DateTime.Parse("1900-01-01") && mdatLastUpdatedDate == value && !mblnLastUpdatedDate_isNull) mblnValueChanged_Flag = false;
				else				
				mblnValueChanged_Flag = true;
				mdatLastUpdatedDate = value; 
				if (mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnLastUpdatedDate_Changed = mblnLastUpdatedDate_Changed || mblnValueChanged_Flag;
					this.mblnLastUpdatedDate_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) this.RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}
		
		private DateTime mdatEffectiveToDate = DateTime.Parse("1900-01-01");
		public DateTime EffectiveToDate
		{
			get {return mdatEffectiveToDate;}
			set
			{
				// EffectiveToDate follows the same rule, so a cleared date held as 1900-01-01 is
				// reported as changed each time it is set.
				if (mdatEffectiveToDate != DateTime.Parse("1900-01-01") && mdatEffectiveToDate == value && !mblnEffectiveToDate_isNull) mblnValueChanged_Flag = false;
				else				
				mblnValueChanged_Flag = true;
				mdatEffectiveToDate = value; 
				if (mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnEffectiveToDate_Changed = mblnEffectiveToDate_Changed || mblnValueChanged_Flag;
					this.mblnEffectiveToDate_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) this.RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}
		
		private string mstrUpdatedBy = "";
		public string UpdatedBy
		{
			get {return mstrUpdatedBy;}
			set
			{
				if (mstrUpdatedBy != "" && mstrUpdatedBy == value && !mblnUpdatedBy_isNull) mblnValueChanged_Flag = false;
				else				
				mblnValueChanged_Flag = true;
				mstrUpdatedBy = value; 
				if (mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnUpdatedBy_Changed = mblnUpdatedBy_Changed || mblnValueChanged_Flag;
					this.mblnUpdatedBy_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) this.RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}
		
		private DateTime mdatUpdatedDate = DateTime.Parse("1900-01-01");
		public DateTime UpdatedDate
		{
			get {return mdatUpdatedDate;}
			set
			{
				if (mdatUpdatedDate != DateTime.Parse("1900-01-01") && mdatUpdatedDate == value && !mblnUpdatedDate_isNull) mblnValueChanged_Flag = false;
				else				
				mblnValueChanged_Flag = true;
				mdatUpdatedDate = value; 
				if (mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnUpdatedDate_Changed = mblnUpdatedDate_Changed || mblnValueChanged_Flag;
					this.mblnUpdatedDate_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag) this.RtnRowStatus = ObjectRowStatus.Modified;
				}
			}
		}
		/// <summary>
		/// No member of this class reads or writes RtnLastOperateInfo or RtnExecuteSuccess.
		/// </summary>
		[DefaultValue("")]public string RtnLastOperateInfo {get; set;}
		[DefaultValue(true)]public bool RtnExecuteSuccess {get; set;}
		/// <summary>
		/// An int compared with ObjectRowStatus members; setters only ever move it from Unchanged
		/// to Modified.
		/// </summary>
		[DefaultValue(ObjectRowStatus.New)]public int RtnRowStatus {get; set;}
		public ItemRouterPriceMaster OriginalClass {get; set;}
		/// <summary>
		/// Creates a copy only when none exists yet; the field values are copied into it,
		/// and an existing OriginalClass is kept.
		/// </summary>
		public void CreateMySelfCopy()
		{
			// The shallow clone copies every field and flag as they are at this moment, so calling
			// this before any edits keeps the loaded values. Because strings, decimals and dates
			// are immutable, later assignments on this object leave the snapshot untouched.
			if (this.OriginalClass == null) this.OriginalClass = (ItemRouterPriceMaster)this.MemberwiseClone();
		}
	}
}
