namespace DORLAVEX.IBusiness
{
    using System.Data;
    using DORLAVEX.Model;
    using System.Collections.Generic;
    public partial interface IItemColumnStatusMaster
    {
        /// <summary>
        /// 新增一筆資料
        /// </summary>
        /// <param name="objItemColumnStatusMaster">要新增的物件</param> 
        ReturnInfo Insert(ItemColumnStatusMaster objItemColumnStatusMaster);
        
        /// <summary>
        /// 刪除一筆資料
        /// </summary>
        /// <param name="objItemColumnStatusMaster">要刪除的物件</param>
        ReturnInfo Delete(ItemColumnStatusMaster objItemColumnStatusMaster);

        /// <summary>
        /// 刪除多筆資料byWhere
        /// </summary>
        /// <param name="strWhere">條件式</param>
        ReturnInfo DeleteByWhere(string strWhere);
        
        /// <summary>
        /// 更新一筆資料
        /// </summary>
        /// <param name="objItemColumnStatusMaster">要更新的物件</param>
        ReturnInfo Update(ItemColumnStatusMaster objItemColumnStatusMaster);

        /// <summary>
        /// 儲存一筆資料
        /// </summary>
        /// <param name="objItemColumnStatusMaster">要更新的物件</param>
        ReturnInfo Save(ItemColumnStatusMaster objItemColumnStatusMaster);

        /// <summary>
        /// 儲存DataTable
        /// </summary>
        /// <param name="dtSave">要儲存的DataTable</param>
        ReturnInfo SaveDataTable(DataTable dtSave);
        /// <summary>
        /// 儲存List<ItemColumnStatusMaster>
        /// </summary>
        ReturnInfo SaveList(IList<ItemColumnStatusMaster> lstData);
        /// <summary>
        /// 取得一筆資料(根據PK)
        /// </summary>	
	    ItemColumnStatusMaster View(string strItemStatusID);

        /// <summary>
        /// 取得一筆DataTable(根據PK)
        /// </summary>
	    DataTable GetDataTableByKey(string strItemStatusID);
	
        /// <summary>
        /// 取得一筆DataTable(根據WHERE條件)
        /// </summary>
        /// <param name="strSelectField">取得的欄位</param>
        /// <param name="strWhere">條件式</param>
        /// <param name="strOrderBy">排序</param>
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        
        /// <summary>
        /// 取得IList<ItemColumnStatusMaster>(根據WHERE條件)
        /// </summary>
	    IList<ItemColumnStatusMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);


        /// <summary>
        /// Moves to the next ItemColumnStatusMaster record after the one keyed by strItemStatusID.
        /// The key is the same value View and GetDataTableByKey take. strAndWhere is a condition
        /// string that narrows which records take part. Keep it consistent with the filter behind
        /// the list being browsed, so next and previous do not leave that list.
        /// </summary>
        string ValueNext(string strItemStatusID, string strAndWhere);
        /// <summary>
        /// Previous-record counterpart of ValueNext, taking the same arguments. Use one strAndWhere
        /// for both directions so they move through the same set of rows.
        /// </summary>
        string ValueForward(string strItemStatusID, string strAndWhere);
    }
}
