namespace DORLAVEX.IBusiness
{
    using System.Data;
    using DORLAVEX.Model;
    using System.Collections.Generic;
    public partial interface IPaymentMaster
    {
        /// <summary>
        /// 新增一筆資料
        /// </summary>
        /// <param name="objPaymentMaster">要新增的物件</param> 
        ReturnInfo Insert(PaymentMaster objPaymentMaster);
        
        /// <summary>
        /// 刪除一筆資料
        /// </summary>
        /// <param name="objPaymentMaster">要刪除的物件</param>
        ReturnInfo Delete(PaymentMaster objPaymentMaster);

        /// <summary>
        /// 刪除多筆資料byWhere
        /// </summary>
        /// <param name="strWhere">條件式</param>
        ReturnInfo DeleteByWhere(string strWhere);
        
        /// <summary>
        /// 更新一筆資料
        /// </summary>
        /// <param name="objPaymentMaster">要更新的物件</param>
        ReturnInfo Update(PaymentMaster objPaymentMaster);

        /// <summary>
        /// 儲存一筆資料
        /// </summary>
        /// <param name="objPaymentMaster">要更新的物件</param>
        ReturnInfo Save(PaymentMaster objPaymentMaster);

        /// <summary>
        /// 儲存DataTable
        /// </summary>
        /// <param name="dtSave">要儲存的DataTable</param>
        ReturnInfo SaveDataTable(DataTable dtSave);
        /// <summary>
        /// 儲存List<PaymentMaster>
        /// </summary>
        ReturnInfo SaveList(IList<PaymentMaster> lstData);
        /// <summary>
        /// 取得一筆資料(根據PK)
        /// </summary>	
	    PaymentMaster View(string strPaymentID);

        /// <summary>
        /// 取得一筆DataTable(根據PK)
        /// </summary>
	    DataTable GetDataTableByKey(string strPaymentID);
	
        /// <summary>
        /// 取得一筆DataTable(根據WHERE條件)
        /// </summary>
        /// <param name="strSelectField">取得的欄位</param>
        /// <param name="strWhere">條件式</param>
        /// <param name="strOrderBy">排序</param>
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        
        /// <summary>
        /// 取得IList<PaymentMaster>(根據WHERE條件)
        /// </summary>
	    IList<PaymentMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);


        /// <summary>
        /// Moves to the next PaymentMaster record after the one keyed by strPaymentID. The key is
        /// the same as for View and GetDataTableByKey. strAndWhere is a condition string that
        /// narrows which records navigation considers. Keep it matched to the filter of the list
        /// being browsed.
        /// </summary>
        string ValueNext(string strPaymentID, string strAndWhere);
        /// <summary>
        /// Previous-record counterpart of ValueNext, taking the same arguments. Use an identical
        /// strAndWhere in both directions so they walk one set of rows.
        /// </summary>
        string ValueForward(string strPaymentID, string strAndWhere);
    }
}
