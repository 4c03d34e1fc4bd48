using System;
using System.Collections.Generic;
using System.Data;
using DORLAVEX.Model;
using DORLAVEX.IBusiness;

namespace DORLAVEX.Business
{
    /// <summary>
    /// Business-layer object for ItemRouterMaster data that delegates each call to
    /// DAL.ItemRouterMaster_Entity, keyed by a single ItemRouterID string. Every method builds its
    /// own entity, forwards its arguments unchanged and returns the DAL's result directly. No
    /// entity, connection or result is stored on the instance, so calls are independent and need no
    /// set order. The instance's only state is the disposal flag used by the dispose pattern at the
    /// end.
    /// </summary>
    [Serializable]
    public class ObjectItemRouterMaster : IItemRouterMaster
    {

        /// <summary>
        /// 新增table的一筆資料
        /// </summary>
        /// <pparam name="objItemRouterMaster">ItemRouterMaster對象</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo Insert(ItemRouterMaster objItemRouterMaster)
        {
            // Returning inside using: Insert's ReturnInfo is computed, the entity is disposed, and
            // then the value goes back to the caller.
            using (DAL.ItemRouterMaster_Entity objEntity = new DAL.ItemRouterMaster_Entity())
            {
                return objEntity.Insert(objItemRouterMaster);
            }
        }
        /// <summary>
        /// 刪除table的一筆資料
        /// </summary>
        /// <pparam name="objItemRouterMaster">ItemRouterMaster對象</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo Delete(ItemRouterMaster objItemRouterMaster)
        {
            // Delete gives the DAL the whole model object, so the DAL works out from it which row
            // to remove.
            using (DAL.ItemRouterMaster_Entity objEntity = new DAL.ItemRouterMaster_Entity())
            {
                return objEntity.Delete(objItemRouterMaster);
            }
        }
        /// <summary>
        /// 依指定條件刪除table的一筆資料(對於部份只有UserID的,可以輕易刪除)
        /// </summary>
        /// <pparam name="strWhere">where條件式</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo DeleteByWhere(string strWhere)
        {
            // strWhere is handed over as is, with nothing added or checked at this layer.
            DAL.ItemRouterMaster_Entity objEntity = new DAL.ItemRouterMaster_Entity();
            return objEntity.DeleteByWhere(strWhere);
        }
        /// <summary>
        /// 更新table的一筆資料
        /// </summary>
        /// <pparam name="objItemRouterMaster">ItemRouterMaster對象</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo Update(ItemRouterMaster objItemRouterMaster)
        {
            // No exception handling here, so DAL failures surface to the caller once the using
            // block has disposed the entity.
            using (DAL.ItemRouterMaster_Entity objEntity = new DAL.ItemRouterMaster_Entity())
            {
                return objEntity.Update(objItemRouterMaster);
            }
        }
        /// <summary>
        /// DataTable型別轉換為ItemRouterMaster
        /// </summary>
        /// <pparam name="dtTmp">待轉換的DataTable</pparam>
        /// <pparam name="intRow">表示dtTmp中的第幾行作為轉換</pparam>
        /// <pparam name="objItemRouterMaster">ItemRouterMaster對象</pparam>
        public void DataTableToProperty(System.Data.DataTable dtTmp, int intRow, ItemRouterMaster objItemRouterMaster, bool blnView)
        {
            // The method is void, so results can reach the caller only through the
            // objItemRouterMaster or dtTmp references it supplied; intRow and blnView are
            // forwarded as given.
            using (DAL.ItemRouterMaster_Entity objEntity = new DAL.ItemRouterMaster_Entity())
            {
                objEntity.DataTableToProperty(dtTmp, intRow, objItemRouterMaster, blnView);
            }
        }
        /// <summary>
        /// 如果存在,就更新,如果不存在,就新增(依主鍵)
        /// </summary>
        /// <pparam name="objItemRouterMaster">ItemRouterMaster對象</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo Save(ItemRouterMaster objItemRouterMaster)
        {
            // The insert-or-update choice for this object is made entirely by the DAL call.
            using (DAL.ItemRouterMaster_Entity objEntity = new DAL.ItemRouterMaster_Entity())
            {
                return objEntity.Save(objItemRouterMaster);
            }
        }
        /// <summary>
        /// 如果存在,就更新,如果不存在,就新增(依主鍵)
        /// </summary>
        /// <pparam name="dtSave">等待Save(新增或修改)的DataTable</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo SaveDataTable(DataTable dtSave)
        {
            // The full DataTable is processed by one entity in one call; row handling is up to the
            // DAL.
            using (DAL.ItemRouterMaster_Entity objEntity = new DAL.ItemRouterMaster_Entity())
            {
                return objEntity.SaveDataTable(dtSave);
            }
        }
        /// <summary>
        /// 如果存在,就更新,如果不存在,就新增(依主鍵) Add List
        /// </summary>
        /// <pparam name="lstData">List</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo SaveList(IList<ItemRouterMaster> lstData)
        {
            // The whole list is passed in one call; the DAL decides what an empty or null list
            // does.
            using (DAL.ItemRouterMaster_Entity objEntity = new DAL.ItemRouterMaster_Entity())
            {
                return objEntity.SaveList(lstData);
            }
        }
        /// <summary>
        /// 根據主鍵獲得現存對象ItemRouterMaster
        /// </summary>
        /// <pparam name="strItemRouterID"></pparam>
        public ItemRouterMaster View(string strItemRouterID)
        {
            // The object for this ItemRouterID is returned exactly as the DAL provides it, with
            // nothing added for a key that does not exist.
            using (DAL.ItemRouterMaster_Entity objEntity = new DAL.ItemRouterMaster_Entity())
            {
                return objEntity.View(strItemRouterID);
            }
        }
        /// <summary>
        /// 獲得DataTable - By Key
        /// </summary>
        /// <pparam name="strItemRouterID"></pparam>
        public System.Data.DataTable GetDataTableByKey(string strItemRouterID)
        {
            using (DAL.ItemRouterMaster_Entity objEntity = new DAL.ItemRouterMaster_Entity())
            {
                return objEntity.GetDataTableByKey(strItemRouterID);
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
            // Field list, condition and ordering are not interpreted here; they reach the DAL
            // unchanged.
            using (DAL.ItemRouterMaster_Entity objEntity = new DAL.ItemRouterMaster_Entity())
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
        public IList<ItemRouterMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            // Same three strings as GetDataTableByWhere, but the result is a list of
            // ItemRouterMaster objects.
            using (DAL.ItemRouterMaster_Entity objEntity = new DAL.ItemRouterMaster_Entity())
            {
                return objEntity.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }
        /// <summary>
        /// 获得下一个值,即该值的下一条记录的值
        /// </summary>
        /// <pparam name="strItemRouterID">ItemRouterID</pparam>
        /// <pparam name="strAndWhere">Where</pparam>
        /// <returns>下一条记录的值</returns>
        public string ValueNext(string strItemRouterID, string strAndWhere)
        {
            // The key goes first and the extra condition second; the string returned is the DAL's
            // value unchanged.
            using (DAL.ItemRouterMaster_Entity objEntity = new DAL.ItemRouterMaster_Entity())
            {
                return objEntity.ValueNext(strItemRouterID, strAndWhere);
            }
        }
        /// <summary>
        /// 獲得上一個值,即該值的上一條記錄的值
        /// </summary>
        /// <pparam name="strItemRouterID">ItemRouterID</pparam>
        /// <pparam name="strAndWhere">Where</pparam>
        /// <returns>上一條記錄的值</returns>
        public string ValueForward(string strItemRouterID, string strAndWhere)
        {
            using (DAL.ItemRouterMaster_Entity objEntity = new DAL.ItemRouterMaster_Entity())
            {
                return objEntity.ValueForward(strItemRouterID, strAndWhere);
            }
        }
        #region IDisposable 成員


        #region IDisposable Support
        /// <summary>
        /// Nothing outside Dispose(bool) reads this flag, so the data methods work the same after
        /// disposal.
        /// </summary>
        private bool disposedValue = false; // To detect redundant calls

        public void Dispose()
        {
            Dispose(true);
            // The class has no finalizer, so this call has an effect only if a derived class
            // declares one.
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Virtual so a subclass can add cleanup; disposing is true on the Dispose() path.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
                if (disposing)
                {
                }
            }
            // Assigned outside the if, so calling Dispose again changes nothing else.
            this.disposedValue = true;
        }      

        #endregion
        #endregion
    }
}
