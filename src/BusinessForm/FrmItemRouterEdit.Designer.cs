namespace DORLAVEX.BusinessForm
{
    partial class FrmItemRouterEdit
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_CancelExit = new System.Windows.Forms.Button();
            this.ttp_Title = new System.Windows.Forms.ToolTip(this.components);
            this.pnl_Header = new System.Windows.Forms.Panel();
            this.lbl_FormName = new System.Windows.Forms.Label();
            this.lbl_ItemRouterRemark = new System.Windows.Forms.Label();
            this.txt_ItemRouterRemark = new System.Windows.Forms.TextBox();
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
            this.lbl_LastUpdatedDate = new System.Windows.Forms.Label();
            this.dat_LastUpdatedDate = new System.Windows.Forms.DateTimePicker();
            this.lbl_TeleCode = new System.Windows.Forms.Label();
            this.Txt_TeleCode = new System.Windows.Forms.TextBox();
            this.Lbl_Price = new System.Windows.Forms.Label();
            this.lbl_LineCount = new System.Windows.Forms.Label();
            this.chk_ActiveFlag = new System.Windows.Forms.CheckBox();
            this.cmb_ItemStatusID = new System.Windows.Forms.ComboBox();
            this.lbl_ItemStatusID = new System.Windows.Forms.Label();
            this.txt_LineCount = new System.Windows.Forms.TextBox();
            this.txt_Price = new System.Windows.Forms.TextBox();
            this.txt_PartnerInput = new System.Windows.Forms.TextBox();
            this.txt_CountryInput = new System.Windows.Forms.TextBox();
            this.btn_CountrySearch = new System.Windows.Forms.Button();
            this.txt_CountryName = new System.Windows.Forms.TextBox();
            this.btn_PartnerSearch = new System.Windows.Forms.Button();
            this.lbl_PartnerName = new System.Windows.Forms.Label();
            this.txt_PartnerShortName = new System.Windows.Forms.TextBox();
            this.lbl_CountryID = new System.Windows.Forms.Label();
            this.pnl_Header.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(147, 472);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(108, 41);
            this.btn_Save.TabIndex = 18;
            this.btn_Save.Text = "保存";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_CancelExit
            // 
            this.btn_CancelExit.Location = new System.Drawing.Point(298, 472);
            this.btn_CancelExit.Name = "btn_CancelExit";
            this.btn_CancelExit.Size = new System.Drawing.Size(108, 41);
            this.btn_CancelExit.TabIndex = 19;
            this.btn_CancelExit.Text = "取消退出";
            this.btn_CancelExit.UseVisualStyleBackColor = true;
            this.btn_CancelExit.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // pnl_Header
            // 
            this.pnl_Header.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_Header.Controls.Add(this.lbl_FormName);
            this.pnl_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Header.Location = new System.Drawing.Point(0, 0);
            this.pnl_Header.Name = "pnl_Header";
            this.pnl_Header.Size = new System.Drawing.Size(633, 53);
            this.pnl_Header.TabIndex = 0;
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_FormName.Font = new System.Drawing.Font("宋体", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FormName.ForeColor = System.Drawing.Color.Red;
            this.lbl_FormName.Location = new System.Drawing.Point(0, 0);
            this.lbl_FormName.Name = "lbl_FormName";
            this.lbl_FormName.Size = new System.Drawing.Size(629, 49);
            this.lbl_FormName.TabIndex = 0;
            this.lbl_FormName.Tag = "F";
            this.lbl_FormName.Text = "路由资料编辑";
            this.lbl_FormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ItemRouterRemark
            // 
            this.lbl_ItemRouterRemark.AutoSize = true;
            this.lbl_ItemRouterRemark.Location = new System.Drawing.Point(29, 413);
            this.lbl_ItemRouterRemark.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ItemRouterRemark.Name = "lbl_ItemRouterRemark";
            this.lbl_ItemRouterRemark.Size = new System.Drawing.Size(29, 12);
            this.lbl_ItemRouterRemark.TabIndex = 27;
            this.lbl_ItemRouterRemark.Tag = "n";
            this.lbl_ItemRouterRemark.Text = "备注";
            this.lbl_ItemRouterRemark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ItemRouterRemark
            // 
            this.txt_ItemRouterRemark.Location = new System.Drawing.Point(155, 411);
            this.txt_ItemRouterRemark.MaxLength = 50;
            this.txt_ItemRouterRemark.Name = "txt_ItemRouterRemark";
            this.txt_ItemRouterRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_ItemRouterRemark.Size = new System.Drawing.Size(262, 21);
            this.txt_ItemRouterRemark.TabIndex = 16;
            this.txt_ItemRouterRemark.Tag = "n";
            this.txt_ItemRouterRemark.Text = "x";
            // 
            // lbl_OperatorBy
            // 
            this.lbl_OperatorBy.AutoSize = true;
            this.lbl_OperatorBy.Location = new System.Drawing.Point(29, 68);
            this.lbl_OperatorBy.Name = "lbl_OperatorBy";
            this.lbl_OperatorBy.Size = new System.Drawing.Size(41, 12);
            this.lbl_OperatorBy.TabIndex = 33;
            this.lbl_OperatorBy.Text = "业务员";
            // 
            // cmb_OperatorBy
            // 
            this.cmb_OperatorBy.FormattingEnabled = true;
            this.cmb_OperatorBy.Location = new System.Drawing.Point(155, 60);
            this.cmb_OperatorBy.Name = "cmb_OperatorBy";
            this.cmb_OperatorBy.Size = new System.Drawing.Size(262, 20);
            this.cmb_OperatorBy.TabIndex = 0;
            // 
            // lbl_NetOperatorID
            // 
            this.lbl_NetOperatorID.AutoSize = true;
            this.lbl_NetOperatorID.Location = new System.Drawing.Point(29, 160);
            this.lbl_NetOperatorID.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_NetOperatorID.Name = "lbl_NetOperatorID";
            this.lbl_NetOperatorID.Size = new System.Drawing.Size(41, 12);
            this.lbl_NetOperatorID.TabIndex = 5;
            this.lbl_NetOperatorID.Tag = "n";
            this.lbl_NetOperatorID.Text = "运营商";
            this.lbl_NetOperatorID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_NetOperatorID
            // 
            this.txt_NetOperatorID.Location = new System.Drawing.Point(155, 154);
            this.txt_NetOperatorID.Margin = new System.Windows.Forms.Padding(0);
            this.txt_NetOperatorID.MaxLength = 50;
            this.txt_NetOperatorID.Name = "txt_NetOperatorID";
            this.txt_NetOperatorID.Size = new System.Drawing.Size(262, 21);
            this.txt_NetOperatorID.TabIndex = 4;
            this.txt_NetOperatorID.Tag = "n";
            // 
            // cmb_ItemLeasedTypeID
            // 
            this.cmb_ItemLeasedTypeID.FormattingEnabled = true;
            this.cmb_ItemLeasedTypeID.Location = new System.Drawing.Point(155, 295);
            this.cmb_ItemLeasedTypeID.Name = "cmb_ItemLeasedTypeID";
            this.cmb_ItemLeasedTypeID.Size = new System.Drawing.Size(262, 20);
            this.cmb_ItemLeasedTypeID.TabIndex = 12;
            // 
            // cmb_ItemPriceTypeID
            // 
            this.cmb_ItemPriceTypeID.FormattingEnabled = true;
            this.cmb_ItemPriceTypeID.Location = new System.Drawing.Point(155, 318);
            this.cmb_ItemPriceTypeID.Name = "cmb_ItemPriceTypeID";
            this.cmb_ItemPriceTypeID.Size = new System.Drawing.Size(262, 20);
            this.cmb_ItemPriceTypeID.TabIndex = 11;
            // 
            // lbl_ItemtPriceTypeID
            // 
            this.lbl_ItemtPriceTypeID.AutoSize = true;
            this.lbl_ItemtPriceTypeID.Location = new System.Drawing.Point(29, 321);
            this.lbl_ItemtPriceTypeID.Name = "lbl_ItemtPriceTypeID";
            this.lbl_ItemtPriceTypeID.Size = new System.Drawing.Size(53, 12);
            this.lbl_ItemtPriceTypeID.TabIndex = 19;
            this.lbl_ItemtPriceTypeID.Text = "报价方式";
            // 
            // lbl_ItemLeasedTypeID
            // 
            this.lbl_ItemLeasedTypeID.AutoSize = true;
            this.lbl_ItemLeasedTypeID.Location = new System.Drawing.Point(29, 300);
            this.lbl_ItemLeasedTypeID.Name = "lbl_ItemLeasedTypeID";
            this.lbl_ItemLeasedTypeID.Size = new System.Drawing.Size(65, 12);
            this.lbl_ItemLeasedTypeID.TabIndex = 21;
            this.lbl_ItemLeasedTypeID.Text = "专线 / A-Z";
            // 
            // lbl_ItemASRRangeID
            // 
            this.lbl_ItemASRRangeID.AutoSize = true;
            this.lbl_ItemASRRangeID.Location = new System.Drawing.Point(29, 252);
            this.lbl_ItemASRRangeID.Name = "lbl_ItemASRRangeID";
            this.lbl_ItemASRRangeID.Size = new System.Drawing.Size(23, 12);
            this.lbl_ItemASRRangeID.TabIndex = 15;
            this.lbl_ItemASRRangeID.Text = "ASR";
            // 
            // cmb_ItemACDRangeID
            // 
            this.cmb_ItemACDRangeID.FormattingEnabled = true;
            this.cmb_ItemACDRangeID.Location = new System.Drawing.Point(155, 272);
            this.cmb_ItemACDRangeID.Name = "cmb_ItemACDRangeID";
            this.cmb_ItemACDRangeID.Size = new System.Drawing.Size(262, 20);
            this.cmb_ItemACDRangeID.TabIndex = 10;
            // 
            // cmb_ItemASRRangeID
            // 
            this.cmb_ItemASRRangeID.FormattingEnabled = true;
            this.cmb_ItemASRRangeID.Location = new System.Drawing.Point(155, 249);
            this.cmb_ItemASRRangeID.Name = "cmb_ItemASRRangeID";
            this.cmb_ItemASRRangeID.Size = new System.Drawing.Size(262, 20);
            this.cmb_ItemASRRangeID.TabIndex = 9;
            // 
            // lbl_ItemACDRangeID
            // 
            this.lbl_ItemACDRangeID.AutoSize = true;
            this.lbl_ItemACDRangeID.Location = new System.Drawing.Point(29, 275);
            this.lbl_ItemACDRangeID.Name = "lbl_ItemACDRangeID";
            this.lbl_ItemACDRangeID.Size = new System.Drawing.Size(23, 12);
            this.lbl_ItemACDRangeID.TabIndex = 17;
            this.lbl_ItemACDRangeID.Text = "ACD";
            // 
            // cmb_ItemClearTypeID
            // 
            this.cmb_ItemClearTypeID.FormattingEnabled = true;
            this.cmb_ItemClearTypeID.Location = new System.Drawing.Point(155, 226);
            this.cmb_ItemClearTypeID.Name = "cmb_ItemClearTypeID";
            this.cmb_ItemClearTypeID.Size = new System.Drawing.Size(262, 20);
            this.cmb_ItemClearTypeID.TabIndex = 8;
            // 
            // lbl_ItemClearTypeID
            // 
            this.lbl_ItemClearTypeID.AutoSize = true;
            this.lbl_ItemClearTypeID.Location = new System.Drawing.Point(29, 229);
            this.lbl_ItemClearTypeID.Name = "lbl_ItemClearTypeID";
            this.lbl_ItemClearTypeID.Size = new System.Drawing.Size(71, 12);
            this.lbl_ItemClearTypeID.TabIndex = 13;
            this.lbl_ItemClearTypeID.Text = "透传/不透传";
            // 
            // lbl_LastUpdatedDate
            // 
            this.lbl_LastUpdatedDate.AutoSize = true;
            this.lbl_LastUpdatedDate.Location = new System.Drawing.Point(29, 436);
            this.lbl_LastUpdatedDate.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_LastUpdatedDate.Name = "lbl_LastUpdatedDate";
            this.lbl_LastUpdatedDate.Size = new System.Drawing.Size(77, 12);
            this.lbl_LastUpdatedDate.TabIndex = 29;
            this.lbl_LastUpdatedDate.Tag = "";
            this.lbl_LastUpdatedDate.Text = "最新更新日期";
            this.lbl_LastUpdatedDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dat_LastUpdatedDate
            // 
            this.dat_LastUpdatedDate.Location = new System.Drawing.Point(155, 435);
            this.dat_LastUpdatedDate.Name = "dat_LastUpdatedDate";
            this.dat_LastUpdatedDate.Size = new System.Drawing.Size(124, 21);
            this.dat_LastUpdatedDate.TabIndex = 17;
            // 
            // lbl_TeleCode
            // 
            this.lbl_TeleCode.AutoSize = true;
            this.lbl_TeleCode.Location = new System.Drawing.Point(29, 137);
            this.lbl_TeleCode.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_TeleCode.Name = "lbl_TeleCode";
            this.lbl_TeleCode.Size = new System.Drawing.Size(29, 12);
            this.lbl_TeleCode.TabIndex = 3;
            this.lbl_TeleCode.Tag = "n";
            this.lbl_TeleCode.Text = "Code";
            this.lbl_TeleCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Txt_TeleCode
            // 
            this.Txt_TeleCode.Location = new System.Drawing.Point(155, 130);
            this.Txt_TeleCode.Margin = new System.Windows.Forms.Padding(0);
            this.Txt_TeleCode.MaxLength = 50;
            this.Txt_TeleCode.Name = "Txt_TeleCode";
            this.Txt_TeleCode.Size = new System.Drawing.Size(262, 21);
            this.Txt_TeleCode.TabIndex = 3;
            this.Txt_TeleCode.Tag = "n";
            // 
            // Lbl_Price
            // 
            this.Lbl_Price.AutoSize = true;
            this.Lbl_Price.Location = new System.Drawing.Point(29, 183);
            this.Lbl_Price.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_Price.Name = "Lbl_Price";
            this.Lbl_Price.Size = new System.Drawing.Size(29, 12);
            this.Lbl_Price.TabIndex = 7;
            this.Lbl_Price.Tag = "";
            this.Lbl_Price.Text = "单价";
            this.Lbl_Price.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_LineCount
            // 
            this.lbl_LineCount.AutoSize = true;
            this.lbl_LineCount.Location = new System.Drawing.Point(29, 367);
            this.lbl_LineCount.Name = "lbl_LineCount";
            this.lbl_LineCount.Size = new System.Drawing.Size(53, 12);
            this.lbl_LineCount.TabIndex = 25;
            this.lbl_LineCount.Text = "线路数量";
            // 
            // chk_ActiveFlag
            // 
            this.chk_ActiveFlag.AutoSize = true;
            this.chk_ActiveFlag.Enabled = false;
            this.chk_ActiveFlag.Location = new System.Drawing.Point(471, 63);
            this.chk_ActiveFlag.Name = "chk_ActiveFlag";
            this.chk_ActiveFlag.Size = new System.Drawing.Size(60, 16);
            this.chk_ActiveFlag.TabIndex = 37;
            this.chk_ActiveFlag.Tag = "k";
            this.chk_ActiveFlag.Text = "已激活";
            this.chk_ActiveFlag.UseVisualStyleBackColor = true;
            // 
            // cmb_ItemStatusID
            // 
            this.cmb_ItemStatusID.FormattingEnabled = true;
            this.cmb_ItemStatusID.Location = new System.Drawing.Point(155, 388);
            this.cmb_ItemStatusID.Name = "cmb_ItemStatusID";
            this.cmb_ItemStatusID.Size = new System.Drawing.Size(262, 20);
            this.cmb_ItemStatusID.TabIndex = 15;
            // 
            // lbl_ItemStatusID
            // 
            this.lbl_ItemStatusID.AutoSize = true;
            this.lbl_ItemStatusID.Location = new System.Drawing.Point(29, 390);
            this.lbl_ItemStatusID.Name = "lbl_ItemStatusID";
            this.lbl_ItemStatusID.Size = new System.Drawing.Size(53, 12);
            this.lbl_ItemStatusID.TabIndex = 38;
            this.lbl_ItemStatusID.Text = "线路状态";
            // 
            // txt_LineCount
            // 
            this.txt_LineCount.Location = new System.Drawing.Point(155, 364);
            this.txt_LineCount.MaxLength = 50;
            this.txt_LineCount.Name = "txt_LineCount";
            this.txt_LineCount.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_LineCount.Size = new System.Drawing.Size(159, 21);
            this.txt_LineCount.TabIndex = 39;
            this.txt_LineCount.Tag = "n";
            this.txt_LineCount.Text = "x";
            // 
            // txt_Price
            // 
            this.txt_Price.Location = new System.Drawing.Point(155, 183);
            this.txt_Price.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Price.MaxLength = 50;
            this.txt_Price.Name = "txt_Price";
            this.txt_Price.Size = new System.Drawing.Size(159, 21);
            this.txt_Price.TabIndex = 40;
            this.txt_Price.Tag = "n";
            // 
            // txt_PartnerInput
            // 
            this.txt_PartnerInput.Location = new System.Drawing.Point(155, 83);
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
            this.txt_CountryInput.Location = new System.Drawing.Point(155, 107);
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
            this.btn_CountrySearch.Location = new System.Drawing.Point(247, 106);
            this.btn_CountrySearch.Name = "btn_CountrySearch";
            this.btn_CountrySearch.Size = new System.Drawing.Size(63, 24);
            this.btn_CountrySearch.TabIndex = 52;
            this.btn_CountrySearch.Text = "查找";
            this.btn_CountrySearch.UseVisualStyleBackColor = true;
            this.btn_CountrySearch.Click += new System.EventHandler(this.btn_CountrySearch_Click);
            // 
            // txt_CountryName
            // 
            this.txt_CountryName.Location = new System.Drawing.Point(313, 106);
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
            this.btn_PartnerSearch.Location = new System.Drawing.Point(247, 79);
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
            this.lbl_PartnerName.Location = new System.Drawing.Point(29, 92);
            this.lbl_PartnerName.Name = "lbl_PartnerName";
            this.lbl_PartnerName.Size = new System.Drawing.Size(53, 12);
            this.lbl_PartnerName.TabIndex = 48;
            this.lbl_PartnerName.Tag = "k";
            this.lbl_PartnerName.Text = "拍挡名称";
            this.lbl_PartnerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_PartnerShortName
            // 
            this.txt_PartnerShortName.Location = new System.Drawing.Point(313, 83);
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
            this.lbl_CountryID.Location = new System.Drawing.Point(29, 116);
            this.lbl_CountryID.Name = "lbl_CountryID";
            this.lbl_CountryID.Size = new System.Drawing.Size(53, 12);
            this.lbl_CountryID.TabIndex = 47;
            this.lbl_CountryID.Tag = "k";
            this.lbl_CountryID.Text = "国家编号";
            this.lbl_CountryID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmItemRouterEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(633, 521);
            this.ControlBox = false;
            this.Controls.Add(this.txt_PartnerInput);
            this.Controls.Add(this.txt_CountryInput);
            this.Controls.Add(this.btn_CountrySearch);
            this.Controls.Add(this.txt_CountryName);
            this.Controls.Add(this.btn_PartnerSearch);
            this.Controls.Add(this.lbl_PartnerName);
            this.Controls.Add(this.txt_PartnerShortName);
            this.Controls.Add(this.lbl_CountryID);
            this.Controls.Add(this.txt_Price);
            this.Controls.Add(this.txt_LineCount);
            this.Controls.Add(this.cmb_ItemStatusID);
            this.Controls.Add(this.lbl_ItemStatusID);
            this.Controls.Add(this.chk_ActiveFlag);
            this.Controls.Add(this.lbl_LineCount);
            this.Controls.Add(this.Lbl_Price);
            this.Controls.Add(this.lbl_OperatorBy);
            this.Controls.Add(this.cmb_OperatorBy);
            this.Controls.Add(this.lbl_NetOperatorID);
            this.Controls.Add(this.txt_NetOperatorID);
            this.Controls.Add(this.cmb_ItemLeasedTypeID);
            this.Controls.Add(this.cmb_ItemPriceTypeID);
            this.Controls.Add(this.lbl_ItemtPriceTypeID);
            this.Controls.Add(this.lbl_ItemLeasedTypeID);
            this.Controls.Add(this.lbl_ItemASRRangeID);
            this.Controls.Add(this.cmb_ItemACDRangeID);
            this.Controls.Add(this.cmb_ItemASRRangeID);
            this.Controls.Add(this.lbl_ItemACDRangeID);
            this.Controls.Add(this.cmb_ItemClearTypeID);
            this.Controls.Add(this.lbl_ItemClearTypeID);
            this.Controls.Add(this.lbl_LastUpdatedDate);
            this.Controls.Add(this.dat_LastUpdatedDate);
            this.Controls.Add(this.lbl_TeleCode);
            this.Controls.Add(this.Txt_TeleCode);
            this.Controls.Add(this.lbl_ItemRouterRemark);
            this.Controls.Add(this.txt_ItemRouterRemark);
            this.Controls.Add(this.pnl_Header);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_CancelExit);
            this.KeyPreview = true;
            this.Name = "FrmItemRouterEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "路由资料编辑";
            this.Load += new System.EventHandler(this.FrmItemRouterEdit_Load);
            this.pnl_Header.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Button btn_CancelExit;
        private System.Windows.Forms.ToolTip ttp_Title;
        private System.Windows.Forms.Panel pnl_Header;
        public System.Windows.Forms.Label lbl_FormName;
        private System.Windows.Forms.Label lbl_ItemRouterRemark;
        private System.Windows.Forms.TextBox txt_ItemRouterRemark;
        private System.Windows.Forms.Label lbl_OperatorBy;
        private System.Windows.Forms.ComboBox cmb_OperatorBy;
        private System.Windows.Forms.Label lbl_NetOperatorID;
        private System.Windows.Forms.TextBox txt_NetOperatorID;
        private System.Windows.Forms.ComboBox cmb_ItemLeasedTypeID;
        private System.Windows.Forms.ComboBox cmb_ItemPriceTypeID;
        private System.Windows.Forms.Label lbl_ItemtPriceTypeID;
        private System.Windows.Forms.Label lbl_ItemLeasedTypeID;
        private System.Windows.Forms.Label lbl_ItemASRRangeID;
        private System.Windows.Forms.ComboBox cmb_ItemACDRangeID;
        private System.Windows.Forms.ComboBox cmb_ItemASRRangeID;
        private System.Windows.Forms.Label lbl_ItemACDRangeID;
        private System.Windows.Forms.ComboBox cmb_ItemClearTypeID;
        private System.Windows.Forms.Label lbl_ItemClearTypeID;
        private System.Windows.Forms.Label lbl_LastUpdatedDate;
        private System.Windows.Forms.DateTimePicker dat_LastUpdatedDate;
        private System.Windows.Forms.Label lbl_TeleCode;
        private System.Windows.Forms.TextBox Txt_TeleCode;
        private System.Windows.Forms.Label Lbl_Price;
        private System.Windows.Forms.Label lbl_LineCount;
        private System.Windows.Forms.CheckBox chk_ActiveFlag;
        private System.Windows.Forms.ComboBox cmb_ItemStatusID;
        private System.Windows.Forms.Label lbl_ItemStatusID;
        private System.Windows.Forms.TextBox txt_LineCount;
        private System.Windows.Forms.TextBox txt_Price;
        private System.Windows.Forms.TextBox txt_PartnerInput;
        private System.Windows.Forms.TextBox txt_CountryInput;
        private System.Windows.Forms.Button btn_CountrySearch;
        private System.Windows.Forms.TextBox txt_CountryName;
        private System.Windows.Forms.Button btn_PartnerSearch;
        private System.Windows.Forms.Label lbl_PartnerName;
        private System.Windows.Forms.TextBox txt_PartnerShortName;
        private System.Windows.Forms.Label lbl_CountryID;
    }
}
