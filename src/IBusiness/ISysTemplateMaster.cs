using System.Data;
using System.Collections;
using System.Collections.Generic;
using DORLAVEX.Model;
namespace DORLAVEX.IBusiness
{
	/// <summary>
	/// 报表格式设定 BLL层接口。
	/// 此文件由工具自动生成，请不要更改
	/// 创建时间：2015-11-30 15:43:53
	///</summary>
	public interface ISysTemplateMaster
	{
		#region  基本方法
        /// <summary>
        /// 新增一条数据
        /// </summary>
        ReturnInfo Insert(SysTemplateMaster objSysTemplateMaster);

        /// <summary>
        /// 删除一条数据
        /// </summary>
        ReturnInfo Delete(SysTemplateMaster objSysTemplateMaster);

        /// <summary>
        /// 按条件删除数据 
        /// </summary>
        ReturnInfo DeleteByWhere(string strWhere);

        /// <summary>
        /// 更新一条数据
        /// </summary>
        ReturnInfo Update(SysTemplateMaster objSysTemplateMaster);

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="objSysTemplateMaster"></param>
        /// <returns></returns>
        ReturnInfo Save(SysTemplateMaster objSysTemplateMaster);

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
        ReturnInfo SaveList(IList<SysTemplateMaster> lstData);

        /// <summary>
        /// 获取单个对象实体
        /// </summary>
        SysTemplateMaster View(string strTemplateID);

        /// <summary>
        /// 获取单表DataTable
        /// </summary>
        DataTable GetDataTableByKey(string strTemplateID);

        /// <summary>
        /// 获取多表DataTable
        /// </summary>
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        
		/// <summary>
        /// 获取对象实体列表
        /// </summary>
		IList<SysTemplateMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);

		/// <summary>
        /// 获取下一行(处理键值字符类型)
        /// </summary>
		string ValueNext(string strTemplateID, string strAndWhere);

		/// <summary>
        /// 获取前一行(处理键值字符类型)
        /// </summary>
		string ValueForward(string strTemplateID, string strAndWhere);
		#endregion
	}
}
