/*
 * Gives callers access to employee relation records through IEmployeeRelation by passing each call
 * straight to an EmployeeRelation_Entity from the DAL. Each method creates a fresh entity for a
 * single call, mostly inside a using block, so this object keeps no connection or record between
 * calls. A record is identified by the pair of employee ID and relation employee ID. View,
 * GetDataTableByKey and the ValueNext/ValueForward navigation all take that pair.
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
    /// 职员关系编辑
    /// </summary>
    [Serializable]
    public class ObjectEmployeeRelation:IEmployeeRelation
    {
        /// <summary>
        /// 插入职员关系编辑
        /// </summary>
        /// <param name="objEmployeeRelation">职员关系编辑实体</param>
        /// <returns>True:插入成功False:插入失败</returns>
        public  ReturnInfo Insert(EmployeeRelation objEmployeeRelation)
		{
			// A return inside using still runs the entity's Dispose, but only after Insert has
			// produced its ReturnInfo. The result reaches the caller intact.
			using (EmployeeRelation_Entity objEntity = new EmployeeRelation_Entity())
			{
			    return objEntity.Insert(objEmployeeRelation);
            }
        }

        /// <summary>
        /// 删除职员关系编辑
        /// </summary>
        /// <param name="objEmployeeRelation">职员关系编辑实体</param>
        /// <returns>True:删除成功False:删除失败</returns>
        public  ReturnInfo Delete(EmployeeRelation objEmployeeRelation)
		{
			using (EmployeeRelation_Entity objEntity = new EmployeeRelation_Entity())
            {
			    return objEntity.Delete(objEmployeeRelation);
            }
        }

        /// <summary>
        /// 根据条件删除语句删除职员关系编辑
        /// </summary>
        /// <param name="strWhere">删除条件</param>
        /// <returns>True:删除成功False:删除失败</returns>
        public  ReturnInfo DeleteByWhere(string strWhere)
        {
			EmployeeRelation_Entity objEntity = new EmployeeRelation_Entity();
			return objEntity.DeleteByWhere(strWhere);
		}
        /// <summary>
        /// 更新职员关系编辑
        /// </summary>
        /// <param name="objEmployeeRelation">职员关系编辑实体</param>
        /// <returns>True:更新成功False:更新失败</returns>
        public  ReturnInfo Update(EmployeeRelation objEmployeeRelation)
		{
			using (EmployeeRelation_Entity objEntity = new EmployeeRelation_Entity())
            {
			    return objEntity.Update(objEmployeeRelation);
            }
        }
		/// <summary>
        /// DataTable转换为实体类,通过传入参数可以实现部分字段转换,Update情况下会更新所有字段
        /// </summary>
        /// <param name="dtTmp">DataTable源,字段名必须存在</param>
		/// <param name="intRow">DataTable源所在行</param>
		/// <param name="objEmployeeRelation">转换后的实体类</param>
		/// <param name="blnView">是否Update所有字段，False根据值状态判断</param>
        public  void DataTableToProperty(DataTable dtTmp,int intRow,EmployeeRelation objEmployeeRelation,bool blnView)
        {  
			using (EmployeeRelation_Entity objEntity = new EmployeeRelation_Entity())
            {
			    // Nothing is returned. The values from row intRow of dtTmp land in the
			    // EmployeeRelation object the caller passed in, and blnView is forwarded
			    // unchanged.
			    objEntity.DataTableToProperty(dtTmp,intRow,objEmployeeRelation,blnView);
            }
        }    
        /// <summary>
        /// 保存职员关系编辑
        /// </summary>
        /// <param name="objEmployeeRelation">职员关系编辑实体</param>
        /// <returns>True:保存成功False:保存失败</returns>
        public  ReturnInfo Save(EmployeeRelation objEmployeeRelation)
		{
			using (EmployeeRelation_Entity objEntity = new EmployeeRelation_Entity())
			{
				// This layer adds no validation or transaction around Save. Whatever ReturnInfo
				// the entity produces reaches the caller unchanged.
				return objEntity.Save(objEmployeeRelation);
            }
		}
		/// <summary>
        /// DataTable批插入或者批更新数据
        /// </summary>
        /// <param name="dtSave"></param>
		/// <returns>True:保存成功False:保存失败</returns>
        public  ReturnInfo SaveDataTable(DataTable dtSave)
		{
			using (EmployeeRelation_Entity objEntity = new EmployeeRelation_Entity())
			{
				return objEntity.SaveDataTable(dtSave);
            }
		}
		
		/// <summary>
		/// 把泛型对象集合保存到数据库中
		/// </summary>
		/// <param name="lstData">要保存的数据</param>
		/// <returns>True:保存成功False:保存失败</returns>
		public  ReturnInfo SaveList(IList<EmployeeRelation> lstData)
		{			
			using (EmployeeRelation_Entity objEntity = new EmployeeRelation_Entity())
			{
				// The list goes to the entity without any check here, so an empty or null list is
				// handled entirely by the entity.
				return objEntity.SaveList(lstData);
            }
		}
		
        /// <summary>
        /// 根据职员关系编辑主键查看职员关系编辑
        /// </summary>
		/// <param name="strEmployeeID">职员ID</param>
		/// <param name="strRelationEmployeeID">上下级编号</param>
		/// <returns>职员关系编辑实体</returns>
        public  EmployeeRelation View(string strEmployeeID, string strRelationEmployeeID)
        {			
			using (EmployeeRelation_Entity objEntity = new EmployeeRelation_Entity())
            {
                // The entity builds the returned EmployeeRelation. This method does not itself
                // check whether a matching row existed.
                return objEntity.View(strEmployeeID, strRelationEmployeeID);
            }
		}

        /// <summary>
        /// 根据条件查询职员关系编辑
        /// </summary>
		/// <param name="strEmployeeID">职员ID</param>
		/// <param name="strRelationEmployeeID">上下级编号</param>
        /// <returns>返回表中的全部列与行的职员关系编辑</returns>
        public  DataTable GetDataTableByKey(string strEmployeeID, string strRelationEmployeeID)
        {
			using (EmployeeRelation_Entity objEntity = new EmployeeRelation_Entity())
            {
			    return objEntity.GetDataTableByKey(strEmployeeID, strRelationEmployeeID);
            }
		}
		
        /// <summary>
        /// 根据条件查询职员关系编辑
        /// </summary>
        /// <param name="strSelectField">字段</param>
        /// <param name="strWhere">选择条件</param>
        /// <param name="strOrderBy">排序条件</param>
        /// <returns>返回查询出来的职员关系编辑</returns>
        public  DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {	
			using (EmployeeRelation_Entity objEntity = new EmployeeRelation_Entity())
            {
			   // The select list, condition and order text are forwarded as given. Column names
			   // and conditions must already be in the form the entity expects.
			   return objEntity.GetDataTableByWhere(strSelectField,strWhere,strOrderBy);
            }
		}
		
		/// <summary>
        /// 根据条件查询职员关系编辑
        /// </summary>
        /// <param name="strSelectField">字段</param>
        /// <param name="strWhere">选择条件</param>
        /// <param name="strOrderBy">排序条件</param>
		/// <returns>返回查询出来的职员关系编辑</returns>
		public  IList<EmployeeRelation> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)		
		{
			using (EmployeeRelation_Entity objEntity = new EmployeeRelation_Entity())
			{
			    return objEntity.GetListByWhere(strSelectField,strWhere,strOrderBy);
		    }
        }
		
		
		/// <summary>
		/// 获取下一条
		/// </summary>
        /// <param name="strEmployeeID">职员ID</param>
        /// <param name="strRelationEmployeeID">上下级编号</param>
		/// <param name="strAndWhere">查询条件，可以为空</param>
        /// <returns>返回下一条的职员关系编辑记录值</returns>
        public  string ValueNext(string strEmployeeID,string strRelationEmployeeID,string strAndWhere)
		{
			using (EmployeeRelation_Entity objEntity = new EmployeeRelation_Entity())
            {
			    // strAndWhere may be empty. The result is a string value rather than a full
			    // record.
			    return objEntity.ValueNext(strEmployeeID, strRelationEmployeeID, strAndWhere);
            }
		}
       
		/// <summary>
		/// 获取上一条
		/// </summary>
        /// <param name="strEmployeeID">职员ID</param>
        /// <param name="strRelationEmployeeID">上下级编号</param>
		/// <param name="strAndWhere">查询条件，可以为空</param>
        /// <returns>返回上一条的职员关系编辑记录值</returns>
        public  string ValueForward(string strEmployeeID,string strRelationEmployeeID, string strAndWhere)
        {
			using (EmployeeRelation_Entity objEntity = new EmployeeRelation_Entity())
            {
			    return objEntity.ValueForward(strEmployeeID, strRelationEmployeeID, strAndWhere);
            }
		}
        
		 #region IDisposable Support
        /// <summary>
        /// This flag is set on the first Dispose call and never cleared. The class holds no
        /// resources, so the disposing branch is empty, and later calls do nothing further.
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
