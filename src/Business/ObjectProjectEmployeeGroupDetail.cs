/*
 * Handles ProjectEmployeeGroupDetail records, whose key has two parts: a group ID and an employee
 * ID. Each method creates a DORLAVEX.DAL.ProjectEmployeeGroupDetail_Entity, calls the matching
 * method on it and returns the result untouched. Because every call has its own entity, no state
 * moves between methods and no call order is required. The only field in the class is the flag set
 * by Dispose.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Windows.Forms;

namespace DORLAVEX.Business
{
    /// <summary>
    /// A serialized instance holds only disposedValue, since the class declares no other field.
    /// </summary>
    [Serializable()]
    public class ObjectProjectEmployeeGroupDetail : DORLAVEX.IBusiness.IProjectEmployeeGroupDetail
    {
        public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.ProjectEmployeeGroupDetail objProjectEmployeeGroupDetail)
        {
            using (DORLAVEX.DAL.ProjectEmployeeGroupDetail_Entity objEntity = new DORLAVEX.DAL.ProjectEmployeeGroupDetail_Entity())
            {
                // The entity exists only for this call. The using block disposes it once Insert
                // returns or throws.
                return objEntity.Insert(objProjectEmployeeGroupDetail);
            }
        }

        public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.ProjectEmployeeGroupDetail objProjectEmployeeGroupDetail)
        {
            using (DORLAVEX.DAL.ProjectEmployeeGroupDetail_Entity objEntity = new DORLAVEX.DAL.ProjectEmployeeGroupDetail_Entity())
            {
                return objEntity.Delete(objProjectEmployeeGroupDetail);
            }
        }

        public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            DORLAVEX.DAL.ProjectEmployeeGroupDetail_Entity objEntity = new DORLAVEX.DAL.ProjectEmployeeGroupDetail_Entity();
            // The caller's strWhere is passed on unchanged, and the entity's ReturnInfo is
            // returned.
            return objEntity.DeleteByWhere(strWhere);
        }

        public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.ProjectEmployeeGroupDetail objProjectEmployeeGroupDetail)
        {
            using (DORLAVEX.DAL.ProjectEmployeeGroupDetail_Entity objEntity = new DORLAVEX.DAL.ProjectEmployeeGroupDetail_Entity())
            {
                return objEntity.Update(objProjectEmployeeGroupDetail);
            }
        }

        public void DataTableToProperty(DataTable dtTmp, int intRow, DORLAVEX.Model.ProjectEmployeeGroupDetail objProjectEmployeeGroupDetail, bool blnView)
        {
            using (DORLAVEX.DAL.ProjectEmployeeGroupDetail_Entity objEntity = new DORLAVEX.DAL.ProjectEmployeeGroupDetail_Entity())
            {
                 // This method returns nothing. The entity's work on row intRow of dtTmp reaches
                 // the caller only through objProjectEmployeeGroupDetail, with blnView forwarded
                 // as given.
                 objEntity.DataTableToProperty(dtTmp, intRow, objProjectEmployeeGroupDetail,blnView);
            }
        }

        public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.ProjectEmployeeGroupDetail objProjectEmployeeGroupDetail)
        {
            using (DORLAVEX.DAL.ProjectEmployeeGroupDetail_Entity objEntity = new DORLAVEX.DAL.ProjectEmployeeGroupDetail_Entity())
            {
                return objEntity.Save(objProjectEmployeeGroupDetail);
            }
        }

        public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
        {
            using (DORLAVEX.DAL.ProjectEmployeeGroupDetail_Entity objEntity = new DORLAVEX.DAL.ProjectEmployeeGroupDetail_Entity())
            {
                return objEntity.SaveDataTable(dtSave);
            }
        }

        public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.ProjectEmployeeGroupDetail> lstData)
        {
            using (DORLAVEX.DAL.ProjectEmployeeGroupDetail_Entity objEntity = new DORLAVEX.DAL.ProjectEmployeeGroupDetail_Entity())
            {
                // The whole list goes to the entity in one call, and a single ReturnInfo comes
                // back for all of it.
                return objEntity.SaveList(lstData);
            }
        }

        public DORLAVEX.Model.ProjectEmployeeGroupDetail View(string strProjectEmployeeGroupID, string strEmployeeID)
        {
            using (DORLAVEX.DAL.ProjectEmployeeGroupDetail_Entity objEntity = new DORLAVEX.DAL.ProjectEmployeeGroupDetail_Entity())
            {
                // The two key parts go to the entity positionally, group ID first and employee ID
                // second. Passing them in the other order would ask the entity for a different
                // key.
                return objEntity.View(strProjectEmployeeGroupID, strEmployeeID);
            }
        }

        public DataTable GetDataTableByKey(string strProjectEmployeeGroupID, string strEmployeeID)
        {
            using (DORLAVEX.DAL.ProjectEmployeeGroupDetail_Entity objEntity = new DORLAVEX.DAL.ProjectEmployeeGroupDetail_Entity())
            {
                 // Like View, this uses both key parts in the same order and returns the entity's
                 // DataTable unchanged.
                 return objEntity.GetDataTableByKey(strProjectEmployeeGroupID, strEmployeeID);
            }
        }

        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (DORLAVEX.DAL.ProjectEmployeeGroupDetail_Entity objEntity = new DORLAVEX.DAL.ProjectEmployeeGroupDetail_Entity())
            {
                // The selected fields, the condition and the sort order are handed through as
                // given.
                return objEntity.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        public IList<DORLAVEX.Model.ProjectEmployeeGroupDetail> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (DORLAVEX.DAL.ProjectEmployeeGroupDetail_Entity objEntity = new DORLAVEX.DAL.ProjectEmployeeGroupDetail_Entity())
            {
                return objEntity.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        public string ValueNext(string strProjectEmployeeGroupID, string strEmployeeID, string strAndWhere)
        {
            using (DORLAVEX.DAL.ProjectEmployeeGroupDetail_Entity objEntity = new DORLAVEX.DAL.ProjectEmployeeGroupDetail_Entity())
            {
                 // Here ValueNext receives the full two-part key followed by strAndWhere, while
                 // the single-key classes take only one key string before it.
                 return objEntity.ValueNext(strProjectEmployeeGroupID, strEmployeeID,strAndWhere);
            }
        }

        public string ValueForward(string strProjectEmployeeGroupID, string strEmployeeID, string strAndWhere)
        {
            using (DORLAVEX.DAL.ProjectEmployeeGroupDetail_Entity objEntity = new DORLAVEX.DAL.ProjectEmployeeGroupDetail_Entity())
            {
                // ValueForward uses the same three-argument order as ValueNext and returns the
                // entity's string without change.
                return objEntity.ValueForward(strProjectEmployeeGroupID, strEmployeeID,strAndWhere);
            }
        }

        #region IDisposable Support
        /// <summary>
        /// This is false until Dispose(bool) first runs, and afterwards it stays true.
        /// </summary>
        private bool disposedValue = false; // 偵測多餘的呼叫
        protected virtual void Dispose(bool disposing)
        {
            // If Dispose is called a second time, the check fails and the empty block is skipped.
            // The flag is assigned true again, so nothing changes.
            if (!this.disposedValue)
            {
                // This branch has nothing to release because the class keeps no entity or other
                // disposable field between calls.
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
            // This follows Dispose(true) so the runtime does not also finalize this object after
            // the explicit cleanup.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
