/*
 * Reads and writes rows of the SYSPARAMETERMASTER table and moves their values between DataTable
 * rows and DORLAVEX.Model.SysParameterMaster objects, running every statement through DBHelper.
 * Most operations come in pairs. One takes an open connection and an optional transaction and does
 * the work. The other opens a connection from Common.GetConnectionString, calls the first (with a
 * null transaction, or with one it opens itself for the batch saves) and closes the connection.
 * Write methods report through a returned ReturnInfo and do not throw, while the DataTable and
 * list queries record status in the public cllReturnInfo field and rethrow. Update and Delete find
 * the row by OriginalClass.ParameterID, which DataTableToProperty fills from the row's original
 * version, and both batch saves run deletes, then updates, then inserts, stopping at the first
 * failure.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;

namespace DORLAVEX.DAL
{
    /// <summary>
    /// Keeps no connection or transaction between calls. The only instance state is the public
    /// cllReturnInfo field and the disposed flag, so one instance can serve many calls, but each
    /// query overwrites whatever status the previous query left in cllReturnInfo.
    /// </summary>
    public class SysParameterMaster_Entity :IDisposable
    {
        /// <summary>
        /// Inserts one row from all ten model properties and ignores the _Changed flags that Update
        /// relies on, so every property must already hold the value wanted in the table. Runs on
        /// the caller's connection and transaction and puts the affected-row count from DBHelper in
        /// RtnRecordCount. Any exception, including one from a null model, is caught and returned
        /// as RtnExecuteSuccess false with the exception message.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Insert(System.Data.IDbConnection CnObject, DORLAVEX.Model.SysParameterMaster objSysParameterMaster, System.Data.IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DORLAVEX.DAL.DBHelper.StringEmpty;
            // Stays -1 when the command throws before returning a count, so a caller can tell a
            // statement that never ran from one that affected zero rows.
            cllReturnInfo.RtnRecordCount = -1;
            List<System.Data.IDataParameter> lstParam = new List<System.Data.IDataParameter>();
            try
            {
                StringBuilder strSQL = new StringBuilder();
                strSQL.Append(" Insert Into SYSPARAMETERMASTER");
                strSQL.Append(" ( ");
                strSQL.Append("PARAMETERID , ");
                strSQL.Append("PARAMETERNAME , ");
                strSQL.Append("PARAMETERVALUE , ");
                strSQL.Append("PARAMETERLEVEL , ");
                strSQL.Append("ALLOWCHANGE , ");
                strSQL.Append("REMARK , ");
                strSQL.Append("CREATEBY , ");
                strSQL.Append("CREATEDATE , ");
                strSQL.Append("UPDATEDBY , ");
                strSQL.Append("UPDATEDDATE");
                strSQL.Append(" ) ");
                strSQL.Append(" Values ");
                strSQL.Append(" ( ");
                strSQL.Append("@PARAMETERID , ");
                strSQL.Append("@PARAMETERNAME , ");
                strSQL.Append("@PARAMETERVALUE , ");
                strSQL.Append("@PARAMETERLEVEL , ");
                strSQL.Append("@ALLOWCHANGE , ");
                strSQL.Append("@REMARK , ");
                strSQL.Append("@CREATEBY , ");
                strSQL.Append("@CREATEDATE , ");
                strSQL.Append("@UPDATEDBY , ");
                strSQL.Append("@UPDATEDDATE , ");
                // Every placeholder above is appended with a trailing " , ", so this test always
                // matches here. Removing the last three characters turns "@UPDATEDDATE , " into
                // "@UPDATEDDATE" before the closing parenthesis is added.
                if (strSQL.ToString().Substring(strSQL.Length - " , ".Length, " , ".Length) == " , ")
                {
                    strSQL.Remove(strSQL.Length - " , ".Length, " , ".Length);
                }
                strSQL.Append(" ) ");
                // Parameters are added in the same order as the placeholders above. Keep the
                // column list, the placeholder list and these calls aligned when adding or
                // removing a column.
                lstParam.Add(DORLAVEX.DAL.DBHelper.GetDataParameter(CnObject, "@PARAMETERID", DbType.String, objSysParameterMaster.ParameterID, false));
                lstParam.Add(DORLAVEX.DAL.DBHelper.GetDataParameter(CnObject, "@PARAMETERNAME", DbType.String, objSysParameterMaster.ParameterName, false));
                lstParam.Add(DORLAVEX.DAL.DBHelper.GetDataParameter(CnObject, "@PARAMETERVALUE", DbType.String, objSysParameterMaster.ParameterValue, false));
                lstParam.Add(DORLAVEX.DAL.DBHelper.GetDataParameter(CnObject, "@PARAMETERLEVEL", DbType.String, objSysParameterMaster.ParameterLevel, false));
                lstParam.Add(DORLAVEX.DAL.DBHelper.GetDataParameter(CnObject, "@ALLOWCHANGE", DbType.Boolean, objSysParameterMaster.AllowChange, false));
                lstParam.Add(DORLAVEX.DAL.DBHelper.GetDataParameter(CnObject, "@REMARK", DbType.String, objSysParameterMaster.Remark, false));
                lstParam.Add(DORLAVEX.DAL.DBHelper.GetDataParameter(CnObject, "@CREATEBY", DbType.String, objSysParameterMaster.CreateBy, false));
                lstParam.Add(DORLAVEX.DAL.DBHelper.GetDataParameter(CnObject, "@CREATEDATE", DbType.DateTime, objSysParameterMaster.CreateDate, false));
                lstParam.Add(DORLAVEX.DAL.DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objSysParameterMaster.UpdatedBy, false));
                lstParam.Add(DORLAVEX.DAL.DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objSysParameterMaster.UpdatedDate, false));

                // TxObject is handed through unchanged. The single-row wrappers pass null, while
                // SaveList and SaveDataTable pass the one transaction they share across a whole
                // batch.
                cllReturnInfo.RtnRecordCount = DORLAVEX.DAL.DBHelper.RunCommandByIDBConnection(CnObject, strSQL.ToString(), lstParam, TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            return cllReturnInfo;
        }
        /// <summary>
        /// Runs the Insert above on a connection of its own, with no transaction. The using block
        /// disposes the connection even if something throws. The inner Insert catches its own
        /// exceptions, so this catch handles failures in reading the connection string and in
        /// opening or closing the connection.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.SysParameterMaster objSysParameterMaster)
        {
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DORLAVEX.DAL.DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                using (System.Data.IDbConnection CnObject = DORLAVEX.DAL.DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The inner call's ReturnInfo replaces the local one. The defaults set above
                    // therefore reach the caller only when the failure happens before this call
                    // returns.
                    cllReturnInfo = Insert(CnObject, objSysParameterMaster, null);
                    DORLAVEX.DAL.DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            return cllReturnInfo;
        }

        /// <summary>
        /// Deletes by the key in OriginalClass rather than by the current ParameterID, so an object
        /// whose key was edited after loading still removes the row it was loaded from.
        /// OriginalClass must therefore be filled, as DataTableToProperty does. If it is null, the
        /// resulting exception is caught and reported as a failure.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Delete(System.Data.IDbConnection CnObject, DORLAVEX.Model.SysParameterMaster objSysParameterMaster, System.Data.IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DORLAVEX.DAL.DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            List<System.Data.IDataParameter> lstParam = new List<System.Data.IDataParameter>();
            try
            {
                StringBuilder strSQL = new StringBuilder();
                strSQL.Append(" Delete From SYSPARAMETERMASTER");
                strSQL.Append(" Where ");
                strSQL.Append("PARAMETERID =  @OriginalClassPARAMETERID");

                lstParam.Add(DORLAVEX.DAL.DBHelper.GetDataParameter(CnObject, "@OriginalClassPARAMETERID", DbType.String, objSysParameterMaster.OriginalClass.ParameterID));

                // A key that matches nothing gives RtnRecordCount 0 with RtnExecuteSuccess still
                // true. Callers that need the row to have existed must check the count.
                cllReturnInfo.RtnRecordCount = DORLAVEX.DAL.DBHelper.RunCommandByIDBConnection(CnObject, strSQL.ToString(), lstParam, TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            return cllReturnInfo;
        }
        /// <summary>
        /// Deletes on a connection of its own, without a transaction, and returns the inner
        /// Delete's ReturnInfo. This catch only sees failures around getting, opening or closing
        /// the connection.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.SysParameterMaster objSysParameterMaster)
        {
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DORLAVEX.DAL.DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                using (System.Data.IDbConnection CnObject = DORLAVEX.DAL.DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    cllReturnInfo = Delete(CnObject, objSysParameterMaster, null);
                    DORLAVEX.DAL.DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            return cllReturnInfo;
        }

        /// <summary>
        /// Deletes every row matching strWhere, which is placed after " Where " exactly as given,
        /// so it must be valid SQL for this table's columns. The statement goes through the
        /// RunCommandByIDBConnection overload that takes no parameter list, so strWhere cannot
        /// refer to bound @ values. A null strWhere fails on .Length inside the try and comes back
        /// as a failed ReturnInfo rather than as an exception.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(System.Data.IDbConnection CnObject, string strWhere, System.Data.IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DORLAVEX.DAL.DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                StringBuilder strSQL = new StringBuilder();
                strSQL.Append(" Delete From SYSPARAMETERMASTER");
                // An empty strWhere leaves the statement with no Where clause, so every row of
                // SYSPARAMETERMASTER is removed and RtnRecordCount holds how many.
                if (strWhere.Length > 0)
                {
                    strSQL.Append(" Where ");
                    strSQL.Append(strWhere);
                }
                cllReturnInfo.RtnRecordCount = DORLAVEX.DAL.DBHelper.RunCommandByIDBConnection(CnObject, strSQL.ToString(), TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            return cllReturnInfo;
        }
        /// <summary>
        /// Same as the overload above, but on a connection of its own with no transaction. The
        /// Where text is passed through unchanged.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DORLAVEX.DAL.DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                using (System.Data.IDbConnection CnObject = DORLAVEX.DAL.DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    cllReturnInfo = DeleteByWhere(CnObject, strWhere, null);
                    DORLAVEX.DAL.DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            return cllReturnInfo;
        }
        public DORLAVEX.Model.ReturnInfo Update(System.Data.IDbConnection CnObject, DORLAVEX.Model.SysParameterMaster objSysParameterMaster, System.Data.IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DORLAVEX.DAL.DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            // Becomes true as soon as any SET clause is added. While it stays false, no statement
            // is sent at all.
            bool bolHaveField = false;
            List<System.Data.IDataParameter> lstParam = new List<System.Data.IDataParameter>();
            try
            {

                StringBuilder strSQL = new StringBuilder();
                strSQL.Append(" Update SYSPARAMETERMASTER");
                strSQL.Append(" Set ");
                if (objSysParameterMaster.mblnParameterID_Changed)
                {
                    bolHaveField = true;
                    strSQL.Append("PARAMETERID =  @PARAMETERID , ");
                }
                if (objSysParameterMaster.mblnParameterName_Changed)
                {
                    bolHaveField = true;
                    strSQL.Append("PARAMETERNAME =  @PARAMETERNAME , ");
                }
                if (objSysParameterMaster.mblnParameterValue_Changed)
                {
                    bolHaveField = true;
                    strSQL.Append("PARAMETERVALUE =  @PARAMETERVALUE , ");
                }
                if (objSysParameterMaster.mblnParameterLevel_Changed)
                {
                    bolHaveField = true;
                    strSQL.Append("PARAMETERLEVEL =  @PARAMETERLEVEL , ");
                }
                if (objSysParameterMaster.mblnAllowChange_Changed)
                {
                    bolHaveField = true;
                    strSQL.Append("ALLOWCHANGE =  @ALLOWCHANGE , ");
                }
                if (objSysParameterMaster.mblnRemark_Changed)
                {
                    bolHaveField = true;
                    strSQL.Append("REMARK =  @REMARK , ");
                }
                if (objSysParameterMaster.mblnCreateBy_Changed)
                {
                    bolHaveField = true;
                    strSQL.Append("CREATEBY =  @CREATEBY , ");
                }
                if (objSysParameterMaster.mblnCreateDate_Changed)
                {
                    bolHaveField = true;
                    strSQL.Append("CREATEDATE =  @CREATEDATE , ");
                }
                if (objSysParameterMaster.mblnUpdatedBy_Changed)
                {
                    bolHaveField = true;
                    strSQL.Append("UPDATEDBY =  @UPDATEDBY , ");
                }
                if (objSysParameterMaster.mblnUpdatedDate_Changed)
                {
                    bolHaveField = true;
                    strSQL.Append("UPDATEDDATE =  @UPDATEDDATE , ");
                }
                // Removes the " , " left after the last SET clause. When no flag is set, the
                // builder ends in " Set ", whose last three characters are "et ", so nothing is
                // removed. That text is never executed, because bolHaveField is false.
                if (strSQL.ToString().Substring(strSQL.Length - " , ".Length, " , ".Length) == " , ")
                {
                    strSQL.Remove(strSQL.Length - " , ".Length, " , ".Length);
                }
                strSQL.Append(" Where ");
                strSQL.Append("PARAMETERID =  @OriginalClassPARAMETERID");
                // These checks repeat the SET checks in the same order, so the list holds exactly
                // one parameter per SET placeholder, followed by the key parameter. A column added
                // to one list must be added to the other.
                if (objSysParameterMaster.mblnParameterID_Changed)
                {
                    lstParam.Add(DORLAVEX.DAL.DBHelper.GetDataParameter(CnObject, "@PARAMETERID", DbType.String, objSysParameterMaster.ParameterID));
                }
                if (objSysParameterMaster.mblnParameterName_Changed)
                {
                    lstParam.Add(DORLAVEX.DAL.DBHelper.GetDataParameter(CnObject, "@PARAMETERNAME", DbType.String, objSysParameterMaster.ParameterName));
                }
                if (objSysParameterMaster.mblnParameterValue_Changed)
                {
                    lstParam.Add(DORLAVEX.DAL.DBHelper.GetDataParameter(CnObject, "@PARAMETERVALUE", DbType.String, objSysParameterMaster.ParameterValue));
                }
                if (objSysParameterMaster.mblnParameterLevel_Changed)
                {
                    lstParam.Add(DORLAVEX.DAL.DBHelper.GetDataParameter(CnObject, "@PARAMETERLEVEL", DbType.String, objSysParameterMaster.ParameterLevel));
                }
                if (objSysParameterMaster.mblnAllowChange_Changed)
                {
                    lstParam.Add(DORLAVEX.DAL.DBHelper.GetDataParameter(CnObject, "@ALLOWCHANGE", DbType.Boolean, objSysParameterMaster.AllowChange));
                }
                if (objSysParameterMaster.mblnRemark_Changed)
                {
                    lstParam.Add(DORLAVEX.DAL.DBHelper.GetDataParameter(CnObject, "@REMARK", DbType.String, objSysParameterMaster.Remark));
                }
                if (objSysParameterMaster.mblnCreateBy_Changed)
                {
                    lstParam.Add(DORLAVEX.DAL.DBHelper.GetDataParameter(CnObject, "@CREATEBY", DbType.String, objSysParameterMaster.CreateBy));
                }
                if (objSysParameterMaster.mblnCreateDate_Changed)
                {
                    lstParam.Add(DORLAVEX.DAL.DBHelper.GetDataParameter(CnObject, "@CREATEDATE", DbType.DateTime, objSysParameterMaster.CreateDate));
                }
                if (objSysParameterMaster.mblnUpdatedBy_Changed)
                {
                    lstParam.Add(DORLAVEX.DAL.DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objSysParameterMaster.UpdatedBy));
                }
                if (objSysParameterMaster.mblnUpdatedDate_Changed)
                {
                    lstParam.Add(DORLAVEX.DAL.DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objSysParameterMaster.UpdatedDate));
                }
                // The key parameter is added unconditionally, so OriginalClass must be set even
                // when only non-key fields changed.
                lstParam.Add(DORLAVEX.DAL.DBHelper.GetDataParameter(CnObject, "@OriginalClassPARAMETERID", DbType.String, objSysParameterMaster.OriginalClass.ParameterID));
                if (bolHaveField)
                {
                    cllReturnInfo.RtnRecordCount = DORLAVEX.DAL.DBHelper.RunCommandByIDBConnection(CnObject, strSQL.ToString(), lstParam, TxObject);
                }
                else
                {
                    // An object with nothing flagged counts as a successful update of zero rows,
                    // the same result as a key that matched nothing.
                    cllReturnInfo.RtnRecordCount = 0;
                }
                cllReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            return cllReturnInfo;
        }

        /// <summary>
        /// Updates on a connection of its own, without a transaction, and returns the inner
        /// Update's ReturnInfo.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.SysParameterMaster objSysParameterMaster)
        {
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();

            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DORLAVEX.DAL.DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                using (System.Data.IDbConnection CnObject = DORLAVEX.DAL.DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    cllReturnInfo = Update(CnObject, objSysParameterMaster, null);
                    DORLAVEX.DAL.DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
            }

            return cllReturnInfo;
        }

        /// <summary>
        /// Copies row intRow of dtTmp into the model. The row state becomes RtnRowStatus, and each
        /// known column present in the table is read into the matching property. For rows that are
        /// not Added, the column's original version is also read into a fresh OriginalClass. DBNull
        /// becomes DBHelper.StringEmpty for text, false for AllowChange and DBHelper.DateEmpty for
        /// dates, with the matching _isNull flag set so a null can be told from a real empty value.
        /// Columns absent from the table are skipped and leave the model's existing values.
        /// </summary>
        public  void DataTableToProperty(System.Data.DataTable dtTmp, int intRow, DORLAVEX.Model.SysParameterMaster objSysParameterMaster, bool blnView)
        {
            // A new OriginalClass replaces any earlier one, so values from a previous load never
            // leak into the key used by Update and Delete.
            objSysParameterMaster.OriginalClass = new DORLAVEX.Model.SysParameterMaster();
            objSysParameterMaster.OriginalClass.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;
            // mblnObjectInit_Flag holds blnView while the properties are assigned, and both flags
            // are cleared at the end. View and GetListByWhere pass true, and SaveDataTable passes
            // false.
            objSysParameterMaster.mblnObjectInit_Flag = blnView;
            objSysParameterMaster.OriginalClass.mblnObjectInit_Flag = true;
            // Deleted, Added, Modified and Unchanged map to the matching ObjectRowStatus. Any
            // other state leaves RtnRowStatus as the object already had it.
            switch (dtTmp.Rows[intRow].RowState)
            {
                case DataRowState.Deleted:
                    objSysParameterMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Deleted;
                    break;
                case DataRowState.Added:
                    objSysParameterMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
                    break;
                case DataRowState.Modified:
                    objSysParameterMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    break;
                case DataRowState.Unchanged:
                    objSysParameterMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;
                    break;
                case DataRowState.Detached | DataRowState.Unchanged:
                    break;
                default:
                    break;
            }
            if (dtTmp.Columns.Contains("PARAMETERID"))
            {
                // GeVersion asks for the Original version of a deleted row, because a deleted
                // DataRow has no Current version and reading one throws. Every other row is read
                // at its Current version.
                if (dtTmp.Rows[intRow]["PARAMETERID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysParameterMaster.mblnParameterID_isNull = true;
                    objSysParameterMaster.ParameterID = DORLAVEX.DAL.DBHelper.StringEmpty;
                }
                else
                {
                    objSysParameterMaster.mblnParameterID_isNull = false;
                    objSysParameterMaster.ParameterID = Convert.ToString(dtTmp.Rows[intRow]["PARAMETERID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                // Rows mapped to New come from Added rows, which have no Original version, so
                // original values are read only for the other states. For new objects,
                // OriginalClass keeps the defaults of a freshly built model.
                if (objSysParameterMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    // For an Unchanged row the original equals the current value, and for a
                    // Modified row it is the value held before the edit. Example: a row loaded
                    // with PARAMETERID "P1" and edited to "P2" yields ParameterID "P2" and
                    // OriginalClass.ParameterID "P1". Delete and Update then target the database
                    // row still stored under "P1".
                    if (dtTmp.Rows[intRow]["PARAMETERID", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSysParameterMaster.OriginalClass.mblnParameterID_isNull = true;
                        objSysParameterMaster.OriginalClass.ParameterID = DORLAVEX.DAL.DBHelper.StringEmpty;
                    }
                    else
                    {
                        objSysParameterMaster.OriginalClass.mblnParameterID_isNull = false;
                        objSysParameterMaster.OriginalClass.ParameterID = Convert.ToString(dtTmp.Rows[intRow]["PARAMETERID", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("PARAMETERNAME"))
            {
                if (dtTmp.Rows[intRow]["PARAMETERNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysParameterMaster.mblnParameterName_isNull = true;
                    objSysParameterMaster.ParameterName = DORLAVEX.DAL.DBHelper.StringEmpty;
                }
                else
                {
                    objSysParameterMaster.mblnParameterName_isNull = false;
                    objSysParameterMaster.ParameterName = Convert.ToString(dtTmp.Rows[intRow]["PARAMETERNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objSysParameterMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["PARAMETERNAME", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSysParameterMaster.OriginalClass.mblnParameterName_isNull = true;
                        objSysParameterMaster.OriginalClass.ParameterName = DORLAVEX.DAL.DBHelper.StringEmpty;
                    }
                    else
                    {
                        objSysParameterMaster.OriginalClass.mblnParameterName_isNull = false;
                        objSysParameterMaster.OriginalClass.ParameterName = Convert.ToString(dtTmp.Rows[intRow]["PARAMETERNAME", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("PARAMETERVALUE"))
            {
                if (dtTmp.Rows[intRow]["PARAMETERVALUE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysParameterMaster.mblnParameterValue_isNull = true;
                    objSysParameterMaster.ParameterValue = DORLAVEX.DAL.DBHelper.StringEmpty;
                }
                else
                {
                    objSysParameterMaster.mblnParameterValue_isNull = false;
                    objSysParameterMaster.ParameterValue = Convert.ToString(dtTmp.Rows[intRow]["PARAMETERVALUE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objSysParameterMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["PARAMETERVALUE", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSysParameterMaster.OriginalClass.mblnParameterValue_isNull = true;
                        objSysParameterMaster.OriginalClass.ParameterValue = DORLAVEX.DAL.DBHelper.StringEmpty;
                    }
                    else
                    {
                        objSysParameterMaster.OriginalClass.mblnParameterValue_isNull = false;
                        objSysParameterMaster.OriginalClass.ParameterValue = Convert.ToString(dtTmp.Rows[intRow]["PARAMETERVALUE", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("PARAMETERLEVEL"))
            {
                if (dtTmp.Rows[intRow]["PARAMETERLEVEL", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysParameterMaster.mblnParameterLevel_isNull = true;
                    objSysParameterMaster.ParameterLevel = DORLAVEX.DAL.DBHelper.StringEmpty;
                }
                else
                {
                    objSysParameterMaster.mblnParameterLevel_isNull = false;
                    objSysParameterMaster.ParameterLevel = Convert.ToString(dtTmp.Rows[intRow]["PARAMETERLEVEL", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objSysParameterMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["PARAMETERLEVEL", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSysParameterMaster.OriginalClass.mblnParameterLevel_isNull = true;
                        objSysParameterMaster.OriginalClass.ParameterLevel = DORLAVEX.DAL.DBHelper.StringEmpty;
                    }
                    else
                    {
                        objSysParameterMaster.OriginalClass.mblnParameterLevel_isNull = false;
                        objSysParameterMaster.OriginalClass.ParameterLevel = Convert.ToString(dtTmp.Rows[intRow]["PARAMETERLEVEL", DataRowVersion.Original]);
                    }
                }
            }
            // A DBNull AllowChange becomes false, so mblnAllowChange_isNull is the only way to
            // tell a missing value from a stored false. Non-null values go through
            // Convert.ToBoolean, which throws if the stored value cannot be converted.
            if (dtTmp.Columns.Contains("ALLOWCHANGE"))
            {
                if (dtTmp.Rows[intRow]["ALLOWCHANGE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysParameterMaster.mblnAllowChange_isNull = true;
                    objSysParameterMaster.AllowChange = false;
                }
                else
                {
                    objSysParameterMaster.mblnAllowChange_isNull = false;
                    objSysParameterMaster.AllowChange = Convert.ToBoolean(dtTmp.Rows[intRow]["ALLOWCHANGE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objSysParameterMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ALLOWCHANGE", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSysParameterMaster.OriginalClass.mblnAllowChange_isNull = true;
                        objSysParameterMaster.OriginalClass.AllowChange = false;
                    }
                    else
                    {
                        objSysParameterMaster.OriginalClass.mblnAllowChange_isNull = false;
                        objSysParameterMaster.OriginalClass.AllowChange = Convert.ToBoolean(dtTmp.Rows[intRow]["ALLOWCHANGE", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("REMARK"))
            {
                if (dtTmp.Rows[intRow]["REMARK", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysParameterMaster.mblnRemark_isNull = true;
                    objSysParameterMaster.Remark = DORLAVEX.DAL.DBHelper.StringEmpty;
                }
                else
                {
                    objSysParameterMaster.mblnRemark_isNull = false;
                    objSysParameterMaster.Remark = Convert.ToString(dtTmp.Rows[intRow]["REMARK", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objSysParameterMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["REMARK", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSysParameterMaster.OriginalClass.mblnRemark_isNull = true;
                        objSysParameterMaster.OriginalClass.Remark = DORLAVEX.DAL.DBHelper.StringEmpty;
                    }
                    else
                    {
                        objSysParameterMaster.OriginalClass.mblnRemark_isNull = false;
                        objSysParameterMaster.OriginalClass.Remark = Convert.ToString(dtTmp.Rows[intRow]["REMARK", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("CREATEBY"))
            {
                if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysParameterMaster.mblnCreateBy_isNull = true;
                    objSysParameterMaster.CreateBy = DORLAVEX.DAL.DBHelper.StringEmpty;
                }
                else
                {
                    objSysParameterMaster.mblnCreateBy_isNull = false;
                    objSysParameterMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objSysParameterMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSysParameterMaster.OriginalClass.mblnCreateBy_isNull = true;
                        objSysParameterMaster.OriginalClass.CreateBy = DORLAVEX.DAL.DBHelper.StringEmpty;
                    }
                    else
                    {
                        objSysParameterMaster.OriginalClass.mblnCreateBy_isNull = false;
                        objSysParameterMaster.OriginalClass.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original]);
                    }
                }
            }
            // Null dates become DBHelper.DateEmpty, with mblnCreateDate_isNull recording that the
            // column was null. The same rule applies to UPDATEDDATE below.
            if (dtTmp.Columns.Contains("CREATEDATE"))
            {
                if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysParameterMaster.mblnCreateDate_isNull = true;
                    objSysParameterMaster.CreateDate = DORLAVEX.DAL.DBHelper.DateEmpty;
                }
                else
                {
                    objSysParameterMaster.mblnCreateDate_isNull = false;
                    objSysParameterMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objSysParameterMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSysParameterMaster.OriginalClass.mblnCreateDate_isNull = true;
                        objSysParameterMaster.OriginalClass.CreateDate = DORLAVEX.DAL.DBHelper.DateEmpty;
                    }
                    else
                    {
                        objSysParameterMaster.OriginalClass.mblnCreateDate_isNull = false;
                        objSysParameterMaster.OriginalClass.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysParameterMaster.mblnUpdatedBy_isNull = true;
                    objSysParameterMaster.UpdatedBy = DORLAVEX.DAL.DBHelper.StringEmpty;
                }
                else
                {
                    objSysParameterMaster.mblnUpdatedBy_isNull = false;
                    objSysParameterMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objSysParameterMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSysParameterMaster.OriginalClass.mblnUpdatedBy_isNull = true;
                        objSysParameterMaster.OriginalClass.UpdatedBy = DORLAVEX.DAL.DBHelper.StringEmpty;
                    }
                    else
                    {
                        objSysParameterMaster.OriginalClass.mblnUpdatedBy_isNull = false;
                        objSysParameterMaster.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysParameterMaster.mblnUpdatedDate_isNull = true;
                    objSysParameterMaster.UpdatedDate = DORLAVEX.DAL.DBHelper.DateEmpty;
                }
                else
                {
                    objSysParameterMaster.mblnUpdatedDate_isNull = false;
                    objSysParameterMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objSysParameterMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSysParameterMaster.OriginalClass.mblnUpdatedDate_isNull = true;
                        objSysParameterMaster.OriginalClass.UpdatedDate = DORLAVEX.DAL.DBHelper.DateEmpty;
                    }
                    else
                    {
                        objSysParameterMaster.OriginalClass.mblnUpdatedDate_isNull = false;
                        objSysParameterMaster.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]);
                    }
                }
            }
            // Both flags end false whatever blnView was, so property assignments made after this
            // call run with the flag cleared.
            objSysParameterMaster.mblnObjectInit_Flag = false;
            objSysParameterMaster.OriginalClass.mblnObjectInit_Flag = false;
        }

        /// <summary>
        /// Picks the DataRowVersion to read from a row in the given state: Original for Deleted,
        /// Current for every other state.
        /// </summary>
        private  DataRowVersion GeVersion(DataRowState drsValue)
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
        /// Refreshes the model's properties from row intRow with the same null handling and version
        /// choice as DataTableToProperty. It leaves RtnRowStatus, OriginalClass and the init flags
        /// untouched, so the object keeps its status and the key that Update and Delete will use.
        /// </summary>
        public void DataTableToPropertyValue(System.Data.DataTable dtTmp, int intRow, DORLAVEX.Model.SysParameterMaster objSysParameterMaster)
        {
            if (dtTmp.Columns.Contains("PARAMETERID"))
            {
                if (dtTmp.Rows[intRow]["PARAMETERID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysParameterMaster.mblnParameterID_isNull = true;
                    objSysParameterMaster.ParameterID = DORLAVEX.DAL.DBHelper.StringEmpty;
                }
                else
                {
                    objSysParameterMaster.mblnParameterID_isNull = false;
                    objSysParameterMaster.ParameterID = Convert.ToString(dtTmp.Rows[intRow]["PARAMETERID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("PARAMETERNAME"))
            {
                if (dtTmp.Rows[intRow]["PARAMETERNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysParameterMaster.mblnParameterName_isNull = true;
                    objSysParameterMaster.ParameterName = DORLAVEX.DAL.DBHelper.StringEmpty;
                }
                else
                {
                    objSysParameterMaster.mblnParameterName_isNull = false;
                    objSysParameterMaster.ParameterName = Convert.ToString(dtTmp.Rows[intRow]["PARAMETERNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("PARAMETERVALUE"))
            {
                if (dtTmp.Rows[intRow]["PARAMETERVALUE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysParameterMaster.mblnParameterValue_isNull = true;
                    objSysParameterMaster.ParameterValue = DORLAVEX.DAL.DBHelper.StringEmpty;
                }
                else
                {
                    objSysParameterMaster.mblnParameterValue_isNull = false;
                    objSysParameterMaster.ParameterValue = Convert.ToString(dtTmp.Rows[intRow]["PARAMETERVALUE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("PARAMETERLEVEL"))
            {
                if (dtTmp.Rows[intRow]["PARAMETERLEVEL", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysParameterMaster.mblnParameterLevel_isNull = true;
                    objSysParameterMaster.ParameterLevel = DORLAVEX.DAL.DBHelper.StringEmpty;
                }
                else
                {
                    objSysParameterMaster.mblnParameterLevel_isNull = false;
                    objSysParameterMaster.ParameterLevel = Convert.ToString(dtTmp.Rows[intRow]["PARAMETERLEVEL", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("ALLOWCHANGE"))
            {
                if (dtTmp.Rows[intRow]["ALLOWCHANGE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysParameterMaster.mblnAllowChange_isNull = true;
                    objSysParameterMaster.AllowChange = false;
                }
                else
                {
                    objSysParameterMaster.mblnAllowChange_isNull = false;
                    objSysParameterMaster.AllowChange = Convert.ToBoolean(dtTmp.Rows[intRow]["ALLOWCHANGE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("REMARK"))
            {
                if (dtTmp.Rows[intRow]["REMARK", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysParameterMaster.mblnRemark_isNull = true;
                    objSysParameterMaster.Remark = DORLAVEX.DAL.DBHelper.StringEmpty;
                }
                else
                {
                    objSysParameterMaster.mblnRemark_isNull = false;
                    objSysParameterMaster.Remark = Convert.ToString(dtTmp.Rows[intRow]["REMARK", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("CREATEBY"))
            {
                if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysParameterMaster.mblnCreateBy_isNull = true;
                    objSysParameterMaster.CreateBy = DORLAVEX.DAL.DBHelper.StringEmpty;
                }
                else
                {
                    objSysParameterMaster.mblnCreateBy_isNull = false;
                    objSysParameterMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("CREATEDATE"))
            {
                if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysParameterMaster.mblnCreateDate_isNull = true;
                    objSysParameterMaster.CreateDate = DORLAVEX.DAL.DBHelper.DateEmpty;
                }
                else
                {
                    objSysParameterMaster.mblnCreateDate_isNull = false;
                    objSysParameterMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysParameterMaster.mblnUpdatedBy_isNull = true;
                    objSysParameterMaster.UpdatedBy = DORLAVEX.DAL.DBHelper.StringEmpty;
                }
                else
                {
                    objSysParameterMaster.mblnUpdatedBy_isNull = false;
                    objSysParameterMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysParameterMaster.mblnUpdatedDate_isNull = true;
                    objSysParameterMaster.UpdatedDate = DORLAVEX.DAL.DBHelper.DateEmpty;
                }
                else
                {
                    objSysParameterMaster.mblnUpdatedDate_isNull = false;
                    objSysParameterMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
        }

        /// <summary>
        /// Holds the status of the most recent GetDataTableByKey, GetDataTableByWhere or
        /// GetListByWhere call. Those methods set it and keep it even when they rethrow. The write
        /// methods declare locals of the same name, so they neither read nor change this field.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();

        /// <summary>
        /// Chooses the statement from RtnRowStatus: Deleted runs Delete, Modified runs Update and
        /// New runs Insert, all on the caller's connection and transaction. Any other status, such
        /// as Unchanged, runs nothing and returns success with RtnRecordCount -1. The called
        /// methods catch their own exceptions, so this catch mainly sees a failure in reading
        /// RtnRowStatus itself.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Save(System.Data.IDbConnection CnObject, DORLAVEX.Model.SysParameterMaster objSysParameterMaster, System.Data.IDbTransaction TxObject)
        {
            StringBuilder sbMessage = new StringBuilder();
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DORLAVEX.DAL.DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                if (objSysParameterMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                {
                    cllReturnInfo = Delete(CnObject, objSysParameterMaster, TxObject);
                }
                else if (objSysParameterMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                {
                    cllReturnInfo = Update(CnObject, objSysParameterMaster, TxObject);
                }
                else if (objSysParameterMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                {
                    cllReturnInfo = Insert(CnObject, objSysParameterMaster, TxObject);
                }
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + ex.Message;
            }
            return cllReturnInfo;
        }

        /// <summary>
        /// Uses the same dispatch as the Save above, on a connection of its own with no
        /// transaction. A Deleted, Modified or New object is written in one call, and any other
        /// status opens and closes the connection without running a statement.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.SysParameterMaster objSysParameterMaster)
        {
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DORLAVEX.DAL.DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                using (System.Data.IDbConnection CnObject = DORLAVEX.DAL.DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    if (objSysParameterMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                    {
                        cllReturnInfo = Delete(CnObject, objSysParameterMaster, null);
                    }
                    else if (objSysParameterMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                    {
                        cllReturnInfo = Update(CnObject, objSysParameterMaster, null);
                    }
                    else if (objSysParameterMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                    {
                        cllReturnInfo = Insert(CnObject, objSysParameterMaster, null);
                    }
                    DORLAVEX.DAL.DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                return cllReturnInfo;
            }
            return cllReturnInfo;
        }
        /// <summary>
        /// Writes every changed row of dtSave in three passes over the whole table: Deleted rows
        /// first, then Modified rows, then Added rows; Unchanged rows are skipped. Each row is read
        /// into a fresh model by DataTableToProperty. The first failing row ends the method, and
        /// its ReturnInfo is returned as it is. Earlier statements are not undone here; that is
        /// left to TxObject and whoever closes it. The DataTable's row states are not changed by
        /// this method.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveDataTable(System.Data.IDbConnection CnObject, System.Data.DataTable dtSave, System.Data.IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DORLAVEX.DAL.DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = 0;
            int intSuccessCount = 0;
            try
            {
                // Running all deletes before any insert means an Added row may take a PARAMETERID
                // freed by a Deleted row in the same table without both rows being in the database
                // at once.
                for (int intRow = 0; intRow < dtSave.Rows.Count; intRow++)
                {
                    switch (dtSave.Rows[intRow].RowState)
                    {
                        case DataRowState.Deleted:
                            DORLAVEX.Model.SysParameterMaster objSysParameterMasterD = new DORLAVEX.Model.SysParameterMaster();
                            // Deleted rows are read at their Original version, so the model and
                            // OriginalClass both carry the key that was loaded.
                            DataTableToProperty(dtSave, intRow, objSysParameterMasterD, false);
                            cllReturnInfo = Delete(CnObject, objSysParameterMasterD, TxObject);
                            objSysParameterMasterD = null;
                            // On the first failure, the method returns that call's ReturnInfo,
                            // whose RtnRecordCount is the failed statement's count (-1 when it
                            // threw) rather than the number of rows saved so far.
                            if (!cllReturnInfo.RtnExecuteSuccess)
                                return cllReturnInfo;
                            intSuccessCount = intSuccessCount + 1;
                            break;
                        default:
                            break;
                    }
                }
                // Modified rows go through Save, which sees RtnRowStatus Modified set by
                // DataTableToProperty and so calls Update. Update sets only the columns whose
                // _Changed flags are true on this freshly built model.
                for (int intRow = 0; intRow < dtSave.Rows.Count; intRow++)
                {
                    switch (dtSave.Rows[intRow].RowState)
                    {
                        case DataRowState.Modified:
                            DORLAVEX.Model.SysParameterMaster objSysParameterMasterU = new DORLAVEX.Model.SysParameterMaster();
                            DataTableToProperty(dtSave, intRow, objSysParameterMasterU, false);
                            cllReturnInfo = Save(CnObject, objSysParameterMasterU, TxObject);
                            if (!cllReturnInfo.RtnExecuteSuccess)
                                return cllReturnInfo;
                            intSuccessCount = intSuccessCount + 1;
                            break;
                        default:
                            break;
                    }
                }
                // Added rows reach Save with RtnRowStatus New and so go to Insert, which writes
                // all ten columns.
                for (int intRow = 0; intRow < dtSave.Rows.Count; intRow++)
                {
                    switch (dtSave.Rows[intRow].RowState)
                    {
                        case DataRowState.Added:
                            DORLAVEX.Model.SysParameterMaster objSysParameterMasterI = new DORLAVEX.Model.SysParameterMaster();
                            DataTableToProperty(dtSave, intRow, objSysParameterMasterI, false);
                            cllReturnInfo = Save(CnObject, objSysParameterMasterI, TxObject);
                            if (!cllReturnInfo.RtnExecuteSuccess)
                                return cllReturnInfo;
                            intSuccessCount = intSuccessCount + 1;
                            break;
                        default:
                            break;
                    }
                }
                // On success, the count is rows processed, not rows affected: three Deleted rows
                // and two Modified rows give 5 even if some keys matched nothing.
                cllReturnInfo.RtnRecordCount = intSuccessCount;
                return cllReturnInfo;
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                return cllReturnInfo;
            }
        }

        /// <summary>
        /// Runs the batch above inside one transaction, on a connection of its own. The returned
        /// ReturnInfo is the one from the batch, unless opening the connection or transaction
        /// throws first.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveDataTable(System.Data.DataTable dtSave)
        {
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DORLAVEX.DAL.DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = 0;
            try
            {
                using (System.Data.IDbConnection CnObject = DORLAVEX.DAL.DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The transaction is opened before any row is written and is passed to all
                    // three passes, so every row of the table is saved under it.
                    System.Data.IDbTransaction TxObject = DORLAVEX.DAL.DBHelper.OpenTransaction(CnObject);
                    cllReturnInfo = SaveDataTable(CnObject, dtSave, TxObject);
                    // CloseTransaction receives the batch's RtnExecuteSuccess, which is false when
                    // any row failed and true only if all three passes finished.
                    DORLAVEX.DAL.DBHelper.CloseTransaction(TxObject, cllReturnInfo.RtnExecuteSuccess);
                    DORLAVEX.DAL.DBHelper.CloseConnection(CnObject);
                    return cllReturnInfo;
                }
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                return cllReturnInfo;
            }
        }
        /// <summary>
        /// Uses the same three-pass order as SaveDataTable, but for model objects: it dispatches on
        /// each object's RtnRowStatus and calls Delete, Update or Insert directly, skipping objects
        /// with any other status. The objects are used as given, so modified and deleted ones need
        /// OriginalClass filled. The first failure returns that call's ReturnInfo, and on success
        /// RtnRecordCount is the number of objects processed.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveList(System.Data.IDbConnection CnObject, IList<DORLAVEX.Model.SysParameterMaster> lstData, System.Data.IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DORLAVEX.DAL.DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = 0;
            int intSuccessCount = 0;
            try
            {
                // A null entry in lstData throws on RtnRowStatus, and the catch below reports it
                // as a failure with the exception message.
                for (int intRow = 0; intRow < lstData.Count; intRow++)
                {
                    switch (lstData[intRow].RtnRowStatus)
                    {
                        case DORLAVEX.Model.ObjectRowStatus.Deleted:
                            cllReturnInfo = Delete(CnObject, lstData[intRow], TxObject);
                            if (!cllReturnInfo.RtnExecuteSuccess)
                                return cllReturnInfo;
                            intSuccessCount = intSuccessCount + 1;
                            break;
                        default:
                            break;
                    }
                }
                for (int intRow = 0; intRow < lstData.Count; intRow++)
                {
                    switch (lstData[intRow].RtnRowStatus)
                    {
                        case DORLAVEX.Model.ObjectRowStatus.Modified:
                            cllReturnInfo = Update(CnObject, lstData[intRow], TxObject);
                            if (!cllReturnInfo.RtnExecuteSuccess)
                                return cllReturnInfo;
                            intSuccessCount = intSuccessCount + 1;
                            break;
                        default:
                            break;
                    }
                }
                for (int intRow = 0; intRow < lstData.Count; intRow++)
                {
                    switch (lstData[intRow].RtnRowStatus)
                    {
                        case DORLAVEX.Model.ObjectRowStatus.New:
                            cllReturnInfo = Insert(CnObject, lstData[intRow], TxObject);
                            if (!cllReturnInfo.RtnExecuteSuccess)
                                return cllReturnInfo;
                            intSuccessCount = intSuccessCount + 1;
                            break;
                        default:
                            break;
                    }
                }
                cllReturnInfo.RtnRecordCount = intSuccessCount;
                return cllReturnInfo;
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                return cllReturnInfo;
            }
        }

        public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.SysParameterMaster> lstData)
        {
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DORLAVEX.DAL.DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = 0;
            try
            {
                using (System.Data.IDbConnection CnObject = DORLAVEX.DAL.DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Uses the same transaction handling as SaveDataTable: one transaction covers
                    // every object in the list and is closed with the batch's success flag.
                    System.Data.IDbTransaction TxObject = DORLAVEX.DAL.DBHelper.OpenTransaction(CnObject);
                    cllReturnInfo = SaveList(CnObject, lstData, TxObject);
                    DORLAVEX.DAL.DBHelper.CloseTransaction(TxObject, cllReturnInfo.RtnExecuteSuccess);
                    DORLAVEX.DAL.DBHelper.CloseConnection(CnObject);
                }
                return cllReturnInfo;
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                return cllReturnInfo;
            }
        }
        /// <summary>
        /// Loads the row whose PARAMETERID equals strParameterID into a new model. If no row
        /// matches, the returned object keeps RtnRowStatus New and RtnExecuteSuccess true, which is
        /// how a caller can tell the key does not exist. A matching row is copied by
        /// DataTableToProperty and takes its status from the loaded row's state. Failures do not
        /// come back in the returned model; they are rethrown.
        /// </summary>
        public DORLAVEX.Model.SysParameterMaster View(System.Data.IDbConnection CnObject, string strParameterID, System.Data.IDbTransaction TxObject)
        {
            DataTable dtTmp = new DataTable();
            DORLAVEX.Model.SysParameterMaster objSysParameterMaster = new DORLAVEX.Model.SysParameterMaster();
            objSysParameterMaster.RtnExecuteSuccess = true;
            objSysParameterMaster.RtnLastOperateInfo = DORLAVEX.DAL.DBHelper.StringEmpty;
            // New stays in place unless a row is found, so a caller that saves this object
            // afterwards takes the Insert path.
            objSysParameterMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
            try
            {
                StringBuilder strSQL = new StringBuilder();
                // The select list spells the columns in mixed case, while DataTableToProperty
                // looks them up in upper case. DataTable column lookup ignores case, so both
                // match.
                strSQL.Append(" Select  ParameterID,ParameterName,ParameterValue,ParameterLevel,AllowChange,Remark,CreateBy,CreateDate,UpdatedBy,UpdatedDate  From SYSPARAMETERMASTER");
                strSQL.Append(" Where ");
                // The key goes into the SQL text through FormatString rather than being bound as a
                // parameter, so FormatString's output must form a complete literal for the
                // comparison.
                strSQL.Append("PARAMETERID =  " + DORLAVEX.DAL.DBHelper.FormatString(strParameterID).ToString());
                dtTmp = DORLAVEX.DAL.DBHelper.GetTableByIDBConnection(CnObject, strSQL.ToString(), TxObject);
                // A table with no columns is treated as a failed read. This is distinct from a
                // query that returned its columns but no rows, which is the not-found case.
                if (dtTmp.Columns.Count == 0)
                    throw new Exception(strSQL.ToString() + "\r\nRead Data Error");
                // Only row 0 is copied into the model; any further matching rows are ignored.
                if (dtTmp.Rows.Count > 0)
                    DataTableToProperty(dtTmp, 0, objSysParameterMaster, true);
            }
            catch (Exception ex)
            {
                objSysParameterMaster.RtnExecuteSuccess = false;
                objSysParameterMaster.RtnLastOperateInfo = ex.Message;
                // The caller receives a new Exception carrying only the message, without the
                // original exception type or stack trace.
                throw new Exception(ex.Message);
            }
            return objSysParameterMaster;
        }
        /// <summary>
        /// Runs the same lookup on a connection of its own without a transaction. An exception from
        /// the inner View is rethrown again with the same message.
        /// </summary>
        public DORLAVEX.Model.SysParameterMaster View(string strParameterID)
        {
            DORLAVEX.Model.SysParameterMaster objSysParameterMaster = new DORLAVEX.Model.SysParameterMaster();
            objSysParameterMaster.RtnExecuteSuccess = true;
            objSysParameterMaster.RtnLastOperateInfo = DORLAVEX.DAL.DBHelper.StringEmpty;
            objSysParameterMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
            try
            {
                using (System.Data.IDbConnection CnObject = DORLAVEX.DAL.DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objSysParameterMaster = View(CnObject, strParameterID, null);
                    DORLAVEX.DAL.DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ex)
            {
                objSysParameterMaster.RtnExecuteSuccess = false;
                objSysParameterMaster.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }
            return objSysParameterMaster;
        }
        /// <summary>
        /// Returns the raw rows for one key without turning them into models. It records the
        /// outcome in cllReturnInfo, whose RtnRecordCount becomes the number of rows read. On
        /// failure, the field is marked failed before a new exception with the same message is
        /// thrown.
        /// </summary>
        public System.Data.DataTable GetDataTableByKey(System.Data.IDbConnection CnObject, string strParameterID, System.Data.IDbTransaction TxObject)
        {
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DORLAVEX.DAL.DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                StringBuilder strSQL = new StringBuilder();
                strSQL.Append(" Select  ParameterID,ParameterName,ParameterValue,ParameterLevel,AllowChange,Remark,CreateBy,CreateDate,UpdatedBy,UpdatedDate  From SYSPARAMETERMASTER");
                strSQL.Append(" Where ");
                strSQL.Append("PARAMETERID =  " + DORLAVEX.DAL.DBHelper.FormatString(strParameterID).ToString());
                dtTmp = DORLAVEX.DAL.DBHelper.GetTableByIDBConnection(CnObject, strSQL.ToString(), TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DORLAVEX.DAL.DBHelper.StringEmpty;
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
        /// Opens a connection, runs the key query on it without a transaction and closes it, then
        /// records the row count in cllReturnInfo again.
        /// </summary>
        public System.Data.DataTable GetDataTableByKey(string strParameterID)
        {
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DORLAVEX.DAL.DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                System.Data.IDbConnection CnObject = DORLAVEX.DAL.DBHelper.OpenConnection(Common.GetConnectionString());
                dtTmp = GetDataTableByKey(CnObject, strParameterID, null);
                DORLAVEX.DAL.DBHelper.CloseConnection(CnObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DORLAVEX.DAL.DBHelper.StringEmpty;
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
        /// Runs a SELECT whose column list, filter and ordering are caller text placed directly
        /// into the statement. Example: ("ParameterID,ParameterValue", "ParameterLevel = 'X'",
        /// "ParameterID") produces " Select ParameterID,ParameterValue From SYSPARAMETERMASTER
        /// Where ParameterLevel = 'X' Order By ParameterID". An empty strWhere or strOrderBy omits
        /// that clause. A null one throws on .Length and is rethrown after cllReturnInfo is marked
        /// failed.
        /// </summary>
        public System.Data.DataTable GetDataTableByWhere(System.Data.IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, System.Data.IDbTransaction TxObject)
        {
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DORLAVEX.DAL.DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                StringBuilder strSQL = new StringBuilder();
                strSQL.Append(" Select " + strSelectField + " From SYSPARAMETERMASTER");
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
                dtTmp = DORLAVEX.DAL.DBHelper.GetTableByIDBConnection(CnObject, strSQL.ToString(), TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DORLAVEX.DAL.DBHelper.StringEmpty;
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
        /// Runs the same query on a connection of its own without a transaction. On success
        /// cllReturnInfo ends with the row count, and on failure it is marked failed and the
        /// message is rethrown.
        /// </summary>
        public System.Data.DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DORLAVEX.DAL.DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                using (System.Data.IDbConnection CnObject = DORLAVEX.DAL.DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    dtTmp = GetDataTableByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
                    DORLAVEX.DAL.DBHelper.CloseConnection(CnObject);
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DORLAVEX.DAL.DBHelper.StringEmpty;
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
        /// Runs the same SELECT as GetDataTableByWhere and turns each row into a model through
        /// DataTableToProperty with blnView true. Each object gets its row's status and an
        /// OriginalClass holding the row's original values. Properties whose columns are not in
        /// strSelectField keep their defaults, so objects later passed to Update or Delete need
        /// PARAMETERID selected, because both key on OriginalClass.ParameterID.
        /// </summary>
        public IList<DORLAVEX.Model.SysParameterMaster> GetListByWhere(System.Data.IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, System.Data.IDbTransaction TxObject)
        {
            IList<DORLAVEX.Model.SysParameterMaster> objSysParameterMaster_List = new List<DORLAVEX.Model.SysParameterMaster>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DORLAVEX.DAL.DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                DataTable dtTmp = new DataTable();
                StringBuilder strSQL = new StringBuilder();
                strSQL.Append(" Select " + strSelectField + " From SYSPARAMETERMASTER");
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
                dtTmp = DORLAVEX.DAL.DBHelper.GetTableByIDBConnection(CnObject, strSQL.ToString(), TxObject);
                for (int intRow = 0; intRow < dtTmp.Rows.Count; intRow++)
                {
                    DORLAVEX.Model.SysParameterMaster objSysParameterMaster = new DORLAVEX.Model.SysParameterMaster();
                    // Each row gets its own model object, so changes to one object do not touch
                    // the others or the DataTable they came from.
                    DataTableToProperty(dtTmp, intRow, objSysParameterMaster, true);
                    objSysParameterMaster_List.Add(objSysParameterMaster);
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DORLAVEX.DAL.DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }
            return objSysParameterMaster_List;
        }
        /// <summary>
        /// Runs the list query on a connection of its own without a transaction. RtnRecordCount is
        /// set from the list's Count, which equals the number of rows read.
        /// </summary>
        public IList<DORLAVEX.Model.SysParameterMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            IList<DORLAVEX.Model.SysParameterMaster> objSysParameterMaster_List = new List<DORLAVEX.Model.SysParameterMaster>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DORLAVEX.DAL.DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                using (System.Data.IDbConnection CnObject = DORLAVEX.DAL.DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objSysParameterMaster_List = GetListByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
                    DORLAVEX.DAL.DBHelper.CloseConnection(CnObject);
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DORLAVEX.DAL.DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = objSysParameterMaster_List.Count;
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }
            return objSysParameterMaster_List;
        }
        /// <summary>
        /// With a non-blank key, returns the smallest PARAMETERID greater than that key. With a
        /// blank or whitespace-only key, it returns the largest PARAMETERID. When nothing
        /// qualifies, the key passed in is returned unchanged. It opens its own connection, uses no
        /// transaction, leaves cllReturnInfo alone and lets exceptions propagate.
        /// </summary>
        public string ValueNext(string strParameterID, string strAndWhere)
        {
            StringBuilder strSQLNext = new StringBuilder();
            System.Data.DataTable dtTmp = new System.Data.DataTable();
            if (strParameterID.Trim().Length > 0)
            {
                strSQLNext.Append(" Select  Min  ( PARAMETERID )  as PARAMETERID");
                strSQLNext.Append(" From SYSPARAMETERMASTER");
                // With "P1", "P2" and "P5" stored, a key of "P2" yields "P5". A key of "P5" gets
                // NULL from Min and so returns "P5" itself, and a blank key yields "P5" through
                // Max. The ordering is the database's comparison for the column.
                strSQLNext.Append(" Where PARAMETERID > " + DORLAVEX.DAL.DBHelper.FormatString(strParameterID).ToString());
            }
            else
            {
                strSQLNext.Append(" Select  Max  ( PARAMETERID )  as PARAMETERID");
                strSQLNext.Append(" From SYSPARAMETERMASTER");
                strSQLNext.Append(" Where 1 = 1");
            }
            // strAndWhere is appended after the existing Where clause, which is why the blank-key
            // branch adds "Where 1 = 1". A filter therefore has to start with a connective such as
            // " And ", and an empty string adds nothing.
            dtTmp = DORLAVEX.DAL.DBHelper.GetTableByConnectString(DORLAVEX.DAL.Common.GetConnectionString(), strSQLNext.ToString() + strAndWhere);
            // An aggregate without GROUP BY returns one row even when nothing matches, with a NULL
            // value. That NULL, not an empty table, is the usual no-neighbour case, and both cases
            // fall back to strParameterID.
            if (dtTmp.Rows.Count == 0)
                return strParameterID;
            else
                return dtTmp.Rows[0]["PARAMETERID"] == System.DBNull.Value ? strParameterID : Convert.ToString(dtTmp.Rows[0]["PARAMETERID"]);
        }
        /// <summary>
        /// Mirrors ValueNext in the other direction. A non-blank key returns the largest
        /// PARAMETERID below it, a blank key returns the smallest one, and with no neighbour the
        /// key passed in comes back. With "P1", "P2" and "P5" stored, "P2" yields "P1" and "P1"
        /// yields itself.
        /// </summary>
        public string ValueForward(string strParameterID, string strAndWhere)
        {
            StringBuilder strSQLForward = new StringBuilder();
            DataTable dtTmp = new DataTable();
            if (strParameterID.Trim().Length > 0)
            {
                strSQLForward.Append(" Select  Max  ( PARAMETERID )  as PARAMETERID");
                strSQLForward.Append(" From SYSPARAMETERMASTER");
                strSQLForward.Append(" Where PARAMETERID < " + DORLAVEX.DAL.DBHelper.FormatString(strParameterID).ToString());
            }
            else
            {
                strSQLForward.Append(" Select  Min  ( PARAMETERID )  as PARAMETERID");
                strSQLForward.Append(" From SYSPARAMETERMASTER");
                strSQLForward.Append(" Where 1 = 1");
            }
            // strAndWhere follows the same rule as in ValueNext: it is appended after a Where
            // clause that always exists, so it must begin with a connective such as " And ".
            dtTmp = DORLAVEX.DAL.DBHelper.GetTableByConnectString(DORLAVEX.DAL.Common.GetConnectionString(), strSQLForward.ToString() + strAndWhere);
            if (dtTmp.Rows.Count == 0)
                return strParameterID;
            else
                return dtTmp.Rows[0]["PARAMETERID"] == System.DBNull.Value ? strParameterID : Convert.ToString(dtTmp.Rows[0]["PARAMETERID"]);
        }

        #region "IDisposable Support"
        /// <summary>
        /// Set by Dispose. No other method checks it, so calls made after Dispose still run.
        /// </summary>
        private bool disposedValue = false;

        /// <summary>
        /// The class holds no connection or other resource between calls, so there is nothing to
        /// release; this only records that Dispose has run.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                }
            }

            this.disposedValue = true;
        }

        /// <summary>
        /// Lets an instance be used in a using block. Dispose(true) does no more than set
        /// disposedValue.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
