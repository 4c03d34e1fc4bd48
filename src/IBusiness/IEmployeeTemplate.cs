/*
 * Contract for records linking an employee to a template. Each record is identified by two keys,
 * strEmployeeID and strTemplateID, which View, GetDataTableByKey, ValueNext and ValueForward take
 * in that order. The remaining write, save and filtered-read members match the single-key
 * interfaces and return ReturnInfo, a DataTable or a list.
 */
using System.Data;
using System.Collections;
using System.Collections.Generic;

using DORLAVEX.Model;

namespace DORLAVEX.IBusiness
{
    public interface IEmployeeTemplate
    {
        #region 增、删、改
        ReturnInfo Insert(EmployeeTemplate objEmployeeTemplate);
        ReturnInfo Delete(EmployeeTemplate objEmployeeTemplate);
        ReturnInfo DeleteByWhere(string strWhere);
        ReturnInfo Update(EmployeeTemplate objEmployeeTemplate);
        #endregion
        #region 保存、查看
        ReturnInfo Save(EmployeeTemplate objEmployeeTemplate);
        ReturnInfo SaveDataTable(DataTable dtSave);
        ReturnInfo SaveList(IList<EmployeeTemplate> lstData);        
        EmployeeTemplate View(string strEmployeeID, string strTemplateID);
	    #endregion
        #region 只读取数据(从不修改值)
        DataTable GetDataTableByKey(string strEmployeeID, string strTemplateID);
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        IList<EmployeeTemplate> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);
        #endregion
        #region 取下一顺序号
        /// <summary>
        /// The employee and template keys are passed first, then the extra condition; the result is
        /// a string.
        /// </summary>
        string ValueNext(string strEmployeeID, string strTemplateID, string strAndWhere);
        string ValueForward(string strEmployeeID, string strTemplateID, string strAndWhere);
        #endregion
    }
}
