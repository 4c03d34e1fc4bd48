
namespace DORLAVEX.BusinessForm
{
    partial class FrmWorkProcessReport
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
            this.lbl_FormName = new System.Windows.Forms.Label();
            this.btn_ClearCondition = new System.Windows.Forms.Button();
            this.btn_Search = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.pnl_Bottom = new System.Windows.Forms.Panel();
            this.btn_ExportExcel = new System.Windows.Forms.Button();
            this.pnl_Search = new System.Windows.Forms.Panel();
            this.rdo_TotalByEmployee = new System.Windows.Forms.RadioButton();
            this.rdo_ShowVertical = new System.Windows.Forms.RadioButton();
            this.rdo_ShowLandscape = new System.Windows.Forms.RadioButton();
            this.lbl_DepartmentName = new System.Windows.Forms.Label();
            this.cmb_DepartmentID = new System.Windows.Forms.ComboBox();
            this.grp_ProcessStatus = new System.Windows.Forms.GroupBox();
            this.rdo_WorkProcessStatusAll = new System.Windows.Forms.RadioButton();
            this.rdo_WorkProcessStatusFinish = new System.Windows.Forms.RadioButton();
            this.rdo_WorkProcessStatusWait = new System.Windows.Forms.RadioButton();
            this.rdo_WorkProcessStatusOpen = new System.Windows.Forms.RadioButton();
            this.grp_WorkStatus = new System.Windows.Forms.GroupBox();
            this.rdo_WorkStatusAll = new System.Windows.Forms.RadioButton();
            this.rdo_WorkStatusFinish = new System.Windows.Forms.RadioButton();
            this.rdo_WorkStatusUnFinish = new System.Windows.Forms.RadioButton();
            this.lbl_WorkflowName = new System.Windows.Forms.Label();
            this.cmb_WorkflowID = new System.Windows.Forms.ComboBox();
            this.lbl_EmployeeName = new System.Windows.Forms.Label();
            this.cmb_EmployeeID = new System.Windows.Forms.ComboBox();
            this.lbl_ProcessDateTime = new System.Windows.Forms.Label();
            this.dat_ProcessDateTimeTo = new System.Windows.Forms.DateTimePicker();
            this.dat_ProcessDateTimeFm = new System.Windows.Forms.DateTimePicker();
            this.grd_detailExt = new DisplayDataGridView();
            this.panel1.SuspendLayout();
            this.pnl_Bottom.SuspendLayout();
            this.pnl_Search.SuspendLayout();
            this.grp_ProcessStatus.SuspendLayout();
            this.grp_WorkStatus.SuspendLayout();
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
            this.lbl_FormName.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FormName.ForeColor = System.Drawing.Color.Red;
            this.lbl_FormName.Location = new System.Drawing.Point(0, 0);
            this.lbl_FormName.Name = "lbl_FormName";
            this.lbl_FormName.Size = new System.Drawing.Size(906, 38);
            this.lbl_FormName.TabIndex = 0;
            this.lbl_FormName.Tag = "F";
            this.lbl_FormName.Text = "工作单统计";
            this.lbl_FormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_ClearCondition
            // 
            this.btn_ClearCondition.Location = new System.Drawing.Point(749, 29);
            this.btn_ClearCondition.Name = "btn_ClearCondition";
            this.btn_ClearCondition.Size = new System.Drawing.Size(119, 41);
            this.btn_ClearCondition.TabIndex = 29;
            this.btn_ClearCondition.Text = "清除条件";
            this.btn_ClearCondition.UseVisualStyleBackColor = true;
            this.btn_ClearCondition.Click += new System.EventHandler(this.btn_ClearCondition_Click);
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(749, 85);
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
            this.pnl_Search.Controls.Add(this.rdo_TotalByEmployee);
            this.pnl_Search.Controls.Add(this.rdo_ShowVertical);
            this.pnl_Search.Controls.Add(this.rdo_ShowLandscape);
            this.pnl_Search.Controls.Add(this.lbl_DepartmentName);
            this.pnl_Search.Controls.Add(this.cmb_DepartmentID);
            this.pnl_Search.Controls.Add(this.grp_ProcessStatus);
            this.pnl_Search.Controls.Add(this.grp_WorkStatus);
            this.pnl_Search.Controls.Add(this.lbl_WorkflowName);
            this.pnl_Search.Controls.Add(this.cmb_WorkflowID);
            this.pnl_Search.Controls.Add(this.lbl_EmployeeName);
            this.pnl_Search.Controls.Add(this.cmb_EmployeeID);
            this.pnl_Search.Controls.Add(this.lbl_ProcessDateTime);
            this.pnl_Search.Controls.Add(this.dat_ProcessDateTimeTo);
            this.pnl_Search.Controls.Add(this.dat_ProcessDateTimeFm);
            this.pnl_Search.Controls.Add(this.btn_ClearCondition);
            this.pnl_Search.Controls.Add(this.btn_Search);
            this.pnl_Search.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Search.Location = new System.Drawing.Point(0, 41);
            this.pnl_Search.Name = "pnl_Search";
            this.pnl_Search.Size = new System.Drawing.Size(906, 134);
            this.pnl_Search.TabIndex = 38;
            // 
            // rdo_TotalByEmployee
            // 
            this.rdo_TotalByEmployee.AutoSize = true;
            this.rdo_TotalByEmployee.Location = new System.Drawing.Point(659, 105);
            this.rdo_TotalByEmployee.Name = "rdo_TotalByEmployee";
            this.rdo_TotalByEmployee.Size = new System.Drawing.Size(83, 16);
            this.rdo_TotalByEmployee.TabIndex = 68;
            this.rdo_TotalByEmployee.Text = "按员工合计";
            this.rdo_TotalByEmployee.UseVisualStyleBackColor = true;
            // 
            // rdo_ShowVertical
            // 
            this.rdo_ShowVertical.AutoSize = true;
            this.rdo_ShowVertical.Checked = true;
            this.rdo_ShowVertical.Location = new System.Drawing.Point(659, 39);
            this.rdo_ShowVertical.Name = "rdo_ShowVertical";
            this.rdo_ShowVertical.Size = new System.Drawing.Size(71, 16);
            this.rdo_ShowVertical.TabIndex = 66;
            this.rdo_ShowVertical.TabStop = true;
            this.rdo_ShowVertical.Text = "纵向显示";
            this.rdo_ShowVertical.UseVisualStyleBackColor = true;
            // 
            // rdo_ShowLandscape
            // 
            this.rdo_ShowLandscape.AutoSize = true;
            this.rdo_ShowLandscape.Location = new System.Drawing.Point(659, 73);
            this.rdo_ShowLandscape.Name = "rdo_ShowLandscape";
            this.rdo_ShowLandscape.Size = new System.Drawing.Size(71, 16);
            this.rdo_ShowLandscape.TabIndex = 67;
            this.rdo_ShowLandscape.Text = "横向显示";
            this.rdo_ShowLandscape.UseVisualStyleBackColor = true;
            // 
            // lbl_DepartmentName
            // 
            this.lbl_DepartmentName.AutoSize = true;
            this.lbl_DepartmentName.Location = new System.Drawing.Point(12, 50);
            this.lbl_DepartmentName.Name = "lbl_DepartmentName";
            this.lbl_DepartmentName.Size = new System.Drawing.Size(29, 12);
            this.lbl_DepartmentName.TabIndex = 65;
            this.lbl_DepartmentName.Text = "部门";
            // 
            // cmb_DepartmentID
            // 
            this.cmb_DepartmentID.FormattingEnabled = true;
            this.cmb_DepartmentID.Location = new System.Drawing.Point(110, 43);
            this.cmb_DepartmentID.Name = "cmb_DepartmentID";
            this.cmb_DepartmentID.Size = new System.Drawing.Size(319, 20);
            this.cmb_DepartmentID.TabIndex = 64;
            this.cmb_DepartmentID.Tag = "n";
            // 
            // grp_ProcessStatus
            // 
            this.grp_ProcessStatus.Controls.Add(this.rdo_WorkProcessStatusAll);
            this.grp_ProcessStatus.Controls.Add(this.rdo_WorkProcessStatusFinish);
            this.grp_ProcessStatus.Controls.Add(this.rdo_WorkProcessStatusWait);
            this.grp_ProcessStatus.Controls.Add(this.rdo_WorkProcessStatusOpen);
            this.grp_ProcessStatus.Location = new System.Drawing.Point(547, 11);
            this.grp_ProcessStatus.Name = "grp_ProcessStatus";
            this.grp_ProcessStatus.Size = new System.Drawing.Size(106, 116);
            this.grp_ProcessStatus.TabIndex = 63;
            this.grp_ProcessStatus.TabStop = false;
            this.grp_ProcessStatus.Text = "处理状态";
            // 
            // rdo_WorkProcessStatusAll
            // 
            this.rdo_WorkProcessStatusAll.AutoSize = true;
            this.rdo_WorkProcessStatusAll.Location = new System.Drawing.Point(22, 89);
            this.rdo_WorkProcessStatusAll.Name = "rdo_WorkProcessStatusAll";
            this.rdo_WorkProcessStatusAll.Size = new System.Drawing.Size(47, 16);
            this.rdo_WorkProcessStatusAll.TabIndex = 51;
            this.rdo_WorkProcessStatusAll.Text = "全部";
            this.rdo_WorkProcessStatusAll.UseVisualStyleBackColor = true;
            // 
            // rdo_WorkProcessStatusFinish
            // 
            this.rdo_WorkProcessStatusFinish.AutoSize = true;
            this.rdo_WorkProcessStatusFinish.Checked = true;
            this.rdo_WorkProcessStatusFinish.Location = new System.Drawing.Point(22, 66);
            this.rdo_WorkProcessStatusFinish.Name = "rdo_WorkProcessStatusFinish";
            this.rdo_WorkProcessStatusFinish.Size = new System.Drawing.Size(59, 16);
            this.rdo_WorkProcessStatusFinish.TabIndex = 50;
            this.rdo_WorkProcessStatusFinish.TabStop = true;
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
            this.rdo_WorkProcessStatusOpen.Location = new System.Drawing.Point(22, 20);
            this.rdo_WorkProcessStatusOpen.Name = "rdo_WorkProcessStatusOpen";
            this.rdo_WorkProcessStatusOpen.Size = new System.Drawing.Size(59, 16);
            this.rdo_WorkProcessStatusOpen.TabIndex = 48;
            this.rdo_WorkProcessStatusOpen.Text = "未处理";
            this.rdo_WorkProcessStatusOpen.UseVisualStyleBackColor = true;
            // 
            // grp_WorkStatus
            // 
            this.grp_WorkStatus.Controls.Add(this.rdo_WorkStatusAll);
            this.grp_WorkStatus.Controls.Add(this.rdo_WorkStatusFinish);
            this.grp_WorkStatus.Controls.Add(this.rdo_WorkStatusUnFinish);
            this.grp_WorkStatus.Location = new System.Drawing.Point(435, 11);
            this.grp_WorkStatus.Name = "grp_WorkStatus";
            this.grp_WorkStatus.Size = new System.Drawing.Size(106, 116);
            this.grp_WorkStatus.TabIndex = 62;
            this.grp_WorkStatus.TabStop = false;
            this.grp_WorkStatus.Text = "工作单状态";
            // 
            // rdo_WorkStatusAll
            // 
            this.rdo_WorkStatusAll.AutoSize = true;
            this.rdo_WorkStatusAll.Location = new System.Drawing.Point(22, 89);
            this.rdo_WorkStatusAll.Name = "rdo_WorkStatusAll";
            this.rdo_WorkStatusAll.Size = new System.Drawing.Size(47, 16);
            this.rdo_WorkStatusAll.TabIndex = 50;
            this.rdo_WorkStatusAll.Text = "全部";
            this.rdo_WorkStatusAll.UseVisualStyleBackColor = true;
            // 
            // rdo_WorkStatusFinish
            // 
            this.rdo_WorkStatusFinish.AutoSize = true;
            this.rdo_WorkStatusFinish.Checked = true;
            this.rdo_WorkStatusFinish.Location = new System.Drawing.Point(22, 55);
            this.rdo_WorkStatusFinish.Name = "rdo_WorkStatusFinish";
            this.rdo_WorkStatusFinish.Size = new System.Drawing.Size(59, 16);
            this.rdo_WorkStatusFinish.TabIndex = 49;
            this.rdo_WorkStatusFinish.TabStop = true;
            this.rdo_WorkStatusFinish.Text = "已完成";
            this.rdo_WorkStatusFinish.UseVisualStyleBackColor = true;
            // 
            // rdo_WorkStatusUnFinish
            // 
            this.rdo_WorkStatusUnFinish.AutoSize = true;
            this.rdo_WorkStatusUnFinish.Location = new System.Drawing.Point(22, 21);
            this.rdo_WorkStatusUnFinish.Name = "rdo_WorkStatusUnFinish";
            this.rdo_WorkStatusUnFinish.Size = new System.Drawing.Size(59, 16);
            this.rdo_WorkStatusUnFinish.TabIndex = 48;
            this.rdo_WorkStatusUnFinish.Text = "未完成";
            this.rdo_WorkStatusUnFinish.UseVisualStyleBackColor = true;
            // 
            // lbl_WorkflowName
            // 
            this.lbl_WorkflowName.AutoSize = true;
            this.lbl_WorkflowName.Location = new System.Drawing.Point(12, 24);
            this.lbl_WorkflowName.Name = "lbl_WorkflowName";
            this.lbl_WorkflowName.Size = new System.Drawing.Size(53, 12);
            this.lbl_WorkflowName.TabIndex = 61;
            this.lbl_WorkflowName.Text = "工作流程";
            // 
            // cmb_WorkflowID
            // 
            this.cmb_WorkflowID.FormattingEnabled = true;
            this.cmb_WorkflowID.Location = new System.Drawing.Point(110, 17);
            this.cmb_WorkflowID.Name = "cmb_WorkflowID";
            this.cmb_WorkflowID.Size = new System.Drawing.Size(319, 20);
            this.cmb_WorkflowID.TabIndex = 60;
            // 
            // lbl_EmployeeName
            // 
            this.lbl_EmployeeName.AutoSize = true;
            this.lbl_EmployeeName.Location = new System.Drawing.Point(12, 76);
            this.lbl_EmployeeName.Name = "lbl_EmployeeName";
            this.lbl_EmployeeName.Size = new System.Drawing.Size(41, 12);
            this.lbl_EmployeeName.TabIndex = 59;
            this.lbl_EmployeeName.Text = "业务员";
            // 
            // cmb_EmployeeID
            // 
            this.cmb_EmployeeID.FormattingEnabled = true;
            this.cmb_EmployeeID.Location = new System.Drawing.Point(110, 69);
            this.cmb_EmployeeID.Name = "cmb_EmployeeID";
            this.cmb_EmployeeID.Size = new System.Drawing.Size(319, 20);
            this.cmb_EmployeeID.TabIndex = 58;
            // 
            // lbl_ProcessDateTime
            // 
            this.lbl_ProcessDateTime.AutoSize = true;
            this.lbl_ProcessDateTime.Location = new System.Drawing.Point(12, 102);
            this.lbl_ProcessDateTime.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ProcessDateTime.Name = "lbl_ProcessDateTime";
            this.lbl_ProcessDateTime.Size = new System.Drawing.Size(53, 12);
            this.lbl_ProcessDateTime.TabIndex = 55;
            this.lbl_ProcessDateTime.Tag = "";
            this.lbl_ProcessDateTime.Text = "处理日期";
            this.lbl_ProcessDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dat_ProcessDateTimeTo
            // 
            this.dat_ProcessDateTimeTo.Location = new System.Drawing.Point(271, 95);
            this.dat_ProcessDateTimeTo.Name = "dat_ProcessDateTimeTo";
            this.dat_ProcessDateTimeTo.ShowCheckBox = true;
            this.dat_ProcessDateTimeTo.Size = new System.Drawing.Size(157, 21);
            this.dat_ProcessDateTimeTo.TabIndex = 57;
            // 
            // dat_ProcessDateTimeFm
            // 
            this.dat_ProcessDateTimeFm.Location = new System.Drawing.Point(110, 95);
            this.dat_ProcessDateTimeFm.Name = "dat_ProcessDateTimeFm";
            this.dat_ProcessDateTimeFm.ShowCheckBox = true;
            this.dat_ProcessDateTimeFm.Size = new System.Drawing.Size(157, 21);
            this.dat_ProcessDateTimeFm.TabIndex = 56;
            // 
            // grd_detailExt
            // 
            this.grd_detailExt.BackColor = System.Drawing.Color.FromArgb(162, 194, 210);
            this.grd_detailExt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_detailExt.Location = new System.Drawing.Point(0, 175);
            this.grd_detailExt.Name = "grd_detailExt";
            this.grd_detailExt.ReadyOnly = false;
            this.grd_detailExt.Size = new System.Drawing.Size(906, 417);
            this.grd_detailExt.TabIndex = 39;
            // 
            // FrmWorkProcessReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(906, 644);
            this.Controls.Add(this.grd_detailExt);
            this.Controls.Add(this.pnl_Search);
            this.Controls.Add(this.pnl_Bottom);
            this.Controls.Add(this.panel1);
            this.Name = "FrmWorkProcessReport";
            this.Text = "工作单统计";
            this.Load += new System.EventHandler(this.FrmWorkProcessReport_Load);
            this.panel1.ResumeLayout(false);
            this.pnl_Bottom.ResumeLayout(false);
            this.pnl_Search.ResumeLayout(false);
            this.pnl_Search.PerformLayout();
            this.grp_ProcessStatus.ResumeLayout(false);
            this.grp_ProcessStatus.PerformLayout();
            this.grp_WorkStatus.ResumeLayout(false);
            this.grp_WorkStatus.PerformLayout();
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
        private System.Windows.Forms.Label lbl_DepartmentName;
        private System.Windows.Forms.ComboBox cmb_DepartmentID;
        private System.Windows.Forms.GroupBox grp_ProcessStatus;
        private System.Windows.Forms.RadioButton rdo_WorkProcessStatusAll;
        private System.Windows.Forms.RadioButton rdo_WorkProcessStatusFinish;
        private System.Windows.Forms.RadioButton rdo_WorkProcessStatusWait;
        private System.Windows.Forms.RadioButton rdo_WorkProcessStatusOpen;
        private System.Windows.Forms.GroupBox grp_WorkStatus;
        private System.Windows.Forms.RadioButton rdo_WorkStatusAll;
        private System.Windows.Forms.RadioButton rdo_WorkStatusFinish;
        private System.Windows.Forms.RadioButton rdo_WorkStatusUnFinish;
        private System.Windows.Forms.Label lbl_WorkflowName;
        private System.Windows.Forms.ComboBox cmb_WorkflowID;
        private System.Windows.Forms.Label lbl_EmployeeName;
        private System.Windows.Forms.ComboBox cmb_EmployeeID;
        private System.Windows.Forms.Label lbl_ProcessDateTime;
        private System.Windows.Forms.DateTimePicker dat_ProcessDateTimeTo;
        private System.Windows.Forms.DateTimePicker dat_ProcessDateTimeFm;
        private DisplayDataGridView grd_detailExt;
        internal System.Windows.Forms.RadioButton rdo_ShowVertical;
        internal System.Windows.Forms.RadioButton rdo_ShowLandscape;
        internal System.Windows.Forms.RadioButton rdo_TotalByEmployee;
    }
}
