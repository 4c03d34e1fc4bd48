/*
 * Business-layer wrapper for order header records that sends each operation to OrderHeader_Entity
 * and returns its result as given. No entity or connection is held between calls, because every
 * method builds its own entity, uses it once and, apart from DeleteByWhere, disposes it in a using
 * block. The disposed flag is the only state kept on the instance, so calls have no required
 * order. Dispose marks that flag and releases nothing else.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DORLAVEX.DAL;

namespace DORLAVEX.Business
{
    /// <summary>
    /// Serializable. The only instance field is the disposed flag, so a serialized copy holds no
    /// data rows or connection.
    /// </summary>
    [Serializable]
    public class ObjectOrderHeader : DORLAVEX.IBusiness.IOrderHeader
    {
        #region  提供的接口方法

        /// <summary>
        /// 返回信息,是否成功
        /// </summary>
        public Model.ReturnInfo Insert(Model.OrderHeader objOrderHeader)
        {
            // Entity lifetime is this call only: it is disposed when the using block ends, after
            // Insert has returned and also if Insert throws.
            using (OrderHeader_Entity objEntity = new OrderHeader_Entity())
            {
                return objEntity.Insert(objOrderHeader);
            }
        }

        /// <summary>
        /// 根据主键删除数据记录
        /// </summary>
        /// <returns>成功状态</returns>
        public Model.ReturnInfo Delete(Model.OrderHeader objOrderHeader)
        {
            // The model object is forwarded as received, and the entity's ReturnInfo is returned
            // without change.
            using (OrderHeader_Entity objEntity = new OrderHeader_Entity())
            {
                return objEntity.Delete(objOrderHeader);
            }
        }
        /// <summary>
        /// 根据条件过滤，删除数据记录
        /// </summary>
        /// <returns>成功状态</returns>
        public Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            // The where text is forwarded as it stands. The entity here is created outside a using
            // block, unlike in the other methods.
            OrderHeader_Entity objEntity = new OrderHeader_Entity();
            return objEntity.DeleteByWhere(strWhere);
        }
        /// <summary>
        /// 返回信息,是否成功
        /// </summary>
        public Model.ReturnInfo Update(Model.OrderHeader objOrderHeader)
        {
            using (OrderHeader_Entity objEntity = new OrderHeader_Entity())
            {
                return objEntity.Update(objOrderHeader);
            }
        }
        /// <summary>
        /// 将DataTable转换成Property
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, int intRow, Model.OrderHeader objOrderHeader, bool blnView)
        {
            // Writes into the caller's objOrderHeader from row intRow of dtTmp rather than
            // returning a new object. blnView is forwarded as given.
            using (OrderHeader_Entity objEntity = new OrderHeader_Entity())
            {
                objEntity.DataTableToProperty(dtTmp, intRow, objOrderHeader, blnView);
            }
        }

        /// <summary>
        /// 返回信息,成功状态；性能最好，在程序不知道是插入、还是修改时使用。
        /// </summary>
        public Model.ReturnInfo Save(Model.OrderHeader objOrderHeader)
        {
            // Insert-or-update is decided inside the entity, so callers need not check first
            // whether the order exists.
            using (OrderHeader_Entity objEntity = new OrderHeader_Entity())
            {
                return objEntity.Save(objOrderHeader);
            }
        }

        /// <summary>
        /// DataTable保存到数据库<br />
        ///  1、CheckedState：为'I'，为Insert操作；为'U'，为Update操作；为'D'，为Delete操作。
        /// </summary>
        /// <returns>成功状态</returns>
        public Model.ReturnInfo SaveDataTable(DataTable dtSave)
        {
            // One call for the whole table, so the CheckedState of each row must be filled in
            // before it is passed here.
            using (OrderHeader_Entity objEntity = new OrderHeader_Entity())
            {
                return objEntity.SaveDataTable(dtSave);
            }
        }

        /// <summary>
        /// List保存到数据库
        /// </summary>
        /// <returns>成功状态</returns>
        public Model.ReturnInfo SaveList(IList<Model.OrderHeader> lstData)
        {
            // The entire list is passed in one call, and no filtering or per-item checks happen at
            // this layer.
            using (OrderHeader_Entity objEntity = new OrderHeader_Entity())
            {
                return objEntity.SaveList(lstData);
            }
        }

        /// <summary>
        /// 根据主键获取对象,且此对象可查看、修改。
        /// </summary>
        /// <returns>指定的对象</returns>
        public Model.OrderHeader View(string strOrderID)
        {
            // Fetches by the key strOrderID. The entity is disposed before the object it produced
            // reaches the caller.
            using (OrderHeader_Entity objEntity = new OrderHeader_Entity())
            {
                return objEntity.View(strOrderID);
            }
        }


        /// <summary>
        /// 将DataTable根据主键对记录进行删除或修改等操作
        /// </summary>
        public DataTable GetDataTableByKey(string strOrderID)
        {
            using (OrderHeader_Entity objEntity = new OrderHeader_Entity())
            {
                return objEntity.GetDataTableByKey(strOrderID);
            }
        }

        /// <summary>
        /// 根据条件查询并返回DataTable
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            // Select list, filter and ordering are kept as three separate strings and passed in
            // that order.
            using (OrderHeader_Entity objEntity = new OrderHeader_Entity())
            {
                return objEntity.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        /// <summary>
        /// 根据条件查询并返回List
        /// </summary>
        /// <returns>List</returns>
        public IList<Model.OrderHeader> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (OrderHeader_Entity objEntity = new OrderHeader_Entity())
            {
                return objEntity.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        /// <summary>
        /// 获取表的下一个序列值
        /// </summary>
        /// <returns>数据库当前最大值+1</returns>
        public string ValueNext(string strOrderID, string strAndWhere)
        {
            // Passes the key and the extra filter to the entity, which computes the next value and
            // returns it as a string.
            using (OrderHeader_Entity objEntity = new OrderHeader_Entity())
            {
                return objEntity.ValueNext(strOrderID, strAndWhere);
            }
        }
        /// <summary>
        /// 获取表的上一个序列值
        /// </summary>
        /// <returns>数据库当前最大值-1</returns>
        public string ValueForward(string strOrderID, string strAndWhere)
        {
            // Same arguments as ValueNext, but it asks the entity for the preceding value.
            using (OrderHeader_Entity objEntity = new OrderHeader_Entity())
            {
                return objEntity.ValueForward(strOrderID, strAndWhere);
            }
        }
        #endregion


        #region IDisposable Support
        /// <summary>
        /// Records that Dispose has run, so later calls become no-ops. It guards no other resource.
        /// </summary>
        private bool disposedValue = false; // 要检测冗余调用

        // 添加此代码以正确实现可处置模式。
        protected virtual void Dispose(bool disposing)
        {
            // Only the first call passes this check.
            if (!disposedValue)
            {
                if (disposing)
                {
                }

                // Set after the body so that any later call, whatever the value of disposing,
                // skips the block.
                disposedValue = true;
            }
        }

        // 添加此代码以正确实现可处置模式。
        public void Dispose()
        {
            // 请勿更改此代码。将清理代码放入以上 Dispose(bool disposing) 中。
            Dispose(true);
            // Tells the runtime that no finalizer run is needed for this object after Dispose.
            GC.SuppressFinalize(this);
        }
        #endregion

    }

}
