namespace DORLAVEX.IBusiness
{
    using System.Data;
    using DORLAVEX.Model;
    using System.Collections.Generic;
    public partial interface IItemRouterPriceMaster
    {
        /// <summary>
        /// 新增一筆資料
        /// </summary>
        /// <param name="objItemRouterPriceMaster">要新增的物件</param> 
        ReturnInfo Insert(ItemRouterPriceMaster objItemRouterPriceMaster);
        
        /// <summary>
        /// 刪除一筆資料
        /// </summary>
        /// <param name="objItemRouterPriceMaster">要刪除的物件</param>
        ReturnInfo Delete(ItemRouterPriceMaster objItemRouterPriceMaster);

        /// <summary>
        /// 刪除多筆資料byWhere
        /// </summary>
        /// <param name="strWhere">條件式</param>
        ReturnInfo DeleteByWhere(string strWhere);
        
        /// <summary>
        /// 更新一筆資料
        /// </summary>
        /// <param name="objItemRouterPriceMaster">要更新的物件</param>
        ReturnInfo Update(ItemRouterPriceMaster objItemRouterPriceMaster);

        /// <summary>
        /// 儲存一筆資料
        /// </summary>
        /// <param name="objItemRouterPriceMaster">要更新的物件</param>
        ReturnInfo Save(ItemRouterPriceMaster objItemRouterPriceMaster);

        /// <summary>
        /// 儲存DataTable
        /// </summary>
        /// <param name="dtSave">要儲存的DataTable</param>
        ReturnInfo SaveDataTable(DataTable dtSave);
        /// <summary>
        /// 儲存List<ItemRouterPriceMaster>
        /// </summary>
        ReturnInfo SaveList(IList<ItemRouterPriceMaster> lstData);
        /// <summary>
        /// 取得一筆資料(根據PK)
        /// </summary>	
	    ItemRouterPriceMaster View(string strItemRouterPriceID,string strItemRouterID);

        /// <summary>
        /// 取得一筆DataTable(根據PK)
        /// </summary>
	    DataTable GetDataTableByKey(string strItemRouterPriceID,string strItemRouterID);
	
        /// <summary>
        /// 取得一筆DataTable(根據WHERE條件)
        /// </summary>
        /// <param name="strSelectField">取得的欄位</param>
        /// <param name="strWhere">條件式</param>
        /// <param name="strOrderBy">排序</param>
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        
        /// <summary>
        /// 取得IList<ItemRouterPriceMaster>(根據WHERE條件)
        /// </summary>
	    IList<ItemRouterPriceMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);


        /// <summary>
        /// The key here has two parts, strItemRouterPriceID and then strItemRouterID, in the same
        /// order as View and GetDataTableByKey. Both are needed to name one price row, and swapping
        /// them would look up a different key. strAndWhere is a condition string that narrows the
        /// records used for moving to the next one. Keep it in step with the filter of the list
        /// being browsed.
        /// </summary>
        string ValueNext(string strItemRouterPriceID, string strItemRouterID, string strAndWhere);
        /// <summary>
        /// Previous-record counterpart of ValueNext. It takes the same two-part key in the same
        /// order, plus strAndWhere. Use an identical strAndWhere in both directions.
        /// </summary>
        string ValueForward(string strItemRouterPriceID, string strItemRouterID, string strAndWhere);
    }
}
