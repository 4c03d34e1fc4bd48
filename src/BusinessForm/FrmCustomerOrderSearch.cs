/*
 * Lets the user look up customer order headers by partner, operator and order-date range, and
 * hands back the ORDERID of the chosen row. It overrides BaseReturn's UserDefine_ hooks.
 * RefreshScreen sets the default date range, LoadComboBox fills the selectors, SearchData builds
 * the SQL and rebuilds the grid columns, and ReturnData stores the selected ORDERID and closes the
 * form. The partner filter lives in txt_PartnerShortName.Tag, which the partner button and key
 * handlers set through CommonProject helpers. A caller reads OrderID after the form closes; an
 * empty value means nothing was returned.
 */
#region NameSpaces

using System;
using System.Drawing;
using System.Windows.Forms;
using DORLAVEX.DAL;

#endregion

namespace DORLAVEX.BusinessForm
{
    public class FrmCustomerOrderSearch : BaseReturn
    {
        #region "Private Data"

        private Label label1;
        private Label lbl_OperatorBy;
        private ComboBox cmb_OperatorBy;
        private Label lbl_OrderDate;
        private DateTimePicker dat_OrderDateTo;
        private DateTimePicker dat_OrderDateFm;
        private TextBox txt_PartnerInput;
        private Button btn_PartnerSearch;
        private Label lbl_PartnerName;
        private TextBox txt_PartnerShortName;
        /// <summary>
        /// Starts empty and is reset to empty at the start of every ReturnData, so a non-empty
        /// value always comes from a grid row.
        /// </summary>
        private string strOrderID = "";
        private System.ComponentModel.IContainer components = null;
        #endregion

        public FrmCustomerOrderSearch()
        {
            InitializeComponent();
        }


        #region Properties

        /// <summary>
        /// Holds the ORDERID picked in ReturnData; the setter lets a caller preload or overwrite
        /// it.
        /// </summary>
        public string OrderID
        {
            get { return strOrderID; }
            set { strOrderID = value; }
        }

        #endregion Properties

        #region Protected Methods

        public override void UserDefine_RefreshScreen()
        {
            Common.FormControlSetText(this);

            lbl_FormName.Text = this.Text;


            dat_OrderDateFm.Format = DateTimePickerFormat.Custom;
            dat_OrderDateFm.CustomFormat = Variables.gstrDateFormat;
            dat_OrderDateFm.Checked = true;
            // The start date is today plus Variables.gintLastDays days: with -30, for example, the
            // range begins 30 days before today. Both pickers are checked, so both bounds apply to
            // the first search.
            dat_OrderDateFm.Value = System.DateTime.Now.Date.AddDays(Variables.gintLastDays);

            dat_OrderDateTo.Format = DateTimePickerFormat.Custom;
            dat_OrderDateTo.CustomFormat = Variables.gstrDateFormat;
            dat_OrderDateTo.Checked = true;
            // .Date drops the time part, so the upper bound is today's date with no time of day.
            dat_OrderDateTo.Value = System.DateTime.Now.Date;


            // The second list gives one length per field in the first list, matched by position:
            // 13 fields and 13 lengths. The three -1 entries line up with OrderDate, CreateDate
            // and UpdatedDate.
            Common.FormControlSetLength(this, "", " OrderID,OrderNo,TxTypeID,OrderDate,PartnerID,InputBy,OperatorBy,OrderRemark,OrderStatusID,CreateBy,CreateDate,UpdatedBy,UpdatedDate ",
                                        " 50,50,50,-1,50,50,50,250,50,50,-1,50,-1 ");
        }

        public override void UserDefine_LoadComboBox()
        {
            Common.FormComboBoxTableField(cmb_FieldMatch, "ORDERNO,ORDERREMARK", "", "");
            // Index 0 needs at least one item in the combo, or the assignment throws.
            cmb_FieldMatch.SelectedIndex = 0;
            CommonProject.ComboBoxEmployeeMaster(cmb_OperatorBy, true, false);

        }

