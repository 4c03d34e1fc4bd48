/*
 * Reads and writes rows of the PROJECTTICKET table, whose rows are matched on the three columns
 * PROJECTID, CANDIDATEID and EMPLOYEEID. Most operations come as a pair: one overload runs on a
 * connection and transaction the caller supplies, and the other opens a connection from
 * Common.GetConnectionString, calls the first with a null transaction and then closes it. Write
 * methods report their outcome in a returned ReturnInfo and do not throw, while read methods
 * record it in the shared cllReturnInfo field and throw a new Exception on failure.
 * DataTableToProperty copies a DataRow into a ProjectTicket and builds OriginalClass from the
 * row's pre-edit values. Update and Delete match rows on those OriginalClass key values.
 * SaveDataTable and SaveList apply all deletes, then all updates, then all inserts.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;

namespace DORLAVEX.DAL
{

    /// <summary>
    /// ProjectTicket_Entity Class (Table: ProjectTicket)
    /// </summary>
    public class ProjectTicket_Entity : IDisposable
    {
        /// <summary>
        /// Holds the status of the most recent GetDataTableByKey, GetDataTableByWhere or
        /// GetListByWhere call on this instance. Each of those calls resets it to success with
        /// count -1 before it starts, so it must be read straight after the call whose result is
        /// wanted. The write methods never touch it; they return their own ReturnInfo instead.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
        #region Data Access
        /// <summary>
        /// Insert Data
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Insert(IDbConnection CnObject, DORLAVEX.Model.ProjectTicket objProjectTicket, IDbTransaction TxObject)
        {
            // Starting state shared by every write method: success true, an empty message and a
            // record count of -1. The -1 is kept when the command throws, so callers can tell that
            // no count came back.
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            // Parameters are collected separately from the SQL text, and each name added below
            // must match a placeholder in the VALUES list exactly.
            List<IDataParameter> aryDataParameter = new List<IDataParameter>();

            try
            {
                // The column list and the VALUES list are written in the same order, so that the
                // n-th column receives the n-th placeholder; reordering one list without the other
                // would store values in the wrong columns.
                StringBuilder sbSQLCmd = new StringBuilder();
                sbSQLCmd.Append(" Insert Into PROJECTTICKET");
                sbSQLCmd.Append(" ( ");
                sbSQLCmd.Append("PROJECTID , ");
                sbSQLCmd.Append("CANDIDATEID , ");
                sbSQLCmd.Append("EMPLOYEEID , ");
                sbSQLCmd.Append("SCORE , ");
                sbSQLCmd.Append("SCOREREASON , ");
                sbSQLCmd.Append("UPDATEDBY , ");
                sbSQLCmd.Append("UPDATEDDATE");
                sbSQLCmd.Append(" ) ");
                sbSQLCmd.Append(" Values ");
                sbSQLCmd.Append(" ( ");
                sbSQLCmd.Append("@PROJECTID , ");
                sbSQLCmd.Append("@CANDIDATEID , ");
                sbSQLCmd.Append("@EMPLOYEEID , ");
                sbSQLCmd.Append("@SCORE , ");
                sbSQLCmd.Append("@SCOREREASON , ");
                sbSQLCmd.Append("@UPDATEDBY , ");
                // The last placeholder is written with a trailing separator like the others, and
                // the check below removes it, which keeps every line the same shape.
                sbSQLCmd.Append("@UPDATEDDATE , ");

                // Compares the last three characters with " , " and removes them if they match.
                // For example "... @UPDATEDBY , @UPDATEDDATE , " becomes "... @UPDATEDBY ,
                // @UPDATEDDATE", and the closing " ) " is added after it; without the removal the
                // statement would end in a stray comma before the parenthesis.
                if (sbSQLCmd.ToString().Substring(sbSQLCmd.Length - " , ".Length, " , ".Length) == " , ")
                {
                    sbSQLCmd.Remove(sbSQLCmd.Length - " , ".Length, " , ".Length);
                }
                sbSQLCmd.Append(" ) ");


                // Insert always binds all seven columns, whatever the model's change flags say;
                // Update, by contrast, binds only the flagged ones. Score is bound as Int32 and
                // UpdatedDate as DateTime, and all other columns as String.
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@PROJECTID", DbType.String, objProjectTicket.ProjectID, false));
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CANDIDATEID", DbType.String, objProjectTicket.CandidateID, false));
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@EMPLOYEEID", DbType.String, objProjectTicket.EmployeeID, false));
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@SCORE", DbType.Int32, objProjectTicket.Score, false));
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@SCOREREASON", DbType.String, objProjectTicket.ScoreReason, false));
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objProjectTicket.UpdatedBy, false));
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objProjectTicket.UpdatedDate, false));



                // Runs the statement on the given connection, inside TxObject when one is
                // supplied. The value the helper returns is stored as the record count, and
                // success is set again only after the call returns without an exception.
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sbSQLCmd.ToString(), aryDataParameter, TxObject);
                objReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception ex)
            {
                // Any exception, including one from building parameters, is turned into a failed
                // ReturnInfo that carries the exception message. Nothing is rethrown, so a caller
                // must check RtnExecuteSuccess.
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
            }

            return objReturnInfo;

        }

        /// <summary>
        /// Insert Data
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.ProjectTicket objProjectTicket)
        {
            // Defaults that are returned only if opening the connection fails before the inner
            // Insert can produce its own result.
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                // The using block disposes the connection even when something throws, and
                // CloseConnection is called explicitly on the normal path as well.
                using (IDbConnection objConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The inner Insert catches its own errors, so its ReturnInfo replaces the
                    // local one. The outer catch below therefore sees mainly failures to get or
                    // open the connection.
                    objReturnInfo = Insert(objConnection, objProjectTicket, null);
                    DBHelper.CloseConnection(objConnection);
                }
            }
            catch (Exception ex)
            {
                // Reached, for example, when the connection cannot be opened; the count stays -1.
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
            }

            return objReturnInfo;
        }

        /// <summary>
        /// Delete Data
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Delete(IDbConnection CnObject, DORLAVEX.Model.ProjectTicket objProjectTicket, IDbTransaction TxObject)
        {
            // Same starting state as Insert, with count -1 kept if the command throws.
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            List<IDataParameter> aryDataParameter = new List<IDataParameter>();

            try
            {
                StringBuilder sbSQLCmd = new StringBuilder();
                // Removes at most the rows matching all three key columns; no other column takes
                // part in the match.
                sbSQLCmd.Append(" Delete From PROJECTTICKET");
                sbSQLCmd.Append(" Where ");
                // The key values come from OriginalClass, not from the current properties, so a
                // ticket whose key was edited is still deleted under the key it had when it was
                // loaded. OriginalClass must be set, as DataTableToProperty does; a null
                // OriginalClass throws here and ends up as a failed ReturnInfo.
                sbSQLCmd.Append("PROJECTID = " + " @OriginalClassPROJECTID");
                sbSQLCmd.Append(" And ");
                sbSQLCmd.Append("CANDIDATEID = " + " @OriginalClassCANDIDATEID");
                sbSQLCmd.Append(" And ");
                sbSQLCmd.Append("EMPLOYEEID = " + " @OriginalClassEMPLOYEEID");

                // Three parameters, one for each placeholder in the WHERE clause, all bound as
                // String.
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassPROJECTID", DbType.String, objProjectTicket.OriginalClass.ProjectID));
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassCANDIDATEID", DbType.String, objProjectTicket.OriginalClass.CandidateID));
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassEMPLOYEEID", DbType.String, objProjectTicket.OriginalClass.EmployeeID));


                // Runs inside the caller's transaction when TxObject is not null; the returned
                // value becomes the record count.
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sbSQLCmd.ToString(), aryDataParameter, TxObject);
                objReturnInfo.RtnExecuteSuccess = true;

            }
            catch (Exception ex)
            {
                // A failure leaves the count at -1 and puts the message in RtnLastOperateInfo.
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
            }

            return objReturnInfo;


        }

        /// <summary>
        /// Delete Data
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.ProjectTicket objProjectTicket)
        {
            // Defaults that are kept only if the connection cannot be opened.
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                // Opens a dedicated connection and deletes with no transaction, so the statement
                // stands on its own.
                using (IDbConnection objConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objReturnInfo = Delete(objConnection, objProjectTicket, null);
                    DBHelper.CloseConnection(objConnection);
                }
            }
            catch (Exception ex)
            {
                // Catches connection failures; errors inside Delete are already in the ReturnInfo
                // it returned.
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
            }

            return objReturnInfo;
        }


        /// <summary>
        /// Delete Data
        /// </summary>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(IDbConnection CnObject, string strWhere, IDbTransaction TxObject)
        {
            // Deletes by a caller-supplied condition instead of by key, and reports through the
            // same ReturnInfo pattern.
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                // strWhere is appended verbatim after " Where ". An empty string adds no WHERE
                // clause at all, so the statement covers every row of PROJECTTICKET. A null string
                // throws at .Length and is reported as a failure.
                StringBuilder objSQLCmd = new StringBuilder();
                objSQLCmd.Append(" Delete From PROJECTTICKET");
                if (strWhere.Length > 0)
                {
                    objSQLCmd.Append(" Where ");
                    objSQLCmd.Append(strWhere);
                }

                // Uses the helper overload that takes no parameter list, because the condition is
                // plain text.
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, objSQLCmd.ToString(), TxObject);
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
        /// Delete Data
        /// </summary>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            // Defaults that are returned only if opening the connection fails.
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection objConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Runs the delete with a null transaction on a connection opened just for this
                    // call.
                    objReturnInfo = DeleteByWhere(objConnection, strWhere, null);
                    DBHelper.CloseConnection(objConnection);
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
        /// Update Data
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Update(IDbConnection CnObject, DORLAVEX.Model.ProjectTicket objProjectTicket, IDbTransaction TxObject)
        {
            // Builds an UPDATE whose SET list contains only the columns the model has flagged as
            // changed. Rows are matched on the three original key values.
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            // Becomes true as soon as any change flag is set. While it stays false, no statement
            // is sent at all.
            bool blnExistFlag = false;

            List<IDataParameter> aryDataParameter = new List<IDataParameter>();

            try
            {
                StringBuilder sbSQLCmd = new StringBuilder();
                // Each mblnX_Changed flag below adds "COLUMN =  @COLUMN , " to the SET list. The
                // flags live on the model, so what sets them is decided there.
                sbSQLCmd.Append(" Update PROJECTTICKET");
                sbSQLCmd.Append(" Set ");

                // Key columns can appear in SET as well, because the WHERE clause uses
                // OriginalClass values and so still finds the row under its old key.
                if (objProjectTicket.mblnProjectID_Changed)
                {
                    blnExistFlag = true;
                    sbSQLCmd.Append("PROJECTID = " + " @PROJECTID" + " , ");
                }
                if (objProjectTicket.mblnCandidateID_Changed)
                {
                    blnExistFlag = true;
                    sbSQLCmd.Append("CANDIDATEID = " + " @CANDIDATEID" + " , ");
                }
                if (objProjectTicket.mblnEmployeeID_Changed)
                {
                    blnExistFlag = true;
                    sbSQLCmd.Append("EMPLOYEEID = " + " @EMPLOYEEID" + " , ");
                }
                if (objProjectTicket.mblnScore_Changed)
                {
                    blnExistFlag = true;
                    sbSQLCmd.Append("SCORE = " + " @SCORE" + " , ");
                }
                if (objProjectTicket.mblnScoreReason_Changed)
                {
                    blnExistFlag = true;
                    sbSQLCmd.Append("SCOREREASON = " + " @SCOREREASON" + " , ");
                }
                if (objProjectTicket.mblnUpdatedBy_Changed)
                {
                    blnExistFlag = true;
                    sbSQLCmd.Append("UPDATEDBY = " + " @UPDATEDBY" + " , ");
                }
                if (objProjectTicket.mblnUpdatedDate_Changed)
                {
                    blnExistFlag = true;
                    sbSQLCmd.Append("UPDATEDDATE = " + " @UPDATEDDATE" + " , ");
                }


                // Removes the separator left after the last SET item. For example, with only Score
                // and ScoreReason flagged the text ends "SCORE =  @SCORE , SCOREREASON =
                // @SCOREREASON , ", and the final " , " is cut. With no flags the text ends in "
                // Set ", which fails the check and is left as it is; that statement is never run.
                if (sbSQLCmd.ToString().Substring(sbSQLCmd.Length - " , ".Length, " , ".Length) == " , ")
                {
                    sbSQLCmd.Remove(sbSQLCmd.Length - " , ".Length, " , ".Length);
                }
                // The WHERE clause always uses the three original key placeholders, whichever
                // columns are being set.
                sbSQLCmd.Append(" Where ");
                sbSQLCmd.Append("PROJECTID = " + " @OriginalClassPROJECTID");
                sbSQLCmd.Append(" And ");
                sbSQLCmd.Append("CANDIDATEID = " + " @OriginalClassCANDIDATEID");
                sbSQLCmd.Append(" And ");
                sbSQLCmd.Append("EMPLOYEEID = " + " @OriginalClassEMPLOYEEID");

                // Parameters are added under exactly the same flags as the SET items above, so
                // every placeholder has one parameter and no extra ones are sent. Adding a column
                // means changing both blocks together.
                if (objProjectTicket.mblnProjectID_Changed)
                {
                    aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@PROJECTID", DbType.String, objProjectTicket.ProjectID));
                }
                if (objProjectTicket.mblnCandidateID_Changed)
                {
                    aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CANDIDATEID", DbType.String, objProjectTicket.CandidateID));
                }
                if (objProjectTicket.mblnEmployeeID_Changed)
                {
                    aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@EMPLOYEEID", DbType.String, objProjectTicket.EmployeeID));
                }
                if (objProjectTicket.mblnScore_Changed)
                {
                    aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@SCORE", DbType.Int32, objProjectTicket.Score));
                }
                if (objProjectTicket.mblnScoreReason_Changed)
                {
                    aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@SCOREREASON", DbType.String, objProjectTicket.ScoreReason));
                }
                if (objProjectTicket.mblnUpdatedBy_Changed)
                {
                    aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objProjectTicket.UpdatedBy));
                }
                if (objProjectTicket.mblnUpdatedDate_Changed)
                {
                    aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objProjectTicket.UpdatedDate));
                }

                // These three original-key parameters are always added, matching the fixed WHERE
                // clause.
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassPROJECTID", DbType.String, objProjectTicket.OriginalClass.ProjectID));
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassCANDIDATEID", DbType.String, objProjectTicket.OriginalClass.CandidateID));
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassEMPLOYEEID", DbType.String, objProjectTicket.OriginalClass.EmployeeID));

                // The statement is sent only if at least one column was flagged. Otherwise the
                // result is success with count 0 and no database call; for example, a ticket whose
                // flags are all false returns success and 0.
                if (blnExistFlag)
                {
                    objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sbSQLCmd.ToString(), aryDataParameter, TxObject);
                }
                else
                {
                    objReturnInfo.RtnRecordCount = 0;
                }
                objReturnInfo.RtnExecuteSuccess = true;

            }
            catch (Exception ex)
            {
                // Errors such as a null OriginalClass or a failed command come back as success
                // false with the message; nothing is thrown.
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
            }

            return objReturnInfo;
        }


        /// <summary>
        /// Update Data
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.ProjectTicket objProjectTicket)
        {
            // Defaults that are returned only if the connection cannot be opened.
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;


            try
            {
                using (IDbConnection objConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Runs Update with a null transaction on a connection opened only for this
                    // call.
                    objReturnInfo = Update(objConnection, objProjectTicket, null);
                    DBHelper.CloseConnection(objConnection);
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
        /// DataTable To Property
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, int intRow, DORLAVEX.Model.ProjectTicket objProjectTicket, bool blnView)
        {
            // Each call replaces OriginalClass with a new object marked Unchanged, so values from
            // any earlier load are discarded. For Added rows it keeps its default field values,
            // because the original-value reads below are skipped.
            objProjectTicket.OriginalClass = new DORLAVEX.Model.ProjectTicket();
            objProjectTicket.OriginalClass.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;

            // The init flag is set to blnView on the ticket and to true on OriginalClass while the
            // values are copied in, and both are cleared at the end. View and GetListByWhere pass
            // true; SaveDataTable passes false.
            objProjectTicket.mblnObjectInit_Flag = blnView;
            objProjectTicket.OriginalClass.mblnObjectInit_Flag = true;

            // Maps the DataRow state onto the model's row status: Deleted→Deleted, Added→New,
            // Modified→Modified, Unchanged→Unchanged. A Detached row matches no case and keeps
            // whatever status the object had before.
            switch (dtTmp.Rows[intRow].RowState)
            {
                case DataRowState.Deleted:
                    objProjectTicket.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Deleted;
                    break;
                case DataRowState.Added:
                    objProjectTicket.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
                    break;
                case DataRowState.Modified:
                    objProjectTicket.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    break;
                case DataRowState.Unchanged:
                    objProjectTicket.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;
                    break;
            }

            // Columns missing from the table are skipped, so a query that selected fewer columns
            // leaves those properties unchanged.
            if (dtTmp.Columns.Contains("PROJECTID"))
            {
                // GeVersion picks the Original version for deleted rows, because a deleted DataRow
                // has no Current version and reading one throws.
                if (dtTmp.Rows[intRow]["PROJECTID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    // A database NULL is recorded in the isNull flag and the property gets
                    // DBHelper.StringEmpty. Any other value is converted with Convert.ToString.
                    objProjectTicket.mblnProjectID_isNull = true;
                    objProjectTicket.ProjectID = DBHelper.StringEmpty;
                }
                else
                {
                    objProjectTicket.mblnProjectID_isNull = false;
                    objProjectTicket.ProjectID = Convert.ToString(dtTmp.Rows[intRow]["PROJECTID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                // Added rows have no Original version, and asking for one throws, so OriginalClass
                // is filled only for rows that existed before the edits.
                if (objProjectTicket.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    // For an Unchanged row the Original value equals the current one. For a
                    // Modified row it is the value from before the edit, which is what Update and
                    // Delete later put in their WHERE clauses.
                    if (dtTmp.Rows[intRow]["PROJECTID", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objProjectTicket.OriginalClass.mblnProjectID_isNull = true;
                        objProjectTicket.OriginalClass.ProjectID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objProjectTicket.OriginalClass.mblnProjectID_isNull = false;
                        objProjectTicket.OriginalClass.ProjectID = Convert.ToString(dtTmp.Rows[intRow]["PROJECTID", DataRowVersion.Original]);
                    }
                }
            }
            // Same two-step copy as PROJECTID: the current or deleted value goes onto the ticket,
            // and the original value goes onto OriginalClass unless the row is Added.
            if (dtTmp.Columns.Contains("CANDIDATEID"))
            {
                if (dtTmp.Rows[intRow]["CANDIDATEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectTicket.mblnCandidateID_isNull = true;
                    objProjectTicket.CandidateID = DBHelper.StringEmpty;
                }
                else
                {
                    objProjectTicket.mblnCandidateID_isNull = false;
                    objProjectTicket.CandidateID = Convert.ToString(dtTmp.Rows[intRow]["CANDIDATEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objProjectTicket.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CANDIDATEID", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objProjectTicket.OriginalClass.mblnCandidateID_isNull = true;
                        objProjectTicket.OriginalClass.CandidateID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objProjectTicket.OriginalClass.mblnCandidateID_isNull = false;
                        objProjectTicket.OriginalClass.CandidateID = Convert.ToString(dtTmp.Rows[intRow]["CANDIDATEID", DataRowVersion.Original]);
                    }
                }
            }
            // EMPLOYEEID is the third key column, and its Original value becomes
            // OriginalClass.EmployeeID for the WHERE clauses of Update and Delete.
            if (dtTmp.Columns.Contains("EMPLOYEEID"))
            {
                if (dtTmp.Rows[intRow]["EMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectTicket.mblnEmployeeID_isNull = true;
                    objProjectTicket.EmployeeID = DBHelper.StringEmpty;
                }
                else
                {
                    objProjectTicket.mblnEmployeeID_isNull = false;
                    objProjectTicket.EmployeeID = Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objProjectTicket.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["EMPLOYEEID", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objProjectTicket.OriginalClass.mblnEmployeeID_isNull = true;
                        objProjectTicket.OriginalClass.EmployeeID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objProjectTicket.OriginalClass.mblnEmployeeID_isNull = false;
                        objProjectTicket.OriginalClass.EmployeeID = Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEEID", DataRowVersion.Original]);
                    }
                }
            }
            // SCORE maps NULL to 0 and sets mblnScore_isNull, so a real 0 and a NULL can only be
            // told apart through the flag. Non-null values go through Convert.ToInt32, which
            // rounds half to even: 7.5 becomes 8 and 6.5 becomes 6.
            if (dtTmp.Columns.Contains("SCORE"))
            {
                if (dtTmp.Rows[intRow]["SCORE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectTicket.mblnScore_isNull = true;
                    objProjectTicket.Score = 0;
                }
                else
                {
                    objProjectTicket.mblnScore_isNull = false;
                    objProjectTicket.Score = Convert.ToInt32(dtTmp.Rows[intRow]["SCORE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objProjectTicket.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["SCORE", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objProjectTicket.OriginalClass.mblnScore_isNull = true;
                        objProjectTicket.OriginalClass.Score = 0;
                    }
                    else
                    {
                        objProjectTicket.OriginalClass.mblnScore_isNull = false;
                        objProjectTicket.OriginalClass.Score = Convert.ToInt32(dtTmp.Rows[intRow]["SCORE", DataRowVersion.Original]);
                    }
                }
            }
            // SCOREREASON follows the same NULL-to-StringEmpty rule as the key columns.
            if (dtTmp.Columns.Contains("SCOREREASON"))
            {
                if (dtTmp.Rows[intRow]["SCOREREASON", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectTicket.mblnScoreReason_isNull = true;
                    objProjectTicket.ScoreReason = DBHelper.StringEmpty;
                }
                else
                {
                    objProjectTicket.mblnScoreReason_isNull = false;
                    objProjectTicket.ScoreReason = Convert.ToString(dtTmp.Rows[intRow]["SCOREREASON", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objProjectTicket.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["SCOREREASON", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objProjectTicket.OriginalClass.mblnScoreReason_isNull = true;
                        objProjectTicket.OriginalClass.ScoreReason = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objProjectTicket.OriginalClass.mblnScoreReason_isNull = false;
                        objProjectTicket.OriginalClass.ScoreReason = Convert.ToString(dtTmp.Rows[intRow]["SCOREREASON", DataRowVersion.Original]);
                    }
                }
            }
            // UPDATEDBY follows the same NULL-to-StringEmpty rule, for both the current and the
            // original value.
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectTicket.mblnUpdatedBy_isNull = true;
                    objProjectTicket.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objProjectTicket.mblnUpdatedBy_isNull = false;
                    objProjectTicket.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objProjectTicket.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objProjectTicket.OriginalClass.mblnUpdatedBy_isNull = true;
                        objProjectTicket.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objProjectTicket.OriginalClass.mblnUpdatedBy_isNull = false;
                        objProjectTicket.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original]);
                    }
                }
            }
            // UPDATEDDATE maps NULL to DBHelper.DateEmpty and otherwise converts with
            // Convert.ToDateTime.
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectTicket.mblnUpdatedDate_isNull = true;
                    objProjectTicket.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objProjectTicket.mblnUpdatedDate_isNull = false;
                    objProjectTicket.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objProjectTicket.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objProjectTicket.OriginalClass.mblnUpdatedDate_isNull = true;
                        objProjectTicket.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objProjectTicket.OriginalClass.mblnUpdatedDate_isNull = false;
                        objProjectTicket.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]);
                    }
                }
            }
            // Clears the init flags on both objects once every column has been copied.
            objProjectTicket.mblnObjectInit_Flag = false;
            objProjectTicket.OriginalClass.mblnObjectInit_Flag = false;

        }

        /// <summary>
        /// Returns the version that can still be read for a row in the given state: Original for
        /// Deleted and Current for every other state. For example, Added and Modified both give
        /// Current.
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
        /// DataTable To Property Value
        /// </summary>
        public void DataTableToPropertyValue(DataTable dtTmp, int intRow, DORLAVEX.Model.ProjectTicket objProjectTicket)
        {
            // Copies the same columns with the same NULL rules as DataTableToProperty, but leaves
            // OriginalClass, RtnRowStatus and the init flags unchanged. This lets it refresh the
            // values on an existing object without resetting what it remembers as original.
            if (dtTmp.Columns.Contains("PROJECTID"))
            {
                if (dtTmp.Rows[intRow]["PROJECTID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectTicket.mblnProjectID_isNull = true;
                    objProjectTicket.ProjectID = DBHelper.StringEmpty;
                }
                else
                {
                    objProjectTicket.mblnProjectID_isNull = false;
                    objProjectTicket.ProjectID = Convert.ToString(dtTmp.Rows[intRow]["PROJECTID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("CANDIDATEID"))
            {
                if (dtTmp.Rows[intRow]["CANDIDATEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectTicket.mblnCandidateID_isNull = true;
                    objProjectTicket.CandidateID = DBHelper.StringEmpty;
                }
                else
                {
                    objProjectTicket.mblnCandidateID_isNull = false;
                    objProjectTicket.CandidateID = Convert.ToString(dtTmp.Rows[intRow]["CANDIDATEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("EMPLOYEEID"))
            {
                if (dtTmp.Rows[intRow]["EMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectTicket.mblnEmployeeID_isNull = true;
                    objProjectTicket.EmployeeID = DBHelper.StringEmpty;
                }
                else
                {
                    objProjectTicket.mblnEmployeeID_isNull = false;
                    objProjectTicket.EmployeeID = Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("SCORE"))
            {
                if (dtTmp.Rows[intRow]["SCORE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectTicket.mblnScore_isNull = true;
                    objProjectTicket.Score = 0;
                }
                else
                {
                    objProjectTicket.mblnScore_isNull = false;
                    objProjectTicket.Score = Convert.ToInt32(dtTmp.Rows[intRow]["SCORE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("SCOREREASON"))
            {
                if (dtTmp.Rows[intRow]["SCOREREASON", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectTicket.mblnScoreReason_isNull = true;
                    objProjectTicket.ScoreReason = DBHelper.StringEmpty;
                }
                else
                {
                    objProjectTicket.mblnScoreReason_isNull = false;
                    objProjectTicket.ScoreReason = Convert.ToString(dtTmp.Rows[intRow]["SCOREREASON", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectTicket.mblnUpdatedBy_isNull = true;
                    objProjectTicket.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objProjectTicket.mblnUpdatedBy_isNull = false;
                    objProjectTicket.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objProjectTicket.mblnUpdatedDate_isNull = true;
                    objProjectTicket.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objProjectTicket.mblnUpdatedDate_isNull = false;
                    objProjectTicket.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
        }

        /// <summary>
        ///  Save Data
        /// </summary>			
        public DORLAVEX.Model.ReturnInfo Save(IDbConnection CnObject, DORLAVEX.Model.ProjectTicket objProjectTicket, IDbTransaction TxObject)
        {
            // sbMessage is only read in the catch below.
            StringBuilder sbMessage = new StringBuilder();
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                // Sends the ticket to Delete, Update or Insert according to RtnRowStatus. For
                // Unchanged, or any other status, nothing runs and the default ReturnInfo is
                // returned: success with count -1.
                if (objProjectTicket.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                {
                    objReturnInfo = Delete(CnObject, objProjectTicket, TxObject);
                }
                else if (objProjectTicket.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                {
                    objReturnInfo = Update(CnObject, objProjectTicket, TxObject);
                }
                else if (objProjectTicket.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                {
                    objReturnInfo = Insert(CnObject, objProjectTicket, TxObject);
                }
            }
            catch (Exception e)
            {
                // Delete, Update and Insert catch their own exceptions, so this mainly catches a
                // failure reading RtnRowStatus, such as a null ticket.
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + e.Message;
            }
            return (objReturnInfo);
        }


        /// <summary>
        /// Save Data
        /// </summary>	
        public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.ProjectTicket objProjectTicket)
        {
            // Defaults that are returned when the status is not Deleted, Modified or New, or when
            // the connection fails to open.
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection objConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Same dispatch as the transactional Save, but on a private connection with no
                    // transaction.
                    if (objProjectTicket.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                    {
                        objReturnInfo = Delete(objConnection, objProjectTicket, null);
                    }
                    else if (objProjectTicket.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                    {
                        objReturnInfo = Update(objConnection, objProjectTicket, null);
                    }
                    else if (objProjectTicket.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                    {
                        objReturnInfo = Insert(objConnection, objProjectTicket, null);
                    }
                    DBHelper.CloseConnection(objConnection);
                }
            }
            catch (Exception ex)
            {
                // Reports the connection failure in the ReturnInfo and returns at once.
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
                return objReturnInfo;
            }

            return (objReturnInfo);
        }


        /// <summary>
        ///  Save DataTable
        /// </summary>			
        public DORLAVEX.Model.ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
        {
            // Unlike the single-row methods, the count starts at 0, so a table with no pending
            // changes returns success with count 0.
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;


            // Counts rows whose operation succeeded, across all three passes.
            int intCurrent = 0;

            try
            {
                DORLAVEX.Model.ProjectTicket objProjectTicket;
                // Three separate passes run every delete, then every update, then every insert.
                // For example, if one row is deleted and a new row with the same three key values
                // is added, the delete is sent first.
                for (int intLoop = 0; intLoop < dtSave.Rows.Count; intLoop++)
                {
                    switch (dtSave.Rows[intLoop].RowState)
                    {
                        case DataRowState.Deleted:
                            // A new ticket is built for each row. For deleted rows,
                            // DataTableToProperty reads the Original values, which also fill
                            // OriginalClass for the WHERE clause.
                            objProjectTicket = new DORLAVEX.Model.ProjectTicket();
                            DataTableToProperty(dtSave, intLoop, objProjectTicket, false);
                            objReturnInfo = Delete(CnObject, objProjectTicket, TxObject);
                            objProjectTicket = null;
                            // Stops at the first failed row and returns that row's ReturnInfo.
                            // Statements already sent in TxObject are not undone here; what
                            // happens to them is up to whoever owns the transaction.
                            if (objReturnInfo.RtnExecuteSuccess == false)
                            {
                                return (objReturnInfo);
                            }
                            intCurrent++;
                            break;
                    }
                }
                for (int intLoop = 0; intLoop < dtSave.Rows.Count; intLoop++)
                {
                    switch (dtSave.Rows[intLoop].RowState)
                    {
                        case DataRowState.Modified:
                            objProjectTicket = new DORLAVEX.Model.ProjectTicket();
                            DataTableToProperty(dtSave, intLoop, objProjectTicket, false);
                            // Save sends this ticket to Update, because DataTableToProperty set
                            // its status to Modified. The DataTableToProperty call passes false
                            // for blnView.
                            objReturnInfo = Save(CnObject, objProjectTicket, TxObject);
                            if (objReturnInfo.RtnExecuteSuccess == false)
                            {
                                return (objReturnInfo);
                            }
                            intCurrent++;
                            break;
                    }
                }
                for (int intLoop = 0; intLoop < dtSave.Rows.Count; intLoop++)
                {
                    switch (dtSave.Rows[intLoop].RowState)
                    {
                        case DataRowState.Added:
                            objProjectTicket = new DORLAVEX.Model.ProjectTicket();
                            DataTableToProperty(dtSave, intLoop, objProjectTicket, false);
                            // Save sends this ticket to Insert, because DataTableToProperty set
                            // Added rows to New.
                            objReturnInfo = Save(CnObject, objProjectTicket, TxObject);
                            if (objReturnInfo.RtnExecuteSuccess == false)
                            {
                                return (objReturnInfo);
                            }
                            intCurrent++;
                            break;
                    }
                }
                // The returned object is the ReturnInfo of the last operation, with its count
                // replaced by the total. For example, 2 deleted, 1 modified and 3 added rows give
                // 6. Unchanged rows are neither sent nor counted.
                objReturnInfo.RtnRecordCount = intCurrent;
                return (objReturnInfo);
            }
            catch (Exception ex)
            {
                // Catches failures outside the three write methods, such as reading dtSave, and
                // returns them as a failed result.
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
                return objReturnInfo;
            }
        }


        /// <summary>
        ///  Save DataTable
        /// </summary>	
        public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
        {
            // Defaults that are returned only if the connection or transaction cannot be set up.
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;

            try
            {
                using (IDbConnection objConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {

                    // All rows of the table are saved inside this one transaction.
                    IDbTransaction objTrans = DBHelper.OpenTransaction(objConnection);
                    objReturnInfo = SaveDataTable(objConnection, dtSave, objTrans);
                    // Ends the transaction with the batch's success flag, which is false if any
                    // row failed; the table's own row states are not changed by this method.
                    DBHelper.CloseTransaction(objTrans, objReturnInfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(objConnection);
                    return objReturnInfo;
                }

            }
            catch (Exception ex)
            {
                // Catches failures to get the connection or begin the transaction.
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
                return objReturnInfo;
            }
        }


        /// <summary>
        ///  Save List
        /// </summary>			
        public DORLAVEX.Model.ReturnInfo SaveList(IDbConnection CnObject, IList<DORLAVEX.Model.ProjectTicket> lstData, IDbTransaction TxObject)
        {
            // Same three-pass order as SaveDataTable, but it works from each item's RtnRowStatus
            // and calls Delete, Update and Insert directly. Items to update or delete need
            // OriginalClass set. The items themselves, including their status, are not modified.
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;


            // Counts successful operations; items in any other status are skipped and not counted.
            int intCurrent = 0;

            try
            {

                for (int intLoop = 0; intLoop < lstData.Count; intLoop++)
                {
                    // First pass: deletes. The first failure returns at once with that item's
                    // ReturnInfo.
                    if (lstData[intLoop].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                    {
                        objReturnInfo = Delete(CnObject, lstData[intLoop], TxObject);
                        if (objReturnInfo.RtnExecuteSuccess == false)
                        {
                            return (objReturnInfo);
                        }
                        intCurrent++;
                    }
                }
                for (int intLoop = 0; intLoop < lstData.Count; intLoop++)
                {
                    // Second pass: updates. An item whose change flags are all false still
                    // succeeds here and is counted.
                    if (lstData[intLoop].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                    {
                        objReturnInfo = Update(CnObject, lstData[intLoop], TxObject);
                        if (objReturnInfo.RtnExecuteSuccess == false)
                        {
                            return (objReturnInfo);
                        }
                        intCurrent++;
                    }
                }
                for (int intLoop = 0; intLoop < lstData.Count; intLoop++)
                {
                    // Third pass: inserts, which run after all deletes and updates have been sent.
                    if (lstData[intLoop].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                    {
                        objReturnInfo = Insert(CnObject, lstData[intLoop], TxObject);
                        if (objReturnInfo.RtnExecuteSuccess == false)
                        {
                            return (objReturnInfo);
                        }
                        intCurrent++;
                    }
                }
                // Replaces the count in the last operation's ReturnInfo with the total. For
                // example, 1 deleted and 2 new items give 3.
                objReturnInfo.RtnRecordCount = intCurrent;
                return (objReturnInfo);
            }
            catch (Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
                return objReturnInfo;
            }
        }


        /// <summary>
        ///  Save List
        /// </summary>	
        public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.ProjectTicket> lstData)
        {
            // Defaults that are returned only if the setup below fails.
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;

            try
            {
                using (IDbConnection objConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {

                    // One transaction covers the whole list. CloseTransaction receives the batch's
                    // success flag, and the result is returned after the using block has disposed
                    // the connection.
                    IDbTransaction objTrans = DBHelper.OpenTransaction(objConnection);
                    objReturnInfo = SaveList(objConnection, lstData, objTrans);
                    DBHelper.CloseTransaction(objTrans, objReturnInfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(objConnection);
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


        /// <summary>
        /// Select Data Into Property
        /// </summary>
        public DORLAVEX.Model.ProjectTicket View(IDbConnection CnObject, string strProjectID, string strCandidateID, string strEmployeeID, IDbTransaction TxObject)
        {
            // The ticket starts as New with success true. If no row matches, it is returned in
            // this state with default values, and passing it to Save would insert it.
            DataTable dtTmp = new DataTable();
            DORLAVEX.Model.ProjectTicket objProjectTicket = new DORLAVEX.Model.ProjectTicket();
            objProjectTicket.RtnExecuteSuccess = true;
            objProjectTicket.RtnLastOperateInfo = DBHelper.StringEmpty;
            objProjectTicket.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;

            try
            {

                StringBuilder sbSQLCmd = new StringBuilder();
                // Selects all seven columns, so DataTableToProperty fills every property and its
                // original value.
                sbSQLCmd.Append(" Select  ProjectID,CandidateID,EmployeeID,Score,ScoreReason,UpdatedBy,UpdatedDate  From PROJECTTICKET");
                sbSQLCmd.Append(" Where ");
                // Each key value is formatted by DBHelper.FormatString and written into the SQL
                // text; no parameters are used here.
                sbSQLCmd.Append("PROJECTID =  " + DBHelper.FormatString(strProjectID).ToString());
                sbSQLCmd.Append(" And ");
                sbSQLCmd.Append("CANDIDATEID =  " + DBHelper.FormatString(strCandidateID).ToString());
                sbSQLCmd.Append(" And ");
                sbSQLCmd.Append("EMPLOYEEID =  " + DBHelper.FormatString(strEmployeeID).ToString());

                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sbSQLCmd.ToString(), TxObject);
                // A result with no columns is treated as a failed read and raised with the SQL
                // text attached. A result with columns but no rows is not an error.
                if (dtTmp.Columns.Count == 0)
                {
                    throw new Exception(sbSQLCmd.ToString() + "\r\nRead Data Error");
                }
                // Only the first row is used. blnView true is passed as the init flag.
                if (dtTmp.Rows.Count > 0)
                {
                    DataTableToProperty(dtTmp, 0, objProjectTicket, true);
                }

            }
            catch (Exception ex)
            {
                // The status is written to the object, but the method then throws a new Exception
                // that carries only the message, so callers receive the exception rather than the
                // object.
                objProjectTicket.RtnExecuteSuccess = false;
                objProjectTicket.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }

            return objProjectTicket;
        }


        /// <summary>
        /// Select Data Into Property
        /// </summary>
        public DORLAVEX.Model.ProjectTicket View(string strProjectID, string strCandidateID, string strEmployeeID)
        {
            // This starting object is replaced by the one the inner View returns.
            DORLAVEX.Model.ProjectTicket objProjectTicket = new DORLAVEX.Model.ProjectTicket();
            objProjectTicket.RtnExecuteSuccess = true;
            objProjectTicket.RtnLastOperateInfo = DBHelper.StringEmpty;
            objProjectTicket.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;

            try
            {
                using (IDbConnection objConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Reads on a connection opened only for this call, with no transaction.
                    objProjectTicket = View(objConnection, strProjectID, strCandidateID, strEmployeeID, null);
                    DBHelper.CloseConnection(objConnection);
                }
            }
            catch (Exception ex)
            {
                // Errors from the inner View arrive here as exceptions and are thrown again with
                // the same message.
                objProjectTicket.RtnExecuteSuccess = false;
                objProjectTicket.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }

            return objProjectTicket;
        }


        /// <summary>
        /// Query Data By Key - DataTable
        /// </summary>
        public DataTable GetDataTableByKey(IDbConnection CnObject, string strProjectID, string strCandidateID, string strEmployeeID, IDbTransaction TxObject)
        {
            // Runs the same key lookup as View, but returns the raw DataTable and records its
            // outcome in cllReturnInfo.
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {

                StringBuilder sbSQLCmd = new StringBuilder();
                sbSQLCmd.Append(" Select  ProjectID,CandidateID,EmployeeID,Score,ScoreReason,UpdatedBy,UpdatedDate  From PROJECTTICKET");
                sbSQLCmd.Append(" Where ");
                // Builds the same three-column key match as View, with values from
                // DBHelper.FormatString.
                sbSQLCmd.Append("PROJECTID =  " + DBHelper.FormatString(strProjectID).ToString());
                sbSQLCmd.Append(" And ");
                sbSQLCmd.Append("CANDIDATEID =  " + DBHelper.FormatString(strCandidateID).ToString());
                sbSQLCmd.Append(" And ");
                sbSQLCmd.Append("EMPLOYEEID =  " + DBHelper.FormatString(strEmployeeID).ToString());

                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sbSQLCmd.ToString(), TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // The record count is the number of rows returned: 0 or 1 for a lookup on all
                // three key columns.
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;

            }
            catch (Exception ex)
            {
                // Marks the shared status as failed with the message before throwing, so it can be
                // inspected after the exception is caught.
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                dtTmp = new DataTable();

                throw new Exception(ex.Message);
            }
            return dtTmp;
        }

        /// <summary>
        /// Query Data By Key - DataTable
        /// </summary>
        public DataTable GetDataTableByKey(string strProjectID, string strCandidateID, string strEmployeeID)
        {
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                // This overload opens its connection directly and closes it after the query.
                IDbConnection objConnection = DBHelper.OpenConnection(Common.GetConnectionString());
                dtTmp = GetDataTableByKey(objConnection, strProjectID, strCandidateID, strEmployeeID, null);
                DBHelper.CloseConnection(objConnection);

                // Sets the shared status again after the inner call, which already set it to the
                // same values.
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

        /// <summary>
        /// Query Data By Where - DataTable
        /// </summary>
        public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            // Builds " Select <fields> From PROJECTTICKET", followed by optional Where and Order
            // By clauses taken verbatim from the arguments. Its outcome goes in cllReturnInfo.
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                StringBuilder sbSQLCmd = new StringBuilder();
                // strSelectField is inserted as written, for example "*" or "ProjectID,Score".
                sbSQLCmd.Append(" Select " + strSelectField + " From PROJECTTICKET");
                // Empty strings leave a clause out. For example, ("ProjectID,Score", "SCORE > 5",
                // "SCORE") gives " Select ProjectID,Score From PROJECTTICKET Where SCORE > 5 Order
                // By SCORE". All three arguments must be non-null, because .Length is read on the
                // last two.
                if (strWhere.Length > 0)
                {
                    sbSQLCmd.Append(" Where ");
                    sbSQLCmd.Append(strWhere);
                }
                if (strOrderBy.Length > 0)
                {
                    sbSQLCmd.Append(" Order By ");
                    sbSQLCmd.Append(strOrderBy);
                }
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sbSQLCmd.ToString(), TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // Records the number of rows returned in the shared status.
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

        /// <summary>
        /// Query Data By Where - DataTable
        /// </summary>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection objConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Runs the query on a connection opened for this call, with no transaction.
                    dtTmp = GetDataTableByWhere(objConnection, strSelectField, strWhere, strOrderBy, null);
                    DBHelper.CloseConnection(objConnection);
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


        /// <summary>
        /// Query Data By Where - List
        /// </summary>
        public IList<DORLAVEX.Model.ProjectTicket> GetListByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            // Runs the same query text as GetDataTableByWhere, then turns each row into a
            // ProjectTicket with DataTableToProperty, keeping the row order.
            IList<DORLAVEX.Model.ProjectTicket> lstData = new List<DORLAVEX.Model.ProjectTicket>();

            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                DataTable dtTmp = new DataTable();
                StringBuilder sbSQLCmd = new StringBuilder();
                sbSQLCmd.Append(" Select " + strSelectField + " From PROJECTTICKET");
                if (strWhere.Length > 0)
                {
                    sbSQLCmd.Append(" Where ");
                    sbSQLCmd.Append(strWhere);
                }
                if (strOrderBy.Length > 0)
                {
                    sbSQLCmd.Append(" Order By ");
                    sbSQLCmd.Append(strOrderBy);
                }
                // Columns left out of strSelectField are skipped by DataTableToProperty, so those
                // properties keep the values of a new ProjectTicket.
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sbSQLCmd.ToString(), TxObject);

                for (int intLoop = 0; intLoop < dtTmp.Rows.Count; intLoop++)
                {
                    DORLAVEX.Model.ProjectTicket objProjectTicket = new DORLAVEX.Model.ProjectTicket();
                    // Each ticket gets its own OriginalClass and a status taken from its row's
                    // state, so it can later be passed to Save or SaveList.
                    DataTableToProperty(dtTmp, intLoop, objProjectTicket, true);
                    lstData.Add(objProjectTicket);
                }

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // The record count equals the number of tickets added to the list.
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }
            return lstData;
        }

        /// <summary>
        /// Query Data By Where - List
        /// </summary>
        public IList<DORLAVEX.Model.ProjectTicket> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            IList<DORLAVEX.Model.ProjectTicket> lstData = new List<DORLAVEX.Model.ProjectTicket>();

            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection objConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Runs the list query on a dedicated connection, then records the list's count
                    // in the shared status.
                    lstData = GetListByWhere(objConnection, strSelectField, strWhere, strOrderBy, null);
                    DBHelper.CloseConnection(objConnection);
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
            return lstData;
        }



        /// <summary>
        /// Get Next Data
        /// </summary>
        public string ValueNext(string strProjectID, string strCandidateID, string strEmployeeID, string strAndWhere)
        {
            // Finds the next EMPLOYEEID within one PROJECTID and CANDIDATEID pair, using the
            // database's ordering of EMPLOYEEID. strAndWhere is spliced in right after the first
            // condition, so it must be empty or begin with an " And " clause.
            StringBuilder sbSQLCmd = new StringBuilder();
            DataTable dtTmp = new DataTable();

            // With a non-blank current id, it asks for the smallest EMPLOYEEID greater than it.
            // The project and candidate conditions are appended after the caller's extra
            // conditions.
            if (strEmployeeID.Trim().Length > 0)
            {
                sbSQLCmd.Append(" Select  Min  ( EMPLOYEEID )  as EMPLOYEEID");
                sbSQLCmd.Append(" From PROJECTTICKET");
                sbSQLCmd.Append(" Where EMPLOYEEID > " + DBHelper.FormatString(strEmployeeID).ToString());
                strAndWhere = strAndWhere + " And PROJECTID = " + DBHelper.FormatString(strProjectID).ToString();
                strAndWhere = strAndWhere + " And CANDIDATEID = " + DBHelper.FormatString(strCandidateID).ToString();
            }
            else
            {
                // With a blank current id, it asks for the largest EMPLOYEEID of the pair instead.
                // The WHERE clause starts with PROJECTID, followed by the caller's text and then
                // CANDIDATEID.
                sbSQLCmd.Append(" Select  Max  ( EMPLOYEEID )  as EMPLOYEEID");
                sbSQLCmd.Append(" From PROJECTTICKET");
                strAndWhere = " Where PROJECTID = " + DBHelper.FormatString(strProjectID).ToString() + strAndWhere;
                strAndWhere = strAndWhere + " And CANDIDATEID = " + DBHelper.FormatString(strCandidateID).ToString();
            }

            // Runs through GetTableByConnectString with the configured connection string, outside
            // any caller transaction.
            dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), (sbSQLCmd.ToString() + strAndWhere));
            // No row, or a NULL result when no id is greater, returns the input id unchanged. For
            // example, with ids E01, E02 and E05: "E02" gives "E05", "E05" gives "E05", and a
            // blank id gives "E05" as the maximum.
            if (dtTmp.Rows.Count == 0)
            {
                return (strEmployeeID);
            }
            else
            {
                return (dtTmp.Rows[0]["EMPLOYEEID"] == System.DBNull.Value ? strEmployeeID : Convert.ToString(dtTmp.Rows[0]["EMPLOYEEID"]));
            }

        }

        /// <summary>
        /// Get Previous Data
        /// </summary>
        public string ValueForward(string strProjectID, string strCandidateID, string strEmployeeID, string strAndWhere)
        {
            // Mirror of ValueNext: it steps to the previous EMPLOYEEID within the same PROJECTID
            // and CANDIDATEID pair, with the same rule that strAndWhere must be empty or begin
            // with " And ".
            StringBuilder sbSQLCmd = new StringBuilder();
            DataTable dtTmp = new DataTable();

            // With a non-blank current id, it asks for the largest EMPLOYEEID less than it.
            if (strEmployeeID.Trim().Length > 0)
            {
                sbSQLCmd.Append(" Select  Max  ( EMPLOYEEID )  as EMPLOYEEID");
                sbSQLCmd.Append(" From PROJECTTICKET");
                sbSQLCmd.Append(" Where EMPLOYEEID < " + DBHelper.FormatString(strEmployeeID).ToString());
                strAndWhere = strAndWhere + " And PROJECTID = " + DBHelper.FormatString(strProjectID).ToString();
                strAndWhere = strAndWhere + " And CANDIDATEID = " + DBHelper.FormatString(strCandidateID).ToString();
            }
            else
            {
                // With a blank current id, it asks for the smallest EMPLOYEEID of the pair.
                sbSQLCmd.Append(" Select  Min  ( EMPLOYEEID )  as EMPLOYEEID");
                sbSQLCmd.Append(" From PROJECTTICKET");
                strAndWhere = " Where PROJECTID = " + DBHelper.FormatString(strProjectID).ToString() + strAndWhere;
                strAndWhere = strAndWhere + " And CANDIDATEID = " + DBHelper.FormatString(strCandidateID).ToString();
            }

            // Runs on a connection string of its own, outside any transaction.
            dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), (sbSQLCmd.ToString() + strAndWhere));
            // As in ValueNext, a missing or NULL result returns the input. With ids E01, E02 and
            // E05: "E02" gives "E01", "E01" gives "E01", and a blank id gives "E01".
            if (dtTmp.Rows.Count == 0)
            {
                return (strEmployeeID);
            }
            else
            {
                return (dtTmp.Rows[0]["EMPLOYEEID"] == System.DBNull.Value ? strEmployeeID : Convert.ToString(dtTmp.Rows[0]["EMPLOYEEID"]));
            }
        }



        #endregion

        #region IDisposable Support
        /// <summary>
        /// Set to true by the first Dispose call; the data methods do not check it.
        /// </summary>
        private bool disposedValue = false;

        /// <summary>
        /// Standard dispose pattern. Apart from setting disposedValue it releases nothing, because
        /// every connection is opened and closed inside the method that uses it.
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

        public void Dispose()
        {
            // Lets the class be used in a using block. Calling it more than once has no further
            // effect.
            Dispose(true);
            GC.SuppressFinalize(this);

        }
        #endregion
    }
}
