/*
 * Business-layer wrapper for department master records that passes every request to
 * DepartmentMaster_Entity in the DAL and returns that entity's result unchanged. Each public
 * method creates a fresh entity for the one call and keeps nothing afterwards, so methods can be
 * called in any order and share no state. Only the disposed flag outlives a call. Every method
 * except DeleteByWhere wraps its entity in a using block, so the entity is disposed once the
 * result has been computed, and also when the call throws. The class's own Dispose only records
 * that it has been called.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DORLAVEX.DAL;

namespace DORLAVEX.Business
{
    /// <summary>
    /// Marked serializable. The disposed flag is the only instance field, so a serialized instance
    /// carries no entity or database state.
    /// </summary>
    [Serializable]
    public class ObjectDepartmentMaster : DORLAVEX.IBusiness.IDepartmentMaster
    {
        #region  提供的接口方法

        /// <summary>
        /// 返回信息,是否成功
        /// </summary>
        public Model.ReturnInfo Insert(Model.DepartmentMaster objDepartmentMaster)
        {
            // A new entity is made for this call alone, and the using block disposes it right
            // after Insert produces its ReturnInfo.
            using (DepartmentMaster_Entity objEntity = new DepartmentMaster_Entity())
            {
                return objEntity.Insert(objDepartmentMaster);
            }
        }

        /// <summary>
        /// 根据主键删除数据记录
        /// </summary>
        /// <returns>成功状态</returns>
        public Model.ReturnInfo Delete(Model.DepartmentMaster objDepartmentMaster)
        {
            // Same per-call pattern as Insert: the model object is passed on exactly as received,
            // and the entity's ReturnInfo comes back unchanged.
            using (DepartmentMaster_Entity objEntity = new DepartmentMaster_Entity())
            {
                return objEntity.Delete(objDepartmentMaster);
            }
        }
        /// <summary>
        /// 根据条件过滤，删除数据记录
        /// </summary>
        /// <returns>成功状态</returns>
        public Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            // The filter string goes to the entity unchanged, because this layer builds no where
            // clause of its own. This is the only method here that creates its entity without a
            // using block.
            DepartmentMaster_Entity objEntity = new DepartmentMaster_Entity();
            return objEntity.DeleteByWhere(strWhere);
        }
        /// <summary>
        /// 返回信息,是否成功
        /// </summary>
        public Model.ReturnInfo Update(Model.DepartmentMaster objDepartmentMaster)
        {
            using (DepartmentMaster_Entity objEntity = new DepartmentMaster_Entity())
            {
                return objEntity.Update(objDepartmentMaster);
            }
        }
        /// <summary>
        /// 将DataTable转换成Property
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, int intRow, Model.DepartmentMaster objDepartmentMaster, bool blnView)
        {
            // Fills the caller's objDepartmentMaster in place from row intRow of dtTmp, which is
            // why nothing is returned. blnView is passed through for the entity to act on.
            using (DepartmentMaster_Entity objEntity = new DepartmentMaster_Entity())
            {
                objEntity.DataTableToProperty(dtTmp, intRow, objDepartmentMaster, blnView);
            }
        }

        /// <summary>
        /// 返回信息,成功状态；性能最好，在程序不知道是插入、还是修改时使用。
        /// </summary>
        public Model.ReturnInfo Save(Model.DepartmentMaster objDepartmentMaster)
        {
            // The choice between inserting and updating is made inside the entity, not in this
            // method.
            using (DepartmentMaster_Entity objEntity = new DepartmentMaster_Entity())
            {
                return objEntity.Save(objDepartmentMaster);
            }
        }

        /// <summary>
        /// DataTable保存到数据库<br />
        ///  1、CheckedState：为'I'，为Insert操作；为'U'，为Update操作；为'D'，为Delete操作。
        /// </summary>
        /// <returns>成功状态</returns>
        public Model.ReturnInfo SaveDataTable(DataTable dtSave)
        {
            // The whole table goes to the entity in one call, so each row's CheckedState must
            // already be set before the call.
            using (DepartmentMaster_Entity objEntity = new DepartmentMaster_Entity())
            {
                return objEntity.SaveDataTable(dtSave);
            }
        }

        /// <summary>
        /// List保存到数据库
        /// </summary>
        /// <returns>成功状态</returns>
        public Model.ReturnInfo SaveList(IList<Model.DepartmentMaster> lstData)
        {
            // The list is handed over in a single call, and this method adds no per-item handling
            // or checks.
            using (DepartmentMaster_Entity objEntity = new DepartmentMaster_Entity())
            {
                return objEntity.SaveList(lstData);
            }
        }

        /// <summary>
        /// 根据主键获取对象,且此对象可查看、修改。
        /// </summary>
        /// <returns>指定的对象</returns>
        public Model.DepartmentMaster View(string strDepartmentID)
        {
            // Looks the record up by the single key strDepartmentID and returns whatever object
            // the entity produced, after that entity has been disposed.
            using (DepartmentMaster_Entity objEntity = new DepartmentMaster_Entity())
            {
                return objEntity.View(strDepartmentID);
            }
        }


        /// <summary>
        /// 将DataTable根据主键对记录进行删除或修改等操作
        /// </summary>
        public DataTable GetDataTableByKey(string strDepartmentID)
        {
            using (DepartmentMaster_Entity objEntity = new DepartmentMaster_Entity())
            {
                return objEntity.GetDataTableByKey(strDepartmentID);
            }
        }

        /// <summary>
        /// 根据条件查询并返回DataTable
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            // The select list, filter and ordering are forwarded as three separate strings in that
            // order, and this layer neither checks nor joins them.
            using (DepartmentMaster_Entity objEntity = new DepartmentMaster_Entity())
            {
                return objEntity.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        /// <summary>
        /// 根据条件查询并返回List
        /// </summary>
        /// <returns>List</returns>
        public IList<Model.DepartmentMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (DepartmentMaster_Entity objEntity = new DepartmentMaster_Entity())
            {
                return objEntity.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        /// <summary>
        /// 获取表的下一个序列值
        /// </summary>
        /// <returns>数据库当前最大值+1</returns>
        public string ValueNext(string strDepartmentID, string strAndWhere)
        {
            // Both the key and the extra filter strAndWhere go to the entity, which works out the
            // next value and returns it as a string.
            using (DepartmentMaster_Entity objEntity = new DepartmentMaster_Entity())
            {
                return objEntity.ValueNext(strDepartmentID, strAndWhere);
            }
        }
        /// <summary>
        /// 获取表的上一个序列值
        /// </summary>
        /// <returns>数据库当前最大值-1</returns>
        public string ValueForward(string strDepartmentID, string strAndWhere)
        {
            // Mirror of ValueNext: it passes the same two arguments and asks the entity for the
            // preceding value instead.
            using (DepartmentMaster_Entity objEntity = new DepartmentMaster_Entity())
            {
                return objEntity.ValueForward(strDepartmentID, strAndWhere);
            }
        }
        #endregion


        #region IDisposable Support
        /// <summary>
        /// Set by Dispose(bool) so that repeated Dispose calls do nothing further. The class holds
        /// no other resource to release.
        /// </summary>
        private bool disposedValue = false; // 要检测冗余调用

        // 添加此代码以正确实现可处置模式。
        protected virtual void Dispose(bool disposing)
        {
            // Only the first call gets past this guard, and later calls return at once.
            if (!disposedValue)
            {
                if (disposing)
                {
                }

                // Set after the body so that a second call, with either value of disposing, skips
                // the block.
                disposedValue = true;
            }
        }

        // 添加此代码以正确实现可处置模式。
        public void Dispose()
        {
            // 请勿更改此代码。将清理代码放入以上 Dispose(bool disposing) 中。
            Dispose(true);
            // Tells the runtime that no finalizer run is needed for this object once Dispose has
            // completed.
            GC.SuppressFinalize(this);
        }
        #endregion

    }

}
