using System;
using System.Collections.Generic;
using System.Data;
using DORLAVEX.Model;
using DORLAVEX.IBusiness;

namespace DORLAVEX.Business
{
    /// <summary>
    /// Business-layer object for ProjectTicket data that forwards every operation to
    /// DAL.ProjectTicket_Entity. A record is identified by three strings, ProjectID, CandidateID
    /// and EmployeeID, which every key-based method passes in that order. Each method makes its own
    /// entity for the one call and returns the DAL's result unchanged, so nothing is shared between
    /// calls and their order does not matter. The only instance state is the disposal flag.
    /// </summary>
    [Serializable]
    public class ObjectProjectTicket : IProjectTicket
    {

        /// <summary>
        /// 新增table的一筆資料
        /// </summary>
        /// <pparam name="objProjectTicket">ProjectTicket對象</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo Insert(ProjectTicket objProjectTicket)
        {
            // The using block disposes the entity after Insert yields its ReturnInfo and before
            // control returns to the caller.
            using (DAL.ProjectTicket_Entity objEntity = new DAL.ProjectTicket_Entity())
            {
                return objEntity.Insert(objProjectTicket);
            }
        }
        /// <summary>
        /// 刪除table的一筆資料
        /// </summary>
        /// <pparam name="objProjectTicket">ProjectTicket對象</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo Delete(ProjectTicket objProjectTicket)
        {
            // Only the model object is passed, so the DAL takes the three key values from that
            // object to find the row.
            using (DAL.ProjectTicket_Entity objEntity = new DAL.ProjectTicket_Entity())
            {
                return objEntity.Delete(objProjectTicket);
            }
        }
        /// <summary>
        /// 依指定條件刪除table的一筆資料(對於部份只有UserID的,可以輕易刪除)
        /// </summary>
        /// <pparam name="strWhere">where條件式</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo DeleteByWhere(string strWhere)
        {
            // The condition reaches the DAL untouched; this layer does not build or change it.
            DAL.ProjectTicket_Entity objEntity = new DAL.ProjectTicket_Entity();
            return objEntity.DeleteByWhere(strWhere);
        }
        /// <summary>
        /// 更新table的一筆資料
        /// </summary>
        /// <pparam name="objProjectTicket">ProjectTicket對象</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo Update(ProjectTicket objProjectTicket)
        {
            // Exceptions are not caught here; they reach the caller after the entity has been
            // disposed.
            using (DAL.ProjectTicket_Entity objEntity = new DAL.ProjectTicket_Entity())
            {
                return objEntity.Update(objProjectTicket);
            }
        }
        /// <summary>
        /// DataTable型別轉換為ProjectTicket
        /// </summary>
        /// <pparam name="dtTmp">待轉換的DataTable</pparam>
        /// <pparam name="intRow">表示dtTmp中的第幾行作為轉換</pparam>
        /// <pparam name="objProjectTicket">ProjectTicket對象</pparam>
        public void DataTableToProperty(System.Data.DataTable dtTmp, int intRow, ProjectTicket objProjectTicket, bool blnView)
        {
            // Returns void, so the caller observes the result only through the objProjectTicket or
            // dtTmp objects it provided; intRow and blnView reach the DAL unchanged.
            using (DAL.ProjectTicket_Entity objEntity = new DAL.ProjectTicket_Entity())
            {
                objEntity.DataTableToProperty(dtTmp, intRow, objProjectTicket, blnView);
            }
        }
        /// <summary>
        /// 如果存在,就更新,如果不存在,就新增(依主鍵)
        /// </summary>
        /// <pparam name="objProjectTicket">ProjectTicket對象</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo Save(ProjectTicket objProjectTicket)
        {
            // Save hands the insert-or-update decision to the DAL, so the caller need not check
            // first whether the three-part key exists.
            using (DAL.ProjectTicket_Entity objEntity = new DAL.ProjectTicket_Entity())
            {
                return objEntity.Save(objProjectTicket);
            }
        }
        /// <summary>
        /// 如果存在,就更新,如果不存在,就新增(依主鍵)
        /// </summary>
        /// <pparam name="dtSave">等待Save(新增或修改)的DataTable</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo SaveDataTable(DataTable dtSave)
        {
            // The DataTable is passed whole to one entity in one call; per-row work is done in the
            // DAL.
            using (DAL.ProjectTicket_Entity objEntity = new DAL.ProjectTicket_Entity())
            {
                return objEntity.SaveDataTable(dtSave);
            }
        }
        /// <summary>
        /// 如果存在,就更新,如果不存在,就新增(依主鍵) Add List
        /// </summary>
        /// <pparam name="lstData">List</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo SaveList(IList<ProjectTicket> lstData)
        {
            // The full list goes in a single call; the DAL decides how an empty or null list is
            // treated.
            using (DAL.ProjectTicket_Entity objEntity = new DAL.ProjectTicket_Entity())
            {
                return objEntity.SaveList(lstData);
            }
        }
        /// <summary>
        /// 根據主鍵獲得現存對象ProjectTicket
        /// </summary>
        /// <pparam name="strProjectID"></pparam>
        /// <pparam name="strCandidateID"></pparam>
        /// <pparam name="strEmployeeID"></pparam>
        public ProjectTicket View(string strProjectID, string strCandidateID, string strEmployeeID)
        {
            // Key order matters: View("P1", "C2", "E3") sends P1 as ProjectID, C2 as CandidateID
            // and E3 as EmployeeID, so swapping two arguments looks up a different key.
            using (DAL.ProjectTicket_Entity objEntity = new DAL.ProjectTicket_Entity())
            {
                return objEntity.View(strProjectID, strCandidateID, strEmployeeID);
            }
        }
        /// <summary>
        /// 獲得DataTable - By Key
        /// </summary>
        /// <pparam name="strProjectID"></pparam>
        /// <pparam name="strCandidateID"></pparam>
        /// <pparam name="strEmployeeID"></pparam>
        public System.Data.DataTable GetDataTableByKey(string strProjectID, string strCandidateID, string strEmployeeID)
        {
            // Uses the same three-part key in the same order as View, but returns a DataTable.
            using (DAL.ProjectTicket_Entity objEntity = new DAL.ProjectTicket_Entity())
            {
                return objEntity.GetDataTableByKey(strProjectID, strCandidateID, strEmployeeID);
            }
        }
        /// <summary>
        /// 根據where，orderBy來返回DataTable
        /// </summary>
        /// <pparam name="strSelectField">Select字段,默認填充*</pparam>
        /// <pparam name="strWhere">查詢條件</pparam>
        /// <pparam name="strOrderBy">排序</pparam>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            // The field list, condition and ordering pass through unchanged; any default applies
            // only in the DAL.
            using (DAL.ProjectTicket_Entity objEntity = new DAL.ProjectTicket_Entity())
            {
                return objEntity.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }
        /// <summary>
        /// 根据条件返回List.
        /// </summary>
        /// <pparam name="strSelectField">Select字段</pparam>
        /// <pparam name="strWhere">Where条件</pparam>
        /// <pparam name="strOrderBy">Order条件</pparam>
        public IList<ProjectTicket> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            // Same arguments as GetDataTableByWhere, with the result as ProjectTicket objects.
            using (DAL.ProjectTicket_Entity objEntity = new DAL.ProjectTicket_Entity())
            {
                return objEntity.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }
        /// <summary>
        /// 获得下一个值,即该值的下一条记录的值
        /// </summary>
        /// <pparam name="strProjectID">ProjectID</pparam>
        /// <pparam name="strCandidateID">CandidateID</pparam>
        /// <pparam name="strEmployeeID">EmployeeID</pparam>
        /// <pparam name="strAndWhere">Where</pparam>
        /// <returns>下一条记录的值</returns>
        public string ValueNext(string strProjectID, string strCandidateID, string strEmployeeID, string strAndWhere)
        {
            // The three key parts come first, in key order, then the extra condition; the string
            // that comes back is the DAL's unchanged.
            using (DAL.ProjectTicket_Entity objEntity = new DAL.ProjectTicket_Entity())
            {
                return objEntity.ValueNext(strProjectID, strCandidateID, strEmployeeID, strAndWhere);
            }
        }
        /// <summary>
        /// 獲得上一個值,即該值的上一條記錄的值
        /// </summary>
        /// <pparam name="strProjectID">ProjectID</pparam>
        /// <pparam name="strCandidateID">CandidateID</pparam>
        /// <pparam name="strEmployeeID">EmployeeID</pparam>
        /// <pparam name="strAndWhere">Where</pparam>
        /// <returns>上一條記錄的值</returns>
        public string ValueForward(string strProjectID, string strCandidateID, string strEmployeeID, string strAndWhere)
        {
            // This takes the same argument order as ValueNext and likewise returns the DAL's
            // string directly.
            using (DAL.ProjectTicket_Entity objEntity = new DAL.ProjectTicket_Entity())
            {
                return objEntity.ValueForward(strProjectID, strCandidateID, strEmployeeID, strAndWhere);
            }
        }
        #region IDisposable 成員


        #region IDisposable Support
        /// <summary>
        /// Only Dispose(bool) touches this flag; the data methods do not check it and keep working
        /// after disposal.
        /// </summary>
        private bool disposedValue = false; // To detect redundant calls

        public void Dispose()
        {
            Dispose(true);
            // There is no finalizer in this class; this call stops a subclass's finalizer from
            // running after Dispose.
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// A subclass overrides this to release what it owns; disposing is true when called from
        /// Dispose().
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
                if (disposing)
                {
                }
            }
            // Set outside the check, so repeated Dispose calls have no further effect.
            this.disposedValue = true;
        }      

        #endregion
        #endregion
    }
}
