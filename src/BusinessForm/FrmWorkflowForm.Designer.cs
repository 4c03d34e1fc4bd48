namespace DORLAVEX.BusinessForm
{
    partial class FrmWorkflowForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWorkflowForm));
            this.lbl_WorkflowName = new System.Windows.Forms.Label();
            this.txt_WorkflowName = new System.Windows.Forms.TextBox();
            this.grd_detail = new System.Windows.Forms.DataGridView();
            this.lbl_DepartmentName = new System.Windows.Forms.Label();
            this.cmb_DepartmentName = new System.Windows.Forms.ComboBox();
            this.btn_Add = new System.Windows.Forms.Button();
            this.chk_EffectiveDateFlag = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chk_OrderFlag = new System.Windows.Forms.CheckBox();
            this.pnl_AllRecords.SuspendLayout();
            this.pnl_Zoom.SuspendLayout();
            this.pnl_Filter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).BeginInit();
            this.pnl_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_detail)).BeginInit();
            this.panel1.SuspendLayout();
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
            this.pnl_Body.Controls.Add(this.chk_OrderFlag);
            this.pnl_Body.Controls.Add(this.panel1);
            this.pnl_Body.Controls.Add(this.chk_EffectiveDateFlag);
            this.pnl_Body.Controls.Add(this.grd_detail);
            this.pnl_Body.Controls.Add(this.lbl_WorkflowName);
            this.pnl_Body.Controls.Add(this.txt_WorkflowName);
            this.pnl_Body.Size = new System.Drawing.Size(546, 461);
            this.pnl_Body.TabIndex = 1;
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Size = new System.Drawing.Size(546, 38);
            this.lbl_FormName.Text = "工作流程登记";
            // 
            // lbl_WorkflowName
            // 
            this.lbl_WorkflowName.AutoSize = true;
            this.lbl_WorkflowName.Location = new System.Drawing.Point(27, 53);
            this.lbl_WorkflowName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_WorkflowName.Name = "lbl_WorkflowName";
            this.lbl_WorkflowName.Size = new System.Drawing.Size(77, 12);
            this.lbl_WorkflowName.TabIndex = 4;
            this.lbl_WorkflowName.Tag = "n";
            this.lbl_WorkflowName.Text = "工作流程名称";
            this.lbl_WorkflowName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_WorkflowName
            // 
            this.txt_WorkflowName.Location = new System.Drawing.Point(120, 50);
            this.txt_WorkflowName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_WorkflowName.MaxLength = 100;
            this.txt_WorkflowName.Name = "txt_WorkflowName";
            this.txt_WorkflowName.Size = new System.Drawing.Size(259, 21);
            this.txt_WorkflowName.TabIndex = 1;
            this.txt_WorkflowName.Tag = "n";
            this.txt_WorkflowName.Text = "x";
            // 
            // grd_detail
            // 
            this.grd_detail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grd_detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_detail.Location = new System.Drawing.Point(29, 129);
            this.grd_detail.Name = "grd_detail";
            this.grd_detail.RowTemplate.Height = 23;
            this.grd_detail.Size = new System.Drawing.Size(505, 261);
            this.grd_detail.TabIndex = 17;
            this.grd_detail.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grd_Detail_CellMouseClick);
            this.grd_detail.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.grd_Detail_RowPostPaint);
            this.grd_detail.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grd_Detail_DataError);
            // 
            // lbl_DepartmentName
            // 
            this.lbl_DepartmentName.AutoSize = true;
            this.lbl_DepartmentName.Location = new System.Drawing.Point(6, 21);
            this.lbl_DepartmentName.Name = "lbl_DepartmentName";
            this.lbl_DepartmentName.Size = new System.Drawing.Size(53, 12);
            this.lbl_DepartmentName.TabIndex = 19;
            this.lbl_DepartmentName.Text = "部门名称";
            // 
            // cmb_DepartmentName
            // 
            this.cmb_DepartmentName.FormattingEnabled = true;
            this.cmb_DepartmentName.Location = new System.Drawing.Point(99, 18);
            this.cmb_DepartmentName.Name = "cmb_DepartmentName";
            this.cmb_DepartmentName.Size = new System.Drawing.Size(259, 20);
            this.cmb_DepartmentName.TabIndex = 18;
            // 
            // btn_Add
            // 
            this.btn_Add.Location = new System.Drawing.Point(378, 11);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(65, 32);
            this.btn_Add.TabIndex = 20;
            this.btn_Add.Text = "增加";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // chk_EffectiveDateFlag
            // 
            this.chk_EffectiveDateFlag.AutoSize = true;
            this.chk_EffectiveDateFlag.Location = new System.Drawing.Point(120, 85);
            this.chk_EffectiveDateFlag.Name = "chk_EffectiveDateFlag";
            this.chk_EffectiveDateFlag.Size = new System.Drawing.Size(84, 16);
            this.chk_EffectiveDateFlag.TabIndex = 42;
            this.chk_EffectiveDateFlag.Tag = "N";
            this.chk_EffectiveDateFlag.Text = "含有效日期";
            this.chk_EffectiveDateFlag.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.Controls.Add(this.btn_Add);
            this.panel1.Controls.Add(this.lbl_DepartmentName);
            this.panel1.Controls.Add(this.cmb_DepartmentName);
            this.panel1.Location = new System.Drawing.Point(45, 401);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(487, 48);
            this.panel1.TabIndex = 45;
            // 
            // chk_OrderFlag
            // 
            this.chk_OrderFlag.AutoSize = true;
            this.chk_OrderFlag.Location = new System.Drawing.Point(284, 85);
            this.chk_OrderFlag.Name = "chk_OrderFlag";
            this.chk_OrderFlag.Size = new System.Drawing.Size(96, 16);
            this.chk_OrderFlag.TabIndex = 46;
            this.chk_OrderFlag.Tag = "N";
            this.chk_OrderFlag.Text = "含商品销售单";
            this.chk_OrderFlag.UseVisualStyleBackColor = true;
            // 
            // FrmWorkflowForm
            // 
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "FrmWorkflowForm";
            this.Text = "工作流程登记";
            this.pnl_AllRecords.ResumeLayout(false);
            this.pnl_Zoom.ResumeLayout(false);
            this.pnl_Filter.ResumeLayout(false);
            this.pnl_Filter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).EndInit();
            this.pnl_Body.ResumeLayout(false);
            this.pnl_Body.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_detail)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_WorkflowName;
        private System.Windows.Forms.TextBox txt_WorkflowName;
        private System.Windows.Forms.DataGridView grd_detail;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Label lbl_DepartmentName;
        private System.Windows.Forms.ComboBox cmb_DepartmentName;
        private System.Windows.Forms.CheckBox chk_EffectiveDateFlag;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chk_OrderFlag;
    }
}