        /// <summary>
        /// Left empty, so no earlier search settings are restored.
        /// </summary>
        public override void UserDefine_LoadLastHistory()
        {

        }

        public override void UserDefine_SearchData(bool blnInit)
        {
            System.Text.StringBuilder strbSqlCommand = new System.Text.StringBuilder();

            strbSqlCommand.Remove(0, strbSqlCommand.Length);
            strbSqlCommand.Append(" Select ");
            strbSqlCommand.Append("ORDERHEADER.ORDERID , ");
            // The partner short name comes back under the alias PARTNERID, so the grid's PARTNERID
            // column shows the name, not the id. OPERATORBY likewise shows the employee name.
            strbSqlCommand.Append("PARTNERMASTER.PARTNERSHORTNAME as PARTNERID , ");
            strbSqlCommand.Append("ORDERHEADER.ORDERDATE , ");
            strbSqlCommand.Append("ORDERHEADER.ORDERNO , ");
            strbSqlCommand.Append("EMPLOYEEMASTER.EMPLOYEENAME as OPERATORBY , ");
            // The grid later binds a column named ORDERSTATUSID, so this expression must yield a
            // column under that name.
            strbSqlCommand.Append(CommonProject.GetSQLLanguageName("ORDERSTATUSMASTER", "ORDERSTATUSID") + " , ");
            strbSqlCommand.Append("EmployeeInput.EMPLOYEENAME as INPUTBY , ");
            strbSqlCommand.Append("ORDERHEADER.ORDERREMARK , ");
            strbSqlCommand.Append("ORDERHEADER.UPDATEDDATE");
            strbSqlCommand.Append(" From ORDERHEADER");
            strbSqlCommand.Append(" Left Join PARTNERMASTER");
            strbSqlCommand.Append(" On ORDERHEADER.PARTNERID=PARTNERMASTER.PARTNERID");
            strbSqlCommand.Append(" Left Join EMPLOYEEMASTER");
            strbSqlCommand.Append(" On ORDERHEADER.OPERATORBY=EMPLOYEEMASTER.EMPLOYEEID");
            // EMPLOYEEMASTER is joined a second time under the alias EmployeeInput, so both the
            // operator and the input employee names come back. Left joins keep orders that have no
            // matching partner, employee or status row; those columns are null.
            strbSqlCommand.Append(" Left Join EMPLOYEEMASTER EmployeeInput");
            strbSqlCommand.Append(" On ORDERHEADER.INPUTBY= EmployeeInput.EMPLOYEEID");
            strbSqlCommand.Append(" Left Join ORDERSTATUSMASTER");
            strbSqlCommand.Append(" On ORDERHEADER.ORDERSTATUSID=ORDERSTATUSMASTER.ORDERSTATUSID");
            // The always-true 1=1 lets every optional filter below start with " And", whichever
            // filters are present.
            strbSqlCommand.Append(" Where  1=1 ");
            //拍档
            if (txt_PartnerShortName.Tag.ToString().Trim().Length > 0)
            {
                // The Tag holds the partner id set by CommonProject.TextBoxPartner. The designer
                // sets it to "", so ToString works before any partner is chosen, and an empty Tag
                // means no partner filter.
                strbSqlCommand.Append(" And ORDERHEADER.PARTNERID = " + DBHelper.FormatString(txt_PartnerShortName.Tag.ToString()));
            }
            //业务员
            if (Common.FormComboBoxGetValue(cmb_OperatorBy).Length > 0)
            {
                strbSqlCommand.Append(" And ORDERHEADER.OPERATORBY= " + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_OperatorBy)));
            }
            //订单日期
            if (dat_OrderDateFm.Checked == true)
            {
                // An unchecked picker drops that bound; with both unchecked, no date filter is
                // applied.
                strbSqlCommand.Append(" And ORDERHEADER.ORDERDATE >= " + DBHelper.FormatDate(dat_OrderDateFm.Value));
            }
            if (dat_OrderDateTo.Checked == true)
            {
                strbSqlCommand.Append(" And ORDERHEADER.ORDERDATE <= " + DBHelper.FormatDate(dat_OrderDateTo.Value));
            }
            // Rows are sorted by partner short name, then ORDERID.
            strbSqlCommand.Append(" Order By ");
            strbSqlCommand.Append("PARTNERMASTER.PARTNERSHORTNAME , ");
            strbSqlCommand.Append("ORDERHEADER.ORDERID");

