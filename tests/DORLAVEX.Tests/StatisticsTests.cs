/*
 * Checks the two report forms over finished work. Each test creates orders of workflow W9-WF3 with
 * Finished, plus one that is only started, which the reports must leave out. Search ticks a view's
 * radio button, runs the search and reads the form's private dtDetail. The work report is read in
 * three layouts: one row per step, one row per order and a count per employee. The sales report is
 * read as a sum and as detail; its orders are written straight through SaveSalesOrder, with no
 * form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DORLAVEX.Business.Factory;
using DORLAVEX.BusinessForm;
using Xunit;

namespace DORLAVEX.Tests
{
    public class StatisticsTests
    {
        /// <summary>A finished order of W9-WF3: 张三 (sales) starts it, 赵六 (统计部) finishes it.</summary>
        static string Finished(string strContent)
        {
            // Saving step 2 as W9-E4 finishes the order; Work.Ok checks that the save went
            // through.
            string strID = Work.Start(strContent, "W9-WF3");
            Work.Ok(Work.Save(strID, 2, "W9-E4", 1));
            return strID;
        }

        static DataTable Search(Form frm, string strView)
        {
            // The checked radio button picks the layout, and with it the columns dtDetail has.
            Desk.Get<RadioButton>(frm, strView).Checked = true;
            Desk.Click(frm, "btn_Search");
            return (DataTable)Desk.Field(frm, "dtDetail");
        }

        [Fact]
        public void WorkStatisticsListTheStepsOfEachOrderAndTotalThemPerEmployee()
        {
            Work.Ready();
            // strNo picks the first order's rows out of the results.
            string strNo = Work.Master(Finished("统计一")).WorkProcessNo;
            Finished("统计二");
            Work.Start("未完成", "W9-WF3");
            using (new Desk("001"))
            {
                var frm = new FrmWorkProcessReport();
                frm.Show();
                // Cleared conditions still take in the orders started today.
                Desk.Click(frm, "btn_ClearCondition");
                Desk.Pick(frm, "cmb_WorkflowID", "W9-WF3");
                DataTable dt = Search(frm, "rdo_ShowVertical");
                // Two finished orders of two steps each make 4 rows.
                Assert.Equal(4, dt.Rows.Count); // finished orders only, each with its two steps
                // In SORTINDEX order, the first step carries the text the order was started with
                // and the second carries "step 2".
                Assert.Equal(new[] { "销售部 张三 统计一", "统计部 赵六 step 2" },
                    dt.Select("WORKPROCESSNO='" + strNo + "'", "SORTINDEX").Select(r => r["DEPARTMENTNAME"] + " " + r["EMPLOYEENAME"] + " " + r["WORKPROCESSCONTENT"]));
                // In this layout each order is one row, with its steps in columns such as Step02.
                dt = Search(frm, "rdo_ShowLandscape");
                Assert.Equal(2, dt.Rows.Count);
                Assert.Contains("统计部", (string)dt.Select("WORKPROCESSNO='" + strNo + "'")[0]["Step02"]);
                // Filtering on W9-STAT leaves 赵六, who finished both orders, so the count is 2.
                Desk.Pick(frm, "cmb_DepartmentID", "W9-STAT");
                dt = Search(frm, "rdo_TotalByEmployee");
                Assert.Equal(("赵六", 2L), ((string)dt.Rows[0]["EMPLOYEENAME"], Convert.ToInt64(dt.Rows[0]["ProcessCount"])));
            }
        }

        /// <summary>
        /// Writes a header, one line of decAmount and one RMB payment at rate 1, with decFees as
        /// the door fee and an empty SALESNO.
        /// </summary>
        static void SalesOrder(string strID, decimal decAmount, decimal decPaid, decimal decFees)
        {
            DataTable header = DataAccess.CreateSalesHeader().GetDataTableByWhere("*", "1=0", "");
            header.Rows.Add(header.NewRow().ItemArray);
            DataRow row = header.Rows[0];
            (row["SALESID"], row["SALESNO"], row["SALESDATE"], row["CUSTOMERNAME"], row["DOORAMT"], row["DELIVERYAMT"]) = (strID, "", DateTime.Today, "W9 Stat Ltd", decFees, 0m);
            DataTable lines = DataAccess.CreateSalesDetail().GetDataTableByWhere("*", "1=0", "");
            // Values go by column position: the id, the product, quantity 1 and the amount twice.
            lines.Rows.Add(strID, "W9-PR1", 1m, decAmount, decAmount);
            DataTable payments = DataAccess.CreateSalesPayment().GetDataTableByWhere("*", "1=0", "");
            DataRow pay = payments.Rows.Add(payments.NewRow().ItemArray);
            (pay["SALESID"], pay["PAYMENTID"], pay["CURRENCYID"], pay["CURRENCYRATE"], pay["PAYMENTAMT"], pay["LOCALAMT"]) = (strID, "PW9-RMB", "W9-RMB", 1m, decPaid, decPaid);
            Work.Ok(DataAccess.CreateStock().SaveSalesOrder(header, lines, payments));
        }

        [Fact]
        public void SalesStatisticsShowTheProfitOfOrdersWhoseWorkIsFinished()
        {
            Work.Ready();
            // Profit is 1500 paid - 1000 - 120.5 in fees = 379.5.
            SalesOrder(Finished("销售统计"), 1000m, 1500m, 120.5m);
            SalesOrder(Work.Start("未完成销售", "W9-WF3"), 700m, 900m, 0m);
            using (new Desk("001"))
            {
                var frm = new FrmSaleReport();
                frm.Show();
                // Part of the name, "W9 Stat", is enough to find W9 Stat Ltd.
                Desk.Get<TextBox>(frm, "txt_CustomerName").Text = "W9 Stat";
                DataTable dt = Search(frm, "rdo_Sum");
                // A single row: the unfinished order's sale of 700 is not counted.
                Assert.Equal((1500m, 1000m, 379.5m), ((decimal)dt.Rows.Cast<DataRow>().Single()["LocalAmt"], (decimal)dt.Rows[0]["Amount"], Convert.ToDecimal(dt.Rows[0]["GetMoney"])));
                dt = Search(frm, "rdo_Detail");
                // The detail view names the line's product, 网关, for W9-PR1.
                Assert.Equal(("网关", 1000m), ((string)dt.Rows.Cast<DataRow>().Single()["ProductName"], (decimal)dt.Rows[0]["Amount"]));
            }
        }
    }
}
