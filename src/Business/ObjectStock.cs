/*
 * Business operations for orders, item routes, glove-car entries, route attention counts, route
 * imports, sales orders and multi-step work processes; each method opens its own connection and
 * transaction through DBHelper and writes through the *_Entity classes. Each write method keeps
 * one ReturnInfo holding the result of the last step, skips later steps or leaves its loop once
 * RtnExecuteSuccess turns false, and hands that final flag to DBHelper.CloseTransaction before
 * closing the connection. Records are read with View inside the same transaction, changed and
 * written back with Save, and the code checks the returned struct's RtnRowStatus to tell a missing
 * record (New) from a stored one. The work-process methods CreateWorkProcess, LockWorkProcess,
 * UnlockWorkProcess, SaveWorkProcess and SaveForwardWorkProcess share the master row's
 * current-step fields, the detail rows' ProcessFlag values and the master UpdatedDate, which
 * serves as a concurrency stamp.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DORLAVEX.DAL;
using DORLAVEX.Model;
using DORLAVEX.IBusiness;

namespace DORLAVEX.Business
{
    /// <summary>
    /// Implements IStock with no fields; every method builds its own entity objects, connection and
    /// transaction, so calls share nothing but the database.
    /// </summary>
    public class ObjectStock : IStock
    {
        /// <summary>
        /// Returns the next number for the bill type without keeping it: GetNextNoSave runs with
        /// its last argument false inside a transaction that is then rolled back, so whatever it
        /// changed is undone and a later save can produce the same number. SaveOrder,
        /// CreateWorkProcess and SaveSalesOrder instead call GetNextNoSave with true in a
        /// transaction they close with their success flag.
        /// </summary>
        public string GetNextNo(string strBillTypeID)
        {
            IDbConnection Conn = DBHelper.OpenConnection(Common.GetConnectionString());
            IDbTransaction Trans = DBHelper.OpenTransaction(Conn);
            string strReturn = "";
            strReturn = Common.GetNextNoSave(Conn, strBillTypeID, Trans, false);
            // Rollback runs whatever the result; the string already read is still returned.
            Trans.Rollback();
            Conn.Close();
            return strReturn;
        }

        /// <summary>
        /// Deletes, for each route ID in the list, the glove-car rows, the attention rows and then
        /// the master row carrying that ITEMROUTERID, all in one transaction. The first failed
        /// delete ends the loop and its ReturnInfo is returned. With an empty list no statement
        /// runs and the fresh ReturnInfo is returned.
        /// </summary>
        public ReturnInfo DeleteItemRouterID(System.Collections.Generic.IList<string> ListItemRouterID)
        {
            IDbConnection Conn = DBHelper.OpenConnection(Common.GetConnectionString());
            IDbTransaction Trans = DBHelper.OpenTransaction(Conn);
            ReturnInfo rtn = new ReturnInfo();
            GloveCarOrder_Entity objGloveCarOrderObj = new GloveCarOrder_Entity();
            ItemRouterAttention_Entity objItemRouterAttentionObj = new ItemRouterAttention_Entity();
            ItemRouterMaster_Entity objItemRouterMasterObj = new ItemRouterMaster_Entity();
            for (int i = 0; i < ListItemRouterID.Count; i++)
            {
                // Rows that refer to the route are removed before the master row further down; the
                // same order is repeated for every ID.
                rtn = objGloveCarOrderObj.DeleteByWhere(Conn, "ITEMROUTERID=" + DBHelper.FormatString(ListItemRouterID[i]), Trans);
                if (rtn.RtnExecuteSuccess == false)
                    break;

                rtn = objItemRouterAttentionObj.DeleteByWhere(Conn, "ITEMROUTERID=" + DBHelper.FormatString(ListItemRouterID[i]), Trans);
                if (rtn.RtnExecuteSuccess == false)
                    break;

                rtn = objItemRouterMasterObj.DeleteByWhere(Conn, "ITEMROUTERID=" + DBHelper.FormatString(ListItemRouterID[i]), Trans);
                if (rtn.RtnExecuteSuccess == false)
                    break;
            }
            objItemRouterAttentionObj = null;
            objItemRouterMasterObj = null;
            // The result of the last delete run is the only outcome handed to CloseTransaction, so
            // a failure on a later ID also governs the deletes already run for earlier IDs.
            DBHelper.CloseTransaction(Trans, rtn.RtnExecuteSuccess);
            DBHelper.CloseConnection(Conn);
            return rtn;
        }

        /// <summary>
        /// Removes one work process: its files, then its detail steps, then its master row, each
        /// matched on WORKPROCESSID; each later delete runs only if the previous one succeeded, and
        /// the last ReturnInfo reached is returned.
        /// </summary>
        public ReturnInfo DeleteWorkProcess(string strWorkProcessID)
        {
            IDbConnection Conn = DBHelper.OpenConnection(Common.GetConnectionString());
            IDbTransaction Trans = DBHelper.OpenTransaction(Conn);
            ReturnInfo rtn = new ReturnInfo();
            WorkProcessFiles_Entity objWorkProcessFilesObj = new WorkProcessFiles_Entity();
            WorkProcessDetail_Entity objWorkProcessDetailObj = new WorkProcessDetail_Entity();
            WorkProcessMaster_Entity objWorkProcessMasterObj = new WorkProcessMaster_Entity();
            rtn = objWorkProcessFilesObj.DeleteByWhere(Conn, "WORKPROCESSID=" + DBHelper.FormatString(strWorkProcessID), Trans);
            if (rtn.RtnExecuteSuccess == true)
                rtn = objWorkProcessDetailObj.DeleteByWhere(Conn, "WORKPROCESSID=" + DBHelper.FormatString(strWorkProcessID), Trans);

            if (rtn.RtnExecuteSuccess == true)
                rtn = objWorkProcessMasterObj.DeleteByWhere(Conn, "WORKPROCESSID=" + DBHelper.FormatString(strWorkProcessID), Trans);

            objWorkProcessDetailObj = null;
            objWorkProcessMasterObj = null;
            DBHelper.CloseTransaction(Trans, rtn.RtnExecuteSuccess);
            DBHelper.CloseConnection(Conn);
            return rtn;
        }

        /// <summary>
        /// For each order ID, removes the router rows, the detail rows and then the header row; the
        /// first failure ends the loop, and that last ReturnInfo both closes the transaction and is
        /// returned.
        /// </summary>
        public ReturnInfo DeleteOrder(System.Collections.Generic.IList<string> ListOrder)
        {
            IDbConnection Conn = DBHelper.OpenConnection(Common.GetConnectionString());
            IDbTransaction Trans = DBHelper.OpenTransaction(Conn);
            ReturnInfo rtn = new ReturnInfo();
            OrderHeader_Entity objOrderHeaderObj = new OrderHeader_Entity();
            OrderDetail_Entity objOrderDetailObj = new OrderDetail_Entity();
            OrderDetailRouterS_Entity objOrderDetailRouterSObj = new OrderDetailRouterS_Entity();
            
            for (int i = 0; i < ListOrder.Count; i++)
            {
                rtn = objOrderDetailRouterSObj.DeleteByWhere(Conn, "ORDERID="+DBHelper.FormatString(ListOrder[i]), Trans);
                if (rtn.RtnExecuteSuccess == false)
                    break;

                rtn = objOrderDetailObj.DeleteByWhere(Conn, "ORDERID="+DBHelper.FormatString(ListOrder[i]), Trans);
                if (rtn.RtnExecuteSuccess == false)
                    break;

                rtn = objOrderHeaderObj.DeleteByWhere(Conn, "ORDERID=" + DBHelper.FormatString(ListOrder[i]), Trans);
                if (rtn.RtnExecuteSuccess == false)
                    break;
            }
            objOrderHeaderObj = null;
            objOrderDetailObj = null;
            DBHelper.CloseTransaction(Trans, rtn.RtnExecuteSuccess);
            DBHelper.CloseConnection(Conn);
            return rtn;
        }

        /// <summary>
        /// Records glove-car entries for a list of route IDs under one operator and car name. For
        /// each ID the record is read by operator, car name and route ID, its key and audit fields
        /// are set, and it is saved; the first failed Save ends the loop.
        /// </summary>
        public ReturnInfo SaveGloveCar(System.Collections.Generic.IList<string> ListItemRouterID, string strOperatorBy, string strGloveCarName)
        {
            IDbConnection Conn = DBHelper.OpenConnection(Common.GetConnectionString());
            IDbTransaction Trans = DBHelper.OpenTransaction(Conn);
            ReturnInfo rtn = new ReturnInfo();
            GloveCarOrder_Entity objGloveCarOrderObj = new GloveCarOrder_Entity();
            GloveCarOrder objGloveCarOrderStruct;
            for (int i = 0; i < ListItemRouterID.Count; i++)
            {
                // The same View, fill and Save path is used whether or not a matching record is
                // already stored.
                objGloveCarOrderStruct = objGloveCarOrderObj.View(Conn, strOperatorBy, strGloveCarName, ListItemRouterID[i], Trans);
                objGloveCarOrderStruct.GloveCarName = strGloveCarName;
                objGloveCarOrderStruct.OperatorBy = strOperatorBy;
                objGloveCarOrderStruct.ItemRouterID = ListItemRouterID[i];
                objGloveCarOrderStruct.UpdatedBy = strOperatorBy;
                // The update time comes from the local clock of the machine running this code, not
                // from the database time that the work-process methods read through
                // GetSysteDateTime.
                objGloveCarOrderStruct.UpdatedDate = System.DateTime.Now;
                rtn = objGloveCarOrderObj.Save(Conn, objGloveCarOrderStruct, Trans);
                if (rtn.RtnExecuteSuccess == false)
                {
                    break;
                }
            }
            objGloveCarOrderObj = null;
            DBHelper.CloseTransaction(Trans, rtn.RtnExecuteSuccess);
            DBHelper.CloseConnection(Conn);
            return rtn;
        }

        /// <summary>
        /// Marks each listed route as followed by the operator: the master row's AttentionTimes
        /// goes up by one and one new attention row is written under a fresh GUID. A route with no
        /// master row fails with RtnRecordCount -1 and the message Not Found Item, ending the loop.
        /// Example: a route with AttentionTimes 3 ends at 4 and gains one attention row per call.
        /// </summary>
        public ReturnInfo SaveItemRouterAttention(System.Collections.Generic.IList<string> ListItemRouterID, string strOperatorBy)
        {
            IDbConnection Conn = DBHelper.OpenConnection(Common.GetConnectionString());
            IDbTransaction Trans = DBHelper.OpenTransaction(Conn);
            ReturnInfo rtn = new ReturnInfo();
            ItemRouterMaster_Entity objItemRouterMasterObj = new ItemRouterMaster_Entity();
            ItemRouterMaster objItemRouterMasterStruct;
            ItemRouterAttention_Entity objItemRouterAttentionObj = new ItemRouterAttention_Entity();
            ItemRouterAttention objItemRouterAttentionStruct;
            string strAttentionID = "";
            for (int i = 0; i < ListItemRouterID.Count; i++)
            {
                // A new GUID for each route, so every call adds a separate attention row.
                strAttentionID = Common.GetGUID();
                objItemRouterMasterStruct = objItemRouterMasterObj.View(Conn, ListItemRouterID[i], Trans);
                // RtnRowStatus New means View found no stored master row; only a stored row is
                // counted.
                if (objItemRouterMasterStruct.RtnRowStatus != ObjectRowStatus.New)
                {
                    objItemRouterMasterStruct.AttentionTimes += 1;
                    rtn = objItemRouterMasterObj.Save(Conn, objItemRouterMasterStruct, Trans);
                }
                else
                {
                    // The failure is written into rtn itself, which still holds the previous
                    // route's result or the fresh ReturnInfo, and the check below ends the loop.
                    rtn.RtnExecuteSuccess = false;
                    rtn.RtnRecordCount = -1;
                    rtn.RtnLastOperateInfo = "Not Found Item";
                }
                if (rtn.RtnExecuteSuccess == false)
                {
                    break;
                }

                // The attention row is read by the GUID just generated, so the struct is then
                // filled here with the key, operator, route and time before saving.
                objItemRouterAttentionStruct = objItemRouterAttentionObj.View(strAttentionID);
                objItemRouterAttentionStruct.AttentionID = strAttentionID;
                objItemRouterAttentionStruct.OperatorBy = strOperatorBy;
                objItemRouterAttentionStruct.ItemRouterID = ListItemRouterID[i];
                objItemRouterAttentionStruct.AttentionDate = System.DateTime.Now;
                rtn = objItemRouterAttentionObj.Save(Conn, objItemRouterAttentionStruct, Trans);
                if (rtn.RtnExecuteSuccess == false)
                {
                    break;
                }
            }
            objItemRouterAttentionObj = null;
            objItemRouterMasterObj = null;
            DBHelper.CloseTransaction(Trans, rtn.RtnExecuteSuccess);
            DBHelper.CloseConnection(Conn);
            return rtn;
        }

        /// <summary>
        /// Undoes attention for the listed routes: deletes this operator's attention rows for each
        /// route and lowers the master counter by the number of rows deleted, never below zero. A
        /// missing master row fails with RtnRecordCount -1 and Not Found Item; any failure ends the
        /// loop.
        /// </summary>
        public ReturnInfo DeleteItemRouterAttention(System.Collections.Generic.IList<string> ListItemRouterID, string strOperatorBy)
            {
                IDbConnection Conn = DBHelper.OpenConnection(Common.GetConnectionString());
                IDbTransaction Trans = DBHelper.OpenTransaction(Conn);
                ReturnInfo rtn = new ReturnInfo();

                GloveCarOrder_Entity objGloveCarOrderObj = new GloveCarOrder_Entity();
                ItemRouterMaster objItemRouterMasterStruct;
                ItemRouterAttention_Entity objItemRouterAttentionObj = new ItemRouterAttention_Entity();
                ItemRouterMaster_Entity objItemRouterMasterObj = new ItemRouterMaster_Entity();

                for (int i = 0; i < ListItemRouterID.Count; i++)
                {
                    // Only rows matching both this route and this operator are deleted, so other
                    // operators' attention on the same route is kept.
                    rtn = objItemRouterAttentionObj.DeleteByWhere(Conn, "ITEMROUTERID=" + DBHelper.FormatString(ListItemRouterID[i]) + " And OPERATORBY=" + DBHelper.FormatString(strOperatorBy), Trans);
                    if (rtn.RtnExecuteSuccess == false)
                        break;

                    // The master row is read after the delete, but rtn still holds the delete
                    // result because View writes into another variable; RtnRecordCount has to be
                    // read before the Save below replaces rtn.
                    objItemRouterMasterStruct = objItemRouterMasterObj.View(Conn, ListItemRouterID[i], Trans);
                    if (objItemRouterMasterStruct.RtnRowStatus != ObjectRowStatus.New)
                    {
                        // RtnRecordCount from the delete is taken as the number of rows removed.
                        // Example: AttentionTimes 5 with 2 rows deleted gives 3; AttentionTimes 1
                        // with 2 rows deleted gives -1, which the next check raises to 0.
                        objItemRouterMasterStruct.AttentionTimes = objItemRouterMasterStruct.AttentionTimes - rtn.RtnRecordCount;
                        if (objItemRouterMasterStruct.AttentionTimes < 0)
                            objItemRouterMasterStruct.AttentionTimes = 0;

                        rtn = objItemRouterMasterObj.Save(Conn, objItemRouterMasterStruct, Trans);
                    }
                    else
                    {
                        rtn.RtnExecuteSuccess = false;
                        rtn.RtnRecordCount = -1;
                        rtn.RtnLastOperateInfo = "Not Found Item";
                    }

                    if (rtn.RtnExecuteSuccess == false)
                    {
                        break;
                    }

                }
                objItemRouterAttentionObj = null;
                objItemRouterMasterObj = null;
                DBHelper.CloseTransaction(Trans, rtn.RtnExecuteSuccess);
                DBHelper.CloseConnection(Conn);
                return rtn;
            }

            /// <summary>
            /// Saves an order header with its detail and router rows in one transaction. The header
            /// is read by OrderID; a header not yet stored gets its OrderNo from the bill-type
            /// sequence, and an empty number fails the save. The detail and router tables are then
            /// applied row by row by each DataRow's RowState with OrderID set to the header's ID,
            /// and the first failure stops all later writes.
            /// </summary>
            public ReturnInfo SaveOrder(DataTable dtDetail, DataTable dtDetailRouterS,
                                            OrderHeader objDataOrderHeader, string strBillTypeID)
            {
                IDbConnection Conn = DBHelper.OpenConnection(Common.GetConnectionString());
                IDbTransaction Trans = DBHelper.OpenTransaction(Conn);
                ReturnInfo rtn = new ReturnInfo();
                OrderHeader_Entity objOrderHeaderEntity = new OrderHeader_Entity();
                OrderHeader objOrderHeaderStruct = new OrderHeader();
                OrderDetail_Entity objOrderDetailEntity = new OrderDetail_Entity();
                OrderDetail objOrderDetailStruct = new OrderDetail();
                OrderDetailRouterS_Entity objOrderDetailRouterSEntity = new OrderDetailRouterS_Entity();
                OrderDetailRouterS objOrderDetailRouterSStruct = new OrderDetailRouterS();

                objOrderHeaderStruct = objOrderHeaderEntity.View(Conn, objDataOrderHeader.OrderID, Trans);
                // Only a header not yet stored gets a number; a stored header keeps whatever
                // OrderNo the caller passed in.
                if (objOrderHeaderStruct.RtnRowStatus == ObjectRowStatus.New)
                {
                    objDataOrderHeader.OrderNo = Common.GetNextNoSave(Conn, strBillTypeID, Trans, true);
                    // An empty number counts as failure; the header fields are still copied below,
                    // but the header save and both row loops are skipped because rtn is already
                    // false.
                    if (objDataOrderHeader.OrderNo.Length == 0)
                    {
                        rtn.RtnExecuteSuccess = false;
                        rtn.RtnRecordCount = -1;
                        rtn.RtnLastOperateInfo = "无法产生流水号";
                    }
                }

                // Every header field comes from the caller's object and overwrites what View
                // loaded, so the caller supplies CreateBy and CreateDate even for a stored order.
                objOrderHeaderStruct.OrderID = objDataOrderHeader.OrderID;
                objOrderHeaderStruct.TxTypeID = objDataOrderHeader.TxTypeID;
                objOrderHeaderStruct.OrderNo = objDataOrderHeader.OrderNo;
                objOrderHeaderStruct.OrderDate = objDataOrderHeader.OrderDate;
                objOrderHeaderStruct.InputBy = objDataOrderHeader.InputBy;
                objOrderHeaderStruct.OperatorBy = objDataOrderHeader.OperatorBy;
                objOrderHeaderStruct.PartnerID = objDataOrderHeader.PartnerID;
                objOrderHeaderStruct.OrderRemark = objDataOrderHeader.OrderRemark;
                objOrderHeaderStruct.OrderStatusID = objDataOrderHeader.OrderStatusID;
                objOrderHeaderStruct.CreateBy = objDataOrderHeader.CreateBy;
                objOrderHeaderStruct.CreateDate = objDataOrderHeader.CreateDate;
                objOrderHeaderStruct.UpdatedBy = objDataOrderHeader.UpdatedBy;
                objOrderHeaderStruct.UpdatedDate = objDataOrderHeader.UpdatedDate;

                // When no number was needed, rtn is still the fresh ReturnInfo, and this check
                // treats it as successful so the header is saved.
                if (rtn.RtnExecuteSuccess == true)
                {
                    rtn = objOrderHeaderEntity.Save(Conn, objOrderHeaderStruct, Trans);
                }
                objOrderHeaderEntity = null;

                if (rtn.RtnExecuteSuccess == true)
                {
                    for (int i = 0; i < dtDetail.Rows.Count; i++)
                    {
                        // Rows are handled by DataTable state: Deleted rows are deleted, Added and
                        // Modified rows are saved, and any other state such as Unchanged matches
                        // no case and is skipped.
                        switch(dtDetail.Rows[i].RowState)
                        {
                            case DataRowState.Deleted :
                                objOrderDetailEntity = new OrderDetail_Entity();
                                objOrderDetailStruct = new OrderDetail();
                                // The row's values are copied into a fresh struct, which Delete
                                // then receives.
                                objOrderDetailEntity.DataTableToProperty(dtDetail, i, objOrderDetailStruct, false);
                                rtn = objOrderDetailEntity.Delete(Conn, objOrderDetailStruct, Trans);
                                break;
                            case DataRowState.Added :
                            case DataRowState.Modified :
                                // This break only leaves the switch; the check after the switch is
                                // what ends the loop.
                                if (rtn.RtnExecuteSuccess == false)
                                    break;
                                objOrderDetailEntity = new OrderDetail_Entity();
                                objOrderDetailStruct = new OrderDetail();
                                objOrderDetailEntity.DataTableToProperty(dtDetail, i, objOrderDetailStruct, false);
                                // OrderID is always taken from the header, so every saved detail
                                // row is tied to the header just written whatever the table held.
                                objOrderDetailStruct.OrderID = objDataOrderHeader.OrderID;
                                // Audit fields are copied from the header only when the struct's
                                // status is not Unchanged, so rows reported as unchanged keep
                                // their stored UpdatedBy and UpdatedDate.
                                if (objOrderDetailStruct.RtnRowStatus != ObjectRowStatus.Unchanged)
                                {
                                    objOrderDetailStruct.UpdatedBy = objDataOrderHeader.UpdatedBy;
                                    objOrderDetailStruct.UpdatedDate = objDataOrderHeader.UpdatedDate;
                                }
                                rtn = objOrderDetailEntity.Save(Conn, objOrderDetailStruct, Trans);
                                objOrderDetailEntity = null;
                                break;
                        }
                        if (rtn.RtnExecuteSuccess == false)
                            break;
                    }
                }
                if (rtn.RtnExecuteSuccess == true)
                {
                    // Router rows follow the same rules as the detail rows and run only if the
                    // header and every detail write succeeded.
                    for (int i = 0; i < dtDetailRouterS.Rows.Count; i++)
                    {
                        switch(dtDetailRouterS.Rows[i].RowState)
                        {
                            case DataRowState.Deleted :
                                objOrderDetailRouterSEntity = new OrderDetailRouterS_Entity();
                                objOrderDetailRouterSStruct = new OrderDetailRouterS();
                                objOrderDetailRouterSEntity.DataTableToProperty(dtDetailRouterS, i, objOrderDetailRouterSStruct, false);
                                rtn = objOrderDetailRouterSEntity.Delete(Conn, objOrderDetailRouterSStruct, Trans);
                                break;
                            case DataRowState.Added :
                            case DataRowState.Modified :
                                if (rtn.RtnExecuteSuccess == false)
                                    break;
                                objOrderDetailRouterSEntity = new OrderDetailRouterS_Entity();
                                objOrderDetailRouterSStruct = new OrderDetailRouterS();
                                objOrderDetailRouterSEntity.DataTableToProperty(dtDetailRouterS, i, objOrderDetailRouterSStruct, false);
                                objOrderDetailRouterSStruct.OrderID = objDataOrderHeader.OrderID;
                                if (objOrderDetailRouterSStruct.RtnRowStatus != ObjectRowStatus.Unchanged)
                                {
                                    objOrderDetailRouterSStruct.UpdatedBy = objDataOrderHeader.UpdatedBy;
                                    objOrderDetailRouterSStruct.UpdatedDate = objDataOrderHeader.UpdatedDate;
                                }
                                rtn = objOrderDetailRouterSEntity.Save(Conn, objOrderDetailRouterSStruct, Trans);
                                objOrderDetailRouterSEntity = null;
                                break;
                        }
                        if (rtn.RtnExecuteSuccess == false)
                            break;
                    }
                }
                
                // Closed with the flag of the last write reached; when a loop stops early this is
                // the failing result.
                DBHelper.CloseTransaction(Trans, rtn.RtnExecuteSuccess);
                DBHelper.CloseConnection(Conn);
                return rtn;
            }

            /// <summary>
            /// Imports route master rows from a DataTable in one transaction. When blnDeleteAll is
            /// true, the partner's rows last updated before dtBeforeDate are deleted first; then
            /// each table row is deleted or written by its RowState, Added and Modified rows
            /// overwriting every listed column of the row read by ITEMROUTERID. An exception in the
            /// loop is rethrown after the success flag is cleared, and the finally block closes the
            /// transaction and connection on every path.
            /// </summary>
            public ReturnInfo SaveItemRouterImport(DataTable dtDetail, bool blnDeleteAll, string strPartnerID, System.DateTime dtBeforeDate)
            {
                IDbConnection Conn = DBHelper.OpenConnection(Common.GetConnectionString());
                IDbTransaction Trans = DBHelper.OpenTransaction(Conn);
                ReturnInfo rtn = new ReturnInfo();
                ItemRouterMaster_Entity objItemRouterMasterEntity= new ItemRouterMaster_Entity();
                ItemRouterMaster objItemRouterMasterStruct = new ItemRouterMaster();
                objItemRouterMasterEntity = new ItemRouterMaster_Entity();
                // The bulk delete is limited to one partner and to rows with LASTUPDATEDDATE
                // strictly before dtBeforeDate, so rows dated on or after it stay.
                if (blnDeleteAll == true)
                {
                    rtn = objItemRouterMasterEntity.DeleteByWhere(Conn, "PARTNERID=" + DBHelper.FormatString(strPartnerID) + 
                                                                        " And LASTUPDATEDDATE < " + DBHelper.FormatDate(dtBeforeDate), Trans);
                }
                try
                {
                for (int i = 0; i < dtDetail.Rows.Count; i++)
                {
                    // Checked before each row, so a failed bulk delete keeps every row from being
                    // written.
                    if (rtn.RtnExecuteSuccess == false)
                        break;
                    switch(dtDetail.Rows[i].RowState)
                    {
                        case DataRowState.Deleted :
                            objItemRouterMasterStruct = new ItemRouterMaster();
                            objItemRouterMasterEntity.DataTableToProperty(dtDetail, i, objItemRouterMasterStruct, false);
                            rtn = objItemRouterMasterEntity.Delete(Conn, objItemRouterMasterStruct, Trans);
                            break;
                        case DataRowState.Added :
                        case DataRowState.Modified :
                            // The stored row is read by ITEMROUTERID first, and every column below
                            // then overwrites what was loaded.
                            objItemRouterMasterStruct = objItemRouterMasterEntity.View(Conn, dtDetail.Rows[i]["ITEMROUTERID"].ToString(),Trans);
                            objItemRouterMasterStruct.ItemRouterID = dtDetail.Rows[i]["ITEMROUTERID"].ToString();
                            // ToString on a DBNull column gives an empty string, so null text
                            // columns are stored as empty strings instead of failing.
                            objItemRouterMasterStruct.PartnerID = dtDetail.Rows[i]["PARTNERID"].ToString();
                            objItemRouterMasterStruct.CountryID = dtDetail.Rows[i]["COUNTRYID"].ToString();
                            objItemRouterMasterStruct.NetOperatorID = dtDetail.Rows[i]["NETOPERATORID"].ToString();
                            objItemRouterMasterStruct.TeleCode = dtDetail.Rows[i]["TELECODE"].ToString();
                            objItemRouterMasterStruct.Price = dtDetail.Rows[i]["PRICE"].ToString();
                            objItemRouterMasterStruct.ItemASRRangeID = dtDetail.Rows[i]["ITEMASRRANGEID"].ToString();
                            objItemRouterMasterStruct.ItemACDRangeID = dtDetail.Rows[i]["ITEMACDRANGEID"].ToString();
                            objItemRouterMasterStruct.LineCount = dtDetail.Rows[i]["LINECOUNT"].ToString();
                            objItemRouterMasterStruct.ItemClearTypeID = dtDetail.Rows[i]["ITEMCLEARTYPEID"].ToString();
                            objItemRouterMasterStruct.ItemPriceTypeID = dtDetail.Rows[i]["ITEMPRICETYPEID"].ToString();
                            objItemRouterMasterStruct.ItemLeasedTypeID = dtDetail.Rows[i]["ITEMLEASEDTYPEID"].ToString();
                            objItemRouterMasterStruct.OperatorBy = dtDetail.Rows[i]["OPERATORBY"].ToString();
                            // Convert.ToDateTime and Convert.ToBoolean throw on DBNull or on text
                            // they cannot parse. That exception rolls the transaction back and is
                            // passed on to the caller.
                            objItemRouterMasterStruct.LastUpdatedDate = Convert.ToDateTime(dtDetail.Rows[i]["LASTUPDATEDDATE"]);
                            objItemRouterMasterStruct.ItemStatusID = dtDetail.Rows[i]["ITEMSTATUSID"].ToString();
                            objItemRouterMasterStruct.ItemRouterRemark = dtDetail.Rows[i]["ITEMROUTERREMARK"].ToString();
                            objItemRouterMasterStruct.ActiveFlag = Convert.ToBoolean(dtDetail.Rows[i]["ACTIVEFLAG"]);
                            objItemRouterMasterStruct.UpdatedBy = dtDetail.Rows[i]["UPDATEDBY"].ToString();
                            objItemRouterMasterStruct.UpdatedDate = Convert.ToDateTime(dtDetail.Rows[i]["UPDATEDDATE"]);
                            rtn = objItemRouterMasterEntity.Save(Conn, objItemRouterMasterStruct, Trans);
                            break;
                    }
                    if (rtn.RtnExecuteSuccess == false)
                        break;
                }
                }
                catch
                {
                    // Cleared before rethrowing so the finally block passes false to
                    // CloseTransaction.
                    rtn.RtnExecuteSuccess = false;
                    throw;
                }
                finally
                {
                    objItemRouterMasterEntity = null;
                    // Runs after success, after a returned failure and after an exception, so the
                    // transaction and connection are closed on all three paths.
                    DBHelper.CloseTransaction(Trans, rtn.RtnExecuteSuccess);
                    DBHelper.CloseConnection(Conn);
                }
                // Reached only without an exception; rtn is the last delete or save result, or the
                // fresh ReturnInfo when the table is empty and no bulk delete ran.
                return rtn;
            }

            /// <summary>
            /// Tries to give strEmployeeID the edit lock on a work process. The lock is granted
            /// when the process's current department equals strDepartmentID and the lock is free,
            /// already held by this employee or older than one hour, or when this employee handled
            /// the latest step with ProcessFlag 1 and no one holds the lock. A current step flagged
            /// for managers also needs the employee's ManagerFlag; on refusal rtn carries a failure
            /// message and nothing is saved.
            /// </summary>
            public ReturnInfo LockWorkProcess(string strWorkProcessID, string strEmployeeID, string strDepartmentID, string strAdmin)
            {
                bool blnResult = true;
                ReturnInfo rtn = new ReturnInfo();
                WorkProcessMaster_Entity objWorkProcessMasterEnity = new WorkProcessMaster_Entity();
                WorkProcessMaster objWorkProcessMasterStruct = new WorkProcessMaster();
                IDbConnection Conn = DBHelper.OpenConnection(Common.GetConnectionString());
                IDbTransaction Trans = DBHelper.OpenTransaction(Conn);
                // The lock stamp and the one-hour test both use this database time rather than the
                // local clock.
                System.DateTime datNow = Common.GetSysteDateTime(Conn, Trans);
                objWorkProcessMasterStruct = objWorkProcessMasterEnity.View(Conn, strWorkProcessID, Trans);

                WorkProcessDetail_Entity objWorkProcessDetailEntity = new WorkProcessDetail_Entity();
                IList<WorkProcessDetail> objWorkProcessDetailStructList;
                EmployeeRelation_Entity objEmployeeRelationEntity = new EmployeeRelation_Entity();
                IList<EmployeeRelation> objEmployeeRelationStructList;
                int intProcessFlag = -1;
                // An employee with no EmployeeRelation row keeps the default true and so passes
                // the manager check below; otherwise the first row's ManagerFlag is used.
                bool blnEmployeeManagerFlag = true;
                string strCurrentEmployeeID = "";
                objEmployeeRelationStructList = objEmployeeRelationEntity.GetListByWhere(Conn, "*", "EMPLOYEEID=" + DBHelper.FormatString(strEmployeeID), "", Trans);
                if (objEmployeeRelationStructList.Count > 0)
                {
                    blnEmployeeManagerFlag = objEmployeeRelationStructList[0].ManagerFlag;
                }

                objWorkProcessDetailStructList = objWorkProcessDetailEntity.GetListByWhere(Conn, "*", "WORKPROCESSID=" + DBHelper.FormatString(strWorkProcessID), "SORTINDEX", Trans);
                // Walks the steps from the highest SORTINDEX down and stops at the first with
                // ProcessFlag 1, so strCurrentEmployeeID is that latest step's employee, or empty
                // when no step has flag 1.
                for (int i = objWorkProcessDetailStructList.Count - 1; i >= 0; i--)
                {
                    if (objWorkProcessDetailStructList[i].ProcessFlag == 1)
                    {
                        strCurrentEmployeeID = objWorkProcessDetailStructList[i].EmployeeID;
                        intProcessFlag = objWorkProcessDetailStructList[i].SortIndex;
                        break;
                    }
                }

                // Each test below can only turn blnResult on, so their order does not change the
                // outcome.
                blnResult = false;

                if (objWorkProcessMasterStruct.CurrentDepartmentID == strDepartmentID)
                    blnResult = blnResult || (objWorkProcessMasterStruct.WorkProcessLockBy == strEmployeeID);

                if (objWorkProcessMasterStruct.CurrentDepartmentID == strDepartmentID)
                    blnResult = blnResult || (objWorkProcessMasterStruct.WorkProcessLockBy.Length == 0);

                if (objWorkProcessMasterStruct.CurrentDepartmentID == strDepartmentID)
                    blnResult = blnResult || (objWorkProcessMasterStruct.WorkProcessLockBy.Length > 0 && objWorkProcessMasterStruct.WorkProcessLockDateTime < datNow.AddHours(-1));

                // This grant ignores the department: the employee of the latest flag-1 step may
                // lock the process as long as no one holds it.
                blnResult = blnResult || (strEmployeeID == strCurrentEmployeeID && objWorkProcessMasterStruct.WorkProcessLockBy.Length == 0);

                if (blnResult == true)
                {
                    // A current step whose CurrentManagerFlag is false is open to any granted
                    // employee; a manager step also needs blnEmployeeManagerFlag.
                    if (objWorkProcessMasterStruct.CurrentManagerFlag == false || blnEmployeeManagerFlag == true)
                    {
                        // Taking the lock replaces any stale holder and also changes UpdatedDate,
                        // the stamp that SaveWorkProcess and SaveForwardWorkProcess compare, so a
                        // caller must read the master row again after locking.
                        objWorkProcessMasterStruct.WorkProcessLockBy = strEmployeeID;
                        objWorkProcessMasterStruct.WorkProcessLockDateTime = datNow;
                        objWorkProcessMasterStruct.UpdatedDate = System.DateTime.Now;
                        rtn = objWorkProcessMasterEnity.Save(Conn, objWorkProcessMasterStruct, Trans);
                    }
                    else
                    {
                        rtn.RtnExecuteSuccess = false;
                        rtn.RtnLastOperateInfo = "不能锁定此单";
                    }
                }
                else
                {
                    rtn.RtnExecuteSuccess = false;
                    rtn.RtnLastOperateInfo = "不能锁定此单";
                }
                objWorkProcessMasterEnity = null;
                DBHelper.CloseTransaction(Trans, rtn.RtnExecuteSuccess);
                DBHelper.CloseConnection(Conn);
                return rtn;
            }

            /// <summary>
            /// Releases the lock on a work process when strEmployeeID is the current holder or is
            /// empty; in any other case rtn carries a failure message and nothing is saved.
            /// </summary>
            public ReturnInfo UnlockWorkProcess(string strWorkProcessID, string strEmployeeID, string strAdmin)
            {
                ReturnInfo rtn = new ReturnInfo();
                WorkProcessMaster_Entity objWorkProcessMasterEnity = new WorkProcessMaster_Entity();
                WorkProcessMaster objWorkProcessMasterStruct = new WorkProcessMaster();
                IDbConnection Conn = DBHelper.OpenConnection(Common.GetConnectionString());
                IDbTransaction Trans = DBHelper.OpenTransaction(Conn);
                System.DateTime datNow = Common.GetSysteDateTime(Conn, Trans);
                objWorkProcessMasterStruct = objWorkProcessMasterEnity.View(Conn, strWorkProcessID, Trans);

                if (objWorkProcessMasterStruct.WorkProcessLockBy == strEmployeeID || strEmployeeID == "")
                {
                    objWorkProcessMasterStruct.WorkProcessLockBy = "";
                    // The lock time is reset to 1 January 1900, the same date this file writes as
                    // FinishDateTime of an unfinished process; UpdatedDate changes, so a caller
                    // holding the old stamp must read the master row again before saving.
                    objWorkProcessMasterStruct.WorkProcessLockDateTime = new DateTime(1900, 1, 1);
                    objWorkProcessMasterStruct.UpdatedDate = System.DateTime.Now;
                    rtn = objWorkProcessMasterEnity.Save(Conn, objWorkProcessMasterStruct, Trans);
                }
                else
                {
                    rtn.RtnExecuteSuccess = false;
                    rtn.RtnLastOperateInfo = "不能解锁此单";
                }
                objWorkProcessMasterEnity = null;
                DBHelper.CloseTransaction(Trans, rtn.RtnExecuteSuccess);
                DBHelper.CloseConnection(Conn);
                return rtn;
            }

            /// <summary>
            /// Starts a work process from a workflow template in one transaction. It reads the
            /// master row, the template steps in SORTINDEX order and the workflow master, fills the
            /// process master with the second step as current, writes one detail row per template
            /// step with the SortIndex 1 step recorded as done by the starter, and finally saves
            /// the file rows. Each check records its failure only while rtn is still successful, so
            /// the first message is the one returned.
            /// </summary>
            public ReturnInfo CreateWorkProcess(string strWorkProcessID, string strWorkflowID, string strPartnerID, string strStartEmployeeID, string strEmployeeSalesID,
                                                string strWorkProcessContent, byte[] bytWorkProcessContentFile, string strFileNames,
                                                DataTable dtFiles,int intUrgentFlag, DateTime datEffectiveDate)
            {
                ReturnInfo rtn = new ReturnInfo();
                
                WorkProcessMaster_Entity objWorkProcessMasterEnity = new WorkProcessMaster_Entity();
                WorkProcessMaster objWorkProcessMasterStruct = new WorkProcessMaster();
                WorkProcessDetail objWorkProcessDetailStruct;
                WorkProcessDetail_Entity objWorkProcessDetailEntity = new WorkProcessDetail_Entity();
                WorkProcessFiles_Entity objWorkProcessFilesEntity = new WorkProcessFiles_Entity();
                
                WorkflowMaster_Entity objWorkflowMasterEntity = new WorkflowMaster_Entity();
                WorkflowMaster objWorkflowMasterStruct = new WorkflowMaster();
                WorkflowDetail_Entity objWorkflowDetailEntity = new WorkflowDetail_Entity();
                IList<WorkflowDetail> objWorkflowDetailStructList;
                IDbConnection Conn = DBHelper.OpenConnection(Common.GetConnectionString());
                IDbTransaction Trans = DBHelper.OpenTransaction(Conn);
                System.DateTime datNow = Common.GetSysteDateTime(Conn, Trans);
                objWorkProcessMasterStruct = objWorkProcessMasterEnity.View(Conn, strWorkProcessID, Trans );
                objWorkflowDetailStructList = objWorkflowDetailEntity.GetListByWhere(Conn, "*", "WORKFLOWID=" + DBHelper.FormatString(strWorkflowID), "SORTINDEX",Trans);
                objWorkflowMasterStruct = objWorkflowMasterEntity.View(Conn, strWorkflowID, Trans);
                if (objWorkProcessMasterStruct.RtnRowStatus == ObjectRowStatus.New)
                {
                    // Only a process not yet stored gets a number, taken from the SL sequence with
                    // its last argument true inside this transaction.
                    objWorkProcessMasterStruct.WorkProcessNo = Common.GetNextNoSave(Conn,"SL", Trans, true);
                    if (objWorkProcessMasterStruct.WorkProcessNo.Length == 0 && rtn.RtnExecuteSuccess == true)
                    {
                        rtn.RtnExecuteSuccess = false;
                        rtn.RtnRecordCount = -1;
                        rtn.RtnLastOperateInfo = "无法产生流水号";
                    }
                }
                // An empty WorkflowID on the loaded template fails the call; the master fields are
                // still filled below but every save is skipped.
                if (objWorkflowMasterStruct.WorkflowID.Length == 0 && rtn.RtnExecuteSuccess == true)
                {
                    rtn.RtnExecuteSuccess = false;
                    rtn.RtnRecordCount = -1;
                    rtn.RtnLastOperateInfo = "没有读到工作流";
                }

                objWorkProcessMasterStruct.WorkProcessID = strWorkProcessID;
                objWorkProcessMasterStruct.WorkflowID = objWorkflowMasterStruct.WorkflowID;
                objWorkProcessMasterStruct.WorkContent = strWorkProcessContent;
                objWorkProcessMasterStruct.UrgentFlag = intUrgentFlag;
                objWorkProcessMasterStruct.EffectiveDateFlag = objWorkflowMasterStruct.EffectiveDateFlag;
                objWorkProcessMasterStruct.PartnerID = strPartnerID;
                objWorkProcessMasterStruct.StartFlag = true;
                objWorkProcessMasterStruct.StartEmployeeID = strStartEmployeeID;
                objWorkProcessMasterStruct.EmployeeSalesID = strEmployeeSalesID;
                objWorkProcessMasterStruct.StartDateTime = datNow;
                // StepCount counts every template step, the starter's own step included.
                objWorkProcessMasterStruct.StepCount = objWorkflowDetailStructList.Count;
                // With two or more steps the process waits at list index 1, the second step in
                // SORTINDEX order, because the loop below records the SortIndex 1 step as done.
                // Example: a three-step template starts with the second step's SortIndex as
                // CurrentStepIndex and CurrentProcessFlag 0. With zero or one step the process is
                // created already finished at the database time.
                if (objWorkflowDetailStructList.Count >= 2)
                {
                    objWorkProcessMasterStruct.CurrentDepartmentID = objWorkflowDetailStructList[1].DepartmentID;
                    objWorkProcessMasterStruct.CurrentSeqGuid = objWorkflowDetailStructList[1].SeqGuid;
                    objWorkProcessMasterStruct.CurrentStepIndex = objWorkflowDetailStructList[1].SortIndex;
                    objWorkProcessMasterStruct.CurrentManagerFlag = objWorkflowDetailStructList[1].ManagerFlag;
                    objWorkProcessMasterStruct.CurrentWorkDetailName = objWorkflowDetailStructList[1].WorkDetailName;
                    objWorkProcessMasterStruct.CurrentProcessFlag = 0;
                    objWorkProcessMasterStruct.FinishFlag = false;
                    objWorkProcessMasterStruct.FinishDateTime = new System.DateTime(1900,1,1);
                }
                else
                {
                    objWorkProcessMasterStruct.CurrentDepartmentID = "";
                    objWorkProcessMasterStruct.CurrentStepIndex = 0;
                    objWorkProcessMasterStruct.CurrentWorkDetailName = "";
                    objWorkProcessMasterStruct.CurrentProcessFlag = 0;
                    objWorkProcessMasterStruct.CurrentManagerFlag = false;
                    objWorkProcessMasterStruct.FinishFlag = true;
                    objWorkProcessMasterStruct.FinishDateTime = datNow;
                }

                // A template with EffectiveDateFlag set takes the caller's date; otherwise the
                // effective date is today's database date with the time part removed.
                if (objWorkProcessMasterStruct.EffectiveDateFlag == true)
                {
                    objWorkProcessMasterStruct.EffectiveDate = datEffectiveDate;
                }
                else
                {
                    objWorkProcessMasterStruct.EffectiveDate = datNow.Date;
                }
                objWorkProcessMasterStruct.WorkProcessLockBy = "";
                // CreateBy and CreateDate are written for a stored process too, so calling this
                // again on the same ID restamps them.
                objWorkProcessMasterStruct.CreateBy = strStartEmployeeID;
                objWorkProcessMasterStruct.CreateDate = datNow;
                if (objWorkProcessMasterStruct.RtnRowStatus != ObjectRowStatus.Unchanged)
                {
                    objWorkProcessMasterStruct.UpdatedBy = strStartEmployeeID;
                    objWorkProcessMasterStruct.UpdatedDate = datNow;                    
                }
                if (rtn.RtnExecuteSuccess == true)
                {
                    rtn = objWorkProcessMasterEnity.Save(Conn,objWorkProcessMasterStruct, Trans);
                }                
                objWorkProcessMasterEnity = null;

                // One detail row per template step, read by process ID and the step's SeqGuid;
                // nothing runs if the master save failed, and the first failed detail save ends
                // the loop.
                for (int i = 0; i < objWorkflowDetailStructList.Count; i++)
                {
                    if (rtn.RtnExecuteSuccess == false)
                        break;

                    objWorkProcessDetailStruct = objWorkProcessDetailEntity.View(Conn, strWorkProcessID, objWorkflowDetailStructList[i].SeqGuid, Trans);
                    objWorkProcessDetailStruct.WorkProcessID = strWorkProcessID;
                    objWorkProcessDetailStruct.SeqGuid = objWorkflowDetailStructList[i].SeqGuid;
                    objWorkProcessDetailStruct.SortIndex = objWorkflowDetailStructList[i].SortIndex;
                    objWorkProcessDetailStruct.DepartmentID = objWorkflowDetailStructList[i].DepartmentID;
                    objWorkProcessDetailStruct.WorkDetailName = objWorkflowDetailStructList[i].WorkDetailName;
                    objWorkProcessDetailStruct.ManagerFlag = objWorkflowDetailStructList[i].ManagerFlag;
                    objWorkProcessDetailStruct.AllowWaitFlag = objWorkflowDetailStructList[i].AllowWaitFlag;

                    // Every step's progress starts empty and zero, clearing anything a stored row
                    // held; the starter's step is filled again just below.
                    objWorkProcessDetailStruct.EmployeeID = "";
                    objWorkProcessDetailStruct.WorkProcessContent = "";
                    objWorkProcessDetailStruct.ProcessTimes = 0;
                    objWorkProcessDetailStruct.ProcessMinute = 0;
                    objWorkProcessDetailStruct.ProcessFlag = 0;
                    // Steps start with the creation time; SaveWorkProcess later measures a step's
                    // minutes from the latest UpdatedDate among the other steps.
                    objWorkProcessDetailStruct.ProcessDateTime = datNow;
                    objWorkProcessDetailStruct.FileNames = "";
                    objWorkProcessDetailStruct.UpdatedBy = strStartEmployeeID;
                    objWorkProcessDetailStruct.UpdatedDate = datNow;

                    // The step with SortIndex 1 is the starter's and is recorded as done once with
                    // the given content, file and names. If no step has SortIndex 1, no step is
                    // marked done and no file row receives keys.
                    if (objWorkProcessDetailStruct.SortIndex == 1)
                    {
                        objWorkProcessDetailStruct.EmployeeID = strStartEmployeeID;
                        objWorkProcessDetailStruct.WorkProcessContent = strWorkProcessContent;
                        objWorkProcessDetailStruct.WorkProcessContentFile = bytWorkProcessContentFile;
                        objWorkProcessDetailStruct.ProcessTimes = 1;
                        objWorkProcessDetailStruct.ProcessMinute = 0;
                        objWorkProcessDetailStruct.ProcessFlag = 1;
                        objWorkProcessDetailStruct.ProcessDateTime = datNow;
                        objWorkProcessDetailStruct.FileNames = strFileNames;

                        // Only Added file rows get the process, step, department and starter keys;
                        // rows in other states are left as they are.
                        for (int j= 0; j < dtFiles.Rows.Count; j++)
                        {
                            switch (dtFiles.Rows[j].RowState)
                            {
                                case DataRowState.Added:
                                    dtFiles.Rows[j]["WORKPROCESSID"] = strWorkProcessID;
                                    dtFiles.Rows[j]["SEQGUID"] = objWorkProcessDetailStruct.SeqGuid;
                                    dtFiles.Rows[j]["DEPARTMENTID"] = objWorkflowDetailStructList[i].DepartmentID;
                                    dtFiles.Rows[j]["EMPLOYEEID"] = strStartEmployeeID;
                                    break;
                            }
                        }
                    }
                    rtn = objWorkProcessDetailEntity.Save(Conn, objWorkProcessDetailStruct, Trans);
                }
                if (rtn.RtnExecuteSuccess == true)
                {
                    // DefaultView shows only current rows by default, so a table holding nothing
                    // but deleted rows is not passed to SaveDataTable.
                    if (dtFiles.DefaultView.Count > 0)
                        rtn = objWorkProcessFilesEntity.SaveDataTable(Conn, dtFiles, Trans);
                }

                objWorkProcessMasterEnity = null;

                DBHelper.CloseTransaction(Trans, rtn.RtnExecuteSuccess);
                DBHelper.CloseConnection(Conn);
                return rtn;
            }

            /// <summary>
            /// Records an employee's work on one step and moves the process to its next open step.
            /// The caller passes the master UpdatedDate it read, and the step must exist by process
            /// ID and SeqGuid. After the step is saved, the steps are read again in SORTINDEX order
            /// and the first whose ProcessFlag is not 1 becomes current; when every step has flag 1
            /// the process is finished with its total minutes. Files are saved last.
            /// </summary>
            public ReturnInfo SaveWorkProcess(string strWorkProcessID, string strSeqGuidID, string strEmployeeID,
                                            string strWorkProcessContent, byte[] bytWorkProcessContentFile, string strFileNames,
                                                DataTable dtFiles, int intProcessFlag, DateTime dtUpdatedDate,
                                                string strEmployeeSalesID, string strPartnerID, DateTime dtEffectiveDate, int intUrgentFlag)
            {
                ReturnInfo rtn = new ReturnInfo();
                WorkProcessMaster_Entity objWorkProcessMasterEnity = new WorkProcessMaster_Entity();
                WorkProcessMaster objWorkProcessMasterStruct = new WorkProcessMaster();
                WorkProcessDetail objWorkProcessDetailStruct;
                WorkProcessDetail_Entity objWorkProcessDetailEntity = new WorkProcessDetail_Entity();
                WorkProcessFiles_Entity objWorkProcessFilesEntity = new WorkProcessFiles_Entity();
                IList<WorkProcessDetail> objWorkProcessDetailStructList;
                
                IDbConnection Conn = DBHelper.OpenConnection(Common.GetConnectionString());
                IDbTransaction Trans = DBHelper.OpenTransaction(Conn);
                System.DateTime datNow = Common.GetSysteDateTime(Conn, Trans);
                System.DateTime datPre = new DateTime(1900, 1, 1);
                System.TimeSpan tsElapsed = datNow.Subtract(datPre);
                objWorkProcessMasterStruct = objWorkProcessMasterEnity.View(Conn, strWorkProcessID, Trans );
                // Concurrency check: the stored UpdatedDate must equal the one the caller read, so
                // any save in between, a lock change included, makes this call fail with a message
                // naming the caller's date.
                if (objWorkProcessMasterStruct.UpdatedDate != dtUpdatedDate)
                {
                    rtn.RtnExecuteSuccess = false;
                    rtn.RtnRecordCount = -1;
                    rtn.RtnLastOperateInfo = "记录在" + dtUpdatedDate.ToString() + "已被人修改";
                }

                objWorkProcessDetailStruct = objWorkProcessDetailEntity.View(Conn, strWorkProcessID, strSeqGuidID, Trans);
                // Tested only while the earlier check passed, so the concurrency message is kept
                // when both fail.
                if (rtn.RtnExecuteSuccess == true && objWorkProcessDetailStruct.SeqGuid.Length == 0)
                {
                    rtn.RtnExecuteSuccess = false;
                    rtn.RtnRecordCount = -1;
                    rtn.RtnLastOperateInfo = "记录不存在";
                }
                if (rtn.RtnExecuteSuccess == true)
                {
                    // Reads every other step, plus this step only when its ProcessFlag is -1, to
                    // find the latest UpdatedDate; that moment starts the time charged to this
                    // step.
                    objWorkProcessDetailStructList = objWorkProcessDetailEntity.GetListByWhere(Conn, "*", "WORKPROCESSID=" + DBHelper.FormatString(strWorkProcessID) + 
                                                                                                        " And (SEQGUID<>" + DBHelper.FormatString(strSeqGuidID) + " or (SEQGUID=" + DBHelper.FormatString(strSeqGuidID) + " And PROCESSFLAG= -1  ))",
                                                                                                        "SORTINDEX", Trans);
                    for (int i = 0; i < objWorkProcessDetailStructList.Count; i++)
                    {
                        if (objWorkProcessDetailStructList[i].UpdatedDate > datPre)
                            datPre = objWorkProcessDetailStructList[i].UpdatedDate;
                    }
                    // When none of those steps has an UpdatedDate after 1 January 1900, the start
                    // is set to now and the step is charged zero minutes.
                    if (datPre == new DateTime(1900, 1, 1))
                        datPre = datNow;
                    objWorkProcessDetailStruct.EmployeeID = strEmployeeID;
                    objWorkProcessDetailStruct.FileNames = strFileNames;
                    objWorkProcessDetailStruct.WorkProcessContent = strWorkProcessContent;
                    objWorkProcessDetailStruct.WorkProcessContentFile = bytWorkProcessContentFile;
                    objWorkProcessDetailStruct.ProcessFlag = intProcessFlag;
                    // ProcessTimes counts every call on the step, whatever the flag.
                    objWorkProcessDetailStruct.ProcessTimes += 1;
                    objWorkProcessDetailStruct.UpdatedBy = strEmployeeID;
                    // Only flags 1 and -1 stamp the time and minutes; with any other flag
                    // ProcessDateTime, ProcessMinute and UpdatedDate stay as read.
                    if (intProcessFlag == 1 || intProcessFlag == -1)
                    {
                        tsElapsed = datNow.Subtract(datPre);
                        objWorkProcessDetailStruct.ProcessDateTime = datNow;
                        // Whole minutes from days, hours and minutes, with seconds dropped.
                        // Example: an elapsed 1 day 2 hours 30 minutes 50 seconds gives 1440 + 120
                        // + 30 = 1590.
                        objWorkProcessDetailStruct.ProcessMinute = tsElapsed.Days * 24 * 60 + tsElapsed.Hours * 60 + tsElapsed.Minutes;
                        objWorkProcessDetailStruct.UpdatedDate = datNow;
                    }
                    rtn = objWorkProcessDetailEntity.Save(Conn, objWorkProcessDetailStruct, Trans);
                }
                if (rtn.RtnExecuteSuccess == true)
                {
                    int intCurIndex = -1;
                    // Read again after the save so the step just changed is seen with its new
                    // ProcessFlag.
                    objWorkProcessDetailStructList = objWorkProcessDetailEntity.GetListByWhere(Conn, "*", "WORKPROCESSID=" + DBHelper.FormatString(strWorkProcessID), "SORTINDEX", Trans);
                    for (int i = 0; i < objWorkProcessDetailStructList.Count; i++)
                    {
                        // The first step in SORTINDEX order whose flag is not 1 becomes current,
                        // so a step flagged 0 or -1 stops the search, and the editable header
                        // fields are saved with it. Example: flags 1, 1, 0, 0 make the third step
                        // current.
                        if (objWorkProcessDetailStructList[i].ProcessFlag != 1)
                        {
                            objWorkProcessMasterStruct.WorkContent = strWorkProcessContent;
                            objWorkProcessMasterStruct.EmployeeSalesID = strEmployeeSalesID;
                            objWorkProcessMasterStruct.PartnerID = strPartnerID;
                            objWorkProcessMasterStruct.EffectiveDate = dtEffectiveDate;
                            objWorkProcessMasterStruct.UrgentFlag = intUrgentFlag;
                            intCurIndex = i;
                            objWorkProcessMasterStruct.UpdatedDate = datNow;
                            objWorkProcessMasterStruct.FinishFlag = false;
                            objWorkProcessMasterStruct.FinishDateTime = new System.DateTime(1900, 1, 1);
                            objWorkProcessMasterStruct.CurrentSeqGuid = objWorkProcessDetailStructList[i].SeqGuid;
                            objWorkProcessMasterStruct.CurrentStepIndex = objWorkProcessDetailStructList[i].SortIndex;
                            objWorkProcessMasterStruct.CurrentProcessFlag = objWorkProcessDetailStructList[i].ProcessFlag;
                            objWorkProcessMasterStruct.CurrentDepartmentID = objWorkProcessDetailStructList[i].DepartmentID;
                            objWorkProcessMasterStruct.CurrentWorkDetailName = objWorkProcessDetailStructList[i].WorkDetailName;
                            objWorkProcessMasterStruct.CurrentManagerFlag = objWorkProcessDetailStructList[i].ManagerFlag;
                            // The master UpdatedDate becomes the database time, so a caller must
                            // use this new value for its next save.
                            rtn = objWorkProcessMasterEnity.Save(Conn, objWorkProcessMasterStruct, Trans);
                            break;
                        }
                    }
                    // Every step has flag 1, so the process is finished and WorkMinute is the time
                    // since StartDateTime, counted like ProcessMinute.
                    if (intCurIndex < 0)
                    {
                        objWorkProcessMasterStruct.WorkContent = strWorkProcessContent;
                        objWorkProcessMasterStruct.EmployeeSalesID = strEmployeeSalesID;
                        objWorkProcessMasterStruct.PartnerID = strPartnerID;
                        objWorkProcessMasterStruct.EffectiveDate = dtEffectiveDate;
                        objWorkProcessMasterStruct.UrgentFlag = intUrgentFlag;
                        tsElapsed = datNow.Subtract(objWorkProcessMasterStruct.StartDateTime);
                        objWorkProcessMasterStruct.FinishFlag = true;
                        objWorkProcessMasterStruct.FinishDateTime = datNow;
                        objWorkProcessMasterStruct.CurrentProcessFlag = 1;
                        objWorkProcessMasterStruct.WorkMinute = tsElapsed.Days * 24 * 60 + tsElapsed.Hours * 60 + tsElapsed.Minutes;
                        objWorkProcessMasterStruct.UpdatedDate = datNow;
                        rtn = objWorkProcessMasterEnity.Save(Conn, objWorkProcessMasterStruct, Trans);
                    }
                }


                objWorkProcessMasterEnity = null;

                if (rtn.RtnExecuteSuccess == true)
                {
                    // Files are saved after the master row, only while every earlier write
                    // succeeded, and as in CreateWorkProcess deleted rows do not count.
                    if (dtFiles.DefaultView.Count > 0)
                        rtn = objWorkProcessFilesEntity.SaveDataTable(Conn, dtFiles, Trans);
                }


                DBHelper.CloseTransaction(Trans, rtn.RtnExecuteSuccess);
                DBHelper.CloseConnection(Conn);
                return rtn;
            }

            /// <summary>
            /// Sends a process back to an earlier step. After the same concurrency and existence
            /// checks as SaveWorkProcess, it stores the given content and files on this step
            /// without touching its ProcessFlag or ProcessTimes, saves the file table, resets each
            /// step with SortIndex at or above intSortIndex whose flag is not 0, and then makes the
            /// first step not flagged 1 current.
            /// </summary>
            public ReturnInfo SaveForwardWorkProcess(string strWorkProcessID, string strSeqGuidID, int intSortIndex,
                                            string strWorkProcessContent, byte[] bytWorkProcessContentFile, string strFileNames,
                                                DataTable dtFiles, DateTime dtUpdatedDate)
            {
                ReturnInfo rtn = new ReturnInfo();
                WorkProcessMaster_Entity objWorkProcessMasterEnity = new WorkProcessMaster_Entity();
                WorkProcessMaster objWorkProcessMasterStruct = new WorkProcessMaster();
                WorkProcessDetail objWorkProcessDetailStruct;
                WorkProcessDetail_Entity objWorkProcessDetailEntity = new WorkProcessDetail_Entity();
                WorkProcessFiles_Entity objWorkProcessFilesEntity = new WorkProcessFiles_Entity();
                IList<WorkProcessDetail> objWorkProcessDetailStructList;
                
                IDbConnection Conn = DBHelper.OpenConnection(Common.GetConnectionString());
                IDbTransaction Trans = DBHelper.OpenTransaction(Conn);
                System.DateTime datNow = Common.GetSysteDateTime(Conn, Trans);
                System.DateTime datPre = new DateTime(1900, 1, 1);
                System.TimeSpan tsElapsed = datNow.Subtract(datPre);
                objWorkProcessMasterStruct = objWorkProcessMasterEnity.View(Conn, strWorkProcessID, Trans );
                if (objWorkProcessMasterStruct.UpdatedDate != dtUpdatedDate)
                {
                    rtn.RtnExecuteSuccess = false;
                    rtn.RtnRecordCount = -1;
                    rtn.RtnLastOperateInfo = "记录在" + dtUpdatedDate.ToString() + "已被人修改";
                }

                objWorkProcessDetailStruct = objWorkProcessDetailEntity.View(Conn, strWorkProcessID, strSeqGuidID, Trans);
                if (rtn.RtnExecuteSuccess == true && objWorkProcessDetailStruct.SeqGuid.Length == 0)
                {
                    rtn.RtnExecuteSuccess = false;
                    rtn.RtnRecordCount = -1;
                    rtn.RtnLastOperateInfo = "记录不存在";
                }
                if (rtn.RtnExecuteSuccess == true)
                {
                    objWorkProcessDetailStruct.FileNames = strFileNames;
                    objWorkProcessDetailStruct.WorkProcessContent = strWorkProcessContent;
                    objWorkProcessDetailStruct.WorkProcessContentFile = bytWorkProcessContentFile;
                    // UpdatedDate moves to now although the flag is unchanged, so this time can
                    // serve as the start point when another step is saved through SaveWorkProcess.
                    objWorkProcessDetailStruct.UpdatedDate = datNow;
                    rtn = objWorkProcessDetailEntity.Save(Conn, objWorkProcessDetailStruct, Trans);
                }
                // Files are saved here, before the steps and master row change, whereas
                // SaveWorkProcess saves them last.
                if (rtn.RtnExecuteSuccess == true)
                {
                    if (dtFiles.DefaultView.Count > 0)
                        rtn = objWorkProcessFilesEntity.SaveDataTable(Conn, dtFiles, Trans);
                }
                if (rtn.RtnExecuteSuccess == true)
                {
                    objWorkProcessDetailStructList = objWorkProcessDetailEntity.GetListByWhere(Conn, "*", "WORKPROCESSID=" + DBHelper.FormatString(strWorkProcessID), "SORTINDEX", Trans);
                    // Walks from the last step back; each step at or above intSortIndex with a
                    // non-zero flag is set to 0 with zero minutes, and a failed save ends the
                    // walk. Example: flags 1, 1, 1, 0 on SortIndex 1 to 4 with intSortIndex 2
                    // reset steps 3 and 2, leave step 4 as it is, and the master then points at
                    // step 2.
                    for (int i = objWorkProcessDetailStructList.Count - 1; i >= 0; i--)
                    {
                        if (objWorkProcessDetailStructList[i].SortIndex >= intSortIndex)
                        {
                            if(objWorkProcessDetailStructList[i].ProcessFlag != 0)
                            {
                                objWorkProcessDetailStructList[i].ProcessFlag = 0;
                                objWorkProcessDetailStructList[i].ProcessMinute = 0;
                                objWorkProcessDetailStructList[i].ProcessDateTime = datNow;
                                objWorkProcessDetailStructList[i].UpdatedDate = datNow;
                                rtn = objWorkProcessDetailEntity.Save(Conn, objWorkProcessDetailStructList[i], Trans);
                                if (rtn.RtnExecuteSuccess == false)
                                    break;
                            }
                        }
                    }
                }
                if (rtn.RtnExecuteSuccess == true)
                {
                    int intCurIndex = -1;
                    // Read again so the reset flags are seen; the choice of current step matches
                    // SaveWorkProcess, except that the master's editable fields are left as they
                    // are.
                    objWorkProcessDetailStructList = objWorkProcessDetailEntity.GetListByWhere(Conn, "*", "WORKPROCESSID=" + DBHelper.FormatString(strWorkProcessID), "SORTINDEX", Trans);
                    for (int i = 0; i < objWorkProcessDetailStructList.Count; i++)
                    {
                        if (objWorkProcessDetailStructList[i].ProcessFlag != 1)
                        {
                            intCurIndex = i;
                            objWorkProcessMasterStruct.UpdatedDate = datNow;
                            objWorkProcessMasterStruct.FinishFlag = false;
                            objWorkProcessMasterStruct.FinishDateTime = new System.DateTime(1900, 1, 1);
                            objWorkProcessMasterStruct.CurrentSeqGuid = objWorkProcessDetailStructList[i].SeqGuid;
                            objWorkProcessMasterStruct.CurrentStepIndex = objWorkProcessDetailStructList[i].SortIndex;
                            objWorkProcessMasterStruct.CurrentProcessFlag = objWorkProcessDetailStructList[i].ProcessFlag;
                            objWorkProcessMasterStruct.CurrentDepartmentID = objWorkProcessDetailStructList[i].DepartmentID;
                            objWorkProcessMasterStruct.CurrentWorkDetailName = objWorkProcessDetailStructList[i].WorkDetailName;
                            objWorkProcessMasterStruct.CurrentManagerFlag = objWorkProcessDetailStructList[i].ManagerFlag;
                            rtn = objWorkProcessMasterEnity.Save(Conn, objWorkProcessMasterStruct, Trans);
                            break;
                        }
                    }
                    // Reached only when no step has a flag other than 1, which after the reset
                    // means the process has no steps or intSortIndex is above every SortIndex.
                    if (intCurIndex < 0)
                    {
                        tsElapsed = datNow.Subtract(objWorkProcessMasterStruct.StartDateTime);
                        objWorkProcessMasterStruct.FinishFlag = true;
                        objWorkProcessMasterStruct.FinishDateTime = datNow;
                        objWorkProcessMasterStruct.CurrentProcessFlag = 1;
                        objWorkProcessMasterStruct.WorkMinute = tsElapsed.Days * 24 * 60 + tsElapsed.Hours * 60 + tsElapsed.Minutes;
                        objWorkProcessMasterStruct.UpdatedDate = datNow;
                        rtn = objWorkProcessMasterEnity.Save(Conn, objWorkProcessMasterStruct, Trans);
                    }
                }
                objWorkProcessMasterEnity = null;
                
                DBHelper.CloseTransaction(Trans, rtn.RtnExecuteSuccess);
                DBHelper.CloseConnection(Conn);
                return rtn;
            }

            /// <summary>
            /// Saves a sales header, its detail rows and its payment rows from three DataTables in
            /// one transaction, in that order, each only after the previous save succeeded.
            /// dtHeader must hold at least one row, because row 0 supplies SALESNO.
            /// </summary>
            public ReturnInfo SaveSalesOrder(DataTable dtHeader, DataTable dtDetail, DataTable dtPayment)
            {
                ReturnInfo rtn = new ReturnInfo();
                SalesHeader_Entity objSalesHeaderEntity = new SalesHeader_Entity();
                SalesDetail_Entity objSalesDetailEntity = new SalesDetail_Entity();
                SalesPayment_Entity objSalesPaymentEntity = new SalesPayment_Entity();
                IDbConnection Conn = DBHelper.OpenConnection(Common.GetConnectionString());
                IDbTransaction Trans = DBHelper.OpenTransaction(Conn);
                if (rtn.RtnExecuteSuccess == true)
                {
                    // A header with an empty SALESNO gets the next number from the SA sequence,
                    // written into the caller's DataTable row before any save.
                    if (dtHeader.Rows[0]["SALESNO"].ToString().Length == 0)
                    {
                        dtHeader.Rows[0]["SALESNO"] = Common.GetNextNoSave(Conn, "SA", Trans, true);
                    }
                    // Checked again after generation, so an empty number from the sequence fails
                    // the call before any table is written.
                    if (dtHeader.Rows[0]["SALESNO"].ToString().Length == 0)
                    {
                        rtn.RtnExecuteSuccess = false;
                        rtn.RtnLastOperateInfo = "不能产生流水号";
                    }
                }
                if (rtn.RtnExecuteSuccess == true)
                {
                    // The tables are passed as given; nothing here sets the detail or payment
                    // rows' link to the header or its SALESNO.
                    rtn = objSalesHeaderEntity.SaveDataTable(Conn, dtHeader, Trans);
                }
                if (rtn.RtnExecuteSuccess == true)
                {
                    rtn = objSalesDetailEntity.SaveDataTable(Conn, dtDetail, Trans);
                }
                if (rtn.RtnExecuteSuccess == true)
                {
                    rtn = objSalesPaymentEntity.SaveDataTable(Conn, dtPayment, Trans);
                }
                // Closed with the flag of the last save reached.
                DBHelper.CloseTransaction(Trans, rtn.RtnExecuteSuccess);
                DBHelper.CloseConnection(Conn);
                return rtn;
            }

        }
}
