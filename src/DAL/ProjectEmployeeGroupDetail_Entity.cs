using System;
using System.Data;
using System.Collections.Generic;
using System.Text;

namespace DORLAVEX.DAL
{
    /// <summary>
    /// Data access class for one table; an instance keeps state only in cllReturnInfo and the
    /// dispose flag, so the write methods can be called repeatedly on the same instance, while the
    /// read methods overwrite each other's status in cllReturnInfo.
    /// </summary>
    public class ProjectEmployeeGroupDetail_Entity : IDisposable
    {
        /// <summary>
        /// Status of the most recent DataTable or list read: GetDataTableByKey, GetDataTableByWhere
        /// and GetListByWhere reset it to success with a count of -1 on entry, then store the row
        /// count on success or the failure message before rethrowing. View, ValueNext, ValueForward
        /// and the write methods do not touch it.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
        #region Classes
 

        #endregion

        #region IDisposable 成员

        /// <summary>
        /// Set after the first call to Dispose(bool) so the guarded block runs at most once; the
        /// disposing branch is empty, so disposing only sets this flag.
        /// </summary>
        private bool disposedValue = false;  

        /// <summary>
        /// Standard dispose pattern: disposing is true when called from Dispose() and would be
        /// false from a finalizer, which this class does not declare.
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
 

        public void Dispose()
        {
            // 不要更改此代码。  请在上面的 Dispose(bool disposing) 中放置清理代码。
            Dispose(true);
            // Tells the runtime that this instance needs no finalization once Dispose has run.
            GC.SuppressFinalize(this);
        }
        #endregion
        #region General Methods
        #region Insert
        /// <summary>
        /// Inserts one row with all six columns taken from the model, on the given connection and,
        /// when TxObject is not null, inside that transaction. The SQL text and the parameter list
        /// are built separately, so each placeholder name must match the name given to its
        /// parameter. Exceptions are caught and turned into a failed ReturnInfo whose message is
        /// the exception message, so callers must check RtnExecuteSuccess rather than rely on an
        /// exception.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Insert(IDbConnection CnObject, DORLAVEX.Model.ProjectEmployeeGroupDetail objProjectEmployeeGroupDetail, IDbTransaction TxObject)
        {
            // Initial result: success, empty message and a record count of -1; the -1 survives
            // only if the command never returns a count, for example when building a parameter
            // throws.
            DORLAVEX.Model.ReturnInfo rtn = new DORLAVEX.Model.ReturnInfo();
            rtn.RtnExecuteSuccess = true;
            rtn.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtn.RtnRecordCount = -1;

            List<IDataParameter> lstDataParam = new List<IDataParameter>();

            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(" Insert Into PROJECTEMPLOYEEGROUPDETAIL");
                sb.Append(" ( ");
                sb.Append("PROJECTEMPLOYEEGROUPID" + " , ");
                sb.Append("EMPLOYEEID" + " , ");
                sb.Append("DISTRIBUTION" + " , ");
                sb.Append("CHOOSEFLAG" + " , ");
                sb.Append("UPDATEDBY" + " , ");
                sb.Append("UPDATEDDATE");
                sb.Append(" ) ");
                sb.Append(" Values ");
                sb.Append(" ( ");
                sb.Append("@" + "PROJECTEMPLOYEEGROUPID" + " , ");
                sb.Append("@" + "EMPLOYEEID" + " , ");
                sb.Append("@" + "DISTRIBUTION" + " , ");
                sb.Append("@" + "CHOOSEFLAG" + " , ");
                sb.Append("@" + "UPDATEDBY" + " , ");
                sb.Append("@" + "UPDATEDDATE" + " , ");
                // Removes the separator left after the last placeholder so the VALUES list closes
                // cleanly; for example "@UPDATEDDATE , " becomes "@UPDATEDDATE" before " ) " is
                // appended. The column list above has no trailing separator, so only the VALUES
                // list needs this step.
                if (sb.ToString().Substring(sb.Length - " , ".Length, " , ".Length) == " , ")
                {
                    sb.Remove(sb.Length - " , ".Length, " , ".Length);
                }
                sb.Append(" ) ");

                // One parameter per placeholder, typed as the column is typed here: strings for
                // the two key columns and UPDATEDBY, decimal for DISTRIBUTION, boolean for
                // CHOOSEFLAG and date-time for UPDATEDDATE.
                lstDataParam.Add(DBHelper.GetDataParameter(CnObject, "@" + "PROJECTEMPLOYEEGROUPID", DbType.String, objProjectEmployeeGroupDetail.ProjectEmployeeGroupID, false));
                lstDataParam.Add(DBHelper.GetDataParameter(CnObject, "@" + "EMPLOYEEID", DbType.String, objProjectEmployeeGroupDetail.EmployeeID, false));
                lstDataParam.Add(DBHelper.GetDataParameter(CnObject, "@" + "DISTRIBUTION", DbType.Decimal, objProjectEmployeeGroupDetail.Distribution, false));
                lstDataParam.Add(DBHelper.GetDataParameter(CnObject, "@" + "CHOOSEFLAG", DbType.Boolean, objProjectEmployeeGroupDetail.ChooseFlag, false));
                lstDataParam.Add(DBHelper.GetDataParameter(CnObject, "@" + "UPDATEDBY", DbType.String, objProjectEmployeeGroupDetail.UpdatedBy, false));
                lstDataParam.Add(DBHelper.GetDataParameter(CnObject, "@" + "UPDATEDDATE", DbType.DateTime, objProjectEmployeeGroupDetail.UpdatedDate, false));

                // The record count is whatever DBHelper.RunCommandByIDBConnection returns for the
                // command, so a successful single-row insert is expected to report 1.
                rtn.RtnRecordCount =  DBHelper.RunCommandByIDBConnection(CnObject, sb.ToString(), lstDataParam, TxObject);
                rtn.RtnExecuteSuccess = true;
            }
            catch (Exception e)
            {
                // Only the exception message is kept; the record count stays at -1 so a caller can
                // tell the command never completed.
                rtn.RtnExecuteSuccess = false;
                rtn.RtnLastOperateInfo = e.Message;
            }
            return rtn;
        }


