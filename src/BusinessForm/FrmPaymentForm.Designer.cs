namespace DORLAVEX.BusinessForm
{
    partial class FrmPaymentForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPaymentForm));
            this.lbl_CurrencyID = new System.Windows.Forms.Label();
            this.lbl_PaymentName = new System.Windows.Forms.Label();
            this.txt_PaymentName = new System.Windows.Forms.TextBox();
            this.lbl_PaymentID = new System.Windows.Forms.Label();
            this.txt_PaymentID = new System.Windows.Forms.TextBox();
            this.Lbl_FieldLike = new System.Windows.Forms.Label();
            this.Txt_FieldLike = new System.Windows.Forms.TextBox();
            this.cmb_CurrencyID = new System.Windows.Forms.ComboBox();
            this.pnl_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).BeginInit();
            this.pnl_AllRecords.SuspendLayout();
            this.pnl_Zoom.SuspendLayout();
            this.pnl_Filter.SuspendLayout();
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
            // 
            // pnl_Body
            // 
            this.pnl_Body.Controls.Add(this.cmb_CurrencyID);
            this.pnl_Body.Controls.Add(this.lbl_CurrencyID);
            this.pnl_Body.Controls.Add(this.lbl_PaymentID);
            this.pnl_Body.Controls.Add(this.txt_PaymentID);
            this.pnl_Body.Controls.Add(this.lbl_PaymentName);
            this.pnl_Body.Controls.Add(this.txt_PaymentName);
            this.pnl_Body.Size = new System.Drawing.Size(598, 495);
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Size = new System.Drawing.Size(598, 38);
            this.lbl_FormName.Text = "付款方式登记";
            // 
            // spr_AllRecords
            // 
            this.spr_AllRecords.Size = new System.Drawing.Size(4, 533);
            // 
            // pnl_AllRecords
            // 
            this.pnl_AllRecords.Size = new System.Drawing.Size(242, 600);
            // 
            // Lvw_AllRecords
            // 
            this.Lvw_AllRecords.Location = new System.Drawing.Point(0, 231);
            this.Lvw_AllRecords.Size = new System.Drawing.Size(242, 369);
            // 
            // pnl_Zoom
            // 
            this.pnl_Zoom.Location = new System.Drawing.Point(0, 198);
            // 
            // img_Picture
            // 
            this.img_Picture.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Picture.ImageStream")));
            this.img_Picture.Images.SetKeyName(0, "ARW02UP.ICO");
            this.img_Picture.Images.SetKeyName(1, "ARW02DN.ICO");
            // 
            // pnl_Filter
            // 
            this.pnl_Filter.Controls.Add(this.Lbl_FieldLike);
            this.pnl_Filter.Controls.Add(this.Txt_FieldLike);
            this.pnl_Filter.Size = new System.Drawing.Size(242, 198);
            this.pnl_Filter.Controls.SetChildIndex(this.btn_Search, 0);
            this.pnl_Filter.Controls.SetChildIndex(this.Txt_FieldLike, 0);
            this.pnl_Filter.Controls.SetChildIndex(this.Lbl_FieldLike, 0);
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(172, 157);
            this.btn_Search.TabIndex = 7;
            // 
            // lbl_CurrencyID
            // 
            this.lbl_CurrencyID.AutoSize = true;
            this.lbl_CurrencyID.Location = new System.Drawing.Point(34, 81);
            this.lbl_CurrencyID.Name = "lbl_CurrencyID";
            this.lbl_CurrencyID.Size = new System.Drawing.Size(29, 12);
            this.lbl_CurrencyID.TabIndex = 28;
            this.lbl_CurrencyID.Tag = "k";
            this.lbl_CurrencyID.Text = "币种";
            this.lbl_CurrencyID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_PaymentName
            // 
            this.lbl_PaymentName.AutoSize = true;
            this.lbl_PaymentName.Location = new System.Drawing.Point(34, 53);
            this.lbl_PaymentName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_PaymentName.Name = "lbl_PaymentName";
            this.lbl_PaymentName.Size = new System.Drawing.Size(77, 12);
            this.lbl_PaymentName.TabIndex = 21;
            this.lbl_PaymentName.Tag = "n";
            this.lbl_PaymentName.Text = "付款方式名称";
            this.lbl_PaymentName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_PaymentName
            // 
            this.txt_PaymentName.Location = new System.Drawing.Point(135, 44);
            this.txt_PaymentName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_PaymentName.MaxLength = 20;
            this.txt_PaymentName.Name = "txt_PaymentName";
            this.txt_PaymentName.Size = new System.Drawing.Size(121, 21);
            this.txt_PaymentName.TabIndex = 0;
            this.txt_PaymentName.Tag = "n";
            this.txt_PaymentName.Text = "x";
            // 
            // lbl_PaymentID
            // 
            this.lbl_PaymentID.AutoSize = true;
            this.lbl_PaymentID.Location = new System.Drawing.Point(34, 28);
            this.lbl_PaymentID.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_PaymentID.Name = "lbl_PaymentID";
            this.lbl_PaymentID.Size = new System.Drawing.Size(77, 12);
            this.lbl_PaymentID.TabIndex = 25;
            this.lbl_PaymentID.Tag = "n";
            this.lbl_PaymentID.Text = "付款方式代码";
            this.lbl_PaymentID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_PaymentID
            // 
            this.txt_PaymentID.Location = new System.Drawing.Point(135, 19);
            this.txt_PaymentID.Margin = new System.Windows.Forms.Padding(0);
            this.txt_PaymentID.MaxLength = 5;
            this.txt_PaymentID.Name = "txt_PaymentID";
            this.txt_PaymentID.Size = new System.Drawing.Size(121, 21);
            this.txt_PaymentID.TabIndex = 24;
            this.txt_PaymentID.Tag = "n";
            this.txt_PaymentID.Text = "x";
            // 
            // Lbl_FieldLike
            // 
            this.Lbl_FieldLike.AutoSize = true;
            this.Lbl_FieldLike.Location = new System.Drawing.Point(15, 83);
            this.Lbl_FieldLike.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_FieldLike.Name = "Lbl_FieldLike";
            this.Lbl_FieldLike.Size = new System.Drawing.Size(41, 12);
            this.Lbl_FieldLike.TabIndex = 11;
            this.Lbl_FieldLike.Tag = "n";
            this.Lbl_FieldLike.Text = "模糊值";
            this.Lbl_FieldLike.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Txt_FieldLike
            // 
            this.Txt_FieldLike.Location = new System.Drawing.Point(90, 82);
            this.Txt_FieldLike.Margin = new System.Windows.Forms.Padding(0);
            this.Txt_FieldLike.MaxLength = 50;
            this.Txt_FieldLike.Name = "Txt_FieldLike";
            this.Txt_FieldLike.Size = new System.Drawing.Size(144, 21);
            this.Txt_FieldLike.TabIndex = 12;
            this.Txt_FieldLike.Tag = "n";
            // 
            // cmb_CurrencyID
            // 
            this.cmb_CurrencyID.FormattingEnabled = true;
            this.cmb_CurrencyID.Location = new System.Drawing.Point(135, 73);
            this.cmb_CurrencyID.Name = "cmb_CurrencyID";
            this.cmb_CurrencyID.Size = new System.Drawing.Size(267, 20);
            this.cmb_CurrencyID.TabIndex = 27;
            this.cmb_CurrencyID.Tag = "n";
            // 
            // FrmPaymentForm
            // 
            this.ClientSize = new System.Drawing.Size(844, 600);
            this.Name = "FrmPaymentForm";
            this.Text = "付款方式登记";
            this.pnl_Body.ResumeLayout(false);
            this.pnl_Body.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).EndInit();
            this.pnl_AllRecords.ResumeLayout(false);
            this.pnl_Zoom.ResumeLayout(false);
            this.pnl_Filter.ResumeLayout(false);
            this.pnl_Filter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_CurrencyID;
        private System.Windows.Forms.Label lbl_PaymentName;
        private System.Windows.Forms.TextBox txt_PaymentName;
        private System.Windows.Forms.Label lbl_PaymentID;
        private System.Windows.Forms.TextBox txt_PaymentID;
        private System.Windows.Forms.Label Lbl_FieldLike;
        private System.Windows.Forms.TextBox Txt_FieldLike;
        private System.Windows.Forms.ComboBox cmb_CurrencyID;
    }
}
