/*
 * Shows a voting form in which the signed-in user scores candidates for a project that is open
 * today and, once, saves those scores as tickets. Picking a project in the combo box calls
 * LoadVoteData. That method decides whether voting is allowed, fills the candidate grid from
 * dtDetail, and fills the result grid with the user's own totals. btn_Vote_Click checks the scores
 * in dtDetail, saves one ticket per candidate and then calls LoadVoteData again, so both grids and
 * the button reflect the saved vote.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using DORLAVEX.Business;
using DORLAVEX.IBusiness;
using DORLAVEX.Model;
using DORLAVEX.DAL;
using DORLAVEX;

namespace DORLAVEX.BusinessForm
{
    public class FrmProjectTicket : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ComboBox cmb_ProjectNo;
        private System.Windows.Forms.Label lbl_ProjectNo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.Button btn_Vote;
        public System.Windows.Forms.Label lbl_FormName;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView grd_detail;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridView grd_result;
        private System.Windows.Forms.Splitter splitter1;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Candidate rows with an editable SCORE column. LoadVoteData replaces this table and
        /// btn_Vote_Click reads it, so the scores saved are the ones bound to grd_detail.
        /// </summary>
        private DataTable dtDetail = new DataTable();

        public FrmProjectTicket()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cmb_ProjectNo = new System.Windows.Forms.ComboBox();
            this.lbl_ProjectNo = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_FormName = new System.Windows.Forms.Label();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.btn_Vote = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grd_detail = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.grd_result = new System.Windows.Forms.DataGridView();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_detail)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_result)).BeginInit();
            this.SuspendLayout();
            // 
            // cmb_ProjectNo
            // 
            this.cmb_ProjectNo.FormattingEnabled = true;
            this.cmb_ProjectNo.Location = new System.Drawing.Point(131, 51);
            this.cmb_ProjectNo.Name = "cmb_ProjectNo";
            this.cmb_ProjectNo.Size = new System.Drawing.Size(427, 27);
            this.cmb_ProjectNo.TabIndex = 0;
            this.cmb_ProjectNo.SelectedIndexChanged += new System.EventHandler(this.cmb_ProjectNo_SelectedIndexChanged);
            // 
            // lbl_ProjectNo
            // 
            this.lbl_ProjectNo.AutoSize = true;
            this.lbl_ProjectNo.Location = new System.Drawing.Point(17, 54);
            this.lbl_ProjectNo.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ProjectNo.Name = "lbl_ProjectNo";
            this.lbl_ProjectNo.Size = new System.Drawing.Size(89, 19);
            this.lbl_ProjectNo.TabIndex = 5;
            this.lbl_ProjectNo.Tag = "n";
            this.lbl_ProjectNo.Text = "项目名称";
            this.lbl_ProjectNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbl_FormName);
            this.panel1.Controls.Add(this.lbl_ProjectNo);
            this.panel1.Controls.Add(this.cmb_ProjectNo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(733, 93);
            this.panel1.TabIndex = 6;
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_FormName.Font = new System.Drawing.Font("宋体", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FormName.ForeColor = System.Drawing.Color.Red;
            this.lbl_FormName.Location = new System.Drawing.Point(0, 0);
            this.lbl_FormName.Name = "lbl_FormName";
            this.lbl_FormName.Size = new System.Drawing.Size(733, 38);
            this.lbl_FormName.TabIndex = 8;
            this.lbl_FormName.Tag = "F";
            this.lbl_FormName.Text = "Form Name";
            this.lbl_FormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(594, 154);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(117, 62);
            this.btn_Exit.TabIndex = 7;
            this.btn_Exit.Text = "退出";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_Vote
            // 
            this.btn_Vote.Location = new System.Drawing.Point(594, 39);
            this.btn_Vote.Name = "btn_Vote";
            this.btn_Vote.Size = new System.Drawing.Size(117, 62);
            this.btn_Vote.TabIndex = 6;
            this.btn_Vote.Text = "投票";
            this.btn_Vote.UseVisualStyleBackColor = true;
            this.btn_Vote.Click += new System.EventHandler(this.btn_Vote_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.grd_detail);
            this.panel2.Controls.Add(this.btn_Exit);
            this.panel2.Controls.Add(this.btn_Vote);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 93);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(733, 227);
            this.panel2.TabIndex = 7;
            // 
            // grd_detail
            // 
            this.grd_detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_detail.Dock = System.Windows.Forms.DockStyle.Left;
            this.grd_detail.Location = new System.Drawing.Point(0, 0);
            this.grd_detail.Name = "grd_detail";
            this.grd_detail.RowTemplate.Height = 23;
            this.grd_detail.Size = new System.Drawing.Size(558, 227);
            this.grd_detail.TabIndex = 8;
            this.grd_detail.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grd_detail_DataError);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.grd_result);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 324);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(733, 159);
            this.panel3.TabIndex = 8;
            // 
            // grd_result
            // 
            this.grd_result.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_result.Dock = System.Windows.Forms.DockStyle.Left;
            this.grd_result.Location = new System.Drawing.Point(0, 0);
            this.grd_result.Name = "grd_result";
            this.grd_result.RowTemplate.Height = 23;
            this.grd_result.Size = new System.Drawing.Size(558, 159);
            this.grd_result.TabIndex = 0;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 320);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(733, 4);
            this.splitter1.TabIndex = 10;
            this.splitter1.TabStop = false;
            // 
            // FrmProjectTicket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(733, 483);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "FrmProjectTicket";
            this.Text = "投票";
            this.Load += new System.EventHandler(this.FrmProjectTicket_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_detail)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_result)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// lbl_FormName copies Text only after Common.FormControlSetText has run, so the header
        /// shows whatever title that call left in Text. LoadCombobox comes last, after the controls
        /// are set up.
        /// </summary>
        private void FrmProjectTicket_Load(object sender, System.EventArgs e)
        {
            this.Location = new Point(0, 0);
            Common.FormControlSetText(this);
            Common.FormControlSize(this);
            lbl_FormName.Text = this.Text;           
            LoadCombobox();
        }

        /// <summary>
        /// Lists only projects whose start and end dates include today and whose CLOSEFLAG is 0,
        /// newest start date first. Each row holds PROJECTID and PROJECTNO for
        /// Common.FormComboBoxFill.
        /// </summary>
        private void LoadCombobox()
        {
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
            strSQL.Append(" Select ");
            strSQL.Append("PROJECTMASTER.PROJECTID,");
            strSQL.Append("PROJECTMASTER.PROJECTNO");
            strSQL.Append(" From PROJECTMASTER");
            strSQL.Append(" Where PROJECTMASTER.STARTDATE<=" + DBHelper.FormatDate(DateTime.Now.Date));
            strSQL.Append(" And PROJECTMASTER.ENDDATE>=" + DBHelper.FormatDate(DateTime.Now.Date));
            strSQL.Append(" And PROJECTMASTER.CLOSEFLAG= 0 ");
            strSQL.Append(" Order By PROJECTMASTER.STARTDATE desc");
            DataTable dtPN = CommonProject.GetTableByConnectString(strSQL.ToString());
            Common.FormComboBoxFill(cmb_ProjectNo, dtPN);
        }

        /// <summary>
        /// Rebuilds both grids for the selected project. The order matters: btn_Vote.Enabled is
        /// decided first, because the SCORE column's read-only flag is taken from it further down.
        /// </summary>
        private void LoadVoteData()
        {

            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
            string strProjectId = Common.FormComboBoxGetValue(cmb_ProjectNo);
            IProjectMaster pm = Factory.DataAccess.CreateProjectMaster();
            ProjectMaster myPM = pm.View(strProjectId);
            IProjectEmployeeGroupDetail oProjectEmployeeGroupDetail = Factory.DataAccess.CreateProjectEmployeeGroupDetail();
            // The user's entry in the project's VoteID group; its ChooseFlag decides whether this
            // user may vote at all.
            ProjectEmployeeGroupDetail myProjectEmployeeGroupDetail = oProjectEmployeeGroupDetail.View(myPM.VoteID, Variables.gstrUserID);

            IProjectTicket oProjectTicket = Factory.DataAccess.CreateProjectTicket();          
            IList<ProjectTicket> arlProjectTicket = oProjectTicket.GetListByWhere("*", "PROJECTID=" + DBHelper.FormatString(strProjectId) + " And EMPLOYEEID=" + DBHelper.FormatString(Variables.gstrUserID), "");
            // A user with no tickets for this project may vote only if ChooseFlag is set. Any
            // existing ticket means the vote was already cast, so the button stays off.
            if (arlProjectTicket.Count==0)
            {
                btn_Vote.Enabled=myProjectEmployeeGroupDetail.ChooseFlag;
            }
            else
            {
                btn_Vote.Enabled=false;
            }
            
            strSQL.Append(" Select ");
            strSQL.Append("EMPLOYEEMASTER.EMPLOYEEID,");
            strSQL.Append("EMPLOYEEMASTER.EMPLOYEENO,");
            strSQL.Append("EMPLOYEEMASTER.EMPLOYEENAME");
            strSQL.Append(" From EMPLOYEEMASTER");
            strSQL.Append(" Left Join PROJECTEMPLOYEEGROUPDETAIL");
            strSQL.Append(" On PROJECTEMPLOYEEGROUPDETAIL.EMPLOYEEID= EMPLOYEEMASTER.EMPLOYEEID");
            // Candidates are the employees in the project's CandidateID group whose CHOOSEFLAG is
            // non-zero, sorted by name.
            strSQL.Append(" Where PROJECTEMPLOYEEGROUPDETAIL.PROJECTEMPLOYEEGROUPID=" + DBHelper.FormatString(myPM.CandidateID));
            strSQL.Append(" And PROJECTEMPLOYEEGROUPDETAIL.CHOOSEFLAG<> 0 ");
            strSQL.Append(" Order By EMPLOYEEMASTER.EMPLOYEENAME");
            dtDetail = CommonProject.GetTableByConnectString(strSQL.ToString());            
            // SCORE is not a database column; it is added here so each candidate row has a cell
            // for the user's input.
            dtDetail.Columns.Add(new DataColumn("SCORE",typeof(int)));           
            Common.SetDataTableNullValue(dtDetail);
            Common.DataTable_ChangeColumn_CanWrite(dtDetail);
            Common.DataTable_AddColumn_RowStatus(dtDetail, false);
            Common.SetDataTableDefaultValue(dtDetail, false);

            // DataGridView
            Common.DataGridView_Init(grd_detail, DataGridViewSelectionMode.CellSelect, false, false);          
            grd_detail.AllowUserToAddRows = false;
            grd_detail.AllowUserToDeleteRows = false;
            grd_detail.DataSource = dtDetail;
            // Clears any columns the grid built from the DataSource, so only the four columns
            // added below are shown.
            grd_detail.Columns.Clear();
            grd_detail.Columns.Add(Common.DataGridView_TextBoxColumn("EMPLOYEENO", dtDetail.Columns["EMPLOYEENO"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 120, true, Color.White, true));
            grd_detail.Columns.Add(Common.DataGridView_TextBoxColumn("EMPLOYEEID", dtDetail.Columns["EMPLOYEENO"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", false, 120, true, Color.White, true));
            grd_detail.Columns.Add(Common.DataGridView_TextBoxColumn("EMPLOYEENAME", dtDetail.Columns["EMPLOYEENO"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 180, true, Color.White, true));            
            // SCORE may hold at most 3 characters, so 100 fits, and it is read-only whenever
            // voting is off. After a vote, LoadVoteData runs again with the button disabled, which
            // locks the scores.
            grd_detail.Columns.Add(Common.DataGridView_TextBoxColumn("SCORE", 3, DataGridViewContentAlignment.MiddleRight, Variables.gstrQuantityFormat, true, 120, !btn_Vote.Enabled, Color.White, true));
            Common.DataGridView_ChangeHeaderText(grd_detail, false);
            grd_detail.Focus();
            
            //Vote List
            DataTable dtResult = new DataTable();
            dtResult.Columns.Add(new DataColumn("CANDIDATEID", typeof(string)));
            dtResult.Columns.Add(new DataColumn("EMPLOYEENO", typeof(string)));
            dtResult.Columns.Add(new DataColumn("EMPLOYEENAME", typeof(string)));
            dtResult.Columns.Add(new DataColumn("TTL_SCORE", typeof(string)));
                        
            // Totals are loaded only after the user has voted. They cover only this user's tickets
            // for the project, summed per candidate and listed from the lowest total to the
            // highest.
            if (arlProjectTicket.Count>0)
            {
                btn_Vote.Enabled=false;
                strSQL.Remove(0, strSQL.Length);
                strSQL.Append(" Select ");
                strSQL.Append("PROJECTTICKET.CANDIDATEID,");
                strSQL.Append("EMPLOYEEMASTER.EMPLOYEENO,");
                strSQL.Append("EMPLOYEEMASTER.EMPLOYEENAME,");
                strSQL.Append(" Sum(PROJECTTICKET.SCORE) as TTL_Score");
                strSQL.Append(" From PROJECTTICKET");
                strSQL.Append(" Left Join EMPLOYEEMASTER");
                strSQL.Append(" On PROJECTTICKET.CANDIDATEID= EMPLOYEEMASTER.EMPLOYEEID");
                strSQL.Append(" Where PROJECTTICKET.PROJECTID= " + DBHelper.FormatString(strProjectId));
                strSQL.Append(" And PROJECTTICKET.EMPLOYEEID= " + DBHelper.FormatString(Variables.gstrUserID));                
                strSQL.Append(" Group By ");
                strSQL.Append("PROJECTTICKET.CANDIDATEID,");
                strSQL.Append("EMPLOYEEMASTER.EMPLOYEENO,");
                strSQL.Append("EMPLOYEEMASTER.EMPLOYEENAME");                
                strSQL.Append(" Order By  Sum(PROJECTTICKET.SCORE)  ");
                dtResult = CommonProject.GetTableByConnectString(strSQL.ToString());
            }
            Common.SetDataTableNullValue(dtResult);
            Common.DataTable_ChangeColumn_CanWrite(dtResult);
            Common.DataTable_AddColumn_RowStatus(dtResult, false);
            Common.SetDataTableDefaultValue(dtResult, false);

            // DataGridView
            Common.DataGridView_Init(grd_result, DataGridViewSelectionMode.FullRowSelect, false, true);           
            grd_result.AllowUserToAddRows = false;
            grd_result.AllowUserToDeleteRows = false;
            grd_result.DataSource = dtResult;
            grd_result.Columns.Clear();
            grd_result.Columns.Add(Common.DataGridView_TextBoxColumn("EMPLOYEENO", dtResult.Columns["EMPLOYEENO"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 120, true, Color.White, true));
            grd_result.Columns.Add(Common.DataGridView_TextBoxColumn("CANDIDATEID", dtResult.Columns["CANDIDATEID"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", false, 120, true, Color.White, true));
            grd_result.Columns.Add(Common.DataGridView_TextBoxColumn("EMPLOYEENAME", dtResult.Columns["EMPLOYEENO"].MaxLength, DataGridViewContentAlignment.MiddleLeft, "", true, 180, true, Color.White, true));            
            grd_result.Columns.Add(Common.DataGridView_TextBoxColumn("TTL_SCORE", 1, DataGridViewContentAlignment.MiddleRight, Variables.gstrQuantityFormat, true, 120, true, Color.White, true));
            Common.DataGridView_ChangeHeaderText(grd_result, false);


        }

        /// <summary>
        /// Checks that a project is chosen and that every score is valid, then asks for
        /// confirmation. Tickets are saved only if none exist yet for this user and project, and
        /// every path that gets that far ends by reloading.
        /// </summary>
        private void btn_Vote_Click(object sender, System.EventArgs e)
        {
            string strProjectId = Common.FormComboBoxGetValue(cmb_ProjectNo);
            if (strProjectId.Length == 0)
            {
                // An empty project value shows the project label text as the warning and puts
                // focus back on the combo box.
                MessageBox.Show(lbl_ProjectNo.Text, "Check", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmb_ProjectNo.Focus();
                return;
            }       
            // Rows are checked in the DefaultView order the grid shows. The first bad row stops
            // the whole vote, and its number counts from 1.
            for (int i = 0; i < dtDetail.DefaultView.Count; i++)
            {
                // A blank score is written as 0, so it fails the next check. For example, an empty
                // second row gives the message "Row:2" and asks for 1-100.
                if(dtDetail.DefaultView[i]["SCORE"]==System.DBNull.Value)
                    dtDetail.DefaultView[i]["SCORE"] =0;
               // Scores must be whole numbers from 1 to 100 inclusive: 0 and 101 are rejected, 1
               // and 100 pass.
               if(Convert.ToInt32(dtDetail.DefaultView[i]["SCORE"])<=0 || Convert.ToInt32(dtDetail.DefaultView[i]["SCORE"])>100)
                        {
                            MessageBox.Show("Row:" + (i + 1).ToString() + "\n\r" + Common.TextChange("ChooseInputScore", "请输入候选人分数") + "1-100", "Check", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
            }  
            
            // Confirmation comes only after every row has passed validation, so answering No
            // leaves the entered scores untouched.
            if (MessageBox.Show(Common.TextChange("AreYouTrue", "您确认吗?"), "Check", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            string strCandidateId = "";
            ReturnInfo oReturnInfo = new ReturnInfo();
            IProjectTicket oProjectTicket= Factory.DataAccess.CreateProjectTicket();
            // Checks again for existing tickets right before saving, so a vote already stored for
            // this user and project is never written a second time. In that case the method only
            // reloads.
            IList<ProjectTicket> arlProjectTicket = oProjectTicket.GetListByWhere("*", "PROJECTID=" + DBHelper.FormatString(strProjectId) + " And EMPLOYEEID=" + DBHelper.FormatString(Variables.gstrUserID), "");
            if (arlProjectTicket.Count==0)
            {              
                IList<ProjectTicket> lstProjectTicket = new List<ProjectTicket>();
                for (int i = 0; i < dtDetail.DefaultView.Count; i++)
                {
                    strCandidateId = dtDetail.DefaultView[i]["EMPLOYEEID"].ToString();
                    // Each ticket object comes from View with the project, candidate and voter
                    // keys; every field below is then overwritten from the current row and the
                    // user.
                    ProjectTicket myProjectTicket = oProjectTicket.View(strProjectId, strCandidateId, Variables.gstrUserID);
                    myProjectTicket.CandidateID = strCandidateId;
                    myProjectTicket.EmployeeID = Variables.gstrUserID;
                    myProjectTicket.ProjectID = strProjectId;
                    myProjectTicket.Score =Convert.ToInt32(dtDetail.DefaultView[i]["SCORE"]);
                    myProjectTicket.ScoreReason = "";
                    myProjectTicket.UpdatedBy = Variables.gstrUserID;
                    myProjectTicket.UpdatedDate = DateTime.Now;
                    // One ticket per row of dtDetail, all saved below in one transaction.
                    lstProjectTicket.Add(myProjectTicket);
                }
                // All tickets are saved or none is: after a failed save no partial vote blocks the
                // user, the error is shown and the scores stay in the grid for another try.
                oReturnInfo = oProjectTicket.SaveList(lstProjectTicket);
                // A failed save shows the message from ReturnInfo and returns before the reload,
                // so the entered scores remain in the grid.
                if (!oReturnInfo.RtnExecuteSuccess)
                {
                    MessageBox.Show(oReturnInfo.RtnLastOperateInfo, btn_Vote.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // After a successful save the ticket count is no longer zero, so the reload disables
            // voting, locks SCORE and fills the totals grid.
            LoadVoteData();

        }

        private void btn_Exit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Every change of project rebuilds both grids and the Vote button's state for the newly
        /// selected project.
        /// </summary>
        private void cmb_ProjectNo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            LoadVoteData();
        }

        /// <summary>
        /// Shows the message from a cell that cannot be converted, such as letters typed into the
        /// integer SCORE column, in place of the grid's default error dialog.
        /// </summary>
        private void grd_detail_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(e.Exception.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
