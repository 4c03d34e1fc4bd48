/*
 * Shows vote results for a project in a grid and exports the shown rows to Excel. Loading the form
 * fills the project list, and each project selection reloads the candidate and voter lists from
 * the group IDs stored on that project's record. Search runs one of three SQL queries picked by
 * the radio buttons: ticket detail, a weighted score summary per candidate, or the voters with no
 * ticket. The result is kept in dtDetail, which the grid shows and the export copies. Users
 * without the "RightC02All" permission keep only the default summary view, with the voter and
 * candidate filters disabled.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DORLAVEX.DAL;
using DORLAVEX.IBusiness;
using DORLAVEX.Model;

namespace DORLAVEX.BusinessForm
{
    public class FrmProjectTicketReport : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null; // Required designer variable.

        private Panel panel1;
        public Label lbl_FormName;
        private Button btn_Search;
        private Button btn_ClearCondition;
        private Button btn_Exit;
        private Panel pnl_Bottom;
        private Button btn_ExportExcel;
        private Panel pnl_Search;
        private Label lbl_ProjectNo;
        private ComboBox cmb_ProjectNo;
        private DisplayDataGridView grd_detailExt;
        internal RadioButton rdo_ShowSummary;
        internal RadioButton rdo_ShowDetail;
        internal RadioButton rdo_ShowNoTicket;
        private Label lbl_VoteID;
        private ComboBox cmb_VoteID;
        private ComboBox cmb_CandidateID;
        private Label lbl_CandidateID;
        /// <summary>
        /// Holds the result of the last report query and is replaced on each search. It starts
        /// empty, so an export before any search passes a table with no rows.
        /// </summary>
        private DataTable dtDetail = new DataTable();

        public FrmProjectTicketReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Moves the form to the top-left corner and runs the shared text and size helpers before
        /// copying the title into the header label. It then loads the combo boxes before applying
        /// the permission check.
        /// </summary>
        private void FrmProjectTicketReport_Load(object sender, EventArgs e)
        {
            this.Location = new Point(0, 0);
            Common.FormControlSetText(this);
            Common.FormControlSize(this);
            lbl_FormName.Text = this.Text;
            UserDefine_LoadComboBox();
            // Without the permission, the detail and no-ticket views and both person filters are
            // locked. Summary, which the designer checks by default, is the only report left.
            if (!Common.GetPermission(this.Name, "RightC02All"))
            {
                cmb_CandidateID.Enabled = false;
                cmb_VoteID.Enabled = false;
                rdo_ShowNoTicket.Enabled = false;
                rdo_ShowDetail.Enabled = false;
            }
        }

        /// <summary>
        /// In either permission case this lists every project, newest STARTDATE first. It then
        /// loads the dependent candidate and voter lists for whatever project is now selected.
        /// </summary>
        public void UserDefine_LoadComboBox()
        {
            DataTable dtb = null;

            StringBuilder strSQL = new StringBuilder();
            if (!Common.GetPermission(this.Name, "RightC02All"))
            {
                strSQL.Append(" Select ");
                strSQL.Append("PROJECTMASTER.PROJECTID,");
                strSQL.Append("PROJECTMASTER.PROJECTNO");
                strSQL.Append(" From PROJECTMASTER");
                strSQL.Append(" Order By PROJECTMASTER.STARTDATE desc ");
                dtb = CommonNet.GetTableByConnectRemote(strSQL.ToString());
            }
            else
            {
                strSQL.Append(" Select ");
                strSQL.Append("PROJECTMASTER.PROJECTID,");
                strSQL.Append("PROJECTMASTER.PROJECTNO");
                strSQL.Append(" From PROJECTMASTER");
                strSQL.Append(" Order By PROJECTMASTER.STARTDATE desc ");
                dtb = CommonNet.GetTableByConnectRemote(strSQL.ToString());
            }
            Common.FormComboBoxFill(cmb_ProjectNo, dtb);
            UserDefine_LoadComboBox2();
        }


        /// <summary>
        /// Reads the selected project's record through the data-access factory. Its CandidateID and
        /// VoteID are group IDs in PROJECTEMPLOYEEGROUPDETAIL. Each list holds the employees of
        /// that group whose CHOOSEFLAG is non-zero, ordered by name.
        /// </summary>
        private void UserDefine_LoadComboBox2()
        {
            string pPROJECTID = Common.FormComboBoxGetValue(cmb_ProjectNo);
            IProjectMaster pProjectMaster = DORLAVEX.Business.Factory.DataAccess.CreateProjectMaster();
            ProjectMaster pModel = pProjectMaster.View(pPROJECTID);

            StringBuilder sb = new StringBuilder();
            sb.Append(" Select ");
            sb.Append("EMPLOYEEMASTER.EMPLOYEEID,");
            sb.Append("EMPLOYEEMASTER.EMPLOYEENO,");
            sb.Append("EMPLOYEEMASTER.EMPLOYEENAME");
            sb.Append(" From EMPLOYEEMASTER");
            sb.Append(" Left Join PROJECTEMPLOYEEGROUPDETAIL");
            sb.Append(" On PROJECTEMPLOYEEGROUPDETAIL.EMPLOYEEID= EMPLOYEEMASTER.EMPLOYEEID");
            // The WHERE test on the joined table drops employees with no group row, so this left
            // join returns only group members.
            sb.Append(" Where PROJECTEMPLOYEEGROUPDETAIL.PROJECTEMPLOYEEGROUPID=" + DBHelper.FormatString(pModel.CandidateID));
            sb.Append(" And PROJECTEMPLOYEEGROUPDETAIL.CHOOSEFLAG<> 0 ");
            sb.Append(" Order By EMPLOYEEMASTER.EMPLOYEENAME");
            DataTable pCandidateTable = CommonNet.GetTableByConnectRemote(sb.ToString());
            // Each list gets the extra row from DataTableInsertBlankRow before filling. The search
            // methods treat an empty selected value as no filter.
            Common.DataTableInsertBlankRow(pCandidateTable);
            Common.FormComboBoxFill(cmb_CandidateID, pCandidateTable);

            // Empties the builder so it can be reused for the voter query.
            sb.Remove(0, sb.Length);
            sb.Append(" Select ");
            sb.Append("EMPLOYEEMASTER.EMPLOYEEID,");
            sb.Append("EMPLOYEEMASTER.EMPLOYEENO,");
            sb.Append("EMPLOYEEMASTER.EMPLOYEENAME");
            sb.Append(" From EMPLOYEEMASTER");
            sb.Append(" Left Join PROJECTEMPLOYEEGROUPDETAIL");
            sb.Append(" On PROJECTEMPLOYEEGROUPDETAIL.EMPLOYEEID= EMPLOYEEMASTER.EMPLOYEEID");
            sb.Append(" Where PROJECTEMPLOYEEGROUPDETAIL.PROJECTEMPLOYEEGROUPID=" + DBHelper.FormatString(pModel.VoteID));
            sb.Append(" And PROJECTEMPLOYEEGROUPDETAIL.CHOOSEFLAG<> 0 ");
            sb.Append(" Order By EMPLOYEEMASTER.EMPLOYEENAME");
            DataTable pVoterTable = CommonNet.GetTableByConnectRemote(sb.ToString());
            Common.DataTableInsertBlankRow(pVoterTable);
            Common.FormComboBoxFill(cmb_VoteID, pVoterTable);
        }

        /// <summary>
        /// Sets all three filters to an empty value. Every search method skips a filter whose value
        /// is empty, so the next search covers all projects and people.
        /// </summary>
        private void btn_ClearCondition_Click(object sender, EventArgs e)
        {
            Common.FormComboBoxSetValue(cmb_CandidateID, "");
            Common.FormComboBoxSetValue(cmb_VoteID, "");
            Common.FormComboBoxSetValue(cmb_ProjectNo, "");
        }

        /// <summary>
        /// The button stays disabled while the selected report query runs and the grid is rebuilt.
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            btn_Search.Enabled = false;
            LoadData(true);
            btn_Search.Enabled = true;
        }

        /// <summary>
        /// Lists one row per ticket: project number, candidate name, voter name and score. Rows are
        /// sorted by candidate name, then score, and the grid subtotals SCORE.
        /// </summary>
        private void ShowDetail()
        {
            StringBuilder strSQL = new StringBuilder();

            strSQL.Remove(0, strSQL.Length);
            strSQL.Append(" Select ");
            strSQL.Append("PROJECTMASTER.PROJECTNO,");
            strSQL.Append("Candidate.EMPLOYEENAME as CandidateNo,");
            strSQL.Append("Employee.EMPLOYEENAME as EmployeeName,");
            strSQL.Append("PROJECTTICKET.SCORE");
            strSQL.Append(" From PROJECTTICKET");
            // EMPLOYEEMASTER is joined twice under two aliases. Candidate resolves
            // PROJECTTICKET.CANDIDATEID and Employee resolves the voter in
            // PROJECTTICKET.EMPLOYEEID.
            strSQL.Append(" Left Join EMPLOYEEMASTER Candidate");
            strSQL.Append(" On PROJECTTICKET.CANDIDATEID= Candidate.EMPLOYEEID");
            strSQL.Append(" Left Join EMPLOYEEMASTER Employee");
            strSQL.Append(" On PROJECTTICKET.EMPLOYEEID= Employee.EMPLOYEEID");
            strSQL.Append(" Left Join PROJECTMASTER");
            strSQL.Append(" On PROJECTTICKET.PROJECTID= PROJECTMASTER.PROJECTID");
            // The fixed 1=1 lets each optional filter below start with "And", whichever of them
            // are present.
            strSQL.Append(" Where  1=1 ");
            if (Common.FormComboBoxGetValue(cmb_ProjectNo).Length > 0) { strSQL.Append(" And PROJECTTICKET.PROJECTID= " + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_ProjectNo))); }
            // The voter list supplies an employee ID, which is matched against the voter column of
            // the ticket, not the candidate.
            if (Common.FormComboBoxGetValue(cmb_VoteID).Length > 0) { strSQL.Append(" And PROJECTTICKET.EMPLOYEEID= " + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_VoteID))); }
            if (Common.FormComboBoxGetValue(cmb_CandidateID).Length > 0) { strSQL.Append(" And PROJECTTICKET.CANDIDATEID= " + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_CandidateID))); }
            strSQL.Append(" Order By ");
            strSQL.Append("Candidate.EMPLOYEENAME,");
            strSQL.Append("PROJECTTICKET.SCORE");

            // The new table replaces dtDetail before the grid is rebound, so a later export writes
            // exactly what this view shows.
            dtDetail = CommonProject.GetTableByConnectString(strSQL.ToString());
            grd_detailExt.fintHeight = 40;
            grd_detailExt.Visible = true;
            grd_detailExt.Dock = System.Windows.Forms.DockStyle.Fill;
            grd_detailExt.fblnColumnsSort = true;
            grd_detailExt.fstrColumnsHide = "";
            grd_detailExt.fstrColumnsSubTotal = "SCORE";
            grd_detailExt.fstrColumnsColor = "";
            grd_detailExt.ReadyOnly = true;
            grd_detailExt.DataSource = dtDetail;
            grd_detailExt.initDataDisplay();
        }

        /// <summary>
        /// Computes each candidate's weighted score. The inner query groups tickets by project,
        /// candidate and the voter's Distribution. The outer query averages each group, scales the
        /// average by Distribution/100 and sums per candidate. Example: ticket scores 80 and 90
        /// from voters with Distribution 60 give 85*60/100 = 51. A score of 70 from a voter with
        /// Distribution 40 gives 28, so the total is 79. Whether the divisions truncate depends on
        /// the column types.
        /// </summary>
        private void ShowSummary()
        {
            StringBuilder strSQL = new StringBuilder();

            strSQL.Remove(0, strSQL.Length);
            strSQL.Append(" Select ");
            strSQL.Append("PROJECTNO,");
            strSQL.Append("EMPLOYEENAME,");
            strSQL.Append(" Sum(TTL_Score / TTL_Count * Distribution /100)   as TTL_Score ");
            strSQL.Append(" From ( ");

            strSQL.Append(" Select ");
            strSQL.Append("PROJECTMASTER.PROJECTNO,");
            strSQL.Append("EMPLOYEEMASTER.EMPLOYEENAME,");
            strSQL.Append(" Count(*) as TTL_Count , ");
            strSQL.Append("PROJECTEMPLOYEEGROUPDETAIL.DISTRIBUTION,");
            strSQL.Append(" Sum(PROJECTTICKET.SCORE) as TTL_Score");
            strSQL.Append(" From PROJECTTICKET");
            strSQL.Append(" Left Join EMPLOYEEMASTER");
            strSQL.Append(" On PROJECTTICKET.CANDIDATEID= EMPLOYEEMASTER.EMPLOYEEID");
            strSQL.Append(" Left Join PROJECTMASTER");
            strSQL.Append(" On PROJECTTICKET.PROJECTID= PROJECTMASTER.PROJECTID");
            strSQL.Append(" Left Join PROJECTEMPLOYEEGROUPDETAIL");
            // Distribution comes from the voter's own row in the project's VOTEID group. A voter
            // with no such row gets a NULL product, which Sum ignores.
            strSQL.Append(" On PROJECTEMPLOYEEGROUPDETAIL.PROJECTEMPLOYEEGROUPID= PROJECTMASTER.VOTEID");
            strSQL.Append(" And PROJECTEMPLOYEEGROUPDETAIL.EMPLOYEEID= PROJECTTICKET.EMPLOYEEID");
            strSQL.Append(" And PROJECTEMPLOYEEGROUPDETAIL.CHOOSEFLAG<> 0 ");
            strSQL.Append(" Where  1=1 ");
            if (Common.FormComboBoxGetValue(cmb_ProjectNo).Length > 0) { strSQL.Append(" And PROJECTTICKET.PROJECTID= " + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_ProjectNo))); }
            if (Common.FormComboBoxGetValue(cmb_VoteID).Length > 0) { strSQL.Append(" And PROJECTTICKET.EMPLOYEEID= " + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_VoteID))); }
            if (Common.FormComboBoxGetValue(cmb_CandidateID).Length > 0) { strSQL.Append(" And PROJECTTICKET.CANDIDATEID= " + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_CandidateID))); }
            strSQL.Append(" Group By ");
            strSQL.Append("PROJECTMASTER.PROJECTNO,");
            strSQL.Append("EMPLOYEEMASTER.EMPLOYEENAME,");
            strSQL.Append("PROJECTEMPLOYEEGROUPDETAIL.DISTRIBUTION");

            // A derived table in FROM needs an alias for the outer query to select from it.
            strSQL.Append(" ) ABC ");

            strSQL.Append(" Group By ");
            strSQL.Append("PROJECTNO,");
            strSQL.Append("EMPLOYEENAME");
            strSQL.Append(" Order By ");
            // Sorts by the same weighted sum without the /100 scale. This gives the same order as
            // TTL_Score when the division does not truncate.
            strSQL.Append("  Sum(TTL_Score / TTL_Count * Distribution) DESC ");

            dtDetail = CommonProject.GetTableByConnectString(strSQL.ToString());
            grd_detailExt.fintHeight = 40;
            grd_detailExt.Visible = true;
            grd_detailExt.Dock = System.Windows.Forms.DockStyle.Fill;
            grd_detailExt.fblnColumnsSort = true;
            grd_detailExt.fstrColumnsHide = "";
            grd_detailExt.fstrColumnsSubTotal = "TTL_Score";
            grd_detailExt.fstrColumnsColor = "";
            grd_detailExt.ReadyOnly = true;
            grd_detailExt.DataSource = dtDetail;
            grd_detailExt.initDataDisplay();
        }

        /// <summary>
        /// Lists members of the project's voter group, with CHOOSEFLAG non-zero, who have no
        /// PROJECTTICKET row for the selected project. The candidate and voter filters are not used
        /// here.
        /// </summary>
        private void ShowNoTicket()
        {
            string pPROJECTID = Common.FormComboBoxGetValue(cmb_ProjectNo);
            IProjectMaster pProjectMaster = DORLAVEX.Business.Factory.DataAccess.CreateProjectMaster();
            ProjectMaster pModel = pProjectMaster.View(pPROJECTID);

            StringBuilder strSQL = new StringBuilder();

            strSQL.Append(" Select ");
            strSQL.Append("EMPLOYEEMASTER.EMPLOYEENO,");
            strSQL.Append("EMPLOYEEMASTER.EMPLOYEENAME");
            strSQL.Append(" From EMPLOYEEMASTER");
            strSQL.Append(" Left Join PROJECTEMPLOYEEGROUPDETAIL");
            strSQL.Append(" On PROJECTEMPLOYEEGROUPDETAIL.EMPLOYEEID= EMPLOYEEMASTER.EMPLOYEEID");
            strSQL.Append(" Where PROJECTEMPLOYEEGROUPDETAIL.PROJECTEMPLOYEEGROUPID=" + DBHelper.FormatString(pModel.VoteID));
            strSQL.Append(" And PROJECTEMPLOYEEGROUPDETAIL.CHOOSEFLAG<> 0 ");
            // With no project selected, the exclusion is skipped, so every member of the looked-up
            // voter group appears.
            if (Common.FormComboBoxGetValue(cmb_ProjectNo).Length > 0)
            {
                strSQL.Append(" And EMPLOYEEMASTER.EMPLOYEEID Not In ");
                strSQL.Append("(");
                strSQL.Append(" Select EMPLOYEEID From PROJECTTICKET");
                strSQL.Append(" Where PROJECTID= " + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_ProjectNo)));
                strSQL.Append(")");
            }

            strSQL.Append(" Order By EMPLOYEEMASTER.EMPLOYEENAME");
            dtDetail = CommonProject.GetTableByConnectString(strSQL.ToString());
            grd_detailExt.fintHeight = 40;
            grd_detailExt.Visible = true;
            grd_detailExt.Dock = System.Windows.Forms.DockStyle.Fill;
            grd_detailExt.fblnColumnsSort = true;
            grd_detailExt.fstrColumnsHide = "";
            // This result has no score column, so nothing is subtotalled.
            grd_detailExt.fstrColumnsSubTotal = "";
            grd_detailExt.fstrColumnsColor = "";
            grd_detailExt.ReadyOnly = true;
            grd_detailExt.DataSource = dtDetail;
            grd_detailExt.initDataDisplay();
        }

        /// <summary>
        /// The radio buttons share one container, so only one is checked and exactly one query
        /// runs.
        /// </summary>
        public void LoadData(bool blnNoSort)
        {
            if (rdo_ShowSummary.Checked)
            {
                ShowSummary();
            }
            if (rdo_ShowDetail.Checked)
            {
                ShowDetail();
            }
            if (rdo_ShowNoTicket.Checked)
            {
                ShowNoTicket();
            }
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Asks for a target file; an empty path means the user cancelled. Failures reported
        /// through ReturnInfo and thrown exceptions are both shown in an error box. The file is
        /// opened for browsing only after a successful write.
        /// </summary>
        private void btn_ExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                string strFile = CommonProject.GetExportToExcelFile(this.Text);
                if (strFile.Length == 0) return;

                // Works on a copy so that removing columns for the export does not change the
                // table bound to the grid.
                DataTable pDataTable = dtDetail.Copy();
                pDataTable.TableName = "ITEMROUTERMASTER";

                // Remove Column.
                if (pDataTable.Columns.Contains("WORKPROCESSID"))
                {
                    pDataTable.Columns.Remove("WORKPROCESSID");
                }

                ICommon pCommon = DORLAVEX.Business.Factory.DataAccess.CreateCommon();
                ReturnInfo ret = pCommon.ExcelCreate(strFile, pDataTable);
                if (!ret.RtnExecuteSuccess)
                {
                    MessageBox.Show(ret.RtnLastOperateInfo, btn_ExportExcel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Common.OpenFodlerFileBrowse(strFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, btn_ExportExcel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reloads the candidate and voter lists so their choices belong to the newly selected
        /// project's groups.
        /// </summary>
        private void cmb_ProjectNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            UserDefine_LoadComboBox2();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer's component container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a title panel and a search panel docked to the top, the button panel
        /// docked to the bottom, and the grid filling the rest. The grid is added to Controls
        /// first, which puts it at the front of the docking order so it takes only the space the
        /// docked panels leave.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProjectTicketReport));
            panel1 = new System.Windows.Forms.Panel();
            lbl_FormName = new System.Windows.Forms.Label();
            btn_ClearCondition = new System.Windows.Forms.Button();
            btn_Search = new System.Windows.Forms.Button();
            btn_Exit = new System.Windows.Forms.Button();
            pnl_Bottom = new System.Windows.Forms.Panel();
            btn_ExportExcel = new System.Windows.Forms.Button();
            pnl_Search = new System.Windows.Forms.Panel();
            this.rdo_ShowNoTicket = new System.Windows.Forms.RadioButton();
            this.rdo_ShowSummary = new System.Windows.Forms.RadioButton();
            this.rdo_ShowDetail = new System.Windows.Forms.RadioButton();
            lbl_ProjectNo = new System.Windows.Forms.Label();
            cmb_ProjectNo = new System.Windows.Forms.ComboBox();
            grd_detailExt = new DisplayDataGridView();
            this.lbl_VoteID = new System.Windows.Forms.Label();
            this.cmb_VoteID = new System.Windows.Forms.ComboBox();
            this.cmb_CandidateID = new System.Windows.Forms.ComboBox();
            this.lbl_CandidateID = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            pnl_Bottom.SuspendLayout();
            pnl_Search.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(lbl_FormName);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(906, 41);
            panel1.TabIndex = 2;
            // 
            // lbl_FormName
            // 
            lbl_FormName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lbl_FormName.Dock = System.Windows.Forms.DockStyle.Top;
            lbl_FormName.Font = new System.Drawing.Font("SimSun", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_FormName.ForeColor = System.Drawing.Color.Red;
            lbl_FormName.Location = new System.Drawing.Point(0, 0);
            lbl_FormName.Name = "lbl_FormName";
            lbl_FormName.Size = new System.Drawing.Size(906, 38);
            lbl_FormName.TabIndex = 0;
            lbl_FormName.Tag = "F";
            lbl_FormName.Text = "投票结果统计";
            lbl_FormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_ClearCondition
            // 
            btn_ClearCondition.Location = new System.Drawing.Point(634, 6);
            btn_ClearCondition.Name = "btn_ClearCondition";
            btn_ClearCondition.Size = new System.Drawing.Size(119, 41);
            btn_ClearCondition.TabIndex = 29;
            btn_ClearCondition.Text = "清除条件";
            btn_ClearCondition.UseVisualStyleBackColor = true;
            btn_ClearCondition.Click += new System.EventHandler(btn_ClearCondition_Click);
            // 
            // btn_Search
            // 
            btn_Search.Location = new System.Drawing.Point(634, 51);
            btn_Search.Name = "btn_Search";
            btn_Search.Size = new System.Drawing.Size(119, 41);
            btn_Search.TabIndex = 30;
            btn_Search.Text = "查询";
            btn_Search.UseVisualStyleBackColor = true;
            btn_Search.Click += new System.EventHandler(btn_Search_Click);
            // 
            // btn_Exit
            // 
            btn_Exit.Location = new System.Drawing.Point(766, 6);
            btn_Exit.Name = "btn_Exit";
            btn_Exit.Size = new System.Drawing.Size(119, 41);
            btn_Exit.TabIndex = 4;
            btn_Exit.Text = "退出";
            btn_Exit.UseVisualStyleBackColor = true;
            btn_Exit.Click += new System.EventHandler(btn_Exit_Click);
            // 
            // pnl_Bottom
            // 
            pnl_Bottom.Controls.Add(btn_ExportExcel);
            pnl_Bottom.Controls.Add(btn_Exit);
            pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnl_Bottom.Location = new System.Drawing.Point(0, 592);
            pnl_Bottom.Name = "pnl_Bottom";
            pnl_Bottom.Size = new System.Drawing.Size(906, 52);
            pnl_Bottom.TabIndex = 1;
            // 
            // btn_ExportExcel
            // 
            btn_ExportExcel.Location = new System.Drawing.Point(634, 7);
            btn_ExportExcel.Name = "btn_ExportExcel";
            btn_ExportExcel.Size = new System.Drawing.Size(97, 41);
            btn_ExportExcel.TabIndex = 13;
            btn_ExportExcel.Text = "导出Excel";
            btn_ExportExcel.UseVisualStyleBackColor = true;
            btn_ExportExcel.Click += new System.EventHandler(btn_ExportExcel_Click);
            // 
            // pnl_Search
            // 
            pnl_Search.Controls.Add(this.lbl_VoteID);
            pnl_Search.Controls.Add(this.cmb_VoteID);
            pnl_Search.Controls.Add(this.cmb_CandidateID);
            pnl_Search.Controls.Add(this.lbl_CandidateID);
            pnl_Search.Controls.Add(this.rdo_ShowNoTicket);
            pnl_Search.Controls.Add(this.rdo_ShowSummary);
            pnl_Search.Controls.Add(this.rdo_ShowDetail);
            pnl_Search.Controls.Add(lbl_ProjectNo);
            pnl_Search.Controls.Add(cmb_ProjectNo);
            pnl_Search.Controls.Add(btn_ClearCondition);
            pnl_Search.Controls.Add(btn_Search);
            pnl_Search.Dock = System.Windows.Forms.DockStyle.Top;
            pnl_Search.Location = new System.Drawing.Point(0, 41);
            pnl_Search.Name = "pnl_Search";
            pnl_Search.Size = new System.Drawing.Size(906, 110);
            pnl_Search.TabIndex = 38;
            // 
            // rdo_ShowNoTicket
            // 
            this.rdo_ShowNoTicket.AutoSize = true;
            this.rdo_ShowNoTicket.Location = new System.Drawing.Point(454, 69);
            this.rdo_ShowNoTicket.Name = "rdo_ShowNoTicket";
            this.rdo_ShowNoTicket.Size = new System.Drawing.Size(59, 16);
            this.rdo_ShowNoTicket.TabIndex = 68;
            this.rdo_ShowNoTicket.Text = "未投票";
            this.rdo_ShowNoTicket.UseVisualStyleBackColor = true;
            // 
            // rdo_ShowSummary
            // 
            this.rdo_ShowSummary.AutoSize = true;
            this.rdo_ShowSummary.Checked = true;
            this.rdo_ShowSummary.Location = new System.Drawing.Point(454, 21);
            this.rdo_ShowSummary.Name = "rdo_ShowSummary";
            this.rdo_ShowSummary.Size = new System.Drawing.Size(47, 16);
            this.rdo_ShowSummary.TabIndex = 66;
            this.rdo_ShowSummary.TabStop = true;
            this.rdo_ShowSummary.Text = "汇总";
            this.rdo_ShowSummary.UseVisualStyleBackColor = true;
            // 
            // rdo_ShowDetail
            // 
            this.rdo_ShowDetail.AutoSize = true;
            this.rdo_ShowDetail.Location = new System.Drawing.Point(454, 45);
            this.rdo_ShowDetail.Name = "rdo_ShowDetail";
            this.rdo_ShowDetail.Size = new System.Drawing.Size(47, 16);
            this.rdo_ShowDetail.TabIndex = 67;
            this.rdo_ShowDetail.Text = "明细";
            this.rdo_ShowDetail.UseVisualStyleBackColor = true;
            // 
            // lbl_ProjectNo
            // 
            lbl_ProjectNo.AutoSize = true;
            lbl_ProjectNo.Location = new System.Drawing.Point(17, 24);
            lbl_ProjectNo.Name = "lbl_ProjectNo";
            lbl_ProjectNo.Size = new System.Drawing.Size(53, 12);
            lbl_ProjectNo.TabIndex = 61;
            lbl_ProjectNo.Text = "投票项目";
            // 
            // cmb_ProjectNo
            // 
            cmb_ProjectNo.FormattingEnabled = true;
            cmb_ProjectNo.Location = new System.Drawing.Point(110, 17);
            cmb_ProjectNo.Name = "cmb_ProjectNo";
            cmb_ProjectNo.Size = new System.Drawing.Size(259, 20);
            cmb_ProjectNo.TabIndex = 60;
            cmb_ProjectNo.SelectedIndexChanged += new System.EventHandler(this.cmb_ProjectNo_SelectedIndexChanged);
            //
            // grd_detailExt
            //
            grd_detailExt.BackColor = System.Drawing.Color.FromArgb(162, 194, 210);
            grd_detailExt.Dock = System.Windows.Forms.DockStyle.Fill;
            grd_detailExt.Location = new System.Drawing.Point(0, 151);
            grd_detailExt.Name = "grd_detailExt";
            grd_detailExt.ReadyOnly = false;
            grd_detailExt.Size = new System.Drawing.Size(906, 441);
            grd_detailExt.TabIndex = 39;
            // 
            // lbl_VoteID
            // 
            this.lbl_VoteID.AutoSize = true;
            this.lbl_VoteID.Location = new System.Drawing.Point(17, 74);
            this.lbl_VoteID.Name = "lbl_VoteID";
            this.lbl_VoteID.Size = new System.Drawing.Size(53, 12);
            this.lbl_VoteID.TabIndex = 72;
            this.lbl_VoteID.Text = "投票人组";
            // 
            // cmb_VoteID
            // 
            this.cmb_VoteID.FormattingEnabled = true;
            this.cmb_VoteID.Location = new System.Drawing.Point(110, 71);
            this.cmb_VoteID.Name = "cmb_VoteID";
            this.cmb_VoteID.Size = new System.Drawing.Size(259, 20);
            this.cmb_VoteID.TabIndex = 70;
            this.cmb_VoteID.Tag = "n";
            // 
            // cmb_CandidateID
            // 
            this.cmb_CandidateID.FormattingEnabled = true;
            this.cmb_CandidateID.Location = new System.Drawing.Point(110, 44);
            this.cmb_CandidateID.Name = "cmb_CandidateID";
            this.cmb_CandidateID.Size = new System.Drawing.Size(259, 20);
            this.cmb_CandidateID.TabIndex = 69;
            this.cmb_CandidateID.Tag = "n";
            // 
            // lbl_CandidateID
            // 
            this.lbl_CandidateID.AutoSize = true;
            this.lbl_CandidateID.Location = new System.Drawing.Point(17, 49);
            this.lbl_CandidateID.Name = "lbl_CandidateID";
            this.lbl_CandidateID.Size = new System.Drawing.Size(53, 12);
            this.lbl_CandidateID.TabIndex = 71;
            this.lbl_CandidateID.Text = "候选人组";
            // 
            // FrmProjectTicketReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(906, 644);
            this.Controls.Add(grd_detailExt);
            this.Controls.Add(pnl_Search);
            this.Controls.Add(pnl_Bottom);
            this.Controls.Add(panel1);
            this.Name = "FrmProjectTicketReport";
            this.Text = "投票结果统计";
            this.Load += new System.EventHandler(this.FrmProjectTicketReport_Load);
            panel1.ResumeLayout(false);
            pnl_Bottom.ResumeLayout(false);
            pnl_Search.ResumeLayout(false);
            pnl_Search.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
