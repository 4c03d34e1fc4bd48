using System;
using System.Collections.Generic;
using System.Data;
using DORLAVEX.Model;
using DORLAVEX.IBusiness;

namespace DORLAVEX.Business
{
    /// <summary>
    /// Business-layer object for WorkProcessFiles data that forwards each operation to
    /// DAL.WorkProcessFiles_Entity. A record is keyed by three strings, WorkProcessID, SeqGuid and
    /// FileName, and every key-based method passes them in that order. Each method creates an
    /// entity for its single call and returns the DAL's result as its own, so calls share no state
    /// and can come in any order. Disposing an instance changes only its flag, since entities are
    /// never stored on it.
    /// </summary>
    [Serializable]
    public class ObjectWorkProcessFiles : IWorkProcessFiles
    {

        /// <summary>
        /// 新增table的一筆資料
        /// </summary>
        /// <pparam name="objWorkProcessFiles">WorkProcessFiles對象</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo Insert(WorkProcessFiles objWorkProcessFiles)
        {
            // Because the return sits inside using, the entity is disposed after Insert has built
            // its ReturnInfo and before the caller gets it.
            using (DAL.WorkProcessFiles_Entity objEntity = new DAL.WorkProcessFiles_Entity())
            {
                return objEntity.Insert(objWorkProcessFiles);
            }
        }
        /// <summary>
        /// 刪除table的一筆資料
        /// </summary>
        /// <pparam name="objWorkProcessFiles">WorkProcessFiles對象</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo Delete(WorkProcessFiles objWorkProcessFiles)
        {
            // The DAL receives only the model object, so it reads WorkProcessID, SeqGuid and
            // FileName from it to find the row.
            using (DAL.WorkProcessFiles_Entity objEntity = new DAL.WorkProcessFiles_Entity())
            {
                return objEntity.Delete(objWorkProcessFiles);
            }
        }
        /// <summary>
        /// 依指定條件刪除table的一筆資料(對於部份只有UserID的,可以輕易刪除)
        /// </summary>
        /// <pparam name="strWhere">where條件式</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo DeleteByWhere(string strWhere)
        {
            // strWhere is passed through as given; nothing here adds to or changes it.
            DAL.WorkProcessFiles_Entity objEntity = new DAL.WorkProcessFiles_Entity();
            return objEntity.DeleteByWhere(strWhere);
        }
        /// <summary>
        /// 更新table的一筆資料
        /// </summary>
        /// <pparam name="objWorkProcessFiles">WorkProcessFiles對象</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo Update(WorkProcessFiles objWorkProcessFiles)
        {
            // DAL exceptions are not caught at this layer and reach the caller once the using
            // block has disposed the entity.
            using (DAL.WorkProcessFiles_Entity objEntity = new DAL.WorkProcessFiles_Entity())
            {
                return objEntity.Update(objWorkProcessFiles);
            }
        }
        /// <summary>
        /// DataTable型別轉換為WorkProcessFiles
        /// </summary>
        /// <pparam name="dtTmp">待轉換的DataTable</pparam>
        /// <pparam name="intRow">表示dtTmp中的第幾行作為轉換</pparam>
        /// <pparam name="objWorkProcessFiles">WorkProcessFiles對象</pparam>
        public void DataTableToProperty(System.Data.DataTable dtTmp, int intRow, WorkProcessFiles objWorkProcessFiles, bool blnView)
        {
            // Being void, the method passes its outcome back only through the objWorkProcessFiles
            // or dtTmp objects the caller supplied; intRow and blnView are forwarded as is.
            using (DAL.WorkProcessFiles_Entity objEntity = new DAL.WorkProcessFiles_Entity())
            {
                objEntity.DataTableToProperty(dtTmp, intRow, objWorkProcessFiles, blnView);
            }
        }
        /// <summary>
        /// 如果存在,就更新,如果不存在,就新增(依主鍵)
        /// </summary>
        /// <pparam name="objWorkProcessFiles">WorkProcessFiles對象</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo Save(WorkProcessFiles objWorkProcessFiles)
        {
            // Whether the row is inserted or updated is decided by the DAL call, so the caller
            // does not need to look up the three-part key first.
            using (DAL.WorkProcessFiles_Entity objEntity = new DAL.WorkProcessFiles_Entity())
            {
                return objEntity.Save(objWorkProcessFiles);
            }
        }
        /// <summary>
        /// 如果存在,就更新,如果不存在,就新增(依主鍵)
        /// </summary>
        /// <pparam name="dtSave">等待Save(新增或修改)的DataTable</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo SaveDataTable(DataTable dtSave)
        {
            // The whole DataTable goes to one entity in one call, and row-level handling stays
            // inside the DAL.
            using (DAL.WorkProcessFiles_Entity objEntity = new DAL.WorkProcessFiles_Entity())
            {
                return objEntity.SaveDataTable(dtSave);
            }
        }
        /// <summary>
        /// 如果存在,就更新,如果不存在,就新增(依主鍵) Add List
        /// </summary>
        /// <pparam name="lstData">List</pparam>
        /// <returns>ReturnInfo(ReturnCode,TotalRecord,ReturnMessage)</returns>
        public ReturnInfo SaveList(IList<WorkProcessFiles> lstData)
        {
            // The list is passed in a single call; what happens with an empty or null list is up
            // to the DAL.
            using (DAL.WorkProcessFiles_Entity objEntity = new DAL.WorkProcessFiles_Entity())
            {
                return objEntity.SaveList(lstData);
            }
        }
        /// <summary>
        /// 根據主鍵獲得現存對象WorkProcessFiles
        /// </summary>
        /// <pparam name="strWorkProcessID"></pparam>
        /// <pparam name="strSeqGuid"></pparam>
        /// <pparam name="strFileName"></pparam>
        public WorkProcessFiles View(string strWorkProcessID, string strSeqGuid, string strFileName)
        {
            // Argument order follows the key: View("W1", "G1", "a.pdf") sends W1 as WorkProcessID,
            // G1 as SeqGuid and a.pdf as FileName, and the DAL's object comes back unchanged.
            using (DAL.WorkProcessFiles_Entity objEntity = new DAL.WorkProcessFiles_Entity())
            {
                return objEntity.View(strWorkProcessID, strSeqGuid, strFileName);
            }
        }
        /// <summary>
        /// 獲得DataTable - By Key
        /// </summary>
        /// <pparam name="strWorkProcessID"></pparam>
        /// <pparam name="strSeqGuid"></pparam>
        /// <pparam name="strFileName"></pparam>
        public System.Data.DataTable GetDataTableByKey(string strWorkProcessID, string strSeqGuid, string strFileName)
        {
            // Uses the same three key parts in the same order as View, returning a DataTable
            // instead of a model object.
            using (DAL.WorkProcessFiles_Entity objEntity = new DAL.WorkProcessFiles_Entity())
            {
                return objEntity.GetDataTableByKey(strWorkProcessID, strSeqGuid, strFileName);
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
            // Field list, condition and ordering are forwarded untouched; any default such as * is
            // applied in the DAL, if at all.
            using (DAL.WorkProcessFiles_Entity objEntity = new DAL.WorkProcessFiles_Entity())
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
        public IList<WorkProcessFiles> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            // Same inputs as GetDataTableByWhere, with the rows returned as WorkProcessFiles
            // objects.
            using (DAL.WorkProcessFiles_Entity objEntity = new DAL.WorkProcessFiles_Entity())
            {
                return objEntity.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }
        /// <summary>
        /// 获得下一个值,即该值的下一条记录的值
        /// </summary>
        /// <pparam name="strWorkProcessID">WorkProcessID</pparam>
        /// <pparam name="strSeqGuid">SeqGuid</pparam>
        /// <pparam name="strFileName">FileName</pparam>
        /// <pparam name="strAndWhere">Where</pparam>
        /// <returns>下一条记录的值</returns>
        public string ValueNext(string strWorkProcessID, string strSeqGuid, string strFileName, string strAndWhere)
        {
            // The three key parts, in key order, then the extra condition go to the DAL, and its
            // string is returned unchanged.
            using (DAL.WorkProcessFiles_Entity objEntity = new DAL.WorkProcessFiles_Entity())
            {
                return objEntity.ValueNext(strWorkProcessID, strSeqGuid, strFileName, strAndWhere);
            }
        }
        /// <summary>
        /// 獲得上一個值,即該值的上一條記錄的值
        /// </summary>
        /// <pparam name="strWorkProcessID">WorkProcessID</pparam>
        /// <pparam name="strSeqGuid">SeqGuid</pparam>
        /// <pparam name="strFileName">FileName</pparam>
        /// <pparam name="strAndWhere">Where</pparam>
        /// <returns>上一條記錄的值</returns>
        public string ValueForward(string strWorkProcessID, string strSeqGuid, string strFileName, string strAndWhere)
        {
            // This uses the same argument order as ValueNext and returns the DAL's string as is.
            using (DAL.WorkProcessFiles_Entity objEntity = new DAL.WorkProcessFiles_Entity())
            {
                return objEntity.ValueForward(strWorkProcessID, strSeqGuid, strFileName, strAndWhere);
            }
        }
        #region IDisposable 成員


        #region IDisposable Support
        /// <summary>
        /// Only Dispose(bool) reads or writes this flag; the data methods never check it.
        /// </summary>
        private bool disposedValue = false; // To detect redundant calls

        public void Dispose()
        {
            Dispose(true);
            // No finalizer is declared here; this prevents one in a derived class from running
            // after Dispose.
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Virtual so a subclass can add cleanup; disposing is true when reached through Dispose().
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
                // Nothing is freed here because the instance keeps no entity or other resource
                // between calls.
                if (disposing)
                {
                }
            }
            // Set unconditionally, so calling Dispose a second time only rewrites the flag.
            this.disposedValue = true;
        }      

        #endregion
        #endregion
    }
}
