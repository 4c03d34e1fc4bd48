/*
 * Edits one sales order made of a single header row, product lines and payment lines, all read
 * into DataTables keyed by strSalesID when the form loads. The caller sets IOSalesID and the edit
 * and hide flags before showing the form. Load then fills the combo boxes, reads the three tables,
 * builds both grids and applies the flags to controls and columns. Grid edits recompute line
 * amounts, and GetTtl recomputes the profit shown in num_Getmoney; the add and delete buttons
 * change the bound tables directly. Saving checks the required header fields, copies the controls
 * back into the header row and passes all three tables to one save call, closing on success, while
 * printing turns the current contents into a one-column text table for preview.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace DORLAVEX.BusinessForm
{
    /// <summary>
    /// 销售订单编辑
    /// </summary>
    public class FrmSaleOrderEdit : System.Windows.Forms.Form
    {
        #region " Windows Form Designer generated Define "

        private System.Windows.Forms.Button btn_Save;

        private System.Windows.Forms.Button btn_CancelExit;

        private System.Windows.Forms.ToolTip ttp_Title;

        private System.Windows.Forms.Label lbl_Remark;

        private System.Windows.Forms.TextBox txt_Remark;

        private System.Windows.Forms.Label lbl_CRMNo;

        private System.Windows.Forms.TextBox txt_CRMNo;

        private System.Windows.Forms.Label lbl_DeliveryAmt;

        private System.Windows.Forms.Label lbl_TransportCompany;

        private System.Windows.Forms.Label lbl_DeliveryType;

        private System.Windows.Forms.Label lbl_DestinationAddr;

        private System.Windows.Forms.Label lbl_SalesDate;

        private System.Windows.Forms.DateTimePicker dat_SalesDate;

        private System.Windows.Forms.Label lbl_SalesNo;

        private System.Windows.Forms.TextBox txt_SalesNo;

        private System.Windows.Forms.Label lbl_CustomerName;

        private System.Windows.Forms.Label lbl_SalesBy;

        private System.Windows.Forms.TextBox txt_SalesBy;

        private System.Windows.Forms.TextBox txt_CustomerName;

        /// <summary>
        /// Always read-only (see UserDefine_ControlEnable); its text is built only by
        /// btn_Country_Click, which appends comma-separated names, and emptied by
        /// btn_CountryClear_Click.
        /// </summary>
        private System.Windows.Forms.TextBox txt_Country;

        private System.Windows.Forms.Label lbl_Country;

        private System.Windows.Forms.TextBox txt_DestinationAddr;

        private System.Windows.Forms.NumericUpDown num_DeliveryAmt;

        /// <summary>
        /// Product-line grid, bound through dtDetailBS to dtDetail; column 0 is the delete button
        /// column that grd_Detail_CellMouseClick tests by index.
        /// </summary>
        private System.Windows.Forms.DataGridView grd_detail;

        private System.Windows.Forms.Panel panel1;

        private System.Windows.Forms.Panel panel2;

        private System.Windows.Forms.Panel pnl_BodyProduct;

        private System.Windows.Forms.Panel pnl_BodyPayment;

        /// <summary>
        /// Payment-line grid, bound through dtPaymentBS to dtPayment, with the same delete button
        /// column at index 0.
        /// </summary>
        private System.Windows.Forms.DataGridView grd_Payment;

        private System.Windows.Forms.Button btn_AddProduct;

        private System.Windows.Forms.Button btn_AddPayment;

        private System.Windows.Forms.Splitter splitter1;

        private System.Windows.Forms.Button btn_Print;

        private System.Windows.Forms.Button btn_Country;

        /// <summary>
        /// Fee subtracted from the profit in GetTtl; editable only when blnEditTransfer is set, and
        /// any change reruns GetTtl.
        /// </summary>
        private NumericUpDown num_DoorAmt;
        private Label lbl_DoorAmt;
        private Label lbl_CustomerSource;
        private ComboBox cmb_TransportCompany;
        private ComboBox cmb_DeliveryType;
        private ComboBox cmb_CustomerSource;
        private Button btn_CountryClear;
        /// <summary>
        /// Read-only profit box written only by GetTtl: local payment total minus product total
        /// minus the two fees. Hidden when blnHideAmtFlag is set, but still computed and still
        /// printed by btn_Print_Click.
        /// </summary>
        private NumericUpDown num_Getmoney;
        private Label lbl_Getmoney;

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the child controls are disposed by the
            // base form along with the form itself.
            if (disposing)
            {
                if ((components != null)) components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_CancelExit = new System.Windows.Forms.Button();
            this.ttp_Title = new System.Windows.Forms.ToolTip(this.components);
            this.lbl_Remark = new System.Windows.Forms.Label();
            this.txt_Remark = new System.Windows.Forms.TextBox();
            this.lbl_CRMNo = new System.Windows.Forms.Label();
            this.txt_CRMNo = new System.Windows.Forms.TextBox();
            this.lbl_DeliveryAmt = new System.Windows.Forms.Label();
            this.lbl_TransportCompany = new System.Windows.Forms.Label();
            this.lbl_DeliveryType = new System.Windows.Forms.Label();
            this.lbl_DestinationAddr = new System.Windows.Forms.Label();
            this.lbl_SalesDate = new System.Windows.Forms.Label();
            this.dat_SalesDate = new System.Windows.Forms.DateTimePicker();
            this.lbl_SalesNo = new System.Windows.Forms.Label();
            this.txt_SalesNo = new System.Windows.Forms.TextBox();
            this.lbl_CustomerName = new System.Windows.Forms.Label();
            this.lbl_SalesBy = new System.Windows.Forms.Label();
            this.txt_SalesBy = new System.Windows.Forms.TextBox();
            this.txt_CustomerName = new System.Windows.Forms.TextBox();
            this.txt_Country = new System.Windows.Forms.TextBox();
            this.lbl_Country = new System.Windows.Forms.Label();
            this.txt_DestinationAddr = new System.Windows.Forms.TextBox();
            this.num_DeliveryAmt = new System.Windows.Forms.NumericUpDown();
            this.grd_detail = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.num_Getmoney = new System.Windows.Forms.NumericUpDown();
            this.lbl_Getmoney = new System.Windows.Forms.Label();
            this.btn_CountryClear = new System.Windows.Forms.Button();
            this.cmb_CustomerSource = new System.Windows.Forms.ComboBox();
            this.cmb_TransportCompany = new System.Windows.Forms.ComboBox();
            this.cmb_DeliveryType = new System.Windows.Forms.ComboBox();
            this.lbl_CustomerSource = new System.Windows.Forms.Label();
            this.num_DoorAmt = new System.Windows.Forms.NumericUpDown();
            this.lbl_DoorAmt = new System.Windows.Forms.Label();
            this.btn_Country = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_Print = new System.Windows.Forms.Button();
            this.btn_AddProduct = new System.Windows.Forms.Button();
            this.btn_AddPayment = new System.Windows.Forms.Button();
            this.pnl_BodyProduct = new System.Windows.Forms.Panel();
            this.pnl_BodyPayment = new System.Windows.Forms.Panel();
            this.grd_Payment = new System.Windows.Forms.DataGridView();
            this.splitter1 = new System.Windows.Forms.Splitter();
            ((System.ComponentModel.ISupportInitialize)(this.num_DeliveryAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_detail)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_Getmoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DoorAmt)).BeginInit();
            this.panel2.SuspendLayout();
            this.pnl_BodyProduct.SuspendLayout();
            this.pnl_BodyPayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Payment)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(323, 19);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(108, 41);
            this.btn_Save.TabIndex = 18;
            this.btn_Save.Text = "保存";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_CancelExit
            // 
            this.btn_CancelExit.Location = new System.Drawing.Point(649, 19);
            this.btn_CancelExit.Name = "btn_CancelExit";
            this.btn_CancelExit.Size = new System.Drawing.Size(108, 41);
            this.btn_CancelExit.TabIndex = 19;
            this.btn_CancelExit.Text = "放弃";
            this.btn_CancelExit.UseVisualStyleBackColor = true;
            this.btn_CancelExit.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // lbl_Remark
            // 
            this.lbl_Remark.AutoSize = true;
            this.lbl_Remark.Location = new System.Drawing.Point(32, 149);
            this.lbl_Remark.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Remark.Name = "lbl_Remark";
            this.lbl_Remark.Size = new System.Drawing.Size(29, 12);
            this.lbl_Remark.TabIndex = 20;
            this.lbl_Remark.Tag = "n";
            this.lbl_Remark.Text = "备注";
            this.lbl_Remark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(92, 143);
            this.txt_Remark.MaxLength = 50;
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_Remark.Size = new System.Drawing.Size(619, 21);
            this.txt_Remark.TabIndex = 21;
            this.txt_Remark.Tag = "n";
            this.txt_Remark.Text = "x";
            // 
            // lbl_CRMNo
            // 
            this.lbl_CRMNo.AutoSize = true;
            this.lbl_CRMNo.Location = new System.Drawing.Point(527, 16);
            this.lbl_CRMNo.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_CRMNo.Name = "lbl_CRMNo";
            this.lbl_CRMNo.Size = new System.Drawing.Size(41, 12);
            this.lbl_CRMNo.TabIndex = 4;
            this.lbl_CRMNo.Tag = "n";
            this.lbl_CRMNo.Text = "CRM No";
            this.lbl_CRMNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_CRMNo
            // 
            this.txt_CRMNo.Location = new System.Drawing.Point(587, 12);
            this.txt_CRMNo.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CRMNo.MaxLength = 50;
            this.txt_CRMNo.Name = "txt_CRMNo";
            this.txt_CRMNo.Size = new System.Drawing.Size(124, 21);
            this.txt_CRMNo.TabIndex = 5;
            this.txt_CRMNo.Tag = "n";
            // 
            // lbl_DeliveryAmt
            // 
            this.lbl_DeliveryAmt.AutoSize = true;
            this.lbl_DeliveryAmt.Location = new System.Drawing.Point(527, 125);
            this.lbl_DeliveryAmt.Name = "lbl_DeliveryAmt";
            this.lbl_DeliveryAmt.Size = new System.Drawing.Size(29, 12);
            this.lbl_DeliveryAmt.TabIndex = 18;
            this.lbl_DeliveryAmt.Text = "运费";
            // 
            // lbl_TransportCompany
            // 
            this.lbl_TransportCompany.AutoSize = true;
            this.lbl_TransportCompany.Location = new System.Drawing.Point(32, 125);
            this.lbl_TransportCompany.Name = "lbl_TransportCompany";
            this.lbl_TransportCompany.Size = new System.Drawing.Size(53, 12);
            this.lbl_TransportCompany.TabIndex = 14;
            this.lbl_TransportCompany.Text = "货运公司";
            // 
            // lbl_DeliveryType
            // 
            this.lbl_DeliveryType.AutoSize = true;
            this.lbl_DeliveryType.Location = new System.Drawing.Point(280, 120);
            this.lbl_DeliveryType.Name = "lbl_DeliveryType";
            this.lbl_DeliveryType.Size = new System.Drawing.Size(53, 12);
            this.lbl_DeliveryType.TabIndex = 16;
            this.lbl_DeliveryType.Text = "货运方式";
            // 
            // lbl_DestinationAddr
            // 
            this.lbl_DestinationAddr.AutoSize = true;
            this.lbl_DestinationAddr.Location = new System.Drawing.Point(32, 98);
            this.lbl_DestinationAddr.Name = "lbl_DestinationAddr";
            this.lbl_DestinationAddr.Size = new System.Drawing.Size(53, 12);
            this.lbl_DestinationAddr.TabIndex = 12;
            this.lbl_DestinationAddr.Text = "货运地址";
            // 
            // lbl_SalesDate
            // 
            this.lbl_SalesDate.AutoSize = true;
            this.lbl_SalesDate.Location = new System.Drawing.Point(270, 15);
            this.lbl_SalesDate.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_SalesDate.Name = "lbl_SalesDate";
            this.lbl_SalesDate.Size = new System.Drawing.Size(53, 12);
            this.lbl_SalesDate.TabIndex = 2;
            this.lbl_SalesDate.Tag = "";
            this.lbl_SalesDate.Text = "订单日期";
            this.lbl_SalesDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dat_SalesDate
            // 
            this.dat_SalesDate.Location = new System.Drawing.Point(340, 10);
            this.dat_SalesDate.Name = "dat_SalesDate";
            this.dat_SalesDate.Size = new System.Drawing.Size(149, 21);
            this.dat_SalesDate.TabIndex = 3;
            // 
            // lbl_SalesNo
            // 
            this.lbl_SalesNo.AutoSize = true;
            this.lbl_SalesNo.Location = new System.Drawing.Point(32, 20);
            this.lbl_SalesNo.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_SalesNo.Name = "lbl_SalesNo";
            this.lbl_SalesNo.Size = new System.Drawing.Size(53, 12);
            this.lbl_SalesNo.TabIndex = 0;
            this.lbl_SalesNo.Tag = "n";
            this.lbl_SalesNo.Text = "订单编号";
            this.lbl_SalesNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_SalesNo
            // 
            this.txt_SalesNo.Location = new System.Drawing.Point(92, 12);
            this.txt_SalesNo.Margin = new System.Windows.Forms.Padding(0);
            this.txt_SalesNo.MaxLength = 50;
            this.txt_SalesNo.Name = "txt_SalesNo";
            this.txt_SalesNo.Size = new System.Drawing.Size(159, 21);
            this.txt_SalesNo.TabIndex = 1;
            this.txt_SalesNo.Tag = "n";
            // 
            // lbl_CustomerName
            // 
            this.lbl_CustomerName.AutoSize = true;
            this.lbl_CustomerName.Location = new System.Drawing.Point(32, 47);
            this.lbl_CustomerName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_CustomerName.Name = "lbl_CustomerName";
            this.lbl_CustomerName.Size = new System.Drawing.Size(53, 12);
            this.lbl_CustomerName.TabIndex = 6;
            this.lbl_CustomerName.Tag = "";
            this.lbl_CustomerName.Text = "客户名称";
            this.lbl_CustomerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SalesBy
            // 
            this.lbl_SalesBy.AutoSize = true;
            this.lbl_SalesBy.Location = new System.Drawing.Point(527, 66);
            this.lbl_SalesBy.Name = "lbl_SalesBy";
            this.lbl_SalesBy.Size = new System.Drawing.Size(41, 12);
            this.lbl_SalesBy.TabIndex = 8;
            this.lbl_SalesBy.Text = "业务员";
            // 
            // txt_SalesBy
            // 
            this.txt_SalesBy.Location = new System.Drawing.Point(587, 62);
            this.txt_SalesBy.MaxLength = 50;
            this.txt_SalesBy.Name = "txt_SalesBy";
            this.txt_SalesBy.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_SalesBy.Size = new System.Drawing.Size(124, 21);
            this.txt_SalesBy.TabIndex = 9;
            this.txt_SalesBy.Tag = "n";
            this.txt_SalesBy.Text = "x";
            // 
            // txt_CustomerName
            // 
            this.txt_CustomerName.Location = new System.Drawing.Point(92, 38);
            this.txt_CustomerName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CustomerName.MaxLength = 50;
            this.txt_CustomerName.Name = "txt_CustomerName";
            this.txt_CustomerName.Size = new System.Drawing.Size(397, 21);
            this.txt_CustomerName.TabIndex = 7;
            this.txt_CustomerName.Tag = "n";
            // 
            // txt_Country
            // 
            this.txt_Country.Location = new System.Drawing.Point(92, 62);
            this.txt_Country.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Country.MaxLength = 100;
            this.txt_Country.Name = "txt_Country";
            this.txt_Country.Size = new System.Drawing.Size(241, 21);
            this.txt_Country.TabIndex = 11;
            this.txt_Country.Tag = "";
            // 
            // lbl_Country
            // 
            this.lbl_Country.AutoSize = true;
            this.lbl_Country.Location = new System.Drawing.Point(32, 71);
            this.lbl_Country.Name = "lbl_Country";
            this.lbl_Country.Size = new System.Drawing.Size(29, 12);
            this.lbl_Country.TabIndex = 10;
            this.lbl_Country.Tag = "k";
            this.lbl_Country.Text = "国家";
            this.lbl_Country.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_DestinationAddr
            // 
            this.txt_DestinationAddr.Location = new System.Drawing.Point(92, 89);
            this.txt_DestinationAddr.Margin = new System.Windows.Forms.Padding(0);
            this.txt_DestinationAddr.MaxLength = 50;
            this.txt_DestinationAddr.Name = "txt_DestinationAddr";
            this.txt_DestinationAddr.Size = new System.Drawing.Size(397, 21);
            this.txt_DestinationAddr.TabIndex = 13;
            this.txt_DestinationAddr.Tag = "n";
            // 
            // num_DeliveryAmt
            // 
            this.num_DeliveryAmt.DecimalPlaces = 2;
            this.num_DeliveryAmt.Location = new System.Drawing.Point(587, 116);
            this.num_DeliveryAmt.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.num_DeliveryAmt.Name = "num_DeliveryAmt";
            this.num_DeliveryAmt.Size = new System.Drawing.Size(124, 21);
            this.num_DeliveryAmt.TabIndex = 19;
            this.num_DeliveryAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num_DeliveryAmt.ValueChanged += new System.EventHandler(this.num_DeliveryAmt_ValueChanged);
            // 
            // grd_detail
            // 
            this.grd_detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_detail.Location = new System.Drawing.Point(0, 0);
            this.grd_detail.Name = "grd_detail";
            this.grd_detail.RowTemplate.Height = 23;
            this.grd_detail.Size = new System.Drawing.Size(925, 153);
            this.grd_detail.TabIndex = 0;
            this.grd_detail.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grd_Detail_CellMouseClick);
            this.grd_detail.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_detail_CellEndEdit);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.num_Getmoney);
            this.panel1.Controls.Add(this.lbl_Getmoney);
            this.panel1.Controls.Add(this.btn_CountryClear);
            this.panel1.Controls.Add(this.cmb_CustomerSource);
            this.panel1.Controls.Add(this.cmb_TransportCompany);
            this.panel1.Controls.Add(this.cmb_DeliveryType);
            this.panel1.Controls.Add(this.lbl_CustomerSource);
            this.panel1.Controls.Add(this.num_DoorAmt);
            this.panel1.Controls.Add(this.lbl_DoorAmt);
            this.panel1.Controls.Add(this.btn_Country);
            this.panel1.Controls.Add(this.num_DeliveryAmt);
            this.panel1.Controls.Add(this.txt_DestinationAddr);
            this.panel1.Controls.Add(this.txt_Country);
            this.panel1.Controls.Add(this.lbl_Country);
            this.panel1.Controls.Add(this.txt_CustomerName);
            this.panel1.Controls.Add(this.txt_SalesBy);
            this.panel1.Controls.Add(this.lbl_SalesBy);
            this.panel1.Controls.Add(this.lbl_CustomerName);
            this.panel1.Controls.Add(this.lbl_CRMNo);
            this.panel1.Controls.Add(this.txt_CRMNo);
            this.panel1.Controls.Add(this.lbl_DeliveryAmt);
            this.panel1.Controls.Add(this.lbl_TransportCompany);
            this.panel1.Controls.Add(this.lbl_DeliveryType);
            this.panel1.Controls.Add(this.lbl_DestinationAddr);
            this.panel1.Controls.Add(this.lbl_SalesDate);
            this.panel1.Controls.Add(this.dat_SalesDate);
            this.panel1.Controls.Add(this.lbl_SalesNo);
            this.panel1.Controls.Add(this.txt_SalesNo);
            this.panel1.Controls.Add(this.lbl_Remark);
            this.panel1.Controls.Add(this.txt_Remark);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(925, 174);
            this.panel1.TabIndex = 0;
            // 
            // num_Getmoney
            // 
            this.num_Getmoney.DecimalPlaces = 2;
            this.num_Getmoney.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_Getmoney.Location = new System.Drawing.Point(789, 140);
            this.num_Getmoney.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.num_Getmoney.Minimum = new decimal(new int[] {
            1410065408,
            2,
            0,
            -2147483648});
            this.num_Getmoney.Name = "num_Getmoney";
            this.num_Getmoney.ReadOnly = true;
            this.num_Getmoney.Size = new System.Drawing.Size(124, 21);
            this.num_Getmoney.TabIndex = 65;
            this.num_Getmoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_Getmoney
            // 
            this.lbl_Getmoney.AutoSize = true;
            this.lbl_Getmoney.Location = new System.Drawing.Point(729, 149);
            this.lbl_Getmoney.Name = "lbl_Getmoney";
            this.lbl_Getmoney.Size = new System.Drawing.Size(29, 12);
            this.lbl_Getmoney.TabIndex = 64;
            this.lbl_Getmoney.Text = "利润";
            // 
            // btn_CountryClear
            // 
            this.btn_CountryClear.Location = new System.Drawing.Point(389, 62);
            this.btn_CountryClear.Name = "btn_CountryClear";
            this.btn_CountryClear.Size = new System.Drawing.Size(42, 24);
            this.btn_CountryClear.TabIndex = 63;
            this.btn_CountryClear.Text = "清除";
            this.btn_CountryClear.UseVisualStyleBackColor = true;
            this.btn_CountryClear.Click += new System.EventHandler(this.btn_CountryClear_Click);
            // 
            // cmb_CustomerSource
            // 
            this.cmb_CustomerSource.FormattingEnabled = true;
            this.cmb_CustomerSource.Location = new System.Drawing.Point(587, 38);
            this.cmb_CustomerSource.Name = "cmb_CustomerSource";
            this.cmb_CustomerSource.Size = new System.Drawing.Size(124, 20);
            this.cmb_CustomerSource.TabIndex = 62;
            // 
            // cmb_TransportCompany
            // 
            this.cmb_TransportCompany.FormattingEnabled = true;
            this.cmb_TransportCompany.Location = new System.Drawing.Point(92, 117);
            this.cmb_TransportCompany.Name = "cmb_TransportCompany";
            this.cmb_TransportCompany.Size = new System.Drawing.Size(159, 20);
            this.cmb_TransportCompany.TabIndex = 61;
            // 
            // cmb_DeliveryType
            // 
            this.cmb_DeliveryType.FormattingEnabled = true;
            this.cmb_DeliveryType.Location = new System.Drawing.Point(339, 117);
            this.cmb_DeliveryType.Name = "cmb_DeliveryType";
            this.cmb_DeliveryType.Size = new System.Drawing.Size(149, 20);
            this.cmb_DeliveryType.TabIndex = 60;
            // 
            // lbl_CustomerSource
            // 
            this.lbl_CustomerSource.AutoSize = true;
            this.lbl_CustomerSource.Location = new System.Drawing.Point(527, 44);
            this.lbl_CustomerSource.Name = "lbl_CustomerSource";
            this.lbl_CustomerSource.Size = new System.Drawing.Size(53, 12);
            this.lbl_CustomerSource.TabIndex = 58;
            this.lbl_CustomerSource.Text = "客户来源";
            // 
            // num_DoorAmt
            // 
            this.num_DoorAmt.DecimalPlaces = 2;
            this.num_DoorAmt.Location = new System.Drawing.Point(587, 89);
            this.num_DoorAmt.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.num_DoorAmt.Name = "num_DoorAmt";
            this.num_DoorAmt.Size = new System.Drawing.Size(124, 21);
            this.num_DoorAmt.TabIndex = 57;
            this.num_DoorAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num_DoorAmt.ValueChanged += new System.EventHandler(this.num_DoorAmt_ValueChanged);
            //
            // lbl_DoorAmt
            // 
            this.lbl_DoorAmt.AutoSize = true;
            this.lbl_DoorAmt.Location = new System.Drawing.Point(527, 98);
            this.lbl_DoorAmt.Name = "lbl_DoorAmt";
            this.lbl_DoorAmt.Size = new System.Drawing.Size(41, 12);
            this.lbl_DoorAmt.TabIndex = 56;
            this.lbl_DoorAmt.Text = "清关费";
            // 
            // btn_Country
            // 
            this.btn_Country.Location = new System.Drawing.Point(340, 62);
            this.btn_Country.Name = "btn_Country";
            this.btn_Country.Size = new System.Drawing.Size(42, 24);
            this.btn_Country.TabIndex = 55;
            this.btn_Country.Text = "增加";
            this.btn_Country.UseVisualStyleBackColor = true;
            this.btn_Country.Click += new System.EventHandler(this.btn_Country_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btn_Print);
            this.panel2.Controls.Add(this.btn_AddProduct);
            this.panel2.Controls.Add(this.btn_AddPayment);
            this.panel2.Controls.Add(this.btn_Save);
            this.panel2.Controls.Add(this.btn_CancelExit);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 489);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(925, 72);
            this.panel2.TabIndex = 3;
            // 
            // btn_Print
            // 
            this.btn_Print.Location = new System.Drawing.Point(486, 19);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(108, 41);
            this.btn_Print.TabIndex = 55;
            this.btn_Print.Text = "打印";
            this.btn_Print.UseVisualStyleBackColor = true;
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // btn_AddProduct
            // 
            this.btn_AddProduct.Location = new System.Drawing.Point(3, 6);
            this.btn_AddProduct.Name = "btn_AddProduct";
            this.btn_AddProduct.Size = new System.Drawing.Size(101, 24);
            this.btn_AddProduct.TabIndex = 53;
            this.btn_AddProduct.Text = "增加商品";
            this.btn_AddProduct.UseVisualStyleBackColor = true;
            this.btn_AddProduct.Click += new System.EventHandler(this.btn_AddProduct_Click);
            // 
            // btn_AddPayment
            // 
            this.btn_AddPayment.Location = new System.Drawing.Point(126, 6);
            this.btn_AddPayment.Name = "btn_AddPayment";
            this.btn_AddPayment.Size = new System.Drawing.Size(101, 24);
            this.btn_AddPayment.TabIndex = 54;
            this.btn_AddPayment.Text = "增加付款";
            this.btn_AddPayment.UseVisualStyleBackColor = true;
            this.btn_AddPayment.Click += new System.EventHandler(this.btn_AddPayment_Click);
            // 
            // pnl_BodyProduct
            // 
            this.pnl_BodyProduct.Controls.Add(this.grd_detail);
            this.pnl_BodyProduct.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_BodyProduct.Location = new System.Drawing.Point(0, 174);
            this.pnl_BodyProduct.Name = "pnl_BodyProduct";
            this.pnl_BodyProduct.Size = new System.Drawing.Size(925, 153);
            this.pnl_BodyProduct.TabIndex = 61;
            // 
            // pnl_BodyPayment
            // 
            this.pnl_BodyPayment.Controls.Add(this.grd_Payment);
            this.pnl_BodyPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_BodyPayment.Location = new System.Drawing.Point(0, 337);
            this.pnl_BodyPayment.Name = "pnl_BodyPayment";
            this.pnl_BodyPayment.Size = new System.Drawing.Size(925, 152);
            this.pnl_BodyPayment.TabIndex = 62;
            // 
            // grd_Payment
            // 
            this.grd_Payment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_Payment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Payment.Location = new System.Drawing.Point(0, 0);
            this.grd_Payment.Name = "grd_Payment";
            this.grd_Payment.RowTemplate.Height = 23;
            this.grd_Payment.Size = new System.Drawing.Size(925, 152);
            this.grd_Payment.TabIndex = 0;
            this.grd_Payment.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grd_Payment_CellMouseClick);
            this.grd_Payment.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_Payment_CellEndEdit);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 327);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(925, 10);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // FrmSaleOrderEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(925, 561);
            this.ControlBox = false;
            this.Controls.Add(this.pnl_BodyPayment);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.pnl_BodyProduct);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "FrmSaleOrderEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "订单编辑";
            this.Load += new System.EventHandler(this.FrmSaleOrderEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.num_DeliveryAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_detail)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_Getmoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DoorAmt)).EndInit();
            this.panel2.ResumeLayout(false);
            this.pnl_BodyProduct.ResumeLayout(false);
            this.pnl_BodyPayment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Payment)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #region " Windows Form Designer generated Define "

        /// <summary>
        /// Holds the header's UPDATEDDATE as read in UserDefine_LoadData, or the fixed constant
        /// date given to a new header; UserDefine_SaveData writes the current time into the row
        /// itself, not into this field.
        /// </summary>
        private DateTime datUpdatedDate;

        /// <summary>
        /// Order key used in the WHERE clause of all three queries and stamped into every new
        /// header, detail and payment row. Must be set through IOSalesID before Load; a key with no
        /// stored header yields a new blank order under that key.
        /// </summary>
        private string strSalesID = "";

        public string IOSalesID
        {
            get { return strSalesID; }
            set { strSalesID = value; }
        }

        /// <summary>
        /// When true, the header text fields, combos, date, country buttons and both add buttons
        /// are enabled, and the QUANTITY, REMARK and PAYMENTAMT columns follow it. Row deletion is
        /// allowed too, because the delete handlers test the add buttons' Enabled state. It is read
        /// while the grid columns are built, so it must be set before Load.
        /// </summary>
        private bool blnEditOrder = false;

        public bool IOEditOrder
        {
            get { return blnEditOrder; }
            set { blnEditOrder = value; }
        }

        /// <summary>
        /// When true, the door and delivery fees and the UNITPRICE and CURRENCYRATE columns are
        /// editable. Either this flag or blnEditOrder enables btn_Save.
        /// </summary>
        private bool blnEditTransfer = false;

        public bool IOEditTransfer
        {
            get { return blnEditTransfer; }
            set { blnEditTransfer = value; }
        }

        /// <summary>
        /// Hides only the payment grid and its add button; payments still count in GetTtl, are
        /// still saved and still print.
        /// </summary>
        private bool blnHidePaymentFlag = false;

        public bool IOHidePaymentFlag
        {
            get { return blnHidePaymentFlag; }
            set { blnHidePaymentFlag = value; }
        }

        /// <summary>
        /// Hides the UNITPRICE and AMOUNT columns and the profit label and box; the figures are
        /// still calculated.
        /// </summary>
        private bool blnHideAmtFlag = false;

        public bool IOHideAmtFlag
        {
            get { return blnHideAmtFlag; }
            set { blnHideAmtFlag = value; }
        }

        /// <summary>
        /// Holds exactly one row after UserDefine_LoadData, either the stored header or a newly
        /// added blank one; every later read and write uses Rows[0].
        /// </summary>
        DataTable dtHeader = new DataTable();
        /// <summary>
        /// Product lines, keyed on SALESID plus PRODUCTID once loaded, so a product can appear only
        /// once per order.
        /// </summary>
        DataTable dtDetail = new DataTable();
        /// <summary>
        /// Sits between dtDetail and grd_detail so binding can be suspended around a delete; it is
        /// re-pointed at the freshly loaded table in UserDefine_LoadData.
        /// </summary>
        BindingSource dtDetailBS = new BindingSource();
        /// <summary>
        /// Name given to the delete button column in both grids; the click handlers find that
        /// column by index 0, not by this name.
        /// </summary>
        private string strDeleteColumn = "DeleteColumn";
        /// <summary>
        /// Payment lines, keyed on SALESID plus PAYMENTID, so each payment method appears at most
        /// once per order.
        /// </summary>
        DataTable dtPayment = new DataTable();
        BindingSource dtPaymentBS = new BindingSource();

        /// <summary>
        /// Shared result flag: btn_Save_Click sets it true, UserDefine_CheckBeforeSaveData clears
        /// it at the first missing field, and UserDefine_SaveData overwrites it with the save
        /// result.
        /// </summary>
        private bool blnExcuteSuccess = true;
        /// <summary>
        /// Failure message: validation replaces it, the save appends the returned operation info to
        /// it.
        /// </summary>
        private string strSystemMessage = "";
        #endregion

        public FrmSaleOrderEdit()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Applies the common text and field-length settings to the form's controls, then gives the
        /// date picker the application's date format.
        /// </summary>
        public void UserDefine_RefreshScreen()
        {
            Common.FormControlSetText(this);
            // The column list and the length list are matched by position and must keep the same
            // count, 18 each; the -1 entries sit at SalesDate, DeliveryAmt, CreateDate,
            // UpdatedDate and DoorAmt.
            Common.FormControlSetLength(this, "", " SalesID,SalesNo,SalesDate,SalesBy,CustomerName,CRMNo,Country,DestinationAddr,TransportCompany,DeliveryType,DeliveryAmt,Remark,CreateBy,CreateDate,UpdatedBy,UpdatedDate,DoorAmt,CustomerSource ", " 50,50,-1,50,100,50,100,500,100,100,-1,500,50,-1,50,-1,-1,50 ");
            dat_SalesDate.Format = DateTimePickerFormat.Custom;
            dat_SalesDate.CustomFormat = Variables.gstrDateFormat;
            dat_SalesDate.Checked = true;
        }

        /// <summary>
        /// Fills the three lookup combos from their master tables, each sorted by name. Must run
        /// before UserDefine_LoadData, which selects the stored header text in these combos.
        /// </summary>
        public void UserDefine_LoadComboBox()
        {
            StringBuilder strSbSql = new StringBuilder();

            //运货方式
            strSbSql.Remove(0, strSbSql.Length);
            strSbSql.Append(" Select ");
            // The name column is selected twice, so FormComboBoxFill receives two identical
            // columns, and the header value UserDefine_LoadData passes to FormComboBoxSetValue is
            // that same name text.
            strSbSql.Append("DELIVERYTYPEMASTER" + "." + "DELIVERYTYPENAME ,");
            strSbSql.Append("DELIVERYTYPEMASTER" + "." + "DELIVERYTYPENAME");
            strSbSql.Append(" From DELIVERYTYPEMASTER");
            strSbSql.Append(" Order By ");
            strSbSql.Append("DELIVERYTYPEMASTER" + "." + "DELIVERYTYPENAME");

            // The one builder is emptied and reused for each query; each combo receives its own
            // copy of its result table.
            DataTable dtComboBox = CommonNet.GetTableByConnectRemote(strSbSql.ToString());
            Common.FormComboBoxFill(cmb_DeliveryType, dtComboBox.Copy());

            strSbSql.Remove(0, strSbSql.Length);
            strSbSql.Append(" Select ");
            strSbSql.Append("TRANSPORTCOMPANYMASTER" + "." + "TRANSPORTCOMPANYNAME ,");
            strSbSql.Append("TRANSPORTCOMPANYMASTER" + "." + "TRANSPORTCOMPANYNAME");
            strSbSql.Append(" From TRANSPORTCOMPANYMASTER");
            strSbSql.Append(" Order By ");
            strSbSql.Append("TRANSPORTCOMPANYMASTER" + "." + "TRANSPORTCOMPANYNAME");

            dtComboBox = CommonNet.GetTableByConnectRemote(strSbSql.ToString());
            Common.FormComboBoxFill(cmb_TransportCompany, dtComboBox.Copy());

            //客户来源
            strSbSql.Remove(0, strSbSql.Length);
            strSbSql.Append(" Select ");
            strSbSql.Append("CUSTOMERSOURCEMASTER" + "." + "CUSTOMERSOURCENAME ,");
            strSbSql.Append("CUSTOMERSOURCEMASTER" + "." + "CUSTOMERSOURCENAME");
            strSbSql.Append(" From CUSTOMERSOURCEMASTER");
            strSbSql.Append(" Order By ");
            strSbSql.Append("CUSTOMERSOURCEMASTER" + "." + "CUSTOMERSOURCENAME");

            dtComboBox = CommonNet.GetTableByConnectRemote(strSbSql.ToString());
            Common.FormComboBoxFill(cmb_CustomerSource, dtComboBox.Copy());
        }

        /// <summary>
        /// Order matters: screen settings, then lookup lists, then data, because the data step
        /// selects values in the filled combos. Any exception clears both edit flags and reapplies
        /// the control states, so btn_Save is disabled and the form can only be viewed or closed.
        /// </summary>
        private void FrmSaleOrderEdit_Load(System.Object sender, System.EventArgs e)
        {
            try
            {
                UserDefine_RefreshScreen();
                UserDefine_LoadComboBox();

                UserDefine_LoadData();
            }
            catch (Exception ex)
            {
                blnEditOrder = false;
                blnEditTransfer = false;
                UserDefine_ControlEnable();
                MessageBox.Show(ex.Message, "Load Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void UserDefine_LoadData()
        {
            StringBuilder strSbSql = new StringBuilder();

            #region " Header Part "
            strSbSql.Remove(0, strSbSql.Length);
            strSbSql.Append(" Select ");
            // Select * keeps every stored header column in dtHeader, so the row handed to the save
            // also carries columns this form never shows.
            strSbSql.Append(" * ");
            strSbSql.Append(" From SALESHEADER");
            strSbSql.Append(" Where SALESHEADER" + "." + "SALESID= " + DORLAVEX.DAL.DBHelper.FormatString(strSalesID));

            dtHeader = CommonNet.GetTableByConnectRemote(strSbSql.ToString());
            // No stored header means a new order: a row with defaults is added, so its RowState is
            // Added rather than Unchanged. The sales person defaults to the logged-in user name
            // and the date to today.
            if ((dtHeader.Rows.Count) == 0)
            {
                DataRow dr_Add = dtHeader.NewRow();
                dr_Add["SALESID"] = strSalesID;
                dr_Add["SALESBY"] = Variables.gstrUserName;
                dr_Add["SALESDATE"] = System.DateTime.Now.Date;
                dr_Add["SALESNO"] = "";
                dr_Add["CRMNO"] = "";
                dr_Add["REMARK"] = "";
                dr_Add["CUSTOMERNAME"] = "";
                dr_Add["COUNTRY"] = "";
                dr_Add["DELIVERYTYPE"] = "";
                dr_Add["DESTINATIONADDR"] = "";
                dr_Add["TRANSPORTCOMPANY"] = "";
                dr_Add["CUSTOMERSOURCE"] = "";
                dr_Add["DELIVERYAMT"] = 0;
                dr_Add["DOORAMT"] = 0;             
                // A fixed constant date instead of DBNull lets the Convert.ToDateTime below
                // succeed for a new order.
                dr_Add["UPDATEDDATE"] = new DateTime(1900,1,1);
                dtHeader.Rows.Add(dr_Add);
            }

            // Header values go to the controls; combos are set by their text through
            // FormComboBoxSetValue.
            txt_SalesNo.Text = dtHeader.Rows[0]["SALESNO"].ToString();
            txt_CRMNo.Text = dtHeader.Rows[0]["CRMNO"].ToString();
            txt_Remark.Text = dtHeader.Rows[0]["REMARK"].ToString();
            txt_SalesBy.Text = dtHeader.Rows[0]["SALESBY"].ToString();
            txt_CustomerName.Text = dtHeader.Rows[0]["CUSTOMERNAME"].ToString();
            // Convert.ToDateTime and Convert.ToDecimal throw on DBNull, which the Load handler
            // catches; a stored fee above its box's Maximum makes the Value assignment throw as
            // well.
            dat_SalesDate.Value = Convert.ToDateTime(dtHeader.Rows[0]["SALESDATE"]);
            txt_Country.Text = dtHeader.Rows[0]["COUNTRY"].ToString();
            Common.FormComboBoxSetValue(cmb_DeliveryType, dtHeader.Rows[0]["DELIVERYTYPE"].ToString());
            txt_DestinationAddr.Text = dtHeader.Rows[0]["DESTINATIONADDR"].ToString();
            Common.FormComboBoxSetValue(cmb_TransportCompany, dtHeader.Rows[0]["TRANSPORTCOMPANY"].ToString());
            Common.FormComboBoxSetValue(cmb_CustomerSource, dtHeader.Rows[0]["CUSTOMERSOURCE"].ToString());
            // When the value differs from the box's current one, ValueChanged runs GetTtl;
            // dtDetail and dtPayment are still the empty tables created with the form, so the fee
            // is the only amount counted.
            num_DeliveryAmt.Value = Convert.ToDecimal(dtHeader.Rows[0]["DELIVERYAMT"]);
            num_DoorAmt.Value = Convert.ToDecimal(dtHeader.Rows[0]["DOORAMT"]);       
            datUpdatedDate = Convert.ToDateTime(dtHeader.Rows[0]["UPDATEDDATE"]);

            #endregion

            #region " Detail Part"
            strSbSql.Remove(0, strSbSql.Length);
            strSbSql.Append(" Select ");
            // Left join keeps a line whose product is missing from PRODUCTMASTER; its brand,
            // group, name and model then come back null. Lines are ordered by product ID.
            strSbSql.Append("SALESDETAIL" + "." + "SALESID" + " , ");
            strSbSql.Append("SALESDETAIL" + "." + "PRODUCTID" + " , ");
            strSbSql.Append("PRODUCTMASTER" + "." + "PRODUCTBRAND" + " , ");
            strSbSql.Append("PRODUCTMASTER" + "." + "PRODUCTGROUP" + " , ");
            strSbSql.Append("PRODUCTMASTER" + "." + "PRODUCTNAME" + " , ");
            strSbSql.Append("PRODUCTMASTER" + "." + "PRODUCTMODEL" + " , ");
            strSbSql.Append("SALESDETAIL" + "." + "QUANTITY" + " , ");
            strSbSql.Append("SALESDETAIL" + "." + "UNITPRICE" + " , ");
            strSbSql.Append("SALESDETAIL" + "." + "AMOUNT" + " , ");
            strSbSql.Append("SALESDETAIL" + "." + "REMARK" + " , ");
            strSbSql.Append("SALESDETAIL" + "." + "UPDATEDBY" + " , ");
            strSbSql.Append("SALESDETAIL" + "." + "UPDATEDDATE");
            strSbSql.Append(" From SALESDETAIL");
            strSbSql.Append(" Left Join PRODUCTMASTER");
            strSbSql.Append(" On PRODUCTMASTER" + "." + "PRODUCTID" + "=" + " SALESDETAIL" + "." + "PRODUCTID");
            strSbSql.Append(" Where SALESDETAIL" + "." + "SALESID" + "= " + DORLAVEX.DAL.DBHelper.FormatString(strSalesID));
            strSbSql.Append(" Order By ");
            strSbSql.Append("SALESDETAIL" + "." + "PRODUCTID");

            dtDetail = CommonNet.GetTableByConnectRemote(strSbSql.ToString());
            Common.SetDataTableNullValue(dtDetail);

            //数据表数据列可读写
            Common.DataTable_ChangeColumn_CanWrite(dtDetail);

            //数据表关键字段
            DataColumn[] dcKeyDetail = new DataColumn[2];
            // Composite key (SALESID, PRODUCTID): adding a product already on the order makes
            // Rows.Add throw a ConstraintException, which btn_AddProduct_Click reports in a
            // message box.
            dcKeyDetail[0] = dtDetail.Columns["SALESID"];
            dcKeyDetail[1] = dtDetail.Columns["PRODUCTID"];
            dtDetail.PrimaryKey = dcKeyDetail;

            //表格初始化
            Common.DataGridView_Init(grd_detail, DataGridViewSelectionMode.CellSelect, false, false);
            grd_detail.RowHeadersVisible = false;

            // Clearing DataSource first makes the BindingSource drop the previous table before it
            // takes the new one. AllowNew false keeps the grid from showing a blank new row, so
            // lines arrive only through btn_AddProduct.
            dtDetailBS.DataSource = null;
            dtDetailBS.DataSource = dtDetail;
            grd_detail.DataSource = dtDetailBS;
            dtDetailBS.AllowNew = false;

            //增加表格列
            grd_detail.Columns.Clear();
            // Columns are rebuilt by hand after binding; the delete button goes first so it sits
            // at index 0, as the click handler expects.
            grd_detail.Columns.Add(Common.DataGridView_ButtonColumn(strDeleteColumn, Common.TextChange("Delete", "删除", "")));
            grd_detail.Columns.Add(Common.DataGridView_TextBoxColumn("PRODUCTBRAND", dtDetail.Columns["PRODUCTBRAND"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 80, true, Color.White, false));
            grd_detail.Columns.Add(Common.DataGridView_TextBoxColumn("PRODUCTGROUP", dtDetail.Columns["PRODUCTGROUP"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 80, true, Color.White, false));
            grd_detail.Columns.Add(Common.DataGridView_TextBoxColumn("PRODUCTNAME", dtDetail.Columns["PRODUCTNAME"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 80, true, Color.White, false));
            grd_detail.Columns.Add(Common.DataGridView_TextBoxColumn("PRODUCTMODEL", dtDetail.Columns["PRODUCTMODEL"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 80, true, Color.White, false));
            // QUANTITY and REMARK take !blnEditOrder and UNITPRICE takes !blnEditTransfer in the
            // argument where the product columns and AMOUNT get a constant true, following the
            // ReadOnly pattern of UserDefine_ControlEnable.
            grd_detail.Columns.Add(Common.DataGridView_TextBoxColumn("QUANTITY", 12, DataGridViewContentAlignment.MiddleLeft, "###,##0.##", true, 80, !blnEditOrder, Color.White, false));
            grd_detail.Columns.Add(Common.DataGridView_TextBoxColumn("UNITPRICE", 12, DataGridViewContentAlignment.MiddleLeft, "###,##0.00", !blnHideAmtFlag, 80, !blnEditTransfer, Color.White, false));
            // AMOUNT is filled only by grd_detail_CellEndEdit; it and UNITPRICE take
            // !blnHideAmtFlag in the argument where the audit columns get false.
            grd_detail.Columns.Add(Common.DataGridView_TextBoxColumn("AMOUNT", 12, DataGridViewContentAlignment.MiddleLeft, "###,##0.00", !blnHideAmtFlag, 80, true, Color.White, false));
            grd_detail.Columns.Add(Common.DataGridView_TextBoxColumn("REMARK", 50, DataGridViewContentAlignment.MiddleLeft, "", true, 150, !blnEditOrder, Color.White, false));
            grd_detail.Columns.Add(Common.DataGridView_TextBoxColumn("UPDATEDBY", dtDetail.Columns["UPDATEDBY"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", false, 60, true, Color.White, false));
            grd_detail.Columns.Add(Common.DataGridView_TextBoxColumn("UPDATEDDATE", dtDetail.Columns["UPDATEDDATE"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", false, 60, true, Color.White, false));
            grd_detail.ShowCellErrors = true;

            //表格文字变更
            Common.DataGridView_ChangeHeaderText(grd_detail, false);

            //表格状态

            grd_detail.Columns["QUANTITY"].HeaderText = "数量";
            // These headings are set after DataGridView_ChangeHeaderText, so they are the ones
            // that remain.
            grd_detail.Columns["UNITPRICE"].HeaderText = "RMB单价";
            grd_detail.Columns["AMOUNT"].HeaderText = "RMB金额";

            //表格标题设定（起别名）
            grd_detail.Columns["PRODUCTBRAND"].HeaderText = "品牌";
            grd_detail.Columns["PRODUCTGROUP"].HeaderText = "分组";
            grd_detail.Columns["PRODUCTNAME"].HeaderText = "名称";
            grd_detail.Columns["PRODUCTMODEL"].HeaderText = "型号";

            #endregion

            #region " Payment Part"
            strSbSql.Remove(0, strSbSql.Length);
            strSbSql.Append(" Select ");
            // Both lookups are left joins, so a payment whose method or currency is missing from
            // its master still loads, with an empty name. Lines are ordered by payment ID.
            strSbSql.Append("SALESPAYMENT" + "." + "SALESID" + " , ");
            strSbSql.Append("SALESPAYMENT" + "." + "PAYMENTID" + " , ");
            strSbSql.Append("SALESPAYMENT" + "." + "CURRENCYID" + " , ");
            strSbSql.Append("PAYMENTMASTER" + "." + "PAYMENTNAME" + " , ");
            strSbSql.Append("CURRENCYMASTER" + "." + "CURRENCYNAME" + " , ");
            strSbSql.Append("SALESPAYMENT" + "." + "CURRENCYRATE" + " , ");
            strSbSql.Append("SALESPAYMENT" + "." + "PAYMENTAMT" + " , ");
            strSbSql.Append("SALESPAYMENT" + "." + "LOCALAMT" + " , ");
            strSbSql.Append("SALESPAYMENT" + "." + "REMARK" + " , ");
            strSbSql.Append("SALESPAYMENT" + "." + "UPDATEDBY" + " , ");
            strSbSql.Append("SALESPAYMENT" + "." + "UPDATEDDATE");
            strSbSql.Append(" From SALESPAYMENT");
            strSbSql.Append(" Left Join CURRENCYMASTER");
            strSbSql.Append(" On CURRENCYMASTER" + "." + "CURRENCYID" + "=" + " SALESPAYMENT" + "." + "CURRENCYID");
            strSbSql.Append(" Left Join PAYMENTMASTER");
            strSbSql.Append(" On PAYMENTMASTER" + "." + "PAYMENTID" + "=" + " SALESPAYMENT" + "." + "PAYMENTID");
            strSbSql.Append(" Where SALESPAYMENT" + "." + "SALESID" + "= " + DORLAVEX.DAL.DBHelper.FormatString(strSalesID));
            strSbSql.Append(" Order By ");
            strSbSql.Append("SALESPAYMENT" + "." + "PAYMENTID");

            dtPayment = CommonNet.GetTableByConnectRemote(strSbSql.ToString());
            Common.SetDataTableNullValue(dtPayment);

            //数据表数据列可读写
            Common.DataTable_ChangeColumn_CanWrite(dtPayment);

            //数据表关键字段
            DataColumn[] dcKeyPayment = new DataColumn[2];
            // Key (SALESID, PAYMENTID): choosing a payment method already on the order throws in
            // Rows.Add and is reported by btn_AddPayment_Click.
            dcKeyPayment[0] = dtPayment.Columns["SALESID"];
            dcKeyPayment[1] = dtPayment.Columns["PAYMENTID"];
            dtPayment.PrimaryKey = dcKeyPayment;

            //表格初始化
            Common.DataGridView_Init(grd_Payment, DataGridViewSelectionMode.CellSelect, false, false);
            grd_Payment.RowHeadersVisible = false;

            dtPaymentBS.DataSource = null;
            dtPaymentBS.DataSource = dtPayment;
            grd_Payment.DataSource = dtPaymentBS;
            dtPaymentBS.AllowNew = false;

            //增加表格列
            grd_Payment.Columns.Clear();
            grd_Payment.Columns.Add(Common.DataGridView_ButtonColumn(strDeleteColumn, Common.TextChange("Delete", "删除", "")));
            grd_Payment.Columns.Add(Common.DataGridView_TextBoxColumn("PAYMENTNAME", dtPayment.Columns["PAYMENTNAME"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 80, true, Color.White, false));
            grd_Payment.Columns.Add(Common.DataGridView_TextBoxColumn("CURRENCYNAME", dtPayment.Columns["CURRENCYNAME"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 80, true, Color.White, false));
            // CURRENCYRATE follows blnEditTransfer and PAYMENTAMT follows blnEditOrder; LOCALAMT
            // gets a constant true and is derived in grd_Payment_CellEndEdit. Rate and payment
            // show four decimals, the RMB amount two.
            grd_Payment.Columns.Add(Common.DataGridView_TextBoxColumn("CURRENCYRATE", 12, DataGridViewContentAlignment.MiddleLeft, "###,##0.0000", true, 80, !blnEditTransfer, Color.White, false));
            grd_Payment.Columns.Add(Common.DataGridView_TextBoxColumn("PAYMENTAMT", 12, DataGridViewContentAlignment.MiddleLeft, "###,##0.0000", true, 80, !blnEditOrder, Color.White, false));
            grd_Payment.Columns.Add(Common.DataGridView_TextBoxColumn("LOCALAMT", 12, DataGridViewContentAlignment.MiddleLeft, "###,##0.00", true, 80, true, Color.White, false));
            grd_Payment.Columns.Add(Common.DataGridView_TextBoxColumn("REMARK", dtPayment.Columns["REMARK"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 100, !blnEditOrder, Color.White, false));
            grd_Payment.Columns.Add(Common.DataGridView_TextBoxColumn("UPDATEDBY", dtPayment.Columns["UPDATEDBY"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", false, 60, true, Color.White, false));
            grd_Payment.Columns.Add(Common.DataGridView_TextBoxColumn("UPDATEDDATE", dtPayment.Columns["UPDATEDDATE"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", false, 60, true, Color.White, false));
            grd_Payment.ShowCellErrors = true;

            //表格文字变更
            Common.DataGridView_ChangeHeaderText(grd_Payment, false);

            //表格状态

            //表格标题设定（起别名）
            grd_Payment.Columns["PAYMENTNAME"].HeaderText = "付款方式";
            grd_Payment.Columns["CURRENCYNAME"].HeaderText = "币种";
            grd_Payment.Columns["CURRENCYRATE"].HeaderText = "汇率";
            grd_Payment.Columns["PAYMENTAMT"].HeaderText = "付款金额";
            grd_Payment.Columns["LOCALAMT"].HeaderText = "RMB金额";
            grd_Payment.Columns["REMARK"].HeaderText = "备注";
            #endregion

            // Flags are applied only after both grids exist, and GetTtl runs last because it needs
            // both tables loaded.
            UserDefine_ControlEnable();

            GetTtl();
        }

        /// <summary>
        /// 权限控制
        /// </summary>
        private void UserDefine_ControlEnable()
        {
            txt_SalesNo.ReadOnly = !blnEditOrder;
            txt_CRMNo.ReadOnly = !blnEditOrder;
            txt_Remark.ReadOnly = !blnEditOrder;

            txt_SalesBy.ReadOnly = !blnEditOrder;
            txt_CustomerName.ReadOnly = !blnEditOrder;
            dat_SalesDate.Enabled = blnEditOrder;
            // Country text is never typed; it changes only through the two country buttons, which
            // follow blnEditOrder.
            txt_Country.ReadOnly = true;
            cmb_DeliveryType.Enabled = blnEditOrder;
            txt_DestinationAddr.ReadOnly = !blnEditOrder;
            cmb_TransportCompany.Enabled = blnEditOrder;
            cmb_CustomerSource.Enabled = blnEditOrder;
            // The two fees follow blnEditTransfer, not blnEditOrder.
            num_DoorAmt.Enabled = blnEditTransfer;
            num_DeliveryAmt.Enabled = blnEditTransfer;
            
            btn_Country.Enabled = blnEditOrder;
            btn_CountryClear.Enabled = blnEditOrder;
            
            // These two buttons also gate row deletion, since both CellMouseClick handlers return
            // when their add button is disabled.
            btn_AddPayment.Enabled = blnEditOrder;
            btn_AddProduct.Enabled = blnEditOrder;
            // This later assignment replaces the one at the top, so the order number stays
            // read-only whatever the flags.
            txt_SalesNo.ReadOnly = true;        

            btn_Save.Enabled = blnEditOrder || blnEditTransfer;

            // Hiding the payment grid does not remove payments from the profit or from the save.
            grd_Payment.Visible = !blnHidePaymentFlag;
            btn_AddPayment.Visible = !blnHidePaymentFlag;

            num_Getmoney.Visible = !blnHideAmtFlag;
            lbl_Getmoney.Visible = !blnHideAmtFlag;

        }

        /// <summary>
        /// Resets the shared flag and message first, so an earlier failed attempt does not block
        /// this one. Validation, then save; the form closes only when both succeed, and a failure
        /// with an empty message shows nothing.
        /// </summary>
        private void btn_Save_Click(System.Object sender, System.EventArgs e)
        {
            strSystemMessage = "";
            blnExcuteSuccess = true;
            UserDefine_CheckBeforeSaveData();
            if (blnExcuteSuccess == true)
            {
                UserDefine_SaveData();
            }
            if (blnExcuteSuccess == true)
            {
                // The & is stripped from the button text so an access-key marker does not show in
                // the caption.
                MessageBox.Show(Common.TextChange("SaveSuccess", "保存成功", ""), btn_Save.Text.Replace("&", ""), MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            else
            {
                if (strSystemMessage.Length > 0)
                {
                    MessageBox.Show(strSystemMessage, btn_Save.Text.Replace("&", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Copies every header control back into the single header row and stamps it with the user
        /// ID and current time. It then passes the header, detail and payment tables together to
        /// one save call; the two line tables already hold grid edits and deletions through
        /// binding. It validates nothing itself, so btn_Save_Click runs
        /// UserDefine_CheckBeforeSaveData first.
        /// </summary>
        public void UserDefine_SaveData()
        {
            dtHeader.Rows[0]["SALESNO"] = txt_SalesNo.Text;
            dtHeader.Rows[0]["CRMNO"] = txt_CRMNo.Text;
            dtHeader.Rows[0]["REMARK"] = txt_Remark.Text;
            dtHeader.Rows[0]["SALESBY"] = txt_SalesBy.Text;
            dtHeader.Rows[0]["CUSTOMERNAME"] = txt_CustomerName.Text;
            dtHeader.Rows[0]["SALESDATE"] = dat_SalesDate.Value;
            dtHeader.Rows[0]["COUNTRY"] = txt_Country.Text;
            dtHeader.Rows[0]["DELIVERYTYPE"] = Common.FormComboBoxGetValue(cmb_DeliveryType);
            dtHeader.Rows[0]["DESTINATIONADDR"] = txt_DestinationAddr.Text;
            dtHeader.Rows[0]["TRANSPORTCOMPANY"] = Common.FormComboBoxGetValue(cmb_TransportCompany);
            dtHeader.Rows[0]["DELIVERYAMT"] = num_DeliveryAmt.Value;
            dtHeader.Rows[0]["DOORAMT"] = num_DoorAmt.Value;
            dtHeader.Rows[0]["CUSTOMERSOURCE"] = Common.FormComboBoxGetValue(cmb_CustomerSource);
            // UPDATEDBY takes the user ID, whereas a new header's SALESBY was filled with the user
            // name.
            dtHeader.Rows[0]["UPDATEDBY"] = Variables.gstrUserID;
            dtHeader.Rows[0]["UPDATEDDATE"] = System.DateTime.Now;

            // The global client flag picks the path: the web call or a stock business object from
            // the factory. Both return a ReturnInfo whose success flag and message are used in the
            // same way.
            if (Variables.gblnSoftClientFlag == true)
            {
                Model.ReturnInfo rtnInfo = CommonWeb.SaveSalesOrder(dtHeader, dtDetail, dtPayment);
                blnExcuteSuccess = rtnInfo.RtnExecuteSuccess;
                strSystemMessage = strSystemMessage + rtnInfo.RtnLastOperateInfo;
            }
            else
            {
                IBusiness.IStock cls = Business.Factory.DataAccess.CreateStock ();
                Model.ReturnInfo rtnInfo = cls.SaveSalesOrder(dtHeader, dtDetail, dtPayment);
                blnExcuteSuccess = rtnInfo.RtnExecuteSuccess;
                strSystemMessage = strSystemMessage + rtnInfo.RtnLastOperateInfo;
            }
            
        }

        /// <summary>
        /// Each check runs only while blnExcuteSuccess is still true, so only the first missing
        /// field is reported, in this order: customer name, country, CRM number, customer source,
        /// sales person, destination address, delivery type, transport company. For example, with
        /// both customer name and country empty, only the customer label is named. The message is
        /// the field's label text plus the localized prompt.
        /// </summary>
        public void UserDefine_CheckBeforeSaveData()
        {
            if (txt_CustomerName.Text.ToString().Length == 0 & (blnExcuteSuccess == true))
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_CustomerName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }

            if (txt_Country.Text.ToString().Length == 0 & (blnExcuteSuccess == true))
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_Country.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }

            if (txt_CRMNo.Text.ToString().Length == 0 & (blnExcuteSuccess == true))
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_CRMNo.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }

            // Combo boxes are checked by their displayed Text, not by a selected item.
            if (cmb_CustomerSource.Text.ToString().Length == 0 & (blnExcuteSuccess == true))
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_CustomerSource.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }

            if (txt_SalesBy.Text.ToString().Length == 0 & (blnExcuteSuccess == true))
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_SalesBy.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }

            if (txt_DestinationAddr.Text.ToString().Length == 0 & (blnExcuteSuccess == true))
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_DestinationAddr.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }

            if (cmb_DeliveryType.Text.ToString().Length == 0 & (blnExcuteSuccess == true))
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_DeliveryType.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }

            if (cmb_TransportCompany.Text.ToString().Length == 0 & (blnExcuteSuccess == true))
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_TransportCompany.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }

        }

        /// <summary>
        /// Closes without writing anything; edits held in the tables are not saved.
        /// </summary>
        private void btn_Cancel_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Lets the user pick from the full product list and appends that product as a new line.
        /// The chooser returns an index into dtTmp.DefaultView, or a negative number when nothing
        /// was picked.
        /// </summary>
        private void btn_AddProduct_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                StringBuilder strSbSql = new StringBuilder();
                strSbSql.Remove(0, strSbSql.Length);
                strSbSql.Append(" Select ");
                strSbSql.Append("PRODUCTMASTER" + "." + "PRODUCTID" + " ,");
                strSbSql.Append("PRODUCTMASTER" + "." + "PRODUCTBRAND" + " ,");
                strSbSql.Append("PRODUCTMASTER" + "." + "PRODUCTGROUP" + " ,");
                strSbSql.Append("PRODUCTMASTER" + "." + "PRODUCTNAME" + " ,");
                strSbSql.Append("PRODUCTMASTER" + "." + "PRODUCTMODEL" + " ,");
                strSbSql.Append("PRODUCTMASTER" + "." + "COSTPRICE");
                strSbSql.Append(" From PRODUCTMASTER");
                strSbSql.Append(" Order By ");
                strSbSql.Append("PRODUCTMASTER" + "." + "PRODUCTBRAND,");
                strSbSql.Append("PRODUCTMASTER" + "." + "PRODUCTGROUP,");
                strSbSql.Append("PRODUCTMASTER" + "." + "PRODUCTNAME,");
                strSbSql.Append("PRODUCTMASTER" + "." + "PRODUCTMODEL");

                DataTable dtTmp = CommonNet.GetTableByConnectRemote(strSbSql.ToString());

                int iSelectIndex = Common.GetDataTableChooseItem(dtTmp, "PRODUCTID", "选择商品");
                if (iSelectIndex < 0)
                    return;

                DataRow dr_ChangeRow = dtDetail.NewRow();
                dr_ChangeRow["SALESID"] = strSalesID;
                dr_ChangeRow["PRODUCTID"] = dtTmp.DefaultView[iSelectIndex]["PRODUCTID"];
                dr_ChangeRow["PRODUCTBRAND"] = dtTmp.DefaultView[iSelectIndex]["PRODUCTBRAND"];
                dr_ChangeRow["PRODUCTGROUP"] = dtTmp.DefaultView[iSelectIndex]["PRODUCTGROUP"];
                dr_ChangeRow["PRODUCTNAME"] = dtTmp.DefaultView[iSelectIndex]["PRODUCTNAME"];
                dr_ChangeRow["PRODUCTMODEL"] = dtTmp.DefaultView[iSelectIndex]["PRODUCTMODEL"];
                dr_ChangeRow["QUANTITY"] = 1;
                // Quantity 1 at the cost price means UNITPRICE and AMOUNT start equal: a product
                // costing 25.00 enters as 1 × 25.00 = 25.00.
                dr_ChangeRow["UNITPRICE"] = dtTmp.DefaultView[iSelectIndex]["COSTPRICE"];
                dr_ChangeRow["AMOUNT"] = dtTmp.DefaultView[iSelectIndex]["COSTPRICE"];
                dr_ChangeRow["UPDATEDBY"] = Variables.gstrUserID;
                dr_ChangeRow["UPDATEDDATE"] = System.DateTime.Now;

                // A product already on the order makes this throw, caught below. GetTtl is not
                // called here, so num_Getmoney reflects the new line only after the next cell edit
                // or fee change.
                dtDetail.Rows.Add(dr_ChangeRow);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "编辑出错");
            }
        }

        /// <summary>
        /// Picks a payment method together with its currency and the currency's rate, and appends
        /// it with zero amounts, so the profit does not move until an amount is entered.
        /// </summary>
        private void btn_AddPayment_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                StringBuilder strSbSql = new StringBuilder();

                strSbSql.Remove(0, strSbSql.Length);
                strSbSql.Append(" Select ");
                strSbSql.Append("PAYMENTMASTER" + "." + "PAYMENTID" + " ,");
                strSbSql.Append("PAYMENTMASTER" + "." + "PAYMENTNAME" + " ,");
                strSbSql.Append("PAYMENTMASTER" + "." + "CURRENCYID" + " ,");
                strSbSql.Append("CURRENCYMASTER" + "." + "CURRENCYNAME" + " ,");
                strSbSql.Append("CURRENCYMASTER" + "." + "CURRENCYRATE");
                strSbSql.Append(" From PAYMENTMASTER");
                strSbSql.Append(" Left Join CURRENCYMASTER");
                strSbSql.Append(" On CURRENCYMASTER" + "." + "CURRENCYID" + "=" + " PAYMENTMASTER" + "." + "CURRENCYID");
                strSbSql.Append(" Order By ");
                strSbSql.Append("PAYMENTMASTER" + "." + "PAYMENTNAME");

                DataTable dtTmp = CommonNet.GetTableByConnectRemote(strSbSql.ToString());

                int iSelectIndex = Common.GetDataTableChooseItem(dtTmp, "PAYMENTID", "选择付款方式");
                if (iSelectIndex < 0)
                    return;

                DataRow dr_ChangeRow = dtPayment.NewRow();
                dr_ChangeRow["SALESID"] = strSalesID;
                dr_ChangeRow["PAYMENTID"] = dtTmp.DefaultView[iSelectIndex]["PAYMENTID"];
                dr_ChangeRow["CURRENCYID"] = dtTmp.DefaultView[iSelectIndex]["CURRENCYID"];
                dr_ChangeRow["PAYMENTNAME"] = dtTmp.DefaultView[iSelectIndex]["PAYMENTNAME"];
                dr_ChangeRow["CURRENCYNAME"] = dtTmp.DefaultView[iSelectIndex]["CURRENCYNAME"];
                // Because of the left join the rate can be null for a method without a matching
                // currency; a later edit on that row then fails in Convert.ToDecimal and shows an
                // error.
                dr_ChangeRow["CURRENCYRATE"] = dtTmp.DefaultView[iSelectIndex]["CURRENCYRATE"];
                dr_ChangeRow["PAYMENTAMT"] = 0;
                dr_ChangeRow["LOCALAMT"] = 0;
                dr_ChangeRow["UPDATEDBY"] = Variables.gstrUserID;
                dr_ChangeRow["UPDATEDDATE"] = System.DateTime.Now;

                // A method already on the order makes this throw, caught below.
                dtPayment.Rows.Add(dr_ChangeRow);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "编辑出错");
            }
        }

		/// <summary>
		/// Deletes a product line when its button in column 0 is clicked. Deletion follows
		/// btn_AddProduct.Enabled, which mirrors blnEditOrder; header clicks (negative indexes) and
		/// empty cells are ignored.
		/// </summary>
		private void grd_Detail_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (!(btn_AddProduct.Enabled)) return;

                if (e.ColumnIndex < 0) return;
                if (e.RowIndex < 0) return;
                if (grd_detail[e.ColumnIndex, e.RowIndex].Value == null) return;

                if (e.ColumnIndex == 0)
                {
                    // ResumeBinding runs straight after BeginInvoke posts the delete, so the row
                    // actually goes only later, after binding has been resumed.
                    dtDetailBS.SuspendBinding();
                    if (dtDetail.DefaultView.Count >= 1)
                    {
                        // The clicked row index is used as an index into DefaultView. This holds
                        // only while the grid shows the view in its own order with no sort
                        // applied. DefaultView.Delete marks the row deleted rather than removing
                        // it, so the save still sees it and can remove it from the database. It goes
                        // once Mono is done with the click: it reads the clicked cell again after this
                        // handler.
                        BeginInvoke(new Action<int>(dtDetail.DefaultView.Delete), e.RowIndex);
                    }
                    dtDetailBS.ResumeBinding();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "编辑出错");
            }
        }

        /// <summary>
        /// Same delete pattern as the product grid, gated by btn_AddPayment.Enabled. The clicked
        /// row index again serves as an index into dtPayment.DefaultView, which holds only while
        /// the grid shows that view unsorted.
        /// </summary>
        private void grd_Payment_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (!(btn_AddPayment.Enabled)) return;

                if (e.ColumnIndex < 0) return;
                if (e.RowIndex < 0) return;
                if (grd_Payment[e.ColumnIndex, e.RowIndex].Value == null) return;

                if (e.ColumnIndex == 0)
                {
                    dtPaymentBS.SuspendBinding();
                    if (dtPayment.DefaultView.Count >= 1)
                    {
                        // Once Mono is done with the click: it reads the clicked cell again after this handler.
                        BeginInvoke(new Action<int>(dtPayment.DefaultView.Delete), e.RowIndex);
                    }
                    dtPaymentBS.ResumeBinding();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "编辑出错");
            }
        }

        /// <summary>
        /// After an edit in QUANTITY or UNITPRICE, AMOUNT becomes quantity times unit price rounded
        /// to two places, then the profit is refreshed. Example: 2 × 1.0125 = 2.025, and
        /// Math.Round's default banker's rounding gives 2.02.
        /// </summary>
        private void grd_detail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (grd_detail.CurrentCell == null) return;
                if (grd_detail.CurrentCell.Value == null) return;
                // Tag and Value are typed object, so == compares references: the recompute is
                // skipped only when both refer to the same instance, and any other edit
                // recomputes, even one that leaves the number unchanged.
                if (!(grd_detail.CurrentCell.Tag == grd_detail.CurrentCell.Value))
                {
                    if (e.ColumnIndex == grd_detail.Columns["QUANTITY"].Index || e.ColumnIndex == grd_detail.Columns["UNITPRICE"].Index)
                    {
                        // Convert.ToDecimal throws on a DBNull or non-numeric cell; the catch
                        // shows the error and GetTtl is skipped for that edit.
                        grd_detail.Rows[e.RowIndex].Cells["AMOUNT"].Value = Math.Round(Convert.ToDecimal(grd_detail.Rows[e.RowIndex].Cells["QUANTITY"].Value) * Convert.ToDecimal(grd_detail.Rows[e.RowIndex].Cells["UNITPRICE"].Value), 2);
                    }
                }
                GetTtl();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "编辑出错");
            }
        }

        /// <summary>
        /// Same rule as the product grid: editing CURRENCYRATE or PAYMENTAMT sets LOCALAMT to rate
        /// times amount rounded to two places. Example: rate 6.8500 and amount 100 give 685.00.
        /// </summary>
        private void grd_Payment_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (grd_Payment.CurrentCell == null) return;
                if (grd_Payment.CurrentCell.Value == null) return;
                if (!(grd_Payment.CurrentCell.Tag == grd_Payment.CurrentCell.Value))
                {
                    if (e.ColumnIndex == grd_Payment.Columns["CURRENCYRATE"].Index || e.ColumnIndex == grd_Payment.Columns["PAYMENTAMT"].Index)
                    {
                        grd_Payment.Rows[e.RowIndex].Cells["LOCALAMT"].Value = Math.Round(Convert.ToDecimal(grd_Payment.Rows[e.RowIndex].Cells["CURRENCYRATE"].Value) * Convert.ToDecimal(grd_Payment.Rows[e.RowIndex].Cells["PAYMENTAMT"].Value), 2);
                    }
                }
                // Runs after every finished edit, including REMARK edits that change no amount.
                GetTtl();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "编辑出错");
            }
        }

        /// <summary>
        /// Builds a one-column DataTable of text lines and hands it, with a two-line title, to
        /// PrintDoc for preview. The lines are four header lines, one per product, a product total
        /// with both fees, one per payment, the payment total with the profit, and the remark.
        /// Reading DefaultView leaves out rows already deleted.
        /// </summary>
        private void btn_Print_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("订单内容", typeof(string));
                DataRow dr = dt.NewRow();

                #region Header
                // Each header line uses the label captions as field names, a full-width colon
                // after each, and four spaces between fields.
                dr["订单内容"] = lbl_SalesNo.Text + "：" + txt_SalesNo.Text + "    " + lbl_SalesDate.Text + "：" + dat_SalesDate.Text + "    " + lbl_CRMNo.Text + "：" + txt_CRMNo.Text + "    " + lbl_SalesBy.Text + "：" + txt_SalesBy.Text;
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["订单内容"] = lbl_CustomerSource.Text + "：" + cmb_CustomerSource.Text + "    " + lbl_CustomerName.Text + "：" + txt_CustomerName.Text;
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["订单内容"] = lbl_Country.Text + "：" + txt_Country.Text + "    " + lbl_DestinationAddr.Text + "：" + txt_DestinationAddr.Text;
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["订单内容"] = lbl_TransportCompany.Text + "：" + cmb_TransportCompany.Text + "    " + lbl_DeliveryType.Text + "：" + cmb_DeliveryType.Text ;
                dt.Rows.Add(dr);
                #endregion

                #region Detail
                // The product total is summed afresh from AMOUNT; lines of 100.00 and 50.50 print
                // a total of 150.50, and with this format 1234.5 would print as 1,234.50.
                decimal decTtl = 0;
                for (int i = 0; i < dtDetail.DefaultView.Count; i++)
                {
                    dr = dt.NewRow();
                    dr["订单内容"] = "销售商品：" + dtDetail.DefaultView[i]["PRODUCTBRAND"].ToString() + " ";
                    dr["订单内容"] = dr["订单内容"] + dtDetail.DefaultView[i]["PRODUCTGROUP"].ToString() + " ";
                    dr["订单内容"] = dr["订单内容"] + dtDetail.DefaultView[i]["PRODUCTNAME"].ToString() + " ";
                    dr["订单内容"] = dr["订单内容"] + dtDetail.DefaultView[i]["PRODUCTMODEL"].ToString() + " ";
                    dr["订单内容"] = dr["订单内容"] + "【数量：" + Convert.ToDecimal(dtDetail.DefaultView[i]["QUANTITY"]).ToString("###,##0.##") + "】 ";
                    dr["订单内容"] = dr["订单内容"] + "【金额" + Convert.ToDecimal(dtDetail.DefaultView[i]["AMOUNT"]).ToString("###,##0.00") + "】 ";
                    decTtl = decTtl + Convert.ToDecimal(dtDetail.DefaultView[i]["AMOUNT"]);
                    dt.Rows.Add(dr);
                }
                dr = dt.NewRow();
                // The fees come from the boxes' Text, so they print exactly as displayed.
                dr["订单内容"] = "商品金额：" + decTtl.ToString("###,##0.00") + "    " + lbl_DoorAmt.Text + "：" + num_DoorAmt.Text + "    " + lbl_DeliveryAmt.Text  + "：" + num_DeliveryAmt.Text;
                dt.Rows.Add(dr);
                #endregion

                #region Payment
                // decTtl is reused for the local-currency payment total.
                decTtl = 0;
                for (int i = 0; i < dtPayment.DefaultView.Count; i++)
                {
                    dr = dt.NewRow();
                    dr["订单内容"] = "付款方式：" + dtPayment.DefaultView[i]["PAYMENTNAME"].ToString() + " ";
                    dr["订单内容"] = dr["订单内容"] + dtPayment.DefaultView[i]["CURRENCYNAME"].ToString() + " ";
                    dr["订单内容"] = dr["订单内容"] + "【汇率：" + Convert.ToDecimal(dtPayment.DefaultView[i]["CURRENCYRATE"]).ToString("###,##0.0000") + "】 ";
                    dr["订单内容"] = dr["订单内容"] + "【付款：" + Convert.ToDecimal(dtPayment.DefaultView[i]["PAYMENTAMT"]).ToString("###,##0.00") + "】 ";
                    dr["订单内容"] = dr["订单内容"] + "【RMB：" + Convert.ToDecimal(dtPayment.DefaultView[i]["LOCALAMT"]).ToString("###,##0.00") + "】 ";
                    dr["订单内容"] = dr["订单内容"] + dtPayment.DefaultView[i]["REMARK"].ToString();
                    decTtl = decTtl + Convert.ToDecimal(dtPayment.DefaultView[i]["LOCALAMT"]);
                    dt.Rows.Add(dr);
                }
                #endregion

                dr = dt.NewRow();
                // Profit is read from num_Getmoney as last set by GetTtl, not recomputed here.
                dr["订单内容"] = "付款金额：" + decTtl.ToString("###,##0.00") + "    利润金额：" + num_Getmoney.Value.ToString("###,##0.00");
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr["订单内容"] = lbl_Remark.Text + "：" + txt_Remark.Text;
                dt.Rows.Add(dr);


                List<string> title = new List<string>();
                title.Add("销售订单");
                title.Add("打印时间：" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                PrintDoc objPrintDoc = new PrintDoc();
                objPrintDoc.PrintPriview(dt, title);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "报错", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Looks up countries and appends the chosen Chinese name to txt_Country, comma-separated;
        /// the same name can be added twice. Example: with A already in the box, choosing B gives
        /// A,B.
        /// </summary>
        private void btn_Country_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                StringBuilder strSbSql = new StringBuilder();

                strSbSql.Remove(0, strSbSql.Length);
                strSbSql.Append(" Select ");
                strSbSql.Append("COUNTRYMASTER" + "." + "COUNTRYENNAME" + " ,");
                strSbSql.Append("COUNTRYMASTER" + "." + "COUNTRYCHNAME");
                strSbSql.Append(" From COUNTRYMASTER");
                strSbSql.Append(" Order By ");
                strSbSql.Append("COUNTRYMASTER" + "." + "COUNTRYENNAME");

                DataTable dtTmp = CommonNet.GetTableByConnectRemote(strSbSql.ToString());

                int iSelectIndex = Common.GetDataTableChooseItem(dtTmp, "COUNTRYID", "选择国家");
                if (iSelectIndex < 0)
                    return;

                string strCountryChnName = dtTmp.DefaultView[iSelectIndex]["COUNTRYCHNAME"].ToString();

                // An empty box gets the name alone, so the list never starts with a comma.
                if (txt_Country.Text.Length == 0)
                {
                    txt_Country.Text = strCountryChnName;
                }
                else
                {
                    txt_Country.Text = txt_Country.Text + "," + strCountryChnName;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "编辑出错");
            }
        }

        /// <summary>
        /// Removes every chosen country at once; a single one cannot be dropped.
        /// </summary>
        private void btn_CountryClear_Click(System.Object sender, System.EventArgs e)
        {
            txt_Country.Text = "";
        }

        /// <summary>
        /// Profit is the LOCALAMT sum over visible payment rows, minus the AMOUNT sum over visible
        /// product rows, minus the door fee and the delivery fee. Example: payments 1,000.00,
        /// products 700.00, door fee 50.00 and delivery 30.00 give 220.00. A DBNull amount makes
        /// Convert.ToDecimal throw, and a result outside num_Getmoney's Minimum and Maximum makes
        /// the Value assignment throw; neither is caught here.
        /// </summary>
        private void GetTtl()
        {
            decimal decPaymentTtl = 0;
            decimal decProductTtl = 0;
            // DefaultView excludes rows marked deleted, so a removed line stops counting once its
            // posted delete has run.
            for (int i = 0; i < dtPayment.DefaultView.Count; i++)
            {
                decPaymentTtl = decPaymentTtl + Convert.ToDecimal(dtPayment.DefaultView[i]["LOCALAMT"]);
            }
            for (int i = 0; i < dtDetail.DefaultView.Count; i++)
            {
                decProductTtl = decProductTtl + Convert.ToDecimal(dtDetail.DefaultView[i]["AMOUNT"]);
            }
            num_Getmoney.Value = decPaymentTtl - decProductTtl - num_DoorAmt.Value - num_DeliveryAmt.Value;
        }

        /// <summary>
        /// Any change to either fee, including the assignments made while loading, reruns GetTtl;
        /// there is no try/catch here, so an exception from GetTtl is not caught in this handler.
        /// </summary>
        private void num_DoorAmt_ValueChanged(object sender, EventArgs e)
        {
            GetTtl();
        }

        /// <summary>
        /// Same as num_DoorAmt_ValueChanged, for the delivery fee.
        /// </summary>
        private void num_DeliveryAmt_ValueChanged(object sender, EventArgs e)
        {
            GetTtl();
        }
    }
}
