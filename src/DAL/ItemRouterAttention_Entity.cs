/*
 * Reads and writes rows of the ITEMROUTERATTENTION table for the
 * DORLAVEX.Model.ItemRouterAttention entity. Each operation comes in two forms: one runs on the
 * caller's connection and optional transaction, the other opens its own connection from
 * Common.GetConnectionString and hands off to the first. Write methods report their outcome in a
 * returned ReturnInfo instead of throwing. Read methods throw, and they also record their status
 * in the shared cllReturnInfo field. Save, SaveDataTable and SaveList route each entity or DataRow
 * by row status to Delete, Update or Insert, and SaveDataTable and SaveList run all deletes before
 * updates and updates before inserts. DataTableToProperty fills both the current values and an
 * OriginalClass snapshot, and the snapshot's AttentionID keys the WHERE clause of Delete and
 * Update.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;

namespace DORLAVEX.DAL
{
    /// <summary>
    /// Data-access class for one table. It holds no connection of its own between calls: each
    /// method either uses the connection passed in or opens and closes one inside the call.
    /// </summary>
    public class ItemRouterAttention_Entity : IDisposable
    {
        #region Construct And Destruct
        /// <summary>
        /// Status of the most recent read on this instance. GetDataTableByKey, GetDataTableByWhere
        /// and GetListByWhere return data rather than a ReturnInfo, so they write success, message
        /// and row count here. The Insert, Delete, Update and Save methods never touch this field.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();

        #region  IDisposable Members

        /// <summary>
        /// Guards Dispose(bool) so that the disposed state is recorded once, however many times
        /// Dispose is called.
        /// </summary>
        private bool disposedValue = false;        // To detect redundant calls

        /// <summary>
        /// Standard dispose pattern. The disposing branch releases nothing, because the class keeps
        /// no connection or other resource in fields. The method only marks the instance as
        /// disposed.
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
        /// Public entry of the dispose pattern. GC.SuppressFinalize tells the runtime not to run a
        /// finalizer for this instance after an explicit Dispose.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
        #endregion
        #region  Basic Method
        /// <summary>
        /// 添加一条数据
        /// </summary>
        /// <param name="CnObject">Connection Object</param>
        /// <param name="TxObject">Transaction Object</param>
        /// <param name="objItemRouterAttention">Entity</param>
        public DORLAVEX.Model.ReturnInfo Insert(IDbConnection CnObject, DORLAVEX.Model.ItemRouterAttention objItemRouterAttention, IDbTransaction TxObject)
        {
            // Every write method starts from this state: success true, an empty message and
            // RtnRecordCount -1. If an exception occurs before the command runs, the count stays
            // -1, which separates "never executed" from "executed, 0 rows".
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            // Parameters are collected here and passed alongside the SQL text. Their names must
            // match the @ placeholders built below.
            List<IDataParameter> objSqlParameter = new List<IDataParameter>();
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" Insert Into ITEMROUTERATTENTION");
                strSql.Append(" ( ");
                // Insert always writes all four columns. Unlike Update, it does not look at the
                // per-column changed flags.
                strSql.Append("ATTENTIONID , ");
                strSql.Append("ITEMROUTERID , ");
                strSql.Append("OPERATORBY , ");
                strSql.Append("ATTENTIONDATE");
                strSql.Append(" ) ");
                strSql.Append(" Values ");
                strSql.Append(" ( ");
                strSql.Append("@ATTENTIONID , ");
                strSql.Append("@ITEMROUTERID , ");
                strSql.Append("@OPERATORBY , ");
                strSql.Append("@ATTENTIONDATE , ");
                // The column loop leaves a trailing " , " separator, which this check strips. For
                // example, "...@ATTENTIONDATE , " becomes "...@ATTENTIONDATE" before " ) " closes
                // the list.
                if (strSql.ToString().Substring(strSql.Length - " , ".Length, " , ".Length) == " , ")
                {
                    strSql.Remove(strSql.Length - " , ".Length, " , ".Length);
                }
                strSql.Append(" ) ");
                // Values are taken from the entity's current properties. The fifth argument is
                // passed through to DBHelper.GetDataParameter unchanged.
                objSqlParameter.Add(DBHelper.GetDataParameter(CnObject, "@ATTENTIONID", DbType.String, objItemRouterAttention.AttentionID, false));
                objSqlParameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMROUTERID", DbType.String, objItemRouterAttention.ItemRouterID, false));
                objSqlParameter.Add(DBHelper.GetDataParameter(CnObject, "@OPERATORBY", DbType.String, objItemRouterAttention.OperatorBy, false));
                objSqlParameter.Add(DBHelper.GetDataParameter(CnObject, "@ATTENTIONDATE", DbType.DateTime, objItemRouterAttention.AttentionDate, false));
                // The row count comes from DBHelper.RunCommandByIDBConnection. TxObject may be
                // null, in which case the wrapper overloads run the statement outside any
                // transaction.
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), objSqlParameter, TxObject);
                objReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception e)
            {
                // Failures are caught and returned, not rethrown, so callers must check
                // RtnExecuteSuccess. RtnLastOperateInfo carries only the exception's message.
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = e.Message;
            }
            finally
            {
            }
            return objReturnInfo;
        }
        /// <summary>
        /// Convenience overload: opens a connection, inserts without a transaction and closes the
        /// connection again.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.ItemRouterAttention objItemRouterAttention)
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                // The using block disposes the connection even if the inner call or
                // CloseConnection throws.
                using (IDbConnection objConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The inner Insert catches its own exceptions, so this outer catch only sees
                    // failures from opening or closing the connection.
                    objReturnInfo = Insert(objConnection, objItemRouterAttention, null);
                    // The connection is closed explicitly before the using block disposes it.
                    DBHelper.CloseConnection(objConnection);
                }
            }
            catch (Exception e)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = e.Message;
            }
            finally
            {
            }
            return objReturnInfo;
        }
        #endregion

        #region  Basic Method
        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="CnObject">Connection Object</param>
        /// <param name="TxObject">Transaction Object</param>
        /// <param name="objItemRouterAttention">Entity</param>
        public DORLAVEX.Model.ReturnInfo Delete(IDbConnection CnObject, DORLAVEX.Model.ItemRouterAttention objItemRouterAttention, IDbTransaction TxObject)
        {
            // Delete reports success with RtnRecordCount 0 when no row has the key. Success means
            // only that the statement ran without error.
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            List<IDataParameter> objSqlParameter = new List<IDataParameter>();
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" Delete From ITEMROUTERATTENTION");
                strSql.Append(" Where ");
                // The row to delete is found by OriginalClass.AttentionID, not by the current
                // AttentionID. The entity must therefore carry an OriginalClass, as
                // DataTableToProperty builds. If OriginalClass is null, the access throws and the
                // catch returns failure.
                strSql.Append("ATTENTIONID =  @OriginalClassATTENTIONID");
                objSqlParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassATTENTIONID", DbType.String, objItemRouterAttention.OriginalClass.AttentionID));
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), objSqlParameter, TxObject);
                objReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception e)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = e.Message;
            }
            finally
            {
            }
            return objReturnInfo;
        }

        /// <summary>
        /// Convenience overload: opens a connection, deletes without a transaction and closes the
        /// connection.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.ItemRouterAttention objItemRouterAttention)
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                using (IDbConnection objConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Any exception inside Delete is already folded into the returned ReturnInfo,
                    // so this result replaces the default one unchanged.
                    objReturnInfo = Delete(objConnection, objItemRouterAttention, null);
                    DBHelper.CloseConnection(objConnection);
                }
            }
            catch (Exception e)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = e.Message;
            }
            finally
            {
            }
            return objReturnInfo;
        }
        #endregion

        #region  Basic Method
        /// <summary>
        /// 根据条件删除当前表的数据
        /// </summary>
        /// <param name="CnObject">Connection Object</param>
        /// <param name="TxObject">Transaction Object</param>
        /// <param name="strWhere">DeleteCondtion</param>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(IDbConnection CnObject, string strWhere, IDbTransaction TxObject)
        {
            // Deletes by a caller-written condition instead of by key. RtnRecordCount reports how
            // many rows the condition matched.
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" Delete From ITEMROUTERATTENTION");

                // With an empty strWhere no WHERE clause is added, so the statement deletes every
                // row in the table. With a null strWhere, reading Length throws and the catch
                // returns failure.
                if (strWhere.Length > 0)
                {
                    strSql.Append(" Where ");
                    // strWhere is appended as raw SQL text with no parameters. The caller supplies
                    // the complete condition, including any quoting of literals.
                    strSql.Append(strWhere);
                }
                // This RunCommandByIDBConnection overload takes no parameter list, since the
                // condition is already inline text.
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), TxObject);
                objReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception e)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = e.Message;
            }
            finally
            {
            }
            return objReturnInfo;
        }
        /// <summary>
        /// Convenience overload: opens a connection, runs DeleteByWhere without a transaction and
        /// closes the connection.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                using (IDbConnection objConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objReturnInfo = DeleteByWhere(objConnection, strWhere, null);
                    DBHelper.CloseConnection(objConnection);
                }
            }
            catch (Exception e)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = e.Message;
            }
            finally
            {
            }
            return objReturnInfo;
        }
        #endregion

        #region  Basic Method
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="CnObject">Connection Object</param>
        /// <param name="TxObject">Transaction Object</param>
        /// <param name="objItemRouterAttention">Entity</param>
        public DORLAVEX.Model.ReturnInfo Update(IDbConnection CnObject, DORLAVEX.Model.ItemRouterAttention objItemRouterAttention, IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            // Tracks whether at least one column made it into the SET clause. If none did, no
            // statement is sent.
            bool blnExcute = false;
            List<IDataParameter> objSqlParameter = new List<IDataParameter>();
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" Update ITEMROUTERATTENTION");
                strSql.Append(" Set ");
                // A column is written only when its mbln*_Changed flag is true. This class never
                // sets those flags itself, so which columns are updated depends on how the entity
                // was populated.
                if (objItemRouterAttention.mblnAttentionID_Changed)
                {
                    blnExcute = true;
                    strSql.Append("ATTENTIONID =  @ATTENTIONID , ");
                }
                if (objItemRouterAttention.mblnItemRouterID_Changed)
                {
                    blnExcute = true;
                    strSql.Append("ITEMROUTERID =  @ITEMROUTERID , ");
                }
                if (objItemRouterAttention.mblnOperatorBy_Changed)
                {
                    blnExcute = true;
                    strSql.Append("OPERATORBY =  @OPERATORBY , ");
                }
                if (objItemRouterAttention.mblnAttentionDate_Changed)
                {
                    blnExcute = true;
                    strSql.Append("ATTENTIONDATE =  @ATTENTIONDATE , ");
                }
                // Removes the trailing " , " after the last assignment. When no flag is set, the
                // text ends in " Set ", the check fails and nothing is removed, which is harmless
                // because blnExcute keeps the statement from running.
                if (strSql.ToString().Substring(strSql.Length - " , ".Length, " , ".Length) == " , ")
                {
                    strSql.Remove(strSql.Length - " , ".Length, " , ".Length);
                }
                // With only OperatorBy changed, the finished text is " Update ITEMROUTERATTENTION
                // Set OPERATORBY =  @OPERATORBY Where ATTENTIONID =  @OriginalClassATTENTIONID".
                strSql.Append(" Where ");
                // Matching on the original key lets an update change ATTENTIONID itself. The new
                // key goes in @ATTENTIONID, and the old one locates the row.
                strSql.Append("ATTENTIONID =  @OriginalClassATTENTIONID");
                // Parameters are added under the same flags as the SET columns, so every
                // placeholder in the text gets a value and no extra column is sent.
                if (objItemRouterAttention.mblnAttentionID_Changed)
                {
                    objSqlParameter.Add(DBHelper.GetDataParameter(CnObject, "@ATTENTIONID", DbType.String, objItemRouterAttention.AttentionID));
                }
                if (objItemRouterAttention.mblnItemRouterID_Changed)
                {
                    objSqlParameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMROUTERID", DbType.String, objItemRouterAttention.ItemRouterID));
                }
                if (objItemRouterAttention.mblnOperatorBy_Changed)
                {
                    objSqlParameter.Add(DBHelper.GetDataParameter(CnObject, "@OPERATORBY", DbType.String, objItemRouterAttention.OperatorBy));
                }
                if (objItemRouterAttention.mblnAttentionDate_Changed)
                {
                    objSqlParameter.Add(DBHelper.GetDataParameter(CnObject, "@ATTENTIONDATE", DbType.DateTime, objItemRouterAttention.AttentionDate));
                }
                // The original-key parameter is always added, because the WHERE clause is always
                // present.
                objSqlParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassATTENTIONID", DbType.String, objItemRouterAttention.OriginalClass.AttentionID));
                // The command runs only if some column changed.
                if (blnExcute)
                {
                    objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), objSqlParameter, TxObject);
                }
                else
                {
                    // When nothing changed, the method reports success with 0 rows and makes no
                    // database round trip.
                    objReturnInfo.RtnRecordCount = 0;
                }
                objReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception e)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = e.Message;
            }
            finally
            {
            }
            return objReturnInfo;
        }
        /// <summary>
        /// Convenience overload: opens a connection, updates without a transaction and closes the
        /// connection.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.ItemRouterAttention objItemRouterAttention)
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                using (IDbConnection objConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objReturnInfo = Update(objConnection, objItemRouterAttention, null);
                    DBHelper.CloseConnection(objConnection);
                }
            }
            catch (Exception e)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = e.Message;
            }
            finally
            {
            }
            return objReturnInfo;
        }
        #endregion
        #region  Assistant Method

        /// <summary>
        /// DataRow Write To Entity
        /// </summary>
        /// <param name="dtTmp">Data Table </param>
        /// <param name="intRow">Data Row Index</param>
        /// <param name="objItemRouterAttention">Entity</param>
        /// <param name="blnView">View（OriginalClass is not created）</param>
        public void DataTableToProperty(DataTable dtTmp, Int32 intRow, DORLAVEX.Model.ItemRouterAttention objItemRouterAttention, bool blnView)
        {
            // Each call replaces any existing OriginalClass with a new one marked Unchanged. The
            // snapshot therefore only ever holds what this row's Original version supplies.
            objItemRouterAttention.OriginalClass = new DORLAVEX.Model.ItemRouterAttention();
            objItemRouterAttention.OriginalClass.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;
            // The entity's init flag is set to blnView and the snapshot's to true while values are
            // loaded. Both flags are reset to false at the end of the method.
            objItemRouterAttention.mblnObjectInit_Flag = blnView;
            objItemRouterAttention.OriginalClass.mblnObjectInit_Flag = true;
            // Maps ADO.NET row state onto the model's status. A Detached row matches no case, so
            // RtnRowStatus keeps whatever value the entity already had.
            switch (dtTmp.Rows[intRow].RowState)
            {
                case DataRowState.Deleted:
                    objItemRouterAttention.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Deleted;
                    break;
                case DataRowState.Added:
                    objItemRouterAttention.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
                    break;
                case DataRowState.Modified:
                    objItemRouterAttention.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    break;
                case DataRowState.Unchanged:
                    objItemRouterAttention.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;
                    break;
                default:
                    break;
            }
            // Each column is mapped only if the table has it, so a query selecting a subset of
            // columns leaves the other properties untouched. DataTable column-name lookup is not
            // case-sensitive, so "AttentionID" from the SELECT matches "ATTENTIONID" here.
            if (dtTmp.Columns.Contains("ATTENTIONID"))
            {
                // GeVersion chooses Original for deleted rows, because a deleted DataRow has no
                // Current version to read.
                if (dtTmp.Rows[intRow]["ATTENTIONID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    // A database NULL is recorded in the isNull flag, and the property gets
                    // DBHelper.StringEmpty instead of null.
                    objItemRouterAttention.mblnAttentionID_isNull = true;
                    objItemRouterAttention.AttentionID = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterAttention.mblnAttentionID_isNull = false;
                    objItemRouterAttention.AttentionID = Convert.ToString(dtTmp.Rows[intRow]["ATTENTIONID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                // Added rows have no Original version, and reading it would throw, so the snapshot
                // is filled only for rows that existed before.
                if (objItemRouterAttention.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    // For an Unchanged row the Original and Current values are equal. For a
                    // Modified row this is the value before the edit, and it becomes the key
                    // Update and Delete search by.
                    if (dtTmp.Rows[intRow]["ATTENTIONID", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemRouterAttention.OriginalClass.mblnAttentionID_isNull = true;
                        objItemRouterAttention.OriginalClass.AttentionID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemRouterAttention.OriginalClass.mblnAttentionID_isNull = false;
                        objItemRouterAttention.OriginalClass.AttentionID = Convert.ToString(dtTmp.Rows[intRow]["ATTENTIONID", DataRowVersion.Original]);
                    }
                }
            }
        
            // ITEMROUTERID follows the same pattern: current value into the entity, pre-edit value
            // into OriginalClass unless the row is new.
            if (dtTmp.Columns.Contains("ITEMROUTERID"))
            {
                if (dtTmp.Rows[intRow]["ITEMROUTERID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemRouterAttention.mblnItemRouterID_isNull = true;
                    objItemRouterAttention.ItemRouterID = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterAttention.mblnItemRouterID_isNull = false;
                    objItemRouterAttention.ItemRouterID = Convert.ToString(dtTmp.Rows[intRow]["ITEMROUTERID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objItemRouterAttention.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ITEMROUTERID", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemRouterAttention.OriginalClass.mblnItemRouterID_isNull = true;
                        objItemRouterAttention.OriginalClass.ItemRouterID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemRouterAttention.OriginalClass.mblnItemRouterID_isNull = false;
                        objItemRouterAttention.OriginalClass.ItemRouterID = Convert.ToString(dtTmp.Rows[intRow]["ITEMROUTERID", DataRowVersion.Original]);
                    }
                }
            }
        
            // OPERATORBY is mapped the same way as the two key columns above.
            if (dtTmp.Columns.Contains("OPERATORBY"))
            {
                if (dtTmp.Rows[intRow]["OPERATORBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemRouterAttention.mblnOperatorBy_isNull = true;
                    objItemRouterAttention.OperatorBy = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterAttention.mblnOperatorBy_isNull = false;
                    objItemRouterAttention.OperatorBy = Convert.ToString(dtTmp.Rows[intRow]["OPERATORBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objItemRouterAttention.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["OPERATORBY", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemRouterAttention.OriginalClass.mblnOperatorBy_isNull = true;
                        objItemRouterAttention.OriginalClass.OperatorBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemRouterAttention.OriginalClass.mblnOperatorBy_isNull = false;
                        objItemRouterAttention.OriginalClass.OperatorBy = Convert.ToString(dtTmp.Rows[intRow]["OPERATORBY", DataRowVersion.Original]);
                    }
                }
            }
        
            // The date column uses DBHelper.DateEmpty for NULL and Convert.ToDateTime otherwise.
            // The rest of the pattern is unchanged.
            if (dtTmp.Columns.Contains("ATTENTIONDATE"))
            {
                if (dtTmp.Rows[intRow]["ATTENTIONDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemRouterAttention.mblnAttentionDate_isNull = true;
                    objItemRouterAttention.AttentionDate = DBHelper.DateEmpty;
                }
                else
                {
                    objItemRouterAttention.mblnAttentionDate_isNull = false;
                    objItemRouterAttention.AttentionDate = Convert.ToDateTime(dtTmp.Rows[intRow]["ATTENTIONDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objItemRouterAttention.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ATTENTIONDATE", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemRouterAttention.OriginalClass.mblnAttentionDate_isNull = true;
                        objItemRouterAttention.OriginalClass.AttentionDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objItemRouterAttention.OriginalClass.mblnAttentionDate_isNull = false;
                        objItemRouterAttention.OriginalClass.AttentionDate = Convert.ToDateTime(dtTmp.Rows[intRow]["ATTENTIONDATE", DataRowVersion.Original]);
                    }
                }
            }
            // Both init flags end false, whatever blnView was on entry.
            objItemRouterAttention.mblnObjectInit_Flag = false;
            objItemRouterAttention.OriginalClass.mblnObjectInit_Flag = false;
        }
        /// <summary>
        /// 选择需要读取的记录的版本
        /// </summary>
        /// <param name="drsValue">DataRowState 记录状态</param>
        /// <returns>被选择的版本</returns>
        private DataRowVersion GeVersion(DataRowState drsValue)
        {
            // Deleted rows are read from their Original version and every other state from
            // Current. For example, a row deleted after loading still yields the key it had, so
            // Delete can find it.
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
        /// DataRow Write To Entity
        /// </summary>
        /// <param name="dtTmp">Data Table </param>
        /// <param name="intRow">Data Row Index</param>
        /// <param name="objItemRouterAttention">Entity</param>
        public void DataTableToPropertyValue(DataTable dtTmp, Int32 intRow, DORLAVEX.Model.ItemRouterAttention objItemRouterAttention)
        {
            // Lighter variant of DataTableToProperty: it copies only current values and null
            // flags. It leaves RtnRowStatus, OriginalClass and the init flags as they were.
            if (dtTmp.Columns.Contains("ATTENTIONID"))
            {
                if (dtTmp.Rows[intRow]["ATTENTIONID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemRouterAttention.mblnAttentionID_isNull = true;
                    objItemRouterAttention.AttentionID = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterAttention.mblnAttentionID_isNull = false;
                    objItemRouterAttention.AttentionID = Convert.ToString(dtTmp.Rows[intRow]["ATTENTIONID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
        
            if (dtTmp.Columns.Contains("ITEMROUTERID"))
            {
                if (dtTmp.Rows[intRow]["ITEMROUTERID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemRouterAttention.mblnItemRouterID_isNull = true;
                    objItemRouterAttention.ItemRouterID = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterAttention.mblnItemRouterID_isNull = false;
                    objItemRouterAttention.ItemRouterID = Convert.ToString(dtTmp.Rows[intRow]["ITEMROUTERID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
        
            if (dtTmp.Columns.Contains("OPERATORBY"))
            {
                if (dtTmp.Rows[intRow]["OPERATORBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemRouterAttention.mblnOperatorBy_isNull = true;
                    objItemRouterAttention.OperatorBy = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterAttention.mblnOperatorBy_isNull = false;
                    objItemRouterAttention.OperatorBy = Convert.ToString(dtTmp.Rows[intRow]["OPERATORBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
        
            if (dtTmp.Columns.Contains("ATTENTIONDATE"))
            {
                if (dtTmp.Rows[intRow]["ATTENTIONDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemRouterAttention.mblnAttentionDate_isNull = true;
                    objItemRouterAttention.AttentionDate = DBHelper.DateEmpty;
                }
                else
                {
                    objItemRouterAttention.mblnAttentionDate_isNull = false;
                    objItemRouterAttention.AttentionDate = Convert.ToDateTime(dtTmp.Rows[intRow]["ATTENTIONDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
        }
        #endregion
      
        #region  Extended Method

        /// <summary>
        /// Save Entity
        /// </summary>
        /// <param name="CnObject">Connection Object</param>
        /// <param name="objItemRouterAttention">Entity</param>
        /// <param name="TxObject">Transaction Object</param>
        public DORLAVEX.Model.ReturnInfo Save(IDbConnection CnObject, DORLAVEX.Model.ItemRouterAttention objItemRouterAttention, IDbTransaction TxObject)
        {
            // The builder is placed in front of the exception message on failure. Nothing is
            // appended to it along the way.
            StringBuilder sbMessage = new StringBuilder();
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {   
                // Routes by status. Any status other than Deleted, Modified or New, such as
                // Unchanged, runs nothing and returns success with RtnRecordCount -1.
                if (objItemRouterAttention.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                {
                    objReturnInfo = Delete(CnObject, objItemRouterAttention, TxObject);
                }
                else if (objItemRouterAttention.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                {
                    objReturnInfo = Update(CnObject, objItemRouterAttention, TxObject);
                }
                else if (objItemRouterAttention.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                {
                    objReturnInfo = Insert(CnObject, objItemRouterAttention, TxObject);
                }
            }
            catch (Exception e)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                // The message is the builder's text, then a CRLF, then the exception message.
                objReturnInfo.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + e.Message;
            }
            finally
            {
            }
            return objReturnInfo;
        }
        
        /// <summary>
        /// Save Entity
        /// </summary>
        /// <param name="objItemRouterAttention">Entity</param>
        public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.ItemRouterAttention objItemRouterAttention)
        {
            // Same dispatch as the connection overload, but on a freshly opened connection with no
            // transaction. Each statement therefore stands alone.
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                using (IDbConnection objConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    if (objItemRouterAttention.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                    {
                        objReturnInfo = Delete(objConnection, objItemRouterAttention, null);
                    }
                    else if (objItemRouterAttention.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                    {
                        objReturnInfo = Update(objConnection, objItemRouterAttention, null);
                    }
                    else if (objItemRouterAttention.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                    {
                        objReturnInfo = Insert(objConnection, objItemRouterAttention, null);
                    }
                    DBHelper.CloseConnection(objConnection);
                }
            }
            catch (Exception e)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = e.Message;
                // The failure result is returned from inside the catch. The empty finally does not
                // change it.
                return objReturnInfo;
            }
            finally
            {
            }
            return objReturnInfo;
        }
        #endregion
        #region  Extended Method

        /// <summary>
        /// Save DataTable
        /// </summary>
        /// <param name="CnObject">Connection Object</param>
        /// <param name="dtSave">DataTable</param>
        /// <param name="TxObject">Transaction Object</param>
        public DORLAVEX.Model.ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            // Batch saves start the count at 0 rather than -1, because the count they return is a
            // number of rows processed.
            objReturnInfo.RtnRecordCount = 0;
            int intReturn = 0;
            try
            {
                DataRowState drs;
                DORLAVEX.Model.ItemRouterAttention objItemRouterAttention;
                // First pass: deleted rows only. Running deletes before inserts means that a key
                // deleted and re-added in the same table is removed before it is inserted again.
                for (int i = 0; i < dtSave.Rows.Count; i++)
                {
                    drs = dtSave.Rows[i].RowState;
                    if (drs == DataRowState.Deleted)
                    {
                        objItemRouterAttention = new DORLAVEX.Model.ItemRouterAttention();
                        // blnView false builds the OriginalClass snapshot, whose AttentionID
                        // Delete uses in its WHERE clause.
                        DataTableToProperty(dtSave, i, objItemRouterAttention, false);
                        objReturnInfo = Delete(CnObject, objItemRouterAttention, TxObject);
                        objItemRouterAttention = null;
                        // The first failure stops the batch and returns that call's ReturnInfo,
                        // including its message and count. Statements already run on TxObject are
                        // not undone here; that is left to whoever closes the transaction.
                        if (!objReturnInfo.RtnExecuteSuccess) return objReturnInfo;
                        intReturn = intReturn + 1;
                    }
                }
                // Second pass: modified rows. They go through Save, which sees RtnRowStatus
                // Modified (set from RowState by DataTableToProperty) and calls Update.
                for (int i = 0; i < dtSave.Rows.Count; i++)
                {
                    drs = dtSave.Rows[i].RowState;
                    if (drs == DataRowState.Modified)
                    {
                        objItemRouterAttention = new DORLAVEX.Model.ItemRouterAttention();
                        DataTableToProperty(dtSave, i, objItemRouterAttention, false);
                        objReturnInfo = Save(CnObject, objItemRouterAttention, TxObject);
                        if (!objReturnInfo.RtnExecuteSuccess) return objReturnInfo;
                        intReturn = intReturn + 1;
                    }
                }
                // Third pass: added rows. Save routes these to Insert because DataTableToProperty
                // marks them New.
                for (int i = 0; i < dtSave.Rows.Count; i++)
                {
                    drs = dtSave.Rows[i].RowState;
                    if (drs == DataRowState.Added)
                    {
                        objItemRouterAttention = new DORLAVEX.Model.ItemRouterAttention();
                        DataTableToProperty(dtSave, i, objItemRouterAttention, false);
                        objReturnInfo = Save(CnObject, objItemRouterAttention, TxObject);
                        if (!objReturnInfo.RtnExecuteSuccess) return objReturnInfo;
                        intReturn = intReturn + 1;
                    }
                }
                // Counts rows processed, not rows affected. One deleted, two modified and one
                // added row give 4, even if an update matched nothing. The table's row states are
                // left as they were, since nothing here accepts the changes.
                objReturnInfo.RtnRecordCount = intReturn;
                return objReturnInfo;
            }
            catch (Exception e)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = e.Message;
                return objReturnInfo;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Save DataTable
        /// </summary>
        /// <param name="dtSave">DataTable</param>
        public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;
            try
            {
                using (IDbConnection objConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The whole table is saved inside one transaction opened on this connection.
                    IDbTransaction objTransaction = DBHelper.OpenTransaction(objConnection);
                    objReturnInfo = SaveDataTable(objConnection, dtSave, objTransaction);
                    // The batch's single success flag is passed to DBHelper.CloseTransaction, so
                    // every row's outcome is settled together.
                    DBHelper.CloseTransaction(objTransaction, objReturnInfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(objConnection);
                    return objReturnInfo;
                }
            }
            catch (Exception e)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = e.Message;
                return objReturnInfo;
            }
            finally
            {
            }
        }
        #endregion

        #region  Extended Method

        /// <summary>
        /// Save List
        /// </summary>
        /// <param name="CnObject">Connection Object</param>
        /// <param name="lstData">ItemRouterAttention List</param>
        /// <param name="TxObject">Transaction Object</param>
        public DORLAVEX.Model.ReturnInfo SaveList(IDbConnection CnObject, IList<DORLAVEX.Model.ItemRouterAttention> lstData, IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;
            int intReturn = 0;
            try
            {
                // Same three-pass order as SaveDataTable, but on entities directly. Deleted and
                // Modified entities must already carry an OriginalClass for the key lookup.
                for (int i = 0; i < lstData.Count; i++)
                {
                    if (lstData[i].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                    {
                        objReturnInfo = Delete(CnObject, lstData[i], TxObject);
                        if (!objReturnInfo.RtnExecuteSuccess) return objReturnInfo;
                        intReturn = intReturn + 1;
                    }
                }
                for (int i = 0; i < lstData.Count; i++)
                {
                    if (lstData[i].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                    {
                        // Update is called directly here rather than through Save. The columns
                        // written still depend on each entity's changed flags.
                        objReturnInfo = Update(CnObject, lstData[i], TxObject);
                        if (!objReturnInfo.RtnExecuteSuccess) return objReturnInfo;
                        intReturn = intReturn + 1;
                    }
                }
                for (int i = 0; i < lstData.Count; i++)
                {
                    if (lstData[i].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                    {
                        objReturnInfo = Insert(CnObject, lstData[i], TxObject);
                        if (!objReturnInfo.RtnExecuteSuccess) return objReturnInfo;
                        intReturn = intReturn + 1;
                    }
                }
                // Number of entities acted on. Entities in any other status are skipped and not
                // counted, and their RtnRowStatus values are left unchanged.
                objReturnInfo.RtnRecordCount = intReturn;
                return objReturnInfo;
            }
            catch (Exception e)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = e.Message;
                return objReturnInfo;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Save List
        /// </summary>
        /// <param name="lstData">ItemRouterAttention List</param>
        public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.ItemRouterAttention> lstData)
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;
            try
            {
                using (IDbConnection objConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // As in SaveDataTable, one transaction covers the whole list, and the final
                    // success flag decides how it is closed.
                    IDbTransaction objTransaction = DBHelper.OpenTransaction(objConnection);
                    objReturnInfo = SaveList(objConnection, lstData, objTransaction);
                    DBHelper.CloseTransaction(objTransaction, objReturnInfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(objConnection);
                }
                return objReturnInfo;
            }
            catch (Exception e)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = e.Message;
                return objReturnInfo;
            }
            finally
            {
            }
        }
        #endregion
        #region View and KeyFind

        /// <summary>
        /// View Entity（branch ByKey）
        /// </summary>
        /// <param name="CnObject">Connection Object</param>
        /// <param name="strAttentionID">AttentionID</param>
        /// <param name="TxObject">Transaction Object</param>
        public DORLAVEX.Model.ItemRouterAttention View(IDbConnection CnObject, string strAttentionID, IDbTransaction TxObject)
        {
            DataTable dtView = new DataTable();
            // Returns a new entity. When no row has the key, the caller gets this blank entity
            // with RtnRowStatus New rather than null.
            DORLAVEX.Model.ItemRouterAttention objItemRouterAttention = new DORLAVEX.Model.ItemRouterAttention();
            objItemRouterAttention.RtnExecuteSuccess = true;
            objItemRouterAttention.RtnLastOperateInfo = DBHelper.StringEmpty;
            objItemRouterAttention.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" Select  AttentionID,ItemRouterID,OperatorBy,AttentionDate  From ITEMROUTERATTENTION");
                strSql.Append(" Where ");
                // The key is passed through DBHelper.FormatString and concatenated into the text.
                // No parameter is used.
                strSql.Append("ATTENTIONID =  " + DBHelper.FormatString(strAttentionID).ToString());

                dtView = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(), TxObject);
                // A result with no columns at all is treated as a failed read, and the SQL text is
                // put into the error message.
                if (dtView.Columns.Count == 0)
                {
                    throw (new Exception(strSql.ToString() + "\r\nRead Data Error"));
                }
                // Only row 0 is mapped. An empty result leaves the default entity unchanged.
                if (dtView.Rows.Count > 0)
                {
                    // blnView true is passed, and the snapshot is still built, so the loaded
                    // entity can later go to Update or Delete.
                    DataTableToProperty(dtView, 0, objItemRouterAttention, true);
                }
            }
            catch (Exception e)
            {
                objItemRouterAttention.RtnExecuteSuccess = false;
                objItemRouterAttention.RtnLastOperateInfo = e.Message;
                // Unlike the write methods, reads throw. The caller receives a plain Exception
                // carrying only the message, and the status set on the local entity is not
                // returned.
                throw (new Exception(e.Message));
            }
            finally
            {
            }
            return objItemRouterAttention;
        }
        /// <summary>
        /// View Entity（branch ByKey）
        /// </summary>
        /// <param name="strAttentionID">AttentionID</param>
        public DORLAVEX.Model.ItemRouterAttention View(string strAttentionID)
        {
            // Convenience overload: opens a connection, reads by key without a transaction and
            // closes the connection.
            DORLAVEX.Model.ItemRouterAttention objItemRouterAttention = new DORLAVEX.Model.ItemRouterAttention();
            objItemRouterAttention.RtnExecuteSuccess = true;
            objItemRouterAttention.RtnLastOperateInfo = DBHelper.StringEmpty;
            objItemRouterAttention.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
            try
            {
                using (IDbConnection objConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // A successful inner call replaces the default entity, so the returned object
                    // is the one View built.
                    objItemRouterAttention = View(objConnection, strAttentionID, null);
                    DBHelper.CloseConnection(objConnection);
                }
            }
            catch (Exception e)
            {
                objItemRouterAttention.RtnExecuteSuccess = false;
                objItemRouterAttention.RtnLastOperateInfo = e.Message;
                throw (new Exception(e.Message));
            }
            finally
            {
            }
            return objItemRouterAttention;
        }

        #endregion
        #region GetDataTable

        /// <summary>
        /// Read Data By Key（DataTable）
        /// </summary>
        /// <param name="CnObject">Connection Object</param>
        /// <param name="strAttentionID">Key</param>
        /// <param name="TxObject">Transaction Object</param>
        public
        DataTable GetDataTableByKey(IDbConnection CnObject, string strAttentionID, IDbTransaction TxObject)
        {
            DataTable dtRead = new DataTable();
            // The shared status is reset at the start of each read, so a failure leaves
            // RtnRecordCount -1 and the message from this call.
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" Select  AttentionID,ItemRouterID,OperatorBy,AttentionDate  From ITEMROUTERATTENTION");
                strSql.Append(" Where ");
                // Same key filter as View, but the raw DataTable is returned instead of an entity.
                strSql.Append("ATTENTIONID =  " + DBHelper.FormatString(strAttentionID).ToString());

                dtRead = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(), TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // On success the shared status holds the number of rows read, 0 or more.
                cllReturnInfo.RtnRecordCount = dtRead.Rows.Count;
            }
            catch (Exception e)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = e.Message;
                dtRead = new DataTable();
                throw (new Exception(e.Message));
            }
            finally
            {
            }
            return dtRead;
        }
        /// <summary>
        /// Read Data By Key（DataTable）
        /// </summary>
        /// <param name="strAttentionID">Key</param>
        public DataTable GetDataTableByKey(string strAttentionID)
        {
            // Convenience overload: it reports the row count in cllReturnInfo exactly as the
            // connection overload does.
            DataTable dtRead = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                // The connection is opened and closed explicitly here, without a using block.
                IDbConnection objConnection = DBHelper.OpenConnection(Common.GetConnectionString());
                dtRead = GetDataTableByKey(objConnection, strAttentionID, null);
                DBHelper.CloseConnection(objConnection);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtRead.Rows.Count;
            }
            catch (Exception e)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = e.Message;
                throw (new Exception(e.Message));
            }
            finally
            {
            }
            return dtRead;
        }
        #endregion


        #region select

        /// <summary>
        /// Select By Where（DataTable）
        /// </summary>
        /// <param name="CnObject">Connection Object</param>
        /// <param name="strSelectField">Select Fields</param>
        /// <param name="strWhere">Select Condtion</param>
        /// <param name="strOrderBy">Select OrderBy</param>
        /// <param name="TxObject">Transaction Object</param>
        public
        DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            // General read: column list, condition and ordering are all caller-written SQL
            // fragments.
            DataTable dtRead = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                // strSelectField goes in verbatim. ("AttentionID", "OPERATORBY = 'x'",
                // "AttentionDate") gives " Select AttentionID From ITEMROUTERATTENTION Where
                // OPERATORBY = 'x' Order By AttentionDate".
                strSql.Append(" Select " + strSelectField + " From ITEMROUTERATTENTION");

                // Empty strings drop their clause. A null strWhere or strOrderBy throws on Length,
                // and the catch rethrows it as a plain Exception.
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

                dtRead = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(), TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // The row count is recorded only after the read succeeds.
                cllReturnInfo.RtnRecordCount = dtRead.Rows.Count;
            }
            catch (Exception e)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = e.Message;
                throw (new Exception(e.Message));
            }
            finally
            {
            }
            return dtRead;
        }
        /// <summary>
        /// Select By Where（DataTable）
        /// </summary>
        /// <param name="strSelectField">Select Fields</param>
        /// <param name="strWhere">Select Condtion</param>
        /// <param name="strOrderBy">Select OrderBy</param>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            DataTable dtRead = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                using (IDbConnection objConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Runs the general read without a transaction. The using block closes the
                    // connection even if the read throws.
                    dtRead = GetDataTableByWhere(objConnection, strSelectField, strWhere, strOrderBy, null);
                    DBHelper.CloseConnection(objConnection);
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtRead.Rows.Count;
            }
            catch (Exception e)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = e.Message;
                throw (new Exception(e.Message));
            }
            finally
            {
            }
            return dtRead;
        }
        #endregion
        #region select

        /// <summary>
        /// Select By Where（List《DORLAVEX.Model.ItemRouterAttention》）
        /// </summary>
        /// <param name="CnObject">Connection Object</param>
        /// <param name="strSelectField">Select Fields</param>
        /// <param name="strWhere">Select Condtion</param>
        /// <param name="strOrderBy">Select OrderBy</param>
        /// <param name="TxObject">Transaction Object</param>
        public
        IList<DORLAVEX.Model.ItemRouterAttention> GetListByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            // Same query building as GetDataTableByWhere, but each row is turned into an entity.
            IList<DORLAVEX.Model.ItemRouterAttention> lstRead = new List<DORLAVEX.Model.ItemRouterAttention>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                DataTable dtRead = new DataTable();
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" Select " + strSelectField + " From ITEMROUTERATTENTION");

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

                dtRead = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(), TxObject);
                // Each row becomes an entity through DataTableToProperty with blnView true.
                // Columns left out of strSelectField are skipped by its Contains checks, so those
                // properties keep their model defaults.
                for (int i = 0; i < dtRead.Rows.Count; i++)
                {
                    DORLAVEX.Model.ItemRouterAttention objItemRouterAttention = new DORLAVEX.Model.ItemRouterAttention();
                    DataTableToProperty(dtRead, i, objItemRouterAttention, true);
                    lstRead.Add(objItemRouterAttention);
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // The row count equals the number of entities in the list.
                cllReturnInfo.RtnRecordCount = dtRead.Rows.Count;
            }
            catch (Exception e)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = e.Message;
                throw (new Exception(e.Message));
            }
            finally
            {
            }
            return lstRead;
        }
        /// <summary>
        /// Select By Where（List《DORLAVEX.Model.ItemRouterAttention》）
        /// </summary>
        /// <param name="strSelectField">Select Fields</param>
        /// <param name="strWhere">Select Condtion</param>
        /// <param name="strOrderBy">Select OrderBy</param>
        public IList<DORLAVEX.Model.ItemRouterAttention> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            IList<DORLAVEX.Model.ItemRouterAttention> lstRead = new List<DORLAVEX.Model.ItemRouterAttention>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                using (IDbConnection objConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    lstRead = GetListByWhere(objConnection, strSelectField, strWhere, strOrderBy, null);
                    DBHelper.CloseConnection(objConnection);
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // Here the count is taken from the returned list, which holds one entity per row
                // read.
                cllReturnInfo.RtnRecordCount = lstRead.Count;
            }
            catch (Exception e)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = e.Message;
                throw (new Exception(e.Message));
            }
            finally
            {
            }
            return lstRead;
        }
        #endregion

        /// <summary>
        /// 读取下一条记录主键值ATTENTIONID
        /// </summary>
        /// <param name="strAttentionID">ATTENTIONID</param>
        /// <param name="strAndWhere">and where</param>
        /// <returns>下一条记录主键值</returns>
        public string ValueNext(string strAttentionID, string strAndWhere)
        {
            StringBuilder strSql = new StringBuilder();
            DataTable dtRead = new DataTable();
            // A non-blank key selects the smallest ATTENTIONID greater than it. A blank key
            // selects the largest ATTENTIONID in the table. Ordering is the database's comparison
            // of ATTENTIONID values. A null key throws on Trim, and this method has no catch.
            if (strAttentionID.Trim().Length > 0)
            {
                strSql.Append(" Select  Min  ( ATTENTIONID )  as ATTENTIONID");
                strSql.Append(" From ITEMROUTERATTENTION");
                strSql.Append(" Where ATTENTIONID > " + DBHelper.FormatString(strAttentionID).ToString());
            }
            else
            {
                strSql.Append(" Select  Max  ( ATTENTIONID )  as ATTENTIONID");
                strSql.Append(" From ITEMROUTERATTENTION");
                // "1 = 1" gives strAndWhere a WHERE to attach to in both branches. strAndWhere is
                // appended verbatim, so it must start with its own " And ".
                strSql.Append(" Where 1 = 1");
            }
            // The read uses its own connection from Common.GetConnectionString, with no
            // transaction.
            dtRead = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSql.ToString() + strAndWhere);
            if (dtRead.Rows.Count == 0)
            {
                return strAttentionID;
            }
            // MIN or MAX over no rows yields NULL, which returns the input key unchanged. With
            // keys A1, A2 and A3, ValueNext("A2", "") gives "A3", ValueNext("A3", "") gives "A3",
            // and ValueNext("", "") gives "A3".
            return dtRead.Rows[0]["ATTENTIONID"] == System.DBNull.Value ? strAttentionID : Convert.ToString(dtRead.Rows[0]["ATTENTIONID"]);
        }
        /// <summary>
        /// 读取上一条记录主键值ATTENTIONID
        /// </summary>
        /// <param name="strAttentionID">ATTENTIONID</param>
        /// <param name="strAndWhere">and where</param>
        /// <returns>上一条记录主键值</returns>
        public string ValueForward(string strAttentionID, string strAndWhere)
        {
            StringBuilder strSql = new StringBuilder();
            DataTable dtRead = new DataTable();
            // Mirror of ValueNext: a non-blank key selects the largest ATTENTIONID below it, and a
            // blank key selects the smallest in the table.
            if (strAttentionID.Trim().Length > 0)
            {
                strSql.Append(" Select  Max  ( ATTENTIONID )  as ATTENTIONID");
                strSql.Append(" From ITEMROUTERATTENTION");
                strSql.Append(" Where ATTENTIONID < " + DBHelper.FormatString(strAttentionID).ToString());
            }
            else
            {
                strSql.Append(" Select  Min  ( ATTENTIONID )  as ATTENTIONID");
                strSql.Append(" From ITEMROUTERATTENTION");
                strSql.Append(" Where 1 = 1");
            }
            // As in ValueNext, strAndWhere is appended after the WHERE clause, and the read runs
            // on its own connection.
            dtRead = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSql.ToString() + strAndWhere);
            if (dtRead.Rows.Count == 0)
            {
                return strAttentionID;
            }
            // With keys A1, A2 and A3, ValueForward("A2", "") gives "A1", ValueForward("A1", "")
            // finds NULL and returns "A1", and ValueForward("", "") gives "A1".
            return dtRead.Rows[0]["ATTENTIONID"] == System.DBNull.Value ? strAttentionID : Convert.ToString(dtRead.Rows[0]["ATTENTIONID"]);
        }
    }
}
