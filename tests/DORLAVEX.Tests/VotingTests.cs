/*
 * Xunit tests that drive the voting forms as a user would, then read the saved rows back through
 * the business layer. Group, Project and Ticket seed employee groups, projects and tickets
 * directly through DataAccess, and Work.Ok asserts each save. Every test first calls Work.Ready so
 * the shared employees exist: W9-E1 张三, W9-E2 李四 and W9-E3 王五, whose employee numbers are W9-101,
 * W9-102 and W9-103. Form tests run inside a Desk logged in as some employee. Its Boxes list
 * gathers every message box in order, so its count shows how many warnings or confirmations a
 * click raised.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DORLAVEX.Business.Factory;
using DORLAVEX.BusinessForm;
using Xunit;

namespace DORLAVEX.Tests
{
    public class VotingTests
    {
        /// <summary>An employee group with its chosen members and their weights, through the business layer.</summary>
        static string Group(string strName, params (string employee, decimal distribution)[] members)
        {
            // The group is looked up with its name as the key and then saved, so the same string
            // serves as both the group's ID and its name, and the method returns it as the ID.
            var group = DataAccess.CreateProjectEmployeeGroupMaster().View(strName);
            (group.ProjectEmployeeGroupID, group.ProjectEmployeeGroupName) = (strName, strName);
            Work.Ok(DataAccess.CreateProjectEmployeeGroupMaster().Save(group));
            foreach (var (strEmployee, decDistribution) in members)
            {
                // A member is keyed by group and employee, and ChooseFlag true marks it as chosen.
                // Distribution is the member's weight, which the results test uses as the voter's
                // percentage.
                var member = DataAccess.CreateProjectEmployeeGroupDetail().View(strName, strEmployee);
                (member.ProjectEmployeeGroupID, member.EmployeeID, member.Distribution, member.ChooseFlag) = (strName, strEmployee, decDistribution, true);
                Work.Ok(DataAccess.CreateProjectEmployeeGroupDetail().Save(member));
            }
            return strName;
        }

        /// <summary>A voting project open this week: 张三 and 李四 stand; 张三 votes with weight 60, 李四 and 王五 with 50.</summary>
        static string Project(string strNo, bool blnClosed = false)
        {
            var project = DataAccess.CreateProjectMaster().View(strNo);
            (project.ProjectID, project.ProjectNo, project.StartDate, project.EndDate, project.CloseFlag) = (strNo, strNo, DateTime.Today, DateTime.Today.AddDays(7), blnClosed);
            // The candidate group holds 张三 and 李四 with no weight, since candidates are not
            // weighed.
            project.CandidateID = Group(strNo + "候选", ("W9-E1", 0m), ("W9-E2", 0m));
            // The voter weights 60, 50 and 50 give the sums checked in
            // VoteResultsWeighEachVotersScoresByTheVotersDistribution. 王五 votes in no seeded
            // ticket, which is how he shows up as the one without a ticket.
            project.VoteID = Group(strNo + "投票", ("W9-E1", 60m), ("W9-E2", 50m), ("W9-E3", 50m));
            Work.Ok(DataAccess.CreateProjectMaster().Save(project));
            return strNo;
        }

        /// <summary>
        /// View takes the key as project, candidate, voter, in a different order from the tuple
        /// assigned below.
        /// </summary>
        static void Ticket(string strProject, string strVoter, string strCandidate, int intScore)
        {
            var ticket = DataAccess.CreateProjectTicket().View(strProject, strCandidate, strVoter);
            (ticket.ProjectID, ticket.CandidateID, ticket.EmployeeID, ticket.Score) = (strProject, strCandidate, strVoter, intScore);
            Work.Ok(DataAccess.CreateProjectTicket().Save(ticket));
        }

        [Fact]
        public void AnEmployeeGroupIsSavedWithItsChosenMembersAndTheirWeights()
        {
            Work.Ready();
            using (var desk = new Desk("001"))
            {
                var frm = new FrmProjectEmployeeGroupForm();
                frm.Show();
                Desk.Click(frm, "btn_New");
                Desk.Click(frm, "btn_Save");
                // New followed by Save with the name left empty raises exactly one warning box.
                Assert.Single(desk.Boxes); // no name
                Desk.Get<TextBox>(frm, "txt_ProjectEmployeeGroupName").Text = "W9-评委组";
                // This queued handler answers the rate dialog that btn_Distribution opens by
                // typing 50 and confirming. W9-102 keeps this 50, while W9-101's weight is
                // overwritten with 60 further down.
                desk.On("FrmInputBox", f => { Desk.Get<TextBox>(f, "txt_InputData").Text = "50"; Desk.Call(f, "lbl_ConfirmEnter_Click", null, EventArgs.Empty); });
                Desk.Click(frm, "btn_Distribution");
                var grid = Desk.Get<DataGridView>(frm, "grd_detail");
                // Only the rows for employee numbers W9-101 and W9-102 (W9-E1 and W9-E2) are
                // chosen, so W9-103 stays out of the group.
                foreach (DataGridViewRow row in grid.Rows.Cast<DataGridViewRow>().Where(r => (string)r.Cells["EMPLOYEENO"].Value == "W9-101" || (string)r.Cells["EMPLOYEENO"].Value == "W9-102"))
                {
                    grid.CurrentCell = row.Cells["CHOOSEFLAG"];
                    // The cell's protected OnContentClick is invoked by reflection, so the check
                    // box toggles as a real click would.
                    Desk.Call(grid.CurrentCell, "OnContentClick", new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, row.Index)); // a click on the box
                    if ((string)row.Cells["EMPLOYEENO"].Value == "W9-101") Desk.Input(grid, "DISTRIBUTION", row.Index, "60");
                }
                // A cancelled rate dialog leaves the rates as they are.
                desk.On("FrmInputBox", f => Desk.Call(f, "lbl_CancelESC_Click", null, EventArgs.Empty));
                Desk.Click(frm, "btn_Distribution");
                Desk.Click(frm, "btn_Save");
                Desk.Click(frm, "btn_New");
                Desk.Get<TextBox>(frm, "txt_ProjectEmployeeGroupName").Text = "W9-评委组";
                Desk.Click(frm, "btn_Save");
                // The earlier warning plus one more: a second new group with an existing name is
                // refused.
                Assert.Equal(2, desk.Boxes.Count); // the name is taken
            }
            DataTable group = DataAccess.CreateProjectEmployeeGroupMaster().GetDataTableByWhere("*", "PROJECTEMPLOYEEGROUPNAME='W9-评委组'", "");
            // Single() fails if the refused duplicate was stored anyway. The members are then read
            // for that group's ID, chosen rows only, ordered by EMPLOYEEID.
            DataTable members = DataAccess.CreateProjectEmployeeGroupDetail().GetDataTableByWhere("*", "PROJECTEMPLOYEEGROUPID=" + DAL.DBHelper.FormatString((string)group.Rows.Cast<DataRow>().Single()["PROJECTEMPLOYEEGROUPID"]) + " And CHOOSEFLAG<>0", "EMPLOYEEID");
            Assert.Equal(new[] { "W9-E1 60", "W9-E2 50" }, members.Select().Select(r => r["EMPLOYEEID"] + " " + ((decimal)r["DISTRIBUTION"]).ToString("0")));
        }

        [Fact]
        public void AVotingProjectIsSavedWithItsCandidateAndVoterGroups()
        {
            Work.Ready();
            string strCandidates = Group("W9-项目候选", ("W9-E1", 0m)), strVoters = Group("W9-项目投票", ("W9-E2", 100m));
            using (var desk = new Desk("001"))
            {
                var frm = new FrmProjectForm();
                frm.Show();
                Desk.Click(frm, "btn_New");
                Desk.Click(frm, "btn_Save");
                // Nothing is selected yet, so the first save warns once.
                Assert.Single(desk.Boxes); // no project name
                Desk.Get<TextBox>(frm, "txt_ProjectNo").Text = "W9-年度评优";
                Desk.Get<DateTimePicker>(frm, "dat_EndDate").Value = DateTime.Today.AddDays(7);
                Desk.Pick(frm, "cmb_CandidateID", strCandidates);
                Desk.Pick(frm, "cmb_VoteID", strVoters);
                Desk.Click(frm, "btn_Save");
                // Boxes still holds only the earlier warning, so a valid project save raises no
                // message box.
                Assert.Single(desk.Boxes);
            }
            var project = DataAccess.CreateProjectMaster().GetListByWhere("*", "PROJECTNO='W9-年度评优'", "").Single();
            // The end date is compared on its date part only. CloseFlag was never set on the form
            // and comes back false.
            Assert.Equal((strCandidates, strVoters, DateTime.Today.AddDays(7), false), (project.CandidateID, project.VoteID, project.EndDate.Date, project.CloseFlag));
        }

        [Fact]
        public void AVoterScoresEveryCandidateOnceFromOneToAHundred()
        {
            Work.Ready();
            string strProject = Project("W9-投票项目");
            // A closed project is seeded only to check that the voting form leaves it out of its
            // project list.
            Project("W9-已关闭项目", true);
            // The voter logs in by employee number: W9-101 is W9-E1, who is in the project's voter
            // group.
            using (var desk = new Desk("W9-101"))
            {
                var frm = new FrmProjectTicket();
                frm.Show();
                var projects = (DataTable)Desk.Get<ComboBox>(frm, "cmb_ProjectNo").DataSource;
                Assert.DoesNotContain(projects.Select(), r => (string)r["PROJECTNO"] == "W9-已关闭项目");
                Desk.Pick(frm, "cmb_ProjectNo", strProject);
                var grid = Desk.Get<DataGridView>(frm, "grd_detail");
                // The grid lists the two candidates of the candidate group and nothing else.
                Assert.Equal(new[] { "W9-101", "W9-102" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["EMPLOYEENO"].Value).OrderBy(x => x));
                Desk.Input(grid, "SCORE", 0, "90");
                // Scores must lie from 1 to 100, so 101 on the second row makes the whole vote
                // fail.
                Desk.Input(grid, "SCORE", 1, "101");
                Desk.Click(frm, "btn_Vote");
                Assert.Single(desk.Boxes); // 101 is out of range: nothing saved
                // The valid 90 on the first row was not written either: validation runs before any
                // ticket is saved.
                Assert.Empty(DataAccess.CreateProjectTicket().GetDataTableByWhere("*", "PROJECTID='W9-投票项目'", "").Rows);
                Desk.Input(grid, "SCORE", 1, "70");
                Desk.Click(frm, "btn_Vote");
                // A successful vote disables the button and fills the result grid with one row per
                // candidate.
                Assert.False(Desk.Get<Button>(frm, "btn_Vote").Enabled);
                Assert.Equal(2, ((DataTable)Desk.Get<DataGridView>(frm, "grd_result").DataSource).Rows.Count);
                frm.Close();

                // Once voted, the project is shown with the scores given and no vote button.
                frm = new FrmProjectTicket();
                frm.Show();
                Desk.Pick(frm, "cmb_ProjectNo", strProject);
                // Reopening the project for the same voter keeps voting disabled, so each voter
                // scores a project once.
                Assert.False(Desk.Get<Button>(frm, "btn_Vote").Enabled);
            }
            // The tickets are ordered by SCORE, so 90 and 70 come back as 70, 90.
            Assert.Equal(new[] { 70, 90 }, DataAccess.CreateProjectTicket().GetListByWhere("*", "PROJECTID='W9-投票项目' And EMPLOYEEID='W9-E1'", "SCORE").Select(t => t.Score));
        }

        [Fact]
        public void AVoteWhoseTicketIsNotSavedKeepsNoneAndCanBeGivenAgain()
        {
            Work.Ready();
            string strProject = Project("W9-重投项目");
            string strConnect = DataAccess.CreateCommon().GetConnectString();
            // The database takes one ticket of this project and refuses the next, as a failed write would.
            DAL.DBHelper.RunSQLCommandByConnectString(strConnect, "CREATE UNIQUE INDEX W9_ONETICKET ON PROJECTTICKET (PROJECTID) WHERE PROJECTID='W9-重投项目'");
            using (var desk = new Desk("W9-101"))
            {
                var frm = new FrmProjectTicket();
                frm.Show();
                Desk.Pick(frm, "cmb_ProjectNo", strProject);
                var grid = Desk.Get<DataGridView>(frm, "grd_detail");
                Desk.Input(grid, "SCORE", 0, "80");
                Desk.Input(grid, "SCORE", 1, "60");
                Desk.Click(frm, "btn_Vote");
                // The first box is the confirmation, answered by Desk's first button; the second
                // is the error from the refused second ticket.
                Assert.Equal(2, desk.Boxes.Count); // the confirmation, then the error
                // The first ticket, which the database did accept, is gone too, so the vote's
                // tickets are written together or not at all.
                Assert.Empty(DataAccess.CreateProjectTicket().GetDataTableByWhere("*", "PROJECTID='W9-重投项目'", "").Rows);
                Assert.True(Desk.Get<Button>(frm, "btn_Vote").Enabled);

                // With the index dropped, the same scores still in the grid are voted again
                // without being re-entered.
                DAL.DBHelper.RunSQLCommandByConnectString(strConnect, "DROP INDEX W9_ONETICKET");
                Desk.Click(frm, "btn_Vote");
                Assert.False(Desk.Get<Button>(frm, "btn_Vote").Enabled);
                frm.Close();
            }
            Assert.Equal(new[] { 60, 80 }, DataAccess.CreateProjectTicket().GetListByWhere("*", "PROJECTID='W9-重投项目' And EMPLOYEEID='W9-E1'", "SCORE").Select(t => t.Score));
        }

        [Fact]
        public void VoteResultsWeighEachVotersScoresByTheVotersDistribution()
        {
            Work.Ready();
            string strProject = Project("W9-结果项目");
            // The arguments are project, voter, candidate: each of the two weighted voters scores
            // both candidates.
            Ticket(strProject, "W9-E1", "W9-E1", 90);
            Ticket(strProject, "W9-E1", "W9-E2", 70);
            Ticket(strProject, "W9-E2", "W9-E1", 80);
            Ticket(strProject, "W9-E2", "W9-E2", 95);
            using (new Desk("001"))
            {
                var frm = new FrmProjectTicketReport();
                frm.Show();
                Desk.Pick(frm, "cmb_ProjectNo", strProject);
                // 张三: 90 x 60% + 80 x 50% = 94; 李四: 70 x 60% + 95 x 50% = 89.5.
                Assert.Equal(new[] { "张三 94", "李四 89.5" }, Search(frm, "rdo_ShowSummary").Select().Select(r => r["EMPLOYEENAME"] + " " + Convert.ToDecimal(r["TTL_Score"]).ToString("0.##")));
                // Detail view: one row per ticket, so 2 voters x 2 candidates = 4.
                Assert.Equal(4, Search(frm, "rdo_ShowDetail").Rows.Count);
                // Only 王五 is in the voter group without a ticket.
                Assert.Equal(new[] { "王五" }, Search(frm, "rdo_ShowNoTicket").Select().Select(r => (string)r["EMPLOYEENAME"]));
            }
        }

        /// <summary>
        /// The chosen view's radio button is checked and Search clicked. The private dtDetail field
        /// holding the result is then read by reflection, because the tests check the data rather
        /// than the grid.
        /// </summary>
        static DataTable Search(Form frm, string strView)
        {
            Desk.Get<RadioButton>(frm, strView).Checked = true;
            Desk.Click(frm, "btn_Search");
            return (DataTable)Desk.Field(frm, "dtDetail");
        }
    }
}
