namespace DORLAVEX.BusinessForm
{
    partial class FrmCustomerOrderDetailForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// 设计器支持所需的方法。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.chk_HideOperate = new System.Windows.Forms.CheckBox();
            this.chk_HideSearch = new System.Windows.Forms.CheckBox();
            this.lbl_FormName = new System.Windows.Forms.Label();
            this.lbl_OperatorBy = new System.Windows.Forms.Label();
            this.cmb_OperatorBy = new System.Windows.Forms.ComboBox();
            this.lbl_NetOperatorID = new System.Windows.Forms.Label();
            this.txt_NetOperatorID = new System.Windows.Forms.TextBox();
            this.cmb_ItemLeasedTypeID = new System.Windows.Forms.ComboBox();
            this.cmb_ItemPriceTypeID = new System.Windows.Forms.ComboBox();
            this.lbl_ItemtPriceTypeID = new System.Windows.Forms.Label();
            this.lbl_ItemLeasedTypeID = new System.Windows.Forms.Label();
            this.lbl_ItemASRRangeID = new System.Windows.Forms.Label();
            this.cmb_ItemACDRangeID = new System.Windows.Forms.ComboBox();
            this.cmb_ItemASRRangeID = new System.Windows.Forms.ComboBox();
            this.lbl_ItemACDRangeID = new System.Windows.Forms.Label();
            this.cmb_ItemClearTypeID = new System.Windows.Forms.ComboBox();
            this.lbl_ItemClearTypeID = new System.Windows.Forms.Label();
            this.lbl_OrderDate = new System.Windows.Forms.Label();
            this.dat_OrderDateTo = new System.Windows.Forms.DateTimePicker();
            this.dat_OrderDateFm = new System.Windows.Forms.DateTimePicker();
            this.btn_ClearCondition = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.num_PriceTo = new System.Windows.Forms.NumericUpDown();
            this.num_PriceFm = new System.Windows.Forms.NumericUpDown();
            this.Lbl_Price = new System.Windows.Forms.Label();
            this.Lbl_TeleCode = new System.Windows.Forms.Label();
            this.Txt_TeleCode = new System.Windows.Forms.TextBox();
            this.btn_Search = new System.Windows.Forms.Button();
            this.pnl_Bottom = new System.Windows.Forms.Panel();
            this.btn_ExportExcel = new System.Windows.Forms.Button();
            this.btn_Edit = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.grd_Detail = new System.Windows.Forms.DataGridView();
            this.pnl_Search = new System.Windows.Forms.Panel();
            this.lbl_OrderStatusID = new System.Windows.Forms.Label();
            this.cmb_OrderStatusID = new System.Windows.Forms.ComboBox();
            this.txt_PartnerInput = new System.Windows.Forms.TextBox();
            this.txt_CountryInput = new System.Windows.Forms.TextBox();
            this.btn_CountrySearch = new System.Windows.Forms.Button();
            this.txt_CountryName = new System.Windows.Forms.TextBox();
            this.btn_PartnerSearch = new System.Windows.Forms.Button();
            this.lbl_PartnerName = new System.Windows.Forms.Label();
            this.txt_PartnerShortName = new System.Windows.Forms.TextBox();
            this.lbl_CountryID = new System.Windows.Forms.Label();
            this.chk_TeleCodeNetCheck = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_PriceTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PriceFm)).BeginInit();
            this.pnl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Detail)).BeginInit();
            this.pnl_Search.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chk_HideOperate);
            this.panel1.Controls.Add(this.chk_HideSearch);
            this.panel1.Controls.Add(this.lbl_FormName);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(868, 42);
            this.panel1.TabIndex = 2;
            // 
            // chk_HideOperate
            // 
            this.chk_HideOperate.AutoSize = true;
            this.chk_HideOperate.Location = new System.Drawing.Point(162, 12);
            this.chk_HideOperate.Name = "chk_HideOperate";
            this.chk_HideOperate.Size = new System.Drawing.Size(72, 16);
            this.chk_HideOperate.TabIndex = 42;
            this.chk_HideOperate.Text = "隐藏操作";
            this.chk_HideOperate.UseVisualStyleBackColor = true;
            this.chk_HideOperate.CheckedChanged += new System.EventHandler(this.chk_HideOperate_CheckedChanged);
            // 
            // chk_HideSearch
            // 
            this.chk_HideSearch.AutoSize = true;
            this.chk_HideSearch.Location = new System.Drawing.Point(17, 12);
            this.chk_HideSearch.Name = "chk_HideSearch";
            this.chk_HideSearch.Size = new System.Drawing.Size(72, 16);
            this.chk_HideSearch.TabIndex = 41;
            this.chk_HideSearch.Text = "隐藏条件";
            this.chk_HideSearch.UseVisualStyleBackColor = true;
            this.chk_HideSearch.CheckedChanged += new System.EventHandler(this.chk_HideSearch_CheckedChanged);
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_FormName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_FormName.Font = new System.Drawing.Font("SimSun", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FormName.ForeColor = System.Drawing.Color.Red;
            this.lbl_FormName.Location = new System.Drawing.Point(0, 0);
            this.lbl_FormName.Name = "lbl_FormName";
            this.lbl_FormName.Size = new System.Drawing.Size(868, 38);
            this.lbl_FormName.TabIndex = 0;
            this.lbl_FormName.Tag = "F";
            this.lbl_FormName.Text = "客户单据管理(按明细)";
            this.lbl_FormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_OperatorBy
            // 
            this.lbl_OperatorBy.AutoSize = true;
            this.lbl_OperatorBy.Location = new System.Drawing.Point(8, 66);
            this.lbl_OperatorBy.Name = "lbl_OperatorBy";
            this.lbl_OperatorBy.Size = new System.Drawing.Size(41, 12);
            this.lbl_OperatorBy.TabIndex = 35;
            this.lbl_OperatorBy.Text = "业务员";
            // 
            // cmb_OperatorBy
            // 
            this.cmb_OperatorBy.FormattingEnabled = true;
            this.cmb_OperatorBy.Location = new System.Drawing.Point(106, 57);
            this.cmb_OperatorBy.Name = "cmb_OperatorBy";
            this.cmb_OperatorBy.Size = new System.Drawing.Size(262, 20);
            this.cmb_OperatorBy.TabIndex = 34;
            // 
            // lbl_NetOperatorID
            // 
            this.lbl_NetOperatorID.AutoSize = true;
            this.lbl_NetOperatorID.Location = new System.Drawing.Point(8, 112);
            this.lbl_NetOperatorID.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_NetOperatorID.Name = "lbl_NetOperatorID";
            this.lbl_NetOperatorID.Size = new System.Drawing.Size(41, 12);
            this.lbl_NetOperatorID.TabIndex = 8;
            this.lbl_NetOperatorID.Tag = "n";
            this.lbl_NetOperatorID.Text = "运营商";
            this.lbl_NetOperatorID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_NetOperatorID
            // 
            this.txt_NetOperatorID.Location = new System.Drawing.Point(106, 102);
            this.txt_NetOperatorID.Margin = new System.Windows.Forms.Padding(0);
            this.txt_NetOperatorID.MaxLength = 50;
            this.txt_NetOperatorID.Name = "txt_NetOperatorID";
            this.txt_NetOperatorID.Size = new System.Drawing.Size(124, 21);
            this.txt_NetOperatorID.TabIndex = 9;
            this.txt_NetOperatorID.Tag = "n";
            // 
            // cmb_ItemLeasedTypeID
            // 
            this.cmb_ItemLeasedTypeID.FormattingEnabled = true;
            this.cmb_ItemLeasedTypeID.Location = new System.Drawing.Point(597, 135);
            this.cmb_ItemLeasedTypeID.Name = "cmb_ItemLeasedTypeID";
            this.cmb_ItemLeasedTypeID.Size = new System.Drawing.Size(114, 20);
            this.cmb_ItemLeasedTypeID.TabIndex = 26;
            // 
            // cmb_ItemPriceTypeID
            // 
            this.cmb_ItemPriceTypeID.FormattingEnabled = true;
            this.cmb_ItemPriceTypeID.Location = new System.Drawing.Point(597, 157);
            this.cmb_ItemPriceTypeID.Name = "cmb_ItemPriceTypeID";
            this.cmb_ItemPriceTypeID.Size = new System.Drawing.Size(114, 20);
            this.cmb_ItemPriceTypeID.TabIndex = 24;
            // 
            // lbl_ItemtPriceTypeID
            // 
            this.lbl_ItemtPriceTypeID.AutoSize = true;
            this.lbl_ItemtPriceTypeID.Location = new System.Drawing.Point(494, 158);
            this.lbl_ItemtPriceTypeID.Name = "lbl_ItemtPriceTypeID";
            this.lbl_ItemtPriceTypeID.Size = new System.Drawing.Size(53, 12);
            this.lbl_ItemtPriceTypeID.TabIndex = 23;
            this.lbl_ItemtPriceTypeID.Text = "报价方式";
            // 
            // lbl_ItemLeasedTypeID
            // 
            this.lbl_ItemLeasedTypeID.AutoSize = true;
            this.lbl_ItemLeasedTypeID.Location = new System.Drawing.Point(494, 137);
            this.lbl_ItemLeasedTypeID.Name = "lbl_ItemLeasedTypeID";
            this.lbl_ItemLeasedTypeID.Size = new System.Drawing.Size(65, 12);
            this.lbl_ItemLeasedTypeID.TabIndex = 25;
            this.lbl_ItemLeasedTypeID.Text = "专线 / A-Z";
            // 
            // lbl_ItemASRRangeID
            // 
            this.lbl_ItemASRRangeID.AutoSize = true;
            this.lbl_ItemASRRangeID.Location = new System.Drawing.Point(494, 95);
            this.lbl_ItemASRRangeID.Name = "lbl_ItemASRRangeID";
            this.lbl_ItemASRRangeID.Size = new System.Drawing.Size(23, 12);
            this.lbl_ItemASRRangeID.TabIndex = 19;
            this.lbl_ItemASRRangeID.Text = "ASR";
            // 
            // cmb_ItemACDRangeID
            // 
            this.cmb_ItemACDRangeID.FormattingEnabled = true;
            this.cmb_ItemACDRangeID.Location = new System.Drawing.Point(597, 113);
            this.cmb_ItemACDRangeID.Name = "cmb_ItemACDRangeID";
            this.cmb_ItemACDRangeID.Size = new System.Drawing.Size(114, 20);
            this.cmb_ItemACDRangeID.TabIndex = 22;
            // 
            // cmb_ItemASRRangeID
            // 
            this.cmb_ItemASRRangeID.FormattingEnabled = true;
            this.cmb_ItemASRRangeID.Location = new System.Drawing.Point(597, 91);
            this.cmb_ItemASRRangeID.Name = "cmb_ItemASRRangeID";
            this.cmb_ItemASRRangeID.Size = new System.Drawing.Size(114, 20);
            this.cmb_ItemASRRangeID.TabIndex = 20;
            // 
            // lbl_ItemACDRangeID
            // 
            this.lbl_ItemACDRangeID.AutoSize = true;
            this.lbl_ItemACDRangeID.Location = new System.Drawing.Point(494, 116);
            this.lbl_ItemACDRangeID.Name = "lbl_ItemACDRangeID";
            this.lbl_ItemACDRangeID.Size = new System.Drawing.Size(23, 12);
            this.lbl_ItemACDRangeID.TabIndex = 21;
            this.lbl_ItemACDRangeID.Text = "ACD";
            // 
            // cmb_ItemClearTypeID
            // 
            this.cmb_ItemClearTypeID.FormattingEnabled = true;
            this.cmb_ItemClearTypeID.Location = new System.Drawing.Point(597, 69);
            this.cmb_ItemClearTypeID.Name = "cmb_ItemClearTypeID";
            this.cmb_ItemClearTypeID.Size = new System.Drawing.Size(114, 20);
            this.cmb_ItemClearTypeID.TabIndex = 18;
            // 
            // lbl_ItemClearTypeID
            // 
            this.lbl_ItemClearTypeID.AutoSize = true;
            this.lbl_ItemClearTypeID.Location = new System.Drawing.Point(494, 74);
            this.lbl_ItemClearTypeID.Name = "lbl_ItemClearTypeID";
            this.lbl_ItemClearTypeID.Size = new System.Drawing.Size(71, 12);
            this.lbl_ItemClearTypeID.TabIndex = 17;
            this.lbl_ItemClearTypeID.Text = "透传/不透传";
            // 
            // lbl_OrderDate
            // 
            this.lbl_OrderDate.AutoSize = true;
            this.lbl_OrderDate.Location = new System.Drawing.Point(8, 157);
            this.lbl_OrderDate.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_OrderDate.Name = "lbl_OrderDate";
            this.lbl_OrderDate.Size = new System.Drawing.Size(53, 12);
            this.lbl_OrderDate.TabIndex = 14;
            this.lbl_OrderDate.Tag = "";
            this.lbl_OrderDate.Text = "单据日期";
            this.lbl_OrderDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dat_OrderDateTo
            // 
            this.dat_OrderDateTo.Location = new System.Drawing.Point(260, 148);
            this.dat_OrderDateTo.Name = "dat_OrderDateTo";
            this.dat_OrderDateTo.ShowCheckBox = true;
            this.dat_OrderDateTo.Size = new System.Drawing.Size(124, 21);
            this.dat_OrderDateTo.TabIndex = 16;
            // 
            // dat_OrderDateFm
            // 
            this.dat_OrderDateFm.Location = new System.Drawing.Point(106, 148);
            this.dat_OrderDateFm.Name = "dat_OrderDateFm";
            this.dat_OrderDateFm.ShowCheckBox = true;
            this.dat_OrderDateFm.Size = new System.Drawing.Size(124, 21);
            this.dat_OrderDateFm.TabIndex = 15;
            // 
            // btn_ClearCondition
            // 
            this.btn_ClearCondition.Location = new System.Drawing.Point(719, 67);
            this.btn_ClearCondition.Name = "btn_ClearCondition";
            this.btn_ClearCondition.Size = new System.Drawing.Size(119, 41);
            this.btn_ClearCondition.TabIndex = 29;
            this.btn_ClearCondition.Text = "清除条件";
            this.btn_ClearCondition.UseVisualStyleBackColor = true;
            this.btn_ClearCondition.Click += new System.EventHandler(this.btn_ClearCondition_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(231, 134);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 12;
            this.label1.Tag = "";
            this.label1.Text = "To";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_PriceTo
            // 
            this.num_PriceTo.DecimalPlaces = 4;
            this.num_PriceTo.Location = new System.Drawing.Point(260, 125);
            this.num_PriceTo.Maximum = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.num_PriceTo.Name = "num_PriceTo";
            this.num_PriceTo.Size = new System.Drawing.Size(124, 21);
            this.num_PriceTo.TabIndex = 13;
            this.num_PriceTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // num_PriceFm
            // 
            this.num_PriceFm.DecimalPlaces = 4;
            this.num_PriceFm.Location = new System.Drawing.Point(106, 125);
            this.num_PriceFm.Maximum = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.num_PriceFm.Name = "num_PriceFm";
            this.num_PriceFm.Size = new System.Drawing.Size(122, 21);
            this.num_PriceFm.TabIndex = 11;
            this.num_PriceFm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Lbl_Price
            // 
            this.Lbl_Price.AutoSize = true;
            this.Lbl_Price.Location = new System.Drawing.Point(8, 134);
            this.Lbl_Price.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_Price.Name = "Lbl_Price";
            this.Lbl_Price.Size = new System.Drawing.Size(29, 12);
            this.Lbl_Price.TabIndex = 10;
            this.Lbl_Price.Tag = "";
            this.Lbl_Price.Text = "单价";
            this.Lbl_Price.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_TeleCode
            // 
            this.Lbl_TeleCode.AutoSize = true;
            this.Lbl_TeleCode.Location = new System.Drawing.Point(8, 89);
            this.Lbl_TeleCode.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_TeleCode.Name = "Lbl_TeleCode";
            this.Lbl_TeleCode.Size = new System.Drawing.Size(29, 12);
            this.Lbl_TeleCode.TabIndex = 6;
            this.Lbl_TeleCode.Tag = "n";
            this.Lbl_TeleCode.Text = "Code";
            this.Lbl_TeleCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Txt_TeleCode
            // 
            this.Txt_TeleCode.Location = new System.Drawing.Point(106, 79);
            this.Txt_TeleCode.Margin = new System.Windows.Forms.Padding(0);
            this.Txt_TeleCode.MaxLength = 50;
            this.Txt_TeleCode.Name = "Txt_TeleCode";
            this.Txt_TeleCode.Size = new System.Drawing.Size(82, 21);
            this.Txt_TeleCode.TabIndex = 7;
            this.Txt_TeleCode.Tag = "n";
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(719, 134);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(119, 41);
            this.btn_Search.TabIndex = 30;
            this.btn_Search.Text = "查询";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.Controls.Add(this.btn_ExportExcel);
            this.pnl_Bottom.Controls.Add(this.btn_Edit);
            this.pnl_Bottom.Controls.Add(this.btn_Add);
            this.pnl_Bottom.Controls.Add(this.btn_Exit);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 588);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.Size = new System.Drawing.Size(868, 56);
            this.pnl_Bottom.TabIndex = 1;
            // 
            // btn_ExportExcel
            // 
            this.btn_ExportExcel.Location = new System.Drawing.Point(249, 7);
            this.btn_ExportExcel.Name = "btn_ExportExcel";
            this.btn_ExportExcel.Size = new System.Drawing.Size(76, 41);
            this.btn_ExportExcel.TabIndex = 17;
            this.btn_ExportExcel.Text = "导出Excel";
            this.btn_ExportExcel.UseVisualStyleBackColor = true;
            this.btn_ExportExcel.Click += new System.EventHandler(this.btn_ExportExcel_Click);
            // 
            // btn_Edit
            // 
            this.btn_Edit.Location = new System.Drawing.Point(93, 7);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Size = new System.Drawing.Size(69, 41);
            this.btn_Edit.TabIndex = 16;
            this.btn_Edit.Text = "修改";
            this.btn_Edit.UseVisualStyleBackColor = true;
            this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.Location = new System.Drawing.Point(12, 7);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(75, 41);
            this.btn_Add.TabIndex = 15;
            this.btn_Add.Text = "新增";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(726, 7);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(119, 41);
            this.btn_Exit.TabIndex = 4;
            this.btn_Exit.Text = "退出";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // grd_Detail
            // 
            this.grd_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Detail.Location = new System.Drawing.Point(0, 231);
            this.grd_Detail.Name = "grd_Detail";
            this.grd_Detail.RowTemplate.Height = 23;
            this.grd_Detail.Size = new System.Drawing.Size(868, 357);
            this.grd_Detail.TabIndex = 1;
            this.grd_Detail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_Detail_CellDoubleClick);
            this.grd_Detail.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.grd_Detail_RowPostPaint);
            // 
            // pnl_Search
            // 
            this.pnl_Search.Controls.Add(this.lbl_OrderStatusID);
            this.pnl_Search.Controls.Add(this.cmb_OrderStatusID);
            this.pnl_Search.Controls.Add(this.txt_PartnerInput);
            this.pnl_Search.Controls.Add(this.txt_CountryInput);
            this.pnl_Search.Controls.Add(this.btn_CountrySearch);
            this.pnl_Search.Controls.Add(this.txt_CountryName);
            this.pnl_Search.Controls.Add(this.btn_PartnerSearch);
            this.pnl_Search.Controls.Add(this.lbl_PartnerName);
            this.pnl_Search.Controls.Add(this.txt_PartnerShortName);
            this.pnl_Search.Controls.Add(this.lbl_CountryID);
            this.pnl_Search.Controls.Add(this.chk_TeleCodeNetCheck);
            this.pnl_Search.Controls.Add(this.lbl_OperatorBy);
            this.pnl_Search.Controls.Add(this.cmb_OperatorBy);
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
            this.pnl_Search.Controls.Add(this.lbl_OrderDate);
            this.pnl_Search.Controls.Add(this.dat_OrderDateTo);
            this.pnl_Search.Controls.Add(this.dat_OrderDateFm);
            this.pnl_Search.Controls.Add(this.btn_ClearCondition);
            this.pnl_Search.Controls.Add(this.label1);
            this.pnl_Search.Controls.Add(this.num_PriceTo);
            this.pnl_Search.Controls.Add(this.num_PriceFm);
            this.pnl_Search.Controls.Add(this.Lbl_Price);
            this.pnl_Search.Controls.Add(this.Lbl_TeleCode);
            this.pnl_Search.Controls.Add(this.Txt_TeleCode);
            this.pnl_Search.Controls.Add(this.btn_Search);
            this.pnl_Search.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Search.Location = new System.Drawing.Point(0, 42);
            this.pnl_Search.Name = "pnl_Search";
            this.pnl_Search.Size = new System.Drawing.Size(868, 189);
            this.pnl_Search.TabIndex = 43;
            // 
            // lbl_OrderStatusID
            // 
            this.lbl_OrderStatusID.AutoSize = true;
            this.lbl_OrderStatusID.Location = new System.Drawing.Point(494, 53);
            this.lbl_OrderStatusID.Name = "lbl_OrderStatusID";
            this.lbl_OrderStatusID.Size = new System.Drawing.Size(53, 12);
            this.lbl_OrderStatusID.TabIndex = 56;
            this.lbl_OrderStatusID.Text = "订单状态";
            // 
            // cmb_OrderStatusID
            // 
            this.cmb_OrderStatusID.FormattingEnabled = true;
            this.cmb_OrderStatusID.Location = new System.Drawing.Point(597, 47);
            this.cmb_OrderStatusID.Name = "cmb_OrderStatusID";
            this.cmb_OrderStatusID.Size = new System.Drawing.Size(114, 20);
            this.cmb_OrderStatusID.TabIndex = 55;
            this.cmb_OrderStatusID.Tag = "n";
            // 
            // txt_PartnerInput
            // 
            this.txt_PartnerInput.Location = new System.Drawing.Point(106, 7);
            this.txt_PartnerInput.Margin = new System.Windows.Forms.Padding(0);
            this.txt_PartnerInput.MaxLength = 100;
            this.txt_PartnerInput.Name = "txt_PartnerInput";
            this.txt_PartnerInput.Size = new System.Drawing.Size(89, 21);
            this.txt_PartnerInput.TabIndex = 54;
            this.txt_PartnerInput.Tag = "";
            this.txt_PartnerInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_PartnerInput_KeyDown);
            // 
            // txt_CountryInput
            // 
            this.txt_CountryInput.Location = new System.Drawing.Point(106, 31);
            this.txt_CountryInput.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CountryInput.MaxLength = 100;
            this.txt_CountryInput.Name = "txt_CountryInput";
            this.txt_CountryInput.Size = new System.Drawing.Size(89, 21);
            this.txt_CountryInput.TabIndex = 53;
            this.txt_CountryInput.Tag = "";
            this.txt_CountryInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_CountryInput_KeyDown);
            // 
            // btn_CountrySearch
            // 
            this.btn_CountrySearch.Location = new System.Drawing.Point(198, 30);
            this.btn_CountrySearch.Name = "btn_CountrySearch";
            this.btn_CountrySearch.Size = new System.Drawing.Size(63, 24);
            this.btn_CountrySearch.TabIndex = 52;
            this.btn_CountrySearch.Text = "查找";
            this.btn_CountrySearch.UseVisualStyleBackColor = true;
            this.btn_CountrySearch.Click += new System.EventHandler(this.btn_CountrySearch_Click);
            // 
            // txt_CountryName
            // 
            this.txt_CountryName.Location = new System.Drawing.Point(264, 30);
            this.txt_CountryName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CountryName.MaxLength = 100;
            this.txt_CountryName.Name = "txt_CountryName";
            this.txt_CountryName.ReadOnly = true;
            this.txt_CountryName.Size = new System.Drawing.Size(229, 21);
            this.txt_CountryName.TabIndex = 51;
            this.txt_CountryName.Tag = "";
            // 
            // btn_PartnerSearch
            // 
            this.btn_PartnerSearch.Location = new System.Drawing.Point(198, 3);
            this.btn_PartnerSearch.Name = "btn_PartnerSearch";
            this.btn_PartnerSearch.Size = new System.Drawing.Size(63, 24);
            this.btn_PartnerSearch.TabIndex = 50;
            this.btn_PartnerSearch.Text = "查找";
            this.btn_PartnerSearch.UseVisualStyleBackColor = true;
            this.btn_PartnerSearch.Click += new System.EventHandler(this.btn_PartnerSearch_Click);
            // 
            // lbl_PartnerName
            // 
            this.lbl_PartnerName.AutoSize = true;
            this.lbl_PartnerName.Location = new System.Drawing.Point(8, 16);
            this.lbl_PartnerName.Name = "lbl_PartnerName";
            this.lbl_PartnerName.Size = new System.Drawing.Size(53, 12);
            this.lbl_PartnerName.TabIndex = 48;
            this.lbl_PartnerName.Tag = "k";
            this.lbl_PartnerName.Text = "拍挡名称";
            this.lbl_PartnerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_PartnerShortName
            // 
            this.txt_PartnerShortName.Location = new System.Drawing.Point(264, 7);
            this.txt_PartnerShortName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_PartnerShortName.MaxLength = 100;
            this.txt_PartnerShortName.Name = "txt_PartnerShortName";
            this.txt_PartnerShortName.ReadOnly = true;
            this.txt_PartnerShortName.Size = new System.Drawing.Size(229, 21);
            this.txt_PartnerShortName.TabIndex = 49;
            this.txt_PartnerShortName.Tag = "";
            // 
            // lbl_CountryID
            // 
            this.lbl_CountryID.AutoSize = true;
            this.lbl_CountryID.Location = new System.Drawing.Point(8, 40);
            this.lbl_CountryID.Name = "lbl_CountryID";
            this.lbl_CountryID.Size = new System.Drawing.Size(53, 12);
            this.lbl_CountryID.TabIndex = 47;
            this.lbl_CountryID.Tag = "k";
            this.lbl_CountryID.Text = "国家编号";
            this.lbl_CountryID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk_TeleCodeNetCheck
            // 
            this.chk_TeleCodeNetCheck.AutoSize = true;
            this.chk_TeleCodeNetCheck.Location = new System.Drawing.Point(191, 80);
            this.chk_TeleCodeNetCheck.Name = "chk_TeleCodeNetCheck";
            this.chk_TeleCodeNetCheck.Size = new System.Drawing.Size(234, 16);
            this.chk_TeleCodeNetCheck.TabIndex = 38;
            this.chk_TeleCodeNetCheck.Text = "当输入Code时，查询运营商为All的记录";
            this.chk_TeleCodeNetCheck.UseVisualStyleBackColor = true;
            // 
            // FrmCustomerOrderDetailForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(868, 644);
            this.Controls.Add(this.grd_Detail);
            this.Controls.Add(this.pnl_Search);
            this.Controls.Add(this.pnl_Bottom);
            this.Controls.Add(this.panel1);
            this.Name = "FrmCustomerOrderDetailForm";
            this.Text = "客户单据管理(按明细)";
            this.Load += new System.EventHandler(this.FrmCustomerOrderDetailForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_PriceTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PriceFm)).EndInit();
            this.pnl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Detail)).EndInit();
            this.pnl_Search.ResumeLayout(false);
            this.pnl_Search.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label lbl_FormName;
        private System.Windows.Forms.Panel pnl_Bottom;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.DataGridView grd_Detail;
        private System.Windows.Forms.Label Lbl_Price;
        private System.Windows.Forms.Label Lbl_TeleCode;
        private System.Windows.Forms.TextBox Txt_TeleCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown num_PriceTo;
        private System.Windows.Forms.NumericUpDown num_PriceFm;
        private System.Windows.Forms.Button btn_ClearCondition;
        private System.Windows.Forms.Label lbl_OrderDate;
        private System.Windows.Forms.DateTimePicker dat_OrderDateTo;
        private System.Windows.Forms.DateTimePicker dat_OrderDateFm;
        private System.Windows.Forms.ComboBox cmb_ItemClearTypeID;
        private System.Windows.Forms.Label lbl_ItemClearTypeID;
        private System.Windows.Forms.ComboBox cmb_ItemLeasedTypeID;
        private System.Windows.Forms.ComboBox cmb_ItemPriceTypeID;
        private System.Windows.Forms.Label lbl_ItemtPriceTypeID;
        private System.Windows.Forms.Label lbl_ItemLeasedTypeID;
        private System.Windows.Forms.Label lbl_ItemASRRangeID;
        private System.Windows.Forms.ComboBox cmb_ItemACDRangeID;
        private System.Windows.Forms.ComboBox cmb_ItemASRRangeID;
        private System.Windows.Forms.Label lbl_ItemACDRangeID;
        private System.Windows.Forms.Label lbl_NetOperatorID;
        private System.Windows.Forms.TextBox txt_NetOperatorID;
        private System.Windows.Forms.Label lbl_OperatorBy;
        private System.Windows.Forms.ComboBox cmb_OperatorBy;
        private System.Windows.Forms.Button btn_Edit;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Button btn_ExportExcel;
        private System.Windows.Forms.CheckBox chk_HideOperate;
        private System.Windows.Forms.CheckBox chk_HideSearch;
        private System.Windows.Forms.Panel pnl_Search;
        private System.Windows.Forms.CheckBox chk_TeleCodeNetCheck;
        private System.Windows.Forms.TextBox txt_PartnerInput;
        private System.Windows.Forms.TextBox txt_CountryInput;
        private System.Windows.Forms.Button btn_CountrySearch;
        private System.Windows.Forms.TextBox txt_CountryName;
        private System.Windows.Forms.Button btn_PartnerSearch;
        private System.Windows.Forms.Label lbl_PartnerName;
        private System.Windows.Forms.TextBox txt_PartnerShortName;
        private System.Windows.Forms.Label lbl_CountryID;
        private System.Windows.Forms.Label lbl_OrderStatusID;
        private System.Windows.Forms.ComboBox cmb_OrderStatusID;
    }
}
