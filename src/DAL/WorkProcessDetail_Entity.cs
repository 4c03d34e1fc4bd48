/*
 * Maps rows of the WORKPROCESSDETAIL table to and from WorkProcessDetail objects and runs the SQL
 * that reads and writes them; a row is identified by the pair WORKPROCESSID and SEQGUID. Most
 * operations come as two overloads. One takes an open connection and an optional transaction and
 * does the work. The other opens a connection from Common.GetConnectionString, calls the first
 * with a null or freshly opened transaction, and closes it. Writes report through a returned
 * ReturnInfo and catch their own exceptions, while queries return data, record their status in the
 * shared cllReturnInfo field and rethrow errors. DataTableToProperty turns a DataRow into an
 * object plus an OriginalClass snapshot whose key values Update and Delete use in their Where
 * clause, and the Save methods route each row or object to Delete, Update or Insert by its status.
 */
using System;
using System.Data;
using System.Text;
using System.Collections;
using System.Data.OleDb;
using System.Collections.Generic;
using DORLAVEX.Model;

namespace DORLAVEX.DAL
{
    /// <summary>
    /// Between calls the class keeps only cllReturnInfo and a disposal flag, and it holds no
    /// connection in a field: each database method either uses the connection the caller passes or
    /// opens its own. One instance can therefore serve many calls in a row. Implementing
    /// IDisposable lets callers wrap it in a using block, although Dispose has nothing to release.
    /// </summary>
    public class WorkProcessDetail_Entity : IDisposable
    {
        /// <summary>
        /// Status of the most recent query. Both overloads of GetDataTableByKey,
        /// GetDataTableByWhere and GetListByWhere reset it on entry to success with RtnRecordCount
        /// -1. On success they set the row count; on failure they store the exception message and
        /// then rethrow. The insert, update, delete and save methods never touch it and return
        /// their own ReturnInfo instead. Because it is a single field on the instance, each query
        /// overwrites whatever the previous one left here.
        /// </summary>
        public ReturnInfo cllReturnInfo = new ReturnInfo();

        #region 增加数据

        /// <summary>
        /// Adds one row holding all seventeen columns of objWorkProcessDetail, using the caller's
        /// connection and transaction; TxObject may be null. Each property is sent as it currently
        /// stands and the mbln..._isNull flags are not consulted, so a property loaded from a NULL
        /// column is written back as the value it was given on load. Exceptions are caught and
        /// returned as RtnExecuteSuccess false with the message. A caller running several inserts
        /// in one transaction must therefore check that flag rather than wait for a throw.
        /// </summary>
        public ReturnInfo Insert(IDbConnection CnObject, WorkProcessDetail objWorkProcessDetail, IDbTransaction TxObject)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            // Starts as success with RtnRecordCount -1. The -1 survives only when the statement
            // never completed: an exception leaves it untouched, while a completed call replaces
            // it with the count the command returns.
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            List<IDataParameter> objParameterList = new List<IDataParameter>();

