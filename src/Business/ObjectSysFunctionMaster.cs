/*
 * Provides the business-layer facade for SysFunctionMaster records: each call builds a
 * SysFunctionMaster_Entity, makes one request on it and returns the entity's answer as it is. In
 * every method that uses a using block, the entity is disposed before control returns to the
 * caller. Because of this, no state, connection or cached row links one call to another, and no
 * call order is required. A record is keyed by a menu ID paired with a system ID. The class stores
 * nothing but its dispose flag.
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
    /// 系統功能表(C页面-菜单) BLL ISysFunctionMaster
    /// </summary>
    [Serializable()]
    public class ObjectSysFunctionMaster : ISysFunctionMaster
    {
        #region 系統功能表(C页面-菜单) [ 更新 刪除 保存數據 查看單筆 顯示到控件 從控件读数据 ]
        /// <summary>
        /// Returns SysFunctionMaster_Entity.Insert's ReturnInfo untouched. Delete, Update and Save
        /// are built the same way, and any rule about objSysFunctionMaster is applied by the
        /// entity.
        /// </summary>
        public ReturnInfo Insert(SysFunctionMaster objSysFunctionMaster)
        {
            using (SysFunctionMaster_Entity objSysFunctionMaster_DAL = new SysFunctionMaster_Entity())
            {
                return objSysFunctionMaster_DAL.Insert(objSysFunctionMaster);
            }
        }
        public ReturnInfo Delete(SysFunctionMaster objSysFunctionMaster)
        {
            using (SysFunctionMaster_Entity objSysFunctionMaster_DAL = new SysFunctionMaster_Entity())
            {
                return objSysFunctionMaster_DAL.Delete(objSysFunctionMaster);
            }
        }
        public ReturnInfo DeleteByWhere(string strWhere)
        {
            // The where text goes to the entity without change or checking at this layer.
            SysFunctionMaster_Entity objSysFunctionMaster_DAL = new SysFunctionMaster_Entity();
            return objSysFunctionMaster_DAL.DeleteByWhere(strWhere);
        }
        public ReturnInfo Update(SysFunctionMaster objSysFunctionMaster)
        {
            using (SysFunctionMaster_Entity objSysFunctionMaster_DAL = new SysFunctionMaster_Entity())
            {
                return objSysFunctionMaster_DAL.Update(objSysFunctionMaster);
            }
        }
        /// <summary>
        /// Lets the entity copy row intRow of dtTmp into objSysFunctionMaster. The caller supplies
        /// and keeps both objects, and blnView is forwarded unchanged.
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, int intRow, SysFunctionMaster objSysFunctionMaster, bool blnView)
        {
            using (SysFunctionMaster_Entity objSysFunctionMaster_DAL = new SysFunctionMaster_Entity())
            {
                objSysFunctionMaster_DAL.DataTableToProperty(dtTmp, intRow, objSysFunctionMaster, blnView);
            }
        }
        public ReturnInfo Save(SysFunctionMaster objSysFunctionMaster)
        {
            using (SysFunctionMaster_Entity objSysFunctionMaster_DAL = new SysFunctionMaster_Entity())
            {
                return objSysFunctionMaster_DAL.Save(objSysFunctionMaster);
            }
        }
        public ReturnInfo SaveDataTable(DataTable dtSave)
        {
            using (SysFunctionMaster_Entity objSysFunctionMaster_DAL = new SysFunctionMaster_Entity())
            {
                return objSysFunctionMaster_DAL.SaveDataTable(dtSave);
            }
        }
        /// <summary>
        /// lstData is saved through one SaveList call, so a single ReturnInfo reports on the whole
        /// list.
        /// </summary>
        public ReturnInfo SaveList(IList<SysFunctionMaster> lstData)
        {
            using (SysFunctionMaster_Entity objSysFunctionMaster_DAL = new SysFunctionMaster_Entity())
            {
                return objSysFunctionMaster_DAL.SaveList(lstData);
            }
        }
        /// <summary>
        /// The key is strMenuID first and strSystemID second. The same order applies to
        /// GetDataTableByKey, ValueNext and ValueForward.
        /// </summary>
        public SysFunctionMaster View(string strMenuID, string strSystemID)
        {
            using (SysFunctionMaster_Entity objSysFunctionMaster_DAL = new SysFunctionMaster_Entity())
            {
                return objSysFunctionMaster_DAL.View(strMenuID, strSystemID);
            }
        }
        public DataTable GetDataTableByKey(string strMenuID, string strSystemID)
        {
            using (SysFunctionMaster_Entity objSysFunctionMaster_DAL = new SysFunctionMaster_Entity())
            {
                return objSysFunctionMaster_DAL.GetDataTableByKey(strMenuID, strSystemID);
            }
        }
        /// <summary>
        /// Forwards the select list, condition and sort order exactly as given. GetListByWhere
        /// accepts the same trio and returns SysFunctionMaster objects instead of a DataTable.
        /// </summary>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (SysFunctionMaster_Entity objSysFunctionMaster_DAL = new SysFunctionMaster_Entity())
            {
                return objSysFunctionMaster_DAL.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
            }
        }
        public System.Collections.Generic.IList<SysFunctionMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            using (SysFunctionMaster_Entity objSysFunctionMaster_DAL = new SysFunctionMaster_Entity())
            {
                return objSysFunctionMaster_DAL.GetListByWhere(strSelectField, strWhere, strOrderBy);
            }
        }
        /// <summary>
        /// Hands the key pair and strAndWhere to the entity. What the returned string contains is
        /// decided by SysFunctionMaster_Entity.
        /// </summary>
        public string ValueNext(string strMenuID, string strSystemID, string strAndWhere)
        {
            using (SysFunctionMaster_Entity objSysFunctionMaster_DAL = new SysFunctionMaster_Entity())
            {
                return objSysFunctionMaster_DAL.ValueNext(strMenuID, strSystemID, strAndWhere);
            }
        }
        /// <summary>
        /// Uses the same three arguments as ValueNext but calls the entity's ValueForward.
        /// </summary>
        public string ValueForward(string strMenuID, string strSystemID, string strAndWhere)
        {
            using (SysFunctionMaster_Entity objSysFunctionMaster_DAL = new SysFunctionMaster_Entity())
            {
                return objSysFunctionMaster_DAL.ValueForward(strMenuID, strSystemID, strAndWhere);
            }
        }
        #endregion

        #region IDisposable Support
        /// <summary>
        /// The only field in the class. Dispose(bool) sets it to true and checks it on entry.
        /// </summary>
        private bool disposedValue = false;    
        /// <summary>
        /// The class owns no disposable members, so the disposing block stays empty. The flag is
        /// set after the check on every call, and repeated calls have no further effect.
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
            // Invokes the virtual overload with true and then tells the garbage collector to skip
            // finalization.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
