/*
 * Passes system-parameter records between callers and the data layer's SysParameterMaster_Entity,
 * implementing ISysParameterMaster. Every method makes its own entity inside the call, forwards
 * the parameters untouched and returns what the entity gives back. Validation, SQL and the success
 * or failure carried in ReturnInfo all belong to the entity. Apart from the disposal flag the
 * class stores nothing, so no call depends on an earlier one, and concurrent callers each get a
 * separate entity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Collections;
using System.Security.Cryptography;

namespace DORLAVEX.Business
{
    /// <summary>
    /// The disposal flag is the only field, so serializing an instance stores that flag and nothing
    /// else.
    /// </summary>
    [Serializable]
    public class ObjectSysParameterMaster : DORLAVEX.IBusiness.ISysParameterMaster
    {
        #region CRUD Method
        /// <summary>
        /// The using block disposes the entity once Insert has produced its ReturnInfo, which is
        /// returned exactly as received.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.SysParameterMaster objSysParameterMaster)
        {
            using (DORLAVEX.DAL.SysParameterMaster_Entity objSysParameterMaster_Entity = new DORLAVEX.DAL.SysParameterMaster_Entity())
            {
                return objSysParameterMaster_Entity.Insert(objSysParameterMaster);
            }
        }

        /// <summary>
        /// The passed model is handed over whole; the entity decides which of its fields select the
        /// row to delete.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.SysParameterMaster objSysParameterMaster)
        {
            using (DORLAVEX.DAL.SysParameterMaster_Entity objSysParameterMaster_Entity = new DORLAVEX.DAL.SysParameterMaster_Entity())
            {
                return objSysParameterMaster_Entity.Delete(objSysParameterMaster);
            }
        }

        /// <summary>
        /// The condition string is forwarded without any change, so a null, empty or malformed
        /// filter reaches the entity exactly as the caller wrote it.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            DORLAVEX.DAL.SysParameterMaster_Entity objSysParameterMaster_Entity = new DORLAVEX.DAL.SysParameterMaster_Entity();
            return objSysParameterMaster_Entity.DeleteByWhere(strWhere);
        }

        public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.SysParameterMaster objSysParameterMaster)
        {
            using (DORLAVEX.DAL.SysParameterMaster_Entity objSysParameterMaster_Entity = new DORLAVEX.DAL.SysParameterMaster_Entity())
            {
                return objSysParameterMaster_Entity.Update(objSysParameterMaster);
            }
        }

        /// <summary>
        /// Produces no return value; whatever it yields reaches the caller only through the
        /// arguments, such as objSysParameterMaster, and intRow and blnView are passed along
        /// without being read.
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, int intRow, DORLAVEX.Model.SysParameterMaster objSysParameterMaster, bool blnView)
        {
            using (DORLAVEX.DAL.SysParameterMaster_Entity objSysParameterMaster_Entity = new DORLAVEX.DAL.SysParameterMaster_Entity())
            {
                objSysParameterMaster_Entity.DataTableToProperty(dtTmp, intRow, objSysParameterMaster, blnView);
            }
        }

        /// <summary>
        /// One of three save routes, alongside SaveDataTable for a whole table and SaveList for a
        /// list of models; each makes a single call to the entity method of the same name.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.SysParameterMaster objSysParameterMaster)
        {
            using (DORLAVEX.DAL.SysParameterMaster_Entity objSysParameterMaster_Entity = new DORLAVEX.DAL.SysParameterMaster_Entity())
            {
                return objSysParameterMaster_Entity.Save(objSysParameterMaster);
            }
        }

        public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
        {
            using (DORLAVEX.DAL.SysParameterMaster_Entity objSysParameterMaster_Entity = new DORLAVEX.DAL.SysParameterMaster_Entity())
            {
                return objSysParameterMaster_Entity.SaveDataTable(dtSave);
            }
        }

        public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.SysParameterMaster> lstData)
        {
            using (DORLAVEX.DAL.SysParameterMaster_Entity objSysParameterMaster_Entity = new DORLAVEX.DAL.SysParameterMaster_Entity())
            {
                return objSysParameterMaster_Entity.SaveList(lstData);
            }
        }


        /// <summary>
        /// Fetches one parameter by strParameterID and returns the entity's model; the result for
        /// an unknown key is whatever the entity returns.
        /// </summary>
        public DORLAVEX.Model.SysParameterMaster View(string strParameterID)
        {
            using (DORLAVEX.DAL.SysParameterMaster_Entity objSysParameterMaster_Entity = new DORLAVEX.DAL.SysParameterMaster_Entity())
            {
                return objSysParameterMaster_Entity.View(strParameterID);
            }
        }

        /// <summary>
        /// Same key as View, but the result comes back as a DataTable rather than a model.
        /// </summary>
        public DataTable GetDataTableByKey(string strParameterID)
        {
            using (DORLAVEX.DAL.SysParameterMaster_Entity objSysParameterMaster_Entity = new DORLAVEX.DAL.SysParameterMaster_Entity())
            {
                return objSysParameterMaster_Entity.GetDataTableByKey(strParameterID);
            }
        }

        /// <summary>
        /// The select list, filter and ordering text are forwarded unchanged; GetListByWhere below
        /// accepts the same three strings and yields models instead of a table.
        /// </summary>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (DORLAVEX.DAL.SysParameterMaster_Entity objSysParameterMaster_Entity = new DORLAVEX.DAL.SysParameterMaster_Entity())
            {
                return objSysParameterMaster_Entity.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        public IList<DORLAVEX.Model.SysParameterMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (DORLAVEX.DAL.SysParameterMaster_Entity objSysParameterMaster_Entity = new DORLAVEX.DAL.SysParameterMaster_Entity())
            {
                return objSysParameterMaster_Entity.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        #region ValueNext
        /// <summary>
        /// Sends the parameter key and an additional condition to the entity and returns the string
        /// it produces; ValueForward accepts the same arguments.
        /// </summary>
        public string ValueNext(string strParameterID,string strAndWhere)
        {
            using(DORLAVEX.DAL.SysParameterMaster_Entity objEntity =new DORLAVEX.DAL.SysParameterMaster_Entity())
			{
				return objEntity.ValueNext(strParameterID,strAndWhere);
			}
        }
        public string ValueForward(string strParameterID,string strAndWhere)
        {
            using(DORLAVEX.DAL.SysParameterMaster_Entity objEntity =new DORLAVEX.DAL.SysParameterMaster_Entity())
			{
				return objEntity.ValueForward(strParameterID,strAndWhere);
			}
        }
        #endregion

        #region 综合设置
        #region IDisposable Support
        /// <summary>
        /// Becomes true on the first Dispose call and is never set back.
        /// </summary>
        private bool disposedValue = false;
        /// <summary>
        /// Nothing is owned that needs releasing, so neither branch does work; a repeated call just
        /// sets the flag to true again.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                }
            }
            this.disposedValue = true;
        }

        public void Dispose()
        {
            // 请勿更改此代码。请将清理代码放入以上 Dispose(bool disposing) 中。
            Dispose(true);
            // No finalizer is declared here, so this has no effect for this class itself; it
            // matters only for a subclass that adds a finalizer.
            GC.SuppressFinalize(this);
        }
        #endregion
        #endregion
        #endregion
    }
}
