/*
 * Country lookup dialog built on BaseReturn. It fills the field and continent combos, builds a
 * SELECT over COUNTRYMASTER left-joined to CONTINENTMASTER from the on-screen filters, and binds
 * the result to the grid as read-only. When the user picks a row, the row's COUNTRYID is stored in
 * CountryID. A caller can seed the fuzzy text box through CountryLike before showing the form.
 * With SearchButtonInit set, an initial search that finds exactly one country returns it and
 * closes the form at once.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using DORLAVEX.DAL;

namespace DORLAVEX.BusinessForm
{
    ///<summary> 
    /// 类概要：国家查询
    ///</summary>
    public class FrmCountrySearch : BaseReturn
    {
        #region 窗体声明
        /// <summary>
        /// 所有选择要返回的值
        /// </summary>
        string strCountryID = "";
        /// <summary>
        /// Copied into Txt_FieldLike during combo loading, which happens before the initial search,
        /// so a caller-supplied value filters the first result set.
        /// </summary>
        string strCountryLike = "";

        /// <summary>
        /// 只需要返回CountryID
        /// </summary>
        public string CountryID
        {
            get { return strCountryID; }
            set { strCountryID = value; }
        }
        public string CountryLike
        {
            get { return strCountryLike; }
            set { strCountryLike = value; }
        }
        private System.Windows.Forms.Label Lbl_FieldLike;
        private System.Windows.Forms.TextBox Txt_FieldLike;
        private System.Windows.Forms.ComboBox cmb_ContinentID;
        private System.Windows.Forms.Label lbl_ContinentID;
        private System.ComponentModel.IContainer components = null;


        #endregion

        #region 窗体初始化
        public FrmCountrySearch()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        #endregion


        #region 清除所有资源
        ///<summary>
        /// 清除所有正在使用的资源。
        ///</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCountrySearch));
            this.Lbl_FieldLike = new System.Windows.Forms.Label();
            this.Txt_FieldLike = new System.Windows.Forms.TextBox();
            this.cmb_ContinentID = new System.Windows.Forms.ComboBox();
            this.lbl_ContinentID = new System.Windows.Forms.Label();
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
            // pnl_Title
            // 
            this.pnl_Title.Controls.Add(this.cmb_ContinentID);
            this.pnl_Title.Controls.Add(this.lbl_ContinentID);
            this.pnl_Title.Controls.Add(this.Lbl_FieldLike);
            this.pnl_Title.Controls.Add(this.Txt_FieldLike);
            this.pnl_Title.Size = new System.Drawing.Size(792, 162);
            this.pnl_Title.Controls.SetChildIndex(this.grp_CommonSearch, 0);
            this.pnl_Title.Controls.SetChildIndex(this.btn_Search, 0);
            this.pnl_Title.Controls.SetChildIndex(this.Txt_FieldLike, 0);
            this.pnl_Title.Controls.SetChildIndex(this.Lbl_FieldLike, 0);
            this.pnl_Title.Controls.SetChildIndex(this.lbl_ContinentID, 0);
            this.pnl_Title.Controls.SetChildIndex(this.cmb_ContinentID, 0);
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
            // num_TopNRecords
            // 
            this.num_TopNRecords.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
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
            this.Txt_FieldLike.Size = new System.Drawing.Size(267, 21);
            this.Txt_FieldLike.TabIndex = 2;
            this.Txt_FieldLike.Tag = "n";
            // 
            // cmb_ContinentID
            // 
            this.cmb_ContinentID.FormattingEnabled = true;
            this.cmb_ContinentID.Location = new System.Drawing.Point(210, 25);
            this.cmb_ContinentID.Name = "cmb_ContinentID";
            this.cmb_ContinentID.Size = new System.Drawing.Size(267, 20);
            this.cmb_ContinentID.TabIndex = 21;
            this.cmb_ContinentID.Tag = "n";
            // 
            // lbl_ContinentID
            // 
            this.lbl_ContinentID.AutoSize = true;
            this.lbl_ContinentID.Location = new System.Drawing.Point(135, 33);
            this.lbl_ContinentID.Name = "lbl_ContinentID";
            this.lbl_ContinentID.Size = new System.Drawing.Size(53, 12);
            this.lbl_ContinentID.TabIndex = 22;
            this.lbl_ContinentID.Tag = "k";
            this.lbl_ContinentID.Text = "大洲编号";
            this.lbl_ContinentID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmCountrySearch
            // 
            this.ClientSize = new System.Drawing.Size(792, 568);
            this.Name = "FrmCountrySearch";
            this.Text = "国家查询";
            this.pnl_Title.ResumeLayout(false);
            this.pnl_Title.PerformLayout();
            this.grp_CommonSearch.ResumeLayout(false);
            this.grp_CommonSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_TopNRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDetail)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region 窗体载入事件
        /// <summary>
        /// 载入界面文字、语言
        /// </summary>
        public override void UserDefine_RefreshScreen()
        {
            // Sets control texts, copies the window title into the large title label, and applies
            // field lengths. The name list and the length list each have eleven entries in the
            // same order, and the identical pair is passed to FormComboBoxTableField below, so
            // edit both places together.
            Common.FormControlSetText(this);
            lbl_FormName.Text = this.Text;
            Common.FormControlSetLength(this, "",
                        " CountryID,CountryNo,ContinentID,CountryEnName,CountryChName,LikeValues,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate ",
                        " 50,50,50,100,100,300,-1,50,-1,50,-1 ");
        }
        public override void UserDefine_LoadComboBox()
        {
            // Any failure while loading is caught without a message so the form still opens; the
            // search step reports its own errors.
            try
            {
                Common.FormComboBoxTableField(cmb_FieldMatch,
                        " CountryID,CountryNo,ContinentID,CountryEnName,CountryChName,LikeValues,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate ",
                        " 50,50,50,100,100,300,-1,50,-1,50,-1 ",
                        "COUNTRYID,UPDATEDBY,UPDATEDDATE"
                        );
                // Selecting the first field ensures FormComboBoxGetValue returns a field name when
                // the search builds a match condition.
                cmb_FieldMatch.SelectedIndex = 0;
                //得到大洲
                string strSQL = " Select CONTINENTID,CONTINENTENNAME+','+CONTINENTCHNAME From CONTINENTMASTER Order By CONTINENTENNAME";
                DataTable dtContinent = CommonNet.GetTableByConnectRemote(strSQL);
                Common.DataTableInsertBlankRow(dtContinent);
                Common.FormComboBoxFill(cmb_ContinentID, dtContinent.Copy()); //强制复制一份，否则会与主窗体的区域设置变化。
                Txt_FieldLike.Text = strCountryLike;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Empty override: this lookup restores no earlier search conditions.
        /// </summary>
        public override void UserDefine_LoadLastHistory()
        {

        }
        #endregion

        #region 查询数据事件
        /// <summary>
        /// 查询数据事件
        /// </summary>
        public override void UserDefine_SearchData(bool blnInit)
        {
            try
            {
                //实际查询
                StringBuilder strSQL = new StringBuilder();
                string strOperation = Common.FormComboBoxGetValue(cmb_Operation);
                string strWhere = "";

                // Conditions are collected in strWhere, each starting with "And"; the first "And"
                // is stripped before WHERE is appended. A continent filter is added only when the
                // selected combo value is non-empty.
                if (Common.FormComboBoxGetValue(cmb_ContinentID).Length > 0)
                {
                    strWhere = " And CONTINENTMASTER.CONTINENTID= " + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_ContinentID));
                }

                if (Txt_FieldLike.Text.Trim().Length > 0)
                {
                    // The fuzzy text matches the country number exactly, or the English name,
                    // Chinese name or LikeValues by LIKE. The parentheses keep these ORs from
                    // mixing with the other AND conditions.
                    strWhere += " And  ( ";
                    strWhere += "COUNTRYMASTER.COUNTRYNO =  " + DBHelper.FormatString(Txt_FieldLike.Text.Trim()) + " or ";
                    strWhere += "COUNTRYMASTER.COUNTRYENNAME Like " + DBHelper.FormatLikeString(Txt_FieldLike.Text.Trim()) + " or ";
                    strWhere += "COUNTRYMASTER.COUNTRYCHNAME Like " + DBHelper.FormatLikeString(Txt_FieldLike.Text.Trim()) + " or ";
                    strWhere += "COUNTRYMASTER.LIKEVALUES Like " + DBHelper.FormatLikeString(Txt_FieldLike.Text.Trim());
                    strWhere += " ) ";
                }

                if (txt_MatchValue.Text.Trim().Length > 0)
                {
                    // The field name is spliced into the SQL text, so it must first match a
                    // COUNTRYMASTER column. If it does not, the method returns without querying
                    // and the grid keeps its previous contents.
                    string strField = Common.FormComboBoxGetValue(cmb_FieldMatch);
                    if (!IsCountryField(strField))
                    {
                        return;
                    }
                    strWhere += " And COUNTRYMASTER." + strField.Trim();
                    // The operator text itself is spliced in. When it equals " Like " the value is
                    // formatted as a LIKE pattern; otherwise it is formatted as a plain string
                    // literal.
                    if (strOperation == " Like ")
                    {
                        strWhere += strOperation + DBHelper.FormatLikeString(txt_MatchValue.Text.Trim());
                    }
                    else
                    {
                        strWhere += strOperation + DBHelper.FormatString(txt_MatchValue.Text.Trim());
                    }
                }


                strSQL.Remove(0, strSQL.Length);
                // The row cap comes from num_TopNRecords, which this form defaults to 300.
                strSQL.Append(" Select " + DBHelper.SQLTop(num_TopNRecords.Value.ToString()) + " ");
                strSQL.Append ("COUNTRYMASTER.COUNTRYNO ,");
                strSQL.Append("COUNTRYMASTER.COUNTRYID ,");
                strSQL.Append("COUNTRYMASTER.COUNTRYENNAME ,");
                strSQL.Append("COUNTRYMASTER.COUNTRYCHNAME ,");
                strSQL.Append(CommonProject.GetSQLLanguageName("CONTINENTMASTER", "CONTINENTID") + " , ");
                strSQL.Append("COUNTRYMASTER.ACTIVEFLAG");
                strSQL.Append(" From COUNTRYMASTER");
                strSQL.Append(" Left Join CONTINENTMASTER");
                strSQL.Append(" On CONTINENTMASTER.CONTINENTID=COUNTRYMASTER.CONTINENTID");

                // Example: " And CONTINENTMASTER.CONTINENTID= x And ( ... ) " trims to "And
                // CONTINENTMASTER...", and Substring(3) drops that leading "And", leaving the
                // remaining conditions joined by And.
                if (strWhere.Length > 0)
                {
                    strWhere = strWhere.Trim().Substring(3);
                    strSQL.Append(" Where " + strWhere);
                }

                strSQL.Append(" Order By ");
                strSQL.Append("COUNTRYMASTER.COUNTRYENNAME");

                // Replaces dtDetail with the new result; UserDefine_ReturnData reads the chosen
                // row from this same field.
                dtDetail = CommonNet.GetTableByConnectRemote(strSQL.ToString());

                Common.DataGridView_Init(grd_Detail, DataGridViewSelectionMode.FullRowSelect, false, true);
                grd_Detail.DataSource = dtDetail;
                // The view is locked against adding, deleting and editing, making the grid a
                // read-only pick list.
                dtDetail.DefaultView.AllowNew = false;
                dtDetail.DefaultView.AllowDelete = false;
                dtDetail.DefaultView.AllowEdit = false;

                Common.DataGridView_ChangeStyle(grd_Detail, dtDetail, 20, true, "COUNTRYID");
                // The country number column is frozen so it stays in view while scrolling
                // horizontally; the Contains check skips this when the column is absent.
                if (dtDetail.Columns.Contains("COUNTRYNO")) grd_Detail.Columns["COUNTRYNO"].Frozen = true;

                Common.DataGridView_ChangeHeaderText(grd_Detail, true);

                // Only the load-time search can pass blnInit as true. With exactly one match, that
                // country is returned and the form closes without a user choice; zero or several
                // matches leave the form open.
                if (blnInit && dtDetail.Rows.Count == 1)
                {
                    strCountryID = dtDetail.Rows[0]["COUNTRYID"].ToString();
                    Close();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Case-insensitive check against the same eleven column names used above, with spaces
        /// trimmed on both sides. Example: " countryno " matches "CountryNo"; null or any name
        /// outside the list returns false.
        /// </summary>
        private static bool IsCountryField(string strField)
        {
            if (strField == null) return false;
            foreach (string strName in " CountryID,CountryNo,ContinentID,CountryEnName,CountryChName,LikeValues,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate ".Split(','))
            {
                if (string.Equals(strName.Trim(), strField.Trim(), StringComparison.OrdinalIgnoreCase)) return true;
            }
            return false;
        }
        #endregion

        #region 返回选择值
        public override void UserDefine_ReturnData()
        {
            // Cleared first, so an attempt with no rows leaves CountryID empty and the form open.
            strCountryID = "";
            if (dtDetail.DefaultView.Count > 0)
            {
                // CurrentRow.Index is used as the DefaultView position, which relies on the grid
                // being bound to dtDetail so grid rows and view rows share the same order.
                strCountryID = dtDetail.DefaultView[grd_Detail.CurrentRow.Index]["COUNTRYID"].ToString();
                Close();
            }
        }
        #endregion

    }
}
