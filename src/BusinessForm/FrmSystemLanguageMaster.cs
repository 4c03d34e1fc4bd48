/*
 * Maintains the rows of SYSLANGUAGEMASTER in an editable grid. UserDefine_LoadData queries the
 * table, appending the IOWhere condition, then adds a row-status column and binds the result to
 * the grid through a BindingSource. The two filter text boxes narrow the loaded table in memory
 * through DefaultView.RowFilter, without querying again. CellPainting decides on each paint which
 * cells may be edited, based on whether Save is enabled and on the row status. UserDefine_SaveData
 * drops blank added rows, hands the whole table to the business layer's SaveDataTable and then
 * reloads the language dictionary.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DORLAVEX;
using DORLAVEX.Model;
using DORLAVEX.Business;

namespace DORLAVEX.BusinessForm
{
    /// <summary>
    /// 各場域可自定義之表單
    /// </summary>
    public partial class FrmSystemLanguageMaster : BaseGrid
    {
        /// <summary>
        /// This is appended right after the table name in the load query, so it must be empty or
        /// begin with a leading space and Where. A null value appends nothing and loads every row.
        /// </summary>
        private string strWhere;
        /// <summary>
        /// Each load replaces this table, and both the grid binding and the text filter act on the
        /// current instance.
        /// </summary>
        private DataTable dtRead = new DataTable();
        private BindingSource dtReadBS = new BindingSource();

        public FrmSystemLanguageMaster()
        {
            InitializeComponent();
        }

        #region Property

        /// <summary>
        /// 取得或設定參數條件
        /// </summary>
        public string IOWhere
        {
            get
            {
                return strWhere;
            }
            set
            {
                strWhere = value;
            }
        }

        #endregion
        /// <summary>
        /// 畫面重新整理
        /// </summary>
        public override void UserDefine_RefreshScreen()
        {
            // Pins the form to the top-left corner each time the screen is refreshed.
            this.Location = new Point(0, 0);

            Common.FormControlSetText(this);
            Common.FormControlSize(this);
            lbl_FormName.Text = this.Text;
            // The names and numbers line up by position, ten of each: EngID pairs with 150,
            // CreateBy with 50, and CreateDate with -1.
            Common.FormControlSetLength(this, "", " EngID,ObjectIndex,Language01Name,Language02Name,Language03Name,LanguageRemark,CreateBy,CreateDate,UpdatedBy,UpdatedDate ", " 150,-1,150,150,150,150,50,-1,50,-1 ");

            btn_Preview.Visible = false;
        }
        /// <summary>
        /// LoadHelp
        /// </summary>
        public override void UserDefine_LoadHelp()
        {
        }
        /// <summary>
        /// 報表列印
        /// </summary>
        public override void UserDefine_PrintData()
        {
        }
        /// <summary>
        /// 檢查權限 作業異常檢查只可觀看即可
        /// </summary>
        public override void UserDefine_CheckUserPerimission()
        {
            //權限下傳
            base.UserDefine_CheckUserPerimission();

            // These buttons are enabled after the base permission check has run, so they stay
            // enabled whatever that check decided.
            btn_Edit.Enabled = true;
            btn_Preview.Enabled = true;

            // Asks the grid to reread the bound values; false means the column layout is left as
            // it is.
            dtReadBS.ResetBindings(false);
        }
        /// <summary>
        /// 用來判斷當離開該列時是否要清除此列所錄資料
        /// </summary>
        private int intLastRow = -1;
        /// <summary>
        /// Datagridview 中的欄位驗證
        /// </summary>
        public override void grd_Detail_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The new-row placeholder is skipped, so intLastRow only ever holds the index of a
            // real data row.
            if (!grd_Detail.CurrentRow.IsNewRow)
            {
                intLastRow = grd_Detail.CurrentRow.Index;
            }
        }
        //grid唯獨性的設定, 不想要看到之前的空白色
        public override void grd_Detail_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            //如果是Row Header 就不設condition.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Cells default to read-only; they become editable only while Save is enabled. For
                // example, an existing row whose status is set keeps ENGID grey but leaves
                // LANGUAGE01NAME white.
                bool blnReadOnly = true;

                if (btn_Save.Enabled)
                {
                    //程式設定當不是新列時， 若存檔按鈕是Enable狀態就凍結主鍵欄位只能調整名稱
                    if (e.ColumnIndex <= grd_Detail.Columns["ENGID"].Index)
                    {
                        // If the grid has no row-status column, the key cells stay read-only.
                        if ((grd_Detail.Columns.Contains(Variables.m_RowStatus)))
                        {
                            //為了要避免新舊資料在畫面上錄入前先凍結其他欄位
                            if ((grd_Detail.Rows[e.RowIndex].Cells[Variables.m_RowStatus].Value == null)
                                || (grd_Detail.Rows[e.RowIndex].IsNewRow)
                                || ((grd_Detail.Rows[e.RowIndex].Cells[Variables.m_RowStatus].Value.ToString() == Variables.m_RowStatus)))
                            {
                                blnReadOnly = false;
                            }
                            else
                            {
                                blnReadOnly = true;
                            }
                        }
                    }
                    else
                    {
                        //如果是更新時間 先解凍後面時間欄位
                        if (e.ColumnIndex < grd_Detail.Columns["CREATEBY"].Index) { blnReadOnly = false; }

                        // In the new-row placeholder, the name columns stay locked until the row
                        // exists.
                        if (grd_Detail.Rows[e.RowIndex].IsNewRow) { blnReadOnly = true; }
                    }

                }

                if (blnReadOnly)
                {
                    //唯獨 欄位反灰
                    grd_Detail.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Variables.gclrGridBackColor;
                    // Because ReadOnly is reassigned on every paint, editability follows the state
                    // of the Save button at the last repaint.
                    grd_Detail.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                }
                else
                {
                    //允許更新的欄位
                    grd_Detail.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.White;
                    grd_Detail.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = false;
                }
            }
        }
        /// <summary>
        /// 資料明細檢視
        /// </summary>
        public override void UserDefine_LoadData()
        {
            StringBuilder sql = new StringBuilder();

            //因為會被不同工作的人修改,所以重新load資料
            try
            {
                sql.Append(" Select ");
                sql.Append("ENGID, ");
                sql.Append("LANGUAGE01NAME, ");
                sql.Append("LANGUAGE02NAME, ");
                sql.Append("LANGUAGE03NAME, ");
                sql.Append("LANGUAGEREMARK, ");
                sql.Append("CREATEBY, ");
                sql.Append("CREATEDATE, ");
                sql.Append("UPDATEDBY, ");
                sql.Append("UPDATEDDATE");
                sql.Append(" From SYSLANGUAGEMASTER ");
                sql.Append(strWhere);
                sql.Append(" Order By ENGID");

                dtRead = CommonProject.GetTableByConnectString(sql.ToString());
                // The status column is added before the grid is styled, so Variables.m_RowStatus
                // exists when CellPainting looks it up.
                Common.DataTable_AddColumn_RowStatus(dtRead, true);
                //Batch 設初始值
                Common.SetDataTableDefaultValue(dtRead, false);

                // Without automatic columns, the grid's columns come only from
                // DataGridView_ChangeStyle.
                grd_Detail.AutoGenerateColumns = false;
                // Under Mono: straight to the new table (a reset to null first leaves the grid's current row past the
                // end of an empty list, "list position"), and no current cell left in edit while the columns are remade.
                dtReadBS.DataSource = dtRead;
                grd_Detail.DataSource = dtReadBS;
                grd_Detail.CurrentCell = null;
                Common.DataGridView_ChangeStyle(grd_Detail, dtRead, 120, false, Variables.m_RowStatus);
                Common.DataGridView_ChangeHeaderText(grd_Detail, false);

                // Freezing ENGID keeps the key column visible when scrolling sideways.
                grd_Detail.Columns["ENGID"].Frozen = true;

                //forced set getting data
                this.txt_FormTypeFilter_TextChanged(null, null);
            }
            catch (Exception ex)
            {
                // After a failed load, the error is shown and the grid keeps whatever binding it
                // had before.
                MessageBox.Show(ex.Message, "LoadData", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 資料存檔
        /// </summary>
        public override void UserDefine_SaveData()
        {
            try
            {
                // These two fields carry the outcome to the caller and are reset on every save.
                blnExcuteSuccess = true;
                strSystemMessage = "";
                // Mono's grid keeps its empty new-row line as added rows (.NET drops it when left untouched).
                foreach (DataRow drNew in dtRead.Select("IsNull(ENGID,'') = ''", "", DataViewRowState.Added)) dtRead.Rows.Remove(drNew);

                // This runs before SaveDataTable, so whatever it writes into the rows goes out
                // with the save.
                Common.Datatable_UpdatedInformation(dtRead);

                //執行存檔動作
                DORLAVEX.IBusiness.ISysLanguageMaster objSysLanguageMaster = DORLAVEX.Business.Factory.DataAccess.CreateSysLanguageMaster();
                ReturnInfo udtReturnInfo = objSysLanguageMaster.SaveDataTable(dtRead);
                strSystemMessage = udtReturnInfo.RtnLastOperateInfo;
                // The result is ANDed with the earlier value, so any failure stays false.
                blnExcuteSuccess = blnExcuteSuccess && udtReturnInfo.RtnExecuteSuccess;
                objSysLanguageMaster = null;

                // The dictionary reloads whether or not the save reported success.
                Common.LoadLanuageDictionary();
            }
            catch (Exception ex)
            {
                blnExcuteSuccess = false;
                strSystemMessage = ex.Message;
            }
        }

        private void txt_FormTypeFilter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string strRowFilter = "";

                //組裝過濾條件
                if (txt_EngID.Text.Length > 0)
                {
                    // Quotes are doubled for the RowFilter literal. The length check uses the
                    // untrimmed text, so an input of only spaces gives Like '%%'.
                    strRowFilter = " And ENGID Like '%" + txt_EngID.Text.Trim().Replace("'", "''") + "%'";
                }
                if (txt_Language01Name.Text.Length > 0)
                {
                    strRowFilter += " And LANGUAGE01NAME Like '%" + txt_Language01Name.Text.Trim().Replace("'", "''") + "%'";
                }
                if (strRowFilter.Length > 0)
                {
                    // Drops the first " And", which is four characters. For example, " And ENGID
                    // Like '%ab%' And LANGUAGE01NAME Like '%x%'" becomes "ENGID Like '%ab%' And
                    // LANGUAGE01NAME Like '%x%'".
                    strRowFilter = strRowFilter.Substring(4);
                }
                // An empty string clears the filter and shows all rows.
                dtRead.DefaultView.RowFilter = strRowFilter;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "FormTypeFilter", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 依照EngID進行過濾
        /// </summary>
        private void txt_EnglishIDFilter_TextChanged(object sender, EventArgs e)
        {
            // Both filter boxes end up in one handler, so editing either box rebuilds the filter
            // from both of them.
            this.txt_FormTypeFilter_TextChanged(null, null);
        }
    }//end of partial class
}
