/*
 * Shows one customer order as a printable table. UserDefine_RefreshScreen reads the order header
 * to build the title lines, queries the order's detail lines with their lookup names, and hands
 * both to PrintDoc to fill the embedded preview. The lines table and title list are kept in
 * fields. UserDefine_PrintData opens the full preview dialog from those fields, so it relies on a
 * refresh having run first. Each refresh rebuilds both and replaces the preview's document.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DORLAVEX.DAL;
using DORLAVEX.IBusiness;
using DORLAVEX.Model;

namespace DORLAVEX.BusinessForm
{
    /// <summary>
    /// 客户订单打印: shows the order IOOrderID (header and lines) in a print preview; Preview (F8) opens the
    /// full preview window, which prints.
    /// </summary>
    public class FrmCustomerOrderFormPrint : BasePrint
    {
        /// <summary>
        /// Set by the caller before the screen is refreshed; the header lookup and the lines query
        /// both use it as the order key.
        /// </summary>
        public string IOOrderID = "";
        private PrintPreviewControl ppc_Order;
        private DataTable dtLines;
        private List<string> lstTitle;

        public FrmCustomerOrderFormPrint()
        {
            this.ppc_Order = new PrintPreviewControl();
            this.ppc_Order.Dock = DockStyle.Fill;
            this.ppc_Order.Name = "ppc_Order";
            // The body panel is resized to hold the preview, which fills it through Dock.
            this.pnl_Body.Height = 560;
            this.pnl_Body.Controls.Add(this.ppc_Order);
            this.ClientSize = new System.Drawing.Size(760, 700);
            this.Name = "FrmCustomerOrderFormPrint";
            this.Text = "客户订单打印";
            this.lbl_FormName.Text = "客户订单打印";
        }

        public override void UserDefine_RefreshScreen()
        {
            IOrderHeader iOrderHeader = Factory.DataAccess.CreateOrderHeader();
            OrderHeader m_oModel = iOrderHeader.View(IOOrderID);
            // Looked up from the header's status id; the language setting below picks its English
            // or Chinese name.
            OrderStatusMaster objStatus = Factory.DataAccess.CreateOrderStatusMaster().View(m_oModel.OrderStatusID);
            lstTitle = new List<string>();
            lstTitle.Add("客户订单");
            // Title order matters: PrintDoc prints the first line large and centred and uses it as
            // the document name, and prints the rest as plain lines.
            lstTitle.Add("订单编号：" + m_oModel.OrderNo + "    订单日期：" + m_oModel.OrderDate.ToString(Variables.gstrDateFormat));
            // Partner and employee are each fetched by id from the header, one database view per
            // name.
            lstTitle.Add("客户：" + Factory.DataAccess.CreatePartnerMaster().View(m_oModel.PartnerID).PartnerShortName
                + "    业务员：" + Factory.DataAccess.CreateEmployeeMaster().View(m_oModel.OperatorBy).EmployeeName
                + "    订单状态：" + (Variables.glanLanguageID == Const.LanguageType.English ? objStatus.OrderStatusEnName : objStatus.OrderStatusChName));
            lstTitle.Add("备注：" + m_oModel.OrderRemark);
            lstTitle.Add("打印时间：" + DateTime.Now.ToString(Variables.gstrDateTimeFormat));

            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(CommonProject.GetSQLLanguageName("COUNTRYMASTER", "COUNTRYID") + " , ");
            strSql.Append("ORDERDETAIL.NETOPERATORID , ");
            strSql.Append("ORDERDETAIL.TELECODE , ");
            strSql.Append("ORDERDETAIL.PRICE , ");
            // The range values are aliased with the ID column names, so the printed headings are
            // built from those ID names below.
            strSql.Append("ITEMCOLUMNASRRANGEMASTER.ITEMASRRANGEVALUE as ITEMASRRANGEID , ");
            strSql.Append("ITEMCOLUMNACDRANGEMASTER.ITEMACDRANGEVALUE as ITEMACDRANGEID , ");
            strSql.Append("ORDERDETAIL.TELECOUNT , ");
            strSql.Append(CommonProject.GetSQLLanguageName("ITEMCOLUMNCLEARTYPEMASTER", "ITEMCLEARTYPEID") + " , ");
            strSql.Append(CommonProject.GetSQLLanguageName("ITEMCOLUMNLEASEDTYPEMASTER", "ITEMLEASEDTYPEID") + " , ");
            strSql.Append(CommonProject.GetSQLLanguageName("ITEMCOLUMNPRICETYPEMASTER", "ITEMPRICETYPEID") + " , ");
            strSql.Append(CommonProject.GetSQLLanguageName("ITEMCOLUMNSTATUSMASTER", "ITEMSTATUSID") + " , ");
            strSql.Append("ORDERDETAIL.ITEMCUSTOMERREMARK");
            strSql.Append(" From ORDERDETAIL");
            // Left joins keep every detail line even when a lookup id has no master row; such
            // columns come back null and print empty.
            strSql.Append(" Left Join COUNTRYMASTER On ORDERDETAIL.COUNTRYID=COUNTRYMASTER.COUNTRYID");
            strSql.Append(" Left Join ITEMCOLUMNASRRANGEMASTER On ORDERDETAIL.ITEMASRRANGEID=ITEMCOLUMNASRRANGEMASTER.ITEMASRRANGEID");
            strSql.Append(" Left Join ITEMCOLUMNACDRANGEMASTER On ORDERDETAIL.ITEMACDRANGEID=ITEMCOLUMNACDRANGEMASTER.ITEMACDRANGEID");
            strSql.Append(" Left Join ITEMCOLUMNCLEARTYPEMASTER On ORDERDETAIL.ITEMCLEARTYPEID=ITEMCOLUMNCLEARTYPEMASTER.ITEMCLEARTYPEID");
            strSql.Append(" Left Join ITEMCOLUMNLEASEDTYPEMASTER On ORDERDETAIL.ITEMLEASEDTYPEID=ITEMCOLUMNLEASEDTYPEMASTER.ITEMLEASEDTYPEID");
            strSql.Append(" Left Join ITEMCOLUMNPRICETYPEMASTER On ORDERDETAIL.ITEMPRICETYPEID=ITEMCOLUMNPRICETYPEMASTER.ITEMPRICETYPEID");
            strSql.Append(" Left Join ITEMCOLUMNSTATUSMASTER On ORDERDETAIL.ITEMSTATUSID=ITEMCOLUMNSTATUSMASTER.ITEMSTATUSID");
            // The order id is passed as a parameter rather than joined into the SQL text.
            strSql.Append(" Where ORDERDETAIL.ORDERID=@ORDERID");
            // Sorted by English country name, then price, so each country's lines print together
            // in ascending price.
            strSql.Append(" Order By COUNTRYMASTER.COUNTRYENNAME , ORDERDETAIL.PRICE");
            // The connection is disposed when the block ends; Fill has already read all rows, so
            // dtLines stays usable afterwards.
            using (IDbConnection cnObject = DBHelper.OpenConnection(DAL.Common.GetConnectionString()))
            {
                IDbCommand cmdLines = cnObject.CreateCommand();
                cmdLines.CommandText = strSql.ToString();
                cmdLines.Parameters.Add(DBHelper.GetDataParameter(cnObject, "@ORDERID", DbType.String, IOOrderID));
                IDbDataAdapter idbAdapter = DBHelper.GetDataAdapter(cnObject, false);
                idbAdapter.SelectCommand = cmdLines;
                DataSet dsLines = new DataSet();
                idbAdapter.Fill(dsLines);
                dtLines = dsLines.Tables[0];
            }
            //栏位标题与画面表格相同
            foreach (DataColumn dcLine in dtLines.Columns)
            {
                // PrintDoc prints the caption, not the column name, as the heading.
                dcLine.Caption = Common.TextChange(dcLine.ColumnName, dcLine.ColumnName, dcLine.ColumnName);
            }
            ppc_Order.Document = new PrintDoc().CreateDocument(dtLines, lstTitle);
        }

        public override void UserDefine_PrintData()
        {
            // A new PrintDoc builds a separate document with its own page and row counters, so
            // this preview does not disturb the embedded one.
            new PrintDoc().PrintPriview(dtLines, lstTitle);
        }
    }
}
