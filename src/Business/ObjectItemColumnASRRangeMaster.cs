using System;
using System.Collections.Generic;
using System.Data;
using DORLAVEX.Model;
using DORLAVEX.IBusiness;

namespace DORLAVEX.Business
{
    /// <summary>
    /// Business-layer object for ItemColumnASRRangeMaster data, keyed by a single ItemASRRangeID
    /// string, that forwards each call to DAL.ItemColumnASRRangeMaster_Entity. Each method creates
    /// its own entity, passes its arguments along without change and returns the DAL's result as
    /// its own. Nothing is cached between calls, so two calls on the same instance are independent
    /// and their order does not matter. The instance holds only a disposal flag, which the data
    /// methods never consult.
    /// </summary>
    [Serializable]
    public class ObjectItemColumnASRRangeMaster : IItemColumnASRRangeMaster
    {

        /// <summary>
        /// 新增table的一筆資料
        /// </summary>
        /// <pparam name="objItemColumnASRRangeMaster">ItemColumnASRRangeMaster對象</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo Insert(ItemColumnASRRangeMaster objItemColumnASRRangeMaster)
        {
            // A new entity per call; the using block disposes it after Insert has computed the
            // ReturnInfo and before that value reaches the caller.
            using (DAL.ItemColumnASRRangeMaster_Entity objEntity = new DAL.ItemColumnASRRangeMaster_Entity())
            {
                return objEntity.Insert(objItemColumnASRRangeMaster);
            }
        }
        /// <summary>
        /// 刪除table的一筆資料
        /// </summary>
        /// <pparam name="objItemColumnASRRangeMaster">ItemColumnASRRangeMaster對象</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo Delete(ItemColumnASRRangeMaster objItemColumnASRRangeMaster)
        {
            // Delete passes only the model object, so the DAL must identify the row from that
            // object's contents.
            using (DAL.ItemColumnASRRangeMaster_Entity objEntity = new DAL.ItemColumnASRRangeMaster_Entity())
            {
                return objEntity.Delete(objItemColumnASRRangeMaster);
            }
        }
        /// <summary>
        /// 依指定條件刪除table的一筆資料(對於部份只有UserID的,可以輕易刪除)
        /// </summary>
        /// <pparam name="strWhere">where條件式</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo DeleteByWhere(string strWhere)
        {
            // strWhere is handed to the DAL as is; this layer neither builds nor alters the
            // condition.
            DAL.ItemColumnASRRangeMaster_Entity objEntity = new DAL.ItemColumnASRRangeMaster_Entity();
            return objEntity.DeleteByWhere(strWhere);
        }
        /// <summary>
        /// 更新table的一筆資料
        /// </summary>
        /// <pparam name="objItemColumnASRRangeMaster">ItemColumnASRRangeMaster對象</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo Update(ItemColumnASRRangeMaster objItemColumnASRRangeMaster)
        {
            // An exception from the DAL is not caught here; it passes out to the caller after the
            // using block disposes the entity.
            using (DAL.ItemColumnASRRangeMaster_Entity objEntity = new DAL.ItemColumnASRRangeMaster_Entity())
            {
                return objEntity.Update(objItemColumnASRRangeMaster);
            }
        }
        /// <summary>
        /// DataTable型別轉換為ItemColumnASRRangeMaster
        /// </summary>
        /// <pparam name="dtTmp">待轉換的DataTable</pparam>
        /// <pparam name="intRow">表示dtTmp中的第幾行作為轉換</pparam>
        /// <pparam name="objItemColumnASRRangeMaster">ItemColumnASRRangeMaster對象</pparam>
        public void DataTableToProperty(System.Data.DataTable dtTmp, int intRow, ItemColumnASRRangeMaster objItemColumnASRRangeMaster, bool blnView)
        {
            // Because this returns void, any conversion result is visible only through the
            // objItemColumnASRRangeMaster or dtTmp objects the caller supplied; intRow selects the
            // row and is forwarded without a range check at this layer.
            using (DAL.ItemColumnASRRangeMaster_Entity objEntity = new DAL.ItemColumnASRRangeMaster_Entity())
            {
                objEntity.DataTableToProperty(dtTmp, intRow, objItemColumnASRRangeMaster, blnView);
            }
        }
        /// <summary>
        /// 如果存在,就更新,如果不存在,就新增(依主鍵)
        /// </summary>
        /// <pparam name="objItemColumnASRRangeMaster">ItemColumnASRRangeMaster對象</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo Save(ItemColumnASRRangeMaster objItemColumnASRRangeMaster)
        {
            // Save leaves the insert-or-update decision to the DAL, so the caller passes the same
            // object whether or not its row already exists.
            using (DAL.ItemColumnASRRangeMaster_Entity objEntity = new DAL.ItemColumnASRRangeMaster_Entity())
            {
                return objEntity.Save(objItemColumnASRRangeMaster);
            }
        }
        /// <summary>
        /// 如果存在,就更新,如果不存在,就新增(依主鍵)
        /// </summary>
        /// <pparam name="dtSave">等待Save(新增或修改)的DataTable</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo SaveDataTable(DataTable dtSave)
        {
            // The whole DataTable goes to one entity in a single call; per-row handling and any
            // transaction are up to the DAL.
            using (DAL.ItemColumnASRRangeMaster_Entity objEntity = new DAL.ItemColumnASRRangeMaster_Entity())
            {
                return objEntity.SaveDataTable(dtSave);
            }
        }
        /// <summary>
        /// 如果存在,就更新,如果不存在,就新增(依主鍵) Add List
        /// </summary>
        /// <pparam name="lstData">List</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo SaveList(IList<ItemColumnASRRangeMaster> lstData)
        {
            // As with SaveDataTable, the full list is passed in one call; an empty or null list is
            // handled however the DAL handles it.
            using (DAL.ItemColumnASRRangeMaster_Entity objEntity = new DAL.ItemColumnASRRangeMaster_Entity())
            {
                return objEntity.SaveList(lstData);
            }
        }
        /// <summary>
        /// 根據主鍵獲得現存對象ItemColumnASRRangeMaster
        /// </summary>
        /// <pparam name="strItemASRRangeID"></pparam>
        public ItemColumnASRRangeMaster View(string strItemASRRangeID)
        {
            // Looks up by the single ItemASRRangeID key and returns the DAL's object unchanged,
            // including whatever it returns when no row matches.
            using (DAL.ItemColumnASRRangeMaster_Entity objEntity = new DAL.ItemColumnASRRangeMaster_Entity())
            {
                return objEntity.View(strItemASRRangeID);
            }
        }
        /// <summary>
        /// 獲得DataTable - By Key
        /// </summary>
        /// <pparam name="strItemASRRangeID"></pparam>
        public System.Data.DataTable GetDataTableByKey(string strItemASRRangeID)
        {
            using (DAL.ItemColumnASRRangeMaster_Entity objEntity = new DAL.ItemColumnASRRangeMaster_Entity())
            {
                return objEntity.GetDataTableByKey(strItemASRRangeID);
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
            // The three strings go to the DAL untouched; a default such as * for the field list
            // would have to be applied there.
            using (DAL.ItemColumnASRRangeMaster_Entity objEntity = new DAL.ItemColumnASRRangeMaster_Entity())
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
        public IList<ItemColumnASRRangeMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            // Same inputs as GetDataTableByWhere; the DAL returns typed ItemColumnASRRangeMaster
            // objects instead of rows.
            using (DAL.ItemColumnASRRangeMaster_Entity objEntity = new DAL.ItemColumnASRRangeMaster_Entity())
            {
                return objEntity.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }
        /// <summary>
        /// 获得下一个值,即该值的下一条记录的值
        /// </summary>
        /// <pparam name="strItemASRRangeID">ItemASRRangeID</pparam>
        /// <pparam name="strAndWhere">Where</pparam>
        /// <returns>下一条记录的值</returns>
        public string ValueNext(string strItemASRRangeID, string strAndWhere)
        {
            // The key comes first and the extra condition second; the string returned is exactly
            // what the DAL produces.
            using (DAL.ItemColumnASRRangeMaster_Entity objEntity = new DAL.ItemColumnASRRangeMaster_Entity())
            {
                return objEntity.ValueNext(strItemASRRangeID, strAndWhere);
            }
        }
        /// <summary>
        /// 獲得上一個值,即該值的上一條記錄的值
        /// </summary>
        /// <pparam name="strItemASRRangeID">ItemASRRangeID</pparam>
        /// <pparam name="strAndWhere">Where</pparam>
        /// <returns>上一條記錄的值</returns>
        public string ValueForward(string strItemASRRangeID, string strAndWhere)
        {
            using (DAL.ItemColumnASRRangeMaster_Entity objEntity = new DAL.ItemColumnASRRangeMaster_Entity())
            {
                return objEntity.ValueForward(strItemASRRangeID, strAndWhere);
            }
        }
        #region IDisposable 成員


        #region IDisposable Support
        /// <summary>
        /// Only Dispose(bool) reads or writes this flag; the data methods keep working after
        /// disposal because each builds its own entity.
        /// </summary>
        private bool disposedValue = false; // To detect redundant calls

        public void Dispose()
        {
            Dispose(true);
            // No finalizer is declared here; this call keeps a derived class's finalizer from
            // running once Dispose has completed.
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Virtual so a subclass can release its own resources; disposing is true on the Dispose()
        /// path.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
                // Nothing is released in this branch because no entity or other resource is kept
                // on the instance between calls.
                if (disposing)
                {
                }
            }
            // Assigned outside the check, so disposing twice simply sets the flag again.
            this.disposedValue = true;
        }      

        #endregion
        #endregion
    }
}
