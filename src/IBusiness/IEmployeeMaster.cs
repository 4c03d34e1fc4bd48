/*
 * Contract for employee records keyed by the single string strEmployeeID. It provides insert,
 * update, deletion by model or filter text and saving as a model, DataTable or list, all reporting
 * through ReturnInfo. It also provides reads by key or by column, filter and sort strings.
 */
using System.Data;
using System.Collections;
using System.Collections.Generic;

using DORLAVEX.Model;

namespace DORLAVEX.IBusiness
{
    public interface IEmployeeMaster
    {
        #region 增、删、改
        ReturnInfo Insert(EmployeeMaster objEmployeeMaster);
        ReturnInfo Delete(EmployeeMaster objEmployeeMaster);
        ReturnInfo DeleteByWhere(string strWhere);
        ReturnInfo Update(EmployeeMaster objEmployeeMaster);
        #endregion
        #region 保存、查看
        ReturnInfo Save(EmployeeMaster objEmployeeMaster);
        ReturnInfo SaveDataTable(DataTable dtSave);
        ReturnInfo SaveList(IList<EmployeeMaster> lstData);        
        EmployeeMaster View(string strEmployeeID);
	    #endregion
        #region 只读取数据(从不修改值)
        DataTable GetDataTableByKey(string strEmployeeID);
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        IList<EmployeeMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);
        #endregion
        #region 取下一顺序号
        /// <summary>
        /// The employee key and an additional condition go in; a string comes out.
        /// </summary>
        string ValueNext(string strEmployeeID, string strAndWhere);
        string ValueForward(string strEmployeeID, string strAndWhere);
        #endregion
    }
}
