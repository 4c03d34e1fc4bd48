/*
 * Provides a generic record lookup dialog whose table, columns and fixed conditions are supplied
 * by the caller through the IO_ properties before it is shown. UserDefine_RefreshScreen and
 * UserDefine_LoadComboBox use the field list and lengths to size controls and fill the field
 * chooser. UserDefine_SearchData builds a top-N SELECT from the chosen field, operator and value,
 * combines it with IO_AndWhere and IO_OrderBy, and binds the result to a read-only grid. The
 * properties must be set before these overrides run, since each one reads them directly.
 */
namespace DORLAVEX.BusinessForm
{
    using DORLAVEX.Business;
    using DORLAVEX.DAL;
    using DORLAVEX.IBusiness;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    public class FrmSystemTxAutoNoSearch : BaseReturn
    {
        private IContainer components = null;
        private string strTableAllFields = "";
        private string strTableAllFieldsLength = "";
        private string strHideTableFields = "";
        private string strTableName = "";
        private string strSelectFields = "";
        private string strAndWhere = "";
        private string strOrderBy = "";

        public FrmSystemTxAutoNoSearch()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DORLAVEX.BusinessForm.FrmSystemTxAutoNoSearch));
            ((System.ComponentModel.ISupportInitialize)(this.dtDetail)).BeginInit();
            this.pnl_Title.SuspendLayout();
            this.grp_CommonSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_TopNRecords)).BeginInit();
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
            this.lbl_FormName.Text = "单号查询";
            // 
            // grp_CommonSearch
            // 
            this.grp_CommonSearch.Text = "通用查询";
            // 
            // num_TopNRecords
            // 
            this.num_TopNRecords.Value = new decimal(new int[] {
            50000,
            0,
            0,
            0});
            // 
            // FrmSystemTxAutoNoSearch
            // 
            this.ClientSize = new System.Drawing.Size(792, 528);
            this.Name = "FrmSystemTxAutoNoSearch";
            this.Text = "单号查询";
            ((System.ComponentModel.ISupportInitialize)(this.dtDetail)).EndInit();
            this.pnl_Title.ResumeLayout(false);
            this.grp_CommonSearch.ResumeLayout(false);
            this.grp_CommonSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_TopNRecords)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Field list used both for control lengths and for the field chooser; its entries line up
        /// with IO_TableAllFieldsLength.
        /// </summary>
        public string IO_TableAllFields
        {
            get
            {
                return this.strTableAllFields;
            }
            set
            {
                this.strTableAllFields = value;
            }
        }

        public string IO_TableAllFieldsLength
        {
            get
            {
                return this.strTableAllFieldsLength;
            }
            set
            {
                this.strTableAllFieldsLength = value;
            }
        }

        public string IO_HideTableFields
        {
            get
            {
                return this.strHideTableFields;
            }
            set
            {
                this.strHideTableFields = value;
            }
        }

        public string IO_TableName
        {
            get
            {
                return this.strTableName;
            }
            set
            {
                this.strTableName = value;
            }
        }

        public string IO_SelectFields
        {
            get
            {
                return this.strSelectFields;
            }
            set
            {
                this.strSelectFields = value;
            }
        }

        /// <summary>
        /// Condition text without a leading And or Where, since the search adds the right keyword
        /// itself.
        /// </summary>
        public string IO_AndWhere
        {
            get
            {
                return this.strAndWhere;
            }
            set
            {
                this.strAndWhere = value;
            }
        }

        /// <summary>
        /// Column list without "Order By"; left empty, no ordering clause is added.
        /// </summary>
        public string IO_OrderBy
        {
            get
            {
                return this.strOrderBy;
            }
            set
            {
                this.strOrderBy = value;
            }
        }

        public override void UserDefine_RefreshScreen()
        {
            Common.FormControlSetText(this);
            this.lbl_FormName.Text = base.Text;
            Common.FormControlSetLength(this, "", this.strTableAllFields, this.strTableAllFieldsLength);
            this.btn_ChooseReturn.Visible = false;
        }

        public override void UserDefine_LoadComboBox()
        {
            // Fields named in IO_HideTableFields go to the helper as well as the full list, so
            // they can be kept out of the chooser.
            Common.FormComboBoxTableField(this.cmb_FieldMatch, this.strTableAllFields, this.strTableAllFieldsLength, this.strHideTableFields);
            // Requires the chooser to have at least one entry after loading, or setting index 0
            // throws.
            this.cmb_FieldMatch.SelectedIndex = 0;
        }

        public override void UserDefine_LoadLastHistory()
        {
        }

        public override void UserDefine_SearchData(bool blnInit)
        {
            // With blnInit set, no query runs and the grid is rebound to whatever dtDetail already
            // holds.
            if (!blnInit)
            {
                StringBuilder builder = new StringBuilder();
                string strOperation = Common.FormComboBoxGetValue(this.cmb_Operation);
                string strFieldCondition = "";
                if (this.txt_MatchValue.Text.Trim().Length > 0)
                {
                    strFieldCondition = this.strTableName + "." + Common.FormComboBoxGetValue(this.cmb_FieldMatch);
                    // The operator text is compared including its spaces. Only " Like " gets a
                    // LIKE-formatted value; every other operator uses plain string formatting.
                    if (strOperation == " Like ")
                    {
                        strFieldCondition = strFieldCondition + strOperation + DBHelper.FormatLikeString(this.txt_MatchValue.Text.Trim());
                    }
                    else
                    {
                        strFieldCondition = strFieldCondition + strOperation + DBHelper.FormatString(this.txt_MatchValue.Text.Trim());
                    }
                }
                builder.Remove(0, builder.Length);
                // The row limit comes from num_TopNRecords, which starts at 50000.
                builder.Append(" Select " + DBHelper.SQLTop(this.num_TopNRecords.Value.ToString()) + " ");
                builder.Append(this.strSelectFields);
                builder.Append(" From " + this.strTableName);
                // A blank match value drops the field condition. With IO_AndWhere "A=1", the query
                // ends in " Where A=1"; with a value as well, it ends in " Where <field condition>
                // And A=1".
                if (this.txt_MatchValue.Text.Trim().Length > 0)
                {
                    builder.Append(" Where " + strFieldCondition);
                    if (this.strAndWhere.Length > 0)
                    {
                        builder.Append(" And " + this.strAndWhere);
                    }
                }
                else if (this.strAndWhere.Length > 0)
                {
                    builder.Append(" Where " + this.strAndWhere);
                }
                if (this.strOrderBy.Length > 0)
                {
                    builder.Append(" Order By " + this.strOrderBy);
                }
                ICommon common = Factory.DataAccess.CreateCommon();
                this.dtDetail = common.GetTableByConnectString(builder.ToString(), false);
            }
            this.grd_Detail.MultiSelect = false;
            this.grd_Detail.RowTemplate.Height = 30;
            this.grd_Detail.ColumnHeadersHeight = 40;
            this.grd_Detail.MultiSelect = false;
            this.grd_Detail.AutoGenerateColumns = false;
            this.grd_Detail.DataSource = this.dtDetail;
            // The view refuses adding, deleting and editing, matching the read-only grid below.
            this.dtDetail.DefaultView.AllowNew = false;
            this.dtDetail.DefaultView.AllowDelete = false;
            this.dtDetail.DefaultView.AllowEdit = false;
            Common.DataGridView_ChangeStyle(this.grd_Detail, this.dtDetail, 20, true, "");
            this.grd_Detail.ReadOnly = true;
            this.grd_Detail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            Common.DataGridView_ChangeHeaderText(this.grd_Detail, true);
        }

        public override void UserDefine_ReturnData()
        {
        }
    }
}
