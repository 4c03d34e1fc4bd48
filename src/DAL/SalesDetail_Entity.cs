/*
 * Maps the SALESDETAIL table to SalesDetail objects: it builds the insert, update, delete and
 * select SQL, copies DataTable rows into objects, and writes whole DataTables or lists back. Each
 * write method has two overloads. One works on a connection and optional transaction the caller
 * already opened. The other opens its own connection from Common.GetConnectionString() and
 * delegates to the first. Writes report through a returned ReturnInfo and never throw. Reads
 * return data, record their status in the shared cllReturnInfo field and rethrow on failure. Batch
 * saves always run deletes first, then updates, then inserts, and stop at the first failed
 * command.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DORLAVEX.Model;

namespace DORLAVEX.DAL
{
	/// <summary>
	///Entity  数据层
	/// </summary>
	public class SalesDetail_Entity : IDisposable 
	{
		/// <summary>
		/// Status channel for the methods that return a DataTable, a list or a single row rather
		/// than a ReturnInfo. GetDataTableByKey, GetDataTableByWhere and GetListByWhere overwrite
		/// it on every call, so read it right after the call whose outcome you need. It is shared
		/// by all callers of the same instance.
		/// </summary>
		public ReturnInfo cllReturnInfo = new ReturnInfo();
		private bool disposedValue = false;		// To detect redundant calls

		/// <summary>
		/// 向数据库插入一行
		/// </summary>
		/// <paramname="CnObject">傳入的已开连接对象</param>
		/// <paramname="objSalesDetail"></param>
		/// <paramname="TxObject">傳入的已开交易对象(若為null則無交易)</param>
		/// <returns>rtnReturnInfo.RtnExecuteSuccess True:Success;False:Error</returns>
		public ReturnInfo Insert(IDbConnection CnObject, SalesDetail objSalesDetail, IDbTransaction TxObject)
		{
			// Every write method starts from the same state: success true, an empty message, and
			// RtnRecordCount -1. The -1 stays only when no command reached the database, so
			// callers can tell "not run" from "ran and touched 0 rows".
			ReturnInfo rtnReturnInfo = new ReturnInfo();
			rtnReturnInfo.RtnExecuteSuccess = true;
			rtnReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnReturnInfo.RtnRecordCount = -1;
			List<IDataParameter> lstParameter = new List<IDataParameter>();
			try
			{
				// The column list and the Values list are built in the same order. A column added
				// to one must be added to the other at the same position, or values land in the
				// wrong columns.
				System.Text.StringBuilder sbSQL = new System.Text.StringBuilder();
				sbSQL.Append(" Insert Into SALESDETAIL");
				sbSQL.Append(" ( ");
				sbSQL.Append("SALESID , ");
				sbSQL.Append("PRODUCTID , ");
				sbSQL.Append("QUANTITY , ");
				sbSQL.Append("UNITPRICE , ");
				sbSQL.Append("AMOUNT , ");
				sbSQL.Append("UPDATEDBY , ");
				sbSQL.Append("UPDATEDDATE , ");
				sbSQL.Append("REMARK");
				sbSQL.Append(" ) ");

				sbSQL.Append(" Values ");
				sbSQL.Append(" ( ");
				sbSQL.Append("@SALESID , ");
				sbSQL.Append("@PRODUCTID , ");
				sbSQL.Append("@QUANTITY , ");
				sbSQL.Append("@UNITPRICE , ");
				sbSQL.Append("@AMOUNT , ");
				sbSQL.Append("@UPDATEDBY , ");
				sbSQL.Append("@UPDATEDDATE , ");
				sbSQL.Append("@REMARK , ");
				// The last fragment always ends in " , ", so this compares the final three
				// characters and removes them. "@REMARK , " becomes "@REMARK" before the closing "
				// ) " is appended. The check lets the last column be dropped or reordered without
				// editing the separator by hand.
				if(sbSQL.ToString().Substring(sbSQL.Length - " , ".Length," , ".Length) == " , ")
				{
					sbSQL.Remove(sbSQL.Length - " , ".Length, " , ".Length);
				}
				sbSQL.Append(" ) ");

				lstParameter.Add(DBHelper.GetDataParameter(CnObject,"@SALESID", System.Data.DbType.String,objSalesDetail.SalesID,false));
				lstParameter.Add(DBHelper.GetDataParameter(CnObject,"@PRODUCTID", System.Data.DbType.String,objSalesDetail.ProductID,false));
				lstParameter.Add(DBHelper.GetDataParameter(CnObject,"@QUANTITY", System.Data.DbType.Decimal,objSalesDetail.Quantity,false));
				lstParameter.Add(DBHelper.GetDataParameter(CnObject,"@UNITPRICE", System.Data.DbType.Decimal,objSalesDetail.UnitPrice,false));
				lstParameter.Add(DBHelper.GetDataParameter(CnObject,"@AMOUNT", System.Data.DbType.Decimal,objSalesDetail.Amount,false));
				lstParameter.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDBY", System.Data.DbType.String,objSalesDetail.UpdatedBy,false));
				lstParameter.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDDATE", System.Data.DbType.DateTime,objSalesDetail.UpdatedDate,false));
				lstParameter.Add(DBHelper.GetDataParameter(CnObject,"@REMARK", System.Data.DbType.String,objSalesDetail.Remark,false));

				// CnObject must already be open. RtnRecordCount receives whatever
				// DBHelper.RunCommandByIDBConnection returns for the command, normally 1 for a
				// successful single-row insert.
				rtnReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject,sbSQL.ToString(),lstParameter,TxObject);
				rtnReturnInfo.RtnExecuteSuccess = true;
			}
			catch(Exception ex)
			{
				// Any exception, such as a key violation or a closed connection, is turned into a
				// failed ReturnInfo carrying the exception message instead of propagating. Callers
				// must test RtnExecuteSuccess rather than rely on try/catch.
				rtnReturnInfo.RtnExecuteSuccess = false;
				rtnReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return rtnReturnInfo;
		}

		/// <summary>
		/// 向数据库插入一行
		/// </summary>
		/// <param name="objSalesDetail"></param>
		/// <returns>rtnReturnInfo.RtnExecuteSuccess True:Success;False:Error</returns>
		public ReturnInfo Insert(SalesDetail objSalesDetail)
		{
			ReturnInfo rtnReturnInfo = new ReturnInfo();
			rtnReturnInfo.RtnExecuteSuccess = true;
			rtnReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnReturnInfo.RtnRecordCount = -1;
			try
			{
				// The using block disposes the connection even if the inner call or
				// CloseConnection is skipped by an exception. The inner call's ReturnInfo replaces
				// the local one entirely.
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					rtnReturnInfo = Insert(CnObject,objSalesDetail, null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch(Exception ex)
			{
				// Only failures while opening or closing the connection reach this catch, because
				// the inner Insert catches its own command errors.
				rtnReturnInfo.RtnExecuteSuccess = false;
				rtnReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return rtnReturnInfo;
		}

		/// <summary>
		/// 刪除數據庫的行
		/// </summary>
		/// <paramname="CnObject">傳入的已开连接对象</param>
		/// <paramname="objSalesDetail"></param>
		/// <paramname="TxObject">傳入的已开交易对象(若為null則無交易)</param>
		/// <returns>rtnReturnInfo.RtnExecuteSuccess True:Success;False:Error</returns>
		public ReturnInfo Delete(IDbConnection CnObject, SalesDetail objSalesDetail, IDbTransaction TxObject)
		{
			ReturnInfo rtnReturnInfo = new ReturnInfo();
			rtnReturnInfo.RtnExecuteSuccess = true;
			rtnReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnReturnInfo.RtnRecordCount = -1;
			List<IDataParameter> lstParameter = new List<IDataParameter>();
			try
			{
				System.Text.StringBuilder sbSQL = new System.Text.StringBuilder();
				// The WHERE clause uses the two-column key (SALESID, PRODUCTID) as it was when the
				// object was loaded, not the object's current key properties.
				sbSQL.Append(" Delete From SALESDETAIL");
				sbSQL.Append(" Where ");
				sbSQL.Append("SALESID =  " + "@OriginalClassSALESID");
				sbSQL.Append(" And ");
				sbSQL.Append("PRODUCTID =  " + "@OriginalClassPRODUCTID");

				// Reads OriginalClass, which DataTableToProperty fills with the row's Original
				// version. An object whose key properties were edited therefore still deletes the
				// row it came from. OriginalClass must be set before this is called.
				lstParameter.Add(DBHelper.GetDataParameter(CnObject,"@OriginalClassSALESID", System.Data.DbType.String, objSalesDetail.OriginalClass.SalesID));
				lstParameter.Add(DBHelper.GetDataParameter(CnObject,"@OriginalClassPRODUCTID", System.Data.DbType.String, objSalesDetail.OriginalClass.ProductID));
				// A count of 0 means no row matched, for example one already deleted. This is
				// still reported as success.
				rtnReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject,sbSQL.ToString(),lstParameter,TxObject);
				rtnReturnInfo.RtnExecuteSuccess = true;
			}
			catch(Exception ex)
			{
				rtnReturnInfo.RtnExecuteSuccess = false;
				rtnReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return rtnReturnInfo;
		}

		/// <summary>
		/// 刪除數據庫的行
		/// </summary>
		/// <param name="objSalesDetail"></param>
		/// <returns>rtnReturnInfo.RtnExecuteSuccess True:Success;False:Error</returns>
		public ReturnInfo Delete(SalesDetail objSalesDetail)
		{
			ReturnInfo rtnReturnInfo = new ReturnInfo();
			rtnReturnInfo.RtnExecuteSuccess = true;
			rtnReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnReturnInfo.RtnRecordCount = -1;
			try
			{
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// Runs with a null transaction, so the delete commits on its own as soon as
					// the command finishes.
					rtnReturnInfo = Delete(CnObject,objSalesDetail,null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch(Exception ex)
			{
				rtnReturnInfo.RtnExecuteSuccess = false;
				rtnReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return rtnReturnInfo;
		}

		/// <summary>
		/// 刪除數據庫的行
		/// </summary>
		/// <paramname="CnObject">傳入的已开连接对象</param>
		/// <paramname="strWhere"></param>
		/// <paramname="TxObject">傳入的已开交易对象(若為null則無交易)</param>
		/// <returns>rtnReturnInfo.RtnExecuteSuccess True:Success;False:Error</returns>
		public ReturnInfo DeleteByWhere(IDbConnection CnObject,string strWhere, IDbTransaction TxObject)
		{
			ReturnInfo rtnReturnInfo = new ReturnInfo();
			rtnReturnInfo.RtnExecuteSuccess = true;
			rtnReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnReturnInfo.RtnRecordCount = -1;
			try
			{
				System.Text.StringBuilder sbSQL = new System.Text.StringBuilder();
				sbSQL.Append(" Delete From SALESDETAIL");
				// strWhere is appended as raw SQL text. An empty string adds no Where clause, so
				// every row in SALESDETAIL is deleted. A null strWhere throws on .Length, which
				// the catch turns into a failed ReturnInfo.
				if(strWhere.Length > 0)
				{
					sbSQL.Append(" Where ");
					sbSQL.Append(strWhere);
				}
				// Uses the overload without a parameter list, since the condition is already
				// inside the SQL text.
				rtnReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject,sbSQL.ToString(), TxObject);
				rtnReturnInfo.RtnExecuteSuccess = true;
			}
			catch(Exception ex)
			{
				rtnReturnInfo.RtnExecuteSuccess = false;
				rtnReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return rtnReturnInfo;
		}

		/// <summary>
		/// 刪除數據庫的行
		/// </summary>
		/// <param name="strWhere"></param>
		/// <returns>rtnReturnInfo.RtnExecuteSuccess True:Success;False:Error</returns>
		public ReturnInfo DeleteByWhere(String strWhere)
		{
			ReturnInfo rtnReturnInfo = new ReturnInfo();
			rtnReturnInfo.RtnExecuteSuccess = true;
			rtnReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnReturnInfo.RtnRecordCount = -1;
			try
			{
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// Opens its own connection and runs the delete outside any transaction.
					rtnReturnInfo = DeleteByWhere(CnObject,strWhere,null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch(Exception ex)
			{
				rtnReturnInfo.RtnExecuteSuccess = false;
				rtnReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return rtnReturnInfo;
		}

		/// <summary>
		/// 更新數據庫的一行
		/// </summary>
		/// <paramname="CnObject">傳入的已开连接对象</param>
		/// <paramname="objSalesDetail"></param>
		/// <paramname="TxObject">傳入的已开交易对象(若為null則無交易)</param>
		/// <returns>rtnReturnInfo.RtnExecuteSuccess True:Success;False:Error</returns>
		public ReturnInfo Update(IDbConnection CnObject, SalesDetail objSalesDetail, IDbTransaction TxObject)
		{
			ReturnInfo rtnReturnInfo = new ReturnInfo();
			rtnReturnInfo.RtnExecuteSuccess = true;
			rtnReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnReturnInfo.RtnRecordCount = -1;
			// Stays false unless at least one _Changed flag is set. It decides whether any command
			// is sent at all.
			Boolean blnUpdate = false;
			List<IDataParameter> lstParameter = new List<IDataParameter>();
			try
			{
				System.Text.StringBuilder sbSQL = new System.Text.StringBuilder();
				sbSQL.Append(" Update SALESDETAIL");
				sbSQL.Append(" Set ");
				// Only columns whose _Changed flag is set go into the SET list. If only Quantity
				// and Amount changed, the text becomes "Update SALESDETAIL Set QUANTITY =
				// @QUANTITY , AMOUNT = @AMOUNT" after the trailing separator is trimmed.
				if(objSalesDetail.mblnSalesID_Changed)
				{
					blnUpdate = true;
					sbSQL.Append("SALESID =  " + "@SALESID , ");
				}
				if(objSalesDetail.mblnProductID_Changed)
				{
					blnUpdate = true;
					sbSQL.Append("PRODUCTID =  " + "@PRODUCTID , ");
				}
				if(objSalesDetail.mblnQuantity_Changed)
				{
					blnUpdate = true;
					sbSQL.Append("QUANTITY =  " + "@QUANTITY , ");
				}
				if(objSalesDetail.mblnUnitPrice_Changed)
				{
					blnUpdate = true;
					sbSQL.Append("UNITPRICE =  " + "@UNITPRICE , ");
				}
				if(objSalesDetail.mblnAmount_Changed)
				{
					blnUpdate = true;
					sbSQL.Append("AMOUNT =  " + "@AMOUNT , ");
				}
				if(objSalesDetail.mblnUpdatedBy_Changed)
				{
					blnUpdate = true;
					sbSQL.Append("UPDATEDBY =  " + "@UPDATEDBY , ");
				}
				if(objSalesDetail.mblnUpdatedDate_Changed)
				{
					blnUpdate = true;
					sbSQL.Append("UPDATEDDATE =  " + "@UPDATEDDATE , ");
				}
				if(objSalesDetail.mblnRemark_Changed)
				{
					blnUpdate = true;
					sbSQL.Append("REMARK =  " + "@REMARK , ");
				}

				// When nothing changed, the text ends in " Set ", the three-character check fails,
				// and nothing is removed. That is harmless because blnUpdate then keeps the
				// command from running.
				if(sbSQL.ToString().Substring(sbSQL.Length - " , ".Length," , ".Length) == " , ")
				{
					sbSQL.Remove(sbSQL.Length - " , ".Length, " , ".Length);
				}
				// Matching on the original keys lets an update change SALESID or PRODUCTID
				// themselves. The row is found by its old key and given the new one.
				sbSQL.Append(" Where ");
				sbSQL.Append("SALESID =  " + "@OriginalClassSALESID");
				sbSQL.Append(" And ");
				sbSQL.Append("PRODUCTID =  " + "@OriginalClassPRODUCTID");
				// These conditions must stay in step with the SET conditions above. A placeholder
				// without a parameter, or a parameter without a placeholder, makes the command
				// fail or bind wrongly.
				if(objSalesDetail.mblnSalesID_Changed)
				{
					lstParameter.Add(DBHelper.GetDataParameter(CnObject,"@SALESID", System.Data.DbType.String, objSalesDetail.SalesID));
				}
				if(objSalesDetail.mblnProductID_Changed)
				{
					lstParameter.Add(DBHelper.GetDataParameter(CnObject,"@PRODUCTID", System.Data.DbType.String, objSalesDetail.ProductID));
				}
				if(objSalesDetail.mblnQuantity_Changed)
				{
					lstParameter.Add(DBHelper.GetDataParameter(CnObject,"@QUANTITY", System.Data.DbType.Decimal, objSalesDetail.Quantity));
				}
				if(objSalesDetail.mblnUnitPrice_Changed)
				{
					lstParameter.Add(DBHelper.GetDataParameter(CnObject,"@UNITPRICE", System.Data.DbType.Decimal, objSalesDetail.UnitPrice));
				}
				if(objSalesDetail.mblnAmount_Changed)
				{
					lstParameter.Add(DBHelper.GetDataParameter(CnObject,"@AMOUNT", System.Data.DbType.Decimal, objSalesDetail.Amount));
				}
				if(objSalesDetail.mblnUpdatedBy_Changed)
				{
					lstParameter.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDBY", System.Data.DbType.String, objSalesDetail.UpdatedBy));
				}
				if(objSalesDetail.mblnUpdatedDate_Changed)
				{
					lstParameter.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDDATE", System.Data.DbType.DateTime, objSalesDetail.UpdatedDate));
				}
				if(objSalesDetail.mblnRemark_Changed)
				{
					lstParameter.Add(DBHelper.GetDataParameter(CnObject,"@REMARK", System.Data.DbType.String, objSalesDetail.Remark));
				}
				// The two original-key parameters are always added, because the WHERE clause
				// always references them.
				lstParameter.Add(DBHelper.GetDataParameter(CnObject,"@OriginalClassSALESID", System.Data.DbType.String, objSalesDetail.OriginalClass.SalesID));
				lstParameter.Add(DBHelper.GetDataParameter(CnObject,"@OriginalClassPRODUCTID", System.Data.DbType.String, objSalesDetail.OriginalClass.ProductID));
				// With no changed column, the method makes no database round trip and reports
				// success with RtnRecordCount 0.
				if(blnUpdate)
				{
					rtnReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject,sbSQL.ToString(), lstParameter, TxObject);
				}
				else
				{
					rtnReturnInfo.RtnRecordCount = 0;
				}
				rtnReturnInfo.RtnExecuteSuccess = true;
			}
			catch(Exception ex)
			{
				rtnReturnInfo.RtnExecuteSuccess = false;
				rtnReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return rtnReturnInfo;
		}

		/// <summary>
		/// 更新數據庫的一行
		/// </summary>
		/// <param name="objSalesDetail"></param>
		/// <returns>rtnReturnInfo.RtnExecuteSuccess True:Success;False:Error</returns>
		public ReturnInfo Update(SalesDetail objSalesDetail)
		{
			ReturnInfo rtnReturnInfo = new ReturnInfo();
			rtnReturnInfo.RtnExecuteSuccess = true;
			rtnReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnReturnInfo.RtnRecordCount = -1;
			try
			{
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// Runs with a null transaction, so the update commits on its own.
					rtnReturnInfo = Update(CnObject,objSalesDetail,null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch(Exception ex)
			{
				rtnReturnInfo.RtnExecuteSuccess = false;
				rtnReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return rtnReturnInfo;
		}

		/// <summary>
		/// 把資料行公用屬性轉換為數據實體
		/// </summary>
		/// <param name="dtTmp"></param>
		/// <param name="intRow"></param>
		/// <param name="objSalesDetail"></param>
		/// <param name="blnView"></param>
		/// <returns>None.</returns>
		public void DataTableToProperty(DataTable dtTmp, int intRow,SalesDetail objSalesDetail, Boolean blnView)
		{
			// Each call replaces OriginalClass with a new object, so any earlier snapshot of
			// original values is discarded. The snapshot itself is marked Unchanged.
			objSalesDetail.OriginalClass = new SalesDetail();
			objSalesDetail.OriginalClass.RtnRowStatus = ObjectRowStatus.Unchanged;
			// Both init flags are raised for the duration of the copy and lowered at the end. The
			// target takes blnView as its flag (true from View and GetListByWhere, false from
			// SaveDataTable), while the snapshot always takes true.
			objSalesDetail.mblnObjectInit_Flag = blnView;
			objSalesDetail.OriginalClass.mblnObjectInit_Flag = true;
			// The ADO.NET row state becomes the object's RtnRowStatus. That status is what Save
			// and SaveList later use to choose Delete, Update or Insert.
			switch(dtTmp.Rows[intRow].RowState)
			{
				case DataRowState.Deleted :
					objSalesDetail.RtnRowStatus = ObjectRowStatus.Deleted;
					break;
				case DataRowState.Added :
					objSalesDetail.RtnRowStatus = ObjectRowStatus.New;
					break;
				case DataRowState.Modified :
					objSalesDetail.RtnRowStatus = ObjectRowStatus.Modified;
					break;
				case DataRowState.Unchanged :
					objSalesDetail.RtnRowStatus = ObjectRowStatus.Unchanged;
					break;
				case DataRowState.Detached |DataRowState.Unchanged :
					break;
			}
			// Each column is copied only if the table contains it. A narrower select list from
			// GetListByWhere leaves the missing properties at their existing values.
			if(dtTmp.Columns.Contains("SALESID"))
			{
				// GeVersion picks the Original version for deleted rows, because a deleted DataRow
				// throws when its Current version is read.
				if(dtTmp.Rows[intRow]["SALESID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					// A database NULL becomes an empty string with the _isNull flag set. That flag
					// is the only way to tell NULL apart from a stored empty string.
					objSalesDetail.mblnSalesID_isNull = true;
					objSalesDetail.SalesID = DBHelper.StringEmpty;
				}
				else
				{
					objSalesDetail.mblnSalesID_isNull = false;
					objSalesDetail.SalesID = System.Convert.ToString(dtTmp.Rows[intRow]["SALESID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}

				// Rows in the Added state have no Original version, and reading it would throw. So
				// New objects skip the snapshot and keep OriginalClass's default values.
				if(objSalesDetail.RtnRowStatus != ObjectRowStatus.New)
				{
					if(dtTmp.Rows[intRow]["SALESID",DataRowVersion.Original] == System.DBNull.Value)
					{
						objSalesDetail.OriginalClass.mblnSalesID_isNull = true;
						objSalesDetail.OriginalClass.SalesID = DBHelper.StringEmpty;
					}
					else
					{
						objSalesDetail.OriginalClass.mblnSalesID_isNull = false;
						objSalesDetail.OriginalClass.SalesID = System.Convert.ToString(dtTmp.Rows[intRow]["SALESID",DataRowVersion.Original]);
					}
				}
			}

			if(dtTmp.Columns.Contains("PRODUCTID"))
			{
				if(dtTmp.Rows[intRow]["PRODUCTID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesDetail.mblnProductID_isNull = true;
					objSalesDetail.ProductID = DBHelper.StringEmpty;
				}
				else
				{
					objSalesDetail.mblnProductID_isNull = false;
					objSalesDetail.ProductID = System.Convert.ToString(dtTmp.Rows[intRow]["PRODUCTID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}

				if(objSalesDetail.RtnRowStatus != ObjectRowStatus.New)
				{
					if(dtTmp.Rows[intRow]["PRODUCTID",DataRowVersion.Original] == System.DBNull.Value)
					{
						objSalesDetail.OriginalClass.mblnProductID_isNull = true;
						objSalesDetail.OriginalClass.ProductID = DBHelper.StringEmpty;
					}
					else
					{
						objSalesDetail.OriginalClass.mblnProductID_isNull = false;
						objSalesDetail.OriginalClass.ProductID = System.Convert.ToString(dtTmp.Rows[intRow]["PRODUCTID",DataRowVersion.Original]);
					}
				}
			}

			// A NULL numeric column is stored as 0 with _isNull set, so a real 0 and a NULL are
			// told apart only by the flag.
			if(dtTmp.Columns.Contains("QUANTITY"))
			{
				if(dtTmp.Rows[intRow]["QUANTITY",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesDetail.mblnQuantity_isNull = true;
					objSalesDetail.Quantity = 0;
				}
				else
				{
					objSalesDetail.mblnQuantity_isNull = false;
					objSalesDetail.Quantity = System.Convert.ToDecimal(dtTmp.Rows[intRow]["QUANTITY",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}

				if(objSalesDetail.RtnRowStatus != ObjectRowStatus.New)
				{
					if(dtTmp.Rows[intRow]["QUANTITY",DataRowVersion.Original] == System.DBNull.Value)
					{
						objSalesDetail.OriginalClass.mblnQuantity_isNull = true;
						objSalesDetail.OriginalClass.Quantity = 0;
					}
					else
					{
						objSalesDetail.OriginalClass.mblnQuantity_isNull = false;
						objSalesDetail.OriginalClass.Quantity = System.Convert.ToDecimal(dtTmp.Rows[intRow]["QUANTITY",DataRowVersion.Original]);
					}
				}
			}

			if(dtTmp.Columns.Contains("UNITPRICE"))
			{
				if(dtTmp.Rows[intRow]["UNITPRICE",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesDetail.mblnUnitPrice_isNull = true;
					objSalesDetail.UnitPrice = 0;
				}
				else
				{
					objSalesDetail.mblnUnitPrice_isNull = false;
					objSalesDetail.UnitPrice = System.Convert.ToDecimal(dtTmp.Rows[intRow]["UNITPRICE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}

				if(objSalesDetail.RtnRowStatus != ObjectRowStatus.New)
				{
					if(dtTmp.Rows[intRow]["UNITPRICE",DataRowVersion.Original] == System.DBNull.Value)
					{
						objSalesDetail.OriginalClass.mblnUnitPrice_isNull = true;
						objSalesDetail.OriginalClass.UnitPrice = 0;
					}
					else
					{
						objSalesDetail.OriginalClass.mblnUnitPrice_isNull = false;
						objSalesDetail.OriginalClass.UnitPrice = System.Convert.ToDecimal(dtTmp.Rows[intRow]["UNITPRICE",DataRowVersion.Original]);
					}
				}
			}

			if(dtTmp.Columns.Contains("AMOUNT"))
			{
				if(dtTmp.Rows[intRow]["AMOUNT",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesDetail.mblnAmount_isNull = true;
					objSalesDetail.Amount = 0;
				}
				else
				{
					objSalesDetail.mblnAmount_isNull = false;
					objSalesDetail.Amount = System.Convert.ToDecimal(dtTmp.Rows[intRow]["AMOUNT",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}

				if(objSalesDetail.RtnRowStatus != ObjectRowStatus.New)
				{
					if(dtTmp.Rows[intRow]["AMOUNT",DataRowVersion.Original] == System.DBNull.Value)
					{
						objSalesDetail.OriginalClass.mblnAmount_isNull = true;
						objSalesDetail.OriginalClass.Amount = 0;
					}
					else
					{
						objSalesDetail.OriginalClass.mblnAmount_isNull = false;
						objSalesDetail.OriginalClass.Amount = System.Convert.ToDecimal(dtTmp.Rows[intRow]["AMOUNT",DataRowVersion.Original]);
					}
				}
			}

			if(dtTmp.Columns.Contains("UPDATEDBY"))
			{
				if(dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesDetail.mblnUpdatedBy_isNull = true;
					objSalesDetail.UpdatedBy = DBHelper.StringEmpty;
				}
				else
				{
					objSalesDetail.mblnUpdatedBy_isNull = false;
					objSalesDetail.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}

				if(objSalesDetail.RtnRowStatus != ObjectRowStatus.New)
				{
					if(dtTmp.Rows[intRow]["UPDATEDBY",DataRowVersion.Original] == System.DBNull.Value)
					{
						objSalesDetail.OriginalClass.mblnUpdatedBy_isNull = true;
						objSalesDetail.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
					}
					else
					{
						objSalesDetail.OriginalClass.mblnUpdatedBy_isNull = false;
						objSalesDetail.OriginalClass.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",DataRowVersion.Original]);
					}
				}
			}

			// A NULL date becomes DBHelper.DateEmpty, with _isNull marking the difference.
			if(dtTmp.Columns.Contains("UPDATEDDATE"))
			{
				if(dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesDetail.mblnUpdatedDate_isNull = true;
					objSalesDetail.UpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objSalesDetail.mblnUpdatedDate_isNull = false;
					objSalesDetail.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}

				if(objSalesDetail.RtnRowStatus != ObjectRowStatus.New)
				{
					if(dtTmp.Rows[intRow]["UPDATEDDATE",DataRowVersion.Original] == System.DBNull.Value)
					{
						objSalesDetail.OriginalClass.mblnUpdatedDate_isNull = true;
						objSalesDetail.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
					}
					else
					{
						objSalesDetail.OriginalClass.mblnUpdatedDate_isNull = false;
						objSalesDetail.OriginalClass.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",DataRowVersion.Original]);
					}
				}
			}

			if(dtTmp.Columns.Contains("REMARK"))
			{
				if(dtTmp.Rows[intRow]["REMARK",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesDetail.mblnRemark_isNull = true;
					objSalesDetail.Remark = DBHelper.StringEmpty;
				}
				else
				{
					objSalesDetail.mblnRemark_isNull = false;
					objSalesDetail.Remark = System.Convert.ToString(dtTmp.Rows[intRow]["REMARK",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}

				if(objSalesDetail.RtnRowStatus != ObjectRowStatus.New)
				{
					if(dtTmp.Rows[intRow]["REMARK",DataRowVersion.Original] == System.DBNull.Value)
					{
						objSalesDetail.OriginalClass.mblnRemark_isNull = true;
						objSalesDetail.OriginalClass.Remark = DBHelper.StringEmpty;
					}
					else
					{
						objSalesDetail.OriginalClass.mblnRemark_isNull = false;
						objSalesDetail.OriginalClass.Remark = System.Convert.ToString(dtTmp.Rows[intRow]["REMARK",DataRowVersion.Original]);
					}
				}
			}
			// Lowered only after every column has been copied. An exception part way through
			// leaves both flags raised on the partly filled object.
			objSalesDetail.mblnObjectInit_Flag = false;
			objSalesDetail.OriginalClass.mblnObjectInit_Flag = false;
		}

		/// <summary>
		/// 判斷該行DataRow的當前版本
		/// </summary>
		/// <param name="drsValue"></param>
		/// <returns>DataRowVersion.</returns>
		private DataRowVersion GeVersion(DataRowState drsValue)
		{
			// Deleted rows expose only their Original values, so they are read from there. Every
			// other state, including Added and Modified, is read from Current. For example, a
			// Modified row with Quantity changed from 2 to 5 yields 5 here, while the Original
			// read in DataTableToProperty yields 2.
			if(drsValue == DataRowState.Deleted)
			{
				return DataRowVersion.Original;
			}
			else
			{
				return DataRowVersion.Current;
			}
		}

		/// <summary>
		/// 把DataTable 資料行屬性值轉換到數據實體, 不返回原始值
		/// </summary>
		/// <param name="dtTmp"></param>
		/// <param name="intRow"></param>
		/// <param name="objSalesDetail"></param>
		/// <returns>None.</returns>
		public void DataTableToPropertyValue(DataTable dtTmp, int intRow,SalesDetail objSalesDetail)
		{
			// Copies current values and _isNull flags only. It does not touch OriginalClass,
			// RtnRowStatus or the init flags, so the object's existing snapshot and status
			// survive.
			if(dtTmp.Columns.Contains("SALESID"))
			{
				if(dtTmp.Rows[intRow]["SALESID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesDetail.mblnSalesID_isNull = true;
					objSalesDetail.SalesID = DBHelper.StringEmpty;
				}
				else
				{
					objSalesDetail.mblnSalesID_isNull = false;
					objSalesDetail.SalesID = System.Convert.ToString(dtTmp.Rows[intRow]["SALESID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			if(dtTmp.Columns.Contains("PRODUCTID"))
			{
				if(dtTmp.Rows[intRow]["PRODUCTID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesDetail.mblnProductID_isNull = true;
					objSalesDetail.ProductID = DBHelper.StringEmpty;
				}
				else
				{
					objSalesDetail.mblnProductID_isNull = false;
					objSalesDetail.ProductID = System.Convert.ToString(dtTmp.Rows[intRow]["PRODUCTID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			if(dtTmp.Columns.Contains("QUANTITY"))
			{
				if(dtTmp.Rows[intRow]["QUANTITY",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesDetail.mblnQuantity_isNull = true;
					objSalesDetail.Quantity = 0;
				}
				else
				{
					objSalesDetail.mblnQuantity_isNull = false;
					objSalesDetail.Quantity = System.Convert.ToDecimal(dtTmp.Rows[intRow]["QUANTITY",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			if(dtTmp.Columns.Contains("UNITPRICE"))
			{
				if(dtTmp.Rows[intRow]["UNITPRICE",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesDetail.mblnUnitPrice_isNull = true;
					objSalesDetail.UnitPrice = 0;
				}
				else
				{
					objSalesDetail.mblnUnitPrice_isNull = false;
					objSalesDetail.UnitPrice = System.Convert.ToDecimal(dtTmp.Rows[intRow]["UNITPRICE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			if(dtTmp.Columns.Contains("AMOUNT"))
			{
				if(dtTmp.Rows[intRow]["AMOUNT",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesDetail.mblnAmount_isNull = true;
					objSalesDetail.Amount = 0;
				}
				else
				{
					objSalesDetail.mblnAmount_isNull = false;
					objSalesDetail.Amount = System.Convert.ToDecimal(dtTmp.Rows[intRow]["AMOUNT",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			if(dtTmp.Columns.Contains("UPDATEDBY"))
			{
				if(dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesDetail.mblnUpdatedBy_isNull = true;
					objSalesDetail.UpdatedBy = DBHelper.StringEmpty;
				}
				else
				{
					objSalesDetail.mblnUpdatedBy_isNull = false;
					objSalesDetail.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			if(dtTmp.Columns.Contains("UPDATEDDATE"))
			{
				if(dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesDetail.mblnUpdatedDate_isNull = true;
					objSalesDetail.UpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objSalesDetail.mblnUpdatedDate_isNull = false;
					objSalesDetail.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			if(dtTmp.Columns.Contains("REMARK"))
			{
				if(dtTmp.Rows[intRow]["REMARK",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesDetail.mblnRemark_isNull = true;
					objSalesDetail.Remark = DBHelper.StringEmpty;
				}
				else
				{
					objSalesDetail.mblnRemark_isNull = false;
					objSalesDetail.Remark = System.Convert.ToString(dtTmp.Rows[intRow]["REMARK",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
		}

		/// <summary>
		/// 數據保存
		/// </summary>
		/// <paramname="CnObject">傳入的已开连接对象</param>
		/// <paramname="objSalesDetail"></param>
		/// <paramname="TxObject">傳入的已开交易对象(若為null則無交易)</param>
		/// <returns>rtnReturnInfo.RtnExecuteSuccess True:Success;False:Error</returns>
		public ReturnInfo Save(IDbConnection CnObject, SalesDetail objSalesDetail, IDbTransaction TxObject)
		{
			// sbMessage is never appended to, so a caught exception's message is prefixed with
			// only a line break.
			System.Text.StringBuilder sbMessage = new System.Text.StringBuilder();
			ReturnInfo rtnReturnInfo = new ReturnInfo();
			rtnReturnInfo.RtnExecuteSuccess = true;
			rtnReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnReturnInfo.RtnRecordCount = -1;
			try
			{
				// The status chooses the command. An object marked Unchanged, or with any other
				// status, runs nothing and comes back with success true and RtnRecordCount -1.
				if(objSalesDetail.RtnRowStatus == ObjectRowStatus.Deleted)
				{
					rtnReturnInfo = Delete(CnObject,objSalesDetail,TxObject);
				}
				else if(objSalesDetail.RtnRowStatus == ObjectRowStatus.Modified)
				{
					rtnReturnInfo = Update(CnObject,objSalesDetail,TxObject);
				}
				else if(objSalesDetail.RtnRowStatus == ObjectRowStatus.New)
				{
					rtnReturnInfo = Insert(CnObject,objSalesDetail,TxObject);
				}
			}
			catch(Exception ex)
			{
				rtnReturnInfo.RtnExecuteSuccess = false;
				rtnReturnInfo.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + ex.Message;
			}
			return rtnReturnInfo;
		}

		/// <summary>
		/// 數據保存
		/// </summary>
		/// <param name="objSalesDetail"></param>
		/// <returns>rtnReturnInfo.RtnExecuteSuccess True:Success;False:Error</returns>
		public ReturnInfo Save(SalesDetail objSalesDetail)
		{
			ReturnInfo rtnReturnInfo = new ReturnInfo();
			rtnReturnInfo.RtnExecuteSuccess = true;
			rtnReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnReturnInfo.RtnRecordCount = -1;
			try
			{
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// Repeats the dispatch of the connection overload with a null transaction, so
					// the chosen command commits immediately.
					if(objSalesDetail.RtnRowStatus == ObjectRowStatus.Deleted)
					{
						rtnReturnInfo = Delete(CnObject,objSalesDetail,null);
					}
					else if(objSalesDetail.RtnRowStatus == ObjectRowStatus.Modified)
					{
						rtnReturnInfo = Update(CnObject,objSalesDetail,null);
					}
					else if(objSalesDetail.RtnRowStatus == ObjectRowStatus.New)
					{
						rtnReturnInfo = Insert(CnObject,objSalesDetail,null);
					}
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch(Exception ex)
			{
				rtnReturnInfo.RtnExecuteSuccess = false;
				rtnReturnInfo.RtnLastOperateInfo = ex.Message;
				return rtnReturnInfo;
			}
			return rtnReturnInfo;
		}

		/// <summary>
		/// 保存DataTable的數據行到數據庫
		/// </summary>
		/// <paramname="CnObject">傳入的已开连接对象</param>
		/// <param name="dtSave"></param>
		/// <paramname="TxObject">傳入的已开交易对象(若為null則無交易)</param>
		/// <returns>rtnReturnInfo.RtnExecuteSuccess True:Success;False:Error,rtnReturnInfo.RtnRecordCount：回传操作的记录数</returns>
		public ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
		{
			ReturnInfo rtnReturnInfo = new ReturnInfo();
			rtnReturnInfo.RtnExecuteSuccess = true;
			rtnReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnReturnInfo.RtnRecordCount = 0;
			// Counts rows handed to a command, not rows the database reports as affected.
			int intRecordCount = 0;
			try
			{
				// Deleted rows are handled first, so a key freed by a deletion can be taken by a
				// modified or added row later in the same batch.
				for(int intI=0;intI<dtSave.Rows.Count;intI++)
				{
					if(dtSave.Rows[intI].RowState == DataRowState.Deleted)
					{
						SalesDetail objDeleteSalesDetail = new SalesDetail();
						// For a deleted row, DataTableToProperty reads the Original values and
						// marks the object Deleted. Delete then targets the row by its original
						// key.
						DataTableToProperty(dtSave,intI,objDeleteSalesDetail,false);
						rtnReturnInfo = Delete(CnObject,objDeleteSalesDetail,TxObject);
						objDeleteSalesDetail = null;
						// The batch stops at the first failure and returns that command's
						// ReturnInfo, whose RtnRecordCount is the failed command's own value
						// rather than the running tally. Commands already run stay applied unless
						// the caller's transaction is rolled back.
						if(!rtnReturnInfo.RtnExecuteSuccess)
						{
							return rtnReturnInfo;
						}
						intRecordCount++;
					}
				}
				// The second pass sends Modified rows through Save, which dispatches them to
				// Update. Update builds its SET list from the object's _Changed flags.
				for(int intI=0;intI<dtSave.Rows.Count;intI++)
				{
					if(dtSave.Rows[intI].RowState == DataRowState.Modified)
					{
						SalesDetail objSaveSalesDetail = new SalesDetail();
						DataTableToProperty(dtSave,intI,objSaveSalesDetail,false);
						rtnReturnInfo = Save(CnObject,objSaveSalesDetail,TxObject);
						if(!rtnReturnInfo.RtnExecuteSuccess)
						{
							return rtnReturnInfo;
						}
						intRecordCount++;
					}
				}
				// The last pass sends Added rows through Save to Insert. They get no original
				// snapshot, because Added rows have none.
				for(int intI=0;intI<dtSave.Rows.Count;intI++)
				{
					if(dtSave.Rows[intI].RowState == DataRowState.Added)
					{
						SalesDetail objSaveSalesDetail = new SalesDetail();
						DataTableToProperty(dtSave,intI,objSaveSalesDetail,false);
						rtnReturnInfo = Save(CnObject,objSaveSalesDetail,TxObject);
						if(!rtnReturnInfo.RtnExecuteSuccess)
						{
							return rtnReturnInfo;
						}
						intRecordCount++;
					}
				}
				// Reached only when all three passes succeed. For example, 2 deleted, 1 modified
				// and 3 added rows give 6. The row states in dtSave are left as they are, so
				// saving the same table again replays the same commands.
				rtnReturnInfo.RtnRecordCount = intRecordCount;
				return rtnReturnInfo;
			}
			catch(Exception ex)
			{
				rtnReturnInfo.RtnExecuteSuccess = false;
				rtnReturnInfo.RtnLastOperateInfo = ex.Message;
				return rtnReturnInfo;
			}
		}

		/// <summary>
		/// 把DataTable的數據行到數據庫
		/// </summary>
		/// <param name="dtSave"></param>
		/// <returns>rtnReturnInfo.RtnExecuteSuccess True:Success;False:Error,rtnReturnInfo.RtnRecordCount：回传操作的记录数</returns>
		public ReturnInfo SaveDataTable(DataTable dtSave)
		{
			ReturnInfo rtnReturnInfo = new ReturnInfo();
			rtnReturnInfo.RtnExecuteSuccess = true;
			rtnReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnReturnInfo.RtnRecordCount = 0;
			try
			{
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// One transaction spans all three passes, so either every row change in the
					// table is kept or none is.
					IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
					rtnReturnInfo = SaveDataTable(CnObject,dtSave,TxObject);
					// The batch's success flag is handed to DBHelper.CloseTransaction, so the
					// transaction is closed according to whether every row succeeded. Inner
					// failures arrive here as a false flag rather than an exception.
					DBHelper.CloseTransaction(TxObject,rtnReturnInfo.RtnExecuteSuccess);
					DBHelper.CloseConnection(CnObject);
					return rtnReturnInfo;
				}
			}
			catch(Exception ex)
			{
				rtnReturnInfo.RtnExecuteSuccess = false;
				rtnReturnInfo.RtnLastOperateInfo = ex.Message;
				return rtnReturnInfo;
			}
		}

		/// <summary>
		/// 保存List的數據行到數據庫
		/// </summary>
		/// <paramname="CnObject">傳入的已开连接对象</param>
		/// <param name="lstData"></param>
		/// <paramname="TxObject">傳入的已开交易对象(若為null則無交易)</param>
		/// <returns>rtnReturnInfo.RtnExecuteSuccess True:Success;False:Error,rtnReturnInfo.RtnRecordCount：回传操作的记录数</returns>
		public ReturnInfo SaveList(IDbConnection CnObject, IList<SalesDetail> lstData, IDbTransaction TxObject)
		{
			ReturnInfo rtnReturnInfo = new ReturnInfo();
			rtnReturnInfo.RtnExecuteSuccess = true;
			rtnReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnReturnInfo.RtnRecordCount = 0;
			int intRecordCount = 0;
			try
			{
				// Follows the same three-pass order as SaveDataTable, driven by each object's
				// RtnRowStatus instead of a DataRow state. It calls Delete, Update and Insert
				// directly and leaves each object's status unchanged afterwards.
				for(int intI=0;intI<lstData.Count;intI++)
				{
					if(lstData[intI].RtnRowStatus == ObjectRowStatus.Deleted)
					{
						rtnReturnInfo = Delete(CnObject,lstData[intI],TxObject);
						if(!rtnReturnInfo.RtnExecuteSuccess)
						{
							return rtnReturnInfo;
						}
						intRecordCount++;
					}
				}
				for(int intI=0;intI<lstData.Count;intI++)
				{
					if(lstData[intI].RtnRowStatus == ObjectRowStatus.Modified)
					{
						rtnReturnInfo = Update(CnObject,lstData[intI],TxObject);
						if(!rtnReturnInfo.RtnExecuteSuccess)
						{
							return rtnReturnInfo;
						}
						intRecordCount++;
					}
				}
				for(int intI=0;intI<lstData.Count;intI++)
				{
					if(lstData[intI].RtnRowStatus == ObjectRowStatus.New)
					{
						rtnReturnInfo = Insert(CnObject,lstData[intI],TxObject);
						if(!rtnReturnInfo.RtnExecuteSuccess)
						{
							return rtnReturnInfo;
						}
						intRecordCount++;
					}
				}
				rtnReturnInfo.RtnRecordCount = intRecordCount;
				return rtnReturnInfo;
			}
			catch(Exception ex)
			{
				rtnReturnInfo.RtnExecuteSuccess = false;
				rtnReturnInfo.RtnLastOperateInfo = ex.Message;
				return rtnReturnInfo;
			}
		}

		/// <summary>
		/// 把List的數據行到數據庫
		/// </summary>
		/// <param name="lstData"></param>
		/// <returns>rtnReturnInfo.RtnExecuteSuccess True:Success;False:Error,rtnReturnInfo.RtnRecordCount：回传操作的记录数</returns>
		public ReturnInfo SaveList(IList<SalesDetail> lstData)
		{
			ReturnInfo rtnReturnInfo = new ReturnInfo();
			rtnReturnInfo.RtnExecuteSuccess = true;
			rtnReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnReturnInfo.RtnRecordCount = 0;
			try
			{
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// The whole list is saved inside one transaction, which is closed according to
					// the combined success flag.
					IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
					rtnReturnInfo = SaveList(CnObject,lstData,TxObject);
					DBHelper.CloseTransaction(TxObject,rtnReturnInfo.RtnExecuteSuccess);
					DBHelper.CloseConnection(CnObject);
				}
				return rtnReturnInfo;
			}
			catch(Exception ex)
			{
				rtnReturnInfo.RtnExecuteSuccess = false;
				rtnReturnInfo.RtnLastOperateInfo = ex.Message;
				return rtnReturnInfo;
			}
		}

		/// <summary>
		/// 從數據庫中讀取一行返回賦值到數據實體對像 【參數Key】
		/// </summary>
		/// <paramname="CnObject">傳入的已开连接对象</param>
		/// <paramname="strSalesID"></param>
		/// <paramname="strProductID"></param>
		/// <paramname="TxObject">傳入的已开交易对象(若為null則無交易)</param>
		/// <returns>rtnReturnInfo.RtnExecuteSuccess True:Success;False:Error</returns>
		public SalesDetail View(IDbConnection CnObject, string strSalesID,string strProductID, IDbTransaction TxObject)
		{
			DataTable dtView = new DataTable();
			SalesDetail rtnSalesDetail = new SalesDetail();
			rtnSalesDetail.RtnExecuteSuccess = true;
			rtnSalesDetail.RtnLastOperateInfo = DBHelper.StringEmpty;
			// The status starts as New. If no row matches, the object comes back still New with
			// default property values, which is how a caller can detect "not found".
			rtnSalesDetail.RtnRowStatus = ObjectRowStatus.New;
			try
			{
				System.Text.StringBuilder sbSQL = new System.Text.StringBuilder();
				sbSQL.Append(" Select "+ " SalesID,ProductID,Quantity,UnitPrice,Amount,UpdatedBy,UpdatedDate,Remark "+ " From SALESDETAIL");
				sbSQL.Append(" Where ");
				// The key values are embedded into the SQL text through DBHelper.FormatString
				// rather than passed as parameters.
				sbSQL.Append("SALESID =  " + DBHelper.FormatString(strSalesID).ToString());
				sbSQL.Append(" And ");
				sbSQL.Append("PRODUCTID =  " + DBHelper.FormatString(strProductID).ToString());

				dtView = DBHelper.GetTableByIDBConnection(CnObject,sbSQL.ToString(),TxObject);
				// A result with no columns at all is treated as a failed read and raised with the
				// SQL text attached.
				if(dtView.Columns.Count == 0)
				{
					throw (new Exception(sbSQL.ToString() + "\r\nRead Data Error")); 
				}
				if(dtView.Rows.Count > 0)
				{
					// blnView is true here, and the status is set from the fetched row's state,
					// which replaces the initial New.
					DataTableToProperty(dtView,0,rtnSalesDetail,true);
				}
			}
			catch(Exception ex)
			{
				rtnSalesDetail.RtnExecuteSuccess = false;
				rtnSalesDetail.RtnLastOperateInfo = ex.Message;
				// The error is rethrown as a plain Exception carrying only the message, so the
				// caller never receives the flags just set on rtnSalesDetail.
				throw(new Exception(ex.Message));
			}
			return rtnSalesDetail;
		}

		/// <summary>
		/// 從數據庫中讀取一行返回賦值到數據實體對像 【參數Key】
		/// </summary>
		/// <param name="strSalesID"></param>
		/// <param name="strProductID"></param>
		/// <returns>rtnReturnInfo.RtnExecuteSuccess True:Success;False:Error</returns>
		public SalesDetail View(String strSalesID,String strProductID)
		{
			SalesDetail rtnSalesDetail = new SalesDetail();
			rtnSalesDetail.RtnExecuteSuccess = true;
			rtnSalesDetail.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnSalesDetail.RtnRowStatus = ObjectRowStatus.New;
			try
			{
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// The inner call's object replaces the local one. On failure the inner
					// exception propagates to the catch below and is rethrown again.
					rtnSalesDetail = View(CnObject,strSalesID, strProductID, null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch(Exception ex)
			{
				rtnSalesDetail.RtnExecuteSuccess = false;
				rtnSalesDetail.RtnLastOperateInfo = ex.Message;
				throw(new Exception(ex.Message));
			}
			return rtnSalesDetail;
		}

		/// <summary>
		/// 從數據庫中讀取一行返回到DataTable對象 【參數Key】
		/// </summary>
		/// <paramname="CnObject">傳入的已开连接对象</param>
		/// <paramname="strSalesID"></param>
		/// <paramname="strProductID"></param>
		/// <paramname="TxObject">傳入的已开交易对象(若為null則無交易)</param>
		/// <returns>rtnReturnInfo.RtnExecuteSuccess True:Success;False:Error</returns>
		public DataTable GetDataTableByKey(IDbConnection CnObject, string strSalesID,string strProductID, IDbTransaction TxObject)
		{
			DataTable dtView = new DataTable();
			// Results go to cllReturnInfo, because this method returns the DataTable itself.
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				System.Text.StringBuilder sbSQL = new System.Text.StringBuilder();
				sbSQL.Append(" Select "+ " SalesID,ProductID,Quantity,UnitPrice,Amount,UpdatedBy,UpdatedDate,Remark "+ " From SALESDETAIL");
				sbSQL.Append(" Where ");
				sbSQL.Append("SALESID =  " + DBHelper.FormatString(strSalesID).ToString());
				sbSQL.Append(" And ");
				sbSQL.Append("PRODUCTID =  " + DBHelper.FormatString(strProductID).ToString());
				dtView = DBHelper.GetTableByIDBConnection(CnObject,sbSQL.ToString(),TxObject);
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				// The record count is the number of rows fetched, so 0 means the key was not
				// found.
				cllReturnInfo.RtnRecordCount = dtView.Rows.Count;
			}
			catch(Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				// The table is reset before the rethrow, but the throw means callers never receive
				// it.
				dtView = new DataTable();
				throw(new Exception(ex.Message));
			}
			return dtView;
		}

		/// <summary>
		/// 從數據庫中讀取一行返回到DataTable對象 【參數Key】
		/// </summary>
		/// <param name="strSalesID"></param>
		/// <param name="strProductID"></param>
		/// <returns>rtnReturnInfo.RtnExecuteSuccess True:Success;False:Error</returns>
		public DataTable GetDataTableByKey(String strSalesID,String strProductID)
		{
			DataTable dtView = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				// The connection is opened and closed explicitly here, without a using block.
				IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString());
				dtView = GetDataTableByKey(CnObject,strSalesID, strProductID, null);
				DBHelper.CloseConnection(CnObject);
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = dtView.Rows.Count;
			}
			catch(Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw(new Exception(ex.Message));
			}
			return dtView;
		}

		/// <summary>
		/// 按條件查詢到DataTable
		/// </summary>
		/// <paramname="CnObject">傳入的已开连接对象</param>
		/// <paramname="strSelectField"></param>
		/// <paramname="strWhere"></param>
		/// <paramname="strOrderBy"></param>
		/// <paramname="TxObject">傳入的已开交易对象(若為null則無交易)</param>
		/// <returns>rtnReturnInfo.RtnExecuteSuccess True:Success;False:Error</returns>
		public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField,string strWhere,string strOrderBy, IDbTransaction TxObject)
		{
			DataTable dtView = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				System.Text.StringBuilder sbSQL = new System.Text.StringBuilder();
				// strSelectField, strWhere and strOrderBy are all inserted as raw SQL text. The
				// caller supplies a valid column list, for example "SalesID,Quantity" or "*".
				sbSQL.Append(" Select " + strSelectField + " From SALESDETAIL");
				// An empty strWhere or strOrderBy leaves its clause out. A null one throws on
				// .Length and surfaces as a rethrown Exception.
				if(strWhere.Length > 0)
				{
					sbSQL.Append(" Where ");
					sbSQL.Append(strWhere);
				}
				if(strOrderBy.Length > 0)
				{
					sbSQL.Append(" Order By ");
					sbSQL.Append(strOrderBy);
				}
				// The query runs inside TxObject when one is given, so it can see uncommitted
				// changes made on the same transaction.
				dtView = DBHelper.GetTableByIDBConnection(CnObject,sbSQL.ToString(), TxObject);
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = dtView.Rows.Count;
			}
			catch(Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw(new Exception(ex.Message));
			}
			return dtView;
		}

		/// <summary>
		/// 按條件查詢到DataTable
		/// </summary>
		/// <param name="strSelectField"></param>
		/// <param name="strWhere"></param>
		/// <param name="strOrderBy"></param>
		/// <returns>rtnReturnInfo.RtnExecuteSuccess True:Success;False:Error</returns>
		public DataTable GetDataTableByWhere(string strSelectField,string strWhere,string strOrderBy)
		{
			DataTable dtView = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// Opens its own connection and reads outside any transaction.
					dtView = GetDataTableByWhere(CnObject,strSelectField, strWhere, strOrderBy, null);
					DBHelper.CloseConnection(CnObject);
				}
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = dtView.Rows.Count;
			}
			catch(Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw(new Exception(ex.Message));
			}
			return dtView;
		}

		/// <summary>
		/// 按條件查詢到List
		/// </summary>
		/// <paramname="CnObject">傳入的已开连接对象</param>
		/// <paramname="strSelectField"></param>
		/// <paramname="strWhere"></param>
		/// <paramname="strOrderBy"></param>
		/// <paramname="TxObject">傳入的已开交易对象(若為null則無交易)</param>
		/// <returns>rtnReturnInfo.RtnExecuteSuccess True:Success;False:Error</returns>
		public IList<SalesDetail> GetListByWhere(IDbConnection CnObject, string strSelectField,string strWhere,string strOrderBy, IDbTransaction TxObject)
		{
			IList<SalesDetail> lstRtn = new List<SalesDetail>();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				DataTable dtView = new DataTable();
				System.Text.StringBuilder sbSQL = new System.Text.StringBuilder();
				// The same raw-text rules apply as in GetDataTableByWhere. Only selected columns
				// are copied into the objects, so SALESID and PRODUCTID must be selected if the
				// objects will later be updated or deleted, since those commands match on the
				// original key.
				sbSQL.Append(" Select " + strSelectField + " From SALESDETAIL");
				if(strWhere.Length > 0)
				{
					sbSQL.Append(" Where ");
					sbSQL.Append(strWhere);
				}
				if(strOrderBy.Length > 0)
				{
					sbSQL.Append(" Order By ");
					sbSQL.Append(strOrderBy);
				}
				dtView = DBHelper.GetTableByIDBConnection(CnObject,sbSQL.ToString(), TxObject);
				for(int intI = 0; intI < dtView.Rows.Count;intI++)
				{
					SalesDetail objSalesDetail = new SalesDetail();
					// Each row is copied with blnView true and gets its status from the row state.
					// A freshly fetched row will usually be Unchanged, so Save would send no
					// command until the status changes.
					DataTableToProperty(dtView,intI,objSalesDetail,true);
					lstRtn.Add(objSalesDetail);
				}
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				// The count equals the number of objects built, one per fetched row.
				cllReturnInfo.RtnRecordCount = dtView.Rows.Count;
			}
			catch(Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw(new Exception(ex.Message));
			}
			return lstRtn;
		}

		/// <summary>
		/// 按條件查詢到List
		/// </summary>
		/// <param name="strSelectField"></param>
		/// <param name="strWhere"></param>
		/// <param name="strOrderBy"></param>
		/// <returns>rtnReturnInfo.RtnExecuteSuccess True:Success;False:Error</returns>
		public IList<SalesDetail> GetListByWhere(string strSelectField,string strWhere,string strOrderBy)
		{
			IList<SalesDetail> lstRtn = new List<SalesDetail>();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// Opens its own connection and reads outside any transaction.
					lstRtn = GetListByWhere(CnObject,strSelectField, strWhere, strOrderBy, null);
					DBHelper.CloseConnection(CnObject);
				}
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = lstRtn.Count;
			}
			catch(Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw(new Exception(ex.Message));
			}
			return lstRtn;
		}

		/// <summary>
		/// 獲取數據按KEY查詢下一個
		/// </summary>
		/// <param name="strSalesID"></param>
		/// <param name="strProductID"></param>
		/// <param name="strAndWhere"></param>
		/// <returns>strKey</returns>
		public string ValueNext(string strSalesID,string strProductID,string strAndWhere)
		{
			System.Text.StringBuilder sbSQL = new System.Text.StringBuilder();
			DataTable dtView = new DataTable();
			// Moves to the next PRODUCTID within one sale by text order. With products A01, A02
			// and A05 under sale S1, ValueNext("S1","A02","") returns A05. A blank product id
			// instead asks for the maximum, so ValueNext("S1","","") also returns A05, the last
			// entry.
			if(strProductID.Trim().Length > 0)
			{
				sbSQL.Append(" Select "+" Min "+ " ( PRODUCTID ) "+ " as PRODUCTID");
				sbSQL.Append(" From SALESDETAIL");
				sbSQL.Append(" Where PRODUCTID > " + DBHelper.FormatString(strProductID).ToString());
				// strAndWhere is placed after the "PRODUCTID >" condition and before the SALESID
				// filter, so it must be empty or start with " And".
				strAndWhere = strAndWhere + " And SALESID = " + DBHelper.FormatString(strSalesID).ToString();
			}
			else
			{
				sbSQL.Append(" Select "+" Max "+ " ( PRODUCTID ) "+ " as PRODUCTID");
				sbSQL.Append(" From SALESDETAIL");
				// In this branch there is no Where yet, so one is created with the SALESID filter
				// and strAndWhere is appended after it. strAndWhere again must be empty or start
				// with " And".
				strAndWhere = " Where SALESID = " + DBHelper.FormatString(strSalesID).ToString() + strAndWhere;
			}
			// Runs on a separate connection opened from the connection string, outside any
			// caller's transaction.
			dtView = DBHelper.GetTableByConnectString(Common.GetConnectionString(), sbSQL.ToString() + strAndWhere);
			if(dtView.Rows.Count == 0)
			{
				return strProductID;
			}
			// MIN or MAX over no rows returns NULL. In that case the input id is returned
			// unchanged, so asking past the last product A05 gives back A05.
			return (dtView.Rows[0]["PRODUCTID"] == System.DBNull.Value ? strProductID : System.Convert.ToString(dtView.Rows[0]["PRODUCTID"]));
		}

		/// <summary>
		/// 獲取數據按KEY查詢上一個
		/// </summary>
		/// <param name="strSalesID"></param>
		/// <param name="strProductID"></param>
		/// <param name="strAndWhere"></param>
		/// <returns>strKey</returns>
		public string ValueForward(string strSalesID,string strProductID,string strAndWhere)
		{
			System.Text.StringBuilder sbSQL = new System.Text.StringBuilder();
			DataTable dtView = new DataTable();
			// Mirrors ValueNext. A non-blank id finds the largest PRODUCTID below it, so
			// ValueForward("S1","A02","") returns A01. A blank id returns the minimum, which is
			// the first entry.
			if(strProductID.Trim().Length > 0)
			{
				sbSQL.Append(" Select "+" Max "+ " ( PRODUCTID ) "+ " as PRODUCTID");
				sbSQL.Append(" From SALESDETAIL");
				sbSQL.Append(" Where PRODUCTID < " + DBHelper.FormatString(strProductID).ToString());
				// As in ValueNext, strAndWhere lands between the PRODUCTID condition and the
				// SALESID filter, so it must be empty or begin with " And".
				strAndWhere = strAndWhere + " And SALESID = " + DBHelper.FormatString(strSalesID).ToString();
			}
			else
			{
				sbSQL.Append(" Select "+" Min "+ " ( PRODUCTID ) "+ " as PRODUCTID");
				sbSQL.Append(" From SALESDETAIL");
				strAndWhere = " Where SALESID = " + DBHelper.FormatString(strSalesID).ToString() + strAndWhere;
			}
			// Runs on its own connection, so uncommitted changes in a caller's transaction are not
			// considered.
			dtView = DBHelper.GetTableByConnectString(Common.GetConnectionString(), sbSQL.ToString() + strAndWhere);
			if(dtView.Rows.Count == 0)
			{
				return strProductID;
			}
			// When nothing lies below the given id, the aggregate is NULL and the same id comes
			// back. At the first entry, ValueForward("S1","A01","") returns A01.
			return (dtView.Rows[0]["PRODUCTID"] == System.DBNull.Value ? strProductID : System.Convert.ToString(dtView.Rows[0]["PRODUCTID"]));
		}

		/// <summary>
		/// Every connection this class opens is local to a method, so the instance holds no open
		/// connection for this to release. It only marks the object disposed.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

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
	} //end class
} //end namespace
