/*
 * Routes workflow detail operations from the business interface to WorkflowDetail_Entity, creating
 * one entity per call and returning its result unchanged. Unlike the single-key classes, lookups
 * and navigation here need a two-part key: a workflow ID plus a sequence GUID, both passed as
 * strings. Writes take a model, table or list and yield ReturnInfo; reads yield a model, list,
 * table or string. Each call builds its own entity, and the instance keeps nothing but a disposal
 * flag.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace DORLAVEX.Business
{
    /// <summary>
    /// Serializable; the only field is the bool disposal flag.
    /// </summary>
    [Serializable]
    public class ObjectWorkflowDetail : DORLAVEX.IBusiness.IWorkflowDetail
    {
        /// <summary>
        /// Forwards the detail model to the entity and returns its ReturnInfo without looking at
        /// it.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.WorkflowDetail objWorkflowDetail)
        {
            using (DORLAVEX.DAL.WorkflowDetail_Entity objData = new DORLAVEX.DAL.WorkflowDetail_Entity())
            {
                return objData.Insert(objWorkflowDetail);
            }
        }

        public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.WorkflowDetail objWorkflowDetail)
        {
            using (DORLAVEX.DAL.WorkflowDetail_Entity objData = new DORLAVEX.DAL.WorkflowDetail_Entity())
            {
                return objData.Delete(objWorkflowDetail);
            }
        }

        /// <summary>
        /// The where clause is given to the entity verbatim; this method does no checking or
        /// rewriting.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            DORLAVEX.DAL.WorkflowDetail_Entity objData = new DORLAVEX.DAL.WorkflowDetail_Entity();
            return objData.DeleteByWhere(strWhere);
        }

        public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.WorkflowDetail objWorkflowDetail)
        {
            using (DORLAVEX.DAL.WorkflowDetail_Entity objData = new DORLAVEX.DAL.WorkflowDetail_Entity())
            {
                return objData.Update(objWorkflowDetail);
            }
        }

        /// <summary>
        /// A void pass-through: dtTmp, intRow, the detail object and blnView all go to the entity,
        /// and any outcome shows in the passed objects.
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, Int32 intRow, DORLAVEX.Model.WorkflowDetail objWorkflowDetail, bool blnView)
        {
            using (DORLAVEX.DAL.WorkflowDetail_Entity objData = new DORLAVEX.DAL.WorkflowDetail_Entity())
            {
                objData.DataTableToProperty(dtTmp, intRow, objWorkflowDetail, blnView);
            }
        }

        public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.WorkflowDetail objWorkflowDetail)
        {
            using (DORLAVEX.DAL.WorkflowDetail_Entity objData = new DORLAVEX.DAL.WorkflowDetail_Entity())
            {
                return objData.Save(objWorkflowDetail);
            }
        }

        public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
        {
            using (DORLAVEX.DAL.WorkflowDetail_Entity objData = new DORLAVEX.DAL.WorkflowDetail_Entity())
            {
                return objData.SaveDataTable(dtSave);
            }
        }

        /// <summary>
        /// The list is handed over in one call; an empty or null list is left for the entity to
        /// deal with.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.WorkflowDetail> lstData)
        {
            using (DORLAVEX.DAL.WorkflowDetail_Entity objData = new DORLAVEX.DAL.WorkflowDetail_Entity())
            {
                return objData.SaveList(lstData);
            }
        }

        /// <summary>
        /// Needs both the workflow ID and the sequence GUID, in that order. Both are strings, so
        /// swapping them compiles but asks the entity for a different key.
        /// </summary>
        public DORLAVEX.Model.WorkflowDetail View(string strWorkflowID, string strSeqGuid)
        {
            using (DORLAVEX.DAL.WorkflowDetail_Entity objData = new DORLAVEX.DAL.WorkflowDetail_Entity())
            {
                return objData.View(strWorkflowID, strSeqGuid);
            }
        }

        public DataTable GetDataTableByKey(string strWorkflowID, string strSeqGuid)
        {
            using (DORLAVEX.DAL.WorkflowDetail_Entity objData = new DORLAVEX.DAL.WorkflowDetail_Entity())
            {
                return objData.GetDataTableByKey(strWorkflowID, strSeqGuid);
            }
        }

        /// <summary>
        /// Filter-based reads take no key. The select, where and order strings go through as given.
        /// </summary>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (DORLAVEX.DAL.WorkflowDetail_Entity objData = new DORLAVEX.DAL.WorkflowDetail_Entity())
            {
                return objData.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        public IList<DORLAVEX.Model.WorkflowDetail> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (DORLAVEX.DAL.WorkflowDetail_Entity objData = new DORLAVEX.DAL.WorkflowDetail_Entity())
            {
                return objData.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        /// <summary>
        /// Navigation takes the full two-part key plus the extra clause, with the workflow ID
        /// first, the GUID second and the clause last. The entity's string is returned unchanged.
        /// </summary>
        public string ValueNext(string strWorkflowID, string strSeqGuid, string strAndWhere)
        {
            using (DORLAVEX.DAL.WorkflowDetail_Entity objData = new DORLAVEX.DAL.WorkflowDetail_Entity())
            {
                return objData.ValueNext(strWorkflowID, strSeqGuid, strAndWhere);
            }
        }

        public string ValueForward(string strWorkflowID, string strSeqGuid, string strAndWhere)
        {
            using (DORLAVEX.DAL.WorkflowDetail_Entity objData = new DORLAVEX.DAL.WorkflowDetail_Entity())
            {
                return objData.ValueForward(strWorkflowID, strSeqGuid, strAndWhere);
            }
        }

        #region IDisposable Support
        private bool disposedValue = false;

        /// <summary>
        /// No resources are held, so the disposing branch is empty and only the flag below changes.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                }
            }
            // Written unconditionally, so repeated Dispose calls simply leave it true.
            disposedValue = true;
        }
        public void Dispose()
        {
            Dispose(true);
            // Prevents finalization after an explicit Dispose, per the standard pattern.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
