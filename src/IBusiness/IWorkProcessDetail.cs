using System.Data;
using System.Collections;
using System.Collections.Generic;
using DORLAVEX.Model;
namespace DORLAVEX.IBusiness
{
	/// <summary>
	/// 单据处理工作流程 BLL层接口。
	/// 此文件由工具自动生成，请不要更改
	/// 创建时间：2015-6-26 10:45:11
	///</summary>
	public interface IWorkProcessDetail
	{
		#region  基本方法
        /// <summary>
        /// 新增一条数据
        /// </summary>
        ReturnInfo Insert(WorkProcessDetail objWorkProcessDetail);

        /// <summary>
        /// 删除一条数据
        /// </summary>
        ReturnInfo Delete(WorkProcessDetail objWorkProcessDetail);

        /// <summary>
        /// 按条件删除数据 
        /// </summary>
        ReturnInfo DeleteByWhere(string strWhere);

        /// <summary>
        /// 更新一条数据
        /// </summary>
        ReturnInfo Update(WorkProcessDetail objWorkProcessDetail);

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="objWorkProcessDetail"></param>
        /// <returns></returns>
        ReturnInfo Save(WorkProcessDetail objWorkProcessDetail);

        /// <summary>
        /// 保存DataTable
        /// </summary>
        /// <param name="dtSave"></param>
        /// <returns></returns>
        ReturnInfo SaveDataTable(DataTable dtSave);

        /// <summary>
        /// 保存List
        /// </summary>
        /// <param name="lstData"></param>
        /// <returns></returns>
        ReturnInfo SaveList(IList<WorkProcessDetail> lstData);

        /// <summary>
        /// 获取单个对象实体
        /// </summary>
        WorkProcessDetail View(string strWorkProcessID,string strSeqGuid);

        /// <summary>
        /// 获取单表DataTable
        /// </summary>
        DataTable GetDataTableByKey(string strWorkProcessID,string strSeqGuid);

        /// <summary>
        /// 获取多表DataTable
        /// </summary>
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        
		/// <summary>
        /// 获取对象实体列表
        /// </summary>
		IList<WorkProcessDetail> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);

		/// <summary>
        /// 获取下一行(处理键值字符类型)
        /// </summary>
		string ValueNext(string strWorkProcessID, string strSeqGuid, string strAndWhere);

		/// <summary>
        /// 获取前一行(处理键值字符类型)
        /// </summary>
		string ValueForward(string strWorkProcessID, string strSeqGuid, string strAndWhere);
		#endregion
	}
}
