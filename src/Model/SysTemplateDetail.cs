/*
 * Holds one row of the SYSTEMPLATEDETAIL table as typed values. Constants give the table name, the
 * column list, and a list of column lengths in the same order, where -1 sits at the bool and date
 * columns. Each property setter compares the incoming value with the stored one, raises that
 * column's _Changed flag, clears its _isNull flag, and moves RtnRowStatus from Unchanged to
 * Modified on a real change. While mblnObjectInit_Flag is true, setters only store values.
 * CreateMySelfCopy keeps a snapshot of the row in OriginalClass the first time it runs.
 */
using System;
using System.ComponentModel;

namespace DORLAVEX.Model
{
	/// <summary>
	/// SysTemplateDetail数据实体类
	/// </summary>
	[Serializable]
	public class SysTemplateDetail
	{
		#region 
		///<summary>
		/// 表名
		///</summary>
		public const string m_TableName = "SYSTEMPLATEDETAIL";
		///<summary>
		/// 全表字段
		///</summary>
		public const string m_TableAllFields = " TemplateID,SystemID,FunctionID,RightEnable,UpdatedBy,UpdatedDate ";
		///<summary>
		/// 全表字段长度
		///</summary>
		public const string m_TableAllFieldsLength = " 50,100,50,-1,50,-1 ";
		///<summary>
		/// 字段：TEMPLATEID
		///</summary>
		public const string m_TemplateID = "TEMPLATEID";
		///<summary>
		/// 字段：SYSTEMID
		///</summary>
		public const string m_SystemID = "SYSTEMID";
		///<summary>
		/// 字段：FUNCTIONID
		///</summary>
		public const string m_FunctionID = "FUNCTIONID";
		///<summary>
		/// 字段：RIGHTENABLE
		///</summary>
		public const string m_RightEnable = "RIGHTENABLE";
		///<summary>
		/// 字段：UPDATEDBY
		///</summary>
		public const string m_UpdatedBy = "UPDATEDBY";
		///<summary>
		/// 字段：UPDATEDDATE
		///</summary>
		public const string m_UpdatedDate = "UPDATEDDATE";
		#endregion

		#region 是否修改 Property
		/// <summary>
		/// Only the TemplateID setter (by OR) and outside callers write this. Once raised, it stays
		/// true until a caller clears it.
		/// </summary>
		private bool _mblnTemplateID_Changed = false;
		[DefaultValue(false)]
		public bool mblnTemplateID_Changed
		{
			get { return _mblnTemplateID_Changed; } 
			set { _mblnTemplateID_Changed = value; } 
		}

		/// <summary>
		/// The other _Changed flags follow the same rule as TemplateID's: their own setter raises
		/// them and only a caller lowers them.
		/// </summary>
		private bool _mblnSystemID_Changed = false;
		[DefaultValue(false)]
		public bool mblnSystemID_Changed
		{
			get { return _mblnSystemID_Changed; } 
			set { _mblnSystemID_Changed = value; } 
		}

		private bool _mblnFunctionID_Changed = false;
		[DefaultValue(false)]
		public bool mblnFunctionID_Changed
		{
			get { return _mblnFunctionID_Changed; } 
			set { _mblnFunctionID_Changed = value; } 
		}

		private bool _mblnRightEnable_Changed = false;
		[DefaultValue(false)]
		public bool mblnRightEnable_Changed
		{
			get { return _mblnRightEnable_Changed; } 
			set { _mblnRightEnable_Changed = value; } 
		}

		private bool _mblnUpdatedBy_Changed = false;
		[DefaultValue(false)]
		public bool mblnUpdatedBy_Changed
		{
			get { return _mblnUpdatedBy_Changed; } 
			set { _mblnUpdatedBy_Changed = value; } 
		}

		private bool _mblnUpdatedDate_Changed = false;
		[DefaultValue(false)]
		public bool mblnUpdatedDate_Changed
		{
			get { return _mblnUpdatedDate_Changed; } 
			set { _mblnUpdatedDate_Changed = value; } 
		}

