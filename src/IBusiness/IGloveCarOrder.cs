/*
 * Contract for glove car order records. These are the only records here keyed by three parts:
 * strOperatorBy, strGloveCarName and strItemRouterID. View, GetDataTableByKey, ValueNext and
 * ValueForward take all three in that fixed order. Insert, update, delete and the save forms
 * report through ReturnInfo, as for the other master interfaces.
 */
using System.Data;
using System.Collections;
using System.Collections.Generic;

using DORLAVEX.Model;

namespace DORLAVEX.IBusiness
{
    public interface IGloveCarOrder
    {
        #region 增、删、改
        ReturnInfo Insert(GloveCarOrder objGloveCarOrder);
        ReturnInfo Delete(GloveCarOrder objGloveCarOrder);
        ReturnInfo DeleteByWhere(string strWhere);
        ReturnInfo Update(GloveCarOrder objGloveCarOrder);
        #endregion
        #region 保存、查看
        ReturnInfo Save(GloveCarOrder objGloveCarOrder);
        ReturnInfo SaveDataTable(DataTable dtSave);
        ReturnInfo SaveList(IList<GloveCarOrder> lstData);        
        GloveCarOrder View(string strOperatorBy, string strGloveCarName, string strItemRouterID);
	    #endregion
        #region 只读取数据(从不修改值)
        DataTable GetDataTableByKey(string strOperatorBy, string strGloveCarName, string strItemRouterID);
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        IList<GloveCarOrder> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);
        #endregion
        #region 取下一顺序号
        /// <summary>
        /// Three key parts precede the extra condition string; passing them in another order names
        /// a different record.
        /// </summary>
        string ValueNext(string strOperatorBy, string strGloveCarName, string strItemRouterID, string strAndWhere);
        string ValueForward(string strOperatorBy, string strGloveCarName, string strItemRouterID, string strAndWhere);
        #endregion
    }
}
