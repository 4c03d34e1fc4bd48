/*
 * Reads and writes rows of the CURRENCYMASTER table as CurrencyMaster models, running SQL through
 * DBHelper. Each operation has two overloads: one uses a caller-supplied connection and optional
 * transaction, and one opens its own connection from Common.GetConnectionString(). Write methods
 * catch their errors and report them in a returned ReturnInfo, while read methods record status in
 * the shared cllReturnInfo field and rethrow. DataTableToProperty turns a DataRow into a model
 * plus an OriginalClass snapshot of the row's original values, and Delete and Update match rows on
 * that snapshot's CurrencyID. The batch savers process deletes, then updates, then inserts, and
 * stop at the first failure.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using DORLAVEX.Model;
namespace DORLAVEX.DAL
{
    /// <summary>
    /// Its only fields are cllReturnInfo and the disposed flag, so one instance can serve many
    /// calls; Dispose releases nothing.
    /// </summary>
    public class CurrencyMaster_Entity : IDisposable
    {
        /// <summary>
        /// Status of the most recent GetDataTableByKey, GetDataTableByWhere or GetListByWhere call.
        /// Each of those resets it on entry and overwrites it when it finishes. The Insert, Delete,
        /// Update and Save methods leave it untouched and return their own ReturnInfo instead.
        /// </summary>
        public ReturnInfo cllReturnInfo = new ReturnInfo();
        #region 插入

        /// <summary>
        /// 插入-使用指定数据连接(自动)
        /// </summary>
        /// <param name="CnObject">数据连接</param>
        /// <param name="objCurrencyMaster">Model</param>
        /// <param name="TxObject">数据事务</param>
        /// <returns>RtnInfo</returns>
        public ReturnInfo Insert(IDbConnection CnObject, CurrencyMaster objCurrencyMaster, IDbTransaction TxObject)
        {
            // Starts as a success with RtnRecordCount -1; the -1 survives only if something throws
            // before the command's count is assigned.
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            List<IDataParameter> listParameter = new List<IDataParameter>();
            try
            {
                StringBuilder stbSQLCommand = new StringBuilder();
                stbSQLCommand.Append(" Insert Into CURRENCYMASTER");
                stbSQLCommand.Append(" ( ");
                stbSQLCommand.Append("CURRENCYID" + " , ");
                stbSQLCommand.Append("CURRENCYNAME" + " , ");
                stbSQLCommand.Append("CURRENCYRATE" + " , ");
                stbSQLCommand.Append("LOCALFLAG" + " , ");
                stbSQLCommand.Append("CREATEBY" + " , ");
                stbSQLCommand.Append("CREATEDATE" + " , ");
                stbSQLCommand.Append("UPDATEDBY" + " , ");
                // The column list ends without a separator, whereas every value placeholder below
                // is followed by " , " and the last one is trimmed afterwards; keep the two lists
                // in the same order.
                stbSQLCommand.Append("UPDATEDDATE");
                stbSQLCommand.Append(" ) ");
                stbSQLCommand.Append(" Values ");
                stbSQLCommand.Append(" ( ");
                stbSQLCommand.Append("@CURRENCYID" + " , ");
                stbSQLCommand.Append("@CURRENCYNAME" + " , ");
                stbSQLCommand.Append("@CURRENCYRATE" + " , ");
                stbSQLCommand.Append("@LOCALFLAG" + " , ");
                stbSQLCommand.Append("@CREATEBY" + " , ");
                stbSQLCommand.Append("@CREATEDATE" + " , ");
                stbSQLCommand.Append("@UPDATEDBY" + " , ");
                stbSQLCommand.Append("@UPDATEDDATE" + " , ");
                // Drops the " , " left after the last placeholder. Because @UPDATEDDATE always
                // appends one, this check always matches here, so the text ends "@UPDATEDBY ,
                // @UPDATEDDATE" before " ) " is added.
                if (stbSQLCommand.ToString().Substring(stbSQLCommand.Length - " , ".Length, " , ".Length) == " , ") { stbSQLCommand.Remove(stbSQLCommand.Length - " , ".Length, " , ".Length); }
                stbSQLCommand.Append(" ) ");
                
// Each placeholder above gets one parameter, in the same order. All eight fields are written
// regardless of the model's _Changed flags, so a new model must have every field set to the value
// it should store.
listParameter.Add(DBHelper.GetDataParameter(CnObject, "@CURRENCYID" , DbType.String, objCurrencyMaster.CurrencyID , false));
listParameter.Add(DBHelper.GetDataParameter(CnObject, "@CURRENCYNAME" , DbType.String, objCurrencyMaster.CurrencyName , false));
listParameter.Add(DBHelper.GetDataParameter(CnObject, "@CURRENCYRATE" , DbType.Decimal, objCurrencyMaster.CurrencyRate , false));
listParameter.Add(DBHelper.GetDataParameter(CnObject, "@LOCALFLAG" , DbType.Boolean, objCurrencyMaster.LocalFlag , false));
listParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY" , DbType.String, objCurrencyMaster.CreateBy , false));
listParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE" , DbType.DateTime, objCurrencyMaster.CreateDate , false));
listParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY" , DbType.String, objCurrencyMaster.UpdatedBy , false));
listParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE" , DbType.DateTime, objCurrencyMaster.UpdatedDate , false));
                // The statement runs inside TxObject; the wrapper overloads pass null. Whatever
                // count RunCommandByIDBConnection returns becomes RtnRecordCount.
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, stbSQLCommand.ToString(), listParameter,TxObject);
                objReturnInfo.RtnExecuteSuccess = true;
            }
            catch (System.Exception ex)
            {
                // Failures are returned, not thrown: callers must check RtnExecuteSuccess and read
                // the message from RtnLastOperateInfo.
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            return objReturnInfo;
        }

        /// <summary>
        /// 插入(自动)
        /// </summary>
        /// <param name="objCurrencyMaster">Model</param>
        /// <returns>RtnInfo</returns>
        public ReturnInfo Insert(CurrencyMaster objCurrencyMaster)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                // Opens a connection just for this call, so the insert runs without a transaction.
                using (IDbConnection cnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The inner Insert catches its own errors, so this outer catch mainly sees
                    // failures from opening or closing the connection.
                    objReturnInfo= Insert(cnObject,objCurrencyMaster, null);
                    DBHelper.CloseConnection(cnObject);                    
                }
            }
            catch (System.Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            return objReturnInfo;
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除-使用指定数据连接(自动)(用Model对比进行Where)
        /// </summary>
        /// <param name="CnObject">数据连接</param>
        /// <param name="objCurrencyMaster">Model</param>
        /// <param name="TxObject">数据事务</param>
        /// <returns>RtnInfo</returns>
        public ReturnInfo Delete(IDbConnection CnObject, CurrencyMaster objCurrencyMaster, IDbTransaction TxObject)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            List<IDataParameter> listParameter = new List<IDataParameter>();
            try
            {
                StringBuilder stbSQLCommand = new StringBuilder();
                stbSQLCommand.Append(" Delete From CURRENCYMASTER");
                stbSQLCommand.Append(" Where ");
                // Matches on OriginalClass.CurrencyID, the key captured when the model was loaded,
                // so the row is found even if CurrencyID has been edited since. If OriginalClass
                // is not set, reading it throws and the error comes back as a failed ReturnInfo.
                stbSQLCommand.Append("CURRENCYID =  @OriginalClassCURRENCYID");
                listParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassCURRENCYID", DbType.String, objCurrencyMaster.OriginalClass.CurrencyID));
                // Success is set whatever the count is, so a key that matches nothing is not
                // reported as an error; check RtnRecordCount to see what happened.
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, stbSQLCommand.ToString(), listParameter,TxObject);
                objReturnInfo.RtnExecuteSuccess = true;
            }
            catch (System.Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            return objReturnInfo;
        }

        /// <summary>
        /// 删除(自动)(用Model对比进行Where)
        /// </summary>
        /// <param name="objCurrencyMaster">Model</param>
        /// <returns>RtnInfo</returns>
        public ReturnInfo Delete(CurrencyMaster objCurrencyMaster)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                // Same one-connection, no-transaction pattern as Insert(CurrencyMaster).
                using (IDbConnection cnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objReturnInfo= Delete(cnObject, objCurrencyMaster, null);
                    DBHelper.CloseConnection(cnObject);
                }
            }
            catch (System.Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            return objReturnInfo;
        }

        /// <summary>
        /// 删除-使用指定数据连接(自动)(用索引)
        /// </summary>
        /// <param name="CnObject">数据连接</param>
        /// <param name="strWhere">删除条件</param>
        /// <param name="TxObject">数据事务</param>
        /// <returns>RtnInfo</returns>
        public ReturnInfo DeleteByWhere(IDbConnection CnObject, string strWhere, IDbTransaction TxObject)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                StringBuilder stbSQLCommand = new StringBuilder();
                stbSQLCommand.Append(" Delete From CURRENCYMASTER");
                // An empty strWhere leaves out the Where clause, so the statement removes every
                // row in CURRENCYMASTER. A null strWhere throws here and comes back as a failed
                // ReturnInfo.
                if (strWhere.Length > 0)
                {
                    stbSQLCommand.Append(" Where ");
                    // strWhere is appended as raw SQL text with no parameters, so it must be a
                    // complete condition in the database's own syntax, values included.
                    stbSQLCommand.Append(strWhere);
                }
                // Uses the overload without a parameter list because the condition carries its
                // values inline.
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, stbSQLCommand.ToString(),TxObject);
                objReturnInfo.RtnExecuteSuccess = true;
            }
            catch (System.Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            return objReturnInfo;
        }

        /// <summary>
        /// 删除(自动)(用索引)
        /// </summary>
        /// <param name="strWhere">删除条件</param>
        /// <returns>RtnInfo</returns>
        public ReturnInfo DeleteByWhere(string strWhere)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                // Runs DeleteByWhere on its own connection without a transaction.
                using (IDbConnection cnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objReturnInfo= DeleteByWhere(cnObject, strWhere, null);
                    DBHelper.CloseConnection(cnObject);
                }
            }
            catch (System.Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            return objReturnInfo;
        }
        #endregion

        #region 更新
        /// <summary>
        /// 更新-使用指定数据连接(自动)(用主键1)
        /// </summary>
        /// <param name="CnObject">数据连接</param>
        /// <param name="objCurrencyMaster">Model</param>
        /// <param name="TxObject">数据事务</param>
        /// <returns>RtnInfo</returns>
        public ReturnInfo Update(IDbConnection CnObject, CurrencyMaster objCurrencyMaster, IDbTransaction TxObject)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            // Records whether any Set item was emitted. Without one the text would read " Update
            // CURRENCYMASTER Set  Where ...", which is why the statement is then skipped.
            bool blnHasAnyOneSetting = false;
            List<IDataParameter> listParameter = new List<IDataParameter>();
            try
            {
                StringBuilder stbSQLCommand = new StringBuilder();
                stbSQLCommand.Append(" Update CURRENCYMASTER");
                stbSQLCommand.Append(" Set ");
                // Only fields whose _Changed flag is set are written. CURRENCYID may be one of
                // them, which changes the row's key: the new value goes into Set while the Where
                // clause still uses the original key.
                if (objCurrencyMaster.mblnCurrencyID_Changed)
                {
                    blnHasAnyOneSetting = true;
                    stbSQLCommand.Append("CURRENCYID =  @CURRENCYID , ");
                }
                if (objCurrencyMaster.mblnCurrencyName_Changed)
                {
                    blnHasAnyOneSetting = true;
                    stbSQLCommand.Append("CURRENCYNAME =  @CURRENCYNAME , ");
                }
                if (objCurrencyMaster.mblnCurrencyRate_Changed)
                {
                    blnHasAnyOneSetting = true;
                    stbSQLCommand.Append("CURRENCYRATE =  @CURRENCYRATE , ");
                }
                if (objCurrencyMaster.mblnLocalFlag_Changed)
                {
                    blnHasAnyOneSetting = true;
                    stbSQLCommand.Append("LOCALFLAG =  @LOCALFLAG , ");
                }
                if (objCurrencyMaster.mblnCreateBy_Changed)
                {
                    blnHasAnyOneSetting = true;
                    stbSQLCommand.Append("CREATEBY =  @CREATEBY , ");
                }
                if (objCurrencyMaster.mblnCreateDate_Changed)
                {
                    blnHasAnyOneSetting = true;
                    stbSQLCommand.Append("CREATEDATE =  @CREATEDATE , ");
                }
                if (objCurrencyMaster.mblnUpdatedBy_Changed)
                {
                    blnHasAnyOneSetting = true;
                    stbSQLCommand.Append("UPDATEDBY =  @UPDATEDBY , ");
                }
                if (objCurrencyMaster.mblnUpdatedDate_Changed)
                {
                    blnHasAnyOneSetting = true;
                    stbSQLCommand.Append("UPDATEDDATE =  @UPDATEDDATE , ");
                }
                // Trims the separator after the last Set item. For example, with only name and
                // rate changed the text ends "CURRENCYRATE =  @CURRENCYRATE , " and becomes
                // "CURRENCYRATE =  @CURRENCYRATE" before " Where ". With nothing changed it ends "
                // Set ", so nothing is removed.
                if (stbSQLCommand.ToString().Substring(stbSQLCommand.Length - " , ".Length, " , ".Length) == " , ") { stbSQLCommand.Remove(stbSQLCommand.Length - " , ".Length, " , ".Length); }
                stbSQLCommand.Append(" Where ");
                stbSQLCommand.Append("CURRENCYID =  @OriginalClassCURRENCYID");
                // Parameters are added under the same flags and in the same order as the Set
                // items, so every emitted placeholder has exactly one parameter.
                if (objCurrencyMaster.mblnCurrencyID_Changed)
                {
                    listParameter.Add(DBHelper.GetDataParameter(CnObject, "@CURRENCYID", DbType.String, objCurrencyMaster.CurrencyID ));
                }
                if (objCurrencyMaster.mblnCurrencyName_Changed)
                {
                    listParameter.Add(DBHelper.GetDataParameter(CnObject, "@CURRENCYNAME", DbType.String, objCurrencyMaster.CurrencyName ));
                }
                if (objCurrencyMaster.mblnCurrencyRate_Changed)
                {
                    listParameter.Add(DBHelper.GetDataParameter(CnObject, "@CURRENCYRATE", DbType.Decimal, objCurrencyMaster.CurrencyRate ));
                }
                if (objCurrencyMaster.mblnLocalFlag_Changed)
                {
                    listParameter.Add(DBHelper.GetDataParameter(CnObject, "@LOCALFLAG", DbType.Boolean, objCurrencyMaster.LocalFlag ));
                }
                if (objCurrencyMaster.mblnCreateBy_Changed)
                {
                    listParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", DbType.String, objCurrencyMaster.CreateBy ));
                }
                if (objCurrencyMaster.mblnCreateDate_Changed)
                {
                    listParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", DbType.DateTime, objCurrencyMaster.CreateDate ));
                }
                if (objCurrencyMaster.mblnUpdatedBy_Changed)
                {
                    listParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objCurrencyMaster.UpdatedBy ));
                }
                if (objCurrencyMaster.mblnUpdatedDate_Changed)
                {
                    listParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objCurrencyMaster.UpdatedDate ));
                }
                // The key parameter is added whatever the flags say, because the Where clause is
                // always built.
                listParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassCURRENCYID", DbType.String, objCurrencyMaster.OriginalClass.CurrencyID));
                // With no changed field the database is not touched, and the result is success
                // with RtnRecordCount 0.
                if (blnHasAnyOneSetting)
                {
                    objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, stbSQLCommand.ToString(), listParameter,TxObject);
                }
                else
                {
                    objReturnInfo.RtnRecordCount = 0;
                }
                objReturnInfo.RtnExecuteSuccess = true;
            }
            catch (System.Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            return objReturnInfo;
        }

        /// <summary>
        /// 更新(自动)(用主键1)
        /// </summary>
        /// <param name="objCurrencyMaster">Model</param>
        /// <returns>RtnInfo</returns>
        public ReturnInfo Update(CurrencyMaster objCurrencyMaster)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                // Runs Update on its own connection without a transaction.
                using (IDbConnection cnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objReturnInfo = Update(cnObject, objCurrencyMaster, null);
                    DBHelper.CloseConnection(cnObject);
                }
            }
            catch (System.Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            return objReturnInfo;
        }
        #endregion

        #region 从DataTable转换成单笔Model属性
        /// <summary>
        /// 从DataTable转换成单笔Model属性
        /// </summary>
        /// <param name="dtTmp">有数据的DataTable</param>
        /// <param name="intRow">DataTable的第几行</param>
        /// <param name="objCurrencyMaster">Model</param>
        /// <param name="blnView">区分是View()方法调用还是从列表中new Model调用</param>
        public void DataTableToProperty(DataTable dtTmp, int intRow, CurrencyMaster objCurrencyMaster, bool blnView)
        {
            // Each call replaces OriginalClass with a fresh snapshot, so a model reused for
            // another row does not keep the previous row's originals. For Added rows the snapshot
            // keeps default values, because they have no Original version to copy.
            objCurrencyMaster.OriginalClass = new CurrencyMaster();
            objCurrencyMaster.OriginalClass.RtnRowStatus = ObjectRowStatus.Unchanged;
            // While fields are assigned, the model's mblnObjectInit_Flag is set to blnView and the
            // snapshot's flag is raised. Both are cleared at the end; nothing in this file reads
            // them.
            objCurrencyMaster.mblnObjectInit_Flag = blnView;
            objCurrencyMaster.OriginalClass.mblnObjectInit_Flag = true;
            // Copies the DataRow state into RtnRowStatus, which Save and the batch savers use to
            // choose Delete, Update or Insert. A Detached row matches no case and keeps whatever
            // status the model already had.
            switch (dtTmp.Rows[intRow].RowState)
            {
                case System.Data.DataRowState.Deleted:
                    objCurrencyMaster.RtnRowStatus = ObjectRowStatus.Deleted;
                    break;
                case System.Data.DataRowState.Added:
                    objCurrencyMaster.RtnRowStatus = ObjectRowStatus.New;
                    break;
                case System.Data.DataRowState.Modified:
                    objCurrencyMaster.RtnRowStatus = ObjectRowStatus.Modified;
                    break;
                case System.Data.DataRowState.Unchanged:
                    objCurrencyMaster.RtnRowStatus = ObjectRowStatus.Unchanged;
                    break;
            }
// Columns absent from the table, as after a narrower strSelectField, are skipped, so those model
// fields keep their existing values.
if (dtTmp.Columns.Contains("CURRENCYID"))
{
// GeVersion reads the Original version for deleted rows and Current otherwise. DBNull sets the
// _isNull flag and stores a neutral value (empty string, 0, false or DBHelper.DateEmpty) in place
// of the null.
if (dtTmp.Rows[intRow]["CURRENCYID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
{
    objCurrencyMaster.mblnCurrencyID_isNull = true;
	objCurrencyMaster.CurrencyID = DBHelper.StringEmpty;
	}
else
   {
   objCurrencyMaster.mblnCurrencyID_isNull = false;
       objCurrencyMaster.CurrencyID = Convert.ToString(dtTmp.Rows[intRow]["CURRENCYID", GeVersion(dtTmp.Rows[intRow].RowState)]);
}
                    // Only rows with an Original version, meaning Unchanged, Modified or Deleted,
                    // fill the snapshot; reading Original from an Added row would throw.
                    if (objCurrencyMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                    {
						if (dtTmp.Rows[intRow]["CURRENCYID", DataRowVersion.Original] == System.DBNull.Value)
						{
						    objCurrencyMaster.OriginalClass.mblnCurrencyID_isNull = true;
							objCurrencyMaster.OriginalClass.CurrencyID = DBHelper.StringEmpty;
						}						      
						else
						{ 
						    objCurrencyMaster.OriginalClass.mblnCurrencyID_isNull = false;
							objCurrencyMaster.OriginalClass.CurrencyID = Convert.ToString(dtTmp.Rows[intRow]["CURRENCYID", DataRowVersion.Original]);
						}   
                    }
}
if (dtTmp.Columns.Contains("CURRENCYNAME"))
{
if (dtTmp.Rows[intRow]["CURRENCYNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
{
    objCurrencyMaster.mblnCurrencyName_isNull = true;
	objCurrencyMaster.CurrencyName = DBHelper.StringEmpty;
	}
else
   {
   objCurrencyMaster.mblnCurrencyName_isNull = false;
       objCurrencyMaster.CurrencyName = Convert.ToString(dtTmp.Rows[intRow]["CURRENCYNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
}
                    if (objCurrencyMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                    {
						if (dtTmp.Rows[intRow]["CURRENCYNAME", DataRowVersion.Original] == System.DBNull.Value)
						{
						    objCurrencyMaster.OriginalClass.mblnCurrencyName_isNull = true;
							objCurrencyMaster.OriginalClass.CurrencyName = DBHelper.StringEmpty;
						}						      
						else
						{ 
						    objCurrencyMaster.OriginalClass.mblnCurrencyName_isNull = false;
							objCurrencyMaster.OriginalClass.CurrencyName = Convert.ToString(dtTmp.Rows[intRow]["CURRENCYNAME", DataRowVersion.Original]);
						}   
                    }
}
// Same pattern as CURRENCYID. A null rate reads as 0, so only mblnCurrencyRate_isNull tells a null
// rate from a real zero.
if (dtTmp.Columns.Contains("CURRENCYRATE"))
{
if (dtTmp.Rows[intRow]["CURRENCYRATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
{
    objCurrencyMaster.mblnCurrencyRate_isNull = true;
	objCurrencyMaster.CurrencyRate = 0;	}
else
   {
   objCurrencyMaster.mblnCurrencyRate_isNull = false;
       objCurrencyMaster.CurrencyRate = Convert.ToDecimal(dtTmp.Rows[intRow]["CURRENCYRATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
}
                    if (objCurrencyMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                    {
						if (dtTmp.Rows[intRow]["CURRENCYRATE", DataRowVersion.Original] == System.DBNull.Value)
						{
						    objCurrencyMaster.OriginalClass.mblnCurrencyRate_isNull = true;
							objCurrencyMaster.OriginalClass.CurrencyRate = 0;						}						      
						else
						{ 
						    objCurrencyMaster.OriginalClass.mblnCurrencyRate_isNull = false;
							objCurrencyMaster.OriginalClass.CurrencyRate = Convert.ToDecimal(dtTmp.Rows[intRow]["CURRENCYRATE", DataRowVersion.Original]);
						}   
                    }
}
// A null LOCALFLAG reads as false and can be told apart from a stored false only through
// mblnLocalFlag_isNull.
if (dtTmp.Columns.Contains("LOCALFLAG"))
{
if (dtTmp.Rows[intRow]["LOCALFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
{
    objCurrencyMaster.mblnLocalFlag_isNull = true;
	objCurrencyMaster.LocalFlag = false;
	}
else
   {
   objCurrencyMaster.mblnLocalFlag_isNull = false;
       objCurrencyMaster.LocalFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["LOCALFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
}
                    if (objCurrencyMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                    {
						if (dtTmp.Rows[intRow]["LOCALFLAG", DataRowVersion.Original] == System.DBNull.Value)
						{
						    objCurrencyMaster.OriginalClass.mblnLocalFlag_isNull = true;
							objCurrencyMaster.OriginalClass.LocalFlag = false;
						}						      
						else
						{ 
						    objCurrencyMaster.OriginalClass.mblnLocalFlag_isNull = false;
							objCurrencyMaster.OriginalClass.LocalFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["LOCALFLAG", DataRowVersion.Original]);
						}   
                    }
}
if (dtTmp.Columns.Contains("CREATEBY"))
{
if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
{
    objCurrencyMaster.mblnCreateBy_isNull = true;
	objCurrencyMaster.CreateBy = DBHelper.StringEmpty;
	}
else
   {
   objCurrencyMaster.mblnCreateBy_isNull = false;
       objCurrencyMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
}
                    if (objCurrencyMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                    {
						if (dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original] == System.DBNull.Value)
						{
						    objCurrencyMaster.OriginalClass.mblnCreateBy_isNull = true;
							objCurrencyMaster.OriginalClass.CreateBy = DBHelper.StringEmpty;
						}						      
						else
						{ 
						    objCurrencyMaster.OriginalClass.mblnCreateBy_isNull = false;
							objCurrencyMaster.OriginalClass.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original]);
						}   
                    }
}
// Dates pass through Convert.ToDateTime, which throws on a value that is not a date. This method
// has no handler, so the exception reaches the caller's own catch.
if (dtTmp.Columns.Contains("CREATEDATE"))
{
if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
{
    objCurrencyMaster.mblnCreateDate_isNull = true;
	objCurrencyMaster.CreateDate = DBHelper.DateEmpty;
	}
else
   {
   objCurrencyMaster.mblnCreateDate_isNull = false;
       objCurrencyMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
}
                    if (objCurrencyMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                    {
						if (dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original] == System.DBNull.Value)
						{
						    objCurrencyMaster.OriginalClass.mblnCreateDate_isNull = true;
							objCurrencyMaster.OriginalClass.CreateDate = DBHelper.DateEmpty;
						}						      
						else
						{ 
						    objCurrencyMaster.OriginalClass.mblnCreateDate_isNull = false;
							objCurrencyMaster.OriginalClass.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original]);
						}   
                    }
}
if (dtTmp.Columns.Contains("UPDATEDBY"))
{
if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
{
    objCurrencyMaster.mblnUpdatedBy_isNull = true;
	objCurrencyMaster.UpdatedBy = DBHelper.StringEmpty;
	}
else
   {
   objCurrencyMaster.mblnUpdatedBy_isNull = false;
       objCurrencyMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
}
                    if (objCurrencyMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                    {
						if (dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original] == System.DBNull.Value)
						{
						    objCurrencyMaster.OriginalClass.mblnUpdatedBy_isNull = true;
							objCurrencyMaster.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
						}						      
						else
						{ 
						    objCurrencyMaster.OriginalClass.mblnUpdatedBy_isNull = false;
							objCurrencyMaster.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original]);
						}   
                    }
}
if (dtTmp.Columns.Contains("UPDATEDDATE"))
{
if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
{
    objCurrencyMaster.mblnUpdatedDate_isNull = true;
	objCurrencyMaster.UpdatedDate = DBHelper.DateEmpty;
	}
else
   {
   objCurrencyMaster.mblnUpdatedDate_isNull = false;
       objCurrencyMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
}
                    if (objCurrencyMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                    {
						if (dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original] == System.DBNull.Value)
						{
						    objCurrencyMaster.OriginalClass.mblnUpdatedDate_isNull = true;
							objCurrencyMaster.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
						}						      
						else
						{ 
						    objCurrencyMaster.OriginalClass.mblnUpdatedDate_isNull = false;
							objCurrencyMaster.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]);
						}   
                    }
}
            // Both init flags are cleared only after every field is assigned; an exception
            // part-way through leaves them as they were set above.
            objCurrencyMaster.mblnObjectInit_Flag = false;
            objCurrencyMaster.OriginalClass.mblnObjectInit_Flag = false;
        }

        /// <summary>
        /// Chooses which DataRow version to read. Deleted rows keep only their Original values, so
        /// reading Current from them would throw; every other state, Added included, reads Current.
        /// </summary>
        private DataRowVersion GeVersion(DataRowState drsValue)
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
        #endregion

        #region 从DataTable转换成单笔Model属性值

        /// <summary>
        /// 从DataTable转换成单笔Model属性(Model只赋值)
        /// </summary>
        /// <param name="dtTmp">有数据的DataTable</param>
        /// <param name="intRow">DataTable的第几行</param>
        /// <param name="objCurrencyMaster">Model</param>
        public void DataTableToPropertyValue(DataTable dtTmp, int intRow, CurrencyMaster objCurrencyMaster)
        {
// Same column-by-column copy as DataTableToProperty, but it does not touch OriginalClass,
// RtnRowStatus or the init flags, so the model's status and snapshot stay as they were.
if (dtTmp.Columns.Contains("CURRENCYID"))
{
if (dtTmp.Rows[intRow]["CURRENCYID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
{
    objCurrencyMaster.mblnCurrencyID_isNull = true;
	objCurrencyMaster.CurrencyID = DBHelper.StringEmpty;
	}
else
   {
   objCurrencyMaster.mblnCurrencyID_isNull = false;
       objCurrencyMaster.CurrencyID = Convert.ToString(dtTmp.Rows[intRow]["CURRENCYID", GeVersion(dtTmp.Rows[intRow].RowState)]);
}
}
if (dtTmp.Columns.Contains("CURRENCYNAME"))
{
if (dtTmp.Rows[intRow]["CURRENCYNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
{
    objCurrencyMaster.mblnCurrencyName_isNull = true;
	objCurrencyMaster.CurrencyName = DBHelper.StringEmpty;
	}
else
   {
   objCurrencyMaster.mblnCurrencyName_isNull = false;
       objCurrencyMaster.CurrencyName = Convert.ToString(dtTmp.Rows[intRow]["CURRENCYNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
}
}
// A null rate again becomes 0 with mblnCurrencyRate_isNull set.
if (dtTmp.Columns.Contains("CURRENCYRATE"))
{
if (dtTmp.Rows[intRow]["CURRENCYRATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
{
    objCurrencyMaster.mblnCurrencyRate_isNull = true;
	objCurrencyMaster.CurrencyRate = 0;	}
else
   {
   objCurrencyMaster.mblnCurrencyRate_isNull = false;
       objCurrencyMaster.CurrencyRate = Convert.ToDecimal(dtTmp.Rows[intRow]["CURRENCYRATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
}
}
if (dtTmp.Columns.Contains("LOCALFLAG"))
{
if (dtTmp.Rows[intRow]["LOCALFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
{
    objCurrencyMaster.mblnLocalFlag_isNull = true;
	objCurrencyMaster.LocalFlag = false;
	}
else
   {
   objCurrencyMaster.mblnLocalFlag_isNull = false;
       objCurrencyMaster.LocalFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["LOCALFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
}
}
if (dtTmp.Columns.Contains("CREATEBY"))
{
if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
{
    objCurrencyMaster.mblnCreateBy_isNull = true;
	objCurrencyMaster.CreateBy = DBHelper.StringEmpty;
	}
else
   {
   objCurrencyMaster.mblnCreateBy_isNull = false;
       objCurrencyMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
}
}
// Same DBNull-to-DateEmpty handling as in DataTableToProperty.
if (dtTmp.Columns.Contains("CREATEDATE"))
{
if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
{
    objCurrencyMaster.mblnCreateDate_isNull = true;
	objCurrencyMaster.CreateDate = DBHelper.DateEmpty;
	}
else
   {
   objCurrencyMaster.mblnCreateDate_isNull = false;
       objCurrencyMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
}
}
if (dtTmp.Columns.Contains("UPDATEDBY"))
{
if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
{
    objCurrencyMaster.mblnUpdatedBy_isNull = true;
	objCurrencyMaster.UpdatedBy = DBHelper.StringEmpty;
	}
else
   {
   objCurrencyMaster.mblnUpdatedBy_isNull = false;
       objCurrencyMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
}
}
if (dtTmp.Columns.Contains("UPDATEDDATE"))
{
if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
{
    objCurrencyMaster.mblnUpdatedDate_isNull = true;
	objCurrencyMaster.UpdatedDate = DBHelper.DateEmpty;
	}
else
   {
   objCurrencyMaster.mblnUpdatedDate_isNull = false;
       objCurrencyMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
}
}
        }
        #endregion

        #region 智能保存

        /// <summary>
        /// 智能保存-使用指定数据连接(自动)
        /// </summary>
        /// <param name="CnObject">数据连接</param>
        /// <param name="objCurrencyMaster">Model</param>
        /// <param name="TxObject">数据事务</param>
        /// <returns>RtnInfo</returns>
        public ReturnInfo Save(IDbConnection CnObject, CurrencyMaster objCurrencyMaster, IDbTransaction TxObject)
        {
            // Nothing is appended to sbMessage, so a caught error's text is a line break followed
            // by the exception message.
            StringBuilder sbMessage = new StringBuilder();
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                // Dispatches on RtnRowStatus: Deleted goes to Delete, Modified to Update and New
                // to Insert. Unchanged or any other status runs nothing and returns success with
                // RtnRecordCount -1.
                if (objCurrencyMaster.RtnRowStatus == ObjectRowStatus.Deleted)
                {
                    // Each called method catches its own errors, so failures normally arrive in
                    // its ReturnInfo rather than in this catch.
                    objReturnInfo = Delete(CnObject, objCurrencyMaster, TxObject);
                }
                else if (objCurrencyMaster.RtnRowStatus == ObjectRowStatus.Modified)
                {
                    objReturnInfo = Update(CnObject, objCurrencyMaster, TxObject);
                }
                else if (objCurrencyMaster.RtnRowStatus == ObjectRowStatus.New)
                {
                    objReturnInfo = Insert(CnObject, objCurrencyMaster, TxObject);
                }
            }
            catch (System.Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + ex.Message;
            }
            return objReturnInfo;
        }

        /// <summary>
        /// 智能保存(自动)
        /// </summary>
        /// <param name="objCurrencyMaster">Model</param>
        /// <returns>RtnInfo</returns>
        public ReturnInfo Save(CurrencyMaster objCurrencyMaster)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                using (IDbConnection cnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Repeats the dispatch of Save(IDbConnection, ...) on its own connection, with
                    // a null transaction, instead of calling that overload.
                    if (objCurrencyMaster.RtnRowStatus == ObjectRowStatus.Deleted)
                    {
                        objReturnInfo = Delete(cnObject, objCurrencyMaster, null);
                    }
                    else if (objCurrencyMaster.RtnRowStatus == ObjectRowStatus.Modified)
                    {
                        objReturnInfo = Update(cnObject, objCurrencyMaster, null);
                    }
                    else if (objCurrencyMaster.RtnRowStatus == ObjectRowStatus.New)
                    {
                        objReturnInfo = Insert(cnObject, objCurrencyMaster, null);
                    }
                    DBHelper.CloseConnection(cnObject);
                }
            }
            catch (System.Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
                return objReturnInfo;
            }
            return objReturnInfo;
        }
        #endregion

        #region 智能保存(DataTable)

        /// <summary>
        /// 智能保存(DataTable)-使用指定数据连接
        /// </summary>
        /// <param name="CnObject">数据连接</param>
        /// <param name="dtSave">DataTable</param>
        /// <param name="TxObject">数据事务</param>
        /// <returns>RtnInfo</returns>
        public ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            // Starts at 0 rather than -1, because on success it becomes a tally of processed rows.
            objReturnInfo.RtnRecordCount = 0;
            int intReturnRecordCount = 0;
            try
            {
                // The first pass handles deleted rows only. Running deletes before inserts lets an
                // added row reuse a CURRENCYID that a deleted row in the same table held.
                for (int i = 0; i <= dtSave.Rows.Count - 1; i++)
                {
                    switch (dtSave.Rows[i].RowState)
                    {
                        case System.Data.DataRowState.Deleted:
                            CurrencyMaster objCurrencyMaster_Delete = new CurrencyMaster();
                            // DataTableToProperty reads the deleted row through its Original
                            // version and fills OriginalClass, which Delete needs for its key.
                            DataTableToProperty(dtSave, i, objCurrencyMaster_Delete, false);
                            objReturnInfo = Delete(CnObject, objCurrencyMaster_Delete,TxObject);
                            objCurrencyMaster_Delete = null;
                            // Stops at the first failure and returns that call's ReturnInfo, so
                            // RtnRecordCount then reflects the failed call, not the rows already
                            // done; statements already run stay in TxObject.
                            if (!objReturnInfo.RtnExecuteSuccess) { return objReturnInfo; }
                            // Counts statements issued, not rows affected: a delete whose key
                            // matched nothing still adds 1.
                            intReturnRecordCount = intReturnRecordCount + 1;
                            break;
                    }
                }
                // In the second pass, modified rows go through Save, which reaches Update because
                // DataTableToProperty set RtnRowStatus to Modified.
                for (int i = 0; i <= dtSave.Rows.Count - 1; i++)
                {
                    switch (dtSave.Rows[i].RowState)
                    {
                        case System.Data.DataRowState.Modified:
                            CurrencyMaster objCurrencyMaster_Update = new CurrencyMaster();
                            // Update writes only the fields whose _Changed flag is set after this
                            // conversion. If none is set, it returns success with count 0, and the
                            // row still adds 1 here.
                            DataTableToProperty(dtSave, i, objCurrencyMaster_Update, false);
                            objReturnInfo = Save(CnObject, objCurrencyMaster_Update,TxObject);
                            if (!objReturnInfo.RtnExecuteSuccess) { return objReturnInfo; }
                            intReturnRecordCount = intReturnRecordCount + 1;
                            break;
                    }
                }
                // The third pass inserts added rows. Their OriginalClass stays a default snapshot,
                // which Insert does not use.
                for (int i = 0; i <= dtSave.Rows.Count - 1; i++)
                {
                    switch (dtSave.Rows[i].RowState)
                    {
                        case System.Data.DataRowState.Added:
                            CurrencyMaster objCurrencyMaster_Insert = new CurrencyMaster();
                            DataTableToProperty(dtSave, i, objCurrencyMaster_Insert, false);
                            objReturnInfo = Save(CnObject, objCurrencyMaster_Insert,TxObject);
                            if (!objReturnInfo.RtnExecuteSuccess) { return objReturnInfo; }
                            intReturnRecordCount = intReturnRecordCount + 1;
                            break;
                    }
                }
                // Example: 2 deleted, 1 modified and 3 added rows give RtnRecordCount 6; unchanged
                // rows are not counted. The DataTable's own row states are left as they were.
                objReturnInfo.RtnRecordCount = intReturnRecordCount;
                return objReturnInfo;
            }
            catch (System.Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
                return objReturnInfo;
            }
        }

        /// <summary>
        /// 智能保存(DataTable)
        /// </summary>
        /// <param name="dtSave">DataTable</param>
        /// <returns>RtnInfo</returns>
        public ReturnInfo SaveDataTable(DataTable dtSave)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;
            try
            {
                using (IDbConnection cnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // One transaction covers all three passes. CloseTransaction receives
                    // RtnExecuteSuccess, so a failure in any pass reaches it as false.
                    IDbTransaction txObject = DBHelper.OpenTransaction(cnObject);
                    objReturnInfo = SaveDataTable(cnObject,dtSave,txObject);
                    DBHelper.CloseTransaction(txObject,objReturnInfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(cnObject);
                    return objReturnInfo;
                }
            }
            catch (System.Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
                return objReturnInfo;
            }
        }
        #endregion

        #region 智能保存(List)
        /// <summary>
        /// 智能保存(IList)-使用指定的数据连接
        /// </summary>
        /// <param name="CnObject">数据连接</param>
        /// <param name="lstData">List</param>
        /// <param name="TxObject">数据事务</param>
        /// <returns>RtnInfo</returns>
        public ReturnInfo SaveList(IDbConnection CnObject, IList<CurrencyMaster> lstData, IDbTransaction TxObject)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;
            int intReturnRecordCount = 0;
            try
            {
                for (int i = 0; i <= lstData.Count - 1; i++)
                {
                    // Same three-pass order as SaveDataTable, but the models are used as given, so
                    // each must already carry RtnRowStatus and, for Delete and Update, an
                    // OriginalClass holding the key to match.
                    if (lstData[i].RtnRowStatus == ObjectRowStatus.Deleted)
                    {
                        objReturnInfo = Delete(CnObject, lstData[i],TxObject);
                        if (!objReturnInfo.RtnExecuteSuccess) { return objReturnInfo; }
                        intReturnRecordCount = intReturnRecordCount + 1;
                    }
                }
                for (int i = 0; i <= lstData.Count - 1; i++)
                {
                    if (lstData[i].RtnRowStatus == ObjectRowStatus.Modified)
                    {
                        // Calls Update directly, so only fields with _Changed flags set are
                        // written.
                        objReturnInfo = Update(CnObject, lstData[i],TxObject);
                        if (!objReturnInfo.RtnExecuteSuccess) { return objReturnInfo; }
                        intReturnRecordCount = intReturnRecordCount + 1;
                    }
                }
                for (int i = 0; i <= lstData.Count - 1; i++)
                {
                    if (lstData[i].RtnRowStatus == ObjectRowStatus.New)
                    {
                        objReturnInfo = Insert(CnObject, lstData[i],TxObject);
                        if (!objReturnInfo.RtnExecuteSuccess) { return objReturnInfo; }
                        intReturnRecordCount = intReturnRecordCount + 1;
                    }
                }
                // Example: a list with one Deleted, two New and four Unchanged models reports 3.
                objReturnInfo.RtnRecordCount = intReturnRecordCount;
                return objReturnInfo;
            }
            catch (System.Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
                return objReturnInfo;
            }
        }

        /// <summary>
        /// 智能保存(IList)
        /// </summary>
        /// <param name="lstData">List</param>
        /// <returns>RtnInfo</returns>
        public ReturnInfo SaveList(IList<CurrencyMaster> lstData)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;
            try
            {
                using (IDbConnection cnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // One transaction covers the whole list, and its outcome flag goes to
                    // CloseTransaction.
                    IDbTransaction txObject = DBHelper.OpenTransaction(cnObject);
                    objReturnInfo = SaveList(cnObject, lstData,txObject);
                    DBHelper.CloseTransaction(txObject,objReturnInfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(cnObject);
                }
                return objReturnInfo;
            }
            catch (System.Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
                return objReturnInfo;
            }
        }
        #endregion

        #region 返回一笔Model-使用指定的数据连接
        /// <summary>
        /// 返回一笔Model-使用指定的数据连接(主键1)
        /// </summary>		
        /// <param name="strCurrencyID">CURRENCYID</param>
        /// <param name="CnObject">数据连接</param>
        /// <param name="TxObject">数据事务</param>
        /// <returns>符合条件的一笔Model</returns>
        public CurrencyMaster View(IDbConnection CnObject, string strCurrencyID, IDbTransaction TxObject)
        {
            DataTable dtTmp = new DataTable();
            CurrencyMaster objCurrencyMaster = new CurrencyMaster();
            objCurrencyMaster.RtnExecuteSuccess = true;
            objCurrencyMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
            // A lookup that finds no row returns this model with RtnRowStatus New and default
            // fields, so the status tells "not found" apart from a loaded row.
            objCurrencyMaster.RtnRowStatus = ObjectRowStatus.New;
            try
            {
                StringBuilder stbSQLCommand = new StringBuilder();
                // The column list matches the eight fields DataTableToProperty reads, so a found
                // row fills every field and its snapshot.
                stbSQLCommand.Append(" Select  CurrencyID,CurrencyName,CurrencyRate,LocalFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate ");
                stbSQLCommand.Append(" From CURRENCYMASTER");
                stbSQLCommand.Append(" Where ");
                // The key is placed in the text through DBHelper.FormatString rather than bound as
                // a parameter.
                stbSQLCommand.Append("CURRENCYID =  " + DBHelper.FormatString(strCurrencyID));
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, stbSQLCommand.ToString(),TxObject);
                // A result with no columns is treated as a failed read and raised as an exception
                // carrying the SQL text.
                if (dtTmp.Columns.Count == 0) {
                    throw new Exception(stbSQLCommand.ToString() + "\r\nRead Data Error");
                }
                if (dtTmp.Rows.Count > 0)
                {
                    // Only the first row is used, with blnView true.
                    DataTableToProperty(dtTmp, 0, objCurrencyMaster, true);
                }

            }
            catch (System.Exception ex)
            {
                // The status is written to the local model, but the rethrow means the caller never
                // receives it. Errors surface only as a plain Exception carrying the original
                // message.
                objCurrencyMaster.RtnExecuteSuccess = false;
                objCurrencyMaster.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }
            return objCurrencyMaster;
        }

        /// <summary>
        /// 返回一笔Model(主键1)
        /// </summary>
        /// <param name="strCurrencyID">CURRENCYID</param>
        /// <returns>符合条件的一笔Model</returns>
        public CurrencyMaster View(string strCurrencyID)
        {
            CurrencyMaster objCurrencyMaster = new CurrencyMaster();
            objCurrencyMaster.RtnExecuteSuccess = true;
            objCurrencyMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
            objCurrencyMaster.RtnRowStatus = ObjectRowStatus.New;
            try
            {
                using (IDbConnection cnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // On success the inner model replaces the placeholder created above; on
                    // failure the inner call has already thrown.
                    objCurrencyMaster = View(cnObject, strCurrencyID, null);
                    DBHelper.CloseConnection(cnObject);
                }
            }
            catch (System.Exception ex)
            {
                objCurrencyMaster.RtnExecuteSuccess = false;
                objCurrencyMaster.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }
            return objCurrencyMaster;
        }
        #endregion

        #region 返回DataTable-使用指定的数据连接

        /// <summary>
        /// 返回DataTable-使用指定的数据连接(主键1)
        /// </summary>
        /// <param name="strCurrencyID">CURRENCYID</param>
        /// <param name="CnObject">数据连接</param>
        /// <param name="TxObject">数据事务</param>
        /// <returns>符合条件的一个DataTable</returns>
        public DataTable GetDataTableByKey(IDbConnection CnObject, string strCurrencyID, IDbTransaction TxObject)
        {
            DataTable dtTmp = new DataTable();
            // Reports through the shared cllReturnInfo: reset here, set to the row count on
            // success, and marked failed just before the exception is rethrown.
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                StringBuilder stbSQLCommand = new StringBuilder();
                stbSQLCommand.Append(" Select  CurrencyID,CurrencyName,CurrencyRate,LocalFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate ");
                stbSQLCommand.Append(" From CURRENCYMASTER");
                stbSQLCommand.Append(" Where ");
                stbSQLCommand.Append("CURRENCYID =  " + DBHelper.FormatString(strCurrencyID));
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, stbSQLCommand.ToString(),TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // RtnRecordCount is the number of rows returned, which is 0 when the key is
                // absent.
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (System.Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                dtTmp=new DataTable();
                throw new Exception(ex.Message);
            }
            return dtTmp;
        }

        /// <summary>
        /// 返回DataTable(主键1)
        /// </summary>
        /// <param name="strCurrencyID">CURRENCYID</param>
        /// <returns>符合条件的一个DataTable</returns>
        public DataTable GetDataTableByKey(string strCurrencyID)
        {
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                IDbConnection cnObject = DBHelper.OpenConnection(Common.GetConnectionString());
                dtTmp = GetDataTableByKey(cnObject, strCurrencyID, null);
                DBHelper.CloseConnection(cnObject);
                // Repeats the status the inner call already stored, now for this outer call.
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (System.Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }
            return dtTmp;
        }

        /// <summary>
        /// 返回符合条件DataTable-使用指定的数据连接(索引)
        /// </summary>
        /// <param name="CnObject">数据连接</param>
        /// <param name="strSelectField">选取的字段名称</param>
        /// <param name="strWhere">选择条件</param>
        /// <param name="strOrderBy">排序条件</param>
        /// <param name="TxObject">数据事务</param>
        /// <returns>符合条件的DataTable</returns>
        public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                StringBuilder stbSQLCommand = new StringBuilder();
                // strSelectField goes into the statement as written, for example
                // "CurrencyID,CurrencyName" or "*". Columns it leaves out are later skipped by
                // DataTableToProperty.
                stbSQLCommand.Append(" Select " + strSelectField);
                stbSQLCommand.Append(" From CURRENCYMASTER");
                // strWhere and strOrderBy are raw SQL fragments. An empty string drops its clause,
                // and a null one throws and is rethrown as a plain Exception.
                if (strWhere.Length > 0)
                {
                    stbSQLCommand.Append(" Where ");
                    stbSQLCommand.Append(strWhere);
                }
                if (strOrderBy.Length > 0)
                {
                    stbSQLCommand.Append(" Order By ");
                    stbSQLCommand.Append(strOrderBy);
                }
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, stbSQLCommand.ToString(),TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (System.Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }
            return dtTmp;
        }

        /// <summary>
        /// 返回符合条件DataTable(索引)
        /// </summary>
        /// <param name="strSelectField">选取的字段名称</param>
        /// <param name="strWhere">选择条件</param>
        /// <param name="strOrderBy">排序条件</param>
        /// <returns>符合条件的DataTable</returns>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                using (IDbConnection cnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Runs the query on its own connection without a transaction, then records the
                    // outer status.
                    dtTmp = GetDataTableByWhere(cnObject, strSelectField, strWhere, strOrderBy, null);
                    DBHelper.CloseConnection(cnObject);
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (System.Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }
            return dtTmp;
        }
        #endregion

        #region 返回List<T>-使用指定的数据连接
        /// <summary>
        /// 返回List<T>-使用指定的数据连接(索引)
        /// </summary>
        /// <param name="CnObject">数据连接</param>
        /// <param name="strSelectField">选取的字段名称</param>
        /// <param name="strWhere">选择条件</param>
        /// <param name="strOrderBy">排序条件</param>
        /// <param name="TxObject">数据事务</param>
        /// <returns>符合条件的一个Model List</returns>
        public IList<CurrencyMaster> GetListByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            IList<CurrencyMaster> objCurrencyMasterList = new List<CurrencyMaster>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                DataTable dtTmp = new DataTable();
                StringBuilder stbSQLCommand = new StringBuilder();
                // Same statement building as GetDataTableByWhere, with the same rules for empty
                // and null fragments.
                stbSQLCommand.Append(" Select " + strSelectField);
                stbSQLCommand.Append(" From CURRENCYMASTER");
                if (strWhere.Length > 0)
                {
                    stbSQLCommand.Append(" Where ");
                    stbSQLCommand.Append(strWhere);
                }
                if (strOrderBy.Length > 0)
                {
                    stbSQLCommand.Append(" Order By ");
                    stbSQLCommand.Append(strOrderBy);
                }
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, stbSQLCommand.ToString(),TxObject);
                // Each row becomes its own model with a fresh OriginalClass snapshot and blnView
                // true, which gives Delete and Update the key they need if the list is passed to
                // SaveList.
                for (int i = 0; i <= dtTmp.Rows.Count - 1; i++)
                {
                    CurrencyMaster objCurrencyMaster = new CurrencyMaster();
                    DataTableToProperty(dtTmp, i, objCurrencyMaster, true);
                    objCurrencyMasterList.Add(objCurrencyMaster);
                    objCurrencyMaster = null;
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // The row count equals the list length, since every row produces one model.
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (System.Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }
            return objCurrencyMasterList;
        }

        /// <summary>
        /// 返回List<T>(索引)
        /// </summary>
        /// <param name="strSelectField">选取的字段名称</param>
        /// <param name="strWhere">选择条件</param>
        /// <param name="strOrderBy">排序条件</param>
        /// <returns>符合条件的一个Model List</returns>
        public IList<CurrencyMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            IList<CurrencyMaster> objCurrencyMasterList = new List<CurrencyMaster>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                using (IDbConnection cnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objCurrencyMasterList = GetListByWhere(cnObject, strSelectField, strWhere, strOrderBy, null);
                    DBHelper.CloseConnection(cnObject);
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // Uses the list length, which matches the inner row count.
                cllReturnInfo.RtnRecordCount = objCurrencyMasterList.Count;
            }
            catch (System.Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }
            return objCurrencyMasterList;
        }
        #endregion
        #region 返回下一笔

        /// <summary>
        /// 返回下一笔(主键1)
        /// </summary>
        /// <param name="strCurrencyID">CURRENCYID</param>
        /// <param name="strAndWhere">追加的条件</param>
        /// <returns>满足条件的一个值</returns>
        public string ValueNext(string strCurrencyID, string strAndWhere)
        {
            StringBuilder stbSQLCommand = new StringBuilder();
            DataTable dtTmp = new DataTable();
            // A non-blank ID (after Trim) finds the smallest CURRENCYID above it; a blank one
            // jumps to the largest CURRENCYID.
            if (strCurrencyID.Trim().Length > 0)
            {
                stbSQLCommand.Append(" Select  Min  ( CURRENCYID )  as CURRENCYID");
                stbSQLCommand.Append(" From CURRENCYMASTER");
                // Example: with IDs EUR, HKD and USD, ValueNext("HKD", "") yields USD.
                // ValueNext("USD", "") finds no larger ID, so Min returns NULL and the input USD
                // comes back.
                stbSQLCommand.Append(" Where CURRENCYID > " + DBHelper.FormatString(strCurrencyID));
            }
            else
            {
                stbSQLCommand.Append(" Select  Max  ( CURRENCYID )  as CURRENCYID");
                stbSQLCommand.Append(" From CURRENCYMASTER");
                // "Where 1 = 1" gives strAndWhere a clause to extend in both branches, so
                // strAndWhere must start with its own connector, such as " And ...", or be empty.
                stbSQLCommand.Append(" Where 1 = 1");
            }
            // Runs on a fresh connection from the connection string, outside any caller
            // transaction, and lets exceptions propagate.
            dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), (stbSQLCommand.ToString() + strAndWhere));
            if (dtTmp.Rows.Count == 0)
            {
                return strCurrencyID;
            }
            else
            {
                // An aggregate over no matching rows still returns one row holding NULL, so this
                // DBNull test is what returns the input ID unchanged when there is no neighbour.
                return dtTmp.Rows[0]["CURRENCYID"] == DBNull.Value ? strCurrencyID : Convert.ToString(dtTmp.Rows[0]["CURRENCYID"]);
            }
        }
        #endregion

        #region 返回上一笔

        /// <summary>
        /// 返回上一笔(主键1)
        /// </summary>
        /// <param name="strCurrencyID">CURRENCYID</param>
        /// <param name="strAndWhere">追加的条件</param>
        /// <returns>满足条件的一个值</returns>
        public string ValueForward(string strCurrencyID, string strAndWhere)
        {
            StringBuilder stbSQLCommand = new StringBuilder();
            DataTable dtTmp = new DataTable();
            // Mirror of ValueNext: a non-blank ID finds the largest CURRENCYID below it, and a
            // blank one jumps to the smallest.
            if (strCurrencyID.Trim().Length > 0)
            {
                stbSQLCommand.Append(" Select  Max  ( CURRENCYID )  as CURRENCYID");
                stbSQLCommand.Append(" From CURRENCYMASTER");
                // Example: with EUR, HKD and USD, ValueForward("HKD", "") yields EUR, and
                // ValueForward("EUR", "") returns EUR itself.
                stbSQLCommand.Append(" Where CURRENCYID < " + DBHelper.FormatString(strCurrencyID));
            }
            else
            {
                stbSQLCommand.Append(" Select  Min  ( CURRENCYID )  as CURRENCYID");
                stbSQLCommand.Append(" From CURRENCYMASTER");
                stbSQLCommand.Append(" Where 1 = 1");
            }
            dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), (stbSQLCommand.ToString() + strAndWhere));
            if (dtTmp.Rows.Count == 0)
            {
                return strCurrencyID;
            }
            else
            {
                return dtTmp.Rows[0]["CURRENCYID"] == DBNull.Value ? strCurrencyID : Convert.ToString(dtTmp.Rows[0]["CURRENCYID"]);
            }
        }
        #endregion


        #region  IDisposable Support
        /// <summary>
        /// Written by Dispose(bool) and read only there.
        /// </summary>
        private bool disposedValue = false;

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // The class owns nothing to release, so both branches are empty and disposal only
            // records the flag; calling Dispose more than once does nothing more.
            if (!disposedValue) {
                if (disposing) {
                }
            }
            this.disposedValue = true;
        }

        #region " IDisposable Support "
        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Tells the garbage collector not to run a finalizer for this instance; the class
            // declares none.
            GC.SuppressFinalize(this);
        }
        #endregion
        #endregion

    }
}
