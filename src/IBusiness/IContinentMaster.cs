/*
 * Contract for continent records. It offers insert, delete by model or by filter text, update, and
 * saving one record, a DataTable or a list, each reporting through ReturnInfo. Reads come by the
 * single string key strContinentID, or by separate select, where and order-by strings.
 */
using System.Data;
using System.Collections;
using System.Collections.Generic;

using DORLAVEX.Model;

namespace DORLAVEX.IBusiness
{
    public interface IContinentMaster
    {
        #region 增、删、改
        ReturnInfo Insert(ContinentMaster objContinentMaster);
        ReturnInfo Delete(ContinentMaster objContinentMaster);
        ReturnInfo DeleteByWhere(string strWhere);
        ReturnInfo Update(ContinentMaster objContinentMaster);
        #endregion
        #region 保存、查看
        ReturnInfo Save(ContinentMaster objContinentMaster);
        ReturnInfo SaveDataTable(DataTable dtSave);
        ReturnInfo SaveList(IList<ContinentMaster> lstData);        
        ContinentMaster View(string strContinentID);
	    #endregion
        #region 只读取数据(从不修改值)
        DataTable GetDataTableByKey(string strContinentID);
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        IList<ContinentMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);
        #endregion
        #region 取下一顺序号
        /// <summary>
        /// Both take the continent key plus an extra condition string and return a string.
        /// </summary>
        string ValueNext(string strContinentID, string strAndWhere);
        string ValueForward(string strContinentID, string strAndWhere);
        #endregion
    }
}
