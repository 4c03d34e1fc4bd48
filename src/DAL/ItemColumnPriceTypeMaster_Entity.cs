/*
 * Reads and writes rows of the ITEMCOLUMNPRICETYPEMASTER table for the ItemColumnPriceTypeMaster
 * model, keyed by ITEMPRICETYPEID. Insert, Update and Delete each build one SQL command and report
 * through a ReturnInfo instead of throwing. Each has one overload that takes the caller's
 * connection and transaction and another that opens its own connection and passes a null
 * transaction. Save picks Insert, Update or Delete from the object's RtnRowStatus, and
 * SaveDataTable and SaveList apply a batch in three passes: deletes, then modifications, then
 * additions. DataTableToProperty turns a DataTable row into a model object and fills OriginalClass
 * with the row's original values, which Update and Delete use as the key of the row to change. The
 * table and list queries record their outcome in the shared cllReturnInfo field and rethrow errors
 * as new exceptions.
 */
using System;
using System.Data;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using DORLAVEX.Model;

namespace DORLAVEX.DAL
{
    /// <summary>
    /// The instance state is just cllReturnInfo and the disposal flag. No connection is held
    /// between calls, since each method either uses the connection it is given or opens and closes
    /// its own.
    /// </summary>
    public class ItemColumnPriceTypeMaster_Entity : IDisposable
    {
        /// <summary>
        /// Outcome of the most recent GetDataTableByKey, GetDataTableByWhere or GetListByWhere call
        /// on this instance: success flag, error message and row count. Each such call resets it to
        /// success, an empty message and count -1 before running, then overwrites it on success or
        /// failure. It must be read before the next query runs on the same instance.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
        /// <summary>
        /// Writes all nine columns from the object's current property values, whatever its _Changed
        /// or _isNull flags say, so a field left at its default is sent as that default. The key
        /// comes from ItemPriceTypeID itself, not OriginalClass, so a new object needs no
        /// OriginalClass. The helper's return value becomes RtnRecordCount. Any exception from
        /// building parameters or running the command comes back as RtnExecuteSuccess false with
        /// the message, and RtnRecordCount then stays -1.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Insert(IDbConnection CnObject, DORLAVEX.Model.ItemColumnPriceTypeMaster objItemColumnPriceTypeMaster, IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            // -1 marks a result where no command has completed; it is replaced only when
            // RunCommandByIDBConnection returns.
            objReturnInfo.RtnRecordCount = -1;

            List<IDataParameter> lstSqlCommandparameter = new List<IDataParameter>();

