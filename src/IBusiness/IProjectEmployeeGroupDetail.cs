namespace DORLAVEX.IBusiness
{
    using System.Data;
    using DORLAVEX.Model;
    using System.Collections.Generic;
    public partial interface IProjectEmployeeGroupDetail
    {
        /// <summary>
        /// 新增一筆資料
        /// </summary>
        /// <param name="objProjectEmployeeGroupDetail">要新增的物件</param> 
        ReturnInfo Insert(ProjectEmployeeGroupDetail objProjectEmployeeGroupDetail);
        
        /// <summary>
        /// 刪除一筆資料
        /// </summary>
        /// <param name="objProjectEmployeeGroupDetail">要刪除的物件</param>
        ReturnInfo Delete(ProjectEmployeeGroupDetail objProjectEmployeeGroupDetail);

        /// <summary>
        /// 刪除多筆資料byWhere
        /// </summary>
        /// <param name="strWhere">條件式</param>
        ReturnInfo DeleteByWhere(string strWhere);
        
        /// <summary>
        /// 更新一筆資料
        /// </summary>
        /// <param name="objProjectEmployeeGroupDetail">要更新的物件</param>
        ReturnInfo Update(ProjectEmployeeGroupDetail objProjectEmployeeGroupDetail);

        /// <summary>
        /// 儲存一筆資料
        /// </summary>
        /// <param name="objProjectEmployeeGroupDetail">要更新的物件</param>
        ReturnInfo Save(ProjectEmployeeGroupDetail objProjectEmployeeGroupDetail);

        /// <summary>
        /// 儲存DataTable
        /// </summary>
        /// <param name="dtSave">要儲存的DataTable</param>
        ReturnInfo SaveDataTable(DataTable dtSave);
        /// <summary>
        /// 儲存List<ProjectEmployeeGroupDetail>
        /// </summary>
        ReturnInfo SaveList(IList<ProjectEmployeeGroupDetail> lstData);
        /// <summary>
        /// 取得一筆資料(根據PK)
        /// </summary>	
	    ProjectEmployeeGroupDetail View(string strProjectEmployeeGroupID,string strEmployeeID);

        /// <summary>
        /// 取得一筆DataTable(根據PK)
        /// </summary>
	    DataTable GetDataTableByKey(string strProjectEmployeeGroupID,string strEmployeeID);
	
        /// <summary>
        /// 取得一筆DataTable(根據WHERE條件)
        /// </summary>
        /// <param name="strSelectField">取得的欄位</param>
        /// <param name="strWhere">條件式</param>
        /// <param name="strOrderBy">排序</param>
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        
        /// <summary>
        /// 取得IList<ProjectEmployeeGroupDetail>(根據WHERE條件)
        /// </summary>
	    IList<ProjectEmployeeGroupDetail> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);


        /// <summary>
        /// The key has two parts, strProjectEmployeeGroupID then strEmployeeID, in the same order
        /// as View and GetDataTableByKey. Both are needed to name one member row, and swapping them
        /// would look up a different key. strAndWhere is a condition string that narrows the
        /// records used for moving to the next one. Keep it consistent with the filter of the list
        /// being browsed.
        /// </summary>
        string ValueNext(string strProjectEmployeeGroupID, string strEmployeeID, string strAndWhere);
        /// <summary>
        /// Previous-record counterpart of ValueNext. It takes the same two-part key in the same
        /// order, plus strAndWhere. Use an identical strAndWhere for both directions.
        /// </summary>
        string ValueForward(string strProjectEmployeeGroupID, string strEmployeeID, string strAndWhere);
    }
}
