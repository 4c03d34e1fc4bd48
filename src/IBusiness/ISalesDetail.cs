namespace DORLAVEX.IBusiness
{
    using System.Data;
    using DORLAVEX.Model;
    using System.Collections.Generic;
    public partial interface ISalesDetail
    {
        /// <summary>
        /// 新增一筆資料
        /// </summary>
        /// <param name="objSalesDetail">要新增的物件</param> 
        ReturnInfo Insert(SalesDetail objSalesDetail);
        
        /// <summary>
        /// 刪除一筆資料
        /// </summary>
        /// <param name="objSalesDetail">要刪除的物件</param>
        ReturnInfo Delete(SalesDetail objSalesDetail);

        /// <summary>
        /// 刪除多筆資料byWhere
        /// </summary>
        /// <param name="strWhere">條件式</param>
        ReturnInfo DeleteByWhere(string strWhere);
        
        /// <summary>
        /// 更新一筆資料
        /// </summary>
        /// <param name="objSalesDetail">要更新的物件</param>
        ReturnInfo Update(SalesDetail objSalesDetail);

        /// <summary>
        /// 儲存一筆資料
        /// </summary>
        /// <param name="objSalesDetail">要更新的物件</param>
        ReturnInfo Save(SalesDetail objSalesDetail);

        /// <summary>
        /// 儲存DataTable
        /// </summary>
        /// <param name="dtSave">要儲存的DataTable</param>
        ReturnInfo SaveDataTable(DataTable dtSave);
        /// <summary>
        /// 儲存List<SalesDetail>
        /// </summary>
        ReturnInfo SaveList(IList<SalesDetail> lstData);
        /// <summary>
        /// 取得一筆資料(根據PK)
        /// </summary>	
	    SalesDetail View(string strSalesID,string strProductID);

        /// <summary>
        /// 取得一筆DataTable(根據PK)
        /// </summary>
	    DataTable GetDataTableByKey(string strSalesID,string strProductID);
	
        /// <summary>
        /// 取得一筆DataTable(根據WHERE條件)
        /// </summary>
        /// <param name="strSelectField">取得的欄位</param>
        /// <param name="strWhere">條件式</param>
        /// <param name="strOrderBy">排序</param>
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        
        /// <summary>
        /// 取得IList<SalesDetail>(根據WHERE條件)
        /// </summary>
	    IList<SalesDetail> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);


        /// <summary>
        /// The key has two parts, strSalesID then strProductID, in the same order as View and
        /// GetDataTableByKey. Both are needed to name one detail row. strAndWhere is a condition
        /// string that narrows which records the move to the next one considers. Keep it matched to
        /// the list filter.
        /// </summary>
        string ValueNext(string strSalesID, string strProductID, string strAndWhere);
        /// <summary>
        /// Previous-record counterpart of ValueNext. It takes the same two-part key in the same
        /// order, plus strAndWhere. Use an identical strAndWhere for both.
        /// </summary>
        string ValueForward(string strSalesID, string strProductID, string strAndWhere);
    }
}
