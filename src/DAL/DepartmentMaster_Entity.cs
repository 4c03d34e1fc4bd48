/*
 * Reads and writes rows of the DEPARTMENTMASTER table and maps them to and from DepartmentMaster
 * model objects. Almost every operation comes in two overloads: one runs on a connection and
 * transaction the caller supplies, and the other opens its own connection from
 * Common.GetConnectionString and delegates to the first. Write methods catch exceptions and report
 * the outcome in a returned ReturnInfo (success flag, message, record count); read methods record
 * it in the shared cllReturnInfo field and rethrow instead. DataTableToProperty copies a row into
 * an entity together with an OriginalClass snapshot whose DepartmentID becomes the key for Update
 * and Delete. The Save methods dispatch on RtnRowStatus, and the batch saves process deletions,
 * then modifications, then additions.
 */
using System;
using System.Data;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using DORLAVEX.Model;
namespace DORLAVEX.DAL
{
	/// <summary>
	/// 部门信息表[DEPARTMENTMASTER]数据访问处理
	/// </summary>
	public class DepartmentMaster_Entity : IDisposable
	{
		/// <summary>
		/// Outcome of the most recent read call (GetDataTableByKey, GetDataTableByWhere,
		/// GetListByWhere) on this instance. Each such call overwrites it, so callers must inspect
		/// it before issuing the next read. Insert, Update, Delete and the Save methods never touch
		/// it and return their own ReturnInfo instead.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
		/// <summary>
		/// Set to true by Dispose(bool) on the first call and left true afterwards.
		/// </summary>
		private bool disposedValue = false;

		/// <summary>
		///增加新记录，成功返回1，否则返回0
		/// </summary>
		/// <param name="CnObject">数据库连接对象</param>
		/// <param name="objDepartmentMaster">数据实体变量</param>
		/// <param name="TxObject">事务对象</param>
		public DORLAVEX.Model.ReturnInfo Insert(IDbConnection CnObject, DORLAVEX.Model.DepartmentMaster objDepartmentMaster, IDbTransaction TxObject)
		{
			// Result defaults: success true, empty message, count -1. The count is replaced only
			// when the command actually runs, so -1 together with a false flag means the statement
			// failed before or during execution.
			DORLAVEX.Model.ReturnInfo objReturn = new DORLAVEX.Model.ReturnInfo();
			objReturn.RtnExecuteSuccess = true;
			objReturn.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturn.RtnRecordCount = -1;
			List<IDataParameter> myparams = new List<IDataParameter>();
			try
			{
				StringBuilder strSql = new StringBuilder();
				// The column list and the VALUES placeholders are written in the same order; a
				// column added to one list must be added to the other at the same position and
				// given a parameter below.
				strSql.Append(" Insert Into DEPARTMENTMASTER");
				strSql.Append(" ( ");
				strSql.Append("DEPARTMENTID , ");
				strSql.Append("DEPARTMENTNAME , ");
				strSql.Append("CREATEBY , ");
				strSql.Append("CREATEDATE , ");
				strSql.Append("UPDATEDBY , ");
				strSql.Append("UPDATEDDATE");
				strSql.Append(" ) ");
				strSql.Append(" Values ");
				strSql.Append(" ( ");
				strSql.Append("@DEPARTMENTID , ");
				strSql.Append("@DEPARTMENTNAME , ");
				strSql.Append("@CREATEBY , ");
				strSql.Append("@CREATEDATE , ");
				strSql.Append("@UPDATEDBY , ");
				strSql.Append("@UPDATEDDATE , ");
				
				// Every placeholder is written with a trailing " , ", so the last one leaves a
				// dangling separator. Example: the text ends "@UPDATEDDATE , ", the last three
				// characters match, and they are removed before " ) " closes the list, giving
				// "@UPDATEDDATE ) ". Without this step the statement would end in a comma and fail
				// to parse.
				if (strSql.ToString().Substring(strSql.Length - 3, 3) == " , ")
				{
					strSql.Remove(strSql.Length - 3, 3);
				}
				strSql.Append(" ) ");


				// All six columns are bound from the entity's current property values; Insert does
				// not consult the mblnXxx_Changed flags that Update uses. Each parameter name must
				// match its placeholder above exactly.
				myparams.Add(DBHelper.GetDataParameter(CnObject, "@DEPARTMENTID", System.Data.DbType.String, objDepartmentMaster.DepartmentID, false));
				myparams.Add(DBHelper.GetDataParameter(CnObject, "@DEPARTMENTNAME", System.Data.DbType.String, objDepartmentMaster.DepartmentName, false));
				myparams.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", System.Data.DbType.String, objDepartmentMaster.CreateBy, false));
				myparams.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", System.Data.DbType.DateTime, objDepartmentMaster.CreateDate, false));
				myparams.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", System.Data.DbType.String, objDepartmentMaster.UpdatedBy, false));
				myparams.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", System.Data.DbType.DateTime, objDepartmentMaster.UpdatedDate, false));

				// RtnRecordCount receives whatever DBHelper.RunCommandByIDBConnection returns for
				// the statement; a passed transaction ties the insert to the caller's unit of
				// work, and a null transaction runs it on its own.
				objReturn.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), myparams, TxObject);
				objReturn.RtnExecuteSuccess = true;
			}
			catch (Exception Ex)
			{
				// Failures are not rethrown: the caller learns of them only through
				// RtnExecuteSuccess = false and the exception message in RtnLastOperateInfo.
				objReturn.RtnExecuteSuccess = false;
				objReturn.RtnLastOperateInfo = Ex.Message;
			}

