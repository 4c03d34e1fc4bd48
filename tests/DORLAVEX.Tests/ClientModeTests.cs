using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Reflection;
using DORLAVEX.Business.Factory;
using DORLAVEX.BusinessForm;
using DORLAVEX.Model;
using Xunit;

namespace DORLAVEX.Tests
{
    /// <summary>
    /// Client mode ("not in the office" at login): the program reads and writes through the web service, as CommonNet and
    /// CommonWeb call it. test.sh starts the stand-in (stubs/RemoteService) on the tests' database and points the tests'
    /// config (the address the login box offers) at it.
    /// </summary>
    public class ClientModeTests : IDisposable
    {
        static readonly string strLoginFile = Variables.gstrApplictionPath + "SetupLogin.txt";
        // Mono's web service client swaps in System.Web's config system at its first call, which outside an entry
        // program's own domain (the test runner's) finds no config: the other tests get theirs back at the end.
        static readonly FieldInfo configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
        readonly object objConfigSystem = configSystem.GetValue(null);

        public ClientModeTests()
        {
            Assert.Equal("", TestDatabase.Ready());
            // The address the login box offers, from the config's setting (Mono reads application settings only from
            // the entry program's own config, which the test runner's is not).
            var settings = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/DORLAVEX.Properties.Settings");
            Variables.gstrOfficeWebAddressSource = new Uri(settings.Settings.Get("DORLAVEX_DORLAVEXService_RemoteService").Value.ValueXml.InnerText).Authority;
            // The login box remembers the last choice (its file gets the entry at its first read): "not in the office".
            Common.ReadParameterFromTextIniFile(strLoginFile, "rdo_Office", true, "Yes");
            Common.WriteParameterFromTextIniFile(strLoginFile, "rdo_Office", "No");
        }

        public void Dispose()
        {
            // Back in the office for the other tests.
            configSystem.SetValue(null, objConfigSystem);
            Variables.gblnSoftClientFlag = false;
            Common.WriteParameterFromTextIniFile(strLoginFile, "rdo_Office", "Yes");
        }

        static DataTable Remote(string strSQL) => (DataTable)Call("CommonNet", "GetTableByConnectRemote", strSQL);

        static ReturnInfo Web(string strMethod, params object[] args) => (ReturnInfo)Call("CommonWeb", strMethod, args);

        static object Call(string strClass, string strMethod, params object[] args) =>
            typeof(Common).Assembly.GetType("DORLAVEX.BusinessForm." + strClass).GetMethod(strMethod).Invoke(null, args);

        static void LogIn() => Assert.Equal(Variables.gstrAdmin, StartTests.Login("001", "", new List<string>()));

        [Fact]
        public void LoggingInNotInTheOfficeReadsAndWritesThroughTheService()
        {
            var lstShown = new List<string>();
            Assert.Equal("", StartTests.Login("C6-none", "", lstShown));
            Assert.Equal(new[] { "没有查到此员工编号" }, lstShown);
            LogIn();
            Assert.True(Variables.gblnSoftClientFlag);

            // Tables come back with their columns' types.
            DataTable dt = Remote("Select EMPLOYEEID, LOGINFLAG From EMPLOYEEMASTER Where EMPLOYEENO='001'");
            Assert.Equal(Variables.gstrAdmin, dt.Rows[0]["EMPLOYEEID"]);
            Assert.Equal(typeof(bool), dt.Columns["LOGINFLAG"].DataType);
            // A command answers "" when it ran, else the error text, the forms' only sign of a failure.
            Assert.Equal("", Call("CommonNet", "RunSQLCommandByConnectRemote", "Update EMPLOYEEMASTER Set LOGINFLAG=1 Where EMPLOYEENO='001'"));
            Assert.NotEqual("", Call("CommonNet", "RunSQLCommandByConnectRemote", "Update C6NOTABLE Set LOGINFLAG=1"));
        }

        [Fact]
        public void BytesFromTheOtherSideAreReadOnlyAsADataSet()
        {
            // Tables go as a DataSet (the tests above); bytes of any other type are refused, not built.
            byte[] bytList = DORLAVEX.Business.ZIPHelper.BinarySerialize(new System.Collections.ArrayList { "C6" });
            Assert.Throws<System.Runtime.Serialization.SerializationException>(() => DORLAVEX.Business.ZIPHelper.BinaryDeserialize(bytList));
        }

