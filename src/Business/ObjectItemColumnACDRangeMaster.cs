/*
 * Handles ItemColumnACDRangeMaster records by passing every call to a new
 * DORLAVEX.DAL.ItemColumnACDRangeMaster_Entity and returning that entity's result unchanged. Each
 * method builds its own entity, so no entity or result is shared between calls, and the methods
 * can be called in any order. Most methods wrap the entity in a using block so it is released when
 * the call returns or throws. The class itself keeps only a disposed flag, which its Dispose
 * methods set.
 */
using System;
using System.Collections.Generic;
using System.Data;
namespace DORLAVEX.Business
{
    /// <summary>
    /// Serializing an instance stores only disposedValue, because that is the one field the class
    /// declares.
    /// </summary>
    [Serializable()]
    public class ObjectItemColumnACDRangeMaster : DORLAVEX.IBusiness.IItemColumnACDRangeMaster
	{
		public  DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.ItemColumnACDRangeMaster objItemColumnACDRangeMaster)
        {
            // The using block disposes the entity after Insert has produced its ReturnInfo, and it
            // also disposes it if Insert throws.
            using (DORLAVEX.DAL.ItemColumnACDRangeMaster_Entity objEntity = new DORLAVEX.DAL.ItemColumnACDRangeMaster_Entity())
            {
                return objEntity.Insert(objItemColumnACDRangeMaster);
            }
		}

        public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.ItemColumnACDRangeMaster objItemColumnACDRangeMaster)
        {
            using (DORLAVEX.DAL.ItemColumnACDRangeMaster_Entity objEntity = new DORLAVEX.DAL.ItemColumnACDRangeMaster_Entity())
            {
                return objEntity.Delete(objItemColumnACDRangeMaster);
            }
        }

        public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            DORLAVEX.DAL.ItemColumnACDRangeMaster_Entity objEntity = new DORLAVEX.DAL.ItemColumnACDRangeMaster_Entity();
            // The filter text goes to the entity exactly as the caller wrote it.
            return objEntity.DeleteByWhere(strWhere);
        }

		public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.ItemColumnACDRangeMaster objItemColumnACDRangeMaster)
        {
            using (DORLAVEX.DAL.ItemColumnACDRangeMaster_Entity objEntity = new DORLAVEX.DAL.ItemColumnACDRangeMaster_Entity())
            {
                return objEntity.Update(objItemColumnACDRangeMaster);
            }
		}

		/// <summary>
		/// This method returns nothing. Whatever the entity reads from row intRow of dtTmp reaches
		/// the caller only through the model object passed in, and blnView is forwarded as given.
		/// </summary>
		public void DataTableToProperty(DataTable dtTmp, int intRow, DORLAVEX.Model.ItemColumnACDRangeMaster objItemColumnACDRangeMaster, bool blnView)
        {
            using (DORLAVEX.DAL.ItemColumnACDRangeMaster_Entity objEntity = new DORLAVEX.DAL.ItemColumnACDRangeMaster_Entity())
            {
                 objEntity.DataTableToProperty(dtTmp, intRow, objItemColumnACDRangeMaster, blnView);
            }
		}

		public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.ItemColumnACDRangeMaster objItemColumnACDRangeMaster)
        {
            using (DORLAVEX.DAL.ItemColumnACDRangeMaster_Entity objEntity = new DORLAVEX.DAL.ItemColumnACDRangeMaster_Entity())
            {
                return objEntity.Save(objItemColumnACDRangeMaster);
            }
		}

		public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
        {
            using (DORLAVEX.DAL.ItemColumnACDRangeMaster_Entity objEntity = new DORLAVEX.DAL.ItemColumnACDRangeMaster_Entity())
            {
                return objEntity.SaveDataTable(dtSave);
            }
		}
	
		public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.ItemColumnACDRangeMaster> lstData)
        {
            using (DORLAVEX.DAL.ItemColumnACDRangeMaster_Entity objEntity = new DORLAVEX.DAL.ItemColumnACDRangeMaster_Entity())
            {
                return objEntity.SaveList(lstData);
            }
		}

		/// <summary>
		/// The single key strItemACDRangeID selects the record, and the entity's model object comes
		/// back as is.
		/// </summary>
		public DORLAVEX.Model.ItemColumnACDRangeMaster View(string strItemACDRangeID)
        {
            using (DORLAVEX.DAL.ItemColumnACDRangeMaster_Entity objEntity = new DORLAVEX.DAL.ItemColumnACDRangeMaster_Entity())
            {
                return objEntity.View(strItemACDRangeID);
            }
		}

		public  DataTable GetDataTableByKey(string strItemACDRangeID)
        {
            using (DORLAVEX.DAL.ItemColumnACDRangeMaster_Entity objEntity = new DORLAVEX.DAL.ItemColumnACDRangeMaster_Entity())
            {
                 return objEntity.GetDataTableByKey(strItemACDRangeID);
            }
		}

		public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (DORLAVEX.DAL.ItemColumnACDRangeMaster_Entity objEntity = new DORLAVEX.DAL.ItemColumnACDRangeMaster_Entity())
            {
                return objEntity.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
		}

		public IList<DORLAVEX.Model.ItemColumnACDRangeMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (DORLAVEX.DAL.ItemColumnACDRangeMaster_Entity objEntity = new DORLAVEX.DAL.ItemColumnACDRangeMaster_Entity())
            {
                return objEntity.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
		}
  
		/// <summary>
		/// ValueNext and ValueForward both take a key plus an extra condition, strAndWhere. They
		/// pass both strings through and return the entity's string unchanged.
		/// </summary>
		public string ValueNext(string strItemACDRangeID, string strAndWhere)
        {
            using (DORLAVEX.DAL.ItemColumnACDRangeMaster_Entity objEntity = new DORLAVEX.DAL.ItemColumnACDRangeMaster_Entity())
            {
                 return objEntity.ValueNext(strItemACDRangeID,strAndWhere);
            }
        }
        
		public string ValueForward(string strItemACDRangeID, string strAndWhere)
        {
            using (DORLAVEX.DAL.ItemColumnACDRangeMaster_Entity objEntity = new DORLAVEX.DAL.ItemColumnACDRangeMaster_Entity())
            {
                return objEntity.ValueForward(strItemACDRangeID,strAndWhere);
            }
        }

        #region IDisposable Support
        /// <summary>
        /// This flag is false until the first Dispose(bool) call and is never reset.
        /// </summary>
        private bool disposedValue = false; // 偵測多餘的呼叫
        protected virtual void Dispose(bool disposing)
        {
            // Two Dispose() calls trace like this: the first finds the flag false, enters the
            // block and sets it true. The second finds it true, skips the block and sets it true
            // again, so the object is left as it was.
            if (!this.disposedValue)
            {
                // This branch is empty because the class holds no disposable fields. Every entity
                // is released inside the method that created it.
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
            // This stops the runtime from running a finalizer for this object, since Dispose(true)
            // has already done all the cleanup the class has.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
