namespace DORLAVEX.IBusiness
{
    using System.Data;
    using DORLAVEX.Model;
    using System.Collections.Generic;
    public partial interface IProjectTicket
    {
        /// <summary>
        /// 新增一筆資料
        /// </summary>
        /// <param name="objProjectTicket">要新增的物件</param> 
        ReturnInfo Insert(ProjectTicket objProjectTicket);
        
        /// <summary>
        /// 刪除一筆資料
        /// </summary>
        /// <param name="objProjectTicket">要刪除的物件</param>
        ReturnInfo Delete(ProjectTicket objProjectTicket);

        /// <summary>
        /// 刪除多筆資料byWhere
        /// </summary>
        /// <param name="strWhere">條件式</param>
        ReturnInfo DeleteByWhere(string strWhere);
        
        /// <summary>
        /// 更新一筆資料
        /// </summary>
        /// <param name="objProjectTicket">要更新的物件</param>
        ReturnInfo Update(ProjectTicket objProjectTicket);

        /// <summary>
        /// 儲存一筆資料
        /// </summary>
        /// <param name="objProjectTicket">要更新的物件</param>
        ReturnInfo Save(ProjectTicket objProjectTicket);

        /// <summary>
        /// 儲存DataTable
        /// </summary>
        /// <param name="dtSave">要儲存的DataTable</param>
        ReturnInfo SaveDataTable(DataTable dtSave);
        /// <summary>
        /// 儲存List<ProjectTicket>
        /// </summary>
        ReturnInfo SaveList(IList<ProjectTicket> lstData);
        /// <summary>
        /// 取得一筆資料(根據PK)
        /// </summary>	
	    ProjectTicket View(string strProjectID,string strCandidateID,string strEmployeeID);

        /// <summary>
        /// 取得一筆DataTable(根據PK)
        /// </summary>
	    DataTable GetDataTableByKey(string strProjectID,string strCandidateID,string strEmployeeID);
	
        /// <summary>
        /// 取得一筆DataTable(根據WHERE條件)
        /// </summary>
        /// <param name="strSelectField">取得的欄位</param>
        /// <param name="strWhere">條件式</param>
        /// <param name="strOrderBy">排序</param>
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        
        /// <summary>
        /// 取得IList<ProjectTicket>(根據WHERE條件)
        /// </summary>
	    IList<ProjectTicket> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);


        /// <summary>
        /// The key has three parts, strProjectID, strCandidateID and strEmployeeID, in the same
        /// order as View and GetDataTableByKey. All three are needed to name one ticket, and
        /// reordering them would look up a different key. strAndWhere is a condition string that
        /// limits the records used for moving to the next one.
        /// </summary>
        string ValueNext(string strProjectID, string strCandidateID, string strEmployeeID, string strAndWhere);
        /// <summary>
        /// Previous-record counterpart of ValueNext. It takes the same three-part key in the same
        /// order, plus strAndWhere. Give both directions the same strAndWhere.
        /// </summary>
        string ValueForward(string strProjectID, string strCandidateID, string strEmployeeID, string strAndWhere);
    }
}
