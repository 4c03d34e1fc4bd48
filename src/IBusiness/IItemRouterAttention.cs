namespace DORLAVEX.IBusiness
{
    using System.Data;
    using DORLAVEX.Model;
    using System.Collections.Generic;
    public partial interface IItemRouterAttention
    {
        /// <summary>
        /// 新增一筆資料
        /// </summary>
        /// <param name="objItemRouterAttention">要新增的物件</param> 
        ReturnInfo Insert(ItemRouterAttention objItemRouterAttention);
        
        /// <summary>
        /// 刪除一筆資料
        /// </summary>
        /// <param name="objItemRouterAttention">要刪除的物件</param>
        ReturnInfo Delete(ItemRouterAttention objItemRouterAttention);

        /// <summary>
        /// 刪除多筆資料byWhere
        /// </summary>
        /// <param name="strWhere">條件式</param>
        ReturnInfo DeleteByWhere(string strWhere);
        
        /// <summary>
        /// 更新一筆資料
        /// </summary>
        /// <param name="objItemRouterAttention">要更新的物件</param>
        ReturnInfo Update(ItemRouterAttention objItemRouterAttention);

        /// <summary>
        /// 儲存一筆資料
        /// </summary>
        /// <param name="objItemRouterAttention">要更新的物件</param>
        ReturnInfo Save(ItemRouterAttention objItemRouterAttention);

        /// <summary>
        /// 儲存DataTable
        /// </summary>
        /// <param name="dtSave">要儲存的DataTable</param>
        ReturnInfo SaveDataTable(DataTable dtSave);
        /// <summary>
        /// 儲存List<ItemRouterAttention>
        /// </summary>
        ReturnInfo SaveList(IList<ItemRouterAttention> lstData);
        /// <summary>
        /// 取得一筆資料(根據PK)
        /// </summary>	
	    ItemRouterAttention View(string strAttentionID);

        /// <summary>
        /// 取得一筆DataTable(根據PK)
        /// </summary>
	    DataTable GetDataTableByKey(string strAttentionID);
	
        /// <summary>
        /// 取得一筆DataTable(根據WHERE條件)
        /// </summary>
        /// <param name="strSelectField">取得的欄位</param>
        /// <param name="strWhere">條件式</param>
        /// <param name="strOrderBy">排序</param>
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        
        /// <summary>
        /// 取得IList<ItemRouterAttention>(根據WHERE條件)
        /// </summary>
	    IList<ItemRouterAttention> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);


        /// <summary>
        /// Moves to the next ItemRouterAttention record after the one keyed by strAttentionID. The
        /// key is the single value View and GetDataTableByKey take. strAndWhere is a condition
        /// string that limits which records count for navigation. Keep it consistent with the
        /// filter of the list being shown, so navigation stays inside it.
        /// </summary>
        string ValueNext(string strAttentionID, string strAndWhere);
        /// <summary>
        /// Previous-record counterpart of ValueNext, taking the same arguments. Give both the same
        /// strAndWhere so the two directions move through one set of rows.
        /// </summary>
        string ValueForward(string strAttentionID, string strAndWhere);
    }
}
