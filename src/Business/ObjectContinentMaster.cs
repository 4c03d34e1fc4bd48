/*
 * Business-layer facade for continent records: each public method other than Dispose creates a
 * fresh DAL.ContinentMaster_Entity, forwards its arguments unchanged to the entity method of the
 * same name and returns that result. No state is shared between calls, so the methods can be
 * called in any order. Apart from DeleteByWhere, each entity is created in a using block and
 * disposed once its result has been produced. The class's own Dispose only records that it ran,
 * because the class keeps no data-access object between calls.
 */
using DORLAVEX.Model;
using system=System;
using System.Data;
using System.Collections.Generic;

namespace DORLAVEX.Business
{
    #region "ObjectContinentMaster - Class"

		/// <summary>
		/// Marked serializable; its only instance field is the disposedValue flag, so a serialized
		/// instance carries nothing but that flag.
		/// </summary>
		[system.Serializable]
		public class ObjectContinentMaster : DORLAVEX.IBusiness.IContinentMaster
		{
      /// <summary>
      /// 插入一条记录
      /// </summary>
      public ReturnInfo Insert(ContinentMaster objContinentMaster)
      {
        // The return value is computed inside the using block first, and the entity is disposed
        // after that, before the caller receives the insert result.
        using (DAL.ContinentMaster_Entity objDAL = new DAL.ContinentMaster_Entity())
        {
          return objDAL.Insert(objContinentMaster);
        }
      }
      /// <summary>
      /// 删除单据
      /// </summary>
      public ReturnInfo Delete(ContinentMaster objContinentMaster)
      {
        using (DAL.ContinentMaster_Entity objDAL = new DAL.ContinentMaster_Entity())
        {
          return objDAL.Delete(objContinentMaster);
        }

      }
      /// <summary>
      /// 根据条件删除单据
      /// </summary>
      public ReturnInfo DeleteByWhere(string strWhere)
      {
        DAL.ContinentMaster_Entity objDAL = new DAL.ContinentMaster_Entity();
        // The condition text reaches the entity exactly as given; this layer adds nothing to it.
        return objDAL.DeleteByWhere(strWhere);
      }
      /// <summary>
      /// 更新一条记录
      /// </summary>
      public ReturnInfo Update(ContinentMaster objContinentMaster)
      {
        using (DAL.ContinentMaster_Entity objDAL = new DAL.ContinentMaster_Entity())
        {
	        return objDAL.Update(objContinentMaster);
        }
      }
      /// <summary>
      /// 数据集转属性
      /// </summary>
      public void DataTableToProperty(DataTable dtTmp, int intRow, ContinentMaster objContinentMaster, bool blnView)
      {

        using (DAL.ContinentMaster_Entity objDAL = new DAL.ContinentMaster_Entity())
        {
          // Nothing is returned, so the caller reads the result from its own objContinentMaster
          // after this call; blnView is passed through without being looked at here.
          objDAL.DataTableToProperty( dtTmp,  intRow,  objContinentMaster,  blnView);  
        }

      }
      /// <summary>
      /// 异动(存在的话Update,不存在的话Insert
      /// </summary>
      public ReturnInfo Save(ContinentMaster objContinentMaster )
      {
        using (DAL.ContinentMaster_Entity objDAL = new DAL.ContinentMaster_Entity())
        {
	         // The entity decides whether this becomes an insert or an update;
	         // FrmContinentForm.UserDefine_SaveData calls this for both new and existing records.
	         return objDAL.Save(objContinentMaster);
        }
      }
      /// <summary>
      /// 将修改过的记录异动(存在的话Update,不存在的话Insert
      /// </summary>
      public ReturnInfo SaveDataTable(DataTable dtSave)
      {
        using (DAL.ContinentMaster_Entity objDAL = new DAL.ContinentMaster_Entity())
        {
	        return objDAL.SaveDataTable(dtSave);
        }
      }
      /// <summary>
      /// 保存整个表
      /// </summary>
      public ReturnInfo SaveList(IList<ContinentMaster> lstData)
      {
	       using (DAL.ContinentMaster_Entity objDAL = new DAL.ContinentMaster_Entity())
        	{
         	   return objDAL.SaveList(lstData);
        	}
      }
      /// <summary>
      /// 查看某记录
      /// </summary>
      public ContinentMaster View(string strContinentID)
      {
        using (DAL.ContinentMaster_Entity objDAL = new DAL.ContinentMaster_Entity())
        {
	         // FrmContinentForm treats a result whose RtnRowStatus is ObjectRowStatus.New as a key
	         // with no saved record yet, and assigns the ID itself.
	         return objDAL.View(strContinentID);
        }
      }
      /// <summary>
      /// 根据主关键字获得一条记录
      /// </summary>
      public DataTable GetDataTableByKey(string strContinentID)
      {
        using (DAL.ContinentMaster_Entity objDAL = new DAL.ContinentMaster_Entity())
        {
	         return objDAL.GetDataTableByKey(strContinentID);
        }
      }
      /// <summary>
      /// 查看某条件数据集
      /// </summary>
      public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
      {
        using ( DAL.ContinentMaster_Entity objDAL = new DAL.ContinentMaster_Entity())
        {
	        return objDAL.GetDataTableByWhere(strSelectField, strWhere, strOrderBy);
        }
      }
      /// <summary>
      /// 查看某条件集合
      /// </summary>
      public IList<ContinentMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
      {
	       using (DAL.ContinentMaster_Entity objDAL = new DAL.ContinentMaster_Entity())
        	{
         	   return objDAL.GetListByWhere(strSelectField, strWhere, strOrderBy);
                }
      }
      /// <summary>
      /// 下个值(ContinentID)
      /// </summary>
      public 	string ValueNext(string strContinentID, string strAndWhere)
      {
        using (DAL.ContinentMaster_Entity objDAL = new DAL.ContinentMaster_Entity())
        {
	        // ValueNext and ValueForward differ only in which entity method they reach; both pass
	        // strContinentID and strAndWhere through untouched.
	        return objDAL.ValueNext(strContinentID, strAndWhere);
        }
      }
      /// <summary>
      /// 上个值(ContinentID)
      /// </summary>
      public 	string ValueForward(string strContinentID, string strAndWhere)
      {
        using (DAL.ContinentMaster_Entity objDAL = new DAL.ContinentMaster_Entity())
        {
	         return objDAL.ValueForward(strContinentID, strAndWhere);
        }
      }

        #region IDisposable Support
        /// <summary>
        /// Set by the first Dispose(bool) call and never reset; it only marks that disposal ran.
        /// </summary>
        private bool disposedValue = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
                if (disposing)
                {
                }
            }
            this.disposedValue = true;
        }

        public void Dispose()
        {
            Dispose(true);
            // Tells the runtime not to call a finalizer for this instance, since disposal has
            // already run explicitly.
            system.GC.SuppressFinalize(this);
        }
        #endregion
        }

		#endregion
} 
