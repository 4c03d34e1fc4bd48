namespace DORLAVEX.BusinessForm
{
    partial class FrmItemColumnClearTypeForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmItemColumnClearTypeForm));
            this.lbl_ItemClearTypeEnName = new System.Windows.Forms.Label();
            this.txt_ItemClearTypeEnName = new System.Windows.Forms.TextBox();
            this.lbl_ItemClearTypeChName = new System.Windows.Forms.Label();
            this.txt_ItemClearTypeChName = new System.Windows.Forms.TextBox();
            this.chk_ActiveFlag = new System.Windows.Forms.CheckBox();
            this.lbl_LikeValues = new System.Windows.Forms.Label();
            this.txt_LikeValues = new System.Windows.Forms.TextBox();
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
            this.pnl_Body.Controls.Add(this.lbl_LikeValues);
            this.pnl_Body.Controls.Add(this.txt_LikeValues);
            this.pnl_Body.Controls.Add(this.chk_ActiveFlag);
            this.pnl_Body.Controls.Add(this.lbl_ItemClearTypeChName);
            this.pnl_Body.Controls.Add(this.txt_ItemClearTypeChName);
            this.pnl_Body.Controls.Add(this.lbl_ItemClearTypeEnName);
            this.pnl_Body.Controls.Add(this.txt_ItemClearTypeEnName);
            this.pnl_Body.Size = new System.Drawing.Size(546, 461);
            this.pnl_Body.TabIndex = 1;
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Size = new System.Drawing.Size(546, 38);
            this.lbl_FormName.Text = "透全属性登记";
            // 
            // lbl_ItemClearTypeEnName
            // 
            this.lbl_ItemClearTypeEnName.AutoSize = true;
            this.lbl_ItemClearTypeEnName.Location = new System.Drawing.Point(27, 53);
            this.lbl_ItemClearTypeEnName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ItemClearTypeEnName.Name = "lbl_ItemClearTypeEnName";
            this.lbl_ItemClearTypeEnName.Size = new System.Drawing.Size(77, 12);
            this.lbl_ItemClearTypeEnName.TabIndex = 4;
            this.lbl_ItemClearTypeEnName.Tag = "n";
            this.lbl_ItemClearTypeEnName.Text = "透传英文名称";
            this.lbl_ItemClearTypeEnName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ItemClearTypeEnName
            // 
            this.txt_ItemClearTypeEnName.Location = new System.Drawing.Point(120, 50);
            this.txt_ItemClearTypeEnName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ItemClearTypeEnName.MaxLength = 100;
            this.txt_ItemClearTypeEnName.Name = "txt_ItemClearTypeEnName";
            this.txt_ItemClearTypeEnName.Size = new System.Drawing.Size(259, 21);
            this.txt_ItemClearTypeEnName.TabIndex = 1;
            this.txt_ItemClearTypeEnName.Tag = "n";
            this.txt_ItemClearTypeEnName.Text = "x";
            // 
            // lbl_ItemClearTypeChName
            // 
            this.lbl_ItemClearTypeChName.AutoSize = true;
            this.lbl_ItemClearTypeChName.Location = new System.Drawing.Point(27, 82);
            this.lbl_ItemClearTypeChName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ItemClearTypeChName.Name = "lbl_ItemClearTypeChName";
            this.lbl_ItemClearTypeChName.Size = new System.Drawing.Size(77, 12);
            this.lbl_ItemClearTypeChName.TabIndex = 5;
            this.lbl_ItemClearTypeChName.Tag = "n";
            this.lbl_ItemClearTypeChName.Text = "透传中文名称";
            this.lbl_ItemClearTypeChName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ItemClearTypeChName
            // 
            this.txt_ItemClearTypeChName.Location = new System.Drawing.Point(120, 79);
            this.txt_ItemClearTypeChName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ItemClearTypeChName.MaxLength = 100;
            this.txt_ItemClearTypeChName.Name = "txt_ItemClearTypeChName";
            this.txt_ItemClearTypeChName.Size = new System.Drawing.Size(259, 21);
            this.txt_ItemClearTypeChName.TabIndex = 2;
            this.txt_ItemClearTypeChName.Tag = "n";
            this.txt_ItemClearTypeChName.Text = "x";
            // 
            // chk_ActiveFlag
            // 
            this.chk_ActiveFlag.AutoSize = true;
            this.chk_ActiveFlag.Location = new System.Drawing.Point(395, 55);
            this.chk_ActiveFlag.Name = "chk_ActiveFlag";
            this.chk_ActiveFlag.Size = new System.Drawing.Size(60, 16);
            this.chk_ActiveFlag.TabIndex = 10;
            this.chk_ActiveFlag.Tag = "k";
            this.chk_ActiveFlag.Text = "已激活";
            this.chk_ActiveFlag.UseVisualStyleBackColor = true;
            // 
            // lbl_LikeValues
            // 
            this.lbl_LikeValues.AutoSize = true;
            this.lbl_LikeValues.Location = new System.Drawing.Point(27, 116);
            this.lbl_LikeValues.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_LikeValues.Name = "lbl_LikeValues";
            this.lbl_LikeValues.Size = new System.Drawing.Size(53, 12);
            this.lbl_LikeValues.TabIndex = 12;
            this.lbl_LikeValues.Tag = "n";
            this.lbl_LikeValues.Text = "被替换值";
            this.lbl_LikeValues.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_LikeValues
            // 
            this.txt_LikeValues.Location = new System.Drawing.Point(120, 113);
            this.txt_LikeValues.Margin = new System.Windows.Forms.Padding(0);
            this.txt_LikeValues.MaxLength = 300;
            this.txt_LikeValues.Multiline = true;
            this.txt_LikeValues.Name = "txt_LikeValues";
            this.txt_LikeValues.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_LikeValues.Size = new System.Drawing.Size(354, 234);
            this.txt_LikeValues.TabIndex = 11;
            this.txt_LikeValues.Tag = "n";
            this.txt_LikeValues.Text = "x";
            // 
            // FrmItemColumnClearTypeForm
            // 
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "FrmItemColumnClearTypeForm";
            this.Text = "透全属性登记";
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

    }
}
