/*
 * Maps rows of the ITEMROUTERMASTER table to and from DORLAVEX.Model.ItemRouterMaster objects, and
 * runs that table's insert, delete, update, save, batch save and query statements through
 * DBHelper. Most operations come in two forms. One takes a caller's IDbConnection and an optional
 * IDbTransaction and does the SQL work. The other opens a connection from
 * Common.GetConnectionString, delegates to the first, and closes it again. Write methods report
 * through a returned ReturnInfo, while the DataTable and list queries report through the shared
 * cllReturnInfo field and rethrow failures. DataTableToProperty turns a DataRow, according to its
 * RowState, into a model plus an OriginalClass snapshot whose ItemRouterID keys the WHERE clause
 * of Delete and Update.
 */
using System; 
using System.Data; 
using System.Text; 
using System.Collections.Generic; 
using System.Data.SqlClient; 

using DORLAVEX; 
 
namespace DORLAVEX.DAL 
{ 
    /// <summary> 
    ///  数据操作    
    /// </summary> 
    public class ItemRouterMaster_Entity : IDisposable
    {
        #region 属性
        /// <summary>
        /// Holds the status of the most recent GetDataTableByKey, GetDataTableByWhere or
        /// GetListByWhere call, because those methods return data rather than a ReturnInfo. Each of
        /// them resets this field to success with RtnRecordCount -1 on entry and overwrites it on
        /// exit, so read it straight after the call it should describe. The insert, delete, update
        /// and save methods never touch it and hand back a ReturnInfo of their own instead.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
        #endregion

        #region Insert 添加

