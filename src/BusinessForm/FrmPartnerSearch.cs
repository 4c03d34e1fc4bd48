/*
 * Shows a partner lookup dialog and returns the chosen partner's ID and operator to the caller.
 * The UserDefine overrides are hooks for the BaseReturn base form. UserDefine_LoadComboBox fills
 * the field and operator lists and copies the caller's PartnerLike text into the fuzzy box.
 * UserDefine_SearchData builds a SQL query on PARTNERMASTER, left-joined to EMPLOYEEMASTER, from
 * the checkboxes, the operator, the fuzzy text and the single-field match, then binds the result
 * to a read-only grid. The chosen row's PARTNERID and OPERATORBY go into fields that the caller
 * reads through the properties once the form has closed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace DORLAVEX.BusinessForm
{
    public class FrmPartnerSearch : BaseReturn
    {
        private ComboBox cmb_OperatorBy;
        private Label lbl_OperatorBy;
        private GroupBox grp_ItemType;
        private CheckBox chk_RouterFlag;
        private CheckBox chk_CustomerFlag;
        private Label Lbl_FieldLike;
        private TextBox Txt_FieldLike;
        /// <summary>
        /// Holds the selected partner ID, which is empty until a search or a return picks a row.
        /// </summary>
        private string strPartnerID = "";
        /// <summary>
        /// Holds the OPERATORBY value of the selected row; it is written only together with a
        /// non-empty selection.
        /// </summary>
        private string strOperatorBy = "";
        /// <summary>
        /// Fuzzy-search text supplied by the caller before loading; it is copied into
        /// Txt_FieldLike, so the first search already filters by it.
        /// </summary>
        private string strPartnerLike = "";
        private IContainer components = null;

        public FrmPartnerSearch()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Read by the caller after the dialog closes; an empty value means no partner was chosen.
        /// </summary>
        public string PartnerID
        {
            get
            {
                return this.strPartnerID;
            }
            set
            {
                this.strPartnerID = value;
            }
        }

        public string OperatorBy
        {
            get
            {
                return this.strOperatorBy;
            }
            set
            {
                this.strOperatorBy = value;
            }
        }

        /// <summary>
        /// Set this before the form loads; a value set afterwards never reaches the text box.
        /// </summary>
        public string PartnerLike
        {
            get
            {
                return this.strPartnerLike;
            }
            set
            {
                this.strPartnerLike = value;
            }
        }

        public override void UserDefine_RefreshScreen()
        {
            Common.FormControlSetText(this);
            this.lbl_FormName.Text = this.Text;
            // The field-name list and the length list are paired by position (26 entries each), so
            // adding or reordering a field means editing both lists the same way.
            Common.FormControlSetLength(this, "", " PartnerID,CountryID,PartnerShortName,PartnerName,RouterFlag,CustomerFlag,Contact1,Contact2,Telephone1,Telephone2,Address1,Address2,Email1,Email2,Skype1,Skype2,QQ1,QQ2,IPAddress,OperatorBy,PartnerRemark,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate ", " 50,50,50,100,-1,-1,100,100,100,100,100,100,100,100,100,100,100,100,100,50,200,-1,50,-1,50,-1 ");
        }

        public override void UserDefine_LoadComboBox()
        {
            try
            {
                // Uses the same two paired lists as UserDefine_RefreshScreen, so keep them in
                // step.
                Common.FormComboBoxTableField(this.cmb_FieldMatch, " PartnerID,CountryID,PartnerShortName,PartnerName,RouterFlag,CustomerFlag,Contact1,Contact2,Telephone1,Telephone2,Address1,Address2,Email1,Email2,Skype1,Skype2,QQ1,QQ2,IPAddress,OperatorBy,PartnerRemark,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate ", " 50,50,50,100,-1,-1,100,100,100,100,100,100,100,100,100,100,100,100,100,50,200,-1,50,-1,50,-1 ", "PARTNERID,UPDATEDBY,UPDATEDDATE");
                // If this throws, for example because the list is empty, the empty catch also
                // skips loading the operator list and the PartnerLike text.
                this.cmb_FieldMatch.SelectedIndex = 0;
                CommonProject.ComboBoxEmployeeMasterSales(this.cmb_OperatorBy, false, true);
                this.Txt_FieldLike.Text = this.strPartnerLike;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Left empty, so no previous search criteria are restored.
        /// </summary>
        public override void UserDefine_LoadLastHistory()
        {
        }

        public override void UserDefine_SearchData(bool blnInit)
        {
            try
            {
                StringBuilder SQLCmd = new StringBuilder();
                string strOperation = Common.FormComboBoxGetValue(this.cmb_Operation);
                string strWhere = "";
                // Each fragment starts with " And ", so the fragments can be chained in any order
                // and the first " And" is stripped later.
                if (this.chk_CustomerFlag.Checked)
                {
                    strWhere = strWhere + " And CUSTOMERFLAG = 1";
                }
                if (this.chk_RouterFlag.Checked)
                {
                    strWhere = strWhere + " And ROUTERFLAG = 1";
                }
                // A chosen operator filters exactly; with no choice, the clause from
                // GetEmployeeRelationWhere is used instead.
                if (Common.FormComboBoxGetValue(this.cmb_OperatorBy).Length > 0)
                {
                    strWhere = strWhere + " And OPERATORBY = " + DORLAVEX.DAL.DBHelper.FormatString(Common.FormComboBoxGetValue(this.cmb_OperatorBy));
                }
                else
                {
                    strWhere = strWhere + CommonProject.GetEmployeeRelationWhere(" And OPERATORBY");
                }
                // The same trimmed text is matched with LIKE against 18 columns joined by OR, and
                // the group is wrapped in parentheses so it is ANDed with the other filters as a
                // whole.
                if (this.Txt_FieldLike.Text.Trim().Length > 0)
                {
                    strWhere = strWhere + " And  ( ";
                    strWhere = strWhere + "PARTNERMASTER.PARTNERSHORTNAME Like " + DORLAVEX.DAL.DBHelper.FormatLikeString(this.Txt_FieldLike.Text.Trim()) + " or ";
                    strWhere = strWhere + "PARTNERMASTER.PARTNERNAME Like " + DORLAVEX.DAL.DBHelper.FormatLikeString(this.Txt_FieldLike.Text.Trim()) + " or ";
                    strWhere = strWhere + "PARTNERMASTER.ROUTERFLAG Like " + DORLAVEX.DAL.DBHelper.FormatLikeString(this.Txt_FieldLike.Text.Trim()) + " or ";
                    strWhere = strWhere + "PARTNERMASTER.CUSTOMERFLAG Like " + DORLAVEX.DAL.DBHelper.FormatLikeString(this.Txt_FieldLike.Text.Trim()) + " or ";
                    strWhere = strWhere + "PARTNERMASTER.IPADDRESS Like " + DORLAVEX.DAL.DBHelper.FormatLikeString(this.Txt_FieldLike.Text.Trim()) + " or ";
                    strWhere = strWhere + "PARTNERMASTER.ADDRESS1 Like " + DORLAVEX.DAL.DBHelper.FormatLikeString(this.Txt_FieldLike.Text.Trim()) + " or ";
                    strWhere = strWhere + "PARTNERMASTER.ADDRESS2 Like " + DORLAVEX.DAL.DBHelper.FormatLikeString(this.Txt_FieldLike.Text.Trim()) + " or ";
                    strWhere = strWhere + "PARTNERMASTER.CONTACT1 Like " + DORLAVEX.DAL.DBHelper.FormatLikeString(this.Txt_FieldLike.Text.Trim()) + " or ";
                    strWhere = strWhere + "PARTNERMASTER.TELEPHONE1 Like " + DORLAVEX.DAL.DBHelper.FormatLikeString(this.Txt_FieldLike.Text.Trim()) + " or ";
                    strWhere = strWhere + "PARTNERMASTER.EMAIL1 Like " + DORLAVEX.DAL.DBHelper.FormatLikeString(this.Txt_FieldLike.Text.Trim()) + " or ";
                    strWhere = strWhere + "PARTNERMASTER.SKYPE1 Like " + DORLAVEX.DAL.DBHelper.FormatLikeString(this.Txt_FieldLike.Text.Trim()) + " or ";
                    strWhere = strWhere + "PARTNERMASTER.QQ1 Like " + DORLAVEX.DAL.DBHelper.FormatLikeString(this.Txt_FieldLike.Text.Trim()) + " or ";
                    strWhere = strWhere + "PARTNERMASTER.CONTACT2 Like " + DORLAVEX.DAL.DBHelper.FormatLikeString(this.Txt_FieldLike.Text.Trim()) + " or ";
                    strWhere = strWhere + "PARTNERMASTER.TELEPHONE2 Like " + DORLAVEX.DAL.DBHelper.FormatLikeString(this.Txt_FieldLike.Text.Trim()) + " or ";
                    strWhere = strWhere + "PARTNERMASTER.EMAIL2 Like " + DORLAVEX.DAL.DBHelper.FormatLikeString(this.Txt_FieldLike.Text.Trim()) + " or ";
                    strWhere = strWhere + "PARTNERMASTER.SKYPE2 Like " + DORLAVEX.DAL.DBHelper.FormatLikeString(this.Txt_FieldLike.Text.Trim()) + " or ";
                    strWhere = strWhere + "PARTNERMASTER.QQ2 Like " + DORLAVEX.DAL.DBHelper.FormatLikeString(this.Txt_FieldLike.Text.Trim()) + " or ";
                    // The last column has no trailing " or ", so the group closes cleanly.
                    strWhere = strWhere + "PARTNERMASTER.PARTNERREMARK Like " + DORLAVEX.DAL.DBHelper.FormatLikeString(this.Txt_FieldLike.Text.Trim());
                    strWhere = strWhere + " ) ";
                }
                // The column name is the value of the selected item in cmb_FieldMatch. LIKE values
                // are formatted with FormatLikeString and every other operator with FormatString.
                if (this.txt_MatchValue.Text.Trim().Length > 0)
                {
                    strWhere = strWhere + " And PARTNERMASTER." + Common.FormComboBoxGetValue(this.cmb_FieldMatch);
                    if (strOperation == " Like ")
                    {
                        strWhere = strWhere + strOperation + DORLAVEX.DAL.DBHelper.FormatLikeString(this.txt_MatchValue.Text.Trim());
                    }
                    else
                    {
                        strWhere = strWhere + strOperation + DORLAVEX.DAL.DBHelper.FormatString(this.txt_MatchValue.Text.Trim());
                    }
                }

                SQLCmd.Clear();
                // The row limit comes from num_TopNRecords through SQLTop.
                SQLCmd.Append(" Select " + DORLAVEX.DAL.DBHelper.SQLTop(this.num_TopNRecords.Value.ToString()) + " ");
                SQLCmd.Append("PARTNERMASTER.PARTNERSHORTNAME ,");
                SQLCmd.Append("PARTNERMASTER.PARTNERID ,");
                SQLCmd.Append("PARTNERMASTER.OPERATORBY ,");
                SQLCmd.Append("PARTNERMASTER.PARTNERNAME ,");
                SQLCmd.Append("EMPLOYEEMASTER.EMPLOYEENAME ,");
                SQLCmd.Append("PARTNERMASTER.ROUTERFLAG ,");
                SQLCmd.Append("PARTNERMASTER.CUSTOMERFLAG ,");
                SQLCmd.Append("PARTNERMASTER.IPADDRESS ,");
                SQLCmd.Append("PARTNERMASTER.ADDRESS1 ,");
                SQLCmd.Append("PARTNERMASTER.ADDRESS2 ,");
                SQLCmd.Append("PARTNERMASTER.CONTACT1 ,");
                SQLCmd.Append("PARTNERMASTER.TELEPHONE1 ,");
                SQLCmd.Append("PARTNERMASTER.EMAIL1 ,");
                SQLCmd.Append("PARTNERMASTER.SKYPE1 ,");
                SQLCmd.Append("PARTNERMASTER.QQ1 ,");
                SQLCmd.Append("PARTNERMASTER.CONTACT2 ,");
                SQLCmd.Append("PARTNERMASTER.TELEPHONE2 ,");
                SQLCmd.Append("PARTNERMASTER.EMAIL2 ,");
                SQLCmd.Append("PARTNERMASTER.SKYPE2 ,");
                SQLCmd.Append("PARTNERMASTER.QQ2 ,");
                SQLCmd.Append("PARTNERMASTER.PARTNERREMARK ,");
                SQLCmd.Append("PARTNERMASTER.ACTIVEFLAG");
                SQLCmd.Append(" From PARTNERMASTER");
                SQLCmd.Append(" Left Join EMPLOYEEMASTER");
                SQLCmd.Append(" On PARTNERMASTER.OPERATORBY=EMPLOYEEMASTER.EMPLOYEEID");
                // Strips the leading "And" from the first fragment: " And CUSTOMERFLAG = 1" is
                // trimmed to "And CUSTOMERFLAG = 1", and Substring(3) leaves " CUSTOMERFLAG = 1".
                // With no fragments at all, no Where clause is added.
                if (strWhere.Length > 0)
                {
                    strWhere = strWhere.Trim().Substring(3);
                    SQLCmd.Append(" Where " + strWhere);
                }
                SQLCmd.Append(" Order By ");
                SQLCmd.Append("PARTNERMASTER.PARTNERSHORTNAME");
                // The new table replaces dtDetail, and the grid is rebound to it below.
                this.dtDetail = CommonNet.GetTableByConnectRemote(SQLCmd.ToString());
                Common.DataGridView_Init(this.grd_Detail, DataGridViewSelectionMode.FullRowSelect, false, true);
                this.grd_Detail.DataSource = this.dtDetail;
                // Locks the view so the grid only displays results and rows cannot be added,
                // deleted or edited.
                this.dtDetail.DefaultView.AllowNew = false;
                this.dtDetail.DefaultView.AllowDelete = false;
                this.dtDetail.DefaultView.AllowEdit = false;
                Common.DataGridView_ChangeStyle(this.grd_Detail, this.dtDetail, 20, true, "PARTNERID,OPERATORBY");
                // Checks for the column first, because indexing grid columns by a missing name
                // would throw.
                if (this.dtDetail.Columns.Contains("PARTNERSHORTNAME"))
                {
                    this.grd_Detail.Columns["PARTNERSHORTNAME"].Frozen = true;
                }
                Common.DataGridView_ChangeHeaderText(this.grd_Detail, true);
                // On the initial search, a single matching row is returned right away and the
                // dialog closes without user input.
                if (blnInit && (this.dtDetail.Rows.Count == 1))
                {
                    this.strPartnerID = this.dtDetail.Rows[0]["PARTNERID"].ToString();
                    this.strOperatorBy = this.dtDetail.Rows[0]["OPERATORBY"].ToString();
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a query error, is shown in a message box and the previous
                // grid contents are left in place.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears PartnerID first, so an empty view returns "" while OperatorBy keeps its earlier
        /// value.
        /// </summary>
        public override void UserDefine_ReturnData()
        {
            this.strPartnerID = "";
            if (this.dtDetail.DefaultView.Count > 0)
            {
                // The grid is bound to the table's DefaultView, so the current grid row index
                // selects the same row in the view even after the grid has been sorted.
                this.strPartnerID = this.dtDetail.DefaultView[this.grd_Detail.CurrentRow.Index]["PARTNERID"].ToString();
                this.strOperatorBy = this.dtDetail.DefaultView[this.grd_Detail.CurrentRow.Index]["OPERATORBY"].ToString();
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It adds the new controls to the inherited pnl_Title and adjusts the
        /// inherited search controls, which the base form has already created before this runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPartnerSearch));
            this.cmb_OperatorBy = new System.Windows.Forms.ComboBox();
            this.lbl_OperatorBy = new System.Windows.Forms.Label();
            this.grp_ItemType = new System.Windows.Forms.GroupBox();
            this.chk_RouterFlag = new System.Windows.Forms.CheckBox();
            this.chk_CustomerFlag = new System.Windows.Forms.CheckBox();
            this.Lbl_FieldLike = new System.Windows.Forms.Label();
            this.Txt_FieldLike = new System.Windows.Forms.TextBox();
            this.pnl_Title.SuspendLayout();
            this.grp_CommonSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_TopNRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDetail)).BeginInit();
            this.grp_ItemType.SuspendLayout();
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
            // pnl_Title
            // 
            this.pnl_Title.Controls.Add(this.Lbl_FieldLike);
            this.pnl_Title.Controls.Add(this.Txt_FieldLike);
            this.pnl_Title.Controls.Add(this.cmb_OperatorBy);
            this.pnl_Title.Controls.Add(this.lbl_OperatorBy);
            this.pnl_Title.Controls.Add(this.grp_ItemType);
            this.pnl_Title.Size = new System.Drawing.Size(792, 162);
            this.pnl_Title.Controls.SetChildIndex(this.grp_CommonSearch, 0);
            this.pnl_Title.Controls.SetChildIndex(this.btn_Search, 0);
            this.pnl_Title.Controls.SetChildIndex(this.grp_ItemType, 0);
            this.pnl_Title.Controls.SetChildIndex(this.lbl_OperatorBy, 0);
            this.pnl_Title.Controls.SetChildIndex(this.cmb_OperatorBy, 0);
            this.pnl_Title.Controls.SetChildIndex(this.Txt_FieldLike, 0);
            this.pnl_Title.Controls.SetChildIndex(this.Lbl_FieldLike, 0);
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
            // cmb_OperatorBy
            // 
            this.cmb_OperatorBy.FormattingEnabled = true;
            this.cmb_OperatorBy.Location = new System.Drawing.Point(210, 23);
            this.cmb_OperatorBy.Name = "cmb_OperatorBy";
            this.cmb_OperatorBy.Size = new System.Drawing.Size(173, 20);
            this.cmb_OperatorBy.TabIndex = 3;
            this.cmb_OperatorBy.Tag = "n";
            // 
            // lbl_OperatorBy
            // 
            this.lbl_OperatorBy.AutoSize = true;
            this.lbl_OperatorBy.Location = new System.Drawing.Point(137, 26);
            this.lbl_OperatorBy.Name = "lbl_OperatorBy";
            this.lbl_OperatorBy.Size = new System.Drawing.Size(41, 12);
            this.lbl_OperatorBy.TabIndex = 0;
            this.lbl_OperatorBy.Tag = "n";
            this.lbl_OperatorBy.Text = "业务员";
            this.lbl_OperatorBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grp_ItemType
            // 
            this.grp_ItemType.Controls.Add(this.chk_RouterFlag);
            this.grp_ItemType.Controls.Add(this.chk_CustomerFlag);
            this.grp_ItemType.Location = new System.Drawing.Point(12, 10);
            this.grp_ItemType.Name = "grp_ItemType";
            this.grp_ItemType.Size = new System.Drawing.Size(90, 123);
            this.grp_ItemType.TabIndex = 5;
            this.grp_ItemType.TabStop = false;
            this.grp_ItemType.Text = "类型";
            // 
            // chk_RouterFlag
            // 
            this.chk_RouterFlag.AutoSize = true;
            this.chk_RouterFlag.Location = new System.Drawing.Point(16, 30);
            this.chk_RouterFlag.Name = "chk_RouterFlag";
            this.chk_RouterFlag.Size = new System.Drawing.Size(48, 16);
            this.chk_RouterFlag.TabIndex = 0;
            this.chk_RouterFlag.Text = "路由";
            this.chk_RouterFlag.UseVisualStyleBackColor = true;
            // 
            // chk_CustomerFlag
            // 
            this.chk_CustomerFlag.AutoSize = true;
            this.chk_CustomerFlag.Location = new System.Drawing.Point(16, 83);
            this.chk_CustomerFlag.Name = "chk_CustomerFlag";
            this.chk_CustomerFlag.Size = new System.Drawing.Size(48, 16);
            this.chk_CustomerFlag.TabIndex = 1;
            this.chk_CustomerFlag.Text = "客户";
            this.chk_CustomerFlag.UseVisualStyleBackColor = true;
            // 
            // Lbl_FieldLike
            // 
            this.Lbl_FieldLike.AutoSize = true;
            this.Lbl_FieldLike.Location = new System.Drawing.Point(135, 61);
            this.Lbl_FieldLike.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_FieldLike.Name = "Lbl_FieldLike";
            this.Lbl_FieldLike.Size = new System.Drawing.Size(41, 12);
            this.Lbl_FieldLike.TabIndex = 1;
            this.Lbl_FieldLike.Tag = "n";
            this.Lbl_FieldLike.Text = "模糊值";
            this.Lbl_FieldLike.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Txt_FieldLike
            // 
            this.Txt_FieldLike.Location = new System.Drawing.Point(210, 60);
            this.Txt_FieldLike.Margin = new System.Windows.Forms.Padding(0);
            this.Txt_FieldLike.MaxLength = 50;
            this.Txt_FieldLike.Name = "Txt_FieldLike";
            this.Txt_FieldLike.Size = new System.Drawing.Size(173, 21);
            this.Txt_FieldLike.TabIndex = 2;
            this.Txt_FieldLike.Tag = "n";
            // 
            // FrmPartnerSearch
            // 
            this.ClientSize = new System.Drawing.Size(792, 568);
            this.Name = "FrmPartnerSearch";
            this.Text = "拍挡查询";
            this.pnl_Title.ResumeLayout(false);
            this.pnl_Title.PerformLayout();
            this.grp_CommonSearch.ResumeLayout(false);
            this.grp_CommonSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_TopNRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDetail)).EndInit();
            this.grp_ItemType.ResumeLayout(false);
            this.grp_ItemType.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
