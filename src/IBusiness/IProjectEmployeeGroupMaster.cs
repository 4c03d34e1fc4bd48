namespace DORLAVEX.IBusiness
{
    using System.Data;
    using DORLAVEX.Model;
    using System.Collections.Generic;
    public partial interface IProjectEmployeeGroupMaster
    {
        /// <summary>
        /// 新增一筆資料
        /// </summary>
        /// <param name="objProjectEmployeeGroupMaster">要新增的物件</param> 
        ReturnInfo Insert(ProjectEmployeeGroupMaster objProjectEmployeeGroupMaster);
        
        /// <summary>
        /// 刪除一筆資料
        /// </summary>
        /// <param name="objProjectEmployeeGroupMaster">要刪除的物件</param>
        ReturnInfo Delete(ProjectEmployeeGroupMaster objProjectEmployeeGroupMaster);

        /// <summary>
        /// 刪除多筆資料byWhere
        /// </summary>
        /// <param name="strWhere">條件式</param>
        ReturnInfo DeleteByWhere(string strWhere);
        
        /// <summary>
        /// 更新一筆資料
        /// </summary>
        /// <param name="objProjectEmployeeGroupMaster">要更新的物件</param>
        ReturnInfo Update(ProjectEmployeeGroupMaster objProjectEmployeeGroupMaster);

        /// <summary>
        /// 儲存一筆資料
        /// </summary>
        /// <param name="objProjectEmployeeGroupMaster">要更新的物件</param>
        ReturnInfo Save(ProjectEmployeeGroupMaster objProjectEmployeeGroupMaster);

        /// <summary>
        /// 儲存DataTable
        /// </summary>
        /// <param name="dtSave">要儲存的DataTable</param>
        ReturnInfo SaveDataTable(DataTable dtSave);
        /// <summary>
        /// 儲存List<ProjectEmployeeGroupMaster>
        /// </summary>
        ReturnInfo SaveList(IList<ProjectEmployeeGroupMaster> lstData);
        /// <summary>
        /// 取得一筆資料(根據PK)
        /// </summary>	
	    ProjectEmployeeGroupMaster View(string strProjectEmployeeGroupID);

        /// <summary>
        /// 取得一筆DataTable(根據PK)
        /// </summary>
	    DataTable GetDataTableByKey(string strProjectEmployeeGroupID);
	
        /// <summary>
        /// 取得一筆DataTable(根據WHERE條件)
        /// </summary>
        /// <param name="strSelectField">取得的欄位</param>
        /// <param name="strWhere">條件式</param>
        /// <param name="strOrderBy">排序</param>
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        
        /// <summary>
        /// 取得IList<ProjectEmployeeGroupMaster>(根據WHERE條件)
        /// </summary>
	    IList<ProjectEmployeeGroupMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);


        /// <summary>
        /// Moves to the next ProjectEmployeeGroupMaster record after the one keyed by
        /// strProjectEmployeeGroupID. The key is passed as it is to View and GetDataTableByKey.
        /// strAndWhere is a condition string that limits which records navigation may reach. Keep
        /// it matched to the filter of the list being shown, so next and previous stay inside it.
        /// </summary>
        string ValueNext(string strProjectEmployeeGroupID, string strAndWhere);
        /// <summary>
        /// Previous-record counterpart of ValueNext, taking the same arguments. Pass the same
        /// strAndWhere to both so the two directions move through one set of rows.
        /// </summary>
        string ValueForward(string strProjectEmployeeGroupID, string strAndWhere);
    }
}
