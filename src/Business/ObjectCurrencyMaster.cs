using System;
using System.Data;
using System.Collections.Generic;

namespace DORLAVEX.Business
{  
    /// <summary>
    /// the object of table [CurrencyMaster]
    /// </summary>  
    [Serializable]
    public class ObjectCurrencyMaster : DORLAVEX.IBusiness.ICurrencyMaster
    {  
        /// <summary>
        /// insert one record to table [CurrencyMaster]  
        /// </summary> 
        /// <param name="objCurrencyMaster">{DORLAVEX.Model.CurrencyMaster Object}</param>
        /// <returns></returns>
        public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.CurrencyMaster objCurrencyMaster)
        {
            // Each call makes its own data-access entity and disposes it when the block exits, so
            // no connection or state is shared between calls on this object.
            using(DORLAVEX.DAL.CurrencyMaster_Entity objEntity = new DORLAVEX.DAL.CurrencyMaster_Entity())
            {
                // The return value is computed before the entity is disposed, because the using
                // block ends only after the inner call returns.
                return objEntity.Insert(objCurrencyMaster);
            }
        }

        /// <summary>
        /// delete one record of table [CurrencyMaster]
        /// </summary>
        /// <param name="objCurrencyMaster">{DORLAVEX.Model.CurrencyMaster Object}</param>
        /// <returns></returns>
        public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.CurrencyMaster objCurrencyMaster)
        {
            using(DORLAVEX.DAL.CurrencyMaster_Entity objEntity = new DORLAVEX.DAL.CurrencyMaster_Entity())
            {
                return objEntity.Delete(objCurrencyMaster);
            }
        }

        /// <summary>
        /// delete record(s) of table [CurrencyMaster] by condition
        /// </summary>
        /// <param name="strWhere">Where condition</param>
        /// <returns></returns>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            // The where text goes to the data-access entity unchanged, so callers must pass a
            // complete condition the entity accepts.
            DORLAVEX.DAL.CurrencyMaster_Entity objEntity = new DORLAVEX.DAL.CurrencyMaster_Entity();

            // This entity is not wrapped in a using block, so it is not disposed when this method
            // returns.
            return objEntity.DeleteByWhere(strWhere);
        }

                /// <summary>
        /// Update one record to table [CurrencyMaster]
        /// </summary>
        /// <param name="objCurrencyMaster">{DORLAVEX.Model.CurrencyMaster Object}</param>
        /// <returns></returns>
        public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.CurrencyMaster objCurrencyMaster)
        {
            using(DORLAVEX.DAL.CurrencyMaster_Entity objEntity = new DORLAVEX.DAL.CurrencyMaster_Entity())
            {
                return objEntity.Update(objCurrencyMaster);
            }
        }
         
         /// <summary>
        /// turn the DataTable Object to CurrencyMaster Object
        /// </summary>
        /// <param name="dtTmp">{DataTable}</param>
        /// <param name="intRow">[Index of row to do]</param>
        /// <param name="objCurrencyMaster">[DORLAVEX.Model.CurrencyMaster] object</param>
        /// <param name="blnView">[True for view,False for Save]</param>
        /// <returns></returns>
        public void DataTableToProperty(DataTable dtTmp, Int32 intRow, DORLAVEX.Model.CurrencyMaster objCurrencyMaster, Boolean blnView)
        {
            // The method returns nothing; the entity fills the caller's objCurrencyMaster in place
            // from row intRow of dtTmp.
            using(DORLAVEX.DAL.CurrencyMaster_Entity objEntity = new DORLAVEX.DAL.CurrencyMaster_Entity())
            {
                // blnView is passed through unchanged, so view and save mapping are decided by the
                // entity, not here.
                objEntity.DataTableToProperty(dtTmp, intRow, objCurrencyMaster, blnView );
            }
        }
     
        /// <summary>
        /// save one record of the [DORLAVEX.Model.CurrencyMaster Object] to the database
        /// </summary>       
        /// <param name="objCurrencyMaster">{DORLAVEX.Model.CurrencyMaster Object}</param>
        /// <returns></returns>
        public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.CurrencyMaster objCurrencyMaster)
        {
            using(DORLAVEX.DAL.CurrencyMaster_Entity objEntity = new DORLAVEX.DAL.CurrencyMaster_Entity())
            {
                return objEntity.Save(objCurrencyMaster);
            }
        }

       /// <summary>
        ///  save the DataTable to CurrencyMaster form database,if the table contain a deleted Data,the record will be Deleted
        /// </summary>
        /// <param name="dtSave">DataTable Object</param>
        /// <returns></returns>
        public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
        {
            // The row states in dtSave decide what the entity does with each row, as the summary
            // notes for deleted rows; this layer adds no filtering.
            using(DORLAVEX.DAL.CurrencyMaster_Entity objEntity = new DORLAVEX.DAL.CurrencyMaster_Entity())
            {
                return objEntity.SaveDataTable(dtSave);
            }
        }
        
        /// <summary>
        ///  save the List to CurrencyMaster form database
        /// </summary>
        /// <param name="lstData">List of DORLAVEX.Model.CurrencyMaster Object</param>
        /// <returns></returns>
        public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.CurrencyMaster> lstData)
        {
            using(DORLAVEX.DAL.CurrencyMaster_Entity objEntity = new DORLAVEX.DAL.CurrencyMaster_Entity())
            {
                // The list is passed as given. Empty or null lists are handled only by the entity.
                return objEntity.SaveList(lstData);
            }
        }
      

        /// <summary>
        /// view a record of table[CurrencyMaster] 
        /// </summary>
        /// <param name="strCurrencyID">Currency ID</param>
        /// <returns>{DORLAVEX.Model.CurrencyMaster Object}</returns>
        public DORLAVEX.Model.CurrencyMaster View(string strCurrencyID)
        {
            using(DORLAVEX.DAL.CurrencyMaster_Entity objEntity = new DORLAVEX.DAL.CurrencyMaster_Entity())
            {
                // The record comes from a fresh entity, so it reflects the database at call time
                // rather than any earlier read through this object.
                return objEntity.View(strCurrencyID);
            }
        }


        /// <summary>
        /// get datatable of table [CurrencyMaster]
        /// </summary>
        /// <param name="strCurrencyID">Currency ID</param>
        /// <returns>{DataTable}</returns>
        public DataTable GetDataTableByKey(string strCurrencyID)
        {
            using(DORLAVEX.DAL.CurrencyMaster_Entity objEntity = new DORLAVEX.DAL.CurrencyMaster_Entity())
            {
                 // The DataTable stays usable after the entity is disposed, because it is returned
                 // out of the using block.
                 return objEntity.GetDataTableByKey(strCurrencyID);
            }
        }
      
     
        /// <summary>
        /// get datable by condition
        /// </summary> 
        /// <param name="strSelectField">Select Fields</param>
        /// <param name="strWhere">Where condition</param>
        /// <param name="strOrderBy">Order by</param>
        /// <returns> DataTable Object </returns>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using(DORLAVEX.DAL.CurrencyMaster_Entity objEntity = new DORLAVEX.DAL.CurrencyMaster_Entity())
            {
                // The select, where and order-by texts are all forwarded unchanged to the entity.
                return objEntity.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        /// <summary>
        /// get the list obect by condition
        /// </summary>        
        /// <returns> List of DORLAVEX.Model.CurrencyMaster Object </returns>
        public IList<DORLAVEX.Model.CurrencyMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using(DORLAVEX.DAL.CurrencyMaster_Entity objEntity = new DORLAVEX.DAL.CurrencyMaster_Entity())
            {
                return objEntity.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        /// <summary>
        /// get the next value
        /// </summary>   
        /// <param name="strCurrencyID">this value</param>
        /// <param name="strAndWhere">the condition</param>
        /// <returns>{CurrentValue|NextValue}</returns>
        public string ValueNext(string strCurrencyID, string strAndWhere)
        {
            using(DORLAVEX.DAL.CurrencyMaster_Entity objEntity = new DORLAVEX.DAL.CurrencyMaster_Entity())
            {
                // The result is one string holding both the current and the next key. Callers must
                // split it themselves and must not treat it as a bare key.
                return objEntity.ValueNext(strCurrencyID, strAndWhere);
            }
        }

        /// <summary>
        /// get the forward value
        /// </summary>   
        /// <param name="strCurrencyID">this value</param>
        /// <param name="strAndWhere">the condition</param>
        /// <returns>{CurrentValue|ForwardValue}</returns>
        public string ValueForward(string strCurrencyID, string strAndWhere)
        {
            using(DORLAVEX.DAL.CurrencyMaster_Entity objEntity = new DORLAVEX.DAL.CurrencyMaster_Entity())
            {
                // This works like ValueNext but steps the other way. strAndWhere narrows the set
                // of records that are stepped through.
                return objEntity.ValueForward(strCurrencyID, strAndWhere);
            }
        }

    
        #region IDisposable Members

        /// <summary>
        /// This flag records that Dispose has run. The class holds no fields besides it, so
        /// disposal frees nothing of its own.
        /// </summary>
        private bool disposedValue = false;
        /// <summary>
        /// release resources
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // After the first call this check makes repeat calls do nothing, so Dispose can be
            // called more than once.
            if (!this.disposedValue)
            {
                if (disposing)
                {
                }
 
            }
            // The flag is set on every path, even on a repeat call.
            this.disposedValue = true;
        }
 
        /// <summary>
        /// release resources
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // This tells the runtime not to run a finalizer for this object once it has been
            // disposed.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
