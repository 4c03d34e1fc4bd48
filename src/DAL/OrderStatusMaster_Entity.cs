/*
 * Reads and writes rows of the ORDERSTATUSMASTER table as OrderStatusMaster objects and as
 * DataTables. Most operations come in two overloads: one that takes an open connection and an
 * optional transaction and builds and runs the SQL, and one that opens its own connection from
 * Common.GetConnectionString, calls the first with a null transaction, and closes it. Write
 * methods catch failures and report them through a returned ReturnInfo, while read methods record
 * status in the shared cllReturnInfo field and then rethrow. DataTableToProperty fills an object
 * together with its OriginalClass snapshot, whose OrderStatusID is the key that Delete and Update
 * use in their WHERE clause. Save, SaveDataTable and SaveList choose insert, update or delete from
 * each item's row status, handling deletes first, then updates, then inserts.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Data;
using DORLAVEX.Model;
using System.Data.SqlClient;

namespace DORLAVEX.DAL
{
    /// <summary>
    /// Implements IDisposable only to set a flag; every database connection it uses is opened and
    /// closed inside the method that needs it, so an instance holds no open resources between
    /// calls.
    /// </summary>
    public class OrderStatusMaster_Entity : IDisposable
    {
        /// <summary>
        /// Shared status for the GetDataTableByKey, GetDataTableByWhere and GetListByWhere methods,
        /// which have no ReturnInfo of their own to return. Each of those calls overwrites it, so
        /// read it right after the call it describes and before making another call on the same
        /// instance.
        /// </summary>
        public ReturnInfo cllReturnInfo = new ReturnInfo();
        /// <summary>
        /// Set by Dispose(bool) so that its body runs its check only once.
        /// </summary>
        private bool disposedValue = false;
        #region "Insert Update Delete Save SaveByDataTable"
        /// <summary>
        /// 执行Insert SQL语句
        /// </summary>
        public ReturnInfo Insert(IDbConnection CnObject, OrderStatusMaster objOrderStatusMaster, IDbTransaction TxObject)
        {
        	// Starts from success with RecordCount -1, so a result of -1 means the command never
        	// reported a count. The catch block below flips the success flag when anything fails.
        	ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            // Collected alongside the SQL text; each parameter name added here must match a
            // placeholder written into the VALUES list.
            List<IDataParameter> lstParameters = new List<IDataParameter>();
            try
            {
                // Lists all seven columns in a fixed order. The VALUES list below must keep the
                // same order, because the placeholders are matched to columns by position in the
                // statement.
                StringBuilder strSqlText = new StringBuilder();
            	strSqlText.Append(" Insert Into ORDERSTATUSMASTER");
            	strSqlText.Append(" ( ");
                strSqlText.Append("ORDERSTATUSID , ");
strSqlText.Append("ORDERSTATUSSTEPINDEX , ");
strSqlText.Append("ORDERSTATUSENNAME , ");
strSqlText.Append("ORDERSTATUSCHNAME , ");
strSqlText.Append("ACTIVEFLAG , ");
strSqlText.Append("UPDATEDBY , ");
strSqlText.Append("UPDATEDDATE");
            	strSqlText.Append(" ) ");
            	strSqlText.Append(" Values ");
            	strSqlText.Append(" ( ");
                // Placeholders are bound by name from lstParameters, so renaming one here means
                // renaming the matching GetDataParameter call too.
                strSqlText.Append("@ORDERSTATUSID , ");
strSqlText.Append("@ORDERSTATUSSTEPINDEX , ");
strSqlText.Append("@ORDERSTATUSENNAME , ");
strSqlText.Append("@ORDERSTATUSCHNAME , ");
strSqlText.Append("@ACTIVEFLAG , ");
strSqlText.Append("@UPDATEDBY , ");
// Appends a trailing " , " after the last placeholder, which the next check strips again. For
// example, the text ends "@UPDATEDDATE , ": the last three characters equal " , ", so they are
// removed, leaving "@UPDATEDDATE" before the closing bracket.
strSqlText.Append("@UPDATEDDATE"+" , ");
            	if(strSqlText.ToString().Substring(strSqlText.Length-" , ".Length," , ".Length).Equals(" , "))
                {
                    strSqlText.Remove(strSqlText.Length-" , ".Length," , ".Length);
                }
            	strSqlText.Append(" ) ");
                // Binds every column from the object's current property values, whatever its
                // changed flags say. A value that was loaded as null therefore arrives here as its
                // default (empty string, 0, false or DBHelper.DateEmpty) rather than as a database
                // null.
                lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@ORDERSTATUSID", DbType.String, objOrderStatusMaster.OrderStatusID, false));
lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@ORDERSTATUSSTEPINDEX", DbType.Int32, objOrderStatusMaster.OrderStatusStepIndex, false));
lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@ORDERSTATUSENNAME", DbType.String, objOrderStatusMaster.OrderStatusEnName, false));
lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@ORDERSTATUSCHNAME", DbType.String, objOrderStatusMaster.OrderStatusChName, false));
lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@ACTIVEFLAG", DbType.Boolean, objOrderStatusMaster.ActiveFlag, false));
lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objOrderStatusMaster.UpdatedBy, false));
lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objOrderStatusMaster.UpdatedDate, false));
            	// The record count is whatever RunCommandByIDBConnection returns for the
            	// statement. When TxObject is null, the insert runs outside any transaction.
            	objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSqlText.ToString(), lstParameters, TxObject);
            	objReturnInfo.RtnExecuteSuccess = true;
            }
            catch(Exception ex)
            {
                // Any failure, including a key clash or a bad connection, is returned as data
                // rather than thrown, so callers must check RtnExecuteSuccess.
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            return objReturnInfo;

        }

        /// <summary>
        /// 执行Insert SQL语句
        /// </summary>
        public ReturnInfo Insert(OrderStatusMaster objOrderStatusMaster)
        {
            // These initial values survive only if opening the connection throws. Otherwise the
            // result of the inner Insert replaces them completely.
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                // The using block disposes the connection even if the inner call throws. The inner
                // Insert catches its own errors, so only failures from opening or closing the
                // connection reach the catch below.
                using (IDbConnection objCN = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // A null transaction makes this a standalone statement. To group it with other
                    // writes, use the overload that takes a connection and a transaction instead.
                    objReturnInfo = Insert(objCN, objOrderStatusMaster,null);
                    DBHelper.CloseConnection(objCN);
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
        /// 执行Delete SQL语句
        /// </summary>
        public ReturnInfo Delete(IDbConnection CnObject, OrderStatusMaster objOrderStatusMaster, IDbTransaction TxObject)
        {
        	// Same result convention as Insert: success with count -1 until the command runs, and
        	// failure with the exception message if anything throws.
        	ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            List<IDataParameter> lstParameters = new List<IDataParameter>();
            try
            {
                StringBuilder strSQL = new StringBuilder();
            	strSQL.Append(" Delete From ORDERSTATUSMASTER");
            	strSQL.Append(" Where ");
                // Matches on the key held in OriginalClass rather than the current OrderStatusID.
                // This way a row is found even after its key was edited in memory.
                strSQL.Append("ORDERSTATUSID = " + " @OriginalClassORDERSTATUSID");
                
                // OriginalClass must already be populated, as DataTableToProperty does for rows
                // that are not new; otherwise reading OriginalClass.OrderStatusID throws and the
                // catch reports it as a failed delete.
                lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassORDERSTATUSID", DbType.String, objOrderStatusMaster.OriginalClass.OrderStatusID));
            	// A count of 0 with success true means no row held the original key. This is not
            	// treated as an error.
            	objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSQL.ToString(), lstParameters, TxObject);
            	objReturnInfo.RtnExecuteSuccess = true;
            }
            catch(Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            return objReturnInfo;
        }

        /// <summary>
        /// 执行Delete SQL语句
        /// </summary>
        public ReturnInfo Delete(OrderStatusMaster objOrderStatusMaster)
        {
            // Opens its own connection and delegates to the transaction-aware Delete with a null
            // transaction, so the delete commits on its own.
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                using (IDbConnection objCN = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objReturnInfo = Delete(objCN, objOrderStatusMaster,null);
                    DBHelper.CloseConnection(objCN);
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
        /// 执行Delete SQL语句
        /// </summary>
        public ReturnInfo DeleteByWhere(IDbConnection CnObject, string strWhere, IDbTransaction TxObject)
        {
        	// Deletes by a caller-written condition instead of by key. The text in strWhere
        	// becomes part of the statement as given, with no parameters.
        	ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
            	StringBuilder strSQL = new StringBuilder();
            	strSQL.Append(" Delete From ORDERSTATUSMASTER");
            	// An empty strWhere adds no Where clause at all, so the statement removes every
            	// row in the table. A null strWhere throws at .Length and comes back as a failed
            	// result.
            	if(strWhere.Length>0)
                {
                	strSQL.Append(" Where "); 
                	strSQL.Append(strWhere); 
                }
            	// Uses the overload without a parameter list, because the condition text is
            	// already complete SQL.
            	objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSQL.ToString(), TxObject);
            	objReturnInfo.RtnExecuteSuccess = true;
            }
            catch(Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            return objReturnInfo;
        }

        /// <summary>
        /// 执行Delete SQL语句
        /// </summary>
        public ReturnInfo DeleteByWhere(string strWhere)
        {
            // Convenience form that runs DeleteByWhere on a fresh connection with no transaction;
            // the same empty-string rule applies.
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                using (IDbConnection objCN = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objReturnInfo = DeleteByWhere(objCN, strWhere, null);
                    DBHelper.CloseConnection(objCN);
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
        /// 执行Update SQL语句
        /// </summary>
        public ReturnInfo Update(IDbConnection CnObject, OrderStatusMaster objOrderStatusMaster, IDbTransaction TxObject)
        {
        	// Builds a partial UPDATE that sets only the columns whose changed flags are true on
        	// the object. The row is still matched by the original key.
        	ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            // Records whether at least one SET clause was written. If none was, the statement is
            // never sent.
            bool blnIsUpdate = false;
            List<IDataParameter> lstParameters = new List<IDataParameter>();
            try
            {
                StringBuilder objSQL = new StringBuilder();
            	objSQL.Append(" Update ORDERSTATUSMASTER");
            	objSQL.Append(" Set ");
                // Each changed flag adds one "COLUMN = @PARAM , " clause. The same flags decide,
                // further down, which parameters are added, so the clauses and parameters stay
                // paired.
                if (objOrderStatusMaster.mblnOrderStatusID_Changed)
                {
                    blnIsUpdate = true;
                    objSQL.Append("ORDERSTATUSID = " + " @ORDERSTATUSID , ");
                }
                if (objOrderStatusMaster.mblnOrderStatusStepIndex_Changed)
                {
                    blnIsUpdate = true;
                    objSQL.Append("ORDERSTATUSSTEPINDEX = " + " @ORDERSTATUSSTEPINDEX , ");
                }
                if (objOrderStatusMaster.mblnOrderStatusEnName_Changed)
                {
                    blnIsUpdate = true;
                    objSQL.Append("ORDERSTATUSENNAME = " + " @ORDERSTATUSENNAME , ");
                }
                if (objOrderStatusMaster.mblnOrderStatusChName_Changed)
                {
                    blnIsUpdate = true;
                    objSQL.Append("ORDERSTATUSCHNAME = " + " @ORDERSTATUSCHNAME , ");
                }
                if (objOrderStatusMaster.mblnActiveFlag_Changed)
                {
                    blnIsUpdate = true;
                    objSQL.Append("ACTIVEFLAG = " + " @ACTIVEFLAG , ");
                }
                if (objOrderStatusMaster.mblnUpdatedBy_Changed)
                {
                    blnIsUpdate = true;
                    objSQL.Append("UPDATEDBY = " + " @UPDATEDBY , ");
                }
                if (objOrderStatusMaster.mblnUpdatedDate_Changed)
                {
                    blnIsUpdate = true;
                    objSQL.Append("UPDATEDDATE = " + " @UPDATEDDATE , ");
                }
            	// Strips the trailing " , " left by the last SET clause. With no flags set, the
            	// text ends " Set ", whose last three characters are "et ", so nothing is removed;
            	// that text is never run anyway.
            	if(objSQL.ToString().Substring(objSQL.Length-" , ".Length," , ".Length).Equals(" , "))
                {
                    objSQL.Remove(objSQL.Length-" , ".Length," , ".Length);
                }
				// The WHERE clause uses @OriginalClassORDERSTATUSID, so changing ORDERSTATUSID
				// itself works: the new key goes into SET and the old key finds the row.
				objSQL.Append(" Where ");
                objSQL.Append("ORDERSTATUSID = " + " @OriginalClassORDERSTATUSID");
                
                // These guards mirror the SET clauses above. Adding a column means adding both a
                // clause and a guarded parameter under the same flag.
                if (objOrderStatusMaster.mblnOrderStatusID_Changed) lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@ORDERSTATUSID", DbType.String, objOrderStatusMaster.OrderStatusID));
if (objOrderStatusMaster.mblnOrderStatusStepIndex_Changed) lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@ORDERSTATUSSTEPINDEX", DbType.Int32, objOrderStatusMaster.OrderStatusStepIndex));
if (objOrderStatusMaster.mblnOrderStatusEnName_Changed) lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@ORDERSTATUSENNAME", DbType.String, objOrderStatusMaster.OrderStatusEnName));
if (objOrderStatusMaster.mblnOrderStatusChName_Changed) lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@ORDERSTATUSCHNAME", DbType.String, objOrderStatusMaster.OrderStatusChName));
if (objOrderStatusMaster.mblnActiveFlag_Changed) lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@ACTIVEFLAG", DbType.Boolean, objOrderStatusMaster.ActiveFlag));
if (objOrderStatusMaster.mblnUpdatedBy_Changed) lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objOrderStatusMaster.UpdatedBy));
if (objOrderStatusMaster.mblnUpdatedDate_Changed) lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objOrderStatusMaster.UpdatedDate));
                // Always added because the WHERE clause always needs it. It requires a populated
                // OriginalClass, just as Delete does.
                lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassORDERSTATUSID", DbType.String, objOrderStatusMaster.OriginalClass.OrderStatusID));
            	// When nothing changed, the result reports success with a record count of 0
            	// without touching the database, so Save and SaveList count an
            	// unchanged-but-Modified object as handled.
            	if (blnIsUpdate)
                {
                    objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, objSQL.ToString(), lstParameters, TxObject);
                }else
                {
                    objReturnInfo.RtnRecordCount = 0;
                }
            	objReturnInfo.RtnExecuteSuccess = true;
            }
            catch(Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            return objReturnInfo;
        }

        /// <summary>
        /// 执行Update SQL语句
        /// </summary>
        public ReturnInfo Update(OrderStatusMaster objOrderStatusMaster)
        {
            // Runs the partial update on its own connection with a null transaction, returning the
            // inner result or, if opening the connection fails, a failure carrying that
            // exception's message.
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                using (IDbConnection objCN = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objReturnInfo = Update(objCN, objOrderStatusMaster, null);
                    DBHelper.CloseConnection(objCN);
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
        #region "公用方法"
        /// <summary>
        /// Copies one DataTable row into an object, sets its RtnRowStatus from the row state, and
        /// builds a fresh OriginalClass from the row's Original version. Both objects carry
        /// mblnObjectInit_Flag while their properties are being assigned; blnView sets it on the
        /// main object and OriginalClass always gets true. Both flags are cleared at the end.
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, int intRow, OrderStatusMaster objOrderStatusMaster, bool blnView)
        {
            // A new OriginalClass is created on every call, so any snapshot the object held before
            // is replaced rather than merged.
            objOrderStatusMaster.OriginalClass = new OrderStatusMaster();
            objOrderStatusMaster.OriginalClass.RtnRowStatus = ObjectRowStatus.Unchanged;
            objOrderStatusMaster.mblnObjectInit_Flag = blnView;
            objOrderStatusMaster.OriginalClass.mblnObjectInit_Flag = true;

            // Translates the ADO.NET row state into the object's own status, which Save later uses
            // to choose Delete, Update or Insert.
            switch (dtTmp.Rows[intRow].RowState)
            {
               case DataRowState.Deleted:
                    objOrderStatusMaster.RtnRowStatus = ObjectRowStatus.Deleted;
                    break;
                case DataRowState.Added:
                    objOrderStatusMaster.RtnRowStatus = ObjectRowStatus.New;
                    break;
                case DataRowState.Modified:
                    objOrderStatusMaster.RtnRowStatus = ObjectRowStatus.Modified;
                    break;
                case DataRowState.Unchanged:
                    objOrderStatusMaster.RtnRowStatus = ObjectRowStatus.Unchanged;
                    break;
                // Unchanged | Detached combines to the value 3, which no row reports as its single
                // state. A Detached row therefore matches no case here and keeps whatever
                // RtnRowStatus the object already had.
                case (DataRowState.Unchanged | DataRowState.Detached):
                    break;
            }

            // Each column block runs only if the column is present, so a partial column list from
            // GetListByWhere loads only those fields. Properties for missing columns are left as
            // the object had them.
            if (dtTmp.Columns.Contains("ORDERSTATUSID") ) 
            {
            	// GeVersion reads the Original version for deleted rows, because a deleted DataRow
            	// has no Current version and reading one throws.
            	if(dtTmp.Rows[intRow]["ORDERSTATUSID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
            		// A database null sets the matching _isNull flag and stores a default value:
            		// an empty string here, 0 for the step index, false for the flag and
            		// DBHelper.DateEmpty for the date.
            		objOrderStatusMaster.mblnOrderStatusID_isNull = true;
                    objOrderStatusMaster.OrderStatusID = DBHelper.StringEmpty;
            	}else
                {
            		objOrderStatusMaster.mblnOrderStatusID_isNull = false;
                    objOrderStatusMaster.OrderStatusID = Convert.ToString(dtTmp.Rows[intRow]["ORDERSTATUSID", GeVersion(dtTmp.Rows[intRow].RowState)]);
            	}
                    // Rows that are not New also have an Original version, which is copied into
                    // OriginalClass. An Added row has no Original version, so it is skipped and
                    // its OriginalClass keeps its constructor values.
                    if (objOrderStatusMaster.RtnRowStatus != ObjectRowStatus.New)
                    {
                        if (dtTmp.Rows[intRow]["ORDERSTATUSID", DataRowVersion.Original] == System.DBNull.Value)
                        {
                            objOrderStatusMaster.OriginalClass.mblnOrderStatusID_isNull = true;
                            objOrderStatusMaster.OriginalClass.OrderStatusID = DBHelper.StringEmpty;
                        }
                        else
                        {
                            objOrderStatusMaster.OriginalClass.mblnOrderStatusID_isNull = false;
                            objOrderStatusMaster.OriginalClass.OrderStatusID = Convert.ToString(dtTmp.Rows[intRow]["ORDERSTATUSID", DataRowVersion.Original]);
                        }
                    }
            }
            // Same pattern as the key column, converting with Convert.ToInt32. A value that cannot
            // convert throws out of this method, since it has no catch of its own.
            if (dtTmp.Columns.Contains("ORDERSTATUSSTEPINDEX") ) 
            {
            	if(dtTmp.Rows[intRow]["ORDERSTATUSSTEPINDEX", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
            		objOrderStatusMaster.mblnOrderStatusStepIndex_isNull = true;
                    objOrderStatusMaster.OrderStatusStepIndex = 0;
            	}else
                {
            		objOrderStatusMaster.mblnOrderStatusStepIndex_isNull = false;
                    objOrderStatusMaster.OrderStatusStepIndex = Convert.ToInt32(dtTmp.Rows[intRow]["ORDERSTATUSSTEPINDEX", GeVersion(dtTmp.Rows[intRow].RowState)]);
            	}
                    if (objOrderStatusMaster.RtnRowStatus != ObjectRowStatus.New)
                    {
                        if (dtTmp.Rows[intRow]["ORDERSTATUSSTEPINDEX", DataRowVersion.Original] == System.DBNull.Value)
                        {
                            objOrderStatusMaster.OriginalClass.mblnOrderStatusStepIndex_isNull = true;
                            objOrderStatusMaster.OriginalClass.OrderStatusStepIndex = 0;
                        }
                        else
                        {
                            objOrderStatusMaster.OriginalClass.mblnOrderStatusStepIndex_isNull = false;
                            objOrderStatusMaster.OriginalClass.OrderStatusStepIndex = Convert.ToInt32(dtTmp.Rows[intRow]["ORDERSTATUSSTEPINDEX", DataRowVersion.Original]);
                        }
                    }
            }
            // English-name column, loaded in the same way as the other string columns, with an
            // empty string for null.
            if (dtTmp.Columns.Contains("ORDERSTATUSENNAME") ) 
            {
            	if(dtTmp.Rows[intRow]["ORDERSTATUSENNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
            		objOrderStatusMaster.mblnOrderStatusEnName_isNull = true;
                    objOrderStatusMaster.OrderStatusEnName = DBHelper.StringEmpty;
            	}else
                {
            		objOrderStatusMaster.mblnOrderStatusEnName_isNull = false;
                    objOrderStatusMaster.OrderStatusEnName = Convert.ToString(dtTmp.Rows[intRow]["ORDERSTATUSENNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
            	}
                    if (objOrderStatusMaster.RtnRowStatus != ObjectRowStatus.New)
                    {
                        if (dtTmp.Rows[intRow]["ORDERSTATUSENNAME", DataRowVersion.Original] == System.DBNull.Value)
                        {
                            objOrderStatusMaster.OriginalClass.mblnOrderStatusEnName_isNull = true;
                            objOrderStatusMaster.OriginalClass.OrderStatusEnName = DBHelper.StringEmpty;
                        }
                        else
                        {
                            objOrderStatusMaster.OriginalClass.mblnOrderStatusEnName_isNull = false;
                            objOrderStatusMaster.OriginalClass.OrderStatusEnName = Convert.ToString(dtTmp.Rows[intRow]["ORDERSTATUSENNAME", DataRowVersion.Original]);
                        }
                    }
            }
            // Chinese-name column, with the same null handling and OriginalClass copy as the
            // English name.
            if (dtTmp.Columns.Contains("ORDERSTATUSCHNAME") ) 
            {
            	if(dtTmp.Rows[intRow]["ORDERSTATUSCHNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
            		objOrderStatusMaster.mblnOrderStatusChName_isNull = true;
                    objOrderStatusMaster.OrderStatusChName = DBHelper.StringEmpty;
            	}else
                {
            		objOrderStatusMaster.mblnOrderStatusChName_isNull = false;
                    objOrderStatusMaster.OrderStatusChName = Convert.ToString(dtTmp.Rows[intRow]["ORDERSTATUSCHNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
            	}
                    if (objOrderStatusMaster.RtnRowStatus != ObjectRowStatus.New)
                    {
                        if (dtTmp.Rows[intRow]["ORDERSTATUSCHNAME", DataRowVersion.Original] == System.DBNull.Value)
                        {
                            objOrderStatusMaster.OriginalClass.mblnOrderStatusChName_isNull = true;
                            objOrderStatusMaster.OriginalClass.OrderStatusChName = DBHelper.StringEmpty;
                        }
                        else
                        {
                            objOrderStatusMaster.OriginalClass.mblnOrderStatusChName_isNull = false;
                            objOrderStatusMaster.OriginalClass.OrderStatusChName = Convert.ToString(dtTmp.Rows[intRow]["ORDERSTATUSCHNAME", DataRowVersion.Original]);
                        }
                    }
            }
            // Converted with Convert.ToBoolean, so numeric storage such as 0 or 1 also loads, as
            // false or true.
            if (dtTmp.Columns.Contains("ACTIVEFLAG") ) 
            {
            	if(dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
            		objOrderStatusMaster.mblnActiveFlag_isNull = true;
                    objOrderStatusMaster.ActiveFlag = false;
            	}else
                {
            		objOrderStatusMaster.mblnActiveFlag_isNull = false;
                    objOrderStatusMaster.ActiveFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
            	}
                    if (objOrderStatusMaster.RtnRowStatus != ObjectRowStatus.New)
                    {
                        if (dtTmp.Rows[intRow]["ACTIVEFLAG", DataRowVersion.Original] == System.DBNull.Value)
                        {
                            objOrderStatusMaster.OriginalClass.mblnActiveFlag_isNull = true;
                            objOrderStatusMaster.OriginalClass.ActiveFlag = false;
                        }
                        else
                        {
                            objOrderStatusMaster.OriginalClass.mblnActiveFlag_isNull = false;
                            objOrderStatusMaster.OriginalClass.ActiveFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", DataRowVersion.Original]);
                        }
                    }
            }
            // Loaded like the other string columns, for both the current value and the original
            // snapshot.
            if (dtTmp.Columns.Contains("UPDATEDBY") ) 
            {
            	if(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
            		objOrderStatusMaster.mblnUpdatedBy_isNull = true;
                    objOrderStatusMaster.UpdatedBy = DBHelper.StringEmpty;
            	}else
                {
            		objOrderStatusMaster.mblnUpdatedBy_isNull = false;
                    objOrderStatusMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
            	}
                    if (objOrderStatusMaster.RtnRowStatus != ObjectRowStatus.New)
                    {
                        if (dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original] == System.DBNull.Value)
                        {
                            objOrderStatusMaster.OriginalClass.mblnUpdatedBy_isNull = true;
                            objOrderStatusMaster.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
                        }
                        else
                        {
                            objOrderStatusMaster.OriginalClass.mblnUpdatedBy_isNull = false;
                            objOrderStatusMaster.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original]);
                        }
                    }
            }
            // Null dates become DBHelper.DateEmpty in both the object and OriginalClass, with the
            // _isNull flag kept alongside to tell a real date from an empty one.
            if (dtTmp.Columns.Contains("UPDATEDDATE") ) 
            {
            	if(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
            		objOrderStatusMaster.mblnUpdatedDate_isNull = true;
                    objOrderStatusMaster.UpdatedDate = DBHelper.DateEmpty;
            	}else
                {
            		objOrderStatusMaster.mblnUpdatedDate_isNull = false;
                    objOrderStatusMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
            	}
                    if (objOrderStatusMaster.RtnRowStatus != ObjectRowStatus.New)
                    {
                        if (dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original] == System.DBNull.Value)
                        {
                            objOrderStatusMaster.OriginalClass.mblnUpdatedDate_isNull = true;
                            objOrderStatusMaster.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
                        }
                        else
                        {
                            objOrderStatusMaster.OriginalClass.mblnUpdatedDate_isNull = false;
                            objOrderStatusMaster.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]);
                        }
                    }
            }
            // Cleared only after every property is assigned, so any assignment made later by
            // callers happens with both flags false.
            objOrderStatusMaster.mblnObjectInit_Flag = false;
            objOrderStatusMaster.OriginalClass.mblnObjectInit_Flag = false;
        }
        /// <summary>
        /// Chooses which version of a row to read: Original for a Deleted row, Current for every
        /// other state. For example, a Modified row gives its edited values here, while its
        /// Original values go to OriginalClass.
        /// </summary>
        private DataRowVersion GeVersion(DataRowState  drsValue)
        {
            if (drsValue == DataRowState.Deleted)
                return DataRowVersion.Original;
            else
                return DataRowVersion.Current;
        }
        /// <summary>
        /// A lighter copy that assigns current column values and _isNull flags only. It leaves
        /// RtnRowStatus, OriginalClass and the init flags untouched, so it suits refreshing values
        /// on an object whose tracking state must stay as it is.
        /// </summary>
        public void DataTableToPropertyValue(DataTable dtTmp, int intRow, OrderStatusMaster objOrderStatusMaster)
        {
            if (dtTmp.Columns.Contains("ORDERSTATUSID") ) 
            {
            	if(dtTmp.Rows[intRow]["ORDERSTATUSID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
            		objOrderStatusMaster.mblnOrderStatusID_isNull = true;
                    objOrderStatusMaster.OrderStatusID = DBHelper.StringEmpty;
            	}else
                {
            		objOrderStatusMaster.mblnOrderStatusID_isNull = false;
                    objOrderStatusMaster.OrderStatusID = Convert.ToString(dtTmp.Rows[intRow]["ORDERSTATUSID", GeVersion(dtTmp.Rows[intRow].RowState)]);
            	}
            }
            if (dtTmp.Columns.Contains("ORDERSTATUSSTEPINDEX") ) 
            {
            	if(dtTmp.Rows[intRow]["ORDERSTATUSSTEPINDEX", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
            		objOrderStatusMaster.mblnOrderStatusStepIndex_isNull = true;
                    objOrderStatusMaster.OrderStatusStepIndex = 0;
            	}else
                {
            		objOrderStatusMaster.mblnOrderStatusStepIndex_isNull = false;
                    objOrderStatusMaster.OrderStatusStepIndex = Convert.ToInt32(dtTmp.Rows[intRow]["ORDERSTATUSSTEPINDEX", GeVersion(dtTmp.Rows[intRow].RowState)]);
            	}
            }
            if (dtTmp.Columns.Contains("ORDERSTATUSENNAME") ) 
            {
            	if(dtTmp.Rows[intRow]["ORDERSTATUSENNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
            		objOrderStatusMaster.mblnOrderStatusEnName_isNull = true;
                    objOrderStatusMaster.OrderStatusEnName = DBHelper.StringEmpty;
            	}else
                {
            		objOrderStatusMaster.mblnOrderStatusEnName_isNull = false;
                    objOrderStatusMaster.OrderStatusEnName = Convert.ToString(dtTmp.Rows[intRow]["ORDERSTATUSENNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
            	}
            }
            if (dtTmp.Columns.Contains("ORDERSTATUSCHNAME") ) 
            {
            	if(dtTmp.Rows[intRow]["ORDERSTATUSCHNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
            		objOrderStatusMaster.mblnOrderStatusChName_isNull = true;
                    objOrderStatusMaster.OrderStatusChName = DBHelper.StringEmpty;
            	}else
                {
            		objOrderStatusMaster.mblnOrderStatusChName_isNull = false;
                    objOrderStatusMaster.OrderStatusChName = Convert.ToString(dtTmp.Rows[intRow]["ORDERSTATUSCHNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
            	}
            }
            if (dtTmp.Columns.Contains("ACTIVEFLAG") ) 
            {
            	if(dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
            		objOrderStatusMaster.mblnActiveFlag_isNull = true;
                    objOrderStatusMaster.ActiveFlag = false;
            	}else
                {
            		objOrderStatusMaster.mblnActiveFlag_isNull = false;
                    objOrderStatusMaster.ActiveFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
            	}
            }
            if (dtTmp.Columns.Contains("UPDATEDBY") ) 
            {
            	if(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
            		objOrderStatusMaster.mblnUpdatedBy_isNull = true;
                    objOrderStatusMaster.UpdatedBy = DBHelper.StringEmpty;
            	}else
                {
            		objOrderStatusMaster.mblnUpdatedBy_isNull = false;
                    objOrderStatusMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
            	}
            }
            if (dtTmp.Columns.Contains("UPDATEDDATE") ) 
            {
            	if(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
            		objOrderStatusMaster.mblnUpdatedDate_isNull = true;
                    objOrderStatusMaster.UpdatedDate = DBHelper.DateEmpty;
            	}else
                {
            		objOrderStatusMaster.mblnUpdatedDate_isNull = false;
                    objOrderStatusMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
            	}
            }
        }
        #endregion
        #region "Save方法"
        /// <summary>    ///     
        /// 自动保存符合条件的填充对象的动作（插入，更新，删除）    
        /// </summary>    
        public ReturnInfo Save(IDbConnection CnObject, OrderStatusMaster objOrderStatusMaster, IDbTransaction TxObject)
        {
            // Dispatches one object to Delete, Update or Insert on the caller's connection and
            // transaction, returning that call's result.
            StringBuilder sbMessage = new StringBuilder();
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                // Any status other than Deleted, Modified or New, such as Unchanged, runs nothing
                // and returns the initial result: success with RtnRecordCount -1.
                if (objOrderStatusMaster.RtnRowStatus == ObjectRowStatus.Deleted)  ///// 删除
                {
                    objReturnInfo = Delete(CnObject, objOrderStatusMaster, TxObject);
                }
                else if (objOrderStatusMaster.RtnRowStatus == ObjectRowStatus.Modified)   ///// 编辑
                {
                    objReturnInfo = Update(CnObject, objOrderStatusMaster, TxObject);
                }
                else if (objOrderStatusMaster.RtnRowStatus == ObjectRowStatus.New)    ///// 插入
                {
                    objReturnInfo = Insert(CnObject, objOrderStatusMaster, TxObject);
                }
            }
            catch(Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + ex.Message;
            }
            return objReturnInfo;
        }
        /// <summary>    ///     
        /// 自动保存符合条件的填充对象的动作（插入，更新，删除）    
        /// </summary>    
        public ReturnInfo Save(OrderStatusMaster objOrderStatusMaster)
        {
            // Same dispatch as the transaction-aware Save, but written out against a connection it
            // opens itself, with each call made under a null transaction.
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                using (IDbConnection objCN = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    if (objOrderStatusMaster.RtnRowStatus == ObjectRowStatus.Deleted)  ///// 删除
                    {
                        objReturnInfo = Delete(objCN, objOrderStatusMaster, null);
                    }
                    else if (objOrderStatusMaster.RtnRowStatus == ObjectRowStatus.Modified)   ///// 编辑
                    {
                        objReturnInfo = Update(objCN, objOrderStatusMaster, null);
                    }
                    else if (objOrderStatusMaster.RtnRowStatus == ObjectRowStatus.New)    ///// 插入
                    {
                        objReturnInfo = Insert(objCN, objOrderStatusMaster, null);
                    }
                    DBHelper.CloseConnection(objCN);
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

        /// <summary>    
        /// 将一个DataTable 批量保存  
        /// </summary>    
        public ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
        {
            // Writes every changed row of a DataTable through the per-object methods. The count
            // starts at 0 here rather than -1 because it counts rows handled, not rows affected.
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;

            int intCount = 0;
            try
            {
                // Runs three passes over the rows: deletes first, then modified rows, then added
                // rows. With deletes first, an added row may reuse the key of a row deleted in the
                // same batch.
                for (int i = 0; i < dtSave.Rows.Count; i++)
                {
                    if (dtSave.Rows[i].RowState == DataRowState.Deleted)
                    {
                        OrderStatusMaster objOrderStatusMaster = new OrderStatusMaster();
                        // Loading with blnView false and then calling Delete directly uses the
                        // row's Original key, which GeVersion and the OriginalClass copy supply
                        // for deleted rows.
                        DataTableToProperty(dtSave, i, objOrderStatusMaster, false);
                        objReturnInfo = Delete(CnObject, objOrderStatusMaster, TxObject);
                        objOrderStatusMaster = null;
                        if (objReturnInfo.RtnExecuteSuccess == false)
                        {
                            // Stops at the first failed row and returns that row's result. Rows
                            // already written are not undone here; that is left to however the
                            // caller ends TxObject.
                            return objReturnInfo;
                        }
                        intCount += 1;
                    }
                }

                for (int i = 0; i < dtSave.Rows.Count; i++)
                {
                    if (dtSave.Rows[i].RowState == DataRowState.Modified)
                    {
                        OrderStatusMaster objOrderStatusMaster = new OrderStatusMaster();
                        DataTableToProperty(dtSave, i, objOrderStatusMaster, false);
                        // Goes through Save, which sends the object to Update because
                        // DataTableToProperty set its status to Modified from the row state.
                        objReturnInfo = Save(CnObject, objOrderStatusMaster, TxObject);
                        if (objReturnInfo.RtnExecuteSuccess == false)
                        {
                            return objReturnInfo;
                        }
                        intCount += 1;
                    }
                }

                for (int i = 0; i < dtSave.Rows.Count; i++)
                {
                    if (dtSave.Rows[i].RowState == DataRowState.Added)
                    {
                        OrderStatusMaster objOrderStatusMaster = new OrderStatusMaster();
                        DataTableToProperty(dtSave, i, objOrderStatusMaster, false);
                        // Added rows become New objects through DataTableToProperty, so Save sends
                        // them to Insert, which binds all seven columns.
                        objReturnInfo = Save(CnObject, objOrderStatusMaster, TxObject);
                        if (objReturnInfo.RtnExecuteSuccess == false)
                        {
                            return objReturnInfo;
                        }
                        intCount += 1;
                    }
                }
                // The total is the number of rows handled across the three passes, not rows
                // affected. For example, 2 deleted, 1 modified and 3 added rows give 6. Nothing
                // here calls AcceptChanges, so the table's row states stay as they were.
                objReturnInfo.RtnRecordCount = intCount;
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
        /// 将一个DataTable 批量保存  
        /// </summary>    
        public ReturnInfo SaveDataTable(DataTable dtSave)
        {
            // Wraps the batch in one transaction on a fresh connection. CloseTransaction receives
            // the batch's success flag, so how the transaction ends depends on whether every row
            // succeeded.
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;
            try
            {
                using (IDbConnection objCN = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    IDbTransaction objTX = DBHelper.OpenTransaction(objCN);
                    // The inner SaveDataTable catches its own errors, so objReturnInfo always
                    // comes back and CloseTransaction is always reached, unless opening the
                    // transaction itself throws.
                    objReturnInfo = SaveDataTable(objCN, dtSave, objTX);
                    DBHelper.CloseTransaction(objTX, objReturnInfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(objCN);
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
        /// <summary>    
        /// 将一个实体批量保存  
        /// </summary>    
        public ReturnInfo SaveList(IDbConnection CnObject, IList<OrderStatusMaster> lstData, IDbTransaction TxObject)
        {
            // Same three-pass order as SaveDataTable, but it reads RtnRowStatus straight from each
            // object, so callers must set the status, and for updates the changed flags and
            // OriginalClass, themselves.
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;

            int intCount = 0;
            try
            {
                for (int i = 0; i < lstData.Count; i++)
                {
                    if (lstData[i].RtnRowStatus == ObjectRowStatus.Deleted)
                    {
                        // Uses the object as given, so Delete matches on
                        // lstData[i].OriginalClass.OrderStatusID.
                        objReturnInfo = Delete(CnObject, lstData[i], TxObject);
                        if (objReturnInfo.RtnExecuteSuccess == false)
                        {
                            return objReturnInfo;
                        }
                        intCount += 1;
                    }
                }

                for (int i = 0; i < lstData.Count; i++)
                {
                    if (lstData[i].RtnRowStatus == ObjectRowStatus.Modified)
                    {
                        // Only the columns flagged as changed are written. An object marked
                        // Modified with no flags counts as handled without running any SQL.
                        objReturnInfo = Update(CnObject, lstData[i], TxObject);
                        if (objReturnInfo.RtnExecuteSuccess == false)
                        {
                            return objReturnInfo;
                        }
                        intCount += 1;
                    }
                }

                for (int i = 0; i < lstData.Count; i++)
                {
                    if (lstData[i].RtnRowStatus == ObjectRowStatus.New)
                    {
                        // Inserts bind all columns from current values, whatever the changed flags
                        // say.
                        objReturnInfo = Insert(CnObject, lstData[i], TxObject);
                        if (objReturnInfo.RtnExecuteSuccess == false)
                        {
                            return objReturnInfo;
                        }
                        intCount += 1;
                    }
                }
                // As in SaveDataTable, this counts objects handled. For example, 1 Deleted and 2
                // New objects give 3, while Unchanged objects add nothing.
                objReturnInfo.RtnRecordCount = intCount;
                return objReturnInfo;
            }
            catch (Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
                return objReturnInfo;
            }
        }
        public ReturnInfo SaveList(IList<OrderStatusMaster> lstData)
        {
            // Transactional wrapper for the list overload. The success flag from the batch goes to
            // CloseTransaction before the connection is closed.
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;
            try
            {
                using (IDbConnection objCN = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    IDbTransaction objTX = DBHelper.OpenTransaction(objCN);
                    objReturnInfo = SaveList(objCN, lstData, objTX);
                    DBHelper.CloseTransaction(objTX, objReturnInfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(objCN);
                }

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
        #region "查找多条数据"

        /// <summary>
        /// 执行View SQL语句
        /// </summary>
        public OrderStatusMaster View(IDbConnection CnObject, string strOrderStatusID, IDbTransaction TxObject)
        {
            // Loads a single object by key. It starts as New with success true, so when no row
            // matches, the caller gets a New object with default values and no error.
            DataTable dtTmp = new DataTable();
            OrderStatusMaster objOrderStatusMaster = new OrderStatusMaster();
            objOrderStatusMaster.RtnExecuteSuccess = true;
            objOrderStatusMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
            objOrderStatusMaster.RtnRowStatus = ObjectRowStatus.New;
            try
            {
                StringBuilder strSQL = new StringBuilder();
                strSQL.Append(" Select " + " OrderStatusID,OrderStatusStepIndex,OrderStatusEnName,OrderStatusChName,ActiveFlag,UpdatedBy,UpdatedDate " + " From ORDERSTATUSMASTER");
                strSQL.Append(" Where ");
                // The key is placed into the SQL text through DBHelper.FormatString rather than
                // bound as a parameter.
                strSQL.Append("ORDERSTATUSID =  " + DBHelper.FormatString(strOrderStatusID).ToString());

                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSQL.ToString(), TxObject);

                // A result with no columns is treated as a failed read and turned into an
                // exception that includes the SQL text.
                if (dtTmp.Columns.Count == 0)
                {
                    throw new Exception(strSQL.ToString() + "\r\n" + "Read Data Error");
                }
                if (dtTmp.Rows.Count > 0)
                {
                   // Only the first row is used. blnView true marks the object's init flag while
                   // its properties are assigned.
                   DataTableToProperty(dtTmp, 0, objOrderStatusMaster, true);
                }

            }
            catch(Exception ex)
            {
                // Sets the failure fields on the local object, then rethrows a plain Exception
                // carrying only the message, so callers see the failure as an exception, not
                // through RtnExecuteSuccess.
                objOrderStatusMaster.RtnExecuteSuccess = false;
                objOrderStatusMaster.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }
            return objOrderStatusMaster;
        }

        /// <summary>
        /// 执行View SQL语句
        /// </summary>
        public OrderStatusMaster View(string strOrderStatusID)
        {
            // The object is replaced by the one the inner View returns. The fields set here matter
            // only if the connection fails to open.
            OrderStatusMaster objOrderStatusMaster = new OrderStatusMaster();
            objOrderStatusMaster.RtnExecuteSuccess = true;
            objOrderStatusMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
            objOrderStatusMaster.RtnRowStatus = ObjectRowStatus.New;
            try
            {
                using (IDbConnection objCN = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objOrderStatusMaster = View(objCN, strOrderStatusID, null);
                    DBHelper.CloseConnection(objCN);
                }
            }
            catch(Exception ex)
            {
                objOrderStatusMaster.RtnExecuteSuccess = false;
                objOrderStatusMaster.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message); 
            }
            return objOrderStatusMaster;
        }

        #endregion
        #region "GetDataTable"
        /// <summary>
        /// 执行View SQL 语句返回DataTable
        /// </summary>
        public DataTable GetDataTableByKey(IDbConnection CnObject, string strOrderStatusID, IDbTransaction TxObject)
        {
            // Returns the raw row for a key as a DataTable instead of an object, recording the
            // outcome in cllReturnInfo. An unknown key gives an empty table and a record count of
            // 0.
            DataTable objDataTable = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1; 

            try
            {
                StringBuilder strSQL = new StringBuilder();
                strSQL.Append(" Select " + " OrderStatusID,OrderStatusStepIndex,OrderStatusEnName,OrderStatusChName,ActiveFlag,UpdatedBy,UpdatedDate " + " From ORDERSTATUSMASTER");
                strSQL.Append(" Where ");
                strSQL.Append("ORDERSTATUSID =  " + DBHelper.FormatString(strOrderStatusID).ToString());
                objDataTable = DBHelper.GetTableByIDBConnection(CnObject, strSQL.ToString(), TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = objDataTable.Rows.Count;

            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                // The table is reset before rethrowing, but the throw means callers never receive
                // it; only cllReturnInfo keeps the failure.
                objDataTable = new DataTable();
                throw new Exception(ex.Message);
            }
            return objDataTable;
        }

        /// <summary>
        /// 执行Select SQL 语句返回DataTable
        /// </summary>
        public DataTable GetDataTableByKey(string strOrderStatusID)
        {
            // Opens a connection, runs the keyed query and closes it, then copies the row count
            // into cllReturnInfo again on success.
            DataTable objDataTable = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                IDbConnection CN = DBHelper.OpenConnection(Common.GetConnectionString());
                objDataTable = GetDataTableByKey(CN, strOrderStatusID, null);
                DBHelper.CloseConnection(CN);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = objDataTable.Rows.Count;

            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }

            return objDataTable;
        }

        /// <summary>
        /// 执行Select SQL 语句返回DataTable
        /// </summary>
        public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            // The select list, condition and sort order are all placed into the SQL as given. For
            // example, ("OrderStatusID", "ActiveFlag = 1", "OrderStatusStepIndex") produces "
            // Select OrderStatusID From ORDERSTATUSMASTER Where ActiveFlag = 1 Order By
            // OrderStatusStepIndex".
            DataTable objDataTable = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                StringBuilder objSQL = new StringBuilder();
            	objSQL.Append(" Select " + strSelectField + " From ORDERSTATUSMASTER");
                // An empty strWhere or strOrderBy leaves that clause out, but null for either
                // throws at .Length and is rethrown after cllReturnInfo records it.
                if (strWhere.Length > 0)
                {
                	objSQL.Append(" Where "); 
                	objSQL.Append(strWhere); 
                }
                if (strOrderBy.Length > 0)
                {
                	objSQL.Append(" Order By "); 
                	objSQL.Append(strOrderBy); 
                }
               // The record count in cllReturnInfo is set from the rows returned, so 0 means the
               // query ran and matched nothing.
               objDataTable = DBHelper.GetTableByIDBConnection(CnObject, objSQL.ToString(), TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = objDataTable.Rows.Count;

            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }

            return objDataTable;
        }

        /// <summary>
        /// 执行Select SQL 语句返回DataTable
        /// </summary>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            // Runs GetDataTableByWhere on its own connection, which the using block disposes
            // whether or not the query succeeds.
            DataTable objDataTable = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection CN = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objDataTable = GetDataTableByWhere(CN, strSelectField, strWhere, strOrderBy, null);
                    DBHelper.CloseConnection(CN);
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = objDataTable.Rows.Count;

            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }

            return objDataTable;
        }
        #endregion
        #region "获取实体"

        /// <summary>
        /// 执行Select SQL 语句返回实体
        /// </summary>
        public IList<OrderStatusMaster> GetListByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            // Builds the same query as GetDataTableByWhere, then turns each row into an
            // OrderStatusMaster with its OriginalClass filled in. This makes the returned objects
            // ready to edit and pass to Update or SaveList.
            IList<OrderStatusMaster> lstTmp = new List<OrderStatusMaster>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                DataTable dtTmp = new DataTable();
                StringBuilder objSQL = new StringBuilder();
                objSQL.Append(" Select " + strSelectField + " From ORDERSTATUSMASTER");
                if (strWhere.Length > 0)
                {
                    objSQL.Append(" Where ");
                    objSQL.Append(strWhere);
                }
                if (strOrderBy.Length > 0)
                {
                    objSQL.Append(" Order By ");
                    objSQL.Append(strOrderBy);
                }
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, objSQL.ToString(), TxObject);
                // Each object is loaded with blnView true. Columns left out of strSelectField keep
                // the new object's constructor values, because DataTableToProperty skips missing
                // columns.
                for (int i = 0; i < dtTmp.Rows.Count; i++)
                {
                    OrderStatusMaster objOrderStatusMaster;
                    objOrderStatusMaster = new OrderStatusMaster();
                    DataTableToProperty(dtTmp, i, objOrderStatusMaster, true);
                    lstTmp.Add(objOrderStatusMaster);
                    objOrderStatusMaster = null;
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // The count is the number of rows, which equals the number of objects added to the
                // list.
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }
            return lstTmp;
        }

        /// <summary>
        /// 执行Select SQL 语句返回实体
        /// </summary>
        public IList<OrderStatusMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            // Opens its own connection, delegates to the connection overload, and sets
            // cllReturnInfo's count from the list length.
            IList<OrderStatusMaster> lstTmp = new List<OrderStatusMaster>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                using (IDbConnection CN = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    lstTmp = GetListByWhere(CN, strSelectField, strWhere, strOrderBy, null);
                    DBHelper.CloseConnection(CN);
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = lstTmp.Count;
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }
            return lstTmp;
        }
        #endregion
        #region "主键表数据获取"

        /// <summary>
        /// 获取指定条件的下一个主键表的值
        /// 如果在当前表中没有找到此值，换返回当前值！
        /// </summary>
        public string ValueNext(string strOrderStatusID, string strAndWhere)
        {
            // Steps forward through keys. With a non-blank key it returns the smallest
            // ORDERSTATUSID greater than that key; with a blank key it returns the largest. With
            // keys A01, A02 and A05, "A02" gives "A05", "A05" finds none and returns "A05"
            // unchanged, and "" gives "A05".
            StringBuilder strSQL = new StringBuilder();
            DataTable dtTmp = new DataTable();
            // A key of only spaces counts as blank, so it takes the Max branch, and the untrimmed
            // text is what comes back if the table is empty.
            if(strOrderStatusID.Trim().Length>0)
            {
                strSQL.Append(" Select " + " Min  ( ORDERSTATUSID )  as ORDERSTATUSID");
                strSQL.Append(" From ORDERSTATUSMASTER"); 
                // The comparison follows the database's ordering of ORDERSTATUSID values, so keys
                // of mixed length follow that ordering rather than numeric order.
                strSQL.Append(" Where ORDERSTATUSID" + " > " + DBHelper.FormatString(strOrderStatusID).ToString());
            }else
            {
                strSQL.Append(" Select " + " Max  ( ORDERSTATUSID )  as ORDERSTATUSID");
                strSQL.Append(" From ORDERSTATUSMASTER"); 
                // "Where 1=1" gives strAndWhere a WHERE clause to follow in both branches.
                // strAndWhere is appended directly, so it must begin with its own " And ", or be
                // empty.
                strSQL.Append(" Where 1=1");
            }
            // Runs on a connection string rather than a passed connection, so it cannot join a
            // caller's transaction.
            dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSQL.ToString() + strAndWhere);
            // Min or Max over no rows yields one row holding a database null, so the DBNull check
            // is what returns the input key when there is no neighbour.
            if (dtTmp.Rows.Count == 0)
                return strOrderStatusID;
            else
                return (dtTmp.Rows[0]["ORDERSTATUSID"] == DBNull.Value) ? strOrderStatusID : Convert.ToString(dtTmp.Rows[0]["ORDERSTATUSID"]);
        }
        /// <summary>
        /// 获取指定条件的上一个主键表的值
        /// 如果在当前表中没有找到此值，换返回当前值！
        /// </summary>
        public string ValueForward(string strOrderStatusID, string strAndWhere)
        {
            // Steps backward: with a non-blank key it returns the largest ORDERSTATUSID smaller
            // than that key, and with a blank key the smallest. With A01, A02 and A05, "A02" gives
            // "A01", "A01" returns itself, and "" gives "A01".
            StringBuilder strSQL = new StringBuilder();
            DataTable dtTmp = new DataTable();
            if (strOrderStatusID.Trim().Length > 0)
            {
                strSQL.Append(" Select " + " Max  ( ORDERSTATUSID )  as ORDERSTATUSID");
                strSQL.Append(" From ORDERSTATUSMASTER");
                strSQL.Append(" Where ORDERSTATUSID" + " < " + DBHelper.FormatString(strOrderStatusID).ToString());
            }
            else
            {
                strSQL.Append(" Select " + " Min  ( ORDERSTATUSID )  as ORDERSTATUSID");
                strSQL.Append(" From ORDERSTATUSMASTER");
                strSQL.Append(" Where 1=1");
            }
            // Same rules as ValueNext: strAndWhere must start with " And " or be empty, and the
            // query uses its own connection.
            dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSQL.ToString() + strAndWhere);
            if (dtTmp.Rows.Count == 0)
                return strOrderStatusID;
            else
                return (dtTmp.Rows[0]["ORDERSTATUSID"] == DBNull.Value) ? strOrderStatusID : Convert.ToString(dtTmp.Rows[0]["ORDERSTATUSID"]);
        }
        #endregion
        #region "IDiposable"
        /// <summary>
        /// Holds no unmanaged or pooled resources, so disposing only sets disposedValue. It is
        /// still safe to call more than once.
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
        #region IDisposable 成员

        /// <summary>
        /// Standard dispose pattern. SuppressFinalize has no effect here because the class declares
        /// no finalizer.
        /// </summary>
        public void Dispose()
        {
             Dispose(true);
             GC.SuppressFinalize(this);
        }

        #endregion
        #endregion
    }
}
