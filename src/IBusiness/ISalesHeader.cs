namespace DORLAVEX.IBusiness
{
    using System.Data;
    using DORLAVEX.Model;
    using System.Collections.Generic;
    public partial interface ISalesHeader
    {
        /// <summary>
        /// 新增一筆資料
        /// </summary>
        /// <param name="objSalesHeader">要新增的物件</param> 
        ReturnInfo Insert(SalesHeader objSalesHeader);
        
        /// <summary>
        /// 刪除一筆資料
        /// </summary>
        /// <param name="objSalesHeader">要刪除的物件</param>
        ReturnInfo Delete(SalesHeader objSalesHeader);

        /// <summary>
        /// 刪除多筆資料byWhere
        /// </summary>
        /// <param name="strWhere">條件式</param>
        ReturnInfo DeleteByWhere(string strWhere);
        
        /// <summary>
        /// 更新一筆資料
        /// </summary>
        /// <param name="objSalesHeader">要更新的物件</param>
        ReturnInfo Update(SalesHeader objSalesHeader);

        /// <summary>
        /// 儲存一筆資料
        /// </summary>
        /// <param name="objSalesHeader">要更新的物件</param>
        ReturnInfo Save(SalesHeader objSalesHeader);

        /// <summary>
        /// 儲存DataTable
        /// </summary>
        /// <param name="dtSave">要儲存的DataTable</param>
        ReturnInfo SaveDataTable(DataTable dtSave);
        /// <summary>
        /// 儲存List<SalesHeader>
        /// </summary>
        ReturnInfo SaveList(IList<SalesHeader> lstData);
        /// <summary>
        /// 取得一筆資料(根據PK)
        /// </summary>	
	    SalesHeader View(string strSalesID);

        /// <summary>
        /// 取得一筆DataTable(根據PK)
        /// </summary>
	    DataTable GetDataTableByKey(string strSalesID);
	
        /// <summary>
        /// 取得一筆DataTable(根據WHERE條件)
        /// </summary>
        /// <param name="strSelectField">取得的欄位</param>
        /// <param name="strWhere">條件式</param>
        /// <param name="strOrderBy">排序</param>
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        
        /// <summary>
        /// 取得IList<SalesHeader>(根據WHERE條件)
        /// </summary>
	    IList<SalesHeader> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);


        /// <summary>
        /// Moves to the next SalesHeader record after the one keyed by strSalesID. The key is the
        /// single value View and GetDataTableByKey take. strAndWhere is a condition string that
        /// restricts which records take part. Keep it consistent with the filter of the list being
        /// browsed.
        /// </summary>
        string ValueNext(string strSalesID, string strAndWhere);
        /// <summary>
        /// Previous-record counterpart of ValueNext, with the same arguments. Pass the same
        /// strAndWhere to both so forward and back walk over the same rows.
        /// </summary>
        string ValueForward(string strSalesID, string strAndWhere);
    }
}
