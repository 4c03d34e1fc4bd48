/*
 * Edits one partner record in the PARTNERMASTER table by overriding the UserDefine_* hooks of
 * BaseOrder for screen refresh, combo filling, find, load, save and delete. Every data step
 * branches on Variables.gblnSoftClientFlag: when it is set, the form builds SQL text and runs it
 * through CommonNet; otherwise it goes through the IPartnerMaster object returned by
 * Factory.DataAccess. strPartnerID names the current record and is set by find or load before any
 * save or delete. LoadData records datUpdatedDate and blnNewRecordFlag, and SaveData relies on
 * both: the date is compared with the stored UPDATEDDATE to refuse saves over changes made
 * elsewhere, and the flag picks INSERT or UPDATE. Outcomes are reported back through
 * blnExcuteSuccess and strSystemMessage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DORLAVEX.Model;
using DORLAVEX.DAL;
using DORLAVEX.Business;
using DORLAVEX.IBusiness;
using DORLAVEX.Const;
using DORLAVEX;

namespace DORLAVEX.BusinessForm
{
    public class FrmPartnerForm : BaseOrder
    {

        #region Windows Form Designer generated code

        /// <summary>
        /// InitializeComponent never creates this container, so it stays null and the null check in
        /// Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbl_QQ1;
        private System.Windows.Forms.TextBox txt_QQ1;
        private System.Windows.Forms.Label lbl_Skype1;
        private System.Windows.Forms.TextBox txt_Skype1;
        private System.Windows.Forms.Label lbl_Email1;
        private System.Windows.Forms.TextBox txt_Email1;
        private System.Windows.Forms.CheckBox chk_ActiveFlag;
        private System.Windows.Forms.Label lbl_PartnerRemark;
        private System.Windows.Forms.TextBox txt_PartnerRemark;
        private System.Windows.Forms.Label lbl_Contact1;
        private System.Windows.Forms.TextBox txt_Contact1;
        private System.Windows.Forms.Label lbl_PartnerShortName;
        private System.Windows.Forms.TextBox txt_PartnerShortName;
        private System.Windows.Forms.Label lbl_Telephone1;
        private System.Windows.Forms.TextBox txt_Telephone1;
        private System.Windows.Forms.Label lbl_PartnerName;
        private System.Windows.Forms.TextBox txt_PartnerName;
        /// <summary>
        /// Holds the router and customer checkboxes; both are loaded from and saved as boolean
        /// flags, written as literal 1 or 0 in the soft-client SQL.
        /// </summary>
        private System.Windows.Forms.GroupBox grp_ItemType;
        private System.Windows.Forms.ComboBox cmb_OperatorBy;
        private System.Windows.Forms.Label lbl_OperatorBy;
        private System.Windows.Forms.Label lbl_QQ2;
        private System.Windows.Forms.TextBox txt_QQ2;
        private System.Windows.Forms.Label lbl_Skype2;
        private System.Windows.Forms.TextBox txt_Skype2;
        private System.Windows.Forms.Label lbl_Email2;
        private System.Windows.Forms.TextBox txt_Email2;
        private System.Windows.Forms.Label lbl_Contact2;
        private System.Windows.Forms.TextBox txt_Contact2;
        private System.Windows.Forms.Label lbl_Telephone2;
        private System.Windows.Forms.TextBox txt_Telephone2;
        private System.Windows.Forms.CheckBox chk_CustomerFlag;
        private System.Windows.Forms.CheckBox chk_RouterFlag;
        /// <summary>
        /// The two groups hold parallel contact sets (contact, telephone, email, Skype, QQ).
        /// SaveData's duplicate check compares each email, QQ and telephone value against both
        /// slots, so the two sets are treated as interchangeable.
        /// </summary>
        private System.Windows.Forms.GroupBox grp_Group2;
        private System.Windows.Forms.GroupBox grp_Group1;
        private System.Windows.Forms.Label lbl_Address2;
        private System.Windows.Forms.TextBox txt_Address2;
        private System.Windows.Forms.Label lbl_Address1;
        private System.Windows.Forms.TextBox txt_Address1;
        private System.Windows.Forms.Label lbl_IPAddress;
        private System.Windows.Forms.TextBox txt_IPAddress;
        /// <summary>
        /// Free-text country input; it is resolved into txt_CountryName by the search button or by
        /// pressing Enter, and then cleared.
        /// </summary>
        private System.Windows.Forms.TextBox txt_CountryInput;
        private System.Windows.Forms.Button btn_CountrySearch;
        /// <summary>
        /// Read-only display of the chosen country; SaveData takes CountryID from this box's Tag
        /// rather than from its text, and the designer starts that Tag as an empty string.
        /// </summary>
        private System.Windows.Forms.TextBox txt_CountryName;
        private System.Windows.Forms.Label lbl_CountryID;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is only disposed on an explicit dispose; the base form is disposed in
            // every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPartnerForm));
            this.lbl_QQ1 = new System.Windows.Forms.Label();
            this.txt_QQ1 = new System.Windows.Forms.TextBox();
            this.lbl_Skype1 = new System.Windows.Forms.Label();
            this.txt_Skype1 = new System.Windows.Forms.TextBox();
            this.lbl_Email1 = new System.Windows.Forms.Label();
            this.txt_Email1 = new System.Windows.Forms.TextBox();
            this.chk_ActiveFlag = new System.Windows.Forms.CheckBox();
            this.lbl_PartnerRemark = new System.Windows.Forms.Label();
            this.txt_PartnerRemark = new System.Windows.Forms.TextBox();
            this.lbl_Contact1 = new System.Windows.Forms.Label();
            this.txt_Contact1 = new System.Windows.Forms.TextBox();
            this.lbl_PartnerShortName = new System.Windows.Forms.Label();
            this.txt_PartnerShortName = new System.Windows.Forms.TextBox();
            this.lbl_Telephone1 = new System.Windows.Forms.Label();
            this.txt_Telephone1 = new System.Windows.Forms.TextBox();
            this.lbl_PartnerName = new System.Windows.Forms.Label();
            this.txt_PartnerName = new System.Windows.Forms.TextBox();
            this.grp_ItemType = new System.Windows.Forms.GroupBox();
            this.chk_RouterFlag = new System.Windows.Forms.CheckBox();
            this.chk_CustomerFlag = new System.Windows.Forms.CheckBox();
            this.cmb_OperatorBy = new System.Windows.Forms.ComboBox();
            this.lbl_OperatorBy = new System.Windows.Forms.Label();
            this.lbl_QQ2 = new System.Windows.Forms.Label();
            this.txt_QQ2 = new System.Windows.Forms.TextBox();
            this.lbl_Skype2 = new System.Windows.Forms.Label();
            this.txt_Skype2 = new System.Windows.Forms.TextBox();
            this.lbl_Email2 = new System.Windows.Forms.Label();
            this.txt_Email2 = new System.Windows.Forms.TextBox();
            this.lbl_Contact2 = new System.Windows.Forms.Label();
            this.txt_Contact2 = new System.Windows.Forms.TextBox();
            this.lbl_Telephone2 = new System.Windows.Forms.Label();
            this.txt_Telephone2 = new System.Windows.Forms.TextBox();
            this.grp_Group1 = new System.Windows.Forms.GroupBox();
            this.grp_Group2 = new System.Windows.Forms.GroupBox();
            this.lbl_Address2 = new System.Windows.Forms.Label();
            this.txt_Address2 = new System.Windows.Forms.TextBox();
            this.lbl_Address1 = new System.Windows.Forms.Label();
            this.txt_Address1 = new System.Windows.Forms.TextBox();
            this.lbl_IPAddress = new System.Windows.Forms.Label();
            this.txt_IPAddress = new System.Windows.Forms.TextBox();
            this.txt_CountryInput = new System.Windows.Forms.TextBox();
            this.btn_CountrySearch = new System.Windows.Forms.Button();
            this.txt_CountryName = new System.Windows.Forms.TextBox();
            this.lbl_CountryID = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).BeginInit();
            this.pnl_Body.SuspendLayout();
            this.grp_ItemType.SuspendLayout();
            this.grp_Group1.SuspendLayout();
            this.grp_Group2.SuspendLayout();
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
            this.ImageList1.Images.SetKeyName(18, "SearchButton.ico");
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Size = new System.Drawing.Size(884, 38);
            this.lbl_FormName.Text = "拍挡登记";
            // 
            // pnl_Body
            // 
            this.pnl_Body.Controls.Add(this.txt_CountryInput);
            this.pnl_Body.Controls.Add(this.btn_CountrySearch);
            this.pnl_Body.Controls.Add(this.txt_CountryName);
            this.pnl_Body.Controls.Add(this.lbl_CountryID);
            this.pnl_Body.Controls.Add(this.lbl_IPAddress);
            this.pnl_Body.Controls.Add(this.txt_IPAddress);
            this.pnl_Body.Controls.Add(this.lbl_Address2);
            this.pnl_Body.Controls.Add(this.txt_Address2);
            this.pnl_Body.Controls.Add(this.lbl_Address1);
            this.pnl_Body.Controls.Add(this.txt_Address1);
            this.pnl_Body.Controls.Add(this.grp_Group2);
            this.pnl_Body.Controls.Add(this.grp_Group1);
            this.pnl_Body.Controls.Add(this.cmb_OperatorBy);
            this.pnl_Body.Controls.Add(this.lbl_OperatorBy);
            this.pnl_Body.Controls.Add(this.grp_ItemType);
            this.pnl_Body.Controls.Add(this.chk_ActiveFlag);
            this.pnl_Body.Controls.Add(this.lbl_PartnerRemark);
            this.pnl_Body.Controls.Add(this.txt_PartnerRemark);
            this.pnl_Body.Controls.Add(this.lbl_PartnerShortName);
            this.pnl_Body.Controls.Add(this.txt_PartnerShortName);
            this.pnl_Body.Controls.Add(this.lbl_PartnerName);
            this.pnl_Body.Controls.Add(this.txt_PartnerName);
            this.pnl_Body.Size = new System.Drawing.Size(884, 504);
            this.pnl_Body.Controls.SetChildIndex(this.lbl_FormName, 0);
            this.pnl_Body.Controls.SetChildIndex(this.txt_PartnerName, 0);
            this.pnl_Body.Controls.SetChildIndex(this.lbl_PartnerName, 0);
            this.pnl_Body.Controls.SetChildIndex(this.txt_PartnerShortName, 0);
            this.pnl_Body.Controls.SetChildIndex(this.lbl_PartnerShortName, 0);
            this.pnl_Body.Controls.SetChildIndex(this.txt_PartnerRemark, 0);
            this.pnl_Body.Controls.SetChildIndex(this.lbl_PartnerRemark, 0);
            this.pnl_Body.Controls.SetChildIndex(this.chk_ActiveFlag, 0);
            this.pnl_Body.Controls.SetChildIndex(this.grp_ItemType, 0);
            this.pnl_Body.Controls.SetChildIndex(this.lbl_OperatorBy, 0);
            this.pnl_Body.Controls.SetChildIndex(this.cmb_OperatorBy, 0);
            this.pnl_Body.Controls.SetChildIndex(this.grp_Group1, 0);
            this.pnl_Body.Controls.SetChildIndex(this.grp_Group2, 0);
            this.pnl_Body.Controls.SetChildIndex(this.txt_Address1, 0);
            this.pnl_Body.Controls.SetChildIndex(this.lbl_Address1, 0);
            this.pnl_Body.Controls.SetChildIndex(this.txt_Address2, 0);
            this.pnl_Body.Controls.SetChildIndex(this.lbl_Address2, 0);
            this.pnl_Body.Controls.SetChildIndex(this.txt_IPAddress, 0);
            this.pnl_Body.Controls.SetChildIndex(this.lbl_IPAddress, 0);
            this.pnl_Body.Controls.SetChildIndex(this.lbl_CountryID, 0);
            this.pnl_Body.Controls.SetChildIndex(this.txt_CountryName, 0);
            this.pnl_Body.Controls.SetChildIndex(this.btn_CountrySearch, 0);
            this.pnl_Body.Controls.SetChildIndex(this.txt_CountryInput, 0);
            // 
            // lbl_QQ1
            // 
            this.lbl_QQ1.AutoSize = true;
            this.lbl_QQ1.Location = new System.Drawing.Point(17, 126);
            this.lbl_QQ1.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_QQ1.Name = "lbl_QQ1";
            this.lbl_QQ1.Size = new System.Drawing.Size(23, 12);
            this.lbl_QQ1.TabIndex = 8;
            this.lbl_QQ1.Tag = "n";
            this.lbl_QQ1.Text = "QQ1";
            this.lbl_QQ1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_QQ1
            // 
            this.txt_QQ1.Location = new System.Drawing.Point(111, 125);
            this.txt_QQ1.Margin = new System.Windows.Forms.Padding(0);
            this.txt_QQ1.MaxLength = 100;
            this.txt_QQ1.Name = "txt_QQ1";
            this.txt_QQ1.Size = new System.Drawing.Size(248, 21);
            this.txt_QQ1.TabIndex = 9;
            this.txt_QQ1.Tag = "n";
            this.txt_QQ1.Text = "x";
            // 
            // lbl_Skype1
            // 
            this.lbl_Skype1.AutoSize = true;
            this.lbl_Skype1.Location = new System.Drawing.Point(17, 100);
            this.lbl_Skype1.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Skype1.Name = "lbl_Skype1";
            this.lbl_Skype1.Size = new System.Drawing.Size(41, 12);
            this.lbl_Skype1.TabIndex = 6;
            this.lbl_Skype1.Tag = "n";
            this.lbl_Skype1.Text = "Skype1";
            this.lbl_Skype1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_Skype1
            // 
            this.txt_Skype1.Location = new System.Drawing.Point(111, 99);
            this.txt_Skype1.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Skype1.MaxLength = 100;
            this.txt_Skype1.Name = "txt_Skype1";
            this.txt_Skype1.Size = new System.Drawing.Size(248, 21);
            this.txt_Skype1.TabIndex = 7;
            this.txt_Skype1.Tag = "n";
            this.txt_Skype1.Text = "x";
            // 
            // lbl_Email1
            // 
            this.lbl_Email1.AutoSize = true;
            this.lbl_Email1.Location = new System.Drawing.Point(17, 74);
            this.lbl_Email1.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Email1.Name = "lbl_Email1";
            this.lbl_Email1.Size = new System.Drawing.Size(35, 12);
            this.lbl_Email1.TabIndex = 4;
            this.lbl_Email1.Tag = "n";
            this.lbl_Email1.Text = "邮箱1";
            this.lbl_Email1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_Email1
            // 
            this.txt_Email1.Location = new System.Drawing.Point(111, 73);
            this.txt_Email1.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Email1.MaxLength = 100;
            this.txt_Email1.Name = "txt_Email1";
            this.txt_Email1.Size = new System.Drawing.Size(248, 21);
            this.txt_Email1.TabIndex = 5;
            this.txt_Email1.Tag = "n";
            this.txt_Email1.Text = "x";
            // 
            // chk_ActiveFlag
            // 
            this.chk_ActiveFlag.AutoSize = true;
            this.chk_ActiveFlag.Location = new System.Drawing.Point(684, 55);
            this.chk_ActiveFlag.Name = "chk_ActiveFlag";
            this.chk_ActiveFlag.Size = new System.Drawing.Size(60, 16);
            this.chk_ActiveFlag.TabIndex = 1;
            this.chk_ActiveFlag.Tag = "k";
            this.chk_ActiveFlag.Text = "已激活";
            this.chk_ActiveFlag.UseVisualStyleBackColor = true;
            // 
            // lbl_PartnerRemark
            // 
            this.lbl_PartnerRemark.AutoSize = true;
            this.lbl_PartnerRemark.Location = new System.Drawing.Point(25, 436);
            this.lbl_PartnerRemark.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_PartnerRemark.Name = "lbl_PartnerRemark";
            this.lbl_PartnerRemark.Size = new System.Drawing.Size(53, 12);
            this.lbl_PartnerRemark.TabIndex = 17;
            this.lbl_PartnerRemark.Tag = "n";
            this.lbl_PartnerRemark.Text = "拍挡备注";
            this.lbl_PartnerRemark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_PartnerRemark
            // 
            this.txt_PartnerRemark.Location = new System.Drawing.Point(119, 435);
            this.txt_PartnerRemark.MaxLength = 200;
            this.txt_PartnerRemark.Multiline = true;
            this.txt_PartnerRemark.Name = "txt_PartnerRemark";
            this.txt_PartnerRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_PartnerRemark.Size = new System.Drawing.Size(627, 59);
            this.txt_PartnerRemark.TabIndex = 12;
            this.txt_PartnerRemark.Tag = "n";
            this.txt_PartnerRemark.Text = "x";
            // 
            // lbl_Contact1
            // 
            this.lbl_Contact1.AutoSize = true;
            this.lbl_Contact1.Location = new System.Drawing.Point(17, 22);
            this.lbl_Contact1.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Contact1.Name = "lbl_Contact1";
            this.lbl_Contact1.Size = new System.Drawing.Size(47, 12);
            this.lbl_Contact1.TabIndex = 0;
            this.lbl_Contact1.Tag = "n";
            this.lbl_Contact1.Text = "联系人1";
            this.lbl_Contact1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_Contact1
            // 
            this.txt_Contact1.Location = new System.Drawing.Point(111, 21);
            this.txt_Contact1.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Contact1.MaxLength = 100;
            this.txt_Contact1.Name = "txt_Contact1";
            this.txt_Contact1.Size = new System.Drawing.Size(248, 21);
            this.txt_Contact1.TabIndex = 1;
            this.txt_Contact1.Tag = "n";
            this.txt_Contact1.Text = "x";
            // 
            // lbl_PartnerShortName
            // 
            this.lbl_PartnerShortName.AutoSize = true;
            this.lbl_PartnerShortName.Location = new System.Drawing.Point(23, 55);
            this.lbl_PartnerShortName.Name = "lbl_PartnerShortName";
            this.lbl_PartnerShortName.Size = new System.Drawing.Size(53, 12);
            this.lbl_PartnerShortName.TabIndex = 0;
            this.lbl_PartnerShortName.Tag = "k";
            this.lbl_PartnerShortName.Text = "拍挡缩写";
            this.lbl_PartnerShortName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_PartnerShortName
            // 
            this.txt_PartnerShortName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_PartnerShortName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_PartnerShortName.Location = new System.Drawing.Point(118, 50);
            this.txt_PartnerShortName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_PartnerShortName.MaxLength = 30;
            this.txt_PartnerShortName.Name = "txt_PartnerShortName";
            this.txt_PartnerShortName.Size = new System.Drawing.Size(246, 21);
            this.txt_PartnerShortName.TabIndex = 0;
            this.txt_PartnerShortName.Tag = "n";
            this.txt_PartnerShortName.Text = "X";
            // 
            // lbl_Telephone1
            // 
            this.lbl_Telephone1.AutoSize = true;
            this.lbl_Telephone1.Location = new System.Drawing.Point(17, 48);
            this.lbl_Telephone1.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Telephone1.Name = "lbl_Telephone1";
            this.lbl_Telephone1.Size = new System.Drawing.Size(35, 12);
            this.lbl_Telephone1.TabIndex = 2;
            this.lbl_Telephone1.Tag = "n";
            this.lbl_Telephone1.Text = "电话1";
            this.lbl_Telephone1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_Telephone1
            // 
            this.txt_Telephone1.Location = new System.Drawing.Point(111, 47);
            this.txt_Telephone1.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Telephone1.MaxLength = 100;
            this.txt_Telephone1.Name = "txt_Telephone1";
            this.txt_Telephone1.Size = new System.Drawing.Size(248, 21);
            this.txt_Telephone1.TabIndex = 3;
            this.txt_Telephone1.Tag = "n";
            this.txt_Telephone1.Text = "x";
            // 
            // lbl_PartnerName
            // 
            this.lbl_PartnerName.AutoSize = true;
            this.lbl_PartnerName.Location = new System.Drawing.Point(23, 79);
            this.lbl_PartnerName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_PartnerName.Name = "lbl_PartnerName";
            this.lbl_PartnerName.Size = new System.Drawing.Size(53, 12);
            this.lbl_PartnerName.TabIndex = 2;
            this.lbl_PartnerName.Tag = "n";
            this.lbl_PartnerName.Text = "拍挡名称";
            this.lbl_PartnerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_PartnerName
            // 
            this.txt_PartnerName.Location = new System.Drawing.Point(118, 74);
            this.txt_PartnerName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_PartnerName.MaxLength = 100;
            this.txt_PartnerName.Name = "txt_PartnerName";
            this.txt_PartnerName.Size = new System.Drawing.Size(627, 21);
            this.txt_PartnerName.TabIndex = 3;
            this.txt_PartnerName.Tag = "n";
            this.txt_PartnerName.Text = "x";
            // 
            // grp_ItemType
            // 
            this.grp_ItemType.Controls.Add(this.chk_RouterFlag);
            this.grp_ItemType.Controls.Add(this.chk_CustomerFlag);
            this.grp_ItemType.Location = new System.Drawing.Point(118, 221);
            this.grp_ItemType.Name = "grp_ItemType";
            this.grp_ItemType.Size = new System.Drawing.Size(246, 47);
            this.grp_ItemType.TabIndex = 9;
            this.grp_ItemType.TabStop = false;
            this.grp_ItemType.Tag = "n";
            this.grp_ItemType.Text = "类型";
            // 
            // chk_RouterFlag
            // 
            this.chk_RouterFlag.AutoSize = true;
            this.chk_RouterFlag.Location = new System.Drawing.Point(33, 22);
            this.chk_RouterFlag.Name = "chk_RouterFlag";
            this.chk_RouterFlag.Size = new System.Drawing.Size(48, 16);
            this.chk_RouterFlag.TabIndex = 0;
            this.chk_RouterFlag.Tag = "n";
            this.chk_RouterFlag.Text = "路由";
            this.chk_RouterFlag.UseVisualStyleBackColor = true;
            // 
            // chk_CustomerFlag
            // 
            this.chk_CustomerFlag.AutoSize = true;
            this.chk_CustomerFlag.Location = new System.Drawing.Point(166, 22);
            this.chk_CustomerFlag.Name = "chk_CustomerFlag";
            this.chk_CustomerFlag.Size = new System.Drawing.Size(48, 16);
            this.chk_CustomerFlag.TabIndex = 1;
            this.chk_CustomerFlag.Tag = "n";
            this.chk_CustomerFlag.Text = "客户";
            this.chk_CustomerFlag.UseVisualStyleBackColor = true;
            // 
            // cmb_OperatorBy
            // 
            this.cmb_OperatorBy.FormattingEnabled = true;
            this.cmb_OperatorBy.Location = new System.Drawing.Point(118, 169);
            this.cmb_OperatorBy.Name = "cmb_OperatorBy";
            this.cmb_OperatorBy.Size = new System.Drawing.Size(246, 20);
            this.cmb_OperatorBy.TabIndex = 7;
            this.cmb_OperatorBy.Tag = "n";
            // 
            // lbl_OperatorBy
            // 
            this.lbl_OperatorBy.AutoSize = true;
            this.lbl_OperatorBy.Location = new System.Drawing.Point(23, 175);
            this.lbl_OperatorBy.Name = "lbl_OperatorBy";
            this.lbl_OperatorBy.Size = new System.Drawing.Size(41, 12);
            this.lbl_OperatorBy.TabIndex = 10;
            this.lbl_OperatorBy.Tag = "n";
            this.lbl_OperatorBy.Text = "业务员";
            this.lbl_OperatorBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_QQ2
            // 
            this.lbl_QQ2.AutoSize = true;
            this.lbl_QQ2.Location = new System.Drawing.Point(18, 128);
            this.lbl_QQ2.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_QQ2.Name = "lbl_QQ2";
            this.lbl_QQ2.Size = new System.Drawing.Size(23, 12);
            this.lbl_QQ2.TabIndex = 8;
            this.lbl_QQ2.Tag = "n";
            this.lbl_QQ2.Text = "QQ2";
            this.lbl_QQ2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_QQ2
            // 
            this.txt_QQ2.Location = new System.Drawing.Point(112, 127);
            this.txt_QQ2.Margin = new System.Windows.Forms.Padding(0);
            this.txt_QQ2.MaxLength = 100;
            this.txt_QQ2.Name = "txt_QQ2";
            this.txt_QQ2.Size = new System.Drawing.Size(248, 21);
            this.txt_QQ2.TabIndex = 9;
            this.txt_QQ2.Tag = "n";
            this.txt_QQ2.Text = "x";
            // 
            // lbl_Skype2
            // 
            this.lbl_Skype2.AutoSize = true;
            this.lbl_Skype2.Location = new System.Drawing.Point(18, 102);
            this.lbl_Skype2.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Skype2.Name = "lbl_Skype2";
            this.lbl_Skype2.Size = new System.Drawing.Size(41, 12);
            this.lbl_Skype2.TabIndex = 6;
            this.lbl_Skype2.Tag = "n";
            this.lbl_Skype2.Text = "Skype2";
            this.lbl_Skype2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_Skype2
            // 
            this.txt_Skype2.Location = new System.Drawing.Point(112, 101);
            this.txt_Skype2.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Skype2.MaxLength = 100;
            this.txt_Skype2.Name = "txt_Skype2";
            this.txt_Skype2.Size = new System.Drawing.Size(248, 21);
            this.txt_Skype2.TabIndex = 7;
            this.txt_Skype2.Tag = "n";
            this.txt_Skype2.Text = "x";
            // 
            // lbl_Email2
            // 
            this.lbl_Email2.AutoSize = true;
            this.lbl_Email2.Location = new System.Drawing.Point(18, 76);
            this.lbl_Email2.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Email2.Name = "lbl_Email2";
            this.lbl_Email2.Size = new System.Drawing.Size(35, 12);
            this.lbl_Email2.TabIndex = 4;
            this.lbl_Email2.Tag = "n";
            this.lbl_Email2.Text = "邮箱2";
            this.lbl_Email2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_Email2
            // 
            this.txt_Email2.Location = new System.Drawing.Point(112, 75);
            this.txt_Email2.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Email2.MaxLength = 100;
            this.txt_Email2.Name = "txt_Email2";
            this.txt_Email2.Size = new System.Drawing.Size(248, 21);
            this.txt_Email2.TabIndex = 5;
            this.txt_Email2.Tag = "n";
            this.txt_Email2.Text = "x";
            // 
            // lbl_Contact2
            // 
            this.lbl_Contact2.AutoSize = true;
            this.lbl_Contact2.Location = new System.Drawing.Point(18, 24);
            this.lbl_Contact2.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Contact2.Name = "lbl_Contact2";
            this.lbl_Contact2.Size = new System.Drawing.Size(47, 12);
            this.lbl_Contact2.TabIndex = 0;
            this.lbl_Contact2.Tag = "n";
            this.lbl_Contact2.Text = "联系人2";
            this.lbl_Contact2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_Contact2
            // 
            this.txt_Contact2.Location = new System.Drawing.Point(112, 23);
            this.txt_Contact2.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Contact2.MaxLength = 100;
            this.txt_Contact2.Name = "txt_Contact2";
            this.txt_Contact2.Size = new System.Drawing.Size(248, 21);
            this.txt_Contact2.TabIndex = 1;
            this.txt_Contact2.Tag = "n";
            this.txt_Contact2.Text = "x";
            // 
            // lbl_Telephone2
            // 
            this.lbl_Telephone2.AutoSize = true;
            this.lbl_Telephone2.Location = new System.Drawing.Point(18, 50);
            this.lbl_Telephone2.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Telephone2.Name = "lbl_Telephone2";
            this.lbl_Telephone2.Size = new System.Drawing.Size(35, 12);
            this.lbl_Telephone2.TabIndex = 2;
            this.lbl_Telephone2.Tag = "n";
            this.lbl_Telephone2.Text = "电话2";
            this.lbl_Telephone2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_Telephone2
            // 
            this.txt_Telephone2.Location = new System.Drawing.Point(112, 49);
            this.txt_Telephone2.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Telephone2.MaxLength = 100;
            this.txt_Telephone2.Name = "txt_Telephone2";
            this.txt_Telephone2.Size = new System.Drawing.Size(248, 21);
            this.txt_Telephone2.TabIndex = 3;
            this.txt_Telephone2.Tag = "n";
            this.txt_Telephone2.Text = "x";
            // 
            // grp_Group1
            // 
            this.grp_Group1.Controls.Add(this.lbl_QQ1);
            this.grp_Group1.Controls.Add(this.txt_QQ1);
            this.grp_Group1.Controls.Add(this.lbl_Skype1);
            this.grp_Group1.Controls.Add(this.txt_Skype1);
            this.grp_Group1.Controls.Add(this.lbl_Email1);
            this.grp_Group1.Controls.Add(this.txt_Email1);
            this.grp_Group1.Controls.Add(this.lbl_Contact1);
            this.grp_Group1.Controls.Add(this.txt_Contact1);
            this.grp_Group1.Controls.Add(this.lbl_Telephone1);
            this.grp_Group1.Controls.Add(this.txt_Telephone1);
            this.grp_Group1.Location = new System.Drawing.Point(8, 269);
            this.grp_Group1.Name = "grp_Group1";
            this.grp_Group1.Size = new System.Drawing.Size(372, 156);
            this.grp_Group1.TabIndex = 10;
            this.grp_Group1.TabStop = false;
            this.grp_Group1.Text = "第一组";
            // 
            // grp_Group2
            // 
            this.grp_Group2.Controls.Add(this.lbl_QQ2);
            this.grp_Group2.Controls.Add(this.txt_QQ2);
            this.grp_Group2.Controls.Add(this.lbl_Skype2);
            this.grp_Group2.Controls.Add(this.txt_Skype2);
            this.grp_Group2.Controls.Add(this.lbl_Email2);
            this.grp_Group2.Controls.Add(this.txt_Email2);
            this.grp_Group2.Controls.Add(this.lbl_Contact2);
            this.grp_Group2.Controls.Add(this.txt_Contact2);
            this.grp_Group2.Controls.Add(this.lbl_Telephone2);
            this.grp_Group2.Controls.Add(this.txt_Telephone2);
            this.grp_Group2.Location = new System.Drawing.Point(386, 269);
            this.grp_Group2.Name = "grp_Group2";
            this.grp_Group2.Size = new System.Drawing.Size(372, 156);
            this.grp_Group2.TabIndex = 11;
            this.grp_Group2.TabStop = false;
            this.grp_Group2.Text = "第二组";
            // 
            // lbl_Address2
            // 
            this.lbl_Address2.AutoSize = true;
            this.lbl_Address2.Location = new System.Drawing.Point(23, 151);
            this.lbl_Address2.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Address2.Name = "lbl_Address2";
            this.lbl_Address2.Size = new System.Drawing.Size(35, 12);
            this.lbl_Address2.TabIndex = 8;
            this.lbl_Address2.Tag = "n";
            this.lbl_Address2.Text = "地址2";
            this.lbl_Address2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_Address2
            // 
            this.txt_Address2.Location = new System.Drawing.Point(118, 145);
            this.txt_Address2.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Address2.MaxLength = 100;
            this.txt_Address2.Name = "txt_Address2";
            this.txt_Address2.Size = new System.Drawing.Size(627, 21);
            this.txt_Address2.TabIndex = 6;
            this.txt_Address2.Tag = "n";
            this.txt_Address2.Text = "x";
            // 
            // lbl_Address1
            // 
            this.lbl_Address1.AutoSize = true;
            this.lbl_Address1.Location = new System.Drawing.Point(23, 127);
            this.lbl_Address1.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Address1.Name = "lbl_Address1";
            this.lbl_Address1.Size = new System.Drawing.Size(35, 12);
            this.lbl_Address1.TabIndex = 6;
            this.lbl_Address1.Tag = "n";
            this.lbl_Address1.Text = "地址1";
            this.lbl_Address1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_Address1
            // 
            this.txt_Address1.Location = new System.Drawing.Point(118, 121);
            this.txt_Address1.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Address1.MaxLength = 100;
            this.txt_Address1.Name = "txt_Address1";
            this.txt_Address1.Size = new System.Drawing.Size(627, 21);
            this.txt_Address1.TabIndex = 5;
            this.txt_Address1.Tag = "n";
            this.txt_Address1.Text = "x";
            // 
            // lbl_IPAddress
            // 
            this.lbl_IPAddress.AutoSize = true;
            this.lbl_IPAddress.Location = new System.Drawing.Point(23, 199);
            this.lbl_IPAddress.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_IPAddress.Name = "lbl_IPAddress";
            this.lbl_IPAddress.Size = new System.Drawing.Size(47, 12);
            this.lbl_IPAddress.TabIndex = 12;
            this.lbl_IPAddress.Tag = "n";
            this.lbl_IPAddress.Text = "IP 地址";
            this.lbl_IPAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_IPAddress
            // 
            this.txt_IPAddress.Location = new System.Drawing.Point(118, 193);
            this.txt_IPAddress.Margin = new System.Windows.Forms.Padding(0);
            this.txt_IPAddress.MaxLength = 100;
            this.txt_IPAddress.Name = "txt_IPAddress";
            this.txt_IPAddress.Size = new System.Drawing.Size(248, 21);
            this.txt_IPAddress.TabIndex = 8;
            this.txt_IPAddress.Tag = "n";
            this.txt_IPAddress.Text = "x";
            // 
            // txt_CountryInput
            // 
            this.txt_CountryInput.Location = new System.Drawing.Point(119, 97);
            this.txt_CountryInput.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CountryInput.MaxLength = 100;
            this.txt_CountryInput.Name = "txt_CountryInput";
            this.txt_CountryInput.Size = new System.Drawing.Size(89, 21);
            this.txt_CountryInput.TabIndex = 61;
            this.txt_CountryInput.Tag = "n";
            this.txt_CountryInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_CountryInput_KeyDown);
            // 
            // btn_CountrySearch
            // 
            this.btn_CountrySearch.Location = new System.Drawing.Point(211, 96);
            this.btn_CountrySearch.Name = "btn_CountrySearch";
            this.btn_CountrySearch.Size = new System.Drawing.Size(63, 24);
            this.btn_CountrySearch.TabIndex = 60;
            this.btn_CountrySearch.Tag = "n";
            this.btn_CountrySearch.Text = "查找";
            this.btn_CountrySearch.UseVisualStyleBackColor = true;
            this.btn_CountrySearch.Click += new System.EventHandler(this.btn_CountrySearch_Click);
            // 
            // txt_CountryName
            // 
            this.txt_CountryName.Location = new System.Drawing.Point(277, 96);
            this.txt_CountryName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CountryName.MaxLength = 100;
            this.txt_CountryName.Name = "txt_CountryName";
            this.txt_CountryName.ReadOnly = true;
            this.txt_CountryName.Size = new System.Drawing.Size(467, 21);
            this.txt_CountryName.TabIndex = 59;
            this.txt_CountryName.Tag = "";
            // 
            // lbl_CountryID
            // 
            this.lbl_CountryID.AutoSize = true;
            this.lbl_CountryID.Location = new System.Drawing.Point(23, 102);
            this.lbl_CountryID.Name = "lbl_CountryID";
            this.lbl_CountryID.Size = new System.Drawing.Size(53, 12);
            this.lbl_CountryID.TabIndex = 58;
            this.lbl_CountryID.Tag = "k";
            this.lbl_CountryID.Text = "国家编号";
            this.lbl_CountryID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmPartnerForm
            // 
            this.ClientSize = new System.Drawing.Size(884, 571);
            this.Name = "FrmPartnerForm";
            this.Text = "拍挡登记";
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).EndInit();
            this.pnl_Body.ResumeLayout(false);
            this.pnl_Body.PerformLayout();
            this.grp_ItemType.ResumeLayout(false);
            this.grp_ItemType.PerformLayout();
            this.grp_Group1.ResumeLayout(false);
            this.grp_Group1.PerformLayout();
            this.grp_Group2.ResumeLayout(false);
            this.grp_Group2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region 变量定义

        /// <summary>
        /// Key of the record on screen; empty until a search returns one or LoadData generates a
        /// GUID for a new record.
        /// </summary>
        private string strPartnerID = "";
        /// <summary>
        /// Model object: the factory path fills it with View, and both save paths copy the screen
        /// values into it before writing, so it carries the data into the SQL text or into Save.
        /// </summary>
        private PartnerMaster objPartnerMaster = new PartnerMaster();
        /// <summary>
        /// Row set filled by the soft-client load; SaveData declares a local of the same name, so
        /// its concurrency read does not replace this field.
        /// </summary>
        private DataTable dtPartner = new DataTable();

        #endregion

        #region Contructor

        public FrmPartnerForm()
        {
            // The constructor only builds the controls; it loads no data and leaves strPartnerID
            // empty.
            this.InitializeComponent();
        }

        #endregion

        #region Change Picture
        /// <summary>
        /// 刷新并改变界面形象
        /// </summary>
        public override void UserDefine_RefreshScreen()
        {

            // FormControlSetText runs first, so the header label copies the form caption as it
            // stands after that call.
            Common.FormControlSetText(this);
            lbl_FormName.Text = this.Text;

            // Column names and maximum lengths are paired by position, 26 of each: PartnerRemark
            // gets 200, OperatorBy 50, and the -1 entries fall on the flag and date columns, which
            // take no typed text.
            Common.FormControlSetLength(this, "",
               " PartnerID,CountryID,PartnerShortName,PartnerName,RouterFlag,CustomerFlag,Contact1,Contact2,Telephone1,Telephone2,Address1,Address2,Email1,Email2,Skype1,Skype2,QQ1,QQ2,IPAddress,OperatorBy,PartnerRemark,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate ",
               " 50,50,50,100,-1,-1,100,100,100,100,100,100,100,100,100,100,100,100,100,50,200,-1,50,-1,50,-1 ");     
         // Approval, void, post, preview and operate are hidden; only the remaining toolbar
         // actions apply to partner records.
         btn_Approvel.Visible = false;
         btn_Void.Visible = false;  
         btn_Post.Visible = false;  
         btn_Preview.Visible = false;
         btn_Operate.Visible = false;

         
        }
        #endregion

        #region EnableForm
        /// <summary>
        /// 界面使用状态改变
        /// </summary>
        public override void UserDefine_EnableOtherObject(OperateStatus enuOperate)
        {
        }
        #endregion

        #region RSDPRefreshData - 装入结束处理
        /// <summary>
        /// 无记录装入后的处理
        /// </summary>
        public override void UserDefine_LoadDataEnd()
        {
            // An active partner cannot be deleted from this form; this method only ever disables
            // the delete button, never re-enables it.
            if (chk_ActiveFlag.Checked)
            {
               btn_Delete.Enabled = false; 
            }
            // The active flag is disabled after every load, and neither the INSERT nor the UPDATE
            // in SaveData writes ACTIVEFLAG, so this form only displays the stored value.
            chk_ActiveFlag.Enabled = false;
        }
        #endregion

        #region 初始化界面组件和工具条按纽
        /// <summary>
        /// 初始化界面组件和工具条按纽
        /// </summary>
        /// 
        public override void UserDefine_LoadComboBox()
        {
            // Fills the operator list with sales employees; any exception is swallowed and the
            // list stays as it was, and an empty operator text is later rejected by SaveData.
            try
            {
                CommonProject.ComboBoxEmployeeMasterSales(cmb_OperatorBy, true, false);//业务员
            }
            catch
            {
            }
        }
        #endregion

        #region Find data
        /// <summary>
        /// 查询
        /// </summary>
        /// <returns></returns>
        public override void UserDefine_FindData()//查询
        {
            // Opens the partner search modally with its search button initialised, then reads the
            // chosen key once the dialog closes.
            FrmPartnerSearch frmChild = new FrmPartnerSearch();
            frmChild.SearchButtonInit = true;
            frmChild.ShowDialog();
            string strPartnerShortName = frmChild.PartnerID;
            // An empty result, as when the search closes without a pick, leaves the current record
            // and strPartnerID unchanged; otherwise the chosen record is loaded and the form
            // switches to read mode.
            if (strPartnerShortName.Length > 0)
            {
                this.strPartnerID = strPartnerShortName;
                UserDefine_LoadData(false);
                UserDefine_EnableObject(OperateStatus.Read);
            }
      }
        #endregion

        #region Load data from data base to UI
        /// <summary>
        /// Load data
        /// </summary>
        public override void UserDefine_LoadData(bool blnCreate)
        {

            // A new GUID is issued when no record is selected yet or the caller asks for a new one
            // (blnCreate true); otherwise the current key is reloaded.
            if ((strPartnerID.Length == 0) || (blnCreate))
            {
                this.strPartnerID = Common.GetGUID();
               
            }

            // Cleared here and set again below only when nothing is stored for the key, so
            // reloading an existing record always ends with the flag false.
            blnNewRecordFlag = false;
            // Soft-client path: reads the row with hand-built SQL through CommonNet instead of the
            // data-access object.
            if (Variables.gblnSoftClientFlag)
            {
                System.Text.StringBuilder sqlBuild = new StringBuilder();
                sqlBuild.Remove(0, sqlBuild.Length);
                sqlBuild.Append(" Select ");
                sqlBuild.Append("*");
                sqlBuild.Append(" From PARTNERMASTER");
                // DBHelper.FormatString turns the key into the literal placed in the WHERE text.
                sqlBuild.Append(" Where PARTNERMASTER.PARTNERID= " + DBHelper.FormatString(strPartnerID));

                this.dtPartner = CommonNet.GetTableByConnectRemote(sqlBuild.ToString());
                // No stored row: a blank row is added with the key, the current user as operator
                // and UPDATEDDATE 1900-01-01. That date equals the default SaveData uses when it
                // finds no stored row, so the first save of a new record passes the concurrency
                // check.
                if (this.dtPartner.Rows.Count == 0)
                {
                    DataRow erpRow = this.dtPartner.NewRow();
                    erpRow["PARTNERID"] = this.strPartnerID;
                    erpRow["OPERATORBY"] = Variables.gstrUserID;
                    erpRow["UPDATEDDATE"] = DateTime.Parse("1900-01-01");
                    this.dtPartner.Rows.Add(erpRow);
                    blnNewRecordFlag = true;
                }

                // Runs before the fields are read; a freshly added row leaves most columns DBNull,
                // which Convert.ToBoolean and Convert.ToDateTime cannot convert.
                Common.SetDataTableNullValue(dtPartner);
                // After the block above the table always holds at least one row, and only row 0 is
                // shown.
                if (this.dtPartner.Rows.Count > 0)
                {
                    // Kept as the concurrency stamp that SaveData compares with the UPDATEDDATE it
                    // reads back from the database.
                    this.datUpdatedDate = Convert.ToDateTime(dtPartner.Rows[0]["UPDATEDDATE"]);
                    this.txt_PartnerShortName.Text = dtPartner.Rows[0]["PARTNERSHORTNAME"].ToString();
                    this.txt_PartnerName.Text = dtPartner.Rows[0]["PARTNERNAME"].ToString();
                    this.chk_CustomerFlag.Checked = Convert.ToBoolean(dtPartner.Rows[0]["CUSTOMERFLAG"]);
                    this.chk_RouterFlag.Checked = Convert.ToBoolean(dtPartner.Rows[0]["ROUTERFLAG"]);
              
                    this.txt_Address1.Text = dtPartner.Rows[0]["ADDRESS1"].ToString();
                    this.txt_Address2.Text = dtPartner.Rows[0]["ADDRESS2"].ToString();
                    this.txt_Contact1.Text = dtPartner.Rows[0]["CONTACT1"].ToString();
                    this.txt_Telephone1.Text = dtPartner.Rows[0]["TELEPHONE1"].ToString();
                    this.txt_Email1.Text = dtPartner.Rows[0]["EMAIL1"].ToString();
                    this.txt_Skype1.Text = dtPartner.Rows[0]["SKYPE1"].ToString();
                    this.txt_QQ1.Text = dtPartner.Rows[0]["QQ1"].ToString();
                    this.txt_Contact2.Text = dtPartner.Rows[0]["CONTACT2"].ToString();
                    this.txt_Telephone2.Text = dtPartner.Rows[0]["TELEPHONE2"].ToString();
                    this.txt_Email2.Text = dtPartner.Rows[0]["EMAIL2"].ToString();
                    this.txt_Skype2.Text = dtPartner.Rows[0]["SKYPE2"].ToString();
                    this.txt_QQ2.Text = dtPartner.Rows[0]["QQ2"].ToString();
                    this.txt_IPAddress.Text = dtPartner.Rows[0]["IPADDRESS"].ToString();
                    this.txt_PartnerRemark.Text = dtPartner.Rows[0]["PARTNERREMARK"].ToString();
                    // Selects the operator by its stored value; TextBoxCountry fills the read-only
                    // country box from COUNTRYID.
                    Common.FormComboBoxSetValue(this.cmb_OperatorBy, dtPartner.Rows[0]["OPERATORBY"].ToString());
                    CommonProject.TextBoxCountry(dtPartner.Rows[0]["COUNTRYID"].ToString(), this.txt_CountryName);
                    this.chk_ActiveFlag.Checked = Convert.ToBoolean(dtPartner.Rows[0]["ACTIVEFLAG"]);
                }
            }
            else
            {
                // Factory path: View is called with the key, and a result marked
                // ObjectRowStatus.New is treated as a first entry.
                IPartnerMaster iPartnerMaster = Factory.DataAccess.CreatePartnerMaster();
                this.objPartnerMaster = iPartnerMaster.View(strPartnerID);
                if (this.objPartnerMaster.RtnRowStatus == ObjectRowStatus.New )//第一次填写数据
                {
                    // The new model gets the key; the operator defaults to the current user only
                    // when gstrRelationEmployeeID is non-empty.
                    this.objPartnerMaster.PartnerID = strPartnerID;
                    if (Variables.gstrRelationEmployeeID.Length > 0)
                       this.objPartnerMaster.OperatorBy = Variables.gstrUserID;
                    blnNewRecordFlag = true;
                }

                // Here the stamp comes from the model, but SaveData still compares it with
                // UPDATEDDATE read through CommonNet.
                this.datUpdatedDate = objPartnerMaster.UpdatedDate;
                this.txt_PartnerShortName.Text = objPartnerMaster.PartnerShortName;
                this.txt_PartnerName.Text = objPartnerMaster.PartnerName;
                this.chk_CustomerFlag.Checked = objPartnerMaster.CustomerFlag;
                this.chk_RouterFlag.Checked = objPartnerMaster.RouterFlag;

                this.txt_Address1.Text = objPartnerMaster.Address1;
                this.txt_Address2.Text = objPartnerMaster.Address2;
                this.txt_Contact1.Text = objPartnerMaster.Contact1;
                this.txt_Telephone1.Text = objPartnerMaster.Telephone1;
                this.txt_Email1.Text = objPartnerMaster.Email1;
                this.txt_Skype1.Text = objPartnerMaster.Skype1;
                this.txt_QQ1.Text = objPartnerMaster.QQ1;
                this.txt_Contact2.Text = objPartnerMaster.Contact2;
                this.txt_Telephone2.Text = objPartnerMaster.Telephone2;
                this.txt_Email2.Text = objPartnerMaster.Email2;
                this.txt_Skype2.Text = objPartnerMaster.Skype2;
                this.txt_QQ2.Text = objPartnerMaster.QQ2;
                this.txt_IPAddress.Text = objPartnerMaster.IPAddress;

                this.txt_PartnerRemark.Text = objPartnerMaster.PartnerRemark;
                Common.FormComboBoxSetValue(this.cmb_OperatorBy, objPartnerMaster.OperatorBy);
                CommonProject.TextBoxCountry(objPartnerMaster.CountryID, this.txt_CountryName);
                this.chk_ActiveFlag.Checked = objPartnerMaster.ActiveFlag;
            }
            this.txt_PartnerShortName.Focus();
         }
        #endregion

        #region Save data
       /// <summary>
        /// Save Data
        /// </summary>
        public override void UserDefine_SaveData()
        {

            // Required fields are checked in the order short name, name, operator, and only the
            // first blank one is reported. The single & evaluates both sides, and a check fires
            // only while blnExcuteSuccess is still true. Example: short name filled, name "  "
            // gives a trimmed length of 0, so the message becomes the name label plus the
            // PleaseInputData text.
            if ((this.txt_PartnerShortName.Text.Trim().Length == 0) & blnExcuteSuccess)
            {
                blnExcuteSuccess = false;
                strSystemMessage = this.lbl_PartnerShortName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
            else if ((this.txt_PartnerName.Text.Trim().Length == 0) & blnExcuteSuccess)
            {
                blnExcuteSuccess = false;
                strSystemMessage = this.lbl_PartnerName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
            else if ((this.cmb_OperatorBy.Text.Trim().Length == 0) & blnExcuteSuccess)
            {
                blnExcuteSuccess = false;
                strSystemMessage = this.lbl_OperatorBy.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
            else
            {
                //先判断数据库是否存在除自身之外的电子邮箱,EMAIL1,EMAIL2,QQ1,QQ2
                if (blnExcuteSuccess)
                {
                    string strWhereClause = "";
                    // The name is always part of the filter, so any other partner with the same
                    // name counts as a duplicate; each clause ends with " or " for the trim below.
                    strWhereClause = strWhereClause + "PARTNERNAME=" + DBHelper.FormatString(txt_PartnerName.Text.Trim()) + " or ";
                   
                    // Each email is compared with both EMAIL1 and EMAIL2, so a value held in the
                    // other slot of another record still matches. Example: Email1 "a@x" adds an
                    // EMAIL1 and an EMAIL2 comparison with "a@x".
                    if (this.txt_Email1.Text.Trim().Length > 0)
                    {
                        strWhereClause = strWhereClause + "EMAIL1=" + DBHelper.FormatString(txt_Email1.Text.Trim()) + " or ";
                        strWhereClause = strWhereClause + "EMAIL2=" + DBHelper.FormatString(txt_Email1.Text.Trim()) + " or ";
                    }

                    if (this.txt_Email2.Text.Trim().Length > 0)
                    {
                        strWhereClause = strWhereClause + "EMAIL1=" + DBHelper.FormatString(txt_Email2.Text.Trim()) + " or ";
                        strWhereClause = strWhereClause + "EMAIL2=" + DBHelper.FormatString(txt_Email2.Text.Trim()) + " or ";
                    }

                    // QQ values use the same cross-slot matching as the emails.
                    if (this.txt_QQ1.Text.Trim().Length > 0)
                    {
                        strWhereClause = strWhereClause + "QQ1=" + DBHelper.FormatString(txt_QQ1.Text.Trim()) + " or ";
                        strWhereClause = strWhereClause + "QQ2=" + DBHelper.FormatString(txt_QQ1.Text.Trim()) + " or ";
                    }

                    if (this.txt_QQ2.Text.Trim().Length > 0)
                    {
                        strWhereClause = strWhereClause + "QQ1=" + DBHelper.FormatString(txt_QQ2.Text.Trim()) + " or ";
                        strWhereClause = strWhereClause + "QQ2=" + DBHelper.FormatString(txt_QQ2.Text.Trim()) + " or ";
                    }

                    // Telephones also match across both slots; blank fields add no clause at all.
                    if (this.txt_Telephone1.Text.Trim().Length > 0)
                    {
                        strWhereClause = strWhereClause + "TELEPHONE1=" + DBHelper.FormatString(txt_Telephone1.Text.Trim()) + " or ";
                        strWhereClause = strWhereClause + "TELEPHONE2=" + DBHelper.FormatString(txt_Telephone1.Text.Trim()) + " or ";
                    }

                    if (this.txt_Telephone2.Text.Trim().Length > 0)
                    {
                        strWhereClause = strWhereClause + "TELEPHONE1=" + DBHelper.FormatString(txt_Telephone2.Text.Trim()) + " or ";
                        strWhereClause = strWhereClause + "TELEPHONE2=" + DBHelper.FormatString(txt_Telephone2.Text.Trim()) + " or ";
                    }

                    // The IP address has a single column, so only one comparison is added.
                    if (this.txt_IPAddress.Text.Trim().Length > 0)
                    {
                        strWhereClause = strWhereClause + "IPADDRESS=" + DBHelper.FormatString(txt_IPAddress.Text.Trim()) + " or ";
                    }

                    // Drops the final " or " (four characters). Because the name clause is always
                    // present, the string is never empty here. Example: "PARTNERNAME=N or QQ1=Q or
                    // " becomes " Where PARTNERNAME=N or QQ1=Q".
                    if (strWhereClause.Length > 0)
                    {
                        strWhereClause = " Where " + strWhereClause.Substring(0, strWhereClause.Length - " or ".Length);
                    }

                    DataTable dtTemp = CommonNet.GetTableByConnectRemote(" Select  *  From PARTNERMASTER" + strWhereClause);

                    // Zero matches pass; exactly one match passes only when it is this record
                    // itself, as when an edit keeps its own values; two or more matches fail even
                    // if one of them is this record.
                    if (dtTemp.Rows.Count >= 1)
                    {
                        if (dtTemp.Rows.Count == 1)
                        {
                            if (dtTemp.Rows[0]["PARTNERID"].ToString() != strPartnerID)
                            {
                                blnExcuteSuccess = false;
                                strSystemMessage = Common.TextChange("DoubleData", "数据重复了", "Double Data");
                                return;
                            }
                        }
                        else
                        {
                            blnExcuteSuccess = false;
                            strSystemMessage = Common.TextChange("DoubleData", "数据重复了", "Double Data");
                            return;
                        }
                    }
                }



                // Collects the outcome of whichever write runs below.
                ReturnInfo rdo = new ReturnInfo();
                DateTime datTemp = DateTime.Parse("1900-01-01");//,设置一初值,如果此记录已经存在数据库,则会被赋新值,这样,我们就知道了此记录是否被它人修改过。


                // Created up front but used only by the factory branch.
                IPartnerMaster iPartnerMaster = Factory.DataAccess.CreatePartnerMaster();

                System.Text.StringBuilder sqlBuild = new StringBuilder();
                sqlBuild.Remove(0, sqlBuild.Length);
                sqlBuild.Append(" Select ");
                sqlBuild.Append("*");
                sqlBuild.Append(" From PARTNERMASTER");
                sqlBuild.Append(" Where PARTNERMASTER.PARTNERID= " + DBHelper.FormatString(strPartnerID));
                // Reads the stored row again through CommonNet on both data paths; this local
                // dtPartner shadows the field of the same name.
                DataTable dtPartner = CommonNet.GetTableByConnectRemote(sqlBuild.ToString());

                // If a row exists, its UPDATEDDATE replaces the 1900-01-01 default.
                if (dtPartner.Rows.Count > 0)
                {
                    datTemp = Convert.ToDateTime(dtPartner.Rows[0]["UPDATEDDATE"]);

                }
                

                if (blnExcuteSuccess)
                {
                    // If the stored stamp differs from the one captured at load, the record was
                    // saved elsewhere in between and nothing is written. Example: loaded with
                    // 10:00, another user saves at 10:05, the stored 10:05 differs from 10:00, so
                    // the save is refused.
                    if (this.datUpdatedDate != datTemp)
                    {
                        blnExcuteSuccess = false;
                        strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                    }
                    else
                    {
                        // Soft-client save: screen values go into objPartnerMaster and from there
                        // into SQL text.
                        if (Variables.gblnSoftClientFlag)
                        {
                            this.objPartnerMaster.PartnerShortName = this.txt_PartnerShortName.Text; ;
                            this.objPartnerMaster.PartnerName = this.txt_PartnerName.Text;
                            this.objPartnerMaster.CustomerFlag = this.chk_CustomerFlag.Checked;
                            this.objPartnerMaster.RouterFlag = this.chk_RouterFlag.Checked;
                            this.objPartnerMaster.Address1 = this.txt_Address1.Text;
                            this.objPartnerMaster.Address2 = this.txt_Address2.Text;
                            this.objPartnerMaster.Contact1 = this.txt_Contact1.Text;
                            this.objPartnerMaster.Telephone1 = this.txt_Telephone1.Text;
                            this.objPartnerMaster.Email1 = this.txt_Email1.Text;
                            this.objPartnerMaster.Skype1 = this.txt_Skype1.Text;
                            this.objPartnerMaster.QQ1 = this.txt_QQ1.Text;
                            this.objPartnerMaster.Contact2 = this.txt_Contact2.Text;
                            this.objPartnerMaster.Telephone2 = this.txt_Telephone2.Text;
                            this.objPartnerMaster.Email2 = this.txt_Email2.Text;
                            this.objPartnerMaster.Skype2 = this.txt_Skype2.Text;
                            this.objPartnerMaster.QQ2 = this.txt_QQ2.Text;
                            this.objPartnerMaster.IPAddress = this.txt_IPAddress.Text;
                            this.objPartnerMaster.PartnerRemark = this.txt_PartnerRemark.Text;
                            this.objPartnerMaster.OperatorBy = Common.FormComboBoxGetValue(this.cmb_OperatorBy);
                            // Whatever the country helpers leave in this Tag is what gets stored
                            // as COUNTRYID.
                            this.objPartnerMaster.CountryID = this.txt_CountryName.Tag.ToString();
                            // The update user and stamp are set only when the model is not marked
                            // Unchanged; the stamp written here is what the next load captures for
                            // its own concurrency check.
                            if (this.objPartnerMaster.RtnRowStatus != ObjectRowStatus.Unchanged)
                            {
                                this.objPartnerMaster.UpdatedBy = Variables.gstrUserID;
                                this.objPartnerMaster.UpdatedDate = System.DateTime.Now;
                            }


                            sqlBuild.Remove(0, sqlBuild.Length);
                            // blnNewRecordFlag from the last load chooses INSERT or UPDATE.
                            if (blnNewRecordFlag)
                            {
                                #region INSERT INTO SQL
                                // The column list has no ACTIVEFLAG, CREATEBY or CREATEDATE, so
                                // this statement does not set them.
                                sqlBuild.Append(" Insert Into PARTNERMASTER ( ");
                                sqlBuild.Append("PARTNERID, ");
                                sqlBuild.Append("PARTNERSHORTNAME, ");
                                sqlBuild.Append("PARTNERNAME, ");
                                sqlBuild.Append("CUSTOMERFLAG, ");
                                sqlBuild.Append("ROUTERFLAG, ");
                                sqlBuild.Append("ADDRESS1, ");
                                sqlBuild.Append("ADDRESS2, ");
                                sqlBuild.Append("CONTACT1, ");
                                sqlBuild.Append("TELEPHONE1, ");
                                sqlBuild.Append("EMAIL1, ");
                                sqlBuild.Append("SKYPE1, ");
                                sqlBuild.Append("QQ1, ");
                                sqlBuild.Append("CONTACT2, ");
                                sqlBuild.Append("TELEPHONE2, ");
                                sqlBuild.Append("EMAIL2, ");
                                sqlBuild.Append("SKYPE2, ");
                                sqlBuild.Append("QQ2, ");
                                sqlBuild.Append("IPADDRESS, ");
                                sqlBuild.Append("PARTNERREMARK, ");
                                sqlBuild.Append("OPERATORBY, ");
                                sqlBuild.Append("COUNTRYID, ");
                                sqlBuild.Append("UPDATEDBY, ");
                                sqlBuild.Append("UPDATEDDATE) ");
                                sqlBuild.Append(" Values (");

                                sqlBuild.Append(DBHelper.FormatString(strPartnerID) + ", ");
                                sqlBuild.Append(DBHelper.FormatString(objPartnerMaster.PartnerShortName) + ", ");
                                sqlBuild.Append(DBHelper.FormatString(objPartnerMaster.PartnerName) + ", ");
                                // Booleans are written as literal 1 or 0 instead of going through
                                // DBHelper.
                                if (this.objPartnerMaster.CustomerFlag == true)
                                {
                                    sqlBuild.Append("1 , ");
                                }
                                else
                                {
                                    sqlBuild.Append("0 , ");
                                }
                                if (this.objPartnerMaster.RouterFlag == true)
                                {
                                    sqlBuild.Append("1 , ");
                                }
                                else
                                {
                                    sqlBuild.Append("0 , ");
                                }
                             
                                sqlBuild.Append(DBHelper.FormatString(objPartnerMaster.Address1) + ", ");
                                sqlBuild.Append(DBHelper.FormatString(objPartnerMaster.Address2) + ", ");
                                sqlBuild.Append(DBHelper.FormatString(objPartnerMaster.Contact1) + ", ");
                                sqlBuild.Append(DBHelper.FormatString(objPartnerMaster.Telephone1) + ", ");
                                sqlBuild.Append(DBHelper.FormatString(objPartnerMaster.Email1) + ", ");
                                sqlBuild.Append(DBHelper.FormatString(objPartnerMaster.Skype1) + ", ");
                                sqlBuild.Append(DBHelper.FormatString(objPartnerMaster.QQ1) + ", ");
                                sqlBuild.Append(DBHelper.FormatString(objPartnerMaster.Contact2) + ", ");
                                sqlBuild.Append(DBHelper.FormatString(objPartnerMaster.Telephone2) + ", ");
                                sqlBuild.Append(DBHelper.FormatString(objPartnerMaster.Email2) + ", ");
                                sqlBuild.Append(DBHelper.FormatString(objPartnerMaster.Skype2) + ", ");
                                sqlBuild.Append(DBHelper.FormatString(objPartnerMaster.QQ2) + ", ");
                                sqlBuild.Append(DBHelper.FormatString(objPartnerMaster.IPAddress) + ", ");
                                sqlBuild.Append(DBHelper.FormatString(objPartnerMaster.PartnerRemark) + ", ");
                                sqlBuild.Append(DBHelper.FormatString(objPartnerMaster.OperatorBy) + ", ");
                                sqlBuild.Append(DBHelper.FormatString(objPartnerMaster.CountryID) + ", ");
                                sqlBuild.Append(DBHelper.FormatString(objPartnerMaster.UpdatedBy) + ", ");
                                sqlBuild.Append(DBHelper.FormatDate(objPartnerMaster.UpdatedDate) + ") ");
                                #endregion
                            }
                            else
                            {
                                #region UPDATE SQL

                                // The UPDATE rewrites every editable column of the row with this
                                // key.
                                sqlBuild.Append(" Update PARTNERMASTER");
                                sqlBuild.Append(" Set ");
                                sqlBuild.Append("PARTNERSHORTNAME=" + DBHelper.FormatString(objPartnerMaster.PartnerShortName) + ",");
                                sqlBuild.Append("PARTNERNAME=" + DBHelper.FormatString(objPartnerMaster.PartnerName) + ",");
                                sqlBuild.Append("CUSTOMERFLAG=");
                                if (this.objPartnerMaster.CustomerFlag == true)
                                {
                                    sqlBuild.Append("1 , ");
                                }
                                else
                                {
                                    sqlBuild.Append("0 , ");
                                }
                                sqlBuild.Append("ROUTERFLAG=");
                                if (this.objPartnerMaster.RouterFlag == true)
                                {
                                    sqlBuild.Append("1 , ");
                                }
                                else
                                {
                                    sqlBuild.Append("0 , ");
                                }
                                sqlBuild.Append("ADDRESS1=" + DBHelper.FormatString(objPartnerMaster.Address1) + ", ");
                                sqlBuild.Append("ADDRESS2=" + DBHelper.FormatString(objPartnerMaster.Address2) + ", ");
                                sqlBuild.Append("CONTACT1=" + DBHelper.FormatString(objPartnerMaster.Contact1) + ", ");
                                sqlBuild.Append("TELEPHONE1=" + DBHelper.FormatString(objPartnerMaster.Telephone1) + ", ");
                                sqlBuild.Append("EMAIL1=" + DBHelper.FormatString(objPartnerMaster.Email1) + ", ");
                                sqlBuild.Append("SKYPE1=" + DBHelper.FormatString(objPartnerMaster.Skype1) + ", ");
                                sqlBuild.Append("QQ1=" + DBHelper.FormatString(objPartnerMaster.QQ1) + ", ");
                                sqlBuild.Append("CONTACT2=" + DBHelper.FormatString(objPartnerMaster.Contact2) + ", ");
                                sqlBuild.Append("TELEPHONE2=" + DBHelper.FormatString(objPartnerMaster.Telephone2) + ", ");
                                sqlBuild.Append("EMAIL2=" + DBHelper.FormatString(objPartnerMaster.Email2) + ", ");
                                sqlBuild.Append("SKYPE2=" + DBHelper.FormatString(objPartnerMaster.Skype2) + ", ");
                                sqlBuild.Append("QQ2=" + DBHelper.FormatString(objPartnerMaster.QQ2) + ", ");
                                sqlBuild.Append("IPADDRESS=" + DBHelper.FormatString(objPartnerMaster.IPAddress) + ", ");
                                sqlBuild.Append("PARTNERREMARK=" + DBHelper.FormatString(objPartnerMaster.PartnerRemark) + ", ");
                                sqlBuild.Append("OPERATORBY=" + DBHelper.FormatString(objPartnerMaster.OperatorBy) + ", ");
                                sqlBuild.Append("COUNTRYID=" + DBHelper.FormatString(objPartnerMaster.CountryID) + ", ");
                                sqlBuild.Append("UPDATEDBY=" + DBHelper.FormatString(objPartnerMaster.UpdatedBy) + ", ");
                                sqlBuild.Append("UPDATEDDATE=" + DBHelper.FormatDate(objPartnerMaster.UpdatedDate));
                                sqlBuild.Append(" Where PARTNERID=" + DBHelper.FormatString(strPartnerID));
                                #endregion
                            }

                            // The call returns error text: an empty string means success, while
                            // any text forces RtnExecuteSuccess false; otherwise the value rdo was
                            // built with is passed on.
                            rdo.RtnLastOperateInfo = CommonNet.RunSQLCommandByConnectRemote(sqlBuild.ToString());

                            if (rdo.RtnLastOperateInfo.Length > 0)
                            {
                                rdo.RtnExecuteSuccess = false;

                            }
                            this.blnExcuteSuccess = rdo.RtnExecuteSuccess;
                            // Messages are appended, so text left by earlier steps is kept.
                            this.strSystemMessage += rdo.RtnLastOperateInfo;


                        }
                        else
                        {
                            // Factory save: the same copying as the soft-client branch, after
                            // which iPartnerMaster.Save persists the model.
                            this.objPartnerMaster.PartnerShortName = this.txt_PartnerShortName.Text; ;
                            this.objPartnerMaster.PartnerName = this.txt_PartnerName.Text;
                            this.objPartnerMaster.CustomerFlag = this.chk_CustomerFlag.Checked;
                            this.objPartnerMaster.RouterFlag = this.chk_RouterFlag.Checked;
                            this.objPartnerMaster.Address1 = this.txt_Address1.Text;
                            this.objPartnerMaster.Address2 = this.txt_Address2.Text;
                            this.objPartnerMaster.Contact1 = this.txt_Contact1.Text;
                            this.objPartnerMaster.Telephone1 = this.txt_Telephone1.Text;
                            this.objPartnerMaster.Email1 = this.txt_Email1.Text;
                            this.objPartnerMaster.Skype1 = this.txt_Skype1.Text;
                            this.objPartnerMaster.QQ1 = this.txt_QQ1.Text;
                            this.objPartnerMaster.Contact2 = this.txt_Contact2.Text;
                            this.objPartnerMaster.Telephone2 = this.txt_Telephone2.Text;
                            this.objPartnerMaster.Email2 = this.txt_Email2.Text;
                            this.objPartnerMaster.Skype2 = this.txt_Skype2.Text;
                            this.objPartnerMaster.QQ2 = this.txt_QQ2.Text;
                            this.objPartnerMaster.IPAddress = this.txt_IPAddress.Text;
                            this.objPartnerMaster.PartnerRemark = this.txt_PartnerRemark.Text;
                            this.objPartnerMaster.OperatorBy = Common.FormComboBoxGetValue(this.cmb_OperatorBy);
                            this.objPartnerMaster.CountryID = this.txt_CountryName.Tag.ToString();
                            if (this.objPartnerMaster.RtnRowStatus != ObjectRowStatus.Unchanged)
                            {
                                this.objPartnerMaster.UpdatedBy = Variables.gstrUserID;
                                this.objPartnerMaster.UpdatedDate = System.DateTime.Now;
                            }

                            rdo = iPartnerMaster.Save(this.objPartnerMaster);
                            this.blnExcuteSuccess = rdo.RtnExecuteSuccess;
                            this.strSystemMessage += rdo.RtnLastOperateInfo;



                        }

                    }
                }
            }
        }
        #endregion

        #region Delete data
        /// <summary>
        /// Delete Data
        /// </summary>
        public override void UserDefine_DeleteData()
        {
            // Asks for confirmation, showing the short name; the dialog title is the delete button
            // text with its "&" mnemonic marker removed. Answering No sets blnExcuteSuccess false
            // with an empty message.
            if (MessageBox.Show(this.txt_PartnerShortName.Text + "\n\r" +  Common.TextChange("AreYouSure", "你确认吗?", "Are You Sure?"), this.btn_Delete.Text.Replace("&", ""), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                this.blnExcuteSuccess = false;
                this.strSystemMessage = "";
                
            }
            else
            {
                ReturnInfo rdo = new ReturnInfo();
                // Soft-client delete runs a DELETE by key directly, with no UPDATEDDATE comparison
                // in this branch.
                if (Variables.gblnSoftClientFlag)
                {
                    System.Text.StringBuilder sqlBuild = new StringBuilder();
                    sqlBuild.Remove(0, sqlBuild.Length);
                    sqlBuild.Append(" Delete From ");
                    sqlBuild.Append("PARTNERMASTER");
                    sqlBuild.Append(" Where PARTNERMASTER.PARTNERID= " + DBHelper.FormatString(strPartnerID));

                    rdo.RtnLastOperateInfo = CommonNet.RunSQLCommandByConnectRemote(sqlBuild.ToString());

                    if (rdo.RtnLastOperateInfo.Length > 0)
                    {
                        rdo.RtnExecuteSuccess = false;

                    }
                    this.blnExcuteSuccess = rdo.RtnExecuteSuccess;
                    this.strSystemMessage += rdo.RtnLastOperateInfo;

                }
                else
                {
                    // The stored model is viewed only to compare its UpdatedDate with the stamp
                    // from load; on a match, objPartnerMaster is given the key and deleted, not
                    // the freshly viewed copy.
                    IPartnerMaster iPartnerMaster = Factory.DataAccess.CreatePartnerMaster();
                    PartnerMaster objTemp = new PartnerMaster();
                    objTemp = iPartnerMaster.View(strPartnerID);
                    // Nothing happens here if blnExcuteSuccess was already false on entry.
                    if (blnExcuteSuccess)
                    {
                        if (datUpdatedDate != objTemp.UpdatedDate)
                        {
                            blnExcuteSuccess = false;
                            strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                        }
                        else
                        {
                            this.objPartnerMaster.PartnerID = this.strPartnerID;
                            rdo = iPartnerMaster.Delete(this.objPartnerMaster);
                            this.blnExcuteSuccess = rdo.RtnExecuteSuccess;
                            this.strSystemMessage += rdo.RtnLastOperateInfo;

                        }
                    }
                }
         }
        }
        #endregion

        #region 事件
        /// <summary>
        /// Resolves the typed text with TextBoxCountryInput into the read-only name box, then
        /// clears the input for the next lookup.
        /// </summary>
        private void btn_CountrySearch_Click(object sender, EventArgs e)
        {
            CommonProject.TextBoxCountryInput(txt_CountryInput.Text, txt_CountryName);
            txt_CountryInput.Text = "";
        }

        private void txt_CountryInput_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter uses TextBoxCountryInputEnter instead of the search helper; other keys pass
            // through untouched.
            if (e.KeyCode == Keys.Return)
            {
                CommonProject.TextBoxCountryInputEnter(txt_CountryInput.Text, txt_CountryName);
                txt_CountryInput.Text = "";
            }
        }
        #endregion

    }
}
