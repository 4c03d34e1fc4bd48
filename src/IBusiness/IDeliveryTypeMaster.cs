/*
 * Contract for delivery type records, identified by the single key strDeliveryTypeID. Writing
 * covers insert, update, deletion by model or filter text, and saving one record, a DataTable or a
 * list, each answered with ReturnInfo. Reading returns a model, a table or a typed list.
 */
using System.Data;
using System.Collections;
using System.Collections.Generic;

using DORLAVEX.Model;

namespace DORLAVEX.IBusiness
{
    public interface IDeliveryTypeMaster
    {
        #region 增、删、改
        ReturnInfo Insert(DeliveryTypeMaster objDeliveryTypeMaster);
        ReturnInfo Delete(DeliveryTypeMaster objDeliveryTypeMaster);
        ReturnInfo DeleteByWhere(string strWhere);
        ReturnInfo Update(DeliveryTypeMaster objDeliveryTypeMaster);
        #endregion
        #region 保存、查看
        ReturnInfo Save(DeliveryTypeMaster objDeliveryTypeMaster);
        ReturnInfo SaveDataTable(DataTable dtSave);
        ReturnInfo SaveList(IList<DeliveryTypeMaster> lstData);        
        DeliveryTypeMaster View(string strDeliveryTypeID);
	    #endregion
        #region 只读取数据(从不修改值)
        DataTable GetDataTableByKey(string strDeliveryTypeID);
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        IList<DeliveryTypeMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);
        #endregion
        #region 取下一顺序号
        /// <summary>
        /// Both take the delivery type key and an additional condition and return a string.
        /// </summary>
        string ValueNext(string strDeliveryTypeID, string strAndWhere);
        string ValueForward(string strDeliveryTypeID, string strAndWhere);
        #endregion
    }
}
