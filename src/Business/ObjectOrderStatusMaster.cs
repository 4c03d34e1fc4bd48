/*
 * Serves order status master records to IOrderStatusMaster callers by forwarding each call to an
 * OrderStatusMaster_Entity made just for that call. Reads and writes are keyed by the single value
 * strOrderStatusID. The class keeps no data between calls, so each call stands on its own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DORLAVEX.DAL;
using DORLAVEX.IBusiness;
using DORLAVEX.Model;

namespace DORLAVEX.Business
{
    /// <summary>
    /// Serializable; the dispose flag is its only field.
    /// </summary>
    [System.Serializable()]
    public class ObjectOrderStatusMaster : IOrderStatusMaster
    {
        #region "OrderStatusMaster_Entity"

        private bool disposedValue = false;        // To detect redundant calls

        /// <summary>
        /// The entity lives only for this call, so two calls never share the same entity.
        /// </summary>
        public ReturnInfo Insert(OrderStatusMaster objOrderStatusMaster)
        {
            using (OrderStatusMaster_Entity target = new OrderStatusMaster_Entity())
                return target.Insert(objOrderStatusMaster);
        }

        public ReturnInfo Delete(OrderStatusMaster objOrderStatusMaster)
        {
            using (OrderStatusMaster_Entity target = new OrderStatusMaster_Entity())
                return target.Delete(objOrderStatusMaster);
        }

        /// <summary>
        /// Unlike its siblings, this method keeps the entity in a local without using, so the
        /// entity is not disposed by this method.
        /// </summary>
        public ReturnInfo DeleteByWhere(string strWhere)
        {
            var _OrderStatusMaster_Entity = new OrderStatusMaster_Entity();
            return _OrderStatusMaster_Entity.DeleteByWhere(strWhere);
        }

        public ReturnInfo Update(OrderStatusMaster objOrderStatusMaster)
        {
            using (OrderStatusMaster_Entity target = new OrderStatusMaster_Entity())
                return target.Update(objOrderStatusMaster);
        }

        /// <summary>
        /// Fills the caller's objOrderStatusMaster from row intRow of dtTmp through the entity;
        /// blnView is passed along and nothing is returned.
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, int intRow, OrderStatusMaster objOrderStatusMaster, bool blnView)
        {
            using (OrderStatusMaster_Entity target = new OrderStatusMaster_Entity())
                target.DataTableToProperty(dtTmp, intRow, objOrderStatusMaster, blnView);
        }

        public ReturnInfo Save(OrderStatusMaster objOrderStatusMaster)
        {
            using (OrderStatusMaster_Entity target = new OrderStatusMaster_Entity())
                return target.Save(objOrderStatusMaster);
        }

        /// <summary>
        /// The whole DataTable goes to the entity in one call; SaveList does the same for a list.
        /// </summary>
        public ReturnInfo SaveDataTable(DataTable dtSave)
        {
            using (OrderStatusMaster_Entity target = new OrderStatusMaster_Entity())
                return target.SaveDataTable(dtSave);
        }

        public ReturnInfo SaveList(IList<OrderStatusMaster> lstData)
        {
            using (OrderStatusMaster_Entity target = new OrderStatusMaster_Entity())
                return target.SaveList(lstData);
        }

        /// <summary>
        /// strOrderStatusID is forwarded as the one key; GetDataTableByKey below takes the same key
        /// but returns a DataTable.
        /// </summary>
        public OrderStatusMaster View(string strOrderStatusID)
        {
            using (OrderStatusMaster_Entity target = new OrderStatusMaster_Entity())
                return target.View(strOrderStatusID);
        }

        public DataTable GetDataTableByKey(string strOrderStatusID)
        {
            using (OrderStatusMaster_Entity target = new OrderStatusMaster_Entity())
                return target.GetDataTableByKey(strOrderStatusID);
        }

        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (OrderStatusMaster_Entity target = new OrderStatusMaster_Entity())
                return target.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
        }

        public IList<OrderStatusMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (OrderStatusMaster_Entity target = new OrderStatusMaster_Entity())
                return target.GetListByWhere(strSelectField, strWhere, strOrderBy);
        }
        /// <summary>
        /// ValueNext and ValueForward forward the key and the extra strAndWhere filter and return
        /// the entity's string as is.
        /// </summary>
        public string ValueNext(string strOrderStatusID, string strAndWhere)
        {
            using (OrderStatusMaster_Entity target = new OrderStatusMaster_Entity())
                return target.ValueNext(strOrderStatusID, strAndWhere);
        }
        public string ValueForward(string strOrderStatusID, string strAndWhere)
        {
            using (OrderStatusMaster_Entity target = new OrderStatusMaster_Entity())
                return target.ValueForward(strOrderStatusID, strAndWhere);
        }

        #endregion "OrderStatusMaster_Entity"

        #region " IDisposable Support "
        /// <summary>
        /// Sets disposedValue after the first call and leaves it set; no resources are held, so
        /// there is nothing more to release.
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

        /// <summary>
        /// Public entry of the dispose pattern: calls Dispose(true), then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion " IDisposable Support "
    }
}
