/*
 * Runs a search-and-maintain screen for router records. Filter controls are turned into one SQL
 * query over ITEMROUTERMASTER and its lookup tables, and the result goes into dtDetail, which is
 * bound to grd_Detail through dtDetailBS. LoadData replaces dtDetail on every run, adds a boolean
 * check column for row picking, builds the grid columns only on the first successful run, and
 * restores the sort and current cell on later runs. Button handlers either open the edit dialog
 * and then reload, or collect the IDs of checked rows with GetChooseItem and pass them to a
 * business object. Load must fill the combo lists and date defaults before the first search reads
 * them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DORLAVEX.DAL;

namespace DORLAVEX.BusinessForm
{
    /// <summary>
    /// 路由资料
    /// </summary>
    public class FrmItemRouterForm : Form
    {
        private System.ComponentModel.IContainer components = null;

        private Panel panel1;
        public Label lbl_FormName;
        private Button btn_Search;
        private DataGridView grd_Detail;
        private Label lbl_CountryID;
        private Label Lbl_Price;
        private Label Lbl_TeleCode;
        private TextBox Txt_TeleCode;
        private Label label1;
        private NumericUpDown num_PriceTo;
        private NumericUpDown num_PriceFm;
        private Button btn_ClearCondition;
        private Label lbl_LastUpdatedDate;
        private DateTimePicker dat_LastUpdatedDateTo;
        private DateTimePicker dat_LastUpdatedDateFm;
        private ComboBox cmb_ItemClearTypeID;
        private Label lbl_ItemClearTypeID;
        private ComboBox cmb_ItemLeasedTypeID;
        private ComboBox cmb_ItemPriceTypeID;
        private Label lbl_ItemtPriceTypeID;
        private Label lbl_ItemLeasedTypeID;
        private Label lbl_ItemASRRangeID;
        private ComboBox cmb_ItemACDRangeID;
        private ComboBox cmb_ItemASRRangeID;
        private Label lbl_ItemACDRangeID;
        private Label lbl_NetOperatorID;
        private TextBox txt_NetOperatorID;
        private Button btn_PartnerSearch;
        private Label lbl_PartnerName;
        private TextBox txt_PartnerShortName;
        private Label lbl_OperatorBy;
        private ComboBox cmb_OperatorBy;
        private ComboBox cmb_ItemStatusID;
        private Label lbl_ItemStatusID;
        private Button btn_Exit;
        private Button btn_Add;
        private Button btn_Edit;
        private Button btn_CopyToAdd;
        private Button btn_GloveCarAddItem;
        private Button btn_AddAttention;
        private Panel pnl_Choose;
        private Label lbl_Gridinfo;
        private Button btn_CheckNo;
        private Button btn_CheckUndo;
        private Button btn_Check;
        private Label lbl_space;
        private Panel pnl_Bottom;
        private Button btn_Delete;
        private Button btn_DeleteAttention;
        private Button btn_ExportExcel;
        private Panel pnl_Search;
        private CheckBox chk_HideSearch;
        private CheckBox chk_HideOperate;
        private CheckBox chk_TeleCodeNetCheck;
        private Button btn_CountrySearch;
        private TextBox txt_CountryName;
        private NumericUpDown num_TopPrice;
        private Label lbl_TopPrice;
        private TextBox txt_CountryInput;
        private TextBox txt_PartnerInput;

        /// <summary>
        /// Result of the latest query. LoadData assigns a new table object each run, so handlers
        /// reach rows through dtDetail.DefaultView, whose row order is the order the grid shows.
        /// </summary>
        private DataTable dtDetail = new DataTable();
        /// <summary>
        /// The grid is bound to this binding source, not to the table, so a new dtDetail can be
        /// swapped in by resetting DataSource without rebuilding the grid columns.
        /// </summary>
        BindingSource dtDetailBS = new BindingSource();

        /// <summary>
        /// Scratch state shared by the delete, glove car and attention handlers: the last business
        /// call's message and whether it succeeded. Each handler resets both before its call.
        /// </summary>
        private string strSystemMessage = "";
        private Boolean blnExcuteSuccess = false;
        /// <summary>
        /// True until a run of LoadData has built the grid columns; LoadData clears it at the end
        /// of that build.
        /// </summary>
        private Boolean blnLoadFirst = true;

        /// <summary>
        /// Column name used both for the boolean column LoadData adds to each result table and for
        /// the grid's check-box column. The select buttons, SummaryToLable, GetChooseItem and the
        /// export all key on it.
        /// </summary>
        private string cnsColumnCheck = "CheckColumn";

        public FrmItemRouterForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. The form adds grd_Detail, pnl_Search, pnl_Bottom and panel1 in
        /// that order; WinForms docks from the last-added control first, so panel1 takes the top,
        /// pnl_Bottom the bottom, pnl_Search the top below panel1, and the Fill grid gets what is
        /// left. Changing that order changes the layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.chk_HideOperate = new CheckBox();
            this.chk_HideSearch = new CheckBox();
            this.lbl_FormName = new Label();
            this.cmb_ItemStatusID = new ComboBox();
            this.lbl_ItemStatusID = new Label();
            this.lbl_OperatorBy = new Label();
            this.cmb_OperatorBy = new ComboBox();
            this.btn_PartnerSearch = new Button();
            this.lbl_PartnerName = new Label();
            this.txt_PartnerShortName = new TextBox();
            this.lbl_NetOperatorID = new Label();
            this.txt_NetOperatorID = new TextBox();
            this.cmb_ItemLeasedTypeID = new ComboBox();
            this.cmb_ItemPriceTypeID = new ComboBox();
            this.lbl_ItemtPriceTypeID = new Label();
            this.lbl_ItemLeasedTypeID = new Label();
            this.lbl_ItemASRRangeID = new Label();
            this.cmb_ItemACDRangeID = new ComboBox();
            this.cmb_ItemASRRangeID = new ComboBox();
            this.lbl_ItemACDRangeID = new Label();
            this.cmb_ItemClearTypeID = new ComboBox();
            this.lbl_ItemClearTypeID = new Label();
            this.lbl_LastUpdatedDate = new Label();
            this.dat_LastUpdatedDateTo = new DateTimePicker();
            this.dat_LastUpdatedDateFm = new DateTimePicker();
            this.btn_ClearCondition = new Button();
            this.label1 = new Label();
            this.num_PriceTo = new NumericUpDown();
            this.num_PriceFm = new NumericUpDown();
            this.Lbl_Price = new Label();
            this.Lbl_TeleCode = new Label();
            this.Txt_TeleCode = new TextBox();
            this.lbl_CountryID = new Label();
            this.btn_Search = new Button();
            this.grd_Detail = new DataGridView();
            this.btn_Exit = new Button();
            this.btn_Add = new Button();
            this.btn_Edit = new Button();
            this.btn_CopyToAdd = new Button();
            this.btn_GloveCarAddItem = new Button();
            this.btn_AddAttention = new Button();
            this.pnl_Choose = new Panel();
            this.lbl_Gridinfo = new Label();
            this.btn_CheckNo = new Button();
            this.btn_CheckUndo = new Button();
            this.btn_Check = new Button();
            this.lbl_space = new Label();
            this.pnl_Bottom = new Panel();
            this.btn_ExportExcel = new Button();
            this.btn_DeleteAttention = new Button();
            this.btn_Delete = new Button();
            this.pnl_Search = new Panel();
            this.txt_PartnerInput = new TextBox();
            this.txt_CountryInput = new TextBox();
            this.num_TopPrice = new NumericUpDown();
            this.lbl_TopPrice = new Label();
            this.chk_TeleCodeNetCheck = new CheckBox();
            this.btn_CountrySearch = new Button();
            this.txt_CountryName = new TextBox();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.num_PriceTo)).BeginInit();
            ((ISupportInitialize)(this.num_PriceFm)).BeginInit();
            ((ISupportInitialize)(this.grd_Detail)).BeginInit();
            this.pnl_Choose.SuspendLayout();
            this.pnl_Bottom.SuspendLayout();
            this.pnl_Search.SuspendLayout();
            ((ISupportInitialize)(this.num_TopPrice)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chk_HideOperate);
            this.panel1.Controls.Add(this.chk_HideSearch);
            this.panel1.Controls.Add(this.lbl_FormName);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(906, 41);
            this.panel1.TabIndex = 2;
            // 
            // chk_HideOperate
            // 
            this.chk_HideOperate.AutoSize = true;
            this.chk_HideOperate.Location = new Point(157, 12);
            this.chk_HideOperate.Name = "chk_HideOperate";
            this.chk_HideOperate.Size = new Size(72, 16);
            this.chk_HideOperate.TabIndex = 40;
            this.chk_HideOperate.Text = "隐藏操作";
            this.chk_HideOperate.UseVisualStyleBackColor = true;
            this.chk_HideOperate.CheckedChanged += new EventHandler(this.chk_HideOperate_CheckedChanged);
            // 
            // chk_HideSearch
            // 
            this.chk_HideSearch.AutoSize = true;
            this.chk_HideSearch.Location = new Point(12, 12);
            this.chk_HideSearch.Name = "chk_HideSearch";
            this.chk_HideSearch.Size = new Size(72, 16);
            this.chk_HideSearch.TabIndex = 39;
            this.chk_HideSearch.Text = "隐藏条件";
            this.chk_HideSearch.UseVisualStyleBackColor = true;
            this.chk_HideSearch.CheckedChanged += new EventHandler(this.chk_HideSearch_CheckedChanged);
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.BorderStyle = BorderStyle.Fixed3D;
            this.lbl_FormName.Dock = DockStyle.Top;
            this.lbl_FormName.Font = new Font("SimSun", 18F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FormName.ForeColor = Color.Red;
            this.lbl_FormName.Location = new Point(0, 0);
            this.lbl_FormName.Name = "lbl_FormName";
            this.lbl_FormName.Size = new Size(906, 38);
            this.lbl_FormName.TabIndex = 0;
            this.lbl_FormName.Tag = "F";
            this.lbl_FormName.Text = "路由资料管理";
            this.lbl_FormName.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cmb_ItemStatusID
            // 
            this.cmb_ItemStatusID.FormattingEnabled = true;
            this.cmb_ItemStatusID.Location = new Point(621, 135);
            this.cmb_ItemStatusID.Name = "cmb_ItemStatusID";
            this.cmb_ItemStatusID.Size = new Size(114, 20);
            this.cmb_ItemStatusID.TabIndex = 37;
            // 
            // lbl_ItemStatusID
            // 
            this.lbl_ItemStatusID.AutoSize = true;
            this.lbl_ItemStatusID.Location = new Point(516, 138);
            this.lbl_ItemStatusID.Name = "lbl_ItemStatusID";
            this.lbl_ItemStatusID.Size = new Size(53, 12);
            this.lbl_ItemStatusID.TabIndex = 36;
            this.lbl_ItemStatusID.Text = "线路状态";
            // 
            // lbl_OperatorBy
            // 
            this.lbl_OperatorBy.AutoSize = true;
            this.lbl_OperatorBy.Location = new Point(9, 67);
            this.lbl_OperatorBy.Name = "lbl_OperatorBy";
            this.lbl_OperatorBy.Size = new Size(41, 12);
            this.lbl_OperatorBy.TabIndex = 35;
            this.lbl_OperatorBy.Text = "业务员";
            // 
            // cmb_OperatorBy
            // 
            this.cmb_OperatorBy.FormattingEnabled = true;
            this.cmb_OperatorBy.Location = new Point(107, 60);
            this.cmb_OperatorBy.Name = "cmb_OperatorBy";
            this.cmb_OperatorBy.Size = new Size(262, 20);
            this.cmb_OperatorBy.TabIndex = 34;
            // 
            // btn_PartnerSearch
            // 
            this.btn_PartnerSearch.Location = new Point(199, 6);
            this.btn_PartnerSearch.Name = "btn_PartnerSearch";
            this.btn_PartnerSearch.Size = new Size(63, 24);
            this.btn_PartnerSearch.TabIndex = 33;
            this.btn_PartnerSearch.Text = "查找";
            this.btn_PartnerSearch.UseVisualStyleBackColor = true;
            this.btn_PartnerSearch.Click += new EventHandler(this.btn_PartnerSearch_Click);
            // 
            // lbl_PartnerName
            // 
            this.lbl_PartnerName.AutoSize = true;
            this.lbl_PartnerName.Location = new Point(9, 19);
            this.lbl_PartnerName.Name = "lbl_PartnerName";
            this.lbl_PartnerName.Size = new Size(53, 12);
            this.lbl_PartnerName.TabIndex = 31;
            this.lbl_PartnerName.Tag = "k";
            this.lbl_PartnerName.Text = "拍挡名称";
            this.lbl_PartnerName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_PartnerShortName
            // 
            this.txt_PartnerShortName.Location = new Point(265, 10);
            this.txt_PartnerShortName.Margin = new Padding(0);
            this.txt_PartnerShortName.MaxLength = 100;
            this.txt_PartnerShortName.Name = "txt_PartnerShortName";
            this.txt_PartnerShortName.ReadOnly = true;
            this.txt_PartnerShortName.Size = new Size(229, 21);
            this.txt_PartnerShortName.TabIndex = 32;
            this.txt_PartnerShortName.Tag = "";
            // 
            // lbl_NetOperatorID
            // 
            this.lbl_NetOperatorID.AutoSize = true;
            this.lbl_NetOperatorID.Location = new Point(9, 115);
            this.lbl_NetOperatorID.Margin = new Padding(0);
            this.lbl_NetOperatorID.Name = "lbl_NetOperatorID";
            this.lbl_NetOperatorID.Size = new Size(41, 12);
            this.lbl_NetOperatorID.TabIndex = 8;
            this.lbl_NetOperatorID.Tag = "n";
            this.lbl_NetOperatorID.Text = "运营商";
            this.lbl_NetOperatorID.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_NetOperatorID
            // 
            this.txt_NetOperatorID.Location = new Point(107, 109);
            this.txt_NetOperatorID.Margin = new Padding(0);
            this.txt_NetOperatorID.MaxLength = 50;
            this.txt_NetOperatorID.Name = "txt_NetOperatorID";
            this.txt_NetOperatorID.Size = new Size(122, 21);
            this.txt_NetOperatorID.TabIndex = 9;
            this.txt_NetOperatorID.Tag = "n";
            // 
            // cmb_ItemLeasedTypeID
            // 
            this.cmb_ItemLeasedTypeID.FormattingEnabled = true;
            this.cmb_ItemLeasedTypeID.Location = new Point(621, 112);
            this.cmb_ItemLeasedTypeID.Name = "cmb_ItemLeasedTypeID";
            this.cmb_ItemLeasedTypeID.Size = new Size(114, 20);
            this.cmb_ItemLeasedTypeID.TabIndex = 26;
            // 
            // cmb_ItemPriceTypeID
            // 
            this.cmb_ItemPriceTypeID.FormattingEnabled = true;
            this.cmb_ItemPriceTypeID.Location = new Point(621, 158);
            this.cmb_ItemPriceTypeID.Name = "cmb_ItemPriceTypeID";
            this.cmb_ItemPriceTypeID.Size = new Size(114, 20);
            this.cmb_ItemPriceTypeID.TabIndex = 24;
            // 
            // lbl_ItemtPriceTypeID
            // 
            this.lbl_ItemtPriceTypeID.AutoSize = true;
            this.lbl_ItemtPriceTypeID.Location = new Point(516, 161);
            this.lbl_ItemtPriceTypeID.Name = "lbl_ItemtPriceTypeID";
            this.lbl_ItemtPriceTypeID.Size = new Size(53, 12);
            this.lbl_ItemtPriceTypeID.TabIndex = 23;
            this.lbl_ItemtPriceTypeID.Text = "报价方式";
            // 
            // lbl_ItemLeasedTypeID
            // 
            this.lbl_ItemLeasedTypeID.AutoSize = true;
            this.lbl_ItemLeasedTypeID.Location = new Point(516, 115);
            this.lbl_ItemLeasedTypeID.Name = "lbl_ItemLeasedTypeID";
            this.lbl_ItemLeasedTypeID.Size = new Size(65, 12);
            this.lbl_ItemLeasedTypeID.TabIndex = 25;
            this.lbl_ItemLeasedTypeID.Text = "专线 / A-Z";
            // 
            // lbl_ItemASRRangeID
            // 
            this.lbl_ItemASRRangeID.AutoSize = true;
            this.lbl_ItemASRRangeID.Location = new Point(516, 69);
            this.lbl_ItemASRRangeID.Name = "lbl_ItemASRRangeID";
            this.lbl_ItemASRRangeID.Size = new Size(23, 12);
            this.lbl_ItemASRRangeID.TabIndex = 19;
            this.lbl_ItemASRRangeID.Text = "ASR";
            // 
            // cmb_ItemACDRangeID
            // 
            this.cmb_ItemACDRangeID.FormattingEnabled = true;
            this.cmb_ItemACDRangeID.Location = new Point(621, 89);
            this.cmb_ItemACDRangeID.Name = "cmb_ItemACDRangeID";
            this.cmb_ItemACDRangeID.Size = new Size(114, 20);
            this.cmb_ItemACDRangeID.TabIndex = 22;
            // 
            // cmb_ItemASRRangeID
            // 
            this.cmb_ItemASRRangeID.FormattingEnabled = true;
            this.cmb_ItemASRRangeID.Location = new Point(621, 66);
            this.cmb_ItemASRRangeID.Name = "cmb_ItemASRRangeID";
            this.cmb_ItemASRRangeID.Size = new Size(114, 20);
            this.cmb_ItemASRRangeID.TabIndex = 20;
            // 
            // lbl_ItemACDRangeID
            // 
            this.lbl_ItemACDRangeID.AutoSize = true;
            this.lbl_ItemACDRangeID.Location = new Point(516, 92);
            this.lbl_ItemACDRangeID.Name = "lbl_ItemACDRangeID";
            this.lbl_ItemACDRangeID.Size = new Size(23, 12);
            this.lbl_ItemACDRangeID.TabIndex = 21;
            this.lbl_ItemACDRangeID.Text = "ACD";
            // 
            // cmb_ItemClearTypeID
            // 
            this.cmb_ItemClearTypeID.FormattingEnabled = true;
            this.cmb_ItemClearTypeID.Location = new Point(621, 43);
            this.cmb_ItemClearTypeID.Name = "cmb_ItemClearTypeID";
            this.cmb_ItemClearTypeID.Size = new Size(114, 20);
            this.cmb_ItemClearTypeID.TabIndex = 18;
            // 
            // lbl_ItemClearTypeID
            // 
            this.lbl_ItemClearTypeID.AutoSize = true;
            this.lbl_ItemClearTypeID.Location = new Point(516, 46);
            this.lbl_ItemClearTypeID.Name = "lbl_ItemClearTypeID";
            this.lbl_ItemClearTypeID.Size = new Size(71, 12);
            this.lbl_ItemClearTypeID.TabIndex = 17;
            this.lbl_ItemClearTypeID.Text = "透传/不透传";
            // 
            // lbl_LastUpdatedDate
            // 
            this.lbl_LastUpdatedDate.AutoSize = true;
            this.lbl_LastUpdatedDate.Location = new Point(9, 168);
            this.lbl_LastUpdatedDate.Margin = new Padding(0);
            this.lbl_LastUpdatedDate.Name = "lbl_LastUpdatedDate";
            this.lbl_LastUpdatedDate.Size = new Size(77, 12);
            this.lbl_LastUpdatedDate.TabIndex = 14;
            this.lbl_LastUpdatedDate.Tag = "";
            this.lbl_LastUpdatedDate.Text = "最新更新日期";
            this.lbl_LastUpdatedDate.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dat_LastUpdatedDateTo
            // 
            this.dat_LastUpdatedDateTo.Location = new Point(261, 159);
            this.dat_LastUpdatedDateTo.Name = "dat_LastUpdatedDateTo";
            this.dat_LastUpdatedDateTo.ShowCheckBox = true;
            this.dat_LastUpdatedDateTo.Size = new Size(124, 21);
            this.dat_LastUpdatedDateTo.TabIndex = 16;
            // 
            // dat_LastUpdatedDateFm
            // 
            this.dat_LastUpdatedDateFm.Location = new Point(107, 159);
            this.dat_LastUpdatedDateFm.Name = "dat_LastUpdatedDateFm";
            this.dat_LastUpdatedDateFm.ShowCheckBox = true;
            this.dat_LastUpdatedDateFm.Size = new Size(124, 21);
            this.dat_LastUpdatedDateFm.TabIndex = 15;
            // 
            // btn_ClearCondition
            // 
            this.btn_ClearCondition.Location = new Point(753, 78);
            this.btn_ClearCondition.Name = "btn_ClearCondition";
            this.btn_ClearCondition.Size = new Size(119, 41);
            this.btn_ClearCondition.TabIndex = 29;
            this.btn_ClearCondition.Text = "清除条件";
            this.btn_ClearCondition.UseVisualStyleBackColor = true;
            this.btn_ClearCondition.Click += new EventHandler(this.btn_ClearCondition_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(232, 143);
            this.label1.Margin = new Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(17, 12);
            this.label1.TabIndex = 12;
            this.label1.Tag = "";
            this.label1.Text = "To";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // num_PriceTo
            // 
            this.num_PriceTo.DecimalPlaces = 4;
            this.num_PriceTo.Location = new Point(261, 134);
            this.num_PriceTo.Maximum = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.num_PriceTo.Name = "num_PriceTo";
            this.num_PriceTo.Size = new Size(124, 21);
            this.num_PriceTo.TabIndex = 13;
            this.num_PriceTo.TextAlign = HorizontalAlignment.Right;
            // 
            // num_PriceFm
            // 
            this.num_PriceFm.DecimalPlaces = 4;
            this.num_PriceFm.Location = new Point(107, 134);
            this.num_PriceFm.Maximum = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.num_PriceFm.Name = "num_PriceFm";
            this.num_PriceFm.Size = new Size(122, 21);
            this.num_PriceFm.TabIndex = 11;
            this.num_PriceFm.TextAlign = HorizontalAlignment.Right;
            // 
            // Lbl_Price
            // 
            this.Lbl_Price.AutoSize = true;
            this.Lbl_Price.Location = new Point(9, 143);
            this.Lbl_Price.Margin = new Padding(0);
            this.Lbl_Price.Name = "Lbl_Price";
            this.Lbl_Price.Size = new Size(29, 12);
            this.Lbl_Price.TabIndex = 10;
            this.Lbl_Price.Tag = "";
            this.Lbl_Price.Text = "单价";
            this.Lbl_Price.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Lbl_TeleCode
            // 
            this.Lbl_TeleCode.AutoSize = true;
            this.Lbl_TeleCode.Location = new Point(9, 91);
            this.Lbl_TeleCode.Margin = new Padding(0);
            this.Lbl_TeleCode.Name = "Lbl_TeleCode";
            this.Lbl_TeleCode.Size = new Size(29, 12);
            this.Lbl_TeleCode.TabIndex = 6;
            this.Lbl_TeleCode.Tag = "n";
            this.Lbl_TeleCode.Text = "Code";
            this.Lbl_TeleCode.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Txt_TeleCode
            // 
            this.Txt_TeleCode.Location = new Point(107, 84);
            this.Txt_TeleCode.Margin = new Padding(0);
            this.Txt_TeleCode.MaxLength = 50;
            this.Txt_TeleCode.Name = "Txt_TeleCode";
            this.Txt_TeleCode.Size = new Size(100, 21);
            this.Txt_TeleCode.TabIndex = 7;
            this.Txt_TeleCode.Tag = "n";
            // 
            // lbl_CountryID
            // 
            this.lbl_CountryID.AutoSize = true;
            this.lbl_CountryID.Location = new Point(9, 43);
            this.lbl_CountryID.Name = "lbl_CountryID";
            this.lbl_CountryID.Size = new Size(53, 12);
            this.lbl_CountryID.TabIndex = 4;
            this.lbl_CountryID.Tag = "k";
            this.lbl_CountryID.Text = "国家编号";
            this.lbl_CountryID.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new Point(753, 135);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new Size(119, 41);
            this.btn_Search.TabIndex = 30;
            this.btn_Search.Text = "查询";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new EventHandler(this.btn_Search_Click);
            // 
            // grd_Detail
            // 
            this.grd_Detail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_Detail.Dock = DockStyle.Fill;
            this.grd_Detail.Location = new Point(0, 231);
            this.grd_Detail.Name = "grd_Detail";
            this.grd_Detail.RowTemplate.Height = 23;
            this.grd_Detail.Size = new Size(906, 329);
            this.grd_Detail.TabIndex = 1;
            this.grd_Detail.CellValueChanged += new DataGridViewCellEventHandler(this.grd_Detail_CellValueChanged);
            this.grd_Detail.CellDoubleClick += new DataGridViewCellEventHandler(this.grd_Detail_CellDoubleClick);
            this.grd_Detail.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.grd_Detail_RowPostPaint);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new Point(759, 39);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new Size(119, 41);
            this.btn_Exit.TabIndex = 4;
            this.btn_Exit.Text = "退出";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new EventHandler(this.btn_Exit_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.Location = new Point(12, 39);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new Size(75, 41);
            this.btn_Add.TabIndex = 5;
            this.btn_Add.Text = "新增";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new EventHandler(this.btn_Add_Click);
            // 
            // btn_Edit
            // 
            this.btn_Edit.Location = new Point(93, 39);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Size = new Size(69, 41);
            this.btn_Edit.TabIndex = 6;
            this.btn_Edit.Text = "修改";
            this.btn_Edit.UseVisualStyleBackColor = true;
            this.btn_Edit.Click += new EventHandler(this.btn_Edit_Click);
            // 
            // btn_CopyToAdd
            // 
            this.btn_CopyToAdd.Location = new Point(256, 39);
            this.btn_CopyToAdd.Name = "btn_CopyToAdd";
            this.btn_CopyToAdd.Size = new Size(119, 41);
            this.btn_CopyToAdd.TabIndex = 7;
            this.btn_CopyToAdd.Text = "复制当前行并新增";
            this.btn_CopyToAdd.UseVisualStyleBackColor = true;
            this.btn_CopyToAdd.Click += new EventHandler(this.btn_CopyToAdd_Click);
            // 
            // btn_GloveCarAddItem
            // 
            this.btn_GloveCarAddItem.Location = new Point(473, 39);
            this.btn_GloveCarAddItem.Name = "btn_GloveCarAddItem";
            this.btn_GloveCarAddItem.Size = new Size(98, 41);
            this.btn_GloveCarAddItem.TabIndex = 8;
            this.btn_GloveCarAddItem.Text = "增加到置物车";
            this.btn_GloveCarAddItem.UseVisualStyleBackColor = true;
            this.btn_GloveCarAddItem.Click += new EventHandler(this.btn_GloveCarAddItem_Click);
            // 
            // btn_AddAttention
            // 
            this.btn_AddAttention.Location = new Point(577, 39);
            this.btn_AddAttention.Name = "btn_AddAttention";
            this.btn_AddAttention.Size = new Size(78, 41);
            this.btn_AddAttention.TabIndex = 9;
            this.btn_AddAttention.Text = "增加关注";
            this.btn_AddAttention.UseVisualStyleBackColor = true;
            this.btn_AddAttention.Click += new EventHandler(this.btn_AddAttention_Click);
            // 
            // pnl_Choose
            // 
            this.pnl_Choose.Controls.Add(this.lbl_Gridinfo);
            this.pnl_Choose.Controls.Add(this.btn_CheckNo);
            this.pnl_Choose.Controls.Add(this.btn_CheckUndo);
            this.pnl_Choose.Controls.Add(this.btn_Check);
            this.pnl_Choose.Controls.Add(this.lbl_space);
            this.pnl_Choose.Dock = DockStyle.Top;
            this.pnl_Choose.Location = new Point(0, 0);
            this.pnl_Choose.Name = "pnl_Choose";
            this.pnl_Choose.Size = new Size(906, 31);
            this.pnl_Choose.TabIndex = 10;
            // 
            // lbl_Gridinfo
            // 
            this.lbl_Gridinfo.Dock = DockStyle.Fill;
            this.lbl_Gridinfo.Location = new Point(237, 0);
            this.lbl_Gridinfo.Name = "lbl_Gridinfo";
            this.lbl_Gridinfo.Size = new Size(669, 31);
            this.lbl_Gridinfo.TabIndex = 3;
            this.lbl_Gridinfo.Text = "已选中0条商品";
            this.lbl_Gridinfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btn_CheckNo
            // 
            this.btn_CheckNo.Dock = DockStyle.Left;
            this.btn_CheckNo.FlatStyle = FlatStyle.System;
            this.btn_CheckNo.Location = new Point(162, 0);
            this.btn_CheckNo.Name = "btn_CheckNo";
            this.btn_CheckNo.Size = new Size(75, 31);
            this.btn_CheckNo.TabIndex = 4;
            this.btn_CheckNo.Text = "不选";
            this.btn_CheckNo.UseVisualStyleBackColor = true;
            this.btn_CheckNo.Click += new EventHandler(this.btn_CheckNo_Click);
            // 
            // btn_CheckUndo
            // 
            this.btn_CheckUndo.Dock = DockStyle.Left;
            this.btn_CheckUndo.Location = new Point(87, 0);
            this.btn_CheckUndo.Name = "btn_CheckUndo";
            this.btn_CheckUndo.Size = new Size(75, 31);
            this.btn_CheckUndo.TabIndex = 3;
            this.btn_CheckUndo.Text = "反选";
            this.btn_CheckUndo.UseVisualStyleBackColor = true;
            this.btn_CheckUndo.Click += new EventHandler(this.btn_CheckUndo_Click);
            // 
            // btn_Check
            // 
            this.btn_Check.Dock = DockStyle.Left;
            this.btn_Check.Location = new Point(12, 0);
            this.btn_Check.Name = "btn_Check";
            this.btn_Check.Size = new Size(75, 31);
            this.btn_Check.TabIndex = 2;
            this.btn_Check.Text = "全选";
            this.btn_Check.UseVisualStyleBackColor = true;
            this.btn_Check.Click += new EventHandler(this.btn_Check_Click);
            // 
            // lbl_space
            // 
            this.lbl_space.Dock = DockStyle.Left;
            this.lbl_space.Location = new Point(0, 0);
            this.lbl_space.Name = "lbl_space";
            this.lbl_space.Size = new Size(12, 31);
            this.lbl_space.TabIndex = 1;
            this.lbl_space.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.Controls.Add(this.btn_ExportExcel);
            this.pnl_Bottom.Controls.Add(this.btn_DeleteAttention);
            this.pnl_Bottom.Controls.Add(this.btn_Delete);
            this.pnl_Bottom.Controls.Add(this.pnl_Choose);
            this.pnl_Bottom.Controls.Add(this.btn_AddAttention);
            this.pnl_Bottom.Controls.Add(this.btn_GloveCarAddItem);
            this.pnl_Bottom.Controls.Add(this.btn_CopyToAdd);
            this.pnl_Bottom.Controls.Add(this.btn_Edit);
            this.pnl_Bottom.Controls.Add(this.btn_Add);
            this.pnl_Bottom.Controls.Add(this.btn_Exit);
            this.pnl_Bottom.Dock = DockStyle.Bottom;
            this.pnl_Bottom.Location = new Point(0, 560);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.Size = new Size(906, 84);
            this.pnl_Bottom.TabIndex = 1;
            // 
            // btn_ExportExcel
            // 
            this.btn_ExportExcel.Location = new Point(391, 40);
            this.btn_ExportExcel.Name = "btn_ExportExcel";
            this.btn_ExportExcel.Size = new Size(76, 41);
            this.btn_ExportExcel.TabIndex = 13;
            this.btn_ExportExcel.Text = "导出Excel";
            this.btn_ExportExcel.UseVisualStyleBackColor = true;
            this.btn_ExportExcel.Click += new EventHandler(this.btn_ExportExcel_Click);
            // 
            // btn_DeleteAttention
            // 
            this.btn_DeleteAttention.Location = new Point(657, 39);
            this.btn_DeleteAttention.Name = "btn_DeleteAttention";
            this.btn_DeleteAttention.Size = new Size(78, 41);
            this.btn_DeleteAttention.TabIndex = 12;
            this.btn_DeleteAttention.Text = "取消关注";
            this.btn_DeleteAttention.UseVisualStyleBackColor = true;
            this.btn_DeleteAttention.Click += new EventHandler(this.btn_DeleteAttention_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Location = new Point(168, 39);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new Size(69, 41);
            this.btn_Delete.TabIndex = 11;
            this.btn_Delete.Text = "删除";
            this.btn_Delete.UseVisualStyleBackColor = true;
            this.btn_Delete.Click += new EventHandler(this.btn_Delete_Click);
            // 
            // pnl_Search
            // 
            this.pnl_Search.Controls.Add(this.txt_PartnerInput);
            this.pnl_Search.Controls.Add(this.txt_CountryInput);
            this.pnl_Search.Controls.Add(this.num_TopPrice);
            this.pnl_Search.Controls.Add(this.lbl_TopPrice);
            this.pnl_Search.Controls.Add(this.chk_TeleCodeNetCheck);
            this.pnl_Search.Controls.Add(this.btn_CountrySearch);
            this.pnl_Search.Controls.Add(this.txt_CountryName);
            this.pnl_Search.Controls.Add(this.cmb_ItemStatusID);
            this.pnl_Search.Controls.Add(this.lbl_ItemStatusID);
            this.pnl_Search.Controls.Add(this.lbl_OperatorBy);
            this.pnl_Search.Controls.Add(this.cmb_OperatorBy);
            this.pnl_Search.Controls.Add(this.btn_PartnerSearch);
            this.pnl_Search.Controls.Add(this.lbl_PartnerName);
            this.pnl_Search.Controls.Add(this.txt_PartnerShortName);
            this.pnl_Search.Controls.Add(this.lbl_NetOperatorID);
            this.pnl_Search.Controls.Add(this.txt_NetOperatorID);
            this.pnl_Search.Controls.Add(this.cmb_ItemLeasedTypeID);
            this.pnl_Search.Controls.Add(this.cmb_ItemPriceTypeID);
            this.pnl_Search.Controls.Add(this.lbl_ItemtPriceTypeID);
            this.pnl_Search.Controls.Add(this.lbl_ItemLeasedTypeID);
            this.pnl_Search.Controls.Add(this.lbl_ItemASRRangeID);
            this.pnl_Search.Controls.Add(this.cmb_ItemACDRangeID);
            this.pnl_Search.Controls.Add(this.cmb_ItemASRRangeID);
            this.pnl_Search.Controls.Add(this.lbl_ItemACDRangeID);
            this.pnl_Search.Controls.Add(this.cmb_ItemClearTypeID);
            this.pnl_Search.Controls.Add(this.lbl_ItemClearTypeID);
            this.pnl_Search.Controls.Add(this.lbl_LastUpdatedDate);
            this.pnl_Search.Controls.Add(this.dat_LastUpdatedDateTo);
            this.pnl_Search.Controls.Add(this.dat_LastUpdatedDateFm);
            this.pnl_Search.Controls.Add(this.btn_ClearCondition);
            this.pnl_Search.Controls.Add(this.label1);
            this.pnl_Search.Controls.Add(this.num_PriceTo);
            this.pnl_Search.Controls.Add(this.num_PriceFm);
            this.pnl_Search.Controls.Add(this.Lbl_Price);
            this.pnl_Search.Controls.Add(this.Lbl_TeleCode);
            this.pnl_Search.Controls.Add(this.Txt_TeleCode);
            this.pnl_Search.Controls.Add(this.lbl_CountryID);
            this.pnl_Search.Controls.Add(this.btn_Search);
            this.pnl_Search.Dock = DockStyle.Top;
            this.pnl_Search.Location = new Point(0, 41);
            this.pnl_Search.Name = "pnl_Search";
            this.pnl_Search.Size = new Size(906, 190);
            this.pnl_Search.TabIndex = 38;
            // 
            // txt_PartnerInput
            // 
            this.txt_PartnerInput.Location = new Point(107, 10);
            this.txt_PartnerInput.Margin = new Padding(0);
            this.txt_PartnerInput.MaxLength = 100;
            this.txt_PartnerInput.Name = "txt_PartnerInput";
            this.txt_PartnerInput.Size = new Size(89, 21);
            this.txt_PartnerInput.TabIndex = 46;
            this.txt_PartnerInput.Tag = "";
            this.txt_PartnerInput.KeyDown += new KeyEventHandler(this.txt_PartnerInput_KeyDown);
            // 
            // txt_CountryInput
            // 
            this.txt_CountryInput.Location = new Point(107, 34);
            this.txt_CountryInput.Margin = new Padding(0);
            this.txt_CountryInput.MaxLength = 100;
            this.txt_CountryInput.Name = "txt_CountryInput";
            this.txt_CountryInput.Size = new Size(89, 21);
            this.txt_CountryInput.TabIndex = 45;
            this.txt_CountryInput.Tag = "";
            this.txt_CountryInput.KeyDown += new KeyEventHandler(this.txt_CountryInput_KeyDown);
            // 
            // num_TopPrice
            // 
            this.num_TopPrice.Location = new Point(750, 51);
            this.num_TopPrice.Name = "num_TopPrice";
            this.num_TopPrice.Size = new Size(122, 21);
            this.num_TopPrice.TabIndex = 44;
            this.num_TopPrice.TextAlign = HorizontalAlignment.Right;
            // 
            // lbl_TopPrice
            // 
            this.lbl_TopPrice.AutoSize = true;
            this.lbl_TopPrice.Location = new Point(751, 32);
            this.lbl_TopPrice.Name = "lbl_TopPrice";
            this.lbl_TopPrice.Size = new Size(71, 12);
            this.lbl_TopPrice.TabIndex = 43;
            this.lbl_TopPrice.Text = "仅显示前n条";
            // 
            // chk_TeleCodeNetCheck
            // 
            this.chk_TeleCodeNetCheck.AutoSize = true;
            this.chk_TeleCodeNetCheck.Location = new Point(210, 87);
            this.chk_TeleCodeNetCheck.Name = "chk_TeleCodeNetCheck";
            this.chk_TeleCodeNetCheck.Size = new Size(234, 16);
            this.chk_TeleCodeNetCheck.TabIndex = 42;
            this.chk_TeleCodeNetCheck.Text = "当输入Code时，查询运营商为All的记录";
            this.chk_TeleCodeNetCheck.UseVisualStyleBackColor = true;
            // 
            // btn_CountrySearch
            // 
            this.btn_CountrySearch.Location = new Point(199, 33);
            this.btn_CountrySearch.Name = "btn_CountrySearch";
            this.btn_CountrySearch.Size = new Size(63, 24);
            this.btn_CountrySearch.TabIndex = 41;
            this.btn_CountrySearch.Text = "查找";
            this.btn_CountrySearch.UseVisualStyleBackColor = true;
            this.btn_CountrySearch.Click += new EventHandler(this.btn_CountrySearch_Click);
            // 
            // txt_CountryName
            // 
            this.txt_CountryName.Location = new Point(265, 33);
            this.txt_CountryName.Margin = new Padding(0);
            this.txt_CountryName.MaxLength = 100;
            this.txt_CountryName.Name = "txt_CountryName";
            this.txt_CountryName.ReadOnly = true;
            this.txt_CountryName.Size = new Size(229, 21);
            this.txt_CountryName.TabIndex = 40;
            this.txt_CountryName.Tag = "";
            // 
            // FrmItemRouterForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(192, 255, 255);
            this.ClientSize = new Size(906, 644);
            this.Controls.Add(this.grd_Detail);
            this.Controls.Add(this.pnl_Search);
            this.Controls.Add(this.pnl_Bottom);
            this.Controls.Add(this.panel1);
            this.Name = "FrmItemRouterForm";
            this.Text = "路由资料管理";
            this.Load += new EventHandler(this.FrmItemRouterForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.num_PriceTo)).EndInit();
            ((ISupportInitialize)(this.num_PriceFm)).EndInit();
            ((ISupportInitialize)(this.grd_Detail)).EndInit();
            this.pnl_Choose.ResumeLayout(false);
            this.pnl_Bottom.ResumeLayout(false);
            this.pnl_Search.ResumeLayout(false);
            this.pnl_Search.PerformLayout();
            ((ISupportInitialize)(this.num_TopPrice)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Sets up the screen once it is shown: applies the shared text and size passes, sets date
        /// defaults, fills the lookup combos and enables buttons by permission. It does not run a
        /// search; the grid stays empty until Search or another reload runs.
        /// </summary>
        private void FrmItemRouterForm_Load(object sender, EventArgs e)
        {
            this.Location = new Point(0, 0);

            //' Changing Form'sControls Language 
            Common.FormControlSetText(this);

            Common.FormControlSize(this);

            // Runs after Common.FormControlSetText, so the red heading shows the same caption as
            // the title bar after that pass.
            lbl_FormName.Text = this.Text;

            dat_LastUpdatedDateFm.Format = DateTimePickerFormat.Custom;
            dat_LastUpdatedDateFm.CustomFormat = Variables.gstrDateFormat;
            // Checked date pickers are what make LoadData add a date filter. The From date is
            // today plus Variables.gintLastDays days; a value of -7, for example, gives a week
            // before today.
            dat_LastUpdatedDateFm.Checked = true;
            dat_LastUpdatedDateFm.Value = DateTime.Now.Date.AddDays(Variables.gintLastDays);

            dat_LastUpdatedDateTo.Format = DateTimePickerFormat.Custom;
            dat_LastUpdatedDateTo.CustomFormat = Variables.gstrDateFormat;
            dat_LastUpdatedDateTo.Checked = true;
            dat_LastUpdatedDateTo.Value = DateTime.Now.Date;

            UserDefine_LoadComboBox();

            // Add, Delete and Edit need both their permission right and a cleared
            // Variables.gblnSoftClientFlag. With the flag set, all three stay disabled whatever
            // the rights are.
            btn_Add.Enabled = Common.GetPermission(this.Name, "Right201Add") && !Variables.gblnSoftClientFlag;
            btn_Delete.Enabled = Common.GetPermission(this.Name, "Right401Delete") && !Variables.gblnSoftClientFlag;
            btn_Edit.Enabled = Common.GetPermission(this.Name, "Right301Modify") && !Variables.gblnSoftClientFlag;

            // Copy-and-add creates a record, so it follows the Add button's state, not a right of
            // its own.
            btn_CopyToAdd.Enabled = btn_Add.Enabled;

            // These three write per-user data through the business layer, so they depend only on
            // the soft-client flag and not on a permission check.
            btn_GloveCarAddItem.Enabled =   !Variables.gblnSoftClientFlag;
            btn_AddAttention.Enabled =  !Variables.gblnSoftClientFlag;
            btn_DeleteAttention.Enabled =   !Variables.gblnSoftClientFlag;
        }

        /// <summary>
        /// Fills the operator combo from the employee list, then fills each lookup combo from its
        /// master table. Each lookup query returns an ID and a display value. The clear, leased,
        /// price and status lists show the English and Chinese names joined by a comma, and the ACD
        /// and ASR lists show the range value. Each table gets the row from
        /// Common.DataTableInsertBlankRow before filling. A copy is handed to each combo, so
        /// reusing dtCombolist for the next query does not touch a list already shown.
        /// </summary>
        public void UserDefine_LoadComboBox()
        {
            CommonProject.ComboBoxEmployeeMaster(cmb_OperatorBy, true, false);

            DataTable dtCombolist = new DataTable();
            dtCombolist = CommonNet.GetTableByConnectRemote(" Select ITEMACDRANGEID,ITEMACDRANGEVALUE From ITEMCOLUMNACDRANGEMASTER Order By ITEMACDRANGEVALUE");
            Common.DataTableInsertBlankRow(dtCombolist);
            Common.FormComboBoxFill(cmb_ItemACDRangeID, dtCombolist.Copy());

            dtCombolist = CommonNet.GetTableByConnectRemote(" Select ITEMASRRANGEID,ITEMASRRANGEVALUE From ITEMCOLUMNASRRANGEMASTER Order By ITEMASRRANGEVALUE");
            Common.DataTableInsertBlankRow(dtCombolist);
            Common.FormComboBoxFill(cmb_ItemASRRangeID, dtCombolist.Copy());

            dtCombolist = CommonNet.GetTableByConnectRemote(" Select ITEMCLEARTYPEID,ITEMCLEARTYPEENNAME+','+ITEMCLEARTYPECHNAME From ITEMCOLUMNCLEARTYPEMASTER Order By ITEMCLEARTYPEENNAME");
            Common.DataTableInsertBlankRow(dtCombolist);
            Common.FormComboBoxFill(cmb_ItemClearTypeID, dtCombolist.Copy());

            dtCombolist = CommonNet.GetTableByConnectRemote(" Select ITEMLEASEDTYPEID,ITEMLEASEDTYPEENNAME+','+ITEMLEASEDTYPECHNAME From ITEMCOLUMNLEASEDTYPEMASTER Order By ITEMLEASEDTYPEENNAME");
            Common.DataTableInsertBlankRow(dtCombolist);
            Common.FormComboBoxFill(cmb_ItemLeasedTypeID, dtCombolist.Copy());

            dtCombolist = CommonNet.GetTableByConnectRemote(" Select ITEMPRICETYPEID,ITEMPRICETYPEENNAME+','+ITEMPRICETYPECHNAME From ITEMCOLUMNPRICETYPEMASTER Order By ITEMPRICETYPEENNAME");
            Common.DataTableInsertBlankRow(dtCombolist);
            Common.FormComboBoxFill(cmb_ItemPriceTypeID, dtCombolist.Copy());


            dtCombolist = CommonNet.GetTableByConnectRemote(" Select ITEMSTATUSID,ITEMSTATUSENNAME+','+ITEMSTATUSCHNAME From ITEMCOLUMNSTATUSMASTER Order By ITEMSTATUSENNAME");
            Common.DataTableInsertBlankRow(dtCombolist);
            Common.FormComboBoxFill(cmb_ItemStatusID, dtCombolist.Copy());
        }

        /// <summary>
        /// Resets the search fields. The partner and country boxes get both Text and Tag cleared,
        /// because LoadData filters on the ID kept in Tag, not on the shown name. Setting both
        /// prices to 0 turns the price filter off. The From date, the net operator text, the Code
        /// check box and the top-n count keep their values.
        /// </summary>
        private void btn_ClearCondition_Click(object sender, EventArgs e)
        {
            txt_PartnerShortName.Text = "";
            txt_PartnerShortName.Tag = "";
            Txt_TeleCode.Text = "";
            dat_LastUpdatedDateTo.Checked = true;
            dat_LastUpdatedDateTo.Value = DateTime.Now.Date;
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
            cmb_ItemStatusID.Text = "";
        }

        private void btn_Search_Click(object sender, EventArgs e)
        {
            // The button is greyed out while the query runs on the UI thread and enabled again
            // when LoadData returns.
            btn_Search.Enabled = false;
            LoadData(blnLoadFirst, true);
            btn_Search.Enabled = true;
        }

        /// <summary>
        /// Rebuilds the query from the filters, loads it, trims it to the top-n rows per country if
        /// asked, adds the check column and rebinds the grid. blnFirst forces the grid columns to
        /// be rebuilt. blnNoSort set to true drops the user's previous column sort, so the rows
        /// keep the SQL order. The edit, add and attention handlers pass false, false, so after a
        /// change the grid keeps its sort and current cell.
        /// </summary>
        public void LoadData(Boolean blnFirst, Boolean blnNoSort)
        {
            // -1 means there was no current cell, so the restore step at the end is skipped.
            int intRow = -1;
            int intColumn = -1;

            string strLastSortCondition = "";

            try
            {
                // The first run builds the grid columns, whichever button runs it (Add before any
                // search too). The flag is cleared once they are built (a first run that fails
                // leaves it for the next); after it, the search button passes false, so later
                // searches keep the existing grid columns.
                if (blnLoadFirst)
                {
                    blnFirst = true;
                }

                // The sort is only saved when the columns will be kept; a first run rebuilds the
                // grid and starts from the SQL order.
                if (blnFirst == false)
                    strLastSortCondition = dtDetail.DefaultView.Sort;

                if (grd_Detail.CurrentCell != null)
                {
                    intRow = grd_Detail.CurrentCell.RowIndex;
                    intColumn = grd_Detail.CurrentCell.ColumnIndex;
                }

                System.Text.StringBuilder strSql = new System.Text.StringBuilder();
                strSql.Remove(0, strSql.Length);

                strSql.Append(" Select ");

                strSql.Append("ITEMROUTERMASTER.ITEMROUTERID , ");
                // Lookup columns are selected as display values but aliased under their ID column
                // names. Grid columns keyed PARTNERID, COUNTRYID and so on therefore show names.
                // ITEMROUTERID is the only real key kept in the result.
                strSql.Append("PARTNERMASTER.PARTNERSHORTNAME as PARTNERID , ");
                if (Variables.gblnShowCountryAllField)
                {
                    // With this flag the country cell joins the English name, the Chinese name and
                    // the country number with spaces. Otherwise the language helper picks a single
                    // name column.
                    strSql.Append("COUNTRYMASTER.COUNTRYENNAME +' '+ COUNTRYMASTER.COUNTRYCHNAME +' '+ COUNTRYMASTER.COUNTRYNO as COUNTRYID , ");
                }
                else
                {
                    strSql.Append(CommonProject.GetSQLLanguageName("COUNTRYMASTER", "COUNTRYID") + " , ");
                }
                strSql.Append("ITEMROUTERMASTER.NETOPERATORID , ");
                strSql.Append("ITEMROUTERMASTER.TELECODE , ");
                strSql.Append("ITEMROUTERMASTER.PRICE , ");
                strSql.Append("ITEMCOLUMNASRRANGEMASTER.ITEMASRRANGEVALUE as ITEMASRRANGEID , ");
                strSql.Append("ITEMCOLUMNACDRANGEMASTER.ITEMACDRANGEVALUE as ITEMACDRANGEID , ");

                strSql.Append("ITEMROUTERMASTER.LINECOUNT , ");

                strSql.Append(CommonProject.GetSQLLanguageName("ITEMCOLUMNCLEARTYPEMASTER", "ITEMCLEARTYPEID") + " , ");
                strSql.Append(CommonProject.GetSQLLanguageName("ITEMCOLUMNLEASEDTYPEMASTER", "ITEMLEASEDTYPEID") + " , ");
                strSql.Append(CommonProject.GetSQLLanguageName("ITEMCOLUMNPRICETYPEMASTER", "ITEMPRICETYPEID") + " , ");

                strSql.Append("EMPLOYEEMASTER.EMPLOYEENAME as OPERATORBY , ");

                strSql.Append("ITEMROUTERMASTER.LASTUPDATEDDATE , ");
                strSql.Append(CommonProject.GetSQLLanguageName("ITEMCOLUMNSTATUSMASTER", "ITEMSTATUSID") + " , ");

                strSql.Append("ITEMROUTERMASTER.ITEMROUTERREMARK , ");
                strSql.Append("ITEMROUTERMASTER.ATTENTIONTIMES");

                strSql.Append(" From ITEMROUTERMASTER");
                strSql.Append(" Left Join COUNTRYMASTER");
                strSql.Append(" On ITEMROUTERMASTER.COUNTRYID=COUNTRYMASTER.COUNTRYID");

                strSql.Append(" Left Join PARTNERMASTER");
                strSql.Append(" On ITEMROUTERMASTER.PARTNERID=PARTNERMASTER.PARTNERID");

                strSql.Append(" Left Join ITEMCOLUMNASRRANGEMASTER");
                strSql.Append(" On ITEMROUTERMASTER.ITEMASRRANGEID=ITEMCOLUMNASRRANGEMASTER.ITEMASRRANGEID");
                strSql.Append(" Left Join ITEMCOLUMNACDRANGEMASTER");
                strSql.Append(" On ITEMROUTERMASTER.ITEMACDRANGEID=ITEMCOLUMNACDRANGEMASTER.ITEMACDRANGEID");
                strSql.Append(" Left Join ITEMCOLUMNCLEARTYPEMASTER");
                strSql.Append(" On ITEMROUTERMASTER.ITEMCLEARTYPEID=ITEMCOLUMNCLEARTYPEMASTER.ITEMCLEARTYPEID");
                strSql.Append(" Left Join ITEMCOLUMNPRICETYPEMASTER");
                strSql.Append(" On ITEMROUTERMASTER.ITEMPRICETYPEID=ITEMCOLUMNPRICETYPEMASTER.ITEMPRICETYPEID");
                strSql.Append(" Left Join ITEMCOLUMNLEASEDTYPEMASTER");
                strSql.Append(" On ITEMROUTERMASTER.ITEMLEASEDTYPEID=ITEMCOLUMNLEASEDTYPEMASTER.ITEMLEASEDTYPEID");
                strSql.Append(" Left Join ITEMCOLUMNSTATUSMASTER");
                strSql.Append(" On ITEMROUTERMASTER.ITEMSTATUSID=ITEMCOLUMNSTATUSMASTER.ITEMSTATUSID");
                strSql.Append(" Left Join EMPLOYEEMASTER");
                strSql.Append(" On ITEMROUTERMASTER.OPERATORBY=EMPLOYEEMASTER.EMPLOYEEID");
                strSql.Append(" Left Join CONTINENTMASTER");
                strSql.Append(" On CONTINENTMASTER.CONTINENTID=COUNTRYMASTER.CONTINENTID");

                // The constant true condition lets every optional filter below start with " And",
                // whichever of them apply.
                strSql.Append(" Where  1=1 ");

                // The country filter uses the ID kept in the read-only name box's Tag. The
                // designer and the clear button set that Tag to an empty string, so ToString has a
                // value before any lookup.
                if (txt_CountryName.Tag.ToString().Length > 0)
                {
                    strSql.Append(" And COUNTRYMASTER.COUNTRYID= " + DBHelper.FormatString(txt_CountryName.Tag.ToString()));
                }
                if (Common.FormComboBoxGetValue(cmb_ItemACDRangeID).Length > 0)
                {
                    strSql.Append(" And ITEMROUTERMASTER.ITEMACDRANGEID= " + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_ItemACDRangeID)));
                }
                if (Common.FormComboBoxGetValue(cmb_ItemASRRangeID).Length > 0)
                {
                    strSql.Append(" And ITEMROUTERMASTER.ITEMASRRANGEID= " + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_ItemASRRangeID)));
                }
                if (Common.FormComboBoxGetValue(cmb_ItemClearTypeID).Length > 0)
                {
                    strSql.Append(" And ITEMROUTERMASTER.ITEMCLEARTYPEID= " + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_ItemClearTypeID)));
                }
                if (Common.FormComboBoxGetValue(cmb_ItemLeasedTypeID).Length > 0)
                {
                    strSql.Append(" And ITEMROUTERMASTER.ITEMLEASEDTYPEID= " + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_ItemLeasedTypeID)));
                }
                if (Common.FormComboBoxGetValue(cmb_ItemPriceTypeID).Length > 0)
                {
                    strSql.Append(" And ITEMROUTERMASTER.ITEMPRICETYPEID= " + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_ItemPriceTypeID)));
                }
                if (Common.FormComboBoxGetValue(cmb_ItemStatusID).Length > 0)
                {
                    strSql.Append(" And ITEMROUTERMASTER.ITEMSTATUSID= " + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_ItemStatusID)));
                }

                if (txt_PartnerShortName.Tag.ToString().Trim().Length > 0)
                {
                    strSql.Append(" And ITEMROUTERMASTER.PARTNERID = " + DBHelper.FormatString(txt_PartnerShortName.Tag.ToString()));
                }
                if (Txt_TeleCode.Text.Trim().Length > 0)
                {
                    // With the check box set, a Code search also returns routes whose operator
                    // matches ALL in any country that has a route matching the code. Typing a code
                    // therefore also brings in that country's catch-all routes, not only rows
                    // whose own TELECODE matches.
                    if (chk_TeleCodeNetCheck.Checked)
                    {
                        strSql.Append(" And ");
                        strSql.Append("(");
                        strSql.Append("ITEMROUTERMASTER.TELECODE Like " + DBHelper.FormatLikeString(Txt_TeleCode.Text.Trim()));
                        strSql.Append(" or ");
                        strSql.Append(" (");
                        strSql.Append(" ItemRouterMaster.CountryID In (Select CountryID From ItemRouterMaster Where TeleCode  Like " + DBHelper.FormatLikeString(Txt_TeleCode.Text.Trim()) + ")");
                        strSql.Append(" And ");
                        strSql.Append(" ItemRouterMaster.NetOperatorID  Like " + DBHelper.FormatLikeString("ALL"));
                        strSql.Append(" )");
                        strSql.Append(")");
                    }
                    else
                    {
                        strSql.Append(" And ITEMROUTERMASTER.TELECODE Like " + DBHelper.FormatLikeString(Txt_TeleCode.Text.Trim()));
                    }
                }

                if (txt_NetOperatorID.Text.Trim().Length > 0)
                {
                    strSql.Append(" And ITEMROUTERMASTER.NETOPERATORID Like " + DBHelper.FormatLikeString(txt_NetOperatorID.Text.Trim()));
                }
                if (Common.FormComboBoxGetValue(cmb_OperatorBy).Length > 0)
                {
                    strSql.Append(" And ITEMROUTERMASTER.OPERATORBY= " + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_OperatorBy)));
                }
                if (dat_LastUpdatedDateFm.Checked)
                {
                    // Each bound applies only while its picker's check box is ticked, so unticking
                    // one leaves that side of the date range open.
                    strSql.Append(" And ITEMROUTERMASTER.LASTUPDATEDDATE >= " + DBHelper.FormatDate(dat_LastUpdatedDateFm.Value));
                }

                if (dat_LastUpdatedDateTo.Checked)
                {
                    strSql.Append(" And ITEMROUTERMASTER.LASTUPDATEDDATE <= " + DBHelper.FormatDate(dat_LastUpdatedDateTo.Value));
                }

                // Either bound being non-zero applies the price filter; a zero To leaves the upper
                // bound open. For example, From 0.0500 and To 0 yields PRICE >= 0.0500 only.
                if (num_PriceFm.Value != 0 || num_PriceTo.Value != 0)
                {
                    // Formatted with the invariant culture and four decimals, so the SQL literal
                    // always uses a dot. For example, 0.05 becomes "0.0500" on any regional
                    // setting.
                    strSql.Append(" And ITEMROUTERMASTER.PRICE >= " + DBHelper.FormatString(num_PriceFm.Value.ToString("###0.0000", System.Globalization.CultureInfo.InvariantCulture)));
                    if (num_PriceTo.Value != 0)
                        strSql.Append(" And ITEMROUTERMASTER.PRICE <= " + DBHelper.FormatString(num_PriceTo.Value.ToString("###0.0000", System.Globalization.CultureInfo.InvariantCulture)));
                }
                // Ordering by country name and then price puts each country's rows next to each
                // other with the cheapest first. The top-n trimming below depends on both.
                strSql.Append(" Order By ");
                strSql.Append("COUNTRYMASTER.COUNTRYENNAME , ");
                strSql.Append("ITEMROUTERMASTER.PRICE");

                dtDetail = CommonNet.GetTableByConnectRemote(strSql.ToString());

                // Keeps at most n rows per country, and only when the whole result has more than n
                // rows. With n = 2 and rows A, A, A, B, the third A is removed and B stays. A
                // value of 0 turns trimming off.
                if (num_TopPrice.Value > 0)
                {
                    if (dtDetail.Rows.Count > num_TopPrice.Value)
                    {
                        int intTopCount = Convert.ToInt32(num_TopPrice.Value);
                        int intj = 0;
                        int intRowCount = 0;
                        // Row 0 exists here, because the count has already exceeded a top-n value
                        // of at least 1.
                        string strCountryID = dtDetail.Rows[0]["COUNTRYID"].ToString();
                        do
                        {
                            if (strCountryID== dtDetail.Rows[intj]["COUNTRYID"].ToString())
                            {
                                    intRowCount++;
                            }
                            else
                            {
                                strCountryID = dtDetail.Rows[intj]["COUNTRYID"].ToString();
                                intRowCount = 1;
                            }

                            if(intRowCount>intTopCount)
                            {
                                // After RemoveAt the next row moves into index intj, so the index
                                // is only advanced when a row is kept.
                                dtDetail.Rows.RemoveAt(intj);
                            }
                            else
                            {
                                intj ++;
                            }

                        } while (intj < dtDetail.Rows.Count);
                    }

                }

                // The check column is added after the query, so it is never sent to the database.
                // Ordinal 1 places it just after ITEMROUTERID.
                dtDetail.Columns.Add(cnsColumnCheck, typeof(System.Boolean));
                dtDetail.Columns[cnsColumnCheck].SetOrdinal(1);

                Common.SetDataTableNullValue(dtDetail);
                Common.DataTable_ChangeColumn_CanWrite(dtDetail);
                Common.SetDataTableDefaultValue(dtDetail, false);

                // The view refuses adds and deletes, so the grid cannot create or remove rows
                // itself; rows change only by reloading.
                dtDetail.DefaultView.AllowNew = false;
                dtDetail.DefaultView.AllowDelete = false;

                // Clear the data source first so the binding source rebinds to the new table
                // object instead of keeping the old instance. The cell being edited is let go
                // first: under Mono, ending its edit after the list is gone throws.
                grd_Detail.CurrentCell = null;
                dtDetailBS.DataSource = null;
                dtDetailBS.DataSource = dtDetail;

                if (blnFirst)
                {
                    Common.DataGridView_Init(grd_Detail, DataGridViewSelectionMode.CellSelect, true, false);

                    grd_Detail.DataSource = dtDetailBS;
                    grd_Detail.Columns.Clear();

                    grd_Detail.Columns.Add(Common.DataGridView_CheckBoxColumn(cnsColumnCheck, true, false));
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("PARTNERID", dtDetail.Columns["PARTNERID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 100, true, Color.White, true));
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("COUNTRYID", dtDetail.Columns["COUNTRYID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 140, true, Color.White, true));
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMROUTERID", dtDetail.Columns["ITEMROUTERID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", false, 40, true, Color.White, true));
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("NETOPERATORID", dtDetail.Columns["NETOPERATORID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 120, true, Color.White, true));
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("TELECODE", dtDetail.Columns["TELECODE"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 100, true, Color.White, true));
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("PRICE", dtDetail.Columns["PRICE"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 90, true, Color.White, true));
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMASRRANGEID", dtDetail.Columns["ITEMASRRANGEID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, true, Color.White, true));
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMACDRANGEID", dtDetail.Columns["ITEMACDRANGEID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, true, Color.White, true));
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("LINECOUNT", 25, DataGridViewContentAlignment.MiddleRight, Variables.gstrQuantityFormat, true, 60, true, Color.White, true));
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMCLEARTYPEID", dtDetail.Columns["ITEMCLEARTYPEID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, true, Color.White, true));
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMPRICETYPEID", dtDetail.Columns["ITEMPRICETYPEID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, true, Color.White, true));
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMSTATUSID", dtDetail.Columns["ITEMSTATUSID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, true, Color.White, true));
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("OPERATORBY", dtDetail.Columns["OPERATORBY"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, true, Color.White, true));
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("LASTUPDATEDDATE", 10, DataGridViewContentAlignment.MiddleLeft, Variables.gstrDateFormat, true, 80, true, Color.White, true));
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMROUTERREMARK", dtDetail.Columns["ITEMROUTERREMARK"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, true, Color.White, true));
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("ATTENTIONTIMES", 25, DataGridViewContentAlignment.MiddleRight, Variables.gstrQuantityFormat, true, 60, true, Color.White, true));
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("ITEMLEASEDTYPEID", dtDetail.Columns["ITEMLEASEDTYPEID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 60, true, Color.White, true));

                    // In a DataGridView, freezing a column also freezes every column to its left,
                    // so the check, partner and country columns stay in view when scrolling
                    // sideways.
                    grd_Detail.Columns["COUNTRYID"].Frozen = true;

                    Common.DataGridView_ChangeHeaderText(grd_Detail, false);

                    SummaryToLable();
                    blnLoadFirst = false;
                }
                else
                {
                    // The sort saved at the start is put back only when the caller did not ask for
                    // SQL order; a new search passes true, and reloads after edits pass false.
                    if (!blnNoSort)
                        dtDetail.DefaultView.Sort = strLastSortCondition;
                    grd_Detail.Refresh();
                }

            }
            catch
            {
            }


            // Puts the cursor back at the same row and column index. The bounds check covers a
            // reload that returned fewer rows. If rows were added or removed above it, the same
            // index can point to a different record.
            try
            {
                if (intRow >= 0 && intColumn >= 0 && intRow < grd_Detail.RowCount)
                    grd_Detail.CurrentCell = grd_Detail[intColumn, intRow];
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Set Location", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Double-click opens the edit dialog for the current row and then reloads while keeping
        /// the sort.
        /// </summary>
        private void grd_Detail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (grd_Detail.RowCount == 0)
                return;
            // A double-click edits as the Edit button does, so it needs the same right.
            if (!btn_Edit.Enabled)
                return;

            string id;
            // The grid row index is used as an index into DefaultView. This only works because the
            // grid is bound to that view through dtDetailBS, so both share one order and sort.
            id = dtDetail.DefaultView[grd_Detail.CurrentCell.RowIndex]["ITEMROUTERID"].ToString();

            FrmItemRouterEdit frm = new FrmItemRouterEdit();
            frm.IObAdd = false;
            frm.IOItemRouterID = id;
            frm.IOTitle = btn_Edit.Text;
            frm.ShowDialog();

            LoadData(false, false);
        }

        /// <summary>
        /// Draws the 1-based row number in the row header, offset 10 by 5 pixels from the row's
        /// top-left, in the row's font or the grid's font if the row has none.
        /// </summary>
        private void grd_Detail_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(grd_Detail.RowHeadersDefaultCellStyle.ForeColor))
            {
                string strRowNumber = (e.RowIndex + 1).ToString();

                e.Graphics.DrawString(strRowNumber, (e.InheritedRowStyle.Font ?? ((Control)sender).Font), b, (e.RowBounds.Location.X + 10), (e.RowBounds.Location.Y + 5));
            }

        }

        /// <summary>
        /// Any committed cell change, including ticking a check box, refreshes the selected count.
        /// </summary>
        private void grd_Detail_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            SummaryToLable();
        }

        /// <summary>
        /// When more than one cell is selected, only the rows under those cells are checked.
        /// Selecting three cells across rows 2 and 5 checks just those two rows, since a row named
        /// twice is simply set true again. Otherwise every row in the view is checked. Binding is
        /// suspended so the grid does not redraw row by row.
        /// </summary>
        private void btn_Check_Click(object sender, EventArgs e)
        {
            if (dtDetail.Rows.Count == 0)
                return;

            dtDetailBS.SuspendBinding();

            if (grd_Detail.SelectedCells.Count > 1)
            {
                for (int i = 0; i < grd_Detail.SelectedCells.Count; i++)
                {
                    dtDetail.DefaultView[grd_Detail.SelectedCells[i].RowIndex][cnsColumnCheck] = true;
                }
            }
            else
            {
                for (int i = 0; i < dtDetail.DefaultView.Count; i++)
                {
                    dtDetail.DefaultView[i][cnsColumnCheck] = true;
                }
            }
            dtDetailBS.ResumeBinding();

            SummaryToLable();
        }

        /// <summary>
        /// Inverts every row's check.
        /// </summary>
        private void btn_CheckUndo_Click(object sender, EventArgs e)
        {
            if (dtDetail.Rows.Count == 0)
                return;

            dtDetailBS.SuspendBinding();

            for (int i = 0; i < dtDetail.DefaultView.Count; i++)
            {
                // An empty (DBNull) check becomes false first, because Convert.ToBoolean throws on
                // DBNull; an unset row then inverts to true.
                if (dtDetail.DefaultView[i][cnsColumnCheck] == DBNull.Value)
                {
                    dtDetail.DefaultView[i][cnsColumnCheck] = false;
                }
                dtDetail.DefaultView[i][cnsColumnCheck] = !Convert.ToBoolean(dtDetail.DefaultView[i][cnsColumnCheck]);
            }
            dtDetailBS.ResumeBinding();

            SummaryToLable();
        }

        /// <summary>
        /// Clears every row's check, with binding suspended during the loop like the other select
        /// buttons.
        /// </summary>
        private void btn_CheckNo_Click(object sender, EventArgs e)
        {
            if (dtDetail.Rows.Count == 0)
                return;

            dtDetailBS.SuspendBinding();

            for (int i = 0; i < dtDetail.DefaultView.Count; i++)
            {
                dtDetail.DefaultView[i][cnsColumnCheck] = false;
            }
            dtDetailBS.ResumeBinding();
            SummaryToLable();

        }

        /// <summary>
        /// Counts checked rows through each cell's EditedFormattedValue, so a tick still being
        /// edited is counted too. It then writes the count and the localized text into the label
        /// under the grid.
        /// </summary>
        private void SummaryToLable()
        {
            int intSelected = 0;

            if (grd_Detail.Rows.Count > 0)
            {
                for (int intT = 0; intT < grd_Detail.Rows.Count; intT++)
                {
                    string strChecked = grd_Detail.Rows[intT].Cells[cnsColumnCheck].EditedFormattedValue.ToString();
                    if (strChecked == "True")
                    {
                        intSelected++;
                    }
                }
            }
            lbl_Gridinfo.Text = intSelected.ToString() + " " + Common.TextChange("TotalRecords", "条 已选中", "条 已选中", "");
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            // An add opens the dialog with an empty ID, unlike copy-and-add, which passes the
            // current row's ID.
            FrmItemRouterEdit frm = new FrmItemRouterEdit();
            frm.IObAdd = true;
            frm.IOItemRouterID = "";
            frm.IOTitle = btn_Add.Text;
            frm.ShowDialog();

            LoadData(false, false);
        }

        /// <summary>
        /// Opens the edit dialog for the current row's ID and then reloads the same way as a
        /// double-click.
        /// </summary>
        private void btn_Edit_Click(object sender, EventArgs e)
        {
            if (grd_Detail.RowCount == 0)
                return;

            string id;
            id = dtDetail.DefaultView[grd_Detail.CurrentCell.RowIndex]["ITEMROUTERID"].ToString();

            FrmItemRouterEdit frm = new FrmItemRouterEdit();
            frm.IObAdd = false;
            frm.IOItemRouterID = id;
            frm.IOTitle = btn_Edit.Text;
            frm.ShowDialog();

            LoadData(false, false);
        }

        /// <summary>
        /// Deletes the checked rows. It takes the IDs, stops with a message if none are checked,
        /// asks for confirmation and sends the whole list in one business call. On success it shows
        /// how many IDs were sent and reloads.
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (grd_Detail.RowCount == 0)
                return;

            IList<string> GridItemChooseList = GetChooseItem();

            if (GridItemChooseList.Count == 0)
            {
                MessageBox.Show(Common.TextChange("PleaseChooseItemRouter", "请先沟路由", ""), btn_Delete.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }

            // Replace strips the mnemonic ampersand from the button text, so the dialog title does
            // not show it.
            if (MessageBox.Show(Common.TextChange("AreYouSure", "你确认吗?", "Are You Sure?"), btn_Delete.Text.Replace("&", ""), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.No)
                return;

            strSystemMessage = "";

            // The flag starts true and is ANDed with the call's result, so after this line it
            // equals returnInfo.RtnExecuteSuccess.
            blnExcuteSuccess = true;
            DORLAVEX.IBusiness.IStock ibIStock = DORLAVEX.Business.Factory.DataAccess.CreateStock();
            DORLAVEX.Model.ReturnInfo returnInfo = ibIStock.DeleteItemRouterID(GridItemChooseList);
            strSystemMessage = returnInfo.RtnLastOperateInfo;
            blnExcuteSuccess = blnExcuteSuccess && returnInfo.RtnExecuteSuccess;

            if (!blnExcuteSuccess)
            {
                if (strSystemMessage.Length > 0)
                {
                    MessageBox.Show(strSystemMessage, btn_Delete.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
                // A failed delete still reloads, so the grid shows whatever the store now holds.
                LoadData(blnLoadFirst, false);
            }
            else
            {
                MessageBox.Show(GridItemChooseList.Count.ToString(), btn_Delete.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                LoadData(false, false);
            }
        }

        /// <summary>
        /// Passes the current row's ID with the add flag set, so the dialog opens in add mode with
        /// a source record instead of an empty one.
        /// </summary>
        private void btn_CopyToAdd_Click(object sender, EventArgs e)
        {
            if (grd_Detail.RowCount == 0)
                return;

            string id;
            id = dtDetail.DefaultView[grd_Detail.CurrentCell.RowIndex]["ITEMROUTERID"].ToString();
            FrmItemRouterEdit frm = new FrmItemRouterEdit();
            frm.IObAdd = true;
            frm.IOItemRouterID = id;
            frm.IOTitle = btn_CopyToAdd.Text;
            frm.ShowDialog();

            LoadData(false, false);
        }

        /// <summary>
        /// Returns the ITEMROUTERID of every checked grid row, in grid order, or an empty list if
        /// none are checked. The grid row index is reused on DefaultView, so this depends on the
        /// grid and the view sharing one order. Each row is visited once, so an ID can appear only
        /// once.
        /// </summary>
        private IList<string> GetChooseItem()
        {
            IList<string> GridList = new List<string>();
            string strChecked;
            string strItemRouterID="";
            for (int intRow = 0; intRow < grd_Detail.RowCount; intRow++)
            {
                strChecked = grd_Detail.Rows[intRow].Cells[cnsColumnCheck].EditedFormattedValue.ToString();
                if (strChecked == "True")
                {
                    strItemRouterID = dtDetail.DefaultView[intRow]["ITEMROUTERID"].ToString();
                    GridList.Add(strItemRouterID);
                }
            }
            return GridList;
        }

        /// <summary>
        /// Sends the checked IDs to a glove car chosen in a dialog, together with the current user
        /// ID. An empty name from the dialog ends the action without saving. On success it shows
        /// the name and the count; the grid is not reloaded.
        /// </summary>
        private void btn_GloveCarAddItem_Click(object sender, EventArgs e)
        {
            if (grd_Detail.RowCount == 0)
                return;

            IList<string> GridItemChooseList = GetChooseItem();

            if (GridItemChooseList.Count == 0)
            {
                MessageBox.Show(Common.TextChange("PleaseChooseItemRouter", "请先沟路由", ""), btn_GloveCarAddItem.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }

            string strGloveCarName = "";
            FrmGloveCarChoose frm = new FrmGloveCarChoose();
            frm.ShowDialog();
            strGloveCarName = frm.IOGloveCarName;


            if (strGloveCarName.Length > 0)
            {
                strSystemMessage = "";
                blnExcuteSuccess = true;
                DORLAVEX.IBusiness.IStock ibIStock = DORLAVEX.Business.Factory.DataAccess.CreateStock();
                DORLAVEX.Model.ReturnInfo returnInfo = ibIStock.SaveGloveCar(GridItemChooseList, Variables.gstrUserID, strGloveCarName);
                strSystemMessage = returnInfo.RtnLastOperateInfo;
                blnExcuteSuccess = blnExcuteSuccess && returnInfo.RtnExecuteSuccess;

                if (!blnExcuteSuccess)
                {
                    if (strSystemMessage.Length > 0)
                    {
                        MessageBox.Show(strSystemMessage, btn_GloveCarAddItem.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    MessageBox.Show(strGloveCarName + " -> " + GridItemChooseList.Count.ToString(), btn_GloveCarAddItem.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Adds the checked rows to the user's attention list in one call, then reloads on success
        /// so the grid shows the stored state.
        /// </summary>
        private void btn_AddAttention_Click(object sender, EventArgs e)
        {
            if (grd_Detail.RowCount == 0)
                return;

            IList<string> GridItemChooseList = GetChooseItem();

            if (GridItemChooseList.Count == 0)
            {
                MessageBox.Show(Common.TextChange("PleaseChooseItemRouter", "请先沟路由", ""), btn_AddAttention.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }

            strSystemMessage = "";
            blnExcuteSuccess = true;
            DORLAVEX.IBusiness.IStock ibIStock = DORLAVEX.Business.Factory.DataAccess.CreateStock();
            DORLAVEX.Model.ReturnInfo returnInfo = ibIStock.SaveItemRouterAttention(GridItemChooseList, Variables.gstrUserID);
            strSystemMessage = returnInfo.RtnLastOperateInfo;
            blnExcuteSuccess = blnExcuteSuccess && returnInfo.RtnExecuteSuccess;

            if (!blnExcuteSuccess)
            {
                if (strSystemMessage.Length > 0)
                {
                    MessageBox.Show(strSystemMessage, btn_AddAttention.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
            else
            {
                LoadData(false, false);
            }
        }

        /// <summary>
        /// Removes the checked rows from the user's attention list, following the same steps as
        /// adding attention.
        /// </summary>
        private void btn_DeleteAttention_Click(object sender, EventArgs e)
        {
            if (grd_Detail.RowCount == 0)
                return;

            IList<string> GridItemChooseList = GetChooseItem();

            if (GridItemChooseList.Count == 0)
            {
                MessageBox.Show(Common.TextChange("PleaseChooseItemRouter", "请先沟路由", ""), btn_DeleteAttention.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }

            strSystemMessage = "";
            blnExcuteSuccess = true;
            DORLAVEX.IBusiness.IStock ibIStock = DORLAVEX.Business.Factory.DataAccess.CreateStock();
            DORLAVEX.Model.ReturnInfo returnInfo = ibIStock.DeleteItemRouterAttention(GridItemChooseList, Variables.gstrUserID);
            strSystemMessage = returnInfo.RtnLastOperateInfo;
            blnExcuteSuccess = blnExcuteSuccess && returnInfo.RtnExecuteSuccess;

            if (!blnExcuteSuccess)
            {
                if (strSystemMessage.Length > 0)
                {
                    MessageBox.Show(strSystemMessage, btn_DeleteAttention.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
            else
            {
                LoadData(false, false);
            }
        }

        /// <summary>
        /// Exports the current result to a file the user picks; an empty path means the user
        /// cancelled. The rows come from a copy of dtDetail, so they keep the table's order, not
        /// the grid's sort.
        /// </summary>
        private void btn_ExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                string strFile = CommonProject.GetExportToExcelFile(this.Text);
                if (strFile.Length == 0)
                    return;

                DataTable dtExportData = dtDetail.Copy();

                dtExportData.TableName = "ITEMROUTERMASTER";

                Boolean blnCheckExits = false;
                // If any row is checked, only checked rows are exported; with none checked, every
                // row is.
                for (int intLoop = 0; intLoop < dtExportData.Rows.Count; intLoop++)
                {
                    if (Convert.ToBoolean(dtExportData.Rows[intLoop][cnsColumnCheck]) == true)
                    {
                        blnCheckExits = true;
                    }
                }

                //删除行
                if (blnCheckExits && dtExportData.Rows.Count > 0)
                {
                    // The index is advanced only when a row is kept, because RemoveAt moves the
                    // next row into the current index.
                    for (int intLoop = 0; intLoop < dtExportData.Rows.Count;)
                    {
                        if (Convert.ToBoolean(dtExportData.Rows[intLoop][cnsColumnCheck]) == false)
                        {
                            dtExportData.Rows.RemoveAt(intLoop);
                        }
                        else
                        {
                            intLoop++;
                        }
                    }
                }

                // The key column and the check column are removed before writing, so the file
                // holds only the shown data.
                if (dtExportData.Columns.Contains("ITEMROUTERID"))
                {
                    dtExportData.Columns.Remove("ITEMROUTERID");
                }
                if (dtExportData.Columns.Contains(cnsColumnCheck))
                {
                    dtExportData.Columns.Remove(cnsColumnCheck);
                }
                // Each remaining column is renamed to its grid header text, so the file's headings
                // match the screen's language.
                for (int intLoop = 0; intLoop < dtExportData.Columns.Count; intLoop++)
                {
                    if (grd_Detail.Columns.Contains(dtExportData.Columns[intLoop].ColumnName))
                    {
                        dtExportData.Columns[intLoop].ColumnName = grd_Detail.Columns[dtExportData.Columns[intLoop].ColumnName].HeaderText;
                    }
                }

                DORLAVEX.IBusiness.ICommon ibICommon = DORLAVEX.Business.Factory.DataAccess.CreateCommon();
                DORLAVEX.Model.ReturnInfo returnInfo = ibICommon.ExcelCreate(strFile, dtExportData);

                if (!returnInfo.RtnExecuteSuccess)
                {
                    MessageBox.Show(returnInfo.RtnLastOperateInfo, btn_ExportExcel.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
                else
                {
                    // Opens the written file's location only when the export succeeded.
                    Common.OpenFodlerFileBrowse(strFile);
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, btn_ExportExcel.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }

        }

        /// <summary>
        /// Hiding the search panel lets the Fill-docked grid take its space.
        /// </summary>
        private void chk_HideSearch_CheckedChanged(object sender, EventArgs e)
        {
            this.pnl_Search.Visible = !this.chk_HideSearch.Checked;
        }

        /// <summary>
        /// Hiding the bottom panel removes the action buttons and the check-selection row together,
        /// because pnl_Choose is inside it.
        /// </summary>
        private void chk_HideOperate_CheckedChanged(object sender, EventArgs e)
        {
            this.pnl_Bottom.Visible = !this.chk_HideOperate.Checked;
        }

        private void btn_PartnerSearch_Click(object sender, EventArgs e)
        {
            // Hands the typed text and the read-only name box to the shared partner lookup, then
            // clears the input box.
            CommonProject.TextBoxPartnerInput(txt_PartnerInput.Text, txt_PartnerShortName);
            txt_PartnerInput.Text = "";
        }

        private void btn_CountrySearch_Click(object sender, EventArgs e)
        {
            CommonProject.TextBoxCountryInput(txt_CountryInput.Text, txt_CountryName);
            txt_CountryInput.Text = "";
        }

        private void txt_PartnerInput_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter runs the Enter variant of the lookup and clears the input, like the
            // Find button.
            if (e.KeyCode == Keys.Return)
            {
                CommonProject.TextBoxPartnerInputEnter(txt_PartnerInput.Text, txt_PartnerShortName);
                txt_PartnerInput.Text = "";
            }
        }

        private void txt_CountryInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The country input works the same way as the partner input, with txt_CountryName
                // receiving the result.
                CommonProject.TextBoxCountryInputEnter(txt_CountryInput.Text, txt_CountryName);
                txt_CountryInput.Text = "";
            }

        }
    }
}
