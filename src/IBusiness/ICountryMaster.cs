/*
 * Contract for country records with the same shape as the other master interfaces. Writes return
 * ReturnInfo, and deletes work either from a model or from raw filter text. Saves accept one
 * model, a DataTable or a list. Reads use strCountryID or three strings for columns, filter and
 * sort.
 */
using System.Data;
using System.Collections;
using System.Collections.Generic;

using DORLAVEX.Model;

namespace DORLAVEX.IBusiness
{
    public interface ICountryMaster
    {
        #region 增、删、改
        ReturnInfo Insert(CountryMaster objCountryMaster);
        ReturnInfo Delete(CountryMaster objCountryMaster);
        ReturnInfo DeleteByWhere(string strWhere);
        ReturnInfo Update(CountryMaster objCountryMaster);
        #endregion
        #region 保存、查看
        ReturnInfo Save(CountryMaster objCountryMaster);
        ReturnInfo SaveDataTable(DataTable dtSave);
        ReturnInfo SaveList(IList<CountryMaster> lstData);        
        CountryMaster View(string strCountryID);
	    #endregion
        #region 只读取数据(从不修改值)
        DataTable GetDataTableByKey(string strCountryID);
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        IList<CountryMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);
        #endregion
        #region 取下一顺序号
        /// <summary>
        /// The country key and an extra condition go in; a single string comes back.
        /// </summary>
        string ValueNext(string strCountryID, string strAndWhere);
        string ValueForward(string strCountryID, string strAndWhere);
        #endregion
    }
}
