namespace DORLAVEX.IBusiness
{
    using System.Data;
    using DORLAVEX.Model;
    using System.Collections.Generic;
    public partial interface INetOperatorMaster
    {
        /// <summary>
        /// 新增一筆資料
        /// </summary>
        /// <param name="objNetOperatorMaster">要新增的物件</param> 
        ReturnInfo Insert(NetOperatorMaster objNetOperatorMaster);
        
        /// <summary>
        /// 刪除一筆資料
        /// </summary>
        /// <param name="objNetOperatorMaster">要刪除的物件</param>
        ReturnInfo Delete(NetOperatorMaster objNetOperatorMaster);

        /// <summary>
        /// 刪除多筆資料byWhere
        /// </summary>
        /// <param name="strWhere">條件式</param>
        ReturnInfo DeleteByWhere(string strWhere);
        
        /// <summary>
        /// 更新一筆資料
        /// </summary>
        /// <param name="objNetOperatorMaster">要更新的物件</param>
        ReturnInfo Update(NetOperatorMaster objNetOperatorMaster);

        /// <summary>
        /// 儲存一筆資料
        /// </summary>
        /// <param name="objNetOperatorMaster">要更新的物件</param>
        ReturnInfo Save(NetOperatorMaster objNetOperatorMaster);

        /// <summary>
        /// 儲存DataTable
        /// </summary>
        /// <param name="dtSave">要儲存的DataTable</param>
        ReturnInfo SaveDataTable(DataTable dtSave);
        /// <summary>
        /// 儲存List<NetOperatorMaster>
        /// </summary>
        ReturnInfo SaveList(IList<NetOperatorMaster> lstData);
        /// <summary>
        /// 取得一筆資料(根據PK)
        /// </summary>	
	    NetOperatorMaster View(string strNetOperatorID);

        /// <summary>
        /// 取得一筆DataTable(根據PK)
        /// </summary>
	    DataTable GetDataTableByKey(string strNetOperatorID);
	
        /// <summary>
        /// 取得一筆DataTable(根據WHERE條件)
        /// </summary>
        /// <param name="strSelectField">取得的欄位</param>
        /// <param name="strWhere">條件式</param>
        /// <param name="strOrderBy">排序</param>
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        
        /// <summary>
        /// 取得IList<NetOperatorMaster>(根據WHERE條件)
        /// </summary>
	    IList<NetOperatorMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);


        /// <summary>
        /// Moves to the next NetOperatorMaster record after the one keyed by strNetOperatorID. The
        /// key is the single value View and GetDataTableByKey take. strAndWhere is a condition
        /// string that restricts which records navigation may reach. Keep it matched to the filter
        /// of the list being shown, so next stays inside it.
        /// </summary>
        string ValueNext(string strNetOperatorID, string strAndWhere);
        /// <summary>
        /// Previous-record counterpart of ValueNext, with the same arguments. Pass the same
        /// strAndWhere to both so they cover one set of rows.
        /// </summary>
        string ValueForward(string strNetOperatorID, string strAndWhere);
    }
}
