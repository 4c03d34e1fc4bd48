/*
 * Provides a base lookup dialog with a title label, a search panel, a result grid and a bottom
 * button bar, plus overridable hooks that subclasses fill in. On load, outside the designer, it
 * calls the hooks in a fixed order: refresh texts, fill the operation combo, load combos, load
 * history, then search using the SearchButtonInit flag. Only after that does it wire the grid's
 * row-number painting and double-click. Search, choose-return and exit can each be reached by a
 * button or a function key. Both the double-click and the choose-return button end in
 * UserDefine_ReturnData, where a subclass reads the selected row from dtDetail.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Security.Cryptography;
using DORLAVEX.DAL;

namespace DORLAVEX.BusinessForm
{
    /// <summary>
    /// 类概要：基础信息返回窗口
    /// </summary>
    public class BaseReturn : System.Windows.Forms.Form
    {
        #region "UserDefine_FormControl"
        public System.Windows.Forms.ImageList ImageList1;
        public System.Windows.Forms.ToolTip ttp_Title;
        public System.Windows.Forms.Label lbl_FormName;
        public System.Windows.Forms.Panel pnl_Title;
        protected System.Windows.Forms.DataGridView grd_Detail;
        private System.Windows.Forms.Panel pnl_Command;
        private System.Windows.Forms.Label lbl_TopNRecords;
        protected System.Windows.Forms.Button btn_Search;
        protected System.Windows.Forms.GroupBox grp_CommonSearch;
        protected System.Windows.Forms.ComboBox cmb_FieldMatch;
        protected System.Windows.Forms.TextBox txt_MatchValue;
        protected System.Windows.Forms.NumericUpDown num_TopNRecords;
        protected System.Windows.Forms.ComboBox cmb_Operation;
        protected System.Windows.Forms.Button btn_ChooseReturn;
        protected System.Windows.Forms.Button btn_Exit;
        #endregion

        #region "定义变量"
        /// <summary>
        /// 初始化查询按钮登陆状态标记
        /// </summary>

        private bool blnSearchButtonInit = false;//初始化查询按钮登陆状态标记
        /// <summary>
        /// Passed as blnInit to the first UserDefine_SearchData call in the load handler, while the
        /// Search button always passes false; it must be set before the form loads to have any
        /// effect.
        /// </summary>
        public bool SearchButtonInit
        {
            get { return blnSearchButtonInit; }
            set { blnSearchButtonInit = value; }
        }
        #endregion

        #region "窗体初始化"
        public BaseReturn()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        #endregion

        #region "窗口载入事件BaseReturn_Load"
        private void BaseReturn_Load(object sender, System.EventArgs e)
        {
            // The DesignMode guard keeps the hooks, which in subclasses query the database, from
            // running when the form is opened in the designer.
            if (!this.DesignMode)
            {
                // Texts are localized before the combos fill, and the search runs last because it
                // reads the combos and text boxes prepared by the steps before it.
                UserDefine_RefreshScreen();
                Common.FormComboBoxOperation(cmb_Operation);
                UserDefine_LoadComboBox();
                UserDefine_LoadLastHistory();
                UserDefine_SearchData(blnSearchButtonInit);

                // These grid handlers are attached here rather than in InitializeComponent, so
                // they are hooked only at run time.
                grd_Detail.RowPostPaint+=new DataGridViewRowPostPaintEventHandler(grd_Detail_RowPostPaint);
                grd_Detail.CellDoubleClick+=new DataGridViewCellEventHandler(grd_Detail_CellDoubleClick);
            }
        }
        #endregion

        #region "窗口快捷键应用BaseReturn_KeyDown"
        private void BaseReturn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so these keys reach the form even when a
            // child control has focus. Each shortcut fires only when its button is both enabled
            // and visible, so hiding or disabling a button in a subclass also disables its key.
            // Keys without a handled case do nothing.
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.F1:
                    break;
                case System.Windows.Forms.Keys.F2:
                    break;
                case System.Windows.Forms.Keys.F3:
                    break;
                case System.Windows.Forms.Keys.F4:
                    break;
                case System.Windows.Forms.Keys.F5:
                    if (btn_Search.Enabled && btn_Search.Visible)
                    {
                        btn_Search_Click(null, null);
                    }
                    break;
                case System.Windows.Forms.Keys.F6:
                    break;
                case System.Windows.Forms.Keys.F7:
                    break;
                case System.Windows.Forms.Keys.F8:
                    break;
                case System.Windows.Forms.Keys.F9:
                    if (btn_ChooseReturn.Enabled && btn_ChooseReturn.Visible)
                    {
                        btn_ChooseReturn_Click(null, null);
                    }
                    break;
                case System.Windows.Forms.Keys.F10:
                    break;
                case System.Windows.Forms.Keys.F11:
                    if (btn_Exit.Enabled && btn_Exit.Visible)
                    {
                        btn_Exit_Click(null, null);
                    }
                    break;
                case System.Windows.Forms.Keys.F12:
                    // Ctrl+F12 opens the language dialog and re-applies the screen texts, then
                    // returns so the plain F12 exit below does not also run.
                    if (e.Modifiers == Keys.Control)
                    {
                        //显示切换语言窗口
                        Common.ShowDialogChangeLanguage(this);
                        UserDefine_RefreshScreen();
                        return;
                    }

                    if (btn_Exit.Enabled && btn_Exit.Visible)
                    {
                        btn_Exit_Click(null, null);
                    }
                    break;

            }
        }
        #endregion

        #region "窗口载入事件UserDefine_FormAction"
        /// <summary>
        /// 载入界面文字、语言
        /// </summary>
        public virtual void UserDefine_RefreshScreen()
        {

        }
        /// <summary>
        /// 初始化下拉列等效果
        /// </summary>
        public virtual void UserDefine_LoadComboBox()
        {

        }
        /// <summary>
        /// 载入上次查询条件
        /// </summary>
        public virtual void UserDefine_LoadLastHistory()
        {

        }
        /// <summary>
        /// 查询数据
        /// </summary>
        public virtual void UserDefine_SearchData(bool blnInit)
        {

        }

        #endregion

        #region "功能按钮事件"
        /// <summary>
        /// 离开窗体
        /// </summary>
        private void btn_Exit_Click(object sender, System.EventArgs e)
        {
            this.Close();

        }
        /// <summary>
        /// 根据条件搜索数据
        /// </summary>
        private void btn_Search_Click(object sender, System.EventArgs e)
        {
            // Passes false so a manual search never triggers the single-row auto-return a subclass
            // may perform on the initial search; focus then moves to the grid so the user can pick
            // a row.
            UserDefine_SearchData(false);
            grd_Detail.Focus();
        }
        /// <summary>
        /// 选择返回按钮，代替双击行
        /// </summary>
        private void btn_ChooseReturn_Click(object sender, EventArgs e)
        {
            UserDefine_ReturnData();
        }
        /// <summary>
        /// 根据数据源组织返回值
        /// </summary>
        public virtual void UserDefine_ReturnData()
        {
        }
        /// <summary>
        /// Result table that a subclass replaces on each search and binds to grd_Detail; the return
        /// logic reads the selected row back from its DefaultView.
        /// </summary>
        protected DataTable dtDetail = new DataTable();
        #endregion

        #region "双击返回选择值"
        private void grd_Detail_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(grd_Detail.RowHeadersDefaultCellStyle.ForeColor))
            {
                // Row headers show 1-based numbers: RowIndex 0 draws "1", placed 10 px right of
                // and 5 px below the row's top-left corner. The row style's font is used when set,
                // otherwise the grid's font.
                string strRowNumber = e.RowIndex.ToString();
                int intRowNumber = 0;
                intRowNumber = Convert.ToInt32(strRowNumber) + 1;
                strRowNumber = intRowNumber.ToString();
                e.Graphics.DrawString(strRowNumber, (e.InheritedRowStyle.Font ?? ((Control)sender).Font), 
                    b, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 5);

                SolidBrush redBrush = new SolidBrush(Color.Red);
                
            }
        }

        
        private void grd_Detail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            UserDefine_ReturnData();
        }
        #endregion

        #region ((本人代码区
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposing components releases the image list and tooltip, which InitializeComponent
        /// created inside that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container(); 
            System.ComponentModel.ComponentResourceManager resources = new 
                System.ComponentModel.ComponentResourceManager(typeof(BaseReturn));
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ttp_Title = new System.Windows.Forms.ToolTip(this.components);
            this.lbl_FormName = new System.Windows.Forms.Label();
            this.pnl_Command = new System.Windows.Forms.Panel();
            this.lbl_TopNRecords = new System.Windows.Forms.Label();
            this.btn_ChooseReturn = new System.Windows.Forms.Button();
            this.num_TopNRecords = new System.Windows.Forms.NumericUpDown();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.pnl_Title = new System.Windows.Forms.Panel();
            this.grp_CommonSearch = new System.Windows.Forms.GroupBox();
            this.cmb_Operation = new System.Windows.Forms.ComboBox();
            this.cmb_FieldMatch = new System.Windows.Forms.ComboBox();
            this.txt_MatchValue = new System.Windows.Forms.TextBox();
            this.btn_Search = new System.Windows.Forms.Button();
            this.grd_Detail = new System.Windows.Forms.DataGridView();
            this.pnl_Command.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_TopNRecords)).BeginInit();
            this.pnl_Title.SuspendLayout();
            this.grp_CommonSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Detail)).BeginInit();
            this.SuspendLayout();
            // 
            // ImageList1
            // 
            this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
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
            // lbl_FormName
            // 
            this.lbl_FormName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_FormName.Font 
                = new System.Drawing.Font("宋体", 
                    18F, System.Drawing.FontStyle.Bold | 
                        System.Drawing.FontStyle.Underline, 
                    System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FormName.ForeColor = System.Drawing.Color.Red;
            this.lbl_FormName.Location = new System.Drawing.Point(0, 0);
            this.lbl_FormName.Name = "lbl_FormName";
            this.lbl_FormName.Size = new System.Drawing.Size(792, 38);
            this.lbl_FormName.TabIndex = 1;
            this.lbl_FormName.Tag = "F";
            this.lbl_FormName.Text = "Form Name";
            this.lbl_FormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Command
            // 
            this.pnl_Command.Controls.Add(this.lbl_TopNRecords);
            this.pnl_Command.Controls.Add(this.btn_ChooseReturn);
            this.pnl_Command.Controls.Add(this.num_TopNRecords);
            this.pnl_Command.Controls.Add(this.btn_Exit);
            this.pnl_Command.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Command.Location = new System.Drawing.Point(0, 469);
            this.pnl_Command.Name = "pnl_Command";
            this.pnl_Command.Size = new System.Drawing.Size(792, 59);
            this.pnl_Command.TabIndex = 3;
            // 
            // lbl_TopNRecords
            // 
            this.lbl_TopNRecords.Location = new System.Drawing.Point(8, 7);
            this.lbl_TopNRecords.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_TopNRecords.Name = "lbl_TopNRecords";
            this.lbl_TopNRecords.Size = new System.Drawing.Size(77, 20);
            this.lbl_TopNRecords.TabIndex = 0;
            this.lbl_TopNRecords.Tag = "n";
            this.lbl_TopNRecords.Text = "Top X";
            this.lbl_TopNRecords.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_ChooseReturn
            // 
            this.btn_ChooseReturn.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_ChooseReturn.ImageIndex = 8;
            this.btn_ChooseReturn.ImageList = this.ImageList1;
            this.btn_ChooseReturn.Location = new System.Drawing.Point(234, 4);
            this.btn_ChooseReturn.Name = "btn_ChooseReturn";
            this.btn_ChooseReturn.Size = new System.Drawing.Size(114, 49);
            this.btn_ChooseReturn.TabIndex = 2;
            this.btn_ChooseReturn.Text = "Choose Return";
            this.btn_ChooseReturn.UseVisualStyleBackColor = true;
            this.btn_ChooseReturn.Click += new System.EventHandler(this.btn_ChooseReturn_Click);
            // 
            // num_TopNRecords
            // 
            this.num_TopNRecords.Location = new System.Drawing.Point(87, 6);
            this.num_TopNRecords.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.num_TopNRecords.Name = "num_TopNRecords";
            this.num_TopNRecords.Size = new System.Drawing.Size(89, 21);
            this.num_TopNRecords.TabIndex = 1;
            this.num_TopNRecords.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num_TopNRecords.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // btn_Exit
            // 
            this.btn_Exit.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Exit.ImageIndex = 11;
            this.btn_Exit.ImageList = this.ImageList1;
            this.btn_Exit.Location = new System.Drawing.Point(535, 4);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(114, 49);
            this.btn_Exit.TabIndex = 3;
            this.btn_Exit.Text = "Exit";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // pnl_Title
            // 
            this.pnl_Title.Controls.Add(this.grp_CommonSearch);
            this.pnl_Title.Controls.Add(this.btn_Search);
            this.pnl_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Title.Location = new System.Drawing.Point(0, 38);
            this.pnl_Title.Name = "pnl_Title";
            this.pnl_Title.Size = new System.Drawing.Size(792, 95);
            this.pnl_Title.TabIndex = 0;
            // 
            // grp_CommonSearch
            // 
            this.grp_CommonSearch.Controls.Add(this.cmb_Operation);
            this.grp_CommonSearch.Controls.Add(this.cmb_FieldMatch);
            this.grp_CommonSearch.Controls.Add(this.txt_MatchValue);
            this.grp_CommonSearch.Location = new System.Drawing.Point(50, 12);
            this.grp_CommonSearch.Name = "grp_CommonSearch";
            this.grp_CommonSearch.Size = new System.Drawing.Size(467, 46);
            this.grp_CommonSearch.TabIndex = 1;
            this.grp_CommonSearch.TabStop = false;
            this.grp_CommonSearch.Text = "Common Search";
            // 
            // cmb_Operation
            // 
            this.cmb_Operation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Operation.Items.AddRange(new object[] {
            "包含",
            "精确相等"});
            this.cmb_Operation.Location = new System.Drawing.Point(160, 20);
            this.cmb_Operation.Name = "cmb_Operation";
            this.cmb_Operation.Size = new System.Drawing.Size(142, 20);
            this.cmb_Operation.TabIndex = 3;
            // 
            // cmb_FieldMatch
            // 
            this.cmb_FieldMatch.FormattingEnabled = true;
            this.cmb_FieldMatch.Location = new System.Drawing.Point(29, 20);
            this.cmb_FieldMatch.Name = "cmb_FieldMatch";
            this.cmb_FieldMatch.Size = new System.Drawing.Size(125, 20);
            this.cmb_FieldMatch.TabIndex = 0;
            // 
            // txt_MatchValue
            // 
            this.txt_MatchValue.Location = new System.Drawing.Point(308, 19);
            this.txt_MatchValue.Name = "txt_MatchValue";
            this.txt_MatchValue.Size = new System.Drawing.Size(138, 21);
            this.txt_MatchValue.TabIndex = 2;
            // 
            // btn_Search
            // 
            this.btn_Search.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Search.ImageIndex = 4;
            this.btn_Search.ImageList = this.ImageList1;
            this.btn_Search.Location = new System.Drawing.Point(575, 15);
            this.btn_Search.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(114, 49);
            this.btn_Search.TabIndex = 2;
            this.btn_Search.Text = "Search";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // grd_Detail
            // 
            this.grd_Detail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grd_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Detail.Location = new System.Drawing.Point(0, 133);
            this.grd_Detail.Name = "grd_Detail";
            this.grd_Detail.RowTemplate.Height = 23;
            this.grd_Detail.Size = new System.Drawing.Size(792, 336);
            this.grd_Detail.TabIndex = 2;
            // 
            // BaseReturn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(792, 528);
            this.Controls.Add(this.grd_Detail);
            this.Controls.Add(this.pnl_Title);
            this.Controls.Add(this.pnl_Command);
            this.Controls.Add(this.lbl_FormName);
            this.KeyPreview = true;
            this.Name = "BaseReturn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BaseReturn";
            this.Load += new System.EventHandler(this.BaseReturn_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BaseReturn_KeyDown);
            this.pnl_Command.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_TopNRecords)).EndInit();
            this.pnl_Title.ResumeLayout(false);
            this.grp_CommonSearch.ResumeLayout(false);
            this.grp_CommonSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Detail)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
