/*
 * Holds one PAYMENTMASTER row in memory and records which of its eight columns have been edited. A
 * setter compares the incoming value with the stored one and writes the outcome to
 * mblnValueChanged_Flag, which all setters share. It then stores the value and, unless
 * mblnObjectInit_Flag is true, updates that column's _Changed and _isNull flags and moves
 * RtnRowStatus from Unchanged to Modified. With mblnObjectInit_Flag true, assignments leave every
 * flag and the status untouched. CreateMySelfCopy saves the object's state into OriginalClass
 * once.
 */
using System;
//0- 50- PaymentID,-1- 30- PaymentNo,-1- 100- PaymentName,-1- 50- CreateBy,-1- -1- CreateDate,-1- 50- UpdatedBy,-1- -1- UpdatedDate,-1- 50- CurrencyID
namespace DORLAVEX.Model
{
    [Serializable]
    public class PaymentMaster
    {       
		public const string m_TableName = "PAYMENTMASTER";//Table Name                 
        /// <summary>
        /// Column names in table order, padded with a space at each end. CurrencyID comes last
        /// here, so its position differs from the property order used in CurrencyMaster.
        /// </summary>
        public const string m_TableAllFields = " PaymentID,PaymentNo,PaymentName,CreateBy,CreateDate,UpdatedBy,UpdatedDate,CurrencyID ";
        /// <summary>
        /// Read by position against m_TableAllFields: PaymentNo pairs with 30 and PaymentName with
        /// 100. The -1 entries fall on the two DateTime columns.
        /// </summary>
        public const string m_TableAllFieldsLength = " 50,30,100,50,-1,50,-1,50 ";
		
		public const string m_PaymentID = "PAYMENTID";
		public const string m_PaymentNo = "PAYMENTNO";
		public const string m_PaymentName = "PAYMENTNAME";
		public const string m_CreateBy = "CREATEBY";
		public const string m_CreateDate = "CREATEDATE";
		public const string m_UpdatedBy = "UPDATEDBY";
		public const string m_UpdatedDate = "UPDATEDDATE";
		/// <summary>
		/// This is the same string as CurrencyMaster.m_CurrencyID.
		/// </summary>
		public const string m_CurrencyID = "CURRENCYID";
	
        #region Model
		#region Variables
		
		/// <summary>
		/// These flags only move to true through the setters. A caller must assign false directly
		/// to reset one.
		/// </summary>
		private Boolean _mblnPaymentID_Changed = false;                 
		private Boolean _mblnPaymentNo_Changed = false;                 
		private Boolean _mblnPaymentName_Changed = false;                 
		private Boolean _mblnCreateBy_Changed = false;                 
		private Boolean _mblnCreateDate_Changed = false;                 
		private Boolean _mblnUpdatedBy_Changed = false;                 
		private Boolean _mblnUpdatedDate_Changed = false;                 
		private Boolean _mblnCurrencyID_Changed = false;                 


		/// <summary>
		/// These start false despite the DefaultValue(true) attributes below, which do not
		/// initialise anything. A tracked write sets them to false again.
		/// </summary>
		private Boolean _mblnPaymentID_isNull;                   
		private Boolean _mblnPaymentNo_isNull;                   
		private Boolean _mblnPaymentName_isNull;                   
		private Boolean _mblnCreateBy_isNull;                   
		private Boolean _mblnCreateDate_isNull;                   
		private Boolean _mblnUpdatedBy_isNull;                   
		private Boolean _mblnUpdatedDate_isNull;                   
		private Boolean _mblnCurrencyID_isNull;                   

		//PaymentID
		private String mstrPaymentID="";
		//PaymentNo
		private String mstrPaymentNo="";
		//PaymentName
		private String mstrPaymentName="";
		//CreateBy
		private String mstrCreateBy="";
		//CreateDate
		private DateTime mdatCreateDate=new DateTime(1900,1,1);
		//UpdatedBy
		private String mstrUpdatedBy="";
		//UpdatedDate
		private DateTime mdatUpdatedDate=new DateTime(1900,1,1);
		//CurrencyID
		private String mstrCurrencyID="";
		
