/*
 * Drives FrmSaleOrderEdit through two steps of one work order's sales order. In the first step the
 * test adds, removes and re-adds product lines and payments, sets the quantity and amounts, and is
 * refused a save until the customer details are filled in. In the second, opened for transfer,
 * only prices and fees can change, and printing opens a preview that the test closes. The stored
 * header, lines and payments are then read back and checked against the numbers entered on screen.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DORLAVEX.Business.Factory;
using DORLAVEX.BusinessForm;
using Xunit;

namespace DORLAVEX.Tests
{
    public class SalesOrderTests
    {
        /// <summary>
        /// num_Getmoney shows the profit: what was paid, in local currency, less the line amounts
        /// and the fees.
        /// </summary>
        static decimal Profit(Form frm) => Desk.Get<NumericUpDown>(frm, "num_Getmoney").Value;

        [Fact]
        public void TheSalesOrderOfAWorkOrderIsPricedPaidSavedAndPrinted()
        {
            Work.Ready();
            // strID is the order id the form opens through IOSalesID.
            string strID = Work.Start("网关两台");
            using (var desk = new Desk("W9-101"))
            {
                // The step that takes the order (FrmWorkProcessAdd / WorkFlowDetail open it so): lines and payments.
                var frm = new FrmSaleOrderEdit { IOSalesID = strID, IOEditOrder = true };
                frm.Show();
                // W9-PR2 is chosen twice; the second add is refused with one message box.
                foreach (string strKey in new[] { "W9-PR1", "W9-PR2", "W9-PR2" })
                {
                    desk.Choose(strKey);
                    Desk.Click(frm, "btn_AddProduct");
                }
                Assert.Single(desk.Boxes); // the same product twice
                foreach (string strKey in new[] { "PW9-USD", "PW9-RMB" })
                {
                    desk.Choose(strKey);
                    Desk.Click(frm, "btn_AddPayment");
                }
                // The last line and the last payment go by a click on their delete cells, and are added again.
                Ui.ClickCell(frm, "grd_detail", 0, 1);
                Ui.ClickCell(frm, "grd_Payment", 0, 1);
                desk.Choose("W9-PR2");
                Desk.Click(frm, "btn_AddProduct");
                desk.Choose("PW9-RMB");
                Desk.Click(frm, "btn_AddPayment");
                // W9-PR1 takes quantity 2, so its line is 2 x 1200 = 2400, as the stored line
                // shows at the end.
                Desk.Input(Desk.Get<DataGridView>(frm, "grd_detail"), "QUANTITY", 0, "2");
                Desk.Input(Desk.Get<DataGridView>(frm, "grd_Payment"), "PAYMENTAMT", 0, "500");
                Desk.Input(Desk.Get<DataGridView>(frm, "grd_Payment"), "PAYMENTAMT", 1, "1000");
                // Paid 500 USD at 6.8512 = 3425.60 and 1000 RMB, less 2 x 1200 + 800.
                Assert.Equal(4425.60m - 3200m, Profit(frm));
                Desk.Click(frm, "btn_Save");
                // The count of 2 takes in the earlier box for the duplicate product.
                Assert.Equal(2, desk.Boxes.Count); // no customer yet
                Desk.Get<TextBox>(frm, "txt_CustomerName").Text = "W9 Beta Voice";
                // The country is picked through btn_Country's chooser, which takes the key set by
                // Choose.
                desk.Choose("W9中国");
                Desk.Click(frm, "btn_Country");
                Desk.Get<TextBox>(frm, "txt_CRMNo").Text = "CRM-88";
                Desk.Get<TextBox>(frm, "txt_DestinationAddr").Text = "深圳南山";
                Desk.Pick(frm, "cmb_CustomerSource", "W9网站");
                Desk.Pick(frm, "cmb_DeliveryType", "W9快递");
                Desk.Pick(frm, "cmb_TransportCompany", "W9顺丰");
                Desk.Click(frm, "btn_Save");
                // A save that goes through closes and disposes the form.
                Assert.True(frm.IsDisposed);
            }
            var header = DataAccess.CreateSalesHeader().View(strID);
            // The first save draws a number: SA followed by twelve digits.
            Assert.Matches("^SA[0-9]{12}$", header.SalesNo);
            Assert.Equal(("W9 Beta Voice", "W9中国", "W9顺丰"), (header.CustomerName, header.Country, header.TransportCompany));

            using (var desk = new Desk("W9-102"))
            {
                // The next step may set prices and fees only; the order keeps its number.
                var frm = new FrmSaleOrderEdit { IOSalesID = strID, IOEditTransfer = true };
                frm.Show();
                // Opened with IOEditTransfer, the form disables adding products.
                Assert.False(Desk.Get<Button>(frm, "btn_AddProduct").Enabled);
                // W9-PR2's price becomes 950, so the lines total 2400 + 950 = 3350, and with fees
                // of 300 + 200 the profit is 4425.60 - 3850 = 575.60.
                Desk.Input(Desk.Get<DataGridView>(frm, "grd_detail"), "UNITPRICE", 1, "950");
                Desk.Get<NumericUpDown>(frm, "num_DoorAmt").Value = 300;
                Desk.Get<NumericUpDown>(frm, "num_DeliveryAmt").Value = 200;
                Assert.Equal(4425.60m - 3350m - 500m, Profit(frm));
                bool blnPreview = false;
                // Mono ignores a close while the preview is disabled (its "No printers are installed." box is up):
                // the close is tried again on the next ticks until the preview is gone.
                desk.On("PrintPreviewDialog", f =>
                {
                    // Records that the preview dialog was visible when it opened, which proves
                    // btn_Print reached the preview.
                    blnPreview = f.Visible;
                    var retry = new Timer { Interval = 100 };
                    retry.Tick += (s, e) => { if (f.Visible) f.Close(); else retry.Dispose(); };
                    retry.Start();
                });
                Desk.Click(frm, "btn_Print");
                Assert.True(blnPreview);
                Desk.Click(frm, "btn_Save");
                Assert.True(frm.IsDisposed);
            }
            // The second step kept the number drawn by the first and saved both fees.
            Assert.Equal((header.SalesNo, 300m, 200m), (DataAccess.CreateSalesHeader().View(strID).SalesNo, DataAccess.CreateSalesHeader().View(strID).DoorAmt, DataAccess.CreateSalesHeader().View(strID).DeliveryAmt));
            // Sorted by PRODUCTID, so W9-PR1 comes before W9-PR2.
            DataTable lines = DataAccess.CreateSalesDetail().GetDataTableByWhere("*", "SALESID=" + DAL.DBHelper.FormatString(strID), "PRODUCTID");
            Assert.Equal(new[] { "W9-PR1 2 2400", "W9-PR2 1 950" }, lines.Select().Select(r => r["PRODUCTID"] + " " + ((decimal)r["QUANTITY"]).ToString("0.##") + " " + ((decimal)r["AMOUNT"]).ToString("0.##")));
            // The payments' LOCALAMT sums to 3425.60 + 1000 = 4425.60.
            Assert.Equal(4425.60m, DataAccess.CreateSalesPayment().GetDataTableByWhere("*", "SALESID=" + DAL.DBHelper.FormatString(strID), "").Select().Sum(r => (decimal)r["LOCALAMT"]));
        }
    }
}
