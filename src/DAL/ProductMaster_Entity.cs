/*
 * Reads and writes rows of the PRODUCTMASTER table for the ProductMaster model through the
 * DBHelper wrappers. Most operations come in two forms: one that runs on a connection and optional
 * transaction supplied by the caller, and one that opens its own connection from
 * Common.GetConnectionString, delegates to the first, and closes the connection. Write methods
 * build parameterised SQL and return a fresh ReturnInfo, turning exceptions into RtnExecuteSuccess
 * and RtnLastOperateInfo. Read methods throw on failure and record their status in the shared
 * cllReturnInfo field. DataTableToProperty turns a DataRow into a model with an OriginalClass
 * snapshot and a row status, which Save, Update and Delete use to choose the statement and to find
 * the row by its loaded key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

namespace DORLAVEX.DAL
{
    /// <summary>
    /// ProductMaster Data Access Layer
    /// </summary>
    public class ProductMaster_Entity : IDisposable
    {
        /// <summary>
        /// Status of the most recent read. GetDataTableByKey, GetDataTableByWhere and
        /// GetListByWhere store success, message and row count here because they return data rather
        /// than a ReturnInfo. The write methods declare a local with the same name and never touch
        /// this field, so after a write it still describes the last read. The field lives on the
        /// instance, so it reflects whichever query ran last on this object.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();

        #region Insert

        /// <summary>
        /// Insert PRODUCTMASTER
        /// </summary>
        /// <param name="CnObject">IDbConnection connection Object</param>
        /// <param name="objProductMaster">ProductMaster Object</param>
        /// <param name="TxObject">IDbTransaction Transaction Object</param>
        /// <returns>return the object</returns>
        public DORLAVEX.Model.ReturnInfo Insert(IDbConnection CnObject, DORLAVEX.Model.ProductMaster objProductMaster, IDbTransaction TxObject)
        {
            // This local hides the cllReturnInfo field, so each call returns its own object.
            // RtnRecordCount starts at -1 and keeps that value if the statement never runs, so -1
            // on a failed result means no count was obtained.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            List<IDataParameter> lstDPs = new List<IDataParameter>();
            try
            {
                StringBuilder sbSQLString = new StringBuilder();
                // The column list gets no separator after UPDATEDDATE. The value list below gets
                // one after every placeholder and is trimmed afterwards. Both lists must name the
                // same ten columns in the same order, because the Insert statement pairs values
                // with columns by position.
                sbSQLString.Append(" Insert Into PRODUCTMASTER");
                sbSQLString.Append(" ( ");
                sbSQLString.Append("PRODUCTID" + " , ");
                sbSQLString.Append("PRODUCTBRAND" + " , ");
                sbSQLString.Append("PRODUCTGROUP" + " , ");
                sbSQLString.Append("PRODUCTNAME" + " , ");
                sbSQLString.Append("PRODUCTMODEL" + " , ");
                sbSQLString.Append("COSTPRICE" + " , ");
                sbSQLString.Append("CREATEBY" + " , ");
                sbSQLString.Append("CREATEDATE" + " , ");
                sbSQLString.Append("UPDATEDBY" + " , ");
                sbSQLString.Append("UPDATEDDATE");
                sbSQLString.Append(" ) ");
                sbSQLString.Append(" Values ");
                sbSQLString.Append(" ( ");
                // Every placeholder, including the last, is followed by " , ". This keeps each
                // line alike, and the trailing separator is removed in a single step once the list
                // is complete.
                sbSQLString.Append("@PRODUCTID" + " , ");
                sbSQLString.Append("@PRODUCTBRAND" + " , ");
                sbSQLString.Append("@PRODUCTGROUP" + " , ");
                sbSQLString.Append("@PRODUCTNAME" + " , ");
                sbSQLString.Append("@PRODUCTMODEL" + " , ");
                sbSQLString.Append("@COSTPRICE" + " , ");
                sbSQLString.Append("@CREATEBY" + " , ");
                sbSQLString.Append("@CREATEDATE" + " , ");
                sbSQLString.Append("@UPDATEDBY" + " , ");
                sbSQLString.Append("@UPDATEDDATE" + " , ");
                // Removes the final " , " from the value list. Example: the builder ends with
                // "@UPDATEDBY , @UPDATEDDATE , ". Its last three characters equal the separator
                // and are removed, so appending " ) " produces "@UPDATEDDATE ) ". The comparison
                // guards the Remove, so a list that already ends without the separator is left as
                // it is.
                if (sbSQLString.ToString().Substring(sbSQLString.Length - " , ".Length, " , ".Length) == " , ") sbSQLString.Remove(sbSQLString.Length - " , ".Length, " , ".Length);
                sbSQLString.Append(" ) ");

                // One parameter is added for each placeholder. All ten are sent regardless of the
                // model's change flags or isNull flags, so an insert writes every column from the
                // model's current property values. Each name must match its placeholder in the
                // text exactly.
                lstDPs.Add(DBHelper.GetDataParameter(CnObject, "@PRODUCTID", DbType.String, objProductMaster.ProductID, false));
                lstDPs.Add(DBHelper.GetDataParameter(CnObject, "@PRODUCTBRAND", DbType.String, objProductMaster.ProductBrand, false));
                lstDPs.Add(DBHelper.GetDataParameter(CnObject, "@PRODUCTGROUP", DbType.String, objProductMaster.ProductGroup, false));
                lstDPs.Add(DBHelper.GetDataParameter(CnObject, "@PRODUCTNAME", DbType.String, objProductMaster.ProductName, false));
                lstDPs.Add(DBHelper.GetDataParameter(CnObject, "@PRODUCTMODEL", DbType.String, objProductMaster.ProductModel, false));
                lstDPs.Add(DBHelper.GetDataParameter(CnObject, "@COSTPRICE", DbType.Decimal, objProductMaster.CostPrice, false));
                lstDPs.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", DbType.String, objProductMaster.CreateBy, false));
                lstDPs.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", DbType.DateTime, objProductMaster.CreateDate, false));
                lstDPs.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objProductMaster.UpdatedBy, false));
                lstDPs.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objProductMaster.UpdatedDate, false));

                // Runs on CnObject inside TxObject. TxObject is null when this is called from the
                // one-argument overload or from the connection-owning Save. The helper's return
                // value becomes RtnRecordCount.
                cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sbSQLString.ToString(), lstDPs, TxObject);

                cllReturnInfo.RtnExecuteSuccess = true;
                return cllReturnInfo;
            }
            catch (Exception exErr)
            {
                // Any exception, whether raised while building parameters or by the database,
                // becomes a failed result carrying the exception message. Nothing is rethrown, so
                // callers must check RtnExecuteSuccess rather than catch.
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = exErr.Message;
                return cllReturnInfo;
            }
        }
        /// <summary>
        /// Insert PRODUCTMASTER
        /// </summary>
        /// <param name="objProductMaster">ProductMaster Object</param>
        public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.ProductMaster objProductMaster)
        {
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                // Opens a connection from the configured connection string and runs the
                // three-argument Insert with no transaction, so the statement stands alone. The
                // inner call's ReturnInfo replaces the one built above. The catch here handles
                // errors from opening or closing the connection, which the inner method never
                // sees.
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    cllReturnInfo = Insert(CnObject, objProductMaster, null);
                    DBHelper.CloseConnection(CnObject);
                }
                return cllReturnInfo;
            }
            catch (Exception exErr)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = exErr.Message;
                return cllReturnInfo;
            }
        }

        #endregion

        #region Delete

        /// <summary>
        /// Delete PRODUCTMASTER
        /// </summary>
        /// <param name="CnObject">IDbConnection connection Object</param>
        /// <param name="objProductMaster">ProductMaster Object</param>
        /// <param name="TxObject">IDbTransaction Transaction Object</param>
        /// <returns>return the object</returns>
        public DORLAVEX.Model.ReturnInfo Delete(IDbConnection CnObject, DORLAVEX.Model.ProductMaster objProductMaster, IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            List<IDataParameter> lstDPs = new List<IDataParameter>();
            try
            {
                StringBuilder sbSQLString = new StringBuilder();
                // Removes the row whose PRODUCTID equals OriginalClass.ProductID, not the model's
                // current ProductID. A record whose key was edited in memory is therefore still
                // found by the key it was loaded with. The model must have OriginalClass filled
                // in, as DataTableToProperty does.
                sbSQLString.Append(" Delete From PRODUCTMASTER");
                sbSQLString.Append(" Where ");
                sbSQLString.Append("PRODUCTID = " + " @OriginalClassPRODUCTID");

                // Example: a row loaded with PRODUCTID "P-7" and then edited to "P-9" is deleted
                // by the condition PRODUCTID = "P-7", taken from the snapshot.
                lstDPs.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassPRODUCTID", DbType.String, objProductMaster.OriginalClass.ProductID));

                // RtnRecordCount receives whatever the helper reports for the statement. When no
                // row has the snapshot key the delete still counts as a success.
                cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sbSQLString.ToString(), lstDPs, TxObject);

                cllReturnInfo.RtnExecuteSuccess = true;
                return cllReturnInfo;
            }
            catch (Exception exErr)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = exErr.Message;
                return cllReturnInfo;
            }
        }
        /// <summary>
        /// Delete PRODUCTMASTER
        /// </summary>
        /// <param name="objProductMaster">ProductMaster Object</param>
        public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.ProductMaster objProductMaster)
        {
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                // Same pattern as the one-argument Insert. It opens its own connection, runs
                // Delete without a transaction and closes the connection. Only connection failures
                // are handled by this catch.
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    cllReturnInfo = Delete(CnObject, objProductMaster, null);
                    DBHelper.CloseConnection(CnObject);
                }
                return cllReturnInfo;
            }
            catch (Exception exErr)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = exErr.Message;
                return cllReturnInfo;
            }
        }

        /// <summary>
        /// DeleteByWhere PRODUCTMASTER
        /// </summary>
        /// <param name="CnObject">IDbConnection connection Object</param>
        /// <param name="TxObject">IDbTransaction Transaction Object</param>
        /// <returns>return the object</returns>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(IDbConnection CnObject, string strWhere, IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                StringBuilder sbSQLString = new StringBuilder();
                sbSQLString.Append(" Delete From PRODUCTMASTER");
                // strWhere is inserted verbatim after " Where ", so it must be a complete SQL
                // condition with its own quoting, and no parameters are sent. An empty string adds
                // no Where clause, leaving " Delete From PRODUCTMASTER", which covers every row of
                // the table. A null string throws on Length and comes back as a failed result.
                if (strWhere.Length > 0)
                {
                    sbSQLString.Append(" Where ");
                    sbSQLString.Append(strWhere);
                }
                // Calls the helper overload without a parameter list, because the condition is
                // plain text.
                cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sbSQLString.ToString(), TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                return cllReturnInfo;
            }
            catch (Exception exErr)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = exErr.Message;
                return cllReturnInfo;
            }
        }

        /// <summary>
        /// DeleteByWhere PRODUCTMASTER
        /// </summary>
        /// <param name="strWhere">where condition</param>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Runs DeleteByWhere on a connection opened here, with no transaction, and
                    // closes the connection afterwards. The inner result is returned as it is.
                    cllReturnInfo = DeleteByWhere(CnObject, strWhere, null);
                    DBHelper.CloseConnection(CnObject);
                }
                return cllReturnInfo;
            }
            catch (Exception exErr)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = exErr.Message;
                return cllReturnInfo;
            }
        }

        #endregion

        #region Update

        /// <summary>
        /// Update PRODUCTMASTER
        /// </summary>
        /// <param name="CnObject">IDbConnection connection Object</param>
        /// <param name="objProductMaster">ProductMaster Object</param>
        /// <param name="TxObject">IDbTransaction Transaction Object</param>
        /// <returns>return the object</returns>
        public DORLAVEX.Model.ReturnInfo Update(IDbConnection CnObject, DORLAVEX.Model.ProductMaster objProductMaster, IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            // blnExecUpdate records whether any change flag was set. If none is set, no statement
            // runs and RtnRecordCount becomes 0 instead of -1, and the result still reports
            // success.
            bool blnExecUpdate = false;
            List<IDataParameter> lstDPs = new List<IDataParameter>();
            try
            {
                StringBuilder sbSQLString = new StringBuilder();
                sbSQLString.Append(" Update PRODUCTMASTER");
                sbSQLString.Append(" Set ");
                // Only columns whose change flag is set appear in the SET list, so untouched
                // columns keep their stored values. Each fragment ends with " , ", and the
                // separator after the last fragment is removed below.
                if (objProductMaster.mblnProductID_Changed)
                {
                    blnExecUpdate = true;
                    sbSQLString.Append("PRODUCTID = " + " @PRODUCTID" + " , ");
                }
                if (objProductMaster.mblnProductBrand_Changed)
                {
                    blnExecUpdate = true;
                    sbSQLString.Append("PRODUCTBRAND = " + " @PRODUCTBRAND" + " , ");
                }
                if (objProductMaster.mblnProductGroup_Changed)
                {
                    blnExecUpdate = true;
                    sbSQLString.Append("PRODUCTGROUP = " + " @PRODUCTGROUP" + " , ");
                }
                if (objProductMaster.mblnProductName_Changed)
                {
                    blnExecUpdate = true;
                    sbSQLString.Append("PRODUCTNAME = " + " @PRODUCTNAME" + " , ");
                }
                if (objProductMaster.mblnProductModel_Changed)
                {
                    blnExecUpdate = true;
                    sbSQLString.Append("PRODUCTMODEL = " + " @PRODUCTMODEL" + " , ");
                }
                if (objProductMaster.mblnCostPrice_Changed)
                {
                    blnExecUpdate = true;
                    sbSQLString.Append("COSTPRICE = " + " @COSTPRICE" + " , ");
                }
                if (objProductMaster.mblnCreateBy_Changed)
                {
                    blnExecUpdate = true;
                    sbSQLString.Append("CREATEBY = " + " @CREATEBY" + " , ");
                }
                if (objProductMaster.mblnCreateDate_Changed)
                {
                    blnExecUpdate = true;
                    sbSQLString.Append("CREATEDATE = " + " @CREATEDATE" + " , ");
                }
                if (objProductMaster.mblnUpdatedBy_Changed)
                {
                    blnExecUpdate = true;
                    sbSQLString.Append("UPDATEDBY = " + " @UPDATEDBY" + " , ");
                }
                if (objProductMaster.mblnUpdatedDate_Changed)
                {
                    blnExecUpdate = true;
                    sbSQLString.Append("UPDATEDDATE = " + " @UPDATEDDATE" + " , ");
                }
                // Trims the separator after the last assignment. Example: with only ProductName
                // and CostPrice changed, the text becomes " Update PRODUCTMASTER Set PRODUCTNAME =
                // @PRODUCTNAME , COSTPRICE =  @COSTPRICE" before " Where " is added. With nothing
                // changed the builder ends in " Set ", which is not the separator, so nothing is
                // removed and that statement is never executed.
                if (sbSQLString.ToString().Substring(sbSQLString.Length - " , ".Length, " , ".Length) == " , ") sbSQLString.Remove(sbSQLString.Length - " , ".Length, " , ".Length);
                sbSQLString.Append(" Where ");
                // The row is located by OriginalClass.ProductID, which makes changing ProductID
                // itself possible. SET PRODUCTID = @PRODUCTID together with WHERE PRODUCTID =
                // @OriginalClassPRODUCTID moves the row from the old key to the new one.
                sbSQLString.Append("PRODUCTID = " + " @OriginalClassPRODUCTID");

                // Parameters are added under the same change flags, and in the same order, as the
                // SET fragments, with the key parameter last. This keeps the parameter list
                // matched to the placeholders in the text. Changing one block without the other
                // would leave a placeholder unbound or add a parameter with no placeholder.
                if (objProductMaster.mblnProductID_Changed)
                {
                    lstDPs.Add(DBHelper.GetDataParameter(CnObject, "@PRODUCTID", DbType.String, objProductMaster.ProductID));
                }
                if (objProductMaster.mblnProductBrand_Changed)
                {
                    lstDPs.Add(DBHelper.GetDataParameter(CnObject, "@PRODUCTBRAND", DbType.String, objProductMaster.ProductBrand));
                }
                if (objProductMaster.mblnProductGroup_Changed)
                {
                    lstDPs.Add(DBHelper.GetDataParameter(CnObject, "@PRODUCTGROUP", DbType.String, objProductMaster.ProductGroup));
                }
                if (objProductMaster.mblnProductName_Changed)
                {
                    lstDPs.Add(DBHelper.GetDataParameter(CnObject, "@PRODUCTNAME", DbType.String, objProductMaster.ProductName));
                }
                if (objProductMaster.mblnProductModel_Changed)
                {
                    lstDPs.Add(DBHelper.GetDataParameter(CnObject, "@PRODUCTMODEL", DbType.String, objProductMaster.ProductModel));
                }
                if (objProductMaster.mblnCostPrice_Changed)
                {
                    lstDPs.Add(DBHelper.GetDataParameter(CnObject, "@COSTPRICE", DbType.Decimal, objProductMaster.CostPrice));
                }
                if (objProductMaster.mblnCreateBy_Changed)
                {
                    lstDPs.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", DbType.String, objProductMaster.CreateBy));
                }
                if (objProductMaster.mblnCreateDate_Changed)
                {
                    lstDPs.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", DbType.DateTime, objProductMaster.CreateDate));
                }
                if (objProductMaster.mblnUpdatedBy_Changed)
                {
                    lstDPs.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objProductMaster.UpdatedBy));
                }
                if (objProductMaster.mblnUpdatedDate_Changed)
                {
                    lstDPs.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objProductMaster.UpdatedDate));
                }

                // This parameter is always added, even when no column changed, because the Where
                // clause always refers to it.
                lstDPs.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassPRODUCTID", DbType.String, objProductMaster.OriginalClass.ProductID));

                if (blnExecUpdate)
                {
                    // Runs only when at least one column was added to the SET list. The helper's
                    // result becomes RtnRecordCount, which is 0 when no row holds the snapshot
                    // key.
                    cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sbSQLString.ToString(), lstDPs, TxObject);
                }
                else
                {
                    // Zero marks an update with nothing to write. SaveList and SaveDataTable still
                    // count such a model as processed, because they check only RtnExecuteSuccess.
                    cllReturnInfo.RtnRecordCount = 0;
                }

                cllReturnInfo.RtnExecuteSuccess = true;
                return cllReturnInfo;
            }
            catch (Exception exErr)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = exErr.Message;
                return cllReturnInfo;
            }
        }
        /// <summary>
        /// Update PRODUCTMASTER
        /// </summary>
        /// <param name="objProductMaster">ProductMaster Object</param>
        public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.ProductMaster objProductMaster)
        {
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                // Opens a connection, runs Update without a transaction and closes the connection.
                // It returns the inner ReturnInfo, or a failed one if opening or closing the
                // connection throws.
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    cllReturnInfo = Update(CnObject, objProductMaster, null);
                    DBHelper.CloseConnection(CnObject);
                }
                return cllReturnInfo;
            }
            catch (Exception exErr)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = exErr.Message;
                return cllReturnInfo;
            }
        }

        #endregion

        #region DataTableToProperty

        /// <summary>
        /// DataTableToProperty
        /// </summary>
        /// <param name="dtTmp">dtTmp</param>
        /// <param name="intRow">int Row</param>
        /// <param name="objProductMaster">ProductMaster Object</param>
        /// <param name="blnView">Init flag of the object</param>
        public void DataTableToProperty(DataTable dtTmp, int intRow, DORLAVEX.Model.ProductMaster objProductMaster, bool blnView)
        {
            // Builds a fresh OriginalClass on every call, so any snapshot from an earlier load is
            // discarded. The snapshot is marked Unchanged, and its values are filled only from the
            // row's Original version below.
            objProductMaster.OriginalClass = new DORLAVEX.Model.ProductMaster();
            objProductMaster.OriginalClass.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;
            // mblnObjectInit_Flag holds blnView on the object, and true on the snapshot, while the
            // fields are assigned. Both flags are reset to false at the end, so every property
            // assignment in between sees these values. View and GetListByWhere pass true;
            // SaveDataTable passes false.
            objProductMaster.mblnObjectInit_Flag = blnView;
            objProductMaster.OriginalClass.mblnObjectInit_Flag = true;
            // Maps the DataRow state onto the model's row status, which Save later uses to choose
            // Delete, Update or Insert. Deleted stays Deleted, Added becomes New, and Modified and
            // Unchanged keep their names.
            switch (dtTmp.Rows[intRow].RowState)
            {
                case DataRowState.Deleted:
                    objProductMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Deleted;
                    break;
                case DataRowState.Added:
                    objProductMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
                    break;
                case DataRowState.Modified:
                    objProductMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    break;
                case DataRowState.Unchanged:
                    objProductMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;
                    break;
                // Detached | Unchanged is the combined enum value 3, which matches none of the
                // single states. A row whose state hits no case, Detached on its own included,
                // leaves RtnRowStatus as the object already had it.
                case DataRowState.Detached | DataRowState.Unchanged:
                    break;
            }
            // A column is copied only when the table contains it. A partial select, as allowed by
            // GetListByWhere's strSelectField, therefore leaves the other properties, their isNull
            // flags and their snapshot values as the new object started.
            if (dtTmp.Columns.Contains("PRODUCTID"))
            {
                // The value is read through GeVersion, so deleted rows, which have no Current
                // version, are read from Original. DBNull sets the isNull flag and stores
                // DBHelper.StringEmpty. The flag, not the string, tells a null apart from a stored
                // value.
                if (dtTmp.Rows[intRow]["PRODUCTID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objProductMaster.mblnProductID_isNull = true;
                    objProductMaster.ProductID = DBHelper.StringEmpty;
                }
                else
                {
                    objProductMaster.mblnProductID_isNull = false;
                    objProductMaster.ProductID = Convert.ToString(dtTmp.Rows[intRow]["PRODUCTID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                // Added rows have no Original version, and reading it would throw, so New rows get
                // no snapshot values. For Unchanged rows Original equals Current. For Modified
                // rows Original holds the value before the edits, and that value is the one Update
                // and Delete use as the key.
                if (objProductMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["PRODUCTID", DataRowVersion.Original] == DBNull.Value)
                    {
                        objProductMaster.OriginalClass.mblnProductID_isNull = true;
                        objProductMaster.OriginalClass.ProductID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objProductMaster.OriginalClass.mblnProductID_isNull = false;
                        objProductMaster.OriginalClass.ProductID = Convert.ToString(dtTmp.Rows[intRow]["PRODUCTID", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("PRODUCTBRAND"))
            {
                if (dtTmp.Rows[intRow]["PRODUCTBRAND", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objProductMaster.mblnProductBrand_isNull = true;
                    objProductMaster.ProductBrand = DBHelper.StringEmpty;
                }
                else
                {
                    objProductMaster.mblnProductBrand_isNull = false;
                    objProductMaster.ProductBrand = Convert.ToString(dtTmp.Rows[intRow]["PRODUCTBRAND", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                // The same two-step copy repeats for each remaining column: first the Current
                // value, or Original for deleted rows, then the Original value into the snapshot
                // unless the row is New.
                if (objProductMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["PRODUCTBRAND", DataRowVersion.Original] == DBNull.Value)
                    {
                        objProductMaster.OriginalClass.mblnProductBrand_isNull = true;
                        objProductMaster.OriginalClass.ProductBrand = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objProductMaster.OriginalClass.mblnProductBrand_isNull = false;
                        objProductMaster.OriginalClass.ProductBrand = Convert.ToString(dtTmp.Rows[intRow]["PRODUCTBRAND", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("PRODUCTGROUP"))
            {
                if (dtTmp.Rows[intRow]["PRODUCTGROUP", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objProductMaster.mblnProductGroup_isNull = true;
                    objProductMaster.ProductGroup = DBHelper.StringEmpty;
                }
                else
                {
                    objProductMaster.mblnProductGroup_isNull = false;
                    objProductMaster.ProductGroup = Convert.ToString(dtTmp.Rows[intRow]["PRODUCTGROUP", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objProductMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["PRODUCTGROUP", DataRowVersion.Original] == DBNull.Value)
                    {
                        objProductMaster.OriginalClass.mblnProductGroup_isNull = true;
                        objProductMaster.OriginalClass.ProductGroup = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objProductMaster.OriginalClass.mblnProductGroup_isNull = false;
                        objProductMaster.OriginalClass.ProductGroup = Convert.ToString(dtTmp.Rows[intRow]["PRODUCTGROUP", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("PRODUCTNAME"))
            {
                if (dtTmp.Rows[intRow]["PRODUCTNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objProductMaster.mblnProductName_isNull = true;
                    objProductMaster.ProductName = DBHelper.StringEmpty;
                }
                else
                {
                    objProductMaster.mblnProductName_isNull = false;
                    objProductMaster.ProductName = Convert.ToString(dtTmp.Rows[intRow]["PRODUCTNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objProductMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["PRODUCTNAME", DataRowVersion.Original] == DBNull.Value)
                    {
                        objProductMaster.OriginalClass.mblnProductName_isNull = true;
                        objProductMaster.OriginalClass.ProductName = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objProductMaster.OriginalClass.mblnProductName_isNull = false;
                        objProductMaster.OriginalClass.ProductName = Convert.ToString(dtTmp.Rows[intRow]["PRODUCTNAME", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("PRODUCTMODEL"))
            {
                if (dtTmp.Rows[intRow]["PRODUCTMODEL", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objProductMaster.mblnProductModel_isNull = true;
                    objProductMaster.ProductModel = DBHelper.StringEmpty;
                }
                else
                {
                    objProductMaster.mblnProductModel_isNull = false;
                    objProductMaster.ProductModel = Convert.ToString(dtTmp.Rows[intRow]["PRODUCTMODEL", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objProductMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["PRODUCTMODEL", DataRowVersion.Original] == DBNull.Value)
                    {
                        objProductMaster.OriginalClass.mblnProductModel_isNull = true;
                        objProductMaster.OriginalClass.ProductModel = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objProductMaster.OriginalClass.mblnProductModel_isNull = false;
                        objProductMaster.OriginalClass.ProductModel = Convert.ToString(dtTmp.Rows[intRow]["PRODUCTMODEL", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("COSTPRICE"))
            {
                if (dtTmp.Rows[intRow]["COSTPRICE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    // A null cost is stored as 0 with mblnCostPrice_isNull set to true. A null and
                    // a real zero differ only by that flag.
                    objProductMaster.mblnCostPrice_isNull = true;
                    objProductMaster.CostPrice = 0;
                }
                else
                {
                    objProductMaster.mblnCostPrice_isNull = false;
                    // Convert.ToDecimal takes any numeric value the provider returns. A value it
                    // cannot convert throws out of this method, which has no catch of its own, so
                    // the caller's handler receives the exception.
                    objProductMaster.CostPrice = Convert.ToDecimal(dtTmp.Rows[intRow]["COSTPRICE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objProductMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["COSTPRICE", DataRowVersion.Original] == DBNull.Value)
                    {
                        objProductMaster.OriginalClass.mblnCostPrice_isNull = true;
                        objProductMaster.OriginalClass.CostPrice = 0;
                    }
                    else
                    {
                        objProductMaster.OriginalClass.mblnCostPrice_isNull = false;
                        objProductMaster.OriginalClass.CostPrice = Convert.ToDecimal(dtTmp.Rows[intRow]["COSTPRICE", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("CREATEBY"))
            {
                if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objProductMaster.mblnCreateBy_isNull = true;
                    objProductMaster.CreateBy = DBHelper.StringEmpty;
                }
                else
                {
                    objProductMaster.mblnCreateBy_isNull = false;
                    objProductMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objProductMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original] == DBNull.Value)
                    {
                        objProductMaster.OriginalClass.mblnCreateBy_isNull = true;
                        objProductMaster.OriginalClass.CreateBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objProductMaster.OriginalClass.mblnCreateBy_isNull = false;
                        objProductMaster.OriginalClass.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("CREATEDATE"))
            {
                if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objProductMaster.mblnCreateDate_isNull = true;
                    // Null dates become DBHelper.DateEmpty with the isNull flag set. Code that
                    // reads the model should test the flag rather than compare the date.
                    objProductMaster.CreateDate = DBHelper.DateEmpty;
                }
                else
                {
                    objProductMaster.mblnCreateDate_isNull = false;
                    // Convert.ToDateTime is given the cell as an object, so a value that cannot be
                    // converted throws to the caller, as with the other columns.
                    objProductMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objProductMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original] == DBNull.Value)
                    {
                        objProductMaster.OriginalClass.mblnCreateDate_isNull = true;
                        objProductMaster.OriginalClass.CreateDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objProductMaster.OriginalClass.mblnCreateDate_isNull = false;
                        objProductMaster.OriginalClass.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objProductMaster.mblnUpdatedBy_isNull = true;
                    objProductMaster.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objProductMaster.mblnUpdatedBy_isNull = false;
                    objProductMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objProductMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original] == DBNull.Value)
                    {
                        objProductMaster.OriginalClass.mblnUpdatedBy_isNull = true;
                        objProductMaster.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objProductMaster.OriginalClass.mblnUpdatedBy_isNull = false;
                        objProductMaster.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objProductMaster.mblnUpdatedDate_isNull = true;
                    objProductMaster.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objProductMaster.mblnUpdatedDate_isNull = false;
                    objProductMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objProductMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original] == DBNull.Value)
                    {
                        objProductMaster.OriginalClass.mblnUpdatedDate_isNull = true;
                        objProductMaster.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objProductMaster.OriginalClass.mblnUpdatedDate_isNull = false;
                        objProductMaster.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]);
                    }
                }
            }
            // Both init flags are cleared only after every column has been copied. An exception
            // part-way through leaves them at the values set at the start.
            objProductMaster.mblnObjectInit_Flag = false;
            objProductMaster.OriginalClass.mblnObjectInit_Flag = false;
            return;
        }

        /// <summary>
        /// Row version to read: Original for deleted rows, otherwise Current
        /// </summary>
        /// <param name="drsValue">Row state</param>
        private DataRowVersion GeVersion(DataRowState drsValue)
        {
            // A Deleted row keeps only its Original version, and asking for Current throws, which
            // is why deleted rows are read from Original. Added, Modified and Unchanged rows are
            // read from Current.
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
        /// DataTableToPropertyValue
        /// </summary>
        /// <param name="dtTmp">dtTmp</param>
        /// <param name="intRow">int Row</param>
        /// <param name="objProductMaster">ProductMaster Object</param>
        public void DataTableToPropertyValue(DataTable dtTmp, int intRow, DORLAVEX.Model.ProductMaster objProductMaster)
        {
            // Copies only the current values, using the same column checks and null handling as
            // DataTableToProperty. It leaves OriginalClass, RtnRowStatus and the init flags
            // untouched, so it refreshes property values without resetting the snapshot that
            // Update and Delete use as the key.
            if (dtTmp.Columns.Contains("PRODUCTID"))
            {
                if (dtTmp.Rows[intRow]["PRODUCTID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objProductMaster.mblnProductID_isNull = true;
                    objProductMaster.ProductID = DBHelper.StringEmpty;
                }
                else
                {
                    objProductMaster.mblnProductID_isNull = false;
                    objProductMaster.ProductID = Convert.ToString(dtTmp.Rows[intRow]["PRODUCTID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("PRODUCTBRAND"))
            {
                if (dtTmp.Rows[intRow]["PRODUCTBRAND", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objProductMaster.mblnProductBrand_isNull = true;
                    objProductMaster.ProductBrand = DBHelper.StringEmpty;
                }
                else
                {
                    objProductMaster.mblnProductBrand_isNull = false;
                    objProductMaster.ProductBrand = Convert.ToString(dtTmp.Rows[intRow]["PRODUCTBRAND", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("PRODUCTGROUP"))
            {
                if (dtTmp.Rows[intRow]["PRODUCTGROUP", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objProductMaster.mblnProductGroup_isNull = true;
                    objProductMaster.ProductGroup = DBHelper.StringEmpty;
                }
                else
                {
                    objProductMaster.mblnProductGroup_isNull = false;
                    objProductMaster.ProductGroup = Convert.ToString(dtTmp.Rows[intRow]["PRODUCTGROUP", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("PRODUCTNAME"))
            {
                if (dtTmp.Rows[intRow]["PRODUCTNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objProductMaster.mblnProductName_isNull = true;
                    objProductMaster.ProductName = DBHelper.StringEmpty;
                }
                else
                {
                    objProductMaster.mblnProductName_isNull = false;
                    objProductMaster.ProductName = Convert.ToString(dtTmp.Rows[intRow]["PRODUCTNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("PRODUCTMODEL"))
            {
                if (dtTmp.Rows[intRow]["PRODUCTMODEL", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objProductMaster.mblnProductModel_isNull = true;
                    objProductMaster.ProductModel = DBHelper.StringEmpty;
                }
                else
                {
                    objProductMaster.mblnProductModel_isNull = false;
                    objProductMaster.ProductModel = Convert.ToString(dtTmp.Rows[intRow]["PRODUCTMODEL", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("COSTPRICE"))
            {
                if (dtTmp.Rows[intRow]["COSTPRICE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objProductMaster.mblnCostPrice_isNull = true;
                    // As in DataTableToProperty, a null cost becomes 0 and only
                    // mblnCostPrice_isNull distinguishes it from a stored zero.
                    objProductMaster.CostPrice = 0;
                }
                else
                {
                    objProductMaster.mblnCostPrice_isNull = false;
                    objProductMaster.CostPrice = Convert.ToDecimal(dtTmp.Rows[intRow]["COSTPRICE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("CREATEBY"))
            {
                if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objProductMaster.mblnCreateBy_isNull = true;
                    objProductMaster.CreateBy = DBHelper.StringEmpty;
                }
                else
                {
                    objProductMaster.mblnCreateBy_isNull = false;
                    objProductMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("CREATEDATE"))
            {
                if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objProductMaster.mblnCreateDate_isNull = true;
                    // Null dates again map to DBHelper.DateEmpty with the flag set. No snapshot is
                    // written here, so OriginalClass keeps its earlier dates.
                    objProductMaster.CreateDate = DBHelper.DateEmpty;
                }
                else
                {
                    objProductMaster.mblnCreateDate_isNull = false;
                    objProductMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objProductMaster.mblnUpdatedBy_isNull = true;
                    objProductMaster.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objProductMaster.mblnUpdatedBy_isNull = false;
                    objProductMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objProductMaster.mblnUpdatedDate_isNull = true;
                    objProductMaster.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objProductMaster.mblnUpdatedDate_isNull = false;
                    objProductMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            return;
        }

        #endregion

        #region Save
        /// <summary>
        /// Save PRODUCTMASTER
        /// </summary>
        /// <param name="CnObject">IDbConnection connection Object</param>
        /// <param name="objProductMaster">ProductMaster Object</param>
        /// <param name="TxObject">IDbTransaction Transaction Object</param>
        /// <returns>return the object</returns>
        public DORLAVEX.Model.ReturnInfo Save(IDbConnection CnObject, DORLAVEX.Model.ProductMaster objProductMaster, IDbTransaction TxObject)
        {
            StringBuilder sbMessage = new StringBuilder();
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                // Chooses the statement from RtnRowStatus: Deleted goes to Delete, Modified to
                // Update and New to Insert. Any other status, such as Unchanged, runs nothing and
                // returns the initial result, which is success with RtnRecordCount -1. Each chosen
                // method catches its own exceptions and returns its own ReturnInfo.
                if (objProductMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                {
                    cllReturnInfo = Delete(CnObject, objProductMaster, TxObject);
                }
                else
                {
                    if (objProductMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                    {
                        cllReturnInfo = Update(CnObject, objProductMaster, TxObject);
                    }
                    else
                    {
                        if (objProductMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                        {
                            cllReturnInfo = Insert(CnObject, objProductMaster, TxObject);
                        }
                    }
                }
                return cllReturnInfo;
            }
            catch (Exception exErr)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                // The reported message is whatever sbMessage holds, followed by a line break and
                // the exception message.
                cllReturnInfo.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + exErr.Message;
                return cllReturnInfo;
            }
        }
        /// <summary>
        /// Save PRODUCTMASTER
        /// </summary>
        /// <param name="objProductMaster">ProductMaster Object</param>
        public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.ProductMaster objProductMaster)
        {
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Repeats the status dispatch of the three-argument Save inline on a
                    // connection opened here, passing no transaction. An Unchanged model opens and
                    // closes a connection without running any statement.
                    if (objProductMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                    {
                        cllReturnInfo = Delete(CnObject, objProductMaster, null);
                    }
                    else
                    {
                        if (objProductMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                        {
                            cllReturnInfo = Update(CnObject, objProductMaster, null);
                        }
                        else
                        {
                            if (objProductMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                            {
                                cllReturnInfo = Insert(CnObject, objProductMaster, null);
                            }
                        }
                    }
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception exErr)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = exErr.Message;
                return cllReturnInfo;
            }
            return cllReturnInfo;
        }

        #endregion

        #region SaveDataTable

        /// <summary>
        /// SaveDataTable PRODUCTMASTER
        /// </summary>
        /// <param name="CnObject">IDbConnection connection Object</param>
        /// <param name="dtSave">The DataTable Save to Table</param>
        /// <param name="TxObject">IDbTransaction Transaction Object</param>
        /// <returns>return the object</returns>
        public DORLAVEX.Model.ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            // Starts at 0 rather than -1 because for a batch the field holds the number of
            // processed rows. The total is filled in only when all three passes finish.
            cllReturnInfo.RtnRecordCount = 0;
            int intCount = 0;
            try
            {
                // First pass handles deleted rows. Each row is converted with DataTableToProperty,
                // which reads its values from the Original version, and is then deleted by its
                // loaded key. Running deletions before updates and inserts means any key removed
                // in this batch is already gone when a later row in the same batch takes it.
                for (int intRow = 0; intRow < dtSave.Rows.Count; intRow++)
                {
                    DataRowState drsState = dtSave.Rows[intRow].RowState;
                    if (drsState == DataRowState.Deleted)
                    {
                        DORLAVEX.Model.ProductMaster objProductMaster = new DORLAVEX.Model.ProductMaster();
                        DataTableToProperty(dtSave, intRow, objProductMaster, false);
                        cllReturnInfo = Delete(CnObject, objProductMaster, TxObject);
                        objProductMaster = null;
                        // Stops at the first failing row and returns that row's ReturnInfo. Its
                        // RtnRecordCount is the failing statement's, not the batch total, and
                        // statements already run remain in TxObject for the caller to resolve.
                        if (!cllReturnInfo.RtnExecuteSuccess) return cllReturnInfo;
                        intCount = intCount + 1;
                    }
                }
                // Second pass handles modified rows. They go through Save, which sees the Modified
                // status set by DataTableToProperty and calls Update with the row's Original
                // PRODUCTID as the key. Which columns are written depends on the model's change
                // flags after loading. If none are set, Update runs nothing, but the row still
                // counts.
                for (int intRow = 0; intRow < dtSave.Rows.Count; intRow++)
                {
                    DataRowState drsState = dtSave.Rows[intRow].RowState;
                    if (drsState == DataRowState.Modified)
                    {
                        DORLAVEX.Model.ProductMaster objProductMaster = new DORLAVEX.Model.ProductMaster();
                        DataTableToProperty(dtSave, intRow, objProductMaster, false);
                        cllReturnInfo = Save(CnObject, objProductMaster, TxObject);
                        if (!cllReturnInfo.RtnExecuteSuccess) return cllReturnInfo;
                        intCount = intCount + 1;
                    }
                }
                // Third pass handles added rows. They become New and are inserted with all ten
                // columns. Added rows get no snapshot values, because DataTableToProperty skips
                // the Original version for them.
                for (int intRow = 0; intRow < dtSave.Rows.Count; intRow++)
                {
                    DataRowState drsState = dtSave.Rows[intRow].RowState;
                    if (drsState == DataRowState.Added)
                    {
                        DORLAVEX.Model.ProductMaster objProductMaster = new DORLAVEX.Model.ProductMaster();
                        DataTableToProperty(dtSave, intRow, objProductMaster, false);
                        cllReturnInfo = Save(CnObject, objProductMaster, TxObject);
                        if (!cllReturnInfo.RtnExecuteSuccess) return cllReturnInfo;
                        intCount = intCount + 1;
                    }
                }
                // Counts processed rows, one for each deleted, modified or added row, not rows
                // affected. Example: 2 deleted, 1 modified and 3 added rows give 6, and unchanged
                // rows are skipped. No AcceptChanges is called here, so the row states in dtSave
                // stay as they were.
                cllReturnInfo.RtnRecordCount = intCount;
                return cllReturnInfo;
            }
            catch (Exception exErr)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = exErr.Message;
                return cllReturnInfo;
            }
        }
        /// <summary>
        /// SaveDataTable PRODUCTMASTER
        /// </summary>
        /// <param name="dtSave">The DataTable Save to Table</param>
        /// <returns>return the object</returns>
        public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
        {
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = 0;
            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // All rows share one transaction opened here. CloseTransaction receives the
                    // batch's success flag together with the transaction that holds every
                    // statement already run.
                    IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
                    cllReturnInfo = SaveDataTable(CnObject, dtSave, TxObject);
                    DBHelper.CloseTransaction(TxObject, cllReturnInfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(CnObject);
                    return cllReturnInfo;
                }
            }
            catch (Exception exErr)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = exErr.Message;
                return cllReturnInfo;
            }
        }

        #endregion

        #region SaveList

        /// <summary>
        /// SaveList PRODUCTMASTER
        /// </summary>
        /// <param name="CnObject">IDbConnection connection Object</param>
        /// <param name="lstData">The List<ProductMaster> Save to Table</param>
        /// <param name="TxObject">IDbTransaction Transaction Object</param>
        /// <returns>return the object</returns>
        public DORLAVEX.Model.ReturnInfo SaveList(IDbConnection CnObject, IList<DORLAVEX.Model.ProductMaster> lstData, IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = 0;
            int intCount = 0;
            try
            {
                // Same three-pass order as SaveDataTable: deleted, then modified, then new. It
                // works on models the caller built and calls Delete, Update and Insert directly
                // rather than going through Save. Deletes and updates need an OriginalClass
                // carrying the key. Models with any other status are skipped and not counted.
                for (int intRow = 0; intRow < lstData.Count; intRow++)
                {
                    if (lstData[intRow].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                    {
                        cllReturnInfo = Delete(CnObject, lstData[intRow], TxObject);
                        // Returns the failing model's result straight away, so later models in the
                        // list, and the later passes, are not attempted.
                        if (!cllReturnInfo.RtnExecuteSuccess) return cllReturnInfo;
                        intCount = intCount + 1;
                    }
                }
                for (int intRow = 0; intRow < lstData.Count; intRow++)
                {
                    if (lstData[intRow].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                    {
                        cllReturnInfo = Update(CnObject, lstData[intRow], TxObject);
                        if (!cllReturnInfo.RtnExecuteSuccess) return cllReturnInfo;
                        intCount = intCount + 1;
                    }
                }
                for (int intRow = 0; intRow < lstData.Count; intRow++)
                {
                    if (lstData[intRow].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                    {
                        cllReturnInfo = Insert(CnObject, lstData[intRow], TxObject);
                        if (!cllReturnInfo.RtnExecuteSuccess) return cllReturnInfo;
                        intCount = intCount + 1;
                    }
                }
                // Example: a list with one Deleted, two Modified, one Unchanged and one New model
                // gives RtnRecordCount 4. The Unchanged model is not counted.
                cllReturnInfo.RtnRecordCount = intCount;
                return cllReturnInfo;
            }
            catch (Exception exErr)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = exErr.Message;
                return cllReturnInfo;
            }
        }
        /// <summary>
        /// SaveList PRODUCTMASTER
        /// </summary>
        /// <param name="lstData">The List<ProductMaster> Save to Table</param>
        /// <returns>return the object</returns>
        public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.ProductMaster> lstData)
        {
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = 0;
            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Wraps the whole list in one transaction. The success flag passed to
                    // CloseTransaction is false if any model failed.
                    IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
                    cllReturnInfo = SaveList(CnObject, lstData, TxObject);
                    DBHelper.CloseTransaction(TxObject, cllReturnInfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(CnObject);
                }
                return cllReturnInfo;
            }
            catch (Exception exErr)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = exErr.Message;
                return cllReturnInfo;
            }
        }
        #endregion

        #region View

        /// <summary>
        /// View PRODUCTMASTER
        /// </summary>
        /// <param name="CnObject">IDbConnection connection Object</param>
        /// <param name="strProductID">PRODUCTID</param>
        /// <param name="TxObject">IDbTransaction Transaction Object</param>
        /// <returns>return the ProductMaster Object</returns>
        public DORLAVEX.Model.ProductMaster View(IDbConnection CnObject, string strProductID, IDbTransaction TxObject)
        {
            DataTable dtTmp = new DataTable();
            DORLAVEX.Model.ProductMaster objProductMaster = new DORLAVEX.Model.ProductMaster();
            objProductMaster.RtnExecuteSuccess = true;
            objProductMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
            // The result starts with status New and success set. If no row matches, it is returned
            // in that state, so a caller can recognise "not found" from RtnRowStatus New rather
            // than from an error.
            objProductMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
            try
            {
                StringBuilder sbSQLString = new StringBuilder();
                sbSQLString.Append(" Select  ProductID,ProductBrand,ProductGroup,ProductName,ProductModel,CostPrice,CreateBy,CreateDate,UpdatedBy,UpdatedDate");
                sbSQLString.Append("  From PRODUCTMASTER");
                sbSQLString.Append(" Where ");
                // The key is formatted by DBHelper.FormatString and inserted into the SQL text
                // rather than sent as a parameter, unlike the write methods.
                sbSQLString.Append("PRODUCTID =  " + DBHelper.FormatString(strProductID).ToString());
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sbSQLString.ToString(), TxObject);
                // A result with no columns at all counts as a failed read and is raised as an
                // exception that includes the SQL text. A result with columns but no rows is the
                // not-found case.
                if (dtTmp.Columns.Count == 0)
                {
                    throw new Exception(sbSQLString.ToString() + "\r\nRead Data Error");
                }
                else
                {
                    // Only the first row is mapped, with blnView true. Its row state sets
                    // RtnRowStatus and its Original values fill OriginalClass, so the returned
                    // model can go straight to Update or Delete.
                    if (dtTmp.Rows.Count > 0)
                        DataTableToProperty(dtTmp, 0, objProductMaster, true);
                }
            }
            catch (Exception exErr)
            {
                objProductMaster.RtnExecuteSuccess = false;
                objProductMaster.RtnLastOperateInfo = exErr.Message;
                // Callers learn of failures only through this exception, which carries the message
                // of the exception that was caught.
                throw new Exception(exErr.Message);
            }
            return objProductMaster;
        }
        /// <summary>
        /// View PRODUCTMASTER
        /// </summary>
        /// <param name="strProductID">PRODUCTID</param>
        /// <returns>return the ProductMaster Object</returns>
        public DORLAVEX.Model.ProductMaster View(string strProductID)
        {
            DORLAVEX.Model.ProductMaster objProductMaster = new DORLAVEX.Model.ProductMaster();
            objProductMaster.RtnExecuteSuccess = true;
            objProductMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
            objProductMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The model returned by the inner View replaces the one prepared above. This
                    // overload, like the inner one, reports failure by throwing.
                    objProductMaster = View(CnObject, strProductID, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception exErr)
            {
                objProductMaster.RtnExecuteSuccess = false;
                objProductMaster.RtnLastOperateInfo = exErr.Message;
                throw new Exception(exErr.Message);
            }
            return objProductMaster;
        }

        #endregion

        #region GetDataTable

        /// <summary>
        /// GetDataTableByKey PRODUCTMASTER
        /// </summary>
        /// <param name="CnObject">IDbConnection connection Object</param>
        /// <param name="strProductID">PRODUCTID</param>
        /// <param name="TxObject">IDbTransaction Transaction Object</param>
        /// <returns>return the DataTable Object</returns>
        public DataTable GetDataTableByKey(IDbConnection CnObject, string strProductID, IDbTransaction TxObject)
        {
            DataTable dtTmp = new DataTable();
            // Unlike the write methods, this reports through the shared cllReturnInfo field and
            // throws on failure. RtnRecordCount becomes the row count, which is 0 when the key is
            // absent.
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                StringBuilder sbSQLString = new StringBuilder();
                sbSQLString.Append(" Select  ProductID,ProductBrand,ProductGroup,ProductName,ProductModel,CostPrice,CreateBy,CreateDate,UpdatedBy,UpdatedDate");
                sbSQLString.Append("  From PRODUCTMASTER");
                sbSQLString.Append(" Where ");
                // As in View, the key is formatted by DBHelper.FormatString and written into the
                // SQL text.
                sbSQLString.Append("PRODUCTID =  " + DBHelper.FormatString(strProductID).ToString());
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sbSQLString.ToString(), TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (Exception exErr)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = exErr.Message;
                dtTmp = new DataTable();
                throw new Exception(exErr.Message);
            }
            return dtTmp;
        }
        /// <summary>
        /// GetDataTableByKey PRODUCTMASTER
        /// </summary>
        /// <param name="strProductID">PRODUCTID</param>
        /// <returns>return the DataTable</returns>
        public DataTable GetDataTableByKey(string strProductID)
        {
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                // Opens a connection, runs the keyed query with no transaction and closes the
                // connection. The status fields are then set again with the same values the inner
                // call stored.
                IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString());
                dtTmp = GetDataTableByKey(CnObject, strProductID, null);
                DBHelper.CloseConnection(CnObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (Exception exErr)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = exErr.Message;
                throw new Exception(exErr.Message);
            }
            return dtTmp;
        }

        /// <summary>
        /// GetDataTableByWhere PRODUCTMASTER
        /// </summary>
        /// <param name="CnObject">IDbConnection connection Object</param>
        /// <param name="strSelectField">Select Field</param>
        /// <param name="strWhere">where condition</param>
        /// <param name="strOrderBy">Order By</param>
        /// <param name="TxObject">IDbTransaction Transaction Object</param>
        /// <returns>return the DataTable Object</returns>
        public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                StringBuilder sbSQLString = new StringBuilder();
                // Example: ("ProductID,ProductName", "COSTPRICE > 10", "ProductID") builds "
                // Select ProductID,ProductName From PRODUCTMASTER Where COSTPRICE > 10 Order By
                // ProductID". All three strings are inserted as raw SQL text.
                sbSQLString.Append(" Select " + strSelectField + " From PRODUCTMASTER");
                // Where and Order By are added only for non-empty arguments. A null strWhere or
                // strOrderBy throws on Length, and the exception is rethrown with its message.
                if (strWhere.Length > 0)
                {
                    sbSQLString.Append(" Where ");
                    sbSQLString.Append(strWhere);
                }
                if (strOrderBy.Length > 0)
                {
                    sbSQLString.Append(" Order By ");
                    sbSQLString.Append(strOrderBy);
                }
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sbSQLString.ToString(), TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // The row count is stored in the shared field for callers that read it after the
                // call, since the method returns only the table.
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (Exception exErr)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = exErr.Message;
                throw new Exception(exErr.Message);
            }
            return dtTmp;
        }
        /// <summary>
        /// GetDataTableByWhere PRODUCTMASTER
        /// </summary>
        /// <param name="strSelectField">Select Field</param>
        /// <param name="strWhere">where condition</param>
        /// <param name="strOrderBy">Order By</param>
        /// <returns>return the DataTable</returns>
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
                    // The inner call sets the shared status too, and this overload overwrites it
                    // with the same values once the connection has closed.
                    dtTmp = GetDataTableByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
                    DBHelper.CloseConnection(CnObject);
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (Exception exErr)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = exErr.Message;
                throw new Exception(exErr.Message);
            }
            return dtTmp;
        }

        #endregion

        #region GetListByWhere

        /// <summary>
        /// GetListByWhere PRODUCTMASTER
        /// </summary>
        /// <param name="CnObject">IDbConnection connection Object</param>
        /// <param name="strSelectField">Select Field</param>
        /// <param name="strWhere">where condition</param>
        /// <param name="strOrderBy">Order By</param>
        /// <param name="TxObject">IDbTransaction Transaction Object</param>
        /// <returns>return the List<ProductMaster> Object</returns>
        public IList<DORLAVEX.Model.ProductMaster> GetListByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            IList<DORLAVEX.Model.ProductMaster> lstData = new List<DORLAVEX.Model.ProductMaster>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                DataTable dtTmp = new DataTable();
                StringBuilder sbSQLString = new StringBuilder();
                // Builds the same Select, Where and Order By text as GetDataTableByWhere, with the
                // same rules for empty and null arguments.
                sbSQLString.Append(" Select " + strSelectField + " From PRODUCTMASTER");
                if (strWhere.Length > 0)
                {
                    sbSQLString.Append(" Where ");
                    sbSQLString.Append(strWhere);
                }
                if (strOrderBy.Length > 0)
                {
                    sbSQLString.Append(" Order By ");
                    sbSQLString.Append(strOrderBy);
                }
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sbSQLString.ToString(), TxObject);
                for (int intRow = 0; intRow < dtTmp.Rows.Count; intRow++)
                {
                    DORLAVEX.Model.ProductMaster objProductMaster = new DORLAVEX.Model.ProductMaster();
                    // Each row is mapped with blnView true and gets its own snapshot and row
                    // status from the DataRow. Columns left out of strSelectField keep whatever a
                    // new model starts with.
                    DataTableToProperty(dtTmp, intRow, objProductMaster, true);
                    lstData.Add(objProductMaster);
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // The count stored here equals the number of models in the returned list, because
                // each row yields exactly one model.
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (Exception exErr)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = exErr.Message;
                throw new Exception(exErr.Message);
            }
            return lstData;
        }
        /// <summary>
        /// GetListByWhere PRODUCTMASTER
        /// </summary>
        /// <param name="strSelectField">Select Field</param>
        /// <param name="strWhere">where condition</param>
        /// <param name="strOrderBy">Order By</param>
        /// <returns>return the List<ProductMaster> Object</returns>
        public IList<DORLAVEX.Model.ProductMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            IList<DORLAVEX.Model.ProductMaster> lstData = new List<DORLAVEX.Model.ProductMaster>();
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
                // Stores the number of models returned by the inner call. An empty result gives 0
                // and an empty list.
                cllReturnInfo.RtnRecordCount = lstData.Count;
            }
            catch (Exception exErr)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = exErr.Message;
                throw new Exception(exErr.Message);
            }
            return lstData;
        }

        #endregion

        #region NextValue

        /// <summary>
        /// Steps to a neighbouring key for record navigation. With a non-empty strProductID it
        /// returns the smallest PRODUCTID greater than it; with a blank one, the largest PRODUCTID
        /// in the table. strAndWhere is appended right after the Where clause, so it must start
        /// with its own connector, such as " And ...". Example with keys A01, A02, A05: "A02" gives
        /// "A05", "A05" gives "A05", "" gives "A05".
        /// </summary>
        public string ValueNext(string strProductID, string strAndWhere)
        {
            StringBuilder sbSQLString = new StringBuilder();
            DataTable dtTmp = new DataTable();
            // Trim is used only for this test. The untrimmed value goes into the SQL and is the
            // fallback return. A null strProductID throws here, and this method has no catch, so
            // the exception reaches the caller.
            if (strProductID.Trim().Length > 0)
            {
                sbSQLString.Append(" Select  Min  ( PRODUCTID )  as PRODUCTID");
                sbSQLString.Append(" From PRODUCTMASTER");
                sbSQLString.Append(" Where PRODUCTID > " + DBHelper.FormatString(strProductID).ToString());
            }
            else
            {
                sbSQLString.Append(" Select  Max  ( PRODUCTID )  as PRODUCTID");
                sbSQLString.Append(" From PRODUCTMASTER");
                // "Where 1 = 1" gives strAndWhere a Where clause to extend in this branch as well.
                sbSQLString.Append(" Where 1 = 1");
            }
            // Runs through a connection string rather than a connection passed in, so it takes no
            // part in a caller's transaction. The ordering follows the database's comparison of
            // PRODUCTID values.
            dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), sbSQLString.ToString() + strAndWhere);
            if (dtTmp.Rows.Count == 0)
            {
                return strProductID;
            }
            else
            {
                // Min over no qualifying rows yields a single row holding NULL rather than no
                // rows. That NULL is the normal "no next key" case, and the input is returned
                // unchanged.
                return dtTmp.Rows[0]["PRODUCTID"] == DBNull.Value ? strProductID : Convert.ToString(dtTmp.Rows[0]["PRODUCTID"]);
            }
        }

        #endregion

        #region BackwardValue

        /// <summary>
        /// Mirror of ValueNext. With a non-empty strProductID it returns the largest PRODUCTID
        /// below it; with a blank one, the smallest in the table. When nothing qualifies it returns
        /// the input. Example with keys A01, A02, A05: "A05" gives "A02", "A01" gives "A01", ""
        /// gives "A01".
        /// </summary>
        public string ValueForward(string strProductID, string strAndWhere)
        {
            StringBuilder sbSQLString = new StringBuilder();
            DataTable dtTmp = new DataTable();
            if (strProductID.Trim().Length > 0)
            {
                sbSQLString.Append(" Select  Max  ( PRODUCTID )  as PRODUCTID");
                sbSQLString.Append(" From PRODUCTMASTER");
                // Same text splicing as ValueNext. strAndWhere must begin with its own connector,
                // because it follows this condition directly.
                sbSQLString.Append(" Where PRODUCTID < " + DBHelper.FormatString(strProductID).ToString());
            }
            else
            {
                sbSQLString.Append(" Select  Min  ( PRODUCTID )  as PRODUCTID");
                sbSQLString.Append(" From PRODUCTMASTER");
                sbSQLString.Append(" Where 1 = 1");
            }
            dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), sbSQLString.ToString() + strAndWhere);
            if (dtTmp.Rows.Count == 0)
            {
                return strProductID;
            }
            else
            {
                // A NULL Max means no smaller key exists, so the caller stays on the current key.
                return dtTmp.Rows[0]["PRODUCTID"] == DBNull.Value ? strProductID : Convert.ToString(dtTmp.Rows[0]["PRODUCTID"]);
            }
        }

        #endregion

        #region IDisposable Support
        private bool disposedValue = false; // 重复调用

        /// <summary>
        /// Dispose(bool) only records that disposal happened. The disposedValue check means a
        /// repeated call takes no action, and the class's only field besides the flag is the
        /// ReturnInfo, which it does not release.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    // Application Object Or Data Object Released
                }
            }
            // Set after the check, so every call leaves the object marked as disposed. Later calls
            // find it already set and skip the branch.
            disposedValue = true;
        }
        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            // Standard pattern call. This class declares no finalizer, so the call matters only to
            // a derived class that adds one.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
