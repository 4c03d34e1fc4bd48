/*
 * Lists customer order detail rows, joined with their order header, partner, country, employee and
 * lookup tables, in a grid that can be filtered, edited and exported to an Excel file. On load the
 * form sets the date window, fills the lookup combos and enables add and edit by permission. The
 * search button then calls LoadData, which builds one SQL string from every filled condition,
 * replaces dtDetail and rebinds it through dtDetailBS. Grid columns are created only on the first
 * load, which blnLoadFirst tracks. Add, edit and grid double-click open the order form as a dialog
 * and rerun the search when it closes. Partner and country conditions are kept as IDs in the Tag
 * of the read-only name boxes, and the clear button resets those Tags along with the other
 * conditions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;

namespace DORLAVEX.BusinessForm
{
    /// <summary>
    /// 按明细版本的客户单据列表画面。
    /// </summary>
    public partial class FrmCustomerOrderDetailForm : Form
    {
        /// <summary>
        /// 细节画面内容。
        /// </summary>
        DataTable dtDetail = new DataTable();
        /// <summary>
        /// 数据绑定源。
        /// </summary>
        BindingSource dtDetailBS = new BindingSource();
        /// <summary>
        /// 是否第一次查询。
        /// </summary>
        private bool blnLoadFirst = true;
        /// <summary>
        /// 画面初始化
        /// </summary>
        public FrmCustomerOrderDetailForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 画面加载
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">此次事件</param>
        private void FrmCustomerOrderDetailForm_Load(object sender, EventArgs e)
        {
            // Places the form at the top-left corner before the shared setup helpers run on it.
            this.Location = new System.Drawing.Point(0, 0);
            Common.FormControlSetText(this);
            Common.FormControlSize(this);
            // Copies the caption into the red heading after the shared helpers have run, so the
            // heading shows the caption they leave on the form.
            lbl_FormName.Text = this.Text;

            // Both pickers show a check box. A checked picker adds one bound to the query, and
            // both start checked. They cover a seven-day window ending today, the same defaults
            // the clear button restores.
            dat_OrderDateFm.Format = DateTimePickerFormat.Custom;
            dat_OrderDateFm.CustomFormat = Variables.gstrDateFormat;
            dat_OrderDateFm.Checked = true;
            // From is today at midnight minus seven days, so with the inclusive >= and <= tests
            // the window holds eight calendar dates.
            dat_OrderDateFm.Value = DateTime.Now.Date.AddDays(-7);
            dat_OrderDateTo.Format = DateTimePickerFormat.Custom;
            dat_OrderDateTo.CustomFormat = Variables.gstrDateFormat;
            dat_OrderDateTo.Checked = true;
            dat_OrderDateTo.Value = DateTime.Now.Date;

            // The combos are filled here because LoadData reads their selected values as filter
            // conditions.
            UserDefine_LoadComboBox();

            //权限控制
            btn_Add.Enabled = Common.GetPermission("FrmCustomerOrderForm", "Right201Add");
            btn_Edit.Enabled = Common.GetPermission("FrmCustomerOrderForm", "Right301Modify");
        }

        /// <summary>
        /// 加载下拉菜单 
        /// </summary>
        public void UserDefine_LoadComboBox()
        {
            // The salesperson combo is filled by a shared helper, and its selected value becomes
            // the OPERATORBY condition in LoadData.
            CommonProject.ComboBoxEmployeeMaster(cmb_OperatorBy, true, false);

            // tmpTable is reused for every master table, and each combo is given its own copy, so
            // no two combos share one data source.
            DataTable tmpTable = new DataTable();

            DORLAVEX.IBusiness.IItemColumnACDRangeMaster ibItemColumnACDRangeMaster = DORLAVEX.Business.Factory.DataAccess.CreateItemColumnACDRangeMaster();
            tmpTable = ibItemColumnACDRangeMaster.GetDataTableByWhere("ITEMACDRANGEID,ITEMACDRANGEVALUE", "", "ITEMACDRANGEVALUE");
            // The inserted blank row gives the user a "no filter" choice. An empty selected value
            // makes LoadData skip that condition.
            Common.DataTableInsertBlankRow(tmpTable);
            Common.FormComboBoxFill(cmb_ItemACDRangeID, tmpTable.Copy());

            DORLAVEX.IBusiness.IItemColumnASRRangeMaster ibItemColumnASRRangeMaster = DORLAVEX.Business.Factory.DataAccess.CreateItemColumnASRRangeMaster();
            tmpTable = ibItemColumnASRRangeMaster.GetDataTableByWhere("ITEMASRRANGEID,ITEMASRRANGEVALUE", "", "ITEMASRRANGEVALUE");
            Common.DataTableInsertBlankRow(tmpTable);
            Common.FormComboBoxFill(cmb_ItemASRRangeID, tmpTable.Copy());

            DORLAVEX.IBusiness.IItemColumnClearTypeMaster ibItemColumnClearTypeMaster = DORLAVEX.Business.Factory.DataAccess.CreateItemColumnClearTypeMaster();
            // The display text joins the English and Chinese names with a comma, and the rows are
            // sorted by the English name.
            tmpTable = ibItemColumnClearTypeMaster.GetDataTableByWhere("ITEMCLEARTYPEID,ITEMCLEARTYPEENNAME+','+ITEMCLEARTYPECHNAME", "", "ITEMCLEARTYPEENNAME");
            Common.DataTableInsertBlankRow(tmpTable);
            Common.FormComboBoxFill(cmb_ItemClearTypeID, tmpTable.Copy());

            DORLAVEX.IBusiness.IItemColumnLeasedTypeMaster ibItemColumnLeasedTypeMaster = DORLAVEX.Business.Factory.DataAccess.CreateItemColumnLeasedTypeMaster();
            tmpTable = ibItemColumnLeasedTypeMaster.GetDataTableByWhere("ITEMLEASEDTYPEID,ITEMLEASEDTYPEENNAME+','+ITEMLEASEDTYPECHNAME", "", "ITEMLEASEDTYPEENNAME");
            Common.DataTableInsertBlankRow(tmpTable);
            Common.FormComboBoxFill(cmb_ItemLeasedTypeID, tmpTable.Copy());

            DORLAVEX.IBusiness.IItemColumnPriceTypeMaster ibItemColumnPriceTypeMaster = DORLAVEX.Business.Factory.DataAccess.CreateItemColumnPriceTypeMaster();
            tmpTable = ibItemColumnPriceTypeMaster.GetDataTableByWhere("ITEMPRICETYPEID,ITEMPRICETYPEENNAME+','+ITEMPRICETYPECHNAME", "", "ITEMPRICETYPEENNAME");
            Common.DataTableInsertBlankRow(tmpTable);
            Common.FormComboBoxFill(cmb_ItemPriceTypeID, tmpTable.Copy());

            DORLAVEX.IBusiness.IOrderStatusMaster ibOrderStatusMaster = DORLAVEX.Business.Factory.DataAccess.CreateOrderStatusMaster();
            // Statuses are sorted by their step index, so the list follows the status sequence
            // rather than the alphabet.
            tmpTable = ibOrderStatusMaster.GetDataTableByWhere("ORDERSTATUSID,ORDERSTATUSENNAME+','+ORDERSTATUSCHNAME", "", "ORDERSTATUSSTEPINDEX");
            Common.DataTableInsertBlankRow(tmpTable);
            Common.FormComboBoxFill(cmb_OrderStatusID, tmpTable.Copy());
        }

        /// <summary>
        /// 清除条件按钮按下时的动作
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">此次事件</param>
        private void btn_ClearCondition_Click(object sender, EventArgs e)
        {
            // Partner and country are reset in both Text and Tag. LoadData filters on the IDs in
            // Tag, so clearing only the visible name would keep the old filter.
            txt_PartnerShortName.Text = "";
            txt_PartnerShortName.Tag = "";
            Txt_TeleCode.Text = "";
            dat_OrderDateFm.Checked = true;
            dat_OrderDateFm.Value = DateTime.Now.Date.AddDays(-7);
            dat_OrderDateTo.Checked = true;
            dat_OrderDateTo.Value = DateTime.Now.Date;
            // Setting both prices to zero switches the price condition off entirely.
            num_PriceFm.Value = 0;
            num_PriceTo.Value = 0;
            cmb_OperatorBy.Text = "";
            cmb_ItemACDRangeID.Text = "";
            cmb_ItemASRRangeID.Text = "";
            txt_CountryName.Text = "";
            txt_CountryName.Tag = "";
            cmb_ItemClearTypeID.Text = "";
            cmb_ItemLeasedTypeID.Text = "";
            cmb_ItemPriceTypeID.Text = "";
            cmb_OrderStatusID.Text = "";
        }

        /// <summary>
        /// 查询按钮按下时的动作
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">此次事件</param>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            btn_Search.Enabled = false;

            // Passes the first-load flag so columns are built on the first search only. Passing
            // true for blnNoSort means a search never restores the previous grid sort.
            LoadData(blnLoadFirst, true);

            btn_Search.Enabled = true;
        }

        /// <summary>
        /// 画面读取复制给内部变数并显示。
        /// </summary>
        /// <param name="blnFirst">是否第一次读取</param>
        /// <param name="blnNoSort">是否不保持排序</param>
        public void LoadData(bool blnFirst, bool blnNoSort)
        {
            // The field is cleared here, so later calls, including the refresh after add or edit,
            // skip grid column setup.
            if (blnLoadFirst) blnLoadFirst = false;

            // A value of -1 marks that there is no current cell to restore after reloading.
            int iRowIndex = -1;
            int iCellIndex = -1;
            string Sorting = "";

            // The sort is captured before dtDetail is replaced, because the new table's view
            // starts unsorted.
            if (!blnFirst) Sorting = dtDetail.DefaultView.Sort;
            // The current cell is saved by row and column index and put back after the reload if
            // it still fits.
            if (grd_Detail.CurrentCell != null)
            {
                iRowIndex = grd_Detail.CurrentCell.RowIndex;
                iCellIndex = grd_Detail.CurrentCell.ColumnIndex;
            }

            StringBuilder sqlSelect = new StringBuilder();
            sqlSelect.Remove(0, sqlSelect.Length);
            sqlSelect.Append(" Select ");
            sqlSelect.Append("ORDERDETAIL.ORDERID , ");
            sqlSelect.Append("ORDERDETAIL.ITEMCUSTOMERID , ");
            // Lookup display values are aliased back to the ID column names. The grid columns and
            // the Excel header renaming find them under those names, even though they hold display
            // text.
            sqlSelect.Append("PARTNERMASTER.PARTNERSHORTNAME as PARTNERID , ");
            sqlSelect.Append("ORDERHEADER.ORDERDATE , ");
            sqlSelect.Append("ORDERHEADER.ORDERNO , ");
            // The global flag chooses the country text. When set, it is the English name, Chinese
            // name and country number separated by spaces. Otherwise a shared helper supplies the
            // expression.
            if (Variables.gblnShowCountryAllField)
            {
                sqlSelect.Append("COUNTRYMASTER.COUNTRYENNAME +' '+ COUNTRYMASTER.COUNTRYCHNAME +' '+ COUNTRYMASTER.COUNTRYNO as COUNTRYID , ");
            }
            else
            {
                sqlSelect.Append(CommonProject.GetSQLLanguageName("COUNTRYMASTER", "COUNTRYID") + " , ");
            }

            sqlSelect.Append("ORDERDETAIL.NETOPERATORID , ");
            sqlSelect.Append("ORDERDETAIL.TELECODE , ");
            sqlSelect.Append("ORDERDETAIL.PRICE , ");
            sqlSelect.Append("ITEMCOLUMNASRRANGEMASTER.ITEMASRRANGEVALUE as ITEMASRRANGEID , ");
            sqlSelect.Append("ITEMCOLUMNACDRANGEMASTER.ITEMACDRANGEVALUE as ITEMACDRANGEID , ");
            sqlSelect.Append("ORDERDETAIL.TELECOUNT , ");
            sqlSelect.Append(CommonProject.GetSQLLanguageName("ITEMCOLUMNCLEARTYPEMASTER", "ITEMCLEARTYPEID") + " , ");
            sqlSelect.Append(CommonProject.GetSQLLanguageName("ITEMCOLUMNLEASEDTYPEMASTER", "ITEMLEASEDTYPEID") + " , ");
            sqlSelect.Append(CommonProject.GetSQLLanguageName("ITEMCOLUMNPRICETYPEMASTER", "ITEMPRICETYPEID") + " , ");
            sqlSelect.Append("EMPLOYEEMASTER.EMPLOYEENAME as OPERATORBY , ");
            sqlSelect.Append("ORDERDETAIL.ITEMCUSTOMERREMARK , ");
            sqlSelect.Append("ORDERDETAIL.UPDATEDDATE , ");
            sqlSelect.Append(CommonProject.GetSQLLanguageName("ORDERSTATUSMASTER", "ORDERSTATUSID"));
            // The query starts from ORDERHEADER with left joins. A header with no detail rows
            // still yields one row with empty detail columns, unless a detail condition excludes
            // it.
            sqlSelect.Append(" From ORDERHEADER");
            sqlSelect.Append(" Left Join ORDERDETAIL");
            sqlSelect.Append(" On ORDERDETAIL.ORDERID=ORDERHEADER.ORDERID");
            sqlSelect.Append(" Left Join COUNTRYMASTER");
            sqlSelect.Append(" On ORDERDETAIL.COUNTRYID=COUNTRYMASTER.COUNTRYID");
            sqlSelect.Append(" Left Join PARTNERMASTER");
            sqlSelect.Append(" On ORDERHEADER.PARTNERID=PARTNERMASTER.PARTNERID");
            sqlSelect.Append(" Left Join ITEMCOLUMNASRRANGEMASTER");
            sqlSelect.Append(" On ORDERDETAIL.ITEMASRRANGEID=ITEMCOLUMNASRRANGEMASTER.ITEMASRRANGEID");
            sqlSelect.Append(" Left Join ITEMCOLUMNACDRANGEMASTER");
            sqlSelect.Append(" On ORDERDETAIL.ITEMACDRANGEID=ITEMCOLUMNACDRANGEMASTER.ITEMACDRANGEID");
            sqlSelect.Append(" Left Join ITEMCOLUMNCLEARTYPEMASTER");
            sqlSelect.Append(" On ORDERDETAIL.ITEMCLEARTYPEID=ITEMCOLUMNCLEARTYPEMASTER.ITEMCLEARTYPEID");
            sqlSelect.Append(" Left Join ITEMCOLUMNPRICETYPEMASTER");
            sqlSelect.Append(" On ORDERDETAIL.ITEMPRICETYPEID=ITEMCOLUMNPRICETYPEMASTER.ITEMPRICETYPEID");
            sqlSelect.Append(" Left Join ITEMCOLUMNLEASEDTYPEMASTER");
            sqlSelect.Append(" On ORDERDETAIL.ITEMLEASEDTYPEID=ITEMCOLUMNLEASEDTYPEMASTER.ITEMLEASEDTYPEID");
            sqlSelect.Append(" Left Join ORDERSTATUSMASTER");
            sqlSelect.Append(" On ORDERHEADER.ORDERSTATUSID=ORDERSTATUSMASTER.ORDERSTATUSID");
            sqlSelect.Append(" Left Join EMPLOYEEMASTER");
            sqlSelect.Append(" On ORDERHEADER.OPERATORBY=EMPLOYEEMASTER.EMPLOYEEID");
            sqlSelect.Append(" Left Join CONTINENTMASTER");
            sqlSelect.Append(" On CONTINENTMASTER.CONTINENTID=COUNTRYMASTER.CONTINENTID");
            // The constant 1=1 lets each optional condition below begin with And, whatever
            // combination of conditions is set.
            sqlSelect.Append(" Where  1=1 ");

            // The Tag holds the selected country ID. The designer initializes it to an empty
            // string, so ToString works before any country is chosen.
            if (txt_CountryName.Tag.ToString().Length > 0)//国家编号
            {
                sqlSelect.Append(" And COUNTRYMASTER.COUNTRYID= " + DORLAVEX.DAL.DBHelper.FormatString(txt_CountryName.Tag.ToString()));
            }
            // Each combo condition applies only when the selected value is non-empty. Choosing the
            // blank row added at load turns it off.
            if (Common.FormComboBoxGetValue(cmb_ItemACDRangeID).Length > 0)//ACD
            {
                sqlSelect.Append(" And ORDERDETAIL.ITEMACDRANGEID= " + DORLAVEX.DAL.DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_ItemACDRangeID)));
            }
            if (Common.FormComboBoxGetValue(cmb_ItemASRRangeID).Length > 0)//ASR
            {
                sqlSelect.Append(" And ORDERDETAIL.ITEMASRRANGEID= " + DORLAVEX.DAL.DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_ItemASRRangeID)));
            }
            if (Common.FormComboBoxGetValue(cmb_ItemClearTypeID).Length > 0)//透传
            {
                sqlSelect.Append(" And ORDERDETAIL.ITEMCLEARTYPEID= " + DORLAVEX.DAL.DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_ItemClearTypeID)));
            }
            if (Common.FormComboBoxGetValue(cmb_ItemLeasedTypeID).Length > 0)//专线
            {
                sqlSelect.Append(" And ORDERDETAIL.ITEMLEASEDTYPEID= " + DORLAVEX.DAL.DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_ItemLeasedTypeID)));
            }
            if (Common.FormComboBoxGetValue(cmb_ItemPriceTypeID).Length > 0)//报价方式
            {
                sqlSelect.Append(" And ORDERDETAIL.ITEMPRICETYPEID= " + DORLAVEX.DAL.DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_ItemPriceTypeID)));
            }
            if (Common.FormComboBoxGetValue(cmb_OrderStatusID).Length > 0)//订单状态
            {
                sqlSelect.Append(" And ORDERHEADER.ORDERSTATUSID= " + DORLAVEX.DAL.DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_OrderStatusID)));
            }
            // The partner condition uses the ID kept in the Tag of the read-only partner name box,
            // not the text shown there.
            if (txt_PartnerShortName.Tag.ToString().Trim().Length > 0)
            {
                sqlSelect.Append(" And ORDERHEADER.PARTNERID = " + DORLAVEX.DAL.DBHelper.FormatString(txt_PartnerShortName.Tag.ToString()));
            }
            if (Txt_TeleCode.Text.Trim().Length > 0)
            {
                // When the box is checked, the LIKE test and an exact-equality test are joined by
                // OR. The parentheses keep that OR from escaping the surrounding And conditions.
                if (chk_TeleCodeNetCheck.Checked)
                {
                    sqlSelect.Append(" And (ORDERDETAIL.TELECODE Like " + DORLAVEX.DAL.DBHelper.FormatLikeString(Txt_TeleCode.Text.Trim()));
                    sqlSelect.Append(" or ORDERDETAIL.TELECODE = " + DORLAVEX.DAL.DBHelper.FormatString(Txt_TeleCode.Text.Trim()) + ")");
                }
                else
                {

                    sqlSelect.Append(" And ORDERDETAIL.TELECODE Like " + DORLAVEX.DAL.DBHelper.FormatLikeString(Txt_TeleCode.Text.Trim()));
                }
            }
            // The operator text is matched as a LIKE pattern built by the shared formatter.
            if (txt_NetOperatorID.Text.Trim().Length > 0)
            {
                sqlSelect.Append(" And ORDERDETAIL.NETOPERATORID Like " + DORLAVEX.DAL.DBHelper.FormatLikeString(txt_NetOperatorID.Text.Trim()));
            }
            if (Common.FormComboBoxGetValue(cmb_OperatorBy).Length > 0)//业务员
            {
                sqlSelect.Append(" And ORDERHEADER.OPERATORBY= " + DORLAVEX.DAL.DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_OperatorBy)));
            }
            // Each checked picker adds one inclusive bound. Unchecking a picker leaves that side
            // of the date range open.
            if (dat_OrderDateFm.Checked)
            {
                sqlSelect.Append(" And ORDERHEADER.ORDERDATE >= " + DORLAVEX.DAL.DBHelper.FormatDate(dat_OrderDateFm.Value));
            }
            if (dat_OrderDateTo.Checked)
            {
                sqlSelect.Append(" And ORDERHEADER.ORDERDATE <= " + DORLAVEX.DAL.DBHelper.FormatDate(dat_OrderDateTo.Value));
            }
            // When either price is non-zero, the price filter applies; a zero maximum leaves the
            // upper bound open. Each value is
            // written with four decimals; for example, 1.5 becomes "1.5000".
            if (num_PriceFm.Value != 0 || num_PriceTo.Value != 0)
            {
                sqlSelect.Append(" And ORDERDETAIL.PRICE >= " + DORLAVEX.DAL.DBHelper.FormatString(num_PriceFm.Value.ToString("###0.0000", System.Globalization.CultureInfo.InvariantCulture)));
                // For example, From 0 and To 3 give PRICE >= 0.0000 and <= 3.0000. From 2 and To 0
                // give only PRICE >= 2.0000.
                if (num_PriceTo.Value != 0)
                    sqlSelect.Append(" And ORDERDETAIL.PRICE <= " + DORLAVEX.DAL.DBHelper.FormatString(num_PriceTo.Value.ToString("###0.0000", System.Globalization.CultureInfo.InvariantCulture)));
            }

            // The server order is order ID, order date, country English name and then price. A
            // user sort in the grid can show the rows differently.
            sqlSelect.Append(" Order By ");
            sqlSelect.Append("ORDERHEADER.ORDERID , ");
            sqlSelect.Append("ORDERHEADER.ORDERDATE , ");
            sqlSelect.Append("COUNTRYMASTER.COUNTRYENNAME , ");
            sqlSelect.Append("ORDERDETAIL.PRICE");

            // Each load produces a new table, and the previous table is not reused.
            dtDetail = CommonProject.GetTableByConnectString(sqlSelect.ToString());

            // The view forbids adding and deleting, so the grid cannot create or remove rows in
            // it.
            dtDetail.DefaultView.AllowNew = false;
            dtDetail.DefaultView.AllowDelete = false;
            // Clearing the data source first makes the BindingSource drop the old table before it
            // binds the new one. The grid stays bound to the same BindingSource.
            dtDetailBS.DataSource = null;
            dtDetailBS.DataSource = dtDetail;
            // On the first load the grid is initialized and bound once. Its columns are then added
            // under the query's column names, and most text lengths are taken from each result
            // column's MaxLength.
            if (blnFirst)
            {
                Common.DataGridView_Init(grd_Detail, DataGridViewSelectionMode.CellSelect, true, false);
                grd_Detail.DataSource = dtDetailBS;
                grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("ORDERNO", dtDetail.Columns["ORDERNO"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", false, 90, true, Color.White, true));
                // The order date gets a fixed length of 10 and is shown with the global date
                // format.
                grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("ORDERDATE", 10, DataGridViewContentAlignment.MiddleLeft, Variables.gstrDateFormat, true, 80, true, Color.White, true));
                grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("PARTNERID", dtDetail.Columns["PARTNERID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 100, true, Color.White, true));
                grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("COUNTRYID", dtDetail.Columns["COUNTRYID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 120, true, Color.White, true));
                grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMCUSTOMERID", dtDetail.Columns["ITEMCUSTOMERID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", false, 60, true, Color.White, true));
                grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("NETOPERATORID", dtDetail.Columns["NETOPERATORID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 100, true, Color.White, true));
                grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("TELECODE", dtDetail.Columns["TELECODE"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 80, true, Color.White, true));
                grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("PRICE", dtDetail.Columns["PRICE"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 90, true, Color.White, true));
                grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMASRRANGEID", dtDetail.Columns["ITEMASRRANGEID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, true, Color.White, true));
                grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMACDRANGEID", dtDetail.Columns["ITEMACDRANGEID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, true, Color.White, true));
                grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("TELECOUNT", 25, DataGridViewContentAlignment.MiddleRight, Variables.gstrQuantityFormat, true, 40, true, Color.White, true));
                grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMCLEARTYPEID", dtDetail.Columns["ITEMCLEARTYPEID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, true, Color.White, true));
                grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMPRICETYPEID", dtDetail.Columns["ITEMPRICETYPEID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, true, Color.White, true));
                grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("OPERATORBY", dtDetail.Columns["OPERATORBY"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, true, Color.White, true));
                grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMCUSTOMERREMARK", dtDetail.Columns["ITEMCUSTOMERREMARK"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, true, Color.White, true));
                grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMLEASEDTYPEID", dtDetail.Columns["ITEMLEASEDTYPEID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, true, Color.White, true));
                grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("ORDERSTATUSID", dtDetail.Columns["ORDERSTATUSID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, true, Color.White, true));
                // Freezing COUNTRYID also keeps the columns to its left, ORDERNO, ORDERDATE and
                // PARTNERID, in view during horizontal scrolling.
                grd_Detail.Columns["COUNTRYID"].Frozen = true;
                // Header texts are set only after every column exists, so each added column
                // receives its caption.
                Common.DataGridView_ChangeHeaderText(grd_Detail, false);
            }
            else
            {
                // Later loads reuse the existing columns. The old sort is reapplied only when
                // blnNoSort is false, and the search button always passes true.
                if (!blnNoSort) dtDetail.DefaultView.Sort = Sorting;
                grd_Detail.Refresh();
            }

            try
            {
                // For example, if row 12 was current and the new result has 5 rows, nothing is
                // restored. Errors raised while setting the cell are shown in a message box rather
                // than ending the load.
                if (iRowIndex >= 0 && iCellIndex >= 0 && iRowIndex < grd_Detail.RowCount)
                    grd_Detail.CurrentCell = grd_Detail[iCellIndex, iRowIndex];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Set Location", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 列表绘画动作。
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">此次事件</param>
        private void grd_Detail_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(grd_Detail.RowHeadersDefaultCellStyle.ForeColor))
            {
                // RowIndex starts at zero, so the first row is labelled "1".
                string strRowNumber = (e.RowIndex + 1).ToString();
                // The row style's font is used when present, and otherwise the grid's own font.
                // The number is drawn 10 pixels right and 5 pixels down from the row's top-left
                // corner, which falls in the row header.
                e.Graphics.DrawString(strRowNumber, (e.InheritedRowStyle.Font ?? ((Control)sender).Font), b, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 5);
            }
        }

        /// <summary>
        /// 列表连按。
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">此次事件</param>
        private void grd_Detail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click goes through the edit handler, so the same empty-grid and permission
            // checks apply.
            btn_Edit_Click(null, null);
        }

        /// <summary>
        /// 退出按钮按下时的动作
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">此次事件</param>
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 查找拍档按钮按下时动作。
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">此次事件</param>
        private void btn_PartnerChoose_Click(object sender, EventArgs e)
        {
            // The partner chooser runs modally, and its PartnerID is read after it closes. An
            // empty ID leaves the current partner condition unchanged.
            FrmPartnerSearch frmSearch = new FrmPartnerSearch();
            frmSearch.SearchButtonInit = true;
            frmSearch.ShowDialog();
            string strPartnerID = frmSearch.PartnerID;
            if (strPartnerID.Length > 0)
            {
                if (strPartnerID.Length > 0)
                {
                    // The chosen ID is passed to the shared helper together with the partner name
                    // box, whose Tag LoadData reads.
                    CommonProject.TextBoxPartner(strPartnerID, txt_PartnerShortName);
                }
            }
        }

        /// <summary>
        /// 新增按钮按下时的动作。
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">此次事件</param>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            // A fresh GUID is handed to the order form as the ID of the new order.
            string strOrderID = Common.GetGUID();
            FrmCustomerOrderForm frmCustomerOrderForm = new FrmCustomerOrderForm();
            frmCustomerOrderForm.IOOrderID = strOrderID;
            frmCustomerOrderForm.ShowDialog();
            // The refresh uses the current conditions, so a newly saved order shows only if it
            // matches them.
            btn_Search_Click(null, null);
        }

        /// <summary>
        /// 修改按钮按下时的操作。
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">此次事件</param>
        private void btn_Edit_Click(object sender, EventArgs e)
        {
            // An empty grid has nothing to edit and may have no current cell.
            if (grd_Detail.RowCount == 0)
            {
                return;
            }
            else
            {
                // This check is needed because a grid double-click calls this handler directly,
                // bypassing the disabled button.
                if (!btn_Edit.Enabled)
                {
                    return;
                }
                // CurrentCell.RowIndex indexes dtDetail.DefaultView, the sorted view the grid
                // shows through dtDetailBS. A sorted grid therefore still yields the order of the
                // clicked row.
                string strOrderID = dtDetail.DefaultView[grd_Detail.CurrentCell.RowIndex]["ORDERID"].ToString();
                FrmCustomerOrderForm frmCustomerOrderForm = new FrmCustomerOrderForm();
                frmCustomerOrderForm.IOOrderID = strOrderID;
                frmCustomerOrderForm.ShowDialog();
                // The list reloads after the dialog closes, so changes made in the order form
                // appear here.
                btn_Search_Click(null, null);
            }
        }

        /// <summary>
        /// 导出Excel按钮按下时的动作
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">此次事件</param>
        private void btn_ExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                //导出到excel文件
                string ExportToFile = CommonProject.GetExportToExcelFile(this.Text);
                // An empty path from the helper ends the export without writing any file.
                if (ExportToFile.Length == 0) return;

                #region 组织数据结构
                // The table is copied so that removing and renaming columns leaves the grid's own
                // table intact.
                DataTable dtDetailToExcel = dtDetail.Copy();
                dtDetailToExcel.TableName = "ORDERDETAIL";

                // ORDERID and ITEMCUSTOMERID are removed, and ITEMROUTERID is removed when
                // present. Each removal is guarded by Contains, so a missing column causes no
                // error.
                if (dtDetailToExcel.Columns.Contains("ITEMROUTERID"))
                {
                    dtDetailToExcel.Columns.Remove("ITEMROUTERID");
                }
                if (dtDetailToExcel.Columns.Contains("ORDERID"))
                {
                    dtDetailToExcel.Columns.Remove("ORDERID");
                }
                if (dtDetailToExcel.Columns.Contains("ITEMCUSTOMERID"))
                {
                    dtDetailToExcel.Columns.Remove("ITEMCUSTOMERID");
                }

                // Data columns that match a grid column take that column's header text. Others
                // keep their name: UPDATEDDATE is selected but has no grid column, so it is
                // exported under that name.
                for (int i = 0; i < dtDetailToExcel.Columns.Count; i++)
                {
                    if (grd_Detail.Columns.Contains(dtDetailToExcel.Columns[i].ColumnName))
                    {
                        dtDetailToExcel.Columns[i].ColumnName = grd_Detail.Columns[dtDetailToExcel.Columns[i].ColumnName].HeaderText;
                    }
                }
                #endregion

                DORLAVEX.IBusiness.ICommon ibCommon = DORLAVEX.Business.Factory.DataAccess.CreateCommon();
                DORLAVEX.Model.ReturnInfo rt = ibCommon.ExcelCreate(ExportToFile, dtDetailToExcel);
                // On failure the message from ReturnInfo is shown. On success a shared helper
                // opens the exported file's location.
                if (!rt.RtnExecuteSuccess)
                {
                    MessageBox.Show(rt.RtnLastOperateInfo, btn_ExportExcel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    Common.OpenFodlerFileBrowse(ExportToFile);
                }
            }
            catch (Exception ex)
            {
                // Any exception during the export is shown with the button caption as the title,
                // and the grid is left unchanged.
                MessageBox.Show(ex.Message, btn_ExportExcel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 隐藏条件选择发生变化时动作
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">此次事件</param>
        private void chk_HideSearch_CheckedChanged(object sender, EventArgs e)
        {
            // The search panel is docked to the top and the grid fills the rest, so hiding the
            // panel gives its height to the grid.
            pnl_Search.Visible = !chk_HideSearch.Checked;
        }
        /// <summary>
        /// 隐藏操作选择发生变化时动作
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">此次事件</param>
        private void chk_HideOperate_CheckedChanged(object sender, EventArgs e)
        {
            // The bottom panel holds the add, edit, export and exit buttons. Hiding it also hides
            // them and lets the grid grow downward.
            pnl_Bottom.Visible = !chk_HideOperate.Checked;
        }
        /// <summary>
        /// 国家代码检索按钮按下时的动作
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">此次事件</param>
        private void btn_CountryChoose_Click(object sender, EventArgs e)
        {
            // Works like the partner chooser. An empty CountryID leaves the current country
            // condition unchanged.
            FrmCountrySearch frmSearch = new FrmCountrySearch();
            frmSearch.SearchButtonInit = true;
            frmSearch.ShowDialog();
            string strCountryID = frmSearch.CountryID;
            if (strCountryID.Length > 0)
            {
                if (strCountryID.Length > 0)
                {
                    CommonProject.TextBoxCountry(strCountryID, txt_CountryName);
                }
            }
        }

        /// <summary>
        /// 搜索拍档按钮按下时的动作
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">此次事件</param>
        private void btn_PartnerSearch_Click(object sender, EventArgs e)
        {
            // The typed text goes to the shared partner helper with the name box LoadData reads.
            // The input box is cleared afterwards whatever the helper found.
            CommonProject.TextBoxPartnerInput(txt_PartnerInput.Text, txt_PartnerShortName);
            txt_PartnerInput.Text = "";
        }

        /// <summary>
        /// 搜索国家按钮按下时的动作
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">此次事件</param>
        private void btn_CountrySearch_Click(object sender, EventArgs e)
        {
            // The typed text goes to the shared country helper with the country name box, and the
            // input box is then cleared.
            CommonProject.TextBoxCountryInput(txt_CountryInput.Text, txt_CountryName);
            txt_CountryInput.Text = "";
        }

        /// <summary>
        /// 拍挡简称的keydown事件
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">此次事件</param>
        private void txt_PartnerInput_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key triggers a lookup, through the Enter variant of the partner
            // helper; other keys are ignored.
            if (e.KeyCode == Keys.Return)
            {
                CommonProject.TextBoxPartnerInputEnter(txt_PartnerInput.Text, txt_PartnerShortName);
                txt_PartnerInput.Text = "";
            }
        }

        /// <summary>
        /// 国家简称的keydown事件
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">此次事件</param>
        private void txt_CountryInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The Return key runs the Enter variant of the country helper, and the typed text
                // is then cleared.
                CommonProject.TextBoxCountryInputEnter(txt_CountryInput.Text, txt_CountryName);
                txt_CountryInput.Text = "";
            }
        }
    }
}
