/*
 * Maps rows of the CONTINENTMASTER table to ContinentMaster objects and back, with all SQL run
 * through DBHelper. Most operations come in two forms: one takes an open connection and an
 * optional transaction and does the work, and the other opens a connection from
 * Common.GetConnectionString(), delegates to the first, and closes it. Write operations catch
 * their errors and report them in a returned ReturnInfo (success flag, message, record count). The
 * lookup methods rethrow errors instead, and the table and list readers also record their outcome
 * in the shared cllReturnInfo field. DataTableToProperty fills an object and its OriginalClass
 * snapshot, and the key in that snapshot is what Update and Delete use to find the row. The batch
 * saves (SaveDataTable, SaveList) run deletes, then updates, then inserts, and stop at the first
 * failure; their connection-less overloads wrap the whole batch in one transaction.
 */
using System.Collections.Generic;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Text;
using DORLAVEX.Model;

namespace DORLAVEX.DAL
{
    /// <summary>
    /// 六大洲
    /// </summary>
    public class ContinentMaster_Entity : IDisposable
    {
        /// <summary>
        /// ReturnInfo 执行事务舒心后，返回信息（数据信息、影响行数、执行状态和执行信息）
        /// </summary>
        public ReturnInfo cllReturnInfo = new ReturnInfo();

