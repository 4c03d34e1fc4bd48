/*
 * Creates a new work process record. On load, LoadData lists the workflows, generates a fresh GUID
 * as the work process ID and binds the attachment rows for that ID to a grid. The user then picks
 * a partner, an operator, an urgency level, an optional effective date and attached files, and
 * writes rich-text content. On Finish, the check and the save run in turn and pass their outcome
 * to each other through blnExcuteSuccess and strSystemMessage. The generated ID is shared by the
 * attachment rows, the save call and the order editor, and Cancel clears it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace DORLAVEX.BusinessForm
{
    public partial class FrmWorkProcessAdd : Form
    {
        #region//定义变量
        //Form PK
        public string IOWorkProcessID { get { return strWorkProcessID; } set { strWorkProcessID = value; } }

        /// <summary>
        /// Holds the attachment rows shown in grd_Detail through dtDetailBS. Add, delete, open and
        /// save all index it through its DefaultView.
        /// </summary>
        System.Data.DataTable dtDetail = new System.Data.DataTable();
        System.Windows.Forms.BindingSource dtDetailBS = new System.Windows.Forms.BindingSource();
        /// <summary>
        /// Name of the delete button column. LoadData adds it first, which makes it column 0, the
        /// index grd_Detail_CellMouseClick tests for.
        /// </summary>
        string strDeleteColumn = "DeleteColumn";

        /// <summary>
        /// Kept as a field so cmb_WorkflowID_SelectedIndexChanged can read the ORDERFLAG and
        /// EFFECTIVEDATEFLAG of the selected workflow; the combo box gets a copy.
        /// </summary>
        System.Data.DataTable dtWorkflowMaster = new System.Data.DataTable();

        /// <summary>
        /// Set to a new GUID in LoadData and emptied by Cancel, so IOWorkProcessID reads "" after
        /// the form is cancelled.
        /// </summary>
        string strWorkProcessID = "";
        /// <summary>
        /// Reset by btn_Finish_Click before each attempt. Each check runs only while the flag is
        /// still true, so the message names the first failure only.
        /// </summary>
        bool blnExcuteSuccess = true;
        string strSystemMessage = "";
        #endregion
        public FrmWorkProcessAdd()
        {
            InitializeComponent();
        }
        #region//可能修改的的项目
        /// <summary>
        /// 刷新界面显示
        /// </summary>
        public void UserDefine_RefreshScreen()
        {

            Common.FormControlSetText(this);

            // Set after FormControlSetText so the header shows the caption as it stands once the
            // text pass has run.
            lbl_FormName.Text = this.Text;

            // The two lists pair by position, 28 names to 28 values, so WorkContent pairs with
            // 4000 and UrgentFlag with -1. A name added to the first list needs a value at the
            // same place in the second.
            Common.FormControlSetLength(this, "", " WorkProcessID,WorkProcessNo,UrgentFlag,PartnerID,WorkflowID,WorkContent,StartEmployeeID,EmployeeSalesID,StartFlag,EffectiveDateFlag,StartDateTime,CurrentStepIndex,CurrentSeqGuid,CurrentDepartmentID,CurrentWorkDetailName,CurrentProcessFlag,CurrentManagerFlag,WorkMinute,StepCount,FinishFlag,FinishDateTime,EffectiveDate,WorkProcessLockBy,WorkProcessLockDateTime,CreateBy,CreateDate,UpdatedBy,UpdatedDate ", " 50,50,-1,50,50,4000,50,50,-1,-1,-1,-1,50,50,50,-1,-1,-1,-1,-1,-1,-1,50,-1,50,-1,50,-1 ");
        }
#endregion
        private void FrmWorkProcessAdd_Load(object sender, EventArgs e)
        {
            UserDefine_RefreshScreen();

            // Filled before LoadData, and before a partner search can pick a value in it.
            CommonProject.ComboBoxEmployeeMasterSales(cmb_OperatorBy, true, false);

            LoadData();
        }

        private void LoadData()
        {
            // The empty catch swallows any failure. Finish is disabled first and only re-enabled
            // on the last step, so a failure part way leaves it disabled.
            try
            {
                dat_EffectiveDate.Format = DateTimePickerFormat.Custom;
                dat_EffectiveDate.CustomFormat = Variables.gstrDateFormat;
                dat_EffectiveDate.Value = DateTime.Now.Date;

                btn_Finish.Enabled = false;

                // Starts at 3, the top of the 1 to 3 range set on the control, rather than the
                // designer's 1.
                num_UrgentFlag.Value = 3;
                dat_EffectiveDate.Value = DateTime.Now.Date;
                //工作流程资料

                string strSql = "";
                strSql += " Select WORKFLOWID,WORKFLOWNAME,EFFECTIVEDATEFLAG,ORDERFLAG";
                strSql += " From WORKFLOWMASTER";
                // With a department set, only workflows whose SortIndex 1 step belongs to that
                // department are listed. With an empty department, every workflow is listed.
                if (Variables.gstrDepartmentID.Length > 0)
                {
                    strSql += " Where WorkflowID in (Select WorkflowID From WorkflowDetail Where SortIndex =1 and DepartmentID=" + DAL.DBHelper.FormatString(Variables.gstrDepartmentID) + ")";
                }
                strSql += " Order By WORKFLOWNAME";
                dtWorkflowMaster = CommonNet.GetTableByConnectRemote(strSql);
                Common.FormComboBoxFill(cmb_WorkflowID, dtWorkflowMaster.Copy());

                // A new ID on every load. Attachment rows and the order editor key on it before
                // the work process itself is saved.
                strWorkProcessID = Common.GetGUID();

                System.Text.StringBuilder stbDetail = new System.Text.StringBuilder();
                stbDetail.Remove(0, stbDetail.Length);
                stbDetail.Append(" Select  * ");
                stbDetail.Append(" From WORKPROCESSFILES");
                stbDetail.Append(" Where WORKPROCESSFILES.WORKPROCESSID= " + DORLAVEX.DAL.DBHelper.FormatString(strWorkProcessID));

                stbDetail.Append(" Order By ");
                stbDetail.Append("WORKPROCESSFILES.FILENAME");


                // Reads the WORKPROCESSFILES rows for the new ID, which also gives dtDetail the
                // columns that btn_Add_Click fills.
                dtDetail = CommonNet.GetTableByConnectRemote(stbDetail.ToString());

                Common.SetDataTableNullValue(dtDetail);
                Common.DataTable_ChangeColumn_CanWrite(dtDetail);
                Common.DataGridView_Init(grd_Detail, DataGridViewSelectionMode.CellSelect, false, false);
                grd_Detail.RowHeadersVisible = false;
                grd_Detail.ColumnHeadersHeight = 30;

                // Clearing the DataSource first makes the binding source drop any earlier list
                // before it takes the new table.
                dtDetailBS.DataSource = null;
                dtDetailBS.DataSource = dtDetail;
                grd_Detail.DataSource = dtDetailBS;
                // No blank new-row line in the grid, so rows come only from btn_Add_Click.
                dtDetailBS.AllowNew = false;

                grd_Detail.Columns.Clear();

                grd_Detail.Columns.Add(Common.DataGridView_ButtonColumn(strDeleteColumn, Common.TextChange("Delete", "删除", ""), 60));
                grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("FILENAME", 200, DataGridViewContentAlignment.MiddleLeft, "", true, 160, true, Color.White, false));
                grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("LASTWRITEDATETIME", 100, DataGridViewContentAlignment.MiddleLeft, Variables.gstrDateTimeFormat, true, 200, true, Color.White, false));

                grd_Detail.ShowCellErrors = true;

                Common.DataGridView_ChangeHeaderText(grd_Detail, false);


                btn_Finish.Enabled = true;



            }
            catch
            {
            }
        }
        private void btn_Finish_Click(object sender, EventArgs e)
        {
            // Reset here so the flag and message of an earlier failed attempt do not carry into
            // this one.
            strSystemMessage = "";
            blnExcuteSuccess = true;

            // The save runs only if every check passed. The form closes only if the save also
            // reports success.
            UserDefine_CheckBeforeSaveData();

            if (blnExcuteSuccess)
            {
                UserDefine_SaveData();
            }

            if (blnExcuteSuccess)
            {
                MessageBox.Show(Common.TextChange("SaveSuccess", "保存成功", "") + "", btn_Finish.Text.Replace("&", ""), MessageBoxButtons.OK, MessageBoxIcon.Information);

                this.Close();
            }
            else
            {
                // A failure with an empty message shows nothing and leaves the form open.
                if (strSystemMessage.Length > 0)
                {
                    MessageBox.Show(strSystemMessage + "", btn_Finish.Text.Replace("&", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Builds the file name list, writes the rich text to Temp.rtf and reads it back as bytes,
        /// then calls CreateWorkProcess through the web or the local business object.
        /// </summary>
        public void UserDefine_SaveData()
        {
            DORLAVEX.Model.ReturnInfo Result;

            DORLAVEX.IBusiness.IStock objStock = DORLAVEX.Business.Factory.DataAccess.CreateStock();
            if (blnExcuteSuccess)
            {

                String strFileName = "";
                String strFileNameList = "";
                // Rows removed with DefaultView.Delete are not in the view, so deleted attachments
                // are left out of the list.
                for (int i = 0; i < dtDetail.DefaultView.Count; i++)
                {
                    strFileName = dtDetail.DefaultView[i]["FILENAME"].ToString();
                    // The ";" on both sides of the search stops a name from matching a longer name
                    // that merely contains it; comparison ignores case, so "a.txt" and "A.TXT" are
                    // listed once, e.g. "a.txt;b.doc;".
                    if ((";" + strFileNameList.ToLower()).IndexOf(";" + strFileName.ToLower() + ";") < 0)
                    {
                        strFileNameList += strFileName + ";";
                    }
                }

                // The old Temp.rtf is removed so SaveFile writes a fresh copy. The bytes keep the
                // formatting, while RichTextBox.Text sends the plain text.
                if (File.Exists(Variables.gstrApplictionPath + "Temp.rtf"))
                    File.Delete(Variables.gstrApplictionPath + "Temp.rtf");
                txt_WorkProcessContent.SaveFile(Variables.gstrApplictionPath + "Temp.rtf");

                byte[] WorkContent = Common.GetFileToByte(Variables.gstrApplictionPath + "Temp.rtf");

                

                // Both branches pass the same 11 arguments in the same order; a change to one must
                // be made to the other.
                if (Variables.gblnSoftClientFlag)
                {
                    // The partner ID comes from the Tag of txt_PartnerShortName. The effective
                    // date is sent without its time part, even while the date picker is hidden.
                    Result = CommonWeb.CreateWorkProcess(strWorkProcessID, Common.FormComboBoxGetValue(cmb_WorkflowID), txt_PartnerShortName.Tag.ToString(), Variables.gstrUserID,  Common.FormComboBoxGetValue(cmb_OperatorBy), txt_WorkProcessContent.RichTextBox.Text, WorkContent, strFileNameList, dtDetail, Convert.ToInt32(num_UrgentFlag.Value),dat_EffectiveDate.Value.Date);
                }
                else
                {
                    Result = objStock.CreateWorkProcess(strWorkProcessID, Common.FormComboBoxGetValue(cmb_WorkflowID), txt_PartnerShortName.Tag.ToString(), Variables.gstrUserID, Common.FormComboBoxGetValue(cmb_OperatorBy), txt_WorkProcessContent.RichTextBox.Text, WorkContent, strFileNameList, dtDetail, Convert.ToInt32(num_UrgentFlag.Value), dat_EffectiveDate.Value.Date);
                }

                // The message is appended, and btn_Finish_Click shows it when the flag is false.
                blnExcuteSuccess = Result.RtnExecuteSuccess;
                strSystemMessage += Result.RtnLastOperateInfo;

            }

        }
        /// <summary>
        /// Checks run in the order workflow, content, partner, operator. If both the workflow and
        /// the content are empty, only the workflow label is named. The workflow check reads the
        /// combo text, not its selected value.
        /// </summary>
        public void UserDefine_CheckBeforeSaveData()
        {
            if (cmb_WorkflowID.Text.Trim().Length == 0 & blnExcuteSuccess)
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_WorkflowName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
            if (txt_WorkProcessContent.RichTextBox.Text.Trim().Length == 0 & blnExcuteSuccess)
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_WorkProcessContent.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }

            if (txt_PartnerShortName.Tag.ToString().Trim().Length == 0 & blnExcuteSuccess)
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_PartnerName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }

            if (Common.FormComboBoxGetValue(cmb_OperatorBy).Length == 0 & blnExcuteSuccess)
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_OperatorBy.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
        }

        /// <summary>
        /// Clearing the ID is what tells a reader of IOWorkProcessID that nothing was created.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            strWorkProcessID = "";
            this.Close();
        }


        /// <summary>
        /// Each selected file is matched by file name alone, without its path and ignoring case,
        /// against the rows present. A match gives a warning and the file is skipped. Because rows
        /// are added as the loop goes, two files with the same name in one selection also warn on
        /// the second.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDlg = new OpenFileDialog();
            OpenFileDlg.Filter = "Add File(*.*)|*.*";
            OpenFileDlg.Multiselect = true;
            if (OpenFileDlg.ShowDialog() == DialogResult.OK)
            {
                String[] strFileNames = OpenFileDlg.FileNames;

                DataRow drDetail;
                int rowIndex = -1;
                for (int i = 0; i < strFileNames.Length; i++)
                {
                    rowIndex = -1;
                    for (int j = 0; j < dtDetail.DefaultView.Count; j++)
                    {
                        if (dtDetail.DefaultView[j]["FILENAME"].ToString().ToLower() == Common.GetFileName(strFileNames[i]).ToLower())
                        {
                            rowIndex = j;
                            break;
                        }
                    }

                    if (rowIndex < 0)
                    {

                        drDetail = dtDetail.NewRow();

                        drDetail["WORKPROCESSID"] = strWorkProcessID;
                        // Empty placeholders for columns this form has no values for.
                        drDetail["SEQGUID"] = "";
                        drDetail["DEPARTMENTID"] = "";
                        drDetail["EMPLOYEEID"] = "";
                        drDetail["FILEBYTES"] = Common.GetFileToByte(strFileNames[i]);
                        drDetail["FILENAME"] = Common.GetFileName(strFileNames[i]);
                        drDetail["FILESIZE"] = Common.getFileLength(strFileNames[i]).ToString();
                        drDetail["LASTWRITEDATETIME"] = Common.getFileLastWriteTime(strFileNames[i]);
                        drDetail["UPDATEDDATE"] = DateTime.Now;
                        // The row is added only if reading the file gave a value other than
                        // DBNull; otherwise the file is dropped without a message.
                        if (drDetail["FILEBYTES"] != System.DBNull.Value)
                        {
                            dtDetail.Rows.Add(drDetail);
                        }
                    }
                    else
                    {
                        MessageBox.Show(strFileNames[i] + "\n\r" + Common.TextChange("DoubleFileName", "文件名重复", "文件名重复"), btn_Add.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }


            }
        }

        private void grd_Detail_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Ignores header clicks (index -1), empty cells and every column but the delete button
            // at index 0.
            if (e.ColumnIndex < 0) return;
            if (e.RowIndex < 0) return;
            if (grd_Detail[e.ColumnIndex, e.RowIndex].Value == null) return;
            if (e.ColumnIndex != 0) return;


            //删除明细
            dtDetailBS.SuspendBinding();
            // The row is removed through the DefaultView by grid index, which holds only while the
            // grid shows the view in the same order. It goes once Mono is done with the click: it
            // reads the clicked cell again after this handler.
            if (dtDetail.DefaultView.Count >= 1)
            {
                BeginInvoke(new Action<int>(dtDetail.DefaultView.Delete), e.RowIndex);
            }

            dtDetailBS.ResumeBinding();



        }

        /// <summary>
        /// Writes the current row's bytes to the export path under its stored file name and
        /// restores the stored last-write time, then opens it. A file already there under that name
        /// is deleted first.
        /// </summary>
        private void btn_Open_Click(object sender, EventArgs e)
        {
            try
            {
                if (grd_Detail.RowCount == 0)
                {
                    return;
                }
                // The grid row index is used on DefaultView, which assumes the grid shows the view
                // in its own order.
                string strNewFileName = Variables.gstrExportPath + dtDetail.DefaultView[grd_Detail.CurrentCell.RowIndex]["FILENAME"].ToString();
                if (File.Exists(strNewFileName))
                {
                    File.Delete(strNewFileName);
                }
                Common.GetFileToByte((byte[])dtDetail.DefaultView[grd_Detail.CurrentCell.RowIndex]["FILEBYTES"], strNewFileName);
                Common.SetFileLastWriteTime(strNewFileName, Convert.ToDateTime(dtDetail.DefaultView[grd_Detail.CurrentCell.RowIndex]["LASTWRITEDATETIME"]));
                Common.OpenFodlerFileBrowse(strNewFileName);
            }
            catch (System.Exception myException)
            {
                // Any failure, such as a locked file in the export path, is reported in a message
                // box instead of closing the form.
                MessageBox.Show(myException.Message + "", btn_Open.Text.Replace("&", ""), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// The search form is modal, so PartnerID and OperatorBy are read only after it closes. The
        /// chosen operator then replaces the one in the combo box.
        /// </summary>
        private void btn_PartnerSearch_Click(object sender, EventArgs e)
        {
            FrmPartnerSearch NewForm = new FrmPartnerSearch();
            NewForm.PartnerLike = txt_PartnerInput.Text;
            NewForm.SearchButtonInit = true;
            NewForm.ShowDialog();

            string PartnerID = NewForm.PartnerID;
            string OperatorBy = NewForm.OperatorBy;

            // The check and the save read the partner from the Tag of txt_PartnerShortName, so the
            // chosen partner reaches them only through what this call sets.
            CommonProject.TextBoxPartner(PartnerID, txt_PartnerShortName);
            Common.FormComboBoxSetValue(cmb_OperatorBy, OperatorBy);

            txt_PartnerInput.Text = "";
        }

        /// <summary>
        /// Enter resolves the typed text the same way the search button does, then clears the input
        /// for the next entry.
        /// </summary>
        private void txt_PartnerInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                CommonProject.TextBoxPartnerInputEnter(txt_PartnerInput.Text, txt_PartnerShortName);

                txt_PartnerInput.Text = "";
            }
        }




        /// <summary>
        /// Hides the effective date and the order button, then shows each one only if the matching
        /// workflow row has its flag set. With no match, such as an empty selection, both stay
        /// hidden.
        /// </summary>
        private void cmb_WorkflowID_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strWorkflowID = Common.FormComboBoxGetValue(cmb_WorkflowID);

            lbl_EffectiveDate.Visible = false;
            dat_EffectiveDate.Visible = false;

            btn_EditOrder.Visible = false;
            for (int i = 0; i < dtWorkflowMaster.Rows.Count; i++)
            {
                if (strWorkflowID == dtWorkflowMaster.Rows[i]["WORKFLOWID"].ToString())
                {
                    if (Convert.ToBoolean(dtWorkflowMaster.Rows[i]["ORDERFLAG"]))
                    {
                        btn_EditOrder.Visible = true;
                    }
                    if (Convert.ToBoolean(dtWorkflowMaster.Rows[i]["EFFECTIVEDATEFLAG"]))
                    {
                        lbl_EffectiveDate.Visible = true;
                        dat_EffectiveDate.Visible = true;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Opens the order editor with the work process ID as its sales ID, so an order can be tied
        /// to this work process before it is saved.
        /// </summary>
        private void btn_EditOrder_Click(object sender, EventArgs e)
        {
            FrmSaleOrderEdit NewForm = new FrmSaleOrderEdit();
            NewForm.IOEditOrder = true;
            NewForm.IOEditTransfer = false;
            NewForm.IOHideAmtFlag = false;
            NewForm.IOHidePaymentFlag = false;
            NewForm.IOSalesID = strWorkProcessID;

            NewForm.ShowDialog();
        }
    }
}
