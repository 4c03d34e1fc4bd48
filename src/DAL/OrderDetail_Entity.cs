/*
 * Reads and writes rows of the ORDERDETAIL table, where a row is identified by the pair ORDERID
 * plus ITEMCUSTOMERID, and maps them to and from OrderDetail model objects. Most operations come
 * in pairs: one overload works on a caller-supplied connection and optional transaction and builds
 * and runs the SQL, and the other opens a connection from Common.GetConnectionString, delegates
 * with a null or freshly opened transaction, and closes the connection. Write methods report
 * failure through a returned ReturnInfo instead of throwing, while read methods record status in
 * the shared cllReturnInfo field and rethrow. DataTableToProperty fills both the model and its
 * OriginalClass snapshot, whose key values Update and Delete use in their WHERE clauses.
 * SaveDataTable and SaveList process deletions, then modifications, then insertions, and stop at
 * the first failure.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Text;
using System.Data;
namespace DORLAVEX.DAL
{
    /// <summary>
    /// OrderDetail_Entity
    /// </summary>
    public class OrderDetail_Entity : IDisposable
    {
        /// <summary>
        /// Status of the most recent GetDataTableByKey, GetDataTableByWhere or GetListByWhere call
        /// on this instance. Each of those resets it to success with count -1, then sets
        /// RtnRecordCount to the number of rows or the list size on success, or sets
        /// RtnExecuteSuccess false and the exception message before rethrowing. View and the write
        /// methods return their own status objects and leave this field alone, so a caller that
        /// wants the row count of a read must check it right after that read.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();

        #region  Insert

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="CnObject">CnObject</param>
        /// <param name="objOrderDetail">objOrderDetail</param>
        /// <param name="TxObject">TxObject</param>
        /// <returns></returns>
        public DORLAVEX.Model.ReturnInfo Insert(IDbConnection CnObject, DORLAVEX.Model.OrderDetail objOrderDetail, IDbTransaction TxObject)
        {
            // Starting state of the result: success true, empty message, and RtnRecordCount -1.
            // The -1 survives only if an exception is thrown before the command returns, so -1
            // together with RtnExecuteSuccess false means no row count was ever obtained.
            DORLAVEX.Model.ReturnInfo RtnInfo = new DORLAVEX.Model.ReturnInfo();
            RtnInfo.RtnExecuteSuccess = true;
            RtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            RtnInfo.RtnRecordCount = -1;
            // Collects the named parameters that match the @ placeholders in the statement text;
            // each name added below must match a placeholder exactly or the command will reference
            // a value that was never supplied.
            List<System.Data.IDataParameter> objParaLst = new List<System.Data.IDataParameter>();

            try
            {
                // The column list and the VALUES list are positional in an INSERT, so the sixteen
                // column names here and the sixteen placeholders below must stay in the same
                // order; adding a column means adding it in both places and adding a matching
                // parameter.
                System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
                strSQL.Append(" Insert Into ORDERDETAIL");
                strSQL.Append(" ( ");
                strSQL.Append("ORDERID" + " , ");
                strSQL.Append("ITEMCUSTOMERID" + " , ");
                strSQL.Append("COUNTRYID" + " , ");
                strSQL.Append("NETOPERATORID" + " , ");
                strSQL.Append("TELECODE" + " , ");
                strSQL.Append("PRICE" + " , ");
                strSQL.Append("ITEMASRRANGEID" + " , ");
                strSQL.Append("ITEMACDRANGEID" + " , ");
                strSQL.Append("TELECOUNT" + " , ");
                strSQL.Append("ITEMCLEARTYPEID" + " , ");
                strSQL.Append("ITEMLEASEDTYPEID" + " , ");
                strSQL.Append("ITEMPRICETYPEID" + " , ");
                strSQL.Append("ITEMSTATUSID" + " , ");
                strSQL.Append("ITEMCUSTOMERREMARK" + " , ");
                strSQL.Append("UPDATEDBY" + " , ");
                // The last column name is appended without a trailing separator, so the column
                // list closes cleanly with " ) " on the next step.
                strSQL.Append("UPDATEDDATE");
                strSQL.Append(" ) ");
                strSQL.Append(" Values ");
                strSQL.Append(" ( ");
                // Each placeholder is the column name prefixed with @, which is the same naming
                // the parameter list below uses, so a column, its placeholder and its parameter
                // can be matched by name.
                strSQL.Append("@ORDERID" + " , ");
                strSQL.Append("@ITEMCUSTOMERID" + " , ");
                strSQL.Append("@COUNTRYID" + " , ");
                strSQL.Append("@NETOPERATORID" + " , ");
                strSQL.Append("@TELECODE" + " , ");
                strSQL.Append("@PRICE" + " , ");
                strSQL.Append("@ITEMASRRANGEID" + " , ");
                strSQL.Append("@ITEMACDRANGEID" + " , ");
                strSQL.Append("@TELECOUNT" + " , ");
                strSQL.Append("@ITEMCLEARTYPEID" + " , ");
                strSQL.Append("@ITEMLEASEDTYPEID" + " , ");
                strSQL.Append("@ITEMPRICETYPEID" + " , ");
                strSQL.Append("@ITEMSTATUSID" + " , ");
                strSQL.Append("@ITEMCUSTOMERREMARK" + " , ");
                strSQL.Append("@UPDATEDBY" + " , ");
                // Unlike the column list, every placeholder including this last one is followed by
                // " , ", so the text now ends with a separator that the check below strips before
                // the closing bracket is added.
                strSQL.Append("@UPDATEDDATE" + " , ");

                // Compares the last three characters with " , " and removes them when they match,
                // so "... @UPDATEDBY , @UPDATEDDATE , " becomes "... @UPDATEDBY , @UPDATEDDATE"
                // and the statement ends "@UPDATEDDATE ) ". The builder is far longer than three
                // characters at this point, so the Substring call always has enough text to read.
                if (strSQL.ToString().Substring(strSQL.Length - " , ".Length, " , ".Length) == " , ")
                {
                    strSQL.Remove(strSQL.Length - " , ".Length, " , ".Length);
                }
                strSQL.Append(" ) ");

                // Every value is bound as DbType.String except UPDATEDDATE, which is bound as
                // DbType.DateTime, so numeric-looking fields such as PRICE and TELECOUNT travel as
                // text and any conversion happens on the database side. These calls pass a fifth
                // argument of false, unlike the four-argument calls in Delete and Update.
                objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@ORDERID", System.Data.DbType.String, objOrderDetail.OrderID, false));
                objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@ITEMCUSTOMERID", System.Data.DbType.String, objOrderDetail.ItemCustomerID, false));
                objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@COUNTRYID", System.Data.DbType.String, objOrderDetail.CountryID, false));
                objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@NETOPERATORID", System.Data.DbType.String, objOrderDetail.NetOperatorID, false));
                objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@TELECODE", System.Data.DbType.String, objOrderDetail.TeleCode, false));
                objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@PRICE", System.Data.DbType.String, objOrderDetail.Price, false));
                objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@ITEMASRRANGEID", System.Data.DbType.String, objOrderDetail.ItemASRRangeID, false));
                objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@ITEMACDRANGEID", System.Data.DbType.String, objOrderDetail.ItemACDRangeID, false));
                objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@TELECOUNT", System.Data.DbType.String, objOrderDetail.TeleCount, false));
                objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@ITEMCLEARTYPEID", System.Data.DbType.String, objOrderDetail.ItemClearTypeID, false));
                objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@ITEMLEASEDTYPEID", System.Data.DbType.String, objOrderDetail.ItemLeasedTypeID, false));
                objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@ITEMPRICETYPEID", System.Data.DbType.String, objOrderDetail.ItemPriceTypeID, false));
                objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@ITEMSTATUSID", System.Data.DbType.String, objOrderDetail.ItemStatusID, false));
                objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@ITEMCUSTOMERREMARK", System.Data.DbType.String, objOrderDetail.ItemCustomerRemark, false));
                objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", System.Data.DbType.String, objOrderDetail.UpdatedBy, false));
                // UpdatedDate is the one DateTime property; the model's string properties are all
                // passed as they stand, including the empty string DataTableToProperty stores for
                // a database NULL.
                objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", System.Data.DbType.DateTime, objOrderDetail.UpdatedDate, false));

                // The value returned by RunCommandByIDBConnection becomes RtnRecordCount. TxObject
                // is null when called from the connection-opening overload, and is the shared
                // transaction when called from Save, SaveDataTable or SaveList, which is how a
                // batch of inserts joins one transaction.
                RtnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSQL.ToString(), objParaLst, TxObject);
                RtnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception ex)
            {
                // Any exception from building parameters or running the command is turned into a
                // failed result carrying only the exception message; callers must test
                // RtnExecuteSuccess, because nothing is thrown out of this method.
                RtnInfo.RtnExecuteSuccess = false;
                RtnInfo.RtnLastOperateInfo = ex.Message;
            }
            return RtnInfo;
        }

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="objOrderDetail">objOrderDetail</param>
        /// <returns></returns>
        public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.OrderDetail objOrderDetail)
        {
            // Same default result as the inner overload; it is what the caller gets back if
            // opening the connection fails before the inner Insert runs, in which case
            // RtnRecordCount stays -1.
            DORLAVEX.Model.ReturnInfo RtnInfo = new DORLAVEX.Model.ReturnInfo();
            RtnInfo.RtnExecuteSuccess = true;
            RtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            RtnInfo.RtnRecordCount = -1;
            try
            {
                // The using block disposes the connection even if something throws between opening
                // and the explicit CloseConnection call, so a failed insert does not leave the
                // connection open.
                using (System.Data.IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The inner Insert catches its own exceptions, so this overload's catch mostly
                    // handles failures from Common.GetConnectionString or DBHelper.OpenConnection.
                    // No transaction is passed, so the insert stands on its own.
                    RtnInfo = Insert(CnObject, objOrderDetail, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ex)
            {
                // When control reaches here after the inner call, RtnInfo already holds the inner
                // result and only its success flag and message are overwritten; otherwise it is
                // the locally initialised object with count -1.
                RtnInfo.RtnExecuteSuccess = false;
                RtnInfo.RtnLastOperateInfo = ex.Message;
            }
            return RtnInfo;
        }

        #endregion  Insert

        #region  Delete

        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="CnObject">CnObject</param>
        /// <param name="objOrderDetail">objOrderDetail</param>
        /// <param name="TxObject">TxObject</param>
        /// <returns></returns>
        public DORLAVEX.Model.ReturnInfo Delete(IDbConnection CnObject, DORLAVEX.Model.OrderDetail objOrderDetail, IDbTransaction TxObject)
        {
            // Default result with count -1 until the delete command returns.
            DORLAVEX.Model.ReturnInfo RtnInfo = new DORLAVEX.Model.ReturnInfo();
            RtnInfo.RtnExecuteSuccess = true;
            RtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            RtnInfo.RtnRecordCount = -1;
            List<System.Data.IDataParameter> objParaLst = new List<System.Data.IDataParameter>();

            try
            {
                System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
                // Deletes exactly the row whose composite key equals the values stored in
                // OriginalClass, not the current property values, so a model whose OrderID or
                // ItemCustomerID was edited in memory still deletes the row under its stored key.
                strSQL.Append(" Delete From ORDERDETAIL");
                strSQL.Append(" Where ");
                strSQL.Append("ORDERID" + " =  " + "@OriginalClassORDERID");
                strSQL.Append(" And ");
                strSQL.Append("ITEMCUSTOMERID" + " =  " + "@OriginalClassITEMCUSTOMERID");

                // OriginalClass must be set before calling; DataTableToProperty creates it for
                // every row it maps. A model built by hand without it makes this property access
                // throw, and the catch below turns that into a failed result rather than an
                // exception.
                objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassORDERID", System.Data.DbType.String, objOrderDetail.OriginalClass.OrderID));
                objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassITEMCUSTOMERID", System.Data.DbType.String, objOrderDetail.OriginalClass.ItemCustomerID));

                // The count returned is the number of rows the command reported; 0 means no row
                // had that key, and the method still reports success in that case.
                RtnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSQL.ToString(), objParaLst, TxObject);
                RtnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception ex)
            {
                // Any failure, including a missing OriginalClass or a database error, comes back
                // as RtnExecuteSuccess false with the exception message; RtnRecordCount stays -1.
                RtnInfo.RtnExecuteSuccess = false;
                RtnInfo.RtnLastOperateInfo = ex.Message;
            }

            return RtnInfo;
        }

        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="objOrderDetail">objOrderDetail</param>
        /// <returns></returns>
        public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.OrderDetail objOrderDetail)
        {
            // Default result returned if the connection cannot be opened; otherwise replaced by
            // the inner Delete result.
            DORLAVEX.Model.ReturnInfo RtnInfo = new DORLAVEX.Model.ReturnInfo();
            RtnInfo.RtnExecuteSuccess = true;
            RtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            RtnInfo.RtnRecordCount = -1;
            try
            {
                // Opens a dedicated connection from the configured connection string; the delete
                // runs without a transaction, and the using block disposes the connection even if
                // CloseConnection is never reached.
                using (System.Data.IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Passing null as the transaction makes this a single stand-alone statement,
                    // so it cannot be combined with other changes; use the connection-taking
                    // overload with a transaction for that.
                    RtnInfo = Delete(CnObject, objOrderDetail, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ex)
            {
                RtnInfo.RtnExecuteSuccess = false;
                RtnInfo.RtnLastOperateInfo = ex.Message;
            }
            return RtnInfo;
        }

        /// <summary>
        /// DeleteByWhere
        /// </summary>
        /// <param name="CnObject">CnObject</param>
        /// <param name="strWhere">strWhere</param>
        /// <param name="TxObject">TxObject</param>
        /// <returns></returns>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(IDbConnection CnObject, string strWhere, IDbTransaction TxObject)
        {
            // Default result; the count stays -1 if the statement fails.
            DORLAVEX.Model.ReturnInfo RtnInfo = new DORLAVEX.Model.ReturnInfo();
            RtnInfo.RtnExecuteSuccess = true;
            RtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            RtnInfo.RtnRecordCount = -1;
            try
            {
                System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
                strSQL.Append(" Delete From ORDERDETAIL");
                // strWhere is placed verbatim after " Where ", so it must be a complete SQL
                // condition without the WHERE keyword, for example "ORDERID = 'A1'" produces "
                // Delete From ORDERDETAIL Where ORDERID = 'A1'". An empty string adds no WHERE
                // clause and the statement removes every row of ORDERDETAIL; a null string throws
                // on .Length and is reported as a failure by the catch.
                if (strWhere.Length > 0)
                {
                    strSQL.Append(" Where ");
                    strSQL.Append(strWhere);
                }

                // Uses the RunCommandByIDBConnection overload without a parameter list, since the
                // condition arrives as finished SQL text with any values already embedded.
                RtnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSQL.ToString(), TxObject);
                RtnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception ex)
            {
                RtnInfo.RtnExecuteSuccess = false;
                RtnInfo.RtnLastOperateInfo = ex.Message;
            }
            return RtnInfo;
        }

        /// <summary>
        /// DeleteByWhere
        /// </summary>
        /// <param name="strWhere">strWhere</param>
        /// <returns></returns>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            // Default result returned when opening the connection fails before the inner
            // DeleteByWhere runs.
            DORLAVEX.Model.ReturnInfo RtnInfo = new DORLAVEX.Model.ReturnInfo();
            RtnInfo.RtnExecuteSuccess = true;
            RtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            RtnInfo.RtnRecordCount = -1;
            try
            {
                using (System.Data.IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Runs the condition-based delete on its own connection with no transaction;
                    // the same empty-condition rule applies, so an empty strWhere clears the whole
                    // table.
                    RtnInfo = DeleteByWhere(CnObject, strWhere, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ex)
            {
                RtnInfo.RtnExecuteSuccess = false;
                RtnInfo.RtnLastOperateInfo = ex.Message;
            }
            return RtnInfo;
        }

        #endregion  Delete

        #region  Update

        /// <summary>
        /// Update
        /// </summary>
        /// <param name="CnObject">CnObject</param>
        /// <param name="objOrderDetail">objOrderDetail</param>
        /// <param name="TxObject">TxObject</param>
        /// <returns></returns>
        public DORLAVEX.Model.ReturnInfo Update(IDbConnection CnObject, DORLAVEX.Model.OrderDetail objOrderDetail, IDbTransaction TxObject)
        {
            // Default result; RtnRecordCount becomes either the command's count or 0 when nothing
            // was flagged as changed.
            DORLAVEX.Model.ReturnInfo RtnInfo = new DORLAVEX.Model.ReturnInfo();
            RtnInfo.RtnExecuteSuccess = true;
            RtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            RtnInfo.RtnRecordCount = -1;
            // Despite its name, this flag is set by every column's change flag, key and non-key
            // alike; it records whether the SET list has at least one column and therefore whether
            // any SQL is run at all.
            bool blnKeyChanged = false;
            // Parameters are added only for the flagged columns plus the two original-key values,
            // so the list length varies with how many properties changed.
            List<System.Data.IDataParameter> objParaLst = new List<System.Data.IDataParameter>();

            try
            {
                System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
                strSQL.Append(" Update ORDERDETAIL");
                strSQL.Append(" Set ");
                // Each property has its own mbln..._Changed flag on the model; only flagged
                // columns are written, so unchanged columns keep their database values even if the
                // model holds different text for them. Each flagged column appends "COLUMN =
                // @COLUMN , ".
                if (objOrderDetail.mblnOrderID_Changed)
                {
                    blnKeyChanged = true;
                    strSQL.Append("ORDERID" + " =  " + "@ORDERID" + " , ");
                }

                // Changing ItemCustomerID, like changing OrderID, rewrites part of the key; the
                // WHERE clause still locates the row by the OriginalClass values, so the row is
                // moved to the new key rather than a new row being created.
                if (objOrderDetail.mblnItemCustomerID_Changed)
                {
                    blnKeyChanged = true;
                    strSQL.Append("ITEMCUSTOMERID" + " =  " + "@ITEMCUSTOMERID" + " , ");
                }

                if (objOrderDetail.mblnCountryID_Changed)
                {
                    blnKeyChanged = true;
                    strSQL.Append("COUNTRYID" + " =  " + "@COUNTRYID" + " , ");
                }

                if (objOrderDetail.mblnNetOperatorID_Changed)
                {
                    blnKeyChanged = true;
                    strSQL.Append("NETOPERATORID" + " =  " + "@NETOPERATORID" + " , ");
                }

                if (objOrderDetail.mblnTeleCode_Changed)
                {
                    blnKeyChanged = true;
                    strSQL.Append("TELECODE" + " =  " + "@TELECODE" + " , ");
                }

                // PRICE is written as text like the other non-date columns; the value sent is
                // whatever string the Price property holds.
                if (objOrderDetail.mblnPrice_Changed)
                {
                    blnKeyChanged = true;
                    strSQL.Append("PRICE" + " =  " + "@PRICE" + " , ");
                }

                if (objOrderDetail.mblnItemASRRangeID_Changed)
                {
                    blnKeyChanged = true;
                    strSQL.Append("ITEMASRRANGEID" + " =  " + "@ITEMASRRANGEID" + " , ");
                }

                if (objOrderDetail.mblnItemACDRangeID_Changed)
                {
                    blnKeyChanged = true;
                    strSQL.Append("ITEMACDRANGEID" + " =  " + "@ITEMACDRANGEID" + " , ");
                }

                if (objOrderDetail.mblnTeleCount_Changed)
                {
                    blnKeyChanged = true;
                    strSQL.Append("TELECOUNT" + " =  " + "@TELECOUNT" + " , ");
                }

                if (objOrderDetail.mblnItemClearTypeID_Changed)
                {
                    blnKeyChanged = true;
                    strSQL.Append("ITEMCLEARTYPEID" + " =  " + "@ITEMCLEARTYPEID" + " , ");
                }

                if (objOrderDetail.mblnItemLeasedTypeID_Changed)
                {
                    blnKeyChanged = true;
                    strSQL.Append("ITEMLEASEDTYPEID" + " =  " + "@ITEMLEASEDTYPEID" + " , ");
                }

                if (objOrderDetail.mblnItemPriceTypeID_Changed)
                {
                    blnKeyChanged = true;
                    strSQL.Append("ITEMPRICETYPEID" + " =  " + "@ITEMPRICETYPEID" + " , ");
                }

                if (objOrderDetail.mblnItemStatusID_Changed)
                {
                    blnKeyChanged = true;
                    strSQL.Append("ITEMSTATUSID" + " =  " + "@ITEMSTATUSID" + " , ");
                }

                if (objOrderDetail.mblnItemCustomerRemark_Changed)
                {
                    blnKeyChanged = true;
                    strSQL.Append("ITEMCUSTOMERREMARK" + " =  " + "@ITEMCUSTOMERREMARK" + " , ");
                }

                if (objOrderDetail.mblnUpdatedBy_Changed)
                {
                    blnKeyChanged = true;
                    strSQL.Append("UPDATEDBY" + " =  " + "@UPDATEDBY" + " , ");
                }

                // UPDATEDDATE is the last column checked, and the only one whose parameter below
                // is bound as DbType.DateTime.
                if (objOrderDetail.mblnUpdatedDate_Changed)
                {
                    blnKeyChanged = true;
                    strSQL.Append("UPDATEDDATE" + " =  " + "@UPDATEDDATE" + " , ");
                }

                // Removes the trailing " , " left by the last flagged column. Example with only
                // Price flagged: "Update ORDERDETAIL Set PRICE =  @PRICE , " becomes "... Set
                // PRICE =  @PRICE" and the WHERE clause follows. With nothing flagged the text
                // ends in " Set " and is left unchanged, but that text is never executed because
                // blnKeyChanged stays false.
                if (strSQL.ToString().Substring(strSQL.Length - " , ".Length, " , ".Length) == " , ")
                {
                    strSQL.Remove(strSQL.Length - " , ".Length, " , ".Length);
                }
                // The row is located by its original key from OriginalClass, so this method
                // requires OriginalClass to be filled, which DataTableToProperty does for every
                // row that is not newly added.
                strSQL.Append(" Where ");
                strSQL.Append("ORDERID" + " =  " + "@OriginalClassORDERID");
                strSQL.Append(" And ");
                strSQL.Append("ITEMCUSTOMERID" + " =  " + "@OriginalClassITEMCUSTOMERID");

                // The conditions here must mirror the SET-list conditions above one for one; if a
                // column were added to the SET list without its parameter here, the command would
                // reference an unbound placeholder, and the reverse would send an unused
                // parameter.
                if (objOrderDetail.mblnOrderID_Changed)
                {
                    objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@ORDERID", System.Data.DbType.String, objOrderDetail.OrderID));
                }

                if (objOrderDetail.mblnItemCustomerID_Changed)
                {
                    objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@ITEMCUSTOMERID", System.Data.DbType.String, objOrderDetail.ItemCustomerID));
                }

                if (objOrderDetail.mblnCountryID_Changed)
                {
                    objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@COUNTRYID", System.Data.DbType.String, objOrderDetail.CountryID));
                }

                if (objOrderDetail.mblnNetOperatorID_Changed)
                {
                    objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@NETOPERATORID", System.Data.DbType.String, objOrderDetail.NetOperatorID));
                }

                if (objOrderDetail.mblnTeleCode_Changed)
                {
                    objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@TELECODE", System.Data.DbType.String, objOrderDetail.TeleCode));
                }

                if (objOrderDetail.mblnPrice_Changed)
                {
                    objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@PRICE", System.Data.DbType.String, objOrderDetail.Price));
                }

                if (objOrderDetail.mblnItemASRRangeID_Changed)
                {
                    objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@ITEMASRRANGEID", System.Data.DbType.String, objOrderDetail.ItemASRRangeID));
                }

                if (objOrderDetail.mblnItemACDRangeID_Changed)
                {
                    objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@ITEMACDRANGEID", System.Data.DbType.String, objOrderDetail.ItemACDRangeID));
                }

                if (objOrderDetail.mblnTeleCount_Changed)
                {
                    objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@TELECOUNT", System.Data.DbType.String, objOrderDetail.TeleCount));
                }

                if (objOrderDetail.mblnItemClearTypeID_Changed)
                {
                    objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@ITEMCLEARTYPEID", System.Data.DbType.String, objOrderDetail.ItemClearTypeID));
                }

                if (objOrderDetail.mblnItemLeasedTypeID_Changed)
                {
                    objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@ITEMLEASEDTYPEID", System.Data.DbType.String, objOrderDetail.ItemLeasedTypeID));
                }

                if (objOrderDetail.mblnItemPriceTypeID_Changed)
                {
                    objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@ITEMPRICETYPEID", System.Data.DbType.String, objOrderDetail.ItemPriceTypeID));
                }

                if (objOrderDetail.mblnItemStatusID_Changed)
                {
                    objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@ITEMSTATUSID", System.Data.DbType.String, objOrderDetail.ItemStatusID));
                }

                if (objOrderDetail.mblnItemCustomerRemark_Changed)
                {
                    objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@ITEMCUSTOMERREMARK", System.Data.DbType.String, objOrderDetail.ItemCustomerRemark));
                }

                if (objOrderDetail.mblnUpdatedBy_Changed)
                {
                    objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", System.Data.DbType.String, objOrderDetail.UpdatedBy));
                }

                if (objOrderDetail.mblnUpdatedDate_Changed)
                {
                    // The date parameter is bound as DateTime; all the others in this method use
                    // the four-argument GetDataParameter call and DbType.String.
                    objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", System.Data.DbType.DateTime, objOrderDetail.UpdatedDate));
                }

                // The two original-key parameters are always added, whether or not anything
                // changed, because the WHERE clause always references them.
                objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassORDERID", System.Data.DbType.String, objOrderDetail.OriginalClass.OrderID));
                objParaLst.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassITEMCUSTOMERID", System.Data.DbType.String, objOrderDetail.OriginalClass.ItemCustomerID));

                // When no column was flagged, no command is sent and the result is success with
                // RtnRecordCount 0, the same count a database update matching no row would give,
                // so callers cannot tell those two cases apart from the count alone.
                if (blnKeyChanged)
                {
                    RtnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSQL.ToString(), objParaLst, TxObject);
                }
                else
                {
                    RtnInfo.RtnRecordCount = 0;
                }
                RtnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception ex)
            {
                // Failures from a missing OriginalClass, a parameter problem or the database all
                // end here and come back as a failed result with the exception message;
                // RtnRecordCount stays -1.
                RtnInfo.RtnExecuteSuccess = false;
                RtnInfo.RtnLastOperateInfo = ex.Message;
            }
            return RtnInfo;
        }

        /// <summary>
        /// Update
        /// </summary>
        /// <param name="objOrderDetail">objOrderDetail</param>
        /// <returns></returns>
        public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.OrderDetail objOrderDetail)
        {
            // Default result returned if the connection cannot be opened before the inner Update
            // runs.
            DORLAVEX.Model.ReturnInfo RtnInfo = new DORLAVEX.Model.ReturnInfo();
            RtnInfo.RtnExecuteSuccess = true;
            RtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            RtnInfo.RtnRecordCount = -1;
            try
            {
                using (System.Data.IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Runs the flagged-column update on a dedicated connection with no
                    // transaction; the outcome, including the 0 count for an object with no
                    // changes, comes straight from the inner overload.
                    RtnInfo = Update(CnObject, objOrderDetail, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ex)
            {
                RtnInfo.RtnExecuteSuccess = false;
                RtnInfo.RtnLastOperateInfo = ex.Message;
            }
            return RtnInfo;
        }
        #endregion  Update

        #region  Datatable转换成Model

        /// <summary>
        /// 把DataTable中的数据转换到OrderDetail对象中
        /// </summary>
        /// <param name="dtTmp">表名称</param>
        /// <param name="intRow">表行号</param>
        /// <param name="objOrderDetail">OrderDetail</param>
        /// <param name="blnView">调用这个方法的目的：如果是查看，那么就全部为True 执行OnPropertyChange如果不是查看则全部为False</param>
        public void DataTableToProperty(DataTable dtTmp, int intRow, DORLAVEX.Model.OrderDetail objOrderDetail, bool blnView)
        {
            // A fresh OriginalClass is created on every call, so any previous snapshot on the
            // object is discarded and replaced by values read from this row; its status is
            // Unchanged because it represents the row as last stored.
            objOrderDetail.OriginalClass = new DORLAVEX.Model.OrderDetail();
            objOrderDetail.OriginalClass.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;
            // The object's init flag takes the value of blnView while the snapshot's is forced to
            // true; both stay in that state while the properties below are assigned and are
            // cleared to false at the end, so any behaviour the model ties to this flag applies
            // only during loading.
            objOrderDetail.mblnObjectInit_Flag = blnView;
            objOrderDetail.OriginalClass.mblnObjectInit_Flag = true;

            // Copies the DataRow state into RtnRowStatus, which Save later uses to choose Delete,
            // Update or Insert. Detached rows and any other state leave RtnRowStatus at whatever
            // value the object already had, so a new OrderDetail keeps its constructor default.
            switch (dtTmp.Rows[intRow].RowState)
            {
                case System.Data.DataRowState.Added:
                    objOrderDetail.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
                    break;

                case System.Data.DataRowState.Deleted:
                    objOrderDetail.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Deleted;
                    break;

                case System.Data.DataRowState.Detached:
                    break;

                case System.Data.DataRowState.Modified:
                    objOrderDetail.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    break;

                case System.Data.DataRowState.Unchanged:
                    objOrderDetail.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;
                    break;

                default:
                    break;
            }
            // Each column is mapped only if the table has it, so a table produced by a custom
            // select list fills only the matching properties and leaves the others at their
            // existing values.
            if (dtTmp.Columns.Contains("ORDERID"))
            {
                // GeVersion chooses the Original version for a deleted row, because ADO.NET throws
                // DeletedRowInaccessibleException when the Current version of a deleted row is
                // read; for all other states the Current value is used.
                if (dtTmp.Rows[intRow]["ORDERID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    // A database NULL sets the isNull flag and stores DBHelper.StringEmpty in the
                    // property, so the flag, not the property text, is what distinguishes NULL
                    // from an empty string.
                    objOrderDetail.mblnOrderID_isNull = true;
                    objOrderDetail.OrderID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetail.mblnOrderID_isNull = false;
                    objOrderDetail.OrderID = Convert.ToString(dtTmp.Rows[intRow]["ORDERID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                // The original snapshot is read for every status other than New, because an added
                // DataRow has no Original version and reading it would throw. For an Unchanged row
                // the Original and Current values are the same; for a Modified row they differ
                // wherever the table was edited.
                if (objOrderDetail.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    // The snapshot always reads DataRowVersion.Original, so for a Modified row
                    // OriginalClass.OrderID holds the key as it was before the edit, which is the
                    // value Update and Delete put in their WHERE clauses.
                    if (dtTmp.Rows[intRow]["ORDERID", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetail.OriginalClass.mblnOrderID_isNull = true;
                        objOrderDetail.OriginalClass.OrderID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetail.OriginalClass.mblnOrderID_isNull = false;
                        objOrderDetail.OriginalClass.OrderID = Convert.ToString(dtTmp.Rows[intRow]["ORDERID", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            // ITEMCUSTOMERID is the second half of the key, so its original value is equally
            // needed for Update and Delete to locate the row; if the table lacks this column,
            // OriginalClass.ItemCustomerID is left at its default.
            if (dtTmp.Columns.Contains("ITEMCUSTOMERID"))
            {
                if (dtTmp.Rows[intRow]["ITEMCUSTOMERID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetail.mblnItemCustomerID_isNull = true;
                    objOrderDetail.ItemCustomerID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetail.mblnItemCustomerID_isNull = false;
                    objOrderDetail.ItemCustomerID = Convert.ToString(dtTmp.Rows[intRow]["ITEMCUSTOMERID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetail.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ITEMCUSTOMERID", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetail.OriginalClass.mblnItemCustomerID_isNull = true;
                        objOrderDetail.OriginalClass.ItemCustomerID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetail.OriginalClass.mblnItemCustomerID_isNull = false;
                        objOrderDetail.OriginalClass.ItemCustomerID = Convert.ToString(dtTmp.Rows[intRow]["ITEMCUSTOMERID", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            // The remaining columns follow the same pattern as the key columns: current or
            // deleted-row value into the object, original value into OriginalClass for rows that
            // are not New.
            if (dtTmp.Columns.Contains("COUNTRYID"))
            {
                if (dtTmp.Rows[intRow]["COUNTRYID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetail.mblnCountryID_isNull = true;
                    objOrderDetail.CountryID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetail.mblnCountryID_isNull = false;
                    objOrderDetail.CountryID = Convert.ToString(dtTmp.Rows[intRow]["COUNTRYID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetail.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["COUNTRYID", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetail.OriginalClass.mblnCountryID_isNull = true;
                        objOrderDetail.OriginalClass.CountryID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetail.OriginalClass.mblnCountryID_isNull = false;
                        objOrderDetail.OriginalClass.CountryID = Convert.ToString(dtTmp.Rows[intRow]["COUNTRYID", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("NETOPERATORID"))
            {
                if (dtTmp.Rows[intRow]["NETOPERATORID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetail.mblnNetOperatorID_isNull = true;
                    objOrderDetail.NetOperatorID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetail.mblnNetOperatorID_isNull = false;
                    objOrderDetail.NetOperatorID = Convert.ToString(dtTmp.Rows[intRow]["NETOPERATORID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetail.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["NETOPERATORID", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetail.OriginalClass.mblnNetOperatorID_isNull = true;
                        objOrderDetail.OriginalClass.NetOperatorID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetail.OriginalClass.mblnNetOperatorID_isNull = false;
                        objOrderDetail.OriginalClass.NetOperatorID = Convert.ToString(dtTmp.Rows[intRow]["NETOPERATORID", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("TELECODE"))
            {
                if (dtTmp.Rows[intRow]["TELECODE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetail.mblnTeleCode_isNull = true;
                    objOrderDetail.TeleCode = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetail.mblnTeleCode_isNull = false;
                    objOrderDetail.TeleCode = Convert.ToString(dtTmp.Rows[intRow]["TELECODE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetail.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["TELECODE", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetail.OriginalClass.mblnTeleCode_isNull = true;
                        objOrderDetail.OriginalClass.TeleCode = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetail.OriginalClass.mblnTeleCode_isNull = false;
                        objOrderDetail.OriginalClass.TeleCode = Convert.ToString(dtTmp.Rows[intRow]["TELECODE", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            // PRICE is read with Convert.ToString, so a numeric database value is kept as its
            // string form in the current culture, and that same text is what Insert and Update
            // later send back.
            if (dtTmp.Columns.Contains("PRICE"))
            {
                if (dtTmp.Rows[intRow]["PRICE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetail.mblnPrice_isNull = true;
                    objOrderDetail.Price = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetail.mblnPrice_isNull = false;
                    objOrderDetail.Price = Convert.ToString(dtTmp.Rows[intRow]["PRICE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetail.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["PRICE", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetail.OriginalClass.mblnPrice_isNull = true;
                        objOrderDetail.OriginalClass.Price = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetail.OriginalClass.mblnPrice_isNull = false;
                        objOrderDetail.OriginalClass.Price = Convert.ToString(dtTmp.Rows[intRow]["PRICE", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("ITEMASRRANGEID"))
            {
                if (dtTmp.Rows[intRow]["ITEMASRRANGEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetail.mblnItemASRRangeID_isNull = true;
                    objOrderDetail.ItemASRRangeID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetail.mblnItemASRRangeID_isNull = false;
                    objOrderDetail.ItemASRRangeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMASRRANGEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetail.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ITEMASRRANGEID", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetail.OriginalClass.mblnItemASRRangeID_isNull = true;
                        objOrderDetail.OriginalClass.ItemASRRangeID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetail.OriginalClass.mblnItemASRRangeID_isNull = false;
                        objOrderDetail.OriginalClass.ItemASRRangeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMASRRANGEID", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("ITEMACDRANGEID"))
            {
                if (dtTmp.Rows[intRow]["ITEMACDRANGEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetail.mblnItemACDRangeID_isNull = true;
                    objOrderDetail.ItemACDRangeID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetail.mblnItemACDRangeID_isNull = false;
                    objOrderDetail.ItemACDRangeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMACDRANGEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetail.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ITEMACDRANGEID", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetail.OriginalClass.mblnItemACDRangeID_isNull = true;
                        objOrderDetail.OriginalClass.ItemACDRangeID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetail.OriginalClass.mblnItemACDRangeID_isNull = false;
                        objOrderDetail.OriginalClass.ItemACDRangeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMACDRANGEID", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            // TELECOUNT is also converted to a string rather than kept as a number, matching how
            // Insert and Update bind it as DbType.String.
            if (dtTmp.Columns.Contains("TELECOUNT"))
            {
                if (dtTmp.Rows[intRow]["TELECOUNT", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetail.mblnTeleCount_isNull = true;
                    objOrderDetail.TeleCount = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetail.mblnTeleCount_isNull = false;
                    objOrderDetail.TeleCount = Convert.ToString(dtTmp.Rows[intRow]["TELECOUNT", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetail.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["TELECOUNT", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetail.OriginalClass.mblnTeleCount_isNull = true;
                        objOrderDetail.OriginalClass.TeleCount = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetail.OriginalClass.mblnTeleCount_isNull = false;
                        objOrderDetail.OriginalClass.TeleCount = Convert.ToString(dtTmp.Rows[intRow]["TELECOUNT", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("ITEMCLEARTYPEID"))
            {
                if (dtTmp.Rows[intRow]["ITEMCLEARTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetail.mblnItemClearTypeID_isNull = true;
                    objOrderDetail.ItemClearTypeID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetail.mblnItemClearTypeID_isNull = false;
                    objOrderDetail.ItemClearTypeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMCLEARTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetail.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ITEMCLEARTYPEID", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetail.OriginalClass.mblnItemClearTypeID_isNull = true;
                        objOrderDetail.OriginalClass.ItemClearTypeID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetail.OriginalClass.mblnItemClearTypeID_isNull = false;
                        objOrderDetail.OriginalClass.ItemClearTypeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMCLEARTYPEID", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("ITEMLEASEDTYPEID"))
            {
                if (dtTmp.Rows[intRow]["ITEMLEASEDTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetail.mblnItemLeasedTypeID_isNull = true;
                    objOrderDetail.ItemLeasedTypeID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetail.mblnItemLeasedTypeID_isNull = false;
                    objOrderDetail.ItemLeasedTypeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMLEASEDTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetail.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ITEMLEASEDTYPEID", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetail.OriginalClass.mblnItemLeasedTypeID_isNull = true;
                        objOrderDetail.OriginalClass.ItemLeasedTypeID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetail.OriginalClass.mblnItemLeasedTypeID_isNull = false;
                        objOrderDetail.OriginalClass.ItemLeasedTypeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMLEASEDTYPEID", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("ITEMPRICETYPEID"))
            {
                if (dtTmp.Rows[intRow]["ITEMPRICETYPEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetail.mblnItemPriceTypeID_isNull = true;
                    objOrderDetail.ItemPriceTypeID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetail.mblnItemPriceTypeID_isNull = false;
                    objOrderDetail.ItemPriceTypeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMPRICETYPEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetail.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ITEMPRICETYPEID", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetail.OriginalClass.mblnItemPriceTypeID_isNull = true;
                        objOrderDetail.OriginalClass.ItemPriceTypeID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetail.OriginalClass.mblnItemPriceTypeID_isNull = false;
                        objOrderDetail.OriginalClass.ItemPriceTypeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMPRICETYPEID", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("ITEMSTATUSID"))
            {
                if (dtTmp.Rows[intRow]["ITEMSTATUSID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetail.mblnItemStatusID_isNull = true;
                    objOrderDetail.ItemStatusID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetail.mblnItemStatusID_isNull = false;
                    objOrderDetail.ItemStatusID = Convert.ToString(dtTmp.Rows[intRow]["ITEMSTATUSID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetail.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ITEMSTATUSID", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetail.OriginalClass.mblnItemStatusID_isNull = true;
                        objOrderDetail.OriginalClass.ItemStatusID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetail.OriginalClass.mblnItemStatusID_isNull = false;
                        objOrderDetail.OriginalClass.ItemStatusID = Convert.ToString(dtTmp.Rows[intRow]["ITEMSTATUSID", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            // ITEMCUSTOMERREMARK follows the same NULL-to-empty rule, so an empty remark and a
            // NULL remark differ only in mblnItemCustomerRemark_isNull.
            if (dtTmp.Columns.Contains("ITEMCUSTOMERREMARK"))
            {
                if (dtTmp.Rows[intRow]["ITEMCUSTOMERREMARK", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetail.mblnItemCustomerRemark_isNull = true;
                    objOrderDetail.ItemCustomerRemark = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetail.mblnItemCustomerRemark_isNull = false;
                    objOrderDetail.ItemCustomerRemark = Convert.ToString(dtTmp.Rows[intRow]["ITEMCUSTOMERREMARK", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetail.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ITEMCUSTOMERREMARK", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetail.OriginalClass.mblnItemCustomerRemark_isNull = true;
                        objOrderDetail.OriginalClass.ItemCustomerRemark = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetail.OriginalClass.mblnItemCustomerRemark_isNull = false;
                        objOrderDetail.OriginalClass.ItemCustomerRemark = Convert.ToString(dtTmp.Rows[intRow]["ITEMCUSTOMERREMARK", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetail.mblnUpdatedBy_isNull = true;
                    objOrderDetail.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetail.mblnUpdatedBy_isNull = false;
                    objOrderDetail.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetail.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDBY", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetail.OriginalClass.mblnUpdatedBy_isNull = true;
                        objOrderDetail.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetail.OriginalClass.mblnUpdatedBy_isNull = false;
                        objOrderDetail.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            // UPDATEDDATE is the only column converted with Convert.ToDateTime; a NULL becomes
            // DBHelper.DateEmpty with the isNull flag set. A non-date value in this column makes
            // Convert.ToDateTime throw, and the exception propagates to the caller since this
            // method has no catch.
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetail.mblnUpdatedDate_isNull = true;
                    objOrderDetail.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objOrderDetail.mblnUpdatedDate_isNull = false;
                    objOrderDetail.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetail.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDDATE", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetail.OriginalClass.mblnUpdatedDate_isNull = true;
                        // The snapshot uses the same empty-date substitution, so comparing the two
                        // dates only makes sense together with their isNull flags.
                        objOrderDetail.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objOrderDetail.OriginalClass.mblnUpdatedDate_isNull = false;
                        objOrderDetail.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            // Clearing both init flags ends the loading phase; assignments made by callers after
            // this point run with the flag false.
            objOrderDetail.mblnObjectInit_Flag = false;
            objOrderDetail.OriginalClass.mblnObjectInit_Flag = false;
        }

        /// <summary>
        /// 根据DataRow值决定使用DataRowVersion.Current或者DataRowVersion.Original
        /// </summary>
        /// <returns>DataRowVersion.Current表示使用Current，Origianl为Delete时使用</returns>
        private DataRowVersion GeVersion(DataRowState drsValue)
        {
            // Deleted rows only expose their Original version, so this is the one state that
            // switches away from Current; Added, Modified, Unchanged and Detached rows all read
            // Current.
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
        /// 把DataTable值赋给Model.OrderDetail
        /// </summary>
        /// <param name="dtTmp">表名称</param>
        /// <param name="intRow">行号</param>
        /// <param name="objOrderDetail">OrderDetail</param>
        public void DataTableToPropertyValue(DataTable dtTmp, int intRow, DORLAVEX.Model.OrderDetail objOrderDetail)
        {
            // Unlike DataTableToProperty, this copies values into an existing object without
            // creating OriginalClass, changing RtnRowStatus or touching the init flags, so it
            // refreshes property values while keeping the object's snapshot and status as they
            // were.
            if (dtTmp.Columns.Contains("ORDERID"))
            {
                // Uses the same version rule as DataTableToProperty, so a deleted row still yields
                // its last stored values here.
                if (dtTmp.Rows[intRow]["ORDERID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    // The NULL rule is the same as in DataTableToProperty: isNull set to true and
                    // the property set to DBHelper.StringEmpty.
                    objOrderDetail.mblnOrderID_isNull = true;
                    objOrderDetail.OrderID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetail.mblnOrderID_isNull = false;
                    objOrderDetail.OrderID = Convert.ToString(dtTmp.Rows[intRow]["ORDERID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("ITEMCUSTOMERID"))
            {
                if (dtTmp.Rows[intRow]["ITEMCUSTOMERID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetail.mblnItemCustomerID_isNull = true;
                    objOrderDetail.ItemCustomerID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetail.mblnItemCustomerID_isNull = false;
                    objOrderDetail.ItemCustomerID = Convert.ToString(dtTmp.Rows[intRow]["ITEMCUSTOMERID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("COUNTRYID"))
            {
                if (dtTmp.Rows[intRow]["COUNTRYID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetail.mblnCountryID_isNull = true;
                    objOrderDetail.CountryID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetail.mblnCountryID_isNull = false;
                    objOrderDetail.CountryID = Convert.ToString(dtTmp.Rows[intRow]["COUNTRYID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("NETOPERATORID"))
            {
                if (dtTmp.Rows[intRow]["NETOPERATORID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetail.mblnNetOperatorID_isNull = true;
                    objOrderDetail.NetOperatorID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetail.mblnNetOperatorID_isNull = false;
                    objOrderDetail.NetOperatorID = Convert.ToString(dtTmp.Rows[intRow]["NETOPERATORID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("TELECODE"))
            {
                if (dtTmp.Rows[intRow]["TELECODE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetail.mblnTeleCode_isNull = true;
                    objOrderDetail.TeleCode = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetail.mblnTeleCode_isNull = false;
                    objOrderDetail.TeleCode = Convert.ToString(dtTmp.Rows[intRow]["TELECODE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("PRICE"))
            {
                if (dtTmp.Rows[intRow]["PRICE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetail.mblnPrice_isNull = true;
                    objOrderDetail.Price = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetail.mblnPrice_isNull = false;
                    objOrderDetail.Price = Convert.ToString(dtTmp.Rows[intRow]["PRICE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("ITEMASRRANGEID"))
            {
                if (dtTmp.Rows[intRow]["ITEMASRRANGEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetail.mblnItemASRRangeID_isNull = true;
                    objOrderDetail.ItemASRRangeID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetail.mblnItemASRRangeID_isNull = false;
                    objOrderDetail.ItemASRRangeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMASRRANGEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("ITEMACDRANGEID"))
            {
                if (dtTmp.Rows[intRow]["ITEMACDRANGEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetail.mblnItemACDRangeID_isNull = true;
                    objOrderDetail.ItemACDRangeID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetail.mblnItemACDRangeID_isNull = false;
                    objOrderDetail.ItemACDRangeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMACDRANGEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("TELECOUNT"))
            {
                if (dtTmp.Rows[intRow]["TELECOUNT", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetail.mblnTeleCount_isNull = true;
                    objOrderDetail.TeleCount = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetail.mblnTeleCount_isNull = false;
                    objOrderDetail.TeleCount = Convert.ToString(dtTmp.Rows[intRow]["TELECOUNT", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("ITEMCLEARTYPEID"))
            {
                if (dtTmp.Rows[intRow]["ITEMCLEARTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetail.mblnItemClearTypeID_isNull = true;
                    objOrderDetail.ItemClearTypeID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetail.mblnItemClearTypeID_isNull = false;
                    objOrderDetail.ItemClearTypeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMCLEARTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("ITEMLEASEDTYPEID"))
            {
                if (dtTmp.Rows[intRow]["ITEMLEASEDTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetail.mblnItemLeasedTypeID_isNull = true;
                    objOrderDetail.ItemLeasedTypeID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetail.mblnItemLeasedTypeID_isNull = false;
                    objOrderDetail.ItemLeasedTypeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMLEASEDTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("ITEMPRICETYPEID"))
            {
                if (dtTmp.Rows[intRow]["ITEMPRICETYPEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetail.mblnItemPriceTypeID_isNull = true;
                    objOrderDetail.ItemPriceTypeID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetail.mblnItemPriceTypeID_isNull = false;
                    objOrderDetail.ItemPriceTypeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMPRICETYPEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("ITEMSTATUSID"))
            {
                if (dtTmp.Rows[intRow]["ITEMSTATUSID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetail.mblnItemStatusID_isNull = true;
                    objOrderDetail.ItemStatusID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetail.mblnItemStatusID_isNull = false;
                    objOrderDetail.ItemStatusID = Convert.ToString(dtTmp.Rows[intRow]["ITEMSTATUSID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("ITEMCUSTOMERREMARK"))
            {
                if (dtTmp.Rows[intRow]["ITEMCUSTOMERREMARK", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetail.mblnItemCustomerRemark_isNull = true;
                    objOrderDetail.ItemCustomerRemark = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetail.mblnItemCustomerRemark_isNull = false;
                    objOrderDetail.ItemCustomerRemark = Convert.ToString(dtTmp.Rows[intRow]["ITEMCUSTOMERREMARK", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetail.mblnUpdatedBy_isNull = true;
                    objOrderDetail.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetail.mblnUpdatedBy_isNull = false;
                    objOrderDetail.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            // The date column again uses DBHelper.DateEmpty for NULL and Convert.ToDateTime
            // otherwise; columns missing from the table leave the corresponding properties
            // untouched.
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetail.mblnUpdatedDate_isNull = true;
                    objOrderDetail.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objOrderDetail.mblnUpdatedDate_isNull = false;
                    objOrderDetail.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
        }
        #endregion  Datatable转换成Model

        #region  SaveDataTable

        /// <summary>
        /// 保存一个实体
        /// </summary>
        /// <param name="CnObject">CnObject</param>
        /// <param name="objOrderDetail">OrderDetail</param>
        /// <param name="TxObject">TxObject</param>
        /// <returns></returns>
        public DORLAVEX.Model.ReturnInfo Save(IDbConnection CnObject, DORLAVEX.Model.OrderDetail objOrderDetail, IDbTransaction TxObject)
        {
            // Builds a message prefix used only when this method's own catch runs.
            System.Text.StringBuilder sbMessage = new System.Text.StringBuilder();
            // Default result: success, empty message, count -1. An object whose status is
            // Unchanged matches none of the branches below, so it returns this default without any
            // SQL being run.
            DORLAVEX.Model.ReturnInfo RtnInfo = new DORLAVEX.Model.ReturnInfo();
            RtnInfo.RtnExecuteSuccess = true;
            RtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            RtnInfo.RtnRecordCount = -1;
            try
            {
                // Dispatches on RtnRowStatus, which DataTableToProperty derives from the DataRow
                // state or the caller sets directly: Deleted runs Delete, Modified runs Update,
                // New runs Insert, all on the caller's connection and transaction.
                if (objOrderDetail.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                {
                    RtnInfo = this.Delete(CnObject, objOrderDetail, TxObject);
                }
                else if (objOrderDetail.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                {
                    RtnInfo = this.Update(CnObject, objOrderDetail, TxObject);
                }
                else if (objOrderDetail.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                {
                    RtnInfo = this.Insert(CnObject, objOrderDetail, TxObject);
                }
            }
            catch (Exception ex)
            {
                // Delete, Update and Insert catch their own exceptions, so this catch runs only
                // when something outside them throws, for example reading RtnRowStatus from a null
                // objOrderDetail.
                RtnInfo.RtnExecuteSuccess = false;
                RtnInfo.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + ex.Message;
            }
            return RtnInfo;
        }

        /// <summary>
        /// 保存一个实体
        /// </summary>
        /// <param name="objOrderDetail">OrderDetail</param>
        /// <returns></returns>
        public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.OrderDetail objOrderDetail)
        {
            // Default result; for an Unchanged object it is returned as it is, with success and
            // count -1.
            DORLAVEX.Model.ReturnInfo RtnInfo = new DORLAVEX.Model.ReturnInfo();
            RtnInfo.RtnExecuteSuccess = true;
            RtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            RtnInfo.RtnRecordCount = -1;
            try
            {
                // Repeats the status dispatch of the other overload on a dedicated connection with
                // no transaction, instead of delegating to it; a change to the dispatch rules must
                // be made in both places.
                using (System.Data.IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    if (objOrderDetail.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                    {
                        RtnInfo = this.Delete(CnObject, objOrderDetail, null);
                    }
                    else if (objOrderDetail.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                    {
                        RtnInfo = this.Update(CnObject, objOrderDetail, null);
                    }
                    else if (objOrderDetail.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                    {
                        RtnInfo = this.Insert(CnObject, objOrderDetail, null);
                    }
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ex)
            {
                // Reached mainly when opening the connection fails, since the called write methods
                // report their own failures in the returned object.
                RtnInfo.RtnExecuteSuccess = false;
                RtnInfo.RtnLastOperateInfo = ex.Message;
                return RtnInfo;
            }
            return RtnInfo;
        }

        /// <summary>
        /// 保存一个Datatable
        /// </summary>
        /// <param name="CnObject">CnObject</param>
        /// <param name="dtSave">Datatable</param>
        /// <param name="TxObject">TxObject</param>
        /// <returns></returns>
        public DORLAVEX.Model.ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
        {
            // Unlike the single-row methods, the count starts at 0 because it will hold the number
            // of rows processed.
            DORLAVEX.Model.ReturnInfo RtnInfo = new DORLAVEX.Model.ReturnInfo();
            RtnInfo.RtnExecuteSuccess = true;
            RtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            RtnInfo.RtnRecordCount = 0;

            int intSaveCount = 0;
            try
            {
                int i = 0;
                // First pass handles only deleted rows. Doing all deletions before any update or
                // insert means a key freed by a deleted row can be reused by a modified or added
                // row in the same table without colliding with the not-yet-deleted row where the
                // database enforces a unique key.
                for (; i < dtSave.Rows.Count; i++)
                {
                    DataRowState objRowState = dtSave.Rows[i].RowState;
                    if (objRowState == DataRowState.Deleted)
                    {
                        DORLAVEX.Model.OrderDetail objOrderDetail = new DORLAVEX.Model.OrderDetail();
                        // For a deleted row DataTableToProperty reads Original values, and
                        // OriginalClass is filled too, so Delete finds the row by the key it had
                        // when it was loaded.
                        DataTableToProperty(dtSave, i, objOrderDetail, false);
                        RtnInfo = this.Delete(CnObject, objOrderDetail, TxObject);
                        objOrderDetail = null;
                        // The first failure returns that row's ReturnInfo at once; rows processed
                        // earlier in this call were already sent to the database, so whether they
                        // persist depends on the transaction the caller passed in.
                        if (!RtnInfo.RtnExecuteSuccess)
                        {
                            return RtnInfo;
                        }
                        // Counts rows handled, not rows affected: a delete that matched no row
                        // still adds 1.
                        intSaveCount = intSaveCount + 1;
                    }
                }

                i = 0;
                // Second pass handles modified rows; they go through Save, which dispatches to
                // Update because DataTableToProperty set RtnRowStatus to Modified from the row
                // state.
                for (; i < dtSave.Rows.Count; i++)
                {
                    DataRowState objRowState = dtSave.Rows[i].RowState;
                    if (objRowState == DataRowState.Modified)
                    {
                        DORLAVEX.Model.OrderDetail objOrderDetail = new DORLAVEX.Model.OrderDetail();
                        DataTableToProperty(dtSave, i, objOrderDetail, false);
                        // Update writes only columns whose change flags are set on the model, so
                        // the columns written for a modified row depend on which flags the
                        // property assignments during DataTableToProperty left set.
                        RtnInfo = this.Save(CnObject, objOrderDetail, TxObject);
                        if (!RtnInfo.RtnExecuteSuccess)
                        {
                            return RtnInfo;
                        }
                        intSaveCount = intSaveCount + 1;
                    }
                }

                i = 0;
                // Third pass handles added rows, which go through Save to Insert; Unchanged and
                // Detached rows are skipped by all three passes.
                for (; i < dtSave.Rows.Count; i++)
                {
                    DataRowState objRowState = dtSave.Rows[i].RowState;
                    if (objRowState == DataRowState.Added)
                    {
                        DORLAVEX.Model.OrderDetail objOrderDetail = new DORLAVEX.Model.OrderDetail();
                        DataTableToProperty(dtSave, i, objOrderDetail, false);
                        RtnInfo = this.Save(CnObject, objOrderDetail, TxObject);
                        if (!RtnInfo.RtnExecuteSuccess)
                        {
                            return RtnInfo;
                        }
                        intSaveCount = intSaveCount + 1;
                    }
                }
                // Example: a table with 2 deleted, 1 modified and 3 added rows returns
                // RtnRecordCount 6 when all succeed, whatever counts the individual commands
                // returned; a table with no changed rows returns 0 with success.
                RtnInfo.RtnRecordCount = intSaveCount;
                return RtnInfo;
            }
            catch (Exception ex)
            {
                // Exceptions outside the per-row methods, such as a null dtSave or a failure
                // inside DataTableToProperty, end here; the count is whatever was last set, 0 or
                // the count of a previous per-row result.
                RtnInfo.RtnExecuteSuccess = false;
                RtnInfo.RtnLastOperateInfo = ex.Message;
                return RtnInfo;
            }
        }

        /// <summary>
        /// 保存一个Datatable
        /// </summary>
        /// <param name="dtSave">Datatable</param>
        /// <returns></returns>
        public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
        {
            // Default result with count 0, returned as a failure if opening the connection or
            // transaction throws.
            DORLAVEX.Model.ReturnInfo RtnInfo = new DORLAVEX.Model.ReturnInfo();
            RtnInfo.RtnExecuteSuccess = true;
            RtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            RtnInfo.RtnRecordCount = 0;

            try
            {
                using (System.Data.IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Opens one transaction for the whole table so the deletes, updates and
                    // inserts are handled together, and CloseTransaction receives
                    // RtnExecuteSuccess so its outcome depends on whether every row succeeded.
                    System.Data.IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
                    RtnInfo = SaveDataTable(CnObject, dtSave, TxObject);
                    // Must run before CloseConnection, because the transaction belongs to this
                    // connection; if SaveDataTable stopped early on a failing row, the success
                    // flag passed here is false.
                    DBHelper.CloseTransaction(TxObject, RtnInfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(CnObject);
                    // Returning inside the using block still disposes the connection on the way
                    // out.
                    return RtnInfo;
                }
            }
            catch (Exception ex)
            {
                RtnInfo.RtnExecuteSuccess = false;
                RtnInfo.RtnLastOperateInfo = ex.Message;
                return RtnInfo;
            }
        }
        #endregion  SaveDataTable

        #region  SaveList

        /// <summary>
        /// SaveList
        /// </summary>
        /// <param name="CnObject">CnObject</param>
        /// <param name="lstData">lstData</param>
        /// <param name="TxObject">TxObject</param>
        /// <returns></returns>
        public DORLAVEX.Model.ReturnInfo SaveList(IDbConnection CnObject, IList<DORLAVEX.Model.OrderDetail> lstData, IDbTransaction TxObject)
        {
            // Count starts at 0 and will hold the number of list items processed.
            DORLAVEX.Model.ReturnInfo RtnInfo = new DORLAVEX.Model.ReturnInfo();
            RtnInfo.RtnExecuteSuccess = true;
            RtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            RtnInfo.RtnRecordCount = 0;
            int intSaveCount = 0;
            try
            {
                int i = 0;
                // First pass deletes every item marked Deleted; a null list throws here on Count
                // and is reported by the catch. Items marked Deleted must carry an OriginalClass
                // for Delete to find their row.
                for (; i < lstData.Count; i++)
                {
                    if (lstData[i].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                    {
                        RtnInfo = this.Delete(CnObject, lstData[i], TxObject);
                        if (!RtnInfo.RtnExecuteSuccess)
                        {
                            return RtnInfo;
                        }
                        // Counts items handled, not rows affected; a delete matching no row still
                        // adds 1.
                        intSaveCount = intSaveCount + 1;
                    }
                }

                i = 0;
                // Second pass calls Update directly for items marked Modified, so only columns
                // whose change flags are set on each item are written.
                for (; i < lstData.Count; i++)
                {
                    if (lstData[i].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                    {
                        RtnInfo = this.Update(CnObject, lstData[i], TxObject);
                        if (!RtnInfo.RtnExecuteSuccess)
                        {
                            return RtnInfo;
                        }
                        intSaveCount = intSaveCount + 1;
                    }
                }

                i = 0;
                // Third pass inserts items marked New; items with any other status are skipped by
                // all three passes and do not count.
                for (; i < lstData.Count; i++)
                {
                    if (lstData[i].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                    {
                        RtnInfo = this.Insert(CnObject, lstData[i], TxObject);
                        if (!RtnInfo.RtnExecuteSuccess)
                        {
                            return RtnInfo;
                        }
                        intSaveCount = intSaveCount + 1;
                    }
                }
                // Example: a list with 1 Deleted, 2 Modified, 1 New and 3 Unchanged items yields
                // RtnRecordCount 4 when all succeed.
                RtnInfo.RtnRecordCount = intSaveCount;
                return RtnInfo;
            }
            catch (Exception ex)
            {
                // Exceptions outside the per-item calls, such as an item that is null when its
                // status is read, end here as a failed result.
                RtnInfo.RtnExecuteSuccess = false;
                RtnInfo.RtnLastOperateInfo = ex.Message;
                return RtnInfo;
            }
        }

        /// <summary>
        /// SaveList
        /// </summary>
        /// <param name="lstData">lstData</param>
        /// <returns></returns>
        public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.OrderDetail> lstData)
        {
            // Default result with count 0, returned as a failure if the connection or transaction
            // cannot be opened.
            DORLAVEX.Model.ReturnInfo RtnInfo = new DORLAVEX.Model.ReturnInfo();
            RtnInfo.RtnExecuteSuccess = true;
            RtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            RtnInfo.RtnRecordCount = 0;
            try
            {
                using (System.Data.IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // One transaction spans the whole list; CloseTransaction is given the overall
                    // success flag, which is false if any item failed and SaveList returned early.
                    System.Data.IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
                    RtnInfo = SaveList(CnObject, lstData, TxObject);
                    DBHelper.CloseTransaction(TxObject, RtnInfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(CnObject);
                }
                return RtnInfo;
            }
            catch (Exception ex)
            {
                RtnInfo.RtnExecuteSuccess = false;
                RtnInfo.RtnLastOperateInfo = ex.Message;
                return RtnInfo;
            }
        }
        #endregion  SaveList

        #region  方法

        /// <summary>
        /// 查看
        /// </summary>
        /// <param name="strOrderID"></param>
        /// <param name="strItemCustomerID"></param>
        /// <param name="CnObject"></param>
        /// <returns></returns>
        public DORLAVEX.Model.OrderDetail View(IDbConnection CnObject, string strOrderID, string strItemCustomerID, IDbTransaction TxObject)
        {
            // Looks up one row by its composite key and returns it as a model object rather than a
            // ReturnInfo.
            System.Data.DataTable objTable = new System.Data.DataTable();
            DORLAVEX.Model.OrderDetail objOrderDetail = new DORLAVEX.Model.OrderDetail();
            objOrderDetail.RtnExecuteSuccess = true;
            objOrderDetail.RtnLastOperateInfo = DBHelper.StringEmpty;
            // The returned object starts with status New; if no row matches the key it is returned
            // in that state with default property values, so a caller can detect a missing row by
            // RtnRowStatus still being New.
            objOrderDetail.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
            try
            {
                System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
                // Selects the sixteen columns by name, so DataTableToProperty fills every property
                // and the OriginalClass snapshot.
                strSQL.Append(" Select  OrderID,ItemCustomerID,CountryID,NetOperatorID,TeleCode,Price,ItemASRRangeID,ItemACDRangeID,TeleCount,ItemClearTypeID,ItemLeasedTypeID,ItemPriceTypeID,ItemStatusID,ItemCustomerRemark,UpdatedBy,UpdatedDate  From ORDERDETAIL");

                strSQL.Append(" Where ");
                // The key values are passed through DBHelper.FormatString and concatenated into
                // the statement text, unlike Insert, Update and Delete, which bind their values as
                // parameters.
                strSQL.Append("ORDERID" + " =  " + DBHelper.FormatString(strOrderID).ToString());
                strSQL.Append(" And ");
                strSQL.Append("ITEMCUSTOMERID" + " =  " + DBHelper.FormatString(strItemCustomerID).ToString());

                objTable = DBHelper.GetTableByIDBConnection(CnObject, strSQL.ToString(), TxObject);
                // A result with no columns at all is treated as a failed read, and an exception
                // carrying the statement text is thrown, which the catch below turns into the
                // rethrown message.
                if (objTable.Columns.Count == 0)
                {
                    throw new Exception(strSQL.ToString() + "\r\n" + "Read Data Error");
                }
                if (objTable.Rows.Count > 0)
                {
                    // Only the first row is mapped, with blnView true; the key identifies at most
                    // one row when the key pair is unique in the table, and any further rows are
                    // ignored.
                    DataTableToProperty(objTable, 0, objOrderDetail, true);
                }
            }
            catch (Exception ex)
            {
                // Unlike the write methods, View does not return a failed object: it sets the
                // failure fields and then throws a new Exception holding only the message, so
                // callers must catch.
                objOrderDetail.RtnExecuteSuccess = false;
                objOrderDetail.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }
            return objOrderDetail;
        }

        /// <summary>
        /// 查看
        /// </summary>
        /// <param name="strOrderID"></param>
        /// <param name="strItemCustomerID"></param>
        /// <returns></returns>
        public DORLAVEX.Model.OrderDetail View(string strOrderID, string strItemCustomerID)
        {
            // Default object returned only if nothing fails; on success it is replaced by the
            // object from the inner View.
            DORLAVEX.Model.OrderDetail RtnOrderDetail = new DORLAVEX.Model.OrderDetail();
            RtnOrderDetail.RtnExecuteSuccess = true;
            RtnOrderDetail.RtnLastOperateInfo = DBHelper.StringEmpty;
            RtnOrderDetail.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
            try
            {
                // Opens a dedicated connection for the lookup and passes no transaction; the using
                // block disposes the connection even when the inner View throws.
                using (System.Data.IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))

                {
                    RtnOrderDetail = View(CnObject, strOrderID, strItemCustomerID, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ex)
            {
                // The inner View already rethrows, so this catch sees its exception or a
                // connection failure and throws yet another Exception with the same message text.
                RtnOrderDetail.RtnExecuteSuccess = false;
                RtnOrderDetail.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }
            return RtnOrderDetail;
        }

        /// <summary>
        /// 根据ID返回表
        /// </summary>
        /// <param name="CnObject">CnObject</param>
        /// <param name="strOrderID"></param>
        /// <param name="strItemCustomerID"></param>
        /// <param name="TxObject">TxObject</param>
        /// <returns></returns>
        public DataTable GetDataTableByKey(IDbConnection CnObject, string strOrderID, string strItemCustomerID, IDbTransaction TxObject)
        {
            // Returns the raw table for one key instead of a model; status goes into the shared
            // cllReturnInfo rather than a returned object.
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
                strSQL.Append(" Select  OrderID,ItemCustomerID,CountryID,NetOperatorID,TeleCode,Price,ItemASRRangeID,ItemACDRangeID,TeleCount,ItemClearTypeID,ItemLeasedTypeID,ItemPriceTypeID,ItemStatusID,ItemCustomerRemark,UpdatedBy,UpdatedDate  From ORDERDETAIL");

                strSQL.Append(" Where ");
                // The key values are formatted with DBHelper.FormatString and written into the SQL
                // text, the same way View builds its condition.
                strSQL.Append("ORDERID" + " =  " + DBHelper.FormatString(strOrderID).ToString());
                strSQL.Append(" And ");
                strSQL.Append("ITEMCUSTOMERID" + " =  " + DBHelper.FormatString(strItemCustomerID).ToString());

                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSQL.ToString(), TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // The count is the number of rows returned, 0 when no row has the key; unlike
                // View, an empty result is not turned into an exception.
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (Exception ex)
            {
                // On failure the status field records the message before a new Exception with the
                // same message is thrown, so callers can read either.
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                dtTmp = new DataTable();
                throw new Exception(ex.Message);
            }
            return dtTmp;
        }

        /// <summary>
        /// GetDataTableByKey
        /// </summary>
        /// <param name="strOrderID"></param>
        /// <param name="strItemCustomerID"></param>
        /// <returns></returns>
        public DataTable GetDataTableByKey(string strOrderID, string strItemCustomerID)
        {
            // Resets the shared status so a stale result from an earlier call is not mistaken for
            // this one.
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                using (System.Data.IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The inner overload already sets cllReturnInfo; the lines after this call set
                    // it again to the same values from the returned table.
                    dtTmp = GetDataTableByKey(CnObject, strOrderID, strItemCustomerID, null);
                    DBHelper.CloseConnection(CnObject);
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (Exception ex)
            {
                // Records the message from either the inner read or the connection failure before
                // rethrowing.
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }
            return dtTmp;
        }

        /// <summary>
        /// 根据条件返回表 GetDataTableByWhere
        /// </summary>
        /// <param name="CnObject">CnObject</param>
        /// <param name="TxObject"></param>
        /// <returns></returns>
        public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            // Runs a free-form SELECT on ORDERDETAIL; the three string arguments are inserted
            // verbatim into the statement.
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
                // strSelectField is the column list, for example "OrderID,Price"; with strWhere
                // "ORDERID = 'A1'" and strOrderBy "Price" the text becomes " Select OrderID,Price
                // From ORDERDETAIL Where ORDERID = 'A1' Order By Price".
                strSQL.Append(" Select " + strSelectField + " From ORDERDETAIL");
                // An empty strWhere or strOrderBy omits that clause entirely; a null one throws on
                // .Length, which the catch records and rethrows, so callers should pass empty
                // strings instead.
                if (strWhere.Length > 0)
                {
                    strSQL.Append(" Where ");
                    strSQL.Append(strWhere);
                }
                if (strOrderBy.Length > 0)
                {
                    strSQL.Append(" Order By ");
                    strSQL.Append(strOrderBy);
                }
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSQL.ToString(), TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // RtnRecordCount holds the number of rows returned, which can be 0 without being
                // treated as a failure.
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
        /// GetDataTableByWhere
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="strOrderBy"></param>
        /// <returns></returns>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            // Resets the shared status before delegating.
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                using (System.Data.IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Delegates on a dedicated connection with no transaction; the same
                    // verbatim-text rules for the select list, condition and ordering apply.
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

        /// <summary>
        /// 根据条件返回实体List
        /// </summary>
        /// <param name="CnObject">CnObject</param>
        /// <param name="TxObject"></param>
        /// <returns></returns>
        public IList<DORLAVEX.Model.OrderDetail> GetListByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            // Same query building as GetDataTableByWhere, but each returned row is converted into
            // an OrderDetail object.
            IList<DORLAVEX.Model.OrderDetail> lstTmp = new List<DORLAVEX.Model.OrderDetail>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                System.Data.DataTable dtTmp = new DataTable();
                System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
                // When strSelectField names only some columns, DataTableToProperty fills only
                // those properties, and Update or Delete on such objects needs at least ORDERID
                // and ITEMCUSTOMERID selected so that OriginalClass carries the key.
                strSQL.Append(" Select " + strSelectField + " From ORDERDETAIL");
                if (strWhere.Length > 0)
                {
                    strSQL.Append(" Where ");
                    strSQL.Append(strWhere);
                }
                if (strOrderBy.Length > 0)
                {
                    strSQL.Append(" Order By ");
                    strSQL.Append(strOrderBy);
                }
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSQL.ToString(), TxObject);
                // Each row is mapped with blnView true, and its DataRow state decides each
                // object's RtnRowStatus, which later determines what Save or SaveList does with
                // it.
                for (int i = 0; i < dtTmp.Rows.Count; i++)
                {
                    DORLAVEX.Model.OrderDetail objOrderDetail = new DORLAVEX.Model.OrderDetail();
                    DataTableToProperty(dtTmp, i, objOrderDetail, true);
                    lstTmp.Add(objOrderDetail);
                }

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // The count recorded is the table row count, which equals the list length since
                // every row becomes one object.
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
        /// 根据条件返回实体List
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="strOrderBy"></param>
        /// <returns></returns>
        public IList<DORLAVEX.Model.OrderDetail> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            // Resets the shared status before delegating.
            IList<DORLAVEX.Model.OrderDetail> lstTmp = new List<DORLAVEX.Model.OrderDetail>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                using (System.Data.IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The inner overload fills and returns its own list, which replaces the empty
                    // one created above.
                    lstTmp = GetListByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
                    DBHelper.CloseConnection(CnObject);
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // Uses the list length as the count, the same number the inner call recorded from
                // the table.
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

        /// <summary>
        /// ValueNext
        /// </summary>
        /// <param name="strOrderID"></param>
        /// <param name="strItemCustomerID"></param>
        /// <param name="strAndWhere"></param>
        /// <returns></returns>
        public string ValueNext(string strOrderID, string strItemCustomerID, string strAndWhere)
        {
            // Finds the ITEMCUSTOMERID that follows the given one within the same order, using its
            // own connection from the connection string rather than a caller-supplied one.
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
            System.Data.DataTable DtTmp = new DataTable();
            // A non-blank ID asks for the smallest ITEMCUSTOMERID greater than it; a blank or
            // whitespace ID asks for the largest one in the order. strItemCustomerID must not be
            // null, since Trim is called on it.
            if (strItemCustomerID.Trim().Length > 0)
            {
                strSQL.Append(" Select  Min  ( ITEMCUSTOMERID )  as ITEMCUSTOMERID");
                strSQL.Append(" From ORDERDETAIL");
                strSQL.Append(" Where ITEMCUSTOMERID" + " > " + DBHelper.FormatString(strItemCustomerID).ToString());
                // The order condition is appended after the caller's extra text, giving "... Where
                // ITEMCUSTOMERID > <id>" + strAndWhere + " And ORDERID = <order>", so a non-empty
                // strAndWhere must itself begin with " And " to form valid SQL.
                strAndWhere = strAndWhere + " And ORDERID" + " = " + DBHelper.FormatString(strOrderID).ToString();
            }
            else
            {
                strSQL.Append(" Select  Max  ( ITEMCUSTOMERID )  as ITEMCUSTOMERID");
                strSQL.Append(" From ORDERDETAIL");
                // Here the caller's text follows the order condition: " Where ORDERID = <order>" +
                // strAndWhere, so strAndWhere must again be empty or start with " And ".
                strAndWhere = " Where ORDERID" + " = " + DBHelper.FormatString(strOrderID).ToString() + strAndWhere;
            }

            // The aggregate query returns one row in the usual case; when no later ID exists the
            // MIN or MAX is NULL, which the check below handles.
            DtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSQL.ToString() + strAndWhere);
            if (DtTmp.Rows.Count == 0)
            {
                return strItemCustomerID;
            }
            else
            {
                // A NULL aggregate returns the ID passed in, so at the last item of an order
                // ValueNext gives back the same ID; for example with IDs "A", "B", "C" and input
                // "C", MIN over the empty set is NULL and "C" is returned, while input "B" returns
                // "C".
                return DtTmp.Rows[0]["ITEMCUSTOMERID"] == System.DBNull.Value ? strItemCustomerID : Convert.ToString(DtTmp.Rows[0]["ITEMCUSTOMERID"]);
            }
        }

        /// <summary>
        /// ValueForward
        /// </summary>
        /// <param name="strOrderID"></param>
        /// <param name="strItemCustomerID"></param>
        /// <param name="strAndWhere"></param>
        /// <returns></returns>
        public string ValueForward(string strOrderID, string strItemCustomerID, string strAndWhere)
        {
            // Mirror of ValueNext that moves to the preceding ITEMCUSTOMERID within the same
            // order, also on its own connection.
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
            System.Data.DataTable DtTmp = new DataTable();
            // A non-blank ID asks for the largest ITEMCUSTOMERID smaller than it; a blank one asks
            // for the smallest in the order, the opposite end from ValueNext's blank case.
            if (strItemCustomerID.Trim().Length > 0)
            {
                strSQL.Append(" Select  Max  ( ITEMCUSTOMERID )  as ITEMCUSTOMERID");
                strSQL.Append(" From ORDERDETAIL");
                strSQL.Append(" Where ITEMCUSTOMERID" + " < " + DBHelper.FormatString(strItemCustomerID).ToString());
                // The same text-joining rule as ValueNext applies: a non-empty strAndWhere must
                // begin with " And " because the order condition is appended after it.
                strAndWhere = strAndWhere + " And ORDERID" + " = " + DBHelper.FormatString(strOrderID).ToString();
            }
            else
            {
                strSQL.Append(" Select  Min  ( ITEMCUSTOMERID )  as ITEMCUSTOMERID");
                strSQL.Append(" From ORDERDETAIL");
                // For the blank case the order condition comes first and the caller's extra text
                // is appended after it.
                strAndWhere = " Where ORDERID" + " = " + DBHelper.FormatString(strOrderID).ToString() + strAndWhere;
            }

            DtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSQL.ToString() + strAndWhere);
            if (DtTmp.Rows.Count == 0)
            {
                return strItemCustomerID;
            }
            else
            {
                // With IDs "A", "B", "C", input "A" finds no smaller ID, MAX returns NULL and "A"
                // comes back; input "B" returns "A".
                return DtTmp.Rows[0]["ITEMCUSTOMERID"] == System.DBNull.Value ? strItemCustomerID : Convert.ToString(DtTmp.Rows[0]["ITEMCUSTOMERID"]);
            }
        }
        #endregion  方法

        #region IDisposable 成员

        /// <summary>
        /// IDisposable 成员
        /// </summary>
        private bool disposedValue = false;

        /// <summary>
        /// Standard dispose pattern: the flag makes repeated calls harmless. The methods of this
        /// class open and close their connections within each call, so no connection is held by the
        /// instance between calls.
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
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            // Calls the virtual Dispose with true and then tells the garbage collector not to run
            // a finalizer for this object, as the usual IDisposable pattern does.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion IDisposable 成员
    }
}
