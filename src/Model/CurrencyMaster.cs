/*
 * Holds one CURRENCYMASTER row in memory and tracks edits to it column by column. Each column
 * setter first decides whether the write counts as a change and stores that result in the shared
 * mblnValueChanged_Flag. It then stores the value and, unless mblnObjectInit_Flag is true, sets
 * that column's _Changed flag, clears its _isNull flag and moves RtnRowStatus from Unchanged to
 * Modified. Writes made while mblnObjectInit_Flag is true store the value only. CreateMySelfCopy
 * saves the current state into OriginalClass.
 */
using System;
//0- 50- CurrencyID,-1- 50- CurrencyName,-1- -1- CurrencyRate,-1- -1- LocalFlag,-1- 50- CreateBy,-1- -1- CreateDate,-1- 50- UpdatedBy,-1- -1- UpdatedDate
namespace DORLAVEX.Model
{
    [Serializable]
    public class CurrencyMaster
    {       
		public const string m_TableName = "CURRENCYMASTER";//Table Name                 
        /// <summary>
        /// Column names in table order, with a space at each end. Code that splits this on commas
        /// gets padded names unless it trims them.
        /// </summary>
        public const string m_TableAllFields = " CurrencyID,CurrencyName,CurrencyRate,LocalFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate ";
        /// <summary>
        /// Matches m_TableAllFields by position: CurrencyID pairs with 50 and CurrencyRate with -1.
        /// Each -1 falls on a decimal, Boolean or DateTime column.
        /// </summary>
        public const string m_TableAllFieldsLength = " 50,50,-1,-1,50,-1,50,-1 ";
		
		/// <summary>
		/// Upper-case column names, one per property. They match the m_TableAllFields entries when
		/// case is ignored.
		/// </summary>
		public const string m_CurrencyID = "CURRENCYID";
		public const string m_CurrencyName = "CURRENCYNAME";
		public const string m_CurrencyRate = "CURRENCYRATE";
		public const string m_LocalFlag = "LOCALFLAG";
		public const string m_CreateBy = "CREATEBY";
		public const string m_CreateDate = "CREATEDATE";
		public const string m_UpdatedBy = "UPDATEDBY";
		public const string m_UpdatedDate = "UPDATEDDATE";
	
        #region Model
		#region Variables
		
		/// <summary>
		/// The value setters only OR into these flags and never clear them. Once one is true, only
		/// a direct assignment to its property resets it.
		/// </summary>
		private Boolean _mblnCurrencyID_Changed = false;                 
		private Boolean _mblnCurrencyName_Changed = false;                 
		private Boolean _mblnCurrencyRate_Changed = false;                 
		private Boolean _mblnLocalFlag_Changed = false;                 
		private Boolean _mblnCreateBy_Changed = false;                 
		private Boolean _mblnCreateDate_Changed = false;                 
		private Boolean _mblnUpdatedBy_Changed = false;                 
		private Boolean _mblnUpdatedDate_Changed = false;                 


		/// <summary>
		/// The DefaultValue(true) attributes on these properties are metadata only, so each flag
		/// starts false. Every tracked setter sets its flag to false.
		/// </summary>
		private Boolean _mblnCurrencyID_isNull;                   
		private Boolean _mblnCurrencyName_isNull;                   
		private Boolean _mblnCurrencyRate_isNull;                   
		private Boolean _mblnLocalFlag_isNull;                   
		private Boolean _mblnCreateBy_isNull;                   
		private Boolean _mblnCreateDate_isNull;                   
		private Boolean _mblnUpdatedBy_isNull;                   
		private Boolean _mblnUpdatedDate_isNull;                   

		//CurrencyID
		private String mstrCurrencyID="";
		//CurrencyName
		private String mstrCurrencyName="";
		//CurrencyRate
		private Decimal mdecCurrencyRate=0;
		//LocalFlag
		private Boolean mblnLocalFlag=false;
		//CreateBy
		private String mstrCreateBy="";
		//CreateDate
		private DateTime mdatCreateDate=new DateTime(1900,1,1);
		//UpdatedBy
		private String mstrUpdatedBy="";
		//UpdatedDate
		private DateTime mdatUpdatedDate=new DateTime(1900,1,1);
		
