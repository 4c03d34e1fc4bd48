/*
 * Reads and writes ORDERDETAILROUTERS rows, keyed by the ORDERID and ITEMROUTERID pair, and maps
 * them to and from OrderDetailRouterS objects. Insert, Update and Delete build parameterised SQL.
 * Update and Delete find the row by the key values in the object's OriginalClass, which
 * DataTableToProperty fills from a DataRow's original version. Save chooses among the three by
 * RtnRowStatus, and SaveDataTable and SaveList apply batches in delete, modify, add order. Write
 * methods return failure in a ReturnInfo; query methods rethrow and record their outcome in
 * cllReturnInfo. Each method taking an IDbConnection has an overload that opens its own connection
 * from Common.GetConnectionString.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using DORLAVEX.Model;

namespace DORLAVEX.DAL
{
    /// <summary>
    /// Holds no connection of its own: every database call either receives an IDbConnection and
    /// optional IDbTransaction from the caller or opens and closes a connection itself. The only
    /// state kept across calls is cllReturnInfo and the disposal flag. One instance can therefore
    /// serve many operations, with cllReturnInfo describing just the most recent query.
    /// </summary>
    public class OrderDetailRouterS_Entity : IDisposable
    {
        /// <summary>
        /// Outcome of the most recent GetDataTableByKey, GetDataTableByWhere or GetListByWhere
        /// call. Those methods reset it to success with RtnRecordCount -1 on entry, then set the
        /// row count or the failure message. Because they throw on failure, a caller reads the
        /// message here after catching. Insert, Update, Delete, Save and View never touch it; they
        /// return their own ReturnInfo or model object.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();

        #region - Insert, Delete, Update and Save -

        /// <summary>
        /// Inserts one row built from every property of objOrderDetailRouterS, whatever its change
        /// flags say, on the caller's connection and within TxObject when one is given. The
        /// connection is used as given; this method neither opens nor closes it. Exceptions, such
        /// as the database rejecting a duplicate key, are caught and returned as RtnExecuteSuccess
        /// false with the exception message.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Insert(System.Data.IDbConnection CnObject, DORLAVEX.Model.OrderDetailRouterS objOrderDetailRouterS, System.Data.IDbTransaction TxObject)
        {
            // Defaults are success true, an empty message and RtnRecordCount -1. A failure before
            // the command runs therefore still reports -1 rows.
            DORLAVEX.Model.ReturnInfo returnInfo = new DORLAVEX.Model.ReturnInfo();
            returnInfo.RtnExecuteSuccess = true;
            returnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            returnInfo.RtnRecordCount = -1;
            System.Collections.Generic.List<System.Data.IDataParameter> aryDataParameter = new System.Collections.Generic.List<System.Data.IDataParameter>();

            try
            {
                // The column list and the Values list below must name the same 22 columns in the
                // same order, because the database pairs them by position. A column added to one
                // list needs adding to the other and a matching parameter below.
                System.Text.StringBuilder strInsertSQL = new System.Text.StringBuilder();
                strInsertSQL.Append(" Insert Into ORDERDETAILROUTERS");
                strInsertSQL.Append(" ( ");
                strInsertSQL.Append("ORDERID , ");
                strInsertSQL.Append("ITEMROUTERID , ");
                strInsertSQL.Append("CHOOSEFLAG , ");
                strInsertSQL.Append("PARTNERID , ");
                strInsertSQL.Append("COUNTRYID , ");
                strInsertSQL.Append("NETOPERATORID , ");
                strInsertSQL.Append("TELECODE , ");
                strInsertSQL.Append("NEWPRICE , ");
                strInsertSQL.Append("PRICE , ");
                strInsertSQL.Append("ITEMASRRANGEID , ");
                strInsertSQL.Append("ITEMACDRANGEID , ");
                strInsertSQL.Append("LINECOUNT , ");
                strInsertSQL.Append("ITEMCLEARTYPEID , ");
                strInsertSQL.Append("ITEMLEASEDTYPEID , ");
                strInsertSQL.Append("ITEMPRICETYPEID , ");
                strInsertSQL.Append("OPERATORBY , ");
                strInsertSQL.Append("CHOOSEDATE , ");
                strInsertSQL.Append("LASTUPDATEDDATE , ");
                strInsertSQL.Append("ITEMSTATUSID , ");
                strInsertSQL.Append("ITEMROUTERREMARK , ");
                strInsertSQL.Append("UPDATEDBY , ");
                // UPDATEDDATE is appended without a separator so the column list closes cleanly
                // before ' ) '.
                strInsertSQL.Append("UPDATEDDATE");
                strInsertSQL.Append(" ) ");

                // Each placeholder is a named parameter; the values travel in aryDataParameter
                // rather than in the SQL text.
                strInsertSQL.Append(" Values ");
                strInsertSQL.Append(" ( ");
                strInsertSQL.Append("@ORDERID , ");
                strInsertSQL.Append("@ITEMROUTERID , ");
                strInsertSQL.Append("@CHOOSEFLAG , ");
                strInsertSQL.Append("@PARTNERID , ");
                strInsertSQL.Append("@COUNTRYID , ");
                strInsertSQL.Append("@NETOPERATORID , ");
                strInsertSQL.Append("@TELECODE , ");
                strInsertSQL.Append("@NEWPRICE , ");
                strInsertSQL.Append("@PRICE , ");
                strInsertSQL.Append("@ITEMASRRANGEID , ");
                strInsertSQL.Append("@ITEMACDRANGEID , ");
                strInsertSQL.Append("@LINECOUNT , ");
                strInsertSQL.Append("@ITEMCLEARTYPEID , ");
                strInsertSQL.Append("@ITEMLEASEDTYPEID , ");
                strInsertSQL.Append("@ITEMPRICETYPEID , ");
                strInsertSQL.Append("@OPERATORBY , ");
                strInsertSQL.Append("@CHOOSEDATE , ");
                strInsertSQL.Append("@LASTUPDATEDDATE , ");
                strInsertSQL.Append("@ITEMSTATUSID , ");
                strInsertSQL.Append("@ITEMROUTERREMARK , ");
                strInsertSQL.Append("@UPDATEDBY , ");
                // Every placeholder, including the last, is appended with ' , ' so entries can be
                // added or removed uniformly; the check that follows strips the final separator.
                strInsertSQL.Append("@UPDATEDDATE , ");
                // Removes the trailing ' , ' when present. Worked through: the text ends
                // '@UPDATEDBY , @UPDATEDDATE , '. Its last three characters equal ' , ', so they
                // are removed, leaving '@UPDATEDDATE', and the next Append closes it as
                // '@UPDATEDDATE ) '. Here the last Append always ends with the separator, so the
                // removal always happens.
                if (strInsertSQL.ToString().Substring(strInsertSQL.Length - " , ".Length, " , ".Length) == " , ")
                {
                    strInsertSQL.Remove(strInsertSQL.Length - " , ".Length, " , ".Length);
                }
                strInsertSQL.Append(" ) ");

                // Parameter names must match the placeholders exactly. Each call passes the
                // connection, the DbType and the property value. The trailing false is passed for
                // every insert parameter, while Update and Delete use the four-argument overload.
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ORDERID", System.Data.DbType.String, objOrderDetailRouterS.OrderID, false));
                // The mblnX_isNull flags are not consulted here. A property that was NULL when
                // loaded is inserted as the substitute DataTableToProperty stored for it:
                // DBHelper.StringEmpty, false, 0 or DBHelper.DateEmpty.
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMROUTERID", System.Data.DbType.String, objOrderDetailRouterS.ItemRouterID, false));
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CHOOSEFLAG", System.Data.DbType.Boolean, objOrderDetailRouterS.ChooseFlag, false));
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@PARTNERID", System.Data.DbType.String, objOrderDetailRouterS.PartnerID, false));
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@COUNTRYID", System.Data.DbType.String, objOrderDetailRouterS.CountryID, false));
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@NETOPERATORID", System.Data.DbType.String, objOrderDetailRouterS.NetOperatorID, false));
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@TELECODE", System.Data.DbType.String, objOrderDetailRouterS.TeleCode, false));
                // NEWPRICE is bound as Decimal, matching the Convert.ToDecimal used when it is
                // read back in DataTableToProperty.
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@NEWPRICE", System.Data.DbType.Decimal, objOrderDetailRouterS.NewPrice, false));
                // PRICE, unlike NEWPRICE, is bound as String. DataTableToProperty reads it back
                // with Convert.ToString, so the model keeps it as text.
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@PRICE", System.Data.DbType.String, objOrderDetailRouterS.Price, false));
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMASRRANGEID", System.Data.DbType.String, objOrderDetailRouterS.ItemASRRangeID, false));
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMACDRANGEID", System.Data.DbType.String, objOrderDetailRouterS.ItemACDRangeID, false));
                // LINECOUNT is likewise bound and read as text, not as a number.
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@LINECOUNT", System.Data.DbType.String, objOrderDetailRouterS.LineCount, false));
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMCLEARTYPEID", System.Data.DbType.String, objOrderDetailRouterS.ItemClearTypeID, false));
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMLEASEDTYPEID", System.Data.DbType.String, objOrderDetailRouterS.ItemLeasedTypeID, false));
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMPRICETYPEID", System.Data.DbType.String, objOrderDetailRouterS.ItemPriceTypeID, false));
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@OPERATORBY", System.Data.DbType.String, objOrderDetailRouterS.OperatorBy, false));
                // CHOOSEDATE, LASTUPDATEDDATE and UPDATEDDATE are bound as DateTime. When a date
                // was NULL on read, DataTableToProperty stored DBHelper.DateEmpty in the property,
                // and that value is what gets written.
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CHOOSEDATE", System.Data.DbType.DateTime, objOrderDetailRouterS.ChooseDate, false));
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@LASTUPDATEDDATE", System.Data.DbType.DateTime, objOrderDetailRouterS.LastUpdatedDate, false));
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMSTATUSID", System.Data.DbType.String, objOrderDetailRouterS.ItemStatusID, false));
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMROUTERREMARK", System.Data.DbType.String, objOrderDetailRouterS.ItemRouterRemark, false));
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", System.Data.DbType.String, objOrderDetailRouterS.UpdatedBy, false));
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", System.Data.DbType.DateTime, objOrderDetailRouterS.UpdatedDate, false));

                // Runs the statement on CnObject inside TxObject. TxObject is null when called
                // from the connection-less overload. RtnRecordCount stores the count the helper
                // returns.
                returnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strInsertSQL.ToString(), aryDataParameter, TxObject);
                returnInfo.RtnExecuteSuccess = true;
            }
            catch (System.Exception e)
            {
                // Any exception from building parameters or running the command ends here.
                // RtnRecordCount keeps -1, and the message is the exception's Message only,
                // without its type or stack.
                returnInfo.RtnExecuteSuccess = false;
                returnInfo.RtnLastOperateInfo = e.Message;
            }
            return returnInfo;
        }

        /// <summary>
        /// Opens a connection from Common.GetConnectionString, runs the connection-based Insert
        /// with a null transaction and closes the connection. The statement is not part of any
        /// transaction the caller holds.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.OrderDetailRouterS objOrderDetailRouterS)
        {
            DORLAVEX.Model.ReturnInfo returnInfo = new DORLAVEX.Model.ReturnInfo();
            returnInfo.RtnExecuteSuccess = true;
            returnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            returnInfo.RtnRecordCount = -1;

            try
            {
                using (System.Data.IDbConnection objConnection = DBHelper.OpenConnection(DORLAVEX.DAL.Common.GetConnectionString()))
                {
                    // The inner Insert catches its own exceptions, so its returned object carries
                    // those failures. This method's catch only sees errors from obtaining, opening
                    // or closing the connection.
                    returnInfo = Insert(objConnection, objOrderDetailRouterS, null);
                    // Closed explicitly here; the using block still disposes the connection if
                    // anything before this line throws.
                    DBHelper.CloseConnection(objConnection);
                }
            }
            catch (System.Exception e)
            {
                // On a connection error the pre-built returnInfo is used, so the result shows
                // RtnRecordCount -1 together with the exception message.
                returnInfo.RtnExecuteSuccess = false;
                returnInfo.RtnLastOperateInfo = e.Message;
            }
            return returnInfo;
        }

        /// <summary>
        /// Deletes the one row whose key matches the object's OriginalClass values, not its current
        /// OrderID and ItemRouterID. A key edited in memory therefore still deletes the row as it
        /// was loaded. DataTableToProperty fills OriginalClass for rows that are not New. If
        /// OriginalClass is null, the resulting exception is caught and reported as a failed
        /// ReturnInfo.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Delete(System.Data.IDbConnection CnObject, DORLAVEX.Model.OrderDetailRouterS objOrderDetailRouterS, System.Data.IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo returnInfo = new DORLAVEX.Model.ReturnInfo();
            returnInfo.RtnExecuteSuccess = true;
            returnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            returnInfo.RtnRecordCount = -1;
            System.Collections.Generic.List<System.Data.IDataParameter> aryDataParameter = new System.Collections.Generic.List<System.Data.IDataParameter>();

            try
            {
                System.Text.StringBuilder strDeleteSQL = new System.Text.StringBuilder();
                strDeleteSQL.Append(" Delete From ORDERDETAILROUTERS");
                strDeleteSQL.Append(" Where ");
                // Both key columns are required in the WHERE clause; matching on ORDERID alone
                // would remove every ITEMROUTERID under that ORDERID.
                strDeleteSQL.Append("ORDERID =  @OriginalClassORDERID");
                strDeleteSQL.Append(" And ");
                strDeleteSQL.Append("ITEMROUTERID =  @OriginalClassITEMROUTERID");

                // These parameter names are shared with Update, where the plain @ORDERID and
                // @ITEMROUTERID names already carry the new key values.
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassORDERID", System.Data.DbType.String, objOrderDetailRouterS.OriginalClass.OrderID));
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassITEMROUTERID", System.Data.DbType.String, objOrderDetailRouterS.OriginalClass.ItemRouterID));

                // A key that matches no row is not an error in SQL, so RtnExecuteSuccess stays
                // true. Success alone does not prove a row existed; RtnRecordCount holds the
                // helper's count.
                returnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strDeleteSQL.ToString(), aryDataParameter, TxObject);
                returnInfo.RtnExecuteSuccess = true;
            }
            catch (System.Exception e)
            {
                returnInfo.RtnExecuteSuccess = false;
                returnInfo.RtnLastOperateInfo = e.Message;
            }
            return returnInfo;
        }

        /// <summary>
        /// Opens its own connection and deletes with a null transaction. As with the Insert
        /// overload, only connection errors reach this catch, since Delete reports its own.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.OrderDetailRouterS objOrderDetailRouterS)
        {
            DORLAVEX.Model.ReturnInfo returnInfo = new DORLAVEX.Model.ReturnInfo();
            returnInfo.RtnExecuteSuccess = true;
            returnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            returnInfo.RtnRecordCount = -1;

            try
            {
                using (System.Data.IDbConnection objConnection = DBHelper.OpenConnection(DORLAVEX.DAL.Common.GetConnectionString()))
                {
                    returnInfo = Delete(objConnection, objOrderDetailRouterS, null);
                    DBHelper.CloseConnection(objConnection);
                }
            }
            catch (System.Exception e)
            {
                returnInfo.RtnExecuteSuccess = false;
                returnInfo.RtnLastOperateInfo = e.Message;
            }
            return returnInfo;
        }

        /// <summary>
        /// Deletes every row that strWhere selects. strWhere is appended verbatim after ' Where ',
        /// so it must be a complete condition with any values already quoted and no leading Where,
        /// for example ORDERID = 'A1' And CHOOSEFLAG = 0.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(System.Data.IDbConnection CnObject, string strWhere, System.Data.IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo returnInfo = new DORLAVEX.Model.ReturnInfo();
            returnInfo.RtnExecuteSuccess = true;
            returnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            returnInfo.RtnRecordCount = -1;

            try
            {
                System.Text.StringBuilder strDeleteSQL = new System.Text.StringBuilder();
                strDeleteSQL.Append(" Delete From ORDERDETAILROUTERS");
                // An empty strWhere adds no WHERE clause, so the statement removes every row in
                // ORDERDETAILROUTERS. A null strWhere throws on .Length and is reported as a
                // failure.
                if (strWhere.Length > 0)
                {
                    strDeleteSQL.Append(" Where ");
                    strDeleteSQL.Append(strWhere);
                }

                // This overload takes no parameter list, since all values are already inside the
                // SQL text.
                returnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strDeleteSQL.ToString(), TxObject);
                returnInfo.RtnExecuteSuccess = true;
            }
            catch (System.Exception e)
            {
                returnInfo.RtnExecuteSuccess = false;
                returnInfo.RtnLastOperateInfo = e.Message;
            }
            return returnInfo;
        }

        /// <summary>
        /// Opens its own connection and runs DeleteByWhere with a null transaction. The same rule
        /// applies: an empty strWhere deletes the whole table.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            DORLAVEX.Model.ReturnInfo returnInfo = new DORLAVEX.Model.ReturnInfo();
            returnInfo.RtnExecuteSuccess = true;
            returnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            returnInfo.RtnRecordCount = -1;

            try
            {
                using (System.Data.IDbConnection objConnection = DBHelper.OpenConnection(DORLAVEX.DAL.Common.GetConnectionString()))
                {
                    returnInfo = DeleteByWhere(objConnection, strWhere, null);
                    DBHelper.CloseConnection(objConnection);
                }
            }
            catch (System.Exception e)
            {
                returnInfo.RtnExecuteSuccess = false;
                returnInfo.RtnLastOperateInfo = e.Message;
            }
            return returnInfo;
        }

        /// <summary>
        /// Updates only the columns whose mblnX_Changed flag is set on the object, and finds the
        /// row by the OriginalClass key values. The same flags drive both the SET list and the
        /// parameter list. A column handled in one region but not the other would leave a
        /// placeholder without a value. When no flag is set, no command is sent at all.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Update(System.Data.IDbConnection CnObject, DORLAVEX.Model.OrderDetailRouterS objOrderDetailRouterS, System.Data.IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo returnInfo = new DORLAVEX.Model.ReturnInfo();
            returnInfo.RtnExecuteSuccess = true;
            returnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            returnInfo.RtnRecordCount = -1;
            // Becomes true as soon as any column joins the SET list; it decides at the end whether
            // a command runs.
            bool blnAnyFieldChange = false;
            System.Collections.Generic.List<System.Data.IDataParameter> aryDataParameter = new System.Collections.Generic.List<System.Data.IDataParameter>();

            try
            {
                #region - Modified SQL -
                System.Text.StringBuilder strUpdateSQL = new System.Text.StringBuilder();
                strUpdateSQL.Append(" Update ORDERDETAILROUTERS");
                // The SET list is built in column order from the flags, and each entry ends in ' ,
                // ' for the trim below. For example, with only PRICE and UPDATEDBY flagged the
                // text becomes ' Set PRICE =  @PRICE , UPDATEDBY =  @UPDATEDBY , '.
                strUpdateSQL.Append(" Set ");
                // ORDERID and ITEMROUTERID may themselves be changed. The new values go into SET
                // while WHERE still uses the originals, which is how a row's key is renamed.
                if (objOrderDetailRouterS.mblnOrderID_Changed)
                {
                    blnAnyFieldChange = true;
                    strUpdateSQL.Append("ORDERID =  @ORDERID , ");
                }
                if (objOrderDetailRouterS.mblnItemRouterID_Changed)
                {
                    blnAnyFieldChange = true;
                    strUpdateSQL.Append("ITEMROUTERID =  @ITEMROUTERID , ");
                }
                if (objOrderDetailRouterS.mblnChooseFlag_Changed)
                {
                    blnAnyFieldChange = true;
                    strUpdateSQL.Append("CHOOSEFLAG =  @CHOOSEFLAG , ");
                }
                if (objOrderDetailRouterS.mblnPartnerID_Changed)
                {
                    blnAnyFieldChange = true;
                    strUpdateSQL.Append("PARTNERID =  @PARTNERID , ");
                }
                if (objOrderDetailRouterS.mblnCountryID_Changed)
                {
                    blnAnyFieldChange = true;
                    strUpdateSQL.Append("COUNTRYID =  @COUNTRYID , ");
                }
                if (objOrderDetailRouterS.mblnNetOperatorID_Changed)
                {
                    blnAnyFieldChange = true;
                    strUpdateSQL.Append("NETOPERATORID =  @NETOPERATORID , ");
                }
                if (objOrderDetailRouterS.mblnTeleCode_Changed)
                {
                    blnAnyFieldChange = true;
                    strUpdateSQL.Append("TELECODE =  @TELECODE , ");
                }
                if (objOrderDetailRouterS.mblnNewPrice_Changed)
                {
                    blnAnyFieldChange = true;
                    // NEWPRICE is the one column bound as Decimal in the parameter region below;
                    // every other non-date, non-flag column is bound as String.
                    strUpdateSQL.Append("NEWPRICE =  @NEWPRICE , ");
                }
                if (objOrderDetailRouterS.mblnPrice_Changed)
                {
                    blnAnyFieldChange = true;
                    strUpdateSQL.Append("PRICE =  @PRICE , ");
                }
                if (objOrderDetailRouterS.mblnItemASRRangeID_Changed)
                {
                    blnAnyFieldChange = true;
                    strUpdateSQL.Append("ITEMASRRANGEID =  @ITEMASRRANGEID , ");
                }
                if (objOrderDetailRouterS.mblnItemACDRangeID_Changed)
                {
                    blnAnyFieldChange = true;
                    strUpdateSQL.Append("ITEMACDRANGEID =  @ITEMACDRANGEID , ");
                }
                if (objOrderDetailRouterS.mblnLineCount_Changed)
                {
                    blnAnyFieldChange = true;
                    strUpdateSQL.Append("LINECOUNT =  @LINECOUNT , ");
                }
                if (objOrderDetailRouterS.mblnItemClearTypeID_Changed)
                {
                    blnAnyFieldChange = true;
                    strUpdateSQL.Append("ITEMCLEARTYPEID =  @ITEMCLEARTYPEID , ");
                }
                if (objOrderDetailRouterS.mblnItemLeasedTypeID_Changed)
                {
                    blnAnyFieldChange = true;
                    strUpdateSQL.Append("ITEMLEASEDTYPEID =  @ITEMLEASEDTYPEID , ");
                }
                if (objOrderDetailRouterS.mblnItemPriceTypeID_Changed)
                {
                    blnAnyFieldChange = true;
                    strUpdateSQL.Append("ITEMPRICETYPEID =  @ITEMPRICETYPEID , ");
                }
                if (objOrderDetailRouterS.mblnOperatorBy_Changed)
                {
                    blnAnyFieldChange = true;
                    strUpdateSQL.Append("OPERATORBY =  @OPERATORBY , ");
                }
                // The date columns follow the same pattern. A cleared date is sent as whatever
                // value the property holds, since null flags are not checked here.
                if (objOrderDetailRouterS.mblnChooseDate_Changed)
                {
                    blnAnyFieldChange = true;
                    strUpdateSQL.Append("CHOOSEDATE =  @CHOOSEDATE , ");
                }
                if (objOrderDetailRouterS.mblnLastUpdatedDate_Changed)
                {
                    blnAnyFieldChange = true;
                    strUpdateSQL.Append("LASTUPDATEDDATE =  @LASTUPDATEDDATE , ");
                }
                if (objOrderDetailRouterS.mblnItemStatusID_Changed)
                {
                    blnAnyFieldChange = true;
                    strUpdateSQL.Append("ITEMSTATUSID =  @ITEMSTATUSID , ");
                }
                if (objOrderDetailRouterS.mblnItemRouterRemark_Changed)
                {
                    blnAnyFieldChange = true;
                    strUpdateSQL.Append("ITEMROUTERREMARK =  @ITEMROUTERREMARK , ");
                }
                if (objOrderDetailRouterS.mblnUpdatedBy_Changed)
                {
                    blnAnyFieldChange = true;
                    strUpdateSQL.Append("UPDATEDBY =  @UPDATEDBY , ");
                }
                if (objOrderDetailRouterS.mblnUpdatedDate_Changed)
                {
                    blnAnyFieldChange = true;
                    strUpdateSQL.Append("UPDATEDDATE =  @UPDATEDDATE , ");
                }
                // Strips the last ' , ' before the WHERE clause. Continuing the example, '...
                // UPDATEDBY =  @UPDATEDBY , ' becomes '... UPDATEDBY =  @UPDATEDBY'. When no flag
                // was set, the text ends in ' Set ', the check fails and nothing is removed, but
                // that statement is never executed.
                if (strUpdateSQL.ToString().Substring(strUpdateSQL.Length - " , ".Length, " , ".Length) == " , ")
                {
                    strUpdateSQL.Remove(strUpdateSQL.Length - " , ".Length, " , ".Length);
                }
                // The row is found by the key values captured when the object was loaded. The
                // update therefore reaches the right row even when this same call changes ORDERID
                // or ITEMROUTERID.
                strUpdateSQL.Append(" Where ");
                strUpdateSQL.Append("ORDERID =  @OriginalClassORDERID");
                strUpdateSQL.Append(" And ");
                strUpdateSQL.Append("ITEMROUTERID =  @OriginalClassITEMROUTERID");
                #endregion

                #region - DataParameter -
                // Parameters are added under exactly the same flags as the SET entries above, so
                // placeholders and parameters pair up one to one. Adding a column means adding it
                // to both regions.
                if (objOrderDetailRouterS.mblnOrderID_Changed)
                {
                    aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ORDERID", System.Data.DbType.String, objOrderDetailRouterS.OrderID));
                }
                if (objOrderDetailRouterS.mblnItemRouterID_Changed)
                {
                    aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMROUTERID", System.Data.DbType.String, objOrderDetailRouterS.ItemRouterID));
                }
                if (objOrderDetailRouterS.mblnChooseFlag_Changed)
                {
                    aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CHOOSEFLAG", System.Data.DbType.Boolean, objOrderDetailRouterS.ChooseFlag));
                }
                if (objOrderDetailRouterS.mblnPartnerID_Changed)
                {
                    aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@PARTNERID", System.Data.DbType.String, objOrderDetailRouterS.PartnerID));
                }
                if (objOrderDetailRouterS.mblnCountryID_Changed)
                {
                    aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@COUNTRYID", System.Data.DbType.String, objOrderDetailRouterS.CountryID));
                }
                if (objOrderDetailRouterS.mblnNetOperatorID_Changed)
                {
                    aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@NETOPERATORID", System.Data.DbType.String, objOrderDetailRouterS.NetOperatorID));
                }
                if (objOrderDetailRouterS.mblnTeleCode_Changed)
                {
                    aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@TELECODE", System.Data.DbType.String, objOrderDetailRouterS.TeleCode));
                }
                if (objOrderDetailRouterS.mblnNewPrice_Changed)
                {
                    aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@NEWPRICE", System.Data.DbType.Decimal, objOrderDetailRouterS.NewPrice));
                }
                if (objOrderDetailRouterS.mblnPrice_Changed)
                {
                    aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@PRICE", System.Data.DbType.String, objOrderDetailRouterS.Price));
                }
                if (objOrderDetailRouterS.mblnItemASRRangeID_Changed)
                {
                    aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMASRRANGEID", System.Data.DbType.String, objOrderDetailRouterS.ItemASRRangeID));
                }
                if (objOrderDetailRouterS.mblnItemACDRangeID_Changed)
                {
                    aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMACDRANGEID", System.Data.DbType.String, objOrderDetailRouterS.ItemACDRangeID));
                }
                if (objOrderDetailRouterS.mblnLineCount_Changed)
                {
                    aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@LINECOUNT", System.Data.DbType.String, objOrderDetailRouterS.LineCount));
                }
                if (objOrderDetailRouterS.mblnItemClearTypeID_Changed)
                {
                    aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMCLEARTYPEID", System.Data.DbType.String, objOrderDetailRouterS.ItemClearTypeID));
                }
                if (objOrderDetailRouterS.mblnItemLeasedTypeID_Changed)
                {
                    aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMLEASEDTYPEID", System.Data.DbType.String, objOrderDetailRouterS.ItemLeasedTypeID));
                }
                if (objOrderDetailRouterS.mblnItemPriceTypeID_Changed)
                {
                    aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMPRICETYPEID", System.Data.DbType.String, objOrderDetailRouterS.ItemPriceTypeID));
                }
                if (objOrderDetailRouterS.mblnOperatorBy_Changed)
                {
                    aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@OPERATORBY", System.Data.DbType.String, objOrderDetailRouterS.OperatorBy));
                }
                if (objOrderDetailRouterS.mblnChooseDate_Changed)
                {
                    aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CHOOSEDATE", System.Data.DbType.DateTime, objOrderDetailRouterS.ChooseDate));
                }
                if (objOrderDetailRouterS.mblnLastUpdatedDate_Changed)
                {
                    aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@LASTUPDATEDDATE", System.Data.DbType.DateTime, objOrderDetailRouterS.LastUpdatedDate));
                }
                if (objOrderDetailRouterS.mblnItemStatusID_Changed)
                {
                    aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMSTATUSID", System.Data.DbType.String, objOrderDetailRouterS.ItemStatusID));
                }
                if (objOrderDetailRouterS.mblnItemRouterRemark_Changed)
                {
                    aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMROUTERREMARK", System.Data.DbType.String, objOrderDetailRouterS.ItemRouterRemark));
                }
                if (objOrderDetailRouterS.mblnUpdatedBy_Changed)
                {
                    aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", System.Data.DbType.String, objOrderDetailRouterS.UpdatedBy));
                }
                if (objOrderDetailRouterS.mblnUpdatedDate_Changed)
                {
                    aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", System.Data.DbType.DateTime, objOrderDetailRouterS.UpdatedDate));
                }
                // The two original-key parameters are always added because the WHERE clause always
                // references them. A null OriginalClass throws here and is reported through the
                // catch.
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassORDERID", System.Data.DbType.String, objOrderDetailRouterS.OriginalClass.OrderID));
                aryDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassITEMROUTERID", System.Data.DbType.String, objOrderDetailRouterS.OriginalClass.ItemRouterID));
                #endregion

                // With nothing changed, no round trip is made, and the result is success with
                // RtnRecordCount 0. Otherwise the count comes from the helper.
                if (blnAnyFieldChange)
                {
                    returnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strUpdateSQL.ToString(), aryDataParameter, TxObject);
                }
                else
                {
                    returnInfo.RtnRecordCount = 0;
                }
                returnInfo.RtnExecuteSuccess = true;
            }
            catch (System.Exception e)
            {
                // A failure keeps RtnRecordCount at -1, which sets it apart from the 0 reported
                // when nothing was changed.
                returnInfo.RtnExecuteSuccess = false;
                returnInfo.RtnLastOperateInfo = e.Message;
            }

            return returnInfo;
        }

        /// <summary>
        /// Opens its own connection and updates with a null transaction. The inner Update's
        /// ReturnInfo, including the 0 for an unchanged object, is returned as is.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.OrderDetailRouterS objOrderDetailRouterS)
        {
            DORLAVEX.Model.ReturnInfo returnInfo = new DORLAVEX.Model.ReturnInfo();
            returnInfo.RtnExecuteSuccess = true;
            returnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            returnInfo.RtnRecordCount = -1;

            try
            {
                using (System.Data.IDbConnection objConnection = DBHelper.OpenConnection(DORLAVEX.DAL.Common.GetConnectionString()))
                {
                    returnInfo = Update(objConnection, objOrderDetailRouterS, null);
                    DBHelper.CloseConnection(objConnection);
                }
            }
            catch (System.Exception e)
            {
                returnInfo.RtnExecuteSuccess = false;
                returnInfo.RtnLastOperateInfo = e.Message;
            }
            return returnInfo;
        }
		
		
        /// <summary>
        /// Copies row intRow of dtTmp into objOrderDetailRouterS. The row's current values go to
        /// the object, its original values go to a fresh OriginalClass, and its DataRowState
        /// becomes RtnRowStatus. View and GetListByWhere pass blnView true; SaveDataTable passes
        /// false. Columns absent from dtTmp leave the matching properties untouched. There is no
        /// try/catch, so conversion errors reach the caller.
        /// </summary>
        public void DataTableToProperty(System.Data.DataTable dtTmp, int intRow, DORLAVEX.Model.OrderDetailRouterS objOrderDetailRouterS, bool blnView)
        {
            // A new OriginalClass is created on every call, so original values from an earlier
            // load never survive. For a New row its fields keep whatever a new OrderDetailRouterS
            // holds, because the Original version is not read.
            objOrderDetailRouterS.OriginalClass = new DORLAVEX.Model.OrderDetailRouterS();
            // OriginalClass always reports Unchanged, since it only records the row as it was
            // read.
            objOrderDetailRouterS.OriginalClass.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;
            // The init flags hold their values only while the fields are copied, and both are
            // cleared at the end of this method. The object's flag takes blnView, while the flag
            // on OriginalClass is always true during the copy.
            objOrderDetailRouterS.mblnObjectInit_Flag = blnView;
            objOrderDetailRouterS.OriginalClass.mblnObjectInit_Flag = true;
            // Deleted, Added, Modified and Unchanged map one to one onto ObjectRowStatus values. A
            // row whose state matches no case leaves RtnRowStatus as the object already had it.
            switch (dtTmp.Rows[intRow].RowState)
            {
                case System.Data.DataRowState.Deleted:
                    objOrderDetailRouterS.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Deleted;
                    break;
                case System.Data.DataRowState.Added:
                    objOrderDetailRouterS.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
                    break;
                case System.Data.DataRowState.Modified:
                    objOrderDetailRouterS.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    break;
                case System.Data.DataRowState.Unchanged:
                    objOrderDetailRouterS.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;
                    break;
                case System.Data.DataRowState.Detached | System.Data.DataRowState.Unchanged:
                    break;
            }

            // Each column block runs only if the table has that column. A table built from a
            // narrower select list therefore loads just the selected properties and leaves the
            // rest at their defaults.
            if (dtTmp.Columns.Contains("ORDERID"))
            {
                // GeVersion picks Original for a Deleted row, whose Current version cannot be
                // read, and Current for every other state. A DBNull sets the _isNull flag and
                // stores DBHelper.StringEmpty in the property.
                if (dtTmp.Rows[intRow]["ORDERID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnOrderID_isNull = true;
                    objOrderDetailRouterS.OrderID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnOrderID_isNull = false;
                    objOrderDetailRouterS.OrderID = System.Convert.ToString(dtTmp.Rows[intRow]["ORDERID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                // Added rows have no Original version in ADO.NET, so reading it would throw. For
                // every other state, the original value is copied into OriginalClass. Example: a
                // Modified row whose ORDERID changed from 'A1' to 'A2' leaves OrderID 'A2' on the
                // object and 'A1' on OriginalClass, and Update later matches on 'A1'.
                if (objOrderDetailRouterS.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ORDERID", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetailRouterS.OriginalClass.mblnOrderID_isNull = true;
                        objOrderDetailRouterS.OriginalClass.OrderID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetailRouterS.OriginalClass.mblnOrderID_isNull = false;
                        objOrderDetailRouterS.OriginalClass.OrderID = System.Convert.ToString(dtTmp.Rows[intRow]["ORDERID", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("ITEMROUTERID"))
            {
                if (dtTmp.Rows[intRow]["ITEMROUTERID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnItemRouterID_isNull = true;
                    objOrderDetailRouterS.ItemRouterID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnItemRouterID_isNull = false;
                    objOrderDetailRouterS.ItemRouterID = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMROUTERID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetailRouterS.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ITEMROUTERID", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetailRouterS.OriginalClass.mblnItemRouterID_isNull = true;
                        objOrderDetailRouterS.OriginalClass.ItemRouterID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetailRouterS.OriginalClass.mblnItemRouterID_isNull = false;
                        objOrderDetailRouterS.OriginalClass.ItemRouterID = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMROUTERID", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            // CHOOSEFLAG reads NULL as false, so ChooseFlag alone cannot tell NULL from a stored
            // false; mblnChooseFlag_isNull tells them apart. Other values go through
            // Convert.ToBoolean.
            if (dtTmp.Columns.Contains("CHOOSEFLAG"))
            {
                if (dtTmp.Rows[intRow]["CHOOSEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnChooseFlag_isNull = true;
                    objOrderDetailRouterS.ChooseFlag = false;
                }
                else
                {
                    objOrderDetailRouterS.mblnChooseFlag_isNull = false;
                    objOrderDetailRouterS.ChooseFlag = System.Convert.ToBoolean(dtTmp.Rows[intRow]["CHOOSEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetailRouterS.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CHOOSEFLAG", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetailRouterS.OriginalClass.mblnChooseFlag_isNull = true;
                        objOrderDetailRouterS.OriginalClass.ChooseFlag = false;
                    }
                    else
                    {
                        objOrderDetailRouterS.OriginalClass.mblnChooseFlag_isNull = false;
                        objOrderDetailRouterS.OriginalClass.ChooseFlag = System.Convert.ToBoolean(dtTmp.Rows[intRow]["CHOOSEFLAG", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("PARTNERID"))
            {
                if (dtTmp.Rows[intRow]["PARTNERID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnPartnerID_isNull = true;
                    objOrderDetailRouterS.PartnerID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnPartnerID_isNull = false;
                    objOrderDetailRouterS.PartnerID = System.Convert.ToString(dtTmp.Rows[intRow]["PARTNERID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetailRouterS.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["PARTNERID", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetailRouterS.OriginalClass.mblnPartnerID_isNull = true;
                        objOrderDetailRouterS.OriginalClass.PartnerID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetailRouterS.OriginalClass.mblnPartnerID_isNull = false;
                        objOrderDetailRouterS.OriginalClass.PartnerID = System.Convert.ToString(dtTmp.Rows[intRow]["PARTNERID", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("COUNTRYID"))
            {
                if (dtTmp.Rows[intRow]["COUNTRYID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnCountryID_isNull = true;
                    objOrderDetailRouterS.CountryID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnCountryID_isNull = false;
                    objOrderDetailRouterS.CountryID = System.Convert.ToString(dtTmp.Rows[intRow]["COUNTRYID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetailRouterS.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["COUNTRYID", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetailRouterS.OriginalClass.mblnCountryID_isNull = true;
                        objOrderDetailRouterS.OriginalClass.CountryID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetailRouterS.OriginalClass.mblnCountryID_isNull = false;
                        objOrderDetailRouterS.OriginalClass.CountryID = System.Convert.ToString(dtTmp.Rows[intRow]["COUNTRYID", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("NETOPERATORID"))
            {
                if (dtTmp.Rows[intRow]["NETOPERATORID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnNetOperatorID_isNull = true;
                    objOrderDetailRouterS.NetOperatorID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnNetOperatorID_isNull = false;
                    objOrderDetailRouterS.NetOperatorID = System.Convert.ToString(dtTmp.Rows[intRow]["NETOPERATORID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetailRouterS.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["NETOPERATORID", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetailRouterS.OriginalClass.mblnNetOperatorID_isNull = true;
                        objOrderDetailRouterS.OriginalClass.NetOperatorID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetailRouterS.OriginalClass.mblnNetOperatorID_isNull = false;
                        objOrderDetailRouterS.OriginalClass.NetOperatorID = System.Convert.ToString(dtTmp.Rows[intRow]["NETOPERATORID", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("TELECODE"))
            {
                if (dtTmp.Rows[intRow]["TELECODE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnTeleCode_isNull = true;
                    objOrderDetailRouterS.TeleCode = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnTeleCode_isNull = false;
                    objOrderDetailRouterS.TeleCode = System.Convert.ToString(dtTmp.Rows[intRow]["TELECODE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetailRouterS.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["TELECODE", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetailRouterS.OriginalClass.mblnTeleCode_isNull = true;
                        objOrderDetailRouterS.OriginalClass.TeleCode = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetailRouterS.OriginalClass.mblnTeleCode_isNull = false;
                        objOrderDetailRouterS.OriginalClass.TeleCode = System.Convert.ToString(dtTmp.Rows[intRow]["TELECODE", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            // NEWPRICE reads NULL as 0, so a stored 0 and a NULL differ only in
            // mblnNewPrice_isNull. Values go through Convert.ToDecimal.
            if (dtTmp.Columns.Contains("NEWPRICE"))
            {
                if (dtTmp.Rows[intRow]["NEWPRICE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnNewPrice_isNull = true;
                    objOrderDetailRouterS.NewPrice = 0;
                }
                else
                {
                    objOrderDetailRouterS.mblnNewPrice_isNull = false;
                    objOrderDetailRouterS.NewPrice = System.Convert.ToDecimal(dtTmp.Rows[intRow]["NEWPRICE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetailRouterS.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["NEWPRICE", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetailRouterS.OriginalClass.mblnNewPrice_isNull = true;
                        objOrderDetailRouterS.OriginalClass.NewPrice = 0;
                    }
                    else
                    {
                        objOrderDetailRouterS.OriginalClass.mblnNewPrice_isNull = false;
                        objOrderDetailRouterS.OriginalClass.NewPrice = System.Convert.ToDecimal(dtTmp.Rows[intRow]["NEWPRICE", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            // PRICE is read as text through Convert.ToString, matching the String binding used by
            // Insert and Update. The property holds the column's value in whatever string form the
            // conversion produces.
            if (dtTmp.Columns.Contains("PRICE"))
            {
                if (dtTmp.Rows[intRow]["PRICE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnPrice_isNull = true;
                    objOrderDetailRouterS.Price = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnPrice_isNull = false;
                    objOrderDetailRouterS.Price = System.Convert.ToString(dtTmp.Rows[intRow]["PRICE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetailRouterS.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["PRICE", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetailRouterS.OriginalClass.mblnPrice_isNull = true;
                        objOrderDetailRouterS.OriginalClass.Price = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetailRouterS.OriginalClass.mblnPrice_isNull = false;
                        objOrderDetailRouterS.OriginalClass.Price = System.Convert.ToString(dtTmp.Rows[intRow]["PRICE", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("ITEMASRRANGEID"))
            {
                if (dtTmp.Rows[intRow]["ITEMASRRANGEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnItemASRRangeID_isNull = true;
                    objOrderDetailRouterS.ItemASRRangeID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnItemASRRangeID_isNull = false;
                    objOrderDetailRouterS.ItemASRRangeID = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMASRRANGEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetailRouterS.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ITEMASRRANGEID", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetailRouterS.OriginalClass.mblnItemASRRangeID_isNull = true;
                        objOrderDetailRouterS.OriginalClass.ItemASRRangeID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetailRouterS.OriginalClass.mblnItemASRRangeID_isNull = false;
                        objOrderDetailRouterS.OriginalClass.ItemASRRangeID = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMASRRANGEID", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("ITEMACDRANGEID"))
            {
                if (dtTmp.Rows[intRow]["ITEMACDRANGEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnItemACDRangeID_isNull = true;
                    objOrderDetailRouterS.ItemACDRangeID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnItemACDRangeID_isNull = false;
                    objOrderDetailRouterS.ItemACDRangeID = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMACDRANGEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetailRouterS.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ITEMACDRANGEID", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetailRouterS.OriginalClass.mblnItemACDRangeID_isNull = true;
                        objOrderDetailRouterS.OriginalClass.ItemACDRangeID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetailRouterS.OriginalClass.mblnItemACDRangeID_isNull = false;
                        objOrderDetailRouterS.OriginalClass.ItemACDRangeID = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMACDRANGEID", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            // LINECOUNT is also kept as text, read with Convert.ToString.
            if (dtTmp.Columns.Contains("LINECOUNT"))
            {
                if (dtTmp.Rows[intRow]["LINECOUNT", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnLineCount_isNull = true;
                    objOrderDetailRouterS.LineCount = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnLineCount_isNull = false;
                    objOrderDetailRouterS.LineCount = System.Convert.ToString(dtTmp.Rows[intRow]["LINECOUNT", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetailRouterS.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["LINECOUNT", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetailRouterS.OriginalClass.mblnLineCount_isNull = true;
                        objOrderDetailRouterS.OriginalClass.LineCount = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetailRouterS.OriginalClass.mblnLineCount_isNull = false;
                        objOrderDetailRouterS.OriginalClass.LineCount = System.Convert.ToString(dtTmp.Rows[intRow]["LINECOUNT", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("ITEMCLEARTYPEID"))
            {
                if (dtTmp.Rows[intRow]["ITEMCLEARTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnItemClearTypeID_isNull = true;
                    objOrderDetailRouterS.ItemClearTypeID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnItemClearTypeID_isNull = false;
                    objOrderDetailRouterS.ItemClearTypeID = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMCLEARTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetailRouterS.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ITEMCLEARTYPEID", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetailRouterS.OriginalClass.mblnItemClearTypeID_isNull = true;
                        objOrderDetailRouterS.OriginalClass.ItemClearTypeID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetailRouterS.OriginalClass.mblnItemClearTypeID_isNull = false;
                        objOrderDetailRouterS.OriginalClass.ItemClearTypeID = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMCLEARTYPEID", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("ITEMLEASEDTYPEID"))
            {
                if (dtTmp.Rows[intRow]["ITEMLEASEDTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnItemLeasedTypeID_isNull = true;
                    objOrderDetailRouterS.ItemLeasedTypeID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnItemLeasedTypeID_isNull = false;
                    objOrderDetailRouterS.ItemLeasedTypeID = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMLEASEDTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetailRouterS.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ITEMLEASEDTYPEID", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetailRouterS.OriginalClass.mblnItemLeasedTypeID_isNull = true;
                        objOrderDetailRouterS.OriginalClass.ItemLeasedTypeID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetailRouterS.OriginalClass.mblnItemLeasedTypeID_isNull = false;
                        objOrderDetailRouterS.OriginalClass.ItemLeasedTypeID = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMLEASEDTYPEID", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("ITEMPRICETYPEID"))
            {
                if (dtTmp.Rows[intRow]["ITEMPRICETYPEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnItemPriceTypeID_isNull = true;
                    objOrderDetailRouterS.ItemPriceTypeID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnItemPriceTypeID_isNull = false;
                    objOrderDetailRouterS.ItemPriceTypeID = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMPRICETYPEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetailRouterS.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ITEMPRICETYPEID", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetailRouterS.OriginalClass.mblnItemPriceTypeID_isNull = true;
                        objOrderDetailRouterS.OriginalClass.ItemPriceTypeID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetailRouterS.OriginalClass.mblnItemPriceTypeID_isNull = false;
                        objOrderDetailRouterS.OriginalClass.ItemPriceTypeID = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMPRICETYPEID", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("OPERATORBY"))
            {
                if (dtTmp.Rows[intRow]["OPERATORBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnOperatorBy_isNull = true;
                    objOrderDetailRouterS.OperatorBy = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnOperatorBy_isNull = false;
                    objOrderDetailRouterS.OperatorBy = System.Convert.ToString(dtTmp.Rows[intRow]["OPERATORBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetailRouterS.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["OPERATORBY", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetailRouterS.OriginalClass.mblnOperatorBy_isNull = true;
                        objOrderDetailRouterS.OriginalClass.OperatorBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetailRouterS.OriginalClass.mblnOperatorBy_isNull = false;
                        objOrderDetailRouterS.OriginalClass.OperatorBy = System.Convert.ToString(dtTmp.Rows[intRow]["OPERATORBY", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            // The date columns read NULL as DBHelper.DateEmpty and otherwise go through
            // Convert.ToDateTime. A value that cannot be converted throws out of this method.
            if (dtTmp.Columns.Contains("CHOOSEDATE"))
            {
                if (dtTmp.Rows[intRow]["CHOOSEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnChooseDate_isNull = true;
                    objOrderDetailRouterS.ChooseDate = DBHelper.DateEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnChooseDate_isNull = false;
                    objOrderDetailRouterS.ChooseDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["CHOOSEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetailRouterS.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CHOOSEDATE", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetailRouterS.OriginalClass.mblnChooseDate_isNull = true;
                        objOrderDetailRouterS.OriginalClass.ChooseDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objOrderDetailRouterS.OriginalClass.mblnChooseDate_isNull = false;
                        objOrderDetailRouterS.OriginalClass.ChooseDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["CHOOSEDATE", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("LASTUPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["LASTUPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnLastUpdatedDate_isNull = true;
                    objOrderDetailRouterS.LastUpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnLastUpdatedDate_isNull = false;
                    objOrderDetailRouterS.LastUpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["LASTUPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetailRouterS.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["LASTUPDATEDDATE", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetailRouterS.OriginalClass.mblnLastUpdatedDate_isNull = true;
                        objOrderDetailRouterS.OriginalClass.LastUpdatedDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objOrderDetailRouterS.OriginalClass.mblnLastUpdatedDate_isNull = false;
                        objOrderDetailRouterS.OriginalClass.LastUpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["LASTUPDATEDDATE", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("ITEMSTATUSID"))
            {
                if (dtTmp.Rows[intRow]["ITEMSTATUSID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnItemStatusID_isNull = true;
                    objOrderDetailRouterS.ItemStatusID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnItemStatusID_isNull = false;
                    objOrderDetailRouterS.ItemStatusID = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMSTATUSID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetailRouterS.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ITEMSTATUSID", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetailRouterS.OriginalClass.mblnItemStatusID_isNull = true;
                        objOrderDetailRouterS.OriginalClass.ItemStatusID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetailRouterS.OriginalClass.mblnItemStatusID_isNull = false;
                        objOrderDetailRouterS.OriginalClass.ItemStatusID = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMSTATUSID", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("ITEMROUTERREMARK"))
            {
                if (dtTmp.Rows[intRow]["ITEMROUTERREMARK", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnItemRouterRemark_isNull = true;
                    objOrderDetailRouterS.ItemRouterRemark = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnItemRouterRemark_isNull = false;
                    objOrderDetailRouterS.ItemRouterRemark = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMROUTERREMARK", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetailRouterS.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ITEMROUTERREMARK", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetailRouterS.OriginalClass.mblnItemRouterRemark_isNull = true;
                        objOrderDetailRouterS.OriginalClass.ItemRouterRemark = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetailRouterS.OriginalClass.mblnItemRouterRemark_isNull = false;
                        objOrderDetailRouterS.OriginalClass.ItemRouterRemark = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMROUTERREMARK", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnUpdatedBy_isNull = true;
                    objOrderDetailRouterS.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnUpdatedBy_isNull = false;
                    objOrderDetailRouterS.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetailRouterS.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDBY", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetailRouterS.OriginalClass.mblnUpdatedBy_isNull = true;
                        objOrderDetailRouterS.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objOrderDetailRouterS.OriginalClass.mblnUpdatedBy_isNull = false;
                        objOrderDetailRouterS.OriginalClass.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnUpdatedDate_isNull = true;
                    objOrderDetailRouterS.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnUpdatedDate_isNull = false;
                    objOrderDetailRouterS.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objOrderDetailRouterS.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDDATE", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objOrderDetailRouterS.OriginalClass.mblnUpdatedDate_isNull = true;
                        objOrderDetailRouterS.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objOrderDetailRouterS.OriginalClass.mblnUpdatedDate_isNull = false;
                        objOrderDetailRouterS.OriginalClass.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", System.Data.DataRowVersion.Original]);
                    }
                }
            }

            // Clearing both init flags marks the end of loading; any later property assignments
            // happen with the flags false.
            objOrderDetailRouterS.mblnObjectInit_Flag = false;
            objOrderDetailRouterS.OriginalClass.mblnObjectInit_Flag = false;
        }

        /// <summary>
        /// Returns Original for Deleted rows and Current otherwise. A Deleted row keeps only its
        /// Original values in ADO.NET, so this is what lets the loaders read the key of a row that
        /// is about to be deleted.
        /// </summary>
        private System.Data.DataRowVersion GeVersion(System.Data.DataRowState drsValue)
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
        /// Copies only the current values of row intRow into the object, with the same column
        /// checks and null substitutes as DataTableToProperty. It leaves RtnRowStatus,
        /// OriginalClass and the init flags untouched. An object refreshed this way keeps its
        /// existing OriginalClass, so a later Update or Delete still matches the key from its
        /// earlier load.
        /// </summary>
        public void DataTableToPropertyValue(System.Data.DataTable dtTmp, int intRow, DORLAVEX.Model.OrderDetailRouterS objOrderDetailRouterS)
        {
            // Deleted rows are still readable here because GeVersion switches them to the Original
            // version.
            if (dtTmp.Columns.Contains("ORDERID"))
            {
                if (dtTmp.Rows[intRow]["ORDERID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnOrderID_isNull = true;
                    objOrderDetailRouterS.OrderID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnOrderID_isNull = false;
                    objOrderDetailRouterS.OrderID = System.Convert.ToString(dtTmp.Rows[intRow]["ORDERID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("ITEMROUTERID"))
            {
                if (dtTmp.Rows[intRow]["ITEMROUTERID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnItemRouterID_isNull = true;
                    objOrderDetailRouterS.ItemRouterID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnItemRouterID_isNull = false;
                    objOrderDetailRouterS.ItemRouterID = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMROUTERID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("CHOOSEFLAG"))
            {
                if (dtTmp.Rows[intRow]["CHOOSEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnChooseFlag_isNull = true;
                    objOrderDetailRouterS.ChooseFlag = false;
                }
                else
                {
                    objOrderDetailRouterS.mblnChooseFlag_isNull = false;
                    objOrderDetailRouterS.ChooseFlag = System.Convert.ToBoolean(dtTmp.Rows[intRow]["CHOOSEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("PARTNERID"))
            {
                if (dtTmp.Rows[intRow]["PARTNERID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnPartnerID_isNull = true;
                    objOrderDetailRouterS.PartnerID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnPartnerID_isNull = false;
                    objOrderDetailRouterS.PartnerID = System.Convert.ToString(dtTmp.Rows[intRow]["PARTNERID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("COUNTRYID"))
            {
                if (dtTmp.Rows[intRow]["COUNTRYID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnCountryID_isNull = true;
                    objOrderDetailRouterS.CountryID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnCountryID_isNull = false;
                    objOrderDetailRouterS.CountryID = System.Convert.ToString(dtTmp.Rows[intRow]["COUNTRYID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("NETOPERATORID"))
            {
                if (dtTmp.Rows[intRow]["NETOPERATORID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnNetOperatorID_isNull = true;
                    objOrderDetailRouterS.NetOperatorID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnNetOperatorID_isNull = false;
                    objOrderDetailRouterS.NetOperatorID = System.Convert.ToString(dtTmp.Rows[intRow]["NETOPERATORID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("TELECODE"))
            {
                if (dtTmp.Rows[intRow]["TELECODE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnTeleCode_isNull = true;
                    objOrderDetailRouterS.TeleCode = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnTeleCode_isNull = false;
                    objOrderDetailRouterS.TeleCode = System.Convert.ToString(dtTmp.Rows[intRow]["TELECODE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("NEWPRICE"))
            {
                if (dtTmp.Rows[intRow]["NEWPRICE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnNewPrice_isNull = true;
                    objOrderDetailRouterS.NewPrice = 0;
                }
                else
                {
                    objOrderDetailRouterS.mblnNewPrice_isNull = false;
                    objOrderDetailRouterS.NewPrice = System.Convert.ToDecimal(dtTmp.Rows[intRow]["NEWPRICE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("PRICE"))
            {
                if (dtTmp.Rows[intRow]["PRICE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnPrice_isNull = true;
                    objOrderDetailRouterS.Price = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnPrice_isNull = false;
                    objOrderDetailRouterS.Price = System.Convert.ToString(dtTmp.Rows[intRow]["PRICE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("ITEMASRRANGEID"))
            {
                if (dtTmp.Rows[intRow]["ITEMASRRANGEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnItemASRRangeID_isNull = true;
                    objOrderDetailRouterS.ItemASRRangeID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnItemASRRangeID_isNull = false;
                    objOrderDetailRouterS.ItemASRRangeID = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMASRRANGEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("ITEMACDRANGEID"))
            {
                if (dtTmp.Rows[intRow]["ITEMACDRANGEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnItemACDRangeID_isNull = true;
                    objOrderDetailRouterS.ItemACDRangeID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnItemACDRangeID_isNull = false;
                    objOrderDetailRouterS.ItemACDRangeID = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMACDRANGEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("LINECOUNT"))
            {
                if (dtTmp.Rows[intRow]["LINECOUNT", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnLineCount_isNull = true;
                    objOrderDetailRouterS.LineCount = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnLineCount_isNull = false;
                    objOrderDetailRouterS.LineCount = System.Convert.ToString(dtTmp.Rows[intRow]["LINECOUNT", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("ITEMCLEARTYPEID"))
            {
                if (dtTmp.Rows[intRow]["ITEMCLEARTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnItemClearTypeID_isNull = true;
                    objOrderDetailRouterS.ItemClearTypeID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnItemClearTypeID_isNull = false;
                    objOrderDetailRouterS.ItemClearTypeID = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMCLEARTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("ITEMLEASEDTYPEID"))
            {
                if (dtTmp.Rows[intRow]["ITEMLEASEDTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnItemLeasedTypeID_isNull = true;
                    objOrderDetailRouterS.ItemLeasedTypeID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnItemLeasedTypeID_isNull = false;
                    objOrderDetailRouterS.ItemLeasedTypeID = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMLEASEDTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("ITEMPRICETYPEID"))
            {
                if (dtTmp.Rows[intRow]["ITEMPRICETYPEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnItemPriceTypeID_isNull = true;
                    objOrderDetailRouterS.ItemPriceTypeID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnItemPriceTypeID_isNull = false;
                    objOrderDetailRouterS.ItemPriceTypeID = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMPRICETYPEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("OPERATORBY"))
            {
                if (dtTmp.Rows[intRow]["OPERATORBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnOperatorBy_isNull = true;
                    objOrderDetailRouterS.OperatorBy = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnOperatorBy_isNull = false;
                    objOrderDetailRouterS.OperatorBy = System.Convert.ToString(dtTmp.Rows[intRow]["OPERATORBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("CHOOSEDATE"))
            {
                if (dtTmp.Rows[intRow]["CHOOSEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnChooseDate_isNull = true;
                    objOrderDetailRouterS.ChooseDate = DBHelper.DateEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnChooseDate_isNull = false;
                    objOrderDetailRouterS.ChooseDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["CHOOSEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("LASTUPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["LASTUPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnLastUpdatedDate_isNull = true;
                    objOrderDetailRouterS.LastUpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnLastUpdatedDate_isNull = false;
                    objOrderDetailRouterS.LastUpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["LASTUPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("ITEMSTATUSID"))
            {
                if (dtTmp.Rows[intRow]["ITEMSTATUSID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnItemStatusID_isNull = true;
                    objOrderDetailRouterS.ItemStatusID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnItemStatusID_isNull = false;
                    objOrderDetailRouterS.ItemStatusID = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMSTATUSID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("ITEMROUTERREMARK"))
            {
                if (dtTmp.Rows[intRow]["ITEMROUTERREMARK", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnItemRouterRemark_isNull = true;
                    objOrderDetailRouterS.ItemRouterRemark = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnItemRouterRemark_isNull = false;
                    objOrderDetailRouterS.ItemRouterRemark = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMROUTERREMARK", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnUpdatedBy_isNull = true;
                    objOrderDetailRouterS.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnUpdatedBy_isNull = false;
                    objOrderDetailRouterS.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objOrderDetailRouterS.mblnUpdatedDate_isNull = true;
                    objOrderDetailRouterS.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objOrderDetailRouterS.mblnUpdatedDate_isNull = false;
                    objOrderDetailRouterS.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
        }

        /// <summary>
        /// Routes the object to Delete, Update or Insert according to RtnRowStatus, on the caller's
        /// connection and transaction. Any other status, such as Unchanged, runs nothing and
        /// returns success with RtnRecordCount -1.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Save(System.Data.IDbConnection CnObject, DORLAVEX.Model.OrderDetailRouterS objOrderDetailRouterS, System.Data.IDbTransaction TxObject)
        {
            System.Text.StringBuilder sbMessage = new System.Text.StringBuilder();
            DORLAVEX.Model.ReturnInfo returnInfo = new DORLAVEX.Model.ReturnInfo();
            returnInfo.RtnExecuteSuccess = true;
            returnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            returnInfo.RtnRecordCount = -1;

            try
            {
                switch (objOrderDetailRouterS.RtnRowStatus)
                {
                    case DORLAVEX.Model.ObjectRowStatus.Deleted:
                        returnInfo = Delete(CnObject, objOrderDetailRouterS, TxObject);
                        break;

                    case DORLAVEX.Model.ObjectRowStatus.Modified:
                        returnInfo = Update(CnObject, objOrderDetailRouterS, TxObject);
                        break;

                    case DORLAVEX.Model.ObjectRowStatus.New:
                        returnInfo = Insert(CnObject, objOrderDetailRouterS, TxObject);
                        break;
                }
            }
            catch (System.Exception e)
            {
                returnInfo.RtnExecuteSuccess = false;
                // sbMessage is never appended in this method, so the message is a line break
                // followed by the exception text. The inner methods catch their own errors, so
                // this runs only for errors such as a null objOrderDetailRouterS.
                returnInfo.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + e.Message;
            }

            return returnInfo;
        }


        /// <summary>
        /// Same dispatch, but on a connection it opens itself and with a null transaction. An
        /// Unchanged object still opens and closes a connection but sends nothing.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.OrderDetailRouterS objOrderDetailRouterS)
        {
            DORLAVEX.Model.ReturnInfo returnInfo = new DORLAVEX.Model.ReturnInfo();
            returnInfo.RtnExecuteSuccess = true;
            returnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            returnInfo.RtnRecordCount = -1;

            try
            {
                using (System.Data.IDbConnection objConnection = DBHelper.OpenConnection(DORLAVEX.DAL.Common.GetConnectionString()))
                {
                    switch (objOrderDetailRouterS.RtnRowStatus)
                    {
                        case DORLAVEX.Model.ObjectRowStatus.Deleted:
                            returnInfo = Delete(objConnection, objOrderDetailRouterS, null);
                            break;

                        case DORLAVEX.Model.ObjectRowStatus.Modified:
                            returnInfo = Update(objConnection, objOrderDetailRouterS, null);
                            break;

                        case DORLAVEX.Model.ObjectRowStatus.New:
                            returnInfo = Insert(objConnection, objOrderDetailRouterS, null);
                            break;
                    }

                    DBHelper.CloseConnection(objConnection);
                }
            }
            catch (System.Exception e)
            {
                returnInfo.RtnExecuteSuccess = false;
                returnInfo.RtnLastOperateInfo = e.Message;
                // Returns from inside the catch. The result shows -1 rows and the connection
                // error.
                return returnInfo;
            }
            return returnInfo;
        }

        /// <summary>
        /// Saves every changed row of dtSave on the caller's connection and transaction in three
        /// passes: Deleted rows, then Modified rows, then Added rows. Rows in other states are
        /// skipped. Each row is first converted with DataTableToProperty, so the keys come from the
        /// row's original version. The first failing row stops the method and its ReturnInfo is
        /// returned. Rows already written stay written unless the caller rolls TxObject back.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveDataTable(System.Data.IDbConnection CnObject, System.Data.DataTable dtSave, System.Data.IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo returnInfo = new DORLAVEX.Model.ReturnInfo();
            returnInfo.RtnExecuteSuccess = true;
            returnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            // Starts at 0 rather than -1 because here the count is the number of rows processed.
            returnInfo.RtnRecordCount = 0;
            int intSaveCount = 0;

            try
            {
                // Deletes go first, so a key removed in this batch is free again before the last
                // pass inserts a row with the same key.
                for (int i = 0; i < dtSave.Rows.Count; i++)
                {
                    switch (dtSave.Rows[i].RowState)
                    {
                        case System.Data.DataRowState.Deleted:
                            DORLAVEX.Model.OrderDetailRouterS objOrderDetailRouterSDeleted = new DORLAVEX.Model.OrderDetailRouterS();
                            // blnView is false here. The row's Deleted state becomes RtnRowStatus
                            // Deleted, and GeVersion lets its values be read from the Original
                            // version.
                            DataTableToProperty(dtSave, i, objOrderDetailRouterSDeleted, false);
                            // Delete is called directly here, unlike the other two passes, which
                            // go through Save.
                            returnInfo = Delete(CnObject, objOrderDetailRouterSDeleted, TxObject);
                            objOrderDetailRouterSDeleted = null;
                            // Stops at the first failure and returns that call's ReturnInfo. Its
                            // RtnRecordCount is -1, not the number of rows already saved.
                            if (returnInfo.RtnExecuteSuccess == false)
                            {
                                return returnInfo; 
                            }
                            // Counts rows handled, not rows the database reports as affected.
                            intSaveCount = intSaveCount + 1;
                            break;
                    }
                }

                // Updates run between deletes and inserts, so a key that a row is renamed away
                // from is free before any insert reuses it.
                for (int i = 0; i < dtSave.Rows.Count; i++)
                {
                    switch (dtSave.Rows[i].RowState)
                    {
                        case System.Data.DataRowState.Modified:
                            DORLAVEX.Model.OrderDetailRouterS objOrderDetailRouterSModified = new DORLAVEX.Model.OrderDetailRouterS();
                            DataTableToProperty(dtSave, i, objOrderDetailRouterSModified, false);
                            // Save dispatches on the RtnRowStatus that DataTableToProperty just
                            // set to Modified, so this call reaches Update. Update then writes the
                            // columns whose change flags are set on this freshly loaded object.
                            returnInfo = Save(CnObject, objOrderDetailRouterSModified, TxObject);
                            if (returnInfo.RtnExecuteSuccess == false)
                            {
                                return returnInfo; 
                            }
                            intSaveCount = intSaveCount + 1;
                            break;
                    }
                }

                // Added rows run last. They become RtnRowStatus New, skip the Original read in
                // DataTableToProperty, and reach Insert through Save.
                for (int i = 0; i < dtSave.Rows.Count; i++)
                {
                    switch (dtSave.Rows[i].RowState)
                    {
                        case System.Data.DataRowState.Added:
                            DORLAVEX.Model.OrderDetailRouterS objOrderDetailRouterSAdded = new DORLAVEX.Model.OrderDetailRouterS();
                            DataTableToProperty(dtSave, i, objOrderDetailRouterSAdded, false);
                            returnInfo = Save(CnObject, objOrderDetailRouterSAdded, TxObject);
                            if (returnInfo.RtnExecuteSuccess == false)
                            {
                                return returnInfo; 
                            }
                            intSaveCount = intSaveCount + 1;
                            break;
                    }
                }

                // Example: 2 Deleted, 1 Modified and 3 Added rows give RtnRecordCount 6, whatever
                // the individual counts were. The DataTable's row states are read but not changed
                // by this method.
                returnInfo.RtnRecordCount = intSaveCount;
                return returnInfo;
            }
            catch (System.Exception e)
            {
                // Errors outside the per-row calls land here, such as a conversion failure in
                // DataTableToProperty or a null dtSave.
                returnInfo.RtnExecuteSuccess = false;
                returnInfo.RtnLastOperateInfo = e.Message;
                return returnInfo;
            }
        }

        /// <summary>
        /// Opens a connection and a transaction and saves the table within it. It then hands the
        /// success flag to CloseTransaction, so the whole batch ends together according to whether
        /// every row succeeded.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveDataTable(System.Data.DataTable dtSave)
        {
            DORLAVEX.Model.ReturnInfo returnInfo = new DORLAVEX.Model.ReturnInfo();
            returnInfo.RtnExecuteSuccess = true;
            returnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            returnInfo.RtnRecordCount = 0;
            try
            {
                using (System.Data.IDbConnection objConnection = DBHelper.OpenConnection(DORLAVEX.DAL.Common.GetConnectionString()))
                {
                    System.Data.IDbTransaction TxObject = DBHelper.OpenTransaction(objConnection);
                    returnInfo = SaveDataTable(objConnection, dtSave, TxObject);
                    // The flag passed here is false as soon as any row failed, since SaveDataTable
                    // returns the failing row's ReturnInfo.
                    DBHelper.CloseTransaction(TxObject, returnInfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(objConnection);

                    // Returning inside the using block still disposes the connection.
                    return returnInfo;
                }
            }
            catch (System.Exception e)
            {
                returnInfo.RtnExecuteSuccess = false;
                returnInfo.RtnLastOperateInfo = e.Message;
                return returnInfo;
            }
        }

        /// <summary>
        /// Same three-pass order as SaveDataTable, but over model objects whose RtnRowStatus the
        /// caller has already set. Objects go straight to Delete, Update and Insert, so each
        /// object's existing OriginalClass and change flags are used. Objects with any other status
        /// are skipped.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveList(System.Data.IDbConnection CnObject, System.Collections.Generic.IList<DORLAVEX.Model.OrderDetailRouterS> lstData, System.Data.IDbTransaction TxObject)
        {
            DORLAVEX.Model.ReturnInfo returnInfo = new DORLAVEX.Model.ReturnInfo();
            returnInfo.RtnExecuteSuccess = true;
            returnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            returnInfo.RtnRecordCount = 0;
            int intSaveCount = 0;

            try
            {
                for (int i = 0; i < lstData.Count; i++)
                {
                    switch (lstData[i].RtnRowStatus)
                    {
                        case DORLAVEX.Model.ObjectRowStatus.Deleted:
                            // No conversion happens here, so a Deleted object must carry an
                            // OriginalClass holding the key to remove.
                            returnInfo = Delete(CnObject, lstData[i], TxObject);
                            if (returnInfo.RtnExecuteSuccess == false)
                            {
                                return returnInfo; 
                            }
                            intSaveCount = intSaveCount + 1;
                            break;
                    }
                }

                for (int i = 0; i < lstData.Count; i++)
                {
                    switch (lstData[i].RtnRowStatus)
                    {
                        case DORLAVEX.Model.ObjectRowStatus.Modified:
                            // An object with no change flags set still counts as saved, even
                            // though Update sends nothing and reports 0.
                            returnInfo = Update(CnObject, lstData[i], TxObject);
                            if (returnInfo.RtnExecuteSuccess == false)
                            {
                                return returnInfo; 
                            }
                            intSaveCount = intSaveCount + 1;
                            break;
                    }
                }

                for (int i = 0; i < lstData.Count; i++)
                {
                    switch (lstData[i].RtnRowStatus)
                    {
                        case DORLAVEX.Model.ObjectRowStatus.New:
                            // Inserts run after all deletes and updates in the list, for the same
                            // key-reuse reason as in SaveDataTable.
                            returnInfo = Insert(CnObject, lstData[i], TxObject);
                            if (returnInfo.RtnExecuteSuccess == false)
                            {
                                return returnInfo; 
                            }
                            intSaveCount = intSaveCount + 1;
                            break;
                    }
                }

                // Example: a list with one Deleted, two Modified and one New object yields
                // RtnRecordCount 4; Unchanged objects add nothing.
                returnInfo.RtnRecordCount = intSaveCount;
                return returnInfo;
            }
            catch (System.Exception e)
            {
                // Reached for errors outside the inner calls, such as a null lstData or a null
                // element whose RtnRowStatus is read.
                returnInfo.RtnExecuteSuccess = false;
                returnInfo.RtnLastOperateInfo = e.Message;
                return returnInfo;
            }
        }

        /// <summary>
        /// Runs SaveList inside a transaction on its own connection. As in SaveDataTable's
        /// overload, it passes the final success flag to CloseTransaction.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveList(System.Collections.Generic.IList<DORLAVEX.Model.OrderDetailRouterS> lstData)
        {
            DORLAVEX.Model.ReturnInfo returnInfo = new DORLAVEX.Model.ReturnInfo();
            returnInfo.RtnExecuteSuccess = true;
            returnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            returnInfo.RtnRecordCount = 0;

            try
            {
                using (System.Data.IDbConnection objConnection = DBHelper.OpenConnection(DORLAVEX.DAL.Common.GetConnectionString()))
                {
                    System.Data.IDbTransaction TxObject = DBHelper.OpenTransaction(objConnection);
                    returnInfo = SaveList(objConnection, lstData, TxObject);
                    DBHelper.CloseTransaction(TxObject, returnInfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(objConnection);
                }
                return returnInfo;
            }
            catch (System.Exception e)
            {
                returnInfo.RtnExecuteSuccess = false;
                returnInfo.RtnLastOperateInfo = e.Message;
                return returnInfo;
            }
        }


        #endregion

        #region - View and Queries -

        /// <summary>
        /// Loads one row by its full key into a new object. With no match the object keeps
        /// RtnRowStatus New and its default values, so passing it to Save would insert. With a
        /// match, DataTableToProperty sets its values, OriginalClass and status from the first row.
        /// Unlike the write methods, failures are rethrown.
        /// </summary>
        public DORLAVEX.Model.OrderDetailRouterS View(System.Data.IDbConnection CnObject, string strOrderID, string strItemRouterID, System.Data.IDbTransaction TxObject)
        {
            System.Data.DataTable dtTmp = new System.Data.DataTable();
            DORLAVEX.Model.OrderDetailRouterS objOrderDetailRouterS = new DORLAVEX.Model.OrderDetailRouterS();
            objOrderDetailRouterS.RtnExecuteSuccess = true;
            objOrderDetailRouterS.RtnLastOperateInfo = DBHelper.StringEmpty;
            // New is what a caller sees when the key was not found.
            objOrderDetailRouterS.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
            try
            {
                System.Text.StringBuilder strSQLCmd = new System.Text.StringBuilder();
                strSQLCmd.Append(" Select  OrderID,ItemRouterID,ChooseFlag,PartnerID,CountryID,NetOperatorID,TeleCode,NewPrice,Price,ItemASRRangeID,ItemACDRangeID,LineCount,ItemClearTypeID,ItemLeasedTypeID,ItemPriceTypeID,OperatorBy,ChooseDate,LastUpdatedDate,ItemStatusID,ItemRouterRemark,UpdatedBy,UpdatedDate  From ORDERDETAILROUTERS");
                strSQLCmd.Append(" Where ");
                // Key values are passed through DBHelper.FormatString and joined into the SQL text
                // rather than bound as parameters.
                strSQLCmd.Append("ORDERID =  " + DBHelper.FormatString(strOrderID));
                strSQLCmd.Append(" And ");
                strSQLCmd.Append("ITEMROUTERID =  " + DBHelper.FormatString(strItemRouterID));

                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSQLCmd.ToString(), TxObject);

                // A table without columns is treated as a failed read. An exception carrying the
                // SQL text and 'Read Data Error' is thrown, and the catch below rethrows it.
                if (dtTmp.Columns.Count == 0 )
                {
                    throw new System.Exception(strSQLCmd.ToString() + "\r\nRead Data Error");
                }

                // Only row 0 is copied; any further rows are ignored.
                if (dtTmp.Rows.Count > 0)
                {
                    DataTableToProperty(dtTmp, 0, objOrderDetailRouterS, true);
                }
            }
            catch (System.Exception e)
            {
                // The flags set on the local object never reach the caller because the method
                // throws. Callers see a new System.Exception with the same message.
                objOrderDetailRouterS.RtnExecuteSuccess = false;
                objOrderDetailRouterS.RtnLastOperateInfo = e.Message;
                throw new System.Exception(e.Message);
            }
            return objOrderDetailRouterS;
        }

        /// <summary>
        /// Opens its own connection and reads with a null transaction. Errors are rethrown again as
        /// a new System.Exception with the same message.
        /// </summary>
        public DORLAVEX.Model.OrderDetailRouterS View(string strOrderID, string strItemRouterID)
        {
            DORLAVEX.Model.OrderDetailRouterS objOrderDetailRouterS = new DORLAVEX.Model.OrderDetailRouterS();
            objOrderDetailRouterS.RtnExecuteSuccess = true;
            objOrderDetailRouterS.RtnLastOperateInfo = DBHelper.StringEmpty;
            objOrderDetailRouterS.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
            try
            {
                using (System.Data.IDbConnection objConnection = DBHelper.OpenConnection(DORLAVEX.DAL.Common.GetConnectionString()))
                {
                    objOrderDetailRouterS = View(objConnection, strOrderID, strItemRouterID, null);
                    DBHelper.CloseConnection(objConnection);
                }
            }
            catch (System.Exception e)
            {
                objOrderDetailRouterS.RtnExecuteSuccess = false;
                objOrderDetailRouterS.RtnLastOperateInfo = e.Message;
                throw new System.Exception(e.Message);
            }
            return objOrderDetailRouterS;
        }

        /// <summary>
        /// Runs the same key query as View but returns the DataTable itself and records the row
        /// count in cllReturnInfo. Unlike View, it does not treat a table with no columns as an
        /// error.
        /// </summary>
        public System.Data.DataTable GetDataTableByKey(System.Data.IDbConnection CnObject, string strOrderID, string strItemRouterID, System.Data.IDbTransaction TxObject)
        {
            System.Data.DataTable dtTmp = new System.Data.DataTable();
            this.cllReturnInfo.RtnExecuteSuccess = true;
            this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            this.cllReturnInfo.RtnRecordCount = -1;
            try
            {
                System.Text.StringBuilder strSQLCmd = new System.Text.StringBuilder();
                strSQLCmd.Append(" Select  OrderID,ItemRouterID,ChooseFlag,PartnerID,CountryID,NetOperatorID,TeleCode,NewPrice,Price,ItemASRRangeID,ItemACDRangeID,LineCount,ItemClearTypeID,ItemLeasedTypeID,ItemPriceTypeID,OperatorBy,ChooseDate,LastUpdatedDate,ItemStatusID,ItemRouterRemark,UpdatedBy,UpdatedDate  From ORDERDETAILROUTERS");
                strSQLCmd.Append(" Where ");
                strSQLCmd.Append("ORDERID =  " + DBHelper.FormatString(strOrderID));
                strSQLCmd.Append(" And ");
                strSQLCmd.Append("ITEMROUTERID =  " + DBHelper.FormatString(strItemRouterID));

                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSQLCmd.ToString(), TxObject);

                this.cllReturnInfo.RtnExecuteSuccess = true;
                this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // RtnRecordCount is the table's row count, so 0 means no row has that key.
                this.cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (System.Exception e)
            {
                // cllReturnInfo keeps the failure for callers that catch the rethrown exception.
                this.cllReturnInfo.RtnExecuteSuccess = false;
                this.cllReturnInfo.RtnLastOperateInfo = e.Message;
                dtTmp = new System.Data.DataTable();
                throw new System.Exception(e.Message);
            }
            return dtTmp;
        }

        /// <summary>
        /// Opens its own connection. cllReturnInfo is set by the inner call and set again here from
        /// the returned table.
        /// </summary>
        public System.Data.DataTable GetDataTableByKey(string strOrderID, string strItemRouterID)
        {
            System.Data.DataTable dtTmp = new System.Data.DataTable();
            this.cllReturnInfo.RtnExecuteSuccess = true;
            this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            this.cllReturnInfo.RtnRecordCount = -1;
            try
            {
                using (System.Data.IDbConnection objConnection = DBHelper.OpenConnection(DORLAVEX.DAL.Common.GetConnectionString()))
                {
                    dtTmp = GetDataTableByKey(objConnection, strOrderID, strItemRouterID, null);
                    DBHelper.CloseConnection(objConnection);
                }
                this.cllReturnInfo.RtnExecuteSuccess = true;
                this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                this.cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (System.Exception e)
            {
                this.cllReturnInfo.RtnExecuteSuccess = false;
                this.cllReturnInfo.RtnLastOperateInfo = e.Message;
                throw new System.Exception(e.Message);
            }
            return dtTmp;
        }

        /// <summary>
        /// Runs a free-form select. strSelectField, strWhere and strOrderBy are inserted verbatim,
        /// so each must be valid SQL text for this table. Example: ('ORDERID, PRICE', 'CHOOSEFLAG =
        /// 1', 'ITEMROUTERID') builds ' Select ORDERID, PRICE From ORDERDETAILROUTERS Where
        /// CHOOSEFLAG = 1 Order By ITEMROUTERID'.
        /// </summary>
        public System.Data.DataTable GetDataTableByWhere(System.Data.IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, System.Data.IDbTransaction TxObject)
        {
            System.Data.DataTable dtTmp = new System.Data.DataTable();
            this.cllReturnInfo.RtnExecuteSuccess = true;
            this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            this.cllReturnInfo.RtnRecordCount = -1;

            try
            {
                System.Text.StringBuilder strSQLCmd = new System.Text.StringBuilder();
                // strSelectField must name at least one column or '*'; an empty value would
                // produce 'Select  From'.
                strSQLCmd.Append(" Select " + strSelectField + " From ORDERDETAILROUTERS");
                // An empty strWhere or strOrderBy omits its clause. A null one throws on .Length,
                // and the catch rethrows that error.
                if (strWhere.Length > 0)
                {
                    strSQLCmd.Append(" Where ");
                    strSQLCmd.Append(strWhere);
                }

                if (strOrderBy.Length > 0)
                {
                    strSQLCmd.Append(" Order By ");
                    strSQLCmd.Append(strOrderBy);
                }

                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSQLCmd.ToString(), TxObject);

                this.cllReturnInfo.RtnExecuteSuccess = true;
                this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                this.cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (System.Exception e)
            {
                // The failure is recorded in cllReturnInfo before the new exception, carrying only
                // the message, is thrown.
                this.cllReturnInfo.RtnExecuteSuccess = false;
                this.cllReturnInfo.RtnLastOperateInfo = e.Message;
                throw new System.Exception(e.Message);
            }
            return dtTmp;
        }

        /// <summary>
        /// Opens its own connection and queries with a null transaction, then sets cllReturnInfo
        /// again from the returned table.
        /// </summary>
        public System.Data.DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            System.Data.DataTable dtTmp = new System.Data.DataTable();
            this.cllReturnInfo.RtnExecuteSuccess = true;
            this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            this.cllReturnInfo.RtnRecordCount = -1;
            try
            {
                using (System.Data.IDbConnection objConnection = DBHelper.OpenConnection(DORLAVEX.DAL.Common.GetConnectionString()))
                {
                    dtTmp = GetDataTableByWhere(objConnection, strSelectField, strWhere, strOrderBy, null);
                    DBHelper.CloseConnection(objConnection);
                }
                this.cllReturnInfo.RtnExecuteSuccess = true;
                this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                this.cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (System.Exception e)
            {
                this.cllReturnInfo.RtnExecuteSuccess = false;
                this.cllReturnInfo.RtnLastOperateInfo = e.Message;
                throw new System.Exception(e.Message);
            }
            return dtTmp;
        }

        /// <summary>
        /// Runs the same free-form select as GetDataTableByWhere and converts each row into a new
        /// OrderDetailRouterS through DataTableToProperty. Properties for unselected columns stay
        /// at their defaults with their _isNull flags unset. For a later Update or Delete, the
        /// select must include ORDERID and ITEMROUTERID, since OriginalClass keys come only from
        /// columns read.
        /// </summary>
        public System.Collections.Generic.IList<DORLAVEX.Model.OrderDetailRouterS> GetListByWhere(System.Data.IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, System.Data.IDbTransaction TxObject)
        {
            System.Collections.Generic.IList<DORLAVEX.Model.OrderDetailRouterS> lstData = new System.Collections.Generic.List<DORLAVEX.Model.OrderDetailRouterS>();
            this.cllReturnInfo.RtnExecuteSuccess = true;
            this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            this.cllReturnInfo.RtnRecordCount = -1;
            try
            {
                System.Data.DataTable dtTmp = new System.Data.DataTable();
                System.Text.StringBuilder strSQLCmd = new System.Text.StringBuilder();
                strSQLCmd.Append(" Select " + strSelectField + " From ORDERDETAILROUTERS");
                if (strWhere.Length > 0)
                {
                    strSQLCmd.Append(" Where ");
                    strSQLCmd.Append(strWhere);
                }
                if (strOrderBy.Length > 0)
                {
                    strSQLCmd.Append(" Order By ");
                    strSQLCmd.Append(strOrderBy);
                }
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSQLCmd.ToString(), TxObject);
                for (int i = 0; i < dtTmp.Rows.Count; i++)
                {
                    DORLAVEX.Model.OrderDetailRouterS objOrderDetailRouterS = new DORLAVEX.Model.OrderDetailRouterS();
                    // Each object's RtnRowStatus comes from its row's state as the helper returned
                    // it, with blnView true.
                    DataTableToProperty(dtTmp, i, objOrderDetailRouterS, true);
                    lstData.Add(objOrderDetailRouterS);
                }

                this.cllReturnInfo.RtnExecuteSuccess = true;
                this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                this.cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (System.Exception e)
            {
                this.cllReturnInfo.RtnExecuteSuccess = false;
                this.cllReturnInfo.RtnLastOperateInfo = e.Message;
                throw new System.Exception(e.Message);
            }
            return lstData;
        }

        /// <summary>
        /// Opens its own connection and queries with a null transaction, rethrowing errors after
        /// recording them in cllReturnInfo.
        /// </summary>
        public System.Collections.Generic.IList<DORLAVEX.Model.OrderDetailRouterS> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            System.Collections.Generic.IList<DORLAVEX.Model.OrderDetailRouterS> lstData = new System.Collections.Generic.List<DORLAVEX.Model.OrderDetailRouterS>();
            this.cllReturnInfo.RtnExecuteSuccess = true;
            this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            this.cllReturnInfo.RtnRecordCount = -1;
            try
            {
                using (System.Data.IDbConnection objConnection = DBHelper.OpenConnection(DORLAVEX.DAL.Common.GetConnectionString()))
                {
                    lstData = GetListByWhere(objConnection, strSelectField, strWhere, strOrderBy, null);
                    DBHelper.CloseConnection(objConnection);
                }
                this.cllReturnInfo.RtnExecuteSuccess = true;
                this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // Here RtnRecordCount is the list length, which equals the row count of the inner
                // query since one object is made per row.
                this.cllReturnInfo.RtnRecordCount = lstData.Count;
            }
            catch (System.Exception e)
            {
                this.cllReturnInfo.RtnExecuteSuccess = false;
                this.cllReturnInfo.RtnLastOperateInfo = e.Message;
                throw new System.Exception(e.Message);
            }
            return lstData;
        }

        /// <summary>
        /// Returns the ITEMROUTERID that follows strItemRouterID within the given ORDERID, or the
        /// last one when strItemRouterID is empty or only spaces. strAndWhere must be empty or
        /// start with ' And ', because both branches append it right after a WHERE condition.
        /// Example with R1, R2 and R3 stored: 'R2' gives 'R3', 'R3' gives 'R3' (no larger key), and
        /// '' gives 'R3'.
        /// </summary>
        public string ValueNext(string strOrderID, string strItemRouterID, string strAndWhere)
        {
            System.Text.StringBuilder strSQLCmd = new System.Text.StringBuilder();
            System.Data.DataTable dtTmp = new System.Data.DataTable();
            // A null strItemRouterID throws from Trim. This method has no catch, so that and any
            // query error reach the caller.
            if (strItemRouterID.Trim().Length > 0)
            {
                strSQLCmd.Append(" Select " + "  Min " + " ( " + "ITEMROUTERID" + " )  as ITEMROUTERID");
                strSQLCmd.Append(" From ORDERDETAILROUTERS");
                // The smallest key greater than the current one is the next key in the database's
                // ordering of ITEMROUTERID.
                strSQLCmd.Append(" Where ITEMROUTERID > " + DBHelper.FormatString(strItemRouterID));
                // The ORDERID condition is placed after the caller's extra conditions. With
                // strAndWhere empty the text ends 'Where ITEMROUTERID > X And ORDERID = Y', where
                // X and Y are the FormatString results.
                strAndWhere = strAndWhere + " And ORDERID = " + DBHelper.FormatString(strOrderID);

            }
            else
            {
                strSQLCmd.Append(" Select " + "  Max " + " ( " + "ITEMROUTERID" + " )  as ITEMROUTERID");
                strSQLCmd.Append(" From ORDERDETAILROUTERS");
                // With no current key, the largest ITEMROUTERID for the ORDERID is the last key,
                // and strAndWhere follows the ORDERID condition.
                strAndWhere = " Where ORDERID = " + DBHelper.FormatString(strOrderID) + strAndWhere;

            }
            // Uses a new connection from the connection string rather than a caller's connection,
            // so the query runs outside any transaction the caller holds.
            dtTmp = DBHelper.GetTableByConnectString(DORLAVEX.DAL.Common.GetConnectionString(), strSQLCmd.ToString() + strAndWhere);
            if (dtTmp.Rows.Count == 0)
            {
                return strItemRouterID;
            }
            else
            {
                // An aggregate over no matching rows yields NULL, read here as DBNull, so stepping
                // past the end returns strItemRouterID unchanged. The Rows.Count check covers a
                // helper that returns no rows at all.
                return dtTmp.Rows[0]["ITEMROUTERID"] == System.DBNull.Value ? strItemRouterID : System.Convert.ToString(dtTmp.Rows[0]["ITEMROUTERID"]);
            }
        }

        /// <summary>
        /// Mirror of ValueNext: returns the ITEMROUTERID just before strItemRouterID within the
        /// ORDERID, or the first one when strItemRouterID is blank. With R1, R2 and R3 stored: 'R2'
        /// gives 'R1', 'R1' gives 'R1', and '' gives 'R1'. strAndWhere follows the same empty-or-'
        /// And ' rule.
        /// </summary>
        public string ValueForward(string strOrderID, string strItemRouterID, string strAndWhere)
        {
            System.Text.StringBuilder strSQLCmd = new System.Text.StringBuilder();
            System.Data.DataTable dtTmp = new System.Data.DataTable();
            // As in ValueNext, a null strItemRouterID throws from Trim, and nothing here catches
            // it.
            if (strItemRouterID.Trim().Length > 0)
            {
                strSQLCmd.Append(" Select " + "  Max " + " ( " + "ITEMROUTERID" + " )  as ITEMROUTERID");
                strSQLCmd.Append(" From ORDERDETAILROUTERS");
                // The largest key smaller than the current one is the previous key.
                strSQLCmd.Append(" Where ITEMROUTERID < " + DBHelper.FormatString(strItemRouterID));
                strAndWhere = strAndWhere + " And ORDERID = " + DBHelper.FormatString(strOrderID);

            }
            else
            {
                // With no current key, the smallest ITEMROUTERID for the ORDERID is the first key.
                strSQLCmd.Append(" Select " + "  Min " + " ( " + "ITEMROUTERID" + " )  as ITEMROUTERID");
                strSQLCmd.Append(" From ORDERDETAILROUTERS");
                strAndWhere = " Where ORDERID = " + DBHelper.FormatString(strOrderID) + strAndWhere;

            }
            // Like ValueNext, it queries on its own connection and outside any caller transaction.
            dtTmp = DBHelper.GetTableByConnectString(DORLAVEX.DAL.Common.GetConnectionString(), strSQLCmd.ToString() + strAndWhere);
            if (dtTmp.Rows.Count == 0)
            {
                return strItemRouterID;
            }
            else
            {
                // NULL from the aggregate means there is no earlier key, so the input key is
                // returned.
                return dtTmp.Rows[0]["ITEMROUTERID"] == System.DBNull.Value ? strItemRouterID : System.Convert.ToString(dtTmp.Rows[0]["ITEMROUTERID"]);
            }
        }

        #endregion

        #region IDisposable Members

        #region IDisposable Members

        /// <summary>
        /// Records that Dispose ran; only Dispose(bool) reads it.
        /// </summary>
        private bool disposedValue = false;

        /// <summary>
        /// Dispose pattern with no resources to release: the disposing branch is empty and the
        /// method only sets disposedValue. The class never holds a connection in a field, so there
        /// is nothing to close.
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
        /// Calls Dispose(true) and suppresses finalization. Calling it more than once does no harm,
        /// because Dispose(bool) only sets the flag.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion
        #endregion


    }
}
