/*
 * Handles ProjectEmployeeGroupMaster records, which are keyed by a single group ID. Every
 * operation creates a DORLAVEX.DAL.ProjectEmployeeGroupMaster_Entity, calls the same-named method
 * on it and returns its result as is. Since the entity is local to each call, the methods share no
 * state and may be called in any order. Apart from DeleteByWhere, each method wraps the entity in
 * a using block. The class's own state is limited to the flag set by Dispose.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Windows.Forms;

namespace DORLAVEX.Business
{
    /// <summary>
    /// Serialization covers only disposedValue, which is the sole field declared here.
    /// </summary>
    [Serializable()]
    public class ObjectProjectEmployeeGroupMaster : DORLAVEX.IBusiness.IProjectEmployeeGroupMaster
    {
        public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.ProjectEmployeeGroupMaster objProjectEmployeeGroupMaster)
        {
            using (DORLAVEX.DAL.ProjectEmployeeGroupMaster_Entity objEntity = new DORLAVEX.DAL.ProjectEmployeeGroupMaster_Entity())
            {
                // The ReturnInfo is read from the entity before the using block disposes it, so
                // the caller gets it unchanged.
                return objEntity.Insert(objProjectEmployeeGroupMaster);
            }
        }

        public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.ProjectEmployeeGroupMaster objProjectEmployeeGroupMaster)
        {
            using (DORLAVEX.DAL.ProjectEmployeeGroupMaster_Entity objEntity = new DORLAVEX.DAL.ProjectEmployeeGroupMaster_Entity())
            {
                return objEntity.Delete(objProjectEmployeeGroupMaster);
            }
        }

        public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            DORLAVEX.DAL.ProjectEmployeeGroupMaster_Entity objEntity = new DORLAVEX.DAL.ProjectEmployeeGroupMaster_Entity();
            // The filter string goes to the entity exactly as the caller gave it.
            return objEntity.DeleteByWhere(strWhere);
        }

        public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.ProjectEmployeeGroupMaster objProjectEmployeeGroupMaster)
        {
            using (DORLAVEX.DAL.ProjectEmployeeGroupMaster_Entity objEntity = new DORLAVEX.DAL.ProjectEmployeeGroupMaster_Entity())
            {
                // Insert, Update and Save all take one model object and return the entity's
                // ReturnInfo. Nothing at this layer decides between them.
                return objEntity.Update(objProjectEmployeeGroupMaster);
            }
        }

        public void DataTableToProperty(DataTable dtTmp, int intRow, DORLAVEX.Model.ProjectEmployeeGroupMaster objProjectEmployeeGroupMaster, bool blnView)
        {
            using (DORLAVEX.DAL.ProjectEmployeeGroupMaster_Entity objEntity = new DORLAVEX.DAL.ProjectEmployeeGroupMaster_Entity())
            {
                 // No value comes back from this method. The caller sees the entity's reading of
                 // row intRow only through objProjectEmployeeGroupMaster, and blnView is passed on
                 // unchanged.
                 objEntity.DataTableToProperty(dtTmp, intRow, objProjectEmployeeGroupMaster,blnView);
            }
        }

        public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.ProjectEmployeeGroupMaster objProjectEmployeeGroupMaster)
        {
            using (DORLAVEX.DAL.ProjectEmployeeGroupMaster_Entity objEntity = new DORLAVEX.DAL.ProjectEmployeeGroupMaster_Entity())
            {
                return objEntity.Save(objProjectEmployeeGroupMaster);
            }
        }

        public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
        {
            using (DORLAVEX.DAL.ProjectEmployeeGroupMaster_Entity objEntity = new DORLAVEX.DAL.ProjectEmployeeGroupMaster_Entity())
            {
                // The entire DataTable is handed over in one call, and one ReturnInfo is returned
                // for it.
                return objEntity.SaveDataTable(dtSave);
            }
        }

        public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.ProjectEmployeeGroupMaster> lstData)
        {
            using (DORLAVEX.DAL.ProjectEmployeeGroupMaster_Entity objEntity = new DORLAVEX.DAL.ProjectEmployeeGroupMaster_Entity())
            {
                return objEntity.SaveList(lstData);
            }
        }

        public DORLAVEX.Model.ProjectEmployeeGroupMaster View(string strProjectEmployeeGroupID)
        {
            using (DORLAVEX.DAL.ProjectEmployeeGroupMaster_Entity objEntity = new DORLAVEX.DAL.ProjectEmployeeGroupMaster_Entity())
            {
                // Only strProjectEmployeeGroupID identifies the record. The detail class needs an
                // employee ID as well.
                return objEntity.View(strProjectEmployeeGroupID);
            }
        }

        public DataTable GetDataTableByKey(string strProjectEmployeeGroupID)
        {
            using (DORLAVEX.DAL.ProjectEmployeeGroupMaster_Entity objEntity = new DORLAVEX.DAL.ProjectEmployeeGroupMaster_Entity())
            {
                 return objEntity.GetDataTableByKey(strProjectEmployeeGroupID);
            }
        }

        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (DORLAVEX.DAL.ProjectEmployeeGroupMaster_Entity objEntity = new DORLAVEX.DAL.ProjectEmployeeGroupMaster_Entity())
            {
                // The field list, condition and sort order go to the entity in the order received.
                return objEntity.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        public IList<DORLAVEX.Model.ProjectEmployeeGroupMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (DORLAVEX.DAL.ProjectEmployeeGroupMaster_Entity objEntity = new DORLAVEX.DAL.ProjectEmployeeGroupMaster_Entity())
            {
                return objEntity.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        public string ValueNext(string strProjectEmployeeGroupID, string strAndWhere)
        {
            using (DORLAVEX.DAL.ProjectEmployeeGroupMaster_Entity objEntity = new DORLAVEX.DAL.ProjectEmployeeGroupMaster_Entity())
            {
                 // ValueNext and ValueForward each pass the key and strAndWhere through, and
                 // return the entity's string unchanged.
                 return objEntity.ValueNext(strProjectEmployeeGroupID,strAndWhere);
            }
        }

        public string ValueForward(string strProjectEmployeeGroupID, string strAndWhere)
        {
            using (DORLAVEX.DAL.ProjectEmployeeGroupMaster_Entity objEntity = new DORLAVEX.DAL.ProjectEmployeeGroupMaster_Entity())
            {
                return objEntity.ValueForward(strProjectEmployeeGroupID,strAndWhere);
            }
        }

        #region IDisposable Support
        /// <summary>
        /// This is switched to true on the first Dispose(bool) call and never switched back.
        /// </summary>
        private bool disposedValue = false; // 偵測多餘的呼叫
        protected virtual void Dispose(bool disposing)
        {
            // When Dispose runs a second time, the guard skips the block and the flag is set true
            // again, so the object's state does not change.
            if (!this.disposedValue)
            {
                if (disposing)
                {
                }
            }
            this.disposedValue = true;
        }

        // 加入這個程式碼的目的在正確實作可處置的 Pattern。
        public void Dispose()
        {
            // 請勿變更這個程式碼。請將清除程式碼放入上方的 Dispose( bool disposing) 中。
            Dispose(true);
            // After Dispose(true) has run, this tells the runtime not to run a finalizer for the
            // object.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
