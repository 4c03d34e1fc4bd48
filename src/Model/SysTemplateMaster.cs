/*
 * Holds one row of the SYSTEMPLATEMASTER table as typed values. Constants name the table, list its
 * seven columns, and give a matching list of lengths, where -1 sits at the int, bool and date
 * columns. Every property setter follows the same steps: decide from the stored value, the new
 * value and the column's _isNull flag whether this is a change; store the value; and, unless
 * mblnObjectInit_Flag is true, raise the column's _Changed flag, clear its _isNull flag, and
 * promote an Unchanged RtnRowStatus to Modified. CreateMySelfCopy freezes a shallow copy of the
 * row into OriginalClass on its first call.
 */
using System;
using System.ComponentModel;

namespace DORLAVEX.Model
{
	/// <summary>
	/// SysTemplateMaster数据实体类
	/// </summary>
	[Serializable]
	public class SysTemplateMaster
	{
		#region 
		///<summary>
		/// 表名
		///</summary>
		public const string m_TableName = "SYSTEMPLATEMASTER";
		///<summary>
		/// 全表字段
		///</summary>
		public const string m_TableAllFields = " TemplateID,TemplateNo,TemplateName,TemplateLevel,ActiveFlag,UpdatedBy,UpdatedDate ";
		///<summary>
		/// 全表字段长度
		///</summary>
		public const string m_TableAllFieldsLength = " 50,50,50,-1,-1,50,-1 ";
		///<summary>
		/// 字段：TEMPLATEID
		///</summary>
		public const string m_TemplateID = "TEMPLATEID";
		///<summary>
		/// 字段：TEMPLATENO
		///</summary>
		public const string m_TemplateNo = "TEMPLATENO";
		///<summary>
		/// 字段：TEMPLATENAME
		///</summary>
		public const string m_TemplateName = "TEMPLATENAME";
		///<summary>
		/// 字段：TEMPLATELEVEL
		///</summary>
		public const string m_TemplateLevel = "TEMPLATELEVEL";
		///<summary>
		/// 字段：ACTIVEFLAG
		///</summary>
		public const string m_ActiveFlag = "ACTIVEFLAG";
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
		/// Raised by the TemplateID setter or set by callers. No member of this class lowers it
		/// again.
		/// </summary>
		private bool _mblnTemplateID_Changed = false;
		[DefaultValue(false)]
		public bool mblnTemplateID_Changed
		{
			get { return _mblnTemplateID_Changed; } 
			set { _mblnTemplateID_Changed = value; } 
		}

		private bool _mblnTemplateNo_Changed = false;
		[DefaultValue(false)]
		public bool mblnTemplateNo_Changed
		{
			get { return _mblnTemplateNo_Changed; } 
			set { _mblnTemplateNo_Changed = value; } 
		}

		private bool _mblnTemplateName_Changed = false;
		[DefaultValue(false)]
		public bool mblnTemplateName_Changed
		{
			get { return _mblnTemplateName_Changed; } 
			set { _mblnTemplateName_Changed = value; } 
		}

		/// <summary>
		/// TemplateLevel's flag is raised even for assignments that leave the number as it was
		/// whenever the stored level is 0, as the setter below shows.
		/// </summary>
		private bool _mblnTemplateLevel_Changed = false;
		[DefaultValue(false)]
		public bool mblnTemplateLevel_Changed
		{
			get { return _mblnTemplateLevel_Changed; } 
			set { _mblnTemplateLevel_Changed = value; } 
		}

