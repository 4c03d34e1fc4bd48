/*
 * Handles WorkProcessDetail records, whose key is a work process ID combined with a sequence GUID
 * string. Each method creates a DORLAVEX.DAL.WorkProcessDetail_Entity, calls the matching
 * operation on it and returns the result unaltered. A separate entity per call means nothing is
 * carried between methods. Apart from DeleteByWhere, each method releases its entity through a
 * using block. The class holds only the flag used by Dispose.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Windows.Forms;

namespace DORLAVEX.Business
{
    /// <summary>
    /// A serialized instance contains only disposedValue, since the class has no other field.
    /// </summary>
    [Serializable()]
    public class ObjectWorkProcessDetail : DORLAVEX.IBusiness.IWorkProcessDetail
    {
        public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.WorkProcessDetail objWorkProcessDetail)
        {
            using (DORLAVEX.DAL.WorkProcessDetail_Entity objEntity = new DORLAVEX.DAL.WorkProcessDetail_Entity())
            {
                // The using block releases the entity both when Insert returns its ReturnInfo and
                // when Insert throws.
                return objEntity.Insert(objWorkProcessDetail);
            }
        }

        public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.WorkProcessDetail objWorkProcessDetail)
        {
            using (DORLAVEX.DAL.WorkProcessDetail_Entity objEntity = new DORLAVEX.DAL.WorkProcessDetail_Entity())
            {
                return objEntity.Delete(objWorkProcessDetail);
            }
        }

        public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            DORLAVEX.DAL.WorkProcessDetail_Entity objEntity = new DORLAVEX.DAL.WorkProcessDetail_Entity();
            // The condition string is forwarded to the entity unchanged.
            return objEntity.DeleteByWhere(strWhere);
        }

        public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.WorkProcessDetail objWorkProcessDetail)
        {
            using (DORLAVEX.DAL.WorkProcessDetail_Entity objEntity = new DORLAVEX.DAL.WorkProcessDetail_Entity())
            {
                return objEntity.Update(objWorkProcessDetail);
            }
        }

        public void DataTableToProperty(DataTable dtTmp, int intRow, DORLAVEX.Model.WorkProcessDetail objWorkProcessDetail, bool blnView)
        {
            using (DORLAVEX.DAL.WorkProcessDetail_Entity objEntity = new DORLAVEX.DAL.WorkProcessDetail_Entity())
            {
                 // This method has no return value. The entity's reading of row intRow reaches the
                 // caller only through objWorkProcessDetail, and blnView is passed along as given.
                 objEntity.DataTableToProperty(dtTmp, intRow, objWorkProcessDetail,blnView);
            }
        }

        public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.WorkProcessDetail objWorkProcessDetail)
        {
            using (DORLAVEX.DAL.WorkProcessDetail_Entity objEntity = new DORLAVEX.DAL.WorkProcessDetail_Entity())
            {
                return objEntity.Save(objWorkProcessDetail);
            }
        }

        public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
        {
            using (DORLAVEX.DAL.WorkProcessDetail_Entity objEntity = new DORLAVEX.DAL.WorkProcessDetail_Entity())
            {
                return objEntity.SaveDataTable(dtSave);
            }
        }

        public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.WorkProcessDetail> lstData)
        {
            using (DORLAVEX.DAL.WorkProcessDetail_Entity objEntity = new DORLAVEX.DAL.WorkProcessDetail_Entity())
            {
                // One call sends the whole list, and a single ReturnInfo reports the outcome.
                return objEntity.SaveList(lstData);
            }
        }

        public DORLAVEX.Model.WorkProcessDetail View(string strWorkProcessID, string strSeqGuid)
        {
            using (DORLAVEX.DAL.WorkProcessDetail_Entity objEntity = new DORLAVEX.DAL.WorkProcessDetail_Entity())
            {
                // The two key strings go to the entity in a fixed order, strWorkProcessID then
                // strSeqGuid. Swapping them would send a different key.
                return objEntity.View(strWorkProcessID, strSeqGuid);
            }
        }

        public DataTable GetDataTableByKey(string strWorkProcessID, string strSeqGuid)
        {
            using (DORLAVEX.DAL.WorkProcessDetail_Entity objEntity = new DORLAVEX.DAL.WorkProcessDetail_Entity())
            {
                 // This uses the same two-part key in the same order as View, but returns the
                 // entity's DataTable instead of a model object.
                 return objEntity.GetDataTableByKey(strWorkProcessID, strSeqGuid);
            }
        }

        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (DORLAVEX.DAL.WorkProcessDetail_Entity objEntity = new DORLAVEX.DAL.WorkProcessDetail_Entity())
            {
                // The selected fields, the condition and the sort order reach the entity
                // unchanged.
                return objEntity.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        public IList<DORLAVEX.Model.WorkProcessDetail> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (DORLAVEX.DAL.WorkProcessDetail_Entity objEntity = new DORLAVEX.DAL.WorkProcessDetail_Entity())
            {
                return objEntity.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        public string ValueNext(string strWorkProcessID, string strSeqGuid, string strAndWhere)
        {
            using (DORLAVEX.DAL.WorkProcessDetail_Entity objEntity = new DORLAVEX.DAL.WorkProcessDetail_Entity())
            {
                 // The full two-part key comes first, then strAndWhere, and the entity's string is
                 // returned as is.
                 return objEntity.ValueNext(strWorkProcessID, strSeqGuid,strAndWhere);
            }
        }

        public string ValueForward(string strWorkProcessID, string strSeqGuid, string strAndWhere)
        {
            using (DORLAVEX.DAL.WorkProcessDetail_Entity objEntity = new DORLAVEX.DAL.WorkProcessDetail_Entity())
            {
                return objEntity.ValueForward(strWorkProcessID, strSeqGuid,strAndWhere);
            }
        }

        #region IDisposable Support
        /// <summary>
        /// This stays false until Dispose(bool) first runs, and nothing resets it.
        /// </summary>
        private bool disposedValue = false; // 偵測多餘的呼叫
        protected virtual void Dispose(bool disposing)
        {
            // On a repeated Dispose call, the check fails and the block is skipped. The flag is
            // written true again, so nothing changes.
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
            // This runs after Dispose(true) so that the explicit cleanup is not followed by
            // finalization of the same object.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
