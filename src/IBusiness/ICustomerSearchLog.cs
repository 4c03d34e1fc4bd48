/*
 * Contract for customer search log entries, keyed by the single string strLogID. Entries can be
 * written one at a time or in bulk as a DataTable or list, and removed by model or by a filter
 * string, with ReturnInfo as the result. They can be read back as a model, a table or a list.
 */
using System.Data;
using System.Collections;
using System.Collections.Generic;

using DORLAVEX.Model;

namespace DORLAVEX.IBusiness
{
    public interface ICustomerSearchLog
    {
        #region 增、删、改
        ReturnInfo Insert(CustomerSearchLog objCustomerSearchLog);
        ReturnInfo Delete(CustomerSearchLog objCustomerSearchLog);
        ReturnInfo DeleteByWhere(string strWhere);
        ReturnInfo Update(CustomerSearchLog objCustomerSearchLog);
        #endregion
        #region 保存、查看
        ReturnInfo Save(CustomerSearchLog objCustomerSearchLog);
        ReturnInfo SaveDataTable(DataTable dtSave);
        ReturnInfo SaveList(IList<CustomerSearchLog> lstData);        
        CustomerSearchLog View(string strLogID);
	    #endregion
        #region 只读取数据(从不修改值)
        DataTable GetDataTableByKey(string strLogID);
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        IList<CustomerSearchLog> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);
        #endregion
        #region 取下一顺序号
        /// <summary>
        /// Both take the log key plus an extra condition string and return a string.
        /// </summary>
        string ValueNext(string strLogID, string strAndWhere);
        string ValueForward(string strLogID, string strAndWhere);
        #endregion
    }
}