            try
            {
                StringBuilder strSQLCommand = new StringBuilder();
                strSQLCommand.Append(" Insert Into ITEMCOLUMNPRICETYPEMASTER");
                strSQLCommand.Append(" ( ");
                strSQLCommand.Append("ITEMPRICETYPEID , ");
                strSQLCommand.Append("ITEMPRICETYPEENNAME , ");
                strSQLCommand.Append("ITEMPRICETYPECHNAME , ");
                strSQLCommand.Append("LIKEVALUES , ");
                strSQLCommand.Append("ACTIVEFLAG , ");
                strSQLCommand.Append("CREATEBY , ");
                strSQLCommand.Append("CREATEDATE , ");
                strSQLCommand.Append("UPDATEDBY , ");
                strSQLCommand.Append("UPDATEDDATE");
                strSQLCommand.Append(" ) ");
                strSQLCommand.Append(" Values ");
                strSQLCommand.Append(" ( ");
                strSQLCommand.Append("@ITEMPRICETYPEID , ");
                strSQLCommand.Append("@ITEMPRICETYPEENNAME , ");
                strSQLCommand.Append("@ITEMPRICETYPECHNAME , ");
                strSQLCommand.Append("@LIKEVALUES , ");
                strSQLCommand.Append("@ACTIVEFLAG , ");
                strSQLCommand.Append("@CREATEBY , ");
                strSQLCommand.Append("@CREATEDATE , ");
                strSQLCommand.Append("@UPDATEDBY , ");
                strSQLCommand.Append("@UPDATEDDATE , ");
                // The last placeholder always ends with " , ", so this test is true here and those
                // three characters are cut. "@UPDATEDDATE , " becomes "@UPDATEDDATE" before " ) "
                // closes the list. The same trim in Update is what lets a column list of any
                // length end cleanly.
                if (strSQLCommand.ToString().Substring(strSQLCommand.Length - " , ".Length, " , ".Length) == " , ")
                {
                    strSQLCommand.Remove(strSQLCommand.Length - " , ".Length, " , ".Length);
                }
                strSQLCommand.Append(" ) ");
                // Parameters are added in the same order as the placeholders, and each name must
                // match its @ name in the SQL text exactly. Adding a column needs three edits kept
                // in step: the column list, the Values placeholder and a parameter here.
                lstSqlCommandparameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMPRICETYPEID", DbType.String, objItemColumnPriceTypeMaster.ItemPriceTypeID, false));
                lstSqlCommandparameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMPRICETYPEENNAME", DbType.String, objItemColumnPriceTypeMaster.ItemPriceTypeEnName, false));
                lstSqlCommandparameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMPRICETYPECHNAME", DbType.String, objItemColumnPriceTypeMaster.ItemPriceTypeChName, false));
                lstSqlCommandparameter.Add(DBHelper.GetDataParameter(CnObject, "@LIKEVALUES", DbType.String, objItemColumnPriceTypeMaster.LikeValues, false));
                // ACTIVEFLAG is sent as DbType.Boolean and the two date columns as
                // DbType.DateTime; every other column goes out as a string.
                lstSqlCommandparameter.Add(DBHelper.GetDataParameter(CnObject, "@ACTIVEFLAG", DbType.Boolean, objItemColumnPriceTypeMaster.ActiveFlag, false));
                lstSqlCommandparameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", DbType.String, objItemColumnPriceTypeMaster.CreateBy, false));
                lstSqlCommandparameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", DbType.DateTime, objItemColumnPriceTypeMaster.CreateDate, false));
                lstSqlCommandparameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objItemColumnPriceTypeMaster.UpdatedBy, false));
                lstSqlCommandparameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objItemColumnPriceTypeMaster.UpdatedDate, false));
                // TxObject is passed through so the insert joins the caller's transaction; the
                // overloads that open their own connection pass null here.
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSQLCommand.ToString(), lstSqlCommandparameter, TxObject);
                objReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception Exc)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = Exc.Message;
            }
            return objReturnInfo;
        }

        /// <summary>
        /// Opens a connection from Common.GetConnectionString, runs the insert outside any
        /// transaction and closes the connection. A failure to open the connection is caught here
        /// and reported the same way as a failed insert, with RtnRecordCount -1.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.ItemColumnPriceTypeMaster objItemColumnPriceTypeMaster)
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The inner result replaces the local default, so its count and message are
                    // what the caller sees.
                    objReturnInfo = Insert(CnObject, objItemColumnPriceTypeMaster, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception Exc)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = Exc.Message;
            }
            return objReturnInfo;
        }
        /// <summary>
        /// Deletes the row whose key equals OriginalClass.ItemPriceTypeID, the key as it was
        /// loaded, so an object whose ItemPriceTypeID was edited still removes the row it came
        /// from. OriginalClass must be set, as DataTableToProperty does; if it is null, the
        /// NullReferenceException is caught and returned as a failure. A key that matches no row
        /// still returns RtnExecuteSuccess true. Callers that need to know a row was removed must
        /// look at RtnRecordCount.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Delete(IDbConnection CnObject, DORLAVEX.Model.ItemColumnPriceTypeMaster objItemColumnPriceTypeMaster, IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            List<IDataParameter> lstSqlCommandparameter = new List<IDataParameter>();

            try
            {
                StringBuilder strSQLCommand = new StringBuilder();
                strSQLCommand.Append(" Delete From ITEMCOLUMNPRICETYPEMASTER");
                strSQLCommand.Append(" Where ");
                strSQLCommand.Append("ITEMPRICETYPEID =  @OriginalClassITEMPRICETYPEID");
                // The key travels as a parameter, unlike the key lookups in View and
                // GetDataTableByKey, which splice it into the text.
                lstSqlCommandparameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassITEMPRICETYPEID", DbType.String, objItemColumnPriceTypeMaster.OriginalClass.ItemPriceTypeID));
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSQLCommand.ToString(), lstSqlCommandparameter, TxObject);
                objReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception Exc)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = Exc.Message;
            }
            return objReturnInfo;
        }

        /// <summary>
        /// Runs the delete on its own connection and outside any transaction. Connection failures
        /// come back as RtnExecuteSuccess false with RtnRecordCount -1.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.ItemColumnPriceTypeMaster objItemColumnPriceTypeMaster)
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objReturnInfo = Delete(CnObject, objItemColumnPriceTypeMaster, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception Exc)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = Exc.Message;
            }
            return objReturnInfo;
        }
        /// <summary>
        /// strWhere is appended verbatim after Where, so it must be a complete SQL condition with
        /// any literals already quoted. For example, "ACTIVEFLAG = 0" gives " Delete From
        /// ITEMCOLUMNPRICETYPEMASTER Where ACTIVEFLAG = 0". An empty string adds no Where clause at
        /// all, so the command removes every row of the table. A null strWhere throws on Length
        /// inside the try and comes back as a failure.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(IDbConnection CnObject, string strWhere, IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                StringBuilder strSQLCommand = new StringBuilder();
                strSQLCommand.Append(" Delete From ITEMCOLUMNPRICETYPEMASTER");
                if (strWhere.Length > 0)
                {
                    strSQLCommand.Append(" Where ");
                    strSQLCommand.Append(strWhere);
                }
                // Uses the helper overload without a parameter list, since the condition text
                // carries its own values.
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSQLCommand.ToString(), TxObject);
                objReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception Exc)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = Exc.Message;
            }
            return objReturnInfo;
        }

        /// <summary>
        /// Opens its own connection and runs the condition outside any transaction. The same
        /// empty-string rule applies, so DeleteByWhere("") removes every row.
        /// </summary>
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
                    objReturnInfo = DeleteByWhere(CnObject, strWhere, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception Exc)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = Exc.Message;
            }
            return objReturnInfo;
        }
        /// <summary>
        /// Builds the SET list from the per-field _Changed flags, so only fields marked changed are
        /// written, and finds the row by OriginalClass.ItemPriceTypeID. That lets the key itself
        /// change: with OriginalClass key "A" and ItemPriceTypeID "B" flagged changed, the
        /// statement sets ITEMPRICETYPEID to "B" where it is "A". The flags are only read here;
        /// they are not cleared after a successful update.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Update(IDbConnection CnObject, DORLAVEX.Model.ItemColumnPriceTypeMaster objItemColumnPriceTypeMaster, IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            // Records whether any field was flagged; when none was, the command is never sent.
            bool blnChanged = false;
            List<IDataParameter> lstSqlCommandparameter = new List<IDataParameter>();

            try
            {
                StringBuilder strSQLCommand = new StringBuilder();
                strSQLCommand.Append(" Update ITEMCOLUMNPRICETYPEMASTER");
                strSQLCommand.Append(" Set ");
                if (objItemColumnPriceTypeMaster.mblnItemPriceTypeID_Changed)
                {
                    blnChanged = true;
                    strSQLCommand.Append("ITEMPRICETYPEID =  @ITEMPRICETYPEID , ");
                }
                if (objItemColumnPriceTypeMaster.mblnItemPriceTypeEnName_Changed)
                {
                    blnChanged = true;
                    strSQLCommand.Append("ITEMPRICETYPEENNAME =  @ITEMPRICETYPEENNAME , ");
                }
                if (objItemColumnPriceTypeMaster.mblnItemPriceTypeChName_Changed)
                {
                    blnChanged = true;
                    strSQLCommand.Append("ITEMPRICETYPECHNAME =  @ITEMPRICETYPECHNAME , ");
                }
                if (objItemColumnPriceTypeMaster.mblnLikeValues_Changed)
                {
                    blnChanged = true;
                    strSQLCommand.Append("LIKEVALUES =  @LIKEVALUES , ");
                }
                if (objItemColumnPriceTypeMaster.mblnActiveFlag_Changed)
                {
                    blnChanged = true;
                    strSQLCommand.Append("ACTIVEFLAG =  @ACTIVEFLAG , ");
                }
                if (objItemColumnPriceTypeMaster.mblnCreateBy_Changed)
                {
                    blnChanged = true;
                    strSQLCommand.Append("CREATEBY =  @CREATEBY , ");
                }
                if (objItemColumnPriceTypeMaster.mblnCreateDate_Changed)
                {
                    blnChanged = true;
                    strSQLCommand.Append("CREATEDATE =  @CREATEDATE , ");
                }
                if (objItemColumnPriceTypeMaster.mblnUpdatedBy_Changed)
                {
                    blnChanged = true;
                    strSQLCommand.Append("UPDATEDBY =  @UPDATEDBY , ");
                }
                if (objItemColumnPriceTypeMaster.mblnUpdatedDate_Changed)
                {
                    blnChanged = true;
                    strSQLCommand.Append("UPDATEDDATE =  @UPDATEDDATE , ");
                }
                // Each SET entry ends with " , ", so the last separator is cut. With only the
                // English name flagged, the text becomes " Update ITEMCOLUMNPRICETYPEMASTER Set
                // ITEMPRICETYPEENNAME =  @ITEMPRICETYPEENNAME" before the Where clause. With
                // nothing flagged, the text ends in " Set ", the test is false and nothing is cut.
                // That text is never run, since blnChanged is still false.
                if (strSQLCommand.ToString().Substring(strSQLCommand.Length - " , ".Length, " , ".Length) == " , ")
                {
                    strSQLCommand.Remove(strSQLCommand.Length - " , ".Length, " , ".Length);
                }
                strSQLCommand.Append(" Where ");
                strSQLCommand.Append("ITEMPRICETYPEID =  @OriginalClassITEMPRICETYPEID");
                // Parameters are added under the same flags as the SET entries, so each
                // placeholder in the text gets exactly one parameter. A new column needs both
                // checks.
                if (objItemColumnPriceTypeMaster.mblnItemPriceTypeID_Changed)
                {
                    lstSqlCommandparameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMPRICETYPEID", DbType.String, objItemColumnPriceTypeMaster.ItemPriceTypeID));
                }
                if (objItemColumnPriceTypeMaster.mblnItemPriceTypeEnName_Changed)
                {
                    lstSqlCommandparameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMPRICETYPEENNAME", DbType.String, objItemColumnPriceTypeMaster.ItemPriceTypeEnName));
                }
                if (objItemColumnPriceTypeMaster.mblnItemPriceTypeChName_Changed)
                {
                    lstSqlCommandparameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMPRICETYPECHNAME", DbType.String, objItemColumnPriceTypeMaster.ItemPriceTypeChName));
                }
                if (objItemColumnPriceTypeMaster.mblnLikeValues_Changed)
                {
                    lstSqlCommandparameter.Add(DBHelper.GetDataParameter(CnObject, "@LIKEVALUES", DbType.String, objItemColumnPriceTypeMaster.LikeValues));
                }
                if (objItemColumnPriceTypeMaster.mblnActiveFlag_Changed)
                {
                    lstSqlCommandparameter.Add(DBHelper.GetDataParameter(CnObject, "@ACTIVEFLAG", DbType.Boolean, objItemColumnPriceTypeMaster.ActiveFlag));
                }
                if (objItemColumnPriceTypeMaster.mblnCreateBy_Changed)
                {
                    lstSqlCommandparameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", DbType.String, objItemColumnPriceTypeMaster.CreateBy));
                }
                if (objItemColumnPriceTypeMaster.mblnCreateDate_Changed)
                {
                    lstSqlCommandparameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", DbType.DateTime, objItemColumnPriceTypeMaster.CreateDate));
                }
                if (objItemColumnPriceTypeMaster.mblnUpdatedBy_Changed)
                {
                    lstSqlCommandparameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objItemColumnPriceTypeMaster.UpdatedBy));
                }
                if (objItemColumnPriceTypeMaster.mblnUpdatedDate_Changed)
                {
                    lstSqlCommandparameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objItemColumnPriceTypeMaster.UpdatedDate));
                }
                // Added whatever the flags say, because the Where clause always refers to the
                // original key.
                lstSqlCommandparameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassITEMPRICETYPEID", DbType.String, objItemColumnPriceTypeMaster.OriginalClass.ItemPriceTypeID));
                // With no flagged field the database is not contacted, and the result reports
                // success with RtnRecordCount 0.
                if (blnChanged)
                {
                    objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSQLCommand.ToString(), lstSqlCommandparameter, TxObject);
                }
                else
                {
                    objReturnInfo.RtnRecordCount = 0;
                }
                objReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception Exc)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = Exc.Message;
            }
            return objReturnInfo;
        }
        /// <summary>
        /// Same connection handling as the other convenience overloads: own connection, null
        /// transaction, and open failures reported as RtnExecuteSuccess false.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.ItemColumnPriceTypeMaster objItemColumnPriceTypeMaster)
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objReturnInfo = Update(CnObject, objItemColumnPriceTypeMaster, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception Exc)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = Exc.Message;
            }
            return objReturnInfo;
        }

        /// <summary>
        /// Copies row intRow of dtTmp into the object and builds a fresh OriginalClass holding the
        /// row's Original-version values, which Update and Delete later use as the row key. Only
        /// columns present in the table are copied, so a partial select leaves the other fields at
        /// their model defaults. For a Modified row whose ID changed from "A" to "B",
        /// ItemPriceTypeID becomes "B" and OriginalClass.ItemPriceTypeID becomes "A". A DBNull sets
        /// the field's isNull flag and stores an empty string, DBHelper.DateEmpty or false.
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, int intRow, DORLAVEX.Model.ItemColumnPriceTypeMaster objItemColumnPriceTypeMaster, bool blnView)
        {
            // Any earlier OriginalClass is replaced, so calling this on an existing object
            // discards its old original values.
            objItemColumnPriceTypeMaster.OriginalClass = new DORLAVEX.Model.ItemColumnPriceTypeMaster();
            objItemColumnPriceTypeMaster.OriginalClass.RtnRowStatus = ObjectRowStatus.Unchanged;
            // mblnObjectInit_Flag is set to blnView on the object and to true on OriginalClass
            // while fields are copied, and both are set back to false at the end. View and
            // GetListByWhere pass true, and the SaveDataTable passes pass false. The reset at the
            // end must stay after the last field if columns are added.
            objItemColumnPriceTypeMaster.mblnObjectInit_Flag = blnView;
            objItemColumnPriceTypeMaster.OriginalClass.mblnObjectInit_Flag = true;
            // Maps the DataRow state to the object's row status, which Save and SaveList use to
            // choose Delete, Update or Insert. A state with no case here, such as Detached, leaves
            // RtnRowStatus at the value the object already had.
            switch (dtTmp.Rows[intRow].RowState)
            {
                case DataRowState.Deleted:
                    objItemColumnPriceTypeMaster.RtnRowStatus = ObjectRowStatus.Deleted;
                    break;
                case DataRowState.Added:
                    objItemColumnPriceTypeMaster.RtnRowStatus = ObjectRowStatus.New;
                    break;
                case DataRowState.Modified:
                    objItemColumnPriceTypeMaster.RtnRowStatus = ObjectRowStatus.Modified;
                    break;
                case DataRowState.Unchanged:
                    objItemColumnPriceTypeMaster.RtnRowStatus = ObjectRowStatus.Unchanged;
                    break;
            }
            if (dtTmp.Columns.Contains("ITEMPRICETYPEID"))
            {
                // GeVersion picks Original for a Deleted row, because a deleted DataRow has no
                // Current version to read; other rows are read at Current.
                if (dtTmp.Rows[intRow]["ITEMPRICETYPEID", this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnPriceTypeMaster.mblnItemPriceTypeID_isNull = true;
                    objItemColumnPriceTypeMaster.ItemPriceTypeID = DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnPriceTypeMaster.mblnItemPriceTypeID_isNull = false;
                    objItemColumnPriceTypeMaster.ItemPriceTypeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMPRICETYPEID", this.GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                // Added rows have no Original version, and reading one would throw, so
                // OriginalClass is filled only when the status is not New. For an Added row,
                // OriginalClass keeps its defaults.
                if (objItemColumnPriceTypeMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    // For an Unchanged row the Original and Current values are the same, so
                    // OriginalClass ends up matching the object's own fields.
                    if (dtTmp.Rows[intRow]["ITEMPRICETYPEID", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnPriceTypeMaster.OriginalClass.mblnItemPriceTypeID_isNull = true;
                        objItemColumnPriceTypeMaster.OriginalClass.ItemPriceTypeID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemColumnPriceTypeMaster.OriginalClass.mblnItemPriceTypeID_isNull = false;
                        objItemColumnPriceTypeMaster.OriginalClass.ItemPriceTypeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMPRICETYPEID", System.Data.DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("ITEMPRICETYPEENNAME"))
            {
                if (dtTmp.Rows[intRow]["ITEMPRICETYPEENNAME", this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnPriceTypeMaster.mblnItemPriceTypeEnName_isNull = true;
                    objItemColumnPriceTypeMaster.ItemPriceTypeEnName = DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnPriceTypeMaster.mblnItemPriceTypeEnName_isNull = false;
                    objItemColumnPriceTypeMaster.ItemPriceTypeEnName = Convert.ToString(dtTmp.Rows[intRow]["ITEMPRICETYPEENNAME", this.GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objItemColumnPriceTypeMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ITEMPRICETYPEENNAME", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnPriceTypeMaster.OriginalClass.mblnItemPriceTypeEnName_isNull = true;
                        objItemColumnPriceTypeMaster.OriginalClass.ItemPriceTypeEnName = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemColumnPriceTypeMaster.OriginalClass.mblnItemPriceTypeEnName_isNull = false;
                        objItemColumnPriceTypeMaster.OriginalClass.ItemPriceTypeEnName = Convert.ToString(dtTmp.Rows[intRow]["ITEMPRICETYPEENNAME", System.Data.DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("ITEMPRICETYPECHNAME"))
            {
                if (dtTmp.Rows[intRow]["ITEMPRICETYPECHNAME", this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnPriceTypeMaster.mblnItemPriceTypeChName_isNull = true;
                    objItemColumnPriceTypeMaster.ItemPriceTypeChName = DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnPriceTypeMaster.mblnItemPriceTypeChName_isNull = false;
                    objItemColumnPriceTypeMaster.ItemPriceTypeChName = Convert.ToString(dtTmp.Rows[intRow]["ITEMPRICETYPECHNAME", this.GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objItemColumnPriceTypeMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ITEMPRICETYPECHNAME", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnPriceTypeMaster.OriginalClass.mblnItemPriceTypeChName_isNull = true;
                        objItemColumnPriceTypeMaster.OriginalClass.ItemPriceTypeChName = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemColumnPriceTypeMaster.OriginalClass.mblnItemPriceTypeChName_isNull = false;
                        objItemColumnPriceTypeMaster.OriginalClass.ItemPriceTypeChName = Convert.ToString(dtTmp.Rows[intRow]["ITEMPRICETYPECHNAME", System.Data.DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("LIKEVALUES"))
            {
                if (dtTmp.Rows[intRow]["LIKEVALUES", this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnPriceTypeMaster.mblnLikeValues_isNull = true;
                    objItemColumnPriceTypeMaster.LikeValues = DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnPriceTypeMaster.mblnLikeValues_isNull = false;
                    objItemColumnPriceTypeMaster.LikeValues = Convert.ToString(dtTmp.Rows[intRow]["LIKEVALUES", this.GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objItemColumnPriceTypeMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["LIKEVALUES", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnPriceTypeMaster.OriginalClass.mblnLikeValues_isNull = true;
                        objItemColumnPriceTypeMaster.OriginalClass.LikeValues = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemColumnPriceTypeMaster.OriginalClass.mblnLikeValues_isNull = false;
                        objItemColumnPriceTypeMaster.OriginalClass.LikeValues = Convert.ToString(dtTmp.Rows[intRow]["LIKEVALUES", System.Data.DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("ACTIVEFLAG"))
            {
                // ACTIVEFLAG goes through Convert.ToBoolean, so a numeric value also converts,
                // with 0 giving false and any other number true. DBNull gives false with the
                // isNull flag set.
                if (dtTmp.Rows[intRow]["ACTIVEFLAG", this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnPriceTypeMaster.mblnActiveFlag_isNull = true;
                    objItemColumnPriceTypeMaster.ActiveFlag = false;
                }
                else
                {
                    objItemColumnPriceTypeMaster.mblnActiveFlag_isNull = false;
                    objItemColumnPriceTypeMaster.ActiveFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", this.GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objItemColumnPriceTypeMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ACTIVEFLAG", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnPriceTypeMaster.OriginalClass.mblnActiveFlag_isNull = true;
                        objItemColumnPriceTypeMaster.OriginalClass.ActiveFlag = false;
                    }
                    else
                    {
                        objItemColumnPriceTypeMaster.OriginalClass.mblnActiveFlag_isNull = false;
                        objItemColumnPriceTypeMaster.OriginalClass.ActiveFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", System.Data.DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("CREATEBY"))
            {
                if (dtTmp.Rows[intRow]["CREATEBY", this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnPriceTypeMaster.mblnCreateBy_isNull = true;
                    objItemColumnPriceTypeMaster.CreateBy = DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnPriceTypeMaster.mblnCreateBy_isNull = false;
                    objItemColumnPriceTypeMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", this.GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objItemColumnPriceTypeMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CREATEBY", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnPriceTypeMaster.OriginalClass.mblnCreateBy_isNull = true;
                        objItemColumnPriceTypeMaster.OriginalClass.CreateBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemColumnPriceTypeMaster.OriginalClass.mblnCreateBy_isNull = false;
                        objItemColumnPriceTypeMaster.OriginalClass.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", System.Data.DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("CREATEDATE"))
            {
                // Convert.ToDateTime accepts a DateTime value or text it can parse. Anything else
                // throws out of this method, with the fields before it already copied.
                if (dtTmp.Rows[intRow]["CREATEDATE", this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnPriceTypeMaster.mblnCreateDate_isNull = true;
                    objItemColumnPriceTypeMaster.CreateDate = DBHelper.DateEmpty;
                }
                else
                {
                    objItemColumnPriceTypeMaster.mblnCreateDate_isNull = false;
                    objItemColumnPriceTypeMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", this.GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objItemColumnPriceTypeMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CREATEDATE", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnPriceTypeMaster.OriginalClass.mblnCreateDate_isNull = true;
                        objItemColumnPriceTypeMaster.OriginalClass.CreateDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objItemColumnPriceTypeMaster.OriginalClass.mblnCreateDate_isNull = false;
                        objItemColumnPriceTypeMaster.OriginalClass.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", System.Data.DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnPriceTypeMaster.mblnUpdatedBy_isNull = true;
                    objItemColumnPriceTypeMaster.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnPriceTypeMaster.mblnUpdatedBy_isNull = false;
                    objItemColumnPriceTypeMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", this.GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objItemColumnPriceTypeMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDBY", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnPriceTypeMaster.OriginalClass.mblnUpdatedBy_isNull = true;
                        objItemColumnPriceTypeMaster.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemColumnPriceTypeMaster.OriginalClass.mblnUpdatedBy_isNull = false;
                        objItemColumnPriceTypeMaster.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", System.Data.DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnPriceTypeMaster.mblnUpdatedDate_isNull = true;
                    objItemColumnPriceTypeMaster.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objItemColumnPriceTypeMaster.mblnUpdatedDate_isNull = false;
                    objItemColumnPriceTypeMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", this.GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objItemColumnPriceTypeMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDDATE", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnPriceTypeMaster.OriginalClass.mblnUpdatedDate_isNull = true;
                        objItemColumnPriceTypeMaster.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objItemColumnPriceTypeMaster.OriginalClass.mblnUpdatedDate_isNull = false;
                        objItemColumnPriceTypeMaster.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", System.Data.DataRowVersion.Original]);
                    }
                }
            }
            objItemColumnPriceTypeMaster.mblnObjectInit_Flag = false;
            objItemColumnPriceTypeMaster.OriginalClass.mblnObjectInit_Flag = false;
        }
        /// <summary>
        /// Chooses which DataRow version to read: Original for a Deleted row, whose Current version
        /// can't be read, and Current for any other state.
        /// </summary>
        private DataRowVersion GeVersion(DataRowState drsValue)
        {
            if (drsValue == System.Data.DataRowState.Deleted)
            {
                return System.Data.DataRowVersion.Original;
            }
            else
            {
                return System.Data.DataRowVersion.Current;
            }
        }

        /// <summary>
        /// Copies only the current field values and their isNull flags, using the same DBNull rules
        /// as DataTableToProperty. It leaves OriginalClass, RtnRowStatus and mblnObjectInit_Flag
        /// untouched. An object refreshed this way keeps the key and status it had, so a later
        /// Update or Delete still targets the row it was first loaded from.
        /// </summary>
        public void DataTableToPropertyValue(DataTable dtTmp, int intRow, DORLAVEX.Model.ItemColumnPriceTypeMaster objItemColumnPriceTypeMaster)
        {
            if (dtTmp.Columns.Contains("ITEMPRICETYPEID"))
            {
                if (dtTmp.Rows[intRow]["ITEMPRICETYPEID", this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnPriceTypeMaster.mblnItemPriceTypeID_isNull = true;
                    objItemColumnPriceTypeMaster.ItemPriceTypeID = DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnPriceTypeMaster.mblnItemPriceTypeID_isNull = false;
                    objItemColumnPriceTypeMaster.ItemPriceTypeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMPRICETYPEID", this.GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("ITEMPRICETYPEENNAME"))
            {
                if (dtTmp.Rows[intRow]["ITEMPRICETYPEENNAME", this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnPriceTypeMaster.mblnItemPriceTypeEnName_isNull = true;
                    objItemColumnPriceTypeMaster.ItemPriceTypeEnName = DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnPriceTypeMaster.mblnItemPriceTypeEnName_isNull = false;
                    objItemColumnPriceTypeMaster.ItemPriceTypeEnName = Convert.ToString(dtTmp.Rows[intRow]["ITEMPRICETYPEENNAME", this.GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("ITEMPRICETYPECHNAME"))
            {
                if (dtTmp.Rows[intRow]["ITEMPRICETYPECHNAME", this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnPriceTypeMaster.mblnItemPriceTypeChName_isNull = true;
                    objItemColumnPriceTypeMaster.ItemPriceTypeChName = DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnPriceTypeMaster.mblnItemPriceTypeChName_isNull = false;
                    objItemColumnPriceTypeMaster.ItemPriceTypeChName = Convert.ToString(dtTmp.Rows[intRow]["ITEMPRICETYPECHNAME", this.GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("LIKEVALUES"))
            {
                if (dtTmp.Rows[intRow]["LIKEVALUES", this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnPriceTypeMaster.mblnLikeValues_isNull = true;
                    objItemColumnPriceTypeMaster.LikeValues = DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnPriceTypeMaster.mblnLikeValues_isNull = false;
                    objItemColumnPriceTypeMaster.LikeValues = Convert.ToString(dtTmp.Rows[intRow]["LIKEVALUES", this.GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("ACTIVEFLAG"))
            {
                if (dtTmp.Rows[intRow]["ACTIVEFLAG", this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnPriceTypeMaster.mblnActiveFlag_isNull = true;
                    objItemColumnPriceTypeMaster.ActiveFlag = false;
                }
                else
                {
                    objItemColumnPriceTypeMaster.mblnActiveFlag_isNull = false;
                    objItemColumnPriceTypeMaster.ActiveFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", this.GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("CREATEBY"))
            {
                if (dtTmp.Rows[intRow]["CREATEBY", this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnPriceTypeMaster.mblnCreateBy_isNull = true;
                    objItemColumnPriceTypeMaster.CreateBy = DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnPriceTypeMaster.mblnCreateBy_isNull = false;
                    objItemColumnPriceTypeMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", this.GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("CREATEDATE"))
            {
                if (dtTmp.Rows[intRow]["CREATEDATE", this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnPriceTypeMaster.mblnCreateDate_isNull = true;
                    objItemColumnPriceTypeMaster.CreateDate = DBHelper.DateEmpty;
                }
                else
                {
                    objItemColumnPriceTypeMaster.mblnCreateDate_isNull = false;
                    objItemColumnPriceTypeMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", this.GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnPriceTypeMaster.mblnUpdatedBy_isNull = true;
                    objItemColumnPriceTypeMaster.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnPriceTypeMaster.mblnUpdatedBy_isNull = false;
                    objItemColumnPriceTypeMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", this.GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnPriceTypeMaster.mblnUpdatedDate_isNull = true;
                    objItemColumnPriceTypeMaster.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objItemColumnPriceTypeMaster.mblnUpdatedDate_isNull = false;
                    objItemColumnPriceTypeMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", this.GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
        }

        /// <summary>
        /// Dispatches on RtnRowStatus on the caller's connection and transaction: Deleted runs
        /// Delete, Modified runs Update and New runs Insert. Any other status, such as Unchanged,
        /// runs nothing and returns success with RtnRecordCount -1.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Save(IDbConnection CnObject, DORLAVEX.Model.ItemColumnPriceTypeMaster objItemColumnPriceTypeMaster, IDbTransaction TxObject)
        {
            StringBuilder sbMessage = new StringBuilder();
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                if (objItemColumnPriceTypeMaster.RtnRowStatus == ObjectRowStatus.Deleted)
                {
                    // Deleted is tested first, so an object marked Deleted is removed using its
                    // OriginalClass key even if its fields were also edited.
                    objReturnInfo = Delete(CnObject, objItemColumnPriceTypeMaster, TxObject);
                }
                else
                    if (objItemColumnPriceTypeMaster.RtnRowStatus == ObjectRowStatus.Modified)
                    {
                        objReturnInfo = Update(CnObject, objItemColumnPriceTypeMaster, TxObject);
                    }
                    else
                        if (objItemColumnPriceTypeMaster.RtnRowStatus == ObjectRowStatus.New)
                        {
                            objReturnInfo = Insert(CnObject, objItemColumnPriceTypeMaster, TxObject);
                        }
            }
            catch (Exception Exc)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + Exc.Message;
            }
            return objReturnInfo;
        }

        /// <summary>
        /// Same dispatch as the other Save, done on a connection it opens itself with no
        /// transaction. A status with no matching branch still opens and closes a connection and
        /// returns the default success result with RtnRecordCount -1.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.ItemColumnPriceTypeMaster objItemColumnPriceTypeMaster)
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    if (objItemColumnPriceTypeMaster.RtnRowStatus == ObjectRowStatus.Deleted)
                    {
                        objReturnInfo = Delete(CnObject, objItemColumnPriceTypeMaster, null);
                    }
                    else
                        if (objItemColumnPriceTypeMaster.RtnRowStatus == ObjectRowStatus.Modified)
                        {
                            objReturnInfo = Update(CnObject, objItemColumnPriceTypeMaster, null);
                        }
                        else
                            if (objItemColumnPriceTypeMaster.RtnRowStatus == ObjectRowStatus.New)
                            {
                                objReturnInfo = Insert(CnObject, objItemColumnPriceTypeMaster, null);
                            }
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception Exc)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = Exc.Message;
                return objReturnInfo;
            }
            return objReturnInfo;
        }

        /// <summary>
        /// Applies every changed row of dtSave in three passes over the whole table: Deleted rows
        /// first, then Modified, then Added, each converted through DataTableToProperty. Because
        /// deletes run before inserts, a key removed and re-added in the same table is deleted
        /// before the new row is inserted. The first failing row stops the method, and its
        /// ReturnInfo is returned as is; rows already applied remain in TxObject for the caller to
        /// settle. Unchanged rows are skipped, and the row states in dtSave are not changed here.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;
            // Counts rows processed, not rows the database reports. With 2 deleted, 1 modified and
            // 3 added rows and no failure, RtnRecordCount ends as 6.
            int intRecord = 0;

            try
            {
                DORLAVEX.Model.ItemColumnPriceTypeMaster objItemColumnPriceTypeMaster;
                for (int iLoop = 0; iLoop < dtSave.Rows.Count; iLoop++)
                {
                    switch (dtSave.Rows[iLoop].RowState)
                    {
                        case DataRowState.Deleted:
                            objItemColumnPriceTypeMaster = new DORLAVEX.Model.ItemColumnPriceTypeMaster();
                            // Deleted rows are read from their Original version, so OriginalClass
                            // carries the key the row was loaded with.
                            DataTableToProperty(dtSave, iLoop, objItemColumnPriceTypeMaster, false);
                            objReturnInfo = Delete(CnObject, objItemColumnPriceTypeMaster, TxObject);
                            objItemColumnPriceTypeMaster = null;
                            if (!objReturnInfo.RtnExecuteSuccess)
                            {
                                return objReturnInfo;
                            }
                            intRecord++;
                            break;
                    }
                }
                for (int iLoop = 0; iLoop < dtSave.Rows.Count; iLoop++)
                {
                    switch (dtSave.Rows[iLoop].RowState)
                    {
                        case DataRowState.Modified:
                            objItemColumnPriceTypeMaster = new DORLAVEX.Model.ItemColumnPriceTypeMaster();
                            DataTableToProperty(dtSave, iLoop, objItemColumnPriceTypeMaster, false);
                            // Modified and Added rows go through Save, which dispatches again on
                            // the RtnRowStatus that DataTableToProperty has just set from the row
                            // state.
                            objReturnInfo = Save(CnObject, objItemColumnPriceTypeMaster, TxObject);
                            if (!objReturnInfo.RtnExecuteSuccess)
                            {
                                return objReturnInfo;
                            }
                            intRecord++;
                            break;
                    }
                }
                for (int iLoop = 0; iLoop < dtSave.Rows.Count; iLoop++)
                {
                    switch (dtSave.Rows[iLoop].RowState)
                    {
                        case DataRowState.Added:
                            objItemColumnPriceTypeMaster = new DORLAVEX.Model.ItemColumnPriceTypeMaster();
                            DataTableToProperty(dtSave, iLoop, objItemColumnPriceTypeMaster, false);
                            objReturnInfo = Save(CnObject, objItemColumnPriceTypeMaster, TxObject);
                            if (!objReturnInfo.RtnExecuteSuccess)
                            {
                                return objReturnInfo;
                            }
                            intRecord++;
                            break;
                    }
                }
                // Reached only when every changed row succeeded; the count replaces whatever the
                // last single-row result held.
                objReturnInfo.RtnRecordCount = intRecord;
                return objReturnInfo;
            }
            catch (Exception Exc)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = Exc.Message;
                return objReturnInfo;
            }
        }

        /// <summary>
        /// Wraps the batch in one transaction on a connection it opens. It passes the batch's
        /// RtnExecuteSuccess to DBHelper.CloseTransaction, so the transaction is closed with the
        /// outcome of the whole batch rather than of one row.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Every row's command receives this TxObject, so all of them run inside the
                    // same transaction.
                    IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
                    objReturnInfo = SaveDataTable(CnObject, dtSave, TxObject);
                    DBHelper.CloseTransaction(TxObject, objReturnInfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(CnObject);
                    return objReturnInfo;
                }
            }
            catch (Exception Exc)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = Exc.Message;
                return objReturnInfo;
            }
        }
        /// <summary>
        /// Uses the same three-pass order as SaveDataTable, but on model objects whose RtnRowStatus
        /// is already set. Deleted objects go to Delete, Modified to Update and New to Insert, and
        /// any other status is skipped. Delete and Update need each object's OriginalClass for the
        /// key. The first failure returns immediately with that call's ReturnInfo; on success
        /// RtnRecordCount is the number of objects processed.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveList(IDbConnection CnObject, System.Collections.Generic.IList<DORLAVEX.Model.ItemColumnPriceTypeMaster> lstData, IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;
            int intRecord = 0;

            try
            {
                for (int iLoop = 0; iLoop < lstData.Count; iLoop++)
                {
                    if (lstData[iLoop].RtnRowStatus == ObjectRowStatus.Deleted)
                    {
                        objReturnInfo = Delete(CnObject, lstData[iLoop], TxObject);
                        if (!objReturnInfo.RtnExecuteSuccess)
                        {
                            return objReturnInfo;
                        }
                        intRecord++;
                    }
                }
                for (int iLoop = 0; iLoop < lstData.Count; iLoop++)
                {
                    if (lstData[iLoop].RtnRowStatus == ObjectRowStatus.Modified)
                    {
                        objReturnInfo = Update(CnObject, lstData[iLoop], TxObject);
                        if (!objReturnInfo.RtnExecuteSuccess)
                        {
                            return objReturnInfo;
                        }
                        intRecord++;
                    }
                }
                for (int iLoop = 0; iLoop < lstData.Count; iLoop++)
                {
                    if (lstData[iLoop].RtnRowStatus == ObjectRowStatus.New)
                    {
                        objReturnInfo = Insert(CnObject, lstData[iLoop], TxObject);
                        if (!objReturnInfo.RtnExecuteSuccess)
                        {
                            return objReturnInfo;
                        }
                        intRecord++;
                    }
                }
                objReturnInfo.RtnRecordCount = intRecord;
                return objReturnInfo;
            }
            catch (Exception Exc)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = Exc.Message;
                return objReturnInfo;
            }
        }
        /// <summary>
        /// Runs the whole list in one transaction on a connection it opens, then hands the list's
        /// RtnExecuteSuccess to DBHelper.CloseTransaction.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveList(System.Collections.Generic.IList<DORLAVEX.Model.ItemColumnPriceTypeMaster> lstData)
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo = new DORLAVEX.Model.ReturnInfo();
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
            catch (Exception Exc)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = Exc.Message;
                return objReturnInfo;
            }
        }
        /// <summary>
        /// Loads one row by key into a new object. The key goes through DBHelper.FormatString and
        /// is spliced into the SQL text rather than passed as a parameter. If no row matches, the
        /// returned object keeps RtnRowStatus New, with its fields at model defaults and no
        /// OriginalClass set here. Errors are rethrown as a new Exception carrying only the
        /// original message.
        /// </summary>
        public DORLAVEX.Model.ItemColumnPriceTypeMaster View(IDbConnection CnObject, string strItemPriceTypeID, IDbTransaction TxObject)
        {
            DataTable dtTmp = new DataTable();

            DORLAVEX.Model.ItemColumnPriceTypeMaster objItemColumnPriceTypeMaster = new DORLAVEX.Model.ItemColumnPriceTypeMaster();

            objItemColumnPriceTypeMaster.RtnExecuteSuccess = true;
            objItemColumnPriceTypeMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
            objItemColumnPriceTypeMaster.RtnRowStatus = ObjectRowStatus.New;
            try
            {
                StringBuilder strSQLCommand = new StringBuilder();
                strSQLCommand.Append(" Select  ItemPriceTypeID,ItemPriceTypeEnName,ItemPriceTypeChName,LikeValues,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate  From ITEMCOLUMNPRICETYPEMASTER");
                strSQLCommand.Append(" Where ");
                strSQLCommand.Append("ITEMPRICETYPEID =  " + DORLAVEX.DAL.DBHelper.FormatString(strItemPriceTypeID).ToString() + "");
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSQLCommand.ToString(), TxObject);
                // A table with no columns is treated as a failed read and raised with the SQL text
                // in the message. A table with columns but no rows is a normal miss.
                if (dtTmp.Columns.Count == 0)
                {
                    throw new Exception(strSQLCommand.ToString() + "\r\nRead Data Error");
                }
                if (dtTmp.Rows.Count > 0)
                {
                    // blnView true is passed, as in GetListByWhere; the object's status comes from
                    // the state of the row in the table the helper returned.
                    DataTableToProperty(dtTmp, 0, objItemColumnPriceTypeMaster, true);
                }
            }
            catch (Exception Exc)
            {
                objItemColumnPriceTypeMaster.RtnExecuteSuccess = false;
                objItemColumnPriceTypeMaster.RtnLastOperateInfo = Exc.Message;
                // The new Exception keeps only the message; the original exception type and stack
                // trace are not carried to the caller.
                throw new Exception(Exc.Message);
            }
            return objItemColumnPriceTypeMaster;
        }

        /// <summary>
        /// Opens its own connection for a single lookup. An exception from the inner View passes
        /// through the catch here and is rethrown again as a new Exception with the same message.
        /// </summary>
        public DORLAVEX.Model.ItemColumnPriceTypeMaster View(string strItemPriceTypeID)
        {
            DORLAVEX.Model.ItemColumnPriceTypeMaster objItemColumnPriceTypeMaster = new DORLAVEX.Model.ItemColumnPriceTypeMaster();
            objItemColumnPriceTypeMaster.RtnExecuteSuccess = true;
            objItemColumnPriceTypeMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
            objItemColumnPriceTypeMaster.RtnRowStatus = ObjectRowStatus.New;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objItemColumnPriceTypeMaster = View(CnObject, strItemPriceTypeID, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception Exc)
            {
                objItemColumnPriceTypeMaster.RtnExecuteSuccess = false;
                objItemColumnPriceTypeMaster.RtnLastOperateInfo = Exc.Message;
                throw new Exception(Exc.Message);
            }
            return objItemColumnPriceTypeMaster;
        }
        /// <summary>
        /// Returns the raw table for one key, with the same column list and key handling as View,
        /// instead of a model object. cllReturnInfo.RtnRecordCount is set to the row count, so 0
        /// means no row matched. On error, cllReturnInfo records the failure and the exception is
        /// rethrown, so no table is returned.
        /// </summary>
        public DataTable GetDataTableByKey(IDbConnection CnObject, string strItemPriceTypeID, IDbTransaction TxObject)
        {
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                StringBuilder strSQLCommand = new StringBuilder();
                strSQLCommand.Append(" Select  ItemPriceTypeID,ItemPriceTypeEnName,ItemPriceTypeChName,LikeValues,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate  From ITEMCOLUMNPRICETYPEMASTER");
                strSQLCommand.Append(" Where ");
                strSQLCommand.Append("ITEMPRICETYPEID =  " + DORLAVEX.DAL.DBHelper.FormatString(strItemPriceTypeID).ToString() + "");
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSQLCommand.ToString(), TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (Exception Exc)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = Exc.Message;
                dtTmp = new DataTable();
                throw new Exception(Exc.Message);
            }
            return dtTmp;
        }
        /// <summary>
        /// Opens a connection, delegates and closes the connection. The inner call has already set
        /// cllReturnInfo, and it is set again here to the same values.
        /// </summary>
        public DataTable GetDataTableByKey(string strItemPriceTypeID)
        {
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString());
                dtTmp = GetDataTableByKey(CnObject, strItemPriceTypeID, null);
                DBHelper.CloseConnection(CnObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (Exception Exc)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = Exc.Message;
                throw new Exception(Exc.Message);
            }
            return dtTmp;
        }

        /// <summary>
        /// strSelectField, strWhere and strOrderBy are inserted into the SQL text verbatim. For
        /// ("ItemPriceTypeID,ActiveFlag", "ACTIVEFLAG = 1", "ItemPriceTypeID") the text is " Select
        /// ItemPriceTypeID,ActiveFlag From ITEMCOLUMNPRICETYPEMASTER Where ACTIVEFLAG = 1 Order By
        /// ItemPriceTypeID". An empty strWhere or strOrderBy drops that clause, and a null one
        /// throws on Length and is rethrown. strSelectField has no default and must name at least
        /// one column or "*".
        /// </summary>
        public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                StringBuilder strSQLCommand = new StringBuilder();
                strSQLCommand.Append(" Select " + strSelectField + " From ITEMCOLUMNPRICETYPEMASTER");
                if (strWhere.Length > 0)
                {
                    strSQLCommand.Append(" Where ");
                    strSQLCommand.Append(strWhere);
                }
                if (strOrderBy.Length > 0)
                {
                    strSQLCommand.Append(" Order By ");
                    strSQLCommand.Append(strOrderBy);
                }
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSQLCommand.ToString(), TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (Exception Exc)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = Exc.Message;
                throw new Exception(Exc.Message);
            }
            return dtTmp;
        }
        /// <summary>
        /// Opens its own connection and sets cllReturnInfo again after the inner call returns, with
        /// the row count of the returned table.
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
            catch (Exception Exc)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = Exc.Message;
                throw new Exception(Exc.Message);
            }
            return dtTmp;
        }

        /// <summary>
        /// Runs the same verbatim Select as GetDataTableByWhere and turns each row into a model
        /// object through DataTableToProperty with blnView true. Each object therefore gets an
        /// OriginalClass and can later be passed to Update or Delete. Columns left out of
        /// strSelectField stay at model defaults. If ITEMPRICETYPEID is left out,
        /// OriginalClass.ItemPriceTypeID also keeps the model default, and a later Update or Delete
        /// would look for that value.
        /// </summary>
        public System.Collections.Generic.IList<DORLAVEX.Model.ItemColumnPriceTypeMaster> GetListByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            System.Collections.Generic.IList<DORLAVEX.Model.ItemColumnPriceTypeMaster> objItemColumnPriceTypeMasterList = new System.Collections.Generic.List<DORLAVEX.Model.ItemColumnPriceTypeMaster>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                DataTable dtTmp = new DataTable();
                StringBuilder strSQLCommand = new StringBuilder();
                strSQLCommand.Append(" Select " + strSelectField + " From ITEMCOLUMNPRICETYPEMASTER");
                if (strWhere.Length > 0)
                {
                    strSQLCommand.Append(" Where ");
                    strSQLCommand.Append(strWhere);
                }
                if (strOrderBy.Length > 0)
                {
                    strSQLCommand.Append(" Order By ");
                    strSQLCommand.Append(strOrderBy);
                }

                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSQLCommand.ToString(), TxObject);
                for (int intTmp = 0; intTmp < dtTmp.Rows.Count; intTmp++)
                {
                    DORLAVEX.Model.ItemColumnPriceTypeMaster objItemColumnPriceTypeMaster = new DORLAVEX.Model.ItemColumnPriceTypeMaster();
                    // Each row gets a new instance, so list entries share no state with each
                    // other.
                    DataTableToProperty(dtTmp, intTmp, objItemColumnPriceTypeMaster, true);
                    objItemColumnPriceTypeMasterList.Add(objItemColumnPriceTypeMaster);
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (Exception Exc)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = Exc.Message;
                throw new Exception(Exc.Message);
            }
            return objItemColumnPriceTypeMasterList;
        }
        /// <summary>
        /// cllReturnInfo.RtnRecordCount is set to the list length, which equals the number of rows
        /// read.
        /// </summary>
        public System.Collections.Generic.IList<DORLAVEX.Model.ItemColumnPriceTypeMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            System.Collections.Generic.IList<DORLAVEX.Model.ItemColumnPriceTypeMaster> objItemColumnPriceTypeMasterList = new System.Collections.Generic.List<DORLAVEX.Model.ItemColumnPriceTypeMaster>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objItemColumnPriceTypeMasterList = GetListByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
                    DBHelper.CloseConnection(CnObject);
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = objItemColumnPriceTypeMasterList.Count;
            }
            catch (Exception Exc)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = Exc.Message;
                throw new Exception(Exc.Message);
            }
            return objItemColumnPriceTypeMasterList;
        }
        /// <summary>
        /// Returns the key that follows strItemPriceTypeID in the database's ordering of
        /// ITEMPRICETYPEID. With keys "A", "C" and "E": "C" gives "E", and "E" gives "E" back
        /// because MIN over no rows is NULL. A blank key gives the last key, "E". strAndWhere is
        /// appended directly after the Where condition, so it must start with its own connector,
        /// such as " And ACTIVEFLAG = 1". The "1=1" condition lets the same text follow either
        /// branch.
        /// </summary>
        public string ValueNext(string strItemPriceTypeID, string strAndWhere)
        {
            StringBuilder strSQLCommand = new StringBuilder();
            DataTable dtTmp = new DataTable();
            // A key of only spaces counts as blank, so it jumps to the last key instead of
            // searching after the spaces. A null key throws on Trim, and that exception is not
            // caught here.
            if (strItemPriceTypeID.Trim().Length > 0)
            {
                strSQLCommand.Append(" Select  Min  ( ITEMPRICETYPEID )  as ITEMPRICETYPEID");
                strSQLCommand.Append(" From ITEMCOLUMNPRICETYPEMASTER");
                strSQLCommand.Append(" Where ITEMPRICETYPEID > " + DORLAVEX.DAL.DBHelper.FormatString(strItemPriceTypeID).ToString() + "");
            }
            else
            {
                strSQLCommand.Append(" Select  Max  ( ITEMPRICETYPEID )  as ITEMPRICETYPEID");
                strSQLCommand.Append(" From ITEMCOLUMNPRICETYPEMASTER");
                strSQLCommand.Append(" Where 1=1");
            }

            // Runs on a fresh connection from Common.GetConnectionString with no transaction and
            // no try block, so any database error reaches the caller unchanged.
            dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), (strSQLCommand.ToString() + strAndWhere));
            // An aggregate query returns one row even when nothing qualifies, holding NULL. Both
            // that row and an empty table fall back to the key passed in.
            if (dtTmp.Rows.Count == 0)
            {
                return strItemPriceTypeID;
            }
            else
            {
                return (dtTmp.Rows[0]["ITEMPRICETYPEID"] == System.DBNull.Value) ? strItemPriceTypeID : Convert.ToString(dtTmp.Rows[0]["ITEMPRICETYPEID"]);
            }
        }
        /// <summary>
        /// Mirror of ValueNext: returns the largest key below strItemPriceTypeID, or the first key
        /// when the input is blank. With keys "A", "C" and "E": "C" gives "A", and "A" gives "A"
        /// back since MAX over no rows is NULL. A blank key gives "A". strAndWhere follows the same
        /// rules as in ValueNext, and errors reach the caller without being caught here.
        /// </summary>
        public string ValueForward(string strItemPriceTypeID, string strAndWhere)
        {
            StringBuilder strSQLCommand = new StringBuilder();
            DataTable dtTmp = new DataTable();
            if (strItemPriceTypeID.Trim().Length > 0)
            {
                strSQLCommand.Append(" Select  Max  ( ITEMPRICETYPEID )  as ITEMPRICETYPEID");
                strSQLCommand.Append(" From ITEMCOLUMNPRICETYPEMASTER");
                strSQLCommand.Append(" Where ITEMPRICETYPEID < " + DORLAVEX.DAL.DBHelper.FormatString(strItemPriceTypeID).ToString() + "");
            }
            else
            {
                strSQLCommand.Append(" Select  Min  ( ITEMPRICETYPEID )  as ITEMPRICETYPEID");
                strSQLCommand.Append(" From ITEMCOLUMNPRICETYPEMASTER");
                strSQLCommand.Append(" Where 1=1");
            }

            dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), (strSQLCommand.ToString() + strAndWhere));
            if (dtTmp.Rows.Count == 0)
            {
                return strItemPriceTypeID;
            }
            else
            {
                return (dtTmp.Rows[0]["ITEMPRICETYPEID"] == System.DBNull.Value) ? strItemPriceTypeID : Convert.ToString(dtTmp.Rows[0]["ITEMPRICETYPEID"]);
            }
        }
        #region  IDisposable Support

        /// <summary>
        /// Set by the first Dispose(bool) call, so later calls do no further work.
        /// </summary>
        private bool disposedValue = false; 
        /// <summary>
        /// Follows the standard dispose pattern; no member of this class holds a connection or
        /// other resource between calls.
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
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