		#endregion
		#region 是否为空 Property
		/// <summary>
		/// The field starts false, because DefaultValue(true) only describes a default for
		/// designers and serializers and does not assign it. A new object therefore reports every
		/// column as not null until a caller sets these flags.
		/// </summary>
		private bool _mblnTemplateID_isNull;
		[DefaultValue(true)]
		public bool mblnTemplateID_isNull 
		{
			get { return _mblnTemplateID_isNull ; } 
			set { _mblnTemplateID_isNull = value; } 
		}

		private bool _mblnSystemID_isNull;
		[DefaultValue(true)]
		public bool mblnSystemID_isNull 
		{
			get { return _mblnSystemID_isNull ; } 
			set { _mblnSystemID_isNull = value; } 
		}

		private bool _mblnFunctionID_isNull;
		[DefaultValue(true)]
		public bool mblnFunctionID_isNull 
		{
			get { return _mblnFunctionID_isNull ; } 
			set { _mblnFunctionID_isNull = value; } 
		}

		private bool _mblnRightEnable_isNull;
		[DefaultValue(true)]
		public bool mblnRightEnable_isNull 
		{
			get { return _mblnRightEnable_isNull ; } 
			set { _mblnRightEnable_isNull = value; } 
		}

		private bool _mblnUpdatedBy_isNull;
		[DefaultValue(true)]
		public bool mblnUpdatedBy_isNull 
		{
			get { return _mblnUpdatedBy_isNull ; } 
			set { _mblnUpdatedBy_isNull = value; } 
		}

		/// <summary>
		/// Setters only ever set the _isNull flags to false, and even that is skipped while
		/// mblnObjectInit_Flag is true.
		/// </summary>
		private bool _mblnUpdatedDate_isNull;
		[DefaultValue(true)]
		public bool mblnUpdatedDate_isNull 
		{
			get { return _mblnUpdatedDate_isNull ; } 
			set { _mblnUpdatedDate_isNull = value; } 
		}

		#endregion
		#region 是否为增加操作 Property
		/// <summary>
		/// While true, each setter still stores the value and recomputes mblnValueChanged_Flag, but
		/// it leaves the _Changed flags, the _isNull flags and RtnRowStatus as they were.
		/// </summary>
		private bool _mblnObjectInit_Flag = false;
		[DefaultValue(false)]
		public bool mblnObjectInit_Flag
		{
			get { return _mblnObjectInit_Flag ; } 
			set { _mblnObjectInit_Flag = value; } 
		}

		/// <summary>
		/// All six setters share this one flag, so it reflects only whichever setter ran last, not
		/// the row as a whole.
		/// </summary>
		private bool _mblnValueChanged_Flag = false;
		[DefaultValue(false)]
		public bool mblnValueChanged_Flag
		{
			get { return _mblnValueChanged_Flag ; } 
			set { _mblnValueChanged_Flag = value; } 
		}

		#endregion

		#region 私有字段
		
		/// <summary>
		/// For string columns the empty string acts as "no value yet": a setter never counts an
		/// assignment as unchanged while the stored value is "".
		/// </summary>
		private string mstrTemplateID = "";
		private string mstrSystemID = "";
		private string mstrFunctionID = "";
		/// <summary>
		/// For the bool column, false plays the same role, so only a stored true set to true again
		/// can count as unchanged.
		/// </summary>
		private bool mblnRightEnable = false;
		private string mstrUpdatedBy = "";
		/// <summary>
		/// 1900-01-01 is the unset marker that the UpdatedDate setter compares against.
		/// </summary>
		private System.DateTime mdatUpdatedDate = new System.DateTime(1900,1,1);

		#endregion

