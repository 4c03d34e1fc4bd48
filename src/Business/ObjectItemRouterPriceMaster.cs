/*
 * Gives IItemRouterPriceMaster callers access to item router price records by passing each call to
 * a fresh ItemRouterPriceMaster_Entity. Records here are addressed by a pair of keys,
 * strItemRouterPriceID and strItemRouterID. View, GetDataTableByKey, ValueNext and ValueForward
 * all take that pair in that order. No state lives between calls beyond the dispose flag, so calls
 * need no set order and no setup first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DORLAVEX.DAL;
using DORLAVEX.IBusiness;
using DORLAVEX.Model;

namespace DORLAVEX.Business
{
    /// <summary>
    /// Serializable, with a single bool field, the dispose flag.
    /// </summary>
    [System.Serializable()]
    public class ObjectItemRouterPriceMaster : IItemRouterPriceMaster
    {
        #region "ItemRouterPriceMaster_Entity"

        private bool disposedValue = false;        // To detect redundant calls

        /// <summary>
        /// The entity is disposed when the using block ends, after its ReturnInfo has been taken as
        /// the return value.
        /// </summary>
        public ReturnInfo Insert(ItemRouterPriceMaster objItemRouterPriceMaster)
        {
            using (ItemRouterPriceMaster_Entity target = new ItemRouterPriceMaster_Entity())
                return target.Insert(objItemRouterPriceMaster);
        }

        public ReturnInfo Delete(ItemRouterPriceMaster objItemRouterPriceMaster)
        {
            using (ItemRouterPriceMaster_Entity target = new ItemRouterPriceMaster_Entity())
                return target.Delete(objItemRouterPriceMaster);
        }

        /// <summary>
        /// Forwards the where text unchanged to the entity, which is built as a plain local rather
        /// than in a using block, so Dispose is not called on it here.
        /// </summary>
        public ReturnInfo DeleteByWhere(string strWhere)
        {
            var _ItemRouterPriceMaster_Entity = new ItemRouterPriceMaster_Entity();
            return _ItemRouterPriceMaster_Entity.DeleteByWhere(strWhere);
        }

        public ReturnInfo Update(ItemRouterPriceMaster objItemRouterPriceMaster)
        {
            using (ItemRouterPriceMaster_Entity target = new ItemRouterPriceMaster_Entity())
                return target.Update(objItemRouterPriceMaster);
        }

        /// <summary>
        /// The entity writes row intRow of dtTmp into the passed objItemRouterPriceMaster; nothing
        /// is returned, and blnView is forwarded as is.
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, int intRow, ItemRouterPriceMaster objItemRouterPriceMaster, bool blnView)
        {
            using (ItemRouterPriceMaster_Entity target = new ItemRouterPriceMaster_Entity())
                target.DataTableToProperty(dtTmp, intRow, objItemRouterPriceMaster, blnView);
        }

        public ReturnInfo Save(ItemRouterPriceMaster objItemRouterPriceMaster)
        {
            using (ItemRouterPriceMaster_Entity target = new ItemRouterPriceMaster_Entity())
                return target.Save(objItemRouterPriceMaster);
        }

        public ReturnInfo SaveDataTable(DataTable dtSave)
        {
            using (ItemRouterPriceMaster_Entity target = new ItemRouterPriceMaster_Entity())
                return target.SaveDataTable(dtSave);
        }

        /// <summary>
        /// Hands the whole list to one entity in a single call, so any per-item handling belongs to
        /// the entity.
        /// </summary>
        public ReturnInfo SaveList(IList<ItemRouterPriceMaster> lstData)
        {
            using (ItemRouterPriceMaster_Entity target = new ItemRouterPriceMaster_Entity())
                return target.SaveList(lstData);
        }

        /// <summary>
        /// Both key parts go to the entity in the order its View takes them; swapping them would
        /// look up a different pair.
        /// </summary>
        public ItemRouterPriceMaster View(string strItemRouterPriceID, string strItemRouterID)
        {
            using (ItemRouterPriceMaster_Entity target = new ItemRouterPriceMaster_Entity())
                return target.View(strItemRouterPriceID, strItemRouterID);
        }

        public DataTable GetDataTableByKey(string strItemRouterPriceID, string strItemRouterID)
        {
            using (ItemRouterPriceMaster_Entity target = new ItemRouterPriceMaster_Entity())
                return target.GetDataTableByKey(strItemRouterPriceID, strItemRouterID);
        }

        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (ItemRouterPriceMaster_Entity target = new ItemRouterPriceMaster_Entity())
                return target.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
        }

        public IList<ItemRouterPriceMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (ItemRouterPriceMaster_Entity target = new ItemRouterPriceMaster_Entity())
                return target.GetListByWhere(strSelectField, strWhere, strOrderBy);
        }
        /// <summary>
        /// The two key parts plus strAndWhere go to the entity, and its string result comes back
        /// unchanged.
        /// </summary>
        public string ValueNext(string strItemRouterPriceID, string strItemRouterID, string strAndWhere)
        {
            using (ItemRouterPriceMaster_Entity target = new ItemRouterPriceMaster_Entity())
                return target.ValueNext(strItemRouterPriceID, strItemRouterID, strAndWhere);
        }
        public string ValueForward(string strItemRouterPriceID, string strItemRouterID, string strAndWhere)
        {
            using (ItemRouterPriceMaster_Entity target = new ItemRouterPriceMaster_Entity())
                return target.ValueForward(strItemRouterPriceID, strItemRouterID, strAndWhere);
        }

        #endregion "ItemRouterPriceMaster_Entity"

        #region " IDisposable Support "
        /// <summary>
        /// Marks the instance disposed after the first call; with disposing true or false it
        /// releases nothing, since this class owns no resources.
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

        /// <summary>
        /// Runs Dispose(true), then GC.SuppressFinalize so the runtime skips any finalizer for this
        /// object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion " IDisposable Support "
    }
}
