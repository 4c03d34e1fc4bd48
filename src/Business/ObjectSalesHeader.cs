/*
 * Gives callers access to sales quotation headers through ISalesHeader by forwarding each call to
 * a SalesHeader_Entity from the DAL. Each method creates a fresh entity for its one call, mostly
 * inside a using block, so instances can be reused freely. A header is identified by its sales ID
 * alone, which View, GetDataTableByKey and the ValueNext/ValueForward navigation take.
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
    /// 销售报价单头
    /// </summary>
    [Serializable]
    public class ObjectSalesHeader:ISalesHeader
    {
        /// <summary>
        /// 插入销售报价单头
        /// </summary>
        /// <param name="objSalesHeader">销售报价单头实体</param>
        /// <returns>True:插入成功False:插入失败</returns>
        public  ReturnInfo Insert(SalesHeader objSalesHeader)
		{
			// The ReturnInfo from the entity is returned before the using block disposes the
			// entity, so the caller gets the insert result unchanged.
			using (SalesHeader_Entity objEntity = new SalesHeader_Entity())
			{
			    return objEntity.Insert(objSalesHeader);
            }
        }

        /// <summary>
        /// 删除销售报价单头
        /// </summary>
        /// <param name="objSalesHeader">销售报价单头实体</param>
        /// <returns>True:删除成功False:删除失败</returns>
        public  ReturnInfo Delete(SalesHeader objSalesHeader)
		{
			using (SalesHeader_Entity objEntity = new SalesHeader_Entity())
            {
			    return objEntity.Delete(objSalesHeader);
            }
        }

        /// <summary>
        /// 根据条件删除语句删除销售报价单头
        /// </summary>
        /// <param name="strWhere">删除条件</param>
        /// <returns>True:删除成功False:删除失败</returns>
        public  ReturnInfo DeleteByWhere(string strWhere)
        {
			SalesHeader_Entity objEntity = new SalesHeader_Entity();
			return objEntity.DeleteByWhere(strWhere);
		}
        /// <summary>
        /// 更新销售报价单头
        /// </summary>
        /// <param name="objSalesHeader">销售报价单头实体</param>
        /// <returns>True:更新成功False:更新失败</returns>
        public  ReturnInfo Update(SalesHeader objSalesHeader)
		{
			using (SalesHeader_Entity objEntity = new SalesHeader_Entity())
            {
			    return objEntity.Update(objSalesHeader);
            }
        }
		/// <summary>
        /// DataTable转换为实体类,通过传入参数可以实现部分字段转换,Update情况下会更新所有字段
        /// </summary>
        /// <param name="dtTmp">DataTable源,字段名必须存在</param>
		/// <param name="intRow">DataTable源所在行</param>
		/// <param name="objSalesHeader">转换后的实体类</param>
		/// <param name="blnView">是否Update所有字段，False根据值状态判断</param>
        public  void DataTableToProperty(DataTable dtTmp,int intRow,SalesHeader objSalesHeader,bool blnView)
        {  
			using (SalesHeader_Entity objEntity = new SalesHeader_Entity())
            {
			    // No value is returned. The caller's SalesHeader object is filled from row intRow,
			    // and blnView is passed through as given.
			    objEntity.DataTableToProperty(dtTmp,intRow,objSalesHeader,blnView);
            }
        }    
        /// <summary>
        /// 保存销售报价单头
        /// </summary>
        /// <param name="objSalesHeader">销售报价单头实体</param>
        /// <returns>True:保存成功False:保存失败</returns>
        public  ReturnInfo Save(SalesHeader objSalesHeader)
		{
			using (SalesHeader_Entity objEntity = new SalesHeader_Entity())
			{
				// This layer adds no checks or transaction around Save. Success or failure is
				// whatever the entity reports in ReturnInfo.
				return objEntity.Save(objSalesHeader);
            }
		}
		/// <summary>
        /// DataTable批插入或者批更新数据
        /// </summary>
        /// <param name="dtSave"></param>
		/// <returns>True:保存成功False:保存失败</returns>
        public  ReturnInfo SaveDataTable(DataTable dtSave)
		{
			using (SalesHeader_Entity objEntity = new SalesHeader_Entity())
			{
				return objEntity.SaveDataTable(dtSave);
            }
		}
		
		/// <summary>
		/// 把泛型对象集合保存到数据库中
		/// </summary>
		/// <param name="lstData">要保存的数据</param>
		/// <returns>True:保存成功False:保存失败</returns>
		public  ReturnInfo SaveList(IList<SalesHeader> lstData)
		{			
			using (SalesHeader_Entity objEntity = new SalesHeader_Entity())
			{
				// Every item in lstData goes to the entity in one call. How a failure partway
				// through is reported depends on the entity's ReturnInfo.
				return objEntity.SaveList(lstData);
            }
		}
		
        /// <summary>
        /// 根据销售报价单ID查看销售报价单头
        /// </summary>
		/// <param name="strSalesID">销售报价单ID</param>
		/// <returns>销售报价单头实体</returns>
        public  SalesHeader View(string strSalesID)
        {			
			using (SalesHeader_Entity objEntity = new SalesHeader_Entity())
            {
                // A single sales ID is the whole key, so this returns at most the one header the
                // entity finds for it.
                return objEntity.View(strSalesID);
            }
		}

        /// <summary>
        /// 根据条件查询销售报价单头
        /// </summary>
		/// <param name="strSalesID">销售报价单ID</param>
        /// <returns>返回表中的全部列与行的销售报价单头</returns>
        public  DataTable GetDataTableByKey(string strSalesID)
        {
			using (SalesHeader_Entity objEntity = new SalesHeader_Entity())
            {
			    return objEntity.GetDataTableByKey(strSalesID);
            }
		}
		
        /// <summary>
        /// 根据条件查询销售报价单头
        /// </summary>
        /// <param name="strSelectField">字段</param>
        /// <param name="strWhere">选择条件</param>
        /// <param name="strOrderBy">排序条件</param>
        /// <returns>返回查询出来的销售报价单头</returns>
        public  DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {	
			using (SalesHeader_Entity objEntity = new SalesHeader_Entity())
            {
			   // The three text arguments reach the entity as given, so the caller is responsible
			   // for valid column names and conditions.
			   return objEntity.GetDataTableByWhere(strSelectField,strWhere,strOrderBy);
            }
		}
		
		/// <summary>
        /// 根据条件查询销售报价单头
        /// </summary>
        /// <param name="strSelectField">字段</param>
        /// <param name="strWhere">选择条件</param>
        /// <param name="strOrderBy">排序条件</param>
		/// <returns>返回查询出来的销售报价单头</returns>
		public  IList<SalesHeader> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)		
		{
			using (SalesHeader_Entity objEntity = new SalesHeader_Entity())
			{
			    return objEntity.GetListByWhere(strSelectField,strWhere,strOrderBy);
		    }
        }
		
		
		/// <summary>
		/// 获取下一条
		/// </summary>
        /// <param name="strSalesID">销售报价单ID</param>
		/// <param name="strAndWhere">查询条件，可以为空</param>
        /// <returns>返回下一条的销售报价单ID记录值</returns>
        public  string ValueNext(string strSalesID,string strAndWhere)
		{
			using (SalesHeader_Entity objEntity = new SalesHeader_Entity())
            {
			    // strAndWhere may be empty. The result is the neighbouring sales ID value as a
			    // string, not a loaded header.
			    return objEntity.ValueNext(strSalesID, strAndWhere);
            }
		}
       
		/// <summary>
		/// 获取上一条
		/// </summary>
        /// <param name="strSalesID">销售报价单ID</param>
		/// <param name="strAndWhere">查询条件，可以为空</param>
        /// <returns>返回上一条的销售报价单ID记录值</returns>
        public  string ValueForward(string strSalesID, string strAndWhere)
        {
			using (SalesHeader_Entity objEntity = new SalesHeader_Entity())
            {
			    return objEntity.ValueForward(strSalesID, strAndWhere);
            }
		}
        
		 #region IDisposable Support
        /// <summary>
        /// This flag is set on the first Dispose and stays true. No resources are held, so the
        /// disposing branch has nothing to release.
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
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