        /// <summary>
        /// 添加一个实体
        /// </summary>
        public ReturnInfo Insert(IDbConnection CnObject, ContinentMaster objContinentMaster,
            IDbTransaction TxObject)
        {

            // Builds a parameterized INSERT that writes all eight columns of the object, whatever
            // its change flags say, and runs it on the caller's connection and transaction. A null
            // transaction runs it outside any transaction, which is what the single-argument
            // overload does. Errors are not thrown; they come back as RtnExecuteSuccess false with
            // the exception message.
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            // -1 means no count yet. It survives only when something throws before
            // RunCommandByIDBConnection returns, so a caller can tell a failed run from one that
            // reported a row count.
            objReturnInfo.RtnRecordCount = -1;


            // Parameters are collected in the same order as the placeholders in the VALUES list
            // below, and each @name there needs exactly one entry here.
            List<IDataParameter> cmdParams = new List<IDataParameter>();
            try
            {
                StringBuilder strSql = new StringBuilder();
                // The column list and the VALUES list must keep the same order and count. Adding a
                // column means adding it to both lists and adding a matching parameter below.
                strSql.Append(" Insert Into CONTINENTMASTER");
                strSql.Append(" ( ");
                strSql.Append("CONTINENTID , ");
                strSql.Append("CONTINENTENNAME , ");
                strSql.Append("CONTINENTCHNAME , ");
                strSql.Append("ACTIVEFLAG , ");
                strSql.Append("CREATEBY , ");
                strSql.Append("CREATEDATE , ");
                strSql.Append("UPDATEDBY , ");
                strSql.Append("UPDATEDDATE");
                strSql.Append(" ) ");
                strSql.Append(" Values ");
                strSql.Append(" ( ");
                strSql.Append("@CONTINENTID , ");
                strSql.Append("@CONTINENTENNAME , ");
                strSql.Append("@CONTINENTCHNAME , ");
                strSql.Append("@ACTIVEFLAG , ");
                strSql.Append("@CREATEBY , ");
                strSql.Append("@CREATEDATE , ");
                strSql.Append("@UPDATEDBY , ");
                // Every placeholder, the last one included, is appended with a trailing " , " so
                // entries can be added or removed without special cases. The check below strips
                // the final separator.
                strSql.Append("@UPDATEDDATE , ");
                // Compares the last three characters with " , " and removes them when they match.
                // Example: the text ends "...@UPDATEDDATE , ", so its last three characters are "
                // , "; they are cut, and the statement closes as "@UPDATEDDATE ) ".
                if (strSql.ToString().Substring(strSql.Length - " , ".Length, " , ".Length) == " , ")
                {
                    strSql.Remove(strSql.Length - " , ".Length, " , ".Length);
                }
                strSql.Append(" ) ");



                // Values come from the object's current properties, not from OriginalClass. The
                // mbln..._isNull flags are not consulted here, so each column is written from
                // whatever its property holds.
                cmdParams.Add(DBHelper.GetDataParameter(CnObject, "@CONTINENTID", DbType.String, objContinentMaster.ContinentID, false));
                cmdParams.Add(DBHelper.GetDataParameter(CnObject, "@CONTINENTENNAME", DbType.String, objContinentMaster.ContinentEnName, false));
                cmdParams.Add(DBHelper.GetDataParameter(CnObject, "@CONTINENTCHNAME", DbType.String, objContinentMaster.ContinentChName, false));
                // Each parameter is declared with the DbType given here: ActiveFlag is sent as
                // Boolean and the two dates as DateTime, the same types DataTableToProperty
                // converts them to when reading.
                cmdParams.Add(DBHelper.GetDataParameter(CnObject, "@ACTIVEFLAG", DbType.Boolean, objContinentMaster.ActiveFlag, false));
                cmdParams.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", DbType.String, objContinentMaster.CreateBy, false));
                cmdParams.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", DbType.DateTime, objContinentMaster.CreateDate, false));
                cmdParams.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objContinentMaster.UpdatedBy, false));
                cmdParams.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objContinentMaster.UpdatedDate, false));

                // RtnRecordCount takes whatever count RunCommandByIDBConnection reports for the
                // statement.
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), cmdParams, TxObject);
                objReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception objException)
            {
                // Any exception from building the parameters or running the command lands here.
                // The message is kept but the exception is not rethrown, so callers must check
                // RtnExecuteSuccess.
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objException.Message;
            }
            return objReturnInfo;
        }
        /// <summary>
        ///  添加一个实体
        /// </summary>
        public ReturnInfo Insert(ContinentMaster objContinentMaster)
        {
            // Convenience overload: opens its own connection, inserts with no transaction, and
            // closes the connection. The using block also disposes the connection if Insert or
            // CloseConnection throws.
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The inner Insert already catches its own errors, so the catch below only
                    // sees failures in opening or closing the connection.
                    objReturnInfo = Insert(CnObject, objContinentMaster, null);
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
        /// 删除特定的实体
        /// </summary>
        public ReturnInfo Delete(IDbConnection CnObject, ContinentMaster objContinentMaster,
            IDbTransaction TxObject)
        {

            // Deletes the one row whose CONTINENTID equals the key held in
            // objContinentMaster.OriginalClass, not the current ContinentID, so a row whose key
            // was edited in memory is still found by its stored key. OriginalClass must be set, as
            // DataTableToProperty does. If it is null, the resulting exception is caught and
            // reported as a failure.
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            List<IDataParameter> cmdParams = new List<IDataParameter>();
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" Delete From CONTINENTMASTER");
                strSql.Append(" Where ");

                // The placeholder is named differently from @CONTINENTID, so the stored key never
                // clashes with a new key value; Update relies on this when both appear in one
                // statement.
                strSql.Append("CONTINENTID =  @OriginalClassCONTINENTID");

                cmdParams.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassCONTINENTID", DbType.String,
                      objContinentMaster.OriginalClass.ContinentID));
                // A count of 0 means no row had that key. That case still returns
                // RtnExecuteSuccess true, so callers that need a deletion to have happened must
                // check the count.
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), cmdParams, TxObject);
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
        /// 删除特定的实体
        /// </summary>
        public ReturnInfo Delete(ContinentMaster objContinentMaster)
        {
            // Opens a connection, deletes with no transaction, and closes it again. The result is
            // exactly what the three-argument Delete returned, unless opening or closing the
            // connection throws.
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {

                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objReturnInfo = Delete(CnObject, objContinentMaster, null);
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
        /// 按条件删除实体
        /// </summary>
        /// <param name="CnObject"></param>
        /// <param name="strWhere"></param>
        /// <param name="TxObject"></param>
        /// <returns></returns>
        public ReturnInfo DeleteByWhere(IDbConnection CnObject, string strWhere, IDbTransaction TxObject)
        {

            // Deletes every row matching a caller-written condition, which is appended to the
            // statement as text with no parameters.
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" Delete From CONTINENTMASTER");
                // An empty strWhere leaves out the WHERE clause, so the statement targets every
                // row of CONTINENTMASTER. A null strWhere throws on .Length, and that is reported
                // as a failure.
                if (strWhere.Length > 0)
                {
                    strSql.Append(" Where ");
                    strSql.Append(strWhere);
                }

                // Uses the RunCommandByIDBConnection overload without a parameter list, since the
                // condition is already part of the text.
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), TxObject);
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
        /// 按条件删除实体
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public ReturnInfo DeleteByWhere(string strWhere)
        {
            // Same wrapper shape as the others: its own connection, no transaction, and the inner
            // call's result passed back.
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

        /// <summary>
        /// 更新一个实体t
        /// </summary>
        public ReturnInfo Update(IDbConnection CnObject, ContinentMaster objContinentMaster, IDbTransaction TxObject)
        {


            // Builds an UPDATE whose SET list holds only the columns whose mbln..._Changed flag is
            // set, and finds the row by OriginalClass.ContinentID. This makes it possible to
            // change ContinentID itself: the new key goes in SET and the stored key goes in WHERE.
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            // blnChanged records whether any SET clause was added, and decides below whether the
            // command is sent at all.
            bool blnChanged = Convert.ToBoolean(false);

            List<IDataParameter> cmdParams = new List<IDataParameter>();
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" Update CONTINENTMASTER");
                strSql.Append(" Set ");
                // Each flag check appends one "COLUMN = @PARAM , " clause. The same eight checks
                // are repeated further down to add parameters, and both groups must test the same
                // flags. Otherwise a placeholder ends up with no value, or a parameter with no
                // placeholder.
                if (objContinentMaster.mblnContinentID_Changed)
                {
                    blnChanged = true;
                    strSql.Append("CONTINENTID =  @CONTINENTID , ");
                }
                if (objContinentMaster.mblnContinentEnName_Changed)
                {
                    blnChanged = true;
                    strSql.Append("CONTINENTENNAME =  @CONTINENTENNAME , ");
                }
                if (objContinentMaster.mblnContinentChName_Changed)
                {
                    blnChanged = true;
                    strSql.Append("CONTINENTCHNAME =  @CONTINENTCHNAME , ");
                }
                if (objContinentMaster.mblnActiveFlag_Changed)
                {
                    blnChanged = true;
                    strSql.Append("ACTIVEFLAG =  @ACTIVEFLAG , ");
                }
                if (objContinentMaster.mblnCreateBy_Changed)
                {
                    blnChanged = true;
                    strSql.Append("CREATEBY =  @CREATEBY , ");
                }
                if (objContinentMaster.mblnCreateDate_Changed)
                {
                    blnChanged = true;
                    strSql.Append("CREATEDATE =  @CREATEDATE , ");
                }
                if (objContinentMaster.mblnUpdatedBy_Changed)
                {
                    blnChanged = true;
                    strSql.Append("UPDATEDBY =  @UPDATEDBY , ");
                }
                if (objContinentMaster.mblnUpdatedDate_Changed)
                {
                    blnChanged = true;
                    strSql.Append("UPDATEDDATE =  @UPDATEDDATE , ");
                }
                // Strips the trailing " , " left by the last clause. Example: if only
                // ContinentEnName and ActiveFlag changed, the text is "Set CONTINENTENNAME =
                // @CONTINENTENNAME , ACTIVEFLAG = @ACTIVEFLAG , ", which is trimmed to end at
                // "@ACTIVEFLAG". With no flags set the text ends in " Set ", whose last three
                // characters "et " do not match, so nothing is removed.
                if (strSql.ToString().Substring(strSql.Length - " , ".Length, " , ".Length) == " , ")
                {
                    strSql.Remove(strSql.Length - " , ".Length, " , ".Length);
                }


                // The trim has to run before this append. Afterwards the text would end in the key
                // placeholder, and the last SET separator would stay in the statement.
                strSql.Append(" Where ");

                strSql.Append("CONTINENTID =  @OriginalClassCONTINENTID");
                // Parameters follow the same order and the same flags as the SET clauses above,
                // one parameter for each clause that was written.
                if (objContinentMaster.mblnContinentID_Changed)
                {
                    cmdParams.Add(DBHelper.GetDataParameter(CnObject, "@CONTINENTID", DbType.String, objContinentMaster.ContinentID));
                }
                if (objContinentMaster.mblnContinentEnName_Changed)
                {
                    cmdParams.Add(DBHelper.GetDataParameter(CnObject, "@CONTINENTENNAME", DbType.String, objContinentMaster.ContinentEnName));
                }
                if (objContinentMaster.mblnContinentChName_Changed)
                {
                    cmdParams.Add(DBHelper.GetDataParameter(CnObject, "@CONTINENTCHNAME", DbType.String, objContinentMaster.ContinentChName));
                }
                if (objContinentMaster.mblnActiveFlag_Changed)
                {
                    cmdParams.Add(DBHelper.GetDataParameter(CnObject, "@ACTIVEFLAG", DbType.Boolean, objContinentMaster.ActiveFlag));
                }
                if (objContinentMaster.mblnCreateBy_Changed)
                {
                    cmdParams.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", DbType.String, objContinentMaster.CreateBy));
                }
                if (objContinentMaster.mblnCreateDate_Changed)
                {
                    cmdParams.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", DbType.DateTime, objContinentMaster.CreateDate));
                }
                if (objContinentMaster.mblnUpdatedBy_Changed)
                {
                    cmdParams.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objContinentMaster.UpdatedBy));
                }
                if (objContinentMaster.mblnUpdatedDate_Changed)
                {
                    cmdParams.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objContinentMaster.UpdatedDate));
                }

                // The key parameter is added every time, even when no column changed, because the
                // WHERE clause always names it.
                cmdParams.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassCONTINENTID", DbType.String,
                      objContinentMaster.OriginalClass.ContinentID));

                // With no changed column, the statement would read "Update CONTINENTMASTER Set
                // Where ...". It is not sent: RtnRecordCount is set to 0 and the call still
                // reports success.
                if (blnChanged)
                    objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), cmdParams, TxObject);
                else
                    objReturnInfo.RtnRecordCount = 0;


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
        /// 更新一个实体
        /// </summary>
        public ReturnInfo Update(ContinentMaster objContinentMaster)
        {
            // Opens a connection, updates without a transaction, and closes it. An object with no
            // changed flags returns success with a count of 0, and no statement is sent.
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {

                    objReturnInfo = Update(CnObject, objContinentMaster, null);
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
        /// 将DataTable的一行数据转化为ContinentMaster
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, int intRow, ContinentMaster objContinentMaster, bool blnView)
        {
            // Fills objContinentMaster from row intRow, and fills a fresh OriginalClass from the
            // row's Original version; Update and Delete later use that snapshot's key. Any
            // previous OriginalClass on the object is replaced.
            objContinentMaster.OriginalClass = new ContinentMaster();
            // The snapshot itself is always marked Unchanged; only the outer object's RtnRowStatus
            // follows the DataRow's state.
            objContinentMaster.OriginalClass.RtnRowStatus = ObjectRowStatus.Unchanged;

            // The outer object's init flag takes blnView (true from View and GetListByWhere, false
            // from the batch saves), while the snapshot's flag is always true. Both are set before
            // any property is assigned and cleared at the end, so they are in effect only while
            // values are loaded.
            objContinentMaster.mblnObjectInit_Flag = blnView;
            objContinentMaster.OriginalClass.mblnObjectInit_Flag = true;




            // Translates the DataRow's state into ObjectRowStatus. Save and the batch methods
            // later use it to choose between Delete, Update and Insert.
            switch (dtTmp.Rows[intRow].RowState)
            {
                case DataRowState.Deleted:
                    objContinentMaster.RtnRowStatus = ObjectRowStatus.Deleted;
                    break;
                case DataRowState.Added:
                    objContinentMaster.RtnRowStatus = ObjectRowStatus.New;
                    break;
                case DataRowState.Modified:
                    objContinentMaster.RtnRowStatus = ObjectRowStatus.Modified;
                    break;
                case DataRowState.Unchanged:
                    objContinentMaster.RtnRowStatus = ObjectRowStatus.Unchanged;
                    break;
                case DataRowState.Detached | DataRowState.Unchanged:
                    break;
            }

            // A column missing from the table is skipped entirely, and the property keeps its
            // previous value. So a table read with a narrow field list yields only partly filled
            // objects.
            if (dtTmp.Columns.Contains("CONTINENTID"))
            {
                // GeVersion picks the Original version for a deleted row, because the Current
                // values of a deleted DataRow cannot be read. DBNull sets the _isNull flag and
                // puts DBHelper.StringEmpty in the property, so only the flag tells a database
                // null apart from that value.
                if (dtTmp.Rows[intRow]["CONTINENTID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objContinentMaster.mblnContinentID_isNull = true;
                    objContinentMaster.ContinentID = DBHelper.StringEmpty;
                }
                else
                {
                    objContinentMaster.mblnContinentID_isNull = false;
                    objContinentMaster.ContinentID = Convert.ToString(dtTmp.Rows[intRow]["CONTINENTID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                // Added rows have no Original version, and reading it would throw, so the snapshot
                // is filled only for rows that are not New. For a New row, OriginalClass keeps the
                // values a fresh ContinentMaster starts with.
                if (objContinentMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CONTINENTID", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objContinentMaster.OriginalClass.mblnContinentID_isNull = true;
                        objContinentMaster.OriginalClass.ContinentID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objContinentMaster.OriginalClass.mblnContinentID_isNull = false;
                        objContinentMaster.OriginalClass.ContinentID = Convert.ToString(dtTmp.Rows[intRow]["CONTINENTID", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("CONTINENTENNAME"))
            {
                if (dtTmp.Rows[intRow]["CONTINENTENNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objContinentMaster.mblnContinentEnName_isNull = true;
                    objContinentMaster.ContinentEnName = DBHelper.StringEmpty;
                }
                else
                {
                    objContinentMaster.mblnContinentEnName_isNull = false;
                    objContinentMaster.ContinentEnName = Convert.ToString(dtTmp.Rows[intRow]["CONTINENTENNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objContinentMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CONTINENTENNAME", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objContinentMaster.OriginalClass.mblnContinentEnName_isNull = true;
                        objContinentMaster.OriginalClass.ContinentEnName = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objContinentMaster.OriginalClass.mblnContinentEnName_isNull = false;
                        objContinentMaster.OriginalClass.ContinentEnName = Convert.ToString(dtTmp.Rows[intRow]["CONTINENTENNAME", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("CONTINENTCHNAME"))
            {
                if (dtTmp.Rows[intRow]["CONTINENTCHNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objContinentMaster.mblnContinentChName_isNull = true;
                    objContinentMaster.ContinentChName = DBHelper.StringEmpty;
                }
                else
                {
                    objContinentMaster.mblnContinentChName_isNull = false;
                    objContinentMaster.ContinentChName = Convert.ToString(dtTmp.Rows[intRow]["CONTINENTCHNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objContinentMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CONTINENTCHNAME", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objContinentMaster.OriginalClass.mblnContinentChName_isNull = true;
                        objContinentMaster.OriginalClass.ContinentChName = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objContinentMaster.OriginalClass.mblnContinentChName_isNull = false;
                        objContinentMaster.OriginalClass.ContinentChName = Convert.ToString(dtTmp.Rows[intRow]["CONTINENTCHNAME", DataRowVersion.Original]);
                    }
                }
            }
            // A null ActiveFlag becomes false with mblnActiveFlag_isNull set, so false together
            // with the flag means the database held no value.
            if (dtTmp.Columns.Contains("ACTIVEFLAG"))
            {
                if (dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objContinentMaster.mblnActiveFlag_isNull = true;
                    objContinentMaster.ActiveFlag = false;
                }
                else
                {
                    objContinentMaster.mblnActiveFlag_isNull = false;
                    objContinentMaster.ActiveFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objContinentMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ACTIVEFLAG", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objContinentMaster.OriginalClass.mblnActiveFlag_isNull = true;
                        objContinentMaster.OriginalClass.ActiveFlag = false;
                    }
                    else
                    {
                        objContinentMaster.OriginalClass.mblnActiveFlag_isNull = false;
                        objContinentMaster.OriginalClass.ActiveFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("CREATEBY"))
            {
                if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objContinentMaster.mblnCreateBy_isNull = true;
                    objContinentMaster.CreateBy = DBHelper.StringEmpty;
                }
                else
                {
                    objContinentMaster.mblnCreateBy_isNull = false;
                    objContinentMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objContinentMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objContinentMaster.OriginalClass.mblnCreateBy_isNull = true;
                        objContinentMaster.OriginalClass.CreateBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objContinentMaster.OriginalClass.mblnCreateBy_isNull = false;
                        objContinentMaster.OriginalClass.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original]);
                    }
                }
            }
            // Null dates become DBHelper.DateEmpty. Convert.ToDateTime on a non-null value that is
            // not a date throws, and since this method has no catch, the exception reaches the
            // calling method.
            if (dtTmp.Columns.Contains("CREATEDATE"))
            {
                if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objContinentMaster.mblnCreateDate_isNull = true;
                    objContinentMaster.CreateDate = DBHelper.DateEmpty;
                }
                else
                {
                    objContinentMaster.mblnCreateDate_isNull = false;
                    objContinentMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objContinentMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objContinentMaster.OriginalClass.mblnCreateDate_isNull = true;
                        objContinentMaster.OriginalClass.CreateDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objContinentMaster.OriginalClass.mblnCreateDate_isNull = false;
                        objContinentMaster.OriginalClass.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objContinentMaster.mblnUpdatedBy_isNull = true;
                    objContinentMaster.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objContinentMaster.mblnUpdatedBy_isNull = false;
                    objContinentMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objContinentMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objContinentMaster.OriginalClass.mblnUpdatedBy_isNull = true;
                        objContinentMaster.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objContinentMaster.OriginalClass.mblnUpdatedBy_isNull = false;
                        objContinentMaster.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objContinentMaster.mblnUpdatedDate_isNull = true;
                    objContinentMaster.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objContinentMaster.mblnUpdatedDate_isNull = false;
                    objContinentMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objContinentMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objContinentMaster.OriginalClass.mblnUpdatedDate_isNull = true;
                        objContinentMaster.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objContinentMaster.OriginalClass.mblnUpdatedDate_isNull = false;
                        objContinentMaster.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]);
                    }
                }
            }

            // Both init flags are cleared once every column is loaded. If a conversion above
            // throws, this line is not reached and the flags stay set.
            objContinentMaster.mblnObjectInit_Flag = false;
            objContinentMaster.OriginalClass.mblnObjectInit_Flag = false;
        }
        /// <summary>
        /// 返回版本
        /// </summary>
        private DataRowVersion GeVersion(DataRowState drsValue)
        {
            // Example: a row removed with DataRow.Delete() has state Deleted and yields Original;
            // Added, Modified and Unchanged rows yield Current.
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
        /// 将DataTable的一行数据转化为ContinentMaster
        /// </summary>
        public void DataTableToPropertyValue(DataTable dtTmp, int intRow, ContinentMaster objContinentMaster)
        {
            // Copies only the current values of row intRow into an existing object. Unlike
            // DataTableToProperty, it leaves OriginalClass, RtnRowStatus and the init flags
            // untouched; like it, it skips columns absent from the table and reads deleted rows
            // from their Original version.
            if (dtTmp.Columns.Contains("CONTINENTID"))
            {
                if (dtTmp.Rows[intRow]["CONTINENTID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objContinentMaster.mblnContinentID_isNull = true;
                    objContinentMaster.ContinentID = DBHelper.StringEmpty;
                }
                else
                {
                    objContinentMaster.mblnContinentID_isNull = false;
                    objContinentMaster.ContinentID = Convert.ToString(dtTmp.Rows[intRow]["CONTINENTID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("CONTINENTENNAME"))
            {
                if (dtTmp.Rows[intRow]["CONTINENTENNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objContinentMaster.mblnContinentEnName_isNull = true;
                    objContinentMaster.ContinentEnName = DBHelper.StringEmpty;
                }
                else
                {
                    objContinentMaster.mblnContinentEnName_isNull = false;
                    objContinentMaster.ContinentEnName = Convert.ToString(dtTmp.Rows[intRow]["CONTINENTENNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("CONTINENTCHNAME"))
            {
                if (dtTmp.Rows[intRow]["CONTINENTCHNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objContinentMaster.mblnContinentChName_isNull = true;
                    objContinentMaster.ContinentChName = DBHelper.StringEmpty;
                }
                else
                {
                    objContinentMaster.mblnContinentChName_isNull = false;
                    objContinentMaster.ContinentChName = Convert.ToString(dtTmp.Rows[intRow]["CONTINENTCHNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            // Same null rule as the other loader: DBNull gives false plus the _isNull flag.
            if (dtTmp.Columns.Contains("ACTIVEFLAG"))
            {
                if (dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objContinentMaster.mblnActiveFlag_isNull = true;
                    objContinentMaster.ActiveFlag = false;
                }
                else
                {
                    objContinentMaster.mblnActiveFlag_isNull = false;
                    objContinentMaster.ActiveFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("CREATEBY"))
            {
                if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objContinentMaster.mblnCreateBy_isNull = true;
                    objContinentMaster.CreateBy = DBHelper.StringEmpty;
                }
                else
                {
                    objContinentMaster.mblnCreateBy_isNull = false;
                    objContinentMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("CREATEDATE"))
            {
                if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objContinentMaster.mblnCreateDate_isNull = true;
                    objContinentMaster.CreateDate = DBHelper.DateEmpty;
                }
                else
                {
                    objContinentMaster.mblnCreateDate_isNull = false;
                    objContinentMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objContinentMaster.mblnUpdatedBy_isNull = true;
                    objContinentMaster.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objContinentMaster.mblnUpdatedBy_isNull = false;
                    objContinentMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objContinentMaster.mblnUpdatedDate_isNull = true;
                    objContinentMaster.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objContinentMaster.mblnUpdatedDate_isNull = false;
                    objContinentMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
        }
        /// <summary>
        /// 保存一个实体（当状态为更改，进行更改；当状态为增加时进行添加操作；当状态为删除时进行删除操作
        /// </summary>
        /// <param name="CnObject"></param>
        /// <param name="objContinentMaster"></param>
        /// <param name="TxObject"></param>
        /// <returns></returns>
        public ReturnInfo Save(IDbConnection CnObject, ContinentMaster objContinentMaster, IDbTransaction TxObject)
        {
            StringBuilder sbMessage = new StringBuilder();
            // Runs the one statement that matches the object's RtnRowStatus, on the caller's
            // connection and transaction. Any other status, such as Unchanged, runs nothing and
            // returns the initial ReturnInfo: success true, count -1.
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                //保存
                if (objContinentMaster.RtnRowStatus == ObjectRowStatus.Deleted)
                    objReturnInfo = Delete(CnObject, objContinentMaster, TxObject);
                else if (objContinentMaster.RtnRowStatus == ObjectRowStatus.Modified)
                    objReturnInfo = Update(CnObject, objContinentMaster, TxObject);
                else if (objContinentMaster.RtnRowStatus == ObjectRowStatus.New)
                    objReturnInfo = Insert(CnObject, objContinentMaster, TxObject);

            }
            catch (Exception objException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + objException.Message;
            }
            return objReturnInfo;
        }
        /// <summary>
        /// 保存一个实体
        /// </summary>
        /// <param name="objContinentMaster"></param>
        /// <returns></returns>
        public ReturnInfo Save(ContinentMaster objContinentMaster)
        {
            // Same dispatch as the three-argument Save, but on its own connection and with no
            // transaction, so a single object is written without a surrounding transaction.
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    //保存
                    if (objContinentMaster.RtnRowStatus == ObjectRowStatus.Deleted)
                        objReturnInfo = Delete(CnObject, objContinentMaster, null);
                    else if (objContinentMaster.RtnRowStatus == ObjectRowStatus.Modified)
                        objReturnInfo = Update(CnObject, objContinentMaster, null);
                    else if (objContinentMaster.RtnRowStatus == ObjectRowStatus.New)
                        objReturnInfo = Insert(CnObject, objContinentMaster, null);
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
        /// 保存一个DataTable，通过行状态进行保存
        /// </summary>
        public ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
        {
            // Writes every changed row of dtSave in three passes: deleted rows first, then
            // modified, then added. Each row is converted by DataTableToProperty with blnView
            // false, and unchanged rows are skipped. The first failing row stops the method and
            // its ReturnInfo is returned as is, so earlier rows stay written unless the caller's
            // transaction is rolled back.
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            // Starts at 0 rather than -1, because this becomes the count of rows handled.
            objReturnInfo.RtnRecordCount = 0;
            int intTmpRecord = 0;

            try
            {
                // Deletes run first, so a key freed by a deleted row can be reused later in the
                // same batch by a modified or added row without meeting the old row, as long as
                // CONTINENTID is unique in the table.
                for (int i = 0; i < dtSave.Rows.Count; i++)
                {
                    // Deleted rows expose only Original values. DataTableToProperty reads those
                    // for both the object and its OriginalClass, which gives Delete the stored
                    // key.
                    if (dtSave.Rows[i].RowState != DataRowState.Deleted) continue;
                    ContinentMaster objContinentMaster = new ContinentMaster();
                    DataTableToProperty(dtSave, i, objContinentMaster, false);
                    // Delete is called directly, while the other passes go through Save. Save
                    // still reaches Update or Insert, because DataTableToProperty set RtnRowStatus
                    // from the same row state tested here.
                    objReturnInfo = Delete(CnObject, objContinentMaster, TxObject);
                    objContinentMaster = null;
                    if (objReturnInfo.RtnExecuteSuccess == false)
                    {
                        return objReturnInfo;
                    }
                    // Counts rows handled, not rows affected, since each call's own RtnRecordCount
                    // is overwritten by the next. Example: 2 deleted, 1 modified and 3 added rows
                    // give RtnRecordCount 6, even if an update matched no row.
                    intTmpRecord += 1;
                }
                // Modified rows go before added ones, so an added row can take a key that a
                // modified row has just moved away from.
                for (int i = 0; i < dtSave.Rows.Count; i++)
                {
                    if (dtSave.Rows[i].RowState != DataRowState.Modified) continue;
                    ContinentMaster objContinentMaster = new ContinentMaster();
                    DataTableToProperty(dtSave, i, objContinentMaster, false);
                    objReturnInfo = Save(CnObject, objContinentMaster, TxObject);
                    if (objReturnInfo.RtnExecuteSuccess == false)
                    {
                        return objReturnInfo;
                    }
                    intTmpRecord += 1;
                }
                for (int i = 0; i < dtSave.Rows.Count; i++)
                {
                    // Added rows get no OriginalClass values, and Insert does not need them.
                    if (dtSave.Rows[i].RowState != DataRowState.Added) continue;
                    ContinentMaster objContinentMaster = new ContinentMaster();
                    DataTableToProperty(dtSave, i, objContinentMaster, false);
                    objReturnInfo = Save(CnObject, objContinentMaster, TxObject);
                    if (objReturnInfo.RtnExecuteSuccess == false)
                    {
                        return objReturnInfo;
                    }
                    intTmpRecord += 1;
                }
                // Set only when all three passes succeed. An early return keeps the failing call's
                // own count instead, which is -1 when its command threw.
                objReturnInfo.RtnRecordCount = intTmpRecord;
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
        /// 保存一个DataTable，通过行状态进行保存
        /// </summary>
        public ReturnInfo SaveDataTable(DataTable dtSave)
        {
            // Runs the batch inside one transaction on a new connection, and passes the batch's
            // success flag to DBHelper.CloseTransaction, so a single outcome decides how the whole
            // transaction is closed. The shown save path only reads dtSave, so its row states stay
            // as they were after saving.
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;
            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
                    objReturnInfo = SaveDataTable(CnObject, dtSave, TxObject);
                    // The transaction belongs to CnObject, so it is closed before the connection
                    // is.
                    DBHelper.CloseTransaction(TxObject, objReturnInfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(CnObject);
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
        /// 保存一个列表，通过行状态进行保存
        /// </summary>
        public ReturnInfo SaveList(IDbConnection CnObject, IList<ContinentMaster> lstData, IDbTransaction TxObject)
        {
            // List version of the batch, with the same delete, update, insert order and the same
            // stop-at-first-failure rule. The objects are used as they are, so each one's
            // RtnRowStatus, change flags and OriginalClass must already be set by the caller.
            // Objects with any other status are skipped.
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;
            int intTmpRecord = 0;
            try
            {
                /////Delete
                for (int i = 0; i < lstData.Count; i++)
                {
                    // Deleted objects are matched by OriginalClass.ContinentID, so an object with
                    // no snapshot fails here and ends the batch.
                    if (lstData[i].RtnRowStatus == ObjectRowStatus.Deleted)
                    {
                        objReturnInfo = Delete(CnObject, lstData[i], TxObject);
                        if (objReturnInfo.RtnExecuteSuccess == false)
                        {
                            return objReturnInfo;
                        }
                        intTmpRecord += 1;
                    }
                }
                /////Modified
                for (int i = 0; i < lstData.Count; i++)
                {
                    if (lstData[i].RtnRowStatus == ObjectRowStatus.Modified)
                    {
                        // Update is called directly rather than through Save. An object with no
                        // changed flags still counts as handled, although nothing is sent.
                        objReturnInfo = Update(CnObject, lstData[i], TxObject);
                        if (objReturnInfo.RtnExecuteSuccess == false)
                        {
                            return objReturnInfo;
                        }
                        intTmpRecord += 1;
                    }
                }
                /////New
                for (int i = 0; i < lstData.Count; i++)
                {
                    if (lstData[i].RtnRowStatus == ObjectRowStatus.New)
                    {
                        objReturnInfo = Insert(CnObject, lstData[i], TxObject);
                        if (objReturnInfo.RtnExecuteSuccess == false)
                        {
                            return objReturnInfo;
                        }
                        intTmpRecord += 1;
                    }
                }

                // Example: a list of five objects, one Deleted, one New and three Unchanged, gives
                // RtnRecordCount 2.
                objReturnInfo.RtnRecordCount = intTmpRecord;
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
        /// 保存一个列表，通过行状态进行保存
        /// </summary>
        public ReturnInfo SaveList(IList<ContinentMaster> lstData)
        {
            // Opens a connection and a transaction, runs the list batch, and passes its success
            // flag to CloseTransaction before closing the connection. Exceptions from opening
            // either are reported as a failed ReturnInfo.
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

        /// <summary>
        /// 查看特定的实体
        /// </summary>
        public ContinentMaster View(IDbConnection CnObject, string strContinentID, IDbTransaction TxObject)
        {

            // Reads one row by key and returns it as an object. When no row matches, the object
            // comes back with no properties loaded, success true and RtnRowStatus New, so New is
            // how a caller sees that the key was not found.
            DataTable dtTmp = new DataTable();
            ContinentMaster objContinentMaster = new ContinentMaster();
            objContinentMaster.RtnExecuteSuccess = true;
            objContinentMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
            objContinentMaster.RtnRowStatus = ObjectRowStatus.New;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" Select  ContinentID,ContinentEnName,ContinentChName,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate  From CONTINENTMASTER");
                strSql.Append(" Where ");

                // Unlike Insert, Update and Delete, this query does not use a parameter; the key
                // is embedded in the text as formatted by DBHelper.FormatString.
                strSql.Append("CONTINENTID =  " + DBHelper.FormatString(strContinentID).ToString());
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(), TxObject);

                // A result with no columns is treated as a failed read and thrown. A result with
                // columns but no rows is different: it simply means no such key.
                if (dtTmp.Columns.Count == 0)
                {
                    throw (new Exception(strSql.ToString() + "\r\nRead Data Error"));
                }
                // Only the first row is loaded, with blnView true, which makes RtnRowStatus and
                // OriginalClass follow that row.
                if (dtTmp.Rows.Count > 0)
                    DataTableToProperty(dtTmp, 0, objContinentMaster, true);
            }
            catch (Exception objException)
            {
                // Errors are recorded on the object and then rethrown as a new Exception carrying
                // only the message, so the caller gets the exception rather than the object.
                objContinentMaster.RtnExecuteSuccess = false;
                objContinentMaster.RtnLastOperateInfo = objException.Message;
                throw (new Exception(objException.Message));
            }
            return objContinentMaster;
        }
        /// <summary>
        /// 查看特定的实体
        /// </summary>
        public ContinentMaster View(string strContinentID)
        {
            // Opens its own connection, reads with no transaction, and closes it. Errors are
            // rethrown, so the caller receives either the object or an exception.
            ContinentMaster objContinentMaster = new ContinentMaster();
            objContinentMaster.RtnExecuteSuccess = true;
            objContinentMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
            objContinentMaster.RtnRowStatus = ObjectRowStatus.New;
            try
            {

                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objContinentMaster = View(CnObject, strContinentID, null);
                    DBHelper.CloseConnection(CnObject);

                }

            }
            catch (Exception objException)
            {
                objContinentMaster.RtnExecuteSuccess = false;
                objContinentMaster.RtnLastOperateInfo = objException.Message;
                throw (new Exception(objException.Message));
            }
            return objContinentMaster;

        }

        /// <summary>
        /// 按主键获取数据
        /// </summary>
        public DataTable GetDataTableByKey(IDbConnection CnObject, string strContinentID, IDbTransaction TxObject)
        {

            // Returns the matching rows as a DataTable instead of an object, and also writes the
            // outcome to the shared cllReturnInfo field: success plus the row count, which is 0
            // when the key is absent. On error the field is marked failed and the exception is
            // rethrown.
            DataTable dtTmp = new DataTable();
            // cllReturnInfo is reset at the start of each table and list reader, so it reflects
            // only the most recent such call on this instance.
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" Select  ContinentID,ContinentEnName,ContinentChName,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate  From CONTINENTMASTER");
                strSql.Append(" Where ");

                strSql.Append("CONTINENTID =  " + DBHelper.FormatString(strContinentID).ToString());
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(), TxObject);

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;

            }
            catch (Exception objException)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = objException.Message;
                dtTmp = new DataTable();
                throw (new Exception(objException.Message));
            }
            return dtTmp;
        }
        /// <summary>
        /// 按主键获取数据
        /// </summary>
        public DataTable GetDataTableByKey(string strContinentID)
        {
            // Opens a connection, reads by key, closes it, and then records the row count again in
            // cllReturnInfo.
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString());
                dtTmp = GetDataTableByKey(CnObject, strContinentID, null);
                DBHelper.CloseConnection(CnObject);

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;

            }
            catch (Exception objException)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = objException.Message;
                throw (new Exception(objException.Message));
            }
            return dtTmp;
        }

        /// <summary>
        /// 根据条件获取数据
        /// </summary>
        public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {

            // Builds a SELECT from three caller-written fragments placed into the text as they
            // are. Example: ("ContinentID,ContinentEnName", "ACTIVEFLAG = 1", "ContinentID") gives
            // " Select ContinentID,ContinentEnName From CONTINENTMASTER Where ACTIVEFLAG = 1 Order
            // By ContinentID".
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" Select " + strSelectField + " From CONTINENTMASTER");
                // An empty strWhere or strOrderBy drops that clause. A null in either throws on
                // .Length, and the exception is recorded and rethrown.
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
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(), TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;

            }
            catch (Exception objException)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = objException.Message;
                throw (new Exception(objException.Message));
            }
            return dtTmp;
        }
        /// <summary>
        /// 根据条件获取数据
        /// </summary>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            // Wrapper that opens a connection, delegates, and repeats the row-count bookkeeping in
            // cllReturnInfo after the connection is closed.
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
            catch (Exception objException)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = objException.Message;
                throw (new Exception(objException.Message));
            }
            return dtTmp;
        }
        /// <summary>
        /// 按条件获取实体列表
        /// </summary>
        public IList<ContinentMaster> GetListByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            // Runs the same kind of caller-built SELECT and turns each row into a ContinentMaster
            // with blnView true. Columns left out of strSelectField are not loaded, so those
            // properties keep a new object's initial values and their OriginalClass counterparts
            // stay unset.
            IList<ContinentMaster> lstContinentMaster = new List<ContinentMaster>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                DataTable dtTmp = new DataTable();
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" Select " + strSelectField + " From CONTINENTMASTER");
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
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(), TxObject);
                // Each object gets its own OriginalClass snapshot and a RtnRowStatus taken from
                // its row's state, which are the fields SaveList relies on when the objects are
                // later marked for saving.
                for (int i = 0; i < dtTmp.Rows.Count; i++)
                {
                    ContinentMaster objContinentMaster = new ContinentMaster();
                    DataTableToProperty(dtTmp, i, objContinentMaster, true);
                    lstContinentMaster.Add(objContinentMaster);
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;

            }
            catch (Exception objException)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = objException.Message;
                throw (new Exception(objException.Message));
            }
            return lstContinentMaster;
        }
        /// <summary>
        /// 按条件获取实体列表
        /// </summary>
        public IList<ContinentMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            // Wrapper with its own connection; cllReturnInfo ends up holding the returned list's
            // count.
            IList<ContinentMaster> lstContinentMaster = new List<ContinentMaster>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    lstContinentMaster = GetListByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
                    DBHelper.CloseConnection(CnObject);

                }

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = lstContinentMaster.Count;
            }
            catch (Exception objException)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = objException.Message;
                throw (new Exception(objException.Message));
            }
            return lstContinentMaster;
        }

        /// <summary>
        /// 获取下个值
        /// </summary>
        public string ValueNext(String strContinentID, String strAndWhere)
        {
            // Steps to the key that follows strContinentID in CONTINENTID order; a blank key
            // (after trimming) jumps to the largest key instead. strAndWhere is appended right
            // after the WHERE condition, so it has to begin with a connective such as " And ". The
            // query uses its own connection string and runs outside any caller transaction.
            StringBuilder strSql = new StringBuilder();
            DataTable dtTmp = new DataTable();
            if (strContinentID.Trim().Length > 0)
            {
                strSql.Append(" Select  Min  ( CONTINENTID )  as CONTINENTID");
                strSql.Append(" From CONTINENTMASTER");
                // Example with keys AF, AS and EU: "AS" gives the MIN over {EU}, which is "EU".
                // "EU" finds no larger key, so MIN returns NULL and the input "EU" comes back
                // unchanged. Ordering follows the database's comparison of the key strings.
                strSql.Append(" Where CONTINENTID > " + DBHelper.FormatString(strContinentID).ToString());
            }
            else
            {
                strSql.Append(" Select  Max  ( CONTINENTID )  as CONTINENTID");
                strSql.Append(" From CONTINENTMASTER");
                // "1 = 1" gives strAndWhere a WHERE clause to attach to when there is no key
                // condition.
                strSql.Append(" Where 1 = 1");
            }
            dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSql.ToString() + strAndWhere);
            if (dtTmp.Rows.Count == 0)
            {
                return strContinentID;
            }
            else
            {
                // Either no row or a NULL aggregate returns the input key, so a caller already at
                // the end of the range stays where it was.
                return dtTmp.Rows[0]["CONTINENTID"] == System.DBNull.Value ? strContinentID : Convert.ToString(dtTmp.Rows[0]["CONTINENTID"]);
            }
        }


        /// <summary>
        /// 前一个值
        /// </summary>
        public string ValueForward(String strContinentID, String strAndWhere)
        {
            // Mirror of ValueNext: returns the largest key below strContinentID, or the smallest
            // key when strContinentID is blank. Example with AF, AS and EU: "AS" gives "AF"; "AF"
            // finds nothing smaller, so the NULL result returns "AF"; and "" gives "AF".
            StringBuilder strSql = new StringBuilder();
            DataTable dtTmp = new DataTable();
            if (strContinentID.Trim().Length > 0)
            {
                strSql.Append(" Select  Max  ( CONTINENTID )  as CONTINENTID");
                strSql.Append(" From CONTINENTMASTER");
                strSql.Append(" Where CONTINENTID < " + DBHelper.FormatString(strContinentID).ToString());
            }
            else
            {
                strSql.Append(" Select  Min  ( CONTINENTID )  as CONTINENTID");
                strSql.Append(" From CONTINENTMASTER");
                strSql.Append(" Where 1 = 1");
            }
            // As in ValueNext, errors from this query are not caught here and reach the caller
            // directly.
            dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSql.ToString() + strAndWhere);
            if (dtTmp.Rows.Count == 0)
            {
                return strContinentID;
            }
            else
            {
                return dtTmp.Rows[0]["CONTINENTID"] == System.DBNull.Value ? strContinentID : Convert.ToString(dtTmp.Rows[0]["CONTINENTID"]);
            }
        }


        #region IDisposable Support
        /// <summary>
        /// Guards Dispose(bool) so its body runs only once. The class keeps no connection in a
        /// field; each method opens and closes its own connection or uses the caller's.
        /// </summary>
        private bool disposedValue = false;

        /// <summary>
        /// Standard dispose pattern. The disposing branch is empty, so disposing only sets
        /// disposedValue, and no other method checks that flag.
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

        // 添加此代码以正确实现可处置模式。
        public void Dispose()
        {
            // 请勿更改此代码。    将清理代码放入以上 Dispose(bool disposing) 中。
            Dispose(true);
            // Tells the runtime not to run a finalizer for this object; the class declares none,
            // so this completes the pattern without changing behavior.
            GC.SuppressFinalize(this);
        }
        #endregion

    }
}
