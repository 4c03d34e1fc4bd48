namespace DORLAVEX.BusinessForm
{
	partial class FrmCustomerOrderEditItem
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btn_Confirm = new System.Windows.Forms.Button();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.ttp_Title = new System.Windows.Forms.ToolTip(this.components);
			this.pnl_Header = new System.Windows.Forms.Panel();
			this.lbl_FormName = new System.Windows.Forms.Label();
			this.lbl_ItemCustomerRemark = new System.Windows.Forms.Label();
			this.txt_ItemCustomerRemark = new System.Windows.Forms.TextBox();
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
			this.lbl_TeleCode = new System.Windows.Forms.Label();
			this.Txt_TeleCode = new System.Windows.Forms.TextBox();
			this.lbl_CountryID = new System.Windows.Forms.Label();
			this.lbl_Price = new System.Windows.Forms.Label();
			this.lbl_TeleCount = new System.Windows.Forms.Label();
			this.txt_TeleCount = new System.Windows.Forms.TextBox();
			this.txt_Price = new System.Windows.Forms.TextBox();
			this.txt_CountryInput = new System.Windows.Forms.TextBox();
			this.btn_CountrySearch = new System.Windows.Forms.Button();
			this.txt_CountryName = new System.Windows.Forms.TextBox();
			this.pnl_Header.SuspendLayout();
			this.SuspendLayout();
			// 
			// btn_Confirm
			// 
			this.btn_Confirm.Location = new System.Drawing.Point(147, 472);
			this.btn_Confirm.Name = "btn_Confirm";
			this.btn_Confirm.Size = new System.Drawing.Size(108, 41);
			this.btn_Confirm.TabIndex = 18;
			this.btn_Confirm.Text = "确认";
			this.btn_Confirm.UseVisualStyleBackColor = true;
			this.btn_Confirm.Click += new System.EventHandler(this.btn_Save_Click);
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.Location = new System.Drawing.Point(298, 472);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(108, 41);
			this.btn_Cancel.TabIndex = 19;
			this.btn_Cancel.Text = "取消";
			this.btn_Cancel.UseVisualStyleBackColor = true;
			this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
			// 
			// pnl_Header
			// 
			this.pnl_Header.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnl_Header.Controls.Add(this.lbl_FormName);
			this.pnl_Header.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnl_Header.Location = new System.Drawing.Point(0, 0);
			this.pnl_Header.Name = "pnl_Header";
			this.pnl_Header.Size = new System.Drawing.Size(563, 53);
			this.pnl_Header.TabIndex = 0;
			// 
			// lbl_FormName
			// 
			this.lbl_FormName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbl_FormName.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lbl_FormName.ForeColor = System.Drawing.Color.Red;
			this.lbl_FormName.Location = new System.Drawing.Point(0, 0);
			this.lbl_FormName.Name = "lbl_FormName";
			this.lbl_FormName.Size = new System.Drawing.Size(559, 49);
			this.lbl_FormName.TabIndex = 0;
			this.lbl_FormName.Tag = "F";
			this.lbl_FormName.Text = "客户需求编辑";
			this.lbl_FormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_ItemCustomerRemark
			// 
			this.lbl_ItemCustomerRemark.AutoSize = true;
			this.lbl_ItemCustomerRemark.Location = new System.Drawing.Point(29, 393);
			this.lbl_ItemCustomerRemark.Margin = new System.Windows.Forms.Padding(0);
			this.lbl_ItemCustomerRemark.Name = "lbl_ItemCustomerRemark";
			this.lbl_ItemCustomerRemark.Size = new System.Drawing.Size(29, 12);
			this.lbl_ItemCustomerRemark.TabIndex = 27;
			this.lbl_ItemCustomerRemark.Tag = "n";
			this.lbl_ItemCustomerRemark.Text = "备注";
			this.lbl_ItemCustomerRemark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_ItemCustomerRemark
			// 
			this.txt_ItemCustomerRemark.Location = new System.Drawing.Point(155, 391);
			this.txt_ItemCustomerRemark.MaxLength = 50;
			this.txt_ItemCustomerRemark.Name = "txt_ItemCustomerRemark";
			this.txt_ItemCustomerRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txt_ItemCustomerRemark.Size = new System.Drawing.Size(262, 21);
			this.txt_ItemCustomerRemark.TabIndex = 16;
			this.txt_ItemCustomerRemark.Tag = "n";
			this.txt_ItemCustomerRemark.Text = "x";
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
			this.cmb_ItemLeasedTypeID.Location = new System.Drawing.Point(155, 298);
			this.cmb_ItemLeasedTypeID.Name = "cmb_ItemLeasedTypeID";
			this.cmb_ItemLeasedTypeID.Size = new System.Drawing.Size(262, 20);
			this.cmb_ItemLeasedTypeID.TabIndex = 12;
			// 
			// cmb_ItemPriceTypeID
			// 
			this.cmb_ItemPriceTypeID.FormattingEnabled = true;
			this.cmb_ItemPriceTypeID.Location = new System.Drawing.Point(155, 340);
			this.cmb_ItemPriceTypeID.Name = "cmb_ItemPriceTypeID";
			this.cmb_ItemPriceTypeID.Size = new System.Drawing.Size(262, 20);
			this.cmb_ItemPriceTypeID.TabIndex = 11;
			// 
			// lbl_ItemtPriceTypeID
			// 
			this.lbl_ItemtPriceTypeID.AutoSize = true;
			this.lbl_ItemtPriceTypeID.Location = new System.Drawing.Point(29, 343);
			this.lbl_ItemtPriceTypeID.Name = "lbl_ItemtPriceTypeID";
			this.lbl_ItemtPriceTypeID.Size = new System.Drawing.Size(53, 12);
			this.lbl_ItemtPriceTypeID.TabIndex = 19;
			this.lbl_ItemtPriceTypeID.Text = "报价方式";
			// 
			// lbl_ItemLeasedTypeID
			// 
			this.lbl_ItemLeasedTypeID.AutoSize = true;
			this.lbl_ItemLeasedTypeID.Location = new System.Drawing.Point(29, 301);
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
			// lbl_CountryID
			// 
			this.lbl_CountryID.AutoSize = true;
			this.lbl_CountryID.Location = new System.Drawing.Point(29, 114);
			this.lbl_CountryID.Name = "lbl_CountryID";
			this.lbl_CountryID.Size = new System.Drawing.Size(53, 12);
			this.lbl_CountryID.TabIndex = 1;
			this.lbl_CountryID.Tag = "k";
			this.lbl_CountryID.Text = "国家编号";
			this.lbl_CountryID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Price
			// 
			this.lbl_Price.AutoSize = true;
			this.lbl_Price.Location = new System.Drawing.Point(29, 183);
			this.lbl_Price.Margin = new System.Windows.Forms.Padding(0);
			this.lbl_Price.Name = "lbl_Price";
			this.lbl_Price.Size = new System.Drawing.Size(29, 12);
			this.lbl_Price.TabIndex = 7;
			this.lbl_Price.Tag = "";
			this.lbl_Price.Text = "单价";
			this.lbl_Price.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_TeleCount
			// 
			this.lbl_TeleCount.AutoSize = true;
			this.lbl_TeleCount.Location = new System.Drawing.Point(29, 367);
			this.lbl_TeleCount.Name = "lbl_TeleCount";
			this.lbl_TeleCount.Size = new System.Drawing.Size(53, 12);
			this.lbl_TeleCount.TabIndex = 25;
			this.lbl_TeleCount.Text = "话务数量";
			// 
			// txt_TeleCount
			// 
			this.txt_TeleCount.Location = new System.Drawing.Point(155, 366);
			this.txt_TeleCount.MaxLength = 50;
			this.txt_TeleCount.Name = "txt_TeleCount";
			this.txt_TeleCount.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txt_TeleCount.Size = new System.Drawing.Size(104, 21);
			this.txt_TeleCount.TabIndex = 28;
			this.txt_TeleCount.Tag = "n";
			this.txt_TeleCount.Text = "x";
			// 
			// txt_Price
			// 
			this.txt_Price.Location = new System.Drawing.Point(155, 180);
			this.txt_Price.Margin = new System.Windows.Forms.Padding(0);
			this.txt_Price.MaxLength = 50;
			this.txt_Price.Name = "txt_Price";
			this.txt_Price.Size = new System.Drawing.Size(159, 21);
			this.txt_Price.TabIndex = 41;
			this.txt_Price.Tag = "n";
			// 
			// txt_CountryInput
			// 
			this.txt_CountryInput.Location = new System.Drawing.Point(156, 104);
			this.txt_CountryInput.Margin = new System.Windows.Forms.Padding(0);
			this.txt_CountryInput.MaxLength = 100;
			this.txt_CountryInput.Name = "txt_CountryInput";
			this.txt_CountryInput.Size = new System.Drawing.Size(89, 21);
			this.txt_CountryInput.TabIndex = 57;
			this.txt_CountryInput.Tag = "";
			this.txt_CountryInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_CountryInput_KeyDown);
			// 
			// btn_CountrySearch
			// 
			this.btn_CountrySearch.Location = new System.Drawing.Point(248, 103);
			this.btn_CountrySearch.Name = "btn_CountrySearch";
			this.btn_CountrySearch.Size = new System.Drawing.Size(63, 24);
			this.btn_CountrySearch.TabIndex = 56;
			this.btn_CountrySearch.Text = "查找";
			this.btn_CountrySearch.UseVisualStyleBackColor = true;
			this.btn_CountrySearch.Click += new System.EventHandler(this.btn_CountrySearch_Click);
			// 
			// txt_CountryName
			// 
			this.txt_CountryName.Location = new System.Drawing.Point(314, 103);
			this.txt_CountryName.Margin = new System.Windows.Forms.Padding(0);
			this.txt_CountryName.MaxLength = 100;
			this.txt_CountryName.Name = "txt_CountryName";
			this.txt_CountryName.ReadOnly = true;
			this.txt_CountryName.Size = new System.Drawing.Size(229, 21);
			this.txt_CountryName.TabIndex = 55;
			this.txt_CountryName.Tag = "";
			// 
			// FrmCustomerOrderEditItem
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(563, 521);
			this.ControlBox = false;
			this.Controls.Add(this.txt_CountryInput);
			this.Controls.Add(this.btn_CountrySearch);
			this.Controls.Add(this.txt_CountryName);
			this.Controls.Add(this.txt_Price);
			this.Controls.Add(this.txt_TeleCount);
			this.Controls.Add(this.lbl_TeleCount);
			this.Controls.Add(this.lbl_Price);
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
			this.Controls.Add(this.lbl_TeleCode);
			this.Controls.Add(this.Txt_TeleCode);
			this.Controls.Add(this.lbl_CountryID);
			this.Controls.Add(this.lbl_ItemCustomerRemark);
			this.Controls.Add(this.txt_ItemCustomerRemark);
			this.Controls.Add(this.pnl_Header);
			this.Controls.Add(this.btn_Confirm);
			this.Controls.Add(this.btn_Cancel);
			this.KeyPreview = true;
			this.Name = "FrmCustomerOrderEditItem";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "客户需求编辑";
			this.Load += new System.EventHandler(this.FrmCustomerOrderEditItem_Load);
			this.pnl_Header.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Button btn_Confirm;
		private System.Windows.Forms.Button btn_Cancel;
		private System.Windows.Forms.ToolTip ttp_Title;
		private System.Windows.Forms.Panel pnl_Header;
		public System.Windows.Forms.Label lbl_FormName;
		private System.Windows.Forms.Label lbl_ItemCustomerRemark;
		private System.Windows.Forms.TextBox txt_ItemCustomerRemark;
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
		private System.Windows.Forms.Label lbl_TeleCode;
		private System.Windows.Forms.TextBox Txt_TeleCode;
		private System.Windows.Forms.Label lbl_CountryID;
		private System.Windows.Forms.Label lbl_Price;
		private System.Windows.Forms.Label lbl_TeleCount;
		private System.Windows.Forms.TextBox txt_TeleCount;
		private System.Windows.Forms.TextBox txt_Price;
		private System.Windows.Forms.TextBox txt_CountryInput;
		private System.Windows.Forms.Button btn_CountrySearch;
		private System.Windows.Forms.TextBox txt_CountryName;
	}
}
