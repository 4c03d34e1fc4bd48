namespace DORLAVEX.BusinessForm
{
    partial class FrmWorkProcessForm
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdo_All = new System.Windows.Forms.RadioButton();
            this.rdo_Current = new System.Windows.Forms.RadioButton();
            this.lbl_FormName = new System.Windows.Forms.Label();
            this.lbl_OperatorBy = new System.Windows.Forms.Label();
            this.cmb_OperatorBy = new System.Windows.Forms.ComboBox();
            this.lbl_WorkStartDateTime = new System.Windows.Forms.Label();
            this.dat_WorkStartDateTimeTo = new System.Windows.Forms.DateTimePicker();
            this.dat_WorkStartDateTimeFm = new System.Windows.Forms.DateTimePicker();
            this.btn_Search = new System.Windows.Forms.Button();
            this.grd_Detail = new System.Windows.Forms.DataGridView();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.btn_WorkProcessAdd = new System.Windows.Forms.Button();
            this.pnl_Bottom = new System.Windows.Forms.Panel();
            this.btn_WorkProcessunlock = new System.Windows.Forms.Button();
            this.btn_WorkProcessHandle = new System.Windows.Forms.Button();
            this.btn_ExportExcel = new System.Windows.Forms.Button();
            this.btn_WorkProcessDelete = new System.Windows.Forms.Button();
            this.pnl_Search = new System.Windows.Forms.Panel();
            this.grd_Total = new System.Windows.Forms.DataGridView();
            this.grp_WorkStatus = new System.Windows.Forms.GroupBox();
            this.rdo_WorkStatusAll = new System.Windows.Forms.RadioButton();
            this.rdo_WorkStatusFinish = new System.Windows.Forms.RadioButton();
            this.rdo_WorkStatusUnFinish = new System.Windows.Forms.RadioButton();
            this.txt_PartnerInput = new System.Windows.Forms.TextBox();
            this.btn_PartnerSearch = new System.Windows.Forms.Button();
            this.lbl_PartnerName = new System.Windows.Forms.Label();
            this.txt_PartnerShortName = new System.Windows.Forms.TextBox();
            this.lbl_CurrentDepartmentID = new System.Windows.Forms.Label();
            this.cmb_DepartmentID = new System.Windows.Forms.ComboBox();
            this.grp_ProcessStatus = new System.Windows.Forms.GroupBox();
            this.chk_CurrentTx = new System.Windows.Forms.CheckBox();
            this.rdo_WorkProcessStatusAll = new System.Windows.Forms.RadioButton();
            this.rdo_WorkProcessStatusFinish = new System.Windows.Forms.RadioButton();
            this.rdo_WorkProcessStatusWait = new System.Windows.Forms.RadioButton();
            this.rdo_WorkProcessStatusOpen = new System.Windows.Forms.RadioButton();
            this.lbl_WorkflowName = new System.Windows.Forms.Label();
            this.cmb_WorkflowID = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Detail)).BeginInit();
            this.pnl_Bottom.SuspendLayout();
            this.pnl_Search.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Total)).BeginInit();
            this.grp_WorkStatus.SuspendLayout();
            this.grp_ProcessStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdo_All);
            this.panel1.Controls.Add(this.rdo_Current);
            this.panel1.Controls.Add(this.lbl_FormName);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 41);
            this.panel1.TabIndex = 2;
            // 
            // rdo_All
            // 
            this.rdo_All.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdo_All.AutoSize = true;
            this.rdo_All.Location = new System.Drawing.Point(865, 16);
            this.rdo_All.Name = "rdo_All";
            this.rdo_All.Size = new System.Drawing.Size(47, 16);
            this.rdo_All.TabIndex = 2;
            this.rdo_All.TabStop = true;
            this.rdo_All.Text = "全部";
            this.rdo_All.UseVisualStyleBackColor = true;
            // 
            // rdo_Current
            // 
            this.rdo_Current.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdo_Current.AutoSize = true;
            this.rdo_Current.Checked = true;
            this.rdo_Current.Location = new System.Drawing.Point(783, 16);
            this.rdo_Current.Name = "rdo_Current";
            this.rdo_Current.Size = new System.Drawing.Size(47, 16);
            this.rdo_Current.TabIndex = 1;
            this.rdo_Current.TabStop = true;
            this.rdo_Current.Text = "当前";
            this.rdo_Current.UseVisualStyleBackColor = true;
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_FormName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_FormName.Font = new System.Drawing.Font("宋体", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FormName.ForeColor = System.Drawing.Color.Red;
            this.lbl_FormName.Location = new System.Drawing.Point(0, 0);
            this.lbl_FormName.Name = "lbl_FormName";
            this.lbl_FormName.Size = new System.Drawing.Size(1008, 38);
            this.lbl_FormName.TabIndex = 0;
            this.lbl_FormName.Tag = "F";
            this.lbl_FormName.Text = "工作单管理";
            this.lbl_FormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_OperatorBy
            // 
            this.lbl_OperatorBy.AutoSize = true;
            this.lbl_OperatorBy.Location = new System.Drawing.Point(14, 93);
            this.lbl_OperatorBy.Name = "lbl_OperatorBy";
            this.lbl_OperatorBy.Size = new System.Drawing.Size(41, 12);
            this.lbl_OperatorBy.TabIndex = 35;
            this.lbl_OperatorBy.Text = "业务员";
            // 
            // cmb_OperatorBy
            // 
            this.cmb_OperatorBy.FormattingEnabled = true;
            this.cmb_OperatorBy.Location = new System.Drawing.Point(112, 86);
            this.cmb_OperatorBy.Name = "cmb_OperatorBy";
            this.cmb_OperatorBy.Size = new System.Drawing.Size(319, 20);
            this.cmb_OperatorBy.TabIndex = 34;
            // 
            // lbl_WorkStartDateTime
            // 
            this.lbl_WorkStartDateTime.AutoSize = true;
            this.lbl_WorkStartDateTime.Location = new System.Drawing.Point(14, 122);
            this.lbl_WorkStartDateTime.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_WorkStartDateTime.Name = "lbl_WorkStartDateTime";
            this.lbl_WorkStartDateTime.Size = new System.Drawing.Size(53, 12);
            this.lbl_WorkStartDateTime.TabIndex = 14;
            this.lbl_WorkStartDateTime.Tag = "";
            this.lbl_WorkStartDateTime.Text = "开单日期";
            this.lbl_WorkStartDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dat_WorkStartDateTimeTo
            // 
            this.dat_WorkStartDateTimeTo.Location = new System.Drawing.Point(273, 115);
            this.dat_WorkStartDateTimeTo.Name = "dat_WorkStartDateTimeTo";
            this.dat_WorkStartDateTimeTo.ShowCheckBox = true;
            this.dat_WorkStartDateTimeTo.Size = new System.Drawing.Size(157, 21);
            this.dat_WorkStartDateTimeTo.TabIndex = 16;
            // 
            // dat_WorkStartDateTimeFm
            // 
            this.dat_WorkStartDateTimeFm.Location = new System.Drawing.Point(112, 115);
            this.dat_WorkStartDateTimeFm.Name = "dat_WorkStartDateTimeFm";
            this.dat_WorkStartDateTimeFm.ShowCheckBox = true;
            this.dat_WorkStartDateTimeFm.Size = new System.Drawing.Size(157, 21);
            this.dat_WorkStartDateTimeFm.TabIndex = 15;
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(598, 5);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(119, 41);
            this.btn_Search.TabIndex = 30;
            this.btn_Search.Text = "查询";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // grd_Detail
            // 
            this.grd_Detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Detail.Location = new System.Drawing.Point(0, 195);
            this.grd_Detail.Name = "grd_Detail";
            this.grd_Detail.RowTemplate.Height = 23;
            this.grd_Detail.Size = new System.Drawing.Size(1008, 391);
            this.grd_Detail.TabIndex = 1;
            this.grd_Detail.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grd_Detail_MouseDoubleClick);
            this.grd_Detail.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.grd_Detail_RowPostPaint);
            this.grd_Detail.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grd_Detail_CellFormatting);
            this.grd_Detail.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_Detail_CellPainting);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(764, 6);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(119, 41);
            this.btn_Exit.TabIndex = 4;
            this.btn_Exit.Text = "退出";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_WorkProcessAdd
            // 
            this.btn_WorkProcessAdd.Location = new System.Drawing.Point(17, 6);
            this.btn_WorkProcessAdd.Name = "btn_WorkProcessAdd";
            this.btn_WorkProcessAdd.Size = new System.Drawing.Size(75, 41);
            this.btn_WorkProcessAdd.TabIndex = 5;
            this.btn_WorkProcessAdd.Text = "新增";
            this.btn_WorkProcessAdd.UseVisualStyleBackColor = true;
            this.btn_WorkProcessAdd.Click += new System.EventHandler(this.btn_WorkProcessAdd_Click);
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.Controls.Add(this.btn_WorkProcessunlock);
            this.pnl_Bottom.Controls.Add(this.btn_WorkProcessHandle);
            this.pnl_Bottom.Controls.Add(this.btn_ExportExcel);
            this.pnl_Bottom.Controls.Add(this.btn_WorkProcessDelete);
            this.pnl_Bottom.Controls.Add(this.btn_WorkProcessAdd);
            this.pnl_Bottom.Controls.Add(this.btn_Exit);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 586);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.Size = new System.Drawing.Size(1008, 58);
            this.pnl_Bottom.TabIndex = 1;
            // 
            // btn_WorkProcessunlock
            // 
            this.btn_WorkProcessunlock.Location = new System.Drawing.Point(249, 6);
            this.btn_WorkProcessunlock.Name = "btn_WorkProcessunlock";
            this.btn_WorkProcessunlock.Size = new System.Drawing.Size(69, 41);
            this.btn_WorkProcessunlock.TabIndex = 16;
            this.btn_WorkProcessunlock.Text = "解锁";
            this.btn_WorkProcessunlock.UseVisualStyleBackColor = true;
            this.btn_WorkProcessunlock.Click += new System.EventHandler(this.btn_WorkProcessunlock_Click);
            // 
            // btn_WorkProcessHandle
            // 
            this.btn_WorkProcessHandle.Location = new System.Drawing.Point(174, 6);
            this.btn_WorkProcessHandle.Name = "btn_WorkProcessHandle";
            this.btn_WorkProcessHandle.Size = new System.Drawing.Size(69, 41);
            this.btn_WorkProcessHandle.TabIndex = 14;
            this.btn_WorkProcessHandle.Text = "修改";
            this.btn_WorkProcessHandle.UseVisualStyleBackColor = true;
            this.btn_WorkProcessHandle.Click += new System.EventHandler(this.btn_WorkProcessHandle_Click);
            // 
            // btn_ExportExcel
            // 
            this.btn_ExportExcel.Location = new System.Drawing.Point(632, 7);
            this.btn_ExportExcel.Name = "btn_ExportExcel";
            this.btn_ExportExcel.Size = new System.Drawing.Size(97, 41);
            this.btn_ExportExcel.TabIndex = 13;
            this.btn_ExportExcel.Text = "导出Excel";
            this.btn_ExportExcel.UseVisualStyleBackColor = true;
            this.btn_ExportExcel.Click += new System.EventHandler(this.btn_ExportExcel_Click);
            // 
            // btn_WorkProcessDelete
            // 
            this.btn_WorkProcessDelete.Location = new System.Drawing.Point(98, 6);
            this.btn_WorkProcessDelete.Name = "btn_WorkProcessDelete";
            this.btn_WorkProcessDelete.Size = new System.Drawing.Size(69, 41);
            this.btn_WorkProcessDelete.TabIndex = 11;
            this.btn_WorkProcessDelete.Text = "删除";
            this.btn_WorkProcessDelete.UseVisualStyleBackColor = true;
            this.btn_WorkProcessDelete.Click += new System.EventHandler(this.btn_WorkProcessDelete_Click);
            // 
            // pnl_Search
            // 
            this.pnl_Search.Controls.Add(this.grd_Total);
            this.pnl_Search.Controls.Add(this.grp_WorkStatus);
            this.pnl_Search.Controls.Add(this.txt_PartnerInput);
            this.pnl_Search.Controls.Add(this.btn_PartnerSearch);
            this.pnl_Search.Controls.Add(this.lbl_PartnerName);
            this.pnl_Search.Controls.Add(this.txt_PartnerShortName);
            this.pnl_Search.Controls.Add(this.lbl_CurrentDepartmentID);
            this.pnl_Search.Controls.Add(this.cmb_DepartmentID);
            this.pnl_Search.Controls.Add(this.grp_ProcessStatus);
            this.pnl_Search.Controls.Add(this.lbl_WorkflowName);
            this.pnl_Search.Controls.Add(this.cmb_WorkflowID);
            this.pnl_Search.Controls.Add(this.lbl_OperatorBy);
            this.pnl_Search.Controls.Add(this.cmb_OperatorBy);
            this.pnl_Search.Controls.Add(this.lbl_WorkStartDateTime);
            this.pnl_Search.Controls.Add(this.dat_WorkStartDateTimeTo);
            this.pnl_Search.Controls.Add(this.dat_WorkStartDateTimeFm);
            this.pnl_Search.Controls.Add(this.btn_Search);
            this.pnl_Search.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Search.Location = new System.Drawing.Point(0, 41);
            this.pnl_Search.Name = "pnl_Search";
            this.pnl_Search.Size = new System.Drawing.Size(1008, 154);
            this.pnl_Search.TabIndex = 38;
            // 
            // grd_Total
            // 
            this.grd_Total.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grd_Total.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_Total.Location = new System.Drawing.Point(729, 5);
            this.grd_Total.Name = "grd_Total";
            this.grd_Total.RowTemplate.Height = 23;
            this.grd_Total.Size = new System.Drawing.Size(271, 142);
            this.grd_Total.TabIndex = 68;
            // 
            // grp_WorkStatus
            // 
            this.grp_WorkStatus.Controls.Add(this.rdo_WorkStatusAll);
            this.grp_WorkStatus.Controls.Add(this.rdo_WorkStatusFinish);
            this.grp_WorkStatus.Controls.Add(this.rdo_WorkStatusUnFinish);
            this.grp_WorkStatus.Location = new System.Drawing.Point(441, 47);
            this.grp_WorkStatus.Name = "grp_WorkStatus";
            this.grp_WorkStatus.Size = new System.Drawing.Size(86, 93);
            this.grp_WorkStatus.TabIndex = 67;
            this.grp_WorkStatus.TabStop = false;
            this.grp_WorkStatus.Text = "工作单状态";
            // 
            // rdo_WorkStatusAll
            // 
            this.rdo_WorkStatusAll.AutoSize = true;
            this.rdo_WorkStatusAll.Location = new System.Drawing.Point(14, 71);
            this.rdo_WorkStatusAll.Name = "rdo_WorkStatusAll";
            this.rdo_WorkStatusAll.Size = new System.Drawing.Size(47, 16);
            this.rdo_WorkStatusAll.TabIndex = 50;
            this.rdo_WorkStatusAll.Text = "全部";
            this.rdo_WorkStatusAll.UseVisualStyleBackColor = true;
            // 
            // rdo_WorkStatusFinish
            // 
            this.rdo_WorkStatusFinish.AutoSize = true;
            this.rdo_WorkStatusFinish.Location = new System.Drawing.Point(14, 47);
            this.rdo_WorkStatusFinish.Name = "rdo_WorkStatusFinish";
            this.rdo_WorkStatusFinish.Size = new System.Drawing.Size(59, 16);
            this.rdo_WorkStatusFinish.TabIndex = 49;
            this.rdo_WorkStatusFinish.Text = "已完成";
            this.rdo_WorkStatusFinish.UseVisualStyleBackColor = true;
            // 
            // rdo_WorkStatusUnFinish
            // 
            this.rdo_WorkStatusUnFinish.AutoSize = true;
            this.rdo_WorkStatusUnFinish.Checked = true;
            this.rdo_WorkStatusUnFinish.Location = new System.Drawing.Point(14, 21);
            this.rdo_WorkStatusUnFinish.Name = "rdo_WorkStatusUnFinish";
            this.rdo_WorkStatusUnFinish.Size = new System.Drawing.Size(59, 16);
            this.rdo_WorkStatusUnFinish.TabIndex = 48;
            this.rdo_WorkStatusUnFinish.TabStop = true;
            this.rdo_WorkStatusUnFinish.Text = "未完成";
            this.rdo_WorkStatusUnFinish.UseVisualStyleBackColor = true;
            // 
            // txt_PartnerInput
            // 
            this.txt_PartnerInput.Location = new System.Drawing.Point(112, 4);
            this.txt_PartnerInput.Margin = new System.Windows.Forms.Padding(0);
            this.txt_PartnerInput.MaxLength = 100;
            this.txt_PartnerInput.Name = "txt_PartnerInput";
            this.txt_PartnerInput.Size = new System.Drawing.Size(89, 21);
            this.txt_PartnerInput.TabIndex = 66;
            this.txt_PartnerInput.Tag = "";
            this.txt_PartnerInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_PartnerInput_KeyDown);
            // 
            // btn_PartnerSearch
            // 
            this.btn_PartnerSearch.Location = new System.Drawing.Point(204, 1);
            this.btn_PartnerSearch.Name = "btn_PartnerSearch";
            this.btn_PartnerSearch.Size = new System.Drawing.Size(63, 24);
            this.btn_PartnerSearch.TabIndex = 65;
            this.btn_PartnerSearch.Text = "查找";
            this.btn_PartnerSearch.UseVisualStyleBackColor = true;
            this.btn_PartnerSearch.Click += new System.EventHandler(this.btn_PartnerSearch_Click);
            // 
            // lbl_PartnerName
            // 
            this.lbl_PartnerName.AutoSize = true;
            this.lbl_PartnerName.Location = new System.Drawing.Point(14, 9);
            this.lbl_PartnerName.Name = "lbl_PartnerName";
            this.lbl_PartnerName.Size = new System.Drawing.Size(53, 12);
            this.lbl_PartnerName.TabIndex = 63;
            this.lbl_PartnerName.Tag = "k";
            this.lbl_PartnerName.Text = "拍挡名称";
            this.lbl_PartnerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_PartnerShortName
            // 
            this.txt_PartnerShortName.Location = new System.Drawing.Point(268, 4);
            this.txt_PartnerShortName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_PartnerShortName.MaxLength = 100;
            this.txt_PartnerShortName.Name = "txt_PartnerShortName";
            this.txt_PartnerShortName.ReadOnly = true;
            this.txt_PartnerShortName.Size = new System.Drawing.Size(279, 21);
            this.txt_PartnerShortName.TabIndex = 64;
            this.txt_PartnerShortName.Tag = "";
            // 
            // lbl_CurrentDepartmentID
            // 
            this.lbl_CurrentDepartmentID.AutoSize = true;
            this.lbl_CurrentDepartmentID.Location = new System.Drawing.Point(14, 62);
            this.lbl_CurrentDepartmentID.Name = "lbl_CurrentDepartmentID";
            this.lbl_CurrentDepartmentID.Size = new System.Drawing.Size(29, 12);
            this.lbl_CurrentDepartmentID.TabIndex = 54;
            this.lbl_CurrentDepartmentID.Text = "部门";
            // 
            // cmb_DepartmentID
            // 
            this.cmb_DepartmentID.FormattingEnabled = true;
            this.cmb_DepartmentID.Location = new System.Drawing.Point(112, 55);
            this.cmb_DepartmentID.Name = "cmb_DepartmentID";
            this.cmb_DepartmentID.Size = new System.Drawing.Size(319, 20);
            this.cmb_DepartmentID.TabIndex = 53;
            this.cmb_DepartmentID.Tag = "n";
            // 
            // grp_ProcessStatus
            // 
            this.grp_ProcessStatus.Controls.Add(this.chk_CurrentTx);
            this.grp_ProcessStatus.Controls.Add(this.rdo_WorkProcessStatusAll);
            this.grp_ProcessStatus.Controls.Add(this.rdo_WorkProcessStatusFinish);
            this.grp_ProcessStatus.Controls.Add(this.rdo_WorkProcessStatusWait);
            this.grp_ProcessStatus.Controls.Add(this.rdo_WorkProcessStatusOpen);
            this.grp_ProcessStatus.Location = new System.Drawing.Point(534, 47);
            this.grp_ProcessStatus.Name = "grp_ProcessStatus";
            this.grp_ProcessStatus.Size = new System.Drawing.Size(189, 93);
            this.grp_ProcessStatus.TabIndex = 52;
            this.grp_ProcessStatus.TabStop = false;
            this.grp_ProcessStatus.Text = "处理状态";
            // 
            // chk_CurrentTx
            // 
            this.chk_CurrentTx.AutoSize = true;
            this.chk_CurrentTx.Checked = true;
            this.chk_CurrentTx.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_CurrentTx.Location = new System.Drawing.Point(111, 44);
            this.chk_CurrentTx.Name = "chk_CurrentTx";
            this.chk_CurrentTx.Size = new System.Drawing.Size(72, 16);
            this.chk_CurrentTx.TabIndex = 67;
            this.chk_CurrentTx.Text = "当前事务";
            this.chk_CurrentTx.UseVisualStyleBackColor = true;
            // 
            // rdo_WorkProcessStatusAll
            // 
            this.rdo_WorkProcessStatusAll.AutoSize = true;
            this.rdo_WorkProcessStatusAll.Location = new System.Drawing.Point(111, 70);
            this.rdo_WorkProcessStatusAll.Name = "rdo_WorkProcessStatusAll";
            this.rdo_WorkProcessStatusAll.Size = new System.Drawing.Size(47, 16);
            this.rdo_WorkProcessStatusAll.TabIndex = 51;
            this.rdo_WorkProcessStatusAll.Text = "全部";
            this.rdo_WorkProcessStatusAll.UseVisualStyleBackColor = true;
            // 
            // rdo_WorkProcessStatusFinish
            // 
            this.rdo_WorkProcessStatusFinish.AutoSize = true;
            this.rdo_WorkProcessStatusFinish.Location = new System.Drawing.Point(22, 69);
            this.rdo_WorkProcessStatusFinish.Name = "rdo_WorkProcessStatusFinish";
            this.rdo_WorkProcessStatusFinish.Size = new System.Drawing.Size(59, 16);
            this.rdo_WorkProcessStatusFinish.TabIndex = 50;
            this.rdo_WorkProcessStatusFinish.Text = "已处理";
            this.rdo_WorkProcessStatusFinish.UseVisualStyleBackColor = true;
            // 
            // rdo_WorkProcessStatusWait
            // 
            this.rdo_WorkProcessStatusWait.AutoSize = true;
            this.rdo_WorkProcessStatusWait.Location = new System.Drawing.Point(22, 43);
            this.rdo_WorkProcessStatusWait.Name = "rdo_WorkProcessStatusWait";
            this.rdo_WorkProcessStatusWait.Size = new System.Drawing.Size(59, 16);
            this.rdo_WorkProcessStatusWait.TabIndex = 49;
            this.rdo_WorkProcessStatusWait.Text = "等待中";
            this.rdo_WorkProcessStatusWait.UseVisualStyleBackColor = true;
            // 
            // rdo_WorkProcessStatusOpen
            // 
            this.rdo_WorkProcessStatusOpen.AutoSize = true;
            this.rdo_WorkProcessStatusOpen.Checked = true;
            this.rdo_WorkProcessStatusOpen.Location = new System.Drawing.Point(22, 20);
            this.rdo_WorkProcessStatusOpen.Name = "rdo_WorkProcessStatusOpen";
            this.rdo_WorkProcessStatusOpen.Size = new System.Drawing.Size(59, 16);
            this.rdo_WorkProcessStatusOpen.TabIndex = 48;
            this.rdo_WorkProcessStatusOpen.TabStop = true;
            this.rdo_WorkProcessStatusOpen.Text = "未处理";
            this.rdo_WorkProcessStatusOpen.UseVisualStyleBackColor = true;
            // 
            // lbl_WorkflowName
            // 
            this.lbl_WorkflowName.AutoSize = true;
            this.lbl_WorkflowName.Location = new System.Drawing.Point(14, 36);
            this.lbl_WorkflowName.Name = "lbl_WorkflowName";
            this.lbl_WorkflowName.Size = new System.Drawing.Size(53, 12);
            this.lbl_WorkflowName.TabIndex = 47;
            this.lbl_WorkflowName.Text = "工作流程";
            // 
            // cmb_WorkflowID
            // 
            this.cmb_WorkflowID.FormattingEnabled = true;
            this.cmb_WorkflowID.Location = new System.Drawing.Point(112, 29);
            this.cmb_WorkflowID.Name = "cmb_WorkflowID";
            this.cmb_WorkflowID.Size = new System.Drawing.Size(319, 20);
            this.cmb_WorkflowID.TabIndex = 46;
            // 
            // FrmWorkProcessForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1008, 644);
            this.Controls.Add(this.grd_Detail);
            this.Controls.Add(this.pnl_Search);
            this.Controls.Add(this.pnl_Bottom);
            this.Controls.Add(this.panel1);
            this.Name = "FrmWorkProcessForm";
            this.Text = "工作单管理";
            this.Load += new System.EventHandler(this.FrmWorkProcessForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Detail)).EndInit();
            this.pnl_Bottom.ResumeLayout(false);
            this.pnl_Search.ResumeLayout(false);
            this.pnl_Search.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Total)).EndInit();
            this.grp_WorkStatus.ResumeLayout(false);
            this.grp_WorkStatus.PerformLayout();
            this.grp_ProcessStatus.ResumeLayout(false);
            this.grp_ProcessStatus.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label lbl_FormName;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.DataGridView grd_Detail;
        private System.Windows.Forms.Label lbl_WorkStartDateTime;
        private System.Windows.Forms.DateTimePicker dat_WorkStartDateTimeTo;
        private System.Windows.Forms.DateTimePicker dat_WorkStartDateTimeFm;
        private System.Windows.Forms.Label lbl_OperatorBy;
        private System.Windows.Forms.ComboBox cmb_OperatorBy;
        private System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.Button btn_WorkProcessAdd;
        private System.Windows.Forms.Panel pnl_Bottom;
        private System.Windows.Forms.Button btn_WorkProcessDelete;
        private System.Windows.Forms.Button btn_ExportExcel;
        private System.Windows.Forms.Panel pnl_Search;
        private System.Windows.Forms.Label lbl_WorkflowName;
        private System.Windows.Forms.ComboBox cmb_WorkflowID;
        private System.Windows.Forms.Button btn_WorkProcessHandle;
        private System.Windows.Forms.Button btn_WorkProcessunlock;
        private System.Windows.Forms.GroupBox grp_ProcessStatus;
        private System.Windows.Forms.RadioButton rdo_WorkProcessStatusFinish;
        private System.Windows.Forms.RadioButton rdo_WorkProcessStatusWait;
        private System.Windows.Forms.RadioButton rdo_WorkProcessStatusOpen;
        private System.Windows.Forms.RadioButton rdo_WorkProcessStatusAll;
        private System.Windows.Forms.Label lbl_CurrentDepartmentID;
        private System.Windows.Forms.ComboBox cmb_DepartmentID;
        private System.Windows.Forms.TextBox txt_PartnerInput;
        private System.Windows.Forms.Button btn_PartnerSearch;
        private System.Windows.Forms.Label lbl_PartnerName;
        private System.Windows.Forms.TextBox txt_PartnerShortName;
        private System.Windows.Forms.CheckBox chk_CurrentTx;
        private System.Windows.Forms.GroupBox grp_WorkStatus;
        private System.Windows.Forms.RadioButton rdo_WorkStatusAll;
        private System.Windows.Forms.RadioButton rdo_WorkStatusFinish;
        private System.Windows.Forms.RadioButton rdo_WorkStatusUnFinish;
        private System.Windows.Forms.DataGridView grd_Total;
        private System.Windows.Forms.RadioButton rdo_All;
        private System.Windows.Forms.RadioButton rdo_Current;
    }
}
