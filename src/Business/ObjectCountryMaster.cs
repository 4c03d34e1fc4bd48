/*
 * Provides the country master operations of the business interface by handing each call to a
 * freshly created data-access entity object and returning that entity's result unchanged. Most
 * methods wrap the entity in a using block, so it is disposed as soon as the call returns. No data
 * is kept between calls; the only field is the dispose flag, so the methods can be called in any
 * order.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Management;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml.XPath;

namespace DORLAVEX.Business
{
    /// <summary>
    /// Marked serializable; the only instance field is the dispose flag, so serializing carries no
    /// country data.
    /// </summary>
    [Serializable]
    public class ObjectCountryMaster : DORLAVEX.IBusiness.ICountryMaster
    {
        #region Insert
        /// <summary>
        /// Any validation or error details come back inside the ReturnInfo produced by the entity,
        /// not from this layer.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.CountryMaster objCountryMaster)
        {
            using (DORLAVEX.DAL.CountryMaster_Entity objCountryMaster_Entity = new DORLAVEX.DAL.CountryMaster_Entity())
            {
                return objCountryMaster_Entity.Insert(objCountryMaster);
            }
        }
        #endregion

        #region Delete
        public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.CountryMaster objCountryMaster)
        {
            using (DORLAVEX.DAL.CountryMaster_Entity objCountryMaster_Entity = new DORLAVEX.DAL.CountryMaster_Entity())
            {
                return objCountryMaster_Entity.Delete(objCountryMaster);
            }
        }

        /// <summary>
        /// The where text is passed straight to the entity, so it must already be in the form that
        /// entity expects. The entity here is created without a using block, so this method does
        /// not dispose it.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            DORLAVEX.DAL.CountryMaster_Entity objCountryMaster_Entity = new DORLAVEX.DAL.CountryMaster_Entity();
            return objCountryMaster_Entity.DeleteByWhere(strWhere);
        }
        #endregion

        #region Update
        public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.CountryMaster objCountryMaster)
        {
            using (DORLAVEX.DAL.CountryMaster_Entity objCountryMaster_Entity = new DORLAVEX.DAL.CountryMaster_Entity())
            {
                return objCountryMaster_Entity.Update(objCountryMaster);
            }
        }
        #endregion

        #region DataTableToProperty
        /// <summary>
        /// Returns nothing; the entity fills the passed CountryMaster from row intRow of dtTmp. The
        /// caller must therefore supply a non-null object and a row index inside the table's row
        /// range.
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, int intRow, DORLAVEX.Model.CountryMaster objCountryMaster, bool blnView)
        {
            using (DORLAVEX.DAL.CountryMaster_Entity objCountryMaster_Entity = new DORLAVEX.DAL.CountryMaster_Entity())
            {
                objCountryMaster_Entity.DataTableToProperty(dtTmp, intRow, objCountryMaster, blnView);
            }
        }
        #endregion

        #region Save
        /// <summary>
        /// Hands the whole object to the entity's Save; any choice between insert and update is
        /// made inside the entity, not here.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.CountryMaster objCountryMaster)
        {
            using (DORLAVEX.DAL.CountryMaster_Entity objCountryMaster_Entity = new DORLAVEX.DAL.CountryMaster_Entity())
            {
                return objCountryMaster_Entity.Save(objCountryMaster);
            }
        }

        /// <summary>
        /// Saves every row of dtSave in a single entity call and returns one ReturnInfo for the
        /// whole table.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
        {
            using (DORLAVEX.DAL.CountryMaster_Entity objCountryMaster_Entity = new DORLAVEX.DAL.CountryMaster_Entity())
            {
                return objCountryMaster_Entity.SaveDataTable(dtSave);
            }
        }

        /// <summary>
        /// Like SaveDataTable, but takes model objects; the entity produces one ReturnInfo for the
        /// whole list.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.CountryMaster> lstData)
        {
            using (DORLAVEX.DAL.CountryMaster_Entity objCountryMaster_Entity = new DORLAVEX.DAL.CountryMaster_Entity())
            {
                return objCountryMaster_Entity.SaveList(lstData);
            }
        }
        #endregion

        #region View
        /// <summary>
        /// Returns the model object built by the entity for the given key; what comes back for an
        /// unknown key depends on the entity.
        /// </summary>
        public DORLAVEX.Model.CountryMaster View(string strCountryID)
        {
            using (DORLAVEX.DAL.CountryMaster_Entity objCountryMaster_Entity = new DORLAVEX.DAL.CountryMaster_Entity())
            {
                return objCountryMaster_Entity.View(strCountryID);
            }
        }
        #endregion

        #region GetDataTableByKey
        public DataTable GetDataTableByKey(string strCountryID)
        {
            using (DORLAVEX.DAL.CountryMaster_Entity objCountryMaster_Entity = new DORLAVEX.DAL.CountryMaster_Entity())
            {
                return objCountryMaster_Entity.GetDataTableByKey(strCountryID);
            }
        }

        /// <summary>
        /// The field list, filter and order text all go to the entity as given, so their syntax
        /// follows the entity's rules.
        /// </summary>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (DORLAVEX.DAL.CountryMaster_Entity objCountryMaster_Entity = new DORLAVEX.DAL.CountryMaster_Entity())
            {
                return objCountryMaster_Entity.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }
        #endregion

        #region GetListByWhere
        public IList<DORLAVEX.Model.CountryMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (DORLAVEX.DAL.CountryMaster_Entity objCountryMaster_Entity = new DORLAVEX.DAL.CountryMaster_Entity())
            {
                return objCountryMaster_Entity.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }
        #endregion

        #region ValueNext
        /// <summary>
        /// Returns the string the entity finds from strCountryID, narrowed by the extra condition
        /// in strAndWhere.
        /// </summary>
        public string ValueNext(string strCountryID, string strAndWhere)
        {
            using (DORLAVEX.DAL.CountryMaster_Entity objCountryMaster_Entity = new DORLAVEX.DAL.CountryMaster_Entity())
            {
                return objCountryMaster_Entity.ValueNext(strCountryID, strAndWhere);
            }
        }
        #endregion

        #region ValueForward
        /// <summary>
        /// Mirrors ValueNext with the same arguments but calls the entity's ValueForward.
        /// </summary>
        public string ValueForward(string strCountryID, string strAndWhere)
        {
            using (DORLAVEX.DAL.CountryMaster_Entity objCountryMaster_Entity = new DORLAVEX.DAL.CountryMaster_Entity())
            {
                return objCountryMaster_Entity.ValueForward(strCountryID, strAndWhere);
            }
        }
        #endregion

        #region IDisposable Members

        // To detect redundant calls
        private bool disposedValue = false;

        /// <summary>
        /// The disposing branch holds no cleanup code, so disposing only sets the flag.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            //這個方法有一個參數 disposing，它會表示方法是從 Dispose 的內部呼叫。
            if (!this.disposedValue)
            {
                if (disposing)
                {
                }
            }
            // Set after the check, so the flag ends up true after every call, including repeated
            // ones.
            this.disposedValue = true;
        }

        public void Dispose()
        {
            // 請勿變更這個程式碼。請將清除程式碼放到上方的 Dispose (bool disposing) 中。
            Dispose(true);
            // Tells the garbage collector not to run a finalizer for this object once it has been
            // disposed.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
