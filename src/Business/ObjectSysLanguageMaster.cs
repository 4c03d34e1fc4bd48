/*
 * Business-layer wrapper for language master records that forwards each operation to
 * SysLanguageMaster_Entity and returns that entity's result untouched. Every method builds a fresh
 * entity, so no connection or cache is kept between calls and they can run in any order. Apart
 * from DeleteByWhere, each method scopes its entity in a using block, which disposes it after the
 * result is computed, even when an exception is thrown. Records are addressed by the single key
 * strEngID. The class's Dispose only flips a flag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DORLAVEX.DAL;

namespace DORLAVEX.Business
{
    /// <summary>
    /// Serializable. The disposed flag is the only instance field, so serialization carries no
    /// database state.
    /// </summary>
    [Serializable]
    public class ObjectSysLanguageMaster : DORLAVEX.IBusiness.ISysLanguageMaster
    {
        #region  提供的接口方法

        /// <summary>
        /// 返回信息,是否成功
        /// </summary>
        public Model.ReturnInfo Insert(Model.SysLanguageMaster objSysLanguageMaster)
        {
            // A new entity per call, disposed by the using block right after Insert returns its
            // ReturnInfo.
            using (SysLanguageMaster_Entity objEntity = new SysLanguageMaster_Entity())
            {
                return objEntity.Insert(objSysLanguageMaster);
            }
        }

        /// <summary>
        /// 根据主键删除数据记录
        /// </summary>
        /// <returns>成功状态</returns>
        public Model.ReturnInfo Delete(Model.SysLanguageMaster objSysLanguageMaster)
        {
            // The model object is forwarded as is, and the entity's ReturnInfo comes back
            // unchanged.
            using (SysLanguageMaster_Entity objEntity = new SysLanguageMaster_Entity())
            {
                return objEntity.Delete(objSysLanguageMaster);
            }
        }
        /// <summary>
        /// 根据条件过滤，删除数据记录
        /// </summary>
        /// <returns>成功状态</returns>
        public Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            // The filter string is handed on unchanged. This is the one method here whose entity
            // is not created inside a using block.
            SysLanguageMaster_Entity objEntity = new SysLanguageMaster_Entity();
            return objEntity.DeleteByWhere(strWhere);
        }
        /// <summary>
        /// 返回信息,是否成功
        /// </summary>
        public Model.ReturnInfo Update(Model.SysLanguageMaster objSysLanguageMaster)
        {
            using (SysLanguageMaster_Entity objEntity = new SysLanguageMaster_Entity())
            {
                return objEntity.Update(objSysLanguageMaster);
            }
        }
        /// <summary>
        /// 将DataTable转换成Property
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, int intRow, Model.SysLanguageMaster objSysLanguageMaster, bool blnView)
        {
            // Copies row intRow of dtTmp into the caller's objSysLanguageMaster in place, so
            // nothing is returned. blnView is passed through for the entity to act on.
            using (SysLanguageMaster_Entity objEntity = new SysLanguageMaster_Entity())
            {
                objEntity.DataTableToProperty(dtTmp, intRow, objSysLanguageMaster, blnView);
            }
        }

        /// <summary>
        /// 返回信息,成功状态；性能最好，在程序不知道是插入、还是修改时使用。
        /// </summary>
        public Model.ReturnInfo Save(Model.SysLanguageMaster objSysLanguageMaster)
        {
            // Whether the record is inserted or updated is settled inside the entity, not by this
            // method.
            using (SysLanguageMaster_Entity objEntity = new SysLanguageMaster_Entity())
            {
                return objEntity.Save(objSysLanguageMaster);
            }
        }

        /// <summary>
        /// DataTable保存到数据库<br />
        ///  1、CheckedState：为'I'，为Insert操作；为'U'，为Update操作；为'D'，为Delete操作。
        /// </summary>
        /// <returns>成功状态</returns>
        public Model.ReturnInfo SaveDataTable(DataTable dtSave)
        {
            // The whole table goes over in one call, so each row's CheckedState must be set
            // beforehand.
            using (SysLanguageMaster_Entity objEntity = new SysLanguageMaster_Entity())
            {
                return objEntity.SaveDataTable(dtSave);
            }
        }

        /// <summary>
        /// List保存到数据库
        /// </summary>
        /// <returns>成功状态</returns>
        public Model.ReturnInfo SaveList(IList<Model.SysLanguageMaster> lstData)
        {
            // The list is passed on in a single call, with no per-item work done at this layer.
            using (SysLanguageMaster_Entity objEntity = new SysLanguageMaster_Entity())
            {
                return objEntity.SaveList(lstData);
            }
        }

        /// <summary>
        /// 根据主键获取对象,且此对象可查看、修改。
        /// </summary>
        /// <returns>指定的对象</returns>
        public Model.SysLanguageMaster View(string strEngID)
        {
            // Fetches by the key strEngID and returns the entity's object after that entity has
            // been disposed.
            using (SysLanguageMaster_Entity objEntity = new SysLanguageMaster_Entity())
            {
                return objEntity.View(strEngID);
            }
        }


        /// <summary>
        /// 将DataTable根据主键对记录进行删除或修改等操作
        /// </summary>
        public DataTable GetDataTableByKey(string strEngID)
        {
            // Same key as View, but it returns the raw DataTable the entity builds instead of a
            // model object.
            using (SysLanguageMaster_Entity objEntity = new SysLanguageMaster_Entity())
            {
                return objEntity.GetDataTableByKey(strEngID);
            }
        }

        /// <summary>
        /// 根据条件查询并返回DataTable
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            // The select list, filter and ordering go through as three separate strings in this
            // order, and none of them is checked here.
            using (SysLanguageMaster_Entity objEntity = new SysLanguageMaster_Entity())
            {
                return objEntity.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        /// <summary>
        /// 根据条件查询并返回List
        /// </summary>
        /// <returns>List</returns>
        public IList<Model.SysLanguageMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (SysLanguageMaster_Entity objEntity = new SysLanguageMaster_Entity())
            {
                return objEntity.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        /// <summary>
        /// 获取表的下一个序列值
        /// </summary>
        /// <returns>数据库当前最大值+1</returns>
        public string ValueNext(string strEngID, string strAndWhere)
        {
            // The key and the extra filter strAndWhere are both passed on, and the entity computes
            // the next value and returns it as a string.
            using (SysLanguageMaster_Entity objEntity = new SysLanguageMaster_Entity())
            {
                return objEntity.ValueNext(strEngID, strAndWhere);
            }
        }
        /// <summary>
        /// 获取表的上一个序列值
        /// </summary>
        /// <returns>数据库当前最大值-1</returns>
        public string ValueForward(string strEngID, string strAndWhere)
        {
            // Mirror of ValueNext with identical arguments, asking the entity for the preceding
            // value.
            using (SysLanguageMaster_Entity objEntity = new SysLanguageMaster_Entity())
            {
                return objEntity.ValueForward(strEngID, strAndWhere);
            }
        }
        #endregion


        #region IDisposable Support
        /// <summary>
        /// Records that Dispose has already run so that a repeat call does nothing. No other
        /// resource is tracked.
        /// </summary>
        private bool disposedValue = false; // 要检测冗余调用

        // 添加此代码以正确实现可处置模式。
        protected virtual void Dispose(bool disposing)
        {
            // Lets only the first call through.
            if (!disposedValue)
            {
                if (disposing)
                {
                }

                // Set after the body so that any later call, with either value of disposing, skips
                // it.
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
