/*
 * Forwards every parameter-record operation of ISysParameterMaster to the data layer's
 * SysParameterMaster_Entity. Each method creates a new entity, passes its arguments on unchanged
 * and returns the entity's result. Query text, checks and the ReturnInfo outcome therefore all
 * come from the data layer. No entity outlives a call, and the only instance state is the disposal
 * flag, so methods can be called in any order and one instance can serve many calls.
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
    /// Serializable with a single bool as instance data, so a serialized instance carries no entity
    /// with it.
    /// </summary>
    [Serializable]
    public class ObjectProductMaster : DORLAVEX.IBusiness.IProductMaster
    {
        #region CRUD Method
        /// <summary>
        /// The entity is disposed when the using block ends, after Insert has returned; its
        /// ReturnInfo goes back to the caller untouched.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.ProductMaster objProductMaster)
        {
            using (DORLAVEX.DAL.ProductMaster_Entity objProductMaster_Entity = new DORLAVEX.DAL.ProductMaster_Entity())
            {
                return objProductMaster_Entity.Insert(objProductMaster);
            }
        }

        /// <summary>
        /// Which fields of the model identify the row to remove is decided by the entity, not here.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.ProductMaster objProductMaster)
        {
            using (DORLAVEX.DAL.ProductMaster_Entity objProductMaster_Entity = new DORLAVEX.DAL.ProductMaster_Entity())
            {
                return objProductMaster_Entity.Delete(objProductMaster);
            }
        }

        /// <summary>
        /// The filter text reaches the entity exactly as given, so the caller must supply a
        /// condition the entity accepts; nothing here checks for an empty or null string.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            DORLAVEX.DAL.ProductMaster_Entity objProductMaster_Entity = new DORLAVEX.DAL.ProductMaster_Entity();
            return objProductMaster_Entity.DeleteByWhere(strWhere);
        }

        public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.ProductMaster objProductMaster)
        {
            using (DORLAVEX.DAL.ProductMaster_Entity objProductMaster_Entity = new DORLAVEX.DAL.ProductMaster_Entity())
            {
                return objProductMaster_Entity.Update(objProductMaster);
            }
        }

        /// <summary>
        /// Returns nothing, so any result can only reach the caller through the objects passed in,
        /// such as objProductMaster; blnView is not read here, only forwarded.
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, int intRow, DORLAVEX.Model.ProductMaster objProductMaster, bool blnView)
        {
            using (DORLAVEX.DAL.ProductMaster_Entity objProductMaster_Entity = new DORLAVEX.DAL.ProductMaster_Entity())
            {
                objProductMaster_Entity.DataTableToProperty(dtTmp, intRow, objProductMaster, blnView);
            }
        }

        /// <summary>
        /// Save, SaveDataTable and SaveList differ only in the shape of the input: one model, a
        /// whole table or a list, each sent to the matching entity method in a single call.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.ProductMaster objProductMaster)
        {
            using (DORLAVEX.DAL.ProductMaster_Entity objProductMaster_Entity = new DORLAVEX.DAL.ProductMaster_Entity())
            {
                return objProductMaster_Entity.Save(objProductMaster);
            }
        }

        public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
        {
            using (DORLAVEX.DAL.ProductMaster_Entity objProductMaster_Entity = new DORLAVEX.DAL.ProductMaster_Entity())
            {
                return objProductMaster_Entity.SaveDataTable(dtSave);
            }
        }

        public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.ProductMaster> lstData)
        {
            using (DORLAVEX.DAL.ProductMaster_Entity objProductMaster_Entity = new DORLAVEX.DAL.ProductMaster_Entity())
            {
                return objProductMaster_Entity.SaveList(lstData);
            }
        }


        /// <summary>
        /// Returns the model the entity builds for this product key; what comes back when no row
        /// matches is up to the entity.
        /// </summary>
        public DORLAVEX.Model.ProductMaster View(string strProductID)
        {
            using (DORLAVEX.DAL.ProductMaster_Entity objProductMaster_Entity = new DORLAVEX.DAL.ProductMaster_Entity())
            {
                return objProductMaster_Entity.View(strProductID);
            }
        }

        public DataTable GetDataTableByKey(string strProductID)
        {
            using (DORLAVEX.DAL.ProductMaster_Entity objProductMaster_Entity = new DORLAVEX.DAL.ProductMaster_Entity())
            {
                return objProductMaster_Entity.GetDataTableByKey(strProductID);
            }
        }

        /// <summary>
        /// Column list, filter and sort order go through as three separate strings; GetListByWhere
        /// below takes the same three and returns typed models instead of rows.
        /// </summary>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (DORLAVEX.DAL.ProductMaster_Entity objProductMaster_Entity = new DORLAVEX.DAL.ProductMaster_Entity())
            {
                return objProductMaster_Entity.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        public IList<DORLAVEX.Model.ProductMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (DORLAVEX.DAL.ProductMaster_Entity objProductMaster_Entity = new DORLAVEX.DAL.ProductMaster_Entity())
            {
                return objProductMaster_Entity.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        #region ValueNext
        /// <summary>
        /// Hands the current key and an extra condition to the entity and returns its string;
        /// ValueForward takes the same pair.
        /// </summary>
        public string ValueNext(string strProductID,string strAndWhere)
        {
            using(DORLAVEX.DAL.ProductMaster_Entity objEntity =new DORLAVEX.DAL.ProductMaster_Entity())
			{
				return objEntity.ValueNext(strProductID,strAndWhere);
			}
        }
        public string ValueForward(string strProductID,string strAndWhere)
        {
            using(DORLAVEX.DAL.ProductMaster_Entity objEntity =new DORLAVEX.DAL.ProductMaster_Entity())
			{
				return objEntity.ValueForward(strProductID,strAndWhere);
			}
        }
        #endregion

        #region 综合设置
        #region IDisposable Support
        /// <summary>
        /// Set by the first Dispose call and never cleared.
        /// </summary>
        private bool disposedValue = false;
        /// <summary>
        /// The class holds no resources, so neither branch releases anything; calling it again only
        /// sets the flag once more.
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
            // The class declares no finalizer, so there is nothing for this call to suppress for
            // this class itself; a subclass that adds a finalizer would depend on it.
            GC.SuppressFinalize(this);
        }
        #endregion
        #endregion
        #endregion
    }
}