            try
            {
                // The column list and the Values list are built in the same order, with one
                // placeholder per column. Adding a column means adding it at the same position in
                // both lists and adding a matching parameter further down.
                StringBuilder sqlText = new StringBuilder();
                sqlText.Append(" Insert Into WORKPROCESSDETAIL");
                sqlText.Append(" ( ");

                sqlText.Append(" WORKPROCESSID , ");
                sqlText.Append(" SEQGUID , ");
                sqlText.Append(" SORTINDEX , ");
                sqlText.Append(" DEPARTMENTID , ");
                sqlText.Append(" WORKDETAILNAME , ");
                sqlText.Append(" MANAGERFLAG , ");
                sqlText.Append(" ALLOWWAITFLAG , ");
                sqlText.Append(" EMPLOYEEID , ");
                sqlText.Append(" WORKPROCESSCONTENT , ");
                sqlText.Append(" WORKPROCESSCONTENTFILE , ");
                sqlText.Append(" PROCESSTIMES , ");
                sqlText.Append(" PROCESSMINUTE , ");
                sqlText.Append(" PROCESSFLAG , ");
                sqlText.Append(" PROCESSDATETIME , ");
                sqlText.Append(" FILENAMES , ");
                sqlText.Append(" UPDATEDBY , ");
                sqlText.Append(" UPDATEDDATE ");

                sqlText.Append(" ) ");
                sqlText.Append(" Values ");
                sqlText.Append(" ( ");

                sqlText.Append(" @WORKPROCESSID , ");
                sqlText.Append(" @SEQGUID , ");
                sqlText.Append(" @SORTINDEX , ");
                sqlText.Append(" @DEPARTMENTID , ");
                sqlText.Append(" @WORKDETAILNAME , ");
                sqlText.Append(" @MANAGERFLAG , ");
                sqlText.Append(" @ALLOWWAITFLAG , ");
                sqlText.Append(" @EMPLOYEEID , ");
                sqlText.Append(" @WORKPROCESSCONTENT , ");
                sqlText.Append(" @WORKPROCESSCONTENTFILE , ");
                sqlText.Append(" @PROCESSTIMES , ");
                sqlText.Append(" @PROCESSMINUTE , ");
                sqlText.Append(" @PROCESSFLAG , ");
                sqlText.Append(" @PROCESSDATETIME , ");
                sqlText.Append(" @FILENAMES , ");
                sqlText.Append(" @UPDATEDBY , ");
                // Every entry, the last one included, ends with ' , ' so that entries can be added
                // or removed without treating the final one differently. The check below strips
                // that trailing separator.
                sqlText.Append(" @UPDATEDDATE , ");

                // Cuts the three characters of the final ' , ' before the bracket is closed.
                // Example: text ending ' @UPDATEDDATE , ' becomes text ending ' @UPDATEDDATE', and
                // appending ' ) ' then closes the Values list. Here the last entry always carries
                // the separator, so the removal always happens.
                if (sqlText.ToString().Substring(sqlText.Length - " , ".Length, " , ".Length) == " , ")
                {
                    sqlText.Remove(sqlText.Length - " , ".Length, " , ".Length);
                }
   
                sqlText.Append(" ) ");

                // Parameters are added in the order their placeholders appear in the SQL text,
                // which keeps the binding right even for providers that match parameters by
                // position rather than by name. The DbType of each follows the property type:
                // String for identifiers and text, Int32 for the index, counters and ProcessFlag,
                // Boolean for the two flags, Binary for the content file and DateTime for the two
                // timestamps.
                objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@WORKPROCESSID", DbType.String, objWorkProcessDetail.WorkProcessID, false));
                objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@SEQGUID", DbType.String, objWorkProcessDetail.SeqGuid, false));
                objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@SORTINDEX", DbType.Int32, objWorkProcessDetail.SortIndex, false));
                objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@DEPARTMENTID", DbType.String, objWorkProcessDetail.DepartmentID, false));
                objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@WORKDETAILNAME", DbType.String, objWorkProcessDetail.WorkDetailName, false));
                objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@MANAGERFLAG", DbType.Boolean, objWorkProcessDetail.ManagerFlag, false));
                objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@ALLOWWAITFLAG", DbType.Boolean, objWorkProcessDetail.AllowWaitFlag, false));
                objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@EMPLOYEEID", DbType.String, objWorkProcessDetail.EmployeeID, false));
                objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@WORKPROCESSCONTENT", DbType.String, objWorkProcessDetail.WorkProcessContent, false));
                // WorkProcessContentFile is bound as Binary. After a load from a NULL column it
                // holds an empty byte array rather than null.
                objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@WORKPROCESSCONTENTFILE", DbType.Binary, objWorkProcessDetail.WorkProcessContentFile, false));
                objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@PROCESSTIMES", DbType.Int32, objWorkProcessDetail.ProcessTimes, false));
                objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@PROCESSMINUTE", DbType.Int32, objWorkProcessDetail.ProcessMinute, false));
                objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@PROCESSFLAG", DbType.Int32, objWorkProcessDetail.ProcessFlag, false));
                objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@PROCESSDATETIME", DbType.DateTime, objWorkProcessDetail.ProcessDateTime, false));
                objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@FILENAMES", DbType.String, objWorkProcessDetail.FileNames, false));
                objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objWorkProcessDetail.UpdatedBy, false));
                objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objWorkProcessDetail.UpdatedDate, false));
                // RunCommandByIDBConnection's return value is stored as RtnRecordCount. Passing
                // TxObject lets this insert succeed or be undone together with the other
                // statements run on the same transaction.
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sqlText.ToString(), objParameterList, TxObject);
                objReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception objException)
            {
                // Any failure ends here, whether from a null objWorkProcessDetail, from building a
                // parameter or from the database. The message is kept in the ReturnInfo and the
                // exception is not rethrown.
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objException.Message;
            }

            return objReturnInfo;
        }

        /// <summary>
        /// Runs the connection-taking Insert on a connection of its own with no transaction, so the
        /// row is written independently of any other work. The result returned is the inner
        /// ReturnInfo. The outer try catches only failures to open or close the connection, because
        /// the inner method catches its own.
        /// </summary>
        public ReturnInfo Insert(WorkProcessDetail objWorkProcessDetail)
        {

            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The inner Insert returns a ReturnInfo instead of throwing, so this
                    // assignment also carries back any failure message from the insert itself.
                    objReturnInfo = Insert(CnObject, objWorkProcessDetail, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception objException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objException.Message;
            }

            return objReturnInfo;
        }

        #endregion 增加数据

        #region 删除数据

        /// <summary>
        /// Removes the single row whose key matches the object's OriginalClass, not its current
        /// WorkProcessID and SeqGuid. A row whose key was edited in memory is therefore still found
        /// by the key it had when it was loaded. OriginalClass must be set, as DataTableToProperty
        /// does; if it is null, the property access throws and the method returns RtnExecuteSuccess
        /// false. A RtnRecordCount of 0 means no stored row carried those original key values.
        /// </summary>
        public ReturnInfo Delete(IDbConnection CnObject, WorkProcessDetail objWorkProcessDetail, IDbTransaction TxObject)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            List<IDataParameter> objParameterList = new List<IDataParameter>();

            try
            {
                StringBuilder sqlText = new StringBuilder();
                sqlText.Append(" Delete From WORKPROCESSDETAIL");
                sqlText.Append(" Where ");

                // The key has two columns and both must match, so other rows with the same
                // WORKPROCESSID but a different SEQGUID are left alone.
                sqlText.Append(" WORKPROCESSID =  @OriginalClassWORKPROCESSID");

                sqlText.Append(" And ");
                sqlText.Append(" SEQGUID =  @OriginalClassSEQGUID");

                objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassWORKPROCESSID", DbType.String, objWorkProcessDetail.OriginalClass.WorkProcessID));
                objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassSEQGUID", DbType.String, objWorkProcessDetail.OriginalClass.SeqGuid));

                // TxObject may be null, in which case the delete runs outside any transaction on
                // the given connection.
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sqlText.ToString(), objParameterList, TxObject);
                objReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception objException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objException.Message;
            }

            return objReturnInfo;
        }

        /// <summary>
        /// Deletes through the connection-taking overload on a connection opened here, with no
        /// transaction. Like that overload it needs objWorkProcessDetail.OriginalClass to hold the
        /// key to delete.
        /// </summary>
        public ReturnInfo Delete(WorkProcessDetail objWorkProcessDetail)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objReturnInfo = Delete(CnObject, objWorkProcessDetail, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception objException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objException.Message;
            }
            return objReturnInfo;
        }

        /// <summary>
        /// Deletes every row matching strWhere, which is appended verbatim after ' Where ' and is
        /// not parameterised. It must therefore be complete condition text for this table. An empty
        /// string adds no Where clause, and the statement then removes every row of
        /// WORKPROCESSDETAIL. A null strWhere throws on .Length, which is caught and returned as a
        /// failure.
        /// </summary>
        public ReturnInfo DeleteByWhere(IDbConnection CnObject, string strWhere, IDbTransaction TxObject)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                StringBuilder sqlText = new StringBuilder();
                sqlText.Append(" Delete From WORKPROCESSDETAIL");
                // Example: strWhere "WORKPROCESSID = 'A1'" yields " Delete From WORKPROCESSDETAIL
                // Where WORKPROCESSID = 'A1'", while strWhere "" yields " Delete From
                // WORKPROCESSDETAIL".
                if (strWhere.Length > 0)
                {
                    sqlText.Append(" Where ");
                    sqlText.Append(strWhere);
                }
                // This overload of RunCommandByIDBConnection takes no parameter list, because the
                // whole condition is already in the text.
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sqlText.ToString(), TxObject);
                objReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception objException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objException.Message;
            }

            return objReturnInfo;
        }

        /// <summary>
        /// Runs DeleteByWhere on its own connection with no transaction. The same rule holds: an
        /// empty strWhere deletes the whole table.
        /// </summary>
        public ReturnInfo DeleteByWhere(string strWhere)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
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
            catch (Exception objException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objException.Message;
            }
            return objReturnInfo;
        }

        #endregion 删除数据

        #region 修改数据

        /// <summary>
        /// Writes only the columns whose mbln..._Changed flag is set on objWorkProcessDetail, and
        /// finds the row by the OriginalClass key values. A changed WorkProcessID or SeqGuid is
        /// therefore written into the same row rather than used to locate it. When no flag is set,
        /// nothing is sent to the database and the method reports success with RtnRecordCount 0. As
        /// with Delete, OriginalClass must be filled before the call.
        /// </summary>
        public ReturnInfo Update(IDbConnection CnObject, WorkProcessDetail objWorkProcessDetail, IDbTransaction TxObject)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            // Records whether any Set assignment was appended; at the end it decides whether the
            // statement runs at all.
            bool blnHasChanged = false;

            List<IDataParameter> objParameterList = new List<IDataParameter>();

            try
            {
                StringBuilder sqlText = new StringBuilder();
                sqlText.Append(" Update WORKPROCESSDETAIL");
                sqlText.Append(" Set ");

                // Each block below appends one assignment ending in ' , '. The flags checked here
                // and the flags checked when parameters are added further down must stay the same
                // and in the same order. Otherwise a placeholder would lack its parameter, or a
                // parameter would be bound for a column that is not in the text.
                if (objWorkProcessDetail.mblnWorkProcessID_Changed)
                {
                    blnHasChanged = true;
                    sqlText.Append(" WORKPROCESSID =  @WORKPROCESSID , ");
                }
                if (objWorkProcessDetail.mblnSeqGuid_Changed)
                {
                    blnHasChanged = true;
                    sqlText.Append(" SEQGUID =  @SEQGUID , ");
                }
                if (objWorkProcessDetail.mblnSortIndex_Changed)
                {
                    blnHasChanged = true;
                    sqlText.Append(" SORTINDEX =  @SORTINDEX , ");
                }
                if (objWorkProcessDetail.mblnDepartmentID_Changed)
                {
                    blnHasChanged = true;
                    sqlText.Append(" DEPARTMENTID =  @DEPARTMENTID , ");
                }
                if (objWorkProcessDetail.mblnWorkDetailName_Changed)
                {
                    blnHasChanged = true;
                    sqlText.Append(" WORKDETAILNAME =  @WORKDETAILNAME , ");
                }
                if (objWorkProcessDetail.mblnManagerFlag_Changed)
                {
                    blnHasChanged = true;
                    sqlText.Append(" MANAGERFLAG =  @MANAGERFLAG , ");
                }
                if (objWorkProcessDetail.mblnAllowWaitFlag_Changed)
                {
                    blnHasChanged = true;
                    sqlText.Append(" ALLOWWAITFLAG =  @ALLOWWAITFLAG , ");
                }
                if (objWorkProcessDetail.mblnEmployeeID_Changed)
                {
                    blnHasChanged = true;
                    sqlText.Append(" EMPLOYEEID =  @EMPLOYEEID , ");
                }
                if (objWorkProcessDetail.mblnWorkProcessContent_Changed)
                {
                    blnHasChanged = true;
                    sqlText.Append(" WORKPROCESSCONTENT =  @WORKPROCESSCONTENT , ");
                }
                if (objWorkProcessDetail.mblnWorkProcessContentFile_Changed)
                {
                    blnHasChanged = true;
                    sqlText.Append(" WORKPROCESSCONTENTFILE =  @WORKPROCESSCONTENTFILE , ");
                }
                if (objWorkProcessDetail.mblnProcessTimes_Changed)
                {
                    blnHasChanged = true;
                    sqlText.Append(" PROCESSTIMES =  @PROCESSTIMES , ");
                }
                if (objWorkProcessDetail.mblnProcessMinute_Changed)
                {
                    blnHasChanged = true;
                    sqlText.Append(" PROCESSMINUTE =  @PROCESSMINUTE , ");
                }
                if (objWorkProcessDetail.mblnProcessFlag_Changed)
                {
                    blnHasChanged = true;
                    sqlText.Append(" PROCESSFLAG =  @PROCESSFLAG , ");
                }
                if (objWorkProcessDetail.mblnProcessDateTime_Changed)
                {
                    blnHasChanged = true;
                    sqlText.Append(" PROCESSDATETIME =  @PROCESSDATETIME , ");
                }
                if (objWorkProcessDetail.mblnFileNames_Changed)
                {
                    blnHasChanged = true;
                    sqlText.Append(" FILENAMES =  @FILENAMES , ");
                }
                if (objWorkProcessDetail.mblnUpdatedBy_Changed)
                {
                    blnHasChanged = true;
                    sqlText.Append(" UPDATEDBY =  @UPDATEDBY , ");
                }
                if (objWorkProcessDetail.mblnUpdatedDate_Changed)
                {
                    blnHasChanged = true;
                    sqlText.Append(" UPDATEDDATE =  @UPDATEDDATE , ");
                }

                // Drops the separator after the last assignment. Example: with only SortIndex and
                // UpdatedDate changed, the text ending ' UPDATEDDATE =  @UPDATEDDATE , ' loses its
                // final ' , '. With no flag set, the text still ends in ' Set ', whose last three
                // characters are 'et ', so nothing is removed; that text is never executed because
                // blnHasChanged stays false.
                if (sqlText.ToString().Substring(sqlText.Length - " , ".Length, " , ".Length) == " , ")
                {
                    sqlText.Remove(sqlText.Length - " , ".Length, " , ".Length);
                }

                // The Where clause uses separate @OriginalClass... parameter names. A key column
                // can then appear both as a new value in Set and as its old value here without the
                // two parameters clashing.
                sqlText.Append(" Where ");

                sqlText.Append(" WORKPROCESSID =  @OriginalClassWORKPROCESSID");

                sqlText.Append(" And ");
                sqlText.Append(" SEQGUID =  @OriginalClassSEQGUID");

                // These parameters follow the same flag order as the assignments above. The two
                // original-key parameters are added last, matching their position at the end of
                // the text.
                if (objWorkProcessDetail.mblnWorkProcessID_Changed)
                {
                    objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@WORKPROCESSID", DbType.String, objWorkProcessDetail.WorkProcessID));
                }
                if (objWorkProcessDetail.mblnSeqGuid_Changed)
                {
                    objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@SEQGUID", DbType.String, objWorkProcessDetail.SeqGuid));
                }
                if (objWorkProcessDetail.mblnSortIndex_Changed)
                {
                    objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@SORTINDEX", DbType.Int32, objWorkProcessDetail.SortIndex));
                }
                if (objWorkProcessDetail.mblnDepartmentID_Changed)
                {
                    objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@DEPARTMENTID", DbType.String, objWorkProcessDetail.DepartmentID));
                }
                if (objWorkProcessDetail.mblnWorkDetailName_Changed)
                {
                    objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@WORKDETAILNAME", DbType.String, objWorkProcessDetail.WorkDetailName));
                }
                if (objWorkProcessDetail.mblnManagerFlag_Changed)
                {
                    objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@MANAGERFLAG", DbType.Boolean, objWorkProcessDetail.ManagerFlag));
                }
                if (objWorkProcessDetail.mblnAllowWaitFlag_Changed)
                {
                    objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@ALLOWWAITFLAG", DbType.Boolean, objWorkProcessDetail.AllowWaitFlag));
                }
                if (objWorkProcessDetail.mblnEmployeeID_Changed)
                {
                    objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@EMPLOYEEID", DbType.String, objWorkProcessDetail.EmployeeID));
                }
                if (objWorkProcessDetail.mblnWorkProcessContent_Changed)
                {
                    objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@WORKPROCESSCONTENT", DbType.String, objWorkProcessDetail.WorkProcessContent));
                }
                if (objWorkProcessDetail.mblnWorkProcessContentFile_Changed)
                {
                    objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@WORKPROCESSCONTENTFILE", DbType.Binary, objWorkProcessDetail.WorkProcessContentFile));
                }
                if (objWorkProcessDetail.mblnProcessTimes_Changed)
                {
                    objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@PROCESSTIMES", DbType.Int32, objWorkProcessDetail.ProcessTimes));
                }
                if (objWorkProcessDetail.mblnProcessMinute_Changed)
                {
                    objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@PROCESSMINUTE", DbType.Int32, objWorkProcessDetail.ProcessMinute));
                }
                if (objWorkProcessDetail.mblnProcessFlag_Changed)
                {
                    objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@PROCESSFLAG", DbType.Int32, objWorkProcessDetail.ProcessFlag));
                }
                if (objWorkProcessDetail.mblnProcessDateTime_Changed)
                {
                    objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@PROCESSDATETIME", DbType.DateTime, objWorkProcessDetail.ProcessDateTime));
                }
                if (objWorkProcessDetail.mblnFileNames_Changed)
                {
                    objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@FILENAMES", DbType.String, objWorkProcessDetail.FileNames));
                }
                if (objWorkProcessDetail.mblnUpdatedBy_Changed)
                {
                    objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objWorkProcessDetail.UpdatedBy));
                }
                if (objWorkProcessDetail.mblnUpdatedDate_Changed)
                {
                    objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objWorkProcessDetail.UpdatedDate));
                }

                // The original key values are bound even when nothing changed; in that case they
                // go unused because the command is skipped.
                objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassWORKPROCESSID", DbType.String, objWorkProcessDetail.OriginalClass.WorkProcessID));
                objParameterList.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassSEQGUID", DbType.String, objWorkProcessDetail.OriginalClass.SeqGuid));

                // With nothing to write, the database is not contacted at all. RtnRecordCount 0
                // tells the caller that no row was updated, the same as an update that matched
                // nothing.
                if (blnHasChanged)
                {
                    objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sqlText.ToString(), objParameterList, TxObject);
                }
                else
                {
                    objReturnInfo.RtnRecordCount = 0;
                }

                // Success is reported both when the statement ran and when it was skipped; only an
                // exception produces false.
                objReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception objException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objException.Message;
            }
            return objReturnInfo;
        }


        /// <summary>
        /// Runs Update on its own connection with no transaction. The result, including the skipped
        /// case with count 0, is passed back unchanged.
        /// </summary>
        public ReturnInfo Update(WorkProcessDetail objWorkProcessDetail)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objReturnInfo = Update(CnObject, objWorkProcessDetail, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception objException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objException.Message;
            }
            return objReturnInfo;
        }

        #endregion 修改数据

        #region /// 将一行datarow转化成class

        /// <summary>
        /// 将一行datarow转化成class
        /// </summary>
        /// <param name="dtTmp">DataTable</param>
        /// <param name="intRow">行</param>
        /// <param name="objWorkProcessDetail">WorkProcessDetail</param>
        public void DataTableToProperty(DataTable dtTmp, int intRow, WorkProcessDetail objWorkProcessDetail, bool blnView)
        {
            // Copies row intRow of dtTmp into objWorkProcessDetail and builds a fresh
            // OriginalClass holding the row's original values. Update and Delete later use that
            // snapshot to find the row in the database, and any snapshot the object already had is
            // replaced. The snapshot itself is marked Unchanged, while the object's own status
            // comes from the row's RowState below.
            objWorkProcessDetail.OriginalClass = new WorkProcessDetail();
            objWorkProcessDetail.OriginalClass.RtnRowStatus = ObjectRowStatus.Unchanged;

            // mblnObjectInit_Flag holds blnView on the object and true on the snapshot while the
            // properties are assigned. Both are set back to false once every column has been
            // copied. View and GetListByWhere pass true here; SaveDataTable passes false.
            objWorkProcessDetail.mblnObjectInit_Flag = blnView;
            objWorkProcessDetail.OriginalClass.mblnObjectInit_Flag = true;

            // Maps DataRowState to ObjectRowStatus: Deleted to Deleted, Added to New, Modified to
            // Modified and Unchanged to Unchanged. Any other state, such as Detached, leaves
            // RtnRowStatus as the object already had it. The Save methods use this status to
            // choose between Delete, Update and Insert.
            switch (dtTmp.Rows[intRow].RowState)
            {
                case DataRowState.Deleted:
                    objWorkProcessDetail.RtnRowStatus = ObjectRowStatus.Deleted;
                    break;

                case DataRowState.Added:
                    objWorkProcessDetail.RtnRowStatus = ObjectRowStatus.New;
                    break;

                case DataRowState.Modified:
                    objWorkProcessDetail.RtnRowStatus = ObjectRowStatus.Modified;
                    break;

                case DataRowState.Unchanged:
                    objWorkProcessDetail.RtnRowStatus = ObjectRowStatus.Unchanged;
                    break;

                default:
                    break;
            }


            // A column is copied only if the table has it, so a table from a partial select fills
            // just those properties and leaves the others as the object already held them. If a
            // key column is absent, OriginalClass keeps the values of a newly created
            // WorkProcessDetail, and a later Update or Delete would look for the row by those
            // values.
            if (dtTmp.Columns.Contains("WORKPROCESSID"))
            {
                // GeVersion picks the Original version for a deleted row, because a deleted
                // DataRow has no Current values and reading them throws; every other state reads
                // Current. A NULL sets the _isNull flag and stores DBHelper.StringEmpty, otherwise
                // Convert.ToString converts the value. A NULL and a stored value equal to
                // DBHelper.StringEmpty can be told apart only through the flag.
                if (dtTmp.Rows[intRow]["WORKPROCESSID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnWorkProcessID_isNull = true;
                    objWorkProcessDetail.WorkProcessID = DBHelper.StringEmpty;
                }
                else
                {
                    objWorkProcessDetail.mblnWorkProcessID_isNull = false;
                    objWorkProcessDetail.WorkProcessID = Convert.ToString(dtTmp.Rows[intRow]["WORKPROCESSID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                // Added rows have no Original version and reading it throws, so the snapshot is
                // filled only for rows not marked New. Example: for a Modified row whose
                // WORKPROCESSID went from 'A' to 'B', the object gets 'B' and OriginalClass gets
                // 'A', so Update writes 'B' into the row still stored as 'A'. A Deleted row gives
                // the original value to both the object and the snapshot.
                if (objWorkProcessDetail.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["WORKPROCESSID", DataRowVersion.Original] == DBNull.Value)
                    {
                        objWorkProcessDetail.OriginalClass.mblnWorkProcessID_isNull = true;
                        objWorkProcessDetail.OriginalClass.WorkProcessID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objWorkProcessDetail.OriginalClass.mblnWorkProcessID_isNull = false;
                        objWorkProcessDetail.OriginalClass.WorkProcessID = Convert.ToString(dtTmp.Rows[intRow]["WORKPROCESSID", DataRowVersion.Original]);
                    }
                }
            }

            // SeqGuid is the second half of the key. Its value in OriginalClass is what Update and
            // Delete match on, together with WorkProcessID.
            if (dtTmp.Columns.Contains("SEQGUID"))
            {
                if (dtTmp.Rows[intRow]["SEQGUID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnSeqGuid_isNull = true;
                    objWorkProcessDetail.SeqGuid = DBHelper.StringEmpty;
                }
                else
                {
                    objWorkProcessDetail.mblnSeqGuid_isNull = false;
                    objWorkProcessDetail.SeqGuid = Convert.ToString(dtTmp.Rows[intRow]["SEQGUID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objWorkProcessDetail.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["SEQGUID", DataRowVersion.Original] == DBNull.Value)
                    {
                        objWorkProcessDetail.OriginalClass.mblnSeqGuid_isNull = true;
                        objWorkProcessDetail.OriginalClass.SeqGuid = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objWorkProcessDetail.OriginalClass.mblnSeqGuid_isNull = false;
                        objWorkProcessDetail.OriginalClass.SeqGuid = Convert.ToString(dtTmp.Rows[intRow]["SEQGUID", DataRowVersion.Original]);
                    }
                }
            }

            // A NULL SORTINDEX is stored as 0 with mblnSortIndex_isNull set, so a NULL can be told
            // apart from a real 0 only through that flag. Convert.ToInt32 accepts the numeric type
            // the provider returns and throws OverflowException for values outside the Int32
            // range.
            if (dtTmp.Columns.Contains("SORTINDEX"))
            {
                if (dtTmp.Rows[intRow]["SORTINDEX", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnSortIndex_isNull = true;
                    objWorkProcessDetail.SortIndex = 0;
                }
                else
                {
                    objWorkProcessDetail.mblnSortIndex_isNull = false;
                    objWorkProcessDetail.SortIndex = Convert.ToInt32(dtTmp.Rows[intRow]["SORTINDEX", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objWorkProcessDetail.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["SORTINDEX", DataRowVersion.Original] == DBNull.Value)
                    {
                        objWorkProcessDetail.OriginalClass.mblnSortIndex_isNull = true;
                        objWorkProcessDetail.OriginalClass.SortIndex = 0;
                    }
                    else
                    {
                        objWorkProcessDetail.OriginalClass.mblnSortIndex_isNull = false;
                        objWorkProcessDetail.OriginalClass.SortIndex = Convert.ToInt32(dtTmp.Rows[intRow]["SORTINDEX", DataRowVersion.Original]);
                    }
                }
            }

            // The Update and Delete statements in this class read only the two key columns from
            // OriginalClass. The original DEPARTMENTID captured here, and the other non-key
            // originals, do not affect which row they touch.
            if (dtTmp.Columns.Contains("DEPARTMENTID"))
            {
                if (dtTmp.Rows[intRow]["DEPARTMENTID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnDepartmentID_isNull = true;
                    objWorkProcessDetail.DepartmentID = DBHelper.StringEmpty;
                }
                else
                {
                    objWorkProcessDetail.mblnDepartmentID_isNull = false;
                    objWorkProcessDetail.DepartmentID = Convert.ToString(dtTmp.Rows[intRow]["DEPARTMENTID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objWorkProcessDetail.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["DEPARTMENTID", DataRowVersion.Original] == DBNull.Value)
                    {
                        objWorkProcessDetail.OriginalClass.mblnDepartmentID_isNull = true;
                        objWorkProcessDetail.OriginalClass.DepartmentID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objWorkProcessDetail.OriginalClass.mblnDepartmentID_isNull = false;
                        objWorkProcessDetail.OriginalClass.DepartmentID = Convert.ToString(dtTmp.Rows[intRow]["DEPARTMENTID", DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("WORKDETAILNAME"))
            {
                if (dtTmp.Rows[intRow]["WORKDETAILNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnWorkDetailName_isNull = true;
                    objWorkProcessDetail.WorkDetailName = DBHelper.StringEmpty;
                }
                else
                {
                    objWorkProcessDetail.mblnWorkDetailName_isNull = false;
                    objWorkProcessDetail.WorkDetailName = Convert.ToString(dtTmp.Rows[intRow]["WORKDETAILNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objWorkProcessDetail.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["WORKDETAILNAME", DataRowVersion.Original] == DBNull.Value)
                    {
                        objWorkProcessDetail.OriginalClass.mblnWorkDetailName_isNull = true;
                        objWorkProcessDetail.OriginalClass.WorkDetailName = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objWorkProcessDetail.OriginalClass.mblnWorkDetailName_isNull = false;
                        objWorkProcessDetail.OriginalClass.WorkDetailName = Convert.ToString(dtTmp.Rows[intRow]["WORKDETAILNAME", DataRowVersion.Original]);
                    }
                }
            }

            // Boolean columns fall back to false on NULL. Convert.ToBoolean accepts bool values as
            // well as numbers, treating any non-zero number as true and 0 as false.
            if (dtTmp.Columns.Contains("MANAGERFLAG"))
            {
                if (dtTmp.Rows[intRow]["MANAGERFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnManagerFlag_isNull = true;
                    objWorkProcessDetail.ManagerFlag = false;
                }
                else
                {
                    objWorkProcessDetail.mblnManagerFlag_isNull = false;
                    objWorkProcessDetail.ManagerFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["MANAGERFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objWorkProcessDetail.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["MANAGERFLAG", DataRowVersion.Original] == DBNull.Value)
                    {
                        objWorkProcessDetail.OriginalClass.mblnManagerFlag_isNull = true;
                        objWorkProcessDetail.OriginalClass.ManagerFlag = false;
                    }
                    else
                    {
                        objWorkProcessDetail.OriginalClass.mblnManagerFlag_isNull = false;
                        objWorkProcessDetail.OriginalClass.ManagerFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["MANAGERFLAG", DataRowVersion.Original]);
                    }
                }
            }

            // ALLOWWAITFLAG follows the same rule: a NULL gives false with the _isNull flag set.
            if (dtTmp.Columns.Contains("ALLOWWAITFLAG"))
            {
                if (dtTmp.Rows[intRow]["ALLOWWAITFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnAllowWaitFlag_isNull = true;
                    objWorkProcessDetail.AllowWaitFlag = false;
                }
                else
                {
                    objWorkProcessDetail.mblnAllowWaitFlag_isNull = false;
                    objWorkProcessDetail.AllowWaitFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ALLOWWAITFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objWorkProcessDetail.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ALLOWWAITFLAG", DataRowVersion.Original] == DBNull.Value)
                    {
                        objWorkProcessDetail.OriginalClass.mblnAllowWaitFlag_isNull = true;
                        objWorkProcessDetail.OriginalClass.AllowWaitFlag = false;
                    }
                    else
                    {
                        objWorkProcessDetail.OriginalClass.mblnAllowWaitFlag_isNull = false;
                        objWorkProcessDetail.OriginalClass.AllowWaitFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ALLOWWAITFLAG", DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("EMPLOYEEID"))
            {
                if (dtTmp.Rows[intRow]["EMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnEmployeeID_isNull = true;
                    objWorkProcessDetail.EmployeeID = DBHelper.StringEmpty;
                }
                else
                {
                    objWorkProcessDetail.mblnEmployeeID_isNull = false;
                    objWorkProcessDetail.EmployeeID = Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objWorkProcessDetail.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["EMPLOYEEID", DataRowVersion.Original] == DBNull.Value)
                    {
                        objWorkProcessDetail.OriginalClass.mblnEmployeeID_isNull = true;
                        objWorkProcessDetail.OriginalClass.EmployeeID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objWorkProcessDetail.OriginalClass.mblnEmployeeID_isNull = false;
                        objWorkProcessDetail.OriginalClass.EmployeeID = Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEEID", DataRowVersion.Original]);
                    }
                }
            }

            // WORKPROCESSCONTENT is read as text through Convert.ToString, and its NULL case
            // stores DBHelper.StringEmpty like the other string columns.
            if (dtTmp.Columns.Contains("WORKPROCESSCONTENT"))
            {
                if (dtTmp.Rows[intRow]["WORKPROCESSCONTENT", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnWorkProcessContent_isNull = true;
                    objWorkProcessDetail.WorkProcessContent = DBHelper.StringEmpty;
                }
                else
                {
                    objWorkProcessDetail.mblnWorkProcessContent_isNull = false;
                    objWorkProcessDetail.WorkProcessContent = Convert.ToString(dtTmp.Rows[intRow]["WORKPROCESSCONTENT", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objWorkProcessDetail.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["WORKPROCESSCONTENT", DataRowVersion.Original] == DBNull.Value)
                    {
                        objWorkProcessDetail.OriginalClass.mblnWorkProcessContent_isNull = true;
                        objWorkProcessDetail.OriginalClass.WorkProcessContent = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objWorkProcessDetail.OriginalClass.mblnWorkProcessContent_isNull = false;
                        objWorkProcessDetail.OriginalClass.WorkProcessContent = Convert.ToString(dtTmp.Rows[intRow]["WORKPROCESSCONTENT", DataRowVersion.Original]);
                    }
                }
            }

            // The binary column is cast directly to byte[], so it must hold a byte array; any
            // other type throws InvalidCastException. A NULL becomes an empty byte array rather
            // than null, so Length can be read without a null check.
            if (dtTmp.Columns.Contains("WORKPROCESSCONTENTFILE"))
            {
                if (dtTmp.Rows[intRow]["WORKPROCESSCONTENTFILE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnWorkProcessContentFile_isNull = true;
                    objWorkProcessDetail.WorkProcessContentFile = new byte[0];
                }
                else
                {
                    objWorkProcessDetail.mblnWorkProcessContentFile_isNull = false;
                    objWorkProcessDetail.WorkProcessContentFile = (byte[])(dtTmp.Rows[intRow]["WORKPROCESSCONTENTFILE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objWorkProcessDetail.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["WORKPROCESSCONTENTFILE", DataRowVersion.Original] == DBNull.Value)
                    {
                        objWorkProcessDetail.OriginalClass.mblnWorkProcessContentFile_isNull = true;
                        objWorkProcessDetail.OriginalClass.WorkProcessContentFile = new byte[0];
                    }
                    else
                    {
                        objWorkProcessDetail.OriginalClass.mblnWorkProcessContentFile_isNull = false;
                        objWorkProcessDetail.OriginalClass.WorkProcessContentFile = (byte[])(dtTmp.Rows[intRow]["WORKPROCESSCONTENTFILE", DataRowVersion.Original]);
                    }
                }
            }

            // PROCESSTIMES, PROCESSMINUTE and PROCESSFLAG are all read with Convert.ToInt32 and
            // become 0 with the _isNull flag set when NULL.
            if (dtTmp.Columns.Contains("PROCESSTIMES"))
            {
                if (dtTmp.Rows[intRow]["PROCESSTIMES", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnProcessTimes_isNull = true;
                    objWorkProcessDetail.ProcessTimes = 0;
                }
                else
                {
                    objWorkProcessDetail.mblnProcessTimes_isNull = false;
                    objWorkProcessDetail.ProcessTimes = Convert.ToInt32(dtTmp.Rows[intRow]["PROCESSTIMES", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objWorkProcessDetail.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["PROCESSTIMES", DataRowVersion.Original] == DBNull.Value)
                    {
                        objWorkProcessDetail.OriginalClass.mblnProcessTimes_isNull = true;
                        objWorkProcessDetail.OriginalClass.ProcessTimes = 0;
                    }
                    else
                    {
                        objWorkProcessDetail.OriginalClass.mblnProcessTimes_isNull = false;
                        objWorkProcessDetail.OriginalClass.ProcessTimes = Convert.ToInt32(dtTmp.Rows[intRow]["PROCESSTIMES", DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("PROCESSMINUTE"))
            {
                if (dtTmp.Rows[intRow]["PROCESSMINUTE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnProcessMinute_isNull = true;
                    objWorkProcessDetail.ProcessMinute = 0;
                }
                else
                {
                    objWorkProcessDetail.mblnProcessMinute_isNull = false;
                    objWorkProcessDetail.ProcessMinute = Convert.ToInt32(dtTmp.Rows[intRow]["PROCESSMINUTE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objWorkProcessDetail.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["PROCESSMINUTE", DataRowVersion.Original] == DBNull.Value)
                    {
                        objWorkProcessDetail.OriginalClass.mblnProcessMinute_isNull = true;
                        objWorkProcessDetail.OriginalClass.ProcessMinute = 0;
                    }
                    else
                    {
                        objWorkProcessDetail.OriginalClass.mblnProcessMinute_isNull = false;
                        objWorkProcessDetail.OriginalClass.ProcessMinute = Convert.ToInt32(dtTmp.Rows[intRow]["PROCESSMINUTE", DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("PROCESSFLAG"))
            {
                if (dtTmp.Rows[intRow]["PROCESSFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnProcessFlag_isNull = true;
                    objWorkProcessDetail.ProcessFlag = 0;
                }
                else
                {
                    objWorkProcessDetail.mblnProcessFlag_isNull = false;
                    objWorkProcessDetail.ProcessFlag = Convert.ToInt32(dtTmp.Rows[intRow]["PROCESSFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objWorkProcessDetail.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["PROCESSFLAG", DataRowVersion.Original] == DBNull.Value)
                    {
                        objWorkProcessDetail.OriginalClass.mblnProcessFlag_isNull = true;
                        objWorkProcessDetail.OriginalClass.ProcessFlag = 0;
                    }
                    else
                    {
                        objWorkProcessDetail.OriginalClass.mblnProcessFlag_isNull = false;
                        objWorkProcessDetail.OriginalClass.ProcessFlag = Convert.ToInt32(dtTmp.Rows[intRow]["PROCESSFLAG", DataRowVersion.Original]);
                    }
                }
            }

            // DateTime columns take DBHelper.DateEmpty when NULL, paired with the _isNull flag;
            // otherwise Convert.ToDateTime converts the provider's value.
            if (dtTmp.Columns.Contains("PROCESSDATETIME"))
            {
                if (dtTmp.Rows[intRow]["PROCESSDATETIME", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnProcessDateTime_isNull = true;
                    objWorkProcessDetail.ProcessDateTime = DBHelper.DateEmpty;
                }
                else
                {
                    objWorkProcessDetail.mblnProcessDateTime_isNull = false;
                    objWorkProcessDetail.ProcessDateTime = Convert.ToDateTime(dtTmp.Rows[intRow]["PROCESSDATETIME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objWorkProcessDetail.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["PROCESSDATETIME", DataRowVersion.Original] == DBNull.Value)
                    {
                        objWorkProcessDetail.OriginalClass.mblnProcessDateTime_isNull = true;
                        objWorkProcessDetail.OriginalClass.ProcessDateTime = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objWorkProcessDetail.OriginalClass.mblnProcessDateTime_isNull = false;
                        objWorkProcessDetail.OriginalClass.ProcessDateTime = Convert.ToDateTime(dtTmp.Rows[intRow]["PROCESSDATETIME", DataRowVersion.Original]);
                    }
                }
            }

            // FILENAMES is stored as one string exactly as the column holds it; no splitting is
            // done here.
            if (dtTmp.Columns.Contains("FILENAMES"))
            {
                if (dtTmp.Rows[intRow]["FILENAMES", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnFileNames_isNull = true;
                    objWorkProcessDetail.FileNames = DBHelper.StringEmpty;
                }
                else
                {
                    objWorkProcessDetail.mblnFileNames_isNull = false;
                    objWorkProcessDetail.FileNames = Convert.ToString(dtTmp.Rows[intRow]["FILENAMES", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objWorkProcessDetail.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["FILENAMES", DataRowVersion.Original] == DBNull.Value)
                    {
                        objWorkProcessDetail.OriginalClass.mblnFileNames_isNull = true;
                        objWorkProcessDetail.OriginalClass.FileNames = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objWorkProcessDetail.OriginalClass.mblnFileNames_isNull = false;
                        objWorkProcessDetail.OriginalClass.FileNames = Convert.ToString(dtTmp.Rows[intRow]["FILENAMES", DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnUpdatedBy_isNull = true;
                    objWorkProcessDetail.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objWorkProcessDetail.mblnUpdatedBy_isNull = false;
                    objWorkProcessDetail.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objWorkProcessDetail.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original] == DBNull.Value)
                    {
                        objWorkProcessDetail.OriginalClass.mblnUpdatedBy_isNull = true;
                        objWorkProcessDetail.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objWorkProcessDetail.OriginalClass.mblnUpdatedBy_isNull = false;
                        objWorkProcessDetail.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original]);
                    }
                }
            }

            // UPDATEDDATE is the last column handled. After it, the init flags are cleared on both
            // objects.
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnUpdatedDate_isNull = true;
                    objWorkProcessDetail.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objWorkProcessDetail.mblnUpdatedDate_isNull = false;
                    objWorkProcessDetail.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objWorkProcessDetail.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original] == DBNull.Value)
                    {
                        objWorkProcessDetail.OriginalClass.mblnUpdatedDate_isNull = true;
                        objWorkProcessDetail.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objWorkProcessDetail.OriginalClass.mblnUpdatedDate_isNull = false;
                        objWorkProcessDetail.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]);
                    }
                }
            }

            // Clearing the init flag on both objects ends the loading phase, so any property set
            // after this returns is made with the flag false.
            objWorkProcessDetail.mblnObjectInit_Flag = false;
            objWorkProcessDetail.OriginalClass.mblnObjectInit_Flag = false;

        }


        /// <summary>
        /// Chooses which version of a row's values to read. A deleted DataRow keeps only its
        /// Original values, and reading Current from it throws DeletedRowInaccessibleException, so
        /// Deleted maps to Original. Added, Modified, Unchanged and any other state map to Current,
        /// which for a Modified row holds the edited values.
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

        #endregion  将一行datarow转化成class

        #region /// 将行的值赋给类

        /// <summary>
        /// 将行的值赋给类
        /// </summary>
        /// <param name="dtTmp">DataTable</param>
        /// <param name="intRow">intRow</param>
        /// <param name="objWorkProcessDetail">WorkProcessDetail</param>
        public void DataTableToPropertyValue(DataTable dtTmp, int intRow, WorkProcessDetail objWorkProcessDetail)
        {
            // Copies the row's values onto the object exactly as DataTableToProperty does for the
            // main object, but leaves RtnRowStatus, OriginalClass and mblnObjectInit_Flag
            // untouched. It refreshes what the object holds without changing which row a later
            // Update or Delete targets or which statement Save would pick. Columns absent from
            // dtTmp are skipped, and intRow must be a valid row index.
            if (dtTmp.Columns.Contains("WORKPROCESSID"))
            {
                // GeVersion applies here too, so a deleted row yields its original values.
                if (dtTmp.Rows[intRow]["WORKPROCESSID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnWorkProcessID_isNull = true;
                    objWorkProcessDetail.WorkProcessID = DBHelper.StringEmpty;
                }
                else
                {
                    objWorkProcessDetail.mblnWorkProcessID_isNull = false;
                    objWorkProcessDetail.WorkProcessID = Convert.ToString(dtTmp.Rows[intRow]["WORKPROCESSID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("SEQGUID"))
            {
                if (dtTmp.Rows[intRow]["SEQGUID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnSeqGuid_isNull = true;
                    objWorkProcessDetail.SeqGuid = DBHelper.StringEmpty;
                }
                else
                {
                    objWorkProcessDetail.mblnSeqGuid_isNull = false;
                    objWorkProcessDetail.SeqGuid = Convert.ToString(dtTmp.Rows[intRow]["SEQGUID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("SORTINDEX"))
            {
                if (dtTmp.Rows[intRow]["SORTINDEX", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnSortIndex_isNull = true;
                    objWorkProcessDetail.SortIndex = 0;
                }
                else
                {
                    objWorkProcessDetail.mblnSortIndex_isNull = false;
                    objWorkProcessDetail.SortIndex = Convert.ToInt32(dtTmp.Rows[intRow]["SORTINDEX", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("DEPARTMENTID"))
            {
                if (dtTmp.Rows[intRow]["DEPARTMENTID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnDepartmentID_isNull = true;
                    objWorkProcessDetail.DepartmentID = DBHelper.StringEmpty;
                }
                else
                {
                    objWorkProcessDetail.mblnDepartmentID_isNull = false;
                    objWorkProcessDetail.DepartmentID = Convert.ToString(dtTmp.Rows[intRow]["DEPARTMENTID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("WORKDETAILNAME"))
            {
                if (dtTmp.Rows[intRow]["WORKDETAILNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnWorkDetailName_isNull = true;
                    objWorkProcessDetail.WorkDetailName = DBHelper.StringEmpty;
                }
                else
                {
                    objWorkProcessDetail.mblnWorkDetailName_isNull = false;
                    objWorkProcessDetail.WorkDetailName = Convert.ToString(dtTmp.Rows[intRow]["WORKDETAILNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            // Boolean columns again become false on NULL and use Convert.ToBoolean otherwise, the
            // same as in DataTableToProperty.
            if (dtTmp.Columns.Contains("MANAGERFLAG"))
            {
                if (dtTmp.Rows[intRow]["MANAGERFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnManagerFlag_isNull = true;
                    objWorkProcessDetail.ManagerFlag = false;
                }
                else
                {
                    objWorkProcessDetail.mblnManagerFlag_isNull = false;
                    objWorkProcessDetail.ManagerFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["MANAGERFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("ALLOWWAITFLAG"))
            {
                if (dtTmp.Rows[intRow]["ALLOWWAITFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnAllowWaitFlag_isNull = true;
                    objWorkProcessDetail.AllowWaitFlag = false;
                }
                else
                {
                    objWorkProcessDetail.mblnAllowWaitFlag_isNull = false;
                    objWorkProcessDetail.AllowWaitFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ALLOWWAITFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("EMPLOYEEID"))
            {
                if (dtTmp.Rows[intRow]["EMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnEmployeeID_isNull = true;
                    objWorkProcessDetail.EmployeeID = DBHelper.StringEmpty;
                }
                else
                {
                    objWorkProcessDetail.mblnEmployeeID_isNull = false;
                    objWorkProcessDetail.EmployeeID = Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("WORKPROCESSCONTENT"))
            {
                if (dtTmp.Rows[intRow]["WORKPROCESSCONTENT", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnWorkProcessContent_isNull = true;
                    objWorkProcessDetail.WorkProcessContent = DBHelper.StringEmpty;
                }
                else
                {
                    objWorkProcessDetail.mblnWorkProcessContent_isNull = false;
                    objWorkProcessDetail.WorkProcessContent = Convert.ToString(dtTmp.Rows[intRow]["WORKPROCESSCONTENT", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            // The same byte[] cast applies, so this column must hold a byte array or the call
            // throws InvalidCastException.
            if (dtTmp.Columns.Contains("WORKPROCESSCONTENTFILE"))
            {
                if (dtTmp.Rows[intRow]["WORKPROCESSCONTENTFILE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnWorkProcessContentFile_isNull = true;
                    objWorkProcessDetail.WorkProcessContentFile = new byte[0];
                }
                else
                {
                    objWorkProcessDetail.mblnWorkProcessContentFile_isNull = false;
                    objWorkProcessDetail.WorkProcessContentFile = (byte[])(dtTmp.Rows[intRow]["WORKPROCESSCONTENTFILE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            // Integer columns become 0 on NULL and use Convert.ToInt32 otherwise, with the _isNull
            // flag set to match.
            if (dtTmp.Columns.Contains("PROCESSTIMES"))
            {
                if (dtTmp.Rows[intRow]["PROCESSTIMES", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnProcessTimes_isNull = true;
                    objWorkProcessDetail.ProcessTimes = 0;
                }
                else
                {
                    objWorkProcessDetail.mblnProcessTimes_isNull = false;
                    objWorkProcessDetail.ProcessTimes = Convert.ToInt32(dtTmp.Rows[intRow]["PROCESSTIMES", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("PROCESSMINUTE"))
            {
                if (dtTmp.Rows[intRow]["PROCESSMINUTE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnProcessMinute_isNull = true;
                    objWorkProcessDetail.ProcessMinute = 0;
                }
                else
                {
                    objWorkProcessDetail.mblnProcessMinute_isNull = false;
                    objWorkProcessDetail.ProcessMinute = Convert.ToInt32(dtTmp.Rows[intRow]["PROCESSMINUTE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("PROCESSFLAG"))
            {
                if (dtTmp.Rows[intRow]["PROCESSFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnProcessFlag_isNull = true;
                    objWorkProcessDetail.ProcessFlag = 0;
                }
                else
                {
                    objWorkProcessDetail.mblnProcessFlag_isNull = false;
                    objWorkProcessDetail.ProcessFlag = Convert.ToInt32(dtTmp.Rows[intRow]["PROCESSFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("PROCESSDATETIME"))
            {
                if (dtTmp.Rows[intRow]["PROCESSDATETIME", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnProcessDateTime_isNull = true;
                    objWorkProcessDetail.ProcessDateTime = DBHelper.DateEmpty;
                }
                else
                {
                    objWorkProcessDetail.mblnProcessDateTime_isNull = false;
                    objWorkProcessDetail.ProcessDateTime = Convert.ToDateTime(dtTmp.Rows[intRow]["PROCESSDATETIME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("FILENAMES"))
            {
                if (dtTmp.Rows[intRow]["FILENAMES", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnFileNames_isNull = true;
                    objWorkProcessDetail.FileNames = DBHelper.StringEmpty;
                }
                else
                {
                    objWorkProcessDetail.mblnFileNames_isNull = false;
                    objWorkProcessDetail.FileNames = Convert.ToString(dtTmp.Rows[intRow]["FILENAMES", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnUpdatedBy_isNull = true;
                    objWorkProcessDetail.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objWorkProcessDetail.mblnUpdatedBy_isNull = false;
                    objWorkProcessDetail.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objWorkProcessDetail.mblnUpdatedDate_isNull = true;
                    objWorkProcessDetail.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objWorkProcessDetail.mblnUpdatedDate_isNull = false;
                    objWorkProcessDetail.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
        }

        #endregion 将行的值赋给类

        #region 保存数据

        /// <summary>
        /// Chooses the statement from RtnRowStatus: Deleted runs Delete, Modified runs Update and
        /// New runs Insert, each on the caller's connection and transaction. Any other status, such
        /// as Unchanged, runs nothing and returns success with RtnRecordCount -1. The three called
        /// methods catch their own errors, so the catch here is reached only by failures outside
        /// them, for example a null objWorkProcessDetail.
        /// </summary>
        public ReturnInfo Save(IDbConnection CnObject, WorkProcessDetail objWorkProcessDetail, IDbTransaction TxObject)
        {
            StringBuilder sbMessage = new StringBuilder();
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                if (objWorkProcessDetail.RtnRowStatus == ObjectRowStatus.Deleted)
                {
                    // Delete matches on OriginalClass, so an object marked Deleted must carry the
                    // snapshot DataTableToProperty builds.
                    objReturnInfo = Delete(CnObject, objWorkProcessDetail, TxObject);
                }
                else if (objWorkProcessDetail.RtnRowStatus == ObjectRowStatus.Modified)
                {
                    objReturnInfo = Update(CnObject, objWorkProcessDetail, TxObject);
                }
                else if (objWorkProcessDetail.RtnRowStatus == ObjectRowStatus.New)
                {
                    objReturnInfo = Insert(CnObject, objWorkProcessDetail, TxObject);
                }
            }
            catch (Exception objException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + objException.Message;
            }
            return objReturnInfo;
        }

      /// <summary>
      /// Makes the same choice as the connection-taking Save, but on a connection opened here and
      /// with no transaction; each branch calls Delete, Update or Insert directly. An unchanged
      /// object opens and closes a connection without running any statement.
      /// </summary>
      public ReturnInfo Save(WorkProcessDetail objWorkProcessDetail)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Every branch passes a null transaction, so each statement runs outside any
                    // transaction.
                    if (objWorkProcessDetail.RtnRowStatus == ObjectRowStatus.Deleted)
                    {
                        objReturnInfo = Delete(CnObject, objWorkProcessDetail, null);
                    }
                    else if (objWorkProcessDetail.RtnRowStatus == ObjectRowStatus.Modified)
                    {
                        objReturnInfo = Update(CnObject, objWorkProcessDetail, null);
                    }
                    else if (objWorkProcessDetail.RtnRowStatus == ObjectRowStatus.New)
                    {
                        objReturnInfo = Insert(CnObject, objWorkProcessDetail, null);
                    }

                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception objException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objException.Message;
                return objReturnInfo;
            }

            return objReturnInfo;
        }
        
        /// <summary>
        /// 将Datatable中修改过的数据保存（先删除，再修改，后新增）
        /// </summary>
        /// <param name="CnObject">DBConnection</param>
        /// <param name="dtSave">需要保存的数据</param>
        /// <param name="TxObject">DBTransaction</param>
        /// <returns>ReturnInfo</returns>
        public ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
        {
            // RtnRecordCount starts at 0 rather than -1. On success it is replaced by
            // intRecordCount, which is the number of rows handed to a statement, not the number of
            // database rows those statements reported.
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;
            int intRecordCount = 0;

            try
            {
                // First pass. Each Deleted row is read back through DataTableToProperty, which
                // takes its values and OriginalClass from the Original version, and is then
                // deleted by its original key. Because every delete runs before any update or
                // insert, a key removed in this call is already gone when a later row in the same
                // table uses it.
                for (int intRow = 0; intRow < dtSave.Rows.Count; intRow++)
                {
                    switch (dtSave.Rows[intRow].RowState)
                    {
                        case DataRowState.Deleted:
                            {
                                // A new object for each row keeps the flags and snapshot of one
                                // row from leaking into the next.
                                WorkProcessDetail objWorkProcessDetail = new WorkProcessDetail();
                                DataTableToProperty(dtSave, intRow, objWorkProcessDetail , false);
                                objReturnInfo = Delete(CnObject, objWorkProcessDetail, TxObject);
                                objWorkProcessDetail = null;

                                // The first failing row stops the whole method, and its
                                // ReturnInfo, with its own RtnRecordCount, is returned. Statements
                                // already run stay in TxObject, and what happens to them is left
                                // to whoever owns that transaction.
                                if (!objReturnInfo.RtnExecuteSuccess)
                                {
                                    return objReturnInfo;
                                }

                                intRecordCount += 1;
                                break;
                            }
                    }
                }

                // Second pass. Each Modified row is loaded with its current values and original
                // key and goes through Save, which sends it to Update because DataTableToProperty
                // set its status to Modified. Only the columns whose change flags are set after
                // loading appear in the Set clause.
                for (int intRow = 0; intRow < dtSave.Rows.Count; intRow++)
                {
                    switch (dtSave.Rows[intRow].RowState)
                    {
                        case DataRowState.Modified:
                            {
                                WorkProcessDetail objWorkProcessDetail = new WorkProcessDetail();
                                DataTableToProperty(dtSave, intRow, objWorkProcessDetail , false);
                                objReturnInfo = Save(CnObject, objWorkProcessDetail, TxObject);

                                if (!objReturnInfo.RtnExecuteSuccess)
                                {
                                    return objReturnInfo;
                                }

                                intRecordCount += 1;
                                break;
                            }
                    }
                }

                // Third pass. Each Added row becomes an object with status New and an unfilled
                // OriginalClass, and Save sends it to Insert with every column. Unchanged and
                // Detached rows are skipped by all three passes. Example: a table with one
                // deleted, two modified and one added row runs four statements and returns
                // RtnRecordCount 4 on success.
                for (int intRow = 0; intRow < dtSave.Rows.Count; intRow++)
                {
                    switch (dtSave.Rows[intRow].RowState)
                    {
                        case DataRowState.Added:
                            {
                                WorkProcessDetail objWorkProcessDetail = new WorkProcessDetail();
                                DataTableToProperty(dtSave, intRow, objWorkProcessDetail , false);
                                objReturnInfo = Save(CnObject, objWorkProcessDetail, TxObject);

                                if (!objReturnInfo.RtnExecuteSuccess)
                                {
                                    return objReturnInfo;
                                }

                                intRecordCount += 1;
                                break;
                            }
                    }
                }
                // intRecordCount counts rows handed to a statement, so a modified row whose Update
                // was skipped for having no flagged column is still counted.
                objReturnInfo.RtnRecordCount = intRecordCount;

                return objReturnInfo;
            }
            catch (Exception objException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objException.Message;
                return objReturnInfo;
            }
        }
        
        /// <summary>
        /// Runs the three-pass save inside one transaction on a connection of its own.
        /// DBHelper.CloseTransaction receives RtnExecuteSuccess, so a failure on any row reaches it
        /// as false, and the earlier statements of the same call share that outcome. The catch here
        /// sees only failures to open or close the connection or transaction, because the inner
        /// method catches its own errors.
        /// </summary>
        public ReturnInfo SaveDataTable(DataTable dtSave)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The transaction is opened before any row is touched and is passed to every
                    // statement of the call.
                    IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);

                    objReturnInfo = SaveDataTable(CnObject, dtSave, TxObject);

                    DBHelper.CloseTransaction(TxObject, objReturnInfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(CnObject);

                    // Returning from inside the using block still disposes the connection, after
                    // CloseConnection has run.
                    return objReturnInfo;
                }
            }
            catch (Exception objException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objException.Message;
                return objReturnInfo;
            }
        }

        /// <summary>
        /// Runs the same three passes as SaveDataTable over objects whose RtnRowStatus is already
        /// set: Deleted objects first, then Modified, then New, calling Delete, Update and Insert
        /// directly. Deleted and Modified objects need an OriginalClass holding the key they were
        /// loaded with. The first failure stops processing and is returned as it is. An empty list
        /// returns success with 0.
        /// </summary>
        public ReturnInfo SaveList(IDbConnection CnObject, IList<WorkProcessDetail> lstData, IDbTransaction TxObject)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;

            int intRecordCount = 0;
            try
            {
                // Each pass walks the whole list, so the list is scanned three times. An object's
                // position in the list only orders it among objects of the same status.
                for (int intRow = 0; intRow < lstData.Count; intRow++)
                {
                    if (lstData[intRow].RtnRowStatus == ObjectRowStatus.Deleted)
                    {
                        // Delete uses the object's OriginalClass key, not its current properties.
                        objReturnInfo = Delete(CnObject, lstData[intRow], TxObject);

                        if (!objReturnInfo.RtnExecuteSuccess)
                        {
                            return objReturnInfo;
                        }

                        intRecordCount += 1;
                    }
                }

                for (int intRow = 0; intRow < lstData.Count; intRow++)
                {
                    if (lstData[intRow].RtnRowStatus == ObjectRowStatus.Modified)
                    {
                        // Update writes only flagged columns. An object with no flag set still
                        // adds to intRecordCount, although no statement runs for it.
                        objReturnInfo = Update(CnObject, lstData[intRow], TxObject);

                        if (!objReturnInfo.RtnExecuteSuccess)
                        {
                            return objReturnInfo;
                        }

                        intRecordCount += 1;
                    }
                }

                for (int intRow = 0; intRow < lstData.Count; intRow++)
                {
                    if (lstData[intRow].RtnRowStatus == ObjectRowStatus.New)
                    {
                        // Insert writes every column of a New object and does not read
                        // OriginalClass.
                        objReturnInfo = Insert(CnObject, lstData[intRow], TxObject);

                        if (!objReturnInfo.RtnExecuteSuccess)
                        {
                            return objReturnInfo;
                        }

                        intRecordCount += 1;
                    }
                }
                // On success the count is the number of objects processed across the three passes;
                // objects with any other status are not counted.
                objReturnInfo.RtnRecordCount = intRecordCount;

                return objReturnInfo;
            }
            catch (Exception objException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objException.Message;
                return objReturnInfo;
            }
        }
        
        /// <summary>
        /// Runs SaveList inside a transaction opened on its own connection and passes the success
        /// flag to CloseTransaction, exactly as SaveDataTable does.
        /// </summary>
        public ReturnInfo SaveList(IList<WorkProcessDetail> lstData)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
                    objReturnInfo = SaveList(CnObject, lstData, TxObject);
                    DBHelper.CloseTransaction(TxObject, objReturnInfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(CnObject);
                }

                return objReturnInfo;
            }
            catch (Exception objException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objException.Message;
                return objReturnInfo;
            }
        }
        #endregion 保存数据

        #region 查询

        #region 根据主键返回单个类

        /// <summary>
        ///根据主键返回单个类
        /// </summary>
        /// <param name="CnObject">DBConnection</param>
        ///<param name="strWorkProcessID">作业指导书ID[主键]</param>
        ///<param name="strSeqGuid">流水[主键]</param>
        /// <param name="TxObject">IDbTransaction</param>
        /// <returns>WorkProcessDetail</returns>
        public WorkProcessDetail View(IDbConnection CnObject, string strWorkProcessID, string strSeqGuid, IDbTransaction TxObject)
        {
            // Reads the row matching both key values and returns it as an object. If no row
            // matches, the object keeps RtnRowStatus New and the property values of a newly
            // created object, which lets callers tell a missing row from a found one. A found row
            // is loaded with blnView true and takes its status from the row's RowState.
            DataTable dtTmp = new DataTable();
            WorkProcessDetail objWorkProcessDetail = new WorkProcessDetail();
            objWorkProcessDetail.RtnExecuteSuccess = true;
            objWorkProcessDetail.RtnLastOperateInfo = DBHelper.StringEmpty;
            objWorkProcessDetail.RtnRowStatus = ObjectRowStatus.New;
            try
            {
                StringBuilder sqlText = new StringBuilder();
                // The select lists all seventeen columns. DataTable column lookup ignores case
                // here, so names such as WorkProcessID match the upper-case names
                // DataTableToProperty checks for.
                sqlText.Append(" Select  WorkProcessID,SeqGuid,SortIndex,DepartmentID,WorkDetailName,ManagerFlag,AllowWaitFlag,EmployeeID,WorkProcessContent,WorkProcessContentFile,ProcessTimes,ProcessMinute,ProcessFlag,ProcessDateTime,FileNames,UpdatedBy,UpdatedDate  From " + "WORKPROCESSDETAIL");
                sqlText.Append(" Where ");

                // The key values are written into the SQL text through DBHelper.FormatString
                // rather than bound as parameters.
                sqlText.Append("WORKPROCESSID =  " + DBHelper.FormatString(strWorkProcessID).ToString());

                sqlText.Append(" And ");
                sqlText.Append("SEQGUID =  " + DBHelper.FormatString(strSeqGuid).ToString());

                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sqlText.ToString(),TxObject);

                // A result with no columns is taken as a failed read, which is distinct from a
                // read that found no rows. It becomes an exception carrying the SQL text.
                if (dtTmp.Columns.Count == 0)
                {
                    throw new Exception(sqlText + "\r\n" + "Read Data Error");
                }

                // Only the first row is used, since the two-column key is expected to match at
                // most one row.
                if (dtTmp.Rows.Count > 0)
                {
                    DataTableToProperty(dtTmp, 0, objWorkProcessDetail , true);
                } 
            }
            catch (Exception objException)
            {
                // The error flags are set on the object, but the method then throws a new
                // Exception carrying only the message. A caller therefore sees a failure as an
                // exception, never as a returned object with RtnExecuteSuccess false.
                objWorkProcessDetail.RtnExecuteSuccess = false;
                objWorkProcessDetail.RtnLastOperateInfo = objException.Message;
                 throw new Exception(objException.Message);
            }
            return objWorkProcessDetail;
        }

        ///<summary>
        /// 根据主键返回单个类
        ///</summary> 
        ///<param name="strWorkProcessID">作业指导书ID[主键]</param>
        ///<param name="strSeqGuid">流水[主键]</param>
        public WorkProcessDetail View(string strWorkProcessID, string strSeqGuid)
        {
            // Opens its own connection and returns the object built by the connection-taking View;
            // the object created at the start is replaced by that result. Errors surface as a new
            // Exception with the same message.
            WorkProcessDetail objWorkProcessDetail = new WorkProcessDetail();
            objWorkProcessDetail.RtnExecuteSuccess = true;
            objWorkProcessDetail.RtnLastOperateInfo = DBHelper.StringEmpty;
            objWorkProcessDetail.RtnRowStatus = ObjectRowStatus.New;
            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objWorkProcessDetail = View(CnObject, strWorkProcessID , strSeqGuid , null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception objException)
            {
                objWorkProcessDetail.RtnExecuteSuccess = false;
                objWorkProcessDetail.RtnLastOperateInfo = objException.Message;
                 throw new Exception(objException.Message);
            }
            return objWorkProcessDetail;
        }
        #endregion

        #region 根据键值，返回数据表

        /// <summary>
        /// 根据主键，返回相应的数据项 
        /// </summary>
        /// <param name="CnObject">IDbConnection</param>
        ///<param name="strWorkProcessID">作业指导书ID[主键]</param>
        ///<param name="strSeqGuid">流水[主键]</param>
        /// <param name="TxObject">TxObject</param>
        ///<returns>DataTable</returns>
        public DataTable GetDataTableByKey(IDbConnection CnObject, string strWorkProcessID, string strSeqGuid , IDbTransaction TxObject)
        {
            // Runs the same keyed select as View but returns the raw DataTable, which holds zero
            // or one row for a given key pair, and records that row count in cllReturnInfo. On
            // failure cllReturnInfo keeps the message and a new Exception with the same message is
            // thrown.
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                StringBuilder sqlText = new StringBuilder();
                sqlText.Append(" Select  WorkProcessID,SeqGuid,SortIndex,DepartmentID,WorkDetailName,ManagerFlag,AllowWaitFlag,EmployeeID,WorkProcessContent,WorkProcessContentFile,ProcessTimes,ProcessMinute,ProcessFlag,ProcessDateTime,FileNames,UpdatedBy,UpdatedDate  From " + "WORKPROCESSDETAIL");
                sqlText.Append(" Where ");

                sqlText.Append("WORKPROCESSID =  " + DBHelper.FormatString(strWorkProcessID).ToString());

                sqlText.Append(" And ");
                sqlText.Append("SEQGUID =  " + DBHelper.FormatString(strSeqGuid).ToString());

                // Unlike View, an empty result is not special: the empty table is returned and
                // cllReturnInfo gets the count 0.
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sqlText.ToString(),TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (Exception objException)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = objException.Message;
                dtTmp = new DataTable();
                 throw new Exception(objException.Message);
            }
            return dtTmp;
        }


       ///<summary>
        /// 根据主键，返回相应的数据项 
        ///</summary>
        ///<param name="strWorkProcessID">作业指导书ID[主键]</param>
        ///<param name="strSeqGuid">流水[主键]</param>
        public DataTable GetDataTableByKey(string strWorkProcessID, string strSeqGuid)
        {
            // Opens a connection, runs the keyed query with no transaction and closes the
            // connection with DBHelper.CloseConnection. The inner call has already written
            // cllReturnInfo, and it is then written again here with the same row count.
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString());
                dtTmp = GetDataTableByKey(CnObject, strWorkProcessID , strSeqGuid ,null);
                DBHelper.CloseConnection(CnObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (Exception objException)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = objException.Message;
                 throw new Exception(objException.Message);
            }

            return dtTmp;
        }
        #endregion

        #region 根据条件返回数据表

        ///<summary>
        ///根据条件返回数据表
        ///</summary>
        ///<param name="CnObject">IDbConnection</param>
        ///<param name="strWhere">条件</param>
        ///<param name="strOrderBy">排序</param>
        ///<param name="TxObject">IDbTransaction</param>
        ///<returns>DataTable</returns>
        public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            // Builds ' Select <strSelectField> From WORKPROCESSDETAIL' and appends strWhere and
            // strOrderBy verbatim, each only when non-empty. Example: ("WorkProcessID,SortIndex",
            // "WORKPROCESSID = 'A'", "SortIndex") gives ' Select WorkProcessID,SortIndex From
            // WORKPROCESSDETAIL Where WORKPROCESSID = 'A' Order By SortIndex'. A null strWhere or
            // strOrderBy throws on .Length, and the error is rethrown as a new Exception.
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                StringBuilder sqlText = new StringBuilder();
                // strSelectField goes into the text as given, so it must be a valid column list
                // such as "*" or comma-separated names.
                sqlText.Append(" Select " + strSelectField + " From WORKPROCESSDETAIL");
                if (strWhere.Length > 0)
                {
                    sqlText.Append(" Where ");
                    sqlText.Append(strWhere);
                }
                if (strOrderBy.Length > 0)
                {
                    sqlText.Append(" Order By ");
                    sqlText.Append(strOrderBy);
                }

                // The query runs on the caller's connection and, when given, inside TxObject, so
                // it can see rows that transaction has written but not yet finished.
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sqlText.ToString() , TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (Exception objException)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = objException.Message;
                 throw new Exception(objException.Message);
            }
            return dtTmp;
        }

       ///<summary>
        ///根据条件返回数据表
        ///</summary>
        ///<param name="strWhere">条件</param>
        ///<param name="strOrderBy">排序</param>
        ///<returns>DataTable</returns>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            // Runs GetDataTableByWhere on its own connection with no transaction and then writes
            // the row count into cllReturnInfo a second time.
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    dtTmp = GetDataTableByWhere(CnObject, strSelectField, strWhere, strOrderBy,null);
                    DBHelper.CloseConnection(CnObject);
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (Exception objException)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = objException.Message;
                 throw new Exception(objException.Message);
            }
            return dtTmp;
        }
        #endregion

        #region 根据条件返回列表类

        ///<summary>
        ///根据条件返回列表类
        ///</summary>
        ///<param name="CnObject">IDbConnection</param>
        ///<param name="strWhere">条件</param>
        ///<param name="strOrderBy">排序</param>
        ///<param name="TxObject">IDbTransaction</param>
        ///<returns>IList</returns>
        public IList<WorkProcessDetail> GetListByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            // Runs the same select as GetDataTableByWhere and turns each row into its own
            // WorkProcessDetail through DataTableToProperty with blnView true. Every object
            // therefore gets a status from its row and an OriginalClass snapshot. Only the
            // selected columns are filled, so strSelectField must include WorkProcessID and
            // SeqGuid if the objects are to be updated or deleted later, because OriginalClass
            // takes its key from those columns.
            IList<WorkProcessDetail> lstObject = new List<WorkProcessDetail>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                DataTable dtTmp = new DataTable();

                StringBuilder sqlText = new StringBuilder();
                sqlText.Append(" Select " + strSelectField + " From WORKPROCESSDETAIL");
                if (strWhere.Length > 0)
                {
                    sqlText.Append(" Where ");
                    sqlText.Append(strWhere);
                }
                if (strOrderBy.Length > 0)
                {
                    sqlText.Append(" Order By ");
                    sqlText.Append(strOrderBy);
                }

                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sqlText.ToString() , TxObject);

                // One object is built for each row, in the order the query returned them, so
                // strOrderBy decides the order of the list.
                for (int intLoop = 0; intLoop < dtTmp.Rows.Count; intLoop++)
                {
                    WorkProcessDetail objWorkProcessDetail = new WorkProcessDetail();
                    DataTableToProperty(dtTmp, intLoop, objWorkProcessDetail , true);
                    lstObject.Add(objWorkProcessDetail);
                }

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // RtnRecordCount equals the number of objects built, one for each row.
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (Exception objException)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = objException.Message;
                throw new Exception(objException.Message);
            }
            return lstObject;
        }

       ///<summary>
        ///根据条件返回列表类
        ///</summary>
        ///<param name="strWhere">条件</param>
        ///<param name="strOrderBy">排序</param>
        ///<returns>IList</returns>
        public IList<WorkProcessDetail> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            // Runs GetListByWhere on its own connection with no transaction. cllReturnInfo ends
            // with the list's Count as RtnRecordCount.
            IList<WorkProcessDetail> lstObject = new List<WorkProcessDetail>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    lstObject = GetListByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
                    DBHelper.CloseConnection(CnObject);
                }

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = lstObject.Count;
            }
            catch (Exception objException)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = objException.Message;
                 throw new Exception(objException.Message);
            }
            return lstObject;
        }

        #endregion

        #region 根据当前键值返回上下条记录的键值

        /// <summary>
        /// 根据当前键值返回下条记录的键值 
        /// </summary>
        /// <param name="strWorkProcessID">作业指导书ID</param>
        /// <param name="strSeqGuid">当前值</param>
        /// <param name="strAndWhere">附加条件</param>
        public string ValueNext(string strWorkProcessID, string strSeqGuid, string strAndWhere)
        {
            // Finds the SEQGUID that follows strSeqGuid within the same WORKPROCESSID, comparing
            // values in the database's ordering. With a non-empty current value it selects the
            // smallest SEQGUID greater than it. With an empty or whitespace-only value it selects
            // the largest SEQGUID of that WORKPROCESSID. It runs through GetTableByConnectString
            // on its own connection, outside any transaction.
            StringBuilder sqlText = new StringBuilder();
            DataTable dtTmp = new DataTable();
            if (strSeqGuid.Trim().Length > 0)
            {
                sqlText.Append(" Select  Min  ( SEQGUID )  as SEQGUID");
                sqlText.Append(" From WORKPROCESSDETAIL");
                sqlText.Append(" Where SEQGUID > " + DBHelper.FormatString(strSeqGuid).ToString());
                // strAndWhere is placed between the SEQGUID condition and the WORKPROCESSID
                // condition, so a non-empty value must begin with ' And '. Example: " And
                // SORTINDEX > 0" gives '... Where SEQGUID > x And SORTINDEX > 0 And WORKPROCESSID
                // = y'.
                strAndWhere = strAndWhere + " And WORKPROCESSID = " + DBHelper.FormatString(strWorkProcessID).ToString();
            }
            else
            {
                sqlText.Append(" Select  Max  ( SEQGUID )  as SEQGUID");
                sqlText.Append(" From WORKPROCESSDETAIL");
                // Without a current value there is no Where clause yet, so it is built here and
                // strAndWhere is appended after it; a non-empty strAndWhere again needs a leading
                // ' And '.
                strAndWhere = " Where WORKPROCESSID = " + DBHelper.FormatString(strWorkProcessID).ToString() + strAndWhere;
            }
            // The final SQL is the select text followed by strAndWhere in the form built in
            // whichever branch ran.
            dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), sqlText.ToString() + strAndWhere);
            if (dtTmp.Rows.Count == 0)
            {
                // With no result row at all, the caller's value comes back unchanged.
                return strSeqGuid;
            }
            else
            {
                // MIN or MAX over no matching rows is NULL, and NULL returns strSeqGuid unchanged.
                // Example: with SEQGUID values g1, g2 and g3 for one WORKPROCESSID, a current
                // value of g2 returns g3, while g3 returns g3 because nothing is greater.
                return dtTmp.Rows[0]["SEQGUID"] == DBNull.Value ? strSeqGuid : Convert.ToString(dtTmp.Rows[0]["SEQGUID"]);
            }
        }

        /// <summary>
        /// 根据当前键值返回上条记录的键值 
        /// </summary>
        /// <param name="strWorkProcessID">作业指导书ID</param>
        /// <param name="strSeqGuid">当前值</param>
        /// <param name="strAndWhere">附加条件</param>
        public string ValueForward(string strWorkProcessID, string strSeqGuid, string strAndWhere)
        {
            // Mirrors ValueNext. A non-empty strSeqGuid selects the largest SEQGUID below it, and
            // an empty one selects the smallest SEQGUID of the WORKPROCESSID. With g1, g2 and g3
            // stored, g2 returns g1, g1 returns g1, and an empty value returns g1. strAndWhere
            // must begin with ' And ' in both branches, for the same reason as in ValueNext.
            StringBuilder sqlText = new StringBuilder();
            DataTable dtTmp = new DataTable();
            if (strSeqGuid.Trim().Length > 0)
            {
                sqlText.Append(" Select  Max  ( SEQGUID )  as SEQGUID");
                sqlText.Append(" From WORKPROCESSDETAIL");
                sqlText.Append(" Where SEQGUID < " + DBHelper.FormatString(strSeqGuid).ToString());
                strAndWhere = strAndWhere + " And WORKPROCESSID = " + DBHelper.FormatString(strWorkProcessID).ToString();
            }
            else
            {
                sqlText.Append(" Select  Min  ( SEQGUID )  as SEQGUID");
                sqlText.Append(" From WORKPROCESSDETAIL");
                strAndWhere = " Where WORKPROCESSID = " + DBHelper.FormatString(strWorkProcessID).ToString() + strAndWhere;
            }
            dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), sqlText.ToString() + strAndWhere);
            if (dtTmp.Rows.Count == 0)
            {
                // An aggregate query without Group By returns one row even when nothing matches.
                // That row's NULL is handled below, so this branch covers only an empty result
                // table.
                return strSeqGuid;
            }
            else
            {
                return dtTmp.Rows[0]["SEQGUID"] == DBNull.Value ? strSeqGuid : Convert.ToString(dtTmp.Rows[0]["SEQGUID"]);
            }
        }
        #endregion 

        #endregion 查询

        #region IDisposable Support

        /// <summary>
        /// Only records that Dispose has run; the class keeps no connection or other resource in a
        /// field.
        /// </summary>
        private bool disposedValue = false;

        /// <summary>
        /// Follows the usual dispose pattern, where disposing is true when called from Dispose.
        /// Neither branch has anything to release, and disposedValue is true after any call.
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
        /// Calls Dispose(true) and tells the garbage collector that no finalizer needs to run for
        /// this object. Calling it again changes nothing further.
        /// </summary>
        public void Dispose()
        {
            Dispose(true); 
            GC.SuppressFinalize(this);
        }

        #endregion IDisposable Support

    }
}
