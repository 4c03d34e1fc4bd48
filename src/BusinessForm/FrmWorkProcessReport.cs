/*
 * Builds a work-order report window. On load it sets both date pickers to cover today and fills
 * the workflow, department and employee combo boxes. Each search then builds one SQL text from the
 * same filter controls and binds the result to the grid, in one of three layouts chosen by a mode
 * radio button: one row per work-order detail, one row per work order with its steps spread across
 * paired columns, or totals per department and employee. Every layout replaces the shared dtDetail
 * table, and the Excel export writes a copy of whichever table the last search left there.
 * Changing filters does not refresh the grid until Search is clicked again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;        

namespace DORLAVEX.BusinessForm
{
    public partial class FrmWorkProcessReport : Form
    {
        /// <summary>
        /// Holds the table bound by the most recent search, and the export reads it. Before any
        /// search it is the empty table created here, with no columns and no rows.
        /// </summary>
        DataTable dtDetail = new DataTable();
        /// <summary>
        /// Column titles handed to the grid. Each layout clears it first, and only the landscape
        /// layout adds entries, one per visible column. The other two layouts therefore pass an
        /// empty list.
        /// </summary>
        List<string> lstTitle = new List<string>();

        public FrmWorkProcessReport()
        {
            InitializeComponent();
        }
        #region//FrmWorkProcessReport_Load
        /// <summary>
        /// Places the window at the top-left corner and applies the shared text and size setup. It
        /// then copies the window caption into the heading label and prepares the date range before
        /// the combo boxes are filled.
        /// </summary>
        private void FrmWorkProcessReport_Load(object sender, EventArgs e)
        {
            this.Location = new System.Drawing.Point(0, 0);
            Common.FormControlSetText(this);
            Common.FormControlSize(this);

            lbl_FormName.Text = this.Text;

            // Checked is set to true before the check box is hidden. The query builders append the
            // start-date condition only while Checked is true.
            dat_ProcessDateTimeFm.Format = DateTimePickerFormat.Custom;
            dat_ProcessDateTimeFm.CustomFormat = Variables.gstrDateTimeFormat;
            dat_ProcessDateTimeFm.Checked = true;
            dat_ProcessDateTimeFm.ShowCheckBox = false;
            // The range opens at midnight of the current day.
            dat_ProcessDateTimeFm.Value = System.DateTime.Now.Date;

            dat_ProcessDateTimeTo.Format = DateTimePickerFormat.Custom;
            dat_ProcessDateTimeTo.CustomFormat = Variables.gstrDateTimeFormat;
            dat_ProcessDateTimeTo.Checked = true;
            dat_ProcessDateTimeTo.ShowCheckBox = false;
            // Today plus 23 h 59 min 59 s gives the last whole second of the day. With the default
            // values the range 00:00:00 to 23:59:59 covers exactly one calendar day, since both
            // bounds are compared with >= and <=.
            dat_ProcessDateTimeTo.Value = System.DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);

            // Runs after the pickers are ready. The employee and department defaults it may set
            // are what the first search filters on.
            UserDefine_LoadComboBox();
        }
        #endregion

        #region//UserDefine_LoadComboBox
        /// <summary>
        /// Fills the three filter combo boxes. The workflow and department lists are read through
        /// the data-access factory, sorted by name, and get a blank row so the user can leave that
        /// filter unset. The query builders add a condition only when the selected value is
        /// non-empty.
        /// </summary>
        public void UserDefine_LoadComboBox()
        {
            CommonProject.ComboBoxEmployeeMasterSales(cmb_EmployeeID, true, false);

            DORLAVEX.IBusiness.IWorkflowMaster objIWorkflow = DORLAVEX.Business.Factory.DataAccess.CreateWorkflowMaster();
            DataTable dtbTable = objIWorkflow.GetDataTableByWhere("WORKFLOWID,WORKFLOWNAME", "", "WORKFLOWNAME");
            Common.DataTableInsertBlankRow(dtbTable);
            // A copy of the table goes to the combo box, so the same variable can be reused for
            // the department list below without affecting the workflow list.
            Common.FormComboBoxFill(cmb_WorkflowID, dtbTable.Copy());

            DORLAVEX.IBusiness.IDepartmentMaster objIDepartmentMaster = DORLAVEX.Business.Factory.DataAccess.CreateDepartmentMaster();
            dtbTable = objIDepartmentMaster.GetDataTableByWhere("DEPARTMENTID,DEPARTMENTNAME", "", "DEPARTMENTNAME");
            Common.DataTableInsertBlankRow(dtbTable);
            Common.FormComboBoxFill(cmb_DepartmentID, dtbTable.Copy());

            // When the logged-in user is tied to an employee, the employee and department are
            // preselected and the department box is disabled. That user's searches therefore
            // always carry the department condition, while the employee box stays editable.
            if (Variables.gstrRelationEmployeeID.Length > 0)
            {
                Common.FormComboBoxSetValue(cmb_EmployeeID, Variables.gstrUserID);
                Common.FormComboBoxSetValue(cmb_DepartmentID, Variables.gstrDepartmentID);
                cmb_DepartmentID.Enabled = false; 
            }
        }
        #endregion

        #region//btn_ClearCondition_Click
        /// <summary>
        /// Resets the end date to the last second of today and sets all three combo boxes to an
        /// empty value. The start date keeps whatever value it has, and the mode and status radio
        /// buttons are left unchanged.
        /// </summary>
        private void btn_ClearCondition_Click(object sender, EventArgs e)
        {
            dat_ProcessDateTimeTo.Checked = true;
            dat_ProcessDateTimeTo.Value = System.DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);

            // The query builders skip a combo box whose selected value reads back empty. Once
            // these boxes do, the next search has no workflow, employee or department condition of
            // its own.
            Common.FormComboBoxSetValue(cmb_EmployeeID, "");
            Common.FormComboBoxSetValue(cmb_DepartmentID, "");
            Common.FormComboBoxSetValue(cmb_WorkflowID, "");
        }
        #endregion

        #region//btn_Search_Click
        private void btn_Search_Click(object sender, EventArgs e)
        {
            // The button is disabled while the synchronous load runs and enabled again after it
            // returns.
            btn_Search.Enabled = false;
            LoadData(true);
            btn_Search.Enabled = true;
        }
        #endregion     

        #region//ShowLandscape
        /// <summary>
        /// Builds the one-row-per-work-order layout. It queries every matching detail row ordered
        /// by work-order number and step, and finds the highest step number. It then creates a Step
        /// and a ProcessMinute column for each step from 1 up to that number. Finally it folds each
        /// detail row into its work order's row, under the column for its SORTINDEX.
        /// </summary>
        private void ShowLandscape()
        {
            lstTitle.Clear();
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
            strSQL.Remove(0, strSQL.Length);
            strSQL.Append(" Select ");
            strSQL.Append("WORKPROCESSMASTER.WORKPROCESSID" + " , ");
            strSQL.Append("WORKPROCESSMASTER.WORKPROCESSNO" + " , ");
            strSQL.Append("WORKFLOWMASTER.WORKFLOWNAME" + " , ");
            strSQL.Append("PARTNERMASTER.PARTNERSHORTNAME as PARTNERSHORTNAME" + " , ");
            strSQL.Append("WORKPROCESSMASTER.WORKMINUTE" + " , ");
            strSQL.Append("WORKPROCESSMASTER.STARTFLAG" + " , ");
            strSQL.Append("WORKPROCESSMASTER.STARTDATETIME" + " , ");
            strSQL.Append("WORKPROCESSMASTER.FINISHFLAG" + " , ");
            strSQL.Append("WORKPROCESSMASTER.FINISHDATETIME" + " , ");
            strSQL.Append("WORKPROCESSMASTER.EFFECTIVEDATE" + " , ");
            strSQL.Append("WORKPROCESSDETAIL.SORTINDEX" + " , ");
            strSQL.Append("DEPARTMENTMASTER.DEPARTMENTNAME as DEPARTMENTID" + " , ");
            strSQL.Append("EMPLOYEEMASTER.EMPLOYEENAME as EMPLOYEEID" + " , ");
            strSQL.Append("WORKPROCESSDETAIL.WORKPROCESSCONTENT" + " , ");
            strSQL.Append("WORKPROCESSDETAIL.PROCESSMINUTE" + " , ");
            strSQL.Append("WORKPROCESSDETAIL.PROCESSTIMES" + " , ");
            strSQL.Append("WORKPROCESSDETAIL.PROCESSDATETIME" + " , ");
            strSQL.Append("WORKPROCESSDETAIL.PROCESSFLAG");
            strSQL.Append(" From WORKPROCESSMASTER");
            // Left joins keep master columns even where lookup rows are missing. However,
            // conditions on WORKPROCESSDETAIL columns reject rows whose detail columns are NULL,
            // so with any processing status other than All a work order without details does not
            // appear.
            strSQL.Append(" Left Join WORKPROCESSDETAIL");
            strSQL.Append(" On WORKPROCESSMASTER.WORKPROCESSID=WORKPROCESSDETAIL.WORKPROCESSID");
            strSQL.Append(" Left Join WORKFLOWMASTER");
            strSQL.Append(" On WORKFLOWMASTER.WORKFLOWID=WORKPROCESSMASTER.WORKFLOWID");
            strSQL.Append(" Left Join PARTNERMASTER");
            strSQL.Append(" On WORKPROCESSMASTER.PARTNERID=PARTNERMASTER.PARTNERID");
            strSQL.Append(" Left Join DEPARTMENTMASTER");
            strSQL.Append(" On DEPARTMENTMASTER.DEPARTMENTID=WORKPROCESSDETAIL.DEPARTMENTID");
            strSQL.Append(" Left Join EMPLOYEEMASTER");
            strSQL.Append(" On WORKPROCESSDETAIL.EMPLOYEEID=EMPLOYEEMASTER.EMPLOYEEID");
            // 1=1 lets every optional condition below start with And, whichever of them are
            // present.
            strSQL.Append(" Where  1=1 ");

            // Work-order status: rdo_WorkStatusUnFinish maps to FINISHFLAG 0, rdo_WorkStatusFinish
            // to any nonzero flag, and the All button adds no condition.
            if (rdo_WorkStatusUnFinish.Checked)
            {
                strSQL.Append(" And WORKPROCESSMASTER.FINISHFLAG= 0 ");
            }
            if (rdo_WorkStatusFinish.Checked)
            {
                strSQL.Append(" And WORKPROCESSMASTER.FINISHFLAG<> 0 ");
            }

            // Detail processing status: rdo_WorkProcessStatusOpen maps to PROCESSFLAG 0, the Wait
            // button to -1 and the Finish button to 1. The All button adds nothing.
            if (rdo_WorkProcessStatusOpen.Checked)
            {
                strSQL.Append(" And WORKPROCESSDETAIL.PROCESSFLAG= 0 ");
            }
            if (rdo_WorkProcessStatusWait.Checked)
            {
                strSQL.Append(" And WORKPROCESSDETAIL.PROCESSFLAG= -1 ");
            }
            if (rdo_WorkProcessStatusFinish.Checked)
            {
                strSQL.Append(" And WORKPROCESSDETAIL.PROCESSFLAG= 1 ");
            }

            if (Common.FormComboBoxGetValue(cmb_WorkflowID).Length > 0)
            {
                strSQL.Append(" And WORKPROCESSMASTER.WORKFLOWID= " + DORLAVEX.DAL.DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_WorkflowID)));
            }

            // With no employee chosen, CommonProject supplies the employee restriction for the
            // given column instead. The employee condition thus comes either from the combo box or
            // from that helper, not from both.
            if (Common.FormComboBoxGetValue(cmb_EmployeeID).Length > 0)
            {
                strSQL.Append(" And WORKPROCESSDETAIL.EMPLOYEEID= " + DORLAVEX.DAL.DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_EmployeeID)));
            }
            else
            {
                strSQL.Append(CommonProject.GetEmployeeRelationWhere(" And WORKPROCESSDETAIL.EMPLOYEEID"));
            }
            if (Common.FormComboBoxGetValue(cmb_DepartmentID).Length > 0)
            {
                strSQL.Append(" And WORKPROCESSDETAIL.DEPARTMENTID= " + DORLAVEX.DAL.DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_DepartmentID)));
            }
            // Both date bounds test the work order's STARTDATETIME, not the detail's
            // PROCESSDATETIME, and both are inclusive.
            if (dat_ProcessDateTimeFm.Checked)
            {                
                strSQL.Append(" And WORKPROCESSMASTER.STARTDATETIME >= " + DORLAVEX.DAL.DBHelper.FormatDate(dat_ProcessDateTimeFm.Value));
            }
            if (dat_ProcessDateTimeTo.Checked)
            {                
                strSQL.Append(" And WORKPROCESSMASTER.STARTDATETIME <= " + DORLAVEX.DAL.DBHelper.FormatDate(dat_ProcessDateTimeTo.Value));
            }

            strSQL.Append(" Order By ");
            strSQL.Append("WORKPROCESSMASTER.WORKPROCESSNO" + " , ");
            strSQL.Append("WORKPROCESSDETAIL.SORTINDEX");

            // All the report text below is composed in memory from this flat result, which holds
            // one row per detail line.
            DataTable dtbTable = CommonProject.GetTableByConnectString(strSQL.ToString());
            int intMaxStepNum = 0;
            DataRow dr;
            string strColName = "";
            string strColNameMinute = "";
            string strColsStatistic = "";
            // Captions returned by Common.TextChange, used as prefixes for each line inside the
            // composed cells.
            string strTitleStartDateTime = Common.TextChange("STARTDATETIME", "STARTDATETIME", "STARTDATETIME");
            string strTitleFinishDateTime = Common.TextChange("FINISHDATETIME", "FINISHDATETIME", "FINISHDATETIME");
            string strTitleEffectiveDate = Common.TextChange("EFFECTIVEDATE", "EFFECTIVEDATE", "EFFECTIVEDATE");
            string strTitleProDepartment = Common.TextChange("DEPARTMENTNAME", "DEPARTMENTNAME", "DEPARTMENTNAME");
            string strTitleProTimes = Common.TextChange("PROCESSTIMES", "PROCESSTIMES", "PROCESSTIMES");
            string strTitleProDateTime = Common.TextChange("PROCESSDATETIME", "PROCESSDATETIME", "PROCESSDATETIME");
            string strTitleProFlag = Common.TextChange("PROCESSFLAG", "PROCESSFLAG", "PROCESSFLAG");
            string strTitleProName = Common.TextChange("EMPLOYEENAME", "EMPLOYEENAME", "EMPLOYEENAME");
            string strTitleWOContent = Common.TextChange("WORKPROCESSCONTENT", "WORKPROCESSCONTENT", "WORKPROCESSCONTENT");
            #region//生成 Data
            // SORTINDEX must hold a value in every row, because Convert.ToInt32 throws on DBNull.
            // The largest value sets how many step column pairs exist. For example, with steps 1,
            // 2 and 4 present it is 4, so Step03 is also created and stays empty.
            for (int intIndex = 0; intIndex < dtbTable.Rows.Count; intIndex++)
            {
                if (System.Convert.ToInt32(dtbTable.Rows[intIndex]["SORTINDEX"]) > intMaxStepNum)
                {
                    intMaxStepNum = System.Convert.ToInt32(dtbTable.Rows[intIndex]["SORTINDEX"]);
                }
            }

            // A new table replaces the previous result rather than clearing it.
            dtDetail = new DataTable();
            dtDetail.Columns.Add(new DataColumn("WORKPROCESSID", typeof(System.String)));
            dtDetail.Columns.Add(new DataColumn("WORKPROCESSNO", typeof(System.String)));
            dtDetail.Columns.Add(new DataColumn("WORKFLOWNAME", typeof(System.String)));
            dtDetail.Columns.Add(new DataColumn("PARTNERSHORTNAME", typeof(System.String)));
            dtDetail.Columns.Add(new DataColumn("WORKMINUTE", typeof(System.Int32)));

            // This gives four titles for five columns. WORKPROCESSID gets no title because it is
            // named as the hidden column on the grid below.
            lstTitle.Add(Common.TextChange("WORKPROCESSNO", "WORKPROCESSNO", "WORKPROCESSNO"));
            lstTitle.Add(Common.TextChange("WORKFLOWNAME", "WORKFLOWNAME", "WORKFLOWNAME"));
            lstTitle.Add(Common.TextChange("PARTNERSHORTNAME", "PARTNERSHORTNAME", "PARTNERSHORTNAME"));
            lstTitle.Add(Common.TextChange("WORKMINUTE", "WORKMINUTE", "WORKMINUTE"));

            // Comma-separated names of the columns to subtotal. With three steps it ends as
            // WORKMINUTE,ProcessMinute01,ProcessMinute02,ProcessMinute03, with a trailing comma.
            strColsStatistic = "WORKMINUTE,";
            for (int intIndex = 1; intIndex <= intMaxStepNum; intIndex++)
            {
                // The "00" format pads to two digits, so step 7 becomes Step07 and
                // ProcessMinute07, while 12 stays Step12. The fill loop below builds names from
                // SORTINDEX with the same format, so both places must agree.
                strColName = "Step" + intIndex.ToString("00");
                strColNameMinute = "ProcessMinute" + intIndex.ToString("00");

                dtDetail.Columns.Add(new DataColumn(strColName, typeof(System.String)));
                dtDetail.Columns.Add(new DataColumn(strColNameMinute, typeof(System.Int32)));

                lstTitle.Add(Common.TextChange("Step", "步骤", "步骤") + intIndex.ToString("00"));
                lstTitle.Add(Common.TextChange("ProcessMinute", "分钟", "分钟") + intIndex.ToString("00"));
                strColsStatistic = strColsStatistic + strColNameMinute + ",";
            }

            // Detail rows are processed in query order. The first row seen for a work order
            // creates its summary row, and every row, including that first one, then writes its
            // own step cell.
            for (int intIndex = 0; intIndex < dtbTable.Rows.Count; intIndex++)
            {
                bool blnFind = false;
                for (int intIndexN = 0; intIndexN < dtDetail.Rows.Count; intIndexN++)
                {
                    // IDs are compared case-insensitively by upper-casing both sides. The scan
                    // covers all summary rows built so far, so the work grows with detail rows
                    // times work orders.
                    if (dtbTable.Rows[intIndex]["WORKPROCESSID"].ToString().ToUpper() == dtDetail.Rows[intIndexN]["WORKPROCESSID"].ToString().ToUpper())
                    {
                        blnFind = true;
                        break;
                    }
                }
                if (!blnFind)
                {
                    dr = dtDetail.NewRow();
                    dr["WORKPROCESSID"] = dtbTable.Rows[intIndex]["WORKPROCESSID"];
                    dr["WORKPROCESSNO"] = dtbTable.Rows[intIndex]["WORKPROCESSNO"];
                    dr["PARTNERSHORTNAME"] = dtbTable.Rows[intIndex]["PARTNERSHORTNAME"];
                    dr["WORKMINUTE"] = dtbTable.Rows[intIndex]["WORKMINUTE"];
                    dr["WORKFLOWNAME"] = dtbTable.Rows[intIndex]["WORKFLOWNAME"];
                    // The WORKFLOWNAME cell becomes a multi-line block: workflow name, start time,
                    // finish time, then effective date. The finish time is added only when
                    // FINISHFLAG is true, and the effective date only when it is later than
                    // gdatLowerDate. The finish line keeps its caption even when empty, while an
                    // unset effective date leaves only the separator before it.
                    dr["WORKFLOWNAME"] = dr["WORKFLOWNAME"] + "\n\r";
                    // Convert.ToDateTime throws on DBNull, so STARTDATETIME must be set here.
                    // FINISHDATETIME and EFFECTIVEDATE must also be set wherever their branch
                    // reads them.
                    dr["WORKFLOWNAME"] = dr["WORKFLOWNAME"] + strTitleStartDateTime + ":" + System.Convert.ToDateTime(dtbTable.Rows[intIndex]["STARTDATETIME"]).ToString(Variables.gstrDateTimeFormat);
                    dr["WORKFLOWNAME"] = dr["WORKFLOWNAME"] + "\n\r";
                    if (System.Convert.ToBoolean(dtbTable.Rows[intIndex]["FINISHFLAG"]))
                    {
                        dr["WORKFLOWNAME"] = dr["WORKFLOWNAME"] + strTitleFinishDateTime + ":" + System.Convert.ToDateTime(dtbTable.Rows[intIndex]["FINISHDATETIME"]).ToString(Variables.gstrDateTimeFormat);
                    }
                    else
                    {
                        dr["WORKFLOWNAME"] = dr["WORKFLOWNAME"] + strTitleFinishDateTime + ":";
                    }
                    dr["WORKFLOWNAME"] = dr["WORKFLOWNAME"] + "\n\r";
                    if (System.Convert.ToDateTime(dtbTable.Rows[intIndex]["EFFECTIVEDATE"]) > Variables.gdatLowerDate)
                    {
                        dr["WORKFLOWNAME"] = dr["WORKFLOWNAME"] + strTitleEffectiveDate + ":" + System.Convert.ToDateTime(dtbTable.Rows[intIndex]["EFFECTIVEDATE"]).ToString(Variables.gstrDateTimeFormat);
                    }
                    else
                    {
                        dr["WORKFLOWNAME"] = dr["WORKFLOWNAME"] + "";
                    }

                    // Every step pair starts as an empty string and 0. A work order lacking some
                    // step then shows a blank cell and adds nothing to that minute subtotal.
                    for (int intIndexI = 1; intIndexI <= intMaxStepNum; intIndexI++)
                    {
                        strColName = "Step" + intIndexI.ToString("00");
                        strColNameMinute = "ProcessMinute" + intIndexI.ToString("00");
                        dr[strColName] = "";
                        dr[strColNameMinute] = 0;
                    }
                    dtDetail.Rows.Add(dr);
                }
                // The step column is chosen by SORTINDEX. If two detail rows of one work order
                // share a SORTINDEX, the later one overwrites the earlier.
                strColName = "Step" + System.Convert.ToInt32(dtbTable.Rows[intIndex]["SORTINDEX"]).ToString("00");
                strColNameMinute = "ProcessMinute" + System.Convert.ToInt32(dtbTable.Rows[intIndex]["SORTINDEX"]).ToString("00");
                for (int intIndexN = 0; intIndexN < dtDetail.Rows.Count; intIndexN++)
                {
                    if (dtbTable.Rows[intIndex]["WORKPROCESSID"].ToString().ToUpper() == dtDetail.Rows[intIndexN]["WORKPROCESSID"].ToString().ToUpper())
                    {
                        // The query aliases department and employee names as DEPARTMENTID and
                        // EMPLOYEEID, so these reads return names. They are upper-cased here, as
                        // is the content text.
                        dtDetail.Rows[intIndexN][strColName] = strTitleProDepartment + ":" + dtbTable.Rows[intIndex]["DEPARTMENTID"].ToString().ToUpper();
                        dtDetail.Rows[intIndexN][strColName] = dtDetail.Rows[intIndexN][strColName] + "\n\r\n\r";
                        dtDetail.Rows[intIndexN][strColName] = dtDetail.Rows[intIndexN][strColName] + strTitleProName + ":" + dtbTable.Rows[intIndex]["EMPLOYEEID"].ToString().ToUpper();
                        dtDetail.Rows[intIndexN][strColName] = dtDetail.Rows[intIndexN][strColName] + "\n\r\n\r";
                        // The ##0 format prints at least one digit, e.g. 0 as "0" and 15 as "15".
                        dtDetail.Rows[intIndexN][strColName] = dtDetail.Rows[intIndexN][strColName] + strTitleProTimes + ":" + System.Convert.ToInt32(dtbTable.Rows[intIndex]["PROCESSTIMES"]).ToString("##0");
                        dtDetail.Rows[intIndexN][strColName] = dtDetail.Rows[intIndexN][strColName] + "\n\r\n\r";
                        // A processing time not later than gdatLowerDate counts as unset and
                        // leaves the caption with nothing after the colon.
                        if (System.Convert.ToDateTime(dtbTable.Rows[intIndex]["PROCESSDATETIME"]) > Variables.gdatLowerDate)
                        {
                            dtDetail.Rows[intIndexN][strColName] = dtDetail.Rows[intIndexN][strColName] + strTitleProDateTime + ":" + System.Convert.ToDateTime(dtbTable.Rows[intIndex]["PROCESSDATETIME"]).ToString(Variables.gstrDateTimeFormat);
                        }
                        else
                        {
                            dtDetail.Rows[intIndexN][strColName] = dtDetail.Rows[intIndexN][strColName] + strTitleProDateTime + ":";

                        }
                        dtDetail.Rows[intIndexN][strColName] = dtDetail.Rows[intIndexN][strColName] + "\n\r\n\r";
                        dtDetail.Rows[intIndexN][strColName] = dtDetail.Rows[intIndexN][strColName] + strTitleWOContent + ":" + dtbTable.Rows[intIndex]["WORKPROCESSCONTENT"].ToString().ToUpper();
                        dtDetail.Rows[intIndexN][strColName] = dtDetail.Rows[intIndexN][strColName] + "\n\r";
                        // The minute value is copied as read into the Int32 ProcessMinute column
                        // that the grid subtotals.
                        dtDetail.Rows[intIndexN][strColNameMinute] = dtbTable.Rows[intIndex]["PROCESSMINUTE"];
                        // Only the first matching row is updated. The creation step above makes
                        // sure each work order has exactly one.
                        break;
                    }
                }

            }
            #endregion

            // The grid is configured before DataSource is assigned and initDataDisplay is called.
            // WORKPROCESSID is named as hidden, and strColsStatistic lists the subtotal columns.
            grd_detailExt.fintHeight = 90;

            grd_detailExt.flstTitle = lstTitle;
            grd_detailExt.Visible = true;
            grd_detailExt.Dock = DockStyle.Fill;
            grd_detailExt.fblnColumnsSort = true;
            grd_detailExt.fstrColumnsHide = "WORKPROCESSID";
            grd_detailExt.fstrColumnsSubTotal = strColsStatistic;
            grd_detailExt.fstrColumnsColor = "";
            grd_detailExt.ReadyOnly = true;
            grd_detailExt.DataSource = dtDetail;
            grd_detailExt.initDataDisplay();
        }
        #endregion

        #region//ShowVertical
        /// <summary>
        /// Builds the one-row-per-detail layout. It uses the same joins and filters as the
        /// landscape layout and binds the query result as returned, ordered by work-order number
        /// and step.
        /// </summary>
        private void ShowVertical()
        {
            lstTitle.Clear();
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
            strSQL.Remove(0, strSQL.Length);
            strSQL.Append(" Select ");
            strSQL.Append("WORKPROCESSMASTER.WORKPROCESSNO" + " , ");
            strSQL.Append("WORKFLOWMASTER.WORKFLOWNAME" + " , ");
            strSQL.Append("PARTNERMASTER.PARTNERSHORTNAME as PARTNERSHORTNAME" + " , ");
            strSQL.Append("DEPARTMENTMASTER.DEPARTMENTNAME as DEPARTMENTNAME" + " , ");
            strSQL.Append("EMPLOYEEMASTER.EMPLOYEENAME as EMPLOYEENAME" + " , ");            
            strSQL.Append("WORKPROCESSDETAIL.SORTINDEX" + " , ");
            strSQL.Append("WORKPROCESSDETAIL.WORKPROCESSCONTENT"+ " , ");
            strSQL.Append("WORKPROCESSDETAIL.PROCESSDATETIME" + " , ");
            strSQL.Append("WORKPROCESSDETAIL.PROCESSTIMES" + " , ");
            strSQL.Append("WORKPROCESSDETAIL.PROCESSMINUTE" + " , ");
            strSQL.Append("WORKPROCESSDETAIL.FILENAMES");
            strSQL.Append(" From WORKPROCESSMASTER");
            strSQL.Append(" Left Join WORKPROCESSDETAIL");
            strSQL.Append(" On WORKPROCESSMASTER.WORKPROCESSID=WORKPROCESSDETAIL.WORKPROCESSID");
            strSQL.Append(" Left Join WORKFLOWMASTER");
            strSQL.Append(" On WORKFLOWMASTER.WORKFLOWID=WORKPROCESSMASTER.WORKFLOWID");
            strSQL.Append(" Left Join PARTNERMASTER");
            strSQL.Append(" On WORKPROCESSMASTER.PARTNERID=PARTNERMASTER.PARTNERID");
            strSQL.Append(" Left Join DEPARTMENTMASTER");
            strSQL.Append(" On DEPARTMENTMASTER.DEPARTMENTID=WORKPROCESSDETAIL.DEPARTMENTID");
            strSQL.Append(" Left Join EMPLOYEEMASTER");
            strSQL.Append(" On WORKPROCESSDETAIL.EMPLOYEEID=EMPLOYEEMASTER.EMPLOYEEID");
            strSQL.Append(" Where  1=1 ");

            if (rdo_WorkStatusUnFinish.Checked)
            {
                strSQL.Append(" And WORKPROCESSMASTER.FINISHFLAG= 0 ");
            }
            if (rdo_WorkStatusFinish.Checked)
            {
                strSQL.Append(" And WORKPROCESSMASTER.FINISHFLAG<> 0 ");
            }

            if (rdo_WorkProcessStatusOpen.Checked)
            {
                strSQL.Append(" And WORKPROCESSDETAIL.PROCESSFLAG= 0 ");
            }
            if (rdo_WorkProcessStatusWait.Checked)
            {
                strSQL.Append(" And WORKPROCESSDETAIL.PROCESSFLAG= -1 ");
            }
            if (rdo_WorkProcessStatusFinish.Checked)
            {
                strSQL.Append(" And WORKPROCESSDETAIL.PROCESSFLAG= 1 ");
            }

            if (Common.FormComboBoxGetValue(cmb_WorkflowID).Length > 0)
            {
                strSQL.Append(" And WORKPROCESSMASTER.WORKFLOWID= " + DORLAVEX.DAL.DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_WorkflowID)));
            }

            if (Common.FormComboBoxGetValue(cmb_EmployeeID).Length > 0)
            {
                strSQL.Append(" And WORKPROCESSDETAIL.EMPLOYEEID= " + DORLAVEX.DAL.DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_EmployeeID)));
            }
            else
            {
                strSQL.Append(CommonProject.GetEmployeeRelationWhere(" And WORKPROCESSDETAIL.EMPLOYEEID"));
            }
            if (Common.FormComboBoxGetValue(cmb_DepartmentID).Length > 0)
            {
                strSQL.Append(" And WORKPROCESSDETAIL.DEPARTMENTID= " + DORLAVEX.DAL.DBHelper.FormatString( Common.FormComboBoxGetValue(cmb_DepartmentID)));
            }
            if (dat_ProcessDateTimeFm.Checked)
            {
                strSQL.Append(" And WORKPROCESSMASTER.STARTDATETIME >= " + DORLAVEX.DAL.DBHelper.FormatDate(dat_ProcessDateTimeFm.Value));
            }
            if (dat_ProcessDateTimeTo.Checked)
            {
                strSQL.Append(" And WORKPROCESSMASTER.STARTDATETIME <= " + DORLAVEX.DAL.DBHelper.FormatDate(dat_ProcessDateTimeTo.Value));
            }

            strSQL.Append(" Order By ");
            strSQL.Append("WORKPROCESSMASTER.WORKPROCESSNO" + " , ");
            strSQL.Append("WORKPROCESSDETAIL.SORTINDEX");

            // The query result itself becomes dtDetail, so the grid and a later export see exactly
            // the selected columns.
            dtDetail = CommonProject.GetTableByConnectString(strSQL.ToString());

            grd_detailExt.fintHeight = 90;
            grd_detailExt.flstTitle = lstTitle;
            grd_detailExt.Visible = true;
            grd_detailExt.Dock = DockStyle.Fill;
            grd_detailExt.fblnColumnsSort = true;
            grd_detailExt.fstrColumnsHide = "WORKPROCESSID";
            // PROCESSMINUTE is the only subtotal column. The title list was cleared at the start
            // of this method, so the grid receives no titles.
            grd_detailExt.fstrColumnsSubTotal = "PROCESSMINUTE";
            grd_detailExt.fstrColumnsColor = "";
            grd_detailExt.ReadyOnly = true;
            grd_detailExt.DataSource = dtDetail;
            grd_detailExt.initDataDisplay();

        }
        #endregion

        #region//TotalByEmployee
        /// <summary>
        /// Builds the totals layout: one row per department and employee name. Each row carries the
        /// number of matching detail rows, their summed minutes, and minutes per row.
        /// </summary>
        private void TotalByEmployee()
        {
            lstTitle.Clear();
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
            strSQL.Remove(0, strSQL.Length);
            strSQL.Append(" Select ");
            strSQL.Append("DEPARTMENTMASTER.DEPARTMENTNAME as DEPARTMENTNAME" + " , ");
            strSQL.Append("EMPLOYEEMASTER.EMPLOYEENAME as EMPLOYEENAME" + " , ");

            // Count(*) counts joined detail rows per group, not distinct work orders. A work order
            // with three steps for the same employee therefore counts three times.
            strSQL.Append(" Count(*) "+ " as ProcessCount" + " , ");
            strSQL.Append(" Sum(WORKPROCESSDETAIL.PROCESSMINUTE) as PROCESSMINUTE" + " , ");
            // The per-row figure is the sum divided by the count. For example, rows of 30, 20 and
            // 10 minutes give ProcessCount 3, PROCESSMINUTE 60 and ProcessMinuteOfOrder 20.
            strSQL.Append(" Sum(WORKPROCESSDETAIL.PROCESSMINUTE) /Count(*) "+ " as ProcessMinuteOfOrder" );
            strSQL.Append(" From WORKPROCESSMASTER");
            strSQL.Append(" Left Join WORKPROCESSDETAIL");
            strSQL.Append(" On WORKPROCESSMASTER.WORKPROCESSID=WORKPROCESSDETAIL.WORKPROCESSID");
            strSQL.Append(" Left Join WORKFLOWMASTER");
            strSQL.Append(" On WORKFLOWMASTER.WORKFLOWID=WORKPROCESSMASTER.WORKFLOWID");
            strSQL.Append(" Left Join PARTNERMASTER");
            strSQL.Append(" On WORKPROCESSMASTER.PARTNERID=PARTNERMASTER.PARTNERID");
            strSQL.Append(" Left Join DEPARTMENTMASTER");
            strSQL.Append(" On DEPARTMENTMASTER.DEPARTMENTID=WORKPROCESSDETAIL.DEPARTMENTID");
            strSQL.Append(" Left Join EMPLOYEEMASTER");
            strSQL.Append(" On WORKPROCESSDETAIL.EMPLOYEEID=EMPLOYEEMASTER.EMPLOYEEID");
            strSQL.Append(" Where  1=1 ");

            if (rdo_WorkStatusUnFinish.Checked)
            {
                strSQL.Append(" And WORKPROCESSMASTER.FINISHFLAG= 0 ");
            }
            if (rdo_WorkStatusFinish.Checked)
            {
                strSQL.Append(" And WORKPROCESSMASTER.FINISHFLAG<> 0 ");
            }

            if (rdo_WorkProcessStatusOpen.Checked)
            {
                strSQL.Append(" And WORKPROCESSDETAIL.PROCESSFLAG= 0 ");
            }
            if (rdo_WorkProcessStatusWait.Checked)
            {
                strSQL.Append(" And WORKPROCESSDETAIL.PROCESSFLAG= -1 ");
            }
            if (rdo_WorkProcessStatusFinish.Checked)
            {
                strSQL.Append(" And WORKPROCESSDETAIL.PROCESSFLAG= 1 ");
            }

            if (Common.FormComboBoxGetValue(cmb_WorkflowID).Length > 0)
            {
                strSQL.Append(" And WORKPROCESSMASTER.WORKFLOWID= " + DORLAVEX.DAL.DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_WorkflowID)));
            }

            if (Common.FormComboBoxGetValue(cmb_EmployeeID).Length > 0)
            {
                strSQL.Append(" And WORKPROCESSDETAIL.EMPLOYEEID= " + DORLAVEX.DAL.DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_EmployeeID)));
            }
            else
            {
                strSQL.Append(CommonProject.GetEmployeeRelationWhere(" And WORKPROCESSDETAIL.EMPLOYEEID"));
            }
            if (Common.FormComboBoxGetValue(cmb_DepartmentID).Length > 0)
            {
                strSQL.Append(" And WORKPROCESSDETAIL.DEPARTMENTID= " + DORLAVEX.DAL.DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_DepartmentID)));
            }
            if (dat_ProcessDateTimeFm.Checked)
            {
                strSQL.Append(" And WORKPROCESSMASTER.STARTDATETIME >= " + DORLAVEX.DAL.DBHelper.FormatDate(dat_ProcessDateTimeFm.Value));
            }
            if (dat_ProcessDateTimeTo.Checked)
            {
                strSQL.Append(" And WORKPROCESSMASTER.STARTDATETIME <= " + DORLAVEX.DAL.DBHelper.FormatDate(dat_ProcessDateTimeTo.Value));
            }

            // Grouping and ordering use names, so departments or employees that share a name fall
            // into one row. Details with no matching department or employee group under NULL.
            strSQL.Append(" Group By ");
            strSQL.Append("DEPARTMENTMASTER.DEPARTMENTNAME" + " , ");
            strSQL.Append("EMPLOYEEMASTER.EMPLOYEENAME");            

            strSQL.Append(" Order By ");
            strSQL.Append("DEPARTMENTMASTER.DEPARTMENTNAME" + " , ");
            strSQL.Append("EMPLOYEEMASTER.EMPLOYEENAME");


            dtDetail = CommonProject.GetTableByConnectString(strSQL.ToString());

            // Rows here carry single values, and the height is set to 40 instead of the 90 used by
            // the two detail layouts. Nothing is hidden, and the count and minute columns are
            // subtotalled.
            grd_detailExt.fintHeight = 40;
            grd_detailExt.flstTitle = lstTitle;
            grd_detailExt.Visible = true;
            grd_detailExt.Dock = DockStyle.Fill;
            grd_detailExt.fblnColumnsSort = true;
            grd_detailExt.fstrColumnsHide = "";
            grd_detailExt.fstrColumnsSubTotal = "ProcessCount,PROCESSMINUTE";
            grd_detailExt.fstrColumnsColor = "";
            grd_detailExt.ReadyOnly = true;
            grd_detailExt.DataSource = dtDetail;
            grd_detailExt.initDataDisplay();
        }
        #endregion

        /// <summary>
        /// Runs the layout whose mode button is checked. The three buttons share pnl_Search, so
        /// only one is checked at a time and exactly one layout runs; rdo_ShowVertical is checked
        /// by default.
        /// </summary>
        public void LoadData(bool blnNoSort)
        {
            if (rdo_ShowVertical.Checked)
            {
                ShowVertical();
            }
            if (rdo_ShowLandscape.Checked)
            {
                ShowLandscape();
            }
            if (rdo_TotalByEmployee.Checked)
            {
                TotalByEmployee();
            }
        }      

        #region//grd_Detail_CellDoubleClick
        private void grd_Detail_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

        }
        #endregion

        #region//btn_Exit_Click
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region//btn_ExportExcel_Click
        /// <summary>
        /// Writes the last search result to an Excel file chosen through CommonProject, then opens
        /// its location. A failure reported by the export call, or any exception, is shown in a
        /// message box titled with the button text.
        /// </summary>
        private void btn_ExportExcel_Click(object sender, EventArgs e)
        {
            try
            { 
                string strFileName = CommonProject.GetExportToExcelFile(this.Text);
                // An empty name means no file was chosen, and nothing is exported.
                if (strFileName.Length == 0)
                {
                    return;
                }

                // A copy is exported, so removing a column and renaming the table leave the grid's
                // bound table untouched.
                DataTable dtbExport = dtDetail.Copy();                
                dtbExport.TableName = "ITEMROUTERMASTER";
                // Only the landscape table has WORKPROCESSID. The other layouts do not select it,
                // so the column is removed only when present.
                if (dtbExport.Columns.Contains("WORKPROCESSID"))
                {
                    dtbExport.Columns.Remove("WORKPROCESSID");
                }

                DORLAVEX.IBusiness.ICommon objCommon = DORLAVEX.Business.Factory.DataAccess.CreateCommon();
                DORLAVEX.Model.ReturnInfo objReturn = objCommon.ExcelCreate(strFileName, dtbExport);
                // ExcelCreate reports failure through its return object rather than an exception.
                // That is why both this branch and the catch show an error.
                if (!objReturn.RtnExecuteSuccess)
                {
                    MessageBox.Show(objReturn.RtnLastOperateInfo, this.btn_ExportExcel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    Common.OpenFodlerFileBrowse(strFileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.btn_ExportExcel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
