namespace DORLAVEX.BusinessForm
{
    partial class FrmCountryForm
    {
        private System.Windows.Forms.ComboBox cmb_ContinentIDFilter;
        private System.Windows.Forms.Label lbl_ContinentIDFilter;
        private System.Windows.Forms.CheckBox chk_ActiveFlag;
        private System.Windows.Forms.Label lbl_LikeValues;
        private System.Windows.Forms.TextBox txt_LikeValues;
        private System.Windows.Forms.ComboBox cmb_ContinentID;
        private System.Windows.Forms.Label lbl_ContinentID;
        private System.Windows.Forms.Label lbl_CountryChName;
        private System.Windows.Forms.TextBox txt_CountryChName;
        private System.Windows.Forms.Label lbl_CountryEnName;
        private System.Windows.Forms.TextBox txt_CountryEnName;
        private System.Windows.Forms.Label lbl_CountryNo;
        private System.Windows.Forms.TextBox txt_CountryNo;
        private System.Windows.Forms.Label Lbl_FieldLike;
        private System.Windows.Forms.TextBox Txt_FieldLike;
        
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCountryForm));
            this.cmb_ContinentIDFilter = new System.Windows.Forms.ComboBox();
            this.lbl_ContinentIDFilter = new System.Windows.Forms.Label();
            this.chk_ActiveFlag = new System.Windows.Forms.CheckBox();
            this.lbl_LikeValues = new System.Windows.Forms.Label();
            this.txt_LikeValues = new System.Windows.Forms.TextBox();
            this.cmb_ContinentID = new System.Windows.Forms.ComboBox();
            this.lbl_ContinentID = new System.Windows.Forms.Label();
            this.lbl_CountryChName = new System.Windows.Forms.Label();
            this.txt_CountryChName = new System.Windows.Forms.TextBox();
            this.lbl_CountryEnName = new System.Windows.Forms.Label();
            this.txt_CountryEnName = new System.Windows.Forms.TextBox();
            this.lbl_CountryNo = new System.Windows.Forms.Label();
            this.txt_CountryNo = new System.Windows.Forms.TextBox();
            this.Lbl_FieldLike = new System.Windows.Forms.Label();
            this.Txt_FieldLike = new System.Windows.Forms.TextBox();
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
            this.pnl_Body.Controls.Add(this.lbl_CountryNo);
            this.pnl_Body.Controls.Add(this.txt_CountryNo);
            this.pnl_Body.Controls.Add(this.chk_ActiveFlag);
            this.pnl_Body.Controls.Add(this.lbl_LikeValues);
            this.pnl_Body.Controls.Add(this.txt_LikeValues);
            this.pnl_Body.Controls.Add(this.cmb_ContinentID);
            this.pnl_Body.Controls.Add(this.lbl_ContinentID);
            this.pnl_Body.Controls.Add(this.lbl_CountryChName);
            this.pnl_Body.Controls.Add(this.txt_CountryChName);
            this.pnl_Body.Controls.Add(this.lbl_CountryEnName);
            this.pnl_Body.Controls.Add(this.txt_CountryEnName);
            this.pnl_Body.Size = new System.Drawing.Size(598, 495);
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Size = new System.Drawing.Size(598, 38);
            this.lbl_FormName.Text = "国家登记";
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
            this.pnl_Filter.Controls.Add(this.cmb_ContinentIDFilter);
            this.pnl_Filter.Controls.Add(this.lbl_ContinentIDFilter);
            this.pnl_Filter.Size = new System.Drawing.Size(242, 198);
            this.pnl_Filter.Controls.SetChildIndex(this.btn_Search, 0);
            this.pnl_Filter.Controls.SetChildIndex(this.lbl_ContinentIDFilter, 0);
            this.pnl_Filter.Controls.SetChildIndex(this.cmb_ContinentIDFilter, 0);
            this.pnl_Filter.Controls.SetChildIndex(this.Txt_FieldLike, 0);
            this.pnl_Filter.Controls.SetChildIndex(this.Lbl_FieldLike, 0);
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(172, 157);
            this.btn_Search.TabIndex = 7;
            // 
            // cmb_ContinentIDFilter
            // 
            this.cmb_ContinentIDFilter.FormattingEnabled = true;
            this.cmb_ContinentIDFilter.Location = new System.Drawing.Point(90, 22);
            this.cmb_ContinentIDFilter.Name = "cmb_ContinentIDFilter";
            this.cmb_ContinentIDFilter.Size = new System.Drawing.Size(145, 20);
            this.cmb_ContinentIDFilter.TabIndex = 9;
            this.cmb_ContinentIDFilter.Tag = "n";
            // 
            // lbl_ContinentIDFilter
            // 
            this.lbl_ContinentIDFilter.AutoSize = true;
            this.lbl_ContinentIDFilter.Location = new System.Drawing.Point(10, 30);
            this.lbl_ContinentIDFilter.Name = "lbl_ContinentIDFilter";
            this.lbl_ContinentIDFilter.Size = new System.Drawing.Size(53, 12);
            this.lbl_ContinentIDFilter.TabIndex = 10;
            this.lbl_ContinentIDFilter.Tag = "k";
            this.lbl_ContinentIDFilter.Text = "大洲编号";
            this.lbl_ContinentIDFilter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk_ActiveFlag
            // 
            this.chk_ActiveFlag.AutoSize = true;
            this.chk_ActiveFlag.Location = new System.Drawing.Point(418, 46);
            this.chk_ActiveFlag.Name = "chk_ActiveFlag";
            this.chk_ActiveFlag.Size = new System.Drawing.Size(60, 16);
            this.chk_ActiveFlag.TabIndex = 4;
            this.chk_ActiveFlag.Tag = "k";
            this.chk_ActiveFlag.Text = "已激活";
            this.chk_ActiveFlag.UseVisualStyleBackColor = true;
            // 
            // lbl_LikeValues
            // 
            this.lbl_LikeValues.AutoSize = true;
            this.lbl_LikeValues.Location = new System.Drawing.Point(34, 181);
            this.lbl_LikeValues.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_LikeValues.Name = "lbl_LikeValues";
            this.lbl_LikeValues.Size = new System.Drawing.Size(53, 12);
            this.lbl_LikeValues.TabIndex = 23;
            this.lbl_LikeValues.Tag = "n";
            this.lbl_LikeValues.Text = "被替换值";
            this.lbl_LikeValues.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_LikeValues
            // 
            this.txt_LikeValues.Location = new System.Drawing.Point(135, 178);
            this.txt_LikeValues.Margin = new System.Windows.Forms.Padding(0);
            this.txt_LikeValues.MaxLength = 300;
            this.txt_LikeValues.Multiline = true;
            this.txt_LikeValues.Name = "txt_LikeValues";
            this.txt_LikeValues.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_LikeValues.Size = new System.Drawing.Size(354, 234);
            this.txt_LikeValues.TabIndex = 3;
            this.txt_LikeValues.Tag = "n";
            this.txt_LikeValues.Text = "x";
            // 
            // cmb_ContinentID
            // 
            this.cmb_ContinentID.FormattingEnabled = true;
            this.cmb_ContinentID.Location = new System.Drawing.Point(135, 148);
            this.cmb_ContinentID.Name = "cmb_ContinentID";
            this.cmb_ContinentID.Size = new System.Drawing.Size(267, 20);
            this.cmb_ContinentID.TabIndex = 2;
            this.cmb_ContinentID.Tag = "n";
            // 
            // lbl_ContinentID
            // 
            this.lbl_ContinentID.AutoSize = true;
            this.lbl_ContinentID.Location = new System.Drawing.Point(34, 156);
            this.lbl_ContinentID.Name = "lbl_ContinentID";
            this.lbl_ContinentID.Size = new System.Drawing.Size(53, 12);
            this.lbl_ContinentID.TabIndex = 20;
            this.lbl_ContinentID.Tag = "k";
            this.lbl_ContinentID.Text = "大洲编号";
            this.lbl_ContinentID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_CountryChName
            // 
            this.lbl_CountryChName.AutoSize = true;
            this.lbl_CountryChName.Location = new System.Drawing.Point(34, 81);
            this.lbl_CountryChName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_CountryChName.Name = "lbl_CountryChName";
            this.lbl_CountryChName.Size = new System.Drawing.Size(77, 12);
            this.lbl_CountryChName.TabIndex = 22;
            this.lbl_CountryChName.Tag = "n";
            this.lbl_CountryChName.Text = "国家中文名称";
            this.lbl_CountryChName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_CountryChName
            // 
            this.txt_CountryChName.Location = new System.Drawing.Point(135, 72);
            this.txt_CountryChName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CountryChName.MaxLength = 100;
            this.txt_CountryChName.Name = "txt_CountryChName";
            this.txt_CountryChName.Size = new System.Drawing.Size(268, 21);
            this.txt_CountryChName.TabIndex = 1;
            this.txt_CountryChName.Tag = "n";
            this.txt_CountryChName.Text = "x";
            // 
            // lbl_CountryEnName
            // 
            this.lbl_CountryEnName.AutoSize = true;
            this.lbl_CountryEnName.Location = new System.Drawing.Point(34, 53);
            this.lbl_CountryEnName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_CountryEnName.Name = "lbl_CountryEnName";
            this.lbl_CountryEnName.Size = new System.Drawing.Size(77, 12);
            this.lbl_CountryEnName.TabIndex = 21;
            this.lbl_CountryEnName.Tag = "n";
            this.lbl_CountryEnName.Text = "国家英文名称";
            this.lbl_CountryEnName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_CountryEnName
            // 
            this.txt_CountryEnName.Location = new System.Drawing.Point(135, 44);
            this.txt_CountryEnName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CountryEnName.MaxLength = 100;
            this.txt_CountryEnName.Name = "txt_CountryEnName";
            this.txt_CountryEnName.Size = new System.Drawing.Size(267, 21);
            this.txt_CountryEnName.TabIndex = 0;
            this.txt_CountryEnName.Tag = "n";
            this.txt_CountryEnName.Text = "x";
            this.txt_CountryEnName.Leave += new System.EventHandler(this.txt_CountryEnName_Leave);
            // 
            // lbl_CountryNo
            // 
            this.lbl_CountryNo.AutoSize = true;
            this.lbl_CountryNo.Location = new System.Drawing.Point(34, 109);
            this.lbl_CountryNo.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_CountryNo.Name = "lbl_CountryNo";
            this.lbl_CountryNo.Size = new System.Drawing.Size(53, 12);
            this.lbl_CountryNo.TabIndex = 25;
            this.lbl_CountryNo.Tag = "n";
            this.lbl_CountryNo.Text = "国家代码";
            this.lbl_CountryNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_CountryNo
            // 
            this.txt_CountryNo.Location = new System.Drawing.Point(135, 100);
            this.txt_CountryNo.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CountryNo.MaxLength = 100;
            this.txt_CountryNo.Name = "txt_CountryNo";
            this.txt_CountryNo.Size = new System.Drawing.Size(267, 21);
            this.txt_CountryNo.TabIndex = 24;
            this.txt_CountryNo.Tag = "n";
            this.txt_CountryNo.Text = "x";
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
            // FrmCountryForm
            // 
            this.ClientSize = new System.Drawing.Size(844, 600);
            this.Name = "FrmCountryForm";
            this.Text = "国家登记";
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
    }
}
