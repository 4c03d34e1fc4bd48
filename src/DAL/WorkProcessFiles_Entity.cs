/*
 * Reads and writes rows of the WORKPROCESSFILES table, keyed by WORKPROCESSID, SEQGUID and
 * FILENAME, moving them between DataTable rows, WorkProcessFiles model objects and SQL text built
 * in StringBuilders. Each write operation comes as a pair of overloads: one runs on a caller's
 * connection and optional transaction, and the other opens its own connection through DBHelper for
 * the length of the call. Update and Delete find their row through the key values held in the
 * model's OriginalClass. DataTableToProperty fills OriginalClass from the row's original version,
 * so that copy step must run before a changed key is saved. Write methods return a fresh
 * ReturnInfo, while the DataTable and list queries record their outcome in the shared
 * cllReturnInfo field and rethrow failures as new exceptions.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace DORLAVEX.DAL
{
  /// <summary>
  /// 程控申請檔資料Entity
  /// </summary>
  public class WorkProcessFiles_Entity : IDisposable
  {
    /// <summary>
    /// Holds the outcome of the latest GetDataTableByKey, GetDataTableByWhere or GetListByWhere
    /// call on this instance, because those methods return data rather than a ReturnInfo. Each such
    /// call first resets it to success with RtnRecordCount -1, then sets either the row count or
    /// the error message. Read it right after the call; a later query on the same instance
    /// overwrites it.
    /// </summary>
    public DORLAVEX.Model.ReturnInfo cllReturnInfo=new DORLAVEX.Model.ReturnInfo();

    #region 資料寫入相關函式


    /// <summary>
    /// 依WorkProcessFiles Property 新增一筆資料到WORKPROCESSFILES中
    /// </summary>
    /// <param name="CnObject">傳入的IDBConnection</param>
    /// <param name="objWorkProcessFiles">存入的WorkProcessFiles Class</param>
    /// <param name="TxObject">傳入的交易物件, 若無交易，則為null</param>
    /// <returns>ReturnInfo Class(RtnRecordCount回傳新增筆數，RtnLastOperateInfo 回傳失敗原因, RtnExecuteSuccess 回傳是否成功)</returns>
    public DORLAVEX.Model.ReturnInfo Insert(IDbConnection CnObject, DORLAVEX.Model.WorkProcessFiles objWorkProcessFiles, IDbTransaction TxObject)
    {
      // The result starts as success with RtnRecordCount -1. On failure the count stays -1,
      // because the exception skips the assignment from the executed command.
      DORLAVEX.Model.ReturnInfo rtnInfo=new DORLAVEX.Model.ReturnInfo();
      rtnInfo.RtnExecuteSuccess=true;
      rtnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
      rtnInfo.RtnRecordCount=-1;
      List<IDataParameter> lstParameters=new List<IDataParameter>();

      try {
        System.Text.StringBuilder sbSql=new System.Text.StringBuilder();
        // Every insert writes all nine columns. The model's _Changed and _isNull flags are not
        // consulted on this path, unlike Update, which reads the _Changed flags.
        sbSql.Append(" Insert Into WORKPROCESSFILES");
        sbSql.Append(" ( ");
        sbSql.Append("WORKPROCESSID , ");
        sbSql.Append("SEQGUID , ");
        sbSql.Append("FILENAME , ");
        sbSql.Append("DEPARTMENTID , ");
        sbSql.Append("EMPLOYEEID , ");
        sbSql.Append("FILEBYTES , ");
        sbSql.Append("FILESIZE , ");
        sbSql.Append("LASTWRITEDATETIME , ");
        sbSql.Append("UPDATEDDATE");
        sbSql.Append(" ) ");
        sbSql.Append(" Values ");
        sbSql.Append(" ( ");
        sbSql.Append("@WORKPROCESSID , ");
        sbSql.Append("@SEQGUID , ");
        sbSql.Append("@FILENAME , ");
        sbSql.Append("@DEPARTMENTID , ");
        sbSql.Append("@EMPLOYEEID , ");
        sbSql.Append("@FILEBYTES , ");
        sbSql.Append("@FILESIZE , ");
        sbSql.Append("@LASTWRITEDATETIME , ");
        sbSql.Append("@UPDATEDDATE , ");
        // Each column name and placeholder is appended with a trailing " , ", so the last one
        // leaves a dangling separator. This check removes exactly those three characters before
        // the closing parenthesis. For example, a buffer ending in "@UPDATEDDATE , " becomes
        // "@UPDATEDDATE", and then " ) " closes the value list. Without this step the value list
        // would end in a comma.
        if (sbSql.ToString().Substring(sbSql.Length - " , ".Length, " , ".Length)==" , ") {
          sbSql.Remove(sbSql.Length - " , ".Length, " , ".Length);
        }
        sbSql.Append(" ) ");
        // Parameter names must match the @-placeholders above one to one. The trailing false
        // argument is passed only on this insert path; Update and Delete call the shorter
        // GetDataParameter form. FileSize is bound as DbType.String and FileBytes as
        // DbType.Binary.
        lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@WORKPROCESSID", DbType.String, objWorkProcessFiles.WorkProcessID,false));
				lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@SEQGUID", DbType.String, objWorkProcessFiles.SeqGuid,false));
				lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@FILENAME", DbType.String, objWorkProcessFiles.FileName,false));
				lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@DEPARTMENTID", DbType.String, objWorkProcessFiles.DepartmentID,false));
				lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@EMPLOYEEID", DbType.String, objWorkProcessFiles.EmployeeID,false));
				lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@FILEBYTES", DbType.Binary, objWorkProcessFiles.FileBytes,false));
				lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@FILESIZE", DbType.String, objWorkProcessFiles.FileSize,false));
				lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@LASTWRITEDATETIME", DbType.DateTime, objWorkProcessFiles.LastWriteDateTime,false));
				lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objWorkProcessFiles.UpdatedDate,false));

        // The caller's transaction is handed through unchanged and may be null when the statement
        // should run outside one. The command's return value becomes RtnRecordCount.
        rtnInfo.RtnRecordCount=DBHelper.RunCommandByIDBConnection(CnObject, sbSql.ToString(), lstParameters, TxObject);
        rtnInfo.RtnExecuteSuccess=true;
      }
      catch (Exception ex) {
        // Any exception, including one from a null model object, is turned into RtnExecuteSuccess
        // false plus the message. Callers must therefore check the flag rather than expect an
        // exception.
        rtnInfo.RtnExecuteSuccess=false;
        rtnInfo.RtnLastOperateInfo=ex.Message;
      }
      return rtnInfo;
    }

    /// <summary>
    /// 依WorkProcessFiles Property 新增一筆資料到WORKPROCESSFILES中
    /// </summary>
    /// <param name="objWorkProcessFiles">存入的WorkProcessFiles Class</param>
    /// <returns>ReturnInfo Class(RtnRecordCount回傳新增筆數，RtnLastOperateInfo 回傳失敗原因, RtnExecuteSuccess 回傳是否成功)</returns>
    public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.WorkProcessFiles objWorkProcessFiles)
    {
      // This self-contained variant opens a connection from Common.GetConnectionString, runs the
      // connection overload with no transaction, and closes the connection. The using block
      // disposes the connection even if something throws past the inner catch. A failure while
      // opening is reported in the same ReturnInfo shape.
      DORLAVEX.Model.ReturnInfo rtnInfo=new DORLAVEX.Model.ReturnInfo();
      rtnInfo.RtnExecuteSuccess=true;
      rtnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
      rtnInfo.RtnRecordCount=-1;

      try {
        using (IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString())) {
          rtnInfo=this.Insert(CnObject, objWorkProcessFiles, null);
          // CloseConnection runs whether or not the insert succeeded, because the inner overload
          // reports failure through its return value instead of throwing.
          DBHelper.CloseConnection(CnObject);
        }
      }
      catch (Exception ex) {
        rtnInfo.RtnExecuteSuccess=false;
        rtnInfo.RtnLastOperateInfo=ex.Message;
      }
      return rtnInfo;
    }

    /// <summary>
    /// 依WorkProcessFiles Property 刪除WORKPROCESSFILES一筆資料
    /// </summary>
    /// <param name="CnObject">傳入的IDBConnection</param>
    /// <param name="objWorkProcessFiles">刪除的 WorkProcessFiles Class</param>
    /// <param name="TxObject">傳入的交易物件</param>
    /// <returns>ReturnInfo Class(RtnRecordCount回傳刪除筆數，RtnLastOperateInfo 回傳失敗原因, RtnExecuteSuccess 回傳是否成功)</returns>
    public DORLAVEX.Model.ReturnInfo Delete(IDbConnection CnObject, DORLAVEX.Model.WorkProcessFiles objWorkProcessFiles, IDbTransaction TxObject)
    {
      DORLAVEX.Model.ReturnInfo rtnInfo=new DORLAVEX.Model.ReturnInfo();
      rtnInfo.RtnExecuteSuccess=true;
      rtnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
      rtnInfo.RtnRecordCount=-1;
      List<IDataParameter> lstParameters=new List<IDataParameter>();

      try {
        System.Text.StringBuilder sbSql=new System.Text.StringBuilder();
        // The delete matches on the key values in OriginalClass, not the current properties, so a
        // row whose key was edited in memory is still found by its stored key. OriginalClass must
        // be set, as DataTableToProperty does. When it is null, the property access throws and the
        // catch returns RtnExecuteSuccess false.
        sbSql.Append(" Delete From WORKPROCESSFILES");
        sbSql.Append(" Where ");
        sbSql.Append("WORKPROCESSID =  @OriginalClassWORKPROCESSID");
        sbSql.Append(" And ");
        sbSql.Append("SEQGUID =  @OriginalClassSEQGUID");
        sbSql.Append(" And ");
        sbSql.Append("FILENAME =  @OriginalClassFILENAME");
        lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassWORKPROCESSID", DbType.String, objWorkProcessFiles.OriginalClass.WorkProcessID));
        lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassSEQGUID", DbType.String, objWorkProcessFiles.OriginalClass.SeqGuid));
        lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassFILENAME", DbType.String, objWorkProcessFiles.OriginalClass.FileName));

        // A count of 0 with RtnExecuteSuccess true means no row matched the original key. The
        // method does not treat that as an error.
        rtnInfo.RtnRecordCount=DBHelper.RunCommandByIDBConnection(CnObject, sbSql.ToString(), lstParameters, TxObject);
        rtnInfo.RtnExecuteSuccess=true;
      }
      catch (Exception ex) {
        rtnInfo.RtnExecuteSuccess=false;
        rtnInfo.RtnLastOperateInfo=ex.Message;
      }
      return rtnInfo;
    }

    /// <summary>
    /// 依WorkProcessFiles Property 刪除WORKPROCESSFILES一筆資料
    /// </summary>
    /// <param name="objWorkProcessFiles">刪除的 WorkProcessFiles Class</param>
    /// <returns>ReturnInfo Class(RtnRecordCount回傳刪除筆數，RtnLastOperateInfo 回傳失敗原因, RtnExecuteSuccess 回傳是否成功)</returns>
    public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.WorkProcessFiles objWorkProcessFiles)
    {
      // This overload wraps the connection overload the same way the Insert wrapper does, on its
      // own connection with no transaction.
      DORLAVEX.Model.ReturnInfo rtnInfo=new DORLAVEX.Model.ReturnInfo();
      rtnInfo.RtnExecuteSuccess=true;
      rtnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
      rtnInfo.RtnRecordCount=-1;

      try {
        using (IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString())) {
          rtnInfo=this.Delete(CnObject, objWorkProcessFiles, null);
          DBHelper.CloseConnection(CnObject);
        }
      }
      catch (Exception ex) {
        rtnInfo.RtnExecuteSuccess=false;
        rtnInfo.RtnLastOperateInfo=ex.Message;
      }
      return rtnInfo;
    }

    /// <summary>
    /// 刪除WORKPROCESSFILES資料
    /// </summary>
    /// <param name="CnObject">傳入的IDBConnection</param>
    /// <param name="strWhere">刪除條件，不含Where 文字， ex: a.customerNo = ‘0001’</param>
    /// <param name="TxObject">傳入的交易物件</param>
    /// <returns>ReturnInfo Class(RtnRecordCount回傳刪除筆數，RtnLastOperateInfo 回傳失敗原因, RtnExecuteSuccess 回傳是否成功)</returns>
    public DORLAVEX.Model.ReturnInfo DeleteByWhere(IDbConnection CnObject, string strWhere, IDbTransaction TxObject)
    {
      DORLAVEX.Model.ReturnInfo rtnInfo=new DORLAVEX.Model.ReturnInfo();
      rtnInfo.RtnExecuteSuccess=true;
      rtnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
      rtnInfo.RtnRecordCount=-1;

      try {
        System.Text.StringBuilder sbSql=new System.Text.StringBuilder();
        sbSql.Append(" Delete From WORKPROCESSFILES");
        // strWhere is appended verbatim after " Where " with no parameters, so it must be a
        // complete condition in the database's own SQL syntax. An empty string adds no Where
        // clause, so the delete then has no row filter. A null strWhere makes the Length check
        // throw, and the catch reports that as a failure.
        if (strWhere.Length>0) {
          sbSql.Append(" Where ");
          sbSql.Append(strWhere);
        }

        // This call uses the RunCommandByIDBConnection overload without a parameter list, because
        // the condition text carries its own values.
        rtnInfo.RtnRecordCount=DBHelper.RunCommandByIDBConnection(CnObject, sbSql.ToString(), TxObject);
        rtnInfo.RtnExecuteSuccess=true;
      }
      catch (Exception ex) {
        rtnInfo.RtnExecuteSuccess=false;
        rtnInfo.RtnLastOperateInfo=ex.Message;
      }
      return rtnInfo;

    }

    /// <summary>
    /// 刪除WORKPROCESSFILES資料
    /// </summary>
    /// <param name="strWhere">刪除條件，不含Where 文字， ex: a.customerNo = ‘0001’</param>
    /// <returns>ReturnInfo Class(RtnRecordCount回傳刪除筆數，RtnLastOperateInfo 回傳失敗原因, RtnExecuteSuccess 回傳是否成功)</returns>
    public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
    {
      // This overload opens its own connection, passes strWhere through unchanged with no
      // transaction, and closes the connection afterwards.
      DORLAVEX.Model.ReturnInfo rtnInfo=new DORLAVEX.Model.ReturnInfo();
      rtnInfo.RtnExecuteSuccess=true;
      rtnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
      rtnInfo.RtnRecordCount=-1;

      try {
        using (IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString())) {
          rtnInfo=this.DeleteByWhere(CnObject, strWhere, null);
          DBHelper.CloseConnection(CnObject);
        }
      }
      catch (Exception ex) {
        rtnInfo.RtnExecuteSuccess=false;
        rtnInfo.RtnLastOperateInfo=ex.Message;
      }
      return rtnInfo;
    }

    /// <summary>
    /// 依WorkProcessFiles Property 修改WORKPROCESSFILES資料
    /// </summary>
    /// <param name="CnObject">傳入的IDBConnection</param>
    /// <param name="objWorkProcessFiles">修改的WorkProcessFiles Class</param>
    /// <param name="TxObject">傳入的交易物件</param>
    /// <returns>ReturnInfo Class(RtnRecordCount回傳異動筆數，RtnLastOperateInfo 回傳失敗原因, RtnExecuteSuccess 回傳是否成功)</returns>
    public DORLAVEX.Model.ReturnInfo Update(IDbConnection CnObject, DORLAVEX.Model.WorkProcessFiles objWorkProcessFiles, IDbTransaction TxObject)
    {
      DORLAVEX.Model.ReturnInfo rtnInfo=new DORLAVEX.Model.ReturnInfo();
      rtnInfo.RtnExecuteSuccess=true;
      rtnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
      rtnInfo.RtnRecordCount=-1;
      // blnIsUpdate records whether any column was flagged as changed. It decides below whether
      // the statement is sent at all, because with no flags the Set list stays empty.
      bool blnIsUpdate=false;
      List<IDataParameter> lstParameters=new List<IDataParameter>();

      try {
        System.Text.StringBuilder sbSql=new System.Text.StringBuilder();
        sbSql.Append(" Update WORKPROCESSFILES");
        sbSql.Append(" Set ");
        // Only columns whose _Changed flag is set go into the Set list. Unflagged properties
        // therefore keep their stored values in the table, even if the object holds different
        // ones.
        if (objWorkProcessFiles.mblnWorkProcessID_Changed) {
          blnIsUpdate=true;
          sbSql.Append("WORKPROCESSID =  @WORKPROCESSID , ");
        }
				if (objWorkProcessFiles.mblnSeqGuid_Changed) {
          blnIsUpdate=true;
          sbSql.Append("SEQGUID =  @SEQGUID , ");
        }
				if (objWorkProcessFiles.mblnFileName_Changed) {
          blnIsUpdate=true;
          sbSql.Append("FILENAME =  @FILENAME , ");
        }
				if (objWorkProcessFiles.mblnDepartmentID_Changed) {
          blnIsUpdate=true;
          sbSql.Append("DEPARTMENTID =  @DEPARTMENTID , ");
        }
				if (objWorkProcessFiles.mblnEmployeeID_Changed) {
          blnIsUpdate=true;
          sbSql.Append("EMPLOYEEID =  @EMPLOYEEID , ");
        }
				if (objWorkProcessFiles.mblnFileBytes_Changed) {
          blnIsUpdate=true;
          sbSql.Append("FILEBYTES =  @FILEBYTES , ");
        }
				if (objWorkProcessFiles.mblnFileSize_Changed) {
          blnIsUpdate=true;
          sbSql.Append("FILESIZE =  @FILESIZE , ");
        }
				if (objWorkProcessFiles.mblnLastWriteDateTime_Changed) {
          blnIsUpdate=true;
          sbSql.Append("LASTWRITEDATETIME =  @LASTWRITEDATETIME , ");
        }
				if (objWorkProcessFiles.mblnUpdatedDate_Changed) {
          blnIsUpdate=true;
          sbSql.Append("UPDATEDDATE =  @UPDATEDDATE , ");
        }

        // This is the same trailing-separator trim as in Insert. With no flags set, the buffer
        // ends in " Set ", the three-character comparison fails and nothing is removed. That text
        // is never executed, because blnIsUpdate stays false.
        if (sbSql.ToString().Substring(sbSql.Length - " , ".Length, " , ".Length)==" , ") {
          sbSql.Remove(sbSql.Length - " , ".Length, " , ".Length);
        }
        // The Where clause uses the OriginalClass keys, so the key columns themselves can be
        // changed. For example, with only FileName flagged, "a.doc" in OriginalClass and "b.doc"
        // in FileName, the statement sets FILENAME = @FILENAME where FILENAME =
        // @OriginalClassFILENAME, which renames the stored row.
        sbSql.Append(" Where ");
        sbSql.Append("WORKPROCESSID =  @OriginalClassWORKPROCESSID");
        sbSql.Append(" And ");
        sbSql.Append("SEQGUID =  @OriginalClassSEQGUID");
        sbSql.Append(" And ");
        sbSql.Append("FILENAME =  @OriginalClassFILENAME");

        // Parameters are added under the same flag tests, and in the same order, as the Set
        // fragments. As a result, every placeholder in the text has exactly one parameter and no
        // unused value parameters are sent.
        if (objWorkProcessFiles.mblnWorkProcessID_Changed)
          lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@WORKPROCESSID", DbType.String, objWorkProcessFiles.WorkProcessID));
				if (objWorkProcessFiles.mblnSeqGuid_Changed)
          lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@SEQGUID", DbType.String, objWorkProcessFiles.SeqGuid));
				if (objWorkProcessFiles.mblnFileName_Changed)
          lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@FILENAME", DbType.String, objWorkProcessFiles.FileName));
				if (objWorkProcessFiles.mblnDepartmentID_Changed)
          lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@DEPARTMENTID", DbType.String, objWorkProcessFiles.DepartmentID));
				if (objWorkProcessFiles.mblnEmployeeID_Changed)
          lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@EMPLOYEEID", DbType.String, objWorkProcessFiles.EmployeeID));
				if (objWorkProcessFiles.mblnFileBytes_Changed)
          lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@FILEBYTES", DbType.Binary, objWorkProcessFiles.FileBytes));
				if (objWorkProcessFiles.mblnFileSize_Changed)
          lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@FILESIZE", DbType.String, objWorkProcessFiles.FileSize));
				if (objWorkProcessFiles.mblnLastWriteDateTime_Changed)
          lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@LASTWRITEDATETIME", DbType.DateTime, objWorkProcessFiles.LastWriteDateTime));
				if (objWorkProcessFiles.mblnUpdatedDate_Changed)
          lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objWorkProcessFiles.UpdatedDate));

        // The three original-key parameters are added on every call, even when nothing is flagged.
        // OriginalClass must therefore be non-null, or the catch reports a failure.
        lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassWORKPROCESSID", DbType.String, objWorkProcessFiles.OriginalClass.WorkProcessID));
        lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassSEQGUID", DbType.String, objWorkProcessFiles.OriginalClass.SeqGuid));
        lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassFILENAME", DbType.String, objWorkProcessFiles.OriginalClass.FileName));

        // When nothing is flagged, no statement is sent and the result is RtnRecordCount 0 with
        // success true. That is the same result as an update that matched no row.
        if (blnIsUpdate) {
          rtnInfo.RtnRecordCount=DBHelper.RunCommandByIDBConnection(CnObject, sbSql.ToString(), lstParameters, TxObject);
        }
        else {
          rtnInfo.RtnRecordCount=0;
        }
        rtnInfo.RtnExecuteSuccess=true;
      }
      catch (Exception ex) {
        rtnInfo.RtnExecuteSuccess=false;
        rtnInfo.RtnLastOperateInfo=ex.Message;
      }
      return rtnInfo;
    }

    /// <summary>
    /// 依WorkProcessFiles Property 修改WORKPROCESSFILES資料
    /// </summary>
    /// <param name="objWorkProcessFiles">修改的WorkProcessFiles Class</param>
    /// <returns>ReturnInfo Class(RtnRecordCount回傳異動筆數，RtnLastOperateInfo 回傳失敗原因, RtnExecuteSuccess 回傳是否成功)</returns>
    public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.WorkProcessFiles objWorkProcessFiles)
    {
      // This overload opens and closes its own connection around the connection overload, with no
      // transaction.
      DORLAVEX.Model.ReturnInfo rtnInfo=new DORLAVEX.Model.ReturnInfo();
      rtnInfo.RtnExecuteSuccess=true;
      rtnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
      rtnInfo.RtnRecordCount=-1;

      try {
        using (IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString())) {
          rtnInfo=this.Update(CnObject, objWorkProcessFiles, null);
          DBHelper.CloseConnection(CnObject);
        }
      }
      catch (Exception ex) {
        rtnInfo.RtnExecuteSuccess=false;
        rtnInfo.RtnLastOperateInfo=ex.Message;
      }
      return rtnInfo;
    }

    /// <summary>
    /// DataTable to Property 且給定WorkProcessFiles的Flag
    /// </summary>
    /// <param name="dtTmp">傳入DataTable</param>
    /// <param name="intRow">要轉換的DataTable Row</param>
    /// <param name="objWorkProcessFiles">傳入要轉換的Class</param>
    /// <param name="blnView">設定 Class 的 ObjectInit_Flag(檢視時，請設定為true)</param>
    public void DataTableToProperty(DataTable dtTmp, int intRow, DORLAVEX.Model.WorkProcessFiles objWorkProcessFiles, bool blnView)
    {
      // Any previous OriginalClass is replaced with a fresh object marked Unchanged. It will hold
      // the row's original-version values, which Update and Delete use as the key. For rows that
      // come out as New, its fields keep the values a new model object starts with.
      objWorkProcessFiles.OriginalClass=new DORLAVEX.Model.WorkProcessFiles();
      objWorkProcessFiles.OriginalClass.RtnRowStatus=DORLAVEX.Model.ObjectRowStatus.Unchanged;

      // The init flag is raised on both objects while the fields are assigned and lowered again at
      // the end. So blnView affects the target object only during this copy, and the copy into
      // OriginalClass always runs with the flag up.
      objWorkProcessFiles.mblnObjectInit_Flag=blnView;
      objWorkProcessFiles.OriginalClass.mblnObjectInit_Flag=true;

      // The ADO.NET row state is mapped to the model's RtnRowStatus, which Save and SaveList later
      // use to choose between Delete, Update and Insert. A state not matched by these cases falls
      // through without touching RtnRowStatus, leaving whatever the passed object already held.
      switch (dtTmp.Rows[intRow].RowState) {
        case DataRowState.Deleted:
          objWorkProcessFiles.RtnRowStatus=DORLAVEX.Model.ObjectRowStatus.Deleted;
          break;
        case DataRowState.Added:
          objWorkProcessFiles.RtnRowStatus=DORLAVEX.Model.ObjectRowStatus.New;
          break;
        case DataRowState.Modified:
          objWorkProcessFiles.RtnRowStatus=DORLAVEX.Model.ObjectRowStatus.Modified;
          break;
        case DataRowState.Unchanged:
          objWorkProcessFiles.RtnRowStatus=DORLAVEX.Model.ObjectRowStatus.Unchanged;
          break;
        case DataRowState.Unchanged | DataRowState.Detached:
          break;
        default:
          break;
      }

      // Each column block runs only when the table has that column. A table from a partial select
      // list therefore fills only the matching properties and leaves the others as they were. A
      // DBNull value sets the matching _isNull flag and stores an empty placeholder instead of the
      // null.
      if (dtTmp.Columns.Contains("WORKPROCESSID")) {
        // GeVersion selects the Original version for deleted rows, because ADO.NET throws when the
        // Current version of a deleted row is read. All other rows use Current.
        if (dtTmp.Rows[intRow]["WORKPROCESSID", GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value) {
          objWorkProcessFiles.mblnWorkProcessID_isNull=true;
          objWorkProcessFiles.WorkProcessID=DBHelper.StringEmpty;
        }
        else {
          objWorkProcessFiles.mblnWorkProcessID_isNull=false;
          objWorkProcessFiles.WorkProcessID=Convert.ToString(dtTmp.Rows[intRow]["WORKPROCESSID", GeVersion(dtTmp.Rows[intRow].RowState)]);
        }
        // The Original version is read only for rows not marked New, because an Added row has no
        // Original version and reading it would throw. The test reads RtnRowStatus as set by the
        // switch above, not the row state directly.
        if (objWorkProcessFiles.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New) {
          if (dtTmp.Rows[intRow]["WORKPROCESSID", DataRowVersion.Original]==System.DBNull.Value) {
            objWorkProcessFiles.OriginalClass.mblnWorkProcessID_isNull=true;
            objWorkProcessFiles.OriginalClass.WorkProcessID=DBHelper.StringEmpty;
          }
          else {
            objWorkProcessFiles.OriginalClass.mblnWorkProcessID_isNull=false;
            objWorkProcessFiles.OriginalClass.WorkProcessID=Convert.ToString(dtTmp.Rows[intRow]["WORKPROCESSID", DataRowVersion.Original]);
          }
        }
      }
      if (dtTmp.Columns.Contains("SEQGUID")) {
        if (dtTmp.Rows[intRow]["SEQGUID", GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value) {
          objWorkProcessFiles.mblnSeqGuid_isNull=true;
          objWorkProcessFiles.SeqGuid=DBHelper.StringEmpty;
        }
        else {
          objWorkProcessFiles.mblnSeqGuid_isNull=false;
          objWorkProcessFiles.SeqGuid=Convert.ToString(dtTmp.Rows[intRow]["SEQGUID", GeVersion(dtTmp.Rows[intRow].RowState)]);
        }
        if (objWorkProcessFiles.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New) {
          if (dtTmp.Rows[intRow]["SEQGUID", DataRowVersion.Original]==System.DBNull.Value) {
            objWorkProcessFiles.OriginalClass.mblnSeqGuid_isNull=true;
            objWorkProcessFiles.OriginalClass.SeqGuid=DBHelper.StringEmpty;
          }
          else {
            objWorkProcessFiles.OriginalClass.mblnSeqGuid_isNull=false;
            objWorkProcessFiles.OriginalClass.SeqGuid=Convert.ToString(dtTmp.Rows[intRow]["SEQGUID", DataRowVersion.Original]);
          }
        }
      }
      if (dtTmp.Columns.Contains("FILENAME")) {
        if (dtTmp.Rows[intRow]["FILENAME", GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value) {
          objWorkProcessFiles.mblnFileName_isNull=true;
          objWorkProcessFiles.FileName=DBHelper.StringEmpty;
        }
        else {
          objWorkProcessFiles.mblnFileName_isNull=false;
          objWorkProcessFiles.FileName=Convert.ToString(dtTmp.Rows[intRow]["FILENAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
        }
        if (objWorkProcessFiles.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New) {
          if (dtTmp.Rows[intRow]["FILENAME", DataRowVersion.Original]==System.DBNull.Value) {
            objWorkProcessFiles.OriginalClass.mblnFileName_isNull=true;
            objWorkProcessFiles.OriginalClass.FileName=DBHelper.StringEmpty;
          }
          else {
            objWorkProcessFiles.OriginalClass.mblnFileName_isNull=false;
            objWorkProcessFiles.OriginalClass.FileName=Convert.ToString(dtTmp.Rows[intRow]["FILENAME", DataRowVersion.Original]);
          }
        }
      }
      if (dtTmp.Columns.Contains("DEPARTMENTID")) {
        if (dtTmp.Rows[intRow]["DEPARTMENTID", GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value) {
          objWorkProcessFiles.mblnDepartmentID_isNull=true;
          objWorkProcessFiles.DepartmentID=DBHelper.StringEmpty;
        }
        else {
          objWorkProcessFiles.mblnDepartmentID_isNull=false;
          objWorkProcessFiles.DepartmentID=Convert.ToString(dtTmp.Rows[intRow]["DEPARTMENTID", GeVersion(dtTmp.Rows[intRow].RowState)]);
        }
        if (objWorkProcessFiles.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New) {
          if (dtTmp.Rows[intRow]["DEPARTMENTID", DataRowVersion.Original]==System.DBNull.Value) {
            objWorkProcessFiles.OriginalClass.mblnDepartmentID_isNull=true;
            objWorkProcessFiles.OriginalClass.DepartmentID=DBHelper.StringEmpty;
          }
          else {
            objWorkProcessFiles.OriginalClass.mblnDepartmentID_isNull=false;
            objWorkProcessFiles.OriginalClass.DepartmentID=Convert.ToString(dtTmp.Rows[intRow]["DEPARTMENTID", DataRowVersion.Original]);
          }
        }
      }
      if (dtTmp.Columns.Contains("EMPLOYEEID")) {
        if (dtTmp.Rows[intRow]["EMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value) {
          objWorkProcessFiles.mblnEmployeeID_isNull=true;
          objWorkProcessFiles.EmployeeID=DBHelper.StringEmpty;
        }
        else {
          objWorkProcessFiles.mblnEmployeeID_isNull=false;
          objWorkProcessFiles.EmployeeID=Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
        }
        if (objWorkProcessFiles.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New) {
          if (dtTmp.Rows[intRow]["EMPLOYEEID", DataRowVersion.Original]==System.DBNull.Value) {
            objWorkProcessFiles.OriginalClass.mblnEmployeeID_isNull=true;
            objWorkProcessFiles.OriginalClass.EmployeeID=DBHelper.StringEmpty;
          }
          else {
            objWorkProcessFiles.OriginalClass.mblnEmployeeID_isNull=false;
            objWorkProcessFiles.OriginalClass.EmployeeID=Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEEID", DataRowVersion.Original]);
          }
        }
      }
      // Binary data is cast straight to byte[], so the column must hold byte arrays. A DBNull
      // becomes a zero-length array with mblnFileBytes_isNull set, so the flag is the only way to
      // tell a null column from an empty file.
      if (dtTmp.Columns.Contains("FILEBYTES")) {
        if (dtTmp.Rows[intRow]["FILEBYTES", GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value) {
          objWorkProcessFiles.mblnFileBytes_isNull=true;
          objWorkProcessFiles.FileBytes=new byte[0];
        }
        else {
          objWorkProcessFiles.mblnFileBytes_isNull=false;
          objWorkProcessFiles.FileBytes=(byte[])dtTmp.Rows[intRow]["FILEBYTES", GeVersion(dtTmp.Rows[intRow].RowState)];
        }
        if (objWorkProcessFiles.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New) {
          if (dtTmp.Rows[intRow]["FILEBYTES", DataRowVersion.Original]==System.DBNull.Value) {
            objWorkProcessFiles.OriginalClass.mblnFileBytes_isNull=true;
            objWorkProcessFiles.OriginalClass.FileBytes=new byte[0];
          }
          else {
            objWorkProcessFiles.OriginalClass.mblnFileBytes_isNull=false;
            objWorkProcessFiles.OriginalClass.FileBytes=(byte[])dtTmp.Rows[intRow]["FILEBYTES", DataRowVersion.Original];
          }
        }
      }
      // FILESIZE is read through Convert.ToString and kept as text, matching the DbType.String
      // binding used when it is written.
      if (dtTmp.Columns.Contains("FILESIZE")) {
        if (dtTmp.Rows[intRow]["FILESIZE", GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value) {
          objWorkProcessFiles.mblnFileSize_isNull=true;
          objWorkProcessFiles.FileSize=DBHelper.StringEmpty;
        }
        else {
          objWorkProcessFiles.mblnFileSize_isNull=false;
          objWorkProcessFiles.FileSize=Convert.ToString(dtTmp.Rows[intRow]["FILESIZE", GeVersion(dtTmp.Rows[intRow].RowState)]);
        }
        if (objWorkProcessFiles.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New) {
          if (dtTmp.Rows[intRow]["FILESIZE", DataRowVersion.Original]==System.DBNull.Value) {
            objWorkProcessFiles.OriginalClass.mblnFileSize_isNull=true;
            objWorkProcessFiles.OriginalClass.FileSize=DBHelper.StringEmpty;
          }
          else {
            objWorkProcessFiles.OriginalClass.mblnFileSize_isNull=false;
            objWorkProcessFiles.OriginalClass.FileSize=Convert.ToString(dtTmp.Rows[intRow]["FILESIZE", DataRowVersion.Original]);
          }
        }
      }
      // Date columns are converted with Convert.ToDateTime. A DBNull maps to DBHelper.DateEmpty
      // with the _isNull flag set.
      if (dtTmp.Columns.Contains("LASTWRITEDATETIME")) {
        if (dtTmp.Rows[intRow]["LASTWRITEDATETIME", GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value) {
          objWorkProcessFiles.mblnLastWriteDateTime_isNull=true;
          objWorkProcessFiles.LastWriteDateTime=DBHelper.DateEmpty;
        }
        else {
          objWorkProcessFiles.mblnLastWriteDateTime_isNull=false;
          objWorkProcessFiles.LastWriteDateTime=Convert.ToDateTime(dtTmp.Rows[intRow]["LASTWRITEDATETIME", GeVersion(dtTmp.Rows[intRow].RowState)]);
        }
        if (objWorkProcessFiles.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New) {
          if (dtTmp.Rows[intRow]["LASTWRITEDATETIME", DataRowVersion.Original]==System.DBNull.Value) {
            objWorkProcessFiles.OriginalClass.mblnLastWriteDateTime_isNull=true;
            objWorkProcessFiles.OriginalClass.LastWriteDateTime=DBHelper.DateEmpty;
          }
          else {
            objWorkProcessFiles.OriginalClass.mblnLastWriteDateTime_isNull=false;
            objWorkProcessFiles.OriginalClass.LastWriteDateTime=Convert.ToDateTime(dtTmp.Rows[intRow]["LASTWRITEDATETIME", DataRowVersion.Original]);
          }
        }
      }
      if (dtTmp.Columns.Contains("UPDATEDDATE")) {
        if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value) {
          objWorkProcessFiles.mblnUpdatedDate_isNull=true;
          objWorkProcessFiles.UpdatedDate=DBHelper.DateEmpty;
        }
        else {
          objWorkProcessFiles.mblnUpdatedDate_isNull=false;
          objWorkProcessFiles.UpdatedDate=Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
        }
        if (objWorkProcessFiles.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New) {
          if (dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]==System.DBNull.Value) {
            objWorkProcessFiles.OriginalClass.mblnUpdatedDate_isNull=true;
            objWorkProcessFiles.OriginalClass.UpdatedDate=DBHelper.DateEmpty;
          }
          else {
            objWorkProcessFiles.OriginalClass.mblnUpdatedDate_isNull=false;
            objWorkProcessFiles.OriginalClass.UpdatedDate=Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]);
          }
        }
      }


      objWorkProcessFiles.mblnObjectInit_Flag=false;
      objWorkProcessFiles.OriginalClass.mblnObjectInit_Flag=false;

    }

    /// <summary>
    /// Returns DataRowVersion.Original for a Deleted row and Current for any other state. This lets
    /// both copy methods read the last values a row had before it was deleted.
    /// </summary>
    private DataRowVersion GeVersion(DataRowState drsValue)
    {
      if (drsValue==DataRowState.Deleted) {
        return DataRowVersion.Original;
      }
      else {
        return DataRowVersion.Current;
      }
    }

    /// <summary>
    /// DataTable to Property 且給定WorkProcessFiles的Flag
    /// </summary>
    /// <param name="dtTmp">傳入DataTable</param>
    /// <param name="intRow">要轉換的DataTable Row</param>
    /// <param name="objWorkProcessFiles">傳入要轉換的Class</param>
    public void DataTableToPropertyValue(DataTable dtTmp, int intRow, DORLAVEX.Model.WorkProcessFiles objWorkProcessFiles)
    {
      // Copies only the values. Unlike DataTableToProperty, it leaves OriginalClass, RtnRowStatus
      // and the init flag untouched, so the object keeps the key and status it already tracks.
      // Column presence checks, DBNull handling and version choice work the same way as in
      // DataTableToProperty.
      if (dtTmp.Columns.Contains("WORKPROCESSID")) {
        if (dtTmp.Rows[intRow]["WORKPROCESSID", GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value) {
          objWorkProcessFiles.mblnWorkProcessID_isNull=true;
          objWorkProcessFiles.WorkProcessID=DBHelper.StringEmpty;
        }
        else {
          objWorkProcessFiles.mblnWorkProcessID_isNull=false;
          objWorkProcessFiles.WorkProcessID=Convert.ToString(dtTmp.Rows[intRow]["WORKPROCESSID", GeVersion(dtTmp.Rows[intRow].RowState)]);
        }
      }
      if (dtTmp.Columns.Contains("SEQGUID")) {
        if (dtTmp.Rows[intRow]["SEQGUID", GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value) {
          objWorkProcessFiles.mblnSeqGuid_isNull=true;
          objWorkProcessFiles.SeqGuid=DBHelper.StringEmpty;
        }
        else {
          objWorkProcessFiles.mblnSeqGuid_isNull=false;
          objWorkProcessFiles.SeqGuid=Convert.ToString(dtTmp.Rows[intRow]["SEQGUID", GeVersion(dtTmp.Rows[intRow].RowState)]);
        }
      }
      if (dtTmp.Columns.Contains("FILENAME")) {
        if (dtTmp.Rows[intRow]["FILENAME", GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value) {
          objWorkProcessFiles.mblnFileName_isNull=true;
          objWorkProcessFiles.FileName=DBHelper.StringEmpty;
        }
        else {
          objWorkProcessFiles.mblnFileName_isNull=false;
          objWorkProcessFiles.FileName=Convert.ToString(dtTmp.Rows[intRow]["FILENAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
        }
      }
      if (dtTmp.Columns.Contains("DEPARTMENTID")) {
        if (dtTmp.Rows[intRow]["DEPARTMENTID", GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value) {
          objWorkProcessFiles.mblnDepartmentID_isNull=true;
          objWorkProcessFiles.DepartmentID=DBHelper.StringEmpty;
        }
        else {
          objWorkProcessFiles.mblnDepartmentID_isNull=false;
          objWorkProcessFiles.DepartmentID=Convert.ToString(dtTmp.Rows[intRow]["DEPARTMENTID", GeVersion(dtTmp.Rows[intRow].RowState)]);
        }
      }
      if (dtTmp.Columns.Contains("EMPLOYEEID")) {
        if (dtTmp.Rows[intRow]["EMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value) {
          objWorkProcessFiles.mblnEmployeeID_isNull=true;
          objWorkProcessFiles.EmployeeID=DBHelper.StringEmpty;
        }
        else {
          objWorkProcessFiles.mblnEmployeeID_isNull=false;
          objWorkProcessFiles.EmployeeID=Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
        }
      }
      if (dtTmp.Columns.Contains("FILEBYTES")) {
        if (dtTmp.Rows[intRow]["FILEBYTES", GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value) {
          objWorkProcessFiles.mblnFileBytes_isNull=true;
          objWorkProcessFiles.FileBytes=new byte[0];
        }
        else {
          objWorkProcessFiles.mblnFileBytes_isNull=false;
          objWorkProcessFiles.FileBytes=(byte[])dtTmp.Rows[intRow]["FILEBYTES", GeVersion(dtTmp.Rows[intRow].RowState)];
        }
      }
      if (dtTmp.Columns.Contains("FILESIZE")) {
        if (dtTmp.Rows[intRow]["FILESIZE", GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value) {
          objWorkProcessFiles.mblnFileSize_isNull=true;
          objWorkProcessFiles.FileSize=DBHelper.StringEmpty;
        }
        else {
          objWorkProcessFiles.mblnFileSize_isNull=false;
          objWorkProcessFiles.FileSize=Convert.ToString(dtTmp.Rows[intRow]["FILESIZE", GeVersion(dtTmp.Rows[intRow].RowState)]);
        }
      }
      if (dtTmp.Columns.Contains("LASTWRITEDATETIME")) {
        if (dtTmp.Rows[intRow]["LASTWRITEDATETIME", GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value) {
          objWorkProcessFiles.mblnLastWriteDateTime_isNull=true;
          objWorkProcessFiles.LastWriteDateTime=DBHelper.DateEmpty;
        }
        else {
          objWorkProcessFiles.mblnLastWriteDateTime_isNull=false;
          objWorkProcessFiles.LastWriteDateTime=Convert.ToDateTime(dtTmp.Rows[intRow]["LASTWRITEDATETIME", GeVersion(dtTmp.Rows[intRow].RowState)]);
        }
      }
      if (dtTmp.Columns.Contains("UPDATEDDATE")) {
        if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value) {
          objWorkProcessFiles.mblnUpdatedDate_isNull=true;
          objWorkProcessFiles.UpdatedDate=DBHelper.DateEmpty;
        }
        else {
          objWorkProcessFiles.mblnUpdatedDate_isNull=false;
          objWorkProcessFiles.UpdatedDate=Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
        }
      }

    }

    /// <summary>
    /// 儲存WorkProcessFiles Property(會依Row Status 進行新增)
    /// </summary>
    /// <param name="CnObject">傳入的IDBConnection</param>
    /// <param name="objWorkProcessFiles">傳入的指WorkProcessFiles Class</param>
    /// <param name="TxObject">傳入的交易物件</param>
    /// <returns>ReturnInfo Class(RtnRecordCount回傳異動筆數，RtnLastOperateInfo 回傳失敗原因, RtnExecuteSuccess 回傳是否成功)</returns>
    public DORLAVEX.Model.ReturnInfo Save(IDbConnection CnObject, DORLAVEX.Model.WorkProcessFiles objWorkProcessFiles, IDbTransaction TxObject)
    {
      System.Text.StringBuilder sbMessage=new System.Text.StringBuilder();
      DORLAVEX.Model.ReturnInfo rtnInfo=new DORLAVEX.Model.ReturnInfo();
      rtnInfo.RtnExecuteSuccess=true;
      rtnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
      rtnInfo.RtnRecordCount=-1;

      try {
        // Dispatches on RtnRowStatus: Deleted goes to Delete, Modified to Update, and New to
        // Insert. An Unchanged object, or one with any other status, sends nothing and returns
        // success with RtnRecordCount -1.
        if (objWorkProcessFiles.RtnRowStatus==DORLAVEX.Model.ObjectRowStatus.Deleted) {
          rtnInfo=this.Delete(CnObject, objWorkProcessFiles, TxObject);
        }
        else if (objWorkProcessFiles.RtnRowStatus==DORLAVEX.Model.ObjectRowStatus.Modified) {
          rtnInfo=this.Update(CnObject, objWorkProcessFiles, TxObject);
        }
        else if (objWorkProcessFiles.RtnRowStatus==DORLAVEX.Model.ObjectRowStatus.New) {
          rtnInfo=this.Insert(CnObject, objWorkProcessFiles, TxObject);
        }
      }
      catch (Exception ex) {
        rtnInfo.RtnExecuteSuccess=false;
        rtnInfo.RtnLastOperateInfo=sbMessage.ToString() + "\r\n" + ex.Message;
      }
      return rtnInfo;
    }

    /// <summary>
    /// 儲存WorkProcessFiles Property(會依Row Status 進行新增)
    /// </summary>
    /// <param name="objWorkProcessFiles">傳入的指WorkProcessFiles Class</param>
    /// <returns>ReturnInfo Class(RtnRecordCount回傳異動筆數，RtnLastOperateInfo 回傳失敗原因, RtnExecuteSuccess 回傳是否成功)</returns>
    public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.WorkProcessFiles objWorkProcessFiles)
    {
      DORLAVEX.Model.ReturnInfo rtnInfo=new DORLAVEX.Model.ReturnInfo();
      rtnInfo.RtnExecuteSuccess=true;
      rtnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
      rtnInfo.RtnRecordCount=-1;

      try {
        using (IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString())) {
          // The dispatch is repeated here directly instead of calling the connection overload, on
          // a connection opened and closed in this method with no transaction.
          if (objWorkProcessFiles.RtnRowStatus==DORLAVEX.Model.ObjectRowStatus.Deleted) {
            rtnInfo=this.Delete(CnObject, objWorkProcessFiles, null);
          }
          else if (objWorkProcessFiles.RtnRowStatus==DORLAVEX.Model.ObjectRowStatus.Modified) {
            rtnInfo=this.Update(CnObject, objWorkProcessFiles, null);
          }
          else if (objWorkProcessFiles.RtnRowStatus==DORLAVEX.Model.ObjectRowStatus.New) {
            rtnInfo=this.Insert(CnObject, objWorkProcessFiles, null);
          }
          // CloseConnection is skipped only if the dispatch itself throws. In that case the using
          // block still disposes the connection.
          DBHelper.CloseConnection(CnObject);
        }
      }
      catch (Exception ex) {
        rtnInfo.RtnExecuteSuccess=false;
        rtnInfo.RtnLastOperateInfo=ex.Message;
        return rtnInfo;
      }
      return rtnInfo;
    }

    /// <summary>
    /// 儲存WorkProcessFiles DataTable(會依Row Status 進行新增)
    /// </summary>
    /// <param name="CnObject">傳入的IDBConnection</param>
    /// <param name="dtSave">傳入的指WorkProcessFiles DataTable</param>
    /// <param name="TxObject">傳入的交易物件</param>
    /// <returns>ReturnInfo Class(RtnRecordCount回傳異動筆數，RtnLastOperateInfo 回傳失敗原因, RtnExecuteSuccess 回傳是否成功)</returns>
    public DORLAVEX.Model.ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
    {
      // The method counts the rows it handled rather than the rows the database reported. For
      // example, a table with 2 Deleted, 1 Modified, 3 Added and 4 Unchanged rows returns
      // RtnRecordCount 6 when every statement succeeds, even if some of them matched no row.
      DORLAVEX.Model.ReturnInfo rtnInfo=new DORLAVEX.Model.ReturnInfo();
      rtnInfo.RtnExecuteSuccess=true;
      rtnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
      rtnInfo.RtnRecordCount=0;
      int intRecordCount=0;

      try {
        // The first pass handles only Deleted rows; their keys come from the Original version
        // through DataTableToProperty. Because deletes run before inserts, an Added row that
        // reuses a key removed by a Deleted row in the same table does not meet the old row.
        for (int i=0; i<dtSave.Rows.Count; i++) {
          switch (dtSave.Rows[i].RowState) {
            case DataRowState.Deleted:
              DORLAVEX.Model.WorkProcessFiles objDeleteWorkProcessFiles=new DORLAVEX.Model.WorkProcessFiles();
              this.DataTableToProperty(dtSave, i, objDeleteWorkProcessFiles, false);
              rtnInfo=this.Delete(CnObject, objDeleteWorkProcessFiles, TxObject);
              objDeleteWorkProcessFiles=null;
              // The first failure ends the whole method and returns that call's ReturnInfo. Its
              // RtnRecordCount belongs to the failing statement, not the running total, and
              // statements already run are left to the caller's transaction.
              if (rtnInfo.RtnExecuteSuccess==false) { return rtnInfo; }
              intRecordCount=intRecordCount + 1;
              break;
            default:
              break;
          }
        }

        // The second pass sends Modified rows through Save. Save dispatches on the RtnRowStatus
        // that DataTableToProperty has just set from the row state, so these rows reach Update
        // with the original key in the Where clause.
        for (int i=0; i<dtSave.Rows.Count; i++) {
          switch (dtSave.Rows[i].RowState) {
            case DataRowState.Modified:
              DORLAVEX.Model.WorkProcessFiles objModifiedWorkProcessFiles=new DORLAVEX.Model.WorkProcessFiles();
              this.DataTableToProperty(dtSave, i, objModifiedWorkProcessFiles, false);
              rtnInfo=this.Save(CnObject, objModifiedWorkProcessFiles, TxObject);
              if (rtnInfo.RtnExecuteSuccess==false) { return rtnInfo; }
              intRecordCount=intRecordCount + 1;
              break;
            default:
              break;
          }
        }

        // The third pass sends Added rows through Save to Insert. No pass changes the row states
        // in dtSave, so running the method twice on the same table repeats every statement.
        for (int i=0; i<dtSave.Rows.Count; i++) {
          switch (dtSave.Rows[i].RowState) {
            case DataRowState.Added:
              DORLAVEX.Model.WorkProcessFiles objNewWorkProcessFiles=new DORLAVEX.Model.WorkProcessFiles();
              this.DataTableToProperty(dtSave, i, objNewWorkProcessFiles, false);
              rtnInfo=this.Save(CnObject, objNewWorkProcessFiles, TxObject);
              if (rtnInfo.RtnExecuteSuccess==false) { return rtnInfo; }
              intRecordCount=intRecordCount + 1;
              break;
            default:
              break;
          }
        }
        rtnInfo.RtnRecordCount=intRecordCount;
        return rtnInfo;
      }
      catch (Exception ex) {
        rtnInfo.RtnExecuteSuccess=false;
        rtnInfo.RtnLastOperateInfo=ex.Message;
        return rtnInfo;
      }
    }

    /// <summary>
    /// 儲存WorkProcessFiles DataTable(會依Row Status 進行新增)
    /// </summary>
    /// <param name="dtSave">傳入的指WorkProcessFiles DataTable</param>
    /// <returns>ReturnInfo Class(RtnRecordCount回傳異動筆數，RtnLastOperateInfo 回傳失敗原因, RtnExecuteSuccess 回傳是否成功)</returns>
    public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
    {
      DORLAVEX.Model.ReturnInfo rtnInfo=new DORLAVEX.Model.ReturnInfo();
      rtnInfo.RtnExecuteSuccess=true;
      rtnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
      rtnInfo.RtnRecordCount=0;

      try {
        using (IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString())) {
          // One transaction covers all three passes. CloseTransaction receives the success flag of
          // the whole batch, so the transaction is closed once with the outcome for the entire
          // table.
          IDbTransaction TxObject=DBHelper.OpenTransaction(CnObject);
          rtnInfo=this.SaveDataTable(CnObject, dtSave, TxObject);
          DBHelper.CloseTransaction(TxObject, rtnInfo.RtnExecuteSuccess);
          DBHelper.CloseConnection(CnObject);
          return rtnInfo;
        }
      }
      catch (Exception ex) {
        rtnInfo.RtnExecuteSuccess=false;
        rtnInfo.RtnLastOperateInfo=ex.Message;
        return rtnInfo;
      }
    }

    /// <summary>
    /// 批次儲存WorkProcessFiles Property(依RtnRowStatus)
    /// </summary>
    /// <param name="CnObject">傳入的IDBConnection</param>
    /// <param name="lstData">傳入的多筆Property Class</param>
    /// <param name="TxObject">傳入的IDbTransaction Class</param>
    /// <returns>ReturnInfo Class(RtnRecordCount回傳異動筆數，RtnLastOperateInfo 回傳失敗原因, RtnExecuteSuccess 回傳是否成功)</returns>
    public DORLAVEX.Model.ReturnInfo SaveList(IDbConnection CnObject, IList<DORLAVEX.Model.WorkProcessFiles> lstData, IDbTransaction TxObject)
    {
      // This method uses the same order as SaveDataTable (delete, then update, then insert), but
      // it is driven by each item's RtnRowStatus and calls Delete, Update and Insert directly.
      // Items in the delete and update passes must already carry their OriginalClass keys. Items
      // with any other status are skipped and not counted.
      DORLAVEX.Model.ReturnInfo rtnInfo=new DORLAVEX.Model.ReturnInfo();
      rtnInfo.RtnExecuteSuccess=true;
      rtnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
      rtnInfo.RtnRecordCount=0;
      int intRecordCount=0;

      try {
        for (int i=0; i<lstData.Count; i++) {
          if (lstData[i].RtnRowStatus==DORLAVEX.Model.ObjectRowStatus.Deleted) {
            rtnInfo=this.Delete(CnObject, lstData[i], TxObject);
            // As in SaveDataTable, the first failing item stops the method, and its own ReturnInfo
            // is returned in place of the running count.
            if (rtnInfo.RtnExecuteSuccess==false) { return rtnInfo; }
            intRecordCount=intRecordCount + 1;
          }
        }
        for (int i=0; i<lstData.Count; i++) {
          if (lstData[i].RtnRowStatus==DORLAVEX.Model.ObjectRowStatus.Modified) {
            rtnInfo=this.Update(CnObject, lstData[i], TxObject);
            if (rtnInfo.RtnExecuteSuccess==false) { return rtnInfo; }
            intRecordCount=intRecordCount + 1;
          }
        }
        for (int i=0; i<lstData.Count; i++) {
          if (lstData[i].RtnRowStatus==DORLAVEX.Model.ObjectRowStatus.New) {
            rtnInfo=this.Insert(CnObject, lstData[i], TxObject);
            if (rtnInfo.RtnExecuteSuccess==false) { return rtnInfo; }
            intRecordCount=intRecordCount + 1;
          }
        }
        rtnInfo.RtnRecordCount=intRecordCount;
        return rtnInfo;
      }
      catch (Exception ex) {
        rtnInfo.RtnExecuteSuccess=false;
        rtnInfo.RtnLastOperateInfo=ex.Message;
        return rtnInfo;
      }
    }

    /// <summary>
    /// 批次儲存WorkProcessFiles Property(依RtnRowStatus)
    /// </summary>
    /// <param name="lstData">傳入的多筆Property Class</param>
    /// <returns>ReturnInfo Class(RtnRecordCount回傳異動筆數，RtnLastOperateInfo 回傳失敗原因, RtnExecuteSuccess 回傳是否成功)</returns>
    public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.WorkProcessFiles> lstData)
    {
      DORLAVEX.Model.ReturnInfo rtnInfo=new DORLAVEX.Model.ReturnInfo();
      rtnInfo.RtnExecuteSuccess=true;
      rtnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
      rtnInfo.RtnRecordCount=0;

      try {
        using (IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString())) {
          // The whole list runs under one transaction opened here. The list's overall success flag
          // is passed to CloseTransaction when the list is done.
          IDbTransaction TxObject=DBHelper.OpenTransaction(CnObject);
          rtnInfo=this.SaveList(CnObject, lstData, TxObject);
          DBHelper.CloseTransaction(TxObject, rtnInfo.RtnExecuteSuccess);
          DBHelper.CloseConnection(CnObject);
        }
        return rtnInfo;
      }
      catch (Exception ex) {
        rtnInfo.RtnExecuteSuccess=false;
        rtnInfo.RtnLastOperateInfo=ex.Message;
        return rtnInfo;
      }
    }
    #endregion

    #region 資料查詢相關函式

    /// <summary>
    /// 依照條件查詢，並回傳WorkProcessFiles Class
    /// </summary>
    /// <param name="CnObject">傳入的IDBConnection</param>
    /// <param name="strWorkProcessID">傳入的WorkProcessFiles的WorkProcessID</param>
    /// <param name="strSeqGuid">傳入的WorkProcessFiles的SeqGuid</param>
    /// <param name="strFileName">傳入的WorkProcessFiles的FileName</param>
    /// <param name="TxObject">交易代號用來判斷查詢權限</param>
    /// <returns>WorkProcessFiles Class</returns>
    public DORLAVEX.Model.WorkProcessFiles View(IDbConnection CnObject, string strWorkProcessID, string strSeqGuid, string strFileName, IDbTransaction TxObject)
    {
      // A new model object is returned even when no row matches. In that case it keeps
      // RtnRowStatus New and the values a new object starts with. A matching row is copied with
      // blnView true.
      DataTable dtTmp=new DataTable();
      DORLAVEX.Model.WorkProcessFiles objWorkProcessFiles=new DORLAVEX.Model.WorkProcessFiles();
      objWorkProcessFiles.RtnExecuteSuccess=true;
      objWorkProcessFiles.RtnLastOperateInfo=DBHelper.StringEmpty;
      objWorkProcessFiles.RtnRowStatus=DORLAVEX.Model.ObjectRowStatus.New;

      try {
        System.Text.StringBuilder sbSql=new System.Text.StringBuilder();
        // The key values are placed into the SQL text through DBHelper.FormatString rather than
        // bound as parameters. The Select lists all nine columns, so DataTableToProperty fills
        // every property.
        sbSql.Append(" Select  WorkProcessID,SeqGuid,FileName,DepartmentID,EmployeeID,FileBytes,FileSize,LastWriteDateTime,UpdatedDate  From WORKPROCESSFILES");
        sbSql.Append(" Where ");
        sbSql.Append("WORKPROCESSID =  " + DBHelper.FormatString(strWorkProcessID).ToString());
        sbSql.Append(" And ");
        sbSql.Append("SEQGUID =  " + DBHelper.FormatString(strSeqGuid).ToString());
        sbSql.Append(" And ");
        sbSql.Append("FILENAME =  " + DBHelper.FormatString(strFileName).ToString());

        dtTmp=DBHelper.GetTableByIDBConnection(CnObject, sbSql.ToString(), TxObject);

        // A result with no columns at all is treated as a failed read and raised with the SQL text
        // attached. This separates it from a successful query that simply returned no rows.
        if (dtTmp.Columns.Count==0) {
          throw new Exception(sbSql.ToString() + "\r\nRead Data Error");
        }

        if (dtTmp.Rows.Count!=0) {
          this.DataTableToProperty(dtTmp, 0, objWorkProcessFiles, true);
        }
      }
      catch (Exception ex) {
        // Failure reaches the caller as a new exception carrying the original message. The object,
        // with its failure flags, is not returned.
        objWorkProcessFiles.RtnExecuteSuccess=false;
        objWorkProcessFiles.RtnLastOperateInfo=ex.Message;
        throw new Exception(ex.Message);
      }
      return objWorkProcessFiles;
    }

    /// <summary>
    /// 依照條件查詢，並回傳WorkProcessFiles Class
    /// </summary>
    /// <param name="strWorkProcessID">傳入的WorkProcessFiles的WorkProcessID</param>
    /// <param name="strSeqGuid">傳入的WorkProcessFiles的SeqGuid</param>
    /// <param name="strFileName">傳入的WorkProcessFiles的FileName</param>
    /// <returns>WorkProcessFiles Class</returns>
    public DORLAVEX.Model.WorkProcessFiles View(string strWorkProcessID, string strSeqGuid, string strFileName)
    {
      DORLAVEX.Model.WorkProcessFiles objWorkProcessFiles=new DORLAVEX.Model.WorkProcessFiles();
      objWorkProcessFiles.RtnExecuteSuccess=true;
      objWorkProcessFiles.RtnLastOperateInfo=DBHelper.StringEmpty;
      objWorkProcessFiles.RtnRowStatus=DORLAVEX.Model.ObjectRowStatus.New;

      try {
        using (IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString())) {
          // This overload runs the keyed View on a connection it opens and closes itself, with no
          // transaction.
          objWorkProcessFiles=this.View(CnObject, strWorkProcessID, strSeqGuid, strFileName, null);
          DBHelper.CloseConnection(CnObject);
        }
      }
      catch (Exception ex) {
        objWorkProcessFiles.RtnExecuteSuccess=false;
        objWorkProcessFiles.RtnLastOperateInfo=ex.Message;
        throw new Exception(ex.Message);
      }
      return objWorkProcessFiles;
    }

    /// <summary>
    /// 依照條件取得WorkProcessFiles DataTable
    /// </summary>
    /// <param name="CnObject">傳入的IDBConnection</param>
    /// <param name="strWorkProcessID">傳入的WorkProcessFiles的WorkProcessID</param>
    /// <param name="strSeqGuid">傳入的WorkProcessFiles的SeqGuid</param>
    /// <param name="strFileName">傳入的WorkProcessFiles的FileName</param>
    /// <param name="TxObject">交易代號用來判斷查詢權限</param>
    /// <returns>ReturnInfo Class(RtnRecordCount回傳查詢筆數，RtnLastOperateInfo 回傳失敗原因, RtnExecuteSuccess 回傳是否成功)</returns>
    public DataTable GetDataTableByKey(IDbConnection CnObject, string strWorkProcessID, string strSeqGuid, string strFileName, IDbTransaction TxObject)
    {
      DataTable dtTmp=new DataTable();
      // The shared cllReturnInfo is reset to success with RtnRecordCount -1 before querying. A
      // failure therefore leaves -1 and the error message in it.
      cllReturnInfo.RtnExecuteSuccess=true;
      cllReturnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
      cllReturnInfo.RtnRecordCount=-1;

      try {
        System.Text.StringBuilder sbSql=new System.Text.StringBuilder();
        sbSql.Append(" Select  WorkProcessID,SeqGuid,FileName,DepartmentID,EmployeeID,FileBytes,FileSize,LastWriteDateTime,UpdatedDate  From WORKPROCESSFILES");
        sbSql.Append(" Where ");
        sbSql.Append("WORKPROCESSID =  " + DBHelper.FormatString(strWorkProcessID).ToString());
        sbSql.Append(" And ");
        sbSql.Append("SEQGUID =  " + DBHelper.FormatString(strSeqGuid).ToString());
        sbSql.Append(" And ");
        sbSql.Append("FILENAME =  " + DBHelper.FormatString(strFileName).ToString());

        // This runs the same keyed select as View but returns the raw DataTable. A table with zero
        // rows is a normal result here, recorded as RtnRecordCount 0.
        dtTmp=DBHelper.GetTableByIDBConnection(CnObject, sbSql.ToString(), TxObject);
        cllReturnInfo.RtnExecuteSuccess=true;
        cllReturnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
        cllReturnInfo.RtnRecordCount=dtTmp.Rows.Count;
      }
      catch (Exception ex) {
        cllReturnInfo.RtnExecuteSuccess=false;
        cllReturnInfo.RtnLastOperateInfo=ex.Message;
        dtTmp=new DataTable();
        throw new Exception(ex.Message);
      }
      return dtTmp;
    }

    /// <summary>
    /// 依照條件取得WorkProcessFiles DataTable
    /// </summary>
    /// <param name="strWorkProcessID">傳入的WorkProcessFiles的WorkProcessID</param>
    /// <param name="strSeqGuid">傳入的WorkProcessFiles的SeqGuid</param>
    /// <param name="strFileName">傳入的WorkProcessFiles的FileName</param>
    /// <returns>ReturnInfo Class(RtnRecordCount回傳查詢筆數，RtnLastOperateInfo 回傳失敗原因, RtnExecuteSuccess 回傳是否成功)</returns>
    public DataTable GetDataTableByKey(string strWorkProcessID, string strSeqGuid, string strFileName)
    {
      DataTable dtTmp=new DataTable();
      cllReturnInfo.RtnExecuteSuccess=true;
      cllReturnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
      cllReturnInfo.RtnRecordCount=-1;

      try {
        IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString());
        dtTmp=GetDataTableByKey(CnObject, strWorkProcessID, strSeqGuid, strFileName, null);
        DBHelper.CloseConnection(CnObject);
        cllReturnInfo.RtnExecuteSuccess=true;
        cllReturnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
        cllReturnInfo.RtnRecordCount=dtTmp.Rows.Count;
      }
      catch (Exception ex) {
        cllReturnInfo.RtnExecuteSuccess=false;
        cllReturnInfo.RtnLastOperateInfo=ex.Message;
        throw new Exception(ex.Message);
      }
      return dtTmp;
    }

    /// <summary>
    /// 依照條件取得WorkProcessFiles DataTable
    /// </summary>
    /// <param name="CnObject">傳入的IDBConnection</param>
    /// <param name="strSelectField">查詢欄位，以逗號分隔</param>
    /// <param name="strWhere">查詢條件，不含Where 文字， ex: a.customerNo = ‘0001’</param>
    /// <param name="strOrderBy">排序條件，不含Order by文字， ex: customerNo desc, customerName desc</param>
    /// <param name="TxObject">交易代號用來判斷查詢權限</param>
    /// <returns>ReturnInfo Class(RtnRecordCount回傳查詢筆數，RtnLastOperateInfo 回傳失敗原因, RtnExecuteSuccess 回傳是否成功)</returns>
    public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
    {
      DataTable dtTmp=new DataTable();
      cllReturnInfo.RtnExecuteSuccess=true;
      cllReturnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
      cllReturnInfo.RtnRecordCount=-1;

      try {
        System.Text.StringBuilder sbSql=new System.Text.StringBuilder();
        // strSelectField, strWhere and strOrderBy are spliced into the statement as given. An
        // empty strWhere or strOrderBy drops that clause, and a null one throws on Length and is
        // rethrown. For example, ("FILENAME, FILESIZE", "WORKPROCESSID = 'X'", "FILENAME") yields
        // Select FILENAME, FILESIZE From WORKPROCESSFILES Where WORKPROCESSID = 'X' Order By
        // FILENAME.
        sbSql.Append(" Select " + strSelectField + " From WORKPROCESSFILES");
        if (strWhere.Length>0) {
          sbSql.Append(" Where ");
          sbSql.Append(strWhere);
        }
        if (strOrderBy.Length>0) {
          sbSql.Append(" Order By ");
          sbSql.Append(strOrderBy);
        }

        dtTmp=DBHelper.GetTableByIDBConnection(CnObject, sbSql.ToString(), TxObject);
        cllReturnInfo.RtnExecuteSuccess=true;
        cllReturnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
        cllReturnInfo.RtnRecordCount=dtTmp.Rows.Count;
      }
      catch (Exception ex) {
        cllReturnInfo.RtnExecuteSuccess=false;
        cllReturnInfo.RtnLastOperateInfo=ex.Message;
        throw new Exception(ex.Message);
      }
      return dtTmp;
    }

    /// <summary>
    /// 依照條件取得WorkProcessFiles DataTable
    /// </summary>
    /// <param name="strSelectField">查詢欄位，以逗號分隔</param>
    /// <param name="strWhere">查詢條件，不含Where 文字， ex: a.customerNo = ‘0001’</param>
    /// <param name="strOrderBy">排序條件，不含Order by文字， ex: customerNo desc, customerName desc</param>
    /// <returns>ReturnInfo Class(RtnRecordCount回傳查詢筆數，RtnLastOperateInfo 回傳失敗原因, RtnExecuteSuccess 回傳是否成功)</returns>
    public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
    {
      DataTable dtTmp=new DataTable();
      cllReturnInfo.RtnExecuteSuccess=true;
      cllReturnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
      cllReturnInfo.RtnRecordCount=-1;

      try {
        using (IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString())) {
          // This overload opens its own connection and then copies the row count from the returned
          // table into cllReturnInfo again.
          dtTmp=GetDataTableByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
          DBHelper.CloseConnection(CnObject);
        }
        cllReturnInfo.RtnExecuteSuccess=true;
        cllReturnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
        cllReturnInfo.RtnRecordCount=dtTmp.Rows.Count;
      }
      catch (Exception ex) {
        cllReturnInfo.RtnExecuteSuccess=false;
        cllReturnInfo.RtnLastOperateInfo=ex.Message;
        throw new Exception(ex.Message);
      }
      return dtTmp;
    }

    /// <summary>
    /// 依照條件取得WorkProcessFiles Class
    /// </summary>
    /// <param name="CnObject">傳入的IDBConnection</param>
    /// <param name="strSelectField">查詢欄位，以逗號分隔</param>
    /// <param name="strWhere">查詢條件，不含Where 文字， ex: a.customerNo = ‘0001’</param>
    /// <param name="strOrderBy">排序條件，不含Order by文字， ex: customerNo desc, customerName desc</param>
    /// <param name="TxObject">交易代號用來判斷查詢權限</param>
    /// <returns>WorkProcessFiles Class</returns>
    public IList<DORLAVEX.Model.WorkProcessFiles> GetListByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
    {
      IList<DORLAVEX.Model.WorkProcessFiles> objWorkProcessFilesList=new List<DORLAVEX.Model.WorkProcessFiles>();
      cllReturnInfo.RtnExecuteSuccess=true;
      cllReturnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
      cllReturnInfo.RtnRecordCount=-1;

      try {
        DataTable dtTmp=new DataTable();
        System.Text.StringBuilder sbSql=new System.Text.StringBuilder();
        sbSql.Append(" Select " + strSelectField + " From WORKPROCESSFILES");
        if (strWhere.Length>0) {
          sbSql.Append(" Where ");
          sbSql.Append(strWhere);
        }
        if (strOrderBy.Length>0) {
          sbSql.Append(" Order By ");
          sbSql.Append(strOrderBy);
        }

        dtTmp=DBHelper.GetTableByIDBConnection(CnObject, sbSql.ToString(), TxObject);
        for (int i=0; i<dtTmp.Rows.Count; i++) {
          DORLAVEX.Model.WorkProcessFiles objWorkProcessFiles=new DORLAVEX.Model.WorkProcessFiles();
          // Each row is converted with DataTableToProperty and blnView true. When strSelectField
          // names only some columns, the other properties and their OriginalClass counterparts
          // keep their starting values. A list item read without all three key columns therefore
          // cannot act as the key for a later Update or Delete.
          this.DataTableToProperty(dtTmp, i, objWorkProcessFiles, true);
          objWorkProcessFilesList.Add(objWorkProcessFiles);
        }
        cllReturnInfo.RtnExecuteSuccess=true;
        cllReturnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
        cllReturnInfo.RtnRecordCount=dtTmp.Rows.Count;
      }
      catch (Exception ex) {
        cllReturnInfo.RtnExecuteSuccess=false;
        cllReturnInfo.RtnLastOperateInfo=ex.Message;
        throw new Exception(ex.Message);
      }
      return objWorkProcessFilesList;
    }

    /// <summary>
    /// 依照條件取得WorkProcessFiles Class
    /// </summary>
    /// <param name="strSelectField">查詢欄位，以逗號分隔</param>
    /// <param name="strWhere">查詢條件，不含Where 文字， ex: a.customerNo = ‘0001’</param>
    /// <param name="strOrderBy">排序條件，不含Order by文字， ex: customerNo desc, customerName desc</param>
    /// <returns>WorkProcessFiles Class</returns>
    public IList<DORLAVEX.Model.WorkProcessFiles> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
    {
      IList<DORLAVEX.Model.WorkProcessFiles> objWorkProcessFilesList=new List<DORLAVEX.Model.WorkProcessFiles>();
      cllReturnInfo.RtnExecuteSuccess=true;
      cllReturnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
      cllReturnInfo.RtnRecordCount=-1;

      try {
        using (IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString())) {
          objWorkProcessFilesList=GetListByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
          DBHelper.CloseConnection(CnObject);
        }
        cllReturnInfo.RtnExecuteSuccess=true;
        cllReturnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
        // RtnRecordCount is taken here from the list count, which equals the row count the inner
        // call recorded.
        cllReturnInfo.RtnRecordCount=objWorkProcessFilesList.Count;
      }
      catch (Exception ex) {
        cllReturnInfo.RtnExecuteSuccess=false;
        cllReturnInfo.RtnLastOperateInfo=ex.Message;
        throw new Exception(ex.Message);
      }
      return objWorkProcessFilesList;
    }
    #endregion

    #region 翻頁函式

    /// <summary>
    /// 取得FileName欄位的下一筆內容
    /// </summary>
    /// <param name="strWorkProcessID">傳入的WorkProcessFiles的WorkProcessID</param>
    /// <param name="strSeqGuid">傳入的WorkProcessFiles的SeqGuid</param>
    /// <param name="strFileName">傳入的WorkProcessFiles的FileName</param>
    /// <param name="strAndWhere">查詢條件，不含Where 文字， ex: a.customerNo = ‘0001’</param>
    /// <returns>FileName欄位的下一筆內容</returns>
    public string ValueNext(string strWorkProcessID, string strSeqGuid, string strFileName, string strAndWhere)
    {
      // This method steps through FILENAME values within one WORKPROCESSID and SEQGUID. A
      // non-empty strFileName asks for the smallest name greater than it, while an empty or blank
      // one asks for the largest name. For example, with stored names A, B and C: "B" gives "C",
      // "" gives "C", and "C" finds nothing greater, so "C" is returned unchanged.
      System.Text.StringBuilder sbSql=new System.Text.StringBuilder();
      DataTable dtTmp=new DataTable();
      // strFileName must not be null, because Trim is called on it directly.
      if (strFileName.Trim().Length>0) {
        sbSql.Append(" Select  Min  ( FILENAME )  as FILENAME");
        sbSql.Append(" From WORKPROCESSFILES");
        sbSql.Append(" Where FILENAME > " + DBHelper.FormatString(strFileName).ToString());
        // In this branch strAndWhere comes right after the FILENAME condition, so it must be empty
        // or begin with " And ". The two key conditions are appended after it.
        strAndWhere=strAndWhere + " And WORKPROCESSID = " + DBHelper.FormatString(strWorkProcessID).ToString();
        strAndWhere=strAndWhere + " And SEQGUID = " + DBHelper.FormatString(strSeqGuid).ToString();
      }
      else {
        sbSql.Append(" Select  Max  ( FILENAME )  as FILENAME");
        sbSql.Append(" From WORKPROCESSFILES");
        // No Where clause exists yet in this branch, so the WORKPROCESSID condition starts it and
        // strAndWhere follows. strAndWhere must again be empty or start with " And ".
        strAndWhere=" Where WORKPROCESSID = " + DBHelper.FormatString(strWorkProcessID).ToString() + strAndWhere;
        strAndWhere=strAndWhere + " And SEQGUID = " + DBHelper.FormatString(strSeqGuid).ToString();
      }

      // The query runs on a connection made from the connection string rather than on a caller's
      // connection, so it takes part in no open transaction.
      dtTmp=DBHelper.GetTableByConnectString(Common.GetConnectionString(), sbSql.ToString() + strAndWhere);
      // An aggregate select returns one row even when nothing matches, holding NULL. The DBNull
      // test is therefore the usual no-further-value path, and the zero-row test only a fallback;
      // both return the input name.
      if (dtTmp.Rows.Count==0) {
        return strFileName;
      }
      else {
        return (dtTmp.Rows[0]["FILENAME"]==System.DBNull.Value ? strFileName : Convert.ToString(dtTmp.Rows[0]["FILENAME"]));
      }


    }
    /// <summary>
    /// 取得FileName欄位的上一筆內容
    /// </summary>
    /// <param name="strWorkProcessID">傳入的WorkProcessFiles的WorkProcessID</param>
    /// <param name="strSeqGuid">傳入的WorkProcessFiles的SeqGuid</param>
    /// <param name="strFileName">傳入的WorkProcessFiles的FileName</param>
    /// <param name="strAndWhere">查詢條件，不含Where 文字， ex: a.customerNo = ‘0001’</param>
    /// <returns>FileName欄位的上一筆內容</returns>
    public string ValueForward(string strWorkProcessID, string strSeqGuid, string strFileName, string strAndWhere)
    {
      // This mirrors ValueNext. A non-empty strFileName yields the largest name smaller than it,
      // and an empty one yields the smallest name. For example, with names A, B and C: "B" gives
      // "A", "" gives "A", and "A" finds nothing smaller, so "A" is returned unchanged. The rules
      // for strAndWhere and for the NULL result match ValueNext.
      System.Text.StringBuilder sbSql=new System.Text.StringBuilder();
      DataTable dtTmp=new DataTable();
      if (strFileName.Trim().Length>0) {
        sbSql.Append(" Select  Max  ( FILENAME )  as FILENAME");
        sbSql.Append(" From WORKPROCESSFILES");
        sbSql.Append(" Where FILENAME < " + DBHelper.FormatString(strFileName).ToString());
        strAndWhere=strAndWhere + " And WORKPROCESSID = " + DBHelper.FormatString(strWorkProcessID).ToString();
        strAndWhere=strAndWhere + " And SEQGUID = " + DBHelper.FormatString(strSeqGuid).ToString();
      }
      else {
        sbSql.Append(" Select  Min  ( FILENAME )  as FILENAME");
        sbSql.Append(" From WORKPROCESSFILES");
        strAndWhere=" Where WORKPROCESSID = " + DBHelper.FormatString(strWorkProcessID).ToString() + strAndWhere;
        strAndWhere=strAndWhere + " And SEQGUID = " + DBHelper.FormatString(strSeqGuid).ToString();
      }

      dtTmp=DBHelper.GetTableByConnectString(Common.GetConnectionString(), sbSql.ToString() + strAndWhere);
      if (dtTmp.Rows.Count==0) {
        return strFileName;
      }
      else {
        return (dtTmp.Rows[0]["FILENAME"]==System.DBNull.Value ? strFileName : Convert.ToString(dtTmp.Rows[0]["FILENAME"]));
      }


    }
    #endregion

    #region IDisposable Members
    /// <summary>
    /// This flag is set on the first Dispose call. The disposing branch is empty because the
    /// instance keeps no connection between calls: each method either uses the caller's connection
    /// or opens and closes its own.
    /// </summary>
    private bool disposedValue=false; // To detect redundant calls

    protected virtual void Dispose(bool disposing)
    {
      if (!this.disposedValue) {
        if (disposing) {

        }
      }
      this.disposedValue=true;
    }

    public void Dispose()
    {
      // Follows the usual dispose pattern with disposing true and suppresses finalization; no
      // resources are released.
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    #endregion

  }
}
