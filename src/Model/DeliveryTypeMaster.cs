/*
 * Holds one row of the DELIVERYTYPEMASTER table as typed fields and tracks edits to them. Every
 * property setter compares the new value with the stored one, records the result in a shared
 * value-changed flag and stores the value. Unless the init flag is on, the setter also marks that
 * column changed, clears its null flag and moves the row status from Unchanged to Modified.
 * CreateMySelfCopy keeps a snapshot of the current values in OriginalClass, so later edits can be
 * compared against it.
 */
using System;
namespace DORLAVEX.Model
{
	/// <summary>
	/// 交货方式
	/// </summary>
	[Serializable]  
	public class DeliveryTypeMaster
	{
		#region SQL

		/// <summary>
		/// The two comma-separated lists below are parallel by position, so adding, removing or
		/// reordering a column means changing both in the same way. The -1 entries sit at the
		/// positions of the two DateTime columns.
		/// </summary>
		public const string m_TableName = "DELIVERYTYPEMASTER";
		//有順序性
		public const string m_TableAllFields =" DeliveryTypeID,"
											+"DeliveryTypeName,"
											+"CreateBy,"
											+"CreateDate,"
											+"UpdatedBy,"
											+"UpdatedDate ";
		//有順序性
		public const string m_TableAllFieldsLength =" 50,"
											+"50,"
											+"50,"
											+"-1,"
											+"50,"
											+"-1 ";


		/// <summary>
		/// Upper-case column names, one per property, in the same order as m_TableAllFields.
		/// </summary>
		public const string m_DeliveryTypeID ="DELIVERYTYPEID";
		public const string m_DeliveryTypeName ="DELIVERYTYPENAME";
		public const string m_CreateBy ="CREATEBY";
		public const string m_CreateDate ="CREATEDATE";
		public const string m_UpdatedBy ="UPDATEDBY";
		public const string m_UpdatedDate ="UPDATEDDATE";

		#endregion

		#region Variable
		//==========================================================
		private string	mstrDeliveryTypeID	="";	//	pk,	
		private string	mstrDeliveryTypeName	="";			
		private string	mstrCreateBy	="";			
		/// <summary>
		/// 1900-01-01 works as an unset marker: the date setters never report an assignment as
		/// unchanged while the stored date still equals it.
		/// </summary>
		private DateTime	mdatCreateDate	= new DateTime(1900,1,1);			
		private string	mstrUpdatedBy	="";			
		private DateTime	mdatUpdatedDate	= new DateTime(1900,1,1);			

		//==========================================================
		#endregion
		#region Property Define

		/// <summary>
		/// DeliveryTypeID
		/// 
		/// </summary>
		[System.ComponentModel.DefaultValue(false)] 
		public bool mblnDeliveryTypeID_Changed
		{
			// The six *_Changed flags only wrap private bools. Setters can raise them, and only
			// outside code lowers them.
			set
			{
				mblnDeliveryTypeID_Change_Flag=value;
			}
			get
			{
				return mblnDeliveryTypeID_Change_Flag;
			}
		}
	
		/// <summary>
		/// DeliveryTypeName
		/// 交货方式名称
		/// </summary>
		[System.ComponentModel.DefaultValue(false)] 
		public bool mblnDeliveryTypeName_Changed
		{
			set
			{
				mblnDeliveryTypeName_Change_Flag=value;
			}
			get
			{
				return mblnDeliveryTypeName_Change_Flag;
			}
		}
	
		/// <summary>
		/// CreateBy
		/// 建立人员
		/// </summary>
		[System.ComponentModel.DefaultValue(false)] 
		public bool mblnCreateBy_Changed
		{
			set
			{
				mblnCreateBy_Change_Flag=value;
			}
			get
			{
				return mblnCreateBy_Change_Flag;
			}
		}
	
		/// <summary>
		/// CreateDate
		/// 建立日期
		/// </summary>
		[System.ComponentModel.DefaultValue(false)] 
		public bool mblnCreateDate_Changed
		{
			set
			{
				mblnCreateDate_Change_Flag=value;
			}
			get
			{
				return mblnCreateDate_Change_Flag;
			}
		}
	
		/// <summary>
		/// UpdatedBy
		/// 最近异动人员
		/// </summary>
		[System.ComponentModel.DefaultValue(false)] 
		public bool mblnUpdatedBy_Changed
		{
			set
			{
				mblnUpdatedBy_Change_Flag=value;
			}
			get
			{
				return mblnUpdatedBy_Change_Flag;
			}
		}
	
