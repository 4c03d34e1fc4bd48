/*
 * Gives the rest of the program insert, delete, update, save and lookup operations for
 * TransportCompanyMaster records by passing each call to a new TransportCompanyMaster_Entity and
 * returning its result unchanged. Each method creates its own entity, and most dispose it through
 * a using block once the forwarded call returns or throws. Because no entity, connection object or
 * cached data is kept between calls, the methods can be called in any order and any number of
 * times. The disposedValue flag is the only state, and only the Dispose methods touch it.
 */
using System;
using System.Collections.Generic;
using DORLAVEX.DAL;
using DORLAVEX.Model;

namespace DORLAVEX.Business
{
    /// <summary>
    /// Business 物件 TransportCompanyMaster
    /// </summary>
    [Serializable]
    public class ObjectTransportCompanyMaster : DORLAVEX.IBusiness.ITransportCompanyMaster
    {
        /// <summary>
        /// The only field and the only state this object keeps; only Dispose(bool) reads or sets
        /// it, so the data methods do not check it and keep working after disposal.
        /// </summary>
        private bool disposedValue = false;

        public ObjectTransportCompanyMaster()
        {
        }

        /// <summary>
        /// 汎用：新規登録
        /// </summary>
        /// <param name="objTransportCompanyMaster"></param>
        public ReturnInfo Insert(TransportCompanyMaster objTransportCompanyMaster)
        {
            // The entity is created and disposed inside this call, so each insert starts from a
            // new entity; the ReturnInfo it gives back is returned with nothing added.
            using (TransportCompanyMaster_Entity objMaster = new TransportCompanyMaster_Entity())
            {
                return objMaster.Insert(objTransportCompanyMaster);
            }
        }

        /// <summary>
        /// 汎用：削除
        /// </summary>
        /// <param name="objTransportCompanyMaster"></param>
        public ReturnInfo Delete(TransportCompanyMaster objTransportCompanyMaster)
        {
            using (TransportCompanyMaster_Entity objMaster = new TransportCompanyMaster_Entity())
            {
                return objMaster.Delete(objTransportCompanyMaster);
            }
        }

        /// <summary>
        /// 汎用：Where句での削除
        /// </summary>
        /// <param name="strWhere"></param>
        public ReturnInfo DeleteByWhere(string strWhere)
        {
            TransportCompanyMaster_Entity objMaster = new TransportCompanyMaster_Entity();
            {
                return objMaster.DeleteByWhere(strWhere);
            }
        }

        /// <summary>
        /// 汎用：更新
        /// </summary>
        /// <param name="objTransportCompanyMaster"></param>
        public ReturnInfo Update(TransportCompanyMaster objTransportCompanyMaster)
        {
            // The object goes to the entity as it is; any check that the company already exists,
            // and the ReturnInfo for a missing one, come from the entity.
            using (TransportCompanyMaster_Entity objMaster = new TransportCompanyMaster_Entity())
            {
                return objMaster.Update(objTransportCompanyMaster);
            }
        }

        /// <summary>
        /// 汎用：DataTable から Property
        /// </summary>
        /// <param name="dtTmp"></param>
        /// <param name="objTransportCompanyMaster"></param>
        /// <param name="intRow"></param>
        /// <param name="blnView"></param>
        public void DataTableToProperty(System.Data.DataTable dtTmp, int intRow, TransportCompanyMaster objTransportCompanyMaster, bool blnView)
        {
            // The method is void, so any values read from row intRow of dtTmp can reach the caller
            // only through the objTransportCompanyMaster object passed in; blnView is forwarded
            // without being read here.
            using (TransportCompanyMaster_Entity objMaster = new TransportCompanyMaster_Entity())
            {
                objMaster.DataTableToProperty(dtTmp, intRow, objTransportCompanyMaster, blnView);
            }
        }

        /// <summary>
        /// 汎用：保存
        /// </summary>
        /// <param name="objTransportCompanyMaster"></param>
        public ReturnInfo Save(TransportCompanyMaster objTransportCompanyMaster)
        {
            // This call and Insert and Update each map to a separate entity method; this class
            // does not decide between adding a new record and changing an existing one.
            using (TransportCompanyMaster_Entity objMaster = new TransportCompanyMaster_Entity())
            {
                return objMaster.Save(objTransportCompanyMaster);
            }
        }

