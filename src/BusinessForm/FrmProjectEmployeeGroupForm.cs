/*
 * A list-and-detail form for keeping employee groups, built on the BaseList screen, which calls
 * its UserDefine_ hooks to filter, load, check, save and delete. The filter hook queries group IDs
 * and names into the left list. The load hook picks the focused group, or a new GUID for a new
 * one, and reads its master record. It then builds dtDetail with one grid row per employee, adding
 * zero-rate rows for employees the group has no stored row for. Save and delete both re-read the
 * master and compare its UpdatedDate with datUpdatedDate, the value kept at load time, before
 * writing the master and then the detail rows. They therefore depend on a prior load for
 * strProjectEmployeeGroupID, objProjectEmployeeGroupMaster, datUpdatedDate and dtDetail.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Text;

using System.Collections.Generic;

using DORLAVEX.Model;
using DORLAVEX.DAL;
using DORLAVEX.IBusiness;
using DORLAVEX.Business;

namespace DORLAVEX.BusinessForm
{
    /// <summary>
    /// Relies on the base class for the list, the filter controls, the toolbar buttons, the error
    /// provider and the shared flags blnNewRecordFlag, blnExcuteSuccess, strSystemMessage and
    /// datUpdatedDate.
    /// </summary>
    public class FrmProjectEmployeeGroupForm : BaseList
    {
        private System.ComponentModel.IContainer components = null;

        //For SaveData
        private string strProjectEmployeeGroupID = "";
        /// <summary>
        /// Result of the list query; LoadListView receives a copy, so this table itself is not
        /// bound to the list.
        /// </summary>
        private DataTable dtFilterAllRecords = new DataTable();
        /// <summary>
        /// The group being shown. Its RtnRowStatus of New marks a group with no stored row yet, and
        /// SaveData writes the name and audit fields into this same object before saving it.
        /// </summary>
        private ProjectEmployeeGroupMaster objProjectEmployeeGroupMaster = new ProjectEmployeeGroupMaster();
        /// <summary>
        /// Rows of the current group joined with employee number and name, plus one added row for
        /// each employee with no stored row; the whole table is handed to SaveDataTable.
        /// </summary>
        private DataTable dtDetail = new DataTable();
        /// <summary>
        /// Sits between dtDetail and the grid so that the bulk rate change can suspend binding
        /// while it writes every row.
        /// </summary>
        private BindingSource dtDetailBS = new BindingSource();

        private Label lbl_ProjectEmployeeGroupName;
        private TextBox txt_ProjectEmployeeGroupName;
        private DataGridView grd_detail;
        private Panel panel1;
        private Button btn_Distribution;

        public FrmProjectEmployeeGroupForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: resizes the inherited panels, places the name box and rate button in a
        /// top panel above a fill-docked grid, and wires the button's Click and the grid's
        /// CellPainting handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProjectEmployeeGroupForm));
            this.lbl_ProjectEmployeeGroupName = new System.Windows.Forms.Label();
            this.txt_ProjectEmployeeGroupName = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_Distribution = new System.Windows.Forms.Button();
            this.grd_detail = new System.Windows.Forms.DataGridView();
            this.pnl_AllRecords.SuspendLayout();
            this.pnl_Zoom.SuspendLayout();
            this.pnl_Filter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).BeginInit();
            this.pnl_Body.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_detail)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_AllRecords
            // 
            this.pnl_AllRecords.Size = new System.Drawing.Size(242, 566);
            // 
            // Lvw_AllRecords
            // 
            this.Lvw_AllRecords.Size = new System.Drawing.Size(242, 409);
            // 
            // pnl_Zoom
            // 
            this.pnl_Zoom.Location = new System.Drawing.Point(0, 124);
            // 
            // pnl_Filter
            // 
            this.pnl_Filter.TabIndex = 0;
            // 
            // spr_AllRecords
            // 
            this.spr_AllRecords.Size = new System.Drawing.Size(4, 566);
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
            // img_Picture
            // 
            this.img_Picture.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Picture.ImageStream")));
            this.img_Picture.Images.SetKeyName(0, "ARW02UP.ICO");
            this.img_Picture.Images.SetKeyName(1, "ARW02DN.ICO");
            // 
            // pnl_Body
            // 
            this.pnl_Body.Controls.Add(this.grd_detail);
            this.pnl_Body.Controls.Add(this.panel1);
            this.pnl_Body.Size = new System.Drawing.Size(546, 461);
            this.pnl_Body.TabIndex = 1;
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Size = new System.Drawing.Size(546, 38);
            this.lbl_FormName.Text = "员工组登记";
            // 
            // lbl_ProjectEmployeeGroupName
            // 
            this.lbl_ProjectEmployeeGroupName.AutoSize = true;
            this.lbl_ProjectEmployeeGroupName.Location = new System.Drawing.Point(10, 9);
            this.lbl_ProjectEmployeeGroupName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ProjectEmployeeGroupName.Name = "lbl_ProjectEmployeeGroupName";
            this.lbl_ProjectEmployeeGroupName.Size = new System.Drawing.Size(65, 12);
            this.lbl_ProjectEmployeeGroupName.TabIndex = 6;
            this.lbl_ProjectEmployeeGroupName.Tag = "n";
            this.lbl_ProjectEmployeeGroupName.Text = "员工组名称";
            this.lbl_ProjectEmployeeGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ProjectEmployeeGroupName
            // 
            this.txt_ProjectEmployeeGroupName.Location = new System.Drawing.Point(103, 6);
            this.txt_ProjectEmployeeGroupName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ProjectEmployeeGroupName.MaxLength = 100;
            this.txt_ProjectEmployeeGroupName.Name = "txt_ProjectEmployeeGroupName";
            this.txt_ProjectEmployeeGroupName.Size = new System.Drawing.Size(259, 21);
            this.txt_ProjectEmployeeGroupName.TabIndex = 0;
            this.txt_ProjectEmployeeGroupName.Tag = "n";
            this.txt_ProjectEmployeeGroupName.Text = "x";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_Distribution);
            this.panel1.Controls.Add(this.lbl_ProjectEmployeeGroupName);
            this.panel1.Controls.Add(this.txt_ProjectEmployeeGroupName);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(546, 42);
            this.panel1.TabIndex = 7;
            // 
            // btn_Distribution
            // 
            this.btn_Distribution.Location = new System.Drawing.Point(415, 9);
            this.btn_Distribution.Name = "btn_Distribution";
            this.btn_Distribution.Size = new System.Drawing.Size(86, 24);
            this.btn_Distribution.TabIndex = 7;
            this.btn_Distribution.Text = "分配比率";
            this.btn_Distribution.UseVisualStyleBackColor = true;
            this.btn_Distribution.Click += new System.EventHandler(this.btn_Distribution_Click);
            // 
            // grd_detail
            // 
            this.grd_detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_detail.Location = new System.Drawing.Point(0, 42);
            this.grd_detail.Name = "grd_detail";
            this.grd_detail.RowTemplate.Height = 23;
            this.grd_detail.Size = new System.Drawing.Size(546, 419);
            this.grd_detail.TabIndex = 9;
            this.grd_detail.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_detail_CellPainting);
            // 
            // FrmProjectEmployeeGroupForm
            // 
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "FrmProjectEmployeeGroupForm";
            this.Text = "员工组登记";
            this.pnl_AllRecords.ResumeLayout(false);
            this.pnl_Zoom.ResumeLayout(false);
            this.pnl_Filter.ResumeLayout(false);
            this.pnl_Filter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).EndInit();
            this.pnl_Body.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_detail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Puts the form at the top-left corner, applies texts and sizes, and sets input lengths
        /// from two comma lists that pair by position, for example ProjectEmployeeGroupName with
        /// 100.
        /// </summary>
        public override void UserDefine_RefreshScreen()
        {
            this.Location = new Point(0, 0);
            Common.FormControlSetText(this);
            Common.FormControlSize(this);

            lbl_FormName.Text = this.Text;
            Common.FormControlSetLength(this, "", " ProjectEmployeeGroupID,ProjectEmployeeGroupName,CreateBy,CreateDate,UpdatedBy,UpdatedDate ", " 50,100,50,-1,50,-1 ");

            btn_Preview.Visible = false;
        }

        /// <summary>
        /// A new record has nothing stored to edit or delete, so only New follows its permission;
        /// otherwise each button follows its own permission key.
        /// </summary>
        public override void UserDefine_CheckUserPerimission()
        {
            if (blnNewRecordFlag)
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

        public override void UserDefine_EnableOtherObject(DORLAVEX.Const.OperateStatus enuOperate)
        {
            // The rate button is usable exactly when Save is, so rates can only be bulk-changed
            // while a record is being edited.
            btn_Distribution.Enabled = btn_Save.Enabled;
        }

        public override void UserDefine_LoadDataEnd()
        {
        }

        public override void UserDefine_LoadComboBox()
        {
            DataTable dtFieldList = new DataTable();

            // The field list for the filter combo is read from the master table's field list; the
            // second argument is passed through as given.
            dtFieldList = Common.GetTableFieldList("PROJECTEMPLOYEEGROUPMASTER", "PROJECTEMPLOYEEGROUPNAME");
            Common.FormComboBoxFill(cmb_FieldID, dtFieldList);
        }

        public override void UserDefine_LoadFilterAllRecords()
        {
            StringBuilder objSqlCommand = new StringBuilder();
            string strWhere = "";
            string strSystemMessage = null;

            // The typed filter value is checked against the data type of the chosen field. On a
            // non-empty message the error is shown and strWhere stays empty, so the query below
            // then returns every group unfiltered.
            string strDataSourceType = Common.GetComboBoxDataSourceType((DataTable)cmb_FieldID.DataSource, cmb_FieldID.SelectedValue.ToString());
            strSystemMessage = Common.GetInputValue(txt_Value.Text, strDataSourceType, cmb_Operation.SelectedValue.ToString(), false);
            if (strSystemMessage.Length > 0)
            {
                erp_Form.SetError(txt_Value, strSystemMessage);
            }
            else
            {
                erp_Form.SetError(txt_Value, "");

                // The column is qualified with the table name because the selected value holds
                // only the field name.
                strWhere = Common.GetFilterWhere("PROJECTEMPLOYEEGROUPMASTER." + cmb_FieldID.SelectedValue.ToString(),
                                strDataSourceType, cmb_Operation.SelectedValue.ToString(), txt_Value.Text.Trim());
                if (strWhere.Length > 0)
                {
                    // The first three characters of the trimmed clause are dropped before " Where
                    // " is prefixed, so the clause returned by GetFilterWhere has to start with a
                    // three-character prefix ahead of the condition.
                    strWhere = " Where " + strWhere.Trim().Substring(3);
                }
            }

            objSqlCommand.Append(" Select ");
            objSqlCommand.Append("PROJECTEMPLOYEEGROUPMASTER.PROJECTEMPLOYEEGROUPID,");
            objSqlCommand.Append("PROJECTEMPLOYEEGROUPMASTER.PROJECTEMPLOYEEGROUPNAME");
            objSqlCommand.Append(" From PROJECTEMPLOYEEGROUPMASTER");

            objSqlCommand.Append(strWhere);
            // Ordering by ID gives a stable row order, so the kept focus index points to the same
            // position after a reload.
            objSqlCommand.Append(" Order By PROJECTEMPLOYEEGROUPMASTER.PROJECTEMPLOYEEGROUPID");

            ICommon objCommon = DORLAVEX.Business.Factory.DataAccess.CreateCommon();
            dtFilterAllRecords = objCommon.GetTableByConnectString(objSqlCommand.ToString(), false);

            int intRowIndex = 0;
            // The focused row index is kept so the same position stays selected after the list is
            // rebuilt. When the list is empty or no row is focused, the first row (index 0) is used.
            if (Lvw_AllRecords.Items.Count > 0 && Lvw_AllRecords.FocusedItem != null)
            {
                intRowIndex = Lvw_AllRecords.FocusedItem.Index;
            }

            Common.LoadListView(Lvw_AllRecords, dtFilterAllRecords.Copy(), intRowIndex, false, "PROJECTEMPLOYEEGROUPID");
            // The first list column holds the ID and gets an empty header; the second shows the
            // name under the label's text.
            Lvw_AllRecords.Columns[0].Text = "";
            Lvw_AllRecords.Columns[1].Text = lbl_ProjectEmployeeGroupName.Text;

            // The inherited list click handler is called directly with null sender and args after
            // the rebuild, so it must accept nulls.
            Lvw_AllRecords_Click(null, null);
        }

        /// <summary>
        /// blnCreate true forces a new GUID even when a list row is focused, which is how a new
        /// group is started.
        /// </summary>
        public override void UserDefine_LoadData(bool blnCreate)
        {
            StringBuilder objSqlCommand = new StringBuilder();
            int intRowIndex = 0;

            strProjectEmployeeGroupID = Common.GetGUID();
            if ((Lvw_AllRecords.Items.Count > 0) & !blnCreate)
            {
                if (Lvw_AllRecords.FocusedItem != null)
                {
                    // The first subitem of the focused list row holds the group ID, as laid out by
                    // the list load above.
                    strProjectEmployeeGroupID = Lvw_AllRecords.Items[Lvw_AllRecords.FocusedItem.Index].SubItems[0].Text;
                }
            }
            blnNewRecordFlag = false;

            IProjectEmployeeGroupMaster objProjectEmployeeGroupMasterBus = DORLAVEX.Business.Factory.DataAccess.CreateProjectEmployeeGroupMaster();
            objProjectEmployeeGroupMaster = objProjectEmployeeGroupMasterBus.View(strProjectEmployeeGroupID);
            // View returns a New-status object when no row has this ID; it is then given the fresh
            // GUID and an empty name, and the new-record flag is raised.
            if (objProjectEmployeeGroupMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
            {
                objProjectEmployeeGroupMaster.ProjectEmployeeGroupID = strProjectEmployeeGroupID;
                objProjectEmployeeGroupMaster.ProjectEmployeeGroupName = "";

                blnNewRecordFlag = true;
            }
            // Kept so that save and delete can detect a change made by another user since this
            // load.
            datUpdatedDate = objProjectEmployeeGroupMaster.UpdatedDate;

            txt_ProjectEmployeeGroupName.Text = objProjectEmployeeGroupMaster.ProjectEmployeeGroupName;

            objSqlCommand.Remove(0, objSqlCommand.Length);
            objSqlCommand.Append(" Select ");
            objSqlCommand.Append("PROJECTEMPLOYEEGROUPDETAIL.PROJECTEMPLOYEEGROUPID , ");
            objSqlCommand.Append("PROJECTEMPLOYEEGROUPDETAIL.EMPLOYEEID , ");
            objSqlCommand.Append("EMPLOYEEMASTER.EMPLOYEENO , ");
            objSqlCommand.Append("EMPLOYEEMASTER.EMPLOYEENAME , ");
            objSqlCommand.Append("PROJECTEMPLOYEEGROUPDETAIL.DISTRIBUTION , ");
            objSqlCommand.Append("PROJECTEMPLOYEEGROUPDETAIL.CHOOSEFLAG , ");
            objSqlCommand.Append("PROJECTEMPLOYEEGROUPDETAIL.UPDATEDBY , ");
            objSqlCommand.Append("PROJECTEMPLOYEEGROUPDETAIL.UPDATEDDATE");
            objSqlCommand.Append(" From PROJECTEMPLOYEEGROUPDETAIL");
            objSqlCommand.Append(" Inner Join  EMPLOYEEMASTER");
            objSqlCommand.Append(" On EMPLOYEEMASTER.EMPLOYEEID= PROJECTEMPLOYEEGROUPDETAIL.EMPLOYEEID");
            // The group ID is passed through DBHelper.FormatString before it is appended to the
            // SQL text.
            objSqlCommand.Append(" Where PROJECTEMPLOYEEGROUPDETAIL.PROJECTEMPLOYEEGROUPID= " + DBHelper.FormatString(strProjectEmployeeGroupID));

            objSqlCommand.Append(" Order By ");
            objSqlCommand.Append("PROJECTEMPLOYEEGROUPDETAIL.EMPLOYEEID , ");
            objSqlCommand.Append("EMPLOYEEMASTER.EMPLOYEENAME");
            dtDetail = CommonProject.GetTableByConnectString(objSqlCommand.ToString());

            objSqlCommand.Remove(0, objSqlCommand.Length);
            objSqlCommand.Append(" Select ");
            objSqlCommand.Append("EMPLOYEEMASTER.EMPLOYEEID , ");
            objSqlCommand.Append("EMPLOYEEMASTER.EMPLOYEENO , ");
            objSqlCommand.Append("EMPLOYEEMASTER.EMPLOYEENAME");
            objSqlCommand.Append(" From EMPLOYEEMASTER");
            objSqlCommand.Append(" Order By ");
            objSqlCommand.Append("EMPLOYEEMASTER.EMPLOYEENO , ");
            objSqlCommand.Append("EMPLOYEEMASTER.EMPLOYEENAME");
            DataTable dtEmployeeMaster = CommonProject.GetTableByConnectString(objSqlCommand.ToString());
            // Merges the employee list into the detail table. For each employee, a linear scan
            // finds a detail row with the same EMPLOYEEID, compared after ToUpper so case
            // differences still match. Example: employees E1, E2 and E3 with only e2 stored gives
            // new rows for E1 and E3, appended after the stored rows with DISTRIBUTION 0 and
            // CHOOSEFLAG false.
            for (int intEmployee = 0; intEmployee < dtEmployeeMaster.DefaultView.Count; intEmployee++)
            {
                intRowIndex = -1;
                for (int intProjectEmployeeGroupDetail = 0; intProjectEmployeeGroupDetail < dtDetail.DefaultView.Count; intProjectEmployeeGroupDetail++)
                {
                    if (dtEmployeeMaster.DefaultView[intEmployee]["EMPLOYEEID"].ToString().ToUpper()
                        == dtDetail.DefaultView[intProjectEmployeeGroupDetail]["EMPLOYEEID"].ToString().ToUpper())
                    {
                        intRowIndex = intProjectEmployeeGroupDetail;
                        break;
                    }
                }

                if (intRowIndex < 0)
                {
                    DataRow objDataRow = dtDetail.NewRow();
                    // Added rows carry the current group ID, so a new group saves with the GUID
                    // made above.
                    objDataRow["PROJECTEMPLOYEEGROUPID"] = strProjectEmployeeGroupID;
                    objDataRow["EMPLOYEEID"] = dtEmployeeMaster.DefaultView[intEmployee]["EMPLOYEEID"];
                    objDataRow["EMPLOYEENO"] = dtEmployeeMaster.DefaultView[intEmployee]["EMPLOYEENO"];
                    objDataRow["EMPLOYEENAME"] = dtEmployeeMaster.DefaultView[intEmployee]["EMPLOYEENAME"];
                    objDataRow["DISTRIBUTION"] = 0;
                    objDataRow["CHOOSEFLAG"] = false;
                    objDataRow["UPDATEDBY"] = Variables.gstrUserID;
                    objDataRow["UPDATEDDATE"] = DateTime.Now;
                    dtDetail.Rows.Add(objDataRow);
                }
            }

            // The shared helpers handle nulls in the table and make its columns writable before
            // binding.
            Common.SetDataTableNullValue(dtDetail);
            Common.DataTable_ChangeColumn_CanWrite(dtDetail);
            Common.DataGridView_Init(grd_detail, DataGridViewSelectionMode.CellSelect, false, false, Variables.gintRowDetailHeight);

            grd_detail.RowHeadersVisible = false;
            // Clearing DataSource first makes the BindingSource rebind to the new table object,
            // not keep the old one. Mono ends the current edit only after the list or the rows are gone (here and
            // on Columns.Clear below), so the grid lets go of its rows and current cell first.
            grd_detail.DataSource = null;
            dtDetailBS.DataSource = null;
            dtDetailBS.DataSource = dtDetail;
            grd_detail.DataSource = dtDetailBS;
            // With AllowNew off, the user cannot append rows, so the grid keeps exactly one row
            // per employee from the merge.
            dtDetailBS.AllowNew = false;

            grd_detail.CurrentCell = null;
            // After the old columns are removed, four columns are added in order: employee number,
            // employee name, rate and the choose check box.
            grd_detail.Columns.Clear();
            grd_detail.Columns.Add(Common.DataGridView_TextBoxColumn("EMPLOYEENO", dtDetail.Columns["EMPLOYEENO"].MaxLength,
                                                        DataGridViewContentAlignment.MiddleLeft, "", true, 100, false, Color.White, true));
            grd_detail.Columns.Add(Common.DataGridView_TextBoxColumn("EMPLOYEENAME", dtDetail.Columns["EMPLOYEENAME"].MaxLength,
                                                        DataGridViewContentAlignment.MiddleLeft, "", true, 200, false, Color.White, true));
            // The rate column allows at most four characters, and its "###0" format shows the
            // value with no decimal places.
            grd_detail.Columns.Add(Common.DataGridView_TextBoxColumn("DISTRIBUTION", 4,
                                                        DataGridViewContentAlignment.MiddleLeft, "###0", true, 100, false, Color.White, true));
            grd_detail.Columns.Add(Common.DataGridView_CheckBoxColumn("CHOOSEFLAG", true, false));
            Common.DataGridView_ChangeHeaderText(grd_detail, false);

            txt_ProjectEmployeeGroupName.Focus();
        }

        /// <summary>
        /// Runs on every cell paint and sets both colour and read-only state from the Save button.
        /// While browsing, every cell is grey and read-only. While editing, the number and name
        /// cells stay grey and read-only and the rate and choose cells turn white and editable.
        /// Header cells (index -1) are skipped.
        /// </summary>
        public void grd_detail_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                bool blnSetColor = true;
                if (btn_Save.Enabled)
                {
                    blnSetColor = false;
                    // Guards against painting that happens before LoadData has added the columns,
                    // when the column lookups below would fail.
                    if (grd_detail.Columns.Contains("EMPLOYEENAME"))
                    {
                        if (e.ColumnIndex == grd_detail.Columns["EMPLOYEENO"].Index)
                        {
                            blnSetColor = true;
                        }

                        if (e.ColumnIndex == grd_detail.Columns["EMPLOYEENAME"].Index)
                        {
                            blnSetColor = true;
                        }
                    }

                }

                if (blnSetColor)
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

        /// <summary>
        /// Works only while blnExcuteSuccess is still true from the checks that ran before it. The
        /// master is saved first, and the detail table is saved only if that succeeded.
        /// </summary>
        public override void UserDefine_SaveData()
        {
            ReturnInfo objReturn;

            IProjectEmployeeGroupMaster objProjectEmployeeGroupMasterBus
                    = DORLAVEX.Business.Factory.DataAccess.CreateProjectEmployeeGroupMaster();

            ProjectEmployeeGroupMaster objProjectEmployeeGroupMasterCompare = new ProjectEmployeeGroupMaster();
            objProjectEmployeeGroupMasterCompare = objProjectEmployeeGroupMasterBus.View(strProjectEmployeeGroupID);

            if (blnExcuteSuccess)
            {
                // A different UpdatedDate means another user saved or removed the record after it
                // was loaded. The message replaces any earlier text here, while successful saves
                // append to it.
                if (datUpdatedDate != objProjectEmployeeGroupMasterCompare.UpdatedDate)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
                else
                {
                    objProjectEmployeeGroupMaster.ProjectEmployeeGroupName = txt_ProjectEmployeeGroupName.Text;

                    // Creator fields are set only on first save; updater fields are set on every
                    // save.
                    if (objProjectEmployeeGroupMaster.RtnRowStatus == ObjectRowStatus.New)
                    {
                        objProjectEmployeeGroupMaster.CreateBy = Variables.gstrUserID;
                        objProjectEmployeeGroupMaster.CreateDate = System.DateTime.Now;
                    }
                    objProjectEmployeeGroupMaster.UpdatedBy = Variables.gstrUserID;
                    objProjectEmployeeGroupMaster.UpdatedDate = System.DateTime.Now;

                    objReturn = objProjectEmployeeGroupMasterBus.Save(objProjectEmployeeGroupMaster);
                    blnExcuteSuccess = objReturn.RtnExecuteSuccess;
                    strSystemMessage += objReturn.RtnLastOperateInfo;
                }
            }

            IProjectEmployeeGroupDetail objProjectEmployeeGroupDetailBus
                    = DORLAVEX.Business.Factory.DataAccess.CreateProjectEmployeeGroupDetail();
            if (blnExcuteSuccess)
            {
                // The whole table is passed, including rows added by the merge and rows the user
                // never touched.
                objReturn = objProjectEmployeeGroupDetailBus.SaveDataTable(dtDetail);
                blnExcuteSuccess = objReturn.RtnExecuteSuccess;
                strSystemMessage += objReturn.RtnLastOperateInfo;
            }
        }

        /// <summary>
        /// Needs a non-blank name, then checks that the name is unique. The lookup uses the
        /// untrimmed text, while the blank test uses the trimmed text.
        /// </summary>
        public override void UserDefine_CheckBeforeSaveData()
        {
            if ((txt_ProjectEmployeeGroupName.Text.Trim().Length == 0) & blnExcuteSuccess)
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_ProjectEmployeeGroupName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }

            //檢查字段值是否已存在
            if (blnExcuteSuccess)
            {
                IProjectEmployeeGroupMaster objProjectEmployeeGroupMasterBus = DORLAVEX.Business.Factory.DataAccess.CreateProjectEmployeeGroupMaster();
                IList<ProjectEmployeeGroupMaster> lstProjectEmployeeGroupMaster =
                    objProjectEmployeeGroupMasterBus.GetListByWhere("*", "PROJECTEMPLOYEEGROUPNAME=" + DBHelper.FormatString(txt_ProjectEmployeeGroupName.Text), "");
                // One match carrying this record's ID is the record itself, which is an update and
                // allowed. One match with another ID, or two or more, is a duplicate. Example:
                // renaming G1 to a name held by G2 returns one row with ID G2, so the save is
                // refused.
                if (lstProjectEmployeeGroupMaster.Count >= 1)
                {
                    if (lstProjectEmployeeGroupMaster.Count == 1)
                    {
                        if (lstProjectEmployeeGroupMaster[0].ProjectEmployeeGroupID != strProjectEmployeeGroupID)
                        {
                            blnExcuteSuccess = false;
                            strSystemMessage = Common.TextChange("DoubleData", "数据重复了", "Double Data");
                        }
                        else
                        {
                            //Update
                        }
                    }
                    else
                    {
                        blnExcuteSuccess = false;
                        strSystemMessage = Common.TextChange("DoubleData", "数据重复了", "Double Data");
                    }
                }
                else
                {
                }
            }
        }

        public override bool UserDefine_QuestionBeforeDeleteData()
        {
            // The prompt shows the group name above the question, and its caption is the Delete
            // button text with "&" removed.
            if (MessageBox.Show(txt_ProjectEmployeeGroupName.Text + "\n\r" + Common.TextChange("AreYouSure", "你确认吗?", "Are You Sure?"),
                btn_Delete.Text.Replace("&", ""), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public override void UserDefine_DeleteData()
        {
            ReturnInfo objReturn;

            IProjectEmployeeGroupMaster objProjectEmployeeGroupMasterBus
                    = DORLAVEX.Business.Factory.DataAccess.CreateProjectEmployeeGroupMaster();

            ProjectEmployeeGroupMaster objProjectEmployeeGroupMasterCompare = new ProjectEmployeeGroupMaster();
            // Runs the same staleness check as SaveData, so a record changed since load is not
            // deleted.
            objProjectEmployeeGroupMasterCompare = objProjectEmployeeGroupMasterBus.View(strProjectEmployeeGroupID);

            if (blnExcuteSuccess)
            {
                if (datUpdatedDate != objProjectEmployeeGroupMasterCompare.UpdatedDate)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
                else
                {
                    // The master object is given the current ID before Delete, and that same ID is
                    // used to remove the detail rows after a successful master delete.
                    objProjectEmployeeGroupMaster.ProjectEmployeeGroupID = strProjectEmployeeGroupID;

                    objReturn = objProjectEmployeeGroupMasterBus.Delete(objProjectEmployeeGroupMaster);
                    blnExcuteSuccess = objReturn.RtnExecuteSuccess;
                    strSystemMessage += objReturn.RtnLastOperateInfo;
                }
            }

            IProjectEmployeeGroupDetail objProjectEmployeeGroupDetailBus
                    = DORLAVEX.Business.Factory.DataAccess.CreateProjectEmployeeGroupDetail();
            if (blnExcuteSuccess)
            {
                // The group's detail rows are removed by a where clause on the group ID, not row
                // by row from dtDetail.
                objReturn = objProjectEmployeeGroupDetailBus.DeleteByWhere("PROJECTEMPLOYEEGROUPID=" + DBHelper.FormatString(strProjectEmployeeGroupID));
                blnExcuteSuccess = objReturn.RtnExecuteSuccess;
                strSystemMessage += objReturn.RtnLastOperateInfo;
            }
        }
        #region

        private void btn_Distribution_Click(object sender, EventArgs e)
        {
            try
            {
                // A null rate means cancel or bad input, and the rates stay as they are.
                decimal? decRate = InputDistribution();
                if (decRate == null)
                {
                    return;
                }
                // Binding is suspended while every row is written, then resumed, and the grid is
                // refreshed once.
                dtDetailBS.SuspendBinding();
                for (int i = 0; i < dtDetail.DefaultView.Count; i++)
                {
                    // Every row in the view gets the same rate, whether or not its CHOOSEFLAG is
                    // set. Example: entering 25 makes every employee's DISTRIBUTION 25.
                    dtDetail.DefaultView[i]["DISTRIBUTION"] = decRate;
                }
                dtDetailBS.ResumeBinding();
                grd_detail.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks for one rate and returns it as a decimal. The dialog starts at "0", so accepting it
        /// unchanged gives rate 0. A cancel, or text that cannot be converted (the error is shown),
        /// gives null, so the caller keeps the rates as they are.
        /// </summary>
        private decimal? InputDistribution()
        {
            try
            {
                decimal decimalInput = 0;

                FrmInputBox objInputData = new FrmInputBox();
                objInputData.InputData = "0";
                objInputData.TitleData = Common.TextChange("InputDistributionRate", "请输入分配比率", "Enter Distribution Rate");
                objInputData.ShowDialog();
                // The input box sets no DialogResult; a cancel leaves its InputData empty.
                if (objInputData.InputData.Length == 0)
                {
                    return null;
                }

                // Convert.ToDecimal parses with the current culture, so the decimal separator
                // accepted depends on the machine's settings.
                decimalInput = Convert.ToDecimal(objInputData.InputData);

                return decimalInput;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }
        #endregion
    }
}
