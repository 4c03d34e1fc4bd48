/*
 * Runs an employee maintenance screen on top of the BaseList list-and-detail form, through
 * overrides of its UserDefine hooks. UserDefine_LoadFilterAllRecords builds a SELECT from the
 * filter row, fills Lvw_AllRecords and re-shows the focused row. UserDefine_LoadData then reads
 * that row's EMPLOYEEID, or a fresh GUID for a new record, maps the EmployeeMaster entity onto the
 * controls, and LoadTemplate splits the template list into unassigned and assigned lists. Saving
 * and deleting first compare the stored UpdatedDate with the one captured at load time, then write
 * the master row and its EmployeeTemplate rows. Each step runs only while the inherited
 * blnExcuteSuccess is still true and appends to strSystemMessage, so a failure stops the rest of
 * the chain.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace DORLAVEX.BusinessForm
{
    /// <summary>
    /// Besides the controls declared below, it uses inherited members such as pnl_Body,
    /// Lvw_AllRecords, cmb_FieldID, txt_Value, erp_Form and the toolbar buttons.
    /// </summary>
    public class FrmEmployeeForm : DORLAVEX.BusinessForm.BaseList
    {
        #region 首页代码
        private System.Windows.Forms.Label Lbl_EmployeeRemark;
        private System.Windows.Forms.Label Lbl_HomeAddress;
        private System.Windows.Forms.TextBox Txt_HomeAddress;
        private System.Windows.Forms.TextBox Txt_EmployeeRemark;
        private System.Windows.Forms.Label Lbl_Mobile;
        private System.Windows.Forms.TextBox Txt_Mobile;
        private System.Windows.Forms.Label Lbl_EmployeeNo;
        private System.Windows.Forms.TextBox Txt_EmployeeNo;
        private System.Windows.Forms.Label Lbl_PersonID;
        private System.Windows.Forms.TextBox Txt_PersonID;
        private System.Windows.Forms.Label Lbl_EmployeeName;
        private System.Windows.Forms.TextBox Txt_EmployeeName;
        private System.Windows.Forms.DateTimePicker dat_Birthday;
        private System.Windows.Forms.Label Lbl_Birthday;
        internal System.Windows.Forms.Label Lbl_Password;
        private System.Windows.Forms.TextBox Txt_Password;
        private System.Windows.Forms.CheckBox chk_StopFlag;
        private System.Windows.Forms.CheckBox chk_ActiveFlag;
        private System.Windows.Forms.Button btn_CheckLeft;
        private System.Windows.Forms.Button btn_CheckRight;
        /// <summary>
        /// Lists the templates not yet assigned to the employee on screen; each item's Tag carries
        /// the TemplateID.
        /// </summary>
        private System.Windows.Forms.ListView lvw_All;
        /// <summary>
        /// Lists the assigned templates; UserDefine_SaveData writes exactly these items' Tag values
        /// as the employee's EmployeeTemplate rows.
        /// </summary>
        private System.Windows.Forms.ListView lvw_Checked;
        private System.Windows.Forms.CheckBox chk_LoginFlag;
        private System.Windows.Forms.Panel pnl_List;
        private Label lbl_LanguageID;
        private ComboBox cmb_LanguageID;
        private Label lbl_DepartmentName;
        private ComboBox cmb_DepartmentID;
        private CheckBox chk_TechFlag;
        private Button btn_FrmEmployeeTree;

        /// <summary>
        /// 释放正在使用的所有资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true and the container
            // exists; the base class always gets its turn afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEmployeeForm));
            this.Lbl_EmployeeRemark = new System.Windows.Forms.Label();
            this.Lbl_HomeAddress = new System.Windows.Forms.Label();
            this.Txt_HomeAddress = new System.Windows.Forms.TextBox();
            this.Txt_EmployeeRemark = new System.Windows.Forms.TextBox();
            this.Lbl_Mobile = new System.Windows.Forms.Label();
            this.Txt_Mobile = new System.Windows.Forms.TextBox();
            this.Lbl_EmployeeNo = new System.Windows.Forms.Label();
            this.Txt_EmployeeNo = new System.Windows.Forms.TextBox();
            this.Lbl_PersonID = new System.Windows.Forms.Label();
            this.Txt_PersonID = new System.Windows.Forms.TextBox();
            this.Lbl_EmployeeName = new System.Windows.Forms.Label();
            this.Txt_EmployeeName = new System.Windows.Forms.TextBox();
            this.Lbl_Birthday = new System.Windows.Forms.Label();
            this.dat_Birthday = new System.Windows.Forms.DateTimePicker();
            this.Lbl_Password = new System.Windows.Forms.Label();
            this.Txt_Password = new System.Windows.Forms.TextBox();
            this.chk_StopFlag = new System.Windows.Forms.CheckBox();
            this.chk_ActiveFlag = new System.Windows.Forms.CheckBox();
            this.btn_CheckRight = new System.Windows.Forms.Button();
            this.btn_CheckLeft = new System.Windows.Forms.Button();
            this.lvw_All = new System.Windows.Forms.ListView();
            this.lvw_Checked = new System.Windows.Forms.ListView();
            this.chk_LoginFlag = new System.Windows.Forms.CheckBox();
            this.pnl_List = new System.Windows.Forms.Panel();
            this.cmb_LanguageID = new System.Windows.Forms.ComboBox();
            this.lbl_LanguageID = new System.Windows.Forms.Label();
            this.lbl_DepartmentName = new System.Windows.Forms.Label();
            this.cmb_DepartmentID = new System.Windows.Forms.ComboBox();
            this.chk_TechFlag = new System.Windows.Forms.CheckBox();
            this.btn_FrmEmployeeTree = new System.Windows.Forms.Button();
            this.pnl_AllRecords.SuspendLayout();
            this.pnl_Zoom.SuspendLayout();
            this.pnl_Filter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).BeginInit();
            this.pnl_Body.SuspendLayout();
            this.pnl_List.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_AllRecords
            // 
            this.pnl_AllRecords.Size = new System.Drawing.Size(242, 674);
            // 
            // Lvw_AllRecords
            // 
            this.Lvw_AllRecords.Size = new System.Drawing.Size(242, 517);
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
            this.spr_AllRecords.Size = new System.Drawing.Size(4, 674);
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
            this.pnl_Body.Controls.Add(this.btn_FrmEmployeeTree);
            this.pnl_Body.Controls.Add(this.chk_TechFlag);
            this.pnl_Body.Controls.Add(this.lbl_DepartmentName);
            this.pnl_Body.Controls.Add(this.cmb_DepartmentID);
            this.pnl_Body.Controls.Add(this.pnl_List);
            this.pnl_Body.Controls.Add(this.lbl_LanguageID);
            this.pnl_Body.Controls.Add(this.cmb_LanguageID);
            this.pnl_Body.Controls.Add(this.chk_LoginFlag);
            this.pnl_Body.Controls.Add(this.chk_ActiveFlag);
            this.pnl_Body.Controls.Add(this.chk_StopFlag);
            this.pnl_Body.Controls.Add(this.Lbl_Password);
            this.pnl_Body.Controls.Add(this.Txt_Password);
            this.pnl_Body.Controls.Add(this.dat_Birthday);
            this.pnl_Body.Controls.Add(this.Lbl_Birthday);
            this.pnl_Body.Controls.Add(this.Lbl_EmployeeRemark);
            this.pnl_Body.Controls.Add(this.Lbl_HomeAddress);
            this.pnl_Body.Controls.Add(this.Txt_HomeAddress);
            this.pnl_Body.Controls.Add(this.Txt_EmployeeRemark);
            this.pnl_Body.Controls.Add(this.Lbl_Mobile);
            this.pnl_Body.Controls.Add(this.Txt_Mobile);
            this.pnl_Body.Controls.Add(this.Lbl_EmployeeNo);
            this.pnl_Body.Controls.Add(this.Txt_EmployeeNo);
            this.pnl_Body.Controls.Add(this.Lbl_PersonID);
            this.pnl_Body.Controls.Add(this.Txt_PersonID);
            this.pnl_Body.Controls.Add(this.Lbl_EmployeeName);
            this.pnl_Body.Controls.Add(this.Txt_EmployeeName);
            this.pnl_Body.Size = new System.Drawing.Size(572, 569);
            this.pnl_Body.TabIndex = 1;
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Size = new System.Drawing.Size(572, 38);
            this.lbl_FormName.Text = "员工管理";
            // 
            // Lbl_EmployeeRemark
            // 
            this.Lbl_EmployeeRemark.AutoSize = true;
            this.Lbl_EmployeeRemark.Location = new System.Drawing.Point(13, 237);
            this.Lbl_EmployeeRemark.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_EmployeeRemark.Name = "Lbl_EmployeeRemark";
            this.Lbl_EmployeeRemark.Size = new System.Drawing.Size(29, 12);
            this.Lbl_EmployeeRemark.TabIndex = 23;
            this.Lbl_EmployeeRemark.Tag = "n";
            this.Lbl_EmployeeRemark.Text = "备注";
            this.Lbl_EmployeeRemark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_HomeAddress
            // 
            this.Lbl_HomeAddress.AutoSize = true;
            this.Lbl_HomeAddress.Location = new System.Drawing.Point(13, 100);
            this.Lbl_HomeAddress.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_HomeAddress.Name = "Lbl_HomeAddress";
            this.Lbl_HomeAddress.Size = new System.Drawing.Size(65, 12);
            this.Lbl_HomeAddress.TabIndex = 18;
            this.Lbl_HomeAddress.Tag = "n";
            this.Lbl_HomeAddress.Text = "身份证地址";
            this.Lbl_HomeAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Txt_HomeAddress
            // 
            this.Txt_HomeAddress.Location = new System.Drawing.Point(88, 99);
            this.Txt_HomeAddress.Margin = new System.Windows.Forms.Padding(0);
            this.Txt_HomeAddress.MaxLength = 100;
            this.Txt_HomeAddress.Name = "Txt_HomeAddress";
            this.Txt_HomeAddress.Size = new System.Drawing.Size(417, 21);
            this.Txt_HomeAddress.TabIndex = 3;
            this.Txt_HomeAddress.Tag = "n";
            this.Txt_HomeAddress.Text = "x";
            // 
            // Txt_EmployeeRemark
            // 
            this.Txt_EmployeeRemark.Location = new System.Drawing.Point(88, 236);
            this.Txt_EmployeeRemark.MaxLength = 100;
            this.Txt_EmployeeRemark.Multiline = true;
            this.Txt_EmployeeRemark.Name = "Txt_EmployeeRemark";
            this.Txt_EmployeeRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Txt_EmployeeRemark.Size = new System.Drawing.Size(417, 42);
            this.Txt_EmployeeRemark.TabIndex = 10;
            this.Txt_EmployeeRemark.Tag = "n";
            this.Txt_EmployeeRemark.Text = "x";
            // 
            // Lbl_Mobile
            // 
            this.Lbl_Mobile.AutoSize = true;
            this.Lbl_Mobile.Location = new System.Drawing.Point(13, 152);
            this.Lbl_Mobile.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_Mobile.Name = "Lbl_Mobile";
            this.Lbl_Mobile.Size = new System.Drawing.Size(29, 12);
            this.Lbl_Mobile.TabIndex = 20;
            this.Lbl_Mobile.Tag = "n";
            this.Lbl_Mobile.Text = "手机";
            this.Lbl_Mobile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Txt_Mobile
            // 
            this.Txt_Mobile.Location = new System.Drawing.Point(88, 151);
            this.Txt_Mobile.Margin = new System.Windows.Forms.Padding(0);
            this.Txt_Mobile.MaxLength = 50;
            this.Txt_Mobile.Name = "Txt_Mobile";
            this.Txt_Mobile.Size = new System.Drawing.Size(150, 21);
            this.Txt_Mobile.TabIndex = 5;
            this.Txt_Mobile.Tag = "n";
            this.Txt_Mobile.Text = "x";
            // 
            // Lbl_EmployeeNo
            // 
            this.Lbl_EmployeeNo.AutoSize = true;
            this.Lbl_EmployeeNo.Location = new System.Drawing.Point(13, 22);
            this.Lbl_EmployeeNo.Name = "Lbl_EmployeeNo";
            this.Lbl_EmployeeNo.Size = new System.Drawing.Size(53, 12);
            this.Lbl_EmployeeNo.TabIndex = 15;
            this.Lbl_EmployeeNo.Tag = "k";
            this.Lbl_EmployeeNo.Text = "员工编号";
            this.Lbl_EmployeeNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Txt_EmployeeNo
            // 
            this.Txt_EmployeeNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Txt_EmployeeNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Txt_EmployeeNo.Location = new System.Drawing.Point(88, 21);
            this.Txt_EmployeeNo.Margin = new System.Windows.Forms.Padding(0);
            this.Txt_EmployeeNo.MaxLength = 30;
            this.Txt_EmployeeNo.Name = "Txt_EmployeeNo";
            this.Txt_EmployeeNo.Size = new System.Drawing.Size(150, 21);
            this.Txt_EmployeeNo.TabIndex = 0;
            this.Txt_EmployeeNo.Tag = "n";
            this.Txt_EmployeeNo.Text = "X";
            // 
            // Lbl_PersonID
            // 
            this.Lbl_PersonID.AutoSize = true;
            this.Lbl_PersonID.Location = new System.Drawing.Point(13, 74);
            this.Lbl_PersonID.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_PersonID.Name = "Lbl_PersonID";
            this.Lbl_PersonID.Size = new System.Drawing.Size(53, 12);
            this.Lbl_PersonID.TabIndex = 17;
            this.Lbl_PersonID.Tag = "n";
            this.Lbl_PersonID.Text = "身份证号";
            this.Lbl_PersonID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Txt_PersonID
            // 
            this.Txt_PersonID.Location = new System.Drawing.Point(88, 73);
            this.Txt_PersonID.Margin = new System.Windows.Forms.Padding(0);
            this.Txt_PersonID.MaxLength = 50;
            this.Txt_PersonID.Name = "Txt_PersonID";
            this.Txt_PersonID.Size = new System.Drawing.Size(150, 21);
            this.Txt_PersonID.TabIndex = 2;
            this.Txt_PersonID.Tag = "n";
            this.Txt_PersonID.Text = "x";
            // 
            // Lbl_EmployeeName
            // 
            this.Lbl_EmployeeName.AutoSize = true;
            this.Lbl_EmployeeName.Location = new System.Drawing.Point(13, 48);
            this.Lbl_EmployeeName.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_EmployeeName.Name = "Lbl_EmployeeName";
            this.Lbl_EmployeeName.Size = new System.Drawing.Size(53, 12);
            this.Lbl_EmployeeName.TabIndex = 16;
            this.Lbl_EmployeeName.Tag = "n";
            this.Lbl_EmployeeName.Text = "员工名称";
            this.Lbl_EmployeeName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Txt_EmployeeName
            // 
            this.Txt_EmployeeName.Location = new System.Drawing.Point(88, 47);
            this.Txt_EmployeeName.Margin = new System.Windows.Forms.Padding(0);
            this.Txt_EmployeeName.MaxLength = 50;
            this.Txt_EmployeeName.Name = "Txt_EmployeeName";
            this.Txt_EmployeeName.Size = new System.Drawing.Size(150, 21);
            this.Txt_EmployeeName.TabIndex = 1;
            this.Txt_EmployeeName.Tag = "n";
            this.Txt_EmployeeName.Text = "x";
            // 
            // Lbl_Birthday
            // 
            this.Lbl_Birthday.AutoSize = true;
            this.Lbl_Birthday.Location = new System.Drawing.Point(13, 126);
            this.Lbl_Birthday.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_Birthday.Name = "Lbl_Birthday";
            this.Lbl_Birthday.Size = new System.Drawing.Size(29, 12);
            this.Lbl_Birthday.TabIndex = 19;
            this.Lbl_Birthday.Tag = "n";
            this.Lbl_Birthday.Text = "生日";
            this.Lbl_Birthday.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dat_Birthday
            // 
            this.dat_Birthday.Location = new System.Drawing.Point(88, 125);
            this.dat_Birthday.Name = "dat_Birthday";
            this.dat_Birthday.ShowCheckBox = true;
            this.dat_Birthday.Size = new System.Drawing.Size(150, 21);
            this.dat_Birthday.TabIndex = 4;
            this.dat_Birthday.Tag = "n";
            // 
            // Lbl_Password
            // 
            this.Lbl_Password.AutoSize = true;
            this.Lbl_Password.Location = new System.Drawing.Point(13, 178);
            this.Lbl_Password.Name = "Lbl_Password";
            this.Lbl_Password.Size = new System.Drawing.Size(29, 12);
            this.Lbl_Password.TabIndex = 22;
            this.Lbl_Password.Tag = "n";
            this.Lbl_Password.Text = "密码";
            this.Lbl_Password.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Txt_Password
            // 
            this.Txt_Password.Location = new System.Drawing.Point(89, 177);
            this.Txt_Password.MaxLength = 50;
            this.Txt_Password.Name = "Txt_Password";
            this.Txt_Password.PasswordChar = '*';
            this.Txt_Password.Size = new System.Drawing.Size(149, 21);
            this.Txt_Password.TabIndex = 7;
            this.Txt_Password.Tag = "n";
            // 
            // chk_StopFlag
            // 
            this.chk_StopFlag.AutoSize = true;
            this.chk_StopFlag.Location = new System.Drawing.Point(426, 174);
            this.chk_StopFlag.Name = "chk_StopFlag";
            this.chk_StopFlag.Size = new System.Drawing.Size(48, 16);
            this.chk_StopFlag.TabIndex = 8;
            this.chk_StopFlag.Tag = "n";
            this.chk_StopFlag.Text = "停用";
            this.chk_StopFlag.UseVisualStyleBackColor = true;
            // 
            // chk_ActiveFlag
            // 
            this.chk_ActiveFlag.AutoSize = true;
            this.chk_ActiveFlag.Location = new System.Drawing.Point(258, 26);
            this.chk_ActiveFlag.Name = "chk_ActiveFlag";
            this.chk_ActiveFlag.Size = new System.Drawing.Size(60, 16);
            this.chk_ActiveFlag.TabIndex = 9;
            this.chk_ActiveFlag.Tag = "k";
            this.chk_ActiveFlag.Text = "已激活";
            this.chk_ActiveFlag.UseVisualStyleBackColor = true;
            // 
            // btn_CheckRight
            // 
            this.btn_CheckRight.Location = new System.Drawing.Point(189, 69);
            this.btn_CheckRight.Name = "btn_CheckRight";
            this.btn_CheckRight.Size = new System.Drawing.Size(75, 36);
            this.btn_CheckRight.TabIndex = 13;
            this.btn_CheckRight.Text = "-->>";
            this.btn_CheckRight.UseVisualStyleBackColor = true;
            this.btn_CheckRight.Click += new System.EventHandler(this.btn_CheckRight_Click);
            // 
            // btn_CheckLeft
            // 
            this.btn_CheckLeft.Location = new System.Drawing.Point(189, 142);
            this.btn_CheckLeft.Name = "btn_CheckLeft";
            this.btn_CheckLeft.Size = new System.Drawing.Size(75, 36);
            this.btn_CheckLeft.TabIndex = 14;
            this.btn_CheckLeft.Text = "<<--";
            this.btn_CheckLeft.UseVisualStyleBackColor = true;
            this.btn_CheckLeft.Click += new System.EventHandler(this.btn_CheckLeft_Click);
            // 
            // lvw_All
            // 
            this.lvw_All.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvw_All.LargeImageList = this.ImageList2;
            this.lvw_All.Location = new System.Drawing.Point(21, 9);
            this.lvw_All.Name = "lvw_All";
            this.lvw_All.Size = new System.Drawing.Size(149, 231);
            this.lvw_All.SmallImageList = this.ImageList2;
            this.lvw_All.TabIndex = 11;
            this.lvw_All.UseCompatibleStateImageBehavior = false;
            // 
            // lvw_Checked
            // 
            this.lvw_Checked.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvw_Checked.LargeImageList = this.ImageList2;
            this.lvw_Checked.Location = new System.Drawing.Point(279, 9);
            this.lvw_Checked.Name = "lvw_Checked";
            this.lvw_Checked.Size = new System.Drawing.Size(149, 231);
            this.lvw_Checked.StateImageList = this.ImageList2;
            this.lvw_Checked.TabIndex = 12;
            this.lvw_Checked.UseCompatibleStateImageBehavior = false;
            // 
            // chk_LoginFlag
            // 
            this.chk_LoginFlag.AutoSize = true;
            this.chk_LoginFlag.Location = new System.Drawing.Point(305, 174);
            this.chk_LoginFlag.Name = "chk_LoginFlag";
            this.chk_LoginFlag.Size = new System.Drawing.Size(72, 16);
            this.chk_LoginFlag.TabIndex = 26;
            this.chk_LoginFlag.Tag = "n";
            this.chk_LoginFlag.Text = "登入系统";
            this.chk_LoginFlag.UseVisualStyleBackColor = true;
            // 
            // pnl_List
            // 
            this.pnl_List.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_List.Controls.Add(this.lvw_Checked);
            this.pnl_List.Controls.Add(this.lvw_All);
            this.pnl_List.Controls.Add(this.btn_CheckLeft);
            this.pnl_List.Controls.Add(this.btn_CheckRight);
            this.pnl_List.Location = new System.Drawing.Point(15, 298);
            this.pnl_List.Name = "pnl_List";
            this.pnl_List.Size = new System.Drawing.Size(517, 250);
            this.pnl_List.TabIndex = 27;
            // 
            // cmb_LanguageID
            // 
            this.cmb_LanguageID.FormattingEnabled = true;
            this.cmb_LanguageID.Location = new System.Drawing.Point(371, 128);
            this.cmb_LanguageID.Name = "cmb_LanguageID";
            this.cmb_LanguageID.Size = new System.Drawing.Size(134, 20);
            this.cmb_LanguageID.TabIndex = 28;
            this.cmb_LanguageID.Tag = "n";
            // 
            // lbl_LanguageID
            // 
            this.lbl_LanguageID.AutoSize = true;
            this.lbl_LanguageID.Location = new System.Drawing.Point(303, 134);
            this.lbl_LanguageID.Name = "lbl_LanguageID";
            this.lbl_LanguageID.Size = new System.Drawing.Size(53, 12);
            this.lbl_LanguageID.TabIndex = 29;
            this.lbl_LanguageID.Text = "系统语言";
            // 
            // lbl_DepartmentName
            // 
            this.lbl_DepartmentName.AutoSize = true;
            this.lbl_DepartmentName.Location = new System.Drawing.Point(13, 212);
            this.lbl_DepartmentName.Name = "lbl_DepartmentName";
            this.lbl_DepartmentName.Size = new System.Drawing.Size(29, 12);
            this.lbl_DepartmentName.TabIndex = 31;
            this.lbl_DepartmentName.Text = "部门";
            // 
            // cmb_DepartmentID
            // 
            this.cmb_DepartmentID.FormattingEnabled = true;
            this.cmb_DepartmentID.Location = new System.Drawing.Point(89, 204);
            this.cmb_DepartmentID.Name = "cmb_DepartmentID";
            this.cmb_DepartmentID.Size = new System.Drawing.Size(149, 20);
            this.cmb_DepartmentID.TabIndex = 30;
            this.cmb_DepartmentID.Tag = "n";
            // 
            // chk_TechFlag
            // 
            this.chk_TechFlag.AutoSize = true;
            this.chk_TechFlag.Location = new System.Drawing.Point(426, 200);
            this.chk_TechFlag.Name = "chk_TechFlag";
            this.chk_TechFlag.Size = new System.Drawing.Size(60, 16);
            this.chk_TechFlag.TabIndex = 33;
            this.chk_TechFlag.Tag = "n";
            this.chk_TechFlag.Text = "技术员";
            this.chk_TechFlag.UseVisualStyleBackColor = true;
            // 
            // btn_FrmEmployeeTree
            // 
            this.btn_FrmEmployeeTree.Location = new System.Drawing.Point(384, 11);
            this.btn_FrmEmployeeTree.Name = "btn_FrmEmployeeTree";
            this.btn_FrmEmployeeTree.Size = new System.Drawing.Size(120, 48);
            this.btn_FrmEmployeeTree.TabIndex = 34;
            this.btn_FrmEmployeeTree.Text = "设定业务员级别";
            this.btn_FrmEmployeeTree.UseVisualStyleBackColor = true;
            this.btn_FrmEmployeeTree.Click += new System.EventHandler(this.btn_FrmEmployeeTree_Click);
            // 
            // FrmEmployeeForm
            // 
            this.ClientSize = new System.Drawing.Size(818, 674);
            this.Name = "FrmEmployeeForm";
            this.Text = "员工管理";
            this.pnl_AllRecords.ResumeLayout(false);
            this.pnl_Zoom.ResumeLayout(false);
            this.pnl_Filter.ResumeLayout(false);
            this.pnl_Filter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).EndInit();
            this.pnl_Body.ResumeLayout(false);
            this.pnl_Body.PerformLayout();
            this.pnl_List.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 私有变量

        /// <summary>
        /// Key of the record on screen, taken from the focused list row or a new GUID in
        /// UserDefine_LoadData; save, delete and the template queries all use it.
        /// </summary>
        private string strEmployeeID = "";
        /// <summary>
        /// Result of the last filter query; a copy of it is handed to the list view, so this table
        /// stays unchanged by the list.
        /// </summary>
        private DataTable dtFilterAllRecords = new DataTable();
        /// <summary>
        /// Entity loaded in UserDefine_LoadData; UserDefine_SaveData overwrites its fields from the
        /// controls and saves this same object, keeping the row status View gave it.
        /// </summary>
        private DORLAVEX.Model.EmployeeMaster objEmployeeMaster = new DORLAVEX.Model.EmployeeMaster();

        #endregion

        #region 窗体事件
        public FrmEmployeeForm()
        {
            InitializeComponent();
        }

        #endregion

        #region 重载函数

        //窗体调整
        public override void UserDefine_RefreshScreen()
        {
            //窗体位置
            this.Location = new System.Drawing.Point(0, 0);
            // This runs before lbl_FormName copies this.Text, so the heading shows whatever form
            // text this call leaves behind.
            Common.FormControlSetText(this);
            lbl_FormName.Text = this.Text;
            //日期 格式
            dat_Birthday.Format = DateTimePickerFormat.Custom;
            // The picker uses the global date format and starts at today's date;
            // UserDefine_LoadData sets the real value later.
            dat_Birthday.CustomFormat = Variables.gstrDateFormat;
            dat_Birthday.Value = System.DateTime.Now.Date;
            //设置最大输入长度
            Common.FormControlSetLength(this, "", " EmployeeID,EmployeeNo,EmployeeName,Mobile,PersonID,HomeAddress,Birthday,LanguageID,Password,SalesFlag,TechFlag,DepartmentID,EmployeeRemark,LoginFlag,StopFlag,ActiveFlag,UpdatedBy,UpdatedDate ", " 50,50,50,50,50,150,-1,50,50,-1,-1,50,150,-1,-1,-1,50,-1 ");
            // The preview button is hidden both here and in the permission check, so re-running
            // the permission check cannot show it again.
            btn_Preview.Visible = false;

        }

        /// <summary>
        /// In new-record state Edit and Delete are always disabled; otherwise each button follows
        /// its own right, looked up by this.Name.
        /// </summary>
        public override void UserDefine_CheckUserPerimission()
        {
            //用户权限检查
            if (blnNewRecordFlag)
            {
                //新建时
                btn_New.Enabled = Common.GetPermission(this.Name, "Right201Add");
                btn_Edit.Enabled = false;
                btn_Delete.Enabled = false;
            }
            else
            {
                btn_New.Enabled = Common.GetPermission(this.Name, "Right201Add");
                btn_Edit.Enabled = Common.GetPermission(this.Name, "Right301Modify");
                btn_Delete.Enabled = Common.GetPermission(this.Name, "Right401Delete");
            }
            btn_Preview.Visible = false;
        }

        public override void UserDefine_EnableOtherObject(Const.OperateStatus enuOperate)
        {
            // The template move buttons mirror btn_Save, so this hook relies on btn_Save already
            // having its state for the current operation.
            btn_CheckLeft.Enabled = btn_Save.Enabled;
            btn_CheckRight.Enabled = btn_Save.Enabled;
            // Only when the current user id equals the admin id does the level button follow Edit;
            // for every other user it stays disabled.
            if (Variables.gstrUserID == Variables.gstrAdmin)
            {
                btn_FrmEmployeeTree.Enabled = btn_Edit.Enabled;
            }
            else
            {
                btn_FrmEmployeeTree.Enabled = false;
            }
        }

        /// <summary>
        /// An activated employee cannot be deleted. The active checkbox is always disabled, so this
        /// screen only shows it, and UserDefine_SaveData never writes it back.
        /// </summary>
        public override void UserDefine_LoadDataEnd()
        {
            //Activate后就不能删除
            if (chk_ActiveFlag.Checked)
            {
                btn_Delete.Enabled = false;
            }
            chk_ActiveFlag.Enabled = false;
        }

        public override void UserDefine_LoadComboBox()
        {
            //Cbo_Field
            DataTable dtblField = new DataTable();
            // The filter field combo offers only these five EMPLOYEEMASTER columns.
            dtblField = Common.GetTableFieldList("EMPLOYEEMASTER", "EMPLOYEENO,EMPLOYEENAME,HOMEADDRESS,MOBILE,PERSONID");
            Common.FormComboBoxFill(cmb_FieldID, dtblField);

            //部门名称
            DORLAVEX.IBusiness.IDepartmentMaster iMaster = Business.Factory.DataAccess.CreateDepartmentMaster();
            DataTable objTable = iMaster.GetDataTableByWhere("DEPARTMENTID,DEPARTMENTNAME", "", "DEPARTMENTNAME");
            // The blank row lets the department be left empty; it is added before the copy is
            // bound.
            Common.DataTableInsertBlankRow(objTable);
            Common.FormComboBoxFill(cmb_DepartmentID, objTable.Copy());
            Common.FormComboBoxFill(cmb_LanguageID, Common.FormComboBoxLanguageID());
        }

        /// <summary>
        /// Builds the list query from the filter row, reloads Lvw_AllRecords at the previously
        /// focused index, renames the headers, then calls Lvw_AllRecords_Click(null, null) so the
        /// detail panel follows the new focus.
        /// </summary>
        public override void UserDefine_LoadFilterAllRecords()
        {
            //装入FilterAllRecords

            //在SQL句加WHERE
            StringBuilder strSql = new StringBuilder();
            string strFilter = "";

            string strMessage = null;
            // The data source type of the chosen field drives both the input check and how
            // GetFilterWhere formats the value.
            string strDataSourceType = Common.GetComboBoxDataSourceType((DataTable)cmb_FieldID.DataSource, cmb_FieldID.SelectedValue.ToString());
            strMessage = Common.GetInputValue(this.txt_Value.Text, strDataSourceType,
                                               cmb_Operation.SelectedValue.ToString(), false);
            // On invalid input the error icon appears on txt_Value and strFilter stays empty, so
            // the query lists all employees unfiltered.
            if (strMessage.Length > 0)
            {
                erp_Form.SetError(txt_Value, strMessage);
            }
            else
            {
                erp_Form.SetError(txt_Value, "");
                // The column is qualified with the EMPLOYEEMASTER table name.
                strFilter = Common.GetFilterWhere("EMPLOYEEMASTER." + cmb_FieldID.SelectedValue.ToString(), strDataSourceType,
                                                   cmb_Operation.SelectedValue.ToString(), txt_Value.Text.Trim());

                if (strFilter.Length > 0)
                {
                    // The first three characters of the trimmed fragment are cut off before "
                    // Where " is prefixed, so the fragment must begin with a three-character
                    // leading connector.
                    strFilter = " Where " + strFilter.Trim().Substring(3);
                }
            }

            //基本SQL
            strSql.Append(" Select ");
            // EMPLOYEEID must stay first, because UserDefine_LoadData reads the key from
            // SubItems[0]. The header renaming below also depends on this column order.
            strSql.Append("EMPLOYEEMASTER.EMPLOYEEID,");
            strSql.Append("EMPLOYEEMASTER.EMPLOYEENO,");
            strSql.Append("EMPLOYEEMASTER.EMPLOYEENAME,");
            strSql.Append("EMPLOYEEMASTER.LANGUAGEID,");
            strSql.Append("EMPLOYEEMASTER.MOBILE,");
            strSql.Append("EMPLOYEEMASTER.HOMEADDRESS,");
            strSql.Append("EMPLOYEEMASTER.PERSONID,");
            strSql.Append("EMPLOYEEMASTER.BIRTHDAY,");
            strSql.Append("EMPLOYEEMASTER.LOGINFLAG,");
            strSql.Append("EMPLOYEEMASTER.STOPFLAG,");
            strSql.Append("EMPLOYEEMASTER.ACTIVEFLAG");
            strSql.Append(" From EMPLOYEEMASTER");
            strSql.Append(strFilter);
            strSql.Append(" Order By EMPLOYEEMASTER.EMPLOYEENO");

            DORLAVEX.IBusiness.ICommon iCommon = Business.Factory.DataAccess.CreateCommon();
            dtFilterAllRecords = iCommon.GetTableByConnectString(strSql.ToString(), false);

            int intLastRecord = 0;
            // The focused index is remembered so the reload reselects the same position; with no
            // focus it falls back to row 0.
            if (Lvw_AllRecords.Items.Count > 0 && Lvw_AllRecords.FocusedItem != null)
            {
                intLastRecord = Lvw_AllRecords.FocusedItem.Index;
            }
            Common.LoadListView(Lvw_AllRecords, dtFilterAllRecords.Copy(), intLastRecord, false, "EMPLOYEEID");

            // Headers are renamed by position from the screen captions, so adding or moving a
            // selected column needs a matching change here.
            Lvw_AllRecords.Columns[0].Text = Lbl_EmployeeNo.Text;
            Lvw_AllRecords.Columns[1].Text = Lbl_EmployeeNo.Text;
            Lvw_AllRecords.Columns[2].Text = Lbl_EmployeeName.Text;
            Lvw_AllRecords.Columns[3].Text = lbl_LanguageID.Text;
            Lvw_AllRecords.Columns[4].Text = Lbl_Mobile.Text;
            Lvw_AllRecords.Columns[5].Text = Lbl_HomeAddress.Text;
            Lvw_AllRecords.Columns[6].Text = Lbl_PersonID.Text;
            Lvw_AllRecords.Columns[7].Text = Lbl_Birthday.Text;
            Lvw_AllRecords.Columns[8].Text = chk_LoginFlag.Text;
            Lvw_AllRecords.Columns[9].Text = chk_StopFlag.Text;
            Lvw_AllRecords.Columns[10].Text = chk_ActiveFlag.Text;
            //最后显示
            Lvw_AllRecords_Click(null, null);
        }

        /// <summary>
        /// Loads the focused employee, or a new one when blnCreate is true, into the controls. It
        /// then calls LoadTemplate and focuses the employee number box.
        /// </summary>
        public override void UserDefine_LoadData(bool blnCreate)
        {
            //装入数据

            //定位游标
            strEmployeeID = Common.GetGUID();
            // The key is already a fresh GUID at this point, so if blnCreate is set, the list is
            // empty or nothing is focused, View is asked for that unused key.
            if (Lvw_AllRecords.Items.Count > 0 & !blnCreate)
            {
                if (Lvw_AllRecords.FocusedItem != null)
                {
                    strEmployeeID = Lvw_AllRecords.Items[Lvw_AllRecords.FocusedItem.Index].SubItems[0].Text;
                }
            }

            //是否新建 当前纪录 
            blnNewRecordFlag = false;


            DORLAVEX.IBusiness.IEmployeeMaster iMaster = DORLAVEX.Business.Factory.DataAccess.CreateEmployeeMaster();
            objEmployeeMaster = iMaster.View(strEmployeeID);
            // For a new record the defaults are login allowed and simplified Chinese, and
            // blnNewRecordFlag makes the permission check disable Edit and Delete.
            if (objEmployeeMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
            {
                objEmployeeMaster.EmployeeID = strEmployeeID;
                objEmployeeMaster.LoginFlag = true;
                objEmployeeMaster.LanguageID = DORLAVEX.Const.LanguageDBType.SimplifiedChinese;
                blnNewRecordFlag = true;

            }
            // This snapshot is what UserDefine_SaveData and UserDefine_DeleteData compare against
            // to detect changes by another user.
            datUpdatedDate = objEmployeeMaster.UpdatedDate;

            //装入画面
            Txt_EmployeeNo.Text = objEmployeeMaster.EmployeeNo;
            Txt_EmployeeName.Text = objEmployeeMaster.EmployeeName;
            Txt_PersonID.Text = objEmployeeMaster.PersonID;
            Txt_HomeAddress.Text = objEmployeeMaster.HomeAddress;
            Txt_Mobile.Text = objEmployeeMaster.Mobile;
            // The birthday shows unchecked at today's date unless the stored value is later than
            // gdatLowerDate. For example, a stored gdatLowerDate stays unchecked, and saving
            // unchecked writes gdatLowerDate back, so the round trip keeps it.
            dat_Birthday.Value = System.DateTime.Now.Date; ;
            dat_Birthday.Checked = false;
            if (objEmployeeMaster.Birthday > Variables.gdatLowerDate)
            {
                dat_Birthday.Value = objEmployeeMaster.Birthday;
                dat_Birthday.Checked = true;
            }
            Common.FormComboBoxSetValue(cmb_LanguageID, objEmployeeMaster.LanguageID);
            Txt_Password.Text = objEmployeeMaster.Password;
            Common.FormComboBoxSetValue(cmb_DepartmentID, objEmployeeMaster.DepartmentID);
            Txt_EmployeeRemark.Text = objEmployeeMaster.EmployeeRemark;
            chk_ActiveFlag.Checked = objEmployeeMaster.ActiveFlag;
            chk_LoginFlag.Checked = objEmployeeMaster.LoginFlag;
            chk_StopFlag.Checked = objEmployeeMaster.StopFlag;
            chk_TechFlag.Checked = objEmployeeMaster.TechFlag;
            //显示Template
            LoadTemplate();
            Txt_EmployeeNo.Focus();
        }

        /// <summary>
        /// Rebuilds both template lists for strEmployeeID. All templates come sorted by TEMPLATENO
        /// and the employee's assignments by TEMPLATEID. For example, templates A, B, C with B
        /// assigned give A, C on the left and B on the right.
        /// </summary>
        private void LoadTemplate()
        {
            ListViewItem lvwLeftItem;
            int intIndex = -1;
            DORLAVEX.IBusiness.ISysTemplateMaster iSysTemplateMaster = DORLAVEX.Business.Factory.DataAccess.CreateSysTemplateMaster();
            IList<DORLAVEX.Model.SysTemplateMaster> objList = iSysTemplateMaster.GetListByWhere("*", "", "TEMPLATENO");

            DORLAVEX.IBusiness.IEmployeeTemplate iEmployeeTemplate = DORLAVEX.Business.Factory.DataAccess.CreateEmployeeTemplate();
            // The key is passed through DBHelper.FormatString before it goes into the WHERE text.
            IList<DORLAVEX.Model.EmployeeTemplate> objListRight = iEmployeeTemplate.GetListByWhere("*", "EMPLOYEEID=" + DORLAVEX.DAL.DBHelper.FormatString(strEmployeeID), "TEMPLATEID");

            //设置ListView
            lvw_All.Columns.Clear();
            lvw_All.Items.Clear();
            //不能多选
            lvw_All.MultiSelect = false;
            //整行选择
            lvw_All.FullRowSelect = true;
            //点击列头则排序
            lvw_All.HeaderStyle = ColumnHeaderStyle.Clickable;
            lvw_All.HideSelection = false;
            //启用View属性的Details模式
            lvw_All.View = View.Details;
            //启用滚动栏
            lvw_All.Scrollable = true;
            //显示为网格
            lvw_All.GridLines = true;
            // Each list has a single column sized to the list width minus 10, which the loops at
            // the end then resize to the header.
            lvw_All.Columns.Add(Common.TextChange("ChooseAll", "全部", ""), lvw_All.Width - 10);


            lvw_Checked.Columns.Clear();
            lvw_Checked.Items.Clear();
            //不能多选
            lvw_Checked.MultiSelect = false;
            //整行选择
            lvw_Checked.FullRowSelect = true;
            //点击列头则排序
            lvw_Checked.HeaderStyle = ColumnHeaderStyle.Clickable;
            lvw_Checked.HideSelection = false;
            //启用View属性的Details模式
            lvw_Checked.View = View.Details;
            //启用滚动栏
            lvw_Checked.Scrollable = true;
            //显示为网格
            lvw_Checked.GridLines = true;
            lvw_Checked.Columns.Add(Common.TextChange("ChooseChecked", "已选", ""), lvw_Checked.Width - 10);


            // A template goes left only when no assignment has the same TemplateID.
            for (int i = 0; i < objList.Count; i++)
            {
                intIndex = -1;
                for (int j = 0; j < objListRight.Count; j++)
                {
                    if (objList[i].TemplateID == objListRight[j].TemplateID)
                    {
                        intIndex = j;
                        break;
                    }
                }
                if (intIndex == -1)
                {
                    lvwLeftItem = new ListViewItem(objList[i].TemplateName);
                    lvwLeftItem.Tag = objList[i].TemplateID;
                    this.lvw_All.Items.Add(lvwLeftItem);
                }
            }

            // Assigned templates go right in assignment order. An assignment whose TemplateID
            // matches no template keeps intIndex at -1 and is not shown.
            for (int i = 0; i < objListRight.Count; i++)
            {
                intIndex = -1;
                for (int j = 0; j < objList.Count; j++)
                {
                    if (objList[j].TemplateID == objListRight[i].TemplateID)
                    {
                        intIndex = j;
                        break;
                    }
                }
                if (intIndex >= 0)
                {
                    lvwLeftItem = new ListViewItem(objList[intIndex].TemplateName);
                    lvwLeftItem.Tag = objList[intIndex].TemplateID;
                    this.lvw_Checked.Items.Add(lvwLeftItem);
                }

            }
            //自动调整栏宽
            for (int i = 0; i < lvw_All.Columns.Count; i++)
            {
                lvw_All.AutoResizeColumn(i, ColumnHeaderAutoResizeStyle.HeaderSize);
            }
            for (int i = 0; i < lvw_Checked.Columns.Count; i++)
            {
                lvw_Checked.AutoResizeColumn(i, ColumnHeaderAutoResizeStyle.HeaderSize);
            }
        }

        /// <summary>
        /// Checks for a concurrent change, saves the master fields from the controls, then replaces
        /// the employee's template rows with the right-hand list. Each stage runs only while
        /// blnExcuteSuccess is true, and messages are appended.
        /// </summary>
        public override void UserDefine_SaveData()
        {
            //存储数据
            DORLAVEX.Model.ReturnInfo objReturn;

            //判断记录是否被其它用户修改过
            DORLAVEX.IBusiness.IEmployeeMaster iMaster = DORLAVEX.Business.Factory.DataAccess.CreateEmployeeMaster();
            // The record is re-read from storage so its UpdatedDate can be compared with the value
            // captured at load time.
            DORLAVEX.Model.EmployeeMaster objMaster = new DORLAVEX.Model.EmployeeMaster();
            objMaster = iMaster.View(strEmployeeID);
            if (blnExcuteSuccess)
            {
                // Any difference means the record changed since loading; the save stops and this
                // message replaces the earlier ones.
                if (datUpdatedDate != objMaster.UpdatedDate)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
            }

            //备份表头
            if (blnExcuteSuccess)
            {
                objEmployeeMaster.EmployeeNo = Txt_EmployeeNo.Text;
                objEmployeeMaster.EmployeeName = Txt_EmployeeName.Text;
                objEmployeeMaster.PersonID = Txt_PersonID.Text;
                objEmployeeMaster.HomeAddress = Txt_HomeAddress.Text;
                objEmployeeMaster.Mobile = Txt_Mobile.Text;
                // An unchecked picker stores gdatLowerDate, the same value UserDefine_LoadData
                // reads as no birthday.
                if (dat_Birthday.Checked)
                {
                    objEmployeeMaster.Birthday = dat_Birthday.Value.Date;
                }
                else
                {
                    objEmployeeMaster.Birthday = Variables.gdatLowerDate;
                }
                objEmployeeMaster.Password = Txt_Password.Text;
                objEmployeeMaster.LanguageID = Common.FormComboBoxGetValue(cmb_LanguageID);
                objEmployeeMaster.DepartmentID = Common.FormComboBoxGetValue(cmb_DepartmentID);
                objEmployeeMaster.EmployeeRemark = Txt_EmployeeRemark.Text;
                objEmployeeMaster.StopFlag = chk_StopFlag.Checked;
                objEmployeeMaster.LoginFlag = chk_LoginFlag.Checked;
                objEmployeeMaster.TechFlag = chk_TechFlag.Checked;
                // The user and time stamp are set only when View did not report the row as
                // Unchanged.
                if (objEmployeeMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.Unchanged)
                {
                    objEmployeeMaster.UpdatedBy = Variables.gstrUserID;
                    objEmployeeMaster.UpdatedDate = System.DateTime.Now;
                }
                objReturn = iMaster.Save(objEmployeeMaster);
                blnExcuteSuccess = objReturn.RtnExecuteSuccess;
                strSystemMessage += objReturn.RtnLastOperateInfo;
            }

            //备份表身

            //先删除所有明细表纪录，再添加明细表纪录
            if (blnExcuteSuccess)
            {
                // All existing assignment rows for the employee are deleted first, then one row is
                // written for each item in lvw_Checked.
                DORLAVEX.IBusiness.IEmployeeTemplate iEmployeeTemplate = DORLAVEX.Business.Factory.DataAccess.CreateEmployeeTemplate();
                objReturn = iEmployeeTemplate.DeleteByWhere("EMPLOYEEID=" + DORLAVEX.DAL.DBHelper.FormatString(strEmployeeID));
                blnExcuteSuccess = objReturn.RtnExecuteSuccess;
                strSystemMessage += objReturn.RtnLastOperateInfo;
            }

            if (blnExcuteSuccess)
            {
                DORLAVEX.IBusiness.IEmployeeTemplate iEmployeeTemplate = DORLAVEX.Business.Factory.DataAccess.CreateEmployeeTemplate();
                DORLAVEX.Model.EmployeeTemplate objEmployeeTemplate;
                for (int i = 0; i < lvw_Checked.Items.Count; i++)
                {
                    // Each assignment is fetched through View by employee and template, filled in,
                    // and saved only when its status is not Unchanged.
                    objEmployeeTemplate = iEmployeeTemplate.View(strEmployeeID, lvw_Checked.Items[i].Tag.ToString());
                    objEmployeeTemplate.EmployeeID = strEmployeeID;
                    objEmployeeTemplate.TemplateID = lvw_Checked.Items[i].Tag.ToString();
                    if (objEmployeeTemplate.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.Unchanged)
                    {
                        objEmployeeTemplate.UpdatedBy = Variables.gstrUserID;
                        objEmployeeTemplate.UpdatedDate = System.DateTime.Now;
                        objReturn = iEmployeeTemplate.Save(objEmployeeTemplate);
                        blnExcuteSuccess = objReturn.RtnExecuteSuccess;
                        strSystemMessage += objReturn.RtnLastOperateInfo;
                    }
                    // The first failing save ends the loop, leaving later items unwritten.
                    if (!blnExcuteSuccess) //错误则不再执行
                    {
                        break;
                    }
                }
            }

        }

        /// <summary>
        /// Each check runs only while blnExcuteSuccess is true, so only the first failure is
        /// reported; the employee number is checked before the name.
        /// </summary>
        public override void UserDefine_CheckBeforeSaveData()
        {
            //存储之前 检查 

            if (Txt_EmployeeNo.Text.Trim().Length == 0 & blnExcuteSuccess)
            {
                blnExcuteSuccess = false;
                strSystemMessage = Lbl_EmployeeNo.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }

            if (Txt_EmployeeName.Text.Trim().Length == 0 & blnExcuteSuccess)
            {
                blnExcuteSuccess = false;
                strSystemMessage = Lbl_EmployeeName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
        }

        public override bool UserDefine_QuestionBeforeDeleteData()
        {
            // The prompt shows the employee number above the question, and the title uses the
            // delete button's text with its mnemonic ampersand removed.
            if (MessageBox.Show(Txt_EmployeeNo.Text + "\n\r" + Common.TextChange("AreYouSure", "你确认吗?", "Are You Sure?"), btn_Delete.Text.Replace("&", ""),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Uses the same UpdatedDate comparison as saving, then deletes the master record and after
        /// it all of the employee's template rows, each step only after the previous one succeeded.
        /// </summary>
        public override void UserDefine_DeleteData()
        {
            //删除数据
            DORLAVEX.Model.ReturnInfo objReturn;

            //判断记录是否被其它用户修改过
            DORLAVEX.IBusiness.IEmployeeMaster iMaster = DORLAVEX.Business.Factory.DataAccess.CreateEmployeeMaster();
            DORLAVEX.Model.EmployeeMaster objMaster = new DORLAVEX.Model.EmployeeMaster();
            objMaster = iMaster.View(strEmployeeID);
            if (blnExcuteSuccess)
            {
                if (datUpdatedDate != objMaster.UpdatedDate)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
            }

            if (blnExcuteSuccess)
            {
                // The key is set from strEmployeeID so Delete targets the record shown on screen.
                objEmployeeMaster.EmployeeID = this.strEmployeeID;
                objReturn = iMaster.Delete(objEmployeeMaster);
                blnExcuteSuccess = objReturn.RtnExecuteSuccess;
                strSystemMessage += objReturn.RtnLastOperateInfo;
            }
            if (blnExcuteSuccess)
            {
                DORLAVEX.IBusiness.IEmployeeTemplate iEmployeeTemplate = DORLAVEX.Business.Factory.DataAccess.CreateEmployeeTemplate();
                objReturn = iEmployeeTemplate.DeleteByWhere("EMPLOYEEID=" + DORLAVEX.DAL.DBHelper.FormatString(strEmployeeID));
                blnExcuteSuccess = objReturn.RtnExecuteSuccess;
                strSystemMessage += objReturn.RtnLastOperateInfo;
            }
        }

        /// <summary>
        /// Moves the focused unassigned template to the assigned list by copying its text and
        /// TemplateID Tag into a new item and removing the original. Nothing happens when no item
        /// has focus, and storage changes only on save.
        /// </summary>
        private void btn_CheckRight_Click(object sender, EventArgs e)
        {
            if (this.lvw_All.FocusedItem != null)
            {
                ListViewItem lvwLeftItem = new ListViewItem(this.lvw_All.FocusedItem.SubItems[0].Text);
                lvwLeftItem.Tag = this.lvw_All.FocusedItem.Tag;
                this.lvw_Checked.Items.Add(lvwLeftItem);
                this.lvw_All.Items.Remove(this.lvw_All.FocusedItem);
            }
        }

        /// <summary>
        /// Mirror of btn_CheckRight_Click, moving the focused assigned template back to the
        /// unassigned list.
        /// </summary>
        private void btn_CheckLeft_Click(object sender, EventArgs e)
        {
            if (this.lvw_Checked.FocusedItem != null)
            {
                ListViewItem lvwLeftItem = new ListViewItem(this.lvw_Checked.FocusedItem.SubItems[0].Text);
                lvwLeftItem.Tag = this.lvw_Checked.FocusedItem.Tag;
                this.lvw_All.Items.Add(lvwLeftItem);
                this.lvw_Checked.Items.Remove(this.lvw_Checked.FocusedItem);
            }
        }

        /// <summary>
        /// Opens FrmEmployeeTree as a modal dialog without passing it any data from this screen.
        /// </summary>
        private void btn_FrmEmployeeTree_Click(object sender, EventArgs e)
        {
            FrmEmployeeTree objForm = new FrmEmployeeTree();
            objForm.ShowDialog();
        }

        #endregion 
    }
}
