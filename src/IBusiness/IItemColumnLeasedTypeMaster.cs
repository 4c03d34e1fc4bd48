namespace DORLAVEX.IBusiness
{
    using System.Data;
    using DORLAVEX.Model;
    using System.Collections.Generic;
    public partial interface IItemColumnLeasedTypeMaster
    {
        /// <summary>
        /// 新增一筆資料
        /// </summary>
        /// <param name="objItemColumnLeasedTypeMaster">要新增的物件</param> 
        ReturnInfo Insert(ItemColumnLeasedTypeMaster objItemColumnLeasedTypeMaster);
        
        /// <summary>
        /// 刪除一筆資料
        /// </summary>
        /// <param name="objItemColumnLeasedTypeMaster">要刪除的物件</param>
        ReturnInfo Delete(ItemColumnLeasedTypeMaster objItemColumnLeasedTypeMaster);

        /// <summary>
        /// 刪除多筆資料byWhere
        /// </summary>
        /// <param name="strWhere">條件式</param>
        ReturnInfo DeleteByWhere(string strWhere);
        
        /// <summary>
        /// 更新一筆資料
        /// </summary>
        /// <param name="objItemColumnLeasedTypeMaster">要更新的物件</param>
        ReturnInfo Update(ItemColumnLeasedTypeMaster objItemColumnLeasedTypeMaster);

        /// <summary>
        /// 儲存一筆資料
        /// </summary>
        /// <param name="objItemColumnLeasedTypeMaster">要更新的物件</param>
        ReturnInfo Save(ItemColumnLeasedTypeMaster objItemColumnLeasedTypeMaster);

        /// <summary>
        /// 儲存DataTable
        /// </summary>
        /// <param name="dtSave">要儲存的DataTable</param>
        ReturnInfo SaveDataTable(DataTable dtSave);
        /// <summary>
        /// 儲存List<ItemColumnLeasedTypeMaster>
        /// </summary>
        ReturnInfo SaveList(IList<ItemColumnLeasedTypeMaster> lstData);
        /// <summary>
        /// 取得一筆資料(根據PK)
        /// </summary>	
	    ItemColumnLeasedTypeMaster View(string strItemLeasedTypeID);

        /// <summary>
        /// 取得一筆DataTable(根據PK)
        /// </summary>
	    DataTable GetDataTableByKey(string strItemLeasedTypeID);
	
        /// <summary>
        /// 取得一筆DataTable(根據WHERE條件)
        /// </summary>
        /// <param name="strSelectField">取得的欄位</param>
        /// <param name="strWhere">條件式</param>
        /// <param name="strOrderBy">排序</param>
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        
        /// <summary>
        /// 取得IList<ItemColumnLeasedTypeMaster>(根據WHERE條件)
        /// </summary>
	    IList<ItemColumnLeasedTypeMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);


        /// <summary>
        /// Moves to the next ItemColumnLeasedTypeMaster record after the one keyed by
        /// strItemLeasedTypeID. The key is passed as it is to View and GetDataTableByKey.
        /// strAndWhere is a condition string that restricts which records the move may land on.
        /// Give it the same form and content as the filter used to list the records, so navigation
        /// does not step outside them.
        /// </summary>
        string ValueNext(string strItemLeasedTypeID, string strAndWhere);
        /// <summary>
        /// Previous-record counterpart of ValueNext, taking the same arguments. Pass an identical
        /// strAndWhere in both directions so forward and back cover one set of rows.
        /// </summary>
        string ValueForward(string strItemLeasedTypeID, string strAndWhere);
    }
}
