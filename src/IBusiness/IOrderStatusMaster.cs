namespace DORLAVEX.IBusiness
{
    using System.Data;
    using DORLAVEX.Model;
    using System.Collections.Generic;
    public partial interface IOrderStatusMaster
    {
        /// <summary>
        /// 新增一筆資料
        /// </summary>
        /// <param name="objOrderStatusMaster">要新增的物件</param> 
        ReturnInfo Insert(OrderStatusMaster objOrderStatusMaster);
        
        /// <summary>
        /// 刪除一筆資料
        /// </summary>
        /// <param name="objOrderStatusMaster">要刪除的物件</param>
        ReturnInfo Delete(OrderStatusMaster objOrderStatusMaster);

        /// <summary>
        /// 刪除多筆資料byWhere
        /// </summary>
        /// <param name="strWhere">條件式</param>
        ReturnInfo DeleteByWhere(string strWhere);
        
        /// <summary>
        /// 更新一筆資料
        /// </summary>
        /// <param name="objOrderStatusMaster">要更新的物件</param>
        ReturnInfo Update(OrderStatusMaster objOrderStatusMaster);

        /// <summary>
        /// 儲存一筆資料
        /// </summary>
        /// <param name="objOrderStatusMaster">要更新的物件</param>
        ReturnInfo Save(OrderStatusMaster objOrderStatusMaster);

        /// <summary>
        /// 儲存DataTable
        /// </summary>
        /// <param name="dtSave">要儲存的DataTable</param>
        ReturnInfo SaveDataTable(DataTable dtSave);
        /// <summary>
        /// 儲存List<OrderStatusMaster>
        /// </summary>
        ReturnInfo SaveList(IList<OrderStatusMaster> lstData);
        /// <summary>
        /// 取得一筆資料(根據PK)
        /// </summary>	
	    OrderStatusMaster View(string strOrderStatusID);

        /// <summary>
        /// 取得一筆DataTable(根據PK)
        /// </summary>
	    DataTable GetDataTableByKey(string strOrderStatusID);
	
        /// <summary>
        /// 取得一筆DataTable(根據WHERE條件)
        /// </summary>
        /// <param name="strSelectField">取得的欄位</param>
        /// <param name="strWhere">條件式</param>
        /// <param name="strOrderBy">排序</param>
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        
        /// <summary>
        /// 取得IList<OrderStatusMaster>(根據WHERE條件)
        /// </summary>
	    IList<OrderStatusMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);


        /// <summary>
        /// Moves to the next OrderStatusMaster record after the one keyed by strOrderStatusID. The
        /// key is the same as for View and GetDataTableByKey. strAndWhere is a condition string
        /// that restricts which records take part. Keep it consistent with the filter behind the
        /// list being browsed.
        /// </summary>
        string ValueNext(string strOrderStatusID, string strAndWhere);
        /// <summary>
        /// Previous-record counterpart of ValueNext, taking the same arguments. Use one strAndWhere
        /// for both directions so they cover one set of rows.
        /// </summary>
        string ValueForward(string strOrderStatusID, string strAndWhere);
    }
}
