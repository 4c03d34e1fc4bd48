using System.Data;
using System.Collections;
using System.Collections.Generic;
using DORLAVEX.Model;
namespace DORLAVEX.IBusiness
{
	/// <summary>
	/// 系统参数设置 BLL层接口。
	/// 此文件由工具自动生成，请不要更改
	/// 创建时间：2013/9/21 16:18:10
	///</summary>
	public interface ISysSetupMaster
	{
		#region  基本方法
        /// <summary>
        /// 新增一条数据
        /// </summary>
        ReturnInfo Insert(SysSetupMaster objSysSetupMaster);

        /// <summary>
        /// 删除一条数据
        /// </summary>
        ReturnInfo Delete(SysSetupMaster objSysSetupMaster);

        /// <summary>
        /// 按条件删除数据 
        /// </summary>
        ReturnInfo DeleteByWhere(string strWhere);

        /// <summary>
        /// 更新一条数据
        /// </summary>
        ReturnInfo Update(SysSetupMaster objSysSetupMaster);

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="objSysSetupMaster"></param>
        /// <returns></returns>
        ReturnInfo Save(SysSetupMaster objSysSetupMaster);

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
        ReturnInfo SaveList(IList<SysSetupMaster> lstData);

        /// <summary>
        /// 获取单个对象实体
        /// </summary>
        SysSetupMaster View(string strSetupID);

        /// <summary>
        /// 获取单表DataTable
        /// </summary>
        DataTable GetDataTableByKey(string strSetupID);

        /// <summary>
        /// 获取多表DataTable
        /// </summary>
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        
		/// <summary>
        /// 获取对象实体列表
        /// </summary>
		IList<SysSetupMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);

		/// <summary>
        /// 获取下一行(处理键值字符类型)
        /// </summary>
		string ValueNext(string strSetupID, string strAndWhere);

		/// <summary>
        /// 获取前一行(处理键值字符类型)
        /// </summary>
		string ValueForward(string strSetupID, string strAndWhere);
		#endregion
	}
}
