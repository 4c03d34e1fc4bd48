/*
 * Gives callers a business-level face for employee template records keyed by an employee ID plus a
 * template ID, handing every call to the data-layer EmployeeTemplate_Entity. Each method builds
 * its own entity and forwards its arguments unchanged, and the entity's result comes back to the
 * caller as it is. No entity or connection is kept between calls. Most methods wrap the entity in
 * a using block, so it is disposed as soon as the call ends.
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
    /// Apart from the dispose flag the class keeps no fields, so its methods share no state and may
    /// be called in any order or repeatedly.
    /// </summary>
    [Serializable]
    public class ObjectEmployeeTemplate : IEmployeeTemplate
    {
        /// <summary>
        /// The return sits inside the using block: the entity's ReturnInfo is computed first, then
        /// the entity is disposed, and only then does the value reach the caller. Disposal also
        /// happens if the entity throws.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Insert(EmployeeTemplate objEmployeeTemplate)
        {
            using (EmployeeTemplate_Entity objEmployeeTemplate_Entity = new EmployeeTemplate_Entity())
            {
                return objEmployeeTemplate_Entity.Insert(objEmployeeTemplate);
            }
        }

        /// <summary>
        /// Works like Insert: one new entity per call, disposed on exit.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Delete(EmployeeTemplate objEmployeeTemplate)
        {
            using (EmployeeTemplate_Entity objEmployeeTemplate_Entity = new EmployeeTemplate_Entity())
            {
                return objEmployeeTemplate_Entity.Delete(objEmployeeTemplate);
            }            
        }

        /// <summary>
        /// The filter text reaches the entity untouched, so the caller must write the whole
        /// condition in the form the entity expects. This entity is created without a using block.
        /// </summary>
        public ReturnInfo DeleteByWhere(string strWhere)
        {
            EmployeeTemplate_Entity objEmployeeTemplate_Entity = new EmployeeTemplate_Entity();
            return objEmployeeTemplate_Entity.DeleteByWhere(strWhere);
        }

        public DORLAVEX.Model.ReturnInfo Update(EmployeeTemplate objEmployeeTemplate)
        {
            using (EmployeeTemplate_Entity objEmployeeTemplate_Entity = new EmployeeTemplate_Entity())
            {
                return objEmployeeTemplate_Entity.Update(objEmployeeTemplate);
            }
        }

        /// <summary>
        /// Returns nothing, so the caller sees the result only through the arguments it passed: the
        /// table, the row index, the target object and the view flag.
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, int intRow, EmployeeTemplate objEmployeeTemplate, Boolean blnView)
        {
            using (EmployeeTemplate_Entity objEmployeeTemplate_Entity = new EmployeeTemplate_Entity())
            {
                objEmployeeTemplate_Entity.DataTableToProperty(dtTmp, intRow, objEmployeeTemplate, blnView);
            }
        }

        /// <summary>
        /// Whatever rule picks between adding and changing a record lives in the entity; this
        /// method only forwards the object.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Save(EmployeeTemplate objEmployeeTemplate)
        {
            using (EmployeeTemplate_Entity objEmployeeTemplate_Entity = new EmployeeTemplate_Entity())
            {
                return objEmployeeTemplate_Entity.Save(objEmployeeTemplate);
            }
        }

        /// <summary>
        /// The whole table is handed over in one call, so any per-row handling is done by the
        /// entity.
        /// </summary>
        public ReturnInfo SaveDataTable(DataTable dtSave)
        {
            using (EmployeeTemplate_Entity objEmployeeTemplate_Entity = new EmployeeTemplate_Entity())
            {
                return objEmployeeTemplate_Entity.SaveDataTable(dtSave);
            }
        }

        public ReturnInfo SaveList(IList<EmployeeTemplate> lstData)
        {
            using (EmployeeTemplate_Entity objEmployeeTemplate_Entity = new EmployeeTemplate_Entity())
            {
                return objEmployeeTemplate_Entity.SaveList(lstData);
            }
        }

        /// <summary>
        /// The key is the pair of IDs, passed in the order employee then template.
        /// </summary>
        public EmployeeTemplate View(string strEmployeeID, string strTemplateID)
        {
            using (EmployeeTemplate_Entity objEmployeeTemplate_Entity = new EmployeeTemplate_Entity())
            {
                return objEmployeeTemplate_Entity.View(strEmployeeID, strTemplateID);
            }
        }

        /// <summary>
        /// The returned DataTable is still usable after the entity that built it has been disposed.
        /// </summary>
        public DataTable GetDataTableByKey(string strEmployeeID, string strTemplateID)
        {
            using (EmployeeTemplate_Entity objEmployeeTemplate_Entity = new EmployeeTemplate_Entity())
            {
                return objEmployeeTemplate_Entity.GetDataTableByKey(strEmployeeID, strTemplateID);
            }
        }

        /// <summary>
        /// The select list, filter and sort order go through verbatim, and any of them may be left
        /// for the entity to interpret.
        /// </summary>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (EmployeeTemplate_Entity objEmployeeTemplate_Entity = new EmployeeTemplate_Entity())
            {
                return objEmployeeTemplate_Entity.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        public IList<EmployeeTemplate> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (EmployeeTemplate_Entity objEmployeeTemplate_Entity = new EmployeeTemplate_Entity())
            {
                return objEmployeeTemplate_Entity.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        /// <summary>
        /// Same key pair as View, plus extra condition text that is forwarded as given.
        /// </summary>
        public string ValueNext(string strEmployeeID, string strTemplateID, string strAndWhere)
        {
            using (EmployeeTemplate_Entity objEmployeeTemplate_Entity = new EmployeeTemplate_Entity())
            {
                return objEmployeeTemplate_Entity.ValueNext(strEmployeeID, strTemplateID, strAndWhere);
            }
        }

        /// <summary>
        /// Takes the same arguments as ValueNext and differs only in the entity method it calls.
        /// </summary>
        public string ValueForward(string strEmployeeID, string strTemplateID, string strAndWhere)
        {
            using (EmployeeTemplate_Entity objEmployeeTemplate_Entity = new EmployeeTemplate_Entity())
            {
                return objEmployeeTemplate_Entity.ValueForward(strEmployeeID, strTemplateID, strAndWhere);
            }
        }

        #region IDisposable

        // Flag: Has Dispose already been called?
        private bool disposedValue = false;

        /// <summary>
        /// The disposing branch is empty, so no resource is released here. The flag is set on every
        /// path, so later calls change nothing.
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
        /// Runs the disposing path, then tells the garbage collector to skip finalization for this
        /// object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
        


    }
}
