namespace DORLAVEX.IBusiness
{
    using System.Data;
    using DORLAVEX.Model;
    using System.Collections.Generic;
    public partial interface IItemExcelColumnMaster
    {
        /// <summary>
        /// 新增一筆資料
        /// </summary>
        /// <param name="objItemExcelColumnMaster">要新增的物件</param> 
        ReturnInfo Insert(ItemExcelColumnMaster objItemExcelColumnMaster);
        
        /// <summary>
        /// 刪除一筆資料
        /// </summary>
        /// <param name="objItemExcelColumnMaster">要刪除的物件</param>
        ReturnInfo Delete(ItemExcelColumnMaster objItemExcelColumnMaster);

        /// <summary>
        /// 刪除多筆資料byWhere
        /// </summary>
        /// <param name="strWhere">條件式</param>
        ReturnInfo DeleteByWhere(string strWhere);
        
        /// <summary>
        /// 更新一筆資料
        /// </summary>
        /// <param name="objItemExcelColumnMaster">要更新的物件</param>
        ReturnInfo Update(ItemExcelColumnMaster objItemExcelColumnMaster);

        /// <summary>
        /// 儲存一筆資料
        /// </summary>
        /// <param name="objItemExcelColumnMaster">要更新的物件</param>
        ReturnInfo Save(ItemExcelColumnMaster objItemExcelColumnMaster);

        /// <summary>
        /// 儲存DataTable
        /// </summary>
        /// <param name="dtSave">要儲存的DataTable</param>
        ReturnInfo SaveDataTable(DataTable dtSave);
        /// <summary>
        /// 儲存List<ItemExcelColumnMaster>
        /// </summary>
        ReturnInfo SaveList(IList<ItemExcelColumnMaster> lstData);
        /// <summary>
        /// 取得一筆資料(根據PK)
        /// </summary>	
	    ItemExcelColumnMaster View(string strItemColumnID);

        /// <summary>
        /// 取得一筆DataTable(根據PK)
        /// </summary>
	    DataTable GetDataTableByKey(string strItemColumnID);
	
        /// <summary>
        /// 取得一筆DataTable(根據WHERE條件)
        /// </summary>
        /// <param name="strSelectField">取得的欄位</param>
        /// <param name="strWhere">條件式</param>
        /// <param name="strOrderBy">排序</param>
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        
        /// <summary>
        /// 取得IList<ItemExcelColumnMaster>(根據WHERE條件)
        /// </summary>
	    IList<ItemExcelColumnMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);


        /// <summary>
        /// Moves to the next ItemExcelColumnMaster record after the one keyed by strItemColumnID.
        /// The key is passed as to View and GetDataTableByKey. strAndWhere is a condition string
        /// that restricts which records navigation uses. Keep it matched to the filter of the list
        /// the user is browsing, so the move stays within those rows.
        /// </summary>
        string ValueNext(string strItemColumnID, string strAndWhere);
        /// <summary>
        /// Previous-record counterpart of ValueNext, with the same arguments. Pass an identical
        /// strAndWhere to both, or forward and back cover different records.
        /// </summary>
        string ValueForward(string strItemColumnID, string strAndWhere);
    }
}
