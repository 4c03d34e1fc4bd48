/*
 * Maintains one customer order: its header fields, a grid of customer requests (dtRequest), a grid
 * of routers chosen for the order (dtRouterS), and an optional third grid that searches
 * ITEMROUTERMASTER for routers matching the current request. UserDefine_LoadData reads the header
 * through IOrderHeader and both detail tables by SQL for strOrderID, then binds them to grids
 * whose columns it rebuilds by hand. UserDefine_SaveData and UserDefine_DeleteData go through
 * IStock, after comparing the UpdatedDate kept at load time with a fresh read. Routers reach
 * dtRouterS from the search grid, from a glove car, or from an automatic cheapest-N search run for
 * every request; each path merges by ITEMROUTERID. LoadFindRouterS keeps a per-request count of
 * chosen routers in the same country, and CellPainting shades request rows from it. Grid row
 * indexes are used directly as DefaultView indexes throughout, so each grid must stay bound to its
 * table's view with no extra placeholder rows.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Microsoft.Win32;
using DORLAVEX;
using DORLAVEX.BusinessForm;
using DORLAVEX.DAL;
using DORLAVEX.Business;
using DORLAVEX.Model;
using DORLAVEX.IBusiness;
namespace DORLAVEX.BusinessForm
{
    /// <summary>
    /// Order form built on BaseOrder; the UserDefine_* overrides below fill the hooks that base
    /// form declares, and fields such as btn_Save, blnExcuteSuccess, strSystemMessage and
    /// datUpdatedDate come from it.
    /// </summary>
    public class FrmCustomerOrderForm : BaseOrder
    {
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpage_Page1Header;
        private System.Windows.Forms.Label lbl_OrderStatusID;
        private System.Windows.Forms.DateTimePicker dat_OrderDate;
        private System.Windows.Forms.ComboBox cmb_OrderStatusID;
        private System.Windows.Forms.TextBox txt_OrderNo;
        private System.Windows.Forms.Label lbl_OperatorBy;
        private System.Windows.Forms.Label lbl_OrderNo;
        private System.Windows.Forms.ComboBox cmb_OperatorBy;
        private System.Windows.Forms.Label lbl_OrderRemark;
        private System.Windows.Forms.TextBox txt_OrderRemark;
        private System.Windows.Forms.Label lbl_PartnerShortName;
        private System.Windows.Forms.Label lbl_OrderDate;
        private System.Windows.Forms.TextBox txt_PartnerShortName;
        private System.Windows.Forms.TabPage tpage_Page1Detail;
        private System.Windows.Forms.Panel pnl_Request;
        private System.Windows.Forms.DataGridView grd_Request;
        private System.Windows.Forms.Panel pnl_Button1;
        private System.Windows.Forms.Button btn_CORequestClear;
        /// <summary>
        /// Shows or hides the lower search grid; LoadDataRelationRouter reads its state to decide
        /// whether to query ITEMROUTERMASTER at all.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_ShowItemRouter;
        private System.Windows.Forms.Label lbl_OrderTitleCustomerRequest;
        private System.Windows.Forms.Button btn_CORequestAdd;
        private System.Windows.Forms.Button btn_CORouterAddFmAuto;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.Panel pnl_RouterS;
        private System.Windows.Forms.DataGridView grd_RouterS;
        private System.Windows.Forms.Panel pnl_Button2;
        /// <summary>
        /// When checked, LoadDataRelationRouter narrows the chosen-router grid to the country of
        /// the current request row through a RowFilter on dtRouterS.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_CountryIDAbout;
        private System.Windows.Forms.Button btn_NewPriceUpPercent;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Percentage used by btn_NewPriceUpPercent_Click to compute NEWPRICE; the designer gives
        /// it one decimal place and a starting value of 5.
        /// </summary>
        private System.Windows.Forms.NumericUpDown num_NewPriceUpPercent;
        private System.Windows.Forms.Label lbl_NewPriceUpPercent;
        private System.Windows.Forms.Button btn_CORouterClearShow;
        private System.Windows.Forms.Label lbl_OrderTitleCustomerRouter;
        private System.Windows.Forms.Button btn_CORouterAddFmGlover;
        private System.Windows.Forms.Splitter splitter1;
        /// <summary>
        /// Starts hidden; LoadDataRelationRouter makes it visible only while chk_ShowItemRouter is
        /// checked.
        /// </summary>
        private System.Windows.Forms.Panel pnl_ItemRouter;
        private System.Windows.Forms.DataGridView grd_ItemRouter;
        private System.Windows.Forms.Panel pnl_Button3;
        private System.Windows.Forms.CheckBox chk_TeleCode;
        private System.Windows.Forms.CheckBox chk_ItemClearTypeID;
        private System.Windows.Forms.CheckBox chk_Price;
        private System.Windows.Forms.CheckBox chk_CountryID;
        private System.Windows.Forms.Button btn_CORouterToChoose;
        private System.Windows.Forms.Label lbl_OrderTitleRouter;
        private System.Windows.Forms.CheckBox chk_HideOperate;
        private System.Windows.Forms.GroupBox grp_SearchFilterColumn;
        private System.Windows.Forms.ComboBox cmb_ItemPriceTypeID;
        private System.Windows.Forms.Label lbl_ItemtPriceTypeID;
        /// <summary>
        /// Number of cheapest routers LoadDataRelationItemRouter asks for per request row; the
        /// designer sets both its minimum and starting value to 1.
        /// </summary>
        private System.Windows.Forms.NumericUpDown num_Top;
        private System.Windows.Forms.TextBox txt_PartnerInput;
        private System.Windows.Forms.Button btn_PartnerSearch;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCustomerOrderForm));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpage_Page1Header = new System.Windows.Forms.TabPage();
            this.txt_PartnerInput = new System.Windows.Forms.TextBox();
            this.btn_PartnerSearch = new System.Windows.Forms.Button();
            this.lbl_OrderStatusID = new System.Windows.Forms.Label();
            this.dat_OrderDate = new System.Windows.Forms.DateTimePicker();
            this.cmb_OrderStatusID = new System.Windows.Forms.ComboBox();
            this.txt_OrderNo = new System.Windows.Forms.TextBox();
            this.lbl_OperatorBy = new System.Windows.Forms.Label();
            this.lbl_OrderNo = new System.Windows.Forms.Label();
            this.cmb_OperatorBy = new System.Windows.Forms.ComboBox();
            this.lbl_OrderRemark = new System.Windows.Forms.Label();
            this.txt_OrderRemark = new System.Windows.Forms.TextBox();
            this.lbl_PartnerShortName = new System.Windows.Forms.Label();
            this.lbl_OrderDate = new System.Windows.Forms.Label();
            this.txt_PartnerShortName = new System.Windows.Forms.TextBox();
            this.tpage_Page1Detail = new System.Windows.Forms.TabPage();
            this.pnl_Request = new System.Windows.Forms.Panel();
            this.grd_Request = new System.Windows.Forms.DataGridView();
            this.pnl_Button1 = new System.Windows.Forms.Panel();
            this.num_Top = new System.Windows.Forms.NumericUpDown();
            this.grp_SearchFilterColumn = new System.Windows.Forms.GroupBox();
            this.cmb_ItemPriceTypeID = new System.Windows.Forms.ComboBox();
            this.chk_ItemClearTypeID = new System.Windows.Forms.CheckBox();
            this.lbl_ItemtPriceTypeID = new System.Windows.Forms.Label();
            this.chk_TeleCode = new System.Windows.Forms.CheckBox();
            this.chk_Price = new System.Windows.Forms.CheckBox();
            this.chk_CountryID = new System.Windows.Forms.CheckBox();
            this.btn_CORequestClear = new System.Windows.Forms.Button();
            this.chk_ShowItemRouter = new System.Windows.Forms.CheckBox();
            this.lbl_OrderTitleCustomerRequest = new System.Windows.Forms.Label();
            this.btn_CORequestAdd = new System.Windows.Forms.Button();
            this.btn_CORouterAddFmAuto = new System.Windows.Forms.Button();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.pnl_RouterS = new System.Windows.Forms.Panel();
            this.grd_RouterS = new System.Windows.Forms.DataGridView();
            this.pnl_Button2 = new System.Windows.Forms.Panel();
            this.chk_CountryIDAbout = new System.Windows.Forms.CheckBox();
            this.btn_NewPriceUpPercent = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.num_NewPriceUpPercent = new System.Windows.Forms.NumericUpDown();
            this.lbl_NewPriceUpPercent = new System.Windows.Forms.Label();
            this.btn_CORouterClearShow = new System.Windows.Forms.Button();
            this.lbl_OrderTitleCustomerRouter = new System.Windows.Forms.Label();
            this.btn_CORouterAddFmGlover = new System.Windows.Forms.Button();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pnl_ItemRouter = new System.Windows.Forms.Panel();
            this.grd_ItemRouter = new System.Windows.Forms.DataGridView();
            this.pnl_Button3 = new System.Windows.Forms.Panel();
            this.btn_CORouterToChoose = new System.Windows.Forms.Button();
            this.lbl_OrderTitleRouter = new System.Windows.Forms.Label();
            this.chk_HideOperate = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).BeginInit();
            this.pnl_Body.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpage_Page1Header.SuspendLayout();
            this.tpage_Page1Detail.SuspendLayout();
            this.pnl_Request.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Request)).BeginInit();
            this.pnl_Button1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_Top)).BeginInit();
            this.grp_SearchFilterColumn.SuspendLayout();
            this.pnl_RouterS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_RouterS)).BeginInit();
            this.pnl_Button2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_NewPriceUpPercent)).BeginInit();
            this.pnl_ItemRouter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_ItemRouter)).BeginInit();
            this.pnl_Button3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ImageList1
            // 
            this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
            this.ImageList1.Images.SetKeyName(0, "F1a.ico");
            this.ImageList1.Images.SetKeyName(1, "F2a.ico");
            this.ImageList1.Images.SetKeyName(2, "F3a.ico");
            this.ImageList1.Images.SetKeyName(3, "F4a.ico");
            this.ImageList1.Images.SetKeyName(4, "F5a.ico");
            this.ImageList1.Images.SetKeyName(5, "F6a.ico");
            this.ImageList1.Images.SetKeyName(6, "F7a.ico");
            this.ImageList1.Images.SetKeyName(7, "F8a.ico");
            this.ImageList1.Images.SetKeyName(8, "F9a.ico");
            this.ImageList1.Images.SetKeyName(9, "F10a.ico");
            this.ImageList1.Images.SetKeyName(10, "F11a.ico");
            this.ImageList1.Images.SetKeyName(11, "F12a.ico");
            this.ImageList1.Images.SetKeyName(12, "C5.ico");
            this.ImageList1.Images.SetKeyName(13, "C0.ico");
            this.ImageList1.Images.SetKeyName(14, "C1.ico");
            this.ImageList1.Images.SetKeyName(15, "C2.ico");
            this.ImageList1.Images.SetKeyName(16, "C3.ico");
            this.ImageList1.Images.SetKeyName(17, "C4.ico");
            this.ImageList1.Images.SetKeyName(18, "SearchButton.ico");
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Size = new System.Drawing.Size(896, 38);
            this.lbl_FormName.Text = "客户订单管理";
            // 
            // pnl_Body
            // 
            this.pnl_Body.Controls.Add(this.chk_HideOperate);
            this.pnl_Body.Controls.Add(this.tabControl1);
            this.pnl_Body.Size = new System.Drawing.Size(896, 624);
            this.pnl_Body.Controls.SetChildIndex(this.lbl_FormName, 0);
            this.pnl_Body.Controls.SetChildIndex(this.tabControl1, 0);
            this.pnl_Body.Controls.SetChildIndex(this.chk_HideOperate, 0);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpage_Page1Header);
            this.tabControl1.Controls.Add(this.tpage_Page1Detail);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 38);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(896, 586);
            this.tabControl1.TabIndex = 4;
            // 
            // tpage_Page1Header
            // 
            this.tpage_Page1Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tpage_Page1Header.Controls.Add(this.txt_PartnerInput);
            this.tpage_Page1Header.Controls.Add(this.btn_PartnerSearch);
            this.tpage_Page1Header.Controls.Add(this.lbl_OrderStatusID);
            this.tpage_Page1Header.Controls.Add(this.dat_OrderDate);
            this.tpage_Page1Header.Controls.Add(this.cmb_OrderStatusID);
            this.tpage_Page1Header.Controls.Add(this.txt_OrderNo);
            this.tpage_Page1Header.Controls.Add(this.lbl_OperatorBy);
            this.tpage_Page1Header.Controls.Add(this.lbl_OrderNo);
            this.tpage_Page1Header.Controls.Add(this.cmb_OperatorBy);
            this.tpage_Page1Header.Controls.Add(this.lbl_OrderRemark);
            this.tpage_Page1Header.Controls.Add(this.txt_OrderRemark);
            this.tpage_Page1Header.Controls.Add(this.lbl_PartnerShortName);
            this.tpage_Page1Header.Controls.Add(this.lbl_OrderDate);
            this.tpage_Page1Header.Controls.Add(this.txt_PartnerShortName);
            this.tpage_Page1Header.Location = new System.Drawing.Point(4, 22);
            this.tpage_Page1Header.Name = "tpage_Page1Header";
            this.tpage_Page1Header.Padding = new System.Windows.Forms.Padding(3);
            this.tpage_Page1Header.Size = new System.Drawing.Size(888, 560);
            this.tpage_Page1Header.TabIndex = 0;
            this.tpage_Page1Header.Text = "表头";
            // 
            // txt_PartnerInput
            // 
            this.txt_PartnerInput.Location = new System.Drawing.Point(271, 231);
            this.txt_PartnerInput.Margin = new System.Windows.Forms.Padding(0);
            this.txt_PartnerInput.MaxLength = 100;
            this.txt_PartnerInput.Name = "txt_PartnerInput";
            this.txt_PartnerInput.Size = new System.Drawing.Size(89, 21);
            this.txt_PartnerInput.TabIndex = 58;
            this.txt_PartnerInput.Tag = "n";
            this.txt_PartnerInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_PartnerInput_KeyDown);
            // 
            // btn_PartnerSearch
            // 
            this.btn_PartnerSearch.Location = new System.Drawing.Point(363, 227);
            this.btn_PartnerSearch.Name = "btn_PartnerSearch";
            this.btn_PartnerSearch.Size = new System.Drawing.Size(63, 24);
            this.btn_PartnerSearch.TabIndex = 57;
            this.btn_PartnerSearch.Tag = "n";
            this.btn_PartnerSearch.Text = "查找";
            this.btn_PartnerSearch.UseVisualStyleBackColor = true;
            this.btn_PartnerSearch.Click += new System.EventHandler(this.btn_PartnerSearch_Click);
            // 
            // lbl_OrderStatusID
            // 
            this.lbl_OrderStatusID.AutoSize = true;
            this.lbl_OrderStatusID.Location = new System.Drawing.Point(178, 181);
            this.lbl_OrderStatusID.Name = "lbl_OrderStatusID";
            this.lbl_OrderStatusID.Size = new System.Drawing.Size(53, 12);
            this.lbl_OrderStatusID.TabIndex = 39;
            this.lbl_OrderStatusID.Text = "订单状态";
            // 
            // dat_OrderDate
            // 
            this.dat_OrderDate.Location = new System.Drawing.Point(272, 154);
            this.dat_OrderDate.Name = "dat_OrderDate";
            this.dat_OrderDate.Size = new System.Drawing.Size(129, 21);
            this.dat_OrderDate.TabIndex = 5;
            this.dat_OrderDate.Tag = "n";
            // 
            // cmb_OrderStatusID
            // 
            this.cmb_OrderStatusID.FormattingEnabled = true;
            this.cmb_OrderStatusID.Location = new System.Drawing.Point(272, 180);
            this.cmb_OrderStatusID.Name = "cmb_OrderStatusID";
            this.cmb_OrderStatusID.Size = new System.Drawing.Size(129, 20);
            this.cmb_OrderStatusID.TabIndex = 38;
            this.cmb_OrderStatusID.Tag = "n";
            // 
            // txt_OrderNo
            // 
            this.txt_OrderNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_OrderNo.Location = new System.Drawing.Point(272, 128);
            this.txt_OrderNo.Margin = new System.Windows.Forms.Padding(0);
            this.txt_OrderNo.MaxLength = 50;
            this.txt_OrderNo.Name = "txt_OrderNo";
            this.txt_OrderNo.ReadOnly = true;
            this.txt_OrderNo.Size = new System.Drawing.Size(189, 21);
            this.txt_OrderNo.TabIndex = 1;
            this.txt_OrderNo.Tag = "";
            // 
            // lbl_OperatorBy
            // 
            this.lbl_OperatorBy.AutoSize = true;
            this.lbl_OperatorBy.Location = new System.Drawing.Point(178, 206);
            this.lbl_OperatorBy.Name = "lbl_OperatorBy";
            this.lbl_OperatorBy.Size = new System.Drawing.Size(41, 12);
            this.lbl_OperatorBy.TabIndex = 37;
            this.lbl_OperatorBy.Text = "业务员";
            // 
            // lbl_OrderNo
            // 
            this.lbl_OrderNo.AutoSize = true;
            this.lbl_OrderNo.Location = new System.Drawing.Point(178, 131);
            this.lbl_OrderNo.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_OrderNo.Name = "lbl_OrderNo";
            this.lbl_OrderNo.Size = new System.Drawing.Size(53, 12);
            this.lbl_OrderNo.TabIndex = 0;
            this.lbl_OrderNo.Tag = "n";
            this.lbl_OrderNo.Text = "订单编号";
            this.lbl_OrderNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmb_OperatorBy
            // 
            this.cmb_OperatorBy.FormattingEnabled = true;
            this.cmb_OperatorBy.Location = new System.Drawing.Point(272, 205);
            this.cmb_OperatorBy.Name = "cmb_OperatorBy";
            this.cmb_OperatorBy.Size = new System.Drawing.Size(189, 20);
            this.cmb_OperatorBy.TabIndex = 36;
            this.cmb_OperatorBy.Tag = "n";
            // 
            // lbl_OrderRemark
            // 
            this.lbl_OrderRemark.AutoSize = true;
            this.lbl_OrderRemark.Location = new System.Drawing.Point(178, 256);
            this.lbl_OrderRemark.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_OrderRemark.Name = "lbl_OrderRemark";
            this.lbl_OrderRemark.Size = new System.Drawing.Size(29, 12);
            this.lbl_OrderRemark.TabIndex = 9;
            this.lbl_OrderRemark.Tag = "n";
            this.lbl_OrderRemark.Text = "备注";
            this.lbl_OrderRemark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_OrderRemark
            // 
            this.txt_OrderRemark.Location = new System.Drawing.Point(272, 256);
            this.txt_OrderRemark.Margin = new System.Windows.Forms.Padding(0);
            this.txt_OrderRemark.MaxLength = 250;
            this.txt_OrderRemark.Multiline = true;
            this.txt_OrderRemark.Name = "txt_OrderRemark";
            this.txt_OrderRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_OrderRemark.Size = new System.Drawing.Size(514, 31);
            this.txt_OrderRemark.TabIndex = 10;
            this.txt_OrderRemark.Tag = "n";
            // 
            // lbl_PartnerShortName
            // 
            this.lbl_PartnerShortName.AutoSize = true;
            this.lbl_PartnerShortName.Location = new System.Drawing.Point(178, 231);
            this.lbl_PartnerShortName.Name = "lbl_PartnerShortName";
            this.lbl_PartnerShortName.Size = new System.Drawing.Size(53, 12);
            this.lbl_PartnerShortName.TabIndex = 6;
            this.lbl_PartnerShortName.Tag = "k";
            this.lbl_PartnerShortName.Text = "拍挡名称";
            this.lbl_PartnerShortName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_OrderDate
            // 
            this.lbl_OrderDate.AutoSize = true;
            this.lbl_OrderDate.Location = new System.Drawing.Point(178, 156);
            this.lbl_OrderDate.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_OrderDate.Name = "lbl_OrderDate";
            this.lbl_OrderDate.Size = new System.Drawing.Size(53, 12);
            this.lbl_OrderDate.TabIndex = 4;
            this.lbl_OrderDate.Tag = "n";
            this.lbl_OrderDate.Text = "订单日期";
            this.lbl_OrderDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_PartnerShortName
            // 
            this.txt_PartnerShortName.Location = new System.Drawing.Point(429, 230);
            this.txt_PartnerShortName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_PartnerShortName.MaxLength = 100;
            this.txt_PartnerShortName.Name = "txt_PartnerShortName";
            this.txt_PartnerShortName.ReadOnly = true;
            this.txt_PartnerShortName.Size = new System.Drawing.Size(357, 21);
            this.txt_PartnerShortName.TabIndex = 7;
            this.txt_PartnerShortName.Tag = "";
            // 
            // tpage_Page1Detail
            // 
            this.tpage_Page1Detail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tpage_Page1Detail.Controls.Add(this.pnl_Request);
            this.tpage_Page1Detail.Controls.Add(this.splitter2);
            this.tpage_Page1Detail.Controls.Add(this.pnl_RouterS);
            this.tpage_Page1Detail.Controls.Add(this.splitter1);
            this.tpage_Page1Detail.Controls.Add(this.pnl_ItemRouter);
            this.tpage_Page1Detail.Location = new System.Drawing.Point(4, 22);
            this.tpage_Page1Detail.Name = "tpage_Page1Detail";
            this.tpage_Page1Detail.Padding = new System.Windows.Forms.Padding(3);
            this.tpage_Page1Detail.Size = new System.Drawing.Size(888, 560);
            this.tpage_Page1Detail.TabIndex = 1;
            this.tpage_Page1Detail.Text = "明细";
            // 
            // pnl_Request
            // 
            this.pnl_Request.Controls.Add(this.grd_Request);
            this.pnl_Request.Controls.Add(this.pnl_Button1);
            this.pnl_Request.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Request.Location = new System.Drawing.Point(3, 3);
            this.pnl_Request.Name = "pnl_Request";
            this.pnl_Request.Size = new System.Drawing.Size(882, 235);
            this.pnl_Request.TabIndex = 3;
            // 
            // grd_Request
            // 
            this.grd_Request.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_Request.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Request.Location = new System.Drawing.Point(0, 0);
            this.grd_Request.Name = "grd_Request";
            this.grd_Request.RowTemplate.Height = 23;
            this.grd_Request.Size = new System.Drawing.Size(717, 235);
            this.grd_Request.TabIndex = 2;
            this.grd_Request.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grd_Request_CellMouseClick);
            this.grd_Request.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.grd_Request_RowPostPaint);
            this.grd_Request.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_Request_CellPainting);
            // 
            // pnl_Button1
            // 
            this.pnl_Button1.AutoScroll = true;
            this.pnl_Button1.Controls.Add(this.num_Top);
            this.pnl_Button1.Controls.Add(this.grp_SearchFilterColumn);
            this.pnl_Button1.Controls.Add(this.btn_CORequestClear);
            this.pnl_Button1.Controls.Add(this.chk_ShowItemRouter);
            this.pnl_Button1.Controls.Add(this.lbl_OrderTitleCustomerRequest);
            this.pnl_Button1.Controls.Add(this.btn_CORequestAdd);
            this.pnl_Button1.Controls.Add(this.btn_CORouterAddFmAuto);
            this.pnl_Button1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_Button1.Location = new System.Drawing.Point(717, 0);
            this.pnl_Button1.Name = "pnl_Button1";
            this.pnl_Button1.Size = new System.Drawing.Size(165, 235);
            this.pnl_Button1.TabIndex = 3;
            // 
            // num_Top
            // 
            this.num_Top.Location = new System.Drawing.Point(15, 74);
            this.num_Top.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_Top.Name = "num_Top";
            this.num_Top.Size = new System.Drawing.Size(35, 21);
            this.num_Top.TabIndex = 17;
            this.num_Top.Tag = "n";
            this.num_Top.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // grp_SearchFilterColumn
            // 
            this.grp_SearchFilterColumn.Controls.Add(this.cmb_ItemPriceTypeID);
            this.grp_SearchFilterColumn.Controls.Add(this.chk_ItemClearTypeID);
            this.grp_SearchFilterColumn.Controls.Add(this.lbl_ItemtPriceTypeID);
            this.grp_SearchFilterColumn.Controls.Add(this.chk_TeleCode);
            this.grp_SearchFilterColumn.Controls.Add(this.chk_Price);
            this.grp_SearchFilterColumn.Controls.Add(this.chk_CountryID);
            this.grp_SearchFilterColumn.Location = new System.Drawing.Point(8, 138);
            this.grp_SearchFilterColumn.Name = "grp_SearchFilterColumn";
            this.grp_SearchFilterColumn.Size = new System.Drawing.Size(151, 84);
            this.grp_SearchFilterColumn.TabIndex = 16;
            this.grp_SearchFilterColumn.TabStop = false;
            this.grp_SearchFilterColumn.Text = "搜索条件(与沟选栏配佩)";
            // 
            // cmb_ItemPriceTypeID
            // 
            this.cmb_ItemPriceTypeID.FormattingEnabled = true;
            this.cmb_ItemPriceTypeID.Location = new System.Drawing.Point(61, 58);
            this.cmb_ItemPriceTypeID.Name = "cmb_ItemPriceTypeID";
            this.cmb_ItemPriceTypeID.Size = new System.Drawing.Size(83, 20);
            this.cmb_ItemPriceTypeID.TabIndex = 26;
            // 
            // chk_ItemClearTypeID
            // 
            this.chk_ItemClearTypeID.AutoSize = true;
            this.chk_ItemClearTypeID.Location = new System.Drawing.Point(88, 36);
            this.chk_ItemClearTypeID.Name = "chk_ItemClearTypeID";
            this.chk_ItemClearTypeID.Size = new System.Drawing.Size(48, 16);
            this.chk_ItemClearTypeID.TabIndex = 14;
            this.chk_ItemClearTypeID.Tag = "n";
            this.chk_ItemClearTypeID.Text = "透传";
            this.chk_ItemClearTypeID.UseVisualStyleBackColor = true;
            this.chk_ItemClearTypeID.CheckedChanged += new System.EventHandler(this.chk_ItemClearTypeID_CheckedChanged);
            // 
            // lbl_ItemtPriceTypeID
            // 
            this.lbl_ItemtPriceTypeID.AutoSize = true;
            this.lbl_ItemtPriceTypeID.Location = new System.Drawing.Point(6, 63);
            this.lbl_ItemtPriceTypeID.Name = "lbl_ItemtPriceTypeID";
            this.lbl_ItemtPriceTypeID.Size = new System.Drawing.Size(53, 12);
            this.lbl_ItemtPriceTypeID.TabIndex = 25;
            this.lbl_ItemtPriceTypeID.Text = "报价方式";
            // 
            // chk_TeleCode
            // 
            this.chk_TeleCode.AutoSize = true;
            this.chk_TeleCode.Location = new System.Drawing.Point(10, 34);
            this.chk_TeleCode.Name = "chk_TeleCode";
            this.chk_TeleCode.Size = new System.Drawing.Size(48, 16);
            this.chk_TeleCode.TabIndex = 15;
            this.chk_TeleCode.Tag = "n";
            this.chk_TeleCode.Text = "代码";
            this.chk_TeleCode.UseVisualStyleBackColor = true;
            this.chk_TeleCode.CheckedChanged += new System.EventHandler(this.chk_TeleCode_CheckedChanged);
            // 
            // chk_Price
            // 
            this.chk_Price.AutoSize = true;
            this.chk_Price.Checked = true;
            this.chk_Price.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Price.Location = new System.Drawing.Point(88, 18);
            this.chk_Price.Name = "chk_Price";
            this.chk_Price.Size = new System.Drawing.Size(48, 16);
            this.chk_Price.TabIndex = 13;
            this.chk_Price.Tag = "n";
            this.chk_Price.Text = "价格";
            this.chk_Price.UseVisualStyleBackColor = true;
            this.chk_Price.CheckedChanged += new System.EventHandler(this.chk_Price_CheckedChanged);
            // 
            // chk_CountryID
            // 
            this.chk_CountryID.AutoSize = true;
            this.chk_CountryID.Checked = true;
            this.chk_CountryID.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_CountryID.Enabled = false;
            this.chk_CountryID.Location = new System.Drawing.Point(10, 15);
            this.chk_CountryID.Name = "chk_CountryID";
            this.chk_CountryID.Size = new System.Drawing.Size(48, 16);
            this.chk_CountryID.TabIndex = 12;
            this.chk_CountryID.Tag = "n";
            this.chk_CountryID.Text = "国家";
            this.chk_CountryID.UseVisualStyleBackColor = true;
            this.chk_CountryID.CheckedChanged += new System.EventHandler(this.chk_CountryID_CheckedChanged);
            // 
            // btn_CORequestClear
            // 
            this.btn_CORequestClear.Location = new System.Drawing.Point(11, 27);
            this.btn_CORequestClear.Margin = new System.Windows.Forms.Padding(4);
            this.btn_CORequestClear.Name = "btn_CORequestClear";
            this.btn_CORequestClear.Size = new System.Drawing.Size(67, 34);
            this.btn_CORequestClear.TabIndex = 14;
            this.btn_CORequestClear.Tag = "n";
            this.btn_CORequestClear.Text = "清除全部";
            this.btn_CORequestClear.UseVisualStyleBackColor = true;
            this.btn_CORequestClear.Click += new System.EventHandler(this.btn_CORequestClear_Click);
            // 
            // chk_ShowItemRouter
            // 
            this.chk_ShowItemRouter.AutoSize = true;
            this.chk_ShowItemRouter.Location = new System.Drawing.Point(14, 115);
            this.chk_ShowItemRouter.Name = "chk_ShowItemRouter";
            this.chk_ShowItemRouter.Size = new System.Drawing.Size(138, 16);
            this.chk_ShowItemRouter.TabIndex = 11;
            this.chk_ShowItemRouter.Tag = "n";
            this.chk_ShowItemRouter.Text = "显示 - 搜索相关路由";
            this.chk_ShowItemRouter.UseVisualStyleBackColor = true;
            this.chk_ShowItemRouter.CheckedChanged += new System.EventHandler(this.chk_ShowItemRouter_CheckedChanged);
            // 
            // lbl_OrderTitleCustomerRequest
            // 
            this.lbl_OrderTitleCustomerRequest.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_OrderTitleCustomerRequest.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_OrderTitleCustomerRequest.Font = new System.Drawing.Font("SimSun", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_OrderTitleCustomerRequest.Location = new System.Drawing.Point(0, 0);
            this.lbl_OrderTitleCustomerRequest.Name = "lbl_OrderTitleCustomerRequest";
            this.lbl_OrderTitleCustomerRequest.Size = new System.Drawing.Size(165, 23);
            this.lbl_OrderTitleCustomerRequest.TabIndex = 9;
            this.lbl_OrderTitleCustomerRequest.Text = "<<-- 客户需求";
            this.lbl_OrderTitleCustomerRequest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_CORequestAdd
            // 
            this.btn_CORequestAdd.Location = new System.Drawing.Point(80, 27);
            this.btn_CORequestAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btn_CORequestAdd.Name = "btn_CORequestAdd";
            this.btn_CORequestAdd.Size = new System.Drawing.Size(67, 34);
            this.btn_CORequestAdd.TabIndex = 4;
            this.btn_CORequestAdd.Tag = "n";
            this.btn_CORequestAdd.Text = "增加";
            this.btn_CORequestAdd.UseVisualStyleBackColor = true;
            this.btn_CORequestAdd.Click += new System.EventHandler(this.btn_CORequestAdd_Click);
            // 
            // btn_CORouterAddFmAuto
            // 
            this.btn_CORouterAddFmAuto.Location = new System.Drawing.Point(51, 69);
            this.btn_CORouterAddFmAuto.Margin = new System.Windows.Forms.Padding(4);
            this.btn_CORouterAddFmAuto.Name = "btn_CORouterAddFmAuto";
            this.btn_CORouterAddFmAuto.Size = new System.Drawing.Size(95, 34);
            this.btn_CORouterAddFmAuto.TabIndex = 7;
            this.btn_CORouterAddFmAuto.Tag = "n";
            this.btn_CORouterAddFmAuto.Text = "清除全部并搜索路由";
            this.btn_CORouterAddFmAuto.UseVisualStyleBackColor = true;
            this.btn_CORouterAddFmAuto.Click += new System.EventHandler(this.btn_CORouterAddFmAuto_Click);
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter2.Location = new System.Drawing.Point(3, 238);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(882, 5);
            this.splitter2.TabIndex = 8;
            this.splitter2.TabStop = false;
            // 
            // pnl_RouterS
            // 
            this.pnl_RouterS.Controls.Add(this.grd_RouterS);
            this.pnl_RouterS.Controls.Add(this.pnl_Button2);
            this.pnl_RouterS.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_RouterS.Location = new System.Drawing.Point(3, 243);
            this.pnl_RouterS.Name = "pnl_RouterS";
            this.pnl_RouterS.Size = new System.Drawing.Size(882, 192);
            this.pnl_RouterS.TabIndex = 4;
            // 
            // grd_RouterS
            // 
            this.grd_RouterS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_RouterS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_RouterS.Location = new System.Drawing.Point(0, 0);
            this.grd_RouterS.Name = "grd_RouterS";
            this.grd_RouterS.RowTemplate.Height = 23;
            this.grd_RouterS.Size = new System.Drawing.Size(717, 192);
            this.grd_RouterS.TabIndex = 2;
            this.grd_RouterS.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grd_RouterS_CellMouseClick);
            this.grd_RouterS.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.grd_RouterS_RowPostPaint);
            this.grd_RouterS.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_RouterS_CellPainting);
            // 
            // pnl_Button2
            // 
            this.pnl_Button2.AutoScroll = true;
            this.pnl_Button2.Controls.Add(this.chk_CountryIDAbout);
            this.pnl_Button2.Controls.Add(this.btn_NewPriceUpPercent);
            this.pnl_Button2.Controls.Add(this.label1);
            this.pnl_Button2.Controls.Add(this.num_NewPriceUpPercent);
            this.pnl_Button2.Controls.Add(this.lbl_NewPriceUpPercent);
            this.pnl_Button2.Controls.Add(this.btn_CORouterClearShow);
            this.pnl_Button2.Controls.Add(this.lbl_OrderTitleCustomerRouter);
            this.pnl_Button2.Controls.Add(this.btn_CORouterAddFmGlover);
            this.pnl_Button2.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_Button2.Location = new System.Drawing.Point(717, 0);
            this.pnl_Button2.Name = "pnl_Button2";
            this.pnl_Button2.Size = new System.Drawing.Size(165, 192);
            this.pnl_Button2.TabIndex = 3;
            // 
            // chk_CountryIDAbout
            // 
            this.chk_CountryIDAbout.AutoSize = true;
            this.chk_CountryIDAbout.Location = new System.Drawing.Point(8, 32);
            this.chk_CountryIDAbout.Name = "chk_CountryIDAbout";
            this.chk_CountryIDAbout.Size = new System.Drawing.Size(144, 16);
            this.chk_CountryIDAbout.TabIndex = 30;
            this.chk_CountryIDAbout.Tag = "n";
            this.chk_CountryIDAbout.Text = "仅显示当前行相关国家";
            this.chk_CountryIDAbout.UseVisualStyleBackColor = true;
            this.chk_CountryIDAbout.CheckedChanged += new System.EventHandler(this.chk_CountryIDFilter_CheckedChanged);
            // 
            // btn_NewPriceUpPercent
            // 
            this.btn_NewPriceUpPercent.Location = new System.Drawing.Point(16, 163);
            this.btn_NewPriceUpPercent.Margin = new System.Windows.Forms.Padding(4);
            this.btn_NewPriceUpPercent.Name = "btn_NewPriceUpPercent";
            this.btn_NewPriceUpPercent.Size = new System.Drawing.Size(133, 23);
            this.btn_NewPriceUpPercent.TabIndex = 29;
            this.btn_NewPriceUpPercent.Tag = "n";
            this.btn_NewPriceUpPercent.Text = "上浮价格";
            this.btn_NewPriceUpPercent.UseVisualStyleBackColor = true;
            this.btn_NewPriceUpPercent.Click += new System.EventHandler(this.btn_NewPriceUpPercent_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(133, 144);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 28;
            this.label1.Text = "%";
            // 
            // num_NewPriceUpPercent
            // 
            this.num_NewPriceUpPercent.DecimalPlaces = 1;
            this.num_NewPriceUpPercent.Location = new System.Drawing.Point(75, 135);
            this.num_NewPriceUpPercent.Maximum = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.num_NewPriceUpPercent.Name = "num_NewPriceUpPercent";
            this.num_NewPriceUpPercent.Size = new System.Drawing.Size(54, 21);
            this.num_NewPriceUpPercent.TabIndex = 26;
            this.num_NewPriceUpPercent.Tag = "n";
            this.num_NewPriceUpPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num_NewPriceUpPercent.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lbl_NewPriceUpPercent
            // 
            this.lbl_NewPriceUpPercent.AutoSize = true;
            this.lbl_NewPriceUpPercent.Location = new System.Drawing.Point(16, 144);
            this.lbl_NewPriceUpPercent.Name = "lbl_NewPriceUpPercent";
            this.lbl_NewPriceUpPercent.Size = new System.Drawing.Size(53, 12);
            this.lbl_NewPriceUpPercent.TabIndex = 27;
            this.lbl_NewPriceUpPercent.Text = "上浮价格";
            // 
            // btn_CORouterClearShow
            // 
            this.btn_CORouterClearShow.Location = new System.Drawing.Point(16, 55);
            this.btn_CORouterClearShow.Margin = new System.Windows.Forms.Padding(4);
            this.btn_CORouterClearShow.Name = "btn_CORouterClearShow";
            this.btn_CORouterClearShow.Size = new System.Drawing.Size(133, 34);
            this.btn_CORouterClearShow.TabIndex = 13;
            this.btn_CORouterClearShow.Tag = "n";
            this.btn_CORouterClearShow.Text = "清除当前显示";
            this.btn_CORouterClearShow.UseVisualStyleBackColor = true;
            this.btn_CORouterClearShow.Click += new System.EventHandler(this.btn_CORouterClearShow_Click);
            // 
            // lbl_OrderTitleCustomerRouter
            // 
            this.lbl_OrderTitleCustomerRouter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_OrderTitleCustomerRouter.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_OrderTitleCustomerRouter.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_OrderTitleCustomerRouter.Location = new System.Drawing.Point(0, 0);
            this.lbl_OrderTitleCustomerRouter.Name = "lbl_OrderTitleCustomerRouter";
            this.lbl_OrderTitleCustomerRouter.Size = new System.Drawing.Size(165, 23);
            this.lbl_OrderTitleCustomerRouter.TabIndex = 10;
            this.lbl_OrderTitleCustomerRouter.Text = "<<-- 已选路由";
            this.lbl_OrderTitleCustomerRouter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_CORouterAddFmGlover
            // 
            this.btn_CORouterAddFmGlover.Location = new System.Drawing.Point(16, 95);
            this.btn_CORouterAddFmGlover.Margin = new System.Windows.Forms.Padding(4);
            this.btn_CORouterAddFmGlover.Name = "btn_CORouterAddFmGlover";
            this.btn_CORouterAddFmGlover.Size = new System.Drawing.Size(133, 34);
            this.btn_CORouterAddFmGlover.TabIndex = 6;
            this.btn_CORouterAddFmGlover.Tag = "n";
            this.btn_CORouterAddFmGlover.Text = "从置物车获取路由";
            this.btn_CORouterAddFmGlover.UseVisualStyleBackColor = true;
            this.btn_CORouterAddFmGlover.Click += new System.EventHandler(this.btn_CORouterAddFmGlover_Click);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(3, 435);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(882, 5);
            this.splitter1.TabIndex = 7;
            this.splitter1.TabStop = false;
            // 
            // pnl_ItemRouter
            // 
            this.pnl_ItemRouter.Controls.Add(this.grd_ItemRouter);
            this.pnl_ItemRouter.Controls.Add(this.pnl_Button3);
            this.pnl_ItemRouter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_ItemRouter.Location = new System.Drawing.Point(3, 440);
            this.pnl_ItemRouter.Name = "pnl_ItemRouter";
            this.pnl_ItemRouter.Size = new System.Drawing.Size(882, 117);
            this.pnl_ItemRouter.TabIndex = 5;
            this.pnl_ItemRouter.Visible = false;
            // 
            // grd_ItemRouter
            // 
            this.grd_ItemRouter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_ItemRouter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_ItemRouter.Location = new System.Drawing.Point(0, 0);
            this.grd_ItemRouter.Name = "grd_ItemRouter";
            this.grd_ItemRouter.RowTemplate.Height = 23;
            this.grd_ItemRouter.Size = new System.Drawing.Size(717, 117);
            this.grd_ItemRouter.TabIndex = 2;
            this.grd_ItemRouter.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_ItemRouter_CellDoubleClick);
            this.grd_ItemRouter.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_ItemRouter_CellPainting);
            // 
            // pnl_Button3
            // 
            this.pnl_Button3.AutoScroll = true;
            this.pnl_Button3.Controls.Add(this.btn_CORouterToChoose);
            this.pnl_Button3.Controls.Add(this.lbl_OrderTitleRouter);
            this.pnl_Button3.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_Button3.Location = new System.Drawing.Point(717, 0);
            this.pnl_Button3.Name = "pnl_Button3";
            this.pnl_Button3.Size = new System.Drawing.Size(165, 117);
            this.pnl_Button3.TabIndex = 3;
            // 
            // btn_CORouterToChoose
            // 
            this.btn_CORouterToChoose.Location = new System.Drawing.Point(18, 42);
            this.btn_CORouterToChoose.Margin = new System.Windows.Forms.Padding(4);
            this.btn_CORouterToChoose.Name = "btn_CORouterToChoose";
            this.btn_CORouterToChoose.Size = new System.Drawing.Size(133, 34);
            this.btn_CORouterToChoose.TabIndex = 11;
            this.btn_CORouterToChoose.Tag = "n";
            this.btn_CORouterToChoose.Text = "选取路由到上面表格";
            this.btn_CORouterToChoose.UseVisualStyleBackColor = true;
            this.btn_CORouterToChoose.Click += new System.EventHandler(this.btn_CORouterToChoose_Click);
            // 
            // lbl_OrderTitleRouter
            // 
            this.lbl_OrderTitleRouter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_OrderTitleRouter.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_OrderTitleRouter.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_OrderTitleRouter.Location = new System.Drawing.Point(0, 0);
            this.lbl_OrderTitleRouter.Name = "lbl_OrderTitleRouter";
            this.lbl_OrderTitleRouter.Size = new System.Drawing.Size(165, 23);
            this.lbl_OrderTitleRouter.TabIndex = 10;
            this.lbl_OrderTitleRouter.Text = "<<-- 搜索相关路由";
            this.lbl_OrderTitleRouter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk_HideOperate
            // 
            this.chk_HideOperate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_HideOperate.AutoSize = true;
            this.chk_HideOperate.Location = new System.Drawing.Point(795, 17);
            this.chk_HideOperate.Name = "chk_HideOperate";
            this.chk_HideOperate.Size = new System.Drawing.Size(72, 16);
            this.chk_HideOperate.TabIndex = 41;
            this.chk_HideOperate.Tag = "N";
            this.chk_HideOperate.Text = "隐藏操作";
            this.chk_HideOperate.UseVisualStyleBackColor = true;
            this.chk_HideOperate.CheckedChanged += new System.EventHandler(this.chk_HideOperate_CheckedChanged);
            // 
            // FrmCustomerOrderForm
            // 
            this.ClientSize = new System.Drawing.Size(896, 691);
            this.Name = "FrmCustomerOrderForm";
            this.Text = "客户订单管理";
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).EndInit();
            this.pnl_Body.ResumeLayout(false);
            this.pnl_Body.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tpage_Page1Header.ResumeLayout(false);
            this.tpage_Page1Header.PerformLayout();
            this.tpage_Page1Detail.ResumeLayout(false);
            this.pnl_Request.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Request)).EndInit();
            this.pnl_Button1.ResumeLayout(false);
            this.pnl_Button1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_Top)).EndInit();
            this.grp_SearchFilterColumn.ResumeLayout(false);
            this.grp_SearchFilterColumn.PerformLayout();
            this.pnl_RouterS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_RouterS)).EndInit();
            this.pnl_Button2.ResumeLayout(false);
            this.pnl_Button2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_NewPriceUpPercent)).EndInit();
            this.pnl_ItemRouter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_ItemRouter)).EndInit();
            this.pnl_Button3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Customer request rows of the loaded order plus the in-memory CountColumn; grd_Request
        /// row indexes are used directly as indexes into its DefaultView.
        /// </summary>
        DataTable dtRequest;
        /// <summary>
        /// Routers chosen for the order; every add path looks rows up here by ITEMROUTERID,
        /// skipping rows whose RowState is Deleted, so a router appears at most once among live
        /// rows.
        /// </summary>
        DataTable dtRouterS;
        /// <summary>
        /// Result of the last search for the current request; replaced each time
        /// LoadDataRelationRouter runs a new query, and read by btn_CORouterToChoose_Click through
        /// its DefaultView.
        /// </summary>
        DataTable dtItemRouter;
        /// <summary>
        /// The three binding sources live as long as the form; loads set DataSource to null before
        /// assigning the new table so the grid rebinds to the fresh DataTable.
        /// </summary>
        BindingSource dtRequestBS = new BindingSource();
        BindingSource dtRouterSBS = new BindingSource();
        BindingSource dtItemRouterBS = new BindingSource();
        /// <summary>
        /// Name of the delete button column, added first in both editable grids; the click handlers
        /// test ColumnIndex == 0 rather than this name, so it must stay the first column.
        /// </summary>
        string strDeleteColumn = "DeleteColumn";
        /// <summary>
        /// Extra int column added only in memory to dtRequest; it is not in the SELECT and holds
        /// the number of live dtRouterS rows sharing the request's COUNTRYID.
        /// </summary>
        string strCountColumn = "CountColumn";
        /// <summary>
        /// Key of the order on screen; empty until set through IOOrderID, a search, or
        /// UserDefine_LoadData, which replaces an empty value with a new GUID.
        /// </summary>
        private string strOrderID = "";

        public FrmCustomerOrderForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Lets a caller set the order to open before UserDefine_LoadData runs, and read back the
        /// key afterwards, including a GUID generated for a new order.
        /// </summary>
        public string IOOrderID
        {
            get 
            {
                return strOrderID;
            }
            set 
            {
                strOrderID=value;
            }
        }
        //程序员必须重载的方法
        //0、浏览
        //1、显示屏幕数据
        //2、设置可编辑数据项的有关参数。比如：字段长度，字段内容类型等等。
        public override void UserDefine_RefreshScreen()
        {
            // Runs before the last line of this method, so chk_CountryIDAbout copies whatever text
            // this call gives chk_CountryID.
            Common.FormControlSetText(this);
            lbl_FormName.Text = this.Text;
            // The column list and the length list pair by position: 13 names and 13 lengths, with
            // -1 at OrderDate, CreateDate and UpdatedDate and 250 at OrderRemark.
            Common.FormControlSetLength(tpage_Page1Header,
                ""
                , " OrderID,OrderNo,TxTypeID,OrderDate,PartnerID,InputBy,OperatorBy,OrderRemark,OrderStatusID,CreateBy,CreateDate,UpdatedBy,UpdatedDate "
                , " 50,50,50,-1,50,50,50,250,50,50,-1,50,-1 ");
            //
            dat_OrderDate.Format = DateTimePickerFormat.Custom;
            // The date picker uses the application-wide date format, the same
            // Variables.gstrDateFormat used for the LASTUPDATEDDATE grid columns.
            dat_OrderDate.CustomFormat = Variables.gstrDateFormat;
            dat_OrderDate.Value = DateTime.Now.Date;
            //客户订单取消
            btn_Approvel.Visible = false;
            btn_Void.Visible = false;
            btn_Post.Visible = false;
            btn_Operate.Visible = false;
            //
            chk_CountryIDAbout.Text = chk_CountryID.Text;
        }
        //3、转换状态时对控件的影响的设置。
        public override void UserDefine_EnableOtherObject(Const.OperateStatus enuOperate)
        {
            // The filter controls are enabled whatever enuOperate is, so searching routers stays
            // possible in read mode as well as in edit mode.
            chk_ShowItemRouter.Enabled = true;
            //
            chk_CountryID.Checked = true;
            chk_CountryIDAbout.Enabled = true;
            chk_ItemClearTypeID.Enabled = true;
            chk_Price.Enabled = true;
            chk_ShowItemRouter.Enabled = true;
            chk_TeleCode.Enabled = true;
            // The country box is forced checked and then disabled; both search builders add the
            // COUNTRYID condition without reading it, so it only shows that the country filter is
            // applied.
            chk_CountryID.Enabled = false;
            chk_HideOperate.Enabled = true;
            cmb_ItemPriceTypeID.Enabled = true;
        }
        //4、数据装入到屏幕后，对屏幕上数据的加工。
        public override void UserDefine_LoadDataEnd()
        {
        }
        //5、填充下拉框的内容。
        public override void UserDefine_LoadComboBox()
        {
            // Fills the sales operator combo; UserDefine_LoadData later selects the order's
            // OperatorBy in it, or the current user for a new order.
            CommonProject.ComboBoxEmployeeMaster(cmb_OperatorBy, true, false);
            //
            IOrderStatusMaster iOrderStatusMaster = Factory.DataAccess.CreateOrderStatusMaster();
            // The display column joins the English and Chinese status names with a comma, and rows
            // follow ORDERSTATUSSTEPINDEX so the list is in step order.
            DataTable dtTemp = iOrderStatusMaster.GetDataTableByWhere(
                "ORDERSTATUSID,ORDERSTATUSENNAME+','+ORDERSTATUSCHNAME"
                , ""
                , "ORDERSTATUSSTEPINDEX");
            // The blank row lets an order carry no status; FormComboBoxFill gets a copy, so dtTemp
            // can be reused for the price type query below.
            Common.DataTableInsertBlankRow(dtTemp);
            Common.FormComboBoxFill(cmb_OrderStatusID, dtTemp.Copy());
            //
            IItemColumnPriceTypeMaster iItemColumnPriceTypeMaster = Factory.DataAccess.CreateItemColumnPriceTypeMaster();
            dtTemp = iItemColumnPriceTypeMaster.GetDataTableByWhere(
                            "ITEMPRICETYPEID,ITEMPRICETYPEENNAME+','+ITEMPRICETYPECHNAME"
                            , ""
                            , "ITEMPRICETYPEENNAME");
            Common.DataTableInsertBlankRow(dtTemp);
            // The price type combo filters both router searches; while its blank row is selected
            // no ITEMPRICETYPEID condition is added.
            Common.FormComboBoxFill(cmb_ItemPriceTypeID, dtTemp.Copy());
            // The first price type after the blank row; a new database has none yet.
            if (cmb_ItemPriceTypeID.Items.Count > 1) cmb_ItemPriceTypeID.SelectedIndex = 1;
        }
        //8、打开查找窗口。从查找窗口返回主控制为用户按“是”。
        public override void UserDefine_FindData()
        {
            // SearchButtonInit is set before ShowDialog; the dialog hands back the picked key
            // through OrderID, and an empty key means nothing was picked and the screen is left as
            // it was.
            FrmCustomerOrderSearch frm = new FrmCustomerOrderSearch();
            frm.SearchButtonInit = true;
            frm.ShowDialog();
            string strReadRowID = frm.OrderID;
            if (strReadRowID.Length > 0)
            {
                strOrderID = strReadRowID;
                // Loads the picked order as an existing record and then switches the form to read
                // mode.
                UserDefine_LoadData(false);
                UserDefine_EnableObject(Const.OperateStatus.Read);
            }
        }
        //F8打印
        public override void UserDefine_PrintData()
        {
            // The print form receives only the key, so it prints what is stored for strOrderID
            // rather than unsaved edits on screen.
            FrmCustomerOrderFormPrint frm = new FrmCustomerOrderFormPrint();
            frm.IOOrderID = strOrderID;
            frm.ShowDialog();
        }
        //7、装入数据和新建笔数。
        //blnCreate=false为装入数据。
        //blnCreate=true为装入新建笔数。
        public override void UserDefine_LoadData(bool blnCreate)
        {
            // Loads header, requests and chosen routers for strOrderID and rebuilds all grid
            // columns; called with true for a new order, false to reload an existing one.
            StringBuilder strSql = new StringBuilder();
            //
            if (strOrderID.Trim().Length == 0 || blnCreate)
            {
                // A blank key or a create request gets a fresh GUID; View of an unknown key then
                // reports RtnRowStatus New and the defaults below apply.
                strOrderID = Common.GetGUID();
            }
            //
            OrderHeader m_oModel;
            IOrderHeader iOrderHeader = Factory.DataAccess.CreateOrderHeader();
            //
            m_oModel = iOrderHeader.View(strOrderID);
            iOrderHeader = null;
            blnNewRecordFlag = false;
            // Kept for the concurrency check in UserDefine_SaveData and UserDefine_DeleteData: if
            // the stored UpdatedDate differs at save time, another user changed the order.
            datUpdatedDate = m_oModel.UpdatedDate;
            //
            if (m_oModel.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
            {
                // A new order defaults to the current user as operator and today's date, with no
                // time part.
                blnNewRecordFlag = true;
                //
                m_oModel.OrderID = strOrderID;
                m_oModel.OperatorBy = Variables.gstrUserID ;
                m_oModel.OrderDate = DateTime.Now.Date;
            }
            else
            {
                blnNewRecordFlag = false;
            }
            txt_OrderNo.Text = m_oModel.OrderNo;
            dat_OrderDate.Value = m_oModel.OrderDate;
            Common.FormComboBoxSetValue(cmb_OperatorBy, m_oModel.OperatorBy);
            Common.FormComboBoxSetValue(cmb_OrderStatusID, m_oModel.OrderStatusID);
            // Shows the partner's short name; UserDefine_SaveData later reads the partner id back
            // from txt_PartnerShortName.Tag, so this call and the partner search handlers are what
            // set that Tag.
            CommonProject.TextBoxPartner(m_oModel.PartnerID, txt_PartnerShortName);
            txt_OrderRemark.Text = m_oModel.OrderRemark;
            //
            strSql.Remove(0, strSql.Length);
            // The request query joins ORDERHEADER so only details of an existing header are read;
            // for a new order it returns an empty table that still has the columns the grid needs.
            strSql.Append(" Select ");
            strSql.Append("ORDERDETAIL.ORDERID , ");
            strSql.Append("ORDERDETAIL.ITEMCUSTOMERID , ");
            strSql.Append("ORDERDETAIL.COUNTRYID , ");
            strSql.Append("ORDERDETAIL.NETOPERATORID , ");
            strSql.Append("ORDERDETAIL.TELECODE , ");
            strSql.Append("ORDERDETAIL.PRICE , ");
            strSql.Append("ORDERDETAIL.ITEMASRRANGEID , ");
            strSql.Append("ORDERDETAIL.ITEMACDRANGEID , ");
            strSql.Append("ORDERDETAIL.TELECOUNT , ");
            strSql.Append("ORDERDETAIL.ITEMCLEARTYPEID , ");
            strSql.Append("ORDERDETAIL.ITEMPRICETYPEID , ");
            strSql.Append("ORDERDETAIL.ITEMLEASEDTYPEID , ");
            strSql.Append("ORDERHEADER.OPERATORBY , ");
            strSql.Append("ORDERDETAIL.ITEMSTATUSID , ");
            strSql.Append("ORDERDETAIL.ITEMCUSTOMERREMARK");
            strSql.Append(" From ORDERHEADER");
            strSql.Append(" Inner Join  ORDERDETAIL");
            strSql.Append(" On ORDERDETAIL.ORDERID=ORDERHEADER.ORDERID");
            // COUNTRYMASTER is left-joined only to sort by English country name, then by PRICE; no
            // country column is selected from it.
            strSql.Append(" Left Join COUNTRYMASTER");
            strSql.Append(" On COUNTRYMASTER.COUNTRYID=ORDERDETAIL.COUNTRYID");
            strSql.Append(" Where ORDERHEADER.ORDERID= " + DBHelper.FormatString(strOrderID));
            strSql.Append(" Order By ");
            strSql.Append("COUNTRYMASTER.COUNTRYENNAME , ");
            strSql.Append("ORDERDETAIL.PRICE");
            dtRequest = CommonProject.GetTableByConnectString(strSql.ToString());
            // CountColumn is added after the query and set to 0 for each loaded row; rows added
            // later start as DBNull until LoadFindRouterS runs.
            dtRequest.Columns.Add(new DataColumn(strCountColumn, typeof(System.Int32)));
            for (var intRow = 0; intRow < dtRequest.Rows.Count; intRow++)
            {
                dtRequest.Rows[intRow][strCountColumn] = 0;
            }
            Common.SetDataTableNullValue(dtRequest);
            Common.DataTable_ChangeColumn_CanWrite(dtRequest);
            //
            strSql.Remove(0, strSql.Length);
            // Chosen routers are read with the same header join and sorted by country name,
            // NETOPERATORID and TELECODE.
            strSql.Append(" Select ");
            strSql.Append("ORDERDETAILROUTERS.ORDERID , ");
            strSql.Append("ORDERDETAILROUTERS.CHOOSEFLAG , ");
            strSql.Append("ORDERDETAILROUTERS.ITEMROUTERID , ");
            strSql.Append("ORDERDETAILROUTERS.PARTNERID , ");
            strSql.Append("ORDERDETAILROUTERS.COUNTRYID , ");
            strSql.Append("ORDERDETAILROUTERS.NETOPERATORID , ");
            strSql.Append("ORDERDETAILROUTERS.TELECODE , ");
            strSql.Append("ORDERDETAILROUTERS.NEWPRICE , ");
            strSql.Append("ORDERDETAILROUTERS.PRICE , ");
            strSql.Append("ORDERDETAILROUTERS.ITEMASRRANGEID , ");
            strSql.Append("ORDERDETAILROUTERS.ITEMACDRANGEID , ");
            strSql.Append("ORDERDETAILROUTERS.LINECOUNT , ");
            strSql.Append("ORDERDETAILROUTERS.ITEMCLEARTYPEID , ");
            strSql.Append("ORDERDETAILROUTERS.ITEMPRICETYPEID , ");
            strSql.Append("ORDERDETAILROUTERS.ITEMLEASEDTYPEID , ");
            strSql.Append("ORDERDETAILROUTERS.ITEMSTATUSID , ");
            strSql.Append("ORDERDETAILROUTERS.OPERATORBY , ");
            strSql.Append("ORDERDETAILROUTERS.ITEMROUTERREMARK , ");
            strSql.Append("ORDERDETAILROUTERS.LASTUPDATEDDATE , ");
            strSql.Append("ORDERDETAILROUTERS.CHOOSEDATE");
            strSql.Append(" From ORDERHEADER");
            strSql.Append(" Inner Join  ORDERDETAILROUTERS");
            strSql.Append(" On ORDERDETAILROUTERS.ORDERID=ORDERHEADER.ORDERID");
            strSql.Append(" Left Join COUNTRYMASTER");
            strSql.Append(" On COUNTRYMASTER.COUNTRYID=ORDERDETAILROUTERS.COUNTRYID");
            strSql.Append(" Where ORDERHEADER.ORDERID= " + DBHelper.FormatString(strOrderID));
            strSql.Append(" Order By ");
            strSql.Append("COUNTRYMASTER.COUNTRYENNAME , ");
            strSql.Append("ORDERDETAILROUTERS.NETOPERATORID , ");
            strSql.Append("ORDERDETAILROUTERS.TELECODE");
            dtRouterS = CommonProject.GetTableByConnectString(strSql.ToString());
            Common.SetDataTableNullValue(dtRouterS);
            Common.DataTable_ChangeColumn_CanWrite(dtRouterS);
            //
            Common.DataGridView_Init(grd_Request, DataGridViewSelectionMode.CellSelect, false, true);
            // Rebinding through a nulled DataSource makes the grid pick up the new dtRequest even
            // though the same BindingSource object is reused.
            grd_Request.ColumnHeadersHeight = 30;
            dtRequestBS.DataSource = null;
            dtRequestBS.DataSource = dtRequest;
            this.grd_Request.DataSource = dtRequestBS;
            // Counts are computed once the grid shows the new request rows: LoadFindRouterS repaints
            // it, and the painting reads dtRequest by grid row index.
            LoadFindRouterS();
            // LoadFindRouterS wrote count values into the rows; AcceptChanges returns every row to
            // Unchanged so only edits made after loading count as changes.
            dtRequest.AcceptChanges();
            // With no new-row placeholder, grid rows correspond one to one with
            // dtRequest.DefaultView, which CellPainting and LoadDataRelationRouter rely on when
            // indexing by row.
            dtRequestBS.AllowNew = false;
            grd_Request.Columns.Clear();
            //
            grd_Request.Columns.Add(Common.DataGridView_ButtonColumn(strDeleteColumn, Common.TextChange("Delete", "删除", ""))); //
            // The country lookup table is fetched once and reused for the router grid's country
            // column below.
            DataTable dtResourceName = CommonProject.GetCountryMaster(true);
            grd_Request.Columns.Add(Common.DataGridView_ComboBoxColumn("COUNTRYID", dtResourceName, "ID", "Name", 160, false));
            //
            grd_Request.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMCUSTOMERID", dtRequest.Columns["ITEMCUSTOMERID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", false, 60, false, Color.White, true));
            grd_Request.Columns.Add(Common.DataGridView_TextBoxColumn("NETOPERATORID", dtRequest.Columns["NETOPERATORID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 100, false, Color.White, true));
            grd_Request.Columns.Add(Common.DataGridView_TextBoxColumn("TELECODE", dtRequest.Columns["TELECODE"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 90, false, Color.White, true));
            grd_Request.Columns.Add(Common.DataGridView_TextBoxColumn("PRICE", dtRequest.Columns["PRICE"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 140, false, Color.White, true));
            DataTable dtItemASRRangeMaster = CommonProject.GetItemColumnASRRangeMaster(true);
            grd_Request.Columns.Add(Common.DataGridView_ComboBoxColumn("ITEMASRRANGEID", dtItemASRRangeMaster, "ID", "Name", 60, false));
            DataTable dtItemACDRangeMaster = CommonProject.GetItemColumnACDRangeMaster(true);
            grd_Request.Columns.Add(Common.DataGridView_ComboBoxColumn("ITEMACDRANGEID", dtItemACDRangeMaster, "ID", "Name", 60, false));
            grd_Request.Columns.Add(Common.DataGridView_TextBoxColumn("TELECOUNT", 25, DataGridViewContentAlignment.MiddleRight, Variables.gstrQuantityFormat, true, 60, false, Color.White, true));
            DataTable dtItemClearTypeMaster = CommonProject.GetItemColumnClearTypeMaster(true);
            grd_Request.Columns.Add(Common.DataGridView_ComboBoxColumn("ITEMCLEARTYPEID", dtItemClearTypeMaster, "ID", "Name", 60, false));
            DataTable dtItemPriceTypeMaster = CommonProject.GetItemColumnPriceTypeMaster(true);
            grd_Request.Columns.Add(Common.DataGridView_ComboBoxColumn("ITEMPRICETYPEID", dtItemPriceTypeMaster, "ID", "Name", 60, false));
            grd_Request.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMCUSTOMERREMARK", dtRequest.Columns["ITEMCUSTOMERREMARK"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, false, Color.White, true));
            //
            DataTable dtItemLeasedTypeMaster = CommonProject.GetItemColumnLeasedTypeMaster(true);
            grd_Request.Columns.Add(Common.DataGridView_ComboBoxColumn("ITEMLEASEDTYPEID", dtItemLeasedTypeMaster, "ID", "Name", 60, false));
            Common.DataGridView_ChangeHeaderText(grd_Request, false);
            //
            Common.DataGridView_Init(grd_RouterS, DataGridViewSelectionMode.CellSelect, false, true);
            grd_RouterS.ColumnHeadersHeight = 30;
            dtRouterSBS.DataSource = null;
            dtRouterSBS.DataSource = dtRouterS;
            // AllowNew is turned off before the grid is bound, so grd_RouterS shows no placeholder
            // row and its row indexes match dtRouterS.DefaultView.
            dtRouterSBS.AllowNew = false;
            grd_RouterS.DataSource = dtRouterSBS;
            grd_RouterS.Columns.Clear();
            //
            grd_RouterS.Columns.Add(Common.DataGridView_ButtonColumn(strDeleteColumn, Common.TextChange("Delete", "删除", ""))); //
            grd_RouterS.Columns.Add(Common.DataGridView_ComboBoxColumn("COUNTRYID", dtResourceName, "ID", "Name", 160, true));
            grd_RouterS.Columns.Add(Common.DataGridView_TextBoxColumn("NETOPERATORID", dtRouterS.Columns["NETOPERATORID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 100, false, Color.White, true));
            grd_RouterS.Columns.Add(Common.DataGridView_TextBoxColumn("TELECODE", dtRouterS.Columns["TELECODE"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 90, false, Color.White, true));
            grd_RouterS.Columns.Add(Common.DataGridView_TextBoxColumn("PRICE", dtRouterS.Columns["PRICE"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 80, false, Color.White, true));
            // NEWPRICE is shown right-aligned with the unit price format; grd_RouterS_CellPainting
            // makes it and ITEMROUTERREMARK the only editable cells.
            grd_RouterS.Columns.Add(Common.DataGridView_TextBoxColumn("NEWPRICE", 25, DataGridViewContentAlignment.MiddleRight, Variables.gstrUnitPriceFormat, true, 60, false, Color.White, true));
            //
            grd_RouterS.Columns.Add(Common.DataGridView_ComboBoxColumn("ITEMASRRANGEID", dtItemASRRangeMaster, "ID", "Name", 60, false));
            grd_RouterS.Columns.Add(Common.DataGridView_ComboBoxColumn("ITEMACDRANGEID", dtItemACDRangeMaster, "ID", "Name", 60, false));
            grd_RouterS.Columns.Add(Common.DataGridView_TextBoxColumn("LINECOUNT", 25, DataGridViewContentAlignment.MiddleRight, Variables.gstrQuantityFormat, true, 60, false, Color.White, true));
            grd_RouterS.Columns.Add(Common.DataGridView_ComboBoxColumn("ITEMCLEARTYPEID", dtItemClearTypeMaster, "ID", "Name", 60, false));
            grd_RouterS.Columns.Add(Common.DataGridView_ComboBoxColumn("ITEMPRICETYPEID", dtItemPriceTypeMaster, "ID", "Name", 60, false));
            //
            DataTable dtItemStatusMaster = CommonProject.GetItemColumnStatusMaster(true);
            grd_RouterS.Columns.Add(Common.DataGridView_ComboBoxColumn("ITEMSTATUSID", dtItemStatusMaster, "ID", "Name", 60, false));
            grd_RouterS.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMROUTERREMARK", dtRouterS.Columns["ITEMROUTERREMARK"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, false, Color.White, true));
            DataTable dtPartnerMaster = CommonProject.GetPartnerMaster(true);
            grd_RouterS.Columns.Add(Common.DataGridView_ComboBoxColumn("PARTNERID", dtPartnerMaster, "ID", "Name", 100, true));
            grd_RouterS.Columns.Add(Common.DataGridView_TextBoxColumn("LASTUPDATEDDATE", 10, DataGridViewContentAlignment.MiddleLeft, Variables.gstrDateFormat, true, 90, false, Color.White, true));
            DataTable dtEmployeeMaster = CommonProject.GetEmployeeMaster(true);
            grd_RouterS.Columns.Add(Common.DataGridView_ComboBoxColumn("OPERATORBY", dtEmployeeMaster, "ID", "Name", 60, true));
            //
            grd_RouterS.Columns.Add(Common.DataGridView_ComboBoxColumn("ITEMLEASEDTYPEID", dtItemLeasedTypeMaster, "ID", "Name", 60, false));
            Common.DataGridView_ChangeHeaderText(grd_RouterS, false);
            //
            LoadDataRelationRouter(-1);
        }
        /// <summary>
        /// For each request in view order, counts live dtRouterS rows with the same COUNTRYID and
        /// stores the number in CountColumn. Example: requests for countries A and B, and dtRouterS
        /// holding two A rows, one of them Deleted: A gets 1, B gets 0, so A is shaded and B is
        /// not.
        /// </summary>
        private void LoadFindRouterS()
        {
            Int32 intRouterRow;
            for (var intRequestRow = 0; intRequestRow < dtRequest.DefaultView.Count; intRequestRow++)
            {
                intRouterRow = 0;
                for (var intTempRow = 0; intTempRow < dtRouterS.Rows.Count; intTempRow++)
                {
                    // Only Unchanged, Added and Modified rows count; a router removed through the
                    // view is Deleted but stays in Rows until changes are accepted, and must not
                    // count.
                    switch (dtRouterS.Rows[intTempRow].RowState)
                    {
                        case DataRowState.Unchanged:
                        case DataRowState.Added:
                        case DataRowState.Modified:
                            // Both sides are compared as strings, so a DBNull country on either
                            // side reads as an empty string and matches another empty country.
                            if (dtRequest.DefaultView[intRequestRow]["COUNTRYID"].ToString() == dtRouterS.Rows[intTempRow]["COUNTRYID"].ToString())
                            { 
                                intRouterRow = intRouterRow + 1; 
                            }
                            break;
                        default:
                            break;
                    }
                }
                // Rows added after loading carry DBNull here; it is turned into 0 first so
                // Convert.ToInt32 below gets a number.
                if (dtRequest.DefaultView[intRequestRow][strCountColumn] == DBNull.Value) dtRequest.DefaultView[intRequestRow][strCountColumn] = 0;
                // The cell is written only when the stored count differs from the new one.
                if (!(Convert.ToInt32(dtRequest.DefaultView[intRequestRow][strCountColumn]) == intRouterRow))
                    dtRequest.DefaultView[intRequestRow][strCountColumn] = intRouterRow;
            }

            // Refresh repaints grd_Request, and its CellPainting handler recolors rows from the
            // new counts.
            grd_Request.Refresh();
        }
        /// <summary>
        /// Builds a WHERE clause for ITEMROUTERMASTER from one request row (its index, or the
        /// grid's current cell when negative), applies the optional country filter to dtRouterS,
        /// and reruns the search only when the clause changed. Errors are shown in a message box
        /// instead of being thrown.
        /// </summary>
        public void LoadDataRelationRouter(Int32 intCurrentRow)
        {
            try
            {
                string strCountryID = "";
                string strTeleCode = "";
                string strItemClearTypeID = "";
                string orderDetailCountryID = "";
                string strRouterSFilter = "";
                string orderDetailRouterQuery = "";
                decimal decPrice = new decimal(0);


                if (grd_Request.RowCount > 0)
                {
                    // A non-negative argument names a view row directly; an index past the end
                    // leaves the clause and the router filter empty.
                    if (!(intCurrentRow < 0))
                    {
                        if (intCurrentRow < dtRequest.DefaultView.Count)
                        {
                            strCountryID = dtRequest.DefaultView[intCurrentRow]["COUNTRYID"].ToString();
                            //
                            orderDetailRouterQuery = orderDetailRouterQuery + " Where ITEMROUTERMASTER.COUNTRYID= " + DBHelper.FormatString( strCountryID);
                            //
                            if (chk_TeleCode.Checked)
                            {
                                // With the code box checked, a router matches when its TELECODE is
                                // like the request's code, or when it is a NETOPERATORID like ALL
                                // router in a country that has some router with a matching code.
                                strTeleCode = dtRequest.DefaultView[intCurrentRow]["TELECODE"].ToString();
                                orderDetailRouterQuery += " And ";
                                orderDetailRouterQuery += "(";
                                orderDetailRouterQuery = orderDetailRouterQuery + "ITEMROUTERMASTER.TELECODE Like " + DBHelper.FormatLikeString(strTeleCode);
                                orderDetailRouterQuery += " or ";
                                orderDetailRouterQuery += " (";
                                orderDetailRouterQuery = orderDetailRouterQuery + " ItemRouterMaster.CountryID In (Select CountryID From ItemRouterMaster Where TeleCode  Like " + DBHelper.FormatLikeString(strTeleCode) + ")";
                                orderDetailRouterQuery += " And ";
                                orderDetailRouterQuery = orderDetailRouterQuery + " ItemRouterMaster.NetOperatorID  Like " + DBHelper.FormatLikeString("ALL");
                                orderDetailRouterQuery += " )";
                                orderDetailRouterQuery += ")";
                            }

                            if (chk_ItemClearTypeID.Checked)
                            {
                                strItemClearTypeID = dtRequest.DefaultView[intCurrentRow]["ITEMCLEARTYPEID"].ToString();
                                orderDetailRouterQuery = orderDetailRouterQuery + " And ITEMROUTERMASTER.ITEMCLEARTYPEID= " + DBHelper.FormatString( strItemClearTypeID);
                            }
                            if (chk_Price.Checked)
                            {
                                // A DBNull PRICE leaves decPrice at 0. The value goes out with
                                // four decimals in invariant culture: 0.05 becomes 0.0500, with a
                                // dot whatever the user's locale.
                                if (!(dtRequest.DefaultView[intCurrentRow]["PRICE"] == DBNull.Value))
                                    decPrice = CommonProject.CheckPriceFirst(dtRequest.DefaultView[intCurrentRow]["PRICE"].ToString());
                                orderDetailRouterQuery = orderDetailRouterQuery + " And ITEMROUTERMASTER.PRICE < " + DBHelper.FormatString( decPrice.ToString("0.0000", System.Globalization.CultureInfo.InvariantCulture));
                            }
                            // The price type comes from the header combo, not from the request
                            // row, so one choice applies to every request searched.
                            if (Common.FormComboBoxGetValue(cmb_ItemPriceTypeID).Length > 0)
                            {
                                orderDetailRouterQuery = orderDetailRouterQuery + " And ITEMROUTERMASTER.ITEMPRICETYPEID = " + DBHelper.FormatString( Common.FormComboBoxGetValue(cmb_ItemPriceTypeID));
                            }
                            //
                            if (chk_CountryIDAbout.Checked)
                            {
                                // This filter is applied later to dtRouterS.DefaultView and so
                                // limits which chosen routers grd_RouterS shows, not which routers
                                // the search returns.
                                orderDetailCountryID = dtRequest.DefaultView [intCurrentRow] ["COUNTRYID"].ToString ();
                                strRouterSFilter = strRouterSFilter + " And COUNTRYID=" + DBHelper.FormatOLEString(orderDetailCountryID);
                            }
                        }
                    }
                    else
                    {
                        // This branch repeats the one above for the grid's current cell; a change
                        // to the search conditions must be made in both.
                        if (grd_Request.CurrentCell != null)
                        {
                            if (grd_Request.CurrentCell.RowIndex < dtRequest.DefaultView.Count)
                            {
                                intCurrentRow = grd_Request.CurrentCell.RowIndex;
                                //
                                strCountryID = dtRequest.DefaultView [intCurrentRow] ["COUNTRYID"].ToString ();
                                orderDetailRouterQuery = orderDetailRouterQuery + " Where ITEMROUTERMASTER.COUNTRYID= " + DBHelper.FormatString( strCountryID);
                                //
                                if (chk_TeleCode.Checked)
                                {
                                    strTeleCode = dtRequest.DefaultView [intCurrentRow] ["TELECODE"].ToString ();
                                    orderDetailRouterQuery += " And ";
                                    orderDetailRouterQuery += "(";
                                    orderDetailRouterQuery = orderDetailRouterQuery + "ITEMROUTERMASTER.TELECODE Like " + DBHelper.FormatLikeString(strTeleCode);
                                    orderDetailRouterQuery += " or ";
                                    orderDetailRouterQuery += " (";
                                    orderDetailRouterQuery = orderDetailRouterQuery + " ItemRouterMaster.CountryID In (Select CountryID From ItemRouterMaster Where TeleCode  Like " + DBHelper.FormatLikeString(strTeleCode) + ")";
                                    orderDetailRouterQuery += " And ";
                                    orderDetailRouterQuery = orderDetailRouterQuery + " ItemRouterMaster.NetOperatorID  Like " + DBHelper.FormatLikeString("ALL");
                                    orderDetailRouterQuery += " )";
                                    orderDetailRouterQuery += ")";
                                }

                                if (chk_ItemClearTypeID.Checked)
                                {
                                    strItemClearTypeID = dtRequest.DefaultView [intCurrentRow] ["ITEMCLEARTYPEID"].ToString ();
                                    orderDetailRouterQuery = orderDetailRouterQuery + " And ITEMROUTERMASTER.ITEMCLEARTYPEID= " + DBHelper.FormatString( strItemClearTypeID);
                                }
                                if (chk_Price.Checked)
                                {
                                    if (!(dtRequest.DefaultView[intCurrentRow]["PRICE"] == DBNull.Value))
                                        decPrice = CommonProject.CheckPriceFirst(dtRequest.DefaultView[intCurrentRow]["PRICE"].ToString());
                                    orderDetailRouterQuery = orderDetailRouterQuery + " And ITEMROUTERMASTER.PRICE < " + DBHelper.FormatString( decPrice.ToString("0.0000", System.Globalization.CultureInfo.InvariantCulture));
                                }
                                if (Common.FormComboBoxGetValue(cmb_ItemPriceTypeID).Length > 0)
                                {
                                    orderDetailRouterQuery = orderDetailRouterQuery + " And ITEMROUTERMASTER.ITEMPRICETYPEID = " + DBHelper.FormatString( Common.FormComboBoxGetValue(cmb_ItemPriceTypeID));
                                }
                                //
                                if (chk_CountryIDAbout.Checked)
                                {
                                    orderDetailCountryID = dtRequest.DefaultView[intCurrentRow]["COUNTRYID"].ToString();
                                    strRouterSFilter = strRouterSFilter + " And COUNTRYID=" + DBHelper.FormatOLEString(orderDetailCountryID);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // With no request rows the clause still has its Where, using an empty country
                    // string.
                    strCountryID = "";
                    orderDetailRouterQuery = orderDetailRouterQuery + " Where ITEMROUTERMASTER.COUNTRYID= " + DBHelper.FormatString( strCountryID);
                }
                //
                if (dtRouterS != null)
                {
                    if (dtRouterS.Rows.Count > 0)
                    {
                        if (strRouterSFilter.Length == 0)
                        {
                            dtRouterS.DefaultView.RowFilter = "";
                        }
                        else
                        {
                            // Strips the leading And: " And COUNTRYID='X'" trims to "And
                            // COUNTRYID='X'", and Substring(3) leaves " COUNTRYID='X'", which is a
                            // valid RowFilter.
                            strRouterSFilter = strRouterSFilter.Trim().Substring(3);
                            dtRouterS.DefaultView.RowFilter = strRouterSFilter;
                        }
                    }
                }
                //
                //设置“选用”路由查询条件
                if (grd_ItemRouter.Tag == null) grd_ItemRouter.Tag = "";
                if (chk_ShowItemRouter.Checked)
                {
                    pnl_ItemRouter.Visible = true;
                    if (grd_ItemRouter.Tag.ToString() != orderDetailRouterQuery)
                    {
                        grd_ItemRouter.Tag = orderDetailRouterQuery;
                    }
                    else
                    {
                        // Same clause as last time: the grid already holds these results, so
                        // nothing is reloaded.
                        return;
                    }
                }
                else
                {
                    pnl_ItemRouter.Visible = false;
                    // Hiding stores a fresh GUID in the cache, which never equals a real clause,
                    // so the next time the grid is shown it always queries again.
                    grd_ItemRouter.Tag = Common.GetGUID();
                    grd_ItemRouter.Refresh();
                    return;
                }
                //
                StringBuilder strSql = new StringBuilder();
                strSql.Remove(0, strSql.Length);
                strSql.Append(" Select ");
                strSql.Append("ITEMROUTERMASTER.ITEMROUTERID , ");
                strSql.Append("ITEMROUTERMASTER.COUNTRYID , ");
                strSql.Append("ITEMROUTERMASTER.PARTNERID , ");
                strSql.Append("ITEMROUTERMASTER.NETOPERATORID , ");
                strSql.Append("ITEMROUTERMASTER.TELECODE , ");
                strSql.Append("ITEMROUTERMASTER.PRICE , ");
                strSql.Append("ITEMROUTERMASTER.ITEMASRRANGEID , ");
                strSql.Append("ITEMROUTERMASTER.ITEMACDRANGEID , ");
                strSql.Append("ITEMROUTERMASTER.LINECOUNT , ");
                strSql.Append("ITEMROUTERMASTER.ITEMCLEARTYPEID , ");
                strSql.Append("ITEMROUTERMASTER.ITEMPRICETYPEID , ");
                strSql.Append("ITEMROUTERMASTER.ITEMLEASEDTYPEID , ");
                strSql.Append("ITEMROUTERMASTER.ITEMSTATUSID , ");
                strSql.Append("ITEMROUTERMASTER.OPERATORBY , ");
                strSql.Append("ITEMROUTERMASTER.ITEMROUTERREMARK , ");
                strSql.Append("ITEMROUTERMASTER.LASTUPDATEDDATE");
                strSql.Append(" From ITEMROUTERMASTER");
                // The clause built above is appended as is; it carries its own leading Where.
                strSql.Append(orderDetailRouterQuery);
                strSql.Append(" Order By ");
                // Results come cheapest first, the same order LoadDataRelationItemRouter uses for
                // its Top selection.
                strSql.Append("ITEMROUTERMASTER.PRICE");
                dtItemRouter = CommonProject.GetTableByConnectString(strSql.ToString());

                Common.SetDataTableNullValue(dtItemRouter);
                Common.DataTable_ChangeColumn_CanWrite(dtItemRouter);
                 
                // The row status column and defaults are added to the search results only; the
                // chosen-router table does not get them.
                Common.DataTable_AddColumn_RowStatus(dtItemRouter, false);
                Common.SetDataTableDefaultValue(dtItemRouter, false);
                dtItemRouter.DefaultView.AllowNew = false;
                //
                Common.DataGridView_Init(grd_ItemRouter, DataGridViewSelectionMode.FullRowSelect, false, true);
                grd_ItemRouter.ColumnHeadersHeight = 30;
                dtItemRouterBS.DataSource = null;
                dtItemRouterBS.DataSource = dtItemRouter;
                grd_ItemRouter.DataSource = dtItemRouterBS;
                // Columns are rebuilt after every query; the last argument here is true for all
                // but LASTUPDATEDDATE, unlike the editable grids above.
                grd_ItemRouter.Columns.Clear();
                //
                DataTable dtResourceName= CommonProject.GetCountryMaster(true);
                grd_ItemRouter.Columns.Add(Common.DataGridView_ComboBoxColumn("COUNTRYID", dtResourceName, "ID", "Name", 200, true));
                //
                grd_ItemRouter.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMROUTERID", dtItemRouter.Columns["ITEMROUTERID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", false, 60, true, Color.White, true));
                grd_ItemRouter.Columns.Add(Common.DataGridView_TextBoxColumn("NETOPERATORID", dtItemRouter.Columns["NETOPERATORID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 100, true, Color.White, true));
                grd_ItemRouter.Columns.Add(Common.DataGridView_TextBoxColumn("TELECODE", dtItemRouter.Columns["TELECODE"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 90, true, Color.White, true));
                grd_ItemRouter.Columns.Add(Common.DataGridView_TextBoxColumn("PRICE", dtItemRouter.Columns["PRICE"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 140, true, Color.White, true));
                DataTable dtItemASRRangeMaster = CommonProject.GetItemColumnASRRangeMaster(true);
                grd_ItemRouter.Columns.Add(Common.DataGridView_ComboBoxColumn("ITEMASRRANGEID", dtItemASRRangeMaster, "ID", "Name", 60, true));
                DataTable dtItemACDRangeMaster = CommonProject.GetItemColumnACDRangeMaster(true);
                grd_ItemRouter.Columns.Add(Common.DataGridView_ComboBoxColumn("ITEMACDRANGEID", dtItemACDRangeMaster, "ID", "Name", 60, true));
                grd_ItemRouter.Columns.Add(Common.DataGridView_TextBoxColumn("LINECOUNT", 25, DataGridViewContentAlignment.MiddleRight, Variables.gstrQuantityFormat, true, 60, true, Color.White, true));
                DataTable dtItemClearTypeMaster = CommonProject.GetItemColumnClearTypeMaster(true);
                grd_ItemRouter.Columns.Add(Common.DataGridView_ComboBoxColumn("ITEMCLEARTYPEID", dtItemClearTypeMaster, "ID", "Name", 60, true));
                DataTable dtItemPriceTypeMaster = CommonProject.GetItemColumnPriceTypeMaster(true);
                grd_ItemRouter.Columns.Add(Common.DataGridView_ComboBoxColumn("ITEMPRICETYPEID", dtItemPriceTypeMaster, "ID", "Name", 60, true));
                DataTable dtItemStatusMaster = CommonProject.GetItemColumnStatusMaster(true);
                grd_ItemRouter.Columns.Add(Common.DataGridView_ComboBoxColumn("ITEMSTATUSID", dtItemStatusMaster, "ID", "Name", 60, true));
                grd_ItemRouter.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMROUTERREMARK", dtItemRouter.Columns["ITEMROUTERREMARK"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, true, Color.White, true));
                DataTable dtPartnerMaster = CommonProject.GetPartnerMaster(true);
                grd_ItemRouter.Columns.Add(Common.DataGridView_ComboBoxColumn("PARTNERID", dtPartnerMaster, "ID", "Name", 100, true));
                grd_ItemRouter.Columns.Add(Common.DataGridView_TextBoxColumn("LASTUPDATEDDATE", 10, DataGridViewContentAlignment.MiddleLeft, Variables.gstrDateFormat, true, 90, false, Color.White, true));
                DataTable dtEmployeeMaster = CommonProject.GetEmployeeMaster(true);
                grd_ItemRouter.Columns.Add(Common.DataGridView_ComboBoxColumn("OPERATORBY", dtEmployeeMaster, "ID", "Name", 60, true));
                DataTable dtItemLeasedTypeMaster = CommonProject.GetItemColumnLeasedTypeMaster(true);
                grd_ItemRouter.Columns.Add(Common.DataGridView_ComboBoxColumn("ITEMLEASEDTYPEID", dtItemLeasedTypeMaster, "ID", "Name", 60, true));
                Common.DataGridView_ChangeHeaderText(grd_ItemRouter, false);
            }
            catch (System.Exception eI)
            {
                System.Windows.Forms.MessageBox.Show(eI.Message, "LoadDataRelationRouter", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //12、保存数据到屏幕。实现新建或修改的保存动作。
        public override void UserDefine_SaveData()
        {
            // A partner is required: an empty partner id in the Tag fails the save with a message
            // naming the partner label.
            if (txt_PartnerShortName.Tag.ToString().Length == 0 & blnExcuteSuccess)
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_PartnerShortName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
            else
            {
                ReturnInfo rinfoSave = new ReturnInfo();
                OrderHeader m_oModel;
                IOrderHeader iOrderHeader = Factory.DataAccess.CreateOrderHeader();
                //
                m_oModel = iOrderHeader.View(this.strOrderID);
                iOrderHeader = null;
                if (this.datUpdatedDate != m_oModel.UpdatedDate)
                {
                    rinfoSave.RtnExecuteSuccess = false;
                    rinfoSave.RtnLastOperateInfo = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
                else
                {
                    m_oModel.OrderID = strOrderID;
                    m_oModel.OrderNo = txt_OrderNo.Text;
                    m_oModel.OrderDate = dat_OrderDate.Value;
                    // The partner id comes from the Tag of the name box, not from its text.
                    m_oModel.PartnerID = txt_PartnerShortName.Tag.ToString();
                    m_oModel.OperatorBy = Common.FormComboBoxGetValue(cmb_OperatorBy);
                    m_oModel.OrderRemark = txt_OrderRemark.Text;
                    m_oModel.OrderStatusID = Common.FormComboBoxGetValue(cmb_OrderStatusID);
                    //
                    if (m_oModel.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                    {
                        m_oModel.CreateBy = Variables.gstrUserID;
                        m_oModel.CreateDate = DateTime.Now;
                    }
                    if (m_oModel.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.Unchanged)
                    {
                        m_oModel.UpdatedBy = Variables.gstrUserID;
                        m_oModel.UpdatedDate = DateTime.Now;
                    }
                    //
                    IStock iStock = Factory.DataAccess.CreateStock();
                    // Header, request rows and chosen routers go to one SaveOrder call, with the
                    // order type passed as "C"; the DataTables are passed with their row states as
                    // they are.
                    rinfoSave = iStock.SaveOrder(dtRequest, dtRouterS, m_oModel,"C");
                    iStock = null;
                }
                // The outcome and its message flow back to the base form through blnExcuteSuccess
                // and strSystemMessage; the message is appended, not replaced.
                blnExcuteSuccess = rinfoSave.RtnExecuteSuccess;
                strSystemMessage = strSystemMessage + rinfoSave.RtnLastOperateInfo;
            }
        }
        //14、数据删除。
        public override void UserDefine_DeleteData()
        {
            // Answering No marks the operation as failed with an empty message, so nothing is
            // deleted.
            if (System.Windows.Forms.MessageBox.Show(txt_OrderNo.Text + "\n\r" + Common.TextChange("AreYouSure", "你确认吗?", "Are You Sure?"),
                 btn_Delete.Text.Replace("&", ""), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                blnExcuteSuccess = false;
                strSystemMessage = "";
            }
            else
            {
                ReturnInfo rinfoDelete;
                IStock iStock = Factory.DataAccess.CreateStock();
                IOrderHeader iOrderHeader = Factory.DataAccess.CreateOrderHeader();
                OrderHeader m_oModel = new OrderHeader();
                String[] arrStr = new String[1];
                //
                m_oModel = iOrderHeader.View(strOrderID);
                // The concurrency check and the delete run only if the success flag is already set
                // when this method starts.
                if (blnExcuteSuccess)
                {
                    if (this.datUpdatedDate != m_oModel.UpdatedDate)
                    {
                        this.blnExcuteSuccess = false;
                        strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                    }
                    else
                    {

                        // DeleteOrder takes an array of keys; here it holds just the current
                        // order.
                        arrStr[0] = strOrderID;
                        rinfoDelete = iStock.DeleteOrder(arrStr);
                        blnExcuteSuccess = rinfoDelete.RtnExecuteSuccess;
                        strSystemMessage = strSystemMessage + rinfoDelete.RtnLastOperateInfo;
                    }
                }
            }
        }
        //增加空闲航站路由
        private void btn_CORequestAdd_Click(object sender, EventArgs e)
        {
            // Opens the request editor; the new row is added only when the editor reports IOSaved,
            // and it takes a new GUID as ITEMCUSTOMERID.
            OrderDetail m_oModel = new OrderDetail();
            //
            FrmCustomerOrderEditItem frm = new FrmCustomerOrderEditItem();
            frm.ShowDialog();
            m_oModel = frm.IOOrderDetail;
            if (!frm.IOSaved) return;
            //
            dtRequestBS.SuspendBinding();
            DataRow dr = dtRequest.NewRow();
            //
            dr["ORDERID"] = strOrderID;
            dr["ITEMCUSTOMERID"] = Common.GetGUID();
            dr["COUNTRYID"] = m_oModel.CountryID;
            dr["NETOPERATORID"] = m_oModel.NetOperatorID;
            dr["TELECODE"] = m_oModel.TeleCode;
            dr["PRICE"] = m_oModel.Price;
            dr["ITEMASRRANGEID"] = m_oModel.ItemASRRangeID;
            dr["ITEMACDRANGEID"] = m_oModel.ItemACDRangeID;
            dr["TELECOUNT"] = m_oModel.TeleCount;
            dr["ITEMCLEARTYPEID"] = m_oModel.ItemClearTypeID;
            dr["ITEMPRICETYPEID"] = m_oModel.ItemPriceTypeID;
            dr["ITEMLEASEDTYPEID"] = m_oModel.ItemLeasedTypeID;
            dr["ITEMSTATUSID"] = m_oModel.ItemStatusID;
            dr["ITEMCUSTOMERREMARK"] = m_oModel.ItemCustomerRemark;
            //
            dtRequest.Rows.Add(dr);
            dtRequestBS.ResumeBinding();
            // DoEvents lets the grid take in the new row before the last row's first cell is made
            // current.
            Application.DoEvents();
            if (grd_Request.RowCount >0) grd_Request.CurrentCell = grd_Request[0, grd_Request.RowCount - 1];
        }

        /// <summary>
        /// Draws one-based row numbers in the row header: RowIndex 0 shows 1.
        /// </summary>
        private void grd_Request_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(grd_Request.RowHeadersDefaultCellStyle.ForeColor))
            {
                //行表头显示行号
                string strRowNumber = (e.RowIndex + 1).ToString();
                e.Graphics.DrawString(strRowNumber, (e.InheritedRowStyle.Font ?? ((Control)sender).Font), b, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 5);
            }
        }

        /// <summary>
        /// Clicks on headers, on empty cells and, for deletes, while saving is disabled are
        /// ignored; column 0 deletes the row and any other column reruns the router search for the
        /// clicked row.
        /// </summary>
        private void grd_Request_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0) return;
            if (e.RowIndex < 0) return;
            if (grd_Request[e.ColumnIndex, e.RowIndex].Value == null) return;
            //
            if (e.ColumnIndex == 0)
            {
                if (!btn_Save.Enabled) return;
                dtRequestBS.SuspendBinding();
                if (!(dtRequest.DefaultView.Count < 1))
                {
                    // The grid is bound to the view, so the grid row index is also the view index.
                    // The row is marked Deleted and is removed on save. It goes once Mono is done
                    // with the click: it reads the clicked cell again after this handler.
                    BeginInvoke(new Action<int>(dtRequest.DefaultView.Delete), e.RowIndex);
                }
                dtRequestBS.ResumeBinding();
            }
            else
            {
                // Passes the clicked row explicitly because the current cell may not have moved
                // yet when this handler runs.
                LoadDataRelationRouter(e.RowIndex);
            }
        }

        /// <summary>
        /// Colors every request cell from the count: rows with chosen routers in their country get
        /// the form's back color, others white while editing or the grid back color otherwise;
        /// cells are editable only while btn_Save is enabled.
        /// </summary>
        public void grd_Request_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            Color clrBackColor = Color.White;

            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (btn_Save.Enabled)
                {
                    clrBackColor = Color.White;
                    //
                    if (grd_Request.Columns.Contains("COUNTRYID"))
                    {
                        // e.RowIndex is used as a view index, which holds only while the grid has
                        // no placeholder row and stays bound to dtRequest.DefaultView.
                        if (!(dtRequest.DefaultView[e.RowIndex][strCountColumn] == DBNull.Value)) 
                        {
                            if (Convert.ToInt32(dtRequest.DefaultView[e.RowIndex][strCountColumn]) > 0)
                            {
                                clrBackColor = this.BackColor;
                            }
                        }
                    }
                    //
                    grd_Request.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = clrBackColor;
                    grd_Request.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = false;
                }
                else
                {
                    clrBackColor = Variables.gclrGridBackColor;
                    //
                    if (grd_Request.Columns.Contains("COUNTRYID"))
                    {
                        if (!(dtRequest.DefaultView[e.RowIndex][strCountColumn] == DBNull.Value))
                        {
                            if (Convert.ToInt32(dtRequest.DefaultView[e.RowIndex][strCountColumn]) > 0)
                            {
                                clrBackColor = this.BackColor;
                            }
                        }
                    }
                    //
                    grd_Request.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = clrBackColor;
                    grd_Request.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Paints every search result cell with the grid back color and makes it read-only; rows
        /// are taken into the order only through btn_CORouterToChoose_Click.
        /// </summary>
        public void grd_ItemRouter_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                Boolean blnReadOnly = true;
                if (blnReadOnly)
                {
                    grd_ItemRouter.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Variables.gclrGridBackColor;
                    grd_ItemRouter.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                }
                else
                {
                    grd_ItemRouter.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.White;
                    grd_ItemRouter.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = false;
                }
            }
        }
        /// <summary>
        /// In the chosen-router grid only NEWPRICE and ITEMROUTERREMARK become editable, and only
        /// while btn_Save is enabled; every other cell is read-only in the grid back color.
        /// </summary>
        public void grd_RouterS_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                Boolean blnReadOnly = true;
                if (btn_Save.Enabled)
                {
                    blnReadOnly = true;
                    if (grd_RouterS.Columns.Contains("NEWPRICE"))
                    {
                        if (e.ColumnIndex == grd_RouterS.Columns["NEWPRICE"].Index)
                        {
                            blnReadOnly = false;
                        }
                        if (e.ColumnIndex == grd_RouterS.Columns["ITEMROUTERREMARK"].Index)
                        {
                            blnReadOnly = false;
                        }
                    }
                }
                if (blnReadOnly)
                {
                    grd_RouterS.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Variables.gclrGridBackColor;
                    grd_RouterS.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                }
                else
                {
                    grd_RouterS.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.White;
                    grd_RouterS.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = false;
                }
            }
        }
        /// <summary>
        /// Same one-based row numbering as the request grid.
        /// </summary>
        private void grd_RouterS_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(grd_RouterS.RowHeadersDefaultCellStyle.ForeColor))
            {
                //行表头显示行号
                string strRowNumber = (e.RowIndex + 1).ToString();
                e.Graphics.DrawString(strRowNumber, (e.InheritedRowStyle.Font ?? ((Control)sender).Font), b, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 5);
            }
        }

        /// <summary>
        /// Column 0 deletes the chosen router through the view, then the counts are recalculated.
        /// </summary>
        private void grd_RouterS_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!btn_Save.Enabled) return;
            if (e.ColumnIndex < 0) return;
            if (e.RowIndex < 0) return;
            if (grd_RouterS[e.ColumnIndex, e.RowIndex].Value == null) return;
            if (e.ColumnIndex != 0) return;
            //
            dtRouterSBS.SuspendBinding();
            if (!(dtRouterS.DefaultView.Count < 1))
            {
                // Once Mono is done with the click: it reads the clicked cell again after this handler.
                BeginInvoke(new Action<int>(dtRouterS.DefaultView.Delete), e.RowIndex);
            }
            dtRouterSBS.ResumeBinding();
            // Posted after the delete, and posted calls run in order, so the recount sees the
            // router already deleted.
            BeginInvoke(new MethodInvoker(LoadFindRouterS));
        }
        //选用 从置物车选路由
        private void btn_CORouterAddFmGlover_Click(object sender, EventArgs e)
        {
            //
            String strGloveCarName = "";
            // The chooser is opened without letting the user create a car; an empty returned name
            // cancels the import.
            FrmGloveCarChoose frm = new FrmGloveCarChoose();
            frm.IOAllowNewCar = false;
            frm.ShowDialog();
            strGloveCarName = frm.IOGloveCarName;
            if (strGloveCarName.Length == 0) return;
            //
            String strSql = "";
            // Takes every router column for the routers held in the named glove car that belong to
            // the current user.
            strSql = " Select ITEMROUTERMASTER.* ";
            strSql = strSql + " From ITEMROUTERMASTER";
            strSql = strSql + " Inner Join  GLOVECARORDER";
            strSql = strSql + " On ITEMROUTERMASTER.ITEMROUTERID=GLOVECARORDER.ITEMROUTERID";
            strSql = strSql + " Where GLOVECARORDER.GLOVECARNAME=" + DBHelper.FormatString( strGloveCarName);
            strSql = strSql + " And GLOVECARORDER.OPERATORBY=" + DBHelper.FormatString( DORLAVEX.Variables.gstrUserID);
            //
            DataTable dtGloveCarOrder = CommonProject.GetTableByConnectString(strSql);
            //
            dtRouterSBS.SuspendBinding();
            // Binding is suspended for the whole merge, and DoEvents lets the grid settle before
            // many rows change.
            Application.DoEvents();
            Int32 intFind = -1;
            //
            for (int i = 0; i < dtGloveCarOrder.Rows.Count; i++)
            {
                intFind = -1;
                // Looks for a live chosen row with the same ITEMROUTERID; if several match, the
                // last one found is updated.
                for (int j = 0; j < dtRouterS.Rows.Count; j++)
                {
                    switch (dtRouterS.Rows[j].RowState)
                    {
                        case DataRowState.Unchanged:
                        case DataRowState.Added:
                        case DataRowState.Modified:
                            if (dtRouterS.Rows[j]["ITEMROUTERID"].ToString() == dtGloveCarOrder.Rows[i]["ITEMROUTERID"].ToString())
                            {
                                intFind = j;
                            }
                            break;
                        default:
                            break;
                    }
                }
                DataRow dr;
                if (intFind < 0)
                {
                    // A new chosen row gets the order key, then each column both tables share by
                    // name, so columns only in ITEMROUTERMASTER are dropped.
                    dr = dtRouterS.NewRow();
                    dr["ORDERID"] = strOrderID;
                    //
                    for (int j = 0; j < dtGloveCarOrder.Columns.Count; j++)
                    {
                        if (dtRouterS.Columns.Contains(dtGloveCarOrder.Columns[j].ColumnName))
                        {
                            dr[dtGloveCarOrder.Columns[j].ColumnName] = dtGloveCarOrder.Rows[i][dtGloveCarOrder.Columns[j].ColumnName];
                        }
                    }
                    //
                    dtRouterS.Rows.Add(dr);
                }
                else
                {
                    // An existing row is overwritten with the router's current values, which also
                    // replaces its PRICE.
                    for (int j = 0; j < dtGloveCarOrder.Columns.Count; j++)
                    {
                        if (dtRouterS.Columns.Contains(dtGloveCarOrder.Columns[j].ColumnName))
                        {
                            dtRouterS.Rows[intFind][dtGloveCarOrder.Columns[j].ColumnName] = dtGloveCarOrder.Rows[i][dtGloveCarOrder.Columns[j].ColumnName];
                        }
                    }
                }
            }
            //
            dtRouterSBS.ResumeBinding();
            Application.DoEvents();
            // Moves the current cell to the last grid row; the request counts are not recalculated
            // here.
            if (grd_RouterS.RowCount > 0) grd_RouterS.CurrentCell = grd_RouterS[0, grd_RouterS.RowCount - 1];
        }
        //增加当前需求选用路由
        private void btn_CORouterToChoose_Click(object sender, EventArgs e)
        {
            try
            {
                // Checked because the double-click handler calls this method directly, which would
                // bypass a disabled button.
                if (!btn_CORouterToChoose.Enabled)
                {
                    return;
                }
                if (grd_ItemRouter.RowCount == 0)
                {
                    return;
                }
                // The current cell's row index is used as an index into dtItemRouter.DefaultView,
                // so the grid must be bound to that view.
                Int32 selectRow =grd_ItemRouter.CurrentCell.RowIndex ;
                String strItemRouterID = dtItemRouter.DefaultView[selectRow]["ITEMROUTERID"].ToString ();
                Int32 intFind = -1;
                // Same merge rule as the other add paths: update the live row with this
                // ITEMROUTERID, or add one.
                for (int i = 0; i < dtRouterS.Rows.Count; i++)
                {
                    switch (dtRouterS.Rows[i].RowState)
                    {
                        case DataRowState.Unchanged:
                        case DataRowState.Added:
                        case DataRowState.Modified:
                            if (dtRouterS.Rows[i]["ITEMROUTERID"].ToString() == strItemRouterID)
                            { 
                                intFind = i;
                            }
                            break;
                        default:
                            break;
                    }
                }
                DataRow dr;
                if (intFind < 0)
                {
                    dr = dtRouterS.NewRow();
                    dr["ORDERID"] = strOrderID;
                    //
                    for (int j = 0; j < dtItemRouter.Columns.Count; j++)
                    {
                        if (dtRouterS.Columns.Contains(dtItemRouter.Columns[j].ColumnName))
                        {
                            dr[dtItemRouter.Columns[j].ColumnName] = dtItemRouter.DefaultView[selectRow][dtItemRouter.Columns[j].ColumnName];
                        }
                    }
                    //
                    dtRouterS.Rows.Add(dr);
                }
                else
                {
                    for (int j = 0; j < dtItemRouter.Columns.Count; j++)
                    {
                        if (dtRouterS.Columns.Contains(dtItemRouter.Columns[j].ColumnName))
                        {
                            dtRouterS.Rows[intFind][dtItemRouter.Columns[j].ColumnName] = dtItemRouter.DefaultView[selectRow][dtItemRouter.Columns[j].ColumnName];
                        }
                    }
                }
                //
                LoadFindRouterS();
                // The counts were recalculated just above, so the request row for this country is
                // already shaded when OK appears.
                System.Windows.Forms.MessageBox.Show("OK", btn_CORouterToChoose.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (System.Exception eI)
            {
                System.Windows.Forms.MessageBox.Show(eI.Message, btn_CORouterToChoose.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //清除需求
        private void btn_CORequestClear_Click(object sender, EventArgs e)
        {
            try
            {
                //用户需求清除
                do
                {
                    // Deleting through the view marks loaded rows Deleted and removes added ones;
                    // both leave the view, so its count drops each pass and the loop ends.
                    if (dtRequest.DefaultView.Count > 0) dtRequest.DefaultView.Delete(0);
                } while (dtRequest.DefaultView.Count > 0);
            }
            catch (System.Exception eI)
            {
                System.Windows.Forms.MessageBox.Show(eI.Message,btn_CORequestClear.Text , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //清除当前路由并自动搜索最低价路由
        private void btn_CORouterAddFmAuto_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled and its caption saved in Tag, because the caption shows
                // progress during the run.
                btn_CORouterAddFmAuto.Enabled = false;
                btn_CORouterAddFmAuto.Tag = btn_CORouterAddFmAuto.Text;
                // Unchecking the country filter clears the RowFilter through the CheckedChanged
                // handler, so routers of every country can be seen after the rebuild.
                chk_CountryIDAbout.Checked = false;
                String strCountryID = "";
                String strTeleCode = "";
                String strItemClearTypeID = "";
                decimal decPrice = new decimal(0);
                //
                do
                {
                    // The filter is cleared on each pass so hidden rows are deleted as well; the
                    // whole chosen list is rebuilt from scratch.
                    dtRouterS.DefaultView.RowFilter = "";
                    if (dtRouterS.DefaultView.Count > 0) dtRouterS.DefaultView.Delete(0);
                } while (dtRouterS.DefaultView.Count > 0);
                DataTable dtItemRouter;
                Int32 intFind = -1;
                dtRouterSBS.SuspendBinding();
                // Runs one search per request in view order; with three requests and num_Top at 2
                // it can add up to six routers, fewer when requests share a router.
                for (int i = 0; i < dtRequest.DefaultView.Count; i++)
                {
                    // Shows progress such as 2/3, and DoEvents repaints the caption while the loop
                    // keeps the UI thread busy.
                    btn_CORouterAddFmAuto.Text = (i + 1).ToString() + "/" + dtRequest.DefaultView.Count.ToString();
                    Application.DoEvents();
                    decPrice = new decimal(0);
                    //
                    strCountryID = dtRequest.DefaultView[i]["COUNTRYID"].ToString();
                    strTeleCode = dtRequest.DefaultView[i]["TELECODE"].ToString();
                    strItemClearTypeID = dtRequest.DefaultView[i]["ITEMCLEARTYPEID"].ToString();
                    if (!(dtRequest.DefaultView[i]["PRICE"] == DBNull.Value))
                        decPrice = CommonProject.CheckPriceFirst( dtRequest.DefaultView [i] ["PRICE"].ToString ());
                    //
                    dtItemRouter = LoadDataRelationItemRouter(strCountryID, strTeleCode, strItemClearTypeID , decPrice);
                    // Each returned router is merged by ITEMROUTERID, so a router found for two
                    // requests is stored once, with the values of the later match.
                    intFind = -1;
                    for (int j = 0; j < dtItemRouter.Rows.Count; j++)
                    {
                        intFind = -1;
                        for (int k = 0; k < dtRouterS.Rows.Count; k++)
                        {
                            switch (dtRouterS.Rows[k].RowState)
                            {
                                case DataRowState.Unchanged:
                                case DataRowState.Added:
                                case DataRowState.Modified:
                                    if (dtRouterS.Rows[k]["ITEMROUTERID"].ToString() == dtItemRouter.Rows[j]["ITEMROUTERID"].ToString())
                                    {
                                        intFind = k;
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                        DataRow dr;
                        if (intFind < 0)
                        {
                            dr = dtRouterS.NewRow();
                            dr["ORDERID"] = strOrderID;
                            //
                            for (int k = 0; k < dtItemRouter.Columns.Count; k++)
                            {
                                if (dtRouterS.Columns.Contains(dtItemRouter.Columns[k].ColumnName))
                                {
                                    dr[dtItemRouter.Columns[k].ColumnName] = dtItemRouter.Rows[j][dtItemRouter.Columns[k].ColumnName];
                                }
                            }
                            //
                            dtRouterS.Rows.Add(dr);
                        }
                        else
                        {
                            for (int k = 0; k < dtItemRouter.Columns.Count; k++)
                            {
                                if (dtRouterS.Columns.Contains(dtItemRouter.Columns[k].ColumnName))
                                {
                                    dtRouterS.Rows[intFind][dtItemRouter.Columns[k].ColumnName] = dtItemRouter.Rows[j][dtItemRouter.Columns[k].ColumnName];
                                }
                            }
                        }
                    }
                    //
                }
                //
                dtRouterSBS.ResumeBinding();
                //
                btn_CORouterAddFmAuto.Text = (btn_CORouterAddFmAuto.Tag.ToString());
                // Caption and enabled state are restored only after the loop ends normally.
                btn_CORouterAddFmAuto.Enabled = true;
                Application.DoEvents();
                LoadFindRouterS();
            }
            catch (System.Exception eI)
            {

                System.Windows.Forms.MessageBox.Show(eI.Message, btn_CORouterAddFmAuto.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Returns up to num_Top routers for one request, cheapest first. Unlike
        /// LoadDataRelationRouter, it compares TELECODE for equality and skips the code, clear type
        /// and price conditions when their value is empty or the price is 0.
        /// </summary>
        public DataTable LoadDataRelationItemRouter(String strCountryID, String strTeleCode, String strItemClearTypeID, decimal decPrice)
        {
            //
            DataTable dtResult;
            string strSqlFilterString = "";
            // The country condition is always included and supplies the Where the other conditions
            // append to.
            strSqlFilterString = strSqlFilterString + " Where ITEMROUTERMASTER.COUNTRYID= " + DBHelper.FormatString( strCountryID);
            if (chk_TeleCode.Checked && strTeleCode.Length > 0) 
            { 
                strSqlFilterString = strSqlFilterString + " And (ITEMROUTERMASTER.TELECODE= " + DBHelper.FormatString( strTeleCode);
                strSqlFilterString = strSqlFilterString + " or ITEMROUTERMASTER.NETOPERATORID Like " + DBHelper.FormatLikeString("ALL") + ") ";
            }
            //
            if (chk_ItemClearTypeID.Checked && strItemClearTypeID.Length > 0)
                strSqlFilterString = strSqlFilterString + " And ITEMROUTERMASTER.ITEMCLEARTYPEID= " + DBHelper.FormatString( strItemClearTypeID);
            //
            if (chk_Price.Checked && decPrice > new decimal(0) )
                strSqlFilterString = strSqlFilterString + " And ITEMROUTERMASTER.PRICE < " + DBHelper.FormatString( decPrice.ToString("0.0000", System.Globalization.CultureInfo.InvariantCulture));
            // The header price type combo applies here too; its blank row adds no condition.
            if (Common.FormComboBoxGetValue(cmb_ItemPriceTypeID).Length > 0)
            {
                strSqlFilterString = strSqlFilterString + " And ITEMROUTERMASTER.ITEMPRICETYPEID = " + DBHelper.FormatString( Common.FormComboBoxGetValue(cmb_ItemPriceTypeID));
            }
            //
            StringBuilder strSql = new StringBuilder();
            strSql.Remove(0, strSql.Length);
            // The number in num_Top follows Top directly in the SELECT, and ordering by PRICE
            // makes those rows the cheapest ones.
            strSql.Append(" Select  Top " + num_Top.Value.ToString());
            strSql.Append("ITEMROUTERMASTER.ITEMROUTERID , ");
            strSql.Append("ITEMROUTERMASTER.PARTNERID , ");
            strSql.Append("ITEMROUTERMASTER.COUNTRYID , ");
            strSql.Append("ITEMROUTERMASTER.NETOPERATORID , ");
            strSql.Append("ITEMROUTERMASTER.TELECODE , ");
            strSql.Append("ITEMROUTERMASTER.PRICE , ");
            strSql.Append("ITEMROUTERMASTER.ITEMASRRANGEID , ");
            strSql.Append("ITEMROUTERMASTER.ITEMACDRANGEID , ");
            strSql.Append("ITEMROUTERMASTER.LINECOUNT , ");
            strSql.Append("ITEMROUTERMASTER.ITEMCLEARTYPEID , ");
            strSql.Append("ITEMROUTERMASTER.ITEMPRICETYPEID , ");
            strSql.Append("ITEMROUTERMASTER.ITEMLEASEDTYPEID , ");
            strSql.Append("ITEMROUTERMASTER.ITEMSTATUSID , ");
            strSql.Append("ITEMROUTERMASTER.OPERATORBY , ");
            strSql.Append("ITEMROUTERMASTER.ITEMROUTERREMARK , ");
            strSql.Append("ITEMROUTERMASTER.LASTUPDATEDDATE");
            strSql.Append(" From ITEMROUTERMASTER");
            strSql.Append(strSqlFilterString);
            strSql.Append(" Order By ");
            strSql.Append("ITEMROUTERMASTER.PRICE");
            dtResult = CommonProject.GetTableByConnectString(strSql.ToString());
            return dtResult;
        }

        /// <summary>
        /// Deletes only the routers the current view shows, so with the country filter on, routers
        /// of other countries remain; then recounts.
        /// </summary>
        private void btn_CORouterClearShow_Click(object sender, EventArgs e)
        {
            try
            {
                do{
                    if (dtRouterS.DefaultView.Count > 0) dtRouterS.DefaultView.Delete(0);
                } while (dtRouterS.DefaultView.Count > 0);
                LoadFindRouterS();
            }
            catch (System.Exception eI)
            {

                System.Windows.Forms.MessageBox.Show(eI.Message, btn_CORouterClearShow.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets NEWPRICE for each live chosen router from its PRICE text and the percentage box;
        /// Deleted rows are skipped.
        /// </summary>
        private void btn_NewPriceUpPercent_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < dtRouterS.Rows.Count; i++)
                {
                    switch (dtRouterS.Rows[i].RowState)
                    {
                        case DataRowState.Unchanged:
                        case DataRowState.Added:
                        case DataRowState.Modified:
                        // A DBNull PRICE is replaced by an empty string in the row before it is
                        // parsed.
                        if (dtRouterS.Rows[i]["PRICE"] == DBNull.Value) dtRouterS.Rows[i]["PRICE"] = "";
                        decimal oldPrice = CommonProject.CheckPriceFirst(dtRouterS.Rows[i]["PRICE"].ToString());
                        // Example: if CheckPriceFirst returns 0.02 and the box holds 5, the markup
                        // is 0.02 × 5 / 100 = 0.001, rounded to four places with banker's
                        // rounding, so NEWPRICE is 0.021.
                        dtRouterS.Rows[i]["NEWPRICE"] = oldPrice + Math.Round(oldPrice * num_NewPriceUpPercent.Value / 100, 4);
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (System.Exception eI)
            {
                System.Windows.Forms.MessageBox.Show(eI.Message, btn_NewPriceUpPercent.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each filter change reruns the search for the current request row; the cached WHERE
        /// clause in grd_ItemRouter.Tag keeps it from querying when the clause did not change.
        /// </summary>
        private void chk_CountryIDFilter_CheckedChanged(object sender, EventArgs e)
        {
            LoadDataRelationRouter(-1);
        }
        private void chk_TeleCodeFilter_CheckedChanged(object sender, EventArgs e)
        {
            LoadDataRelationRouter(-1);
        }
        private void chk_ItemClearTypeIDFilter_CheckedChanged(object sender, EventArgs e)
        {
            LoadDataRelationRouter(-1);
        }

        /// <summary>
        /// Checking runs the search; unchecking hides the panel and invalidates the cached clause.
        /// </summary>
        private void chk_ShowItemRouter_CheckedChanged(object sender, EventArgs e)
        {
            LoadDataRelationRouter(-1);
        }

        private void chk_CountryID_CheckedChanged(object sender, EventArgs e)
        {
            LoadDataRelationRouter(-1);
        }

        private void chk_Price_CheckedChanged(object sender, EventArgs e)
        {
            LoadDataRelationRouter(-1);
        }

        private void chk_TeleCode_CheckedChanged(object sender, EventArgs e)
        {
            LoadDataRelationRouter(-1);
        }

        private void chk_ItemClearTypeID_CheckedChanged(object sender, EventArgs e)
        {
            LoadDataRelationRouter(-1);
        }


        /// <summary>
        /// Hides or shows all three button panels together, giving the grids the full width.
        /// </summary>
        private void chk_HideOperate_CheckedChanged(object sender, EventArgs e)
        {
            pnl_Button1.Visible = !chk_HideOperate.Checked;
            pnl_Button2.Visible = !chk_HideOperate.Checked;
            pnl_Button3.Visible = !chk_HideOperate.Checked;
        }

        private void grd_ItemRouter_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click takes the selected search result into the order, the same as pressing
            // the button.
            btn_CORouterToChoose_Click(null, null);
        }

        private void btn_PartnerSearch_Click(object sender, EventArgs e)
        {
            // Looks up the partner from the typed text and fills the name box, whose Tag
            // UserDefine_SaveData reads as the partner id; the input is then cleared.
            CommonProject.TextBoxPartnerInput(txt_PartnerInput.Text, txt_PartnerShortName);
            txt_PartnerInput.Text = "";
        }

        private void txt_PartnerInput_KeyDown(object sender, KeyEventArgs e)
        {
           // Enter runs the lookup only while the input box is enabled and writable, so read mode
           // cannot change the partner this way.
           if (e.KeyCode == Keys.Enter && txt_PartnerInput.Enabled && !txt_PartnerInput.ReadOnly)
            {
                CommonProject.TextBoxPartnerInputEnter(txt_PartnerInput.Text, txt_PartnerShortName);
                txt_PartnerInput.Text = "";
            }
        }
    }
}
