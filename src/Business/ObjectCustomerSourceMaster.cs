using System;
using System.Data;
using System.Collections.Generic;

namespace DORLAVEX.Business
{  
    /// <summary>
    /// the object of table [CustomerSourceMaster]
    /// </summary>  
    [Serializable]
    public class ObjectCustomerSourceMaster : DORLAVEX.IBusiness.ICustomerSourceMaster
    {  
        /// <summary>
        /// insert one record to table [CustomerSourceMaster]  
        /// </summary> 
        /// <param name="objCustomerSourceMaster">{DORLAVEX.Model.CustomerSourceMaster Object}</param>
        /// <returns></returns>
        public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.CustomerSourceMaster objCustomerSourceMaster)
        {
            // Each call makes its own data-access entity and disposes it when the block exits, so
            // no connection or state is shared between calls on this object.
            using(DORLAVEX.DAL.CustomerSourceMaster_Entity objEntity = new DORLAVEX.DAL.CustomerSourceMaster_Entity())
            {
                // The return value is computed before the entity is disposed, because the using
                // block ends only after the inner call returns.
                return objEntity.Insert(objCustomerSourceMaster);
            }
        }

        /// <summary>
        /// delete one record of table [CustomerSourceMaster]
        /// </summary>
        /// <param name="objCustomerSourceMaster">{DORLAVEX.Model.CustomerSourceMaster Object}</param>
        /// <returns></returns>
        public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.CustomerSourceMaster objCustomerSourceMaster)
        {
            using(DORLAVEX.DAL.CustomerSourceMaster_Entity objEntity = new DORLAVEX.DAL.CustomerSourceMaster_Entity())
            {
                return objEntity.Delete(objCustomerSourceMaster);
            }
        }

        /// <summary>
        /// delete record(s) of table [CustomerSourceMaster] by condition
        /// </summary>
        /// <param name="strWhere">Where condition</param>
        /// <returns></returns>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            // The where text goes to the data-access entity unchanged, so callers must pass a
            // complete condition the entity accepts.
            DORLAVEX.DAL.CustomerSourceMaster_Entity objEntity = new DORLAVEX.DAL.CustomerSourceMaster_Entity();

            // This entity is not wrapped in a using block, so it is not disposed when this method
            // returns.
            return objEntity.DeleteByWhere(strWhere);
        }

                /// <summary>
        /// Update one record to table [CustomerSourceMaster]
        /// </summary>
        /// <param name="objCustomerSourceMaster">{DORLAVEX.Model.CustomerSourceMaster Object}</param>
        /// <returns></returns>
        public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.CustomerSourceMaster objCustomerSourceMaster)
        {
            using(DORLAVEX.DAL.CustomerSourceMaster_Entity objEntity = new DORLAVEX.DAL.CustomerSourceMaster_Entity())
            {
                return objEntity.Update(objCustomerSourceMaster);
            }
        }
         
         /// <summary>
        /// turn the DataTable Object to CustomerSourceMaster Object
        /// </summary>
        /// <param name="dtTmp">{DataTable}</param>
        /// <param name="intRow">[Index of row to do]</param>
        /// <param name="objCustomerSourceMaster">[DORLAVEX.Model.CustomerSourceMaster] object</param>
        /// <param name="blnView">[True for view,False for Save]</param>
        /// <returns></returns>
        public void DataTableToProperty(DataTable dtTmp, Int32 intRow, DORLAVEX.Model.CustomerSourceMaster objCustomerSourceMaster, Boolean blnView)
        {
            // The method returns nothing; the entity fills the caller's objCustomerSourceMaster in
            // place from row intRow of dtTmp.
            using(DORLAVEX.DAL.CustomerSourceMaster_Entity objEntity = new DORLAVEX.DAL.CustomerSourceMaster_Entity())
            {
                // blnView is passed through unchanged, so view and save mapping are decided by the
                // entity, not here.
                objEntity.DataTableToProperty(dtTmp, intRow, objCustomerSourceMaster, blnView );
            }
        }
     
        /// <summary>
        /// save one record of the [DORLAVEX.Model.CustomerSourceMaster Object] to the database
        /// </summary>       
        /// <param name="objCustomerSourceMaster">{DORLAVEX.Model.CustomerSourceMaster Object}</param>
        /// <returns></returns>
        public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.CustomerSourceMaster objCustomerSourceMaster)
        {
            using(DORLAVEX.DAL.CustomerSourceMaster_Entity objEntity = new DORLAVEX.DAL.CustomerSourceMaster_Entity())
            {
                return objEntity.Save(objCustomerSourceMaster);
            }
        }

       /// <summary>
        ///  save the DataTable to CustomerSourceMaster form database,if the table contain a deleted Data,the record will be Deleted
        /// </summary>
        /// <param name="dtSave">DataTable Object</param>
        /// <returns></returns>
        public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
        {
            // The row states in dtSave decide what the entity does with each row, as the summary
            // notes for deleted rows; this layer adds no filtering.
            using(DORLAVEX.DAL.CustomerSourceMaster_Entity objEntity = new DORLAVEX.DAL.CustomerSourceMaster_Entity())
            {
                return objEntity.SaveDataTable(dtSave);
            }
        }
        
        /// <summary>
        ///  save the List to CustomerSourceMaster form database
        /// </summary>
        /// <param name="lstData">List of DORLAVEX.Model.CustomerSourceMaster Object</param>
        /// <returns></returns>
        public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.CustomerSourceMaster> lstData)
        {
            using(DORLAVEX.DAL.CustomerSourceMaster_Entity objEntity = new DORLAVEX.DAL.CustomerSourceMaster_Entity())
            {
                // The list is passed as given. Empty or null lists are handled only by the entity.
                return objEntity.SaveList(lstData);
            }
        }
      

        /// <summary>
        /// view a record of table[CustomerSourceMaster] 
        /// </summary>
        /// <param name="strCustomerSourceID">CustomerSource ID</param>
        /// <returns>{DORLAVEX.Model.CustomerSourceMaster Object}</returns>
        public DORLAVEX.Model.CustomerSourceMaster View(string strCustomerSourceID)
        {
            using(DORLAVEX.DAL.CustomerSourceMaster_Entity objEntity = new DORLAVEX.DAL.CustomerSourceMaster_Entity())
            {
                // The record comes from a fresh entity, so it reflects the database at call time
                // rather than any earlier read through this object.
                return objEntity.View(strCustomerSourceID);
            }
        }


        /// <summary>
        /// get datatable of table [CustomerSourceMaster]
        /// </summary>
        /// <param name="strCustomerSourceID">CustomerSource ID</param>
        /// <returns>{DataTable}</returns>
        public DataTable GetDataTableByKey(string strCustomerSourceID)
        {
            using(DORLAVEX.DAL.CustomerSourceMaster_Entity objEntity = new DORLAVEX.DAL.CustomerSourceMaster_Entity())
            {
                 // The DataTable stays usable after the entity is disposed, because it is returned
                 // out of the using block.
                 return objEntity.GetDataTableByKey(strCustomerSourceID);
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
            using(DORLAVEX.DAL.CustomerSourceMaster_Entity objEntity = new DORLAVEX.DAL.CustomerSourceMaster_Entity())
            {
                // The select, where and order-by texts are all forwarded unchanged to the entity.
                return objEntity.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        /// <summary>
        /// get the list obect by condition
        /// </summary>        
        /// <returns> List of DORLAVEX.Model.CustomerSourceMaster Object </returns>
        public IList<DORLAVEX.Model.CustomerSourceMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using(DORLAVEX.DAL.CustomerSourceMaster_Entity objEntity = new DORLAVEX.DAL.CustomerSourceMaster_Entity())
            {
                return objEntity.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        /// <summary>
        /// get the next value
        /// </summary>   
        /// <param name="strCustomerSourceID">this value</param>
        /// <param name="strAndWhere">the condition</param>
        /// <returns>{CurrentValue|NextValue}</returns>
        public string ValueNext(string strCustomerSourceID, string strAndWhere)
        {
            using(DORLAVEX.DAL.CustomerSourceMaster_Entity objEntity = new DORLAVEX.DAL.CustomerSourceMaster_Entity())
            {
                // The result is one string holding both the current and the next key. Callers must
                // split it themselves and must not treat it as a bare key.
                return objEntity.ValueNext(strCustomerSourceID, strAndWhere);
            }
        }

        /// <summary>
        /// get the forward value
        /// </summary>   
        /// <param name="strCustomerSourceID">this value</param>
        /// <param name="strAndWhere">the condition</param>
        /// <returns>{CurrentValue|ForwardValue}</returns>
        public string ValueForward(string strCustomerSourceID, string strAndWhere)
        {
            using(DORLAVEX.DAL.CustomerSourceMaster_Entity objEntity = new DORLAVEX.DAL.CustomerSourceMaster_Entity())
            {
                // This works like ValueNext but steps the other way. strAndWhere narrows the set
                // of records that are stepped through.
                return objEntity.ValueForward(strCustomerSourceID, strAndWhere);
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