			return objReturn;
		}

		/// <summary>
		///增加新记录，成功返回1，否则返回0
		/// </summary>
		/// <param name="objDepartmentMaster">数据实体变量</param>
		public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.DepartmentMaster objDepartmentMaster)
		{
			DORLAVEX.Model.ReturnInfo objReturn = new DORLAVEX.Model.ReturnInfo();
			objReturn.RtnExecuteSuccess = true;
			objReturn.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturn.RtnRecordCount = -1;
			try
			{
				// The using block disposes the connection even if an exception escapes. Because
				// the inner Insert catches its own exceptions, this catch only sees failures from
				// opening or closing the connection.
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// The inner result replaces the defaults wholesale; a null transaction makes
					// the insert a stand-alone statement.
					objReturn = Insert(CnObject, objDepartmentMaster, null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception Ex)
			{
				objReturn.RtnExecuteSuccess = false;
				objReturn.RtnLastOperateInfo = Ex.Message;
			}

			return objReturn;
		}


		/// <summary>
		///删除记录，成功返回1，否则返回0
		/// </summary>
		/// <param name="CnObject">数据库连接对象</param>
		/// <param name="objDepartmentMaster">数据实体变量</param>
		/// <param name="TxObject">事务对象</param>
		public DORLAVEX.Model.ReturnInfo Delete(IDbConnection CnObject, DORLAVEX.Model.DepartmentMaster objDepartmentMaster, IDbTransaction TxObject)
		{
			// Same defaults as Insert: success true, empty message, count -1 until the command
			// runs.
			DORLAVEX.Model.ReturnInfo objReturn = new DORLAVEX.Model.ReturnInfo();
			objReturn.RtnExecuteSuccess = true;
			objReturn.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturn.RtnRecordCount = -1;
			List<IDataParameter> myparams = new List<IDataParameter>();
			try
			{
				StringBuilder strSql = new StringBuilder();
				strSql.Append(" Delete From DEPARTMENTMASTER");
				strSql.Append(" Where ");
				// The row is found by the snapshot key in OriginalClass, not by the current
				// DepartmentID, so an entity whose key was edited in memory still deletes the row
				// stored under its old key. OriginalClass must therefore be populated, as
				// DataTableToProperty does.
				strSql.Append("DEPARTMENTID =  @OriginalClassDEPARTMENTID");


				myparams.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassDEPARTMENTID", System.Data.DbType.String, objDepartmentMaster.OriginalClass.DepartmentID));

				// RtnRecordCount is the number of rows deleted. A key that matches nothing gives 0
				// with RtnExecuteSuccess still true, so callers must check the count to detect a
				// missing row.
				objReturn.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), myparams, TxObject);
				objReturn.RtnExecuteSuccess = true;
			}
			catch (Exception Ex)
			{
				objReturn.RtnExecuteSuccess = false;
				objReturn.RtnLastOperateInfo = Ex.Message;
			}

			return objReturn;
		}

		/// <summary>
		///删除记录，成功返回1，否则返回0
		/// </summary>
		/// <param name="objDepartmentMaster">数据实体变量</param>
		public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.DepartmentMaster objDepartmentMaster)
		{
			DORLAVEX.Model.ReturnInfo objReturn = new DORLAVEX.Model.ReturnInfo();
			objReturn.RtnExecuteSuccess = true;
			objReturn.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturn.RtnRecordCount = -1;
			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// Runs the delete on a fresh connection with no transaction and returns its
					// result unchanged.
					objReturn = Delete(CnObject, objDepartmentMaster, null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception Ex)
			{
				objReturn.RtnExecuteSuccess = false;
				objReturn.RtnLastOperateInfo = Ex.Message;
			}

			return objReturn;
		}


		/// <summary>
		/// 删除记录
		/// </summary>
		/// <param name="CnObject">数据库连接对象</param>
		/// <param name="TxObject">事务对象</param>
		public DORLAVEX.Model.ReturnInfo DeleteByWhere(IDbConnection CnObject, string strWhere, IDbTransaction TxObject)
		{
			DORLAVEX.Model.ReturnInfo objReturn = new DORLAVEX.Model.ReturnInfo();
			objReturn.RtnExecuteSuccess = true;
			objReturn.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturn.RtnRecordCount = -1;
			try
			{
				StringBuilder strSql = new StringBuilder();
				strSql.Append(" Delete From DEPARTMENTMASTER");
				// strWhere is appended verbatim after " Where ", so it must be a complete SQL
				// condition. An empty string adds no WHERE clause and the statement deletes every
				// row in the table. A null strWhere throws on .Length, and the catch below turns
				// that into a failed result.
				if (strWhere.Length > 0)
				{
					strSql.Append(" Where ");
					strSql.Append(strWhere);
				}

				// Uses the helper overload without a parameter list, since the condition arrives
				// as literal SQL text.
				objReturn.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), TxObject);
				objReturn.RtnExecuteSuccess = true;
			}
			catch (Exception Ex)
			{
				objReturn.RtnExecuteSuccess = false;
				objReturn.RtnLastOperateInfo = Ex.Message;
			}

			return objReturn;
		}

		/// <summary>
		/// 删除记录
		/// </summary>
		public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
		{
			DORLAVEX.Model.ReturnInfo objReturn = new DORLAVEX.Model.ReturnInfo();
			objReturn.RtnExecuteSuccess = true;
			objReturn.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturn.RtnRecordCount = -1;
			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// Delegates to the connection overload with a null transaction; the resulting
					// count covers every row the condition matched.
					objReturn = DeleteByWhere(CnObject, strWhere, null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception Ex)
			{
				objReturn.RtnExecuteSuccess = false;
				objReturn.RtnLastOperateInfo = Ex.Message;
			}

			return objReturn;
		}



		/// <summary>
		///更新记录，成功返回1，否则返回0
		/// </summary>
		/// <param name="CnObject">数据库连接对象</param>
		/// <param name="objDepartmentMaster">数据实体变量</param>
		/// <param name="TxObject">事务对象</param>
		public DORLAVEX.Model.ReturnInfo Update(IDbConnection CnObject, DORLAVEX.Model.DepartmentMaster objDepartmentMaster, IDbTransaction TxObject)
		{
			// Same defaults as the other writes; the count stays -1 only if an exception occurs.
			DORLAVEX.Model.ReturnInfo objReturn = new DORLAVEX.Model.ReturnInfo();
			objReturn.RtnExecuteSuccess = true;
			objReturn.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturn.RtnRecordCount = -1;
			// Becomes true as soon as any column is marked changed. It decides below whether a
			// statement is sent at all.
			bool blnChangeFlag = false;
			List<IDataParameter> myparams = new List<IDataParameter>();
			try
			{
				StringBuilder strSql = new StringBuilder();
				strSql.Append(" Update DEPARTMENTMASTER");
				strSql.Append(" Set ");
				// Only columns whose mblnXxx_Changed flag is set get a SET clause, so untouched
				// columns keep their stored values. The flag for each column is read twice, here
				// and when parameters are added, and both checks must stay in step.
				if (objDepartmentMaster.mblnDepartmentID_Changed)
				{
					blnChangeFlag = true;
					strSql.Append("DEPARTMENTID =  @DEPARTMENTID , ");
				}
				if (objDepartmentMaster.mblnDepartmentName_Changed)
				{
					blnChangeFlag = true;
					strSql.Append("DEPARTMENTNAME =  @DEPARTMENTNAME , ");
				}
				if (objDepartmentMaster.mblnCreateBy_Changed)
				{
					blnChangeFlag = true;
					strSql.Append("CREATEBY =  @CREATEBY , ");
				}
				if (objDepartmentMaster.mblnCreateDate_Changed)
				{
					blnChangeFlag = true;
					strSql.Append("CREATEDATE =  @CREATEDATE , ");
				}
				if (objDepartmentMaster.mblnUpdatedBy_Changed)
				{
					blnChangeFlag = true;
					strSql.Append("UPDATEDBY =  @UPDATEDBY , ");
				}
				if (objDepartmentMaster.mblnUpdatedDate_Changed)
				{
					blnChangeFlag = true;
					strSql.Append("UPDATEDDATE =  @UPDATEDDATE , ");
				}

				// Strips the separator left after the last SET clause. Example: with only
				// DepartmentName changed, " Set DEPARTMENTNAME =  @DEPARTMENTNAME , " becomes "
				// Set DEPARTMENTNAME =  @DEPARTMENTNAME". With nothing changed the text ends in "
				// Set ", which does not match; that incomplete statement is never sent because
				// blnChangeFlag is false.
				if (strSql.ToString().Substring(strSql.Length - 3, 3) == " , ")
				{
					strSql.Remove(strSql.Length - 3, 3);
				}
				strSql.Append(" Where ");
				// The WHERE clause uses the original key, which is what makes key changes
				// possible. Example: with OriginalClass.DepartmentID "D01" and DepartmentID
				// changed to "D02", the statement sets DEPARTMENTID to D02 on the row currently
				// keyed D01.
				strSql.Append("DEPARTMENTID =  @OriginalClassDEPARTMENTID");

				////参数
				if (objDepartmentMaster.mblnDepartmentID_Changed)
				{
					myparams.Add(DBHelper.GetDataParameter(CnObject, "@DEPARTMENTID", System.Data.DbType.String, objDepartmentMaster.DepartmentID));
				}
				if (objDepartmentMaster.mblnDepartmentName_Changed)
				{
					myparams.Add(DBHelper.GetDataParameter(CnObject, "@DEPARTMENTNAME", System.Data.DbType.String, objDepartmentMaster.DepartmentName));
				}
				if (objDepartmentMaster.mblnCreateBy_Changed)
				{
					myparams.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", System.Data.DbType.String, objDepartmentMaster.CreateBy));
				}
				if (objDepartmentMaster.mblnCreateDate_Changed)
				{
					myparams.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", System.Data.DbType.DateTime, objDepartmentMaster.CreateDate));
				}
				if (objDepartmentMaster.mblnUpdatedBy_Changed)
				{
					myparams.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", System.Data.DbType.String, objDepartmentMaster.UpdatedBy));
				}
				if (objDepartmentMaster.mblnUpdatedDate_Changed)
				{
					myparams.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", System.Data.DbType.DateTime, objDepartmentMaster.UpdatedDate));
				}
				// The original-key parameter is added unconditionally because the WHERE clause
				// always references it.
				myparams.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassDEPARTMENTID", System.Data.DbType.String, objDepartmentMaster.OriginalClass.DepartmentID));

				// Nothing to change means no round trip to the database: the result reports
				// success with a count of 0.
				if (blnChangeFlag)
				{
					// The count is the number of rows updated; 0 means no row had the original
					// key, and the flag is still true in that case.
					objReturn.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), myparams, TxObject);
				}
				else
				{
					objReturn.RtnRecordCount = 0;
				}
				objReturn.RtnExecuteSuccess = true;
			}
			catch (Exception Ex)
			{
				objReturn.RtnExecuteSuccess = false;
				objReturn.RtnLastOperateInfo = Ex.Message;
			}
			return objReturn;
		}

		/// <summary>
		///更新记录，成功返回1，否则返回0
		/// </summary>
		/// <param name="objDepartmentMaster">数据实体变量</param>
		public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.DepartmentMaster objDepartmentMaster)
		{
			DORLAVEX.Model.ReturnInfo objReturn = new DORLAVEX.Model.ReturnInfo();
			objReturn.RtnExecuteSuccess = true;
			objReturn.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturn.RtnRecordCount = -1;
			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// Runs the update on its own connection without a transaction.
					objReturn = Update(CnObject, objDepartmentMaster, null);
					DBHelper.CloseConnection(CnObject);
				}

			}
			catch (Exception Ex)
			{
				objReturn.RtnExecuteSuccess = false;
				objReturn.RtnLastOperateInfo = Ex.Message;
			}
			return objReturn;
		}



		/// <summary>
		/// Fills objDepartmentMaster from row intRow of dtTmp and attaches a new OriginalClass
		/// holding the row's Original values. blnView goes into the entity's mblnObjectInit_Flag
		/// and the snapshot's flag is set to true while the properties are assigned; both flags are
		/// cleared to false at the end, so the assignments below run with these flags in place.
		/// SaveDataTable passes false for blnView, while View and GetListByWhere pass true.
		/// </summary>
		public void DataTableToProperty(DataTable dtTmp, int intRow, DORLAVEX.Model.DepartmentMaster objDepartmentMaster, bool blnView)
		{
			// Each call replaces any previous snapshot with a fresh one marked Unchanged.
			objDepartmentMaster.OriginalClass = new DORLAVEX.Model.DepartmentMaster();
			objDepartmentMaster.OriginalClass.RtnRowStatus = ObjectRowStatus.Unchanged;
			//'数据转换
			objDepartmentMaster.mblnObjectInit_Flag = blnView;
			//'数据转换
			objDepartmentMaster.OriginalClass.mblnObjectInit_Flag = true;
			// Translates the DataRow's state into the entity's RtnRowStatus, which Save later
			// dispatches on. A Detached row matches no case, so the entity keeps the status it
			// already had.
			switch (dtTmp.Rows[intRow].RowState)
			{
				case DataRowState.Deleted:
					objDepartmentMaster.RtnRowStatus = ObjectRowStatus.Deleted;
					break;
				case DataRowState.Added:
					objDepartmentMaster.RtnRowStatus = ObjectRowStatus.New;
					break;
				case DataRowState.Modified:
					objDepartmentMaster.RtnRowStatus = ObjectRowStatus.Modified;
					break;
				case DataRowState.Unchanged:
					objDepartmentMaster.RtnRowStatus = ObjectRowStatus.Unchanged;
					break;
			}

			// Columns absent from the table are skipped and their properties are left untouched,
			// which lets partial select lists (see GetListByWhere) be mapped. Lookups use
			// upper-case names while the SELECT statements below spell them in mixed case;
			// DataTable column lookup by name falls back to a case-insensitive match, so both
			// refer to the same columns.
			if (dtTmp.Columns.Contains("DEPARTMENTID"))
			{
				// GeVersion selects the Original version for deleted rows, whose Current version
				// cannot be read. A DBNull value sets the isNull flag and stores
				// DBHelper.StringEmpty, so the property itself never holds null.
				if (dtTmp.Rows[intRow]["DEPARTMENTID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objDepartmentMaster.mblnDepartmentID_isNull = true;
					objDepartmentMaster.DepartmentID = DBHelper.StringEmpty;
				}
				else
				{
					objDepartmentMaster.mblnDepartmentID_isNull = false;
					objDepartmentMaster.DepartmentID = Convert.ToString(dtTmp.Rows[intRow]["DEPARTMENTID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				//原始类
				if (objDepartmentMaster.RtnRowStatus != ObjectRowStatus.New)
				{
				    if (dtTmp.Rows[intRow]["DEPARTMENTID", DataRowVersion.Original] == System.DBNull.Value)	
					{
					    objDepartmentMaster.OriginalClass.mblnDepartmentID_isNull = true;
					    objDepartmentMaster.OriginalClass.DepartmentID = DBHelper.StringEmpty;
					}
					else
					{
					    objDepartmentMaster.OriginalClass.mblnDepartmentID_isNull = false;
					    objDepartmentMaster.OriginalClass.DepartmentID = Convert.ToString(dtTmp.Rows[intRow]["DEPARTMENTID", DataRowVersion.Original]);
					}
                }
			}
			if (dtTmp.Columns.Contains("DEPARTMENTNAME"))
			{
				if (dtTmp.Rows[intRow]["DEPARTMENTNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objDepartmentMaster.mblnDepartmentName_isNull = true;
					objDepartmentMaster.DepartmentName = DBHelper.StringEmpty;
				}
				else
				{
					objDepartmentMaster.mblnDepartmentName_isNull = false;
					objDepartmentMaster.DepartmentName = Convert.ToString(dtTmp.Rows[intRow]["DEPARTMENTNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				//原始类
				if (objDepartmentMaster.RtnRowStatus != ObjectRowStatus.New)
				{
				    if (dtTmp.Rows[intRow]["DEPARTMENTNAME", DataRowVersion.Original] == System.DBNull.Value)	
					{
					    objDepartmentMaster.OriginalClass.mblnDepartmentName_isNull = true;
					    objDepartmentMaster.OriginalClass.DepartmentName = DBHelper.StringEmpty;
					}
					else
					{
					    objDepartmentMaster.OriginalClass.mblnDepartmentName_isNull = false;
					    objDepartmentMaster.OriginalClass.DepartmentName = Convert.ToString(dtTmp.Rows[intRow]["DEPARTMENTNAME", DataRowVersion.Original]);
					}
                }
			}
			if (dtTmp.Columns.Contains("CREATEBY"))
			{
				if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objDepartmentMaster.mblnCreateBy_isNull = true;
					objDepartmentMaster.CreateBy = DBHelper.StringEmpty;
				}
				else
				{
					objDepartmentMaster.mblnCreateBy_isNull = false;
					objDepartmentMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				//原始类
				if (objDepartmentMaster.RtnRowStatus != ObjectRowStatus.New)
				{
				    if (dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original] == System.DBNull.Value)	
					{
					    objDepartmentMaster.OriginalClass.mblnCreateBy_isNull = true;
					    objDepartmentMaster.OriginalClass.CreateBy = DBHelper.StringEmpty;
					}
					else
					{
					    objDepartmentMaster.OriginalClass.mblnCreateBy_isNull = false;
					    objDepartmentMaster.OriginalClass.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original]);
					}
                }
			}
			// Date columns follow the same pattern but use DBHelper.DateEmpty for DBNull and
			// Convert.ToDateTime otherwise.
			if (dtTmp.Columns.Contains("CREATEDATE"))
			{
				if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objDepartmentMaster.mblnCreateDate_isNull = true;
					objDepartmentMaster.CreateDate = DBHelper.DateEmpty;
				}
				else
				{
					objDepartmentMaster.mblnCreateDate_isNull = false;
					objDepartmentMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				//原始类
				if (objDepartmentMaster.RtnRowStatus != ObjectRowStatus.New)
				{
				    if (dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original] == System.DBNull.Value)	
					{
					    objDepartmentMaster.OriginalClass.mblnCreateDate_isNull = true;
					    objDepartmentMaster.OriginalClass.CreateDate = DBHelper.DateEmpty;
					}
					else
					{
					    objDepartmentMaster.OriginalClass.mblnCreateDate_isNull = false;
					    objDepartmentMaster.OriginalClass.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original]);
					}
                }
			}
			if (dtTmp.Columns.Contains("UPDATEDBY"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objDepartmentMaster.mblnUpdatedBy_isNull = true;
					objDepartmentMaster.UpdatedBy = DBHelper.StringEmpty;
				}
				else
				{
					objDepartmentMaster.mblnUpdatedBy_isNull = false;
					objDepartmentMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				//原始类
				if (objDepartmentMaster.RtnRowStatus != ObjectRowStatus.New)
				{
				    if (dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original] == System.DBNull.Value)	
					{
					    objDepartmentMaster.OriginalClass.mblnUpdatedBy_isNull = true;
					    objDepartmentMaster.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
					}
					else
					{
					    objDepartmentMaster.OriginalClass.mblnUpdatedBy_isNull = false;
					    objDepartmentMaster.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original]);
					}
                }
			}
			if (dtTmp.Columns.Contains("UPDATEDDATE"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objDepartmentMaster.mblnUpdatedDate_isNull = true;
					objDepartmentMaster.UpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objDepartmentMaster.mblnUpdatedDate_isNull = false;
					objDepartmentMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				//原始类
				if (objDepartmentMaster.RtnRowStatus != ObjectRowStatus.New)
				{
				    if (dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original] == System.DBNull.Value)	
					{
					    objDepartmentMaster.OriginalClass.mblnUpdatedDate_isNull = true;
					    objDepartmentMaster.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
					}
					else
					{
					    objDepartmentMaster.OriginalClass.mblnUpdatedDate_isNull = false;
					    objDepartmentMaster.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]);
					}
                }
			}


			//原始类
			objDepartmentMaster.mblnObjectInit_Flag = false;
			// Clearing both flags ends the initialization phase that began at the top of the
			// method.
			objDepartmentMaster.OriginalClass.mblnObjectInit_Flag = false;

		}


		/// <summary>
		/// Returns the row version that can be read for a row in the given state. Example:
		/// DataRowState.Deleted gives Original, while Added, Modified and Unchanged give Current.
		/// </summary>
		private DataRowVersion GeVersion(DataRowState drsValue)
		{
			if (drsValue == DataRowState.Deleted)
			{
				return DataRowVersion.Original;
			}
			else
			{
				return DataRowVersion.Current;
			}
		}



		/// <summary>
		///转换DataTable的数据到类
		/// </summary>
		/// <param name="dtTmp">数据来源</param>
		/// <param name="intRow">行号</param>
		/// <param name="objDepartmentMaster">类</param>
		public void DataTableToPropertyValue(DataTable dtTmp, int intRow, DORLAVEX.Model.DepartmentMaster objDepartmentMaster)
		{

			// Copies only the column values, choosing versions the same way as
			// DataTableToProperty. It does not set RtnRowStatus, does not build OriginalClass and
			// does not touch mblnObjectInit_Flag, so an entity filled here alone lacks the key
			// snapshot that Update and Delete need.
			if (dtTmp.Columns.Contains("DEPARTMENTID"))
			{
				if (dtTmp.Rows[intRow]["DEPARTMENTID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objDepartmentMaster.mblnDepartmentID_isNull = true;
					objDepartmentMaster.DepartmentID = DBHelper.StringEmpty;
				}
				else
				{
					objDepartmentMaster.mblnDepartmentID_isNull = false;
					objDepartmentMaster.DepartmentID = Convert.ToString(dtTmp.Rows[intRow]["DEPARTMENTID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("DEPARTMENTNAME"))
			{
				if (dtTmp.Rows[intRow]["DEPARTMENTNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objDepartmentMaster.mblnDepartmentName_isNull = true;
					objDepartmentMaster.DepartmentName = DBHelper.StringEmpty;
				}
				else
				{
					objDepartmentMaster.mblnDepartmentName_isNull = false;
					objDepartmentMaster.DepartmentName = Convert.ToString(dtTmp.Rows[intRow]["DEPARTMENTNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("CREATEBY"))
			{
				if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objDepartmentMaster.mblnCreateBy_isNull = true;
					objDepartmentMaster.CreateBy = DBHelper.StringEmpty;
				}
				else
				{
					objDepartmentMaster.mblnCreateBy_isNull = false;
					objDepartmentMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("CREATEDATE"))
			{
				if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objDepartmentMaster.mblnCreateDate_isNull = true;
					objDepartmentMaster.CreateDate = DBHelper.DateEmpty;
				}
				else
				{
					objDepartmentMaster.mblnCreateDate_isNull = false;
					objDepartmentMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("UPDATEDBY"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objDepartmentMaster.mblnUpdatedBy_isNull = true;
					objDepartmentMaster.UpdatedBy = DBHelper.StringEmpty;
				}
				else
				{
					objDepartmentMaster.mblnUpdatedBy_isNull = false;
					objDepartmentMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("UPDATEDDATE"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objDepartmentMaster.mblnUpdatedDate_isNull = true;
					objDepartmentMaster.UpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objDepartmentMaster.mblnUpdatedDate_isNull = false;
					objDepartmentMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}


		}

		/// <summary>
		/// 保存数据
		/// </summary>
		/// <param name="CnObject">数据库连接对象</param>
		/// <param name="objDepartmentMaster">保存的数据</param>
		/// <param name="TxObject">事务对象</param>
		public DORLAVEX.Model.ReturnInfo Save(IDbConnection CnObject, DORLAVEX.Model.DepartmentMaster objDepartmentMaster, IDbTransaction TxObject)
		{

			StringBuilder sbMessage = new StringBuilder();
			DORLAVEX.Model.ReturnInfo objReturn = new DORLAVEX.Model.ReturnInfo();
			objReturn.RtnExecuteSuccess = true;
			objReturn.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturn.RtnRecordCount = -1;
			try
			{
				// Dispatch follows the entity's RtnRowStatus. Any other status, such as Unchanged,
				// runs nothing and returns the defaults: success true and count -1.
				if (objDepartmentMaster.RtnRowStatus == ObjectRowStatus.Deleted)
				{
					objReturn = Delete(CnObject, objDepartmentMaster, TxObject);

				}
				else if (objDepartmentMaster.RtnRowStatus == ObjectRowStatus.Modified)
				{
					objReturn = Update(CnObject, objDepartmentMaster, TxObject);
				}
				else if (objDepartmentMaster.RtnRowStatus == ObjectRowStatus.New)
				{
					objReturn = Insert(CnObject, objDepartmentMaster, TxObject);
				}
			}
			catch (Exception Ex)
			{
				objReturn.RtnExecuteSuccess = false;
				objReturn.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + Ex.Message;
			}

			return objReturn;
		}



		/// <summary>
		/// 保存数据
		/// </summary>
		/// <param name="objDepartmentMaster">保存的数据</param>
		public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.DepartmentMaster objDepartmentMaster)
		{
			DORLAVEX.Model.ReturnInfo objReturn = new DORLAVEX.Model.ReturnInfo();
			objReturn.RtnExecuteSuccess = true;
			objReturn.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturn.RtnRecordCount = -1;
			try
			{
				// Repeats the same dispatch inline on a new connection, with no transaction; an
				// Unchanged entity still opens and closes a connection without running any
				// statement.
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					if (objDepartmentMaster.RtnRowStatus == ObjectRowStatus.Deleted)
					{
						objReturn = Delete(CnObject, objDepartmentMaster, null);

					}
					else if (objDepartmentMaster.RtnRowStatus == ObjectRowStatus.Modified)
					{
						objReturn = Update(CnObject, objDepartmentMaster, null);
					}
					else if (objDepartmentMaster.RtnRowStatus == ObjectRowStatus.New)
					{
						objReturn = Insert(CnObject, objDepartmentMaster, null);
					}
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception Ex)
			{
				objReturn.RtnExecuteSuccess = false;
				objReturn.RtnLastOperateInfo = Ex.Message;
				return objReturn;
			}

			return objReturn;
		}



		/// <summary>
		///保存DataTable数据
		/// </summary>
		/// <param name="CnObject">数据库连接对象</param>
		/// <param name="dtSave">源数据</param>
		/// <param name="TxObject">事务对象</param>
		public DORLAVEX.Model.ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
		{
			// Writes every pending row of a DataTable. Deletions run first, then modifications,
			// then additions, so a key freed by a deleted row is gone before a modified or added
			// row that reuses it is written. Unchanged and Detached rows are skipped. The
			// DataTable's row states are left as they are.
			DORLAVEX.Model.ReturnInfo objReturn = new DORLAVEX.Model.ReturnInfo();
			objReturn.RtnExecuteSuccess = true;
			objReturn.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturn.RtnRecordCount = 0;
			int intRecord = 0;
			try
			{
				for (int intRow = 0; intRow < dtSave.Rows.Count; intRow++)
				{
					switch (dtSave.Rows[intRow].RowState)
					{
						case DataRowState.Deleted:
							DORLAVEX.Model.DepartmentMaster objDepartmentMaster = new DORLAVEX.Model.DepartmentMaster();
							// Passing false for blnView sets mblnObjectInit_Flag to false while
							// the values are copied. Because the row is deleted, its values and
							// its key come from the Original version.
							DataTableToProperty(dtSave, intRow, objDepartmentMaster, false);
							// Deleted rows go straight to Delete, whereas the later passes go
							// through Save, which picks Update or Insert from the status
							// DataTableToProperty set.
							objReturn = Delete(CnObject, objDepartmentMaster, TxObject);
							objDepartmentMaster = null;
							if (!objReturn.RtnExecuteSuccess)
							{
								// The first failure stops the batch. The returned ReturnInfo is
								// that statement's result, so its count is not intRecord;
								// statements already run remain in the caller's transaction.
								return objReturn;
							}
							// intRecord counts statements executed, not rows affected. Example: 2
							// deleted, 1 modified and 3 added rows give RtnRecordCount 6, even if
							// the update matched no row.
							intRecord = intRecord + 1;
							break;
					}
				}

				for (int intRow = 0; intRow < dtSave.Rows.Count; intRow++)
				{
					switch (dtSave.Rows[intRow].RowState)
					{
						case DataRowState.Modified:
							DORLAVEX.Model.DepartmentMaster objDepartmentMaster = new DORLAVEX.Model.DepartmentMaster();
							DataTableToProperty(dtSave, intRow, objDepartmentMaster, false);
							// Save reaches Update here because DataTableToProperty mapped the
							// Modified row state to ObjectRowStatus.Modified.
							objReturn = Save(CnObject, objDepartmentMaster, TxObject);
							if (!objReturn.RtnExecuteSuccess)
							{
								return objReturn;
							}
							intRecord = intRecord + 1;
							break;
					}
				}

				for (int intRow = 0; intRow < dtSave.Rows.Count; intRow++)
				{
					switch (dtSave.Rows[intRow].RowState)
					{
						case DataRowState.Added:
							DORLAVEX.Model.DepartmentMaster objDepartmentMaster = new DORLAVEX.Model.DepartmentMaster();
							DataTableToProperty(dtSave, intRow, objDepartmentMaster, false);
							// Added rows map to ObjectRowStatus.New, so Save calls Insert. The
							// snapshot stays empty, which Insert does not use.
							objReturn = Save(CnObject, objDepartmentMaster, TxObject);
							if (!objReturn.RtnExecuteSuccess)
							{
								return objReturn;
							}
							intRecord = intRecord + 1;
							break;
					}
				}

				// The total count is reported only when all three passes complete.
				objReturn.RtnRecordCount = intRecord;
				return objReturn;
			}
			catch (Exception Ex)
			{
				objReturn.RtnExecuteSuccess = false;
				objReturn.RtnLastOperateInfo = Ex.Message;
				return objReturn;
			}
		}


		/// <summary>
		///保存DataTable数据
		/// </summary>
		/// <param name="dtSave">源数据</param>
		public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
		{
			DORLAVEX.Model.ReturnInfo objReturn = new DORLAVEX.Model.ReturnInfo();
			objReturn.RtnExecuteSuccess = true;
			objReturn.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturn.RtnRecordCount = 0;
			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// One transaction spans all three passes, so the batch's statements share a
					// single unit of work.
					IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
					objReturn = SaveDataTable(CnObject, dtSave, TxObject);
					// The batch's success flag is handed to DBHelper.CloseTransaction to end the
					// transaction. A failure in one row therefore decides the fate of the rows
					// written before it.
					DBHelper.CloseTransaction(TxObject, objReturn.RtnExecuteSuccess);
					DBHelper.CloseConnection(CnObject);
					return objReturn;
				}
			}
			catch (Exception Ex)
			{
				objReturn.RtnExecuteSuccess = false;
				objReturn.RtnLastOperateInfo = Ex.Message;
				return objReturn;
			}
		}


		/// <summary>
		/// 保存集合数据
		/// </summary>
		/// <param name="CnObject">数据库连接对象</param>
		/// <param name="lstData">保存的引用对象</param>
		/// <param name="TxObject">事务对象</param>
		public DORLAVEX.Model.ReturnInfo SaveList(IDbConnection CnObject, IList<DORLAVEX.Model.DepartmentMaster> lstData, IDbTransaction TxObject)
		{
			DORLAVEX.Model.ReturnInfo objReturn = new DORLAVEX.Model.ReturnInfo();
			objReturn.RtnExecuteSuccess = true;
			objReturn.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturn.RtnRecordCount = 0;
			int intRecord = 0;
			try
			{

				// The same three ordered passes as SaveDataTable, but over entities whose
				// RtnRowStatus has already been set. Delete and Update are called directly, so
				// every deleted or modified entity must carry an OriginalClass with its stored
				// key.
				for (int intRow = 0; intRow < lstData.Count; intRow++)
				{
					if (lstData[intRow].RtnRowStatus == ObjectRowStatus.Deleted)
					{
						objReturn = Delete(CnObject, lstData[intRow], TxObject);
						if (!objReturn.RtnExecuteSuccess)
						{
							// On failure the failing statement's result is returned; the caller's
							// transaction still holds the earlier statements.
							return objReturn;
						}
						intRecord = intRecord + 1;
					}
				}

				for (int intRow = 0; intRow < lstData.Count; intRow++)
				{
					if (lstData[intRow].RtnRowStatus == ObjectRowStatus.Modified)
					{
						objReturn = Update(CnObject, lstData[intRow], TxObject);
						if (!objReturn.RtnExecuteSuccess)
						{
							return objReturn;
						}
						intRecord = intRecord + 1;
					}
				}

				for (int intRow = 0; intRow < lstData.Count; intRow++)
				{
					if (lstData[intRow].RtnRowStatus == ObjectRowStatus.New)
					{
						objReturn = Insert(CnObject, lstData[intRow], TxObject);
						if (!objReturn.RtnExecuteSuccess)
						{
							return objReturn;
						}
						// The running count works as in SaveDataTable. Example: a list with 1
						// deleted, 0 modified and 2 new entities returns RtnRecordCount 3.
						intRecord = intRecord + 1;
					}
				}

				objReturn.RtnRecordCount = intRecord;
				return objReturn;
			}
			catch (Exception Ex)
			{
				objReturn.RtnExecuteSuccess = false;
				objReturn.RtnLastOperateInfo = Ex.Message;
				return objReturn;
			}
		}


		/// <summary>
		/// 保存集合数据
		/// </summary>
		/// <param name="lstData">保存的引用对象</param>
		public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.DepartmentMaster> lstData)
		{
			DORLAVEX.Model.ReturnInfo objReturn = new DORLAVEX.Model.ReturnInfo();
			objReturn.RtnExecuteSuccess = true;
			objReturn.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturn.RtnRecordCount = 0;
			try
			{

				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// All statements of the list share one transaction, which is ended through
					// DBHelper.CloseTransaction with the batch's success flag.
					IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
					objReturn = SaveList(CnObject, lstData, TxObject);
					DBHelper.CloseTransaction(TxObject, objReturn.RtnExecuteSuccess);
					DBHelper.CloseConnection(CnObject);
				}
				return objReturn;
			}
			catch (Exception Ex)
			{
				objReturn.RtnExecuteSuccess = false;
				objReturn.RtnLastOperateInfo = Ex.Message;
				return objReturn;
			}
		}



		/// <summary>
		/// Loads one department by key. The entity starts as New with success true; if no row
		/// matches, it is returned in that state, so a New status tells the caller that nothing was
		/// found.
		/// </summary>
		public DORLAVEX.Model.DepartmentMaster View(IDbConnection CnObject, string strDepartmentID, IDbTransaction TxObject)
		{
			DataTable objTable = new DataTable();
			DORLAVEX.Model.DepartmentMaster objDepartmentMaster = new DORLAVEX.Model.DepartmentMaster();
			objDepartmentMaster.RtnExecuteSuccess = true;
			objDepartmentMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
			objDepartmentMaster.RtnRowStatus = ObjectRowStatus.New;
			try
			{
				StringBuilder strSql = new StringBuilder();
				strSql.Append(" Select  DepartmentID,DepartmentName,CreateBy,CreateDate,UpdatedBy,UpdatedDate  From DEPARTMENTMASTER");
				strSql.Append(" Where ");
				// The key is turned into SQL text by DBHelper.FormatString rather than bound as a
				// parameter, unlike the write statements.
				strSql.Append("DEPARTMENTID =  " + DBHelper.FormatString(strDepartmentID));


				objTable = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(), TxObject);

				// A result table with no columns is treated as a failed read and raises an
				// exception whose message includes the SQL text.
				if (objTable.Columns.Count == 0)
				{
					throw new Exception(strSql.ToString() + "\r\n" + "Read Data Error");
				}

				if (objTable.Rows.Count > 0)
				{
					// Only the first row is mapped, with blnView true. The entity's status then
					// follows that row's RowState, and OriginalClass holds its Original values for
					// a later Update or Delete.
					DataTableToProperty(objTable, 0, objDepartmentMaster, true);
				}

			}
			catch (Exception Ex)
			{
				objDepartmentMaster.RtnExecuteSuccess = false;
				objDepartmentMaster.RtnLastOperateInfo = Ex.Message;
				// Unlike the write methods, errors propagate. The caller receives a new Exception
				// that carries only the message, not the original type or stack trace, and never
				// receives the entity.
				throw new Exception(Ex.Message);
			}

			return objDepartmentMaster;
		}

		public DORLAVEX.Model.DepartmentMaster View(string strDepartmentID)
		{
			DORLAVEX.Model.DepartmentMaster objDepartmentMaster = new DORLAVEX.Model.DepartmentMaster();
			objDepartmentMaster.RtnExecuteSuccess = true;
			objDepartmentMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
			objDepartmentMaster.RtnRowStatus = ObjectRowStatus.New;
			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// The inner View result, including its status, replaces the entity created
					// above.
					objDepartmentMaster = View(CnObject, strDepartmentID, null);
					DBHelper.CloseConnection(CnObject);
				}

			}
			catch (Exception Ex)
			{
				objDepartmentMaster.RtnExecuteSuccess = false;
				objDepartmentMaster.RtnLastOperateInfo = Ex.Message;
				throw new Exception(Ex.Message);
			}

			return objDepartmentMaster;
		}

		/// <summary>
		/// Returns the raw rows for one key, with the same column list as View. On success
		/// cllReturnInfo.RtnRecordCount becomes the row count, 0 or 1 for a matching key; on
		/// failure cllReturnInfo records the message and the exception is rethrown.
		/// </summary>
		public DataTable GetDataTableByKey(IDbConnection CnObject, string strDepartmentID, IDbTransaction TxObject)
		{
			DataTable objDataTable = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				StringBuilder strSql = new StringBuilder();
				strSql.Append(" Select  DepartmentID,DepartmentName,CreateBy,CreateDate,UpdatedBy,UpdatedDate  From DEPARTMENTMASTER");
				strSql.Append(" Where ");
				strSql.Append("DEPARTMENTID =  " + DBHelper.FormatString(strDepartmentID));


				objDataTable = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(), TxObject);

				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = objDataTable.Rows.Count;
			}
			catch (Exception Ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = Ex.Message;
				objDataTable = new DataTable();
				throw new Exception(Ex.Message);
			}
			return objDataTable;
		}

		public DataTable GetDataTableByKey(string strDepartmentID)
		{
			DataTable objDataTable = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString());
				objDataTable = GetDataTableByKey(CnObject, strDepartmentID, null);
				DBHelper.CloseConnection(CnObject);

				// cllReturnInfo is written again with the same values the inner call already
				// stored.
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = objDataTable.Rows.Count;
			}
			catch (Exception Ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = Ex.Message;
				throw new Exception(Ex.Message);
			}
			return objDataTable;
		}

		/// <summary>
		/// strSelectField is inserted verbatim as the column list; strWhere and strOrderBy are
		/// added only when non-empty. Example: ("DepartmentID,DepartmentName", "DEPARTMENTNAME like
		/// 'A%'", "DepartmentID") builds " Select DepartmentID,DepartmentName From DEPARTMENTMASTER
		/// Where DEPARTMENTNAME like 'A%' Order By DepartmentID". A null strWhere or strOrderBy
		/// throws on .Length, and the exception reaches the caller.
		/// </summary>
		public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
		{
			DataTable objDataTable = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				StringBuilder strSql = new StringBuilder();
				strSql.Append(" Select " + strSelectField + " From DEPARTMENTMASTER");
				if (strWhere.Length > 0)
				{
					strSql.Append(" Where ");
					strSql.Append(strWhere);
				}
				if (strOrderBy.Length > 0)
				{
					strSql.Append(" Order By ");
					strSql.Append(strOrderBy);
				}

				objDataTable = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(), TxObject);
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				// RtnRecordCount is the number of rows fetched.
				cllReturnInfo.RtnRecordCount = objDataTable.Rows.Count;
			}
			catch (Exception Ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = Ex.Message;
				throw new Exception(Ex.Message);
			}
			return objDataTable;
		}

		public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
		{
			DataTable objDataTable = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// Runs the query on its own connection. After it returns, cllReturnInfo is
					// rewritten with the same outcome.
					objDataTable = GetDataTableByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
					DBHelper.CloseConnection(CnObject);
				}

				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = objDataTable.Rows.Count;
			}
			catch (Exception Ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = Ex.Message;
				throw new Exception(Ex.Message);
			}
			return objDataTable;
		}

		/// <summary>
		/// Builds the statement the same way as GetDataTableByWhere, then turns each row into an
		/// entity with its own OriginalClass snapshot, ready to be edited and passed to SaveList.
		/// With a partial strSelectField, properties for columns not selected are left unassigned.
		/// </summary>
		public IList<DORLAVEX.Model.DepartmentMaster> GetListByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
		{
			IList<DORLAVEX.Model.DepartmentMaster> lstData = new List<DORLAVEX.Model.DepartmentMaster>();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				DataTable objTable = new DataTable();
				StringBuilder strSql = new StringBuilder();
				strSql.Append(" Select " + strSelectField + " From DEPARTMENTMASTER");
				if (strWhere.Length > 0)
				{
					strSql.Append(" Where ");
					strSql.Append(strWhere);
				}
				if (strOrderBy.Length > 0)
				{
					strSql.Append(" Order By ");
					strSql.Append(strOrderBy);
				}
				objTable = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(), TxObject);
				for (int intRow = 0; intRow < objTable.Rows.Count; intRow++)
				{
					DORLAVEX.Model.DepartmentMaster objDepartmentMaster = new DORLAVEX.Model.DepartmentMaster();
					// blnView true is passed, matching View, so listed entities are initialized
					// the same way as a single viewed one.
					DataTableToProperty(objTable, intRow, objDepartmentMaster, true);
					lstData.Add(objDepartmentMaster);
				}
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = objTable.Rows.Count;
			}
			catch (Exception Ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = Ex.Message;
				throw new Exception(Ex.Message);
			}
			return lstData;
		}

		public IList<DORLAVEX.Model.DepartmentMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
		{
			IList<DORLAVEX.Model.DepartmentMaster> lstData = new List<DORLAVEX.Model.DepartmentMaster>();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// The list returned by the inner call replaces the empty one created above;
					// cllReturnInfo then records its count.
					lstData = GetListByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
					DBHelper.CloseConnection(CnObject);
				}

				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = lstData.Count;
			}
			catch (Exception Ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = Ex.Message;
				throw new Exception(Ex.Message);
			}
			return lstData;
		}

		/// <summary>
		/// Returns the next key in the database's ordering of DEPARTMENTID. A non-blank key gives
		/// the smallest key greater than it, and a blank one gives the largest key. strAndWhere is
		/// appended after the WHERE condition, so it must begin with its own " And ". Example: with
		/// keys D01, D02 and D05, ValueNext("D02") returns "D05", ValueNext("") returns "D05", and
		/// ValueNext("D05") returns "D05" again because MIN over no rows is NULL. A null
		/// strDepartmentID throws at Trim.
		/// </summary>
		public string ValueNext(string strDepartmentID, string strAndWhere)
		{
			//Getting Next DepartmentID
			StringBuilder strSql = new StringBuilder();
			DataTable dt = new DataTable();
			// "Where 1 = 1" in the other branch keeps the appended strAndWhere valid when there is
			// no real condition.
			if (strDepartmentID.Trim().Length > 0)
			{
				strSql.Append(" Select  Min " + " ( " + "DEPARTMENTID" + " ) " + " as " + "DEPARTMENTID");
				strSql.Append(" From " + "DEPARTMENTMASTER");
				strSql.Append(" Where " + "DEPARTMENTID" + " > " + DBHelper.FormatString(strDepartmentID));
			}
			else
			{
				strSql.Append(" Select  Max " + " ( " + "DEPARTMENTID" + " ) " + " as " + "DEPARTMENTID");
				strSql.Append(" From " + "DEPARTMENTMASTER");
				strSql.Append(" Where 1 = 1 ");
			}
			// The query opens its own connection string through the helper, so it runs outside any
			// caller transaction.
			dt = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSql.ToString() + strAndWhere);

			if (dt.Rows.Count == 0)
			{
				return strDepartmentID;
			}
			else
			{
				// MIN or MAX over no matching rows yields one row holding NULL, and in that case
				// the input key is returned unchanged.
				return (dt.Rows[0]["DEPARTMENTID"] == System.DBNull.Value) ? strDepartmentID : Convert.ToString(dt.Rows[0]["DEPARTMENTID"]);
			}
		}

		/// <summary>
		/// Mirror of ValueNext: returns the largest key smaller than the given one, or the smallest
		/// key when the input is blank. Example: with keys D01, D02 and D05, ValueForward("D05")
		/// returns "D02", ValueForward("") returns "D01", and ValueForward("D01") returns "D01".
		/// strAndWhere must again start with " And ".
		/// </summary>
		public string ValueForward(string strDepartmentID, string strAndWhere)
		{
			//Getting Forward DepartmentID
			StringBuilder strSql = new StringBuilder();
			DataTable dt = new DataTable();
			if (strDepartmentID.Trim().Length > 0)
			{
				strSql.Append(" Select  Max " + " ( " + "DEPARTMENTID" + " ) " + " as " + "DEPARTMENTID");
				strSql.Append(" From " + "DEPARTMENTMASTER");
				strSql.Append(" Where " + "DEPARTMENTID" + " < " + DBHelper.FormatString(strDepartmentID));
			}
			else
			{
				strSql.Append(" Select  Min " + " ( " + "DEPARTMENTID" + " ) " + " as " + "DEPARTMENTID");
				strSql.Append(" From " + "DEPARTMENTMASTER");
				strSql.Append(" Where 1 = 1 ");
			}
			dt = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSql.ToString() + strAndWhere);

			if (dt.Rows.Count == 0)
			{
				return strDepartmentID;
			}
			else
			{
				// If no row or only NULL comes back, the caller's key is returned unchanged, so
				// staying on the same key marks the first record.
				return (dt.Rows[0]["DEPARTMENTID"] == System.DBNull.Value) ? strDepartmentID : Convert.ToString(dt.Rows[0]["DEPARTMENTID"]);
			}
		}

		/// <summary>
		/// The class holds no fields that need releasing, so this only sets disposedValue; a second
		/// call has no further effect.
		/// </summary>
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


		/// <summary>
		/// 执行与释放或重置非托管资源相关的应用程序定义的任务。
		/// </summary>
		public void Dispose()
		{
			// Lets the class be used in a using block around a series of data-access calls.
			Dispose(true);
			GC.SuppressFinalize(this);
		}


	}
}
