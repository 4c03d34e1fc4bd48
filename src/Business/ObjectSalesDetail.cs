/*
 * Forwards SalesDetail business calls to SalesDetail_Entity, creating a new entity for each call
 * and returning its result without change. Each method with a using block disposes the entity
 * before it returns, so nothing is carried from one call to the next, and callers may invoke the
 * methods in any order. Single records are identified by a sales ID and a product ID. The class
 * keeps only a flag recording whether Dispose has run.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;

using DORLAVEX.DAL;
using DORLAVEX.Model;
using DORLAVEX.IBusiness;

namespace DORLAVEX.Business
{
    /// <summary>
    /// 銷售表(H单身) BLL ISalesDetail
    /// </summary>
    [Serializable()]
    public class ObjectSalesDetail : ISalesDetail
    {
        #region 銷售表(H单身) [ 更新 刪除 保存數據 查看單筆 顯示到控件 從控件读数据 ]
        /// <summary>
        /// All checks and the contents of the ReturnInfo come from SalesDetail_Entity.Insert.
        /// Delete, Update and Save pass their object along in the same way.
        /// </summary>
        public ReturnInfo Insert(SalesDetail objSalesDetail)
        {
            using (SalesDetail_Entity objSalesDetail_DAL = new SalesDetail_Entity())
            {
                return objSalesDetail_DAL.Insert(objSalesDetail);
            }
        }
        public ReturnInfo Delete(SalesDetail objSalesDetail)
        {
            using (SalesDetail_Entity objSalesDetail_DAL = new SalesDetail_Entity())
            {
                return objSalesDetail_DAL.Delete(objSalesDetail);
            }
        }
        public ReturnInfo DeleteByWhere(string strWhere)
        {
            // strWhere is passed on verbatim, and the entity's ReturnInfo is returned as it is.
            SalesDetail_Entity objSalesDetail_DAL = new SalesDetail_Entity();
            return objSalesDetail_DAL.DeleteByWhere(strWhere);
        }
        public ReturnInfo Update(SalesDetail objSalesDetail)
        {
            using (SalesDetail_Entity objSalesDetail_DAL = new SalesDetail_Entity())
            {
                return objSalesDetail_DAL.Update(objSalesDetail);
            }
        }
        /// <summary>
        /// The entity fills objSalesDetail from row intRow of dtTmp. The method itself returns
        /// nothing, and blnView is forwarded as given.
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, int intRow, SalesDetail objSalesDetail, bool blnView)
        {
            using (SalesDetail_Entity objSalesDetail_DAL = new SalesDetail_Entity())
            {
                objSalesDetail_DAL.DataTableToProperty(dtTmp, intRow, objSalesDetail, blnView);
            }
        }
        public ReturnInfo Save(SalesDetail objSalesDetail)
        {
            using (SalesDetail_Entity objSalesDetail_DAL = new SalesDetail_Entity())
            {
                return objSalesDetail_DAL.Save(objSalesDetail);
            }
        }
        public ReturnInfo SaveDataTable(DataTable dtSave)
        {
            using (SalesDetail_Entity objSalesDetail_DAL = new SalesDetail_Entity())
            {
                return objSalesDetail_DAL.SaveDataTable(dtSave);
            }
        }
        /// <summary>
        /// One SaveList call on one entity handles the whole list, and the single ReturnInfo it
        /// returns covers all of lstData.
        /// </summary>
        public ReturnInfo SaveList(IList<SalesDetail> lstData)
        {
            using (SalesDetail_Entity objSalesDetail_DAL = new SalesDetail_Entity())
            {
                return objSalesDetail_DAL.SaveList(lstData);
            }
        }
        /// <summary>
        /// strSalesID and strProductID make up the key, in that order, for View, GetDataTableByKey,
        /// ValueNext and ValueForward.
        /// </summary>
        public SalesDetail View(string strSalesID, string strProductID)
        {
            using (SalesDetail_Entity objSalesDetail_DAL = new SalesDetail_Entity())
            {
                return objSalesDetail_DAL.View(strSalesID, strProductID);
            }
        }
        public DataTable GetDataTableByKey(string strSalesID, string strProductID)
        {
            using (SalesDetail_Entity objSalesDetail_DAL = new SalesDetail_Entity())
            {
                return objSalesDetail_DAL.GetDataTableByKey(strSalesID, strProductID);
            }
        }
        /// <summary>
        /// strSelectField, strWhere and strOrderBy reach the entity untouched. The list-returning
        /// variant below takes the same arguments.
        /// </summary>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (SalesDetail_Entity objSalesDetail_DAL = new SalesDetail_Entity())
            {
                return objSalesDetail_DAL.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }
        public System.Collections.Generic.IList<SalesDetail> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (SalesDetail_Entity objSalesDetail_DAL = new SalesDetail_Entity())
            {
                return objSalesDetail_DAL.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }
        /// <summary>
        /// The key pair and strAndWhere are forwarded together. The meaning of the returned string
        /// is set by SalesDetail_Entity, not here.
        /// </summary>
        public string ValueNext(string strSalesID, string strProductID, string strAndWhere)
        {
            using (SalesDetail_Entity objSalesDetail_DAL = new SalesDetail_Entity())
            {
                return objSalesDetail_DAL.ValueNext(strSalesID, strProductID, strAndWhere);
            }
        }
        public string ValueForward(string strSalesID, string strProductID, string strAndWhere)
        {
            using (SalesDetail_Entity objSalesDetail_DAL = new SalesDetail_Entity())
            {
                return objSalesDetail_DAL.ValueForward(strSalesID, strProductID, strAndWhere);
            }
        }
        #endregion

        #region IDisposable Support
        /// <summary>
        /// Records whether Dispose has already run. Only Dispose(bool) reads or writes it.
        /// </summary>
        private bool disposedValue = false;    
        /// <summary>
        /// The disposing branch is empty since there is nothing owned to release. The flag is set
        /// at the end regardless, so a second call leaves the object as it was.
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
            // Disposes through the virtual overload with true, then suppresses finalization for
            // this instance.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
