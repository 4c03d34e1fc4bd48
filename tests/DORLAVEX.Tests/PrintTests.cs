/*
 * Checks two printing paths. The first test stores a country, an order header and three lines, one
 * of them under another order. It then has FrmCustomerOrderFormPrint load them without showing the
 * form, and reads the private title list and line table it fills. The second builds a PrintDoc
 * document from a long table and calls PrintDocument's protected OnBeginPrint and OnPrintPage by
 * reflection on bitmap graphics. It does this twice over the same document, to show that each
 * print starts again at the first row and gives the same page count.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using DORLAVEX.Business.Factory;
using DORLAVEX.BusinessForm;
using Xunit;

namespace DORLAVEX.Tests
{
    public class PrintTests
    {
        [Fact]
        public void CustomerOrderPrintShowsTheOrderHeaderAndOnlyItsLines()
        {
            // FrmCustomerOrderForm's F8: FrmCustomerOrderFormPrint with IOOrderID, loaded as its Load does.
            TestDatabase.Ready();
            // The lines carry CountryID T-CN, and the print shows that country's Chinese name, so
            // the country has to be stored.
            var country = DataAccess.CreateCountryMaster().View("T-CN");
            (country.CountryID, country.CountryEnName, country.CountryChName) = ("T-CN", "China", "中国");
            Assert.True(DataAccess.CreateCountryMaster().Save(country).RtnExecuteSuccess);
            var header = DataAccess.CreateOrderHeader().View("T-PRINT");
            (header.OrderID, header.OrderNo, header.OrderDate, header.OrderRemark) = ("T-PRINT", "SO-7", new System.DateTime(2026, 1, 2), "urgent");
            Assert.True(DataAccess.CreateOrderHeader().Save(header).RtnExecuteSuccess);
            // The third line belongs to T-OTHER, so the print must leave it out.
            foreach (var (strOrder, strItem, strPrice) in new[] { ("T-PRINT", "L1", "0.05"), ("T-PRINT", "L2", "0.03"), ("T-OTHER", "L9", "0.01") })
            {
                var line = DataAccess.CreateOrderDetail().View(strOrder, strItem);
                (line.OrderID, line.ItemCustomerID, line.CountryID, line.TeleCode, line.Price) = (strOrder, strItem, "T-CN", "86", strPrice);
                Assert.True(DataAccess.CreateOrderDetail().Save(line).RtnExecuteSuccess);
            }

            var frm = new FrmCustomerOrderFormPrint { IOOrderID = "T-PRINT" };
            frm.UserDefine_RefreshScreen();
            var title = (List<string>)Field(frm, "lstTitle");
            var lines = (DataTable)Field(frm, "dtLines");
            // title[1] holds the order number and the date, the date in yyyy-MM-dd form.
            Assert.Equal("订单编号：SO-7    订单日期：2026-01-02", title[1]);
            Assert.Equal("备注：urgent", title[3]);
            // The two lines come sorted by price, 0.03 before 0.05, with COUNTRYID replaced by 中国,
            // and nothing from T-OTHER.
            Assert.Equal(new[] { "中国|0.03", "中国|0.05" }, lines.Select().Select(r => r["COUNTRYID"] + "|" + r["PRICE"]));
        }

        [Fact]
        public void LongOrderRunsOverPagesAndEachPrintStartsAtTheFirstRow()
        {
            // As FrmSaleOrderEdit prints: one text column and title lines; previewed, then printed from the same
            // document. Mono prints only with an installed printer, so the pages are drawn here as Print does.
            var dt = new DataTable();
            dt.Columns.Add("订单内容", typeof(string));
            for (int i = 0; i < 150; i++) dt.Rows.Add("销售商品：line " + i);
            // One 8000-character row cannot fit on a line, so it checks that pagination still ends
            // with a row that must wrap.
            dt.Rows.Add(new string('长', 8000));
            PrintDocument doc = new PrintDoc().CreateDocument(dt, new List<string> { "销售订单", "打印时间：2024-01-01" });
            var pages = new List<int>();
            // If OnBeginPrint did not reset the row position, the second run would start past the
            // end and give a different count.
            for (int run = 0; run < 2; run++)
            {
                Invoke(doc, "OnBeginPrint", new PrintEventArgs());
                PrintPageEventArgs e;
                int intPages = 0;
                do
                {
                    // Each page gets fresh graphics: an 850x1100 bitmap with a 100-pixel margin,
                    // leaving a 650x900 print area.
                    e = new PrintPageEventArgs(Graphics.FromImage(new Bitmap(850, 1100)), new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                    Invoke(doc, "OnPrintPage", e);
                    intPages++;
                } while (e.HasMorePages && intPages < 100);
                pages.Add(intPages);
            }
            // At least two pages shows the rows ran over a page; fewer than 100 shows printing
            // ended by itself.
            Assert.InRange(pages[0], 2, 99);
            Assert.Equal(pages[0], pages[1]);
        }

        /// <summary>
        /// Reads a private instance field of the form by name.
        /// </summary>
        static object Field(object obj, string strName) =>
            obj.GetType().GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);

        /// <summary>
        /// Calls a protected PrintDocument method by name with a single event argument, as a print
        /// controller would.
        /// </summary>
        static void Invoke(PrintDocument doc, string strMethod, object args) =>
            typeof(PrintDocument).GetMethod(strMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(doc, new[] { args });
    }
}
