namespace DORLAVEX.IBusiness
{
    using System.Data;
    using DORLAVEX.Model;
    using System.Collections.Generic;
    public partial interface IItemColumnPriceTypeMaster
    {
        /// <summary>
        /// 新增一筆資料
        /// </summary>
        /// <param name="objItemColumnPriceTypeMaster">要新增的物件</param> 
        ReturnInfo Insert(ItemColumnPriceTypeMaster objItemColumnPriceTypeMaster);
        
        /// <summary>
        /// 刪除一筆資料
        /// </summary>
        /// <param name="objItemColumnPriceTypeMaster">要刪除的物件</param>
        ReturnInfo Delete(ItemColumnPriceTypeMaster objItemColumnPriceTypeMaster);

        /// <summary>
        /// 刪除多筆資料byWhere
        /// </summary>
        /// <param name="strWhere">條件式</param>
        ReturnInfo DeleteByWhere(string strWhere);
        
        /// <summary>
        /// 更新一筆資料
        /// </summary>
        /// <param name="objItemColumnPriceTypeMaster">要更新的物件</param>
        ReturnInfo Update(ItemColumnPriceTypeMaster objItemColumnPriceTypeMaster);

        /// <summary>
        /// 儲存一筆資料
        /// </summary>
        /// <param name="objItemColumnPriceTypeMaster">要更新的物件</param>
        ReturnInfo Save(ItemColumnPriceTypeMaster objItemColumnPriceTypeMaster);

        /// <summary>
        /// 儲存DataTable
        /// </summary>
        /// <param name="dtSave">要儲存的DataTable</param>
        ReturnInfo SaveDataTable(DataTable dtSave);
        /// <summary>
        /// 儲存List<ItemColumnPriceTypeMaster>
        /// </summary>
        ReturnInfo SaveList(IList<ItemColumnPriceTypeMaster> lstData);
        /// <summary>
        /// 取得一筆資料(根據PK)
        /// </summary>	
	    ItemColumnPriceTypeMaster View(string strItemPriceTypeID);

        /// <summary>
        /// 取得一筆DataTable(根據PK)
        /// </summary>
	    DataTable GetDataTableByKey(string strItemPriceTypeID);
	
        /// <summary>
        /// 取得一筆DataTable(根據WHERE條件)
        /// </summary>
        /// <param name="strSelectField">取得的欄位</param>
        /// <param name="strWhere">條件式</param>
        /// <param name="strOrderBy">排序</param>
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        
        /// <summary>
        /// 取得IList<ItemColumnPriceTypeMaster>(根據WHERE條件)
        /// </summary>
	    IList<ItemColumnPriceTypeMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);


        /// <summary>
        /// Moves to the next ItemColumnPriceTypeMaster record after the one keyed by
        /// strItemPriceTypeID. The key matches the single key of View and GetDataTableByKey.
        /// strAndWhere is a condition string that limits which records navigation considers. Keep
        /// it in step with the filter of the list being browsed, so the move stays within the rows
        /// the user sees.
        /// </summary>
        string ValueNext(string strItemPriceTypeID, string strAndWhere);
        /// <summary>
        /// Previous-record counterpart of ValueNext, with the same arguments. The same strAndWhere
        /// should go to both methods, or the two directions walk over different records.
        /// </summary>
        string ValueForward(string strItemPriceTypeID, string strAndWhere);
    }
}
