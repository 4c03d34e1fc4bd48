/*
 * Maintains permission templates: a list of templates from SYSTEMPLATEMASTER, plus a detail pane
 * with number, name, level and a three-level check tree of menu kind, form and function.
 * UserDefine_LoadComboBox fills the filter and level combo boxes, then calls LoadMySelf, which
 * builds the tree from the functions in the logged-in user's own template. UserDefine_LoadData
 * then picks a template ID, loads its master record, and checks each leaf whose tag matches one of
 * that template's enabled detail rows. Saving and deleting first compare the stored UpdatedDate
 * with the one kept at load time. They then write the master record and the detail rows one leaf
 * at a time, passing success and messages through blnExcuteSuccess and strSystemMessage.
 * LoadMySelf calls BeginUpdate on the tree and UserDefine_LoadData calls EndUpdate, so the tree
 * must be built before the first data load.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using DORLAVEX.Business;
using DORLAVEX.IBusiness;
using DORLAVEX.Model;
using ICommon = DORLAVEX.IBusiness.ICommon;

#endregion

namespace DORLAVEX.BusinessForm
{
    /// <summary>
    /// 权限模板管理
    /// </summary>
    public class FrmSystemTemplateForm : BaseList
    {
        #region 变量声明   

       
        #region 类变量声明

        /// <summary>
        /// ID of the template in the detail pane. UserDefine_LoadData sets it to a fresh GUID and
        /// replaces it with the focused list row's first column when editing. Save, delete and
        /// UserDefine_LoadDataEnd all work on this value.
        /// </summary>
        private string strTemplateID = "";

        /// <summary>
        /// Data-access object used for every raw SQL query on this form: the list query, the
        /// detail-rights query and the tree-building query.
        /// </summary>
        private ICommon IOBJCommon = Business.Factory.DataAccess.CreateCommon();
        /// <summary>
        /// Master record loaded in UserDefine_LoadData, filled from the header controls and saved
        /// in UserDefine_SaveData, and passed to Delete in UserDefine_DeleteData.
        /// </summary>
        private DORLAVEX.Model.SysTemplateMaster objSysTemplateMaster = new SysTemplateMaster();
        /// <summary>
        /// Three-level checkbox tree. Roots are menu kinds tagged with the MenuID, children are
        /// forms tagged "MenuID,SystemID", and leaves are functions tagged
        /// "MenuID,SystemID,FunctionID".
        /// </summary>
        internal System.Windows.Forms.TreeView tvw_Detail;
        /// <summary>
        /// Rows of the last list query, kept so the list view can be reloaded from a copy.
        /// </summary>
        private System.Data.DataTable dtFilterAllRecords = new System.Data.DataTable();
        private System.Data.DataTable dtHeader = new System.Data.DataTable();


        #endregion

        #endregion

        #region 初始化 InitializeComponent

        /// <summary>
        /// 初始化
        /// </summary>
        public FrmSystemTemplateForm()
        {
            InitializeComponent();
        }

        #region Windows 窗体设计器生成的代码

#pragma warning disable 1591
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
#pragma warning restore 1591

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FrmSystemTemplateForm ) );
            this.tvw_Detail = new System.Windows.Forms.TreeView();
            this.Pnl_BodyHeader = new System.Windows.Forms.Panel();
            this.btn_TreeCheckClear = new System.Windows.Forms.Button();
            this.btn_TreeUNCheck = new System.Windows.Forms.Button();
            this.btn_TreeCheckALL = new System.Windows.Forms.Button();
            this.Lbl_TemplateLevel = new System.Windows.Forms.Label();
            this.Cmb_TemplateLevel = new System.Windows.Forms.ComboBox();
            this.Lbl_TemplateName = new System.Windows.Forms.Label();
            this.Txt_TemplateName = new System.Windows.Forms.TextBox();
            this.Lbl_TemplateNo = new System.Windows.Forms.Label();
            this.Txt_TemplateNo = new System.Windows.Forms.TextBox();
            this.pnl_AllRecords.SuspendLayout();
            this.pnl_Zoom.SuspendLayout();
            this.pnl_Filter.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize ) ( this.erp_Form ) ).BeginInit();
            this.pnl_Body.SuspendLayout();
            this.Pnl_BodyHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_AllRecords
            // 
            this.pnl_AllRecords.Size = new System.Drawing.Size( 242, 562 );
            // 
            // Lvw_AllRecords
            // 
            this.Lvw_AllRecords.Size = new System.Drawing.Size( 242, 405 );
            // 
            // pnl_Zoom
            // 
            this.pnl_Zoom.Location = new System.Drawing.Point( 0, 124 );
            // 
            // lbl_RangeTransfer
            // 
            this.lbl_RangeTransfer.Text = "双击可显示明细";
            // 
            // btn_Zoom
            // 
            this.btn_Zoom.TabIndex = 1;
            // 
            // pnl_Filter
            // 
            this.pnl_Filter.TabIndex = 0;
            // 
            // btn_Search
            // 
            this.btn_Search.TabIndex = 4;
            this.btn_Search.Text = "查询";
            // 
            // lbl_FilterCondition
            // 
            this.lbl_FilterCondition.TabIndex = 0;
            this.lbl_FilterCondition.Text = "过滤条件";
            // 
            // txt_Value
            // 
            this.txt_Value.TabIndex = 3;
            // 
            // cmb_Operation
            // 
            this.cmb_Operation.TabIndex = 2;
            // 
            // cmb_FieldID
            // 
            this.cmb_FieldID.TabIndex = 1;
            // 
            // spr_AllRecords
            // 
            this.spr_AllRecords.Size = new System.Drawing.Size( 4, 562 );
            // 
            // ImageList1
            // 
            this.ImageList1.ImageStream = ( ( System.Windows.Forms.ImageListStreamer ) ( resources.GetObject( "ImageList1.ImageStream" ) ) );
            this.ImageList1.Images.SetKeyName( 0, "F1a.ico" );
            this.ImageList1.Images.SetKeyName( 1, "F2a.ico" );
            this.ImageList1.Images.SetKeyName( 2, "F3a.ico" );
            this.ImageList1.Images.SetKeyName( 3, "F4a.ico" );
            this.ImageList1.Images.SetKeyName( 4, "F5a.ico" );
            this.ImageList1.Images.SetKeyName( 5, "F6a.ico" );
            this.ImageList1.Images.SetKeyName( 6, "F7a.ico" );
            this.ImageList1.Images.SetKeyName( 7, "F8a.ico" );
            this.ImageList1.Images.SetKeyName( 8, "F9a.ico" );
            this.ImageList1.Images.SetKeyName( 9, "F10a.ico" );
            this.ImageList1.Images.SetKeyName( 10, "F11a.ico" );
            this.ImageList1.Images.SetKeyName( 11, "F12a.ico" );
            this.ImageList1.Images.SetKeyName( 12, "C5.ico" );
            this.ImageList1.Images.SetKeyName( 13, "C0.ico" );
            this.ImageList1.Images.SetKeyName( 14, "C1.ico" );
            this.ImageList1.Images.SetKeyName( 15, "C2.ico" );
            this.ImageList1.Images.SetKeyName( 16, "C3.ico" );
            this.ImageList1.Images.SetKeyName( 17, "C4.ico" );
            // 
            // img_Picture
            // 
            this.img_Picture.ImageStream = ( ( System.Windows.Forms.ImageListStreamer ) ( resources.GetObject( "img_Picture.ImageStream" ) ) );
            this.img_Picture.Images.SetKeyName( 0, "ARW02UP.ICO" );
            this.img_Picture.Images.SetKeyName( 1, "ARW02DN.ICO" );
            // 
            // pnl_Body
            // 
            this.pnl_Body.Controls.Add( this.tvw_Detail );
            this.pnl_Body.Controls.Add( this.Pnl_BodyHeader );
            this.pnl_Body.Size = new System.Drawing.Size( 570, 457 );
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Size = new System.Drawing.Size( 570, 38 );
            this.lbl_FormName.TabIndex = 0;
            this.lbl_FormName.Text = "权限模板管理";
            // 
            // tvw_Detail
            // 
            this.tvw_Detail.CheckBoxes = true;
            this.tvw_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvw_Detail.Location = new System.Drawing.Point( 0, 89 );
            this.tvw_Detail.Name = "tvw_Detail";
            this.tvw_Detail.Size = new System.Drawing.Size( 570, 368 );
            this.tvw_Detail.TabIndex = 1;
            this.tvw_Detail.Tag = "n";
            this.tvw_Detail.AfterCheck += new System.Windows.Forms.TreeViewEventHandler( this.tvw_Detail_AfterCheck );
            this.tvw_Detail.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler( this.tvw_Detail_BeforeCheck );
            // 
            // Pnl_BodyHeader
            // 
            this.Pnl_BodyHeader.AutoScroll = true;
            this.Pnl_BodyHeader.Controls.Add( this.btn_TreeCheckClear );
            this.Pnl_BodyHeader.Controls.Add( this.btn_TreeUNCheck );
            this.Pnl_BodyHeader.Controls.Add( this.btn_TreeCheckALL );
            this.Pnl_BodyHeader.Controls.Add( this.Lbl_TemplateLevel );
            this.Pnl_BodyHeader.Controls.Add( this.Cmb_TemplateLevel );
            this.Pnl_BodyHeader.Controls.Add( this.Lbl_TemplateName );
            this.Pnl_BodyHeader.Controls.Add( this.Txt_TemplateName );
            this.Pnl_BodyHeader.Controls.Add( this.Lbl_TemplateNo );
            this.Pnl_BodyHeader.Controls.Add( this.Txt_TemplateNo );
            this.Pnl_BodyHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_BodyHeader.Location = new System.Drawing.Point( 0, 0 );
            this.Pnl_BodyHeader.Name = "Pnl_BodyHeader";
            this.Pnl_BodyHeader.Size = new System.Drawing.Size( 570, 89 );
            this.Pnl_BodyHeader.TabIndex = 0;
            // 
            // btn_TreeCheckClear
            // 
            this.btn_TreeCheckClear.Location = new System.Drawing.Point( 430, 53 );
            this.btn_TreeCheckClear.Name = "btn_TreeCheckClear";
            this.btn_TreeCheckClear.Size = new System.Drawing.Size( 66, 28 );
            this.btn_TreeCheckClear.TabIndex = 6;
            this.btn_TreeCheckClear.Tag = "n";
            this.btn_TreeCheckClear.Text = "清除";
            this.btn_TreeCheckClear.UseVisualStyleBackColor = true;
            this.btn_TreeCheckClear.Click += new System.EventHandler( this.btn_TreeCheckClear_Click );
            // 
            // btn_TreeUNCheck
            // 
            this.btn_TreeUNCheck.Location = new System.Drawing.Point( 358, 53 );
            this.btn_TreeUNCheck.Name = "btn_TreeUNCheck";
            this.btn_TreeUNCheck.Size = new System.Drawing.Size( 66, 28 );
            this.btn_TreeUNCheck.TabIndex = 5;
            this.btn_TreeUNCheck.Tag = "n";
            this.btn_TreeUNCheck.Text = "返选";
            this.btn_TreeUNCheck.UseVisualStyleBackColor = true;
            this.btn_TreeUNCheck.Click += new System.EventHandler( this.btn_TreeUNCheck_Click );
            // 
            // btn_TreeCheckALL
            // 
            this.btn_TreeCheckALL.Location = new System.Drawing.Point( 286, 53 );
            this.btn_TreeCheckALL.Name = "btn_TreeCheckALL";
            this.btn_TreeCheckALL.Size = new System.Drawing.Size( 66, 28 );
            this.btn_TreeCheckALL.TabIndex = 4;
            this.btn_TreeCheckALL.Tag = "n";
            this.btn_TreeCheckALL.Text = "全选";
            this.btn_TreeCheckALL.UseVisualStyleBackColor = true;
            this.btn_TreeCheckALL.Click += new System.EventHandler( this.btn_TreeCheckALL_Click );
            // 
            // Lbl_TemplateLevel
            // 
            this.Lbl_TemplateLevel.Location = new System.Drawing.Point( 5, 57 );
            this.Lbl_TemplateLevel.Name = "Lbl_TemplateLevel";
            this.Lbl_TemplateLevel.Size = new System.Drawing.Size( 103, 21 );
            this.Lbl_TemplateLevel.TabIndex = 17;
            this.Lbl_TemplateLevel.Tag = "n";
            this.Lbl_TemplateLevel.Text = "模板级别";
            this.Lbl_TemplateLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cmb_TemplateLevel
            // 
            this.Cmb_TemplateLevel.FormattingEnabled = true;
            this.Cmb_TemplateLevel.Location = new System.Drawing.Point( 114, 55 );
            this.Cmb_TemplateLevel.Name = "Cmb_TemplateLevel";
            this.Cmb_TemplateLevel.Size = new System.Drawing.Size( 149, 20 );
            this.Cmb_TemplateLevel.TabIndex = 3;
            this.Cmb_TemplateLevel.Tag = "n";
            // 
            // Lbl_TemplateName
            // 
            this.Lbl_TemplateName.Location = new System.Drawing.Point( 6, 30 );
            this.Lbl_TemplateName.Name = "Lbl_TemplateName";
            this.Lbl_TemplateName.Size = new System.Drawing.Size( 103, 21 );
            this.Lbl_TemplateName.TabIndex = 7;
            this.Lbl_TemplateName.Tag = "n";
            this.Lbl_TemplateName.Text = "模板姓名";
            this.Lbl_TemplateName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Txt_TemplateName
            // 
            this.Txt_TemplateName.Location = new System.Drawing.Point( 114, 29 );
            this.Txt_TemplateName.MaxLength = 50;
            this.Txt_TemplateName.Name = "Txt_TemplateName";
            this.Txt_TemplateName.Size = new System.Drawing.Size( 150, 21 );
            this.Txt_TemplateName.TabIndex = 2;
            this.Txt_TemplateName.Tag = "n";
            // 
            // Lbl_TemplateNo
            // 
            this.Lbl_TemplateNo.Location = new System.Drawing.Point( 6, 3 );
            this.Lbl_TemplateNo.Name = "Lbl_TemplateNo";
            this.Lbl_TemplateNo.Size = new System.Drawing.Size( 103, 21 );
            this.Lbl_TemplateNo.TabIndex = 0;
            this.Lbl_TemplateNo.Tag = "k";
            this.Lbl_TemplateNo.Text = "模板编号";
            this.Lbl_TemplateNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Txt_TemplateNo
            // 
            this.Txt_TemplateNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Txt_TemplateNo.Location = new System.Drawing.Point( 114, 3 );
            this.Txt_TemplateNo.MaxLength = 50;
            this.Txt_TemplateNo.Name = "Txt_TemplateNo";
            this.Txt_TemplateNo.Size = new System.Drawing.Size( 150, 21 );
            this.Txt_TemplateNo.TabIndex = 1;
            this.Txt_TemplateNo.Tag = "n";
            // 
            // FrmSystemTemplateForm
            // 
            this.ClientSize = new System.Drawing.Size( 816, 562 );
            this.Name = "FrmSystemTemplateForm";
            this.Text = "权限模板管理";
            this.pnl_AllRecords.ResumeLayout( false );
            this.pnl_Zoom.ResumeLayout( false );
            this.pnl_Filter.ResumeLayout( false );
            this.pnl_Filter.PerformLayout();
            ( ( System.ComponentModel.ISupportInitialize ) ( this.erp_Form ) ).EndInit();
            this.pnl_Body.ResumeLayout( false );
            this.Pnl_BodyHeader.ResumeLayout( false );
            this.Pnl_BodyHeader.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        #endregion

        internal Panel Pnl_BodyHeader;
        internal Button btn_TreeCheckClear;
        internal Button btn_TreeUNCheck;
        internal Button btn_TreeCheckALL;
        internal Label Lbl_TemplateLevel;
        private ComboBox Cmb_TemplateLevel;
        internal Label Lbl_TemplateName;
        private TextBox Txt_TemplateName;
        internal Label Lbl_TemplateNo;
        private TextBox Txt_TemplateNo;
        #endregion

        #region 主体函数 UserDefine

        #region 初始化

        /// <summary>
        /// ( 范围:保护 )
        /// 1)、重置子类窗体的  大小  宽度  名称  文本  位置  说明  状态 标志  前景  背景   控件
        /// 2)、并且设置 参照 控件长度  格式化 数值 类型 日期 录入控件
        /// </summary>
        public override void UserDefine_RefreshScreen()
        {
            // Pins the form to the top-left corner before the shared helpers set text, size and
            // lengths.
            this.Location = new System.Drawing.Point( 0, 0 );            
            //子程序初始化
            Common.FormControlSetText( this );
            Common.FormControlSize( this );
            lbl_FormName.Text = this.Text;
            // The two comma lists pair by position, so TemplateNo gets 50, TemplateLevel gets -1
            // and UpdatedBy gets 50. A column added to one list needs a value at the same position
            // in the other.
            Common.FormControlSetLength( this, "", " TemplateID,TemplateNo,TemplateName,TemplateLevel,ActiveFlag,UpdatedBy,UpdatedDate " , " 50,50,50,-1,-1,50,-1 ");
            //设定日期数值录入格式
            Common.FormControlSetFormat( this );

            // Preview, help and the zoom button and panel are hidden because this form does not
            // use them.
            btn_Preview.Visible = false;
            btn_Preview.Visible = false;
            btn_Help.Visible = false;

            btn_Zoom.Visible = false;
            pnl_Zoom.Visible = false;
        }

        #endregion         

        #region 权限处理
        /// <summary>
        /// 实现基础UI窗体的权限检查
        /// </summary>
        public override void UserDefine_CheckUserPerimission()
        {
            // A record not yet saved cannot be edited or deleted, so only New depends on the
            // user's permission here.
            if( blnNewRecordFlag )
            {
                btn_New.Enabled = Common.GetPermission( Name, "Right201Add" );
                btn_Edit.Enabled = false;
                btn_Delete.Enabled = false;
            }
            else
            {
                // For an existing record, each button follows its own permission key for this
                // form's Name.
                btn_New.Enabled = Common.GetPermission( Name, "Right201Add" );
                btn_Edit.Enabled = Common.GetPermission( Name, "Right301Modify" );
                btn_Delete.Enabled = Common.GetPermission( Name, "Right401Delete" );
            }
            // Preview is hidden again after every permission pass, because this method sets button
            // states.
            btn_Preview.Visible = false;

        }

        #endregion

        #region 各自窗体处理

        /// <summary>
        /// 判断时候加载完成若加载完成是否禁用一些按钮
        /// </summary>
        public override void UserDefine_LoadDataEnd()
        {
            //自身权限不能编辑
            if ( strTemplateID == Variables.gstrTemplateID )
            {
                // When the shown template is the logged-in user's own template, Edit and Delete
                // are both switched off, so a user cannot change or remove the rights they are
                // working under.
                btn_Delete.Enabled = false;
                btn_Edit.Enabled = false;
                return;
            }
        }

        /// <summary>
        /// Left empty; this form switches no extra controls when the edit state changes.
        /// </summary>
        public override void UserDefine_EnableOtherObject( DORLAVEX.Const.OperateStatus enuOperate )
        {
            //按钮控制 继承类有效
        }
        #endregion

        #region 加载界面内容

        /// <summary>
        /// Builds the level list in memory: ID 1, 2 and 3 with display text from Common.TextChange.
        /// The ID column is Int16 to match the Convert.ToInt16 used when saving the selected value.
        /// </summary>
        private void LoadUserClassLevel()
        {
            DataTable dtbTemp = new DataTable();
            DataRow dtrTemp = null;

            dtbTemp.Columns.Clear();
            dtbTemp.Rows.Clear();

            dtbTemp.Columns.Add( new DataColumn( "ID", typeof( Int16 ) ) );
            dtbTemp.Columns.Add( new DataColumn( "Name", typeof( String ) ) );

            dtrTemp = dtbTemp.NewRow();
            dtrTemp[0] = 1;
            dtrTemp[1] = Common.TextChange( "ClassLevel1", "经理级别", "经理级别" );
            dtbTemp.Rows.Add( dtrTemp );

            dtrTemp = dtbTemp.NewRow();
            dtrTemp[0] = 2;
            dtrTemp[1] = Common.TextChange( "ClassLevel2", "主管级别", "主管级别" );
            dtbTemp.Rows.Add( dtrTemp );

            dtrTemp = dtbTemp.NewRow();
            dtrTemp[0] = 3;
            dtrTemp[1] = Common.TextChange( "ClassLevel3", "普通员工", "普通员工" );
            dtbTemp.Rows.Add( dtrTemp );

            // The combo box receives a copy, so it does not share the local table.
            Common.FormComboBoxFill( Cmb_TemplateLevel, dtbTemp.Copy() );
        }


        /// <summary>
        /// 初始化界面中所有Comboxbox内容 
        /// </summary>
        public override void UserDefine_LoadComboBox()
        {

            // Only TEMPLATENO and TEMPLATENAME are offered as filter fields for the list.
            DataTable dtbTemp = new System.Data.DataTable();
            //查询栏位信息
            dtbTemp = Common.GetTableFieldList( "SYSTEMPLATEMASTER", "TEMPLATENO,TEMPLATENAME" );
            Common.FormComboBoxFill( cmb_FieldID, dtbTemp.Copy() );

            //设定系统参数
            LoadUserClassLevel();
            // The tree is rebuilt here, before any data load, because UserDefine_LoadData only
            // checks nodes that already exist and calls EndUpdate to close the BeginUpdate made in
            // LoadMySelf.
            LoadMySelf();
        }


        /// <summary>
        /// 初始化界面过滤栏位后加载全部的资料源
        /// </summary>
        public override void UserDefine_LoadFilterAllRecords()
        {
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
            string strFilterSQL = "";
            string strFromOtherTable = "";
            string strInputvalue = null;
            // The data type of the chosen filter field decides how the typed value is checked and
            // quoted.
            string strDataSourceType = Common.GetComboBoxDataSourceType( ( DataTable ) cmb_FieldID.DataSource, cmb_FieldID.SelectedValue.ToString() );

            //检查输入完整性
            strInputvalue = Common.GetInputValue( txt_Value.Text, strDataSourceType, cmb_Operation.SelectedValue.ToString(), false );
            // GetInputValue returns error text, and any text means the value is invalid. The error
            // is then shown on the box, strFilterSQL stays empty and the query below loads every
            // template without a filter.
            if ( strInputvalue.Length > 0 )
            {
                erp_Form.SetError( this.txt_Value, strInputvalue );
            }
            else
            {
                erp_Form.SetError( this.txt_Value, "" );
                //初始化弹出窗体
                strFilterSQL = Common.GetFilterWhere( cmb_FieldID.SelectedValue.ToString(), strDataSourceType, cmb_Operation.SelectedValue.ToString(), txt_Value.Text.Trim() );
                // The returned clause is trimmed, loses its first three characters and is prefixed
                // with " Where ". An empty clause leaves the query unfiltered.
                if ( strFilterSQL.Length > 0 )
                {
                    //根据输入值转换过滤条件
                    strFilterSQL = " Where " + strFilterSQL.Trim().Substring( 3 );
                }
            }

            // The column order matters: column 0 is TEMPLATEID, and UserDefine_LoadData reads it
            // back from SubItems[0]. The header texts set after loading follow this same order.
            strSQL.Append( " Select " );
            strSQL.Append( "TEMPLATEID ," );
            strSQL.Append( "TEMPLATENO ," );
            strSQL.Append( "TEMPLATENAME ," );
            strSQL.Append( "TEMPLATELEVEL" );
            strSQL.Append( " From " );
            strSQL.Append( "SYSTEMPLATEMASTER" + strFilterSQL + strFromOtherTable );
            strSQL.Append( " Order By TEMPLATENO" );

            dtFilterAllRecords = IOBJCommon.GetTableByConnectString( strSQL.ToString(), false );

            //装载一览表
            Int32 FocusID = 0;
            // The old focused index is kept so the reload keeps the user's place; with an empty
            // list or no focused item, focus goes to row 0.
            if ( Lvw_AllRecords.Items.Count > 0 && Lvw_AllRecords.FocusedItem != null )
            {
                FocusID = Lvw_AllRecords.FocusedItem.Index;
            }
            // Reloads the list keeping the focused index found above, keyed on TEMPLATEID.
            Common.LoadListView( Lvw_AllRecords, dtFilterAllRecords.Copy(), FocusID, false, "TEMPLATEID" );
            // Both column 0 (TEMPLATEID) and column 1 (TEMPLATENO) get the template-number label
            // as their header.
            Lvw_AllRecords.Columns[0].Text = Lbl_TemplateNo.Text;
            Lvw_AllRecords.Columns[1].Text = Lbl_TemplateNo.Text;
            Lvw_AllRecords.Columns[2].Text = Lbl_TemplateName.Text;
            Lvw_AllRecords.Columns[3].Text = Lbl_TemplateLevel.Text;
            Lvw_AllRecords_Click( null, null );
        }

        /// <summary>
        /// 初始化加载数据如果不能加载数据则返回错误信息
        /// </summary>
        /// <param name="blnCreate">布尔型数据,创建标记，如果"true"新建，如果"false"编辑已有记录</param>
        public override void UserDefine_LoadData( Boolean blnCreate )
        {
            string strSQL = "";
            DataTable dtbTemplateDetail;
            Int32 iCount = 0;
            System.Collections.Generic.List<string> lstKeyID = new System.Collections.Generic.List<string>();

            //取出数据
            strTemplateID = Common.GetGUID();
            // Starts from a new GUID. When editing, the list is non-empty and a row is focused,
            // the ID comes from that row. Otherwise the GUID stays, so View below returns a record
            // with New status.
            if ( Lvw_AllRecords.Items.Count > 0 & blnCreate == false )
            {
                if ( Lvw_AllRecords.FocusedItem != null )
                {
                    strTemplateID = Lvw_AllRecords.Items[Lvw_AllRecords.FocusedItem.Index].SubItems[0].Text;
                }
            }
            blnNewRecordFlag = false;
            //取出专责权限树状结构
            strSQL = " Select ";
            strSQL += " SysFunctionMaster.MenuID," ;
            strSQL += " SysTemplateDetail.SystemID, " ;
            strSQL += " SysTemplateDetail.FunctionID, " ;
            strSQL += " SysTemplateDetail.RightEnable, " ;
            // KeyID joins MenuID, SystemID and FunctionID with commas, the same shape as a leaf's
            // Tag in LoadMySelf. For example, MenuID "M1", SystemID "FrmA" and FunctionID "Add"
            // give "M1,FrmA,Add".
            strSQL += " (SysFunctionMaster.MenuID+','+SysTemplateDetail.SystemID+','+SysTemplateDetail.FunctionID) as KeyID  " ;
            strSQL += " From SYSFUNCTIONMASTER Inner Join  " ;
            strSQL += "SYSTEMPLATEDETAIL On " ;
            strSQL += " SysFunctionMaster.SystemID = SysTemplateDetail.SystemID  ";
            strSQL = strSQL + " Where SysTemplateDetail.TemplateID = " + DAL.DBHelper.FormatString( strTemplateID );
            // Only enabled rights are loaded, so a leaf is checked only when its detail row has
            // RightEnable set.
            strSQL += " And  SysTemplateDetail.RightEnable <>0 " ;
            strSQL += " Order By  SysFunctionMaster.MenuID,SysTemplateDetail.SystemID, SysTemplateDetail.FunctionID" ;

            dtbTemplateDetail = IOBJCommon.GetTableByConnectString( strSQL, false );
            Common.SetDataTableDefaultValue( dtbTemplateDetail, false );
            for ( iCount = 0; iCount <= dtbTemplateDetail.Rows.Count - 1; iCount++ )
            {
                // KeyID is upper-cased because leaf tags are also upper-cased before lookup, so
                // "M1,FrmA,Add" becomes "M1,FRMA,ADD" on both sides.
                dtbTemplateDetail.Rows[iCount]["KeyID"] = dtbTemplateDetail.Rows[iCount]["KeyID"].ToString().ToUpper();
            }
            // DataView.Find searches on the Sort key, so the sort must be KeyID before the lookups
            // in the tree loop.
            dtbTemplateDetail.DefaultView.Sort = "KeyID";

            //取出模板记录
            ISysTemplateMaster iSysTemplateMaster = Business.Factory.DataAccess.CreateSysTemplateMaster();
            // The flag stays false unless View reports the ID as New, which happens for the fresh
            // GUID of a create.
            blnNewRecordFlag = false;
            objSysTemplateMaster = iSysTemplateMaster.View( strTemplateID );
            if ( objSysTemplateMaster.RtnRowStatus == ObjectRowStatus.New )
            {
                // A new template defaults to level 1, the first entry in the level list.
                objSysTemplateMaster.TemplateLevel = 1;
                blnNewRecordFlag = true;
            }

            // Keeps the loaded timestamp. Save and delete re-read the record and refuse to proceed
            // when its UpdatedDate no longer equals this value.
            datUpdatedDate = objSysTemplateMaster.UpdatedDate;
            Txt_TemplateNo.Text = objSysTemplateMaster.TemplateNo;
            Txt_TemplateName.Text = objSysTemplateMaster.TemplateName;
            Common.FormComboBoxSetValue( Cmb_TemplateLevel, objSysTemplateMaster.TemplateLevel.ToString() );

            // Processes pending window messages before the tree is reset.
            System.Windows.Forms.Application.DoEvents();

            //恢复到初始化
            foreach (TreeNode oNodeSsytemName in tvw_Detail.Nodes)
            {
                // Clears kinds and forms. Each Checked assignment raises AfterCheck, which pushes
                // the new value down to the children.
                oNodeSsytemName.Checked = false;
                foreach (TreeNode oNodeFormName in oNodeSsytemName.Nodes)
                {
                    oNodeFormName.Checked = false;
                }
            }

            //树状数据查询
            foreach (TreeNode oNodeSsytemName in tvw_Detail.Nodes)
            {
                foreach (TreeNode oNodeFormName in oNodeSsytemName.Nodes)
                {
                    foreach (TreeNode oNodeFunctionID in oNodeFormName.Nodes)
                    {
                        // Looks up each leaf's upper-cased tag in the KeyID view. An index of 0 or
                        // more means the template grants that function. Leaves are set after their
                        // parents, so the cascade above does not overwrite them, and parents stay
                        // unchecked.
                        iCount = dtbTemplateDetail.DefaultView.Find( oNodeFunctionID.Tag.ToString().ToUpper() );
                        if ( iCount >= 0 )
                        {
                            oNodeFunctionID.Checked = true;
                        }
                        else
                        {
                            oNodeFunctionID.Checked = false;
                        }
                    }
                }
            }
            
            // Ends the update batch opened by BeginUpdate in LoadMySelf, then expands every level.
            tvw_Detail.EndUpdate();
            tvw_Detail.ExpandAll();
        }

        /// <summary>
        /// 特定程式所属自己权限
        /// </summary>
        public void LoadMySelf()
        {
            DataRow dtrTemp = null;
            DataTable dtbTemp = null;
            DataTable dtbFormFunction = null;
            Int32 iCount = 0;
            TreeNode treeNode = null;
            String strSQL = null;
            Int32 iKind = 0;
            Int32 iKindDetail = 0;
            Int32 iFormIndex = 0;
            Int32 iFormDetailIndex = 0;


          
            //组成权限属性列表
            dtbTemp = new System.Data.DataTable( "MenuGroupMaster" );
            // Fixed list of three menu kinds. Each kind uses its MenuType value as both ID and
            // display text, and becomes a root node in this order.
            dtbTemp.Columns.Add( "MenuID", typeof( string ) );
            dtbTemp.Columns.Add( "MenuName", typeof( string ) );

            dtrTemp = dtbTemp.NewRow();
            dtrTemp[0] = MenuType.MMBase;
            dtrTemp[1] = MenuType.MMBase;
            dtbTemp.Rows.Add( dtrTemp );
            dtrTemp = dtbTemp.NewRow();
            dtrTemp[0] = MenuType.MMDAILY;
            dtrTemp[1] = MenuType.MMDAILY;
            dtbTemp.Rows.Add( dtrTemp );
            dtrTemp = dtbTemp.NewRow();
            dtrTemp[0] = MenuType.MMMainenance;
            dtrTemp[1] = MenuType.MMMainenance;
            dtbTemp.Rows.Add( dtrTemp );

            //取出系统专责
            strSQL = " Select " ;
            // Lists all SYSFUNCTIONMASTER rows, left-joined to the detail rows of the logged-in
            // user's template. A system with no matching detail row yields one row with a null
            // FUNCTIONID, which becomes a leaf with empty text and a tag ending in a comma.
            strSQL += "SYSFUNCTIONMASTER.MENUID," ;
            strSQL += "SYSFUNCTIONMASTER.SYSTEMID," ;
            strSQL += "SYSTEMPLATEDETAIL.FUNCTIONID," ;
            strSQL += "SYSTEMPLATEDETAIL.FUNCTIONID  as FunctionName ," ;
            strSQL += "SYSTEMPLATEDETAIL.RIGHTENABLE" ;
            strSQL += " From " ;
            strSQL += "SYSFUNCTIONMASTER" ;
            strSQL += " Left Join " ;
            strSQL += "SYSTEMPLATEDETAIL" ;
            strSQL += " On " ;
            strSQL += "SYSFUNCTIONMASTER.SYSTEMID=SYSTEMPLATEDETAIL.SYSTEMID" ;
            strSQL += " And " ;
            strSQL = strSQL + "SYSTEMPLATEDETAIL.TEMPLATEID="+ DAL.DBHelper.FormatString(Variables.gstrTemplateID);
            strSQL += " Order By " ;
            strSQL += "SYSFUNCTIONMASTER.MENUID," ;
            strSQL += "SYSFUNCTIONMASTER.FORMINDEX," ;
            strSQL += "SYSTEMPLATEDETAIL.FUNCTIONID" ;

            dtbFormFunction = IOBJCommon.GetTableByConnectString( strSQL, false );
            // FunctionName is an alias of FUNCTIONID. It is made writable so the loop below can
            // replace each ID with its translated name.
            dtbFormFunction.Columns["FunctionName"].ReadOnly = false;


            //根据不同语言取出内部名称
            for ( iCount = 0; iCount <= dtbFormFunction.Rows.Count - 1; iCount++ )
            {
                // Translates each function name using the ID itself as both the key and the
                // fallback text.
                dtbFormFunction.Rows[iCount]["FunctionName"] = Common.TextChange( dtbFormFunction.Rows[iCount]["FunctionName"].ToString(), dtbFormFunction.Rows[iCount]["FunctionName"].ToString(), "" );
            }

            // Starts a batch update that is not closed here; UserDefine_LoadData calls EndUpdate
            // after it sets the checks.
            tvw_Detail.BeginUpdate();
            tvw_Detail.Nodes.Clear();
            for ( iKind = 0; iKind <= dtbTemp.Rows.Count - 1; iKind++ )
            {
                //插入Kind节点
                treeNode = new TreeNode();
                treeNode.Text = dtbTemp.Rows[iKind][1].ToString();
                treeNode.Tag = dtbTemp.Rows[iKind][0].ToString();
                tvw_Detail.Nodes.Add( treeNode );
                var iKindIndex = treeNode.Index;
                iKindDetail = -1;
                for ( iFormIndex = 0; iFormIndex <= dtbFormFunction.Rows.Count - 1; iFormIndex++ )
                {
                    // Column 0 is MENUID, so only rows belonging to the current kind are placed
                    // under it.
                    if ( dtbFormFunction.Rows[iFormIndex][0].ToString() == dtbTemp.Rows[iKind][0].ToString() )
                    {
                        //查找是否已经存在
                        iKindDetail = -1;
                        // Looks for an existing form node tagged "MenuID,SystemID". If one is
                        // found, its leaves were already added when it was created, so this row
                        // adds nothing.
                        foreach ( TreeNode oNodeFormName in tvw_Detail.Nodes[iKindIndex].Nodes )
                        {
                            if ( oNodeFormName.Tag.ToString() == dtbFormFunction.Rows[iFormIndex][0] + "," + dtbFormFunction.Rows[iFormIndex][1] )
                            {
                                iKindDetail = oNodeFormName.Index;
                                break;
                            }
                        }

                        //插入FormName节点
                        if ( iKindDetail < 0 )
                        {
                            treeNode = new TreeNode();
                            treeNode.Text = Common.TextChange( dtbFormFunction.Rows[iFormIndex][1].ToString(), dtbFormFunction.Rows[iFormIndex][1].ToString(), "" );
                            treeNode.Tag = dtbFormFunction.Rows[iFormIndex][0] + "," + dtbFormFunction.Rows[iFormIndex][1];
                            tvw_Detail.Nodes[iKindIndex].Nodes.Add( treeNode );
                            iKindDetail = treeNode.Index;
                            // When a form node is created, every row with the same MenuID and
                            // SystemID becomes a leaf under it. For rows (M,A,Add), (M,A,Del) and
                            // (M,B,Add), form A gets Add and Del and form B gets Add.
                            for ( iFormDetailIndex = 0; iFormDetailIndex <= dtbFormFunction.Rows.Count - 1; iFormDetailIndex++ )
                            {
                                if ( dtbFormFunction.Rows[iFormIndex][0].ToString() == dtbFormFunction.Rows[iFormDetailIndex][0].ToString() & dtbFormFunction.Rows[iFormIndex][1].ToString() == dtbFormFunction.Rows[iFormDetailIndex][1].ToString() )
                                {
                                    //插入FunctionID节点
                                    TreeNode oNodeFunctionID = new TreeNode();
                                    // Column 3 holds the translated function name; column 2 keeps
                                    // the raw ID used in the tag.
                                    oNodeFunctionID.Text = dtbFormFunction.Rows[iFormDetailIndex][3].ToString();
                                    // This three-part tag is matched against KeyID in
                                    // UserDefine_LoadData and split on commas in
                                    // UserDefine_SaveData.
                                    oNodeFunctionID.Tag = dtbFormFunction.Rows[iFormDetailIndex][0] + "," + dtbFormFunction.Rows[iFormDetailIndex][1] + "," + dtbFormFunction.Rows[iFormDetailIndex][2];
                                    tvw_Detail.Nodes[iKindIndex].Nodes[iKindDetail].Nodes.Add( oNodeFunctionID );
                                }
                            }

                        }

                    }
                }
            }


        }

        #endregion

        #region 储存数据

        /// <summary>
        /// 保存数据如果保存不成功则返回错误信息
        /// </summary>
        public override void UserDefine_SaveData()
        {
            //初始化一个空的类
            DORLAVEX.Model.SysTemplateMaster objSysTemplateMasterOld = new DORLAVEX.Model.SysTemplateMaster();
            ReturnInfo objReturnInfo;
            string SystemID = "";
            string FunctionID = "";

            //保存数据
            if ( blnExcuteSuccess )
            {
                //防止错误初始化
                ISysTemplateMaster iSysTemplateMaster = Business.Factory.DataAccess.CreateSysTemplateMaster();
                // Re-reads the stored master record. A different UpdatedDate means the record was
                // saved elsewhere after this form loaded it, so the save stops with a message.
                objSysTemplateMasterOld = iSysTemplateMaster.View( strTemplateID );
                if ( datUpdatedDate != objSysTemplateMasterOld.UpdatedDate )
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = "此记录被其它用户修改过,请退出后,再次装入才能修改";
                }
                else
                {
                    // For a create, this is the GUID generated in UserDefine_LoadData, which
                    // becomes the new template's key.
                    objSysTemplateMaster.TemplateID = strTemplateID;
                    objSysTemplateMaster.TemplateNo = Txt_TemplateNo.Text;
                    objSysTemplateMaster.TemplateName = Txt_TemplateName.Text;
                    objSysTemplateMaster.TemplateLevel = Convert.ToInt16( Common.FormComboBoxGetValue( Cmb_TemplateLevel ) );
                    //修改人不等于空
                    if ( objSysTemplateMaster.RtnRowStatus != ObjectRowStatus.Unchanged )
                    {
                        // User and time are stamped only when the record's row status is not
                        // Unchanged.
                        objSysTemplateMaster.UpdatedBy = Variables.gstrUserID;
                        objSysTemplateMaster.UpdatedDate = DateTime.Now;
                    }


                    // The result decides whether the detail loop runs, and its message is appended
                    // to any earlier one.
                    objReturnInfo = iSysTemplateMaster.Save( objSysTemplateMaster );
                    blnExcuteSuccess = objReturnInfo.RtnExecuteSuccess;
                    strSystemMessage += objReturnInfo.RtnLastOperateInfo;
                }
                objReturnInfo = null;
            }
            // Detail rows are written only after the master save succeeds. Every leaf is visited,
            // including leaves of unchecked kinds and forms.
            if ( blnExcuteSuccess )
            {
                foreach ( TreeNode oNodeSsytemName in tvw_Detail.Nodes )
                {
                    foreach ( TreeNode oNodeFormName in oNodeSsytemName.Nodes )
                    {
                        foreach ( TreeNode oNodeFunctionID in oNodeFormName.Nodes )
                        {
                            // A new access object and detail model are created for each leaf.
                            ISysTemplateDetail iSysTemplateDetail = Business.Factory.DataAccess.CreateSysTemplateDetail();
                            DORLAVEX.Model.SysTemplateDetail objSysTemplateDetail = new DORLAVEX.Model.SysTemplateDetail();
                            // Tag parts are [0] MenuID, [1] SystemID and [2] FunctionID.
                            // FunctionID is empty for the placeholder leaf of a system with no
                            // detail rows.
                            SystemID = oNodeFunctionID.Tag.ToString().Split( ',' )[1];
                            FunctionID = oNodeFunctionID.Tag.ToString().Split( ',' )[2];
                            objSysTemplateDetail = iSysTemplateDetail.View( strTemplateID, SystemID, FunctionID );

                            if ( oNodeFunctionID.Checked == true )
                            {
                                // A checked leaf is written only when the stored row is not
                                // already enabled, so unchanged rights cause no write.
                                if ( objSysTemplateDetail.RightEnable == false )
                                {
                                    objSysTemplateDetail.TemplateID = strTemplateID;
                                    objSysTemplateDetail.SystemID = SystemID;
                                    objSysTemplateDetail.FunctionID = FunctionID;
                                    objSysTemplateDetail.RightEnable = true;
                                    //修改人不等于空
                                    if ( objSysTemplateMaster.RtnRowStatus != ObjectRowStatus.Unchanged )
                                    {
                                        // The stamp depends on the master record's row status, not
                                        // on the detail row's.
                                        objSysTemplateDetail.UpdatedBy = Variables.gstrUserID;
                                        objSysTemplateDetail.UpdatedDate = DateTime.Now;
                                    }
                                    objReturnInfo = iSysTemplateDetail.Save( objSysTemplateDetail );
                                    blnExcuteSuccess = objReturnInfo.RtnExecuteSuccess;
                                    strSystemMessage += objReturnInfo.RtnLastOperateInfo;
                                    iSysTemplateDetail = null;
                                }
                            }
                            else
                            {
                                // An unchecked leaf deletes its row only when View found one,
                                // meaning TemplateID is not empty. Absent rows are left alone.
                                if ( objSysTemplateDetail.TemplateID.Length > 0 )
                                {
                                    objReturnInfo = iSysTemplateDetail.Delete( objSysTemplateDetail );
                                    blnExcuteSuccess = objReturnInfo.RtnExecuteSuccess;
                                    strSystemMessage += objReturnInfo.RtnLastOperateInfo;
                                    iSysTemplateDetail = null;
                                }
                            }

                            // The first failed write leaves all three loops. Writes already made
                            // before the failure are not undone here.
                            if ( blnExcuteSuccess == false )
                            {
                                break;
                            }
                        }
                        if ( blnExcuteSuccess == false )
                        {
                            break;
                        }
                    }
                    if ( blnExcuteSuccess == false )
                    {
                        break;
                    }
                }

            }
            objSysTemplateMasterOld = null;
        }

        #endregion

        #region 数据检查

        /// <summary>
        /// (范围:内部 )
        /// 1)、保存之前检查此志符串是否有效如果有误则表示无效系统自动进入只读状态
        /// 并且返回错误信息
        /// </summary>
        public override void UserDefine_CheckBeforeSaveData()
        {
            // Each check runs only while blnExcuteSuccess is still true, so only the first failing
            // field (number, then name, then level) sets the message.
            if ( Txt_TemplateNo.Text.Length == 0 && blnExcuteSuccess == true )
            {
                strSystemMessage = Lbl_TemplateNo.Text + " 请输入数据";
                blnExcuteSuccess = false;
            }
            // The name is trimmed, so a name of only spaces fails. The number is not trimmed.
            if ( Txt_TemplateName.Text.Trim().ToUpper().Length == 0 && blnExcuteSuccess == true )
            {
                blnExcuteSuccess = false;
                strSystemMessage = Lbl_TemplateName.Text + " 请输入数据";
            }
            // The level is required only while its combo box is enabled.
            if ( Cmb_TemplateLevel.Enabled == true && Cmb_TemplateLevel.Text.Length == 0 & blnExcuteSuccess == true )
            {
                strSystemMessage = Lbl_TemplateLevel.Text + " 请输入数据";
                blnExcuteSuccess = false;
            }

        }

        #endregion

        #region 删除数据

        /// <summary>
        /// (范围:内部 )
        /// 1)、首先提示删除然后再删除主体档案如果错误则返回错误信息
        /// 2)、然后将选定的记录的内容储存在ArrayRecord内以备取消删除时传回原状
        /// </summary>
        public override Boolean UserDefine_QuestionBeforeDeleteData()
        {
            Boolean blnReturnValue = false;
            // The dialog title is the Delete button's text with the "&" accelerator marker
            // removed. Only Yes returns true.
            if ( MessageBox.Show( Txt_TemplateNo.Text + " 你确认删除吗?", btn_Delete.Text.Replace( "&", "" ), MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
            {
                blnReturnValue = true;
            }
            else
            {
                blnReturnValue = false;
            }
            return blnReturnValue;
        }

        /// <summary>
        /// (范围:内部 )
        /// 1)、实现删除档案记录的子函数包括主体及其它有关联的档案
        /// 2)、如果删除失败则返回错误信息
        /// </summary>
        public override void UserDefine_DeleteData()
        {
            ReturnInfo objReturnInfo;
            //防止错误初始化
            DORLAVEX.Model.SysTemplateMaster objSysTemplateMasterOld = new DORLAVEX.Model.SysTemplateMaster();
            //保存数据
            if ( blnExcuteSuccess )
            {

                ISysTemplateMaster iSysTemplateMaster = Business.Factory.DataAccess.CreateSysTemplateMaster();
                // Same stale-record check as in save: a different UpdatedDate stops the delete.
                objSysTemplateMasterOld = iSysTemplateMaster.View( strTemplateID );
                if ( datUpdatedDate != objSysTemplateMasterOld.UpdatedDate )
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = "此记录被其它用户修改过,请退出后,再次装入才能修改";
                }
                else
                {
                    // The master row is deleted only if it exists in storage. The record passed to
                    // Delete is the one loaded into the form, not the re-read copy.
                    if ( objSysTemplateMasterOld.TemplateID.Length > 0 )
                    {
                        objReturnInfo = iSysTemplateMaster.Delete( objSysTemplateMaster );
                        blnExcuteSuccess = objReturnInfo.RtnExecuteSuccess;
                        strSystemMessage += objReturnInfo.RtnLastOperateInfo;
                    }
                }
                objSysTemplateMasterOld = null;
            }
            // All detail rows for the template are removed by TEMPLATEID. This also runs when no
            // master row existed, because success is still true in that case.
            if ( blnExcuteSuccess )
            {
                ISysTemplateDetail iSysTemplateDetail = Business.Factory.DataAccess.CreateSysTemplateDetail();
                objReturnInfo=iSysTemplateDetail.DeleteByWhere( "TEMPLATEID=" + DAL.DBHelper.FormatString( strTemplateID ) );
                blnExcuteSuccess = objReturnInfo.RtnExecuteSuccess;
                strSystemMessage += objReturnInfo.RtnLastOperateInfo;
                iSysTemplateDetail = null;
            }


        }

        #endregion

        #region 树状结构查询和操作

       
        /// <summary>
        /// 树状查询
        /// </summary>
        /// <param name="NodeParent"></param>
        /// <param name="strTag"></param>
        /// <returns></returns>
        private TreeNode NodeItemFind( TreeNode NodeParent, string strTag )
        {
            // Depth-first search that compares tags only on leaf nodes, ignoring case and
            // surrounding spaces, and returns the first match or null. GetNodeCount(true) counts
            // all descendants, so any node with children is searched through rather than compared.
            TreeNode oNode = null;
            if ( NodeParent.GetNodeCount( true ) > 0 )
            {
                foreach ( TreeNode Item in NodeParent.Nodes )
                {
                    oNode = this.NodeItemFind( Item, strTag );
                    if ( oNode != null )
                    {
                        return oNode;
                    }
                }
            }
            else if ( NodeParent.Tag.ToString().ToUpper().Trim() == strTag.ToUpper().Trim() )
            {
                return NodeParent;
            }
            return null;
        }


        private void tvw_Detail_AfterCheck( System.Object sender, System.Windows.Forms.TreeViewEventArgs e )
        {
            // Copies the node's state to its direct children. Each child's change raises
            // AfterCheck again, so the whole subtree follows, but checking a leaf never updates
            // its parent.
            foreach ( TreeNode oNodeChild in e.Node.Nodes )
            {
                oNodeChild.Checked = e.Node.Checked;
            }
        }


        #endregion
        //权限管理...
        private void btn_TreeCheckALL_Click( object sender, System.EventArgs e )
        {
            // Sets every level explicitly, so the tree ends fully checked whatever the cascade
            // order.
            foreach ( TreeNode TreeNodeKind in tvw_Detail.Nodes )
            {
                //选取程式
                TreeNodeKind.Checked = true;
                foreach ( TreeNode TreeNodeForm in TreeNodeKind.Nodes )
                {
                    TreeNodeForm.Checked = true;
                    foreach ( TreeNode TreeNodeFunction in TreeNodeForm.Nodes )
                    {
                        TreeNodeFunction.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Inverts only the function leaves. Kinds and forms keep their state, so they are not
        /// updated to match the leaves.
        /// </summary>
        private void btn_TreeUNCheck_Click( object sender, System.EventArgs e )
        {
            foreach ( TreeNode TreeNodeKind in tvw_Detail.Nodes )
            {
                foreach ( TreeNode TreeNodeForm in TreeNodeKind.Nodes )
                {
                    foreach ( TreeNode TreeNodeFounction in TreeNodeForm.Nodes )
                    {
                        //选取之反转
                        TreeNodeFounction.Checked = !TreeNodeFounction.Checked;
                    }
                }
            }
        }

        /// <summary>
        /// Clears all three levels, so nothing stays checked, and every leaf's detail row is
        /// deleted on the next save.
        /// </summary>
        private void btn_TreeCheckClear_Click( object sender, System.EventArgs e )
        {
            foreach ( TreeNode TreeNodeKind in tvw_Detail.Nodes )
            {
                TreeNodeKind.Checked = false;
                foreach ( TreeNode TreeNodeForm in TreeNodeKind.Nodes )
                {
                    TreeNodeForm.Checked = false;
                    foreach ( TreeNode TreeNodeFounction in TreeNodeForm.Nodes )
                    {
                        TreeNodeFounction.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// 禁止改变系统权限
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvw_Detail_BeforeCheck( object sender, System.Windows.Forms.TreeViewCancelEventArgs e )
        {
            // Only user clicks and key presses are filtered. Changes made in code arrive with
            // another Action, so loading, the buttons and the AfterCheck cascade still work while
            // editing is locked.
            if ( ( ( e.Action == TreeViewAction.ByKeyboard ) | ( e.Action == TreeViewAction.ByMouse ) ) )
            {
                // The check-all or save button being disabled is taken to mean the form is not in
                // edit mode, so the user cannot change any checkbox.
                if ( btn_TreeCheckALL.Enabled == false | btn_Save.Enabled == false )
                {
                    e.Cancel = true;
                }
            }
        }
       
        #endregion        
    }
}
