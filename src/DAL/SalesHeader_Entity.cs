/*
 * Maps the SALESHEADER table to and from SalesHeader model objects, and runs insert, update,
 * delete and select statements against it. Inserts, updates and deletes are built in
 * StringBuilders with bound parameters. Key lookups, filtered queries and key navigation build
 * their WHERE text from FormatString output or from strings the caller supplies. Each operation
 * has an overload that takes the caller's connection and transaction, and one that opens its own
 * connection. DataTableToProperty turns a DataRow into a model plus an OriginalClass snapshot;
 * that snapshot's SalesID becomes the WHERE key of later updates and deletes, and its RtnRowStatus
 * drives Save.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using DORLAVEX.Model;

namespace DORLAVEX.DAL
{
    //DAL:DataAccessLayer
    public class SalesHeader_Entity : IDisposable
    {
        #region 方法

        /// <summary>
        /// The query methods (GetDataTableByKey, GetDataTableByWhere, GetListByWhere) record their
        /// outcome here, so after such a call the caller reads success, message and row count from
        /// this field. Insert, Delete, Update and Save declare a local of the same name and return
        /// that instead, so they leave this field untouched.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();

        #region Insert


        /// <summary>
        /// 插入
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Insert(System.Data.IDbConnection CnObject, DORLAVEX.Model.SalesHeader objSalesHeader, System.Data.IDbTransaction TxObject)
        {
            // Inserts one SALESHEADER row with all eighteen columns on the caller's connection,
            // enlisting in TxObject when one is given. Exceptions are caught, so failure shows up
            // as RtnExecuteSuccess false with the exception message rather than as a throw.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            // -1 marks "no statement ran". It survives only if building the statement or running
            // it throws before the helper returns a count.
            cllReturnInfo.RtnRecordCount = -1;
            // Collects the bound parameters. Each name added below must match a placeholder in the
            // VALUES list exactly, or the command will carry an unmatched parameter.
            System.Collections.Generic.List<System.Data.IDataParameter> ObjectParameterList = new System.Collections.Generic.List<System.Data.IDataParameter>();

            try
            {
                System.Text.StringBuilder ObjectInsertSQL = new System.Text.StringBuilder();

                // The column list and the VALUES placeholder list are written in the same order,
                // so column k receives placeholder k. Adding a column means adding it to both
                // lists and adding a parameter below.
                ObjectInsertSQL.Append(" Insert Into SALESHEADER");
                ObjectInsertSQL.Append(" ( ");
                ObjectInsertSQL.Append("SALESID , ");
                ObjectInsertSQL.Append("SALESNO , ");
                ObjectInsertSQL.Append("SALESDATE , ");
                ObjectInsertSQL.Append("SALESBY , ");
                ObjectInsertSQL.Append("CUSTOMERNAME , ");
                ObjectInsertSQL.Append("CRMNO , ");
                ObjectInsertSQL.Append("COUNTRY , ");
                ObjectInsertSQL.Append("DESTINATIONADDR , ");
                ObjectInsertSQL.Append("TRANSPORTCOMPANY , ");
                ObjectInsertSQL.Append("DELIVERYTYPE , ");
                ObjectInsertSQL.Append("DELIVERYAMT , ");
                ObjectInsertSQL.Append("REMARK , ");
                ObjectInsertSQL.Append("CREATEBY , ");
                ObjectInsertSQL.Append("CREATEDATE , ");
                ObjectInsertSQL.Append("UPDATEDBY , ");
                ObjectInsertSQL.Append("UPDATEDDATE , ");
                ObjectInsertSQL.Append("DOORAMT , ");
                ObjectInsertSQL.Append("CUSTOMERSOURCE");
                ObjectInsertSQL.Append(" ) ");
                ObjectInsertSQL.Append(" Values ");
                ObjectInsertSQL.Append(" ( ");
                // Placeholders follow the column list one for one, from @SALESID through
                // @CUSTOMERSOURCE.
                ObjectInsertSQL.Append("@SALESID , ");
                ObjectInsertSQL.Append("@SALESNO , ");
                ObjectInsertSQL.Append("@SALESDATE , ");
                ObjectInsertSQL.Append("@SALESBY , ");
                ObjectInsertSQL.Append("@CUSTOMERNAME , ");
                ObjectInsertSQL.Append("@CRMNO , ");
                ObjectInsertSQL.Append("@COUNTRY , ");
                ObjectInsertSQL.Append("@DESTINATIONADDR , ");
                ObjectInsertSQL.Append("@TRANSPORTCOMPANY , ");
                ObjectInsertSQL.Append("@DELIVERYTYPE , ");
                ObjectInsertSQL.Append("@DELIVERYAMT , ");
                ObjectInsertSQL.Append("@REMARK , ");
                ObjectInsertSQL.Append("@CREATEBY , ");
                ObjectInsertSQL.Append("@CREATEDATE , ");
                ObjectInsertSQL.Append("@UPDATEDBY , ");
                ObjectInsertSQL.Append("@UPDATEDDATE , ");
                ObjectInsertSQL.Append("@DOORAMT , ");
                ObjectInsertSQL.Append("@CUSTOMERSOURCE , ");
                // The last placeholder is appended with the same " , " separator as the others, so
                // this test is true here and strips the trailing three characters. Example:
                // "...@DOORAMT , @CUSTOMERSOURCE , " becomes "...@DOORAMT , @CUSTOMERSOURCE", and
                // then " ) " closes the list.
                if (ObjectInsertSQL.ToString().Substring(ObjectInsertSQL.Length - " , ".Length, " , ".Length) == " , ")
                {
                    ObjectInsertSQL.Remove(ObjectInsertSQL.Length - " , ".Length, " , ".Length);
                }
                // Closes the VALUES list after the trailing separator has been removed, giving a
                // complete "Insert Into SALESHEADER ( ... ) Values ( ... )" statement.
                ObjectInsertSQL.Append(" ) ");

                // Every column is bound from the model property as it stands; the mblnXxx_isNull
                // flags are not read here. A header whose DeliveryAmt was loaded from a NULL
                // column therefore passes 0, the value DataTableToProperty stored for it.
                ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@SALESID", DbType.String, objSalesHeader.SalesID, false));
                ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@SALESNO", DbType.String, objSalesHeader.SalesNo, false));
                // Date columns are bound as DbType.DateTime. A header loaded with a NULL SALESDATE
                // carries DBHelper.DateEmpty, and that value is what gets passed.
                ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@SALESDATE", DbType.DateTime, objSalesHeader.SalesDate, false));
                ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@SALESBY", DbType.String, objSalesHeader.SalesBy, false));
                ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@CUSTOMERNAME", DbType.String, objSalesHeader.CustomerName, false));
                ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@CRMNO", DbType.String, objSalesHeader.CRMNo, false));
                ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@COUNTRY", DbType.String, objSalesHeader.Country, false));
                ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@DESTINATIONADDR", DbType.String, objSalesHeader.DestinationAddr, false));
                ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@TRANSPORTCOMPANY", DbType.String, objSalesHeader.TransportCompany, false));
                ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@DELIVERYTYPE", DbType.String, objSalesHeader.DeliveryType, false));
                // Amount columns are bound as DbType.Decimal. DELIVERYAMT and DOORAMT are the only
                // two decimal fields in this table.
                ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@DELIVERYAMT", DbType.Decimal, objSalesHeader.DeliveryAmt, false));
                ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@REMARK", DbType.String, objSalesHeader.Remark, false));
                ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", DbType.String, objSalesHeader.CreateBy, false));
                ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", DbType.DateTime, objSalesHeader.CreateDate, false));
                ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objSalesHeader.UpdatedBy, false));
                ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objSalesHeader.UpdatedDate, false));
                ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@DOORAMT", DbType.Decimal, objSalesHeader.DoorAmt, false));
                ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@CUSTOMERSOURCE", DbType.String, objSalesHeader.CustomerSource, false));
                // RtnRecordCount takes whatever count DBHelper.RunCommandByIDBConnection returns
                // for the statement. The transaction is passed through unchanged, so with a null
                // TxObject the command runs outside any transaction.
                cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, ObjectInsertSQL.ToString(), ObjectParameterList, TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
            }
            catch (System.Exception Er)
            {
                // Any failure, including a null objSalesHeader reaching the parameter lines, ends
                // here. RtnRecordCount stays -1 and the message is returned to the caller.
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = Er.Message;
            }
            return cllReturnInfo;
        }

        /// <summary>
        /// 插入
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.SalesHeader objSalesHeader)
        {
            // Convenience overload that runs the connection-taking Insert on a connection of its
            // own, built from Common.GetConnectionString, with no transaction.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {                
                // The using block disposes the connection even if the inner call throws. The inner
                // call catches its own exceptions, so in practice this guards opening the
                // connection.
                using (System.Data.IDbConnection ObjectCn = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Replaces the locally prepared ReturnInfo with the inner result, so the
                    // caller sees the inner Insert's success flag, message and count.
                    cllReturnInfo = Insert(ObjectCn, objSalesHeader, null);
                    // The connection is closed explicitly before the using block disposes it.
                    DBHelper.CloseConnection(ObjectCn);
                }
            }
            catch (System.Exception Er)
            {
                // Reached mainly when opening or closing the connection fails. A failed insert
                // itself already comes back as a ReturnInfo with RtnExecuteSuccess false.
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = Er.Message;
            }
            return cllReturnInfo;
        }
        #endregion

        #region Delete
        /// <summary>
        /// 删除
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Delete(System.Data.IDbConnection CnObject, DORLAVEX.Model.SalesHeader objSalesHeader, System.Data.IDbTransaction TxObject)
        {
            // Deletes the one row whose SALESID equals the key held in the header's OriginalClass,
            // on the caller's connection and transaction.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            System.Collections.Generic.List<System.Data.IDataParameter> ObjectParameterList = new System.Collections.Generic.List<System.Data.IDataParameter>();

            try
            {
                System.Text.StringBuilder ObjectDeleteSQL = new System.Text.StringBuilder();

                ObjectDeleteSQL.Append(" Delete From SALESHEADER");
                ObjectDeleteSQL.Append(" Where ");
                // Matches on the loaded key, not the current SalesID property, so a header whose
                // SalesID was edited after loading still deletes the row it came from.
                ObjectDeleteSQL.Append("SALESID =  @OriginalClassSALESID");
            // OriginalClass must be set, as DataTableToProperty does. Otherwise reading SalesID
            // from it throws, and the catch below reports the failure.
            ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassSALESID", DbType.String, objSalesHeader.OriginalClass.SalesID));
            // RtnRecordCount is the helper's count for the DELETE. The code does not check it, so
            // a key that matches nothing still reports success.
            cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, ObjectDeleteSQL.ToString(), ObjectParameterList, TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
            }
            catch (System.Exception Er)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = Er.Message;
            }
            return cllReturnInfo;
        }

        /// <summary>
        /// 删除
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.SalesHeader objSalesHeader)
        {
            // Convenience overload that opens a connection, deletes without a transaction, and
            // returns the inner ReturnInfo.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {                
                using (System.Data.IDbConnection ObjectCn = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The inner Delete's ReturnInfo replaces the local one, including its record
                    // count.
                    cllReturnInfo = Delete(ObjectCn, objSalesHeader, null);
                    DBHelper.CloseConnection(ObjectCn);
                }
            }
            catch (System.Exception Er)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = Er.Message;
            }
            return cllReturnInfo;
        }

        /// <summary>
        /// 条件删除
        /// </summary>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(System.Data.IDbConnection CnObject, string strWhere, System.Data.IDbTransaction TxObject)
        {
            // Deletes every SALESHEADER row matching a caller-written condition. strWhere is
            // appended verbatim after " Where ", with no parameters.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                System.Text.StringBuilder ObjectDeleteSQL = new System.Text.StringBuilder();

                ObjectDeleteSQL.Append(" Delete From SALESHEADER");

                // An empty strWhere omits the Where clause entirely, so the statement becomes "
                // Delete From SALESHEADER" and removes every row. A null strWhere throws on
                // .Length, and the catch below returns that as a failure.
                if (strWhere.Length > 0)
                {
                    ObjectDeleteSQL.Append(" Where ");
                    ObjectDeleteSQL.Append(strWhere);
                }
                // Uses the helper overload without a parameter list, because the condition text is
                // the whole filter.
                cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, ObjectDeleteSQL.ToString(), TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
            }
            catch (System.Exception Er)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = Er.Message;
            }
            return cllReturnInfo;
        }

        /// <summary>
        /// 条件删除
        /// </summary>
        public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            // Convenience overload that opens its own connection and deletes by condition without
            // a transaction. The same empty-string rule applies: an empty strWhere clears the
            // table.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                using (System.Data.IDbConnection ObjectCn = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    cllReturnInfo = DeleteByWhere(ObjectCn, strWhere, null);
                    DBHelper.CloseConnection(ObjectCn);
                }
            }
            catch (System.Exception Er)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = Er.Message;
            }
            return cllReturnInfo;
        }
        #endregion

        #region Update
        /// <summary>
        /// 修改
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Update(System.Data.IDbConnection CnObject, DORLAVEX.Model.SalesHeader objSalesHeader, System.Data.IDbTransaction TxObject)
        {
            // Builds an UPDATE that sets only the columns whose mblnXxx_Changed flag is true. It
            // matches the row by OriginalClass.SalesID, runs on the caller's connection and
            // transaction, and skips the database entirely when no flag is set.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            // Becomes true as soon as any column is added to the SET list. It decides at the end
            // whether the statement is run at all.
            bool blnChange = false;

            System.Collections.Generic.List<System.Data.IDataParameter> ObjectParameterList = new System.Collections.Generic.List<System.Data.IDataParameter>();
            try
            {
                System.Text.StringBuilder ObjectUpdateSQL = new System.Text.StringBuilder();

                ObjectUpdateSQL.Append(" Update SALESHEADER");
                ObjectUpdateSQL.Append(" Set ");

                // Each changed flag appends one "COLUMN = @COLUMN , " clause. The SET list
                // therefore holds exactly the changed columns, in this fixed order.
                if (objSalesHeader.mblnSalesID_Changed)
                {
                    blnChange = true;
                    // SALESID can itself be assigned here. Because the WHERE clause uses the
                    // original key, this changes the primary key of the existing row instead of
                    // targeting a different row.
                    ObjectUpdateSQL.Append("SALESID =  @SALESID , ");
                }



                if (objSalesHeader.mblnSalesNo_Changed)
                {
                    blnChange = true;
                    ObjectUpdateSQL.Append("SALESNO =  @SALESNO , ");
                }



                if (objSalesHeader.mblnSalesDate_Changed)
                {
                    blnChange = true;
                    ObjectUpdateSQL.Append("SALESDATE =  @SALESDATE , ");
                }



                if (objSalesHeader.mblnSalesBy_Changed)
                {
                    blnChange = true;
                    ObjectUpdateSQL.Append("SALESBY =  @SALESBY , ");
                }



                if (objSalesHeader.mblnCustomerName_Changed)
                {
                    blnChange = true;
                    ObjectUpdateSQL.Append("CUSTOMERNAME =  @CUSTOMERNAME , ");
                }



                if (objSalesHeader.mblnCRMNo_Changed)
                {
                    blnChange = true;
                    ObjectUpdateSQL.Append("CRMNO =  @CRMNO , ");
                }



                if (objSalesHeader.mblnCountry_Changed)
                {
                    blnChange = true;
                    ObjectUpdateSQL.Append("COUNTRY =  @COUNTRY , ");
                }



                if (objSalesHeader.mblnDestinationAddr_Changed)
                {
                    blnChange = true;
                    ObjectUpdateSQL.Append("DESTINATIONADDR =  @DESTINATIONADDR , ");
                }



                if (objSalesHeader.mblnTransportCompany_Changed)
                {
                    blnChange = true;
                    ObjectUpdateSQL.Append("TRANSPORTCOMPANY =  @TRANSPORTCOMPANY , ");
                }



                if (objSalesHeader.mblnDeliveryType_Changed)
                {
                    blnChange = true;
                    ObjectUpdateSQL.Append("DELIVERYTYPE =  @DELIVERYTYPE , ");
                }



                // Amount changes take the same path as text columns; only the DbType of the
                // matching parameter further down differs.
                if (objSalesHeader.mblnDeliveryAmt_Changed)
                {
                    blnChange = true;
                    ObjectUpdateSQL.Append("DELIVERYAMT =  @DELIVERYAMT , ");
                }



                if (objSalesHeader.mblnRemark_Changed)
                {
                    blnChange = true;
                    ObjectUpdateSQL.Append("REMARK =  @REMARK , ");
                }



                if (objSalesHeader.mblnCreateBy_Changed)
                {
                    blnChange = true;
                    ObjectUpdateSQL.Append("CREATEBY =  @CREATEBY , ");
                }



                // Audit columns such as CREATEDATE are written only when their own flag is set;
                // nothing here stamps them automatically.
                if (objSalesHeader.mblnCreateDate_Changed)
                {
                    blnChange = true;
                    ObjectUpdateSQL.Append("CREATEDATE =  @CREATEDATE , ");
                }



                if (objSalesHeader.mblnUpdatedBy_Changed)
                {
                    blnChange = true;
                    ObjectUpdateSQL.Append("UPDATEDBY =  @UPDATEDBY , ");
                }



                if (objSalesHeader.mblnUpdatedDate_Changed)
                {
                    blnChange = true;
                    ObjectUpdateSQL.Append("UPDATEDDATE =  @UPDATEDDATE , ");
                }



                if (objSalesHeader.mblnDoorAmt_Changed)
                {
                    blnChange = true;
                    ObjectUpdateSQL.Append("DOORAMT =  @DOORAMT , ");
                }



                // This is the last SET candidate, so if it is included it is the clause whose
                // trailing separator gets trimmed next.
                if (objSalesHeader.mblnCustomerSource_Changed)
                {
                    blnChange = true;
                    ObjectUpdateSQL.Append("CUSTOMERSOURCE =  @CUSTOMERSOURCE , ");
                }


                // Strips the trailing " , " left by the last clause. Example: with only SalesNo
                // and Remark changed, the text " Update SALESHEADER Set SALESNO =  @SALESNO ,
                // REMARK =  @REMARK , " ends in " , " and is trimmed. With nothing changed it ends
                // in " Set ", the test fails and nothing is removed; the statement is not run in
                // that case anyway.
                if (ObjectUpdateSQL.ToString().Substring(ObjectUpdateSQL.Length - " , ".Length, " , ".Length) == " , ")
                {
                    ObjectUpdateSQL.Remove(ObjectUpdateSQL.Length - " , ".Length, " , ".Length);
                }
                // The WHERE clause is added after trimming so that the separator test only ever
                // sees the SET list.
                ObjectUpdateSQL.Append(" Where ");
                ObjectUpdateSQL.Append("SALESID =  @OriginalClassSALESID");
                // The parameter blocks repeat the flag tests in the same order as the SET clauses,
                // so every placeholder in the text gets exactly one parameter. Keep the two
                // sequences in step when adding or removing a column.
                if (objSalesHeader.mblnSalesID_Changed)
                {
                    ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@SALESID", DbType.String, objSalesHeader.SalesID));
                }



                if (objSalesHeader.mblnSalesNo_Changed)
                {
                    ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@SALESNO", DbType.String, objSalesHeader.SalesNo));
                }



                if (objSalesHeader.mblnSalesDate_Changed)
                {
                    ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@SALESDATE", DbType.DateTime, objSalesHeader.SalesDate));
                }



                if (objSalesHeader.mblnSalesBy_Changed)
                {
                    ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@SALESBY", DbType.String, objSalesHeader.SalesBy));
                }



                if (objSalesHeader.mblnCustomerName_Changed)
                {
                    ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@CUSTOMERNAME", DbType.String, objSalesHeader.CustomerName));
                }



                if (objSalesHeader.mblnCRMNo_Changed)
                {
                    ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@CRMNO", DbType.String, objSalesHeader.CRMNo));
                }



                if (objSalesHeader.mblnCountry_Changed)
                {
                    ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@COUNTRY", DbType.String, objSalesHeader.Country));
                }



                if (objSalesHeader.mblnDestinationAddr_Changed)
                {
                    ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@DESTINATIONADDR", DbType.String, objSalesHeader.DestinationAddr));
                }



                if (objSalesHeader.mblnTransportCompany_Changed)
                {
                    ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@TRANSPORTCOMPANY", DbType.String, objSalesHeader.TransportCompany));
                }



                if (objSalesHeader.mblnDeliveryType_Changed)
                {
                    ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@DELIVERYTYPE", DbType.String, objSalesHeader.DeliveryType));
                }



                if (objSalesHeader.mblnDeliveryAmt_Changed)
                {
                    // The decimal DeliveryAmt is bound only when its changed flag is set,
                    // mirroring the DELIVERYAMT clause above.
                    ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@DELIVERYAMT", DbType.Decimal, objSalesHeader.DeliveryAmt));
                }



                if (objSalesHeader.mblnRemark_Changed)
                {
                    ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@REMARK", DbType.String, objSalesHeader.Remark));
                }



                if (objSalesHeader.mblnCreateBy_Changed)
                {
                    ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", DbType.String, objSalesHeader.CreateBy));
                }



                if (objSalesHeader.mblnCreateDate_Changed)
                {
                    ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", DbType.DateTime, objSalesHeader.CreateDate));
                }



                if (objSalesHeader.mblnUpdatedBy_Changed)
                {
                    ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objSalesHeader.UpdatedBy));
                }



                if (objSalesHeader.mblnUpdatedDate_Changed)
                {
                    ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objSalesHeader.UpdatedDate));
                }



                if (objSalesHeader.mblnDoorAmt_Changed)
                {
                    ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@DOORAMT", DbType.Decimal, objSalesHeader.DoorAmt));
                }



                if (objSalesHeader.mblnCustomerSource_Changed)
                {
                    ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@CUSTOMERSOURCE", DbType.String, objSalesHeader.CustomerSource));
                }

                // Always added, because the WHERE clause is always present. If OriginalClass is
                // null this line throws, and the catch records the failure.
                ObjectParameterList.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassSALESID", DbType.String, objSalesHeader.OriginalClass.SalesID));

            // Runs the UPDATE only when at least one column was flagged. For example, a header
            // loaded and saved untouched yields RtnRecordCount 0 with success true, and no round
            // trip to the database.
            if (blnChange)
            {
                cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, ObjectUpdateSQL.ToString(), ObjectParameterList, TxObject);
            }
            else
            {
                // 0 here means nothing needed writing. It is distinct from -1, which remains only
                // when an exception interrupts the method.
                cllReturnInfo.RtnRecordCount = 0;
            }
                cllReturnInfo.RtnExecuteSuccess = true;
            }
            catch (System.Exception Er)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = Er.Message;
            }
            return cllReturnInfo;
        }

        /// <summary>
        /// 修改
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.SalesHeader objSalesHeader)
        {
            // Convenience overload: opens a connection, updates without a transaction, and returns
            // the inner ReturnInfo.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                // The connection lives only for this single UPDATE; the inner method handles its
                // own exceptions.
                using (System.Data.IDbConnection ObjectCn = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    cllReturnInfo = Update(ObjectCn, objSalesHeader, null);
                    DBHelper.CloseConnection(ObjectCn);
                }
            }
            catch (System.Exception Er)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = Er.Message;
            }
            return cllReturnInfo;
        }
        #endregion

        #region Property
      

        /// <summary>
        /// 将DataTable转换为类(同时自动转换Domain类型)
        /// </summary>
        public void DataTableToProperty(System.Data.DataTable dtTmp, int intRow, DORLAVEX.Model.SalesHeader objSalesHeader, bool blnView)
        {
            // Fills objSalesHeader from row intRow of dtTmp. It also builds a fresh OriginalClass
            // holding the row's Original-version values, which Update and Delete later use as the
            // WHERE key. Any previous OriginalClass on the object is replaced.
            objSalesHeader.OriginalClass = new DORLAVEX.Model.SalesHeader();
            // The snapshot object is marked Unchanged; only the outer object takes its status from
            // the DataRow.
            objSalesHeader.OriginalClass.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;

            // The outer object's mblnObjectInit_Flag is set to the caller's blnView for the
            // duration of the fill, while the snapshot always gets true. Both are reset to false
            // when the fill ends.
            objSalesHeader.mblnObjectInit_Flag = blnView;
            objSalesHeader.OriginalClass.mblnObjectInit_Flag = true;

            #region RowStatus
            // Translates the DataRow's RowState into the model's RtnRowStatus, which Save and the
            // batch savers use to choose DELETE, UPDATE or INSERT.
            switch (dtTmp.Rows[intRow].RowState)
            {
                case System.Data.DataRowState.Deleted:
                    // Deleted rows become Deleted, so the Deleted branch of Save issues a DELETE
                    // using the snapshot key.
                    objSalesHeader.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Deleted;
                    break;
                case System.Data.DataRowState.Added:
                    // Added rows become New. The per-column history blocks below skip the Original
                    // reads for New rows.
                    objSalesHeader.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
                    break;
                case System.Data.DataRowState.Modified:
                    // Modified rows become Modified, which Save routes to Update.
                    objSalesHeader.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    break;
                case System.Data.DataRowState.Unchanged:
                    // Unchanged rows become Unchanged, for which Save issues no statement.
                    objSalesHeader.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;
                    break;
                case System.Data.DataRowState.Detached | System.Data.DataRowState.Unchanged:
                    break;
            }
            #endregion

            #region SalesID
            // Each column is copied only if the table has it. A table selected with a partial
            // field list, such as "SALESID,SALESNO", fills only those fields and leaves the rest
            // at the model's defaults.
            if (dtTmp.Columns.Contains("SALESID"))
            {
               // GeVersion picks the Original version for deleted rows, because a deleted
               // DataRow's Current values cannot be read. Every other state reads Current.
               if (dtTmp.Rows[intRow]["SALESID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    // A database NULL is recorded in the _isNull flag, and the field gets
                    // DBHelper.StringEmpty. The flag is what tells a NULL apart from a real empty
                    // value.
                    objSalesHeader.mblnSalesID_isNull = true;
                    objSalesHeader.SalesID = DBHelper.StringEmpty;
                }
                else
                {
                    objSalesHeader.mblnSalesID_isNull = false;
                    objSalesHeader.SalesID = System.Convert.ToString(dtTmp.Rows[intRow]["SALESID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #region mblnHistory
                // Original values are read only for rows that are not New. An Added DataRow has no
                // Original version, so reading one would throw. For New rows the snapshot keeps
                // the defaults of a fresh SalesHeader.
                if (objSalesHeader.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                   // The snapshot's SalesID filled here is the value Delete and Update bind to
                   // @OriginalClassSALESID.
                   if (dtTmp.Rows[intRow]["SALESID", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSalesHeader.OriginalClass.mblnSalesID_isNull = true;
                        objSalesHeader.OriginalClass.SalesID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objSalesHeader.OriginalClass.mblnSalesID_isNull = false;
                        objSalesHeader.OriginalClass.SalesID = System.Convert.ToString(dtTmp.Rows[intRow]["SALESID", System.Data.DataRowVersion.Original]);
                    }
                }
                #endregion
            }
            #endregion


            #region SalesNo
            if (dtTmp.Columns.Contains("SALESNO"))
            {
               if (dtTmp.Rows[intRow]["SALESNO", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnSalesNo_isNull = true;
                    objSalesHeader.SalesNo = DBHelper.StringEmpty;
                }
                else
                {
                    objSalesHeader.mblnSalesNo_isNull = false;
                    objSalesHeader.SalesNo = System.Convert.ToString(dtTmp.Rows[intRow]["SALESNO", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #region mblnHistory
                if (objSalesHeader.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                   if (dtTmp.Rows[intRow]["SALESNO", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSalesHeader.OriginalClass.mblnSalesNo_isNull = true;
                        objSalesHeader.OriginalClass.SalesNo = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objSalesHeader.OriginalClass.mblnSalesNo_isNull = false;
                        objSalesHeader.OriginalClass.SalesNo = System.Convert.ToString(dtTmp.Rows[intRow]["SALESNO", System.Data.DataRowVersion.Original]);
                    }
                }
                #endregion
            }
            #endregion


            #region SalesDate
            // Dates follow the same pattern; a NULL becomes DBHelper.DateEmpty with
            // mblnSalesDate_isNull set.
            if (dtTmp.Columns.Contains("SALESDATE"))
            {
               if (dtTmp.Rows[intRow]["SALESDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnSalesDate_isNull = true;
                    objSalesHeader.SalesDate = DBHelper.DateEmpty;
                }
                else
                {
                    objSalesHeader.mblnSalesDate_isNull = false;
                    // Convert.ToDateTime turns the stored value into a DateTime; a value that
                    // cannot be converted throws out of this method to the caller.
                    objSalesHeader.SalesDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["SALESDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #region mblnHistory
                if (objSalesHeader.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                   if (dtTmp.Rows[intRow]["SALESDATE", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        // The snapshot mirrors the null handling of the current value, so a NULL
                        // original SALESDATE also reads as DateEmpty with the flag set.
                        objSalesHeader.OriginalClass.mblnSalesDate_isNull = true;
                        objSalesHeader.OriginalClass.SalesDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objSalesHeader.OriginalClass.mblnSalesDate_isNull = false;
                        objSalesHeader.OriginalClass.SalesDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["SALESDATE", System.Data.DataRowVersion.Original]);
                    }
                }
                #endregion
            }
            #endregion


            #region SalesBy
            if (dtTmp.Columns.Contains("SALESBY"))
            {
               if (dtTmp.Rows[intRow]["SALESBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnSalesBy_isNull = true;
                    objSalesHeader.SalesBy = DBHelper.StringEmpty;
                }
                else
                {
                    objSalesHeader.mblnSalesBy_isNull = false;
                    objSalesHeader.SalesBy = System.Convert.ToString(dtTmp.Rows[intRow]["SALESBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #region mblnHistory
                if (objSalesHeader.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                   if (dtTmp.Rows[intRow]["SALESBY", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSalesHeader.OriginalClass.mblnSalesBy_isNull = true;
                        objSalesHeader.OriginalClass.SalesBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objSalesHeader.OriginalClass.mblnSalesBy_isNull = false;
                        objSalesHeader.OriginalClass.SalesBy = System.Convert.ToString(dtTmp.Rows[intRow]["SALESBY", System.Data.DataRowVersion.Original]);
                    }
                }
                #endregion
            }
            #endregion


            #region CustomerName
            if (dtTmp.Columns.Contains("CUSTOMERNAME"))
            {
               if (dtTmp.Rows[intRow]["CUSTOMERNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnCustomerName_isNull = true;
                    objSalesHeader.CustomerName = DBHelper.StringEmpty;
                }
                else
                {
                    objSalesHeader.mblnCustomerName_isNull = false;
                    objSalesHeader.CustomerName = System.Convert.ToString(dtTmp.Rows[intRow]["CUSTOMERNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #region mblnHistory
                if (objSalesHeader.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                   if (dtTmp.Rows[intRow]["CUSTOMERNAME", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSalesHeader.OriginalClass.mblnCustomerName_isNull = true;
                        objSalesHeader.OriginalClass.CustomerName = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objSalesHeader.OriginalClass.mblnCustomerName_isNull = false;
                        objSalesHeader.OriginalClass.CustomerName = System.Convert.ToString(dtTmp.Rows[intRow]["CUSTOMERNAME", System.Data.DataRowVersion.Original]);
                    }
                }
                #endregion
            }
            #endregion


            #region CRMNo
            if (dtTmp.Columns.Contains("CRMNO"))
            {
               if (dtTmp.Rows[intRow]["CRMNO", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnCRMNo_isNull = true;
                    objSalesHeader.CRMNo = DBHelper.StringEmpty;
                }
                else
                {
                    objSalesHeader.mblnCRMNo_isNull = false;
                    objSalesHeader.CRMNo = System.Convert.ToString(dtTmp.Rows[intRow]["CRMNO", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #region mblnHistory
                if (objSalesHeader.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                   if (dtTmp.Rows[intRow]["CRMNO", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSalesHeader.OriginalClass.mblnCRMNo_isNull = true;
                        objSalesHeader.OriginalClass.CRMNo = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objSalesHeader.OriginalClass.mblnCRMNo_isNull = false;
                        objSalesHeader.OriginalClass.CRMNo = System.Convert.ToString(dtTmp.Rows[intRow]["CRMNO", System.Data.DataRowVersion.Original]);
                    }
                }
                #endregion
            }
            #endregion


            #region Country
            if (dtTmp.Columns.Contains("COUNTRY"))
            {
               if (dtTmp.Rows[intRow]["COUNTRY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnCountry_isNull = true;
                    objSalesHeader.Country = DBHelper.StringEmpty;
                }
                else
                {
                    objSalesHeader.mblnCountry_isNull = false;
                    objSalesHeader.Country = System.Convert.ToString(dtTmp.Rows[intRow]["COUNTRY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #region mblnHistory
                if (objSalesHeader.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                   if (dtTmp.Rows[intRow]["COUNTRY", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSalesHeader.OriginalClass.mblnCountry_isNull = true;
                        objSalesHeader.OriginalClass.Country = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objSalesHeader.OriginalClass.mblnCountry_isNull = false;
                        objSalesHeader.OriginalClass.Country = System.Convert.ToString(dtTmp.Rows[intRow]["COUNTRY", System.Data.DataRowVersion.Original]);
                    }
                }
                #endregion
            }
            #endregion


            #region DestinationAddr
            if (dtTmp.Columns.Contains("DESTINATIONADDR"))
            {
               if (dtTmp.Rows[intRow]["DESTINATIONADDR", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnDestinationAddr_isNull = true;
                    objSalesHeader.DestinationAddr = DBHelper.StringEmpty;
                }
                else
                {
                    objSalesHeader.mblnDestinationAddr_isNull = false;
                    objSalesHeader.DestinationAddr = System.Convert.ToString(dtTmp.Rows[intRow]["DESTINATIONADDR", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #region mblnHistory
                if (objSalesHeader.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                   if (dtTmp.Rows[intRow]["DESTINATIONADDR", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSalesHeader.OriginalClass.mblnDestinationAddr_isNull = true;
                        objSalesHeader.OriginalClass.DestinationAddr = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objSalesHeader.OriginalClass.mblnDestinationAddr_isNull = false;
                        objSalesHeader.OriginalClass.DestinationAddr = System.Convert.ToString(dtTmp.Rows[intRow]["DESTINATIONADDR", System.Data.DataRowVersion.Original]);
                    }
                }
                #endregion
            }
            #endregion


            #region TransportCompany
            if (dtTmp.Columns.Contains("TRANSPORTCOMPANY"))
            {
               if (dtTmp.Rows[intRow]["TRANSPORTCOMPANY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnTransportCompany_isNull = true;
                    objSalesHeader.TransportCompany = DBHelper.StringEmpty;
                }
                else
                {
                    objSalesHeader.mblnTransportCompany_isNull = false;
                    objSalesHeader.TransportCompany = System.Convert.ToString(dtTmp.Rows[intRow]["TRANSPORTCOMPANY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #region mblnHistory
                if (objSalesHeader.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                   if (dtTmp.Rows[intRow]["TRANSPORTCOMPANY", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSalesHeader.OriginalClass.mblnTransportCompany_isNull = true;
                        objSalesHeader.OriginalClass.TransportCompany = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objSalesHeader.OriginalClass.mblnTransportCompany_isNull = false;
                        objSalesHeader.OriginalClass.TransportCompany = System.Convert.ToString(dtTmp.Rows[intRow]["TRANSPORTCOMPANY", System.Data.DataRowVersion.Original]);
                    }
                }
                #endregion
            }
            #endregion


            #region DeliveryType
            if (dtTmp.Columns.Contains("DELIVERYTYPE"))
            {
               if (dtTmp.Rows[intRow]["DELIVERYTYPE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnDeliveryType_isNull = true;
                    objSalesHeader.DeliveryType = DBHelper.StringEmpty;
                }
                else
                {
                    objSalesHeader.mblnDeliveryType_isNull = false;
                    objSalesHeader.DeliveryType = System.Convert.ToString(dtTmp.Rows[intRow]["DELIVERYTYPE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #region mblnHistory
                if (objSalesHeader.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                   if (dtTmp.Rows[intRow]["DELIVERYTYPE", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSalesHeader.OriginalClass.mblnDeliveryType_isNull = true;
                        objSalesHeader.OriginalClass.DeliveryType = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objSalesHeader.OriginalClass.mblnDeliveryType_isNull = false;
                        objSalesHeader.OriginalClass.DeliveryType = System.Convert.ToString(dtTmp.Rows[intRow]["DELIVERYTYPE", System.Data.DataRowVersion.Original]);
                    }
                }
                #endregion
            }
            #endregion


            #region DeliveryAmt
            // Amounts map NULL to 0 with mblnDeliveryAmt_isNull true. Example: a NULL DELIVERYAMT
            // and a stored 0.00 both give DeliveryAmt 0 and differ only in the flag.
            if (dtTmp.Columns.Contains("DELIVERYAMT"))
            {
               if (dtTmp.Rows[intRow]["DELIVERYAMT", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnDeliveryAmt_isNull = true;
                    objSalesHeader.DeliveryAmt = 0;
                }
                else
                {
                    objSalesHeader.mblnDeliveryAmt_isNull = false;
                    // Convert.ToDecimal accepts any numeric column type the provider returns.
                    objSalesHeader.DeliveryAmt = System.Convert.ToDecimal(dtTmp.Rows[intRow]["DELIVERYAMT", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #region mblnHistory
                if (objSalesHeader.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                   if (dtTmp.Rows[intRow]["DELIVERYAMT", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSalesHeader.OriginalClass.mblnDeliveryAmt_isNull = true;
                        objSalesHeader.OriginalClass.DeliveryAmt = 0;
                    }
                    else
                    {
                        objSalesHeader.OriginalClass.mblnDeliveryAmt_isNull = false;
                        objSalesHeader.OriginalClass.DeliveryAmt = System.Convert.ToDecimal(dtTmp.Rows[intRow]["DELIVERYAMT", System.Data.DataRowVersion.Original]);
                    }
                }
                #endregion
            }
            #endregion


            #region Remark
            if (dtTmp.Columns.Contains("REMARK"))
            {
               if (dtTmp.Rows[intRow]["REMARK", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnRemark_isNull = true;
                    objSalesHeader.Remark = DBHelper.StringEmpty;
                }
                else
                {
                    objSalesHeader.mblnRemark_isNull = false;
                    objSalesHeader.Remark = System.Convert.ToString(dtTmp.Rows[intRow]["REMARK", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #region mblnHistory
                if (objSalesHeader.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                   if (dtTmp.Rows[intRow]["REMARK", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSalesHeader.OriginalClass.mblnRemark_isNull = true;
                        objSalesHeader.OriginalClass.Remark = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objSalesHeader.OriginalClass.mblnRemark_isNull = false;
                        objSalesHeader.OriginalClass.Remark = System.Convert.ToString(dtTmp.Rows[intRow]["REMARK", System.Data.DataRowVersion.Original]);
                    }
                }
                #endregion
            }
            #endregion


            #region CreateBy
            // Audit fields are copied exactly like the business fields, with no special handling
            // for who created or updated the row.
            if (dtTmp.Columns.Contains("CREATEBY"))
            {
               if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnCreateBy_isNull = true;
                    objSalesHeader.CreateBy = DBHelper.StringEmpty;
                }
                else
                {
                    objSalesHeader.mblnCreateBy_isNull = false;
                    objSalesHeader.CreateBy = System.Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #region mblnHistory
                if (objSalesHeader.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                   if (dtTmp.Rows[intRow]["CREATEBY", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSalesHeader.OriginalClass.mblnCreateBy_isNull = true;
                        objSalesHeader.OriginalClass.CreateBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objSalesHeader.OriginalClass.mblnCreateBy_isNull = false;
                        objSalesHeader.OriginalClass.CreateBy = System.Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", System.Data.DataRowVersion.Original]);
                    }
                }
                #endregion
            }
            #endregion


            #region CreateDate
            if (dtTmp.Columns.Contains("CREATEDATE"))
            {
               if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnCreateDate_isNull = true;
                    objSalesHeader.CreateDate = DBHelper.DateEmpty;
                }
                else
                {
                    objSalesHeader.mblnCreateDate_isNull = false;
                    objSalesHeader.CreateDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #region mblnHistory
                if (objSalesHeader.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                   if (dtTmp.Rows[intRow]["CREATEDATE", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSalesHeader.OriginalClass.mblnCreateDate_isNull = true;
                        objSalesHeader.OriginalClass.CreateDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objSalesHeader.OriginalClass.mblnCreateDate_isNull = false;
                        objSalesHeader.OriginalClass.CreateDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", System.Data.DataRowVersion.Original]);
                    }
                }
                #endregion
            }
            #endregion


            #region UpdatedBy
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
               if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnUpdatedBy_isNull = true;
                    objSalesHeader.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objSalesHeader.mblnUpdatedBy_isNull = false;
                    objSalesHeader.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #region mblnHistory
                if (objSalesHeader.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                   if (dtTmp.Rows[intRow]["UPDATEDBY", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSalesHeader.OriginalClass.mblnUpdatedBy_isNull = true;
                        objSalesHeader.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objSalesHeader.OriginalClass.mblnUpdatedBy_isNull = false;
                        objSalesHeader.OriginalClass.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", System.Data.DataRowVersion.Original]);
                    }
                }
                #endregion
            }
            #endregion


            #region UpdatedDate
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
               if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnUpdatedDate_isNull = true;
                    objSalesHeader.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objSalesHeader.mblnUpdatedDate_isNull = false;
                    objSalesHeader.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #region mblnHistory
                if (objSalesHeader.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                   if (dtTmp.Rows[intRow]["UPDATEDDATE", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSalesHeader.OriginalClass.mblnUpdatedDate_isNull = true;
                        objSalesHeader.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objSalesHeader.OriginalClass.mblnUpdatedDate_isNull = false;
                        objSalesHeader.OriginalClass.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", System.Data.DataRowVersion.Original]);
                    }
                }
                #endregion
            }
            #endregion


            #region DoorAmt
            // DOORAMT is the second decimal column and uses the same NULL-to-0 mapping as
            // DELIVERYAMT.
            if (dtTmp.Columns.Contains("DOORAMT"))
            {
               if (dtTmp.Rows[intRow]["DOORAMT", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnDoorAmt_isNull = true;
                    objSalesHeader.DoorAmt = 0;
                }
                else
                {
                    objSalesHeader.mblnDoorAmt_isNull = false;
                    objSalesHeader.DoorAmt = System.Convert.ToDecimal(dtTmp.Rows[intRow]["DOORAMT", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #region mblnHistory
                if (objSalesHeader.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                   if (dtTmp.Rows[intRow]["DOORAMT", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSalesHeader.OriginalClass.mblnDoorAmt_isNull = true;
                        objSalesHeader.OriginalClass.DoorAmt = 0;
                    }
                    else
                    {
                        objSalesHeader.OriginalClass.mblnDoorAmt_isNull = false;
                        objSalesHeader.OriginalClass.DoorAmt = System.Convert.ToDecimal(dtTmp.Rows[intRow]["DOORAMT", System.Data.DataRowVersion.Original]);
                    }
                }
                #endregion
            }
            #endregion


            #region CustomerSource
            // CUSTOMERSOURCE is the last of the eighteen mapped columns; a new column needs a
            // block here, in DataTableToPropertyValue, and in the Insert and Update lists.
            if (dtTmp.Columns.Contains("CUSTOMERSOURCE"))
            {
               if (dtTmp.Rows[intRow]["CUSTOMERSOURCE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnCustomerSource_isNull = true;
                    objSalesHeader.CustomerSource = DBHelper.StringEmpty;
                }
                else
                {
                    objSalesHeader.mblnCustomerSource_isNull = false;
                    objSalesHeader.CustomerSource = System.Convert.ToString(dtTmp.Rows[intRow]["CUSTOMERSOURCE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                #region mblnHistory
                if (objSalesHeader.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                {
                   if (dtTmp.Rows[intRow]["CUSTOMERSOURCE", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objSalesHeader.OriginalClass.mblnCustomerSource_isNull = true;
                        objSalesHeader.OriginalClass.CustomerSource = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objSalesHeader.OriginalClass.mblnCustomerSource_isNull = false;
                        objSalesHeader.OriginalClass.CustomerSource = System.Convert.ToString(dtTmp.Rows[intRow]["CUSTOMERSOURCE", System.Data.DataRowVersion.Original]);
                    }
                }
                #endregion
            }
            #endregion

            // Both init flags are cleared once every available column has been assigned, ending
            // the fill for the object and its snapshot alike.
            objSalesHeader.mblnObjectInit_Flag = false;
            objSalesHeader.OriginalClass.mblnObjectInit_Flag = false;

        }

        /// <summary>
        /// 取得行的版本
        /// </summary>
        private System.Data.DataRowVersion GeVersion(System.Data.DataRowState drsValue)
        {
            // Deleted rows expose only their Original version, so that is returned for them; all
            // other states, including Added, use Current.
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
        /// 将DataTable里的当前行设置到类(不设置RowStatus)
        /// </summary>
        public void DataTableToPropertyValue(System.Data.DataTable dtTmp, int intRow, DORLAVEX.Model.SalesHeader objSalesHeader)
        {
            #region SalesID
            // Copies only the current values of row intRow into an existing header. Unlike
            // DataTableToProperty, it leaves RtnRowStatus, OriginalClass and the init flags
            // untouched, so any snapshot already on the object is kept.
            if (dtTmp.Columns.Contains("SALESID"))
            {
                // Uses GeVersion as well, so a deleted row's Original values are copied into the
                // object.
                if (dtTmp.Rows[intRow]["SALESID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnSalesID_isNull = true;
                    objSalesHeader.SalesID = DBHelper.StringEmpty;
                }
                else
                {
                    objSalesHeader.mblnSalesID_isNull = false;
                    objSalesHeader.SalesID = System.Convert.ToString(dtTmp.Rows[intRow]["SALESID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            #endregion

            #region SalesNo
            if (dtTmp.Columns.Contains("SALESNO"))
            {
                if (dtTmp.Rows[intRow]["SALESNO", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnSalesNo_isNull = true;
                    objSalesHeader.SalesNo = DBHelper.StringEmpty;
                }
                else
                {
                    objSalesHeader.mblnSalesNo_isNull = false;
                    objSalesHeader.SalesNo = System.Convert.ToString(dtTmp.Rows[intRow]["SALESNO", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            #endregion

            #region SalesDate
            if (dtTmp.Columns.Contains("SALESDATE"))
            {
                // The same NULL rule as the full loader applies: a NULL date becomes DateEmpty
                // with the isNull flag set.
                if (dtTmp.Rows[intRow]["SALESDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnSalesDate_isNull = true;
                    objSalesHeader.SalesDate = DBHelper.DateEmpty;
                }
                else
                {
                    objSalesHeader.mblnSalesDate_isNull = false;
                    objSalesHeader.SalesDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["SALESDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            #endregion

            #region SalesBy
            if (dtTmp.Columns.Contains("SALESBY"))
            {
                if (dtTmp.Rows[intRow]["SALESBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnSalesBy_isNull = true;
                    objSalesHeader.SalesBy = DBHelper.StringEmpty;
                }
                else
                {
                    objSalesHeader.mblnSalesBy_isNull = false;
                    objSalesHeader.SalesBy = System.Convert.ToString(dtTmp.Rows[intRow]["SALESBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            #endregion

            #region CustomerName
            if (dtTmp.Columns.Contains("CUSTOMERNAME"))
            {
                if (dtTmp.Rows[intRow]["CUSTOMERNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnCustomerName_isNull = true;
                    objSalesHeader.CustomerName = DBHelper.StringEmpty;
                }
                else
                {
                    objSalesHeader.mblnCustomerName_isNull = false;
                    objSalesHeader.CustomerName = System.Convert.ToString(dtTmp.Rows[intRow]["CUSTOMERNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            #endregion

            #region CRMNo
            if (dtTmp.Columns.Contains("CRMNO"))
            {
                if (dtTmp.Rows[intRow]["CRMNO", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnCRMNo_isNull = true;
                    objSalesHeader.CRMNo = DBHelper.StringEmpty;
                }
                else
                {
                    objSalesHeader.mblnCRMNo_isNull = false;
                    objSalesHeader.CRMNo = System.Convert.ToString(dtTmp.Rows[intRow]["CRMNO", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            #endregion

            #region Country
            if (dtTmp.Columns.Contains("COUNTRY"))
            {
                if (dtTmp.Rows[intRow]["COUNTRY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnCountry_isNull = true;
                    objSalesHeader.Country = DBHelper.StringEmpty;
                }
                else
                {
                    objSalesHeader.mblnCountry_isNull = false;
                    objSalesHeader.Country = System.Convert.ToString(dtTmp.Rows[intRow]["COUNTRY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            #endregion

            #region DestinationAddr
            if (dtTmp.Columns.Contains("DESTINATIONADDR"))
            {
                if (dtTmp.Rows[intRow]["DESTINATIONADDR", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnDestinationAddr_isNull = true;
                    objSalesHeader.DestinationAddr = DBHelper.StringEmpty;
                }
                else
                {
                    objSalesHeader.mblnDestinationAddr_isNull = false;
                    objSalesHeader.DestinationAddr = System.Convert.ToString(dtTmp.Rows[intRow]["DESTINATIONADDR", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            #endregion

            #region TransportCompany
            if (dtTmp.Columns.Contains("TRANSPORTCOMPANY"))
            {
                if (dtTmp.Rows[intRow]["TRANSPORTCOMPANY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnTransportCompany_isNull = true;
                    objSalesHeader.TransportCompany = DBHelper.StringEmpty;
                }
                else
                {
                    objSalesHeader.mblnTransportCompany_isNull = false;
                    objSalesHeader.TransportCompany = System.Convert.ToString(dtTmp.Rows[intRow]["TRANSPORTCOMPANY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            #endregion

            #region DeliveryType
            if (dtTmp.Columns.Contains("DELIVERYTYPE"))
            {
                if (dtTmp.Rows[intRow]["DELIVERYTYPE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnDeliveryType_isNull = true;
                    objSalesHeader.DeliveryType = DBHelper.StringEmpty;
                }
                else
                {
                    objSalesHeader.mblnDeliveryType_isNull = false;
                    objSalesHeader.DeliveryType = System.Convert.ToString(dtTmp.Rows[intRow]["DELIVERYTYPE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            #endregion

            #region DeliveryAmt
            // A NULL amount becomes 0 with mblnDeliveryAmt_isNull set, as in DataTableToProperty.
            if (dtTmp.Columns.Contains("DELIVERYAMT"))
            {
                if (dtTmp.Rows[intRow]["DELIVERYAMT", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnDeliveryAmt_isNull = true;
                    objSalesHeader.DeliveryAmt = 0;
                }
                else
                {
                    objSalesHeader.mblnDeliveryAmt_isNull = false;
                    objSalesHeader.DeliveryAmt = System.Convert.ToDecimal(dtTmp.Rows[intRow]["DELIVERYAMT", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            #endregion

            #region Remark
            if (dtTmp.Columns.Contains("REMARK"))
            {
                if (dtTmp.Rows[intRow]["REMARK", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnRemark_isNull = true;
                    objSalesHeader.Remark = DBHelper.StringEmpty;
                }
                else
                {
                    objSalesHeader.mblnRemark_isNull = false;
                    objSalesHeader.Remark = System.Convert.ToString(dtTmp.Rows[intRow]["REMARK", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            #endregion

            #region CreateBy
            if (dtTmp.Columns.Contains("CREATEBY"))
            {
                if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnCreateBy_isNull = true;
                    objSalesHeader.CreateBy = DBHelper.StringEmpty;
                }
                else
                {
                    objSalesHeader.mblnCreateBy_isNull = false;
                    objSalesHeader.CreateBy = System.Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            #endregion

            #region CreateDate
            if (dtTmp.Columns.Contains("CREATEDATE"))
            {
                if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnCreateDate_isNull = true;
                    objSalesHeader.CreateDate = DBHelper.DateEmpty;
                }
                else
                {
                    objSalesHeader.mblnCreateDate_isNull = false;
                    objSalesHeader.CreateDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            #endregion

            #region UpdatedBy
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnUpdatedBy_isNull = true;
                    objSalesHeader.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objSalesHeader.mblnUpdatedBy_isNull = false;
                    objSalesHeader.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            #endregion

            #region UpdatedDate
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnUpdatedDate_isNull = true;
                    objSalesHeader.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objSalesHeader.mblnUpdatedDate_isNull = false;
                    objSalesHeader.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            #endregion

            #region DoorAmt
            if (dtTmp.Columns.Contains("DOORAMT"))
            {
                if (dtTmp.Rows[intRow]["DOORAMT", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnDoorAmt_isNull = true;
                    objSalesHeader.DoorAmt = 0;
                }
                else
                {
                    objSalesHeader.mblnDoorAmt_isNull = false;
                    objSalesHeader.DoorAmt = System.Convert.ToDecimal(dtTmp.Rows[intRow]["DOORAMT", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            #endregion

            #region CustomerSource
            if (dtTmp.Columns.Contains("CUSTOMERSOURCE"))
            {
                if (dtTmp.Rows[intRow]["CUSTOMERSOURCE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objSalesHeader.mblnCustomerSource_isNull = true;
                    objSalesHeader.CustomerSource = DBHelper.StringEmpty;
                }
                else
                {
                    objSalesHeader.mblnCustomerSource_isNull = false;
                    objSalesHeader.CustomerSource = System.Convert.ToString(dtTmp.Rows[intRow]["CUSTOMERSOURCE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            #endregion

        }
        #endregion

        #region Save

        /// <summary>
        /// 保存一个实体
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Save(System.Data.IDbConnection CnObject, DORLAVEX.Model.SalesHeader objSalesHeader, System.Data.IDbTransaction TxObject)
        {
            // Nothing is appended to sbMessage, so on an exception the message is just a line
            // break followed by the exception text.
            System.Text.StringBuilder sbMessage = new System.Text.StringBuilder();
                        // Starts as success with count -1. This is what is returned unchanged when
                        // the header's status matches none of the three branches.
                        DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
                        cllReturnInfo.RtnExecuteSuccess = true;
                        cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                        cllReturnInfo.RtnRecordCount = -1;
            try
            {
                // Dispatches on RtnRowStatus: Deleted goes to Delete, Modified to Update, New to
                // Insert. An Unchanged header issues no statement and returns success with
                // RtnRecordCount -1.
                if (objSalesHeader.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                {
                    // Delete uses OriginalClass.SalesID, so the header must have been loaded
                    // through DataTableToProperty or otherwise given a snapshot.
                    cllReturnInfo = Delete(CnObject, objSalesHeader, TxObject);
                }
                else if (objSalesHeader.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                {
                    // Update writes only the flagged columns and may return count 0 without
                    // touching the database if none are flagged.
                    cllReturnInfo = Update(CnObject, objSalesHeader, TxObject);
                }
                else if (objSalesHeader.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                {
                    // Insert writes all eighteen columns from the current property values.
                    cllReturnInfo = Insert(CnObject, objSalesHeader, TxObject);
                }
            }
            catch (System.Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + ex.Message;
            }
            return cllReturnInfo;
        }

        /// <summary>
        /// 保存一个实体
        /// </summary>
        public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.SalesHeader objSalesHeader)
        {
            // Convenience overload that opens its own connection and applies the same status
            // dispatch without a transaction. A single header needs only one statement.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {                
                // This path calls Delete, Update and Insert directly instead of the
                // connection-taking Save, but chooses between them in the same way.
                using (System.Data.IDbConnection ObjectCn = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    if (objSalesHeader.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                    {
                        cllReturnInfo = Delete(ObjectCn, objSalesHeader, null);
                    }
                    else if (objSalesHeader.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                    {
                        cllReturnInfo = Update(ObjectCn, objSalesHeader, null);
                    }
                    else if (objSalesHeader.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                    {
                        cllReturnInfo = Insert(ObjectCn, objSalesHeader, null);
                    }
                    // Reached after whichever branch ran; the inner methods return failures
                    // instead of throwing.
                    DBHelper.CloseConnection(ObjectCn);
                }
            }
            catch (System.Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                return cllReturnInfo;
            }
            return cllReturnInfo;
        }

        /// <summary>
        /// 保存DataTable的所有变更
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveDataTable(System.Data.IDbConnection CnObject, System.Data.DataTable dtSave, System.Data.IDbTransaction TxObject)
        {
            // Writes all pending changes of a DataTable in three passes over the rows: deletes,
            // then modifications, then additions. Each row becomes a temporary SalesHeader through
            // DataTableToProperty. The method stops at the first failed statement.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            // Starts at 0 rather than -1, because the final count reports how many rows were
            // processed.
            cllReturnInfo.RtnRecordCount = 0;
            // Counts successful statements, one per changed row, regardless of how many database
            // rows each statement affected.
            int intRecordCount = 0;
            
            try
            {
                //(1)Delete
                for (int i = 0; i < dtSave.Rows.Count; i++)
                {
                    // Deletes run first. An added row that reuses the SALESID of a row deleted in
                    // the same table is therefore inserted only after the old row is gone.
                    switch(dtSave.Rows[i].RowState)
                    {
                        case System.Data.DataRowState.Deleted:
                        {
                            DORLAVEX.Model.SalesHeader objTemp= new DORLAVEX.Model.SalesHeader();
                            // blnView is false for batch saves. The row state sets RtnRowStatus to
                            // Deleted, and the Original version supplies the key.
                            DataTableToProperty(dtSave, i,objTemp, false);
                            cllReturnInfo = Delete (CnObject, objTemp, TxObject);
                            objTemp=null;
                            // On the first failure the failing statement's ReturnInfo is returned
                            // as is. Its RtnRecordCount is that statement's own count, not the
                            // number of rows processed so far.
                            if (!cllReturnInfo.RtnExecuteSuccess){return cllReturnInfo;}
                            // Example: 2 deleted, 1 modified and 3 added rows that all succeed end
                            // with RtnRecordCount 6.
                            intRecordCount ++;
                            break;
                        }
                    }
                }


                //(2)Modify
                for (int i = 0; i < dtSave.Rows.Count; i++)
                {
                    // The second pass handles modified rows only. A row's state does not change
                    // during these passes, so no row is handled twice.
                    switch(dtSave.Rows[i].RowState)
                    {
                        case System.Data.DataRowState.Modified:
                        {
                            DORLAVEX.Model.SalesHeader objTemp= new DORLAVEX.Model.SalesHeader();
                            DataTableToProperty(dtSave, i,objTemp, false);
                            // Goes through Save, which routes the Modified status set by
                            // DataTableToProperty to Update. Only columns whose changed flags are
                            // set end up in the statement.
                            cllReturnInfo = Save(CnObject, objTemp, TxObject);
                            if (!cllReturnInfo.RtnExecuteSuccess){return cllReturnInfo;}
                            intRecordCount ++;
                            break;
                        }
                    }
                }

                //(3)Add
                for (int i = 0; i < dtSave.Rows.Count; i++)
                {
                    switch(dtSave.Rows[i].RowState)
                    {
                        case System.Data.DataRowState.Added:
                        {
                            DORLAVEX.Model.SalesHeader objTemp= new DORLAVEX.Model.SalesHeader();
                            DataTableToProperty(dtSave, i,objTemp, false);
                            // Save routes the New status of Added rows to Insert, which writes
                            // every column from the row's current values.
                            cllReturnInfo = Save(CnObject, objTemp, TxObject);
                            if (!cllReturnInfo.RtnExecuteSuccess){return cllReturnInfo;}
                            intRecordCount ++;
                            break;
                        }
                    }
                }
                // Reached only when every statement succeeded; the total replaces the last
                // statement's own count.
                cllReturnInfo.RtnRecordCount = intRecordCount;
                return cllReturnInfo;
            }
            catch (System.Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                return cllReturnInfo;
            }
        }

       /// <summary>
        /// 保存DataTable的所有变更
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveDataTable(System.Data.DataTable dtSave)
        {
            // Convenience overload that wraps the whole three-pass save in one transaction on its
            // own connection.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = 0;
            try
            { 
                using (System.Data.IDbConnection ObjectCn = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // A single transaction is shared by every delete, update and insert of the
                    // batch.
                    System.Data.IDbTransaction ObjectTx = DBHelper.OpenTransaction(ObjectCn);
                    cllReturnInfo = SaveDataTable(ObjectCn, dtSave, ObjectTx);
                    // The success flag is handed to CloseTransaction, so a batch that stopped
                    // early closes the transaction with false.
                    DBHelper.CloseTransaction(ObjectTx,cllReturnInfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(ObjectCn);
                    // The DataTable's row states are not accepted here; the rows keep their
                    // Deleted, Modified and Added states after the save.
                    return cllReturnInfo;
                }
            }
            catch (System.Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                return cllReturnInfo;
            }
        }

       /// <summary>
        /// 保存List中SalesHeader的所有变更
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveList(System.Data.IDbConnection CnObject, System.Collections.Generic.IList<DORLAVEX.Model.SalesHeader> lstData, System.Data.IDbTransaction TxObject)
        {
            // Same three-pass order as SaveDataTable, but it works directly on SalesHeader objects
            // and their RtnRowStatus, with no DataTable conversion.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = 0;
            int intRecordCount = 0;
            try
            {
                //(1)Delete
                for (int i = 0; i < lstData.Count; i++)
                {
                    // Deleted headers need their OriginalClass set, since Delete takes the key
                    // from it.
                    if (lstData[i].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
                    {
                        cllReturnInfo = Delete (CnObject, lstData[i], TxObject);
                        if (!cllReturnInfo.RtnExecuteSuccess){return cllReturnInfo;}
                        intRecordCount ++;
                    }
                }


                //(2)Modify
                for (int i = 0; i < lstData.Count; i++)
                {
                    if (lstData[i].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
                    {
                        // Calls Update directly. Only columns whose changed flags are set are
                        // written, and a header with no flags counts as processed without a
                        // statement being run.
                        cllReturnInfo = Update(CnObject, lstData[i], TxObject);
                        if (!cllReturnInfo.RtnExecuteSuccess){return cllReturnInfo;}
                        intRecordCount ++;
                    }
                }

                //(3)Add
                for (int i = 0; i < lstData.Count; i++)
                {
                    if (lstData[i].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                    {
                        // Headers with status New are inserted with all columns; Unchanged headers
                        // are skipped in every pass.
                        cllReturnInfo = Insert(CnObject, lstData[i], TxObject);
                        if (!cllReturnInfo.RtnExecuteSuccess){return cllReturnInfo;}
                        intRecordCount ++;
                    }
                }
                // The count is the number of headers acted on across the three passes.
                cllReturnInfo.RtnRecordCount = intRecordCount;
                return cllReturnInfo;
            }
            catch (System.Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                return cllReturnInfo;
            }
        }

        /// <summary>
        /// 保存List中SalesHeader的所有变更
        /// </summary>
        public DORLAVEX.Model.ReturnInfo SaveList(System.Collections.Generic.IList<DORLAVEX.Model.SalesHeader> lstData)
        {
            // Convenience overload that runs SaveList inside one transaction on its own
            // connection.
            DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = 0;
            try
            { 
                using (System.Data.IDbConnection ObjectCn = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The transaction covers every header in the list.
                    System.Data.IDbTransaction ObjectTx = DBHelper.OpenTransaction(ObjectCn);
                    cllReturnInfo = SaveList(ObjectCn, lstData, ObjectTx);
                    // The success flag tells CloseTransaction how the batch ended; the model
                    // objects' statuses are left as they were.
                    DBHelper.CloseTransaction(ObjectTx, cllReturnInfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(ObjectCn);
                }
                return cllReturnInfo;
            }
            catch (System.Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                return cllReturnInfo;
            }
        }
        #endregion

        #region Query

        /// <summary>
        /// 按主键读取数据
        /// </summary>
        public DORLAVEX.Model.SalesHeader View(System.Data.IDbConnection CnObject, string strSalesID, System.Data.IDbTransaction TxObject)
        {
            // Loads one header by SALESID. When the key matches no row, it returns an empty header
            // with status New; when a row is found, the header takes its status from the row.
            // Errors are rethrown, not returned.
            System.Data.DataTable dtTmp = new System.Data.DataTable();
            DORLAVEX.Model.SalesHeader objSalesHeader = new DORLAVEX.Model.SalesHeader();
            objSalesHeader.RtnExecuteSuccess = true;
            objSalesHeader.RtnLastOperateInfo = DBHelper.StringEmpty;
            // These defaults are what the caller receives when no row matches, so a New status
            // signals that the key was not found.
            objSalesHeader.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
            try
            {
                System.Text.StringBuilder ObjectSelectSQL = new System.Text.StringBuilder();
                
                ObjectSelectSQL.Append(" Select  SalesID,SalesNo,SalesDate,SalesBy,CustomerName,CRMNo,Country,DestinationAddr,TransportCompany,DeliveryType,DeliveryAmt,Remark,CreateBy,CreateDate,UpdatedBy,UpdatedDate,DoorAmt,CustomerSource  From SALESHEADER");
                ObjectSelectSQL.Append(" Where ");
                // The key is embedded as text through DBHelper.FormatString instead of being bound
                // as a parameter.
                ObjectSelectSQL.Append("SALESID =  " + DBHelper.FormatString(strSalesID).ToString());
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, ObjectSelectSQL.ToString(), TxObject);
                // A result with no columns means the query did not produce a table, and that is
                // reported as an error carrying the SQL text.
                if (dtTmp.Columns.Count == 0)
                {
                    throw new Exception(ObjectSelectSQL.ToString() + "\r\nRead Data Error");
                }

                // Only the first row is mapped. SALESID is the lookup key, and any further rows
                // are ignored.
                if (dtTmp.Rows.Count > 0)
                {
                    // blnView is true for reads. RtnRowStatus comes from the returned row's
                    // RowState, and OriginalClass is filled for later saves.
                    DataTableToProperty(dtTmp, 0, objSalesHeader, true);
                }
            }
            catch (System.Exception Er)
            {
                // The flags are set on the local object, but the method then throws, so callers
                // receive a new Exception carrying only the message, not this object.
                objSalesHeader.RtnExecuteSuccess = false;
                objSalesHeader.RtnLastOperateInfo = Er.Message;
                throw new Exception(Er.Message);
            }
            return objSalesHeader;
        }
        
       /// <summary>
        /// 按主键读取数据
        /// </summary>
        public DORLAVEX.Model.SalesHeader View(string strSalesID)
        {
            // Convenience overload that opens a connection, reads with no transaction, and passes
            // exceptions on.
            DORLAVEX.Model.SalesHeader objSalesHeader = new DORLAVEX.Model.SalesHeader();
            objSalesHeader.RtnExecuteSuccess = true;
            objSalesHeader.RtnLastOperateInfo = DBHelper.StringEmpty;
            objSalesHeader.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
            try
            {
                using (System.Data.IDbConnection ObjectCn = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The inner View's object replaces the local default, including a New status
                    // when no row was found.
                    objSalesHeader = View(ObjectCn,strSalesID, null);
                    DBHelper.CloseConnection(ObjectCn);
                }
            }
            catch (System.Exception Er)
            {
                objSalesHeader.RtnExecuteSuccess = false;
                objSalesHeader.RtnLastOperateInfo = Er.Message;
                // Rethrows with only the message text, as the inner View does.
                throw new Exception(Er.Message);
            }
            return objSalesHeader;
        }

       /// <summary>
        /// 按主键读取DataTable
        /// </summary>
        public System.Data.DataTable GetDataTableByKey(System.Data.IDbConnection CnObject, string strSalesID, System.Data.IDbTransaction TxObject)
        {
            // Returns the raw DataTable for one SALESID instead of a model, and records the
            // outcome in the shared cllReturnInfo field.
            System.Data.DataTable dtTmp = new System.Data.DataTable();
            // Resetting the field first means a later reader does not see the previous call's
            // result mixed with this one.
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                System.Text.StringBuilder ObjectSelectSQL = new System.Text.StringBuilder();

                ObjectSelectSQL.Append(" Select  SalesID,SalesNo,SalesDate,SalesBy,CustomerName,CRMNo,Country,DestinationAddr,TransportCompany,DeliveryType,DeliveryAmt,Remark,CreateBy,CreateDate,UpdatedBy,UpdatedDate,DoorAmt,CustomerSource  From SALESHEADER");
                ObjectSelectSQL.Append(" Where ");
                ObjectSelectSQL.Append("SALESID =  " + DBHelper.FormatString(strSalesID).ToString());
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, ObjectSelectSQL.ToString(), TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // RtnRecordCount is the number of rows returned: 0 when the key is absent,
                // normally 1 otherwise.
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (System.Exception Er)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = Er.Message;
                // The table is reset before the throw, and the caller receives the exception, not
                // the table.
                dtTmp = new System.Data.DataTable();
                throw new Exception(Er.Message);
            }
            return dtTmp;
        }

       /// <summary>
        /// 按主键读取DataTable
        /// </summary>
        public System.Data.DataTable GetDataTableByKey(string strSalesID)
        {
            // Convenience overload that opens a connection, reads the key, and stores the row
            // count in the shared field.
            System.Data.DataTable dtTmp = new System.Data.DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {                
                // This overload opens the connection without a using block and closes it with
                // DBHelper.CloseConnection after the read.
                System.Data.IDbConnection ObjectCn = DBHelper.OpenConnection(Common.GetConnectionString());
                dtTmp = GetDataTableByKey(ObjectCn,strSalesID, null);
                DBHelper.CloseConnection(ObjectCn);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // The same count is written again over the value the inner call already stored.
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (System.Exception Er)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = Er.Message;
                throw new Exception(Er.Message);
            }
            return dtTmp;
        }

       /// <summary>
        /// 按条件读取DataTable
        /// </summary>
        public System.Data.DataTable GetDataTableByWhere(System.Data.IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, System.Data.IDbTransaction TxObject)
        {
            // Runs a SELECT with caller-supplied field list, filter and ordering, each inserted as
            // text. strWhere and strOrderBy must be non-null; pass empty strings to omit the
            // clauses.
            System.Data.DataTable dtTmp = new System.Data.DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                System.Text.StringBuilder ObjectSelectSQL = new System.Text.StringBuilder();

                // Example: fields "SALESID,SALESNO", where "COUNTRY = 'X'" and order "SALESDATE
                // DESC" give " Select SALESID,SALESNO From SALESHEADER Where COUNTRY = 'X' Order
                // By SALESDATE DESC".
                ObjectSelectSQL.Append(" Select " + strSelectField + " From SALESHEADER");


                // An empty strWhere returns every row of the table.
                if (strWhere.Length > 0)
                {
                    ObjectSelectSQL.Append(" Where ");
                    ObjectSelectSQL.Append(strWhere);
                }
                if (strOrderBy.Length > 0)
                {
                    ObjectSelectSQL.Append(" Order By ");
                    ObjectSelectSQL.Append(strOrderBy);
                }
                // The shared field's count is set from the rows returned, so a caller can check it
                // after the call.
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, ObjectSelectSQL.ToString(), TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (System.Exception Er)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = Er.Message;
                throw new Exception(Er.Message);
            }
            return dtTmp;
        }

       /// <summary>
        /// 按条件读取DataTable
        /// </summary>
        public System.Data.DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            // Convenience overload that runs the filtered query on its own connection with no
            // transaction.
            System.Data.DataTable dtTmp = new System.Data.DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {                
                // The connection is disposed at the end of the using block, after the table is
                // returned.
                using (System.Data.IDbConnection ObjectCn = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    dtTmp = GetDataTableByWhere(ObjectCn, strSelectField,strWhere,strOrderBy, null);
                    DBHelper.CloseConnection(ObjectCn);
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (System.Exception Er)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = Er.Message;
                throw new Exception(Er.Message);
            }
            return dtTmp;
        }

       /// <summary>
        /// 按条件读取IList<DORLAVEX.Model.SalesHeader>
        /// </summary>
        public System.Collections.Generic.IList<DORLAVEX.Model.SalesHeader> GetListByWhere(System.Data.IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, System.Data.IDbTransaction TxObject)
        {
            // Same query building as GetDataTableByWhere, but each returned row is mapped into a
            // SalesHeader through DataTableToProperty and collected into a list.
            System.Collections.Generic.IList<DORLAVEX.Model.SalesHeader> lstTmp = new System.Collections.Generic.List<DORLAVEX.Model.SalesHeader>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                System.Data.DataTable dtTmp = new System.Data.DataTable();
                System.Text.StringBuilder ObjectSelectSQL = new System.Text.StringBuilder();
                
                // strSelectField decides which model fields get filled. Columns not selected are
                // skipped by the Columns.Contains guards and keep their defaults.
                ObjectSelectSQL.Append(" Select " + strSelectField + " From SALESHEADER");
                if (strWhere.Length > 0)
                {
                    ObjectSelectSQL.Append(" Where ");
                    ObjectSelectSQL.Append(strWhere);
                }
                if (strOrderBy.Length > 0)
                {
                    ObjectSelectSQL.Append(" Order By ");
                    ObjectSelectSQL.Append(strOrderBy);
                }
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, ObjectSelectSQL.ToString(), TxObject);
                for (int i = 0; i < dtTmp.Rows.Count; i++)
                {
                    DORLAVEX.Model.SalesHeader objTemp = new DORLAVEX.Model.SalesHeader();
                    // blnView is true, and each object gets its own OriginalClass snapshot, so
                    // items from this list can be edited and passed to Update or SaveList.
                    DataTableToProperty(dtTmp,i,objTemp , true);
                    lstTmp.Add(objTemp);
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // The count equals the list length, because every row becomes exactly one object.
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (System.Exception Er)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = Er.Message;
                throw new Exception(Er.Message);
            }
            return lstTmp;
        }

       /// <summary>
        /// 按条件读取IList<DORLAVEX.Model.SalesHeader>
        /// </summary>
        public System.Collections.Generic.IList<DORLAVEX.Model.SalesHeader> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            // Convenience overload that builds the list on its own connection with no transaction.
            System.Collections.Generic.IList<DORLAVEX.Model.SalesHeader> lstTmp = new System.Collections.Generic.List<DORLAVEX.Model.SalesHeader>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                using (System.Data.IDbConnection ObjectCn = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    lstTmp = GetListByWhere(ObjectCn, strSelectField, strWhere, strOrderBy, null);
                    DBHelper.CloseConnection(ObjectCn);
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // Uses the list count, which equals the number of rows the inner query returned.
                cllReturnInfo.RtnRecordCount = lstTmp.Count;
            }
            catch (System.Exception Er)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = Er.Message;
                throw new Exception(Er.Message);
            }
            return lstTmp;
        }

        /// <summary>
        /// 取下一个主键值
        /// </summary>
        public string ValueNext(string strSalesID, string strAndWhere)
        {
            // Returns the SALESID that comes next after strSalesID in the column's ordering, or
            // the input itself when there is none. strAndWhere is appended after the WHERE clause,
            // so it must begin with " And ..." or be empty.
            System.Text.StringBuilder ObjectSQL = new System.Text.StringBuilder();
            System.Data.DataTable ObjectTable = new System.Data.DataTable();

            // A blank or whitespace key means there is no current position, and the method jumps
            // to the largest key instead.
            if (strSalesID.Trim().Length > 0)
            {
                ObjectSQL.Append(" Select  Min  ( SALESID )  as SALESID");
                ObjectSQL.Append(" From SALESHEADER");
                // The smallest key strictly greater than the current one is the next key. Example:
                // with keys A001, A002 and A005, the input "A002" yields "A005".
                ObjectSQL.Append(" Where SALESID > " + DBHelper.FormatString(strSalesID).ToString());
            }
            else
            {
                ObjectSQL.Append(" Select  Max  ( SALESID )  as SALESID");
                ObjectSQL.Append(" From SALESHEADER");
                // "1=1" gives strAndWhere a WHERE clause to extend, in the same way as the branch
                // above.
                ObjectSQL.Append(" Where 1=1");
            }

            // This runs on its own connection string with no transaction, so uncommitted work from
            // a caller's transaction is not visible here.
            ObjectTable = DBHelper.GetTableByConnectString(Common.GetConnectionString(),ObjectSQL.ToString() + strAndWhere);
            if (ObjectTable.Rows.Count == 0)
            {
                // A guard for an empty result. An aggregate query without GROUP BY normally
                // returns one row, even when no row matches.
                return strSalesID;
            }
            else
            {
                // MIN or MAX over no matching rows gives NULL, so the input key is returned.
                // Example: "A005", the largest key, returns "A005" itself. A blank input on an
                // empty table returns the blank input.
                return (ObjectTable.Rows[0]["SALESID"] == System.DBNull.Value ? strSalesID : System.Convert.ToString(ObjectTable.Rows[0]["SALESID"]));
            }
        }

        /// <summary>
        /// 取上一个主键值
        /// </summary>
        public string ValueForward(string strSalesID, string strAndWhere)
        {
            // Mirror of ValueNext: returns the largest key below strSalesID, or the smallest key
            // when strSalesID is blank, and falls back to the input when there is none.
            System.Text.StringBuilder ObjectSQL = new System.Text.StringBuilder();
            System.Data.DataTable ObjectTable = new System.Data.DataTable();

            if (strSalesID.Trim().Length > 0)
            {
                ObjectSQL.Append(" Select  Max  ( SALESID )  as SALESID");
                ObjectSQL.Append(" From SALESHEADER");
                // Example: with keys A001, A002 and A005, the input "A005" yields "A002".
                ObjectSQL.Append(" Where SALESID < " + DBHelper.FormatString(strSalesID).ToString());
            }
            else
            {
                // From a blank position the method moves to the first key, while ValueNext moves
                // to the last.
                ObjectSQL.Append(" Select  Min  ( SALESID )  as SALESID");
                ObjectSQL.Append(" From SALESHEADER");
                ObjectSQL.Append(" Where 1=1");
            }

            ObjectTable = DBHelper.GetTableByConnectString(Common.GetConnectionString(),ObjectSQL.ToString() + strAndWhere);
            if (ObjectTable.Rows.Count == 0)
            {
                return strSalesID;
            }
            else
            {
                // At the first key MAX finds no smaller value and returns NULL, so the same key
                // comes back. A caller can stop when the result equals the input.
                return (ObjectTable.Rows[0]["SALESID"] == System.DBNull.Value ? strSalesID : System.Convert.ToString(ObjectTable.Rows[0]["SALESID"]));
            }
        }
        #endregion
        #endregion

        #region IDisposable Support
        /// <summary>
        /// Guards Dispose against repeated calls. The class holds no connection or other disposable
        /// member, so there is nothing for it to release.
        /// </summary>
        private bool disposedValue = false;

        /// <summary>
        /// The disposing branch is empty, so the only effect of this method is to set the flag.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                }
            }
            // Set on every call, whether or not the guard above ran, so the flag stays true after
            // the first disposal.
            disposedValue = true;
        }

        /// <summary>
        /// Lets callers place an instance in a using block. The class keeps no open connection
        /// between calls, so disposing releases nothing.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // The class declares no finalizer, so suppressing finalization has no visible effect
            // here.
            GC.SuppressFinalize(this);
        }
        #endregion

    }
}
