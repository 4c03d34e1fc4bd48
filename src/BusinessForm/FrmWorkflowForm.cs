/*
 * Maintains workflow records: a master row with a name and two flags, plus an ordered list of
 * detail rows, each naming a department step and its flags. The BaseList overrides share state
 * with the base form: btn_Save.Enabled decides whether the detail grid and add controls can be
 * edited, and blnExcuteSuccess and strSystemMessage carry the outcome of the check, save and
 * delete steps. datUpdatedDate keeps the timestamp read at load for a later concurrency check.
 * UserDefine_LoadData takes the key from the focused list item or a fresh GUID and fills dtDetail;
 * the grid, btn_Add_Click and the delete click edit that table in memory until UserDefine_SaveData
 * writes the master and then the details.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;


namespace DORLAVEX.BusinessForm
{
    public partial class FrmWorkflowForm : BaseList
    {
        #region 窗体变量
        /// <summary>
        /// Key of the workflow now shown; set on every load and also written into each detail row
        /// added through btn_Add_Click.
        /// </summary>
        private string strWorkflowID = "";
        /// <summary>
        /// Result of the last filter query, holding the ID and name columns that fill
        /// Lvw_AllRecords.
        /// </summary>
        DataTable dtFilterAllRecords = new DataTable();

        /// <summary>
        /// Master object returned by View at load; save and delete reuse it, so its row status
        /// decides how the service treats it.
        /// </summary>
        Model.WorkflowMaster objWorkflowMaster = new Model.WorkflowMaster();

        /// <summary>
        /// Detail rows of the current workflow, bound to grd_detail through dtDetailBS; rows added
        /// or deleted here are written only when UserDefine_SaveData passes the whole table to
        /// SaveDataTable.
        /// </summary>
        DataTable dtDetail = new DataTable();
        BindingSource dtDetailBS = new BindingSource(); 
        /// <summary>
        /// Name of the button column that UserDefine_LoadData adds first, which makes it column 0;
        /// grd_Detail_CellMouseClick treats only column 0 as the delete button.
        /// </summary>
        private string strDeleteColumn = "DeleteColumn";
        #endregion

        public FrmWorkflowForm()
        {
            InitializeComponent();
        }


        //加载窗体时,根据不同语言,改变窗体显示
        public override void UserDefine_RefreshScreen()
        {
            this.Location = new Point(0, 0);
            Common.FormControlSetText(this);
            Common.FormControlSize(this);
            lbl_FormName.Text = this.Text;
            // The field list and the length list pair by position, so WorkflowName goes with 100,
            // which matches txt_WorkflowName.MaxLength in the designer.
            Common.FormControlSetLength(this, "", " WorkflowID,WorkflowName,EffectiveDateFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate,OrderFlag ", " 50,100,-1,50,-1,50,-1,-1 ");
            this.btn_Preview.Visible = false;
        }


        //根据用户权限设置按钮是否可使用
        public override void UserDefine_CheckUserPerimission()
        {
            // For a record not yet saved, Edit and Delete stay disabled whatever the user's rights
            // are; only New follows the permission check.
            if (this.blnNewRecordFlag)
            {
                this.btn_New.Enabled = Common.GetPermission(this.Name, "Right201Add");

                this.btn_Edit.Enabled = false;
                this.btn_Delete.Enabled = false;
            }
            else
            {
                this.btn_New.Enabled = Common.GetPermission(this.Name, "Right201Add");
                this.btn_Edit.Enabled = Common.GetPermission(this.Name, "Right301Modify");
                this.btn_Delete.Enabled = Common.GetPermission(this.Name, "Right401Delete");
            }

            this.btn_Preview.Visible = false;
        }


        //当前窗体上其它对象状态
        public override void UserDefine_EnableOtherObject(DORLAVEX.Const.OperateStatus enuOperate)
        {
            // These controls follow btn_Save.Enabled rather than enuOperate, so departments can be
            // picked and added only while the form can save.
            lbl_DepartmentName.Enabled = this.btn_Save.Enabled;
            cmb_DepartmentName.Enabled = this.btn_Save.Enabled;
            btn_Add.Enabled = this.btn_Save.Enabled;
        }


        //在装载数据结束后执行的过程
        public override void UserDefine_LoadDataEnd()
        {
            // Ties grid editing to the save state: while btn_Save is disabled the detail rows are
            // view only.
            grd_detail.ReadOnly = !this.btn_Save.Enabled;
        }


        //加载ComboBox内容
        public override void UserDefine_LoadComboBox()
        {
            DataTable dtComboBox = new DataTable();

            // Fills the filter field choices from the WORKFLOWMASTER columns, so the value picked
            // in cmb_FieldID is a column name that UserDefine_LoadFilterAllRecords prefixes with
            // the table name.
            dtComboBox = Common.GetTableFieldList("WORKFLOWMASTER", "WORKFLOWNAME");
            Common.FormComboBoxFill(this.cmb_FieldID, dtComboBox);

            DORLAVEX.IBusiness.IDepartmentMaster objDepartmentMaster = DORLAVEX.Business.Factory.DataAccess.CreateDepartmentMaster();
            dtComboBox = objDepartmentMaster.GetDataTableByWhere("DEPARTMENTID,DEPARTMENTNAME", "", "DEPARTMENTNAME");
            // A copy is handed to the combo box, so dtComboBox stays a separate table whose row
            // count is still read below.
            Common.FormComboBoxFill(this.cmb_DepartmentName, dtComboBox.Copy());
            // SelectedIndex 1 is the second item; with only one department the first stays chosen.
            if (dtComboBox.Rows.Count > 1)
                this.cmb_DepartmentName.SelectedIndex = 1;
        }


        //过滤按钮触发
        public override void UserDefine_LoadFilterAllRecords()
        {
            StringBuilder strSQLCommand = new StringBuilder();

            string strWhere = "";
            string strValue = null;
            // The field type read here drives both the input check and the way GetFilterWhere
            // builds the condition.
            string strFieldType = Common.GetComboBoxDataSourceType((DataTable)this.cmb_FieldID.DataSource, this.cmb_FieldID.SelectedValue.ToString());

            // A non-empty return is an error message for the typed value, not a value.
            strValue = Common.GetInputValue(this.txt_Value.Text, strFieldType, this.cmb_Operation.SelectedValue.ToString(), false);
            if (strValue.Length > 0)
            {
                // When the value fails the check, strWhere stays empty and the query below lists
                // every workflow.
                this.erp_Form.SetError(this.txt_Value, strValue);
            }
            else
            {
                this.erp_Form.SetError(this.txt_Value, "");
                strWhere = Common.GetFilterWhere("WORKFLOWMASTER." + this.cmb_FieldID.SelectedValue.ToString(), strFieldType, this.cmb_Operation.SelectedValue.ToString(), this.txt_Value.Text.Trim());
                if (strWhere.Length > 0)
                {
                    // The first three characters of the trimmed condition are dropped before "
                    // Where " is put in front.
                    strWhere = " Where " + strWhere.Trim().Substring(3);
                }
            }

            strSQLCommand.Append(" Select ");
            strSQLCommand.Append("WORKFLOWMASTER.WORKFLOWID,");
            strSQLCommand.Append("WORKFLOWMASTER.WORKFLOWNAME");
            strSQLCommand.Append(" From WORKFLOWMASTER");
            strSQLCommand.Append(strWhere);
            strSQLCommand.Append(" Order By WORKFLOWMASTER.WORKFLOWNAME");


            DORLAVEX.IBusiness.ICommon objCommon = DORLAVEX.Business.Factory.DataAccess.CreateCommon();
            dtFilterAllRecords = objCommon.GetTableByConnectString(strSQLCommand.ToString(), false);
            // Keeps the list position across the reload; with an empty list or no focused item it
            // falls back to index 0.
            int intItemIndex = 0;
            if (Lvw_AllRecords.Items.Count > 0 && Lvw_AllRecords.FocusedItem != null)
            {
                intItemIndex = Lvw_AllRecords.FocusedItem.Index;
            }
            Common.LoadListView(Lvw_AllRecords, dtFilterAllRecords.Copy(), intItemIndex, false, "WORKFLOWID");
            // The headers are set by index, so they depend on the select list above: ID first,
            // then WORKFLOWNAME.
            Lvw_AllRecords.Columns[0].Text = "ID";
            Lvw_AllRecords.Columns[1].Text = lbl_WorkflowName.Text;

            // Calls the list's click handler directly so the record for the focused item is shown
            // after the filter runs.
            Lvw_AllRecords_Click(null, null);
        }


        //将数据装载窗体数据
        public override void UserDefine_LoadData(bool blnCreate)
        {
            // A fresh GUID is the default key; it is kept when blnCreate is true, when the list is
            // empty, or when no item has focus, so View sees an ID it does not yet hold.
            strWorkflowID = Common.GetGUID();
            if (Lvw_AllRecords.Items.Count > 0 & blnCreate == false)
            {
                if (Lvw_AllRecords.FocusedItem != null)
                {
                    strWorkflowID = Lvw_AllRecords.Items[Lvw_AllRecords.FocusedItem.Index].SubItems[0].Text;
                }
            }

            blnNewRecordFlag = false;
            DORLAVEX.IBusiness.IWorkflowMaster objWorkflowMasterService = DORLAVEX.Business.Factory.DataAccess.CreateWorkflowMaster();
            // A row status of New means no stored master matched strWorkflowID; the branch below
            // turns it into a new record with EffectiveDateFlag on by default.
            objWorkflowMaster = objWorkflowMasterService.View(strWorkflowID);
            if (this.objWorkflowMaster.RtnRowStatus == Model.ObjectRowStatus.New)
            {
                this.objWorkflowMaster.WorkflowID = strWorkflowID;
                this.objWorkflowMaster.EffectiveDateFlag = true;
                blnNewRecordFlag = true;
            }
            // Kept for the concurrency check: save and delete compare it with the UpdatedDate read
            // again from the database.
            this.datUpdatedDate = this.objWorkflowMaster.UpdatedDate;
            this.txt_WorkflowName.Text = this.objWorkflowMaster.WorkflowName;
            this.chk_EffectiveDateFlag.Checked = this.objWorkflowMaster.EffectiveDateFlag;
            this.chk_OrderFlag.Checked = this.objWorkflowMaster.OrderFlag;

            StringBuilder strSQLCommand = new StringBuilder();
            strSQLCommand.Remove(0, strSQLCommand.Length);
            strSQLCommand.Append(" Select ");
            strSQLCommand.Append("WORKFLOWDETAIL.WORKFLOWID , ");
            strSQLCommand.Append("WORKFLOWDETAIL.SEQGUID , ");
            strSQLCommand.Append("WORKFLOWDETAIL.SORTINDEX , ");
            strSQLCommand.Append("WORKFLOWDETAIL.DEPARTMENTID , ");
            strSQLCommand.Append("DEPARTMENTMASTER.DEPARTMENTNAME , ");
            strSQLCommand.Append("WORKFLOWDETAIL.WORKDETAILNAME , ");
            strSQLCommand.Append("WORKFLOWDETAIL.MANAGERFLAG , ");
            strSQLCommand.Append("WORKFLOWDETAIL.ALLOWWAITFLAG , ");
            strSQLCommand.Append("WORKFLOWDETAIL.ORDEREDITFLAG , ");
            strSQLCommand.Append("WORKFLOWDETAIL.ORDERRATEEDITFLAG , ");
            strSQLCommand.Append("WORKFLOWDETAIL.HIDEAMTFLAG , ");
            strSQLCommand.Append("WORKFLOWDETAIL.HIDEPAYMENTFLAG , ");
            strSQLCommand.Append("WORKFLOWDETAIL.UPDATEDBY , ");
            strSQLCommand.Append("WORKFLOWDETAIL.UPDATEDDATE");
            strSQLCommand.Append(" From WORKFLOWDETAIL");
            // A left join keeps detail rows whose department has no DEPARTMENTMASTER row, leaving
            // only their name empty.
            strSQLCommand.Append(" Left Join DEPARTMENTMASTER");
            strSQLCommand.Append(" On DEPARTMENTMASTER.DEPARTMENTID= WORKFLOWDETAIL.DEPARTMENTID");
            // FormatString turns the key into the SQL literal compared with WORKFLOWID; the rows
            // come back in SORTINDEX order, which the renumbering loops rely on.
            strSQLCommand.Append(" Where WORKFLOWDETAIL.WORKFLOWID= " + DAL.DBHelper.FormatString(strWorkflowID));
            strSQLCommand.Append(" Order By ");
            strSQLCommand.Append("WORKFLOWDETAIL.SORTINDEX");

            dtDetail = CommonProject.GetTableByConnectString(strSQLCommand.ToString());
            Common.SetDataTableNullValue(dtDetail);
            Common.DataTable_ChangeColumn_CanWrite(dtDetail);
            Common.DataGridView_Init(grd_detail, DataGridViewSelectionMode.CellSelect, false, false);
            this.grd_detail.RowHeadersVisible = false;
            // Clearing the data source first makes the BindingSource rebind to the new table
            // instead of keeping bindings to the one loaded before.
            this.dtDetailBS.DataSource = null;
            this.dtDetailBS.DataSource = dtDetail;
            this.grd_detail.DataSource = this.dtDetailBS;
            // With AllowNew off the grid offers no blank new row, so btn_Add_Click is the only way
            // to add a step.
            this.dtDetailBS.AllowNew = false;

            // Columns are rebuilt on each load; the delete button has to be added first because
            // the click handler checks for column index 0.
            this.grd_detail.Columns.Clear();
            this.grd_detail.Columns.Add(Common.DataGridView_ButtonColumn(this.strDeleteColumn, Common.TextChange("Delete", "删除", "")));
            this.grd_detail.Columns.Add(Common.DataGridView_TextBoxColumn("WORKFLOWID", dtDetail.Columns["WORKFLOWID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", false, 80, true, Color.White, false));
            this.grd_detail.Columns.Add(Common.DataGridView_TextBoxColumn("SEQGUID", dtDetail.Columns["SEQGUID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", false, 80, true, Color.White, false));
            this.grd_detail.Columns.Add(Common.DataGridView_TextBoxColumn("SORTINDEX", dtDetail.Columns["SORTINDEX"].MaxLength, DataGridViewContentAlignment.MiddleCenter, "", true, 60, true, Color.White, false));
            this.grd_detail.Columns.Add(Common.DataGridView_TextBoxColumn("DEPARTMENTID", dtDetail.Columns["DEPARTMENTID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", false, 80, true, Color.White, false));
            this.grd_detail.Columns.Add(Common.DataGridView_TextBoxColumn("DEPARTMENTNAME", dtDetail.Columns["DEPARTMENTNAME"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 200, true, Color.White, false));
            this.grd_detail.Columns.Add(Common.DataGridView_TextBoxColumn("WORKDETAILNAME", dtDetail.Columns["WORKDETAILNAME"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 200, false, Color.White, false));
            this.grd_detail.Columns.Add(Common.DataGridView_CheckBoxColumn("MANAGERFLAG", true, false));
            this.grd_detail.Columns.Add(Common.DataGridView_CheckBoxColumn("ALLOWWAITFLAG", true, false));
            this.grd_detail.Columns.Add(Common.DataGridView_CheckBoxColumn("ORDEREDITFLAG", true, false));
            this.grd_detail.Columns.Add(Common.DataGridView_CheckBoxColumn("ORDERRATEEDITFLAG", true, false));
            this.grd_detail.Columns.Add(Common.DataGridView_CheckBoxColumn("HIDEAMTFLAG", true, false));
            this.grd_detail.Columns.Add(Common.DataGridView_CheckBoxColumn("HIDEPAYMENTFLAG", true, false));
            this.grd_detail.Columns.Add(Common.DataGridView_TextBoxColumn("UPDATEDBY", dtDetail.Columns["UPDATEDBY"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", false, 60, true, Color.White, false));
            this.grd_detail.Columns.Add(Common.DataGridView_TextBoxColumn("UPDATEDDATE", dtDetail.Columns["UPDATEDDATE"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", false, 60, true, Color.White, false));

            this.grd_detail.ShowCellErrors = true;

            Common.DataGridView_ChangeHeaderText(grd_detail, false);
            // These header texts are set after DataGridView_ChangeHeaderText, so they override
            // whatever that call assigned to the four columns.
            this.grd_detail.Columns["ORDEREDITFLAG"].HeaderText = "修改订单";
            this.grd_detail.Columns["ORDERRATEEDITFLAG"].HeaderText = "填写运费";
            this.grd_detail.Columns["HIDEAMTFLAG"].HeaderText = "隐藏金额";
            this.grd_detail.Columns["HIDEPAYMENTFLAG"].HeaderText = "隐藏付款";

            this.txt_WorkflowName.Focus();

        }


        public override void UserDefine_SaveData()
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo;
            DORLAVEX.IBusiness.IWorkflowMaster objWorkflowMasterService = DORLAVEX.Business.Factory.DataAccess.CreateWorkflowMaster();

            DORLAVEX.Model.WorkflowMaster objWorkflowMasterCheck = new Model.WorkflowMaster();
            // The stored master is read again here so its UpdatedDate can be compared with the
            // value kept at load.
            objWorkflowMasterCheck = objWorkflowMasterService.View(strWorkflowID);

            // Nothing is written if an earlier step, such as UserDefine_CheckBeforeSaveData, has
            // already marked the operation failed.
            if (this.blnExcuteSuccess)
            {
                if (this.datUpdatedDate != objWorkflowMasterCheck.UpdatedDate)
                {
                    this.blnExcuteSuccess = false;
                    // Plain assignment replaces any earlier message, while the service results
                    // below are appended with +=.
                    this.strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
                else
                {
                    objWorkflowMaster.WorkflowName = this.txt_WorkflowName.Text;
                    objWorkflowMaster.EffectiveDateFlag = chk_EffectiveDateFlag.Checked;
                    objWorkflowMaster.OrderFlag = chk_OrderFlag.Checked;

                    // Audit fields are stamped only when the master's row status is not Unchanged.
                    if (objWorkflowMaster.RtnRowStatus != Model.ObjectRowStatus.Unchanged)
                    {
                        objWorkflowMaster.UpdatedBy = Variables.gstrUserID;
                        objWorkflowMaster.UpdatedDate = DateTime.Now;
                    }

                    objReturnInfo = objWorkflowMasterService.Save(objWorkflowMaster);
                    this.blnExcuteSuccess = objReturnInfo.RtnExecuteSuccess;
                    this.strSystemMessage += objReturnInfo.RtnLastOperateInfo;

                    // Details are written only after the master saves, so a failed master save
                    // leaves dtDetail and its pending changes unsaved.
                    if (this.blnExcuteSuccess)
                    {

                        DORLAVEX.IBusiness.IWorkflowDetail objWorkflowDetailService = DORLAVEX.Business.Factory.DataAccess.CreateWorkflowDetail();
                        // The whole table is passed, so additions, renumbered SORTINDEX values and
                        // deletions made in the grid are all handed to the service in one call.
                        objReturnInfo = objWorkflowDetailService.SaveDataTable(dtDetail);
                        this.blnExcuteSuccess = objReturnInfo.RtnExecuteSuccess;
                        this.strSystemMessage += objReturnInfo.RtnLastOperateInfo;
                    }
                }
            }
        }


        //返回保存前判断
        public override void UserDefine_CheckBeforeSaveData()
        {
            // Checks only while blnExcuteSuccess is true, so an earlier failure and its message
            // are not overwritten; a name of spaces counts as empty.
            if (this.txt_WorkflowName.Text.Trim().Length == 0 & this.blnExcuteSuccess)
            {
                this.blnExcuteSuccess = false;
                this.strSystemMessage = this.lbl_WorkflowName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }

        }


        //跳出删除数据问题
        public override bool UserDefine_QuestionBeforeDeleteData()
        {
            // The question shows the workflow name; the ampersand is stripped from the button
            // text, where it marks the keyboard shortcut, before it is used as the caption.
            if (MessageBox.Show(this.txt_WorkflowName.Text + "\n\r" + Common.TextChange("AreYouSure", "你确认吗?", "Are You Sure?"), this.btn_Delete.Text.Replace("&", ""), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        //执行删除过程
        public override void UserDefine_DeleteData()
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo;
            DORLAVEX.IBusiness.IWorkflowMaster objWorkflowMasterService = DORLAVEX.Business.Factory.DataAccess.CreateWorkflowMaster();

            DORLAVEX.Model.WorkflowMaster objWorkflowMasterCheck = new Model.WorkflowMaster();
            objWorkflowMasterCheck = objWorkflowMasterService.View(strWorkflowID);
            if (this.blnExcuteSuccess)
            {
                // The same optimistic check as in UserDefine_SaveData: if the stored UpdatedDate
                // differs from the one read at load, nothing is deleted.
                if (this.datUpdatedDate != objWorkflowMasterCheck.UpdatedDate)
                {
                    this.blnExcuteSuccess = false;
                    this.strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
                else
                {
                    // The key is set again from strWorkflowID so the master delete targets the
                    // record now on screen.
                    this.objWorkflowMaster.WorkflowID = this.strWorkflowID;

                    objReturnInfo = objWorkflowMasterService.Delete(this.objWorkflowMaster);
                    this.blnExcuteSuccess = objReturnInfo.RtnExecuteSuccess;
                    this.strSystemMessage += objReturnInfo.RtnLastOperateInfo;
                    if (this.blnExcuteSuccess)
                    {
                        DORLAVEX.IBusiness.IWorkflowDetail objWorkflowDetailService = DORLAVEX.Business.Factory.DataAccess.CreateWorkflowDetail();
                        // Detail rows are removed by WORKFLOWID only after the master delete
                        // succeeds; if it fails, the details stay in place.
                        objReturnInfo = objWorkflowDetailService.DeleteByWhere("WORKFLOWID=" + DAL.DBHelper.FormatString(this.strWorkflowID));

                        this.blnExcuteSuccess = objReturnInfo.RtnExecuteSuccess;
                        this.strSystemMessage += objReturnInfo.RtnLastOperateInfo;
                    }
                }
            }

        }

        private void grd_Detail_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }

        //明细删除
        private void grd_Detail_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            // Deleting is allowed only while the form can save; clicks on the headers and on empty
            // cells are ignored.
            if (btn_Save.Enabled == false) return;
            if (e.ColumnIndex < 0) return;
            if (e.RowIndex < 0) return;
            if (grd_detail[e.ColumnIndex, e.RowIndex].Value == null) return;
            if (e.ColumnIndex != 0) return;

            // The delete and the renumbering run once Mono is done with the click: it reads the
            // clicked cell again after this handler.
            BeginInvoke(new MethodInvoker(delegate
            {
                // Binding is suspended so the grid does not redraw after each change while the row
                // is deleted and the rows are renumbered.
                dtDetailBS.SuspendBinding();

                if (dtDetail.DefaultView.Count >= 1)
                {
                    // The grid is bound to the table through its DefaultView, so the grid row
                    // index is also the view index here.
                    dtDetail.DefaultView.Delete(e.RowIndex);
                }


                // Renumbers the remaining rows so SORTINDEX runs 1, 2, 3 without gaps; for
                // example, deleting the second of rows 1, 2, 3 leaves 1, 3, which becomes 1, 2.
                for (int i = 0; i < dtDetail.DefaultView.Count; i++)
                {
                    if (Convert.ToInt32(dtDetail.DefaultView[i]["SORTINDEX"]) != i + 1)
                    {
                        dtDetail.DefaultView[i]["SORTINDEX"] = i + 1;
                    }
                }

                dtDetailBS.ResumeBinding();
            }));
        }


        //描绘背景色
        public void grd_detail_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                bool blnReadOnly = true;

                if (btn_Save.Enabled)
                {
                    blnReadOnly = true;
                    if (grd_detail.Columns.Contains("WORKDETAILNAME"))
                    {
                        if (e.ColumnIndex == grd_detail.Columns["WORKDETAILNAME"].Index) { blnReadOnly = false; }
                    }

                    if (grd_detail.Columns.Contains("ALLOWWAITFLAG"))
                    {
                        if (e.ColumnIndex == grd_detail.Columns["ALLOWWAITFLAG"].Index) { blnReadOnly = false; }
                    }

                    if (grd_detail.Columns.Contains("MANAGERFLAG"))
                    {
                        if (e.ColumnIndex == grd_detail.Columns["MANAGERFLAG"].Index) { blnReadOnly = false; }
                    }

                }

                if (blnReadOnly)
                {
                    grd_detail.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Variables.gclrGridBackColor;
                    grd_detail.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                }
                else
                {
                    grd_detail.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.White;
                    grd_detail.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = false;
                }
            }
        }


        //GridView数据输入检测
        private void grd_Detail_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling DataError replaces the grid's default error dialog with the exception's
            // source and message.
            MessageBox.Show(e.Exception.Source + "\n\r" + e.Exception.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }


        //增加工作流程明细
        private void btn_Add_Click(object sender, EventArgs e)
        {
            DataRow dtrAddData = dtDetail.NewRow();

            dtrAddData["WORKFLOWID"] = strWorkflowID;
            dtrAddData["SEQGUID"] = Common.GetGUID();
            // Rows.Count still counts rows marked deleted, which stay in the table until saved;
            // with three rows loaded and one deleted, the new row gets 4, and the loop below
            // corrects it to 3.
            dtrAddData["SORTINDEX"] = dtDetail.Rows.Count + 1;

            // The step takes the department chosen in the combo box; its displayed text also
            // becomes the default step name, which the user can edit in the grid.
            dtrAddData["DEPARTMENTID"] = Common.FormComboBoxGetValue(this.cmb_DepartmentName);
            dtrAddData["WORKDETAILNAME"] = this.cmb_DepartmentName.Text;

            dtrAddData["MANAGERFLAG"] = false;
            dtrAddData["ALLOWWAITFLAG"] = false;

            //Add时保存得必需栏位
            dtrAddData["DEPARTMENTNAME"] = this.cmb_DepartmentName.Text;

            dtrAddData["UPDATEDBY"] = Variables.gstrUserID;
            dtrAddData["UPDATEDDATE"] = DateTime.Now; 


            dtDetail.Rows.Add(dtrAddData);


            // The same renumbering as after a delete, run over the view so the numbers match the
            // visible order and leave no gap.
            for (int i = 0; i < dtDetail.DefaultView.Count; i++)
            {
                if (Convert.ToInt32(dtDetail.DefaultView[i]["SORTINDEX"]) != i + 1)
                {
                    dtDetail.DefaultView[i]["SORTINDEX"] = i + 1;
                }
            }
        }
    }
}
