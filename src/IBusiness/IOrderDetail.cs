namespace DORLAVEX.IBusiness
{
    using System.Data;
    using DORLAVEX.Model;
    using System.Collections.Generic;
    public partial interface IOrderDetail
    {
        /// <summary>
        /// 新增一筆資料
        /// </summary>
        /// <param name="objOrderDetail">要新增的物件</param> 
        ReturnInfo Insert(OrderDetail objOrderDetail);
        
        /// <summary>
        /// 刪除一筆資料
        /// </summary>
        /// <param name="objOrderDetail">要刪除的物件</param>
        ReturnInfo Delete(OrderDetail objOrderDetail);

        /// <summary>
        /// 刪除多筆資料byWhere
        /// </summary>
        /// <param name="strWhere">條件式</param>
        ReturnInfo DeleteByWhere(string strWhere);
        
        /// <summary>
        /// 更新一筆資料
        /// </summary>
        /// <param name="objOrderDetail">要更新的物件</param>
        ReturnInfo Update(OrderDetail objOrderDetail);

        /// <summary>
        /// 儲存一筆資料
        /// </summary>
        /// <param name="objOrderDetail">要更新的物件</param>
        ReturnInfo Save(OrderDetail objOrderDetail);

        /// <summary>
        /// 儲存DataTable
        /// </summary>
        /// <param name="dtSave">要儲存的DataTable</param>
        ReturnInfo SaveDataTable(DataTable dtSave);
        /// <summary>
        /// 儲存List<OrderDetail>
        /// </summary>
        ReturnInfo SaveList(IList<OrderDetail> lstData);
        /// <summary>
        /// 取得一筆資料(根據PK)
        /// </summary>	
	    OrderDetail View(string strOrderID,string strItemCustomerID);

        /// <summary>
        /// 取得一筆DataTable(根據PK)
        /// </summary>
	    DataTable GetDataTableByKey(string strOrderID,string strItemCustomerID);
	
        /// <summary>
        /// 取得一筆DataTable(根據WHERE條件)
        /// </summary>
        /// <param name="strSelectField">取得的欄位</param>
        /// <param name="strWhere">條件式</param>
        /// <param name="strOrderBy">排序</param>
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        
        /// <summary>
        /// 取得IList<OrderDetail>(根據WHERE條件)
        /// </summary>
	    IList<OrderDetail> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);


        /// <summary>
        /// The key has two parts, strOrderID then strItemCustomerID, in the same order View and
        /// GetDataTableByKey use. Both are needed to name one detail row. strAndWhere is a
        /// condition string that narrows which records the move to the next one considers. Keep it
        /// consistent with the listed rows.
        /// </summary>
        string ValueNext(string strOrderID, string strItemCustomerID, string strAndWhere);
        /// <summary>
        /// Previous-record counterpart of ValueNext. It takes the same two-part key in the same
        /// order, plus strAndWhere. Give both directions the same strAndWhere.
        /// </summary>
        string ValueForward(string strOrderID, string strItemCustomerID, string strAndWhere);
    }
}
