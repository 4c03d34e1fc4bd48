/*
 * Maps rows of the ITEMCOLUMNSTATUSMASTER table to and from ItemColumnStatusMaster model objects.
 * It can insert, delete by key or by a free-form condition, update only the changed columns, read
 * by key or condition into a DataTable or a list, and find the neighbouring key. Most operations
 * come in pairs: one runs on a caller-supplied connection and optional transaction, and the other
 * opens a connection from Common.GetConnectionString(), delegates, then closes it. Write methods
 * report through a fresh ReturnInfo and catch their exceptions; read methods record status in the
 * shared cllReturnInfo field and rethrow. The batch saves run deletions first, then modifications,
 * then additions, and stop at the first failure.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;

namespace DORLAVEX.DAL
{
	/// <summary>
	/// Keeps no connection between calls, because every method either receives one or opens its
	/// own, so one instance can serve many calls. Its only instance state is cllReturnInfo and the
	/// disposed flag.
	/// </summary>
	public class ItemColumnStatusMaster_Entity : IDisposable
	{
		/// <summary>
		/// Status of the most recent GetDataTableByKey, GetDataTableByWhere or GetListByWhere call
		/// on this instance. Each of them resets it on entry to success with count -1, then stores
		/// the row count, or on failure stores false and the message before rethrowing. Insert,
		/// Delete, Update and the Save methods leave it alone and return their own ReturnInfo
		/// instead, so read it only after a read method.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();

		#region "Insert - Sub procedure"

		/// <summary>
		/// Writes every column of the model as a new row, whatever the model's change flags say,
		/// sending each value as a named parameter. It returns whatever RunCommandByIDBConnection
		/// reports as RtnRecordCount. On any exception it returns RtnExecuteSuccess false with the
		/// exception message, and RtnRecordCount stays at -1. TxObject may be null, which is what
		/// the one-argument overload passes.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Insert(IDbConnection CnObject, DORLAVEX.Model.ItemColumnStatusMaster objItemColumnStatusMaster, IDbTransaction TxObject)
		{
			// These defaults are the result if nothing later changes them: success, no message,
			// and -1 to show that no command has yet reported a count.
			DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = -1;

			// Collects one parameter per placeholder. The list is handed to the helper together
			// with the SQL text, so its names must match the @ placeholders exactly.
			List<IDataParameter> lstDataParameter = new List<IDataParameter>(0);
			try
			{
				StringBuilder sbSql = new StringBuilder();

				// The column list here and the Values list below must name the same nine columns
				// in the same order. Adding a column means adding it to both lists and adding a
				// matching parameter further down.
				sbSql.Append(" Insert Into ITEMCOLUMNSTATUSMASTER");
				sbSql.Append(" ( ");
				sbSql.Append("ITEMSTATUSID" + " , ");
				sbSql.Append("ITEMSTATUSENNAME" + " , ");
				sbSql.Append("ITEMSTATUSCHNAME" + " , ");
				sbSql.Append("LIKEVALUES" + " , ");
				sbSql.Append("ACTIVEFLAG" + " , ");
				sbSql.Append("CREATEBY" + " , ");
				sbSql.Append("CREATEDATE" + " , ");
				sbSql.Append("UPDATEDBY" + " , ");
				sbSql.Append("UPDATEDDATE");
				sbSql.Append(" ) " );
				sbSql.Append(" Values ");
				sbSql.Append(" ( ");
				sbSql.Append("@ITEMSTATUSID" + " , ");
				sbSql.Append("@ITEMSTATUSENNAME" + " , ");
				sbSql.Append("@ITEMSTATUSCHNAME" + " , ");
				sbSql.Append("@LIKEVALUES" + " , ");
				sbSql.Append("@ACTIVEFLAG" + " , ");
				sbSql.Append("@CREATEBY" + " , ");
				sbSql.Append("@CREATEDATE" + " , ");
				sbSql.Append("@UPDATEDBY" + " , ");
				// The last placeholder is appended with the same " , " separator as the others.
				// The check that follows strips it, so every placeholder line can be written the
				// same way.
				sbSql.Append("@UPDATEDDATE" + " , ");


				// Removes a trailing separator. For example, the text ends "...@UPDATEDDATE , ",
				// and " , " has length 3, so the last 3 characters match and are removed, leaving
				// "...@UPDATEDDATE" before " ) " closes the list.
				if(sbSql.ToString().Substring(sbSql.Length - " , ".Length, " , ".Length) == " , ")
				{
					sbSql.Remove(sbSql.Length - " , ".Length, " , ".Length);
				}
				sbSql.Append(" ) ");

				// Each parameter's DbType follows the column: String for the IDs, names,
				// LIKEVALUES and user columns, Boolean for ACTIVEFLAG, and DateTime for the two
				// dates. These Insert calls pass an extra false argument that the Delete and
				// Update calls leave out.
				lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMSTATUSID" , DbType.String, objItemColumnStatusMaster.ItemStatusID, false)  );
				lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMSTATUSENNAME" , DbType.String, objItemColumnStatusMaster.ItemStatusEnName, false)  );
				lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMSTATUSCHNAME" , DbType.String, objItemColumnStatusMaster.ItemStatusChName, false)  );
				lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@LIKEVALUES" , DbType.String, objItemColumnStatusMaster.LikeValues, false)  );
				lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ACTIVEFLAG" , DbType.Boolean, objItemColumnStatusMaster.ActiveFlag, false)  );
				lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY" , DbType.String, objItemColumnStatusMaster.CreateBy, false)  );
				// CreateDate is taken from the model as it stands. This method does not fill it in
				// with the current time.
				lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE" , DbType.DateTime, objItemColumnStatusMaster.CreateDate, false)  );
				lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY" , DbType.String, objItemColumnStatusMaster.UpdatedBy, false)  );
				lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE" , DbType.DateTime, objItemColumnStatusMaster.UpdatedDate, false)  );

				// The command runs inside TxObject when one is given. The count is whatever the
				// helper returns for the executed statement.
				objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sbSql.ToString(), lstDataParameter, TxObject);
				
				objReturnInfo.RtnExecuteSuccess = true;
			}
			catch (Exception ex)
			{
				// Any exception is caught here, whether from building parameters or from running
				// the command. It reaches the caller only as the message text, with no exception
				// object.
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = ex.Message;
			}

			return objReturnInfo;
		}

		/// <summary>
		/// Convenience overload: opens its own connection, inserts without a transaction, and
		/// closes the connection. The inner call's ReturnInfo replaces the local one, so the caller
		/// sees the inner result unchanged unless opening the connection throws.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.ItemColumnStatusMaster objItemColumnStatusMaster)
		{
			DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = -1;

			try
			{
				// The using block disposes the connection even if something inside throws. On the
				// normal path CloseConnection is called first, before disposal.
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					objReturnInfo = Insert(CnObject, objItemColumnStatusMaster, null);

					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception ex)
			{
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = ex.Message;
			}

			return objReturnInfo;
		}
		#endregion

		#region "Delete - Sub procedure"

		/// <summary>
		/// Deletes the row whose key equals OriginalClass.ItemStatusID, not the current
		/// ItemStatusID, so a model whose key was edited still deletes the row it was loaded from.
		/// If OriginalClass is null, the property access throws and the catch reports the failure.
		/// Success is reported even when the count shows that no row matched.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Delete(IDbConnection CnObject, DORLAVEX.Model.ItemColumnStatusMaster objItemColumnStatusMaster, IDbTransaction TxObject)
		{
			DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = -1;

			List<IDataParameter> lstDataParameter = new List<IDataParameter>(0);

			try
			{
				StringBuilder sbSql = new StringBuilder();

				sbSql.Append(" Delete From ITEMCOLUMNSTATUSMASTER");
				sbSql.Append(" Where ");
				// Produces " Delete From ITEMCOLUMNSTATUSMASTER Where ITEMSTATUSID =
				// @OriginalClassITEMSTATUSID". Only that one placeholder is bound below.
				sbSql.Append("ITEMSTATUSID" + " =  @OriginalClassITEMSTATUSID");

				// The parameter name must equal the placeholder in the WHERE text above, including
				// the OriginalClass prefix that Update also uses.
				lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassITEMSTATUSID", DbType.String, objItemColumnStatusMaster.OriginalClass.ItemStatusID)  );

				// A key that no longer exists gives the helper's count for zero affected rows. It
				// is not turned into a failure here.
				objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sbSql.ToString(), lstDataParameter, TxObject);
				
				objReturnInfo.RtnExecuteSuccess = true;
			}
			catch (Exception ex)
			{
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = ex.Message;
			}

			return objReturnInfo;
		}

		/// <summary>
		/// Opens a connection, deletes with no transaction, and closes the connection. Any
		/// exception from opening is reported through the returned ReturnInfo.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.ItemColumnStatusMaster objItemColumnStatusMaster)
		{
			DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = -1;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					objReturnInfo = Delete(CnObject, objItemColumnStatusMaster, null);

					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception ex)
			{
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = ex.Message;
			}

			return objReturnInfo;
		}

		/// <summary>
		/// 依條件刪除
		/// </summary>
		/// <param name="CnObject"></param>
		/// <param name="strWhere"></param>
		/// <param name="TxObject"></param>
		/// <returns></returns>
		public DORLAVEX.Model.ReturnInfo DeleteByWhere(IDbConnection CnObject, string strWhere, IDbTransaction TxObject)
		{
			// Deletes every row matching strWhere, which is appended as raw SQL text with no
			// parameters. The caller must therefore supply a complete, correctly quoted condition
			// such as "ACTIVEFLAG = 0".
			DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = -1;

			try
			{
				StringBuilder sbSql = new StringBuilder();

				// The table name is fixed and only the condition varies. The condition is appended
				// after " Where " exactly as given.
				sbSql.Append(" Delete From ITEMCOLUMNSTATUSMASTER");
				// An empty strWhere adds no Where clause at all, so the statement deletes every
				// row in the table. A null strWhere throws on .Length, and the catch reports the
				// failure.
				if (strWhere.Length > 0)
				{
					sbSql.Append(" Where ");
					sbSql.Append(strWhere);
				}
				// Uses the helper overload that takes no parameter list, because the condition is
				// already embedded in the text.
				objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sbSql.ToString(), TxObject);

				objReturnInfo.RtnExecuteSuccess = true;
			}
			catch (Exception ex)
			{
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = ex.Message;
			}

			return objReturnInfo;
		}
		/// <summary>
		/// Opens a connection, runs DeleteByWhere without a transaction, and closes the connection.
		/// The same empty-condition rule applies: "" removes all rows.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
		{
			DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = -1;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					objReturnInfo = DeleteByWhere(CnObject, strWhere, null);

					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception ex)
			{
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = ex.Message;
			}

			return objReturnInfo;
		}

		#endregion

		#region "Update - Sub procedure"

		/// <summary>
		/// Update - Sub procedure
		/// </summary>
		/// <param name="CnObject"></param>
		/// <param name="objItemColumnStatusMaster"></param>
		/// <param name="TxObject"></param>
		/// <returns></returns>
		public DORLAVEX.Model.ReturnInfo Update(IDbConnection CnObject, DORLAVEX.Model.ItemColumnStatusMaster objItemColumnStatusMaster, IDbTransaction TxObject)
		{
			// Builds a SET clause only for the columns whose mbln*_Changed flag is true on the
			// model, and matches the row on OriginalClass.ItemStatusID. Those flags are never
			// assigned in this file, so whether a column counts as changed depends on the model's
			// own property handling.
			DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = -1;

			// Records whether at least one SET clause was appended. If none was, the statement
			// would be just "Set  Where", so the method skips execution instead.
			bool blnHasColumn = false;
			List<IDataParameter> lstDataParameter = new List<IDataParameter>(0);
			try
			{
				StringBuilder sbSql = new StringBuilder();

				sbSql.Append(" Update ITEMCOLUMNSTATUSMASTER");
				sbSql.Append(" Set ");
				// Each flag adds a clause ending in " , ", and the same flag gates the matching
				// parameter further down. Each placeholder in the text therefore gets exactly one
				// parameter.
				if (objItemColumnStatusMaster.mblnItemStatusID_Changed) 
				{
					blnHasColumn = true;
					// ITEMSTATUSID itself can be changed, because the WHERE clause uses the
					// original key rather than this new value.
					sbSql.Append("ITEMSTATUSID" + " =  @ITEMSTATUSID , ");
				}
				if (objItemColumnStatusMaster.mblnItemStatusEnName_Changed) 
				{
					blnHasColumn = true;
					sbSql.Append("ITEMSTATUSENNAME" + " =  @ITEMSTATUSENNAME , ");
				}
				if (objItemColumnStatusMaster.mblnItemStatusChName_Changed) 
				{
					blnHasColumn = true;
					sbSql.Append("ITEMSTATUSCHNAME" + " =  @ITEMSTATUSCHNAME , ");
				}
				if (objItemColumnStatusMaster.mblnLikeValues_Changed) 
				{
					blnHasColumn = true;
					sbSql.Append("LIKEVALUES" + " =  @LIKEVALUES , ");
				}
				if (objItemColumnStatusMaster.mblnActiveFlag_Changed) 
				{
					blnHasColumn = true;
					sbSql.Append("ACTIVEFLAG" + " =  @ACTIVEFLAG , ");
				}
				if (objItemColumnStatusMaster.mblnCreateBy_Changed) 
				{
					blnHasColumn = true;
					sbSql.Append("CREATEBY" + " =  @CREATEBY , ");
				}
				if (objItemColumnStatusMaster.mblnCreateDate_Changed) 
				{
					blnHasColumn = true;
					sbSql.Append("CREATEDATE" + " =  @CREATEDATE , ");
				}
				if (objItemColumnStatusMaster.mblnUpdatedBy_Changed) 
				{
					blnHasColumn = true;
					sbSql.Append("UPDATEDBY" + " =  @UPDATEDBY , ");
				}
				if (objItemColumnStatusMaster.mblnUpdatedDate_Changed) 
				{
					blnHasColumn = true;
					sbSql.Append("UPDATEDDATE" + " =  @UPDATEDDATE , ");
				}

				// Strips the separator after the last clause. With only ItemStatusEnName and
				// ActiveFlag changed, the text "Set ITEMSTATUSENNAME =  @ITEMSTATUSENNAME ,
				// ACTIVEFLAG =  @ACTIVEFLAG , " loses its final " , ". With nothing changed, the
				// text ends "Set ", whose last three characters "et " do not match, so nothing is
				// removed.
				if(sbSql.ToString().Substring(sbSql.Length - " , ".Length, " , ".Length) == " , ")
				{
					sbSql.Remove(sbSql.Length - " , ".Length, " , ".Length);
				}

				sbSql.Append(" Where ");
				// The WHERE clause uses the key as it was loaded into OriginalClass. This lets a
				// row whose key was edited still be found.
				sbSql.Append("ITEMSTATUSID" + " =  @OriginalClassITEMSTATUSID");

				// The parameter blocks repeat the clause flags one for one, so the parameters
				// match the placeholders written above.
				if (objItemColumnStatusMaster.mblnItemStatusID_Changed) 
				{
					lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMSTATUSID", DbType.String, objItemColumnStatusMaster.ItemStatusID) );
				}
				if (objItemColumnStatusMaster.mblnItemStatusEnName_Changed) 
				{
					lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMSTATUSENNAME", DbType.String, objItemColumnStatusMaster.ItemStatusEnName) );
				}
				if (objItemColumnStatusMaster.mblnItemStatusChName_Changed) 
				{
					lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMSTATUSCHNAME", DbType.String, objItemColumnStatusMaster.ItemStatusChName) );
				}
				if (objItemColumnStatusMaster.mblnLikeValues_Changed) 
				{
					lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@LIKEVALUES", DbType.String, objItemColumnStatusMaster.LikeValues) );
				}
				if (objItemColumnStatusMaster.mblnActiveFlag_Changed) 
				{
					lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ACTIVEFLAG", DbType.Boolean, objItemColumnStatusMaster.ActiveFlag) );
				}
				if (objItemColumnStatusMaster.mblnCreateBy_Changed) 
				{
					lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", DbType.String, objItemColumnStatusMaster.CreateBy) );
				}
				if (objItemColumnStatusMaster.mblnCreateDate_Changed) 
				{
					lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", DbType.DateTime, objItemColumnStatusMaster.CreateDate) );
				}
				if (objItemColumnStatusMaster.mblnUpdatedBy_Changed) 
				{
					lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objItemColumnStatusMaster.UpdatedBy) );
				}
				if (objItemColumnStatusMaster.mblnUpdatedDate_Changed) 
				{
					lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objItemColumnStatusMaster.UpdatedDate) );
				}

				// The key parameter is added unconditionally and reads OriginalClass. A null
				// OriginalClass therefore throws here even when no column changed, and the catch
				// reports the failure.
				lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassITEMSTATUSID", DbType.String, objItemColumnStatusMaster.OriginalClass.ItemStatusID));

				// With no changed column, no database call is made: the count is 0 and the result
				// still reports success.
				if (blnHasColumn)
				{
					objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sbSql.ToString(), lstDataParameter, TxObject);
				}
				else
				{
					objReturnInfo.RtnRecordCount = 0;
				}
				objReturnInfo.RtnExecuteSuccess = true;
			}
			catch (Exception ex)
			{
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = ex.Message;
			}

			return objReturnInfo;
		}

		/// <summary>
		/// Opens a connection, runs Update without a transaction, and closes the connection. The
		/// result is the inner Update's ReturnInfo unless opening the connection throws.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.ItemColumnStatusMaster objItemColumnStatusMaster)
		{
			DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = -1;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					objReturnInfo = Update(CnObject, objItemColumnStatusMaster, null);

					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception ex)
			{
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = ex.Message;
			}

			return objReturnInfo;
		}

		#endregion

		/// <summary>
		/// Picks which version of a row to read. A Deleted DataRow has no Current values, and
		/// ADO.NET throws when they are read, so deleted rows are read from Original. Every other
		/// state, Detached included, reads Current.
		/// </summary>
		private System.Data.DataRowVersion GeVersion(DataRowState drsValue)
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

		#region "DataTableToProperty"

		/// <summary>
		/// 從DataTable中的值給Property - 同時設定Row的狀態和變更部份的屬性
		/// </summary>
		/// <param name="dtTmp"></param>
		/// <param name="intRow"></param>
		/// <param name="objItemColumnStatusMaster"></param>
		/// <returns></returns>
		public void DataTableToProperty(DataTable dtTmp, int intRow, DORLAVEX.Model.ItemColumnStatusMaster objItemColumnStatusMaster, bool blnView)
		{
			// Fills the model from row intRow and builds a fresh OriginalClass holding the row's
			// Original values. Delete and Update match on that OriginalClass key. Any
			// OriginalClass the model already had is replaced.
			objItemColumnStatusMaster.OriginalClass = new DORLAVEX.Model.ItemColumnStatusMaster();

			// The snapshot is marked Unchanged, because it stands for the row as it was read, not
			// as it was edited.
			objItemColumnStatusMaster.OriginalClass.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged ;

			// blnView is stored in mblnObjectInit_Flag for the duration of the copy, and the
			// snapshot's flag is set true. Both flags are cleared again at the end of the method.
			objItemColumnStatusMaster.mblnObjectInit_Flag = blnView;
			objItemColumnStatusMaster.OriginalClass.mblnObjectInit_Flag = true;
			

			// Maps the DataRow state to the model's RtnRowStatus, which Save and SaveList use to
			// choose Delete, Update or Insert. A Detached row has no case that assigns a status,
			// so the model keeps whatever RtnRowStatus it already had.
			switch(dtTmp.Rows[intRow].RowState)
			{
				case DataRowState.Deleted:
					objItemColumnStatusMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Deleted ;
					break;
				case DataRowState.Added:
					objItemColumnStatusMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New ;
					break;
				case DataRowState.Modified:
					objItemColumnStatusMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified ;
					break;
				case DataRowState.Unchanged:
					objItemColumnStatusMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged ;
					break;
				case DataRowState.Detached:
					break;
			}

			// Columns missing from the table are skipped. A query that selects only some columns
			// leaves the other properties at the model's defaults, and leaves OriginalClass at its
			// defaults for those columns too.
			if(dtTmp.Columns.Contains("ITEMSTATUSID"))
			{
				// DBNull becomes StringEmpty with the _isNull flag set. Anything else is converted
				// with Convert.ToString and the flag is cleared, so callers can tell a null from
				// an empty string only through the flag.
				if (dtTmp.Rows[intRow]["ITEMSTATUSID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objItemColumnStatusMaster.mblnItemStatusID_isNull = true;
					objItemColumnStatusMaster.ItemStatusID = DBHelper.StringEmpty;
				}
				else
				{
					objItemColumnStatusMaster.mblnItemStatusID_isNull = false;
					objItemColumnStatusMaster.ItemStatusID = Convert.ToString(dtTmp.Rows[intRow]["ITEMSTATUSID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}

				// An Added row has no Original version, and reading one throws in ADO.NET. New
				// models therefore keep an OriginalClass with default values. For Unchanged rows,
				// Original equals Current.
				if (objItemColumnStatusMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
				{
					// Reads DataRowVersion.Original explicitly, so for a Modified row the snapshot
					// holds the value from before the edit, not the edited value.
					if (dtTmp.Rows[intRow]["ITEMSTATUSID", DataRowVersion.Original] == System.DBNull.Value)
					{
						objItemColumnStatusMaster.OriginalClass.mblnItemStatusID_isNull = true;
						objItemColumnStatusMaster.OriginalClass.ItemStatusID = DBHelper.StringEmpty;
					}
					else
					{
						objItemColumnStatusMaster.OriginalClass.mblnItemStatusID_isNull = false;
						objItemColumnStatusMaster.OriginalClass.ItemStatusID = Convert.ToString(dtTmp.Rows[intRow]["ITEMSTATUSID", DataRowVersion.Original]);
					}
				}
			}
			// Same pattern for the English name: current-or-original value into the model, and the
			// Original value into the snapshot unless the row is New.
			if(dtTmp.Columns.Contains("ITEMSTATUSENNAME"))
			{
				if (dtTmp.Rows[intRow]["ITEMSTATUSENNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objItemColumnStatusMaster.mblnItemStatusEnName_isNull = true;
					objItemColumnStatusMaster.ItemStatusEnName = DBHelper.StringEmpty;
				}
				else
				{
					objItemColumnStatusMaster.mblnItemStatusEnName_isNull = false;
					objItemColumnStatusMaster.ItemStatusEnName = Convert.ToString(dtTmp.Rows[intRow]["ITEMSTATUSENNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}

				if (objItemColumnStatusMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["ITEMSTATUSENNAME", DataRowVersion.Original] == System.DBNull.Value)
					{
						objItemColumnStatusMaster.OriginalClass.mblnItemStatusEnName_isNull = true;
						objItemColumnStatusMaster.OriginalClass.ItemStatusEnName = DBHelper.StringEmpty;
					}
					else
					{
						objItemColumnStatusMaster.OriginalClass.mblnItemStatusEnName_isNull = false;
						objItemColumnStatusMaster.OriginalClass.ItemStatusEnName = Convert.ToString(dtTmp.Rows[intRow]["ITEMSTATUSENNAME", DataRowVersion.Original]);
					}
				}
			}
			// Same pattern for the Chinese name column, with StringEmpty and the _isNull flag
			// standing in for DBNull.
			if(dtTmp.Columns.Contains("ITEMSTATUSCHNAME"))
			{
				if (dtTmp.Rows[intRow]["ITEMSTATUSCHNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objItemColumnStatusMaster.mblnItemStatusChName_isNull = true;
					objItemColumnStatusMaster.ItemStatusChName = DBHelper.StringEmpty;
				}
				else
				{
					objItemColumnStatusMaster.mblnItemStatusChName_isNull = false;
					objItemColumnStatusMaster.ItemStatusChName = Convert.ToString(dtTmp.Rows[intRow]["ITEMSTATUSCHNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}

				if (objItemColumnStatusMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["ITEMSTATUSCHNAME", DataRowVersion.Original] == System.DBNull.Value)
					{
						objItemColumnStatusMaster.OriginalClass.mblnItemStatusChName_isNull = true;
						objItemColumnStatusMaster.OriginalClass.ItemStatusChName = DBHelper.StringEmpty;
					}
					else
					{
						objItemColumnStatusMaster.OriginalClass.mblnItemStatusChName_isNull = false;
						objItemColumnStatusMaster.OriginalClass.ItemStatusChName = Convert.ToString(dtTmp.Rows[intRow]["ITEMSTATUSCHNAME", DataRowVersion.Original]);
					}
				}
			}
			// Same pattern for LIKEVALUES. The value is copied as text, without interpretation.
			if(dtTmp.Columns.Contains("LIKEVALUES"))
			{
				if (dtTmp.Rows[intRow]["LIKEVALUES", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objItemColumnStatusMaster.mblnLikeValues_isNull = true;
					objItemColumnStatusMaster.LikeValues = DBHelper.StringEmpty;
				}
				else
				{
					objItemColumnStatusMaster.mblnLikeValues_isNull = false;
					objItemColumnStatusMaster.LikeValues = Convert.ToString(dtTmp.Rows[intRow]["LIKEVALUES", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}

				if (objItemColumnStatusMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["LIKEVALUES", DataRowVersion.Original] == System.DBNull.Value)
					{
						objItemColumnStatusMaster.OriginalClass.mblnLikeValues_isNull = true;
						objItemColumnStatusMaster.OriginalClass.LikeValues = DBHelper.StringEmpty;
					}
					else
					{
						objItemColumnStatusMaster.OriginalClass.mblnLikeValues_isNull = false;
						objItemColumnStatusMaster.OriginalClass.LikeValues = Convert.ToString(dtTmp.Rows[intRow]["LIKEVALUES", DataRowVersion.Original]);
					}
				}
			}
			// For the Boolean column, DBNull becomes false with mblnActiveFlag_isNull set.
			// Otherwise Convert.ToBoolean is used, which throws for values it cannot convert, and
			// that exception propagates to the caller.
			if(dtTmp.Columns.Contains("ACTIVEFLAG"))
			{
				if (dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objItemColumnStatusMaster.mblnActiveFlag_isNull = true;
					objItemColumnStatusMaster.ActiveFlag = false;
				}
				else
				{
					objItemColumnStatusMaster.mblnActiveFlag_isNull = false;
					objItemColumnStatusMaster.ActiveFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}

				if (objItemColumnStatusMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["ACTIVEFLAG", DataRowVersion.Original] == System.DBNull.Value)
					{
						objItemColumnStatusMaster.OriginalClass.mblnActiveFlag_isNull = true;
						objItemColumnStatusMaster.OriginalClass.ActiveFlag = false;
					}
					else
					{
						objItemColumnStatusMaster.OriginalClass.mblnActiveFlag_isNull = false;
						objItemColumnStatusMaster.OriginalClass.ActiveFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", DataRowVersion.Original]);
					}
				}
			}
			// Same string pattern for CREATEBY.
			if(dtTmp.Columns.Contains("CREATEBY"))
			{
				if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objItemColumnStatusMaster.mblnCreateBy_isNull = true;
					objItemColumnStatusMaster.CreateBy = DBHelper.StringEmpty;
				}
				else
				{
					objItemColumnStatusMaster.mblnCreateBy_isNull = false;
					objItemColumnStatusMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}

				if (objItemColumnStatusMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original] == System.DBNull.Value)
					{
						objItemColumnStatusMaster.OriginalClass.mblnCreateBy_isNull = true;
						objItemColumnStatusMaster.OriginalClass.CreateBy = DBHelper.StringEmpty;
					}
					else
					{
						objItemColumnStatusMaster.OriginalClass.mblnCreateBy_isNull = false;
						objItemColumnStatusMaster.OriginalClass.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original]);
					}
				}
			}
			// For dates, DBNull becomes DBHelper.DateEmpty with the _isNull flag set. Otherwise
			// Convert.ToDateTime is applied to the stored value.
			if(dtTmp.Columns.Contains("CREATEDATE"))
			{
				if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objItemColumnStatusMaster.mblnCreateDate_isNull = true;
					objItemColumnStatusMaster.CreateDate = DBHelper.DateEmpty;
				}
				else
				{
					objItemColumnStatusMaster.mblnCreateDate_isNull = false;
					objItemColumnStatusMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}

				if (objItemColumnStatusMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original] == System.DBNull.Value)
					{
						objItemColumnStatusMaster.OriginalClass.mblnCreateDate_isNull = true;
						objItemColumnStatusMaster.OriginalClass.CreateDate = DBHelper.DateEmpty;
					}
					else
					{
						objItemColumnStatusMaster.OriginalClass.mblnCreateDate_isNull = false;
						objItemColumnStatusMaster.OriginalClass.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original]);
					}
				}
			}
			// Same string pattern for UPDATEDBY.
			if(dtTmp.Columns.Contains("UPDATEDBY"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objItemColumnStatusMaster.mblnUpdatedBy_isNull = true;
					objItemColumnStatusMaster.UpdatedBy = DBHelper.StringEmpty;
				}
				else
				{
					objItemColumnStatusMaster.mblnUpdatedBy_isNull = false;
					objItemColumnStatusMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}

				if (objItemColumnStatusMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original] == System.DBNull.Value)
					{
						objItemColumnStatusMaster.OriginalClass.mblnUpdatedBy_isNull = true;
						objItemColumnStatusMaster.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
					}
					else
					{
						objItemColumnStatusMaster.OriginalClass.mblnUpdatedBy_isNull = false;
						objItemColumnStatusMaster.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original]);
					}
				}
			}
			// Same date pattern for UPDATEDDATE, with DateEmpty standing in for DBNull.
			if(dtTmp.Columns.Contains("UPDATEDDATE"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objItemColumnStatusMaster.mblnUpdatedDate_isNull = true;
					objItemColumnStatusMaster.UpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objItemColumnStatusMaster.mblnUpdatedDate_isNull = false;
					objItemColumnStatusMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}

				if (objItemColumnStatusMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original] == System.DBNull.Value)
					{
						objItemColumnStatusMaster.OriginalClass.mblnUpdatedDate_isNull = true;
						objItemColumnStatusMaster.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
					}
					else
					{
						objItemColumnStatusMaster.OriginalClass.mblnUpdatedDate_isNull = false;
						objItemColumnStatusMaster.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]);
					}
				}
			}

			// Both init flags are cleared only here. If a conversion above throws, the method
			// exits with the flags still set as they were at the start.
			objItemColumnStatusMaster.mblnObjectInit_Flag = false;
			objItemColumnStatusMaster.OriginalClass.mblnObjectInit_Flag = false;
		}
		/// <summary>
		/// 只有從DataTable中的值給Property
		/// </summary>
		/// <param name="dtTmp"></param>
		/// <param name="intRow"></param>
		/// <param name="objItemColumnStatusMaster"></param>
		/// <returns></returns>
		public void DataTableToPropertyValue(DataTable dtTmp, int intRow, DORLAVEX.Model.ItemColumnStatusMaster objItemColumnStatusMaster)
		{
			// Copies only column values from row intRow. It does not set RtnRowStatus, build
			// OriginalClass or touch the init flags, so the model keeps whatever status and
			// snapshot it already had. Deleted rows are still read from their Original version
			// through GeVersion.
			if(dtTmp.Columns.Contains("ITEMSTATUSID"))
			{
				if (dtTmp.Rows[intRow]["ITEMSTATUSID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objItemColumnStatusMaster.mblnItemStatusID_isNull = true;
					objItemColumnStatusMaster.ItemStatusID = DBHelper.StringEmpty;
				}
				else
				{
					objItemColumnStatusMaster.mblnItemStatusID_isNull = false;
					objItemColumnStatusMaster.ItemStatusID = Convert.ToString(dtTmp.Rows[intRow]["ITEMSTATUSID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			// Same value copy for the English name column: DBNull gives StringEmpty with the
			// _isNull flag set.
			if(dtTmp.Columns.Contains("ITEMSTATUSENNAME"))
			{
				if (dtTmp.Rows[intRow]["ITEMSTATUSENNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objItemColumnStatusMaster.mblnItemStatusEnName_isNull = true;
					objItemColumnStatusMaster.ItemStatusEnName = DBHelper.StringEmpty;
				}
				else
				{
					objItemColumnStatusMaster.mblnItemStatusEnName_isNull = false;
					objItemColumnStatusMaster.ItemStatusEnName = Convert.ToString(dtTmp.Rows[intRow]["ITEMSTATUSENNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			// Same value copy for the Chinese name column.
			if(dtTmp.Columns.Contains("ITEMSTATUSCHNAME"))
			{
				if (dtTmp.Rows[intRow]["ITEMSTATUSCHNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objItemColumnStatusMaster.mblnItemStatusChName_isNull = true;
					objItemColumnStatusMaster.ItemStatusChName = DBHelper.StringEmpty;
				}
				else
				{
					objItemColumnStatusMaster.mblnItemStatusChName_isNull = false;
					objItemColumnStatusMaster.ItemStatusChName = Convert.ToString(dtTmp.Rows[intRow]["ITEMSTATUSCHNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			// Same value copy for LIKEVALUES.
			if(dtTmp.Columns.Contains("LIKEVALUES"))
			{
				if (dtTmp.Rows[intRow]["LIKEVALUES", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objItemColumnStatusMaster.mblnLikeValues_isNull = true;
					objItemColumnStatusMaster.LikeValues = DBHelper.StringEmpty;
				}
				else
				{
					objItemColumnStatusMaster.mblnLikeValues_isNull = false;
					objItemColumnStatusMaster.LikeValues = Convert.ToString(dtTmp.Rows[intRow]["LIKEVALUES", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			// DBNull gives false with mblnActiveFlag_isNull set; any other value goes through
			// Convert.ToBoolean.
			if(dtTmp.Columns.Contains("ACTIVEFLAG"))
			{
				if (dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objItemColumnStatusMaster.mblnActiveFlag_isNull = true;
					objItemColumnStatusMaster.ActiveFlag = false;
				}
				else
				{
					objItemColumnStatusMaster.mblnActiveFlag_isNull = false;
					objItemColumnStatusMaster.ActiveFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			// Same value copy for CREATEBY.
			if(dtTmp.Columns.Contains("CREATEBY"))
			{
				if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objItemColumnStatusMaster.mblnCreateBy_isNull = true;
					objItemColumnStatusMaster.CreateBy = DBHelper.StringEmpty;
				}
				else
				{
					objItemColumnStatusMaster.mblnCreateBy_isNull = false;
					objItemColumnStatusMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			// DBNull gives DBHelper.DateEmpty with the flag set; any other value goes through
			// Convert.ToDateTime.
			if(dtTmp.Columns.Contains("CREATEDATE"))
			{
				if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objItemColumnStatusMaster.mblnCreateDate_isNull = true;
					objItemColumnStatusMaster.CreateDate = DBHelper.DateEmpty;
				}
				else
				{
					objItemColumnStatusMaster.mblnCreateDate_isNull = false;
					objItemColumnStatusMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			// Same value copy for UPDATEDBY.
			if(dtTmp.Columns.Contains("UPDATEDBY"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objItemColumnStatusMaster.mblnUpdatedBy_isNull = true;
					objItemColumnStatusMaster.UpdatedBy = DBHelper.StringEmpty;
				}
				else
				{
					objItemColumnStatusMaster.mblnUpdatedBy_isNull = false;
					objItemColumnStatusMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			// Same date copy for UPDATEDDATE.
			if(dtTmp.Columns.Contains("UPDATEDDATE"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objItemColumnStatusMaster.mblnUpdatedDate_isNull = true;
					objItemColumnStatusMaster.UpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objItemColumnStatusMaster.mblnUpdatedDate_isNull = false;
					objItemColumnStatusMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
		}
		#endregion


		#region "Save"
		/// <summary>
		/// Routes one model by its RtnRowStatus: Deleted goes to Delete, Modified to Update, New to
		/// Insert. Any other status, Unchanged for example, runs nothing and returns success with
		/// RtnRecordCount -1. The called method's ReturnInfo is returned as it is.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Save(IDbConnection CnObject, DORLAVEX.Model.ItemColumnStatusMaster objItemColumnStatusMaster, IDbTransaction TxObject)
		{
			StringBuilder sbMessage = new StringBuilder();
			DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = -1;

			try
			{
					// The three called methods report their own failures in ReturnInfo rather than
					// throwing. This try therefore mainly catches a failure to read RtnRowStatus,
					// as with a null model.
					if (objItemColumnStatusMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
					{
						objReturnInfo =	Delete(CnObject, objItemColumnStatusMaster, TxObject);
					}
					else if (objItemColumnStatusMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
					{
						objReturnInfo =	Update(CnObject, objItemColumnStatusMaster, TxObject);
					}
					else if (objItemColumnStatusMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
					{
						objReturnInfo =	Insert(CnObject, objItemColumnStatusMaster, TxObject);
					}

			}
			catch (Exception ex)
			{
				objReturnInfo.RtnExecuteSuccess = false;
				// The stored message begins with the contents of sbMessage and a line break,
				// followed by the exception text.
				objReturnInfo.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + ex.Message;				
			}

			return objReturnInfo;
		}

		/// <summary>
		/// Same routing as the connection overload, but on a connection opened here and with no
		/// transaction. An exception from opening the connection is returned as a failed
		/// ReturnInfo.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.ItemColumnStatusMaster objItemColumnStatusMaster)
		{
			DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = -1;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					if (objItemColumnStatusMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
					{
						objReturnInfo =	Delete(CnObject, objItemColumnStatusMaster, null);
					}
					else if (objItemColumnStatusMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
					{
						objReturnInfo =	Update(CnObject, objItemColumnStatusMaster, null);
					}
					else if (objItemColumnStatusMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
					{
						objReturnInfo =	Insert(CnObject, objItemColumnStatusMaster, null);
					}

					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception ex)
			{
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = ex.Message;				
				return objReturnInfo;
			}


			return objReturnInfo;
		}

		#endregion

		#region "SaveDataTable"

		/// <summary>
		/// Saves every changed row of dtSave in three passes: Deleted rows, then Modified rows,
		/// then Added rows. Unchanged and Detached rows are skipped. Running deletions first means
		/// an added row that reuses a deleted row's ITEMSTATUSID is inserted after the old row is
		/// gone. The row states in dtSave are not accepted or changed by this method.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
		{
			DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			// Starts at 0 rather than -1, so an empty table or one with no changed rows returns
			// success with count 0.
			objReturnInfo.RtnRecordCount = 0;

			// Counts rows handed to the database, not affected rows. For example, 2 deleted, 1
			// modified and 3 added rows give 6.
			int intSaveCount = 0;

			DORLAVEX.Model.ItemColumnStatusMaster objItemColumnStatusMaster;

			try
			{				//先看DtTable內有沒有刪除檔 - 有刪除檔就先刪除


				// Each pass scans the whole table again. The order of rows within a pass is the
				// table's row order.
				for (int i = 0; i < dtSave.Rows.Count; i++)
				{
					DataRowState drsRowState;
					drsRowState = dtSave.Rows[i].RowState;
					if (drsRowState == DataRowState.Deleted)
					{
						objItemColumnStatusMaster = new DORLAVEX.Model.ItemColumnStatusMaster();
						// For a Deleted row, DataTableToProperty reads the Original version, sets
						// RtnRowStatus to Deleted and fills OriginalClass.ItemStatusID, the key
						// that Delete matches on.
						this.DataTableToProperty(dtSave, i, objItemColumnStatusMaster, false);
						// Calls Delete directly rather than Save, since the status is already
						// known to be Deleted.
						objReturnInfo = Delete(CnObject, objItemColumnStatusMaster, TxObject);
						objItemColumnStatusMaster = null;
						if (objReturnInfo.RtnExecuteSuccess == false)
						{
							// Stops at the first failure and returns that ReturnInfo. Statements
							// already run on TxObject are not undone here; that depends on how the
							// caller closes the transaction, as the one-argument overload does
							// with the success flag.
							return objReturnInfo;
						}
						intSaveCount = intSaveCount + 1;				
					}
				}

				//修改檔
				for (int i = 0; i < dtSave.Rows.Count; i++)
				{
					DataRowState drsRowState;
					drsRowState = dtSave.Rows[i].RowState;
					if (drsRowState == DataRowState.Modified)
					{
						objItemColumnStatusMaster = new DORLAVEX.Model.ItemColumnStatusMaster();
						// A Modified row becomes a Modified model, which Save routes to Update.
						// The Where clause uses the row's Original key. Only columns whose change
						// flags end up set on the model are written.
						this.DataTableToProperty(dtSave, i, objItemColumnStatusMaster, false);
						objReturnInfo = this.Save(CnObject, objItemColumnStatusMaster, TxObject);
						if (objReturnInfo.RtnExecuteSuccess == false)
						{
							return objReturnInfo;
						}
						intSaveCount = intSaveCount + 1;				
					}
				}
				//新增檔
				for (int i = 0; i < dtSave.Rows.Count; i++)
				{
					DataRowState drsRowState;
					drsRowState = dtSave.Rows[i].RowState;
					if (drsRowState == DataRowState.Added)
					{
						objItemColumnStatusMaster = new DORLAVEX.Model.ItemColumnStatusMaster();
						// An Added row becomes a New model with a default OriginalClass, and Save
						// routes it to Insert, which writes all nine columns.
						this.DataTableToProperty(dtSave, i, objItemColumnStatusMaster, false);
						objReturnInfo = this.Save(CnObject, objItemColumnStatusMaster, TxObject);
						if (objReturnInfo.RtnExecuteSuccess == false)
						{
							return objReturnInfo;
						}
						intSaveCount = intSaveCount + 1;				
					}
				}

				// Replaces the last statement's count with the number of rows processed across all
				// three passes.
				objReturnInfo.RtnRecordCount = intSaveCount;
				return objReturnInfo;
			}
			catch (Exception ex)
			{
				// Reached for exceptions thrown outside the called methods' own catches, such as a
				// null dtSave. Earlier passes may already have run statements.
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = ex.Message;				
				return objReturnInfo;
			}
		}

		/// <summary>
		/// Runs SaveDataTable inside one transaction on a new connection. The inner result's
		/// success flag is passed to DBHelper.CloseTransaction, so whether the batch is kept
		/// follows that flag.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
		{
			DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = 0;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// The transaction is opened before any statement runs, and every statement of
					// the batch is given this transaction.
					IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);

					objReturnInfo = SaveDataTable(CnObject, dtSave, TxObject);

					//操作資料結束Close Transaction
					DBHelper.CloseTransaction(TxObject, objReturnInfo.RtnExecuteSuccess);

					// Closes the connection after the transaction has been closed with the batch's
					// success flag.
					DBHelper.CloseConnection(CnObject);

					// Returns the inner ReturnInfo, whose RtnRecordCount is the number of rows
					// processed on success.
					return objReturnInfo;
				}
			}
			catch (Exception ex)
			{
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = ex.Message;				
				return objReturnInfo;
			}

		}
		#endregion

		#region "SaveList"

		/// <summary>
		/// Same three-pass order as SaveDataTable, but over model objects, using each model's own
		/// RtnRowStatus and OriginalClass. Delete, Update and Insert are called directly. Models
		/// with any other status are skipped, and no model's status is changed afterwards.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo SaveList(IDbConnection CnObject, IList<DORLAVEX.Model.ItemColumnStatusMaster> lstData, IDbTransaction TxObject)
		{
			DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = 0;

			int intSaveCount = 0;

			try
			{
				//先看List內有沒有刪除檔 - 有刪除檔就先刪除

				for (int i = 0; i < lstData.Count; i++)
				{
					// Deleted models are handled first. They match on OriginalClass.ItemStatusID,
					// so each needs a populated OriginalClass.
					if (lstData[i].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
					{
						objReturnInfo = Delete(CnObject, lstData[i], TxObject);
						if (objReturnInfo.RtnExecuteSuccess == false)
						{
							return objReturnInfo;
						}
						intSaveCount = intSaveCount + 1;				
					}
				}

				//修改檔
				for (int i = 0; i < lstData.Count; i++)
				{
					if (lstData[i].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
					{
						// Modified models write only their flagged columns, keyed on the original
						// key.
						objReturnInfo = Update(CnObject, lstData[i], TxObject);
						if (objReturnInfo.RtnExecuteSuccess == false)
						{
							return objReturnInfo;
						}
						intSaveCount = intSaveCount + 1;				
					}
				}
				//新增檔
				for (int i = 0; i < lstData.Count; i++)
				{
					if (lstData[i].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
					{
						// New models insert all columns. The first failing item ends the method
						// with its ReturnInfo.
						objReturnInfo = Insert(CnObject, lstData[i], TxObject);
						if (objReturnInfo.RtnExecuteSuccess == false)
						{
							return objReturnInfo;
						}
						intSaveCount = intSaveCount + 1;				
					}
				}

				// The number of models sent to the database across all three passes, for example 1
				// + 0 + 2 = 3.
				objReturnInfo.RtnRecordCount = intSaveCount;
				return objReturnInfo;
			}
			catch (Exception ex)
			{
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = ex.Message;				
				return objReturnInfo;
			}
		}

		/// <summary>
		/// Runs SaveList on a new connection inside one transaction, which is closed with the
		/// result's success flag before the connection closes.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.ItemColumnStatusMaster> lstData)
		{
			DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = 0;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// The transaction is opened here and handed to every statement that SaveList
					// runs.
					IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);

					objReturnInfo = SaveList(CnObject, lstData, TxObject);

					//操作資料結束Close Transaction
					DBHelper.CloseTransaction(TxObject, objReturnInfo.RtnExecuteSuccess);

					DBHelper.CloseConnection(CnObject);
				}
				// Returns the inner result, or the failed one built in the catch if opening the
				// connection or the transaction throws.
				return objReturnInfo;
			}
			catch (Exception ex)
			{
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = ex.Message;				
				return objReturnInfo;
			}
		}


		#endregion

		/// <summary>
		/// 依主檔Key值取得資料 
		/// </summary>
		/// <param name="strItemStatusID"></param>
		/// <returns></returns>
		public DORLAVEX.Model.ItemColumnStatusMaster View(IDbConnection CnObject, string strItemStatusID, IDbTransaction TxObject)
		{
			DataTable dtTmp = new DataTable();
			// The returned model starts as New with success set. When no row matches the key, the
			// caller gets this empty New model rather than null, and passing it to Save would
			// insert it.
			DORLAVEX.Model.ItemColumnStatusMaster objDORLAVEX_Model_ItemColumnStatusMaster = new DORLAVEX.Model.ItemColumnStatusMaster();
			objDORLAVEX_Model_ItemColumnStatusMaster.RtnExecuteSuccess = true;
			objDORLAVEX_Model_ItemColumnStatusMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
			objDORLAVEX_Model_ItemColumnStatusMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;

			try
			{
				StringBuilder sbSql = new StringBuilder();

				// Selects the nine mapped columns by name, so DataTableToProperty finds each
				// column and fills OriginalClass from the row.
				sbSql.Append(" Select ");
				sbSql.Append("ItemStatusID");
				sbSql.Append("," + "ItemStatusEnName");
				sbSql.Append("," + "ItemStatusChName");
				sbSql.Append("," + "LikeValues");
				sbSql.Append("," + "ActiveFlag");
				sbSql.Append("," + "CreateBy");
				sbSql.Append("," + "CreateDate");
				sbSql.Append("," + "UpdatedBy");
				sbSql.Append("," + "UpdatedDate");
				sbSql.Append("  From ITEMCOLUMNSTATUSMASTER");
				sbSql.Append(" Where ");
				// The key is embedded in the SQL text through DBHelper.FormatString rather than
				// bound as a parameter.
				sbSql.Append("ITEMSTATUSID" + " =  " + DBHelper.FormatString(strItemStatusID).ToString());

				dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sbSql.ToString (), TxObject);

				// A result with no columns is treated as a failed read and raised with the SQL
				// text in the message. Zero rows with columns is a normal not-found result.
				if (dtTmp.Columns.Count == 0)
				{
					throw new Exception(sbSql.ToString() + "\r\nRead Data Error");
				}

				// Only the first row is mapped. blnView true is passed through to the model's init
				// flag during the copy.
				if (dtTmp.Rows.Count > 0)
				{
					//給objDORLAVEX_Model_ItemColumnStatusMaster 值
					DataTableToProperty(dtTmp, 0, objDORLAVEX_Model_ItemColumnStatusMaster,true);
				}
			}
			catch (Exception ex)
			{
				// The flags set here are on a model that is not returned. The caller receives a
				// new Exception that carries only the message, so callers of View must catch it.
				objDORLAVEX_Model_ItemColumnStatusMaster.RtnExecuteSuccess = false;
				objDORLAVEX_Model_ItemColumnStatusMaster.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}

			return objDORLAVEX_Model_ItemColumnStatusMaster;
		}
		/// <summary>
		/// 依主檔Key值取得資料 
		/// </summary>
		/// <param name="strItemStatusID"></param>
		/// <returns></returns>

		public DORLAVEX.Model.ItemColumnStatusMaster View(string strItemStatusID)
		{
			// Opens a connection, calls View without a transaction, and closes the connection.
			// Exceptions, including not-readable results, are rethrown as a new Exception with the
			// message.
			DORLAVEX.Model.ItemColumnStatusMaster objDORLAVEX_Model_ItemColumnStatusMaster = new DORLAVEX.Model.ItemColumnStatusMaster();
			objDORLAVEX_Model_ItemColumnStatusMaster.RtnExecuteSuccess = true;
			objDORLAVEX_Model_ItemColumnStatusMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
			objDORLAVEX_Model_ItemColumnStatusMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// On success the freshly built local model is replaced by the model the inner
					// View returns.
					objDORLAVEX_Model_ItemColumnStatusMaster = View(CnObject, strItemStatusID, null);

					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception ex)
			{
				objDORLAVEX_Model_ItemColumnStatusMaster.RtnExecuteSuccess = false;
				objDORLAVEX_Model_ItemColumnStatusMaster.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}

			return objDORLAVEX_Model_ItemColumnStatusMaster;
		}

		#region "查詢，返回單條記錄，給DATATASBLE"
		/// <summary>
		/// 依主檔Key值取得資料 - Table
		/// </summary>
		/// <param name="strItemStatusID"></param>
		/// <returns></returns>
		public DataTable GetDataTableByKey(IDbConnection CnObject, string strItemStatusID, IDbTransaction TxObject)
		{
			DataTable dtTmp = new DataTable();
			// Returns the raw row for strItemStatusID as a DataTable and records the outcome in
			// cllReturnInfo. RtnRecordCount becomes Rows.Count, so 0 means no row has that key.
			this.cllReturnInfo.RtnExecuteSuccess = true;
			this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			this.cllReturnInfo.RtnRecordCount = -1;


			try
			{
				StringBuilder sbSql = new StringBuilder();

				sbSql.Append(" Select ");
				sbSql.Append("ItemStatusID");
				sbSql.Append("," + "ItemStatusEnName");
				sbSql.Append("," + "ItemStatusChName");
				sbSql.Append("," + "LikeValues");
				sbSql.Append("," + "ActiveFlag");
				sbSql.Append("," + "CreateBy");
				sbSql.Append("," + "CreateDate");
				sbSql.Append("," + "UpdatedBy");
				sbSql.Append("," + "UpdatedDate");
				sbSql.Append("  From ITEMCOLUMNSTATUSMASTER");
				sbSql.Append(" Where ");
				sbSql.Append("ITEMSTATUSID" + " =  " + DBHelper.FormatString(strItemStatusID).ToString());

				// Unlike View, this overload does not check for a zero-column result; the table is
				// returned as the helper produced it.
				dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sbSql.ToString (), TxObject);

				this.cllReturnInfo.RtnExecuteSuccess = true;
				this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				this.cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
			}
			catch (Exception ex)
			{
				this.cllReturnInfo.RtnExecuteSuccess = false;
				this.cllReturnInfo.RtnLastOperateInfo = ex.Message;
				dtTmp = new DataTable();
				// Failures are rethrown as a new Exception carrying only the message, after
				// cllReturnInfo has recorded them.
				throw new Exception(ex.Message);
			}

			return dtTmp;
		}
		/// <summary>
		/// 依主檔Key值取得資料 - Table
		/// </summary>
		/// <param name="strItemStatusID"></param>
		/// <returns></returns>

		public DataTable GetDataTableByKey(string strItemStatusID)
		{
			// Opens a connection, reads the row by key without a transaction, closes the
			// connection, and records the row count in cllReturnInfo.
			DataTable dtTmp = new DataTable();
			this.cllReturnInfo.RtnExecuteSuccess = true;
			this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			this.cllReturnInfo.RtnRecordCount = -1;

			try
			{
				IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString());

				dtTmp = GetDataTableByKey(CnObject, strItemStatusID, null);

				DBHelper.CloseConnection(CnObject);

				// cllReturnInfo was already set by the inner call. It is set again here with the
				// same row count.
				this.cllReturnInfo.RtnExecuteSuccess = true;
				this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				this.cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
			}
			catch (Exception ex)
			{
				this.cllReturnInfo.RtnExecuteSuccess = false;
				this.cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}


			return dtTmp;
		}
		#endregion

		#region "獲得DataTable - 條件查詢"
		/// <summary>
		/// 條件查詢 - DataTable
		/// </summary>
		/// <param name="CnObject"></param>
		/// <param name="strWhere"></param>
		/// <param name="TxObject"></param>
		/// <returns></returns>
		public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
		{
			// Runs " Select <strSelectField> From ITEMCOLUMNSTATUSMASTER" with an optional raw
			// Where and Order By. For example, fields "ItemStatusID, ActiveFlag", where
			// "ACTIVEFLAG = 1" and order "ItemStatusID" give the three clauses joined with single
			// keywords.
			DataTable dtTmp = new DataTable();
			this.cllReturnInfo.RtnExecuteSuccess = true;
			this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			this.cllReturnInfo.RtnRecordCount = -1;

			try
			{
				StringBuilder sbSql = new StringBuilder();

				sbSql.Append(" Select " + strSelectField + " From ITEMCOLUMNSTATUSMASTER");
				// An empty strWhere or strOrderBy omits that clause. A null value throws on
				// .Length and is rethrown, so pass "" for 'none'.
				if (strWhere.Length > 0)
				{
					sbSql.Append(" Where ");
					sbSql.Append(strWhere);
				}
				if (strOrderBy.Length > 0)
				{
					sbSql.Append(" Order By ");
					sbSql.Append(strOrderBy);
				}

				dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sbSql.ToString (), TxObject);

				this.cllReturnInfo.RtnExecuteSuccess = true;
				this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				// cllReturnInfo ends with the number of rows returned.
				this.cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
			}
			catch (Exception ex)
			{
				this.cllReturnInfo.RtnExecuteSuccess = false;
				this.cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}

			return dtTmp;
		}
		/// <summary>
		/// 條件查詢 - DataTable
		/// </summary>
		/// <param name="strWhere"></param>
		/// <returns></returns>
		public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
		{
			// Opens a connection, queries without a transaction, closes the connection, and
			// records the row count in cllReturnInfo before returning the table.
			DataTable dtTmp = new DataTable();
			this.cllReturnInfo.RtnExecuteSuccess = true;
			this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			this.cllReturnInfo.RtnRecordCount = -1;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					dtTmp = GetDataTableByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);

					DBHelper.CloseConnection(CnObject);
				}

				this.cllReturnInfo.RtnExecuteSuccess = true;
				this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				this.cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
			}
			catch (Exception ex)
			{
				this.cllReturnInfo.RtnExecuteSuccess = false;
				this.cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}
			return dtTmp;
		}
		#endregion

		#region "查詢，獲得List"
		/// <summary>
		/// 條件查詢 - 返回List
		/// </summary>
		/// <param name="CnObject"></param>
		/// <param name="strWhere"></param>
		/// <param name="TxObject"></param>
		/// <returns></returns>
		public IList<DORLAVEX.Model.ItemColumnStatusMaster> GetListByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
		{
			// Same raw-SQL query as GetDataTableByWhere, but maps each returned row to a model
			// through DataTableToProperty with blnView true. Each model therefore gets a status
			// from its row state and an OriginalClass snapshot.
			IList<DORLAVEX.Model.ItemColumnStatusMaster> lstData = new List<DORLAVEX.Model.ItemColumnStatusMaster>();
			this.cllReturnInfo.RtnExecuteSuccess = true;
			this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			this.cllReturnInfo.RtnRecordCount = -1;

			try
			{
				DataTable dtTmp = new DataTable();
				StringBuilder sbSql = new StringBuilder();

				// strSelectField decides which properties get filled. Columns left out of it keep
				// model defaults, and so do the matching OriginalClass values.
				sbSql.Append(" Select " + strSelectField + " From ITEMCOLUMNSTATUSMASTER");
				if (strWhere.Length > 0)
				{
					sbSql.Append(" Where ");
					sbSql.Append(strWhere);
				}
				if (strOrderBy.Length > 0)
				{
					sbSql.Append(" Order By ");
					sbSql.Append(strOrderBy);
				}

				dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sbSql.ToString (), TxObject);

				for(int i = 0 ; i < dtTmp.Rows.Count; i++)
				{
					DORLAVEX.Model.ItemColumnStatusMaster objItemColumnStatusMaster = new DORLAVEX.Model.ItemColumnStatusMaster();

					// A row in the Unchanged state yields a model with RtnRowStatus Unchanged,
					// which Save and SaveList pass over until its status changes.
					DataTableToProperty(dtTmp, i, objItemColumnStatusMaster,true);

					lstData.Add(objItemColumnStatusMaster);					
				}

				this.cllReturnInfo.RtnExecuteSuccess = true;
				this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				// The count is taken from the table, which matches the number of models added to
				// lstData.
				this.cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
			}
			catch (Exception ex)
			{
				this.cllReturnInfo.RtnExecuteSuccess = false;
				this.cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}

			return lstData;
		}
		/// <summary>
		/// 條件查詢 - 返回List
		/// </summary>
		/// <param name="strWhere"></param>
		/// <returns></returns>

		public IList<DORLAVEX.Model.ItemColumnStatusMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
		{
			// Opens a connection, builds the list without a transaction, and closes the
			// connection. cllReturnInfo ends with the list's count.
			IList<DORLAVEX.Model.ItemColumnStatusMaster> lstData = new List<DORLAVEX.Model.ItemColumnStatusMaster>();
			this.cllReturnInfo.RtnExecuteSuccess = true;
			this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			this.cllReturnInfo.RtnRecordCount = -1;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					lstData = GetListByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);

					DBHelper.CloseConnection(CnObject);
				}

				this.cllReturnInfo.RtnExecuteSuccess = true;
				this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				// Counts the returned list, which equals the inner query's row count on success.
				this.cllReturnInfo.RtnRecordCount = lstData.Count ;
			}
			catch (Exception ex)
			{
				this.cllReturnInfo.RtnExecuteSuccess = false;
				this.cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}
			return lstData;
		}
		#endregion

		#region "返回 前一條, 後一條資料"
		/// <summary>
		/// 返回 後一個
		/// </summary>
		/// <param name="strItemStatusID"></param>
		/// <param name="strAndWhere"></param>
		/// <returns>最後一個則返回原值</returns>
		public string ValueNext(string strItemStatusID, string strAndWhere)
		{
			// Finds the next key in string order on its own connection string, outside any caller
			// transaction. strAndWhere is appended straight after the WHERE text, so it must begin
			// with a joining keyword, for example " And ACTIVEFLAG = 1", or be "".
			StringBuilder sbSql = new StringBuilder();
			DataTable dtTmp = new DataTable();

			// With keys A, B and C: a non-blank "B" yields Min(key > 'B') = C. For "C" there is no
			// larger key, the aggregate is DBNull, and "C" is returned unchanged. A blank key
			// yields Max, which is the last key, C.
			if (strItemStatusID.Trim().Length > 0)
			{
				sbSql.Append(" Select ");
				sbSql.Append (" Min " + " ( " + "ITEMSTATUSID" + " ) " + " as " + "ITEMSTATUSID");
				sbSql.Append(" From ITEMCOLUMNSTATUSMASTER");
				sbSql.Append(" Where " + "ITEMSTATUSID" + " > " + DBHelper.FormatString(strItemStatusID).ToString());
			}
			else
			{
				sbSql.Append(" Select ");
				sbSql.Append(" Max " + " ( " + "ITEMSTATUSID" + " ) " + " as " + "ITEMSTATUSID");
				sbSql.Append(" From ITEMCOLUMNSTATUSMASTER");
				// "Where 1 = 1" gives strAndWhere a WHERE clause to attach to in the blank-key
				// case as well.
				sbSql.Append(" Where 1 = 1");
			}

			// A single aggregate without GROUP BY returns one row even when nothing matches. The
			// empty-match case therefore shows up as DBNull rather than zero rows.
			dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), sbSql.ToString() + strAndWhere);

			if(dtTmp.Rows.Count == 0)
			{
				return strItemStatusID;
			}
			else
			{
				// DBNull means there was no neighbour, so the input key is returned. Otherwise the
				// found key is converted to a string.
				return dtTmp.Rows[0]["ITEMSTATUSID"] == System.DBNull.Value?strItemStatusID:Convert.ToString(dtTmp.Rows[0]["ITEMSTATUSID"]);
			}
		}

		/// <summary>
		/// 返回 前一個
		/// </summary>
		/// <param name="strItemStatusID"></param>
		/// <param name="strAndWhere"></param>
		/// <returns>第一個則返回原值</returns>
		public string ValueForward(string strItemStatusID, string strAndWhere)
		{
			// Mirror of ValueNext. With keys A, B and C: "B" yields Max(key < 'B') = A, "A" has no
			// smaller key and returns "A", and a blank key yields Min, the first key, A.
			// strAndWhere follows the same joining rule.
			StringBuilder sbSql = new StringBuilder();
			DataTable dtTmp = new DataTable();

			if (strItemStatusID.Trim().Length > 0)
			{
				sbSql.Append(" Select ");
				sbSql.Append (" Max " + " ( " + "ITEMSTATUSID" + " ) " + " as " + "ITEMSTATUSID");
				sbSql.Append(" From ITEMCOLUMNSTATUSMASTER");
				sbSql.Append(" Where " + "ITEMSTATUSID" + " < " + DBHelper.FormatString(strItemStatusID).ToString());
			}
			else
			{
				sbSql.Append(" Select ");
				sbSql.Append(" Min " + " ( " + "ITEMSTATUSID" + " ) " + " as " + "ITEMSTATUSID");
				sbSql.Append(" From ITEMCOLUMNSTATUSMASTER");
				sbSql.Append(" Where 1 = 1");
			}

			// Runs on a fresh connection from the connection string, outside any caller
			// transaction.
			dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), sbSql.ToString() + strAndWhere);

			if(dtTmp.Rows.Count == 0)
			{
				return strItemStatusID;
			}
			else
			{
				// DBNull from the aggregate means there is no earlier key, so the input is
				// returned unchanged.
				return dtTmp.Rows[0]["ITEMSTATUSID"] == System.DBNull.Value?strItemStatusID:Convert.ToString(dtTmp.Rows[0]["ITEMSTATUSID"]);
			}
		}
		#endregion 

		#region "IDisposable Support"
		/// <summary>
		/// Set by the first Dispose call. The class holds no connection or other resource for it to
		/// guard.
		/// </summary>
		private bool disposedValue = false;		// To detect redundant calls

		/// <summary>
		/// The disposing branch is empty, so disposal releases nothing and only marks the instance
		/// as disposed. No method checks the flag afterwards.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!this.disposedValue)
			{
				if (disposing)
				{
				}
			}
			// Set outside the if, so repeated calls leave it true and have no other effect.
			this.disposedValue = true;
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