		/// <summary>
		/// UpdatedDate
		/// 最近异动日期
		/// </summary>
		[System.ComponentModel.DefaultValue(false)] 
		public bool mblnUpdatedDate_Changed
		{
			set
			{
				mblnUpdatedDate_Change_Flag=value;
			}
			get
			{
				return mblnUpdatedDate_Change_Flag;
			}
		}
	

		/// <summary>
		/// DeliveryTypeID
		/// 
		/// </summary>
		[System.ComponentModel.DefaultValue(true)] 
		public bool mblnDeliveryTypeID_isNull
		{
			// The [DefaultValue(true)] attribute is metadata only and does not set the field. Each
			// backing bool starts false, and any normal assignment through a setter forces it back
			// to false.
			set
			{
				mblnDeliveryTypeID_is_Null=value;
			}
			get
			{
				return mblnDeliveryTypeID_is_Null;
			}
		}

		/// <summary>
		/// DeliveryTypeName
		/// 交货方式名称
		/// </summary>
		[System.ComponentModel.DefaultValue(true)] 
		public bool mblnDeliveryTypeName_isNull
		{
			set
			{
				mblnDeliveryTypeName_is_Null=value;
			}
			get
			{
				return mblnDeliveryTypeName_is_Null;
			}
		}

		/// <summary>
		/// CreateBy
		/// 建立人员
		/// </summary>
		[System.ComponentModel.DefaultValue(true)] 
		public bool mblnCreateBy_isNull
		{
			set
			{
				mblnCreateBy_is_Null=value;
			}
			get
			{
				return mblnCreateBy_is_Null;
			}
		}

		/// <summary>
		/// CreateDate
		/// 建立日期
		/// </summary>
		[System.ComponentModel.DefaultValue(true)] 
		public bool mblnCreateDate_isNull
		{
			set
			{
				mblnCreateDate_is_Null=value;
			}
			get
			{
				return mblnCreateDate_is_Null;
			}
		}

		/// <summary>
		/// UpdatedBy
		/// 最近异动人员
		/// </summary>
		[System.ComponentModel.DefaultValue(true)] 
		public bool mblnUpdatedBy_isNull
		{
			set
			{
				mblnUpdatedBy_is_Null=value;
			}
			get
			{
				return mblnUpdatedBy_is_Null;
			}
		}

		/// <summary>
		/// UpdatedDate
		/// 最近异动日期
		/// </summary>
		[System.ComponentModel.DefaultValue(true)] 
		public bool mblnUpdatedDate_isNull
		{
			set
			{
				mblnUpdatedDate_is_Null=value;
			}
			get
			{
				return mblnUpdatedDate_is_Null;
			}
		}

		//=====================================================
		private bool mblnDeliveryTypeID_Change_Flag=false;
		private bool mblnDeliveryTypeName_Change_Flag=false;
		private bool mblnCreateBy_Change_Flag=false;
		private bool mblnCreateDate_Change_Flag=false;
		private bool mblnUpdatedBy_Change_Flag=false;
		private bool mblnUpdatedDate_Change_Flag=false;
		
		private bool mblnDeliveryTypeID_is_Null=false;
		private bool mblnDeliveryTypeName_is_Null=false;
		private bool mblnCreateBy_is_Null=false;
		private bool mblnCreateDate_is_Null=false;
		private bool mblnUpdatedBy_is_Null=false;
		private bool mblnUpdatedDate_is_Null=false;

		
		/// <summary>
		/// While this flag is true, setters store values without touching the change flags, the
		/// null flags or the row status. A load that leaves it false marks the loaded row as
		/// Modified.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)] 
		public bool mblnObjectInit_Flag
		{
			set
			{
				mblnObjectInit_Is_Flag=value;
			}
			get
			{
				return mblnObjectInit_Is_Flag;
			}
		}

		/// <summary>
		/// One flag is shared by all six setters and overwritten by each of them, so it only
		/// describes the most recent assignment.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)] 
		public bool mblnValueChanged_Flag
		{
			set
			{
				mblnValueChanged_Is_Flag=value;
			}
			get
			{
				return mblnValueChanged_Is_Flag;
			}
		}
		
		private bool mblnObjectInit_Is_Flag=false;
		private bool mblnValueChanged_Is_Flag=false;
		//=====================================================

