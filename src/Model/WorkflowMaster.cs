/*
 * Holds one row of the WORKFLOWMASTER table as a serializable object and tracks which of its eight
 * columns have been edited. Every setter compares the new value with the stored one and writes the
 * result to the shared mblnValueChanged_Flag. Outside initialisation, the setter then raises the
 * column's _Changed flag, clears its _isNull flag and turns an Unchanged RtnRowStatus into
 * Modified. Setting mblnObjectInit_Flag before filling the object and clearing it afterwards keeps
 * the filled values from being counted as edits. CreateMySelfCopy stores a member-wise snapshot in
 * OriginalClass.
 */
using System;
using System.Data.SqlClient;

namespace DORLAVEX.Model
{
	/// <summary>
	/// 模型：WorkflowMaster 的摘要说明。
	/// 实体对象类的描述
	/// </summary>
	[Serializable]
	public class WorkflowMaster
	{
         /// <summary>
         /// The constructor does nothing. The fields start at "" for strings, false for the two
         /// bools and 1 January 1900 for dates, and the setters read these as "no value yet".
         /// </summary>
         public WorkflowMaster()
		{
		}

        #region 表的字段数据信息

        /// <summary>
        /// Table name that matches the upper-case column constants below.
        /// </summary>
        public const string m_TableName = "WORKFLOWMASTER"; //非序列类型表对象相关的数据库表名
        /// <summary>
        /// Column list in a fixed order, padded with spaces. m_TableAllFieldsLength relies on this
        /// order.
        /// </summary>
        public const string m_TableAllFields = " WorkflowID,WorkflowName,EffectiveDateFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate,OrderFlag ";
        /// <summary>
        /// Eight lengths that line up with m_TableAllFields: 50 for the ID and user columns, 100
        /// for WorkflowName, and -1 for EffectiveDateFlag, CreateDate, UpdatedDate and OrderFlag,
        /// which are bool or DateTime properties here.
        /// </summary>
        public const string m_TableAllFieldsLength = " 50,100,-1,50,-1,50,-1,-1 ";

        //非序列类型表对象相关的属性集合 - begin

        public const string m_WorkflowID = "WORKFLOWID";
        /// <summary>
        /// The column constants upper-case the property names; no setter here uses them.
        /// </summary>
        public const string m_WorkflowName = "WORKFLOWNAME";
        public const string m_EffectiveDateFlag = "EFFECTIVEDATEFLAG";
        public const string m_CreateBy = "CREATEBY";
        public const string m_CreateDate = "CREATEDATE";
        public const string m_UpdatedBy = "UPDATEDBY";
        public const string m_UpdatedDate = "UPDATEDDATE";
        public const string m_OrderFlag = "ORDERFLAG";

        //非序列类型表对象相关的其它属性
        //标识是否相关字段内容已经发生变化

        [System.ComponentModel.DefaultValue(false)]
        public bool mblnWorkflowID_Changed { get; set; }

        /// <summary>
        /// The setter ORs a _Changed flag with each new result, so it never falls back to false on
        /// its own.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnWorkflowName_Changed { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool mblnEffectiveDateFlag_Changed { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool mblnCreateBy_Changed { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool mblnCreateDate_Changed { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool mblnUpdatedBy_Changed { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool mblnUpdatedDate_Changed { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool mblnOrderFlag_Changed { get; set; }


        //每个属性标识是否为空
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnWorkflowID_isNull { get; set; }

