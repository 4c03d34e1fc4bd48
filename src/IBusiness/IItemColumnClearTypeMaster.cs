namespace DORLAVEX.IBusiness
{
    using System.Data;
    using DORLAVEX.Model;
    using System.Collections.Generic;
    public partial interface IItemColumnClearTypeMaster
    {
        /// <summary>
        /// 新增一筆資料
        /// </summary>
        /// <param name="objItemColumnClearTypeMaster">要新增的物件</param> 
        ReturnInfo Insert(ItemColumnClearTypeMaster objItemColumnClearTypeMaster);
        
        /// <summary>
        /// 刪除一筆資料
        /// </summary>
        /// <param name="objItemColumnClearTypeMaster">要刪除的物件</param>
        ReturnInfo Delete(ItemColumnClearTypeMaster objItemColumnClearTypeMaster);

        /// <summary>
        /// 刪除多筆資料byWhere
        /// </summary>
        /// <param name="strWhere">條件式</param>
        ReturnInfo DeleteByWhere(string strWhere);
        
        /// <summary>
        /// 更新一筆資料
        /// </summary>
        /// <param name="objItemColumnClearTypeMaster">要更新的物件</param>
        ReturnInfo Update(ItemColumnClearTypeMaster objItemColumnClearTypeMaster);

        /// <summary>
        /// 儲存一筆資料
        /// </summary>
        /// <param name="objItemColumnClearTypeMaster">要更新的物件</param>
        ReturnInfo Save(ItemColumnClearTypeMaster objItemColumnClearTypeMaster);

        /// <summary>
        /// 儲存DataTable
        /// </summary>
        /// <param name="dtSave">要儲存的DataTable</param>
        ReturnInfo SaveDataTable(DataTable dtSave);
        /// <summary>
        /// 儲存List<ItemColumnClearTypeMaster>
        /// </summary>
        ReturnInfo SaveList(IList<ItemColumnClearTypeMaster> lstData);
        /// <summary>
        /// 取得一筆資料(根據PK)
        /// </summary>	
	    ItemColumnClearTypeMaster View(string strItemClearTypeID);

        /// <summary>
        /// 取得一筆DataTable(根據PK)
        /// </summary>
	    DataTable GetDataTableByKey(string strItemClearTypeID);
	
        /// <summary>
        /// 取得一筆DataTable(根據WHERE條件)
        /// </summary>
        /// <param name="strSelectField">取得的欄位</param>
        /// <param name="strWhere">條件式</param>
        /// <param name="strOrderBy">排序</param>
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        
        /// <summary>
        /// 取得IList<ItemColumnClearTypeMaster>(根據WHERE條件)
        /// </summary>
	    IList<ItemColumnClearTypeMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);


        /// <summary>
        /// Moves to the next ItemColumnClearTypeMaster record after the one keyed by
        /// strItemClearTypeID. The key is the same single value that View and GetDataTableByKey
        /// take. strAndWhere is a condition string that narrows the records used for navigation.
        /// Keep it consistent with the filter behind the current list, so next and previous stay
        /// inside that list.
        /// </summary>
        string ValueNext(string strItemClearTypeID, string strAndWhere);
        /// <summary>
        /// Previous-record counterpart of ValueNext, with the same arguments. Use the same
        /// strAndWhere for both directions, or the two moves will run over different record sets.
        /// </summary>
        string ValueForward(string strItemClearTypeID, string strAndWhere);
    }
}
