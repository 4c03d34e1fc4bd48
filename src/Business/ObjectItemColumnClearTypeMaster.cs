using System;
using System.Collections.Generic;
using System.Data;
using DORLAVEX.Model;
using DORLAVEX.IBusiness;

namespace DORLAVEX.Business
{
    /// <summary>
    /// Business-layer object for ItemColumnClearTypeMaster data that routes every operation through
    /// DAL.ItemColumnClearTypeMaster_Entity, keyed by one ItemClearTypeID string. Each call creates
    /// its own entity, forwards its arguments unchanged and hands back the entity's return value,
    /// with no checking or reshaping at this layer. No state is kept between calls, so their order
    /// does not matter and one instance can serve any number of them. Disposing the instance
    /// affects only its own flag, because entities are never stored on it.
    /// </summary>
    [Serializable]
    public class ObjectItemColumnClearTypeMaster : IItemColumnClearTypeMaster
    {

        /// <summary>
        /// 新增table的一筆資料
        /// </summary>
        /// <pparam name="objItemColumnClearTypeMaster">ItemColumnClearTypeMaster對象</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo Insert(ItemColumnClearTypeMaster objItemColumnClearTypeMaster)
        {
            // The using block disposes the entity after Insert returns its ReturnInfo and before
            // the method itself returns.
            using (DAL.ItemColumnClearTypeMaster_Entity objEntity = new DAL.ItemColumnClearTypeMaster_Entity())
            {
                return objEntity.Insert(objItemColumnClearTypeMaster);
            }
        }
        /// <summary>
        /// 刪除table的一筆資料
        /// </summary>
        /// <pparam name="objItemColumnClearTypeMaster">ItemColumnClearTypeMaster對象</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo Delete(ItemColumnClearTypeMaster objItemColumnClearTypeMaster)
        {
            // The DAL receives only this model object for Delete, so it decides from that object
            // which row to remove.
            using (DAL.ItemColumnClearTypeMaster_Entity objEntity = new DAL.ItemColumnClearTypeMaster_Entity())
            {
                return objEntity.Delete(objItemColumnClearTypeMaster);
            }
        }
        /// <summary>
        /// 依指定條件刪除table的一筆資料(對於部份只有UserID的,可以輕易刪除)
        /// </summary>
        /// <pparam name="strWhere">where條件式</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo DeleteByWhere(string strWhere)
        {
            // The where-condition is passed on verbatim; nothing is added to or checked in it
            // here.
            DAL.ItemColumnClearTypeMaster_Entity objEntity = new DAL.ItemColumnClearTypeMaster_Entity();
            return objEntity.DeleteByWhere(strWhere);
        }
        /// <summary>
        /// 更新table的一筆資料
        /// </summary>
        /// <pparam name="objItemColumnClearTypeMaster">ItemColumnClearTypeMaster對象</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo Update(ItemColumnClearTypeMaster objItemColumnClearTypeMaster)
        {
            // Exceptions from the DAL propagate out of Update unchanged, since nothing catches
            // them; the entity is still disposed on the way out.
            using (DAL.ItemColumnClearTypeMaster_Entity objEntity = new DAL.ItemColumnClearTypeMaster_Entity())
            {
                return objEntity.Update(objItemColumnClearTypeMaster);
            }
        }
        /// <summary>
        /// DataTable型別轉換為ItemColumnClearTypeMaster
        /// </summary>
        /// <pparam name="dtTmp">待轉換的DataTable</pparam>
        /// <pparam name="intRow">表示dtTmp中的第幾行作為轉換</pparam>
        /// <pparam name="objItemColumnClearTypeMaster">ItemColumnClearTypeMaster對象</pparam>
        public void DataTableToProperty(System.Data.DataTable dtTmp, int intRow, ItemColumnClearTypeMaster objItemColumnClearTypeMaster, bool blnView)
        {
            // Returns void, so the caller sees the outcome only through the
            // objItemColumnClearTypeMaster and dtTmp objects it passed; intRow and blnView reach
            // the DAL as given.
            using (DAL.ItemColumnClearTypeMaster_Entity objEntity = new DAL.ItemColumnClearTypeMaster_Entity())
            {
                objEntity.DataTableToProperty(dtTmp, intRow, objItemColumnClearTypeMaster, blnView);
            }
        }
        /// <summary>
        /// 如果存在,就更新,如果不存在,就新增(依主鍵)
        /// </summary>
        /// <pparam name="objItemColumnClearTypeMaster">ItemColumnClearTypeMaster對象</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo Save(ItemColumnClearTypeMaster objItemColumnClearTypeMaster)
        {
            // Callers use Save when they do not know whether the row exists; the DAL call decides
            // between insert and update.
            using (DAL.ItemColumnClearTypeMaster_Entity objEntity = new DAL.ItemColumnClearTypeMaster_Entity())
            {
                return objEntity.Save(objItemColumnClearTypeMaster);
            }
        }
        /// <summary>
        /// 如果存在,就更新,如果不存在,就新增(依主鍵)
        /// </summary>
        /// <pparam name="dtSave">等待Save(新增或修改)的DataTable</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo SaveDataTable(DataTable dtSave)
        {
            // One entity handles the whole DataTable in a single call, so any per-row decisions
            // happen inside the DAL.
            using (DAL.ItemColumnClearTypeMaster_Entity objEntity = new DAL.ItemColumnClearTypeMaster_Entity())
            {
                return objEntity.SaveDataTable(dtSave);
            }
        }
        /// <summary>
        /// 如果存在,就更新,如果不存在,就新增(依主鍵) Add List
        /// </summary>
        /// <pparam name="lstData">List</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo SaveList(IList<ItemColumnClearTypeMaster> lstData)
        {
            // The list is passed whole; how an empty or null list behaves is determined by the
            // DAL, not here.
            using (DAL.ItemColumnClearTypeMaster_Entity objEntity = new DAL.ItemColumnClearTypeMaster_Entity())
            {
                return objEntity.SaveList(lstData);
            }
        }
        /// <summary>
        /// 根據主鍵獲得現存對象ItemColumnClearTypeMaster
        /// </summary>
        /// <pparam name="strItemClearTypeID"></pparam>
        public ItemColumnClearTypeMaster View(string strItemClearTypeID)
        {
            // Returns the DAL's object for this single-string key without a null check, so a
            // missing key yields whatever the DAL returns.
            using (DAL.ItemColumnClearTypeMaster_Entity objEntity = new DAL.ItemColumnClearTypeMaster_Entity())
            {
                return objEntity.View(strItemClearTypeID);
            }
        }
        /// <summary>
        /// 獲得DataTable - By Key
        /// </summary>
        /// <pparam name="strItemClearTypeID"></pparam>
        public System.Data.DataTable GetDataTableByKey(string strItemClearTypeID)
        {
            // Takes the same key as View but returns the matching data as a DataTable instead of a
            // model object.
            using (DAL.ItemColumnClearTypeMaster_Entity objEntity = new DAL.ItemColumnClearTypeMaster_Entity())
            {
                return objEntity.GetDataTableByKey(strItemClearTypeID);
            }
        }
        /// <summary>
        /// 根據where，orderBy來返回DataTable
        /// </summary>
        /// <pparam name="strSelectField">Select字段,默認填充*</pparam>
        /// <pparam name="strWhere">查詢條件</pparam>
        /// <pparam name="strOrderBy">排序</pparam>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            // Field list, condition and ordering pass through as given, so any default for an
            // empty field list is applied in the DAL.
            using (DAL.ItemColumnClearTypeMaster_Entity objEntity = new DAL.ItemColumnClearTypeMaster_Entity())
            {
                return objEntity.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }
        /// <summary>
        /// 根据条件返回List.
        /// </summary>
        /// <pparam name="strSelectField">Select字段</pparam>
        /// <pparam name="strWhere">Where条件</pparam>
        /// <pparam name="strOrderBy">Order条件</pparam>
        public IList<ItemColumnClearTypeMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            // Same arguments as GetDataTableByWhere, with the result typed as
            // ItemColumnClearTypeMaster objects.
            using (DAL.ItemColumnClearTypeMaster_Entity objEntity = new DAL.ItemColumnClearTypeMaster_Entity())
            {
                return objEntity.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }
        /// <summary>
        /// 获得下一个值,即该值的下一条记录的值
        /// </summary>
        /// <pparam name="strItemClearTypeID">ItemClearTypeID</pparam>
        /// <pparam name="strAndWhere">Where</pparam>
        /// <returns>下一条记录的值</returns>
        public string ValueNext(string strItemClearTypeID, string strAndWhere)
        {
            // The current key and the extra condition are forwarded in that order; the returned
            // string comes straight from the DAL.
            using (DAL.ItemColumnClearTypeMaster_Entity objEntity = new DAL.ItemColumnClearTypeMaster_Entity())
            {
                return objEntity.ValueNext(strItemClearTypeID, strAndWhere);
            }
        }
        /// <summary>
        /// 獲得上一個值,即該值的上一條記錄的值
        /// </summary>
        /// <pparam name="strItemClearTypeID">ItemClearTypeID</pparam>
        /// <pparam name="strAndWhere">Where</pparam>
        /// <returns>上一條記錄的值</returns>
        public string ValueForward(string strItemClearTypeID, string strAndWhere)
        {
            using (DAL.ItemColumnClearTypeMaster_Entity objEntity = new DAL.ItemColumnClearTypeMaster_Entity())
            {
                return objEntity.ValueForward(strItemClearTypeID, strAndWhere);
            }
        }
        #region IDisposable 成員


        #region IDisposable Support
        /// <summary>
        /// Only Dispose(bool) uses this flag; the data methods never check it and keep working
        /// after Dispose.
        /// </summary>
        private bool disposedValue = false; // To detect redundant calls

        public void Dispose()
        {
            Dispose(true);
            // There is no finalizer in this class; the call matters only if a subclass declares
            // one.
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// A subclass overrides this to free what it owns; disposing is true when reached through
        /// Dispose().
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
                // This branch is empty because the instance keeps no entity between calls.
                if (disposing)
                {
                }
            }
            // Set unconditionally, so a second Dispose call leaves everything as it was.
            this.disposedValue = true;
        }      

        #endregion
        #endregion
    }
}
