/*
 * Reads and writes rows of the TXAUTONO table, addressing each row by the pair TXTYPEID and
 * YEARMONTH, and moves data between the database, DataTable rows and TxAutoNo objects. Most
 * operations come as a pair: the overload taking a connection and transaction builds and runs the
 * SQL through DBHelper, and the shorter overload opens its own connection from
 * Common.GetConnectionString, calls it and closes the connection. Write methods return a new
 * ReturnInfo and report failures in it instead of throwing, while the query methods record their
 * outcome in the shared public field cllReturnInfo and rethrow errors as plain Exception. Save
 * dispatches on a TxAutoNo's RtnRowStatus, and the DataTable and list savers run all deletes, then
 * all updates, then all inserts, inside one transaction when called through their short overloads.
 * Update and Delete find the row by the key held in OriginalClass, which DataTableToProperty fills
 * from each DataRow's original version.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DORLAVEX.Model;//custom module
namespace DORLAVEX.DAL//custom module
{/// <summary>
 ///  ======================================================================== 
 /// Table:TXAUTONO TxAutoNo  Entity Class  
 /// used To guide entity of TXAUTONO. 
 /// ========================================================================
 /// </summary>
    public class TxAutoNo_Entity : IDisposable
    {
        #region 成员变量

        ///<summary> 
        ///用来返回应用程序(DAL/MODEL)执行后的结果
        /// </summary>
        public ReturnInfo cllReturnInfo = new ReturnInfo();
        #endregion

        #region Constructor Method

        #endregion

        #region Method Insert TxAutoNo Info

        /// <summary> 
        ///  Insert Method
        /// </summary>
        public ReturnInfo Insert(IDbConnection CnObject, TxAutoNo objTxAutoNo, IDbTransaction TxObject)
        {

            //初始化cllReturnInfo对像
            ReturnInfo cllReturnInfo = new ReturnInfo();
            // Defaults for the result: success until an exception says otherwise, and a record
            // count of -1 that survives only if the statement never returns a count.
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            //拼SQL
            //使用List<System.Data.IDataParameter>的原因是兼容access数据库
            List<System.Data.IDataParameter> objCmdArray = new List<System.Data.IDataParameter>(); ;
            // Building the SQL and running it both sit inside the try, so any failure, including a
            // null objTxAutoNo, ends in the catch below rather than reaching the caller.
            try
            {
                StringBuilder strSave = new StringBuilder();
                // Column names and the placeholders in the Values part must stay in the same order
                // and count; the ten columns here pair one to one with the ten @ placeholders and
                // the ten parameters added below.
                strSave.Append(" Insert Into " + "TXAUTONO");
                strSave.Append(" ( ");
                strSave.Append("TXTYPEID" + " , ");
                strSave.Append("YEARMONTH" + " , ");
                strSave.Append("PREFIXYEARMONTH" + " , ");
                strSave.Append("PREFIXAUTONO" + " , ");
                strSave.Append("AUTONO" + " , ");
                strSave.Append("AUTONOLENGTH" + " , ");
                strSave.Append("CREATEBY" + " , ");
                strSave.Append("CREATEDATE" + " , ");
                strSave.Append("UPDATEDBY" + " , ");
                strSave.Append("UPDATEDDATE");
                strSave.Append(" ) ");
                strSave.Append(" Values ");
                strSave.Append(" ( ");
                strSave.Append("@TXTYPEID" + " , ");
                strSave.Append("@YEARMONTH" + " , ");
                strSave.Append("@PREFIXYEARMONTH" + " , ");
                strSave.Append("@PREFIXAUTONO" + " , ");
                strSave.Append("@AUTONO" + " , ");
                strSave.Append("@AUTONOLENGTH" + " , ");
                strSave.Append("@CREATEBY" + " , ");
                strSave.Append("@CREATEDATE" + " , ");
                strSave.Append("@UPDATEDBY" + " , ");
                // The last placeholder is also followed by the separator, so at this point the
                // text ends in " , " and needs the trim below before the closing parenthesis.
                strSave.Append("@UPDATEDDATE" + " , ");
                //去除sql后的" , "字符
                if (strSave.ToString().Substring(strSave.Length - " , ".Length, " , ".Length) == " , ")
                {
                    // Drops the final separator: "... @UPDATEDDATE , " becomes "... @UPDATEDDATE",
                    // and the " ) " appended next closes the Values list. The test is true on
                    // every call here because the step before it always appends the separator.
                    strSave.Remove(strSave.Length - " , ".Length, " , ".Length);
                }
                strSave.Append(" ) ");

                // Unlike Update, Insert binds every column whatever the change flags say, so every
                // property's current value is handed to GetDataParameter, including the
                // StringEmpty or DateEmpty placeholders that DataTableToProperty puts in place of
                // database nulls.
                objCmdArray.Add(DBHelper.GetDataParameter(CnObject, "@TXTYPEID", System.Data.DbType.String, objTxAutoNo.TxTypeID, false));
                objCmdArray.Add(DBHelper.GetDataParameter(CnObject, "@YEARMONTH", System.Data.DbType.String, objTxAutoNo.YearMonth, false));
                objCmdArray.Add(DBHelper.GetDataParameter(CnObject, "@PREFIXYEARMONTH", System.Data.DbType.String, objTxAutoNo.PrefixYearMonth, false));
                objCmdArray.Add(DBHelper.GetDataParameter(CnObject, "@PREFIXAUTONO", System.Data.DbType.String, objTxAutoNo.PrefixAutoNo, false));
                // AutoNo and AutoNoLength go in as Int32 and the two dates as DateTime; the rest
                // are strings. Changing a column's type means changing both this DbType and the
                // matching conversion in DataTableToProperty.
                objCmdArray.Add(DBHelper.GetDataParameter(CnObject, "@AUTONO", System.Data.DbType.Int32, objTxAutoNo.AutoNo, false));
                objCmdArray.Add(DBHelper.GetDataParameter(CnObject, "@AUTONOLENGTH", System.Data.DbType.Int32, objTxAutoNo.AutoNoLength, false));
                objCmdArray.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", System.Data.DbType.String, objTxAutoNo.CreateBy, false));
                objCmdArray.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", System.Data.DbType.DateTime, objTxAutoNo.CreateDate, false));
                objCmdArray.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", System.Data.DbType.String, objTxAutoNo.UpdatedBy, false));
                objCmdArray.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", System.Data.DbType.DateTime, objTxAutoNo.UpdatedDate, false));
                //根据传入的Command，执行sql语句,返加影响到的行数
                cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSave.ToString(), objCmdArray, TxObject);
                // Reached only when RunCommandByIDBConnection returns normally; the record count
                // set just before is whatever that call reports.
                cllReturnInfo.RtnExecuteSuccess = true;


            }
            catch (Exception ex)
            {//执行失败
                // Failures are folded into the result: the caller sees RtnExecuteSuccess false and
                // the exception message, and RtnRecordCount keeps -1 because the assignment from
                // the command was never reached.
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;


            }

            // The same object is returned on both paths, and exceptions from the body do not
            // propagate, so callers must test RtnExecuteSuccess.
            return cllReturnInfo;

        }

        /// <summary> 
        /// Insert Method
        /// </summary>
        public ReturnInfo Insert(TxAutoNo objTxAutoNo)
        {
            //初始化cllReturnInfo对像
            ReturnInfo cllReturnInfo = new ReturnInfo();
            // These defaults reach the caller only if the catch below runs before the inner Insert
            // returns; otherwise the inner result replaces the whole object.
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            // A null transaction is passed, so the insert is not tied to any other statement; the
            // connection is opened just for this call and the using block disposes it after the
            // explicit CloseConnection.
            try
            {
                //打开数据库连接
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    //调用数据库访问类中的成员
                    cllReturnInfo = Insert(CnObject, objTxAutoNo, null);
                    //关闭数据库连接
                    DBHelper.CloseConnection(CnObject);

                }

            }
            catch (Exception ex)
            {//执行失败

                // The inner Insert catches its own errors, so this catch sees failures from
                // getting the connection string or from opening or closing the connection.
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;


            }
            return cllReturnInfo;


        }
        #endregion

        #region Method Delete TxAutoNo Info

        /// <summary>
        ///  Delete Method
        /// </summary>
        public ReturnInfo Delete(IDbConnection CnObject, TxAutoNo objTxAutoNo, IDbTransaction TxObject)
        {

            //初始化cllReturnInfo对像
            ReturnInfo cllReturnInfo = new ReturnInfo();
            // As in Insert, -1 marks a delete that never reported a count.
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            //拼SQL
            //使用List<System.Data.IDataParameter>的原因是兼容access数据库
            List<System.Data.IDataParameter> objCmdArray = new List<System.Data.IDataParameter>(); ;
            try
            {
                StringBuilder strSave = new StringBuilder();
                // The row is matched on TXTYPEID and YEARMONTH together, so every row having both
                // values is removed and no other.
                strSave.Append(" Delete From " + "TXAUTONO");
                strSave.Append(" Where ");
                strSave.Append("TXTYPEID = " + " @OriginalClassTXTYPEID");
                strSave.Append(" And ");
                strSave.Append("YEARMONTH = " + " @OriginalClassYEARMONTH");


                // Key values come from OriginalClass, not the current properties, so a row whose
                // key was edited in memory is still found by the key it was loaded with. If
                // OriginalClass is null, the NullReferenceException is caught below and reported
                // as a failed delete.
                objCmdArray.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassTXTYPEID", System.Data.DbType.String, objTxAutoNo.OriginalClass.TxTypeID));
                objCmdArray.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassYEARMONTH", System.Data.DbType.String, objTxAutoNo.OriginalClass.YearMonth));
                //根据传入的Command，执行sql语句,返加影响到的行数
                cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSave.ToString(), objCmdArray, TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;


            }
            catch (Exception ex)
            {//执行失败
                // Reported, not thrown; SaveDataTable and SaveList stop at the first result with
                // RtnExecuteSuccess false.
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;


            }

            return cllReturnInfo;

        }

        /// <summary>
        /// Delete Method
        /// if The Record Not Found In DB Return A -1 RtnRecordCount
        /// </summary>
        public ReturnInfo Delete(TxAutoNo objTxAutoNo)
        {
            //初始化cllReturnInfo对像
            ReturnInfo cllReturnInfo = new ReturnInfo();
            // The count in the returned result is the one from the connection-taking Delete; these
            // defaults reach the caller only when getting, opening or closing the connection
            // throws.
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            // Opens a connection per call and passes a null transaction, so each delete stands
            // alone rather than joining other work.
            try
            {
                //打开数据库连接
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    //调用数据库访问类中的成员
                    cllReturnInfo = Delete(CnObject, objTxAutoNo, null);
                    //关闭数据库连接
                    DBHelper.CloseConnection(CnObject);

                }

            }
            catch (Exception ex)
            {//执行失败

                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;


            }
            return cllReturnInfo;

        }

        #endregion

        #region Method DeleteByWhere TxAutoNo Info

        /// <summary>
        ///  DeleteByWhere Method
        /// </summary>
        public ReturnInfo DeleteByWhere(IDbConnection CnObject, string strWhere, IDbTransaction TxObject)
        {

            //初始化cllReturnInfo对像
            ReturnInfo cllReturnInfo = new ReturnInfo();
            // Same defaults as the other writes; -1 remains if the delete does not run.
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            //拼SQL
            try
            {
                StringBuilder strSave = new StringBuilder();
                strSave.Append(" Delete From " + "TXAUTONO");
                // An empty strWhere adds no Where clause, so the statement deletes every row in
                // TXAUTONO. A non-empty one is appended as given, for example TXTYPEID = 'A'
                // produces " Delete From TXAUTONO Where TXTYPEID = 'A'". A null strWhere throws on
                // Length and comes back as a failed result.
                if (strWhere.Length > 0)
                {
                    strSave.Append(" Where ");
                    // The condition text goes into the SQL unchanged, with no parameters, so any
                    // quoting of values inside it is the caller's job.
                    strSave.Append(strWhere);
                }
                //根据传入的Command，执行sql语句,返加影响到的行数
                cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSave.ToString(), TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;


            }
            catch (Exception ex)
            {//执行失败
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;


            }

            return cllReturnInfo;

        }

        /// <summary>
        /// DeleteByWhere Method
        /// if The Record Not Found In DB Return A -1 RtnRecordCount
        /// </summary>
        public ReturnInfo DeleteByWhere(string strWhere)
        {
            //初始化cllReturnInfo对像
            ReturnInfo cllReturnInfo = new ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            // Runs the delete on a connection opened for this call and with no transaction.
            try
            {
                //打开数据库连接
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    //调用数据库访问类中的成员
                    cllReturnInfo = DeleteByWhere(CnObject, strWhere, null);
                    //关闭数据库连接
                    DBHelper.CloseConnection(CnObject);

                }

            }
            catch (Exception ex)
            {//执行失败

                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;


            }


            return cllReturnInfo;


        }

        #endregion

        #region Method Update TxAutoNo Info

        /// <summary>
        ///  Update Method
        /// </summary>
        public ReturnInfo Update(IDbConnection CnObject, TxAutoNo objTxAutoNo, IDbTransaction TxObject)
        {

            //初始化cllReturnInfo对像
            ReturnInfo cllReturnInfo = new ReturnInfo();
            // A count of -1 is returned only when an exception stops the method before the count
            // is set; an update with nothing to write reports 0 instead.
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            //拼SQL
            bool blnChanged = false;
            //使用List<System.Data.IDataParameter>的原因是兼容access数据库
            List<System.Data.IDataParameter> objCmdArray = new List<System.Data.IDataParameter>(); ;
            try
            {
                StringBuilder strSave = new StringBuilder();
                // The Set list is built from the per-column change flags, so only properties
                // marked changed are written and the other columns keep their database values.
                strSave.Append(" Update " + "TXAUTONO");
                strSave.Append(" Set ");
                if (objTxAutoNo.mblnTxTypeID_Changed)
                {
                    blnChanged = true;
                    // Each changed column adds "COLUMN = @COLUMN , ", leaving a separator to trim
                    // once all flags have been checked.
                    strSave.Append("TXTYPEID = " + " @TXTYPEID , ");
                }
                if (objTxAutoNo.mblnYearMonth_Changed)
                {
                    blnChanged = true;
                    strSave.Append("YEARMONTH = " + " @YEARMONTH , ");
                }
                if (objTxAutoNo.mblnPrefixYearMonth_Changed)
                {
                    blnChanged = true;
                    strSave.Append("PREFIXYEARMONTH = " + " @PREFIXYEARMONTH , ");
                }
                if (objTxAutoNo.mblnPrefixAutoNo_Changed)
                {
                    blnChanged = true;
                    strSave.Append("PREFIXAUTONO = " + " @PREFIXAUTONO , ");
                }
                if (objTxAutoNo.mblnAutoNo_Changed)
                {
                    blnChanged = true;
                    // Example: if only AutoNo and UpdatedDate are flagged, the text so far is "
                    // Update TXAUTONO Set AUTONO =  @AUTONO , UPDATEDDATE =  @UPDATEDDATE , ".
                    strSave.Append("AUTONO = " + " @AUTONO , ");
                }
                if (objTxAutoNo.mblnAutoNoLength_Changed)
                {
                    blnChanged = true;
                    strSave.Append("AUTONOLENGTH = " + " @AUTONOLENGTH , ");
                }
                if (objTxAutoNo.mblnCreateBy_Changed)
                {
                    blnChanged = true;
                    strSave.Append("CREATEBY = " + " @CREATEBY , ");
                }
                if (objTxAutoNo.mblnCreateDate_Changed)
                {
                    blnChanged = true;
                    strSave.Append("CREATEDATE = " + " @CREATEDATE , ");
                }
                if (objTxAutoNo.mblnUpdatedBy_Changed)
                {
                    blnChanged = true;
                    strSave.Append("UPDATEDBY = " + " @UPDATEDBY , ");
                }
                if (objTxAutoNo.mblnUpdatedDate_Changed)
                {
                    blnChanged = true;
                    strSave.Append("UPDATEDDATE = " + " @UPDATEDDATE , ");
                }
                //去除sql后的" , "字符
                if (strSave.ToString().Substring(strSave.Length - " , ".Length, " , ".Length) == " , ")
                {
                    // Trims the last separator from the Set list. With no flags set the text still
                    // ends in " Set ", the test fails, nothing is removed, and that statement is
                    // never run because blnChanged stays false.
                    strSave.Remove(strSave.Length - " , ".Length, " , ".Length);
                }
                // The Where clause uses the original key through separate @OriginalClass
                // placeholders, so TXTYPEID and YEARMONTH themselves can be changed: the new
                // values go into the Set list while the row is still found by the old ones.
                strSave.Append(" Where ");
                strSave.Append("TXTYPEID = " + " @OriginalClassTXTYPEID");
                strSave.Append(" And ");
                strSave.Append("YEARMONTH = " + " @OriginalClassYEARMONTH");


                //如果该行改变才执行sql
                if (objTxAutoNo.mblnTxTypeID_Changed)
                {
                    // Parameters are added under exactly the same flags as the Set clauses above,
                    // so each placeholder in the text gets one parameter; a column added to one
                    // list must be added to the other.
                    objCmdArray.Add(DBHelper.GetDataParameter(CnObject, "@TXTYPEID", System.Data.DbType.String, objTxAutoNo.TxTypeID));
                }
                if (objTxAutoNo.mblnYearMonth_Changed)
                {
                    objCmdArray.Add(DBHelper.GetDataParameter(CnObject, "@YEARMONTH", System.Data.DbType.String, objTxAutoNo.YearMonth));
                }
                if (objTxAutoNo.mblnPrefixYearMonth_Changed)
                {
                    objCmdArray.Add(DBHelper.GetDataParameter(CnObject, "@PREFIXYEARMONTH", System.Data.DbType.String, objTxAutoNo.PrefixYearMonth));
                }
                if (objTxAutoNo.mblnPrefixAutoNo_Changed)
                {
                    objCmdArray.Add(DBHelper.GetDataParameter(CnObject, "@PREFIXAUTONO", System.Data.DbType.String, objTxAutoNo.PrefixAutoNo));
                }
                if (objTxAutoNo.mblnAutoNo_Changed)
                {
                    objCmdArray.Add(DBHelper.GetDataParameter(CnObject, "@AUTONO", System.Data.DbType.Int32, objTxAutoNo.AutoNo));
                }
                if (objTxAutoNo.mblnAutoNoLength_Changed)
                {
                    objCmdArray.Add(DBHelper.GetDataParameter(CnObject, "@AUTONOLENGTH", System.Data.DbType.Int32, objTxAutoNo.AutoNoLength));
                }
                if (objTxAutoNo.mblnCreateBy_Changed)
                {
                    objCmdArray.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", System.Data.DbType.String, objTxAutoNo.CreateBy));
                }
                if (objTxAutoNo.mblnCreateDate_Changed)
                {
                    objCmdArray.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", System.Data.DbType.DateTime, objTxAutoNo.CreateDate));
                }
                if (objTxAutoNo.mblnUpdatedBy_Changed)
                {
                    objCmdArray.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", System.Data.DbType.String, objTxAutoNo.UpdatedBy));
                }
                if (objTxAutoNo.mblnUpdatedDate_Changed)
                {
                    objCmdArray.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", System.Data.DbType.DateTime, objTxAutoNo.UpdatedDate));
                }

                // The two key parameters are added on every call, even when nothing changed, and
                // need a non-null OriginalClass; a null one throws here and ends as a failed
                // result.
                objCmdArray.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassTXTYPEID", System.Data.DbType.String, objTxAutoNo.OriginalClass.TxTypeID));
                objCmdArray.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassYEARMONTH", System.Data.DbType.String, objTxAutoNo.OriginalClass.YearMonth));
                // With no change flags set the statement is skipped and the result reports success
                // with a count of 0, which tells "nothing to write" apart from a failure, where
                // the count stays -1.
                if (blnChanged)
                {
                    //根据传入的Command，执行sql语句,返加影响到的行数
                    cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSave.ToString(), objCmdArray, TxObject);
                }
                else
                {
                    cllReturnInfo.RtnRecordCount = 0;
                }
                cllReturnInfo.RtnExecuteSuccess = true;


            }
            catch (Exception ex)
            {//执行失败
                // Any failure, including a null objTxAutoNo, is returned in the result with
                // RtnRecordCount -1.
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;


            }

            return cllReturnInfo;

        }

        /// <summary>
        /// Update Method
        /// if The Record Not Found In DB Return A -1 RtnRecordCount
        /// </summary>
        public ReturnInfo Update(TxAutoNo objTxAutoNo)
        {
            //初始化cllReturnInfo对像
            ReturnInfo cllReturnInfo = new ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            // Opens a connection just for this update, with no transaction; the connection-taking
            // Update does the work and its result replaces these defaults.
            try
            {
                //打开数据库连接
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    //调用数据库访问类中的成员
                    cllReturnInfo = Update(CnObject, objTxAutoNo, null);
                    //关闭数据库连接
                    DBHelper.CloseConnection(CnObject);

                }

            }
            catch (Exception ex)
            {//执行失败

                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;


            }
            return cllReturnInfo;

        }

        #endregion

        #region Method Convert DataTable To Property Readonly

        /// <summary>
        /// DataTable To Property
        /// note : that the blnView parameter can hide some message
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, int intRow, TxAutoNo objTxAutoNo, bool blnView)
        {
            // Creates a fresh OriginalClass on each call, replacing any earlier one, to hold the
            // row's original values; Update and Delete later read the key from it.
            objTxAutoNo.OriginalClass = new TxAutoNo();
            // The original snapshot is itself marked Unchanged; only the object being filled gets
            // a status taken from the DataRow.
            objTxAutoNo.OriginalClass.RtnRowStatus = ObjectRowStatus.Unchanged;
            //单条记录不需要监控值第否被改变
            objTxAutoNo.mblnObjectInit_Flag = blnView;
            //单条记录不需要监控值第否被改变
            objTxAutoNo.OriginalClass.mblnObjectInit_Flag = true;
            // Maps the DataRow state to the object's status, which Save and SaveList later use to
            // choose Delete, Update or Insert: Deleted to Deleted, Added to New, Modified to
            // Modified, Unchanged to Unchanged.
            switch (dtTmp.Rows[intRow].RowState)
            {
                //delete record
                case DataRowState.Deleted:
                    objTxAutoNo.RtnRowStatus = ObjectRowStatus.Deleted;
                    break;
                //new record
                case DataRowState.Added:
                    objTxAutoNo.RtnRowStatus = ObjectRowStatus.New;
                    break;
                //modified record
                case DataRowState.Modified:
                    objTxAutoNo.RtnRowStatus = ObjectRowStatus.Modified;
                    break;
                //unchanged record
                case DataRowState.Unchanged:
                    objTxAutoNo.RtnRowStatus = ObjectRowStatus.Unchanged;
                    break;
                // Detached, the only other DataRowState, matches no case and leaves RtnRowStatus
                // as it was on the object passed in.
                default:
                    break;

            }
            //change property value by database value
            if (dtTmp.Columns.Contains("TXTYPEID"))
            {
                // GeVersion picks the version to read: a Deleted row has no current version, so
                // its original values are read instead. A missing column is skipped entirely,
                // leaving both the property and its original copy untouched, which is how a
                // partial select list fills only some properties.
                if (dtTmp.Rows[intRow]["TXTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    // A database null sets the isNull flag and stores the StringEmpty placeholder,
                    // so the flag, not the string, tells a null from a stored value.
                    objTxAutoNo.mblnTxTypeID_isNull = true;
                    objTxAutoNo.TxTypeID = DBHelper.StringEmpty;
                }
                else
                {
                    objTxAutoNo.mblnTxTypeID_isNull = false;
                    // Non-null values are taken with ToString, so any column type reads as its
                    // string form.
                    objTxAutoNo.TxTypeID = dtTmp.Rows[intRow]["TXTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)].ToString();
                }
                //没有Old值，
                if (objTxAutoNo.RtnRowStatus != ObjectRowStatus.New)
                {
                    //change old property value by database old value
                    if (dtTmp.Rows[intRow]["TXTYPEID", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        // Only rows not marked New get here, because an Added DataRow has no
                        // original version and reading it would throw; for new rows OriginalClass
                        // keeps whatever a newly constructed TxAutoNo holds.
                        objTxAutoNo.OriginalClass.mblnTxTypeID_isNull = true;
                        objTxAutoNo.OriginalClass.TxTypeID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objTxAutoNo.OriginalClass.mblnTxTypeID_isNull = false;
                        // The original TXTYPEID stored here is what Update and Delete put in their
                        // Where clause.
                        objTxAutoNo.OriginalClass.TxTypeID = dtTmp.Rows[intRow]["TXTYPEID", DataRowVersion.Original].ToString();
                    }
                }

            }
            //change property value by database value
            if (dtTmp.Columns.Contains("YEARMONTH"))
            {
                if (dtTmp.Rows[intRow]["YEARMONTH", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objTxAutoNo.mblnYearMonth_isNull = true;
                    objTxAutoNo.YearMonth = DBHelper.StringEmpty;
                }
                else
                {
                    objTxAutoNo.mblnYearMonth_isNull = false;
                    objTxAutoNo.YearMonth = dtTmp.Rows[intRow]["YEARMONTH", GeVersion(dtTmp.Rows[intRow].RowState)].ToString();
                }
                //没有Old值，
                if (objTxAutoNo.RtnRowStatus != ObjectRowStatus.New)
                {
                    //change old property value by database old value
                    if (dtTmp.Rows[intRow]["YEARMONTH", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objTxAutoNo.OriginalClass.mblnYearMonth_isNull = true;
                        objTxAutoNo.OriginalClass.YearMonth = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objTxAutoNo.OriginalClass.mblnYearMonth_isNull = false;
                        // The original YEARMONTH is the second key value that Update and Delete
                        // match on.
                        objTxAutoNo.OriginalClass.YearMonth = dtTmp.Rows[intRow]["YEARMONTH", DataRowVersion.Original].ToString();
                    }
                }

            }
            //change property value by database value
            if (dtTmp.Columns.Contains("PREFIXYEARMONTH"))
            {
                if (dtTmp.Rows[intRow]["PREFIXYEARMONTH", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objTxAutoNo.mblnPrefixYearMonth_isNull = true;
                    objTxAutoNo.PrefixYearMonth = DBHelper.StringEmpty;
                }
                else
                {
                    objTxAutoNo.mblnPrefixYearMonth_isNull = false;
                    objTxAutoNo.PrefixYearMonth = dtTmp.Rows[intRow]["PREFIXYEARMONTH", GeVersion(dtTmp.Rows[intRow].RowState)].ToString();
                }
                //没有Old值，
                if (objTxAutoNo.RtnRowStatus != ObjectRowStatus.New)
                {
                    //change old property value by database old value
                    if (dtTmp.Rows[intRow]["PREFIXYEARMONTH", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objTxAutoNo.OriginalClass.mblnPrefixYearMonth_isNull = true;
                        objTxAutoNo.OriginalClass.PrefixYearMonth = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objTxAutoNo.OriginalClass.mblnPrefixYearMonth_isNull = false;
                        objTxAutoNo.OriginalClass.PrefixYearMonth = dtTmp.Rows[intRow]["PREFIXYEARMONTH", DataRowVersion.Original].ToString();
                    }
                }

            }
            //change property value by database value
            if (dtTmp.Columns.Contains("PREFIXAUTONO"))
            {
                if (dtTmp.Rows[intRow]["PREFIXAUTONO", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objTxAutoNo.mblnPrefixAutoNo_isNull = true;
                    objTxAutoNo.PrefixAutoNo = DBHelper.StringEmpty;
                }
                else
                {
                    objTxAutoNo.mblnPrefixAutoNo_isNull = false;
                    objTxAutoNo.PrefixAutoNo = dtTmp.Rows[intRow]["PREFIXAUTONO", GeVersion(dtTmp.Rows[intRow].RowState)].ToString();
                }
                //没有Old值，
                if (objTxAutoNo.RtnRowStatus != ObjectRowStatus.New)
                {
                    //change old property value by database old value
                    if (dtTmp.Rows[intRow]["PREFIXAUTONO", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objTxAutoNo.OriginalClass.mblnPrefixAutoNo_isNull = true;
                        objTxAutoNo.OriginalClass.PrefixAutoNo = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objTxAutoNo.OriginalClass.mblnPrefixAutoNo_isNull = false;
                        objTxAutoNo.OriginalClass.PrefixAutoNo = dtTmp.Rows[intRow]["PREFIXAUTONO", DataRowVersion.Original].ToString();
                    }
                }

            }
            //change property value by database value
            if (dtTmp.Columns.Contains("AUTONO"))
            {
                if (dtTmp.Rows[intRow]["AUTONO", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objTxAutoNo.mblnAutoNo_isNull = true;
                    // Numeric columns use 0 as the placeholder for a database null;
                    // mblnAutoNo_isNull keeps a stored 0 apart from a null.
                    objTxAutoNo.AutoNo = 0;
                }
                else
                {
                    objTxAutoNo.mblnAutoNo_isNull = false;
                    // Convert.ToInt32 accepts numeric values and numeric text; non-numeric text or
                    // a value outside the Int32 range throws, and since this method has no catch
                    // the exception reaches its caller.
                    objTxAutoNo.AutoNo = Convert.ToInt32(dtTmp.Rows[intRow]["AUTONO", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                //没有Old值，
                if (objTxAutoNo.RtnRowStatus != ObjectRowStatus.New)
                {
                    //change old property value by database old value
                    if (dtTmp.Rows[intRow]["AUTONO", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objTxAutoNo.OriginalClass.mblnAutoNo_isNull = true;
                        objTxAutoNo.OriginalClass.AutoNo = 0;
                    }
                    else
                    {
                        objTxAutoNo.OriginalClass.mblnAutoNo_isNull = false;
                        // Original numeric values go through the same conversion, so the same
                        // exceptions can arise from the original version of a row.
                        objTxAutoNo.OriginalClass.AutoNo = Convert.ToInt32(dtTmp.Rows[intRow]["AUTONO", DataRowVersion.Original]);
                    }
                }

            }
            //change property value by database value
            if (dtTmp.Columns.Contains("AUTONOLENGTH"))
            {
                if (dtTmp.Rows[intRow]["AUTONOLENGTH", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objTxAutoNo.mblnAutoNoLength_isNull = true;
                    objTxAutoNo.AutoNoLength = 0;
                }
                else
                {
                    objTxAutoNo.mblnAutoNoLength_isNull = false;
                    objTxAutoNo.AutoNoLength = Convert.ToInt32(dtTmp.Rows[intRow]["AUTONOLENGTH", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                //没有Old值，
                if (objTxAutoNo.RtnRowStatus != ObjectRowStatus.New)
                {
                    //change old property value by database old value
                    if (dtTmp.Rows[intRow]["AUTONOLENGTH", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objTxAutoNo.OriginalClass.mblnAutoNoLength_isNull = true;
                        objTxAutoNo.OriginalClass.AutoNoLength = 0;
                    }
                    else
                    {
                        objTxAutoNo.OriginalClass.mblnAutoNoLength_isNull = false;
                        objTxAutoNo.OriginalClass.AutoNoLength = Convert.ToInt32(dtTmp.Rows[intRow]["AUTONOLENGTH", DataRowVersion.Original]);
                    }
                }

            }
            //change property value by database value
            if (dtTmp.Columns.Contains("CREATEBY"))
            {
                if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objTxAutoNo.mblnCreateBy_isNull = true;
                    objTxAutoNo.CreateBy = DBHelper.StringEmpty;
                }
                else
                {
                    objTxAutoNo.mblnCreateBy_isNull = false;
                    objTxAutoNo.CreateBy = dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)].ToString();
                }
                //没有Old值，
                if (objTxAutoNo.RtnRowStatus != ObjectRowStatus.New)
                {
                    //change old property value by database old value
                    if (dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objTxAutoNo.OriginalClass.mblnCreateBy_isNull = true;
                        objTxAutoNo.OriginalClass.CreateBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objTxAutoNo.OriginalClass.mblnCreateBy_isNull = false;
                        objTxAutoNo.OriginalClass.CreateBy = dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original].ToString();
                    }
                }

            }
            //change property value by database value
            if (dtTmp.Columns.Contains("CREATEDATE"))
            {
                if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objTxAutoNo.mblnCreateDate_isNull = true;
                    // Date columns fall back to DBHelper.DateEmpty when null, with the isNull flag
                    // recording which case it was.
                    objTxAutoNo.CreateDate = DBHelper.DateEmpty;
                }
                else
                {
                    objTxAutoNo.mblnCreateDate_isNull = false;
                    // Convert.ToDateTime throws for a value it cannot read as a date, and the
                    // exception leaves this method unhandled.
                    objTxAutoNo.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                //没有Old值，
                if (objTxAutoNo.RtnRowStatus != ObjectRowStatus.New)
                {
                    //change old property value by database old value
                    if (dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objTxAutoNo.OriginalClass.mblnCreateDate_isNull = true;
                        objTxAutoNo.OriginalClass.CreateDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objTxAutoNo.OriginalClass.mblnCreateDate_isNull = false;
                        objTxAutoNo.OriginalClass.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original]);
                    }
                }

            }
            //change property value by database value
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objTxAutoNo.mblnUpdatedBy_isNull = true;
                    objTxAutoNo.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objTxAutoNo.mblnUpdatedBy_isNull = false;
                    objTxAutoNo.UpdatedBy = dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)].ToString();
                }
                //没有Old值，
                if (objTxAutoNo.RtnRowStatus != ObjectRowStatus.New)
                {
                    //change old property value by database old value
                    if (dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objTxAutoNo.OriginalClass.mblnUpdatedBy_isNull = true;
                        objTxAutoNo.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objTxAutoNo.OriginalClass.mblnUpdatedBy_isNull = false;
                        objTxAutoNo.OriginalClass.UpdatedBy = dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original].ToString();
                    }
                }

            }
            //change property value by database value
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objTxAutoNo.mblnUpdatedDate_isNull = true;
                    objTxAutoNo.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objTxAutoNo.mblnUpdatedDate_isNull = false;
                    objTxAutoNo.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                //没有Old值，
                if (objTxAutoNo.RtnRowStatus != ObjectRowStatus.New)
                {
                    //change old property value by database old value
                    if (dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objTxAutoNo.OriginalClass.mblnUpdatedDate_isNull = true;
                        objTxAutoNo.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objTxAutoNo.OriginalClass.mblnUpdatedDate_isNull = false;
                        objTxAutoNo.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]);
                    }
                }

            }
            //单条记录不需要监控值第否被改变
            objTxAutoNo.mblnObjectInit_Flag = false;
            //单条记录不需要监控值第否被改变
            objTxAutoNo.OriginalClass.mblnObjectInit_Flag = false;
        }
        /// <summary>
        /// Chooses which DataRow version to read: Deleted returns Original, and every other state
        /// (Added, Modified, Unchanged or Detached) returns Current. Example: a row removed with
        /// Delete() has RowState Deleted, so its TXTYPEID is read from the Original version.
        /// </summary>
        private DataRowVersion GeVersion(DataRowState drsValue)
        {
            //分别处理更新和删除状态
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

        #region Method Convert DataTable To Property Readonly.Value

        /// <summary>
        /// DataTable To Property Readonly.Value
        /// </summary>
        public void DataTableToPropertyValue(DataTable dtTmp, int intRow, TxAutoNo objTxAutoNo)
        {
            //change property value by database value
            if (dtTmp.Columns.Contains("TXTYPEID"))
            {
                // Fills only the property values and isNull flags, from the version GeVersion
                // picks; RtnRowStatus, OriginalClass and the init flags are left alone, so an
                // object filled only this way carries no original key for Update or Delete.
                if (dtTmp.Rows[intRow]["TXTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objTxAutoNo.mblnTxTypeID_isNull = true;
                    objTxAutoNo.TxTypeID = DBHelper.StringEmpty;
                }
                else
                {
                    objTxAutoNo.mblnTxTypeID_isNull = false;
                    // Missing columns are skipped here too, so a property keeps its previous value
                    // when its column is absent.
                    objTxAutoNo.TxTypeID = dtTmp.Rows[intRow]["TXTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)].ToString();
                }
            }
            //change property value by database value
            if (dtTmp.Columns.Contains("YEARMONTH"))
            {
                if (dtTmp.Rows[intRow]["YEARMONTH", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objTxAutoNo.mblnYearMonth_isNull = true;
                    objTxAutoNo.YearMonth = DBHelper.StringEmpty;
                }
                else
                {
                    objTxAutoNo.mblnYearMonth_isNull = false;
                    objTxAutoNo.YearMonth = dtTmp.Rows[intRow]["YEARMONTH", GeVersion(dtTmp.Rows[intRow].RowState)].ToString();
                }
            }
            //change property value by database value
            if (dtTmp.Columns.Contains("PREFIXYEARMONTH"))
            {
                if (dtTmp.Rows[intRow]["PREFIXYEARMONTH", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objTxAutoNo.mblnPrefixYearMonth_isNull = true;
                    objTxAutoNo.PrefixYearMonth = DBHelper.StringEmpty;
                }
                else
                {
                    objTxAutoNo.mblnPrefixYearMonth_isNull = false;
                    objTxAutoNo.PrefixYearMonth = dtTmp.Rows[intRow]["PREFIXYEARMONTH", GeVersion(dtTmp.Rows[intRow].RowState)].ToString();
                }
            }
            //change property value by database value
            if (dtTmp.Columns.Contains("PREFIXAUTONO"))
            {
                if (dtTmp.Rows[intRow]["PREFIXAUTONO", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objTxAutoNo.mblnPrefixAutoNo_isNull = true;
                    objTxAutoNo.PrefixAutoNo = DBHelper.StringEmpty;
                }
                else
                {
                    objTxAutoNo.mblnPrefixAutoNo_isNull = false;
                    objTxAutoNo.PrefixAutoNo = dtTmp.Rows[intRow]["PREFIXAUTONO", GeVersion(dtTmp.Rows[intRow].RowState)].ToString();
                }
            }
            //change property value by database value
            if (dtTmp.Columns.Contains("AUTONO"))
            {
                if (dtTmp.Rows[intRow]["AUTONO", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objTxAutoNo.mblnAutoNo_isNull = true;
                    objTxAutoNo.AutoNo = 0;
                }
                else
                {
                    objTxAutoNo.mblnAutoNo_isNull = false;
                    // Same Int32 conversion as in DataTableToProperty; a value it cannot convert
                    // throws to the caller.
                    objTxAutoNo.AutoNo = Convert.ToInt32(dtTmp.Rows[intRow]["AUTONO", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            //change property value by database value
            if (dtTmp.Columns.Contains("AUTONOLENGTH"))
            {
                if (dtTmp.Rows[intRow]["AUTONOLENGTH", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objTxAutoNo.mblnAutoNoLength_isNull = true;
                    objTxAutoNo.AutoNoLength = 0;
                }
                else
                {
                    objTxAutoNo.mblnAutoNoLength_isNull = false;
                    objTxAutoNo.AutoNoLength = Convert.ToInt32(dtTmp.Rows[intRow]["AUTONOLENGTH", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            //change property value by database value
            if (dtTmp.Columns.Contains("CREATEBY"))
            {
                if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objTxAutoNo.mblnCreateBy_isNull = true;
                    objTxAutoNo.CreateBy = DBHelper.StringEmpty;
                }
                else
                {
                    objTxAutoNo.mblnCreateBy_isNull = false;
                    objTxAutoNo.CreateBy = dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)].ToString();
                }
            }
            //change property value by database value
            if (dtTmp.Columns.Contains("CREATEDATE"))
            {
                if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objTxAutoNo.mblnCreateDate_isNull = true;
                    objTxAutoNo.CreateDate = DBHelper.DateEmpty;
                }
                else
                {
                    objTxAutoNo.mblnCreateDate_isNull = false;
                    objTxAutoNo.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            //change property value by database value
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objTxAutoNo.mblnUpdatedBy_isNull = true;
                    objTxAutoNo.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objTxAutoNo.mblnUpdatedBy_isNull = false;
                    objTxAutoNo.UpdatedBy = dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)].ToString();
                }
            }
            //change property value by database value
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objTxAutoNo.mblnUpdatedDate_isNull = true;
                    objTxAutoNo.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objTxAutoNo.mblnUpdatedDate_isNull = false;
                    objTxAutoNo.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
        }
        #endregion

        #region Method Save TxAutoNo Info

        /// <summary> 
        /// Save Method
        /// </summary>
        public ReturnInfo Save(IDbConnection CnObject, TxAutoNo objTxAutoNo, IDbTransaction TxObject)
        {
            StringBuilder sbMessage = new StringBuilder();
            //初始化cllReturnInfo对像
            ReturnInfo cllReturnInfo = new ReturnInfo();
            // If RtnRowStatus matches none of the three branches, as for Unchanged, these defaults
            // are returned as they are: success with a count of -1 and no SQL run.
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                // The statuses are mutually exclusive, so exactly one of the three calls runs, or
                // none.
                if (objTxAutoNo.RtnRowStatus == ObjectRowStatus.Deleted)
                {
                    // The caller's connection and transaction are passed straight through, so the
                    // statement joins whatever transaction the caller opened.
                    cllReturnInfo = Delete(CnObject, objTxAutoNo, TxObject);
                }
                else if (objTxAutoNo.RtnRowStatus == ObjectRowStatus.Modified)
                {
                    cllReturnInfo = Update(CnObject, objTxAutoNo, TxObject);
                }
                else if (objTxAutoNo.RtnRowStatus == ObjectRowStatus.New)
                {
                    cllReturnInfo = Insert(CnObject, objTxAutoNo, TxObject);
                }

            }
            catch (Exception ex)
            {//执行失败
                cllReturnInfo.RtnExecuteSuccess = false;
                // Only errors thrown outside Delete, Update and Insert reach here, since those
                // catch their own; the message is put after sbMessage's text and a line break.
                cllReturnInfo.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + ex.Message;

            }
            return cllReturnInfo;

        }

        /// <summary>
        /// Save Method
        /// if The Record Not Found In DB Return A -1 RtnRecordCount
        /// </summary>
        public ReturnInfo Save(TxAutoNo objTxAutoNo)
        {
            //初始化cllReturnInfo对像
            ReturnInfo cllReturnInfo = new ReturnInfo();
            // Also what the caller gets for a status that none of the branches below handles.
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            // Repeats the status dispatch of the connection-taking Save rather than calling it,
            // with a null transaction and a connection opened for this call.
            try
            {
                //打开数据库连接
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    //调用数据库访问类中的成员
                    if (objTxAutoNo.RtnRowStatus == ObjectRowStatus.Deleted)
                    {
                        cllReturnInfo = Delete(CnObject, objTxAutoNo, null);
                    }
                    else if (objTxAutoNo.RtnRowStatus == ObjectRowStatus.Modified)
                    {
                        cllReturnInfo = Update(CnObject, objTxAutoNo, null);
                    }
                    else if (objTxAutoNo.RtnRowStatus == ObjectRowStatus.New)
                    {
                        cllReturnInfo = Insert(CnObject, objTxAutoNo, null);
                    }
                    //关闭数据库连接
                    DBHelper.CloseConnection(CnObject);

                }

            }
            catch (Exception ex)
            {//执行失败

                // Failures in getting, opening or closing the connection end here as a failed
                // result.
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                return cllReturnInfo;
            }
            return cllReturnInfo;

        }
        #endregion

        #region Method Save TxAutoNo DataTable

        /// <summary>
        /// Save DataTable Method
        /// </summary>
        public ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
        {
            // The count starts at 0, not -1, because here RtnRecordCount becomes the number of
            // rows processed.
            ReturnInfo cllReturnInfo = new ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = 0;
            // Counts rows handed to Delete or Save, not rows the database reported as affected.
            // Example: 2 deleted, 1 modified and 3 added rows give 6.
            int intReCord = 0;
            try
            {

                // Three passes over the same rows: deleted rows first, then modified, then added.
                // A row added with the same TXTYPEID and YEARMONTH as a deleted one is therefore
                // written only after the old row's delete has run.
                for (int i = 0; i < dtSave.Rows.Count; i++)
                {//循环中处理每条记录
                    //判断操作类型.
                    // Unchanged = 2, 没有改变
                    // Added = 4, 添加记录
                    // Deleted = 8, 删除记录
                    // Modified = 16, 修改过
                    switch (dtSave.Rows[i].RowState)
                    {
                        // Only Deleted rows are handled in this pass; rows in other states match
                        // no case and are left for the later passes.
                        case DataRowState.Deleted:
                            //构造新类
                            TxAutoNo objTxAutoNo = new TxAutoNo();
                            //赋值
                            DataTableToProperty(dtSave, i, objTxAutoNo, false);
                            // Delete is called directly; DataTableToProperty has read the key from
                            // the row's original version, since a deleted row has no current one.
                            cllReturnInfo = Delete(CnObject, objTxAutoNo, TxObject);
                            objTxAutoNo = null;
                            // Stops at the first failing row and returns that row's result, whose
                            // RtnRecordCount is the failed call's value, not the running count.
                            // Statements already run share TxObject, and SaveDataTable(DataTable)
                            // hands the false flag to CloseTransaction.
                            if (!cllReturnInfo.RtnExecuteSuccess)
                            {//出错返回出错信息
                                return cllReturnInfo;
                            }
                            intReCord++;
                            break;
                    }
                }
                // Second pass: modified rows.
                for (int i = 0; i < dtSave.Rows.Count; i++)
                {//循环中处理每条记录

                    switch (dtSave.Rows[i].RowState)
                    {
                        case DataRowState.Modified:
                            //构造新类
                            TxAutoNo objTxAutoNo = new TxAutoNo();
                            //赋值
                            DataTableToProperty(dtSave, i, objTxAutoNo, false);
                            // Goes through Save, which dispatches on the Modified status
                            // DataTableToProperty just set and so calls Update; only columns whose
                            // change flags are set on the new object are written.
                            cllReturnInfo = Save(CnObject, objTxAutoNo, TxObject);
                            if (!cllReturnInfo.RtnExecuteSuccess)
                            {//出错返回出错信息
                                return cllReturnInfo;
                            }
                            intReCord++;
                            break;
                    }
                }
                // Third pass: added rows, whose status New sends Save to Insert.
                for (int i = 0; i < dtSave.Rows.Count; i++)
                {//循环中处理每条记录

                    switch (dtSave.Rows[i].RowState)
                    {
                        case DataRowState.Added:
                            //构造新类
                            TxAutoNo objTxAutoNo = new TxAutoNo();
                            //赋值
                            DataTableToProperty(dtSave, i, objTxAutoNo, false);
                            cllReturnInfo = Save(CnObject, objTxAutoNo, TxObject);
                            if (!cllReturnInfo.RtnExecuteSuccess)
                            {//出错返回出错信息
                                return cllReturnInfo;
                            }
                            intReCord++;
                            break;
                    }
                }
                //处理影响到的记录行数
                cllReturnInfo.RtnRecordCount = intReCord;
                // On success the result is the one from the last row written, with its count
                // replaced by the running total; if no row needed writing it is the initial
                // success result with count 0.
                return cllReturnInfo;
            }
            catch (Exception ex)
            {//执行失败
                // Exceptions thrown outside the inner writes, such as from DataTableToProperty's
                // conversions or a null dtSave, end here as a failed result.
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                return cllReturnInfo;
            }
        }

        /// <summary>
        /// Save DataTable Method
        /// </summary>
        public ReturnInfo SaveDataTable(DataTable dtSave)
        {
            ReturnInfo cllReturnInfo = new ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = 0;
            // Opens one connection and one transaction for the whole table, runs every row through
            // the connection-taking SaveDataTable, then passes its success flag to
            // CloseTransaction, so the outcome of the whole batch decides how the transaction is
            // closed.
            try
            {
                //打开数据库连接
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    //开启事务
                    IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
                    //调用数据库访问类中的成员
                    cllReturnInfo = SaveDataTable(CnObject, dtSave, TxObject);
                    //关闭事务
                    DBHelper.CloseTransaction(TxObject, cllReturnInfo.RtnExecuteSuccess);
                    //关闭数据库连接
                    DBHelper.CloseConnection(CnObject);

                    return cllReturnInfo;
                }
            }
            catch (Exception ex)
            {//执行失败
                // Failures to open or close the connection or transaction are reported here; the
                // DataTable's row states are left as they were on every path.
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                return cllReturnInfo;
            }
        }

        #endregion

        #region Method Save TxAutoNo X Generic.List

        /// <summary>
        /// Save IList(Of TxAutoNo) Method
        /// </summary>
        public ReturnInfo SaveList(IDbConnection CnObject, IList<TxAutoNo> lstData, IDbTransaction TxObject)
        {
            ReturnInfo cllReturnInfo = new ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = 0;
            // Counts list items passed to Delete, Update or Insert, not rows the database
            // reported.
            int intReCord = 0;
            try
            {
                // Same three-pass order as SaveDataTable, deletes, then updates, then inserts, but
                // driven by each item's RtnRowStatus instead of a DataRow state; items with any
                // other status are skipped.
                for (int i = 0; i < lstData.Count; i++)
                {//循环中处理每条记录
                    if (lstData[i].RtnRowStatus == ObjectRowStatus.Deleted)
                    {
                        // Each deleted or modified item must carry an OriginalClass, as objects
                        // from GetListByWhere or View do, because Delete and Update match on its
                        // key.
                        cllReturnInfo = Delete(CnObject, lstData[i], TxObject);
                        if (!cllReturnInfo.RtnExecuteSuccess)
                        {//出错返回出错信息
                            return cllReturnInfo;
                        }
                        intReCord++;
                    }
                }
                for (int i = 0; i < lstData.Count; i++)
                {//循环中处理每条记录
                    if (lstData[i].RtnRowStatus == ObjectRowStatus.Modified)
                    {
                        // Update is called directly here, not through Save, so the change flags on
                        // the item decide which columns are written.
                        cllReturnInfo = Update(CnObject, lstData[i], TxObject);
                        if (!cllReturnInfo.RtnExecuteSuccess)
                        {//出错返回出错信息
                            return cllReturnInfo;
                        }
                        intReCord++;
                    }
                }
                for (int i = 0; i < lstData.Count; i++)
                {//循环中处理每条记录
                    if (lstData[i].RtnRowStatus == ObjectRowStatus.New)
                    {
                        cllReturnInfo = Insert(CnObject, lstData[i], TxObject);
                        if (!cllReturnInfo.RtnExecuteSuccess)
                        {//出错返回出错信息
                            return cllReturnInfo;
                        }
                        intReCord++;
                    }
                }
                //处理影响到的记录行数
                cllReturnInfo.RtnRecordCount = intReCord;
                // The items themselves are not altered by saving; their statuses stay as they
                // were.
                return cllReturnInfo;
            }
            catch (Exception ex)
            {//执行失败
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                return cllReturnInfo;
            }
        }

        /// <summary>
        /// Save IList(Of TxAutoNo) Method
        /// </summary>
        public ReturnInfo SaveList(IList<TxAutoNo> lstData)
        {
            ReturnInfo cllReturnInfo = new ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = 0;
            // One connection and one transaction cover the whole list, and the batch's success
            // flag is passed to CloseTransaction.
            try
            {
                //打开数据库连接
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    //开启事务
                    IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
                    //调用数据库访问类中的成员
                    cllReturnInfo = SaveList(CnObject, lstData, TxObject);
                    //关闭事务
                    DBHelper.CloseTransaction(TxObject, cllReturnInfo.RtnExecuteSuccess);
                    //关闭数据库连接
                    DBHelper.CloseConnection(CnObject);

                }
                return cllReturnInfo;
            }
            catch (Exception ex)
            {//执行失败
                // Failures to open or close the connection or transaction are reported here
                // instead of thrown.
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                return cllReturnInfo;
            }
        }

        #endregion

        #region Method View TxAutoNo

        /// <summary>
        /// View TxAutoNo By Keys Method
        /// </summary>
        public TxAutoNo View(IDbConnection CnObject, string strTxTypeID, string strYearMonth, IDbTransaction TxObject)
        {
            DataTable dtTmp = new DataTable();
            TxAutoNo objTxAutoNo = new TxAutoNo();
            objTxAutoNo.RtnExecuteSuccess = true;
            objTxAutoNo.RtnLastOperateInfo = DBHelper.StringEmpty;
            // The object starts as New, so when no row matches the caller gets an empty object
            // with status New and RtnExecuteSuccess true, not an error.
            objTxAutoNo.RtnRowStatus = ObjectRowStatus.New;

            try
            {
                StringBuilder strSelectAll = new StringBuilder();
                // Selects all ten columns, so DataTableToProperty fills every property of the
                // result.
                strSelectAll.Append(" Select " + " TxTypeID,YearMonth,PrefixYearMonth,PrefixAutoNo,AutoNo,AutoNoLength,CreateBy,CreateDate,UpdatedBy,UpdatedDate ");
                strSelectAll.Append(" From " + "TXAUTONO");
                strSelectAll.Append(" Where ");
                // The key values are turned into SQL text by DBHelper.FormatString and embedded in
                // the statement rather than bound as parameters.
                strSelectAll.Append("TXTYPEID" + " = " + DBHelper.FormatString(strTxTypeID) + "");
                strSelectAll.Append(" And ");
                strSelectAll.Append("YEARMONTH" + " = " + DBHelper.FormatString(strYearMonth) + "");
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSelectAll.ToString(), TxObject);
                //未找到对应的记录
                if (dtTmp.Columns.Count == 0)
                {
                    // A table with no columns is treated as a failed read and thrown; a table with
                    // columns but no rows is the normal not-found case.
                    throw new Exception(strSelectAll.ToString() + "\r\n" + "Read Data Error");
                }
                if (dtTmp.Rows.Count > 0)
                {
                    // Only the first row is read; DataTableToProperty then sets the status from
                    // that row's state and keeps the key in OriginalClass for a later Update or
                    // Delete.
                    DataTableToProperty(dtTmp, 0, objTxAutoNo, true);
                }
            }
            catch (Exception ex)
            {//执行失败
                objTxAutoNo.RtnExecuteSuccess = false;
                objTxAutoNo.RtnLastOperateInfo = ex.Message;
                // Rethrown as a new Exception carrying only the message, so callers get the text
                // but not the original exception type or stack trace.
                throw new Exception(ex.Message);
            }



            return objTxAutoNo;

        }

        /// <summary>
        /// View TxAutoNo By Keys Method
        /// </summary>
        public TxAutoNo View(string strTxTypeID, string strYearMonth)
        {
            // These defaults are replaced by the object the inner View returns; on failure nothing
            // is returned, since the catch rethrows.
            TxAutoNo objTxAutoNo = new TxAutoNo();
            objTxAutoNo.RtnExecuteSuccess = true;
            objTxAutoNo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objTxAutoNo.RtnRowStatus = ObjectRowStatus.New;

            try
            {
                //打开数据库连接
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    //调用数据库访问类中的成员
                    objTxAutoNo = View(CnObject, strTxTypeID, strYearMonth, null);
                    //关闭数据库连接
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ex)
            {//执行失败

                objTxAutoNo.RtnExecuteSuccess = false;
                objTxAutoNo.RtnLastOperateInfo = ex.Message;
                // Errors from the inner View, already reduced to a plain Exception, are wrapped
                // once more with the same message.
                throw new Exception(ex.Message);
            }
            return objTxAutoNo;

        }

        #endregion

        #region Method View TxAutoNo DataTable
        /// <summary>
        /// GetDataTableByKey By KeyWhere Method
        /// </summary>
        public DataTable GetDataTableByKey(IDbConnection CnObject, string strTxTypeID, string strYearMonth, IDbTransaction TxObject)
        {
            DataTable dt = new DataTable();
            //初始化
            cllReturnInfo.RtnExecuteSuccess = true;
            // The query methods report through the class field cllReturnInfo instead of a returned
            // ReturnInfo, so its contents describe whichever query on this instance ran last.
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                //查询
                StringBuilder strSelectAll = new StringBuilder();
                strSelectAll.Append(" Select " + " TxTypeID,YearMonth,PrefixYearMonth,PrefixAutoNo,AutoNo,AutoNoLength,CreateBy,CreateDate,UpdatedBy,UpdatedDate ");
                strSelectAll.Append(" From " + "TXAUTONO");
                strSelectAll.Append(" Where ");
                // The key values are embedded through DBHelper.FormatString, the same way as in
                // View.
                strSelectAll.Append("TXTYPEID" + " = " + DBHelper.FormatString(strTxTypeID) + "");
                strSelectAll.Append(" And ");
                strSelectAll.Append("YEARMONTH" + " = " + DBHelper.FormatString(strYearMonth) + "");
                dt = DBHelper.GetTableByIDBConnection(CnObject, strSelectAll.ToString(), TxObject);

                //成功
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // RtnRecordCount becomes the number of rows fetched for the key.
                cllReturnInfo.RtnRecordCount = dt.Rows.Count;

            }
            catch (Exception ex)
            {
                //失败
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                dt = new DataTable();
                // The field records the failure before the exception is rethrown with only its
                // message.
                throw new Exception(ex.Message);
            }


            return dt;
        }

        /// <summary>
        /// GetDataTableByKey By KeyWhere Method
        /// </summary>
        public DataTable GetDataTableByKey(string strTxTypeID, string strYearMonth)
        {
            DataTable dt = new DataTable();
            //初始化
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            // The connection is opened and closed explicitly here rather than in a using block;
            // the inner call writes the field first and the lines below write the same values
            // again.
            try
            {
                //打开数据库连接
                IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString());
                //调用数据库访问类中的成员
                dt = GetDataTableByKey(CnObject, strTxTypeID, strYearMonth, null);

                //关闭数据库连接
                DBHelper.CloseConnection(CnObject);

                //成功
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dt.Rows.Count;

            }
            catch (Exception ex)
            {
                //失败
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                // Rethrown after the field is marked failed, so callers can read either the
                // exception or cllReturnInfo.
                throw new Exception(ex.Message);
            }


            return dt;
        }

        /// <summary>
        /// GetDataTableByWhere By KeyWhere Method
        /// </summary>
        public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            DataTable dt = new DataTable();
            //初始化
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                //查询
                StringBuilder strSelectAll = new StringBuilder();
                // strSelectField, strWhere and strOrderBy are inserted as given. Example:
                // ("AUTONO", "", "YEARMONTH") gives " Select AUTONO From TXAUTONO Order By
                // YEARMONTH"; an empty strWhere or strOrderBy drops that clause, and a null one
                // throws on Length.
                strSelectAll.Append(" Select " + strSelectField + " From " + "TXAUTONO");
                if (strWhere.Length > 0)
                {
                    strSelectAll.Append(" Where ");
                    strSelectAll.Append(strWhere);
                }
                if (strOrderBy.Length > 0)
                {
                    strSelectAll.Append(" Order By ");
                    strSelectAll.Append(strOrderBy);
                }
                dt = DBHelper.GetTableByIDBConnection(CnObject, strSelectAll.ToString(), TxObject);

                //成功
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // The count is the number of rows returned by the query.
                cllReturnInfo.RtnRecordCount = dt.Rows.Count;

            }
            catch (Exception ex)
            {
                //失败
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                // Reaches the caller as a plain Exception with the original message, after the
                // field is marked failed.
                throw new Exception(ex.Message);
            }


            return dt;
        }

        /// <summary>
        /// GetDataTableByWhere By KeyWhere Method
        /// </summary>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            DataTable dt = new DataTable();
            //初始化
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            // Opens a connection for this call and queries with no transaction; the field is set
            // again from the returned table.
            try
            {
                //打开数据库连接
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    //调用数据库访问类中的成员
                    dt = GetDataTableByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);

                    //关闭数据库连接
                    DBHelper.CloseConnection(CnObject);

                }

                //成功
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dt.Rows.Count;

            }
            catch (Exception ex)
            {
                //失败
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }


            return dt;
        }
        #endregion

        #region Method View IList<TxAutoNo> IList

        /// <summary>
        /// GetListByWhere By KeyWhere Method
        /// </summary>
        public IList<TxAutoNo> GetListByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            IList<TxAutoNo> lst = new List<TxAutoNo>();
            //初始化
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {

                //查询
                DataTable dtTmp = new DataTable();
                StringBuilder strSelectAll = new StringBuilder();
                // Built the same way as GetDataTableByWhere; strSelectField decides which columns
                // reach DataTableToProperty, and properties for columns not selected keep their
                // new-object values.
                strSelectAll.Append(" Select " + strSelectField + " From " + "TXAUTONO");
                if (strWhere.Length > 0)
                {
                    strSelectAll.Append(" Where ");
                    strSelectAll.Append(strWhere);
                }
                if (strOrderBy.Length > 0)
                {
                    strSelectAll.Append(" Order By ");
                    strSelectAll.Append(strOrderBy);
                }
                // Runs on the caller's connection and transaction.
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSelectAll.ToString(), TxObject);

                //添加数据到LIST中
                for (int i = 0; i < dtTmp.Rows.Count; i++)
                {
                    //增加记录到CLASS中
                    TxAutoNo objTxAutoNo = new TxAutoNo();
                    //调用私有函数进行转换
                    DataTableToProperty(dtTmp, i, objTxAutoNo, true);
                    // Each row becomes its own TxAutoNo filled with blnView true, with a status
                    // from the row's state and an OriginalClass holding its key when the key
                    // columns are selected, so the items can be passed back to SaveList.
                    lst.Add(objTxAutoNo);
                }

                //成功
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // The count is the number of rows read, which equals the number of items added.
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;

            }
            catch (Exception ex)
            {
                //失败
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }


            return lst;
        }

        /// <summary>
        /// GetListByWhere By KeyWhere Method
        /// </summary>
        public IList<TxAutoNo> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            IList<TxAutoNo> lst = new List<TxAutoNo>();
            //初始化
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                //打开数据库连接
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    //调用数据库访问类中的成员
                    lst = GetListByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);

                    //关闭数据库连接
                    DBHelper.CloseConnection(CnObject);

                }

                //成功
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // The count is the list length returned by the inner call.
                cllReturnInfo.RtnRecordCount = lst.Count;

            }
            catch (Exception ex)
            {
                //失败
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }


            return lst;
        }
        #endregion

        #region ValueNext ValueForward

        # region ValueNext
        /// <summary>
        /// Next Record Value
        /// </summary>
        public string ValueNext(string strTxTypeID, string strYearMonth, string strAndWhere)
        {
            StringBuilder sbSQL = new StringBuilder();
            DataTable dt = new DataTable();
            //先绑定主键
            if (strYearMonth.Trim().Length > 0)
            {
                // With a current YEARMONTH, finds the smallest YEARMONTH greater than it for the
                // same TXTYPEID, the next record.
                sbSQL.Append(" Select " + " Min " + " ( " + "YEARMONTH" + " ) " + " as " + "YEARMONTH");
                sbSQL.Append(" From " + "TXAUTONO");
                sbSQL.Append(" Where YEARMONTH > " + DBHelper.FormatString(strYearMonth));
                // strAndWhere comes right after the YEARMONTH test and before the TXTYPEID test,
                // so it must be empty or start with a connector such as " And ".
                strAndWhere = strAndWhere + " And TXTYPEID = " + DBHelper.FormatString(strTxTypeID);
            }
            else
            {
                // With no current YEARMONTH, jumps to the largest YEARMONTH for the type, the last
                // record.
                sbSQL.Append(" Select " + " Max " + " ( " + "YEARMONTH" + " ) " + " as " + "YEARMONTH");
                sbSQL.Append(" From " + "TXAUTONO");
                // Here the Where clause is built in strAndWhere itself, with the caller's text
                // after the TXTYPEID test, so the same rule holds: empty or starting with a
                // connector.
                strAndWhere = " Where TXTYPEID = " + DBHelper.FormatString(strTxTypeID) + strAndWhere;
            }
            // Runs on its own connection from the connection string, outside any transaction the
            // caller may hold.
            dt = DBHelper.GetTableByConnectString(Common.GetConnectionString(), sbSQL.ToString() + strAndWhere);
            if (dt.Rows.Count == 0)
            {//找不到记录
                return strYearMonth;
            }
            else
            {
                // An aggregate over no matching rows yields one row holding NULL, so this test is
                // the usual nothing-further case and the input is returned. Example: with
                // YEARMONTH values "01", "02", "03", input "02" returns "03", and input "03"
                // returns "03" unchanged.
                return (dt.Rows[0]["YEARMONTH"] == System.DBNull.Value) ? (strYearMonth) : (Convert.ToString(dt.Rows[0]["YEARMONTH"]));
            }
        }
        #endregion

        #region ValueForward

        /// <summary>
        /// Forward Record Value
        /// </summary>
        public string ValueForward(string strTxTypeID, string strYearMonth, string strAndWhere)
        {
            StringBuilder sbSQL = new StringBuilder();
            DataTable dt = new DataTable();
            //先绑定主键
            if (strYearMonth.Trim().Length > 0)
            {
                // Mirror of ValueNext: the largest YEARMONTH below the current one for the same
                // TXTYPEID, the previous record.
                sbSQL.Append(" Select " + " Max " + " ( " + "YEARMONTH" + " ) " + " as " + "YEARMONTH");
                sbSQL.Append(" From " + "TXAUTONO");
                sbSQL.Append(" Where YEARMONTH < " + DBHelper.FormatString(strYearMonth));
                // strAndWhere sits between the YEARMONTH test and the TXTYPEID test, so it must be
                // empty or start with a connector.
                strAndWhere = strAndWhere + " And TXTYPEID = " + DBHelper.FormatString(strTxTypeID);
            }
            else
            {
                // With no current YEARMONTH, goes to the smallest YEARMONTH for the type, the
                // first record.
                sbSQL.Append(" Select " + " Min " + " ( " + "YEARMONTH" + " ) " + " as " + "YEARMONTH");
                sbSQL.Append(" From " + "TXAUTONO");
                // The caller's text follows the TXTYPEID test directly, so it too must be empty or
                // start with a connector.
                strAndWhere = " Where TXTYPEID = " + DBHelper.FormatString(strTxTypeID) + strAndWhere;
            }
            dt = DBHelper.GetTableByConnectString(Common.GetConnectionString(), sbSQL.ToString() + strAndWhere);
            if (dt.Rows.Count == 0)
            {//找不到记录
                return strYearMonth;
            }
            else
            {
                // Example: with YEARMONTH values "01", "02", "03", input "02" returns "01", and
                // input "01" returns "01" because MAX over no rows gives NULL.
                return (dt.Rows[0]["YEARMONTH"] == System.DBNull.Value) ? (strYearMonth) : (Convert.ToString(dt.Rows[0]["YEARMONTH"]));
            }
        }
        #endregion

        #endregion

        #region IDisposable Members
        /// <summary>
        /// Set by the first Dispose call; the class keeps no connection of its own, since each
        /// method either opens and closes one or uses the caller's.
        /// </summary>
        private bool disposedValue = false;
        /// <summary>
        /// Nothing is released on either path; the method only records that disposal happened.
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
        /// Calls Dispose(true) and then GC.SuppressFinalize, which tells the runtime that no
        /// finalizer needs to run for this instance.
        /// </summary>
        public void Dispose()
        {
            // 不要更改此代码。
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
