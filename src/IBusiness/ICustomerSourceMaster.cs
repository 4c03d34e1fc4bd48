/*
 * Contract for customer source records. It has the same member set as the other master interfaces:
 * single and bulk writes returning ReturnInfo, and deletion by model or filter. View and
 * GetDataTableByKey take the one key strCustomerSourceID, and the Where methods take separate
 * column, filter and sort strings.
 */
using System.Data;
using System.Collections;
using System.Collections.Generic;

using DORLAVEX.Model;

namespace DORLAVEX.IBusiness
{
    public interface ICustomerSourceMaster
    {
        #region 增、删、改
        ReturnInfo Insert(CustomerSourceMaster objCustomerSourceMaster);
        ReturnInfo Delete(CustomerSourceMaster objCustomerSourceMaster);
        ReturnInfo DeleteByWhere(string strWhere);
        ReturnInfo Update(CustomerSourceMaster objCustomerSourceMaster);
        #endregion
        #region 保存、查看
        ReturnInfo Save(CustomerSourceMaster objCustomerSourceMaster);
        ReturnInfo SaveDataTable(DataTable dtSave);
        ReturnInfo SaveList(IList<CustomerSourceMaster> lstData);        
        CustomerSourceMaster View(string strCustomerSourceID);
	    #endregion
        #region 只读取数据(从不修改值)
        DataTable GetDataTableByKey(string strCustomerSourceID);
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        IList<CustomerSourceMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);
        #endregion
        #region 取下一顺序号
        /// <summary>
        /// The customer source key and an extra condition go in; the result is a string.
        /// </summary>
        string ValueNext(string strCustomerSourceID, string strAndWhere);
        string ValueForward(string strCustomerSourceID, string strAndWhere);
        #endregion
    }
}