        /// <summary>
        /// Every assignment made outside initialisation clears the matching _isNull flag. While the
        /// flag is still true, even an equal value counts as a change.
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool mblnWorkflowName_isNull { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool mblnEffectiveDateFlag_isNull { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool mblnCreateBy_isNull { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool mblnCreateDate_isNull { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool mblnUpdatedBy_isNull { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool mblnUpdatedDate_isNull { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool mblnOrderFlag_isNull { get; set; }

        //标识对象是否在初始化过程中
        //当对象在初始化过程中时，不设置属性相应标志
        //在初始化结束后，该标记应设为false
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnObjectInit_Flag { get; set; }

        /// <summary>
        /// One flag is shared by all setters, so it reflects only the latest assignment to any
        /// property, including assignments made during initialisation.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool mblnValueChanged_Flag { get; set; }

        #endregion


        #region  表的属性定义

        //非序列类型表的属性集合 - begin
        private string mstrWorkflowID="";
        /// <summary>
        /// Unchanged means the stored ID is non-empty, equal to the new one and not marked null.
        /// For example, "W1" set to "W1" gives false, "W1" set to "W2" gives true, and "" set to ""
        /// gives true.
        /// </summary>
        public string WorkflowID
        {
            get { return mstrWorkflowID; }
            set
            {
                //当前新值与老值之间的变化对比关系
                if (mstrWorkflowID != "" && mstrWorkflowID == value
                && mblnWorkflowID_isNull == false)
                    mblnValueChanged_Flag = false;
                else
                    mblnValueChanged_Flag = true;

                mstrWorkflowID = value;

                // During initialisation the value is kept but no per-column flag or row status
                // changes.
                if (mblnObjectInit_Flag)
                    return;

                // Because of the OR, setting a value and then restoring the old one still leaves
                // the column marked changed.
                mblnWorkflowID_Changed = mblnWorkflowID_Changed || mblnValueChanged_Flag;
                mblnWorkflowID_isNull = false;
                // Rows in a status other than Unchanged, for example New, keep that status here.
                if (this.RtnRowStatus == ObjectRowStatus.Unchanged
                    && mblnValueChanged_Flag)
                    this.RtnRowStatus = ObjectRowStatus.Modified;
            }
        }

        private string mstrWorkflowName="";
        /// <summary>
        /// Same string rule as WorkflowID. The name column is listed with a length of 100.
        /// </summary>
        public string WorkflowName
        {
            get { return mstrWorkflowName; }
            set
            {
                //当前新值与老值之间的变化对比关系
                if (mstrWorkflowName != "" && mstrWorkflowName == value
                && mblnWorkflowName_isNull == false)
                    mblnValueChanged_Flag = false;
                else
                    mblnValueChanged_Flag = true;

                mstrWorkflowName = value;

                if (mblnObjectInit_Flag)
                    return;

                mblnWorkflowName_Changed = mblnWorkflowName_Changed || mblnValueChanged_Flag;
                mblnWorkflowName_isNull = false;
                if (this.RtnRowStatus == ObjectRowStatus.Unchanged
                    && mblnValueChanged_Flag)
                    this.RtnRowStatus = ObjectRowStatus.Modified;
            }
        }

        private bool mblnEffectiveDateFlag=false;
        /// <summary>
        /// For a bool, the "has a value" test becomes != false, so only true set to true counts as
        /// unchanged. A flag stored as false and set to false again is still reported as a change
        /// and raises mblnEffectiveDateFlag_Changed.
        /// </summary>
        public bool EffectiveDateFlag
        {
            get { return mblnEffectiveDateFlag; }
            set
            {
                //当前新值与老值之间的变化对比关系
                if (mblnEffectiveDateFlag != false && mblnEffectiveDateFlag == value
                && mblnEffectiveDateFlag_isNull == false)
                    mblnValueChanged_Flag = false;
                else
                    mblnValueChanged_Flag = true;

                mblnEffectiveDateFlag = value;

                if (mblnObjectInit_Flag)
                    return;

                mblnEffectiveDateFlag_Changed = mblnEffectiveDateFlag_Changed || mblnValueChanged_Flag;
                mblnEffectiveDateFlag_isNull = false;
                if (this.RtnRowStatus == ObjectRowStatus.Unchanged
                    && mblnValueChanged_Flag)
                    this.RtnRowStatus = ObjectRowStatus.Modified;
            }
        }

        private string mstrCreateBy="";
        /// <summary>
        /// Same string rule as WorkflowID, applied to CreateBy.
        /// </summary>
        public string CreateBy
        {
            get { return mstrCreateBy; }
            set
            {
                //当前新值与老值之间的变化对比关系
                if (mstrCreateBy != "" && mstrCreateBy == value
                && mblnCreateBy_isNull == false)
                    mblnValueChanged_Flag = false;
                else
                    mblnValueChanged_Flag = true;

                mstrCreateBy = value;

                if (mblnObjectInit_Flag)
                    return;

                mblnCreateBy_Changed = mblnCreateBy_Changed || mblnValueChanged_Flag;
                mblnCreateBy_isNull = false;
                if (this.RtnRowStatus == ObjectRowStatus.Unchanged
                    && mblnValueChanged_Flag)
                    this.RtnRowStatus = ObjectRowStatus.Modified;
            }
        }

        private DateTime mdatCreateDate = new DateTime(1900,1,1);
        /// <summary>
        /// 1 January 1900 marks "no date yet". Setting that date over itself counts as a change,
        /// while any other equal date with isNull false does not.
        /// </summary>
        public DateTime CreateDate
        {
            get { return mdatCreateDate; }
            set
            {
                //当前新值与老值之间的变化对比关系
                if (mdatCreateDate != new DateTime(1900,1,1) 
                && mdatCreateDate == value
                && mblnCreateDate_isNull == false)
                    mblnValueChanged_Flag = false;
                else
                    mblnValueChanged_Flag = true;

                mdatCreateDate = value;

                if (mblnObjectInit_Flag)
                    return;

                mblnCreateDate_Changed = mblnCreateDate_Changed || mblnValueChanged_Flag;
                mblnCreateDate_isNull = false;
                if (this.RtnRowStatus == ObjectRowStatus.Unchanged
                    && mblnValueChanged_Flag)
                    this.RtnRowStatus = ObjectRowStatus.Modified;
            }
        }

        private string mstrUpdatedBy="";
        /// <summary>
        /// Same string rule as WorkflowID, applied to UpdatedBy.
        /// </summary>
        public string UpdatedBy
        {
            get { return mstrUpdatedBy; }
            set
            {
                //当前新值与老值之间的变化对比关系
                if (mstrUpdatedBy != "" && mstrUpdatedBy == value
                && mblnUpdatedBy_isNull == false)
                    mblnValueChanged_Flag = false;
                else
                    mblnValueChanged_Flag = true;

                mstrUpdatedBy = value;

                if (mblnObjectInit_Flag)
                    return;

                mblnUpdatedBy_Changed = mblnUpdatedBy_Changed || mblnValueChanged_Flag;
                mblnUpdatedBy_isNull = false;
                if (this.RtnRowStatus == ObjectRowStatus.Unchanged
                    && mblnValueChanged_Flag)
                    this.RtnRowStatus = ObjectRowStatus.Modified;
            }
        }

        private DateTime mdatUpdatedDate = new DateTime(1900,1,1);
        /// <summary>
        /// Same date rule as CreateDate.
        /// </summary>
        public DateTime UpdatedDate
        {
            get { return mdatUpdatedDate; }
            set
            {
                //当前新值与老值之间的变化对比关系
                if (mdatUpdatedDate != new DateTime(1900,1,1) 
                && mdatUpdatedDate == value
                && mblnUpdatedDate_isNull == false)
                    mblnValueChanged_Flag = false;
                else
                    mblnValueChanged_Flag = true;

                mdatUpdatedDate = value;

                if (mblnObjectInit_Flag)
                    return;

                mblnUpdatedDate_Changed = mblnUpdatedDate_Changed || mblnValueChanged_Flag;
                mblnUpdatedDate_isNull = false;
                if (this.RtnRowStatus == ObjectRowStatus.Unchanged
                    && mblnValueChanged_Flag)
                    this.RtnRowStatus = ObjectRowStatus.Modified;
            }
        }

        private bool mblnOrderFlag=false;
        /// <summary>
        /// Same bool rule as EffectiveDateFlag: only true set to true is treated as unchanged.
        /// </summary>
        public bool OrderFlag
        {
            get { return mblnOrderFlag; }
            set
            {
                //当前新值与老值之间的变化对比关系
                if (mblnOrderFlag != false && mblnOrderFlag == value
                && mblnOrderFlag_isNull == false)
                    mblnValueChanged_Flag = false;
                else
                    mblnValueChanged_Flag = true;

                mblnOrderFlag = value;

                if (mblnObjectInit_Flag)
                    return;

                mblnOrderFlag_Changed = mblnOrderFlag_Changed || mblnValueChanged_Flag;
                mblnOrderFlag_isNull = false;
                if (this.RtnRowStatus == ObjectRowStatus.Unchanged
                    && mblnValueChanged_Flag)
                    this.RtnRowStatus = ObjectRowStatus.Modified;
            }
        }


        //一些对象公共需要的东西 - begin
        [System.ComponentModel.DefaultValue("")]
        public string RtnLastOperateInfo { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool RtnExecuteSuccess { get; set; }

        /// <summary>
        /// Holds an int that is compared with ObjectRowStatus constants. The only status these
        /// setters write is Modified, and only when the row was Unchanged.
        /// </summary>
        [System.ComponentModel.DefaultValue(ObjectRowStatus.New)]
        public int RtnRowStatus { get; set; }


        /// <summary>
        /// CreateMySelfCopy fills this with a shallow copy of the fields and flags, taken only
        /// while it is null, so the copy's own OriginalClass is null. Later edits to this object
        /// leave the copy as it was.
        /// </summary>
        public WorkflowMaster OriginalClass { get; set; }

        /// <summary>
        /// 创建自己的一个复制类。
        /// </summary>
        public void CreateMySelfCopy()
        {
            // A new instance is made only when none exists yet. It is a copy, so the field values
            // from this object are carried over into it.
            if (OriginalClass == null)
                OriginalClass = (WorkflowMaster)this.MemberwiseClone();
        }
        #endregion
    }
}