		/// <summary>
		/// pk,	
		/// </summary>				
		public string DeliveryTypeID
		{
			set
			{
				// An assignment counts as unchanged only when all three conditions hold: the old
				// value is non-empty, it equals the new value, and the column is not flagged null.
				// For example, "Air" set to "Air" gives false, while "" set to "" gives true
				// because the empty string never matches.
				if(mstrDeliveryTypeID!="" && mstrDeliveryTypeID==value  && mblnDeliveryTypeID_isNull==false)
				{
					mblnValueChanged_Flag=false;
				}
				else
				{
					mblnValueChanged_Flag=true;
				}
				// The value is stored whatever the init flag says. The flag only decides whether
				// the bookkeeping below runs.
				mstrDeliveryTypeID=value;
				if(mblnObjectInit_Flag)
				{
					
					
				}
				else
				{
					// The OR makes the flag sticky. Setting a column back to its first value does
					// not clear it.
					mblnDeliveryTypeID_Changed=mblnDeliveryTypeID_Changed || mblnValueChanged_Flag;
					mblnDeliveryTypeID_isNull=false;
					// Only an Unchanged row becomes Modified. Rows in any other status keep it,
					// and a repeat of an equal value leaves an Unchanged row as it is.
					if(RtnRowStatus==ObjectRowStatus.Unchanged && mblnValueChanged_Flag==true)
					{
						RtnRowStatus=ObjectRowStatus.Modified;
					}
				}
			}
			get
			{
				return mstrDeliveryTypeID;
			}
		}
		
		/// <summary>
		/// 交货方式名称
		/// </summary>				
		public string DeliveryTypeName
		{
			set
			{
				if(mstrDeliveryTypeName!="" && mstrDeliveryTypeName==value  && mblnDeliveryTypeName_isNull==false)
				{
					mblnValueChanged_Flag=false;
				}
				else
				{
					mblnValueChanged_Flag=true;
				}
				mstrDeliveryTypeName=value;
				if(mblnObjectInit_Flag)
				{
					
					
				}
				else
				{
					mblnDeliveryTypeName_Changed=mblnDeliveryTypeName_Changed || mblnValueChanged_Flag;
					mblnDeliveryTypeName_isNull=false;
					if(RtnRowStatus==ObjectRowStatus.Unchanged && mblnValueChanged_Flag==true)
					{
						RtnRowStatus=ObjectRowStatus.Modified;
					}
				}
			}
			get
			{
				return mstrDeliveryTypeName;
			}
		}
		
		/// <summary>
		/// 建立人员
		/// </summary>				
		public string CreateBy
		{
			set
			{
				if(mstrCreateBy!="" && mstrCreateBy==value  && mblnCreateBy_isNull==false)
				{
					mblnValueChanged_Flag=false;
				}
				else
				{
					mblnValueChanged_Flag=true;
				}
				mstrCreateBy=value;
				if(mblnObjectInit_Flag)
				{
					
					
				}
				else
				{
					mblnCreateBy_Changed=mblnCreateBy_Changed || mblnValueChanged_Flag;
					mblnCreateBy_isNull=false;
					if(RtnRowStatus==ObjectRowStatus.Unchanged && mblnValueChanged_Flag==true)
					{
						RtnRowStatus=ObjectRowStatus.Modified;
					}
				}
			}
			get
			{
				return mstrCreateBy;
			}
		}
		
		/// <summary>
		/// 建立日期
		/// </summary>				
		public DateTime CreateDate
		{
			set
			{
				// The date form uses the 1900-01-01 sentinel in place of the empty string. Setting
				// 1900-01-01 over a stored 1900-01-01 still counts as a change, while setting the
				// same real date twice does not.
				if((!mdatCreateDate.Equals(new DateTime(1900,1,1)) && mdatCreateDate.Equals(value)  && mblnCreateDate_isNull==false))
				{
					mblnValueChanged_Flag=false;
				}
				else
				{
					mblnValueChanged_Flag=true;
				}
				mdatCreateDate=value;
				if(mblnObjectInit_Flag)
				{
					
					
				}
				else
				{
					// Same sticky OR, null clearing and Unchanged-to-Modified step as the string
					// setters.
					mblnCreateDate_Changed=mblnCreateDate_Changed || mblnValueChanged_Flag;
					mblnCreateDate_isNull=false;
					if(RtnRowStatus==ObjectRowStatus.Unchanged && mblnValueChanged_Flag==true)
					{
						RtnRowStatus=ObjectRowStatus.Modified;
					}
				}
			}
			get
			{
				return mdatCreateDate;
			}
		}
		