        /// <summary>
        /// 汎用：DataTable の保存
        /// </summary>
        /// <param name="dtSave"></param>
        public ReturnInfo SaveDataTable(System.Data.DataTable dtSave)
        {
            // dtSave is handed over whole in a single call; this method neither copies nor checks
            // the table, so the caller keeps the same instance.
            using (TransportCompanyMaster_Entity objMaster = new TransportCompanyMaster_Entity())
            {
                return objMaster.SaveDataTable(dtSave);
            }
        }

        /// <summary>
        /// 汎用：List の保存
        /// </summary>
        /// <param name="lstData"></param>
        public ReturnInfo SaveList(IList<TransportCompanyMaster> lstData)
        {
            // A null or empty lstData is passed through as it is; how either case is treated is
            // left to the entity.
            using (TransportCompanyMaster_Entity objMaster = new TransportCompanyMaster_Entity())
            {
                return objMaster.SaveList(lstData);
            }
        }

        /// <summary>
        /// 汎用：キーでの取得
        /// </summary>
        /// <param name="strTransportCompanyID"></param>
        public TransportCompanyMaster View(string strTransportCompanyID)
        {
            // strTransportCompanyID reaches the entity without trimming or a null check; the
            // returned record stays usable after the entity is disposed at the end of the block.
            using (TransportCompanyMaster_Entity objMaster = new TransportCompanyMaster_Entity())
            {
                return objMaster.View(strTransportCompanyID);
            }
        }

        /// <summary>
        /// 汎用：キーでの DataTable 取得
        /// </summary>
        /// <param name="strTransportCompanyID"></param>
        public System.Data.DataTable GetDataTableByKey(string strTransportCompanyID)
        {
            // The key goes to the entity exactly as given; the DataTable returned outlives the
            // entity that filled it.
            using (TransportCompanyMaster_Entity objMaster = new TransportCompanyMaster_Entity())
            {
                return objMaster.GetDataTableByKey(strTransportCompanyID);
            }
        }

        /// <summary>
        /// 汎用：Where句での DataTable 取得
        /// </summary>
        /// <param name="strSelectField"></param>
        /// <param name="strWhere"></param>
        /// <param name="strOrderBy"></param>
        public System.Data.DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            // The select fields, filter and ordering strings are passed through without checks or
            // joining here, so only the entity decides how they shape the query result.
            using (TransportCompanyMaster_Entity objMaster = new TransportCompanyMaster_Entity())
            {
                return objMaster.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        /// <summary>
        /// 汎用：Where句での List 取得
        /// </summary>
        /// <param name="strSelectField"></param>
        /// <param name="strWhere"></param>
        /// <param name="strOrderBy"></param>
        public IList<TransportCompanyMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            // The list of records that comes back is returned as is, after the entity that built
            // it has been disposed.
            using (TransportCompanyMaster_Entity objMaster = new TransportCompanyMaster_Entity())
            {
                return objMaster.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }

        /// <summary>
        /// 汎用：次の値
        /// </summary>
        /// <param name="strTransportCompanyID"></param>
        /// <param name="strAndWhere"></param>
        public string ValueNext(string strTransportCompanyID, string strAndWhere)
        {
            // The key and the extra condition strAndWhere go through untouched, and the resulting
            // string is returned exactly as the entity gives it.
            using (TransportCompanyMaster_Entity objMaster = new TransportCompanyMaster_Entity())
            {
                return objMaster.ValueNext(strTransportCompanyID, strAndWhere);
            }
        }

        /// <summary>
        /// 汎用：前の値
        /// </summary>
        /// <param name="strTransportCompanyID"></param>
        /// <param name="strAndWhere"></param>
        public string ValueForward(string strTransportCompanyID, string strAndWhere)
        {
            // Takes the same two strings as ValueNext but calls a separate entity method; nothing
            // here relates the two results.
            using (TransportCompanyMaster_Entity objMaster = new TransportCompanyMaster_Entity())
            {
                return objMaster.ValueForward(strTransportCompanyID, strAndWhere);
            }
        }

        /// <summary>
        /// Nothing is released when disposing is true because the only field is a bool and every
        /// entity lives only inside one method call.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                }
            }
            // Set whether or not the block above ran, so repeated Dispose calls only set the flag
            // again.
            disposedValue = true;
        }

        public void Dispose()
        {
            Dispose(true);
            // Tells the runtime not to run a finalizer for this object once Dispose(true) has run.
            GC.SuppressFinalize(this);
        }
    }
}
