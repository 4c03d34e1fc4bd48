/*
 * Gives the business layer one entry point for reading and writing item column price type records
 * by forwarding each data call to an ItemColumnPriceTypeMaster_Entity object. Most methods create
 * a fresh entity inside a using block, return whatever it returns, and dispose it before the
 * caller gets the result. No entity state is therefore shared between calls, and they can be made
 * in any order. ReturnInfo values, tables, lists and strings come back from the entity layer
 * unchanged, with no validation or caching added here.
 */
using System;
using DORLAVEX.Model;
using DORLAVEX.DAL;

namespace DORLAVEX.Business
{
    /// <summary>
    /// The only instance field is the disposal flag, so a serialized instance carries no record or
    /// connection data.
    /// </summary>
    [Serializable]
    public class ObjectItemColumnPriceTypeMaster : DORLAVEX.IBusiness.IItemColumnPriceTypeMaster
    {
        /// <summary>
        /// Records that Dispose has run and guards the cleanup branch in Dispose(bool).
        /// </summary>
        private bool disposedValue = false;

        #region "ITable Members"
        /// <summary>
        /// The return expression is evaluated before the using block exits, so the entity is
        /// disposed only after its ReturnInfo has been obtained.
        /// </summary>
        public ReturnInfo Insert(ItemColumnPriceTypeMaster objItemColumnPriceTypeMaster)
        {
            using (ItemColumnPriceTypeMaster_Entity objEntity = new ItemColumnPriceTypeMaster_Entity())
            {
                return objEntity.Insert(objItemColumnPriceTypeMaster);
            }
        }
        public ReturnInfo Delete(ItemColumnPriceTypeMaster objItemColumnPriceTypeMaster)
        {
            using (ItemColumnPriceTypeMaster_Entity objEntity = new ItemColumnPriceTypeMaster_Entity())
            {
                return objEntity.Delete(objItemColumnPriceTypeMaster);
            }
        }
        /// <summary>
        /// The filter string goes to the entity as given, with no null or empty check in this
        /// layer.
        /// </summary>
        public ReturnInfo DeleteByWhere(string strWhere)
        {
            ItemColumnPriceTypeMaster_Entity objEntity = new ItemColumnPriceTypeMaster_Entity();
            return objEntity.DeleteByWhere(strWhere);
        }
        public ReturnInfo Update(ItemColumnPriceTypeMaster objItemColumnPriceTypeMaster)
        {
            using (ItemColumnPriceTypeMaster_Entity objEntity = new ItemColumnPriceTypeMaster_Entity())
            {
                return objEntity.Update(objItemColumnPriceTypeMaster);
            }
        }
        /// <summary>
        /// Fills the passed object in place from row intRow of dtTmp and returns nothing, so the
        /// caller sees the result only through that object.
        /// </summary>
        public void DataTableToProperty(System.Data.DataTable dtTmp, int intRow, ItemColumnPriceTypeMaster objItemColumnPriceTypeMaster, bool blnView)
        {
            using (ItemColumnPriceTypeMaster_Entity objEntity = new ItemColumnPriceTypeMaster_Entity())
            {
                objEntity.DataTableToProperty(dtTmp, intRow, objItemColumnPriceTypeMaster, blnView);
            }
        }
        #endregion

        /// <summary>
        /// Any choice Save makes between adding and changing a record happens inside the entity.
        /// </summary>
        public ReturnInfo Save(ItemColumnPriceTypeMaster objItemColumnPriceTypeMaster)
        {
            using (ItemColumnPriceTypeMaster_Entity objEntity = new ItemColumnPriceTypeMaster_Entity())
            {
                return objEntity.Save(objItemColumnPriceTypeMaster);
            }
        }
        /// <summary>
        /// The whole table goes to one entity call and yields a single ReturnInfo for the batch.
        /// </summary>
        public ReturnInfo SaveDataTable(System.Data.DataTable dtSave)
        {
            using (ItemColumnPriceTypeMaster_Entity objEntity = new ItemColumnPriceTypeMaster_Entity())
            {
                return objEntity.SaveDataTable(dtSave);
            }
        }
        /// <summary>
        /// As with SaveDataTable, the list is handled in one entity call with one ReturnInfo.
        /// </summary>
        public ReturnInfo SaveList(System.Collections.Generic.IList<ItemColumnPriceTypeMaster> lstData)
        {
            using (ItemColumnPriceTypeMaster_Entity objEntity = new ItemColumnPriceTypeMaster_Entity())
            {
                return objEntity.SaveList(lstData);
            }
        }
        public ItemColumnPriceTypeMaster View(string strItemPriceTypeID)
        {
            using (ItemColumnPriceTypeMaster_Entity objEntity = new ItemColumnPriceTypeMaster_Entity())
            {
                return objEntity.View(strItemPriceTypeID);
            }
        }
        public System.Data.DataTable GetDataTableByKey(string strItemPriceTypeID)
        {
            using (ItemColumnPriceTypeMaster_Entity objEntity = new ItemColumnPriceTypeMaster_Entity())
            {
                return objEntity.GetDataTableByKey(strItemPriceTypeID);
            }
        }
        /// <summary>
        /// The field list, filter and sort order are all forwarded unchanged as strings.
        /// </summary>
        public System.Data.DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (ItemColumnPriceTypeMaster_Entity objEntity = new ItemColumnPriceTypeMaster_Entity())
            {
                return objEntity.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }
        public System.Collections.Generic.IList<ItemColumnPriceTypeMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (ItemColumnPriceTypeMaster_Entity objEntity = new ItemColumnPriceTypeMaster_Entity())
            {
                return objEntity.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }
        /// <summary>
        /// ValueNext and ValueForward both take a key plus an extra condition and return the
        /// entity's string result directly.
        /// </summary>
        public string ValueNext(string strItemPriceTypeID, string strAndWhere)
        {
            using (ItemColumnPriceTypeMaster_Entity objEntity = new ItemColumnPriceTypeMaster_Entity())
            {
                return objEntity.ValueNext(strItemPriceTypeID, strAndWhere);
            }
        }
        public string ValueForward(string strItemPriceTypeID, string strAndWhere)
        {
            using (ItemColumnPriceTypeMaster_Entity objEntity = new ItemColumnPriceTypeMaster_Entity())
            {
                return objEntity.ValueForward(strItemPriceTypeID, strAndWhere);
            }
        }

        // IDisposable
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
                // disposing is true only when called through Dispose(). The class holds no
                // disposable fields, because each entity is disposed in its own method, so there
                // is nothing to release here.
                if (disposing)
                {
                }
            }
            // The flag is set outside the guard, so calling Dispose again has no further effect.
            this.disposedValue = true;
        }
        #region " IDisposable Support "
        public void Dispose()
        {
            Dispose(true);
            // Tells the runtime not to finalize this instance once Dispose has completed.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
