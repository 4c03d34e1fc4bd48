namespace DORLAVEX.BusinessForm
{
    partial class FrmItemRouterImport
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

	    private System.Windows.Forms.Panel pnl_Header;
        private System.Windows.Forms.DataGridView grd_Excel;
	    private System.Windows.Forms.Label label1;
	    private System.Windows.Forms.TextBox txt_File;
        private System.Windows.Forms.Button btn_LoadExcel;
        private System.Windows.Forms.Button btn_FileExcel;
	    private System.Windows.Forms.Button btn_ReadExcelCheckToDB;
	    private System.Windows.Forms.Panel pnl_Command;
	    private System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.ComboBox cmb_ItemASRRangeID;
        private System.Windows.Forms.Label lbl_ItemASRRangeID;
        private System.Windows.Forms.ComboBox cmb_CountryID;
        private System.Windows.Forms.Label lbl_CountryID;
        private System.Windows.Forms.ComboBox cmb_OperatorBy;
        private System.Windows.Forms.Label lbl_OperatorBy;
        private System.Windows.Forms.ComboBox cmb_ItemACDRangeID;
        private System.Windows.Forms.Label lbl_ItemACDRangeID;
        public System.Windows.Forms.Label lbl_FormName;
        private System.Windows.Forms.Label lbl_RecordsTotal;
        private System.Windows.Forms.Label lbl_ErrorTotal;
        private System.Windows.Forms.Button btn_ReadExcelCheck;
	    private System.Windows.Forms.Label lbl_ItemClearTypeID;
        private System.Windows.Forms.Label lbl_ItemtPriceTypeID;
        private System.Windows.Forms.Label lbl_ItemLeasedTypeID;
        private System.Windows.Forms.Label lbl_LineCount;
        private System.Windows.Forms.ComboBox cmb_ItemLeasedTypeID;
        private System.Windows.Forms.ComboBox cmb_ItemClearTypeID;
        private System.Windows.Forms.ComboBox cmb_ItemPriceTypeID;
        private System.Windows.Forms.ComboBox cmb_LineCount;
        private System.Windows.Forms.TabControl tabs_HD;
        private System.Windows.Forms.TabPage tpg_Page1ChooseFile;
        private System.Windows.Forms.TabPage tpg_Page2CheckData;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl_Price;
        private System.Windows.Forms.ComboBox cmb_Price;
        private System.Windows.Forms.Label lbl_TeleCode;
        private System.Windows.Forms.ComboBox cmb_TeleCode;
        private System.Windows.Forms.Label lbl_NetOperatorID;
        private System.Windows.Forms.ComboBox cmb_NetOperatorID;
        private System.Windows.Forms.TabPage tpg_Page3SumbitResult;
	    private System.Windows.Forms.DataGridView grd_Detail;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbl_ExcelHandleRouter;
        private System.Windows.Forms.Label lbl_PriceDescription;
        private System.Windows.Forms.TextBox txt_ItemRouterRemark;
        private System.Windows.Forms.Label lbl_ItemRouterRemark;
	    private System.Windows.Forms.CheckBox chk_TeleCode;
	    private System.Windows.Forms.CheckBox chk_ItemClearTypeID;
	    private System.Windows.Forms.CheckBox chk_CountryID;
        private System.Windows.Forms.GroupBox grp_ReplaceOldItemRouter;
        private System.Windows.Forms.CheckBox chk_DeleteOldItemRouter;
        private System.Windows.Forms.CheckBox chk_ItemASRRangeID;
        private System.Windows.Forms.CheckBox chk_ItemACDRangeID;
        private System.Windows.Forms.CheckBox chk_AISplit;
        private System.Windows.Forms.CheckBox chk_NetOperatorIDMaster;
        private System.Windows.Forms.CheckBox chk_ItemPriceTypeID;
        private System.Windows.Forms.Button btn_SeekError;
        private System.Windows.Forms.Button btn_ItemPriceTypeID;
        private System.Windows.Forms.Button btn_LineCount;
        private System.Windows.Forms.Button btn_ItemClearTypeID;
        private System.Windows.Forms.Button btn_ACD;
        private System.Windows.Forms.Button btn_ASR;
        private System.Windows.Forms.Button btn_Price;
        private System.Windows.Forms.Button btn_TeleCode;
        private System.Windows.Forms.Button btn_NetOperatorID;
        private System.Windows.Forms.Button btn_CountryID;
        private System.Windows.Forms.ComboBox cmb_ItemRouterRemark;
        private System.Windows.Forms.Label lbl_ItemRouterRemark1;
	    private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dat_BeforeDate;
        private System.Windows.Forms.Label lbl_BeforeDate;
        private System.Windows.Forms.GroupBox grp_ReadExcelType;
        private System.Windows.Forms.RadioButton rdo_ReadTypeBig;
        private System.Windows.Forms.RadioButton rdo_ReadTypeNormal;
        private System.Windows.Forms.TextBox txt_PartnerInput;
        private System.Windows.Forms.Button btn_PartnerSearch;
        private System.Windows.Forms.Label lbl_PartnerName;
        private System.Windows.Forms.TextBox txt_PartnerShortName;
        private System.Windows.Forms.ComboBox cmb_LastUpdatedDate;
        private System.Windows.Forms.Label lbl_LastUpdatedDate;
        private System.Windows.Forms.Button btn_LastUpdatedDate;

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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_Header = new System.Windows.Forms.Panel();
            this.lbl_FormName = new System.Windows.Forms.Label();
            this.lbl_RecordsTotal = new System.Windows.Forms.Label();
            this.cmb_ItemACDRangeID = new System.Windows.Forms.ComboBox();
            this.lbl_ItemACDRangeID = new System.Windows.Forms.Label();
            this.cmb_ItemASRRangeID = new System.Windows.Forms.ComboBox();
            this.lbl_ItemASRRangeID = new System.Windows.Forms.Label();
            this.cmb_CountryID = new System.Windows.Forms.ComboBox();
            this.lbl_CountryID = new System.Windows.Forms.Label();
            this.cmb_OperatorBy = new System.Windows.Forms.ComboBox();
            this.lbl_OperatorBy = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_File = new System.Windows.Forms.TextBox();
            this.btn_LoadExcel = new System.Windows.Forms.Button();
            this.btn_FileExcel = new System.Windows.Forms.Button();
            this.grd_Excel = new System.Windows.Forms.DataGridView();
            this.btn_ReadExcelCheckToDB = new System.Windows.Forms.Button();
            this.pnl_Command = new System.Windows.Forms.Panel();
            this.lbl_ErrorTotal = new System.Windows.Forms.Label();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.btn_ReadExcelCheck = new System.Windows.Forms.Button();
            this.lbl_LineCount = new System.Windows.Forms.Label();
            this.lbl_ItemClearTypeID = new System.Windows.Forms.Label();
            this.lbl_ItemtPriceTypeID = new System.Windows.Forms.Label();
            this.lbl_ItemLeasedTypeID = new System.Windows.Forms.Label();
            this.cmb_ItemLeasedTypeID = new System.Windows.Forms.ComboBox();
            this.cmb_ItemClearTypeID = new System.Windows.Forms.ComboBox();
            this.cmb_ItemPriceTypeID = new System.Windows.Forms.ComboBox();
            this.cmb_LineCount = new System.Windows.Forms.ComboBox();
            this.tabs_HD = new System.Windows.Forms.TabControl();
            this.tpg_Page1ChooseFile = new System.Windows.Forms.TabPage();
            this.btn_LastUpdatedDate = new System.Windows.Forms.Button();
            this.cmb_LastUpdatedDate = new System.Windows.Forms.ComboBox();
            this.lbl_LastUpdatedDate = new System.Windows.Forms.Label();
            this.txt_PartnerInput = new System.Windows.Forms.TextBox();
            this.btn_PartnerSearch = new System.Windows.Forms.Button();
            this.lbl_PartnerName = new System.Windows.Forms.Label();
            this.txt_PartnerShortName = new System.Windows.Forms.TextBox();
            this.grp_ReadExcelType = new System.Windows.Forms.GroupBox();
            this.rdo_ReadTypeBig = new System.Windows.Forms.RadioButton();
            this.rdo_ReadTypeNormal = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_ItemRouterRemark = new System.Windows.Forms.ComboBox();
            this.lbl_ItemRouterRemark1 = new System.Windows.Forms.Label();
            this.btn_ItemPriceTypeID = new System.Windows.Forms.Button();
            this.btn_LineCount = new System.Windows.Forms.Button();
            this.btn_ItemClearTypeID = new System.Windows.Forms.Button();
            this.btn_ACD = new System.Windows.Forms.Button();
            this.btn_ASR = new System.Windows.Forms.Button();
            this.btn_Price = new System.Windows.Forms.Button();
            this.btn_TeleCode = new System.Windows.Forms.Button();
            this.btn_NetOperatorID = new System.Windows.Forms.Button();
            this.btn_CountryID = new System.Windows.Forms.Button();
            this.chk_AISplit = new System.Windows.Forms.CheckBox();
            this.chk_NetOperatorIDMaster = new System.Windows.Forms.CheckBox();
            this.txt_ItemRouterRemark = new System.Windows.Forms.TextBox();
            this.lbl_ItemRouterRemark = new System.Windows.Forms.Label();
            this.lbl_PriceDescription = new System.Windows.Forms.Label();
            this.lbl_ExcelHandleRouter = new System.Windows.Forms.Label();
            this.lbl_NetOperatorID = new System.Windows.Forms.Label();
            this.cmb_NetOperatorID = new System.Windows.Forms.ComboBox();
            this.lbl_TeleCode = new System.Windows.Forms.Label();
            this.cmb_TeleCode = new System.Windows.Forms.ComboBox();
            this.lbl_Price = new System.Windows.Forms.Label();
            this.cmb_Price = new System.Windows.Forms.ComboBox();
            this.tpg_Page2CheckData = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_SeekError = new System.Windows.Forms.Button();
            this.grp_ReplaceOldItemRouter = new System.Windows.Forms.GroupBox();
            this.chk_ItemPriceTypeID = new System.Windows.Forms.CheckBox();
            this.chk_ItemASRRangeID = new System.Windows.Forms.CheckBox();
            this.chk_ItemACDRangeID = new System.Windows.Forms.CheckBox();
            this.chk_TeleCode = new System.Windows.Forms.CheckBox();
            this.chk_ItemClearTypeID = new System.Windows.Forms.CheckBox();
            this.chk_CountryID = new System.Windows.Forms.CheckBox();
            this.tpg_Page3SumbitResult = new System.Windows.Forms.TabPage();
            this.grd_Detail = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dat_BeforeDate = new System.Windows.Forms.DateTimePicker();
            this.lbl_BeforeDate = new System.Windows.Forms.Label();
            this.chk_DeleteOldItemRouter = new System.Windows.Forms.CheckBox();
            this.pnl_Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Excel)).BeginInit();
            this.pnl_Command.SuspendLayout();
            this.tabs_HD.SuspendLayout();
            this.tpg_Page1ChooseFile.SuspendLayout();
            this.grp_ReadExcelType.SuspendLayout();
            this.tpg_Page2CheckData.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grp_ReplaceOldItemRouter.SuspendLayout();
            this.tpg_Page3SumbitResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Detail)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Header
            // 
            this.pnl_Header.Controls.Add(this.lbl_FormName);
            this.pnl_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Header.Location = new System.Drawing.Point(0, 0);
            this.pnl_Header.Name = "pnl_Header";
            this.pnl_Header.Size = new System.Drawing.Size(858, 43);
            this.pnl_Header.TabIndex = 0;
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_FormName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_FormName.Font = new System.Drawing.Font("SimSun", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FormName.ForeColor = System.Drawing.Color.Red;
            this.lbl_FormName.Location = new System.Drawing.Point(0, 0);
            this.lbl_FormName.Name = "lbl_FormName";
            this.lbl_FormName.Size = new System.Drawing.Size(858, 38);
            this.lbl_FormName.TabIndex = 0;
            this.lbl_FormName.Tag = "F";
            this.lbl_FormName.Text = "路由数据导入";
            this.lbl_FormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_RecordsTotal
            // 
            this.lbl_RecordsTotal.AutoSize = true;
            this.lbl_RecordsTotal.Location = new System.Drawing.Point(22, 6);
            this.lbl_RecordsTotal.Name = "lbl_RecordsTotal";
            this.lbl_RecordsTotal.Size = new System.Drawing.Size(41, 12);
            this.lbl_RecordsTotal.TabIndex = 31;
            this.lbl_RecordsTotal.Text = "Status";
            // 
            // cmb_ItemACDRangeID
            // 
            this.cmb_ItemACDRangeID.FormattingEnabled = true;
            this.cmb_ItemACDRangeID.Location = new System.Drawing.Point(169, 268);
            this.cmb_ItemACDRangeID.Name = "cmb_ItemACDRangeID";
            this.cmb_ItemACDRangeID.Size = new System.Drawing.Size(172, 20);
            this.cmb_ItemACDRangeID.TabIndex = 9;
            // 
            // lbl_ItemACDRangeID
            // 
            this.lbl_ItemACDRangeID.AutoSize = true;
            this.lbl_ItemACDRangeID.Location = new System.Drawing.Point(31, 271);
            this.lbl_ItemACDRangeID.Name = "lbl_ItemACDRangeID";
            this.lbl_ItemACDRangeID.Size = new System.Drawing.Size(23, 12);
            this.lbl_ItemACDRangeID.TabIndex = 17;
            this.lbl_ItemACDRangeID.Text = "ACD";
            // 
            // cmb_ItemASRRangeID
            // 
            this.cmb_ItemASRRangeID.FormattingEnabled = true;
            this.cmb_ItemASRRangeID.Location = new System.Drawing.Point(169, 244);
            this.cmb_ItemASRRangeID.Name = "cmb_ItemASRRangeID";
            this.cmb_ItemASRRangeID.Size = new System.Drawing.Size(172, 20);
            this.cmb_ItemASRRangeID.TabIndex = 8;
            // 
            // lbl_ItemASRRangeID
            // 
            this.lbl_ItemASRRangeID.AutoSize = true;
            this.lbl_ItemASRRangeID.Location = new System.Drawing.Point(31, 247);
            this.lbl_ItemASRRangeID.Name = "lbl_ItemASRRangeID";
            this.lbl_ItemASRRangeID.Size = new System.Drawing.Size(23, 12);
            this.lbl_ItemASRRangeID.TabIndex = 16;
            this.lbl_ItemASRRangeID.Text = "ASR";
            // 
            // cmb_CountryID
            // 
            this.cmb_CountryID.FormattingEnabled = true;
            this.cmb_CountryID.Location = new System.Drawing.Point(169, 124);
            this.cmb_CountryID.Name = "cmb_CountryID";
            this.cmb_CountryID.Size = new System.Drawing.Size(172, 20);
            this.cmb_CountryID.TabIndex = 4;
            // 
            // lbl_CountryID
            // 
            this.lbl_CountryID.AutoSize = true;
            this.lbl_CountryID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbl_CountryID.ForeColor = System.Drawing.Color.Blue;
            this.lbl_CountryID.Location = new System.Drawing.Point(31, 132);
            this.lbl_CountryID.Name = "lbl_CountryID";
            this.lbl_CountryID.Size = new System.Drawing.Size(29, 12);
            this.lbl_CountryID.TabIndex = 12;
            this.lbl_CountryID.Text = "国家";
            // 
            // cmb_OperatorBy
            // 
            this.cmb_OperatorBy.FormattingEnabled = true;
            this.cmb_OperatorBy.Location = new System.Drawing.Point(169, 93);
            this.cmb_OperatorBy.Name = "cmb_OperatorBy";
            this.cmb_OperatorBy.Size = new System.Drawing.Size(172, 20);
            this.cmb_OperatorBy.TabIndex = 3;
            // 
            // lbl_OperatorBy
            // 
            this.lbl_OperatorBy.AutoSize = true;
            this.lbl_OperatorBy.Location = new System.Drawing.Point(31, 96);
            this.lbl_OperatorBy.Name = "lbl_OperatorBy";
            this.lbl_OperatorBy.Size = new System.Drawing.Size(41, 12);
            this.lbl_OperatorBy.TabIndex = 11;
            this.lbl_OperatorBy.Text = "业务员";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 29;
            this.label1.Text = "Excel文件";
            // 
            // txt_File
            // 
            this.txt_File.Location = new System.Drawing.Point(139, 31);
            this.txt_File.Name = "txt_File";
            this.txt_File.ReadOnly = true;
            this.txt_File.Size = new System.Drawing.Size(520, 21);
            this.txt_File.TabIndex = 0;
            // 
            // btn_LoadExcel
            // 
            this.btn_LoadExcel.Location = new System.Drawing.Point(20, 75);
            this.btn_LoadExcel.Name = "btn_LoadExcel";
            this.btn_LoadExcel.Size = new System.Drawing.Size(119, 41);
            this.btn_LoadExcel.TabIndex = 32;
            this.btn_LoadExcel.Text = "读取数据";
            this.btn_LoadExcel.UseVisualStyleBackColor = true;
            this.btn_LoadExcel.Click += new System.EventHandler(this.btn_LoadExcel_Click);
            // 
            // btn_FileExcel
            // 
            this.btn_FileExcel.Location = new System.Drawing.Point(684, 20);
            this.btn_FileExcel.Name = "btn_FileExcel";
            this.btn_FileExcel.Size = new System.Drawing.Size(119, 41);
            this.btn_FileExcel.TabIndex = 1;
            this.btn_FileExcel.Text = "选择Excel...";
            this.btn_FileExcel.UseVisualStyleBackColor = true;
            this.btn_FileExcel.Click += new System.EventHandler(this.btn_FileExcel_Click);
            // 
            // grd_Excel
            // 
            this.grd_Excel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_Excel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Excel.Location = new System.Drawing.Point(3, 3);
            this.grd_Excel.Name = "grd_Excel";
            this.grd_Excel.RowTemplate.Height = 23;
            this.grd_Excel.Size = new System.Drawing.Size(844, 364);
            this.grd_Excel.TabIndex = 2;
            this.grd_Excel.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grd_Excel_CellMouseClick);
            this.grd_Excel.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.grd_Excel_RowPostPaint);
            this.grd_Excel.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grd_Excel_DataError);
            // 
            // btn_ReadExcelCheckToDB
            // 
            this.btn_ReadExcelCheckToDB.Location = new System.Drawing.Point(684, 9);
            this.btn_ReadExcelCheckToDB.Name = "btn_ReadExcelCheckToDB";
            this.btn_ReadExcelCheckToDB.Size = new System.Drawing.Size(119, 41);
            this.btn_ReadExcelCheckToDB.TabIndex = 2;
            this.btn_ReadExcelCheckToDB.Text = "写入数据库";
            this.btn_ReadExcelCheckToDB.UseVisualStyleBackColor = true;
            this.btn_ReadExcelCheckToDB.Click += new System.EventHandler(this.btn_ReadExcelCheckToDB_Click);
            // 
            // pnl_Command
            // 
            this.pnl_Command.Controls.Add(this.lbl_ErrorTotal);
            this.pnl_Command.Controls.Add(this.btn_Exit);
            this.pnl_Command.Controls.Add(this.lbl_RecordsTotal);
            this.pnl_Command.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Command.Location = new System.Drawing.Point(0, 511);
            this.pnl_Command.Name = "pnl_Command";
            this.pnl_Command.Size = new System.Drawing.Size(858, 55);
            this.pnl_Command.TabIndex = 2;
            // 
            // lbl_ErrorTotal
            // 
            this.lbl_ErrorTotal.AutoSize = true;
            this.lbl_ErrorTotal.Location = new System.Drawing.Point(22, 27);
            this.lbl_ErrorTotal.Name = "lbl_ErrorTotal";
            this.lbl_ErrorTotal.Size = new System.Drawing.Size(41, 12);
            this.lbl_ErrorTotal.TabIndex = 16;
            this.lbl_ErrorTotal.Text = "Status";
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(688, 6);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(119, 41);
            this.btn_Exit.TabIndex = 0;
            this.btn_Exit.Text = "退出";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_ReadExcelCheck
            // 
            this.btn_ReadExcelCheck.Location = new System.Drawing.Point(496, 15);
            this.btn_ReadExcelCheck.Name = "btn_ReadExcelCheck";
            this.btn_ReadExcelCheck.Size = new System.Drawing.Size(119, 41);
            this.btn_ReadExcelCheck.TabIndex = 18;
            this.btn_ReadExcelCheck.Text = "校验数据";
            this.btn_ReadExcelCheck.UseVisualStyleBackColor = true;
            this.btn_ReadExcelCheck.Click += new System.EventHandler(this.btn_ReadExcelCheck_Click);
            // 
            // lbl_LineCount
            // 
            this.lbl_LineCount.AutoSize = true;
            this.lbl_LineCount.Location = new System.Drawing.Point(30, 319);
            this.lbl_LineCount.Name = "lbl_LineCount";
            this.lbl_LineCount.Size = new System.Drawing.Size(53, 12);
            this.lbl_LineCount.TabIndex = 20;
            this.lbl_LineCount.Text = "线路数量";
            // 
            // lbl_ItemClearTypeID
            // 
            this.lbl_ItemClearTypeID.AutoSize = true;
            this.lbl_ItemClearTypeID.Location = new System.Drawing.Point(30, 295);
            this.lbl_ItemClearTypeID.Name = "lbl_ItemClearTypeID";
            this.lbl_ItemClearTypeID.Size = new System.Drawing.Size(71, 12);
            this.lbl_ItemClearTypeID.TabIndex = 18;
            this.lbl_ItemClearTypeID.Text = "透传/不透传";
            // 
            // lbl_ItemtPriceTypeID
            // 
            this.lbl_ItemtPriceTypeID.AutoSize = true;
            this.lbl_ItemtPriceTypeID.Location = new System.Drawing.Point(30, 398);
            this.lbl_ItemtPriceTypeID.Name = "lbl_ItemtPriceTypeID";
            this.lbl_ItemtPriceTypeID.Size = new System.Drawing.Size(53, 12);
            this.lbl_ItemtPriceTypeID.TabIndex = 21;
            this.lbl_ItemtPriceTypeID.Text = "报价方式";
            // 
            // lbl_ItemLeasedTypeID
            // 
            this.lbl_ItemLeasedTypeID.AutoSize = true;
            this.lbl_ItemLeasedTypeID.Location = new System.Drawing.Point(30, 375);
            this.lbl_ItemLeasedTypeID.Name = "lbl_ItemLeasedTypeID";
            this.lbl_ItemLeasedTypeID.Size = new System.Drawing.Size(65, 12);
            this.lbl_ItemLeasedTypeID.TabIndex = 22;
            this.lbl_ItemLeasedTypeID.Text = "专线 / A-Z";
            // 
            // cmb_ItemLeasedTypeID
            // 
            this.cmb_ItemLeasedTypeID.FormattingEnabled = true;
            this.cmb_ItemLeasedTypeID.Location = new System.Drawing.Point(169, 369);
            this.cmb_ItemLeasedTypeID.Name = "cmb_ItemLeasedTypeID";
            this.cmb_ItemLeasedTypeID.Size = new System.Drawing.Size(172, 20);
            this.cmb_ItemLeasedTypeID.TabIndex = 27;
            // 
            // cmb_ItemClearTypeID
            // 
            this.cmb_ItemClearTypeID.FormattingEnabled = true;
            this.cmb_ItemClearTypeID.Location = new System.Drawing.Point(169, 292);
            this.cmb_ItemClearTypeID.Name = "cmb_ItemClearTypeID";
            this.cmb_ItemClearTypeID.Size = new System.Drawing.Size(172, 20);
            this.cmb_ItemClearTypeID.TabIndex = 10;
            // 
            // cmb_ItemPriceTypeID
            // 
            this.cmb_ItemPriceTypeID.FormattingEnabled = true;
            this.cmb_ItemPriceTypeID.Location = new System.Drawing.Point(169, 392);
            this.cmb_ItemPriceTypeID.Name = "cmb_ItemPriceTypeID";
            this.cmb_ItemPriceTypeID.Size = new System.Drawing.Size(172, 20);
            this.cmb_ItemPriceTypeID.TabIndex = 26;
            // 
            // cmb_LineCount
            // 
            this.cmb_LineCount.FormattingEnabled = true;
            this.cmb_LineCount.Location = new System.Drawing.Point(169, 317);
            this.cmb_LineCount.Name = "cmb_LineCount";
            this.cmb_LineCount.Size = new System.Drawing.Size(172, 20);
            this.cmb_LineCount.TabIndex = 25;
            // 
            // tabs_HD
            // 
            this.tabs_HD.Controls.Add(this.tpg_Page1ChooseFile);
            this.tabs_HD.Controls.Add(this.tpg_Page2CheckData);
            this.tabs_HD.Controls.Add(this.tpg_Page3SumbitResult);
            this.tabs_HD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs_HD.Location = new System.Drawing.Point(0, 43);
            this.tabs_HD.Name = "tabs_HD";
            this.tabs_HD.SelectedIndex = 0;
            this.tabs_HD.Size = new System.Drawing.Size(858, 468);
            this.tabs_HD.TabIndex = 1;
            // 
            // tpg_Page1ChooseFile
            // 
            this.tpg_Page1ChooseFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tpg_Page1ChooseFile.Controls.Add(this.btn_LastUpdatedDate);
            this.tpg_Page1ChooseFile.Controls.Add(this.cmb_LastUpdatedDate);
            this.tpg_Page1ChooseFile.Controls.Add(this.lbl_LastUpdatedDate);
            this.tpg_Page1ChooseFile.Controls.Add(this.txt_PartnerInput);
            this.tpg_Page1ChooseFile.Controls.Add(this.btn_PartnerSearch);
            this.tpg_Page1ChooseFile.Controls.Add(this.lbl_PartnerName);
            this.tpg_Page1ChooseFile.Controls.Add(this.txt_PartnerShortName);
            this.tpg_Page1ChooseFile.Controls.Add(this.grp_ReadExcelType);
            this.tpg_Page1ChooseFile.Controls.Add(this.label2);
            this.tpg_Page1ChooseFile.Controls.Add(this.cmb_ItemRouterRemark);
            this.tpg_Page1ChooseFile.Controls.Add(this.lbl_ItemRouterRemark1);
            this.tpg_Page1ChooseFile.Controls.Add(this.btn_ItemPriceTypeID);
            this.tpg_Page1ChooseFile.Controls.Add(this.btn_LineCount);
            this.tpg_Page1ChooseFile.Controls.Add(this.btn_ItemClearTypeID);
            this.tpg_Page1ChooseFile.Controls.Add(this.btn_ACD);
            this.tpg_Page1ChooseFile.Controls.Add(this.btn_ASR);
            this.tpg_Page1ChooseFile.Controls.Add(this.btn_Price);
            this.tpg_Page1ChooseFile.Controls.Add(this.btn_TeleCode);
            this.tpg_Page1ChooseFile.Controls.Add(this.btn_NetOperatorID);
            this.tpg_Page1ChooseFile.Controls.Add(this.btn_CountryID);
            this.tpg_Page1ChooseFile.Controls.Add(this.chk_AISplit);
            this.tpg_Page1ChooseFile.Controls.Add(this.chk_NetOperatorIDMaster);
            this.tpg_Page1ChooseFile.Controls.Add(this.txt_ItemRouterRemark);
            this.tpg_Page1ChooseFile.Controls.Add(this.lbl_ItemRouterRemark);
            this.tpg_Page1ChooseFile.Controls.Add(this.lbl_PriceDescription);
            this.tpg_Page1ChooseFile.Controls.Add(this.lbl_ExcelHandleRouter);
            this.tpg_Page1ChooseFile.Controls.Add(this.lbl_NetOperatorID);
            this.tpg_Page1ChooseFile.Controls.Add(this.cmb_NetOperatorID);
            this.tpg_Page1ChooseFile.Controls.Add(this.lbl_TeleCode);
            this.tpg_Page1ChooseFile.Controls.Add(this.cmb_TeleCode);
            this.tpg_Page1ChooseFile.Controls.Add(this.lbl_Price);
            this.tpg_Page1ChooseFile.Controls.Add(this.cmb_Price);
            this.tpg_Page1ChooseFile.Controls.Add(this.cmb_ItemLeasedTypeID);
            this.tpg_Page1ChooseFile.Controls.Add(this.txt_File);
            this.tpg_Page1ChooseFile.Controls.Add(this.cmb_ItemClearTypeID);
            this.tpg_Page1ChooseFile.Controls.Add(this.cmb_ItemPriceTypeID);
            this.tpg_Page1ChooseFile.Controls.Add(this.btn_FileExcel);
            this.tpg_Page1ChooseFile.Controls.Add(this.label1);
            this.tpg_Page1ChooseFile.Controls.Add(this.cmb_LineCount);
            this.tpg_Page1ChooseFile.Controls.Add(this.lbl_OperatorBy);
            this.tpg_Page1ChooseFile.Controls.Add(this.lbl_ItemClearTypeID);
            this.tpg_Page1ChooseFile.Controls.Add(this.cmb_OperatorBy);
            this.tpg_Page1ChooseFile.Controls.Add(this.lbl_ItemtPriceTypeID);
            this.tpg_Page1ChooseFile.Controls.Add(this.lbl_ItemLeasedTypeID);
            this.tpg_Page1ChooseFile.Controls.Add(this.lbl_LineCount);
            this.tpg_Page1ChooseFile.Controls.Add(this.lbl_CountryID);
            this.tpg_Page1ChooseFile.Controls.Add(this.cmb_CountryID);
            this.tpg_Page1ChooseFile.Controls.Add(this.lbl_ItemASRRangeID);
            this.tpg_Page1ChooseFile.Controls.Add(this.cmb_ItemACDRangeID);
            this.tpg_Page1ChooseFile.Controls.Add(this.cmb_ItemASRRangeID);
            this.tpg_Page1ChooseFile.Controls.Add(this.lbl_ItemACDRangeID);
            this.tpg_Page1ChooseFile.Location = new System.Drawing.Point(4, 22);
            this.tpg_Page1ChooseFile.Name = "tpg_Page1ChooseFile";
            this.tpg_Page1ChooseFile.Padding = new System.Windows.Forms.Padding(3);
            this.tpg_Page1ChooseFile.Size = new System.Drawing.Size(850, 442);
            this.tpg_Page1ChooseFile.TabIndex = 0;
            this.tpg_Page1ChooseFile.Text = "1.选择文件";
            // 
            // btn_LastUpdatedDate
            // 
            this.btn_LastUpdatedDate.Font = new System.Drawing.Font("Arial", 5.25F);
            this.btn_LastUpdatedDate.Location = new System.Drawing.Point(138, 346);
            this.btn_LastUpdatedDate.Name = "btn_LastUpdatedDate";
            this.btn_LastUpdatedDate.Size = new System.Drawing.Size(26, 19);
            this.btn_LastUpdatedDate.TabIndex = 71;
            this.btn_LastUpdatedDate.Text = "..";
            this.btn_LastUpdatedDate.UseVisualStyleBackColor = true;
            this.btn_LastUpdatedDate.Click += new System.EventHandler(this.btn_LastUpdatedDate_Click);
            // 
            // cmb_LastUpdatedDate
            // 
            this.cmb_LastUpdatedDate.FormattingEnabled = true;
            this.cmb_LastUpdatedDate.Location = new System.Drawing.Point(169, 343);
            this.cmb_LastUpdatedDate.Name = "cmb_LastUpdatedDate";
            this.cmb_LastUpdatedDate.Size = new System.Drawing.Size(172, 20);
            this.cmb_LastUpdatedDate.TabIndex = 70;
            // 
            // lbl_LastUpdatedDate
            // 
            this.lbl_LastUpdatedDate.AutoSize = true;
            this.lbl_LastUpdatedDate.Location = new System.Drawing.Point(30, 346);
            this.lbl_LastUpdatedDate.Name = "lbl_LastUpdatedDate";
            this.lbl_LastUpdatedDate.Size = new System.Drawing.Size(53, 12);
            this.lbl_LastUpdatedDate.TabIndex = 69;
            this.lbl_LastUpdatedDate.Text = "生效日期";
            // 
            // txt_PartnerInput
            // 
            this.txt_PartnerInput.Location = new System.Drawing.Point(140, 62);
            this.txt_PartnerInput.Margin = new System.Windows.Forms.Padding(0);
            this.txt_PartnerInput.MaxLength = 100;
            this.txt_PartnerInput.Name = "txt_PartnerInput";
            this.txt_PartnerInput.Size = new System.Drawing.Size(89, 21);
            this.txt_PartnerInput.TabIndex = 68;
            this.txt_PartnerInput.Tag = "";
            this.txt_PartnerInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_PartnerInput_KeyDown);
            // 
            // btn_PartnerSearch
            // 
            this.btn_PartnerSearch.Location = new System.Drawing.Point(232, 58);
            this.btn_PartnerSearch.Name = "btn_PartnerSearch";
            this.btn_PartnerSearch.Size = new System.Drawing.Size(63, 24);
            this.btn_PartnerSearch.TabIndex = 67;
            this.btn_PartnerSearch.Text = "查找";
            this.btn_PartnerSearch.UseVisualStyleBackColor = true;
            this.btn_PartnerSearch.Click += new System.EventHandler(this.btn_PartnerSearch_Click);
            // 
            // lbl_PartnerName
            // 
            this.lbl_PartnerName.AutoSize = true;
            this.lbl_PartnerName.Location = new System.Drawing.Point(31, 71);
            this.lbl_PartnerName.Name = "lbl_PartnerName";
            this.lbl_PartnerName.Size = new System.Drawing.Size(53, 12);
            this.lbl_PartnerName.TabIndex = 65;
            this.lbl_PartnerName.Tag = "k";
            this.lbl_PartnerName.Text = "拍挡名称";
            this.lbl_PartnerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_PartnerShortName
            // 
            this.txt_PartnerShortName.Location = new System.Drawing.Point(298, 62);
            this.txt_PartnerShortName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_PartnerShortName.MaxLength = 100;
            this.txt_PartnerShortName.Name = "txt_PartnerShortName";
            this.txt_PartnerShortName.ReadOnly = true;
            this.txt_PartnerShortName.Size = new System.Drawing.Size(306, 21);
            this.txt_PartnerShortName.TabIndex = 66;
            this.txt_PartnerShortName.Tag = "";
            // 
            // grp_ReadExcelType
            // 
            this.grp_ReadExcelType.Controls.Add(this.rdo_ReadTypeBig);
            this.grp_ReadExcelType.Controls.Add(this.rdo_ReadTypeNormal);
            this.grp_ReadExcelType.Controls.Add(this.btn_LoadExcel);
            this.grp_ReadExcelType.Location = new System.Drawing.Point(661, 248);
            this.grp_ReadExcelType.Name = "grp_ReadExcelType";
            this.grp_ReadExcelType.Size = new System.Drawing.Size(152, 131);
            this.grp_ReadExcelType.TabIndex = 64;
            this.grp_ReadExcelType.TabStop = false;
            this.grp_ReadExcelType.Text = "读取方式";
            // 
            // rdo_ReadTypeBig
            // 
            this.rdo_ReadTypeBig.AutoSize = true;
            this.rdo_ReadTypeBig.Location = new System.Drawing.Point(20, 44);
            this.rdo_ReadTypeBig.Name = "rdo_ReadTypeBig";
            this.rdo_ReadTypeBig.Size = new System.Drawing.Size(101, 16);
            this.rdo_ReadTypeBig.TabIndex = 1;
            this.rdo_ReadTypeBig.Text = "超大Excel文件";
            this.rdo_ReadTypeBig.UseVisualStyleBackColor = true;
            // 
            // rdo_ReadTypeNormal
            // 
            this.rdo_ReadTypeNormal.AutoSize = true;
            this.rdo_ReadTypeNormal.Checked = true;
            this.rdo_ReadTypeNormal.Location = new System.Drawing.Point(20, 22);
            this.rdo_ReadTypeNormal.Name = "rdo_ReadTypeNormal";
            this.rdo_ReadTypeNormal.Size = new System.Drawing.Size(101, 16);
            this.rdo_ReadTypeNormal.TabIndex = 0;
            this.rdo_ReadTypeNormal.TabStop = true;
            this.rdo_ReadTypeNormal.Text = "普通Excel文件";
            this.rdo_ReadTypeNormal.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(369, 424);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 63;
            this.label2.Text = "+";
            // 
            // cmb_ItemRouterRemark
            // 
            this.cmb_ItemRouterRemark.FormattingEnabled = true;
            this.cmb_ItemRouterRemark.Location = new System.Drawing.Point(483, 416);
            this.cmb_ItemRouterRemark.Name = "cmb_ItemRouterRemark";
            this.cmb_ItemRouterRemark.Size = new System.Drawing.Size(151, 20);
            this.cmb_ItemRouterRemark.TabIndex = 62;
            // 
            // lbl_ItemRouterRemark1
            // 
            this.lbl_ItemRouterRemark1.AutoSize = true;
            this.lbl_ItemRouterRemark1.Location = new System.Drawing.Point(389, 424);
            this.lbl_ItemRouterRemark1.Name = "lbl_ItemRouterRemark1";
            this.lbl_ItemRouterRemark1.Size = new System.Drawing.Size(53, 12);
            this.lbl_ItemRouterRemark1.TabIndex = 61;
            this.lbl_ItemRouterRemark1.Text = "路由备注";
            // 
            // btn_ItemPriceTypeID
            // 
            this.btn_ItemPriceTypeID.Font = new System.Drawing.Font("Arial", 5.25F);
            this.btn_ItemPriceTypeID.Location = new System.Drawing.Point(138, 369);
            this.btn_ItemPriceTypeID.Name = "btn_ItemPriceTypeID";
            this.btn_ItemPriceTypeID.Size = new System.Drawing.Size(26, 19);
            this.btn_ItemPriceTypeID.TabIndex = 60;
            this.btn_ItemPriceTypeID.Text = "..";
            this.btn_ItemPriceTypeID.UseVisualStyleBackColor = true;
            this.btn_ItemPriceTypeID.Click += new System.EventHandler(this.btn_ItemPriceTypeID_Click);
            // 
            // btn_LineCount
            // 
            this.btn_LineCount.Font = new System.Drawing.Font("Arial", 5.25F);
            this.btn_LineCount.Location = new System.Drawing.Point(138, 317);
            this.btn_LineCount.Name = "btn_LineCount";
            this.btn_LineCount.Size = new System.Drawing.Size(26, 19);
            this.btn_LineCount.TabIndex = 59;
            this.btn_LineCount.Text = "..";
            this.btn_LineCount.UseVisualStyleBackColor = true;
            this.btn_LineCount.Click += new System.EventHandler(this.btn_LineCount_Click);
            // 
            // btn_ItemClearTypeID
            // 
            this.btn_ItemClearTypeID.Font = new System.Drawing.Font("Arial", 5.25F);
            this.btn_ItemClearTypeID.Location = new System.Drawing.Point(138, 292);
            this.btn_ItemClearTypeID.Name = "btn_ItemClearTypeID";
            this.btn_ItemClearTypeID.Size = new System.Drawing.Size(26, 19);
            this.btn_ItemClearTypeID.TabIndex = 58;
            this.btn_ItemClearTypeID.Text = "..";
            this.btn_ItemClearTypeID.UseVisualStyleBackColor = true;
            this.btn_ItemClearTypeID.Click += new System.EventHandler(this.btn_ItemClearTypeID_Click);
            // 
            // btn_ACD
            // 
            this.btn_ACD.Font = new System.Drawing.Font("Arial", 5.25F);
            this.btn_ACD.Location = new System.Drawing.Point(138, 268);
            this.btn_ACD.Name = "btn_ACD";
            this.btn_ACD.Size = new System.Drawing.Size(26, 19);
            this.btn_ACD.TabIndex = 57;
            this.btn_ACD.Text = "..";
            this.btn_ACD.UseVisualStyleBackColor = true;
            this.btn_ACD.Click += new System.EventHandler(this.btn_ACD_Click);
            // 
            // btn_ASR
            // 
            this.btn_ASR.Font = new System.Drawing.Font("Arial", 5.25F);
            this.btn_ASR.Location = new System.Drawing.Point(138, 245);
            this.btn_ASR.Name = "btn_ASR";
            this.btn_ASR.Size = new System.Drawing.Size(26, 19);
            this.btn_ASR.TabIndex = 56;
            this.btn_ASR.Text = "..";
            this.btn_ASR.UseVisualStyleBackColor = true;
            this.btn_ASR.Click += new System.EventHandler(this.btn_ASR_Click);
            // 
            // btn_Price
            // 
            this.btn_Price.Font = new System.Drawing.Font("Arial", 5.25F);
            this.btn_Price.Location = new System.Drawing.Point(138, 221);
            this.btn_Price.Name = "btn_Price";
            this.btn_Price.Size = new System.Drawing.Size(26, 19);
            this.btn_Price.TabIndex = 55;
            this.btn_Price.Text = "..";
            this.btn_Price.UseVisualStyleBackColor = true;
            this.btn_Price.Click += new System.EventHandler(this.btn_Price_Click);
            // 
            // btn_TeleCode
            // 
            this.btn_TeleCode.Font = new System.Drawing.Font("Arial", 5.25F);
            this.btn_TeleCode.Location = new System.Drawing.Point(138, 197);
            this.btn_TeleCode.Name = "btn_TeleCode";
            this.btn_TeleCode.Size = new System.Drawing.Size(26, 19);
            this.btn_TeleCode.TabIndex = 54;
            this.btn_TeleCode.Text = "..";
            this.btn_TeleCode.UseVisualStyleBackColor = true;
            this.btn_TeleCode.Click += new System.EventHandler(this.btn_TeleCode_Click);
            // 
            // btn_NetOperatorID
            // 
            this.btn_NetOperatorID.Font = new System.Drawing.Font("Arial", 5.25F);
            this.btn_NetOperatorID.Location = new System.Drawing.Point(138, 163);
            this.btn_NetOperatorID.Name = "btn_NetOperatorID";
            this.btn_NetOperatorID.Size = new System.Drawing.Size(26, 19);
            this.btn_NetOperatorID.TabIndex = 53;
            this.btn_NetOperatorID.Text = "..";
            this.btn_NetOperatorID.UseVisualStyleBackColor = true;
            this.btn_NetOperatorID.Click += new System.EventHandler(this.btn_NetOperatorID_Click);
            // 
            // btn_CountryID
            // 
            this.btn_CountryID.Font = new System.Drawing.Font("Arial", 5.25F);
            this.btn_CountryID.Location = new System.Drawing.Point(138, 124);
            this.btn_CountryID.Name = "btn_CountryID";
            this.btn_CountryID.Size = new System.Drawing.Size(26, 19);
            this.btn_CountryID.TabIndex = 52;
            this.btn_CountryID.Text = "..";
            this.btn_CountryID.UseVisualStyleBackColor = true;
            this.btn_CountryID.Click += new System.EventHandler(this.btn_CountryID_Click);
            // 
            // chk_AISplit
            // 
            this.chk_AISplit.AutoSize = true;
            this.chk_AISplit.Location = new System.Drawing.Point(355, 174);
            this.chk_AISplit.Name = "chk_AISplit";
            this.chk_AISplit.Size = new System.Drawing.Size(168, 16);
            this.chk_AISplit.TabIndex = 41;
            this.chk_AISplit.Text = "启用智能分隔 国家 运营商";
            this.chk_AISplit.UseVisualStyleBackColor = true;
            // 
            // chk_NetOperatorIDMaster
            // 
            this.chk_NetOperatorIDMaster.AutoSize = true;
            this.chk_NetOperatorIDMaster.Location = new System.Drawing.Point(355, 152);
            this.chk_NetOperatorIDMaster.Name = "chk_NetOperatorIDMaster";
            this.chk_NetOperatorIDMaster.Size = new System.Drawing.Size(132, 16);
            this.chk_NetOperatorIDMaster.TabIndex = 40;
            this.chk_NetOperatorIDMaster.Text = "从运营商表搜索国家";
            this.chk_NetOperatorIDMaster.UseVisualStyleBackColor = true;
            // 
            // txt_ItemRouterRemark
            // 
            this.txt_ItemRouterRemark.Location = new System.Drawing.Point(169, 416);
            this.txt_ItemRouterRemark.MaxLength = 30;
            this.txt_ItemRouterRemark.Name = "txt_ItemRouterRemark";
            this.txt_ItemRouterRemark.Size = new System.Drawing.Size(172, 21);
            this.txt_ItemRouterRemark.TabIndex = 38;
            // 
            // lbl_ItemRouterRemark
            // 
            this.lbl_ItemRouterRemark.AutoSize = true;
            this.lbl_ItemRouterRemark.Location = new System.Drawing.Point(30, 419);
            this.lbl_ItemRouterRemark.Name = "lbl_ItemRouterRemark";
            this.lbl_ItemRouterRemark.Size = new System.Drawing.Size(53, 12);
            this.lbl_ItemRouterRemark.TabIndex = 39;
            this.lbl_ItemRouterRemark.Text = "路由备注";
            // 
            // lbl_PriceDescription
            // 
            this.lbl_PriceDescription.AutoSize = true;
            this.lbl_PriceDescription.ForeColor = System.Drawing.Color.Red;
            this.lbl_PriceDescription.Location = new System.Drawing.Point(364, 227);
            this.lbl_PriceDescription.Name = "lbl_PriceDescription";
            this.lbl_PriceDescription.Size = new System.Drawing.Size(95, 12);
            this.lbl_PriceDescription.TabIndex = 37;
            this.lbl_PriceDescription.Text = "允许包含符号$ -";
            // 
            // lbl_ExcelHandleRouter
            // 
            this.lbl_ExcelHandleRouter.AutoSize = true;
            this.lbl_ExcelHandleRouter.ForeColor = System.Drawing.Color.Red;
            this.lbl_ExcelHandleRouter.Location = new System.Drawing.Point(137, 10);
            this.lbl_ExcelHandleRouter.Name = "lbl_ExcelHandleRouter";
            this.lbl_ExcelHandleRouter.Size = new System.Drawing.Size(467, 12);
            this.lbl_ExcelHandleRouter.TabIndex = 35;
            this.lbl_ExcelHandleRouter.Text = "请提前删除Excel内空白行，或列 ;  并确认Excel内不含有分号数据,数据从第二行开始";
            // 
            // lbl_NetOperatorID
            // 
            this.lbl_NetOperatorID.AutoSize = true;
            this.lbl_NetOperatorID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbl_NetOperatorID.ForeColor = System.Drawing.Color.Blue;
            this.lbl_NetOperatorID.Location = new System.Drawing.Point(31, 170);
            this.lbl_NetOperatorID.Name = "lbl_NetOperatorID";
            this.lbl_NetOperatorID.Size = new System.Drawing.Size(41, 12);
            this.lbl_NetOperatorID.TabIndex = 15;
            this.lbl_NetOperatorID.Text = "运营商";
            // 
            // cmb_NetOperatorID
            // 
            this.cmb_NetOperatorID.FormattingEnabled = true;
            this.cmb_NetOperatorID.Location = new System.Drawing.Point(169, 162);
            this.cmb_NetOperatorID.Name = "cmb_NetOperatorID";
            this.cmb_NetOperatorID.Size = new System.Drawing.Size(172, 20);
            this.cmb_NetOperatorID.TabIndex = 7;
            // 
            // lbl_TeleCode
            // 
            this.lbl_TeleCode.AutoSize = true;
            this.lbl_TeleCode.Location = new System.Drawing.Point(31, 204);
            this.lbl_TeleCode.Name = "lbl_TeleCode";
            this.lbl_TeleCode.Size = new System.Drawing.Size(29, 12);
            this.lbl_TeleCode.TabIndex = 13;
            this.lbl_TeleCode.Text = "代码";
            // 
            // cmb_TeleCode
            // 
            this.cmb_TeleCode.FormattingEnabled = true;
            this.cmb_TeleCode.Location = new System.Drawing.Point(169, 196);
            this.cmb_TeleCode.Name = "cmb_TeleCode";
            this.cmb_TeleCode.Size = new System.Drawing.Size(172, 20);
            this.cmb_TeleCode.TabIndex = 5;
            // 
            // lbl_Price
            // 
            this.lbl_Price.AutoSize = true;
            this.lbl_Price.ForeColor = System.Drawing.Color.Red;
            this.lbl_Price.Location = new System.Drawing.Point(31, 228);
            this.lbl_Price.Name = "lbl_Price";
            this.lbl_Price.Size = new System.Drawing.Size(53, 12);
            this.lbl_Price.TabIndex = 14;
            this.lbl_Price.Text = "NewPrice";
            // 
            // cmb_Price
            // 
            this.cmb_Price.FormattingEnabled = true;
            this.cmb_Price.Location = new System.Drawing.Point(169, 220);
            this.cmb_Price.Name = "cmb_Price";
            this.cmb_Price.Size = new System.Drawing.Size(172, 20);
            this.cmb_Price.TabIndex = 6;
            // 
            // tpg_Page2CheckData
            // 
            this.tpg_Page2CheckData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tpg_Page2CheckData.Controls.Add(this.grd_Excel);
            this.tpg_Page2CheckData.Controls.Add(this.panel1);
            this.tpg_Page2CheckData.Location = new System.Drawing.Point(4, 22);
            this.tpg_Page2CheckData.Name = "tpg_Page2CheckData";
            this.tpg_Page2CheckData.Padding = new System.Windows.Forms.Padding(3);
            this.tpg_Page2CheckData.Size = new System.Drawing.Size(850, 442);
            this.tpg_Page2CheckData.TabIndex = 1;
            this.tpg_Page2CheckData.Text = "2.数据校验";
            this.tpg_Page2CheckData.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_SeekError);
            this.panel1.Controls.Add(this.grp_ReplaceOldItemRouter);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 367);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(844, 72);
            this.panel1.TabIndex = 19;
            // 
            // btn_SeekError
            // 
            this.btn_SeekError.Location = new System.Drawing.Point(4, 21);
            this.btn_SeekError.Name = "btn_SeekError";
            this.btn_SeekError.Size = new System.Drawing.Size(119, 41);
            this.btn_SeekError.TabIndex = 24;
            this.btn_SeekError.Text = "定位到出错格";
            this.btn_SeekError.UseVisualStyleBackColor = true;
            this.btn_SeekError.Click += new System.EventHandler(this.btn_SeekError_Click);
            // 
            // grp_ReplaceOldItemRouter
            // 
            this.grp_ReplaceOldItemRouter.Controls.Add(this.chk_ItemPriceTypeID);
            this.grp_ReplaceOldItemRouter.Controls.Add(this.chk_ItemASRRangeID);
            this.grp_ReplaceOldItemRouter.Controls.Add(this.btn_ReadExcelCheck);
            this.grp_ReplaceOldItemRouter.Controls.Add(this.chk_ItemACDRangeID);
            this.grp_ReplaceOldItemRouter.Controls.Add(this.chk_TeleCode);
            this.grp_ReplaceOldItemRouter.Controls.Add(this.chk_ItemClearTypeID);
            this.grp_ReplaceOldItemRouter.Controls.Add(this.chk_CountryID);
            this.grp_ReplaceOldItemRouter.Location = new System.Drawing.Point(185, 6);
            this.grp_ReplaceOldItemRouter.Name = "grp_ReplaceOldItemRouter";
            this.grp_ReplaceOldItemRouter.Size = new System.Drawing.Size(625, 56);
            this.grp_ReplaceOldItemRouter.TabIndex = 23;
            this.grp_ReplaceOldItemRouter.TabStop = false;
            this.grp_ReplaceOldItemRouter.Text = "替换旧数据之条件";
            // 
            // chk_ItemPriceTypeID
            // 
            this.chk_ItemPriceTypeID.AutoSize = true;
            this.chk_ItemPriceTypeID.Checked = true;
            this.chk_ItemPriceTypeID.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ItemPriceTypeID.Location = new System.Drawing.Point(245, 28);
            this.chk_ItemPriceTypeID.Name = "chk_ItemPriceTypeID";
            this.chk_ItemPriceTypeID.Size = new System.Drawing.Size(72, 16);
            this.chk_ItemPriceTypeID.TabIndex = 25;
            this.chk_ItemPriceTypeID.Tag = "n";
            this.chk_ItemPriceTypeID.Text = "报价方式";
            this.chk_ItemPriceTypeID.UseVisualStyleBackColor = true;
            // 
            // chk_ItemASRRangeID
            // 
            this.chk_ItemASRRangeID.AutoSize = true;
            this.chk_ItemASRRangeID.Checked = true;
            this.chk_ItemASRRangeID.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ItemASRRangeID.Location = new System.Drawing.Point(419, 28);
            this.chk_ItemASRRangeID.Name = "chk_ItemASRRangeID";
            this.chk_ItemASRRangeID.Size = new System.Drawing.Size(42, 16);
            this.chk_ItemASRRangeID.TabIndex = 24;
            this.chk_ItemASRRangeID.Tag = "n";
            this.chk_ItemASRRangeID.Text = "ASR";
            this.chk_ItemASRRangeID.UseVisualStyleBackColor = true;
            // 
            // chk_ItemACDRangeID
            // 
            this.chk_ItemACDRangeID.AutoSize = true;
            this.chk_ItemACDRangeID.Checked = true;
            this.chk_ItemACDRangeID.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ItemACDRangeID.Location = new System.Drawing.Point(347, 28);
            this.chk_ItemACDRangeID.Name = "chk_ItemACDRangeID";
            this.chk_ItemACDRangeID.Size = new System.Drawing.Size(42, 16);
            this.chk_ItemACDRangeID.TabIndex = 23;
            this.chk_ItemACDRangeID.Tag = "n";
            this.chk_ItemACDRangeID.Text = "ACD";
            this.chk_ItemACDRangeID.UseVisualStyleBackColor = true;
            // 
            // chk_TeleCode
            // 
            this.chk_TeleCode.AutoSize = true;
            this.chk_TeleCode.Checked = true;
            this.chk_TeleCode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_TeleCode.Location = new System.Drawing.Point(89, 28);
            this.chk_TeleCode.Name = "chk_TeleCode";
            this.chk_TeleCode.Size = new System.Drawing.Size(48, 16);
            this.chk_TeleCode.TabIndex = 22;
            this.chk_TeleCode.Tag = "n";
            this.chk_TeleCode.Text = "代码";
            this.chk_TeleCode.UseVisualStyleBackColor = true;
            // 
            // chk_ItemClearTypeID
            // 
            this.chk_ItemClearTypeID.AutoSize = true;
            this.chk_ItemClearTypeID.Checked = true;
            this.chk_ItemClearTypeID.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ItemClearTypeID.Location = new System.Drawing.Point(167, 28);
            this.chk_ItemClearTypeID.Name = "chk_ItemClearTypeID";
            this.chk_ItemClearTypeID.Size = new System.Drawing.Size(48, 16);
            this.chk_ItemClearTypeID.TabIndex = 21;
            this.chk_ItemClearTypeID.Tag = "n";
            this.chk_ItemClearTypeID.Text = "透传";
            this.chk_ItemClearTypeID.UseVisualStyleBackColor = true;
            // 
            // chk_CountryID
            // 
            this.chk_CountryID.AutoSize = true;
            this.chk_CountryID.Checked = true;
            this.chk_CountryID.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_CountryID.Enabled = false;
            this.chk_CountryID.Location = new System.Drawing.Point(11, 28);
            this.chk_CountryID.Name = "chk_CountryID";
            this.chk_CountryID.Size = new System.Drawing.Size(48, 16);
            this.chk_CountryID.TabIndex = 19;
            this.chk_CountryID.Tag = "n";
            this.chk_CountryID.Text = "国家";
            this.chk_CountryID.UseVisualStyleBackColor = true;
            // 
            // tpg_Page3SumbitResult
            // 
            this.tpg_Page3SumbitResult.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tpg_Page3SumbitResult.Controls.Add(this.grd_Detail);
            this.tpg_Page3SumbitResult.Controls.Add(this.panel2);
            this.tpg_Page3SumbitResult.Location = new System.Drawing.Point(4, 22);
            this.tpg_Page3SumbitResult.Name = "tpg_Page3SumbitResult";
            this.tpg_Page3SumbitResult.Size = new System.Drawing.Size(850, 442);
            this.tpg_Page3SumbitResult.TabIndex = 2;
            this.tpg_Page3SumbitResult.Text = "3.结果提交";
            this.tpg_Page3SumbitResult.UseVisualStyleBackColor = true;
            // 
            // grd_Detail
            // 
            this.grd_Detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Detail.Location = new System.Drawing.Point(0, 0);
            this.grd_Detail.Name = "grd_Detail";
            this.grd_Detail.RowTemplate.Height = 23;
            this.grd_Detail.Size = new System.Drawing.Size(850, 389);
            this.grd_Detail.TabIndex = 21;
            this.grd_Detail.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grd_Detail_CellMouseClick);
            this.grd_Detail.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.grd_Detail_RowPostPaint);
            this.grd_Detail.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_Detail_CellPainting);
            this.grd_Detail.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grd_Detail_DataError);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dat_BeforeDate);
            this.panel2.Controls.Add(this.lbl_BeforeDate);
            this.panel2.Controls.Add(this.chk_DeleteOldItemRouter);
            this.panel2.Controls.Add(this.btn_ReadExcelCheckToDB);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 389);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(850, 53);
            this.panel2.TabIndex = 20;
            // 
            // dat_BeforeDate
            // 
            this.dat_BeforeDate.Location = new System.Drawing.Point(112, 24);
            this.dat_BeforeDate.Name = "dat_BeforeDate";
            this.dat_BeforeDate.Size = new System.Drawing.Size(118, 21);
            this.dat_BeforeDate.TabIndex = 26;
            // 
            // lbl_BeforeDate
            // 
            this.lbl_BeforeDate.AutoSize = true;
            this.lbl_BeforeDate.Location = new System.Drawing.Point(110, 9);
            this.lbl_BeforeDate.Name = "lbl_BeforeDate";
            this.lbl_BeforeDate.Size = new System.Drawing.Size(89, 12);
            this.lbl_BeforeDate.TabIndex = 25;
            this.lbl_BeforeDate.Text = "此导入日期之前";
            // 
            // chk_DeleteOldItemRouter
            // 
            this.chk_DeleteOldItemRouter.AutoSize = true;
            this.chk_DeleteOldItemRouter.Location = new System.Drawing.Point(236, 27);
            this.chk_DeleteOldItemRouter.Name = "chk_DeleteOldItemRouter";
            this.chk_DeleteOldItemRouter.Size = new System.Drawing.Size(120, 16);
            this.chk_DeleteOldItemRouter.TabIndex = 24;
            this.chk_DeleteOldItemRouter.Tag = "n";
            this.chk_DeleteOldItemRouter.Text = "删除不配佩旧数据";
            this.chk_DeleteOldItemRouter.UseVisualStyleBackColor = true;
            // 
            // FrmItemRouterImport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(858, 566);
            this.Controls.Add(this.tabs_HD);
            this.Controls.Add(this.pnl_Command);
            this.Controls.Add(this.pnl_Header);
            this.Name = "FrmItemRouterImport";
            this.Text = "路由数据导入";
            this.Load += new System.EventHandler(this.FrmItemRouterImport_Load);
            this.pnl_Header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Excel)).EndInit();
            this.pnl_Command.ResumeLayout(false);
            this.pnl_Command.PerformLayout();
            this.tabs_HD.ResumeLayout(false);
            this.tpg_Page1ChooseFile.ResumeLayout(false);
            this.tpg_Page1ChooseFile.PerformLayout();
            this.grp_ReadExcelType.ResumeLayout(false);
            this.grp_ReadExcelType.PerformLayout();
            this.tpg_Page2CheckData.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.grp_ReplaceOldItemRouter.ResumeLayout(false);
            this.grp_ReplaceOldItemRouter.PerformLayout();
            this.tpg_Page3SumbitResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Detail)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
