namespace DORLAVEX.IBusiness
{
    using System.Data;
    using DORLAVEX.Model;
    using System.Collections.Generic;
    public partial interface IOrderHeader
    {
        /// <summary>
        /// 新增一筆資料
        /// </summary>
        /// <param name="objOrderHeader">要新增的物件</param> 
        ReturnInfo Insert(OrderHeader objOrderHeader);
        
        /// <summary>
        /// 刪除一筆資料
        /// </summary>
        /// <param name="objOrderHeader">要刪除的物件</param>
        ReturnInfo Delete(OrderHeader objOrderHeader);

        /// <summary>
        /// 刪除多筆資料byWhere
        /// </summary>
        /// <param name="strWhere">條件式</param>
        ReturnInfo DeleteByWhere(string strWhere);
        
        /// <summary>
        /// 更新一筆資料
        /// </summary>
        /// <param name="objOrderHeader">要更新的物件</param>
        ReturnInfo Update(OrderHeader objOrderHeader);

        /// <summary>
        /// 儲存一筆資料
        /// </summary>
        /// <param name="objOrderHeader">要更新的物件</param>
        ReturnInfo Save(OrderHeader objOrderHeader);

        /// <summary>
        /// 儲存DataTable
        /// </summary>
        /// <param name="dtSave">要儲存的DataTable</param>
        ReturnInfo SaveDataTable(DataTable dtSave);
        /// <summary>
        /// 儲存List<OrderHeader>
        /// </summary>
        ReturnInfo SaveList(IList<OrderHeader> lstData);
        /// <summary>
        /// 取得一筆資料(根據PK)
        /// </summary>	
	    OrderHeader View(string strOrderID);

        /// <summary>
        /// 取得一筆DataTable(根據PK)
        /// </summary>
	    DataTable GetDataTableByKey(string strOrderID);
	
        /// <summary>
        /// 取得一筆DataTable(根據WHERE條件)
        /// </summary>
        /// <param name="strSelectField">取得的欄位</param>
        /// <param name="strWhere">條件式</param>
        /// <param name="strOrderBy">排序</param>
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        
        /// <summary>
        /// 取得IList<OrderHeader>(根據WHERE條件)
        /// </summary>
	    IList<OrderHeader> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);


        /// <summary>
        /// Moves to the next OrderHeader record after the one keyed by strOrderID. The key is the
        /// single value View and GetDataTableByKey take. strAndWhere is a condition string that
        /// narrows which records navigation considers. Keep it in step with the filter of the list
        /// being browsed.
        /// </summary>
        string ValueNext(string strOrderID, string strAndWhere);
        /// <summary>
        /// Previous-record counterpart of ValueNext, with the same arguments. Pass an identical
        /// strAndWhere to both so forward and back move through the same rows.
        /// </summary>
        string ValueForward(string strOrderID, string strAndWhere);
    }
}
