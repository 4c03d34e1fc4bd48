/*
 * Maps rows of the SYSLANGUAGEMASTER table to DORLAVEX.Model.SysLanguageMaster objects and back,
 * with ENGID as the row key. Each write (Insert, Update, Delete, DeleteByWhere, Save) comes in two
 * forms. One runs on a caller's connection and transaction. The other opens a connection from
 * Common.GetConnectionString, calls the first with a null transaction and closes it. Writes report
 * through a new ReturnInfo they return, while the DataTable and list queries record their status
 * in the public cllReturnInfo field and rethrow errors. DataTableToProperty copies a DataTable row
 * into a model and its OriginalClass snapshot, and SaveDataTable and SaveList apply deletes, then
 * updates, then inserts, stopping at the first failure.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;

namespace DORLAVEX.DAL
{
	/// <summary>
	/// 数据库主表 实体类 SysLanguageMaster.
	/// </summary>	
	public class SysLanguageMaster_Entity : IDisposable
	{
		  /// <summary>
		  /// Status of the last query made through GetDataTableByKey, GetDataTableByWhere or
		  /// GetListByWhere on this instance; those methods reset it on entry and fill it on
		  /// success or failure. The write methods declare a local with the same name that hides
		  /// this field, so they never change it, and their outcome is only in the ReturnInfo they
		  /// return.
		  /// </summary>
		  public DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();  

		#region 数据层处理方法

		    #region Insert（内部抽象类，只负责新增数据库记录之用）

		      /// <summary>
               /// 在指定数据库内新增一行数据库记录。
               /// <返回>DORLAVEX.Model.ReturnInfo</returns>
              /// </summary>
              /// <param name="CnObject">CnObject 类型:System.Data.SqlClient.SqlConnection(数据库连接对象)</param>
              /// <param name="objSysLanguageMaster">DORLAVEX.Model.SysLanguageMaster类型的对象</param>
              /// <param name="TxObject">TxObject 类型:System.Data.SqlClient.SqlTransaction(事务对象)</param>
              public DORLAVEX.Model.ReturnInfo Insert(IDbConnection CnObject, DORLAVEX.Model.SysLanguageMaster objSysLanguageMaster, IDbTransaction TxObject)
              {
                  // Every call starts from the same defaults: success true, empty message and
                  // record count -1. The count stays -1 if anything throws before the command
                  // returns, so a failed run can be told apart from one that affected zero rows
                  // even before RtnExecuteSuccess is checked.
                  DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
                  cllReturnInfo.RtnExecuteSuccess = true;
                  cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                  cllReturnInfo.RtnRecordCount = -1;
                  List<IDataParameter> lstIDataParameter = new List<IDataParameter>();

                  try
                  {
                      // The statement always names all ten columns, so every property value of the
                      // model is written, whatever its _Changed or _isNull flag says; there is no
                      // per-column choice as in Update.
                      StringBuilder sbSql = new StringBuilder();
                      sbSql.Append(" Insert Into SYSLANGUAGEMASTER");
                      sbSql.Append(" ( ");
                      sbSql.Append("ENGID" + " , ");
                      sbSql.Append("OBJECTINDEX" + " , ");
                      sbSql.Append("LANGUAGE01NAME" + " , ");
                      sbSql.Append("LANGUAGE02NAME" + " , ");
                      sbSql.Append("LANGUAGE03NAME" + " , ");
                      sbSql.Append("LANGUAGEREMARK" + " , ");
                      sbSql.Append("CREATEBY" + " , ");
                      sbSql.Append("CREATEDATE" + " , ");
                      sbSql.Append("UPDATEDBY" + " , ");
                      sbSql.Append("UPDATEDDATE");
                      sbSql.Append(" ) ");
                      sbSql.Append(" Values ");
                      sbSql.Append(" ( ");
                      sbSql.Append("@ENGID" + " , ");
                      sbSql.Append("@OBJECTINDEX" + " , ");
                      sbSql.Append("@LANGUAGE01NAME" + " , ");
                      sbSql.Append("@LANGUAGE02NAME" + " , ");
                      sbSql.Append("@LANGUAGE03NAME" + " , ");
                      sbSql.Append("@LANGUAGEREMARK" + " , ");
                      sbSql.Append("@CREATEBY" + " , ");
                      sbSql.Append("@CREATEDATE" + " , ");
                      sbSql.Append("@UPDATEDBY" + " , ");
                      sbSql.Append("@UPDATEDDATE" + " , ");
                      // Strips the separator left after the last placeholder. The text ends in
                      // '@UPDATEDDATE , ', its last three characters equal ' , ' and are removed,
                      // leaving '@UPDATEDDATE' before ' ) ' closes the list. Because the line
                      // before always appends the separator, the test is always true here.
                      if (sbSql.ToString().Substring(sbSql.Length - " , ".Length, " , ".Length) == " , ") { sbSql.Remove(sbSql.Length - " , ".Length, " , ".Length); } //去掉最后一个逗号
                      sbSql.Append(" ) ");

                      // Ten parameters are added in the same order as the column list and the
                      // placeholders, with names matching the @ placeholders. The DbType given for
                      // each (String, Int32, DateTime) must agree with the model property it
                      // reads, and a new column needs a matching entry in all three lists.
                      lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ENGID", DbType.String, objSysLanguageMaster.EngID, false));
                      lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@OBJECTINDEX", DbType.Int32, objSysLanguageMaster.ObjectIndex, false));
                      lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@LANGUAGE01NAME", DbType.String, objSysLanguageMaster.Language01Name, false));
                      lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@LANGUAGE02NAME", DbType.String, objSysLanguageMaster.Language02Name, false));
                      lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@LANGUAGE03NAME", DbType.String, objSysLanguageMaster.Language03Name, false));
                      lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@LANGUAGEREMARK", DbType.String, objSysLanguageMaster.LanguageRemark, false));
                      lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", DbType.String, objSysLanguageMaster.CreateBy, false));
                      lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", DbType.DateTime, objSysLanguageMaster.CreateDate, false));
                      lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objSysLanguageMaster.UpdatedBy, false));
                      lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objSysLanguageMaster.UpdatedDate, false));

                      // Runs the statement on the caller's connection inside TxObject, which is
                      // null when called from the single-object overload or from Save without a
                      // transaction. RtnRecordCount receives whatever count
                      // DBHelper.RunCommandByIDBConnection returns.
                      cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sbSql.ToString(), lstIDataParameter, TxObject);
                      cllReturnInfo.RtnExecuteSuccess = true;
                  }
                  catch (Exception ex)
                  {
                      // Any exception, whether from reading the model, building parameters or
                      // running the command, becomes a failed result carrying the exception
                      // message; nothing is rethrown, so callers must test RtnExecuteSuccess
                      // rather than rely on exceptions.
                      cllReturnInfo.RtnExecuteSuccess = false;
                      cllReturnInfo.RtnLastOperateInfo = ex.Message;
                  }

                  return cllReturnInfo;
              }

		      /// <summary>
               /// 在默认数据库内新增一行数据库记录。
               /// <返回>DORLAVEX.Model.ReturnInfo</returns>
              /// </summary>
              /// <param name="objSysLanguageMaster">DORLAVEX.Model.SysLanguageMaster类型的对象</param>
              public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.SysLanguageMaster objSysLanguageMaster)
              {
                  // Runs Insert on a connection of its own opened from Common.GetConnectionString
                  // and passes no transaction, so the insert stands alone and is not tied to any
                  // other write.
                  DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
                  cllReturnInfo.RtnExecuteSuccess = true;
                  cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                  cllReturnInfo.RtnRecordCount = -1;

                  try
                  {
                      using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                      {
                          // The inner call replaces the prepared result. Since that call catches
                          // its own errors, the outer catch here only sees failures from opening
                          // or closing the connection.
                          cllReturnInfo = Insert(CnObject, objSysLanguageMaster, null);
                          DBHelper.CloseConnection(CnObject);
                      }
                  }
                  catch (Exception ex)
                  {
                      cllReturnInfo.RtnExecuteSuccess = false;
                      cllReturnInfo.RtnLastOperateInfo = ex.Message;
                  }

                  return cllReturnInfo;

              }
              #endregion


		    #region Delete（内部抽象类，只负责删除数据库记录之用）

		      /// <summary>
               /// 在指定数据库内删除一行数据库记录
               /// <返回>DORLAVEX.Model.ReturnInfo</returns>
              /// </summary>
              /// <param name="CnObject">CnObject 类型:System.Data.SqlClient.SqlConnection(数据库连接对象)</param>
              /// <param name="objSysLanguageMaster">DORLAVEX.Model.SysLanguageMaster类型的对象</param>
              /// <param name="TxObject">TxObject 类型:System.Data.SqlClient.SqlTransaction(事务对象)</param>
              public DORLAVEX.Model.ReturnInfo Delete(IDbConnection CnObject, DORLAVEX.Model.SysLanguageMaster objSysLanguageMaster, IDbTransaction TxObject)
              {
                  // Same defaults as Insert: success true, empty message, count -1 until the
                  // command reports a number.
                  DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
                  cllReturnInfo.RtnExecuteSuccess = true;
                  cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                  cllReturnInfo.RtnRecordCount = -1;
                  List<IDataParameter> lstIDataParameter = new List<IDataParameter>();

                  try
                  {
                      StringBuilder sbSql = new StringBuilder();
                      // Deletes by the key the object was loaded with, OriginalClass.EngID, and
                      // not by the current EngID, so a row whose key was edited in memory is still
                      // found under its stored value. The object therefore needs an OriginalClass
                      // with EngID filled, as DataTableToProperty builds.
                      sbSql.Append(" Delete From SYSLANGUAGEMASTER");
                      sbSql.Append(" Where ");
                      sbSql.Append("ENGID" + " =  @OriginalClassENGID");

                      //3. 查询参数（Where后面的参数）
                      lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassENGID", DbType.String, objSysLanguageMaster.OriginalClass.EngID));

                      // The count is what the command reports; zero means no stored row had that
                      // key, and that case is still returned as success with no message.
                      cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sbSql.ToString(), lstIDataParameter, TxObject);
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
              /// Opens its own connection and deletes without a transaction; the result comes from
              /// the three-argument Delete, and the outer catch only covers opening or closing the
              /// connection.
              /// </summary>
              public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.SysLanguageMaster objSysLanguageMaster)
              {
                  DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
                  cllReturnInfo.RtnExecuteSuccess = true;
                  cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                  cllReturnInfo.RtnRecordCount = -1;
                  try
                  {
                      using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                      {
                          cllReturnInfo = Delete(CnObject, objSysLanguageMaster, null);
                          DBHelper.CloseConnection(CnObject);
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
              /// 将指定条件的数据库数据删除。
              /// <返回>DORLAVEX.Model.ReturnInfo</returns>
              /// </summary>
              /// <param name="CnObject">CnObject 类型:System.Data.SqlClient.SqlConnection(数据库连接对象)</param>
              /// <param name="TxObject">TxObject 类型:System.Data.SqlClient.SqlTransaction(事务对象)</param>
              /// <param name="strWhere">查询条件(不需要输入where)</param>
              public DORLAVEX.Model.ReturnInfo DeleteByWhere(IDbConnection CnObject, string strWhere, IDbTransaction TxObject)
              {
                  // The statement has no parameter list; the caller's condition text is the only
                  // filter.
                  DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
                  cllReturnInfo.RtnExecuteSuccess = true;
                  cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                  cllReturnInfo.RtnRecordCount = -1;

                  try
                  {
                      // strWhere is appended as raw SQL after ' Where ', so it must be a complete
                      // condition in the database's syntax. Example: 'ObjectIndex = 3' gives '
                      // Delete From SYSLANGUAGEMASTER Where ObjectIndex = 3'.
                      StringBuilder sbSql = new StringBuilder();
                      sbSql.Append(" Delete From SYSLANGUAGEMASTER");

                      // An empty strWhere leaves the statement without a Where clause, so every
                      // row of SYSLANGUAGEMASTER is deleted. A null strWhere throws on Length and
                      // comes back as a failed result with that exception's message.
                      if (strWhere.Length > 0) { sbSql.Append(" Where "); sbSql.Append(strWhere); }

                      // Uses the DBHelper overload without parameters, since the condition text
                      // carries its own values.
                      cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sbSql.ToString(), TxObject);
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
              /// Same pattern as the other single-call overloads: its own connection from
              /// Common.GetConnectionString, no transaction, closed after the call.
              /// </summary>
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
                          cllReturnInfo = DeleteByWhere(CnObject, strWhere, null);
                          DBHelper.CloseConnection(CnObject);
                      }
                  }
                  catch (Exception ex)
                  {
                      cllReturnInfo.RtnExecuteSuccess = false;
                      cllReturnInfo.RtnLastOperateInfo = ex.Message;
                  }

                  return cllReturnInfo;
              }
		    #endregion


		    #region Update（内部抽象类，只负责修改数据库记录之用）

              /// <summary>
              /// 更新指定的数据库行数据.
              /// <返回>DORLAVEX.Model.ReturnInfo</returns>
              /// </summary>
              /// <param name="CnObject">CnObject 类型:System.Data.SqlClient.SqlConnection(数据库连接对象)</param>
              /// <param name="objSysLanguageMaster">DORLAVEX.Model.SysLanguageMaster类型的对象</param>
              /// <param name="TxObject">TxObject 类型:System.Data.SqlClient.SqlTransaction(事务对象)</param>
              public DORLAVEX.Model.ReturnInfo Update(IDbConnection CnObject, DORLAVEX.Model.SysLanguageMaster objSysLanguageMaster, IDbTransaction TxObject)
              {
                  // Defaults match the other writes; RtnRecordCount is later set to the command's
                  // count, or to 0 when nothing is sent.
                  DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
                  cllReturnInfo.RtnExecuteSuccess = true;
                  cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                  cllReturnInfo.RtnRecordCount = -1;

                  // blnExec turns true as soon as one _Changed flag is set; it decides below
                  // whether any statement is sent at all.
                  bool blnExec = false;
                  List<IDataParameter> lstIDataParameter = new List<IDataParameter>();
                  try
                  {
                      StringBuilder sbSql = new StringBuilder();
                      sbSql.Append(" Update SYSLANGUAGEMASTER");
                      sbSql.Append(" Set ");
                      // Each column enters the Set list only when its _Changed flag on the model
                      // is true, so Update writes just the changed fields and leaves other columns
                      // in the row as stored. ENGID itself can be rewritten here, while the Where
                      // clause keeps using the original key.
                      if (objSysLanguageMaster.mblnEngID_Changed) { blnExec = true; sbSql.Append("ENGID" + " =  @ENGID" + " , "); }
                      if (objSysLanguageMaster.mblnObjectIndex_Changed) { blnExec = true; sbSql.Append("OBJECTINDEX" + " =  @OBJECTINDEX" + " , "); }
                      if (objSysLanguageMaster.mblnLanguage01Name_Changed) { blnExec = true; sbSql.Append("LANGUAGE01NAME" + " =  @LANGUAGE01NAME" + " , "); }
                      if (objSysLanguageMaster.mblnLanguage02Name_Changed) { blnExec = true; sbSql.Append("LANGUAGE02NAME" + " =  @LANGUAGE02NAME" + " , "); }
                      if (objSysLanguageMaster.mblnLanguage03Name_Changed) { blnExec = true; sbSql.Append("LANGUAGE03NAME" + " =  @LANGUAGE03NAME" + " , "); }
                      if (objSysLanguageMaster.mblnLanguageRemark_Changed) { blnExec = true; sbSql.Append("LANGUAGEREMARK" + " =  @LANGUAGEREMARK" + " , "); }
                      if (objSysLanguageMaster.mblnCreateBy_Changed) { blnExec = true; sbSql.Append("CREATEBY" + " =  @CREATEBY" + " , "); }
                      if (objSysLanguageMaster.mblnCreateDate_Changed) { blnExec = true; sbSql.Append("CREATEDATE" + " =  @CREATEDATE" + " , "); }
                      if (objSysLanguageMaster.mblnUpdatedBy_Changed) { blnExec = true; sbSql.Append("UPDATEDBY" + " =  @UPDATEDBY" + " , "); }
                      if (objSysLanguageMaster.mblnUpdatedDate_Changed) { blnExec = true; sbSql.Append("UPDATEDDATE" + " =  @UPDATEDDATE" + " , "); }
                      // Removes the trailing ' , ' after the last chosen column. Example: with
                      // only Language01Name and UpdatedBy changed, the text ends in '@UPDATEDBY ,
                      // ' and becomes 'LANGUAGE01NAME =  @LANGUAGE01NAME , UPDATEDBY =
                      // @UPDATEDBY'. With no flag set it ends in ' Set ', the last three
                      // characters are not ' , ' and nothing is removed; that statement is never
                      // run.
                      if (sbSql.ToString().Substring(sbSql.Length - " , ".Length, " , ".Length) == " , ") { sbSql.Remove(sbSql.Length - " , ".Length, " , ".Length); } //将多出的","去掉
                      sbSql.Append(" Where ");
                      sbSql.Append("ENGID" + " =  @OriginalClassENGID");

                      //3. 查询参数（Where后面的参数）
                      if (objSysLanguageMaster.mblnEngID_Changed) { lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ENGID", DbType.String, objSysLanguageMaster.EngID)); }
                      // Parameters are added under the same flags as the Set clauses, so each
                      // placeholder in the statement has one parameter and no parameter lacks a
                      // placeholder. A change to one column's condition must be made in both lists
                      // together.
                      if (objSysLanguageMaster.mblnObjectIndex_Changed) { lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@OBJECTINDEX", DbType.Int32, objSysLanguageMaster.ObjectIndex)); }
                      if (objSysLanguageMaster.mblnLanguage01Name_Changed) { lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@LANGUAGE01NAME", DbType.String, objSysLanguageMaster.Language01Name)); }
                      if (objSysLanguageMaster.mblnLanguage02Name_Changed) { lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@LANGUAGE02NAME", DbType.String, objSysLanguageMaster.Language02Name)); }
                      if (objSysLanguageMaster.mblnLanguage03Name_Changed) { lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@LANGUAGE03NAME", DbType.String, objSysLanguageMaster.Language03Name)); }
                      if (objSysLanguageMaster.mblnLanguageRemark_Changed) { lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@LANGUAGEREMARK", DbType.String, objSysLanguageMaster.LanguageRemark)); }
                      if (objSysLanguageMaster.mblnCreateBy_Changed) { lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", DbType.String, objSysLanguageMaster.CreateBy)); }
                      if (objSysLanguageMaster.mblnCreateDate_Changed) { lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", DbType.DateTime, objSysLanguageMaster.CreateDate)); }
                      if (objSysLanguageMaster.mblnUpdatedBy_Changed) { lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objSysLanguageMaster.UpdatedBy)); }
                      if (objSysLanguageMaster.mblnUpdatedDate_Changed) { lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objSysLanguageMaster.UpdatedDate)); }
                      // The key parameter is always added and read from OriginalClass.EngID, so
                      // even a no-op update needs the object's OriginalClass snapshot; the Where
                      // clause therefore finds the row under its stored key after ENGID is edited.
                      lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassENGID", DbType.String, objSysLanguageMaster.OriginalClass.EngID));

                      // With no changed column the command is skipped, RtnRecordCount is 0 and
                      // success stays true, so an unchanged object saves as a no-op rather than as
                      // an error.
                      if (blnExec) { cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sbSql.ToString(), lstIDataParameter, TxObject); }
                      else { cllReturnInfo.RtnRecordCount = 0; }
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
              /// 更新指定的数据库行数据.
              /// <返回>DORLAVEX.Model.ReturnInfo</returns>
              /// </summary>
              /// <param name="objSysLanguageMaster">DORLAVEX.Model.SysLanguageMaster类型的对象</param>
              public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.SysLanguageMaster objSysLanguageMaster)
              {
                  // Opens its own connection and updates without a transaction; failures inside
                  // Update come back in its result, and the outer catch covers only the
                  // connection.
                  DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
                  cllReturnInfo.RtnExecuteSuccess = true;
                  cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                  cllReturnInfo.RtnRecordCount = -1;
                  try
                  {
                      using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                      {
                          cllReturnInfo = Update(CnObject, objSysLanguageMaster, null);
                          DBHelper.CloseConnection(CnObject);
                      }
                  }
                  catch (Exception ex)
                  {
                      cllReturnInfo.RtnExecuteSuccess = false;
                      cllReturnInfo.RtnLastOperateInfo = ex.Message;
                  }

                  return cllReturnInfo;

              }
		    #endregion


		    #region DataTableToProperty（将DataTable的对应行数据转置为类）

              /// <summary>
              /// 将DataTable指定行的数据取出，转置成 DORLAVEX.Model.SysLanguageMaster类型的对象.
              /// <返回>无返回。</returns>
              /// </summary>
              /// <param name="dtTmp">数据来源</param>
              /// <param name="intRow">被转换的行</param>
              /// <param name="objSysLanguageMaster">DORLAVEX.Model.SysLanguageMaster类型的对象</param>
              /// <param name="blnView">是否要将原始值置入原始值对象内</param>
              public void DataTableToProperty(DataTable dtTmp, int intRow, DORLAVEX.Model.SysLanguageMaster objSysLanguageMaster, bool blnView)
              {
                  // Every call gives the model a new OriginalClass, replacing any earlier
                  // snapshot. The snapshot starts as Unchanged and receives values below only for
                  // rows that have an Original version.
                  objSysLanguageMaster.OriginalClass = new DORLAVEX.Model.SysLanguageMaster();
                  objSysLanguageMaster.OriginalClass.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;
                  // mblnObjectInit_Flag is raised on OriginalClass for the whole copy and on the
                  // target only when blnView is true; both are lowered at the end, so they read
                  // true only while this method assigns properties. View and GetListByWhere pass
                  // true, SaveDataTable passes false.
                  objSysLanguageMaster.mblnObjectInit_Flag = blnView;
                  objSysLanguageMaster.OriginalClass.mblnObjectInit_Flag = true;

                  // Maps the DataRow state to the model's status, which Save and SaveList later
                  // dispatch on. Detached has no case, so for such a row RtnRowStatus keeps
                  // whatever value the model already had.
                  switch (dtTmp.Rows[intRow].RowState)
                  {
                      case DataRowState.Deleted: objSysLanguageMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Deleted; break;
                      case DataRowState.Added: objSysLanguageMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New; break;
                      case DataRowState.Modified: objSysLanguageMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified; break;
                      case DataRowState.Unchanged: objSysLanguageMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged; break;
                  }

                  // Each column is copied only when present in the table, so a partial select such
                  // as 'EngID,Language01Name' through GetListByWhere fills just those two
                  // properties and leaves the rest, and their _isNull flags, as the new model had
                  // them.
                  if (dtTmp.Columns.Contains("ENGID"))
                  {
                      //1. 目前值
                      if (dtTmp.Rows[intRow]["ENGID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                      {
                          // DBNull becomes the _isNull flag plus a placeholder value,
                          // DBHelper.StringEmpty for string columns, so the property itself never
                          // holds DBNull; only the flag tells a stored null from a stored empty
                          // text.
                          objSysLanguageMaster.mblnEngID_isNull = true;
                          objSysLanguageMaster.EngID = DBHelper.StringEmpty;
                      }
                      else
                      {
                          objSysLanguageMaster.mblnEngID_isNull = false;
                          // GeVersion picks the version read: Current for most rows, Original for
                          // a deleted row, whose Current values can no longer be read.
                          objSysLanguageMaster.EngID = Convert.ToString(dtTmp.Rows[intRow]["ENGID", GeVersion(dtTmp.Rows[intRow].RowState)]);

                      }
                      //2. 原始值
                      if (objSysLanguageMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                      {
                          // Original values are read only when the status is not New: an Added row
                          // has no Original version in ADO.NET and reading it would throw. For an
                          // Unchanged row Original equals Current; for a Modified row they can
                          // differ and OriginalClass keeps the stored ones.
                          if (dtTmp.Rows[intRow]["ENGID", DataRowVersion.Original] == System.DBNull.Value)
                          {
                              objSysLanguageMaster.OriginalClass.mblnEngID_isNull = true;
                              objSysLanguageMaster.OriginalClass.EngID = DBHelper.StringEmpty;
                          }
                          else
                          {
                              objSysLanguageMaster.OriginalClass.mblnEngID_isNull = false;
                              // This OriginalClass.EngID is the key that Update and Delete put in
                              // their Where clause.
                              objSysLanguageMaster.OriginalClass.EngID = Convert.ToString(dtTmp.Rows[intRow]["ENGID", DataRowVersion.Original]);

                          }
                      }
                  }
                  if (dtTmp.Columns.Contains("OBJECTINDEX"))
                  {
                      //1. 目前值
                      if (dtTmp.Rows[intRow]["OBJECTINDEX", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                      {
                          objSysLanguageMaster.mblnObjectIndex_isNull = true;
                          // A null OBJECTINDEX maps to 0 with mblnObjectIndex_isNull true; the
                          // flag is the only way to tell it from a stored 0.
                          objSysLanguageMaster.ObjectIndex = 0;
                      }
                      else
                      {
                          objSysLanguageMaster.mblnObjectIndex_isNull = false;
                          // Convert.ToInt32 accepts the numeric types a provider may return and
                          // throws if the value does not fit in an Int32, for example a 64-bit
                          // value above 2147483647.
                          objSysLanguageMaster.ObjectIndex = Convert.ToInt32(dtTmp.Rows[intRow]["OBJECTINDEX", GeVersion(dtTmp.Rows[intRow].RowState)]);

                      }
                      //2. 原始值
                      if (objSysLanguageMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                      {
                          if (dtTmp.Rows[intRow]["OBJECTINDEX", DataRowVersion.Original] == System.DBNull.Value)
                          {
                              objSysLanguageMaster.OriginalClass.mblnObjectIndex_isNull = true;
                              objSysLanguageMaster.OriginalClass.ObjectIndex = 0;
                          }
                          else
                          {
                              objSysLanguageMaster.OriginalClass.mblnObjectIndex_isNull = false;
                              // The snapshot gets the same null rule: a null original index is 0
                              // with the OriginalClass flag set.
                              objSysLanguageMaster.OriginalClass.ObjectIndex = Convert.ToInt32(dtTmp.Rows[intRow]["OBJECTINDEX", DataRowVersion.Original]);

                          }
                      }
                  }
                  if (dtTmp.Columns.Contains("LANGUAGE01NAME"))
                  {
                      //1. 目前值
                      if (dtTmp.Rows[intRow]["LANGUAGE01NAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                      {
                          objSysLanguageMaster.mblnLanguage01Name_isNull = true;
                          objSysLanguageMaster.Language01Name = DBHelper.StringEmpty;
                      }
                      else
                      {
                          objSysLanguageMaster.mblnLanguage01Name_isNull = false;
                          // The three language names and the remark follow the ENGID pattern:
                          // Current or Original by row state, DBNull mapped to
                          // DBHelper.StringEmpty with the matching flag set, and Convert.ToString
                          // for any other value.
                          objSysLanguageMaster.Language01Name = Convert.ToString(dtTmp.Rows[intRow]["LANGUAGE01NAME", GeVersion(dtTmp.Rows[intRow].RowState)]);

                      }
                      //2. 原始值
                      if (objSysLanguageMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                      {
                          if (dtTmp.Rows[intRow]["LANGUAGE01NAME", DataRowVersion.Original] == System.DBNull.Value)
                          {
                              objSysLanguageMaster.OriginalClass.mblnLanguage01Name_isNull = true;
                              objSysLanguageMaster.OriginalClass.Language01Name = DBHelper.StringEmpty;
                          }
                          else
                          {
                              objSysLanguageMaster.OriginalClass.mblnLanguage01Name_isNull = false;
                              // For a Modified row, comparing Language01Name with
                              // OriginalClass.Language01Name shows the edit made since the table
                              // was filled.
                              objSysLanguageMaster.OriginalClass.Language01Name = Convert.ToString(dtTmp.Rows[intRow]["LANGUAGE01NAME", DataRowVersion.Original]);

                          }
                      }
                  }
                  if (dtTmp.Columns.Contains("LANGUAGE02NAME"))
                  {
                      //1. 目前值
                      if (dtTmp.Rows[intRow]["LANGUAGE02NAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                      {
                          objSysLanguageMaster.mblnLanguage02Name_isNull = true;
                          objSysLanguageMaster.Language02Name = DBHelper.StringEmpty;
                      }
                      else
                      {
                          objSysLanguageMaster.mblnLanguage02Name_isNull = false;
                          objSysLanguageMaster.Language02Name = Convert.ToString(dtTmp.Rows[intRow]["LANGUAGE02NAME", GeVersion(dtTmp.Rows[intRow].RowState)]);

                      }
                      //2. 原始值
                      if (objSysLanguageMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                      {
                          if (dtTmp.Rows[intRow]["LANGUAGE02NAME", DataRowVersion.Original] == System.DBNull.Value)
                          {
                              objSysLanguageMaster.OriginalClass.mblnLanguage02Name_isNull = true;
                              objSysLanguageMaster.OriginalClass.Language02Name = DBHelper.StringEmpty;
                          }
                          else
                          {
                              objSysLanguageMaster.OriginalClass.mblnLanguage02Name_isNull = false;
                              objSysLanguageMaster.OriginalClass.Language02Name = Convert.ToString(dtTmp.Rows[intRow]["LANGUAGE02NAME", DataRowVersion.Original]);

                          }
                      }
                  }
                  if (dtTmp.Columns.Contains("LANGUAGE03NAME"))
                  {
                      //1. 目前值
                      if (dtTmp.Rows[intRow]["LANGUAGE03NAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                      {
                          objSysLanguageMaster.mblnLanguage03Name_isNull = true;
                          objSysLanguageMaster.Language03Name = DBHelper.StringEmpty;
                      }
                      else
                      {
                          objSysLanguageMaster.mblnLanguage03Name_isNull = false;
                          objSysLanguageMaster.Language03Name = Convert.ToString(dtTmp.Rows[intRow]["LANGUAGE03NAME", GeVersion(dtTmp.Rows[intRow].RowState)]);

                      }
                      //2. 原始值
                      if (objSysLanguageMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                      {
                          if (dtTmp.Rows[intRow]["LANGUAGE03NAME", DataRowVersion.Original] == System.DBNull.Value)
                          {
                              objSysLanguageMaster.OriginalClass.mblnLanguage03Name_isNull = true;
                              objSysLanguageMaster.OriginalClass.Language03Name = DBHelper.StringEmpty;
                          }
                          else
                          {
                              objSysLanguageMaster.OriginalClass.mblnLanguage03Name_isNull = false;
                              objSysLanguageMaster.OriginalClass.Language03Name = Convert.ToString(dtTmp.Rows[intRow]["LANGUAGE03NAME", DataRowVersion.Original]);

                          }
                      }
                  }
                  if (dtTmp.Columns.Contains("LANGUAGEREMARK"))
                  {
                      //1. 目前值
                      if (dtTmp.Rows[intRow]["LANGUAGEREMARK", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                      {
                          objSysLanguageMaster.mblnLanguageRemark_isNull = true;
                          objSysLanguageMaster.LanguageRemark = DBHelper.StringEmpty;
                      }
                      else
                      {
                          objSysLanguageMaster.mblnLanguageRemark_isNull = false;
                          objSysLanguageMaster.LanguageRemark = Convert.ToString(dtTmp.Rows[intRow]["LANGUAGEREMARK", GeVersion(dtTmp.Rows[intRow].RowState)]);

                      }
                      //2. 原始值
                      if (objSysLanguageMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                      {
                          if (dtTmp.Rows[intRow]["LANGUAGEREMARK", DataRowVersion.Original] == System.DBNull.Value)
                          {
                              objSysLanguageMaster.OriginalClass.mblnLanguageRemark_isNull = true;
                              objSysLanguageMaster.OriginalClass.LanguageRemark = DBHelper.StringEmpty;
                          }
                          else
                          {
                              objSysLanguageMaster.OriginalClass.mblnLanguageRemark_isNull = false;
                              objSysLanguageMaster.OriginalClass.LanguageRemark = Convert.ToString(dtTmp.Rows[intRow]["LANGUAGEREMARK", DataRowVersion.Original]);

                          }
                      }
                  }
                  if (dtTmp.Columns.Contains("CREATEBY"))
                  {
                      //1. 目前值
                      if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                      {
                          objSysLanguageMaster.mblnCreateBy_isNull = true;
                          objSysLanguageMaster.CreateBy = DBHelper.StringEmpty;
                      }
                      else
                      {
                          objSysLanguageMaster.mblnCreateBy_isNull = false;
                          // CREATEBY and UPDATEDBY are read as text in the same way; a number or
                          // other type in those columns is turned into its string form by
                          // Convert.ToString.
                          objSysLanguageMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);

                      }
                      //2. 原始值
                      if (objSysLanguageMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                      {
                          if (dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original] == System.DBNull.Value)
                          {
                              objSysLanguageMaster.OriginalClass.mblnCreateBy_isNull = true;
                              objSysLanguageMaster.OriginalClass.CreateBy = DBHelper.StringEmpty;
                          }
                          else
                          {
                              objSysLanguageMaster.OriginalClass.mblnCreateBy_isNull = false;
                              objSysLanguageMaster.OriginalClass.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original]);

                          }
                      }
                  }
                  if (dtTmp.Columns.Contains("CREATEDATE"))
                  {
                      //1. 目前值
                      if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                      {
                          objSysLanguageMaster.mblnCreateDate_isNull = true;
                          // Null dates map to DBHelper.DateEmpty with mblnCreateDate_isNull true;
                          // test the flag, not the date value, to detect a missing date.
                          objSysLanguageMaster.CreateDate = DBHelper.DateEmpty;
                      }
                      else
                      {
                          objSysLanguageMaster.mblnCreateDate_isNull = false;
                          // Convert.ToDateTime takes the stored value; a non-date value in this
                          // column throws here and stops the whole copy.
                          objSysLanguageMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);

                      }
                      //2. 原始值
                      if (objSysLanguageMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                      {
                          if (dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original] == System.DBNull.Value)
                          {
                              objSysLanguageMaster.OriginalClass.mblnCreateDate_isNull = true;
                              objSysLanguageMaster.OriginalClass.CreateDate = DBHelper.DateEmpty;
                          }
                          else
                          {
                              objSysLanguageMaster.OriginalClass.mblnCreateDate_isNull = false;
                              // The original create date is kept in OriginalClass for rows that
                              // are not New, like the other columns.
                              objSysLanguageMaster.OriginalClass.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original]);

                          }
                      }
                  }
                  if (dtTmp.Columns.Contains("UPDATEDBY"))
                  {
                      //1. 目前值
                      if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                      {
                          objSysLanguageMaster.mblnUpdatedBy_isNull = true;
                          objSysLanguageMaster.UpdatedBy = DBHelper.StringEmpty;
                      }
                      else
                      {
                          objSysLanguageMaster.mblnUpdatedBy_isNull = false;
                          objSysLanguageMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);

                      }
                      //2. 原始值
                      if (objSysLanguageMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                      {
                          if (dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original] == System.DBNull.Value)
                          {
                              objSysLanguageMaster.OriginalClass.mblnUpdatedBy_isNull = true;
                              objSysLanguageMaster.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
                          }
                          else
                          {
                              objSysLanguageMaster.OriginalClass.mblnUpdatedBy_isNull = false;
                              objSysLanguageMaster.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original]);

                          }
                      }
                  }
                  if (dtTmp.Columns.Contains("UPDATEDDATE"))
                  {
                      //1. 目前值
                      if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                      {
                          objSysLanguageMaster.mblnUpdatedDate_isNull = true;
                          objSysLanguageMaster.UpdatedDate = DBHelper.DateEmpty;
                      }
                      else
                      {
                          objSysLanguageMaster.mblnUpdatedDate_isNull = false;
                          // UPDATEDDATE follows the CREATEDATE rules: DateEmpty plus flag for
                          // null, Convert.ToDateTime otherwise.
                          objSysLanguageMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);

                      }
                      //2. 原始值
                      if (objSysLanguageMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                      {
                          if (dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original] == System.DBNull.Value)
                          {
                              objSysLanguageMaster.OriginalClass.mblnUpdatedDate_isNull = true;
                              objSysLanguageMaster.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
                          }
                          else
                          {
                              objSysLanguageMaster.OriginalClass.mblnUpdatedDate_isNull = false;
                              objSysLanguageMaster.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]);

                          }
                      }
                  }
                  // Lowers both init flags once every present column has been copied, ending the
                  // window in which they read true.
                  objSysLanguageMaster.mblnObjectInit_Flag = false;
                  objSysLanguageMaster.OriginalClass.mblnObjectInit_Flag = false;
              }
              #endregion


              #region GeVersion 将DataRowState转换成相对应的DataRowVersion

              /// <summary>
              /// Chooses which version of a row's values to read: Original for a Deleted row, since
              /// ADO.NET keeps only that version for it, and Current for every other state,
              /// including Added, which has no Original version.
              /// </summary>
              private DataRowVersion GeVersion(DataRowState drsValue)
              {
                  if (drsValue == DataRowState.Deleted)
                      return DataRowVersion.Original;
                  else
                      return DataRowVersion.Current;

              }
              #endregion


              #region 将DataTable的对应行数据对应转置到对象内的目前值（原始值不处理）

              /// <summary>
              /// 将DataTable指定行的数据对应转置到对象内的目前值（原始值不处理）
              /// <返回>无返回。</returns>
              /// </summary>
              /// <param name="dtTmp">数据来源</param>
              /// <param name="intRow">被转换的行</param>
              /// <param name="objSysLanguageMaster">DORLAVEX.Model.SysLanguageMaster类型的对象</param>
              public void DataTableToPropertyValue(DataTable dtTmp, int intRow, DORLAVEX.Model.SysLanguageMaster objSysLanguageMaster)
              {
                  // Copies only current values: OriginalClass, RtnRowStatus and the init flags are
                  // left untouched, so a model's fields can be refreshed from a row without
                  // resetting the snapshot that Update and Delete key on. Columns missing from the
                  // table are skipped, as in DataTableToProperty.
                  if (dtTmp.Columns.Contains("ENGID"))
                  {
                      //1. 目前值
                      if (dtTmp.Rows[intRow]["ENGID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                      {
                          objSysLanguageMaster.mblnEngID_isNull = true;
                          objSysLanguageMaster.EngID = DBHelper.StringEmpty;
                      }
                      else
                      {
                          objSysLanguageMaster.mblnEngID_isNull = false;
                          // For a deleted row this still reads the Original version through
                          // GeVersion, since its Current values cannot be read.
                          objSysLanguageMaster.EngID = Convert.ToString(dtTmp.Rows[intRow]["ENGID", GeVersion(dtTmp.Rows[intRow].RowState)]);

                      }

                  }
                  if (dtTmp.Columns.Contains("OBJECTINDEX"))
                  {
                      //1. 目前值
                      if (dtTmp.Rows[intRow]["OBJECTINDEX", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                      {
                          objSysLanguageMaster.mblnObjectIndex_isNull = true;
                          // A null index again becomes 0 with the flag set; the flag is the only
                          // way to tell it from a stored 0.
                          objSysLanguageMaster.ObjectIndex = 0;
                      }
                      else
                      {
                          objSysLanguageMaster.mblnObjectIndex_isNull = false;
                          objSysLanguageMaster.ObjectIndex = Convert.ToInt32(dtTmp.Rows[intRow]["OBJECTINDEX", GeVersion(dtTmp.Rows[intRow].RowState)]);

                      }

                  }
                  if (dtTmp.Columns.Contains("LANGUAGE01NAME"))
                  {
                      //1. 目前值
                      if (dtTmp.Rows[intRow]["LANGUAGE01NAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                      {
                          objSysLanguageMaster.mblnLanguage01Name_isNull = true;
                          objSysLanguageMaster.Language01Name = DBHelper.StringEmpty;
                      }
                      else
                      {
                          objSysLanguageMaster.mblnLanguage01Name_isNull = false;
                          // Names and remark use DBHelper.StringEmpty for null with the flag set,
                          // otherwise Convert.ToString of the stored value.
                          objSysLanguageMaster.Language01Name = Convert.ToString(dtTmp.Rows[intRow]["LANGUAGE01NAME", GeVersion(dtTmp.Rows[intRow].RowState)]);

                      }

                  }
                  if (dtTmp.Columns.Contains("LANGUAGE02NAME"))
                  {
                      //1. 目前值
                      if (dtTmp.Rows[intRow]["LANGUAGE02NAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                      {
                          objSysLanguageMaster.mblnLanguage02Name_isNull = true;
                          objSysLanguageMaster.Language02Name = DBHelper.StringEmpty;
                      }
                      else
                      {
                          objSysLanguageMaster.mblnLanguage02Name_isNull = false;
                          objSysLanguageMaster.Language02Name = Convert.ToString(dtTmp.Rows[intRow]["LANGUAGE02NAME", GeVersion(dtTmp.Rows[intRow].RowState)]);

                      }

                  }
                  if (dtTmp.Columns.Contains("LANGUAGE03NAME"))
                  {
                      //1. 目前值
                      if (dtTmp.Rows[intRow]["LANGUAGE03NAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                      {
                          objSysLanguageMaster.mblnLanguage03Name_isNull = true;
                          objSysLanguageMaster.Language03Name = DBHelper.StringEmpty;
                      }
                      else
                      {
                          objSysLanguageMaster.mblnLanguage03Name_isNull = false;
                          objSysLanguageMaster.Language03Name = Convert.ToString(dtTmp.Rows[intRow]["LANGUAGE03NAME", GeVersion(dtTmp.Rows[intRow].RowState)]);

                      }

                  }
                  if (dtTmp.Columns.Contains("LANGUAGEREMARK"))
                  {
                      //1. 目前值
                      if (dtTmp.Rows[intRow]["LANGUAGEREMARK", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                      {
                          objSysLanguageMaster.mblnLanguageRemark_isNull = true;
                          objSysLanguageMaster.LanguageRemark = DBHelper.StringEmpty;
                      }
                      else
                      {
                          objSysLanguageMaster.mblnLanguageRemark_isNull = false;
                          objSysLanguageMaster.LanguageRemark = Convert.ToString(dtTmp.Rows[intRow]["LANGUAGEREMARK", GeVersion(dtTmp.Rows[intRow].RowState)]);

                      }

                  }
                  if (dtTmp.Columns.Contains("CREATEBY"))
                  {
                      //1. 目前值
                      if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                      {
                          objSysLanguageMaster.mblnCreateBy_isNull = true;
                          objSysLanguageMaster.CreateBy = DBHelper.StringEmpty;
                      }
                      else
                      {
                          objSysLanguageMaster.mblnCreateBy_isNull = false;
                          objSysLanguageMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);

                      }

                  }
                  if (dtTmp.Columns.Contains("CREATEDATE"))
                  {
                      //1. 目前值
                      if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                      {
                          objSysLanguageMaster.mblnCreateDate_isNull = true;
                          // Null dates become DBHelper.DateEmpty with the flag set, as in
                          // DataTableToProperty.
                          objSysLanguageMaster.CreateDate = DBHelper.DateEmpty;
                      }
                      else
                      {
                          objSysLanguageMaster.mblnCreateDate_isNull = false;
                          objSysLanguageMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);

                      }

                  }
                  if (dtTmp.Columns.Contains("UPDATEDBY"))
                  {
                      //1. 目前值
                      if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                      {
                          objSysLanguageMaster.mblnUpdatedBy_isNull = true;
                          objSysLanguageMaster.UpdatedBy = DBHelper.StringEmpty;
                      }
                      else
                      {
                          objSysLanguageMaster.mblnUpdatedBy_isNull = false;
                          objSysLanguageMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);

                      }

                  }
                  if (dtTmp.Columns.Contains("UPDATEDDATE"))
                  {
                      //1. 目前值
                      if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                      {
                          objSysLanguageMaster.mblnUpdatedDate_isNull = true;
                          objSysLanguageMaster.UpdatedDate = DBHelper.DateEmpty;
                      }
                      else
                      {
                          objSysLanguageMaster.mblnUpdatedDate_isNull = false;
                          objSysLanguageMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);

                      }

                  }
              }
              #endregion


              #region Save（内部抽象类，只负责数据储存用）

              /// <summary>
              /// 保存该类内的数据.保存之前先行判断如何保存（新增/修改）
              /// <返回>单笔CLM.Model.ReturnInfo类型的对象</returns>
              /// </summary>
              /// <param name="CnObject">CnObject 类型:System.Data.SqlClient.SqlConnection(数据库连接对象)</param>
              /// <param name="objSysLanguageMaster">DORLAVEX.Model.SysLanguageMaster类型的对象</param>
              /// <param name="TxObject">TxObject 类型:System.Data.SqlClient.SqlTransaction(事务对象)</param>
              public DORLAVEX.Model.ReturnInfo Save(IDbConnection CnObject, DORLAVEX.Model.SysLanguageMaster objSysLanguageMaster, IDbTransaction TxObject)
              {
                  // sbMessage is never appended to, so a caught error comes back as a line break
                  // followed by the exception message.
                  StringBuilder sbMessage = new StringBuilder();
                  DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
                  // These defaults are what the caller gets when the status matches no branch
                  // below: success true and count -1 with no database call.
                  cllReturnInfo.RtnExecuteSuccess = true;
                  cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                  cllReturnInfo.RtnRecordCount = -1;
                  try
                  {
                      // Dispatches on RtnRowStatus. Unchanged, or any status other than Deleted,
                      // Modified and New, matches none of the branches and returns the defaults
                      // without touching the database.
                      if (objSysLanguageMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                      {
                          // Delete, Update and Insert catch their own errors, so the outer catch
                          // only handles failures outside them, such as reading the status of a
                          // null model.
                          cllReturnInfo = Delete(CnObject, objSysLanguageMaster, TxObject);

                      }
                      else if(objSysLanguageMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                      {
                          cllReturnInfo = Update(CnObject, objSysLanguageMaster, TxObject);
                      }
                      else if (objSysLanguageMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                      {
                          cllReturnInfo = Insert(CnObject, objSysLanguageMaster, TxObject);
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
              /// 在默认数据库内插入或修改该类的数据.保存之前先行判断如何保存（新增/修改）
              /// <返回>单笔CLM.Model.ReturnInfo类型的对象</returns>
              /// </summary>
              /// <param name="objSysLanguageMaster">DORLAVEX.Model.SysLanguageMaster类型的对象</param>
              public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.SysLanguageMaster objSysLanguageMaster)
              {
                  // Same defaults as the connection overload; a model with no matching status
                  // returns them after the connection has been opened and closed.
                  DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
                  cllReturnInfo.RtnExecuteSuccess = true;
                  cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                  cllReturnInfo.RtnRecordCount = -1;
                  try
                  {
                      using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                      {
                          // Same dispatch as the connection overload, but each branch runs on this
                          // method's own connection with no transaction.
                          if (objSysLanguageMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                          {
                              cllReturnInfo = Delete(CnObject, objSysLanguageMaster, null);

                          }
                          else if (objSysLanguageMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                          {
                              cllReturnInfo = Update(CnObject, objSysLanguageMaster, null);
                          }
                          else if (objSysLanguageMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                          {
                              cllReturnInfo = Insert(CnObject, objSysLanguageMaster, null);
                          }

                          // Closes the connection before the using block disposes it; reached
                          // after any branch, or after none matched.
                          DBHelper.CloseConnection(CnObject);
                      }
                  }
                  catch (Exception ex)
                  {
                      // Catches failures from opening or closing the connection; the inner write
                      // methods report their own errors in their result.
                      cllReturnInfo.RtnExecuteSuccess = false;
                      cllReturnInfo.RtnLastOperateInfo = ex.Message;
                      return cllReturnInfo;
                  }

                  return cllReturnInfo;


              }

              #endregion


              #region SaveData（保存整个DataSet内的数据）

              /// <summary>
              /// 将整个数据表内的数据存入数据库内.
              /// <返回>单笔CLM.Model.ReturnInfo类型的对象</returns>
              /// </summary>
              /// <param name="CnObject">CnObject 类型:System.Data.SqlClient.SqlConnection(数据库连接对象)</param>
              /// <param name="dtSave">要储存的数据集合</param>
              /// <param name="TxObject">TxObject 类型:System.Data.SqlClient.SqlTransaction(事务对象)</param>
              public DORLAVEX.Model.ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
              {
                  DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
                  cllReturnInfo.RtnExecuteSuccess = true;
                  cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                  // The count starts at 0 here rather than -1, because it is accumulated row by
                  // row across the three passes.
                  cllReturnInfo.RtnRecordCount = 0;
                  int intReturnRecordCount = 0;

                  try
                  {
                      //先删除
                      for (int i = 0; i < dtSave.Rows.Count; i++)
                      {
                          // The first pass takes only Deleted rows. DataTable.Rows still lists
                          // deleted rows until AcceptChanges is called, and this method never
                          // calls it, so every row keeps its state after the save.
                          switch (dtSave.Rows[i].RowState)
                          {
                              case DataRowState.Deleted: break;
                              default: continue;
                          }

                          // Each row gets a new model so no values or flags carry over from the
                          // previous row.
                          DORLAVEX.Model.SysLanguageMaster objSysLanguageMaster = new DORLAVEX.Model.SysLanguageMaster();
                          // For a deleted row GeVersion makes both current and original values
                          // come from the Original version; Delete then uses OriginalClass.EngID.
                          DataTableToProperty(dtSave, i, objSysLanguageMaster, false);
                          cllReturnInfo = Delete(CnObject, objSysLanguageMaster, TxObject);
                          objSysLanguageMaster = null;
                          // The first failure returns at once with that call's result, whose
                          // RtnRecordCount is the failing call's count rather than the running
                          // total; writes already made stay in TxObject for the caller to end.
                          if (cllReturnInfo.RtnExecuteSuccess != true)
                          {
                              return cllReturnInfo;
                          }
                          // Counts rows processed, not records affected: a delete that matched no
                          // stored row still adds 1.
                          intReturnRecordCount += 1;

                      }

                      //再修改
                      for (int i = 0; i < dtSave.Rows.Count; i++)
                      {
                          // Second pass: Modified rows. Because deletes run first and inserts
                          // last, a key freed by a deleted row is already gone before an added row
                          // carrying that key is inserted.
                          switch (dtSave.Rows[i].RowState)
                          {
                              case DataRowState.Modified: break;
                              default: continue;
                          }

                          DORLAVEX.Model.SysLanguageMaster objSysLanguageMaster = new DORLAVEX.Model.SysLanguageMaster();
                          DataTableToProperty(dtSave, i, objSysLanguageMaster, false);
                          // Save dispatches on the status DataTableToProperty set, Modified for
                          // these rows, so this ends in Update with the row's Original ENGID in
                          // the Where clause. Which columns it writes depends on the model's
                          // _Changed flags after the copy.
                          cllReturnInfo = Save(CnObject, objSysLanguageMaster, TxObject);

                          if (cllReturnInfo.RtnExecuteSuccess != true)
                          {
                              return cllReturnInfo;
                          }
                          intReturnRecordCount += 1;
                      }

                      //再新增
                      for (int i = 0; i < dtSave.Rows.Count; i++)
                      {
                          // Third pass: Added rows, which become New models and reach Insert
                          // through Save; their OriginalClass stays empty because an Added row has
                          // no Original version.
                          switch (dtSave.Rows[i].RowState)
                          {
                              case DataRowState.Added: break;
                              default: continue;
                          }

                          DORLAVEX.Model.SysLanguageMaster objSysLanguageMaster = new DORLAVEX.Model.SysLanguageMaster();
                          DataTableToProperty(dtSave, i, objSysLanguageMaster, false);
                          cllReturnInfo = Save(CnObject, objSysLanguageMaster, TxObject);

                          if (cllReturnInfo.RtnExecuteSuccess != true)
                          {
                              return cllReturnInfo;
                          }
                          intReturnRecordCount += 1;
                      }
                      // Example: a table with 2 deleted, 1 modified and 3 added rows that all
                      // succeed returns count 6, with the rest of the result taken from the last
                      // insert. Unchanged and Detached rows are skipped and not counted, and an
                      // empty table returns the defaults with count 0.
                      cllReturnInfo.RtnRecordCount = intReturnRecordCount;
                      return cllReturnInfo;
                  }
                  catch (Exception ex)
                  {
                      cllReturnInfo.RtnExecuteSuccess = false;
                      // Reached only for exceptions outside the inner writes, such as a null
                      // dtSave or a conversion error in DataTableToProperty; the count is then
                      // left at its last value.
                      cllReturnInfo.RtnLastOperateInfo = ex.Message;
                      return cllReturnInfo;
                  }

              }

              /// <summary>
              /// 将整个数据表内的数据存入数据库内.
              /// <返回>单笔CLM.Model.ReturnInfo类型的对象</returns>
              /// </summary>
              /// <param name="dtSave">要储存的数据集合</param>
              public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
              {
                  DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
                  cllReturnInfo.RtnExecuteSuccess = true;
                  cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                  // Starts at count 0 like the connection overload, so a failure to open the
                  // connection returns 0 with the error message.
                  cllReturnInfo.RtnRecordCount = 0;

                  try
                  {
                      using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                      {
                          // All three passes share one transaction opened here. The final success
                          // flag is passed to DBHelper.CloseTransaction, so the transaction is
                          // ended according to whether every row went through.
                          IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
                          cllReturnInfo = SaveDataTable(CnObject, dtSave, TxObject);
                          // Reached on both success and failure of the passes, because
                          // SaveDataTable reports failures in its result instead of throwing.
                          DBHelper.CloseTransaction(TxObject, cllReturnInfo.RtnExecuteSuccess);
                          DBHelper.CloseConnection(CnObject);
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

              #endregion

              #region SaveList（保存整个IList内的数据）

              /// <summary>
              /// 将整个对象集内的数据存入数据库内.
              /// <返回>单笔CLM.Model.ReturnInfo类型的对象</returns>
              /// </summary>
              /// <param name="CnObject">CnObject 类型:System.Data.SqlClient.SqlConnection(数据库连接对象)</param>
              /// <param name="lstData">要储存的数据列表</param>
              /// <param name="TxObject">TxObject 类型:System.Data.SqlClient.SqlTransaction(事务对象)</param>
              public DORLAVEX.Model.ReturnInfo SaveList(IDbConnection CnObject, IList<DORLAVEX.Model.SysLanguageMaster> lstData, IDbTransaction TxObject)
              {
                  // Same three ordered passes as SaveDataTable, but over models whose RtnRowStatus
                  // the caller has set. Update and Insert are called directly instead of through
                  // Save, and the models are used as given, so deleted and modified ones need
                  // OriginalClass.EngID filled.
                  DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
                  cllReturnInfo.RtnExecuteSuccess = true;
                  cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                  cllReturnInfo.RtnRecordCount = 0;
                  int intReturnRecordCount = 0;

                  try
                  {
                      //先删除
                      for (int i = 0; i < lstData.Count; i++)
                      {
                          // Models in any status other than Deleted, Modified and New are skipped
                          // in all three passes and not counted.
                          if (lstData[i].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                          {
                              cllReturnInfo = Delete(CnObject, lstData[i], TxObject);

                              // The first failed model ends the method with that model's result;
                              // later models are not written.
                              if (cllReturnInfo.RtnExecuteSuccess != true)
                              {
                                  return cllReturnInfo;
                              }
                              intReturnRecordCount += 1;
                          }
                      }

                      //再修改
                      for (int i = 0; i < lstData.Count; i++)
                      {
                          if (lstData[i].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                          {
                              // Update writes only the fields flagged as changed on this model,
                              // and writes nothing, counting 0, when none are.
                              cllReturnInfo = Update(CnObject, lstData[i], TxObject);

                              if (cllReturnInfo.RtnExecuteSuccess != true)
                              {
                                  return cllReturnInfo;
                              }
                              intReturnRecordCount += 1;
                          }
                      }

                      //再新增
                      for (int i = 0; i < lstData.Count; i++)
                      {
                          if (lstData[i].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                          {
                              // Insert writes all ten columns of the model, so every property
                              // should hold its intended value before the save.
                              cllReturnInfo = Insert(CnObject, lstData[i], TxObject);

                              if (cllReturnInfo.RtnExecuteSuccess != true)
                              {
                                  return cllReturnInfo;
                              }
                              intReturnRecordCount += 1;
                          }
                      }
                      // Example: a list with one Deleted, two Modified, one Unchanged and one New
                      // model, all succeeding, gives count 4.
                      cllReturnInfo.RtnRecordCount = intReturnRecordCount;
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
              /// 将整个数据列表内的数据存入数据库内.
              /// <返回>单笔CLM.Model.ReturnInfo类型的对象</returns>
              /// </summary>
              /// <param name="lstData">要储存的数据集合</param>
              public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.SysLanguageMaster> lstData)
              {
                  DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
                  cllReturnInfo.RtnExecuteSuccess = true;
                  cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                  // Count starts at 0, matching the connection overload.
                  cllReturnInfo.RtnRecordCount = 0;

                  try
                  {
                      using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                      {
                          // One transaction covers the whole list; the success flag handed to
                          // DBHelper.CloseTransaction decides how it is ended.
                          IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
                          cllReturnInfo = SaveList(CnObject, lstData, TxObject);
                          DBHelper.CloseTransaction(TxObject, cllReturnInfo.RtnExecuteSuccess);
                          DBHelper.CloseConnection(CnObject);
                      }

                      // Returned after the using block has disposed the connection.
                      return cllReturnInfo;

                  }
                  catch (Exception ex)
                  {
                      cllReturnInfo.RtnExecuteSuccess = false;
                      cllReturnInfo.RtnLastOperateInfo = ex.Message;

                      return cllReturnInfo;
                  }
              }

              #endregion


              #region View（传入参数后取得数据库内数据后转置入当前类属性）

              /// <summary>
              /// 取得数据库内数据后转置入当前类属性.
              /// <返回>无返回。</returns>
              /// </summary>
              /// <param name="CnObject">CnObject 类型:System.Data.SqlClient.SqlConnection(数据库连接对象)</param>
              /// <param name="TxObject">TxObject 类型:System.Data.SqlClient.SqlTransaction(事务对象)</param>
              public DORLAVEX.Model.SysLanguageMaster View(IDbConnection CnObject, string strEngID, IDbTransaction TxObject)
              {
                  // Returns a new model rather than filling this instance. It starts as New with
                  // success true, and is returned in that state with default values when no row
                  // has the key.
                  DataTable dtTmp = new DataTable();
                  DORLAVEX.Model.SysLanguageMaster objSysLanguageMaster = new DORLAVEX.Model.SysLanguageMaster();
                  objSysLanguageMaster.RtnExecuteSuccess = true;
                  objSysLanguageMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
                  objSysLanguageMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;

                  try
                  {
                      StringBuilder sbSql = new StringBuilder();

                      sbSql.Append(" Select ");
                      sbSql.Append(" EngID,ObjectIndex,Language01Name,Language02Name,Language03Name,LanguageRemark,CreateBy,CreateDate,UpdatedBy,UpdatedDate ");
                      sbSql.Append(" From SYSLANGUAGEMASTER");
                      sbSql.Append(" Where ");
                      // The key is placed into the SQL text as the string DBHelper.FormatString
                      // produces, not as a bound parameter as in the write methods.
                      sbSql.Append("ENGID" + " =  " + DBHelper.FormatString(strEngID).ToString());

                      // Runs on the caller's connection, inside TxObject when one is given.
                      dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sbSql.ToString(), TxObject);

                      // A table with no columns is treated as a failed read and raised with the
                      // SQL text; a table with columns but no rows is an ordinary miss.
                      if (dtTmp.Columns.Count == 0) { throw new Exception(sbSql.ToString() + "\r\n" + "Read Data Error"); }
                      // Only the first row is copied, with blnView true, so the model also gets an
                      // OriginalClass snapshot that a later Update or Delete can key on.
                      if (dtTmp.Rows.Count > 0) { DataTableToProperty(dtTmp, 0, objSysLanguageMaster, true); }
                  }
                  catch (Exception ex)
                  {
                      // Errors reach the caller as a plain Exception carrying only the original
                      // message; the model built here is not returned in that case.
                      objSysLanguageMaster.RtnExecuteSuccess = false;
                      objSysLanguageMaster.RtnLastOperateInfo = ex.Message;
                      throw new Exception(ex.Message);
                  }
                  return objSysLanguageMaster;
              }

              /// <summary>
              /// 取得数据库内数据后转置入当前类属性.
              /// <返回>无返回。</returns>
              /// </summary>
              public DORLAVEX.Model.SysLanguageMaster View(string strEngID)
              {
                  // Initial model for this overload; on success it is replaced by the one the
                  // connection overload returns.
                  DORLAVEX.Model.SysLanguageMaster objSysLanguageMaster = new DORLAVEX.Model.SysLanguageMaster();
                  objSysLanguageMaster.RtnExecuteSuccess = true;
                  objSysLanguageMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
                  objSysLanguageMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;

                  try
                  {
                      // Opens its own connection and reads without a transaction; any failure is
                      // rethrown with its message.
                      using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                      {
                          objSysLanguageMaster = View(CnObject, strEngID, null);
                          DBHelper.CloseConnection(CnObject);
                      }
                  }
                  catch (Exception ex)
                  {
                      objSysLanguageMaster.RtnExecuteSuccess = false;
                      objSysLanguageMaster.RtnLastOperateInfo = ex.Message;
                      throw new Exception(ex.Message);
                  }
                  return objSysLanguageMaster;
              }


              #endregion


              #region GetDataTableByKey（传入参数后取得符合条件的数据集合后以DataTable方式传回）

              /// <summary>
              /// 取得数据库内符合条件的数据集合后以DataTable方式传回.
              /// <返回>DataTable类型的数据集合。</returns>
              /// </summary>
              /// <param name="CnObject">CnObject 类型:System.Data.SqlClient.SqlConnection(数据库连接对象)</param>
              /// <param name="TxObject">TxObject 类型:System.Data.SqlClient.SqlTransaction(事务对象)</param>
              public DataTable GetDataTableByKey(IDbConnection CnObject, string strEngID, IDbTransaction TxObject)
              {
                  // Same query as View, but returned as a DataTable without mapping to a model.
                  // Status goes to the shared cllReturnInfo field, whose RtnRecordCount becomes
                  // the number of rows found.
                  DataTable dtTmp = new DataTable();
                  cllReturnInfo.RtnExecuteSuccess = true;
                  cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                  cllReturnInfo.RtnRecordCount = -1;
                  try
                  {
                      StringBuilder sbSql = new StringBuilder();

                      sbSql.Append(" Select ");
                      sbSql.Append(" EngID,ObjectIndex,Language01Name,Language02Name,Language03Name,LanguageRemark,CreateBy,CreateDate,UpdatedBy,UpdatedDate ");
                      sbSql.Append(" From SYSLANGUAGEMASTER");
                      sbSql.Append(" Where ");
                      // The key is embedded as text through DBHelper.FormatString, as in View.
                      sbSql.Append("ENGID" + " =  " + DBHelper.FormatString(strEngID).ToString());

                      dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sbSql.ToString(), TxObject);

                      cllReturnInfo.RtnExecuteSuccess = true;
                      cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                      // On success the field holds success true, an empty message and the row
                      // count, 0 when the key is absent.
                      cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
                  }
                  catch (Exception ex)
                  {
                      cllReturnInfo.RtnExecuteSuccess = false;
                      cllReturnInfo.RtnLastOperateInfo = ex.Message;
                      dtTmp = new DataTable();
                      // The field records the failure before a plain Exception with the same
                      // message is thrown; the empty table assigned just before is not returned.
                      throw new Exception(ex.Message);
                  }
                  return dtTmp;
              }

              /// <summary>
              /// 取得数据库内符合条件的数据集合后以DataTable方式传回.
              /// <返回>DataTable类型的数据集合。</returns>
              /// </summary>
              public DataTable GetDataTableByKey(string strEngID)
              {
                  DataTable dtTmp = new DataTable();
                  cllReturnInfo.RtnExecuteSuccess = true;
                  cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                  cllReturnInfo.RtnRecordCount = -1;
                  try
                  {
                      // Opens a connection directly, without a using block, and closes it after
                      // the query; the query status is written into cllReturnInfo a second time
                      // here.
                      IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString());
                      dtTmp = GetDataTableByKey(CnObject, strEngID, null);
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


              #endregion


              #region GetDataTable传入条件的方式取得DataTable列表

              /// <summary>
              /// 取得数据库内符合条件后通过DataTable形式传回.
              /// <返回>DataTable类型数据对象.</returns>
              /// </summary>
              /// <param name="CnObject">CnObject 类型:System.Data.SqlClient.SqlConnection(数据库连接对象)</param>
              /// <param name="TxObject">TxObject 类型:System.Data.SqlClient.SqlTransaction(事务对象)</param>
              /// <param name="strSelectField">查询字段(不需要输入select)</param>
              /// <param name="strWhere">where条件(不需要输入where)</param>
              /// <param name="strOrderBy">排序条件(不需要输入order by)</param>
              public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
              {
                  DataTable dtTmp = new DataTable();
                  cllReturnInfo.RtnExecuteSuccess = true;
                  cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                  cllReturnInfo.RtnRecordCount = -1;
                  try
                  {
                      // The three text arguments are spliced into the SQL as given. Example:
                      // ('EngID,ObjectIndex', 'ObjectIndex > 3', 'EngID') gives ' Select
                      // EngID,ObjectIndex From SYSLANGUAGEMASTER Where ObjectIndex > 3 Order By
                      // EngID'.
                      StringBuilder sbSql = new StringBuilder();

                      sbSql.Append(" Select " + strSelectField + " From SYSLANGUAGEMASTER");

                      // Empty strWhere or strOrderBy drops that clause. A null one throws on
                      // Length and is rethrown, while a null strSelectField concatenates as an
                      // empty string and leaves ' Select  From'.
                      if (strWhere.Length > 0) { sbSql.Append(" Where "); sbSql.Append(strWhere); }
                      if (strOrderBy.Length > 0) { sbSql.Append(" Order By "); sbSql.Append(strOrderBy); }

                      dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sbSql.ToString(), TxObject);

                      cllReturnInfo.RtnExecuteSuccess = true;
                      cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                      // RtnRecordCount in the shared field becomes the number of rows returned.
                      cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
                  }
                  catch (Exception ex)
                  {
                      // The failure is recorded in cllReturnInfo before being rethrown as a plain
                      // Exception with the same message.
                      cllReturnInfo.RtnExecuteSuccess = false;
                      cllReturnInfo.RtnLastOperateInfo = ex.Message;
                      throw new Exception(ex.Message);
                  }

                  return dtTmp;
              }


              /// <summary>
              /// 取得数据库内符合条件后通过DataTable形式传回.
              /// <返回>DataTable类型数据对象.</returns>
              /// </summary>
              /// <param name="strSelectField">查询字段(不需要输入select)</param>
              /// <param name="strWhere">where条件(不需要输入where)</param>
              /// <param name="strOrderBy">排序条件(不需要输入order by)</param>
              public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
              {
                  DataTable dtTmp = new DataTable();
                  cllReturnInfo.RtnExecuteSuccess = true;
                  cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                  cllReturnInfo.RtnRecordCount = -1;
                  try
                  {
                      // Opens its own connection, queries without a transaction and closes it; the
                      // status is then written into cllReturnInfo again.
                      using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                      {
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

              #endregion


              #region GetListByWhere传入条件的方式取得对象列表

              /// <summary>
              /// 取得数据库内符合条件后通过对象列表IList形式传回.
              /// <返回>IList类型数据对象.</returns>
              /// </summary>
              /// <param name="CnObject">CnObject 类型:System.Data.SqlClient.SqlConnection(数据库连接对象)</param>
              /// <param name="TxObject">TxObject 类型:System.Data.SqlClient.SqlTransaction(事务对象)</param>
              /// <param name="strSelectField">查询字段(不需要输入select)</param>
              /// <param name="strWhere">where条件(不需要输入where)</param>
              /// <param name="strOrderBy">排序条件(不需要输入order by)</param>
              public IList<DORLAVEX.Model.SysLanguageMaster> GetListByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
              {
                  // Result list, empty when the query returns no rows; the status goes to the
                  // shared cllReturnInfo field.
                  IList<DORLAVEX.Model.SysLanguageMaster> lstTmp = new List<DORLAVEX.Model.SysLanguageMaster>();
                  cllReturnInfo.RtnExecuteSuccess = true;
                  cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                  cllReturnInfo.RtnRecordCount = -1;
                  try
                  {
                      DataTable dtTmp = new DataTable();
                      StringBuilder sbSql = new StringBuilder();

                      // Select list, condition and ordering are spliced in as in
                      // GetDataTableByWhere, with the same rules for empty and null arguments.
                      sbSql.Append(" Select " + strSelectField + " From SYSLANGUAGEMASTER");

                      if (strWhere.Length > 0) { sbSql.Append(" Where "); sbSql.Append(strWhere); }
                      if (strOrderBy.Length > 0) { sbSql.Append(" Order By "); sbSql.Append(strOrderBy); }

                      dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sbSql.ToString(), TxObject);

                      // Each result row becomes a new model through DataTableToProperty with
                      // blnView true, so each gets a fresh OriginalClass snapshot and a status
                      // from its row state. Columns left out of strSelectField stay at the model's
                      // defaults.
                      for (int i = 0; i < dtTmp.Rows.Count; i++)
                      {
                          DORLAVEX.Model.SysLanguageMaster objTempModel = new DORLAVEX.Model.SysLanguageMaster();
                          DataTableToProperty(dtTmp, i, objTempModel, true);
                          lstTmp.Add(objTempModel);
                      }

                      cllReturnInfo.RtnExecuteSuccess = true;
                      cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                      // The count stored equals the number of models in the list.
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
              /// 取得数据库内符合条件后通过对象列表IList形式传回.
              /// <返回>IList类型数据对象.</returns>
              /// </summary>
              /// <param name="strSelectField">查询字段(不需要输入select)</param>
              /// <param name="strWhere">where条件(不需要输入where)</param>
              /// <param name="strOrderBy">排序条件(不需要输入order by)</param>
              public IList<DORLAVEX.Model.SysLanguageMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
              {
                  IList<DORLAVEX.Model.SysLanguageMaster> lstTmp = new List<DORLAVEX.Model.SysLanguageMaster>();
                  cllReturnInfo.RtnExecuteSuccess = true;
                  cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                  cllReturnInfo.RtnRecordCount = -1;
                  try
                  {
                      // Own connection, no transaction; the connection is closed before the status
                      // is written.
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

              #endregion


              #region ValueNext取得下一个代码值
           
              /// <summary>
              /// 传入参数取得严格排序后的下一个代码值.
              /// </summary>
              /// <param name="strAndWhere">附加的查询条件(必须从and开始)</param>
              public string ValueNext(string strEngID, string strAndWhere)
              {
                  // Steps through ENGID values in the database's ordering: with a key it returns
                  // the smallest ENGID greater than it, with a blank key the largest ENGID in the
                  // table.
                  StringBuilder sbSql = new StringBuilder();
                  DataTable dtTmp = new DataTable();
                  // A key of only spaces counts as blank after Trim, but the untrimmed key is what
                  // gets returned when nothing is found.
                  if (strEngID.Trim().Length > 0)
                  {
                      sbSql.Append(" Select  Min  ( ENGID )  as ENGID");
                      sbSql.Append(" From SYSLANGUAGEMASTER");
                      // The key is compared as text through DBHelper.FormatString, so the order is
                      // the database's ordering for that column.
                      sbSql.Append(" Where ENGID > " + DBHelper.FormatString(strEngID).ToString());

                  }
                  else
                  {
                      sbSql.Append(" Select  Max  ( ENGID )  as ENGID");
                      sbSql.Append(" From SYSLANGUAGEMASTER");
                      // 'Where 1 = 1' gives strAndWhere a Where clause to follow in this branch as
                      // well.
                      sbSql.Append(" Where 1 = 1");

                  }
                  // strAndWhere is appended with no separator, so it must begin with a space, for
                  // example ' And ObjectIndex = 1'. The query runs on its own connection from the
                  // connection string, outside any caller's transaction.
                  dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), sbSql.ToString() + strAndWhere);
                  // With no row at all the input key is returned unchanged.
                  if (dtTmp.Rows.Count == 0) { return strEngID; }
                  // A null aggregate means no ENGID lies beyond the key, and the input is
                  // returned. Example: with keys A, B and C, ValueNext('B', '') gives 'C',
                  // ValueNext('C', '') gives 'C' again, and ValueNext('', '') gives 'C'.
                  return dtTmp.Rows[0]["ENGID"] == System.DBNull.Value ? strEngID : Convert.ToString(dtTmp.Rows[0]["ENGID"]);

              }
		    #endregion


              #region ValueForward取得上一个代码值
             
              /// <summary>
              /// 传入参数取得严格排序后的上一个代码值.
              /// </summary>
              /// <param name="strAndWhere">附加的查询条件(必须从and开始)</param>
              public string ValueForward(string strEngID, string strAndWhere)
              {
                  // Mirror of ValueNext: with a key it returns the largest ENGID below it, with a
                  // blank key the smallest ENGID in the table.
                  StringBuilder sbSql = new StringBuilder();
                  DataTable dtTmp = new DataTable();
                  if (strEngID.Trim().Length > 0)
                  {
                      sbSql.Append(" Select  Max  ( ENGID )  as ENGID");
                      sbSql.Append(" From SYSLANGUAGEMASTER");
                      // Strictly less than, so the key itself is never returned by the query; it
                      // only comes back when nothing lies before it.
                      sbSql.Append(" Where ENGID < " + DBHelper.FormatString(strEngID).ToString());

                  }
                  else
                  {
                      sbSql.Append(" Select  Min  ( ENGID )  as ENGID");
                      sbSql.Append(" From SYSLANGUAGEMASTER");
                      sbSql.Append(" Where 1 = 1");

                  }
                  // strAndWhere is appended as in ValueNext and must begin with a space; the query
                  // opens its own connection from the connection string.
                  dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), sbSql.ToString() + strAndWhere);
                  if (dtTmp.Rows.Count == 0) { return strEngID; }
                  // Example: with keys A, B and C, ValueForward('B', '') gives 'A',
                  // ValueForward('A', '') gives 'A' again, and a blank key gives 'A', the first
                  // key, while ValueNext with a blank key gives the last.
                  return dtTmp.Rows[0]["ENGID"] == System.DBNull.Value ? strEngID : Convert.ToString(dtTmp.Rows[0]["ENGID"]);
              }

              #endregion
  
  #endregion

        /// <summary>
        /// Set by Dispose(bool) so that later calls do nothing more.
        /// </summary>
        private bool disposedValue = false;		// To detect redundant calls

		    #region Object的解构函数
    
              /// <summary>
              /// The instance holds no connections or other resources of its own, so disposing only
              /// marks disposedValue; the disposing branch has nothing to release.
              /// </summary>
              protected virtual void Dispose(bool disposing)
		    {
			    if(!this.disposedValue)
			    {
				    if(disposing)
				    {
				    }
			    }
			    this.disposedValue = true;
		    }
		
		    #region IDisposable Support
		    /// <summary>
		    /// Public entry point of the IDisposable pattern: runs Dispose(true) and tells the
		    /// garbage collector not to finalize this object.
		    /// </summary>
		    public void Dispose()
		    {
			    Dispose(true);
			    GC.SuppressFinalize(this);
		    }
		    #endregion

		    #endregion
	}
}
