//----------------------------------------------------------------
// 類別名稱：CustomerSearchLog_Entity（CRUD邏輯類別）
// 用途概述：有關 CUSTOMERSEARCHLOG Entity Factory Class。
//----------------------------------------------------------------

using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DORLAVEX.Model;

namespace DORLAVEX.DAL
{
    /// <summary>
    /// Reads and writes rows of the CUSTOMERSEARCHLOG table for CustomerSearchLog model objects.
    /// The write methods report success, message and count in a ReturnInfo value instead of
    /// throwing, while the readers rethrow. Most operations come in pairs: one overload takes the
    /// caller's connection and transaction, and the other opens its own connection from
    /// Common.GetConnectionString, calls the first and closes it. DataTableToProperty turns a
    /// DataTable row into a model object plus an OriginalClass snapshot. Save, SaveDataTable and
    /// SaveList use the resulting row status to pick Delete, Update or Insert, and the table and
    /// list readers also record their outcome in the shared cllReturnInfo field.
    /// </summary>
    public class CustomerSearchLog_Entity : IDisposable
    {
        /// <summary>
        /// 函數名稱：Insert
        /// 說　　明：新增 CUSTOMERSEARCHLOG 資料
        /// 參　　數：
        ///    　傳入值：CnObject = 資料連線，TxObject Transaction物件
        ///              objCustomerSearchLog = CustomerSearchLog 物件
        ///    　傳回值：無
        /// 返　　回：DORLAVEX.Model.ReturnInfo 物件
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Insert(IDbConnection CnObject,
            DORLAVEX.Model.CustomerSearchLog objCustomerSearchLog, IDbTransaction TxObject)
        {
            // The result starts as success with a record count of -1. Any exception before
            // RunCommandByIDBConnection returns leaves the count at -1, so a failed insert shows
            // -1 together with RtnExecuteSuccess false.
            DORLAVEX.Model.ReturnInfo objRT = new DORLAVEX.Model.ReturnInfo();
            objRT.RtnExecuteSuccess = true;
            objRT.RtnLastOperateInfo = DBHelper.StringEmpty;
            objRT.RtnRecordCount = -1;
            List<IDataParameter> arrParams = new List<IDataParameter>();
            try
            {
                StringBuilder sbSql = new StringBuilder();

                // The column list and the value list must stay the same length and in the same
                // order. Each has seven entries, and the Nth column receives the Nth placeholder.
                sbSql.Append(" Insert Into CUSTOMERSEARCHLOG");
                sbSql.Append(" ( ");
                sbSql.Append("LOGID , ");
                sbSql.Append("EMPLOYEEID , ");
                sbSql.Append("SEARCHFORM , ");
                sbSql.Append("SEARCHTEXT , ");
                sbSql.Append("SEARCDATETIME , ");
                sbSql.Append("UPDATEDBY , ");
                sbSql.Append("UPDATEDDATE");
                sbSql.Append(" ) ");
                sbSql.Append(" Values ");
                sbSql.Append(" ( ");
                sbSql.Append("@LOGID , ");
                sbSql.Append("@EMPLOYEEID , ");
                sbSql.Append("@SEARCHFORM , ");
                sbSql.Append("@SEARCHTEXT , ");
                sbSql.Append("@SEARCDATETIME , ");
                sbSql.Append("@UPDATEDBY , ");
                // Every value, including the last, is appended with a trailing " , " so the lines
                // can be reordered freely. The check below strips the final separator before the
                // closing parenthesis is added.
                sbSql.Append("@UPDATEDDATE , ");

                // For example, the builder ends in "@UPDATEDDATE , ". Its last three characters
                // equal " , ", so they are removed and the statement ends in "@UPDATEDDATE ) ".
                if (sbSql.ToString().Substring(sbSql.Length - 3, 3) == " , ")
                    sbSql.Remove(sbSql.Length - 3, 3);
                sbSql.Append(" ) ");

                // Unlike Update, Insert binds all seven properties regardless of their change
                // flags. An unset property is therefore written with whatever default value the
                // model holds. Each parameter name must match a placeholder above exactly.
                arrParams.Add(DBHelper.GetDataParameter(CnObject, "@LOGID", System.Data.DbType.String, objCustomerSearchLog.LogID, false));
                arrParams.Add(DBHelper.GetDataParameter(CnObject, "@EMPLOYEEID", System.Data.DbType.String, objCustomerSearchLog.EmployeeID, false));
                arrParams.Add(DBHelper.GetDataParameter(CnObject, "@SEARCHFORM", System.Data.DbType.String, objCustomerSearchLog.SearchForm, false));
                arrParams.Add(DBHelper.GetDataParameter(CnObject, "@SEARCHTEXT", System.Data.DbType.String, objCustomerSearchLog.SearchText, false));
                // The two date columns are bound as DbType.DateTime and the others as
                // DbType.String. A new date column would need the same DbType choice here and in
                // Update.
                arrParams.Add(DBHelper.GetDataParameter(CnObject, "@SEARCDATETIME", System.Data.DbType.DateTime, objCustomerSearchLog.SearcDateTime, false));
                arrParams.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", System.Data.DbType.String, objCustomerSearchLog.UpdatedBy, false));
                arrParams.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", System.Data.DbType.DateTime, objCustomerSearchLog.UpdatedDate, false));

                // The record count is whatever RunCommandByIDBConnection returns for the
                // statement. TxObject is null when the call comes from the single-argument
                // overload, so the insert then runs outside any transaction.
                objRT.RtnRecordCount = DBHelper.RunCommandByIDBConnection
                    (CnObject, sbSql.ToString(), arrParams, TxObject);
                objRT.RtnExecuteSuccess = true;
            }
            catch (System.Exception ex)
            {
                // The exception is swallowed and only its message is kept. Callers must check
                // RtnExecuteSuccess rather than rely on a thrown error.
                objRT.RtnExecuteSuccess = false;
                objRT.RtnLastOperateInfo = ex.Message;
            }
            return objRT;
        }

