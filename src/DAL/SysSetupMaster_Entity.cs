/*
 * Reads and writes rows of the SYSSETUPMASTER table for SysSetupMaster objects, moving values
 * between DataTable rows, object properties and SQL text. Most operations come in pairs: one takes
 * the caller's connection and transaction and builds and runs the SQL, and an overload opens its
 * own connection from Common.GetConnectionString, delegates to it and closes the connection. Write
 * methods catch exceptions and return a ReturnInfo with RtnExecuteSuccess false and the message,
 * while read methods record their status in the shared cllReturnInfo field and rethrow. Save,
 * SaveDataTable and SaveList pick Delete, Update or Insert from each row's status, and the batch
 * forms run deletes, then updates, then inserts. DataTableToProperty fills both the object and its
 * OriginalClass snapshot, and Delete and Update take the key from that snapshot.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using DORLAVEX.Model;

namespace DORLAVEX.DAL
{
    /// <summary>
    /// Holds no connection of its own; its only instance state is cllReturnInfo and the dispose
    /// flag, so one instance can serve many calls in sequence.
    /// </summary>
    public class SysSetupMaster_Entity: IDisposable 
    {
        /// <summary>
        /// Status of the most recent GetDataTableByKey, GetDataTableByWhere or GetListByWhere call:
        /// success flag, error message and row count. Write methods return their own ReturnInfo and
        /// leave this field alone. Calls made at the same time on one instance overwrite each
        /// other's status here.
        /// </summary>
        public ReturnInfo cllReturnInfo = new ReturnInfo();


        /// <summary>
        /// Inserts one row with all six columns, each bound as a parameter, and runs it in
        /// TxObject, which may be null when no transaction is wanted. RtnRecordCount receives the
        /// count returned by DBHelper.RunCommandByIDBConnection. Any exception, including a null
        /// objSysSetupMaster, is caught and returned as RtnExecuteSuccess false with the message,
        /// so callers must test the flag rather than rely on an exception.
        /// </summary>
        public ReturnInfo Insert(IDbConnection CnObject, SysSetupMaster objSysSetupMaster, IDbTransaction TxObject)
        {
// Defaults before the work starts; a RtnRecordCount of -1 remains if the statement never runs.
ReturnInfo rtnInfo = new ReturnInfo();
rtnInfo.RtnExecuteSuccess = true;
rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
rtnInfo.RtnRecordCount = -1;

// Parameters are collected in the order of the placeholders below.
List<IDataParameter> storeParameters = new List<IDataParameter>();
try
{
StringBuilder storeSql = new StringBuilder();
storeSql.Append(" Insert Into SYSSETUPMASTER");
storeSql.Append(" ( ");

 storeSql.Append("SETUPID"); 
 storeSql.Append(" , ");
 storeSql.Append("SETUPVALUE"); 
 storeSql.Append(" , ");
 storeSql.Append("CREATEBY"); 
 storeSql.Append(" , ");
 storeSql.Append("CREATEDATE"); 
 storeSql.Append(" , ");
 storeSql.Append("UPDATEDBY"); 
 storeSql.Append(" , ");
 storeSql.Append("UPDATEDDATE"); 
storeSql.Append(" ) ");
storeSql.Append(" Values ");
storeSql.Append(" ( ");

 storeSql.Append("@SETUPID"); 
 storeSql.Append(" , ");
 storeSql.Append("@SETUPVALUE"); 
 storeSql.Append(" , ");
 storeSql.Append("@CREATEBY"); 
 storeSql.Append(" , ");
 storeSql.Append("@CREATEDATE"); 
 storeSql.Append(" , ");
 storeSql.Append("@UPDATEDBY"); 
 storeSql.Append(" , ");
 storeSql.Append("@UPDATEDDATE"); 
// A separator is added after the last placeholder as well, so the trim below always has one to
// remove.
storeSql.Append(" , ");

            // Removes a trailing " , " (three characters) if present: "...@UPDATEDDATE , " becomes
            // "...@UPDATEDDATE", so the closing parenthesis follows the last placeholder directly.
            if (storeSql.ToString().Substring(storeSql.Length - " , ".Length, " , ".Length) == " , ")
                {
                    storeSql.Remove(storeSql.Length - " , ".Length, " , ".Length);
                }

storeSql.Append(" ) ");



 // Each name must match a placeholder in the Values list exactly. All six columns are sent
 // whatever their change flags, so empty values loaded as DBHelper.StringEmpty or
 // DBHelper.DateEmpty for database nulls are written as those values.
 storeParameters.Add(DBHelper.GetDataParameter(CnObject, "@SETUPID", DbType.String,objSysSetupMaster.SetupID , false));
 storeParameters.Add(DBHelper.GetDataParameter(CnObject, "@SETUPVALUE", DbType.String,objSysSetupMaster.SetupValue , false));
 storeParameters.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", DbType.String,objSysSetupMaster.CreateBy , false));
 storeParameters.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", DbType.DateTime,objSysSetupMaster.CreateDate , false));
 storeParameters.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String,objSysSetupMaster.UpdatedBy , false));
 storeParameters.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime,objSysSetupMaster.UpdatedDate , false));
// Runs the statement on the caller's connection inside TxObject; the reported count comes straight
// from the helper.
rtnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject,storeSql.ToString(),storeParameters,TxObject);

rtnInfo.RtnExecuteSuccess = true;
}
catch (Exception ex)
{
rtnInfo.RtnExecuteSuccess = false;
rtnInfo.RtnLastOperateInfo = ex.Message;

}

return rtnInfo;
        }

/// <summary>
/// Runs the Insert above on a freshly opened connection without a transaction. The inner call's
/// ReturnInfo replaces the local one, so the defaults set here only survive when opening or closing
/// the connection throws, which the catch below reports.
/// </summary>
public ReturnInfo Insert(SysSetupMaster objSysSetupMaster)
        {
ReturnInfo rtnInfo = new ReturnInfo();
rtnInfo.RtnExecuteSuccess = true;
rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
rtnInfo.RtnRecordCount = -1;

try
{
// The using block disposes the connection even if a step inside throws.
using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
{
rtnInfo = Insert(CnObject, objSysSetupMaster, null);
DBHelper.CloseConnection(CnObject);
}
}
catch (Exception ex)
{
rtnInfo.RtnExecuteSuccess = false;
rtnInfo.RtnLastOperateInfo = ex.Message;
}

return rtnInfo;
        
        }

        /// <summary>
        /// Deletes the row whose SETUPID equals OriginalClass.SetupID, not the current SetupID, so
        /// an object whose key was edited after loading still removes the row it was loaded from.
        /// OriginalClass must be set, which DataTableToProperty does; if it is null the property
        /// read throws inside the try and the method returns failure with that message. A
        /// RtnRecordCount of 0 means no row had that key.
        /// </summary>
        public ReturnInfo Delete(IDbConnection CnObject, SysSetupMaster objSysSetupMaster, IDbTransaction TxObject)
        {
ReturnInfo rtnInfo = new ReturnInfo();
rtnInfo.RtnExecuteSuccess = true;
rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
rtnInfo.RtnRecordCount = -1;

List<IDataParameter> storeParameters = new List<IDataParameter>();
try
{
StringBuilder storeSql = new StringBuilder();
storeSql.Append(" Delete From SYSSETUPMASTER");
storeSql.Append(" Where ");
    
              storeSql.Append("SETUPID"); 
            storeSql.Append(" =  @OriginalClassSETUPID");
// The key is bound as a parameter rather than written into the SQL text.
storeParameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassSETUPID", DbType.String, objSysSetupMaster.OriginalClass.SetupID));
rtnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject,storeSql.ToString(),storeParameters,TxObject);

rtnInfo.RtnExecuteSuccess = true;
}
catch (Exception ex)
{
rtnInfo.RtnExecuteSuccess = false;
rtnInfo.RtnLastOperateInfo = ex.Message;

}

return rtnInfo;
        }

/// <summary>
/// Runs Delete on its own connection without a transaction and returns that result.
/// </summary>
public ReturnInfo Delete(SysSetupMaster objSysSetupMaster)
        {
ReturnInfo rtnInfo = new ReturnInfo();
rtnInfo.RtnExecuteSuccess = true;
rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
rtnInfo.RtnRecordCount = -1;

try
{
using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
{
rtnInfo = Delete(CnObject, objSysSetupMaster, null);
DBHelper.CloseConnection(CnObject);
}
}
catch (Exception ex)
{
rtnInfo.RtnExecuteSuccess = false;
rtnInfo.RtnLastOperateInfo = ex.Message;
}

return rtnInfo;
        
        }

    /// <summary>
    /// Deletes every row matching strWhere, which is appended verbatim as SQL after " Where ", so
    /// it must be a complete condition with literal values; no parameters are bound. An empty
    /// strWhere produces no Where clause and deletes every row of the table. A null strWhere throws
    /// at Length inside the try and comes back as a failed ReturnInfo.
    /// </summary>
    public ReturnInfo DeleteByWhere(IDbConnection CnObject, string strWhere, IDbTransaction TxObject)
        {
            ReturnInfo rtnInfo = new ReturnInfo();
            rtnInfo.RtnExecuteSuccess = true;
            rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtnInfo.RtnRecordCount = -1;

            try
            {
                StringBuilder storeSql = new StringBuilder();
                storeSql.Append(" Delete From SYSSETUPMASTER");
                if (strWhere.Length > 0)
                {
                    storeSql.Append(" Where ");
                    storeSql.Append(strWhere);
                }
                // Uses the RunCommandByIDBConnection overload that takes no parameter list.
                rtnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, storeSql.ToString(), TxObject);

                rtnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception ex)
            {
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ex.Message;

            }

            return rtnInfo;
        }

/// <summary>
/// Runs DeleteByWhere on its own connection without a transaction; the same empty-string rule
/// applies.
/// </summary>
public ReturnInfo DeleteByWhere(string strWhere)
        {
ReturnInfo rtnInfo = new ReturnInfo();
rtnInfo.RtnExecuteSuccess = true;
rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
rtnInfo.RtnRecordCount = -1;

try
{
using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
{
rtnInfo = DeleteByWhere(CnObject, strWhere, null);
DBHelper.CloseConnection(CnObject);
}
}
catch (Exception ex)
{
rtnInfo.RtnExecuteSuccess = false;
rtnInfo.RtnLastOperateInfo = ex.Message;
}

            return rtnInfo;

        }
            

        public ReturnInfo Update(IDbConnection CnObject, SysSetupMaster objSysSetupMaster, IDbTransaction TxObject)
        {
ReturnInfo rtnInfo = new ReturnInfo();
rtnInfo.RtnExecuteSuccess = true;
rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
rtnInfo.RtnRecordCount = -1;

// Becomes true as soon as any Set item is written; it decides below whether the statement runs at
// all.
bool blnValueChanged = false;
List<IDataParameter> storeParameters = new List<IDataParameter>();
try
{
StringBuilder storeSql = new StringBuilder();
storeSql.Append(" Update SYSSETUPMASTER");
storeSql.Append(" Set ");
    if (objSysSetupMaster.mblnSetupID_Changed) 
            {
            blnValueChanged = true;
            storeSql.Append("SETUPID"); 
              storeSql.Append(" =  @SETUPID");
            storeSql.Append(" , ");
            }
            if (objSysSetupMaster.mblnSetupValue_Changed) 
            {
            blnValueChanged = true;
            storeSql.Append("SETUPVALUE"); 
              storeSql.Append(" =  @SETUPVALUE");
            storeSql.Append(" , ");
            }
            if (objSysSetupMaster.mblnCreateBy_Changed) 
            {
            blnValueChanged = true;
            storeSql.Append("CREATEBY"); 
              storeSql.Append(" =  @CREATEBY");
            storeSql.Append(" , ");
            }
            if (objSysSetupMaster.mblnCreateDate_Changed) 
            {
            blnValueChanged = true;
            storeSql.Append("CREATEDATE"); 
              storeSql.Append(" =  @CREATEDATE");
            storeSql.Append(" , ");
            }
            if (objSysSetupMaster.mblnUpdatedBy_Changed) 
            {
            blnValueChanged = true;
            storeSql.Append("UPDATEDBY"); 
              storeSql.Append(" =  @UPDATEDBY");
            storeSql.Append(" , ");
            }
            if (objSysSetupMaster.mblnUpdatedDate_Changed) 
            {
            blnValueChanged = true;
            storeSql.Append("UPDATEDDATE"); 
              storeSql.Append(" =  @UPDATEDDATE");
            storeSql.Append(" , ");
            }
            // Drops the " , " after the last Set item. When no flag was set the text ends in " Set
            // ", the check fails and nothing is removed, which is harmless because that statement
            // is never executed.
            if (storeSql.ToString().Substring(storeSql.Length - " , ".Length, " , ".Length) == " , ")
                    {
                        storeSql.Remove(storeSql.Length - " , ".Length, " , ".Length);
                    }
            // The Where clause uses the original key so the row is found by the value it had when
            // loaded.
            storeSql.Append(" Where ");
    
              storeSql.Append("SETUPID"); 
            storeSql.Append(" =  @OriginalClassSETUPID");
    // Parameters are added under the same flags and in the same order as the Set items, so each
    // placeholder has exactly one parameter.
    if (objSysSetupMaster.mblnSetupID_Changed) 
            {
                storeParameters.Add(DBHelper.GetDataParameter(CnObject, "@SETUPID", DbType.String,objSysSetupMaster.SetupID));
            }
            if (objSysSetupMaster.mblnSetupValue_Changed) 
            {
                storeParameters.Add(DBHelper.GetDataParameter(CnObject, "@SETUPVALUE", DbType.String,objSysSetupMaster.SetupValue));
            }
            if (objSysSetupMaster.mblnCreateBy_Changed) 
            {
                storeParameters.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", DbType.String,objSysSetupMaster.CreateBy));
            }
            if (objSysSetupMaster.mblnCreateDate_Changed) 
            {
                storeParameters.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", DbType.DateTime,objSysSetupMaster.CreateDate));
            }
            if (objSysSetupMaster.mblnUpdatedBy_Changed) 
            {
                storeParameters.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String,objSysSetupMaster.UpdatedBy));
            }
            if (objSysSetupMaster.mblnUpdatedDate_Changed) 
            {
                storeParameters.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime,objSysSetupMaster.UpdatedDate));
            }
    // The key parameter is always added. Because this reads OriginalClass before blnValueChanged
    // is checked, a null OriginalClass fails the call even when nothing changed.
    storeParameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassSETUPID", DbType.String, objSysSetupMaster.OriginalClass.SetupID));
// Executes only when at least one column was included; otherwise the SQL would end in " Set  Where
// ...".
if (blnValueChanged)
             {
rtnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject,storeSql.ToString(),storeParameters,TxObject);
              }else{
              // 0 here reports that no statement was sent, not that the key was missing.
              rtnInfo.RtnRecordCount = 0;
              }
rtnInfo.RtnExecuteSuccess = true;
}
catch (Exception ex)
{
rtnInfo.RtnExecuteSuccess = false;
rtnInfo.RtnLastOperateInfo = ex.Message;

}

return rtnInfo;
        }

/// <summary>
/// Runs Update on its own connection without a transaction.
/// </summary>
public ReturnInfo Update(SysSetupMaster objSysSetupMaster)
        {
ReturnInfo rtnInfo = new ReturnInfo();
rtnInfo.RtnExecuteSuccess = true;
rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
rtnInfo.RtnRecordCount = -1;

try
{
using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
{
rtnInfo = Update(CnObject, objSysSetupMaster, null);
DBHelper.CloseConnection(CnObject);
}
}
catch (Exception ex)
{
rtnInfo.RtnExecuteSuccess = false;
rtnInfo.RtnLastOperateInfo = ex.Message;
}

return rtnInfo;
        
        }

        /// <summary>
        /// Copies row intRow of dtTmp into objSysSetupMaster and builds a new OriginalClass that
        /// holds the row's Original values, which Delete and Update use as the key. RtnRowStatus
        /// comes from the DataRowState. During the copy the object's mblnObjectInit_Flag equals
        /// blnView and the snapshot's is true; both are reset to false at the end. Read paths pass
        /// true and the save paths pass false.
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, int intRow, SysSetupMaster objSysSetupMaster, bool blnView)
        {
            // A new snapshot replaces any earlier one, so re-filling an object discards its old
            // original values.
            objSysSetupMaster.OriginalClass = new SysSetupMaster();
            objSysSetupMaster.OriginalClass.RtnRowStatus = ObjectRowStatus.Unchanged;
            objSysSetupMaster.mblnObjectInit_Flag = blnView;
            objSysSetupMaster.OriginalClass.mblnObjectInit_Flag = true;


            // Maps Deleted, Added, Modified and Unchanged to the matching ObjectRowStatus; a
            // Detached row matches no mapping case and keeps whatever RtnRowStatus the object
            // already had.
            switch (dtTmp.Rows[intRow].RowState)
            {
                case DataRowState.Deleted:
                    objSysSetupMaster.RtnRowStatus = ObjectRowStatus.Deleted;
                    break;
                case DataRowState.Added:
                    objSysSetupMaster.RtnRowStatus = ObjectRowStatus.New;
                    break;
                case DataRowState.Modified:
                    objSysSetupMaster.RtnRowStatus = ObjectRowStatus.Modified;
                    break;
                case DataRowState.Unchanged:
                    objSysSetupMaster.RtnRowStatus = ObjectRowStatus.Unchanged;
                    break;
                case DataRowState.Unchanged|DataRowState.Detached:
                    break;
            }

            // Each column is copied only if the table has it, so a query that selected a subset of
            // columns leaves the other properties and their null flags untouched.
            if (dtTmp.Columns.Contains("SETUPID"))
            {
            // GeVersion picks the Original version for deleted rows, because reading the Current
            // version of a deleted DataRow throws. A DBNull sets the matching isNull flag and
            // stores DBHelper.StringEmpty, and any other value is converted with Convert.ToString.
            if (dtTmp.Rows[intRow]["SETUPID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysSetupMaster.mblnSetupID_isNull = true;
                    objSysSetupMaster.SetupID = DBHelper.StringEmpty;
                }
                else
                {
                    objSysSetupMaster.mblnSetupID_isNull = false;
                    objSysSetupMaster.SetupID = Convert.ToString(dtTmp.Rows[intRow]["SETUPID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                // The Original version is skipped for New (Added) rows because an added DataRow
                // has no Original version and reading it throws; for those rows the snapshot keeps
                // its constructor defaults.
                if (objSysSetupMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    // For an Unchanged row Original equals Current, so the snapshot matches the
                    // object; for a Modified row it holds the values from before the edit.
                    if (dtTmp.Rows[intRow]["SETUPID", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSysSetupMaster.OriginalClass.mblnSetupID_isNull = true;
                        objSysSetupMaster.OriginalClass.SetupID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objSysSetupMaster.OriginalClass.mblnSetupID_isNull = false;
                        objSysSetupMaster.OriginalClass.SetupID = Convert.ToString(dtTmp.Rows[intRow]["SETUPID", DataRowVersion.Original]);
                    }
                }
            }
            // Same pattern as SETUPID: current value into the object, Original value into the
            // snapshot unless the row is New.
            if (dtTmp.Columns.Contains("SETUPVALUE"))
            {
            if (dtTmp.Rows[intRow]["SETUPVALUE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysSetupMaster.mblnSetupValue_isNull = true;
                    objSysSetupMaster.SetupValue = DBHelper.StringEmpty;
                }
                else
                {
                    objSysSetupMaster.mblnSetupValue_isNull = false;
                    objSysSetupMaster.SetupValue = Convert.ToString(dtTmp.Rows[intRow]["SETUPVALUE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objSysSetupMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["SETUPVALUE", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSysSetupMaster.OriginalClass.mblnSetupValue_isNull = true;
                        objSysSetupMaster.OriginalClass.SetupValue = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objSysSetupMaster.OriginalClass.mblnSetupValue_isNull = false;
                        objSysSetupMaster.OriginalClass.SetupValue = Convert.ToString(dtTmp.Rows[intRow]["SETUPVALUE", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("CREATEBY"))
            {
            if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysSetupMaster.mblnCreateBy_isNull = true;
                    objSysSetupMaster.CreateBy = DBHelper.StringEmpty;
                }
                else
                {
                    objSysSetupMaster.mblnCreateBy_isNull = false;
                    objSysSetupMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objSysSetupMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSysSetupMaster.OriginalClass.mblnCreateBy_isNull = true;
                        objSysSetupMaster.OriginalClass.CreateBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objSysSetupMaster.OriginalClass.mblnCreateBy_isNull = false;
                        objSysSetupMaster.OriginalClass.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original]);
                    }
                }
            }
            // Date columns use DBHelper.DateEmpty for DBNull and Convert.ToDateTime otherwise; a
            // stored value that cannot convert throws out of this method, which has no catch.
            if (dtTmp.Columns.Contains("CREATEDATE"))
            {
            if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysSetupMaster.mblnCreateDate_isNull = true;
                    objSysSetupMaster.CreateDate = DBHelper.DateEmpty;
                }
                else
                {
                    objSysSetupMaster.mblnCreateDate_isNull = false;
                    objSysSetupMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objSysSetupMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSysSetupMaster.OriginalClass.mblnCreateDate_isNull = true;
                        objSysSetupMaster.OriginalClass.CreateDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objSysSetupMaster.OriginalClass.mblnCreateDate_isNull = false;
                        objSysSetupMaster.OriginalClass.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
            if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysSetupMaster.mblnUpdatedBy_isNull = true;
                    objSysSetupMaster.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objSysSetupMaster.mblnUpdatedBy_isNull = false;
                    objSysSetupMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objSysSetupMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSysSetupMaster.OriginalClass.mblnUpdatedBy_isNull = true;
                        objSysSetupMaster.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objSysSetupMaster.OriginalClass.mblnUpdatedBy_isNull = false;
                        objSysSetupMaster.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
            if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysSetupMaster.mblnUpdatedDate_isNull = true;
                    objSysSetupMaster.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objSysSetupMaster.mblnUpdatedDate_isNull = false;
                    objSysSetupMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objSysSetupMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSysSetupMaster.OriginalClass.mblnUpdatedDate_isNull = true;
                        objSysSetupMaster.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objSysSetupMaster.OriginalClass.mblnUpdatedDate_isNull = false;
                        objSysSetupMaster.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]);
                    }
                }
            }

            // Both flags are cleared only if every column copied without an exception.
            objSysSetupMaster.mblnObjectInit_Flag = false;
            objSysSetupMaster.OriginalClass.mblnObjectInit_Flag = false;
        }


        /// <summary>
        /// Returns DataRowVersion.Original for a Deleted row and Current for every other state, so
        /// callers can read values from a deleted row without an exception. For example, Deleted
        /// gives Original and Modified gives Current.
        /// </summary>
        private DataRowVersion GeVersion(DataRowState drsValue)
        {
            if (drsValue == DataRowState.Deleted)
            {
                return DataRowVersion.Original;
            }
            return DataRowVersion.Current;
        }

        /// <summary>
        /// Copies current values of the present columns into the object as DataTableToProperty
        /// does, but leaves RtnRowStatus, OriginalClass and mblnObjectInit_Flag as they were, so
        /// the object keeps its earlier status and key snapshot.
        /// </summary>
        public void DataTableToPropertyValue(DataTable dtTmp, int intRow, SysSetupMaster objSysSetupMaster)
        {
            if (dtTmp.Columns.Contains("SETUPID"))
            {
            if (dtTmp.Rows[intRow]["SETUPID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysSetupMaster.mblnSetupID_isNull = true;
                    objSysSetupMaster.SetupID = DBHelper.StringEmpty;
                }
                else
                {
                    objSysSetupMaster.mblnSetupID_isNull = false;
                    objSysSetupMaster.SetupID = Convert.ToString(dtTmp.Rows[intRow]["SETUPID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("SETUPVALUE"))
            {
            if (dtTmp.Rows[intRow]["SETUPVALUE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysSetupMaster.mblnSetupValue_isNull = true;
                    objSysSetupMaster.SetupValue = DBHelper.StringEmpty;
                }
                else
                {
                    objSysSetupMaster.mblnSetupValue_isNull = false;
                    objSysSetupMaster.SetupValue = Convert.ToString(dtTmp.Rows[intRow]["SETUPVALUE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("CREATEBY"))
            {
            if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysSetupMaster.mblnCreateBy_isNull = true;
                    objSysSetupMaster.CreateBy = DBHelper.StringEmpty;
                }
                else
                {
                    objSysSetupMaster.mblnCreateBy_isNull = false;
                    objSysSetupMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("CREATEDATE"))
            {
            if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysSetupMaster.mblnCreateDate_isNull = true;
                    objSysSetupMaster.CreateDate = DBHelper.DateEmpty;
                }
                else
                {
                    objSysSetupMaster.mblnCreateDate_isNull = false;
                    objSysSetupMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
            if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysSetupMaster.mblnUpdatedBy_isNull = true;
                    objSysSetupMaster.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objSysSetupMaster.mblnUpdatedBy_isNull = false;
                    objSysSetupMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
            if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSysSetupMaster.mblnUpdatedDate_isNull = true;
                    objSysSetupMaster.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objSysSetupMaster.mblnUpdatedDate_isNull = false;
                    objSysSetupMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            
          
        }
        
        /// <summary>
        /// Chooses the operation from RtnRowStatus: Deleted calls Delete, Modified calls Update,
        /// New calls Insert, all on the caller's connection and transaction. Any other status, such
        /// as Unchanged, sends nothing and returns success with RtnRecordCount -1. The called
        /// methods catch their own exceptions, so failures normally come back through their
        /// ReturnInfo.
        /// </summary>
        public ReturnInfo Save(IDbConnection CnObject, SysSetupMaster objSysSetupMaster, IDbTransaction TxObject)
        {
            StringBuilder sbMessage = new StringBuilder();
            ReturnInfo rtnInfo = new ReturnInfo();
            rtnInfo.RtnExecuteSuccess = true;
            rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtnInfo.RtnRecordCount = -1;

            try
            {
                if (objSysSetupMaster.RtnRowStatus == ObjectRowStatus.Deleted)
                {
                    rtnInfo = Delete(CnObject, objSysSetupMaster, TxObject);
                }
                else if (objSysSetupMaster.RtnRowStatus == ObjectRowStatus.Modified)
                {
                    rtnInfo = Update(CnObject, objSysSetupMaster, TxObject);
                }
                else if (objSysSetupMaster.RtnRowStatus == ObjectRowStatus.New)
                {
                    rtnInfo = Insert(CnObject, objSysSetupMaster, TxObject);
                }
            }
            catch (Exception ex)
            {
                rtnInfo.RtnExecuteSuccess = false;
                // sbMessage is never appended to, so this text is a CR LF followed by the
                // exception message.
                rtnInfo.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + ex.Message;

            }

            return rtnInfo;
        }

        /// <summary>
        /// Same dispatch as the Save above but on a newly opened connection with no transaction; an
        /// Unchanged object opens and closes a connection without running SQL.
        /// </summary>
        public ReturnInfo Save(SysSetupMaster objSysSetupMaster)
        {
            ReturnInfo rtnInfo = new ReturnInfo();
            rtnInfo.RtnExecuteSuccess = true;
            rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtnInfo.RtnRecordCount = -1;
            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    if (objSysSetupMaster.RtnRowStatus == ObjectRowStatus.Deleted)
                    {
                        rtnInfo = Delete(CnObject, objSysSetupMaster, null);
                    }
                    else if (objSysSetupMaster.RtnRowStatus == ObjectRowStatus.Modified)
                    {
                        rtnInfo = Update(CnObject, objSysSetupMaster, null);
                    }
                    else if (objSysSetupMaster.RtnRowStatus == ObjectRowStatus.New)
                    {
                        rtnInfo = Insert(CnObject, objSysSetupMaster, null);
                    }
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ex)
            {
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ex.Message;
                return rtnInfo;
            }

            return rtnInfo;
        }

        /// <summary>
        /// Writes every changed row of dtSave in three passes: deleted rows, then modified rows,
        /// then added rows, each turned into a temporary SysSetupMaster by DataTableToProperty. The
        /// first failure returns that operation's ReturnInfo at once and skips the remaining rows;
        /// undoing earlier work is left to the caller's transaction. On success RtnRecordCount is
        /// the number of rows handled, not rows affected: 2 deleted, 1 modified and 3 added rows
        /// give 6. The method does not call AcceptChanges, so the row states in dtSave are
        /// unchanged afterwards.
        /// </summary>
        public ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
        {
            ReturnInfo rtnInfo = new ReturnInfo();
            rtnInfo.RtnExecuteSuccess = true;
            rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            // Starts at 0 rather than -1, so an empty table or one with only unchanged rows
            // reports success with a count of 0.
            rtnInfo.RtnRecordCount = 0;

            int intTmp = 0;
            try
            {
                // With deletes first, an added row that reuses a deleted row's SETUPID is inserted
                // after the old row is gone.
                for (int i = 0; i < dtSave.Rows.Count; i++)
                {
                    switch (dtSave.Rows[i].RowState)
                    {
                        case DataRowState.Deleted:
                            SysSetupMaster objSysSetupMaster = new SysSetupMaster();
                            // For a deleted row the object is filled from Original values through
                            // GeVersion, and its snapshot supplies the key Delete uses.
                            DataTableToProperty(dtSave, i, objSysSetupMaster, false);
                            rtnInfo = Delete(CnObject, objSysSetupMaster, TxObject);
                            objSysSetupMaster = null;
                            if (rtnInfo.RtnExecuteSuccess == false)
                            {
                                return rtnInfo;
                            }
                            // Counts rows that succeeded, whether or not the statement matched a
                            // database row.
                            intTmp = intTmp + 1;
                            break;
                    }
                }
                for (int i = 0; i < dtSave.Rows.Count; i++)
                {
                    switch (dtSave.Rows[i].RowState)
                    {
                        case DataRowState.Modified:
                            SysSetupMaster objSysSetupMaster = new SysSetupMaster();
                            DataTableToProperty(dtSave, i, objSysSetupMaster, false);
                            // Goes through Save, which sees RtnRowStatus Modified from the row
                            // state and calls Update.
                            rtnInfo = Save(CnObject, objSysSetupMaster, TxObject);
                            if (rtnInfo.RtnExecuteSuccess == false)
                            {
                                return rtnInfo;
                            }
                            intTmp = intTmp + 1;
                            break;
                    }
                }
                for (int i = 0; i < dtSave.Rows.Count; i++)
                {
                    switch (dtSave.Rows[i].RowState)
                    {
                        case DataRowState.Added:
                            SysSetupMaster objSysSetupMaster = new SysSetupMaster();
                            DataTableToProperty(dtSave, i, objSysSetupMaster, false);
                            // The row state Added maps to New, so Save calls Insert.
                            rtnInfo = Save(CnObject, objSysSetupMaster, TxObject);
                            if (rtnInfo.RtnExecuteSuccess == false)
                            {
                                return rtnInfo;
                            }
                            intTmp = intTmp + 1;
                            break;
                    }
                }

                // rtnInfo is the last operation's result; only its count is replaced with the
                // tally of all rows.
                rtnInfo.RtnRecordCount = intTmp;


                return rtnInfo;
            }
            catch (Exception ex)
            {
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ex.Message;
                return rtnInfo;
            }


        }

        /// <summary>
        /// Opens a connection and one transaction, runs the whole batch inside it, and passes the
        /// batch's success flag to DBHelper.CloseTransaction, so all three passes share that
        /// transaction.
        /// </summary>
        public ReturnInfo SaveDataTable(DataTable dtSave)
        {
            ReturnInfo rtnInfo = new ReturnInfo();
            rtnInfo.RtnExecuteSuccess = true;
            rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtnInfo.RtnRecordCount = 0;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The transaction must be opened on the same connection that SaveDataTable
                    // uses.
                    IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
                    rtnInfo = SaveDataTable(CnObject, dtSave, TxObject);
                    DBHelper.CloseTransaction(TxObject, rtnInfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(CnObject);
                    return rtnInfo;
                }
            }
            catch (Exception ex)
            {
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ex.Message;
                return rtnInfo;
            }
        }

        /// <summary>
        /// Writes a list of objects in the same delete, update, insert order as SaveDataTable,
        /// using each object's own RtnRowStatus and OriginalClass, so Deleted and Modified objects
        /// must carry a snapshot. Unchanged objects are skipped and the first failure returns
        /// immediately. RtnRowStatus is not reset afterwards, so saving the same list again repeats
        /// the same operations. For example, one Deleted and two New objects give RtnRecordCount 3.
        /// </summary>
        public ReturnInfo SaveList(IDbConnection CnObject, IList<SysSetupMaster> lstData, IDbTransaction TxObject)
        {
            ReturnInfo rtnInfo = new ReturnInfo();
            rtnInfo.RtnExecuteSuccess = true;
            rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtnInfo.RtnRecordCount = 0;

            int intTmp = 0;

            try
            {
                 for (int i =0;i<lstData.Count;   i++)
                {
                    if (lstData[i].RtnRowStatus == ObjectRowStatus.Deleted)
                    {
                        rtnInfo = Delete(CnObject, lstData[i], TxObject);
                        if (rtnInfo.RtnExecuteSuccess == false)
                        {
                            return rtnInfo;
                        }
                        intTmp = intTmp + 1; 
                    }
                }

                 for (int i = 0; i < lstData.Count; i++)
                 {
                    if (lstData[i].RtnRowStatus == ObjectRowStatus.Modified)
                    {
                        // Calls Update directly; an object marked Modified with no change flags
                        // counts toward the total even though no SQL is sent.
                        rtnInfo = Update(CnObject, lstData[i], TxObject);
                        if (rtnInfo.RtnExecuteSuccess == false)
                        {
                            return rtnInfo;
                        }
                        intTmp = intTmp + 1; 
                    }
                }

                 for (int i = 0; i < lstData.Count; i++)
                 {
                    if (lstData[i].RtnRowStatus == ObjectRowStatus.New)
                    {
                        rtnInfo = Insert(CnObject, lstData[i], TxObject);
                        if (rtnInfo.RtnExecuteSuccess == false)
                        {
                            return rtnInfo;
                        }
                        intTmp = intTmp + 1; 
                    }
                }

                rtnInfo.RtnRecordCount = intTmp;
                return rtnInfo;
            }
            catch (Exception ex)
            {
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ex.Message;
                return rtnInfo;
            }
        }

        /// <summary>
        /// Opens a connection and transaction, runs SaveList inside it and hands the success flag
        /// to CloseTransaction before closing the connection.
        /// </summary>
        public ReturnInfo SaveList(IList<SysSetupMaster> lstData)
        {
            ReturnInfo rtnInfo = new ReturnInfo();
            rtnInfo.RtnExecuteSuccess = true;
            rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtnInfo.RtnRecordCount = 0;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
                    rtnInfo = SaveList(CnObject, lstData, TxObject);
                    DBHelper.CloseTransaction(TxObject, rtnInfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(CnObject);
                }
                return rtnInfo;
            }
            catch (Exception ex)
            {
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ex.Message;
                return rtnInfo;
            }

        }
        /// <summary>
        /// Loads the row whose SETUPID equals strSetupID into a new object. If no row matches, the
        /// object is returned with RtnRowStatus New, default property values and no OriginalClass,
        /// so a New status after View means the key was not found. Failures set RtnExecuteSuccess
        /// and RtnLastOperateInfo on the local object and then throw a new Exception carrying only
        /// the message, so the caller receives the exception, not that object.
        /// </summary>
        public SysSetupMaster View(IDbConnection CnObject, string strSetupID, IDbTransaction TxObject)
        {
        DataTable tbTemp = new DataTable();
        SysSetupMaster objSysSetupMaster = new SysSetupMaster();
        objSysSetupMaster.RtnExecuteSuccess = true;
        objSysSetupMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
        objSysSetupMaster.RtnRowStatus = ObjectRowStatus.New;

        try
        {
        StringBuilder strSql = new StringBuilder();
        // Selects all six columns so DataTableToProperty fills every property and its null flag.
        strSql.Append(" Select  SetupID,SetupValue,CreateBy,CreateDate,UpdatedBy,UpdatedDate  From SYSSETUPMASTER");
        strSql.Append(" Where ");
        
              strSql.Append("SETUPID"); 
            // The key goes into the SQL text through DBHelper.FormatString instead of being bound
            // as a parameter.
            strSql.Append(" =  " + DBHelper.FormatString(strSetupID));
        tbTemp = DBHelper.GetTableByIDBConnection(CnObject,strSql.ToString(),TxObject);
        // A result with no columns is treated as a failed read and raised with the SQL text
        // attached to the message.
        if (tbTemp.Columns.Count == 0)
            {
                throw new Exception(strSql.ToString()+"\r\n"+ "Read Data Error");
            }        
            // Only row 0 is used; with SETUPID as the lookup key at most one row is expected, and
            // any others are ignored. The row's state decides the RtnRowStatus that
            // DataTableToProperty assigns.
            if (tbTemp.Rows.Count > 0)
            {
                DataTableToProperty(tbTemp, 0, objSysSetupMaster, true);
            }
        }
        catch (Exception ex)
        {
                    objSysSetupMaster.RtnExecuteSuccess = false;
                    objSysSetupMaster.RtnLastOperateInfo = ex.Message;
                    throw new Exception(ex.Message);
        }
        return objSysSetupMaster;

        }

        
        /// <summary>
        /// Runs View on its own connection; the defaults set here are replaced by the object View
        /// returns, and any failure is rethrown with only the message.
        /// </summary>
        public SysSetupMaster View(string strSetupID)
        {
            SysSetupMaster objSysSetupMaster = new SysSetupMaster();
            objSysSetupMaster.RtnExecuteSuccess = true;
            objSysSetupMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
            objSysSetupMaster.RtnRowStatus = ObjectRowStatus.New;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objSysSetupMaster = View(CnObject, strSetupID, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ex)
            {
                objSysSetupMaster.RtnExecuteSuccess = false;
                objSysSetupMaster.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }
            return objSysSetupMaster;
 }
           


        
        /// <summary>
        /// Runs the same key lookup as View but returns the raw DataTable, with zero or one row
        /// expected. Status goes to cllReturnInfo, where RtnRecordCount becomes the row count; on
        /// failure the status is recorded and a new Exception with the message is thrown.
        /// </summary>
        public DataTable GetDataTableByKey(IDbConnection CnObject, string strSetupID, IDbTransaction TxObject)
        {
            DataTable dtResult = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" Select  SetupID,SetupValue,CreateBy,CreateDate,UpdatedBy,UpdatedDate  From SYSSETUPMASTER");
                strSql.Append(" Where ");
                
              strSql.Append("SETUPID"); 
            strSql.Append(" =  " + DBHelper.FormatString(strSetupID));
                dtResult = DBHelper.GetTableByIDBConnection(CnObject,strSql.ToString(),TxObject);

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtResult.Rows.Count;
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                dtResult = new DataTable();
                throw new Exception(ex.Message);
            }

            return dtResult;
        }

        /// <summary>
        /// Opens a connection, runs the keyed query and closes it. The inner call has already set
        /// cllReturnInfo, and this method sets the same values again once the connection is closed.
        /// </summary>
        public DataTable GetDataTableByKey(string strSetupID)
        {
            DataTable dtResult = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString());
                dtResult = GetDataTableByKey(CnObject, strSetupID, null);

                DBHelper.CloseConnection(CnObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtResult.Rows.Count;
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }

            return dtResult;
        }

        
        /// <summary>
        /// Builds " Select &lt;strSelectField&gt; From SYSSETUPMASTER" plus optional Where and
        /// Order By clauses, all three strings appended verbatim as SQL. For example,
        /// ("SetupID,SetupValue", "SETUPID like 'A%'", "SETUPID") gives " Select SetupID,SetupValue
        /// From SYSSETUPMASTER Where SETUPID like 'A%' Order By SETUPID". An empty strWhere or
        /// strOrderBy omits that clause; strSelectField must name at least one column or "*", and a
        /// null strWhere or strOrderBy throws at Length.
        /// </summary>
        public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
         DataTable dtResult = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" Select " + strSelectField + " From SYSSETUPMASTER");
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

        dtResult = DBHelper.GetTableByIDBConnection(CnObject,strSql.ToString(),TxObject);

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtResult.Rows.Count;
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }

            return dtResult;
        }

        
        /// <summary>
        /// Runs GetDataTableByWhere on its own connection without a transaction and records the row
        /// count in cllReturnInfo.
        /// </summary>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
         DataTable dtResult = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    dtResult = GetDataTableByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);

                    DBHelper.CloseConnection(CnObject);
                }

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtResult.Rows.Count;
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }

            return dtResult;
        }

        /// <summary>
        /// Runs the same dynamic query as GetDataTableByWhere and turns every row into a
        /// SysSetupMaster through DataTableToProperty with blnView true. Columns left out of
        /// strSelectField keep the new object's defaults and null flags. Each object's RtnRowStatus
        /// and OriginalClass come from its row, so a list read here can be edited and passed back
        /// to SaveList.
        /// </summary>
        public IList<SysSetupMaster> GetListByWhere(IDbConnection CnObject,string strSelectField, string strWhere, string strOrderBy,  IDbTransaction TxObject)
        {
            IList<SysSetupMaster> lstTmp = new List<SysSetupMaster>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                DataTable dtResult = new DataTable();
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" Select " + strSelectField + " From SYSSETUPMASTER");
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

                dtResult =  DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(),TxObject);

                // One new object per row, in the order set by strOrderBy; an empty result gives an
                // empty list, not null.
                for (int i = 0; i < dtResult.Rows.Count; i++)
                {
                    SysSetupMaster objSysSetupMaster = new SysSetupMaster();
                    DataTableToProperty(dtResult, i, objSysSetupMaster, true);
                    lstTmp.Add(objSysSetupMaster);
                }

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtResult.Rows.Count;
                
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
        /// Runs GetListByWhere on its own connection; cllReturnInfo.RtnRecordCount is set from the
        /// list's count, which equals the row count.
        /// </summary>
        public IList<SysSetupMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            IList<SysSetupMaster> lstTmp = new List<SysSetupMaster>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    lstTmp = GetListByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);

                    DBHelper.CloseConnection(CnObject);
                }

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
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
        /// Steps forward through keys: returns the smallest SETUPID greater than strSetupID, or the
        /// largest SETUPID when strSetupID is blank. strAndWhere is appended verbatim after the
        /// Where condition, so it must be empty or start with " And ". When nothing qualifies the
        /// input is returned unchanged. With keys A01, A02 and A05: ("A02","") gives "A05",
        /// ("A05","") gives "A05", and ("","") gives "A05". Ordering is the database's string
        /// comparison, and the query runs on a separate connection, outside any caller transaction.
        /// </summary>
        public string ValueNext(string strSetupID,string strAndWhere)
        {
            StringBuilder strSql = new StringBuilder();
            DataTable dtTemp = new DataTable();
            // Whitespace-only input counts as blank and takes the Max branch.
            if (strSetupID.Trim().Length > 0)
            {
                strSql.Append(" Select  Min " + " (" + "SETUPID" + ") " + " as SETUPID");
                strSql.Append(" From SYSSETUPMASTER");
                strSql.Append(" Where SETUPID > " + DBHelper.FormatString(strSetupID));
            }
            else
            {
                strSql.Append(" Select  Max " + " (" + "SETUPID" + ") " + " as SETUPID");
                strSql.Append(" From SYSSETUPMASTER");
                // A condition that is always true, so strAndWhere can begin with " And " in both
                // branches.
                strSql.Append(" Where 1 = 1");
            }

            dtTemp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSql.ToString() + strAndWhere);

            // Min or Max over no matching rows returns one row holding NULL, so the DBNull check
            // below is the usual way a missing neighbour shows up; the zero-row check guards the
            // indexer.
            if (dtTemp.Rows.Count == 0)
            {
                return strSetupID;
            }
            if (dtTemp.Rows[0]["SETUPID"] == System.DBNull.Value)
            {
                return strSetupID;
            }
            return Convert.ToString(dtTemp.Rows[0]["SETUPID"]);

        }

        /// <summary>
        /// Mirror of ValueNext for stepping backward: returns the largest SETUPID less than
        /// strSetupID, or the smallest SETUPID when strSetupID is blank, and returns the input when
        /// nothing qualifies. With keys A01, A02 and A05: ("A02","") gives "A01", ("A01","") gives
        /// "A01", and ("","") gives "A01". strAndWhere follows the same " And ..." rule.
        /// </summary>
        public string ValueForward(string strSetupID, string strAndWhere)
        {
            StringBuilder strSql = new StringBuilder();
            DataTable dtTemp = new DataTable();
            if (strSetupID.Trim().Length > 0)
            {
                strSql.Append(" Select  Max " + " (" + "SETUPID" + ") " + " as SETUPID");
            strSql.Append(" From SYSSETUPMASTER");
                strSql.Append(" Where SETUPID < " + DBHelper.FormatString(strSetupID));
            }
            else
            {
                strSql.Append(" Select  Min " + " (" + "SETUPID" + ") " + " as SETUPID");
            strSql.Append(" From SYSSETUPMASTER");
                strSql.Append(" Where 1 = 1");
            }

            dtTemp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSql.ToString() + strAndWhere);

            if (dtTemp.Rows.Count == 0)
            {
                return strSetupID;
            }
            if (dtTemp.Rows[0]["SETUPID"] == System.DBNull.Value)
            {
                return strSetupID;
            }            
            return Convert.ToString(dtTemp.Rows[0]["SETUPID"]);
        }
        
        #region IDisposable 成员
        /// <summary>
        /// Set on the first Dispose call; no method checks it, so the instance keeps working after
        /// disposal.
        /// </summary>
        private bool disposedValue;




        /// <summary>
        /// Standard dispose pattern with nothing to release, since the class holds no connection or
        /// other resource; it only records that disposal happened. Derived classes can override it
        /// to free their own resources.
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
        /// Runs the shared dispose logic and tells the garbage collector to skip finalization; the
        /// class declares no finalizer, so the call has no further effect.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

    }
    }
