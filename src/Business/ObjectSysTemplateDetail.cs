/*
 * Business-layer wrapper for template detail records that forwards every operation to
 * SysTemplateDetail_Entity and returns its result unchanged. A detail row is identified by three
 * keys, strTemplateID, strSystemID and strFunctionID, which View, GetDataTableByKey, ValueNext and
 * ValueForward all pass on in that same order. Each method builds its own entity, so calls share
 * no state and can run in any order. All methods except DeleteByWhere dispose that entity through
 * a using block once the result is ready. Dispose on this class only sets a flag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DORLAVEX.DAL;

namespace DORLAVEX.Business
{
    /// <summary>
    /// Serializable. Its only instance field is the disposed flag, so serializing it carries no
    /// rows or connection.
    /// </summary>
    [Serializable]
    public class ObjectSysTemplateDetail : DORLAVEX.IBusiness.ISysTemplateDetail
    {
        #region  提供的接口方法

        /// <summary>
        /// 返回信息,是否成功
        /// </summary>
        public Model.ReturnInfo Insert(Model.SysTemplateDetail objSysTemplateDetail)
        {
            // The entity exists for this call only, and the using block disposes it after Insert
            // returns, or when Insert throws.
            using (SysTemplateDetail_Entity objEntity = new SysTemplateDetail_Entity())
            {
                return objEntity.Insert(objSysTemplateDetail);
            }
        }

        /// <summary>
        /// 根据主键删除数据记录
        /// </summary>
        /// <returns>成功状态</returns>
        public Model.ReturnInfo Delete(Model.SysTemplateDetail objSysTemplateDetail)
        {
            // Forwards the model object as received, since this method reads none of its key
            // fields itself.
            using (SysTemplateDetail_Entity objEntity = new SysTemplateDetail_Entity())
            {
                return objEntity.Delete(objSysTemplateDetail);
            }
        }
        /// <summary>
        /// 根据条件过滤，删除数据记录
        /// </summary>
        /// <returns>成功状态</returns>
        public Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            // The where text is forwarded unchanged. Unlike the others, this method creates its
            // entity without a using block.
            SysTemplateDetail_Entity objEntity = new SysTemplateDetail_Entity();
            return objEntity.DeleteByWhere(strWhere);
        }
        /// <summary>
        /// 返回信息,是否成功
        /// </summary>
        public Model.ReturnInfo Update(Model.SysTemplateDetail objSysTemplateDetail)
        {
            using (SysTemplateDetail_Entity objEntity = new SysTemplateDetail_Entity())
            {
                return objEntity.Update(objSysTemplateDetail);
            }
        }
        /// <summary>
        /// 将DataTable转换成Property
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, int intRow, Model.SysTemplateDetail objSysTemplateDetail, bool blnView)
        {
            // Fills the caller's objSysTemplateDetail in place from row intRow of dtTmp, so there
            // is no return value. blnView is forwarded untouched.
            using (SysTemplateDetail_Entity objEntity = new SysTemplateDetail_Entity())
            {
                objEntity.DataTableToProperty(dtTmp, intRow, objSysTemplateDetail, blnView);
            }
        }

        /// <summary>
        /// 返回信息,成功状态；性能最好，在程序不知道是插入、还是修改时使用。
        /// </summary>
        public Model.ReturnInfo Save(Model.SysTemplateDetail objSysTemplateDetail)
        {
            // The choice between insert and update is made inside the entity rather than here.
            using (SysTemplateDetail_Entity objEntity = new SysTemplateDetail_Entity())
            {
                return objEntity.Save(objSysTemplateDetail);
            }
        }

        /// <summary>
        /// DataTable保存到数据库<br />
        ///  1、CheckedState：为'I'，为Insert操作；为'U'，为Update操作；为'D'，为Delete操作。
        /// </summary>
        /// <returns>成功状态</returns>
        public Model.ReturnInfo SaveDataTable(DataTable dtSave)
        {
            // The whole table is passed in one call, so each row needs its CheckedState set before
            // being sent.
            using (SysTemplateDetail_Entity objEntity = new SysTemplateDetail_Entity())
            {
                return objEntity.SaveDataTable(dtSave);
            }
        }

        /// <summary>
        /// List保存到数据库
        /// </summary>
        /// <returns>成功状态</returns>
        public Model.ReturnInfo SaveList(IList<Model.SysTemplateDetail> lstData)
        {
            // The list goes to the entity in a single call, with no per-item checks at this layer.
            using (SysTemplateDetail_Entity objEntity = new SysTemplateDetail_Entity())
            {
                return objEntity.SaveList(lstData);
            }
        }

        /// <summary>
        /// 根据主键获取对象,且此对象可查看、修改。
        /// </summary>
        /// <returns>指定的对象</returns>
        public Model.SysTemplateDetail View(string strTemplateID, string strSystemID, string strFunctionID)
        {
            // All three key parts are required together and are passed in the order template,
            // system, function, so swapping two of them would address a different record.
            using (SysTemplateDetail_Entity objEntity = new SysTemplateDetail_Entity())
            {
                return objEntity.View(strTemplateID, strSystemID, strFunctionID);
            }
        }


        /// <summary>
        /// 将DataTable根据主键对记录进行删除或修改等操作
        /// </summary>
        public DataTable GetDataTableByKey(string strTemplateID, string strSystemID, string strFunctionID)
        {
            // Takes the same three-part key in the same order as View, but returns the DataTable
            // from the entity rather than a model object.
            using (SysTemplateDetail_Entity objEntity = new SysTemplateDetail_Entity())
            {
                return objEntity.GetDataTableByKey(strTemplateID, strSystemID, strFunctionID);
            }
        }

        /// <summary>
        /// 根据条件查询并返回DataTable
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            // Select list, filter and ordering are forwarded as separate strings, and this layer
            // leaves them unchecked.
            using (SysTemplateDetail_Entity objEntity = new SysTemplateDetail_Entity())
            {
                return objEntity.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        /// <summary>
        /// 根据条件查询并返回List
        /// </summary>
        /// <returns>List</returns>
        public IList<Model.SysTemplateDetail> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (SysTemplateDetail_Entity objEntity = new SysTemplateDetail_Entity())
            {
                return objEntity.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        /// <summary>
        /// 获取表的下一个序列值
        /// </summary>
        /// <returns>数据库当前最大值+1</returns>
        public string ValueNext(string strTemplateID, string strSystemID, string strFunctionID, string strAndWhere)
        {
            // Passes the three key parts followed by the extra filter strAndWhere, and the entity
            // computes the next value and returns it as a string.
            using (SysTemplateDetail_Entity objEntity = new SysTemplateDetail_Entity())
            {
                return objEntity.ValueNext(strTemplateID, strSystemID, strFunctionID, strAndWhere);
            }
        }
        /// <summary>
        /// 获取表的上一个序列值
        /// </summary>
        /// <returns>数据库当前最大值-1</returns>
        public string ValueForward(string strTemplateID, string strSystemID, string strFunctionID, string strAndWhere)
        {
            // Same four arguments as ValueNext, in the same order, but it asks for the preceding
            // value.
            using (SysTemplateDetail_Entity objEntity = new SysTemplateDetail_Entity())
            {
                return objEntity.ValueForward(strTemplateID, strSystemID, strFunctionID, strAndWhere);
            }
        }
        #endregion


        #region IDisposable Support
        /// <summary>
        /// Set by Dispose(bool) so that later Dispose calls are no-ops. The class has no other
        /// resource to free.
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

                // Set after the body so that repeat calls, with either value of disposing, skip
                // the block.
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
