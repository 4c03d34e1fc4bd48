/*
 * Maps the SYSTEMPLATEDETAIL table, keyed by TEMPLATEID, SYSTEMID and FUNCTIONID, to
 * SysTemplateDetail model objects and back. Each write method comes in a pair: one takes the
 * caller's connection and transaction and does the work, and the other opens a connection from
 * Common.GetConnectionString, calls the first, then closes it. The batch pairs, SaveDataTable and
 * SaveList, also wrap the batch in one transaction. Writes catch their own exceptions and report
 * through a returned ReturnInfo, while reads rethrow, and the table and list reads also record
 * their status in the shared cllReturnInfo field. DataTableToProperty turns DataTable rows into
 * model objects and fills OriginalClass with the row's original values, which Update and Delete
 * use to find the stored row.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.Text;

namespace DORLAVEX.DAL
{
	/// <summary>
	/// Keeps no connection between calls: every method either receives a connection and optional
	/// transaction from its caller or opens and closes its own. Only cllReturnInfo carries state
	/// from one call to the next.
	/// </summary>
	public class SysTemplateDetail_Entity : IDisposable
	{

		/// <summary>
		/// Status of the most recent GetDataTableByKey, GetDataTableByWhere or GetListByWhere call
		/// on this instance. It is reset at the start, then set to success with the row count, or
		/// set to failure with the message just before the exception is rethrown. The write and
		/// view methods never touch it, and calls that share an instance overwrite each other's
		/// status.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();

		#region    "Insert Command "

		// 方法Insert(插入数据) 
		public DORLAVEX.Model.ReturnInfo Insert(System.Data.IDbConnection CnObject, DORLAVEX.Model.SysTemplateDetail objSysTemplateDetail, System.Data.IDbTransaction TxObject)
		{
			// Starts as success with RtnRecordCount -1; the count is replaced by whatever
			// DBHelper.RunCommandByIDBConnection returns, and stays -1 when the command throws.
			DORLAVEX.Model.ReturnInfo rtnReturnInfo = new DORLAVEX.Model.ReturnInfo();
			rtnReturnInfo.RtnExecuteSuccess = true;
			rtnReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnReturnInfo.RtnRecordCount = -1;

			// Each parameter here must match an @ name in the SQL text below; each is built by
			// DBHelper.GetDataParameter from the connection, name, DbType and value.
			List<System.Data.IDataParameter> Dbp_Parameters = new List<System.Data.IDataParameter>();

			try
			{
				System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
				// Writes all six columns. This method never reads the model's _isNull flags, so
				// every property value is sent as it stands.
				strSQL.Append(" Insert Into SYSTEMPLATEDETAIL");
				strSQL.Append(" ( ");
				strSQL.Append("TEMPLATEID , ");
				strSQL.Append("SYSTEMID , ");
				strSQL.Append("FUNCTIONID , ");
				strSQL.Append("RIGHTENABLE , ");
				strSQL.Append("UPDATEDBY , ");
				strSQL.Append("UPDATEDDATE");
				strSQL.Append(" ) ");
				strSQL.Append(" Values ");
				strSQL.Append(" ( ");
				strSQL.Append("@TEMPLATEID , ");
				strSQL.Append("@SYSTEMID , ");
				strSQL.Append("@FUNCTIONID , ");
				strSQL.Append("@RIGHTENABLE , ");
				strSQL.Append("@UPDATEDBY , ");
				strSQL.Append("@UPDATEDDATE , ");
				// Every placeholder is appended with a trailing ' , ', and this check strips the
				// last one. The list therefore ends '@UPDATEDDATE ) ' rather than '@UPDATEDDATE ,
				// ) ', so a column can be added or removed above without changing the closing
				// logic.
				if (strSQL.ToString().Substring(strSQL.Length - " , ".Length, " , ".Length) == " , ")
				{
					strSQL.Remove(strSQL.Length - " , ".Length, " , ".Length);
				}
				strSQL.Append(" ) ");

				// Parameters follow the placeholder order above. The fifth argument, false, is
				// passed for every column here, while Update and Delete use the four-argument
				// form.
				Dbp_Parameters.Add(DBHelper.GetDataParameter(CnObject, "@TEMPLATEID", DbType.String, objSysTemplateDetail.TemplateID, false));
				Dbp_Parameters.Add(DBHelper.GetDataParameter(CnObject, "@SYSTEMID", DbType.String, objSysTemplateDetail.SystemID, false));
				Dbp_Parameters.Add(DBHelper.GetDataParameter(CnObject, "@FUNCTIONID", DbType.String, objSysTemplateDetail.FunctionID, false));
				Dbp_Parameters.Add(DBHelper.GetDataParameter(CnObject, "@RIGHTENABLE", DbType.Boolean, objSysTemplateDetail.RightEnable, false));
				Dbp_Parameters.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objSysTemplateDetail.UpdatedBy, false));
				Dbp_Parameters.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objSysTemplateDetail.UpdatedDate, false));
				//查询结果返回值
				rtnReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSQL.ToString(), Dbp_Parameters, TxObject);
				// Reached only if the command did not throw. A failure from the helper lands in
				// the catch with the exception's message, and RtnRecordCount keeps its -1.
				rtnReturnInfo.RtnExecuteSuccess = true;
			}
			catch (Exception ex)
			{
				// The exception is not rethrown, so a failed insert still returns normally. The
				// caller must check RtnExecuteSuccess.
				rtnReturnInfo.RtnExecuteSuccess = false;
				rtnReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return rtnReturnInfo;

		}

		#endregion

		#region   "Insert Command (New database connection)"
		// 方法Insert(插入数据) 
		public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.SysTemplateDetail objSysTemplateDetail)
		{
			// Opens its own connection, runs the three-argument Insert with no transaction, and
			// closes the connection. The ReturnInfo built here is replaced by the inner result and
			// is returned as built only when getting the connection string or opening the
			// connection throws.
			DORLAVEX.Model.ReturnInfo rtnReturnInfo = new DORLAVEX.Model.ReturnInfo();
			rtnReturnInfo.RtnExecuteSuccess = true;
			rtnReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnReturnInfo.RtnRecordCount = -1;
			try
			{
				using (System.Data.IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// The inner Insert catches its own errors, so the catch below sees only
					// failures from opening or closing the connection.
					rtnReturnInfo = Insert(CnObject, objSysTemplateDetail, null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception ex)
			{
				rtnReturnInfo.RtnExecuteSuccess = false;
				rtnReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return rtnReturnInfo;

		}

		#endregion

		#region    "Delete Command "

		// 方法Delete(删除数据) 
		public DORLAVEX.Model.ReturnInfo Delete(System.Data.IDbConnection CnObject, DORLAVEX.Model.SysTemplateDetail objSysTemplateDetail, System.Data.IDbTransaction TxObject)
		{
			// Deletes by the key held in OriginalClass, not by the current TemplateID, SystemID
			// and FunctionID, so an object whose key fields were edited still removes the row it
			// was loaded from. OriginalClass must be set, as DataTableToProperty does; if it is
			// null, reading its properties throws and the catch reports a failure.
			DORLAVEX.Model.ReturnInfo rtnReturnInfo = new DORLAVEX.Model.ReturnInfo();
			rtnReturnInfo.RtnExecuteSuccess = true;
			rtnReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnReturnInfo.RtnRecordCount = -1;

			List<System.Data.IDataParameter> Dbp_Parameters = new List<System.Data.IDataParameter>();

			try
			{
				System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
				strSQL.Append(" Delete From SYSTEMPLATEDETAIL");
				strSQL.Append(" Where ");
				// The @OriginalClass prefix keeps these names apart from @TEMPLATEID, @SYSTEMID
				// and @FUNCTIONID, which Update uses in the same command for the new key values.
				strSQL.Append("TEMPLATEID =  @OriginalClassTEMPLATEID");
				strSQL.Append(" And ");
				strSQL.Append("SYSTEMID =  @OriginalClassSYSTEMID");
				strSQL.Append(" And ");
				strSQL.Append("FUNCTIONID =  @OriginalClassFUNCTIONID");

				Dbp_Parameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassTEMPLATEID", DbType.String, objSysTemplateDetail.OriginalClass.TemplateID));
				Dbp_Parameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassSYSTEMID", DbType.String, objSysTemplateDetail.OriginalClass.SystemID));
				Dbp_Parameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassFUNCTIONID", DbType.String, objSysTemplateDetail.OriginalClass.FunctionID));

				//查询结果返回值
				rtnReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSQL.ToString(), Dbp_Parameters, TxObject);
				rtnReturnInfo.RtnExecuteSuccess = true;
			}
			catch (Exception ex)
			{
				rtnReturnInfo.RtnExecuteSuccess = false;
				rtnReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return rtnReturnInfo;

		}

		#endregion

		#region   "Delete Command (New database connection)"

		// 方法Delete(删除数据) 
		public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.SysTemplateDetail objSysTemplateDetail)
		{
			// Same wrapper shape as the new-connection Insert: the inner Delete's result replaces
			// this one, and no transaction is used.
			DORLAVEX.Model.ReturnInfo rtnReturnInfo = new DORLAVEX.Model.ReturnInfo();
			rtnReturnInfo.RtnExecuteSuccess = true;
			rtnReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnReturnInfo.RtnRecordCount = -1;
			try
			{
				using (System.Data.IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					rtnReturnInfo = Delete(CnObject, objSysTemplateDetail, null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception ex)
			{
				rtnReturnInfo.RtnExecuteSuccess = false;
				rtnReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return rtnReturnInfo;

		}

		#endregion

		#region    "Delete By strWhere "

		// 方法DeleteByWhere(删除数据) 
		public DORLAVEX.Model.ReturnInfo DeleteByWhere(System.Data.IDbConnection CnObject, string strWhere, System.Data.IDbTransaction TxObject)
		{
			// Deletes every row matching a caller-written condition. It sends no parameters and
			// reports the count returned by the helper.
			DORLAVEX.Model.ReturnInfo rtnReturnInfo = new DORLAVEX.Model.ReturnInfo();
			rtnReturnInfo.RtnExecuteSuccess = true;
			rtnReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnReturnInfo.RtnRecordCount = -1;

			try
			{
				System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
				strSQL.Append(" Delete From SYSTEMPLATEDETAIL");
				// strWhere is appended verbatim after ' Where ', so it must be a complete SQL
				// condition with its literals already formatted. An empty string adds no Where
				// clause and removes every row in SYSTEMPLATEDETAIL. A null string throws on
				// Length, and the catch reports that as a failure.
				if (strWhere.Length > 0)
				{
					strSQL.Append(" Where ");
					strSQL.Append(strWhere);
				}

				//查询结果返回值
				rtnReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSQL.ToString(), TxObject);
				rtnReturnInfo.RtnExecuteSuccess = true;
			}
			catch (Exception ex)
			{
				rtnReturnInfo.RtnExecuteSuccess = false;
				rtnReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return rtnReturnInfo;

		}

		#endregion

		#region    "Delete By strWhere (New database connection)"

		// 方法DeleteByWhere(删除数据) 
		public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
		{
			// Opens a connection for a single DeleteByWhere with no transaction. The same
			// empty-condition rule applies, so an empty strWhere clears the table.
			DORLAVEX.Model.ReturnInfo rtnReturnInfo = new DORLAVEX.Model.ReturnInfo();
			rtnReturnInfo.RtnExecuteSuccess = true;
			rtnReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnReturnInfo.RtnRecordCount = -1;
			try
			{
				using (System.Data.IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					rtnReturnInfo = DeleteByWhere(CnObject, strWhere, null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception ex)
			{
				rtnReturnInfo.RtnExecuteSuccess = false;
				rtnReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return rtnReturnInfo;

		}

		#endregion

		#region    "Update Command "

		// 方法Update(更新数据) 
		public DORLAVEX.Model.ReturnInfo Update(System.Data.IDbConnection CnObject, DORLAVEX.Model.SysTemplateDetail objSysTemplateDetail, System.Data.IDbTransaction TxObject)
		{
			// Builds an UPDATE that sets only the columns whose mblnXxx_Changed flag is true and
			// finds the row by the key in OriginalClass, so a key column can itself be changed.
			// blnUpdated records whether any Set clause was added; if none was, no command is
			// sent.
			DORLAVEX.Model.ReturnInfo rtnReturnInfo = new DORLAVEX.Model.ReturnInfo();
			rtnReturnInfo.RtnExecuteSuccess = true;
			rtnReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnReturnInfo.RtnRecordCount = -1;
			bool blnUpdated = false;

			List<System.Data.IDataParameter> Dbp_Parameters = new List<System.Data.IDataParameter>();
			try
			{
				System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
				strSQL.Append(" Update SYSTEMPLATEDETAIL");
				strSQL.Append(" Set ");
				// Example: with only mblnRightEnable_Changed true, the text is ' Update
				// SYSTEMPLATEDETAIL Set RIGHTENABLE =  @RIGHTENABLE , ' before the trim below, and
				// ends 'Set RIGHTENABLE =  @RIGHTENABLE  Where TEMPLATEID = ...' after the Where
				// clause is added.
				if (objSysTemplateDetail.mblnTemplateID_Changed)
				{
					blnUpdated = true;
					strSQL.Append("TEMPLATEID =  @TEMPLATEID , ");
				}
				if (objSysTemplateDetail.mblnSystemID_Changed)
				{
					blnUpdated = true;
					strSQL.Append("SYSTEMID =  @SYSTEMID , ");
				}
				if (objSysTemplateDetail.mblnFunctionID_Changed)
				{
					blnUpdated = true;
					strSQL.Append("FUNCTIONID =  @FUNCTIONID , ");
				}
				if (objSysTemplateDetail.mblnRightEnable_Changed)
				{
					blnUpdated = true;
					strSQL.Append("RIGHTENABLE =  @RIGHTENABLE , ");
				}
				if (objSysTemplateDetail.mblnUpdatedBy_Changed)
				{
					blnUpdated = true;
					strSQL.Append("UPDATEDBY =  @UPDATEDBY , ");
				}
				if (objSysTemplateDetail.mblnUpdatedDate_Changed)
				{
					blnUpdated = true;
					strSQL.Append("UPDATEDDATE =  @UPDATEDDATE , ");
				}
				// Strips the ' , ' left after the last Set clause. If no flag is set, the text
				// ends ' Set ', the check fails and nothing is removed, but that text is never run
				// because blnUpdated stays false.
				if (strSQL.ToString().Substring(strSQL.Length - " , ".Length, " , ".Length) == " , ")
				{
					strSQL.Remove(strSQL.Length - " , ".Length, " , ".Length);
				}

				strSQL.Append(" Where ");
				strSQL.Append("TEMPLATEID =  @OriginalClassTEMPLATEID");
				strSQL.Append(" And ");
				strSQL.Append("SYSTEMID =  @OriginalClassSYSTEMID");
				strSQL.Append(" And ");
				strSQL.Append("FUNCTIONID =  @OriginalClassFUNCTIONID");

				// Parameters are added under exactly the same flag tests as the Set clauses, so
				// every placeholder has a parameter and none is left over; changing one list
				// without the other would break the command. In the RightEnable example the list
				// holds four parameters: @RIGHTENABLE and the three original-key ones.
				if (objSysTemplateDetail.mblnTemplateID_Changed)
				{
					Dbp_Parameters.Add(DBHelper.GetDataParameter(CnObject, "@TEMPLATEID", DbType.String, objSysTemplateDetail.TemplateID));
				}
				if (objSysTemplateDetail.mblnSystemID_Changed)
				{
					Dbp_Parameters.Add(DBHelper.GetDataParameter(CnObject, "@SYSTEMID", DbType.String, objSysTemplateDetail.SystemID));
				}
				if (objSysTemplateDetail.mblnFunctionID_Changed)
				{
					Dbp_Parameters.Add(DBHelper.GetDataParameter(CnObject, "@FUNCTIONID", DbType.String, objSysTemplateDetail.FunctionID));
				}
				if (objSysTemplateDetail.mblnRightEnable_Changed)
				{
					Dbp_Parameters.Add(DBHelper.GetDataParameter(CnObject, "@RIGHTENABLE", DbType.Boolean, objSysTemplateDetail.RightEnable));
				}
				if (objSysTemplateDetail.mblnUpdatedBy_Changed)
				{
					Dbp_Parameters.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objSysTemplateDetail.UpdatedBy));
				}
				if (objSysTemplateDetail.mblnUpdatedDate_Changed)
				{
					Dbp_Parameters.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objSysTemplateDetail.UpdatedDate));
				}
				// The three original-key parameters are always added, matching the Where clause
				// that is always appended.
				Dbp_Parameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassTEMPLATEID", DbType.String, objSysTemplateDetail.OriginalClass.TemplateID));
				Dbp_Parameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassSYSTEMID", DbType.String, objSysTemplateDetail.OriginalClass.SystemID));
				Dbp_Parameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassFUNCTIONID", DbType.String, objSysTemplateDetail.OriginalClass.FunctionID));

				// With no changed column, the result is RtnRecordCount 0 and RtnExecuteSuccess
				// true. An object with nothing to change counts as a successful update of zero
				// rows, not as an error.
				if (blnUpdated)
				{
					rtnReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSQL.ToString(), Dbp_Parameters, TxObject);
				}
				else
				{
					//没有内容可更新
					rtnReturnInfo.RtnRecordCount = 0;
				}

				rtnReturnInfo.RtnExecuteSuccess = true;
			}
			catch (Exception ex)
			{
				rtnReturnInfo.RtnExecuteSuccess = false;
				rtnReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return rtnReturnInfo;

		}

		#endregion

		#region   "Update Command (New database connection)"

		// 方法Update(更新数据) 
		public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.SysTemplateDetail objSysTemplateDetail)
		{
			// Same wrapper shape as the other new-connection methods: the inner Update's result
			// replaces this one, which is returned only when opening the connection throws.
			DORLAVEX.Model.ReturnInfo rtnReturnInfo = new DORLAVEX.Model.ReturnInfo();
			rtnReturnInfo.RtnRecordCount = -1;
			rtnReturnInfo.RtnExecuteSuccess = true;
			rtnReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			try
			{
				using (System.Data.IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					rtnReturnInfo = Update(CnObject, objSysTemplateDetail, null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception ex)
			{
				rtnReturnInfo.RtnExecuteSuccess = false;
				rtnReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return rtnReturnInfo;

		}

		#endregion

		#region  "Assign all fields' value of table 'DataTable' to 'Class'"
		// 方法DataTableToProperty(Assign all fields' value of table "DataTable" to "Class") 
		public void DataTableToProperty(DataTable dtTmp, int intRow, DORLAVEX.Model.SysTemplateDetail objSysTemplateDetail, bool blnView)
		{
			// Copies row intRow of dtTmp into objSysTemplateDetail and builds a fresh
			// OriginalClass from the row's original values; any OriginalClass the object already
			// held is replaced. Only columns present in dtTmp are copied, and the rest keep
			// whatever the object held before.
			objSysTemplateDetail.OriginalClass = new DORLAVEX.Model.SysTemplateDetail();
			objSysTemplateDetail.OriginalClass.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;
			// mblnObjectInit_Flag is set on both objects for the span of the copy and cleared at
			// the end. The object's own flag takes blnView: View and GetListByWhere pass true, and
			// SaveDataTable passes false.
			objSysTemplateDetail.mblnObjectInit_Flag = blnView;
			objSysTemplateDetail.OriginalClass.mblnObjectInit_Flag = true;

			// Maps the DataRow state onto the model's row status. Save and SaveList later use this
			// status to choose Delete, Update or Insert.
			switch (dtTmp.Rows[intRow].RowState)
			{
				case DataRowState.Deleted:
					objSysTemplateDetail.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Deleted;
					break;
				case DataRowState.Added:
					objSysTemplateDetail.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
					break;
				case DataRowState.Modified:
					objSysTemplateDetail.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
					break;
				case DataRowState.Unchanged:
					objSysTemplateDetail.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;
					break;
			}

			if (dtTmp.Columns.Contains("TEMPLATEID"))
			{
				// GeVersion picks the Original version for deleted rows, because ADO.NET keeps no
				// Current values for a deleted row and reading them throws. A DBNull value sets
				// the _isNull flag and stores DBHelper.StringEmpty in the property.
				if (dtTmp.Rows[intRow]["TEMPLATEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSysTemplateDetail.mblnTemplateID_isNull = true;
					objSysTemplateDetail.TemplateID = DBHelper.StringEmpty;
				}
				else
				{
					objSysTemplateDetail.mblnTemplateID_isNull = false;
					objSysTemplateDetail.TemplateID = Convert.ToString(dtTmp.Rows[intRow]["TEMPLATEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				// ADO.NET gives an added row no Original version, so OriginalClass is filled only
				// for rows that are not New. For a New row, OriginalClass keeps the values of a
				// freshly built model object, and Insert does not read them.
				if (objSysTemplateDetail.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["TEMPLATEID", DataRowVersion.Original] == System.DBNull.Value)
					{
						objSysTemplateDetail.OriginalClass.mblnTemplateID_isNull = true;
						objSysTemplateDetail.OriginalClass.TemplateID = DBHelper.StringEmpty;
					}
					else
					{
						objSysTemplateDetail.OriginalClass.mblnTemplateID_isNull = false;
						objSysTemplateDetail.OriginalClass.TemplateID = Convert.ToString(dtTmp.Rows[intRow]["TEMPLATEID", DataRowVersion.Original]);
					}
				}
			}
			// Same pattern as TEMPLATEID: the current or deleted-row value goes to the object, and
			// the original value goes to OriginalClass unless the row is New.
			if (dtTmp.Columns.Contains("SYSTEMID"))
			{
				if (dtTmp.Rows[intRow]["SYSTEMID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSysTemplateDetail.mblnSystemID_isNull = true;
					objSysTemplateDetail.SystemID = DBHelper.StringEmpty;
				}
				else
				{
					objSysTemplateDetail.mblnSystemID_isNull = false;
					objSysTemplateDetail.SystemID = Convert.ToString(dtTmp.Rows[intRow]["SYSTEMID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objSysTemplateDetail.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["SYSTEMID", DataRowVersion.Original] == System.DBNull.Value)
					{
						objSysTemplateDetail.OriginalClass.mblnSystemID_isNull = true;
						objSysTemplateDetail.OriginalClass.SystemID = DBHelper.StringEmpty;
					}
					else
					{
						objSysTemplateDetail.OriginalClass.mblnSystemID_isNull = false;
						objSysTemplateDetail.OriginalClass.SystemID = Convert.ToString(dtTmp.Rows[intRow]["SYSTEMID", DataRowVersion.Original]);
					}
				}
			}
			if (dtTmp.Columns.Contains("FUNCTIONID"))
			{
				if (dtTmp.Rows[intRow]["FUNCTIONID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSysTemplateDetail.mblnFunctionID_isNull = true;
					objSysTemplateDetail.FunctionID = DBHelper.StringEmpty;
				}
				else
				{
					objSysTemplateDetail.mblnFunctionID_isNull = false;
					objSysTemplateDetail.FunctionID = Convert.ToString(dtTmp.Rows[intRow]["FUNCTIONID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objSysTemplateDetail.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["FUNCTIONID", DataRowVersion.Original] == System.DBNull.Value)
					{
						objSysTemplateDetail.OriginalClass.mblnFunctionID_isNull = true;
						objSysTemplateDetail.OriginalClass.FunctionID = DBHelper.StringEmpty;
					}
					else
					{
						objSysTemplateDetail.OriginalClass.mblnFunctionID_isNull = false;
						objSysTemplateDetail.OriginalClass.FunctionID = Convert.ToString(dtTmp.Rows[intRow]["FUNCTIONID", DataRowVersion.Original]);
					}
				}
			}
			if (dtTmp.Columns.Contains("RIGHTENABLE"))
			{
				if (dtTmp.Rows[intRow]["RIGHTENABLE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSysTemplateDetail.mblnRightEnable_isNull = true;
					// A null RIGHTENABLE becomes false with mblnRightEnable_isNull true. A caller
					// that needs to tell null from false must read the flag, not the property.
					objSysTemplateDetail.RightEnable = false;
				}
				else
				{
					objSysTemplateDetail.mblnRightEnable_isNull = false;
					objSysTemplateDetail.RightEnable = Convert.ToBoolean(dtTmp.Rows[intRow]["RIGHTENABLE", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objSysTemplateDetail.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["RIGHTENABLE", DataRowVersion.Original] == System.DBNull.Value)
					{
						objSysTemplateDetail.OriginalClass.mblnRightEnable_isNull = true;
						objSysTemplateDetail.OriginalClass.RightEnable = false;
					}
					else
					{
						objSysTemplateDetail.OriginalClass.mblnRightEnable_isNull = false;
						objSysTemplateDetail.OriginalClass.RightEnable = Convert.ToBoolean(dtTmp.Rows[intRow]["RIGHTENABLE", DataRowVersion.Original]);
					}
				}
			}
			if (dtTmp.Columns.Contains("UPDATEDBY"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSysTemplateDetail.mblnUpdatedBy_isNull = true;
					objSysTemplateDetail.UpdatedBy = DBHelper.StringEmpty;
				}
				else
				{
					objSysTemplateDetail.mblnUpdatedBy_isNull = false;
					objSysTemplateDetail.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objSysTemplateDetail.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original] == System.DBNull.Value)
					{
						objSysTemplateDetail.OriginalClass.mblnUpdatedBy_isNull = true;
						objSysTemplateDetail.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
					}
					else
					{
						objSysTemplateDetail.OriginalClass.mblnUpdatedBy_isNull = false;
						objSysTemplateDetail.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original]);
					}
				}
			}
			if (dtTmp.Columns.Contains("UPDATEDDATE"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSysTemplateDetail.mblnUpdatedDate_isNull = true;
					// A null date is stored as DBHelper.DateEmpty, with mblnUpdatedDate_isNull
					// marking it.
					objSysTemplateDetail.UpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objSysTemplateDetail.mblnUpdatedDate_isNull = false;
					objSysTemplateDetail.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objSysTemplateDetail.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original] == System.DBNull.Value)
					{
						objSysTemplateDetail.OriginalClass.mblnUpdatedDate_isNull = true;
						objSysTemplateDetail.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
					}
					else
					{
						objSysTemplateDetail.OriginalClass.mblnUpdatedDate_isNull = false;
						objSysTemplateDetail.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]);
					}
				}
			}
			// Both init flags are cleared only after every column has been copied. An exception
			// partway through, such as a failed Convert, leaves them set.
			objSysTemplateDetail.mblnObjectInit_Flag = false;
			objSysTemplateDetail.OriginalClass.mblnObjectInit_Flag = false;
		}
		/// <summary>
		/// Example: a row deleted from the DataTable returns Original, so the values it had before
		/// deletion are read. Added, Modified and Unchanged rows return Current.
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

		#endregion

		#region  "Assign all fields' value of table 'DataTable' to 'Class'"
		// 方法DataTableToPropertyValue(Assign all fields' value of table "DataTable" to "Class") 
		public void DataTableToPropertyValue(DataTable dtTmp, int intRow, DORLAVEX.Model.SysTemplateDetail objSysTemplateDetail)
		{
			// Copies only the current values of row intRow, with the same null handling as
			// DataTableToProperty, and leaves RtnRowStatus, OriginalClass and mblnObjectInit_Flag
			// untouched. Because OriginalClass is not rebuilt, an object refreshed this way still
			// updates or deletes the row located by its earlier original key.
			if (dtTmp.Columns.Contains("TEMPLATEID"))
			{
				if (dtTmp.Rows[intRow]["TEMPLATEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSysTemplateDetail.mblnTemplateID_isNull = true;
					objSysTemplateDetail.TemplateID = DBHelper.StringEmpty;
				}
				else
				{
					objSysTemplateDetail.mblnTemplateID_isNull = false;
					objSysTemplateDetail.TemplateID = Convert.ToString(dtTmp.Rows[intRow]["TEMPLATEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("SYSTEMID"))
			{
				if (dtTmp.Rows[intRow]["SYSTEMID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSysTemplateDetail.mblnSystemID_isNull = true;
					objSysTemplateDetail.SystemID = DBHelper.StringEmpty;
				}
				else
				{
					objSysTemplateDetail.mblnSystemID_isNull = false;
					objSysTemplateDetail.SystemID = Convert.ToString(dtTmp.Rows[intRow]["SYSTEMID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("FUNCTIONID"))
			{
				if (dtTmp.Rows[intRow]["FUNCTIONID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSysTemplateDetail.mblnFunctionID_isNull = true;
					objSysTemplateDetail.FunctionID = DBHelper.StringEmpty;
				}
				else
				{
					objSysTemplateDetail.mblnFunctionID_isNull = false;
					objSysTemplateDetail.FunctionID = Convert.ToString(dtTmp.Rows[intRow]["FUNCTIONID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("RIGHTENABLE"))
			{
				if (dtTmp.Rows[intRow]["RIGHTENABLE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSysTemplateDetail.mblnRightEnable_isNull = true;
					objSysTemplateDetail.RightEnable = false;
				}
				else
				{
					objSysTemplateDetail.mblnRightEnable_isNull = false;
					objSysTemplateDetail.RightEnable = Convert.ToBoolean(dtTmp.Rows[intRow]["RIGHTENABLE", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("UPDATEDBY"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSysTemplateDetail.mblnUpdatedBy_isNull = true;
					objSysTemplateDetail.UpdatedBy = DBHelper.StringEmpty;
				}
				else
				{
					objSysTemplateDetail.mblnUpdatedBy_isNull = false;
					objSysTemplateDetail.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("UPDATEDDATE"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSysTemplateDetail.mblnUpdatedDate_isNull = true;
					objSysTemplateDetail.UpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objSysTemplateDetail.mblnUpdatedDate_isNull = false;
					objSysTemplateDetail.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
		}

		#endregion

		#region    "Save Command"

		// 方法Save(更新数据) 
		public DORLAVEX.Model.ReturnInfo Save(System.Data.IDbConnection CnObject, DORLAVEX.Model.SysTemplateDetail objSysTemplateDetail, System.Data.IDbTransaction TxObject)
		{
			// Dispatches on RtnRowStatus inside the caller's transaction: Deleted goes to Delete,
			// Modified to Update and New to Insert. Any other status, such as Unchanged, runs
			// nothing and returns success with RtnRecordCount -1.
			System.Text.StringBuilder sbMessage = new System.Text.StringBuilder();
			DORLAVEX.Model.ReturnInfo rtnReturnInfo = new DORLAVEX.Model.ReturnInfo();
			rtnReturnInfo.RtnExecuteSuccess = true;
			rtnReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnReturnInfo.RtnRecordCount = -1;
			try
			{
				if (objSysTemplateDetail.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
				{
					rtnReturnInfo = Delete(CnObject, objSysTemplateDetail, TxObject);
				}
				else if (objSysTemplateDetail.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
				{
					rtnReturnInfo = Update(CnObject, objSysTemplateDetail, TxObject);
				}
				else if (objSysTemplateDetail.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
				{
					rtnReturnInfo = Insert(CnObject, objSysTemplateDetail, TxObject);
				}
			}
			catch (Exception ex)
			{
				rtnReturnInfo.RtnExecuteSuccess = false;
				// sbMessage is never appended to, so the message is a line break followed by the
				// exception text. The called methods catch their own errors, so only failures
				// outside them reach here, such as a null objSysTemplateDetail.
				rtnReturnInfo.RtnLastOperateInfo = sbMessage + "\r\n" + ex.Message;
			}
			return rtnReturnInfo;

		}

		#endregion

		#region   "Save Command (New database connection)"

		// 方法Save(更新数据) 
		public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.SysTemplateDetail objSysTemplateDetail)
		{
			// Repeats the dispatch itself rather than calling the three-argument Save, and runs
			// the one command without a transaction. An Unchanged object still opens and closes a
			// connection.
			DORLAVEX.Model.ReturnInfo rtnReturnInfo = new DORLAVEX.Model.ReturnInfo();
			rtnReturnInfo.RtnRecordCount = -1;
			rtnReturnInfo.RtnExecuteSuccess = true;
			rtnReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			try
			{
				using (System.Data.IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					if (objSysTemplateDetail.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
					{
						rtnReturnInfo = Delete(CnObject, objSysTemplateDetail, null);
					}
					else if (objSysTemplateDetail.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
					{
						rtnReturnInfo = Update(CnObject, objSysTemplateDetail, null);
					}
					else if (objSysTemplateDetail.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
					{
						rtnReturnInfo = Insert(CnObject, objSysTemplateDetail, null);
					}
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception ex)
			{
				rtnReturnInfo.RtnExecuteSuccess = false;
				rtnReturnInfo.RtnLastOperateInfo = ex.Message;
				return rtnReturnInfo;
			}
			return rtnReturnInfo;

		}

		#endregion


		#region    "SaveDataTable Command Common"
		// Save DataTable到资料库
		public DORLAVEX.Model.ReturnInfo SaveDataTable(System.Data.IDbConnection CnObject, System.Data.DataTable dtSave, System.Data.IDbTransaction TxObject)
		{
			// Writes each changed row of dtSave in three passes over the table: Deleted rows
			// first, then Modified, then Added, and Unchanged rows are skipped. Deleting first
			// lets an added row reuse a key freed in the same batch, and updating before inserting
			// lets a modified row move its key out of the way of a new one.
			DORLAVEX.Model.ReturnInfo rtnReturnInfo = new DORLAVEX.Model.ReturnInfo();
			rtnReturnInfo.RtnExecuteSuccess = true;
			rtnReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnReturnInfo.RtnRecordCount = 0;
			// intRowsCount counts rows handed to a command, not the counts the commands return.
			// Example: 1 deleted, 2 modified and 1 added row give RtnRecordCount 4.
			int intRowsCount = 0;
			try
			{
				for (int intRow = 0; intRow < dtSave.Rows.Count; intRow++)
				{
					switch (dtSave.Rows[intRow].RowState)
					{
						case DataRowState.Deleted:
							DORLAVEX.Model.SysTemplateDetail objSysTemplateDetailDeleted = new DORLAVEX.Model.SysTemplateDetail();
							// The object is rebuilt from the deleted row, so Delete's
							// OriginalClass key comes from that row's Original version.
							DataTableToProperty(dtSave, intRow, objSysTemplateDetailDeleted, false);
							rtnReturnInfo = Delete(CnObject, objSysTemplateDetailDeleted, TxObject);

							objSysTemplateDetailDeleted = null;

							// The first failure returns at once with that command's ReturnInfo:
							// its RtnRecordCount belongs to the failed command, not the running
							// total, and later rows are not written. With a caller-supplied
							// transaction, the caller decides what happens to rows already
							// written.
							if (!rtnReturnInfo.RtnExecuteSuccess)
							{
								return rtnReturnInfo;
							}
							intRowsCount += 1;
							break;
					}
				}
				// Second pass: the loop restarts from row 0 and picks out only Modified rows, so
				// each row is visited once per pass.
				for (int intRow = 0; intRow < dtSave.Rows.Count; intRow++)
				{
					switch (dtSave.Rows[intRow].RowState)
					{
						case DataRowState.Modified:

							DORLAVEX.Model.SysTemplateDetail objSysTemplateDetailModified = new DORLAVEX.Model.SysTemplateDetail();
							DataTableToProperty(dtSave, intRow, objSysTemplateDetailModified, false);
							// Goes through Save, which sends this object to Update because
							// DataTableToProperty set its RtnRowStatus to Modified.
							rtnReturnInfo = Save(CnObject, objSysTemplateDetailModified, TxObject);
							if (!rtnReturnInfo.RtnExecuteSuccess)
							{
								return rtnReturnInfo;
							}
							intRowsCount += 1;
							break;
					}
				}
				for (int intRow = 0; intRow < dtSave.Rows.Count; intRow++)
				{
					switch (dtSave.Rows[intRow].RowState)
					{
						case DataRowState.Added:

							DORLAVEX.Model.SysTemplateDetail objSysTemplateDetailAdded = new DORLAVEX.Model.SysTemplateDetail();
							DataTableToProperty(dtSave, intRow, objSysTemplateDetailAdded, false);
							// Save sends this object to Insert, since an Added row was given
							// RtnRowStatus New.
							rtnReturnInfo = Save(CnObject, objSysTemplateDetailAdded, TxObject);
							if (!rtnReturnInfo.RtnExecuteSuccess)
							{
								return rtnReturnInfo;
							}
							intRowsCount += 1;
							break;
					}
				}
				// Rows are written, but their DataRowState is left as it was, since nothing here
				// accepts changes on dtSave; saving the same table again repeats the same
				// commands.
				rtnReturnInfo.RtnRecordCount = intRowsCount;
				return rtnReturnInfo;
			}
			catch (Exception ex)
			{
				rtnReturnInfo.RtnExecuteSuccess = false;
				rtnReturnInfo.RtnLastOperateInfo = ex.Message;
				return rtnReturnInfo;
			}
		}
		#endregion

		#region    "SaveDataTable Command (New database connection)"
		// Save DataTable到资料库
		public DORLAVEX.Model.ReturnInfo SaveDataTable(System.Data.DataTable dtSave)
		{
			DORLAVEX.Model.ReturnInfo rtnReturnInfo = new DORLAVEX.Model.ReturnInfo();
			rtnReturnInfo.RtnExecuteSuccess = true;
			rtnReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnReturnInfo.RtnRecordCount = 0;
			try
			{
				using (System.Data.IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// One transaction covers the whole batch. DBHelper.CloseTransaction receives
					// RtnExecuteSuccess, so the batch's overall result decides how the transaction
					// is closed.
					System.Data.IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
					rtnReturnInfo = SaveDataTable(CnObject, dtSave, TxObject);
					DBHelper.CloseTransaction(TxObject, rtnReturnInfo.RtnExecuteSuccess);
					DBHelper.CloseConnection(CnObject);
					return rtnReturnInfo;
				}
			}
			catch (Exception ex)
			{
				rtnReturnInfo.RtnExecuteSuccess = false;
				rtnReturnInfo.RtnLastOperateInfo = ex.Message;
				return rtnReturnInfo;
			}
		}
		#endregion

		#region    "SaveList Command"
		// Save List到资料库
		public DORLAVEX.Model.ReturnInfo SaveList(System.Data.IDbConnection CnObject, IList<DORLAVEX.Model.SysTemplateDetail> lstData, System.Data.IDbTransaction TxObject)
		{
			// Uses the same three-pass order as SaveDataTable, but the list already holds model
			// objects, so each goes straight to Delete, Update or Insert by its RtnRowStatus.
			// Objects with any other status are skipped and not counted. Objects built without
			// DataTableToProperty need OriginalClass set before a Delete or Update.
			DORLAVEX.Model.ReturnInfo rtnReturnInfo = new DORLAVEX.Model.ReturnInfo();
			rtnReturnInfo.RtnExecuteSuccess = true;
			rtnReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnReturnInfo.RtnRecordCount = 0;
			int intRowsCount = 0;
			try
			{
				for (int intRow = 0; intRow < lstData.Count; intRow++)
				{
					if (lstData[intRow].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
					{

						rtnReturnInfo = Delete(CnObject, lstData[intRow], TxObject);

						if (!rtnReturnInfo.RtnExecuteSuccess)
						{
							// As in SaveDataTable, the first failure ends the batch and returns
							// that command's result, not the running count.
							return rtnReturnInfo;
						}
						intRowsCount += 1;
					}
				}
				for (int intRow = 0; intRow < lstData.Count; intRow++)
				{
					if (lstData[intRow].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
					{

						rtnReturnInfo = Update(CnObject, lstData[intRow], TxObject);

						if (!rtnReturnInfo.RtnExecuteSuccess)
						{
							return rtnReturnInfo;
						}
						intRowsCount += 1;
					}
				}
				for (int intRow = 0; intRow < lstData.Count; intRow++)
				{
					if (lstData[intRow].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
					{

						rtnReturnInfo = Insert(CnObject, lstData[intRow], TxObject);

						if (!rtnReturnInfo.RtnExecuteSuccess)
						{
							return rtnReturnInfo;
						}
						intRowsCount += 1;
					}
				}
				rtnReturnInfo.RtnRecordCount = intRowsCount;
				return rtnReturnInfo;
			}
			catch (Exception ex)
			{
				rtnReturnInfo.RtnExecuteSuccess = false;
				rtnReturnInfo.RtnLastOperateInfo = ex.Message;
				return rtnReturnInfo;
			}
		}
		#endregion

		#region    "SaveList Command (New database connection)"
		// Save Property Class到资料库
		public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.SysTemplateDetail> lstData)
		{
			DORLAVEX.Model.ReturnInfo rtnReturnInfo = new DORLAVEX.Model.ReturnInfo();
			rtnReturnInfo.RtnExecuteSuccess = true;
			rtnReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnReturnInfo.RtnRecordCount = 0;
			try
			{
				using (System.Data.IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// The whole list runs in one transaction, closed according to the batch's
					// RtnExecuteSuccess.
					IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
					rtnReturnInfo = SaveList(CnObject, lstData, TxObject);
					DBHelper.CloseTransaction(TxObject, rtnReturnInfo.RtnExecuteSuccess);
					DBHelper.CloseConnection(CnObject);
				}
				return rtnReturnInfo;
			}
			catch (Exception ex)
			{
				rtnReturnInfo.RtnExecuteSuccess = false;
				rtnReturnInfo.RtnLastOperateInfo = ex.Message;
				return rtnReturnInfo;
			}
		}
		#endregion

		#region   "View Command"

		// 方法View(返回Class) 
		public DORLAVEX.Model.SysTemplateDetail View(System.Data.IDbConnection CnObject, string strTemplateID, string strSystemID, string strFunctionID, System.Data.IDbTransaction TxObject)
		{

			// Looks up one row by the full key and returns it as a model object. The key values
			// are passed through DBHelper.FormatString and written into the SQL text rather than
			// sent as parameters. If no row matches, the object comes back with RtnRowStatus New
			// and default field values; otherwise DataTableToProperty sets its status from the
			// row.
			System.Data.DataTable dtTmp = new System.Data.DataTable();
			DORLAVEX.Model.SysTemplateDetail objSysTemplateDetail = new DORLAVEX.Model.SysTemplateDetail();
			objSysTemplateDetail.RtnExecuteSuccess = true;
			objSysTemplateDetail.RtnLastOperateInfo = DBHelper.StringEmpty;
			objSysTemplateDetail.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;

			try
			{
				System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
				strSQL.Append(" Select  TemplateID,SystemID,FunctionID,RightEnable,UpdatedBy,UpdatedDate  From SYSTEMPLATEDETAIL");
				strSQL.Append(" Where ");
				strSQL.Append("TEMPLATEID =  " + DBHelper.FormatString(strTemplateID) + "");
				strSQL.Append(" And ");
				strSQL.Append("SYSTEMID =  " + DBHelper.FormatString(strSystemID) + "");
				strSQL.Append(" And ");
				strSQL.Append("FUNCTIONID =  " + DBHelper.FormatString(strFunctionID) + "");

				dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSQL.ToString(), TxObject);
				// A result with no columns at all is treated as a failed read and turned into an
				// exception carrying the SQL text. A result with columns but no rows is a normal
				// miss.
				if (dtTmp.Columns.Count == 0)
				{
					throw new Exception(strSQL.ToString() + "\r\nRead Data Error");
				}
				if (dtTmp.Rows.Count > 0)
				{
					DataTableToProperty(dtTmp, 0, objSysTemplateDetail, true);
				}
			}
			catch (Exception ex)
			{
				objSysTemplateDetail.RtnExecuteSuccess = false;
				objSysTemplateDetail.RtnLastOperateInfo = ex.Message;
				// The object's status fields are set, but the method then throws a new Exception
				// carrying only the message, so on failure the caller receives the exception, not
				// the object.
				throw new Exception(ex.Message);
			}
			return objSysTemplateDetail;

		}

		#endregion

		#region   "View Command (New database connection)"

		// 方法View(返回Class) 
		public DORLAVEX.Model.SysTemplateDetail View(string strTemplateID, string strSystemID, string strFunctionID)
		{

			// Exceptions from the inner View reach this catch and are rethrown once more as a new
			// Exception with the same message.
			DORLAVEX.Model.SysTemplateDetail objSysTemplateDetail = new DORLAVEX.Model.SysTemplateDetail();
			objSysTemplateDetail.RtnExecuteSuccess = true;
			objSysTemplateDetail.RtnLastOperateInfo = DBHelper.StringEmpty;
			objSysTemplateDetail.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
			try
			{
				using (System.Data.IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					objSysTemplateDetail = View(CnObject, strTemplateID, strSystemID, strFunctionID, null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception ex)
			{
				objSysTemplateDetail.RtnExecuteSuccess = false;
				objSysTemplateDetail.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}
			return objSysTemplateDetail;

		}

		#endregion

		#region "GetDataTableByKey"
		// 获取DataTable
		public System.Data.DataTable GetDataTableByKey(System.Data.IDbConnection CnObject, string strTemplateID, string strSystemID, string strFunctionID, IDbTransaction TxObject)
		{
			// Returns the matching rows as a DataTable instead of a model object. The row count is
			// left in cllReturnInfo.RtnRecordCount, which is 0 when nothing matches. Unlike View,
			// a result with no columns is not treated as an error.
			System.Data.DataTable dtTmp = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
				strSQL.Append(" Select  TemplateID,SystemID,FunctionID,RightEnable,UpdatedBy,UpdatedDate  From SYSTEMPLATEDETAIL");
				strSQL.Append(" Where ");
				strSQL.Append("TEMPLATEID =  " + DBHelper.FormatString(strTemplateID) + "");
				strSQL.Append(" And ");
				strSQL.Append("SYSTEMID =  " + DBHelper.FormatString(strSystemID) + "");
				strSQL.Append(" And ");
				strSQL.Append("FUNCTIONID =  " + DBHelper.FormatString(strFunctionID) + "");

				// The success values are written again after the read, so on return cllReturnInfo
				// holds this query's row count.
				dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSQL.ToString(), TxObject);
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;

			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				dtTmp = new DataTable();
				throw new Exception(ex.Message);
			}
			return dtTmp;
		}
		#endregion

		#region "GetDataTableByKey (New database connection)"

		// 获取DataTable
		public System.Data.DataTable GetDataTableByKey(string strTemplateID, string strSystemID, string strFunctionID)
		{
			// Opens a connection, runs the keyed read with no transaction, and closes the
			// connection. It then sets cllReturnInfo to the same values the inner call has already
			// recorded.
			System.Data.DataTable dtTmp = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				System.Data.IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString());
				dtTmp = GetDataTableByKey(CnObject, strTemplateID, strSystemID, strFunctionID, null);
				DBHelper.CloseConnection(CnObject);
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;

			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}
			return dtTmp;
		}
		#endregion


		#region    "GetDataTableByWhere"
		// 获取DataTable
		public System.Data.DataTable GetDataTableByWhere(System.Data.IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
		{
			// Builds ' Select <strSelectField> From SYSTEMPLATEDETAIL' with optional Where and
			// Order By clauses, each inserted verbatim. Example: ("*", "RIGHTENABLE = 1",
			// "FUNCTIONID") gives ' Select * From SYSTEMPLATEDETAIL Where RIGHTENABLE = 1 Order By
			// FUNCTIONID'.
			System.Data.DataTable dtTmp = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
				strSQL.Append(" Select " + strSelectField + " From SYSTEMPLATEDETAIL");
				// An empty strWhere or strOrderBy leaves out its clause. A null one throws on
				// Length, which is recorded in cllReturnInfo and rethrown.
				if (strWhere.Length > 0)
				{
					strSQL.Append(" Where ");
					strSQL.Append(strWhere);
				}
				if (strOrderBy.Length > 0)
				{
					strSQL.Append(" Order By ");
					strSQL.Append(strOrderBy);
				}

				dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSQL.ToString(), TxObject);
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;

			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}
			return dtTmp;

		}
		#endregion

		#region   "GetDataTableByWhere(New database connection)"

		// 方法GetDataTableByWhere(Read DataTable By Where) 
		public System.Data.DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
		{
			// Wraps the read in its own connection with no transaction. The status in
			// cllReturnInfo ends up the same as the inner call's.
			System.Data.DataTable dtTmp = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				using (System.Data.IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					dtTmp = GetDataTableByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
					DBHelper.CloseConnection(CnObject);
				}
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;

			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}
			return dtTmp;
		}

		#endregion

		#region "GetListByWhere"
		// 获取Class List
		public IList<DORLAVEX.Model.SysTemplateDetail> GetListByWhere(System.Data.IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
		{
			// Runs the same query as GetDataTableByWhere and turns each row into a model object
			// with DataTableToProperty, passing blnView true. Columns left out of strSelectField
			// are not copied, so those properties keep the model's defaults and their _isNull
			// flags are not set by this load.
			IList<DORLAVEX.Model.SysTemplateDetail> lstResult = new List<DORLAVEX.Model.SysTemplateDetail>();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				System.Data.DataTable dtTmp = new System.Data.DataTable();
				System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
				strSQL.Append(" Select " + strSelectField + " From SYSTEMPLATEDETAIL");
				if (strWhere.Length > 0)
				{
					strSQL.Append(" Where ");
					strSQL.Append(strWhere);
				}
				if (strOrderBy.Length > 0)
				{
					strSQL.Append(" Order By ");
					strSQL.Append(strOrderBy);
				}

				dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSQL.ToString(), TxObject);
				// One new object per row, in the order the query returned them, so strOrderBy also
				// orders the list.
				for (int intRow = 0; intRow < dtTmp.Rows.Count; intRow++)
				{
					DORLAVEX.Model.SysTemplateDetail objSysTemplateDetail = new DORLAVEX.Model.SysTemplateDetail();
					DataTableToProperty(dtTmp, intRow, objSysTemplateDetail, true);
					lstResult.Add(objSysTemplateDetail);
				}

				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;

			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}
			return lstResult;

		}
		#endregion

		#region "GetListByWhere (New database connection)"

		// 获取Class List
		public IList<DORLAVEX.Model.SysTemplateDetail> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
		{

			// RtnRecordCount is taken from the list length, which equals the row count the inner
			// call recorded.
			IList<DORLAVEX.Model.SysTemplateDetail> lstResult = new List<DORLAVEX.Model.SysTemplateDetail>();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;


			try
			{
				using (System.Data.IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					lstResult = GetListByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
					DBHelper.CloseConnection(CnObject);
				}
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = lstResult.Count;

			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}
			return lstResult;
		}

		#endregion


		#region    "GetNext/GetForward"
		// 方法Key_Next(返回下一个Key值) 
		public string ValueNext(string strTemplateID, string strSystemID, string strFunctionID, string strAndWhere)
		{
			// Returns the FUNCTIONID that follows strFunctionID within the given template and
			// system. With a non-blank strFunctionID it asks for the smallest FUNCTIONID greater
			// than it; with a blank one it asks for the largest, which is the last record. If
			// nothing qualifies, strFunctionID is returned unchanged, so the caller stays where it
			// was.
			System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
			System.Data.DataTable dtTmp = new DataTable();

			if (strFunctionID.Trim().Length > 0)
			{
				strSQL.Append(" Select  Min  ( FUNCTIONID )  as FUNCTIONID");
				strSQL.Append(" From SYSTEMPLATEDETAIL");
				strSQL.Append(" Where FUNCTIONID > " + DBHelper.FormatString(strFunctionID) + "");

				// strAndWhere is appended after the ' Where FUNCTIONID > ' condition, so it must
				// be empty or begin with ' And '. Example: strFunctionID 'F02' and an empty
				// strAndWhere give ' Where FUNCTIONID > ' plus FormatString('F02'), then the
				// TEMPLATEID and SYSTEMID tests.
				strAndWhere = strAndWhere + " And TEMPLATEID = " + DBHelper.FormatString(strTemplateID) + "";
				strAndWhere = strAndWhere + " And SYSTEMID = " + DBHelper.FormatString(strSystemID) + "";

			}
			else //无输入则取最后一条记录
			{
				strSQL.Append(" Select  Max  ( FUNCTIONID )  as FUNCTIONID");
				strSQL.Append(" From SYSTEMPLATEDETAIL");

				// There is no Where yet in this branch, so the template test opens it and the
				// caller's strAndWhere follows; here too a non-empty strAndWhere must start with '
				// And '.
				strAndWhere = " Where TEMPLATEID = " + DBHelper.FormatString(strTemplateID) + "" + strAndWhere;
				strAndWhere = strAndWhere + " And SYSTEMID = " + DBHelper.FormatString(strSystemID) + "";

			}

			// Runs through DBHelper.GetTableByConnectString with the configured connection string,
			// not a caller's connection or transaction. There is no catch, so database errors
			// reach the caller as thrown.
			dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSQL.ToString() + strAndWhere);

			if (dtTmp.Rows.Count == 0)
			{
				return strFunctionID;
			}

			// MIN or MAX over no matching rows yields DBNull, which, like an empty result, returns
			// the input value.
			return (dtTmp.Rows[0]["FUNCTIONID"] == System.DBNull.Value ? strFunctionID : Convert.ToString(dtTmp.Rows[0]["FUNCTIONID"]));

		}

		/// <summary>
		/// Mirror of ValueNext: it returns the largest FUNCTIONID below strFunctionID, or the
		/// smallest when strFunctionID is blank, which is the first record. The same strAndWhere
		/// rules apply, and the input comes back when there is no earlier record. A null
		/// strFunctionID throws on Trim before any query runs, in both methods.
		/// </summary>
		public string ValueForward(string strTemplateID, string strSystemID, string strFunctionID, string strAndWhere)
		{
			System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
			System.Data.DataTable dtTmp = new DataTable();

			if (strFunctionID.Trim().Length > 0)
			{
				strSQL.Append(" Select  Max  ( FUNCTIONID )  as FUNCTIONID");
				strSQL.Append(" From SYSTEMPLATEDETAIL");
				strSQL.Append(" Where FUNCTIONID < " + DBHelper.FormatString(strFunctionID) + "");
				strAndWhere = strAndWhere + " And TEMPLATEID = " + DBHelper.FormatString(strTemplateID) + "";
				strAndWhere = strAndWhere + " And SYSTEMID = " + DBHelper.FormatString(strSystemID) + "";

			}
			else //无输入则取第一条记录
			{

				strSQL.Append(" Select  Min  ( FUNCTIONID )  as FUNCTIONID");
				strSQL.Append(" From SYSTEMPLATEDETAIL");

				strAndWhere = " Where TEMPLATEID = " + DBHelper.FormatString(strTemplateID) + "" + strAndWhere;
				strAndWhere = strAndWhere + " And SYSTEMID = " + DBHelper.FormatString(strSystemID) + "";

			}

			// Like ValueNext, this uses its own connection and lets exceptions pass to the caller.
			dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSQL.ToString() + strAndWhere);

			if (dtTmp.Rows.Count == 0)
			{
				return strFunctionID;
			}

			return (dtTmp.Rows[0]["FUNCTIONID"] == System.DBNull.Value ? strFunctionID : Convert.ToString(dtTmp.Rows[0]["FUNCTIONID"]));

		}
		#endregion

		#region	"IDisposable Support"
		/// <summary>
		/// Becomes true after the first Dispose call; a later call finds it set and skips the
		/// disposing branch.
		/// </summary>
		private bool disposedValue = false;

		//IDisposable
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
			// Put cleanup code in Dispose(bool disposing) above.
			Dispose(true);
			// Calls Dispose(true) and then GC.SuppressFinalize, the usual dispose pattern, so a
			// derived class can override Dispose(bool) to release its own resources.
			GC.SuppressFinalize(this);
		}
		#endregion

	}

}
