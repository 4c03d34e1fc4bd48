/*
 * Shows finished sales orders in a grid and exports the last result to Excel. The grid shows
 * either one row per order, with summed payments, summed product amounts, door and delivery
 * amounts and a derived GetMoney figure, or one row per order line with product fields. Load fixes
 * the date range, fills the three combo boxes from master tables and syncs the product filter
 * group with the radio buttons. Search runs LoadDataSum or LoadDataDetail; each builds SQL from
 * the filter controls, stores the rows in dtDetail and hands them with a title list to the grid.
 * Export copies whatever dtDetail last held.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DORLAVEX;
using DORLAVEX.DAL;
using DORLAVEX.IBusiness;
using DORLAVEX.Model;
using System.Data;
using System.Text;

namespace DORLAVEX.BusinessForm
{
    public partial class FrmSaleReport : Form
    {
        /// <summary>
        /// Result of the most recent search, shared by both loaders and read by the Excel export;
        /// until a search runs it is an empty table with no columns.
        /// </summary>
        DataTable dtDetail = new DataTable();
        /// <summary>
        /// Column titles for the grid, rebuilt by each loader; the same list object is assigned to
        /// the grid every time, so each loader clears it first.
        /// </summary>
        List<string> lstTitle = new List<string>();

        public FrmSaleReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体事件初期化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSaleReport_Load(object sender, EventArgs e)
        {
            // Pins the form to the top-left corner before Common.FormControlSize adjusts it.
            this.Location = new System.Drawing.Point(0, 0);
            Common.FormControlSize(this);
            // Copies the window caption into the red title label so both show the same text.
            lbl_FormName.Text = this.Text;

            dat_SalesDateFm.Format = DateTimePickerFormat.Custom;
            dat_SalesDateFm.CustomFormat = Variables.gstrDateFormat;
            // Checked is set and the check box hidden, so both dates always apply as a filter; the
            // designer had ShowCheckBox on.
            dat_SalesDateFm.Checked = true;
            dat_SalesDateFm.ShowCheckBox = false;
            // The default range runs from one month before today up to today, both at midnight
            // because of .Date; for example, with a today of the 15th the range starts on the 15th
            // of the previous month.
            dat_SalesDateFm.Value = DateTime.Now.Date.AddMonths(-1);

            dat_SalesDateTo.Format = DateTimePickerFormat.Custom;
            dat_SalesDateTo.CustomFormat = Variables.gstrDateFormat;
            dat_SalesDateTo.Checked = true;
            dat_SalesDateTo.ShowCheckBox = false;
            dat_SalesDateTo.Value = DateTime.Now.Date;

            // Combo boxes must be filled before any search, because both loaders read their
            // values.
            UserDefine_LoadComboBox();

            // Called directly with null arguments to match grp_Detail to the initial radio state;
            // rdo_Sum starts checked, so the product filter group starts hidden.
            rdo_Sum_CheckedChanged(null, null);

        }
        /// <summary>
        /// 初始化下拉选择框数据
        /// </summary>
        public void UserDefine_LoadComboBox()
        {
            // One builder is reused for three queries and cleared before each one.
            StringBuilder stbSQL = new StringBuilder();
            stbSQL.Remove(0, stbSQL.Length);
            stbSQL.Append(" Select ");
            // The name is selected twice, so both columns handed to FormComboBoxFill carry the
            // same text.
            stbSQL.Append("DELIVERYTYPEMASTER.DELIVERYTYPENAME ,");
            stbSQL.Append("DELIVERYTYPEMASTER.DELIVERYTYPENAME");
            stbSQL.Append(" From DELIVERYTYPEMASTER");
            stbSQL.Append(" Order By ");
            stbSQL.Append("DELIVERYTYPEMASTER.DELIVERYTYPENAME");

            DataTable dtTemp = CommonNet.GetTableByConnectRemote(stbSQL.ToString());
            // An empty-string row is inserted into the list; the loaders skip a combo condition
            // whenever its value is empty.
            Common.DataTableInsertRow(dtTemp, "");
            // A copy is bound to the combo, so reassigning dtTemp for the next query leaves this
            // combo's data alone.
            Common.FormComboBoxFill(cmb_DeliveryType, dtTemp.Copy());


            stbSQL.Remove(0, stbSQL.Length);
            stbSQL.Append(" Select ");
            stbSQL.Append("TRANSPORTCOMPANYMASTER.TRANSPORTCOMPANYNAME ,");
            stbSQL.Append("TRANSPORTCOMPANYMASTER.TRANSPORTCOMPANYNAME");
            stbSQL.Append(" From TRANSPORTCOMPANYMASTER");
            stbSQL.Append(" Order By ");
            stbSQL.Append("TRANSPORTCOMPANYMASTER.TRANSPORTCOMPANYNAME");

            dtTemp = CommonNet.GetTableByConnectRemote(stbSQL.ToString());
            Common.DataTableInsertRow(dtTemp, "");
            Common.FormComboBoxFill(cmb_TransportCompany, dtTemp.Copy());


            stbSQL.Remove(0, stbSQL.Length);
            stbSQL.Append(" Select ");
            stbSQL.Append("CUSTOMERSOURCEMASTER.CUSTOMERSOURCENAME ,");
            stbSQL.Append("CUSTOMERSOURCEMASTER.CUSTOMERSOURCENAME");
            stbSQL.Append(" From CUSTOMERSOURCEMASTER");
            stbSQL.Append(" Order By ");
            stbSQL.Append("CUSTOMERSOURCEMASTER.CUSTOMERSOURCENAME");

            dtTemp = CommonNet.GetTableByConnectRemote(stbSQL.ToString());
            Common.DataTableInsertRow(dtTemp, "");
            Common.FormComboBoxFill(cmb_CustomerSource, dtTemp.Copy());

        }
        /// <summary>
        /// 清除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ClearCondition_Click(object sender, EventArgs e)
        {
            // Only text boxes are cleared; the date pickers and the three combo boxes keep their
            // current values.
            txt_Country.Text = "";
            txt_CustomerName.Text = "";
            txt_SalesBy.Text = "";

            txt_ProductBrand.Text = "";
            txt_ProductGroup.Text = "";
            txt_ProductModel.Text = "";
            txt_ProductName.Text = "";
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            // The button is disabled while the query runs so it cannot be clicked again. Both
            // loaders catch every exception, so the button is enabled again even when a load
            // fails.
            btn_Search.Enabled = false;

            // Two separate checks rather than else; with the two radio buttons grouped on one
            // panel, at most one loader runs.
            if (rdo_Sum.Checked)
            {
                LoadDataSum();
            }

            if (rdo_Detail.Checked)
            {
                LoadDataDetail();
            }

            btn_Search.Enabled = true;
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadDataDetail()
        {
            // Returns one row per order line. SalesDetail and ProductMaster are joined directly,
            // so an order with three detail lines yields three rows.
            try
            {
                // Clears the shared list, because titles are appended below and would otherwise
                // pile up across searches.
                lstTitle.Clear();

                StringBuilder stbSQL = new StringBuilder();
                stbSQL.Remove(0, stbSQL.Length);
                stbSQL.Append(" Select ");
                stbSQL.Append("  AA.SalesID ");
                stbSQL.Append(" ,AA.SalesNo,AA.SalesDate,AA.SalesBy ");
                stbSQL.Append(" ,AA.CRMNo  ");
                stbSQL.Append(" ,AA.CustomerSource ");
                stbSQL.Append(" ,AA.CustomerName ");
                stbSQL.Append(" ,AA.Country ");
                stbSQL.Append(" ,AA.DestinationAddr ");
                stbSQL.Append(" ,AA.TransportCompany ");
                stbSQL.Append(" ,AA.DeliveryType ");

                // The header remark is renamed OrderRemark so it does not clash with BB.Remark
                // from the detail line.
                stbSQL.Append(" ,AA.Remark as OrderRemark ");
                stbSQL.Append(" ,PP.ProductBrand ");
                stbSQL.Append(" ,PP.ProductGroup ");
                stbSQL.Append(" ,PP.ProductName ");
                stbSQL.Append(" ,PP.ProductModel ");

                stbSQL.Append(" ,BB.Remark");
                stbSQL.Append(" ,BB.Quantity ");
                stbSQL.Append(" ,BB.Amount ");
                stbSQL.Append(" FROM  dbo.SalesHeader  AA ");
                stbSQL.Append(" left join dbo.WorkProcessMaster  WW ON  WW.WorkProcessID=AA.SalesID");
                stbSQL.Append(" left join SalesDetail BB ON AA.SalesID =BB.SalesID  ");
                stbSQL.Append(" left join ProductMaster  PP ON PP.ProductID  =BB.ProductID  ");
                // Although WorkProcessMaster is left joined, this condition drops any sale without
                // a matching row, because its FinishFlag is null.
                stbSQL.Append(" Where  WW.FinishFlag = 1 ");

                // Both bounds are inclusive and always applied, since Load keeps both pickers
                // checked.
                stbSQL.Append(" And  AA.SalesDate>= " + DBHelper.FormatDate(dat_SalesDateFm.Value));
                stbSQL.Append(" And  AA.SalesDate <= " + DBHelper.FormatDate(dat_SalesDateTo.Value));

                // Each text filter is added only when its box is not empty, and it becomes a LIKE
                // condition built by DBHelper.FormatLikeString.
                if (txt_SalesBy.Text.Length > 0)
                {
                    stbSQL.Append(" And  AA.SalesBy like " + DBHelper.FormatLikeString(txt_SalesBy.Text));
                }

                if (txt_Country.Text.Length > 0)
                {
                    stbSQL.Append(" And  AA.Country like " + DBHelper.FormatLikeString(txt_Country.Text));
                }

                if (txt_CustomerName.Text.Length > 0)
                {
                    stbSQL.Append(" And  AA.CustomerName like " + DBHelper.FormatLikeString(txt_CustomerName.Text));
                }

                // Combo filters use equality rather than LIKE; the empty first entry leaves the
                // condition out.
                if(Common.FormComboBoxGetValue(cmb_CustomerSource).Length>0)
                {
                    stbSQL.Append(" And  AA.CustomerSource = " + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_CustomerSource)));
                }
                if (Common.FormComboBoxGetValue(cmb_DeliveryType).Length > 0)
                {
                    stbSQL.Append(" And  AA.DeliveryType = " + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_DeliveryType)));
                }
                if (Common.FormComboBoxGetValue(cmb_TransportCompany).Length > 0)
                {
                    stbSQL.Append(" And  AA.TransportCompany = " + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_TransportCompany)));
                }

                // Product filters exist only in this loader, matching grp_Detail, which is visible
                // only in this mode.
                if (txt_ProductName.Text.Length > 0)
                {
                    stbSQL.Append(" And  PP.ProductName like " + DBHelper.FormatLikeString(txt_ProductName.Text));
                }
                if (txt_ProductBrand.Text.Length > 0)
                {
                    stbSQL.Append(" And  PP.ProductBrand like " + DBHelper.FormatLikeString(txt_ProductBrand.Text));
                }
                if (txt_ProductGroup.Text.Length > 0)
                {
                    stbSQL.Append(" And  PP.ProductGroup like " + DBHelper.FormatLikeString(txt_ProductGroup.Text));
                }
                if (txt_ProductModel.Text.Length > 0)
                {
                    stbSQL.Append(" And  PP.ProductModel like " + DBHelper.FormatLikeString(txt_ProductModel.Text));
                }

                stbSQL.Append(" Order By ");
                stbSQL.Append(" AA.SalesNo");

                // Replaces dtDetail, so a later export writes these line rows.
                dtDetail = CommonNet.GetTableByConnectRemote(stbSQL.ToString());

                // 18 titles in the order of the 18 selected columns after SalesID, which is listed
                // as hidden below. Adding or moving a selected column means changing this list
                // too.
                lstTitle.Add("订单编号");
                lstTitle.Add("订单日期");
                lstTitle.Add("业务员");
                lstTitle.Add("CRMNo");
                lstTitle.Add("客户来源");
                lstTitle.Add("客户名称");
                lstTitle.Add("国家");
                lstTitle.Add("货运地址");
                lstTitle.Add("货运公司");
                lstTitle.Add("运货方式");
                lstTitle.Add("单据备注");

                lstTitle.Add("品牌");
                lstTitle.Add("分类");
                lstTitle.Add("名称");
                lstTitle.Add("型号");

                lstTitle.Add("备注");
                lstTitle.Add("产品数量");
                lstTitle.Add("产品金额");


                grd_detailExt.fintHeight = 30;
                grd_detailExt.flstTitle = lstTitle;
                grd_detailExt.Visible = true;
                grd_detailExt.Dock = DockStyle.Fill;
                grd_detailExt.fblnColumnsSort = true;
                // SalesID is selected only to be hidden here, and the export keeps it.
                grd_detailExt.fstrColumnsHide = "SALESID";
                // Column names listed here must match the SQL column names, Quantity and Amount
                // from SalesDetail.
                grd_detailExt.fstrColumnsSubTotal = "Quantity,Amount";
                grd_detailExt.fstrColumnsColor = "";
                grd_detailExt.ReadyOnly = true;
                // The data source is set before initDataDisplay, which applies the settings above
                // to the bound table.
                grd_detailExt.DataSource = dtDetail;
                grd_detailExt.initDataDisplay();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadDataSum()
        {
            // Returns one row per order with money totals.
            try
            {
                lstTitle.Clear();

                StringBuilder stbSQL = new StringBuilder();
                stbSQL.Remove(0, stbSQL.Length);
                stbSQL.Append(" Select ");
                stbSQL.Append("  AA.SalesID ");
                stbSQL.Append(" ,AA.SalesNo,AA.SalesDate,AA.SalesBy ");
                stbSQL.Append(" ,AA.CRMNo  ");
                stbSQL.Append(" ,AA.CustomerSource ");
                stbSQL.Append(" ,AA.CustomerName ");
                stbSQL.Append(" ,AA.Country ");
                stbSQL.Append(" ,AA.DestinationAddr ");
                stbSQL.Append(" ,AA.TransportCompany ");
                stbSQL.Append(" ,AA.DeliveryType ");

                stbSQL.Append(" ,AA.Remark ");
                stbSQL.Append(" ,CC.LocalAmt  ");
                stbSQL.Append(" ,BB.Amount ");
                stbSQL.Append(" ,AA.DoorAmt ");
                stbSQL.Append(" ,AA.DeliveryAmt ");

                // Each missing value counts as 0. Example: payments 1000, products 600, door 50,
                // delivery 100 give 1000 - 600 - 50 - 100 = 250; an order with no payments and the
                // same costs gives -750.
                stbSQL.Append(" ,isnull(CC.LocalAmt,0) - isnull(BB.Amount,0)-isnull(AA.DoorAmt,0)-isnull(AA.DeliveryAmt,0) as GetMoney ");
                stbSQL.Append(" ,WW.FinishDateTime");
                stbSQL.Append(" FROM  dbo.SalesHeader  AA ");
                stbSQL.Append(" left join dbo.WorkProcessMaster  WW ON  WW.WorkProcessID=AA.SalesID");
                // SalesDetail and SalesPayment are each summed per SalesID before joining. Joining
                // the raw rows would repeat each payment once per detail line and inflate both
                // sums; for example, 2 lines and 3 payments would give 6 rows.
                stbSQL.Append(" left join (Select SalesID,SUM(Amount) AS Amount From SalesDetail Group By SalesID) BB ON AA.SalesID =BB.SalesID  ");
                stbSQL.Append(" left join (Select SalesID,SUM(LocalAmt) AS LocalAmt From SalesPayment Group By SalesID) CC ON AA.SalesID =CC.SalesID  ");
                // As in the detail query, this filter drops orders without a matching
                // WorkProcessMaster row.
                stbSQL.Append(" Where  WW.FinishFlag = 1 ");

                stbSQL.Append(" And  AA.SalesDate>= " + DBHelper.FormatDate(dat_SalesDateFm.Value));
                stbSQL.Append(" And  AA.SalesDate <= " + DBHelper.FormatDate(dat_SalesDateTo.Value));

                // Same header filters as the detail query. Product text boxes are ignored here,
                // even if they still hold text from detail mode.
                if (txt_SalesBy.Text.Length > 0)
                {
                    stbSQL.Append(" And  AA.SalesBy like " + DBHelper.FormatLikeString(txt_SalesBy.Text));
                }

                if (txt_Country.Text.Length > 0)
                {
                    stbSQL.Append(" And  AA.Country like " + DBHelper.FormatLikeString(txt_Country.Text));
                }

                if (txt_CustomerName.Text.Length > 0)
                {
                    stbSQL.Append(" And  AA.CustomerName like " + DBHelper.FormatLikeString(txt_CustomerName.Text));
                }

                if (Common.FormComboBoxGetValue(cmb_CustomerSource).Length > 0)
                {
                    stbSQL.Append(" And  AA.CustomerSource = " + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_CustomerSource)));
                }
                if (Common.FormComboBoxGetValue(cmb_DeliveryType).Length > 0)
                {
                    stbSQL.Append(" And  AA.DeliveryType = " + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_DeliveryType)));
                }
                if (Common.FormComboBoxGetValue(cmb_TransportCompany).Length > 0)
                {
                    stbSQL.Append(" And  AA.TransportCompany = " + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_TransportCompany)));
                }



                stbSQL.Append(" Order By ");
                stbSQL.Append(" AA.SalesNo");

                // Replaces dtDetail with one row per order for the export.
                dtDetail = CommonNet.GetTableByConnectRemote(stbSQL.ToString());

                // 17 titles in the order of the 17 selected columns after SalesID, ending with
                // GetMoney and FinishDateTime.
                lstTitle.Add("订单编号");
                lstTitle.Add("订单日期");
                lstTitle.Add("业务员");
                lstTitle.Add("CRMNo");
                lstTitle.Add("客户来源");
                lstTitle.Add("客户名称");
                lstTitle.Add("国家");
                lstTitle.Add("货运地址");
                lstTitle.Add("货运公司");
                lstTitle.Add("运货方式");
                lstTitle.Add("备注");
                lstTitle.Add("付款金额");
                lstTitle.Add("产品金额");
                lstTitle.Add("清关费");
                lstTitle.Add("运费");

                lstTitle.Add("利润");
                lstTitle.Add("完成时间");


                grd_detailExt.fintHeight = 30;
                grd_detailExt.flstTitle = lstTitle;
                grd_detailExt.Visible = true;
                grd_detailExt.Dock = DockStyle.Fill;
                grd_detailExt.fblnColumnsSort = true;
                grd_detailExt.fstrColumnsHide = "SALESID";
                // Subtotals cover the four amount columns and the derived GetMoney; the names must
                // match the SQL aliases above.
                grd_detailExt.fstrColumnsSubTotal = "LocalAmt,Amount,DoorAmt,DeliveryAmt,GetMoney";
                grd_detailExt.fstrColumnsColor = "";
                grd_detailExt.ReadyOnly = true;
                grd_detailExt.DataSource = dtDetail;
                grd_detailExt.initDataDisplay();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grd_Detail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            // Closes the form.
            this.Close();
        }

        /// <summary>
        /// Writes the last search result to an Excel file at a path returned by
        /// CommonProject.GetExportToExcelFile, then opens it through Common.OpenFodlerFileBrowse.
        /// </summary>
        private void btn_ExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                string strRetFilePath = CommonProject.GetExportToExcelFile(this.Text);
                // An empty path ends the export before anything is written.
                if (strRetFilePath.Length == 0)
                    return;

                // Works on a copy, so renaming the table and removing columns leaves the grid's
                // bound dtDetail untouched.
                DataTable dtExcel = dtDetail.Copy();

                dtExcel.TableName = "ITEMROUTERMASTER";

                // The column is removed only if present; neither loader selects WORKPROCESSID, so
                // this step changes nothing for their results.
                if (dtExcel.Columns.Contains("WORKPROCESSID"))
                {
                    dtExcel.Columns.Remove("WORKPROCESSID");
                }

                ICommon iCommon = Business.Factory.DataAccess.CreateCommon();
                ReturnInfo queryReturn = iCommon.ExcelCreate(strRetFilePath, dtExcel);

                // A failed create shows the message from ReturnInfo and skips opening the file.
                if (!queryReturn.RtnExecuteSuccess)
                {
                    MessageBox.Show(queryReturn.RtnLastOperateInfo, btn_ExportExcel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    Common.OpenFodlerFileBrowse(strRetFilePath);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, btn_ExportExcel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void rdo_Detail_CheckedChanged(object sender, EventArgs e)
        {
            // Both handlers run the same two checks, so whichever button's event fires, grp_Detail
            // ends up shown in detail mode and hidden in summary mode.
            if (rdo_Detail.Checked) grp_Detail.Visible = true;
            if (rdo_Sum.Checked) grp_Detail.Visible = false;
        }

        private void rdo_Sum_CheckedChanged(object sender, EventArgs e)
        {
            // Same logic as rdo_Detail_CheckedChanged; Load also calls this handler once to set
            // the initial visibility.
            if (rdo_Detail.Checked) grp_Detail.Visible = true;
            if (rdo_Sum.Checked) grp_Detail.Visible = false;
        }

    }
}
