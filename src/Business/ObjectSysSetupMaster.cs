/*
 * Offers business-level operations on system setup records keyed by a single setup ID and forwards
 * each one to a fresh SysSetupMaster_Entity from the data layer. Arguments go through unchanged,
 * and whatever the entity returns comes straight back to the caller. Nothing survives between
 * calls except the dispose flag. Most methods dispose their entity through a using block once the
 * call ends.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using DORLAVEX.IBusiness;
using DORLAVEX.Model;
using DORLAVEX.DAL;

namespace DORLAVEX.Business
{
    /// <summary>
    /// Because each call creates its own entity, instances can be reused freely and calls carry no
    /// order dependency.
    /// </summary>
    [Serializable]
    public class ObjectSysSetupMaster : ISysSetupMaster
    {
        /// <summary>
        /// The entity's ReturnInfo is evaluated before the using block disposes the entity, and
        /// disposal still runs if the call throws.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Insert(SysSetupMaster objSysSetupMaster)
        {
            using (SysSetupMaster_Entity objSysSetupMaster_Entity = new SysSetupMaster_Entity())
            {
                return objSysSetupMaster_Entity.Insert(objSysSetupMaster);
            }
        }

        /// <summary>
        /// Same pattern as Insert: a fresh entity for the call, disposed on leaving the block.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Delete(SysSetupMaster objSysSetupMaster)
        {
            using (SysSetupMaster_Entity objSysSetupMaster_Entity = new SysSetupMaster_Entity())
            {
                return objSysSetupMaster_Entity.Delete(objSysSetupMaster);
            }            
        }

        /// <summary>
        /// The filter string is handed over exactly as written. Unlike its neighbours, this entity
        /// is not created inside a using block.
        /// </summary>
        public ReturnInfo DeleteByWhere(string strWhere)
        {
            SysSetupMaster_Entity objSysSetupMaster_Entity = new SysSetupMaster_Entity();
            return objSysSetupMaster_Entity.DeleteByWhere(strWhere);
        }

        public DORLAVEX.Model.ReturnInfo Update(SysSetupMaster objSysSetupMaster)
        {
            using (SysSetupMaster_Entity objSysSetupMaster_Entity = new SysSetupMaster_Entity())
            {
                return objSysSetupMaster_Entity.Update(objSysSetupMaster);
            }
        }

        /// <summary>
        /// Being void, this method exposes results only through the passed table, row index, target
        /// object and flag.
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, int intRow, SysSetupMaster objSysSetupMaster, Boolean blnView)
        {
            using (SysSetupMaster_Entity objSysSetupMaster_Entity = new SysSetupMaster_Entity())
            {
                objSysSetupMaster_Entity.DataTableToProperty(dtTmp, intRow, objSysSetupMaster, blnView);
            }
        }

        /// <summary>
        /// The entity decides how to store the object; this method only forwards it.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Save(SysSetupMaster objSysSetupMaster)
        {
            using (SysSetupMaster_Entity objSysSetupMaster_Entity = new SysSetupMaster_Entity())
            {
                return objSysSetupMaster_Entity.Save(objSysSetupMaster);
            }
        }

        /// <summary>
        /// The full table goes to the entity in a single call.
        /// </summary>
        public ReturnInfo SaveDataTable(DataTable dtSave)
        {
            using (SysSetupMaster_Entity objSysSetupMaster_Entity = new SysSetupMaster_Entity())
            {
                return objSysSetupMaster_Entity.SaveDataTable(dtSave);
            }
        }

        /// <summary>
        /// The list is passed as one unit, and any per-item handling belongs to the entity.
        /// </summary>
        public ReturnInfo SaveList(IList<SysSetupMaster> lstData)
        {
            using (SysSetupMaster_Entity objSysSetupMaster_Entity = new SysSetupMaster_Entity())
            {
                return objSysSetupMaster_Entity.SaveList(lstData);
            }
        }

        /// <summary>
        /// Unlike the employee template records, here one setup ID alone identifies the record.
        /// </summary>
        public SysSetupMaster View(string strSetupID)
        {
            using (SysSetupMaster_Entity objSysSetupMaster_Entity = new SysSetupMaster_Entity())
            {
                return objSysSetupMaster_Entity.View(strSetupID);
            }
        }

        /// <summary>
        /// The returned table outlives the disposed entity and stays usable afterwards.
        /// </summary>
        public DataTable GetDataTableByKey(string strSetupID)
        {
            using (SysSetupMaster_Entity objSysSetupMaster_Entity = new SysSetupMaster_Entity())
            {
                return objSysSetupMaster_Entity.GetDataTableByKey(strSetupID);
            }
        }

        /// <summary>
        /// All three query fragments pass through verbatim.
        /// </summary>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (SysSetupMaster_Entity objSysSetupMaster_Entity = new SysSetupMaster_Entity())
            {
                return objSysSetupMaster_Entity.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        public IList<SysSetupMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (SysSetupMaster_Entity objSysSetupMaster_Entity = new SysSetupMaster_Entity())
            {
                return objSysSetupMaster_Entity.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        /// <summary>
        /// Takes the setup ID plus extra condition text and forwards both to the entity's
        /// ValueNext.
        /// </summary>
        public string ValueNext(string strSetupID, string strAndWhere)
        {
            using (SysSetupMaster_Entity objSysSetupMaster_Entity = new SysSetupMaster_Entity())
            {
                return objSysSetupMaster_Entity.ValueNext(strSetupID, strAndWhere);
            }
        }

        /// <summary>
        /// Same arguments as ValueNext, routed to the entity's ValueForward instead.
        /// </summary>
        public string ValueForward(string strSetupID, string strAndWhere)
        {
            using (SysSetupMaster_Entity objSysSetupMaster_Entity = new SysSetupMaster_Entity())
            {
                return objSysSetupMaster_Entity.ValueForward(strSetupID, strAndWhere);
            }
        }

        #region IDisposable

        // Flag: Has Dispose already been called?
        private bool disposedValue = false;

        /// <summary>
        /// Nothing is freed in the disposing branch. The flag ends up true on every path, so
        /// repeated calls have no further effect.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
                if (disposing)
                {
                }
            }
            this.disposedValue = true;
        }

        /// <summary>
        /// Runs Dispose(true), then asks the garbage collector not to finalize this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
        


    }
}
