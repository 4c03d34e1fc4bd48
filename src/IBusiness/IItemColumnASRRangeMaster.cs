namespace DORLAVEX.IBusiness
{
    using System.Data;
    using DORLAVEX.Model;
    using System.Collections.Generic;
    public partial interface IItemColumnASRRangeMaster
    {
        /// <summary>
        /// 新增一筆資料
        /// </summary>
        /// <param name="objItemColumnASRRangeMaster">要新增的物件</param> 
        ReturnInfo Insert(ItemColumnASRRangeMaster objItemColumnASRRangeMaster);
        
        /// <summary>
        /// 刪除一筆資料
        /// </summary>
        /// <param name="objItemColumnASRRangeMaster">要刪除的物件</param>
        ReturnInfo Delete(ItemColumnASRRangeMaster objItemColumnASRRangeMaster);

        /// <summary>
        /// 刪除多筆資料byWhere
        /// </summary>
        /// <param name="strWhere">條件式</param>
        ReturnInfo DeleteByWhere(string strWhere);
        
        /// <summary>
        /// 更新一筆資料
        /// </summary>
        /// <param name="objItemColumnASRRangeMaster">要更新的物件</param>
        ReturnInfo Update(ItemColumnASRRangeMaster objItemColumnASRRangeMaster);

        /// <summary>
        /// 儲存一筆資料
        /// </summary>
        /// <param name="objItemColumnASRRangeMaster">要更新的物件</param>
        ReturnInfo Save(ItemColumnASRRangeMaster objItemColumnASRRangeMaster);

        /// <summary>
        /// 儲存DataTable
        /// </summary>
        /// <param name="dtSave">要儲存的DataTable</param>
        ReturnInfo SaveDataTable(DataTable dtSave);
        /// <summary>
        /// 儲存List<ItemColumnASRRangeMaster>
        /// </summary>
        ReturnInfo SaveList(IList<ItemColumnASRRangeMaster> lstData);
        /// <summary>
        /// 取得一筆資料(根據PK)
        /// </summary>	
	    ItemColumnASRRangeMaster View(string strItemASRRangeID);

        /// <summary>
        /// 取得一筆DataTable(根據PK)
        /// </summary>
	    DataTable GetDataTableByKey(string strItemASRRangeID);
	
        /// <summary>
        /// 取得一筆DataTable(根據WHERE條件)
        /// </summary>
        /// <param name="strSelectField">取得的欄位</param>
        /// <param name="strWhere">條件式</param>
        /// <param name="strOrderBy">排序</param>
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        
        /// <summary>
        /// 取得IList<ItemColumnASRRangeMaster>(根據WHERE條件)
        /// </summary>
	    IList<ItemColumnASRRangeMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);


        /// <summary>
        /// Moves to the next ItemColumnASRRangeMaster record after the one whose key is
        /// strItemASRRangeID. The key is passed the same way as to View and GetDataTableByKey.
        /// strAndWhere is a condition string for narrowing which records take part in the move.
        /// Keep it in the same form as the strWhere used by GetDataTableByWhere, so the navigation
        /// stays within the rows the caller is showing.
        /// </summary>
        string ValueNext(string strItemASRRangeID, string strAndWhere);
        /// <summary>
        /// Counterpart of ValueNext that moves to the previous record. It takes the same key and
        /// strAndWhere. Pass the same strAndWhere to both, or stepping forward and back will walk
        /// over different sets of rows.
        /// </summary>
        string ValueForward(string strItemASRRangeID, string strAndWhere);
    }
}
