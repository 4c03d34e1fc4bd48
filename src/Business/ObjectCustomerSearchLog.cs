/*
 * Exposes the customer search log operations of the business interface by passing each call
 * straight to a CustomerSearchLog_Entity from the DAL. A method creates a new entity, forwards its
 * arguments unchanged and returns the entity's result. The class adds no rules, caching or checks
 * of its own. Most methods open the entity in a using block, so it is disposed when the call
 * returns or throws. No entity is kept between calls, so the calls need no particular order.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace DORLAVEX.Business
{
    /// <summary>
    /// Marked serializable; its only instance field is the disposal flag, so a serialized copy
    /// carries nothing else.
    /// </summary>
    [Serializable]
    public class ObjectCustomerSearchLog : DORLAVEX.IBusiness.ICustomerSearchLog
    {
        /// <summary>
        /// Writes the given log object through the entity and returns the entity's ReturnInfo
        /// untouched; this layer does not inspect it.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.CustomerSearchLog objCustomerSearchLog)
        {
            using (DORLAVEX.DAL.CustomerSearchLog_Entity objData = new DORLAVEX.DAL.CustomerSearchLog_Entity())
            {
                return objData.Insert(objCustomerSearchLog);
            }
        }

        public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.CustomerSearchLog objCustomerSearchLog)
        {
            using (DORLAVEX.DAL.CustomerSearchLog_Entity objData = new DORLAVEX.DAL.CustomerSearchLog_Entity())
            {
                return objData.Delete(objCustomerSearchLog);
            }
        }

        /// <summary>
        /// The filter text reaches the entity exactly as given. Nothing here checks, quotes or
        /// trims it, so the caller controls its content.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            DORLAVEX.DAL.CustomerSearchLog_Entity objData = new DORLAVEX.DAL.CustomerSearchLog_Entity();
            return objData.DeleteByWhere(strWhere);
        }

        public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.CustomerSearchLog objCustomerSearchLog)
        {
            using (DORLAVEX.DAL.CustomerSearchLog_Entity objData = new DORLAVEX.DAL.CustomerSearchLog_Entity())
            {
                return objData.Update(objCustomerSearchLog);
            }
        }

        /// <summary>
        /// Returns nothing, so any effect lands in the objects passed in. The row index and the
        /// flag are forwarded as given.
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, Int32 intRow, DORLAVEX.Model.CustomerSearchLog objCustomerSearchLog, bool blnView)
        {
            using (DORLAVEX.DAL.CustomerSearchLog_Entity objData = new DORLAVEX.DAL.CustomerSearchLog_Entity())
            {
                objData.DataTableToProperty(dtTmp, intRow, objCustomerSearchLog, blnView);
            }
        }

        public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.CustomerSearchLog objCustomerSearchLog)
        {
            using (DORLAVEX.DAL.CustomerSearchLog_Entity objData = new DORLAVEX.DAL.CustomerSearchLog_Entity())
            {
                return objData.Save(objCustomerSearchLog);
            }
        }

        /// <summary>
        /// The whole table goes to one entity instance in a single call.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
        {
            using (DORLAVEX.DAL.CustomerSearchLog_Entity objData = new DORLAVEX.DAL.CustomerSearchLog_Entity())
            {
                return objData.SaveDataTable(dtSave);
            }
        }

        public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.CustomerSearchLog> lstData)
        {
            using (DORLAVEX.DAL.CustomerSearchLog_Entity objData = new DORLAVEX.DAL.CustomerSearchLog_Entity())
            {
                return objData.SaveList(lstData);
            }
        }

        /// <summary>
        /// Looks up a row by the log key and returns whatever object the entity yields, including
        /// for a key that matches no row.
        /// </summary>
        public DORLAVEX.Model.CustomerSearchLog View(string strLogID)
        {
            using (DORLAVEX.DAL.CustomerSearchLog_Entity objData = new DORLAVEX.DAL.CustomerSearchLog_Entity())
            {
                return objData.View(strLogID);
            }
        }

        public DataTable GetDataTableByKey(string strLogID)
        {
            using (DORLAVEX.DAL.CustomerSearchLog_Entity objData = new DORLAVEX.DAL.CustomerSearchLog_Entity())
            {
                return objData.GetDataTableByKey(strLogID);
            }
        }

        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (DORLAVEX.DAL.CustomerSearchLog_Entity objData = new DORLAVEX.DAL.CustomerSearchLog_Entity())
            {
                return objData.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        public IList<DORLAVEX.Model.CustomerSearchLog> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (DORLAVEX.DAL.CustomerSearchLog_Entity objData = new DORLAVEX.DAL.CustomerSearchLog_Entity())
            {
                return objData.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        /// <summary>
        /// Passes the current key and an extra filter clause and returns the entity's string
        /// unchanged. ValueForward below takes the same pair.
        /// </summary>
        public string ValueNext(string strLogID, string strAndWhere)
        {
            using (DORLAVEX.DAL.CustomerSearchLog_Entity objData = new DORLAVEX.DAL.CustomerSearchLog_Entity())
            {
                return objData.ValueNext(strLogID, strAndWhere);
            }
        }

        public string ValueForward(string strLogID, string strAndWhere)
        {
            using (DORLAVEX.DAL.CustomerSearchLog_Entity objData = new DORLAVEX.DAL.CustomerSearchLog_Entity())
            {
                return objData.ValueForward(strLogID, strAndWhere);
            }
        }

        #region IDisposable Support
        /// <summary>
        /// Set by Dispose(bool); it is the only state an instance keeps.
        /// </summary>
        private bool disposedValue = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                }
            }
            // This line sits outside the check, so a repeated Dispose is harmless. The first call
            // flips the flag from false to true; a second call skips the block and writes true
            // again.
            disposedValue = true;
        }
        public void Dispose()
        {
            Dispose(true);
            // Tells the runtime no finalizer work is left for this object, following the standard
            // dispose pattern.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