		/// <summary>
		/// 最近异动人员
		/// </summary>				
		public string UpdatedBy
		{
			set
			{
				if(mstrUpdatedBy!="" && mstrUpdatedBy==value  && mblnUpdatedBy_isNull==false)
				{
					mblnValueChanged_Flag=false;
				}
				else
				{
					mblnValueChanged_Flag=true;
				}
				mstrUpdatedBy=value;
				if(mblnObjectInit_Flag)
				{
					
					
				}
				else
				{
					mblnUpdatedBy_Changed=mblnUpdatedBy_Changed || mblnValueChanged_Flag;
					mblnUpdatedBy_isNull=false;
					if(RtnRowStatus==ObjectRowStatus.Unchanged && mblnValueChanged_Flag==true)
					{
						RtnRowStatus=ObjectRowStatus.Modified;
					}
				}
			}
			get
			{
				return mstrUpdatedBy;
			}
		}
		
		/// <summary>
		/// 最近异动日期
		/// </summary>				
		public DateTime UpdatedDate
		{
			set
			{
				if((!mdatUpdatedDate.Equals(new DateTime(1900,1,1)) && mdatUpdatedDate.Equals(value)  && mblnUpdatedDate_isNull==false))
				{
					mblnValueChanged_Flag=false;
				}
				else
				{
					mblnValueChanged_Flag=true;
				}
				mdatUpdatedDate=value;
				if(mblnObjectInit_Flag)
				{
					
					
				}
				else
				{
					mblnUpdatedDate_Changed=mblnUpdatedDate_Changed || mblnValueChanged_Flag;
					mblnUpdatedDate_isNull=false;
					if(RtnRowStatus==ObjectRowStatus.Unchanged && mblnValueChanged_Flag==true)
					{
						RtnRowStatus=ObjectRowStatus.Modified;
					}
				}
			}
			get
			{
				return mdatUpdatedDate;
			}
		}
		


		/// <summary>
		/// 客戶端使用,判斷問題,最近一筆執行的記錄
		/// </summary>
		[System.ComponentModel.DefaultValue("")] 
		public string RtnLastOperateInfo
		{
			// Plain holder that lets callers record the last operation's message. Its backing
			// field starts null, and the [DefaultValue("")] attribute does not change that.
			set
			{
				mstrLastOperateInfo=value;
			}
			get
			{	
				return mstrLastOperateInfo;
			}
		}

		/// <summary>
		/// 客戶端使用,判斷問題,最近一筆執行是否成功
		/// </summary>
		[System.ComponentModel.DefaultValue(true)] 
		public	bool RtnExecuteSuccess
		{
			// Backing field starts false, whatever [DefaultValue(true)] declares.
			set
			{
				mblnExecuteSuccess=value;
			}
			get
			{	
				return mblnExecuteSuccess;
			}
		}


		/// <summary>
		/// 客戶端使用,判斷問題,判斷資料列狀態
		/// </summary>
		[System.ComponentModel.DefaultValue(ObjectRowStatus.New)] 
		public	int RtnRowStatus
		{
			// Stored as an int and compared in the setters against ObjectRowStatus.Unchanged and
			// ObjectRowStatus.Modified.
			set
			{
				mintRowStatus=value;
			}
			get
			{	
				return mintRowStatus;
			}
		}
		
		/// <summary>
		/// 客户端使用,判断更新问题
		/// </summary>
		public DeliveryTypeMaster OriginalClass
		{
			// Snapshot used for comparison. The setter replaces it without any check, while
			// CreateMySelfCopy only fills it when it is empty.
			set
			{
				mobjOriginal=value;
			}
			get
			{
				return mobjOriginal;
			}
		}

		#endregion
		#region Constructor
		public DeliveryTypeMaster()
		{
		}
		#endregion
		#region Method

		/// <summary>
		/// Creates an OriginalClass only when none is set, so a snapshot already attached is never
		/// replaced. The new instance holds a copy of this object's values.
		/// </summary>
		public void CreateMySelfCopy()
		{
			// Call this before editing, so the snapshot holds the values from before the edits.
			if(OriginalClass==null)
			{
				// MemberwiseClone copies every field. Strings are immutable and DateTime is a
				// value type, so later assignments here do not reach the snapshot. The clone also
				// inherits the current flags and row status, and its own OriginalClass is null
				// because this branch only runs when ours is null.
				OriginalClass=(DeliveryTypeMaster)this.MemberwiseClone();
			}
		}

		//========================================================================
		private string mstrLastOperateInfo=null;
		private bool mblnExecuteSuccess=false;
		/// <summary>
		/// The row starts as Unchanged, not New as the attribute on RtnRowStatus suggests, so the
		/// first real assignment through a setter turns it into Modified.
		/// </summary>
		private int mintRowStatus=ObjectRowStatus.Unchanged;
		DeliveryTypeMaster mobjOriginal=null;

		#endregion
	}
}
