using System.Data;
using System.Collections;
using System.Collections.Generic;
using DORLAVEX.Model;
namespace DORLAVEX.IBusiness
{
	/// <summary>
	/// 单据处理工作流程附件 BLL层接口。
	/// 此文件由工具自动生成，请不要更改
	/// 创建时间：2015-6-26 10:45:12
	///</summary>
	public interface IWorkProcessFiles
	{
		#region  基本方法
        /// <summary>
        /// 新增一条数据
        /// </summary>
        ReturnInfo Insert(WorkProcessFiles objWorkProcessFiles);

        /// <summary>
        /// 删除一条数据
        /// </summary>
        ReturnInfo Delete(WorkProcessFiles objWorkProcessFiles);

        /// <summary>
        /// 按条件删除数据 
        /// </summary>
        ReturnInfo DeleteByWhere(string strWhere);

        /// <summary>
        /// 更新一条数据
        /// </summary>
        ReturnInfo Update(WorkProcessFiles objWorkProcessFiles);

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="objWorkProcessFiles"></param>
        /// <returns></returns>
        ReturnInfo Save(WorkProcessFiles objWorkProcessFiles);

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
        ReturnInfo SaveList(IList<WorkProcessFiles> lstData);

        /// <summary>
        /// 获取单个对象实体
        /// </summary>
        WorkProcessFiles View(string strWorkProcessID,string strSeqGuid,string strFileName);

        /// <summary>
        /// 获取单表DataTable
        /// </summary>
        DataTable GetDataTableByKey(string strWorkProcessID,string strSeqGuid,string strFileName);

        /// <summary>
        /// 获取多表DataTable
        /// </summary>
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        
		/// <summary>
        /// 获取对象实体列表
        /// </summary>
		IList<WorkProcessFiles> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);

		/// <summary>
        /// 获取下一行(处理键值字符类型)
        /// </summary>
		string ValueNext(string strWorkProcessID, string strSeqGuid, string strFileName, string strAndWhere);

		/// <summary>
        /// 获取前一行(处理键值字符类型)
        /// </summary>
		string ValueForward(string strWorkProcessID, string strSeqGuid, string strFileName, string strAndWhere);
		#endregion
	}
}
