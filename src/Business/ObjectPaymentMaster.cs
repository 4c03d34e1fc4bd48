/*
 * Serves payment records through IPaymentMaster as a thin layer over PaymentMaster_Entity. Each
 * call builds its own entity, forwards the arguments unchanged and returns the entity's result, so
 * any validation or storage logic lives in the entity rather than here. Apart from the dispose
 * flag the class holds no state, which lets one instance serve any number of calls in any order.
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
    /// 类名：PaymentMaster
    /// 描述：付款数据
    /// 
    /// </summary>
    [Serializable]
    public class ObjectPaymentMaster : DORLAVEX.IBusiness.IPaymentMaster
    {
        /// <summary>
        /// 插入PaymentMaster对象信息
        /// </summary>
        /// <returns>操作是否成功，如果不成功，则返回错误信息</returns>
        public ReturnInfo Insert(PaymentMaster objPaymentMaster)
        {
            // Creating the entity inside using ties its lifetime to this single insert. It is
            // disposed right after Insert returns or throws.
            using (PaymentMaster_Entity objDataAccess = new PaymentMaster_Entity())
            {
                return objDataAccess.Insert(objPaymentMaster);
            }
        }
        /// <summary>
        /// 删除PaymentMaster对象信息
        /// </summary>
        /// <returns>操作是否成功，如果不成功，则返回错误信息</returns>
        public ReturnInfo Delete(PaymentMaster objPaymentMaster)
        {
            using (PaymentMaster_Entity objDataAccess = new PaymentMaster_Entity())
            {
                return objDataAccess.Delete(objPaymentMaster);
            }
        }
        /// <summary>
        /// 更加条件删除PaymentMaster对象信息
        /// </summary>
        /// <returns>操作是否成功，如果不成功，则返回错误信息</returns>
        public ReturnInfo DeleteByWhere(string strWhere)
        {
            // strWhere is handed to the entity exactly as received; this layer neither checks nor
            // rewrites the condition.
            PaymentMaster_Entity objDataAccess = new PaymentMaster_Entity();
            return objDataAccess.DeleteByWhere(strWhere);    
        }
        /// <summary>
        /// 更新PaymentMaster对象信息
        /// </summary>
        /// <returns>操作是否成功，如果不成功，则返回错误信息</returns>
        public ReturnInfo Update(PaymentMaster objPaymentMaster)
        {
            using (PaymentMaster_Entity objDataAccess = new PaymentMaster_Entity())
            {
                return objDataAccess.Update(objPaymentMaster);
            }
        }
        /// <summary>
        /// This works by filling the caller's objPaymentMaster from row intRow of dtTmp. It returns
        /// nothing, so the result is visible only through that object.
        /// </summary>
        public void DataTableToProperty(System.Data.DataTable dtTmp, int intRow, PaymentMaster objPaymentMaster, bool blnView)
        {
            using (PaymentMaster_Entity objDataAccess = new PaymentMaster_Entity())
            {
                objDataAccess.DataTableToProperty(dtTmp, intRow, objPaymentMaster, blnView);
            }
        }
        public ReturnInfo Save(PaymentMaster objPaymentMaster)
        {
            using (PaymentMaster_Entity objDataAccess = new PaymentMaster_Entity())
            {
                return objDataAccess.Save(objPaymentMaster);
            }
        }
        public ReturnInfo SaveDataTable(System.Data.DataTable dtSave)
        {
            using (PaymentMaster_Entity objDataAccess = new PaymentMaster_Entity())
            {
                return objDataAccess.SaveDataTable(dtSave);
            }
        }
        /// <summary>
        /// The caller's list reference is what reaches the entity; this method makes no copy of its
        /// own.
        /// </summary>
        public ReturnInfo SaveList(IList<PaymentMaster> lstData)
        {
            using (PaymentMaster_Entity objDataAccess = new PaymentMaster_Entity())
            {
                return objDataAccess.SaveList(lstData);
            }
        }




        public PaymentMaster View(string strPaymentID)
        {
            using (PaymentMaster_Entity objDataAccess = new PaymentMaster_Entity())
            {
                return objDataAccess.View(strPaymentID);
            }
        }
        /// <summary>
        /// The entity is disposed before the caller receives the DataTable, so the caller works
        /// with the table alone and no longer with the entity that built it.
        /// </summary>
        public System.Data.DataTable GetDataTableByKey(string strPaymentID)
        {
            using (PaymentMaster_Entity objDataAccess = new PaymentMaster_Entity())
            {
                return objDataAccess.GetDataTableByKey(strPaymentID);
            }  
        }
        public System.Data.DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (PaymentMaster_Entity objDataAccess = new PaymentMaster_Entity())
            {
                return objDataAccess.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }
        public IList<PaymentMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (PaymentMaster_Entity objDataAccess = new PaymentMaster_Entity())
            {
                return objDataAccess.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }
        /// <summary>
        /// Both the key and strAndWhere pass through untouched. The returned string is whatever the
        /// entity produces, with no defaulting applied here.
        /// </summary>
        public string ValueNext(string strPaymentID, string strAndWhere)
        {
            using (PaymentMaster_Entity objDataAccess = new PaymentMaster_Entity())
            {
                return objDataAccess.ValueNext(strPaymentID, strAndWhere);
            }
        }
        public string ValueForward(string strPaymentID, string strAndWhere)
        {
            using (PaymentMaster_Entity objDataAccess = new PaymentMaster_Entity())
            {
                return objDataAccess.ValueForward(strPaymentID, strAndWhere);
            }
        }

        #region IDisposable Members
        /// <summary>
        /// Records that Dispose(bool) has already run. It guards only the disposing branch and is
        /// not checked by the data methods.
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
            // The assignment sits after the check, so every call leaves the flag true whatever it
            // held before.
            this.disposedValue = true;
        }

        public void Dispose()
        {
            //Do not change this code.  Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion


    }
}