        [Fact]
        public void AWorkOrderIsStartedLockedSentBackAndFinishedThroughTheService()
        {
            // Base data the office enters first: a workflow of two steps, the second in another department.
            var flows = DataAccess.CreateWorkflowMaster();
            WorkflowMaster flow = flows.View("C6-WF");
            flow.WorkflowID = "C6-WF";
            flow.WorkflowName = "C6 flow";
            Assert.True(flows.Save(flow).RtnExecuteSuccess);
            var steps = DataAccess.CreateWorkflowDetail();
            for (int i = 1; i <= 2; i++)
            {
                WorkflowDetail step = steps.View("C6-WF", "C6-S" + i);
                (step.WorkflowID, step.SeqGuid, step.SortIndex, step.DepartmentID, step.WorkDetailName) = ("C6-WF", "C6-S" + i, i, "C6-D" + i, "Step " + i);
                Assert.True(steps.Save(step).RtnExecuteSuccess);
            }
            LogIn();
            string strAdmin = Variables.gstrAdmin;

            // As FrmWorkProcessAdd: the attachments table read through the service, one file added.
            DataTable files = Remote("Select * From WORKPROCESSFILES Where WORKPROCESSID='C6-WP'");
            DataRow file = files.NewRow();
            (file["WORKPROCESSID"], file["SEQGUID"], file["DEPARTMENTID"], file["EMPLOYEEID"], file["FILEBYTES"], file["FILENAME"]) = ("C6-WP", "", "", "", new byte[] { 1, 2 }, "a.txt");
            (file["FILESIZE"], file["LASTWRITEDATETIME"], file["UPDATEDDATE"]) = ("2", DateTime.Now, DateTime.Now);
            files.Rows.Add(file);
            ReturnInfo rtn = Web("CreateWorkProcess", "C6-WP", "C6-WF", "", strAdmin, strAdmin, "start", new byte[] { 3 }, "a.txt;", files, 3, DateTime.Today);
            Assert.True(rtn.RtnExecuteSuccess, rtn.RtnLastOperateInfo);
            DataTable master = Remote("Select WORKPROCESSNO, CURRENTDEPARTMENTID From WORKPROCESSMASTER Where WORKPROCESSID='C6-WP'");
            Assert.StartsWith("SL", (string)master.Rows[0][0]);
            Assert.Equal("C6-D2", master.Rows[0][1]);
            Assert.Single(Remote("Select FILENAME From WORKPROCESSFILES Where WORKPROCESSID='C6-WP' And SEQGUID='C6-S1'").Rows);

            // Locked from the current department (or by the last step's handler); a fresh lock is the holder's alone.
            Assert.Equal("不能锁定此单", Web("LockWorkProcess", "C6-WP", "C6-E2", "C6-D1", strAdmin).RtnLastOperateInfo);
            Assert.True(Web("LockWorkProcess", "C6-WP", strAdmin, "C6-D2", strAdmin).RtnExecuteSuccess);
            Assert.Equal("不能锁定此单", Web("LockWorkProcess", "C6-WP", "C6-E2", "C6-D2", strAdmin).RtnLastOperateInfo);
            Assert.Equal("不能解锁此单", Web("UnlockWorkProcess", "C6-WP", "C6-E2", strAdmin).RtnLastOperateInfo);
            Assert.True(Web("UnlockWorkProcess", "C6-WP", strAdmin, strAdmin).RtnExecuteSuccess);
            Assert.Equal("", Remote("Select WORKPROCESSLOCKBY From WORKPROCESSMASTER Where WORKPROCESSID='C6-WP'").Rows[0][0]);

            // As WorkFlowDetail: each save carries the master's UPDATEDDATE as read through the service.
            Func<DateTime> updated = () => (DateTime)Remote("Select UPDATEDDATE From WORKPROCESSMASTER Where WORKPROCESSID='C6-WP'").Rows[0][0];
            DataTable noFiles = Remote("Select * From WORKPROCESSFILES Where 1=0");
            rtn = Web("SaveForwardWorkProcess", "C6-WP", "C6-S2", 1, "back", new byte[] { 4 }, "", noFiles, updated());
            Assert.True(rtn.RtnExecuteSuccess, rtn.RtnLastOperateInfo);
            Assert.Equal("C6-D1", Remote("Select CURRENTDEPARTMENTID From WORKPROCESSMASTER Where WORKPROCESSID='C6-WP'").Rows[0][0]);
            DateTime datRead = updated();
            foreach (string strStep in new[] { "C6-S1", "C6-S2" })
            {
                rtn = Web("SaveWorkProcess", "C6-WP", strStep, strAdmin, "done", new byte[] { 5 }, "", noFiles, 1, updated(), strAdmin, "", DateTime.Today, 3);
                Assert.True(rtn.RtnExecuteSuccess, rtn.RtnLastOperateInfo);
            }
            Assert.Equal(true, Remote("Select FINISHFLAG From WORKPROCESSMASTER Where WORKPROCESSID='C6-WP'").Rows[0][0]);
            // Finishing changed the record: a save on the date read before is refused.
            Assert.StartsWith("记录在", Web("SaveWorkProcess", "C6-WP", "C6-S2", strAdmin, "late", new byte[] { 6 }, "", noFiles, 1, datRead, strAdmin, "", DateTime.Today, 3).RtnLastOperateInfo);

            Assert.True(Web("DeleteWorkProcess", "C6-WP").RtnExecuteSuccess);
            Assert.Empty(Remote("Select * From WORKPROCESSDETAIL Where WORKPROCESSID='C6-WP'").Rows);
        }

