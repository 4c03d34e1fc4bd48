/*
 * Exposes the item-column leased-type master records to IItemColumnLeasedTypeMaster callers by
 * handing every call straight to an ItemColumnLeasedTypeMaster_Entity from the DAL. Each method
 * builds its own entity, forwards its arguments unchanged and returns the entity's result. No
 * connection or cache is shared between calls, so they may come in any order. Writes return
 * ReturnInfo, reads return model objects, DataTables or lists, and ValueNext and ValueForward
 * return strings; this class adds no checks of its own.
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
    /// Marked serializable; its only instance field is the dispose flag, so a serialized copy
    /// carries nothing but that flag.
    /// </summary>
    [System.Serializable()]
    public class ObjectItemColumnLeasedTypeMaster : IItemColumnLeasedTypeMaster
    {
        #region "ItemColumnLeasedTypeMaster_Entity"

        private bool disposedValue = false;        // To detect redundant calls

        /// <summary>
        /// Most methods wrap the entity in using, so it is disposed as soon as the call returns,
        /// even when the entity throws; the return value is taken before disposal.
        /// </summary>
        public ReturnInfo Insert(ItemColumnLeasedTypeMaster objItemColumnLeasedTypeMaster)
        {
            using (ItemColumnLeasedTypeMaster_Entity target = new ItemColumnLeasedTypeMaster_Entity())
                return target.Insert(objItemColumnLeasedTypeMaster);
        }

        public ReturnInfo Delete(ItemColumnLeasedTypeMaster objItemColumnLeasedTypeMaster)
        {
            using (ItemColumnLeasedTypeMaster_Entity target = new ItemColumnLeasedTypeMaster_Entity())
                return target.Delete(objItemColumnLeasedTypeMaster);
        }

        /// <summary>
        /// Passes strWhere as given; the entity is held in a plain local rather than a using block,
        /// so this method never calls Dispose on it.
        /// </summary>
        public ReturnInfo DeleteByWhere(string strWhere)
        {
            var _ItemColumnLeasedTypeMaster_Entity = new ItemColumnLeasedTypeMaster_Entity();
            return _ItemColumnLeasedTypeMaster_Entity.DeleteByWhere(strWhere);
        }

        public ReturnInfo Update(ItemColumnLeasedTypeMaster objItemColumnLeasedTypeMaster)
        {
            using (ItemColumnLeasedTypeMaster_Entity target = new ItemColumnLeasedTypeMaster_Entity())
                return target.Update(objItemColumnLeasedTypeMaster);
        }

        /// <summary>
        /// Returns nothing: the entity fills the caller's objItemColumnLeasedTypeMaster from row
        /// intRow of dtTmp, with blnView passed through, so the result is seen only through the
        /// object the caller passed in.
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, int intRow, ItemColumnLeasedTypeMaster objItemColumnLeasedTypeMaster, bool blnView)
        {
            using (ItemColumnLeasedTypeMaster_Entity target = new ItemColumnLeasedTypeMaster_Entity())
                target.DataTableToProperty(dtTmp, intRow, objItemColumnLeasedTypeMaster, blnView);
        }

        public ReturnInfo Save(ItemColumnLeasedTypeMaster objItemColumnLeasedTypeMaster)
        {
            using (ItemColumnLeasedTypeMaster_Entity target = new ItemColumnLeasedTypeMaster_Entity())
                return target.Save(objItemColumnLeasedTypeMaster);
        }

        public ReturnInfo SaveDataTable(DataTable dtSave)
        {
            using (ItemColumnLeasedTypeMaster_Entity target = new ItemColumnLeasedTypeMaster_Entity())
                return target.SaveDataTable(dtSave);
        }

        public ReturnInfo SaveList(IList<ItemColumnLeasedTypeMaster> lstData)
        {
            using (ItemColumnLeasedTypeMaster_Entity target = new ItemColumnLeasedTypeMaster_Entity())
                return target.SaveList(lstData);
        }

        /// <summary>
        /// strItemLeasedTypeID is the only lookup value; View returns a model object and
        /// GetDataTableByKey a DataTable, both built by the entity.
        /// </summary>
        public ItemColumnLeasedTypeMaster View(string strItemLeasedTypeID)
        {
            using (ItemColumnLeasedTypeMaster_Entity target = new ItemColumnLeasedTypeMaster_Entity())
                return target.View(strItemLeasedTypeID);
        }

        public DataTable GetDataTableByKey(string strItemLeasedTypeID)
        {
            using (ItemColumnLeasedTypeMaster_Entity target = new ItemColumnLeasedTypeMaster_Entity())
                return target.GetDataTableByKey(strItemLeasedTypeID);
        }

        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (ItemColumnLeasedTypeMaster_Entity target = new ItemColumnLeasedTypeMaster_Entity())
                return target.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
        }

        public IList<ItemColumnLeasedTypeMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (ItemColumnLeasedTypeMaster_Entity target = new ItemColumnLeasedTypeMaster_Entity())
                return target.GetListByWhere(strSelectField, strWhere, strOrderBy);
        }
        /// <summary>
        /// This and ValueForward pass the key and an extra where fragment, strAndWhere, to the
        /// entity and return its string unchanged.
        /// </summary>
        public string ValueNext(string strItemLeasedTypeID, string strAndWhere)
        {
            using (ItemColumnLeasedTypeMaster_Entity target = new ItemColumnLeasedTypeMaster_Entity())
                return target.ValueNext(strItemLeasedTypeID, strAndWhere);
        }
        public string ValueForward(string strItemLeasedTypeID, string strAndWhere)
        {
            using (ItemColumnLeasedTypeMaster_Entity target = new ItemColumnLeasedTypeMaster_Entity())
                return target.ValueForward(strItemLeasedTypeID, strAndWhere);
        }

        #endregion "ItemColumnLeasedTypeMaster_Entity"

        #region " IDisposable Support "
        /// <summary>
        /// Sets disposedValue whether disposing is true or false; only this method reads the flag,
        /// and nothing is released because each entity is disposed inside its own method.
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
        /// Calls Dispose(true), then tells the runtime not to run a finalizer for this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion " IDisposable Support "
    }
}