		#region Column Changed Flag
        /// <summary>
        /// This is a plain pass-through. DefaultValue describes a default for designers and
        /// serializers but assigns nothing.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
		public Boolean mblnCurrencyID_Changed
        {
            get { return _mblnCurrencyID_Changed; }
            set { _mblnCurrencyID_Changed= value; }
        }
        [System.ComponentModel.DefaultValue(false)]
		public Boolean mblnCurrencyName_Changed
        {
            get { return _mblnCurrencyName_Changed; }
            set { _mblnCurrencyName_Changed= value; }
        }
        [System.ComponentModel.DefaultValue(false)]
		public Boolean mblnCurrencyRate_Changed
        {
            get { return _mblnCurrencyRate_Changed; }
            set { _mblnCurrencyRate_Changed= value; }
        }
        [System.ComponentModel.DefaultValue(false)]
		public Boolean mblnLocalFlag_Changed
        {
            get { return _mblnLocalFlag_Changed; }
            set { _mblnLocalFlag_Changed= value; }
        }
        [System.ComponentModel.DefaultValue(false)]
		public Boolean mblnCreateBy_Changed
        {
            get { return _mblnCreateBy_Changed; }
            set { _mblnCreateBy_Changed= value; }
        }
        [System.ComponentModel.DefaultValue(false)]
		public Boolean mblnCreateDate_Changed
        {
            get { return _mblnCreateDate_Changed; }
            set { _mblnCreateDate_Changed= value; }
        }
        [System.ComponentModel.DefaultValue(false)]
		public Boolean mblnUpdatedBy_Changed
        {
            get { return _mblnUpdatedBy_Changed; }
            set { _mblnUpdatedBy_Changed= value; }
        }
        [System.ComponentModel.DefaultValue(false)]
		public Boolean mblnUpdatedDate_Changed
        {
            get { return _mblnUpdatedDate_Changed; }
            set { _mblnUpdatedDate_Changed= value; }
        }

		#endregion
		
		#region Column Is Null Flag
        /// <summary>
        /// If this is set back to true by hand, the next write of an equal non-empty value counts
        /// as a change again. The setters treat a value as unchanged only while this flag is false.
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
		public Boolean mblnCurrencyID_isNull
        {
            get { return _mblnCurrencyID_isNull; }
            set { _mblnCurrencyID_isNull= value; }
        }
        [System.ComponentModel.DefaultValue(true)]
		public Boolean mblnCurrencyName_isNull
        {
            get { return _mblnCurrencyName_isNull; }
            set { _mblnCurrencyName_isNull= value; }
        }
        [System.ComponentModel.DefaultValue(true)]
		public Boolean mblnCurrencyRate_isNull
        {
            get { return _mblnCurrencyRate_isNull; }
            set { _mblnCurrencyRate_isNull= value; }
        }
        [System.ComponentModel.DefaultValue(true)]
		public Boolean mblnLocalFlag_isNull
        {
            get { return _mblnLocalFlag_isNull; }
            set { _mblnLocalFlag_isNull= value; }
        }
        [System.ComponentModel.DefaultValue(true)]
		public Boolean mblnCreateBy_isNull
        {
            get { return _mblnCreateBy_isNull; }
            set { _mblnCreateBy_isNull= value; }
        }
        [System.ComponentModel.DefaultValue(true)]
		public Boolean mblnCreateDate_isNull
        {
            get { return _mblnCreateDate_isNull; }
            set { _mblnCreateDate_isNull= value; }
        }
        [System.ComponentModel.DefaultValue(true)]
		public Boolean mblnUpdatedBy_isNull
        {
            get { return _mblnUpdatedBy_isNull; }
            set { _mblnUpdatedBy_isNull= value; }
        }
        [System.ComponentModel.DefaultValue(true)]
		public Boolean mblnUpdatedDate_isNull
        {
            get { return _mblnUpdatedDate_isNull; }
            set { _mblnUpdatedDate_isNull= value; }
        }

		#endregion
		
		#endregion
		
