/*
 * Contract for department records keyed by strDepartmentID. Every write returns a ReturnInfo:
 * insert, update, delete by model, delete by filter text and the three save forms. Reads fetch one
 * department by key as a model or table, or many by separate select, where and order-by strings.
 */
using System.Data;
using System.Collections;
using System.Collections.Generic;

using DORLAVEX.Model;

namespace DORLAVEX.IBusiness
{
    public interface IDepartmentMaster
    {
        #region 增、删、改
        ReturnInfo Insert(DepartmentMaster objDepartmentMaster);
        ReturnInfo Delete(DepartmentMaster objDepartmentMaster);
        ReturnInfo DeleteByWhere(string strWhere);
        ReturnInfo Update(DepartmentMaster objDepartmentMaster);
        #endregion
        #region 保存、查看
        ReturnInfo Save(DepartmentMaster objDepartmentMaster);
        ReturnInfo SaveDataTable(DataTable dtSave);
        ReturnInfo SaveList(IList<DepartmentMaster> lstData);        
        DepartmentMaster View(string strDepartmentID);
	    #endregion
        #region 只读取数据(从不修改值)
        DataTable GetDataTableByKey(string strDepartmentID);
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        IList<DepartmentMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);
        #endregion
        #region 取下一顺序号
        /// <summary>
        /// Each receives the department key and an extra condition string and returns a string.
        /// </summary>
        string ValueNext(string strDepartmentID, string strAndWhere);
        string ValueForward(string strDepartmentID, string strAndWhere);
        #endregion
    }
}
