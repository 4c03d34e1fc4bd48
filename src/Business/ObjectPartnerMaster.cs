/*
 * Serves the partner master part of the business interface as a thin pass-through to
 * PartnerMaster_Entity. Each method news up an entity, calls the same-named method with the
 * caller's arguments and returns its value, so behaviour on bad or missing data is entirely the
 * entity's. Most methods scope the entity with using, so it is released at the end of each call.
 * Partners are addressed by a single partner ID string. The class holds only a disposal flag and
 * no data between calls.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace DORLAVEX.Business
{
    /// <summary>
    /// Serializable; disposedValue is the sole field, so serialization carries no partner data.
    /// </summary>
    [Serializable]
    public class ObjectPartnerMaster : DORLAVEX.IBusiness.IPartnerMaster
    {
        /// <summary>
        /// Insert, Delete and Update share one shape: a model goes in and the entity's ReturnInfo
        /// comes back unchanged.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.PartnerMaster objPartnerMaster)
        {
            using (DORLAVEX.DAL.PartnerMaster_Entity objData = new DORLAVEX.DAL.PartnerMaster_Entity())
            {
                return objData.Insert(objPartnerMaster);
            }
        }

        public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.PartnerMaster objPartnerMaster)
        {
            using (DORLAVEX.DAL.PartnerMaster_Entity objData = new DORLAVEX.DAL.PartnerMaster_Entity())
            {
                return objData.Delete(objPartnerMaster);
            }
        }

        /// <summary>
        /// Builds the entity and hands over the where clause untouched; the ReturnInfo it returns
        /// goes straight back to the caller.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            DORLAVEX.DAL.PartnerMaster_Entity objData = new DORLAVEX.DAL.PartnerMaster_Entity();
            return objData.DeleteByWhere(strWhere);
        }

        public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.PartnerMaster objPartnerMaster)
        {
            using (DORLAVEX.DAL.PartnerMaster_Entity objData = new DORLAVEX.DAL.PartnerMaster_Entity())
            {
                return objData.Update(objPartnerMaster);
            }
        }

        /// <summary>
        /// Nothing is returned; the entity works on the table, the row index and the partner object
        /// the caller supplied.
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, Int32 intRow, DORLAVEX.Model.PartnerMaster objPartnerMaster, bool blnView)
        {
            using (DORLAVEX.DAL.PartnerMaster_Entity objData = new DORLAVEX.DAL.PartnerMaster_Entity())
            {
                objData.DataTableToProperty(dtTmp, intRow, objPartnerMaster, blnView);
            }
        }

        public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.PartnerMaster objPartnerMaster)
        {
            using (DORLAVEX.DAL.PartnerMaster_Entity objData = new DORLAVEX.DAL.PartnerMaster_Entity())
            {
                return objData.Save(objPartnerMaster);
            }
        }

        /// <summary>
        /// The DataTable is passed whole, so row-level handling happens inside the entity.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
        {
            using (DORLAVEX.DAL.PartnerMaster_Entity objData = new DORLAVEX.DAL.PartnerMaster_Entity())
            {
                return objData.SaveDataTable(dtSave);
            }
        }

        public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.PartnerMaster> lstData)
        {
            using (DORLAVEX.DAL.PartnerMaster_Entity objData = new DORLAVEX.DAL.PartnerMaster_Entity())
            {
                return objData.SaveList(lstData);
            }
        }

        /// <summary>
        /// Looks up a partner by ID through a per-call entity and returns its model as received.
        /// </summary>
        public DORLAVEX.Model.PartnerMaster View(string strPartnerID)
        {
            using (DORLAVEX.DAL.PartnerMaster_Entity objData = new DORLAVEX.DAL.PartnerMaster_Entity())
            {
                return objData.View(strPartnerID);
            }
        }

        public DataTable GetDataTableByKey(string strPartnerID)
        {
            using (DORLAVEX.DAL.PartnerMaster_Entity objData = new DORLAVEX.DAL.PartnerMaster_Entity())
            {
                return objData.GetDataTableByKey(strPartnerID);
            }
        }

        /// <summary>
        /// The three strings are forwarded in order: select fields, filter, then ordering. Swapping
        /// them would change the query the entity receives.
        /// </summary>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (DORLAVEX.DAL.PartnerMaster_Entity objData = new DORLAVEX.DAL.PartnerMaster_Entity())
            {
                return objData.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        public IList<DORLAVEX.Model.PartnerMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (DORLAVEX.DAL.PartnerMaster_Entity objData = new DORLAVEX.DAL.PartnerMaster_Entity())
            {
                return objData.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        /// <summary>
        /// Both the ID and the added clause go to the entity as is, and its string result is
        /// returned unchanged. ValueForward below works the same way.
        /// </summary>
        public string ValueNext(string strPartnerID, string strAndWhere)
        {
            using (DORLAVEX.DAL.PartnerMaster_Entity objData = new DORLAVEX.DAL.PartnerMaster_Entity())
            {
                return objData.ValueNext(strPartnerID, strAndWhere);
            }
        }

        public string ValueForward(string strPartnerID, string strAndWhere)
        {
            using (DORLAVEX.DAL.PartnerMaster_Entity objData = new DORLAVEX.DAL.PartnerMaster_Entity())
            {
                return objData.ValueForward(strPartnerID, strAndWhere);
            }
        }

        #region IDisposable Support
        /// <summary>
        /// This flag is the instance's only state; it starts false and becomes true on the first
        /// Dispose.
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
            // Runs even when the flag was already set, so calling Dispose twice leaves it true
            // without error.
            disposedValue = true;
        }
        public void Dispose()
        {
            Dispose(true);
            // Called after Dispose(true), as the dispose pattern requires, to skip finalization of
            // this object.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