        /// <summary>
        /// Convenience overload that opens its own connection and runs Insert without a
        /// transaction, so the insert stands alone.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.ProjectEmployeeGroupDetail objProjectEmployeeGroupDetail)
        {
            DORLAVEX.Model.ReturnInfo rtn = new DORLAVEX.Model.ReturnInfo();
            rtn.RtnExecuteSuccess = true;
            rtn.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtn.RtnRecordCount = -1;


            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The inner Insert builds and returns its own ReturnInfo and catches its own
                    // errors, so the outer catch mostly sees failures to open or close the
                    // connection.
                    rtn = Insert(CnObject, objProjectEmployeeGroupDetail,null);
                    // Closes through DBHelper before the using block disposes the connection
                    // object.
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception e)
            {
                rtn.RtnExecuteSuccess = false;
                rtn.RtnLastOperateInfo = e.Message;
            }
            return rtn;
        }
        #endregion
        #region Delete
        /// <summary>
        /// Deletes the row located by the key values in OriginalClass rather than the current
        /// properties, so a row whose key was edited in memory is still found by the key it had
        /// when it was loaded. OriginalClass must be set, normally by DataTableToProperty; if it is
        /// null the property access throws and the catch returns a failed result.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Delete(IDbConnection CnObject, DORLAVEX.Model.ProjectEmployeeGroupDetail objProjectEmployeeGroupDetail, IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo rtn = new DORLAVEX.Model.ReturnInfo();
            rtn.RtnExecuteSuccess = true;
            rtn.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtn.RtnRecordCount = -1;

            List<IDataParameter> lstDataParam = new List<IDataParameter>();

            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(" Delete From PROJECTEMPLOYEEGROUPDETAIL");
                sb.Append(" Where ");
                // Parameter names carry the OriginalClass prefix so they never collide with the
                // new-value parameters that Update adds for the same columns.
                sb.Append("PROJECTEMPLOYEEGROUPID =  @OriginalClass" + "PROJECTEMPLOYEEGROUPID");
                sb.Append(" And ");
                sb.Append("EMPLOYEEID =  @OriginalClass" + "EMPLOYEEID");

                lstDataParam.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClass" + "PROJECTEMPLOYEEGROUPID", DbType.String, objProjectEmployeeGroupDetail.OriginalClass.ProjectEmployeeGroupID));
                lstDataParam.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClass" + "EMPLOYEEID", DbType.String, objProjectEmployeeGroupDetail.OriginalClass.EmployeeID));

                // A count of 0 means no row matched the original key; the result is still reported
                // as success, so callers that need an existing row must check RtnRecordCount.
                rtn.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sb.ToString(), lstDataParam, TxObject);
                rtn.RtnExecuteSuccess = true;
            }
            catch (Exception e)
            {
                rtn.RtnExecuteSuccess = false;
                rtn.RtnLastOperateInfo = e.Message;
            }
            return rtn;
        }

        /// <summary>
        /// Runs Delete on a fresh connection with no transaction and returns its result unchanged
        /// unless opening or closing the connection fails.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.ProjectEmployeeGroupDetail objProjectEmployeeGroupDetail)
        {
            DORLAVEX.Model.ReturnInfo rtn = new DORLAVEX.Model.ReturnInfo();
            rtn.RtnExecuteSuccess = true;
            rtn.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtn.RtnRecordCount = -1;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    rtn = Delete(CnObject, objProjectEmployeeGroupDetail,null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception e)
            {
                rtn.RtnExecuteSuccess = false;
                rtn.RtnLastOperateInfo = e.Message;
            }
            return rtn;
        }

		#region Delete By Where
		/// <summary>
		/// Deletes every row matching strWhere, which is appended as raw SQL text after the WHERE
		/// keyword with no parameters, so it must be a complete condition in the database's syntax.
		/// An empty strWhere omits the WHERE clause and deletes every row in the table; a null
		/// strWhere throws on the Length check and comes back as a failed result.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo DeleteByWhere(IDbConnection CnObject, string strWhere, IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo rtn = new DORLAVEX.Model.ReturnInfo();
            rtn.RtnExecuteSuccess = true;
            rtn.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtn.RtnRecordCount = -1;

            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(" Delete From PROJECTEMPLOYEEGROUPDETAIL");
                if (strWhere.Length > 0)
                {
                    sb.Append(" Where ");
                    sb.Append(strWhere);
                }
                
                // This overload of RunCommandByIDBConnection takes no parameter list, since the
                // condition is already inside the SQL text.
                rtn.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sb.ToString(), TxObject);
                rtn.RtnExecuteSuccess = true;
            }
            catch (Exception e)
            {
                rtn.RtnExecuteSuccess = false;
                rtn.RtnLastOperateInfo = e.Message;
            }
            return rtn;
        }

        /// <summary>
        /// Opens a connection and runs DeleteByWhere without a transaction; the same
        /// empty-condition rule applies, so an empty strWhere empties the table.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            DORLAVEX.Model.ReturnInfo rtn = new DORLAVEX.Model.ReturnInfo();
            rtn.RtnExecuteSuccess = true;
            rtn.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtn.RtnRecordCount = -1;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    rtn = DeleteByWhere(CnObject, strWhere, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception e)
            {
                rtn.RtnExecuteSuccess = false;
                rtn.RtnLastOperateInfo = e.Message;
            }
            return rtn;
        }
		#endregion
		
        #endregion
        #region Update
        public DORLAVEX.Model.ReturnInfo Update(IDbConnection CnObject, DORLAVEX.Model.ProjectEmployeeGroupDetail objProjectEmployeeGroupDetail, IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo rtn = new DORLAVEX.Model.ReturnInfo();
            rtn.RtnExecuteSuccess = true;
            rtn.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtn.RtnRecordCount = -1;

            // Becomes true when at least one column is added to the SET list; it decides whether
            // any SQL is sent at all.
            Boolean blnIsChanged = false;

            List<IDataParameter> lstDataParam = new List<IDataParameter>();

            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(" Update PROJECTEMPLOYEEGROUPDETAIL");
                sb.Append(" Set ");
                // Each flag is read from the model; a key column appears here only when it was
                // changed, in which case the row is moved to the new key while the WHERE clause
                // still uses the old one.
                if (objProjectEmployeeGroupDetail.mblnProjectEmployeeGroupID_Changed)
                {
	                blnIsChanged =true;
                    sb.Append("PROJECTEMPLOYEEGROUPID =  @" + "PROJECTEMPLOYEEGROUPID" + " , ");
                }
                if (objProjectEmployeeGroupDetail.mblnEmployeeID_Changed)
                {
	                blnIsChanged =true;
                    sb.Append("EMPLOYEEID =  @" + "EMPLOYEEID" + " , ");
                }
                if (objProjectEmployeeGroupDetail.mblnDistribution_Changed)
                {
	                blnIsChanged =true;
                    sb.Append("DISTRIBUTION =  @" + "DISTRIBUTION" + " , ");
                }
                if (objProjectEmployeeGroupDetail.mblnChooseFlag_Changed)
                {
	                blnIsChanged =true;
                    sb.Append("CHOOSEFLAG =  @" + "CHOOSEFLAG" + " , ");
                }
                if (objProjectEmployeeGroupDetail.mblnUpdatedBy_Changed)
                {
	                blnIsChanged =true;
                    sb.Append("UPDATEDBY =  @" + "UPDATEDBY" + " , ");
                }
                if (objProjectEmployeeGroupDetail.mblnUpdatedDate_Changed)
                {
	                blnIsChanged =true;
                    sb.Append("UPDATEDDATE =  @" + "UPDATEDDATE" + " , ");
                }
                // Drops the separator after the last SET entry. When no column changed, the text
                // still ends with " Set ", this check does not match and the text is never run
                // because blnIsChanged stays false.
                if (sb.ToString().Substring(sb.Length - " , ".Length, " , ".Length) == " , ")
                {
                    sb.Remove(sb.Length - " , ".Length, " , ".Length);
                }
                sb.Append(" Where ");
                sb.Append("PROJECTEMPLOYEEGROUPID =  @OriginalClass" + "PROJECTEMPLOYEEGROUPID");
                sb.Append(" And ");
                sb.Append("EMPLOYEEID =  @OriginalClass" + "EMPLOYEEID");

                // These checks repeat the ones above in the same order so that every placeholder
                // in the SET list has exactly one matching parameter.
                if (objProjectEmployeeGroupDetail.mblnProjectEmployeeGroupID_Changed)
                {
                    lstDataParam.Add(DBHelper.GetDataParameter(CnObject, "@" + "PROJECTEMPLOYEEGROUPID", DbType.String, objProjectEmployeeGroupDetail.ProjectEmployeeGroupID));
                }
                if (objProjectEmployeeGroupDetail.mblnEmployeeID_Changed)
                {
                    lstDataParam.Add(DBHelper.GetDataParameter(CnObject, "@" + "EMPLOYEEID", DbType.String, objProjectEmployeeGroupDetail.EmployeeID));
                }
                if (objProjectEmployeeGroupDetail.mblnDistribution_Changed)
                {
                    lstDataParam.Add(DBHelper.GetDataParameter(CnObject, "@" + "DISTRIBUTION", DbType.Decimal, objProjectEmployeeGroupDetail.Distribution));
                }
                if (objProjectEmployeeGroupDetail.mblnChooseFlag_Changed)
                {
                    lstDataParam.Add(DBHelper.GetDataParameter(CnObject, "@" + "CHOOSEFLAG", DbType.Boolean, objProjectEmployeeGroupDetail.ChooseFlag));
                }
                if (objProjectEmployeeGroupDetail.mblnUpdatedBy_Changed)
                {
                    lstDataParam.Add(DBHelper.GetDataParameter(CnObject, "@" + "UPDATEDBY", DbType.String, objProjectEmployeeGroupDetail.UpdatedBy));
                }
                if (objProjectEmployeeGroupDetail.mblnUpdatedDate_Changed)
                {
                    lstDataParam.Add(DBHelper.GetDataParameter(CnObject, "@" + "UPDATEDDATE", DbType.DateTime, objProjectEmployeeGroupDetail.UpdatedDate));
                }
                // The two original-key parameters are always added, because the WHERE clause
                // always refers to them.
                lstDataParam.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClass" + "PROJECTEMPLOYEEGROUPID", DbType.String, objProjectEmployeeGroupDetail.OriginalClass.ProjectEmployeeGroupID));
                lstDataParam.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClass" + "EMPLOYEEID", DbType.String, objProjectEmployeeGroupDetail.OriginalClass.EmployeeID));

                // With nothing changed no command is sent and the result is success with a count
                // of 0, so a caller cannot tell that case from an update that matched no row by
                // the count alone.
                if(blnIsChanged)
                {
                    rtn.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sb.ToString(), lstDataParam, TxObject);
                }
                else
                {
	                rtn.RtnRecordCount =0;
                }
                rtn.RtnExecuteSuccess = true;
            }
            catch (Exception e)
            {
                rtn.RtnExecuteSuccess = false;
                rtn.RtnLastOperateInfo = e.Message;
            }
            return rtn;
        }

        /// <summary>
        /// Runs Update on a fresh connection with no transaction and returns its result.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.ProjectEmployeeGroupDetail objProjectEmployeeGroupDetail)
        {
            DORLAVEX.Model.ReturnInfo rtn = new DORLAVEX.Model.ReturnInfo();
            rtn.RtnExecuteSuccess = true;
            rtn.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtn.RtnRecordCount = -1;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    rtn = Update(CnObject, objProjectEmployeeGroupDetail,null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception e)
            {
                rtn.RtnExecuteSuccess = false;
                rtn.RtnLastOperateInfo = e.Message;
            }
            return rtn;
        }
        #endregion
        #region DataTableToProperty
        /// <summary>
        /// Fills a model object from row intRow of dtTmp: sets RtnRowStatus from the row state,
        /// copies each column that exists in the table into the model and, unless the row is new,
        /// copies the row's original version of that column into a fresh OriginalClass. A DBNull
        /// value sets the matching _isNull flag and stores a default (empty string, 0, false or
        /// DBHelper.DateEmpty). Columns missing from the table are skipped, so a partial select
        /// fills only the fields it returned and leaves the rest, including those of OriginalClass,
        /// as the object already had them.
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, int intRow, DORLAVEX.Model.ProjectEmployeeGroupDetail objProjectEmployeeGroupDetail, bool blnView)
        {
            // A new OriginalClass replaces any earlier one, so Delete and Update always use the
            // key values read from this row; it is marked Unchanged because it only stores the
            // loaded values.
            objProjectEmployeeGroupDetail.OriginalClass = new DORLAVEX.Model.ProjectEmployeeGroupDetail();
            objProjectEmployeeGroupDetail.OriginalClass.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;

            // The init flag is held at blnView while the properties are assigned and cleared at
            // the end; View and GetListByWhere pass true, the batch save passes false, and
            // OriginalClass always gets true during loading.
            objProjectEmployeeGroupDetail.mblnObjectInit_Flag = blnView;
            objProjectEmployeeGroupDetail.OriginalClass.mblnObjectInit_Flag  = true ;

            // Deleted, Added, Modified and Unchanged map to the matching ObjectRowStatus; for any
            // other row state no case matches and RtnRowStatus keeps the value the object already
            // had.
            switch (dtTmp.Rows[intRow].RowState)
            {
                case DataRowState.Deleted:
                    objProjectEmployeeGroupDetail.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Deleted;
                    break;
                case DataRowState.Added:
                    objProjectEmployeeGroupDetail.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
                    break;
                case DataRowState.Modified:
                    objProjectEmployeeGroupDetail.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    break;
                case DataRowState.Unchanged:
                    objProjectEmployeeGroupDetail.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;
                    break;
                case DataRowState.Unchanged | DataRowState.Detached:
                    break;
            }
            if (dtTmp.Columns.Contains("PROJECTEMPLOYEEGROUPID"))
            {
                // GeVersion reads the Original version for deleted rows, because a deleted DataRow
                // has no current version and reading it would throw.
                if (dtTmp.Rows[intRow]["PROJECTEMPLOYEEGROUPID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectEmployeeGroupDetail.mblnProjectEmployeeGroupID_isNull = true;
                    objProjectEmployeeGroupDetail.ProjectEmployeeGroupID = DBHelper.StringEmpty;
                }
                else
                {
                    objProjectEmployeeGroupDetail.mblnProjectEmployeeGroupID_isNull = false;
                    objProjectEmployeeGroupDetail.ProjectEmployeeGroupID = System.Convert.ToString(dtTmp.Rows[intRow]["PROJECTEMPLOYEEGROUPID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                // New rows skip the original copy, because an added DataRow has no original
                // version; their OriginalClass keeps only the Unchanged status and init flag set
                // above.
                if (objProjectEmployeeGroupDetail.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["PROJECTEMPLOYEEGROUPID", DataRowVersion.Original] ==System.DBNull.Value)
                    {
                        objProjectEmployeeGroupDetail.OriginalClass.mblnProjectEmployeeGroupID_isNull = true;
                        objProjectEmployeeGroupDetail.OriginalClass.ProjectEmployeeGroupID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objProjectEmployeeGroupDetail.OriginalClass.mblnProjectEmployeeGroupID_isNull = false;
                        objProjectEmployeeGroupDetail.OriginalClass.ProjectEmployeeGroupID = System.Convert.ToString(dtTmp.Rows[intRow]["PROJECTEMPLOYEEGROUPID", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("EMPLOYEEID"))
            {
                if (dtTmp.Rows[intRow]["EMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectEmployeeGroupDetail.mblnEmployeeID_isNull = true;
                    objProjectEmployeeGroupDetail.EmployeeID = DBHelper.StringEmpty;
                }
                else
                {
                    objProjectEmployeeGroupDetail.mblnEmployeeID_isNull = false;
                    objProjectEmployeeGroupDetail.EmployeeID = System.Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objProjectEmployeeGroupDetail.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["EMPLOYEEID", DataRowVersion.Original] ==System.DBNull.Value)
                    {
                        objProjectEmployeeGroupDetail.OriginalClass.mblnEmployeeID_isNull = true;
                        objProjectEmployeeGroupDetail.OriginalClass.EmployeeID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objProjectEmployeeGroupDetail.OriginalClass.mblnEmployeeID_isNull = false;
                        objProjectEmployeeGroupDetail.OriginalClass.EmployeeID = System.Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEEID", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("DISTRIBUTION"))
            {
                if (dtTmp.Rows[intRow]["DISTRIBUTION", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectEmployeeGroupDetail.mblnDistribution_isNull = true;
                    // A null DISTRIBUTION is stored as 0, so only the _isNull flag tells a real
                    // zero from a missing value.
                    objProjectEmployeeGroupDetail.Distribution = 0;
                }
                else
                {
                    objProjectEmployeeGroupDetail.mblnDistribution_isNull = false;
                    objProjectEmployeeGroupDetail.Distribution = System.Convert.ToDecimal(dtTmp.Rows[intRow]["DISTRIBUTION", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objProjectEmployeeGroupDetail.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["DISTRIBUTION", DataRowVersion.Original] ==System.DBNull.Value)
                    {
                        objProjectEmployeeGroupDetail.OriginalClass.mblnDistribution_isNull = true;
                        objProjectEmployeeGroupDetail.OriginalClass.Distribution = 0;
                    }
                    else
                    {
                        objProjectEmployeeGroupDetail.OriginalClass.mblnDistribution_isNull = false;
                        objProjectEmployeeGroupDetail.OriginalClass.Distribution = System.Convert.ToDecimal(dtTmp.Rows[intRow]["DISTRIBUTION", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("CHOOSEFLAG"))
            {
                if (dtTmp.Rows[intRow]["CHOOSEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectEmployeeGroupDetail.mblnChooseFlag_isNull = true;
                    // A null CHOOSEFLAG becomes false; a non-null value goes through
                    // Convert.ToBoolean, which accepts a boolean, a number (non-zero is true) or
                    // the strings "True" and "False", and throws for other strings.
                    objProjectEmployeeGroupDetail.ChooseFlag = false;
                }
                else
                {
                    objProjectEmployeeGroupDetail.mblnChooseFlag_isNull = false;
                  // A conversion failure here is not caught in this method; it reaches the caller,
                  // such as SaveDataTable, which turns it into a failed result.
                  objProjectEmployeeGroupDetail.ChooseFlag = System.Convert.ToBoolean(dtTmp.Rows[intRow]["CHOOSEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objProjectEmployeeGroupDetail.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CHOOSEFLAG", DataRowVersion.Original] ==System.DBNull.Value)
                    {
                        objProjectEmployeeGroupDetail.OriginalClass.mblnChooseFlag_isNull = true;
                        objProjectEmployeeGroupDetail.OriginalClass.ChooseFlag = false;
                    }
                    else
                    {
						objProjectEmployeeGroupDetail.OriginalClass.mblnChooseFlag_isNull = false;
                        objProjectEmployeeGroupDetail.OriginalClass.ChooseFlag = System.Convert.ToBoolean(dtTmp.Rows[intRow]["CHOOSEFLAG", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectEmployeeGroupDetail.mblnUpdatedBy_isNull = true;
                    objProjectEmployeeGroupDetail.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objProjectEmployeeGroupDetail.mblnUpdatedBy_isNull = false;
                    objProjectEmployeeGroupDetail.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objProjectEmployeeGroupDetail.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original] ==System.DBNull.Value)
                    {
                        objProjectEmployeeGroupDetail.OriginalClass.mblnUpdatedBy_isNull = true;
                        objProjectEmployeeGroupDetail.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objProjectEmployeeGroupDetail.OriginalClass.mblnUpdatedBy_isNull = false;
                        objProjectEmployeeGroupDetail.OriginalClass.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectEmployeeGroupDetail.mblnUpdatedDate_isNull = true;
                    // A null UPDATEDDATE becomes DBHelper.DateEmpty, with the _isNull flag
                    // recording that the column held no value.
                    objProjectEmployeeGroupDetail.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objProjectEmployeeGroupDetail.mblnUpdatedDate_isNull = false;
                  objProjectEmployeeGroupDetail.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objProjectEmployeeGroupDetail.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original] ==System.DBNull.Value)
                    {
                        objProjectEmployeeGroupDetail.OriginalClass.mblnUpdatedDate_isNull = true;
                        objProjectEmployeeGroupDetail.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
                    }
                    else
                    {
						objProjectEmployeeGroupDetail.OriginalClass.mblnUpdatedDate_isNull = false;
                        objProjectEmployeeGroupDetail.OriginalClass.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]);
                    }
                }
            }

            // Both init flags are cleared once every column has been copied, so any later property
            // changes happen with the flag off.
            objProjectEmployeeGroupDetail.mblnObjectInit_Flag = false;
            objProjectEmployeeGroupDetail.OriginalClass.mblnObjectInit_Flag = false;

        }
        #endregion
        #region Get DataRowVersion
        /// <summary>
        /// Chooses which version of a row to read: Original for a deleted row, whose current values
        /// are no longer available, and Current for every other state.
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
        #region DataTableToPropertyValue
        /// <summary>
        /// Copies the current values of the columns present in dtTmp into the model in the same way
        /// as DataTableToProperty, but leaves RtnRowStatus, OriginalClass and the init flag
        /// untouched. An object filled only this way has no original key values of its own, so
        /// Delete or Update on it depends on an OriginalClass set elsewhere.
        /// </summary>
        public void DataTableToPropertyValue(DataTable dtTmp, int intRow, DORLAVEX.Model.ProjectEmployeeGroupDetail objProjectEmployeeGroupDetail)
        {
            // As in DataTableToProperty, a deleted row is read through its Original version and
            // DBNull values become defaults with the _isNull flag set.
            if (dtTmp.Columns.Contains("PROJECTEMPLOYEEGROUPID"))
            {
                if (dtTmp.Rows[intRow]["PROJECTEMPLOYEEGROUPID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectEmployeeGroupDetail.mblnProjectEmployeeGroupID_isNull = true;
                    objProjectEmployeeGroupDetail.ProjectEmployeeGroupID = DBHelper.StringEmpty;
                }
                else
                {
                    objProjectEmployeeGroupDetail.mblnProjectEmployeeGroupID_isNull = false;
                    objProjectEmployeeGroupDetail.ProjectEmployeeGroupID = System.Convert.ToString(dtTmp.Rows[intRow]["PROJECTEMPLOYEEGROUPID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("EMPLOYEEID"))
            {
                if (dtTmp.Rows[intRow]["EMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectEmployeeGroupDetail.mblnEmployeeID_isNull = true;
                    objProjectEmployeeGroupDetail.EmployeeID = DBHelper.StringEmpty;
                }
                else
                {
                    objProjectEmployeeGroupDetail.mblnEmployeeID_isNull = false;
                    objProjectEmployeeGroupDetail.EmployeeID = System.Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("DISTRIBUTION"))
            {
                if (dtTmp.Rows[intRow]["DISTRIBUTION", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectEmployeeGroupDetail.mblnDistribution_isNull = true;
                    objProjectEmployeeGroupDetail.Distribution = 0;
                }
                else
                {
                    objProjectEmployeeGroupDetail.mblnDistribution_isNull = false;
                    objProjectEmployeeGroupDetail.Distribution = System.Convert.ToDecimal(dtTmp.Rows[intRow]["DISTRIBUTION", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("CHOOSEFLAG"))
            {
                if (dtTmp.Rows[intRow]["CHOOSEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectEmployeeGroupDetail.mblnChooseFlag_isNull = true;
                    objProjectEmployeeGroupDetail.ChooseFlag = false;
                }
                else
                {
                    objProjectEmployeeGroupDetail.mblnChooseFlag_isNull = false;
                 objProjectEmployeeGroupDetail.ChooseFlag = System.Convert.ToBoolean(dtTmp.Rows[intRow]["CHOOSEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectEmployeeGroupDetail.mblnUpdatedBy_isNull = true;
                    objProjectEmployeeGroupDetail.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objProjectEmployeeGroupDetail.mblnUpdatedBy_isNull = false;
                    objProjectEmployeeGroupDetail.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectEmployeeGroupDetail.mblnUpdatedDate_isNull = true;
                    objProjectEmployeeGroupDetail.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objProjectEmployeeGroupDetail.mblnUpdatedDate_isNull = false;
                  objProjectEmployeeGroupDetail.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

        }
        #endregion
        #region Save
        /// <summary>
        /// Runs Delete, Update or Insert on the given connection and transaction according to the
        /// object's RtnRowStatus. For any other status, such as Unchanged, nothing is sent and the
        /// initial result comes back: success with a count of -1.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Save(IDbConnection CnObject, DORLAVEX.Model.ProjectEmployeeGroupDetail objProjectEmployeeGroupDetail, IDbTransaction TxObject)
        {
            StringBuilder sbMessage = new StringBuilder();
            DORLAVEX.Model.ReturnInfo rtn = new DORLAVEX.Model.ReturnInfo();
            rtn.RtnExecuteSuccess = true;
            rtn.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtn.RtnRecordCount = -1;
            try
            {
                // The status is checked in the order Deleted, Modified, New; each branch returns
                // the called method's own ReturnInfo.
                if (objProjectEmployeeGroupDetail.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                {
                    rtn = Delete(CnObject, objProjectEmployeeGroupDetail, TxObject);
                }

                else if (objProjectEmployeeGroupDetail.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                {
                    rtn = Update(CnObject, objProjectEmployeeGroupDetail, TxObject);
                }
                else if (objProjectEmployeeGroupDetail.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                {
                    rtn = Insert(CnObject, objProjectEmployeeGroupDetail, TxObject);
                }

            }
            catch (Exception e)
            {
                rtn.RtnExecuteSuccess = false;
                rtn.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + e.Message;
            }
            return rtn;
        }


        /// <summary>
        /// Same status dispatch as the overload above, but on its own connection with no
        /// transaction; it calls Delete, Update and Insert directly. An Unchanged object still
        /// yields success with a count of -1.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.ProjectEmployeeGroupDetail objProjectEmployeeGroupDetail)
        {
            DORLAVEX.Model.ReturnInfo rtn = new DORLAVEX.Model.ReturnInfo();
            rtn.RtnExecuteSuccess = true;
            rtn.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtn.RtnRecordCount = -1;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    if (objProjectEmployeeGroupDetail.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                    {
                        rtn = Delete(CnObject, objProjectEmployeeGroupDetail,null);
                    }

                    else if (objProjectEmployeeGroupDetail.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                    {
                        rtn = Update(CnObject, objProjectEmployeeGroupDetail,null);
                    }
                    else if (objProjectEmployeeGroupDetail.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                    {
                        rtn = Insert(CnObject, objProjectEmployeeGroupDetail,null);
                    }
                    // Reached after every branch, including when no branch matched, so the
                    // connection is closed in each of those cases before the using block ends.
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception e)
            {
                rtn.RtnExecuteSuccess = false;
                rtn.RtnLastOperateInfo = e.Message;
                return  rtn;
            }
        return rtn;
        }
        #endregion
        #region SaveDataTable
        /// <summary>
        /// Writes every changed row of dtSave in three passes over the table: deleted rows, then
        /// modified rows, then added rows. Running deletes first means a row removed and re-added
        /// with the same key pair in the same table is deleted before it is inserted again. The
        /// first failing row ends the method and its ReturnInfo is returned as is, so earlier
        /// writes stay in TxObject for the caller to settle. An empty table, or one with only
        /// unchanged rows, returns success with a count of 0. The method does not call
        /// AcceptChanges, so dtSave keeps its row states afterwards.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo returninfo = new DORLAVEX.Model.ReturnInfo();
            returninfo.RtnExecuteSuccess = true;
            returninfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            returninfo.RtnRecordCount = 0;
            // Counts rows processed rather than rows affected: with 2 deleted, 1 modified and 3
            // added rows the result is 6, even if an update matched no row.
            int intRecordCount = 0;

            try
            {
                //Delete:
                for (int i = 0; i < dtSave.Rows.Count; i++)
                {
                    if (dtSave.Rows[i].RowState != DataRowState.Deleted)
                    {
                        continue;
                    }

                    DORLAVEX.Model.ProjectEmployeeGroupDetail objProjectEmployeeGroupDetail = new DORLAVEX.Model.ProjectEmployeeGroupDetail();
                    // Deleted rows are read through their Original version, and OriginalClass
                    // receives the key that Delete puts in its WHERE clause.
                    DataTableToProperty(dtSave, i, objProjectEmployeeGroupDetail, false);


                    // Deleted rows call Delete directly, while the other passes go through Save,
                    // which chooses the command from the status DataTableToProperty set.
                    returninfo = Delete(CnObject, objProjectEmployeeGroupDetail, TxObject);
                    objProjectEmployeeGroupDetail = null;

                    if (returninfo.RtnExecuteSuccess == false)
                    {
                        return returninfo;
                    }
                    intRecordCount = intRecordCount + 1;
                }

                //Update:
                for (int i = 0; i < dtSave.Rows.Count; i++)
                {
                    if (dtSave.Rows[i].RowState != DataRowState.Modified)
                    {
                        continue;
                    }
                    DORLAVEX.Model.ProjectEmployeeGroupDetail objProjectEmployeeGroupDetail = new DORLAVEX.Model.ProjectEmployeeGroupDetail();
                    // A modified row gets status Modified, so Save runs Update; only columns whose
                    // changed flags are set on the model are written.
                    DataTableToProperty(dtSave, i, objProjectEmployeeGroupDetail, false);
                    returninfo = Save(CnObject, objProjectEmployeeGroupDetail, TxObject);
                    if (returninfo.RtnExecuteSuccess == false)
                    {
                        return returninfo;
                    }
                    intRecordCount = intRecordCount + 1;
                }

                //Insert:
                for (int i = 0; i < dtSave.Rows.Count; i++)
                {
                    if (dtSave.Rows[i].RowState != DataRowState.Added)
                    {
                        continue;
                    }
                    DORLAVEX.Model.ProjectEmployeeGroupDetail objProjectEmployeeGroupDetail = new DORLAVEX.Model.ProjectEmployeeGroupDetail();
                    // An added row gets status New and no original values, which is all Insert
                    // needs, since it writes every column from the current values.
                    DataTableToProperty(dtSave, i, objProjectEmployeeGroupDetail, false);
                    returninfo = Save(CnObject, objProjectEmployeeGroupDetail, TxObject);
                    if (returninfo.RtnExecuteSuccess == false)
                    {
                        return returninfo;
                    }
                    intRecordCount = intRecordCount + 1;
                }
                // Replaces the count from the last single-row call with the total number of rows
                // processed across the three passes.
                returninfo.RtnRecordCount = intRecordCount;
                return returninfo;

            }
            catch (Exception e)
            {
                returninfo.RtnExecuteSuccess = false;
                returninfo.RtnLastOperateInfo = e.Message;
                return returninfo;
            }
        }
        /// <summary>
        /// Runs SaveDataTable inside one transaction on a fresh connection and passes the success
        /// flag to DBHelper.CloseTransaction, so the outcome of the whole batch decides how the
        /// transaction is closed. The result is the inner ReturnInfo, whose count is the number of
        /// rows processed.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
        {
            DORLAVEX.Model.ReturnInfo returninfo = new DORLAVEX.Model.ReturnInfo();
            returninfo.RtnExecuteSuccess = true;
            returninfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            returninfo.RtnRecordCount = 0;


            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
                    returninfo = SaveDataTable(CnObject, dtSave, TxObject);
                    // Must run before the connection is closed, because the transaction belongs to
                    // that connection.
                    DBHelper.CloseTransaction(TxObject, returninfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(CnObject);
                    return returninfo;
                }

            }
            catch (Exception e)
            {
                returninfo.RtnExecuteSuccess = false;
                returninfo.RtnLastOperateInfo = e.Message;
                return returninfo;
            }
        }
    #endregion
        #region SaveList
        /// <summary>
        /// Same three-pass order as SaveDataTable, but driven by each item's RtnRowStatus and
        /// calling Delete, Update and Insert directly; items with any other status are skipped and
        /// not counted. Deleted and modified items need an OriginalClass holding their key. A null
        /// list throws on Count and is returned as a failed result.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveList(IDbConnection CnObject,IList<DORLAVEX.Model.ProjectEmployeeGroupDetail> lstData, IDbTransaction TxObject)
            {
                DORLAVEX.Model.ReturnInfo returninfo = new DORLAVEX.Model.ReturnInfo();
                returninfo.RtnExecuteSuccess = true;
                returninfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                returninfo.RtnRecordCount = 0;
                int intRecordCount = 0;

                try
                {
                    
                    // The list is scanned once per pass, so an item marked Deleted is never also
                    // updated or inserted in the same call.
                    for (int i = 0; i < lstData.Count; i++)
                    {
	                    if(lstData[i].RtnRowStatus==DORLAVEX.Model.ObjectRowStatus.Deleted)
		                {
	                        returninfo = Delete(CnObject, lstData[i],TxObject);
                            if (returninfo.RtnExecuteSuccess == false)
                            {
                                // Returns at once with that item's own result, skipping the
                                // remaining passes; the wrapper relies on this false flag when
                                // closing the transaction.
                                return returninfo;
                            }
                            intRecordCount = intRecordCount + 1;
		                }
                    }
                    
                    
                    for (int i = 0; i < lstData.Count; i++)
                    {
	                    if(lstData[i].RtnRowStatus==DORLAVEX.Model.ObjectRowStatus.Modified)
		                {
	                        returninfo = Update(CnObject, lstData[i],TxObject);
                            if (returninfo.RtnExecuteSuccess == false)
                            {
                                return returninfo;
                            }
                            intRecordCount = intRecordCount + 1;
		                }
                    }
                    
                    
                    for (int i = 0; i < lstData.Count; i++)
                    {
	                    if(lstData[i].RtnRowStatus==DORLAVEX.Model.ObjectRowStatus.New)
		                {
	                        returninfo = Insert(CnObject, lstData[i],TxObject);
                            if (returninfo.RtnExecuteSuccess == false)
                            {
                                return returninfo;
                            }
                            intRecordCount = intRecordCount + 1;
		                }
                    }
                    // For example, a list with one Deleted, two Modified, one New and three
                    // Unchanged items reports 4.
                    returninfo.RtnRecordCount = intRecordCount;
                    return returninfo;
                }
                catch (Exception e)
                {
                    returninfo.RtnExecuteSuccess = false;
                    returninfo.RtnLastOperateInfo = e.Message;
                    return returninfo;
                }
            
        }


        /// <summary>
        /// Runs SaveList inside one transaction on a fresh connection, closing the transaction with
        /// the batch's success flag before closing the connection.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveList( IList<DORLAVEX.Model.ProjectEmployeeGroupDetail> lstData)
        {
            DORLAVEX.Model.ReturnInfo returninfo = new DORLAVEX.Model.ReturnInfo();
            returninfo.RtnExecuteSuccess = true;
            returninfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            returninfo.RtnRecordCount = 0;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
                    returninfo = SaveList(CnObject,lstData, TxObject);
                    DBHelper.CloseTransaction(TxObject, returninfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(CnObject);
                }
                return returninfo;
            }
            catch (Exception e)
            {
                returninfo.RtnExecuteSuccess = false;
                returninfo.RtnLastOperateInfo = e.Message;
                return returninfo;
            }
        }
        #endregion
        #region View
       /// <summary>
       /// Loads the single row for the given key pair into a new model object. If no row matches,
       /// the returned object has RtnRowStatus New, success true and no loaded values, so callers
       /// detect a missing row by its status. A matching row is mapped with blnView true, and its
       /// status and OriginalClass come from the row state of the table DBHelper returns. Failures
       /// are rethrown as a new Exception carrying only the message, so the original exception type
       /// is not passed on.
       /// </summary>
       public DORLAVEX.Model.ProjectEmployeeGroupDetail View(IDbConnection CnObject, string strProjectEmployeeGroupID, string strEmployeeID, IDbTransaction TxObject)
        {
            DataTable  dtTmp = new DataTable();
            DORLAVEX.Model.ProjectEmployeeGroupDetail objProjectEmployeeGroupDetail = new DORLAVEX.Model.ProjectEmployeeGroupDetail ();
            objProjectEmployeeGroupDetail.RtnExecuteSuccess = true;
            objProjectEmployeeGroupDetail.RtnLastOperateInfo = DBHelper.StringEmpty;
            // New is the status a caller sees when no row is found, because DataTableToProperty
            // runs only when a row exists.
            objProjectEmployeeGroupDetail.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;

            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(" Select ");
                sb.Append(" ProjectEmployeeGroupID,EmployeeID,Distribution,ChooseFlag,UpdatedBy,UpdatedDate ");
                sb.Append(" From PROJECTEMPLOYEEGROUPDETAIL");
                sb.Append(" Where ");
                // The key values go into the SQL text through DBHelper.FormatString instead of as
                // parameters, unlike the write methods.
                sb.Append("PROJECTEMPLOYEEGROUPID =  " + DBHelper.FormatString(strProjectEmployeeGroupID).ToString());
                sb.Append(" And ");
                sb.Append("EMPLOYEEID =  " + DBHelper.FormatString(strEmployeeID).ToString());

                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sb.ToString(), TxObject);

                // A result with no columns is treated as a failed read, and the exception message
                // includes the SQL text that was run.
                if (dtTmp.Columns.Count == 0)
                {
                    throw new Exception(sb.ToString() + "\r\n" + "Read Data Error");
                }
                if (dtTmp.Rows.Count > 0)
                {
                    // Only the first row is mapped; any further rows returned for the same key
                    // pair are ignored.
                    DataTableToProperty(dtTmp, 0, objProjectEmployeeGroupDetail, true);
                }
            }
            catch (Exception e)
            {
                // These status fields are set on an object the caller never receives, because the
                // method rethrows straight after.
                objProjectEmployeeGroupDetail.RtnExecuteSuccess = false;
                objProjectEmployeeGroupDetail.RtnLastOperateInfo = e.Message;
                throw new Exception(e.Message);
            }
            return objProjectEmployeeGroupDetail;
        }
        

        /// <summary>
        /// Opens its own connection and delegates to View; the object built here is replaced by the
        /// inner result, and any failure is rethrown with only its message.
        /// </summary>
        public DORLAVEX.Model.ProjectEmployeeGroupDetail View(string strProjectEmployeeGroupID, string strEmployeeID)
        {
            DORLAVEX.Model.ProjectEmployeeGroupDetail objProjectEmployeeGroupDetail = new DORLAVEX.Model.ProjectEmployeeGroupDetail();
            objProjectEmployeeGroupDetail.RtnExecuteSuccess = true;
            objProjectEmployeeGroupDetail.RtnLastOperateInfo = DBHelper.StringEmpty;
            objProjectEmployeeGroupDetail.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objProjectEmployeeGroupDetail = View(CnObject, strProjectEmployeeGroupID, strEmployeeID, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception e)
            {
                objProjectEmployeeGroupDetail.RtnExecuteSuccess = false;
                objProjectEmployeeGroupDetail.RtnLastOperateInfo = e.Message;
                throw new Exception(e.Message);
            }
            return objProjectEmployeeGroupDetail;
        }
        #endregion
        #region GetDataTableByKey
       /// <summary>
       /// Runs the same key lookup as View but returns the raw DataTable instead of a model object,
       /// with all six columns, and records the number of matching rows in cllReturnInfo. The key
       /// values are placed in the SQL text through DBHelper.FormatString. On failure cllReturnInfo
       /// holds the message and a new Exception carrying that message is thrown.
       /// </summary>
       public DataTable GetDataTableByKey(IDbConnection CnObject, string strProjectEmployeeGroupID, string strEmployeeID, IDbTransaction TxObject)
        {
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(" Select ");
                sb.Append(" ProjectEmployeeGroupID,EmployeeID,Distribution,ChooseFlag,UpdatedBy,UpdatedDate ");
                sb.Append(" From PROJECTEMPLOYEEGROUPDETAIL");
                sb.Append(" Where ");
                sb.Append("PROJECTEMPLOYEEGROUPID =  " + DBHelper.FormatString(strProjectEmployeeGroupID).ToString());
                sb.Append(" And ");
                sb.Append("EMPLOYEEID =  " + DBHelper.FormatString(strEmployeeID).ToString());

                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sb.ToString(), TxObject);

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (Exception e)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = e.Message;
                dtTmp = new DataTable();
                throw new Exception(e.Message);
            }
            return dtTmp;
        }
        /// <summary>
        /// Opens a connection, delegates to the overload above and closes the connection after the
        /// read; the status written by the inner call is then written again with the same values.
        /// </summary>
        public DataTable GetDataTableByKey(string strProjectEmployeeGroupID, string strEmployeeID)
        {
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                
                 IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString());

                 dtTmp = GetDataTableByKey(CnObject, strProjectEmployeeGroupID, strEmployeeID,null)  ;
                 DBHelper.CloseConnection(CnObject);

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (Exception e)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = e.Message;
                throw new Exception(e.Message);
            }
            return dtTmp;
        }
        #endregion
        #region GetDataTableByWhere
		#region GetDataTableByWhere
        /// <summary>
        /// Runs "Select &lt;strSelectField&gt; From PROJECTEMPLOYEEGROUPDETAIL" with an optional
        /// WHERE and ORDER BY, all three pieces inserted as raw SQL text. For example ("EMPLOYEEID,
        /// DISTRIBUTION", "PROJECTEMPLOYEEGROUPID = 'G1'", "EMPLOYEEID") gives " Select EMPLOYEEID,
        /// DISTRIBUTION From PROJECTEMPLOYEEGROUPDETAIL Where PROJECTEMPLOYEEGROUPID = 'G1' Order
        /// By EMPLOYEEID". An empty strWhere or strOrderBy leaves that clause out, strSelectField
        /// must list at least one column, and a null strWhere or strOrderBy throws on the Length
        /// check.
        /// </summary>
        public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(" Select " + strSelectField + " From PROJECTEMPLOYEEGROUPDETAIL");
                if (strWhere.Length > 0)
                {
                    sb.Append(" Where ");
                    sb.Append(strWhere);
                }
                if (strOrderBy.Length > 0)
                {
                    sb.Append(" Order By ");
                    sb.Append(strOrderBy);
                }
                // The row count of the result goes into cllReturnInfo so callers of the wrapper
                // can read it without counting again.
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sb.ToString(), TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (Exception e)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = e.Message;
                throw new Exception(e.Message);
            }
            return dtTmp;
        }



        /// <summary>
        /// Opens a connection, runs the query without a transaction and records the row count in
        /// cllReturnInfo; errors are rethrown with only their message.
        /// </summary>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {

                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    dtTmp = GetDataTableByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
                    DBHelper.CloseConnection(CnObject);
                }

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (Exception e)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = e.Message;
                throw new Exception(e.Message);
            }
            return dtTmp;
        }
        #endregion

		#region List
        /// <summary>
        /// Runs the same query as GetDataTableByWhere and maps each row with DataTableToProperty in
        /// view mode, so every object gets a row status and an OriginalClass from its row. Fields
        /// for columns left out of strSelectField are not assigned on the object or its
        /// OriginalClass, so objects meant for Update or Delete need both key columns selected.
        /// cllReturnInfo receives the number of rows read.
        /// </summary>
        public IList<DORLAVEX.Model.ProjectEmployeeGroupDetail> GetListByWhere(IDbConnection CnObject,string strSelectField,string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            IList<DORLAVEX.Model.ProjectEmployeeGroupDetail> lstData = new List<DORLAVEX.Model.ProjectEmployeeGroupDetail>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                DataTable dtTmp = new DataTable();
                StringBuilder sb = new StringBuilder();
                sb.Append(" Select " + strSelectField + " From PROJECTEMPLOYEEGROUPDETAIL");
                if (strWhere.Length > 0)
                {
                    sb.Append(" Where ");
                    sb.Append(strWhere);
                }
                if (strOrderBy.Length > 0)
                {
                    sb.Append(" Order By ");
                    sb.Append(strOrderBy);
                }
              
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sb.ToString(), TxObject);

                // Each row gets its own new model object, so the objects in the list never share
                // state or OriginalClass snapshots.
                for (int i = 0; i < dtTmp.Rows.Count; i++)
                {
                    DORLAVEX.Model.ProjectEmployeeGroupDetail objProjectEmployeeGroupDetail = new DORLAVEX.Model.ProjectEmployeeGroupDetail();
                    DataTableToProperty(dtTmp, i, objProjectEmployeeGroupDetail, true);
                    lstData.Add(objProjectEmployeeGroupDetail);
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (Exception e)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = e.Message;
                throw new Exception(e.Message);
            }
            return lstData;
        }



        /// <summary>
        /// Opens a connection, builds the list without a transaction and stores the list length in
        /// cllReturnInfo.
        /// </summary>
        public IList<DORLAVEX.Model.ProjectEmployeeGroupDetail> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            IList<DORLAVEX.Model.ProjectEmployeeGroupDetail> lstData = new List<DORLAVEX.Model.ProjectEmployeeGroupDetail>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    lstData = GetListByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
                    DBHelper.CloseConnection(CnObject);
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = lstData.Count;
            }
            catch (Exception e)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = e.Message;
                throw new Exception(e.Message);
            }
            return lstData;
        }

        #endregion
		#endregion
        #region Next
        /// <summary>
        /// Finds the next EMPLOYEEID within one project employee group, ordered as the database
        /// compares the column. With a non-empty strEmployeeID it selects the smallest EMPLOYEEID
        /// greater than it; with an empty one it selects the largest EMPLOYEEID in the group. When
        /// no value is found the input is returned, so with E1, E2 and E3 in group G, ("G", "E2",
        /// "") gives "E3", ("G", "E3", "") gives "E3" and ("G", "", "") gives "E3". A null
        /// strEmployeeID throws on Trim.
        /// </summary>
        public string ValueNext(string strProjectEmployeeGroupID, string strEmployeeID, string strAndWhere)
        {
            StringBuilder sb = new StringBuilder();
            DataTable dtTmp = new DataTable();
            if (strEmployeeID.Trim().Length  > 0)
            {
                sb.Append(" Select ");
                sb.Append("  Min " + " ( " + "EMPLOYEEID" + " )  as " + "EMPLOYEEID");
                sb.Append(" From PROJECTEMPLOYEEGROUPDETAIL");
                sb.Append(" Where " + "EMPLOYEEID" + " > " + DBHelper.FormatString(strEmployeeID).ToString());
				// In this branch the query already has its WHERE, so strAndWhere is placed before
				// the group condition and must be empty or start with a connective such as " And
				// ".
				strAndWhere = strAndWhere + " And " + "PROJECTEMPLOYEEGROUPID" + " = " + DBHelper.FormatString(strProjectEmployeeGroupID).ToString();
            }
            else
            {
                sb.Append(" Select ");
                sb.Append("  Max " + " ( " + "EMPLOYEEID" + " )  as " + "EMPLOYEEID");
                sb.Append(" From PROJECTEMPLOYEEGROUPDETAIL");
                // In this branch the WHERE starts with the group condition and strAndWhere follows
                // it, so here too it must be empty or start with a connective.
                strAndWhere = " Where " + "PROJECTEMPLOYEEGROUPID" + " = " + DBHelper.FormatString(strProjectEmployeeGroupID).ToString() + strAndWhere;
            }

            // Runs through a separate connection string call with no transaction, unlike the
            // methods above that accept a connection.
            dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), sb.ToString() + strAndWhere);

            // An aggregate query normally returns one row, even over no matches; this check only
            // covers a result with no rows at all.
            if (dtTmp.Rows.Count == 0)
            {
                return strEmployeeID;
            }

            // MIN or MAX over no matching rows gives DBNull, which is mapped back to the input so
            // navigation stays on the current employee.
            return  dtTmp.Rows[0]["EMPLOYEEID"] == System.DBNull.Value ? strEmployeeID : System.Convert.ToString(dtTmp.Rows[0]["EMPLOYEEID"]);

        }
        #endregion
        #region Forward
        /// <summary>
        /// Mirror of ValueNext: with a non-empty strEmployeeID it selects the largest EMPLOYEEID
        /// smaller than it within the group, and with an empty one it selects the smallest
        /// EMPLOYEEID in the group. With E1, E2 and E3 in group G, ("G", "E2", "") gives "E1",
        /// ("G", "E1", "") gives "E1" because nothing is smaller, and ("G", "", "") gives "E1".
        /// strAndWhere follows the same placement rules as in ValueNext.
        /// </summary>
        public string ValueForward(string strProjectEmployeeGroupID, string strEmployeeID, string strAndWhere)
        {
            StringBuilder sb = new StringBuilder();
            DataTable dtTmp = new DataTable();
            if (strEmployeeID.Trim().Length > 0)
            {
                sb.Append(" Select ");
                sb.Append("  Max " + " ( " + "EMPLOYEEID" + " )  as " + "EMPLOYEEID");
                sb.Append(" From PROJECTEMPLOYEEGROUPDETAIL");
                sb.Append(" Where " + "EMPLOYEEID" + " < " + DBHelper.FormatString(strEmployeeID).ToString());
				strAndWhere = strAndWhere + " And " + "PROJECTEMPLOYEEGROUPID" + " = " + DBHelper.FormatString(strProjectEmployeeGroupID).ToString();
            }
            else
            {
                sb.Append(" Select ");
                sb.Append("  Min " + " ( " + "EMPLOYEEID" + " )  as " + "EMPLOYEEID");
                sb.Append(" From PROJECTEMPLOYEEGROUPDETAIL");
                strAndWhere = " Where " + "PROJECTEMPLOYEEGROUPID" + " = " + DBHelper.FormatString(strProjectEmployeeGroupID).ToString() + strAndWhere;
            }

            // The query text is the SELECT and its WHERE from the chosen branch followed by the
            // combined strAndWhere.
            dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), sb.ToString() + strAndWhere);

            if (dtTmp.Rows.Count == 0)
            {
                return strEmployeeID;
            }

            // A DBNull result, meaning nothing before the given employee, returns the input
            // unchanged.
            return dtTmp.Rows[0]["EMPLOYEEID"] == System.DBNull.Value ? strEmployeeID : System.Convert.ToString(dtTmp.Rows[0]["EMPLOYEEID"]);

        }
        #endregion
        #endregion
    }
}
