/*
 * Business-layer object for DeliveryTypeMaster data that passes every operation to
 * DAL.DeliveryTypeMaster_Entity and returns that entity's result unchanged. Each method builds a
 * new entity for its one call and keeps it only in a local variable, so calls share no connection
 * or record and can be made in any order. Writes report back as ReturnInfo; reads come back as a
 * DataTable, a model object, a list or a key string. The only instance field is the disposal flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DORLAVEX.Model;
using DORLAVEX.IBusiness;

namespace DORLAVEX.Business
{
    /// <summary>
    /// Serializable means instances can be serialized; the only data they carry is disposedValue,
    /// because every entity lives in a local variable.
    /// </summary>
    [Serializable]
    public class ObjectDeliveryTypeMaster : IDeliveryTypeMaster
    {

        /// <summary>
        /// 新增table的一筆資料
        /// </summary>
        /// <pparam name="objDeliveryTypeMaster">DeliveryTypeMaster對象</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo Insert(DeliveryTypeMaster objDeliveryTypeMaster)
        {
            // Returning from inside the using block still disposes the entity: Insert produces its
            // ReturnInfo first, and the entity is disposed before the caller receives it.
            using (DAL.DeliveryTypeMaster_Entity objEntity = new DAL.DeliveryTypeMaster_Entity())
            {
                return objEntity.Insert(objDeliveryTypeMaster);
            }
        }
        /// <summary>
        /// 刪除table的一筆資料
        /// </summary>
        /// <pparam name="objDeliveryTypeMaster">DeliveryTypeMaster對象</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo Delete(DeliveryTypeMaster objDeliveryTypeMaster)
        {
            using (DAL.DeliveryTypeMaster_Entity objEntity = new DAL.DeliveryTypeMaster_Entity())
            {
                return objEntity.Delete(objDeliveryTypeMaster);
            }
        }
        /// <summary>
        /// 依指定條件刪除table的一筆資料(對於部份只有UserID的,可以輕易刪除)
        /// </summary>
        /// <pparam name="strWhere">where條件式</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo DeleteByWhere(string strWhere)
        {
            // The condition string reaches the DAL exactly as given; this layer adds nothing to
            // it.
            DAL.DeliveryTypeMaster_Entity objEntity = new DAL.DeliveryTypeMaster_Entity();
            return objEntity.DeleteByWhere(strWhere);
        }
        /// <summary>
        /// 更新table的一筆資料
        /// </summary>
        /// <pparam name="objDeliveryTypeMaster">DeliveryTypeMaster對象</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo Update(DeliveryTypeMaster objDeliveryTypeMaster)
        {
            // There is no try/catch at this layer, so an exception thrown by the DAL passes
            // straight to the caller once the using block has disposed the entity.
            using (DAL.DeliveryTypeMaster_Entity objEntity = new DAL.DeliveryTypeMaster_Entity())
            {
                return objEntity.Update(objDeliveryTypeMaster);
            }
        }
        /// <summary>
        /// DataTable型別轉換為DeliveryTypeMaster
        /// </summary>
        /// <pparam name="dtTmp">待轉換的DataTable</pparam>
        /// <pparam name="intRow">表示dtTmp中的第幾行作為轉換</pparam>
        /// <pparam name="objDeliveryTypeMaster">DeliveryTypeMaster對象</pparam>
        public void DataTableToProperty(System.Data.DataTable dtTmp, int intRow, DeliveryTypeMaster objDeliveryTypeMaster, bool blnView)
        {
            // The method returns void, so its effect reaches the caller only through dtTmp or the
            // objDeliveryTypeMaster instance it was handed; intRow and blnView are forwarded
            // unchanged.
            using (DAL.DeliveryTypeMaster_Entity objEntity = new DAL.DeliveryTypeMaster_Entity())
            {
                objEntity.DataTableToProperty(dtTmp, intRow, objDeliveryTypeMaster, blnView);
            }
        }
        /// <summary>
        /// 如果存在,就更新,如果不存在,就新增(依主鍵)
        /// </summary>
        /// <pparam name="objDeliveryTypeMaster">DeliveryTypeMaster對象</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo Save(DeliveryTypeMaster objDeliveryTypeMaster)
        {
            // The caller does not need to know whether the row already exists; the DAL call below
            // makes the insert-or-update choice.
            using (DAL.DeliveryTypeMaster_Entity objEntity = new DAL.DeliveryTypeMaster_Entity())
            {
                return objEntity.Save(objDeliveryTypeMaster);
            }
        }
        /// <summary>
        /// 如果存在,就更新,如果不存在,就新增(依主鍵)
        /// </summary>
        /// <pparam name="dtSave">等待Save(新增或修改)的DataTable</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo SaveDataTable(DataTable dtSave)
        {
            // SaveDataTable and SaveList give the whole batch to a single entity in one call, so
            // how rows are grouped or committed is settled in the DAL, not row by row here.
            using (DAL.DeliveryTypeMaster_Entity objEntity = new DAL.DeliveryTypeMaster_Entity())
            {
                return objEntity.SaveDataTable(dtSave);
            }
        }
        /// <summary>
        /// 如果存在,就更新,如果不存在,就新增(依主鍵) Add List
        /// </summary>
        /// <pparam name="lstData">List</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo SaveList(IList<DeliveryTypeMaster> lstData)
        {
            using (DAL.DeliveryTypeMaster_Entity objEntity = new DAL.DeliveryTypeMaster_Entity())
            {
                return objEntity.SaveList(lstData);
            }
        }
        /// <summary>
        /// 根據主鍵獲得現存對象DeliveryTypeMaster
        /// </summary>
        /// <pparam name="strDeliveryTypeID"></pparam>
        public DeliveryTypeMaster View(string strDeliveryTypeID)
        {
            // The DAL's object is returned with no check here, so what an unknown ID yields is
            // whatever the DAL returns.
            using (DAL.DeliveryTypeMaster_Entity objEntity = new DAL.DeliveryTypeMaster_Entity())
            {
                return objEntity.View(strDeliveryTypeID);
            }
        }
        /// <summary>
        /// 獲得DataTable - By Key
        /// </summary>
        /// <pparam name="strDeliveryTypeID"></pparam>
        public System.Data.DataTable GetDataTableByKey(string strDeliveryTypeID)
        {
            using (DAL.DeliveryTypeMaster_Entity objEntity = new DAL.DeliveryTypeMaster_Entity())
            {
                return objEntity.GetDataTableByKey(strDeliveryTypeID);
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
            // The field list, condition and ordering all pass through untouched, so any default
            // such as * for the field list is applied in the DAL, if at all.
            using (DAL.DeliveryTypeMaster_Entity objEntity = new DAL.DeliveryTypeMaster_Entity())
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
        public IList<DeliveryTypeMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            // This takes the same three strings as GetDataTableByWhere, but the result comes back
            // as typed DeliveryTypeMaster objects.
            using (DAL.DeliveryTypeMaster_Entity objEntity = new DAL.DeliveryTypeMaster_Entity())
            {
                return objEntity.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }
        /// <summary>
        /// 获得下一个值,即该值的下一条记录的值
        /// </summary>
        /// <pparam name="strDeliveryTypeID">DeliveryTypeID</pparam>
        /// <pparam name="strAndWhere">Where</pparam>
        /// <returns>下一条记录的值</returns>
        public string ValueNext(string strDeliveryTypeID, string strAndWhere)
        {
            // ValueNext and ValueForward pass the current key and the extra condition in that
            // order and return the DAL's string directly.
            using (DAL.DeliveryTypeMaster_Entity objEntity = new DAL.DeliveryTypeMaster_Entity())
            {
                return objEntity.ValueNext(strDeliveryTypeID, strAndWhere);
            }
        }
        /// <summary>
        /// 獲得上一個值,即該值的上一條記錄的值
        /// </summary>
        /// <pparam name="strDeliveryTypeID">DeliveryTypeID</pparam>
        /// <pparam name="strAndWhere">Where</pparam>
        /// <returns>上一條記錄的值</returns>
        public string ValueForward(string strDeliveryTypeID, string strAndWhere)
        {
            using (DAL.DeliveryTypeMaster_Entity objEntity = new DAL.DeliveryTypeMaster_Entity())
            {
                return objEntity.ValueForward(strDeliveryTypeID, strAndWhere);
            }
        }
        #region IDisposable 成員


        #region IDisposable Support
        /// <summary>
        /// Dispose(bool) sets this flag, but none of the data methods read it, so calls made after
        /// Dispose still create and use new entities.
        /// </summary>
        private bool disposedValue = false; // To detect redundant calls

        public void Dispose()
        {
            Dispose(true);
            // The class declares no finalizer; SuppressFinalize still stops one from running if a
            // derived class adds it.
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// A derived class overrides this to release its own resources; disposing is true when the
        /// call comes through Dispose().
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
                if (disposing)
                {
                }
            }
            // The flag is set outside the check, so a repeated Dispose call only sets it again and
            // has no other effect.
            this.disposedValue = true;
        }      

        #endregion
        #endregion
    }
}
