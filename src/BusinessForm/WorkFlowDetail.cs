/*
 * Shows and edits one step of a work process inside a host form. LoadData reads the step row whose
 * SEQGUID matches IOSeqGuid from the DataSet given through IODetail, and looks up department,
 * employee and flow settings with remote queries. It then fills the header fields and the
 * rich-text content, binds the step's attachments to the grid, and lists earlier steps in the
 * return combo. The host must set the IO properties and the four public IO controls before calling
 * LoadData. Finish, Wait and Save all follow one path: raise ProcessStart, check the content, save
 * with process flag 1, -1 or 0, then raise ProcessFinish on success. Return sends the step back to
 * an earlier step instead.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using System.Text;
using DORLAVEX.BusinessForm;

namespace DORLAVEX.BusinessForm
{
	/// <summary>
	/// User control for one workflow step; all state lives in the fields below and is refreshed by
	/// LoadData.
	/// </summary>
	public class WorkFlowDetail : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Step content editor; its plain RichTextBox.Text is checked and sent as text, while
        /// SaveFile writes the formatted RTF that is sent as bytes.
        /// </summary>
        private RichTextBoxExtended.RichTextBoxExtended txt_WorkProcessContent;
        private System.Windows.Forms.Panel pnl_Top;
        private System.Windows.Forms.Label lbl_ProcessDateTime;
        private System.Windows.Forms.TextBox txt_DepartmentID;
        private System.Windows.Forms.Label lbl_DepartmentID;
        private System.Windows.Forms.DateTimePicker dat_ProcessDateTime;
        /// <summary>
        /// Read-only status box; LoadData sets its text and colour from PROCESSFLAG 0, -1 or 1.
        /// </summary>
        private System.Windows.Forms.TextBox txt_ProcessFlag;
        private System.Windows.Forms.Panel pnl_Bottom;
        private System.Windows.Forms.Label lbl_BackDepartmentID;
        /// <summary>
        /// Lists earlier steps of the same process; its selected value is converted to int and
        /// passed to SaveForwardWorkProcess.
        /// </summary>
        private System.Windows.Forms.ComboBox cmb_BackDepartmentID;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Attachment grid, bound to dtDetail through dtDetailBS; grid row indexes are used as
        /// indexes into dtDetail.DefaultView.
        /// </summary>
        private System.Windows.Forms.DataGridView grd_Detail;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Button btn_Open;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Label lbl_EmployeeID;
        private System.Windows.Forms.Button btn_Wait;
        private System.Windows.Forms.Button btn_Finish;
        private System.Windows.Forms.Button btn_ReturnForward;
        private System.Windows.Forms.Button btn_Save;
        /// <summary>
        /// Text shows the employee name and Tag holds the employee ID; both are set in LoadData.
        /// </summary>
        private System.Windows.Forms.TextBox txt_EmployeeID;
        private System.Windows.Forms.Button btn_Delete;
        private System.Windows.Forms.TextBox txt_ProcessMinute;
        private System.Windows.Forms.TextBox txt_ProcessTimes;
        private System.Windows.Forms.TextBox txt_WorkDetailName;
        private System.Windows.Forms.Button btn_EditOrder;
        /// <summary>
        /// Host-owned control; its Tag is read with ToString on every Finish, Wait or Save, so the
        /// host must set Tag before those buttons are used.
        /// </summary>
        public System.Windows.Forms.TextBox IOtxt_PartnerShortName;
        /// <summary>
        /// Host-owned combo; its selected value is passed as the sales employee to SaveWorkProcess.
        /// </summary>
        public System.Windows.Forms.ComboBox IOCmb_EmployeeSalesID;
        /// <summary>
        /// Host-owned urgency value, converted to int when saving.
        /// </summary>
        public System.Windows.Forms.NumericUpDown IONum_UrgentFlag;
        /// <summary>
        /// Host-owned date; only its date part is sent when saving.
        /// </summary>
        public System.Windows.Forms.DateTimePicker IODat_EffectiveDate;
        private System.ComponentModel.IContainer components = null;

		public WorkFlowDetail()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Designer layout. Docked controls are laid out from the last one added backwards, so
        /// pnl_Top and pnl_Bottom take their edges first, then the attachment group and splitter on
        /// the right, and the content editor fills the rest. The return button, its label and combo
        /// sit at fixed positions in pnl_Bottom rather than docking.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnl_Top = new System.Windows.Forms.Panel();
            this.txt_ProcessFlag = new System.Windows.Forms.TextBox();
            this.txt_ProcessTimes = new System.Windows.Forms.TextBox();
            this.txt_ProcessMinute = new System.Windows.Forms.TextBox();
            this.dat_ProcessDateTime = new System.Windows.Forms.DateTimePicker();
            this.lbl_ProcessDateTime = new System.Windows.Forms.Label();
            this.txt_EmployeeID = new System.Windows.Forms.TextBox();
            this.lbl_EmployeeID = new System.Windows.Forms.Label();
            this.txt_WorkDetailName = new System.Windows.Forms.TextBox();
            this.txt_DepartmentID = new System.Windows.Forms.TextBox();
            this.lbl_DepartmentID = new System.Windows.Forms.Label();
            this.pnl_Bottom = new System.Windows.Forms.Panel();
            this.btn_EditOrder = new System.Windows.Forms.Button();
            this.btn_ReturnForward = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_Wait = new System.Windows.Forms.Button();
            this.btn_Finish = new System.Windows.Forms.Button();
            this.lbl_BackDepartmentID = new System.Windows.Forms.Label();
            this.cmb_BackDepartmentID = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grd_Detail = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_Open = new System.Windows.Forms.Button();
            this.btn_Delete = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.txt_WorkProcessContent = new RichTextBoxExtended.RichTextBoxExtended();
            this.pnl_Top.SuspendLayout();
            this.pnl_Bottom.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Detail)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Top
            // 
            this.pnl_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.pnl_Top.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_Top.Controls.Add(this.txt_ProcessFlag);
            this.pnl_Top.Controls.Add(this.txt_ProcessTimes);
            this.pnl_Top.Controls.Add(this.txt_ProcessMinute);
            this.pnl_Top.Controls.Add(this.dat_ProcessDateTime);
            this.pnl_Top.Controls.Add(this.lbl_ProcessDateTime);
            this.pnl_Top.Controls.Add(this.txt_EmployeeID);
            this.pnl_Top.Controls.Add(this.lbl_EmployeeID);
            this.pnl_Top.Controls.Add(this.txt_WorkDetailName);
            this.pnl_Top.Controls.Add(this.txt_DepartmentID);
            this.pnl_Top.Controls.Add(this.lbl_DepartmentID);
            this.pnl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Top.Location = new System.Drawing.Point(0, 0);
            this.pnl_Top.Name = "pnl_Top";
            this.pnl_Top.Size = new System.Drawing.Size(882, 28);
            this.pnl_Top.TabIndex = 73;
            // 
            // txt_ProcessFlag
            // 
            this.txt_ProcessFlag.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt_ProcessFlag.Location = new System.Drawing.Point(825, 0);
            this.txt_ProcessFlag.Multiline = true;
            this.txt_ProcessFlag.Name = "txt_ProcessFlag";
            this.txt_ProcessFlag.ReadOnly = true;
            this.txt_ProcessFlag.Size = new System.Drawing.Size(81, 24);
            this.txt_ProcessFlag.TabIndex = 10;
            this.txt_ProcessFlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_ProcessTimes
            // 
            this.txt_ProcessTimes.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt_ProcessTimes.Location = new System.Drawing.Point(762, 0);
            this.txt_ProcessTimes.Multiline = true;
            this.txt_ProcessTimes.Name = "txt_ProcessTimes";
            this.txt_ProcessTimes.ReadOnly = true;
            this.txt_ProcessTimes.Size = new System.Drawing.Size(63, 24);
            this.txt_ProcessTimes.TabIndex = 73;
            this.txt_ProcessTimes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_ProcessMinute
            // 
            this.txt_ProcessMinute.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt_ProcessMinute.Location = new System.Drawing.Point(699, 0);
            this.txt_ProcessMinute.Multiline = true;
            this.txt_ProcessMinute.Name = "txt_ProcessMinute";
            this.txt_ProcessMinute.ReadOnly = true;
            this.txt_ProcessMinute.Size = new System.Drawing.Size(63, 24);
            this.txt_ProcessMinute.TabIndex = 72;
            this.txt_ProcessMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dat_ProcessDateTime
            // 
            this.dat_ProcessDateTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dat_ProcessDateTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.dat_ProcessDateTime.Enabled = false;
            this.dat_ProcessDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dat_ProcessDateTime.Location = new System.Drawing.Point(545, 0);
            this.dat_ProcessDateTime.Name = "dat_ProcessDateTime";
            this.dat_ProcessDateTime.Size = new System.Drawing.Size(154, 21);
            this.dat_ProcessDateTime.TabIndex = 8;
            // 
            // lbl_ProcessDateTime
            // 
            this.lbl_ProcessDateTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_ProcessDateTime.Location = new System.Drawing.Point(466, 0);
            this.lbl_ProcessDateTime.Name = "lbl_ProcessDateTime";
            this.lbl_ProcessDateTime.Size = new System.Drawing.Size(79, 24);
            this.lbl_ProcessDateTime.TabIndex = 4;
            this.lbl_ProcessDateTime.Text = "处理日期";
            this.lbl_ProcessDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_EmployeeID
            // 
            this.txt_EmployeeID.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt_EmployeeID.Location = new System.Drawing.Point(368, 0);
            this.txt_EmployeeID.Multiline = true;
            this.txt_EmployeeID.Name = "txt_EmployeeID";
            this.txt_EmployeeID.ReadOnly = true;
            this.txt_EmployeeID.Size = new System.Drawing.Size(98, 24);
            this.txt_EmployeeID.TabIndex = 71;
            this.txt_EmployeeID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_EmployeeID
            // 
            this.lbl_EmployeeID.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_EmployeeID.Location = new System.Drawing.Point(289, 0);
            this.lbl_EmployeeID.Name = "lbl_EmployeeID";
            this.lbl_EmployeeID.Size = new System.Drawing.Size(79, 24);
            this.lbl_EmployeeID.TabIndex = 70;
            this.lbl_EmployeeID.Tag = "n";
            this.lbl_EmployeeID.Text = "处理员工";
            this.lbl_EmployeeID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_WorkDetailName
            // 
            this.txt_WorkDetailName.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt_WorkDetailName.Location = new System.Drawing.Point(184, 0);
            this.txt_WorkDetailName.Multiline = true;
            this.txt_WorkDetailName.Name = "txt_WorkDetailName";
            this.txt_WorkDetailName.ReadOnly = true;
            this.txt_WorkDetailName.Size = new System.Drawing.Size(105, 24);
            this.txt_WorkDetailName.TabIndex = 74;
            this.txt_WorkDetailName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_DepartmentID
            // 
            this.txt_DepartmentID.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt_DepartmentID.Location = new System.Drawing.Point(79, 0);
            this.txt_DepartmentID.Multiline = true;
            this.txt_DepartmentID.Name = "txt_DepartmentID";
            this.txt_DepartmentID.ReadOnly = true;
            this.txt_DepartmentID.Size = new System.Drawing.Size(105, 24);
            this.txt_DepartmentID.TabIndex = 2;
            this.txt_DepartmentID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_DepartmentID
            // 
            this.lbl_DepartmentID.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_DepartmentID.Location = new System.Drawing.Point(0, 0);
            this.lbl_DepartmentID.Name = "lbl_DepartmentID";
            this.lbl_DepartmentID.Size = new System.Drawing.Size(79, 24);
            this.lbl_DepartmentID.TabIndex = 0;
            this.lbl_DepartmentID.Text = "处理部门";
            this.lbl_DepartmentID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_Bottom.Controls.Add(this.btn_EditOrder);
            this.pnl_Bottom.Controls.Add(this.btn_ReturnForward);
            this.pnl_Bottom.Controls.Add(this.btn_Save);
            this.pnl_Bottom.Controls.Add(this.btn_Wait);
            this.pnl_Bottom.Controls.Add(this.btn_Finish);
            this.pnl_Bottom.Controls.Add(this.lbl_BackDepartmentID);
            this.pnl_Bottom.Controls.Add(this.cmb_BackDepartmentID);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 243);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.Size = new System.Drawing.Size(882, 29);
            this.pnl_Bottom.TabIndex = 74;
            // 
            // btn_EditOrder
            // 
            this.btn_EditOrder.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_EditOrder.Location = new System.Drawing.Point(237, 0);
            this.btn_EditOrder.Name = "btn_EditOrder";
            this.btn_EditOrder.Size = new System.Drawing.Size(79, 25);
            this.btn_EditOrder.TabIndex = 63;
            this.btn_EditOrder.Text = "编辑订单";
            this.btn_EditOrder.UseVisualStyleBackColor = true;
            this.btn_EditOrder.Click += new System.EventHandler(this.btn_EditOrder_Click);
            // 
            // btn_ReturnForward
            // 
            this.btn_ReturnForward.Location = new System.Drawing.Point(545, 0);
            this.btn_ReturnForward.Name = "btn_ReturnForward";
            this.btn_ReturnForward.Size = new System.Drawing.Size(86, 25);
            this.btn_ReturnForward.TabIndex = 59;
            this.btn_ReturnForward.Text = "后退";
            this.btn_ReturnForward.UseVisualStyleBackColor = true;
            this.btn_ReturnForward.Click += new System.EventHandler(this.btn_ReturnForward_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_Save.Location = new System.Drawing.Point(158, 0);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(79, 25);
            this.btn_Save.TabIndex = 62;
            this.btn_Save.Text = "保存";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Wait
            // 
            this.btn_Wait.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_Wait.Location = new System.Drawing.Point(79, 0);
            this.btn_Wait.Name = "btn_Wait";
            this.btn_Wait.Size = new System.Drawing.Size(79, 25);
            this.btn_Wait.TabIndex = 61;
            this.btn_Wait.Text = "等待";
            this.btn_Wait.UseVisualStyleBackColor = true;
            this.btn_Wait.Click += new System.EventHandler(this.btn_Wait_Click);
            // 
            // btn_Finish
            // 
            this.btn_Finish.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_Finish.Location = new System.Drawing.Point(0, 0);
            this.btn_Finish.Name = "btn_Finish";
            this.btn_Finish.Size = new System.Drawing.Size(79, 25);
            this.btn_Finish.TabIndex = 60;
            this.btn_Finish.Text = "完成";
            this.btn_Finish.UseVisualStyleBackColor = true;
            this.btn_Finish.Click += new System.EventHandler(this.btn_Finish_Click);
            // 
            // lbl_BackDepartmentID
            // 
            this.lbl_BackDepartmentID.Location = new System.Drawing.Point(640, 5);
            this.lbl_BackDepartmentID.Name = "lbl_BackDepartmentID";
            this.lbl_BackDepartmentID.Size = new System.Drawing.Size(68, 20);
            this.lbl_BackDepartmentID.TabIndex = 58;
            this.lbl_BackDepartmentID.Text = "退回部门";
            this.lbl_BackDepartmentID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmb_BackDepartmentID
            // 
            this.cmb_BackDepartmentID.FormattingEnabled = true;
            this.cmb_BackDepartmentID.Location = new System.Drawing.Point(714, 5);
            this.cmb_BackDepartmentID.Name = "cmb_BackDepartmentID";
            this.cmb_BackDepartmentID.Size = new System.Drawing.Size(147, 20);
            this.cmb_BackDepartmentID.TabIndex = 57;
            this.cmb_BackDepartmentID.Tag = "n";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grd_Detail);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox1.Location = new System.Drawing.Point(734, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(148, 215);
            this.groupBox1.TabIndex = 75;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "附件";
            // 
            // grd_Detail
            // 
            this.grd_Detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Detail.Location = new System.Drawing.Point(29, 17);
            this.grd_Detail.Name = "grd_Detail";
            this.grd_Detail.RowTemplate.Height = 23;
            this.grd_Detail.Size = new System.Drawing.Size(116, 195);
            this.grd_Detail.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btn_Open);
            this.panel2.Controls.Add(this.btn_Delete);
            this.panel2.Controls.Add(this.btn_Add);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(3, 17);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(26, 195);
            this.panel2.TabIndex = 1;
            // 
            // btn_Open
            // 
            this.btn_Open.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Open.Location = new System.Drawing.Point(0, 108);
            this.btn_Open.Name = "btn_Open";
            this.btn_Open.Size = new System.Drawing.Size(26, 54);
            this.btn_Open.TabIndex = 1;
            this.btn_Open.Text = "打开";
            this.btn_Open.UseVisualStyleBackColor = true;
            this.btn_Open.Click += new System.EventHandler(this.btn_Open_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Delete.Location = new System.Drawing.Point(0, 54);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(26, 54);
            this.btn_Delete.TabIndex = 2;
            this.btn_Delete.Text = "删除";
            this.btn_Delete.UseVisualStyleBackColor = true;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Add.Location = new System.Drawing.Point(0, 0);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(26, 54);
            this.btn_Add.TabIndex = 0;
            this.btn_Add.Text = "增加";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(728, 28);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(6, 215);
            this.splitter1.TabIndex = 76;
            this.splitter1.TabStop = false;
            // 
            // txt_WorkProcessContent
            // 
            this.txt_WorkProcessContent.AcceptsTab = false;
            this.txt_WorkProcessContent.AutoScroll = true;
            this.txt_WorkProcessContent.AutoWordSelection = true;
            this.txt_WorkProcessContent.DetectURLs = true;
            this.txt_WorkProcessContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_WorkProcessContent.Location = new System.Drawing.Point(0, 28);
            this.txt_WorkProcessContent.Name = "txt_WorkProcessContent";
            this.txt_WorkProcessContent.ReadOnly = false;
            this.txt_WorkProcessContent.RichTextBox.AutoWordSelection = true;
            this.txt_WorkProcessContent.RichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_WorkProcessContent.RichTextBox.Location = new System.Drawing.Point(0, 34);
            this.txt_WorkProcessContent.RichTextBox.Name = "rtb1";
            this.txt_WorkProcessContent.RichTextBox.Size = new System.Drawing.Size(728, 181);
            this.txt_WorkProcessContent.RichTextBox.TabIndex = 1;
            this.txt_WorkProcessContent.ShowBold = true;
            this.txt_WorkProcessContent.ShowCenterJustify = true;
            this.txt_WorkProcessContent.ShowColors = true;
            this.txt_WorkProcessContent.ShowCopy = true;
            this.txt_WorkProcessContent.ShowCut = true;
            this.txt_WorkProcessContent.ShowFont = true;
            this.txt_WorkProcessContent.ShowFontSize = true;
            this.txt_WorkProcessContent.ShowItalic = true;
            this.txt_WorkProcessContent.ShowLeftJustify = true;
            this.txt_WorkProcessContent.ShowOpen = true;
            this.txt_WorkProcessContent.ShowPaste = true;
            this.txt_WorkProcessContent.ShowRedo = true;
            this.txt_WorkProcessContent.ShowRightJustify = true;
            this.txt_WorkProcessContent.ShowSave = true;
            this.txt_WorkProcessContent.ShowStamp = true;
            this.txt_WorkProcessContent.ShowStrikeout = true;
            this.txt_WorkProcessContent.ShowToolBarText = false;
            this.txt_WorkProcessContent.ShowUnderline = true;
            this.txt_WorkProcessContent.ShowUndo = true;
            this.txt_WorkProcessContent.Size = new System.Drawing.Size(728, 215);
            this.txt_WorkProcessContent.StampAction = RichTextBoxExtended.StampActions.EditedBy;
            this.txt_WorkProcessContent.StampColor = System.Drawing.Color.Blue;
            this.txt_WorkProcessContent.TabIndex = 72;
            this.txt_WorkProcessContent.Toolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.txt_WorkProcessContent.Toolbar.ButtonSize = new System.Drawing.Size(32, 32);
            this.txt_WorkProcessContent.Toolbar.Divider = false;
            this.txt_WorkProcessContent.Toolbar.DropDownArrows = true;
            this.txt_WorkProcessContent.Toolbar.Location = new System.Drawing.Point(0, 0);
            this.txt_WorkProcessContent.Toolbar.Name = "tb1";
            this.txt_WorkProcessContent.Toolbar.ShowToolTips = true;
            this.txt_WorkProcessContent.Toolbar.Size = new System.Drawing.Size(728, 34);
            this.txt_WorkProcessContent.Toolbar.TabIndex = 0;
            // 
            // WorkFlowDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.txt_WorkProcessContent);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pnl_Bottom);
            this.Controls.Add(this.pnl_Top);
            this.Name = "WorkFlowDetail";
            this.Size = new System.Drawing.Size(882, 272);
            this.pnl_Top.ResumeLayout(false);
            this.pnl_Top.PerformLayout();
            this.pnl_Bottom.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Detail)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Attachment rows from WORKPROCESSFILES for this process and step. btn_Add adds rows and
        /// btn_Delete deletes them in memory, and the whole table, deleted rows included, goes to
        /// every save call.
        /// </summary>
        DataTable dtDetail = new DataTable();

        /// <summary>
        /// Sits between dtDetail and the grid; LoadData rebinds it on each load.
        /// </summary>
        BindingSource dtDetailBS = new BindingSource();

        /// <summary>
        /// Process key used in every query and save, and passed to the order form as the sales ID.
        /// </summary>
        string strWorkProcessID = "";
        /// <summary>
        /// Selects which WORKPROCESSDETAIL row LoadData shows and keys the attachment queries and
        /// saves.
        /// </summary>
        string strSeqGuid = "";
        /// <summary>
        /// Compared against SORTINDEX to find earlier steps, and part of the temp RTF name; for
        /// example, step 3 uses Temp3.rtf under the application path.
        /// </summary>
        int intStepIndex = 0;
        int intStepCount = 0;
        /// <summary>
        /// Set by the host, but LoadData forces it to false when the master or detail table is
        /// missing or when loading fails; it drives which buttons are enabled and whether the
        /// content is read-only.
        /// </summary>
        bool blnCanModify = false;
        /// <summary>
        /// The Wait button is enabled only when this flag and blnCanModify are both true.
        /// </summary>
        bool blnAllowWaitFlag = false;

        /// <summary>
        /// These four start as true, but LoadData resets them to false and then takes them from the
        /// WORKFLOWDETAIL row of the matching step; the order form receives them.
        /// </summary>
        bool blnEditOrder = true;
        bool blnEditTransfer = true;
        bool blnHidePaymentFlag = false;
        bool blnHideAmtFlag = false;

        /// <summary>
        /// DataSet supplied by the host; LoadData reads its WORKPROCESSMASTER and WORKPROCESSDETAIL
        /// tables and does not change them.
        /// </summary>
        DataSet dsDetail = new DataSet();
        /// <summary>
        /// Taken from the master row's UPDATEDDATE and passed unchanged to every save call; it
        /// stays at 1900-01-01 when there is no master table.
        /// </summary>
        DateTime datUpdatedDate = new DateTime(1900, 1, 1);

        /// <summary>
        /// Shared between each button handler and the public check and save methods. Each handler
        /// resets it to true, the check sets it false, and the save result overwrites it.
        /// </summary>
        bool blnExcuteSuccess = true;
        /// <summary>
        /// Collects messages for the current action; the check puts its message here and each save
        /// call appends its returned message.
        /// </summary>
        string strSystemMessage = "";

        /// <summary>
        /// Host-supplied data for the process; it must contain the tables LoadData reads, or the
        /// step is shown read-only.
        /// </summary>
        public DataSet IODetail
        {
            get { return dsDetail; }
            set { dsDetail = value; }
        }

        /// <summary>
        /// Set by the host before LoadData; it only affects whether the Wait button is enabled.
        /// </summary>
        public bool IOAllowWaitFlag
        {
            get { return blnAllowWaitFlag; }
            set { blnAllowWaitFlag = value; }
        }

        /// <summary>
        /// Host sets the wanted edit rights; after LoadData it reports the rights actually applied.
        /// </summary>
        public bool IOCanModify
        {
            get { return blnCanModify; }
            set { blnCanModify = value; }
        }
        /// <summary>
        /// Must be set before LoadData and before any button is used.
        /// </summary>
        public string IOWorkProcessID
        {
            get { return strWorkProcessID; }
            set { strWorkProcessID = value; }
        }

        /// <summary>
        /// Identifies the step inside the process; must match a SEQGUID in WORKPROCESSDETAIL for
        /// the header and content to fill.
        /// </summary>
        public string IOSeqGuid
        {
            get { return strSeqGuid; }
            set { strSeqGuid = value; }
        }

        /// <summary>
        /// Position of this step; earlier steps are those with a smaller SORTINDEX.
        /// </summary>
        public int IOStepIndex
        {
            get { return intStepIndex; }
            set { intStepIndex = value; }
        }

        public int IOStepCount
        {
            get { return intStepCount; }
            set { intStepCount = value; }
        }

        /// <summary>
        /// Fills the control for the current step and returns true. On any exception it locks the
        /// control, shows the message and returns false.
        /// </summary>
        public bool LoadData()
        {
            Common.FormControlSetText(this);

            StringBuilder strSQL = new StringBuilder();

            try
            {
                // Status labels for PROCESSFLAG 0, -1 and 1, resolved through Common.TextChange
                // with Chinese defaults.
                string strOpen = Common.TextChange("WorkProcessStatusOpen", "未处理", "");
                string strWait = Common.TextChange("WorkProcessStatusWait", "等待中", "");
                string strFinish = Common.TextChange("WorkProcessStatusFinish", "已处理", "");

                string strWorkFlowID = "";
                string strUpdatedBy = "";

                // Reset so that a reload never keeps the order-edit flags of a previously loaded
                // step.
                blnEditOrder = false;
                blnEditTransfer = false;
                blnHideAmtFlag = false;
                blnHidePaymentFlag = false;

                //Check
                if (dsDetail.Tables.Contains("WORKPROCESSMASTER"))
                {
                    // Reads only the first master row; an empty master table throws here and ends
                    // in the catch block.
                    datUpdatedDate = Convert.ToDateTime(dsDetail.Tables["WORKPROCESSMASTER"].Rows[0]["UPDATEDDATE"]);
                    strWorkFlowID = dsDetail.Tables["WORKPROCESSMASTER"].Rows[0]["WORKFLOWID"].ToString();
                }
                else
                {
                    // Without a master table the step can only be viewed.
                    blnCanModify = false;
                }
                //Check
                if (dsDetail.Tables.Contains("WORKPROCESSDETAIL"))
                {
                    // Scans every detail row. If no row matches strSeqGuid, the header and content
                    // keep whatever they showed before; if several match, the last one wins.
                    for (int intjIndex = 0; intjIndex < dsDetail.Tables["WORKPROCESSDETAIL"].Rows.Count; intjIndex++)
                    {
                        if (dsDetail.Tables["WORKPROCESSDETAIL"].Rows[intjIndex]["SEQGUID"].ToString() == strSeqGuid)
                        {
                            DataTable dtTempDepartment = new DataTable();
                            DataTable dtTempUser = new DataTable();

                            // Three remote lookups per matching row: the department name, the
                            // flow's ORDERFLAG, and this step's order-edit and hide settings.
                            dtTempDepartment = CommonNet.GetTableByConnectRemote
                                (" Select * From DEPARTMENTMASTER Where DEPARTMENTID="
                                    + DORLAVEX.DAL.DBHelper.FormatString(dsDetail.Tables["WORKPROCESSDETAIL"].Rows[intjIndex]["DEPARTMENTID"].ToString()));

                            DataTable dtTemp = new DataTable();
                            dtTemp = CommonNet.GetTableByConnectRemote
                                (" Select * From WORKFLOWMASTER Where WORKFLOWID="
                                    + DORLAVEX.DAL.DBHelper.FormatString(strWorkFlowID));

                            DataTable dtTempDetail = new DataTable();
                            dtTempDetail = CommonNet.GetTableByConnectRemote
                                (" Select * From WORKFLOWDETAIL Where WORKFLOWID=" + DORLAVEX.DAL.DBHelper.FormatString(strWorkFlowID)
                                    + " And SEQGUID=" + DORLAVEX.DAL.DBHelper.FormatString(dsDetail.Tables["WORKPROCESSDETAIL"].Rows[intjIndex]["SEQGUID"].ToString()));

                            // The order button is shown only when the flow's ORDERFLAG is set. An
                            // empty flow or step lookup throws on Rows[0] and ends in the catch
                            // block.
                            if (Convert.ToBoolean(dtTemp.Rows[0]["ORDERFLAG"]))
                            {
                                btn_EditOrder.Visible = true;
                            }
                            else
                            {
                                btn_EditOrder.Visible = false;
                            }
                            blnEditOrder = Convert.ToBoolean(dtTempDetail.Rows[0]["ORDEREDITFLAG"]);
                            blnEditTransfer = Convert.ToBoolean(dtTempDetail.Rows[0]["ORDERRATEEDITFLAG"]);
                            blnHideAmtFlag = Convert.ToBoolean(dtTempDetail.Rows[0]["HIDEAMTFLAG"]);
                            blnHidePaymentFlag = Convert.ToBoolean(dtTempDetail.Rows[0]["HIDEPAYMENTFLAG"]);

                            strUpdatedBy = dsDetail.Tables["WORKPROCESSDETAIL"].Rows[intjIndex]["UPDATEDBY"].ToString();

                            txt_DepartmentID.Text = "";
                            if (dtTempDepartment.Rows.Count > 0)
                            {
                                txt_DepartmentID.Text = dtTempDepartment.Rows[0]["DEPARTMENTNAME"].ToString();
                            }

                            // Defaults to the logged-in user when the step is modifiable; a stored
                            // EMPLOYEEID that exists in EMPLOYEEMASTER replaces it.
                            txt_EmployeeID.Text = "";
                            txt_EmployeeID.Tag = "";
                            if (blnCanModify)
                            {
                                txt_EmployeeID.Tag = Variables.gstrUserID;
                                txt_EmployeeID.Text = Variables.gstrUserName;
                            }
                            if (dsDetail.Tables["WORKPROCESSDETAIL"].Rows[intjIndex]["EMPLOYEEID"].ToString().Length > 0)
                            {
                                dtTempUser = CommonNet.GetTableByConnectRemote
                                    (" Select * From EMPLOYEEMASTER Where EMPLOYEEID="
                                        + DORLAVEX.DAL.DBHelper.FormatString(dsDetail.Tables["WORKPROCESSDETAIL"].Rows[intjIndex]["EMPLOYEEID"].ToString()));
                                if (dtTempUser.Rows.Count > 0)
                                {
                                    txt_EmployeeID.Tag = dtTempUser.Rows[0]["EMPLOYEEID"].ToString();
                                    txt_EmployeeID.Text = dtTempUser.Rows[0]["EMPLOYEENAME"].ToString();
                                }
                            }

                            txt_WorkDetailName.Text = dsDetail.Tables["WORKPROCESSDETAIL"].Rows[intjIndex]["WORKDETAILNAME"].ToString();

                            // A null PROCESSDATETIME, PROCESSMINUTE or PROCESSTIMES throws here
                            // and ends in the catch block.
                            dat_ProcessDateTime.Value = Convert.ToDateTime(dsDetail.Tables["WORKPROCESSDETAIL"].Rows[intjIndex]["PROCESSDATETIME"]);
                            // Shown with a suffix; for example, PROCESSMINUTE 45 displays as
                            // "45mins".
                            txt_ProcessMinute.Text = Convert.ToInt32(dsDetail.Tables["WORKPROCESSDETAIL"].Rows[intjIndex]["PROCESSMINUTE"]).ToString() + "mins";
                            txt_ProcessTimes.Text = Convert.ToInt32(dsDetail.Tables["WORKPROCESSDETAIL"].Rows[intjIndex]["PROCESSTIMES"]).ToString();

                            // Flag 0 shows the open status and hides the date. Flags -1 and 1 set
                            // wait or finish, and any nonzero flag shows the date. Other values
                            // leave the status text as it was.
                            if (Convert.ToInt32(dsDetail.Tables["WORKPROCESSDETAIL"].Rows[intjIndex]["PROCESSFLAG"]) == 0)
                            {
                                txt_ProcessFlag.Text = strOpen;
                                txt_ProcessFlag.BackColor = Color.GhostWhite;
                                lbl_ProcessDateTime.Visible = false;
                                dat_ProcessDateTime.Visible = false;
                            }
                            else
                            {
                                lbl_ProcessDateTime.Visible = true;
                                dat_ProcessDateTime.Visible = true;
                            }
                            if (Convert.ToInt32(dsDetail.Tables["WORKPROCESSDETAIL"].Rows[intjIndex]["PROCESSFLAG"]) == -1)
                            {
                                txt_ProcessFlag.Text = strWait;
                                txt_ProcessFlag.BackColor = Color.RoyalBlue;
                            }
                            if (Convert.ToInt32(dsDetail.Tables["WORKPROCESSDETAIL"].Rows[intjIndex]["PROCESSFLAG"]) == 1)
                            {
                                txt_ProcessFlag.Text = strFinish;
                                txt_ProcessFlag.BackColor = Color.YellowGreen;
                            }

                            // Formatted content is preferred. Bytes longer than one byte are
                            // written to Temp{step}.rtf and loaded, and a load error only shows a
                            // message before loading continues. A null file falls back to the
                            // plain WORKPROCESSCONTENT text. One byte or fewer leaves the editor
                            // untouched.
                            if (dsDetail.Tables["WORKPROCESSDETAIL"].Rows[intjIndex]["WORKPROCESSCONTENTFILE"] != System.DBNull.Value)
                            {
                                if (((byte[])dsDetail.Tables["WORKPROCESSDETAIL"].Rows[intjIndex]["WORKPROCESSCONTENTFILE"]).Length > 1)
                                {
                                    if (File.Exists(Variables.gstrApplictionPath + @"Temp" + intStepIndex.ToString() + ".rtf"))
                                    {
                                        File.Delete(Variables.gstrApplictionPath + @"Temp" + intStepIndex.ToString() + ".rtf");
                                    }
                                    Common.GetFileToByte((byte[])dsDetail.Tables["WORKPROCESSDETAIL"].Rows[intjIndex]["WORKPROCESSCONTENTFILE"], Variables.gstrApplictionPath + "Temp" + intStepIndex.ToString() + ".rtf");

                                    try
                                    {
                                        txt_WorkProcessContent.LoadFile(Variables.gstrApplictionPath + "Temp" + intStepIndex.ToString() + ".rtf");
                                    }
                                    catch (Exception exc1)
                                    {
                                        MessageBox.Show(exc1.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                            }
                            else
                            {
                                txt_WorkProcessContent.Text = dsDetail.Tables["WORKPROCESSDETAIL"].Rows[intjIndex]["WORKPROCESSCONTENT"].ToString();
                            }
                        }
                    }
                }
                else
                {
                    blnCanModify = false;
                }
                // Red labels and white boxes mark an editable step; grey boxes mark a read-only
                // one.
                if (blnCanModify)
                {
                    lbl_DepartmentID.BackColor = Color.Red;
                    lbl_EmployeeID.BackColor = Color.Red;
                    lbl_ProcessDateTime.BackColor = Color.Red;
                    txt_DepartmentID.BackColor = Color.White;
                    txt_EmployeeID.BackColor = Color.White;
                    txt_ProcessMinute.BackColor = Color.White;
                    txt_ProcessTimes.BackColor = Color.White;
                    txt_WorkProcessContent.BackColor = Color.White;
                }
                else
                {
                    txt_DepartmentID.BackColor = SystemColors.Control;
                    txt_EmployeeID.BackColor = SystemColors.Control;
                    txt_ProcessMinute.BackColor = SystemColors.Control;
                    txt_ProcessTimes.BackColor = SystemColors.Control;
                    txt_WorkProcessContent.BackColor = SystemColors.Control;
                }

                btn_Finish.Enabled = blnCanModify;
                btn_ReturnForward.Enabled = blnCanModify;
                btn_Wait.Enabled = (blnCanModify && blnAllowWaitFlag);
                btn_Save.Enabled = blnCanModify;
                cmb_BackDepartmentID.Enabled = blnCanModify;

                // Add and Delete are hidden, not just disabled, on a read-only step.
                btn_Add.Visible = blnCanModify;
                btn_Delete.Visible = blnCanModify;

                // Set to enabled here; the attachment count below decides its final state.
                btn_Open.Enabled = true;
                txt_WorkProcessContent.ReadOnly = !blnCanModify;

                // Always usable; only the caption changes between edit and view.
                btn_EditOrder.Enabled = true;

                // Edit caption only when the step is modifiable and either the order or the rate
                // may be edited.
                if ((blnEditOrder | blnEditTransfer) && blnCanModify)
                {
                    btn_EditOrder.Text = "编辑订单";
                }
                else
                {
                    btn_EditOrder.Text = "查看订单";
                }

                // Attachments for this process and step, sorted by file name.
                strSQL.Remove(0, strSQL.Length);
                strSQL.Append(" Select  * ");
                strSQL.Append(" From WORKPROCESSFILES");
                strSQL.Append(" Where WORKPROCESSFILES.WORKPROCESSID= " + DORLAVEX.DAL.DBHelper.FormatString(strWorkProcessID));
                strSQL.Append(" And WORKPROCESSFILES.SEQGUID= " + DORLAVEX.DAL.DBHelper.FormatString(strSeqGuid));
                strSQL.Append(" Order By ");
                strSQL.Append("WORKPROCESSFILES.FILENAME");

                dtDetail = CommonNet.GetTableByConnectRemote(strSQL.ToString());
                Common.SetDataTableNullValue(dtDetail);
                Common.DataTable_ChangeColumn_CanWrite(dtDetail);
                Common.DataGridView_Init(grd_Detail, DataGridViewSelectionMode.CellSelect, false, true);

                grd_Detail.RowHeadersVisible = false;
                grd_Detail.ColumnHeadersHeight = 30;

                dtDetailBS.DataSource = null;
                dtDetailBS.DataSource = dtDetail;
                grd_Detail.DataSource = dtDetailBS;
                // The grid offers no blank new row; rows come only from btn_Add.
                dtDetailBS.AllowNew = false;

                grd_Detail.Columns.Clear();

                grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn
                ("FILENAME", 200, DataGridViewContentAlignment.MiddleLeft, "", true, 160
                , true, System.Drawing.Color.White, false));
                grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn
                    ("LASTWRITEDATETIME", 100, DataGridViewContentAlignment.MiddleLeft, Variables.gstrDateTimeFormat, true, 200
                    , true, System.Drawing.Color.White, false));

                grd_Detail.ShowCellErrors = true;

                Common.DataGridView_ChangeHeaderText(grd_Detail, false);

                // Open is disabled only when the step is read-only and has no attachments.
                if (!blnCanModify && dtDetail.Rows.Count == 0)
                {
                    btn_Open.Enabled = false;
                }
                else
                {
                    btn_Open.Enabled = true;
                }

                // Earlier steps, nearest first; for example, with intStepIndex 3 the rows come
                // back with SORTINDEX 2, 1, 0.
                StringBuilder strSQLRTB = new StringBuilder();
                strSQLRTB.Remove(0, strSQLRTB.Length);
                strSQLRTB.Append(" Select ");
                strSQLRTB.Append("WORKPROCESSDETAIL.SORTINDEX,");
                strSQLRTB.Append("DEPARTMENTMASTER.DEPARTMENTNAME");
                strSQLRTB.Append(" From WORKPROCESSDETAIL");
                strSQLRTB.Append(" Left Join DEPARTMENTMASTER");
                strSQLRTB.Append(" On DEPARTMENTMASTER.DEPARTMENTID=WORKPROCESSDETAIL.DEPARTMENTID");
                strSQLRTB.Append(" Where WORKPROCESSDETAIL.WORKPROCESSID= " + DORLAVEX.DAL.DBHelper.FormatString(strWorkProcessID));
                strSQLRTB.Append(" And WORKPROCESSDETAIL.SORTINDEX < " + intStepIndex.ToString());
                strSQLRTB.Append(" Order By ");
                strSQLRTB.Append("WORKPROCESSDETAIL.SORTINDEX DESC ");

                DataTable dtTempBackDepartmentID = new DataTable();
                dtTempBackDepartmentID = CommonNet.GetTableByConnectRemote(strSQLRTB.ToString());

                Common.FormComboBoxFill(cmb_BackDepartmentID, dtTempBackDepartmentID);

                // With no earlier step, the return button, label and combo are hidden.
                if (dtTempBackDepartmentID.Rows.Count == 0)
                {
                    btn_ReturnForward.Visible = false;
                    lbl_BackDepartmentID.Visible = false;
                    cmb_BackDepartmentID.Visible = false;
                }
                else
                {
                    btn_ReturnForward.Visible = true;
                    lbl_BackDepartmentID.Visible = true;
                    cmb_BackDepartmentID.Visible = true;
                    // Selects the last item, which in query order is the earliest step; with
                    // SORTINDEX rows 2 and 1 that is index 1, the step with SORTINDEX 1.
                    cmb_BackDepartmentID.SelectedIndex = dtTempBackDepartmentID.Rows.Count - 1;
                }
                return true;
            }
            catch (Exception exc)
            {
                // Any load error leaves the step locked. Add and Delete are disabled here rather
                // than hidden.
                blnCanModify = false;
                btn_Finish.Enabled = blnCanModify;
                btn_ReturnForward.Enabled = blnCanModify;
                cmb_BackDepartmentID.Enabled = blnCanModify;
                btn_Wait.Enabled = blnCanModify;
                btn_Save.Enabled = blnCanModify;
                btn_Add.Enabled = blnCanModify;
                btn_Delete.Enabled = blnCanModify;
                btn_Open.Enabled = false;
                txt_WorkProcessContent.ReadOnly = !blnCanModify;

                MessageBox.Show(exc.Message, "Load", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
        }

        /// <summary>
        /// Adds selected files to dtDetail in memory; nothing is stored until a save. Names are
        /// compared without case against the current view. For example, "Report.PDF" is refused
        /// when "report.pdf" is listed, and a second file of the same name in one selection is
        /// refused once the first is added. Rows deleted earlier are not in the view, so their
        /// names can be added again.
        /// </summary>
        private void btn_Add_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Add File(*.*)|*.*";
            dlg.Multiselect = true;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string[] strFiles = dlg.FileNames;
                DataRow drNew;
                int intTempIndex = -1;

                for (int i = 0; i < strFiles.Length; i++)
                {
                    intTempIndex = -1;
                    for (int j = 0; j < dtDetail.DefaultView.Count; j++)
                    {
                        if (dtDetail.DefaultView[j]["FILENAME"].ToString().ToLower() == Common.GetFileName(strFiles[i]).ToLower())
                        {
                            intTempIndex = j;
                            break;
                        }
                    }

                    if (intTempIndex < 0)
                    {
                        drNew = dtDetail.NewRow();

                        // New rows record the current user and department, the file content, name,
                        // size and last-write time.
                        drNew["WORKPROCESSID"] = strWorkProcessID;
                        drNew["SEQGUID"] = strSeqGuid;
                        drNew["DEPARTMENTID"] = Variables.gstrDepartmentID;
                        drNew["EMPLOYEEID"] = Variables.gstrUserID;
                        drNew["FILEBYTES"] = Common.GetFileToByte(strFiles[i]);
                        drNew["FILENAME"] = Common.GetFileName(strFiles[i]);
                        drNew["FILESIZE"] = Common.getFileLength(strFiles[i]).ToString();
                        drNew["LASTWRITEDATETIME"] = Common.getFileLastWriteTime(strFiles[i]);
                        drNew["UPDATEDDATE"] = DateTime.Now;
                        // A file whose bytes came back as DBNull is skipped without any message.
                        if (drNew["FILEBYTES"] != System.DBNull.Value)
                        {
                            dtDetail.Rows.Add(drNew);
                        }
                        
                    }
                    else
                    {
                        MessageBox.Show(strFiles[i] + "\n\r" + Common.TextChange("DoubleFileName", "文件名重复", "文件名重复"), btn_Add.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the selected attachment by reading its bytes from the database, not from dtDetail.
        /// A file added but not yet saved gives an empty result, and then nothing happens.
        /// </summary>
        private void btn_Open_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (grd_Detail.RowCount == 0)
                {
                    return;
                }

                string strFileName = dtDetail.DefaultView[grd_Detail.CurrentCell.RowIndex]["FILENAME"].ToString();
                // Only the name part is kept, so the copy always lands in the export folder.
                string strFilePathName = Variables.gstrExportPath + Path.GetFileName(strFileName);

                StringBuilder strSQL = new StringBuilder();
                strSQL.Remove(0, strSQL.Length);
                strSQL.Append(" Select  * ");
                strSQL.Append(" From WORKPROCESSFILES");
                strSQL.Append(" Where WORKPROCESSFILES.WORKPROCESSID= " + DORLAVEX.DAL.DBHelper.FormatString(strWorkProcessID));
                strSQL.Append(" And WORKPROCESSFILES.SEQGUID= " + DORLAVEX.DAL.DBHelper.FormatString(strSeqGuid));
                strSQL.Append(" And WORKPROCESSFILES.FILENAME= " + DORLAVEX.DAL.DBHelper.FormatString(strFileName));

                DataTable dtTemp = CommonNet.GetTableByConnectRemote(strSQL.ToString());
                if (dtTemp.Rows.Count > 0)
                {
                    if (File.Exists(strFilePathName))
                    {
                        // Any earlier copy is removed first, then the bytes are written, the
                        // stored last-write time is restored, and the file is opened.
                        File.Delete(strFilePathName);
                    }
                    Common.GetFileToByte((byte[])dtTemp.Rows[0]["FILEBYTES"], strFilePathName);
                    Common.SetFileLastWriteTime(strFilePathName, Convert.ToDateTime(dtTemp.Rows[0]["LASTWRITEDATETIME"]));
                    Common.OpenFodlerFileBrowse(strFilePathName);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, btn_Open.Text.Replace("&", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes the selected view row. A row loaded from the database stays in dtDetail marked
        /// as deleted and is sent that way with the next save. A row added since loading is removed
        /// outright.
        /// </summary>
        private void btn_Delete_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (grd_Detail.CurrentRow == null) return;

                if (dtDetail.DefaultView.Count >= 1)
                {
                    dtDetail.DefaultView.Delete(grd_Detail.CurrentRow.Index);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, btn_Delete.Text.Replace("&", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fails the pending action when the plain-text content is empty or only whitespace; it
        /// does nothing if an earlier step already failed.
        /// </summary>
        public void UserDefine_CheckBeforeSaveData()
        {
            if ((txt_WorkProcessContent.RichTextBox.Text.Trim().Length == 0) & blnExcuteSuccess)
            {
                blnExcuteSuccess = false;
                strSystemMessage = Common.TextChange("WorkProcessContent", "WorkProcessContent", "WorkProcessContent") + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
        }

        /// <summary>
        /// Sends the step to the server with the given flag (1 finish, -1 wait, 0 save) and does
        /// nothing if the check failed. The result and its message go to the shared fields.
        /// </summary>
        public void UserDefine_SaveData(int intProcessFlag)
        {
            DORLAVEX.Model.ReturnInfo returnInfo;
            DORLAVEX.IBusiness.IStock clsStock = DORLAVEX.Business.Factory.DataAccess.CreateStock();

            if (blnExcuteSuccess)
            {
                string strFileList = "";
                string strTempFile = "";

                // Builds a semicolon-terminated list of unique names, compared without case. For
                // example, "a.txt", "A.TXT", "b.doc" gives "a.txt;b.doc;". The leading ";" added
                // for the search lets the first entry match too. Deleted rows are not in the view,
                // so they are left out.
                for (int i = 0; i < dtDetail.DefaultView.Count; i++)
                {
                    strTempFile = dtDetail.DefaultView[i]["FILENAME"].ToString();

                    if ((";" + strFileList.ToLower()).IndexOf(";" + strTempFile.ToLower() + ";") < 0)
                    {
                        strFileList = strFileList + strTempFile + ";";
                    }
                }
                
                // The editor is saved to the step's own temp file and read back as bytes, so both
                // the RTF and the plain text are sent.
                if (File.Exists(Variables.gstrApplictionPath + @"Temp" + intStepIndex.ToString() + ".rtf"))
                {
                    File.Delete(Variables.gstrApplictionPath + @"Temp" + intStepIndex.ToString() + ".rtf");
                }
                txt_WorkProcessContent.SaveFile(Variables.gstrApplictionPath + "Temp" + intStepIndex.ToString() + ".rtf");
                byte[] bytefile = Common.GetFileToByte(Variables.gstrApplictionPath + "Temp" + intStepIndex.ToString() + ".rtf");

                //保存数据
                if (Variables.gblnSoftClientFlag)
                {
                    returnInfo = CommonWeb.SaveWorkProcess(strWorkProcessID, strSeqGuid, Variables.gstrUserID, 
                        txt_WorkProcessContent.RichTextBox.Text,
                        bytefile, strFileList, dtDetail, intProcessFlag, datUpdatedDate,
                        Common.FormComboBoxGetValue(IOCmb_EmployeeSalesID), IOtxt_PartnerShortName.Tag.ToString(),IODat_EffectiveDate.Value.Date, Convert.ToInt32(IONum_UrgentFlag.Value));
                }
                else
                {
                    returnInfo = clsStock.SaveWorkProcess(strWorkProcessID, strSeqGuid, Variables.gstrUserID,
                        txt_WorkProcessContent.RichTextBox.Text,
                        bytefile, strFileList, dtDetail, intProcessFlag, datUpdatedDate,
                        Common.FormComboBoxGetValue(IOCmb_EmployeeSalesID), IOtxt_PartnerShortName.Tag.ToString(),IODat_EffectiveDate.Value.Date, Convert.ToInt32(IONum_UrgentFlag.Value));
                }

                // The returned result replaces the success flag, and its message is appended to
                // any earlier one.
                blnExcuteSuccess = returnInfo.RtnExecuteSuccess;
                strSystemMessage = strSystemMessage + returnInfo.RtnLastOperateInfo;
            }
        }

        /// <summary>
        /// Finish path: the host may cancel through ProcessStart, then the content is checked and
        /// saved with flag 1. ProcessFinish is raised only on success; otherwise any collected
        /// message is shown.
        /// </summary>
        private void btn_Finish_Click(object sender, System.EventArgs e)
        {
            strSystemMessage = "";
            blnExcuteSuccess = true;

            bool blnContinue = true;
            ProcessStart(btn_Finish.Name, ref blnContinue);

            if (!blnContinue)
                return;

            UserDefine_CheckBeforeSaveData();

            // Disabled while the save runs and re-enabled afterwards, whatever the result.
            btn_Finish.Enabled = false;
            if (blnExcuteSuccess)
            {
                UserDefine_SaveData(1);
            }
            btn_Finish.Enabled = true;
            if (blnExcuteSuccess)
            {
                ProcessFinish(btn_Finish.Name);
            }
            else
            {
                if (strSystemMessage.Length > 0)
                {
                    MessageBox.Show(strSystemMessage, btn_Finish.Text.Replace("&", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Same path as Finish, but saves with flag -1.
        /// </summary>
        private void btn_Wait_Click(object sender, System.EventArgs e)
        {
            strSystemMessage = "";
            blnExcuteSuccess = true;

            bool blnContinue = true;
            ProcessStart(btn_Wait.Name, ref blnContinue);

            if (!blnContinue)
                return;

            UserDefine_CheckBeforeSaveData();

            btn_Wait.Enabled = false;
            if (blnExcuteSuccess)
            {
                UserDefine_SaveData(-1);
            }
            btn_Wait.Enabled = true;
            if (blnExcuteSuccess)
            {
                ProcessFinish(btn_Wait.Name);
            }
            else
            {
                if (strSystemMessage.Length > 0)
                {
                    MessageBox.Show(strSystemMessage, btn_Wait.Text.Replace("&", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Same path as Finish, but saves with flag 0.
        /// </summary>
        private void btn_Save_Click(object sender, System.EventArgs e)
        {
            strSystemMessage = "";
            blnExcuteSuccess = true;

            bool blnContinue = true;
            ProcessStart(btn_Save.Name, ref blnContinue);

            if (!blnContinue)
                return;

            UserDefine_CheckBeforeSaveData();

            btn_Save.Enabled = false;
            if (blnExcuteSuccess)
            {
                UserDefine_SaveData(0);
            }
            btn_Save.Enabled = true;
            if (blnExcuteSuccess)
            {
                ProcessFinish(btn_Save.Name);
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
        /// Receives the control name of the clicked button, such as "btn_Finish"; setting
        /// blnContinue to false stops the action before any check or save.
        /// </summary>
        public delegate void ProcessStartEventHandler(string strButtonName, ref bool blnContinue);
        public event ProcessStartEventHandler ProcessStart;

        /// <summary>
        /// Raised with the clicked button's control name after a successful save or return.
        /// </summary>
        public delegate void ProcessFinishEventHandler(string strButtonName);
        public event ProcessFinishEventHandler ProcessFinish;

        /// <summary>
        /// Returns the step to the earlier step chosen in the combo. Unlike the other actions it
        /// raises no ProcessStart, skips the content check, does not send the host's IO control
        /// values, and uses a single Temp.rtf rather than the step-indexed file.
        /// </summary>
        private void btn_ReturnForward_Click(object sender, System.EventArgs e)
        {
            strSystemMessage = "";
            blnExcuteSuccess = true;

            // blnExcuteSuccess was just set to true, so only an empty combo text blocks the
            // return; the user is warned and nothing is sent.
            if ((cmb_BackDepartmentID.Text.Trim().Length == 0) & blnExcuteSuccess)
            {
                MessageBox.Show(lbl_BackDepartmentID.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data"), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                string strFileList = "";
                string strTempFile = "";
                DORLAVEX.IBusiness.IStock clsStock = DORLAVEX.Business.Factory.DataAccess.CreateStock();

                // Builds the same unique, semicolon-terminated file list as UserDefine_SaveData.
                for (int i = 0; i < dtDetail.DefaultView.Count; i++)
                {
                    strTempFile = dtDetail.DefaultView[i]["FILENAME"].ToString();

                    if ((";" + strFileList.ToLower()).IndexOf(";" + strTempFile.ToLower() + ";") < 0)
                    {
                        strFileList = strFileList + strTempFile + ";";
                    }
                }
                
                if (File.Exists(Variables.gstrApplictionPath + @"Temp.rtf"))
                {
                    File.Delete(Variables.gstrApplictionPath + @"Temp.rtf");
                }
                txt_WorkProcessContent.SaveFile(Variables.gstrApplictionPath + "Temp.rtf");
                byte[] bytefile = Common.GetFileToByte(Variables.gstrApplictionPath + "Temp.rtf");

                //保存数据
                DORLAVEX.Model.ReturnInfo returnInfo;
                // Same route choice as in UserDefine_SaveData; the combo's value is converted to
                // int and sent as the return target.
                if (Variables.gblnSoftClientFlag)
                {
                    returnInfo = CommonWeb.SaveForwardWorkProcess(strWorkProcessID, strSeqGuid, Convert.ToInt32(Common.FormComboBoxGetValue(cmb_BackDepartmentID))
                        , txt_WorkProcessContent.RichTextBox.Text
                        , bytefile, strFileList, dtDetail, datUpdatedDate);
                }
                else
                {
                    returnInfo = clsStock.SaveForwardWorkProcess(strWorkProcessID, strSeqGuid, Convert.ToInt32(Common.FormComboBoxGetValue(cmb_BackDepartmentID))
                        , txt_WorkProcessContent.RichTextBox.Text
                        , bytefile, strFileList, dtDetail, datUpdatedDate);
                }
                blnExcuteSuccess = returnInfo.RtnExecuteSuccess;
                strSystemMessage = strSystemMessage + returnInfo.RtnLastOperateInfo;

                if (blnExcuteSuccess)
                {
                    ProcessFinish(btn_ReturnForward.Name);
                }
                else
                {
                    if (strSystemMessage.Length > 0)
                    {
                        MessageBox.Show(strSystemMessage, btn_ReturnForward.Text.Replace("&", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the order form modally for this process. Editing is allowed only when the step is
        /// modifiable and its flow step permits it; the hide flags are passed in either case.
        /// </summary>
        private void btn_EditOrder_Click(object sender, System.EventArgs e)
        {
            FrmSaleOrderEdit clsForm = new FrmSaleOrderEdit();
            clsForm.IOEditOrder = (blnEditOrder & blnCanModify);
            clsForm.IOEditTransfer = (blnEditTransfer & blnCanModify);
            clsForm.IOHideAmtFlag = blnHideAmtFlag;
            clsForm.IOHidePaymentFlag = blnHidePaymentFlag;
            clsForm.IOSalesID = strWorkProcessID;
            clsForm.ShowDialog();
        }
    }
}
