/*
 * Maps PARTNERMASTER rows to and from DORLAVEX.Model.PartnerMaster objects and runs their inserts,
 * updates, deletes and lookups through DBHelper. Write methods take a connection and an optional
 * transaction and return a new ReturnInfo; overloads without a connection open one from
 * Common.GetConnectionString and call the connection forms. DataTableToProperty turns a DataRow
 * into a model carrying a row status and an OriginalClass snapshot. Save picks one statement from
 * that status, while SaveDataTable and SaveList run deletes, then updates, then inserts. The key
 * and where-based lookups report through the shared public cllReturnInfo field and rethrow
 * failures.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;

namespace DORLAVEX.DAL
{

    /// <summary>
    /// /  為了不影響到效能，所以將 使用DataTable新增、修改跟刪除等功能 另外分開寫
    /// 了避免執行刪除時發生找不到資料的情形，可以在執行SQL語法前先透過 GetDataTableByKey 
    /// 來判斷該筆資料是否存在?
    /// </summary>
    public class PartnerMaster_Entity : IDisposable
    {
        /// <summary>
        /// 取得錯誤訊息狀態
        /// </summary>
        public DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
        #region  使用 NewValue 進行新增
        /// <summary>
        /// 使用DataTable新增
        /// </summary>
        /// <param name="CnObject">連接物件, Connection Object</param>
        /// <param name="objPartnerMaster">傳入指標, 採用Class方式</param>
        /// <param name="TxObject">Transaction Object, 是否使用Transaction異動</param>  
        public DORLAVEX.Model.ReturnInfo Insert(IDbConnection CnObject, DORLAVEX.Model.PartnerMaster objPartnerMaster,IDbTransaction TxObject)
        {
            // Insert writes every mapped column of objPartnerMaster as one new PARTNERMASTER row.
            // The local cllReturnInfo hides the public field of the same name, so Insert never
            // touches the shared field. The caller reads the outcome only from the returned
            // object, which starts as success with RtnRecordCount -1 and is then overwritten by
            // the command result or by the catch.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            // -1 means no command has reported a count yet. If building the SQL or creating a
            // parameter throws, the returned object keeps -1 alongside RtnExecuteSuccess false, so
            // callers can tell that the statement never ran.
            cllReturnInfo.RtnRecordCount = -1;

            // The list is filled inside the try and handed whole to the command, so a failure
            // while creating a parameter is reported in the ReturnInfo like a failed execution
            // instead of reaching the caller as an exception.
            List<IDataParameter> arlParameter = new List<IDataParameter>();
            try
            {
                System.Text.StringBuilder sbSql = new System.Text.StringBuilder();

                // Column names here and the @placeholders below are matched by position in the
                // INSERT, while the parameters are matched to placeholders by name. Adding a
                // column therefore means editing the column list, the values list and the
                // parameter block together; otherwise the database rejects the statement.
                sbSql.Append(" Insert Into PARTNERMASTER");
                sbSql.Append(" ( ");
                sbSql.Append("PARTNERID , ");
				sbSql.Append("COUNTRYID , ");
				sbSql.Append("PARTNERSHORTNAME , ");
				sbSql.Append("PARTNERNAME , ");
				sbSql.Append("ROUTERFLAG , ");
				sbSql.Append("CUSTOMERFLAG , ");
				sbSql.Append("CONTACT1 , ");
				sbSql.Append("CONTACT2 , ");
				sbSql.Append("TELEPHONE1 , ");
				sbSql.Append("TELEPHONE2 , ");
				sbSql.Append("ADDRESS1 , ");
				sbSql.Append("ADDRESS2 , ");
				sbSql.Append("EMAIL1 , ");
				sbSql.Append("EMAIL2 , ");
				sbSql.Append("SKYPE1 , ");
				sbSql.Append("SKYPE2 , ");
				sbSql.Append("QQ1 , ");
				sbSql.Append("QQ2 , ");
				sbSql.Append("IPADDRESS , ");
				sbSql.Append("OPERATORBY , ");
				sbSql.Append("PARTNERREMARK , ");
				sbSql.Append("ACTIVEFLAG , ");
				sbSql.Append("CREATEBY , ");
				sbSql.Append("CREATEDATE , ");
				sbSql.Append("UPDATEDBY , ");
				sbSql.Append("UPDATEDDATE");
                sbSql.Append(" ) ");
                sbSql.Append(" Values ");
                sbSql.Append(" ( ");
                sbSql.Append("@PARTNERID , ");
				sbSql.Append("@COUNTRYID , ");
				sbSql.Append("@PARTNERSHORTNAME , ");
				sbSql.Append("@PARTNERNAME , ");
				sbSql.Append("@ROUTERFLAG , ");
				sbSql.Append("@CUSTOMERFLAG , ");
				sbSql.Append("@CONTACT1 , ");
				sbSql.Append("@CONTACT2 , ");
				sbSql.Append("@TELEPHONE1 , ");
				sbSql.Append("@TELEPHONE2 , ");
				sbSql.Append("@ADDRESS1 , ");
				sbSql.Append("@ADDRESS2 , ");
				sbSql.Append("@EMAIL1 , ");
				sbSql.Append("@EMAIL2 , ");
				sbSql.Append("@SKYPE1 , ");
				sbSql.Append("@SKYPE2 , ");
				sbSql.Append("@QQ1 , ");
				sbSql.Append("@QQ2 , ");
				sbSql.Append("@IPADDRESS , ");
				sbSql.Append("@OPERATORBY , ");
				sbSql.Append("@PARTNERREMARK , ");
				sbSql.Append("@ACTIVEFLAG , ");
				sbSql.Append("@CREATEBY , ");
				sbSql.Append("@CREATEDATE , ");
				sbSql.Append("@UPDATEDBY , ");
				// Every placeholder, including the last, is written with a trailing separator so
				// lines can be added or reordered alike. The check below strips the one left at
				// the end.
				sbSql.Append("@UPDATEDDATE , ");

                // Worked example: the text ends with "@UPDATEDDATE , ". Its last three characters
                // equal " , ", so Remove cuts them and the closing " ) " follows "@UPDATEDDATE"
                // directly. If the last line were written without the separator, the comparison
                // would fail and nothing would be removed.
                if (sbSql.ToString().Substring(sbSql.Length - " , ".Length, " , ".Length) == " , ")
                {
                    sbSql.Remove(sbSql.Length - " , ".Length, " , ".Length);
                }
                // The closing parenthesis is appended only after the trim, so the separator check
                // always looks at the end of the values list rather than at the bracket.
                sbSql.Append(" ) ");

				// Insert does not consult the mbln..._isNull flags. It passes every property as it
				// stands, so a field that DataTableToProperty read as DBNull reaches
				// GetDataParameter with the placeholder it was given there: DBHelper.StringEmpty,
				// false or DBHelper.DateEmpty.
				arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@PARTNERID", DbType.String,objPartnerMaster.PartnerID, false));
				arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@COUNTRYID", DbType.String,objPartnerMaster.CountryID, false));
				arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@PARTNERSHORTNAME", DbType.String,objPartnerMaster.PartnerShortName, false));
				arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@PARTNERNAME", DbType.String,objPartnerMaster.PartnerName, false));
				// RouterFlag, CustomerFlag and ActiveFlag are bound as DbType.Boolean, the two
				// dates as DbType.DateTime and the rest as DbType.String. These match the Convert
				// calls DataTableToProperty uses when reading the same columns back.
				arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@ROUTERFLAG", DbType.Boolean,objPartnerMaster.RouterFlag, false));
				arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@CUSTOMERFLAG", DbType.Boolean,objPartnerMaster.CustomerFlag, false));
				arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@CONTACT1", DbType.String,objPartnerMaster.Contact1, false));
				arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@CONTACT2", DbType.String,objPartnerMaster.Contact2, false));
				arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@TELEPHONE1", DbType.String,objPartnerMaster.Telephone1, false));
				arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@TELEPHONE2", DbType.String,objPartnerMaster.Telephone2, false));
				arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@ADDRESS1", DbType.String,objPartnerMaster.Address1, false));
				arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@ADDRESS2", DbType.String,objPartnerMaster.Address2, false));
				arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@EMAIL1", DbType.String,objPartnerMaster.Email1, false));
				arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@EMAIL2", DbType.String,objPartnerMaster.Email2, false));
				arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@SKYPE1", DbType.String,objPartnerMaster.Skype1, false));
				arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@SKYPE2", DbType.String,objPartnerMaster.Skype2, false));
				arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@QQ1", DbType.String,objPartnerMaster.QQ1, false));
				arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@QQ2", DbType.String,objPartnerMaster.QQ2, false));
				arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@IPADDRESS", DbType.String,objPartnerMaster.IPAddress, false));
				arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@OPERATORBY", DbType.String,objPartnerMaster.OperatorBy, false));
				arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@PARTNERREMARK", DbType.String,objPartnerMaster.PartnerRemark, false));
				arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@ACTIVEFLAG", DbType.Boolean,objPartnerMaster.ActiveFlag, false));
				arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", DbType.String,objPartnerMaster.CreateBy, false));
				// CreateDate and UpdatedDate are taken from the model unchanged. This method
				// stamps no times itself, so the caller must set them before calling Insert.
				arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", DbType.DateTime,objPartnerMaster.CreateDate, false));
				arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String,objPartnerMaster.UpdatedBy, false));
				arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime,objPartnerMaster.UpdatedDate, false));
                // The count returned by DBHelper.RunCommandByIDBConnection becomes RtnRecordCount.
                // With TxObject null, as the no-connection overload passes, no transaction object
                // is handed on. With a transaction, the caller's transaction goes with the
                // command, and the caller decides what happens to the row when that transaction is
                // closed.
                cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sbSql.ToString(), arlParameter, TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;



            }
            catch (Exception ex)
            {
                // Only the exception message is kept; its type and stack trace are dropped.
                // RtnRecordCount keeps whatever value it had, which is -1 when the command never
                // ran.
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            return cllReturnInfo;
        }


        /// <summary>
        /// 使用DataTable新增
        /// </summary>
        /// <param name="objPartnerMaster">傳入指標, 採用Class方式</param>
        public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.PartnerMaster objPartnerMaster)
        {
            // Convenience form for callers without a connection. It opens one from
            // Common.GetConnectionString, runs the connection form of Insert with no transaction
            // and hands back that call's ReturnInfo, so the insert is not tied to any other
            // statement.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                // The using block disposes the connection even if an exception leaves before the
                // explicit DBHelper.CloseConnection call. An exception from OpenConnection or
                // GetConnectionString lands in the catch below.
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                   // The inner Insert catches its own failures, so its ReturnInfo, whether success
                   // or not, replaces the local one here.
                   cllReturnInfo=  Insert(CnObject, objPartnerMaster,null);
                    //Close Connection
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ex)
            {
                // Reached when opening or closing the connection throws. RtnRecordCount then stays
                // at the initial -1.
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            return cllReturnInfo;
        }
        #endregion
        #region DataTable - Delete
        /// <summary>
        /// 使用DataTable刪除
        /// </summary>
        /// <param name="CnObject">連接物件, Connection Object</param>
        /// <param name="objPartnerMaster">傳入指標, 採用Class方式</param>
        /// <param name="TxObject">Transaction Object, 是否使用Transaction異動</param>
        public DORLAVEX.Model.ReturnInfo Delete(IDbConnection CnObject, DORLAVEX.Model.PartnerMaster objPartnerMaster, IDbTransaction TxObject)
        {
            // Delete removes the PARTNERMASTER rows whose PARTNERID equals the key held in
            // objPartnerMaster.OriginalClass. The key is bound as the @OriginalClassPARTNERID
            // parameter, not written into the SQL text.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            List<IDataParameter> arlParameter = new List<IDataParameter>();
            try
            {
                StringBuilder sbSql = new StringBuilder();
                sbSql.Append(" Delete From PARTNERMASTER");
                sbSql.Append(" Where ");
                // The placeholder name differs from the @PARTNERID used by Update and Insert, so
                // the original key never collides with a new key value in the same parameter set.
                sbSql.Append("PARTNERID = " + " @OriginalClassPARTNERID");

                // The key comes from OriginalClass, not PartnerID, so a model whose PartnerID was
                // edited still deletes the row it was read from. If OriginalClass is null, reading
                // its PartnerID throws NullReferenceException, and the catch turns that into
                // RtnExecuteSuccess false.
                arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassPARTNERID", DbType.String, objPartnerMaster.OriginalClass.PartnerID));
                // When no row matches, nothing in this method treats that as a failure.
                // RtnExecuteSuccess stays true and the outcome shows only in RtnRecordCount, so
                // callers that must know a row was removed check the count.
                cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sbSql.ToString(),arlParameter, TxObject);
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
        /// 使用DataTable刪除
        /// </summary>
        /// <param name="objPartnerMaster">傳入指標, 採用Class方式</param>
        public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.PartnerMaster objPartnerMaster)
        {
            // Opens its own connection and runs Delete with no transaction. The result rules of
            // the connection form apply unchanged, including success for a key that matches
            // nothing.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The inner Delete's ReturnInfo is returned as is. The catch below covers only
                    // opening or closing the connection.
                    cllReturnInfo = Delete(CnObject, objPartnerMaster,null);
                    //Close Connection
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
        /// 使用DataTable刪除
        /// </summary>
        /// <param name="CnObject">連接物件, Connection Object</param>
        /// <param name="strWhere">刪除條件</param>
        /// <param name="TxObject">Transaction Object, 是否使用Transaction異動</param>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(IDbConnection CnObject, string strWhere, IDbTransaction TxObject)
        {
            // DeleteByWhere deletes the PARTNERMASTER rows matching strWhere. The condition is
            // placed into the statement as SQL text with no parameters, so the caller writes it
            // without the Where keyword. For example, "COUNTRYID = 'X'" produces " Delete From
            // PARTNERMASTER Where COUNTRYID = 'X'".
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                StringBuilder sbSql = new StringBuilder();
                sbSql.Append(" Delete From PARTNERMASTER");
                // An empty strWhere adds no Where clause, so the statement removes all rows of
                // PARTNERMASTER. A null strWhere throws on .Length, and the catch reports that as
                // RtnExecuteSuccess false with RtnRecordCount -1.
                if (strWhere.Length > 0)
                {
                    sbSql.Append(" Where ");
                    sbSql.Append(strWhere);
                }
                // This RunCommandByIDBConnection overload takes no parameter list, which matches a
                // condition supplied as plain text.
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
        /// 使用DataTable刪除
        /// </summary>
        /// <param name="strWhere">刪除條件</param>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            // Opens its own connection and delegates to the connection form with no transaction.
            // The empty-condition rule there applies here too, so an empty strWhere deletes the
            // whole table.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                   cllReturnInfo= DeleteByWhere(CnObject, strWhere, null);
                    //Close Connection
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
        #region 使用 NewValue 進行 修改功能
        /// <summary>
        /// 使用DataTable修改
        /// </summary>
        /// <param name="CnObject">連接物件, Connection Object</param>
        /// <param name="objPartnerMaster">傳入指標, 採用Class方式</param>
        /// <param name="TxObject">Transaction Object, 是否使用Transaction異動</param>
        public DORLAVEX.Model.ReturnInfo Update(IDbConnection CnObject, DORLAVEX.Model.PartnerMaster objPartnerMaster,IDbTransaction TxObject)
        {
            // Update writes only the columns whose mbln..._Changed flag is set on
            // objPartnerMaster, to the row located by OriginalClass.PartnerID. Columns without a
            // flag are left as stored. The result follows the same ReturnInfo rules as Insert: a
            // fresh local object, success by default, and -1 until a command reports.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;


            // blnDataChangeFlag records whether at least one column went into the SET list. It
            // decides below whether any statement is sent at all.
            bool blnDataChangeFlag = false;

            List<IDataParameter> arlParameter = new List<IDataParameter>();
            try
            {
                System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
                sbSql.Append(" Update PARTNERMASTER");
                sbSql.Append(" Set ");
                // Every column block below follows one rule. The assignment is added only when its
                // _Changed flag is true, and the same flag guards its parameter further down, so
                // the SET list and the parameter list match one for one.
                if (objPartnerMaster.mblnPartnerID_Changed)
                {
                    blnDataChangeFlag = true;
                    // PARTNERID itself can be changed. The new value goes through @PARTNERID while
                    // the row is still found by the original key, so renaming a key needs
                    // OriginalClass to hold the old value.
                    sbSql.Append("PARTNERID = " + " @PARTNERID , ");
                }
                if (objPartnerMaster.mblnCountryID_Changed)
                {
                    blnDataChangeFlag = true;
                    sbSql.Append("COUNTRYID = " + " @COUNTRYID , ");
                }
                if (objPartnerMaster.mblnPartnerShortName_Changed)
                {
                    blnDataChangeFlag = true;
                    sbSql.Append("PARTNERSHORTNAME = " + " @PARTNERSHORTNAME , ");
                }
                if (objPartnerMaster.mblnPartnerName_Changed)
                {
                    blnDataChangeFlag = true;
                    sbSql.Append("PARTNERNAME = " + " @PARTNERNAME , ");
                }
                if (objPartnerMaster.mblnRouterFlag_Changed)
                {
                    blnDataChangeFlag = true;
                    sbSql.Append("ROUTERFLAG = " + " @ROUTERFLAG , ");
                }
                if (objPartnerMaster.mblnCustomerFlag_Changed)
                {
                    blnDataChangeFlag = true;
                    sbSql.Append("CUSTOMERFLAG = " + " @CUSTOMERFLAG , ");
                }
                if (objPartnerMaster.mblnContact1_Changed)
                {
                    blnDataChangeFlag = true;
                    sbSql.Append("CONTACT1 = " + " @CONTACT1 , ");
                }
                if (objPartnerMaster.mblnContact2_Changed)
                {
                    blnDataChangeFlag = true;
                    sbSql.Append("CONTACT2 = " + " @CONTACT2 , ");
                }
                if (objPartnerMaster.mblnTelephone1_Changed)
                {
                    blnDataChangeFlag = true;
                    sbSql.Append("TELEPHONE1 = " + " @TELEPHONE1 , ");
                }
                if (objPartnerMaster.mblnTelephone2_Changed)
                {
                    blnDataChangeFlag = true;
                    sbSql.Append("TELEPHONE2 = " + " @TELEPHONE2 , ");
                }
                if (objPartnerMaster.mblnAddress1_Changed)
                {
                    blnDataChangeFlag = true;
                    sbSql.Append("ADDRESS1 = " + " @ADDRESS1 , ");
                }
                if (objPartnerMaster.mblnAddress2_Changed)
                {
                    blnDataChangeFlag = true;
                    sbSql.Append("ADDRESS2 = " + " @ADDRESS2 , ");
                }
                if (objPartnerMaster.mblnEmail1_Changed)
                {
                    blnDataChangeFlag = true;
                    sbSql.Append("EMAIL1 = " + " @EMAIL1 , ");
                }
                if (objPartnerMaster.mblnEmail2_Changed)
                {
                    blnDataChangeFlag = true;
                    sbSql.Append("EMAIL2 = " + " @EMAIL2 , ");
                }
                if (objPartnerMaster.mblnSkype1_Changed)
                {
                    blnDataChangeFlag = true;
                    sbSql.Append("SKYPE1 = " + " @SKYPE1 , ");
                }
                if (objPartnerMaster.mblnSkype2_Changed)
                {
                    blnDataChangeFlag = true;
                    sbSql.Append("SKYPE2 = " + " @SKYPE2 , ");
                }
                if (objPartnerMaster.mblnQQ1_Changed)
                {
                    blnDataChangeFlag = true;
                    sbSql.Append("QQ1 = " + " @QQ1 , ");
                }
                if (objPartnerMaster.mblnQQ2_Changed)
                {
                    blnDataChangeFlag = true;
                    sbSql.Append("QQ2 = " + " @QQ2 , ");
                }
                if (objPartnerMaster.mblnIPAddress_Changed)
                {
                    blnDataChangeFlag = true;
                    sbSql.Append("IPADDRESS = " + " @IPADDRESS , ");
                }
                if (objPartnerMaster.mblnOperatorBy_Changed)
                {
                    blnDataChangeFlag = true;
                    sbSql.Append("OPERATORBY = " + " @OPERATORBY , ");
                }
                if (objPartnerMaster.mblnPartnerRemark_Changed)
                {
                    blnDataChangeFlag = true;
                    sbSql.Append("PARTNERREMARK = " + " @PARTNERREMARK , ");
                }
                if (objPartnerMaster.mblnActiveFlag_Changed)
                {
                    blnDataChangeFlag = true;
                    // ActiveFlag is treated like any other column: it is written only when its
                    // flag is set, so clearing the flag in memory without the _Changed marker
                    // leaves the stored value untouched.
                    sbSql.Append("ACTIVEFLAG = " + " @ACTIVEFLAG , ");
                }
                if (objPartnerMaster.mblnCreateBy_Changed)
                {
                    blnDataChangeFlag = true;
                    sbSql.Append("CREATEBY = " + " @CREATEBY , ");
                }
                if (objPartnerMaster.mblnCreateDate_Changed)
                {
                    blnDataChangeFlag = true;
                    // CREATEBY and CREATEDATE are updated like any other column when their flags
                    // are set. Nothing here keeps the creation fields fixed once a row exists.
                    sbSql.Append("CREATEDATE = " + " @CREATEDATE , ");
                }
                if (objPartnerMaster.mblnUpdatedBy_Changed)
                {
                    blnDataChangeFlag = true;
                    sbSql.Append("UPDATEDBY = " + " @UPDATEDBY , ");
                }
                if (objPartnerMaster.mblnUpdatedDate_Changed)
                {
                    blnDataChangeFlag = true;
                    sbSql.Append("UPDATEDDATE = " + " @UPDATEDDATE , ");
                }


                // Worked example: with only the CountryID and PartnerName flags set, the text ends
                // "PARTNERNAME =  @PARTNERNAME , " and the trailing " , " is cut, leaving a valid
                // SET list. With no flag set, the text ends "Set " and nothing is cut. That
                // statement is not sent, because blnDataChangeFlag stays false.
                if (sbSql.ToString().Substring(sbSql.Length - " , ".Length, " , ".Length) == " , ")
                {
                    sbSql.Remove(sbSql.Length - " , ".Length, " , ".Length);
                }

                // The WHERE clause uses the original key, never the possibly edited PartnerID, so
                // the row is found as it was read.
                sbSql.Append(" Where ");
                sbSql.Append("PARTNERID = " + " @OriginalClassPARTNERID");

                // Parameters are added in the same flag order as the SET list. Every placeholder
                // written above gets exactly one parameter here, and no parameter is added for a
                // column left out.
                if (objPartnerMaster.mblnPartnerID_Changed)
                {
                    arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@PARTNERID", DbType.String, objPartnerMaster.PartnerID));
                }
                if (objPartnerMaster.mblnCountryID_Changed)
                {
                    arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@COUNTRYID", DbType.String, objPartnerMaster.CountryID));
                }
                if (objPartnerMaster.mblnPartnerShortName_Changed)
                {
                    arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@PARTNERSHORTNAME", DbType.String, objPartnerMaster.PartnerShortName));
                }
                if (objPartnerMaster.mblnPartnerName_Changed)
                {
                    arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@PARTNERNAME", DbType.String, objPartnerMaster.PartnerName));
                }
                if (objPartnerMaster.mblnRouterFlag_Changed)
                {
                    arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@ROUTERFLAG", DbType.Boolean, objPartnerMaster.RouterFlag));
                }
                if (objPartnerMaster.mblnCustomerFlag_Changed)
                {
                    arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@CUSTOMERFLAG", DbType.Boolean, objPartnerMaster.CustomerFlag));
                }
                if (objPartnerMaster.mblnContact1_Changed)
                {
                    arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@CONTACT1", DbType.String, objPartnerMaster.Contact1));
                }
                if (objPartnerMaster.mblnContact2_Changed)
                {
                    arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@CONTACT2", DbType.String, objPartnerMaster.Contact2));
                }
                if (objPartnerMaster.mblnTelephone1_Changed)
                {
                    arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@TELEPHONE1", DbType.String, objPartnerMaster.Telephone1));
                }
                if (objPartnerMaster.mblnTelephone2_Changed)
                {
                    arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@TELEPHONE2", DbType.String, objPartnerMaster.Telephone2));
                }
                if (objPartnerMaster.mblnAddress1_Changed)
                {
                    arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@ADDRESS1", DbType.String, objPartnerMaster.Address1));
                }
                if (objPartnerMaster.mblnAddress2_Changed)
                {
                    arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@ADDRESS2", DbType.String, objPartnerMaster.Address2));
                }
                if (objPartnerMaster.mblnEmail1_Changed)
                {
                    arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@EMAIL1", DbType.String, objPartnerMaster.Email1));
                }
                if (objPartnerMaster.mblnEmail2_Changed)
                {
                    arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@EMAIL2", DbType.String, objPartnerMaster.Email2));
                }
                if (objPartnerMaster.mblnSkype1_Changed)
                {
                    arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@SKYPE1", DbType.String, objPartnerMaster.Skype1));
                }
                if (objPartnerMaster.mblnSkype2_Changed)
                {
                    arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@SKYPE2", DbType.String, objPartnerMaster.Skype2));
                }
                if (objPartnerMaster.mblnQQ1_Changed)
                {
                    arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@QQ1", DbType.String, objPartnerMaster.QQ1));
                }
                if (objPartnerMaster.mblnQQ2_Changed)
                {
                    arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@QQ2", DbType.String, objPartnerMaster.QQ2));
                }
                if (objPartnerMaster.mblnIPAddress_Changed)
                {
                    arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@IPADDRESS", DbType.String, objPartnerMaster.IPAddress));
                }
                if (objPartnerMaster.mblnOperatorBy_Changed)
                {
                    arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@OPERATORBY", DbType.String, objPartnerMaster.OperatorBy));
                }
                if (objPartnerMaster.mblnPartnerRemark_Changed)
                {
                    arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@PARTNERREMARK", DbType.String, objPartnerMaster.PartnerRemark));
                }
                if (objPartnerMaster.mblnActiveFlag_Changed)
                {
                    arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@ACTIVEFLAG", DbType.Boolean, objPartnerMaster.ActiveFlag));
                }
                if (objPartnerMaster.mblnCreateBy_Changed)
                {
                    arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", DbType.String, objPartnerMaster.CreateBy));
                }
                if (objPartnerMaster.mblnCreateDate_Changed)
                {
                    arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", DbType.DateTime, objPartnerMaster.CreateDate));
                }
                if (objPartnerMaster.mblnUpdatedBy_Changed)
                {
                    arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objPartnerMaster.UpdatedBy));
                }
                if (objPartnerMaster.mblnUpdatedDate_Changed)
                {
                    arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objPartnerMaster.UpdatedDate));
                }

                // The original-key parameter is added regardless of the flags, since every built
                // statement ends with the WHERE on @OriginalClassPARTNERID.
                arlParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassPARTNERID", DbType.String, objPartnerMaster.OriginalClass.PartnerID));
                // When no flag was set, the SQL is not executed. A model with nothing changed
                // costs no round trip and is reported as success with RtnRecordCount 0.
                if (blnDataChangeFlag)
				{
                    cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sbSql.ToString(), arlParameter,TxObject);
				}
                else
                {
                    cllReturnInfo.RtnRecordCount = 0;
				}
                cllReturnInfo.RtnExecuteSuccess = true;




            }
            catch (Exception ex)
            {
                // As in Insert, only the message survives. A failure before the command leaves
                // RtnRecordCount at -1.
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
            }
            return cllReturnInfo; 
        }


        /// <summary>
        /// 使用DataTable修改
        /// </summary>
        /// <param name="objPartnerMaster">傳入指標, 採用Class方式</param>
        public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.PartnerMaster objPartnerMaster)
        {
            // Opens its own connection, runs Update with no transaction and returns its
            // ReturnInfo. A model with no changed flags still opens and closes a connection here,
            // even though no SQL is sent.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                // Disposal by the using block covers the case where the explicit CloseConnection
                // below is skipped by an exception.
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    cllReturnInfo = Update(CnObject, objPartnerMaster,null);
                    //Close Connection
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

        #region DataTable To Property
        /// <summary>
        /// DataTable Data Put Class Field Data
        /// </summary>
        /// <param name="dtTmp">DataTable</param>
        /// <param name="intRow">DataTable記錄筆數</param>
        /// <param name="objPartnerMaster">傳出指標, 傳出為Class</param>
        /// <param name="blnView">如果是 true , 只會更新異動過的欄位, 預設為false, 會更新全部欄位 </param>
        public void DataTableToProperty(DataTable dtTmp,int intRow, DORLAVEX.Model.PartnerMaster objPartnerMaster,bool blnView )
        {
            #region  建立 Class .table OriginalClass

            // DataTableToProperty copies row intRow of dtTmp into objPartnerMaster. It replaces
            // OriginalClass with a fresh PartnerMaster on each call and marks it Unchanged, so
            // values from an earlier fill never carry into the new original snapshot.
            objPartnerMaster.OriginalClass = new DORLAVEX.Model.PartnerMaster();
            objPartnerMaster.OriginalClass.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;

            // mblnObjectInit_Flag is set on both objects for the duration of the fill: blnView on
            // the target and true on OriginalClass. The property setters below run under these
            // values, and the flags are cleared at the end, so whatever the model does with the
            // flag applies only to the assignments made in this method.
            objPartnerMaster.mblnObjectInit_Flag = blnView;
            objPartnerMaster.OriginalClass.mblnObjectInit_Flag = true;
            #endregion
            // RtnRowStatus mirrors the DataRow state, and Save and the batch savers later pick
            // Delete, Insert or Update from it. A state that none of the case labels matches
            // leaves RtnRowStatus as the model already had it.
            switch (dtTmp.Rows[intRow].RowState)
            {
                case DataRowState.Deleted:
                    // A deleted row's values are still readable here because GeVersion switches
                    // such rows to their Original version.
                    objPartnerMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Deleted;
                    break;
                case DataRowState.Added:
                    // Added maps to New. That status also stops the Original-version reads below,
                    // since an added row has no original values.
                    objPartnerMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
                    break;
                case DataRowState.Modified:
                    // Modified rows keep both versions, so the target gets the edited values and
                    // OriginalClass the values as loaded.
                    objPartnerMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    break;
                case DataRowState.Unchanged:
                    objPartnerMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;
                    break;
                case DataRowState.Detached | DataRowState.Unchanged:
                    break;
            }

            // Each column is copied only if dtTmp has it. A table built from a partial select list
            // fills only those properties and leaves the rest as objPartnerMaster already had
            // them. Column lookups in a DataTable ignore case when the name is unique, so
            // "PartnerID" from a select list still matches "PARTNERID" here.
            if (dtTmp.Columns.Contains("PARTNERID"))
            {
                #region PartnerID PartnerID
                // GeVersion picks Original for a deleted row and Current otherwise. Worked
                // example: a Modified row with PARTNERID Original "P1" and Current "P2" gives
                // PartnerID "P2" here and OriginalClass.PartnerID "P1" below, so a later Update
                // renames the row stored under P1.
                if (dtTmp.Rows[intRow]["PARTNERID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnPartnerID_isNull = true;
                    // DBNull is recorded in mblnPartnerID_isNull, and the property gets
                    // DBHelper.StringEmpty. The flag, not the property value, is what tells a
                    // stored NULL apart from a real value.
                    objPartnerMaster.PartnerID = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnPartnerID_isNull = false;
                    objPartnerMaster.PartnerID = Convert.ToString(dtTmp.Rows[intRow]["PARTNERID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                ///如果RtnRowStatus不等於New，表示該筆記錄屬性 , 那麼須給予Class Original的Data
                if (objPartnerMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    // Original values are read only for rows not marked New, because an Added row
                    // has no Original version and asking for it throws. For an Unchanged row,
                    // Original and Current hold the same values, so OriginalClass then equals the
                    // current fields.
                    if (dtTmp.Rows[intRow]["PARTNERID", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objPartnerMaster.OriginalClass.mblnPartnerID_isNull = true;
                        objPartnerMaster.OriginalClass.PartnerID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objPartnerMaster.OriginalClass.mblnPartnerID_isNull = false;
                        // Only OriginalClass receives these values. The target's own properties
                        // keep the version read just above: Current, or Original for deleted rows.
                        objPartnerMaster.OriginalClass.PartnerID = Convert.ToString(dtTmp.Rows[intRow]["PARTNERID", DataRowVersion.Original]);
                    }
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("COUNTRYID"))
            {
                #region CountryID CountryID
                // Same pattern as PARTNERID. Columns other than the key feed OriginalClass too,
                // but Update and Delete use only OriginalClass.PartnerID from that snapshot.
                if (dtTmp.Rows[intRow]["COUNTRYID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnCountryID_isNull = true;
                    objPartnerMaster.CountryID = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnCountryID_isNull = false;
                    objPartnerMaster.CountryID = Convert.ToString(dtTmp.Rows[intRow]["COUNTRYID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                ///如果RtnRowStatus不等於New，表示該筆記錄屬性 , 那麼須給予Class Original的Data
                if (objPartnerMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["COUNTRYID", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objPartnerMaster.OriginalClass.mblnCountryID_isNull = true;
                        objPartnerMaster.OriginalClass.CountryID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objPartnerMaster.OriginalClass.mblnCountryID_isNull = false;
                        objPartnerMaster.OriginalClass.CountryID = Convert.ToString(dtTmp.Rows[intRow]["COUNTRYID", DataRowVersion.Original]);
                    }
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("PARTNERSHORTNAME"))
            {
                #region PartnerShortName PartnerShortName
                if (dtTmp.Rows[intRow]["PARTNERSHORTNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnPartnerShortName_isNull = true;
                    objPartnerMaster.PartnerShortName = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnPartnerShortName_isNull = false;
                    objPartnerMaster.PartnerShortName = Convert.ToString(dtTmp.Rows[intRow]["PARTNERSHORTNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                ///如果RtnRowStatus不等於New，表示該筆記錄屬性 , 那麼須給予Class Original的Data
                if (objPartnerMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["PARTNERSHORTNAME", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objPartnerMaster.OriginalClass.mblnPartnerShortName_isNull = true;
                        objPartnerMaster.OriginalClass.PartnerShortName = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objPartnerMaster.OriginalClass.mblnPartnerShortName_isNull = false;
                        objPartnerMaster.OriginalClass.PartnerShortName = Convert.ToString(dtTmp.Rows[intRow]["PARTNERSHORTNAME", DataRowVersion.Original]);
                    }
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("PARTNERNAME"))
            {
                #region PartnerName PartnerName
                if (dtTmp.Rows[intRow]["PARTNERNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnPartnerName_isNull = true;
                    objPartnerMaster.PartnerName = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnPartnerName_isNull = false;
                    objPartnerMaster.PartnerName = Convert.ToString(dtTmp.Rows[intRow]["PARTNERNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                ///如果RtnRowStatus不等於New，表示該筆記錄屬性 , 那麼須給予Class Original的Data
                if (objPartnerMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["PARTNERNAME", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objPartnerMaster.OriginalClass.mblnPartnerName_isNull = true;
                        objPartnerMaster.OriginalClass.PartnerName = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objPartnerMaster.OriginalClass.mblnPartnerName_isNull = false;
                        objPartnerMaster.OriginalClass.PartnerName = Convert.ToString(dtTmp.Rows[intRow]["PARTNERNAME", DataRowVersion.Original]);
                    }
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("ROUTERFLAG"))
            {
                #region RouterFlag RouterFlag
                if (dtTmp.Rows[intRow]["ROUTERFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnRouterFlag_isNull = true;
                    // A NULL flag column is stored as false with mblnRouterFlag_isNull true, so
                    // false alone does not mean the column held false.
                    objPartnerMaster.RouterFlag = false;
                }
                else
                {
                    objPartnerMaster.mblnRouterFlag_isNull = false;
                    // Convert.ToBoolean returns a bool as is and maps numbers by zero or nonzero,
                    // so a bit column reads as true or false. A text value other than a true/false
                    // word throws out of DataTableToProperty and leaves the model partly filled.
                    objPartnerMaster.RouterFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ROUTERFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                ///如果RtnRowStatus不等於New，表示該筆記錄屬性 , 那麼須給予Class Original的Data
                if (objPartnerMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ROUTERFLAG", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objPartnerMaster.OriginalClass.mblnRouterFlag_isNull = true;
                        objPartnerMaster.OriginalClass.RouterFlag = false;
                    }
                    else
                    {
                        objPartnerMaster.OriginalClass.mblnRouterFlag_isNull = false;
                        objPartnerMaster.OriginalClass.RouterFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ROUTERFLAG", DataRowVersion.Original]);
                    }
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("CUSTOMERFLAG"))
            {
                #region CustomerFlag CustomerFlag
                if (dtTmp.Rows[intRow]["CUSTOMERFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnCustomerFlag_isNull = true;
                    objPartnerMaster.CustomerFlag = false;
                }
                else
                {
                    objPartnerMaster.mblnCustomerFlag_isNull = false;
                    objPartnerMaster.CustomerFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["CUSTOMERFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                ///如果RtnRowStatus不等於New，表示該筆記錄屬性 , 那麼須給予Class Original的Data
                if (objPartnerMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CUSTOMERFLAG", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objPartnerMaster.OriginalClass.mblnCustomerFlag_isNull = true;
                        objPartnerMaster.OriginalClass.CustomerFlag = false;
                    }
                    else
                    {
                        objPartnerMaster.OriginalClass.mblnCustomerFlag_isNull = false;
                        objPartnerMaster.OriginalClass.CustomerFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["CUSTOMERFLAG", DataRowVersion.Original]);
                    }
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("CONTACT1"))
            {
                #region Contact1 Contact1
                if (dtTmp.Rows[intRow]["CONTACT1", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnContact1_isNull = true;
                    objPartnerMaster.Contact1 = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnContact1_isNull = false;
                    objPartnerMaster.Contact1 = Convert.ToString(dtTmp.Rows[intRow]["CONTACT1", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                ///如果RtnRowStatus不等於New，表示該筆記錄屬性 , 那麼須給予Class Original的Data
                if (objPartnerMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CONTACT1", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objPartnerMaster.OriginalClass.mblnContact1_isNull = true;
                        objPartnerMaster.OriginalClass.Contact1 = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objPartnerMaster.OriginalClass.mblnContact1_isNull = false;
                        objPartnerMaster.OriginalClass.Contact1 = Convert.ToString(dtTmp.Rows[intRow]["CONTACT1", DataRowVersion.Original]);
                    }
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("CONTACT2"))
            {
                #region Contact2 Contact2
                if (dtTmp.Rows[intRow]["CONTACT2", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnContact2_isNull = true;
                    objPartnerMaster.Contact2 = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnContact2_isNull = false;
                    objPartnerMaster.Contact2 = Convert.ToString(dtTmp.Rows[intRow]["CONTACT2", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                ///如果RtnRowStatus不等於New，表示該筆記錄屬性 , 那麼須給予Class Original的Data
                if (objPartnerMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CONTACT2", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objPartnerMaster.OriginalClass.mblnContact2_isNull = true;
                        objPartnerMaster.OriginalClass.Contact2 = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objPartnerMaster.OriginalClass.mblnContact2_isNull = false;
                        objPartnerMaster.OriginalClass.Contact2 = Convert.ToString(dtTmp.Rows[intRow]["CONTACT2", DataRowVersion.Original]);
                    }
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("TELEPHONE1"))
            {
                #region Telephone1 Telephone1
                if (dtTmp.Rows[intRow]["TELEPHONE1", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnTelephone1_isNull = true;
                    objPartnerMaster.Telephone1 = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnTelephone1_isNull = false;
                    objPartnerMaster.Telephone1 = Convert.ToString(dtTmp.Rows[intRow]["TELEPHONE1", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                ///如果RtnRowStatus不等於New，表示該筆記錄屬性 , 那麼須給予Class Original的Data
                if (objPartnerMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["TELEPHONE1", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objPartnerMaster.OriginalClass.mblnTelephone1_isNull = true;
                        objPartnerMaster.OriginalClass.Telephone1 = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objPartnerMaster.OriginalClass.mblnTelephone1_isNull = false;
                        objPartnerMaster.OriginalClass.Telephone1 = Convert.ToString(dtTmp.Rows[intRow]["TELEPHONE1", DataRowVersion.Original]);
                    }
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("TELEPHONE2"))
            {
                #region Telephone2 Telephone2
                if (dtTmp.Rows[intRow]["TELEPHONE2", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnTelephone2_isNull = true;
                    objPartnerMaster.Telephone2 = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnTelephone2_isNull = false;
                    objPartnerMaster.Telephone2 = Convert.ToString(dtTmp.Rows[intRow]["TELEPHONE2", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                ///如果RtnRowStatus不等於New，表示該筆記錄屬性 , 那麼須給予Class Original的Data
                if (objPartnerMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["TELEPHONE2", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objPartnerMaster.OriginalClass.mblnTelephone2_isNull = true;
                        objPartnerMaster.OriginalClass.Telephone2 = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objPartnerMaster.OriginalClass.mblnTelephone2_isNull = false;
                        objPartnerMaster.OriginalClass.Telephone2 = Convert.ToString(dtTmp.Rows[intRow]["TELEPHONE2", DataRowVersion.Original]);
                    }
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("ADDRESS1"))
            {
                #region Address1 Address1
                if (dtTmp.Rows[intRow]["ADDRESS1", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnAddress1_isNull = true;
                    objPartnerMaster.Address1 = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnAddress1_isNull = false;
                    objPartnerMaster.Address1 = Convert.ToString(dtTmp.Rows[intRow]["ADDRESS1", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                ///如果RtnRowStatus不等於New，表示該筆記錄屬性 , 那麼須給予Class Original的Data
                if (objPartnerMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ADDRESS1", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objPartnerMaster.OriginalClass.mblnAddress1_isNull = true;
                        objPartnerMaster.OriginalClass.Address1 = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objPartnerMaster.OriginalClass.mblnAddress1_isNull = false;
                        objPartnerMaster.OriginalClass.Address1 = Convert.ToString(dtTmp.Rows[intRow]["ADDRESS1", DataRowVersion.Original]);
                    }
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("ADDRESS2"))
            {
                #region Address2 Address2
                if (dtTmp.Rows[intRow]["ADDRESS2", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnAddress2_isNull = true;
                    objPartnerMaster.Address2 = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnAddress2_isNull = false;
                    objPartnerMaster.Address2 = Convert.ToString(dtTmp.Rows[intRow]["ADDRESS2", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                ///如果RtnRowStatus不等於New，表示該筆記錄屬性 , 那麼須給予Class Original的Data
                if (objPartnerMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ADDRESS2", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objPartnerMaster.OriginalClass.mblnAddress2_isNull = true;
                        objPartnerMaster.OriginalClass.Address2 = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objPartnerMaster.OriginalClass.mblnAddress2_isNull = false;
                        objPartnerMaster.OriginalClass.Address2 = Convert.ToString(dtTmp.Rows[intRow]["ADDRESS2", DataRowVersion.Original]);
                    }
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("EMAIL1"))
            {
                #region Email1 Email1
                if (dtTmp.Rows[intRow]["EMAIL1", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnEmail1_isNull = true;
                    objPartnerMaster.Email1 = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnEmail1_isNull = false;
                    objPartnerMaster.Email1 = Convert.ToString(dtTmp.Rows[intRow]["EMAIL1", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                ///如果RtnRowStatus不等於New，表示該筆記錄屬性 , 那麼須給予Class Original的Data
                if (objPartnerMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["EMAIL1", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objPartnerMaster.OriginalClass.mblnEmail1_isNull = true;
                        objPartnerMaster.OriginalClass.Email1 = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objPartnerMaster.OriginalClass.mblnEmail1_isNull = false;
                        objPartnerMaster.OriginalClass.Email1 = Convert.ToString(dtTmp.Rows[intRow]["EMAIL1", DataRowVersion.Original]);
                    }
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("EMAIL2"))
            {
                #region Email2 Email2
                if (dtTmp.Rows[intRow]["EMAIL2", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnEmail2_isNull = true;
                    objPartnerMaster.Email2 = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnEmail2_isNull = false;
                    objPartnerMaster.Email2 = Convert.ToString(dtTmp.Rows[intRow]["EMAIL2", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                ///如果RtnRowStatus不等於New，表示該筆記錄屬性 , 那麼須給予Class Original的Data
                if (objPartnerMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["EMAIL2", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objPartnerMaster.OriginalClass.mblnEmail2_isNull = true;
                        objPartnerMaster.OriginalClass.Email2 = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objPartnerMaster.OriginalClass.mblnEmail2_isNull = false;
                        objPartnerMaster.OriginalClass.Email2 = Convert.ToString(dtTmp.Rows[intRow]["EMAIL2", DataRowVersion.Original]);
                    }
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("SKYPE1"))
            {
                #region Skype1 Skype1
                if (dtTmp.Rows[intRow]["SKYPE1", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnSkype1_isNull = true;
                    objPartnerMaster.Skype1 = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnSkype1_isNull = false;
                    objPartnerMaster.Skype1 = Convert.ToString(dtTmp.Rows[intRow]["SKYPE1", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                ///如果RtnRowStatus不等於New，表示該筆記錄屬性 , 那麼須給予Class Original的Data
                if (objPartnerMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["SKYPE1", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objPartnerMaster.OriginalClass.mblnSkype1_isNull = true;
                        objPartnerMaster.OriginalClass.Skype1 = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objPartnerMaster.OriginalClass.mblnSkype1_isNull = false;
                        objPartnerMaster.OriginalClass.Skype1 = Convert.ToString(dtTmp.Rows[intRow]["SKYPE1", DataRowVersion.Original]);
                    }
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("SKYPE2"))
            {
                #region Skype2 Skype2
                if (dtTmp.Rows[intRow]["SKYPE2", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnSkype2_isNull = true;
                    objPartnerMaster.Skype2 = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnSkype2_isNull = false;
                    objPartnerMaster.Skype2 = Convert.ToString(dtTmp.Rows[intRow]["SKYPE2", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                ///如果RtnRowStatus不等於New，表示該筆記錄屬性 , 那麼須給予Class Original的Data
                if (objPartnerMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["SKYPE2", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objPartnerMaster.OriginalClass.mblnSkype2_isNull = true;
                        objPartnerMaster.OriginalClass.Skype2 = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objPartnerMaster.OriginalClass.mblnSkype2_isNull = false;
                        objPartnerMaster.OriginalClass.Skype2 = Convert.ToString(dtTmp.Rows[intRow]["SKYPE2", DataRowVersion.Original]);
                    }
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("QQ1"))
            {
                #region QQ1 QQ1
                if (dtTmp.Rows[intRow]["QQ1", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnQQ1_isNull = true;
                    objPartnerMaster.QQ1 = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnQQ1_isNull = false;
                    objPartnerMaster.QQ1 = Convert.ToString(dtTmp.Rows[intRow]["QQ1", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                ///如果RtnRowStatus不等於New，表示該筆記錄屬性 , 那麼須給予Class Original的Data
                if (objPartnerMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["QQ1", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objPartnerMaster.OriginalClass.mblnQQ1_isNull = true;
                        objPartnerMaster.OriginalClass.QQ1 = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objPartnerMaster.OriginalClass.mblnQQ1_isNull = false;
                        objPartnerMaster.OriginalClass.QQ1 = Convert.ToString(dtTmp.Rows[intRow]["QQ1", DataRowVersion.Original]);
                    }
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("QQ2"))
            {
                #region QQ2 QQ2
                if (dtTmp.Rows[intRow]["QQ2", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnQQ2_isNull = true;
                    objPartnerMaster.QQ2 = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnQQ2_isNull = false;
                    objPartnerMaster.QQ2 = Convert.ToString(dtTmp.Rows[intRow]["QQ2", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                ///如果RtnRowStatus不等於New，表示該筆記錄屬性 , 那麼須給予Class Original的Data
                if (objPartnerMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["QQ2", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objPartnerMaster.OriginalClass.mblnQQ2_isNull = true;
                        objPartnerMaster.OriginalClass.QQ2 = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objPartnerMaster.OriginalClass.mblnQQ2_isNull = false;
                        objPartnerMaster.OriginalClass.QQ2 = Convert.ToString(dtTmp.Rows[intRow]["QQ2", DataRowVersion.Original]);
                    }
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("IPADDRESS"))
            {
                #region IPAddress IPAddress
                if (dtTmp.Rows[intRow]["IPADDRESS", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnIPAddress_isNull = true;
                    objPartnerMaster.IPAddress = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnIPAddress_isNull = false;
                    objPartnerMaster.IPAddress = Convert.ToString(dtTmp.Rows[intRow]["IPADDRESS", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                ///如果RtnRowStatus不等於New，表示該筆記錄屬性 , 那麼須給予Class Original的Data
                if (objPartnerMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["IPADDRESS", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objPartnerMaster.OriginalClass.mblnIPAddress_isNull = true;
                        objPartnerMaster.OriginalClass.IPAddress = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objPartnerMaster.OriginalClass.mblnIPAddress_isNull = false;
                        objPartnerMaster.OriginalClass.IPAddress = Convert.ToString(dtTmp.Rows[intRow]["IPADDRESS", DataRowVersion.Original]);
                    }
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("OPERATORBY"))
            {
                #region OperatorBy OperatorBy
                if (dtTmp.Rows[intRow]["OPERATORBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnOperatorBy_isNull = true;
                    objPartnerMaster.OperatorBy = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnOperatorBy_isNull = false;
                    objPartnerMaster.OperatorBy = Convert.ToString(dtTmp.Rows[intRow]["OPERATORBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                ///如果RtnRowStatus不等於New，表示該筆記錄屬性 , 那麼須給予Class Original的Data
                if (objPartnerMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["OPERATORBY", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objPartnerMaster.OriginalClass.mblnOperatorBy_isNull = true;
                        objPartnerMaster.OriginalClass.OperatorBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objPartnerMaster.OriginalClass.mblnOperatorBy_isNull = false;
                        objPartnerMaster.OriginalClass.OperatorBy = Convert.ToString(dtTmp.Rows[intRow]["OPERATORBY", DataRowVersion.Original]);
                    }
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("PARTNERREMARK"))
            {
                #region PartnerRemark PartnerRemark
                if (dtTmp.Rows[intRow]["PARTNERREMARK", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnPartnerRemark_isNull = true;
                    objPartnerMaster.PartnerRemark = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnPartnerRemark_isNull = false;
                    objPartnerMaster.PartnerRemark = Convert.ToString(dtTmp.Rows[intRow]["PARTNERREMARK", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                ///如果RtnRowStatus不等於New，表示該筆記錄屬性 , 那麼須給予Class Original的Data
                if (objPartnerMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["PARTNERREMARK", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objPartnerMaster.OriginalClass.mblnPartnerRemark_isNull = true;
                        objPartnerMaster.OriginalClass.PartnerRemark = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objPartnerMaster.OriginalClass.mblnPartnerRemark_isNull = false;
                        objPartnerMaster.OriginalClass.PartnerRemark = Convert.ToString(dtTmp.Rows[intRow]["PARTNERREMARK", DataRowVersion.Original]);
                    }
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("ACTIVEFLAG"))
            {
                #region ActiveFlag ActiveFlag
                if (dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnActiveFlag_isNull = true;
                    // ActiveFlag follows the same NULL rule as the other flags: false plus
                    // mblnActiveFlag_isNull true.
                    objPartnerMaster.ActiveFlag = false;
                }
                else
                {
                    objPartnerMaster.mblnActiveFlag_isNull = false;
                    objPartnerMaster.ActiveFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                ///如果RtnRowStatus不等於New，表示該筆記錄屬性 , 那麼須給予Class Original的Data
                if (objPartnerMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ACTIVEFLAG", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objPartnerMaster.OriginalClass.mblnActiveFlag_isNull = true;
                        objPartnerMaster.OriginalClass.ActiveFlag = false;
                    }
                    else
                    {
                        objPartnerMaster.OriginalClass.mblnActiveFlag_isNull = false;
                        objPartnerMaster.OriginalClass.ActiveFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", DataRowVersion.Original]);
                    }
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("CREATEBY"))
            {
                #region CreateBy CreateBy
                if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnCreateBy_isNull = true;
                    objPartnerMaster.CreateBy = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnCreateBy_isNull = false;
                    objPartnerMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                ///如果RtnRowStatus不等於New，表示該筆記錄屬性 , 那麼須給予Class Original的Data
                if (objPartnerMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objPartnerMaster.OriginalClass.mblnCreateBy_isNull = true;
                        objPartnerMaster.OriginalClass.CreateBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objPartnerMaster.OriginalClass.mblnCreateBy_isNull = false;
                        objPartnerMaster.OriginalClass.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original]);
                    }
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("CREATEDATE"))
            {
                #region CreateDate CreateDate
                if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnCreateDate_isNull = true;
                    // A NULL date becomes DBHelper.DateEmpty with mblnCreateDate_isNull true. As
                    // with the strings, only the flag marks the NULL.
                    objPartnerMaster.CreateDate = DBHelper.DateEmpty;
                }
                else
                {
                    objPartnerMaster.mblnCreateDate_isNull = false;
                    // Convert.ToDateTime returns a DateTime value as is. A string value would be
                    // parsed with the current culture's rules.
                    objPartnerMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                ///如果RtnRowStatus不等於New，表示該筆記錄屬性 , 那麼須給予Class Original的Data
                if (objPartnerMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objPartnerMaster.OriginalClass.mblnCreateDate_isNull = true;
                        objPartnerMaster.OriginalClass.CreateDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objPartnerMaster.OriginalClass.mblnCreateDate_isNull = false;
                        objPartnerMaster.OriginalClass.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original]);
                    }
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                #region UpdatedBy UpdatedBy
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnUpdatedBy_isNull = true;
                    objPartnerMaster.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnUpdatedBy_isNull = false;
                    objPartnerMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                ///如果RtnRowStatus不等於New，表示該筆記錄屬性 , 那麼須給予Class Original的Data
                if (objPartnerMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objPartnerMaster.OriginalClass.mblnUpdatedBy_isNull = true;
                        objPartnerMaster.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objPartnerMaster.OriginalClass.mblnUpdatedBy_isNull = false;
                        objPartnerMaster.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original]);
                    }
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                #region UpdatedDate UpdatedDate
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnUpdatedDate_isNull = true;
                    objPartnerMaster.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objPartnerMaster.mblnUpdatedDate_isNull = false;
                    objPartnerMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                ///如果RtnRowStatus不等於New，表示該筆記錄屬性 , 那麼須給予Class Original的Data
                if (objPartnerMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objPartnerMaster.OriginalClass.mblnUpdatedDate_isNull = true;
                        objPartnerMaster.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objPartnerMaster.OriginalClass.mblnUpdatedDate_isNull = false;
                        objPartnerMaster.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]);
                    }
                }
                #endregion
            } 

            // Both loading flags are cleared once all columns are copied, so the state set at the
            // top lasts only for this method. If a conversion throws before here, the flags keep
            // the values set at the top.
            objPartnerMaster.mblnObjectInit_Flag = false;
            objPartnerMaster.OriginalClass.mblnObjectInit_Flag = false;
        }
        /// <summary>
        /// 檢查是否為刪除狀態，是的話，則回傳原始值
        /// </summary>
        /// <param name="drsValue">資料行狀態</param>
        private DataRowVersion GeVersion(DataRowState drsValue)
        {
            // GeVersion chooses which DataRowVersion to read. Deleted rows keep only their
            // Original values, and reading Current there would throw. Every other state reads
            // Current, which for an Added row is the only version it has.
            if(drsValue == DataRowState.Deleted)
            {
                return DataRowVersion.Original;
            }
            else
            {
                return DataRowVersion.Current;
            }
        }
        /// <summary>
        /// 取得DataTable Data Put Class Field Data
        /// </summary>
        /// <param name="dtTmp">DataTable</param>
        /// <param name="intRow">DataTable記錄筆數</param>
        /// <param name="objPartnerMaster">傳出指標, 傳出為Class</param>  
        public void DataTableToPropertyValue(DataTable dtTmp, int intRow, DORLAVEX.Model.PartnerMaster objPartnerMaster)
        {
            // DataTableToPropertyValue copies the same columns with the same null handling, but
            // only the Current values, or Original for deleted rows. It does not touch
            // OriginalClass, RtnRowStatus or mblnObjectInit_Flag, so the setters run with whatever
            // flag the model already has, and a later Update or Delete relies on an OriginalClass
            // set elsewhere.
            if (dtTmp.Columns.Contains("PARTNERID"))
            {
                #region PartnerID PartnerID
                // The GeVersion guard is kept here too, so a deleted row can be read without a
                // DeletedRowInaccessibleException.
                if (dtTmp.Rows[intRow]["PARTNERID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnPartnerID_isNull = true;
                    objPartnerMaster.PartnerID = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnPartnerID_isNull = false;
                    objPartnerMaster.PartnerID = Convert.ToString(dtTmp.Rows[intRow]["PARTNERID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("COUNTRYID"))
            {
                #region CountryID CountryID
                if (dtTmp.Rows[intRow]["COUNTRYID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnCountryID_isNull = true;
                    objPartnerMaster.CountryID = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnCountryID_isNull = false;
                    objPartnerMaster.CountryID = Convert.ToString(dtTmp.Rows[intRow]["COUNTRYID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("PARTNERSHORTNAME"))
            {
                #region PartnerShortName PartnerShortName
                if (dtTmp.Rows[intRow]["PARTNERSHORTNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnPartnerShortName_isNull = true;
                    objPartnerMaster.PartnerShortName = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnPartnerShortName_isNull = false;
                    objPartnerMaster.PartnerShortName = Convert.ToString(dtTmp.Rows[intRow]["PARTNERSHORTNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("PARTNERNAME"))
            {
                #region PartnerName PartnerName
                if (dtTmp.Rows[intRow]["PARTNERNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnPartnerName_isNull = true;
                    objPartnerMaster.PartnerName = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnPartnerName_isNull = false;
                    objPartnerMaster.PartnerName = Convert.ToString(dtTmp.Rows[intRow]["PARTNERNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("ROUTERFLAG"))
            {
                #region RouterFlag RouterFlag
                if (dtTmp.Rows[intRow]["ROUTERFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnRouterFlag_isNull = true;
                    objPartnerMaster.RouterFlag = false;
                }
                else
                {
                    objPartnerMaster.mblnRouterFlag_isNull = false;
                    objPartnerMaster.RouterFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ROUTERFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("CUSTOMERFLAG"))
            {
                #region CustomerFlag CustomerFlag
                if (dtTmp.Rows[intRow]["CUSTOMERFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnCustomerFlag_isNull = true;
                    objPartnerMaster.CustomerFlag = false;
                }
                else
                {
                    objPartnerMaster.mblnCustomerFlag_isNull = false;
                    objPartnerMaster.CustomerFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["CUSTOMERFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("CONTACT1"))
            {
                #region Contact1 Contact1
                if (dtTmp.Rows[intRow]["CONTACT1", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnContact1_isNull = true;
                    objPartnerMaster.Contact1 = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnContact1_isNull = false;
                    objPartnerMaster.Contact1 = Convert.ToString(dtTmp.Rows[intRow]["CONTACT1", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("CONTACT2"))
            {
                #region Contact2 Contact2
                if (dtTmp.Rows[intRow]["CONTACT2", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnContact2_isNull = true;
                    objPartnerMaster.Contact2 = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnContact2_isNull = false;
                    objPartnerMaster.Contact2 = Convert.ToString(dtTmp.Rows[intRow]["CONTACT2", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("TELEPHONE1"))
            {
                #region Telephone1 Telephone1
                if (dtTmp.Rows[intRow]["TELEPHONE1", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnTelephone1_isNull = true;
                    objPartnerMaster.Telephone1 = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnTelephone1_isNull = false;
                    objPartnerMaster.Telephone1 = Convert.ToString(dtTmp.Rows[intRow]["TELEPHONE1", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("TELEPHONE2"))
            {
                #region Telephone2 Telephone2
                if (dtTmp.Rows[intRow]["TELEPHONE2", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnTelephone2_isNull = true;
                    objPartnerMaster.Telephone2 = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnTelephone2_isNull = false;
                    objPartnerMaster.Telephone2 = Convert.ToString(dtTmp.Rows[intRow]["TELEPHONE2", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("ADDRESS1"))
            {
                #region Address1 Address1
                if (dtTmp.Rows[intRow]["ADDRESS1", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnAddress1_isNull = true;
                    objPartnerMaster.Address1 = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnAddress1_isNull = false;
                    objPartnerMaster.Address1 = Convert.ToString(dtTmp.Rows[intRow]["ADDRESS1", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("ADDRESS2"))
            {
                #region Address2 Address2
                if (dtTmp.Rows[intRow]["ADDRESS2", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnAddress2_isNull = true;
                    objPartnerMaster.Address2 = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnAddress2_isNull = false;
                    objPartnerMaster.Address2 = Convert.ToString(dtTmp.Rows[intRow]["ADDRESS2", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("EMAIL1"))
            {
                #region Email1 Email1
                if (dtTmp.Rows[intRow]["EMAIL1", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnEmail1_isNull = true;
                    objPartnerMaster.Email1 = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnEmail1_isNull = false;
                    objPartnerMaster.Email1 = Convert.ToString(dtTmp.Rows[intRow]["EMAIL1", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("EMAIL2"))
            {
                #region Email2 Email2
                if (dtTmp.Rows[intRow]["EMAIL2", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnEmail2_isNull = true;
                    objPartnerMaster.Email2 = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnEmail2_isNull = false;
                    objPartnerMaster.Email2 = Convert.ToString(dtTmp.Rows[intRow]["EMAIL2", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("SKYPE1"))
            {
                #region Skype1 Skype1
                if (dtTmp.Rows[intRow]["SKYPE1", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnSkype1_isNull = true;
                    objPartnerMaster.Skype1 = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnSkype1_isNull = false;
                    objPartnerMaster.Skype1 = Convert.ToString(dtTmp.Rows[intRow]["SKYPE1", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("SKYPE2"))
            {
                #region Skype2 Skype2
                if (dtTmp.Rows[intRow]["SKYPE2", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnSkype2_isNull = true;
                    objPartnerMaster.Skype2 = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnSkype2_isNull = false;
                    objPartnerMaster.Skype2 = Convert.ToString(dtTmp.Rows[intRow]["SKYPE2", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("QQ1"))
            {
                #region QQ1 QQ1
                if (dtTmp.Rows[intRow]["QQ1", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnQQ1_isNull = true;
                    objPartnerMaster.QQ1 = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnQQ1_isNull = false;
                    objPartnerMaster.QQ1 = Convert.ToString(dtTmp.Rows[intRow]["QQ1", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("QQ2"))
            {
                #region QQ2 QQ2
                if (dtTmp.Rows[intRow]["QQ2", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnQQ2_isNull = true;
                    objPartnerMaster.QQ2 = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnQQ2_isNull = false;
                    objPartnerMaster.QQ2 = Convert.ToString(dtTmp.Rows[intRow]["QQ2", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("IPADDRESS"))
            {
                #region IPAddress IPAddress
                if (dtTmp.Rows[intRow]["IPADDRESS", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnIPAddress_isNull = true;
                    objPartnerMaster.IPAddress = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnIPAddress_isNull = false;
                    objPartnerMaster.IPAddress = Convert.ToString(dtTmp.Rows[intRow]["IPADDRESS", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("OPERATORBY"))
            {
                #region OperatorBy OperatorBy
                if (dtTmp.Rows[intRow]["OPERATORBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnOperatorBy_isNull = true;
                    objPartnerMaster.OperatorBy = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnOperatorBy_isNull = false;
                    objPartnerMaster.OperatorBy = Convert.ToString(dtTmp.Rows[intRow]["OPERATORBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("PARTNERREMARK"))
            {
                #region PartnerRemark PartnerRemark
                if (dtTmp.Rows[intRow]["PARTNERREMARK", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnPartnerRemark_isNull = true;
                    objPartnerMaster.PartnerRemark = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnPartnerRemark_isNull = false;
                    objPartnerMaster.PartnerRemark = Convert.ToString(dtTmp.Rows[intRow]["PARTNERREMARK", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("ACTIVEFLAG"))
            {
                #region ActiveFlag ActiveFlag
                if (dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnActiveFlag_isNull = true;
                    objPartnerMaster.ActiveFlag = false;
                }
                else
                {
                    objPartnerMaster.mblnActiveFlag_isNull = false;
                    objPartnerMaster.ActiveFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("CREATEBY"))
            {
                #region CreateBy CreateBy
                if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnCreateBy_isNull = true;
                    objPartnerMaster.CreateBy = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnCreateBy_isNull = false;
                    objPartnerMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("CREATEDATE"))
            {
                #region CreateDate CreateDate
                if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnCreateDate_isNull = true;
                    objPartnerMaster.CreateDate = DBHelper.DateEmpty;
                }
                else
                {
                    objPartnerMaster.mblnCreateDate_isNull = false;
                    objPartnerMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                #region UpdatedBy UpdatedBy
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnUpdatedBy_isNull = true;
                    objPartnerMaster.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objPartnerMaster.mblnUpdatedBy_isNull = false;
                    objPartnerMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #endregion
            } 
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                #region UpdatedDate UpdatedDate
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objPartnerMaster.mblnUpdatedDate_isNull = true;
                    objPartnerMaster.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objPartnerMaster.mblnUpdatedDate_isNull = false;
                    objPartnerMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #endregion
            } 
        }
        #endregion  
        #region DataTable - 儲存異動檔(Insert/Update/Delete)
        /// <summary>
        /// 使用DataTable  進行異動存檔
        /// </summary>
        /// <param name="CnObject">連接物件, Connection Object</param>
        /// <param name="objPartnerMaster">傳入指標, 採用Class方式</param>
        /// <param name="TxObject">Transaction Object, 是否使用Transaction異動</param>
        public DORLAVEX.Model.ReturnInfo Save(IDbConnection CnObject, DORLAVEX.Model.PartnerMaster objPartnerMaster,IDbTransaction TxObject)
        {
            // Save routes a single model by its RtnRowStatus: Deleted goes to Delete, Modified to
            // Update and New to Insert. Any other status, such as Unchanged, runs no SQL and
            // returns the initial success result with RtnRecordCount -1.
            System.Text.StringBuilder sbMessage = new System.Text.StringBuilder();


            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;


            try
            {
                // The called methods catch their own exceptions, so a failed statement comes back
                // as RtnExecuteSuccess false in their ReturnInfo, which replaces the local one.
                if (objPartnerMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                {
                    //砍除指定Row Table內容
                    cllReturnInfo = Delete(CnObject, objPartnerMaster,TxObject);
                }
                else if (objPartnerMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                {
                    //針對Row進行異動
                    cllReturnInfo = Update(CnObject, objPartnerMaster, TxObject);
                }
                else if (objPartnerMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                {
                    //新增至資料表中
                    cllReturnInfo = Insert(CnObject, objPartnerMaster, TxObject);
                }
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                // The catch prefixes the exception text with the builder's contents and a line
                // break.
                cllReturnInfo.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + ex.Message;
            }
            return cllReturnInfo;
        }

          
        /// <summary>
        /// 使用DataTable  進行異動存檔
        /// </summary>
        /// <param name="objPartnerMaster">傳入指標, 採用Class方式</param>
        public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.PartnerMaster objPartnerMaster)
        {
            // Single-model save on its own connection with no transaction. It repeats the dispatch
            // of the connection form, with the same outcome for each status, including success
            // with -1 for an Unchanged model.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                // The connection is opened before the status is checked, so a model whose status
                // leads to no SQL still opens and closes one.
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    if (objPartnerMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                    {
                        //砍除指定Row Table內容
                        cllReturnInfo = Delete(CnObject, objPartnerMaster, null);
                    }
                    else if (objPartnerMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                    {
                        //針對Row進行異動
                        cllReturnInfo = Update(CnObject, objPartnerMaster, null);
                    }
                    else if (objPartnerMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                    {
                        //新增至資料表中
                        cllReturnInfo = Insert(CnObject, objPartnerMaster, null);
                    }
                    //Close Connection
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                // Reached when opening or closing the connection throws. Failures inside Delete,
                // Update or Insert are already in their ReturnInfo.
                cllReturnInfo.RtnLastOperateInfo = ex.Message;

                return cllReturnInfo;
            }
            return cllReturnInfo;
        }


        /// <summary>
        /// 使用DataTable  進行異動存檔
        /// </summary>
        /// <param name="CnObject">連接物件, Connection Object</param>
        /// <param name="TxObject">Transaction Object, 是否使用Transaction異動</param>
        /// <param name="dtSave">傳入指標, DataTable</param>
        public DORLAVEX.Model.ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
        {
            // SaveDataTable writes the pending changes of the rows in dtSave through the given
            // connection and transaction in three passes: deleted rows, then modified, then added.
            // Unchanged rows are skipped. Each row is mapped with DataTableToProperty, so its
            // RtnRowStatus and OriginalClass come from the row state and its Original values. The
            // method reads the rows without changing their states.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = 0;
            // intRecordCount counts rows processed without failure, whatever count each statement
            // reported. Worked example: 2 deleted, 1 modified and 3 added rows give RtnRecordCount
            // 6 on success, even if an update touched no row.
            int intRecordCount = 0;

            try
            {
                // Deletes run first, so an added row may reuse the PARTNERID of a row deleted in
                // the same batch; the old row is gone before the insert is sent.
                for (int i = 0; i < dtSave.Rows.Count; i++)
                {
                    switch (dtSave.Rows[i].RowState)
                    {
                        case DataRowState.Deleted:
                            // A new model per row keeps values from one row from leaking into the
                            // next, since DataTableToProperty fills only the columns present.
                            DORLAVEX.Model.PartnerMaster cllPartnerMaster =new DORLAVEX.Model.PartnerMaster();
                            // For a deleted row, DataTableToProperty reads the Original values, so
                            // OriginalClass.PartnerID is the key the row was loaded with.
                            DataTableToProperty(dtSave, i, cllPartnerMaster,false);
                            cllReturnInfo = Delete(CnObject, cllPartnerMaster, TxObject);
                            // The first failure stops the batch and returns that row's ReturnInfo
                            // as is. Its RtnRecordCount is the failing call's value, not the count
                            // so far, and later rows are not attempted.
                            if (!cllReturnInfo.RtnExecuteSuccess)
                            {
                                return cllReturnInfo;
                            }
                            intRecordCount += 1;
                            break;
                    }

                }
                // The second pass walks the whole table again and acts only on Modified rows, so
                // the row order in dtSave does not mix deletes and updates.
                for (int i = 0; i < dtSave.Rows.Count; i++)
                {
                    switch (dtSave.Rows[i].RowState)
                    {
                        case DataRowState.Modified:
                            DORLAVEX.Model.PartnerMaster cllPartnerMaster = new DORLAVEX.Model.PartnerMaster();
                            DataTableToProperty(dtSave, i, cllPartnerMaster,false);
                            // Modified rows go through Save, which sees RtnRowStatus Modified and
                            // calls Update. Only the columns whose _Changed flags the model holds
                            // after the fill are written, and nothing is sent when none are set.
                            cllReturnInfo = Save(CnObject, cllPartnerMaster, TxObject);
                            if (!cllReturnInfo.RtnExecuteSuccess)
                            {
                                return cllReturnInfo;
                            }
                            intRecordCount += 1;
                            break;
                    }

                }
                // The third pass handles Added rows last, after every delete and update of the
                // batch has been sent.
                for (int i = 0; i < dtSave.Rows.Count; i++)
                {
                    switch (dtSave.Rows[i].RowState)
                    {
                   
                        case DataRowState.Added:
                            DORLAVEX.Model.PartnerMaster cllPartnerMaster = new DORLAVEX.Model.PartnerMaster();
                            DataTableToProperty(dtSave, i, cllPartnerMaster,false);
                            // Added rows also go through Save, which sees New and calls Insert
                            // with every column.
                            cllReturnInfo = Save(CnObject, cllPartnerMaster, TxObject);
                            if (!cllReturnInfo.RtnExecuteSuccess)
                            {
                                return cllReturnInfo;
                            }
                            intRecordCount += 1;
                            break;
                    }

                }
                // Reached only when every pass succeeded. RtnExecuteSuccess is true here, either
                // from the last call or from the initial value when no row needed work.
                cllReturnInfo.RtnRecordCount = intRecordCount;
                return  cllReturnInfo;
            }
            catch (Exception ex)
            {
                // Exceptions raised outside the called methods end here, such as a conversion
                // error thrown by DataTableToProperty.
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                return cllReturnInfo;
            }
        }

        /// <summary>
        /// 使用DataTable  進行異動存檔
        /// </summary>
        /// <param name="dtSave">傳入指標, DataTable</param>
        public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
        {
            // Table-level save on its own connection. It opens a transaction, runs the connection
            // form of SaveDataTable inside it and passes the result's RtnExecuteSuccess to
            // DBHelper.CloseTransaction, so the batch outcome decides how the transaction is
            // closed.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = 0;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    //Open Transaction
                    IDbTransaction myTrans = DBHelper.OpenTransaction(CnObject);
                    // The inner method returns on the first failed row, so by the time
                    // CloseTransaction runs, no statement after the failure has been sent.
                    cllReturnInfo = SaveDataTable(CnObject, dtSave, myTrans);
                    DBHelper.CloseTransaction(myTrans, cllReturnInfo.RtnExecuteSuccess);

                    DBHelper.CloseConnection(CnObject);
                    return cllReturnInfo;
                }
            }
            catch (Exception ex)
            {
                // Covers failures to open the connection or transaction and errors raised while
                // closing them. The inner SaveDataTable reports its own failures in its
                // ReturnInfo.
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                return cllReturnInfo;
            }
        }

        #endregion
        #region 使用Model - 儲存異動檔(Insert/Update/Delete)

        /// <summary>
        /// 使用Model  進行異動存檔
        /// </summary>
        /// <param name="CnObject">連接物件, Connection Object</param>
        /// <param name="TxObject">Transaction Object, 是否使用Transaction異動</param>
        /// <param name="lstData">傳入指標, IList</param>
        public DORLAVEX.Model.ReturnInfo SaveList(IDbConnection CnObject, IList<DORLAVEX.Model.PartnerMaster> lstData,IDbTransaction TxObject)
        {
            // SaveList applies a list of models in three passes, deletes, then updates, then
            // inserts, reading each model's RtnRowStatus directly; models with any other status
            // are skipped. It calls Delete, Update and Insert itself, so it relies on the
            // OriginalClass and _Changed flags already set on the models.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = 0;
            // As in SaveDataTable, this counts models processed, not rows the database changed.
            int intRecordCount = 0;
            try
            {
                for (int i = 0; i < lstData.Count; i++)
                {
                    if (lstData[i].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                    {
                        // Delete uses the model's OriginalClass.PartnerID, so each deleted model
                        // must carry the key it was loaded with.
                        cllReturnInfo = Delete(CnObject, lstData[i],TxObject);
                        if (!cllReturnInfo.RtnExecuteSuccess)
                        {
                            // A failed call ends the batch at once. The returned RtnRecordCount is
                            // that call's own value, and later models are not attempted.
                            return cllReturnInfo;
                        }
                        intRecordCount += 1;
                    }
                }
                for (int i = 0; i < lstData.Count; i++)
                {
                    if (lstData[i].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                    {
                        // Update sends nothing and reports 0 for a model with no _Changed flag,
                        // yet that model still counts here as one processed.
                        cllReturnInfo = Update(CnObject, lstData[i],TxObject );
                        if (!cllReturnInfo.RtnExecuteSuccess)
                        {
                            return cllReturnInfo;
                        }
                        intRecordCount += 1;
                    }
                }
                for (int i = 0; i < lstData.Count; i++)
                {
                    if (lstData[i].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                    {
                        // Inserts come last, so a new model may reuse the key of a model deleted
                        // earlier in the same list.
                        cllReturnInfo = Insert(CnObject, lstData[i],TxObject );
                        if (!cllReturnInfo.RtnExecuteSuccess)
                        {
                            return cllReturnInfo;
                        }
                        intRecordCount += 1;
                    }
                }
                // Reached only when every call succeeded. An empty list or one with only Unchanged
                // models gives success with RtnRecordCount 0.
                cllReturnInfo.RtnRecordCount = intRecordCount;
                return  cllReturnInfo;
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                return cllReturnInfo;
            }
        }
        

        /// <summary>
        /// 使用Model  進行異動存檔
        /// </summary>
        /// <param name="lstData">傳入指標, IList</param>
        public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.PartnerMaster> lstData)
        {
            // Runs SaveList inside one transaction on a new connection, then passes the list
            // outcome to DBHelper.CloseTransaction, which closes the transaction according to
            // success or failure.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = 0;
            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    //Open Transaction
                    IDbTransaction myTrans = DBHelper.OpenTransaction(CnObject);
                    cllReturnInfo = SaveList(CnObject, lstData,myTrans);
                    // The success flag comes from the inner SaveList, which stops at the first
                    // failed model.
                    DBHelper.CloseTransaction(myTrans, cllReturnInfo.RtnExecuteSuccess);

                    DBHelper.CloseConnection(CnObject);
                }
                return cllReturnInfo;
            }
            catch (Exception ex)
            {
                // Reached when opening or closing the connection or transaction throws.
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                return cllReturnInfo;
            }
        }

        #endregion
        #region 檢視 View

        /// <summary>
        /// 檢視 - View
        /// </summary>
        /// <param name="CnObject">連接物件, Connection Object</param>
        /// <param name="strPartnerID">查詢值</param>
        /// <param name="TxObject">Transaction Object, 是否使用Transaction異動</param>
        public DORLAVEX.Model.PartnerMaster View(IDbConnection CnObject, string strPartnerID, IDbTransaction TxObject)
        {
            // View loads the PARTNERMASTER row with the given key into a new model. A missing key
            // is not an error: the model comes back with RtnExecuteSuccess true and RtnRowStatus
            // New, untouched by DataTableToProperty. A found row takes its status from the row's
            // state.
            DataTable dtTmp = new DataTable();

            DORLAVEX.Model.PartnerMaster objPartnerMaster = new DORLAVEX.Model.PartnerMaster();
            objPartnerMaster.RtnExecuteSuccess = true;
            objPartnerMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
            objPartnerMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;

            try
            {
                System.Text.StringBuilder sbSql = new System.Text.StringBuilder();

                // The select list names every column DataTableToProperty reads, so a found row
                // fills every property and the OriginalClass snapshot.
                sbSql.Append(" Select  PartnerID,CountryID,PartnerShortName,PartnerName,RouterFlag,CustomerFlag,Contact1,Contact2,Telephone1,Telephone2,Address1,Address2,Email1,Email2,Skype1,Skype2,QQ1,QQ2,IPAddress,OperatorBy,PartnerRemark,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate  From PARTNERMASTER");
                sbSql.Append(" Where ");
                // The key is placed into the SQL text through DBHelper.FormatString rather than
                // bound as a parameter, so its quoting depends on that helper.
                sbSql.Append("PARTNERID =  " + DBHelper.FormatString(strPartnerID).ToString());


                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sbSql.ToString(), TxObject);
                // A result with no columns is treated as a failed read and raised with the SQL
                // text in the message. A result with columns but no rows just means no match.
                if (dtTmp.Columns.Count == 0)
                {
                    throw new Exception(sbSql.ToString() + "\r\nRead Data Error");
                }
                if (dtTmp.Rows.Count > 0)
                {
                    // Only the first row is read. blnView true is passed, so the model is filled
                    // in that loading mode.
                    DataTableToProperty(dtTmp, 0, objPartnerMaster,true);
                }                
            }
            catch (Exception ex)
            {
                objPartnerMaster.RtnExecuteSuccess = false ;
                objPartnerMaster.RtnLastOperateInfo = ex.Message;

                // Failures are rethrown as a plain Exception carrying only the message, so callers
                // must catch rather than check RtnExecuteSuccess.
                throw new Exception(ex.Message);

            }
            return objPartnerMaster;
        }
        /// <summary>
        /// 檢視 - View
        /// </summary>
        /// <param name="strPartnerID">查詢值</param>
        public DORLAVEX.Model.PartnerMaster View(string strPartnerID)
        {
            // Opens its own connection and returns the inner View's model. The inner exception is
            // wrapped again in a new Exception with the same message.
            DORLAVEX.Model.PartnerMaster objPartnerMaster = new DORLAVEX.Model.PartnerMaster();
            objPartnerMaster.RtnExecuteSuccess = true;
            objPartnerMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
            objPartnerMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objPartnerMaster = View(CnObject, strPartnerID, null);
                    //Close Connection
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ex)
            {
                objPartnerMaster.RtnExecuteSuccess = false;
                objPartnerMaster.RtnLastOperateInfo = ex.Message;

                throw new Exception(ex.Message);
            }
            return objPartnerMaster;
        }

        #endregion
        #region 使用 Key 檢查資料


        /// <summary>
        /// 使用Key 進行資料檢查
        /// </summary>
        /// <param name="CnObject">連接物件, Connection Object</param>
        /// <param name="strPartnerID">查詢值</param>
        /// <param name="TxObject">Transaction Object, 是否使用Transaction異動</param>
        public DataTable GetDataTableByKey(IDbConnection CnObject, string strPartnerID, IDbTransaction TxObject)
        {
            // GetDataTableByKey returns the raw PARTNERMASTER rows for one key and reports through
            // the class field cllReturnInfo, not a returned object. The status must be read from
            // the field right after the call, because the next lookup on the same instance
            // overwrites it.
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess =true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

             
            try
            {

                System.Text.StringBuilder sbSql = new System.Text.StringBuilder();

                sbSql.Append(" Select  PartnerID,CountryID,PartnerShortName,PartnerName,RouterFlag,CustomerFlag,Contact1,Contact2,Telephone1,Telephone2,Address1,Address2,Email1,Email2,Skype1,Skype2,QQ1,QQ2,IPAddress,OperatorBy,PartnerRemark,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate  From PARTNERMASTER");
                sbSql.Append(" Where ");
                // The key goes into the SQL text through DBHelper.FormatString, as in View.
                sbSql.Append("PARTNERID =  " + DBHelper.FormatString(strPartnerID).ToString());


                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sbSql.ToString(),TxObject);

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // RtnRecordCount holds the number of rows found, so 0 means the key is absent.
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;

            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;

                dtTmp = new DataTable();
                // The field records the failure before the exception is rethrown, so a caller that
                // catches can still read the message from cllReturnInfo.
                throw new Exception(ex.Message);
            }
            return dtTmp;
        }


        /// <summary>
        /// 使用Key 進行資料檢查
        /// </summary>
        /// <param name="strPartnerID">查詢值</param>
        public DataTable GetDataTableByKey(string strPartnerID)
        {
            // Opens a connection itself, queries through the connection form and closes the
            // connection afterwards. The connection form has already set the field, and the counts
            // are set again here from the same table.
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString());
                dtTmp = GetDataTableByKey(CnObject, strPartnerID,null);
                //Close Connection
                DBHelper.CloseConnection(CnObject);

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // The row count here matches the one stored by the inner call.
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
        #region 使用自訂的Where條件 取得 DataTable

        /// <summary>
        /// 使用自訂的Where條件 取得 DataTable
        /// </summary>
        /// <param name="CnObject">連接物件, Connection Object</param>
        /// <param name="strSelectField">欄位 - 需包含key</param>
        /// <param name="strWhere">查詢條件</param>
        /// <param name="strOrderBy">排序方式</param>
        /// <param name="TxObject">Transaction Object, 是否使用Transaction異動</param>
        public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            // GetDataTableByWhere runs a free-form select on PARTNERMASTER built from three SQL
            // fragments placed into the statement as text. Worked example:
            // ("PartnerID,PartnerName", "ACTIVEFLAG = 1", "PartnerID") gives " Select
            // PartnerID,PartnerName From PARTNERMASTER Where ACTIVEFLAG = 1 Order By PartnerID".
            DataTable dtTmp = new DataTable();

            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                System.Text.StringBuilder sbSql = new System.Text.StringBuilder();

                sbSql.Append(" Select " + strSelectField + " From PARTNERMASTER");
                // An empty strWhere returns all rows, and an empty strOrderBy leaves the order to
                // the database. Null for either throws on .Length, and the catch rethrows it after
                // recording the message in the field.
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

                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sbSql.ToString(),TxObject);

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // The shared field's count reflects this query only until the next call on the
                // same instance.
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;

            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;

                // As in the other lookups, only the message survives the rethrow.
                throw new Exception(ex.Message);
            }
            return dtTmp;
        }


        /// <summary>
        /// 使用自訂的Where條件 取得 DataTable
        /// </summary>
        /// <param name="strSelectField">欄位 - 需包含key</param>
        /// <param name="strWhere">查詢條件</param>
        /// <param name="strOrderBy">排序方式</param>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            // Opens and disposes its own connection around the connection form. The field's status
            // ends as set here from the returned table.
            DataTable dtTmp = new DataTable();

            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    dtTmp = GetDataTableByWhere(CnObject, strSelectField, strWhere, strOrderBy,null);
                    //Close Connection
                    DBHelper.CloseConnection(CnObject);

                }

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // The count matches the rows returned by the inner call.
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
        #region 使用自訂的Where條件 取得 Model

        /// <summary>
        /// 使用自訂的Where條件 取得 Model
        /// </summary>
        /// <param name="CnObject">連接物件, Connection Object</param>
        /// <param name="strSelectField">欄位 - 需包含key</param>
        /// <param name="strWhere">查詢條件</param>
        /// <param name="strOrderBy">排序方式</param>
        /// <param name="TxObject">Transaction Object, 是否使用Transaction異動</param>
        public IList<DORLAVEX.Model.PartnerMaster> GetListByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            // GetListByWhere runs the same free-form select as GetDataTableByWhere and turns each
            // row into a model with DataTableToProperty. Each model therefore carries an
            // OriginalClass snapshot and a status taken from its row's state.
            IList<DORLAVEX.Model.PartnerMaster> ilsResult = new List<DORLAVEX.Model.PartnerMaster>();

            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                DataTable dtTmp = new DataTable();
                System.Text.StringBuilder sbSql = new System.Text.StringBuilder();

                // strSelectField must include PARTNERID for the models to work with Update or
                // Delete, since only a PARTNERID column fills OriginalClass.PartnerID. Columns
                // left out keep the fresh model's defaults.
                sbSql.Append(" Select " + strSelectField + " From PARTNERMASTER");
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

                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sbSql.ToString(),TxObject);

                for (int i = 0; i < dtTmp.Rows.Count; i++)
                {
                    DORLAVEX.Model.PartnerMaster cllPartnerMaster = new DORLAVEX.Model.PartnerMaster();
                    // blnView true is passed, as in View. A fresh model per row keeps values of
                    // one row out of the next.
                    DataTableToProperty(dtTmp, i, cllPartnerMaster,true);
                    ilsResult.Add(cllPartnerMaster);
                }

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // RtnRecordCount equals the number of models added to the list.
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;

            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;

                throw new Exception(ex.Message);
            }
            return ilsResult;
        }


        /// <summary>
        /// 使用自訂的Where條件 取得 Model
        /// </summary>
        /// <param name="strSelectField">欄位 - 需包含key</param>
        /// <param name="strWhere">查詢條件</param>
        /// <param name="strOrderBy">排序方式</param>
        public IList<DORLAVEX.Model.PartnerMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            // Opens its own connection, calls the connection form and records the list size in the
            // shared field.
            IList<DORLAVEX.Model.PartnerMaster> ilsResult = new List<DORLAVEX.Model.PartnerMaster>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    ilsResult = GetListByWhere(CnObject, strSelectField, strWhere, strOrderBy,null);

                    //Close Connection
                    DBHelper.CloseConnection(CnObject);
                }

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // The list has one model per row, so this count equals the count stored by the
                // inner call.
                cllReturnInfo.RtnRecordCount = ilsResult.Count;
            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;

                throw new Exception(ex.Message);
            }
            return ilsResult;
        }

        #endregion
        #region ### Next / Forward ###
        /// <summary>
        /// 依照傳入條件,取得下一個值( Next ) 現按序正向下一筆
        /// </summary>
        /// <param name="strPartnerID">傳入條件</param>
        /// <param name="strAndWhere"> And 條件 </param>
        public string ValueNext(string strPartnerID, string strAndWhere)
        {
            // ValueNext returns the PARTNERID that follows strPartnerID in the database's ordering
            // of that column, for stepping through records. strAndWhere is appended directly after
            // the Where condition, so it must start with a space and a connective such as And, or
            // be empty.
            System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
            DataTable dtTmp = new DataTable();

            // A blank or whitespace key asks for the largest PARTNERID instead. strPartnerID must
            // not be null, because Trim is called with no try around it and the exception reaches
            // the caller.
            if (strPartnerID.Trim().Length > 0)
            {
                // Min over keys greater than the current one is the next key. Worked example: with
                // P01, P02 and P03 stored, "P02" gives P03. "P03" gives NULL, so the method
                // returns "P03" and the caller stays on the last record. Text keys order character
                // by character, so P10 comes before P9.
                sbSql.Append(" Select  Min  ( PARTNERID )  as PARTNERID");
                sbSql.Append(" From PARTNERMASTER");
                sbSql.Append(" Where PARTNERID > " + DBHelper.FormatString(strPartnerID).ToString());
            }
            else
            {
                sbSql.Append(" Select  Max  ( PARTNERID )  as PARTNERID");
                sbSql.Append(" From PARTNERMASTER");                
                // 1 = 1 gives the appended strAndWhere a condition to follow, so the same " And
                // ..." text works in both branches.
                sbSql.Append(" Where 1 = 1 ");
            }
            // The query runs on its own connection from Common.GetConnectionString, so it is not
            // part of any caller's transaction.
            dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), sbSql.ToString() + strAndWhere);
            if (dtTmp.Rows.Count == 0)
            {
                return strPartnerID;
            }
            else
            {
                // An aggregate over no matching rows returns one row holding NULL, which maps back
                // to the input key instead of an empty result.
                return (dtTmp.Rows[0]["PARTNERID"] == System.DBNull.Value) ? strPartnerID : Convert.ToString(dtTmp.Rows[0]["PARTNERID"]);
            }
        }
        /// <summary>
        /// 依照傳入條件,取得下一個值( Forward )  現按序正向上一筆
        /// </summary>
        /// <param name="strPartnerID">傳入條件</param>
        /// <param name="strAndWhere"> And 條件 </param>
        public string ValueForward(string strPartnerID, string strAndWhere)
        {
            // ValueForward mirrors ValueNext. It returns the largest PARTNERID below strPartnerID,
            // or the smallest one when the key is blank. At the first record the aggregate yields
            // NULL and the input key is returned unchanged.
            System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
            DataTable dtTmp = new DataTable();
            
            if (strPartnerID.Trim().Length > 0)
            {
                sbSql.Append(" Select  Max  ( PARTNERID )  as PARTNERID");
                sbSql.Append(" From PARTNERMASTER");
                // Worked example: with P01, P02 and P03 stored, "P02" gives P01, and "P01" gives
                // NULL, so "P01" comes back.
                sbSql.Append(" Where PARTNERID < " + DBHelper.FormatString(strPartnerID).ToString());
            }
            else
            {
                sbSql.Append(" Select  Min  ( PARTNERID )  as PARTNERID");
                sbSql.Append(" From PARTNERMASTER");                
                // As in ValueNext, this condition lets a leading " And ..." in strAndWhere follow
                // in both branches.
                sbSql.Append(" Where 1 = 1 ");
            }
            // Same appending rule for strAndWhere as in ValueNext, and the same separate
            // connection.
            dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), sbSql.ToString() + strAndWhere);
            if (dtTmp.Rows.Count == 0)
            {
                return strPartnerID;
            }
            else
            {
                // A NULL from the aggregate returns the input key, so stepping back from the first
                // record stays put.
                return (dtTmp.Rows[0]["PARTNERID"] == System.DBNull.Value) ? strPartnerID : Convert.ToString(dtTmp.Rows[0]["PARTNERID"]);
            }
        }
        #endregion
 

        #region IDisposable Support
        /// <summary>
        /// disposedValue makes repeated Dispose calls do nothing after the first.
        /// </summary>
        private bool disposedValue = false; // To detect redundant calls

        /// <summary>
        /// The class holds no connection or other resource in its fields, because each method
        /// either opens and disposes its own connection or uses the caller's. The disposing branch
        /// therefore has nothing to release.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                }

                disposedValue = true;
            }
        }

        /// <summary>
        /// Lets callers wrap the entity in a using block. It only marks the instance disposed and
        /// does not stop later calls to the other methods.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // SuppressFinalize tells the garbage collector not to run a finalizer for this
            // instance.
            GC.SuppressFinalize(this);
        }
        #endregion 
               
    }
}
