namespace DORLAVEX.BusinessForm
{
    partial class FrmItemColumnPriceTypeForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmItemColumnPriceTypeForm));
            this.lbl_ItemPriceTypeEnName = new System.Windows.Forms.Label();
            this.txt_ItemPriceTypeEnName = new System.Windows.Forms.TextBox();
            this.lbl_ItemPriceTypeChName = new System.Windows.Forms.Label();
            this.txt_ItemPriceTypeChName = new System.Windows.Forms.TextBox();
            this.chk_ActiveFlag = new System.Windows.Forms.CheckBox();
            this.pnl_AllRecords.SuspendLayout();
            this.pnl_Zoom.SuspendLayout();
            this.pnl_Filter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).BeginInit();
            this.pnl_Body.SuspendLayout();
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
            this.pnl_Body.Controls.Add(this.chk_ActiveFlag);
            this.pnl_Body.Controls.Add(this.lbl_ItemPriceTypeChName);
            this.pnl_Body.Controls.Add(this.txt_ItemPriceTypeChName);
            this.pnl_Body.Controls.Add(this.lbl_ItemPriceTypeEnName);
            this.pnl_Body.Controls.Add(this.txt_ItemPriceTypeEnName);
            this.pnl_Body.Size = new System.Drawing.Size(546, 461);
            this.pnl_Body.TabIndex = 1;
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Size = new System.Drawing.Size(546, 38);
            this.lbl_FormName.Text = "报价类型登记";
            // 
            // lbl_ItemPriceTypeEnName
            // 
            this.lbl_ItemPriceTypeEnName.AutoSize = true;
            this.lbl_ItemPriceTypeEnName.Location = new System.Drawing.Point(27, 53);
            this.lbl_ItemPriceTypeEnName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ItemPriceTypeEnName.Name = "lbl_ItemPriceTypeEnName";
            this.lbl_ItemPriceTypeEnName.Size = new System.Drawing.Size(101, 12);
            this.lbl_ItemPriceTypeEnName.TabIndex = 4;
            this.lbl_ItemPriceTypeEnName.Tag = "n";
            this.lbl_ItemPriceTypeEnName.Text = "报价类型英文名称";
            this.lbl_ItemPriceTypeEnName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ItemPriceTypeEnName
            // 
            this.txt_ItemPriceTypeEnName.Location = new System.Drawing.Point(157, 50);
            this.txt_ItemPriceTypeEnName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ItemPriceTypeEnName.MaxLength = 100;
            this.txt_ItemPriceTypeEnName.Name = "txt_ItemPriceTypeEnName";
            this.txt_ItemPriceTypeEnName.Size = new System.Drawing.Size(222, 21);
            this.txt_ItemPriceTypeEnName.TabIndex = 1;
            this.txt_ItemPriceTypeEnName.Tag = "n";
            this.txt_ItemPriceTypeEnName.Text = "x";
            // 
            // lbl_ItemPriceTypeChName
            // 
            this.lbl_ItemPriceTypeChName.AutoSize = true;
            this.lbl_ItemPriceTypeChName.Location = new System.Drawing.Point(27, 82);
            this.lbl_ItemPriceTypeChName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ItemPriceTypeChName.Name = "lbl_ItemPriceTypeChName";
            this.lbl_ItemPriceTypeChName.Size = new System.Drawing.Size(101, 12);
            this.lbl_ItemPriceTypeChName.TabIndex = 5;
            this.lbl_ItemPriceTypeChName.Tag = "n";
            this.lbl_ItemPriceTypeChName.Text = "报价类型中文名称";
            this.lbl_ItemPriceTypeChName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ItemPriceTypeChName
            // 
            this.txt_ItemPriceTypeChName.Location = new System.Drawing.Point(157, 79);
            this.txt_ItemPriceTypeChName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ItemPriceTypeChName.MaxLength = 100;
            this.txt_ItemPriceTypeChName.Name = "txt_ItemPriceTypeChName";
            this.txt_ItemPriceTypeChName.Size = new System.Drawing.Size(222, 21);
            this.txt_ItemPriceTypeChName.TabIndex = 2;
            this.txt_ItemPriceTypeChName.Tag = "n";
            this.txt_ItemPriceTypeChName.Text = "x";
            // 
            // chk_ActiveFlag
            // 
            this.chk_ActiveFlag.AutoSize = true;
            this.chk_ActiveFlag.Location = new System.Drawing.Point(391, 55);
            this.chk_ActiveFlag.Name = "chk_ActiveFlag";
            this.chk_ActiveFlag.Size = new System.Drawing.Size(60, 16);
            this.chk_ActiveFlag.TabIndex = 10;
            this.chk_ActiveFlag.Tag = "k";
            this.chk_ActiveFlag.Text = "已激活";
            this.chk_ActiveFlag.UseVisualStyleBackColor = true;
            // 
            // FrmItemColumnPriceTypeForm
            // 
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "FrmItemColumnPriceTypeForm";
            this.Text = "报价类型登记";
            this.pnl_AllRecords.ResumeLayout(false);
            this.pnl_Zoom.ResumeLayout(false);
            this.pnl_Filter.ResumeLayout(false);
            this.pnl_Filter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).EndInit();
            this.pnl_Body.ResumeLayout(false);
            this.pnl_Body.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_ItemPriceTypeEnName;
        private System.Windows.Forms.TextBox txt_ItemPriceTypeEnName;
        private System.Windows.Forms.Label lbl_ItemPriceTypeChName;
        private System.Windows.Forms.TextBox txt_ItemPriceTypeChName;
        private System.Windows.Forms.CheckBox chk_ActiveFlag;
    }
}
