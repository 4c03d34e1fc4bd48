// Stand-in for the office's web service RemoteService.asmx (served by Host.cs): the web methods the program's proxy
// DORLAVEX.DORLAVEXService.RemoteService calls, written from its callers in src/BusinessForm/CommonWeb.cs. Each does its
// work through the program's own business layer (Factory.DataAccess: ObjectCommon, ObjectStock) on the database of
// web.config's connectionServer, as the office program does it there. Tables go both ways as CommonWeb packs them:
// one DataSet, BinaryFormatter-serialized and gzipped (ZIPHelper); the string methods answer "OK" or the failure text.
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Web.Services;
using DORLAVEX.Business;
using DORLAVEX.Business.Factory;
using DORLAVEX.DAL;
using DORLAVEX.Model;

namespace RemoteServiceHost
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class RemoteService : System.Web.Services.WebService
    {
        static bool PasswordOK(string strPassword) => strPassword == ConfigurationManager.AppSettings["ServicePassword"];

        static string Answer(ReturnInfo rtn) => rtn.RtnExecuteSuccess ? "OK" : rtn.RtnLastOperateInfo;

        static DataTable Table(byte[] bytTable) => ZIPHelper.BinaryDeserialize(bytTable, true).Tables[0];

        static byte[] Pack(DataSet dts) => ZIPHelper.BinarySerialize(dts, true);

        [WebMethod]
        public string GetVersion() => DORLAVEX.Const.SystemInfo.Version;

        [WebMethod]
        public DateTime GetDateTime()
        {
            IDbConnection Conn = DBHelper.OpenConnection(DORLAVEX.Business.Common.GetConnectionString());
            DateTime datNow = DORLAVEX.Business.Common.GetSysteDateTime(Conn, null);
            DBHelper.CloseConnection(Conn);
            return datNow;
        }

        /// <summary>As CommonProject.RunSQLCommand in the office: "" when it ran, else the error text.</summary>
        [WebMethod]
        public string RunSQLCommandByConnectString(string strSQL, string strPassword)
        {
            if (!PasswordOK(strPassword)) return "RemoteService: wrong service password";
            return DataAccess.CreateCommon().RunSQLCommandByConnectString(strSQL).RtnLastOperateInfo;
        }

        [WebMethod]
        public byte[] GetDataSetByteArray(string strSQL, string strPassword)
        {
            if (!PasswordOK(strPassword)) throw new UnauthorizedAccessException("RemoteService: wrong service password");
            var dts = new DataSet();
            dts.Tables.Add(DataAccess.CreateCommon().GetTableByConnectString(strSQL, false).Copy());
            return Pack(dts);
        }

        /// <summary>The parameters come as CommonWeb.ReadStoreProcedureDataSet sends them: DBHelper.myXmlSerializer of the ArrayList.</summary>
        [WebMethod]
        public byte[] RunStoreProcedureByConnectStringOutputDataSet(string strStoreProcedure, string strParamDataSet, int intTimeOut, string strPassword)
        {
            if (!PasswordOK(strPassword)) throw new UnauthorizedAccessException("RemoteService: wrong service password");
            var arlInput = (ArrayList)DBHelper.myXmlDeserialize(strParamDataSet, typeof(ArrayList));
            return Pack(DataAccess.CreateCommon().RunStoreProcedureByConnectStringOutputDataSet(strStoreProcedure, arlInput, intTimeOut));
        }

        [WebMethod]
        public string DeleteWorkProcess(string strWorkProcessID) => Answer(DataAccess.CreateStock().DeleteWorkProcess(strWorkProcessID));

        [WebMethod]
        public string LockWorkProcess(string strWorkProcessID, string strEmployeeID, string strDepartmentID, string strAdmin) =>
            Answer(DataAccess.CreateStock().LockWorkProcess(strWorkProcessID, strEmployeeID, strDepartmentID, strAdmin));

        [WebMethod]
        public string UnlockWorkProcess(string strWorkProcessID, string strEmployeeID, string strAdmin) =>
            Answer(DataAccess.CreateStock().UnlockWorkProcess(strWorkProcessID, strEmployeeID, strAdmin));

        [WebMethod]
        public string CreateWorkProcess(string strWorkProcessID, string strWorkflowID, string strPartnerID, string strStartEmployeeID,
            string strEmployeeSalesID, string strWorkProcessContent, byte[] bytWorkProcessContentFile, string strFileNames, byte[] bytFiles,
            int intUrgentFlag, DateTime datEffectiveDate) =>
            Answer(DataAccess.CreateStock().CreateWorkProcess(strWorkProcessID, strWorkflowID, strPartnerID, strStartEmployeeID, strEmployeeSalesID,
                strWorkProcessContent, bytWorkProcessContentFile, strFileNames, Table(bytFiles), intUrgentFlag, datEffectiveDate));

        [WebMethod]
        public string SaveWorkProcess(string strWorkProcessID, string strSeqGuidID, string strEmployeeID, string strWorkProcessContent,
            byte[] bytWorkProcessContentFile, string strFileNames, byte[] bytFiles, int intProcessFlag, DateTime dtUpdatedDate,
            string strEmployeeSalesID, string strPartnerID, DateTime dtEffectiveDate, int intUrgentFlag) =>
            Answer(DataAccess.CreateStock().SaveWorkProcess(strWorkProcessID, strSeqGuidID, strEmployeeID, strWorkProcessContent,
                bytWorkProcessContentFile, strFileNames, Table(bytFiles), intProcessFlag, dtUpdatedDate, strEmployeeSalesID, strPartnerID,
                dtEffectiveDate, intUrgentFlag));

        [WebMethod]
        public string SaveForwardWorkProcess(string strWorkProcessID, string strSeqGuidID, int intSortIndex, string strWorkProcessContent,
            byte[] bytWorkProcessContentFile, string strFileNames, byte[] bytFiles, DateTime datUpdatedDate) =>
            Answer(DataAccess.CreateStock().SaveForwardWorkProcess(strWorkProcessID, strSeqGuidID, intSortIndex, strWorkProcessContent,
                bytWorkProcessContentFile, strFileNames, Table(bytFiles), datUpdatedDate));

        [WebMethod]
        public string SaveSalesOrder(byte[] bytHeader, byte[] bytDetail, byte[] bytPayment) =>
            Answer(DataAccess.CreateStock().SaveSalesOrder(Table(bytHeader), Table(bytDetail), Table(bytPayment)));
    }
}