		private bool _mblnActiveFlag_Changed = false;
		[DefaultValue(false)]
		public bool mblnActiveFlag_Changed
		{
			get { return _mblnActiveFlag_Changed; } 
			set { _mblnActiveFlag_Changed = value; } 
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
		/// Starts false: the attribute does not assign true. Until a caller sets it, an equal value
		/// re-assigned to a non-empty TemplateID counts as unchanged.
		/// </summary>
		private bool _mblnTemplateID_isNull;
		[DefaultValue(true)]
		public bool mblnTemplateID_isNull 
		{
			get { return _mblnTemplateID_isNull ; } 
			set { _mblnTemplateID_isNull = value; } 
		}

		private bool _mblnTemplateNo_isNull;
		[DefaultValue(true)]
		public bool mblnTemplateNo_isNull 
		{
			get { return _mblnTemplateNo_isNull ; } 
			set { _mblnTemplateNo_isNull = value; } 
		}

		private bool _mblnTemplateName_isNull;
		[DefaultValue(true)]
		public bool mblnTemplateName_isNull 
		{
			get { return _mblnTemplateName_isNull ; } 
			set { _mblnTemplateName_isNull = value; } 
		}

		private bool _mblnTemplateLevel_isNull;
		[DefaultValue(true)]
		public bool mblnTemplateLevel_isNull 
		{
			get { return _mblnTemplateLevel_isNull ; } 
			set { _mblnTemplateLevel_isNull = value; } 
		}

		private bool _mblnActiveFlag_isNull;
		[DefaultValue(true)]
		public bool mblnActiveFlag_isNull 
		{
			get { return _mblnActiveFlag_isNull ; } 
			set { _mblnActiveFlag_isNull = value; } 
		}

		private bool _mblnUpdatedBy_isNull;
		[DefaultValue(true)]
		public bool mblnUpdatedBy_isNull 
		{
			get { return _mblnUpdatedBy_isNull ; } 
			set { _mblnUpdatedBy_isNull = value; } 
		}

		/// <summary>
		/// None of the setters ever sets an _isNull flag back to true. Only a caller can mark a
		/// column null again.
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
		/// Set this to true before filling the object from stored data. Setters then keep the
		/// values but raise no _Changed flags and do not move RtnRowStatus.
		/// </summary>
		private bool _mblnObjectInit_Flag = false;
		[DefaultValue(false)]
		public bool mblnObjectInit_Flag
		{
			get { return _mblnObjectInit_Flag ; } 
			set { _mblnObjectInit_Flag = value; } 
		}

		/// <summary>
		/// Shared scratch state. Each of the seven setters overwrites it, so reading it tells only
		/// about the most recent assignment.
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
		/// The initial values below double as "unset" markers in the setters' comparisons: "" for
		/// strings, 0 for the level, false for the flag and 1900-01-01 for the date.
		/// </summary>
		private string mstrTemplateID = "";
		private string mstrTemplateNo = "";
		private string mstrTemplateName = "";
		/// <summary>
		/// Because 0 is the marker, a level of 0 can never be re-assigned as "unchanged". For
		/// example, stored 0 set to 0 still raises the flag.
		/// </summary>
		private int mintTemplateLevel = 0;
		private bool mblnActiveFlag = false;
		private string mstrUpdatedBy = "";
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
				// The assignment is ignored as a change only if all three hold: the stored value
				// is non-empty, it equals the new value, and the column is not flagged null. For
				// example, stored "A" set to "B" is a change, and stored "A" set to "A" with
				// isNull false is not.
				if(mstrTemplateID != "" && mstrTemplateID == value && !this.mblnTemplateID_isNull)
				{ mblnValueChanged_Flag = false; }
				else
				{ mblnValueChanged_Flag = true; }

				// Stored unconditionally, before the init check.
				mstrTemplateID = value;

				if(mblnObjectInit_Flag)
				{}
				else
				{
				// This ORs rather than overwrites, so setting a changed field to the same
				// value again keeps its _Changed flag, as RtnRowStatus stays Modified.
				mblnTemplateID_Changed = mblnTemplateID_Changed || mblnValueChanged_Flag;
				// Even assigning "" here records the column as holding a value.
				mblnTemplateID_isNull = false;
				// A row that is New stays New, so its fields can be written any number of times
				// without becoming Modified.
				if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
				{ RtnRowStatus   = ObjectRowStatus.Modified; }
				}
			}
		}
 
			/// <summary>
			/// 模板编号
			/// </summary>
		/// <remarks>
		/// 说明:模板编号
		/// </remarks>	
		public string TemplateNo
		{
			get{ return mstrTemplateNo; }
			set
			{
				if(mstrTemplateNo != "" && mstrTemplateNo == value && !this.mblnTemplateNo_isNull)
				{ mblnValueChanged_Flag = false; }
				else
				{ mblnValueChanged_Flag = true; }

				mstrTemplateNo = value;

				if(mblnObjectInit_Flag)
				{}
				else
				{
				mblnTemplateNo_Changed = mblnTemplateNo_Changed || mblnValueChanged_Flag;
				mblnTemplateNo_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
				{ RtnRowStatus   = ObjectRowStatus.Modified; }
				}
			}
		}
 
