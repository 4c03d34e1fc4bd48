/*
 * Contract for item column ACD range records, identified by the single string key
 * strItemACDRangeID. Changes go through insert, update, deletion by model or filter text and the
 * three save forms, each returning ReturnInfo. Lookups return one record by key as a model or
 * table, or many by select, filter and order-by strings.
 */
using System.Data;
using System.Collections;
using System.Collections.Generic;

using DORLAVEX.Model;

namespace DORLAVEX.IBusiness
{
    public interface IItemColumnACDRangeMaster
    {
        #region 增、删、改
        ReturnInfo Insert(ItemColumnACDRangeMaster objItemColumnACDRangeMaster);
        ReturnInfo Delete(ItemColumnACDRangeMaster objItemColumnACDRangeMaster);
        ReturnInfo DeleteByWhere(string strWhere);
        ReturnInfo Update(ItemColumnACDRangeMaster objItemColumnACDRangeMaster);
        #endregion
        #region 保存、查看
        ReturnInfo Save(ItemColumnACDRangeMaster objItemColumnACDRangeMaster);
        ReturnInfo SaveDataTable(DataTable dtSave);
        ReturnInfo SaveList(IList<ItemColumnACDRangeMaster> lstData);        
        ItemColumnACDRangeMaster View(string strItemACDRangeID);
	    #endregion
        #region 只读取数据(从不修改值)
        DataTable GetDataTableByKey(string strItemACDRangeID);
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        IList<ItemColumnACDRangeMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);
        #endregion
        #region 取下一顺序号
        /// <summary>
        /// Each takes the range key plus an additional condition string and returns a string.
        /// </summary>
        string ValueNext(string strItemACDRangeID, string strAndWhere);
        string ValueForward(string strItemACDRangeID, string strAndWhere);
        #endregion
    }
}
