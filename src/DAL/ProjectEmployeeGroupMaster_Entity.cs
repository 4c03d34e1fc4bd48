/*
 * Reads and writes rows of the PROJECTEMPLOYEEGROUPMASTER table and moves their values between
 * DataTable rows and ProjectEmployeeGroupMaster model objects. Results are reported through
 * ReturnInfo objects, or, for the read methods, through the shared cllReturnInfo field. Most
 * operations come in pairs. One overload takes an open connection and an optional transaction and
 * does the work; the other opens its own connection from Common.GetConnectionString, calls the
 * first with a null transaction, then closes the connection. DataTableToProperty copies a
 * DataRow's values into a model object and its OriginalClass snapshot, and Update and Delete later
 * find the database row by that snapshot's key. The batch saves run all deletions, then all
 * modifications, then all additions, and stop at the first failed statement.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace DORLAVEX.DAL
{
    /// <summary>
    /// An instance keeps no connection of its own: connections and transactions are either passed
    /// in or opened for a single call. Its only per-instance state is the public cllReturnInfo
    /// field. Each read method overwrites that field with the outcome of its latest call, so a
    /// caller should read it straight after the call whose result it wants. Write methods instead
    /// return a fresh ReturnInfo and leave cllReturnInfo untouched.
    /// </summary>
    public class ProjectEmployeeGroupMaster_Entity : IDisposable
    {
        #region "RT->Insert"
        /// <summary>
        /// Writes all six columns from the model in one parameterised INSERT, whatever the state of
        /// the model's change flags, and works inside TxObject when one is given. Any exception,
        /// including a NullReferenceException from a null model, is caught and returned as a failed
        /// ReturnInfo with the exception text. In that case RtnRecordCount keeps its starting value
        /// of -1.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Insert(IDbConnection CnObject, /*Input*/ DORLAVEX.Model.ProjectEmployeeGroupMaster objProjectEmployeeGroupMaster, IDbTransaction TxObject)
        {
            // The defaults mean success with a count of -1. If the statement never runs, the -1
            // stays, so a caller can tell a statement that did not run from one that affected zero
            // rows.
            DORLAVEX.Model.ReturnInfo RtnObject = new DORLAVEX.Model.ReturnInfo();
            RtnObject.RtnExecuteSuccess = true;
            RtnObject.RtnLastOperateInfo = DBHelper.StringEmpty;
            RtnObject.RtnRecordCount = -1;

            // The parameters are collected here and bound by name to the @ placeholders in the SQL
            // text built below.
            List<IDataParameter> Parameter = new List<IDataParameter>();

            try
            {
                StringBuilder SqlCommand = new StringBuilder();
                SqlCommand.Append(" Insert Into PROJECTEMPLOYEEGROUPMASTER");
                SqlCommand.Append(" ( ");
                SqlCommand.Append("PROJECTEMPLOYEEGROUPID" + " , ");
                SqlCommand.Append("PROJECTEMPLOYEEGROUPNAME" + " , ");
                SqlCommand.Append("CREATEBY" + " , ");
                SqlCommand.Append("CREATEDATE" + " , ");
                SqlCommand.Append("UPDATEDBY" + " , ");
                SqlCommand.Append("UPDATEDDATE");
                SqlCommand.Append(" ) ");
                SqlCommand.Append(" Values ");
                SqlCommand.Append(" ( ");
                SqlCommand.Append("@PROJECTEMPLOYEEGROUPID" + " , ");
                SqlCommand.Append("@PROJECTEMPLOYEEGROUPNAME" + " , ");
                SqlCommand.Append("@CREATEBY" + " , ");
                SqlCommand.Append("@CREATEDATE" + " , ");
                SqlCommand.Append("@UPDATEDBY" + " , ");
                SqlCommand.Append("@UPDATEDDATE" + " , ");
                // The builder ends with "@UPDATEDDATE , " at this point, so the last three
                // characters equal " , " and are cut off before the closing bracket is added,
                // giving "... @UPDATEDDATE ) ". The check keeps the column list valid if a column
                // is appended last or removed.
                if (SqlCommand.ToString().Substring(SqlCommand.Length - " , ".Length, " , ".Length) == " , ") SqlCommand.Remove(SqlCommand.Length - " , ".Length, " , ".Length);
                SqlCommand.Append(" ) ");

                // Each name must match one placeholder appended above. The values come straight
                // from the model's properties, with CreateDate and UpdatedDate sent as
                // DbType.DateTime and the rest as DbType.String.
                Parameter.Add(DBHelper.GetDataParameter(CnObject, "@PROJECTEMPLOYEEGROUPID", DbType.String, objProjectEmployeeGroupMaster.ProjectEmployeeGroupID, false));
                Parameter.Add(DBHelper.GetDataParameter(CnObject, "@PROJECTEMPLOYEEGROUPNAME", DbType.String, objProjectEmployeeGroupMaster.ProjectEmployeeGroupName, false));
                Parameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", DbType.String, objProjectEmployeeGroupMaster.CreateBy, false));
                Parameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", DbType.DateTime, objProjectEmployeeGroupMaster.CreateDate, false));
                Parameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objProjectEmployeeGroupMaster.UpdatedBy, false));
                Parameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objProjectEmployeeGroupMaster.UpdatedDate, false));

                // The value returned by RunCommandByIDBConnection becomes the record count.
                // TxObject may be null, which is what the connection-opening overload passes.
                RtnObject.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, SqlCommand.ToString(), Parameter, TxObject);
                RtnObject.RtnExecuteSuccess = true;
            }
            catch (Exception ex)
            {
                RtnObject.RtnExecuteSuccess = false;
                RtnObject.RtnLastOperateInfo = ex.Message;
            }
            return RtnObject;
        }

        /// <summary>
        /// Opens a connection from the configured connection string, runs the connection-taking
        /// Insert without a transaction, and returns that call's ReturnInfo. A failure to open the
        /// connection is caught here and reported the same way as a failed statement.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.ProjectEmployeeGroupMaster objProjectEmployeeGroupMaster)
        {
            DORLAVEX.Model.ReturnInfo RtnObject = new DORLAVEX.Model.ReturnInfo();
            RtnObject.RtnExecuteSuccess = true;
            RtnObject.RtnLastOperateInfo = DBHelper.StringEmpty;
            RtnObject.RtnRecordCount = -1;

            try
            {
                // The using block disposes the connection even if an exception escapes, while
                // CloseConnection below closes it explicitly on the normal path.
                using (IDbConnection DataConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The ReturnInfo built above is replaced by the inner call's result, so its
                    // defaults only matter when opening the connection throws.
                    RtnObject = Insert(DataConnection, objProjectEmployeeGroupMaster, null);
                    DBHelper.CloseConnection(DataConnection);
                }
            }
            catch (Exception ex)
            {
                RtnObject.RtnExecuteSuccess = false;
                RtnObject.RtnLastOperateInfo = ex.Message;
            }
            return RtnObject;
        }
        #endregion

        #region "RT->Delete"
        /// <summary>
        /// Deletes the one row whose key equals OriginalClass.ProjectEmployeeGroupID, not the
        /// current ProjectEmployeeGroupID. An object whose key was edited after loading therefore
        /// still removes the row it came from. OriginalClass must be set, as DataTableToProperty
        /// does; if it is null, the NullReferenceException is caught and returned as a failure.
        /// When no row matches, the statement still succeeds and RtnRecordCount is 0.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Delete(IDbConnection CnObject, /*Input*/ DORLAVEX.Model.ProjectEmployeeGroupMaster objProjectEmployeeGroupMaster, IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo RtnObject = new DORLAVEX.Model.ReturnInfo();
            RtnObject.RtnExecuteSuccess = true;
            RtnObject.RtnLastOperateInfo = DBHelper.StringEmpty;
            RtnObject.RtnRecordCount = -1;

            List<IDataParameter> Parameter = new List<IDataParameter>();

            try
            {
                StringBuilder SqlCommand = new StringBuilder();
                SqlCommand.Append(" Delete From PROJECTEMPLOYEEGROUPMASTER");
                SqlCommand.Append(" Where ");
                // The placeholder carries the OriginalClass prefix so it stays distinct from
                // @PROJECTEMPLOYEEGROUPID, which Update uses at the same time for the new key
                // value.
                SqlCommand.Append("PROJECTEMPLOYEEGROUPID = " + " @OriginalClassPROJECTEMPLOYEEGROUPID");

                // This call passes four arguments, where Insert also passes a trailing false.
                Parameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassPROJECTEMPLOYEEGROUPID", DbType.String, objProjectEmployeeGroupMaster.OriginalClass.ProjectEmployeeGroupID));

                RtnObject.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, SqlCommand.ToString(), Parameter, TxObject);
                RtnObject.RtnExecuteSuccess = true;
            }
            catch (Exception ex)
            {
                RtnObject.RtnExecuteSuccess = false;
                RtnObject.RtnLastOperateInfo = ex.Message;
            }
            return RtnObject;
        }

        /// <summary>
        /// Opens a connection, runs the connection-taking Delete without a transaction, and closes
        /// the connection. Errors from opening it come back as a failed ReturnInfo.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.ProjectEmployeeGroupMaster objProjectEmployeeGroupMaster)
        {
            DORLAVEX.Model.ReturnInfo RtnObject = new DORLAVEX.Model.ReturnInfo();
            RtnObject.RtnExecuteSuccess = true;
            RtnObject.RtnLastOperateInfo = DBHelper.StringEmpty;
            RtnObject.RtnRecordCount = -1;

            try
            {
                using (IDbConnection DataConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    RtnObject = Delete(DataConnection, objProjectEmployeeGroupMaster, null);
                    DBHelper.CloseConnection(DataConnection);
                }
            }
            catch (Exception ex)
            {
                RtnObject.RtnExecuteSuccess = false;
                RtnObject.RtnLastOperateInfo = ex.Message;
            }
            return RtnObject;
        }
        #endregion

        #region "RT->DeleteByWhere"
        /// <summary>
        /// Deletes every row matching strWhere. The text is appended verbatim after " Where " and
        /// no parameters are bound, so any values must already be written into the string. An empty
        /// strWhere leaves out the WHERE clause, and the statement then removes every row of the
        /// table. A null strWhere throws at .Length, which is caught and returned as a failure.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(IDbConnection CnObject, /*Input*/ string strWhere, IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo RtnObject = new DORLAVEX.Model.ReturnInfo();
            RtnObject.RtnExecuteSuccess = true;
            RtnObject.RtnLastOperateInfo = DBHelper.StringEmpty;
            RtnObject.RtnRecordCount = -1;

            try
            {
                StringBuilder SqlCommand = new StringBuilder();
                SqlCommand.Append(" Delete From PROJECTEMPLOYEEGROUPMASTER");
                if (strWhere.Length > 0)
                {
                    SqlCommand.Append(" Where ");
                    SqlCommand.Append(strWhere);
                }
                // This overload of RunCommandByIDBConnection takes no parameter list, because the
                // condition arrives as finished SQL text.
                RtnObject.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, SqlCommand.ToString(), TxObject);
                RtnObject.RtnExecuteSuccess = true;
            }
            catch (Exception ex)
            {
                RtnObject.RtnExecuteSuccess = false;
                RtnObject.RtnLastOperateInfo = ex.Message;
            }
            return RtnObject;
        }

        /// <summary>
        /// Opens a connection, runs the connection-taking DeleteByWhere with the same condition and
        /// no transaction, then closes the connection.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            DORLAVEX.Model.ReturnInfo RtnObject = new DORLAVEX.Model.ReturnInfo();
            RtnObject.RtnExecuteSuccess = true;
            RtnObject.RtnLastOperateInfo = DBHelper.StringEmpty;
            RtnObject.RtnRecordCount = -1;

            try
            {
                using (IDbConnection DataConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    RtnObject = DeleteByWhere(DataConnection, strWhere, null);
                    DBHelper.CloseConnection(DataConnection);
                }
            }
            catch (Exception ex)
            {
                RtnObject.RtnExecuteSuccess = false;
                RtnObject.RtnLastOperateInfo = ex.Message;
            }
            return RtnObject;
        }
        #endregion

        #region "RT->Update"
        public DORLAVEX.Model.ReturnInfo Update(IDbConnection CnObject, /*Input*/ DORLAVEX.Model.ProjectEmployeeGroupMaster objProjectEmployeeGroupMaster, IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo RtnObject = new DORLAVEX.Model.ReturnInfo();
            RtnObject.RtnExecuteSuccess = true;
            RtnObject.RtnLastOperateInfo = DBHelper.StringEmpty;
            RtnObject.RtnRecordCount = -1;

            // This becomes true as soon as any SET assignment is appended, and decides below
            // whether the statement runs at all.
            Boolean blnUpdate = false;
            List<IDataParameter> Parameter = new List<IDataParameter>();

            try
            {
                StringBuilder SqlCommand = new StringBuilder();
                SqlCommand.Append(" Update PROJECTEMPLOYEEGROUPMASTER");
                SqlCommand.Append(" Set ");

                // Each flag checked here is checked again further down to add the matching
                // parameter. The two groups must stay in step, or a placeholder will lack its
                // value or a value will lack its placeholder.
                if (objProjectEmployeeGroupMaster.mblnProjectEmployeeGroupID_Changed)
                {
                    blnUpdate = true;
                    SqlCommand.Append("PROJECTEMPLOYEEGROUPID" + " =  @PROJECTEMPLOYEEGROUPID , ");
                }

                if (objProjectEmployeeGroupMaster.mblnProjectEmployeeGroupName_Changed)
                {
                    blnUpdate = true;
                    SqlCommand.Append("PROJECTEMPLOYEEGROUPNAME" + " =  @PROJECTEMPLOYEEGROUPNAME , ");
                }

                if (objProjectEmployeeGroupMaster.mblnCreateBy_Changed)
                {
                    blnUpdate = true;
                    SqlCommand.Append("CREATEBY" + " =  @CREATEBY , ");
                }

                if (objProjectEmployeeGroupMaster.mblnCreateDate_Changed)
                {
                    blnUpdate = true;
                    SqlCommand.Append("CREATEDATE" + " =  @CREATEDATE , ");
                }

                if (objProjectEmployeeGroupMaster.mblnUpdatedBy_Changed)
                {
                    blnUpdate = true;
                    SqlCommand.Append("UPDATEDBY" + " =  @UPDATEDBY , ");
                }

                if (objProjectEmployeeGroupMaster.mblnUpdatedDate_Changed)
                {
                    blnUpdate = true;
                    SqlCommand.Append("UPDATEDDATE" + " =  @UPDATEDDATE , ");
                }

                // With one or more assignments, the builder ends in " , " and those three
                // characters are cut. With none, it ends in " Set ", so the last three characters
                // are "et " and nothing is removed. That text is never executed, because blnUpdate
                // is false.
                if (SqlCommand.ToString().Substring(SqlCommand.Length - " , ".Length, " , ".Length) == " , ") SqlCommand.Remove(SqlCommand.Length - " , ".Length, " , ".Length);
                SqlCommand.Append(" Where ");
                // Matching on the original key lets a changed ProjectEmployeeGroupID rename the
                // key of the loaded row. The new value goes through the SET clause and the old
                // value through this condition.
                SqlCommand.Append("PROJECTEMPLOYEEGROUPID = " + " @OriginalClassPROJECTEMPLOYEEGROUPID");

                // Parameters are added only for changed columns, in the same order as the SET
                // clause built above.
                if (objProjectEmployeeGroupMaster.mblnProjectEmployeeGroupID_Changed)
                {
                    Parameter.Add(DBHelper.GetDataParameter(CnObject, "@PROJECTEMPLOYEEGROUPID", DbType.String, objProjectEmployeeGroupMaster.ProjectEmployeeGroupID));
                }
                if (objProjectEmployeeGroupMaster.mblnProjectEmployeeGroupName_Changed)
                {
                    Parameter.Add(DBHelper.GetDataParameter(CnObject, "@PROJECTEMPLOYEEGROUPNAME", DbType.String, objProjectEmployeeGroupMaster.ProjectEmployeeGroupName));
                }
                if (objProjectEmployeeGroupMaster.mblnCreateBy_Changed)
                {
                    Parameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", DbType.String, objProjectEmployeeGroupMaster.CreateBy));
                }
                if (objProjectEmployeeGroupMaster.mblnCreateDate_Changed)
                {
                    Parameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", DbType.DateTime, objProjectEmployeeGroupMaster.CreateDate));
                }
                if (objProjectEmployeeGroupMaster.mblnUpdatedBy_Changed)
                {
                    Parameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objProjectEmployeeGroupMaster.UpdatedBy));
                }
                if (objProjectEmployeeGroupMaster.mblnUpdatedDate_Changed)
                {
                    Parameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objProjectEmployeeGroupMaster.UpdatedDate));
                }
                // The key parameter is added on every call, because the WHERE clause is always
                // present.
                Parameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassPROJECTEMPLOYEEGROUPID", DbType.String, objProjectEmployeeGroupMaster.OriginalClass.ProjectEmployeeGroupID));

                // When no column changed, the database is skipped entirely and the count is set to
                // 0 instead of keeping -1.
                if (blnUpdate)
                {
                    RtnObject.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, SqlCommand.ToString(), Parameter, TxObject);
                }
                else
                {
                    RtnObject.RtnRecordCount = 0;
                }
                RtnObject.RtnExecuteSuccess = true;
            }
            catch (Exception ex)
            {
                RtnObject.RtnExecuteSuccess = false;
                RtnObject.RtnLastOperateInfo = ex.Message;
            }
            return RtnObject;
        }

        /// <summary>
        /// Opens a connection, runs the connection-taking Update without a transaction, and returns
        /// its result, closing the connection afterwards.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.ProjectEmployeeGroupMaster objProjectEmployeeGroupMaster)
        {
            DORLAVEX.Model.ReturnInfo RtnObject = new DORLAVEX.Model.ReturnInfo();
            RtnObject.RtnExecuteSuccess = true;
            RtnObject.RtnLastOperateInfo = DBHelper.StringEmpty;
            RtnObject.RtnRecordCount = -1;

            try
            {
                using (IDbConnection DataConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    RtnObject = Update(DataConnection, objProjectEmployeeGroupMaster, null);
                    DBHelper.CloseConnection(DataConnection);
                }
            }
            catch (Exception ex)
            {
                RtnObject.RtnExecuteSuccess = false;
                RtnObject.RtnLastOperateInfo = ex.Message;
            }
            return RtnObject;
        }
        #endregion

        #region "RT->Object"
        /// <summary>
        /// Fills the model from row intRow of dtTmp and builds a fresh OriginalClass snapshot for
        /// Update and Delete to find the row by. Only columns present in the table are read;
        /// properties for missing columns keep whatever the model held. blnView sets the model's
        /// mblnObjectInit_Flag while values are assigned, and the snapshot always has its flag
        /// raised. An out-of-range intRow throws to the caller, because nothing here catches it.
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, int intRow, DORLAVEX.Model.ProjectEmployeeGroupMaster objProjectEmployeeGroupMaster, Boolean blnView)
        {
            // Any earlier snapshot is replaced on every call. The snapshot's own status is always
            // Unchanged, whatever state the row is in.
            objProjectEmployeeGroupMaster.OriginalClass = new DORLAVEX.Model.ProjectEmployeeGroupMaster();
            objProjectEmployeeGroupMaster.OriginalClass.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;
            objProjectEmployeeGroupMaster.mblnObjectInit_Flag = blnView;
            objProjectEmployeeGroupMaster.OriginalClass.mblnObjectInit_Flag = true;
            // Maps the DataRow's state onto RtnRowStatus, which Save, SaveList and the batch
            // passes later dispatch on: Deleted becomes Deleted, Added becomes New, Modified
            // becomes Modified and Unchanged stays Unchanged.
            switch (dtTmp.Rows[intRow].RowState)
            {
                case DataRowState.Deleted:
                    objProjectEmployeeGroupMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Deleted;
                    break;
                case DataRowState.Added:
                    objProjectEmployeeGroupMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
                    break;
                case DataRowState.Modified:
                    objProjectEmployeeGroupMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    break;
                case DataRowState.Unchanged:
                    objProjectEmployeeGroupMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;
                    break;
                case DataRowState.Detached | DataRowState.Unchanged:
                    break;
            }
            // Every column block follows the same pattern. DBNull sets the matching _isNull flag
            // and stores DBHelper.StringEmpty or DateEmpty; any other value is converted and
            // stored with the flag cleared. The snapshot is then filled the same way from the
            // row's Original version.
            if (dtTmp.Columns.Contains("PROJECTEMPLOYEEGROUPID"))
            {
                // GeVersion selects the Original version for deleted rows, because ADO.NET will
                // not read the current values of a deleted DataRow.
                if (dtTmp.Rows[intRow]["PROJECTEMPLOYEEGROUPID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectEmployeeGroupMaster.mblnProjectEmployeeGroupID_isNull = true;
                    objProjectEmployeeGroupMaster.ProjectEmployeeGroupID = DBHelper.StringEmpty;
                }
                else
                {
                    objProjectEmployeeGroupMaster.mblnProjectEmployeeGroupID_isNull = false;
                    objProjectEmployeeGroupMaster.ProjectEmployeeGroupID = Convert.ToString(dtTmp.Rows[intRow]["PROJECTEMPLOYEEGROUPID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                // Added rows have no Original version in ADO.NET, and reading one would throw, so
                // for new rows the snapshot keeps its default values.
                if (objProjectEmployeeGroupMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    // For a Modified row, this reads the value the row had before editing. That
                    // original key is what Update's WHERE clause matches on.
                    if (dtTmp.Rows[intRow]["PROJECTEMPLOYEEGROUPID", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objProjectEmployeeGroupMaster.OriginalClass.mblnProjectEmployeeGroupID_isNull = true;
                        objProjectEmployeeGroupMaster.OriginalClass.ProjectEmployeeGroupID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objProjectEmployeeGroupMaster.OriginalClass.mblnProjectEmployeeGroupID_isNull = false;
                        objProjectEmployeeGroupMaster.OriginalClass.ProjectEmployeeGroupID = Convert.ToString(dtTmp.Rows[intRow]["PROJECTEMPLOYEEGROUPID", DataRowVersion.Original]);
                    }
                }
            }
            // The name column follows the same current and original pattern as the key column
            // above.
            if (dtTmp.Columns.Contains("PROJECTEMPLOYEEGROUPNAME"))
            {
                if (dtTmp.Rows[intRow]["PROJECTEMPLOYEEGROUPNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectEmployeeGroupMaster.mblnProjectEmployeeGroupName_isNull = true;
                    objProjectEmployeeGroupMaster.ProjectEmployeeGroupName = DBHelper.StringEmpty;
                }
                else
                {
                    objProjectEmployeeGroupMaster.mblnProjectEmployeeGroupName_isNull = false;
                    objProjectEmployeeGroupMaster.ProjectEmployeeGroupName = Convert.ToString(dtTmp.Rows[intRow]["PROJECTEMPLOYEEGROUPNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objProjectEmployeeGroupMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["PROJECTEMPLOYEEGROUPNAME", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objProjectEmployeeGroupMaster.OriginalClass.mblnProjectEmployeeGroupName_isNull = true;
                        objProjectEmployeeGroupMaster.OriginalClass.ProjectEmployeeGroupName = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objProjectEmployeeGroupMaster.OriginalClass.mblnProjectEmployeeGroupName_isNull = false;
                        objProjectEmployeeGroupMaster.OriginalClass.ProjectEmployeeGroupName = Convert.ToString(dtTmp.Rows[intRow]["PROJECTEMPLOYEEGROUPNAME", DataRowVersion.Original]);
                    }
                }
            }
            // CREATEBY is read as a string in the same way. DBNull gives an empty value with
            // mblnCreateBy_isNull set.
            if (dtTmp.Columns.Contains("CREATEBY"))
            {
                if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectEmployeeGroupMaster.mblnCreateBy_isNull = true;
                    objProjectEmployeeGroupMaster.CreateBy = DBHelper.StringEmpty;
                }
                else
                {
                    objProjectEmployeeGroupMaster.mblnCreateBy_isNull = false;
                    objProjectEmployeeGroupMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objProjectEmployeeGroupMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objProjectEmployeeGroupMaster.OriginalClass.mblnCreateBy_isNull = true;
                        objProjectEmployeeGroupMaster.OriginalClass.CreateBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objProjectEmployeeGroupMaster.OriginalClass.mblnCreateBy_isNull = false;
                        objProjectEmployeeGroupMaster.OriginalClass.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original]);
                    }
                }
            }
            // Date columns use Convert.ToDateTime, and DBNull is replaced by DBHelper.DateEmpty,
            // so a null date is known only through mblnCreateDate_isNull and not through the value
            // itself.
            if (dtTmp.Columns.Contains("CREATEDATE"))
            {
                if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectEmployeeGroupMaster.mblnCreateDate_isNull = true;
                    objProjectEmployeeGroupMaster.CreateDate = DBHelper.DateEmpty;
                }
                else
                {
                    objProjectEmployeeGroupMaster.mblnCreateDate_isNull = false;
                    objProjectEmployeeGroupMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objProjectEmployeeGroupMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objProjectEmployeeGroupMaster.OriginalClass.mblnCreateDate_isNull = true;
                        objProjectEmployeeGroupMaster.OriginalClass.CreateDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objProjectEmployeeGroupMaster.OriginalClass.mblnCreateDate_isNull = false;
                        objProjectEmployeeGroupMaster.OriginalClass.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original]);
                    }
                }
            }
            // UPDATEDBY follows the string pattern; its original value goes to the snapshot only
            // for rows that are not new.
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectEmployeeGroupMaster.mblnUpdatedBy_isNull = true;
                    objProjectEmployeeGroupMaster.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objProjectEmployeeGroupMaster.mblnUpdatedBy_isNull = false;
                    objProjectEmployeeGroupMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objProjectEmployeeGroupMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objProjectEmployeeGroupMaster.OriginalClass.mblnUpdatedBy_isNull = true;
                        objProjectEmployeeGroupMaster.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objProjectEmployeeGroupMaster.OriginalClass.mblnUpdatedBy_isNull = false;
                        objProjectEmployeeGroupMaster.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original]);
                    }
                }
            }
            // UPDATEDDATE follows the date pattern used for CREATEDATE above.
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectEmployeeGroupMaster.mblnUpdatedDate_isNull = true;
                    objProjectEmployeeGroupMaster.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objProjectEmployeeGroupMaster.mblnUpdatedDate_isNull = false;
                    objProjectEmployeeGroupMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objProjectEmployeeGroupMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objProjectEmployeeGroupMaster.OriginalClass.mblnUpdatedDate_isNull = true;
                        objProjectEmployeeGroupMaster.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objProjectEmployeeGroupMaster.OriginalClass.mblnUpdatedDate_isNull = false;
                        objProjectEmployeeGroupMaster.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]);
                    }
                }
            }
            // Both objects leave loading mode here, so property assignments made after this call
            // run with mblnObjectInit_Flag false.
            objProjectEmployeeGroupMaster.mblnObjectInit_Flag = false;
            objProjectEmployeeGroupMaster.OriginalClass.mblnObjectInit_Flag = false;
        }

        /// <summary>
        /// Chooses which version of a row to read: Original for a Deleted row, Current for every
        /// other state. For example, a Modified row yields its edited values here, while
        /// DataTableToProperty reads its Original values separately for the snapshot.
        /// </summary>
        private DataRowVersion GeVersion(DataRowState drsValue)
        {
            if (drsValue == DataRowState.Deleted)
                return DataRowVersion.Original;
            else
                return DataRowVersion.Current;
        }
        #endregion

        #region "RT->SaveDataTable"
        /// <summary>
        /// Copies only the values of row intRow (the Original version for deleted rows) into the
        /// model's properties and _isNull flags. It does not touch RtnRowStatus, OriginalClass or
        /// mblnObjectInit_Flag, so Save, Update and Delete would still use whatever status and key
        /// snapshot the object already had.
        /// </summary>
        public void DataTableToPropertyValue(DataTable dtTmp, int intRow, DORLAVEX.Model.ProjectEmployeeGroupMaster objProjectEmployeeGroupMaster)
        {
            if (dtTmp.Columns.Contains("PROJECTEMPLOYEEGROUPID"))
            {
                if (dtTmp.Rows[intRow]["PROJECTEMPLOYEEGROUPID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectEmployeeGroupMaster.mblnProjectEmployeeGroupID_isNull = true;
                    objProjectEmployeeGroupMaster.ProjectEmployeeGroupID = DBHelper.StringEmpty;
                }
                else
                {
                    objProjectEmployeeGroupMaster.mblnProjectEmployeeGroupID_isNull = false;
                    objProjectEmployeeGroupMaster.ProjectEmployeeGroupID = Convert.ToString(dtTmp.Rows[intRow]["PROJECTEMPLOYEEGROUPID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

            }
            if (dtTmp.Columns.Contains("PROJECTEMPLOYEEGROUPNAME"))
            {
                if (dtTmp.Rows[intRow]["PROJECTEMPLOYEEGROUPNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectEmployeeGroupMaster.mblnProjectEmployeeGroupName_isNull = true;
                    objProjectEmployeeGroupMaster.ProjectEmployeeGroupName = DBHelper.StringEmpty;
                }
                else
                {
                    objProjectEmployeeGroupMaster.mblnProjectEmployeeGroupName_isNull = false;
                    objProjectEmployeeGroupMaster.ProjectEmployeeGroupName = Convert.ToString(dtTmp.Rows[intRow]["PROJECTEMPLOYEEGROUPNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

            }
            if (dtTmp.Columns.Contains("CREATEBY"))
            {
                if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectEmployeeGroupMaster.mblnCreateBy_isNull = true;
                    objProjectEmployeeGroupMaster.CreateBy = DBHelper.StringEmpty;
                }
                else
                {
                    objProjectEmployeeGroupMaster.mblnCreateBy_isNull = false;
                    objProjectEmployeeGroupMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

            }
            if (dtTmp.Columns.Contains("CREATEDATE"))
            {
                if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectEmployeeGroupMaster.mblnCreateDate_isNull = true;
                    objProjectEmployeeGroupMaster.CreateDate = DBHelper.DateEmpty;
                }
                else
                {
                    objProjectEmployeeGroupMaster.mblnCreateDate_isNull = false;
                    objProjectEmployeeGroupMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

            }
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectEmployeeGroupMaster.mblnUpdatedBy_isNull = true;
                    objProjectEmployeeGroupMaster.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objProjectEmployeeGroupMaster.mblnUpdatedBy_isNull = false;
                    objProjectEmployeeGroupMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

            }
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectEmployeeGroupMaster.mblnUpdatedDate_isNull = true;
                    objProjectEmployeeGroupMaster.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objProjectEmployeeGroupMaster.mblnUpdatedDate_isNull = false;
                    objProjectEmployeeGroupMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

            }
        }

        /// <summary>
        /// Sends the model to Delete, Update or Insert according to its RtnRowStatus, using the
        /// caller's connection and transaction. For Unchanged or any other status, no statement
        /// runs and the starting ReturnInfo is returned: success with a count of -1. The three
        /// target methods catch their own exceptions, so failures normally arrive through the
        /// returned ReturnInfo and not through this catch.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Save(IDbConnection CnObject, /*Input*/ DORLAVEX.Model.ProjectEmployeeGroupMaster objProjectEmployeeGroupMaster, IDbTransaction TxObject)
        {
            StringBuilder sbMessage = new StringBuilder();
            DORLAVEX.Model.ReturnInfo RtnObject = new DORLAVEX.Model.ReturnInfo();
            RtnObject.RtnExecuteSuccess = true;
            RtnObject.RtnLastOperateInfo = DBHelper.StringEmpty;
            RtnObject.RtnRecordCount = -1;

            try
            {
                if (objProjectEmployeeGroupMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                {
                    RtnObject = Delete(CnObject, objProjectEmployeeGroupMaster, TxObject);
                }
                else if (objProjectEmployeeGroupMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                {
                    RtnObject = Update(CnObject, objProjectEmployeeGroupMaster, TxObject);
                }
                else if (objProjectEmployeeGroupMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                {
                    RtnObject = Insert(CnObject, objProjectEmployeeGroupMaster, TxObject);
                }
            }
            catch (Exception ex)
            {
                RtnObject.RtnExecuteSuccess = false;
                RtnObject.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + ex.Message;
            }
            return RtnObject;
        }

        /// <summary>
        /// Does the same dispatch on a connection it opens itself, without a transaction. The
        /// connection is opened even when the status needs no statement.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.ProjectEmployeeGroupMaster objProjectEmployeeGroupMaster)
        {
            DORLAVEX.Model.ReturnInfo RtnObject = new DORLAVEX.Model.ReturnInfo();
            RtnObject.RtnExecuteSuccess = true;
            RtnObject.RtnLastOperateInfo = DBHelper.StringEmpty;
            RtnObject.RtnRecordCount = -1;

            try
            {
                using (IDbConnection DataConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    if (objProjectEmployeeGroupMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                    {
                        RtnObject = Delete(DataConnection, objProjectEmployeeGroupMaster, null);
                    }
                    else if (objProjectEmployeeGroupMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                    {
                        RtnObject = Update(DataConnection, objProjectEmployeeGroupMaster, null);
                    }
                    else if (objProjectEmployeeGroupMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                    {
                        RtnObject = Insert(DataConnection, objProjectEmployeeGroupMaster, null);
                    }

                    DBHelper.CloseConnection(DataConnection);

                }
            }
            catch (Exception ex)
            {
                RtnObject.RtnExecuteSuccess = false;
                RtnObject.RtnLastOperateInfo = ex.Message;
                return RtnObject;
            }
            return RtnObject;
        }

        /// <summary>
        /// Writes every changed row of dtSave in three passes over the whole table: deleted rows,
        /// then modified rows, then added rows. Deleting first means a key freed by a deleted row
        /// is already gone when an added row with the same key is inserted. The first failed
        /// statement ends the method and returns that statement's ReturnInfo, so its RtnRecordCount
        /// belongs to that statement and is not the running total. Rows in other states are
        /// skipped.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveDataTable(IDbConnection CnObject, /*Input*/ DataTable dtSave, IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo RtnObject = new DORLAVEX.Model.ReturnInfo();
            RtnObject.RtnExecuteSuccess = true;
            RtnObject.RtnLastOperateInfo = DBHelper.StringEmpty;
            // The count starts at 0 here, unlike the single-row methods, so a table with no
            // changed rows returns success with a count of 0.
            RtnObject.RtnRecordCount = 0;

            int intRecordCount = 0;
            try
            {
                int i = 0;
                //Step 1. Delete
                DORLAVEX.Model.ProjectEmployeeGroupMaster objProjectEmployeeGroupMaster;
                DataRowState enumDataRowState;
                for (i = 0; i < dtSave.Rows.Count; i++)
                {
                    enumDataRowState = dtSave.Rows[i].RowState;
                    // Each pass reads every row and skips those in other states, so a table of n
                    // rows is scanned three times.
                    if (enumDataRowState != DataRowState.Deleted) { continue; }
                    //Assign Data Row to Property Obj
                    objProjectEmployeeGroupMaster = new DORLAVEX.Model.ProjectEmployeeGroupMaster();
                    // For a deleted row, GeVersion makes DataTableToProperty read Original values,
                    // so OriginalClass carries the key the row had when it was loaded.
                    DataTableToProperty(dtSave, i, objProjectEmployeeGroupMaster, false);
                    // Delete is called directly here, while the other two passes go through Save,
                    // which reaches the same methods by way of RtnRowStatus.
                    RtnObject = Delete(CnObject, objProjectEmployeeGroupMaster, TxObject);
                    objProjectEmployeeGroupMaster = null;

                    if (RtnObject.RtnExecuteSuccess == false)
                    {
                        return RtnObject;
                    }
                    // This counts rows processed, not rows affected: a delete that matched no
                    // database row still adds one.
                    intRecordCount++;
                }

                //Step 2. Update
                i = 0;
                for (i = 0; i < dtSave.Rows.Count; i++)
                {
                    enumDataRowState = dtSave.Rows[i].RowState;
                    if (enumDataRowState != DataRowState.Modified) { continue; }
                    //Assign Data Row to Property Obj
                    objProjectEmployeeGroupMaster = new DORLAVEX.Model.ProjectEmployeeGroupMaster();
                    DataTableToProperty(dtSave, i, objProjectEmployeeGroupMaster, false);
                    // DataTableToProperty has set RtnRowStatus to Modified, so Save runs Update.
                    // Update writes only the columns whose change flags are set on the model.
                    RtnObject = Save(CnObject, objProjectEmployeeGroupMaster, TxObject);

                    if (RtnObject.RtnExecuteSuccess == false)
                    {
                        return RtnObject;
                    }
                    intRecordCount++;
                }

                //Step 3. Insert
                i = 0;
                for (i = 0; i < dtSave.Rows.Count; i++)
                {
                    enumDataRowState = dtSave.Rows[i].RowState;
                    if (enumDataRowState != DataRowState.Added) { continue; }
                    //Assign Data Row to Property Obj
                    objProjectEmployeeGroupMaster = new DORLAVEX.Model.ProjectEmployeeGroupMaster();
                    DataTableToProperty(dtSave, i, objProjectEmployeeGroupMaster, false);
                    // Added rows were given status New by DataTableToProperty, so Save runs Insert
                    // with all six columns.
                    RtnObject = Save(CnObject, objProjectEmployeeGroupMaster, TxObject);

                    if (RtnObject.RtnExecuteSuccess == false)
                    {
                        return RtnObject;
                    }
                    intRecordCount++;
                }
                // The total covers all three passes. For example, 2 deleted, 1 modified and 3
                // added rows give 6, and unchanged rows add nothing.
                RtnObject.RtnRecordCount = intRecordCount;
                return RtnObject;

            }
            catch (Exception ex)
            {
                RtnObject.RtnExecuteSuccess = false;
                RtnObject.RtnLastOperateInfo = ex.Message;
                return RtnObject;
            }
        }

        /// <summary>
        /// Runs the batch inside one transaction on a connection it opens itself, so every
        /// statement of the batch shares that transaction.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
        {
            DORLAVEX.Model.ReturnInfo RtnObject = new DORLAVEX.Model.ReturnInfo();
            RtnObject.RtnExecuteSuccess = true;
            RtnObject.RtnLastOperateInfo = DBHelper.StringEmpty;
            RtnObject.RtnRecordCount = 0;

            try
            {
                using (IDbConnection DataConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The same transaction object is passed to every statement, through the
                    // connection-taking SaveDataTable.
                    IDbTransaction DataTransaction = DBHelper.OpenTransaction(DataConnection);
                    RtnObject = SaveDataTable(DataConnection, dtSave, DataTransaction);
                    // The batch's success flag is handed to DBHelper.CloseTransaction, so how the
                    // transaction is closed depends on whether every statement succeeded.
                    DBHelper.CloseTransaction(DataTransaction, RtnObject.RtnExecuteSuccess);
                    DBHelper.CloseConnection(DataConnection);
                    // The result is returned from inside the using block, and the connection is
                    // disposed on the way out.
                    return RtnObject;
                }
            }
            catch (Exception ex)
            {
                RtnObject.RtnExecuteSuccess = false;
                RtnObject.RtnLastOperateInfo = ex.Message;
                return RtnObject;
            }
        }

        /// <summary>
        /// Does the same three-pass save as SaveDataTable, but for model objects that already carry
        /// their RtnRowStatus and OriginalClass, calling Delete, Update and Insert directly.
        /// Objects with any other status are skipped and not counted. The first failure returns at
        /// once with that call's ReturnInfo. An empty list returns success with a count of 0.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveList(IDbConnection CnObject, /*Input*/ IList<DORLAVEX.Model.ProjectEmployeeGroupMaster> lstData, IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo RtnObject = new DORLAVEX.Model.ReturnInfo();
            RtnObject.RtnExecuteSuccess = true;
            RtnObject.RtnLastOperateInfo = DBHelper.StringEmpty;
            RtnObject.RtnRecordCount = 0;
            int intRecordCount = 0;

            try
            {
                int i = 0;

                //Delete
                for (i = 0; i < lstData.Count; i++)
                {
                    if (lstData[i].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                    {
                        // Delete and Update match on lstData[i].OriginalClass, so objects built by
                        // hand need that snapshot before they reach these passes.
                        RtnObject = Delete(CnObject, lstData[i], TxObject);
                        if (RtnObject.RtnExecuteSuccess == false) { return RtnObject; }
                        intRecordCount++;
                    }
                }

                //Modified
                for (i = 0; i < lstData.Count; i++)
                {
                    if (lstData[i].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                    {
                        // A Modified object whose change flags are all false still adds one to the
                        // count, although Update sends no statement for it.
                        RtnObject = Update(CnObject, lstData[i], TxObject);
                        if (RtnObject.RtnExecuteSuccess == false) { return RtnObject; }
                        intRecordCount++;
                    }
                }

                //Insert
                for (i = 0; i < lstData.Count; i++)
                {
                    if (lstData[i].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                    {
                        // Insert writes all six columns from the object, whatever its change
                        // flags.
                        RtnObject = Insert(CnObject, lstData[i], TxObject);
                        if (RtnObject.RtnExecuteSuccess == false) { return RtnObject; }
                        intRecordCount++;
                    }
                }
                RtnObject.RtnRecordCount = intRecordCount;
                return RtnObject;

            }
            catch (Exception ex)
            {
                RtnObject.RtnExecuteSuccess = false;
                RtnObject.RtnLastOperateInfo = ex.Message;
                return RtnObject;
            }
        }

        /// <summary>
        /// Opens a connection and one transaction for the whole list, and passes the list's success
        /// flag to DBHelper.CloseTransaction, as the DataTable version does.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.ProjectEmployeeGroupMaster> lstData)
        {
            DORLAVEX.Model.ReturnInfo RtnObject = new DORLAVEX.Model.ReturnInfo();
            RtnObject.RtnExecuteSuccess = true;
            RtnObject.RtnLastOperateInfo = DBHelper.StringEmpty;
            RtnObject.RtnRecordCount = 0;

            try
            {
                using (IDbConnection DataConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    IDbTransaction DataTransaction = DBHelper.OpenTransaction(DataConnection);
                    RtnObject = SaveList(DataConnection, lstData, DataTransaction);
                    DBHelper.CloseTransaction(DataTransaction, RtnObject.RtnExecuteSuccess);
                    DBHelper.CloseConnection(DataConnection);
                }
                return RtnObject;
            }
            catch (Exception ex)
            {
                RtnObject.RtnExecuteSuccess = false;
                RtnObject.RtnLastOperateInfo = ex.Message;
                return RtnObject;
            }
        }
        #endregion

        #region "RT->View"
        /// <summary>
        /// Loads one record by key. The key is passed through DBHelper.FormatString and written
        /// into the SQL text instead of being bound as a parameter. If no row matches, the returned
        /// object keeps RtnRowStatus New and default values, which is how a caller can tell the
        /// record was not found. If several rows match, only the first is used. Errors are thrown
        /// again as a new Exception carrying only the message, so the original exception type and
        /// stack trace are not passed on.
        /// </summary>
        public DORLAVEX.Model.ProjectEmployeeGroupMaster View(IDbConnection CnObject, /*Input*/ string strProjectEmployeeGroupID, IDbTransaction TxObject)
        {
            DataTable dtTmp = new DataTable();
            DORLAVEX.Model.ProjectEmployeeGroupMaster objProjectEmployeeGroupMaster = new DORLAVEX.Model.ProjectEmployeeGroupMaster();

            objProjectEmployeeGroupMaster.RtnExecuteSuccess = true;
            objProjectEmployeeGroupMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
            // New serves as the "not found" marker; DataTableToProperty overwrites it when a row
            // comes back.
            objProjectEmployeeGroupMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;

            try
            {
                StringBuilder SqlCommand = new StringBuilder();
                SqlCommand.Append(" Select  ProjectEmployeeGroupID,ProjectEmployeeGroupName,CreateBy,CreateDate,UpdatedBy,UpdatedDate ");
                SqlCommand.Append(" From PROJECTEMPLOYEEGROUPMASTER");
                SqlCommand.Append(" Where ");
                SqlCommand.Append("PROJECTEMPLOYEEGROUPID = " + " " + DBHelper.FormatString(strProjectEmployeeGroupID));
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, SqlCommand.ToString(), TxObject);

                // A result with no columns at all is treated as a failed read. The exception
                // carries the SQL text and then "Read Data Error".
                if (dtTmp.Columns.Count == 0)
                {
                    throw new Exception(SqlCommand.ToString() + "\r\n" + "Read Data Error");
                }
                if (dtTmp.Rows.Count > 0)
                {
                    // blnView is true here, so the loaded object keeps mblnObjectInit_Flag raised
                    // while its values are assigned.
                    DataTableToProperty(dtTmp, 0, objProjectEmployeeGroupMaster, true);
                }
            }
            catch (Exception ex)
            {
                objProjectEmployeeGroupMaster.RtnExecuteSuccess = false;
                objProjectEmployeeGroupMaster.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }
            return objProjectEmployeeGroupMaster;
        }

        /// <summary>
        /// Opens a connection, calls the connection-taking View without a transaction and returns
        /// its object. Any failure, including one from opening the connection, is thrown again with
        /// only the message.
        /// </summary>
        public DORLAVEX.Model.ProjectEmployeeGroupMaster View(string strProjectEmployeeGroupID)
        {
            //Return Value
            DORLAVEX.Model.ProjectEmployeeGroupMaster objProjectEmployeeGroupMaster = new DORLAVEX.Model.ProjectEmployeeGroupMaster();

            objProjectEmployeeGroupMaster.RtnExecuteSuccess = true;
            objProjectEmployeeGroupMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
            objProjectEmployeeGroupMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;

            try
            {
                using (IDbConnection DataConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objProjectEmployeeGroupMaster = View(DataConnection, strProjectEmployeeGroupID, null);
                    DBHelper.CloseConnection(DataConnection);
                }
            }
            catch (Exception ex)
            {
                objProjectEmployeeGroupMaster.RtnExecuteSuccess = false;
                objProjectEmployeeGroupMaster.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }
            return objProjectEmployeeGroupMaster;
        }

        /// <summary>
        /// Returns the rows matching the key as a DataTable instead of a model object. The outcome
        /// is written to cllReturnInfo, with RtnRecordCount set to the number of rows returned. On
        /// failure, cllReturnInfo records the message and the exception is thrown again, so the
        /// caller gets no table.
        /// </summary>
        public DataTable GetDataTableByKey(IDbConnection CnObject, /*Input*/ string strProjectEmployeeGroupID, IDbTransaction TxObject)
        {
            DataTable dtTmp = new DataTable();

            // The shared status is reset to success with a count of -1 before the query runs, so a
            // failure leaves -1 in RtnRecordCount.
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                StringBuilder SqlCommand = new StringBuilder();
                SqlCommand.Append(" Select  ProjectEmployeeGroupID,ProjectEmployeeGroupName,CreateBy,CreateDate,UpdatedBy,UpdatedDate ");
                SqlCommand.Append(" From PROJECTEMPLOYEEGROUPMASTER");
                SqlCommand.Append(" Where ");
                SqlCommand.Append("PROJECTEMPLOYEEGROUPID = " + " " + DBHelper.FormatString(strProjectEmployeeGroupID));
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, SqlCommand.ToString(), TxObject);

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
            //Step 3. Return
            return dtTmp;
        }

        /// <summary>
        /// Opens a connection, runs the connection-taking GetDataTableByKey without a transaction,
        /// closes the connection and copies the row count into cllReturnInfo.
        /// </summary>
        public DataTable GetDataTableByKey(string strProjectEmployeeGroupID)
        {
            DataTable dtTmp = new DataTable();

            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                IDbConnection DataConnection = DBHelper.OpenConnection(Common.GetConnectionString());
                dtTmp = GetDataTableByKey(DataConnection, strProjectEmployeeGroupID, null);
                DBHelper.CloseConnection(DataConnection);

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
            //Step 3. Return
            return dtTmp;
        }

        /// <summary>
        /// Returns the chosen columns of the rows matching strWhere, sorted by strOrderBy. All
        /// three strings are written into the SQL verbatim. For example, ("ProjectEmployeeGroupID,
        /// ProjectEmployeeGroupName", "", "ProjectEmployeeGroupName") produces " Select
        /// ProjectEmployeeGroupID, ProjectEmployeeGroupName From PROJECTEMPLOYEEGROUPMASTER Order
        /// By ProjectEmployeeGroupName". An empty condition or sort leaves out its clause. A null
        /// one throws at .Length, is recorded in cllReturnInfo and is thrown again.
        /// </summary>
        public DataTable GetDataTableByWhere(IDbConnection CnObject, /*Input*/ string strSelectField, /*Input*/ string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {

                StringBuilder SqlCommand = new StringBuilder();
                SqlCommand.Append(" Select " + strSelectField + " From PROJECTEMPLOYEEGROUPMASTER");
                if (strWhere.Length > 0)
                {
                    SqlCommand.Append(" Where ");
                    SqlCommand.Append(strWhere);
                }
                if (strOrderBy.Length > 0)
                {
                    SqlCommand.Append(" Order By ");
                    SqlCommand.Append(strOrderBy);
                }
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, SqlCommand.ToString(), TxObject);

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
            //Step 3. Return
            return dtTmp;
        }

        /// <summary>
        /// Opens a connection, runs the connection-taking GetDataTableByWhere with the same three
        /// strings and no transaction, and records the returned row count in cllReturnInfo.
        /// </summary>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            DataTable dtTmp = new DataTable();

            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                using (IDbConnection DataConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    dtTmp = GetDataTableByWhere(DataConnection, strSelectField, strWhere, strOrderBy, null);
                    DBHelper.CloseConnection(DataConnection);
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
            //Step 3. Return
            return dtTmp;
        }

        /// <summary>
        /// Runs the same select as GetDataTableByWhere and turns each row into a model object
        /// through DataTableToProperty, with blnView true. Columns left out of strSelectField are
        /// skipped by that method, so their properties and _isNull flags stay at the model's
        /// defaults. Each object's OriginalClass holds the row's original values, so the objects
        /// can be edited and passed to SaveList.
        /// </summary>
        public IList<DORLAVEX.Model.ProjectEmployeeGroupMaster> GetListByWhere(IDbConnection CnObject, /*Input*/ string strSelectField, /*Input*/ string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            IList<DORLAVEX.Model.ProjectEmployeeGroupMaster> lstData = new List<DORLAVEX.Model.ProjectEmployeeGroupMaster>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {


                DataTable dtTmp = new DataTable();

                StringBuilder SqlCommand = new StringBuilder();
                SqlCommand.Append(" Select " + strSelectField + " From PROJECTEMPLOYEEGROUPMASTER");
                if (strWhere.Length > 0)
                {
                    SqlCommand.Append(" Where ");
                    SqlCommand.Append(strWhere);
                }
                if (strOrderBy.Length > 0)
                {
                    SqlCommand.Append(" Order By ");
                    SqlCommand.Append(strOrderBy);
                }
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, SqlCommand.ToString(), TxObject);
                // Rows are turned into objects in table order, so any Order By given is kept in
                // the list.
                for (int i = 0; i < dtTmp.Rows.Count; i++)
                {
                    DORLAVEX.Model.ProjectEmployeeGroupMaster objProjectEmployeeGroupMaster = new DORLAVEX.Model.ProjectEmployeeGroupMaster();
                    DataTableToProperty(dtTmp, i, objProjectEmployeeGroupMaster, true);
                    lstData.Add(objProjectEmployeeGroupMaster);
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
            //Step 3. Return
            return lstData;
        }

        /// <summary>
        /// Opens a connection, calls the connection-taking GetListByWhere without a transaction,
        /// and records the list length in cllReturnInfo.RtnRecordCount.
        /// </summary>
        public IList<DORLAVEX.Model.ProjectEmployeeGroupMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            IList<DORLAVEX.Model.ProjectEmployeeGroupMaster> lstData = new List<DORLAVEX.Model.ProjectEmployeeGroupMaster>();

            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                using (IDbConnection DataConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    lstData = GetListByWhere(DataConnection, strSelectField, strWhere, strOrderBy, null);
                    DBHelper.CloseConnection(DataConnection);
                }

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = lstData.Count;
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }
            //Step 3. Return
            return lstData;
        }

        /// <summary>
        /// Returns the key that follows strProjectEmployeeGroupID in key order: the smallest key
        /// greater than it. A blank key instead returns the largest key, which is the last record.
        /// If nothing qualifies, the input comes back unchanged. For example, with keys A01, A02
        /// and A03, "A02" gives "A03", "A03" gives "A03" again, and "" gives "A03". A null input
        /// throws at Trim.
        /// </summary>
        public string ValueNext(string strProjectEmployeeGroupID, string strAndWhere)
        {
            StringBuilder strSql = new StringBuilder();
            DataTable myData = new DataTable();

            // Trim means a key made only of spaces counts as blank and jumps to the last record.
            if (strProjectEmployeeGroupID.Trim().Length > 0)
            {
                strSql.Append(" Select  Min  ( PROJECTEMPLOYEEGROUPID )  as PROJECTEMPLOYEEGROUPID");
                strSql.Append(" From PROJECTEMPLOYEEGROUPMASTER");
                strSql.Append(" Where PROJECTEMPLOYEEGROUPID > " + DBHelper.FormatString(strProjectEmployeeGroupID));
            }
            else
            {
                strSql.Append(" Select  Max  ( PROJECTEMPLOYEEGROUPID )  as PROJECTEMPLOYEEGROUPID");
                strSql.Append(" From PROJECTEMPLOYEEGROUPMASTER");
                strSql.Append(" Where 1 = 1");
            }
            // strAndWhere is appended straight after the existing WHERE clause, so it must be
            // empty or begin with a connector such as " And ". The query runs on a fresh
            // connection from the connection string, outside any connection or transaction the
            // caller holds.
            myData = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSql.ToString() + strAndWhere);
            if (myData.Rows.Count == 0)
            {
                return strProjectEmployeeGroupID;
            }
            else
            {
                // MIN or MAX over no matching rows still returns one row, holding DBNull, so the
                // DBNull test is what makes the method return the input key at the end of the
                // range.
                return myData.Rows[0]["PROJECTEMPLOYEEGROUPID"] == DBNull.Value ? strProjectEmployeeGroupID : Convert.ToString(myData.Rows[0]["PROJECTEMPLOYEEGROUPID"]);
            }
        }

        /// <summary>
        /// Mirrors ValueNext in the other direction. It returns the largest key smaller than
        /// strProjectEmployeeGroupID, or the smallest key (the first record) when the input is
        /// blank. For example, with keys A01, A02 and A03, "A02" gives "A01", "A01" gives "A01",
        /// and "" gives "A01". strAndWhere must again be empty or start with a connector such as "
        /// And ".
        /// </summary>
        public string ValueForward(string strProjectEmployeeGroupID, string strAndWhere)
        {
            StringBuilder strSql = new StringBuilder();
            DataTable myData = new DataTable();

            if (strProjectEmployeeGroupID.Trim().Length > 0)
            {
                strSql.Append(" Select  Max  ( PROJECTEMPLOYEEGROUPID )  as PROJECTEMPLOYEEGROUPID");
                strSql.Append(" From PROJECTEMPLOYEEGROUPMASTER");
                strSql.Append(" Where PROJECTEMPLOYEEGROUPID < " + DBHelper.FormatString(strProjectEmployeeGroupID));
            }
            else
            {
                strSql.Append(" Select  Min  ( PROJECTEMPLOYEEGROUPID )  as PROJECTEMPLOYEEGROUPID");
                strSql.Append(" From PROJECTEMPLOYEEGROUPMASTER");
                strSql.Append(" Where 1 = 1");
            }
            myData = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSql.ToString() + strAndWhere);
            if (myData.Rows.Count == 0)
            {
                return strProjectEmployeeGroupID;
            }
            else
            {
                // A DBNull aggregate means there is no earlier key, so the current key is returned
                // and navigation stays on the first record.
                return myData.Rows[0]["PROJECTEMPLOYEEGROUPID"] == DBNull.Value ? strProjectEmployeeGroupID : Convert.ToString(myData.Rows[0]["PROJECTEMPLOYEEGROUPID"]);
            }
        }
        #endregion
        //Dispose Obj
        #region "Dispose Obj"

        public DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();

        #region " IDisposable Support "
        private bool disposedValue = false;        // To detect redundant calls
        /// <summary>
        /// No field of this class holds a resource, so beyond setting disposedValue this method
        /// releases nothing. The other methods do not check disposedValue, so an instance keeps
        /// working after Dispose.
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

        #endregion
        /// <summary>
        /// Calls Dispose(true) and then GC.SuppressFinalize, which lets callers wrap an instance in
        /// a using block; calling it more than once has no further effect.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
