/*
 * Reads and writes rows of the ITEMCOLUMNCLEARTYPEMASTER table, keyed by ITEMCLEARTYPEID, and maps
 * DataTable rows onto ItemColumnClearTypeMaster model objects. Most operations come in pairs: one
 * overload takes an open connection and a transaction and does the work, and the other opens a
 * connection from Common.GetConnectionString, delegates to the first and closes it. Write methods
 * report through a ReturnInfo holding a success flag, a message and a record count, and they do
 * not throw. Read methods record their status in the shared cllReturnInfo field and then rethrow.
 * Update and Delete find the row by the key kept in OriginalClass, which DataTableToProperty fills
 * from the row's original version. Batch saves run deletes, then updates, then inserts, and stop
 * at the first failure.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using DORLAVEX.Model;

namespace DORLAVEX.DAL
{
    /// <summary>
    /// Each read method overwrites the public cllReturnInfo field, so it only describes the most
    /// recent read call. Write methods leave it alone and return a new ReturnInfo instead.
    /// </summary>
    public class ItemColumnClearTypeMaster_Entity : IDisposable
    {
        //Return Information	
        public DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
        #region InsertFunction

        /// <summary>
        /// Insert By Connection
        /// </summary>
        /// <param name="CnObject">Connection</param>
        /// <param name="objItemColumnClearTypeMaster">ItemColumnClearTypeMaster</param>
        /// <param name="TxObject">Transaction</param>
        public DORLAVEX.Model.ReturnInfo Insert(IDbConnection CnObject,ItemColumnClearTypeMaster objItemColumnClearTypeMaster, IDbTransaction TxObject)
        {
            // The result starts as success with an empty message and a count of -1. If the command
            // throws, the count stays -1, which tells the caller that no statement ran, as
            // distinct from a statement that affected zero rows.
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            // Parameters are collected next to the SQL text. Every @name placed in the text needs
            // exactly one parameter with the same name in this list.
            List<IDataParameter> lstPar = new List<IDataParameter>();
            try
            {
                //Delcare Sql String
                StringBuilder strSql = new StringBuilder();
                //Insert 
                strSql.Append(" Insert Into ITEMCOLUMNCLEARTYPEMASTER");
                // The column list and the values list below are written in the same order. Each
                // column pairs by position with the placeholder of the same name, so a new column
                // has to be added to both lists at the same position.
                strSql.Append(" ( ");
                strSql.Append("ITEMCLEARTYPEID , ");
                strSql.Append("ITEMCLEARTYPEENNAME , ");
                strSql.Append("ITEMCLEARTYPECHNAME , ");
                strSql.Append("LIKEVALUES , ");
                strSql.Append("ACTIVEFLAG , ");
                strSql.Append("CREATEBY , ");
                strSql.Append("CREATEDATE , ");
                strSql.Append("UPDATEDBY , ");
                strSql.Append("UPDATEDDATE");
                strSql.Append(" ) ");
                strSql.Append(" Values ");
                strSql.Append(" ( ");
                strSql.Append("@ITEMCLEARTYPEID , ");
                strSql.Append("@ITEMCLEARTYPEENNAME , ");
                strSql.Append("@ITEMCLEARTYPECHNAME , ");
                strSql.Append("@LIKEVALUES , ");
                strSql.Append("@ACTIVEFLAG , ");
                strSql.Append("@CREATEBY , ");
                strSql.Append("@CREATEDATE , ");
                strSql.Append("@UPDATEDBY , ");
                strSql.Append("@UPDATEDDATE , ");
                // Removes the trailing " , " left after the last placeholder, so "...@UPDATEDDATE
                // , " becomes "...@UPDATEDDATE" before the closing " ) " is added. Here the values
                // list always ends with that separator, so the removal always happens.
                if (strSql.ToString().Substring(strSql.Length - " , ".Length, " , ".Length) == " , ")
                {
                    strSql.Remove(strSql.Length - " , ".Length, " , ".Length);
                }
                strSql.Append(" ) ");                           
                // All nine columns are bound whatever the model's changed or isNull flags say. A
                // property loaded from a null cell is therefore written back as its placeholder
                // value rather than as NULL.
                lstPar.Add(DBHelper.GetDataParameter(CnObject,
                            "@ITEMCLEARTYPEID",
                            DbType.String,
                            objItemColumnClearTypeMaster.ItemClearTypeID, false));
                lstPar.Add(DBHelper.GetDataParameter(CnObject,
                            "@ITEMCLEARTYPEENNAME",
                            DbType.String,
                            objItemColumnClearTypeMaster.ItemClearTypeEnName, false));
                lstPar.Add(DBHelper.GetDataParameter(CnObject,
                            "@ITEMCLEARTYPECHNAME",
                            DbType.String,
                            objItemColumnClearTypeMaster.ItemClearTypeChName, false));
                lstPar.Add(DBHelper.GetDataParameter(CnObject,
                            "@LIKEVALUES",
                            DbType.String,
                            objItemColumnClearTypeMaster.LikeValues, false));
                // ActiveFlag is bound as DbType.Boolean. The two audit dates below are bound as
                // DbType.DateTime, and every other column is bound as a string.
                lstPar.Add(DBHelper.GetDataParameter(CnObject,
                            "@ACTIVEFLAG",
                            DbType.Boolean,
                            objItemColumnClearTypeMaster.ActiveFlag, false));
                lstPar.Add(DBHelper.GetDataParameter(CnObject,
                            "@CREATEBY",
                            DbType.String,
                            objItemColumnClearTypeMaster.CreateBy, false));
                lstPar.Add(DBHelper.GetDataParameter(CnObject,
                            "@CREATEDATE",
                            DbType.DateTime,
                            objItemColumnClearTypeMaster.CreateDate, false));
                lstPar.Add(DBHelper.GetDataParameter(CnObject,
                            "@UPDATEDBY",
                            DbType.String,
                            objItemColumnClearTypeMaster.UpdatedBy, false));
                lstPar.Add(DBHelper.GetDataParameter(CnObject,
                            "@UPDATEDDATE",
                            DbType.DateTime,
                            objItemColumnClearTypeMaster.UpdatedDate, false));
                //Execute Command
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(),lstPar, TxObject);
                // RtnRecordCount holds whatever DBHelper.RunCommandByIDBConnection returned for
                // this single insert.
                objReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception ex)
            {
                //Set Return value
                objReturnInfo.RtnExecuteSuccess = false;
                // Any exception becomes a failed ReturnInfo carrying only the exception message,
                // and nothing is rethrown. Callers must check RtnExecuteSuccess, and
                // RtnRecordCount stays at -1 in this case.
                objReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            //Except Result
            return objReturnInfo;
        }

        /// <summary>
        /// Insert By Connection String
        /// </summary>
        /// <param name="objItemColumnClearTypeMaster">ItemColumnClearTypeMaster</param>
        public DORLAVEX.Model.ReturnInfo Insert(ItemColumnClearTypeMaster objItemColumnClearTypeMaster)
        {
            // These defaults are only returned if opening the connection throws. On the normal
            // path the object returned by the connection overload replaces them.
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                // The using block disposes the connection even when the call inside throws.
                // CloseConnection is called explicitly only on the normal path.
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Null is passed as the transaction, so this insert is not grouped with any
                    // other statement.
                    objReturnInfo = Insert(CnObject, objItemColumnClearTypeMaster, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ex)
            {
                //Set Return value
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            //Except Result
            return objReturnInfo;
        }

        #endregion//End For InsertFunction

        #region DeleteSegment

        #region DeleteFunction

        /// <summary>
        /// Delete By Connection
        /// </summary>
        /// <param name="CnObject">Connection</param>
        /// <param name="objItemColumnClearTypeMaster">ItemColumnClearTypeMaster</param>
        /// <param name="TxObject">Transaction</param>
        public DORLAVEX.Model.ReturnInfo Delete(IDbConnection CnObject,ItemColumnClearTypeMaster objItemColumnClearTypeMaster, IDbTransaction TxObject)
        {
            // Same starting state as Insert: success, empty message and a count of -1 until the
            // delete command runs.
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            List<IDataParameter> lstPar = new List<IDataParameter>();
            try
            {
                //Delcare Sql String
                StringBuilder strSql = new StringBuilder();
                //Delete
                strSql.Append(" Delete From ITEMCOLUMNCLEARTYPEMASTER");
                strSql.Append(" Where ");
            strSql.Append("ITEMCLEARTYPEID =  @OriginalClassITEMCLEARTYPEID");
                // The parameter is named @OriginalClassITEMCLEARTYPEID rather than
                // @ITEMCLEARTYPEID. Update uses the same name so that it can bind both the new key
                // and the old key in one statement.
                lstPar.Add(DBHelper.GetDataParameter(CnObject,
                            "@OriginalClassITEMCLEARTYPEID",
            DbType.String,
            objItemColumnClearTypeMaster.OriginalClass.ItemClearTypeID));
                //Execute Command
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(),lstPar, TxObject);
                // RtnRecordCount holds the affected-row count reported by DBHelper. A key that
                // matches no row still gives success, with whatever count the helper reports.
                objReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception ex)
            {
                //Set return value
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            //Except Result
            return objReturnInfo;
        }

        /// <summary>
        /// Delete By Connection String
        /// </summary>
        /// <param name="objItemColumnClearTypeMaster">ItemColumnClearTypeMaster</param>
        public DORLAVEX.Model.ReturnInfo Delete(ItemColumnClearTypeMaster objItemColumnClearTypeMaster)
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                  // Delegates with a null transaction and replaces the local ReturnInfo with the
                  // result.
                  objReturnInfo = Delete(CnObject, objItemColumnClearTypeMaster, null);
                  DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ex)
            {
                // Reached only when opening or closing the connection throws, because the inner
                // Delete catches its own errors.
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            //Except Result
            return objReturnInfo;
        }
        #endregion//End For DeleteFunction
        #region DeleteByWhereFunction

        /// <summary>
        /// Delete By Connection
        /// </summary>
        /// <param name="CnObject">Connection</param>
        /// <param name="strWhere">Where String</param>
        /// <param name="TxObject">Transaction</param>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(IDbConnection CnObject,string strWhere, IDbTransaction TxObject)
        {
            // DeleteByWhere builds a statement with no bound parameters. Any values must already
            // be written into strWhere.
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                //Delcare Sql String
                StringBuilder strSql = new StringBuilder();
                //Delete
                strSql.Append(" Delete From ITEMCOLUMNCLEARTYPEMASTER");
                // strWhere is appended word for word after " Where ". An empty string adds no
                // Where clause, so the statement removes every row in the table. A null strWhere
                // throws on .Length, and the catch below turns that into a failed ReturnInfo.
                if (strWhere.Length > 0)
                {
                    strSql.Append(" Where ");
                    strSql.Append(strWhere);
                }
                // This overload of RunCommandByIDBConnection takes no parameter list, which
                // matches the text containing no placeholders.
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(),TxObject);
                objReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            //Except Result
            return objReturnInfo;
        }

        /// <summary>
        /// Delete By Connection String
        /// </summary>
        /// <param name="strWhere">Where String</param>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                  // Null is passed as the transaction. The using block disposes the connection if
                  // the call throws.
                  objReturnInfo = DeleteByWhere(CnObject, strWhere, null);
                  DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            //Except Result
            return objReturnInfo;
        }
        #endregion//End For DeleteByWhereFunction

        #endregion//End For DeleteSegment

        #region UpdateFunction

        /// <summary>
        /// Update By Connection
        /// </summary>
        /// <param name="CnObject">Connection</param>
        /// <param name="objItemColumnClearTypeMaster">ItemColumnClearTypeMaster</param>
        /// <param name="TxObject">Transaction</param>
        public DORLAVEX.Model.ReturnInfo Update(IDbConnection CnObject,ItemColumnClearTypeMaster objItemColumnClearTypeMaster, IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            // Records whether at least one SET item was appended. If none was, the statement is
            // not sent to the database at all.
            bool blnHaveColumn = false;
            List<IDataParameter> lstPar = new List<IDataParameter>();
            try
            {
                //Delcare Sql String
                StringBuilder strSql = new StringBuilder();
                //Update 
                strSql.Append(" Update ITEMCOLUMNCLEARTYPEMASTER");
                // Each block below appends an assignment only when the model's matching changed
                // flag is set. For example, with only EnName and UpdatedDate changed the text
                // becomes "Set ITEMCLEARTYPEENNAME = @ITEMCLEARTYPEENNAME , UPDATEDDATE =
                // @UPDATEDDATE , ".
                strSql.Append(" Set ");
            //For ITEMCLEARTYPEID 关联页面中分类的ID号 Check Has Changed And Process
            if (objItemColumnClearTypeMaster.mblnItemClearTypeID_Changed)
            {
                // ITEMCLEARTYPEID itself can be reassigned. The Where clause uses the old key, so
                // changing the key renames the existing row instead of inserting a new one.
                blnHaveColumn = true;
                strSql.Append("ITEMCLEARTYPEID =  @ITEMCLEARTYPEID , ");
            }
            //For ITEMCLEARTYPEENNAME  英文名称 Check Has Changed And Process
            if (objItemColumnClearTypeMaster.mblnItemClearTypeEnName_Changed)
            {
                blnHaveColumn = true;
                strSql.Append("ITEMCLEARTYPEENNAME =  @ITEMCLEARTYPEENNAME , ");
            }
            //For ITEMCLEARTYPECHNAME  中文名称 Check Has Changed And Process
            if (objItemColumnClearTypeMaster.mblnItemClearTypeChName_Changed)
            {
                blnHaveColumn = true;
                strSql.Append("ITEMCLEARTYPECHNAME =  @ITEMCLEARTYPECHNAME , ");
            }
            //For LIKEVALUES 匹配名称(与实际表格中名称一致) Check Has Changed And Process
            if (objItemColumnClearTypeMaster.mblnLikeValues_Changed)
            {
                blnHaveColumn = true;
                strSql.Append("LIKEVALUES =  @LIKEVALUES , ");
            }
            //For ACTIVEFLAG 关闭标志 Check Has Changed And Process
            if (objItemColumnClearTypeMaster.mblnActiveFlag_Changed)
            {
                blnHaveColumn = true;
                strSql.Append("ACTIVEFLAG =  @ACTIVEFLAG , ");
            }
            //For CREATEBY 创建人 Check Has Changed And Process
            if (objItemColumnClearTypeMaster.mblnCreateBy_Changed)
            {
                blnHaveColumn = true;
                strSql.Append("CREATEBY =  @CREATEBY , ");
            }
            //For CREATEDATE 创建日 Check Has Changed And Process
            if (objItemColumnClearTypeMaster.mblnCreateDate_Changed)
            {
                blnHaveColumn = true;
                strSql.Append("CREATEDATE =  @CREATEDATE , ");
            }
            //For UPDATEDBY 修改人 Check Has Changed And Process
            if (objItemColumnClearTypeMaster.mblnUpdatedBy_Changed)
            {
                blnHaveColumn = true;
                strSql.Append("UPDATEDBY =  @UPDATEDBY , ");
            }
            //For UPDATEDDATE 修改日时 Check Has Changed And Process
            if (objItemColumnClearTypeMaster.mblnUpdatedDate_Changed)
            {
                blnHaveColumn = true;
                strSql.Append("UPDATEDDATE =  @UPDATEDDATE , ");
            }
            // When at least one column changed, the text ends with " , " and that separator is cut
            // off before " Where " is added. When nothing changed, the text ends with " Set ", so
            // nothing is removed, and the statement is skipped further down anyway.
            if (strSql.ToString().Substring(strSql.Length - " , ".Length, " , ".Length) == " , ")
            {
                strSql.Remove(strSql.Length - " , ".Length, " , ".Length);
            }
                strSql.Append(" Where ");
                // The row is located by the key held in OriginalClass, so it must reflect the
                // value stored in the database. A stale original key makes the update match no
                // row.
                strSql.Append("ITEMCLEARTYPEID =  @OriginalClassITEMCLEARTYPEID");
            //For ITEMCLEARTYPEID Check Has Changed And Process
            if (objItemColumnClearTypeMaster.mblnItemClearTypeID_Changed)
            {
              // Parameters are added under exactly the same flags as the SET items, so each
              // placeholder in the text gets one parameter and no unused ones are sent. These
              // calls use the four-argument GetDataParameter form, unlike Insert.
              lstPar.Add(DBHelper.GetDataParameter(CnObject,
                            "@ITEMCLEARTYPEID",
              DbType.String,
              objItemColumnClearTypeMaster.ItemClearTypeID));
            }
            //For ITEMCLEARTYPEENNAME Check Has Changed And Process
            if (objItemColumnClearTypeMaster.mblnItemClearTypeEnName_Changed)
            {
              lstPar.Add(DBHelper.GetDataParameter(CnObject,
                            "@ITEMCLEARTYPEENNAME",
              DbType.String,
              objItemColumnClearTypeMaster.ItemClearTypeEnName));
            }
            //For ITEMCLEARTYPECHNAME Check Has Changed And Process
            if (objItemColumnClearTypeMaster.mblnItemClearTypeChName_Changed)
            {
              lstPar.Add(DBHelper.GetDataParameter(CnObject,
                            "@ITEMCLEARTYPECHNAME",
              DbType.String,
              objItemColumnClearTypeMaster.ItemClearTypeChName));
            }
            //For LIKEVALUES Check Has Changed And Process
            if (objItemColumnClearTypeMaster.mblnLikeValues_Changed)
            {
              lstPar.Add(DBHelper.GetDataParameter(CnObject,
                            "@LIKEVALUES",
              DbType.String,
              objItemColumnClearTypeMaster.LikeValues));
            }
            //For ACTIVEFLAG Check Has Changed And Process
            if (objItemColumnClearTypeMaster.mblnActiveFlag_Changed)
            {
              // ActiveFlag is bound as DbType.Boolean, in the same way as in Insert.
              lstPar.Add(DBHelper.GetDataParameter(CnObject,
                            "@ACTIVEFLAG",
              DbType.Boolean,
              objItemColumnClearTypeMaster.ActiveFlag));
            }
            //For CREATEBY Check Has Changed And Process
            if (objItemColumnClearTypeMaster.mblnCreateBy_Changed)
            {
              lstPar.Add(DBHelper.GetDataParameter(CnObject,
                            "@CREATEBY",
              DbType.String,
              objItemColumnClearTypeMaster.CreateBy));
            }
            //For CREATEDATE Check Has Changed And Process
            if (objItemColumnClearTypeMaster.mblnCreateDate_Changed)
            {
              lstPar.Add(DBHelper.GetDataParameter(CnObject,
                            "@CREATEDATE",
              DbType.DateTime,
              objItemColumnClearTypeMaster.CreateDate));
            }
            //For UPDATEDBY Check Has Changed And Process
            if (objItemColumnClearTypeMaster.mblnUpdatedBy_Changed)
            {
              lstPar.Add(DBHelper.GetDataParameter(CnObject,
                            "@UPDATEDBY",
              DbType.String,
              objItemColumnClearTypeMaster.UpdatedBy));
            }
            //For UPDATEDDATE Check Has Changed And Process
            if (objItemColumnClearTypeMaster.mblnUpdatedDate_Changed)
            {
              lstPar.Add(DBHelper.GetDataParameter(CnObject,
                            "@UPDATEDDATE",
              DbType.DateTime,
              objItemColumnClearTypeMaster.UpdatedDate));
            }
            // The original-key parameter is added unconditionally, whether or not any SET item
            // exists.
            lstPar.Add(DBHelper.GetDataParameter(CnObject,
                            "@OriginalClassITEMCLEARTYPEID",
            DbType.String,
            objItemColumnClearTypeMaster.OriginalClass.ItemClearTypeID));
            //Execute Command
            if (blnHaveColumn)
            {
                // The statement runs only when at least one changed flag was set.
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(),lstPar, TxObject);
            }
            else
            {
                // With no changed columns, no SQL is sent and the result reports success with a
                // count of 0. A Modified object whose flags are all clear therefore looks like an
                // update that touched nothing.
                objReturnInfo.RtnRecordCount = 0;
            }
            objReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception ex)
            {
                //Set Return value
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            //Except Result
            return objReturnInfo;
        }

        /// <summary>
        /// Update By Connection String
        /// </summary>
        /// <param name="objItemColumnClearTypeMaster">ItemColumnClearTypeMaster</param>
        public DORLAVEX.Model.ReturnInfo Update(ItemColumnClearTypeMaster objItemColumnClearTypeMaster)
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                  // Delegates with a null transaction. The inner Update returns its own
                  // ReturnInfo, which replaces the local one.
                  objReturnInfo = Update(CnObject, objItemColumnClearTypeMaster, null);
                  DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ex)
            {
                //Set Return value
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            //Except Result
            return objReturnInfo;
        }

        #endregion //End For UpdateFunction
        #region GetEntity

        /// <summary>
        /// Get Entity From DataRow
        /// </summary>
        /// <param name="dtTmp">DataTable</param>
        /// <param name="intRow">Row View</param>
        /// <param name="objItemColumnClearTypeMaster">ItemColumnClearTypeMaster Information</param>
        public void DataTableToProperty(System.Data.DataTable dtTmp, int intRow,  ItemColumnClearTypeMaster objItemColumnClearTypeMaster, bool blnView)
        {
          // A fresh OriginalClass is created on every call, replacing any earlier one, and marked
          // Unchanged. Only columns present in the table are copied into it below.
          objItemColumnClearTypeMaster.OriginalClass = new ItemColumnClearTypeMaster();
          objItemColumnClearTypeMaster.OriginalClass.RtnRowStatus = ObjectRowStatus.Unchanged;
          // The init flag is set on both objects while loading and cleared at the end of the
          // method. The main object's value during loading comes from blnView, which View and
          // GetListByWhere pass as true and SaveDataTable passes as false. OriginalClass always
          // gets true.
          objItemColumnClearTypeMaster.mblnObjectInit_Flag = blnView;
          objItemColumnClearTypeMaster.OriginalClass.mblnObjectInit_Flag = true;
      // Maps the DataRow state onto RtnRowStatus, which Save later uses to pick Delete, Update or
      // Insert. A Detached row matches no case, so RtnRowStatus keeps whatever value the object
      // already had.
      switch (dtTmp.Rows[intRow].RowState) 
      {
          case DataRowState.Deleted :
              objItemColumnClearTypeMaster.RtnRowStatus = ObjectRowStatus.Deleted;
              break;
          case DataRowState.Added :
              objItemColumnClearTypeMaster.RtnRowStatus = ObjectRowStatus.New;
              break;
          case DataRowState.Modified :
              objItemColumnClearTypeMaster.RtnRowStatus = ObjectRowStatus.Modified;
              break;
          case DataRowState.Unchanged :
              objItemColumnClearTypeMaster.RtnRowStatus = ObjectRowStatus.Unchanged;
              break;
      }
      // Each column is copied only if it exists in the table. A query that selected only some
      // fields leaves the other properties and their isNull flags untouched.
      if (dtTmp.Columns.Contains("ITEMCLEARTYPEID"))
            {
                // GeVersion picks the Original version for deleted rows and the Current version
                // otherwise. A deleted DataRow has no Current version, and reading one would
                // throw.
                if (dtTmp.Rows[intRow]["ITEMCLEARTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                // A DBNull cell sets the isNull flag and stores DBHelper.StringEmpty as a
                // placeholder. Code that needs to tell NULL apart from a real value must read the
                // flag, not the property.
                objItemColumnClearTypeMaster.mblnItemClearTypeID_isNull = true;
                  objItemColumnClearTypeMaster.ItemClearTypeID = DBHelper.StringEmpty;
                }
                else
                {
                objItemColumnClearTypeMaster.mblnItemClearTypeID_isNull = false;
                  objItemColumnClearTypeMaster.ItemClearTypeID = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMCLEARTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            // Original values are read for every row except those mapped to New. An Added DataRow
            // has no Original version, so its OriginalClass keeps default values. For an Unchanged
            // row the Original and Current values are the same.
            if (objItemColumnClearTypeMaster.RtnRowStatus != ObjectRowStatus.New)
            {
                if (dtTmp.Rows[intRow]["ITEMCLEARTYPEID", DataRowVersion.Original] == System.DBNull.Value)
                {
                objItemColumnClearTypeMaster.OriginalClass.mblnItemClearTypeID_isNull = true;
                    objItemColumnClearTypeMaster.OriginalClass.ItemClearTypeID = DBHelper.StringEmpty;
                }
                else
                {
                objItemColumnClearTypeMaster.OriginalClass.mblnItemClearTypeID_isNull = false;
                    objItemColumnClearTypeMaster.OriginalClass.ItemClearTypeID = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMCLEARTYPEID", DataRowVersion.Original]);
                }
            }
            }
            // Same pattern as the key column: the current-side value goes to the object, and the
            // original-side value goes to OriginalClass unless the row is New.
            if (dtTmp.Columns.Contains("ITEMCLEARTYPEENNAME"))
            {
                if (dtTmp.Rows[intRow]["ITEMCLEARTYPEENNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                objItemColumnClearTypeMaster.mblnItemClearTypeEnName_isNull = true;
                  objItemColumnClearTypeMaster.ItemClearTypeEnName = DBHelper.StringEmpty;
                }
                else
                {
                objItemColumnClearTypeMaster.mblnItemClearTypeEnName_isNull = false;
                  objItemColumnClearTypeMaster.ItemClearTypeEnName = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMCLEARTYPEENNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            if (objItemColumnClearTypeMaster.RtnRowStatus != ObjectRowStatus.New)
            {
                if (dtTmp.Rows[intRow]["ITEMCLEARTYPEENNAME", DataRowVersion.Original] == System.DBNull.Value)
                {
                objItemColumnClearTypeMaster.OriginalClass.mblnItemClearTypeEnName_isNull = true;
                    objItemColumnClearTypeMaster.OriginalClass.ItemClearTypeEnName = DBHelper.StringEmpty;
                }
                else
                {
                objItemColumnClearTypeMaster.OriginalClass.mblnItemClearTypeEnName_isNull = false;
                    objItemColumnClearTypeMaster.OriginalClass.ItemClearTypeEnName = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMCLEARTYPEENNAME", DataRowVersion.Original]);
                }
            }
            }
            // The Chinese-name column follows the same null handling, with DBHelper.StringEmpty
            // and the isNull flag standing in for DBNull.
            if (dtTmp.Columns.Contains("ITEMCLEARTYPECHNAME"))
            {
                if (dtTmp.Rows[intRow]["ITEMCLEARTYPECHNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                objItemColumnClearTypeMaster.mblnItemClearTypeChName_isNull = true;
                  objItemColumnClearTypeMaster.ItemClearTypeChName = DBHelper.StringEmpty;
                }
                else
                {
                objItemColumnClearTypeMaster.mblnItemClearTypeChName_isNull = false;
                  objItemColumnClearTypeMaster.ItemClearTypeChName = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMCLEARTYPECHNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            if (objItemColumnClearTypeMaster.RtnRowStatus != ObjectRowStatus.New)
            {
                if (dtTmp.Rows[intRow]["ITEMCLEARTYPECHNAME", DataRowVersion.Original] == System.DBNull.Value)
                {
                objItemColumnClearTypeMaster.OriginalClass.mblnItemClearTypeChName_isNull = true;
                    objItemColumnClearTypeMaster.OriginalClass.ItemClearTypeChName = DBHelper.StringEmpty;
                }
                else
                {
                objItemColumnClearTypeMaster.OriginalClass.mblnItemClearTypeChName_isNull = false;
                    objItemColumnClearTypeMaster.OriginalClass.ItemClearTypeChName = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMCLEARTYPECHNAME", DataRowVersion.Original]);
                }
            }
            }
            // LikeValues is copied as text with Convert.ToString, using the same null placeholder
            // as the other string columns.
            if (dtTmp.Columns.Contains("LIKEVALUES"))
            {
                if (dtTmp.Rows[intRow]["LIKEVALUES", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                objItemColumnClearTypeMaster.mblnLikeValues_isNull = true;
                  objItemColumnClearTypeMaster.LikeValues = DBHelper.StringEmpty;
                }
                else
                {
                objItemColumnClearTypeMaster.mblnLikeValues_isNull = false;
                  objItemColumnClearTypeMaster.LikeValues = System.Convert.ToString(dtTmp.Rows[intRow]["LIKEVALUES", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            if (objItemColumnClearTypeMaster.RtnRowStatus != ObjectRowStatus.New)
            {
                if (dtTmp.Rows[intRow]["LIKEVALUES", DataRowVersion.Original] == System.DBNull.Value)
                {
                objItemColumnClearTypeMaster.OriginalClass.mblnLikeValues_isNull = true;
                    objItemColumnClearTypeMaster.OriginalClass.LikeValues = DBHelper.StringEmpty;
                }
                else
                {
                objItemColumnClearTypeMaster.OriginalClass.mblnLikeValues_isNull = false;
                    objItemColumnClearTypeMaster.OriginalClass.LikeValues = System.Convert.ToString(dtTmp.Rows[intRow]["LIKEVALUES", DataRowVersion.Original]);
                }
            }
            }
            // A null ActiveFlag becomes false with the isNull flag set, so an unset flag cannot be
            // told apart from a stored false without checking that flag.
            if (dtTmp.Columns.Contains("ACTIVEFLAG"))
            {
                if (dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                objItemColumnClearTypeMaster.mblnActiveFlag_isNull = true;
                  objItemColumnClearTypeMaster.ActiveFlag = false;
                }
                else
                {
                objItemColumnClearTypeMaster.mblnActiveFlag_isNull = false;
                  // Convert.ToBoolean accepts bool and numeric cells (nonzero gives true) and the
                  // strings "True" and "False". Other strings throw FormatException, which reaches
                  // the caller of DataTableToProperty.
                  objItemColumnClearTypeMaster.ActiveFlag = System.Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            if (objItemColumnClearTypeMaster.RtnRowStatus != ObjectRowStatus.New)
            {
                if (dtTmp.Rows[intRow]["ACTIVEFLAG", DataRowVersion.Original] == System.DBNull.Value)
                {
                objItemColumnClearTypeMaster.OriginalClass.mblnActiveFlag_isNull = true;
                    objItemColumnClearTypeMaster.OriginalClass.ActiveFlag = false;
                }
                else
                {
                objItemColumnClearTypeMaster.OriginalClass.mblnActiveFlag_isNull = false;
                    objItemColumnClearTypeMaster.OriginalClass.ActiveFlag = System.Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", DataRowVersion.Original]);
                }
            }
            }
            // CREATEBY is read like the other string columns. Its original value feeds
            // OriginalClass only for rows that are not New.
            if (dtTmp.Columns.Contains("CREATEBY"))
            {
                if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                objItemColumnClearTypeMaster.mblnCreateBy_isNull = true;
                  objItemColumnClearTypeMaster.CreateBy = DBHelper.StringEmpty;
                }
                else
                {
                objItemColumnClearTypeMaster.mblnCreateBy_isNull = false;
                  objItemColumnClearTypeMaster.CreateBy = System.Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            if (objItemColumnClearTypeMaster.RtnRowStatus != ObjectRowStatus.New)
            {
                if (dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original] == System.DBNull.Value)
                {
                objItemColumnClearTypeMaster.OriginalClass.mblnCreateBy_isNull = true;
                    objItemColumnClearTypeMaster.OriginalClass.CreateBy = DBHelper.StringEmpty;
                }
                else
                {
                objItemColumnClearTypeMaster.OriginalClass.mblnCreateBy_isNull = false;
                    objItemColumnClearTypeMaster.OriginalClass.CreateBy = System.Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original]);
                }
            }
            }
            // Null dates are stored as DBHelper.DateEmpty with the isNull flag set. Non-null cells
            // go through Convert.ToDateTime, which parses string cells using the current culture.
            if (dtTmp.Columns.Contains("CREATEDATE"))
            {
                if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                objItemColumnClearTypeMaster.mblnCreateDate_isNull = true;
                  objItemColumnClearTypeMaster.CreateDate =  DBHelper.DateEmpty;
                }
                else
                {
                objItemColumnClearTypeMaster.mblnCreateDate_isNull = false;
                  objItemColumnClearTypeMaster.CreateDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            if (objItemColumnClearTypeMaster.RtnRowStatus != ObjectRowStatus.New)
            {
                if (dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original] == System.DBNull.Value)
                {
                objItemColumnClearTypeMaster.OriginalClass.mblnCreateDate_isNull = true;
                    objItemColumnClearTypeMaster.OriginalClass.CreateDate = DBHelper.DateEmpty;
                }
                else
                {
                objItemColumnClearTypeMaster.OriginalClass.mblnCreateDate_isNull = false;
                    objItemColumnClearTypeMaster.OriginalClass.CreateDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original]);
                }
            }
            }
            // UPDATEDBY follows the same string handling as CREATEBY.
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                objItemColumnClearTypeMaster.mblnUpdatedBy_isNull = true;
                  objItemColumnClearTypeMaster.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                objItemColumnClearTypeMaster.mblnUpdatedBy_isNull = false;
                  objItemColumnClearTypeMaster.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            if (objItemColumnClearTypeMaster.RtnRowStatus != ObjectRowStatus.New)
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original] == System.DBNull.Value)
                {
                objItemColumnClearTypeMaster.OriginalClass.mblnUpdatedBy_isNull = true;
                    objItemColumnClearTypeMaster.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                objItemColumnClearTypeMaster.OriginalClass.mblnUpdatedBy_isNull = false;
                    objItemColumnClearTypeMaster.OriginalClass.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original]);
                }
            }
            }
            // UPDATEDDATE follows the same date handling as CREATEDATE, including the DateEmpty
            // placeholder for null cells.
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                objItemColumnClearTypeMaster.mblnUpdatedDate_isNull = true;
                  objItemColumnClearTypeMaster.UpdatedDate =DBHelper.DateEmpty;
                }
                else
                {
                objItemColumnClearTypeMaster.mblnUpdatedDate_isNull = false;
                  objItemColumnClearTypeMaster.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            if (objItemColumnClearTypeMaster.RtnRowStatus != ObjectRowStatus.New)
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original] == System.DBNull.Value)
                {
                objItemColumnClearTypeMaster.OriginalClass.mblnUpdatedDate_isNull = true;
                    objItemColumnClearTypeMaster.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                objItemColumnClearTypeMaster.OriginalClass.mblnUpdatedDate_isNull = false;
                    objItemColumnClearTypeMaster.OriginalClass.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]);
                }
            }
            }
          // Both init flags are cleared only after every column has been copied. If a conversion
          // above throws, the flags are left set.
          objItemColumnClearTypeMaster.mblnObjectInit_Flag = false;
          objItemColumnClearTypeMaster.OriginalClass.mblnObjectInit_Flag = false;
        }

        /// <summary>
        /// Returns DataRowVersion.Original for Deleted rows and Current for every other state. For
        /// example, a row deleted in the table after loading still yields its loaded values instead
        /// of throwing.
        /// </summary>
        private DataRowVersion GeVersion(System.Data.DataRowState drsValue)
        {
            if (drsValue == DataRowState.Deleted)
                return DataRowVersion.Original;
            else
                return DataRowVersion.Current;
        }

        /// <summary>
        /// Get Entity From DataRow
        /// </summary>
        /// <param name="dtTmp">DataTable</param>
        /// <param name="intRow">Row View</param>
        /// <param name="objItemColumnClearTypeMaster">ItemColumnClearTypeMaster Information</param>
        public void DataTableToPropertyValue(System.Data.DataTable dtTmp, int intRow, ItemColumnClearTypeMaster objItemColumnClearTypeMaster)
        {
        // Copies only the values chosen by GeVersion into the object and sets their isNull flags.
        // Unlike DataTableToProperty, it does not touch OriginalClass, RtnRowStatus or the init
        // flags, so the object's saved key and status stay as they were.
        if (dtTmp.Columns.Contains("ITEMCLEARTYPEID"))
            {
                if (dtTmp.Rows[intRow]["ITEMCLEARTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                objItemColumnClearTypeMaster.mblnItemClearTypeID_isNull = true;
                  objItemColumnClearTypeMaster.ItemClearTypeID = DBHelper.StringEmpty;
                }
                else
                {
                objItemColumnClearTypeMaster.mblnItemClearTypeID_isNull = false;
                  objItemColumnClearTypeMaster.ItemClearTypeID = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMCLEARTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("ITEMCLEARTYPEENNAME"))
            {
                if (dtTmp.Rows[intRow]["ITEMCLEARTYPEENNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                objItemColumnClearTypeMaster.mblnItemClearTypeEnName_isNull = true;
                  objItemColumnClearTypeMaster.ItemClearTypeEnName = DBHelper.StringEmpty;
                }
                else
                {
                objItemColumnClearTypeMaster.mblnItemClearTypeEnName_isNull = false;
                  objItemColumnClearTypeMaster.ItemClearTypeEnName = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMCLEARTYPEENNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("ITEMCLEARTYPECHNAME"))
            {
                if (dtTmp.Rows[intRow]["ITEMCLEARTYPECHNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                objItemColumnClearTypeMaster.mblnItemClearTypeChName_isNull = true;
                  objItemColumnClearTypeMaster.ItemClearTypeChName = DBHelper.StringEmpty;
                }
                else
                {
                objItemColumnClearTypeMaster.mblnItemClearTypeChName_isNull = false;
                  objItemColumnClearTypeMaster.ItemClearTypeChName = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMCLEARTYPECHNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("LIKEVALUES"))
            {
                if (dtTmp.Rows[intRow]["LIKEVALUES", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                objItemColumnClearTypeMaster.mblnLikeValues_isNull = true;
                  objItemColumnClearTypeMaster.LikeValues = DBHelper.StringEmpty;
                }
                else
                {
                objItemColumnClearTypeMaster.mblnLikeValues_isNull = false;
                  objItemColumnClearTypeMaster.LikeValues = System.Convert.ToString(dtTmp.Rows[intRow]["LIKEVALUES", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("ACTIVEFLAG"))
            {
                if (dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                objItemColumnClearTypeMaster.mblnActiveFlag_isNull = true;
                  objItemColumnClearTypeMaster.ActiveFlag = false;
                }
                else
                {
                objItemColumnClearTypeMaster.mblnActiveFlag_isNull = false;
                  objItemColumnClearTypeMaster.ActiveFlag = System.Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("CREATEBY"))
            {
                if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                objItemColumnClearTypeMaster.mblnCreateBy_isNull = true;
                  objItemColumnClearTypeMaster.CreateBy = DBHelper.StringEmpty;
                }
                else
                {
                objItemColumnClearTypeMaster.mblnCreateBy_isNull = false;
                  objItemColumnClearTypeMaster.CreateBy = System.Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("CREATEDATE"))
            {
                if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                objItemColumnClearTypeMaster.mblnCreateDate_isNull = true;
                  objItemColumnClearTypeMaster.CreateDate = DBHelper.DateEmpty;
                }
                else
                {
                objItemColumnClearTypeMaster.mblnCreateDate_isNull = false;
                  objItemColumnClearTypeMaster.CreateDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                objItemColumnClearTypeMaster.mblnUpdatedBy_isNull = true;
                  objItemColumnClearTypeMaster.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                objItemColumnClearTypeMaster.mblnUpdatedBy_isNull = false;
                  objItemColumnClearTypeMaster.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                objItemColumnClearTypeMaster.mblnUpdatedDate_isNull = true;
                  objItemColumnClearTypeMaster.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                objItemColumnClearTypeMaster.mblnUpdatedDate_isNull = false;
                  objItemColumnClearTypeMaster.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
        }
        #endregion //End For GetEntity

        #region  Save

        /// <summary>
        /// Save Object (Insert or Update) By Connection
        /// </summary>
        /// <param name="CnObject">Connection</param>
        /// <param name="objItemColumnClearTypeMaster">ItemColumnClearTypeMaster information</param>
        /// <param name="TxObject">Transaction</param>
        public DORLAVEX.Model.ReturnInfo Save(IDbConnection CnObject, ItemColumnClearTypeMaster objItemColumnClearTypeMaster, IDbTransaction TxObject)
        {
            System.Text.StringBuilder sbMessage = new System.Text.StringBuilder();
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                // Picks the operation from RtnRowStatus. An Unchanged object, or any other status,
                // runs nothing and returns the default success with RtnRecordCount -1.
                if (objItemColumnClearTypeMaster.RtnRowStatus == ObjectRowStatus.Deleted)
                    objReturnInfo = Delete(CnObject, objItemColumnClearTypeMaster, TxObject);
                else if (objItemColumnClearTypeMaster.RtnRowStatus == ObjectRowStatus.Modified)
                    objReturnInfo = Update(CnObject, objItemColumnClearTypeMaster, TxObject);
                else if (objItemColumnClearTypeMaster.RtnRowStatus == ObjectRowStatus.New)
                    objReturnInfo = Insert(CnObject, objItemColumnClearTypeMaster, TxObject);
            }
            catch (Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + ex.Message;
            }
            return objReturnInfo;
        }

        /// <summary>
        /// Save Object (Insert or Update) By ConnWctionString
        /// </summary>
        /// <param name="objItemColumnClearTypeMaster">ItemColumnClearTypeMaster information</param>
        public DORLAVEX.Model.ReturnInfo Save(ItemColumnClearTypeMaster objItemColumnClearTypeMaster)
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Same dispatch as the connection overload, but on a fresh connection and with
                    // a null transaction.
                    if (objItemColumnClearTypeMaster.RtnRowStatus == ObjectRowStatus.Deleted)
                        objReturnInfo = Delete(CnObject, objItemColumnClearTypeMaster, null);
                    else if (objItemColumnClearTypeMaster.RtnRowStatus == ObjectRowStatus.Modified)
                        objReturnInfo = Update(CnObject, objItemColumnClearTypeMaster, null);
                    else if (objItemColumnClearTypeMaster.RtnRowStatus == ObjectRowStatus.New)
                        objReturnInfo = Insert(CnObject, objItemColumnClearTypeMaster, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
                // Returns the failure from inside the catch. The later return is reached only on
                // the normal path.
                return objReturnInfo;
            }
            return objReturnInfo;
        }

        /// <summary>
        /// Save DataTable (Insert or Update) By Connection
        /// </summary>
        /// <param name="CnObject">Connection</param>
        /// <param name="dtSave">DataTable</param>
        /// <param name="TxObject">Transaction</param>
        public DORLAVEX.Model.ReturnInfo SaveDataTable(IDbConnection CnObject, System.Data.DataTable dtSave, IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            // Unlike the single-row methods, the count starts at 0 because it sums the rows
            // processed across three passes.
            objReturnInfo.RtnRecordCount = 0;
            int intSaveRecordCount = 0;
            try
            {
                // The first pass handles only deleted rows. Doing deletes before inserts means a
                // key removed in this batch can be added again in the same batch. For example,
                // rows in the states [Added, Deleted, Modified] are handled in the order row 1,
                // row 2, row 0.
                for (int x = 0; x < dtSave.Rows.Count; x++)
                {
                    if (dtSave.Rows[x].RowState != System.Data.DataRowState.Deleted) { continue; }
                    ItemColumnClearTypeMaster objItemColumnClearTypeMaster = new ItemColumnClearTypeMaster();
                    // Loading a deleted row reads its Original values through GeVersion, so
                    // OriginalClass.ItemClearTypeID holds the stored key that Delete needs.
                    DataTableToProperty(dtSave, x, objItemColumnClearTypeMaster, false);
                    objReturnInfo = Delete(CnObject, objItemColumnClearTypeMaster, TxObject);
                    objItemColumnClearTypeMaster = null;
                    // The first failure returns that call's ReturnInfo at once. Its RtnRecordCount
                    // is the failing call's value, not the running total, and statements already
                    // run on this connection are left for the caller's transaction to settle.
                    if (!objReturnInfo.RtnExecuteSuccess) { return objReturnInfo; }
                    intSaveRecordCount = intSaveRecordCount + 1;
                }
                for (int x = 0; x < dtSave.Rows.Count; x++)
                {
                    if (dtSave.Rows[x].RowState != System.Data.DataRowState.Modified) { continue; }
                    ItemColumnClearTypeMaster objItemColumnClearTypeMaster = new ItemColumnClearTypeMaster();
                    // DataTableToProperty sets RtnRowStatus to Modified here, so Save dispatches
                    // to Update, which writes only the columns whose changed flags are set.
                    DataTableToProperty(dtSave, x, objItemColumnClearTypeMaster, false);
                    objReturnInfo = Save(CnObject, objItemColumnClearTypeMaster, TxObject);
                    if (!objReturnInfo.RtnExecuteSuccess) { return objReturnInfo; }
                    intSaveRecordCount = intSaveRecordCount + 1;
                }
                for (int x = 0; x < dtSave.Rows.Count; x++)
                {
                    if (dtSave.Rows[x].RowState != System.Data.DataRowState.Added) { continue; }
                    ItemColumnClearTypeMaster objItemColumnClearTypeMaster = new ItemColumnClearTypeMaster();
                    DataTableToProperty(dtSave, x, objItemColumnClearTypeMaster, false);
                    // Added rows map to New, so Save dispatches to Insert, which writes all nine
                    // columns from the row's current values.
                    objReturnInfo = Save(CnObject, objItemColumnClearTypeMaster, TxObject);
                    if (!objReturnInfo.RtnExecuteSuccess) { return objReturnInfo; }
                    intSaveRecordCount = intSaveRecordCount + 1;
                }
                // The total counts rows processed, not rows affected. An update that matches no
                // row still adds 1.
                objReturnInfo.RtnRecordCount = intSaveRecordCount;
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
        /// Save DataTable (Insert or Update) By ConnWctionString
        /// </summary>
        /// <param name="dtSave">DataTable</param>
        public Model.ReturnInfo SaveDataTable(System.Data.DataTable dtSave)
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;
            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // All statements for the table share one transaction. CloseTransaction is
                    // given the success flag that the connection overload returned.
                    IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
                    objReturnInfo = SaveDataTable(CnObject, dtSave, TxObject);
                    DBHelper.CloseTransaction(TxObject,objReturnInfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(CnObject);
                    // If SaveDataTable or CloseTransaction throws, the catch returns a failure
                    // without reaching CloseTransaction, and the using block disposes the
                    // connection.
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
        /// Save ItemColumnClearTypeMaster List By Connection
        /// </summary>
        /// <param name="CnObject">Connection</param>
        /// <param name="lstData">List Data</param>
        /// <param name="TxObject">Transaction</param>
        public DORLAVEX.Model.ReturnInfo SaveList(IDbConnection CnObject, IList<DORLAVEX.Model.ItemColumnClearTypeMaster> lstData, IDbTransaction TxObject)
        {
            // Uses the same delete, update and insert order as SaveDataTable, but driven by each
            // model's RtnRowStatus instead of DataRow states. Objects with any other status are
            // skipped and not counted.
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;
            int intSaveRecordCount = 0;
            try
            {
                #region 先执行删除
                for (int x = 0; x < lstData.Count; x++)
                {
                    if (lstData[x].RtnRowStatus == ObjectRowStatus.Deleted)
                    {
                        // Delete matches on OriginalClass.ItemClearTypeID. Objects obtained from
                        // GetListByWhere have it filled by DataTableToProperty.
                        objReturnInfo = Delete(CnObject, lstData[x], TxObject);
                        if (!objReturnInfo.RtnExecuteSuccess) { return objReturnInfo; }
                        intSaveRecordCount = intSaveRecordCount + 1;
                    }
                }
                #endregion
                #region 再执行修改
                for (int x = 0; x < lstData.Count; x++)
                {
                    if (lstData[x].RtnRowStatus == ObjectRowStatus.Modified)
                    {
                        // Update sends only the columns whose changed flags are set, and reports
                        // success with a count of 0 when none are.
                        objReturnInfo = Update(CnObject, lstData[x], TxObject);
                        if (!objReturnInfo.RtnExecuteSuccess) { return objReturnInfo; }
                        intSaveRecordCount = intSaveRecordCount + 1;
                    }
                }
                #endregion
                #region 再执行添加
                for (int x = 0; x < lstData.Count; x++)
                {
                    if (lstData[x].RtnRowStatus == ObjectRowStatus.New)
                    {
                        // Insert sends every column regardless of the changed flags.
                        objReturnInfo = Insert(CnObject, lstData[x], TxObject);
                        if (!objReturnInfo.RtnExecuteSuccess) { return objReturnInfo; }
                        intSaveRecordCount = intSaveRecordCount + 1;
                    }
                }
                #endregion //添加
                // The count is the number of objects processed across all three passes. For
                // example, one Deleted, two Modified and one Unchanged object give 3.
                objReturnInfo.RtnRecordCount = intSaveRecordCount;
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
        /// Save ItemColumnClearTypeMaster List By Connection
        /// </summary>
        /// <param name="lstData">List Data</param>
        public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.ItemColumnClearTypeMaster> lstData)
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;
            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The whole list is saved in one transaction, which is closed with the success
                    // flag returned by SaveList.
                    IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
                    objReturnInfo = SaveList(CnObject, lstData, TxObject);
                    DBHelper.CloseTransaction(TxObject,objReturnInfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(CnObject);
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

        #endregion  //save

        #region Get DataTable
        /// <summary>
        /// Get View ItemColumnClearTypeMaster By Key
        /// </summary>
        /// <param name="CnObject">Connection</param>
        /// <param name="strItemClearTypeID">ItemClearTypeID</param>
        /// <param name="TxObject">Transaction</param>
        /// <returns>ItemColumnClearTypeMaster</returns>
        public DORLAVEX.Model.ItemColumnClearTypeMaster View(IDbConnection CnObject, string strItemClearTypeID, IDbTransaction TxObject)
        {
            DataTable dtView = new DataTable();
            DORLAVEX.Model.ItemColumnClearTypeMaster objItemColumnClearTypeMaster = new DORLAVEX.Model.ItemColumnClearTypeMaster();
            objItemColumnClearTypeMaster.RtnExecuteSuccess = true;
            objItemColumnClearTypeMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
            // The object starts as New with success. If no row matches the key, it is returned in
            // this state.
            objItemColumnClearTypeMaster.RtnRowStatus = ObjectRowStatus.New;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" Select  ItemClearTypeID,ItemClearTypeEnName,ItemClearTypeChName,LikeValues,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate  From ITEMCOLUMNCLEARTYPEMASTER");
                strSql.Append(" Where ");
                // The key is passed through DBHelper.FormatString and concatenated into the SQL
                // text, not bound as a parameter.
                strSql.Append("ITEMCLEARTYPEID =  " + DBHelper.FormatString(strItemClearTypeID).ToString());
                dtView = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(), TxObject);
                // A result with no columns is treated as a failed read and raised with the SQL
                // text in the message. A result that has columns but no rows is not an error.
                if (dtView.Columns.Count == 0)
                { throw new Exception(strSql.ToString() + "\r\nRead Data Error"); }
                // Only the first row is mapped, with blnView true. Its RtnRowStatus then comes
                // from the row state in the returned table.
                if (dtView.Rows.Count > 0) { DataTableToProperty(dtView, 0, objItemColumnClearTypeMaster, true); }
            }
            catch (Exception ex)
            {
                // These fields are set on an object the caller never receives, because a new
                // Exception carrying only the original message is thrown right after.
                objItemColumnClearTypeMaster.RtnExecuteSuccess = false;
                objItemColumnClearTypeMaster.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }
            return objItemColumnClearTypeMaster;
        }

        /// <summary>
        /// Get View ItemColumnClearTypeMaster By Key
        /// </summary>
        /// <param name="strItemClearTypeID">ItemClearTypeID</param>
        /// <returns>ItemColumnClearTypeMaster</returns>
        public DORLAVEX.Model.ItemColumnClearTypeMaster View(string strItemClearTypeID)
        {
            DORLAVEX.Model.ItemColumnClearTypeMaster objItemColumnClearTypeMaster = new DORLAVEX.Model.ItemColumnClearTypeMaster();
            objItemColumnClearTypeMaster.RtnExecuteSuccess = true;
            objItemColumnClearTypeMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
            objItemColumnClearTypeMaster.RtnRowStatus = ObjectRowStatus.New;
            try
            {
            using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
            {
            // The object returned by the connection overload replaces the local one. On failure
            // the inner method throws, so the catch here rethrows again.
            objItemColumnClearTypeMaster = View(CnObject, strItemClearTypeID, null);
                DBHelper.CloseConnection(CnObject);
              }
            }
            catch (Exception ex)
            {
                objItemColumnClearTypeMaster.RtnExecuteSuccess = false;
                objItemColumnClearTypeMaster.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }
            return objItemColumnClearTypeMaster;
        }

        /// <summary>
        /// Get View ItemColumnClearTypeMaster DataTable By Key
        /// </summary>
        /// <param name="CnObject">Connection</param>
        /// <param name="strItemClearTypeID">ItemClearTypeID</param>
        /// <param name="TxObject">Transaction</param>
        /// <returns>DataTable</returns>
        public DataTable GetDataTableByKey(IDbConnection CnObject, string strItemClearTypeID, IDbTransaction TxObject)
        {
            // The status of this read goes into the shared cllReturnInfo. The rows themselves are
            // returned as a plain DataTable, not mapped to a model object.
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" Select  ItemClearTypeID,ItemClearTypeEnName,ItemClearTypeChName,LikeValues,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate  From ITEMCOLUMNCLEARTYPEMASTER");
                strSql.Append(" Where ");
                // Builds the same key query as View, with the key formatted by
                // DBHelper.FormatString and concatenated into the text.
                strSql.Append("ITEMCLEARTYPEID =  " + DBHelper.FormatString(strItemClearTypeID).ToString());
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(), TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // RtnRecordCount is the number of rows read, which is 0 when no row has this key.
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                dtTmp = new DataTable();
                throw new Exception(ex.Message);
            }
            return dtTmp;
        }

        /// <summary>
        /// Get View ItemColumnClearTypeMaster DataTable By Key
        /// </summary>
        /// <param name="strItemClearTypeID">ItemClearTypeID</param>
        /// <returns>DataTable</returns>
        public DataTable GetDataTableByKey(string strItemClearTypeID)
        {
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
            // The connection is opened without a using block and closed explicitly by
            // CloseConnection after the read returns.
            IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString());
              dtTmp = GetDataTableByKey(CnObject, strItemClearTypeID, null);
              DBHelper.CloseConnection(CnObject);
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
        /// Get View ItemColumnClearTypeMaster DataTable by 自定义SQL语句 包含TABLENAME不需要WHERE
        /// </summary>
        /// <param name="CnObject">Connection</param>
        /// <param name="strSelectField">Select Field</param>
        /// <param name="strWhere">Where String</param>
        /// <param name="strOrderBy">Order By</param>
        /// <param name="TxObject">Transaction</param>
        /// <returns>DataTable</returns>
        public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                // strSelectField is inserted as is, so the caller decides which columns come back.
                // strWhere and strOrderBy are appended only when non-empty. For example,
                // ("ITEMCLEARTYPEID, LIKEVALUES", "ACTIVEFLAG = 1", "ITEMCLEARTYPEID") gives "
                // Select ITEMCLEARTYPEID, LIKEVALUES From ITEMCOLUMNCLEARTYPEMASTER Where
                // ACTIVEFLAG = 1 Order By ITEMCLEARTYPEID".
                strSql.Append(" Select " + strSelectField + " From ITEMCOLUMNCLEARTYPEMASTER");
                if (strWhere.Length > 0)
                {
                    strSql.Append(" Where ");
                    strSql.Append(strWhere);
                }
                // A null strWhere or strOrderBy throws on .Length. The catch then records the
                // failure in cllReturnInfo and rethrows.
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
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }
            return dtTmp;
        }

        /// <summary>
        /// Get View ItemColumnClearTypeMaster DataTable by 自定义SQL语句 包含TABLENAME不需要WHERE
        /// </summary>
        /// <param name="strSelectField">Select Field</param>
        /// <param name="strWhere">Where String</param>
        /// <param name="strOrderBy">Order By</param>
        /// <returns>DataTable</returns>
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
              // Null is passed as the transaction. The status the inner call recorded is
              // overwritten just below with this call's final status.
              dtTmp = GetDataTableByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
              DBHelper.CloseConnection(CnObject);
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
        #endregion //Get DataTable

        #region List

        /// <summary>
        /// Get View ItemColumnClearTypeMaster List By Key By Connection
        /// </summary>
        /// <param name="CnObject">Connection</param>
        /// <param name="strSelectField">Select Field</param>
        /// <param name="strWhere">Where String</param>
        /// <param name="strOrderBy">Order By</param>
        /// <param name="TxObject">Transaction</param>
        public IList<DORLAVEX.Model.ItemColumnClearTypeMaster> GetListByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            IList<DORLAVEX.Model.ItemColumnClearTypeMaster> lstRtnClass = new List<DORLAVEX.Model.ItemColumnClearTypeMaster>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                DataTable dtTmp = new DataTable();
                //Delcare Sql String
                StringBuilder strSql = new StringBuilder();
                // Builds the same kind of query as GetDataTableByWhere, then turns each row into a
                // model object.
                strSql.Append(" Select " + strSelectField + " From ITEMCOLUMNCLEARTYPEMASTER");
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
                dtTmp =  DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(), TxObject);
                for (int x = 0; x < dtTmp.Rows.Count; x++)
                {
                    DORLAVEX.Model.ItemColumnClearTypeMaster objItemColumnClearTypeMaster = new DORLAVEX.Model.ItemColumnClearTypeMaster();
                    // Each row is mapped with blnView true. Columns left out of strSelectField are
                    // skipped through Columns.Contains, so those properties keep their defaults.
                    // If the key column is not selected, OriginalClass has no key for a later
                    // Update or Delete.
                    DataTableToProperty(dtTmp, x, objItemColumnClearTypeMaster, true);
                    lstRtnClass.Add(objItemColumnClearTypeMaster);
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // The count is the number of rows read, which equals the number of objects in the
                // returned list.
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }
            return lstRtnClass;
        }

        /// <summary>
        /// Get View ItemColumnClearTypeMaster List By Key By ConnectionStr
        /// </summary>
        /// <param name="strSelectField">Select Field</param>
        /// <param name="strWhere">Where String</param>
        /// <param name="strOrderBy">Order By</param>
        public IList<DORLAVEX.Model.ItemColumnClearTypeMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            IList<DORLAVEX.Model.ItemColumnClearTypeMaster> lstRtnClass = new List<DORLAVEX.Model.ItemColumnClearTypeMaster>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
            using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
            {
              lstRtnClass = GetListByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
              DBHelper.CloseConnection(CnObject);
            }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // The count is taken from the returned list rather than from a table.
                cllReturnInfo.RtnRecordCount = lstRtnClass.Count;
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }
            return lstRtnClass;
        }
        #endregion //End for List

        #region NextAndForward
        /// <summary>
        /// Get Value Of Next
        /// </summary>
        /// <param name="strItemClearTypeID">ItemClearTypeID</param>
        /// <param name="strAndWhere">In Where(And [ColumnsName] = ...... )</param>
        public string ValueNext(string strItemClearTypeID, string strAndWhere)
        {
            StringBuilder strSql = new StringBuilder();
            DataTable dtNext = new DataTable();
            // A non-blank key asks for the smallest ITEMCLEARTYPEID greater than it. A blank or
            // whitespace key asks for the largest ID overall. Ordering follows the database's
            // comparison of the column. A null key throws on Trim, and this method has no catch.
            if (strItemClearTypeID.Trim().Length > 0)
            {
                strSql.Append(" Select  Min  ( ITEMCLEARTYPEID )  as ITEMCLEARTYPEID");
                strSql.Append(" From ITEMCOLUMNCLEARTYPEMASTER");
                strSql.Append(" Where ITEMCLEARTYPEID > " + DBHelper.FormatString(strItemClearTypeID).ToString());
            }
            else
            {
                strSql.Append(" Select  Max  ( ITEMCLEARTYPEID )  as ITEMCLEARTYPEID");
                strSql.Append(" From ITEMCOLUMNCLEARTYPEMASTER");
                // "Where 1 = 1" lets strAndWhere always be appended as an " And ..." clause,
                // whichever branch was taken.
                strSql.Append(" Where 1 = 1");
            }
            // strAndWhere is appended directly after the Where text and must start with its own "
            // And ". The query uses a separate connection from the connection string and no
            // transaction.
            dtNext = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSql.ToString() + strAndWhere);
            if (dtNext.Rows.Count == 0) { return strItemClearTypeID; }
            // When no larger ID exists, Min returns NULL and the input key comes back unchanged.
            // For example, with IDs A01, A02 and A05, ValueNext("A02", "") gives "A05",
            // ValueNext("A05", "") gives "A05", and ValueNext("", "") gives "A05".
            return dtNext.Rows[0]["ITEMCLEARTYPEID"] != System.DBNull.Value ? Convert.ToString(dtNext.Rows[0]["ITEMCLEARTYPEID"]) : strItemClearTypeID;
        }

        /// <summary>
        /// Get Value Of Forward
        /// </summary>
        /// <param name="strItemClearTypeID">ItemClearTypeID</param>
        /// <param name="strAndWhere">In Where(And [ColumnsName] = ...... )</param>
        public string ValueForward(string strItemClearTypeID, string strAndWhere)
        {
            StringBuilder strSql = new StringBuilder();
            DataTable dtNext = new DataTable();
            // Mirror of ValueNext: a non-blank key asks for the largest ID below it, and a blank
            // key asks for the smallest ID overall.
            if (strItemClearTypeID.Trim().Length > 0)
            {
                strSql.Append(" Select  Max  ( ITEMCLEARTYPEID )  as ITEMCLEARTYPEID");
                strSql.Append(" From ITEMCOLUMNCLEARTYPEMASTER");
                strSql.Append(" Where ITEMCLEARTYPEID < " + DBHelper.FormatString(strItemClearTypeID).ToString());
            }
            else
            {
                strSql.Append(" Select  Min  ( ITEMCLEARTYPEID )  as ITEMCLEARTYPEID");
                strSql.Append(" From ITEMCOLUMNCLEARTYPEMASTER");
                strSql.Append(" Where 1 = 1");
            }
            // Same query execution as ValueNext, with strAndWhere appended to the Where text and a
            // separate connection with no transaction.
            dtNext = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSql.ToString() + strAndWhere);
            if (dtNext.Rows.Count == 0) { return strItemClearTypeID; }
            // With IDs A01, A02 and A05, ValueForward("A05", "") gives "A02", ValueForward("A01",
            // "") gives "A01" because Max over no rows is NULL, and ValueForward("", "") gives
            // "A01".
            return dtNext.Rows[0]["ITEMCLEARTYPEID"] != System.DBNull.Value ? Convert.ToString(dtNext.Rows[0]["ITEMCLEARTYPEID"]) : strItemClearTypeID;
        }

        #endregion

        #region IDisposable Members

        // Track whether Dispose has been called.
        private bool disposedValue = false;

        // IDisposable
        protected virtual void Dispose(bool disposing)
        {
            // The disposed flag means a second call does no work inside the check. The flag is set
            // on every call.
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
            // Runs the shared dispose logic with disposing true. SuppressFinalize then tells the
            // runtime not to run a finalizer for this instance; using blocks around this class end
            // here.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

    }
}
