/*
 * Sends requests to a remote service for data queries, workflow record changes and sales-order
 * saves, and turns the replies into values the caller can check. Every method builds a new
 * RemoteService proxy and points it at Variables.gstrOfficeWebAddress, which is read again on each
 * call, so a changed address takes effect on the next request. Tables go out as compressed binary
 * made by GetDataTableToByte, and binary replies are turned back into DataSets with ZIPHelper.
 * Errors are handled in different ways: a message box and an empty result, a log line and an empty
 * DataSet, a rethrown exception, or a ReturnInfo marked as failed.
 */
using System;
using System.Data;
using System.Collections;
using DORLAVEX.Business;
using DORLAVEX.DAL;
using DORLAVEX.Model;
using System.Windows.Forms;
namespace DORLAVEX.BusinessForm
{
    /// <summary>
    /// Holds no fields, so the static methods share no state apart from the global service address.
    /// They can be called in any order.
    /// </summary>
    class CommonWeb
    {
        /// <summary>
        /// Gets the version string from the service. If the call throws, the user sees a message
        /// box titled "GetDownloadList" and the method returns the empty string it started with, so
        /// an empty result can mean failure.
        /// </summary>
        public static string GetOfficeVersion()
        { 
            string strOfficeVersion = "";
            try 
            {
                // A new proxy is created and its Url is set on each call, so no connection or
                // setting carries over between requests.
                DORLAVEX.DORLAVEXService.RemoteService objRService = new DORLAVEX.DORLAVEXService.RemoteService();
                objRService.Url = Variables.gstrOfficeWebAddress;
                strOfficeVersion = objRService.GetVersion();
                return strOfficeVersion;
            }
            catch (Exception ex)
            {
                // The box shows the exception text followed by the text Common.TextChange returns
                // for the key "CheckWebService", separated by "\n\r".
                MessageBox.Show(ex.Message + "\n\r" + Common.TextChange("CheckWebService", "读取数据出错,请确认设定正确,服务器正常开启"), "GetDownloadList", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return strOfficeVersion;
            }

        }


        /// <summary>
        /// Passes the SQL text to the service unchanged and returns whatever string the service
        /// replies with. On an exception it shows a message box with the Hand icon and returns "",
        /// so callers get no exception and cannot tell an empty reply from a failure.
        /// </summary>
        public static string RunSQLCommandByConnectRemote(string strSQL)
        {
            string strReturn = "";
            try
            {
                DORLAVEX.DORLAVEXService.RemoteService objRService = new DORLAVEX.DORLAVEXService.RemoteService();
                objRService.Url = Variables.gstrOfficeWebAddress;
                strReturn = objRService.RunSQLCommandByConnectString(strSQL, "YOUR_SERVICE_PASSWORD");
                // Clearing the reference only drops it; nothing is disposed explicitly here.
                objRService = null;
                return strReturn;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "RunSQLCommandByConnectRemote", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return strReturn;

            }
        }
        /// <summary>
        /// Runs a named stored procedure on the server and returns its results as a DataSet. The
        /// parameter list is first turned into a string by DBHelper.myXmlSerializer, and that
        /// string is sent along with the procedure name.
        /// </summary>
        public static DataSet ReadStoreProcedureDataSet(string strStoreProcedure, ArrayList ArryParamValues)
        {
            DataSet dts = new DataSet();
            DORLAVEX.DORLAVEXService.RemoteService objRService = null;
            // Unlike the other query helpers, a failure here is only written to the text log with
            // the method name as a prefix, not shown to the user. The caller gets an empty DataSet
            // back and should check Tables.Count before reading tables.
            try
            {
                objRService = new DORLAVEX.DORLAVEXService.RemoteService();
                objRService.Url = Variables.gstrOfficeWebAddress;
                Byte[] objByte;
                string strParamDataSet = DBHelper.myXmlSerializer(ArryParamValues);
                objByte = objRService.RunStoreProcedureByConnectStringOutputDataSet(strStoreProcedure, strParamDataSet, 60, "YOUR_SERVICE_PASSWORD");
                // The reply bytes are unpacked with the flag set to true, the same value
                // BinarySerialize gets in GetDataTableToByte.
                dts = ZIPHelper.BinaryDeserialize(objByte, true);
                objRService = null;
                return dts;
            }
            catch (Exception ex)
            {
                Common.WriteTextLog("ReadStoreProcedureDataSet:" + ex.Message);
                dts = new DataSet();
                return dts;
            }
        }
        /// <summary>
        /// Runs a query on the server and returns only the first table of the reply. Any further
        /// tables are dropped. A null reply DataSet, a reply with no tables, or an exception all
        /// give an empty DataTable with no columns; only the exception case also shows a message
        /// box.
        /// </summary>
        public static System.Data.DataTable GetTableByConnectRemote(string strSQL)
        {
            System.Data.DataTable dt = new DataTable();
            try
            {
                DORLAVEX.DORLAVEXService.RemoteService objRService = new DORLAVEX.DORLAVEXService.RemoteService();
                objRService.Url = Variables.gstrOfficeWebAddress;
                Byte[] objByte;
                objByte = objRService.GetDataSetByteArray(strSQL, "YOUR_SERVICE_PASSWORD");
                objRService = null;

                DataSet dtsTemp;
                dtsTemp = ZIPHelper.BinaryDeserialize(objByte, true);
                // Covers BinaryDeserialize returning null, which would otherwise throw when Tables
                // is read below.
                if (dtsTemp == null)
                {
                    return dt;
                }
                if (dtsTemp.Tables.Count == 0)
                {
                    return dt;
                }
                // Copy detaches the table from the temporary DataSet, so the caller can add it to
                // another DataSet. A DataTable can belong to only one DataSet at a time.
                dt = dtsTemp.Tables[0].Copy();
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "远程访问服务器", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return dt;
            }

        }
        //--表转二进制
        public static Byte[] GetDataTableToByte(DataTable dtData)
        {
            // Wraps a copy of the table in a new single-table DataSet before serializing. Adding
            // dtData itself would throw if it already belongs to another DataSet. A null dtData
            // fails at Copy and ends up in the catch below.
            DataSet dtsData = new DataSet();
            Byte[] objByte = new Byte[1];
            try
            {
                dtsData.Tables.Add(dtData.Copy());
                objByte = ZIPHelper.BinarySerialize(dtsData, true);
                return objByte;
            }
            catch (Exception ex)
            {
                // Rethrows with the same message and the original exception as the inner one. The
                // workflow and sales-order methods here catch it and report it through ReturnInfo.
                throw new Exception(ex.Message, ex);
            }
        }
        //---删除工作流中的某条记录
        //---工作流标识 和记录标识确保唯一
        public static ReturnInfo DeleteWorkProcess(string strWorkProcessID)
        {
            // Success is recognised only when the reply is exactly "OK" (ordinal, case-sensitive).
            // In that case the ReturnInfo comes back untouched, with the values its constructor
            // set.
            ReturnInfo objReturnInfo = new ReturnInfo();
            try
            {
                DORLAVEX.DORLAVEXService.RemoteService objRService = new DORLAVEX.DORLAVEXService.RemoteService();
                objRService.Url = Variables.gstrOfficeWebAddress;
                string strReturn = objRService.DeleteWorkProcess(strWorkProcessID);
                objRService = null;
                if (strReturn == "OK")
                {
                    return objReturnInfo;
                }
                // Any other reply is kept as the failure text. RtnRecordCount is set to -1 to mark
                // the failure.
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = strReturn;
                objReturnInfo.RtnRecordCount = -1;
                return objReturnInfo;
            }
            catch (Exception ex)
            {
                // Transport or proxy exceptions end the same way as a non-"OK" reply: the
                // exception message goes into RtnLastOperateInfo.
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
                objReturnInfo.RtnRecordCount = -1;
                return objReturnInfo;
            }
        }
        //---冻结工作流中的某条记录
        //---工作流标识 和记录标识确保唯一
        public static ReturnInfo LockWorkProcess(string strWorkProcessID, string strEmployeeID, string strDepartmentID, string strAdmin)
        {
            // Sends the record id together with the employee, department and admin values to the
            // lock operation. The reply is read with the same "OK" rule as the delete method.
            ReturnInfo objReturnInfo = new ReturnInfo();
            try
            {
                DORLAVEX.DORLAVEXService.RemoteService objRService = new DORLAVEX.DORLAVEXService.RemoteService();
                objRService.Url = Variables.gstrOfficeWebAddress;
                string strReturn = objRService.LockWorkProcess(strWorkProcessID, strEmployeeID, strDepartmentID, strAdmin);
                objRService = null;
                if (strReturn == "OK")
                {
                    return objReturnInfo;
                }
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = strReturn;
                objReturnInfo.RtnRecordCount = -1;
                return objReturnInfo;
            }
            catch (Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
                objReturnInfo.RtnRecordCount = -1;
                return objReturnInfo;
            }
        }
        //---取消冻结工作流中的某条记录
        //---工作流标识 和记录标识确保唯一
        public static ReturnInfo UnlockWorkProcess(string strWorkProcessID, string strEmployeeID, string strAdmin)
        {
            // Same as the lock call but without a department argument. Any reply other than "OK"
            // is a failure.
            ReturnInfo objReturnInfo = new ReturnInfo();
            try
            {
                DORLAVEX.DORLAVEXService.RemoteService objRService = new DORLAVEX.DORLAVEXService.RemoteService();
                objRService.Url = Variables.gstrOfficeWebAddress;
                string strReturn = objRService.UnlockWorkProcess(strWorkProcessID, strEmployeeID, strAdmin);
                objRService = null;
                if (strReturn == "OK")
                {
                    return objReturnInfo;
                }
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = strReturn;
                objReturnInfo.RtnRecordCount = -1;
                return objReturnInfo;
            }
            catch (Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
                objReturnInfo.RtnRecordCount = -1;
                return objReturnInfo;
            }
        }
        //-------通过流程申请
        public static ReturnInfo CreateWorkProcess(
                                    string strWorkProcessID,
                                    string strWorkflowID,
                                    string strPartnerID,
                                    string strStartEmployeeID,
                                    string strEmployeeSalesID,
                                    string strWorkProcessContent,
                                    Byte[] bytWorkProcessContentFile,
                                    string strFileNames,
                                    DataTable dtFiles,
                                    int intUrgentFlag,
                                    DateTime datEffectiveDate
                                            )
        {
            // Starts a new workflow record. The attached-file table is serialized before the proxy
            // is created. If dtFiles is null or cannot be serialized, the catch reports the error
            // and nothing is sent.
            ReturnInfo objReturnInfo = new ReturnInfo();
            try
            {
                // Only the file table is compressed here. bytWorkProcessContentFile and the other
                // values are sent as given.
                Byte[] objByte = GetDataTableToByte(dtFiles);
                DORLAVEX.DORLAVEXService.RemoteService objRService = new DORLAVEX.DORLAVEXService.RemoteService();
                objRService.Url = Variables.gstrOfficeWebAddress;
                string strReturn = objRService.CreateWorkProcess(
                                                                strWorkProcessID,
                                                                strWorkflowID,
                                                                strPartnerID,
                                                                strStartEmployeeID,
                                                                strEmployeeSalesID,
                                                                strWorkProcessContent,
                                                                bytWorkProcessContentFile,
                                                                strFileNames,
                                                                objByte,
                                                                intUrgentFlag,
                                                                datEffectiveDate
                                                                );

                objRService = null;
                // "OK" means the record was created. Any other text is passed back in
                // RtnLastOperateInfo for the caller to display or log.
                if (strReturn == "OK")
                {
                    return objReturnInfo;
                }
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = strReturn;
                objReturnInfo.RtnRecordCount = -1;
                return objReturnInfo;
            }
            catch (Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
                objReturnInfo.RtnRecordCount = -1;
                return objReturnInfo;
            }
        }
        //------保存修改的流程记录
        public static ReturnInfo SaveWorkProcess(
            string strWorkProcessID,
            string strSeqGuidID,
            string strEmployeeID,
            string strWorkProcessContent,
            Byte[] bytWorkProcessContentFile,
            string strFileNames,
            DataTable dtFiles,
            int intProcessFlag,
            DateTime dtUpdatedDate,
            string strEmployeeSalesID,
            string strPartnerID,
            DateTime dtEffectiveDate,
            int intUrgentFlag)
        {
            // Saves changes to an existing workflow step, identified by the record id and
            // strSeqGuidID. As with creation, the file table is serialized first, so a bad dtFiles
            // stops the save before any request goes out.
            ReturnInfo objReturnInfo = new ReturnInfo();
            try
            {
                Byte[] objByte = GetDataTableToByte(dtFiles);
                DORLAVEX.DORLAVEXService.RemoteService objRService = new DORLAVEX.DORLAVEXService.RemoteService();
                objRService.Url = Variables.gstrOfficeWebAddress;
                // The arguments are passed in the same order as the parameters; the date values go
                // through unchanged.
                string strReturn = objRService.SaveWorkProcess(
                                                                        strWorkProcessID,
                                                                        strSeqGuidID,
                                                                        strEmployeeID,
                                                                        strWorkProcessContent,
                                                                        bytWorkProcessContentFile,
                                                                        strFileNames, objByte,
                                                                        intProcessFlag,
                                                                        dtUpdatedDate,
                                                                        strEmployeeSalesID,
                                                                        strPartnerID,
                                                                        dtEffectiveDate,
                                                                        intUrgentFlag);

                objRService = null;
                if (strReturn == "OK")
                {
                    return objReturnInfo;
                }
                // The failure is reported the same way as the other workflow calls:
                // RtnExecuteSuccess false, the reply text, and a record count of -1.
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = strReturn;
                objReturnInfo.RtnRecordCount = -1;
                return objReturnInfo;
            }
            catch (Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
                objReturnInfo.RtnRecordCount = -1;
                return objReturnInfo;
            }
        }
        //------保存修改的流程记录--转发权限
        public static ReturnInfo SaveForwardWorkProcess(
            string strWorkProcessID,
            string strSeqGuidID,
            int intSortIndex,
            string strWorkProcessContent,
            Byte[] bytWorkProcessContentFile,
            string strFileNames,
            DataTable dtFiles,
            DateTime datUpdatedDate)
        {
            // Saves a forwarded workflow step, identified by the record id, strSeqGuidID and
            // intSortIndex, with the same file-table handling and "OK" check as SaveWorkProcess.
            ReturnInfo objReturnInfo = new ReturnInfo();
            try
            {
                Byte[] objByte = GetDataTableToByte(dtFiles);
                DORLAVEX.DORLAVEXService.RemoteService objRService = new DORLAVEX.DORLAVEXService.RemoteService();
                objRService.Url = Variables.gstrOfficeWebAddress;
                string strReturn = objRService.SaveForwardWorkProcess(
                                                                        strWorkProcessID,
                                                                        strSeqGuidID,
                                                                        intSortIndex,
                                                                        strWorkProcessContent,
                                                                        bytWorkProcessContentFile,
                                                                        strFileNames,
                                                                        objByte,
                                                                        datUpdatedDate);

                // The proxy reference is dropped before the reply is checked, because only the
                // returned string is needed from here on.
                objRService = null;
                if (strReturn == "OK")
                {
                    return objReturnInfo;
                }
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = strReturn;
                objReturnInfo.RtnRecordCount = -1;
                return objReturnInfo;
            }
            catch (Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
                objReturnInfo.RtnRecordCount = -1;
                return objReturnInfo;
            }
        }



        /// <summary>
        /// Saves a sales order sent as three tables. Header, detail and payment are each serialized
        /// into their own single-table DataSet blob, in that order.
        /// </summary>
        public static ReturnInfo SaveSalesOrder(
            DataTable dtHeader,
            DataTable dtDetail,
            DataTable dtPayment)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            try
            {
                // If any of the three tables is null or fails to serialize, the exception skips
                // the service call, so no part of the order is sent.
                Byte[] objByteHeader = GetDataTableToByte(dtHeader);
                Byte[] objByteDetail = GetDataTableToByte(dtDetail);
                Byte[] objByteDPayment = GetDataTableToByte(dtPayment);
                DORLAVEX.DORLAVEXService.RemoteService objRService = new DORLAVEX.DORLAVEXService.RemoteService();
                objRService.Url = Variables.gstrOfficeWebAddress;
                string strReturn = objRService.SaveSalesOrder(
                                                                        objByteHeader,
                                                                        objByteDetail, objByteDPayment);

                objRService = null;
                if (strReturn == "OK")
                {
                    return objReturnInfo;
                }
                // A reply other than "OK" means the server did not accept the order, and its text
                // is returned so the caller can show it.
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = strReturn;
                objReturnInfo.RtnRecordCount = -1;
                return objReturnInfo;
            }
            catch (Exception ex)
            {
                // Exceptions from serialization or from the service call are both reported here
                // the same way.
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
                objReturnInfo.RtnRecordCount = -1;
                return objReturnInfo;
            }
        }
    }
}
