namespace DORLAVEX.BusinessForm
{
    partial class FrmSystemTxAutoNo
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSystemTxAutoNo));
            this.lbl_AutoNo = new System.Windows.Forms.Label();
            this.lbl_TxTypeID = new System.Windows.Forms.Label();
            this.txt_TxTypeID = new System.Windows.Forms.TextBox();
            this.lbl_AutoNoLength = new System.Windows.Forms.Label();
            this.lbl_YearMonth = new System.Windows.Forms.Label();
            this.txt_YearMonth = new System.Windows.Forms.TextBox();
            this.num_AutoNo = new System.Windows.Forms.NumericUpDown();
            this.num_AutoNoLength = new System.Windows.Forms.NumericUpDown();
            this.btn_ViewNo = new System.Windows.Forms.Button();
            this.pnl_AllRecords.SuspendLayout();
            this.pnl_Zoom.SuspendLayout();
            this.pnl_Filter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).BeginInit();
            this.pnl_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_AutoNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_AutoNoLength)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_AllRecords
            // 
            this.pnl_AllRecords.Size = new System.Drawing.Size(242, 566);
            // 
            // Lvw_AllRecords
            // 
            this.Lvw_AllRecords.Size = new System.Drawing.Size(242, 409);
            // 
            // pnl_Zoom
            // 
            this.pnl_Zoom.Location = new System.Drawing.Point(0, 124);
            // 
            // pnl_Filter
            // 
            this.pnl_Filter.TabIndex = 0;
            // 
            // spr_AllRecords
            // 
            this.spr_AllRecords.Size = new System.Drawing.Size(4, 566);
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
            // 
            // img_Picture
            // 
            this.img_Picture.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Picture.ImageStream")));
            this.img_Picture.Images.SetKeyName(0, "ARW02UP.ICO");
            this.img_Picture.Images.SetKeyName(1, "ARW02DN.ICO");
            // 
            // pnl_Body
            // 
            this.pnl_Body.Controls.Add(this.btn_ViewNo);
            this.pnl_Body.Controls.Add(this.num_AutoNoLength);
            this.pnl_Body.Controls.Add(this.num_AutoNo);
            this.pnl_Body.Controls.Add(this.lbl_AutoNo);
            this.pnl_Body.Controls.Add(this.lbl_TxTypeID);
            this.pnl_Body.Controls.Add(this.txt_TxTypeID);
            this.pnl_Body.Controls.Add(this.lbl_AutoNoLength);
            this.pnl_Body.Controls.Add(this.lbl_YearMonth);
            this.pnl_Body.Controls.Add(this.txt_YearMonth);
            this.pnl_Body.Size = new System.Drawing.Size(546, 461);
            this.pnl_Body.TabIndex = 1;
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Size = new System.Drawing.Size(546, 38);
            this.lbl_FormName.Text = "系统流水号管理";
            // 
            // lbl_AutoNo
            // 
            this.lbl_AutoNo.AutoSize = true;
            this.lbl_AutoNo.Location = new System.Drawing.Point(12, 74);
            this.lbl_AutoNo.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_AutoNo.Name = "lbl_AutoNo";
            this.lbl_AutoNo.Size = new System.Drawing.Size(65, 12);
            this.lbl_AutoNo.TabIndex = 11;
            this.lbl_AutoNo.Tag = "n";
            this.lbl_AutoNo.Text = "当前流水号";
            this.lbl_AutoNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_TxTypeID
            // 
            this.lbl_TxTypeID.AutoSize = true;
            this.lbl_TxTypeID.Location = new System.Drawing.Point(12, 22);
            this.lbl_TxTypeID.Name = "lbl_TxTypeID";
            this.lbl_TxTypeID.Size = new System.Drawing.Size(53, 12);
            this.lbl_TxTypeID.TabIndex = 9;
            this.lbl_TxTypeID.Tag = "k";
            this.lbl_TxTypeID.Text = "单据类型";
            this.lbl_TxTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_TxTypeID
            // 
            this.txt_TxTypeID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_TxTypeID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_TxTypeID.Location = new System.Drawing.Point(88, 21);
            this.txt_TxTypeID.Margin = new System.Windows.Forms.Padding(0);
            this.txt_TxTypeID.MaxLength = 30;
            this.txt_TxTypeID.Name = "txt_TxTypeID";
            this.txt_TxTypeID.Size = new System.Drawing.Size(150, 21);
            this.txt_TxTypeID.TabIndex = 0;
            this.txt_TxTypeID.Tag = "n";
            this.txt_TxTypeID.Text = "X";
            // 
            // lbl_AutoNoLength
            // 
            this.lbl_AutoNoLength.AutoSize = true;
            this.lbl_AutoNoLength.Location = new System.Drawing.Point(12, 100);
            this.lbl_AutoNoLength.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_AutoNoLength.Name = "lbl_AutoNoLength";
            this.lbl_AutoNoLength.Size = new System.Drawing.Size(65, 12);
            this.lbl_AutoNoLength.TabIndex = 12;
            this.lbl_AutoNoLength.Tag = "n";
            this.lbl_AutoNoLength.Text = "流水号长度";
            this.lbl_AutoNoLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_YearMonth
            // 
            this.lbl_YearMonth.AutoSize = true;
            this.lbl_YearMonth.Location = new System.Drawing.Point(12, 48);
            this.lbl_YearMonth.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_YearMonth.Name = "lbl_YearMonth";
            this.lbl_YearMonth.Size = new System.Drawing.Size(53, 12);
            this.lbl_YearMonth.TabIndex = 10;
            this.lbl_YearMonth.Tag = "n";
            this.lbl_YearMonth.Text = "地点编号";
            this.lbl_YearMonth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_YearMonth
            // 
            this.txt_YearMonth.Location = new System.Drawing.Point(88, 47);
            this.txt_YearMonth.Margin = new System.Windows.Forms.Padding(0);
            this.txt_YearMonth.MaxLength = 100;
            this.txt_YearMonth.Name = "txt_YearMonth";
            this.txt_YearMonth.Size = new System.Drawing.Size(150, 21);
            this.txt_YearMonth.TabIndex = 1;
            this.txt_YearMonth.Tag = "n";
            this.txt_YearMonth.Text = "x";
            // 
            // num_AutoNo
            // 
            this.num_AutoNo.Location = new System.Drawing.Point(88, 74);
            this.num_AutoNo.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.num_AutoNo.Name = "num_AutoNo";
            this.num_AutoNo.Size = new System.Drawing.Size(150, 21);
            this.num_AutoNo.TabIndex = 13;
            this.num_AutoNo.Tag = "n";
            // 
            // num_AutoNoLength
            // 
            this.num_AutoNoLength.Location = new System.Drawing.Point(88, 98);
            this.num_AutoNoLength.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_AutoNoLength.Name = "num_AutoNoLength";
            this.num_AutoNoLength.Size = new System.Drawing.Size(150, 21);
            this.num_AutoNoLength.TabIndex = 14;
            this.num_AutoNoLength.Tag = "n";
            // 
            // btn_ViewNo
            // 
            this.btn_ViewNo.Location = new System.Drawing.Point(352, 75);
            this.btn_ViewNo.Name = "btn_ViewNo";
            this.btn_ViewNo.Size = new System.Drawing.Size(122, 44);
            this.btn_ViewNo.TabIndex = 15;
            this.btn_ViewNo.Text = "查看单号明细";
            this.btn_ViewNo.UseVisualStyleBackColor = true;
            this.btn_ViewNo.Click += new System.EventHandler(this.btn_ViewNo_Click);
            // 
            // FrmSystemTxAutoNo
            // 
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "FrmSystemTxAutoNo";
            this.Text = "系统流水号管理";
            this.pnl_AllRecords.ResumeLayout(false);
            this.pnl_Zoom.ResumeLayout(false);
            this.pnl_Filter.ResumeLayout(false);
            this.pnl_Filter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).EndInit();
            this.pnl_Body.ResumeLayout(false);
            this.pnl_Body.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_AutoNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_AutoNoLength)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lbl_AutoNo;
        private System.Windows.Forms.Label lbl_TxTypeID;
        private System.Windows.Forms.TextBox txt_TxTypeID;
        private System.Windows.Forms.Label lbl_AutoNoLength;
        private System.Windows.Forms.Label lbl_YearMonth;
        private System.Windows.Forms.TextBox txt_YearMonth;
        private System.Windows.Forms.NumericUpDown num_AutoNoLength;
        private System.Windows.Forms.NumericUpDown num_AutoNo;
        private System.Windows.Forms.Button btn_ViewNo;

    }
}
