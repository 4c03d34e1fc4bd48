/*
 * Handles workflow master records for the business interface by delegating every operation to
 * WorkflowMaster_Entity. Records are keyed by a workflow ID alone, the same name that forms the
 * first part of WorkflowDetail's key. Each method creates a fresh entity, forwards the caller's
 * arguments unchanged and returns the entity's result. Most methods dispose the entity through
 * using when the call ends. No state beyond a disposal flag lives on the instance.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace DORLAVEX.Business
{
    /// <summary>
    /// Serializable; the disposal flag is its only field.
    /// </summary>
    [Serializable]
    public class ObjectWorkflowMaster : DORLAVEX.IBusiness.IWorkflowMaster
    {
        /// <summary>
        /// Hands the master model to the entity and returns the ReturnInfo exactly as produced.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.WorkflowMaster objWorkflowMaster)
        {
            using (DORLAVEX.DAL.WorkflowMaster_Entity objData = new DORLAVEX.DAL.WorkflowMaster_Entity())
            {
                return objData.Insert(objWorkflowMaster);
            }
        }

        public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.WorkflowMaster objWorkflowMaster)
        {
            using (DORLAVEX.DAL.WorkflowMaster_Entity objData = new DORLAVEX.DAL.WorkflowMaster_Entity())
            {
                return objData.Delete(objWorkflowMaster);
            }
        }

        /// <summary>
        /// The where string is forwarded without validation, so its text decides what the entity's
        /// DeleteByWhere affects.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            DORLAVEX.DAL.WorkflowMaster_Entity objData = new DORLAVEX.DAL.WorkflowMaster_Entity();
            return objData.DeleteByWhere(strWhere);
        }

        public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.WorkflowMaster objWorkflowMaster)
        {
            using (DORLAVEX.DAL.WorkflowMaster_Entity objData = new DORLAVEX.DAL.WorkflowMaster_Entity())
            {
                return objData.Update(objWorkflowMaster);
            }
        }

        /// <summary>
        /// Returns nothing; the passed table, row index, model and flag go to the entity together.
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, Int32 intRow, DORLAVEX.Model.WorkflowMaster objWorkflowMaster, bool blnView)
        {
            using (DORLAVEX.DAL.WorkflowMaster_Entity objData = new DORLAVEX.DAL.WorkflowMaster_Entity())
            {
                objData.DataTableToProperty(dtTmp, intRow, objWorkflowMaster, blnView);
            }
        }

        public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.WorkflowMaster objWorkflowMaster)
        {
            using (DORLAVEX.DAL.WorkflowMaster_Entity objData = new DORLAVEX.DAL.WorkflowMaster_Entity())
            {
                return objData.Save(objWorkflowMaster);
            }
        }

        public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
        {
            using (DORLAVEX.DAL.WorkflowMaster_Entity objData = new DORLAVEX.DAL.WorkflowMaster_Entity())
            {
                return objData.SaveDataTable(dtSave);
            }
        }

        /// <summary>
        /// The list goes to one entity in a single call; behaviour for an empty or null list is the
        /// entity's.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.WorkflowMaster> lstData)
        {
            using (DORLAVEX.DAL.WorkflowMaster_Entity objData = new DORLAVEX.DAL.WorkflowMaster_Entity())
            {
                return objData.SaveList(lstData);
            }
        }

        /// <summary>
        /// Looks up a workflow master by its single ID and returns the entity's model.
        /// GetDataTableByKey below returns the same lookup as a table.
        /// </summary>
        public DORLAVEX.Model.WorkflowMaster View(string strWorkflowID)
        {
            using (DORLAVEX.DAL.WorkflowMaster_Entity objData = new DORLAVEX.DAL.WorkflowMaster_Entity())
            {
                return objData.View(strWorkflowID);
            }
        }

        public DataTable GetDataTableByKey(string strWorkflowID)
        {
            using (DORLAVEX.DAL.WorkflowMaster_Entity objData = new DORLAVEX.DAL.WorkflowMaster_Entity())
            {
                return objData.GetDataTableByKey(strWorkflowID);
            }
        }

        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (DORLAVEX.DAL.WorkflowMaster_Entity objData = new DORLAVEX.DAL.WorkflowMaster_Entity())
            {
                return objData.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        /// <summary>
        /// Takes the same three strings as GetDataTableByWhere but returns typed models.
        /// </summary>
        public IList<DORLAVEX.Model.WorkflowMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (DORLAVEX.DAL.WorkflowMaster_Entity objData = new DORLAVEX.DAL.WorkflowMaster_Entity())
            {
                return objData.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        public string ValueNext(string strWorkflowID, string strAndWhere)
        {
            using (DORLAVEX.DAL.WorkflowMaster_Entity objData = new DORLAVEX.DAL.WorkflowMaster_Entity())
            {
                return objData.ValueNext(strWorkflowID, strAndWhere);
            }
        }

        /// <summary>
        /// Counterpart of ValueNext with the same ID and extra clause; the entity's string is
        /// returned as is.
        /// </summary>
        public string ValueForward(string strWorkflowID, string strAndWhere)
        {
            using (DORLAVEX.DAL.WorkflowMaster_Entity objData = new DORLAVEX.DAL.WorkflowMaster_Entity())
            {
                return objData.ValueForward(strWorkflowID, strAndWhere);
            }
        }

        #region IDisposable Support
        private bool disposedValue = false;

        /// <summary>
        /// No fields need releasing, so the disposing branch is empty and only the flag changes.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                }
            }
            // Set after the check, so the flag stays true on every later call.
            disposedValue = true;
        }
        public void Dispose()
        {
            Dispose(true);
            // Finishes the dispose pattern by telling the runtime not to finalize this instance.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
