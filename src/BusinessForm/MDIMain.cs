/*
 * Hosts the application's main window as an MDI container whose menu strip opens every business,
 * setup and maintenance screen as a child window. The constructor builds the menus through
 * InitializeComponent, and the Load handler then applies shared text and permission helpers before
 * overriding specific items from the static login state in Variables. Each menu Click handler
 * first asks FunShowSubForm to focus an already open child with the same Name and only creates a
 * new child when none exists. Closing the window goes through a Yes/No confirmation, and a
 * confirmed close writes a log entry through CommonProject.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Resources;

using DORLAVEX.Const;

namespace DORLAVEX.BusinessForm
{
	/// <summary>
	/// Main MDI parent form: its menu items are the entry points to the child screens, and it keeps
	/// no data of its own beyond the controls.
	/// </summary>
	public class MDIMain : Form
	{
		private ToolTip toolTip;
		private ImageList imageList1;
		private MenuStrip mnu_Main;
		/// <summary>
		/// The four tsmi_MM items are the top-level menus; most other tsmi_Frm items are named
		/// after the child form they open, matching the string their handler passes to
		/// FunShowSubForm.
		/// </summary>
		private ToolStripMenuItem tsmi_MMBase;
		private ToolStripMenuItem tsmi_MMDAILY;
		private ToolStripMenuItem tsmi_MMMaintance;
		private ToolStripMenuItem tsmi_FrmSystemTemplateForm;
		private ToolStripMenuItem tsmi_FrmSystemBackup;
		private ToolStripMenuItem tsmi_MMAbout;
		private ToolStripMenuItem tsmi_FrmCountryForm;
		private ToolStripMenuItem tsmi_FrmContinentForm;
		private ToolStripMenuItem tsm_FrmSystemChangePassword;
		private ToolStripMenuItem tsmi_FrmEmployeeForm;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripMenuItem tsmi_FrmSystemXMLImport;
		private ToolStripMenuItem tsmi_FrmSystemLanguageMaster;
		private ToolStripMenuItem tsmi_FrmSystemCheck;
		private ToolStripSeparator toolStripSeparator7;
		private ToolStripMenuItem tsmi_Exit;
		private ToolStripMenuItem tsmi_FrmSystemTxAutoNo;
		private ToolStripMenuItem tsmi_FrmItemColumnACDRangeForm;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem tsmi_FrmItemColumnASRRangeForm;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem tsmi_FrmItemColumnClearTypeForm;
		private ToolStripMenuItem tsmi_FrmItemColumnLeasedTypeForm;
		private ToolStripMenuItem tsmi_FrmItemColumnPriceTypeForm;
		private ToolStripMenuItem tsmi_FrmItemColumnStatusForm;
		private ToolStripMenuItem tsmi_FrmNetOperatorForm;
		private ToolStripMenuItem tsmi_FrmPartnerForm;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem tsmi_FrmItemRouterImport;
		private ToolStripMenuItem tsmi_FrmItemRouterForm;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem tsmi_FrmCustomerOrderImport;
		private ToolStripMenuItem tsmi_FrmCustomerOrderDetailForm;
		private ToolStripMenuItem tsmi_FrmOrderStatusForm;
		private ToolStripSeparator toolStripSeparator8;
		private ToolStripMenuItem tsmi_FrmCustomerOrderForm;
		private ToolStripMenuItem tsmi_FrmSystemXMLExport;
		private ToolStripMenuItem tsmi_FrmSystemRegister;
		private ToolStripMenuItem tsmi_FrmDepartmentForm;
		private ToolStripSeparator toolStripSeparator9;
		private ToolStripMenuItem tsmi_FrmWorkflowForm;
		private ToolStripSeparator toolStripSeparator10;
		private ToolStripMenuItem tsmi_FrmWorkProcessForm;
		private ToolStripMenuItem tsmi_FrmWorkProcessReport;
		private ToolStripSeparator toolStripSeparator11;
		private ToolStripMenuItem tsmi_FrmProjectForm;
		private ToolStripMenuItem tsmi_FrmProjectTicket;
		private ToolStripMenuItem tsmi_FrmProjectTicketReport;
		private ToolStripMenuItem tsmi_FrmProjectEmployeeGroupForm;
		private ToolStripSeparator toolStripSeparator12;
		private ToolStripMenuItem tsmi_FrmCurrencyForm;
		private ToolStripMenuItem tsmi_FrmPaymentForm;
		private ToolStripMenuItem tsmi_FrmProductForm;
		private ToolStripMenuItem tsmi_FrmTransportCompanyForm;
		private ToolStripMenuItem tsmi_FrmDeliveryTypeForm;
		private ToolStripMenuItem tsmi_FrmSaleReport;
		private ToolStripMenuItem tsmi_FrmCustomerSourceForm;

		/// <summary>
		/// Releases the components container, which owns the tooltip and image list created with
		/// it, only on an explicit Dispose; base.Dispose then handles the controls, including the
		/// menu strip added to Controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Creates every menu item first, then sets each item's properties and Click handler; the
		/// order inside the dropdowns comes only from the AddRange arrays, so an item configured
		/// last, such as the customer source entry, can still appear in the middle of a menu.
		/// IsMdiContainer must stay true because every handler below assigns this form as
		/// MdiParent. A renamed handler must be renamed in its Click wiring here as well.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDIMain));
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.mnu_Main = new System.Windows.Forms.MenuStrip();
			this.tsmi_MMBase = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_FrmOrderStatusForm = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_FrmItemColumnPriceTypeForm = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmi_FrmContinentForm = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_FrmCountryForm = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_FrmNetOperatorForm = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmi_FrmItemColumnASRRangeForm = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_FrmItemColumnACDRangeForm = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmi_FrmItemColumnClearTypeForm = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_FrmItemColumnLeasedTypeForm = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_FrmItemColumnStatusForm = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmi_FrmWorkflowForm = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmi_FrmCurrencyForm = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_FrmPaymentForm = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_FrmProductForm = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_FrmTransportCompanyForm = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_FrmDeliveryTypeForm = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmi_Exit = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_MMDAILY = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_FrmPartnerForm = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmi_FrmItemRouterImport = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_FrmItemRouterForm = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmi_FrmCustomerOrderImport = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_FrmCustomerOrderForm = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_FrmCustomerOrderDetailForm = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmi_FrmWorkProcessForm = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_FrmWorkProcessReport = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_FrmSaleReport = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmi_FrmProjectEmployeeGroupForm = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_FrmProjectForm = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_FrmProjectTicket = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_FrmProjectTicketReport = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_MMMaintance = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_FrmDepartmentForm = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_FrmEmployeeForm = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_FrmSystemTemplateForm = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.tsm_FrmSystemChangePassword = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmi_FrmSystemBackup = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_FrmSystemXMLExport = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_FrmSystemXMLImport = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_FrmSystemTxAutoNo = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_FrmSystemLanguageMaster = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_FrmSystemCheck = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_FrmSystemRegister = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_MMAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_FrmCustomerSourceForm = new System.Windows.Forms.ToolStripMenuItem();
			this.mnu_Main.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "FATabAge.ico");
			this.imageList1.Images.SetKeyName(1, "Group.ico");
			this.imageList1.Images.SetKeyName(2, "RULERS.ICO");
			this.imageList1.Images.SetKeyName(3, "Shell32 081.ico");
			// 
			// mnu_Main
			// 
			this.mnu_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_MMBase,
            this.tsmi_MMDAILY,
            this.tsmi_MMMaintance,
            this.tsmi_MMAbout});
			this.mnu_Main.Location = new System.Drawing.Point(0, 0);
			this.mnu_Main.Name = "mnu_Main";
			this.mnu_Main.Size = new System.Drawing.Size(888, 25);
			this.mnu_Main.TabIndex = 4;
			this.mnu_Main.Text = "menuStrip1";
			// 
			// tsmi_MMBase
			// 
			this.tsmi_MMBase.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_FrmOrderStatusForm,
            this.tsmi_FrmItemColumnPriceTypeForm,
            this.toolStripSeparator8,
            this.tsmi_FrmContinentForm,
            this.tsmi_FrmCountryForm,
            this.tsmi_FrmNetOperatorForm,
            this.toolStripSeparator7,
            this.tsmi_FrmItemColumnASRRangeForm,
            this.tsmi_FrmItemColumnACDRangeForm,
            this.toolStripSeparator2,
            this.tsmi_FrmItemColumnClearTypeForm,
            this.tsmi_FrmItemColumnLeasedTypeForm,
            this.tsmi_FrmItemColumnStatusForm,
            this.toolStripSeparator9,
            this.tsmi_FrmWorkflowForm,
            this.toolStripSeparator12,
            this.tsmi_FrmCustomerSourceForm,
            this.tsmi_FrmCurrencyForm,
            this.tsmi_FrmPaymentForm,
            this.tsmi_FrmProductForm,
            this.tsmi_FrmTransportCompanyForm,
            this.tsmi_FrmDeliveryTypeForm,
            this.toolStripSeparator1,
            this.tsmi_Exit});
			this.tsmi_MMBase.Name = "tsmi_MMBase";
			this.tsmi_MMBase.Size = new System.Drawing.Size(68, 21);
			this.tsmi_MMBase.Text = "基本资料";
			// 
			// tsmi_FrmOrderStatusForm
			// 
			this.tsmi_FrmOrderStatusForm.Name = "tsmi_FrmOrderStatusForm";
			this.tsmi_FrmOrderStatusForm.Size = new System.Drawing.Size(172, 22);
			this.tsmi_FrmOrderStatusForm.Text = "客户单据状态登记";
			this.tsmi_FrmOrderStatusForm.Click += new System.EventHandler(this.tsmi_FrmOrderStatusForm_Click);
			// 
			// tsmi_FrmItemColumnPriceTypeForm
			// 
			this.tsmi_FrmItemColumnPriceTypeForm.Name = "tsmi_FrmItemColumnPriceTypeForm";
			this.tsmi_FrmItemColumnPriceTypeForm.Size = new System.Drawing.Size(172, 22);
			this.tsmi_FrmItemColumnPriceTypeForm.Text = "报价类型登记";
			this.tsmi_FrmItemColumnPriceTypeForm.Click += new System.EventHandler(this.tsmi_FrmItemColumnPriceTypeForm_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(169, 6);
			// 
			// tsmi_FrmContinentForm
			// 
			this.tsmi_FrmContinentForm.Name = "tsmi_FrmContinentForm";
			this.tsmi_FrmContinentForm.Size = new System.Drawing.Size(172, 22);
			this.tsmi_FrmContinentForm.Text = "大洲登记";
			this.tsmi_FrmContinentForm.Click += new System.EventHandler(this.tsmi_FrmContinentForm_Click);
			// 
			// tsmi_FrmCountryForm
			// 
			this.tsmi_FrmCountryForm.Name = "tsmi_FrmCountryForm";
			this.tsmi_FrmCountryForm.Size = new System.Drawing.Size(172, 22);
			this.tsmi_FrmCountryForm.Text = "国家登记";
			this.tsmi_FrmCountryForm.Click += new System.EventHandler(this.tsmi_FrmCountryForm_Click);
			// 
			// tsmi_FrmNetOperatorForm
			// 
			this.tsmi_FrmNetOperatorForm.Name = "tsmi_FrmNetOperatorForm";
			this.tsmi_FrmNetOperatorForm.Size = new System.Drawing.Size(172, 22);
			this.tsmi_FrmNetOperatorForm.Text = "运营商登记";
			this.tsmi_FrmNetOperatorForm.Click += new System.EventHandler(this.tsmi_FrmNetOperatorForm_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(169, 6);
			// 
			// tsmi_FrmItemColumnASRRangeForm
			// 
			this.tsmi_FrmItemColumnASRRangeForm.Name = "tsmi_FrmItemColumnASRRangeForm";
			this.tsmi_FrmItemColumnASRRangeForm.Size = new System.Drawing.Size(172, 22);
			this.tsmi_FrmItemColumnASRRangeForm.Text = "ASR 范围登记";
			this.tsmi_FrmItemColumnASRRangeForm.Click += new System.EventHandler(this.tsmi_FrmItemColumnASRRangeForm_Click);
			// 
			// tsmi_FrmItemColumnACDRangeForm
			// 
			this.tsmi_FrmItemColumnACDRangeForm.Name = "tsmi_FrmItemColumnACDRangeForm";
			this.tsmi_FrmItemColumnACDRangeForm.Size = new System.Drawing.Size(172, 22);
			this.tsmi_FrmItemColumnACDRangeForm.Text = "ACD 范围登记";
			this.tsmi_FrmItemColumnACDRangeForm.Click += new System.EventHandler(this.tsmi_FrmItemColumnACDRangeForm_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(169, 6);
			// 
			// tsmi_FrmItemColumnClearTypeForm
			// 
			this.tsmi_FrmItemColumnClearTypeForm.Name = "tsmi_FrmItemColumnClearTypeForm";
			this.tsmi_FrmItemColumnClearTypeForm.Size = new System.Drawing.Size(172, 22);
			this.tsmi_FrmItemColumnClearTypeForm.Text = "透传属性登记";
			this.tsmi_FrmItemColumnClearTypeForm.Click += new System.EventHandler(this.tsmi_FrmItemColumnClearTypeForm_Click);
			// 
			// tsmi_FrmItemColumnLeasedTypeForm
			// 
			this.tsmi_FrmItemColumnLeasedTypeForm.Name = "tsmi_FrmItemColumnLeasedTypeForm";
			this.tsmi_FrmItemColumnLeasedTypeForm.Size = new System.Drawing.Size(172, 22);
			this.tsmi_FrmItemColumnLeasedTypeForm.Text = "带宽属性登记";
			this.tsmi_FrmItemColumnLeasedTypeForm.Click += new System.EventHandler(this.tsmi_FrmItemColumnLeasedTypeForm_Click);
			// 
			// tsmi_FrmItemColumnStatusForm
			// 
			this.tsmi_FrmItemColumnStatusForm.Name = "tsmi_FrmItemColumnStatusForm";
			this.tsmi_FrmItemColumnStatusForm.Size = new System.Drawing.Size(172, 22);
			this.tsmi_FrmItemColumnStatusForm.Text = "状态属性登记";
			this.tsmi_FrmItemColumnStatusForm.Click += new System.EventHandler(this.tsmi_FrmItemColumnStatusForm_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(169, 6);
			// 
			// tsmi_FrmWorkflowForm
			// 
			this.tsmi_FrmWorkflowForm.Name = "tsmi_FrmWorkflowForm";
			this.tsmi_FrmWorkflowForm.Size = new System.Drawing.Size(172, 22);
			this.tsmi_FrmWorkflowForm.Text = "工作流程登记";
			this.tsmi_FrmWorkflowForm.Click += new System.EventHandler(this.tsmi_FrmWorkflowForm_Click);
			// 
			// toolStripSeparator12
			// 
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new System.Drawing.Size(169, 6);
			// 
			// tsmi_FrmCurrencyForm
			// 
			this.tsmi_FrmCurrencyForm.Name = "tsmi_FrmCurrencyForm";
			this.tsmi_FrmCurrencyForm.Size = new System.Drawing.Size(172, 22);
			this.tsmi_FrmCurrencyForm.Text = "汇率登记";
			this.tsmi_FrmCurrencyForm.Click += new System.EventHandler(this.tsmi_FrmCurrencyForm_Click);
			// 
			// tsmi_FrmPaymentForm
			// 
			this.tsmi_FrmPaymentForm.Name = "tsmi_FrmPaymentForm";
			this.tsmi_FrmPaymentForm.Size = new System.Drawing.Size(172, 22);
			this.tsmi_FrmPaymentForm.Text = "付款方式登记";
			this.tsmi_FrmPaymentForm.Click += new System.EventHandler(this.tsmi_FrmPaymentForm_Click);
			// 
			// tsmi_FrmProductForm
			// 
			this.tsmi_FrmProductForm.Name = "tsmi_FrmProductForm";
			this.tsmi_FrmProductForm.Size = new System.Drawing.Size(172, 22);
			this.tsmi_FrmProductForm.Text = "产品登记";
			this.tsmi_FrmProductForm.Click += new System.EventHandler(this.tsmi_FrmProductForm_Click);
			// 
			// tsmi_FrmTransportCompanyForm
			// 
			this.tsmi_FrmTransportCompanyForm.Name = "tsmi_FrmTransportCompanyForm";
			this.tsmi_FrmTransportCompanyForm.Size = new System.Drawing.Size(172, 22);
			this.tsmi_FrmTransportCompanyForm.Text = "货运公司登记";
			this.tsmi_FrmTransportCompanyForm.Click += new System.EventHandler(this.tsmi_FrmTransportCompanyForm_Click);
			// 
			// tsmi_FrmDeliveryTypeForm
			// 
			this.tsmi_FrmDeliveryTypeForm.Name = "tsmi_FrmDeliveryTypeForm";
			this.tsmi_FrmDeliveryTypeForm.Size = new System.Drawing.Size(172, 22);
			this.tsmi_FrmDeliveryTypeForm.Text = "运货方式登记";
			this.tsmi_FrmDeliveryTypeForm.Click += new System.EventHandler(this.tsmi_FrmDeliveryTypeForm_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(169, 6);
			// 
			// tsmi_Exit
			// 
			this.tsmi_Exit.Name = "tsmi_Exit";
			this.tsmi_Exit.Size = new System.Drawing.Size(172, 22);
			this.tsmi_Exit.Text = "退出";
			this.tsmi_Exit.Click += new System.EventHandler(this.tsmi_Exit_Click);
			// 
			// tsmi_MMDAILY
			// 
			this.tsmi_MMDAILY.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_FrmPartnerForm,
            this.toolStripSeparator3,
            this.tsmi_FrmItemRouterImport,
            this.tsmi_FrmItemRouterForm,
            this.toolStripSeparator4,
            this.tsmi_FrmCustomerOrderImport,
            this.tsmi_FrmCustomerOrderForm,
            this.tsmi_FrmCustomerOrderDetailForm,
            this.toolStripSeparator10,
            this.tsmi_FrmWorkProcessForm,
            this.tsmi_FrmWorkProcessReport,
            this.tsmi_FrmSaleReport,
            this.toolStripSeparator11,
            this.tsmi_FrmProjectEmployeeGroupForm,
            this.tsmi_FrmProjectForm,
            this.tsmi_FrmProjectTicket,
            this.tsmi_FrmProjectTicketReport});
			this.tsmi_MMDAILY.Name = "tsmi_MMDAILY";
			this.tsmi_MMDAILY.Size = new System.Drawing.Size(68, 21);
			this.tsmi_MMDAILY.Text = "日常管理";
			// 
			// tsmi_FrmPartnerForm
			// 
			this.tsmi_FrmPartnerForm.Name = "tsmi_FrmPartnerForm";
			this.tsmi_FrmPartnerForm.Size = new System.Drawing.Size(192, 22);
			this.tsmi_FrmPartnerForm.Text = "拍挡登记";
			this.tsmi_FrmPartnerForm.Click += new System.EventHandler(this.tsmi_FrmPartnerForm_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(189, 6);
			// 
			// tsmi_FrmItemRouterImport
			// 
			this.tsmi_FrmItemRouterImport.Name = "tsmi_FrmItemRouterImport";
			this.tsmi_FrmItemRouterImport.Size = new System.Drawing.Size(192, 22);
			this.tsmi_FrmItemRouterImport.Text = "路由资料导入";
			this.tsmi_FrmItemRouterImport.Click += new System.EventHandler(this.tsmi_FrmItemRouterImport_Click);
			// 
			// tsmi_FrmItemRouterForm
			// 
			this.tsmi_FrmItemRouterForm.Name = "tsmi_FrmItemRouterForm";
			this.tsmi_FrmItemRouterForm.Size = new System.Drawing.Size(192, 22);
			this.tsmi_FrmItemRouterForm.Text = "路由资料管理";
			this.tsmi_FrmItemRouterForm.Click += new System.EventHandler(this.tsmi_FrmItemRouterForm_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(189, 6);
			// 
			// tsmi_FrmCustomerOrderImport
			// 
			this.tsmi_FrmCustomerOrderImport.Name = "tsmi_FrmCustomerOrderImport";
			this.tsmi_FrmCustomerOrderImport.Size = new System.Drawing.Size(192, 22);
			this.tsmi_FrmCustomerOrderImport.Text = "客户订单导入";
			this.tsmi_FrmCustomerOrderImport.Click += new System.EventHandler(this.tsmi_FrmCustomerOrderImport_Click);
			// 
			// tsmi_FrmCustomerOrderForm
			// 
			this.tsmi_FrmCustomerOrderForm.Name = "tsmi_FrmCustomerOrderForm";
			this.tsmi_FrmCustomerOrderForm.Size = new System.Drawing.Size(192, 22);
			this.tsmi_FrmCustomerOrderForm.Text = "客户订单管理";
			this.tsmi_FrmCustomerOrderForm.Click += new System.EventHandler(this.tsmi_FrmCustomerOrderForm_Click);
			// 
			// tsmi_FrmCustomerOrderDetailForm
			// 
			this.tsmi_FrmCustomerOrderDetailForm.Name = "tsmi_FrmCustomerOrderDetailForm";
			this.tsmi_FrmCustomerOrderDetailForm.Size = new System.Drawing.Size(192, 22);
			this.tsmi_FrmCustomerOrderDetailForm.Text = "客户订单管理(按明细)";
			this.tsmi_FrmCustomerOrderDetailForm.Click += new System.EventHandler(this.tsmi_FrmCustomerOrderDetailForm_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(189, 6);
			// 
			// tsmi_FrmWorkProcessForm
			// 
			this.tsmi_FrmWorkProcessForm.Name = "tsmi_FrmWorkProcessForm";
			this.tsmi_FrmWorkProcessForm.Size = new System.Drawing.Size(192, 22);
			this.tsmi_FrmWorkProcessForm.Text = "工作单管理";
			this.tsmi_FrmWorkProcessForm.Click += new System.EventHandler(this.tsmi_FrmWorkProcessForm_Click);
			// 
			// tsmi_FrmWorkProcessReport
			// 
			this.tsmi_FrmWorkProcessReport.Name = "tsmi_FrmWorkProcessReport";
			this.tsmi_FrmWorkProcessReport.Size = new System.Drawing.Size(192, 22);
			this.tsmi_FrmWorkProcessReport.Text = "工作单统计";
			this.tsmi_FrmWorkProcessReport.Click += new System.EventHandler(this.tsmi_FrmWorkProcessReport_Click);
			// 
			// tsmi_FrmSaleReport
			// 
			this.tsmi_FrmSaleReport.Name = "tsmi_FrmSaleReport";
			this.tsmi_FrmSaleReport.Size = new System.Drawing.Size(192, 22);
			this.tsmi_FrmSaleReport.Text = "销售订单统计";
			this.tsmi_FrmSaleReport.Click += new System.EventHandler(this.tsmi_FrmSaleReport_Click);
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(189, 6);
			// 
			// tsmi_FrmProjectEmployeeGroupForm
			// 
			this.tsmi_FrmProjectEmployeeGroupForm.Name = "tsmi_FrmProjectEmployeeGroupForm";
			this.tsmi_FrmProjectEmployeeGroupForm.Size = new System.Drawing.Size(192, 22);
			this.tsmi_FrmProjectEmployeeGroupForm.Text = "员工组登记";
			this.tsmi_FrmProjectEmployeeGroupForm.Click += new System.EventHandler(this.tsmi_FrmProjectEmployeeGroupForm_Click);
			// 
			// tsmi_FrmProjectForm
			// 
			this.tsmi_FrmProjectForm.Name = "tsmi_FrmProjectForm";
			this.tsmi_FrmProjectForm.Size = new System.Drawing.Size(192, 22);
			this.tsmi_FrmProjectForm.Text = "投票项目登记";
			this.tsmi_FrmProjectForm.Click += new System.EventHandler(this.tsmi_FrmProjectForm_Click);
			// 
			// tsmi_FrmProjectTicket
			// 
			this.tsmi_FrmProjectTicket.Name = "tsmi_FrmProjectTicket";
			this.tsmi_FrmProjectTicket.Size = new System.Drawing.Size(192, 22);
			this.tsmi_FrmProjectTicket.Text = "投票";
			this.tsmi_FrmProjectTicket.Click += new System.EventHandler(this.tsmi_FrmProjectTicket_Click);
			// 
			// tsmi_FrmProjectTicketReport
			// 
			this.tsmi_FrmProjectTicketReport.Name = "tsmi_FrmProjectTicketReport";
			this.tsmi_FrmProjectTicketReport.Size = new System.Drawing.Size(192, 22);
			this.tsmi_FrmProjectTicketReport.Text = "投票结果分析";
			this.tsmi_FrmProjectTicketReport.Click += new System.EventHandler(this.tsmi_FrmProjectTicketReport_Click);
			// 
			// tsmi_MMMaintance
			// 
			this.tsmi_MMMaintance.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_FrmDepartmentForm,
            this.tsmi_FrmEmployeeForm,
            this.tsmi_FrmSystemTemplateForm,
            this.toolStripSeparator5,
            this.tsm_FrmSystemChangePassword,
            this.toolStripSeparator6,
            this.tsmi_FrmSystemBackup,
            this.tsmi_FrmSystemXMLExport,
            this.tsmi_FrmSystemXMLImport,
            this.tsmi_FrmSystemTxAutoNo,
            this.tsmi_FrmSystemLanguageMaster,
            this.tsmi_FrmSystemCheck,
            this.tsmi_FrmSystemRegister});
			this.tsmi_MMMaintance.Name = "tsmi_MMMaintance";
			this.tsmi_MMMaintance.Size = new System.Drawing.Size(68, 21);
			this.tsmi_MMMaintance.Text = "系统维护";
			// 
			// tsmi_FrmDepartmentForm
			// 
			this.tsmi_FrmDepartmentForm.Name = "tsmi_FrmDepartmentForm";
			this.tsmi_FrmDepartmentForm.Size = new System.Drawing.Size(160, 22);
			this.tsmi_FrmDepartmentForm.Text = "部门主档";
			this.tsmi_FrmDepartmentForm.Click += new System.EventHandler(this.tsmi_FrmDepartmentForm_Click);
			// 
			// tsmi_FrmEmployeeForm
			// 
			this.tsmi_FrmEmployeeForm.Name = "tsmi_FrmEmployeeForm";
			this.tsmi_FrmEmployeeForm.Size = new System.Drawing.Size(160, 22);
			this.tsmi_FrmEmployeeForm.Text = "员工主档";
			this.tsmi_FrmEmployeeForm.Click += new System.EventHandler(this.tsmi_FrmEmployeeForm_Click);
			// 
			// tsmi_FrmSystemTemplateForm
			// 
			this.tsmi_FrmSystemTemplateForm.Name = "tsmi_FrmSystemTemplateForm";
			this.tsmi_FrmSystemTemplateForm.Size = new System.Drawing.Size(160, 22);
			this.tsmi_FrmSystemTemplateForm.Text = "权限模板管理";
			this.tsmi_FrmSystemTemplateForm.Click += new System.EventHandler(this.tsmi_FrmSystemTemplateForm_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(157, 6);
			// 
			// tsm_FrmSystemChangePassword
			// 
			this.tsm_FrmSystemChangePassword.Name = "tsm_FrmSystemChangePassword";
			this.tsm_FrmSystemChangePassword.Size = new System.Drawing.Size(160, 22);
			this.tsm_FrmSystemChangePassword.Text = "修改密码";
			this.tsm_FrmSystemChangePassword.Click += new System.EventHandler(this.tsm_FrmSystemChangePassword_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(157, 6);
			// 
			// tsmi_FrmSystemBackup
			// 
			this.tsmi_FrmSystemBackup.Name = "tsmi_FrmSystemBackup";
			this.tsmi_FrmSystemBackup.Size = new System.Drawing.Size(160, 22);
			this.tsmi_FrmSystemBackup.Text = "系统备份";
			this.tsmi_FrmSystemBackup.Click += new System.EventHandler(this.tsmi_FrmSystemBackup_Click);
			// 
			// tsmi_FrmSystemXMLExport
			// 
			this.tsmi_FrmSystemXMLExport.Name = "tsmi_FrmSystemXMLExport";
			this.tsmi_FrmSystemXMLExport.Size = new System.Drawing.Size(160, 22);
			this.tsmi_FrmSystemXMLExport.Text = "导出数据";
			this.tsmi_FrmSystemXMLExport.Click += new System.EventHandler(this.tsmi_FrmSystemXMLExport_Click);
			// 
			// tsmi_FrmSystemXMLImport
			// 
			this.tsmi_FrmSystemXMLImport.Name = "tsmi_FrmSystemXMLImport";
			this.tsmi_FrmSystemXMLImport.Size = new System.Drawing.Size(160, 22);
			this.tsmi_FrmSystemXMLImport.Text = "导入数据";
			this.tsmi_FrmSystemXMLImport.Click += new System.EventHandler(this.tsmi_FrmSystemXMLImport_Click);
			// 
			// tsmi_FrmSystemTxAutoNo
			// 
			this.tsmi_FrmSystemTxAutoNo.Name = "tsmi_FrmSystemTxAutoNo";
			this.tsmi_FrmSystemTxAutoNo.Size = new System.Drawing.Size(160, 22);
			this.tsmi_FrmSystemTxAutoNo.Text = "系统流水号管理";
			this.tsmi_FrmSystemTxAutoNo.Click += new System.EventHandler(this.tsmi_FrmSystemTxAutoNo_Click);
			// 
			// tsmi_FrmSystemLanguageMaster
			// 
			this.tsmi_FrmSystemLanguageMaster.Name = "tsmi_FrmSystemLanguageMaster";
			this.tsmi_FrmSystemLanguageMaster.Size = new System.Drawing.Size(160, 22);
			this.tsmi_FrmSystemLanguageMaster.Text = "系统文字主档";
			this.tsmi_FrmSystemLanguageMaster.Click += new System.EventHandler(this.tsmi_FrmSystemLanguageMaster_Click);
			// 
			// tsmi_FrmSystemCheck
			// 
			this.tsmi_FrmSystemCheck.Name = "tsmi_FrmSystemCheck";
			this.tsmi_FrmSystemCheck.Size = new System.Drawing.Size(160, 22);
			this.tsmi_FrmSystemCheck.Text = "数据校验";
			this.tsmi_FrmSystemCheck.Click += new System.EventHandler(this.tsmi_FrmSystemCheck_Click);
			// 
			// tsmi_FrmSystemRegister
			// 
			this.tsmi_FrmSystemRegister.Name = "tsmi_FrmSystemRegister";
			this.tsmi_FrmSystemRegister.Size = new System.Drawing.Size(160, 22);
			this.tsmi_FrmSystemRegister.Text = "系统注册";
			this.tsmi_FrmSystemRegister.Click += new System.EventHandler(this.tsmi_FrmSystemRegister_Click);
			// 
			// tsmi_MMAbout
			// 
			this.tsmi_MMAbout.Name = "tsmi_MMAbout";
			this.tsmi_MMAbout.Size = new System.Drawing.Size(68, 21);
			this.tsmi_MMAbout.Text = "软件相关";
			this.tsmi_MMAbout.Click += new System.EventHandler(this.tsmi_MMAbout_Click);
			// 
			// tsmi_FrmCustomerSourceForm
			// 
			this.tsmi_FrmCustomerSourceForm.Name = "tsmi_FrmCustomerSourceForm";
			this.tsmi_FrmCustomerSourceForm.Size = new System.Drawing.Size(172, 22);
			this.tsmi_FrmCustomerSourceForm.Text = "客户来源登记";
			this.tsmi_FrmCustomerSourceForm.Click += new System.EventHandler(this.tsmi_FrmCustomerSourceForm_Click);
			// 
			// MDIMain
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(888, 562);
			this.Controls.Add(this.mnu_Main);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.mnu_Main;
			this.Name = "MDIMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "通讯销售管理系统";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.MDIMain_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MDIMain_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MDIMain_FormClosing);
			this.mnu_Main.ResumeLayout(false);
			this.mnu_Main.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only builds the controls; no permission or caption state is applied until the Load
		/// event.
		/// </summary>
		public MDIMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// The order matters: the Common helpers run first on the form and the whole menu strip,
		/// and every explicit assignment after them overrides whatever those helpers set for that
		/// particular item.
		/// </summary>
		private void MDIMain_Load(object sender, System.EventArgs e)
		{
			//依照语言表内的设定变更各控件名称.
			DORLAVEX.BusinessForm.Common.FormControlSetText(this);
			// The caption becomes the version, two spaces and the user name, e.g. version "V" and
			// user "U" give "V  U"; this caption is later written to the log when the window
			// closes.
			this.Text = DORLAVEX.Const.SystemInfo.Version + "  " + Variables.gstrUserName;

			//设定menu strip的各menu的显示文字.
			DORLAVEX.BusinessForm.Common.FormEachMenuStripText(this.mnu_Main);
			//启动menu strip的各menu的可否使用.
			DORLAVEX.BusinessForm.Common.FormEachMenuStripEnable(this.mnu_Main);

			//日常管理
			this.tsmi_FrmProjectTicket.Enabled = true;

			// In client mode, five items take their state from GetFormPermission keyed by the form
			// name, and ticket and payment are forced off; otherwise they keep the helper result,
			// except ticket, which was forced on just above.
			if(Variables.gblnSoftClientFlag)//客户端不能使用的菜单
			{
				this.tsmi_FrmPartnerForm.Enabled = DORLAVEX.BusinessForm.Common.GetFormPermission("FrmPartnerForm");
				this.tsmi_FrmItemRouterForm.Enabled = DORLAVEX.BusinessForm.Common.GetFormPermission("FrmItemRouterForm");
				this.tsmi_FrmWorkProcessForm.Enabled = DORLAVEX.BusinessForm.Common.GetFormPermission("FrmWorkProcessForm");
				this.tsmi_FrmCurrencyForm.Enabled = DORLAVEX.BusinessForm.Common.GetFormPermission("FrmCurrencyForm");
				this.tsmi_FrmSaleReport.Enabled = DORLAVEX.BusinessForm.Common.GetFormPermission("FrmSaleReport");
				this.tsmi_FrmProjectTicket.Enabled = false;
				this.tsmi_FrmPaymentForm.Enabled = false;
			}

			// Password changing is disabled in client mode and enabled otherwise, regardless of
			// what the helpers decided.
			if(Variables.gblnSoftClientFlag)
			{
				this.tsm_FrmSystemChangePassword.Enabled = false;
			}
			else
			{
				this.tsm_FrmSystemChangePassword.Enabled = true;
			}

			this.tsmi_MMAbout.Enabled = true;

		
			// The user ID is compared to the admin ID with ordinal, case-sensitive equality. Only
			// an admin outside client mode gets XML import/export enabled and the check and
			// serial-number items shown; an admin in client mode and any other user get them
			// disabled and hidden.
			if(Variables.gstrUserID == Variables.gstrAdmin)
			{
				this.tsmi_FrmSystemXMLImport.Enabled = !Variables.gblnSoftClientFlag;
				this.tsmi_FrmSystemXMLExport.Enabled = !Variables.gblnSoftClientFlag;
				this.tsmi_FrmSystemCheck.Visible = !Variables.gblnSoftClientFlag;
				this.tsmi_FrmSystemTxAutoNo.Visible = !Variables.gblnSoftClientFlag;
			}
			else
			{
				this.tsmi_FrmSystemXMLImport.Enabled = false;
				this.tsmi_FrmSystemXMLExport.Enabled = false;
				this.tsmi_FrmSystemCheck.Visible = false;
				this.tsmi_FrmSystemTxAutoNo.Visible = false;
			}

			// Both passwords are upper-cased, so this comparison ignores case; a null value on
			// either side throws here. The language master item is shown only on a match and
			// outside client mode.
			if(Variables.gstrUserPasswordLogin.ToUpper() == Variables.gstrAdminPassword.ToUpper())
			{
					this.tsmi_FrmSystemLanguageMaster.Visible  = !Variables.gblnSoftClientFlag;
			}
			else
			{
					this.tsmi_FrmSystemLanguageMaster.Visible  = false;
			}


			// Exit and About are enabled last, so no earlier helper or rule can leave the user
			// without a way to close the window or see the About screen.
			this.tsmi_Exit.Enabled = true;
			this.tsmi_MMAbout.Enabled = true;

		}

		/// <summary>
		/// Passing an empty tag makes the tag test pass for every child, so matching is by form
		/// name alone.
		/// </summary>
		private bool FunShowSubForm(string strFormName)
		{
			return FunShowSubForm(strFormName, "");
		}
		/// <summary>
		/// Scans the open MDI children in order and focuses the first one whose Name equals
		/// strFormName ignoring case, e.g. "FrmCountryForm" matches a child named "FRMCOUNTRYFORM".
		/// A null Tag is replaced with "" before ToString is called, which also writes "" into the
		/// Tag of every child scanned. When strTag is non-empty, its upper-cased text must also
		/// equal the child's Tag text. Returning false tells the caller to create a new instance.
		/// </summary>
		private bool FunShowSubForm(string strFormName, string strTag)
		{
			foreach(Form form in this.MdiChildren)
			{
				if(form.Tag == null) form.Tag = "";
				if(form.Name.ToUpper() == strFormName.ToUpper() && (strTag.Length == 0 || strTag.ToUpper() == form.Tag.ToString()))
				{
					form.Focus();
					return true;
				}
			}
			return false;
		}


		/// <summary>
		/// Every open-form handler follows this pattern: focus an existing child if there is one,
		/// otherwise create the form, set MdiParent before Show so it opens inside this window, and
		/// show it. The string must match the Name the child form carries, or each click opens
		/// another copy.
		/// </summary>
		private void tsmi_FrmEmployeeForm_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmEmployeeForm")) return;
			FrmEmployeeForm frmSub = new FrmEmployeeForm();
			frmSub.MdiParent = this;
			frmSub.Show();	
		}

		private void tsmi_FrmContinentForm_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmContinentForm")) return;
			FrmContinentForm frmSub = new FrmContinentForm();
			frmSub.MdiParent = this;
			frmSub.Show();	
		}

		private void tsmi_FrmCountryForm_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmCountryForm")) return;
			FrmCountryForm frmSub = new FrmCountryForm();
			frmSub.MdiParent = this;
			frmSub.Show();	
		}

		private void tsmi_FrmSystemTemplateForm_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmSystemTemplateForm")) return;
			FrmSystemTemplateForm frmSub = new FrmSystemTemplateForm();
			frmSub.MdiParent = this;
			frmSub.Show();	
		}

		private void tsmi_FrmSystemBackup_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmSystemBackup")) return;
			FrmSystemBackup frmSub = new FrmSystemBackup();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		/// <summary>
		/// This item is disabled in client mode by the Load handler, so this handler runs only
		/// outside client mode.
		/// </summary>
		private void tsm_FrmSystemChangePassword_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmSystemChangePassword")) return;
			FrmSystemChangePassword frmSub = new FrmSystemChangePassword();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		/// <summary>
		/// The top-level About item has no dropdown, so its own Click opens the About child
		/// directly.
		/// </summary>
		private void tsmi_MMAbout_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmAbout")) return;
			FrmAbout frmSub = new FrmAbout();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		private void tsmi_FrmSystemLanguageMaster_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmSystemLanguageMaster")) return;
			FrmSystemLanguageMaster frmSub = new FrmSystemLanguageMaster();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		/// <summary>
		/// Runs only after FormClosing was not cancelled; it logs the caption built in Load, which
		/// holds the version and user name, together with a fixed action text.
		/// </summary>
		private void MDIMain_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			DORLAVEX.BusinessForm.CommonProject.SetCustomerSearchLog(this.Text, "登出");
		}

		private void tsmi_FrmSystemCheck_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmSystemCheck")) return;
			FrmSystemCheck frmSub = new FrmSystemCheck();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		/// <summary>
		/// Close raises FormClosing, so the confirmation prompt there can still cancel this exit.
		/// </summary>
		private void tsmi_Exit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// The serial-number item is visible only to the admin outside client mode, per the Load
		/// rules.
		/// </summary>
		private void tsmi_FrmSystemTxAutoNo_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmSystemTxAutoNo")) return;
			FrmSystemTxAutoNo frmSub = new FrmSystemTxAutoNo();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		private void tsmi_FrmItemColumnACDRangeForm_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmItemColumnACDRangeForm")) return;
			FrmItemColumnACDRangeForm frmSub = new FrmItemColumnACDRangeForm();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		private void tsmi_FrmItemColumnASRRangeForm_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmItemColumnASRRangeForm")) return;
			FrmItemColumnASRRangeForm frmSub = new FrmItemColumnASRRangeForm();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		private void tsmi_FrmItemColumnClearTypeForm_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmItemColumnClearTypeForm")) return;
			FrmItemColumnClearTypeForm frmSub = new FrmItemColumnClearTypeForm();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		private void tsmi_FrmItemColumnLeasedTypeForm_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmItemColumnLeasedTypeForm")) return;
			FrmItemColumnLeasedTypeForm frmSub = new FrmItemColumnLeasedTypeForm();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		private void tsmi_FrmItemColumnPriceTypeForm_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmItemColumnPriceTypeForm")) return;
			FrmItemColumnPriceTypeForm frmSub = new FrmItemColumnPriceTypeForm();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		private void tsmi_FrmItemColumnStatusForm_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmItemColumnStatusForm")) return;
			FrmItemColumnStatusForm frmSub = new FrmItemColumnStatusForm();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		private void tsmi_FrmNetOperatorForm_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmNetOperatorForm")) return;
			FrmNetOperatorForm frmSub = new FrmNetOperatorForm();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		private void tsmi_FrmPartnerForm_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmPartnerForm")) return;
			FrmPartnerForm frmSub = new FrmPartnerForm();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		private void tsmi_FrmItemRouterImport_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmItemRouterImport")) return;
			FrmItemRouterImport frmSub = new FrmItemRouterImport();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		private void tsmi_FrmItemRouterForm_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmItemRouterForm")) return;
			FrmItemRouterForm frmSub = new FrmItemRouterForm();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		private void tsmi_FrmCustomerOrderImport_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmCustomerOrderImport")) return;
			FrmCustomerOrderImport frmSub = new FrmCustomerOrderImport();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		private void tsmi_FrmCustomerOrderDetailForm_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmCustomerOrderDetailForm")) return;
			FrmCustomerOrderDetailForm frmSub = new FrmCustomerOrderDetailForm();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		private void tsmi_FrmOrderStatusForm_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmOrderStatusForm")) return;
			FrmOrderStatusForm frmSub = new FrmOrderStatusForm();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		private void tsmi_FrmCustomerOrderForm_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmCustomerOrderForm")) return;
			FrmCustomerOrderForm frmSub = new FrmCustomerOrderForm();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		/// <summary>
		/// Every close path, whether the Exit item or the window's close button, passes through
		/// this prompt; the message is the Exit item's current text and the caption is the version.
		/// Answering No cancels the close, so FormClosed and its log entry do not run.
		/// </summary>
		private void MDIMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if(MessageBox.Show(tsmi_Exit.Text, DORLAVEX.Const.SystemInfo.Version, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Export and import are enabled only for the admin outside client mode.
		/// </summary>
		private void tsmi_FrmSystemXMLExport_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmSystemXMLExport")) return;
			FrmSystemXMLExport frmSub = new FrmSystemXMLExport();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		private void tsmi_FrmSystemXMLImport_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmSystemXMLImport")) return;
			FrmSystemXMLImport frmSub = new FrmSystemXMLImport();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		/// <summary>
		/// Unlike several maintenance items, the register item gets no explicit rule in Load, so
		/// its state comes from the Common helpers alone.
		/// </summary>
		private void tsmi_FrmSystemRegister_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmSystemRegister")) return;
			FrmSystemRegister frmSub = new FrmSystemRegister();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		private void tsmi_FrmDepartmentForm_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmDepartmentForm")) return;
			FrmDepartmentForm frmSub = new FrmDepartmentForm();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		private void tsmi_FrmWorkflowForm_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmWorkflowForm")) return;
			FrmWorkflowForm frmSub = new FrmWorkflowForm();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		private void tsmi_FrmWorkProcessForm_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmWorkProcessForm")) return;
			FrmWorkProcessForm frmSub = new FrmWorkProcessForm();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		private void tsmi_FrmWorkProcessReport_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmWorkProcessReport")) return;
			FrmWorkProcessReport frmSub = new FrmWorkProcessReport();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		private void tsmi_FrmProjectForm_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmProjectForm")) return;
			FrmProjectForm frmSub = new FrmProjectForm();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		/// <summary>
		/// Outside client mode, Load forces this item on regardless of the helpers; in client mode
		/// it is always disabled.
		/// </summary>
		private void tsmi_FrmProjectTicket_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmProjectTicket")) return;
			FrmProjectTicket frmSub = new FrmProjectTicket();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		private void tsmi_FrmProjectTicketReport_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmProjectTicketReport")) return;
			FrmProjectTicketReport frmSub = new FrmProjectTicketReport();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		private void tsmi_FrmProjectEmployeeGroupForm_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmProjectEmployeeGroupForm")) return;
			FrmProjectEmployeeGroupForm frmSub = new FrmProjectEmployeeGroupForm();
			frmSub.MdiParent = this;
			frmSub.Show();

		}

		/// <summary>
		/// In client mode this item's state comes from GetFormPermission("FrmCurrencyForm");
		/// otherwise the helper result is kept.
		/// </summary>
		private void tsmi_FrmCurrencyForm_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmCurrencyForm")) return;
			FrmCurrencyForm frmSub = new FrmCurrencyForm();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		/// <summary>
		/// Load disables this item in client mode without consulting GetFormPermission.
		/// </summary>
		private void tsmi_FrmPaymentForm_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmPaymentForm")) return;
			FrmPaymentForm frmSub = new FrmPaymentForm();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		private void tsmi_FrmProductForm_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmProductForm")) return;
			FrmProductForm frmSub = new FrmProductForm();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		private void tsmi_FrmTransportCompanyForm_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmTransportCompanyForm")) return;
			FrmTransportCompanyForm frmSub = new FrmTransportCompanyForm();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		private void tsmi_FrmDeliveryTypeForm_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmDeliveryTypeForm")) return;
			FrmDeliveryTypeForm frmSub = new FrmDeliveryTypeForm();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		/// <summary>
		/// In client mode this item's state comes from GetFormPermission("FrmSaleReport").
		/// </summary>
		private void tsmi_FrmSaleReport_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmSaleReport")) return;
			FrmSaleReport frmSub = new FrmSaleReport();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

		/// <summary>
		/// Although it is configured last in InitializeComponent, this item sits in the base data
		/// menu just before the currency entry because of the AddRange order.
		/// </summary>
		private void tsmi_FrmCustomerSourceForm_Click(object sender, System.EventArgs e)
		{
			if(FunShowSubForm("FrmCustomerSourceForm")) return;
			FrmCustomerSourceForm frmSub = new FrmCustomerSourceForm();
			frmSub.MdiParent = this;
			frmSub.Show();
		}

	}
}