		#region Column Changed Flag
        /// <summary>
        /// A direct getter and setter over the backing field, with no side effects on RtnRowStatus.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
		public Boolean mblnPaymentID_Changed
        {
            get { return _mblnPaymentID_Changed; }
            set { _mblnPaymentID_Changed= value; }
        }
        [System.ComponentModel.DefaultValue(false)]
		public Boolean mblnPaymentNo_Changed
        {
            get { return _mblnPaymentNo_Changed; }
            set { _mblnPaymentNo_Changed= value; }
        }
        [System.ComponentModel.DefaultValue(false)]
		public Boolean mblnPaymentName_Changed
        {
            get { return _mblnPaymentName_Changed; }
            set { _mblnPaymentName_Changed= value; }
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
        [System.ComponentModel.DefaultValue(false)]
		public Boolean mblnCurrencyID_Changed
        {
            get { return _mblnCurrencyID_Changed; }
            set { _mblnCurrencyID_Changed= value; }
        }

		#endregion
		
		#region Column Is Null Flag
        /// <summary>
        /// Assigning true here by hand makes the setter's next equal-value write count as a change,
        /// because the setter treats a value as unchanged only while this flag is false.
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
		public Boolean mblnPaymentID_isNull
        {
            get { return _mblnPaymentID_isNull; }
            set { _mblnPaymentID_isNull= value; }
        }
        [System.ComponentModel.DefaultValue(true)]
		public Boolean mblnPaymentNo_isNull
        {
            get { return _mblnPaymentNo_isNull; }
            set { _mblnPaymentNo_isNull= value; }
        }
        [System.ComponentModel.DefaultValue(true)]
		public Boolean mblnPaymentName_isNull
        {
            get { return _mblnPaymentName_isNull; }
            set { _mblnPaymentName_isNull= value; }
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
        [System.ComponentModel.DefaultValue(true)]
		public Boolean mblnCurrencyID_isNull
        {
            get { return _mblnCurrencyID_isNull; }
            set { _mblnCurrencyID_isNull= value; }
        }

		#endregion
		
		#endregion
		
		#region Properties
		/// <summary>
		/// A loader can set this to true, assign the columns, then set it back to false, so that
		/// loaded values start out unmarked.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public Boolean mblnObjectInit_Flag {get;set;}
		/// <summary>
		/// Each column setter overwrites this, so read it right after the assignment it describes.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public Boolean mblnValueChanged_Flag {get;set;}
		
			
				
		
		public String PaymentID
        {
            set 
			{
				// This counts as unchanged only when all three tests pass. For example, stored
				// "P1" with the null flag false set to "P1" gives false, while stored "" set to ""
				// gives true.
				if(mstrPaymentID != "" && mstrPaymentID == value && !mblnPaymentID_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				
				// Assigned before the tracking block, so the value is kept even when
				// mblnObjectInit_Flag skips tracking.
				mstrPaymentID = value;
				
				if(!mblnObjectInit_Flag)
				{
					// Repeating an assignment with the same non-empty value keeps this flag. The
					// flag tells whether the value changed in any tracked write.
					mblnPaymentID_Changed = mblnPaymentID_Changed || mblnValueChanged_Flag;
					mblnPaymentID_isNull = false;
					
					// Other statuses, New among them, are left as they are; only Unchanged becomes
					// Modified.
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
				return mstrPaymentID;
			} 
        }
        
        public String PaymentNo
        {
            set 
			{
				// Every string column uses the same test, so an empty stored number makes any
				// assignment a change.
				if(mstrPaymentNo != "" && mstrPaymentNo == value && !mblnPaymentNo_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				
				mstrPaymentNo = value;
				
				if(!mblnObjectInit_Flag)
				{
					mblnPaymentNo_Changed = mblnPaymentNo_Changed || mblnValueChanged_Flag;
					mblnPaymentNo_isNull = false;
					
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
				return mstrPaymentNo;
			} 
        }
        
        public String PaymentName
        {
            set 
			{
				// The comparison is ordinal and case-sensitive, so "Cash" replaced by "cash"
				// counts as a change.
				if(mstrPaymentName != "" && mstrPaymentName == value && !mblnPaymentName_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				
				mstrPaymentName = value;
				
				if(!mblnObjectInit_Flag)
				{
					mblnPaymentName_Changed = mblnPaymentName_Changed || mblnValueChanged_Flag;
					mblnPaymentName_isNull = false;
					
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
				return mstrPaymentName;
			} 
        }
        
        public String CreateBy
        {
            set 
			{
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
				// 1900-01-01 from the initializer always counts as a change, even when the same
				// date is assigned again.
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
				// This uses the same 1900-01-01 test as CreateDate, comparing ticks without regard
				// to DateTimeKind.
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
        
        public String CurrencyID
        {
            set 
			{
				// Stored "" with a new value of "" counts as a change, because the empty initial
				// value never qualifies as unchanged.
				if(mstrCurrencyID != "" && mstrCurrencyID == value && !mblnCurrencyID_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				
				mstrCurrencyID = value;
				
				if(!mblnObjectInit_Flag)
				{
					mblnCurrencyID_Changed = mblnCurrencyID_Changed || mblnValueChanged_Flag;
					mblnCurrencyID_isNull = false;
					
					// Marks the whole row Modified on the first counted change, provided it was
					// Unchanged.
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
        
		#region 接口属性
        /// <summary>
        /// An auto-property string, so it starts null rather than "".
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        public string RtnLastOperateInfo{ get; set; }
        [System.ComponentModel.DefaultValue(true)]
        public Boolean RtnExecuteSuccess{ get; set; }
        /// <summary>
        /// Kept as an int. The attribute is metadata only, so an instance starts at 0 until code
        /// sets it.
        /// </summary>
        [System.ComponentModel.DefaultValue(ObjectRowStatus.New)]
        public int RtnRowStatus{ get; set; }
        /// <summary>
        /// This is a separate instance slot. CreateMySelfCopy fills it with a copy of the current
        /// values.
        /// </summary>
        public PaymentMaster OriginalClass{ get; set; }
        /// <summary>
        /// Creates a copy of this PaymentMaster only when none exists. Repeated calls keep the first
        /// instance, and the current field values are copied into it.
        /// </summary>
        public void CreateMySelfCopy()
        {
            // Once this slot holds an instance, later calls leave it alone even if values have
            // changed since.
            if(OriginalClass == null)
            {
                // The copy is shallow, but all eight columns are strings or DateTime values, so
                // later writes here do not show up in the copy. The copy's OriginalClass is null.
                OriginalClass = (PaymentMaster)this.MemberwiseClone();
            }
        }
        
        #endregion
		#endregion
		#endregion
    }
}
