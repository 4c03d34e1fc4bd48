/*
 * Business-layer wrapper for template master records that forwards each operation to
 * SysTemplateMaster_Entity and returns whatever it gives back. Every call works on a new entity,
 * so the instance keeps no connection or cached rows, and methods can be called in any order.
 * Outside DeleteByWhere, the entity lives inside a using block and is disposed once the result is
 * computed, including when an exception escapes. Records are addressed by the single key
 * strTemplateID. The class's own Dispose only records that it ran.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using DORLAVEX.DAL;

namespace DORLAVEX.Business
{
    /// <summary>
    /// Serializable. The disposed flag is the only instance field, so a serialized copy holds no
    /// database state.
    /// </summary>
    [Serializable]
    public class ObjectSysTemplateMaster : DORLAVEX.IBusiness.ISysTemplateMaster
    {
        #region  提供的接口方法

        /// <summary>
        /// 返回信息,是否成功
        /// </summary>
        public Model.ReturnInfo Insert(Model.SysTemplateMaster objSysTemplateMaster)
        {
            // A fresh entity serves this call alone and is disposed by the using block right after
            // Insert produces its ReturnInfo.
            using (SysTemplateMaster_Entity objEntity = new SysTemplateMaster_Entity())
            {
                return objEntity.Insert(objSysTemplateMaster);
            }
        }

        /// <summary>
        /// 根据主键删除数据记录
        /// </summary>
        /// <returns>成功状态</returns>
        public Model.ReturnInfo Delete(Model.SysTemplateMaster objSysTemplateMaster)
        {
            // The model object is forwarded as received, and the entity's ReturnInfo is returned
            // unchanged.
            using (SysTemplateMaster_Entity objEntity = new SysTemplateMaster_Entity())
            {
                return objEntity.Delete(objSysTemplateMaster);
            }
        }
        /// <summary>
        /// 根据条件过滤，删除数据记录
        /// </summary>
        /// <returns>成功状态</returns>
        public Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            // The filter string reaches the entity unchanged. This method, unlike the others, does
            // not wrap its entity in a using block.
            SysTemplateMaster_Entity objEntity = new SysTemplateMaster_Entity();
            return objEntity.DeleteByWhere(strWhere);
        }
        /// <summary>
        /// 返回信息,是否成功
        /// </summary>
        public Model.ReturnInfo Update(Model.SysTemplateMaster objSysTemplateMaster)
        {
            using (SysTemplateMaster_Entity objEntity = new SysTemplateMaster_Entity())
            {
                return objEntity.Update(objSysTemplateMaster);
            }
        }
        /// <summary>
        /// 将DataTable转换成Property
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, int intRow, Model.SysTemplateMaster objSysTemplateMaster, bool blnView)
        {
            // Writes row intRow of dtTmp into the caller's objSysTemplateMaster in place, so
            // nothing is returned. blnView is passed through for the entity to act on.
            using (SysTemplateMaster_Entity objEntity = new SysTemplateMaster_Entity())
            {
                objEntity.DataTableToProperty(dtTmp, intRow, objSysTemplateMaster, blnView);
            }
        }

        /// <summary>
        /// 返回信息,成功状态；性能最好，在程序不知道是插入、还是修改时使用。
        /// </summary>
        public Model.ReturnInfo Save(Model.SysTemplateMaster objSysTemplateMaster)
        {
            // Insert versus update is decided inside the entity, so the caller need not know
            // whether the template already exists.
            using (SysTemplateMaster_Entity objEntity = new SysTemplateMaster_Entity())
            {
                return objEntity.Save(objSysTemplateMaster);
            }
        }

        /// <summary>
        /// DataTable保存到数据库<br />
        ///  1、CheckedState：为'I'，为Insert操作；为'U'，为Update操作；为'D'，为Delete操作。
        /// </summary>
        /// <returns>成功状态</returns>
        public Model.ReturnInfo SaveDataTable(DataTable dtSave)
        {
            // The whole table is sent in one call, so every row's CheckedState must be set before
            // passing it in.
            using (SysTemplateMaster_Entity objEntity = new SysTemplateMaster_Entity())
            {
                return objEntity.SaveDataTable(dtSave);
            }
        }

        /// <summary>
        /// List保存到数据库
        /// </summary>
        /// <returns>成功状态</returns>
        public Model.ReturnInfo SaveList(IList<Model.SysTemplateMaster> lstData)
        {
            // The list is handed over in a single call, with no per-item handling at this layer.
            using (SysTemplateMaster_Entity objEntity = new SysTemplateMaster_Entity())
            {
                return objEntity.SaveList(lstData);
            }
        }

        /// <summary>
        /// 根据主键获取对象,且此对象可查看、修改。
        /// </summary>
        /// <returns>指定的对象</returns>
        public Model.SysTemplateMaster View(string strTemplateID)
        {
            // Looks up by strTemplateID and returns the entity's object, which is handed back
            // after the entity has been disposed.
            using (SysTemplateMaster_Entity objEntity = new SysTemplateMaster_Entity())
            {
                return objEntity.View(strTemplateID);
            }
        }


        /// <summary>
        /// 将DataTable根据主键对记录进行删除或修改等操作
        /// </summary>
        public DataTable GetDataTableByKey(string strTemplateID)
        {
            // Same key as View, but it returns the entity's DataTable rather than a model object.
            using (SysTemplateMaster_Entity objEntity = new SysTemplateMaster_Entity())
            {
                return objEntity.GetDataTableByKey(strTemplateID);
            }
        }

        /// <summary>
        /// 根据条件查询并返回DataTable
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            // Forwards the select list, filter and ordering as three separate strings in that
            // order, without checking any of them.
            using (SysTemplateMaster_Entity objEntity = new SysTemplateMaster_Entity())
            {
                return objEntity.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        /// <summary>
        /// 根据条件查询并返回List
        /// </summary>
        /// <returns>List</returns>
        public IList<Model.SysTemplateMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (SysTemplateMaster_Entity objEntity = new SysTemplateMaster_Entity())
            {
                return objEntity.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        /// <summary>
        /// 获取表的下一个序列值
        /// </summary>
        /// <returns>数据库当前最大值+1</returns>
        public string ValueNext(string strTemplateID, string strAndWhere)
        {
            // Sends the key and the extra filter to the entity, which computes the next value and
            // returns it as a string.
            using (SysTemplateMaster_Entity objEntity = new SysTemplateMaster_Entity())
            {
                return objEntity.ValueNext(strTemplateID, strAndWhere);
            }
        }
        /// <summary>
        /// 获取表的上一个序列值
        /// </summary>
        /// <returns>数据库当前最大值-1</returns>
        public string ValueForward(string strTemplateID, string strAndWhere)
        {
            // Counterpart of ValueNext with the same two arguments, asking the entity for the
            // preceding value.
            using (SysTemplateMaster_Entity objEntity = new SysTemplateMaster_Entity())
            {
                return objEntity.ValueForward(strTemplateID, strAndWhere);
            }
        }
        #endregion


        #region IDisposable Support
        /// <summary>
        /// Records that Dispose has run, so a repeated call changes nothing. No other resource is
        /// tracked.
        /// </summary>
        private bool disposedValue = false; // 要检测冗余调用

        // 添加此代码以正确实现可处置模式。
        protected virtual void Dispose(bool disposing)
        {
            // Only the first call gets through this check.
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
            // Tells the runtime that no finalizer run is needed for this object once Dispose has
            // finished.
            GC.SuppressFinalize(this);
        }
        #endregion

    }

}
