/*
 * Test support for the form tests, plus tests of work orders that pass through workflow steps.
 * Desk stands in for the user: it logs an employee in and polls the open forms every 100 ms. It
 * records and answers message boxes and hands other dialogs to handlers queued by form type. Work
 * seeds departments, employees, partner and workflows once per process and wraps IStock's start
 * and save calls with the key scheme the steps use. WorkProcessTests drive the add, browse and
 * list forms and call IStock's lock, save and send-back directly. Each asserts the master and step
 * rows those leave.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DORLAVEX.Business.Factory;
using DORLAVEX.BusinessForm;
using DORLAVEX.Model;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace DORLAVEX.Tests
{
    /// <summary>
    /// A user at the program: logs in as the employee (FrmSystemLogin), then answers what a click opens while the test
    /// drives the forms: each message box is recorded and answered with its first button (Yes or OK), other dialogs go
    /// to the handler queued for their type name. Dispose closes the forms left open and logs the administrator in again.
    /// </summary>
    public sealed class Desk : IDisposable
    {
        /// <summary>
        /// The interval is 100 ms. Dialogs are found by polling because a modal ShowDialog blocks
        /// the test's own code until the dialog closes.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 100 };
        /// <summary>
        /// Handlers are kept in the order queued, and the earliest one whose type name matches a
        /// new form is used once and removed.
        /// </summary>
        readonly List<(string type, Action<Form> act)> queue = new List<(string, Action<Form>)>();
        /// <summary>
        /// seen holds every form already handled or ignored, so no form is acted on twice. before
        /// holds the forms open at login, which Dispose leaves open.
        /// </summary>
        readonly HashSet<Form> seen = new HashSet<Form>(), before = new HashSet<Form>();
        /// <summary>
        /// The text of each message box shown while this Desk lives, in order, including any raised
        /// during the logins.
        /// </summary>
        public readonly List<string> Boxes = new List<string>();

        public Desk(string strEmployeeNo)
        {
            Assert.NotEqual("", StartTests.Login(strEmployeeNo, "", Boxes));
            // Forms open before this point are marked seen, so the timer never answers or closes
            // them.
            seen.UnionWith(Application.OpenForms.Cast<Form>());
            before.UnionWith(seen);
            timer.Tick += (s, e) =>
            {
                // A form is taken only once it has a handle, which BeginInvoke needs, and seen.Add
                // both tests and marks it. ToList snapshots the collection before any form is
                // acted on.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.IsHandleCreated && seen.Add(f)).ToList())
                {
                    // A form type with a private msgbox_text field is treated as a message box.
                    // Its text is recorded and its first button clicked, Yes or OK.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    int i = queue.FindIndex(q => q.type == f.GetType().Name);
                    Action<Form> act = text != null ? x => { Boxes.Add((string)text.GetValue(x)); All(x).OfType<Button>().First().PerformClick(); }
                        : i < 0 ? null : queue[i].act;
                    // Message boxes leave the queue alone, so a handler waits for its own dialog
                    // even when a box comes first.
                    if (text == null && i >= 0) queue.RemoveAt(i);
                    // Posted, so a dialog the handler opens runs outside this tick (Mono holds a timer while its tick runs).
                    if (act != null) f.BeginInvoke(act, f);
                }
            };
            timer.Start();
        }

        public void On(string strType, Action<Form> act) => queue.Add((strType, act));

        /// <summary>Mono's open file dialog, opened in the file's folder (Mono's MWFConfig keeps the last one; a folder of
        /// many files and pictures keeps the dialog busy): the name typed into its file name box, then Open.</summary>
        public void File(string strFile)
        {
            // Reflection sets the file dialog's remembered folder. The null-conditional calls make
            // this do nothing when that type or method is absent.
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig")?.GetMethod("SetValue")?.Invoke(null, new object[] { "FileDialog", "LastFolder", Path.GetDirectoryName(strFile) });
            On("DialogForm", f =>
            {
                // The dialog's editable drop-down combo box is its file name box, so the full path
                // is typed there.
                All(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = strFile;
                All(f).OfType<Button>().First(b => b.Text == "Open").PerformClick();
            });
        }

        /// <summary>FrmChooseItem (Common.GetDataTableChooseItem): the row holding strKey, then Enter.</summary>
        public void Choose(string strKey) => On("FrmChooseItem", f =>
        {
            var grid = Get<DataGridView>(f, "grd_Detail");
            var dt = (DataTable)grid.DataSource;
            // The first row, in the view's current sort order, that has a cell equal to the key.
            // First throws when no row matches.
            int intRow = Enumerable.Range(0, dt.DefaultView.Count).First(r => dt.DefaultView[r].Row.ItemArray.Contains(strKey));
            // The first visible column is used because a grid refuses a hidden cell as its current
            // cell.
            grid.CurrentCell = grid[grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, intRow];
            Call(f, "lbl_ConfirmEnter_Click", null, EventArgs.Empty);
        });

        public void Dispose()
        {
            // The timer goes first so no tick acts on the forms being disposed next.
            timer.Dispose();
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToList()) f.Dispose();
            // The administrator 001 is logged in again, so the next test's seeding and checks run
            // as the administrator.
            StartTests.Login("001", "", Boxes);
        }

        /// <summary>
        /// Depth first: each control is followed by all of its descendants, so buttons nested in
        /// panels are found as well.
        /// </summary>
        public static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        /// <summary>
        /// Searches every descendant by name and takes the first match. A missing name throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static T Get<T>(Control c, string strName) where T : Control => (T)c.Controls.Find(strName, true)[0];
        /// <summary>As a mouse click: the button takes the focus (a grid left behind commits its edit), then clicks.</summary>
        public static void Click(Control c, string strName)
        {
            var button = Get<Button>(c, strName);
            // Focus first, so a grid still in edit mode commits its value before the click handler
            // reads it.
            button.Focus();
            button.PerformClick();
        }
        /// <summary>
        /// The value is set through the program's own combo helper, the same call the forms use.
        /// </summary>
        public static void Pick(Control c, string strName, string strValue) => Common.FormComboBoxSetValue(Get<ComboBox>(c, strName), strValue);
        /// <summary>
        /// Reaches the inner RichTextBox of the extended editor named txt_WorkProcessContent, where
        /// the content is typed and read.
        /// </summary>
        public static RichTextBox Text(Control c) => ((RichTextBoxExtended.RichTextBoxExtended)c.Controls.Find("txt_WorkProcessContent", true)[0]).RichTextBox;
        /// <summary>
        /// Looks the method up by name alone, so an overloaded name throws AmbiguousMatchException.
        /// Private handlers such as click events can be called this way.
        /// </summary>
        public static object Call(object obj, string strMethod, params object[] args) =>
            obj.GetType().GetMethod(strMethod, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(obj, args);
        public static object Field(object obj, string strName) =>
            obj.GetType().GetField(strName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(obj);

        /// <summary>Types into a grid cell as a user does: the cell made current, edited, left.</summary>
        public static void Input(DataGridView grid, string strColumn, int intRow, string strText)
        {
            // Making the cell current first lets BeginEdit create its editing control. EndEdit
            // then commits the text to the cell value as leaving it would.
            grid.CurrentCell = grid[strColumn, intRow];
            grid.BeginEdit(true);
            grid.EditingControl.Text = strText;
            grid.EndEdit();
        }
    }

    /// <summary>The base data work orders rest on, entered first through the business layer: departments, employees
    /// in them under one relation code, a partner and workflows with their steps.</summary>
    public static class Work
    {
        /// <summary>
        /// W9-WF1 is the order workflow, and the two department IDs are the ones its steps belong
        /// to.
        /// </summary>
        public const string Flow = "W9-WF1", Sales = "W9-SALES", Tech = "W9-TECH";
        /// <summary>
        /// Lazy runs the seeding once per test process; each later Ready reuses the result. A
        /// failed Ok inside throws and fails Ready.
        /// </summary>
        static readonly Lazy<bool> ready = new Lazy<bool>(() =>
        {
            foreach (var (strID, strName) in new[] { (Sales, "销售部"), (Tech, "技术部"), ("W9-STAT", "统计部") })
            {
                var dept = DataAccess.CreateDepartmentMaster().View(strID);
                (dept.DepartmentID, dept.DepartmentName) = (strID, strName);
                Ok(DataAccess.CreateDepartmentMaster().Save(dept));
            }
            // Employee numbers are "W9-10" plus the ID's last character, so W9-E1 becomes W9-101,
            // the number Desk logs in with. All four share relation code W9; W9-E1 and W9-E3 are
            // the managers.
            foreach (var (strID, strName, strDept, blnManager) in new[] { ("W9-E1", "张三", Sales, true), ("W9-E2", "李四", Tech, false), ("W9-E3", "王五", Tech, true), ("W9-E4", "赵六", "W9-STAT", false) })
            {
                var emp = DataAccess.CreateEmployeeMaster().View(strID);
                (emp.EmployeeID, emp.EmployeeNo, emp.EmployeeName, emp.DepartmentID, emp.LoginFlag, emp.SalesFlag, emp.LanguageID, emp.ActiveFlag) =
                    (strID, "W9-10" + strID.Last(), strName, strDept, true, true, "0", true);
                Ok(DataAccess.CreateEmployeeMaster().Save(emp));
                var rel = DataAccess.CreateEmployeeRelation().View(strID, "W9");
                (rel.EmployeeID, rel.RelationEmployeeID, rel.ManagerFlag) = (strID, "W9", blnManager);
                Ok(DataAccess.CreateEmployeeRelation().Save(rel));
                // Each employee is tied to the template in Variables.gstrTemplateID.
                var tpl = DataAccess.CreateEmployeeTemplate().View(strID, Variables.gstrTemplateID);
                (tpl.EmployeeID, tpl.TemplateID) = (strID, Variables.gstrTemplateID);
                Ok(DataAccess.CreateEmployeeTemplate().Save(tpl));
            }
            foreach (var (strID, strBrand, strName, decCost) in new[] { ("W9-PR1", "Huawei", "网关", 1200m), ("W9-PR2", "Cisco", "路由器", 800m) })
            {
                var product = DataAccess.CreateProductMaster().View(strID);
                (product.ProductID, product.ProductBrand, product.ProductGroup, product.ProductName, product.ProductModel, product.CostPrice) = (strID, strBrand, "W9", strName, "M-" + strID, decCost);
                Ok(DataAccess.CreateProductMaster().Save(product));
            }
            // Each currency gets a payment whose ID and number are "P" plus the currency ID, e.g.
            // PW9-USD.
            foreach (var (strID, strName, decRate, strPayment) in new[] { ("W9-USD", "W9美元", 6.8512m, "W9美元汇款"), ("W9-RMB", "W9人民币", 1m, "W9现金") })
            {
                var currency = DataAccess.CreateCurrencyMaster().View(strID);
                (currency.CurrencyID, currency.CurrencyName, currency.CurrencyRate) = (strID, strName, decRate);
                Ok(DataAccess.CreateCurrencyMaster().Save(currency));
                var payment = DataAccess.CreatePaymentMaster().View("P" + strID);
                (payment.PaymentID, payment.PaymentNo, payment.PaymentName, payment.CurrencyID) = ("P" + strID, "P" + strID, strPayment, strID);
                Ok(DataAccess.CreatePaymentMaster().Save(payment));
            }
            var delivery = DataAccess.CreateDeliveryTypeMaster().View("W9-DT");
            (delivery.DeliveryTypeID, delivery.DeliveryTypeName) = ("W9-DT", "W9快递");
            Ok(DataAccess.CreateDeliveryTypeMaster().Save(delivery));
            var transport = DataAccess.CreateTransportCompanyMaster().View("W9-TC");
            (transport.TransportCompanyID, transport.TransportCompanyName) = ("W9-TC", "W9顺丰");
            Ok(DataAccess.CreateTransportCompanyMaster().Save(transport));
            var source = DataAccess.CreateCustomerSourceMaster().View("W9-CS");
            (source.CustomerSourceID, source.CustomerSourceName) = ("W9-CS", "W9网站");
            Ok(DataAccess.CreateCustomerSourceMaster().Save(source));
            var country = DataAccess.CreateCountryMaster().View("W9-CN");
            (country.CountryID, country.CountryEnName, country.CountryChName) = ("W9-CN", "W9 China", "W9中国");
            Ok(DataAccess.CreateCountryMaster().Save(country));
            var partner = DataAccess.CreatePartnerMaster().View("W9-P1");
            (partner.PartnerID, partner.PartnerShortName, partner.PartnerName, partner.CountryID, partner.CustomerFlag) = ("W9-P1", "W9Acme", "Acme Telecom", "", true);
            Ok(DataAccess.CreatePartnerMaster().Save(partner));
            // 开通线路: sales takes the order (and may edit the sales order), tech opens the line (may wait, sets prices), sales calls back.
            Workflow(Flow, true, (Sales, "下单", false, false, true, false), (Tech, "开通", true, false, false, true), (Sales, "回访", false, false, false, false));
            // 审核: the second step is for a manager of tech only.
            Workflow("W9-WF2", false, (Sales, "申请", false, false, false, false), (Tech, "审核", false, true, false, false));
            // A third workflow whose second step belongs to the statistics department, where only
            // 赵六 works.
            Workflow("W9-WF3", false, (Sales, "申请", false, false, false, false), ("W9-STAT", "统计", false, false, false, false));
            return true;
        });

        public static void Ready()
        {
            // The test database must report ready before any base data is seeded.
            Assert.Equal("", TestDatabase.Ready());
            Assert.True(ready.Value);
        }

        /// <summary>
        /// Steps are numbered from 1 into SortIndex and into the key workflowID + "-S" + n, e.g.
        /// W9-WF1-S2. Save, Step and the tests' send-back rebuild that same key.
        /// </summary>
        static void Workflow(string strID, bool blnOrder, params (string dept, string name, bool wait, bool manager, bool order, bool rate)[] steps)
        {
            var flow = DataAccess.CreateWorkflowMaster().View(strID);
            (flow.WorkflowID, flow.WorkflowName, flow.OrderFlag) = (strID, strID, blnOrder);
            Ok(DataAccess.CreateWorkflowMaster().Save(flow));
            for (int i = 0; i < steps.Length; i++)
            {
                var step = DataAccess.CreateWorkflowDetail().View(strID, strID + "-S" + (i + 1));
                (step.WorkflowID, step.SeqGuid, step.SortIndex, step.DepartmentID, step.WorkDetailName, step.AllowWaitFlag, step.ManagerFlag, step.OrderEditFlag, step.OrderRateEditFlag) =
                    (strID, strID + "-S" + (i + 1), i + 1, steps[i].dept, steps[i].name, steps[i].wait, steps[i].manager, steps[i].order, steps[i].rate);
                Ok(DataAccess.CreateWorkflowDetail().Save(step));
            }
        }

        /// <summary>A work order started by 张三 for Acme on a workflow (IStock.CreateWorkProcess, as FrmWorkProcessAdd saves).</summary>
        public static string Start(string strContent, string strFlow = Flow)
        {
            // A fresh GUID is the order's ID. The order is started for partner W9-P1 with W9-E1 as
            // starter and operator, empty RTF bytes and an empty file table.
            string strID = Common.GetGUID();
            Ok(DataAccess.CreateStock().CreateWorkProcess(strID, strFlow, "W9-P1", "W9-E1", "W9-E1", strContent, new byte[0], "", Files(), 3, DateTime.Today));
            return strID;
        }

        /// <summary>Step intStep saved by strEmployee with a process flag (1 finished, -1 waiting, 0 kept open).</summary>
        public static ReturnInfo Save(string strID, int intStep, string strEmployee, int intFlag, DateTime? datUpdated = null) =>
            DataAccess.CreateStock().SaveWorkProcess(strID, Master(strID).WorkflowID + "-S" + intStep, strEmployee, "step " + intStep, new byte[0], "", Files(), intFlag,
                datUpdated ?? Master(strID).UpdatedDate, "W9-E1", "W9-P1", DateTime.Today, 3);

        /// <summary>
        /// The condition 1=0 returns no rows but the files table's columns, an empty attachment
        /// list in the expected shape.
        /// </summary>
        public static DataTable Files() => DataAccess.CreateWorkProcessFiles().GetDataTableByWhere("*", "1=0", "");
        public static WorkProcessMaster Master(string strID) => DataAccess.CreateWorkProcessMaster().View(strID);
        public static WorkProcessDetail Step(string strID, int intStep) => DataAccess.CreateWorkProcessDetail().View(strID, Master(strID).WorkflowID + "-S" + intStep);
        /// <summary>
        /// A failed call fails the test with the operation's own message.
        /// </summary>
        public static void Ok(ReturnInfo rtn) => Assert.True(rtn.RtnExecuteSuccess, rtn.RtnLastOperateInfo);
    }

    public class WorkProcessTests
    {
        static string TempFile(string strName)
        {
            // Files go into a W9-files folder under the temp path. Each holds its own name as
            // text, so the stored FILEBYTES decode back to the file name.
            string strFile = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "W9-files")).FullName, strName);
            File.WriteAllText(strFile, strName);
            return strFile;
        }

        static FrmWorkProcessBrowse Browse(string strID)
        {
            // The order to browse is set before Show, since the form loads it as it opens.
            var frm = new FrmWorkProcessBrowse { IOWorkProcessID = strID };
            frm.Show();
            return frm;
        }

        /// <summary>
        /// Reads the form's private list of step panels and turns the 1-based step number into its
        /// 0-based index.
        /// </summary>
        static WorkFlowDetail Step(Form frmBrowse, int intStep) => (WorkFlowDetail)((System.Collections.IList)Desk.Field(frmBrowse, "objList"))[intStep - 1];

        [Fact]
        public void AWorkOrderIsStartedWithRichContentAndAnAttachment()
        {
            Work.Ready();
            using (var desk = new Desk("W9-101"))
            {
                var frm = new FrmWorkProcessAdd();
                frm.Show();
                // Finish with nothing filled in is refused with one box.
                Desk.Click(frm, "btn_Finish");
                Assert.Single(desk.Boxes);
                Desk.Pick(frm, "cmb_WorkflowID", Work.Flow);
                Desk.Text(frm).Text = "客户要开通10条E1线路";
                Desk.Get<TextBox>(frm, "txt_PartnerInput").Text = "W9Acme";
                // The partner is found from its short name W9Acme by the Enter key handler, as a
                // user would.
                Desk.Call(frm, "txt_PartnerInput_KeyDown", null, new KeyEventArgs(Keys.Enter));
                Desk.Pick(frm, "cmb_OperatorBy", "W9-E1");
                string strSpec = TempFile("W9-spec.txt");
                // Another program holds the file, letting others read it but not write it, as a read-only file does.
                using (new FileStream(strSpec, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    desk.File(strSpec);
                    Desk.Click(frm, "btn_Add");
                }
                // A second file goes again by a click on its delete cell.
                desk.File(TempFile("W9-old.txt"));
                Desk.Click(frm, "btn_Add");
                Ui.ClickCell(frm, "grd_Detail", 0, 1);
                Desk.Click(frm, "btn_Finish");
                // A finished start closes and disposes its form.
                Assert.True(frm.IsDisposed);

                // Numbered SL + date + serial from TXAUTONO; the starter's step is done, the order waits in tech.
                WorkProcessMaster master = Work.Master(frm.IOWorkProcessID);
                Assert.Matches("^SL" + DateTime.Now.ToString("yyyyMMdd") + "[0-9]{4}$", master.WorkProcessNo);
                // The starter's step 1 is done, so the order moves to step 2, 开通 in tech, and is
                // not finished.
                Assert.Equal((2, Work.Tech, "开通", "W9-P1", false), (master.CurrentStepIndex, master.CurrentDepartmentID, master.CurrentWorkDetailName, master.PartnerID, master.FinishFlag));
                WorkProcessDetail first = Work.Step(master.WorkProcessID, 1);
                // FileNames lists the kept attachments, each followed by a semicolon.
                Assert.Equal((1, "W9-E1", "客户要开通10条E1线路", "W9-spec.txt;"), (first.ProcessFlag, first.EmployeeID, first.WorkProcessContent, first.FileNames));
                // The rich text comes back whole from its RTF.
                var rtf = new RichTextBoxExtended.RichTextBoxExtended();
                // The stored RTF bytes are written to a file because LoadFile reads from a path.
                File.WriteAllBytes(Path.Combine(Path.GetTempPath(), "W9.rtf"), first.WorkProcessContentFile);
                rtf.LoadFile(Path.Combine(Path.GetTempPath(), "W9.rtf"));
                Assert.Equal("客户要开通10条E1线路", rtf.Text);
                DataRow file = DataAccess.CreateWorkProcessFiles().GetDataTableByWhere("*", "WORKPROCESSID=" + DAL.DBHelper.FormatString(master.WorkProcessID), "").Rows[0];
                // The file row is stamped with step 1's key, the starter's department and the
                // starter.
                Assert.Equal(("W9-WF1-S1", "W9-spec.txt", Work.Sales, "W9-E1", "W9-spec.txt"), (file["SEQGUID"], file["FILENAME"], file["DEPARTMENTID"], file["EMPLOYEEID"], System.Text.Encoding.UTF8.GetString((byte[])file["FILEBYTES"])));
            }
        }

        [Fact]
        public void AWorkOrderIsHandledByTheDepartmentOfEachStep()
        {
            Work.Ready();
            string strID = Work.Start("开通线路");
            using (var desk = new Desk("W9-102"))
            {
                // Browsing as W9-102, 李四 in tech, locks the order to him because step 2 is his
                // department's.
                var frm = Browse(strID);
                Assert.Equal("W9-E2", Work.Master(strID).WorkProcessLockBy);
                // Only the current step, in the viewer's own department, can be edited.
                Assert.Equal(new[] { false, true, false }, new[] { 1, 2, 3 }.Select(i => Step(frm, i).IOCanModify));
                Desk.Click(Step(frm, 2), "btn_Finish");
                // Finishing a step with no content written is refused with one box.
                Assert.Single(desk.Boxes); // nothing written yet
                Desk.Text(Step(frm, 2)).Text = "已开通，等客户测试";
                Desk.Click(Step(frm, 2), "btn_Save");
                Assert.True(frm.IsDisposed);
                // A plain save keeps the step open with flag 0, and the order stays at step 2.
                Assert.Equal((0, "已开通，等客户测试", 2), (Work.Step(strID, 2).ProcessFlag, Work.Step(strID, 2).WorkProcessContent, Work.Master(strID).CurrentStepIndex));

                frm = Browse(strID);
                desk.File(TempFile("W9-test.txt"));
                Desk.Click(Step(frm, 2), "btn_Add");
                Desk.Click(Step(frm, 2), "btn_Wait");
                Assert.True(frm.IsDisposed);
                // Wait marks both the step and the order -1, records the new attachment and
                // releases the lock.
                Assert.Equal((-1, "W9-test.txt;", -1, ""), (Work.Step(strID, 2).ProcessFlag, Work.Step(strID, 2).FileNames, Work.Master(strID).CurrentProcessFlag, Work.Master(strID).WorkProcessLockBy));

                frm = Browse(strID);
                // The saved content is loaded back into the step when the order is opened again.
                Assert.Equal("已开通，等客户测试", Desk.Text(Step(frm, 2)).Text);
                Desk.Click(Step(frm, 2), "btn_Finish");
                // Finishing step 2 moves the order to step 3 in sales.
                Assert.Equal((3, Work.Sales), (Work.Master(strID).CurrentStepIndex, Work.Master(strID).CurrentDepartmentID));
            }
            using (var desk = new Desk("W9-101"))
            {
                var frm = Browse(strID);
                Assert.Equal(new[] { false, false, true }, new[] { 1, 2, 3 }.Select(i => Step(frm, i).IOCanModify));
                Desk.Text(Step(frm, 3)).Text = "客户反馈两条不通";
                // The value "2" chooses the step to send back to.
                Desk.Pick(Step(frm, 3), "cmb_BackDepartmentID", "2");
                Desk.Click(Step(frm, 3), "btn_ReturnForward");
                // Step 2 is open again with flag 0, and the text written on step 3 is kept with
                // it.
                Assert.Equal((2, Work.Tech, 0, "客户反馈两条不通"), (Work.Master(strID).CurrentStepIndex, Work.Master(strID).CurrentDepartmentID, Work.Step(strID, 2).ProcessFlag, Work.Step(strID, 3).WorkProcessContent));
            }
        }

        [Fact]
        public void AWorkOrderLeftLockedIsUnlockedAndDeletedFromTheList()
        {
            Work.Ready();
            string strID = Work.Start("作废");
            // The order is locked by 李四 before the administrator opens the list.
            Work.Ok(DataAccess.CreateStock().LockWorkProcess(strID, "W9-E2", Work.Tech, ""));
            using (var desk = new Desk("001"))
            {
                var frm = new FrmWorkProcessForm();
                frm.Show();
                Desk.Get<RadioButton>(frm, "rdo_WorkProcessStatusAll").Checked = true;
                Desk.Click(frm, "btn_Search");
                var dt = (DataTable)Desk.Field(frm, "dtDetail");
                int intRow = Enumerable.Range(0, dt.DefaultView.Count).Single(r => (string)dt.DefaultView[r]["WORKPROCESSID"] == strID);
                // The list shows the lock holder's employee name, not his ID.
                Assert.Equal("李四", dt.DefaultView[intRow]["WORKPROCESSLOCKBY"]);
                var grid = Desk.Get<DataGridView>(frm, "grd_Detail");
                grid.CurrentCell = grid[0, intRow];
                // The row under the current cell is the one unlocked, which is why the cell is set
                // first.
                Desk.Click(frm, "btn_WorkProcessunlock");
                Assert.Equal("", Work.Master(strID).WorkProcessLockBy);

                // The detail table is read again before the row is looked up anew.
                dt = (DataTable)Desk.Field(frm, "dtDetail");
                grid.CurrentCell = grid[0, Enumerable.Range(0, dt.DefaultView.Count).Single(r => (string)dt.DefaultView[r]["WORKPROCESSID"] == strID)];
                Desk.Click(frm, "btn_WorkProcessDelete");
                // The one box is the delete confirmation, answered Yes by Desk.
                Assert.Single(desk.Boxes);
                // View returns a row in New status, so no master row is left for this ID.
                Assert.Equal(ObjectRowStatus.New, Work.Master(strID).RtnRowStatus);
                Assert.Empty(DataAccess.CreateWorkProcessDetail().GetDataTableByWhere("*", "WORKPROCESSID=" + DAL.DBHelper.FormatString(strID), "").Rows);
            }
        }

        [Fact]
        public void StepsPassFromDepartmentToDepartmentInOrderAndCanBeSentBack()
        {
            Work.Ready();
            string strID = Work.Start("顺序"), strNext = Work.Start("下一单");
            // Consecutive orders take consecutive numbers.
            Assert.Equal(long.Parse(Work.Master(strID).WorkProcessNo.Substring(2)) + 1, long.Parse(Work.Master(strNext).WorkProcessNo.Substring(2)));
            // Three steps, with the order at step 2 and that step open.
            Assert.Equal((3, 2, 0, false), (Work.Master(strID).StepCount, Work.Master(strID).CurrentStepIndex, Work.Master(strID).CurrentProcessFlag, Work.Master(strID).FinishFlag));

            // A save made on an older read of the order is refused.
            Assert.False(Work.Save(strID, 2, "W9-E2", 1, new DateTime(2001, 1, 1)).RtnExecuteSuccess);
            DateTime datRead = Work.Master(strID).UpdatedDate;
            // A wait saved with the current UpdatedDate is accepted, and the saved wait becomes
            // the order's state.
            Work.Ok(Work.Save(strID, 2, "W9-E2", -1, datRead));
            Assert.Equal((2, Work.Tech, -1), (Work.Master(strID).CurrentStepIndex, Work.Master(strID).CurrentDepartmentID, Work.Master(strID).CurrentProcessFlag));
            // A second handler who read the order together with the first is refused once the first has saved.
            Assert.False(Work.Save(strID, 2, "W9-E3", 1, datRead).RtnExecuteSuccess);
            Work.Ok(Work.Save(strID, 2, "W9-E2", 1));
            // ProcessTimes is 2 because step 2 has been saved twice, once waiting and once
            // finished.
            Assert.Equal((3, Work.Sales, "回访", 2), (Work.Master(strID).CurrentStepIndex, Work.Master(strID).CurrentDepartmentID, Work.Master(strID).CurrentWorkDetailName, Work.Step(strID, 2).ProcessTimes));
            Work.Ok(Work.Save(strID, 3, "W9-E1", 1));
            // Finishing the last step finishes the order.
            Assert.Equal((true, 1), (Work.Master(strID).FinishFlag, Work.Master(strID).CurrentProcessFlag));

            // Sent back from the last step to the second: that step and those after it are open again.
            datRead = Work.Master(strID).UpdatedDate;
            // The arguments are step 3's key and the index to return to, 2.
            Work.Ok(DataAccess.CreateStock().SaveForwardWorkProcess(strID, "W9-WF1-S3", 2, "退回", new byte[0], "", Work.Files(), datRead));
            Assert.Equal((false, 2, Work.Tech), (Work.Master(strID).FinishFlag, Work.Master(strID).CurrentStepIndex, Work.Master(strID).CurrentDepartmentID));
            // Step 1 stays done; steps 2 and 3 are open again.
            Assert.Equal(new[] { 1, 0, 0 }, new[] { 1, 2, 3 }.Select(i => Work.Step(strID, i).ProcessFlag));
            // So is a save on the read from before the send-back.
            Assert.False(Work.Save(strID, 2, "W9-E2", 1, datRead).RtnExecuteSuccess);
        }

        [Fact]
        public void AWorkOrderLockBelongsToItsHolder()
        {
            Work.Ready();
            var stock = DataAccess.CreateStock();
            string strID = Work.Start("锁定");
            Work.Ok(stock.LockWorkProcess(strID, "W9-E2", Work.Tech, ""));
            // The holder locking again succeeds.
            Work.Ok(stock.LockWorkProcess(strID, "W9-E2", Work.Tech, ""));
            // Another employee of the same department is refused while the lock is held.
            Assert.False(stock.LockWorkProcess(strID, "W9-E3", Work.Tech, "").RtnExecuteSuccess);
            // 张三 handled the last finished step, but the order is locked.
            Assert.False(stock.LockWorkProcess(strID, "W9-E1", Work.Sales, "").RtnExecuteSuccess);
            // Only the holder may unlock with an employee given.
            Assert.False(stock.UnlockWorkProcess(strID, "W9-E3", "").RtnExecuteSuccess);
            Assert.Equal("W9-E2", Work.Master(strID).WorkProcessLockBy);

            // A lock older than an hour is taken over within the department.
            WorkProcessMaster master = Work.Master(strID);
            // The lock time is set two hours back and saved through the master's own save.
            master.WorkProcessLockDateTime = DateTime.Now.AddHours(-2);
            Work.Ok(DataAccess.CreateWorkProcessMaster().Save(master));
            // The lock is now older than an hour, so another tech employee takes it over.
            Work.Ok(stock.LockWorkProcess(strID, "W9-E3", Work.Tech, ""));
            // The list's unlock (no employee) lets go of any lock; then the last handler may lock from his department.
            Work.Ok(stock.UnlockWorkProcess(strID, "", ""));
            // 张三 may lock from sales even though the current step belongs to tech, because he
            // handled the last finished step.
            Work.Ok(stock.LockWorkProcess(strID, "W9-E1", Work.Sales, ""));
            Assert.Equal("W9-E1", Work.Master(strID).WorkProcessLockBy);

            // A step for managers locks for the department's manager only.
            string strManaged = Work.Start("审核", "W9-WF2");
            // W9-WF2's step 2 is manager only, so 李四 is refused and 王五, a manager, succeeds.
            Assert.False(stock.LockWorkProcess(strManaged, "W9-E2", Work.Tech, "").RtnExecuteSuccess);
            Work.Ok(stock.LockWorkProcess(strManaged, "W9-E3", Work.Tech, ""));
        }
    }
}