        /// <summary>
        /// 添加（CnObject为数据库连接，TxObject为数据库事务，可以为null）
        /// </summary>
        /// <param name="objItemRouterMaster">DORLAVEX.Model.ItemRouterMaster实例Model</param>
        /// <returns>成功执行行数（-1表示异常）</returns>
        public DORLAVEX.Model.ReturnInfo Insert(IDbConnection CnObject,
         DORLAVEX.Model.ItemRouterMaster objItemRouterMaster, IDbTransaction TxObject)
        {
            // The result starts as success with RtnRecordCount -1. On the normal path the count is
            // replaced by what DBHelper.RunCommandByIDBConnection returns. On an exception the -1
            // stays, RtnExecuteSuccess turns false and the message is copied in, so callers should
            // test RtnExecuteSuccess rather than the count.
            DORLAVEX.Model.ReturnInfo result = new DORLAVEX.Model.ReturnInfo();
            result.RtnExecuteSuccess = true;
            result.RtnLastOperateInfo = DBHelper.StringEmpty;
            result.RtnRecordCount = -1;
            // Values are gathered as parameters and passed alongside the SQL text instead of being
            // spliced into it. Each @name added below must match a placeholder in the VALUES list
            // exactly, character for character.
            List<IDataParameter> objPList = new List<IDataParameter>();
            try
            {
                
                StringBuilder sbSql = new StringBuilder();
    
                // The column list and the VALUES placeholder list must stay in the same order and
                // have the same count, 21 each. Adding a column therefore means one entry here,
                // one placeholder below and one parameter in the objPList block.
                sbSql.Append(" Insert Into ITEMROUTERMASTER");
                sbSql.Append(" ( ");
	            // ITEMROUTERID is written from the model as supplied; no key is generated here.
	            // When the column is unique, the caller must provide a value the table does not
	            // hold yet, otherwise the insert fails and comes back as a failure result.
	            sbSql.Append("ITEMROUTERID , ");
	            sbSql.Append("PARTNERID , ");
	            sbSql.Append("COUNTRYID , ");
	            sbSql.Append("NETOPERATORID , ");
	            sbSql.Append("TELECODE , ");
	            sbSql.Append("PRICE , ");
	            sbSql.Append("ITEMASRRANGEID , ");
	            sbSql.Append("ITEMACDRANGEID , ");
	            sbSql.Append("LINECOUNT , ");
	            sbSql.Append("ITEMCLEARTYPEID , ");
	            sbSql.Append("ITEMLEASEDTYPEID , ");
	            sbSql.Append("ITEMPRICETYPEID , ");
	            // OPERATORBY, LASTUPDATEDDATE, UPDATEDBY and UPDATEDDATE get no value filled in by
	            // this method; they are inserted exactly as the model holds them.
	            sbSql.Append("OPERATORBY , ");
	            sbSql.Append("LASTUPDATEDDATE , ");
	            sbSql.Append("ITEMSTATUSID , ");
	            sbSql.Append("ITEMROUTERREMARK , ");
	            sbSql.Append("ITEMROUTERSTOPFLAG , ");
	            sbSql.Append("ATTENTIONTIMES , ");
	            sbSql.Append("ACTIVEFLAG , ");
	            sbSql.Append("UPDATEDBY , ");
	            // The last column is appended without a trailing separator. That is why the column
	            // list needs no trimming while the VALUES list below does.
	            sbSql.Append("UPDATEDDATE");
                sbSql.Append(" ) ");

                sbSql.Append(" Values ");
                sbSql.Append(" ( ");	
	            sbSql.Append("@ITEMROUTERID , ");
	            sbSql.Append("@PARTNERID , ");
	            sbSql.Append("@COUNTRYID , ");
	            sbSql.Append("@NETOPERATORID , ");
	            sbSql.Append("@TELECODE , ");
	            sbSql.Append("@PRICE , ");
	            sbSql.Append("@ITEMASRRANGEID , ");
	            sbSql.Append("@ITEMACDRANGEID , ");
	            sbSql.Append("@LINECOUNT , ");
	            sbSql.Append("@ITEMCLEARTYPEID , ");
	            sbSql.Append("@ITEMLEASEDTYPEID , ");
	            sbSql.Append("@ITEMPRICETYPEID , ");
	            sbSql.Append("@OPERATORBY , ");
	            sbSql.Append("@LASTUPDATEDDATE , ");
	            sbSql.Append("@ITEMSTATUSID , ");
	            sbSql.Append("@ITEMROUTERREMARK , ");
	            sbSql.Append("@ITEMROUTERSTOPFLAG , ");
	            sbSql.Append("@ATTENTIONTIMES , ");
	            sbSql.Append("@ACTIVEFLAG , ");
	            sbSql.Append("@UPDATEDBY , ");
	            // Unlike the column list, every placeholder here ends with " , ", this last one
	            // included, so the separator check just below always finds something to remove
	            // before the closing parenthesis.
	            sbSql.Append("@UPDATEDDATE , ");
 
                // Compares the last three characters with " , " and removes them when they match.
                // In Insert this always matches, so "@UPDATEDDATE , " becomes "@UPDATEDDATE". The
                // same idiom in Update is where the no-match case matters.
                if (sbSql.ToString().Substring(sbSql.Length - " , ".Length, " , ".Length) 
                    == " , ")
                {
                    sbSql.Remove(sbSql.Length - " , ".Length, " , ".Length);
                }
                
                sbSql.Append(" ) ");
    
                // Each value is bound with an explicit DbType chosen per property. Most fields go
                // as strings, the two dates as DateTime, the two flags as Boolean and
                // ATTENTIONTIMES as Int32. The _isNull flags filled by DataTableToProperty are not
                // consulted here, so a field marked null is inserted as whatever placeholder value
                // its property holds.
                objPList.Add(DBHelper.GetDataParameter(CnObject, "@ITEMROUTERID", DbType.String, objItemRouterMaster.ItemRouterID,false));
                objPList.Add(DBHelper.GetDataParameter(CnObject, "@PARTNERID", DbType.String, objItemRouterMaster.PartnerID,false));
                objPList.Add(DBHelper.GetDataParameter(CnObject, "@COUNTRYID", DbType.String, objItemRouterMaster.CountryID,false));
                objPList.Add(DBHelper.GetDataParameter(CnObject, "@NETOPERATORID", DbType.String, objItemRouterMaster.NetOperatorID,false));
                objPList.Add(DBHelper.GetDataParameter(CnObject, "@TELECODE", DbType.String, objItemRouterMaster.TeleCode,false));
                // PRICE is bound as DbType.String, matching DataTableToProperty, which reads it
                // back through Convert.ToString. The model therefore carries the price as text,
                // and any numeric handling has to happen outside this class.
                objPList.Add(DBHelper.GetDataParameter(CnObject, "@PRICE", DbType.String, objItemRouterMaster.Price,false));
                objPList.Add(DBHelper.GetDataParameter(CnObject, "@ITEMASRRANGEID", DbType.String, objItemRouterMaster.ItemASRRangeID,false));
                objPList.Add(DBHelper.GetDataParameter(CnObject, "@ITEMACDRANGEID", DbType.String, objItemRouterMaster.ItemACDRangeID,false));
                // LINECOUNT is also carried as text in both directions even though it holds a
                // count. Code that needs the number must convert the property itself.
                objPList.Add(DBHelper.GetDataParameter(CnObject, "@LINECOUNT", DbType.String, objItemRouterMaster.LineCount,false));
                objPList.Add(DBHelper.GetDataParameter(CnObject, "@ITEMCLEARTYPEID", DbType.String, objItemRouterMaster.ItemClearTypeID,false));
                objPList.Add(DBHelper.GetDataParameter(CnObject, "@ITEMLEASEDTYPEID", DbType.String, objItemRouterMaster.ItemLeasedTypeID,false));
                objPList.Add(DBHelper.GetDataParameter(CnObject, "@ITEMPRICETYPEID", DbType.String, objItemRouterMaster.ItemPriceTypeID,false));
                objPList.Add(DBHelper.GetDataParameter(CnObject, "@OPERATORBY", DbType.String, objItemRouterMaster.OperatorBy,false));
                // When LASTUPDATEDDATE was loaded as null, its property holds DBHelper.DateEmpty.
                // That ordinary DateTime is what gets bound here, not a database null.
                objPList.Add(DBHelper.GetDataParameter(CnObject, "@LASTUPDATEDDATE", DbType.DateTime, objItemRouterMaster.LastUpdatedDate,false));
                objPList.Add(DBHelper.GetDataParameter(CnObject, "@ITEMSTATUSID", DbType.String, objItemRouterMaster.ItemStatusID,false));
                objPList.Add(DBHelper.GetDataParameter(CnObject, "@ITEMROUTERREMARK", DbType.String, objItemRouterMaster.ItemRouterRemark,false));
                // A null flag loaded by DataTableToProperty leaves this property false, so false
                // is the value bound for ITEMROUTERSTOPFLAG when such a model is inserted again.
                objPList.Add(DBHelper.GetDataParameter(CnObject, "@ITEMROUTERSTOPFLAG", DbType.Boolean, objItemRouterMaster.ItemRouterStopFlag,false));
                // ATTENTIONTIMES is the only Int32 parameter. A null loaded from a row becomes 0
                // in the property, and 0 is what this binds.
                objPList.Add(DBHelper.GetDataParameter(CnObject, "@ATTENTIONTIMES", DbType.Int32, objItemRouterMaster.AttentionTimes,false));
                objPList.Add(DBHelper.GetDataParameter(CnObject, "@ACTIVEFLAG", DbType.Boolean, objItemRouterMaster.ActiveFlag,false));
                objPList.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objItemRouterMaster.UpdatedBy,false));
                objPList.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objItemRouterMaster.UpdatedDate,false));

                // Runs the statement on the caller's connection, inside TxObject when one is
                // given. The returned number becomes RtnRecordCount, which for this single-row
                // insert is normally 1.
                result.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject,sbSql.ToString(), objPList, TxObject);
                result.RtnExecuteSuccess = true;
                return result;
            }

            catch (Exception ex)
            {  
               // Any exception in building or running the statement, a null objItemRouterMaster
               // included, becomes a failure result instead of being rethrown. RtnRecordCount
               // keeps its initial -1.
               result.RtnExecuteSuccess = false;
               result.RtnLastOperateInfo = ex.Message;
               return result;
            }   
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="objItemRouterMaster">DORLAVEX.Model.ItemRouterMaster实例Model</param>
        /// <returns>成功执行行数（-1表示异常）</returns>
        public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.ItemRouterMaster objItemRouterMaster)
        {
           // The wrapper keeps its own default result, so a failure to open the connection still
           // yields a ReturnInfo with RtnExecuteSuccess false and the exception text.
           DORLAVEX.Model.ReturnInfo result = new DORLAVEX.Model.ReturnInfo();
           result.RtnExecuteSuccess = true;
           result.RtnLastOperateInfo = DBHelper.StringEmpty;
           result.RtnRecordCount = -1;
           
           try
           {
                // The using block disposes the connection on every path. The explicit
                // DBHelper.CloseConnection call runs whenever the inner Insert returns, and the
                // inner Insert always returns because it catches its own exceptions.
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Passes null for the transaction, so the insert runs as its own statement and
                    // no transaction from this class surrounds it.
                    result = Insert(CnObject, objItemRouterMaster, null);
                    
                    DBHelper.CloseConnection(CnObject);

                    return result;
                }
           }
           catch (Exception ex)
           {
               // Reached when the connection string cannot be read or the connection cannot be
               // opened or closed. The result then carries that exception's message.
               result.RtnExecuteSuccess = false;
               result.RtnLastOperateInfo = ex.Message;
               return result;
           }
        }
        #endregion Insert 添加

        #region Delete 删除

        /// <summary>
        /// 删除（CnObject为数据库连接，TxObject为数据库事务，可以为null）
        /// </summary>
        /// <param name="objItemRouterMaster">DORLAVEX.Model.ItemRouterMaster实例Model</param>
        /// <returns>成功执行行数（-1表示异常）</returns>
        public DORLAVEX.Model.ReturnInfo Delete(IDbConnection CnObject, 
            DORLAVEX.Model.ItemRouterMaster objItemRouterMaster, IDbTransaction TxObject)
        {
            // Follows the same result convention as Insert: success with -1 until the statement
            // runs, and a failure result carrying the exception message otherwise.
            DORLAVEX.Model.ReturnInfo result = new DORLAVEX.Model.ReturnInfo();
            result.RtnExecuteSuccess = true;
            result.RtnLastOperateInfo = DBHelper.StringEmpty;
            result.RtnRecordCount = -1;
            List<IDataParameter> objPList = new List<IDataParameter>();
                        
            try
            {
                
                StringBuilder sbSql = new StringBuilder();
    
                // Deletes by key only. The key comes from objItemRouterMaster.OriginalClass, not
                // from the current ItemRouterID, so a model whose key was edited after loading
                // still removes the row it was read from.
                sbSql.Append(" Delete From ITEMROUTERMASTER");
                sbSql.Append(" Where ");
				sbSql.Append("ITEMROUTERID =  @OriginalClassITEMROUTERID");

                // OriginalClass must be set, as DataTableToProperty does. If it is null, the
                // NullReferenceException lands in the catch and the call returns a failure without
                // deleting. For a model loaded from an Added row, OriginalClass exists but its
                // ItemRouterID was never filled from the row.
                objPList.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassITEMROUTERID", DbType.String, objItemRouterMaster.OriginalClass.ItemRouterID));

                // RtnRecordCount is the number of rows the statement removed. A 0 means no row had
                // that original key, and that case is still reported as success.
                result.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject,sbSql.ToString(), objPList, TxObject);
                result.RtnExecuteSuccess = true;
                return result;
            }

            catch (Exception ex)
            {
               result.RtnExecuteSuccess = false;
               result.RtnLastOperateInfo = ex.Message;
               return result;
            }            
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="objItemRouterMaster">DORLAVEX.Model.ItemRouterMaster实例Model</param>
        /// <returns>成功执行行数（-1表示异常）</returns>
        public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.ItemRouterMaster objItemRouterMaster)
        {
           DORLAVEX.Model.ReturnInfo result = new DORLAVEX.Model.ReturnInfo();
           result.RtnExecuteSuccess = true;
           result.RtnLastOperateInfo = DBHelper.StringEmpty;
           result.RtnRecordCount = -1;
           
           try
           {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {                    
                    // Runs Delete on a connection opened here, with no transaction. Any failure
                    // inside Delete comes back as a result, not an exception.
                    result = Delete(CnObject, objItemRouterMaster, null);
                    
                    DBHelper.CloseConnection(CnObject);

                    return result;
                }
           }
           catch (Exception ex)
           {
               // Reached only for failures around the connection itself, because Delete never
               // throws.
               result.RtnExecuteSuccess = false;
               result.RtnLastOperateInfo = ex.Message;
               return result;
           }
        }
        #endregion Delete 删除

        #region DeleteByWhere 删除

        /// <summary>
        /// 删除（CnObject为数据库连接，TxObject为数据库事务，可以为null）
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <returns>成功执行行数（-1表示异常）</returns>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(IDbConnection CnObject,
            string strWhere ,IDbTransaction TxObject)
        {
            // Same defaults as the other write methods. RtnRecordCount stays -1 unless the
            // statement actually runs.
            DORLAVEX.Model.ReturnInfo result = new DORLAVEX.Model.ReturnInfo();
            result.RtnExecuteSuccess = true;
            result.RtnLastOperateInfo = DBHelper.StringEmpty;
            result.RtnRecordCount = -1;
                        
            try
            {
                
                StringBuilder sbSql = new StringBuilder();
    
                // strWhere is appended verbatim after " Where ", so it must be a complete SQL
                // condition on ITEMROUTERMASTER columns, written without the WHERE keyword.
                sbSql.Append(" Delete From ITEMROUTERMASTER");
                // An empty strWhere adds no WHERE clause, so every row of ITEMROUTERMASTER is
                // deleted. A null strWhere throws on .Length, and the catch turns that into a
                // failure result before any SQL runs.
                if (strWhere.Length > 0)
                {
                	sbSql.Append(" Where ");
                    sbSql.Append(strWhere);
                }                

                // This overload of RunCommandByIDBConnection takes no parameter list, because the
                // condition text has to carry its own values. RtnRecordCount becomes the number of
                // rows removed.
                result.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject,sbSql.ToString(), TxObject);
                result.RtnExecuteSuccess = true;
                return result;
            }

            catch (Exception ex)
            {
               result.RtnExecuteSuccess = false;
               result.RtnLastOperateInfo = ex.Message;
               return result;
            }            
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <returns>成功执行行数（-1表示异常）</returns>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
        {
           DORLAVEX.Model.ReturnInfo result = new DORLAVEX.Model.ReturnInfo();
           result.RtnExecuteSuccess = true;
           result.RtnLastOperateInfo = DBHelper.StringEmpty;
           result.RtnRecordCount = -1;
           
           try
           {
                // Deletes on a connection of its own with no transaction. A condition that matches
                // many rows is sent as a single statement.
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {                    
                    result = DeleteByWhere(CnObject, strWhere, null);
                    
                    DBHelper.CloseConnection(CnObject);

                    return result;
                }
           }
           catch (Exception ex)
           {
               result.RtnExecuteSuccess = false;
               result.RtnLastOperateInfo = ex.Message;
               return result;
           }
        }
        #endregion DeleteByWhere 删除

        #region Update 修改
        /// <summary>
        /// 修改（CnObject为数据库连接，TxObject为数据库事务，可以为null）
        /// </summary>
        /// <param name="objItemRouterMaster">DORLAVEX.Model.ItemRouterMaster实例Model</param>
        /// <returns>成功执行行数（-1表示异常）</returns>
        public DORLAVEX.Model.ReturnInfo Update(IDbConnection CnObject,
            DORLAVEX.Model.ItemRouterMaster objItemRouterMaster, IDbTransaction TxObject)
        {
            // blnUpdateFlag records whether any change flag was set. At the end it decides whether
            // the statement is sent to the database at all.
            DORLAVEX.Model.ReturnInfo result = new DORLAVEX.Model.ReturnInfo();
            result.RtnExecuteSuccess = true;
            result.RtnLastOperateInfo = DBHelper.StringEmpty;
            result.RtnRecordCount = -1;
            Boolean blnUpdateFlag = false;
            List<IDataParameter> objPList = new List<IDataParameter>();
            try
            {
                
                StringBuilder sbSql = new StringBuilder();
    
                // The SET clause is built only from columns whose mblnXxx_Changed flag is true on
                // the model, so untouched columns keep their stored values. Example: with only
                // PRICE and UPDATEDDATE changed, the text reads " Update ITEMROUTERMASTER Set
                // PRICE =  @PRICE , UPDATEDDATE =  @UPDATEDDATE , " before trimming.
                sbSql.Append(" Update ITEMROUTERMASTER");
                sbSql.Append(" Set ");
                // Changing ITEMROUTERID itself is allowed. The SET assigns the new key while the
                // WHERE below still matches the original one, so a row read with key A can be
                // given key B in one statement.
                if (objItemRouterMaster.mblnItemRouterID_Changed)
                {
                    blnUpdateFlag = true;                    
                    sbSql.Append("ITEMROUTERID =  @ITEMROUTERID , ");
                    
                }
                if (objItemRouterMaster.mblnPartnerID_Changed)
                {
                    blnUpdateFlag = true;                    
                    sbSql.Append("PARTNERID =  @PARTNERID , ");
                    
                }
                if (objItemRouterMaster.mblnCountryID_Changed)
                {
                    blnUpdateFlag = true;                    
                    sbSql.Append("COUNTRYID =  @COUNTRYID , ");
                    
                }
                if (objItemRouterMaster.mblnNetOperatorID_Changed)
                {
                    blnUpdateFlag = true;                    
                    sbSql.Append("NETOPERATORID =  @NETOPERATORID , ");
                    
                }
                if (objItemRouterMaster.mblnTeleCode_Changed)
                {
                    blnUpdateFlag = true;                    
                    sbSql.Append("TELECODE =  @TELECODE , ");
                    
                }
                // PRICE follows the same rule as every other column: it is written only when its
                // own change flag is set, whatever the other flags say.
                if (objItemRouterMaster.mblnPrice_Changed)
                {
                    blnUpdateFlag = true;                    
                    sbSql.Append("PRICE =  @PRICE , ");
                    
                }
                if (objItemRouterMaster.mblnItemASRRangeID_Changed)
                {
                    blnUpdateFlag = true;                    
                    sbSql.Append("ITEMASRRANGEID =  @ITEMASRRANGEID , ");
                    
                }
                if (objItemRouterMaster.mblnItemACDRangeID_Changed)
                {
                    blnUpdateFlag = true;                    
                    sbSql.Append("ITEMACDRANGEID =  @ITEMACDRANGEID , ");
                    
                }
                if (objItemRouterMaster.mblnLineCount_Changed)
                {
                    blnUpdateFlag = true;                    
                    sbSql.Append("LINECOUNT =  @LINECOUNT , ");
                    
                }
                if (objItemRouterMaster.mblnItemClearTypeID_Changed)
                {
                    blnUpdateFlag = true;                    
                    sbSql.Append("ITEMCLEARTYPEID =  @ITEMCLEARTYPEID , ");
                    
                }
                if (objItemRouterMaster.mblnItemLeasedTypeID_Changed)
                {
                    blnUpdateFlag = true;                    
                    sbSql.Append("ITEMLEASEDTYPEID =  @ITEMLEASEDTYPEID , ");
                    
                }
                if (objItemRouterMaster.mblnItemPriceTypeID_Changed)
                {
                    blnUpdateFlag = true;                    
                    sbSql.Append("ITEMPRICETYPEID =  @ITEMPRICETYPEID , ");
                    
                }
                if (objItemRouterMaster.mblnOperatorBy_Changed)
                {
                    blnUpdateFlag = true;                    
                    sbSql.Append("OPERATORBY =  @OPERATORBY , ");
                    
                }
                // Date and flag columns are handled the same way here. Their parameter types,
                // DateTime, Boolean and Int32, are set in the second pass further down.
                if (objItemRouterMaster.mblnLastUpdatedDate_Changed)
                {
                    blnUpdateFlag = true;                    
                    sbSql.Append("LASTUPDATEDDATE =  @LASTUPDATEDDATE , ");
                    
                }
                if (objItemRouterMaster.mblnItemStatusID_Changed)
                {
                    blnUpdateFlag = true;                    
                    sbSql.Append("ITEMSTATUSID =  @ITEMSTATUSID , ");
                    
                }
                if (objItemRouterMaster.mblnItemRouterRemark_Changed)
                {
                    blnUpdateFlag = true;                    
                    sbSql.Append("ITEMROUTERREMARK =  @ITEMROUTERREMARK , ");
                    
                }
                if (objItemRouterMaster.mblnItemRouterStopFlag_Changed)
                {
                    blnUpdateFlag = true;                    
                    sbSql.Append("ITEMROUTERSTOPFLAG =  @ITEMROUTERSTOPFLAG , ");
                    
                }
                if (objItemRouterMaster.mblnAttentionTimes_Changed)
                {
                    blnUpdateFlag = true;                    
                    sbSql.Append("ATTENTIONTIMES =  @ATTENTIONTIMES , ");
                    
                }
                if (objItemRouterMaster.mblnActiveFlag_Changed)
                {
                    blnUpdateFlag = true;                    
                    sbSql.Append("ACTIVEFLAG =  @ACTIVEFLAG , ");
                    
                }
                if (objItemRouterMaster.mblnUpdatedBy_Changed)
                {
                    blnUpdateFlag = true;                    
                    sbSql.Append("UPDATEDBY =  @UPDATEDBY , ");
                    
                }
                // Any of the 21 items can end the list, depending on which flags are set. That is
                // why the trailing separator is trimmed generically afterwards rather than left
                // off one particular item.
                if (objItemRouterMaster.mblnUpdatedDate_Changed)
                {
                    blnUpdateFlag = true;                    
                    sbSql.Append("UPDATEDDATE =  @UPDATEDDATE , ");
                    
                }
                // Removes the separator left after the last SET item. When no flag is set, the
                // text ends in "Set " rather than " , ", nothing is removed, and the incomplete
                // statement is never run because blnUpdateFlag stays false.
                if (sbSql.ToString().Substring(sbSql.Length - " , ".Length, " , ".Length) 
                    == " , ")
                {
                    sbSql.Remove(sbSql.Length - " , ".Length, " , ".Length);
                }
                
                // The row is found by the key captured in OriginalClass when the model was loaded,
                // not by the current ItemRouterID.
                sbSql.Append(" Where ");
				sbSql.Append("ITEMROUTERID =  @OriginalClassITEMROUTERID");                
                // This parameter pass repeats the flag tests of the SET pass in the same order.
                // The two passes must stay in step, because a SET placeholder with no matching
                // parameter makes the statement fail when it runs.
                if (objItemRouterMaster.mblnItemRouterID_Changed)
                {
                    objPList.Add(DBHelper.GetDataParameter(CnObject, "@ITEMROUTERID", DbType.String, objItemRouterMaster.ItemRouterID));
                    
                }	
                if (objItemRouterMaster.mblnPartnerID_Changed)
                {
                    objPList.Add(DBHelper.GetDataParameter(CnObject, "@PARTNERID", DbType.String, objItemRouterMaster.PartnerID));
                    
                }	
                if (objItemRouterMaster.mblnCountryID_Changed)
                {
                    objPList.Add(DBHelper.GetDataParameter(CnObject, "@COUNTRYID", DbType.String, objItemRouterMaster.CountryID));
                    
                }	
                if (objItemRouterMaster.mblnNetOperatorID_Changed)
                {
                    objPList.Add(DBHelper.GetDataParameter(CnObject, "@NETOPERATORID", DbType.String, objItemRouterMaster.NetOperatorID));
                    
                }	
                if (objItemRouterMaster.mblnTeleCode_Changed)
                {
                    objPList.Add(DBHelper.GetDataParameter(CnObject, "@TELECODE", DbType.String, objItemRouterMaster.TeleCode));
                    
                }	
                if (objItemRouterMaster.mblnPrice_Changed)
                {
                    objPList.Add(DBHelper.GetDataParameter(CnObject, "@PRICE", DbType.String, objItemRouterMaster.Price));
                    
                }	
                if (objItemRouterMaster.mblnItemASRRangeID_Changed)
                {
                    objPList.Add(DBHelper.GetDataParameter(CnObject, "@ITEMASRRANGEID", DbType.String, objItemRouterMaster.ItemASRRangeID));
                    
                }	
                if (objItemRouterMaster.mblnItemACDRangeID_Changed)
                {
                    objPList.Add(DBHelper.GetDataParameter(CnObject, "@ITEMACDRANGEID", DbType.String, objItemRouterMaster.ItemACDRangeID));
                    
                }	
                if (objItemRouterMaster.mblnLineCount_Changed)
                {
                    objPList.Add(DBHelper.GetDataParameter(CnObject, "@LINECOUNT", DbType.String, objItemRouterMaster.LineCount));
                    
                }	
                if (objItemRouterMaster.mblnItemClearTypeID_Changed)
                {
                    objPList.Add(DBHelper.GetDataParameter(CnObject, "@ITEMCLEARTYPEID", DbType.String, objItemRouterMaster.ItemClearTypeID));
                    
                }	
                if (objItemRouterMaster.mblnItemLeasedTypeID_Changed)
                {
                    objPList.Add(DBHelper.GetDataParameter(CnObject, "@ITEMLEASEDTYPEID", DbType.String, objItemRouterMaster.ItemLeasedTypeID));
                    
                }	
                if (objItemRouterMaster.mblnItemPriceTypeID_Changed)
                {
                    objPList.Add(DBHelper.GetDataParameter(CnObject, "@ITEMPRICETYPEID", DbType.String, objItemRouterMaster.ItemPriceTypeID));
                    
                }	
                if (objItemRouterMaster.mblnOperatorBy_Changed)
                {
                    objPList.Add(DBHelper.GetDataParameter(CnObject, "@OPERATORBY", DbType.String, objItemRouterMaster.OperatorBy));
                    
                }	
                if (objItemRouterMaster.mblnLastUpdatedDate_Changed)
                {
                    // LASTUPDATEDDATE and UPDATEDDATE are the only DateTime parameters in the
                    // update. Every other column except the two flags and ATTENTIONTIMES is bound
                    // as a string, matching Insert.
                    objPList.Add(DBHelper.GetDataParameter(CnObject, "@LASTUPDATEDDATE", DbType.DateTime, objItemRouterMaster.LastUpdatedDate));
                    
                }	
                if (objItemRouterMaster.mblnItemStatusID_Changed)
                {
                    objPList.Add(DBHelper.GetDataParameter(CnObject, "@ITEMSTATUSID", DbType.String, objItemRouterMaster.ItemStatusID));
                    
                }	
                if (objItemRouterMaster.mblnItemRouterRemark_Changed)
                {
                    objPList.Add(DBHelper.GetDataParameter(CnObject, "@ITEMROUTERREMARK", DbType.String, objItemRouterMaster.ItemRouterRemark));
                    
                }	
                if (objItemRouterMaster.mblnItemRouterStopFlag_Changed)
                {
                    objPList.Add(DBHelper.GetDataParameter(CnObject, "@ITEMROUTERSTOPFLAG", DbType.Boolean, objItemRouterMaster.ItemRouterStopFlag));
                    
                }	
                if (objItemRouterMaster.mblnAttentionTimes_Changed)
                {
                    objPList.Add(DBHelper.GetDataParameter(CnObject, "@ATTENTIONTIMES", DbType.Int32, objItemRouterMaster.AttentionTimes));
                    
                }	
                if (objItemRouterMaster.mblnActiveFlag_Changed)
                {
                    objPList.Add(DBHelper.GetDataParameter(CnObject, "@ACTIVEFLAG", DbType.Boolean, objItemRouterMaster.ActiveFlag));
                    
                }	
                if (objItemRouterMaster.mblnUpdatedBy_Changed)
                {
                    objPList.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objItemRouterMaster.UpdatedBy));
                    
                }	
                if (objItemRouterMaster.mblnUpdatedDate_Changed)
                {
                    objPList.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objItemRouterMaster.UpdatedDate));
                    
                }	
                // The original-key parameter is added unconditionally because the WHERE clause
                // always references it. It is built even when nothing changed, so a missing
                // OriginalClass fails the call in that case too.
                objPList.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassITEMROUTERID", DbType.String, objItemRouterMaster.OriginalClass.ItemRouterID));
                
                // With no changed column the database is never contacted. The method reports
                // success with RtnRecordCount 0, the same figure a real update that matched no row
                // would give, so callers cannot tell the two apart by the count alone.
                if (blnUpdateFlag)
                {
                    // Otherwise RtnRecordCount is the affected-row count, which is 0 when no row
                    // still has the original key.
                    result.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject,sbSql.ToString(), objPList, TxObject);
                }
                else
                {
                    result.RtnRecordCount = 0;
                }
              
                result.RtnExecuteSuccess = true;
                return result;
            }
           
            catch (Exception ex)
            {
               // A missing OriginalClass, a null model or a database error all end here as
               // RtnExecuteSuccess false with the message. Nothing is rethrown.
               result.RtnExecuteSuccess = false;
               result.RtnLastOperateInfo = ex.Message;
               return result;
            }     
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="objItemRouterMaster">DORLAVEX.Model.ItemRouterMaster实例Model</param>
        /// <returns>成功执行行数（-1表示异常）</returns>
        public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.ItemRouterMaster objItemRouterMaster)
        {
           DORLAVEX.Model.ReturnInfo result = new DORLAVEX.Model.ReturnInfo();
           result.RtnExecuteSuccess = true;
           result.RtnLastOperateInfo = DBHelper.StringEmpty;
           result.RtnRecordCount = -1;
           
           try
           {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {                    
                    // Runs Update on a fresh connection with no transaction. Only columns flagged
                    // as changed on the model are written.
                    result = Update(CnObject, objItemRouterMaster, null);
                    
                    DBHelper.CloseConnection(CnObject);

                    return result;
                }
           }
           catch (Exception ex)
           {
               result.RtnExecuteSuccess = false;
               result.RtnLastOperateInfo = ex.Message;
               return result;
           }            
        }
        #endregion Update 修改

        #region 通用方法

        #region GetModel实例化
        /// <summary>
        /// 数据存取类
        /// </summary>
        /// <param name="dtTmp">数据行</param>
        /// <param name="intRow">行索引</param>
        /// <param name="objItemRouterMaster">实例</param>
        /// <param name="blnView">视图调用(True:DataRowVersion.Current,False:DataRowVersion.Original)</param>
        /// <returns>void</returns>
		public void DataTableToProperty(
            DataTable dtTmp, int intRow, DORLAVEX.Model.ItemRouterMaster objItemRouterMaster, Boolean blnView)
		{
		
		    // A new OriginalClass is attached on every call, replacing any earlier snapshot, and
		    // marked Unchanged. It receives the row's Original version, so Delete and Update can
		    // later find the stored row by its old key.
		    objItemRouterMaster.OriginalClass = new DORLAVEX.Model.ItemRouterMaster();
		    objItemRouterMaster.OriginalClass.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;

		    // mblnObjectInit_Flag is raised while the fields are assigned and lowered again at the
		    // end of the method. blnView decides the main object's value during loading, while
		    // OriginalClass always gets true. If an exception escapes midway, both flags keep
		    // their loading values.
		    objItemRouterMaster.mblnObjectInit_Flag = blnView;
		    objItemRouterMaster.OriginalClass.mblnObjectInit_Flag = true;

			// Maps the ADO.NET row state onto the model's status, which Save, SaveDataTable and
			// SaveList later use to choose Delete, Update or Insert. A Detached row matches no
			// case and leaves RtnRowStatus as the model already had it.
			switch(dtTmp.Rows[intRow].RowState)
			{
				case DataRowState.Deleted:
					objItemRouterMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Deleted;
					break;
				case DataRowState.Added:
					objItemRouterMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
					break;
				case DataRowState.Modified:
					objItemRouterMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
					break;
				case DataRowState.Unchanged:
					objItemRouterMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;
					break;
			}


            // Each column is copied only if the table has it, so a query that selected a subset of
            // columns yields a model whose other properties are left untouched. The lookups use
            // upper-case names while View and GetDataTableByKey select names such as ItemRouterID;
            // DataTable column lookup falls back to a case-insensitive match, so the two forms
            // still meet.
            if (dtTmp.Columns.Contains("ITEMROUTERID"))
            {             
                // GeVersion picks the Original version for a Deleted row and Current otherwise.
                // DBNull sets the _isNull flag and stores DBHelper.StringEmpty, so the flag, not
                // the property, is what tells a null apart from a real value.
                if (dtTmp.Rows[intRow]["ITEMROUTERID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnItemRouterID_isNull = true;
                    objItemRouterMaster.ItemRouterID = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnItemRouterID_isNull = false;
                    objItemRouterMaster.ItemRouterID = Convert.ToString(dtTmp.Rows[intRow]["ITEMROUTERID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                
                // The Original version is read only when the row is not New, because an Added row
                // has no Original version and reading one would throw. For Modified rows this
                // yields the pre-edit key that Delete and Update match against; for Unchanged rows
                // it equals the current value.
                if (objItemRouterMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ITEMROUTERID", DataRowVersion.Original] == DBNull.Value)
                    {
                        objItemRouterMaster.OriginalClass.mblnItemRouterID_isNull = true;
                        objItemRouterMaster.OriginalClass.ItemRouterID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemRouterMaster.OriginalClass.mblnItemRouterID_isNull = false;
                        objItemRouterMaster.OriginalClass.ItemRouterID = Convert.ToString(dtTmp.Rows[intRow]["ITEMROUTERID", DataRowVersion.Original]);
                    }
                }
            }
            // PARTNERID, and every string column after it, repeats the ITEMROUTERID pattern
            // exactly. Only ITEMROUTERID's original value is read back by the SQL methods in this
            // class.
            if (dtTmp.Columns.Contains("PARTNERID"))
            {             
                if (dtTmp.Rows[intRow]["PARTNERID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnPartnerID_isNull = true;
                    objItemRouterMaster.PartnerID = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnPartnerID_isNull = false;
                    objItemRouterMaster.PartnerID = Convert.ToString(dtTmp.Rows[intRow]["PARTNERID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                
                if (objItemRouterMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["PARTNERID", DataRowVersion.Original] == DBNull.Value)
                    {
                        objItemRouterMaster.OriginalClass.mblnPartnerID_isNull = true;
                        objItemRouterMaster.OriginalClass.PartnerID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemRouterMaster.OriginalClass.mblnPartnerID_isNull = false;
                        objItemRouterMaster.OriginalClass.PartnerID = Convert.ToString(dtTmp.Rows[intRow]["PARTNERID", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("COUNTRYID"))
            {             
                if (dtTmp.Rows[intRow]["COUNTRYID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnCountryID_isNull = true;
                    objItemRouterMaster.CountryID = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnCountryID_isNull = false;
                    objItemRouterMaster.CountryID = Convert.ToString(dtTmp.Rows[intRow]["COUNTRYID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                
                if (objItemRouterMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["COUNTRYID", DataRowVersion.Original] == DBNull.Value)
                    {
                        objItemRouterMaster.OriginalClass.mblnCountryID_isNull = true;
                        objItemRouterMaster.OriginalClass.CountryID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemRouterMaster.OriginalClass.mblnCountryID_isNull = false;
                        objItemRouterMaster.OriginalClass.CountryID = Convert.ToString(dtTmp.Rows[intRow]["COUNTRYID", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("NETOPERATORID"))
            {             
                if (dtTmp.Rows[intRow]["NETOPERATORID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnNetOperatorID_isNull = true;
                    objItemRouterMaster.NetOperatorID = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnNetOperatorID_isNull = false;
                    objItemRouterMaster.NetOperatorID = Convert.ToString(dtTmp.Rows[intRow]["NETOPERATORID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                
                if (objItemRouterMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["NETOPERATORID", DataRowVersion.Original] == DBNull.Value)
                    {
                        objItemRouterMaster.OriginalClass.mblnNetOperatorID_isNull = true;
                        objItemRouterMaster.OriginalClass.NetOperatorID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemRouterMaster.OriginalClass.mblnNetOperatorID_isNull = false;
                        objItemRouterMaster.OriginalClass.NetOperatorID = Convert.ToString(dtTmp.Rows[intRow]["NETOPERATORID", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("TELECODE"))
            {             
                if (dtTmp.Rows[intRow]["TELECODE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnTeleCode_isNull = true;
                    objItemRouterMaster.TeleCode = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnTeleCode_isNull = false;
                    objItemRouterMaster.TeleCode = Convert.ToString(dtTmp.Rows[intRow]["TELECODE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                
                if (objItemRouterMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["TELECODE", DataRowVersion.Original] == DBNull.Value)
                    {
                        objItemRouterMaster.OriginalClass.mblnTeleCode_isNull = true;
                        objItemRouterMaster.OriginalClass.TeleCode = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemRouterMaster.OriginalClass.mblnTeleCode_isNull = false;
                        objItemRouterMaster.OriginalClass.TeleCode = Convert.ToString(dtTmp.Rows[intRow]["TELECODE", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("PRICE"))
            {             
                // PRICE is taken as text through Convert.ToString, so a numeric column arrives as
                // its string form, and the Original snapshot holds the same form.
                if (dtTmp.Rows[intRow]["PRICE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnPrice_isNull = true;
                    objItemRouterMaster.Price = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnPrice_isNull = false;
                    objItemRouterMaster.Price = Convert.ToString(dtTmp.Rows[intRow]["PRICE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                
                if (objItemRouterMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["PRICE", DataRowVersion.Original] == DBNull.Value)
                    {
                        objItemRouterMaster.OriginalClass.mblnPrice_isNull = true;
                        objItemRouterMaster.OriginalClass.Price = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemRouterMaster.OriginalClass.mblnPrice_isNull = false;
                        objItemRouterMaster.OriginalClass.Price = Convert.ToString(dtTmp.Rows[intRow]["PRICE", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("ITEMASRRANGEID"))
            {             
                if (dtTmp.Rows[intRow]["ITEMASRRANGEID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnItemASRRangeID_isNull = true;
                    objItemRouterMaster.ItemASRRangeID = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnItemASRRangeID_isNull = false;
                    objItemRouterMaster.ItemASRRangeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMASRRANGEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                
                if (objItemRouterMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ITEMASRRANGEID", DataRowVersion.Original] == DBNull.Value)
                    {
                        objItemRouterMaster.OriginalClass.mblnItemASRRangeID_isNull = true;
                        objItemRouterMaster.OriginalClass.ItemASRRangeID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemRouterMaster.OriginalClass.mblnItemASRRangeID_isNull = false;
                        objItemRouterMaster.OriginalClass.ItemASRRangeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMASRRANGEID", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("ITEMACDRANGEID"))
            {             
                if (dtTmp.Rows[intRow]["ITEMACDRANGEID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnItemACDRangeID_isNull = true;
                    objItemRouterMaster.ItemACDRangeID = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnItemACDRangeID_isNull = false;
                    objItemRouterMaster.ItemACDRangeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMACDRANGEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                
                if (objItemRouterMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ITEMACDRANGEID", DataRowVersion.Original] == DBNull.Value)
                    {
                        objItemRouterMaster.OriginalClass.mblnItemACDRangeID_isNull = true;
                        objItemRouterMaster.OriginalClass.ItemACDRangeID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemRouterMaster.OriginalClass.mblnItemACDRangeID_isNull = false;
                        objItemRouterMaster.OriginalClass.ItemACDRangeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMACDRANGEID", DataRowVersion.Original]);
                    }
                }
            }
            // LINECOUNT is read as text like PRICE, so its _isNull flag is the only way to tell a
            // null from an empty stored string.
            if (dtTmp.Columns.Contains("LINECOUNT"))
            {             
                if (dtTmp.Rows[intRow]["LINECOUNT", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnLineCount_isNull = true;
                    objItemRouterMaster.LineCount = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnLineCount_isNull = false;
                    objItemRouterMaster.LineCount = Convert.ToString(dtTmp.Rows[intRow]["LINECOUNT", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                
                if (objItemRouterMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["LINECOUNT", DataRowVersion.Original] == DBNull.Value)
                    {
                        objItemRouterMaster.OriginalClass.mblnLineCount_isNull = true;
                        objItemRouterMaster.OriginalClass.LineCount = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemRouterMaster.OriginalClass.mblnLineCount_isNull = false;
                        objItemRouterMaster.OriginalClass.LineCount = Convert.ToString(dtTmp.Rows[intRow]["LINECOUNT", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("ITEMCLEARTYPEID"))
            {             
                if (dtTmp.Rows[intRow]["ITEMCLEARTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnItemClearTypeID_isNull = true;
                    objItemRouterMaster.ItemClearTypeID = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnItemClearTypeID_isNull = false;
                    objItemRouterMaster.ItemClearTypeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMCLEARTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                
                if (objItemRouterMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ITEMCLEARTYPEID", DataRowVersion.Original] == DBNull.Value)
                    {
                        objItemRouterMaster.OriginalClass.mblnItemClearTypeID_isNull = true;
                        objItemRouterMaster.OriginalClass.ItemClearTypeID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemRouterMaster.OriginalClass.mblnItemClearTypeID_isNull = false;
                        objItemRouterMaster.OriginalClass.ItemClearTypeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMCLEARTYPEID", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("ITEMLEASEDTYPEID"))
            {             
                if (dtTmp.Rows[intRow]["ITEMLEASEDTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnItemLeasedTypeID_isNull = true;
                    objItemRouterMaster.ItemLeasedTypeID = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnItemLeasedTypeID_isNull = false;
                    objItemRouterMaster.ItemLeasedTypeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMLEASEDTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                
                if (objItemRouterMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ITEMLEASEDTYPEID", DataRowVersion.Original] == DBNull.Value)
                    {
                        objItemRouterMaster.OriginalClass.mblnItemLeasedTypeID_isNull = true;
                        objItemRouterMaster.OriginalClass.ItemLeasedTypeID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemRouterMaster.OriginalClass.mblnItemLeasedTypeID_isNull = false;
                        objItemRouterMaster.OriginalClass.ItemLeasedTypeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMLEASEDTYPEID", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("ITEMPRICETYPEID"))
            {             
                if (dtTmp.Rows[intRow]["ITEMPRICETYPEID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnItemPriceTypeID_isNull = true;
                    objItemRouterMaster.ItemPriceTypeID = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnItemPriceTypeID_isNull = false;
                    objItemRouterMaster.ItemPriceTypeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMPRICETYPEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                
                if (objItemRouterMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ITEMPRICETYPEID", DataRowVersion.Original] == DBNull.Value)
                    {
                        objItemRouterMaster.OriginalClass.mblnItemPriceTypeID_isNull = true;
                        objItemRouterMaster.OriginalClass.ItemPriceTypeID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemRouterMaster.OriginalClass.mblnItemPriceTypeID_isNull = false;
                        objItemRouterMaster.OriginalClass.ItemPriceTypeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMPRICETYPEID", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("OPERATORBY"))
            {             
                if (dtTmp.Rows[intRow]["OPERATORBY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnOperatorBy_isNull = true;
                    objItemRouterMaster.OperatorBy = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnOperatorBy_isNull = false;
                    objItemRouterMaster.OperatorBy = Convert.ToString(dtTmp.Rows[intRow]["OPERATORBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                
                if (objItemRouterMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["OPERATORBY", DataRowVersion.Original] == DBNull.Value)
                    {
                        objItemRouterMaster.OriginalClass.mblnOperatorBy_isNull = true;
                        objItemRouterMaster.OriginalClass.OperatorBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemRouterMaster.OriginalClass.mblnOperatorBy_isNull = false;
                        objItemRouterMaster.OriginalClass.OperatorBy = Convert.ToString(dtTmp.Rows[intRow]["OPERATORBY", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("LASTUPDATEDDATE"))
            {             
                // Date columns use DBHelper.DateEmpty as the null placeholder and
                // Convert.ToDateTime otherwise. The placeholder is an ordinary DateTime, so check
                // mblnLastUpdatedDate_isNull before relying on the value.
                if (dtTmp.Rows[intRow]["LASTUPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnLastUpdatedDate_isNull = true;
                    objItemRouterMaster.LastUpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnLastUpdatedDate_isNull = false;
                    objItemRouterMaster.LastUpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["LASTUPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                
                if (objItemRouterMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["LASTUPDATEDDATE", DataRowVersion.Original] == DBNull.Value)
                    {
                        objItemRouterMaster.OriginalClass.mblnLastUpdatedDate_isNull = true;
                        objItemRouterMaster.OriginalClass.LastUpdatedDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objItemRouterMaster.OriginalClass.mblnLastUpdatedDate_isNull = false;
                        objItemRouterMaster.OriginalClass.LastUpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["LASTUPDATEDDATE", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("ITEMSTATUSID"))
            {             
                if (dtTmp.Rows[intRow]["ITEMSTATUSID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnItemStatusID_isNull = true;
                    objItemRouterMaster.ItemStatusID = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnItemStatusID_isNull = false;
                    objItemRouterMaster.ItemStatusID = Convert.ToString(dtTmp.Rows[intRow]["ITEMSTATUSID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                
                if (objItemRouterMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ITEMSTATUSID", DataRowVersion.Original] == DBNull.Value)
                    {
                        objItemRouterMaster.OriginalClass.mblnItemStatusID_isNull = true;
                        objItemRouterMaster.OriginalClass.ItemStatusID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemRouterMaster.OriginalClass.mblnItemStatusID_isNull = false;
                        objItemRouterMaster.OriginalClass.ItemStatusID = Convert.ToString(dtTmp.Rows[intRow]["ITEMSTATUSID", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("ITEMROUTERREMARK"))
            {             
                if (dtTmp.Rows[intRow]["ITEMROUTERREMARK", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnItemRouterRemark_isNull = true;
                    objItemRouterMaster.ItemRouterRemark = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnItemRouterRemark_isNull = false;
                    objItemRouterMaster.ItemRouterRemark = Convert.ToString(dtTmp.Rows[intRow]["ITEMROUTERREMARK", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                
                if (objItemRouterMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ITEMROUTERREMARK", DataRowVersion.Original] == DBNull.Value)
                    {
                        objItemRouterMaster.OriginalClass.mblnItemRouterRemark_isNull = true;
                        objItemRouterMaster.OriginalClass.ItemRouterRemark = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemRouterMaster.OriginalClass.mblnItemRouterRemark_isNull = false;
                        objItemRouterMaster.OriginalClass.ItemRouterRemark = Convert.ToString(dtTmp.Rows[intRow]["ITEMROUTERREMARK", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("ITEMROUTERSTOPFLAG"))
            {             
                // Flag columns map null to false. Otherwise Convert.ToBoolean is used, which
                // accepts a bool or a number, with any non-zero number becoming true.
                if (dtTmp.Rows[intRow]["ITEMROUTERSTOPFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnItemRouterStopFlag_isNull = true;
                    objItemRouterMaster.ItemRouterStopFlag = false;
                }
                else
                {
                    objItemRouterMaster.mblnItemRouterStopFlag_isNull = false;
                    objItemRouterMaster.ItemRouterStopFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ITEMROUTERSTOPFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                
                if (objItemRouterMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ITEMROUTERSTOPFLAG", DataRowVersion.Original] == DBNull.Value)
                    {
                        objItemRouterMaster.OriginalClass.mblnItemRouterStopFlag_isNull = true;
                        objItemRouterMaster.OriginalClass.ItemRouterStopFlag = false;
                    }
                    else
                    {
                        objItemRouterMaster.OriginalClass.mblnItemRouterStopFlag_isNull = false;
                        objItemRouterMaster.OriginalClass.ItemRouterStopFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ITEMROUTERSTOPFLAG", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("ATTENTIONTIMES"))
            {             
                // ATTENTIONTIMES maps null to 0 and otherwise goes through Convert.ToInt32. A
                // stored value beyond Int32's range throws, and since this method catches nothing,
                // the exception reaches the caller.
                if (dtTmp.Rows[intRow]["ATTENTIONTIMES", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnAttentionTimes_isNull = true;
                    objItemRouterMaster.AttentionTimes = 0;
                }
                else
                {
                    objItemRouterMaster.mblnAttentionTimes_isNull = false;
                    objItemRouterMaster.AttentionTimes = Convert.ToInt32(dtTmp.Rows[intRow]["ATTENTIONTIMES", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                
                if (objItemRouterMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ATTENTIONTIMES", DataRowVersion.Original] == DBNull.Value)
                    {
                        objItemRouterMaster.OriginalClass.mblnAttentionTimes_isNull = true;
                        objItemRouterMaster.OriginalClass.AttentionTimes = 0;
                    }
                    else
                    {
                        objItemRouterMaster.OriginalClass.mblnAttentionTimes_isNull = false;
                        objItemRouterMaster.OriginalClass.AttentionTimes = Convert.ToInt32(dtTmp.Rows[intRow]["ATTENTIONTIMES", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("ACTIVEFLAG"))
            {             
                if (dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnActiveFlag_isNull = true;
                    objItemRouterMaster.ActiveFlag = false;
                }
                else
                {
                    objItemRouterMaster.mblnActiveFlag_isNull = false;
                    objItemRouterMaster.ActiveFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                
                if (objItemRouterMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ACTIVEFLAG", DataRowVersion.Original] == DBNull.Value)
                    {
                        objItemRouterMaster.OriginalClass.mblnActiveFlag_isNull = true;
                        objItemRouterMaster.OriginalClass.ActiveFlag = false;
                    }
                    else
                    {
                        objItemRouterMaster.OriginalClass.mblnActiveFlag_isNull = false;
                        objItemRouterMaster.OriginalClass.ActiveFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {             
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnUpdatedBy_isNull = true;
                    objItemRouterMaster.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnUpdatedBy_isNull = false;
                    objItemRouterMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                
                if (objItemRouterMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original] == DBNull.Value)
                    {
                        objItemRouterMaster.OriginalClass.mblnUpdatedBy_isNull = true;
                        objItemRouterMaster.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemRouterMaster.OriginalClass.mblnUpdatedBy_isNull = false;
                        objItemRouterMaster.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original]);
                    }
                }
            }
            // UPDATEDDATE is the last column copied. Adding a column to the table means adding a
            // block like this one here and in DataTableToPropertyValue, or the new field is never
            // loaded.
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {             
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnUpdatedDate_isNull = true;
                    objItemRouterMaster.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnUpdatedDate_isNull = false;
                    objItemRouterMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                
                if (objItemRouterMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original] == DBNull.Value)
                    {
                        objItemRouterMaster.OriginalClass.mblnUpdatedDate_isNull = true;
                        objItemRouterMaster.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objItemRouterMaster.OriginalClass.mblnUpdatedDate_isNull = false;
                        objItemRouterMaster.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]);
                    }
                }
            }

		    // Loading is finished, so both objects now carry mblnObjectInit_Flag false, whatever
		    // blnView was.
		    objItemRouterMaster.mblnObjectInit_Flag = false;
		    objItemRouterMaster.OriginalClass.mblnObjectInit_Flag = false;
		}

        /// <summary>
        /// 获取版本
        /// </summary>
        /// <param name="drsValue">数据状态</param>
        /// <returns>DataRowVersion</returns>
        private DataRowVersion GeVersion(DataRowState drsValue)
        {
            // A Deleted row only exposes its Original version, and asking for Current would throw.
            // Deleted rows are therefore read from the values they held before deletion. Every
            // other state, Added included, reads Current.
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
        /// 数据存取类(数据行数据赋值-实例)
        /// </summary>
        /// <param name="dtTmp">数据行</param>
        /// <param name="intRow">行索引</param>
        /// <param name="objItemRouterMaster">实例</param>
     public void DataTableToPropertyValue(
            DataTable dtTmp, int intRow, DORLAVEX.Model.ItemRouterMaster objItemRouterMaster)
		{			
            // Copies only the current values into an existing model. Unlike DataTableToProperty,
            // it leaves OriginalClass, RtnRowStatus and mblnObjectInit_Flag as they are, so a
            // model refreshed this way keeps the key that Delete and Update match on.
            if (dtTmp.Columns.Contains("ITEMROUTERID"))
            {             
                // Deleted rows still read their Original values through GeVersion. Null handling
                // matches DataTableToProperty: an empty string, zero, false or DateEmpty, with the
                // _isNull flag set.
                if (dtTmp.Rows[intRow]["ITEMROUTERID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnItemRouterID_isNull = true;
                    objItemRouterMaster.ItemRouterID = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnItemRouterID_isNull = false;
                    objItemRouterMaster.ItemRouterID = Convert.ToString(dtTmp.Rows[intRow]["ITEMROUTERID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("PARTNERID"))
            {             
                if (dtTmp.Rows[intRow]["PARTNERID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnPartnerID_isNull = true;
                    objItemRouterMaster.PartnerID = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnPartnerID_isNull = false;
                    objItemRouterMaster.PartnerID = Convert.ToString(dtTmp.Rows[intRow]["PARTNERID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("COUNTRYID"))
            {             
                if (dtTmp.Rows[intRow]["COUNTRYID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnCountryID_isNull = true;
                    objItemRouterMaster.CountryID = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnCountryID_isNull = false;
                    objItemRouterMaster.CountryID = Convert.ToString(dtTmp.Rows[intRow]["COUNTRYID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("NETOPERATORID"))
            {             
                if (dtTmp.Rows[intRow]["NETOPERATORID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnNetOperatorID_isNull = true;
                    objItemRouterMaster.NetOperatorID = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnNetOperatorID_isNull = false;
                    objItemRouterMaster.NetOperatorID = Convert.ToString(dtTmp.Rows[intRow]["NETOPERATORID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            // Columns missing from dtTmp are skipped here too, so properties outside the table
            // keep whatever the model held before the call.
            if (dtTmp.Columns.Contains("TELECODE"))
            {             
                if (dtTmp.Rows[intRow]["TELECODE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnTeleCode_isNull = true;
                    objItemRouterMaster.TeleCode = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnTeleCode_isNull = false;
                    objItemRouterMaster.TeleCode = Convert.ToString(dtTmp.Rows[intRow]["TELECODE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("PRICE"))
            {             
                if (dtTmp.Rows[intRow]["PRICE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnPrice_isNull = true;
                    objItemRouterMaster.Price = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnPrice_isNull = false;
                    objItemRouterMaster.Price = Convert.ToString(dtTmp.Rows[intRow]["PRICE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("ITEMASRRANGEID"))
            {             
                if (dtTmp.Rows[intRow]["ITEMASRRANGEID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnItemASRRangeID_isNull = true;
                    objItemRouterMaster.ItemASRRangeID = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnItemASRRangeID_isNull = false;
                    objItemRouterMaster.ItemASRRangeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMASRRANGEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("ITEMACDRANGEID"))
            {             
                if (dtTmp.Rows[intRow]["ITEMACDRANGEID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnItemACDRangeID_isNull = true;
                    objItemRouterMaster.ItemACDRangeID = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnItemACDRangeID_isNull = false;
                    objItemRouterMaster.ItemACDRangeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMACDRANGEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("LINECOUNT"))
            {             
                if (dtTmp.Rows[intRow]["LINECOUNT", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnLineCount_isNull = true;
                    objItemRouterMaster.LineCount = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnLineCount_isNull = false;
                    objItemRouterMaster.LineCount = Convert.ToString(dtTmp.Rows[intRow]["LINECOUNT", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("ITEMCLEARTYPEID"))
            {             
                if (dtTmp.Rows[intRow]["ITEMCLEARTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnItemClearTypeID_isNull = true;
                    objItemRouterMaster.ItemClearTypeID = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnItemClearTypeID_isNull = false;
                    objItemRouterMaster.ItemClearTypeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMCLEARTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("ITEMLEASEDTYPEID"))
            {             
                if (dtTmp.Rows[intRow]["ITEMLEASEDTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnItemLeasedTypeID_isNull = true;
                    objItemRouterMaster.ItemLeasedTypeID = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnItemLeasedTypeID_isNull = false;
                    objItemRouterMaster.ItemLeasedTypeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMLEASEDTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("ITEMPRICETYPEID"))
            {             
                if (dtTmp.Rows[intRow]["ITEMPRICETYPEID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnItemPriceTypeID_isNull = true;
                    objItemRouterMaster.ItemPriceTypeID = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnItemPriceTypeID_isNull = false;
                    objItemRouterMaster.ItemPriceTypeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMPRICETYPEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("OPERATORBY"))
            {             
                if (dtTmp.Rows[intRow]["OPERATORBY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnOperatorBy_isNull = true;
                    objItemRouterMaster.OperatorBy = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnOperatorBy_isNull = false;
                    objItemRouterMaster.OperatorBy = Convert.ToString(dtTmp.Rows[intRow]["OPERATORBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            // As in DataTableToProperty, a null date becomes DBHelper.DateEmpty and only
            // mblnLastUpdatedDate_isNull marks it as null.
            if (dtTmp.Columns.Contains("LASTUPDATEDDATE"))
            {             
                if (dtTmp.Rows[intRow]["LASTUPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnLastUpdatedDate_isNull = true;
                    objItemRouterMaster.LastUpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnLastUpdatedDate_isNull = false;
                    objItemRouterMaster.LastUpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["LASTUPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("ITEMSTATUSID"))
            {             
                if (dtTmp.Rows[intRow]["ITEMSTATUSID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnItemStatusID_isNull = true;
                    objItemRouterMaster.ItemStatusID = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnItemStatusID_isNull = false;
                    objItemRouterMaster.ItemStatusID = Convert.ToString(dtTmp.Rows[intRow]["ITEMSTATUSID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("ITEMROUTERREMARK"))
            {             
                if (dtTmp.Rows[intRow]["ITEMROUTERREMARK", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnItemRouterRemark_isNull = true;
                    objItemRouterMaster.ItemRouterRemark = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnItemRouterRemark_isNull = false;
                    objItemRouterMaster.ItemRouterRemark = Convert.ToString(dtTmp.Rows[intRow]["ITEMROUTERREMARK", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("ITEMROUTERSTOPFLAG"))
            {             
                if (dtTmp.Rows[intRow]["ITEMROUTERSTOPFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnItemRouterStopFlag_isNull = true;
                    objItemRouterMaster.ItemRouterStopFlag = false;
                }
                else
                {
                    objItemRouterMaster.mblnItemRouterStopFlag_isNull = false;
                    objItemRouterMaster.ItemRouterStopFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ITEMROUTERSTOPFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            // A null count becomes 0 and sets mblnAttentionTimes_isNull. Out-of-range values throw
            // from Convert.ToInt32 and are not caught here.
            if (dtTmp.Columns.Contains("ATTENTIONTIMES"))
            {             
                if (dtTmp.Rows[intRow]["ATTENTIONTIMES", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnAttentionTimes_isNull = true;
                    objItemRouterMaster.AttentionTimes = 0;
                }
                else
                {
                    objItemRouterMaster.mblnAttentionTimes_isNull = false;
                    objItemRouterMaster.AttentionTimes = Convert.ToInt32(dtTmp.Rows[intRow]["ATTENTIONTIMES", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("ACTIVEFLAG"))
            {             
                if (dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnActiveFlag_isNull = true;
                    objItemRouterMaster.ActiveFlag = false;
                }
                else
                {
                    objItemRouterMaster.mblnActiveFlag_isNull = false;
                    objItemRouterMaster.ActiveFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {             
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnUpdatedBy_isNull = true;
                    objItemRouterMaster.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnUpdatedBy_isNull = false;
                    objItemRouterMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            // Last copied column. Because no Original values are touched, this method never reads
            // a version that an Added row lacks.
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {             
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objItemRouterMaster.mblnUpdatedDate_isNull = true;
                    objItemRouterMaster.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objItemRouterMaster.mblnUpdatedDate_isNull = false;
                    objItemRouterMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

		}
        #endregion GetModel实例化
        
        #region 保存
        /// <summary>
        /// 保存（CnObject为数据库连接，TxObject为数据库事务，可以为null）
        /// </summary>
        /// <param name="objItemRouterMaster">DORLAVEX.Model.ItemRouterMaster实例Model</param>
        /// <returns>成功执行行数（-1表示异常）</returns>
		public DORLAVEX.Model.ReturnInfo Save(IDbConnection CnObject,
            DORLAVEX.Model.ItemRouterMaster objItemRouterMaster, IDbTransaction TxObject)
        {

            StringBuilder sbMessage = new StringBuilder();
            
            // The default result, success with count -1, comes back untouched when the status is
            // neither Deleted, Modified nor New, for example Unchanged. Nothing is written, and
            // the call still reports success.
            DORLAVEX.Model.ReturnInfo result = new DORLAVEX.Model.ReturnInfo();
            result.RtnExecuteSuccess = true;
            result.RtnLastOperateInfo = DBHelper.StringEmpty;
            result.RtnRecordCount = -1;
            
			try
			{
			
			    // Deleted runs Delete, Modified runs Update and New runs Insert, each on the
			    // caller's connection and transaction.
			    if (objItemRouterMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
			    {
			        result = Delete(CnObject, objItemRouterMaster, TxObject);
			
			    }
			    else
			    {
			        if (objItemRouterMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)            
			        {
			            result = Update(CnObject, objItemRouterMaster, TxObject);			
			        }
			        else
			        {
			            if (objItemRouterMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
			            {
			                result = Insert(CnObject, objItemRouterMaster, TxObject);
			            }
			        }
			    }
                
                // The result is the chosen method's own ReturnInfo, so a failure inside it arrives
                // here as RtnExecuteSuccess false rather than as an exception.
                return result;
			}
			
			catch (Exception ex)
			{
				// Reached only when something outside the three methods throws, such as a null
				// objItemRouterMaster when its RtnRowStatus is read.
				result.RtnExecuteSuccess = false;
				result.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + ex.Message;
				return result;
			}			
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="objItemRouterMaster">DORLAVEX.Model.ItemRouterMaster实例Model</param>
        /// <returns>成功执行行数（-1表示异常）</returns>
		public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.ItemRouterMaster objItemRouterMaster)
		{
           DORLAVEX.Model.ReturnInfo result = new DORLAVEX.Model.ReturnInfo();
           result.RtnExecuteSuccess = true;
           result.RtnLastOperateInfo = DBHelper.StringEmpty;
           result.RtnRecordCount = -1;
           
		    try
		    {
		         using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
		         {                    

			        // Repeats the same status dispatch as the connection overload, on a connection
			        // opened here and without a transaction.
			        if (objItemRouterMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
			        {
			            result = Delete(CnObject, objItemRouterMaster, null);
			        }
			        else
			        {
			            if (objItemRouterMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)            
			            {
			                result = Update(CnObject, objItemRouterMaster, null);                
			            }
			            else
			            {
			                if (objItemRouterMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
			                {
			                    result = Insert(CnObject, objItemRouterMaster, null);
			                }
			            }
			        } 

                    // Runs after the dispatch whether or not a statement was sent, so an Unchanged
                    // model still costs one open and close of a connection.
                    DBHelper.CloseConnection(CnObject);

                    return result;
                }
			}
			
			catch (Exception ex)
			{
				result.RtnExecuteSuccess = false;
				result.RtnLastOperateInfo = ex.Message;
				return result;
			}			
        }
        #endregion 保存
        
        #region 批量保存
        /// <summary>
        /// 批量保存（CnObject为数据库连接，TxObject为数据库事务，可以为null）
        /// </summary>
        /// <param name="dtSave">保存的数据</param>
        /// <returns>成功执行行数（-1表示异常）</returns>
		public DORLAVEX.Model.ReturnInfo SaveDataTable(IDbConnection CnObject,
		    DataTable dtSave, IDbTransaction TxObject)
		{
            // RtnRecordCount starts at 0 here, not -1, so an empty table, or one holding only
            // unchanged rows, returns success with 0.
            DORLAVEX.Model.ReturnInfo result = new DORLAVEX.Model.ReturnInfo();
            result.RtnExecuteSuccess = true;
            result.RtnLastOperateInfo = DBHelper.StringEmpty;
            result.RtnRecordCount = 0;
            // Counts rows handed successfully to Delete, Update or Insert, not rows affected in
            // the database. A Modified row whose update matched nothing still adds 1.
            int intRowCount = 0;
            
			try
			{
			    DORLAVEX.Model.ItemRouterMaster objModel;
			            
			    // Three passes over the same rows: all Deleted rows first, then Modified, then
			    // Added. When ITEMROUTERID is unique, doing deletes before inserts lets an added
			    // row take a key that a deleted row in the same table held; the other order would
			    // make that insert collide.
			    for (int intRow = 0; intRow < dtSave.Rows.Count; intRow++)
			    {
			        DataRowState drsValue = dtSave.Rows[intRow].RowState;
			        if(drsValue == DataRowState.Deleted)
			        {
			            objModel = new DORLAVEX.Model.ItemRouterMaster();
			            // For a Deleted row GeVersion reads the Original values, and OriginalClass
			            // receives the key that Delete matches on.
			            DataTableToProperty(dtSave, intRow, objModel, false);
			            
			            result = Delete(CnObject, objModel, TxObject);
			            objModel = null;
			            // The first failing row stops the batch and its own result is returned, so
			            // RtnRecordCount then holds that call's -1, not the number processed so
			            // far. Rows already written are not undone here; that depends on how
			            // TxObject is ended.
			            if (!result.RtnExecuteSuccess)
			            {
			                return result;
			            }
			            intRowCount += 1;                        
			        }
			    }            
			
			    for (int intRow = 0; intRow < dtSave.Rows.Count; intRow++)
			    {
			        DataRowState drsValue = dtSave.Rows[intRow].RowState;
			        if(drsValue == DataRowState.Modified)
			        {
			            objModel = new DORLAVEX.Model.ItemRouterMaster();
			            DataTableToProperty(dtSave, intRow, objModel, false);
			            
			            // Modified rows go through Save, which sends them to Update because
			            // DataTableToProperty set RtnRowStatus from the Modified state.
			            result =Save(CnObject, objModel, TxObject);
			            if (!result.RtnExecuteSuccess)
			            {
			                return result;
			            }
			            intRowCount += 1;                        
			        }
			    }
			
			    for (int intRow = 0; intRow < dtSave.Rows.Count; intRow++)
			    {
			        DataRowState drsValue = dtSave.Rows[intRow].RowState;
			        // Added rows have no Original version, so DataTableToProperty skips the
			        // OriginalClass fields and Save routes them to Insert.
			        if(drsValue == DataRowState.Added)
			        {
			            objModel = new DORLAVEX.Model.ItemRouterMaster();
			            DataTableToProperty(dtSave, intRow, objModel, false);
			            
			            result = Save(CnObject, objModel, TxObject);
			            if (!result.RtnExecuteSuccess)
			            {
			                return result;
			            }
			            intRowCount += 1;                        
			        }
			    }
			
                // The processed count is written only after all three passes succeed. Example: 2
                // Deleted, 1 Modified, 3 Added and 4 Unchanged rows give RtnRecordCount 6.
                result.RtnRecordCount = intRowCount;
                
                // The DataTable itself is not changed. Its rows keep their RowState after saving,
                // so passing the same table in again would send the same statements a second time.
                return result;
			}
			
			catch (Exception ex)
			{
				// Reached when reading the table throws, for example with a null dtSave or a value
				// that fails conversion inside DataTableToProperty.
				result.RtnExecuteSuccess = false;
				result.RtnLastOperateInfo = ex.Message;
				return result;
			}			
		}

        /// <summary>
        /// 批量保存
        /// </summary>
        /// <param name="dtSave">保存的数据</param>
        /// <returns>成功执行行数（-1表示异常）</returns>
		public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
		{
            DORLAVEX.Model.ReturnInfo result = new DORLAVEX.Model.ReturnInfo();
            result.RtnExecuteSuccess = true;
            result.RtnLastOperateInfo = DBHelper.StringEmpty;
            result.RtnRecordCount = 0;
            
		    try
		    {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Unlike the single-row wrappers, this one opens a transaction, so the whole
                    // batch runs inside one TxObject.
                    IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);                    

                    result = SaveDataTable(CnObject, dtSave, TxObject);

                    // The batch's success flag is handed to DBHelper.CloseTransaction, so how the
                    // transaction ends can depend on whether every row went through.
                    DBHelper.CloseTransaction(TxObject, result.RtnExecuteSuccess);                    
                    DBHelper.CloseConnection(CnObject);

                    return result;
                }
			}
			
			catch (Exception ex)
			{
				// Covers failures opening the connection or transaction and failures thrown by
				// CloseTransaction. In the last case the result object already returned by the
				// batch is marked failed, and it keeps the batch's RtnRecordCount.
				result.RtnExecuteSuccess = false;
				result.RtnLastOperateInfo = ex.Message;
				return result;
			}		
        }
        #endregion 批量保存
        
        #region 批量保存
        /// <summary>
        /// 批量保存（CnObject为数据库连接，TxObject为数据库事务，可以为null）
        /// </summary>
        /// <param name="lstData">保存的数据</param>
        /// <returns>成功执行行数（-1表示异常）</returns>
		public DORLAVEX.Model.ReturnInfo SaveList(IDbConnection CnObject,
		    IList<DORLAVEX.Model.ItemRouterMaster> lstData, IDbTransaction TxObject)
		{
            DORLAVEX.Model.ReturnInfo result = new DORLAVEX.Model.ReturnInfo();
            result.RtnExecuteSuccess = true;
            result.RtnLastOperateInfo = DBHelper.StringEmpty;
            result.RtnRecordCount = 0;
            int intRowCount = 0;
            
			try
			{
			
			    // Works from each model's own RtnRowStatus instead of a DataTable, in the same
			    // Deleted, Modified, New order and with the same stop-at-first-failure rule as
			    // SaveDataTable. Models with any other status are skipped and not counted.
			    for (int intRow = 0; intRow < lstData.Count; intRow++)
			    {
			        if(lstData[intRow].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
			        {
			            // Delete needs each deleted model to carry an OriginalClass with the
			            // stored key; a model built by hand without one fails here and ends the
			            // batch.
			            result = Delete(CnObject, lstData[intRow], TxObject);
			            if (!result.RtnExecuteSuccess)
			            {
			                return result;
			            }
			            intRowCount += 1;                        
			        }
			    }            
			
			    for (int intRow = 0; intRow < lstData.Count; intRow++)
			    {
			        if(lstData[intRow].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
			        {
			            // Modified models go straight to Update, which writes only the columns
			            // whose change flags are set and finds the row by
			            // OriginalClass.ItemRouterID.
			            result = Update(CnObject,lstData[intRow], TxObject);
			            if (!result.RtnExecuteSuccess)
			            {
			                return result;
			            }
			            intRowCount += 1;                        
			        }
			    }
			
			    for (int intRow = 0; intRow < lstData.Count; intRow++)
			    {
			        if(lstData[intRow].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
			        {
			            // New models are inserted with every column bound, whether or not their
			            // change flags are set.
			            result = Insert(CnObject, lstData[intRow], TxObject);
			            if (!result.RtnExecuteSuccess)
			            {
			                return result;
			            }
			            intRowCount += 1;                        
			        }
			    }
			
                // The list and its models are left as they were. RtnRowStatus is not reset after
                // saving, so saving the same list again repeats every statement.
                result.RtnRecordCount = intRowCount;
                
                return result;
			}
			
			catch (Exception ex)
			{
				result.RtnExecuteSuccess = false;
				// A null lstData or a null element throws on access and ends up here as a failure
				// result.
				result.RtnLastOperateInfo = ex.Message;
				return result;
			}			
		}

        /// <summary>
        /// 批量保存
        /// </summary>
        /// <param name="lstData">保存的数据</param>
        /// <returns>成功执行行数（-1表示异常）</returns>
        public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.ItemRouterMaster> lstData)
		{
            DORLAVEX.Model.ReturnInfo result = new DORLAVEX.Model.ReturnInfo();
            result.RtnExecuteSuccess = true;
            result.RtnLastOperateInfo = DBHelper.StringEmpty;
            result.RtnRecordCount = 0;
            
		    try
		    {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Opens a transaction around the whole list, so all the statements of one call
                    // share TxObject.
                    IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);                    

                    result = SaveList(CnObject, lstData, TxObject);

                    // As in the DataTable wrapper, the batch outcome decides what is passed to
                    // CloseTransaction.
                    DBHelper.CloseTransaction(TxObject, result.RtnExecuteSuccess);                    
                    DBHelper.CloseConnection(CnObject);

                    return result;
                }
			}
			
			catch (Exception ex)
			{
				result.RtnExecuteSuccess = false;
				result.RtnLastOperateInfo = ex.Message;
				return result;
			}		
        }
        #endregion 批量保存
        
        #region 取得视图

        /// <summary>
        /// 视图
        /// </summary>
        /// <param name="strItemRouterID">项目索引</param>
        /// <returns>数据实例</returns> 
        public DORLAVEX.Model.ItemRouterMaster View(IDbConnection CnObject,
            string strItemRouterID, IDbTransaction TxObject)
        {
            DataTable dtResult = new DataTable();
            
            // The model starts as New, and it stays New with its properties at their defaults when
            // no row has the requested key.
            DORLAVEX.Model.ItemRouterMaster objModel = new DORLAVEX.Model.ItemRouterMaster();
            objModel.RtnExecuteSuccess = true;
            objModel.RtnLastOperateInfo = DBHelper.StringEmpty;
            objModel.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
            
            try
            {
            
                StringBuilder sbSql = new StringBuilder();
                
                // Selects all 21 columns by name, so every property of the model is filled when
                // the row exists.
                sbSql.Append(" Select  ItemRouterID,PartnerID,CountryID,NetOperatorID,TeleCode,Price,ItemASRRangeID,ItemACDRangeID,LineCount,ItemClearTypeID,ItemLeasedTypeID,ItemPriceTypeID,OperatorBy,LastUpdatedDate,ItemStatusID,ItemRouterRemark,ItemRouterStopFlag,AttentionTimes,ActiveFlag,UpdatedBy,UpdatedDate " + 
                " From ITEMROUTERMASTER");  
                        
                sbSql.Append(" Where ");
                // The key text goes through DBHelper.FormatString and is placed directly into the
                // statement after "ITEMROUTERID =". Unlike Insert, Delete and Update, this query
                // passes no parameter list.
                sbSql.Append("ITEMROUTERID =  " + DBHelper.FormatString(strItemRouterID).ToString());

                dtResult = DBHelper.GetTableByIDBConnection(CnObject, sbSql.ToString(), TxObject);
                // A result with no columns at all is treated as a read failure and raised with the
                // SQL text appended. Zero rows with columns is a normal miss.
                if (dtResult.Columns.Count == 0)
                {
                    throw new Exception(sbSql.ToString() + "\r\nRead Data Error");
                }
                
                if (dtResult.Rows.Count > 0)
                {
                    // Only the first row is used. blnView true makes the model's
                    // mblnObjectInit_Flag true while its fields load.
                    DataTableToProperty(dtResult, 0, objModel, true);
                }				
			
            }
			
            catch (Exception ex)
            {
				// Unlike the write methods, View rethrows. The failure leaves as a new Exception
				// carrying only the original message, so callers must catch it rather than inspect
				// RtnExecuteSuccess.
				objModel.RtnExecuteSuccess = false;
				objModel.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
            }
            
            return objModel;
        }

        /// <summary>
        /// 视图
        /// </summary>
        /// <param name="strItemRouterID">项目索引</param>
        /// <returns>数据实例</returns> 
        public DORLAVEX.Model.ItemRouterMaster View(string strItemRouterID)
        {          
            DORLAVEX.Model.ItemRouterMaster objModel = new DORLAVEX.Model.ItemRouterMaster();
            objModel.RtnExecuteSuccess = true;
            objModel.RtnLastOperateInfo = DBHelper.StringEmpty;
            objModel.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
            
            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Returns the connection overload's model as is. An exception from it passes
                    // through the catch below and is rethrown again with the same message.
                    objModel = View(CnObject, strItemRouterID, null);              
                    
                    DBHelper.CloseConnection(CnObject);

                    return objModel;
                }                       			
			
            }
			
			catch (Exception ex)
			{
				objModel.RtnExecuteSuccess = false;
				objModel.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}				
        }

		#endregion 取得视图

        #region 主键 得到数据
        /// <summary>
        /// 通过Key条件获取数据
        /// </summary>
        /// <param name="strItemRouterID">项目索引</param>
        /// <returns>DataTable</returns>
        public DataTable GetDataTableByKey(IDbConnection CnObject, 
            string strItemRouterID, IDbTransaction TxObject)
        {
            // Returns the matching rows as a DataTable instead of a model. The outcome goes to
            // cllReturnInfo, which is reset here to success with -1 before the query.
            DataTable dtReturn = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;                        
            
            try
            {
                StringBuilder sbSql = new StringBuilder();

                sbSql.Append(" Select  ItemRouterID,PartnerID,CountryID,NetOperatorID,TeleCode,Price,ItemASRRangeID,ItemACDRangeID,LineCount,ItemClearTypeID,ItemLeasedTypeID,ItemPriceTypeID,OperatorBy,LastUpdatedDate,ItemStatusID,ItemRouterRemark,ItemRouterStopFlag,AttentionTimes,ActiveFlag,UpdatedBy,UpdatedDate " + 
                " From ITEMROUTERMASTER");                        
                sbSql.Append(" Where ");
                // Same key handling as View: the FormatString result is placed directly after
                // "ITEMROUTERID =".
                sbSql.Append("ITEMROUTERID =  " + DBHelper.FormatString(strItemRouterID).ToString());

                dtReturn = DBHelper.GetTableByIDBConnection(CnObject, sbSql.ToString(), TxObject);
                
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // RtnRecordCount becomes the number of rows fetched, which is 0 or 1 when
                // ITEMROUTERID is unique.
                cllReturnInfo.RtnRecordCount = dtReturn.Rows.Count;	               
            }
            catch (Exception ex)
            {
                // On failure, cllReturnInfo records it, and the method throws a new Exception with
                // the same message instead of returning.
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                
                dtReturn = new DataTable();
				throw new Exception(ex.Message);            
            }   
            
            return dtReturn;         
        }

        /// <summary>
        /// 通过Key条件获取数据
        /// </summary>
        /// <param name="strItemRouterID">项目索引</param>
        /// <returns>DataTable</returns>
        public DataTable GetDataTableByKey(string strItemRouterID)
        {
            DataTable dtReturn = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;         
            
            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The inner call already fills cllReturnInfo. The lines after the using block
                    // write the same values again once the connection is closed.
                    dtReturn = GetDataTableByKey(CnObject, strItemRouterID, null);
                    
                    DBHelper.CloseConnection(CnObject);
                }
                
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtReturn.Rows.Count;	               
            }
            catch (Exception ex)
            {
                // When the inner call throws, cllReturnInfo is overwritten with the same message
                // and the exception is rethrown once more.
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);            
            }   
            
            return dtReturn;         
        }
        #endregion 主键 得到数据
        
        #region 通过条件获取数据

        /// <summary>
        /// 通过条件获取数据
        /// </summary>
        /// <param name="strSelectField">显示列</param>
        /// <param name="strWhere">条件</param>
        /// <returns>DataTable</returns>
        public DataTable GetDataTableByWhere(IDbConnection CnObject, 
            string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            DataTable dtReturn = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;                
            
            try
            {
            
                StringBuilder sbSql = new StringBuilder();

                // strSelectField goes straight into the SELECT list, so it must be * or a column
                // list valid for ITEMROUTERMASTER. An empty string leaves "Select  From", and that
                // query fails and is rethrown.
                sbSql.Append(" Select " + strSelectField + " From ITEMROUTERMASTER");

                // WHERE and ORDER BY are each added only when their text is non-empty, and both
                // are inserted verbatim without their keywords. Example: "*", "ACTIVEFLAG = 1" and
                // "ITEMROUTERID" give " Select * From ITEMROUTERMASTER Where ACTIVEFLAG = 1 Order
                // By ITEMROUTERID". A null strWhere or strOrderBy throws on .Length.
                if (strWhere.Length > 0)
                {
                	sbSql.Append(" Where ");
                    sbSql.Append(strWhere);
                }
                
                if (strOrderBy.Length > 0)
                {
                	sbSql.Append(" Order By ");
                    sbSql.Append(strOrderBy);
                }                

                
                
                // Runs inside TxObject when one is given, so the read sees the caller's
                // uncommitted changes on that connection.
                dtReturn = DBHelper.GetTableByIDBConnection(CnObject, sbSql.ToString(), TxObject);
                
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtReturn.Rows.Count;	               
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);            
            }   
            
            return dtReturn;            
        }

        /// <summary>
        /// 通过条件获取数据
        /// </summary>
        /// <param name="strSelectField">显示列</param>
        /// <param name="strWhere">条件</param>
        /// <returns>DataTable</returns>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            DataTable dtReturn = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;                
            
            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Passes null for the transaction. cllReturnInfo is set by the inner call and
                    // then set again below.
                    dtReturn = GetDataTableByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
                    
                    DBHelper.CloseConnection(CnObject);
                }
                
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtReturn.Rows.Count;	               
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);            
            }   
            
            return dtReturn;            
        }
        #endregion 通过条件获取数据

        #region 通过条件获取数据

        /// <summary>
        /// 通过条件获取数据
        /// </summary>
        /// <param name="strSelectField">显示列</param>
        /// <param name="strWhere">条件</param>
        /// <returns>IList DORLAVEX.Model.ItemRouterMaster</returns>
        public IList<DORLAVEX.Model.ItemRouterMaster> GetListByWhere(IDbConnection CnObject, 
            string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            IList<DORLAVEX.Model.ItemRouterMaster> resultList = new List<DORLAVEX.Model.ItemRouterMaster>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;                
            
            try
            {
                DataTable dtReturn = new DataTable();
                StringBuilder sbSql = new StringBuilder();

                // Builds the same statement shape as GetDataTableByWhere, with the same rules for
                // empty and null strWhere and strOrderBy, then turns each returned row into its
                // own model.
                sbSql.Append(" Select " + strSelectField + " From ITEMROUTERMASTER");

                if (strWhere.Length > 0)
                {
                	sbSql.Append(" Where ");
                    sbSql.Append(strWhere);
                }
                
                if (strOrderBy.Length > 0)
                {
                	sbSql.Append(" Order By ");
                    sbSql.Append(strOrderBy);
                }                

                
                dtReturn = DBHelper.GetTableByIDBConnection(CnObject, sbSql.ToString(), TxObject);
                
                // Each row gets a new model loaded by DataTableToProperty with blnView true, so
                // each model carries a status derived from its RowState and an OriginalClass
                // snapshot for a later Update or Delete. Columns left out of strSelectField leave
                // those properties and their _isNull flags untouched.
                for(int intRow = 0; intRow < dtReturn.Rows.Count; intRow++)
                {
                    DORLAVEX.Model.ItemRouterMaster objItemRouterMaster = new DORLAVEX.Model.ItemRouterMaster();
                    DataTableToProperty(dtReturn, intRow, objItemRouterMaster, true);
                    
                    resultList.Add(objItemRouterMaster);
                }
                
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // RtnRecordCount matches the number of models in the returned list.
                cllReturnInfo.RtnRecordCount = dtReturn.Rows.Count;
                
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);            
            }   
            
            return resultList;            
        }

        /// <summary>
        /// 通过条件获取数据
        /// </summary>
        /// <param name="strSelectField">显示列</param>
        /// <param name="strWhere">条件</param>
        /// <returns>IList DORLAVEX.Model.ItemRouterMaster</returns>
        public IList<DORLAVEX.Model.ItemRouterMaster> GetListByWhere(string strSelectField,
            string strWhere, string strOrderBy)
        {
            IList<DORLAVEX.Model.ItemRouterMaster> resultList = new List<DORLAVEX.Model.ItemRouterMaster>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;                        
            
            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    resultList = GetListByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
                    
                    DBHelper.CloseConnection(CnObject);
                }
                
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // The wrapper counts the list it got back, which equals the row count the inner
                // call recorded.
                cllReturnInfo.RtnRecordCount = resultList.Count;	               
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);            
            }   
            
            return resultList;            
        }
        #endregion 通过条件获取数据
        
        #region 得到前后值
        /// <summary>
        /// 得到主键的后值
        /// </summary>
        /// <param name="strItemRouterID">项目索引</param>
        /// <param name="strAndWhere">条件</param>
        /// <returns>主键</returns>
        public string ValueNext(string strItemRouterID, string strAndWhere)
        {
            StringBuilder sbSql = new StringBuilder();
            DataTable dtReturn = new DataTable();
            
            // With a non-blank key, returns the smallest ITEMROUTERID greater than it. With a
            // blank or whitespace-only key, returns the largest key in the table. Example: keys
            // A1, B2 and C3 with input B2 give C3; input C3 finds nothing larger and returns C3
            // itself.
            if (strItemRouterID.Trim().Length > 0)
            {
                sbSql.Append(" Select  Min  ( ITEMROUTERID )  as ITEMROUTERID");
                sbSql.Append(" From ITEMROUTERMASTER");
                // The comparison follows the database's ordering for the column. When the column
                // holds text, that ordering is by collation, not by numeric value, so "10" comes
                // before "9".
                sbSql.Append(" Where ITEMROUTERID > " + DBHelper.FormatString(strItemRouterID).ToString());
            }
            else
            {
                sbSql.Append(" Select  Max  ( ITEMROUTERID )  as ITEMROUTERID");
                sbSql.Append(" From ITEMROUTERMASTER");
                // "Where 1 = 1" gives strAndWhere a clause to attach to in both branches.
                // strAndWhere must therefore be empty or begin with a connector such as " And ".
                sbSql.Append(" Where 1 = 1 ");
            }
            
            // Runs on its own connection built from Common.GetConnectionString, outside any
            // caller's transaction, with strAndWhere appended to the text as is. Exceptions are
            // not caught in this method.
            dtReturn = DBHelper.GetTableByConnectString(Common.GetConnectionString(), sbSql.ToString() + strAndWhere);
            if (dtReturn.Rows.Count ==0)
            {
                return strItemRouterID;
            }
            else
            {
                // MIN or MAX over no matching rows yields one row holding NULL, and that is mapped
                // back to the input key. Reaching either end of the table therefore returns the
                // key unchanged.
                return dtReturn.Rows[0]["ITEMROUTERID"] == DBNull.Value ? strItemRouterID : Convert.ToString(dtReturn.Rows[0]["ITEMROUTERID"]);
            }
        }

        /// <summary>
        /// 得到主键的前值
        /// </summary>
        /// <param name="strItemRouterID">项目索引</param>
        /// <param name="strAndWhere">条件</param>
        /// <returns>主键</returns>
        public string ValueForward(string strItemRouterID, string strAndWhere)
        {
            StringBuilder sbSql = new StringBuilder();
            DataTable dtReturn = new DataTable();
            
            // Mirror of ValueNext. With a key it returns the largest ITEMROUTERID below it; with a
            // blank key it returns the smallest in the table. Example: keys A1, B2 and C3 with
            // input B2 give A1, and input A1 returns A1.
            if (strItemRouterID.Trim().Length > 0)
            {
                sbSql.Append(" Select  Max  ( ITEMROUTERID )  as ITEMROUTERID");
                sbSql.Append(" From ITEMROUTERMASTER");
                sbSql.Append(" Where ITEMROUTERID < " + DBHelper.FormatString(strItemRouterID).ToString());
            }
            else
            {
                sbSql.Append(" Select  Min  ( ITEMROUTERID )  as ITEMROUTERID");
                sbSql.Append(" From ITEMROUTERMASTER");
                sbSql.Append(" Where 1 = 1 ");
            }
            
            // Same execution as ValueNext: a separate connection, strAndWhere appended after the
            // WHERE, and no transaction.
            dtReturn = DBHelper.GetTableByConnectString(Common.GetConnectionString(), sbSql.ToString() + strAndWhere);
            if (dtReturn.Rows.Count ==0)
            {
                return strItemRouterID;
            }
            else
            {
                // A NULL aggregate, meaning nothing smaller exists, returns the input key, so
                // callers detect the first record by getting their own key back.
                return dtReturn.Rows[0]["ITEMROUTERID"] == DBNull.Value ? strItemRouterID : Convert.ToString(dtReturn.Rows[0]["ITEMROUTERID"]);
            }
        }
        #endregion 得到前后值
        
        #endregion 通用方法
            
            
#region IDisposable Support
        /// <summary>
        /// Set on the first Dispose call, so later calls skip the body.
        /// </summary>
        private bool disposedValue = false;        // 要检测冗余调用

        /// <summary>
        /// The disposing branch does no work, because the class keeps no connection between calls.
        /// The wrappers open and close their own connections, and the connection overloads use the
        /// caller's.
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

        // 添加此代码以正确实现可处置模式。
        public void Dispose()
        {
            // Lets an instance sit in a using block. No member checks disposedValue, so methods
            // still run after Dispose.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
#endregion
   } 
} 