		#region Properties
		/// <summary>
		/// While this is true, setters store values but leave the _Changed flags, the _isNull flags
		/// and RtnRowStatus as they are.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public Boolean mblnObjectInit_Flag {get;set;}
		/// <summary>
		/// Every column setter writes this flag, so it reflects only the most recent assignment,
		/// whichever column that was.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public Boolean mblnValueChanged_Flag {get;set;}
		
			
				
		
		public String CurrencyID
        {
            set 
			{
				// A write counts as unchanged only if the stored ID is non-empty, equals the new
				// value and is not flagged null. For example, stored "A1" set to "A1" with the
				// null flag false gives false. Stored "" set to "" gives true, because the empty
				// initial value always counts as a change.
				if(mstrCurrencyID != "" && mstrCurrencyID == value && !mblnCurrencyID_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				
				// The value is stored before the tracking step, so it is kept even while
				// mblnObjectInit_Flag is true.
				mstrCurrencyID = value;
				
				if(!mblnObjectInit_Flag)
				{
					// The flag stays set once a write has counted as a change. Assigning the same
					// non-empty value again keeps it.
					mblnCurrencyID_Changed = mblnCurrencyID_Changed || mblnValueChanged_Flag;
					mblnCurrencyID_isNull = false;
					
					// Only Unchanged is moved to Modified. A row in any other status, such as New,
					// keeps that status.
					if(RtnRowStatus == ObjectRowStatus.Unchanged)
					{
						if(mblnValueChanged_Flag)
						{
							RtnRowStatus = ObjectRowStatus.Modified;
						}
					}
				}
			}
            get 
			{
				return mstrCurrencyID;
			} 
        }
        
        public String CurrencyName
        {
            set 
			{
				// The rule matches CurrencyID: while the stored name is empty, any assignment
				// counts as a change, including another empty string.
				if(mstrCurrencyName != "" && mstrCurrencyName == value && !mblnCurrencyName_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				
				mstrCurrencyName = value;
				
				if(!mblnObjectInit_Flag)
				{
					mblnCurrencyName_Changed = mblnCurrencyName_Changed || mblnValueChanged_Flag;
					mblnCurrencyName_isNull = false;
					
					if(RtnRowStatus == ObjectRowStatus.Unchanged)
					{
						if(mblnValueChanged_Flag)
						{
							RtnRowStatus = ObjectRowStatus.Modified;
						}
					}
				}
			}
            get 
			{
				return mstrCurrencyName;
			} 
        }
        
        public Decimal CurrencyRate
        {
            set 
			{
				// 0 is the initial value and always counts as a change: stored 0 set to 0 gives
				// true. Stored 1.25 set to 1.250 with the null flag false gives false, because
				// decimal equality ignores scale.
				if(mdecCurrencyRate != 0 && mdecCurrencyRate == value && !mblnCurrencyRate_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				
				mdecCurrencyRate = value;
				
				if(!mblnObjectInit_Flag)
				{
					mblnCurrencyRate_Changed = mblnCurrencyRate_Changed || mblnValueChanged_Flag;
					mblnCurrencyRate_isNull = false;
					
					if(RtnRowStatus == ObjectRowStatus.Unchanged)
					{
						if(mblnValueChanged_Flag)
						{
							RtnRowStatus = ObjectRowStatus.Modified;
						}
					}
				}
			}
            get 
			{
				return mdecCurrencyRate;
			} 
        }
        
        public Boolean LocalFlag
        {
            set 
			{
				// Only a stored true can count as unchanged. While the stored value is false, any
				// assignment, including false, counts as a change.
				if(mblnLocalFlag != false && mblnLocalFlag == value && !mblnLocalFlag_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				
				mblnLocalFlag = value;
				
				if(!mblnObjectInit_Flag)
				{
					mblnLocalFlag_Changed = mblnLocalFlag_Changed || mblnValueChanged_Flag;
					mblnLocalFlag_isNull = false;
					
					if(RtnRowStatus == ObjectRowStatus.Unchanged)
					{
						if(mblnValueChanged_Flag)
						{
							RtnRowStatus = ObjectRowStatus.Modified;
						}
					}
				}
			}
            get 
			{
				return mblnLocalFlag;
			} 
        }
        
        public String CreateBy
        {
            set 
			{
				// An empty stored creator always counts as a change, just as in the other string
				// columns.
				if(mstrCreateBy != "" && mstrCreateBy == value && !mblnCreateBy_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				
				mstrCreateBy = value;
				
				if(!mblnObjectInit_Flag)
				{
					mblnCreateBy_Changed = mblnCreateBy_Changed || mblnValueChanged_Flag;
					mblnCreateBy_isNull = false;
					
					if(RtnRowStatus == ObjectRowStatus.Unchanged)
					{
						if(mblnValueChanged_Flag)
						{
							RtnRowStatus = ObjectRowStatus.Modified;
						}
					}
				}
			}
            get 
			{
				return mstrCreateBy;
			} 
        }
        
        public DateTime CreateDate
        {
            set 
			{
				// 1900-01-01 comes from the field initializer and always counts as a change.
				// DateTime equality compares ticks only, so the same instant with a different Kind
				// counts as equal.
				if(mdatCreateDate != new DateTime(1900,1,1) && mdatCreateDate == value && !mblnCreateDate_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				
				mdatCreateDate = value;
				
				if(!mblnObjectInit_Flag)
				{
					mblnCreateDate_Changed = mblnCreateDate_Changed || mblnValueChanged_Flag;
					mblnCreateDate_isNull = false;
					
					if(RtnRowStatus == ObjectRowStatus.Unchanged)
					{
						if(mblnValueChanged_Flag)
						{
							RtnRowStatus = ObjectRowStatus.Modified;
						}
					}
				}
			}
            get 
			{
				return mdatCreateDate;
			} 
        }
        
        public String UpdatedBy
        {
            set 
			{
				if(mstrUpdatedBy != "" && mstrUpdatedBy == value && !mblnUpdatedBy_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				
				mstrUpdatedBy = value;
				
				if(!mblnObjectInit_Flag)
				{
					mblnUpdatedBy_Changed = mblnUpdatedBy_Changed || mblnValueChanged_Flag;
					mblnUpdatedBy_isNull = false;
					
					if(RtnRowStatus == ObjectRowStatus.Unchanged)
					{
						if(mblnValueChanged_Flag)
						{
							RtnRowStatus = ObjectRowStatus.Modified;
						}
					}
				}
			}
            get 
			{
				return mstrUpdatedBy;
			} 
        }
        
        public DateTime UpdatedDate
        {
            set 
			{
				// The same 1900-01-01 rule applies here: storing that date again is still counted
				// as a change.
				if(mdatUpdatedDate != new DateTime(1900,1,1) && mdatUpdatedDate == value && !mblnUpdatedDate_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				
				mdatUpdatedDate = value;
				
				if(!mblnObjectInit_Flag)
				{
					mblnUpdatedDate_Changed = mblnUpdatedDate_Changed || mblnValueChanged_Flag;
					mblnUpdatedDate_isNull = false;
					
					if(RtnRowStatus == ObjectRowStatus.Unchanged)
					{
						if(mblnValueChanged_Flag)
						{
							RtnRowStatus = ObjectRowStatus.Modified;
						}
					}
				}
			}
            get 
			{
				return mdatUpdatedDate;
			} 
        }
        
		#region 接口属性
        /// <summary>
        /// An auto-property string, so it starts null; the attribute does not set it to "".
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        public string RtnLastOperateInfo{ get; set; }
        [System.ComponentModel.DefaultValue(true)]
        public Boolean RtnExecuteSuccess{ get; set; }
        /// <summary>
        /// Stored as an int. The attribute assigns nothing, so a new instance starts at 0 until
        /// code sets it.
        /// </summary>
        [System.ComponentModel.DefaultValue(ObjectRowStatus.New)]
        public int RtnRowStatus{ get; set; }
        /// <summary>
        /// Stays null until CreateMySelfCopy runs.
        /// </summary>
        public CurrencyMaster OriginalClass{ get; set; }
        /// <summary>
        /// Builds a copy of this CurrencyMaster once. The current values are copied into it, and
        /// later calls keep the existing instance.
        /// </summary>
        public void CreateMySelfCopy()
        {
            // The clone is taken while OriginalClass is null, so the saved instance's own
            // OriginalClass is null. Its _Changed flags, _isNull flags and RtnRowStatus are the
            // values at the moment of the call.
            if(OriginalClass == null)
            {
                // MemberwiseClone is shallow, but every column is a string, decimal, Boolean or
                // DateTime. Later setter calls on this object therefore do not alter the saved
                // instance.
                OriginalClass = (CurrencyMaster)this.MemberwiseClone();
            }
        }
        
        #endregion
		#endregion
		#endregion
    }
}
