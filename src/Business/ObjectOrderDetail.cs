/*
 * Serves as the business-layer facade for OrderDetail records: it forwards each call to a new
 * OrderDetail_Entity and returns that object's result unchanged. The methods that use a using
 * block create the entity, make one call and dispose it before returning. As a result, no entity
 * or data is shared between calls, and the calls can be made in any order. Records are located by
 * the pair of order ID and item customer ID. The class itself holds only a dispose flag.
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
    /// 訂單主表（临时记录）(CF单身) BLL IOrderDetail
    /// </summary>
    [Serializable()]
    public class ObjectOrderDetail : IOrderDetail
    {
        #region 訂單主表（临时记录）(CF单身) [ 更新 刪除 保存數據 查看單筆 顯示到控件 從控件读数据 ]
        /// <summary>
        /// Insert, Delete, Update and Save differ only in the entity method they reach. Any
        /// checking of objOrderDetail happens in OrderDetail_Entity, not here.
        /// </summary>
        public ReturnInfo Insert(OrderDetail objOrderDetail)
        {
            using (OrderDetail_Entity objOrderDetail_DAL = new OrderDetail_Entity())
            {
                return objOrderDetail_DAL.Insert(objOrderDetail);
            }
        }
        public ReturnInfo Delete(OrderDetail objOrderDetail)
        {
            using (OrderDetail_Entity objOrderDetail_DAL = new OrderDetail_Entity())
            {
                return objOrderDetail_DAL.Delete(objOrderDetail);
            }
        }
        public ReturnInfo DeleteByWhere(string strWhere)
        {
            // strWhere is handed to the entity as it is; this layer adds no condition of its own.
            OrderDetail_Entity objOrderDetail_DAL = new OrderDetail_Entity();
            return objOrderDetail_DAL.DeleteByWhere(strWhere);
        }
        public ReturnInfo Update(OrderDetail objOrderDetail)
        {
            using (OrderDetail_Entity objOrderDetail_DAL = new OrderDetail_Entity())
            {
                return objOrderDetail_DAL.Update(objOrderDetail);
            }
        }
        /// <summary>
        /// Fills objOrderDetail from row intRow of dtTmp through the entity. The caller owns both
        /// objects, and blnView is passed through untouched.
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, int intRow, OrderDetail objOrderDetail, bool blnView)
        {
            using (OrderDetail_Entity objOrderDetail_DAL = new OrderDetail_Entity())
            {
                objOrderDetail_DAL.DataTableToProperty(dtTmp, intRow, objOrderDetail, blnView);
            }
        }
        public ReturnInfo Save(OrderDetail objOrderDetail)
        {
            using (OrderDetail_Entity objOrderDetail_DAL = new OrderDetail_Entity())
            {
                return objOrderDetail_DAL.Save(objOrderDetail);
            }
        }
        public ReturnInfo SaveDataTable(DataTable dtSave)
        {
            using (OrderDetail_Entity objOrderDetail_DAL = new OrderDetail_Entity())
            {
                return objOrderDetail_DAL.SaveDataTable(dtSave);
            }
        }
        /// <summary>
        /// The whole list goes to a single SaveList call on one entity, so the caller gets back one
        /// ReturnInfo for the list rather than one per item.
        /// </summary>
        public ReturnInfo SaveList(IList<OrderDetail> lstData)
        {
            using (OrderDetail_Entity objOrderDetail_DAL = new OrderDetail_Entity())
            {
                return objOrderDetail_DAL.SaveList(lstData);
            }
        }
        /// <summary>
        /// strOrderID and strItemCustomerID together form the key, in this order, here and in
        /// GetDataTableByKey.
        /// </summary>
        public OrderDetail View(string strOrderID, string strItemCustomerID)
        {
            using (OrderDetail_Entity objOrderDetail_DAL = new OrderDetail_Entity())
            {
                return objOrderDetail_DAL.View(strOrderID, strItemCustomerID);
            }
        }
        public DataTable GetDataTableByKey(string strOrderID, string strItemCustomerID)
        {
            using (OrderDetail_Entity objOrderDetail_DAL = new OrderDetail_Entity())
            {
                return objOrderDetail_DAL.GetDataTableByKey(strOrderID, strItemCustomerID);
            }
        }
        /// <summary>
        /// strSelectField, strWhere and strOrderBy reach the entity unchanged. GetListByWhere takes
        /// the same three arguments and returns OrderDetail objects instead of a DataTable.
        /// </summary>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (OrderDetail_Entity objOrderDetail_DAL = new OrderDetail_Entity())
            {
                return objOrderDetail_DAL.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }
        public System.Collections.Generic.IList<OrderDetail> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (OrderDetail_Entity objOrderDetail_DAL = new OrderDetail_Entity())
            {
                return objOrderDetail_DAL.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }
        /// <summary>
        /// strAndWhere travels with the key pair to the entity. The string returned and what it
        /// holds are decided by OrderDetail_Entity.
        /// </summary>
        public string ValueNext(string strOrderID, string strItemCustomerID, string strAndWhere)
        {
            using (OrderDetail_Entity objOrderDetail_DAL = new OrderDetail_Entity())
            {
                return objOrderDetail_DAL.ValueNext(strOrderID, strItemCustomerID, strAndWhere);
            }
        }
        public string ValueForward(string strOrderID, string strItemCustomerID, string strAndWhere)
        {
            using (OrderDetail_Entity objOrderDetail_DAL = new OrderDetail_Entity())
            {
                return objOrderDetail_DAL.ValueForward(strOrderID, strItemCustomerID, strAndWhere);
            }
        }
        #endregion

        #region IDisposable Support
        /// <summary>
        /// Set by Dispose(bool). Nothing reads it except the guard inside that method.
        /// </summary>
        private bool disposedValue = false;    
        /// <summary>
        /// The disposing branch is empty because the class holds nothing to release. Every call
        /// still marks the object disposed, and repeated calls change nothing else.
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
            // Calls the virtual overload with true, then tells the garbage collector that no
            // finalizer run is needed for this object.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
