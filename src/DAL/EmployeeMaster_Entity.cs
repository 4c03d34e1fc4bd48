/*
 * Maps rows of the EMPLOYEEMASTER table to and from EmployeeMaster objects and runs the matching
 * SQL through DBHelper. Most operations come as a pair: a worker that takes an open connection and
 * an optional transaction, and a wrapper that opens a connection from Common.GetConnectionString,
 * calls the worker and closes the connection again. Write operations report through a returned
 * ReturnInfo and turn exceptions into a failed result, while the query operations rethrow and
 * leave their outcome in the shared cllReturnInfo field. Change tracking rests on each object's
 * RtnRowStatus, its per-column _Changed flags and an OriginalClass copy of the values as first
 * read. DataTableToProperty fills that state, and Save, Update and Delete act on it. The batch
 * saves apply deletions first, then modifications, then additions.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using DORLAVEX.Model;

namespace DORLAVEX.DAL
{
	
	/// <summary>
	/// 数据管理类 EmployeeMaster_Entity
	/// Entity Class for Table("EMPLOYEEMASTER") 
	/// </summary>
	public class EmployeeMaster_Entity : IDisposable
	{
		/// <summary>
		/// Outcome of the most recent query call on this instance (GetDataTableByKey,
		/// GetDataTableByWhere, GetListByWhere). Those methods reset it on entry to success with
		/// count -1, then store either the row count or the error message. A caller therefore reads
		/// it right after the call, before any other query on the same instance overwrites it. The
		/// write methods build their own ReturnInfo and never touch this field.
		/// </summary>
		public ReturnInfo cllReturnInfo = new ReturnInfo();
		
		#region Status
		#region void Insert

		/// <summary>
		/// 数据新增
		/// </summary>
		/// <param name="CnObject"></param>
		/// <param name="objEmployeeMaster"></param>
		/// <param name="TxObject"></param>
		/// <returns></returns>
		public ReturnInfo Insert(IDbConnection CnObject, EmployeeMaster objEmployeeMaster, IDbTransaction TxObject)
		{
				
			// Every write result starts as success with an empty message and record count -1. The
			// -1 survives only if an exception occurs before the command's count is stored, so a
			// failed result normally still shows -1.
			ReturnInfo objReturnInfo = new ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = -1;
			
			// Collects the parameters in the same order as the placeholders written into the
			// Values list below.
			List<IDataParameter> lstSqlParams = new List<IDataParameter>();
			try
			{
				StringBuilder strSql = new StringBuilder();
				// Writes all 18 columns on every insert and ignores the _Changed and _isNull
				// flags. A property filled from a NULL column holds its placeholder
				// (DBHelper.StringEmpty, DBHelper.DateEmpty or false), and that placeholder is the
				// value stored.
				strSql.Append(" Insert Into EMPLOYEEMASTER");
				strSql.Append(" ( ");
				strSql.Append("EMPLOYEEID" + " , ");
				strSql.Append("EMPLOYEENO" + " , ");
				strSql.Append("EMPLOYEENAME" + " , ");
				strSql.Append("MOBILE" + " , ");
				strSql.Append("PERSONID" + " , ");
				strSql.Append("HOMEADDRESS" + " , ");
				strSql.Append("BIRTHDAY" + " , ");
				strSql.Append("LANGUAGEID" + " , ");
				strSql.Append("PASSWORD" + " , ");
				strSql.Append("SALESFLAG" + " , ");
				strSql.Append("TECHFLAG" + " , ");
				strSql.Append("DEPARTMENTID" + " , ");
				strSql.Append("EMPLOYEEREMARK" + " , ");
				strSql.Append("LOGINFLAG" + " , ");
				strSql.Append("STOPFLAG" + " , ");
				strSql.Append("ACTIVEFLAG" + " , ");
				strSql.Append("UPDATEDBY" + " , ");
				strSql.Append("UPDATEDDATE");
				strSql.Append(" ) ");
				strSql.Append(" Values ");
				strSql.Append(" ( ");
				// The placeholder names here must match the parameter names added below exactly.
				// Adding a column means touching the column list, the Values list and the
				// parameter list together.
				strSql.Append("@EMPLOYEEID" + " , ");
				strSql.Append("@EMPLOYEENO" + " , ");
				strSql.Append("@EMPLOYEENAME" + " , ");
				strSql.Append("@MOBILE" + " , ");
				strSql.Append("@PERSONID" + " , ");
				strSql.Append("@HOMEADDRESS" + " , ");
				strSql.Append("@BIRTHDAY" + " , ");
				strSql.Append("@LANGUAGEID" + " , ");
				strSql.Append("@PASSWORD" + " , ");
				strSql.Append("@SALESFLAG" + " , ");
				strSql.Append("@TECHFLAG" + " , ");
				strSql.Append("@DEPARTMENTID" + " , ");
				strSql.Append("@EMPLOYEEREMARK" + " , ");
				strSql.Append("@LOGINFLAG" + " , ");
				strSql.Append("@STOPFLAG" + " , ");
				strSql.Append("@ACTIVEFLAG" + " , ");
				strSql.Append("@UPDATEDBY" + " , ");
				// Every placeholder, the last one included, is followed by the separator, so the
				// list has to be trimmed before the closing parenthesis.
				strSql.Append("@UPDATEDDATE" + " , ");
				
				// Strips the trailing separator by comparing the last three characters. For
				// example, "... @UPDATEDDATE , " becomes "... @UPDATEDDATE", and the " ) "
				// appended next closes the Values list. If the text ever ended without the
				// separator, nothing would be removed.
				if (strSql.ToString().Substring(strSql.Length - " , ".Length, " , ".Length) == " , ")
				{
					strSql.Remove(strSql.Length - " , ".Length, " , ".Length);
				}
				strSql.Append(" ) ");
				
				// Types follow the columns: DbType.String for text, DbType.DateTime for Birthday
				// and UpdatedDate, and DbType.Boolean for the five flag columns. Each value is
				// read from the object's property at the moment the parameter is built.
				lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@EMPLOYEEID",DbType.String, objEmployeeMaster.EmployeeID,false));
				lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@EMPLOYEENO",DbType.String, objEmployeeMaster.EmployeeNo,false));
				lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@EMPLOYEENAME",DbType.String, objEmployeeMaster.EmployeeName,false));
				lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@MOBILE",DbType.String, objEmployeeMaster.Mobile,false));
				lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@PERSONID",DbType.String, objEmployeeMaster.PersonID,false));
				lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@HOMEADDRESS",DbType.String, objEmployeeMaster.HomeAddress,false));
				lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@BIRTHDAY",DbType.DateTime, objEmployeeMaster.Birthday,false));
				lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@LANGUAGEID",DbType.String, objEmployeeMaster.LanguageID,false));
				lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@PASSWORD",DbType.String, objEmployeeMaster.Password,false));
				lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@SALESFLAG",DbType.Boolean, objEmployeeMaster.SalesFlag,false));
				lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@TECHFLAG",DbType.Boolean, objEmployeeMaster.TechFlag,false));
				lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@DEPARTMENTID",DbType.String, objEmployeeMaster.DepartmentID,false));
				lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@EMPLOYEEREMARK",DbType.String, objEmployeeMaster.EmployeeRemark,false));
				lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@LOGINFLAG",DbType.Boolean, objEmployeeMaster.LoginFlag,false));
				lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@STOPFLAG",DbType.Boolean, objEmployeeMaster.StopFlag,false));
				lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@ACTIVEFLAG",DbType.Boolean, objEmployeeMaster.ActiveFlag,false));
				lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDBY",DbType.String, objEmployeeMaster.UpdatedBy,false));
				lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDDATE",DbType.DateTime, objEmployeeMaster.UpdatedDate,false));
		
				// The statement runs on CnObject with TxObject passed through unchanged. When
				// SaveList or SaveDataTable call in with their transaction, the insert runs inside
				// it. RtnRecordCount takes whatever DBHelper returns for the command.
				objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), lstSqlParams,TxObject);
				objReturnInfo.RtnExecuteSuccess = true;
				
			}
			catch (Exception err)
			{
				// Catches every exception, from text building, parameter creation or execution,
				// and turns it into a failed result that carries only the message. Callers must
				// test RtnExecuteSuccess, because this method does not throw.
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = err.Message;
			}
			
			return objReturnInfo;
		}

		/// <summary>
		/// Single-record overload that opens its own connection and calls the worker with no
		/// transaction.
		/// </summary>
		public ReturnInfo Insert(EmployeeMaster objEmployeeMaster)
		{
				
			ReturnInfo objReturnInfo = new ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = -1;
			
			try
			{
				// The using block disposes the connection even when something inside throws.
				// Because the worker catches its own errors, this outer catch mostly sees failures
				// from Common.GetConnectionString or DBHelper.OpenConnection. In that case the
				// result keeps count -1.
				using (IDbConnection Cn = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// The worker's ReturnInfo replaces the local one entirely, so its success
					// flag, message and count reach the caller unchanged.
					objReturnInfo = Insert(Cn, objEmployeeMaster, null);
					DBHelper.CloseConnection(Cn);
				}
			}
			catch (Exception err)
			{
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = err.Message;
			}
				
			return objReturnInfo;
		}
		#endregion
		#region void Delete

		/// <summary>
		/// 删除数据
		/// </summary>
		/// <param name="CnObject"></param>
		/// <param name="objEmployeeMaster"></param>
		/// <param name="TxObject"></param>
		/// <returns></returns>
		public ReturnInfo Delete(IDbConnection CnObject, EmployeeMaster objEmployeeMaster, IDbTransaction TxObject)
		{
			// Same initial result as Insert: success, empty message, count -1 until the command
			// returns.
			ReturnInfo objReturnInfo = new ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = -1;
			
			List<IDataParameter> lstSqlParams = new List<IDataParameter>();
			try
			{
				StringBuilder strSql = new StringBuilder();
				// Removes the rows whose EMPLOYEEID equals OriginalClass.EmployeeID, not the
				// current EmployeeID. An object whose key was edited in memory still removes the
				// row it was read from. OriginalClass must be set; if it is null, the
				// NullReferenceException is caught below and reported as a failure.
				strSql.Append(" Delete From EMPLOYEEMASTER");
				strSql.Append(" Where ");
				strSql.Append("EMPLOYEEID = " +  " @OriginalClassEMPLOYEEID");
						lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@OriginalClassEMPLOYEEID",DbType.String, objEmployeeMaster.OriginalClass.EmployeeID));
		
		
				// With a matching key the count reflects the removed row. With no match the
				// command still succeeds, and RtnExecuteSuccess stays true whatever count comes
				// back.
				objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), lstSqlParams,TxObject);
				objReturnInfo.RtnExecuteSuccess = true;
				
			}
			catch (Exception err)
			{
				// Database errors, such as a delete blocked by a constraint, land here as a failed
				// result carrying the message.
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = err.Message;
			}
			
			return objReturnInfo;
		}

		/// <summary>
		/// Opens a connection, deletes by the object's original key without a transaction, and
		/// closes the connection again.
		/// </summary>
		public ReturnInfo Delete(EmployeeMaster objEmployeeMaster)
		{				
			ReturnInfo objReturnInfo = new ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = -1;
			
			try
			{
				using (IDbConnection Cn = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// The worker's result is passed back as it is; only a failure to open the
					// connection is reported by the catch below.
					objReturnInfo = Delete(Cn, objEmployeeMaster, null);
					DBHelper.CloseConnection(Cn);
				}
			}
			catch (Exception err)
			{
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = err.Message;
			}
				
			return objReturnInfo;
		}

		/// <summary>
		/// 删除数据
		/// </summary>
		/// <param name="CnObject"></param>
		/// <param name="strWhere"></param>
		/// <param name="TxObject"></param>
		/// <returns></returns>
		public ReturnInfo DeleteByWhere(IDbConnection CnObject,string strWhere, IDbTransaction TxObject)
		{
			// Unlike Delete, this method takes a free SQL condition rather than an object, so no
			// OriginalClass is needed.
			ReturnInfo objReturnInfo = new ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = -1;
			
			try
			{
				StringBuilder strSql = new StringBuilder();
				strSql.Append(" Delete From EMPLOYEEMASTER");
				// strWhere is appended verbatim after " Where " and must be a complete SQL
				// condition, for example "DEPARTMENTID = 'D01'". An empty string adds no Where
				// clause, so the statement removes every row of EMPLOYEEMASTER. A null string
				// throws on .Length inside the try and comes back as a failure.
				if (strWhere.Length > 0)
				{
					strSql.Append(" Where ");
					strSql.Append(strWhere);
				}
				
				// This overload of RunCommandByIDBConnection takes no parameter list, because the
				// whole condition is already part of the text.
				objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(),TxObject);
				objReturnInfo.RtnExecuteSuccess = true;
				
			}
			catch (Exception err)
			{
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = err.Message;
			}
			
			return objReturnInfo;
		}

		/// <summary>
		/// Wrapper that opens a connection, passes strWhere through untouched and uses no
		/// transaction.
		/// </summary>
		public ReturnInfo DeleteByWhere(string strWhere)
		{				
			ReturnInfo objReturnInfo = new ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = -1;
			
			try
			{
				using (IDbConnection Cn = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// The empty-string rule above applies here too: DeleteByWhere("") clears the
					// table.
					objReturnInfo = DeleteByWhere(Cn, strWhere, null);
					DBHelper.CloseConnection(Cn);
				}
			}
			catch (Exception err)
			{
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = err.Message;
			}
				
			return objReturnInfo;
		}
		#endregion
		#region void Update

		/// <summary>
		/// 修改
		/// </summary>
		/// <param name="CnObject"></param>
		/// <param name="objEmployeeMaster"></param>
		/// <param name="TxObject"></param>
		/// <returns></returns>
		public ReturnInfo Update(IDbConnection CnObject,EmployeeMaster objEmployeeMaster, IDbTransaction TxObject)
		{
				
			// Starts as success with count -1. The count is later replaced either by the command's
			// result or by 0 when nothing needs writing.
			ReturnInfo objReturnInfo = new ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = -1;
			
			// Records whether at least one column was marked changed. Without any such column, the
			// text would end in " Set " followed directly by the Where clause, which is not valid
			// SQL. In that case the command is never run.
			Boolean blnUpdate_Flag = false;
			
			List<IDataParameter> lstSqlParams = new List<IDataParameter>();
			try
			{
				StringBuilder strSql = new StringBuilder();
				strSql.Append(" Update EMPLOYEEMASTER");
				strSql.Append(" Set ");
				// Only columns whose _Changed flag is set get a Set entry, so columns the caller
				// never touched keep what the database holds. The flags are read twice: here for
				// the text, and again below for the parameters. Both blocks must stay in step, or
				// a placeholder is left without a value.
				if (objEmployeeMaster.mblnEmployeeID_Changed)
				{
					blnUpdate_Flag = true;
					
					// Changing EMPLOYEEID itself is supported. The new value goes into Set, while
					// the row is still located by the original key in the Where clause.
					strSql.Append("EMPLOYEEID =  @EMPLOYEEID" + " , ");
				}
				if (objEmployeeMaster.mblnEmployeeNo_Changed)
				{
					blnUpdate_Flag = true;
					
					strSql.Append("EMPLOYEENO =  @EMPLOYEENO" + " , ");
				}
				if (objEmployeeMaster.mblnEmployeeName_Changed)
				{
					blnUpdate_Flag = true;
					
					strSql.Append("EMPLOYEENAME =  @EMPLOYEENAME" + " , ");
				}
				if (objEmployeeMaster.mblnMobile_Changed)
				{
					blnUpdate_Flag = true;
					
					strSql.Append("MOBILE =  @MOBILE" + " , ");
				}
				if (objEmployeeMaster.mblnPersonID_Changed)
				{
					blnUpdate_Flag = true;
					
					strSql.Append("PERSONID =  @PERSONID" + " , ");
				}
				if (objEmployeeMaster.mblnHomeAddress_Changed)
				{
					blnUpdate_Flag = true;
					
					strSql.Append("HOMEADDRESS =  @HOMEADDRESS" + " , ");
				}
				if (objEmployeeMaster.mblnBirthday_Changed)
				{
					blnUpdate_Flag = true;
					
					strSql.Append("BIRTHDAY =  @BIRTHDAY" + " , ");
				}
				if (objEmployeeMaster.mblnLanguageID_Changed)
				{
					blnUpdate_Flag = true;
					
					strSql.Append("LANGUAGEID =  @LANGUAGEID" + " , ");
				}
				if (objEmployeeMaster.mblnPassword_Changed)
				{
					blnUpdate_Flag = true;
					
					// Password follows the same rule as the other columns: it is written only when
					// its own _Changed flag is set, and then as the plain property value.
					strSql.Append("PASSWORD =  @PASSWORD" + " , ");
				}
				if (objEmployeeMaster.mblnSalesFlag_Changed)
				{
					blnUpdate_Flag = true;
					
					strSql.Append("SALESFLAG =  @SALESFLAG" + " , ");
				}
				if (objEmployeeMaster.mblnTechFlag_Changed)
				{
					blnUpdate_Flag = true;
					
					strSql.Append("TECHFLAG =  @TECHFLAG" + " , ");
				}
				if (objEmployeeMaster.mblnDepartmentID_Changed)
				{
					blnUpdate_Flag = true;
					
					strSql.Append("DEPARTMENTID =  @DEPARTMENTID" + " , ");
				}
				if (objEmployeeMaster.mblnEmployeeRemark_Changed)
				{
					blnUpdate_Flag = true;
					
					strSql.Append("EMPLOYEEREMARK =  @EMPLOYEEREMARK" + " , ");
				}
				if (objEmployeeMaster.mblnLoginFlag_Changed)
				{
					blnUpdate_Flag = true;
					
					strSql.Append("LOGINFLAG =  @LOGINFLAG" + " , ");
				}
				if (objEmployeeMaster.mblnStopFlag_Changed)
				{
					blnUpdate_Flag = true;
					
					strSql.Append("STOPFLAG =  @STOPFLAG" + " , ");
				}
				if (objEmployeeMaster.mblnActiveFlag_Changed)
				{
					blnUpdate_Flag = true;
					
					strSql.Append("ACTIVEFLAG =  @ACTIVEFLAG" + " , ");
				}
				if (objEmployeeMaster.mblnUpdatedBy_Changed)
				{
					blnUpdate_Flag = true;
					
					strSql.Append("UPDATEDBY =  @UPDATEDBY" + " , ");
				}
				if (objEmployeeMaster.mblnUpdatedDate_Changed)
				{
					blnUpdate_Flag = true;
					
					strSql.Append("UPDATEDDATE =  @UPDATEDDATE" + " , ");
				}
				
				// Trims the last separator. For example, with only Mobile and StopFlag changed, "
				// Update EMPLOYEEMASTER Set MOBILE =  @MOBILE , STOPFLAG =  @STOPFLAG , " becomes
				// the same text ending in "@STOPFLAG", and " Where " follows. When nothing
				// changed, the text ends in "Set ", the test fails and nothing is removed.
				if (strSql.ToString().Substring(strSql.Length - " , ".Length, " , ".Length) == " , ")
				{
					strSql.Remove(strSql.Length - " , ".Length, " , ".Length);
				}
				strSql.Append(" Where ");
				// Rows are matched on the key as it was first read, held in OriginalClass, so
				// OriginalClass must not be null. If it is, the exception is caught and reported
				// as a failure.
				strSql.Append("EMPLOYEEID = " + " @OriginalClassEMPLOYEEID");
					// Adds a parameter only for each changed column, using the same flags as the
					// Set list so that names and placeholders match one to one.
					if (objEmployeeMaster.mblnEmployeeID_Changed)
					lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@EMPLOYEEID",DbType.String, objEmployeeMaster.EmployeeID));
				if (objEmployeeMaster.mblnEmployeeNo_Changed)
					lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@EMPLOYEENO",DbType.String, objEmployeeMaster.EmployeeNo));
				if (objEmployeeMaster.mblnEmployeeName_Changed)
					lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@EMPLOYEENAME",DbType.String, objEmployeeMaster.EmployeeName));
				if (objEmployeeMaster.mblnMobile_Changed)
					lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@MOBILE",DbType.String, objEmployeeMaster.Mobile));
				if (objEmployeeMaster.mblnPersonID_Changed)
					lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@PERSONID",DbType.String, objEmployeeMaster.PersonID));
				if (objEmployeeMaster.mblnHomeAddress_Changed)
					lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@HOMEADDRESS",DbType.String, objEmployeeMaster.HomeAddress));
				if (objEmployeeMaster.mblnBirthday_Changed)
					lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@BIRTHDAY",DbType.DateTime, objEmployeeMaster.Birthday));
				if (objEmployeeMaster.mblnLanguageID_Changed)
					lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@LANGUAGEID",DbType.String, objEmployeeMaster.LanguageID));
				if (objEmployeeMaster.mblnPassword_Changed)
					lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@PASSWORD",DbType.String, objEmployeeMaster.Password));
				if (objEmployeeMaster.mblnSalesFlag_Changed)
					lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@SALESFLAG",DbType.Boolean, objEmployeeMaster.SalesFlag));
				if (objEmployeeMaster.mblnTechFlag_Changed)
					lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@TECHFLAG",DbType.Boolean, objEmployeeMaster.TechFlag));
				if (objEmployeeMaster.mblnDepartmentID_Changed)
					lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@DEPARTMENTID",DbType.String, objEmployeeMaster.DepartmentID));
				if (objEmployeeMaster.mblnEmployeeRemark_Changed)
					lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@EMPLOYEEREMARK",DbType.String, objEmployeeMaster.EmployeeRemark));
				if (objEmployeeMaster.mblnLoginFlag_Changed)
					lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@LOGINFLAG",DbType.Boolean, objEmployeeMaster.LoginFlag));
				if (objEmployeeMaster.mblnStopFlag_Changed)
					lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@STOPFLAG",DbType.Boolean, objEmployeeMaster.StopFlag));
				if (objEmployeeMaster.mblnActiveFlag_Changed)
					lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@ACTIVEFLAG",DbType.Boolean, objEmployeeMaster.ActiveFlag));
				if (objEmployeeMaster.mblnUpdatedBy_Changed)
					lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDBY",DbType.String, objEmployeeMaster.UpdatedBy));
				if (objEmployeeMaster.mblnUpdatedDate_Changed)
					lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDDATE",DbType.DateTime, objEmployeeMaster.UpdatedDate));
	
				// The key parameter is always added, even when no Set entry exists and the command
				// is not going to run.
				lstSqlParams.Add(DBHelper.GetDataParameter(CnObject,"@OriginalClassEMPLOYEEID",DbType.String, objEmployeeMaster.OriginalClass.EmployeeID));
		
				// With no changed column the statement is skipped, RtnRecordCount is set to 0
				// instead of -1, and RtnExecuteSuccess stays true. The caller sees a successful
				// save that touched no row.
				if (blnUpdate_Flag)
				{
					objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), lstSqlParams,TxObject);
				}
				else
				{
					//避免无需更新时报错更新记录数为0
					objReturnInfo.RtnRecordCount = 0;
				}
				objReturnInfo.RtnExecuteSuccess = true;
				
			}
			catch (Exception err)
			{
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = err.Message;
			}
			
			return objReturnInfo;
		}

		public ReturnInfo Update(EmployeeMaster objEmployeeMaster)
		{
			// Same starting result as the worker, used only if opening the connection fails.
			ReturnInfo objReturnInfo = new ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = -1;
			
			try
			{
				using (IDbConnection Cn = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// Runs the partial update on its own connection without a transaction; the
					// worker's result is returned unchanged.
					objReturnInfo = Update(Cn, objEmployeeMaster, null);
					DBHelper.CloseConnection(Cn);
				}
			}
			catch (Exception err)
			{
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = err.Message;
			}
				
			return objReturnInfo;
		}
		#endregion
		#endregion
		#region Status
		
		#region void DataTableToProperty

		/// <summary>
		/// 根据一个存储了数据的DataTable把数据转换到属性
		/// </summary>
		/// <param name="dtTmp"></param>
		/// <param name="intRow"></param>
		/// <param name="objEmployeeMaster"></param>
		/// <param name="blnView"></param>
		public void DataTableToProperty(DataTable dtTmp, int intRow, EmployeeMaster objEmployeeMaster, Boolean blnView)
		{
			// Every call creates a fresh OriginalClass, replacing any earlier one, and marks it
			// Unchanged. It then receives the row's Original values, which Update and Delete use
			// to find the stored record by its first-read key.
			objEmployeeMaster.OriginalClass = new EmployeeMaster();
			objEmployeeMaster.OriginalClass.RtnRowStatus = ObjectRowStatus.Unchanged;
			// mblnObjectInit_Flag is set from blnView on the target, and to true on OriginalClass,
			// only while the assignments below run; both are cleared at the end of the method.
			// View and GetListByWhere pass true, and SaveDataTable passes false.
			objEmployeeMaster.mblnObjectInit_Flag = blnView;
			//如果页面不显示其它的可修改类，OriginalClass就不需要进行初始化了。
			objEmployeeMaster.OriginalClass.mblnObjectInit_Flag = true;
			// Translates the DataRow state into the RtnRowStatus that Save and the batch methods
			// use to choose Delete, Update or Insert. For example, a row edited in a bound grid
			// after loading has RowState Modified and leads to an Update. A Detached row leaves
			// RtnRowStatus as it was.
			switch (dtTmp.Rows[intRow].RowState)
			{
				case DataRowState.Deleted:
					objEmployeeMaster.RtnRowStatus = ObjectRowStatus.Deleted;
					break;
				case DataRowState.Added:
					objEmployeeMaster.RtnRowStatus = ObjectRowStatus.New;
					break;
				case DataRowState.Modified:
					objEmployeeMaster.RtnRowStatus = ObjectRowStatus.Modified;
					break;
				case DataRowState.Unchanged:
					objEmployeeMaster.RtnRowStatus = ObjectRowStatus.Unchanged;
					break;
				case DataRowState.Detached:
					break;
			}
			// A column is copied only when the table has it, so a query that selected only some
			// columns leaves the other properties untouched. For a present column, DBNull sets the
			// _isNull flag plus a placeholder value. Any other value is converted and clears the
			// flag.
			if (dtTmp.Columns.Contains("EMPLOYEEID"))
			{
				//对该字段为空的问题
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["EMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					// NULL text columns become DBHelper.StringEmpty, so only the _isNull flag
					// tells a stored NULL apart from an empty value.
					objEmployeeMaster.mblnEmployeeID_isNull = true;
					objEmployeeMaster.EmployeeID = DBHelper.StringEmpty;
				}
				else
				{
					objEmployeeMaster.mblnEmployeeID_isNull = false;
					objEmployeeMaster.EmployeeID = Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				// The Original version is read only when the row is not New. An Added DataRow has
				// no Original version and reading one throws, so for new rows OriginalClass keeps
				// whatever its constructor gives.
				if (objEmployeeMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					// For an Unchanged row, Original and Current hold the same value. For a
					// Modified row, Original holds the value as loaded, which is the key Update's
					// Where clause needs.
					if (dtTmp.Rows[intRow]["EMPLOYEEID", DataRowVersion.Original] == DBNull.Value)
					{
						objEmployeeMaster.OriginalClass.mblnEmployeeID_isNull = true;
						objEmployeeMaster.OriginalClass.EmployeeID = DBHelper.StringEmpty;
					}
					else
					{
						objEmployeeMaster.OriginalClass.mblnEmployeeID_isNull = false;
						objEmployeeMaster.OriginalClass.EmployeeID = Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEEID", DataRowVersion.Original]);
					}
				}
			}
			if (dtTmp.Columns.Contains("EMPLOYEENO"))
			{
				//对该字段为空的问题
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["EMPLOYEENO", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnEmployeeNo_isNull = true;
					objEmployeeMaster.EmployeeNo = DBHelper.StringEmpty;
				}
				else
				{
					objEmployeeMaster.mblnEmployeeNo_isNull = false;
					objEmployeeMaster.EmployeeNo = Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEENO", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objEmployeeMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["EMPLOYEENO", DataRowVersion.Original] == DBNull.Value)
					{
						objEmployeeMaster.OriginalClass.mblnEmployeeNo_isNull = true;
						objEmployeeMaster.OriginalClass.EmployeeNo = DBHelper.StringEmpty;
					}
					else
					{
						objEmployeeMaster.OriginalClass.mblnEmployeeNo_isNull = false;
						objEmployeeMaster.OriginalClass.EmployeeNo = Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEENO", DataRowVersion.Original]);
					}
				}
			}
			if (dtTmp.Columns.Contains("EMPLOYEENAME"))
			{
				//对该字段为空的问题
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["EMPLOYEENAME", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnEmployeeName_isNull = true;
					objEmployeeMaster.EmployeeName = DBHelper.StringEmpty;
				}
				else
				{
					objEmployeeMaster.mblnEmployeeName_isNull = false;
					objEmployeeMaster.EmployeeName = Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEENAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objEmployeeMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["EMPLOYEENAME", DataRowVersion.Original] == DBNull.Value)
					{
						objEmployeeMaster.OriginalClass.mblnEmployeeName_isNull = true;
						objEmployeeMaster.OriginalClass.EmployeeName = DBHelper.StringEmpty;
					}
					else
					{
						objEmployeeMaster.OriginalClass.mblnEmployeeName_isNull = false;
						objEmployeeMaster.OriginalClass.EmployeeName = Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEENAME", DataRowVersion.Original]);
					}
				}
			}
			if (dtTmp.Columns.Contains("MOBILE"))
			{
				//对该字段为空的问题
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["MOBILE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnMobile_isNull = true;
					objEmployeeMaster.Mobile = DBHelper.StringEmpty;
				}
				else
				{
					objEmployeeMaster.mblnMobile_isNull = false;
					objEmployeeMaster.Mobile = Convert.ToString(dtTmp.Rows[intRow]["MOBILE", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objEmployeeMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["MOBILE", DataRowVersion.Original] == DBNull.Value)
					{
						objEmployeeMaster.OriginalClass.mblnMobile_isNull = true;
						objEmployeeMaster.OriginalClass.Mobile = DBHelper.StringEmpty;
					}
					else
					{
						objEmployeeMaster.OriginalClass.mblnMobile_isNull = false;
						objEmployeeMaster.OriginalClass.Mobile = Convert.ToString(dtTmp.Rows[intRow]["MOBILE", DataRowVersion.Original]);
					}
				}
			}
			if (dtTmp.Columns.Contains("PERSONID"))
			{
				//对该字段为空的问题
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["PERSONID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnPersonID_isNull = true;
					objEmployeeMaster.PersonID = DBHelper.StringEmpty;
				}
				else
				{
					objEmployeeMaster.mblnPersonID_isNull = false;
					objEmployeeMaster.PersonID = Convert.ToString(dtTmp.Rows[intRow]["PERSONID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objEmployeeMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["PERSONID", DataRowVersion.Original] == DBNull.Value)
					{
						objEmployeeMaster.OriginalClass.mblnPersonID_isNull = true;
						objEmployeeMaster.OriginalClass.PersonID = DBHelper.StringEmpty;
					}
					else
					{
						objEmployeeMaster.OriginalClass.mblnPersonID_isNull = false;
						objEmployeeMaster.OriginalClass.PersonID = Convert.ToString(dtTmp.Rows[intRow]["PERSONID", DataRowVersion.Original]);
					}
				}
			}
			if (dtTmp.Columns.Contains("HOMEADDRESS"))
			{
				//对该字段为空的问题
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["HOMEADDRESS", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnHomeAddress_isNull = true;
					objEmployeeMaster.HomeAddress = DBHelper.StringEmpty;
				}
				else
				{
					objEmployeeMaster.mblnHomeAddress_isNull = false;
					objEmployeeMaster.HomeAddress = Convert.ToString(dtTmp.Rows[intRow]["HOMEADDRESS", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objEmployeeMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["HOMEADDRESS", DataRowVersion.Original] == DBNull.Value)
					{
						objEmployeeMaster.OriginalClass.mblnHomeAddress_isNull = true;
						objEmployeeMaster.OriginalClass.HomeAddress = DBHelper.StringEmpty;
					}
					else
					{
						objEmployeeMaster.OriginalClass.mblnHomeAddress_isNull = false;
						objEmployeeMaster.OriginalClass.HomeAddress = Convert.ToString(dtTmp.Rows[intRow]["HOMEADDRESS", DataRowVersion.Original]);
					}
				}
			}
			// Date columns use DBHelper.DateEmpty for NULL and Convert.ToDateTime otherwise. A
			// value that cannot be converted throws, and nothing in this method catches it. The
			// exception reaches the caller, with the init flags still raised.
			if (dtTmp.Columns.Contains("BIRTHDAY"))
			{
				//对该字段为空的问题
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["BIRTHDAY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnBirthday_isNull = true;
					objEmployeeMaster.Birthday = DBHelper.DateEmpty;
				}
				else
				{
					objEmployeeMaster.mblnBirthday_isNull = false;
					objEmployeeMaster.Birthday = Convert.ToDateTime(dtTmp.Rows[intRow]["BIRTHDAY", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				// The original date follows the same NULL rule, so OriginalClass.Birthday is
				// DBHelper.DateEmpty whenever the loaded value was NULL.
				if (objEmployeeMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["BIRTHDAY", DataRowVersion.Original] == DBNull.Value)
					{
						objEmployeeMaster.OriginalClass.mblnBirthday_isNull = true;
						objEmployeeMaster.OriginalClass.Birthday = DBHelper.DateEmpty;
					}
					else
					{
						objEmployeeMaster.OriginalClass.mblnBirthday_isNull = false;
						objEmployeeMaster.OriginalClass.Birthday = Convert.ToDateTime(dtTmp.Rows[intRow]["BIRTHDAY", DataRowVersion.Original]);
					}
				}
			}
			if (dtTmp.Columns.Contains("LANGUAGEID"))
			{
				//对该字段为空的问题
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["LANGUAGEID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnLanguageID_isNull = true;
					objEmployeeMaster.LanguageID = DBHelper.StringEmpty;
				}
				else
				{
					objEmployeeMaster.mblnLanguageID_isNull = false;
					objEmployeeMaster.LanguageID = Convert.ToString(dtTmp.Rows[intRow]["LANGUAGEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objEmployeeMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["LANGUAGEID", DataRowVersion.Original] == DBNull.Value)
					{
						objEmployeeMaster.OriginalClass.mblnLanguageID_isNull = true;
						objEmployeeMaster.OriginalClass.LanguageID = DBHelper.StringEmpty;
					}
					else
					{
						objEmployeeMaster.OriginalClass.mblnLanguageID_isNull = false;
						objEmployeeMaster.OriginalClass.LanguageID = Convert.ToString(dtTmp.Rows[intRow]["LANGUAGEID", DataRowVersion.Original]);
					}
				}
			}
			// Password is copied like any other text column, into both the current object and
			// OriginalClass.
			if (dtTmp.Columns.Contains("PASSWORD"))
			{
				//对该字段为空的问题
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["PASSWORD", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnPassword_isNull = true;
					objEmployeeMaster.Password = DBHelper.StringEmpty;
				}
				else
				{
					objEmployeeMaster.mblnPassword_isNull = false;
					objEmployeeMaster.Password = Convert.ToString(dtTmp.Rows[intRow]["PASSWORD", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objEmployeeMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["PASSWORD", DataRowVersion.Original] == DBNull.Value)
					{
						objEmployeeMaster.OriginalClass.mblnPassword_isNull = true;
						objEmployeeMaster.OriginalClass.Password = DBHelper.StringEmpty;
					}
					else
					{
						objEmployeeMaster.OriginalClass.mblnPassword_isNull = false;
						objEmployeeMaster.OriginalClass.Password = Convert.ToString(dtTmp.Rows[intRow]["PASSWORD", DataRowVersion.Original]);
					}
				}
			}
			// Boolean columns map NULL to false. Because false is also a real value, only
			// mblnSalesFlag_isNull distinguishes a stored NULL from a stored false.
			// Convert.ToBoolean accepts bool values and numbers, treating any nonzero number as
			// true.
			if (dtTmp.Columns.Contains("SALESFLAG"))
			{
				//bool类型，就算空的默认值
				//如果确实是空的，以后可能得到的就不是空值了
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["SALESFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnSalesFlag_isNull = true;
					objEmployeeMaster.SalesFlag = false;
				}
				else
				{
					objEmployeeMaster.mblnSalesFlag_isNull = false;
					objEmployeeMaster.SalesFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["SALESFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				// The original flag uses the same mapping, so OriginalClass.SalesFlag is false
				// both for a stored false and for a stored NULL.
				if (objEmployeeMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["SALESFLAG", DataRowVersion.Original] == DBNull.Value)
					{
						objEmployeeMaster.OriginalClass.mblnSalesFlag_isNull = true;
						objEmployeeMaster.OriginalClass.SalesFlag = false;
					}
					else
					{
						objEmployeeMaster.OriginalClass.mblnSalesFlag_isNull = false;
						objEmployeeMaster.OriginalClass.SalesFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["SALESFLAG", DataRowVersion.Original]);
					}
				}
			}
			if (dtTmp.Columns.Contains("TECHFLAG"))
			{
				//bool类型，就算空的默认值
				//如果确实是空的，以后可能得到的就不是空值了
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["TECHFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnTechFlag_isNull = true;
					objEmployeeMaster.TechFlag = false;
				}
				else
				{
					objEmployeeMaster.mblnTechFlag_isNull = false;
					objEmployeeMaster.TechFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["TECHFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objEmployeeMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["TECHFLAG", DataRowVersion.Original] == DBNull.Value)
					{
						objEmployeeMaster.OriginalClass.mblnTechFlag_isNull = true;
						objEmployeeMaster.OriginalClass.TechFlag = false;
					}
					else
					{
						objEmployeeMaster.OriginalClass.mblnTechFlag_isNull = false;
						objEmployeeMaster.OriginalClass.TechFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["TECHFLAG", DataRowVersion.Original]);
					}
				}
			}
			if (dtTmp.Columns.Contains("DEPARTMENTID"))
			{
				//对该字段为空的问题
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["DEPARTMENTID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnDepartmentID_isNull = true;
					objEmployeeMaster.DepartmentID = DBHelper.StringEmpty;
				}
				else
				{
					objEmployeeMaster.mblnDepartmentID_isNull = false;
					objEmployeeMaster.DepartmentID = Convert.ToString(dtTmp.Rows[intRow]["DEPARTMENTID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objEmployeeMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["DEPARTMENTID", DataRowVersion.Original] == DBNull.Value)
					{
						objEmployeeMaster.OriginalClass.mblnDepartmentID_isNull = true;
						objEmployeeMaster.OriginalClass.DepartmentID = DBHelper.StringEmpty;
					}
					else
					{
						objEmployeeMaster.OriginalClass.mblnDepartmentID_isNull = false;
						objEmployeeMaster.OriginalClass.DepartmentID = Convert.ToString(dtTmp.Rows[intRow]["DEPARTMENTID", DataRowVersion.Original]);
					}
				}
			}
			if (dtTmp.Columns.Contains("EMPLOYEEREMARK"))
			{
				//对该字段为空的问题
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["EMPLOYEEREMARK", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnEmployeeRemark_isNull = true;
					objEmployeeMaster.EmployeeRemark = DBHelper.StringEmpty;
				}
				else
				{
					objEmployeeMaster.mblnEmployeeRemark_isNull = false;
					objEmployeeMaster.EmployeeRemark = Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEEREMARK", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objEmployeeMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["EMPLOYEEREMARK", DataRowVersion.Original] == DBNull.Value)
					{
						objEmployeeMaster.OriginalClass.mblnEmployeeRemark_isNull = true;
						objEmployeeMaster.OriginalClass.EmployeeRemark = DBHelper.StringEmpty;
					}
					else
					{
						objEmployeeMaster.OriginalClass.mblnEmployeeRemark_isNull = false;
						objEmployeeMaster.OriginalClass.EmployeeRemark = Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEEREMARK", DataRowVersion.Original]);
					}
				}
			}
			// LOGINFLAG, STOPFLAG and ACTIVEFLAG below follow the same false-for-NULL rule as
			// SALESFLAG.
			if (dtTmp.Columns.Contains("LOGINFLAG"))
			{
				//bool类型，就算空的默认值
				//如果确实是空的，以后可能得到的就不是空值了
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["LOGINFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnLoginFlag_isNull = true;
					objEmployeeMaster.LoginFlag = false;
				}
				else
				{
					objEmployeeMaster.mblnLoginFlag_isNull = false;
					objEmployeeMaster.LoginFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["LOGINFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objEmployeeMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["LOGINFLAG", DataRowVersion.Original] == DBNull.Value)
					{
						objEmployeeMaster.OriginalClass.mblnLoginFlag_isNull = true;
						objEmployeeMaster.OriginalClass.LoginFlag = false;
					}
					else
					{
						objEmployeeMaster.OriginalClass.mblnLoginFlag_isNull = false;
						objEmployeeMaster.OriginalClass.LoginFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["LOGINFLAG", DataRowVersion.Original]);
					}
				}
			}
			if (dtTmp.Columns.Contains("STOPFLAG"))
			{
				//bool类型，就算空的默认值
				//如果确实是空的，以后可能得到的就不是空值了
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["STOPFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnStopFlag_isNull = true;
					objEmployeeMaster.StopFlag = false;
				}
				else
				{
					objEmployeeMaster.mblnStopFlag_isNull = false;
					objEmployeeMaster.StopFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["STOPFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objEmployeeMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["STOPFLAG", DataRowVersion.Original] == DBNull.Value)
					{
						objEmployeeMaster.OriginalClass.mblnStopFlag_isNull = true;
						objEmployeeMaster.OriginalClass.StopFlag = false;
					}
					else
					{
						objEmployeeMaster.OriginalClass.mblnStopFlag_isNull = false;
						objEmployeeMaster.OriginalClass.StopFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["STOPFLAG", DataRowVersion.Original]);
					}
				}
			}
			if (dtTmp.Columns.Contains("ACTIVEFLAG"))
			{
				//bool类型，就算空的默认值
				//如果确实是空的，以后可能得到的就不是空值了
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnActiveFlag_isNull = true;
					objEmployeeMaster.ActiveFlag = false;
				}
				else
				{
					objEmployeeMaster.mblnActiveFlag_isNull = false;
					objEmployeeMaster.ActiveFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objEmployeeMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["ACTIVEFLAG", DataRowVersion.Original] == DBNull.Value)
					{
						objEmployeeMaster.OriginalClass.mblnActiveFlag_isNull = true;
						objEmployeeMaster.OriginalClass.ActiveFlag = false;
					}
					else
					{
						objEmployeeMaster.OriginalClass.mblnActiveFlag_isNull = false;
						objEmployeeMaster.OriginalClass.ActiveFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", DataRowVersion.Original]);
					}
				}
			}
			if (dtTmp.Columns.Contains("UPDATEDBY"))
			{
				//对该字段为空的问题
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnUpdatedBy_isNull = true;
					objEmployeeMaster.UpdatedBy = DBHelper.StringEmpty;
				}
				else
				{
					objEmployeeMaster.mblnUpdatedBy_isNull = false;
					objEmployeeMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objEmployeeMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original] == DBNull.Value)
					{
						objEmployeeMaster.OriginalClass.mblnUpdatedBy_isNull = true;
						objEmployeeMaster.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
					}
					else
					{
						objEmployeeMaster.OriginalClass.mblnUpdatedBy_isNull = false;
						objEmployeeMaster.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original]);
					}
				}
			}
			// UPDATEDDATE uses the same DateEmpty placeholder as BIRTHDAY for NULL values.
			if (dtTmp.Columns.Contains("UPDATEDDATE"))
			{
				//对该字段为空的问题
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnUpdatedDate_isNull = true;
					objEmployeeMaster.UpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objEmployeeMaster.mblnUpdatedDate_isNull = false;
					objEmployeeMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objEmployeeMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original] == DBNull.Value)
					{
						objEmployeeMaster.OriginalClass.mblnUpdatedDate_isNull = true;
						objEmployeeMaster.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
					}
					else
					{
						objEmployeeMaster.OriginalClass.mblnUpdatedDate_isNull = false;
						objEmployeeMaster.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]);
					}
				}
			}
			// Both init flags are lowered only after every present column has been copied. An
			// exception partway through leaves them as they were set at the top.
			objEmployeeMaster.mblnObjectInit_Flag = false;
			objEmployeeMaster.OriginalClass.mblnObjectInit_Flag = false;
		}

		/// <summary>
		/// 指定版本
		/// </summary>
		/// <param name="drsValue"></param>
		/// <returns></returns>
		private DataRowVersion GeVersion(DataRowState drsValue)
		{
			//'当是已删除状态时就返回原始行，其他返回当前行
			if (drsValue == DataRowState.Deleted)
			{
				// A deleted DataRow throws when its Current version is read, so its values come
				// from Original. Every other state reads Current, which for an Added row is the
				// only version that exists.
				return DataRowVersion.Original;
			}
			else
			{
				return DataRowVersion.Current;
			}
		}
		#endregion
		#region void DataTableToPropertyValue

		/// <summary>
		/// 根据一个存储了数据的DataTable把数据转换到属性的初始状态
		/// </summary>
		/// <param name="dtTmp"></param>
		/// <param name="intRow"></param>
		/// <param name="objEmployeeMaster"></param>
		public void DataTableToPropertyValue(DataTable dtTmp, int intRow, EmployeeMaster objEmployeeMaster)
		{
			// Copies the same columns with the same NULL handling as DataTableToProperty. It
			// leaves RtnRowStatus, OriginalClass and the init flags alone and never reads the
			// Original version, so it refreshes current values without resetting the tracked
			// state.
			if (dtTmp.Columns.Contains("EMPLOYEEID"))
			{
				//对该字段为空的问题
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["EMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnEmployeeID_isNull = true;
					objEmployeeMaster.EmployeeID = DBHelper.StringEmpty;
				}
				else
				{
					objEmployeeMaster.mblnEmployeeID_isNull = false;
					objEmployeeMaster.EmployeeID = Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			// Each block is independent: a table missing some columns updates only the properties
			// it carries.
			if (dtTmp.Columns.Contains("EMPLOYEENO"))
			{
				//对该字段为空的问题
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["EMPLOYEENO", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnEmployeeNo_isNull = true;
					objEmployeeMaster.EmployeeNo = DBHelper.StringEmpty;
				}
				else
				{
					objEmployeeMaster.mblnEmployeeNo_isNull = false;
					objEmployeeMaster.EmployeeNo = Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEENO", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("EMPLOYEENAME"))
			{
				//对该字段为空的问题
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["EMPLOYEENAME", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnEmployeeName_isNull = true;
					objEmployeeMaster.EmployeeName = DBHelper.StringEmpty;
				}
				else
				{
					objEmployeeMaster.mblnEmployeeName_isNull = false;
					objEmployeeMaster.EmployeeName = Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEENAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("MOBILE"))
			{
				//对该字段为空的问题
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["MOBILE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnMobile_isNull = true;
					objEmployeeMaster.Mobile = DBHelper.StringEmpty;
				}
				else
				{
					objEmployeeMaster.mblnMobile_isNull = false;
					objEmployeeMaster.Mobile = Convert.ToString(dtTmp.Rows[intRow]["MOBILE", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("PERSONID"))
			{
				//对该字段为空的问题
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["PERSONID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnPersonID_isNull = true;
					objEmployeeMaster.PersonID = DBHelper.StringEmpty;
				}
				else
				{
					objEmployeeMaster.mblnPersonID_isNull = false;
					objEmployeeMaster.PersonID = Convert.ToString(dtTmp.Rows[intRow]["PERSONID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("HOMEADDRESS"))
			{
				//对该字段为空的问题
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["HOMEADDRESS", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnHomeAddress_isNull = true;
					objEmployeeMaster.HomeAddress = DBHelper.StringEmpty;
				}
				else
				{
					objEmployeeMaster.mblnHomeAddress_isNull = false;
					objEmployeeMaster.HomeAddress = Convert.ToString(dtTmp.Rows[intRow]["HOMEADDRESS", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			// A non-date value here throws from Convert.ToDateTime, and nothing in this method
			// catches it.
			if (dtTmp.Columns.Contains("BIRTHDAY"))
			{
				//对该字段为空的问题
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["BIRTHDAY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnBirthday_isNull = true;
					objEmployeeMaster.Birthday = DBHelper.DateEmpty;
				}
				else
				{
					objEmployeeMaster.mblnBirthday_isNull = false;
					objEmployeeMaster.Birthday = Convert.ToDateTime(dtTmp.Rows[intRow]["BIRTHDAY", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("LANGUAGEID"))
			{
				//对该字段为空的问题
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["LANGUAGEID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnLanguageID_isNull = true;
					objEmployeeMaster.LanguageID = DBHelper.StringEmpty;
				}
				else
				{
					objEmployeeMaster.mblnLanguageID_isNull = false;
					objEmployeeMaster.LanguageID = Convert.ToString(dtTmp.Rows[intRow]["LANGUAGEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("PASSWORD"))
			{
				//对该字段为空的问题
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["PASSWORD", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnPassword_isNull = true;
					objEmployeeMaster.Password = DBHelper.StringEmpty;
				}
				else
				{
					objEmployeeMaster.mblnPassword_isNull = false;
					objEmployeeMaster.Password = Convert.ToString(dtTmp.Rows[intRow]["PASSWORD", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			// The boolean columns map NULL to false here as well, with the _isNull flag as the
			// only record of the NULL.
			if (dtTmp.Columns.Contains("SALESFLAG"))
			{
				//bool类型，就算空的默认值
				//如果确实是空的，以后可能得到的就不是空值了
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["SALESFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnSalesFlag_isNull = true;
					objEmployeeMaster.SalesFlag = false;
				}
				else
				{
					objEmployeeMaster.mblnSalesFlag_isNull = false;
					objEmployeeMaster.SalesFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["SALESFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("TECHFLAG"))
			{
				//bool类型，就算空的默认值
				//如果确实是空的，以后可能得到的就不是空值了
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["TECHFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnTechFlag_isNull = true;
					objEmployeeMaster.TechFlag = false;
				}
				else
				{
					objEmployeeMaster.mblnTechFlag_isNull = false;
					objEmployeeMaster.TechFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["TECHFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("DEPARTMENTID"))
			{
				//对该字段为空的问题
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["DEPARTMENTID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnDepartmentID_isNull = true;
					objEmployeeMaster.DepartmentID = DBHelper.StringEmpty;
				}
				else
				{
					objEmployeeMaster.mblnDepartmentID_isNull = false;
					objEmployeeMaster.DepartmentID = Convert.ToString(dtTmp.Rows[intRow]["DEPARTMENTID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("EMPLOYEEREMARK"))
			{
				//对该字段为空的问题
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["EMPLOYEEREMARK", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnEmployeeRemark_isNull = true;
					objEmployeeMaster.EmployeeRemark = DBHelper.StringEmpty;
				}
				else
				{
					objEmployeeMaster.mblnEmployeeRemark_isNull = false;
					objEmployeeMaster.EmployeeRemark = Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEEREMARK", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("LOGINFLAG"))
			{
				//bool类型，就算空的默认值
				//如果确实是空的，以后可能得到的就不是空值了
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["LOGINFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnLoginFlag_isNull = true;
					objEmployeeMaster.LoginFlag = false;
				}
				else
				{
					objEmployeeMaster.mblnLoginFlag_isNull = false;
					objEmployeeMaster.LoginFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["LOGINFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("STOPFLAG"))
			{
				//bool类型，就算空的默认值
				//如果确实是空的，以后可能得到的就不是空值了
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["STOPFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnStopFlag_isNull = true;
					objEmployeeMaster.StopFlag = false;
				}
				else
				{
					objEmployeeMaster.mblnStopFlag_isNull = false;
					objEmployeeMaster.StopFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["STOPFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("ACTIVEFLAG"))
			{
				//bool类型，就算空的默认值
				//如果确实是空的，以后可能得到的就不是空值了
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnActiveFlag_isNull = true;
					objEmployeeMaster.ActiveFlag = false;
				}
				else
				{
					objEmployeeMaster.mblnActiveFlag_isNull = false;
					objEmployeeMaster.ActiveFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("UPDATEDBY"))
			{
				//对该字段为空的问题
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnUpdatedBy_isNull = true;
					objEmployeeMaster.UpdatedBy = DBHelper.StringEmpty;
				}
				else
				{
					objEmployeeMaster.mblnUpdatedBy_isNull = false;
					objEmployeeMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			// UPDATEDDATE is the last column copied; after it the method returns without touching
			// change-tracking state.
			if (dtTmp.Columns.Contains("UPDATEDDATE"))
			{
				//对该字段为空的问题
				//如果数据库里面的值为NULL
				if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objEmployeeMaster.mblnUpdatedDate_isNull = true;
					objEmployeeMaster.UpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objEmployeeMaster.mblnUpdatedDate_isNull = false;
					objEmployeeMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
		}
		#endregion
		#region Save

		/// <summary>
		/// 记录级别的保存
		/// </summary>
		/// <param name="CnObject"></param>
		/// <param name="objEmployeeMaster"></param>
		/// <param name="TxObject"></param>
		/// <returns></returns>
		public ReturnInfo Save(IDbConnection CnObject, EmployeeMaster objEmployeeMaster, IDbTransaction TxObject)
		{
			// sbMessage only contributes to the message text in the catch below.
			StringBuilder sbMessage = new StringBuilder();
			ReturnInfo objReturnInfo = new ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = -1;
			try
			{
				// Dispatches on RtnRowStatus: Deleted goes to Delete, Modified to Update, New to
				// Insert. Any other status, such as Unchanged, runs nothing and returns the
				// initial result: success with count -1.
				if (objEmployeeMaster.RtnRowStatus == ObjectRowStatus.Deleted)
				{
					objReturnInfo = Delete( CnObject,objEmployeeMaster, TxObject);
				}
				else if (objEmployeeMaster.RtnRowStatus == ObjectRowStatus.Modified)
				{
					objReturnInfo = Update(CnObject, objEmployeeMaster, TxObject);
				}
				else if (objEmployeeMaster.RtnRowStatus == ObjectRowStatus.New)
				{
					objReturnInfo = Insert(CnObject, objEmployeeMaster, TxObject);
				}
			}
			catch (Exception err)
			{
				// The workers catch their own errors, so this catch sees only exceptions thrown
				// while checking the status, such as a null objEmployeeMaster. The message is
				// prefixed with a line break.
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + err.Message;
			}
			return objReturnInfo;
		}

		public ReturnInfo Save(EmployeeMaster objEmployeeMaster)
		{
			// Count -1 remains in the result when the status is neither Deleted, Modified nor New.
			ReturnInfo objReturnInfo = new ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = -1;
			try
			{
				using (IDbConnection Cn = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// Repeats the status dispatch on its own connection with no transaction,
					// instead of calling the worker Save. The connection is closed whichever
					// branch ran.
					if (objEmployeeMaster.RtnRowStatus == ObjectRowStatus.Deleted)
					{
						objReturnInfo = Delete( Cn,objEmployeeMaster, null);
					}
					else if (objEmployeeMaster.RtnRowStatus == ObjectRowStatus.Modified)
					{
						objReturnInfo = Update(Cn, objEmployeeMaster, null);
					}
					else if (objEmployeeMaster.RtnRowStatus == ObjectRowStatus.New)
					{
						objReturnInfo = Insert(Cn, objEmployeeMaster, null);
					}
					DBHelper.CloseConnection(Cn);
				}
			}
			catch (Exception err)
			{
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = err.Message;
				// Failures to open the connection return here with count -1 and the exception
				// message.
				return objReturnInfo;
			}
			return objReturnInfo;
		}

		/// <summary>
		/// 把一个DataTable里面的数据保存到表里面
		/// </summary>
		/// <param name="CnObject"></param>
		/// <param name="dtSave"></param>
		/// <param name="TxObject"></param>
		/// <returns></returns>
		public ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
		{
			ReturnInfo objReturnInfo = new ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			// Here RtnRecordCount starts at 0 and ends as the number of rows processed, not a sum
			// of affected rows.
			objReturnInfo.RtnRecordCount = 0;
			int intRecordCount = 0;
			try
			{
				// Three passes over the same rows apply deletions, then modifications, then
				// additions. If EMPLOYEEID is unique, this order lets a batch delete a row and add
				// another with the same key without a collision. It likewise lets a modification
				// take over a key freed by a deletion.
				for (int i = 0; i < dtSave.Rows.Count; i++)
				{
					//先处理删除的
					switch (dtSave.Rows[i].RowState)
					{
						case System.Data.DataRowState.Deleted:
							// Each deleted row gets a fresh object. DataTableToProperty reads its
							// values from the Original version, and Delete then removes the row by
							// OriginalClass.EmployeeID.
							EmployeeMaster objEmployeeMasterDeleted = new EmployeeMaster();
							DataTableToProperty(dtSave, i, objEmployeeMasterDeleted, false);
							objReturnInfo = Delete(CnObject, objEmployeeMasterDeleted, TxObject);
							objEmployeeMasterDeleted = null;
							// The first failure ends the whole batch and returns that call's
							// ReturnInfo. Its count belongs to the failing statement, not to the
							// rows done so far, and earlier statements have already been sent on
							// TxObject.
							if (objReturnInfo.RtnExecuteSuccess == false)
							{
								return objReturnInfo;
							}
							// A row counts as processed even when its statement affected no row.
							intRecordCount = intRecordCount + 1;
							break;
					}
				}

				//再处理修改的行
				for (int i = 0; i < dtSave.Rows.Count; i++)
				{
					switch (dtSave.Rows[i].RowState)
					{
						case System.Data.DataRowState.Modified:
							// DataTableToProperty sets RtnRowStatus to Modified for these rows, so
							// the Save call below takes its Update branch.
							EmployeeMaster objEmployeeMasterModified = new EmployeeMaster();
							DataTableToProperty(dtSave, i, objEmployeeMasterModified, false);
							// Save calls Update, which writes only the columns whose _Changed flag
							// is set on this freshly loaded object and locates the row by its
							// Original key.
							objReturnInfo = Save(CnObject, objEmployeeMasterModified, TxObject);
							if (objReturnInfo.RtnExecuteSuccess == false)
							{
								return objReturnInfo;
							}
							intRecordCount = intRecordCount + 1;
							break;
					}
				}
				            
				//最后处理新增的行
				for (int i = 0; i < dtSave.Rows.Count; i++)
				{
					switch (dtSave.Rows[i].RowState)
					{
						case System.Data.DataRowState.Added:
							// Added rows map to RtnRowStatus New and have no Original values, so
							// OriginalClass is not filled from the row.
							EmployeeMaster objEmployeeMasterAdded = new EmployeeMaster();
							DataTableToProperty(dtSave, i, objEmployeeMasterAdded, false);
							// Save takes its Insert branch, which writes every column from the
							// row's Current values.
							objReturnInfo = Save(CnObject, objEmployeeMasterAdded, TxObject);
							if (objReturnInfo.RtnExecuteSuccess == false)
							{
								return objReturnInfo;
							}
							intRecordCount = intRecordCount + 1;
							break;
					}
				}
			
				// Example: a table with 2 deleted, 3 modified, 1 added and 4 unchanged rows yields
				// a count of 6, because unchanged rows are skipped by all three passes.
				// AcceptChanges is not called, so dtSave keeps its row states after the save.
				objReturnInfo.RtnRecordCount = intRecordCount;
				return objReturnInfo;
			}
			catch (Exception err)
			{
				// Exceptions raised outside the workers, for example by a null dtSave or a failed
				// conversion in DataTableToProperty, become a failed result here.
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = err.Message;
				return objReturnInfo;
			}
		}

		public ReturnInfo SaveDataTable(DataTable dtSave)
		{
			ReturnInfo objReturnInfo = new ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			// Starts with count 0 and is replaced by the worker's result once the connection is
			// open.
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = 0;
			try
			{
				using (IDbConnection Cn = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// All statements of the batch run on this single transaction Tx, which the
					// worker passes to every Delete, Update and Insert.
					IDbTransaction Tx = DBHelper.OpenTransaction(Cn);
					objReturnInfo = SaveDataTable(Cn, dtSave, Tx);
					// DBHelper.CloseTransaction receives Tx together with the batch's success
					// flag, and is called before the connection is closed.
					DBHelper.CloseTransaction(Tx, objReturnInfo.RtnExecuteSuccess);
					DBHelper.CloseConnection(Cn);
					return objReturnInfo;
				}
			}
			catch (Exception err)
			{
				// Reached when opening the connection or the transaction fails, or when closing
				// them throws. The result then has count 0.
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = err.Message;
				return objReturnInfo;
			}
		}

		/// <summary>
		/// 把一个List里面的对象保存到数据表里面
		/// </summary>
		/// <param name="CnObject"></param>
		/// <param name="lstData"></param>
		/// <param name="TxObject"></param>
		/// <returns></returns>
		public ReturnInfo SaveList(IDbConnection CnObject, IList<EmployeeMaster> lstData,IDbTransaction TxObject)
		{
			ReturnInfo objReturnInfo = new ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty ;
			// The count starts at 0 and, on success, ends as the number of objects acted on.
			objReturnInfo.RtnRecordCount = 0;
			int intRecordCount = 0;
			try
			{
				//先处理删除的行
				for (int i = 0; i < lstData.Count; i++)
				{
					if (lstData[i].RtnRowStatus == ObjectRowStatus.Deleted)
					{
						// Delete uses the object's OriginalClass key, so objects built by hand
						// need OriginalClass set before being marked Deleted.
						objReturnInfo = Delete(CnObject, lstData[i], TxObject);
						if (objReturnInfo.RtnExecuteSuccess == false)
						{
							return objReturnInfo;
						}
						intRecordCount = intRecordCount + 1;
					}
				}

				//再处理修改的行
				for (int i = 0; i < lstData.Count; i++)
				{
					if (lstData[i].RtnRowStatus == ObjectRowStatus.Modified)
					{
						// Update is called directly rather than through Save. Only the changed
						// columns of each object are written.
						objReturnInfo = Update(CnObject, lstData[i], TxObject);
						if (objReturnInfo.RtnExecuteSuccess == false)
						{
							return objReturnInfo;
						}
						intRecordCount = intRecordCount + 1;
					}
				}
				            
				//最后处理新增的行
				for (int i = 0; i < lstData.Count; i++)
				{
					if (lstData[i].RtnRowStatus == ObjectRowStatus. New)
					{
						// New objects are inserted with all columns. A failure stops the loop and
						// returns that insert's result.
						objReturnInfo = Insert(CnObject, lstData[i], TxObject);
						if (objReturnInfo.RtnExecuteSuccess == false)
						{
							return objReturnInfo;
						}
						intRecordCount = intRecordCount + 1;
					}
				}
			
				// For example, a list with one Deleted, two Modified and one Unchanged object
				// reports 3. RtnRowStatus on the objects is left as it was.
				objReturnInfo.RtnRecordCount = intRecordCount;
				return objReturnInfo;
			}
			catch (Exception err)
			{
				// Exceptions from reading the list, such as a null lstData or a null element, end
				// up here as a failure.
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = err.Message;
				return objReturnInfo;
			}
		}

		public ReturnInfo SaveList(IList<EmployeeMaster> lstData)
		{
			ReturnInfo objReturnInfo = new ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty ;
			objReturnInfo.RtnRecordCount = 0;
			try
			{
				using (IDbConnection Cn = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// Runs the whole list on one transaction Tx, which is handed to
					// DBHelper.CloseTransaction together with the list's success flag.
					IDbTransaction Tx = DBHelper.OpenTransaction(Cn);
					objReturnInfo = SaveList(Cn, lstData, Tx);
					DBHelper.CloseTransaction(Tx, objReturnInfo.RtnExecuteSuccess);
					DBHelper.CloseConnection(Cn);
				}
				// Returns the worker's result, or the initial result with count 0 when the list
				// was empty.
				return objReturnInfo;
			}
			catch (Exception err)
			{
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = err.Message;
				return objReturnInfo;
			}
		}
		#endregion
		#region EmployeeMaster View

		/// <summary>
		/// 根据主键获取一个表中的实体类
		/// </summary>
		/// <param name="CnObject"></param>
		/// <param name="strEmployeeID"></param>
		/// <param name="TxObject"></param>
		/// <returns></returns>
		public EmployeeMaster View(IDbConnection CnObject, string strEmployeeID ,IDbTransaction TxObject)
		{
			// Returns a new object that starts with RtnRowStatus New. If no row matches, it leaves
			// in that state.
			DataTable dtResult = new DataTable();
			EmployeeMaster objEmployeeMaster = new EmployeeMaster();
			objEmployeeMaster.RtnExecuteSuccess = true;
			objEmployeeMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
			//是新增状态
			objEmployeeMaster.RtnRowStatus = ObjectRowStatus.New;

			try
			{
				// The column list matches the columns DataTableToProperty copies. The key is
				// written into the text through DBHelper.FormatString rather than passed as a
				// parameter.
				StringBuilder strSql = new StringBuilder();
				strSql.Append(" Select " + " EmployeeID" + "," + "EmployeeNo" + "," + "EmployeeName" + "," + "Mobile" + "," + "PersonID" + "," + "HomeAddress" + "," + "Birthday" + "," + "LanguageID" + "," + "Password" + "," + "SalesFlag" + "," + "TechFlag" + "," + "DepartmentID" + "," + "EmployeeRemark" + "," + "LoginFlag" + "," + "StopFlag" + "," + "ActiveFlag" + "," + "UpdatedBy" + "," + "UpdatedDate " + " From EMPLOYEEMASTER");
				strSql.Append(" Where ");
				strSql.Append("EMPLOYEEID =  " + DBHelper.FormatString(strEmployeeID).ToString());
				dtResult = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(),TxObject);
				// A result table without any columns is treated as a failed read. It becomes an
				// exception whose message includes the SQL text.
				if (dtResult.Columns.Count == 0)
				{
					throw new Exception(strSql.ToString() + "\r\nRead Data Error");
				}
				// No matching row is not an error: the object comes back as New with default
				// values, so Save would insert it. With a row, DataTableToProperty sets the status
				// to Unchanged and fills OriginalClass, so later edits followed by Save update
				// that row.
				if (dtResult.Rows.Count > 0)
				{
					DataTableToProperty(dtResult, 0, objEmployeeMaster, true);
				}
			}
			catch (Exception err)
			{
				objEmployeeMaster.RtnExecuteSuccess = false;
				objEmployeeMaster.RtnLastOperateInfo = err.Message;
				// Unlike the write methods, View rethrows. The message is copied into a new
				// Exception, so the caller gets the text but not the original exception type, and
				// the object carrying the failure fields is not returned.
				throw new Exception(err.Message);
			}
			return objEmployeeMaster;
		}

		public EmployeeMaster View(string strEmployeeID)
		{
			EmployeeMaster objEmployeeMaster = new EmployeeMaster();
			objEmployeeMaster.RtnExecuteSuccess = true;
			objEmployeeMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
			//是新增状态
			objEmployeeMaster.RtnRowStatus = ObjectRowStatus.New;
			
			try
			{
				using (IDbConnection Cn = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// Returns the worker's object, which is New when the key matched nothing.
					objEmployeeMaster = View(Cn, strEmployeeID, null);
					DBHelper.CloseConnection(Cn);
				}
			}
			catch (Exception err)
			{
				objEmployeeMaster.RtnExecuteSuccess = false;
				objEmployeeMaster.RtnLastOperateInfo = err.Message;
				throw new Exception(err.Message);
			}
			return objEmployeeMaster;
		}

		#endregion
		#region GetDataTableByKey

		/// <summary>
		/// 根据主键获取一条记录
		/// </summary>
        /// <param name="CnObject"></param>
        /// <param name="strEmployeeID"></param>
		/// <param name="TxObject"></param>
		/// <returns></returns>
		public DataTable GetDataTableByKey(IDbConnection CnObject,string strEmployeeID , IDbTransaction TxObject)
		{
			// Returns the raw result table instead of an object, and records its outcome in
			// cllReturnInfo.
			DataTable dtResult = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				StringBuilder strSql = new StringBuilder();
				strSql.Append(" Select " + " EmployeeID" + "," + "EmployeeNo" + "," + "EmployeeName" + "," + "Mobile" + "," + "PersonID" + "," + "HomeAddress" + "," + "Birthday" + "," + "LanguageID" + "," + "Password" + "," + "SalesFlag" + "," + "TechFlag" + "," + "DepartmentID" + "," + "EmployeeRemark" + "," + "LoginFlag" + "," + "StopFlag" + "," + "ActiveFlag" + "," + "UpdatedBy" + "," + "UpdatedDate " + " From EMPLOYEEMASTER");
				strSql.Append(" Where ");
				// Same key handling as View. A matching key yields a one-row table, and no match
				// yields an empty table with its columns.
				strSql.Append("EMPLOYEEID =  " + DBHelper.FormatString(strEmployeeID).ToString());
				dtResult = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(),TxObject);
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				// RtnRecordCount holds the number of rows read: 0 or 1 for a unique key.
				cllReturnInfo.RtnRecordCount = dtResult.Rows.Count;
			}
			catch (Exception err)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = err.Message;
				dtResult = new DataTable();
				// The failure is stored in cllReturnInfo and then rethrown with the message only.
				throw new Exception(err.Message);
			}
			return dtResult;
		}

		public DataTable GetDataTableByKey(string strEmployeeID)
		{
			DataTable dtResult = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				// Opens the connection directly rather than in a using block, and closes it after
				// the worker returns.
				IDbConnection Cn = DBHelper.OpenConnection(Common.GetConnectionString());
				dtResult = GetDataTableByKey(Cn, strEmployeeID, null);
				DBHelper.CloseConnection(Cn);
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				// The outcome is written again after the worker has already set it; both writes
				// carry the same row count.
				cllReturnInfo.RtnRecordCount = dtResult.Rows.Count;
			}
			catch (Exception err)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = err.Message;
				throw new Exception(err.Message);
			}
			return dtResult;
		}
		#endregion
		#region GetDataTableByWhere

		/// <summary>
		/// 根据条件查找数据返回DataTable
		/// </summary>
		/// <param name="CnObject"></param>
		/// <param name="strSelectField"></param>
		/// <param name="strWhere"></param>
		/// <param name="strOrderBy"></param>
		/// <param name="TxObject"></param>
		/// <returns>DataTable</returns>
		public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
		{
			DataTable dtTmp = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				StringBuilder strSql = new StringBuilder();
				// strSelectField, strWhere and strOrderBy are inserted verbatim, and an empty
				// strWhere or strOrderBy drops its clause. For example, ("*", "STOPFLAG = 0",
				// "EMPLOYEENO") gives " Select * From EMPLOYEEMASTER Where STOPFLAG = 0 Order By
				// EMPLOYEENO". A null strWhere or strOrderBy throws on .Length and is rethrown.
				strSql.Append(" Select " + strSelectField + " From EMPLOYEEMASTER");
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
				dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(),TxObject);
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				// RtnRecordCount holds the number of rows returned, so 0 means no match rather
				// than a failure.
				cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
			}
			catch (Exception err)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = err.Message;
				// Failures are recorded in cllReturnInfo and rethrown, so callers need a try block
				// or must accept the exception.
				throw new Exception(err.Message);
			}
			return dtTmp;
		}

		/// <summary>
		/// 根据条件查找数据返回DataTable
		/// </summary>
		/// <param name="strSelectField"></param>
		/// <param name="strWhere"></param>
		/// <param name="strOrderBy"></param>
		/// <returns>DataTable</returns>
		public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
		{
			DataTable dtTmp = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				using (IDbConnection Cn = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// Passes the three fragments through unchanged, with no transaction, on a
					// connection this wrapper owns.
					dtTmp = GetDataTableByWhere(Cn, strSelectField, strWhere, strOrderBy, null);
					DBHelper.CloseConnection(Cn);
				}
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
			}
			catch (Exception err)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = err.Message;
				throw new Exception(err.Message);
			}
			return dtTmp;
		}
		#endregion
		#region GetListByWhere

		/// <summary>
		/// 根据条件查找数据返回IList
		/// </summary>
		/// <param name="strSelectField"></param>
		/// <param name="strWhere"></param>
		/// <param name="strOrderBy"></param>
		/// <returns></returns>
		public IList<EmployeeMaster> GetListByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
		{
			// An empty list is returned when no rows match; a query error is rethrown instead.
			IList<EmployeeMaster> lstEmployeeMaster = new List<EmployeeMaster>();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				DataTable dtTmp = new DataTable();
				StringBuilder strSql = new StringBuilder();
				// Builds the query the same way as GetDataTableByWhere, with the same verbatim and
				// empty-string rules.
				strSql.Append(" Select " + strSelectField + " From EMPLOYEEMASTER");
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
				dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(),TxObject);
				// Each row becomes a new object through DataTableToProperty with blnView true. An
				// Unchanged row yields an Unchanged object whose OriginalClass holds the same
				// values. Columns left out of strSelectField stay at the object's defaults, so a
				// later Update on such an object writes only what it changes.
				for (int i = 0; i < dtTmp.Rows.Count; i++)
				{
					EmployeeMaster objEmployeeMaster = new EmployeeMaster();
					DataTableToProperty(dtTmp, i, objEmployeeMaster, true);
					lstEmployeeMaster.Add(objEmployeeMaster);
				}
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				// The count equals the number of objects added to the list.
				cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
			}
			catch (Exception err)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = err.Message;
				throw new Exception(err.Message);
			}
			return lstEmployeeMaster;
		}

		/// <summary>
		/// 根据条件查找数据返回IList
		/// </summary>
		/// <param name="strSelectField"></param>
		/// <param name="strWhere"></param>
		/// <param name="strOrderBy"></param>
		/// <returns></returns>
		public IList<EmployeeMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
		{
			IList<EmployeeMaster> lstEmployeeMaster = new List<EmployeeMaster>();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				using (IDbConnection Cn = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// Runs the worker on its own connection; the list it returns is what the
					// caller receives.
					lstEmployeeMaster = GetListByWhere(Cn, strSelectField, strWhere, strOrderBy, null);
					DBHelper.CloseConnection(Cn);
				}
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				// The count is taken from the returned list and always equals the number of rows
				// read.
				cllReturnInfo.RtnRecordCount = lstEmployeeMaster.Count;
			}
			catch (Exception err)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = err.Message;
				throw new Exception(err.Message);
			}
			return lstEmployeeMaster;
		}
		#endregion
		#region Other Value

		/// <summary>
		/// 获取该行的下一行的值
		/// </summary>
		/// <param name="strEmployeeID"></param>
		/// <param name="strAndWhere"></param>
		/// <returns></returns>
		public string ValueNext(string strEmployeeID, string strAndWhere)
		{
			// Unlike the other queries, this method has no try block: a null strEmployeeID or a
			// database error propagates to the caller unchanged.
			StringBuilder strSql = new StringBuilder();
			DataTable dtTmp = new DataTable();
			// With a key, it asks for the smallest EMPLOYEEID greater than it, which is the next
			// key in the database's ordering of the column. For example, with keys A01, A02 and
			// A05, ValueNext("A02", "") returns "A05".
			if (strEmployeeID.Trim().Length > 0)
			{
				strSql.Append(" Select " + " Min " + " ( " + "EMPLOYEEID" + " ) " + " as EMPLOYEEID");
				strSql.Append(" From EMPLOYEEMASTER");
				strSql.Append(" Where EMPLOYEEID" + " > " + DBHelper.FormatString(strEmployeeID).ToString());
			}
			else
			{
				// With an empty or blank key, it jumps to the largest EMPLOYEEID, so ValueNext("",
				// "") on the keys above returns "A05".
				strSql.Append(" Select " + " Max " + " ( " + "EMPLOYEEID" + " ) " + " as EMPLOYEEID");
				strSql.Append(" From EMPLOYEEMASTER");
				strSql.Append(" Where 1 = 1");
			}
			// strAndWhere is appended after the Where condition without any separator, so it must
			// begin with its own connector, for example " And STOPFLAG = 0". The query runs on a
			// connection string of its own and outside any transaction.
			dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSql.ToString() + strAndWhere);
			// An aggregate without Group By returns one row, so running past the end is handled by
			// the DBNull test below. For example, ValueNext("A05", "") finds no greater key, gets
			// NULL, and returns "A05" itself.
			if (dtTmp.Rows.Count == 0)
			{
				return strEmployeeID;
			}
			else
			{
				//如果为空的话返回当前的数据
				return (dtTmp.Rows[0]["EMPLOYEEID"] == DBNull.Value ? strEmployeeID : Convert.ToString(dtTmp.Rows[0]["EMPLOYEEID"]));
			}
		}

		/// <summary>
		/// 获取该行的上一行的值
		/// </summary>
		/// <param name="strEmployeeID"></param>
		/// <param name="strAndWhere"></param>
		/// <returns></returns>
		public string ValueForward(string strEmployeeID, string strAndWhere)
		{
			StringBuilder strSql = new StringBuilder();
			DataTable dtTmp = new DataTable();
			// Mirror of ValueNext: it asks for the largest EMPLOYEEID below the given key. With
			// keys A01, A02 and A05, ValueForward("A05", "") returns "A02".
			if (strEmployeeID.Trim().Length > 0)
			{
				strSql.Append(" Select " + " Max " + " ( " + "EMPLOYEEID" + " ) " + " as EMPLOYEEID");
				strSql.Append(" From EMPLOYEEMASTER");
				strSql.Append(" Where EMPLOYEEID" + " < " + DBHelper.FormatString(strEmployeeID).ToString());
			}
			else
			{
				// With an empty or blank key, it jumps to the smallest EMPLOYEEID, so
				// ValueForward("", "") returns "A01".
				strSql.Append(" Select " + " Min " + " ( " + "EMPLOYEEID" + " ) " + " as EMPLOYEEID");
				strSql.Append(" From EMPLOYEEMASTER");
				strSql.Append(" Where 1 = 1");
			}
			// Same rule for strAndWhere as in ValueNext: the text must start with its own " And ".
			// At the first key the Max is NULL, and the given key comes back.
			dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSql.ToString() + strAndWhere);
			if (dtTmp.Rows.Count == 0)
			{
				return strEmployeeID;
			}
			else
			{
				//如果为空的话返回当前的数据
				return (dtTmp.Rows[0]["EMPLOYEEID"] == DBNull.Value ? strEmployeeID : Convert.ToString(dtTmp.Rows[0]["EMPLOYEEID"]));
			}
		}
		#endregion
		#region IDisposable Support
		/// <summary>
		/// Set by Dispose(bool) once it has run. The class holds no connection between calls, so
		/// there is nothing to release.
		/// </summary>
		private bool disposedValue = false;        // To detect redundant calls
    
		/// <summary>
		/// Both branches are empty, since connections are opened and closed inside each method.
		/// Only the flag changes here.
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
		#region IDispose实现
		/// <summary>
		/// Public entry of the dispose pattern. It lets callers wrap an instance in a using block;
		/// the instance stays usable afterwards, because no method checks disposedValue.
		/// </summary>
		public void Dispose()
		{
			// Do not change this code.  Put cleanup code in Dispose(bool disposing) above.
			Dispose(true);
			// Tells the garbage collector that no finalization is needed for this instance once
			// Dispose has run.
			GC.SuppressFinalize(this);
		}
		#endregion
		#endregion
		#endregion
	}
}