            dtDetail = CommonProject.GetTableByConnectString(strbSqlCommand.ToString());

            Common.DataGridView_Init(grd_Detail, DataGridViewSelectionMode.FullRowSelect, false, false);
            grd_Detail.DataSource = dtDetail;

            grd_Detail.Columns.Clear();
            // The column length comes from the DataTable column's MaxLength. ORDERDATE instead
            // uses a fixed length of 10 with the global date format.
            grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("ORDERNO", dtDetail.Columns["ORDERNO"].MaxLength,
                                       DataGridViewContentAlignment.MiddleLeft, "", true, 60, true, Color.White, true));
            grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("ORDERDATE", 10,
                                       DataGridViewContentAlignment.MiddleLeft, Variables.gstrDateFormat, true, 80, true, Color.White, true));
            grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("PARTNERID", dtDetail.Columns["PARTNERID"].MaxLength,
                                       DataGridViewContentAlignment.MiddleLeft, "", true, 60, true, Color.White, true));
            grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("OPERATORBY", dtDetail.Columns["OPERATORBY"].MaxLength,
                                       DataGridViewContentAlignment.MiddleLeft, "", true, 60, true, Color.White, true));
            grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("ORDERSTATUSID", dtDetail.Columns["ORDERSTATUSID"].MaxLength,
                                       DataGridViewContentAlignment.MiddleLeft, "", true, 60, true, Color.White, true));
            grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("ORDERREMARK", dtDetail.Columns["ORDERREMARK"].MaxLength,
                                       DataGridViewContentAlignment.MiddleLeft, "", true, 60, true, Color.White, true));

            Common.DataGridView_ChangeHeaderText(grd_Detail, true);
        }

        public override void UserDefine_ReturnData()
        {
            strOrderID = "";
            // With no result rows the form stays open and OrderID stays empty. Otherwise the
            // current grid row's index picks the row from DefaultView, and the form closes.
            if (dtDetail.DefaultView.Count > 0)
            {
                strOrderID = dtDetail.DefaultView[grd_Detail.CurrentRow.Index]["ORDERID"].ToString();
                this.Close();
            }

        }

        #endregion Protected Methods



        #region "Button Events"
        /// <summary>
        /// 载入客户选择窗体，选择一个客户
        /// </summary>
        private void btn_OrderChoose_Click(object sender, EventArgs e)
        {
            // Opens the partner picker modally. An empty PartnerID after the dialog closes leaves
            // the current partner filter unchanged.
            FrmPartnerSearch frmPartnerSearch = new FrmPartnerSearch();
            //不需要跳出窗体直接查找
            frmPartnerSearch.SearchButtonInit = true;
            frmPartnerSearch.ShowDialog();
            string strPartnerID = frmPartnerSearch.PartnerID;
            if (strPartnerID.Length > 0)
            {
                if (strPartnerID.Length > 0)
                {
                    CommonProject.TextBoxPartner(strPartnerID, txt_PartnerShortName);
                }
            }
        }
        /// <summary>
        /// 清除包含客户名称的文本框，同时清除写在tag中的隐藏客户ID。
        /// </summary>
        private void btn_PartnerClear_Click(object sender, EventArgs e)
        {
            CommonProject.TextBoxPartner("", txt_PartnerShortName);
        }
        private void btn_PartnerSearch_Click(object sender, EventArgs e)
        {
            // Resolves the typed text into the partner box and its Tag, then clears the input for
            // the next entry.
            CommonProject.TextBoxPartnerInput(txt_PartnerInput.Text, txt_PartnerShortName);
            txt_PartnerInput.Text = "";
        }

        private void txt_PartnerInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter does the same through the Enter-specific helper; any other key is ignored
                // here.
                CommonProject.TextBoxPartnerInputEnter(txt_PartnerInput.Text, txt_PartnerShortName);
                txt_PartnerInput.Text = "";
            }
        }

        #endregion "Button Events"



        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are disposed only on an explicit Dispose, not from a finalizer; the
            // base class then releases its own resources.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCustomerOrderSearch));
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_OperatorBy = new System.Windows.Forms.Label();
            this.cmb_OperatorBy = new System.Windows.Forms.ComboBox();
            this.lbl_OrderDate = new System.Windows.Forms.Label();
            this.dat_OrderDateTo = new System.Windows.Forms.DateTimePicker();
            this.dat_OrderDateFm = new System.Windows.Forms.DateTimePicker();
            this.txt_PartnerInput = new System.Windows.Forms.TextBox();
            this.btn_PartnerSearch = new System.Windows.Forms.Button();
            this.lbl_PartnerName = new System.Windows.Forms.Label();
            this.txt_PartnerShortName = new System.Windows.Forms.TextBox();
            this.pnl_Title.SuspendLayout();
            this.grp_CommonSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_TopNRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDetail)).BeginInit();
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
            // lbl_FormName
            // 
            this.lbl_FormName.Text = "客户订单查询";
            // 
            // pnl_Title
            // 
            this.pnl_Title.Controls.Add(this.txt_PartnerInput);
            this.pnl_Title.Controls.Add(this.btn_PartnerSearch);
            this.pnl_Title.Controls.Add(this.lbl_PartnerName);
            this.pnl_Title.Controls.Add(this.txt_PartnerShortName);
            this.pnl_Title.Controls.Add(this.label1);
            this.pnl_Title.Controls.Add(this.lbl_OperatorBy);
            this.pnl_Title.Controls.Add(this.cmb_OperatorBy);
            this.pnl_Title.Controls.Add(this.lbl_OrderDate);
            this.pnl_Title.Controls.Add(this.dat_OrderDateTo);
            this.pnl_Title.Controls.Add(this.dat_OrderDateFm);
            this.pnl_Title.Size = new System.Drawing.Size(792, 162);
            this.pnl_Title.Controls.SetChildIndex(this.grp_CommonSearch, 0);
            this.pnl_Title.Controls.SetChildIndex(this.btn_Search, 0);
            this.pnl_Title.Controls.SetChildIndex(this.dat_OrderDateFm, 0);
            this.pnl_Title.Controls.SetChildIndex(this.dat_OrderDateTo, 0);
            this.pnl_Title.Controls.SetChildIndex(this.lbl_OrderDate, 0);
            this.pnl_Title.Controls.SetChildIndex(this.cmb_OperatorBy, 0);
            this.pnl_Title.Controls.SetChildIndex(this.lbl_OperatorBy, 0);
            this.pnl_Title.Controls.SetChildIndex(this.label1, 0);
            this.pnl_Title.Controls.SetChildIndex(this.txt_PartnerShortName, 0);
            this.pnl_Title.Controls.SetChildIndex(this.lbl_PartnerName, 0);
            this.pnl_Title.Controls.SetChildIndex(this.btn_PartnerSearch, 0);
            this.pnl_Title.Controls.SetChildIndex(this.txt_PartnerInput, 0);
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(637, 90);
            this.btn_Search.TabIndex = 6;
            // 
            // grp_CommonSearch
            // 
            this.grp_CommonSearch.Location = new System.Drawing.Point(134, 93);
            this.grp_CommonSearch.TabIndex = 4;
            // 
            // cmb_Operation
            // 
            this.cmb_Operation.TabIndex = 1;
            // 
            // btn_ChooseReturn
            // 
            this.btn_ChooseReturn.TabIndex = 0;
            // 
            // btn_Exit
            // 
            this.btn_Exit.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(343, 63);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 45;
            this.label1.Tag = "";
            this.label1.Text = "To";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_OperatorBy
            // 
            this.lbl_OperatorBy.AutoSize = true;
            this.lbl_OperatorBy.Location = new System.Drawing.Point(114, 42);
            this.lbl_OperatorBy.Name = "lbl_OperatorBy";
            this.lbl_OperatorBy.Size = new System.Drawing.Size(41, 12);
            this.lbl_OperatorBy.TabIndex = 44;
            this.lbl_OperatorBy.Text = "业务员";
            // 
            // cmb_OperatorBy
            // 
            this.cmb_OperatorBy.FormattingEnabled = true;
            this.cmb_OperatorBy.Location = new System.Drawing.Point(214, 34);
            this.cmb_OperatorBy.Name = "cmb_OperatorBy";
            this.cmb_OperatorBy.Size = new System.Drawing.Size(280, 20);
            this.cmb_OperatorBy.TabIndex = 43;
            // 
            // lbl_OrderDate
            // 
            this.lbl_OrderDate.AutoSize = true;
            this.lbl_OrderDate.Location = new System.Drawing.Point(114, 62);
            this.lbl_OrderDate.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_OrderDate.Name = "lbl_OrderDate";
            this.lbl_OrderDate.Size = new System.Drawing.Size(53, 12);
            this.lbl_OrderDate.TabIndex = 37;
            this.lbl_OrderDate.Tag = "";
            this.lbl_OrderDate.Text = "单据日期";
            this.lbl_OrderDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dat_OrderDateTo
            // 
            this.dat_OrderDateTo.Location = new System.Drawing.Point(370, 57);
            this.dat_OrderDateTo.Name = "dat_OrderDateTo";
            this.dat_OrderDateTo.ShowCheckBox = true;
            this.dat_OrderDateTo.Size = new System.Drawing.Size(124, 21);
            this.dat_OrderDateTo.TabIndex = 39;
            // 
            // dat_OrderDateFm
            // 
            this.dat_OrderDateFm.Location = new System.Drawing.Point(214, 57);
            this.dat_OrderDateFm.Name = "dat_OrderDateFm";
            this.dat_OrderDateFm.ShowCheckBox = true;
            this.dat_OrderDateFm.Size = new System.Drawing.Size(124, 21);
            this.dat_OrderDateFm.TabIndex = 38;
            // 
            // txt_PartnerInput
            // 
            this.txt_PartnerInput.Location = new System.Drawing.Point(212, 10);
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
            this.btn_PartnerSearch.Location = new System.Drawing.Point(304, 6);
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
            this.lbl_PartnerName.Location = new System.Drawing.Point(114, 19);
            this.lbl_PartnerName.Name = "lbl_PartnerName";
            this.lbl_PartnerName.Size = new System.Drawing.Size(53, 12);
            this.lbl_PartnerName.TabIndex = 63;
            this.lbl_PartnerName.Tag = "k";
            this.lbl_PartnerName.Text = "拍挡名称";
            this.lbl_PartnerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_PartnerShortName
            // 
            this.txt_PartnerShortName.Location = new System.Drawing.Point(370, 10);
            this.txt_PartnerShortName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_PartnerShortName.MaxLength = 100;
            this.txt_PartnerShortName.Name = "txt_PartnerShortName";
            this.txt_PartnerShortName.ReadOnly = true;
            this.txt_PartnerShortName.Size = new System.Drawing.Size(306, 21);
            this.txt_PartnerShortName.TabIndex = 64;
            this.txt_PartnerShortName.Tag = "";
            // 
            // FrmCustomerOrderSearch
            // 
            this.ClientSize = new System.Drawing.Size(792, 568);
            this.Name = "FrmCustomerOrderSearch";
            this.Text = "客户订单查询";
            this.pnl_Title.ResumeLayout(false);
            this.pnl_Title.PerformLayout();
            this.grp_CommonSearch.ResumeLayout(false);
            this.grp_CommonSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_TopNRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDetail)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

    }
}
