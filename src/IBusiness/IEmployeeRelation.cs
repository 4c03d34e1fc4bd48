/*
 * Contract for relations between two employees. Each record is identified by a pair of keys,
 * strEmployeeID and strRelationEmployeeID, so View, GetDataTableByKey, ValueNext and ValueForward
 * all take both, in that order. Writes and filtered reads match the single-key master interfaces,
 * and writes return ReturnInfo.
 */
using System.Data;
using System.Collections;
using System.Collections.Generic;

using DORLAVEX.Model;

namespace DORLAVEX.IBusiness
{
    public interface IEmployeeRelation
    {
        #region 增、删、改
        ReturnInfo Insert(EmployeeRelation objEmployeeRelation);
        ReturnInfo Delete(EmployeeRelation objEmployeeRelation);
        ReturnInfo DeleteByWhere(string strWhere);
        ReturnInfo Update(EmployeeRelation objEmployeeRelation);
        #endregion
        #region 保存、查看
        ReturnInfo Save(EmployeeRelation objEmployeeRelation);
        ReturnInfo SaveDataTable(DataTable dtSave);
        ReturnInfo SaveList(IList<EmployeeRelation> lstData);        
        EmployeeRelation View(string strEmployeeID, string strRelationEmployeeID);
	    #endregion
        #region 只读取数据(从不修改值)
        DataTable GetDataTableByKey(string strEmployeeID, string strRelationEmployeeID);
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        IList<EmployeeRelation> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);
        #endregion
        #region 取下一顺序号
        /// <summary>
        /// Both key parts come before the extra condition string; swapping the two employee IDs
        /// names a different pair.
        /// </summary>
        string ValueNext(string strEmployeeID, string strRelationEmployeeID, string strAndWhere);
        string ValueForward(string strEmployeeID, string strRelationEmployeeID, string strAndWhere);
        #endregion
    }
}
