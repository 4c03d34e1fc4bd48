/*
 * Edits network operator master records on a list-and-detail form built on BaseListEdit, by
 * overriding its UserDefine_* hooks. The filter panel feeds UserDefine_LoadFilterAllRecords, which
 * builds one SQL query, fills Lvw_AllRecords and then refreshes the detail panel for the focused
 * row. UserDefine_LoadData reads that row's stored record into the edit controls and keeps its
 * keys and UpdatedDate in fields. UserDefine_CheckBeforeSaveData, UserDefine_SaveData and
 * UserDefine_DeleteData then work from those fields. All three report through the inherited
 * blnExcuteSuccess and strSystemMessage, and each step only runs while blnExcuteSuccess is still
 * true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Data;

using DORLAVEX.Model;
using DORLAVEX.Const;
using DORLAVEX.IBusiness;
using DORLAVEX.Business;
using DORLAVEX.DAL;

namespace DORLAVEX.BusinessForm
{
    /// <summary>
    /// 40503 运营商
    /// </summary>
    public class FrmNetOperatorForm : BaseListEdit
    {
        #region 函数

        /// <summary>
        /// The controls added to pnl_Body edit the current record. The continent, country and
        /// custom-search controls added to pnl_Filter are read only when the list is rebuilt.
        /// </summary>
        private System.Windows.Forms.Label lbl_LikeValues;
        private System.Windows.Forms.TextBox txt_LikeValues;
        private System.Windows.Forms.CheckBox chk_ActiveFlag;
        private System.Windows.Forms.ComboBox cmb_CountryID;
        private System.Windows.Forms.Label lbl_CountryID;
        private System.Windows.Forms.Label lbl_NetOperatorChName;
        private System.Windows.Forms.TextBox txt_NetOperatorChName;
        private System.Windows.Forms.Label lbl_NetOperatorEnName;
        private System.Windows.Forms.TextBox txt_NetOperatorEnName;
        private System.Windows.Forms.ComboBox cmb_CountryIDFilter;
        private System.Windows.Forms.Label lbl_CountryIDFilter;
        /// <summary>
        /// These three controls work together as the custom search: a column, a comparison and a
        /// value, all read in UserDefine_LoadFilterAllRecords.
        /// </summary>
        public System.Windows.Forms.TextBox txt_Value;
        public System.Windows.Forms.ComboBox cmb_Operation;
        public System.Windows.Forms.ComboBox cmb_FieldID;
        private System.Windows.Forms.Label lbl_CustomFilter;
        private System.Windows.Forms.ComboBox cmb_ContinentIDFilter;
        private System.Windows.Forms.Label lbl_ContinentIDFilter;

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on an explicit Dispose, not from a finalizer.
            // The base call then disposes the inherited panels and controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates this form's controls and places them into panels inherited from BaseListEdit. It
        /// also wires the English-name Leave handler and the continent filter's
        /// SelectedIndexChanged handler, so it must run before any hook that touches these
        /// controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNetOperatorForm));
            this.lbl_LikeValues = new System.Windows.Forms.Label();
            this.txt_LikeValues = new System.Windows.Forms.TextBox();
            this.chk_ActiveFlag = new System.Windows.Forms.CheckBox();
            this.cmb_CountryID = new System.Windows.Forms.ComboBox();
            this.lbl_CountryID = new System.Windows.Forms.Label();
            this.lbl_NetOperatorChName = new System.Windows.Forms.Label();
            this.txt_NetOperatorChName = new System.Windows.Forms.TextBox();
            this.lbl_NetOperatorEnName = new System.Windows.Forms.Label();
            this.txt_NetOperatorEnName = new System.Windows.Forms.TextBox();
            this.txt_Value = new System.Windows.Forms.TextBox();
            this.cmb_Operation = new System.Windows.Forms.ComboBox();
            this.cmb_FieldID = new System.Windows.Forms.ComboBox();
            this.cmb_CountryIDFilter = new System.Windows.Forms.ComboBox();
            this.lbl_CountryIDFilter = new System.Windows.Forms.Label();
            this.lbl_CustomFilter = new System.Windows.Forms.Label();
            this.cmb_ContinentIDFilter = new System.Windows.Forms.ComboBox();
            this.lbl_ContinentIDFilter = new System.Windows.Forms.Label();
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
            this.pnl_Body.Controls.Add(this.lbl_LikeValues);
            this.pnl_Body.Controls.Add(this.txt_LikeValues);
            this.pnl_Body.Controls.Add(this.chk_ActiveFlag);
            this.pnl_Body.Controls.Add(this.cmb_CountryID);
            this.pnl_Body.Controls.Add(this.lbl_CountryID);
            this.pnl_Body.Controls.Add(this.lbl_NetOperatorChName);
            this.pnl_Body.Controls.Add(this.txt_NetOperatorChName);
            this.pnl_Body.Controls.Add(this.lbl_NetOperatorEnName);
            this.pnl_Body.Controls.Add(this.txt_NetOperatorEnName);
            this.pnl_Body.Size = new System.Drawing.Size(598, 495);
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Size = new System.Drawing.Size(598, 38);
            this.lbl_FormName.Text = "运营商登记";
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
            this.pnl_Filter.Controls.Add(this.cmb_ContinentIDFilter);
            this.pnl_Filter.Controls.Add(this.lbl_ContinentIDFilter);
            this.pnl_Filter.Controls.Add(this.lbl_CustomFilter);
            this.pnl_Filter.Controls.Add(this.cmb_CountryIDFilter);
            this.pnl_Filter.Controls.Add(this.lbl_CountryIDFilter);
            this.pnl_Filter.Controls.Add(this.txt_Value);
            this.pnl_Filter.Controls.Add(this.cmb_Operation);
            this.pnl_Filter.Controls.Add(this.cmb_FieldID);
            this.pnl_Filter.Size = new System.Drawing.Size(242, 198);
            this.pnl_Filter.Controls.SetChildIndex(this.btn_Search, 0);
            this.pnl_Filter.Controls.SetChildIndex(this.cmb_FieldID, 0);
            this.pnl_Filter.Controls.SetChildIndex(this.cmb_Operation, 0);
            this.pnl_Filter.Controls.SetChildIndex(this.txt_Value, 0);
            this.pnl_Filter.Controls.SetChildIndex(this.lbl_CountryIDFilter, 0);
            this.pnl_Filter.Controls.SetChildIndex(this.cmb_CountryIDFilter, 0);
            this.pnl_Filter.Controls.SetChildIndex(this.lbl_CustomFilter, 0);
            this.pnl_Filter.Controls.SetChildIndex(this.lbl_ContinentIDFilter, 0);
            this.pnl_Filter.Controls.SetChildIndex(this.cmb_ContinentIDFilter, 0);
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(172, 157);
            this.btn_Search.TabIndex = 7;
            // 
            // lbl_LikeValues
            // 
            this.lbl_LikeValues.AutoSize = true;
            this.lbl_LikeValues.Location = new System.Drawing.Point(19, 162);
            this.lbl_LikeValues.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_LikeValues.Name = "lbl_LikeValues";
            this.lbl_LikeValues.Size = new System.Drawing.Size(53, 12);
            this.lbl_LikeValues.TabIndex = 11;
            this.lbl_LikeValues.Tag = "n";
            this.lbl_LikeValues.Text = "被替换值";
            this.lbl_LikeValues.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_LikeValues
            // 
            this.txt_LikeValues.Location = new System.Drawing.Point(120, 162);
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
            // chk_ActiveFlag
            // 
            this.chk_ActiveFlag.AutoSize = true;
            this.chk_ActiveFlag.Location = new System.Drawing.Point(410, 68);
            this.chk_ActiveFlag.Name = "chk_ActiveFlag";
            this.chk_ActiveFlag.Size = new System.Drawing.Size(60, 16);
            this.chk_ActiveFlag.TabIndex = 4;
            this.chk_ActiveFlag.Tag = "k";
            this.chk_ActiveFlag.Text = "已激活";
            this.chk_ActiveFlag.UseVisualStyleBackColor = true;
            // 
            // cmb_CountryID
            // 
            this.cmb_CountryID.FormattingEnabled = true;
            this.cmb_CountryID.Location = new System.Drawing.Point(120, 129);
            this.cmb_CountryID.Name = "cmb_CountryID";
            this.cmb_CountryID.Size = new System.Drawing.Size(267, 20);
            this.cmb_CountryID.TabIndex = 2;
            this.cmb_CountryID.Tag = "n";
            // 
            // lbl_CountryID
            // 
            this.lbl_CountryID.AutoSize = true;
            this.lbl_CountryID.Location = new System.Drawing.Point(19, 136);
            this.lbl_CountryID.Name = "lbl_CountryID";
            this.lbl_CountryID.Size = new System.Drawing.Size(53, 12);
            this.lbl_CountryID.TabIndex = 7;
            this.lbl_CountryID.Tag = "k";
            this.lbl_CountryID.Text = "国家编号";
            this.lbl_CountryID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_NetOperatorChName
            // 
            this.lbl_NetOperatorChName.AutoSize = true;
            this.lbl_NetOperatorChName.Location = new System.Drawing.Point(19, 95);
            this.lbl_NetOperatorChName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_NetOperatorChName.Name = "lbl_NetOperatorChName";
            this.lbl_NetOperatorChName.Size = new System.Drawing.Size(89, 12);
            this.lbl_NetOperatorChName.TabIndex = 10;
            this.lbl_NetOperatorChName.Tag = "n";
            this.lbl_NetOperatorChName.Text = "运营商中文名称";
            this.lbl_NetOperatorChName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_NetOperatorChName
            // 
            this.txt_NetOperatorChName.Location = new System.Drawing.Point(120, 93);
            this.txt_NetOperatorChName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_NetOperatorChName.MaxLength = 100;
            this.txt_NetOperatorChName.Name = "txt_NetOperatorChName";
            this.txt_NetOperatorChName.Size = new System.Drawing.Size(268, 21);
            this.txt_NetOperatorChName.TabIndex = 1;
            this.txt_NetOperatorChName.Tag = "n";
            this.txt_NetOperatorChName.Text = "x";
            // 
            // lbl_NetOperatorEnName
            // 
            this.lbl_NetOperatorEnName.AutoSize = true;
            this.lbl_NetOperatorEnName.Location = new System.Drawing.Point(19, 68);
            this.lbl_NetOperatorEnName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_NetOperatorEnName.Name = "lbl_NetOperatorEnName";
            this.lbl_NetOperatorEnName.Size = new System.Drawing.Size(89, 12);
            this.lbl_NetOperatorEnName.TabIndex = 9;
            this.lbl_NetOperatorEnName.Tag = "n";
            this.lbl_NetOperatorEnName.Text = "运营商英文名称";
            this.lbl_NetOperatorEnName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_NetOperatorEnName
            // 
            this.txt_NetOperatorEnName.Location = new System.Drawing.Point(120, 64);
            this.txt_NetOperatorEnName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_NetOperatorEnName.MaxLength = 100;
            this.txt_NetOperatorEnName.Name = "txt_NetOperatorEnName";
            this.txt_NetOperatorEnName.Size = new System.Drawing.Size(267, 21);
            this.txt_NetOperatorEnName.TabIndex = 0;
            this.txt_NetOperatorEnName.Tag = "n";
            this.txt_NetOperatorEnName.Text = "x";
            this.txt_NetOperatorEnName.Leave += new System.EventHandler(this.txt_NetOperatorEnName_Leave);
            // 
            // txt_Value
            // 
            this.txt_Value.Location = new System.Drawing.Point(92, 126);
            this.txt_Value.Name = "txt_Value";
            this.txt_Value.Size = new System.Drawing.Size(142, 21);
            this.txt_Value.TabIndex = 6;
            // 
            // cmb_Operation
            // 
            this.cmb_Operation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Operation.Items.AddRange(new object[] {
            "包含",
            "精确相等"});
            this.cmb_Operation.Location = new System.Drawing.Point(92, 100);
            this.cmb_Operation.Name = "cmb_Operation";
            this.cmb_Operation.Size = new System.Drawing.Size(142, 20);
            this.cmb_Operation.TabIndex = 5;
            // 
            // cmb_FieldID
            // 
            this.cmb_FieldID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_FieldID.Items.AddRange(new object[] {
            "客户编号",
            "客户名称",
            "客户地址",
            "来电电话"});
            this.cmb_FieldID.Location = new System.Drawing.Point(92, 74);
            this.cmb_FieldID.Name = "cmb_FieldID";
            this.cmb_FieldID.Size = new System.Drawing.Size(142, 20);
            this.cmb_FieldID.TabIndex = 4;
            // 
            // cmb_CountryIDFilter
            // 
            this.cmb_CountryIDFilter.FormattingEnabled = true;
            this.cmb_CountryIDFilter.Location = new System.Drawing.Point(92, 48);
            this.cmb_CountryIDFilter.Name = "cmb_CountryIDFilter";
            this.cmb_CountryIDFilter.Size = new System.Drawing.Size(143, 20);
            this.cmb_CountryIDFilter.TabIndex = 3;
            this.cmb_CountryIDFilter.Tag = "n";
            // 
            // lbl_CountryIDFilter
            // 
            this.lbl_CountryIDFilter.AutoSize = true;
            this.lbl_CountryIDFilter.Location = new System.Drawing.Point(10, 53);
            this.lbl_CountryIDFilter.Name = "lbl_CountryIDFilter";
            this.lbl_CountryIDFilter.Size = new System.Drawing.Size(53, 12);
            this.lbl_CountryIDFilter.TabIndex = 2;
            this.lbl_CountryIDFilter.Tag = "k";
            this.lbl_CountryIDFilter.Text = "国家编号";
            this.lbl_CountryIDFilter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_CustomFilter
            // 
            this.lbl_CustomFilter.AutoSize = true;
            this.lbl_CustomFilter.Location = new System.Drawing.Point(10, 78);
            this.lbl_CustomFilter.Name = "lbl_CustomFilter";
            this.lbl_CustomFilter.Size = new System.Drawing.Size(65, 12);
            this.lbl_CustomFilter.TabIndex = 8;
            this.lbl_CustomFilter.Tag = "k";
            this.lbl_CustomFilter.Text = "自定义查找";
            this.lbl_CustomFilter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmb_ContinentIDFilter
            // 
            this.cmb_ContinentIDFilter.FormattingEnabled = true;
            this.cmb_ContinentIDFilter.Location = new System.Drawing.Point(90, 22);
            this.cmb_ContinentIDFilter.Name = "cmb_ContinentIDFilter";
            this.cmb_ContinentIDFilter.Size = new System.Drawing.Size(145, 20);
            this.cmb_ContinentIDFilter.TabIndex = 9;
            this.cmb_ContinentIDFilter.Tag = "n";
            this.cmb_ContinentIDFilter.SelectedIndexChanged += new System.EventHandler(this.cmb_ContinentIDFilter_SelectedIndexChanged);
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
            // FrmNetOperatorForm
            // 
            this.ClientSize = new System.Drawing.Size(844, 600);
            this.Name = "FrmNetOperatorForm";
            this.Text = "运营商登记";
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

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmNetOperatorForm()
        {
            // Everything else happens in the UserDefine_* overrides, which all depend on the
            // controls created here.
            InitializeComponent();
        }

        /// <summary>
        /// 支持用户自定义窗体初始化操作信息，如控件、大小及配色等
        /// </summary>
        /// <returns></returns>
        public override void UserDefine_RefreshScreen()
        {
            this.Location = new System.Drawing.Point(0, 0);

            Common.FormControlSetText(this);
            Common.FormControlSize(this);
            // Copies the window title into the header label after the shared text pass, so both
            // show the same caption.
            this.lbl_FormName.Text = this.Text;

            // Column names pair with the lengths by position. For example, LikeValues pairs with
            // 300, which matches txt_LikeValues.MaxLength, and ActiveFlag pairs with -1.
            Common.FormControlSetLength(this, "", " NetOperatorID,CountryID,NetOperatorEnName,NetOperatorChName,LikeValues,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate ", " 50,50,100,100,300,-1,50,-1,50,-1 ");

            // Preview is hidden both here and after every permission check, so the button never
            // shows on this form.
            btn_Preview.Visible = false;
        }

        /// <summary>
        /// 根据用户权限，修改指定对象使用状态
        /// </summary>
        /// <returns></returns>
        public override void UserDefine_CheckUserPerimission()
        {
            // A record that is not stored yet cannot be edited or deleted, so only New stays gated
            // by permission. In both branches New depends on Right201Add.
            if (this.blnNewRecordFlag)
            {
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

        /// <summary>
        /// 根据对象状态用户权限等，设置指定对象的使用状态 
        /// </summary>
        /// <returns></returns>
        public override void UserDefine_EnableOtherObject(OperateStatus enuOperate)
        {
        }

        /// <summary>
        /// 装入资料结束的操作信息，用于处理例外情况
        /// </summary>
        /// <returns></returns>
        public override void UserDefine_LoadDataEnd()
        {
            // An operator whose active flag is set cannot be deleted from this form.
            if (chk_ActiveFlag.Checked)
            {
                btn_Delete.Enabled = false;
            }

            // The checkbox only displays the stored flag. Save never reads chk_ActiveFlag, so the
            // flag cannot be changed here.
            chk_ActiveFlag.Enabled = false;
        }

        /// <summary>
        /// 载入数据到列表
        /// </summary>
        /// <returns></returns>
        public override void UserDefine_LoadComboBox()
        {
            DataTable dtbTable = new DataTable();

            // The custom search offers only these three operator columns. Their names are reused
            // as the column in the filter clause.
            dtbTable = Common.GetTableFieldList("NETOPERATORMASTER", "NETOPERATORENNAME,NETOPERATORCHNAME,LIKEVALUES");
            Common.FormComboBoxFill(this.cmb_FieldID, dtbTable);

            Common.FormComboBoxOperation(this.cmb_Operation);

            IContinentMaster busContinentMaster = Factory.DataAccess.CreateContinentMaster();
            // The display text joins the English and Chinese names with a comma, for example
            // "Asia,亚洲".
            dtbTable = busContinentMaster.GetDataTableByWhere("CONTINENTID,CONTINENTENNAME+','+CONTINENTCHNAME", "", "CONTINENTENNAME");
            // The blank row gives an empty selection. UserDefine_LoadFilterAllRecords treats an
            // empty value as "no continent filter".
            Common.DataTableInsertBlankRow(dtbTable);
            // Copy gives each combo its own table, so the continent handler can replace one list
            // without touching another.
            Common.FormComboBoxFill(this.cmb_ContinentIDFilter, dtbTable.Copy());

            ICountryMaster busCountryMaster = Factory.DataAccess.CreateCountryMaster();
            dtbTable = busCountryMaster.GetDataTableByWhere("COUNTRYID,COUNTRYENNAME+','+COUNTRYCHNAME+','+COUNTRYNO", "", "COUNTRYENNAME");
            Common.DataTableInsertBlankRow(dtbTable);
            // The country edit combo and the country filter combo get separate copies. Narrowing
            // the filter by continent therefore leaves every country available for editing.
            Common.FormComboBoxFill(this.cmb_CountryID, dtbTable.Copy());
            Common.FormComboBoxFill(this.cmb_CountryIDFilter, dtbTable.Copy());
        }

        /// <summary>
        /// 改变大洲后，重载国家ID
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmb_ContinentIDFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable dtbTable = new DataTable();
            string strContinentID = Common.FormComboBoxGetValue(this.cmb_ContinentIDFilter);
            ICountryMaster busCountryMaster = Factory.DataAccess.CreateCountryMaster();

            // No continent selected (the blank row) restores the full country list. Otherwise only
            // countries with that CONTINENTID are listed.
            if ((strContinentID.Length > 0))
            {
                dtbTable = busCountryMaster.GetDataTableByWhere("COUNTRYID,COUNTRYENNAME+','+COUNTRYCHNAME+','+COUNTRYNO", "CONTINENTID=" + DBHelper.FormatString(strContinentID), "COUNTRYENNAME");
            }
            else
            {
                dtbTable = busCountryMaster.GetDataTableByWhere("COUNTRYID,COUNTRYENNAME+','+COUNTRYCHNAME+','+COUNTRYNO", "", "COUNTRYENNAME");
            }

            // The blank row is added again so the narrowed list still allows "any country". The
            // table is freshly queried, so it needs no copy.
            Common.DataTableInsertBlankRow(dtbTable);
            Common.FormComboBoxFill(this.cmb_CountryIDFilter, dtbTable);
        }

        /// <summary>
        /// 取得资料浏览区的资料
        /// </summary>
        /// <returns></returns>
        public override void UserDefine_LoadFilterAllRecords()
        {
            StringBuilder sbrSQLCommand = new StringBuilder();

            string strWhere = "";
            string strSystemMessage = null;

            // Every condition is appended with a leading " And". A continent filter keeps
            // operators whose country belongs to that continent, through a subquery on
            // COUNTRYMASTER.
            if (Common.FormComboBoxGetValue(this.cmb_ContinentIDFilter).Trim().Length > 0)
            {
                strWhere += " And NETOPERATORMASTER.COUNTRYID in ";
                strWhere += " ( ";
                strWhere += " Select COUNTRYID From COUNTRYMASTER Where CONTINENTID=" + DBHelper.FormatString(Common.FormComboBoxGetValue(this.cmb_ContinentIDFilter));
                strWhere += " ) ";
            }
            
            // Country and continent filters combine with AND. A country outside the chosen
            // continent therefore returns no rows.
            if (Common.FormComboBoxGetValue(this.cmb_CountryIDFilter).Trim().Length > 0)
            {
                strWhere += " And NETOPERATORMASTER.COUNTRYID=" + DBHelper.FormatString(Common.FormComboBoxGetValue(this.cmb_CountryIDFilter));
            }

            string TypeOfValue = Common.GetComboBoxDataSourceType((DataTable)this.cmb_FieldID.DataSource, this.cmb_FieldID.SelectedValue.ToString());
            // If the typed value does not fit the chosen column's type, the error icon is shown
            // and the custom condition is dropped. The query still runs with the other filters.
            strSystemMessage = Common.GetInputValue(this.txt_Value.Text, TypeOfValue, this.cmb_Operation.SelectedValue.ToString(), false);
            if (strSystemMessage.Length > 0)
            {
                erp_Form.SetError(txt_Value, strSystemMessage);
            }
            else
            {
                erp_Form.SetError(txt_Value, "");
                strWhere += Common.GetFilterWhere("NETOPERATORMASTER." + this.cmb_FieldID.SelectedValue.ToString(), TypeOfValue, this.cmb_Operation.SelectedValue.ToString(), txt_Value.Text.Trim());
            }

            if ((strWhere.Length > 0))
            {
                // Trim removes the leading space and Substring(3) drops the first "And". For
                // example, " And A=1 And B=2" becomes " Where  A=1 And B=2".
                strWhere = " Where " + strWhere.Trim().Substring(3);
            }

            sbrSQLCommand.Append(" Select ");
            sbrSQLCommand.Append("NETOPERATORMASTER.NETOPERATORID,");
            sbrSQLCommand.Append("NETOPERATORMASTER.NETOPERATORENNAME,");
            sbrSQLCommand.Append("NETOPERATORMASTER.NETOPERATORCHNAME,");
            sbrSQLCommand.Append("NETOPERATORMASTER.LIKEVALUES,");
            sbrSQLCommand.Append("COUNTRYMASTER.COUNTRYENNAME,");
            sbrSQLCommand.Append("COUNTRYMASTER.COUNTRYCHNAME,");
            sbrSQLCommand.Append("NETOPERATORMASTER.ACTIVEFLAG");
            // A LEFT JOIN keeps operators whose COUNTRYID has no country row; their country name
            // columns are null.
            sbrSQLCommand.Append(" From NETOPERATORMASTER");
            sbrSQLCommand.Append(" Left Join COUNTRYMASTER");
            sbrSQLCommand.Append(" On NETOPERATORMASTER.COUNTRYID=COUNTRYMASTER.COUNTRYID");
            sbrSQLCommand.Append(strWhere);
            sbrSQLCommand.Append(" Order By ");
            sbrSQLCommand.Append("NETOPERATORMASTER.NETOPERATORENNAME,");
            sbrSQLCommand.Append("COUNTRYMASTER.COUNTRYENNAME");

            ICommon objBusinessAccess = Factory.DataAccess.CreateCommon();
            this.dtFilterAllRecords = objBusinessAccess.GetTableByConnectString(sbrSQLCommand.ToString(), false);

            // The focused index is taken before reloading so that the same position can be focused
            // again. It defaults to the first row.
            int intFocusedItemIndex = 0;
            if (Lvw_AllRecords.Items.Count > 0 && Lvw_AllRecords.FocusedItem != null)
            {
                intFocusedItemIndex = Lvw_AllRecords.FocusedItem.Index;
            }

            Common.LoadListView(Lvw_AllRecords, this.dtFilterAllRecords.Copy(), intFocusedItemIndex,false, "COUNTRYID,NETOPERATORID");

            // Header positions follow the SELECT order: 0 is NETOPERATORID (left unlabeled), 1 to
            // 3 are the operator fields, 4 and 5 are the country names and 6 is ACTIVEFLAG.
            Lvw_AllRecords.Columns[0].Text = "";
            Lvw_AllRecords.Columns[1].Text = lbl_NetOperatorEnName.Text;
            Lvw_AllRecords.Columns[2].Text = lbl_NetOperatorChName.Text;
            Lvw_AllRecords.Columns[3].Text = lbl_LikeValues.Text;
            Lvw_AllRecords.Columns[4].Text = Common.TextChange("CountryEnName", "国家英文名", "CountryEnName");
            Lvw_AllRecords.Columns[5].Text = Common.TextChange("CountryEnName", "国家中文名", "CountryEnName");
            Lvw_AllRecords.Columns[6].Text = chk_ActiveFlag.Text;

            // Simulates a click so the detail panel is reloaded for the row now focused after the
            // refresh.
            Lvw_AllRecords_Click(null, null);
        }

        #endregion

        #region 数据对象操作

        /// <summary>
        /// Keys of the record in the detail panel, set by UserDefine_LoadData. They are used by the
        /// duplicate check, save and delete.
        /// </summary>
        private string strCountryID = "";
        private string strNetOperatorID = "";
        private System.Data.DataTable dtFilterAllRecords = new System.Data.DataTable();
        private DORLAVEX.Model.NetOperatorMaster objNetOperatorMaster = new DORLAVEX.Model.NetOperatorMaster();

        //载入数据
        public override void UserDefine_LoadData(bool blnCreate)
        {
            //Primary Key
            strCountryID = Common.GetGUID();
            // Fresh GUIDs are the keys used when nothing is focused or a new record is being
            // created.
            strNetOperatorID = Common.GetGUID();
            if (Lvw_AllRecords.Items.Count > 0)
            {
                if ((Lvw_AllRecords.FocusedItem != null))
                {
                    if (!blnCreate)
                    {
                        // Subitem 0 holds NETOPERATORID, the first selected column, so an existing
                        // record is opened by its own key.
                        strNetOperatorID = Lvw_AllRecords.Items[Lvw_AllRecords.FocusedItem.Index].SubItems[0].Text;
                    }
                    // The country comes from the focused row's stored record even when blnCreate
                    // is true, so a new record defaults to the focused operator's country.
                    strCountryID = Factory.DataAccess.CreateNetOperatorMaster().View(Lvw_AllRecords.Items[Lvw_AllRecords.FocusedItem.Index].SubItems[0].Text).CountryID;
                }
            }

            //对象初始化(用于确认记录是否存在)
            this.blnNewRecordFlag = false;

            //实体对象
            INetOperatorMaster busNetOperatorMaster = Factory.DataAccess.CreateNetOperatorMaster();

            //实体化Model Class
            this.objNetOperatorMaster = busNetOperatorMaster.View(strNetOperatorID);

            //记录不存在,新增状态
            if (this.objNetOperatorMaster.RtnRowStatus == ObjectRowStatus.New)
            {
                // View returned a not-found object, so it receives the keys chosen above and the
                // form switches to new-record mode.
                this.objNetOperatorMaster.CountryID = strCountryID;
                this.objNetOperatorMaster.NetOperatorID = strNetOperatorID;

                //对象初始化(新增状态下)
                this.blnNewRecordFlag = true;
            }
            //用于写操作事件日志
            datUpdatedDate = this.objNetOperatorMaster.UpdatedDate;

            //装入数据
            Common.FormComboBoxSetValue(this.cmb_CountryID, this.objNetOperatorMaster.CountryID);
            // The edit controls show the loaded record, or the defaults of a new object when none
            // was found.
            this.txt_NetOperatorEnName.Text = this.objNetOperatorMaster.NetOperatorEnName;
            this.txt_NetOperatorChName.Text = this.objNetOperatorMaster.NetOperatorChName;
            this.txt_LikeValues.Text = this.objNetOperatorMaster.LikeValues;
            this.chk_ActiveFlag.Checked = this.objNetOperatorMaster.ActiveFlag;

            //默认焦点设置
            this.txt_NetOperatorEnName.Focus();
        }

        /// <summary>
        /// 保存前合法性检验
        /// </summary>
        /// <returns></returns>
        public override void UserDefine_CheckBeforeSaveData()
        {
            //必输项目检查举例
            //1.检查是否为空
            if (Common.FormComboBoxGetValue(this.cmb_CountryID).Trim().Length == 0 & blnExcuteSuccess)
            {
                // Each check runs only while blnExcuteSuccess is still true, so only the first
                // empty field's message is kept.
                blnExcuteSuccess = false;
                strSystemMessage = this.lbl_CountryID.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }

            //1.检查是否为空
            if (this.txt_NetOperatorEnName.Text.Trim().Length == 0 & blnExcuteSuccess)
            {
                // The English name is required. Leading and trailing spaces do not count as input.
                blnExcuteSuccess = false;
                strSystemMessage = this.lbl_NetOperatorEnName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }

            //1.检查是否为空
            if (this.txt_NetOperatorChName.Text.Trim().Length == 0 & blnExcuteSuccess)
            {
                // The Chinese name is required in the same way.
                blnExcuteSuccess = false;
                strSystemMessage = this.lbl_NetOperatorChName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }

            //2. 重复性检验
            if (blnExcuteSuccess)
            {
                INetOperatorMaster busNetOperatorMaster = Factory.DataAccess.CreateNetOperatorMaster();
                // Finds stored operators in the chosen country whose English name or Chinese name
                // equals the entered one.
                IList<NetOperatorMaster> busNetOperatorMasterLIST = busNetOperatorMaster.GetListByWhere("*", "COUNTRYID=" + DBHelper.FormatString(Common.FormComboBoxGetValue(this.cmb_CountryID)) + " And (NETOPERATORENNAME=" + DBHelper.FormatString(this.txt_NetOperatorEnName.Text) + " or NETOPERATORCHNAME=" + DBHelper.FormatString(this.txt_NetOperatorChName.Text) + ")", "");
                if ((busNetOperatorMasterLIST.Count > 0))
                {
                    //如果是第一个 则未重复;多条则一定是重复了
                    if (busNetOperatorMasterLIST.Count == 1)
                    {
                        // A single match is allowed only when it is the record being edited. For
                        // example, re-saving an unchanged name finds itself.
                        if (busNetOperatorMasterLIST[0].NetOperatorID != strNetOperatorID)
                        {
                            blnExcuteSuccess = false;
                            strSystemMessage = Common.TextChange("DoubleData", "数据重复了", "Double Data");
                        }
                    }
                    else
                    {
                        // Two or more matches always mean a duplicate, because at most one of them
                        // can be the current record.
                        blnExcuteSuccess = false;
                        strSystemMessage = Common.TextChange("DoubleData", "数据重复了", "Double Data");
                    }
                }
            }
        }

        /// <summary>
        /// 删除前合法性检验
        /// </summary>
        /// <returns></returns>
        public override bool UserDefine_QuestionBeforeDeleteData()
        {
            // Shows the English name in the confirmation. The "&" mnemonic marker is removed from
            // the Delete button text before it is used as the caption.
            if (System.Windows.Forms.MessageBox.Show(txt_NetOperatorEnName.Text + "\n\r" + Common.TextChange("AreYouSure", "你确认吗?", "Are You Sure?"), this.btn_Delete.Text.Replace("&", ""), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public override void UserDefine_SaveData()
        {
            //返回信息
            ReturnInfo objReturnInfo;

            //实体对象骤
            INetOperatorMaster busNetOperatorMaster = Factory.DataAccess.CreateNetOperatorMaster();

            // The object created here is replaced by the View result below.
            NetOperatorMaster objNetOperatorMasterOld = new NetOperatorMaster();

            #region (1)判断数据是否曾经被更新过,(2)设置实体对象属性值骤
            /*
            '如果不是新增数据，判断数据库中此数据是否发生改变
            */
            objNetOperatorMasterOld = busNetOperatorMaster.View(this.strNetOperatorID);
            // Nothing is written if an earlier check already failed.
            if (blnExcuteSuccess)
            {
                // The UpdatedDate kept by UserDefine_LoadData is compared with the stored one. If
                // they differ, the row changed after this form loaded it.
                if (this.datUpdatedDate != objNetOperatorMasterOld.UpdatedDate)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
                else
                {
                    //同一笔资料只能更新一次骤
                    objNetOperatorMaster.CountryID = Common.FormComboBoxGetValue(this.cmb_CountryID);
                    // The key fields were set in UserDefine_LoadData, so only the editable values
                    // are copied into the loaded object.
                    objNetOperatorMaster.NetOperatorEnName = this.txt_NetOperatorEnName.Text;
                    objNetOperatorMaster.NetOperatorChName = this.txt_NetOperatorChName.Text;
                    // Line breaks are removed, so a multi-line entry is stored as one line. For
                    // example, "Abc\r\nXyz" becomes "AbcXyz".
                    objNetOperatorMaster.LikeValues = this.txt_LikeValues.Text.Replace("\n", "").Replace("\r", "");

                    //记录更新信息骤
                    if (objNetOperatorMaster.RtnRowStatus != ObjectRowStatus.Unchanged)
                    {
                        // The user and time are stamped only when the object does not report
                        // Unchanged.
                        objNetOperatorMaster.UpdatedBy = Variables.gstrUserID;
                        objNetOperatorMaster.UpdatedDate = System.DateTime.Now;
                    }

                    //写入数据骤
                    objReturnInfo = busNetOperatorMaster.Save(objNetOperatorMaster);
                    blnExcuteSuccess = objReturnInfo.RtnExecuteSuccess;
                    // The save result's message is appended, not assigned, so earlier text in
                    // strSystemMessage is kept.
                    strSystemMessage += objReturnInfo.RtnLastOperateInfo;
                }
            }
            #endregion

        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <returns></returns>
        public override void UserDefine_DeleteData()
        {
            //返回信息
            ReturnInfo objReturnInfo;

            //实体对象骤
            INetOperatorMaster busNetOperatorMaster = Factory.DataAccess.CreateNetOperatorMaster();
            NetOperatorMaster objNetOperatorMasterOld = new NetOperatorMaster();

            #region (1)判断数据是否曾经被更新过,(2)设置实体对象属性值骤
            /*
            '如果不是新增数据，判断数据库中此数据是否发生改变
            */
            objNetOperatorMasterOld = busNetOperatorMaster.View(this.strNetOperatorID);
            // Uses the same UpdatedDate check as saving before deleting.
            if (blnExcuteSuccess)
            {
                if (this.datUpdatedDate != objNetOperatorMasterOld.UpdatedDate)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
                else
                {
                    //同一笔资料只能操作一次骤
                    objNetOperatorMaster.CountryID = strCountryID;
                    // The delete targets the keys chosen in UserDefine_LoadData, not the values
                    // currently shown in the controls.
                    objNetOperatorMaster.NetOperatorID = strNetOperatorID;

                    //删除数据骤
                    objReturnInfo = busNetOperatorMaster.Delete(objNetOperatorMaster);
                    blnExcuteSuccess = objReturnInfo.RtnExecuteSuccess;
                    strSystemMessage += objReturnInfo.RtnLastOperateInfo;
                }
            }
            #endregion

        }

        private void txt_NetOperatorEnName_Leave(object sender, EventArgs e)
        {
            // Nothing is copied while the English name is read-only.
            if (!this.txt_NetOperatorEnName.ReadOnly)
            {
                // An empty Chinese name is filled with the English name, which helps the
                // required-field check pass.
                if (this.txt_NetOperatorChName.Text.Length == 0) this.txt_NetOperatorChName.Text = this.txt_NetOperatorEnName.Text;
                // An empty LikeValues field is filled with the English name as well.
                if (this.txt_LikeValues.Text.Length == 0) this.txt_LikeValues.Text = this.txt_NetOperatorEnName.Text;
            }
        }

        #endregion

    }
}
