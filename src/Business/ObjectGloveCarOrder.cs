/*
 * Gives callers access to operator card settings through IGloveCarOrder by forwarding each call to
 * a GloveCarOrder_Entity from the DAL. Each method creates a fresh entity for one call, mostly
 * inside a using block, and keeps nothing on this object between calls. A setting is keyed by
 * operator, card name and router ID, and View, GetDataTableByKey and ValueNext/ValueForward all
 * take those three values in that order.
 */
using System;
using System.Data;
using System.Collections.Generic;

using DORLAVEX.Model;
using DORLAVEX.DAL;
using DORLAVEX.IBusiness;

namespace DORLAVEX.Business
{
    /// <summary>
    /// 操作员对周卡的设置
    /// </summary>
    [Serializable]
    public class ObjectGloveCarOrder:IGloveCarOrder
    {
        /// <summary>
        /// 插入操作员对周卡的设置
        /// </summary>
        /// <param name="objGloveCarOrder">操作员对周卡的设置实体</param>
        /// <returns>True:插入成功False:插入失败</returns>
        public  ReturnInfo Insert(GloveCarOrder objGloveCarOrder)
		{
			// The entity is disposed when the using block ends, which happens after Insert returns
			// its ReturnInfo. The caller gets the result, but the entity does not outlive this
			// call.
			using (GloveCarOrder_Entity objEntity = new GloveCarOrder_Entity())
			{
			    return objEntity.Insert(objGloveCarOrder);
            }
        }

        /// <summary>
        /// 删除操作员对周卡的设置
        /// </summary>
        /// <param name="objGloveCarOrder">操作员对周卡的设置实体</param>
        /// <returns>True:删除成功False:删除失败</returns>
        public  ReturnInfo Delete(GloveCarOrder objGloveCarOrder)
		{
			using (GloveCarOrder_Entity objEntity = new GloveCarOrder_Entity())
            {
			    return objEntity.Delete(objGloveCarOrder);
            }
        }

        /// <summary>
        /// 根据条件删除语句删除操作员对周卡的设置
        /// </summary>
        /// <param name="strWhere">删除条件</param>
        /// <returns>True:删除成功False:删除失败</returns>
        public  ReturnInfo DeleteByWhere(string strWhere)
        {
			GloveCarOrder_Entity objEntity = new GloveCarOrder_Entity();
			return objEntity.DeleteByWhere(strWhere);
		}
        /// <summary>
        /// 更新操作员对周卡的设置
        /// </summary>
        /// <param name="objGloveCarOrder">操作员对周卡的设置实体</param>
        /// <returns>True:更新成功False:更新失败</returns>
        public  ReturnInfo Update(GloveCarOrder objGloveCarOrder)
		{
			using (GloveCarOrder_Entity objEntity = new GloveCarOrder_Entity())
            {
			    return objEntity.Update(objGloveCarOrder);
            }
        }
		/// <summary>
        /// DataTable转换为实体类,通过传入参数可以实现部分字段转换,Update情况下会更新所有字段
        /// </summary>
        /// <param name="dtTmp">DataTable源,字段名必须存在</param>
		/// <param name="intRow">DataTable源所在行</param>
		/// <param name="objGloveCarOrder">转换后的实体类</param>
		/// <param name="blnView">是否Update所有字段，False根据值状态判断</param>
        public  void DataTableToProperty(DataTable dtTmp,int intRow,GloveCarOrder objGloveCarOrder,bool blnView)
        {  
			// The row's values are copied into the GloveCarOrder object supplied by the caller.
			// blnView is forwarded unchanged to the entity.
			using (GloveCarOrder_Entity objEntity = new GloveCarOrder_Entity())
            {
			    objEntity.DataTableToProperty(dtTmp,intRow,objGloveCarOrder,blnView);
            }
        }    
        /// <summary>
        /// 保存操作员对周卡的设置
        /// </summary>
        /// <param name="objGloveCarOrder">操作员对周卡的设置实体</param>
        /// <returns>True:保存成功False:保存失败</returns>
        public  ReturnInfo Save(GloveCarOrder objGloveCarOrder)
		{
			using (GloveCarOrder_Entity objEntity = new GloveCarOrder_Entity())
			{
				// Save goes straight to the entity with no extra checks or transaction here. The
				// ReturnInfo reports the outcome exactly as the entity set it.
				return objEntity.Save(objGloveCarOrder);
            }
		}
		/// <summary>
        /// DataTable批插入或者批更新数据
        /// </summary>
        /// <param name="dtSave"></param>
		/// <returns>True:保存成功False:保存失败</returns>
        public  ReturnInfo SaveDataTable(DataTable dtSave)
		{
			using (GloveCarOrder_Entity objEntity = new GloveCarOrder_Entity())
			{
				// The whole table is handed to the entity in one call, so any per-row handling
				// happens there.
				return objEntity.SaveDataTable(dtSave);
            }
		}
		
