/*
 * Exposes employee records through the IEmployeeMaster interface by handing each request to an
 * EmployeeMaster_Entity data-access object. Each method builds its own entity, passes its
 * arguments on unchanged and returns whatever the entity returns, so nothing is kept between
 * calls. The only field is the disposal flag, and no data method reads it, so the methods may be
 * called in any order, before or after Dispose.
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
    /// 类名：EmployeeMaster
    /// 描述：员工数据
    /// 
    /// </summary>
    [Serializable]
    public class ObjectEmployeeMaster : DORLAVEX.IBusiness.IEmployeeMaster
    {
        /// <summary>
        /// 插入EmployeeMaster对象信息
        /// </summary>
        /// <returns>操作是否成功，如果不成功，则返回错误信息</returns>
        public ReturnInfo Insert(EmployeeMaster objEmployeeMaster)
        {
            // A new entity per call keeps each operation independent. The using block disposes the
            // entity as soon as control leaves, whether by return or by exception.
            using (EmployeeMaster_Entity objDataAccess = new EmployeeMaster_Entity())
            {
                // The return expression is evaluated before the entity is disposed, so the caller
                // receives the ReturnInfo the entity built before cleanup.
                return objDataAccess.Insert(objEmployeeMaster);
            }
        }
        /// <summary>
        /// 删除EmployeeMaster对象信息
        /// </summary>
        /// <returns>操作是否成功，如果不成功，则返回错误信息</returns>
        public ReturnInfo Delete(EmployeeMaster objEmployeeMaster)
        {
            using (EmployeeMaster_Entity objDataAccess = new EmployeeMaster_Entity())
            {
                return objDataAccess.Delete(objEmployeeMaster);
            }
        }
        /// <summary>
        /// 更加条件删除EmployeeMaster对象信息
        /// </summary>
        /// <returns>操作是否成功，如果不成功，则返回错误信息</returns>
        public ReturnInfo DeleteByWhere(string strWhere)
        {
            EmployeeMaster_Entity objDataAccess = new EmployeeMaster_Entity();
            return objDataAccess.DeleteByWhere(strWhere);    
        }
        /// <summary>
        /// 更新EmployeeMaster对象信息
        /// </summary>
        /// <returns>操作是否成功，如果不成功，则返回错误信息</returns>
        public ReturnInfo Update(EmployeeMaster objEmployeeMaster)
        {
            using (EmployeeMaster_Entity objDataAccess = new EmployeeMaster_Entity())
            {
                return objDataAccess.Update(objEmployeeMaster);
            }
        }
        /// <summary>
        /// Nothing is returned. The result shows up only in the caller's objEmployeeMaster, filled
        /// from row intRow of dtTmp, and blnView is forwarded as given.
        /// </summary>
        public void DataTableToProperty(System.Data.DataTable dtTmp, int intRow, EmployeeMaster objEmployeeMaster, bool blnView)
        {
            using (EmployeeMaster_Entity objDataAccess = new EmployeeMaster_Entity())
            {
                objDataAccess.DataTableToProperty(dtTmp, intRow, objEmployeeMaster, blnView);
            }
        }
        /// <summary>
        /// Save, SaveDataTable and SaveList differ only in the shape of input they forward: one
        /// object, a whole DataTable or a list. Any choice between inserting and updating is made
        /// inside the entity, not here.
        /// </summary>
        public ReturnInfo Save(EmployeeMaster objEmployeeMaster)
        {
            using (EmployeeMaster_Entity objDataAccess = new EmployeeMaster_Entity())
            {
                return objDataAccess.Save(objEmployeeMaster);
            }
        }
        public ReturnInfo SaveDataTable(System.Data.DataTable dtSave)
        {
            using (EmployeeMaster_Entity objDataAccess = new EmployeeMaster_Entity())
            {
                return objDataAccess.SaveDataTable(dtSave);
            }
        }
        public ReturnInfo SaveList(IList<EmployeeMaster> lstData)
        {
            using (EmployeeMaster_Entity objDataAccess = new EmployeeMaster_Entity())
            {
                return objDataAccess.SaveList(lstData);
            }
        }




        public EmployeeMaster View(string strEmployeeID)
        {
            using (EmployeeMaster_Entity objDataAccess = new EmployeeMaster_Entity())
            {
                return objDataAccess.View(strEmployeeID);
            }
        }
        public System.Data.DataTable GetDataTableByKey(string strEmployeeID)
        {
            using (EmployeeMaster_Entity objDataAccess = new EmployeeMaster_Entity())
            {
                return objDataAccess.GetDataTableByKey(strEmployeeID);
            }  
        }
        /// <summary>
        /// The three query parts travel separately to the entity. GetDataTableByWhere and
        /// GetListByWhere take the same inputs and differ only in returning a DataTable or a typed
        /// list.
        /// </summary>
        public System.Data.DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (EmployeeMaster_Entity objDataAccess = new EmployeeMaster_Entity())
            {
                return objDataAccess.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }
        public IList<EmployeeMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (EmployeeMaster_Entity objDataAccess = new EmployeeMaster_Entity())
            {
                return objDataAccess.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }
        public string ValueNext(string strEmployeeID, string strAndWhere)
        {
            using (EmployeeMaster_Entity objDataAccess = new EmployeeMaster_Entity())
            {
                return objDataAccess.ValueNext(strEmployeeID, strAndWhere);
            }
        }
        public string ValueForward(string strEmployeeID, string strAndWhere)
        {
            using (EmployeeMaster_Entity objDataAccess = new EmployeeMaster_Entity())
            {
                return objDataAccess.ValueForward(strEmployeeID, strAndWhere);
            }
        }

        #region IDisposable Members
        /// <summary>
        /// Becomes true once Dispose(bool) has run; only that method reads it.
        /// </summary>
        private bool disposedValue = false;

        //The following code was added by the Data Access Layer Generator
        //to correctly implement the disposable pattern
        protected virtual void Dispose(bool disposing)
        {
            // The flag check keeps the disposing branch from running a second time when Dispose is
            // called repeatedly.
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
            // This is part of the standard dispose pattern. It stops a finalizer, including one a
            // derived class might declare, from running on an instance that is already disposed.
            GC.SuppressFinalize(this);
        }
        #endregion


    }
}
