/*
 * Acts as the business-layer facade for OrderDetailRouterS records: it passes each request to a
 * freshly created OrderDetailRouterS_Entity and hands back whatever that entity returns. Apart
 * from DeleteByWhere, every method wraps the entity in a using block, so it is created, used for
 * exactly one call and disposed before the method returns. No entity or loaded data survives
 * between calls, so the calls need no particular order. The key for single records is an order ID
 * together with an item router ID. The only state in the class is the dispose flag.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;

using DORLAVEX.DAL;
using DORLAVEX.Model;
using DORLAVEX.IBusiness;

namespace DORLAVEX.Business
{
    /// <summary>
    /// 訂單工藝（临时记录）(CG单身) BLL IOrderDetailRouterS
    /// </summary>
    [Serializable()]
    public class ObjectOrderDetailRouterS : IOrderDetailRouterS
    {
        #region 訂單工藝（临时记录）(CG单身) [ 更新 刪除 保存數據 查看單筆 顯示到控件 從控件读数据 ]
        /// <summary>
        /// The ReturnInfo comes straight from OrderDetailRouterS_Entity.Insert. Delete, Update and
        /// Save follow the same pattern with their own entity methods, and none of them validates
        /// the object here.
        /// </summary>
        public ReturnInfo Insert(OrderDetailRouterS objOrderDetailRouterS)
        {
            using (OrderDetailRouterS_Entity objOrderDetailRouterS_DAL = new OrderDetailRouterS_Entity())
            {
                return objOrderDetailRouterS_DAL.Insert(objOrderDetailRouterS);
            }
        }
        public ReturnInfo Delete(OrderDetailRouterS objOrderDetailRouterS)
        {
            using (OrderDetailRouterS_Entity objOrderDetailRouterS_DAL = new OrderDetailRouterS_Entity())
            {
                return objOrderDetailRouterS_DAL.Delete(objOrderDetailRouterS);
            }
        }
        public ReturnInfo DeleteByWhere(string strWhere)
        {
            // The filter text goes to the entity exactly as given; nothing is added or checked at
            // this level.
            OrderDetailRouterS_Entity objOrderDetailRouterS_DAL = new OrderDetailRouterS_Entity();
            return objOrderDetailRouterS_DAL.DeleteByWhere(strWhere);
        }
        public ReturnInfo Update(OrderDetailRouterS objOrderDetailRouterS)
        {
            using (OrderDetailRouterS_Entity objOrderDetailRouterS_DAL = new OrderDetailRouterS_Entity())
            {
                return objOrderDetailRouterS_DAL.Update(objOrderDetailRouterS);
            }
        }
        /// <summary>
        /// Copies row intRow of dtTmp into the caller's objOrderDetailRouterS by way of the entity.
        /// blnView is forwarded as received, and the method returns nothing, so results show only
        /// in the filled object.
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, int intRow, OrderDetailRouterS objOrderDetailRouterS, bool blnView)
        {
            using (OrderDetailRouterS_Entity objOrderDetailRouterS_DAL = new OrderDetailRouterS_Entity())
            {
                objOrderDetailRouterS_DAL.DataTableToProperty(dtTmp, intRow, objOrderDetailRouterS, blnView);
            }
        }
        public ReturnInfo Save(OrderDetailRouterS objOrderDetailRouterS)
        {
            using (OrderDetailRouterS_Entity objOrderDetailRouterS_DAL = new OrderDetailRouterS_Entity())
            {
                return objOrderDetailRouterS_DAL.Save(objOrderDetailRouterS);
            }
        }
        public ReturnInfo SaveDataTable(DataTable dtSave)
        {
            using (OrderDetailRouterS_Entity objOrderDetailRouterS_DAL = new OrderDetailRouterS_Entity())
            {
                return objOrderDetailRouterS_DAL.SaveDataTable(dtSave);
            }
        }
        /// <summary>
        /// lstData is handed over in one call, and a single ReturnInfo describes the outcome for
        /// the whole list.
        /// </summary>
        public ReturnInfo SaveList(IList<OrderDetailRouterS> lstData)
        {
            using (OrderDetailRouterS_Entity objOrderDetailRouterS_DAL = new OrderDetailRouterS_Entity())
            {
                return objOrderDetailRouterS_DAL.SaveList(lstData);
            }
        }
        /// <summary>
        /// The key is strOrderID followed by strItemRouterID, the same order used by
        /// GetDataTableByKey, ValueNext and ValueForward.
        /// </summary>
        public OrderDetailRouterS View(string strOrderID, string strItemRouterID)
        {
            using (OrderDetailRouterS_Entity objOrderDetailRouterS_DAL = new OrderDetailRouterS_Entity())
            {
                return objOrderDetailRouterS_DAL.View(strOrderID, strItemRouterID);
            }
        }
        public DataTable GetDataTableByKey(string strOrderID, string strItemRouterID)
        {
            using (OrderDetailRouterS_Entity objOrderDetailRouterS_DAL = new OrderDetailRouterS_Entity())
            {
                return objOrderDetailRouterS_DAL.GetDataTableByKey(strOrderID, strItemRouterID);
            }
        }
        /// <summary>
        /// The select list, filter and sort text are forwarded untouched. GetListByWhere uses the
        /// same three arguments but returns a list of OrderDetailRouterS instead of a DataTable.
        /// </summary>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (OrderDetailRouterS_Entity objOrderDetailRouterS_DAL = new OrderDetailRouterS_Entity())
            {
                return objOrderDetailRouterS_DAL.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }
        public System.Collections.Generic.IList<OrderDetailRouterS> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (OrderDetailRouterS_Entity objOrderDetailRouterS_DAL = new OrderDetailRouterS_Entity())
            {
                return objOrderDetailRouterS_DAL.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }
        /// <summary>
        /// Passes the key pair plus strAndWhere to the entity. The returned string comes from
        /// OrderDetailRouterS_Entity, and this layer does not interpret it.
        /// </summary>
        public string ValueNext(string strOrderID, string strItemRouterID, string strAndWhere)
        {
            using (OrderDetailRouterS_Entity objOrderDetailRouterS_DAL = new OrderDetailRouterS_Entity())
            {
                return objOrderDetailRouterS_DAL.ValueNext(strOrderID, strItemRouterID, strAndWhere);
            }
        }
        /// <summary>
        /// Mirrors ValueNext with the same three arguments, calling the entity's ValueForward
        /// instead.
        /// </summary>
        public string ValueForward(string strOrderID, string strItemRouterID, string strAndWhere)
        {
            using (OrderDetailRouterS_Entity objOrderDetailRouterS_DAL = new OrderDetailRouterS_Entity())
            {
                return objOrderDetailRouterS_DAL.ValueForward(strOrderID, strItemRouterID, strAndWhere);
            }
        }
        #endregion

        #region IDisposable Support
        /// <summary>
        /// Starts false and becomes true after the first Dispose call. It is the object's only
        /// field, so it is all that serialization through the Serializable attribute stores.
        /// </summary>
        private bool disposedValue = false;    
        /// <summary>
        /// The inner disposing block has no work because the class owns no disposable members.
        /// disposedValue is set to true on every call, even one that follows an earlier dispose.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                }
            }
            this.disposedValue = true;
        }
        public void Dispose()
        {
            // Runs the virtual overload with disposing set to true, then removes the object from
            // finalization.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
