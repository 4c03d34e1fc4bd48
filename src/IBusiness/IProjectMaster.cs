namespace DORLAVEX.IBusiness
{
    using System.Data;
    using DORLAVEX.Model;
    using System.Collections.Generic;
    public partial interface IProjectMaster
    {
        /// <summary>
        /// 新增一筆資料
        /// </summary>
        /// <param name="objProjectMaster">要新增的物件</param> 
        ReturnInfo Insert(ProjectMaster objProjectMaster);
        
        /// <summary>
        /// 刪除一筆資料
        /// </summary>
        /// <param name="objProjectMaster">要刪除的物件</param>
        ReturnInfo Delete(ProjectMaster objProjectMaster);

        /// <summary>
        /// 刪除多筆資料byWhere
        /// </summary>
        /// <param name="strWhere">條件式</param>
        ReturnInfo DeleteByWhere(string strWhere);
        
        /// <summary>
        /// 更新一筆資料
        /// </summary>
        /// <param name="objProjectMaster">要更新的物件</param>
        ReturnInfo Update(ProjectMaster objProjectMaster);

        /// <summary>
        /// 儲存一筆資料
        /// </summary>
        /// <param name="objProjectMaster">要更新的物件</param>
        ReturnInfo Save(ProjectMaster objProjectMaster);

        /// <summary>
        /// 儲存DataTable
        /// </summary>
        /// <param name="dtSave">要儲存的DataTable</param>
        ReturnInfo SaveDataTable(DataTable dtSave);
        /// <summary>
        /// 儲存List<ProjectMaster>
        /// </summary>
        ReturnInfo SaveList(IList<ProjectMaster> lstData);
        /// <summary>
        /// 取得一筆資料(根據PK)
        /// </summary>	
	    ProjectMaster View(string strProjectID);

        /// <summary>
        /// 取得一筆DataTable(根據PK)
        /// </summary>
	    DataTable GetDataTableByKey(string strProjectID);
	
        /// <summary>
        /// 取得一筆DataTable(根據WHERE條件)
        /// </summary>
        /// <param name="strSelectField">取得的欄位</param>
        /// <param name="strWhere">條件式</param>
        /// <param name="strOrderBy">排序</param>
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        
        /// <summary>
        /// 取得IList<ProjectMaster>(根據WHERE條件)
        /// </summary>
	    IList<ProjectMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);


        /// <summary>
        /// Moves to the next ProjectMaster record after the one keyed by strProjectID. The key is
        /// the single value View and GetDataTableByKey take. strAndWhere is a condition string that
        /// narrows which records navigation considers. Keep it consistent with the list filter.
        /// </summary>
        string ValueNext(string strProjectID, string strAndWhere);
        /// <summary>
        /// Previous-record counterpart of ValueNext, with the same arguments. Use an identical
        /// strAndWhere in both directions so forward and back cover the same rows.
        /// </summary>
        string ValueForward(string strProjectID, string strAndWhere);
    }
}