        /// <summary>
        /// 函數名稱：Insert
        /// 說　　明：新增 CUSTOMERSEARCHLOG 資料
        /// 參　　數：
        ///    　傳入值：objCustomerSearchLog = CustomerSearchLog 物件
        ///    　傳回值：無
        /// 返　　回：DORLAVEX.Model.ReturnInfo 物件
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.CustomerSearchLog objCustomerSearchLog)
        {
            DORLAVEX.Model.ReturnInfo objRT = new DORLAVEX.Model.ReturnInfo();
            objRT.RtnExecuteSuccess = true;
            objRT.RtnLastOperateInfo = DBHelper.StringEmpty;
            objRT.RtnRecordCount = -1;
            try
            {
                // The using block disposes the connection even if the inner call or
                // CloseConnection throws. The explicit CloseConnection below runs only on the
                // normal path.
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // objRT is replaced by the inner method's result. The defaults set above only
                    // survive when opening the connection fails.
                    objRT = Insert(CnObject, objCustomerSearchLog, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (System.Exception ex)
            {
                // The inner Insert catches its own errors, so this catch mostly sees failures from
                // opening or closing the connection.
                objRT.RtnExecuteSuccess = false;
                objRT.RtnLastOperateInfo = ex.Message;
            }
            return objRT;
        }
        /// <summary>
        /// 函數名稱：Delete
        /// 說　　明：刪除 CUSTOMERSEARCHLOG 資料
        /// 參　　數：
        ///    　傳入值：CnObject = 資料連線，TxObject Transaction物件
        ///              objCustomerSearchLog = CustomerSearchLog 物件
        ///    　傳回值：無
        /// 返　　回：DORLAVEX.Model.ReturnInfo 物件
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Delete(IDbConnection CnObject,
            DORLAVEX.Model.CustomerSearchLog objCustomerSearchLog, IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo objRT = new DORLAVEX.Model.ReturnInfo();
            objRT.RtnExecuteSuccess = true;
            objRT.RtnLastOperateInfo = DBHelper.StringEmpty;
            objRT.RtnRecordCount = -1;
            List<IDataParameter> arrParams = new List<IDataParameter>();
            try
            {
                StringBuilder sbSql = new StringBuilder();

                sbSql.Append(" Delete From CUSTOMERSEARCHLOG");
                sbSql.Append(" Where ");
                // The row is matched on the LogID held in OriginalClass, not on the object's
                // current LogID. An object whose key was edited in memory still deletes the row it
                // was loaded from.
                sbSql.Append("LOGID =  @OriginalClassLOGID");

                // OriginalClass must already be filled, as DataTableToProperty does for any row
                // that is not new. If reading OriginalClass.LogID throws, the catch turns that
                // into a failed result instead of an exception.
                arrParams.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassLOGID", System.Data.DbType.String, objCustomerSearchLog.OriginalClass.LogID));

                // A key that matches no row is not an error. The command just returns its count
                // (for example 0) and RtnExecuteSuccess stays true.
                objRT.RtnRecordCount = DBHelper.RunCommandByIDBConnection
                    (CnObject, sbSql.ToString(), arrParams, TxObject);
                objRT.RtnExecuteSuccess = true;
            }
            catch (System.Exception ex)
            {
                objRT.RtnExecuteSuccess = false;
                objRT.RtnLastOperateInfo = ex.Message;
            }
            return objRT;
        }

        /// <summary>
        /// 函數名稱：Delete
        /// 說　　明：刪除 CUSTOMERSEARCHLOG 資料
        /// 參　　數：
        ///    　傳入值：objCustomerSearchLog = CustomerSearchLog 物件
        ///    　傳回值：無
        /// 返　　回：DORLAVEX.Model.ReturnInfo 物件
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.CustomerSearchLog objCustomerSearchLog)
        {
            DORLAVEX.Model.ReturnInfo objRT = new DORLAVEX.Model.ReturnInfo();
            objRT.RtnExecuteSuccess = true;
            objRT.RtnLastOperateInfo = DBHelper.StringEmpty;
            objRT.RtnRecordCount = -1;
            try
            {
                // A connection is opened for this one delete and passed on with a null
                // transaction, so the delete commits on its own.
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The inner Delete's result, including its record count and any error message,
                    // becomes the return value unchanged.
                    objRT = Delete(CnObject, objCustomerSearchLog, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (System.Exception ex)
            {
                objRT.RtnExecuteSuccess = false;
                objRT.RtnLastOperateInfo = ex.Message;
            }
            return objRT;
        }
        /// <summary>
        /// 函數名稱：DeleteByWhere
        /// 說　　明：刪除 CUSTOMERSEARCHLOG 資料
        /// 參　　數：
        ///    　傳入值：CnObject = 資料連線，TxObject Transaction物件
        ///              strWhere = 刪除條件
        ///    　傳回值：無
        /// 返　　回：DORLAVEX.Model.ReturnInfo 物件
        /// </summary>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(IDbConnection CnObject,
            string strWhere, IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo objRT = new DORLAVEX.Model.ReturnInfo();
            objRT.RtnExecuteSuccess = true;
            objRT.RtnLastOperateInfo = DBHelper.StringEmpty;
            objRT.RtnRecordCount = -1;
            try
            {
                StringBuilder sbSql = new StringBuilder();
                sbSql.Append(" Delete From CUSTOMERSEARCHLOG");
                // strWhere must not be null, because its Length is read. An empty string adds no
                // Where clause at all, so the statement deletes every row in CUSTOMERSEARCHLOG.
                if (strWhere.Length > 0)
                {
                    sbSql.Append(" Where ");
                    // The condition text is appended as given, without the word Where and with no
                    // parameters. For example, strWhere "EMPLOYEEID = 'E01'" yields " Delete From
                    // CUSTOMERSEARCHLOG Where EMPLOYEEID = 'E01'".
                    sbSql.Append(strWhere);
                }

                // This overload of RunCommandByIDBConnection takes no parameter list, matching the
                // literal condition text built above.
                objRT.RtnRecordCount = DBHelper.RunCommandByIDBConnection
                    (CnObject, sbSql.ToString(), TxObject);
                objRT.RtnExecuteSuccess = true;
            }
            catch (System.Exception ex)
            {
                objRT.RtnExecuteSuccess = false;
                objRT.RtnLastOperateInfo = ex.Message;
            }
            return objRT;
        }
        /// <summary>
        /// 函數名稱：DeleteByWhere
        /// 說　　明：刪除 CUSTOMERSEARCHLOG 資料
        /// 參　　數：
        ///　傳入值：strWhere = 刪除條件
        ///    　傳回值：無
        /// 返　　回：DORLAVEX.Model.ReturnInfo 物件
        /// </summary>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            DORLAVEX.Model.ReturnInfo objRT = new DORLAVEX.Model.ReturnInfo();
            objRT.RtnExecuteSuccess = true;
            objRT.RtnLastOperateInfo = DBHelper.StringEmpty;
            objRT.RtnRecordCount = -1;
            try
            {
                // The delete gets its own connection and a null transaction, so it cannot be
                // combined with other writes in one transaction through this overload.
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The connection-taking overload does the work. This wrapper only adds opening
                    // and closing the connection.
                    objRT = DeleteByWhere(CnObject, strWhere, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (System.Exception ex)
            {
                objRT.RtnExecuteSuccess = false;
                objRT.RtnLastOperateInfo = ex.Message;
            }
            return objRT;
        }

        /// <summary>
        /// 函數名稱：Update
        /// 說　　明：更新 CUSTOMERSEARCHLOG 資料
        /// 參　　數：
        ///    　傳入值：CnObject = 資料連線，TxObject Transaction物件
        ///              objCustomerSearchLog = CustomerSearchLog 物件
        ///    　傳回值：無
        /// 返　　回：DORLAVEX.Model.ReturnInfo 物件
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Update(IDbConnection CnObject,
            DORLAVEX.Model.CustomerSearchLog objCustomerSearchLog, IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo objRT = new DORLAVEX.Model.ReturnInfo();
            objRT.RtnExecuteSuccess = true;
            objRT.RtnLastOperateInfo = DBHelper.StringEmpty;
            objRT.RtnRecordCount = -1;
            // blnModify records whether at least one SET clause was added. It decides below
            // whether any statement is sent.
            bool blnModify = false;
            List<IDataParameter> arrParams = new List<IDataParameter>();
            try
            {
                StringBuilder sbSql = new StringBuilder();

                sbSql.Append(" Update CUSTOMERSEARCHLOG");
                sbSql.Append(" Set ");

                // A column is written only when its _Changed flag is set on the object, so
                // unflagged columns keep their stored values.
                if (objCustomerSearchLog.mblnLogID_Changed)
                {
                    blnModify = true;
                    // LOGID itself can be rewritten, because the Where clause below identifies the
                    // row by OriginalClass.LogID rather than the new value.
                    sbSql.Append("LOGID =  @LOGID , ");
                }
                if (objCustomerSearchLog.mblnEmployeeID_Changed)
                {
                    blnModify = true;
                    sbSql.Append("EMPLOYEEID =  @EMPLOYEEID , ");
                }
                if (objCustomerSearchLog.mblnSearchForm_Changed)
                {
                    blnModify = true;
                    sbSql.Append("SEARCHFORM =  @SEARCHFORM , ");
                }
                if (objCustomerSearchLog.mblnSearchText_Changed)
                {
                    blnModify = true;
                    sbSql.Append("SEARCHTEXT =  @SEARCHTEXT , ");
                }
                if (objCustomerSearchLog.mblnSearcDateTime_Changed)
                {
                    blnModify = true;
                    sbSql.Append("SEARCDATETIME =  @SEARCDATETIME , ");
                }
                if (objCustomerSearchLog.mblnUpdatedBy_Changed)
                {
                    blnModify = true;
                    sbSql.Append("UPDATEDBY =  @UPDATEDBY , ");
                }
                if (objCustomerSearchLog.mblnUpdatedDate_Changed)
                {
                    blnModify = true;
                    sbSql.Append("UPDATEDDATE =  @UPDATEDDATE , ");
                }
                // The trailing " , " is trimmed the same way as in Insert. With no flags set, the
                // builder ends in " Set ", which does not match, so nothing is removed.
                if (sbSql.ToString().Substring(sbSql.Length - 3, 3) == " , ")
                    sbSql.Remove(sbSql.Length - 3, 3);

                sbSql.Append(" Where ");
                // The row is located by its original key, the same rule Delete uses.
                sbSql.Append("LOGID =  @OriginalClassLOGID");

                // Each parameter is added under exactly the same flag as its SET clause. This
                // keeps the placeholders in the statement and the parameter list in step, so
                // changing one condition means changing its twin.
                if (objCustomerSearchLog.mblnLogID_Changed)
                    arrParams.Add(DBHelper.GetDataParameter(CnObject, "@LOGID", System.Data.DbType.String, objCustomerSearchLog.LogID));
                if (objCustomerSearchLog.mblnEmployeeID_Changed)
                    arrParams.Add(DBHelper.GetDataParameter(CnObject, "@EMPLOYEEID", System.Data.DbType.String, objCustomerSearchLog.EmployeeID));
                if (objCustomerSearchLog.mblnSearchForm_Changed)
                    arrParams.Add(DBHelper.GetDataParameter(CnObject, "@SEARCHFORM", System.Data.DbType.String, objCustomerSearchLog.SearchForm));
                if (objCustomerSearchLog.mblnSearchText_Changed)
                    arrParams.Add(DBHelper.GetDataParameter(CnObject, "@SEARCHTEXT", System.Data.DbType.String, objCustomerSearchLog.SearchText));
                if (objCustomerSearchLog.mblnSearcDateTime_Changed)
                    arrParams.Add(DBHelper.GetDataParameter(CnObject, "@SEARCDATETIME", System.Data.DbType.DateTime, objCustomerSearchLog.SearcDateTime));
                if (objCustomerSearchLog.mblnUpdatedBy_Changed)
                    arrParams.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", System.Data.DbType.String, objCustomerSearchLog.UpdatedBy));
                if (objCustomerSearchLog.mblnUpdatedDate_Changed)
                    arrParams.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", System.Data.DbType.DateTime, objCustomerSearchLog.UpdatedDate));
                // The original-key parameter is always added, since the Where clause always
                // references @OriginalClassLOGID.
                arrParams.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassLOGID", System.Data.DbType.String, objCustomerSearchLog.OriginalClass.LogID));
                // For example, with only mblnSearchText_Changed set, the text is " Update
                // CUSTOMERSEARCHLOG Set SEARCHTEXT =  @SEARCHTEXT Where LOGID =
                // @OriginalClassLOGID" with two parameters. With no flags set, nothing is executed
                // and the count is reported as 0 with success.
                if (blnModify)
                    objRT.RtnRecordCount = DBHelper.RunCommandByIDBConnection
                        (CnObject, sbSql.ToString(), arrParams, TxObject);
                else
                    objRT.RtnRecordCount = 0;
                // Success is reported even when zero rows matched the original key, so a count of
                // 0 can mean either "nothing changed" or "row not found".
                objRT.RtnExecuteSuccess = true;
            }
            catch (System.Exception ex)
            {
                objRT.RtnExecuteSuccess = false;
                objRT.RtnLastOperateInfo = ex.Message;
            }
            return objRT;
        }

        /// <summary>
        /// 函數名稱：Update
        /// 說　　明：更新 CUSTOMERSEARCHLOG 資料
        /// 參　　數：
        ///    　傳入值：objCustomerSearchLog = CustomerSearchLog 物件
        ///    　傳回值：無
        /// 返　　回：DORLAVEX.Model.ReturnInfo 物件
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.CustomerSearchLog objCustomerSearchLog)
        {
            DORLAVEX.Model.ReturnInfo objRT = new DORLAVEX.Model.ReturnInfo();
            objRT.RtnExecuteSuccess = true;
            objRT.RtnLastOperateInfo = DBHelper.StringEmpty;
            objRT.RtnRecordCount = -1;
            try
            {
                // The update runs on a fresh connection with a null transaction.
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The result of the connection-taking Update replaces the local defaults.
                    objRT = Update(CnObject, objCustomerSearchLog, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (System.Exception ex)
            {
                objRT.RtnExecuteSuccess = false;
                objRT.RtnLastOperateInfo = ex.Message;
            }
            return objRT;
        }
        /// <summary>
        /// DataTableToProperty
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, int intRow,
            DORLAVEX.Model.CustomerSearchLog objCustomerSearchLog, bool blnView)
        {
            #region Original values

            // A fresh OriginalClass replaces any snapshot the object held before. It starts as
            // Unchanged and is filled below only for rows that are not new.
            objCustomerSearchLog.OriginalClass = new DORLAVEX.Model.CustomerSearchLog();
            objCustomerSearchLog.OriginalClass.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;
            // Both init flags stay set while the properties are assigned and are cleared at the
            // end of the method. blnView is true from View and GetListByWhere and false from
            // SaveDataTable.
            objCustomerSearchLog.mblnObjectInit_Flag = blnView;
            objCustomerSearchLog.OriginalClass.mblnObjectInit_Flag = true;

            #endregion 受 Framework 使用之屬性行

            // The DataRow state becomes the object's RtnRowStatus, which Save later uses to choose
            // the statement. A Detached row matches no case and leaves the status as it was.
            switch (dtTmp.Rows[intRow].RowState)
            {
                case DataRowState.Deleted:
                    objCustomerSearchLog.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Deleted;
                    break;
                case DataRowState.Added:
                    objCustomerSearchLog.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
                    break;
                case DataRowState.Modified:
                    objCustomerSearchLog.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    break;
                case DataRowState.Unchanged:
                    objCustomerSearchLog.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;
                    break;
            }

            #region 欄位屬性處理

            // LogID
            if (dtTmp.Columns.Contains("LOGID"))
            {
                // GeVersion picks the Original version for deleted rows and Current otherwise. A
                // NULL value sets the isNull flag and stores DBHelper.StringEmpty, so NULL and a
                // stored value are told apart by the flag, not the string.
                if (dtTmp.Rows[intRow]["LOGID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objCustomerSearchLog.mblnLogID_isNull = true;
                    objCustomerSearchLog.LogID = DBHelper.StringEmpty;
                }
                else
                {
                    objCustomerSearchLog.mblnLogID_isNull = false;
                    objCustomerSearchLog.LogID = Convert.ToString(dtTmp.Rows[intRow]["LOGID",
                        GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                // The Original version is read only for rows that are not new. Added DataRows have
                // no Original version in ADO.NET, and asking for it throws.
                if (objCustomerSearchLog.RtnRowStatus != Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["LOGID", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objCustomerSearchLog.OriginalClass.mblnLogID_isNull = true;
                        objCustomerSearchLog.OriginalClass.LogID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objCustomerSearchLog.OriginalClass.mblnLogID_isNull = false;
                        // For a Modified row this is the value before the edit. If SEARCHTEXT went
                        // from "abc" to "abd", the object gets "abd" and OriginalClass gets "abc".
                        // For an Unchanged row both hold the same value.
                        objCustomerSearchLog.OriginalClass.LogID = Convert.ToString(dtTmp.Rows[intRow]["LOGID", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            // EmployeeID
            if (dtTmp.Columns.Contains("EMPLOYEEID"))
            {
                // This column follows the same null and version rules as LOGID. It is skipped
                // entirely when the table lacks the column, as with a narrower select list.
                if (dtTmp.Rows[intRow]["EMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objCustomerSearchLog.mblnEmployeeID_isNull = true;
                    objCustomerSearchLog.EmployeeID = DBHelper.StringEmpty;
                }
                else
                {
                    objCustomerSearchLog.mblnEmployeeID_isNull = false;
                    objCustomerSearchLog.EmployeeID = Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEEID",
                        GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objCustomerSearchLog.RtnRowStatus != Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["EMPLOYEEID", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objCustomerSearchLog.OriginalClass.mblnEmployeeID_isNull = true;
                        objCustomerSearchLog.OriginalClass.EmployeeID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objCustomerSearchLog.OriginalClass.mblnEmployeeID_isNull = false;
                        objCustomerSearchLog.OriginalClass.EmployeeID = Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEEID", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            // SearchForm
            if (dtTmp.Columns.Contains("SEARCHFORM"))
            {
                // Same pattern as the columns above. A missing column leaves the property and its
                // isNull flag at the model's defaults.
                if (dtTmp.Rows[intRow]["SEARCHFORM", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objCustomerSearchLog.mblnSearchForm_isNull = true;
                    objCustomerSearchLog.SearchForm = DBHelper.StringEmpty;
                }
                else
                {
                    objCustomerSearchLog.mblnSearchForm_isNull = false;
                    objCustomerSearchLog.SearchForm = Convert.ToString(dtTmp.Rows[intRow]["SEARCHFORM",
                        GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objCustomerSearchLog.RtnRowStatus != Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["SEARCHFORM", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objCustomerSearchLog.OriginalClass.mblnSearchForm_isNull = true;
                        objCustomerSearchLog.OriginalClass.SearchForm = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objCustomerSearchLog.OriginalClass.mblnSearchForm_isNull = false;
                        objCustomerSearchLog.OriginalClass.SearchForm = Convert.ToString(dtTmp.Rows[intRow]["SEARCHFORM", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            // SearchText
            if (dtTmp.Columns.Contains("SEARCHTEXT"))
            {
                // Same pattern. The current value goes to the object and, for rows that are not
                // new, the original value goes to OriginalClass.
                if (dtTmp.Rows[intRow]["SEARCHTEXT", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objCustomerSearchLog.mblnSearchText_isNull = true;
                    objCustomerSearchLog.SearchText = DBHelper.StringEmpty;
                }
                else
                {
                    objCustomerSearchLog.mblnSearchText_isNull = false;
                    objCustomerSearchLog.SearchText = Convert.ToString(dtTmp.Rows[intRow]["SEARCHTEXT",
                        GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objCustomerSearchLog.RtnRowStatus != Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["SEARCHTEXT", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objCustomerSearchLog.OriginalClass.mblnSearchText_isNull = true;
                        objCustomerSearchLog.OriginalClass.SearchText = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objCustomerSearchLog.OriginalClass.mblnSearchText_isNull = false;
                        objCustomerSearchLog.OriginalClass.SearchText = Convert.ToString(dtTmp.Rows[intRow]["SEARCHTEXT", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            // SearcDateTime
            if (dtTmp.Columns.Contains("SEARCDATETIME"))
            {
                // Date columns use the same logic but fall back to DBHelper.DateEmpty instead of a
                // string placeholder when NULL.
                if (dtTmp.Rows[intRow]["SEARCDATETIME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objCustomerSearchLog.mblnSearcDateTime_isNull = true;
                    objCustomerSearchLog.SearcDateTime = DBHelper.DateEmpty;
                }
                else
                {
                    objCustomerSearchLog.mblnSearcDateTime_isNull = false;
                    // Convert.ToDateTime expects the column to hold a date value. A non-date value
                    // throws here, and this method has no catch of its own.
                    objCustomerSearchLog.SearcDateTime = Convert.ToDateTime(dtTmp.Rows[intRow]["SEARCDATETIME",
                        GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objCustomerSearchLog.RtnRowStatus != Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["SEARCDATETIME", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objCustomerSearchLog.OriginalClass.mblnSearcDateTime_isNull = true;
                        objCustomerSearchLog.OriginalClass.SearcDateTime = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objCustomerSearchLog.OriginalClass.mblnSearcDateTime_isNull = false;
                        objCustomerSearchLog.OriginalClass.SearcDateTime = Convert.ToDateTime(dtTmp.Rows[intRow]["SEARCDATETIME", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            // UpdatedBy
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                // String column with the same current/original handling as the others.
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objCustomerSearchLog.mblnUpdatedBy_isNull = true;
                    objCustomerSearchLog.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objCustomerSearchLog.mblnUpdatedBy_isNull = false;
                    objCustomerSearchLog.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",
                        GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objCustomerSearchLog.RtnRowStatus != Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDBY", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objCustomerSearchLog.OriginalClass.mblnUpdatedBy_isNull = true;
                        objCustomerSearchLog.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objCustomerSearchLog.OriginalClass.mblnUpdatedBy_isNull = false;
                        objCustomerSearchLog.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            // UpdatedDate
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                // Second date column, handled like SEARCDATETIME.
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objCustomerSearchLog.mblnUpdatedDate_isNull = true;
                    objCustomerSearchLog.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objCustomerSearchLog.mblnUpdatedDate_isNull = false;
                    objCustomerSearchLog.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",
                        GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                // The Original version is again read only when the row is not new, for the same
                // ADO.NET reason as above.
                if (objCustomerSearchLog.RtnRowStatus != Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDDATE", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objCustomerSearchLog.OriginalClass.mblnUpdatedDate_isNull = true;
                        objCustomerSearchLog.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objCustomerSearchLog.OriginalClass.mblnUpdatedDate_isNull = false;
                        objCustomerSearchLog.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", System.Data.DataRowVersion.Original]);
                    }
                }
            }
            #endregion 欄位屬性處理

            // The flags are cleared only after every column is copied. An exception partway leaves
            // them set on the object.
            objCustomerSearchLog.mblnObjectInit_Flag = false;
            objCustomerSearchLog.OriginalClass.mblnObjectInit_Flag = false;
        }

        /// <summary>
        /// A deleted DataRow keeps only its Original values, and reading its Current version
        /// throws. Deleted rows therefore read Original, and all other states read Current.
        /// </summary>
        DataRowVersion GeVersion(DataRowState drsValue)
        {
            if (drsValue == DataRowState.Deleted)
                return DataRowVersion.Original;
            return DataRowVersion.Current;
        }
        /// <summary>
        /// DataTableToPropertyValue:將dataTable任一行轉為Property數值
        /// </summary>
        public void DataTableToPropertyValue(DataTable dtTmp, int intRow,
            DORLAVEX.Model.CustomerSearchLog objCustomerSearchLog)
        {
            #region 欄位屬性處理

            // LogID
            if (dtTmp.Columns.Contains("LOGID"))
            {
                // Only values and isNull flags are copied here. RtnRowStatus, OriginalClass and
                // the init flags are untouched, so an object filled only this way has no original
                // key for Delete or Update to use.
                if (dtTmp.Rows[intRow]["LOGID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objCustomerSearchLog.mblnLogID_isNull = true;
                    objCustomerSearchLog.LogID = DBHelper.StringEmpty;
                }
                else
                {
                    objCustomerSearchLog.mblnLogID_isNull = false;
                    objCustomerSearchLog.LogID = Convert.ToString(dtTmp.Rows[intRow]["LOGID",
                        GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            // EmployeeID
            if (dtTmp.Columns.Contains("EMPLOYEEID"))
            {
                // Same null handling as DataTableToProperty, including reading Original for
                // deleted rows through GeVersion.
                if (dtTmp.Rows[intRow]["EMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objCustomerSearchLog.mblnEmployeeID_isNull = true;
                    objCustomerSearchLog.EmployeeID = DBHelper.StringEmpty;
                }
                else
                {
                    objCustomerSearchLog.mblnEmployeeID_isNull = false;
                    objCustomerSearchLog.EmployeeID = Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEEID",
                        GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            // SearchForm
            if (dtTmp.Columns.Contains("SEARCHFORM"))
            {
                // A column absent from the table leaves the matching property as it was on the
                // passed-in object.
                if (dtTmp.Rows[intRow]["SEARCHFORM", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objCustomerSearchLog.mblnSearchForm_isNull = true;
                    objCustomerSearchLog.SearchForm = DBHelper.StringEmpty;
                }
                else
                {
                    objCustomerSearchLog.mblnSearchForm_isNull = false;
                    objCustomerSearchLog.SearchForm = Convert.ToString(dtTmp.Rows[intRow]["SEARCHFORM",
                        GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            // SearchText
            if (dtTmp.Columns.Contains("SEARCHTEXT"))
            {
                // Same per-column pattern for the search text.
                if (dtTmp.Rows[intRow]["SEARCHTEXT", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objCustomerSearchLog.mblnSearchText_isNull = true;
                    objCustomerSearchLog.SearchText = DBHelper.StringEmpty;
                }
                else
                {
                    objCustomerSearchLog.mblnSearchText_isNull = false;
                    objCustomerSearchLog.SearchText = Convert.ToString(dtTmp.Rows[intRow]["SEARCHTEXT",
                        GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            // SearcDateTime
            if (dtTmp.Columns.Contains("SEARCDATETIME"))
            {
                // A NULL date becomes DBHelper.DateEmpty with the isNull flag set.
                if (dtTmp.Rows[intRow]["SEARCDATETIME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objCustomerSearchLog.mblnSearcDateTime_isNull = true;
                    objCustomerSearchLog.SearcDateTime = DBHelper.DateEmpty;
                }
                else
                {
                    objCustomerSearchLog.mblnSearcDateTime_isNull = false;
                    objCustomerSearchLog.SearcDateTime = Convert.ToDateTime(dtTmp.Rows[intRow]["SEARCDATETIME",
                        GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            // UpdatedBy
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                // Same per-column pattern for UPDATEDBY.
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objCustomerSearchLog.mblnUpdatedBy_isNull = true;
                    objCustomerSearchLog.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objCustomerSearchLog.mblnUpdatedBy_isNull = false;
                    objCustomerSearchLog.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",
                        GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            // UpdatedDate
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                // Same per-column pattern for the last date column.
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objCustomerSearchLog.mblnUpdatedDate_isNull = true;
                    objCustomerSearchLog.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objCustomerSearchLog.mblnUpdatedDate_isNull = false;
                    objCustomerSearchLog.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",
                        GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            #endregion 欄位屬性處理
        }
        /// <summary>
        /// 函數名稱：Save
        /// 說　　明：依物件狀態進行新增、更新或刪除
        /// 參　　數：
        ///    　傳入值：CnObject = 資料連線，TxObject Transaction物件
        ///              objCustomerSearchLog = CustomerSearchLog 物件
        ///    　傳回值：無
        /// 返　　回：DORLAVEX.Model.ReturnInfo 物件
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Save(IDbConnection CnObject,
            DORLAVEX.Model.CustomerSearchLog objCustomerSearchLog, IDbTransaction TxObject)
        {
            StringBuilder sbMessage = new StringBuilder();
            DORLAVEX.Model.ReturnInfo objRT = new DORLAVEX.Model.ReturnInfo();
            objRT.RtnExecuteSuccess = true;
            objRT.RtnLastOperateInfo = DBHelper.StringEmpty;
            objRT.RtnRecordCount = -1;
            try
            {
                // The branch follows RtnRowStatus. An object in any other status, such as
                // Unchanged, runs no statement and returns the initial result: success with a
                // count of -1.
                if (objCustomerSearchLog.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                {
                    // Delete, Update and Insert catch their own errors, so their failures arrive
                    // here as results rather than exceptions.
                    objRT = Delete(CnObject, objCustomerSearchLog, TxObject);
                }
                else if (objCustomerSearchLog.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                {
                    // Update writes only the columns whose change flags the object reports and may
                    // return a count of 0 without touching the database.
                    objRT = Update(CnObject, objCustomerSearchLog, TxObject);
                }
                else if (objCustomerSearchLog.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                {
                    // A New object is inserted with all seven columns.
                    objRT = Insert(CnObject, objCustomerSearchLog, TxObject);
                }
            }
            catch (System.Exception ex)
            {
                objRT.RtnExecuteSuccess = false;
                objRT.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + ex.Message;
            }
            return objRT;
        }
        /// <summary>
        /// 函數名稱：Save
        /// 說　　明：依物件狀態進行新增、更新或刪除
        /// 參　　數：
        ///    　傳入值：objCustomerSearchLog = CustomerSearchLog 物件
        ///    　傳回值：無
        /// 返　　回：DORLAVEX.Model.ReturnInfo 物件
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.CustomerSearchLog objCustomerSearchLog)
        {
            DORLAVEX.Model.ReturnInfo objRT = new DORLAVEX.Model.ReturnInfo();
            objRT.RtnExecuteSuccess = true;
            objRT.RtnLastOperateInfo = DBHelper.StringEmpty;
            objRT.RtnRecordCount = -1;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Same dispatch as the connection-taking Save, but each branch runs on this
                    // method's own connection with a null transaction.
                    if (objCustomerSearchLog.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                    {
                        objRT = Delete(CnObject, objCustomerSearchLog, null);
                    }
                    else if (objCustomerSearchLog.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                    {
                        objRT = Update(CnObject, objCustomerSearchLog, null);
                    }
                    else if (objCustomerSearchLog.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                    {
                        objRT = Insert(CnObject, objCustomerSearchLog, null);
                    }
                    // CloseConnection runs after whichever branch was taken, including when none
                    // matched.
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (System.Exception ex)
            {
                objRT.RtnExecuteSuccess = false;
                objRT.RtnLastOperateInfo = ex.Message;
                // Only failures from opening or closing the connection normally reach this catch,
                // since the branch methods report their own errors.
                return objRT;
            }
            return objRT;
        }
        /// <summary>
        /// 函數名稱：SaveDataTable
        /// 說　　明：存檔DataTabel，資料依"D"=>刪除、"U"=>更新、"I"=>新增
        /// 參　　數：
        ///    　傳入值：CnObject = 資料連線，dtSave = DataTable 物件，可 Insert、Update、Delete 的
        ///                 DataTable 物件，TxObject Transaction物件
        ///    　傳回值：無
        /// 返　　回：DORLAVEX.Model.ReturnInfo 物件
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo objRT = new DORLAVEX.Model.ReturnInfo();
            objRT.RtnExecuteSuccess = true;
            objRT.RtnLastOperateInfo = DBHelper.StringEmpty;
            // Unlike the single-row methods, the count starts at 0, because it becomes the number
            // of rows processed.
            objRT.RtnRecordCount = 0;
            int intPerformCount = 0;
            try
            {
                // The rows are walked in three passes: all deletes, then all updates, then all
                // inserts, whatever their order in the table. If an added row reuses a LOGID that
                // a deleted row held, the delete has already run before the insert.
                for (int intRow = 0; intRow < dtSave.Rows.Count; intRow++)
                {
                    DataRowState drcState = dtSave.Rows[intRow].RowState;
                    switch (drcState)
                    {
                        case DataRowState.Deleted:
                            DORLAVEX.Model.CustomerSearchLog objCustomerSearchLog_Delete = new DORLAVEX.Model.CustomerSearchLog();
                            // blnView is false here. DataTableToProperty reads the Original values
                            // of the deleted row, so the object carries the key to delete.
                            DataTableToProperty(dtSave, intRow, objCustomerSearchLog_Delete, false);
                            // Delete is called directly rather than through Save, using
                            // OriginalClass.LogID from the row's Original version.
                            objRT = Delete(CnObject, objCustomerSearchLog_Delete, TxObject);
                            objCustomerSearchLog_Delete = null;

                            // The first failure ends the whole method with that failure's result.
                            // Later rows are not attempted and RtnRecordCount is the failed call's
                            // count, not the running total.
                            if (!objRT.RtnExecuteSuccess)
                            {
                                return objRT;
                            }
                            // The total counts calls made, not rows affected. A delete that
                            // matched nothing still adds one.
                            intPerformCount = intPerformCount + 1;
                            break;
                    }

                }
                for (int intRow = 0; intRow < dtSave.Rows.Count; intRow++)
                {
                    DataRowState drcState = dtSave.Rows[intRow].RowState;
                    switch (drcState)
                    {
                        case DataRowState.Modified:
                            DORLAVEX.Model.CustomerSearchLog objCustomerSearchLog_Update = new DORLAVEX.Model.CustomerSearchLog();
                            // The row state Modified becomes ObjectRowStatus.Modified, so the Save
                            // call below dispatches to Update.
                            DataTableToProperty(dtSave, intRow, objCustomerSearchLog_Update, false);
                            // Update then writes only the columns whose change flags the object
                            // reports after loading.
                            objRT = Save(CnObject, objCustomerSearchLog_Update, TxObject);
                            if (!objRT.RtnExecuteSuccess)
                            {
                                return objRT;
                            }
                            intPerformCount = intPerformCount + 1;
                            break;
                    }

                }

                for (int intRow = 0; intRow < dtSave.Rows.Count; intRow++)
                {
                    DataRowState drcState = dtSave.Rows[intRow].RowState;
                    switch (drcState)
                    {
                        case DataRowState.Added:
                            DORLAVEX.Model.CustomerSearchLog objCustomerSearchLog_Insert = new DORLAVEX.Model.CustomerSearchLog();
                            DataTableToProperty(dtSave, intRow, objCustomerSearchLog_Insert, false);
                            // An Added row becomes New, so Save dispatches to Insert.
                            // OriginalClass is not filled for it, which Insert does not need.
                            objRT = Save(CnObject, objCustomerSearchLog_Insert, TxObject);
                            if (!objRT.RtnExecuteSuccess)
                            {
                                return objRT;
                            }
                            intPerformCount = intPerformCount + 1;
                            break;
                    }
                }

                // For example, a table holding one Added, one Modified, one Unchanged and one
                // Deleted row yields three calls and a count of 3. The Unchanged row is skipped by
                // every pass.
                objRT.RtnRecordCount = intPerformCount;
                return objRT;
            }
            catch (System.Exception ex)
            {
                // An exception from DataTableToProperty, such as a date conversion, is reported
                // here as a failed result.
                objRT.RtnExecuteSuccess = false;
                objRT.RtnLastOperateInfo = ex.Message;
                return objRT;
            }
        }

        /// <summary>
        /// 函數名稱：SaveDataTable
        /// 說　　明：存檔DataTabel，資料依"D"=>刪除、"U"=>更新、"I"=>新增
        /// 參　　數：
        ///    　傳入值：dtSave = DataTable 物件，可 Insert、Update、Delete 的
        ///                 DataTable 物件
        ///    　傳回值：無
        /// 返　　回：DORLAVEX.Model.ReturnInfo 物件
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
        {
            DORLAVEX.Model.ReturnInfo objRT = new DORLAVEX.Model.ReturnInfo();
            objRT.RtnExecuteSuccess = true;
            objRT.RtnLastOperateInfo = DBHelper.StringEmpty;
            objRT.RtnRecordCount = 0;
            try
            {
                // One connection serves the transaction and every row's statement.
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // All deletes, updates and inserts from the table run inside this single
                    // transaction.
                    IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
                    objRT = SaveDataTable(CnObject, dtSave, TxObject);
                    // The success flag from SaveDataTable is passed along with the transaction.
                    // Because the inner method stops at the first failure, a false flag means some
                    // rows were never attempted.
                    DBHelper.CloseTransaction(TxObject, objRT.RtnExecuteSuccess);
                    DBHelper.CloseConnection(CnObject);
                    // The return is inside the using block, so the connection is still disposed on
                    // the way out.
                    return objRT;
                }
            }
            catch (System.Exception ex)
            {
                objRT.RtnExecuteSuccess = false;
                objRT.RtnLastOperateInfo = ex.Message;
                return objRT;
            }
        }
        /// <summary>
        /// 函數名稱：SaveList
        /// 說　　明：存檔DataTabel，資料依"D"=>刪除、"U"=>更新、"I"=>新增
        /// 參　　數：
        ///    　傳入值：CnObject = 資料連線，lstData = List(Of CustomerSearchLog) 物件，可 Insert、Update、Delete 的
        ///                 List(Of CustomerSearchLog) 物件，TxObject Transaction物件
        ///    　傳回值：無
        /// 返　　回：DORLAVEX.Model.ReturnInfo 物件
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveList(IDbConnection CnObject, IList<DORLAVEX.Model.CustomerSearchLog> lstData, IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo objRT = new DORLAVEX.Model.ReturnInfo();
            objRT.RtnExecuteSuccess = true;
            objRT.RtnLastOperateInfo = DBHelper.StringEmpty;
            objRT.RtnRecordCount = 0;
            int intPerformCount = 0;
            try
            {
                // Statuses come from each object's own RtnRowStatus, not from a DataRow. The same
                // delete, update, insert ordering is kept as in SaveDataTable.
                for (int intRow = 0; intRow < lstData.Count; intRow++)
                {
                    // Objects marked Deleted are removed by their OriginalClass.LogID, so each
                    // must carry a filled OriginalClass.
                    if (lstData[intRow].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                    {
                        objRT = Delete(CnObject, lstData[intRow], TxObject);
                        if (!objRT.RtnExecuteSuccess)
                        {
                            return objRT;
                        }
                        intPerformCount = intPerformCount + 1;
                    }
                }

                for (int intRow = 0; intRow < lstData.Count; intRow++)
                {
                    if (lstData[intRow].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                    {
                        // Update is called directly and writes only the flagged columns of each
                        // Modified object.
                        objRT = Update(CnObject, lstData[intRow], TxObject);
                        if (!objRT.RtnExecuteSuccess)
                        {
                            return objRT;
                        }
                        intPerformCount = intPerformCount + 1;
                    }
                }

                for (int intRow = 0; intRow < lstData.Count; intRow++)
                {
                    if (lstData[intRow].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                    {
                        // New objects are inserted with all seven columns bound.
                        objRT = Insert(CnObject, lstData[intRow], TxObject);
                        if (!objRT.RtnExecuteSuccess)
                        {
                            return objRT;
                        }
                        intPerformCount = intPerformCount + 1;
                    }
                }
                // For example, a list of [New, Modified, Unchanged, Deleted] runs Delete on the
                // fourth item, Update on the second and Insert on the first, and reports 3.
                objRT.RtnRecordCount = intPerformCount;
                return objRT;
            }
            catch (System.Exception ex)
            {
                objRT.RtnExecuteSuccess = false;
                objRT.RtnLastOperateInfo = ex.Message;
                return objRT;
            }
        }

        /// <summary>
        /// 函數名稱：SaveList
        /// 說　　明：存檔DataTabel，資料依"D"=>刪除、"U"=>更新、"I"=>新增
        /// 參　　數：
        ///    　傳入值：lstData = List(Of CustomerSearchLog) 物件，可 Insert、Update、Delete 的
        ///                 Framework物件
        ///    　傳回值：無
        /// 返　　回：DORLAVEX.Model.ReturnInfo 物件
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.CustomerSearchLog> lstData)
        {
            DORLAVEX.Model.ReturnInfo objRT = new DORLAVEX.Model.ReturnInfo();
            objRT.RtnExecuteSuccess = true;
            objRT.RtnLastOperateInfo = DBHelper.StringEmpty;
            objRT.RtnRecordCount = 0;
            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The whole list is written inside one transaction opened on this method's
                    // connection.
                    IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
                    objRT = SaveList(CnObject, lstData, TxObject);
                    // The inner result's success flag is passed along when the transaction is
                    // closed. A failure stops processing at the first failing object.
                    DBHelper.CloseTransaction(TxObject, objRT.RtnExecuteSuccess);
                    DBHelper.CloseConnection(CnObject);
                }
                return objRT;
            }
            catch (System.Exception ex)
            {
                objRT.RtnExecuteSuccess = false;
                objRT.RtnLastOperateInfo = ex.Message;
                return objRT;
            }
        }
        /// <summary>
        /// 函數名稱：View
        /// 說　　明：依指定條件取得 CustomerSearchLog 物件
        /// 參　　數：
        ///    　傳入值：CnObject = 資料連線，TxObject Transaction物件
        ///              strLogID
        ///    　傳回值：無
        /// 返　　回：DORLAVEX.Model.CustomerSearchLog 物件
        /// </summary>
        public DORLAVEX.Model.CustomerSearchLog View(IDbConnection CnObject,
            string strLogID, IDbTransaction TxObject)
        {
            DataTable dtTmp = new DataTable();
            DORLAVEX.Model.CustomerSearchLog objCustomerSearchLog = new DORLAVEX.Model.CustomerSearchLog();
            objCustomerSearchLog.RtnExecuteSuccess = true;
            objCustomerSearchLog.RtnLastOperateInfo = DBHelper.StringEmpty;
            // Status New is the default result. It stays New when no row matches strLogID, which
            // is how a caller can tell a missing key from a loaded row.
            objCustomerSearchLog.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
            try
            {
                // Main
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" Select ");
                strSql.Append(" LogID,");
                strSql.Append("EmployeeID,");
                strSql.Append("SearchForm,");
                strSql.Append("SearchText,");
                strSql.Append("SearcDateTime,");
                strSql.Append("UpdatedBy,");
                strSql.Append("UpdatedDate ");
                strSql.Append(" From CUSTOMERSEARCHLOG");
                strSql.Append(" Where ");
                // The key is placed into the statement as the text DBHelper.FormatString returns
                // for strLogID, not as a bound parameter as in Insert and Update.
                strSql.Append("LOGID =  " + DBHelper.FormatString(strLogID).ToString());
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject,
                    strSql.ToString(), TxObject);
                // A result with no columns is treated as a failed read. The thrown message
                // includes the full SELECT text.
                if (dtTmp.Columns.Count == 0)
                {
                    throw new System.Exception(strSql.ToString() + "\r\nRead Data Error");
                }

                // Only the first returned row is used. With no rows, the object keeps its defaults
                // and its New status.
                if (dtTmp.Rows.Count > 0)
                {
                    // blnView true sets the object's init flag during loading. For a freshly read
                    // row, the status and OriginalClass come from the DataRow's state.
                    DataTableToProperty(dtTmp, 0, objCustomerSearchLog, true);
                }
            }
            catch (System.Exception ex)
            {
                objCustomerSearchLog.RtnExecuteSuccess = false;
                objCustomerSearchLog.RtnLastOperateInfo = ex.Message;
                // Unlike the write methods, View rethrows. The new exception carries only the
                // original message, so the caller gets an exception rather than an object with
                // RtnExecuteSuccess false.
                throw new System.Exception(ex.Message);
            }
            return objCustomerSearchLog;
        }

        /// <summary>
        /// 函數名稱：View
        /// 說　　明：依指定條件取得 CustomerSearchLog 物件
        /// 參　　數：
        ///    　傳入值：strLogID
        ///    　傳回值：無
        /// 返　　回：DORLAVEX.Model.CustomerSearchLog 物件
        /// </summary>
        public DORLAVEX.Model.CustomerSearchLog View(string strLogID)
        {
            DORLAVEX.Model.CustomerSearchLog objCustomerSearchLog = new DORLAVEX.Model.CustomerSearchLog();
            objCustomerSearchLog.RtnExecuteSuccess = true;
            objCustomerSearchLog.RtnLastOperateInfo = DBHelper.StringEmpty;
            objCustomerSearchLog.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The lookup runs on its own connection with a null transaction, and the inner
                    // method's object is returned as is.
                    objCustomerSearchLog = View(CnObject, strLogID, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (System.Exception ex)
            {
                objCustomerSearchLog.RtnExecuteSuccess = false;
                objCustomerSearchLog.RtnLastOperateInfo = ex.Message;
                // Any failure, including one rethrown by the inner View, reaches the caller as a
                // new exception with the same message.
                throw new System.Exception(ex.Message);
            }
            return objCustomerSearchLog;
        }

        /// <summary>
        /// 函數名稱：GetDataTableByKey
        /// 說　　明：依指定條件取得 CUSTOMERSEARCHLOG 物件
        /// 參　　數：
        ///    　傳入值：CnObject = 資料連線，TxObject Transaction物件
        ///              strLogID
        ///    　傳回值：無
        /// 返　　回：System.Data.DataTable 物件
        /// </summary>
        public DataTable GetDataTableByKey(IDbConnection CnObject,
            string strLogID, IDbTransaction TxObject)
        {
            DataTable dtRtn = new DataTable();
            // Status goes into the instance field cllReturnInfo, shared by every reader on this
            // object. Each call overwrites what the previous one recorded.
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" Select ");
                strSql.Append(" LogID,");
                strSql.Append("EmployeeID,");
                strSql.Append("SearchForm,");
                strSql.Append("SearchText,");
                strSql.Append("SearcDateTime,");
                strSql.Append("UpdatedBy,");
                strSql.Append("UpdatedDate ");
                strSql.Append(" From CUSTOMERSEARCHLOG");
                strSql.Append(" Where ");
                // The key is built into the SQL text through DBHelper.FormatString, the same way
                // View does it.
                strSql.Append("LOGID =  " + DBHelper.FormatString(strLogID).ToString());
                dtRtn = DBHelper.GetTableByIDBConnection(CnObject,
                    strSql.ToString(), TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // RtnRecordCount holds the number of rows returned, normally 0 or 1 for a key
                // lookup.
                cllReturnInfo.RtnRecordCount = dtRtn.Rows.Count;
            }
            catch (System.Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                dtRtn = new DataTable();
                // The failure is recorded in cllReturnInfo and then rethrown. Callers that catch
                // the exception can still read the message from cllReturnInfo.
                throw new System.Exception(ex.Message);
            }
            return dtRtn;
        }

        /// <summary>
        /// 函數名稱：GetDataTableByKey
        /// 說　　明：依指定條件取得 CUSTOMERSEARCHLOG 物件
        /// 參　　數：
        ///    　傳入值：strLogID
        ///    　傳回值：無
        /// 返　　回：System.Data.DataTable 物件
        /// </summary>
        public DataTable GetDataTableByKey(string strLogID)
        {
            DataTable dtRtn = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                // The connection is opened here, used for the lookup with a null transaction, and
                // closed afterwards.
                IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString());
                dtRtn = GetDataTableByKey(CnObject, strLogID, null);
                DBHelper.CloseConnection(CnObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // The same status values the inner call already wrote are written again after the
                // connection is closed.
                cllReturnInfo.RtnRecordCount = dtRtn.Rows.Count;
            }
            catch (System.Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new System.Exception(ex.Message);
            }
            return dtRtn;
        }

        /// <summary>
        /// 函數名稱：GetDataTableByWhere
        /// 說　　明：依 條件取得 dataTable
        /// 參　　數：
        ///    　傳入值：CnObject = 資料連線，TxObject Transaction物件,strSelectField 欲取得的欄位名稱,
        ///                 strWhere　搜尋條件，strOrderBy 排序
        /// 返　　回：System.Data.DataTable 物件
        /// </summary>
        public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField,
            string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            DataTable dtRtn = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                StringBuilder sbSql = new StringBuilder();
                // strSelectField is placed verbatim between Select and From. For example, ("LogID,
                // SearchText", "EMPLOYEEID = 'E01'", "SEARCDATETIME desc") produces " Select
                // LogID, SearchText From CUSTOMERSEARCHLOG Where EMPLOYEEID = 'E01' Order By
                // SEARCDATETIME desc".
                sbSql.Append(" Select " + strSelectField + " From CUSTOMERSEARCHLOG" );
                // strWhere and strOrderBy must not be null. An empty string omits that clause, so
                // ("*", "", "") returns the whole table in whatever order the database gives.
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

                // The returned table has exactly the columns the caller selected. Code that reads
                // it by column name depends on strSelectField.
                dtRtn = DBHelper.GetTableByIDBConnection(CnObject, sbSql.ToString(), TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtRtn.Rows.Count;
            }
            catch (System.Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new System.Exception(ex.Message);
            }
            return dtRtn;
        }

        /// <summary>
        /// 函數名稱：GetDataTableByWhere
        /// 說　　明：依 條件取得 dataTable
        /// 參　　數：
        ///    　傳入值：strSelectField 欲取得的欄位名稱,strWhere　搜尋條件，
        ///                 strOrderBy 排序
        /// 返　　回：System.Data.DataTable 物件
        /// </summary>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            DataTable dtRtn = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                // Runs the same query on a dedicated connection and closes it afterwards.
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    dtRtn = GetDataTableByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
                    DBHelper.CloseConnection(CnObject);
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // The row count is written again after the connection closes, matching the inner
                // call's value.
                cllReturnInfo.RtnRecordCount = dtRtn.Rows.Count;
            }
            catch (System.Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new System.Exception(ex.Message);
            }
            return dtRtn;
        }
        /// <summary>
        /// 函數名稱：GetListByWhere
        /// 說　　明：依 條件取得 List(Of CustomerSearchLog),strSelectField 欄位名稱,strWhere 查詢條件,strOrderBy 排序方式
        /// 參　　數：
        ///    　傳入值：CnObject = 資料連線，TxObject Transaction物件
        ///    　傳回值：無
        /// 返　　回：List(Of CustomerSearchLog) 物件
        /// </summary>
        public IList<DORLAVEX.Model.CustomerSearchLog> GetListByWhere(IDbConnection CnObject,
            string strSelectField, string strWhere,
            string strOrderBy, IDbTransaction TxObject)
        {
            IList<DORLAVEX.Model.CustomerSearchLog> lstRtn = new List<DORLAVEX.Model.CustomerSearchLog>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                DataTable dtTmp = new DataTable();
                StringBuilder sbSql = new StringBuilder();
                // The same query text is built as in GetDataTableByWhere, with the same null and
                // empty-string rules for the clauses.
                sbSql.Append(" Select " + strSelectField + " From CUSTOMERSEARCHLOG" );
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

                // The rows are read first, then each one is converted into a model object in the
                // loop below.
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sbSql.ToString(), TxObject);

                // 將每一筆 資料，代入 lstRtn 中
                for (int intI = 0; intI < dtTmp.Rows.Count; intI++)
                {
                    DORLAVEX.Model.CustomerSearchLog objCustomerSearchLog = new DORLAVEX.Model.CustomerSearchLog();
                    // Only the selected columns are filled, because DataTableToProperty skips any
                    // column the table lacks. Selecting just "LogID" gives objects with only LogID
                    // and its original value set.
                    DataTableToProperty(dtTmp, intI, objCustomerSearchLog, true);
                    lstRtn.Add(objCustomerSearchLog);
                }

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // The count recorded is the number of rows read, which equals the number of
                // objects in the list.
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (System.Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new System.Exception(ex.Message);
            }
            return lstRtn;
        }

        /// <summary>
        /// 函數名稱：GetListByWhere
        /// 說　　明：依 條件取得 List(Of CustomerSearchLog),strSelectField 欄位名稱,strWhere 查詢條件,strOrderBy 排序方式
        /// 參　　數：
        ///    　傳入值：無
        ///    　傳回值：無
        /// 返　　回：List(Of CustomerSearchLog) 物件
        /// </summary>
        public IList<DORLAVEX.Model.CustomerSearchLog> GetListByWhere(string strSelectField, string strWhere,
            string strOrderBy)
        {
            IList<DORLAVEX.Model.CustomerSearchLog> lstRtn = new List<DORLAVEX.Model.CustomerSearchLog>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The list comes from the connection-taking overload, run here with a null
                    // transaction.
                    lstRtn = GetListByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
                    DBHelper.CloseConnection(CnObject);
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // The count here is taken from the list length, which matches the inner call's row
                // count.
                cllReturnInfo.RtnRecordCount = lstRtn.Count;
            }
            catch (System.Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new System.Exception(ex.Message);
            }
            return lstRtn;
        }

        /// <summary>
        /// 函數名稱：ValueNext
        /// 說　　明：取得 Grid FousedRow物件
        /// 參　　數：
        ///    　傳入值：strLogID,strAndWhere
        ///    　傳回值：無
        /// 返　　回：String 物件
        /// </summary>
        public string ValueNext(string strLogID, string strAndWhere)
        {
            StringBuilder sbSql = new StringBuilder();
            DataTable dtTmp = new DataTable();
            // A non-blank key asks for the next key after it. A blank or whitespace key asks for
            // the largest key. strLogID must not be null, since Trim is called on it.
            if (strLogID.Trim().Length > 0)
            {
                sbSql.Append(" Select  Min  ( LOGID )  as LOGID");
                sbSql.Append(" From CUSTOMERSEARCHLOG");
                // MIN over keys greater than the current one gives the following key in the
                // database's ordering of LOGID. For example, with keys A001, A002 and A003 and
                // current A002, the result is A003.
                sbSql.Append(" Where LOGID > " + DBHelper.FormatString(strLogID).ToString());
            }
            else
            {
                // With no current key, the search jumps to the largest LOGID. The "1 = 1"
                // condition lets strAndWhere be appended in the same way in both branches.
                sbSql.Append(" Select  Max  ( LOGID )  as LOGID");
                sbSql.Append(" From CUSTOMERSEARCHLOG");
                sbSql.Append(" Where 1 = 1");
            }
            // strAndWhere is appended right after the existing condition, so it must begin with
            // its own " And ". This query uses its own connection string, not any caller's
            // connection or transaction.
            dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), sbSql.ToString() + strAndWhere);

            // An aggregate query normally returns one row, so this branch covers only an empty
            // result from the helper. It hands back the key unchanged.
            if (dtTmp.Rows.Count == 0)
            {
                return strLogID;
            }
            else
            {
                // MIN or MAX over no matching rows is NULL, and then the current key is returned.
                // With keys A001 to A003, ValueNext("A003", "") returns "A003", and ValueNext("",
                // "") also returns "A003".
                return dtTmp.Rows[0]["LOGID"] == System.DBNull.Value ? strLogID : Convert.ToString(dtTmp.Rows[0]["LOGID"]);
            }
        }

        /// <summary>
        /// 函數名稱：ValueForward
        /// 說　　明：取得 Grid FousedRow物件
        /// 參　　數：
        ///    　傳入值：strLogID,strAndWhere
        ///    　傳回值：無
        /// 返　　回：String 物件
        /// </summary>
        public string ValueForward(string strLogID, string strAndWhere)
        {
            StringBuilder sbSql = new StringBuilder();
            DataTable dtTmp = new DataTable();
            // This mirrors ValueNext. A non-blank key looks for the previous key, and a blank key
            // looks for the smallest one.
            if (strLogID.Trim().Length > 0)
            {
                // MAX over keys below the current one gives the preceding key. With keys A001 to
                // A003 and current A002, the result is A001.
                sbSql.Append(" Select  Max  ( LOGID )  as LOGID");
                sbSql.Append(" From CUSTOMERSEARCHLOG");
                sbSql.Append(" Where LOGID < " + DBHelper.FormatString(strLogID).ToString());
            }
            else
            {
                // Without a current key, the search starts at the smallest LOGID. "1 = 1" again
                // lets strAndWhere be appended uniformly.
                sbSql.Append(" Select  Min  ( LOGID )  as LOGID");
                sbSql.Append(" From CUSTOMERSEARCHLOG");
                sbSql.Append(" Where 1 = 1");
            }
            // As in ValueNext, strAndWhere must start with " And " and is joined to the statement
            // as given.
            dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), sbSql.ToString() + strAndWhere);

            if (dtTmp.Rows.Count == 0)
            {
                return strLogID;
            }
            else
            {
                // A NULL aggregate means there is no earlier key, so the current key is returned.
                // ValueForward("A001", "") stays at "A001", and ValueForward("", "") gives "A001".
                return dtTmp.Rows[0]["LOGID"] == System.DBNull.Value ? strLogID : Convert.ToString(dtTmp.Rows[0]["LOGID"]);
            }
        }

        // 用 cllReturnInfo 物件，來記錄所有公用函數執行後的
        // 狀態資訊，如此會有一致化
        public DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
        // 以下 IDisposable 實作
        private bool disposedValue = false;        // 偵測多餘的呼叫
        /// <summary>
        /// The disposing branch is empty, so disposal only marks the instance through
        /// disposedValue. Methods called afterwards behave as before.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {// IDisposable
            // disposedValue lets repeated Dispose calls pass through without repeating any cleanup
            // placed in the branch.
            if (!this.disposedValue)
            {
                if (disposing)
                {
                }
            }
            // The flag is set after the check, so a second call finds it true and skips the
            // branch.
            this.disposedValue = true;
        }
        // 加入這個 Code 的目的在正確實作 disposable 模式.
        public void Dispose()
        {
            // 請勿變更這個 Code.  請將清除 Code 放入以上的
            // Dispose(ByVal disposing As Boolean) 中.
            Dispose(true);
            // SuppressFinalize tells the runtime not to run a finalizer for this instance once
            // Dispose has completed.
            GC.SuppressFinalize(this);
        }
    }
}