		/// <summary>
		/// 把泛型对象集合保存到数据库中
		/// </summary>
		/// <param name="lstData">要保存的数据</param>
		/// <returns>True:保存成功False:保存失败</returns>
		public  ReturnInfo SaveList(IList<GloveCarOrder> lstData)
		{			
			using (GloveCarOrder_Entity objEntity = new GloveCarOrder_Entity())
			{
				return objEntity.SaveList(lstData);
            }
		}
		
        /// <summary>
        /// 根据员对周卡的设置主键查看操作员对周卡的设置
        /// </summary>
		/// <param name="strOperatorBy">操作员</param>
		/// <param name="strGloveCarName">周卡名称</param>
		/// <param name="strItemRouterID">工站</param>
		/// <returns>操作员对周卡的设置实体</returns>
        public  GloveCarOrder View(string strOperatorBy, string strGloveCarName, string strItemRouterID)
        {			
			using (GloveCarOrder_Entity objEntity = new GloveCarOrder_Entity())
            {
                // The three key parts must be passed in the same order as the entity's View
                // expects. Swapping operator and card name would look up a different record.
                return objEntity.View(strOperatorBy, strGloveCarName, strItemRouterID);
            }
		}

        /// <summary>
        /// 根据条件查询操作员对周卡的设置
        /// </summary>
		/// <param name="strOperatorBy">操作员</param>
		/// <param name="strGloveCarName">周卡名称</param>
		/// <param name="strItemRouterID">工站</param>
        /// <returns>返回表中的全部列与行的操作员对周卡的设置</returns>
        public  DataTable GetDataTableByKey(string strOperatorBy, string strGloveCarName, string strItemRouterID)
        {
			using (GloveCarOrder_Entity objEntity = new GloveCarOrder_Entity())
            {
			    return objEntity.GetDataTableByKey(strOperatorBy, strGloveCarName, strItemRouterID);
            }
		}
		
        /// <summary>
        /// 根据条件查询操作员对周卡的设置
        /// </summary>
        /// <param name="strSelectField">字段</param>
        /// <param name="strWhere">选择条件</param>
        /// <param name="strOrderBy">排序条件</param>
        /// <returns>返回查询出来的操作员对周卡的设置</returns>
        public  DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {	
			using (GloveCarOrder_Entity objEntity = new GloveCarOrder_Entity())
            {
			   // The field list, filter and sort text are passed through untouched. Any error in
			   // them surfaces from the entity, not from this layer.
			   return objEntity.GetDataTableByWhere(strSelectField,strWhere,strOrderBy);
            }
		}
		
		/// <summary>
        /// 根据条件查询操作员对周卡的设置
        /// </summary>
        /// <param name="strSelectField">字段</param>
        /// <param name="strWhere">选择条件</param>
        /// <param name="strOrderBy">排序条件</param>
		/// <returns>返回查询出来的操作员对周卡的设置</returns>
		public  IList<GloveCarOrder> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)		
		{
			using (GloveCarOrder_Entity objEntity = new GloveCarOrder_Entity())
			{
			    return objEntity.GetListByWhere(strSelectField,strWhere,strOrderBy);
		    }
        }
		
		
		/// <summary>
		/// 获取下一条
		/// </summary>
        /// <param name="strOperatorBy">操作员</param>
        /// <param name="strGloveCarName">周卡名称</param>
        /// <param name="strItemRouterID">工站</param>
		/// <param name="strAndWhere">查询条件，可以为空</param>
        /// <returns>返回下一条的操作员对周卡的设置记录值</returns>
        public  string ValueNext(string strOperatorBy,string strGloveCarName,string strItemRouterID,string strAndWhere)
		{
			using (GloveCarOrder_Entity objEntity = new GloveCarOrder_Entity())
            {
			    // strAndWhere may be empty. It is passed after the three key values and adds a
			    // filter to the navigation done by the entity.
			    return objEntity.ValueNext(strOperatorBy, strGloveCarName, strItemRouterID, strAndWhere);
            }
		}
       
		/// <summary>
		/// 获取上一条
		/// </summary>
        /// <param name="strOperatorBy">操作员</param>
        /// <param name="strGloveCarName">周卡名称</param>
        /// <param name="strItemRouterID">工站</param>
		/// <param name="strAndWhere">查询条件，可以为空</param>
        /// <returns>返回上一条的操作员对周卡的设置记录值</returns>
        public  string ValueForward(string strOperatorBy,string strGloveCarName,string strItemRouterID, string strAndWhere)
        {
			using (GloveCarOrder_Entity objEntity = new GloveCarOrder_Entity())
            {
			    return objEntity.ValueForward(strOperatorBy, strGloveCarName, strItemRouterID, strAndWhere);
            }
		}
        
		 #region IDisposable Support
        /// <summary>
        /// The flag only records that Dispose ran, because this class holds no connection or other
        /// resource of its own.
        /// </summary>
        private bool disposedValue = false;
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                }
            }
            disposedValue = true;
        }

        public void Dispose()
        {
            // The true argument marks the call as coming from code rather than a finalizer. With
            // nothing to release, only the flag changes.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
