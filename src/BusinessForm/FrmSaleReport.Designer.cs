namespace DORLAVEX.BusinessForm
{
    partial class FrmSaleReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DORLAVEX.BusinessForm.FrmSaleReport));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_FormName = new System.Windows.Forms.Label();
            this.btn_ClearCondition = new System.Windows.Forms.Button();
            this.btn_Search = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.pnl_Bottom = new System.Windows.Forms.Panel();
            this.btn_ExportExcel = new System.Windows.Forms.Button();
            this.pnl_Search = new System.Windows.Forms.Panel();
            this.cmb_TransportCompany = new System.Windows.Forms.ComboBox();
            this.cmb_DeliveryType = new System.Windows.Forms.ComboBox();
            this.lbl_TransportCompany = new System.Windows.Forms.Label();
            this.lbl_DeliveryType = new System.Windows.Forms.Label();
            this.cmb_CustomerSource = new System.Windows.Forms.ComboBox();
            this.lbl_CustomerSource = new System.Windows.Forms.Label();
            this.txt_Country = new System.Windows.Forms.TextBox();
            this.lbl_Country = new System.Windows.Forms.Label();
            this.txt_CustomerName = new System.Windows.Forms.TextBox();
            this.lbl_CustomerName = new System.Windows.Forms.Label();
            this.txt_SalesBy = new System.Windows.Forms.TextBox();
            this.lbl_SalesBy = new System.Windows.Forms.Label();
            this.lbl_ProcessDateTime = new System.Windows.Forms.Label();
            this.dat_SalesDateTo = new System.Windows.Forms.DateTimePicker();
            this.dat_SalesDateFm = new System.Windows.Forms.DateTimePicker();
            this.grd_detailExt = new DisplayDataGridView();
            this.rdo_Detail = new System.Windows.Forms.RadioButton();
            this.rdo_Sum = new System.Windows.Forms.RadioButton();
            this.txt_ProductModel = new System.Windows.Forms.TextBox();
            this.lbl_ProductBrand = new System.Windows.Forms.Label();
            this.txt_ProductBrand = new System.Windows.Forms.TextBox();
            this.lbl_ProductGroup = new System.Windows.Forms.Label();
            this.txt_ProductGroup = new System.Windows.Forms.TextBox();
            this.lbl_ProductName = new System.Windows.Forms.Label();
            this.txt_ProductName = new System.Windows.Forms.TextBox();
            this.grp_Detail = new System.Windows.Forms.GroupBox();
            this.lbl_ProductModel = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.pnl_Bottom.SuspendLayout();
            this.pnl_Search.SuspendLayout();
            this.grp_Detail.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbl_FormName);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(906, 41);
            this.panel1.TabIndex = 2;
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_FormName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_FormName.Font = new System.Drawing.Font("宋体", 18F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FormName.ForeColor = System.Drawing.Color.Red;
            this.lbl_FormName.Location = new System.Drawing.Point(0, 0);
            this.lbl_FormName.Name = "lbl_FormName";
            this.lbl_FormName.Size = new System.Drawing.Size(906, 38);
            this.lbl_FormName.TabIndex = 0;
            this.lbl_FormName.Tag = "F";
            this.lbl_FormName.Text = "销售订单统计";
            this.lbl_FormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_ClearCondition
            // 
            this.btn_ClearCondition.Location = new System.Drawing.Point(723, 90);
            this.btn_ClearCondition.Name = "btn_ClearCondition";
            this.btn_ClearCondition.Size = new System.Drawing.Size(119, 41);
            this.btn_ClearCondition.TabIndex = 29;
            this.btn_ClearCondition.Text = "清除条件";
            this.btn_ClearCondition.UseVisualStyleBackColor = true;
            this.btn_ClearCondition.Click += new System.EventHandler(this.btn_ClearCondition_Click);
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(723, 36);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(119, 41);
            this.btn_Search.TabIndex = 30;
            this.btn_Search.Text = "查询";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(766, 6);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(119, 41);
            this.btn_Exit.TabIndex = 4;
            this.btn_Exit.Text = "退出";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.Controls.Add(this.btn_ExportExcel);
            this.pnl_Bottom.Controls.Add(this.btn_Exit);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 592);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.Size = new System.Drawing.Size(906, 52);
            this.pnl_Bottom.TabIndex = 1;
            // 
            // btn_ExportExcel
            // 
            this.btn_ExportExcel.Location = new System.Drawing.Point(634, 7);
            this.btn_ExportExcel.Name = "btn_ExportExcel";
            this.btn_ExportExcel.Size = new System.Drawing.Size(97, 41);
            this.btn_ExportExcel.TabIndex = 13;
            this.btn_ExportExcel.Text = "导出Excel";
            this.btn_ExportExcel.UseVisualStyleBackColor = true;
            this.btn_ExportExcel.Click += new System.EventHandler(this.btn_ExportExcel_Click);
            // 
            // pnl_Search
            // 
            this.pnl_Search.Controls.Add(this.grp_Detail);
            this.pnl_Search.Controls.Add(this.rdo_Sum);
            this.pnl_Search.Controls.Add(this.rdo_Detail);
            this.pnl_Search.Controls.Add(this.cmb_TransportCompany);
            this.pnl_Search.Controls.Add(this.cmb_DeliveryType);
            this.pnl_Search.Controls.Add(this.lbl_TransportCompany);
            this.pnl_Search.Controls.Add(this.lbl_DeliveryType);
            this.pnl_Search.Controls.Add(this.cmb_CustomerSource);
            this.pnl_Search.Controls.Add(this.lbl_CustomerSource);
            this.pnl_Search.Controls.Add(this.txt_Country);
            this.pnl_Search.Controls.Add(this.lbl_Country);
            this.pnl_Search.Controls.Add(this.txt_CustomerName);
            this.pnl_Search.Controls.Add(this.lbl_CustomerName);
            this.pnl_Search.Controls.Add(this.txt_SalesBy);
            this.pnl_Search.Controls.Add(this.lbl_SalesBy);
            this.pnl_Search.Controls.Add(this.lbl_ProcessDateTime);
            this.pnl_Search.Controls.Add(this.dat_SalesDateTo);
            this.pnl_Search.Controls.Add(this.dat_SalesDateFm);
            this.pnl_Search.Controls.Add(this.btn_ClearCondition);
            this.pnl_Search.Controls.Add(this.btn_Search);
            this.pnl_Search.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Search.Location = new System.Drawing.Point(0, 41);
            this.pnl_Search.Name = "pnl_Search";
            this.pnl_Search.Size = new System.Drawing.Size(906, 170);
            this.pnl_Search.TabIndex = 38;
            // 
            // cmb_TransportCompany
            // 
            this.cmb_TransportCompany.FormattingEnabled = true;
            this.cmb_TransportCompany.Location = new System.Drawing.Point(293, 85);
            this.cmb_TransportCompany.Name = "cmb_TransportCompany";
            this.cmb_TransportCompany.Size = new System.Drawing.Size(159, 20);
            this.cmb_TransportCompany.TabIndex = 70;
            // 
            // cmb_DeliveryType
            // 
            this.cmb_DeliveryType.FormattingEnabled = true;
            this.cmb_DeliveryType.Location = new System.Drawing.Point(293, 111);
            this.cmb_DeliveryType.Name = "cmb_DeliveryType";
            this.cmb_DeliveryType.Size = new System.Drawing.Size(159, 20);
            this.cmb_DeliveryType.TabIndex = 69;
            // 
            // lbl_TransportCompany
            // 
            this.lbl_TransportCompany.AutoSize = true;
            this.lbl_TransportCompany.Location = new System.Drawing.Point(233, 93);
            this.lbl_TransportCompany.Name = "lbl_TransportCompany";
            this.lbl_TransportCompany.Size = new System.Drawing.Size(53, 12);
            this.lbl_TransportCompany.TabIndex = 67;
            this.lbl_TransportCompany.Text = "货运公司";
            // 
            // lbl_DeliveryType
            // 
            this.lbl_DeliveryType.AutoSize = true;
            this.lbl_DeliveryType.Location = new System.Drawing.Point(234, 114);
            this.lbl_DeliveryType.Name = "lbl_DeliveryType";
            this.lbl_DeliveryType.Size = new System.Drawing.Size(53, 12);
            this.lbl_DeliveryType.TabIndex = 68;
            this.lbl_DeliveryType.Text = "货运方式";
            // 
            // cmb_CustomerSource
            // 
            this.cmb_CustomerSource.FormattingEnabled = true;
            this.cmb_CustomerSource.Location = new System.Drawing.Point(293, 59);
            this.cmb_CustomerSource.Name = "cmb_CustomerSource";
            this.cmb_CustomerSource.Size = new System.Drawing.Size(159, 20);
            this.cmb_CustomerSource.TabIndex = 66;
            // 
            // lbl_CustomerSource
            // 
            this.lbl_CustomerSource.AutoSize = true;
            this.lbl_CustomerSource.Location = new System.Drawing.Point(233, 65);
            this.lbl_CustomerSource.Name = "lbl_CustomerSource";
            this.lbl_CustomerSource.Size = new System.Drawing.Size(53, 12);
            this.lbl_CustomerSource.TabIndex = 65;
            this.lbl_CustomerSource.Text = "客户来源";
            // 
            // txt_Country
            // 
            this.txt_Country.Location = new System.Drawing.Point(67, 112);
            this.txt_Country.Name = "txt_Country";
            this.txt_Country.Size = new System.Drawing.Size(157, 21);
            this.txt_Country.TabIndex = 64;
            // 
            // lbl_Country
            // 
            this.lbl_Country.AutoSize = true;
            this.lbl_Country.Location = new System.Drawing.Point(11, 121);
            this.lbl_Country.Name = "lbl_Country";
            this.lbl_Country.Size = new System.Drawing.Size(29, 12);
            this.lbl_Country.TabIndex = 63;
            this.lbl_Country.Text = "国家";
            // 
            // txt_CustomerName
            // 
            this.txt_CustomerName.Location = new System.Drawing.Point(67, 85);
            this.txt_CustomerName.Name = "txt_CustomerName";
            this.txt_CustomerName.Size = new System.Drawing.Size(157, 21);
            this.txt_CustomerName.TabIndex = 62;
            // 
            // lbl_CustomerName
            // 
            this.lbl_CustomerName.AutoSize = true;
            this.lbl_CustomerName.Location = new System.Drawing.Point(11, 94);
            this.lbl_CustomerName.Name = "lbl_CustomerName";
            this.lbl_CustomerName.Size = new System.Drawing.Size(53, 12);
            this.lbl_CustomerName.TabIndex = 61;
            this.lbl_CustomerName.Text = "客户名称";
            // 
            // txt_SalesBy
            // 
            this.txt_SalesBy.Location = new System.Drawing.Point(67, 58);
            this.txt_SalesBy.Name = "txt_SalesBy";
            this.txt_SalesBy.Size = new System.Drawing.Size(157, 21);
            this.txt_SalesBy.TabIndex = 60;
            // 
            // lbl_SalesBy
            // 
            this.lbl_SalesBy.AutoSize = true;
            this.lbl_SalesBy.Location = new System.Drawing.Point(11, 67);
            this.lbl_SalesBy.Name = "lbl_SalesBy";
            this.lbl_SalesBy.Size = new System.Drawing.Size(41, 12);
            this.lbl_SalesBy.TabIndex = 59;
            this.lbl_SalesBy.Text = "业务员";
            // 
            // lbl_ProcessDateTime
            // 
            this.lbl_ProcessDateTime.AutoSize = true;
            this.lbl_ProcessDateTime.Location = new System.Drawing.Point(11, 13);
            this.lbl_ProcessDateTime.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ProcessDateTime.Name = "lbl_ProcessDateTime";
            this.lbl_ProcessDateTime.Size = new System.Drawing.Size(53, 12);
            this.lbl_ProcessDateTime.TabIndex = 55;
            this.lbl_ProcessDateTime.Tag = "";
            this.lbl_ProcessDateTime.Text = "处理日期";
            this.lbl_ProcessDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dat_SalesDateTo
            // 
            this.dat_SalesDateTo.Location = new System.Drawing.Point(67, 32);
            this.dat_SalesDateTo.Name = "dat_SalesDateTo";
            this.dat_SalesDateTo.ShowCheckBox = true;
            this.dat_SalesDateTo.Size = new System.Drawing.Size(157, 21);
            this.dat_SalesDateTo.TabIndex = 57;
            // 
            // dat_SalesDateFm
            // 
            this.dat_SalesDateFm.Location = new System.Drawing.Point(67, 6);
            this.dat_SalesDateFm.Name = "dat_SalesDateFm";
            this.dat_SalesDateFm.ShowCheckBox = true;
            this.dat_SalesDateFm.Size = new System.Drawing.Size(157, 21);
            this.dat_SalesDateFm.TabIndex = 56;
            // 
            // grd_detailExt
            // 
            this.grd_detailExt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(210)))));
            this.grd_detailExt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_detailExt.Location = new System.Drawing.Point(0, 211);
            this.grd_detailExt.Name = "grd_detailExt";
            this.grd_detailExt.ReadyOnly = false;
            this.grd_detailExt.Size = new System.Drawing.Size(906, 381);
            this.grd_detailExt.TabIndex = 39;
            // 
            // rdo_Detail
            // 
            this.rdo_Detail.AutoSize = true;
            this.rdo_Detail.Location = new System.Drawing.Point(293, 13);
            this.rdo_Detail.Name = "rdo_Detail";
            this.rdo_Detail.Size = new System.Drawing.Size(71, 16);
            this.rdo_Detail.TabIndex = 71;
            this.rdo_Detail.Text = "产品汇总";
            this.rdo_Detail.UseVisualStyleBackColor = true;
            this.rdo_Detail.CheckedChanged += new System.EventHandler(this.rdo_Detail_CheckedChanged);
            // 
            // rdo_Sum
            // 
            this.rdo_Sum.AutoSize = true;
            this.rdo_Sum.Checked = true;
            this.rdo_Sum.Location = new System.Drawing.Point(293, 37);
            this.rdo_Sum.Name = "rdo_Sum";
            this.rdo_Sum.Size = new System.Drawing.Size(71, 16);
            this.rdo_Sum.TabIndex = 72;
            this.rdo_Sum.TabStop = true;
            this.rdo_Sum.Text = "销售汇总";
            this.rdo_Sum.UseVisualStyleBackColor = true;
            this.rdo_Sum.CheckedChanged += new System.EventHandler(this.rdo_Sum_CheckedChanged);
            // 
            // txt_ProductModel
            // 
            this.txt_ProductModel.Location = new System.Drawing.Point(50, 100);
            this.txt_ProductModel.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ProductModel.MaxLength = 20;
            this.txt_ProductModel.Name = "txt_ProductModel";
            this.txt_ProductModel.Size = new System.Drawing.Size(134, 21);
            this.txt_ProductModel.TabIndex = 76;
            this.txt_ProductModel.Tag = "n";
            // 
            // lbl_ProductBrand
            // 
            this.lbl_ProductBrand.AutoSize = true;
            this.lbl_ProductBrand.Location = new System.Drawing.Point(12, 20);
            this.lbl_ProductBrand.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ProductBrand.Name = "lbl_ProductBrand";
            this.lbl_ProductBrand.Size = new System.Drawing.Size(29, 12);
            this.lbl_ProductBrand.TabIndex = 77;
            this.lbl_ProductBrand.Tag = "n";
            this.lbl_ProductBrand.Text = "品牌";
            this.lbl_ProductBrand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ProductBrand
            // 
            this.txt_ProductBrand.Location = new System.Drawing.Point(50, 15);
            this.txt_ProductBrand.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ProductBrand.MaxLength = 20;
            this.txt_ProductBrand.Name = "txt_ProductBrand";
            this.txt_ProductBrand.Size = new System.Drawing.Size(134, 21);
            this.txt_ProductBrand.TabIndex = 73;
            this.txt_ProductBrand.Tag = "n";
            // 
            // lbl_ProductGroup
            // 
            this.lbl_ProductGroup.AutoSize = true;
            this.lbl_ProductGroup.Location = new System.Drawing.Point(12, 47);
            this.lbl_ProductGroup.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ProductGroup.Name = "lbl_ProductGroup";
            this.lbl_ProductGroup.Size = new System.Drawing.Size(29, 12);
            this.lbl_ProductGroup.TabIndex = 78;
            this.lbl_ProductGroup.Tag = "n";
            this.lbl_ProductGroup.Text = "分类";
            this.lbl_ProductGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ProductGroup
            // 
            this.txt_ProductGroup.Location = new System.Drawing.Point(50, 42);
            this.txt_ProductGroup.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ProductGroup.MaxLength = 20;
            this.txt_ProductGroup.Name = "txt_ProductGroup";
            this.txt_ProductGroup.Size = new System.Drawing.Size(134, 21);
            this.txt_ProductGroup.TabIndex = 74;
            this.txt_ProductGroup.Tag = "n";
            // 
            // lbl_ProductName
            // 
            this.lbl_ProductName.AutoSize = true;
            this.lbl_ProductName.Location = new System.Drawing.Point(12, 74);
            this.lbl_ProductName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ProductName.Name = "lbl_ProductName";
            this.lbl_ProductName.Size = new System.Drawing.Size(29, 12);
            this.lbl_ProductName.TabIndex = 79;
            this.lbl_ProductName.Tag = "n";
            this.lbl_ProductName.Text = "名称";
            this.lbl_ProductName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ProductName
            // 
            this.txt_ProductName.Location = new System.Drawing.Point(50, 69);
            this.txt_ProductName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ProductName.MaxLength = 20;
            this.txt_ProductName.Name = "txt_ProductName";
            this.txt_ProductName.Size = new System.Drawing.Size(134, 21);
            this.txt_ProductName.TabIndex = 75;
            this.txt_ProductName.Tag = "n";
            // 
            // grp_Detail
            // 
            this.grp_Detail.Controls.Add(this.lbl_ProductModel);
            this.grp_Detail.Controls.Add(this.txt_ProductModel);
            this.grp_Detail.Controls.Add(this.lbl_ProductBrand);
            this.grp_Detail.Controls.Add(this.txt_ProductBrand);
            this.grp_Detail.Controls.Add(this.lbl_ProductGroup);
            this.grp_Detail.Controls.Add(this.txt_ProductGroup);
            this.grp_Detail.Controls.Add(this.lbl_ProductName);
            this.grp_Detail.Controls.Add(this.txt_ProductName);
            this.grp_Detail.Location = new System.Drawing.Point(468, 20);
            this.grp_Detail.Name = "grp_Detail";
            this.grp_Detail.Size = new System.Drawing.Size(205, 133);
            this.grp_Detail.TabIndex = 81;
            this.grp_Detail.TabStop = false;
            this.grp_Detail.Text = "产品过滤";
            // 
            // lbl_ProductModel
            // 
            this.lbl_ProductModel.AutoSize = true;
            this.lbl_ProductModel.Location = new System.Drawing.Point(12, 103);
            this.lbl_ProductModel.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ProductModel.Name = "lbl_ProductModel";
            this.lbl_ProductModel.Size = new System.Drawing.Size(29, 12);
            this.lbl_ProductModel.TabIndex = 80;
            this.lbl_ProductModel.Tag = "n";
            this.lbl_ProductModel.Text = "型号";
            this.lbl_ProductModel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmSaleReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(906, 644);
            this.Controls.Add(this.grd_detailExt);
            this.Controls.Add(this.pnl_Search);
            this.Controls.Add(this.pnl_Bottom);
            this.Controls.Add(this.panel1);
            this.Name = "FrmSaleReport";
            this.Text = "销售订单统计";
            this.Load += new System.EventHandler(this.FrmSaleReport_Load);
            this.panel1.ResumeLayout(false);
            this.pnl_Bottom.ResumeLayout(false);
            this.pnl_Search.ResumeLayout(false);
            this.pnl_Search.PerformLayout();
            this.grp_Detail.ResumeLayout(false);
            this.grp_Detail.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label lbl_FormName;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.Button btn_ClearCondition;
        private System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.Panel pnl_Bottom;
        private System.Windows.Forms.Button btn_ExportExcel;
        private System.Windows.Forms.Panel pnl_Search;
        private System.Windows.Forms.Label lbl_SalesBy;
        private System.Windows.Forms.Label lbl_ProcessDateTime;
        private System.Windows.Forms.DateTimePicker dat_SalesDateTo;
        private System.Windows.Forms.DateTimePicker dat_SalesDateFm;
        private DisplayDataGridView grd_detailExt;
        private System.Windows.Forms.TextBox txt_SalesBy;
        private System.Windows.Forms.TextBox txt_CustomerName;
        private System.Windows.Forms.Label lbl_CustomerName;
        private System.Windows.Forms.TextBox txt_Country;
        private System.Windows.Forms.Label lbl_Country;
        private System.Windows.Forms.ComboBox cmb_CustomerSource;
        private System.Windows.Forms.Label lbl_CustomerSource;
        private System.Windows.Forms.ComboBox cmb_TransportCompany;
        private System.Windows.Forms.ComboBox cmb_DeliveryType;
        private System.Windows.Forms.Label lbl_TransportCompany;
        private System.Windows.Forms.Label lbl_DeliveryType;
        private System.Windows.Forms.RadioButton rdo_Sum;
        private System.Windows.Forms.RadioButton rdo_Detail;
        private System.Windows.Forms.TextBox txt_ProductModel;
        private System.Windows.Forms.Label lbl_ProductBrand;
        private System.Windows.Forms.TextBox txt_ProductBrand;
        private System.Windows.Forms.Label lbl_ProductGroup;
        private System.Windows.Forms.TextBox txt_ProductGroup;
        private System.Windows.Forms.Label lbl_ProductName;
        private System.Windows.Forms.TextBox txt_ProductName;
        private System.Windows.Forms.GroupBox grp_Detail;
        private System.Windows.Forms.Label lbl_ProductModel;
    }
}
