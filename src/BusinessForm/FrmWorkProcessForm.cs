/*
 * Lists work orders in a grid and lets the user search, add, open, delete, unlock and export them.
 * On load the form sets its texts, date range and combo boxes, grants buttons from permissions,
 * and runs a first search unless the soft-client flag is set. Each search builds one SQL string
 * from the filter controls, fills dtDetail, rebuilds the grid columns, and then refreshes a
 * per-step count table shown beside the filters. The formatting, painting and button handlers all
 * read rows from dtDetail.DefaultView by grid row index, so they depend on the grid being bound to
 * that view in the same order. After an add, open, delete or unlock, the list is reloaded only
 * when the soft-client flag is off.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DORLAVEX.Business;
using DORLAVEX.IBusiness;
using DORLAVEX.DAL;
using DORLAVEX.Model;

namespace DORLAVEX.BusinessForm
{
    public partial class FrmWorkProcessForm : Form
    {
        /// <summary>
        /// Result of the last detail query; replaced on every LoadData and read by row index in the
        /// formatting, painting, delete, unlock, open and export handlers.
        /// </summary>
        private DataTable dtDetail = new DataTable();
        /// <summary>
        /// Grid binding source over dtDetail. Binding a DataTable binds its DefaultView, so grid
        /// row N is dtDetail.DefaultView[N].
        /// </summary>
        private System.Windows.Forms.BindingSource dtDetailBS = new BindingSource();

        //For Server
        private string strSystemMessage = "";
        /// <summary>
        /// Reset to true before each delete or unlock, then ANDed with the call's result. The form
        /// only treats the action as succeeded if that result reports success.
        /// </summary>
        private bool blnExcuteSuccess = false;

        //For Client Code
        private String cnsColumnCheck = "CheckColumn";
        /// <summary>
        /// Localised display texts for the process flag values 0, -1 and 1. They are filled in Load
        /// and substituted into the flag column by grd_Detail_CellFormatting.
        /// </summary>
        private String strWorkProcessStatusOpen = "", strWorkProcessStatusWait = "", strWorkProcessStatusFinish = "";

        public FrmWorkProcessForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here: texts and sizes are applied before lbl_FormName copies the form
        /// title, and the combo boxes must be filled before the first search reads them.
        /// </summary>
        private void FrmWorkProcessForm_Load(object sender, EventArgs e)
        {
            //Location
            this.Location = new Point(0, 0);

            //Init
            Common.FormControlSetText(this);
            Common.FormControlSize(this);
            lbl_FormName.Text = this.Text;

            //enum
            strWorkProcessStatusOpen = Common.TextChange("WorkProcessStatusOpen", "未处理");
            // Fetched once so CellFormatting does not look up the text for every painted cell.
            strWorkProcessStatusWait = Common.TextChange("WorkProcessStatusWait", "等待中");
            strWorkProcessStatusFinish = Common.TextChange("WorkProcessStatusFinish", "已处理");

            //开单日期
            if (Variables.gblnTechFlag)
            {
                // In tech mode the range filters EFFECTIVEDATE. Both pickers show a date only and
                // both start at today's date, so the default filter is the single day
                // EFFECTIVEDATE = today.
                lbl_WorkStartDateTime.Text = Common.TextChange("EFFECTIVEDATE", "生效日期");

                dat_WorkStartDateTimeFm.Format = DateTimePickerFormat.Custom;
                dat_WorkStartDateTimeFm.CustomFormat = Variables.gstrDateFormat;
                // Checked is forced true and the check box hidden, so the user cannot clear it.
                // The date clauses in LoadData and LoadDataTotal are therefore always added.
                dat_WorkStartDateTimeFm.Checked = true; //非空
                dat_WorkStartDateTimeFm.ShowCheckBox = false;
                dat_WorkStartDateTimeFm.Value = System.DateTime.Now.Date;

                dat_WorkStartDateTimeTo.Format = DateTimePickerFormat.Custom;
                dat_WorkStartDateTimeTo.CustomFormat = Variables.gstrDateFormat;
                dat_WorkStartDateTimeTo.Checked = true; //非空
                dat_WorkStartDateTimeTo.ShowCheckBox = false;
                dat_WorkStartDateTimeTo.Value = System.DateTime.Now.Date;
            }
            else
            {
                // Otherwise the range filters STARTDATETIME and shows time as well.
                dat_WorkStartDateTimeFm.Format = DateTimePickerFormat.Custom;
                dat_WorkStartDateTimeFm.CustomFormat = Variables.gstrDateTimeFormat;
                dat_WorkStartDateTimeFm.Checked = true; //非空
                dat_WorkStartDateTimeFm.ShowCheckBox = false;
                dat_WorkStartDateTimeFm.Value = System.DateTime.Now.Date;

                dat_WorkStartDateTimeTo.Format = DateTimePickerFormat.Custom;
                dat_WorkStartDateTimeTo.CustomFormat = Variables.gstrDateTimeFormat;
                dat_WorkStartDateTimeTo.Checked = true; //非空
                dat_WorkStartDateTimeTo.ShowCheckBox = false;
                // The To value is today at 23:59:59 so the default range covers the whole day. For
                // example, today 00:00:00 through 23:59:59 includes an order started at 18:30.
                dat_WorkStartDateTimeTo.Value = System.DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            }

            //下拉框
            UserDefine_LoadComboBox();

            //是否有加单权限
            btn_WorkProcessAdd.Enabled = Common.GetPermission(this.Name, "Right201Add");
            //是否有删单权限
            btn_WorkProcessDelete.Enabled = Common.GetPermission(this.Name, "Right401Delete");
            //是否有解锁权限
            btn_WorkProcessunlock.Enabled = Common.GetPermission(this.Name, "RightF05UnLock");
            //是否有修改权限
            btn_WorkProcessHandle.Enabled = true;

            //第一次 
            if (Variables.gblnSoftClientFlag == false)
            {
                // Passing nulls is fine because the handler ignores its arguments. The soft client
                // gets no automatic query and waits for a manual search.
                btn_Search_Click(null, null);
            }
        }

        /// <summary>
        /// Fills the salesperson, workflow and department combos. A blank row is inserted at the
        /// top of the workflow and department lists so that picking it yields an empty value, and
        /// LoadData skips that filter when it sees one.
        /// </summary>
        public  void UserDefine_LoadComboBox()
        {
            #region 业务员
            CommonProject.ComboBoxEmployeeMasterSales(cmb_OperatorBy, true, false);
            #endregion 业务员

            #region 工作流程
            DataTable dt = CommonNet.GetTableByConnectRemote(" Select WORKFLOWID,WORKFLOWNAME From WORKFLOWMASTER Order By WORKFLOWNAME");
            Common.DataTableInsertBlankRow(dt);
            // A copy of the table is handed to the combo because dt is reused for the department
            // query below.
            Common.FormComboBoxFill(cmb_WorkflowID, dt.Copy());
            #endregion 工作流程

            #region 部门
            dt = CommonNet.GetTableByConnectRemote(" Select DEPARTMENTID,DEPARTMENTNAME From DEPARTMENTMASTER Order By DEPARTMENTNAME");
            Common.DataTableInsertBlankRow(dt);
            Common.FormComboBoxFill(cmb_DepartmentID, dt.Copy());
            #endregion 部门
            // When the logged-in user has a department, the combo is fixed to it and disabled, so
            // every search is limited to that department.
            if (Variables.gstrDepartmentID.Length > 0)
            {
                Common.FormComboBoxSetValue(cmb_DepartmentID, Variables.gstrDepartmentID);
                cmb_DepartmentID.Enabled = false;
            }
        }

        /// <summary>
        /// Resets the To date to the same default used at load (date only in tech mode, end of day
        /// otherwise) and clears the workflow filter. Other filters are left as they are.
        /// </summary>
        private void btn_ClearCondition_Click(object sender, EventArgs e)
        {
            dat_WorkStartDateTimeTo.Checked = true;
            dat_WorkStartDateTimeTo.Value = Variables.gblnTechFlag ? System.DateTime.Now.Date : System.DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);

            Common.FormComboBoxSetValue(cmb_WorkflowID, "");
        }

        /// <summary>
        /// The button is disabled only while LoadData runs. LoadData catches its own exceptions, so
        /// the button is always re-enabled.
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            btn_Search.Enabled = false;
            LoadData();
            btn_Search.Enabled = true;
        }

        #region 存储过程
        /// <summary>
        /// Fills grd_Totals with the number of unfinished items per step name, limited only by the
        /// date range and not by the other filters. With rdo_Current it counts work orders by their
        /// current step where CURRENTPROCESSFLAG &lt;&gt; 1. Otherwise it counts detail rows with
        /// PROCESSFLAG &lt;&gt; 1 across all steps. For example, three open orders, two at step A
        /// and one at step B, give the rows (A, 2) and (B, 1).
        /// </summary>
        public void LoadDataTotal()
        {
            //Detail
            try
            {
                StringBuilder strSql = new StringBuilder();

                strSql.Remove(0, strSql.Length);
                if (rdo_Current.Checked)
                {
                    strSql.Append(" Select ");
                    strSql.Append("WORKPROCESSMASTER.CURRENTWORKDETAILNAME as WorkDetailName , ");
                    strSql.Append("Count(*) as WorkQty");
                    strSql.Append(" From WORKPROCESSMASTER");
                    // Flag 1 means handled, so both open (0) and waiting (-1) items are counted.
                    strSql.Append(" Where WORKPROCESSMASTER.CURRENTPROCESSFLAG <> 1 ");
                    if (Variables.gblnTechFlag)
                    {
                        if (dat_WorkStartDateTimeFm.Checked)
                        {
                            strSql.Append(" And WORKPROCESSMASTER.EFFECTIVEDATE >= " + DBHelper.FormatDate(dat_WorkStartDateTimeFm.Value));
                        }
                        if (dat_WorkStartDateTimeTo.Checked)
                        {
                            strSql.Append(" And WORKPROCESSMASTER.EFFECTIVEDATE <= " + DBHelper.FormatDate(dat_WorkStartDateTimeTo.Value));
                        }
                    }
                    else
                    {
                        if (dat_WorkStartDateTimeFm.Checked)
                        {
                            strSql.Append(" And WORKPROCESSMASTER.STARTDATETIME >= " + DBHelper.FormatDate(dat_WorkStartDateTimeFm.Value));
                        }
                        if (dat_WorkStartDateTimeTo.Checked)
                        {
                            strSql.Append(" And WORKPROCESSMASTER.STARTDATETIME <= " + DBHelper.FormatDate(dat_WorkStartDateTimeTo.Value));
                        }
                    }

                    strSql.Append(" Group By ");
                    strSql.Append("WORKPROCESSMASTER.CURRENTWORKDETAILNAME");
                    strSql.Append(" Order By ");
                    strSql.Append("WORKPROCESSMASTER.CURRENTWORKDETAILNAME");
                }
                else {
                    strSql.Append(" Select ");
                    strSql.Append("WORKPROCESSDETAIL.WORKDETAILNAME , ");
                    strSql.Append("Count(*) as WorkQty");
                    strSql.Append(" From WORKPROCESSMASTER");
                    strSql.Append(" Left Join WORKPROCESSDETAIL");
                    strSql.Append(" On WORKPROCESSMASTER.WORKPROCESSID=WORKPROCESSDETAIL.WORKPROCESSID");
                    // The condition is on a detail column, so a work order with no detail rows has
                    // a NULL PROCESSFLAG, fails <> 1, and is not counted.
                    strSql.Append(" Where WORKPROCESSDETAIL.PROCESSFLAG <> 1 ");
                    if (Variables.gblnTechFlag)
                    {
                        if (dat_WorkStartDateTimeFm.Checked)
                        {
                            strSql.Append(" And WORKPROCESSMASTER.EFFECTIVEDATE >= " + DBHelper.FormatDate(dat_WorkStartDateTimeFm.Value));
                        }
                        if (dat_WorkStartDateTimeTo.Checked)
                        {
                            strSql.Append(" And WORKPROCESSMASTER.EFFECTIVEDATE <= " + DBHelper.FormatDate(dat_WorkStartDateTimeTo.Value));
                        }
                    }
                    else
                    {
                        if (dat_WorkStartDateTimeFm.Checked)
                        {
                            strSql.Append(" And WORKPROCESSMASTER.STARTDATETIME >= " + DBHelper.FormatDate(dat_WorkStartDateTimeFm.Value));
                        }
                        if (dat_WorkStartDateTimeTo.Checked)
                        {
                            strSql.Append(" And WORKPROCESSMASTER.STARTDATETIME <= " + DBHelper.FormatDate(dat_WorkStartDateTimeTo.Value));
                        }
                    }

                    strSql.Append(" Group By ");
                    strSql.Append("WORKPROCESSDETAIL.WORKDETAILNAME");
                    strSql.Append(" Order By ");
                    strSql.Append("WORKPROCESSDETAIL.WORKDETAILNAME");
                }

                DataTable dtTotal = CommonNet.GetTableByConnectRemote(strSql.ToString());
                // A result with no columns means nothing usable came back, and the grid keeps its
                // previous content.
                if (dtTotal.Columns.Count > 0)
                {
                    Common.SetDataTableNullValue(dtTotal);
                    Common.DataTable_ChangeColumn_CanWrite(dtTotal);
                    Common.SetDataTableDefaultValue(dtTotal, false);
                    dtTotal.DefaultView.AllowNew = false;
                    dtTotal.DefaultView.AllowDelete = false;

                    // The table is bound first and the auto-created columns are then cleared, so
                    // only the two columns added below appear.
                    Common.DataGridView_Init(grd_Total, DataGridViewSelectionMode.CellSelect, true, false);

                    grd_Total.DataSource = dtTotal;
                    grd_Total.Columns.Clear();
                    grd_Total.Columns.Add(Common.DataGridView_TextBoxColumn("WORKDETAILNAME", 50, DataGridViewContentAlignment.MiddleLeft, "", true, 80, true, Color.White, true));
                    grd_Total.Columns.Add(Common.DataGridView_TextBoxColumn("WorkQty", 20, DataGridViewContentAlignment.MiddleLeft, Variables.gstrQuantityFormat, true, 60, true, Color.White, true));

                    //标题 英文
                    Common.DataGridView_ChangeHeaderText(grd_Total, false);
                }

            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "LoadData", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds the detail grid from the current filters. It remembers the selected cell first
        /// and restores it afterwards if that row still exists, so a refresh after an action keeps
        /// the user near the same order. When the detail query returns columns, it finishes by
        /// calling LoadDataTotal.
        /// </summary>
        public void LoadData()
        {
            //Detail
            int i16OldRowIndex = -1, i16OldColumnIndex = -1;
            try
            {
                // CurrentCell is null before the first load or when the grid is empty; the indexes
                // then stay at -1 and no restore is attempted.
                if (grd_Detail.CurrentCell != null)
                {
                    i16OldRowIndex = grd_Detail.CurrentCell.RowIndex;
                    i16OldColumnIndex = grd_Detail.CurrentCell.ColumnIndex;
                }

                StringBuilder strSql = new StringBuilder();

                strSql.Remove(0, strSql.Length);
                strSql.Append(" Select ");
                strSql.Append("WORKPROCESSMASTER.WORKPROCESSID , ");
                strSql.Append("WORKPROCESSMASTER.WORKPROCESSNO , ");
                // The three employee joins use the aliases HDemp, SAemp and LKemp so that the grid
                // shows names instead of IDs for the start, sales and lock employees.
                strSql.Append("HDemp.EMPLOYEENAME as STARTEMPLOYEEID , ");
                strSql.Append("SAemp.EMPLOYEENAME as EMPLOYEESALESID , ");
                strSql.Append("WORKFLOWMASTER.WORKFLOWNAME , ");
                strSql.Append("PARTNERMASTER.PARTNERSHORTNAME as PARTNERSHORTNAME , ");
                strSql.Append("WORKPROCESSMASTER.WORKCONTENT , ");
                strSql.Append("WORKPROCESSMASTER.STARTFLAG , ");
                strSql.Append("WORKPROCESSMASTER.URGENTFLAG , ");
                strSql.Append("WORKPROCESSMASTER.STARTDATETIME , ");
                strSql.Append("WORKPROCESSMASTER.WORKMINUTE , ");
                strSql.Append("WORKPROCESSMASTER.EFFECTIVEDATE , ");
                strSql.Append("WORKPROCESSMASTER.CURRENTWORKDETAILNAME as WorkDetailName , ");
                strSql.Append("WORKPROCESSMASTER.CURRENTPROCESSFLAG , ");
                strSql.Append("LKemp.EMPLOYEENAME as WORKPROCESSLOCKBY , ");
                strSql.Append("WORKPROCESSMASTER.FINISHFLAG , ");
                strSql.Append("WORKPROCESSMASTER.FINISHDATETIME");
                strSql.Append(" From WORKPROCESSMASTER");
                strSql.Append(" Left Join WORKFLOWMASTER");
                strSql.Append(" On WORKFLOWMASTER.WORKFLOWID=WORKPROCESSMASTER.WORKFLOWID");
                strSql.Append(" Left Join PARTNERMASTER");
                strSql.Append(" On WORKPROCESSMASTER.PARTNERID=PARTNERMASTER.PARTNERID");
                strSql.Append(" Left Join DEPARTMENTMASTER");
                strSql.Append(" On DEPARTMENTMASTER.DEPARTMENTID=WORKPROCESSMASTER.CURRENTDEPARTMENTID");
                strSql.Append(" Left Join EMPLOYEEMASTER HDemp");
                strSql.Append(" On WORKPROCESSMASTER.STARTEMPLOYEEID=HDemp.EMPLOYEEID");
                strSql.Append(" Left Join EMPLOYEEMASTER LKemp");
                strSql.Append(" On WORKPROCESSMASTER.WORKPROCESSLOCKBY=LKemp.EMPLOYEEID");
                strSql.Append(" Left Join EMPLOYEEMASTER SAemp");
                strSql.Append(" On WORKPROCESSMASTER.EMPLOYEESALESID=SAemp.EMPLOYEEID");
                // The 1 = 1 condition lets every optional filter below be appended uniformly as "
                // And ...".
                strSql.Append(" Where  1= 1 ");

                //工作流程
                if (Common.FormComboBoxGetValue(cmb_WorkflowID).Length > 0)
                {
                    strSql.Append(" And WORKPROCESSMASTER.WORKFLOWID= " + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_WorkflowID)));
                }
                // The partner filter uses the Tag of the read-only short-name box, not its text.
                // The partner lookup helpers receive that box; an empty Tag (the designer sets "")
                // means no partner filter.
                if (txt_PartnerShortName.Tag.ToString().Trim().Length > 0)
                {
                    strSql.Append(" And WORKPROCESSMASTER.PARTNERID = " + DBHelper.FormatString(txt_PartnerShortName.Tag.ToString()));
                }

                //业务员
                if (Common.FormComboBoxGetValue(cmb_OperatorBy).Length > 0)
                {
                    strSql.Append(" And WORKPROCESSMASTER.EMPLOYEESALESID= " + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_OperatorBy)));
                }
                else {
                    // When no salesperson is chosen, the salesperson restriction comes entirely
                    // from the clause returned by GetEmployeeRelationWhere.
                    strSql.Append(CommonProject.GetEmployeeRelationWhere(" And WORKPROCESSMASTER.EMPLOYEESALESID"));
                }

                #region 工作单状态
                // FINISHFLAG 0 means unfinished and any other value means finished. With
                // rdo_WorkStatusAll neither clause is added.
                if (rdo_WorkStatusUnFinish.Checked)
                {
                    strSql.Append(" And WORKPROCESSMASTER.FINISHFLAG= 0 ");
                }
                if (rdo_WorkStatusFinish.Checked)
                {
                    strSql.Append(" And WORKPROCESSMASTER.FINISHFLAG<> 0 ");                    
                }
                #endregion 工作单状态

                #region 处理状态
                // Process flags are 0 for open, -1 for waiting and 1 for handled, matching
                // CellFormatting. With chk_CurrentTx the filter is on the order's current step and
                // current department. The department clause is added even when the combo is blank,
                // in which case it compares against the formatted empty value.
                if (rdo_WorkProcessStatusOpen.Checked)
                {
                    if (chk_CurrentTx.Checked)
                    {
                        strSql.Append(" And WORKPROCESSMASTER.CURRENTPROCESSFLAG= 0 ");
                        strSql.Append(" And WORKPROCESSMASTER.CURRENTDEPARTMENTID= " + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_DepartmentID)));
                        // Only when a relation employee is set, the current step is also split by
                        // manager flag. Managers see steps with CURRENTMANAGERFLAG <> 0 and
                        // everyone else sees steps with the flag at 0.
                        if(Variables.gstrRelationEmployeeID.Length > 0)
                        {
                          if(Variables.gblnManagerFlag)
                          {
                              strSql.Append(" And WORKPROCESSMASTER.CURRENTMANAGERFLAG<> 0 ");  
                          }
                          else
                          { 
                              strSql.Append(" And WORKPROCESSMASTER.CURRENTMANAGERFLAG= 0 ");  
                          }
                        }
                    }
                    else
                    { 
                        // Without chk_CurrentTx, an order matches if any of its detail steps in
                        // the chosen department is open, whatever its current step is. With no
                        // department chosen nothing is added.
                        if (Common.FormComboBoxGetValue(cmb_DepartmentID).Length > 0)
                        {
                            strSql.Append(" And WORKPROCESSMASTER.WORKPROCESSID");
                            strSql.Append(" in (Select WorkProcessID From WorkProcessDetail Where DepartmentID" + "=" + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_DepartmentID)) + " and ProcessFlag=0)");
                        }
                    }
                }
                if(rdo_WorkProcessStatusWait.Checked)
                {
                    if (chk_CurrentTx.Checked)
                    {
                        strSql.Append(" And WORKPROCESSMASTER.CURRENTPROCESSFLAG= -1 ");
                        strSql.Append(" And WORKPROCESSMASTER.CURRENTDEPARTMENTID= " + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_DepartmentID)));
                    }
                    else
                    {
                        if (Common.FormComboBoxGetValue(cmb_DepartmentID).Length > 0)
                        {
                            strSql.Append(" And WORKPROCESSMASTER.WORKPROCESSID");
                            strSql.Append(" in (Select WorkProcessID From WorkProcessDetail Where DepartmentID" + "=" + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_DepartmentID)) + " and ProcessFlag = -1)");
                        }
                    }
                }
                // The handled and all cases ignore chk_CurrentTx and only narrow by department
                // through the detail table.
                if (rdo_WorkProcessStatusFinish.Checked)
                {
                    if (Common.FormComboBoxGetValue(cmb_DepartmentID).Length > 0)
                    {
                        strSql.Append(" And WORKPROCESSMASTER.WORKPROCESSID");
                        strSql.Append(" in (Select WorkProcessID From WorkProcessDetail Where DepartmentID=" + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_DepartmentID)) + " and ProcessFlag=1)");
                    }
                }
                if (rdo_WorkProcessStatusAll.Checked)
                {
                    if (Common.FormComboBoxGetValue(cmb_DepartmentID).Length > 0)
                    {
                        strSql.Append(" And WORKPROCESSMASTER.WORKPROCESSID");
                        strSql.Append(" in (Select WorkProcessID From WorkProcessDetail Where DepartmentID=" + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_DepartmentID)) + ")");
                    }
                }

                #endregion 处理状态

                #region 开单日期
                // This is the same date switch as in Load: EFFECTIVEDATE in tech mode,
                // STARTDATETIME otherwise.
                if (Variables.gblnTechFlag)
                {
                    if (dat_WorkStartDateTimeFm.Checked)
                    {
                        strSql.Append(" And WORKPROCESSMASTER.EFFECTIVEDATE >= " + DBHelper.FormatDate(dat_WorkStartDateTimeFm.Value));
                    }
                    if (dat_WorkStartDateTimeTo.Checked)
                    {
                        strSql.Append(" And WORKPROCESSMASTER.EFFECTIVEDATE <= " + DBHelper.FormatDate(dat_WorkStartDateTimeTo.Value));
                    }
                }
                else
                {
                    if (dat_WorkStartDateTimeFm.Checked)
                    {
                        strSql.Append(" And WORKPROCESSMASTER.STARTDATETIME >= " + DBHelper.FormatDate(dat_WorkStartDateTimeFm.Value));
                    }
                    if (dat_WorkStartDateTimeTo.Checked)
                    {
                        strSql.Append(" And WORKPROCESSMASTER.STARTDATETIME <= " + DBHelper.FormatDate(dat_WorkStartDateTimeTo.Value));
                    }
                }
                #endregion 开单日期

                // Rows are ordered by URGENTFLAG first and then by start time.
                strSql.Append(" Order By ");
                strSql.Append("WORKPROCESSMASTER.URGENTFLAG,");
                strSql.Append("WORKPROCESSMASTER.STARTDATETIME");

                dtDetail = CommonNet.GetTableByConnectRemote(strSql.ToString());
                if (dtDetail.Columns.Count > 0)
                {
                    // The table is normalised and made writable so the grid can show and format
                    // it. AllowNew and AllowDelete are turned off so the grid offers no new row
                    // and no row deletion.
                    Common.SetDataTableNullValue(dtDetail);
                    Common.DataTable_ChangeColumn_CanWrite(dtDetail);
                    Common.SetDataTableDefaultValue(dtDetail, false);
                    dtDetail.DefaultView.AllowNew = false;
                    dtDetail.DefaultView.AllowDelete = false;

                    // Clearing DataSource first makes the binding source drop the old table before
                    // binding the new dtDetail instance.
                    dtDetailBS.DataSource = null;
                    dtDetailBS.DataSource = dtDetail;
                    Common.DataGridView_Init(grd_Detail, DataGridViewSelectionMode.CellSelect, true, false);
                    // The row height is set on the template before binding, so the rows created by
                    // the binding get the 60-pixel height.
                    grd_Detail.RowTemplate.Height = 60;
                    grd_Detail.DataSource = dtDetailBS;
                    grd_Detail.Columns.Clear();
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("WORKPROCESSNO", 50, DataGridViewContentAlignment.MiddleLeft, "", true, 100, true, Color.White, true));
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("WORKPROCESSID", 50, DataGridViewContentAlignment.MiddleLeft, "", false, 80, true, Color.White, true));
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("STARTEMPLOYEEID", 50, DataGridViewContentAlignment.MiddleLeft, "", true, 80, true, Color.White, true));
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("EMPLOYEESALESID", 50, DataGridViewContentAlignment.MiddleLeft, "", true, 80, true, Color.White, true));                    
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("WORKFLOWNAME", 100, DataGridViewContentAlignment.MiddleLeft, "", true, 120, true, Color.White, true));
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("PARTNERSHORTNAME", 100, DataGridViewContentAlignment.MiddleLeft, "", true, 90, true, Color.White, true));                    
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("WORKCONTENT", 200, DataGridViewContentAlignment.MiddleLeft, "", true, 200, true, Color.White, true));
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("URGENTFLAG", 20, DataGridViewContentAlignment.MiddleCenter, "", true, 40, true, Color.White, true));
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("STARTDATETIME", 20, DataGridViewContentAlignment.MiddleLeft, Variables.gstrDateTimeFormat, true, 80, true, Color.White, true));
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("EFFECTIVEDATE", 20, DataGridViewContentAlignment.MiddleLeft, Variables.gstrDateFormat, true, 80, true, Color.White, true));                    
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("WORKDETAILNAME", 50, DataGridViewContentAlignment.MiddleLeft, "", true, 80, true, Color.White, true));
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("CURRENTPROCESSFLAG", 50, DataGridViewContentAlignment.MiddleLeft, "", true, 80, true, Color.White, true));
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("WORKPROCESSLOCKBY", 50, DataGridViewContentAlignment.MiddleLeft, "", true, 80, true, Color.White, true));
                    // FINISHFLAG is shown as a check box column, unlike the other columns, which
                    // are text columns.
                    grd_Detail.Columns.Add(Common.DataGridView_CheckBoxColumn("FINISHFLAG", true, true));
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("FINISHDATETIME", 20, DataGridViewContentAlignment.MiddleLeft, Variables.gstrDateTimeFormat, true, 80, true, Color.White, true));
                    grd_Detail.Columns.Add(Common.DataGridView_TextBoxColumn("WORKMINUTE", 20, DataGridViewContentAlignment.MiddleRight, Variables.gstrQuantityFormat, true, 70, true, Color.White, true));
                    // Freezing the order number keeps it visible while scrolling horizontally.
                    grd_Detail.Columns["WORKPROCESSNO"].Frozen = true;

                    //标题 英文
                    Common.DataGridView_ChangeHeaderText(grd_Detail, false);
                    // The totals are refreshed only when the detail query returned columns. If the
                    // detail query fails, the totals grid keeps its previous content.
                    LoadDataTotal();
                }

            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "LoadData", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            try
            {
                // The row bound is checked because the new result may have fewer rows than before.
                // Any error while restoring is shown separately from query errors.
                if (i16OldRowIndex >= 0 && i16OldColumnIndex >= 0 && i16OldRowIndex < grd_Detail.RowCount)
                    grd_Detail.CurrentCell = grd_Detail[i16OldColumnIndex, i16OldRowIndex];
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "Set Location", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion 存储过程

        /// <summary>
        /// Changes only what is displayed, not the data. It blanks EFFECTIVEDATE when it equals
        /// Variables.gdatLowerDate, blanks FINISHDATETIME for unfinished orders, and replaces the
        /// numeric process flag with its text. For example, a row with CURRENTPROCESSFLAG -1 shows
        /// strWorkProcessStatusWait in that column.
        /// </summary>
        private void grd_Detail_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (this.DesignMode) return;

            // It returns early on an empty view, so the row lookups below never run on an empty
            // result.
            if (dtDetail.DefaultView.Count == 0) return;
            if (Convert.ToDateTime(dtDetail.DefaultView[e.RowIndex]["EFFECTIVEDATE"]) == Variables.gdatLowerDate)
            {
                if (grd_Detail.Columns.Contains("EFFECTIVEDATE"))
                {
                    if (e.ColumnIndex == grd_Detail.Columns["EFFECTIVEDATE"].Index)
                    {
                        e.Value = "";
                    }
                }
            }

            // An unfinished order's finish time is blanked, whatever value the column holds.
            if (Convert.ToBoolean(dtDetail.DefaultView[e.RowIndex]["FINISHFLAG"]) == false)
            {
                if (grd_Detail.Columns.Contains("FINISHDATETIME"))
                {
                    if (e.ColumnIndex == grd_Detail.Columns["FINISHDATETIME"].Index)
                    {
                        e.Value = "";
                    }
                }
            }

            //WAIT
            if (Convert.ToInt32(dtDetail.DefaultView[e.RowIndex]["CURRENTPROCESSFLAG"]) == -1)
            {
                if (grd_Detail.Columns.Contains("CURRENTPROCESSFLAG"))
                {
                    if (e.ColumnIndex == grd_Detail.Columns["CURRENTPROCESSFLAG"].Index)
                    {
                        e.Value = strWorkProcessStatusWait;
                    }
                }
            }

            //Open
            if (Convert.ToInt32(dtDetail.DefaultView[e.RowIndex]["CURRENTPROCESSFLAG"]) == 0)
            {
                if (grd_Detail.Columns.Contains("CURRENTPROCESSFLAG"))
                {
                    if (e.ColumnIndex == grd_Detail.Columns["CURRENTPROCESSFLAG"].Index)
                    {
                        e.Value = strWorkProcessStatusOpen;
                    }
                }
            }

            //Finish
            if (Convert.ToInt32(dtDetail.DefaultView[e.RowIndex]["CURRENTPROCESSFLAG"]) == 1)
            {
                if (grd_Detail.Columns.Contains("CURRENTPROCESSFLAG"))
                {
                    if (e.ColumnIndex == grd_Detail.Columns["CURRENTPROCESSFLAG"].Index)
                    {
                        e.Value = strWorkProcessStatusFinish;
                    }
                }
            }
        }

        /// <summary>
        /// Draws the 1-based row number into the row header, 10 pixels right of and 5 pixels below
        /// the row's top-left corner. For example, row index 0 is labelled "1".
        /// </summary>
        private void grd_Detail_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(grd_Detail.RowHeadersDefaultCellStyle.ForeColor))
            {
                String strRowIndex = e.RowIndex.ToString();

                int intRowNumber = 0;
                intRowNumber = Convert.ToInt32(strRowIndex) + 1;

                string strRowNumber = (e.RowIndex + 1).ToString();
                // It uses the row's inherited font when there is one and otherwise falls back to
                // the grid's font.
                e.Graphics.DrawString(strRowNumber, (e.InheritedRowStyle.Font ?? ((Control)sender).Font), b,
                    e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 5);

                SolidBrush b1 = new SolidBrush(Color.Red);
            }
        }

        #region 按钮（新增、查询、删除、导出Excel）
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The add dialog is modal, so the reload runs only after it closes.
        /// </summary>
        private void btn_WorkProcessAdd_Click(object sender, EventArgs e)
        {
            FrmWorkProcessAdd frmAdd = new FrmWorkProcessAdd();
            frmAdd.ShowDialog();
            if (Variables.gblnSoftClientFlag == false) LoadData();
        }

        /// <summary>
        /// Deletes the order in the current row after the user confirms. The soft client goes
        /// through CommonWeb and the other client through the data access factory; both report the
        /// outcome in a ReturnInfo.
        /// </summary>
        private void btn_WorkProcessDelete_Click(object sender, EventArgs e)
        {   
            //无选择
            if (grd_Detail.RowCount == 0)
            {
                return;
            }

            //dtDetail等于0
            if (dtDetail.Rows.Count == 0)
            {
                return;
            }

            //工作单编码
            String strWorkProcessID = dtDetail.DefaultView[grd_Detail.CurrentCell.RowIndex]["WORKPROCESSID"].ToString();
            // The order number is read only to show it in the confirmation prompt; the delete
            // itself uses the ID.
            String strWorkProcessNo = dtDetail.DefaultView[grd_Detail.CurrentCell.RowIndex]["WORKPROCESSNO"].ToString();

            //confirm delete
            if (MessageBox.Show(strWorkProcessNo + "\n\r" + Common.TextChange("AreYouSure", "你确认吗?", "Are You Sure?"), btn_WorkProcessDelete.Text.Replace("&", ""), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            //删除
            strSystemMessage = "";
            blnExcuteSuccess = true;

            ReturnInfo rtn;
            if(Variables.gblnSoftClientFlag)
            {
                rtn = CommonWeb.DeleteWorkProcess(strWorkProcessID);
                strSystemMessage = rtn.RtnLastOperateInfo;
                blnExcuteSuccess = (blnExcuteSuccess && rtn.RtnExecuteSuccess);
            }
            else
            {
                IStock _IStock = Factory.DataAccess.CreateStock();
                rtn = _IStock.DeleteWorkProcess(strWorkProcessID);
                
                strSystemMessage = rtn.RtnLastOperateInfo;
                blnExcuteSuccess = (blnExcuteSuccess && rtn.RtnExecuteSuccess);
            }
            // A failure that comes with a message shows the message and keeps the current list. A
            // failure without a message, or a success, reloads the list, but only when the
            // soft-client flag is off.
            if (blnExcuteSuccess == false)
            {
                if (strSystemMessage.Length > 0)
                {
                    MessageBox.Show(strSystemMessage, btn_WorkProcessDelete.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    if (Variables.gblnSoftClientFlag == false) LoadData();
                }

            }
            else
            {
                if (Variables.gblnSoftClientFlag == false) LoadData();
            }

        }

        /// <summary>
        /// Exports the last query result, not the grid cells. The formatting done in CellFormatting
        /// (blank dates, flag texts) is therefore not applied, and the raw values are written.
        /// </summary>
        private void btn_ExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                String strFileName = CommonProject.GetExportToExcelFile(this.Text);
                // An empty file name means the user cancelled the file choice, so nothing is
                // exported.
                if (strFileName.Length == 0) return;

                //DataTable
                DataTable dtToExcel = dtDetail.Copy();
                dtToExcel.TableName = "WORKPROCESSMASTER";
                if (dtToExcel.Columns.Contains("WORKPROCESSID"))
                {
                    dtToExcel.Columns.Remove("WORKPROCESSID");
                }
                if (dtToExcel.Columns.Contains(cnsColumnCheck))
                {
                    dtToExcel.Columns.Remove(cnsColumnCheck);
                }
                // Each column that also exists in the grid is renamed to the grid's header text,
                // so the sheet headings match what the user sees. Query columns the grid does not
                // show keep their database names.
                for (int i16Loop = 0; i16Loop < dtToExcel.Columns.Count; i16Loop++)
                {
                    if (grd_Detail.Columns.Contains(dtToExcel.Columns[i16Loop].ColumnName))
                    {
                        dtToExcel.Columns[i16Loop].ColumnName = grd_Detail.Columns[dtToExcel.Columns[i16Loop].ColumnName].HeaderText;
                    }
                }

                //DataSet
                ICommon _ICommon = Factory.DataAccess.CreateCommon();
                ReturnInfo rtn = _ICommon.ExcelCreate(strFileName, dtToExcel);
                if (rtn.RtnExecuteSuccess == false)
                {
                    MessageBox.Show(rtn.RtnLastOperateInfo, btn_ExportExcel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    // The file is only opened in its folder when creation succeeded; on failure
                    // the returned message is shown instead.
                    Common.OpenFodlerFileBrowse(strFileName);
                }

            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, btn_ExportExcel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }   
        }
        /// <summary>
        /// Opens the browse dialog for the order in the current row, passing its ID, and reloads
        /// after the modal dialog closes (only when the soft-client flag is off).
        /// </summary>
        private void btn_WorkProcessHandle_Click(object sender, EventArgs e)
        {
            //无选择
            if (grd_Detail.RowCount == 0)
            {
                return;
            }

            //dtDetail等于0
            if (dtDetail.Rows.Count == 0)
            {
                return;
            }

            //工作单编码
            String strWorkProcessID = dtDetail.DefaultView[grd_Detail.CurrentCell.RowIndex]["WORKPROCESSID"].ToString();

            //工作单处理
            FrmWorkProcessBrowse frmBrowse = new FrmWorkProcessBrowse();
            frmBrowse.IOWorkProcessID = strWorkProcessID;
            frmBrowse.ShowDialog();

            if (Variables.gblnSoftClientFlag == false) LoadData();
        }

        #endregion 按钮（新增、查询、删除、导出Excel）

        /// <summary>
        /// Unlocks the order in the current row using Variables.gstrAdmin and an empty second
        /// argument. Unlike delete, it always goes through the data access factory, in both client
        /// modes.
        /// </summary>
        private void btn_WorkProcessunlock_Click(object sender, EventArgs e)
        {
            //无选择
            if (grd_Detail.RowCount == 0)
            {
                return;
            }

            //dtDetail等于0
            if (dtDetail.Rows.Count == 0)
            {
                return;
            }

            //工作单编码
            String strWorkProcessID = dtDetail.DefaultView[grd_Detail.CurrentCell.RowIndex]["WORKPROCESSID"].ToString();

            //解锁
            strSystemMessage = "";
            blnExcuteSuccess = true;

            ReturnInfo rtn; ;

            IStock _IStock = Factory.DataAccess.CreateStock();
            rtn = _IStock.UnlockWorkProcess(strWorkProcessID, "", Variables.gstrAdmin);
            strSystemMessage = rtn.RtnLastOperateInfo;
            blnExcuteSuccess = (blnExcuteSuccess && rtn.RtnExecuteSuccess);

            // The message and reload handling is the same as after a delete.
            if (blnExcuteSuccess == false)
            {
                if (strSystemMessage.Length > 0)
                {
                    MessageBox.Show(strSystemMessage, btn_WorkProcessunlock.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    if (Variables.gblnSoftClientFlag == false) LoadData();
                }

            }
            else
            {
                if (Variables.gblnSoftClientFlag == false) LoadData();
            }

        }

        /// <summary>
        /// A double click anywhere on the grid acts on the current cell's row through the open
        /// handler, including its empty-grid guards.
        /// </summary>
        private void grd_Detail_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_WorkProcessHandle_Click(null, null);
        }

        /// <summary>
        /// Passes the typed search text and the short-name box to the partner lookup helper.
        /// LoadData later reads that box's Tag as the partner ID. The input is cleared afterwards,
        /// whatever the helper finds.
        /// </summary>
        private void btn_PartnerSearch_Click(object sender, EventArgs e)
        {
            CommonProject.TextBoxPartnerInput(txt_PartnerInput.Text, txt_PartnerShortName);
            txt_PartnerInput.Text = "";
        }

        private void txt_PartnerInput_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the Enter-specific lookup helper rather than the button's one, and then
            // clears the input the same way.
            if (e.KeyCode == Keys.Enter)
            {
                CommonProject.TextBoxPartnerInputEnter(txt_PartnerInput.Text, txt_PartnerShortName);
                txt_PartnerInput.Text = "";
            }
        }

        /// <summary>
        /// Colours each data cell yellow when its order has a lock employee name and white
        /// otherwise, reading the lock from dtDetail by row index.
        /// </summary>
        private void grd_Detail_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (this.DesignMode) return;

            // Header cells have a row or column index of -1 and are skipped, so the view is only
            // indexed for real rows.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                Boolean blnLock = false;
                // The lock column holds the joined employee name. A missing lock gives NULL, which
                // ToString turns into an empty string, and the row paints white.
                if (dtDetail.DefaultView[e.RowIndex]["WORKPROCESSLOCKBY"].ToString().Length > 0)
                {
                    blnLock = true;
                }

                if (blnLock == true)
                {
                    grd_Detail.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    grd_Detail.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = System.Drawing.Color.White;
                }

            }
        }
    }
}
