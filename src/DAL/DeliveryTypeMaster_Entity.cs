/*
 * Moves rows between the DELIVERYTYPEMASTER table and DeliveryTypeMaster model objects: it builds
 * insert, update and delete SQL, loads DataTable rows into objects, runs filtered selects and
 * steps to the next or previous key. Most operations come in pairs. One overload takes the
 * caller's open connection and optional transaction and does the SQL work; the other opens a
 * connection from Common.GetConnectionString, calls the first with a null transaction (or, for the
 * batch saves, one it opens itself) and closes it again. Write methods return a fresh ReturnInfo
 * and catch every exception into it, while read methods record status in the shared cllReturnInfo
 * field and rethrow. Update and Delete find their row through the OriginalClass snapshot that
 * DataTableToProperty builds from the DataRow's Original version, so objects must be loaded that
 * way before they are written back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using DORLAVEX.Model;

namespace DORLAVEX.DAL
{
    /// <summary>
    /// One instance can serve many calls. Each write method builds and returns its own result
    /// object, and the only per-instance state is cllReturnInfo and the dispose flag.
    /// </summary>
    public class DeliveryTypeMaster_Entity : System.IDisposable
    {
		/// <summary>
		/// Only the read methods (GetDataTableByKey, GetDataTableByWhere, GetListByWhere and their
		/// wrappers) write this field. Every write method declares a local with the same name that
		/// hides it, so callers read this field after a read and the returned ReturnInfo after a
		/// write. Each read resets it first, so it only ever reflects the latest read made through
		/// this instance.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
		
		#region	InsertUpdateDelete

		// 已經開啟 Connect , Transaction , 就不需另外 CommitTransaction , CloseCommection
        public ReturnInfo Insert(IDbConnection CnObject, DeliveryTypeMaster objDeliveryTypeMaster, System.Data.IDbTransaction TxObject)
        {
            // Starts as success with RtnRecordCount -1. The count stays -1 only when the command
            // throws before RunCommandByIDBConnection returns, so -1 together with
            // RtnExecuteSuccess false marks a statement that never completed.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

	        // Collects the six named parameters that match the placeholders below; the list and
	        // the SQL text are handed together to DBHelper.RunCommandByIDBConnection.
	        List<IDataParameter> lstDBParameter = new List<IDataParameter>();
			try
			{
				// The column list and the VALUES list are written in the same order, so a column
				// added to one list has to be added to the other at the same position and bound
				// with a parameter of the same name.
				System.Text.StringBuilder objSqlCommand = new System.Text.StringBuilder();
				// strSql 
				objSqlCommand.Append(" Insert Into DELIVERYTYPEMASTER");
				objSqlCommand.Append(" ( ");
				objSqlCommand.Append("DELIVERYTYPEID , ");
				objSqlCommand.Append("DELIVERYTYPENAME , ");
				objSqlCommand.Append("CREATEBY , ");
				objSqlCommand.Append("CREATEDATE , ");
				objSqlCommand.Append("UPDATEDBY , ");
				objSqlCommand.Append("UPDATEDDATE");

				objSqlCommand.Append(" ) ");
				objSqlCommand.Append(" Values ");
				objSqlCommand.Append(" ( ");
				objSqlCommand.Append("@DELIVERYTYPEID , ");
				objSqlCommand.Append("@DELIVERYTYPENAME , ");
				objSqlCommand.Append("@CREATEBY , ");
				objSqlCommand.Append("@CREATEDATE , ");
				objSqlCommand.Append("@UPDATEDBY , ");
				// Every placeholder, the last one included, is written with a trailing " , ", and
				// the check below removes the final one.
				objSqlCommand.Append("@UPDATEDDATE , ");
				// Because all six placeholders are always appended, the text here always ends in "
				// , " and is always trimmed. For example "...@UPDATEDBY , @UPDATEDDATE , " becomes
				// "...@UPDATEDBY , @UPDATEDDATE" before the closing parenthesis is added.
				if (objSqlCommand.ToString().Substring(objSqlCommand.Length - 3, 3) == " , ")
				{
					objSqlCommand.Remove(objSqlCommand.Length - 3, 3);
				}
				objSqlCommand.Append(" ) ");
				//Insert
			    lstDBParameter.Add(DBHelper.GetDataParameter(CnObject, "@DELIVERYTYPEID", System.Data.DbType.String, objDeliveryTypeMaster.DeliveryTypeID, false));
			    lstDBParameter.Add(DBHelper.GetDataParameter(CnObject, "@DELIVERYTYPENAME", System.Data.DbType.String, objDeliveryTypeMaster.DeliveryTypeName, false));
			    lstDBParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", System.Data.DbType.String, objDeliveryTypeMaster.CreateBy, false));
			    // The date columns are bound as DbType.DateTime, while every other column here is
			    // DbType.String.
			    lstDBParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", System.Data.DbType.DateTime, objDeliveryTypeMaster.CreateDate, false));
			    lstDBParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", System.Data.DbType.String, objDeliveryTypeMaster.UpdatedBy, false));
			    lstDBParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", System.Data.DbType.DateTime, objDeliveryTypeMaster.UpdatedDate, false));
			    
				// The count is whatever RunCommandByIDBConnection returns for the statement.
				// TxObject is null when the call comes from the connectionless overload, and
				// otherwise it is the caller's transaction, which this method neither commits nor
				// closes.
				cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, objSqlCommand.ToString(), lstDBParameter, TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
			}
			catch(Exception ex)
			{
                // The exception is not rethrown, so a caller must test RtnExecuteSuccess;
                // RtnLastOperateInfo keeps only the message text.
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return cllReturnInfo;
        }

        // 不使用交易 , 需自動開啟 Connect
        public ReturnInfo Insert(DeliveryTypeMaster objDeliveryTypeMaster)
        {
            // These starting values reach the caller only when opening the connection throws,
            // because the inner call replaces the whole object.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                // The using block disposes the connection when anything inside throws; on the
                // normal path CloseConnection is also called before the block ends.
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // A null transaction is passed, so the insert is not wrapped in any
                    // transaction opened here.
                    cllReturnInfo = Insert(CnObject, objDeliveryTypeMaster, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ex)
            {
                // Reached when opening or closing the connection fails. Errors inside the inner
                // Insert come back as a failed ReturnInfo rather than as an exception.
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            return cllReturnInfo;
        }


        // 已經開啟 Connect , Transaction , 就不需另外 CommitTransaction , CloseCommection
        public ReturnInfo Delete(IDbConnection CnObject, DeliveryTypeMaster objDeliveryTypeMaster, System.Data.IDbTransaction TxObject)
        {
            // Same result convention as Insert: RtnRecordCount is -1 until the statement has run.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

	        // Holds the single key parameter for the WHERE clause.
	        List<IDataParameter> lstDBParameter = new List<IDataParameter>();
			try
			{
				// strSql 
				System.Text.StringBuilder objSqlCommand = new System.Text.StringBuilder();
				// The row to delete is found by the snapshot's key,
				// objDeliveryTypeMaster.OriginalClass.DeliveryTypeID, and never by the current
				// DeliveryTypeID. An object therefore needs an OriginalClass, which
				// DataTableToProperty sets; if OriginalClass is null, the exception it causes is
				// caught below and reported as a failure.
				objSqlCommand.Append(" Delete From DELIVERYTYPEMASTER");
				objSqlCommand.Append(" Where ");
				objSqlCommand.Append("DELIVERYTYPEID =  @OriginalClassDELIVERYTYPEID");
				//Delete
			    lstDBParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassDELIVERYTYPEID", System.Data.DbType.String, objDeliveryTypeMaster.OriginalClass.DeliveryTypeID));
			    
				// A count of 0 means no row matched the original key, and it is still reported as
				// success. Callers that must know a row was really removed have to check the count
				// themselves.
				cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, objSqlCommand.ToString(), lstDBParameter, TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
			}
			catch(Exception ex)
			{
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return cllReturnInfo;
        }

        // 不使用交易 , 需自動開啟 Connect
        public ReturnInfo Delete(DeliveryTypeMaster objDeliveryTypeMaster)
        {
            // Wraps the transactional Delete in its own short-lived connection; the deleted row is
            // still chosen by OriginalClass.DeliveryTypeID.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                // The using block disposes the connection when the call throws, and
                // CloseConnection runs on the normal path.
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // A null transaction is passed, so the delete takes effect without any commit
                    // from this class.
                    cllReturnInfo = Delete(CnObject, objDeliveryTypeMaster, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            return cllReturnInfo;
        }

        // 刪除已經開啟 Connect , Transaction , 就不需另外 CommitTransaction , CloseCommection
        public ReturnInfo DeleteByWhere(IDbConnection CnObject, string strWhere, System.Data.IDbTransaction TxObject)
        {
            // Unlike Delete, this builds no parameters. The caller's text is the whole filter, and
            // RtnRecordCount reports how many rows it removed.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

			try
			{
				// strSql 
				System.Text.StringBuilder objSqlCommand = new System.Text.StringBuilder();
				objSqlCommand.Append(" Delete From DELIVERYTYPEMASTER");
				// An empty strWhere adds no WHERE clause at all, so the statement deletes every
				// row in the table. A null strWhere throws on .Length, and that exception is
				// caught below and reported as a failure.
				if(strWhere.Length > 0)
				{
					objSqlCommand.Append(" Where ");
					// strWhere is appended exactly as given. The caller supplies the whole
					// condition, column names and quoted literals included, without the leading
					// "Where".
					objSqlCommand.Append(strWhere);
				}
			    
				// This overload of RunCommandByIDBConnection takes no parameter list, because the
				// condition already carries its values as text.
				cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, objSqlCommand.ToString(), TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
			}
			catch(Exception ex)
			{
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return cllReturnInfo;
        }

        // 刪除不使用交易 , 需自動開啟 Connect
        public ReturnInfo DeleteByWhere(string strWhere)
        {
            // Opens its own connection and passes a null transaction, so an empty strWhere here
            // also clears the whole table.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                // The connection is disposed by the using block on any path and closed explicitly
                // on the normal one.
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    cllReturnInfo = DeleteByWhere(CnObject, strWhere, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            return cllReturnInfo;
        }

        // 已經開啟 Connect , Transaction , 就不需另外 CommitTransaction , CloseCommection
        public ReturnInfo Update(IDbConnection CnObject, DeliveryTypeMaster objDeliveryTypeMaster, System.Data.IDbTransaction TxObject)
        {
            // RtnRecordCount stays -1 only when building or running the statement throws.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            // Becomes true as soon as any SET clause is written. When it stays false the statement
            // is never sent, because "Set" followed directly by "Where" is not valid SQL.
            bool blnDataChange = false;
            List<IDataParameter> lstDBParameter = new List<IDataParameter>();
			try
			{
				// strSql 
				System.Text.StringBuilder objSqlCommand = new System.Text.StringBuilder();
				// The SET list is built only from columns whose mblnXxx_Changed flag is true on
				// the object, so unchanged columns keep their database values.
				objSqlCommand.Append(" Update DELIVERYTYPEMASTER");
				objSqlCommand.Append(" Set ");
				// Each changed flag adds one "COLUMN = @PARAM , " clause. The same flags are
				// tested again below when the parameters are added, so each placeholder in the
				// text gets exactly one parameter.
				if(objDeliveryTypeMaster.mblnDeliveryTypeID_Changed)
				{
					blnDataChange = true;
					// The key column itself can be changed, because the WHERE clause matches on
					// the original key kept in OriginalClass rather than on this new value.
					objSqlCommand.Append("DELIVERYTYPEID =  @DELIVERYTYPEID , ");
				}
				if(objDeliveryTypeMaster.mblnDeliveryTypeName_Changed)
				{
					blnDataChange = true;
					objSqlCommand.Append("DELIVERYTYPENAME =  @DELIVERYTYPENAME , ");
				}
				if(objDeliveryTypeMaster.mblnCreateBy_Changed)
				{
					blnDataChange = true;
					objSqlCommand.Append("CREATEBY =  @CREATEBY , ");
				}
				if(objDeliveryTypeMaster.mblnCreateDate_Changed)
				{
					blnDataChange = true;
					objSqlCommand.Append("CREATEDATE =  @CREATEDATE , ");
				}
				if(objDeliveryTypeMaster.mblnUpdatedBy_Changed)
				{
					blnDataChange = true;
					objSqlCommand.Append("UPDATEDBY =  @UPDATEDBY , ");
				}
				if(objDeliveryTypeMaster.mblnUpdatedDate_Changed)
				{
					blnDataChange = true;
					objSqlCommand.Append("UPDATEDDATE =  @UPDATEDDATE , ");
				}
				// Removes the trailing separator. For example, if only the name changed, the text
				// "Update DELIVERYTYPEMASTER Set DELIVERYTYPENAME =  @DELIVERYTYPENAME , " loses
				// its final " , ". If nothing changed, the text ends in "Set " and is left as it
				// is, but then it is never executed.
				if (objSqlCommand.ToString().Substring(objSqlCommand.Length - 3, 3) == " , ")
				{
					objSqlCommand.Remove(objSqlCommand.Length - 3, 3);
				}
				// The WHERE clause always matches the key as it was loaded, so an object with no
				// OriginalClass fails here with an exception that is reported as a failure.
				objSqlCommand.Append(" Where ");
				objSqlCommand.Append("DELIVERYTYPEID =  @OriginalClassDELIVERYTYPEID");

				//Update
				if(objDeliveryTypeMaster.mblnDeliveryTypeID_Changed)
				{
					lstDBParameter.Add(DBHelper.GetDataParameter(CnObject, "@DELIVERYTYPEID", System.Data.DbType.String, objDeliveryTypeMaster.DeliveryTypeID));
				}
				if(objDeliveryTypeMaster.mblnDeliveryTypeName_Changed)
				{
					lstDBParameter.Add(DBHelper.GetDataParameter(CnObject, "@DELIVERYTYPENAME", System.Data.DbType.String, objDeliveryTypeMaster.DeliveryTypeName));
				}
				if(objDeliveryTypeMaster.mblnCreateBy_Changed)
				{
					lstDBParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", System.Data.DbType.String, objDeliveryTypeMaster.CreateBy));
				}
				if(objDeliveryTypeMaster.mblnCreateDate_Changed)
				{
					lstDBParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", System.Data.DbType.DateTime, objDeliveryTypeMaster.CreateDate));
				}
				if(objDeliveryTypeMaster.mblnUpdatedBy_Changed)
				{
					lstDBParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", System.Data.DbType.String, objDeliveryTypeMaster.UpdatedBy));
				}
				if(objDeliveryTypeMaster.mblnUpdatedDate_Changed)
				{
					lstDBParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", System.Data.DbType.DateTime, objDeliveryTypeMaster.UpdatedDate));
				}
			    // The original-key parameter is always added, because the WHERE clause is always
			    // present.
			    lstDBParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassDELIVERYTYPEID", System.Data.DbType.String, objDeliveryTypeMaster.OriginalClass.DeliveryTypeID));
			    
				// When no flag is set, the database is not called at all.
				if(blnDataChange)
				{
					cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, objSqlCommand.ToString(), lstDBParameter, TxObject);
				}
				else
				{
					// The count is 0 and the result is still success, so by count alone a caller
					// cannot tell an object with no changes from an update whose original key
					// matched no row.
					cllReturnInfo.RtnRecordCount = 0;  // 資料無異動
				}
                // Set here for both branches; an exception skips it and reaches the catch block
                // instead.
                cllReturnInfo.RtnExecuteSuccess = true;  
			}
			catch(Exception ex)
			{
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return cllReturnInfo;
        }

        // 不使用交易 , 需自動開啟 Connect
        public ReturnInfo Update(DeliveryTypeMaster objDeliveryTypeMaster)
        {
            // Runs the flag-driven Update on a connection of its own, without a transaction.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                // The using block disposes the connection on any path, and CloseConnection runs on
                // the normal one.
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The inner result replaces the local, so the -1 default is seen only when
                    // opening the connection throws.
                    cllReturnInfo = Update(CnObject, objDeliveryTypeMaster, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            return cllReturnInfo;
        }

        #endregion

        #region	Data_Base_Object

        /// <summary>
        /// Fills objDeliveryTypeMaster from row intRow and builds a new OriginalClass snapshot from
        /// that row's Original version, which Update and Delete later use to find the database row.
        /// Only columns present in dtTmp are copied, so a select of a few columns leaves the other
        /// properties, and their snapshot values, at the model's defaults. intRow must be a valid
        /// index, or the row lookup throws.
        /// </summary>
        public void DataTableToProperty(System.Data.DataTable dtTmp, int intRow, DeliveryTypeMaster objDeliveryTypeMaster, bool blnView)
        {
            // Any earlier snapshot is replaced, so loading the same object twice keeps only the
            // second row's original values.
            objDeliveryTypeMaster.OriginalClass = new DORLAVEX.Model.DeliveryTypeMaster();
            objDeliveryTypeMaster.OriginalClass.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;

            // The object's flag is set to blnView and the snapshot's flag to true while the
            // properties are assigned, and both are set back to false at the end of the method.
            // Callers pass true when loading for display (View, GetListByWhere) and false when
            // loading for a save (SaveDataTable).
            objDeliveryTypeMaster.mblnObjectInit_Flag = blnView;
            objDeliveryTypeMaster.OriginalClass.mblnObjectInit_Flag = true;

            // Maps the ADO.NET row state to the model's status, and Save dispatches on that
            // status. Detached has no case, so a detached row leaves RtnRowStatus at whatever the
            // new object started with.
            switch (dtTmp.Rows[intRow].RowState)
            {
                case DataRowState.Deleted:
                    objDeliveryTypeMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Deleted;
                    break;
                case DataRowState.Added:
                    objDeliveryTypeMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
                    break;
                case DataRowState.Modified:
                    objDeliveryTypeMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    break;
                case DataRowState.Unchanged:
                    objDeliveryTypeMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;
                    break;
            }
    		// Every column block is skipped when the table lacks that column, so narrow selects do
    		// not throw here.
    		if(dtTmp.Columns.Contains("DELIVERYTYPEID"))
    		{
                // GeVersion reads Original for a deleted row, because ADO.NET throws when the
                // Current version of a deleted DataRow is read. For all other rows the Current
                // value is used.
                if (dtTmp.Rows[intRow]["DELIVERYTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    // DBNull becomes StringEmpty with the isNull flag set to true. Only the flag,
                    // not the value, tells a database null apart from a stored empty string.
                    objDeliveryTypeMaster.mblnDeliveryTypeID_isNull = true;
                    objDeliveryTypeMaster.DeliveryTypeID = DBHelper.StringEmpty;
                }
                else
                {
                    objDeliveryTypeMaster.mblnDeliveryTypeID_isNull = false;
                    objDeliveryTypeMaster.DeliveryTypeID = System.Convert.ToString(dtTmp.Rows[intRow]["DELIVERYTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                // Added rows have no Original version in ADO.NET, and reading one throws, so for
                // New objects the snapshot keeps its defaults. Insert does not use the snapshot
                // anyway.
                if (objDeliveryTypeMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    // The snapshot always takes the Original version, even for Modified rows, so
                    // it holds the values the row had before editing, including the key that
                    // Update and Delete put in their WHERE clauses.
                    if (dtTmp.Rows[intRow]["DELIVERYTYPEID", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objDeliveryTypeMaster.OriginalClass.mblnDeliveryTypeID_isNull = true;
                        objDeliveryTypeMaster.OriginalClass.DeliveryTypeID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objDeliveryTypeMaster.OriginalClass.mblnDeliveryTypeID_isNull = false;
                        objDeliveryTypeMaster.OriginalClass.DeliveryTypeID = System.Convert.ToString(dtTmp.Rows[intRow]["DELIVERYTYPEID", System.Data.DataRowVersion.Original]);
                    }
                }
	        }
			
    		// Same pattern as the key column: the current or deleted value goes into the object,
    		// and the Original value goes into the snapshot unless the row is New.
    		if(dtTmp.Columns.Contains("DELIVERYTYPENAME"))
    		{
                if (dtTmp.Rows[intRow]["DELIVERYTYPENAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objDeliveryTypeMaster.mblnDeliveryTypeName_isNull = true;
                    objDeliveryTypeMaster.DeliveryTypeName = DBHelper.StringEmpty;
                }
                else
                {
                    objDeliveryTypeMaster.mblnDeliveryTypeName_isNull = false;
                    objDeliveryTypeMaster.DeliveryTypeName = System.Convert.ToString(dtTmp.Rows[intRow]["DELIVERYTYPENAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objDeliveryTypeMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["DELIVERYTYPENAME", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objDeliveryTypeMaster.OriginalClass.mblnDeliveryTypeName_isNull = true;
                        objDeliveryTypeMaster.OriginalClass.DeliveryTypeName = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objDeliveryTypeMaster.OriginalClass.mblnDeliveryTypeName_isNull = false;
                        objDeliveryTypeMaster.OriginalClass.DeliveryTypeName = System.Convert.ToString(dtTmp.Rows[intRow]["DELIVERYTYPENAME", System.Data.DataRowVersion.Original]);
                    }
                }
	        }
			
    		if(dtTmp.Columns.Contains("CREATEBY"))
    		{
                if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objDeliveryTypeMaster.mblnCreateBy_isNull = true;
                    objDeliveryTypeMaster.CreateBy = DBHelper.StringEmpty;
                }
                else
                {
                    objDeliveryTypeMaster.mblnCreateBy_isNull = false;
                    objDeliveryTypeMaster.CreateBy = System.Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objDeliveryTypeMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CREATEBY", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objDeliveryTypeMaster.OriginalClass.mblnCreateBy_isNull = true;
                        objDeliveryTypeMaster.OriginalClass.CreateBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objDeliveryTypeMaster.OriginalClass.mblnCreateBy_isNull = false;
                        objDeliveryTypeMaster.OriginalClass.CreateBy = System.Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", System.Data.DataRowVersion.Original]);
                    }
                }
	        }
			
    		// Date columns follow the same pattern, but DBNull becomes DBHelper.DateEmpty and
    		// non-null values go through Convert.ToDateTime.
    		if(dtTmp.Columns.Contains("CREATEDATE"))
    		{
                if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objDeliveryTypeMaster.mblnCreateDate_isNull = true;
                    objDeliveryTypeMaster.CreateDate = DBHelper.DateEmpty;
                }
                else
                {
                    objDeliveryTypeMaster.mblnCreateDate_isNull = false;
                    // Convert.ToDateTime throws when the stored value cannot be converted. That
                    // exception is not caught here, so it propagates to the calling method.
                    objDeliveryTypeMaster.CreateDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objDeliveryTypeMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CREATEDATE", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objDeliveryTypeMaster.OriginalClass.mblnCreateDate_isNull = true;
                        objDeliveryTypeMaster.OriginalClass.CreateDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objDeliveryTypeMaster.OriginalClass.mblnCreateDate_isNull = false;
                        objDeliveryTypeMaster.OriginalClass.CreateDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", System.Data.DataRowVersion.Original]);
                    }
                }
	        }
			
    		// Same current-value and Original-snapshot handling as for the creator column.
    		if(dtTmp.Columns.Contains("UPDATEDBY"))
    		{
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objDeliveryTypeMaster.mblnUpdatedBy_isNull = true;
                    objDeliveryTypeMaster.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objDeliveryTypeMaster.mblnUpdatedBy_isNull = false;
                    objDeliveryTypeMaster.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objDeliveryTypeMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDBY", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objDeliveryTypeMaster.OriginalClass.mblnUpdatedBy_isNull = true;
                        objDeliveryTypeMaster.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objDeliveryTypeMaster.OriginalClass.mblnUpdatedBy_isNull = false;
                        objDeliveryTypeMaster.OriginalClass.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", System.Data.DataRowVersion.Original]);
                    }
                }
	        }
			
    		// Same date handling as CREATEDATE, with DateEmpty standing in for DBNull.
    		if(dtTmp.Columns.Contains("UPDATEDDATE"))
    		{
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objDeliveryTypeMaster.mblnUpdatedDate_isNull = true;
                    objDeliveryTypeMaster.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objDeliveryTypeMaster.mblnUpdatedDate_isNull = false;
                    objDeliveryTypeMaster.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objDeliveryTypeMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDDATE", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objDeliveryTypeMaster.OriginalClass.mblnUpdatedDate_isNull = true;
                        objDeliveryTypeMaster.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objDeliveryTypeMaster.OriginalClass.mblnUpdatedDate_isNull = false;
                        objDeliveryTypeMaster.OriginalClass.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", System.Data.DataRowVersion.Original]);
                    }
                }
	        }
			
            // Both init flags are cleared only when the method reaches this point; if a conversion
            // above throws, they stay set.
            objDeliveryTypeMaster.mblnObjectInit_Flag = false;
            objDeliveryTypeMaster.OriginalClass.mblnObjectInit_Flag = false;
		}

        /// <summary>
        /// Chooses which DataRow version to read for the object's own values. For example, a row in
        /// state Deleted gives Original, while Added, Modified and Unchanged rows give Current.
        /// </summary>
        private System.Data.DataRowVersion GeVersion(System.Data.DataRowState drsValue)
        {
            if (drsValue == System.Data.DataRowState.Deleted)
            {
                return System.Data.DataRowVersion.Original;
            }
            else
            {
                return System.Data.DataRowVersion.Current;
            }
        }

        /// <summary>
        /// Copies only the current values (Original for deleted rows) into the object. It does not
        /// touch OriginalClass, RtnRowStatus or the init flags, so a later Update or Delete on the
        /// object uses whatever snapshot it already had.
        /// </summary>
        public void DataTableToPropertyValue(System.Data.DataTable dtTmp, int intRow, DeliveryTypeMaster objDeliveryTypeMaster)
        {
    		// Like DataTableToProperty, each column is copied only when the table has it, with
    		// DBNull turned into StringEmpty or DateEmpty and the isNull flag set.
    		if(dtTmp.Columns.Contains("DELIVERYTYPEID"))
    		{
                if (dtTmp.Rows[intRow]["DELIVERYTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objDeliveryTypeMaster.mblnDeliveryTypeID_isNull = true;
                    objDeliveryTypeMaster.DeliveryTypeID = DBHelper.StringEmpty;
                }
                else
                {
                    objDeliveryTypeMaster.mblnDeliveryTypeID_isNull = false;
                    objDeliveryTypeMaster.DeliveryTypeID = System.Convert.ToString(dtTmp.Rows[intRow]["DELIVERYTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
	        }
			
    		if(dtTmp.Columns.Contains("DELIVERYTYPENAME"))
    		{
                if (dtTmp.Rows[intRow]["DELIVERYTYPENAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objDeliveryTypeMaster.mblnDeliveryTypeName_isNull = true;
                    objDeliveryTypeMaster.DeliveryTypeName = DBHelper.StringEmpty;
                }
                else
                {
                    objDeliveryTypeMaster.mblnDeliveryTypeName_isNull = false;
                    objDeliveryTypeMaster.DeliveryTypeName = System.Convert.ToString(dtTmp.Rows[intRow]["DELIVERYTYPENAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
	        }
			
    		if(dtTmp.Columns.Contains("CREATEBY"))
    		{
                if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objDeliveryTypeMaster.mblnCreateBy_isNull = true;
                    objDeliveryTypeMaster.CreateBy = DBHelper.StringEmpty;
                }
                else
                {
                    objDeliveryTypeMaster.mblnCreateBy_isNull = false;
                    objDeliveryTypeMaster.CreateBy = System.Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
	        }
			
    		if(dtTmp.Columns.Contains("CREATEDATE"))
    		{
                if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objDeliveryTypeMaster.mblnCreateDate_isNull = true;
                    objDeliveryTypeMaster.CreateDate = DBHelper.DateEmpty;
                }
                else
                {
                    objDeliveryTypeMaster.mblnCreateDate_isNull = false;
                    objDeliveryTypeMaster.CreateDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
	        }
			
    		if(dtTmp.Columns.Contains("UPDATEDBY"))
    		{
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objDeliveryTypeMaster.mblnUpdatedBy_isNull = true;
                    objDeliveryTypeMaster.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objDeliveryTypeMaster.mblnUpdatedBy_isNull = false;
                    objDeliveryTypeMaster.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
	        }
			
    		if(dtTmp.Columns.Contains("UPDATEDDATE"))
    		{
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objDeliveryTypeMaster.mblnUpdatedDate_isNull = true;
                    objDeliveryTypeMaster.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objDeliveryTypeMaster.mblnUpdatedDate_isNull = false;
                    objDeliveryTypeMaster.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
	        }
			
		}

        #endregion

        #region	Public_Function

        // 已經開啟 Connect , Transaction , 就不需另外 CommitTransaction , CloseCommection
        public ReturnInfo Save(IDbConnection CnObject, DeliveryTypeMaster objDeliveryTypeMaster, System.Data.IDbTransaction TxObject)
        {
            // Runs exactly one statement, chosen by RtnRowStatus, on the caller's connection and
            // transaction, and returns that statement's ReturnInfo.
            System.Text.StringBuilder sbMessage = new System.Text.StringBuilder();
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

			try
			{
				// 刪除
				if(objDeliveryTypeMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
				{
				    cllReturnInfo = Delete(CnObject, objDeliveryTypeMaster, TxObject);  
				}
				// 異動
				else if(objDeliveryTypeMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
				{
				    cllReturnInfo = Update(CnObject, objDeliveryTypeMaster, TxObject);  
				}
				// 新增
				else if(objDeliveryTypeMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
				{
				    cllReturnInfo = Insert(CnObject, objDeliveryTypeMaster, TxObject);  
				}

			}
			catch(Exception ex)
			{
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + ex.Message;
			}
			return cllReturnInfo;
        }

        // 不使用交易 , 需自動開啟 Connect , CloseConnect
        public ReturnInfo Save(DeliveryTypeMaster objDeliveryTypeMaster)
        {
            // Repeats the same status dispatch inline rather than calling the transactional Save,
            // passing a null transaction to each branch.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

			try
			{
                // The connection is opened even when the status will not lead to any statement.
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // 刪除
                    if (objDeliveryTypeMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                    {
                        cllReturnInfo = Delete(CnObject, objDeliveryTypeMaster, null);
                    }
                    // 異動
                    else if (objDeliveryTypeMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                    {
                        cllReturnInfo = Update(CnObject, objDeliveryTypeMaster, null);
                    }
                    // 新增
                    else if (objDeliveryTypeMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                    {
                        cllReturnInfo = Insert(CnObject, objDeliveryTypeMaster, null);
                    }
                    // Reached after whichever branch ran; an Unchanged object still returns
                    // success with count -1.
                    DBHelper.CloseConnection(CnObject);
                }

			}
			catch(Exception ex)
			{
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
				// Only exceptions from opening or closing the connection get here, since Delete,
				// Update and Insert catch their own.
				return cllReturnInfo;
			}
			return cllReturnInfo;
		}

        // 已經開啟 Connect , Transaction , 就不需另外 CommitTransaction , CloseCommection
        public ReturnInfo SaveDataTable(IDbConnection CnObject, System.Data.DataTable dtSave, System.Data.IDbTransaction TxObject)
        {
            // Writes every changed row of dtSave through the caller's connection and transaction.
            // RtnRecordCount starts at 0 and ends as the number of rows processed, not the number
            // of database rows affected.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = 0;

            // Counts rows whose statement reported success across all three passes.
            int intSaveCount = 0;
			try
			{
				// 刪除
                for(int intRow = 0; intRow < dtSave.Rows.Count; intRow ++)
                {
                    System.Data.DataRowState drsTemp = dtSave.Rows[intRow].RowState;
                    if(drsTemp == System.Data.DataRowState.Deleted)
                    {
    				    DeliveryTypeMaster objDeliveryTypeMaster = new DeliveryTypeMaster();
 			            // Passing false as blnView marks the load as being for a save; the
 			            // snapshot's Original values supply the key for the delete.
 			            DataTableToProperty(dtSave, intRow, objDeliveryTypeMaster, false);	// 資料轉入
				        // Calls Delete directly, while the later passes go through Save. Save
				        // dispatches on the RtnRowStatus mapped from the same RowState, so each
				        // pass still runs the matching statement.
				        cllReturnInfo = Delete(CnObject, objDeliveryTypeMaster, TxObject); 
				        objDeliveryTypeMaster = null; 

						// The first failure returns at once with that statement's ReturnInfo, so
						// the returned count is the failing statement's own value and not
						// intSaveCount. Statements that already ran stay pending in TxObject for
						// the caller to roll back or commit.
						if(!cllReturnInfo.RtnExecuteSuccess)
						{
					        return cllReturnInfo;
						}
						intSaveCount ++;
		            }
                }				
				// 異動
                for(int intRow = 0; intRow < dtSave.Rows.Count; intRow ++)
                {
                    System.Data.DataRowState drsTemp = dtSave.Rows[intRow].RowState;
                    if(drsTemp == System.Data.DataRowState.Modified)
                    {
    				    DeliveryTypeMaster objDeliveryTypeMaster = new DeliveryTypeMaster();
 			            // Loads the row with its Original snapshot, so Update finds the row by the
 			            // key it had before editing. The SET list then depends on the model's
 			            // change flags.
 			            DataTableToProperty(dtSave, intRow, objDeliveryTypeMaster, false);	// 資料轉入
                        cllReturnInfo = Save(CnObject, objDeliveryTypeMaster, TxObject);
						if(!cllReturnInfo.RtnExecuteSuccess)
						{
					        return cllReturnInfo;
						}
						intSaveCount ++;
		            }
                }				
				// 新增
                for(int intRow = 0; intRow < dtSave.Rows.Count; intRow ++)
                {
                    System.Data.DataRowState drsTemp = dtSave.Rows[intRow].RowState;
                    if(drsTemp == System.Data.DataRowState.Added)
                    {
    				    DeliveryTypeMaster objDeliveryTypeMaster = new DeliveryTypeMaster();
 			            DataTableToProperty(dtSave, intRow, objDeliveryTypeMaster, false);	// 資料轉入
                        // Added rows reach Insert through Save. All six columns are written,
                        // including placeholders for columns that were null.
                        cllReturnInfo = Save(CnObject, objDeliveryTypeMaster, TxObject);
						if(!cllReturnInfo.RtnExecuteSuccess)
						{
					        return cllReturnInfo;
						}
						intSaveCount ++;
		            }
                }				

                // For example, two deleted, one modified and three added rows give 6, however many
                // database rows each statement touched. Unchanged rows are skipped and not
                // counted. dtSave's row states are left as they were.
                cllReturnInfo.RtnRecordCount = intSaveCount;
		        return cllReturnInfo;
			}
			catch(Exception ex)
			{
                cllReturnInfo.RtnExecuteSuccess = false;
                // An exception thrown during loading (DataTableToProperty) lands here; statement
                // errors are already returned as failed ReturnInfo objects above.
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
		        return cllReturnInfo;
			}
		}

        // 不使用交易 , 需自動開啟 Connect , CloseConnect
        public ReturnInfo SaveDataTable(DataTable dtSave)
        {
            // Runs the whole batch inside one transaction that it opens itself, so the rows are
            // saved or discarded together according to the success flag.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = 0;
			try
			{
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The transaction has to exist before SaveDataTable runs, because every
                    // statement in the batch is sent with it.
                    System.Data.IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
                    cllReturnInfo = SaveDataTable(CnObject, dtSave, TxObject);
                    // The batch's success flag is passed to CloseTransaction, so that call decides
                    // the transaction's outcome from whether every statement succeeded.
                    DBHelper.CloseTransaction(TxObject, cllReturnInfo.RtnExecuteSuccess);  // 釋放 Transaction
                    DBHelper.CloseConnection(CnObject);
 
                    // Returning inside the using block still disposes the connection as the method
                    // leaves it.
                    return cllReturnInfo; 
                }

			}
			catch(Exception ex)
			{
                // Reached when opening the connection or transaction, or closing either of them,
                // throws.
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
				return cllReturnInfo;
			}
		}

        // 已經開啟 Connect , Transaction , 就不需另外 CommitTransaction , CloseCommection
        public ReturnInfo SaveList(IDbConnection CnObject, IList<DeliveryTypeMaster> lstData, System.Data.IDbTransaction TxObject)
        {
            // Does the same three-pass save as SaveDataTable, but reads each object's RtnRowStatus
            // instead of a DataRow's state and calls Delete, Update and Insert directly.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = 0;

            int intSaveCount = 0;
			try
			{
				// 刪除
                for(int intRow = 0; intRow < lstData.Count; intRow ++)
                {
                    // Deleted objects are handled first; each one needs an OriginalClass, because
                    // Delete matches on OriginalClass.DeliveryTypeID.
                    if(lstData[intRow].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                    {
				        cllReturnInfo = Delete(CnObject, lstData[intRow], TxObject); 
						if(!cllReturnInfo.RtnExecuteSuccess)
						{
					        return cllReturnInfo;
						}
						intSaveCount ++;
		            }
                }				
				// 異動
                for(int intRow = 0; intRow < lstData.Count; intRow ++)
                {
                    if(lstData[intRow].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                    {
                        // Modified objects are updated through their change flags and original
                        // key; an object with no changed flag adds 1 to intSaveCount without
                        // touching the database.
                        cllReturnInfo = Update(CnObject, lstData[intRow], TxObject);
						if(!cllReturnInfo.RtnExecuteSuccess)
						{
					        return cllReturnInfo;
						}
						intSaveCount ++;
		            }
                }				
				// 新增
                for(int intRow = 0; intRow < lstData.Count; intRow ++)
                {
                    if(lstData[intRow].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                    {
                        // Objects marked New are inserted with all six values; Unchanged objects
                        // are skipped in every pass.
                        cllReturnInfo = Insert(CnObject, lstData[intRow], TxObject);
						if(!cllReturnInfo.RtnExecuteSuccess)
						{
					        return cllReturnInfo;
						}
						intSaveCount ++;
		            }
                }				

                // Counts objects processed; for example a list with one Deleted, one Modified, one
                // New and two Unchanged objects gives 3.
                cllReturnInfo.RtnRecordCount = intSaveCount;
		        return cllReturnInfo;
			}
			catch(Exception ex)
			{
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
		        return cllReturnInfo;
			}
		}

        // 不使用交易 , 需自動開啟 Connect
        public ReturnInfo SaveList(IList<DeliveryTypeMaster> lstData)
        {
            // Wraps the list save in its own connection and transaction, like
            // SaveDataTable(DataTable).
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = 0;

			try
			{
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // One transaction covers all three passes.
                    System.Data.IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
                    cllReturnInfo = SaveList(CnObject, lstData, TxObject);
                    // The success flag from SaveList decides the value handed to CloseTransaction.
                    DBHelper.CloseTransaction(TxObject, cllReturnInfo.RtnExecuteSuccess);  // 釋放 Transaction
                    DBHelper.CloseConnection(CnObject);
                }
		        return cllReturnInfo;
			}
			catch(Exception ex)
			{
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
		        return cllReturnInfo;
			}
		}

		// 已經開啟 Connect , Transaction , 就不需另外 CommitTransaction , CloseCommection
        #region View
		public DeliveryTypeMaster View(IDbConnection CnObject, string strDeliveryTypeID,System.Data.IDbTransaction TxObject)
        {
            // Returns the object for one key, loaded with its snapshot. A missing key is not an
            // error: it gives back an empty object.
            System.Data.DataTable dtTmp = new System.Data.DataTable();
            DORLAVEX.Model.DeliveryTypeMaster objDeliveryTypeMaster = new DORLAVEX.Model.DeliveryTypeMaster();
			objDeliveryTypeMaster.RtnExecuteSuccess = true;
			objDeliveryTypeMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
			// The status starts as New and is replaced only when a row is found. An unmatched key
			// therefore returns an object that Save would insert.
			objDeliveryTypeMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;

			try
			{
	            System.Text.StringBuilder strSqlCommand = new System.Text.StringBuilder();
				// Selects the six mapped columns; DataTableToProperty looks them up by name
				// against the table's columns.
				strSqlCommand.Append(" Select " + " DeliveryTypeID" + ",DeliveryTypeName" + ",CreateBy" + ",CreateDate" + ",UpdatedBy" + ",UpdatedDate "); 
				strSqlCommand.Append(" From DELIVERYTYPEMASTER");
				strSqlCommand.Append(" Where ");
				// The key is embedded in the SQL text through DBHelper.FormatString instead of
				// being passed as a parameter.
				strSqlCommand.Append("DELIVERYTYPEID =  " + DBHelper.FormatString(strDeliveryTypeID).ToString());   
	            dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSqlCommand.ToString(), TxObject);

	            // A result table without columns is treated as a failed read and turned into an
	            // exception that includes the SQL text.
	            if(dtTmp.Columns.Count == 0)
	            {
					throw new Exception(strSqlCommand.ToString() + "\r\n" + "Read Data Error");
	            }
	            // Only row 0 is loaded; the key is used as an equality filter, so more rows are
	            // not expected. With no rows the object keeps its defaults.
	            if(dtTmp.Rows.Count > 0)
	            {
				    DataTableToProperty(dtTmp, 0, objDeliveryTypeMaster, true);	// 資料轉入
	            }
     			return objDeliveryTypeMaster;

			}
			catch(Exception ex)
			{
                // The flags are set on the local object, but an exception is then thrown carrying
                // only the message, so the caller never receives that object.
                objDeliveryTypeMaster.RtnExecuteSuccess = false;
                objDeliveryTypeMaster.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}
        }

        // 不使用交易 , 需自動開啟 Connect , CloseConnect
        public DeliveryTypeMaster View(string strDeliveryTypeID)
        {
            // Opens its own connection for the keyed read; errors still come out as exceptions
            // rather than through the object's flags.
            DORLAVEX.Model.DeliveryTypeMaster objDeliveryTypeMaster = new DORLAVEX.Model.DeliveryTypeMaster();
			objDeliveryTypeMaster.RtnExecuteSuccess = true;
			objDeliveryTypeMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
			objDeliveryTypeMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;

			try
			{
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // A null transaction is passed, so the read runs outside any transaction.
                    objDeliveryTypeMaster = View(CnObject, strDeliveryTypeID, null);
                    DBHelper.CloseConnection(CnObject);
                }
				return objDeliveryTypeMaster;
			}
			catch (Exception ex)
			{
                objDeliveryTypeMaster.RtnExecuteSuccess = false;
                objDeliveryTypeMaster.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}
		}
        #endregion

		// 已經開啟 Connect , Transaction , 就不需另外 CommitTransaction , CloseCommection
        #region GetDataTableByKey
		public System.Data.DataTable GetDataTableByKey(IDbConnection CnObject, string strDeliveryTypeID, System.Data.IDbTransaction TxObject)
        {
            // Returns the raw result table for one key instead of a model object, and reports
            // status through the shared cllReturnInfo field.
            System.Data.DataTable dtTmp = new System.Data.DataTable();
            this.cllReturnInfo.RtnExecuteSuccess = true;
            this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            this.cllReturnInfo.RtnRecordCount = -1;

			try
			{
	            System.Text.StringBuilder strSqlCommand = new System.Text.StringBuilder();
				strSqlCommand.Append(" Select " + " DeliveryTypeID" + ",DeliveryTypeName" + ",CreateBy" + ",CreateDate" + ",UpdatedBy" + ",UpdatedDate "); 
				strSqlCommand.Append(" From DELIVERYTYPEMASTER");
				strSqlCommand.Append(" Where ");
				// As in View, the key value goes into the SQL text through DBHelper.FormatString
				// rather than as a parameter.
				strSqlCommand.Append("DELIVERYTYPEID =  " + DBHelper.FormatString(strDeliveryTypeID).ToString());   

	            dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSqlCommand.ToString(), TxObject);
                this.cllReturnInfo.RtnExecuteSuccess = true;
                this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // The count is the number of rows read, 0 when the key is not found; that case
                // still counts as success.
                this.cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
				return dtTmp;
			}
			catch(Exception ex)
			{
                this.cllReturnInfo.RtnExecuteSuccess = false;
                this.cllReturnInfo.RtnLastOperateInfo = ex.Message;
				// The table is replaced just before the exception is thrown, so no value is
				// returned from this path.
				dtTmp = new System.Data.DataTable();
				throw new Exception(ex.Message);
			}
        }

        // 不使用交易 , 需自動開啟 Connect
        public System.Data.DataTable GetDataTableByKey(string strDeliveryTypeID)
        {
            System.Data.DataTable dtTmp = new System.Data.DataTable();
            this.cllReturnInfo.RtnExecuteSuccess = true;
            this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            this.cllReturnInfo.RtnRecordCount = -1;

			try
			{
                // Opens the connection without a using block and closes it after the call; the
                // wrapper itself builds no SQL.
                IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString());
                dtTmp = GetDataTableByKey(CnObject, strDeliveryTypeID, null);
                DBHelper.CloseConnection(CnObject);

                // These assignments repeat what the inner call has already written to the same
                // shared field.
                this.cllReturnInfo.RtnExecuteSuccess = true;
                this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                this.cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;

                return dtTmp;
			}
			catch (Exception ex)
			{
                this.cllReturnInfo.RtnExecuteSuccess = false;
                this.cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}
        }
        #endregion

		// 已經開啟 Connect , Transaction , 就不需另外 CommitTransaction , CloseCommection
        #region GetDataTableByWhere
		public System.Data.DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, System.Data.IDbTransaction TxObject)
        {
            // Runs a caller-assembled select on the table and returns the raw result, recording
            // status in cllReturnInfo.
            System.Data.DataTable dtTmp = new System.Data.DataTable();
            this.cllReturnInfo.RtnExecuteSuccess = true;
            this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            this.cllReturnInfo.RtnRecordCount = -1;

			try
			{
	            System.Text.StringBuilder strSqlCommand = new System.Text.StringBuilder();
				// strSelectField is placed between "Select" and "From" exactly as given. For
				// example, "DeliveryTypeID" with strWhere "" and strOrderBy "DeliveryTypeID" gives
				// " Select DeliveryTypeID From DELIVERYTYPEMASTER Order By DeliveryTypeID".
				strSqlCommand.Append(" Select " + strSelectField + " From DELIVERYTYPEMASTER");
				// Empty strings leave out their clause; null strWhere or strOrderBy throws on
				// .Length and is rethrown as a plain exception.
				if(strWhere.Length > 0)
				{
					strSqlCommand.Append(" Where ");
					strSqlCommand.Append(strWhere);
				}
				if(strOrderBy.Length > 0)
				{
					strSqlCommand.Append(" Order By ");
					strSqlCommand.Append(strOrderBy);
				}

	            dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSqlCommand.ToString(), TxObject);
                this.cllReturnInfo.RtnExecuteSuccess = true;
                this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // Records how many rows came back; 0 is a success, not an error.
                this.cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
				return dtTmp;
			}
			catch(Exception ex)
			{
                this.cllReturnInfo.RtnExecuteSuccess = false;
                this.cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}
        }

        // 不使用交易 , 需自動開啟 Connect
        public System.Data.DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            // Gets a fresh connection for each call and passes a null transaction.
            System.Data.DataTable dtTmp = new System.Data.DataTable();
            this.cllReturnInfo.RtnExecuteSuccess = true;
            this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            this.cllReturnInfo.RtnRecordCount = -1;

			try
			{
                // The using block disposes the connection even when the select throws.
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    dtTmp = GetDataTableByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
                    DBHelper.CloseConnection(CnObject);
                }

                this.cllReturnInfo.RtnExecuteSuccess = true;
                this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                this.cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;

                return dtTmp;
			}
			catch (Exception ex)
			{
                this.cllReturnInfo.RtnExecuteSuccess = false;
                this.cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}
        }
        #endregion

		// 已經開啟 Connect , Transaction , 就不需另外 CommitTransaction , CloseCommection
        #region GetListByWhere
		public IList<DeliveryTypeMaster> GetListByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, System.Data.IDbTransaction TxObject)
        {
			// Builds the same select as GetDataTableByWhere, then turns every row into a
			// DeliveryTypeMaster object with its own snapshot.
			IList<DeliveryTypeMaster> lstTmp = new List<DeliveryTypeMaster>();
            this.cllReturnInfo.RtnExecuteSuccess = true;
            this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            this.cllReturnInfo.RtnRecordCount = -1;

			try
			{
				System.Data.DataTable dtTmp = new System.Data.DataTable();
	            System.Text.StringBuilder strSqlCommand = new System.Text.StringBuilder();
				// Columns left out of strSelectField are skipped by DataTableToProperty, so those
				// properties keep the model's defaults on every object.
				strSqlCommand.Append(" Select " + strSelectField + " From DELIVERYTYPEMASTER");
				if(strWhere.Length > 0)
				{
					strSqlCommand.Append(" Where ");
					strSqlCommand.Append(strWhere);
				}
				if(strOrderBy.Length > 0)
				{
					strSqlCommand.Append(" Order By ");
					strSqlCommand.Append(strOrderBy);
				}
	            dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSqlCommand.ToString(), TxObject);
				
	            // Each row gets a new object loaded with blnView true. Its RtnRowStatus comes from
	            // the row's state in the returned table, and its OriginalClass holds the key for a
	            // later Update or Delete.
	            for(int intRow = 0; intRow < dtTmp.Rows.Count; intRow ++)
	            {
					DORLAVEX.Model.DeliveryTypeMaster objDeliveryTypeMaster = new DORLAVEX.Model.DeliveryTypeMaster();
	                DataTableToProperty(dtTmp, intRow, objDeliveryTypeMaster, true);	// 資料轉入
					lstTmp.Add(objDeliveryTypeMaster);
	            }

                this.cllReturnInfo.RtnExecuteSuccess = true;
                this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // The count equals the number of objects in the returned list.
                this.cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
				return lstTmp;
			}
			catch(Exception ex)
			{
                this.cllReturnInfo.RtnExecuteSuccess = false;
                this.cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}
        }

        // 不使用交易 , 需自動開啟 Connect
        public IList<DeliveryTypeMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
			// Opens its own connection, delegates to the transactional overload, and records the
			// list's size in cllReturnInfo.
			IList<DeliveryTypeMaster> lstTmp = new List<DeliveryTypeMaster>();
            this.cllReturnInfo.RtnExecuteSuccess = true;
            this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            this.cllReturnInfo.RtnRecordCount = -1;

			try
			{
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    lstTmp = GetListByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
                    DBHelper.CloseConnection(CnObject);
                }

                this.cllReturnInfo.RtnExecuteSuccess = true;
                this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // Taken from the list, which holds one object per row read.
                this.cllReturnInfo.RtnRecordCount = lstTmp.Count;

                return lstTmp;
			}
			catch (Exception ex)
			{
                this.cllReturnInfo.RtnExecuteSuccess = false;
                this.cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}
        }
        #endregion

        #region ValueNextForward
		/// <summary>
		/// Returns the smallest key greater than strDeliveryTypeID, or the largest key when
		/// strDeliveryTypeID is blank. For keys A01, A02 and A05: ValueNext("A02", "") gives A05,
		/// ValueNext("A05", "") gives A05 back unchanged because MIN over no rows is NULL, and
		/// ValueNext("", "") gives A05. A null strDeliveryTypeID throws on Trim.
		/// </summary>
		public string ValueNext(string strDeliveryTypeID, string strAndWhere)
		{
            System.Text.StringBuilder strSqlCommand = new System.Text.StringBuilder();
	        System.Data.DataTable dtTmp = new System.Data.DataTable();
	        // Trimming is used only for the blank test; the untrimmed value is the one compared
	        // and returned.
	        if(strDeliveryTypeID.Trim().Length > 0)
	        {
				strSqlCommand.Append(" Select " + " Min " + " ( DELIVERYTYPEID ) " + " as DELIVERYTYPEID");
				strSqlCommand.Append(" From DELIVERYTYPEMASTER");
	            // The comparison runs on the database side, so "greater" follows the column's
	            // string ordering and collation, not numeric order.
	            strSqlCommand.Append(" Where DELIVERYTYPEID > " + DBHelper.FormatString(strDeliveryTypeID).ToString());
	        }
	        else
	        {
				strSqlCommand.Append(" Select " + " Max " + " ( DELIVERYTYPEID ) " + " as DELIVERYTYPEID");
				strSqlCommand.Append(" From DELIVERYTYPEMASTER");
				// "Where 1 = 1" gives both branches a WHERE clause, so strAndWhere can be appended
				// the same way in either case.
				strSqlCommand.Append(" Where 1 = 1");
	        }

            // strAndWhere is concatenated straight after the built condition, so it must start
            // with its own connective, such as " And ...", or be empty. This read uses a fresh
            // connection string and ignores any caller transaction.
            dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSqlCommand.ToString() + strAndWhere);
            // An aggregate select without grouping normally returns one row, so in practice the
            // NULL test below handles "no key found".
            if (dtTmp.Rows.Count == 0)
            {
                return strDeliveryTypeID;
            }
            // NULL from MIN or MAX means no key matched, and the input is returned, so callers
            // notice that the end was reached when the value comes back unchanged.
            return (dtTmp.Rows[0]["DELIVERYTYPEID"] == System.DBNull.Value ? strDeliveryTypeID : System.Convert.ToString(dtTmp.Rows[0]["DELIVERYTYPEID"]));
		}

		/// <summary>
		/// The mirror of ValueNext: it returns the largest key below strDeliveryTypeID, or the
		/// smallest key when it is blank. For keys A01, A02 and A05: ValueForward("A05", "") gives
		/// A02, ValueForward("A01", "") gives A01 back, and ValueForward("", "") gives A01.
		/// </summary>
		public string ValueForward(string strDeliveryTypeID, string strAndWhere)
		{
            System.Text.StringBuilder strSqlCommand = new System.Text.StringBuilder();
	        System.Data.DataTable dtTmp = new System.Data.DataTable();
	        if(strDeliveryTypeID.Trim().Length > 0)
	        {
				strSqlCommand.Append(" Select " + " Max " + " ( DELIVERYTYPEID ) "  + " as DELIVERYTYPEID");
				strSqlCommand.Append(" From DELIVERYTYPEMASTER");
	            // Strict "<", so the current key itself is never returned unless nothing lies
	            // below it.
	            strSqlCommand.Append(" Where DELIVERYTYPEID < " + DBHelper.FormatString(strDeliveryTypeID).ToString());
	        }
	        else
	        {
				strSqlCommand.Append(" Select " + " Min " + " ( DELIVERYTYPEID ) " + " as DELIVERYTYPEID");
				strSqlCommand.Append(" From DELIVERYTYPEMASTER");
				strSqlCommand.Append(" Where 1 = 1");
	        }

            // Same appending rule for strAndWhere as in ValueNext, and likewise run on its own
            // connection.
            dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSqlCommand.ToString() + strAndWhere);
            if (dtTmp.Rows.Count == 0)
            {
                return strDeliveryTypeID;
            }
            // Falls back to the input when MAX finds no smaller key.
            return (dtTmp.Rows[0]["DELIVERYTYPEID"] == System.DBNull.Value ? strDeliveryTypeID : System.Convert.ToString(dtTmp.Rows[0]["DELIVERYTYPEID"]));
		}
        #endregion

        #endregion

        #region IDisposable Support
        /// <summary>
        /// Set by the first Dispose call; no method of this class reads it except Dispose itself.
        /// </summary>
        private bool disposedValue = false;

        /// <summary>
        /// No resources are released in either branch; the method only records that disposal
        /// happened.
        /// </summary>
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

        /// <summary>
        /// Follows the usual Dispose pattern. Since nothing is released, the instance can still be
        /// used after this call.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
