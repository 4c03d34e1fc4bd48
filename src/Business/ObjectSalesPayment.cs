/*
 * Lets ISalesPayment callers read and write sales payment records by forwarding each call to a new
 * SalesPayment_Entity. A record is addressed by the pair strSalesID and strPaymentID. View,
 * GetDataTableByKey, ValueNext and ValueForward take that pair in that order. The class adds no
 * rules of its own and holds no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DORLAVEX.DAL;
using DORLAVEX.IBusiness;
using DORLAVEX.Model;

namespace DORLAVEX.Business
{
    /// <summary>
    /// Serializable; it carries only the dispose flag.
    /// </summary>
    [System.Serializable()]
    public class ObjectSalesPayment : ISalesPayment
    {
        #region "SalesPayment_Entity"

        private bool disposedValue = false;        // To detect redundant calls

        /// <summary>
        /// Insert, Delete, Update and Save each hand the whole SalesPayment object to the entity
        /// and return its ReturnInfo.
        /// </summary>
        public ReturnInfo Insert(SalesPayment objSalesPayment)
        {
            using (SalesPayment_Entity target = new SalesPayment_Entity())
                return target.Insert(objSalesPayment);
        }

        public ReturnInfo Delete(SalesPayment objSalesPayment)
        {
            using (SalesPayment_Entity target = new SalesPayment_Entity())
                return target.Delete(objSalesPayment);
        }

        /// <summary>
        /// strWhere reaches the entity as written; the entity is not wrapped in using, so this
        /// method does not dispose it.
        /// </summary>
        public ReturnInfo DeleteByWhere(string strWhere)
        {
            var _SalesPayment_Entity = new SalesPayment_Entity();
            return _SalesPayment_Entity.DeleteByWhere(strWhere);
        }

        public ReturnInfo Update(SalesPayment objSalesPayment)
        {
            using (SalesPayment_Entity target = new SalesPayment_Entity())
                return target.Update(objSalesPayment);
        }

        /// <summary>
        /// The result lands in objSalesPayment, which the entity fills from row intRow of dtTmp.
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, int intRow, SalesPayment objSalesPayment, bool blnView)
        {
            using (SalesPayment_Entity target = new SalesPayment_Entity())
                target.DataTableToProperty(dtTmp, intRow, objSalesPayment, blnView);
        }

        public ReturnInfo Save(SalesPayment objSalesPayment)
        {
            using (SalesPayment_Entity target = new SalesPayment_Entity())
                return target.Save(objSalesPayment);
        }

        public ReturnInfo SaveDataTable(DataTable dtSave)
        {
            using (SalesPayment_Entity target = new SalesPayment_Entity())
                return target.SaveDataTable(dtSave);
        }

        public ReturnInfo SaveList(IList<SalesPayment> lstData)
        {
            using (SalesPayment_Entity target = new SalesPayment_Entity())
                return target.SaveList(lstData);
        }

        /// <summary>
        /// The key parts go in the order sales ID, then payment ID, matching the entity's
        /// parameters.
        /// </summary>
        public SalesPayment View(string strSalesID, string strPaymentID)
        {
            using (SalesPayment_Entity target = new SalesPayment_Entity())
                return target.View(strSalesID, strPaymentID);
        }

        public DataTable GetDataTableByKey(string strSalesID, string strPaymentID)
        {
            using (SalesPayment_Entity target = new SalesPayment_Entity())
                return target.GetDataTableByKey(strSalesID, strPaymentID);
        }

        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (SalesPayment_Entity target = new SalesPayment_Entity())
                return target.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
        }

        public IList<SalesPayment> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (SalesPayment_Entity target = new SalesPayment_Entity())
                return target.GetListByWhere(strSelectField, strWhere, strOrderBy);
        }
        /// <summary>
        /// The pair of keys and strAndWhere go to the entity unchanged, and its string is returned.
        /// </summary>
        public string ValueNext(string strSalesID, string strPaymentID, string strAndWhere)
        {
            using (SalesPayment_Entity target = new SalesPayment_Entity())
                return target.ValueNext(strSalesID, strPaymentID, strAndWhere);
        }
        public string ValueForward(string strSalesID, string strPaymentID, string strAndWhere)
        {
            using (SalesPayment_Entity target = new SalesPayment_Entity())
                return target.ValueForward(strSalesID, strPaymentID, strAndWhere);
        }

        #endregion "SalesPayment_Entity"

        #region " IDisposable Support "
        /// <summary>
        /// Only sets the flag; with no owned resources, it does nothing else whether disposing is
        /// true or false.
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

        /// <summary>
        /// Calls Dispose(true) and suppresses finalization of this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion " IDisposable Support "
    }
}
