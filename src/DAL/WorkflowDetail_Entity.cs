/*
 * Reads and writes rows of the WORKFLOWDETAIL table for WorkflowDetail model objects. Each SQL
 * statement is built as text and run through DBHelper on a caller's connection and optional
 * transaction. Most operations come in two forms: one takes an open IDbConnection and
 * IDbTransaction, and the other opens its own connection from Common.GetConnectionString,
 * delegates to the first and closes it. Write methods return a ReturnInfo with caught errors
 * folded into RtnExecuteSuccess and RtnLastOperateInfo; the table and list readers record their
 * outcome in the shared cllReturnInfo field and rethrow; View rethrows as well.
 * DataTableToProperty copies a DataRow's current and original values into a WorkflowDetail and its
 * OriginalClass, and Update and Delete later locate the stored row through OriginalClass's
 * WorkflowID and SeqGuid. Batch saves apply all deletions, then all modifications, then all
 * additions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using DORLAVEX.Model;

namespace DORLAVEX.DAL
{
	/// <summary>
	/// WorkflowDetail_Entity Class.
	/// </summary>

	public class WorkflowDetail_Entity : IDisposable
	{
		#region 公開泛型函數(INSERT)
		/// <summary>
		/// 將此WorkflowDetail物件，寫入指定的Database中【WORKFLOWDETAIL】資料表中。
		/// </summary>
		/// <param name="CnObject">DataBase開啟的Connection物件</param>
		/// <param name="objWorkflowDetail">將此WorkflowDetail物件寫入指定的Database中【WORKFLOWDETAIL】資料表中</param>
		/// <param name="TxObject">指定本作業的DataBase.Transaction物件,若無指定則傳入null.</param>
		/// <returns>回傳ReturnInfo物件[RtnExecuteSuccess:執行結果成功或失敗;RtnLastOperateInfo:錯誤訊息;RtnRecordCount:影響筆數]</returns>
		public ReturnInfo Insert(IDbConnection CnObject, WorkflowDetail objWorkflowDetail, IDbTransaction TxObject)
		{
			// The result starts as success with an empty message and RtnRecordCount -1; the -1
			// remains only when an exception stops the method before the command's count is
			// stored.
			ReturnInfo RtnInfo = new ReturnInfo();
				RtnInfo.RtnExecuteSuccess = true;
				RtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				RtnInfo.RtnRecordCount = -1;
			// The parameter list is created before the try block and is filled below in the same
			// order as the placeholders, one IDataParameter per column.
			List<IDataParameter> lstParameter = new List<IDataParameter>();
			try
			{
				// Builds a fixed INSERT over all fourteen columns. Every column is always written,
				// whatever the object's Changed or isNull flags say, so both WORKFLOWID and
				// SEQGUID must already hold the new row's values.
				StringBuilder SQLInsert = new StringBuilder();
					SQLInsert.Append(" Insert Into WORKFLOWDETAIL");
					SQLInsert.Append(" ( ");
					SQLInsert.Append("WORKFLOWID , ");
					SQLInsert.Append("SEQGUID , ");
					SQLInsert.Append("SORTINDEX , ");
					SQLInsert.Append("DEPARTMENTID , ");
					SQLInsert.Append("WORKDETAILNAME , ");
					SQLInsert.Append("ALLOWWAITFLAG , ");
					SQLInsert.Append("MANAGERFLAG , ");
					SQLInsert.Append("UPDATEDBY , ");
					SQLInsert.Append("UPDATEDDATE , ");
					SQLInsert.Append("CURRENCYID , ");
					SQLInsert.Append("ORDEREDITFLAG , ");
					SQLInsert.Append("ORDERRATEEDITFLAG , ");
					SQLInsert.Append("HIDEPAYMENTFLAG , ");
					// The column list ends on HIDEAMTFLAG with no separator, while the placeholder
					// list below ends with a trailing " , " that the following check removes.
					SQLInsert.Append("HIDEAMTFLAG");
					SQLInsert.Append(" ) ");
					SQLInsert.Append(" Values ");
					SQLInsert.Append(" ( ");
					SQLInsert.Append("@WORKFLOWID , ");
					SQLInsert.Append("@SEQGUID , ");
					SQLInsert.Append("@SORTINDEX , ");
					SQLInsert.Append("@DEPARTMENTID , ");
					SQLInsert.Append("@WORKDETAILNAME , ");
					SQLInsert.Append("@ALLOWWAITFLAG , ");
					SQLInsert.Append("@MANAGERFLAG , ");
					SQLInsert.Append("@UPDATEDBY , ");
					SQLInsert.Append("@UPDATEDDATE , ");
					SQLInsert.Append("@CURRENCYID , ");
					SQLInsert.Append("@ORDEREDITFLAG , ");
					SQLInsert.Append("@ORDERRATEEDITFLAG , ");
					SQLInsert.Append("@HIDEPAYMENTFLAG , ");
					SQLInsert.Append("@HIDEAMTFLAG , ");
					// Trims the trailing separator. At this point the text ends "@HIDEAMTFLAG , ",
					// its last three characters equal " , ", and removing them leaves
					// "@HIDEAMTFLAG" before the closing " ) " is appended; without the trim the
					// value list would end in a dangling comma.
					if (SQLInsert.ToString().Substring(SQLInsert.Length - 3, 3) == " , ")
					{
						SQLInsert.Remove(SQLInsert.Length - 3, 3);
					}
					SQLInsert.Append(" ) ");
				//讀取參數設定
				lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@WORKFLOWID", DbType.String, objWorkflowDetail.WorkflowID, false));
				// Each insert parameter passes a fifth argument, false, to GetDataParameter, which
				// the Update and Delete calls leave out. Values come straight from the properties,
				// so a column that DataTableToProperty loaded as DBNull is sent with the
				// placeholder it stored: DBHelper.StringEmpty, 0, false or DBHelper.DateEmpty.
				lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@SEQGUID", DbType.String, objWorkflowDetail.SeqGuid, false));
				lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@SORTINDEX", DbType.Int32, objWorkflowDetail.SortIndex, false));
				lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@DEPARTMENTID", DbType.String, objWorkflowDetail.DepartmentID, false));
				lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@WORKDETAILNAME", DbType.String, objWorkflowDetail.WorkDetailName, false));
				lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@ALLOWWAITFLAG", DbType.Boolean, objWorkflowDetail.AllowWaitFlag, false));
				lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@MANAGERFLAG", DbType.Boolean, objWorkflowDetail.ManagerFlag, false));
				lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objWorkflowDetail.UpdatedBy, false));
				lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objWorkflowDetail.UpdatedDate, false));
				lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@CURRENCYID", DbType.String, objWorkflowDetail.CurrencyID, false));
				lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@ORDEREDITFLAG", DbType.Boolean, objWorkflowDetail.OrderEditFlag, false));
				lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@ORDERRATEEDITFLAG", DbType.Boolean, objWorkflowDetail.OrderRateEditFlag, false));
				lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@HIDEPAYMENTFLAG", DbType.Boolean, objWorkflowDetail.HidePaymentFlag, false));
				lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@HIDEAMTFLAG", DbType.Boolean, objWorkflowDetail.HideAmtFlag, false));
				// Runs the statement on the caller's connection, enlisting TxObject when one is
				// given (callers pass null for none), and stores the count the helper returns as
				// RtnRecordCount.
				RtnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, SQLInsert.ToString(), lstParameter, TxObject);
				RtnInfo.RtnExecuteSuccess = true;
			}
			catch(Exception objException)
			{
				// Every failure, such as a bad parameter value or a database error, is caught and
				// returned rather than thrown. RtnLastOperateInfo keeps only the exception message
				// and RtnRecordCount stays -1, so callers must test RtnExecuteSuccess.
				RtnInfo.RtnExecuteSuccess = false;
				RtnInfo.RtnLastOperateInfo = objException.Message;
			}
			return RtnInfo;
		}
		/// <summary>
		///		將此WorkflowDetail物件，寫入指定的Database中【WORKFLOWDETAIL】資料表中。
		/// </summary>
		/// <param name="objWorkflowDetail">將此WorkflowDetail物件寫入指定的Database中【WORKFLOWDETAIL】資料表中。</param>
		/// <returns>回傳ReturnInfo物件[RtnExecuteSuccess:執行結果成功或失敗;RtnLastOperateInfo:錯誤訊息;RtnRecordCount:影響筆數]</returns>
		/// <remarks>
		/// 以開啟的Database進行資料表存取
		/// </remarks>
		public ReturnInfo Insert(WorkflowDetail objWorkflowDetail)
		{
			// Same starting defaults, but here the connection is opened from
			// Common.GetConnectionString and no transaction is used, so the insert is not grouped
			// with any other statement.
			ReturnInfo RtnInfo = new ReturnInfo();
				RtnInfo.RtnExecuteSuccess = true;
				RtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				RtnInfo.RtnRecordCount = -1;
			// The using block disposes the connection even if the inner call throws;
			// CloseConnection is reached only on the normal path, after the inner Insert has
			// already produced its ReturnInfo.
			try
			{
				//開啟資料
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					//執行動作
					RtnInfo = Insert(CnObject, objWorkflowDetail, null);
					//關閉資料
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch(Exception objException)
			{
				// Only failures outside the inner Insert land here, because that method catches
				// its own. A failure in CloseConnection after a successful insert overwrites the
				// message in the result Insert returned and reports failure, although the insert
				// command has already run.
				RtnInfo.RtnExecuteSuccess = false;
				RtnInfo.RtnLastOperateInfo = objException.Message;
			}
			return RtnInfo;
		}
		#endregion
		#region 公開泛型函數(DELETE)
		/// <summary>
		/// 依WorkflowDetail物件存在於Database的資料，刪除於指定Database的【WORKFLOWDETAIL】資料表中
		/// </summary>
		/// <param name="CnObject">DataBase開啟的Connection物件</param>
		/// <param name="objWorkflowDetail">依WorkflowDetail物件存在於Database的資料，刪除於指定Database的【WORKFLOWDETAIL】資料表中</param>
		/// <param name="TxObject">指定本作業的DataBase.Transaction物件,若無指定則傳入null.</param>
		/// <returns>回傳ReturnInfo物件[RtnExecuteSuccess:執行結果成功或失敗;RtnLastOperateInfo:錯誤訊息;RtnRecordCount:影響筆數]</returns>
		public ReturnInfo Delete(IDbConnection CnObject, WorkflowDetail objWorkflowDetail, IDbTransaction TxObject)
		{
			ReturnInfo RtnInfo = new ReturnInfo();
				RtnInfo.RtnExecuteSuccess = true;
				RtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				RtnInfo.RtnRecordCount = -1;
			List<IDataParameter> lstParameter = new List<IDataParameter>();
			try
			{
				// Deletes by the pair WORKFLOWID plus SEQGUID; no other column is checked, so the
				// object's other property values play no part.
				StringBuilder SQLDelete = new StringBuilder();
					SQLDelete.Append(" Delete From WORKFLOWDETAIL");
					SQLDelete.Append(" Where ");
					SQLDelete.Append("WORKFLOWID =  @OriginalClassWORKFLOWID");
					SQLDelete.Append(" And ");
					SQLDelete.Append("SEQGUID =  @OriginalClassSEQGUID");
				//讀取參數設定
				lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassWORKFLOWID", DbType.String, objWorkflowDetail.OriginalClass.WorkflowID));
				// Both key values come from OriginalClass, not from the current properties. If a
				// loaded row had WorkflowID changed in memory from "A" to "B",
				// OriginalClass.WorkflowID is still "A", and the stored row with "A" is the one
				// removed. OriginalClass is filled by DataTableToProperty, which View,
				// GetListByWhere and SaveDataTable call.
				lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassSEQGUID", DbType.String, objWorkflowDetail.OriginalClass.SeqGuid));
				// A successful result does not by itself mean a row was removed: when no stored
				// row matches the original key the command still succeeds, so check
				// RtnRecordCount.
				RtnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, SQLDelete.ToString(), lstParameter, TxObject);
				RtnInfo.RtnExecuteSuccess = true;
			}
			catch(Exception objException)
			{
				RtnInfo.RtnExecuteSuccess = false;
				RtnInfo.RtnLastOperateInfo = objException.Message;
			}
			return RtnInfo;
		}
		/// <summary>
		///		依WorkflowDetail物件存在於Database的資料，刪除於指定Database的【WORKFLOWDETAIL】資料表中。
		/// </summary>
		/// <param name="objWorkflowDetail">依WorkflowDetail物件存在於Database的資料，刪除於指定Database的【WORKFLOWDETAIL】資料表中。</param>
		/// <returns>回傳ReturnInfo物件[RtnExecuteSuccess:執行結果成功或失敗;RtnLastOperateInfo:錯誤訊息;RtnRecordCount:影響筆數]</returns>
		/// <remarks>
		/// 以開啟的Database進行資料表存取
		/// </remarks>
		public ReturnInfo Delete(WorkflowDetail objWorkflowDetail)
		{
			ReturnInfo RtnInfo = new ReturnInfo();
				RtnInfo.RtnExecuteSuccess = true;
				RtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				RtnInfo.RtnRecordCount = -1;
			// Opens a dedicated connection and delegates to the connection overload with a null
			// transaction. As with Insert, the inner call catches its own errors, so the catch
			// below sees only failures in opening or closing the connection.
			try
			{
				//開啟資料
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					RtnInfo = Delete(CnObject, objWorkflowDetail, null);
					//關閉資料
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch(Exception objException)
			{
				RtnInfo.RtnExecuteSuccess = false;
				RtnInfo.RtnLastOperateInfo = objException.Message;
			}
			return RtnInfo;
		}
		/// <summary>
		/// 依據條件刪除於指定Database的【WORKFLOWDETAIL】資料表
		/// </summary>
		/// <param name="CnObject">DataBase開啟的Connection物件</param>
		/// <param name="strWhere">條件式[ 上方不需填入Where ]</param>
		/// <param name="TxObject">指定本作業的DataBase.Transaction物件,若無指定則傳入null.</param>
		/// <returns>回傳ReturnInfo物件[RtnExecuteSuccess:執行結果成功或失敗;RtnLastOperateInfo:錯誤訊息;RtnRecordCount:影響筆數]</returns>
		public ReturnInfo DeleteByWhere(IDbConnection CnObject, string strWhere, IDbTransaction TxObject)
		{
			ReturnInfo RtnInfo = new ReturnInfo();
				RtnInfo.RtnExecuteSuccess = true;
				RtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				RtnInfo.RtnRecordCount = -1;
			try
			{
				StringBuilder SQLDelete = new StringBuilder();
					SQLDelete.Append(" Delete From WORKFLOWDETAIL");
					// strWhere is appended after " Where " exactly as given, so it must not repeat
					// the keyword. An empty string adds no condition and the statement becomes "
					// Delete From WORKFLOWDETAIL", which removes every row in the table. A null
					// strWhere throws on Length and comes back as a failed result.
					if (strWhere.Length > 0)
					{
						SQLDelete.Append(" Where ");
						SQLDelete.Append(strWhere);
					}
				// Uses the helper overload without a parameter list, so any values in strWhere
				// must already be written into the text.
				RtnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, SQLDelete.ToString(), TxObject);
				RtnInfo.RtnExecuteSuccess = true;
			}
			catch(Exception objException)
			{
				RtnInfo.RtnExecuteSuccess = false;
				RtnInfo.RtnLastOperateInfo = objException.Message;
			}
			return RtnInfo;
		}
		/// <summary>
		///		依據條件刪除於指定Database的【WORKFLOWDETAIL】資料表
		/// </summary>
		/// <param name="strWhere">條件式[ 上方不需填入Where ]</param>
		/// <returns>回傳ReturnInfo物件[RtnExecuteSuccess:執行結果成功或失敗;RtnLastOperateInfo:錯誤訊息;RtnRecordCount:影響筆數]</returns>
		/// <remarks>
		/// 以開啟的Database進行資料表存取
		/// </remarks>
		public ReturnInfo DeleteByWhere(string strWhere)
		{
			ReturnInfo RtnInfo = new ReturnInfo();
				RtnInfo.RtnExecuteSuccess = true;
				RtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				RtnInfo.RtnRecordCount = -1;
			// Opens its own connection and runs the conditional delete without a transaction; the
			// empty-condition rule above applies here too.
			try
			{
				//開啟資料
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					RtnInfo = DeleteByWhere(CnObject, strWhere, null);
					//關閉資料
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch(Exception objException)
			{
				RtnInfo.RtnExecuteSuccess = false;
				RtnInfo.RtnLastOperateInfo = objException.Message;
			}
			return RtnInfo;
		}
		#endregion
		#region 公開泛型函數(UPDATE)
		/// <summary>
		/// 依WorkflowDetail物件值，更新Database中【WORKFLOWDETAIL】資料表中的資料。(用法：需搭配View函數)
		/// </summary>
		/// <param name="CnObject">DataBase開啟的Connection物件</param>
		/// <param name="objWorkflowDetail">依WorkflowDetail物件值更新Database中【WORKFLOWDETAIL】資料表資料</param>
		/// <param name="TxObject">指定本作業的DataBase.Transaction物件,若無指定則傳入null.</param>
		/// <returns>回傳ReturnInfo物件[RtnExecuteSuccess:執行結果成功或失敗;RtnLastOperateInfo:錯誤訊息;RtnRecordCount:影響筆數]</returns>
		public ReturnInfo Update(IDbConnection CnObject, WorkflowDetail objWorkflowDetail, IDbTransaction TxObject)
		{
			ReturnInfo RtnInfo = new ReturnInfo();
				RtnInfo.RtnExecuteSuccess = true;
				RtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				RtnInfo.RtnRecordCount = -1;
			// blnSetSQL becomes true as soon as any column is added to the Set clause. When it
			// stays false the statement is never run, because its text would have an empty Set
			// list before the Where clause.
			bool blnSetSQL = false;
			List<IDataParameter> lstParameter = new List<IDataParameter>();
			try
			{
				StringBuilder SQLUpdate = new StringBuilder();
					SQLUpdate.Append(" Update WORKFLOWDETAIL");
					SQLUpdate.Append(" Set ");
					// Only columns whose mbln..._Changed flag is set on the object are written;
					// the other columns keep their stored values. The flags live on
					// WorkflowDetail, and this method only reads them.
					if (objWorkflowDetail.mblnWorkflowID_Changed)
					{
						blnSetSQL = true;
						SQLUpdate.Append("WORKFLOWID =  @WORKFLOWID , ");
					}
					// SEQGUID and WORKFLOWID can themselves be set here, which changes the row's
					// key; the Where clause still finds the row through the original key.
					if (objWorkflowDetail.mblnSeqGuid_Changed)
					{
						blnSetSQL = true;
						SQLUpdate.Append("SEQGUID =  @SEQGUID , ");
					}
					if (objWorkflowDetail.mblnSortIndex_Changed)
					{
						blnSetSQL = true;
						SQLUpdate.Append("SORTINDEX =  @SORTINDEX , ");
					}
					if (objWorkflowDetail.mblnDepartmentID_Changed)
					{
						blnSetSQL = true;
						SQLUpdate.Append("DEPARTMENTID =  @DEPARTMENTID , ");
					}
					if (objWorkflowDetail.mblnWorkDetailName_Changed)
					{
						blnSetSQL = true;
						SQLUpdate.Append("WORKDETAILNAME =  @WORKDETAILNAME , ");
					}
					if (objWorkflowDetail.mblnAllowWaitFlag_Changed)
					{
						blnSetSQL = true;
						SQLUpdate.Append("ALLOWWAITFLAG =  @ALLOWWAITFLAG , ");
					}
					if (objWorkflowDetail.mblnManagerFlag_Changed)
					{
						blnSetSQL = true;
						SQLUpdate.Append("MANAGERFLAG =  @MANAGERFLAG , ");
					}
					if (objWorkflowDetail.mblnUpdatedBy_Changed)
					{
						blnSetSQL = true;
						SQLUpdate.Append("UPDATEDBY =  @UPDATEDBY , ");
					}
					if (objWorkflowDetail.mblnUpdatedDate_Changed)
					{
						blnSetSQL = true;
						SQLUpdate.Append("UPDATEDDATE =  @UPDATEDDATE , ");
					}
					if (objWorkflowDetail.mblnCurrencyID_Changed)
					{
						blnSetSQL = true;
						SQLUpdate.Append("CURRENCYID =  @CURRENCYID , ");
					}
					if (objWorkflowDetail.mblnOrderEditFlag_Changed)
					{
						blnSetSQL = true;
						SQLUpdate.Append("ORDEREDITFLAG =  @ORDEREDITFLAG , ");
					}
					if (objWorkflowDetail.mblnOrderRateEditFlag_Changed)
					{
						blnSetSQL = true;
						SQLUpdate.Append("ORDERRATEEDITFLAG =  @ORDERRATEEDITFLAG , ");
					}
					if (objWorkflowDetail.mblnHidePaymentFlag_Changed)
					{
						blnSetSQL = true;
						SQLUpdate.Append("HIDEPAYMENTFLAG =  @HIDEPAYMENTFLAG , ");
					}
					if (objWorkflowDetail.mblnHideAmtFlag_Changed)
					{
						blnSetSQL = true;
						SQLUpdate.Append("HIDEAMTFLAG =  @HIDEAMTFLAG , ");
					}
					// Trims the trailing separator of the last Set item. With only SortIndex and
					// ManagerFlag flagged, the text is " Update WORKFLOWDETAIL Set SORTINDEX =
					// @SORTINDEX , MANAGERFLAG =  @MANAGERFLAG , "; the last three characters " ,
					// " are removed and the Where clause follows "@MANAGERFLAG". With nothing
					// flagged the text ends " Set ", the check fails and nothing is removed.
					if (SQLUpdate.ToString().Substring(SQLUpdate.Length - 3, 3) == " , ")
					{
						SQLUpdate.Remove(SQLUpdate.Length - 3, 3);
					}
					// The row is located by OriginalClass's WorkflowID and SeqGuid, the values as
					// they were read, so this method depends on OriginalClass being populated, as
					// DataTableToProperty does when the object is loaded.
					SQLUpdate.Append(" Where ");
					SQLUpdate.Append("WORKFLOWID =  @OriginalClassWORKFLOWID");
					SQLUpdate.Append(" And ");
					SQLUpdate.Append("SEQGUID =  @OriginalClassSEQGUID");
				// Parameters are added under exactly the same flags as the Set items, so each
				// placeholder in the statement has one matching parameter and no parameter is sent
				// for a column that is not in the text.
				if (objWorkflowDetail.mblnWorkflowID_Changed)
				{
					lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@WORKFLOWID", DbType.String, objWorkflowDetail.WorkflowID));
				}
				if (objWorkflowDetail.mblnSeqGuid_Changed)
				{
					lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@SEQGUID", DbType.String, objWorkflowDetail.SeqGuid));
				}
				if (objWorkflowDetail.mblnSortIndex_Changed)
				{
					lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@SORTINDEX", DbType.Int32, objWorkflowDetail.SortIndex));
				}
				if (objWorkflowDetail.mblnDepartmentID_Changed)
				{
					lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@DEPARTMENTID", DbType.String, objWorkflowDetail.DepartmentID));
				}
				if (objWorkflowDetail.mblnWorkDetailName_Changed)
				{
					lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@WORKDETAILNAME", DbType.String, objWorkflowDetail.WorkDetailName));
				}
				if (objWorkflowDetail.mblnAllowWaitFlag_Changed)
				{
					lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@ALLOWWAITFLAG", DbType.Boolean, objWorkflowDetail.AllowWaitFlag));
				}
				if (objWorkflowDetail.mblnManagerFlag_Changed)
				{
					lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@MANAGERFLAG", DbType.Boolean, objWorkflowDetail.ManagerFlag));
				}
				if (objWorkflowDetail.mblnUpdatedBy_Changed)
				{
					lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objWorkflowDetail.UpdatedBy));
				}
				if (objWorkflowDetail.mblnUpdatedDate_Changed)
				{
					// UpdatedDate is passed as DbType.DateTime. When it was loaded from DBNull it
					// holds DBHelper.DateEmpty, and its isNull flag is not consulted here.
					lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objWorkflowDetail.UpdatedDate));
				}
				if (objWorkflowDetail.mblnCurrencyID_Changed)
				{
					lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@CURRENCYID", DbType.String, objWorkflowDetail.CurrencyID));
				}
				if (objWorkflowDetail.mblnOrderEditFlag_Changed)
				{
					lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@ORDEREDITFLAG", DbType.Boolean, objWorkflowDetail.OrderEditFlag));
				}
				if (objWorkflowDetail.mblnOrderRateEditFlag_Changed)
				{
					lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@ORDERRATEEDITFLAG", DbType.Boolean, objWorkflowDetail.OrderRateEditFlag));
				}
				if (objWorkflowDetail.mblnHidePaymentFlag_Changed)
				{
					lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@HIDEPAYMENTFLAG", DbType.Boolean, objWorkflowDetail.HidePaymentFlag));
				}
				if (objWorkflowDetail.mblnHideAmtFlag_Changed)
				{
					lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@HIDEAMTFLAG", DbType.Boolean, objWorkflowDetail.HideAmtFlag));
				}
				//Where OriginalClass
				lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassWORKFLOWID", DbType.String, objWorkflowDetail.OriginalClass.WorkflowID));
				// The two original-key parameters are added on every call, even when no column
				// changed, so OriginalClass is dereferenced each time; if it is null the property
				// access throws and the error comes back in RtnLastOperateInfo.
				lstParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassSEQGUID", DbType.String, objWorkflowDetail.OriginalClass.SeqGuid));
				// With no flagged columns the method reports success with RtnRecordCount 0 and
				// runs no statement.
				if (blnSetSQL)
				{
					RtnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, SQLUpdate.ToString(), lstParameter, TxObject);
				}
				else
				{
					RtnInfo.RtnRecordCount = 0;
				}
				RtnInfo.RtnExecuteSuccess = true;
			}
			catch(Exception objException)
			{
				// As in Insert, errors are returned, not thrown. RtnRecordCount stays -1 on
				// failure, which tells it apart from the 0 of an update with nothing to write.
				RtnInfo.RtnExecuteSuccess = false;
				RtnInfo.RtnLastOperateInfo = objException.Message;
			}
			return RtnInfo;
		}
		/// <summary>
		///		依WorkflowDetail物件值，更新Database中【WORKFLOWDETAIL】資料表中的資料。(用法：需搭配View函數)
		/// </summary>
		/// <param name="objWorkflowDetail">依WorkflowDetail物件值更新Database中【WORKFLOWDETAIL】資料表資料</param>
		/// <returns>回傳ReturnInfo物件[RtnExecuteSuccess:執行結果成功或失敗;RtnLastOperateInfo:錯誤訊息;RtnRecordCount:影響筆數]</returns>
		/// <remarks>
		/// 以開啟的Database進行資料表存取
		/// </remarks>
		public ReturnInfo Update(WorkflowDetail objWorkflowDetail)
		{
			ReturnInfo RtnInfo = new ReturnInfo();
				RtnInfo.RtnExecuteSuccess = true;
				RtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				RtnInfo.RtnRecordCount = -1;
			// Runs Update on a freshly opened connection with no transaction; it reads the same
			// change flags and original key from the object.
			try
			{
				//開啟資料
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					RtnInfo = Update(CnObject, objWorkflowDetail, null);
					//關閉資料
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch(Exception objException)
			{
				RtnInfo.RtnExecuteSuccess = false;
				RtnInfo.RtnLastOperateInfo = objException.Message;
			}
			return RtnInfo;
		}
		#endregion
		#region 將DataTable特定的一筆資料，寫入到此物件類別中
		/// <summary>
		/// 將DataTable特定的一筆資料，寫入到此物件類別中
		/// </summary>
		/// <param name="dtTmp">來源DataTable</param>
		/// <param name="intRow">來源DataTable列數</param>
		/// <param name="objWorkflowDetail">目的物件類別</param>
		/// <param name="blnView">True:Original,Current值皆填入；False:將Original值填入不更新Column details值</param>
		public void DataTableToProperty(DataTable dtTmp, int intRow, WorkflowDetail objWorkflowDetail, bool blnView)
		{
			//產生新的實體類別
			objWorkflowDetail.OriginalClass = new WorkflowDetail();
			//RowStatus，只需要填OriginalClass不需填Current版本
			objWorkflowDetail.OriginalClass.RtnRowStatus = ObjectRowStatus.Unchanged;

			//ObjectInit
			objWorkflowDetail.mblnObjectInit_Flag = blnView;
			// OriginalClass is replaced by a new WorkflowDetail marked Unchanged, discarding any
			// earlier original values on the target. While the properties below are assigned, the
			// target's init flag holds blnView and the original's holds true, and both are cleared
			// at the end; what these flags change lies in WorkflowDetail's property code. blnView
			// is true from View and GetListByWhere and false from SaveDataTable.
			objWorkflowDetail.OriginalClass.mblnObjectInit_Flag = true;

			//RowStatus
			switch (dtTmp.Rows[intRow].RowState)
			{
				//刪除
				case DataRowState.Deleted:
				// Maps the DataRow state onto the object's status, which Save and the batch
				// methods later use to choose Delete, Update or Insert. A Detached row or any
				// other state reaches the default branch and leaves RtnRowStatus as the target
				// already had it.
				objWorkflowDetail.RtnRowStatus = ObjectRowStatus.Deleted;
				break;
				//新增
				case DataRowState.Added:
				objWorkflowDetail.RtnRowStatus = ObjectRowStatus.New;
				break;
				//更新
				case DataRowState.Modified:
				objWorkflowDetail.RtnRowStatus = ObjectRowStatus.Modified;
				break;
				//未異動
				case DataRowState.Unchanged:
				objWorkflowDetail.RtnRowStatus = ObjectRowStatus.Unchanged;
				break;
				//傳入參數異常填入預設值
				default:
				break;
			}
			//WorkflowID
			if (dtTmp.Columns.Contains("WORKFLOWID"))
			{
				// Each column block runs only when the table has that column, so a result selected
				// with fewer columns leaves the other properties untouched. DataColumnCollection
				// matches names regardless of case, so "WorkflowID" from a Select list matches
				// "WORKFLOWID". The value is read in the version GeVersion picks, and DBNull sets
				// the isNull flag and stores DBHelper.StringEmpty instead.
				if (dtTmp.Rows[intRow]["WORKFLOWID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objWorkflowDetail.mblnWorkflowID_isNull = true;
					objWorkflowDetail.WorkflowID = DBHelper.StringEmpty;
				}
				else
				{
					objWorkflowDetail.mblnWorkflowID_isNull = false;
					objWorkflowDetail.WorkflowID = Convert.ToString(dtTmp.Rows[intRow]["WORKFLOWID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				//OriginalClass
				if (objWorkflowDetail.RtnRowStatus != ObjectRowStatus.New)
				{
					// The Original version is read only when the row is not New, because an Added
					// DataRow has no Original version and reading it would throw. For an Unchanged
					// row it equals the current value; for a Modified row it is the value before
					// the edit, which becomes the key used by Update and Delete.
					if (dtTmp.Rows[intRow]["WORKFLOWID", DataRowVersion.Original] == DBNull.Value)
					{
						objWorkflowDetail.OriginalClass.mblnWorkflowID_isNull = true;
						objWorkflowDetail.OriginalClass.WorkflowID = DBHelper.StringEmpty;
					}
					else
					{
						objWorkflowDetail.OriginalClass.mblnWorkflowID_isNull = false;
						objWorkflowDetail.OriginalClass.WorkflowID = Convert.ToString(dtTmp.Rows[intRow]["WORKFLOWID", DataRowVersion.Original]);
					}
				}
			}
			//SeqGuid
			if (dtTmp.Columns.Contains("SEQGUID"))
			{
				// SeqGuid is the second key column. The current value is what Update writes when
				// its flag is set, while the OriginalClass copy below is what the Where clause
				// matches. A row read with SEQGUID "x" and edited to "y" gives SeqGuid "y" and
				// OriginalClass.SeqGuid "x".
				if (dtTmp.Rows[intRow]["SEQGUID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objWorkflowDetail.mblnSeqGuid_isNull = true;
					objWorkflowDetail.SeqGuid = DBHelper.StringEmpty;
				}
				else
				{
					objWorkflowDetail.mblnSeqGuid_isNull = false;
					objWorkflowDetail.SeqGuid = Convert.ToString(dtTmp.Rows[intRow]["SEQGUID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				//OriginalClass
				if (objWorkflowDetail.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["SEQGUID", DataRowVersion.Original] == DBNull.Value)
					{
						objWorkflowDetail.OriginalClass.mblnSeqGuid_isNull = true;
						objWorkflowDetail.OriginalClass.SeqGuid = DBHelper.StringEmpty;
					}
					else
					{
						objWorkflowDetail.OriginalClass.mblnSeqGuid_isNull = false;
						objWorkflowDetail.OriginalClass.SeqGuid = Convert.ToString(dtTmp.Rows[intRow]["SEQGUID", DataRowVersion.Original]);
					}
				}
			}
			//SortIndex
			if (dtTmp.Columns.Contains("SORTINDEX"))
			{
				if (dtTmp.Rows[intRow]["SORTINDEX", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objWorkflowDetail.mblnSortIndex_isNull = true;
					// A DBNull SortIndex becomes 0, so only mblnSortIndex_isNull tells a missing
					// value from a stored 0.
					objWorkflowDetail.SortIndex = 0;
				}
				else
				{
					objWorkflowDetail.mblnSortIndex_isNull = false;
					// Convert.ToInt32 throws for values that are not numeric or lie outside the
					// Int32 range. Nothing here catches it, so the exception reaches the caller's
					// handler; View's catch, for example, rethrows it.
					objWorkflowDetail.SortIndex = Convert.ToInt32(dtTmp.Rows[intRow]["SORTINDEX", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				//OriginalClass
				if (objWorkflowDetail.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["SORTINDEX", DataRowVersion.Original] == DBNull.Value)
					{
						objWorkflowDetail.OriginalClass.mblnSortIndex_isNull = true;
						objWorkflowDetail.OriginalClass.SortIndex = 0;
					}
					else
					{
						objWorkflowDetail.OriginalClass.mblnSortIndex_isNull = false;
						// The original SortIndex is stored, but the statements in this class read
						// only the two key columns of OriginalClass.
						objWorkflowDetail.OriginalClass.SortIndex = Convert.ToInt32(dtTmp.Rows[intRow]["SORTINDEX", DataRowVersion.Original]);
					}
				}
			}
			//DepartmentID
			if (dtTmp.Columns.Contains("DEPARTMENTID"))
			{
				if (dtTmp.Rows[intRow]["DEPARTMENTID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objWorkflowDetail.mblnDepartmentID_isNull = true;
					objWorkflowDetail.DepartmentID = DBHelper.StringEmpty;
				}
				else
				{
					objWorkflowDetail.mblnDepartmentID_isNull = false;
					// Convert.ToString turns any non-null value into text, so a non-text
					// DEPARTMENTID value would still load in its string form.
					objWorkflowDetail.DepartmentID = Convert.ToString(dtTmp.Rows[intRow]["DEPARTMENTID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				//OriginalClass
				if (objWorkflowDetail.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["DEPARTMENTID", DataRowVersion.Original] == DBNull.Value)
					{
						objWorkflowDetail.OriginalClass.mblnDepartmentID_isNull = true;
						objWorkflowDetail.OriginalClass.DepartmentID = DBHelper.StringEmpty;
					}
					else
					{
						objWorkflowDetail.OriginalClass.mblnDepartmentID_isNull = false;
						objWorkflowDetail.OriginalClass.DepartmentID = Convert.ToString(dtTmp.Rows[intRow]["DEPARTMENTID", DataRowVersion.Original]);
					}
				}
			}
			//WorkDetailName
			if (dtTmp.Columns.Contains("WORKDETAILNAME"))
			{
				if (dtTmp.Rows[intRow]["WORKDETAILNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objWorkflowDetail.mblnWorkDetailName_isNull = true;
					objWorkflowDetail.WorkDetailName = DBHelper.StringEmpty;
				}
				else
				{
					objWorkflowDetail.mblnWorkDetailName_isNull = false;
					objWorkflowDetail.WorkDetailName = Convert.ToString(dtTmp.Rows[intRow]["WORKDETAILNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				//OriginalClass
				if (objWorkflowDetail.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["WORKDETAILNAME", DataRowVersion.Original] == DBNull.Value)
					{
						objWorkflowDetail.OriginalClass.mblnWorkDetailName_isNull = true;
						objWorkflowDetail.OriginalClass.WorkDetailName = DBHelper.StringEmpty;
					}
					else
					{
						objWorkflowDetail.OriginalClass.mblnWorkDetailName_isNull = false;
						objWorkflowDetail.OriginalClass.WorkDetailName = Convert.ToString(dtTmp.Rows[intRow]["WORKDETAILNAME", DataRowVersion.Original]);
					}
				}
			}
			//AllowWaitFlag
			if (dtTmp.Columns.Contains("ALLOWWAITFLAG"))
			{
				if (dtTmp.Rows[intRow]["ALLOWWAITFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objWorkflowDetail.mblnAllowWaitFlag_isNull = true;
					// Boolean columns follow the same rule with false as the placeholder, so a
					// DBNull and a stored false differ only by mblnAllowWaitFlag_isNull.
					objWorkflowDetail.AllowWaitFlag = false;
				}
				else
				{
					objWorkflowDetail.mblnAllowWaitFlag_isNull = false;
					// Convert.ToBoolean accepts booleans, numbers (nonzero is true) and the
					// strings "True" and "False" in any case. Other text throws and stops the
					// mapping part-way.
					objWorkflowDetail.AllowWaitFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ALLOWWAITFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				//OriginalClass
				if (objWorkflowDetail.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["ALLOWWAITFLAG", DataRowVersion.Original] == DBNull.Value)
					{
						objWorkflowDetail.OriginalClass.mblnAllowWaitFlag_isNull = true;
						objWorkflowDetail.OriginalClass.AllowWaitFlag = false;
					}
					else
					{
						objWorkflowDetail.OriginalClass.mblnAllowWaitFlag_isNull = false;
						objWorkflowDetail.OriginalClass.AllowWaitFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ALLOWWAITFLAG", DataRowVersion.Original]);
					}
				}
			}
			//ManagerFlag
			if (dtTmp.Columns.Contains("MANAGERFLAG"))
			{
				if (dtTmp.Rows[intRow]["MANAGERFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objWorkflowDetail.mblnManagerFlag_isNull = true;
					objWorkflowDetail.ManagerFlag = false;
				}
				else
				{
					objWorkflowDetail.mblnManagerFlag_isNull = false;
					objWorkflowDetail.ManagerFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["MANAGERFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				//OriginalClass
				if (objWorkflowDetail.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["MANAGERFLAG", DataRowVersion.Original] == DBNull.Value)
					{
						objWorkflowDetail.OriginalClass.mblnManagerFlag_isNull = true;
						objWorkflowDetail.OriginalClass.ManagerFlag = false;
					}
					else
					{
						objWorkflowDetail.OriginalClass.mblnManagerFlag_isNull = false;
						objWorkflowDetail.OriginalClass.ManagerFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["MANAGERFLAG", DataRowVersion.Original]);
					}
				}
			}
			//UpdatedBy
			if (dtTmp.Columns.Contains("UPDATEDBY"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objWorkflowDetail.mblnUpdatedBy_isNull = true;
					objWorkflowDetail.UpdatedBy = DBHelper.StringEmpty;
				}
				else
				{
					objWorkflowDetail.mblnUpdatedBy_isNull = false;
					objWorkflowDetail.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				//OriginalClass
				if (objWorkflowDetail.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original] == DBNull.Value)
					{
						objWorkflowDetail.OriginalClass.mblnUpdatedBy_isNull = true;
						objWorkflowDetail.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
					}
					else
					{
						objWorkflowDetail.OriginalClass.mblnUpdatedBy_isNull = false;
						objWorkflowDetail.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original]);
					}
				}
			}
			//UpdatedDate
			if (dtTmp.Columns.Contains("UPDATEDDATE"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objWorkflowDetail.mblnUpdatedDate_isNull = true;
					// A DBNull UpdatedDate is stored as DBHelper.DateEmpty, with
					// mblnUpdatedDate_isNull set so it can be told from a real date.
					objWorkflowDetail.UpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objWorkflowDetail.mblnUpdatedDate_isNull = false;
					// Convert.ToDateTime takes DateTime values directly; a text value is parsed
					// with the current culture, and unparseable text throws.
					objWorkflowDetail.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				//OriginalClass
				if (objWorkflowDetail.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original] == DBNull.Value)
					{
						objWorkflowDetail.OriginalClass.mblnUpdatedDate_isNull = true;
						objWorkflowDetail.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
					}
					else
					{
						objWorkflowDetail.OriginalClass.mblnUpdatedDate_isNull = false;
						objWorkflowDetail.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]);
					}
				}
			}
			//CurrencyID
			if (dtTmp.Columns.Contains("CURRENCYID"))
			{
				if (dtTmp.Rows[intRow]["CURRENCYID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objWorkflowDetail.mblnCurrencyID_isNull = true;
					objWorkflowDetail.CurrencyID = DBHelper.StringEmpty;
				}
				else
				{
					objWorkflowDetail.mblnCurrencyID_isNull = false;
					objWorkflowDetail.CurrencyID = Convert.ToString(dtTmp.Rows[intRow]["CURRENCYID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				//OriginalClass
				if (objWorkflowDetail.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["CURRENCYID", DataRowVersion.Original] == DBNull.Value)
					{
						objWorkflowDetail.OriginalClass.mblnCurrencyID_isNull = true;
						objWorkflowDetail.OriginalClass.CurrencyID = DBHelper.StringEmpty;
					}
					else
					{
						objWorkflowDetail.OriginalClass.mblnCurrencyID_isNull = false;
						objWorkflowDetail.OriginalClass.CurrencyID = Convert.ToString(dtTmp.Rows[intRow]["CURRENCYID", DataRowVersion.Original]);
					}
				}
			}
			//OrderEditFlag
			if (dtTmp.Columns.Contains("ORDEREDITFLAG"))
			{
				if (dtTmp.Rows[intRow]["ORDEREDITFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objWorkflowDetail.mblnOrderEditFlag_isNull = true;
					objWorkflowDetail.OrderEditFlag = false;
				}
				else
				{
					objWorkflowDetail.mblnOrderEditFlag_isNull = false;
					objWorkflowDetail.OrderEditFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ORDEREDITFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				//OriginalClass
				if (objWorkflowDetail.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["ORDEREDITFLAG", DataRowVersion.Original] == DBNull.Value)
					{
						objWorkflowDetail.OriginalClass.mblnOrderEditFlag_isNull = true;
						objWorkflowDetail.OriginalClass.OrderEditFlag = false;
					}
					else
					{
						objWorkflowDetail.OriginalClass.mblnOrderEditFlag_isNull = false;
						objWorkflowDetail.OriginalClass.OrderEditFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ORDEREDITFLAG", DataRowVersion.Original]);
					}
				}
			}
			//OrderRateEditFlag
			if (dtTmp.Columns.Contains("ORDERRATEEDITFLAG"))
			{
				if (dtTmp.Rows[intRow]["ORDERRATEEDITFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objWorkflowDetail.mblnOrderRateEditFlag_isNull = true;
					objWorkflowDetail.OrderRateEditFlag = false;
				}
				else
				{
					objWorkflowDetail.mblnOrderRateEditFlag_isNull = false;
					objWorkflowDetail.OrderRateEditFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ORDERRATEEDITFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				//OriginalClass
				if (objWorkflowDetail.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["ORDERRATEEDITFLAG", DataRowVersion.Original] == DBNull.Value)
					{
						objWorkflowDetail.OriginalClass.mblnOrderRateEditFlag_isNull = true;
						objWorkflowDetail.OriginalClass.OrderRateEditFlag = false;
					}
					else
					{
						objWorkflowDetail.OriginalClass.mblnOrderRateEditFlag_isNull = false;
						objWorkflowDetail.OriginalClass.OrderRateEditFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ORDERRATEEDITFLAG", DataRowVersion.Original]);
					}
				}
			}
			//HidePaymentFlag
			if (dtTmp.Columns.Contains("HIDEPAYMENTFLAG"))
			{
				if (dtTmp.Rows[intRow]["HIDEPAYMENTFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objWorkflowDetail.mblnHidePaymentFlag_isNull = true;
					objWorkflowDetail.HidePaymentFlag = false;
				}
				else
				{
					objWorkflowDetail.mblnHidePaymentFlag_isNull = false;
					objWorkflowDetail.HidePaymentFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["HIDEPAYMENTFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				//OriginalClass
				if (objWorkflowDetail.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["HIDEPAYMENTFLAG", DataRowVersion.Original] == DBNull.Value)
					{
						objWorkflowDetail.OriginalClass.mblnHidePaymentFlag_isNull = true;
						objWorkflowDetail.OriginalClass.HidePaymentFlag = false;
					}
					else
					{
						objWorkflowDetail.OriginalClass.mblnHidePaymentFlag_isNull = false;
						objWorkflowDetail.OriginalClass.HidePaymentFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["HIDEPAYMENTFLAG", DataRowVersion.Original]);
					}
				}
			}
			//HideAmtFlag
			if (dtTmp.Columns.Contains("HIDEAMTFLAG"))
			{
				if (dtTmp.Rows[intRow]["HIDEAMTFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objWorkflowDetail.mblnHideAmtFlag_isNull = true;
					objWorkflowDetail.HideAmtFlag = false;
				}
				else
				{
					objWorkflowDetail.mblnHideAmtFlag_isNull = false;
					objWorkflowDetail.HideAmtFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["HIDEAMTFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				//OriginalClass
				if (objWorkflowDetail.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["HIDEAMTFLAG", DataRowVersion.Original] == DBNull.Value)
					{
						objWorkflowDetail.OriginalClass.mblnHideAmtFlag_isNull = true;
						objWorkflowDetail.OriginalClass.HideAmtFlag = false;
					}
					else
					{
						objWorkflowDetail.OriginalClass.mblnHideAmtFlag_isNull = false;
						objWorkflowDetail.OriginalClass.HideAmtFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["HIDEAMTFLAG", DataRowVersion.Original]);
					}
				}
			}
			//ObjectInit
			objWorkflowDetail.mblnObjectInit_Flag = false;
			// Both init flags are cleared only after every column is mapped. If a conversion
			// throws part-way, the target and its OriginalClass keep the flags set earlier and
			// hold a partly filled state.
			objWorkflowDetail.OriginalClass.mblnObjectInit_Flag = false;
		}
		/// <summary>
		/// 判別DataRowState取用DataRowVersion值
		/// </summary>
		/// <param name="drsValue">欲轉換的DataRowState值</param>
		/// <returns>DataRowVersion狀態</returns>
		private DataRowVersion GeVersion(DataRowState drsValue)
		{
			//刪除
			if (drsValue == DataRowState.Deleted)
			{
				// A Deleted DataRow keeps only its Original version, and asking for Current
				// throws, so deleted rows are read from Original. Added, Modified and Unchanged
				// rows get Current; Added rows have no Original, which is why the Original reads
				// above are guarded by the New status.
				return DataRowVersion.Original;
			}
			//其他狀態取用Current值
			else
			{
				return DataRowVersion.Current;
			}
		}
		/// <summary>
		/// 將DataTable特定的一筆資料，更新到此物件類別的PropertyValue中
		/// </summary>
		/// <param name="dtTmp">來源DataTable</param>
		/// <param name="intRow">來源DataTable列數</param>
		/// <param name="objWorkflowDetail">目的物件類別</param>
		public void DataTableToPropertyValue(DataTable dtTmp, int intRow, WorkflowDetail objWorkflowDetail)
		{
			//WorkflowID
			if (dtTmp.Columns.Contains("WORKFLOWID"))
			{
				// Copies only current values into the properties and their isNull flags. Unlike
				// DataTableToProperty, it leaves OriginalClass, RtnRowStatus and the init flags as
				// they are, so a later Update or Delete still uses the original key the object
				// already carries.
				if (dtTmp.Rows[intRow]["WORKFLOWID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objWorkflowDetail.mblnWorkflowID_isNull = true;
					objWorkflowDetail.WorkflowID = DBHelper.StringEmpty;
				}
				else
				{
					objWorkflowDetail.mblnWorkflowID_isNull = false;
					objWorkflowDetail.WorkflowID = Convert.ToString(dtTmp.Rows[intRow]["WORKFLOWID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			//SeqGuid
			if (dtTmp.Columns.Contains("SEQGUID"))
			{
				if (dtTmp.Rows[intRow]["SEQGUID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objWorkflowDetail.mblnSeqGuid_isNull = true;
					objWorkflowDetail.SeqGuid = DBHelper.StringEmpty;
				}
				else
				{
					objWorkflowDetail.mblnSeqGuid_isNull = false;
					objWorkflowDetail.SeqGuid = Convert.ToString(dtTmp.Rows[intRow]["SEQGUID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			//SortIndex
			if (dtTmp.Columns.Contains("SORTINDEX"))
			{
				if (dtTmp.Rows[intRow]["SORTINDEX", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objWorkflowDetail.mblnSortIndex_isNull = true;
					objWorkflowDetail.SortIndex = 0;
				}
				else
				{
					objWorkflowDetail.mblnSortIndex_isNull = false;
					// Uses the same conversions and placeholders as DataTableToProperty: DBNull
					// gives 0 for SortIndex, false for flags, DBHelper.StringEmpty for text and
					// DBHelper.DateEmpty for UpdatedDate.
					objWorkflowDetail.SortIndex = Convert.ToInt32(dtTmp.Rows[intRow]["SORTINDEX", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			//DepartmentID
			if (dtTmp.Columns.Contains("DEPARTMENTID"))
			{
				if (dtTmp.Rows[intRow]["DEPARTMENTID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objWorkflowDetail.mblnDepartmentID_isNull = true;
					objWorkflowDetail.DepartmentID = DBHelper.StringEmpty;
				}
				else
				{
					objWorkflowDetail.mblnDepartmentID_isNull = false;
					objWorkflowDetail.DepartmentID = Convert.ToString(dtTmp.Rows[intRow]["DEPARTMENTID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			//WorkDetailName
			if (dtTmp.Columns.Contains("WORKDETAILNAME"))
			{
				if (dtTmp.Rows[intRow]["WORKDETAILNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objWorkflowDetail.mblnWorkDetailName_isNull = true;
					objWorkflowDetail.WorkDetailName = DBHelper.StringEmpty;
				}
				else
				{
					objWorkflowDetail.mblnWorkDetailName_isNull = false;
					objWorkflowDetail.WorkDetailName = Convert.ToString(dtTmp.Rows[intRow]["WORKDETAILNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			//AllowWaitFlag
			if (dtTmp.Columns.Contains("ALLOWWAITFLAG"))
			{
				if (dtTmp.Rows[intRow]["ALLOWWAITFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objWorkflowDetail.mblnAllowWaitFlag_isNull = true;
					objWorkflowDetail.AllowWaitFlag = false;
				}
				else
				{
					objWorkflowDetail.mblnAllowWaitFlag_isNull = false;
					objWorkflowDetail.AllowWaitFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ALLOWWAITFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			//ManagerFlag
			if (dtTmp.Columns.Contains("MANAGERFLAG"))
			{
				if (dtTmp.Rows[intRow]["MANAGERFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objWorkflowDetail.mblnManagerFlag_isNull = true;
					objWorkflowDetail.ManagerFlag = false;
				}
				else
				{
					objWorkflowDetail.mblnManagerFlag_isNull = false;
					objWorkflowDetail.ManagerFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["MANAGERFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			//UpdatedBy
			if (dtTmp.Columns.Contains("UPDATEDBY"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objWorkflowDetail.mblnUpdatedBy_isNull = true;
					objWorkflowDetail.UpdatedBy = DBHelper.StringEmpty;
				}
				else
				{
					objWorkflowDetail.mblnUpdatedBy_isNull = false;
					objWorkflowDetail.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			//UpdatedDate
			if (dtTmp.Columns.Contains("UPDATEDDATE"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objWorkflowDetail.mblnUpdatedDate_isNull = true;
					objWorkflowDetail.UpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objWorkflowDetail.mblnUpdatedDate_isNull = false;
					objWorkflowDetail.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			//CurrencyID
			if (dtTmp.Columns.Contains("CURRENCYID"))
			{
				if (dtTmp.Rows[intRow]["CURRENCYID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objWorkflowDetail.mblnCurrencyID_isNull = true;
					objWorkflowDetail.CurrencyID = DBHelper.StringEmpty;
				}
				else
				{
					objWorkflowDetail.mblnCurrencyID_isNull = false;
					objWorkflowDetail.CurrencyID = Convert.ToString(dtTmp.Rows[intRow]["CURRENCYID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			//OrderEditFlag
			if (dtTmp.Columns.Contains("ORDEREDITFLAG"))
			{
				if (dtTmp.Rows[intRow]["ORDEREDITFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objWorkflowDetail.mblnOrderEditFlag_isNull = true;
					objWorkflowDetail.OrderEditFlag = false;
				}
				else
				{
					objWorkflowDetail.mblnOrderEditFlag_isNull = false;
					objWorkflowDetail.OrderEditFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ORDEREDITFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			//OrderRateEditFlag
			if (dtTmp.Columns.Contains("ORDERRATEEDITFLAG"))
			{
				if (dtTmp.Rows[intRow]["ORDERRATEEDITFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objWorkflowDetail.mblnOrderRateEditFlag_isNull = true;
					objWorkflowDetail.OrderRateEditFlag = false;
				}
				else
				{
					objWorkflowDetail.mblnOrderRateEditFlag_isNull = false;
					objWorkflowDetail.OrderRateEditFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ORDERRATEEDITFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			//HidePaymentFlag
			if (dtTmp.Columns.Contains("HIDEPAYMENTFLAG"))
			{
				if (dtTmp.Rows[intRow]["HIDEPAYMENTFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objWorkflowDetail.mblnHidePaymentFlag_isNull = true;
					objWorkflowDetail.HidePaymentFlag = false;
				}
				else
				{
					objWorkflowDetail.mblnHidePaymentFlag_isNull = false;
					objWorkflowDetail.HidePaymentFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["HIDEPAYMENTFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			//HideAmtFlag
			if (dtTmp.Columns.Contains("HIDEAMTFLAG"))
			{
				if (dtTmp.Rows[intRow]["HIDEAMTFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objWorkflowDetail.mblnHideAmtFlag_isNull = true;
					objWorkflowDetail.HideAmtFlag = false;
				}
				else
				{
					objWorkflowDetail.mblnHideAmtFlag_isNull = false;
					objWorkflowDetail.HideAmtFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["HIDEAMTFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
		}
		#endregion
		#region 公開泛型函數(Save)
		/// <summary>
		/// 依WorkflowDetail物件值，判斷【新增】或【修改】或【刪除】Database中【WORKFLOWDETAIL】資料表中的資料。
		/// </summary>
		/// <param name="CnObject">DataBase開啟的Connection物件</param>
		/// <param name="objWorkflowDetail">依WorkflowDetail物件值更新Database中【WORKFLOWDETAIL】資料表資料</param>
		/// <param name="TxObject">指定本作業的DataBase.Transaction物件,若無指定則傳入null.</param>
		/// <returns>回傳ReturnInfo物件[RtnExecuteSuccess:執行結果成功或失敗;RtnLastOperateInfo:錯誤訊息;RtnRecordCount:影響筆數]</returns>
		public ReturnInfo Save(IDbConnection CnObject, WorkflowDetail objWorkflowDetail, IDbTransaction TxObject)
		{
			StringBuilder sbMessage = new StringBuilder();
			ReturnInfo RtnInfo = new ReturnInfo();
				RtnInfo.RtnExecuteSuccess = true;
				RtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				RtnInfo.RtnRecordCount = -1;
			// Dispatches on RtnRowStatus: Deleted runs Delete, Modified runs Update and New runs
			// Insert. Unchanged or any other status matches no branch, so nothing is sent and the
			// default result comes back: success, an empty message and RtnRecordCount -1.
			try
			{
				//刪除
				if (objWorkflowDetail.RtnRowStatus == ObjectRowStatus.Deleted)
				{
					// The inner method already catches its own errors, so a failed statement comes
					// back through RtnInfo instead of reaching this catch.
					RtnInfo = this.Delete(CnObject, objWorkflowDetail, TxObject);
				}
				//修改
				else if (objWorkflowDetail.RtnRowStatus == ObjectRowStatus.Modified)
				{
					RtnInfo = this.Update(CnObject, objWorkflowDetail, TxObject);
				}
				//新增
				else if (objWorkflowDetail.RtnRowStatus == ObjectRowStatus.New)
				{
					RtnInfo = this.Insert(CnObject, objWorkflowDetail, TxObject);
				}
			}
			catch(Exception objException)
			{
				RtnInfo.RtnExecuteSuccess = false;
				RtnInfo.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + objException.Message;
			}
			return RtnInfo;
		}
		/// <summary>
		///		依WorkflowDetail物件值，判斷【新增】或【修改】或【刪除】Database中【WORKFLOWDETAIL】資料表中的資料。
		/// </summary>
		/// <param name="objWorkflowDetail">依WorkflowDetail物件值更新Database中【WORKFLOWDETAIL】資料表資料</param>
		/// <returns>回傳ReturnInfo物件[RtnExecuteSuccess:執行結果成功或失敗;RtnLastOperateInfo:錯誤訊息;RtnRecordCount:影響筆數]</returns>
		/// <remarks>
		/// 以開啟的Database進行資料表存取
		/// </remarks>
		public ReturnInfo Save(WorkflowDetail objWorkflowDetail)
		{
			ReturnInfo RtnInfo = new ReturnInfo();
				RtnInfo.RtnExecuteSuccess = true;
				RtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				RtnInfo.RtnRecordCount = -1;
			// Opens a connection even when the status needs no statement. The three-way dispatch
			// is the same as in the connection overload, and each branch runs without a
			// transaction.
			try
			{
				//開啟資料
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					//刪除
					if (objWorkflowDetail.RtnRowStatus == ObjectRowStatus.Deleted)
					{
						RtnInfo = this.Delete(CnObject, objWorkflowDetail, null);
					}
					//修改
					else if (objWorkflowDetail.RtnRowStatus == ObjectRowStatus.Modified)
					{
						RtnInfo = this.Update(CnObject, objWorkflowDetail, null);
					}
					//新增
					else if (objWorkflowDetail.RtnRowStatus == ObjectRowStatus.New)
					{
						RtnInfo = this.Insert(CnObject, objWorkflowDetail, null);
					}
					//關閉資料
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch(Exception objException)
			{
				RtnInfo.RtnExecuteSuccess = false;
				RtnInfo.RtnLastOperateInfo = objException.Message;
				return RtnInfo;
			}
			return RtnInfo;
		}
		#endregion
		#region 公開泛型函數(SaveDataTable)
		/// <summary>
		/// 依 DataTable 值，新增修改刪除Database中【WORKFLOWDETAIL】資料表中的資料。(需包含RowStatus欄位)
		/// </summary>
		/// <param name="CnObject">DataBase開啟的Connection物件</param>
		/// <param name="dtSave">依DataTable值更新Database中【WORKFLOWDETAIL】資料表資料</param>
		/// <param name="TxObject">指定本作業的DataBase.Transaction物件,若無指定則傳入null.</param>
		/// <returns>回傳ReturnInfo物件[RtnExecuteSuccess:執行結果成功或失敗;RtnLastOperateInfo:錯誤訊息;RtnRecordCount:影響筆數]</returns>
		public ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
		{
			// RtnRecordCount starts at 0 here rather than -1, because it is later set to the
			// number of rows processed.
			ReturnInfo RtnInfo = new ReturnInfo();
				RtnInfo.RtnExecuteSuccess = true;
				RtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				RtnInfo.RtnRecordCount = 0;
			// intCount counts rows whose statement succeeded, one per row, not the affected-row
			// totals; a Modified row whose update matched nothing still adds 1.
			int intCount = 0;
			try
			{
				//先寫入刪除
				for (int intRow = 0; intRow < dtSave.Rows.Count; intRow++)
				{
					// Three passes over the same rows apply all deletions, then all modifications,
					// then all additions. Running deletions first means that when a key is removed
					// and added again in the same table, the old row is gone before the insert,
					// which could otherwise collide with it if the table enforces that key.
					switch (dtSave.Rows[intRow].RowState)
					{
						case DataRowState.Added:
						case DataRowState.Modified:
						case DataRowState.Unchanged:
						// Inside the switch, continue skips to the next row of the for loop. The
						// default label shares that branch, so Detached rows are never written.
						default:
						continue;
						case DataRowState.Deleted:
						WorkflowDetail objDeleteRow = new WorkflowDetail();
						// Deleted rows are read through the Original version, the only one they
						// keep, and the OriginalClass filled here supplies the key for Delete.
						DataTableToProperty(dtSave, intRow, objDeleteRow, false);
						RtnInfo = Delete(CnObject, objDeleteRow, TxObject);
						objDeleteRow = null;
						// The first failure stops the whole batch and returns that row's result,
						// whose RtnRecordCount is the failing call's -1 rather than intCount.
						// Statements already run are not undone here; the transaction overload
						// passes the failure on to CloseTransaction.
						if (!RtnInfo.RtnExecuteSuccess) return RtnInfo;
						intCount += 1;
						break;
					}
				}
				//再寫入修改
				for (int intRow = 0; intRow < dtSave.Rows.Count; intRow++)
				{
					switch (dtSave.Rows[intRow].RowState)
					{
						case DataRowState.Added:
						case DataRowState.Deleted:
						case DataRowState.Unchanged:
						default:
						continue;
						case DataRowState.Modified:
						WorkflowDetail objModifiedRow = new WorkflowDetail();
						DataTableToProperty(dtSave, intRow, objModifiedRow, false);
						// Modified rows go through Save, which sees the Modified status set by
						// DataTableToProperty and calls Update. Update writes only the columns
						// whose Changed flags are set on the mapped object and locates the row by
						// the Original key read from the DataRow.
						RtnInfo = Save(CnObject, objModifiedRow, TxObject);
						if (!RtnInfo.RtnExecuteSuccess) return RtnInfo;
						intCount += 1;
						break;
					}
				}
				//再寫入新增
				for (int intRow = 0; intRow < dtSave.Rows.Count; intRow++)
				{
					switch (dtSave.Rows[intRow].RowState)
					{
						case DataRowState.Modified:
						case DataRowState.Deleted:
						case DataRowState.Unchanged:
						default:
						continue;
						case DataRowState.Added:
						WorkflowDetail objAddedRow = new WorkflowDetail();
						DataTableToProperty(dtSave, intRow, objAddedRow, false);
						// Added rows map to New status with no OriginalClass values, and Save
						// sends them to Insert, which writes every column from the current values.
						RtnInfo = Save(CnObject, objAddedRow, TxObject);
						if (!RtnInfo.RtnExecuteSuccess) return RtnInfo;
						intCount += 1;
						break;
					}
				}
				// Reached only when every pass succeeded. The result is the last statement's
				// ReturnInfo with its count replaced by the number of rows processed; for a table
				// with no Deleted, Modified or Added rows, it is the defaults set above with count
				// 0.
				RtnInfo.RtnRecordCount = intCount;
				return RtnInfo;
			}
			catch(Exception objException)
			{
				RtnInfo.RtnExecuteSuccess = false;
				// Errors raised outside the inner calls, such as a DataTableToProperty conversion
				// error or a null dtSave, are returned here as a failure rather than thrown.
				RtnInfo.RtnLastOperateInfo = objException.Message;
				return RtnInfo;
			}
		}
		/// <summary>
		///		依 DataTable 值，新增修改刪除Database中【WORKFLOWDETAIL】資料表中的資料。(需包含RowStatus欄位)
		/// </summary>
		/// <param name="dtSave">依DataTable值更新Database中【WORKFLOWDETAIL】資料表資料</param>
		/// <returns>回傳ReturnInfo物件[RtnExecuteSuccess:執行結果成功或失敗;RtnLastOperateInfo:錯誤訊息;RtnRecordCount:影響筆數]</returns>
		/// <remarks>
		/// 以開啟的Database進行資料表存取
		/// </remarks>
		public ReturnInfo SaveDataTable(DataTable dtSave)
		{
			ReturnInfo RtnInfo = new ReturnInfo();
				RtnInfo.RtnExecuteSuccess = true;
				RtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				RtnInfo.RtnRecordCount = 0;
			try
			{
				//開啟資料
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// All three passes share one transaction opened on this connection.
					// CloseTransaction receives the batch's success flag, so how it ends the
					// transaction after a partial failure depends on that value.
					IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
					//執行作業
					RtnInfo = SaveDataTable(CnObject, dtSave, TxObject);
					//關閉資料
					DBHelper.CloseTransaction(TxObject, RtnInfo.RtnExecuteSuccess);
					DBHelper.CloseConnection(CnObject);
					// Returning inside the using block still disposes the connection. Errors from
					// OpenTransaction, CloseTransaction or CloseConnection reach the catch below,
					// which replaces the batch result.
					return RtnInfo;
				}
			}
			catch(Exception objException)
			{
				RtnInfo.RtnExecuteSuccess = false;
				RtnInfo.RtnLastOperateInfo = objException.Message;
				return RtnInfo;
			}
		}
		#endregion
		#region 公開泛型函數(SaveList)
		/// <summary>
		/// 依 List(of WorkflowDetail) 值，新增修改刪除Database中【WORKFLOWDETAIL】資料表中的資料。(需包含RowStatus欄位)
		/// </summary>
		/// <param name="CnObject">DataBase開啟的Connection物件</param>
		/// <param name="lstData">依WorkflowDetail物件值更新Database中【WORKFLOWDETAIL】資料表資料</param>
		/// <param name="TxObject">指定本作業的DataBase.Transaction物件,若無指定則傳入null.</param>
		/// <returns>回傳ReturnInfo物件[RtnExecuteSuccess:執行結果成功或失敗;RtnLastOperateInfo:錯誤訊息;RtnRecordCount:影響筆數]</returns>
		public ReturnInfo SaveList(IDbConnection CnObject, IList<WorkflowDetail> lstData, IDbTransaction TxObject)
		{
			ReturnInfo RtnInfo = new ReturnInfo();
				RtnInfo.RtnExecuteSuccess = true;
				RtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				RtnInfo.RtnRecordCount = 0;
			// Counts objects whose statement succeeded, one per object, as in SaveDataTable.
			int intCount = 0;
			try
			{
				//先寫入刪除
				for (int intRow = 0; intRow < lstData.Count; intRow++)
				{
					// Works like SaveDataTable, but reads each object's RtnRowStatus directly and
					// calls Delete, Update and Insert without going through Save. The list is
					// scanned three times in the order delete, modify, add, and Unchanged objects
					// are skipped by every pass and not counted.
					if (lstData[intRow].RtnRowStatus == ObjectRowStatus.Deleted)
					{
						RtnInfo = Delete(CnObject, lstData[intRow], TxObject);
						if (!RtnInfo.RtnExecuteSuccess) return RtnInfo;
						intCount += 1;
					}
				}
				//再寫入修改
				for (int intRow = 0; intRow < lstData.Count; intRow++)
				{
					if (lstData[intRow].RtnRowStatus == ObjectRowStatus.Modified)
					{
						// Update uses each object's Changed flags and OriginalClass key; items
						// read through GetListByWhere or View carry an OriginalClass filled by
						// DataTableToProperty.
						RtnInfo = Update(CnObject, lstData[intRow], TxObject);
						if (!RtnInfo.RtnExecuteSuccess) return RtnInfo;
						intCount += 1;
					}
				}
				//再寫入新增
				for (int intRow = 0; intRow < lstData.Count; intRow++)
				{
					if (lstData[intRow].RtnRowStatus == ObjectRowStatus.New)
					{
						RtnInfo = Insert(CnObject, lstData[intRow], TxObject);
						if (!RtnInfo.RtnExecuteSuccess) return RtnInfo;
						// Any failing statement returns at once with that statement's result. This
						// method does not change the objects, so their statuses stay as they were,
						// even after success.
						intCount += 1;
					}
				}
				// A list with one Deleted, two Modified and one New object runs four statements in
				// that order and reports RtnRecordCount 4.
				RtnInfo.RtnRecordCount = intCount;
				return RtnInfo;
			}
			catch(Exception objException)
			{
				RtnInfo.RtnExecuteSuccess = false;
				RtnInfo.RtnLastOperateInfo = objException.Message;
				return RtnInfo;
			}
		}
		/// <summary>
		///		依 List(of WorkflowDetail) 值，新增修改刪除Database中【WORKFLOWDETAIL】資料表中的資料。(需包含RowStatus欄位)
		/// </summary>
		/// <param name="lstData">依WorkflowDetail物件值更新Database中【WORKFLOWDETAIL】資料表資料</param>
		/// <returns>回傳ReturnInfo物件[RtnExecuteSuccess:執行結果成功或失敗;RtnLastOperateInfo:錯誤訊息;RtnRecordCount:影響筆數]</returns>
		/// <remarks>
		/// 以開啟的Database進行資料表存取
		/// </remarks>
		public ReturnInfo SaveList(IList<WorkflowDetail> lstData)
		{
			ReturnInfo RtnInfo = new ReturnInfo();
				RtnInfo.RtnExecuteSuccess = true;
				RtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				RtnInfo.RtnRecordCount = 0;
			try
			{
				//開啟資料
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// One transaction spans the whole list, and CloseTransaction gets the list
					// result's success flag.
					IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
					//執行作業
					RtnInfo = SaveList(CnObject, lstData, TxObject);
					//關閉資料
					DBHelper.CloseTransaction(TxObject, RtnInfo.RtnExecuteSuccess);
					DBHelper.CloseConnection(CnObject);
				}
				return RtnInfo;
			}
			catch(Exception objException)
			{
				RtnInfo.RtnExecuteSuccess = false;
				RtnInfo.RtnLastOperateInfo = objException.Message;
				return RtnInfo;
			}
		}
		#endregion
		#region 公開泛型函數(View)
		/// <summary>
		/// 依指定的條件值讀取【WORKFLOWDETAIL】資料表中的資料，並且將資料儲存於【WorkflowDetail】物件中
		/// </summary>
		/// <param name="CnObject">DataBase開啟的Connection物件</param>
		/// <param name="strWorkflowID">WorkflowID</param>
		/// <param name="strSeqGuid">SeqGuid</param>
		/// <param name="TxObject">指定本作業的DataBase.Transaction物件,若無指定則傳入null.</param>
		/// <returns>回傳WorkflowDetail物件[RtnExecuteSuccess:執行結果成功或失敗;RtnLastOperateInfo:錯誤訊息]</returns>
		public WorkflowDetail View(IDbConnection CnObject, string strWorkflowID, string strSeqGuid, IDbTransaction TxObject)
		{
			// The returned object starts with status New and success true. If no row matches the
			// key, it is returned in that state with its properties untouched.
			DataTable dtView = new DataTable();
			WorkflowDetail objWorkflowDetailView = new WorkflowDetail();
				objWorkflowDetailView.RtnExecuteSuccess = true;
				objWorkflowDetailView.RtnLastOperateInfo = DBHelper.StringEmpty;
				objWorkflowDetailView.RtnRowStatus = ObjectRowStatus.New;
			try
			{
				StringBuilder SQLSelect = new StringBuilder();
					SQLSelect.Append(" Select ");
					// The column list is fixed, so every property is loaded. DataTableToProperty
					// looks columns up by upper-case names, and DataColumnCollection matches them
					// regardless of case.
					SQLSelect.Append("WorkflowID,SeqGuid,SortIndex,DepartmentID,WorkDetailName,AllowWaitFlag,ManagerFlag,UpdatedBy,UpdatedDate,CurrencyID,OrderEditFlag,OrderRateEditFlag,HidePaymentFlag,HideAmtFlag ");
					SQLSelect.Append(" From WORKFLOWDETAIL");
					SQLSelect.Append(" Where ");
					// Key values go through DBHelper.FormatString and are concatenated into the
					// SQL text, not bound as parameters the way Insert, Update and Delete do.
					SQLSelect.Append("WORKFLOWID =  " + DBHelper.FormatString(strWorkflowID).ToString());
					SQLSelect.Append(" And ");
					SQLSelect.Append("SEQGUID =  " + DBHelper.FormatString(strSeqGuid).ToString());
				dtView = DBHelper.GetTableByIDBConnection(CnObject, SQLSelect.ToString(), TxObject);
				// A result without columns is treated as a failed read and raises an exception
				// whose message carries the SQL text followed by "Read Data Error".
				if (dtView.Columns.Count == 0)
				{
					throw new Exception(SQLSelect.ToString() + "\r\nRead Data Error");
				}
				if (dtView.Rows.Count > 0)
				{
					// Only row 0 is mapped, with blnView true; any further rows sharing the key
					// are ignored.
					DataTableToProperty(dtView, 0, objWorkflowDetailView, true);
				}
			}
			catch(Exception objException)
			{
				objWorkflowDetailView.RtnExecuteSuccess = false;
				objWorkflowDetailView.RtnLastOperateInfo = objException.Message;
				// Unlike the write methods, View rethrows, as a new Exception carrying only the
				// original message, so the caller never receives the object with its failure
				// fields set.
				throw new Exception(objException.Message);
			}
			return objWorkflowDetailView;
		}
		/// <summary>
		/// 依指定的Key值讀取【WORKFLOWDETAIL】資料表中的資料，並且將資料儲存於【WorkflowDetail】物件中
		/// </summary>
		/// <param name="strWorkflowID">WorkflowID</param>
		/// <param name="strSeqGuid">SeqGuid</param>
		/// <returns>回傳WorkflowDetail物件[RtnExecuteSuccess:執行結果成功或失敗;RtnLastOperateInfo:錯誤訊息]</returns>
		/// <remarks>
		/// 以開啟的Database進行資料表存取
		/// </remarks>
		public WorkflowDetail View(string strWorkflowID, string strSeqGuid)
		{
			WorkflowDetail objWorkflowDetailView = new WorkflowDetail();
				objWorkflowDetailView.RtnExecuteSuccess = true;
				objWorkflowDetailView.RtnLastOperateInfo = DBHelper.StringEmpty;
				objWorkflowDetailView.RtnRowStatus = ObjectRowStatus.New;
			// The object built here is replaced by the inner View's result, or dropped when that
			// call throws.
			try
			{
				//開啟資料
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					//執行作業
					objWorkflowDetailView = View(CnObject, strWorkflowID, strSeqGuid, null);
					//關閉資料
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch(Exception objException)
			{
				objWorkflowDetailView.RtnExecuteSuccess = false;
				objWorkflowDetailView.RtnLastOperateInfo = objException.Message;
				// Rethrows again with the same message, so errors from the inner View and from
				// opening the connection both reach the caller as plain Exceptions.
				throw new Exception(objException.Message);
			}
			return objWorkflowDetailView;
		}
		#endregion
		#region 公開泛型函數(GetDataTableByKey)
		/// <summary>
		/// 依指定的Key值讀取【WORKFLOWDETAIL】資料表中的資料，回傳DataTable
		/// </summary>
		/// <param name="CnObject">DataBase開啟的Connection物件</param>
		/// <param name="strWorkflowID">WorkflowID</param>
		/// <param name="strSeqGuid">SeqGuid</param>
		/// <param name="TxObject">指定本作業的DataBase.Transaction物件,若無指定則傳入null.</param>
		/// <returns>回傳DataTable[執行結果記錄於cllReturnInfo]</returns>
		public DataTable GetDataTableByKey(IDbConnection CnObject, string strWorkflowID, string strSeqGuid, IDbTransaction TxObject)
		{
			DataTable dtView = new DataTable();
			// The outcome goes into the instance field cllReturnInfo rather than a return value.
			// Every call of the table and list readers overwrites it, so it must be read before
			// the next such call on the same instance.
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				StringBuilder SQLSelect = new StringBuilder();
					SQLSelect.Append(" Select ");
					SQLSelect.Append("WorkflowID,SeqGuid,SortIndex,DepartmentID,WorkDetailName,AllowWaitFlag,ManagerFlag,UpdatedBy,UpdatedDate,CurrencyID,OrderEditFlag,OrderRateEditFlag,HidePaymentFlag,HideAmtFlag ");
					SQLSelect.Append(" From WORKFLOWDETAIL");
					SQLSelect.Append(" Where ");
					SQLSelect.Append("WORKFLOWID =  " + DBHelper.FormatString(strWorkflowID).ToString());
					SQLSelect.Append(" And ");
					SQLSelect.Append("SEQGUID =  " + DBHelper.FormatString(strSeqGuid).ToString());
				// Runs the same keyed Select as View but returns the raw DataTable without
				// mapping; RtnRecordCount becomes its row count, 0 when the key is absent.
				dtView = DBHelper.GetTableByIDBConnection(CnObject, SQLSelect.ToString(), TxObject);
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = dtView.Rows.Count;
			}
			catch(Exception objException)
			{
				// On failure cllReturnInfo records success false with the message, and a new
				// Exception with the same message is thrown to the caller.
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = objException.Message;
				dtView = new DataTable();
				throw new Exception(objException.Message);
			}
			return dtView;
		}
		/// <summary>
		/// 依指定的Key值讀取【WORKFLOWDETAIL】資料表中的資料，回傳DataTable
		/// </summary>
		/// <param name="strWorkflowID">WorkflowID</param>
		/// <param name="strSeqGuid">SeqGuid</param>
		/// <returns>回傳DataTable[執行結果記錄於cllReturnInfo]</returns>
		/// <remarks>
		/// 以開啟的Database進行資料表存取
		/// </remarks>
		public DataTable GetDataTableByKey(string strWorkflowID, string strSeqGuid)
		{
			DataTable dtView = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				// Opens its own connection from Common.GetConnectionString, runs the keyed read
				// without a transaction, then closes it and copies the row count into
				// cllReturnInfo.
				IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString());
				dtView = GetDataTableByKey(CnObject, strWorkflowID, strSeqGuid, null);
				DBHelper.CloseConnection(CnObject);
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = dtView.Rows.Count;
			}
			catch(Exception objException)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = objException.Message;
				throw new Exception(objException.Message);
			}
			return dtView;
		}
		#endregion
		#region 公開泛型函數(GetDataTableByWhere)
		/// <summary>
		/// 依指定的條件值讀取【WORKFLOWDETAIL】資料表中的資料，回傳DataTable
		/// </summary>
		/// <param name="CnObject">DataBase開啟的Connection物件</param>
		/// <param name="strSelectField">欲Select的欄位名稱</param>
		/// <param name="strWhere">條件值[若無多加Where，有則直接加" where  and..."]</param>
		/// <param name="strOrderBy">欲OrderBy的欄位名稱</param>
		/// <param name="TxObject">指定本作業的DataBase.Transaction物件,若無指定則傳入null.</param>
		/// <returns>回傳DataTable[執行結果記錄於cllReturnInfo]</returns>
		public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
		{
			DataTable dtView = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				// Assembles " Select <strSelectField> From WORKFLOWDETAIL", then appends " Where "
				// and " Order By " only for non-empty arguments, inserting all three strings
				// verbatim. "*", "" and "SORTINDEX" give " Select * From WORKFLOWDETAIL Order By
				// SORTINDEX". A null strWhere or strOrderBy throws on Length and is recorded and
				// rethrown.
				StringBuilder SQLSelect = new StringBuilder();
					//欄位
					SQLSelect.Append(" Select " + strSelectField + " From WORKFLOWDETAIL");
					//條件
					if (strWhere.Length > 0)
					{
						SQLSelect.Append(" Where ");
						SQLSelect.Append(strWhere);
					}
					//排序
					if (strOrderBy.Length > 0)
					{
						SQLSelect.Append(" Order By ");
						SQLSelect.Append(strOrderBy);
					}
				// Executes on the caller's connection and transaction and returns the table as the
				// helper builds it; RtnRecordCount records its rows.
				dtView = DBHelper.GetTableByIDBConnection(CnObject, SQLSelect.ToString(), TxObject);
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = dtView.Rows.Count;
			}
			catch(Exception objException)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = objException.Message;
				throw new Exception(objException.Message);
			}
			return dtView;
		}
		/// <summary>
		///		依指定的條件值讀取【WORKFLOWDETAIL】資料表中的資料，回傳DataTable
		/// </summary>
		/// <param name="strSelectField">欲Select的欄位名稱</param>
		/// <param name="strWhere">條件值[若無多加Where，有則直接加" where  and..."]</param>
		/// <param name="strOrderBy">欲OrderBy的欄位名稱</param>
		/// <returns>回傳DataTable[執行結果記錄於cllReturnInfo]</returns>
		/// <remarks>
		/// 以開啟的Database進行資料表存取
		/// </remarks>
		public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
		{
			DataTable dtView = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			// Opens a connection for this query alone; after the inner call, which already set
			// cllReturnInfo, the same success values and row count are written again.
			try
			{
				//開啟資料
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					//執行作業
					dtView = GetDataTableByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
					//關閉資料
					DBHelper.CloseConnection(CnObject);
				}
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = dtView.Rows.Count;
			}
			catch(Exception objException)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = objException.Message;
				throw new Exception(objException.Message);
			}
			return dtView;
		}
		#endregion
		#region 公開泛型函數(GetListByWhere)
		/// <summary>
		/// 依指定的條件值讀取【WORKFLOWDETAIL】資料表中的資料，回傳List(of WorkflowDetail)
		/// </summary>
		/// <param name="CnObject">DataBase開啟的Connection物件</param>
		/// <param name="strSelectField">欲Select的欄位名稱</param>
		/// <param name="strWhere">條件值[若無多加Where，有則直接加" where  and..."]</param>
		/// <param name="strOrderBy">欲OrderBy的欄位名稱</param>
		/// <param name="TxObject">指定本作業的DataBase.Transaction物件,若無指定則傳入null.</param>
		/// <returns>回傳List(of WorkflowDetail)[執行結果記錄於cllReturnInfo]</returns>
		public IList<WorkflowDetail> GetListByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
		{
			IList<WorkflowDetail> lstWorkflowDetail = new List<WorkflowDetail>();
			cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = -1;
			try
			{
				// Builds the same Select text as GetDataTableByWhere from the three caller
				// strings.
				DataTable dtView = new DataTable();
				StringBuilder SQLSelect = new StringBuilder();
					//欄位
					SQLSelect.Append(" Select " + strSelectField + " From WORKFLOWDETAIL");
					//條件
					if (strWhere.Length > 0)
					{
						SQLSelect.Append(" Where ");
						SQLSelect.Append(strWhere);
					}
					//排序
					if (strOrderBy.Length > 0)
					{
						SQLSelect.Append(" Order By ");
						SQLSelect.Append(strOrderBy);
					}
				dtView = DBHelper.GetTableByIDBConnection(CnObject, SQLSelect.ToString(), TxObject);
				// Each row becomes a new WorkflowDetail through DataTableToProperty with blnView
				// true, so each item gets an OriginalClass with its key and a status taken from
				// the DataRow state. When strSelectField omits a column, that property keeps the
				// value a new WorkflowDetail starts with, and an omitted key column leaves
				// OriginalClass without that key.
				for (int intRow = 0; intRow < dtView.Rows.Count; intRow++)
				{
					WorkflowDetail objWorkflowDetail = new WorkflowDetail();
					DataTableToProperty(dtView, intRow, objWorkflowDetail, true);
					lstWorkflowDetail.Add(objWorkflowDetail);
				}
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				// RtnRecordCount equals the number of objects in the returned list.
				cllReturnInfo.RtnRecordCount = dtView.Rows.Count;
			}
			catch(Exception objException)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = objException.Message;
				throw new Exception(objException.Message);
			}
			return lstWorkflowDetail;
		}
		/// <summary>
		///		依指定的條件值讀取【WORKFLOWDETAIL】資料表中的資料，回傳List(of WorkflowDetail)
		/// </summary>
		/// <param name="strSelectField">欲Select的欄位名稱</param>
		/// <param name="strWhere">條件值[若無多加Where，有則直接加" where  and..."]</param>
		/// <param name="strOrderBy">欲OrderBy的欄位名稱</param>
		/// <returns>回傳List(of WorkflowDetail)[執行結果記錄於cllReturnInfo]</returns>
		/// <remarks>
		/// 以開啟的Database進行資料表存取
		/// </remarks>
		public IList<WorkflowDetail> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
		{
			IList<WorkflowDetail> lstWorkflowDetail = new List<WorkflowDetail>();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			// Runs the list query on its own connection without a transaction and sets
			// RtnRecordCount from the returned list's Count.
			try
			{
				//開啟資料
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					//執行作業
					lstWorkflowDetail = GetListByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
					//關閉資料
					DBHelper.CloseConnection(CnObject);
				}
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = lstWorkflowDetail.Count;
			}
			catch(Exception objException)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = objException.Message;
				throw new Exception(objException.Message);
			}
			return lstWorkflowDetail;
		}
		#endregion
		#region 取得指定KEY的前後一筆key
		///<summary>
		/// 取得指定KEY的後一筆key
		/// 若找不到資料則回傳原值
		///</summary>
		///<param name="strWorkflowID"> WorkflowID</param>
		///<param name="strSeqGuid"> SeqGuid</param>
		///<param name="strAndWhere">額外條件值[可為空值]</param>
		public string ValueNext(string strWorkflowID, string strSeqGuid,string strAndWhere)
		{
			//宣告
			StringBuilder sbSQL = new StringBuilder();
			// Returns the SEQGUID that follows strSeqGuid within one workflow, by the database's
			// ordering of SEQGUID values. The query runs through GetTableByConnectString with a
			// connection string, so it uses neither a caller connection nor a transaction.
			DataTable dtEffect = new DataTable();

			//往後:SEQGUID = Min(SEQGUID、SEQGUID > {}、等Where)
			if (strSeqGuid.Trim().Length > 0)
			{
				// With a current key, the query takes the smallest SEQGUID greater than it. For
				// stored keys "a", "b", "c", current "b" gives "c"; current "c" finds none, MIN
				// returns NULL and the method returns "c" unchanged.
				sbSQL.Append(" Select  Min  ( SEQGUID )  as SEQGUID");
				sbSQL.Append(" From WORKFLOWDETAIL");
				sbSQL.Append(" Where SEQGUID > " + DBHelper.FormatString(strSeqGuid).ToString());
				// In this branch the Where keyword is already in the text, so strAndWhere must be
				// empty or start with " And ". It is placed before the workflow condition, as in "
				// And SORTINDEX > 0 And WORKFLOWID = ...".
				strAndWhere = strAndWhere + " And WORKFLOWID = " + DBHelper.FormatString(strWorkflowID).ToString();
			}
			//往後:SEQGUID = Max(SEQGUID)
			else
			{
				// With an empty or blank key, the method jumps to the largest SEQGUID of the
				// workflow, "c" for keys "a", "b", "c".
				sbSQL.Append(" Select  Max  ( SEQGUID )  as SEQGUID");
				sbSQL.Append(" From WORKFLOWDETAIL");
				// Here the Where clause is built in this line and strAndWhere follows the workflow
				// condition, so again it must be empty or begin with " And ".
				strAndWhere = " Where WORKFLOWID = " + DBHelper.FormatString(strWorkflowID).ToString() + strAndWhere;
			}
			dtEffect = DBHelper.GetTableByConnectString(Common.GetConnectionString(), sbSQL.ToString() + strAndWhere);
			// An aggregate query normally returns one row; both an empty table and a NULL
			// aggregate fall back to strSeqGuid.
			if (dtEffect.Rows.Count== 0) return strSeqGuid;
			return  dtEffect.Rows[0]["SEQGUID"] == DBNull.Value ? strSeqGuid :  Convert.ToString(dtEffect.Rows[0]["SEQGUID"]);
		}
		///<summary>
		/// 取得指定KEY的前一筆key
		/// 若找不到資料則回傳原值
		///</summary>
		///<param name="strWorkflowID"> WorkflowID</param>
		///<param name="strSeqGuid"> SeqGuid</param>
		///<param name="strAndWhere">額外條件值[可為空值]</param>
		public string ValueForward(string strWorkflowID, string strSeqGuid,string strAndWhere)
		{
			//宣告
			StringBuilder sbSQL = new StringBuilder();
			// Mirrors ValueNext: returns the nearest lower SEQGUID in the workflow, or the lowest
			// one when no key is given.
			DataTable dtEffect = new DataTable();

			//往前:SEQGUID = Max(SEQGUID、SEQGUID < {}、等Where)
			if (strSeqGuid.Trim().Length > 0)
			{
				// For keys "a", "b", "c", current "b" gives "a"; current "a" finds nothing below
				// it, and "a" is returned.
				sbSQL.Append(" Select  Max  ( SEQGUID )  as SEQGUID");
				sbSQL.Append(" From WORKFLOWDETAIL");
				sbSQL.Append(" Where SEQGUID < " + DBHelper.FormatString(strSeqGuid).ToString());
				// strAndWhere is placed as in ValueNext: before the workflow condition in this
				// branch and after it in the other, and it must be empty or begin with " And ".
				strAndWhere = strAndWhere + " And WORKFLOWID = " + DBHelper.FormatString(strWorkflowID).ToString();
			}
			//往前:SEQGUID = Min(SEQGUID)
			else
			{
				// An empty or blank key returns the smallest SEQGUID, "a" in the example above.
				sbSQL.Append(" Select  Min  ( SEQGUID )  as SEQGUID");
				sbSQL.Append(" From WORKFLOWDETAIL");
				strAndWhere = " Where WORKFLOWID = " + DBHelper.FormatString(strWorkflowID).ToString() + strAndWhere;
			}
			// strSeqGuid is returned unchanged when no row or a NULL result comes back, so a call
			// at either end of the sequence gives back the same key.
			dtEffect = DBHelper.GetTableByConnectString(Common.GetConnectionString(), sbSQL.ToString() + strAndWhere);
			if (dtEffect.Rows.Count== 0) return strSeqGuid;
			return  dtEffect.Rows[0]["SEQGUID"] == DBNull.Value ? strSeqGuid :  Convert.ToString(dtEffect.Rows[0]["SEQGUID"]);
		}
		#endregion
		#region IDisposable 成員
		/// <summary>
		/// Set once Dispose has run; the disposing branch below releases nothing.
		/// </summary>
		private bool disposedValue = false;
		protected virtual void Dispose(bool disposing)
        {
            // Repeated calls change nothing further: the flag is set either way, and the branch
            // body is empty.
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
            // 請勿變更此程式碼。在以上of Clean Up 程式碼中放入 Dispose (deposing is true)。
            Dispose(true);
            // SuppressFinalize tells the runtime not to call a finalizer for this instance after
            // an explicit Dispose.
            GC.SuppressFinalize(this);
        }
		/// <summary>
		/// Shared result record for GetDataTableByKey, GetDataTableByWhere and GetListByWhere; the
		/// write methods and View never touch it. As a public instance field, it holds the outcome
		/// of the most recent of those calls on this instance.
		/// </summary>
		public ReturnInfo cllReturnInfo = new ReturnInfo();
		#endregion
	}
}
