/*
 * Drives the program's real forms inside the test process and checks what they store through the
 * business layer. Ui polls the open forms on a WinForms timer and records the text of each message
 * box before pressing its Yes button or closing it. Any other newly shown form goes to the first
 * queued handler that matches it, so a test queues a handler before the click that opens the
 * dialog. Daily logs in as the administrator and saves the master rows that most tests rely on,
 * and the tests then enter and import data through the screens. DailyRuleTests calls the matching
 * and numbering helpers directly; tests share one database and the static Variables, so values
 * changed there are restored in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DORLAVEX.Business.Factory;
using DORLAVEX.BusinessForm;
using DORLAVEX.IBusiness;
using DORLAVEX.Model;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace DORLAVEX.Tests
{
    /// <summary>
    /// Drives the program's own forms in this process as a user would: dialogs that a click opens are answered by
    /// handlers queued beforehand (run once the dialog shows), message boxes are recorded and answered.
    /// </summary>
    public sealed class Ui : IDisposable
    {
        /// <summary>
        /// A WinForms timer ticks only while the UI thread pumps messages. A click that opens a
        /// modal dialog blocks inside that dialog's own message loop, and that loop still runs
        /// these ticks, so the queued handler can answer the dialog while the click has not yet
        /// returned.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 100 };
        /// <summary>
        /// Handlers are kept in queue order and each is used once. Two When calls for the same form
        /// type therefore answer two successive dialogs of that type, in the order they were
        /// queued.
        /// </summary>
        readonly List<(Func<Form, bool> match, Action<Form> act)> handlers = new List<(Func<Form, bool>, Action<Form>)>();
        /// <summary>
        /// A form is acted on only in the first tick that finds it visible and not yet in this set.
        /// A dialog that stays open is not handled a second time.
        /// </summary>
        readonly HashSet<Form> seen = new HashSet<Form>();
        /// <summary>
        /// dialogs gathers every form that appeared on its own, message boxes included, so Dispose
        /// can release them. mains holds the screens passed to Open.
        /// </summary>
        readonly List<Form> dialogs = new List<Form>(), mains = new List<Form>();
        /// <summary>
        /// The text of each message box in the order the boxes appeared. Tests read the last entry,
        /// or a fixed index when the Ui began with no boxes.
        /// </summary>
        public readonly List<string> Boxes = new List<string>();

        public Ui()
        {
            // Forms already open are marked as seen, such as the login form left by Daily.Ready.
            // This Ui neither answers nor disposes them.
            seen.UnionWith(Application.OpenForms.Cast<Form>());
            timer.Tick += (s, e) =>
            {
                // The list is copied first because answering a form can open or close others,
                // which changes Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !seen.Contains(f)).ToList())
                {
                    seen.Add(f);
                    if (!mains.Contains(f)) dialogs.Add(f);
                    // A form counts as a message box when its own type declares a non-public
                    // instance field named msgbox_text, which is read by reflection. Such a form
                    // is answered here and never reaches the queued handlers.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        Boxes.Add((string)text.GetValue(f));
                        // Pressing Yes accepts confirmation questions such as the delete prompts.
                        // A box without a Yes button is closed, which still ends its modal loop
                        // and lets the blocked click return.
                        Button b = f.Controls.OfType<Button>().FirstOrDefault(x => x.DialogResult == DialogResult.Yes);
                        if (b != null) b.PerformClick(); else f.Close();
                        continue;
                    }
                    // The first queued handler whose matcher accepts the form wins. A form that no
                    // handler matches is only recorded, so a modal one stays open and keeps the
                    // click that opened it waiting.
                    int i = handlers.FindIndex(h => h.match(f));
                    if (i < 0) continue;
                    Action<Form> act = handlers[i].act;
                    // The handler is removed before it runs. A handler that queues a further When,
                    // as the cart dialogs do, appends a new entry instead of being matched again.
                    handlers.RemoveAt(i);
                    // After this tick: a box the action opens needs the timer free (Mono does not re-enter a busy timer).
                    f.BeginInvoke(new Action(() => act(f)));
                }
            };
            // The timer starts in the constructor, so a Ui must exist before the first click that
            // opens a dialog.
            timer.Start();
        }

        /// <summary>What to do with the next T that shows (a dialog a click opens).</summary>
        public void When<T>(Action<T> act) where T : Form => handlers.Add((f => f is T, f => act((T)f)));

        /// <summary>Mono's OpenFileDialog: the file name typed into its name box and Open pressed.</summary>
        public void WhenFileDialog(string strFile) => handlers.Add((f => f.GetType().Name == "DialogForm", f =>
        {
            // Descendants is needed because the name box sits inside nested containers. The first
            // editable combo, the one with DropDown style, is taken to be the file name box.
            Descendants(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = strFile;
            // Ampersand mnemonic markers are stripped before the caption is compared, so the
            // button matches only when its caption reads Open.
            Descendants(f).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
        }));

        /// <summary>
        /// A depth-first walk that yields each control before its children and covers the whole
        /// control tree.
        /// </summary>
        static IEnumerable<Control> Descendants(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x)));

        /// <summary>Shows a screen as the menu does; it is closed when this ends.</summary>
        public T Open<T>(T form) where T : Form
        {
            // The screen goes into mains and seen before Show. The timer then never treats it as a
            // dialog or passes it to a handler, even when a queued handler expects the same form
            // type. Show is modeless and returns at once.
            mains.Add(form);
            seen.Add(form);
            form.Show();
            return form;
        }

        /// <summary>
        /// The dialogs go while their owner (the screen that opened them) is still there: Mono's finalizer of a form
        /// whose owner is already disposed throws.
        /// </summary>
        public void Dispose()
        {
            // The timer is disposed first so that no tick acts on forms while they are being
            // released.
            timer.Dispose();
            // Dialogs are released newest first, so one opened from another dialog goes before its
            // opener.
            dialogs.Reverse();
            dialogs.ForEach(f => f.Dispose());
            // Finalizers are forced to run now, while the owning screens still exist. Only after
            // that are the screens closed and disposed.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            mains.ForEach(f => { f.Close(); f.Dispose(); });
        }

        /// <summary>
        /// Find searches all nested children. Indexing [0] throws when no control has that name,
        /// and the cast throws on a different control type, so a wrong name fails the test straight
        /// away.
        /// </summary>
        public static T Get<T>(Control form, string strName) where T : Control => (T)form.Controls.Find(strName, true)[0];

        /// <summary>
        /// PerformClick runs the Click handlers synchronously. When a handler shows a modal dialog,
        /// this call returns only after a queued handler or the box logic has closed that dialog.
        /// </summary>
        public static void Click(Control form, string strName) => Get<Button>(form, strName).PerformClick();

        /// <summary>
        /// Setting Text raises TextChanged but no key events. Screens that react to the Enter key
        /// are driven through Enter instead.
        /// </summary>
        public static void Set(Control form, string strName, string strText) => Get<Control>(form, strName).Text = strText;

        /// <summary>
        /// Finds a public or non-public instance method by name, such as a private event handler or
        /// the grid's protected OnCellDoubleClick. A missing name makes Invoke fail on null, and an
        /// overloaded name makes GetMethod throw.
        /// </summary>
        public static object Call(object obj, string strMethod, params object[] args) =>
            obj.GetType().GetMethod(strMethod, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(obj, args);

        /// <summary>
        /// The type chain is walked because GetField with NonPublic does not return private fields
        /// declared on a base class. A field defined on a base form is found this way.
        /// </summary>
        public static object Field(object obj, string strName)
        {
            for (Type t = obj.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(strName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return f.GetValue(obj);
            }
            // Reached only when no type in the chain declares the field.
            throw new MissingFieldException(strName);
        }

        /// <summary>A left click in the middle of a grid cell, as the grid takes it from the mouse.</summary>
        public static void ClickCell(Control form, string strGrid, int intColumn, int intRow)
        {
            var grid = Get<DataGridView>(form, strGrid);
            // The whole cell rectangle is used, without cutting it to the visible part. A cell
            // that is not displayed yields an empty rectangle, so the click would land at the
            // grid's top-left corner; the cell must therefore be scrolled into view.
            System.Drawing.Rectangle r = grid.GetCellDisplayRectangle(intColumn, intRow, false);
            // The protected OnMouseClick is called through reflection at the cell's centre, so the
            // grid does its own hit test. For example, a cell at X 100 with Width 80 is clicked at
            // X 140.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0) });
            // Runs the messages that the grid's click handlers posted before the test goes on.
            Application.DoEvents();
        }

        /// <summary>
        /// Calls the form's handler named after the control plus _KeyDown, with the control as
        /// sender and an Enter key. This depends on that naming and bypasses real key routing.
        /// </summary>
        public static void Enter(Control form, string strName) =>
            Call(form, strName + "_KeyDown", Get<Control>(form, strName), new KeyEventArgs(Keys.Enter));

        /// <summary>Picks a combo item by its value (the bound ID column), as the program's own FormComboBoxSetValue does.</summary>
        public static void Pick(Control form, string strName, string strValue) => Common.FormComboBoxSetValue(Get<ComboBox>(form, strName), strValue);
    }

    /// <summary>Login as Program.Main does it, and the base data the daily jobs work on, entered through the business layer.</summary>
    public static class Daily
    {
        /// <summary>
        /// The salesman's employee ID. It is set as OperatorBy on test partners and appears in the
        /// expected saved rows.
        /// </summary>
        public const string Sales = "D8-S1";

        public static void Ready()
        {
            // The test stops here with the returned text unless TestDatabase.Ready returns an
            // empty string.
            Assert.Equal("", TestDatabase.Ready());
            // The login runs only once per process. After it succeeds gstrUserID equals gstrAdmin,
            // so later calls skip it; tests that switch the user restore the administrator so this
            // check still holds.
            if (Variables.gstrUserID != Variables.gstrAdmin)
            {
                // The login form is shown without a Ui, and a Ui made later marks it as already
                // seen.
                var login = new FrmSystemLogin();
                login.Show();
                // User 001 with an empty password; the assert checks that it becomes the
                // administrator ID.
                Ui.Set(login, "txt_UserID", "001");
                Ui.Set(login, "txt_Password", "");
                Ui.Click(login, "btn_Login");
                Assert.Equal(Variables.gstrAdmin, Variables.gstrUserID);
                // These two steps run only after the login has succeeded.
                Common.CheckRegisterHardWare();
                Common.LoadLanuageDictionary();
            }
            // View returns the stored row, or a new one when none exists. Setting every field and
            // saving therefore writes the same ID on each run instead of adding duplicates.
            var continent = DataAccess.CreateContinentMaster().View("D8-AS");
            (continent.ContinentID, continent.ContinentEnName, continent.ContinentChName, continent.ActiveFlag) = ("D8-AS", "Asia", "亚洲", true);
            Save(DataAccess.CreateContinentMaster().Save(continent));
            // LikeValues is the semicolon-separated list of aliases that import cells are matched
            // against. For example, a sheet cell BT finds Bhutan through its third alias.
            foreach (var (strID, strNo, strEn, strCh, strLike) in new[] { ("D8-BT", "975", "Bhutan", "不丹", "Bhutan;不丹;BT"), ("D8-FJ", "679", "Fiji", "斐济", "Fiji;斐济;FJ"), ("D8-NP", "977", "Nepal", "尼泊尔", "Nepal;尼泊尔") })
            {
                var country = DataAccess.CreateCountryMaster().View(strID);
                (country.CountryID, country.CountryNo, country.ContinentID, country.CountryEnName, country.CountryChName, country.LikeValues, country.ActiveFlag) =
                    (strID, strNo, "D8-AS", strEn, strCh, strLike, true);
                Save(DataAccess.CreateCountryMaster().Save(country));
            }
            // An operator under Bhutan. Its aliases let sheets name the operator in either
            // spelling.
            var op = DataAccess.CreateNetOperatorMaster().View("D8-BTM");
            (op.NetOperatorID, op.CountryID, op.NetOperatorEnName, op.NetOperatorChName, op.LikeValues, op.ActiveFlag) =
                ("D8-BTM", "D8-BT", "B-Mobile", "不丹移动", "B-Mobile;Bhutan Mobile", true);
            Save(DataAccess.CreateNetOperatorMaster().Save(op));
            // Two clear types. Sheets carry the aliases D8CLI and D8NCLI in their Type column, and
            // the saved rows hold the IDs D8-CLI and D8-NCLI.
            foreach (var (strID, strEn, strCh, strLike) in new[] { ("D8-CLI", "D8 CLI", "D8透传", "D8CLI"), ("D8-NCLI", "D8 NCLI", "D8不透传", "D8NCLI") })
            {
                var clear = DataAccess.CreateItemColumnClearTypeMaster().View(strID);
                (clear.ItemClearTypeID, clear.ItemClearTypeEnName, clear.ItemClearTypeChName, clear.LikeValues, clear.ActiveFlag) = (strID, strEn, strCh, strLike, true);
                Save(DataAccess.CreateItemColumnClearTypeMaster().Save(clear));
            }
            // The leased type whose alias D8AZ a customer sheet uses and that is saved as D8-AZ.
            var leased = DataAccess.CreateItemColumnLeasedTypeMaster().View("D8-AZ");
            (leased.ItemLeasedTypeID, leased.ItemLeasedTypeEnName, leased.ItemLeasedTypeChName, leased.LikeValues, leased.ActiveFlag) = ("D8-AZ", "D8 A-Z", "D8 A-Z", "D8AZ", true);
            Save(DataAccess.CreateItemColumnLeasedTypeMaster().Save(leased));
            // Sheet cells D8ASR40 and D8ACD3 are resolved through these aliases to D8-ASR and
            // D8-ACD, as the route import expects.
            var asr = DataAccess.CreateItemColumnASRRangeMaster().View("D8-ASR");
            (asr.ItemASRRangeID, asr.ItemASRRangeValue, asr.LikeValues, asr.ActiveFlag) = ("D8-ASR", "D8 ASR 40+", "D8ASR40", true);
            Save(DataAccess.CreateItemColumnASRRangeMaster().Save(asr));
            var acd = DataAccess.CreateItemColumnACDRangeMaster().View("D8-ACD");
            (acd.ItemACDRangeID, acd.ItemACDRangeValue, acd.LikeValues, acd.ActiveFlag) = ("D8-ACD", "D8 ACD 3+", "D8ACD3", true);
            Save(DataAccess.CreateItemColumnACDRangeMaster().Save(acd));
            // The price type picked on every import and edit screen. It has no aliases because it
            // is always chosen from a combo.
            var price = DataAccess.CreateItemColumnPriceTypeMaster().View("D8-FIX");
            (price.ItemPriceTypeID, price.ItemPriceTypeEnName, price.ItemPriceTypeChName, price.ActiveFlag) = ("D8-FIX", "D8 Fixed", "D8固定", true);
            Save(DataAccess.CreateItemColumnPriceTypeMaster().Save(price));
            // An order status the order form can be given through its status combo.
            var status = DataAccess.CreateOrderStatusMaster().View("D8-OPEN");
            (status.OrderStatusID, status.OrderStatusStepIndex, status.OrderStatusEnName, status.OrderStatusChName, status.ActiveFlag) = ("D8-OPEN", 1, "D8 Open", "D8新单", true);
            Save(DataAccess.CreateOrderStatusMaster().Save(status));
            // A salesman under the administrator in the employee tree (FrmEmployeeTree): the partner and order screens offer these.
            var emp = DataAccess.CreateEmployeeMaster().View(Sales);
            (emp.EmployeeID, emp.EmployeeNo, emp.EmployeeName, emp.SalesFlag, emp.LanguageID, emp.ActiveFlag) = (Sales, "D81", "D8 Sales", true, "0", true);
            Save(DataAccess.CreateEmployeeMaster().Save(emp));
            // The administrator is stored under code 001 and the salesman under code 001001.
            // ManagerFlag is true only for the 001 entry.
            foreach (var (strID, strCode) in new[] { (Variables.gstrAdmin, "001"), (Sales, "001001") })
            {
                var rel = DataAccess.CreateEmployeeRelation().View(strID, strCode);
                (rel.EmployeeID, rel.RelationEmployeeID, rel.ManagerFlag) = (strID, strCode, strCode == "001");
                Save(DataAccess.CreateEmployeeRelation().Save(rel));
            }
        }

        /// <summary>
        /// A router partner is never a customer and the other way round. The short name is the ID
        /// itself, and the country and salesman are the same for every test partner.
        /// </summary>
        public static void Partner(string strID, bool blnRouter)
        {
            var partner = DataAccess.CreatePartnerMaster().View(strID);
            (partner.PartnerID, partner.PartnerShortName, partner.PartnerName, partner.RouterFlag, partner.CustomerFlag, partner.CountryID, partner.OperatorBy) =
                (strID, strID, strID + " Telecom", blnRouter, !blnRouter, "D8-FJ", Sales);
            Save(DataAccess.CreatePartnerMaster().Save(partner));
        }

        /// <summary>An .xls workbook, first sheet, row by row as given (null leaves a cell empty).</summary>
        public static string Workbook(params object[][] rows)
        {
            // HSSF writes the older binary .xls format.
            var wb = new NPOI.HSSF.UserModel.HSSFWorkbook();
            var sheet = wb.CreateSheet("Sheet1");
            // Each array becomes one row at the same index, so the header row comes first and data
            // starts at row index 1.
            for (int r = 0; r < rows.Length; r++)
            {
                var row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    // Only strings, doubles and DateTimes get a cell. A null or any other type,
                    // for example an int, leaves the cell missing, which is why counts are written
                    // as 10.0.
                    if (rows[r][c] is string s) row.CreateCell(c).SetCellValue(s);
                    else if (rows[r][c] is double d) row.CreateCell(c).SetCellValue(d);
                    else if (rows[r][c] is DateTime t) row.CreateCell(c).SetCellValue(t);
                }
            }
            // A new temporary name on each call, so several workbooks in one test never clash. The
            // files are left in the temp folder.
            string strFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "D8-" + Guid.NewGuid().ToString("N") + ".xls");
            // The stream is closed before the path is returned, so the screen can open the file.
            using (var fs = System.IO.File.Create(strFile)) wb.Write(fs);
            return strFile;
        }

        /// <summary>On an Excel import screen (routes or customer orders): a blank operator where the country comes from the
        /// operator (no country column), and a blank first country where it comes from the country, are each marked not
        /// registered on loading, and the screen stays on the sheet.</summary>
        public static void BlankCountryIsMarked(Ui ui, Form frm)
        {
            // The first sheet has no country column and starts with Operator; the second starts
            // with Country and sets Operator to ALL. In each, the first data row has the blank and
            // the second is filled in.
            foreach (var (strColumn, sheet) in new[] {
                ("NETOPERATORID", new[] { new object[] { "Operator", "Code", "Rate", "Type" }, new object[] { null, "97518", 0.13, "D8CLI" }, new object[] { "B-Mobile", "97519", 0.14, "D8CLI" } }),
                ("COUNTRYID", new[] { new object[] { "Country", "Operator", "Code", "Rate", "Type" }, new object[] { null, "ALL", "97518", 0.13, "D8CLI" }, new object[] { "Bhutan", "ALL", "97519", 0.14, "D8CLI" } }) })
            {
                // The file dialog answer is queued before the click that opens the dialog.
                ui.WhenFileDialog(Workbook(sheet));
                // Goes back to the first tab, because loading moves the screen on to the grid tab.
                Ui.Get<TabControl>(frm, "tabs_HD").SelectedIndex = 0;
                Ui.Click(frm, "btn_FileExcel");
                // Reading a file without a country column is expected to tick the option that
                // takes the country from the operator. A file with one leaves it unticked.
                Assert.Equal(strColumn == "NETOPERATORID", Ui.Get<CheckBox>(frm, "chk_NetOperatorIDMaster").Checked);
                Ui.Click(frm, "btn_LoadExcel");
                // Only the first data row carries the not-registered error text on the column the
                // country comes from. The filled row's text is empty.
                Assert.Equal(new[] { Common.TextChange("NotRegistered", "没有登记", "Not Registered"), "" },
                    Ui.Get<DataGridView>(frm, "grd_Excel").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[strColumn].ErrorText));
                // The screen stays on the grid tab (index 1) and does not move to the check tab
                // (index 2).
                Assert.Equal(1, Ui.Get<TabControl>(frm, "tabs_HD").SelectedIndex);
            }
        }

        /// <summary>
        /// Fails the test with the business layer's own message when a save reports failure.
        /// </summary>
        static void Save(ReturnInfo rtn) => Assert.True(rtn.RtnExecuteSuccess, rtn.RtnLastOperateInfo);
    }

    public class DailyJobTests
    {
        [Fact]
        public void PartnerIsEnteredFoundEditedUnderTheLockAndDeleted()
        {
            Daily.Ready();
            using (var ui = new Ui())
            {
                // The partner screen is opened as a main screen, so the timer never hands it to a
                // handler.
                var frm = ui.Open(new FrmPartnerForm());
                Ui.Click(frm, "btn_New");
                Ui.Set(frm, "txt_PartnerShortName", "D8-ACME");
                Ui.Set(frm, "txt_Email1", "sales@d8acme.example");
                // Picks the salesman by his ID value and not by the text shown.
                Ui.Pick(frm, "cmb_OperatorBy", Daily.Sales);
                Ui.Get<CheckBox>(frm, "chk_CustomerFlag").Checked = true;
                // The country through FrmCountrySearch: one match, so it returns at once.
                Ui.Set(frm, "txt_CountryInput", "不丹");
                Ui.Click(frm, "btn_CountrySearch");
                // The country box's Tag holds the chosen country ID, while its Text shows the
                // name.
                Assert.Equal("D8-BT", Ui.Get<TextBox>(frm, "txt_CountryName").Tag);
                // The name left empty: the form says so and saves nothing.
                Ui.Click(frm, "btn_Save");
                // The refusal box's message starts with the caption of the name field.
                Assert.StartsWith(Ui.Get<Label>(frm, "lbl_PartnerName").Text, ui.Boxes.Last());
                Ui.Set(frm, "txt_PartnerName", "D8 Acme Telecom");
                Ui.Click(frm, "btn_Save");
                // Looked up by short name. The partner is deleted at the end of the test, so a
                // later run again finds exactly one row.
                var saved = DataAccess.CreatePartnerMaster().GetListByWhere("*", "PARTNERSHORTNAME='D8-ACME'", "");
                Assert.Single(saved);
                Assert.Equal(("D8 Acme Telecom", "D8-BT", Daily.Sales, true), (saved[0].PartnerName, saved[0].CountryID, saved[0].OperatorBy, saved[0].CustomerFlag));

                // Found again through FrmPartnerSearch, from a fresh form.
                frm = ui.Open(new FrmPartnerForm());
                // Queued before btn_Search, whose click opens the search dialog modally; the
                // handler searches and returns the chosen partner.
                ui.When<FrmPartnerSearch>(f =>
                {
                    Ui.Set(f, "Txt_FieldLike", "d8acme");
                    Ui.Click(f, "btn_Search");
                    Ui.Click(f, "btn_ChooseReturn");
                });
                Ui.Click(frm, "btn_Search");
                Assert.Equal("D8 Acme Telecom", Ui.Get<TextBox>(frm, "txt_PartnerName").Text);
                // The country box shows the English name followed by the Chinese one.
                Assert.StartsWith("Bhutan,不丹", Ui.Get<TextBox>(frm, "txt_CountryName").Text);

                // Edited while another user saves the same partner: the lock on UPDATEDDATE refuses it.
                Ui.Click(frm, "btn_Edit");
                Ui.Set(frm, "txt_PartnerRemark", "mine");
                // A second copy saved with UpdatedDate a minute later leaves the screen holding an
                // older UpdatedDate than the stored row, so the screen's save is refused.
                var other = DataAccess.CreatePartnerMaster().View(saved[0].PartnerID);
                other.PartnerRemark = "theirs";
                other.UpdatedDate = DateTime.Now.AddMinutes(1);
                Assert.True(DataAccess.CreatePartnerMaster().Save(other).RtnExecuteSuccess);
                Ui.Click(frm, "btn_Save");
                // The refusal box contains this phrase.
                Assert.Contains("其它用户", ui.Boxes.Last());
                // Cancelling and editing again lets the save go through, and the stored remark
                // becomes mine.
                Ui.Click(frm, "btn_Cancel");
                Ui.Click(frm, "btn_Edit");
                Ui.Set(frm, "txt_PartnerRemark", "mine");
                Ui.Click(frm, "btn_Save");
                Assert.Equal("mine", DataAccess.CreatePartnerMaster().View(saved[0].PartnerID).PartnerRemark);

                // Deleted after the question is answered Yes.
                Ui.Click(frm, "btn_Delete");
                Assert.Equal(ObjectRowStatus.New, DataAccess.CreatePartnerMaster().View(saved[0].PartnerID).RtnRowStatus);
            }
        }

        [Fact]
        public void RoutePriceListIsImportedFromAWorkbookAndReplacedOnTheNextImport()
        {
            Daily.Ready();
            // A router partner owns routes. Its old routes are removed so that the final query
            // sees only this run's rows.
            Daily.Partner("D8-SUP", true);
            DataAccess.CreateItemRouterMaster().DeleteByWhere("PARTNERID='D8-SUP'");
            // Data rows: a complete Bhutan row; a row with a blank country, operator ALL and code
            // 975; a Fiji row named in Chinese, with a $ price and no date; and an unregistered
            // country that is deleted in the grid before the check.
            string strFile = Daily.Workbook(
                new object[] { "Country", "Operator", "Code", "Rate", "ASR", "ACD", "Type", "Date" },
                new object[] { "Bhutan", "B-Mobile", "97517", 0.12, "D8ASR40", "D8ACD3", "D8CLI", new DateTime(2026, 1, 5) },
                new object[] { null, "ALL", "975", 0.1, null, null, "D8NCLI", new DateTime(2026, 1, 5) },
                new object[] { "斐济", "Vodafone", "679", "$0.2", null, null, "D8CLI" },
                new object[] { "Atlantis", "X", "999", 0.3 });
            using (var ui = new Ui())
            {
                // A route import screen.
                var frm = ui.Open(new FrmItemRouterImport());
                // The sheet's headers named once in FrmExcelColumnMaster; reading the file then maps them.
                foreach (var (strButton, strNames) in new[] { ("btn_CountryID", "Country;国家"), ("btn_NetOperatorID", "Operator"), ("btn_TeleCode", "Code"),
                    ("btn_Price", "Rate"), ("btn_ASR", "ASR"), ("btn_ACD", "ACD"), ("btn_ItemClearTypeID", "Type"), ("btn_LastUpdatedDate", "Date") })
                {
                    // The handler saves the names and leaves with btn_Exit, which ends the modal
                    // dialog so the next button can be clicked.
                    ui.When<FrmExcelColumnMaster>(f => { Ui.Set(f, "txt_ExcelColumnName", strNames); Ui.Click(f, "btn_Save"); Ui.Click(f, "btn_Exit"); });
                    Ui.Click(frm, strButton);
                }
                ui.WhenFileDialog(strFile);
                Ui.Click(frm, "btn_FileExcel");
                // Once the file has been read, each field combo shows the sheet column letter and
                // its header. Country is column A and Date is the eighth column, H.
                Assert.Equal(strFile, Ui.Get<TextBox>(frm, "txt_File").Text);
                Assert.Equal("A->Country", Ui.Get<ComboBox>(frm, "cmb_CountryID").Text);
                Assert.Equal("H->Date", Ui.Get<ComboBox>(frm, "cmb_LastUpdatedDate").Text);
                Ui.Pick(frm, "cmb_ItemPriceTypeID", "D8-FIX");
                Ui.Pick(frm, "cmb_OperatorBy", Daily.Sales);
                // No partner chosen yet: the form asks for one.
                Ui.Click(frm, "btn_LoadExcel");
                Assert.StartsWith(Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data"), ui.Boxes.Last());
                Ui.Set(frm, "txt_PartnerInput", "D8-SUP");
                // The Enter handler turns the typed partner into the chosen one.
                Ui.Enter(frm, "txt_PartnerInput");
                Ui.Click(frm, "btn_LoadExcel");
                // The unknown country is marked and nothing goes on; deleting its row and checking again does.
                var grdExcel = Ui.Get<DataGridView>(frm, "grd_Excel");
                // Four data rows, since the header row is not a grid row.
                Assert.Equal(4, grdExcel.RowCount);
                Assert.Equal("", grdExcel.Rows[0].Cells["COUNTRYID"].ErrorText);
                // The row at index 3 is the unregistered country and carries an error text; the
                // first row has none.
                Assert.NotEqual("", grdExcel.Rows[3].Cells["COUNTRYID"].ErrorText);
                Assert.Equal(1, Ui.Get<TabControl>(frm, "tabs_HD").SelectedIndex);
                // A click on column 0 of that row removes it, after which the check goes on to tab
                // 2.
                Ui.ClickCell(frm, "grd_Excel", 0, 3);
                Ui.Click(frm, "btn_ReadExcelCheck");
                Assert.Equal(2, Ui.Get<TabControl>(frm, "tabs_HD").SelectedIndex);
                // Writing the checked rows ends with an OK box.
                Ui.Click(frm, "btn_ReadExcelCheckToDB");
                Assert.Equal("OK", ui.Boxes.Last());

                // The next price list for the same partner, without codes, replaces the route of its country and types.
                ui.WhenFileDialog(Daily.Workbook(new object[] { "Country", "Rate", "Type", "ASR", "ACD", "Operator" },
                    new object[] { "BT", 0.11, "D8CLI", "D8ASR40", "D8ACD3", "B-Mobile" }));
                Ui.Get<TabControl>(frm, "tabs_HD").SelectedIndex = 0;
                Ui.Click(frm, "btn_FileExcel");
                // With the code condition unticked, the sheet row is set against existing routes
                // by country and types instead of by code.
                Ui.Get<CheckBox>(frm, "chk_TeleCode").Checked = false;
                Ui.Click(frm, "btn_LoadExcel");
                // The single loaded row is marked Replace because a matching route already exists.
                Assert.Equal(new[] { Common.TextChange("ItemStatusReplace", "替换", "Replace") },
                    ((DataTable)Ui.Field(frm, "dtDetail")).Select().Select(r => r["ExistColumn"]));
                Ui.Click(frm, "btn_ReadExcelCheckToDB");
                Assert.Equal("OK", ui.Boxes.Last());

                // A row that gives no country is marked and keeps the sheet from going on.
                Daily.BlankCountryIsMarked(ui, frm);
            }
            // Sorted by TELECODE as text, so 679 comes before 975 and 975 before 97517.
            var routes = DataAccess.CreateItemRouterMaster().GetListByWhere("*", "PARTNERID='D8-SUP'", "TELECODE");
            // 679 keeps the $0.2 price as 0.2000. The 975 row holds the ALL price 0.1 under NCLI.
            // 97517 first had 0.12 and now holds the 0.11 of the replacing import.
            Assert.Equal(new[] { "679|D8-FJ|0.2000|D8-CLI", "975|D8-BT|0.1000|D8-NCLI", "97517|D8-BT|0.1100|D8-CLI" },
                routes.Select(r => r.TeleCode + "|" + r.CountryID + "|" + r.Price + "|" + r.ItemClearTypeID));
            // The replaced route takes today's date, because the second sheet had no Date column.
            Assert.Equal(("B-Mobile", "D8-ASR", "D8-ACD", "D8-FIX", Daily.Sales, DateTime.Today),
                (routes[2].NetOperatorID, routes[2].ItemASRRangeID, routes[2].ItemACDRangeID, routes[2].ItemPriceTypeID, routes[2].OperatorBy, routes[2].LastUpdatedDate));
            // The ALL route keeps the operator ALL and the date written in its sheet row.
            Assert.Equal(("ALL", new DateTime(2026, 1, 5)), (routes[1].NetOperatorID, routes[1].LastUpdatedDate));
        }

        [Fact]
        public void RoutesAreAddedCopiedEditedWatchedCartedAndDeleted()
        {
            Daily.Ready();
            Daily.Partner("D8-RT", true);
            // Old routes of this partner are removed so the codes and counts below hold on every
            // run.
            DataAccess.CreateItemRouterMaster().DeleteByWhere("PARTNERID='D8-RT'");
            using (var ui = new Ui())
            {
                // The route list screen.
                var frm = ui.Open(new FrmItemRouterForm());
                // Added through FrmItemRouterEdit: a price that is no number is refused, then a code already there.
                ui.When<FrmItemRouterEdit>(f =>
                {
                    Ui.Set(f, "txt_PartnerInput", "D8-RT");
                    Ui.Enter(f, "txt_PartnerInput");
                    Ui.Set(f, "txt_CountryInput", "斐济");
                    Ui.Enter(f, "txt_CountryInput");
                    Ui.Pick(f, "cmb_OperatorBy", Daily.Sales);
                    Ui.Pick(f, "cmb_ItemClearTypeID", "D8-CLI");
                    Ui.Pick(f, "cmb_ItemPriceTypeID", "D8-FIX");
                    Ui.Set(f, "Txt_TeleCode", "6797");
                    Ui.Set(f, "txt_NetOperatorID", "Digicel");
                    Ui.Set(f, "txt_Price", "0.o8");
                    Ui.Click(f, "btn_Save");
                    Ui.Set(f, "txt_Price", "0.08");
                    Ui.Click(f, "btn_Save");
                });
                Ui.Click(frm, "btn_Add");
                // This Ui began with no boxes, so the first box is the price refusal and it starts
                // with the price caption.
                Assert.StartsWith(Common.TextChange("Price", "单价", "Price"), ui.Boxes[0]);
                // The second route first reuses code 6797 and is refused, then is saved as 6799
                // with no price type and no operator.
                ui.When<FrmItemRouterEdit>(f =>
                {
                    Ui.Set(f, "txt_PartnerInput", "D8-RT");
                    Ui.Enter(f, "txt_PartnerInput");
                    Ui.Set(f, "txt_CountryInput", "Fiji");
                    Ui.Enter(f, "txt_CountryInput");
                    Ui.Pick(f, "cmb_OperatorBy", Daily.Sales);
                    Ui.Pick(f, "cmb_ItemClearTypeID", "D8-CLI");
                    Ui.Set(f, "Txt_TeleCode", "6797");
                    Ui.Set(f, "txt_Price", "0.09");
                    Ui.Click(f, "btn_Save");
                    Ui.Set(f, "Txt_TeleCode", "6799");
                    Ui.Click(f, "btn_Save");
                });
                Ui.Click(frm, "btn_Add");
                // The duplicate box shows the code, three spaces, and the duplicate-code text.
                Assert.Equal("6797   " + Common.TextChange("DoubleTeleCode", "代码重复", ""), ui.Boxes[2]);

                // Searched by partner; the grid shows both, cheapest first.
                Ui.Set(frm, "txt_PartnerInput", "D8-RT");
                Ui.Enter(frm, "txt_PartnerInput");
                Ui.Click(frm, "btn_Search");
                var grd = Ui.Get<DataGridView>(frm, "grd_Detail");
                DataTable dt = (DataTable)Ui.Field(frm, "dtDetail");
                // The grid's view puts the cheaper route first: 0.08 before 0.09.
                Assert.Equal(new[] { "6797|0.0800", "6799|0.0900" }, dt.DefaultView.Cast<DataRowView>().Select(r => r["TELECODE"] + "|" + r["PRICE"]));
                // And by price type: only the first has one.
                var cmbPriceType = Ui.Get<ComboBox>(frm, "cmb_ItemPriceTypeID");
                // FindString selects by display text. Only 6797 has the price type, so only it is
                // listed.
                cmbPriceType.SelectedIndex = cmbPriceType.FindString("D8 Fixed");
                Ui.Click(frm, "btn_Search");
                Assert.Equal(new[] { "6797" }, ((DataTable)Ui.Field(frm, "dtDetail")).DefaultView.Cast<DataRowView>().Select(r => r["TELECODE"]));
                // Index 0 lifts the price type filter again, so all routes come back.
                cmbPriceType.SelectedIndex = 0;
                Ui.Click(frm, "btn_Search");
                dt = (DataTable)Ui.Field(frm, "dtDetail");

                // Edited, and copied under a new code.
                grd.CurrentCell = grd[2, 0];
                ui.When<FrmItemRouterEdit>(f => { Ui.Set(f, "txt_Price", "0.07"); Ui.Click(f, "btn_Save"); });
                Ui.Click(frm, "btn_Edit");
                grd.CurrentCell = grd[2, 0];
                ui.When<FrmItemRouterEdit>(f => { Ui.Set(f, "Txt_TeleCode", "6798"); Ui.Click(f, "btn_Save"); });
                Ui.Click(frm, "btn_CopyToAdd");
                dt = (DataTable)Ui.Field(frm, "dtDetail");
                // The copy 6798 takes the source's price and operator. Rows are sorted by code
                // here because equal prices leave the view order open.
                Assert.Equal(new[] { "6797|0.0700|Digicel", "6798|0.0700|Digicel", "6799|0.0900|" },
                    dt.DefaultView.Cast<DataRowView>().OrderBy(r => r["TELECODE"]).Select(r => r["TELECODE"] + "|" + r["PRICE"] + "|" + r["NETOPERATORID"]));

                // All ticked: watched and unwatched, then put into a new cart, which shows them.
                Ui.Click(frm, "btn_Check");
                Ui.Click(frm, "btn_AddAttention");
                dt = (DataTable)Ui.Field(frm, "dtDetail");
                // Watching raises ATTENTIONTIMES to 1 on every ticked row, and unwatching brings
                // it back to 0.
                Assert.All(dt.Select(), r => Assert.Equal(1, Convert.ToInt32(r["ATTENTIONTIMES"])));
                Ui.Click(frm, "btn_Check");
                Ui.Click(frm, "btn_DeleteAttention");
                dt = (DataTable)Ui.Field(frm, "dtDetail");
                Assert.All(dt.Select(), r => Assert.Equal(0, Convert.ToInt32(r["ATTENTIONTIMES"])));
                // A random suffix keeps this run's cart apart from carts of earlier runs.
                string strCart = "D8 cart " + Guid.NewGuid().ToString("N").Substring(0, 6);
                Ui.Click(frm, "btn_Check");
                ui.When<FrmGloveCarChoose>(f => { Ui.Set(f, "txt_GloveCarAddName", strCart); Ui.Click(f, "btn_GloveCarUseAdd"); });
                Ui.Click(frm, "btn_GloveCarAddItem");
                // The box shows the cart name and the number of routes added, here 3.
                Assert.Equal(strCart + " -> 3", ui.Boxes.Last());
                // Another salesman's cart of the same name, which the delete below leaves alone.
                Assert.True(DataAccess.CreateStock().SaveGloveCar(new List<string> { (string)dt.Rows[0]["ITEMROUTERID"] }, Daily.Sales, strCart).RtnExecuteSuccess);
                int intViewRows = -1;
                ui.When<FrmGloveCarChoose>(f =>
                {
                    var cars = (DataTable)Ui.Field(f, "dtDetail");
                    var g = Ui.Get<DataGridView>(f, "grd_Detail");
                    // FindIndex yields -1 when the cart is missing, and the indexer then throws.
                    g.CurrentCell = g[1, cars.DefaultView.Cast<DataRowView>().ToList().FindIndex(r => (string)r["GLOVECARNAME"] == strCart)];
                    // This view handler is queued from inside the cart handler, before the click
                    // that opens the view. The cart handler runs outside the timer tick, so the
                    // timer can answer the view.
                    ui.When<FrmGloveCarView>(v => { intViewRows = Ui.Get<DataGridView>(v, "grd_Detail").RowCount; Ui.Click(v, "btn_Return"); });
                    Ui.Click(f, "btn_GloveCarViewCur");
                    // And emptied from its delete button.
                    Ui.ClickCell(f, "grd_Detail", 0, g.CurrentCell.RowIndex);
                    Ui.Click(f, "btn_Close");
                });
                Ui.Click(frm, "btn_GloveCarAddItem");
                // The view listed the administrator's three routes and not the salesman's single
                // one.
                Assert.Equal(3, intViewRows);
                // After the delete, only the salesman's cart of that name is left.
                Assert.Equal(new[] { Daily.Sales }, DataAccess.CreateGloveCarOrder().GetListByWhere("*", "GLOVECARNAME='" + strCart + "'", "").Select(r => r.OperatorBy));

                // Only the copy ticked, and deleted.
                Ui.Click(frm, "btn_CheckNo");
                dt = (DataTable)Ui.Field(frm, "dtDetail");
                dt.DefaultView.Cast<DataRowView>().First(r => (string)r["TELECODE"] == "6798")["CheckColumn"] = true;
                Ui.Click(frm, "btn_Delete");
                // The box reports the number of deleted routes, 1.
                Assert.Equal("1", ui.Boxes.Last());

                // A salesman without the modify right: the Edit button is off, and a double-click on a row edits nothing either.
                Variables.gstrUserID = Daily.Sales;
                try
                {
                    frm = ui.Open(new FrmItemRouterForm());
                    Ui.Set(frm, "txt_PartnerInput", "D8-RT");
                    Ui.Enter(frm, "txt_PartnerInput");
                    Ui.Click(frm, "btn_Search");
                    Assert.False(Ui.Get<Button>(frm, "btn_Edit").Enabled);
                    grd = Ui.Get<DataGridView>(frm, "grd_Detail");
                    grd.CurrentCell = grd[2, 0];
                    bool blnEditShown = false;
                    ui.When<FrmItemRouterEdit>(f => { blnEditShown = true; f.Close(); });
                    // Calls the grid's protected double-click handler. An edit screen shown by it
                    // would set the flag.
                    Ui.Call(grd, "OnCellDoubleClick", new DataGridViewCellEventArgs(2, 0));
                    Assert.False(blnEditShown);
                }
                finally { Variables.gstrUserID = Variables.gstrAdmin; }

                // A first search that cannot reach the service (client mode) says so; the next one, once it can, shows the rows.
                frm = ui.Open(new FrmItemRouterForm());
                Ui.Set(frm, "txt_PartnerInput", "D8-RT");
                Ui.Enter(frm, "txt_PartnerInput");
                // The private static configuration object is saved here so that it can be put back
                // after the failing call.
                FieldInfo configSystem = typeof(System.Configuration.ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
                object objConfigSystem = configSystem.GetValue(null);
                string strAddress = Variables.gstrOfficeWebAddress;
                int intBoxes = ui.Boxes.Count;
                (Variables.gblnSoftClientFlag, Variables.gstrOfficeWebAddress) = (true, "http://127.0.0.1:1/RemoteService.asmx");
                try { Ui.Click(frm, "btn_Search"); }
                finally { (Variables.gblnSoftClientFlag, Variables.gstrOfficeWebAddress) = (false, strAddress); configSystem.SetValue(null, objConfigSystem); }
                // The failed search adds exactly one box.
                Assert.Equal(intBoxes + 1, ui.Boxes.Count);
                Ui.Click(frm, "btn_Search");
                // Two rows, 6797 and 6799, because the copy 6798 was deleted.
                Assert.Equal(2, Ui.Get<DataGridView>(frm, "grd_Detail").RowCount);
            }
            // The stored routes after the screens closed, sorted by code.
            Assert.Equal(new[] { "6797", "6799" }, DataAccess.CreateItemRouterMaster().GetListByWhere("*", "PARTNERID='D8-RT'", "TELECODE").Select(r => r.TeleCode));
        }

        [Fact]
        public void CustomerOrderIsImportedFromAWorkbookUnderTheNextNumber()
        {
            Daily.Ready();
            Daily.Partner("D8-CUS", false);
            // A random remark identifies this run's order among earlier ones.
            string strRemark = "D8 import " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The second row gives its price as text and has a clear type with no registered
            // alias. The third row has a blank country and ends after its Type cell.
            string strFile = Daily.Workbook(
                new object[] { "Country", "Operator", "Code", "Rate", "Type", "Lines", "Leased" },
                new object[] { "Fiji", "Digicel", "679", 0.3, "D8CLI", 10.0, "D8AZ" },
                new object[] { "Bhutan", "ALL", "975", "0.15", "XCLI", 5.0 },
                new object[] { null, "B-Mobile", "97517", 0.2, "D8CLI" });
            using (var ui = new Ui())
            {
                var frm = ui.Open(new FrmCustomerOrderImport());
                foreach (var (strButton, strNames) in new[] { ("btn_CountryID", "Country;国家"), ("btn_NetOperatorID", "Operator"), ("btn_TeleCode", "Code"),
                    ("btn_Price", "Rate"), ("btn_ItemClearTypeID", "Type"), ("btn_TeleCount", "Lines"), ("btn_ItemLeasedTypeID", "Leased") })
                {
                    ui.When<FrmExcelColumnMaster>(f => { Ui.Set(f, "txt_ExcelColumnName", strNames); Ui.Click(f, "btn_Save"); Ui.Click(f, "btn_Exit"); });
                    Ui.Click(frm, strButton);
                }
                ui.WhenFileDialog(strFile);
                Ui.Click(frm, "btn_FileExcel");
                // Lines is the sixth sheet column, F.
                Assert.Equal("F->Lines", Ui.Get<ComboBox>(frm, "cmb_TeleCount").Text);
                Ui.Pick(frm, "cmb_ItemPriceTypeID", "D8-FIX");
                Ui.Pick(frm, "cmb_OperatorBy", Daily.Sales);
                Ui.Set(frm, "txt_PartnerInput", "D8-CUS");
                Ui.Enter(frm, "txt_PartnerInput");
                Ui.Set(frm, "txt_OrderRemark", strRemark);
                Ui.Click(frm, "btn_LoadExcel");
                // The clear type nobody registered is marked; corrected in the grid, the check passes.
                var grdExcel = Ui.Get<DataGridView>(frm, "grd_Excel");
                // Only the row whose clear type matched no alias carries the not-registered text.
                Assert.Equal(3, grdExcel.RowCount);
                Assert.Equal(new[] { "", Common.TextChange("NotRegistered", "没有登记", "Not Registered"), "" },
                    grdExcel.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ITEMCLEARTYPEID"].ErrorText));
                Assert.Equal(1, Ui.Get<TabControl>(frm, "tabs_HD").SelectedIndex);
                // The grid cell is corrected to a registered alias before the check runs again.
                grdExcel.Rows[1].Cells["ITEMCLEARTYPEID"].Value = "D8NCLI";
                Ui.Click(frm, "btn_ReadExcelCheck");
                Assert.Equal(2, Ui.Get<TabControl>(frm, "tabs_HD").SelectedIndex);
                Ui.Click(frm, "btn_ReadExcelCheckToDB");
                Assert.Equal("OK", ui.Boxes.Last());
                // Saved once only: a second click writes no second order.
                Ui.Click(frm, "btn_ReadExcelCheckToDB");

                // A line that gives no country is marked and keeps the sheet from going on.
                Daily.BlankCountryIsMarked(ui, frm);
            }
            var orders = DataAccess.CreateOrderHeader().GetListByWhere("*", "PARTNERID='D8-CUS' And ORDERREMARK='" + strRemark + "'", "");
            Assert.Single(orders);
            // The number is C, eight digits of today's date, then a four-digit running number, for
            // 13 characters in all.
            Assert.Matches("^C" + DateTime.Now.ToString("yyyyMMdd") + "[0-9]{4}$", orders[0].OrderNo);
            // InputBy is the logged-in user, while OperatorBy comes from the combo.
            Assert.Equal((DateTime.Today, Daily.Sales, Variables.gstrUserID), (orders[0].OrderDate, orders[0].OperatorBy, orders[0].InputBy));
            // Lines are sorted by code. Cells missing from a sheet row stay empty in the order
            // line, and the combo's price type goes on every line.
            Assert.Equal(new[] { "679|D8-FJ|Digicel|0.3000|D8-CLI|10|D8-AZ|D8-FIX", "975|D8-BT|ALL|0.1500|D8-NCLI|5||D8-FIX", "97517|D8-BT|B-Mobile|0.2000|D8-CLI|||D8-FIX" },
                DataAccess.CreateOrderDetail().GetListByWhere("*", "ORDERID='" + orders[0].OrderID + "'", "TELECODE").Select(d =>
                    string.Join("|", d.TeleCode, d.CountryID, d.NetOperatorID, d.Price, d.ItemClearTypeID, d.TeleCount, d.ItemLeasedTypeID, d.ItemPriceTypeID)));
        }

        /// <summary>A supplier's route, as the import or FrmItemRouterEdit leaves it.</summary>
        internal static void Route(string strID, string strCountry, string strCode, string strPrice, string strClear, string strPriceType)
        {
            // Saves a route under the given ID for the router partner D8-VEN, with operator Net
            // plus the ID and today's date; a repeated ID saves over the earlier route.
            var route = DataAccess.CreateItemRouterMaster().View(strID);
            (route.ItemRouterID, route.PartnerID, route.CountryID, route.TeleCode, route.Price, route.ItemClearTypeID, route.ItemPriceTypeID, route.NetOperatorID, route.LastUpdatedDate) =
                (strID, "D8-VEN", strCountry, strCode, strPrice, strClear, strPriceType, "Net " + strID, DateTime.Today);
            Assert.True(DataAccess.CreateItemRouterMaster().Save(route).RtnExecuteSuccess);
        }

        [Fact]
        public void CustomerOrderIsMatchedToRoutesSavedFoundPrintedAndDeleted()
        {
            Daily.Ready();
            Daily.Partner("D8-CUS", false);
            Daily.Partner("D8-VEN", true);
            // R1, R2 and R3 are Fiji routes for code 679 at 0.04, 0.045 and 0.35. R4 is Bhutan 975
            // under NCLI. R5 has no price type and reaches the order only through the cart.
            Route("D8-R1", "D8-FJ", "679", "0.0400", "D8-CLI", "D8-FIX");
            Route("D8-R2", "D8-FJ", "679", "0.0450", "D8-CLI", "D8-FIX");
            Route("D8-R3", "D8-FJ", "679", "0.3500", "D8-CLI", "D8-FIX");
            Route("D8-R4", "D8-BT", "975", "0.0200", "D8-NCLI", "D8-FIX");
            Route("D8-R5", "D8-BT", "97517", "0.0100", "D8-CLI", "");
            string strCart = "D8 order cart " + Guid.NewGuid().ToString("N").Substring(0, 6);
            // The cart belongs to the logged-in administrator, the user whose carts the order
            // screen's cart dialog lists.
            Assert.True(DataAccess.CreateStock().SaveGloveCar(new List<string> { "D8-R5" }, Variables.gstrUserID, strCart).RtnExecuteSuccess);
            string strRemark = "D8 order " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var ui = new Ui())
            {
                var frm = ui.Open(new FrmCustomerOrderForm());
                var tabs = Ui.Get<TabControl>(frm, "tabControl1");
                Ui.Click(frm, "btn_New");
                Ui.Set(frm, "txt_OrderRemark", strRemark);
                Ui.Pick(frm, "cmb_OperatorBy", Daily.Sales);
                Ui.Pick(frm, "cmb_OrderStatusID", "D8-OPEN");
                // Saved without a customer: the form asks for one.
                Ui.Click(frm, "btn_Save");
                Assert.StartsWith(Ui.Get<Label>(frm, "lbl_PartnerShortName").Text, ui.Boxes.Last());
                // "D8-" fits several partners: the customer is picked from FrmChooseItem.
                ui.When<FrmChooseItem>(f =>
                {
                    var g = Ui.Get<DataGridView>(f, "grd_Detail");
                    // The chooser opens because several partners start with D8-. Its private
                    // confirm handler is called with null arguments.
                    g.CurrentCell = g[1, f.ChooseItem.DefaultView.Cast<DataRowView>().ToList().FindIndex(r => (string)r["PARTNERID"] == "D8-CUS")];
                    Ui.Call(f, "lbl_ConfirmEnter_Click", null, null);
                });
                Ui.Set(frm, "txt_PartnerInput", "D8-");
                Ui.Enter(frm, "txt_PartnerInput");
                // The chosen customer's ID is kept in the box's Tag.
                Assert.Equal("D8-CUS", Ui.Get<TextBox>(frm, "txt_PartnerShortName").Tag);

                // Two wanted routes through FrmCustomerOrderEditItem; the first try has no country and is refused.
                tabs.SelectedIndex = 1;
                // Each handler first confirms with no country, which is refused, and then sets the
                // country and confirms again.
                foreach (var (strCountry, strCode, strPrice, strClear) in new[] { ("斐济", "679", "0.3", "D8-CLI"), ("Bhutan", "975", "0.15", "D8-NCLI") })
                {
                    ui.When<FrmCustomerOrderEditItem>(f =>
                    {
                        Ui.Set(f, "Txt_TeleCode", strCode);
                        Ui.Set(f, "txt_Price", strPrice);
                        Ui.Pick(f, "cmb_ItemClearTypeID", strClear);
                        Ui.Pick(f, "cmb_ItemPriceTypeID", "D8-FIX");
                        Ui.Click(f, "btn_Confirm");
                        Ui.Set(f, "txt_CountryInput", strCountry);
                        Ui.Enter(f, "txt_CountryInput");
                        Ui.Click(f, "btn_Confirm");
                    });
                    Ui.Click(frm, "btn_CORequestAdd");
                }
                // The second to last box is a refusal that begins with the country caption.
                Assert.StartsWith(Common.TextChange("CountryID", "国家", "Country"), ui.Boxes[ui.Boxes.Count - 2]);
                var request = (DataTable)Ui.Field(frm, "dtRequest");
                var chosen = (DataTable)Ui.Field(frm, "dtRouterS");
                Assert.Equal(2, request.Rows.Count);

                // Matched: the cheapest route under each wanted price, of the chosen price type.
                Ui.Pick(frm, "cmb_ItemPriceTypeID", "D8-FIX");
                Ui.Click(frm, "btn_CORouterAddFmAuto");
                Assert.Equal(new[] { "D8-R1", "D8-R4" }, chosen.Select().Select(r => (string)r["ITEMROUTERID"]).OrderBy(x => x));
                // One more picked by hand from the routes shown for the Fiji line.
                Ui.Get<CheckBox>(frm, "chk_ShowItemRouter").Checked = true;
                // Clicking column 4 of the Fiji line lists its routes, and R3 is missing because
                // it is dearer than 0.3.
                Ui.ClickCell(frm, "grd_Request", 4, request.DefaultView.Cast<DataRowView>().ToList().FindIndex(r => (string)r["TELECODE"] == "679"));
                var found = (DataTable)Ui.Field(frm, "dtItemRouter");
                Assert.DoesNotContain("D8-R3", found.Select().Select(r => (string)r["ITEMROUTERID"]));
                var grdRouter = Ui.Get<DataGridView>(frm, "grd_ItemRouter");
                grdRouter.CurrentCell = grdRouter[2, found.DefaultView.Cast<DataRowView>().ToList().FindIndex(r => (string)r["ITEMROUTERID"] == "D8-R2")];
                Ui.Click(frm, "btn_CORouterToChoose");
                // And the cart's route.
                ui.When<FrmGloveCarChoose>(f =>
                {
                    var g = Ui.Get<DataGridView>(f, "grd_Detail");
                    g.CurrentCell = g[1, ((DataTable)Ui.Field(f, "dtDetail")).DefaultView.Cast<DataRowView>().ToList().FindIndex(r => (string)r["GLOVECARNAME"] == strCart)];
                    Ui.Click(f, "btn_GloveCarChooseCur");
                });
                Ui.Click(frm, "btn_CORouterAddFmGlover");
                // A 10 percent rise on every chosen route: 0.04 becomes 0.044, 0.045 becomes
                // 0.0495, 0.02 becomes 0.022 and 0.01 becomes 0.011.
                Ui.Get<NumericUpDown>(frm, "num_NewPriceUpPercent").Value = 10;
                Ui.Click(frm, "btn_NewPriceUpPercent");
                Assert.Equal(new[] { "D8-R1|0.0440", "D8-R2|0.0495", "D8-R4|0.0220", "D8-R5|0.0110" },
                    chosen.Select().Select(r => r["ITEMROUTERID"] + "|" + Convert.ToDecimal(r["NEWPRICE"]).ToString("0.0000")).OrderBy(x => x));
                // The last one taken out again from its delete button.
                Ui.ClickCell(frm, "grd_RouterS", 0, chosen.DefaultView.Count - 1);
                Assert.Equal(new[] { "D8-R1", "D8-R4", "D8-R2" }, chosen.DefaultView.Cast<DataRowView>().Select(r => (string)r["ITEMROUTERID"]));

                // A line's country cell gone through in the grid keeps its ID and shows the country's name.
                var grdRequest = Ui.Get<DataGridView>(frm, "grd_Request");
                string strCountry0 = (string)request.DefaultView[0]["COUNTRYID"];
                // An edit pass through the country cell must not change its value; the cell keeps
                // the ID and shows the country master's Name.
                grdRequest.CurrentCell = grdRequest["COUNTRYID", 0];
                grdRequest.BeginEdit(true);
                grdRequest.EndEdit();
                Assert.Equal((strCountry0, CommonProject.GetCountryMaster(false).Select("ID='" + strCountry0 + "'")[0]["Name"]),
                    (grdRequest["COUNTRYID", 0].Value, grdRequest["COUNTRYID", 0].FormattedValue));

                // Saved: the order number comes from TXAUTONO.
                Ui.Click(frm, "btn_Save");
                string strOrderNo = Ui.Get<TextBox>(frm, "txt_OrderNo").Text;
                // The saved number has the same C, date and four-digit form as an imported order.
                Assert.Matches("^C" + DateTime.Now.ToString("yyyyMMdd") + "[0-9]{4}$", strOrderNo);
                // Sorted by price, 975 at 0.15 comes before 679 at 0.3.
                Assert.Equal(new[] { "975|D8-BT", "679|D8-FJ" }, DataAccess.CreateOrderDetail().GetListByWhere("*", "ORDERID='" + frm.IOOrderID + "'", "PRICE").Select(d => d.TeleCode + "|" + d.CountryID));
                var created = DataAccess.CreateOrderHeader().View(frm.IOOrderID);
                Assert.Equal((Variables.gstrUserID, DateTime.Today), (created.CreateBy, created.CreateDate.Date));

                // Found again from a new form through FrmCustomerOrderSearch, and previewed. Opened before and after an
                // order without lines, with the request grid on show: it repaints with no error.
                var empty = new OrderHeader { OrderID = Guid.NewGuid().ToString(), OrderDate = DateTime.Today, PartnerID = "D8-CUS", UpdatedDate = DateTime.Now };
                Assert.True(DataAccess.CreateStock().SaveOrder(new DataTable(), new DataTable(), empty, "C").RtnExecuteSuccess);
                frm = ui.Open(new FrmCustomerOrderForm());
                Ui.Get<TabControl>(frm, "tabControl1").SelectedIndex = 1;
                var errors = new List<Exception>();
                // Errors thrown in UI event handlers reach Application.ThreadException instead of
                // this test, so they are collected here and checked afterwards.
                ThreadExceptionEventHandler onError = (s, e) => errors.Add(e.Exception);
                Application.ThreadException += onError;
                // The saved order, then the empty order, then the saved order again, so the
                // request grid repaints across a change to and from no rows.
                foreach (string strNo in new[] { strOrderNo, DataAccess.CreateOrderHeader().View(empty.OrderID).OrderNo, strOrderNo })
                {
                    ui.When<FrmCustomerOrderSearch>(f =>
                    {
                        Ui.Set(f, "txt_PartnerInput", "D8-CUS");
                        Ui.Enter(f, "txt_PartnerInput");
                        Ui.Click(f, "btn_Search");
                        var g = Ui.Get<DataGridView>(f, "grd_Detail");
                        g.CurrentCell = g[0, ((DataTable)Ui.Field(f, "dtDetail")).DefaultView.Cast<DataRowView>().ToList().FindIndex(r => (string)r["ORDERNO"] == strNo)];
                        Ui.Click(f, "btn_ChooseReturn");
                    });
                    Ui.Click(frm, "btn_Search");
                    // Lets the pending repaints run before the next order is loaded.
                    Application.DoEvents();
                }
                Application.ThreadException -= onError;
                Assert.Empty(errors);
                Assert.Equal((strOrderNo, strRemark), (Ui.Get<TextBox>(frm, "txt_OrderNo").Text, Ui.Get<TextBox>(frm, "txt_OrderRemark").Text));
                // The three chosen routes come back from the database with the order.
                Assert.Equal(3, ((DataTable)Ui.Field(frm, "dtRouterS")).Rows.Count);
                // Edited and saved again: the creator and creation date stay those of the first save.
                Ui.Click(frm, "btn_Edit");
                Ui.Set(frm, "txt_OrderRemark", strRemark + " again");
                Ui.Click(frm, "btn_Save");
                var saved = DataAccess.CreateOrderHeader().View(frm.IOOrderID);
                // The second save keeps the creator and creation date of the first save.
                Assert.Equal((strRemark + " again", created.CreateBy, created.CreateDate), (saved.OrderRemark, saved.CreateBy, saved.CreateDate));
                int intLines = -1;
                ui.When<FrmCustomerOrderFormPrint>(f => { intLines = ((DataTable)Ui.Field(f, "dtLines")).Rows.Count; Ui.Click(f, "btn_Exit"); });
                Ui.Click(frm, "btn_Preview");
                // The print preview holds the order's two lines.
                Assert.Equal(2, intLines);

                // Deleted, lines and routes with it.
                string strOrderID = frm.IOOrderID;
                Ui.Click(frm, "btn_Delete");
                // After deletion View finds no header, and no routes remain stored for the order.
                Assert.Equal(ObjectRowStatus.New, DataAccess.CreateOrderHeader().View(strOrderID).RtnRowStatus);
                Assert.Empty(DataAccess.CreateOrderDetailRouterS().GetListByWhere("*", "ORDERID='" + strOrderID + "'", ""));
            }
        }

        [Fact]
        public void OrderLinesAreListedByCustomerAndCountryAndOpenTheirOrder()
        {
            Daily.Ready();
            Daily.Partner("D8-CUS", false);
            // The 1=0 condition gives an empty table with the order line columns. Rows.Add fills
            // the first columns by position, so the values must follow that column order.
            var lines = DataAccess.CreateOrderDetail().GetDataTableByWhere("*", "1=0", "");
            string strOrderID = Guid.NewGuid().ToString();
            foreach (var (strCountry, strCode, strPrice) in new[] { ("D8-FJ", "679", "0.3000"), ("D8-FJ", "6797", "0.2500"), ("D8-BT", "975", "0.1500") })
                lines.Rows.Add(strOrderID, Guid.NewGuid().ToString(), strCountry, "", strCode, strPrice);
            var header = new OrderHeader { OrderID = strOrderID, OrderDate = DateTime.Today, PartnerID = "D8-CUS", OperatorBy = Daily.Sales, UpdatedDate = DateTime.Now };
            // Saved through the business layer as a customer order (type C), which assigns the
            // order number.
            Assert.True(DataAccess.CreateStock().SaveOrder(lines, new DataTable(), header, "C").RtnExecuteSuccess);
            string strOrderNo = DataAccess.CreateOrderHeader().View(strOrderID).OrderNo;
            using (var ui = new Ui())
            {
                var frm = ui.Open(new FrmCustomerOrderDetailForm());
                Ui.Set(frm, "txt_PartnerInput", "D8-CUS");
                Ui.Enter(frm, "txt_PartnerInput");
                Ui.Set(frm, "txt_CountryInput", "斐济");
                Ui.Enter(frm, "txt_CountryInput");
                Ui.Click(frm, "btn_Search");
                var grd = Ui.Get<DataGridView>(frm, "grd_Detail");
                // Only this order's lines are compared, because lines from earlier runs also
                // belong to D8-CUS.
                Func<IEnumerable<string>> shown = () => ((DataTable)Ui.Field(frm, "dtDetail")).DefaultView.Cast<DataRowView>()
                    .Where(r => (string)r["ORDERID"] == strOrderID).Select(r => r["TELECODE"] + "|" + r["PRICE"]);
                // Only the two Fiji lines are listed, the cheaper 6797 at 0.25 before 679 at 0.3.
                Assert.Equal(new[] { "6797|0.2500", "679|0.3000" }, shown());
                Assert.Equal(grd.RowCount, ((DataTable)Ui.Field(frm, "dtDetail")).DefaultView.Count);
                // Narrowed to one code, from a line the cursor is on.
                grd.CurrentCell = grd[grd.Columns["PARTNERID"].Index, grd.RowCount - 1];
                Ui.Set(frm, "Txt_TeleCode", "6797");
                Ui.Click(frm, "btn_Search");
                Assert.Equal(new[] { "6797|0.2500" }, shown());
                // The line opens its order in FrmCustomerOrderForm.
                string strOpened = null;
                // The cursor is placed on this order's line, because btn_Edit opens the order of
                // the current line.
                grd.CurrentCell = grd[grd.Columns["PARTNERID"].Index, ((DataTable)Ui.Field(frm, "dtDetail")).DefaultView.Cast<DataRowView>().ToList().FindIndex(r => (string)r["ORDERID"] == strOrderID)];
                // The order form opened by btn_Edit goes to this handler, which reads its number
                // and closes it.
                ui.When<FrmCustomerOrderForm>(f => { strOpened = Ui.Get<TextBox>(f, "txt_OrderNo").Text; Ui.Click(f, "btn_Exit"); });
                Ui.Click(frm, "btn_Edit");
                Assert.Equal(strOrderNo, strOpened);
            }
        }
    }

    public class DailyRuleTests
    {
        [Fact]
        public void ImportedCellsAreCheckedAgainstTheMastersAliases()
        {
            // As the two import screens match a cell: one whole alias, without regard to case or doubled spaces.
            Assert.True(CommonProject.SeekSubString("Fiji;斐济;FJ", " fj ") >= 0);
            Assert.True(CommonProject.SeekSubString("Bhutan  Mobile;BT", "bhutan mobile") >= 0);
            Assert.Equal(-1, CommonProject.SeekSubString("Fiji;斐济;FJ", "Fij"));
            Assert.Equal(-1, CommonProject.SeekSubString("Fiji;FJ", ""));
            // ASR and ACD ranges: an alias, or a number (after the replacements) inside one of the ranges.
            var asr = new ItemColumnASRRangeMaster { LikeValues = "high", FmValue = 40, ToValue = 100, FmValue1 = 10, ToValue1 = 20, CheckValue1 = "%", ReplaceValue1 = "" };
            Assert.Equal(new[] { true, true, true, false, false }, new[] { "HIGH", "55%", "15", "30%", "n/a" }.Select(v => CommonProject.SeekSubStringASR(asr, v) >= 0));
            // After min is removed, 4 lies in 3 to 5 and 6 does not.
            var acd = new ItemColumnACDRangeMaster { LikeValues = "", FmValue = 3, ToValue = 5, CheckValue1 = "min", ReplaceValue1 = "" };
            Assert.Equal(new[] { true, false }, new[] { "4min", "6min" }.Select(v => CommonProject.SeekSubStringACD(acd, v) >= 0));
            // Smart split: the country found in the first part of an operator text, which is kept whole.
            var countries = new List<CountryMaster> { new CountryMaster { CountryID = "D8-FJ", LikeValues = "Fiji;FJ" }, new CountryMaster { CountryID = "D8-BT", LikeValues = "Bhutan" } };
            // The country is found from the first part of the text, before the dash. The result is
            // its ID and the text trimmed but otherwise whole.
            Assert.Equal(new[] { "D8-BT", "Bhutan-B Mobile" }, CommonProject.SeekSubStrinCountry(countries, " Bhutan-B Mobile"));
            Assert.Empty(CommonProject.SeekSubStrinCountry(countries, "Samoa Digicel"));
            // Prices: $ dropped, four places, a range kept as a range; anything else is refused.
            Assert.Equal(new[] { "0.2000", "0.1235", "0.0100-0.0200", "" }, new[] { "$0.2", "0.12346", "0.01-0.02", "" }.Select(CommonProject.CheckPrice));
            Assert.ThrowsAny<Exception>(() => CommonProject.CheckPrice("0.o8"));
            // The first number of a range is taken after the $ is removed, and a text that is no
            // number gives 0.
            Assert.Equal((0.01m, 0m), (CommonProject.CheckPriceFirst("$0.01-0.02"), CommonProject.CheckPriceFirst("x")));
        }

        [Fact]
        public void CustomerLinesMatchTheCheapestRoutesOfTheirCountryCodeClearTypeAndPriceType()
        {
            Daily.Ready();
            Daily.Partner("D8-VEN", true);
            // Old Nepal routes are removed so only the five below can match.
            DataAccess.CreateItemRouterMaster().DeleteByWhere("COUNTRYID='D8-NP'");
            // M1, M3 and M5 use code 977; M2 uses 97798 and its operator is set to ALL below. M3
            // is NCLI, and M4 has no price type.
            DailyJobTests.Route("D8-M1", "D8-NP", "977", "0.0500", "D8-CLI", "D8-FIX");
            DailyJobTests.Route("D8-M2", "D8-NP", "97798", "0.0300", "D8-CLI", "D8-FIX");
            DailyJobTests.Route("D8-M3", "D8-NP", "977", "0.0200", "D8-NCLI", "D8-FIX");
            DailyJobTests.Route("D8-M4", "D8-NP", "977", "0.0100", "D8-CLI", "");
            DailyJobTests.Route("D8-M5", "D8-NP", "977", "0.0800", "D8-CLI", "D8-FIX");
            var all = DataAccess.CreateItemRouterMaster().View("D8-M2");
            all.NetOperatorID = "ALL";
            Assert.True(DataAccess.CreateItemRouterMaster().Save(all).RtnExecuteSuccess);
            using (var ui = new Ui())
            {
                var frm = ui.Open(new FrmCustomerOrderForm());
                Ui.Pick(frm, "cmb_ItemPriceTypeID", "D8-FIX");
                // Up to five routes are returned for each match.
                Ui.Get<NumericUpDown>(frm, "num_Top").Value = 5;
                Func<string, string, decimal, string> match = (strCode, strClear, decPrice) =>
                    string.Join(",", frm.LoadDataRelationItemRouter("D8-NP", strCode, strClear, decPrice).Select().Select(r => r["ITEMROUTERID"]));
                // Price under the wanted one, of the chosen price type, cheapest first.
                Assert.Equal("D8-M3,D8-M2,D8-M1", match("977", "D8-CLI", 0.08m));
                // With the code checked: that code or an ALL route; with the clear type: that type only.
                Ui.Get<CheckBox>(frm, "chk_TeleCode").Checked = true;
                Ui.Get<CheckBox>(frm, "chk_ItemClearTypeID").Checked = true;
                // M3 drops out on its clear type, and M2 stays as an ALL route although its code
                // differs.
                Assert.Equal("D8-M2,D8-M1", match("977", "D8-CLI", 0.08m));
                // An empty code, clear type or price leaves that condition out; the top n is kept.
                Assert.Equal("D8-M3,D8-M2,D8-M1,D8-M5", match("", "", 0m));
                Ui.Get<NumericUpDown>(frm, "num_Top").Value = 1;
                // With a limit of one, only the cheapest remaining route, M2, is returned.
                Assert.Equal("D8-M2", match("977", "D8-CLI", 0.08m));
            }
        }

        [Fact]
        public void OrderNumbersRunPerTypeAndDayAndAPreviewUsesNone()
        {
            Daily.Ready();
            IStock stock = DataAccess.CreateStock();
            // GetNextNo only reads the next number. Calling it twice returns the same value, so a
            // preview uses none.
            string strNext = stock.GetNextNo("C");
            Assert.Matches("^C" + DateTime.Now.ToString("yyyyMMdd") + "[0-9]{4}$", strNext);
            Assert.Equal(strNext, stock.GetNextNo("C"));
            // A second type has its own sequence, which the C orders below must not advance.
            string strOther = stock.GetNextNo("D8");
            // The two saves take the read number and then the one after it. The digits after C are
            // parsed as a long and 1 is added, so a final 0007 becomes 0008; the leading date
            // digits keep the length the same.
            foreach (string strNo in new[] { strNext, "C" + (long.Parse(strNext.Substring(1)) + 1) })
            {
                var header = new OrderHeader { OrderID = Guid.NewGuid().ToString(), OrderDate = DateTime.Today, PartnerID = "D8-CUS", UpdatedDate = DateTime.Now };
                Assert.True(stock.SaveOrder(new DataTable(), new DataTable(), header, "C").RtnExecuteSuccess);
                Assert.Equal(strNo, DataAccess.CreateOrderHeader().View(header.OrderID).OrderNo);
            }
            Assert.Equal(strOther, stock.GetNextNo("D8"));
        }
    }
}
