namespace DORLAVEX.IBusiness
{
    using System.Data;
    using DORLAVEX.Model;
    using System.Collections.Generic;
    public partial interface IItemRouterMaster
    {
        /// <summary>
        /// 新增一筆資料
        /// </summary>
        /// <param name="objItemRouterMaster">要新增的物件</param> 
        ReturnInfo Insert(ItemRouterMaster objItemRouterMaster);
        
        /// <summary>
        /// 刪除一筆資料
        /// </summary>
        /// <param name="objItemRouterMaster">要刪除的物件</param>
        ReturnInfo Delete(ItemRouterMaster objItemRouterMaster);

        /// <summary>
        /// 刪除多筆資料byWhere
        /// </summary>
        /// <param name="strWhere">條件式</param>
        ReturnInfo DeleteByWhere(string strWhere);
        
        /// <summary>
        /// 更新一筆資料
        /// </summary>
        /// <param name="objItemRouterMaster">要更新的物件</param>
        ReturnInfo Update(ItemRouterMaster objItemRouterMaster);

        /// <summary>
        /// 儲存一筆資料
        /// </summary>
        /// <param name="objItemRouterMaster">要更新的物件</param>
        ReturnInfo Save(ItemRouterMaster objItemRouterMaster);

        /// <summary>
        /// 儲存DataTable
        /// </summary>
        /// <param name="dtSave">要儲存的DataTable</param>
        ReturnInfo SaveDataTable(DataTable dtSave);
        /// <summary>
        /// 儲存List<ItemRouterMaster>
        /// </summary>
        ReturnInfo SaveList(IList<ItemRouterMaster> lstData);
        /// <summary>
        /// 取得一筆資料(根據PK)
        /// </summary>	
	    ItemRouterMaster View(string strItemRouterID);

        /// <summary>
        /// 取得一筆DataTable(根據PK)
        /// </summary>
	    DataTable GetDataTableByKey(string strItemRouterID);
	
        /// <summary>
        /// 取得一筆DataTable(根據WHERE條件)
        /// </summary>
        /// <param name="strSelectField">取得的欄位</param>
        /// <param name="strWhere">條件式</param>
        /// <param name="strOrderBy">排序</param>
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        
        /// <summary>
        /// 取得IList<ItemRouterMaster>(根據WHERE條件)
        /// </summary>
	    IList<ItemRouterMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);


        /// <summary>
        /// Moves to the next ItemRouterMaster record after the one keyed by strItemRouterID. The
        /// key is the same as for View and GetDataTableByKey. strAndWhere is a condition string
        /// that narrows which records navigation considers. Match it to the filter of the list
        /// being browsed.
        /// </summary>
        string ValueNext(string strItemRouterID, string strAndWhere);
        /// <summary>
        /// Previous-record counterpart of ValueNext, with the same arguments. Use an identical
        /// strAndWhere for both so forward and back stay on the same rows.
        /// </summary>
        string ValueForward(string strItemRouterID, string strAndWhere);
    }
}
