/*
 * Gives callers access to work-process records through IWorkProcessMaster by delegating to
 * WorkProcessMaster_Entity. For each request a new entity is created, used for one call and
 * released. The ReturnInfo, DataTable, list, object or string it produces is passed back
 * unchanged. Because nothing is cached between calls, two calls on the same instance each see only
 * what the entity reads at that moment.
 */
namespace DORLAVEX.Business
{
    using System;
    using System.Collections.Generic;
    using System.Data;

    using DORLAVEX.IBusiness;
    using DORLAVEX.Model;
    using DORLAVEX.DAL;


    /// <summary>
    /// 类名：WorkProcessMaster
    /// 描述：工艺数据
    /// 
    /// </summary>
    [Serializable]
    public class ObjectWorkProcessMaster : DORLAVEX.IBusiness.IWorkProcessMaster
    {
        /// <summary>
        /// 插入WorkProcessMaster对象信息
        /// </summary>
        /// <returns>操作是否成功，如果不成功，则返回错误信息</returns>
        public ReturnInfo Insert(WorkProcessMaster objWorkProcessMaster)
        {
            // The entity is scoped to this one insert. The using block disposes it after the
            // ReturnInfo is computed, and also when Insert throws.
            using (WorkProcessMaster_Entity objDataAccess = new WorkProcessMaster_Entity())
            {
                return objDataAccess.Insert(objWorkProcessMaster);
            }
        }
        /// <summary>
        /// 删除WorkProcessMaster对象信息
        /// </summary>
        /// <returns>操作是否成功，如果不成功，则返回错误信息</returns>
        public ReturnInfo Delete(WorkProcessMaster objWorkProcessMaster)
        {
            using (WorkProcessMaster_Entity objDataAccess = new WorkProcessMaster_Entity())
            {
                return objDataAccess.Delete(objWorkProcessMaster);
            }
        }
        /// <summary>
        /// 更加条件删除WorkProcessMaster对象信息
        /// </summary>
        /// <returns>操作是否成功，如果不成功，则返回错误信息</returns>
        public ReturnInfo DeleteByWhere(string strWhere)
        {
            // The condition string reaches DeleteByWhere exactly as the caller gave it; nothing
            // here inspects or alters it.
            WorkProcessMaster_Entity objDataAccess = new WorkProcessMaster_Entity();
            return objDataAccess.DeleteByWhere(strWhere);    
        }
        /// <summary>
        /// 更新WorkProcessMaster对象信息
        /// </summary>
        /// <returns>操作是否成功，如果不成功，则返回错误信息</returns>
        public ReturnInfo Update(WorkProcessMaster objWorkProcessMaster)
        {
            using (WorkProcessMaster_Entity objDataAccess = new WorkProcessMaster_Entity())
            {
                return objDataAccess.Update(objWorkProcessMaster);
            }
        }
        /// <summary>
        /// Fills objWorkProcessMaster in place from row intRow of dtTmp. Whatever blnView switches
        /// is decided inside the entity, because it is forwarded as is.
        /// </summary>
        public void DataTableToProperty(System.Data.DataTable dtTmp, int intRow, WorkProcessMaster objWorkProcessMaster, bool blnView)
        {
            using (WorkProcessMaster_Entity objDataAccess = new WorkProcessMaster_Entity())
            {
                objDataAccess.DataTableToProperty(dtTmp, intRow, objWorkProcessMaster, blnView);
            }
        }
        public ReturnInfo Save(WorkProcessMaster objWorkProcessMaster)
        {
            using (WorkProcessMaster_Entity objDataAccess = new WorkProcessMaster_Entity())
            {
                return objDataAccess.Save(objWorkProcessMaster);
            }
        }
        /// <summary>
        /// The whole table is forwarded in one call, so any per-row handling happens inside the
        /// entity rather than in a loop here.
        /// </summary>
        public ReturnInfo SaveDataTable(System.Data.DataTable dtSave)
        {
            using (WorkProcessMaster_Entity objDataAccess = new WorkProcessMaster_Entity())
            {
                return objDataAccess.SaveDataTable(dtSave);
            }
        }
        public ReturnInfo SaveList(IList<WorkProcessMaster> lstData)
        {
            using (WorkProcessMaster_Entity objDataAccess = new WorkProcessMaster_Entity())
            {
                return objDataAccess.SaveList(lstData);
            }
        }




        /// <summary>
        /// The object View returns is handed back directly; no null check or fallback is applied to
        /// it here.
        /// </summary>
        public WorkProcessMaster View(string strWorkProcessID)
        {
            using (WorkProcessMaster_Entity objDataAccess = new WorkProcessMaster_Entity())
            {
                return objDataAccess.View(strWorkProcessID);
            }
        }
        /// <summary>
        /// Both this key lookup and the where lookup below yield DataTables. This one is driven by
        /// strWorkProcessID alone; the other is built from field-list, condition and ordering
        /// strings.
        /// </summary>
        public System.Data.DataTable GetDataTableByKey(string strWorkProcessID)
        {
            using (WorkProcessMaster_Entity objDataAccess = new WorkProcessMaster_Entity())
            {
                return objDataAccess.GetDataTableByKey(strWorkProcessID);
            }  
        }
        public System.Data.DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (WorkProcessMaster_Entity objDataAccess = new WorkProcessMaster_Entity())
            {
                return objDataAccess.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }
        public IList<WorkProcessMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (WorkProcessMaster_Entity objDataAccess = new WorkProcessMaster_Entity())
            {
                return objDataAccess.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }
        /// <summary>
        /// Passes the current key and the extra condition to ValueNext and returns its string
        /// without change, as ValueForward does below.
        /// </summary>
        public string ValueNext(string strWorkProcessID, string strAndWhere)
        {
            using (WorkProcessMaster_Entity objDataAccess = new WorkProcessMaster_Entity())
            {
                return objDataAccess.ValueNext(strWorkProcessID, strAndWhere);
            }
        }
        public string ValueForward(string strWorkProcessID, string strAndWhere)
        {
            using (WorkProcessMaster_Entity objDataAccess = new WorkProcessMaster_Entity())
            {
                return objDataAccess.ValueForward(strWorkProcessID, strAndWhere);
            }
        }

        #region IDisposable Members
        /// <summary>
        /// Becomes true after the first Dispose call. It only keeps the disposing branch from
        /// running twice.
        /// </summary>
        private bool disposedValue = false;

        //The following code was added by the Data Access Layer Generator
        //to correctly implement the disposable pattern
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
                if (disposing)
                {
                    // Dispose unmanaged managed resources.
                }
            }
            this.disposedValue = true;
        }

        public void Dispose()
        {
            //Do not change this code.  Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            // Called after Dispose(true) so that a finalizer, if a derived class declares one, is
            // skipped for an instance already disposed.
            GC.SuppressFinalize(this);
        }
        #endregion


    }
}
