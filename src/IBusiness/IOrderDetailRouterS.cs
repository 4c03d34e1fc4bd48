namespace DORLAVEX.IBusiness
{
    using System.Data;
    using DORLAVEX.Model;
    using System.Collections.Generic;
    public partial interface IOrderDetailRouterS
    {
        /// <summary>
        /// 新增一筆資料
        /// </summary>
        /// <param name="objOrderDetailRouterS">要新增的物件</param> 
        ReturnInfo Insert(OrderDetailRouterS objOrderDetailRouterS);
        
        /// <summary>
        /// 刪除一筆資料
        /// </summary>
        /// <param name="objOrderDetailRouterS">要刪除的物件</param>
        ReturnInfo Delete(OrderDetailRouterS objOrderDetailRouterS);

        /// <summary>
        /// 刪除多筆資料byWhere
        /// </summary>
        /// <param name="strWhere">條件式</param>
        ReturnInfo DeleteByWhere(string strWhere);
        
        /// <summary>
        /// 更新一筆資料
        /// </summary>
        /// <param name="objOrderDetailRouterS">要更新的物件</param>
        ReturnInfo Update(OrderDetailRouterS objOrderDetailRouterS);

        /// <summary>
        /// 儲存一筆資料
        /// </summary>
        /// <param name="objOrderDetailRouterS">要更新的物件</param>
        ReturnInfo Save(OrderDetailRouterS objOrderDetailRouterS);

        /// <summary>
        /// 儲存DataTable
        /// </summary>
        /// <param name="dtSave">要儲存的DataTable</param>
        ReturnInfo SaveDataTable(DataTable dtSave);
        /// <summary>
        /// 儲存List<OrderDetailRouterS>
        /// </summary>
        ReturnInfo SaveList(IList<OrderDetailRouterS> lstData);
        /// <summary>
        /// 取得一筆資料(根據PK)
        /// </summary>	
	    OrderDetailRouterS View(string strOrderID,string strItemRouterID);

        /// <summary>
        /// 取得一筆DataTable(根據PK)
        /// </summary>
	    DataTable GetDataTableByKey(string strOrderID,string strItemRouterID);
	
        /// <summary>
        /// 取得一筆DataTable(根據WHERE條件)
        /// </summary>
        /// <param name="strSelectField">取得的欄位</param>
        /// <param name="strWhere">條件式</param>
        /// <param name="strOrderBy">排序</param>
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        
        /// <summary>
        /// 取得IList<OrderDetailRouterS>(根據WHERE條件)
        /// </summary>
	    IList<OrderDetailRouterS> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);


        /// <summary>
        /// The key has two parts, strOrderID then strItemRouterID, in the same order as View and
        /// GetDataTableByKey. Both are required to name one row, and swapping them would look up a
        /// different key. strAndWhere is a condition string that limits which records navigation
        /// uses. Keep it matched to the list filter.
        /// </summary>
        string ValueNext(string strOrderID, string strItemRouterID, string strAndWhere);
        /// <summary>
        /// Previous-record counterpart of ValueNext. It takes the same two-part key in the same
        /// order, plus strAndWhere. Use an identical strAndWhere for both.
        /// </summary>
        string ValueForward(string strOrderID, string strItemRouterID, string strAndWhere);
    }
}