		#region 公共属性
			/// <summary>
			/// TemplateID
			/// </summary>
		/// <remarks>
		/// 说明:TemplateID
		/// </remarks>	
		public string TemplateID
		{
			get{ return mstrTemplateID; }
			set
			{
				// An equal value counts as no change only when the stored value is non-empty and
				// the column is not flagged null. For example, stored "T1" with isNull false set
				// to "T1" gives false. Stored "" set to "" gives true. Stored "T1" with isNull
				// true set to "T1" also gives true.
				if(mstrTemplateID != "" && mstrTemplateID == value && !this.mblnTemplateID_isNull)
				{ mblnValueChanged_Flag = false; }
				else
				{ mblnValueChanged_Flag = true; }

				// The value is stored in every case, including while mblnObjectInit_Flag is true.
				mstrTemplateID = value;

				if(mblnObjectInit_Flag)
				{}
				else
				{
				// This ORs into the flag, so re-setting the same value keeps a previously
				// raised _Changed flag.
				mblnTemplateID_Changed = mblnTemplateID_Changed || mblnValueChanged_Flag;
				// Any assignment through the setter marks the column as holding a value, even an
				// empty string.
				mblnTemplateID_isNull = false;
				// Only an Unchanged row becomes Modified. A row whose status is New or already
				// Modified keeps it, and a repeat of the same value leaves the status alone.
				if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
				{ RtnRowStatus   = ObjectRowStatus.Modified; }
				}
			}
		}
 
			/// <summary>
			/// 系统编号
			/// </summary>
		/// <remarks>
		/// 说明:系统编号
		/// </remarks>	
		public string SystemID
		{
			get{ return mstrSystemID; }
			set
			{
				if(mstrSystemID != "" && mstrSystemID == value && !this.mblnSystemID_isNull)
				{ mblnValueChanged_Flag = false; }
				else
				{ mblnValueChanged_Flag = true; }

				mstrSystemID = value;

				if(mblnObjectInit_Flag)
				{}
				else
				{
				mblnSystemID_Changed = mblnSystemID_Changed || mblnValueChanged_Flag;
				mblnSystemID_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
				{ RtnRowStatus   = ObjectRowStatus.Modified; }
				}
			}
		}
 
			/// <summary>
			/// 功能节点编号
			/// </summary>
		/// <remarks>
		/// 说明:功能节点编号
		/// </remarks>	
		public string FunctionID
		{
			get{ return mstrFunctionID; }
			set
			{
				if(mstrFunctionID != "" && mstrFunctionID == value && !this.mblnFunctionID_isNull)
				{ mblnValueChanged_Flag = false; }
				else
				{ mblnValueChanged_Flag = true; }

				mstrFunctionID = value;

				if(mblnObjectInit_Flag)
				{}
				else
				{
				mblnFunctionID_Changed = mblnFunctionID_Changed || mblnValueChanged_Flag;
				mblnFunctionID_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
				{ RtnRowStatus   = ObjectRowStatus.Modified; }
				}
			}
		}
 
			/// <summary>
			/// 是否启用
			/// </summary>
		/// <remarks>
		/// 说明:是否启用
		/// </remarks>	
		public bool RightEnable
		{
			get{ return mblnRightEnable; }
			set
			{
				// Because false is both the unset marker and a real value, setting false over a
				// stored false always counts as a change. That raises mblnRightEnable_Changed and
				// turns an Unchanged row into Modified.
				if(mblnRightEnable && mblnRightEnable == value && !this.mblnRightEnable_isNull)
				{ mblnValueChanged_Flag = false; }
				else
				{ mblnValueChanged_Flag = true; }

				mblnRightEnable = value;

				if(mblnObjectInit_Flag)
				{}
				else
				{
				mblnRightEnable_Changed = mblnRightEnable_Changed || mblnValueChanged_Flag;
				mblnRightEnable_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
				{ RtnRowStatus   = ObjectRowStatus.Modified; }
				}
			}
		}
 
