/*
 * Provides the business-layer entry points for item Excel column master records. Each method
 * constructs an ItemExcelColumnMaster_Entity, calls its method of the same name with the same
 * arguments and returns that value. A model or DataTable comes in; a ReturnInfo, model, list,
 * table or string goes out, with no transformation on the way. Entities are created per call
 * rather than held, so calls can come in any order. The class keeps only its disposal flag. Keys
 * here are a single item column ID string.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace DORLAVEX.Business
{
    /// <summary>
    /// Serializable, with only a bool field to capture.
    /// </summary>
    [Serializable]
    public class ObjectItemExcelColumnMaster : DORLAVEX.IBusiness.IItemExcelColumnMaster
    {
        /// <summary>
        /// Hands the model to the entity and returns its ReturnInfo as is, so callers must read
        /// that object to learn how the call went.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.ItemExcelColumnMaster objItemExcelColumnMaster)
        {
            using (DORLAVEX.DAL.ItemExcelColumnMaster_Entity objData = new DORLAVEX.DAL.ItemExcelColumnMaster_Entity())
            {
                return objData.Insert(objItemExcelColumnMaster);
            }
        }

        public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.ItemExcelColumnMaster objItemExcelColumnMaster)
        {
            using (DORLAVEX.DAL.ItemExcelColumnMaster_Entity objData = new DORLAVEX.DAL.ItemExcelColumnMaster_Entity())
            {
                return objData.Delete(objItemExcelColumnMaster);
            }
        }

        /// <summary>
        /// The where text passes through as is; this layer adds no filter and performs no check.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            DORLAVEX.DAL.ItemExcelColumnMaster_Entity objData = new DORLAVEX.DAL.ItemExcelColumnMaster_Entity();
            return objData.DeleteByWhere(strWhere);
        }

        public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.ItemExcelColumnMaster objItemExcelColumnMaster)
        {
            using (DORLAVEX.DAL.ItemExcelColumnMaster_Entity objData = new DORLAVEX.DAL.ItemExcelColumnMaster_Entity())
            {
                return objData.Update(objItemExcelColumnMaster);
            }
        }

        /// <summary>
        /// Forwards dtTmp, the row at intRow, the target object and blnView to the entity. The
        /// method is void, so only the passed objects can carry the outcome.
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, Int32 intRow, DORLAVEX.Model.ItemExcelColumnMaster objItemExcelColumnMaster, bool blnView)
        {
            using (DORLAVEX.DAL.ItemExcelColumnMaster_Entity objData = new DORLAVEX.DAL.ItemExcelColumnMaster_Entity())
            {
                objData.DataTableToProperty(dtTmp, intRow, objItemExcelColumnMaster, blnView);
            }
        }

        /// <summary>
        /// Save, SaveDataTable and SaveList differ only in the shape of their input: one model, a
        /// table or a list. Each is forwarded in one call.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.ItemExcelColumnMaster objItemExcelColumnMaster)
        {
            using (DORLAVEX.DAL.ItemExcelColumnMaster_Entity objData = new DORLAVEX.DAL.ItemExcelColumnMaster_Entity())
            {
                return objData.Save(objItemExcelColumnMaster);
            }
        }

        public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
        {
            using (DORLAVEX.DAL.ItemExcelColumnMaster_Entity objData = new DORLAVEX.DAL.ItemExcelColumnMaster_Entity())
            {
                return objData.SaveDataTable(dtSave);
            }
        }

        public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.ItemExcelColumnMaster> lstData)
        {
            using (DORLAVEX.DAL.ItemExcelColumnMaster_Entity objData = new DORLAVEX.DAL.ItemExcelColumnMaster_Entity())
            {
                return objData.SaveList(lstData);
            }
        }

        /// <summary>
        /// Fetches a record by item column ID. The entity is short-lived and is disposed before the
        /// caller receives the object.
        /// </summary>
        public DORLAVEX.Model.ItemExcelColumnMaster View(string strItemColumnID)
        {
            using (DORLAVEX.DAL.ItemExcelColumnMaster_Entity objData = new DORLAVEX.DAL.ItemExcelColumnMaster_Entity())
            {
                return objData.View(strItemColumnID);
            }
        }

        public DataTable GetDataTableByKey(string strItemColumnID)
        {
            using (DORLAVEX.DAL.ItemExcelColumnMaster_Entity objData = new DORLAVEX.DAL.ItemExcelColumnMaster_Entity())
            {
                return objData.GetDataTableByKey(strItemColumnID);
            }
        }

        /// <summary>
        /// The select list, where clause and order text are forwarded as separate strings.
        /// GetListByWhere takes the same three and returns models instead of a table.
        /// </summary>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (DORLAVEX.DAL.ItemExcelColumnMaster_Entity objData = new DORLAVEX.DAL.ItemExcelColumnMaster_Entity())
            {
                return objData.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        public IList<DORLAVEX.Model.ItemExcelColumnMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (DORLAVEX.DAL.ItemExcelColumnMaster_Entity objData = new DORLAVEX.DAL.ItemExcelColumnMaster_Entity())
            {
                return objData.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        public string ValueNext(string strItemColumnID, string strAndWhere)
        {
            using (DORLAVEX.DAL.ItemExcelColumnMaster_Entity objData = new DORLAVEX.DAL.ItemExcelColumnMaster_Entity())
            {
                return objData.ValueNext(strItemColumnID, strAndWhere);
            }
        }

        /// <summary>
        /// Mirror of ValueNext: it takes the same key and extra clause and returns the entity's
        /// string as given.
        /// </summary>
        public string ValueForward(string strItemColumnID, string strAndWhere)
        {
            using (DORLAVEX.DAL.ItemExcelColumnMaster_Entity objData = new DORLAVEX.DAL.ItemExcelColumnMaster_Entity())
            {
                return objData.ValueForward(strItemColumnID, strAndWhere);
            }
        }

        #region IDisposable Support
        private bool disposedValue = false;

        /// <summary>
        /// Keeps the standard dispose shape. Dispose() is the only caller here and passes true;
        /// nothing is released in either branch because the class holds no resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                }
            }
            disposedValue = true;
        }
        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after Dispose(true) follows the IDisposable pattern; this
            // class declares no finalizer.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
