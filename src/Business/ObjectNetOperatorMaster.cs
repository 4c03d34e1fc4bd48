/*
 * Forwards network operator master operations from the business interface to
 * NetOperatorMaster_Entity, using a new entity for each call. Reads return a model, list,
 * DataTable or string; writes return the entity's ReturnInfo; DataTableToProperty returns nothing.
 * Nothing is cached and arguments are never altered, so a result depends only on the entity and
 * the data it reads. Instances keep just a disposal flag, so one object can serve any sequence of
 * calls.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace DORLAVEX.Business
{
    /// <summary>
    /// The Serializable attribute covers the class; the only field it captures is disposedValue.
    /// </summary>
    [Serializable]
    public class ObjectNetOperatorMaster : DORLAVEX.IBusiness.INetOperatorMaster
    {
        /// <summary>
        /// Creates, uses and disposes the entity within one call and returns the ReturnInfo without
        /// inspecting it.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.NetOperatorMaster objNetOperatorMaster)
        {
            using (DORLAVEX.DAL.NetOperatorMaster_Entity objData = new DORLAVEX.DAL.NetOperatorMaster_Entity())
            {
                return objData.Insert(objNetOperatorMaster);
            }
        }

        public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.NetOperatorMaster objNetOperatorMaster)
        {
            using (DORLAVEX.DAL.NetOperatorMaster_Entity objData = new DORLAVEX.DAL.NetOperatorMaster_Entity())
            {
                return objData.Delete(objNetOperatorMaster);
            }
        }

        /// <summary>
        /// strWhere is passed through verbatim, so its content alone decides what the entity's
        /// DeleteByWhere acts on.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            DORLAVEX.DAL.NetOperatorMaster_Entity objData = new DORLAVEX.DAL.NetOperatorMaster_Entity();
            return objData.DeleteByWhere(strWhere);
        }

        public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.NetOperatorMaster objNetOperatorMaster)
        {
            using (DORLAVEX.DAL.NetOperatorMaster_Entity objData = new DORLAVEX.DAL.NetOperatorMaster_Entity())
            {
                return objData.Update(objNetOperatorMaster);
            }
        }

        /// <summary>
        /// blnView is only forwarded; its meaning is decided in the entity's DataTableToProperty.
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, Int32 intRow, DORLAVEX.Model.NetOperatorMaster objNetOperatorMaster, bool blnView)
        {
            using (DORLAVEX.DAL.NetOperatorMaster_Entity objData = new DORLAVEX.DAL.NetOperatorMaster_Entity())
            {
                objData.DataTableToProperty(dtTmp, intRow, objNetOperatorMaster, blnView);
            }
        }

        public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.NetOperatorMaster objNetOperatorMaster)
        {
            using (DORLAVEX.DAL.NetOperatorMaster_Entity objData = new DORLAVEX.DAL.NetOperatorMaster_Entity())
            {
                return objData.Save(objNetOperatorMaster);
            }
        }

        public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
        {
            using (DORLAVEX.DAL.NetOperatorMaster_Entity objData = new DORLAVEX.DAL.NetOperatorMaster_Entity())
            {
                return objData.SaveDataTable(dtSave);
            }
        }

        /// <summary>
        /// An empty or null list is handed over as is; handling it is left to the entity.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.NetOperatorMaster> lstData)
        {
            using (DORLAVEX.DAL.NetOperatorMaster_Entity objData = new DORLAVEX.DAL.NetOperatorMaster_Entity())
            {
                return objData.SaveList(lstData);
            }
        }

        /// <summary>
        /// Single-key lookup by operator ID. GetDataTableByKey below takes the same key but returns
        /// a DataTable instead of a model.
        /// </summary>
        public DORLAVEX.Model.NetOperatorMaster View(string strNetOperatorID)
        {
            using (DORLAVEX.DAL.NetOperatorMaster_Entity objData = new DORLAVEX.DAL.NetOperatorMaster_Entity())
            {
                return objData.View(strNetOperatorID);
            }
        }

        public DataTable GetDataTableByKey(string strNetOperatorID)
        {
            using (DORLAVEX.DAL.NetOperatorMaster_Entity objData = new DORLAVEX.DAL.NetOperatorMaster_Entity())
            {
                return objData.GetDataTableByKey(strNetOperatorID);
            }
        }

        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (DORLAVEX.DAL.NetOperatorMaster_Entity objData = new DORLAVEX.DAL.NetOperatorMaster_Entity())
            {
                return objData.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        public IList<DORLAVEX.Model.NetOperatorMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (DORLAVEX.DAL.NetOperatorMaster_Entity objData = new DORLAVEX.DAL.NetOperatorMaster_Entity())
            {
                return objData.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        /// <summary>
        /// The key and strAndWhere reach the entity unchanged, and its string answer is returned
        /// directly.
        /// </summary>
        public string ValueNext(string strNetOperatorID, string strAndWhere)
        {
            using (DORLAVEX.DAL.NetOperatorMaster_Entity objData = new DORLAVEX.DAL.NetOperatorMaster_Entity())
            {
                return objData.ValueNext(strNetOperatorID, strAndWhere);
            }
        }

        public string ValueForward(string strNetOperatorID, string strAndWhere)
        {
            using (DORLAVEX.DAL.NetOperatorMaster_Entity objData = new DORLAVEX.DAL.NetOperatorMaster_Entity())
            {
                return objData.ValueForward(strNetOperatorID, strAndWhere);
            }
        }

        #region IDisposable Support
        private bool disposedValue = false;

        /// <summary>
        /// The class has no members to release, so both branches do nothing beyond the flag update
        /// below.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                }
            }
            disposedValue = true;
        }
        /// <summary>
        /// Public entry of the dispose pattern: it runs Dispose(true), then skips finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
