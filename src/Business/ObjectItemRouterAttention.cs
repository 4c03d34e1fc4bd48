/*
 * Handles ItemRouterAttention records through a fresh DORLAVEX.DAL.ItemRouterAttention_Entity per
 * call, returning whatever the entity produces. There is no cached entity or data, so one call's
 * outcome never depends on an earlier call made through this object. Apart from DeleteByWhere,
 * each method releases its entity with a using block. The only state is a flag that records
 * whether Dispose has run.
 */
using System;
using System.Collections.Generic;
using System.Data;
namespace DORLAVEX.Business
{
    /// <summary>
    /// Because disposedValue is the only field, a serialized instance carries nothing but that
    /// flag.
    /// </summary>
    [Serializable()]
    public class ObjectItemRouterAttention : DORLAVEX.IBusiness.IItemRouterAttention
	{
		public  DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.ItemRouterAttention objItemRouterAttention)
        {
            using (DORLAVEX.DAL.ItemRouterAttention_Entity objEntity = new DORLAVEX.DAL.ItemRouterAttention_Entity())
            {
                // The ReturnInfo is taken from the entity before the using block disposes it, so
                // the caller still receives it after the entity is gone.
                return objEntity.Insert(objItemRouterAttention);
            }
		}

        public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.ItemRouterAttention objItemRouterAttention)
        {
            using (DORLAVEX.DAL.ItemRouterAttention_Entity objEntity = new DORLAVEX.DAL.ItemRouterAttention_Entity())
            {
                return objEntity.Delete(objItemRouterAttention);
            }
        }

        public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            DORLAVEX.DAL.ItemRouterAttention_Entity objEntity = new DORLAVEX.DAL.ItemRouterAttention_Entity();
            // The condition string strWhere is handed on without change.
            return objEntity.DeleteByWhere(strWhere);
        }

		public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.ItemRouterAttention objItemRouterAttention)
        {
            using (DORLAVEX.DAL.ItemRouterAttention_Entity objEntity = new DORLAVEX.DAL.ItemRouterAttention_Entity())
            {
                // Update and Save each send one model object and return the entity's ReturnInfo.
                // This layer adds no logic of its own to choose between them.
                return objEntity.Update(objItemRouterAttention);
            }
		}

		public void DataTableToProperty(DataTable dtTmp, int intRow, DORLAVEX.Model.ItemRouterAttention objItemRouterAttention, bool blnView)
        {
            using (DORLAVEX.DAL.ItemRouterAttention_Entity objEntity = new DORLAVEX.DAL.ItemRouterAttention_Entity())
            {
                 // Nothing is returned here, so the model object objItemRouterAttention is the
                 // only way the entity's reading of row intRow can reach the caller.
                 objEntity.DataTableToProperty(dtTmp, intRow, objItemRouterAttention, blnView);
            }
		}

		public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.ItemRouterAttention objItemRouterAttention)
        {
            using (DORLAVEX.DAL.ItemRouterAttention_Entity objEntity = new DORLAVEX.DAL.ItemRouterAttention_Entity())
            {
                return objEntity.Save(objItemRouterAttention);
            }
		}

		public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
        {
            using (DORLAVEX.DAL.ItemRouterAttention_Entity objEntity = new DORLAVEX.DAL.ItemRouterAttention_Entity())
            {
                // The whole DataTable goes to the entity in a single call, and one ReturnInfo
                // comes back for it.
                return objEntity.SaveDataTable(dtSave);
            }
		}
	
		public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.ItemRouterAttention> lstData)
        {
            using (DORLAVEX.DAL.ItemRouterAttention_Entity objEntity = new DORLAVEX.DAL.ItemRouterAttention_Entity())
            {
                return objEntity.SaveList(lstData);
            }
		}

		public DORLAVEX.Model.ItemRouterAttention View(string strAttentionID)
        {
            using (DORLAVEX.DAL.ItemRouterAttention_Entity objEntity = new DORLAVEX.DAL.ItemRouterAttention_Entity())
            {
                // The record is looked up by the single key strAttentionID, and the result comes
                // straight from the entity.
                return objEntity.View(strAttentionID);
            }
		}

		public  DataTable GetDataTableByKey(string strAttentionID)
        {
            using (DORLAVEX.DAL.ItemRouterAttention_Entity objEntity = new DORLAVEX.DAL.ItemRouterAttention_Entity())
            {
                 return objEntity.GetDataTableByKey(strAttentionID);
            }
		}

		public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (DORLAVEX.DAL.ItemRouterAttention_Entity objEntity = new DORLAVEX.DAL.ItemRouterAttention_Entity())
            {
                // All three strings, the selected fields, the condition and the sort order, reach
                // the entity in the same order they were received.
                return objEntity.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
		}

		public IList<DORLAVEX.Model.ItemRouterAttention> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (DORLAVEX.DAL.ItemRouterAttention_Entity objEntity = new DORLAVEX.DAL.ItemRouterAttention_Entity())
            {
                return objEntity.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
		}
  
		public string ValueNext(string strAttentionID, string strAndWhere)
        {
            using (DORLAVEX.DAL.ItemRouterAttention_Entity objEntity = new DORLAVEX.DAL.ItemRouterAttention_Entity())
            {
                 // The key and strAndWhere are forwarded as given, and the entity's string is
                 // returned unchanged.
                 return objEntity.ValueNext(strAttentionID,strAndWhere);
            }
        }
        
		public string ValueForward(string strAttentionID, string strAndWhere)
        {
            using (DORLAVEX.DAL.ItemRouterAttention_Entity objEntity = new DORLAVEX.DAL.ItemRouterAttention_Entity())
            {
                return objEntity.ValueForward(strAttentionID,strAndWhere);
            }
        }

        #region IDisposable Support
        /// <summary>
        /// This is set to true by Dispose(bool), and nothing sets it back to false.
        /// </summary>
        private bool disposedValue = false; // 偵測多餘的呼叫
        protected virtual void Dispose(bool disposing)
        {
            // The guard makes a second Dispose call skip the inner block. The flag is still
            // assigned true afterwards, so its value does not change.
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
            // Dispose(true) runs first and then finalization is suppressed, so this object's
            // cleanup happens exactly once, through this path.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