        [Fact]
        public void ASalesOrderIsSavedAndChangedThroughTheService()
        {
            LogIn();
            // As FrmSaleOrderEdit: the three tables read through the service, a new order put in them, saved in one call.
            Func<string, DataTable> read = strTable => Remote("Select * From " + strTable + " Where SALESID='C6-SO'");
            DataTable header = read("SALESHEADER"), detail = read("SALESDETAIL"), payment = read("SALESPAYMENT");
            DataRow row = header.NewRow();
            (row["SALESID"], row["SALESNO"], row["CUSTOMERNAME"], row["SALESDATE"], row["UPDATEDDATE"]) = ("C6-SO", "", "C6 customer", DateTime.Today, DateTime.Now);
            header.Rows.Add(row);
            row = detail.NewRow();
            (row["SALESID"], row["PRODUCTID"], row["QUANTITY"], row["UNITPRICE"], row["AMOUNT"]) = ("C6-SO", "C6-P", 2, 10, 20);
            detail.Rows.Add(row);
            row = payment.NewRow();
            (row["SALESID"], row["PAYMENTID"], row["CURRENCYID"], row["CURRENCYRATE"], row["PAYMENTAMT"], row["LOCALAMT"]) = ("C6-SO", "C6-PAY", "USD", 6.85m, 20, 137);
            payment.Rows.Add(row);
            ReturnInfo rtn = Web("SaveSalesOrder", header, detail, payment);
            Assert.True(rtn.RtnExecuteSuccess, rtn.RtnLastOperateInfo);
            string strSalesNo = (string)read("SALESHEADER").Rows[0]["SALESNO"];
            Assert.StartsWith("SA", strSalesNo);
            Assert.Equal(137m, Convert.ToDecimal(read("SALESPAYMENT").Rows[0]["LOCALAMT"]));

            // Changed and deleted rows keep their state on the way: the order keeps its number.
            header = read("SALESHEADER");
            header.Rows[0]["CUSTOMERNAME"] = "C6 changed";
            detail = read("SALESDETAIL");
            detail.Rows[0].Delete();
            rtn = Web("SaveSalesOrder", header, detail, read("SALESPAYMENT"));
            Assert.True(rtn.RtnExecuteSuccess, rtn.RtnLastOperateInfo);
            Assert.Equal((strSalesNo, "C6 changed"), ((string)read("SALESHEADER").Rows[0]["SALESNO"], (string)read("SALESHEADER").Rows[0]["CUSTOMERNAME"]));
            Assert.Empty(read("SALESDETAIL").Rows);
        }
    }
}
