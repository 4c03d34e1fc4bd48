using System.Data;
using System.Collections;
using System.Collections.Generic;
using DORLAVEX.Model;
namespace DORLAVEX.IBusiness
{
	/// <summary>
	/// 销售订单付款明细表 BLL层接口。
	/// 此文件由工具自动生成，请不要更改
	/// 创建时间：2016/3/24 17:16:22
	///</summary>
	public interface ISalesPayment
	{
		#region  基本方法
        /// <summary>
        /// 新增一条数据
        /// </summary>
        ReturnInfo Insert(SalesPayment objSalesPayment);

        /// <summary>
        /// 删除一条数据
        /// </summary>
        ReturnInfo Delete(SalesPayment objSalesPayment);

        /// <summary>
        /// 按条件删除数据 
        /// </summary>
        ReturnInfo DeleteByWhere(string strWhere);

        /// <summary>
        /// 更新一条数据
        /// </summary>
        ReturnInfo Update(SalesPayment objSalesPayment);

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="objSalesPayment"></param>
        /// <returns></returns>
        ReturnInfo Save(SalesPayment objSalesPayment);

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
        ReturnInfo SaveList(IList<SalesPayment> lstData);

        /// <summary>
        /// 获取单个对象实体
        /// </summary>
        SalesPayment View(string strSalesID,string strPaymentID);

        /// <summary>
        /// 获取单表DataTable
        /// </summary>
        DataTable GetDataTableByKey(string strSalesID,string strPaymentID);

        /// <summary>
        /// 获取多表DataTable
        /// </summary>
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        
		/// <summary>
        /// 获取对象实体列表
        /// </summary>
		IList<SalesPayment> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);

		/// <summary>
        /// 获取下一行(处理键值字符类型)
        /// </summary>
		string ValueNext(string strSalesID, string strPaymentID, string strAndWhere);

		/// <summary>
        /// 获取前一行(处理键值字符类型)
        /// </summary>
		string ValueForward(string strSalesID, string strPaymentID, string strAndWhere);
		#endregion
	}
}