			/// <summary>
			/// 最后修改人
			/// </summary>
		/// <remarks>
		/// 说明:最后修改人
		/// </remarks>	
		public string UpdatedBy
		{
			get{ return mstrUpdatedBy; }
			set
			{
				if(mstrUpdatedBy != "" && mstrUpdatedBy == value && !this.mblnUpdatedBy_isNull)
				{ mblnValueChanged_Flag = false; }
				else
				{ mblnValueChanged_Flag = true; }

				mstrUpdatedBy = value;

				if(mblnObjectInit_Flag)
				{}
				else
				{
				mblnUpdatedBy_Changed = mblnUpdatedBy_Changed || mblnValueChanged_Flag;
				mblnUpdatedBy_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
				{ RtnRowStatus   = ObjectRowStatus.Modified; }
				}
			}
		}
 
			/// <summary>
			/// 最后修改日期
			/// </summary>
		/// <remarks>
		/// 说明:最后修改日期
		/// </remarks>	
		public System.DateTime UpdatedDate
		{
			get{ return mdatUpdatedDate; }
			set
			{
				// A stored 1900-01-01 always counts as changed, even when the same date is
				// assigned again. Any other equal date with isNull false counts as unchanged.
				if(mdatUpdatedDate != new System.DateTime(1900, 1, 1) && mdatUpdatedDate == value && !this.mblnUpdatedDate_isNull)
				{ mblnValueChanged_Flag = false; }
				else
				{ mblnValueChanged_Flag = true; }

				mdatUpdatedDate = value;

				if(mblnObjectInit_Flag)
				{}
				else
				{
				mblnUpdatedDate_Changed = mblnUpdatedDate_Changed || mblnValueChanged_Flag;
				mblnUpdatedDate_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
				{ RtnRowStatus   = ObjectRowStatus.Modified; }
				}
			}
		}
		#endregion

		#region 用于数据集处理
		/// <summary>
		/// 记录最后操作的描述信息
		/// </summary>
		private string mstrRtnLastOperateInfo;
		/// <summary>
		/// Plain storage that nothing in this class writes. The field starts null, not the "" the
		/// attribute names.
		/// </summary>
		[DefaultValue("")]
		public string RtnLastOperateInfo
		{
			get { return mstrRtnLastOperateInfo; }
			set { mstrRtnLastOperateInfo = value; }
		}
		/// <summary>
		/// 记录最后操作是否成功
		/// </summary>
		private bool mblnRtnExecuteSuccess;
		/// <summary>
		/// The field starts false. The attribute does not assign true.
		/// </summary>
		[DefaultValue(true)]
		public bool RtnExecuteSuccess
		{
			get { return mblnRtnExecuteSuccess; }
			set { mblnRtnExecuteSuccess = value; }
		}
		/// <summary>
		/// 记录最后对象状态
		/// </summary>
		private int mintRtnRowStatus;
		/// <summary>
		/// The setters read this value and only ever move it to ObjectRowStatus.Modified. Any other
		/// transition, including back to Unchanged, is up to the caller.
		/// </summary>
		[DefaultValue(ObjectRowStatus.New)]
		public int RtnRowStatus
		{
			get { return mintRtnRowStatus; }
			set { mintRtnRowStatus = value; }
		}
		/// <summary>
		/// Class Copy
		/// </summary>
		private SysTemplateDetail mobjOriginalClass = null; // 原始对象
		/// <summary>
		/// Callers can assign this directly, which bypasses the once-only check in
		/// CreateMySelfCopy. A copy made by MemberwiseClone duplicates every field, flags and
		/// RtnRowStatus included, and its own OriginalClass is null because the clone is taken only
		/// while this is null.
		/// </summary>
		public SysTemplateDetail OriginalClass
		{
			get { return mobjOriginalClass; }
			set { mobjOriginalClass = value; }
		}
		/// <summary>
		/// CreateMySelfCopy
		/// </summary>
		public void CreateMySelfCopy()
		{
			// Only the first call creates the copy, and it holds this row's values.
			if (OriginalClass == null)
			{ OriginalClass = (SysTemplateDetail)this.MemberwiseClone(); }
		}
		#endregion
	}

}
