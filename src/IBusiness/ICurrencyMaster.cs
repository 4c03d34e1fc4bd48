/*
 * Contract for currency records. Insert, Delete, Update and the three Save forms report their
 * outcome through ReturnInfo. View and GetDataTableByKey look up one currency by strCurrencyID,
 * and the two Where methods return a table or a typed list from select, filter and order text.
 */
using System.Data;
using System.Collections;
using System.Collections.Generic;

using DORLAVEX.Model;

namespace DORLAVEX.IBusiness
{
    public interface ICurrencyMaster
    {
        #region 增、删、改
        ReturnInfo Insert(CurrencyMaster objCurrencyMaster);
        ReturnInfo Delete(CurrencyMaster objCurrencyMaster);
        ReturnInfo DeleteByWhere(string strWhere);
        ReturnInfo Update(CurrencyMaster objCurrencyMaster);
        #endregion
        #region 保存、查看
        ReturnInfo Save(CurrencyMaster objCurrencyMaster);
        ReturnInfo SaveDataTable(DataTable dtSave);
        ReturnInfo SaveList(IList<CurrencyMaster> lstData);        
        CurrencyMaster View(string strCurrencyID);
	    #endregion
        #region 只读取数据(从不修改值)
        DataTable GetDataTableByKey(string strCurrencyID);
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        IList<CurrencyMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);
        #endregion
        #region 取下一顺序号
        /// <summary>
        /// Each takes the currency key and an additional condition and returns a string.
        /// </summary>
        string ValueNext(string strCurrencyID, string strAndWhere);
        string ValueForward(string strCurrencyID, string strAndWhere);
        #endregion
    }
}
