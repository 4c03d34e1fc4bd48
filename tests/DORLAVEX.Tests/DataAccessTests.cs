using System;
using System.Data;
using DORLAVEX.Business.Factory;
using DORLAVEX.BusinessForm;
using DORLAVEX.Const;
using DORLAVEX.DAL;
using DORLAVEX.Model;
using Xunit;

namespace DORLAVEX.Tests
{
    /// <summary>
    /// The program's database as the program starts it: test.sh starts the SQL Server stand-in (stubs/SqlServer) on a
    /// fresh data folder and points DORLAVEX.Tests.dll.config at it, so the first test to ask finds a new database,
    /// which gets the base schema and then InitDatabase's UpdateS() and Init().
    /// </summary>
    public static class TestDatabase
    {
        static readonly Lazy<string> init = new Lazy<string>(() =>
        {
            var initDatabase = new InitDatabase();
            initDatabase.UpdateS();
            return initDatabase.Init(SystemInfo.Version);
        });

        public static string Ready() => init.Value;
    }

    public class DataAccessTests
    {
        [Fact]
        public void InitDatabaseBuildsANewDatabaseAndSeedsTheAdministrator()
        {
            Assert.Equal("", TestDatabase.Ready());

            var admin = DataAccess.CreateEmployeeMaster().View(Variables.gstrAdmin);
            Assert.Equal(ObjectRowStatus.Unchanged, admin.RtnRowStatus);
            Assert.Equal(("001", "System Manager", true, ""), (admin.EmployeeNo, admin.EmployeeName, admin.LoginFlag, admin.Password));
            Assert.NotEmpty(DataAccess.CreateSysTemplateDetail().GetDataTableByWhere("*", "TEMPLATEID=" + DBHelper.FormatString(Variables.gstrTemplateID), "").Rows);
            // UpdateS created its tables and added the columns it checks for in INFORMATION_SCHEMA.
            Assert.True(DataAccess.CreateSalesHeader().GetDataTableByWhere("*", "1=0", "").Columns.Contains("DoorAmt"));

            // A second start finds its own version stored and seeds nothing twice.
            Assert.Equal("", new InitDatabase().Init(SystemInfo.Version));
            Assert.Single(DataAccess.CreateEmployeeMaster().GetDataTableByWhere("*", "EMPLOYEENO='001'", "").Rows);
        }

        [Fact]
        public void AMasterRecordIsAddedReadChangedAndDeleted()
        {
            TestDatabase.Ready();
            var continents = DataAccess.CreateContinentMaster();
            var item = continents.View("T-EU");
            Assert.Equal(ObjectRowStatus.New, item.RtnRowStatus);
            item.ContinentID = "T-EU";
            item.ContinentEnName = "Europe";
            item.ContinentChName = "欧洲";
            item.ActiveFlag = true;
            item.UpdatedDate = new DateTime(2026, 1, 2, 3, 4, 5);
            Assert.True(continents.Save(item).RtnExecuteSuccess);

            // Keys compare without regard to case, as with SQL Server's default collation.
            item = continents.View("t-eu");
            Assert.Equal((ObjectRowStatus.Unchanged, "Europe", "欧洲", true, new DateTime(2026, 1, 2, 3, 4, 5)),
                (item.RtnRowStatus, item.ContinentEnName, item.ContinentChName, item.ActiveFlag, item.UpdatedDate));

            item.ContinentEnName = "Europa";
            Assert.True(continents.Save(item).RtnExecuteSuccess);
            item = continents.View("T-EU");
            Assert.Equal("Europa", item.ContinentEnName);

            item.RtnRowStatus = ObjectRowStatus.Deleted;
            Assert.True(continents.Save(item).RtnExecuteSuccess);
            Assert.Equal(ObjectRowStatus.New, continents.View("T-EU").RtnRowStatus);
        }

        [Fact]
        public void AnOrderWhoseLineFailsIsRolledBackWithItsNumber()
        {
            TestDatabase.Ready();
            var order = new OrderHeader { OrderID = "T-ORDER", TxTypeID = "TO", OrderDate = DateTime.Today };
            DataTable lines = DataAccess.CreateOrderDetail().GetDataTableByWhere("*", "1=0", "");
            lines.Rows.Add(lines.NewRow());
            lines.Rows[0]["ITEMCUSTOMERID"] = "L1";
            lines.Rows.Add(lines.NewRow());
            lines.Rows[1]["ITEMCUSTOMERID"] = "l1"; // the same key: the second insert fails

            var result = DataAccess.CreateStock().SaveOrder(lines, new DataTable(), order, "TO");
            Assert.False(result.RtnExecuteSuccess);
            Assert.Equal(ObjectRowStatus.New, DataAccess.CreateOrderHeader().View("T-ORDER").RtnRowStatus);

            // The number drawn inside the transaction went back with it.
            lines.Rows.RemoveAt(1);
            Assert.True(DataAccess.CreateStock().SaveOrder(lines, new DataTable(), order, "TO").RtnExecuteSuccess);
            Assert.Equal("TO" + DateTime.Now.ToString("yyyyMMdd") + "0001", DataAccess.CreateOrderHeader().View("T-ORDER").OrderNo);
            Assert.Single(DataAccess.CreateOrderDetail().GetDataTableByWhere("*", "ORDERID='T-ORDER'", "").Rows);
        }
    }
}