			/// <summary>
			/// 模板名称
			/// </summary>
		/// <remarks>
		/// 说明:模板名称
		/// </remarks>	
		public string TemplateName
		{
			get{ return mstrTemplateName; }
			set
			{
				if(mstrTemplateName != "" && mstrTemplateName == value && !this.mblnTemplateName_isNull)
				{ mblnValueChanged_Flag = false; }
				else
				{ mblnValueChanged_Flag = true; }

				mstrTemplateName = value;

				if(mblnObjectInit_Flag)
				{}
				else
				{
				mblnTemplateName_Changed = mblnTemplateName_Changed || mblnValueChanged_Flag;
				mblnTemplateName_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
				{ RtnRowStatus   = ObjectRowStatus.Modified; }
				}
			}
		}
 
			/// <summary>
			/// 模板级别
			/// </summary>
		/// <remarks>
		/// 说明:模板级别
		/// </remarks>	
		public int TemplateLevel
		{
			get{ return mintTemplateLevel; }
			set
			{
				// For example, stored 3 with isNull false set to 3 gives false. Stored 0 set to 0
				// gives true and can flip an Unchanged row to Modified.
				if(mintTemplateLevel != 0 && mintTemplateLevel == value && !this.mblnTemplateLevel_isNull)
				{ mblnValueChanged_Flag = false; }
				else
				{ mblnValueChanged_Flag = true; }

				mintTemplateLevel = value;

				if(mblnObjectInit_Flag)
				{}
				else
				{
				mblnTemplateLevel_Changed = mblnTemplateLevel_Changed || mblnValueChanged_Flag;
				mblnTemplateLevel_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag)
				{ RtnRowStatus   = ObjectRowStatus.Modified; }
				}
			}
		}
 
			/// <summary>
			/// 激活标志
			/// </summary>
		/// <remarks>
		/// 说明:激活标志
		/// </remarks>	
		public bool ActiveFlag
		{
			get{ return mblnActiveFlag; }
			set
			{
				// Only a stored true re-set to true counts as unchanged. Stored false set to false
				// always counts as a change.
				if(mblnActiveFlag && mblnActiveFlag == value && !this.mblnActiveFlag_isNull)
				{ mblnValueChanged_Flag = false; }
				else
				{ mblnValueChanged_Flag = true; }

				mblnActiveFlag = value;

				if(mblnObjectInit_Flag)
				{}
				else
				{
				mblnActiveFlag_Changed = mblnActiveFlag_Changed || mblnValueChanged_Flag;
				mblnActiveFlag_isNull = false;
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
				// Comparison uses DateTime equality, so two dates that differ only in time of day
				// count as a change.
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
		/// The field starts null despite the attribute, and nothing here assigns it.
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
		/// Starts false. The attribute does not assign it, so callers must set it before relying on
		/// it.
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
		/// The field starts at 0 regardless of DefaultValue(ObjectRowStatus.New), so the setters' Unchanged test
		/// depends on the caller setting RtnRowStatus first.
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
		private SysTemplateMaster mobjOriginalClass = null; // 原始对象
		/// <summary>
		/// Assigning this directly skips the once-only guard in CreateMySelfCopy. The clone taken
		/// there copies every field, including flags and RtnRowStatus, and shares any object
		/// references.
		/// </summary>
		public SysTemplateMaster OriginalClass
		{
			get { return mobjOriginalClass; }
			set { mobjOriginalClass = value; }
		}
		/// <summary>
		/// CreateMySelfCopy
		/// </summary>
		public void CreateMySelfCopy()
		{
			// The copy is made only once, and it is a copy of this instance: this object's
			// current values are copied into it.
			if (OriginalClass == null)
			{ OriginalClass = (SysTemplateMaster)this.MemberwiseClone(); }
		}
		#endregion
	}

}
