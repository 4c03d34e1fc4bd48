/*
 * Drives the upkeep menu's jobs through their own forms: helpers find controls by name, click
 * buttons as a mouse would, and run an action while a timer answers message boxes and hands other
 * dialogs to a callback. Most facts log in through FrmSystemLogin, set up rows directly with
 * DataAccess where the form path is not the subject, then check both the messages the forms showed
 * and what the database holds afterwards. All facts share one database, so their keys start with
 * "U-", and some put back or delete what they change.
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
using Xunit;

namespace DORLAVEX.Tests
{
    /// <summary>The upkeep menu's jobs, driven through their own forms as a user would, after the login.</summary>
    public class UpkeepTests
    {
        /// <summary>
        /// Finds the first control of that name anywhere below form and casts it; a missing name
        /// throws IndexOutOfRangeException and a wrong type throws InvalidCastException.
        /// </summary>
        static T Ctl<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];
        /// <summary>As a mouse click: the button takes the focus (a grid being edited leaves its cell), then clicks.</summary>
        static void Click(Control form, string name)
        {
            var button = Ctl<Button>(form, name);
            // Making the button the active control moves the focus, so a grid being edited commits
            // its cell before the click handler reads it; a disabled button is not given the
            // focus.
            if (button.Enabled) button.FindForm().ActiveControl = button;
            button.PerformClick();
        }

        /// <summary>Runs act; message boxes it opens are recorded and answered Yes/OK, other dialogs go to onDialog.</summary>
        static List<string> Dialogs(Action act, Action<Form> onDialog = null, DialogResult answer = DialogResult.Yes)
        {
            var shown = new List<string>();
            // before holds the forms open when act starts, and known starts as a copy of it;
            // known.Add returns false for a form already seen, so each new form is handled on one
            // tick only.
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var known = new HashSet<Form>(before);
            // Ticks every 100 ms, inside whatever modal loop act has started, so the handler sees
            // boxes and dialogs while act is still blocked in them.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => known.Add(f)).ToList())
                {
                    var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    // A form with a msgbox_text field is taken as a message box: its text is
                    // recorded, and setting DialogResult closes it with answer (Yes unless a
                    // caller passes another).
                    if (text != null) { shown.Add((string)text.GetValue(f)); f.DialogResult = answer; }
                    else if (onDialog != null) f.BeginInvoke(onDialog, f); // from the dialog's own loop, so its boxes are answered too
                    else { shown.Add(f.Name); f.Close(); }
                }
            };
            timer.Start();
            // The timer is disposed even when act throws, so no later form is answered by this
            // handler.
            try { act(); } finally { timer.Dispose(); }
            // The program leaves its dialogs to the finalizer, which under Mono updates their owner: these tests close
            // their windows, so the dialogs let go of them here.
            foreach (Form f in known.Except(before).Where(f => !f.IsDisposed)) f.Owner = null;
            // Holds the message texts in order, plus the names of any dialogs closed because
            // onDialog was null; an empty list means act showed nothing.
            return shown;
        }

        /// <summary>Mono's open file dialog: the file's name typed into its name box, then Open.</summary>
        static Action<Form> OpenFile(string strFile) => dlg =>
        {
            // Picks the editable box whose type is exactly ComboBox, taken here as the file-name
            // box; Single throws if the dialog has none or several such boxes.
            dlg.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = strFile;
            dlg.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
        };

        /// <summary>
        /// Calls the protected Control.OnClick by reflection, which raises Click on controls such
        /// as labels that have no PerformClick.
        /// </summary>
        static void Press(Control c, string name) => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ctl<Control>(c, name), new object[] { EventArgs.Empty });

        static void AddEmployee(string strEmployeeNo, string strPassword)
        {
            // View returns a row with status New when the key is missing, as DataAccessTests
            // shows, so Save inserts the employee; on an existing key the same call updates it.
            var item = DataAccess.CreateEmployeeMaster().View(strEmployeeNo);
            (item.EmployeeID, item.EmployeeNo, item.EmployeeName, item.Password, item.LoginFlag) = (strEmployeeNo, strEmployeeNo, "Name " + strEmployeeNo, strPassword, true);
            Assert.True(DataAccess.CreateEmployeeMaster().Save(item).RtnExecuteSuccess);
        }

        static void AddCurrency(string strCurrencyID, string strName)
        {
            // Every currency gets the rate 6.5; saving an existing id again, as the XML test does,
            // changes its name in place.
            var item = DataAccess.CreateCurrencyMaster().View(strCurrencyID);
            (item.CurrencyID, item.CurrencyName, item.CurrencyRate) = (strCurrencyID, strName, 6.5m);
            Assert.True(DataAccess.CreateCurrencyMaster().Save(item).RtnExecuteSuccess);
        }

        static void Login(string strEmployeeNo, string strPassword)
        {
            // Ready must report no error from InitDatabase before any login is tried.
            Assert.Equal("", TestDatabase.Ready());
            // Cleared so that a failed login leaves "", which AnEmployeeChangesItsPassword checks.
            Variables.gstrUserID = "";
            using (var login = new FrmSystemLogin())
            {
                login.Show();
                Ctl<TextBox>(login, "txt_UserID").Text = strEmployeeNo;
                Ctl<TextBox>(login, "txt_Password").Text = strPassword;
                // Dialogs answers a message such as a wrong-password message, so the click returns
                // instead of waiting on a modal box.
                Dialogs(() => Click(login, "btn_Login"));
            }
            // Loads the caption dictionary, as the start does after its login, so the forms opened
            // next show the stored captions.
            Common.LoadLanuageDictionary();
        }

        static Form Open(Form form)
        {
            form.Show();
            // Lets Load and any posted messages run before the test reads or sets controls.
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void ATemplateGrantsAnEmployeeOnlyItsWindowsAndRights()
        {
            Login("001", "");
            // A template that lets currencies be viewed and added, but not changed or deleted.
            var frmTemplate = Open(new FrmSystemTemplateForm());
            Click(frmTemplate, "btn_New");
            Ctl<TextBox>(frmTemplate, "Txt_TemplateNo").Text = "U-T1";
            // With a number but no name, the save must report exactly one message: the name
            // label's caption followed by the required-input text.
            Assert.Equal(new[] { Ctl<Label>(frmTemplate, "Lbl_TemplateName").Text + " 请输入数据" }, Dialogs(() => Click(frmTemplate, "btn_Save")));
            Ctl<TextBox>(frmTemplate, "Txt_TemplateName").Text = "U-Currency clerk";
            // Walks the tree's third level; each node's Tag holds three comma-separated names, and
            // only the view and add rights on FrmCurrencyForm end up checked.
            foreach (TreeNode node in Ctl<TreeView>(frmTemplate, "tvw_Detail").Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).SelectMany(n => n.Nodes.Cast<TreeNode>()))
                node.Checked = node.Tag.ToString() == "MMBase,FrmCurrencyForm,Right101View" || node.Tag.ToString() == "MMBase,FrmCurrencyForm,Right201Add";
            // An empty list means the save showed no message.
            Assert.Empty(Dialogs(() => Click(frmTemplate, "btn_Save")));
            frmTemplate.Close();

            // An employee with that template and a password.
            var frmEmployee = Open(new FrmEmployeeForm());
            Click(frmEmployee, "btn_New");
            Ctl<TextBox>(frmEmployee, "Txt_EmployeeNo").Text = "U-101";
            Ctl<TextBox>(frmEmployee, "Txt_Password").Text = "pw1";
            // As with the template, a missing name gives one message built from the label's
            // caption.
            Assert.Equal(new[] { Ctl<Label>(frmEmployee, "Lbl_EmployeeName").Text + " 请输入数据" }, Dialogs(() => Click(frmEmployee, "btn_Save")));
            Ctl<TextBox>(frmEmployee, "Txt_EmployeeName").Text = "Upkeep Clerk";
            var lvwAll = Ctl<ListView>(frmEmployee, "lvw_All");
            // FocusedItem picks the template by its shown name for btn_CheckRight to act on;
            // Single throws if the name is missing or appears twice.
            lvwAll.FocusedItem = lvwAll.Items.Cast<ListViewItem>().Single(i => i.Text == "U-Currency clerk");
            Click(frmEmployee, "btn_CheckRight");
            Assert.Empty(Dialogs(() => Click(frmEmployee, "btn_Save")));
            frmEmployee.Close();

            // Logging in as the new employee with its password makes the user name read next come
            // from this login.
            Login("U-101", "pw1");
            Assert.Equal("Upkeep Clerk", Variables.gstrUserName);
            var main = Open(new MDIMain());
            // Collects the second-level menu items by name; ToDictionary throws if two items share
            // a name.
            var items = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).ToDictionary(i => i.Name);
            Assert.True(items["tsmi_FrmCurrencyForm"].Enabled);
            Assert.False(items["tsmi_FrmContinentForm"].Enabled);
            Assert.False(items["tsmi_FrmSystemXMLExport"].Enabled);
            // For this employee the data check item is hidden, not just disabled.
            Assert.False(items["tsmi_FrmSystemCheck"].Visible);
            items["tsmi_FrmCurrencyForm"].PerformClick();
            var frmCurrency = main.MdiChildren.Single();
            // Only New is enabled in the currency window, matching the two rights the template
            // granted: view and add, but not change or delete.
            Assert.Equal((true, false, false), (Ctl<Button>(frmCurrency, "btn_New").Enabled, Ctl<Button>(frmCurrency, "btn_Edit").Enabled, Ctl<Button>(frmCurrency, "btn_Delete").Enabled));
            // Disposing the MDI parent also disposes its child window.
            main.Dispose();
        }

        [Fact]
        public void TheEmployeeTreeSavesWhoReportsToWhom()
        {
            Login("001", "");
            AddEmployee("U-111", "");
            AddEmployee("U-112", "");
            // The tree's save writes the whole relation table anew: the other tests' rows are put back after.
            var saved = DataAccess.CreateEmployeeRelation().GetListByWhere("*", "", "");
            try
            {
                var frmEmployee = Open(new FrmEmployeeForm());
                var names = new List<string>();
                // The tree window opens as a modal dialog. The callback runs inside that dialog's
                // loop, so the nested Dialogs call for the chooser also has its boxes answered.
                Dialogs(() => Click(frmEmployee, "btn_FrmEmployeeTree"), dlg =>
                {
                    var tree = Ctl<TreeView>(dlg, "trv_Employee");
                    var menu = tree.ContextMenuStrip.Items.Cast<ToolStripItem>().ToDictionary(i => i.Name);
                    // Each pass selects the root and adds one employee through the chooser: the
                    // number goes into txt_Like and the label confirms it. The third pass repeats
                    // U-111, and the assertion below expects it only once.
                    foreach (string strNo in new[] { "U-111", "U-112", "U-111" }) // the second U-111 is already in the tree
                    {
                        tree.SelectedNode = tree.Nodes[0];
                        Dialogs(() => menu["cmenusubEmployee_EmployeeAdd"].PerformClick(), choose =>
                        {
                            Ctl<TextBox>(choose, "txt_Like").Text = strNo;
                            Press(choose, "lbl_ConfirmEnter");
                        });
                    }
                    // The node texts are taken before the save, while the dialog is still open.
                    names.AddRange(tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                    Click(dlg, "btn_Save");
                });
                frmEmployee.Close();
                // Only the test's own employees are compared, because other tests' employees may
                // also be in the tree.
                Assert.Equal(new[] { "Name U-111", "Name U-112" }, names.Where(n => n.StartsWith("Name U-")));
                // Each one a level under the administrator (001): its code is 001 and its place under it.
                var relations = DataAccess.CreateEmployeeRelation().GetListByWhere("*", "", "").ToDictionary(r => r.EmployeeID);
                // The administrator's row relates it to "001" as a manager.
                Assert.Equal(("001", true), (relations["ADMIN"].RelationEmployeeID, relations["ADMIN"].ManagerFlag));
                // A child's code is its parent's code followed by its 1-based place among the
                // root's children in three digits; for example, U-111 as the first child gives
                // "001001", and as the third child "001003".
                Assert.Equal(new[] { "001" + (names.IndexOf("Name U-111") + 1).ToString("000"), "001" + (names.IndexOf("Name U-112") + 1).ToString("000") },
                    new[] { relations["U-111"].RelationEmployeeID, relations["U-112"].RelationEmployeeID });

                Login("U-112", "");
                // The login loads the employee's relation code, and the manager flag is false for
                // an employee placed under another.
                Assert.Equal((relations["U-112"].RelationEmployeeID, false), (Variables.gstrRelationEmployeeID, Variables.gblnManagerFlag));
            }
            finally
            {
                // The empty condition is taken here as every row; the loop then writes back each
                // saved relation through View and Save.
                DataAccess.CreateEmployeeRelation().DeleteByWhere("");
                foreach (var r in saved)
                {
                    // View with both keys hands back a row to fill; saving it stores the relation
                    // again.
                    var row = DataAccess.CreateEmployeeRelation().View(r.EmployeeID, r.RelationEmployeeID);
                    (row.EmployeeID, row.RelationEmployeeID, row.ManagerFlag) = (r.EmployeeID, r.RelationEmployeeID, r.ManagerFlag);
                    DataAccess.CreateEmployeeRelation().Save(row);
                }
            }
        }

        [Fact]
        public void AnEmployeeChangesItsPassword()
        {
            AddEmployee("U-121", "old");
            Login("U-121", "old");
            var frm = Open(new FrmSystemChangePassword());
            // The control names are used exactly as the form spells them.
            Ctl<TextBox>(frm, "txt_OldPassowrd").Text = "wrong";
            Ctl<TextBox>(frm, "txt_NewPassowrd").Text = "new";
            Ctl<TextBox>(frm, "txt_ConfirmNewPassowrd").Text = "neww";
            // A wrong old password gives this single message and changes nothing.
            Assert.Equal(new[] { "旧密码不正确" }, Dialogs(() => Press(frm, "lbl_ConfirmEnter")));
            // "OLD" in capitals gets past the old-password check, since the next message expected
            // is about the two new entries, so that comparison ignores case.
            Ctl<TextBox>(frm, "txt_OldPassowrd").Text = "OLD";
            Assert.Equal(new[] { "两次输入密码不相同" }, Dialogs(() => Press(frm, "lbl_ConfirmEnter")));
            Ctl<TextBox>(frm, "txt_ConfirmNewPassowrd").Text = "new";
            Assert.Empty(Dialogs(() => Press(frm, "lbl_ConfirmEnter")));
            // A successful change shows no message and hides the window.
            Assert.False(frm.Visible);

            Login("U-121", "old");
            // After the change the old password no longer logs in, so the user id stays empty.
            Assert.Equal("", Variables.gstrUserID);
            Login("U-121", "new");
            Assert.Equal("U-121", Variables.gstrUserID);
        }

        [Fact]
        public void BackupWritesACopyOfTheDatabaseAndShrinkRuns()
        {
            Login("001", "");
            var frm = Open(new FrmSystemBackup());
            string strFile = Ctl<TextBox>(frm, "txt_Backupfile").Text;
            // The default backup file lies in the program's folder, and its name starts with
            // "DORLAVEX.".
            Assert.StartsWith(Variables.gstrApplictionPath + "DORLAVEX.", strFile);
            // To an outside drive, but none is chosen: nothing is written.
            Ctl<RadioButton>(frm, "rdo_BackupToDrivePath").Checked = true;
            // With the outside-drive option and no drive chosen, the backup shows nothing and
            // writes nothing.
            Assert.Empty(Dialogs(() => Click(frm, "btn_Backup")));
            Ctl<RadioButton>(frm, "rdo_BackupToDefaultPath").Checked = true;
            try
            {
                Assert.Equal(new[] { "ok" }, Dialogs(() => Click(frm, "btn_Backup")));
                // Reads the first 15 bytes as ASCII and checks the header text of an SQLite
                // database file; the finally block deletes the copy even if this fails.
                Assert.Equal("SQLite format 3", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(strFile), 0, 15));
            }
            finally { File.Delete(strFile); }
            // Shrinking reports the same single message as the backup.
            Assert.Equal(new[] { "ok" }, Dialogs(() => Click(frm, "btn_ShrinkDatabase")));
            frm.Close();
        }

        [Fact]
        public void ChosenTablesAreExportedToXmlAndImportedBack()
        {
            Login("001", "");
            AddCurrency("U-X1", "Upkeep dollar");
            AddCurrency("U-X2", "Upkeep euro");
            var frmExport = Open(new FrmSystemXMLExport());
            var lstTables = Ctl<CheckedListBox>(frmExport, "Lst_TableName");
            // IndexOf returns -1 for a missing table name, and SetItemChecked would then throw.
            lstTables.SetItemChecked(lstTables.Items.IndexOf("CurrencyMaster"), true);
            lstTables.SetItemChecked(lstTables.Items.IndexOf("EmployeeMaster"), true);
            // Each checked table is written to its own file in gstrExportPath, named after the
            // table.
            string strFile = Variables.gstrExportPath + "CurrencyMaster.xml";
            Assert.Equal(new[] { "ok" }, Dialogs(() => Click(frmExport, "btn_Create")));
            Assert.True(File.Exists(strFile) && File.Exists(Variables.gstrExportPath + "EmployeeMaster.xml"));
            frmExport.Close();

            // U-X1 is changed and U-X2 deleted, so the import must both update a row and insert
            // one again.
            AddCurrency("U-X1", "changed");
            var deleted = DataAccess.CreateCurrencyMaster().View("U-X2");
            Assert.True(DataAccess.CreateCurrencyMaster().Delete(deleted).RtnExecuteSuccess);
            var frmImport = Open(new FrmSystemXMLImport());
            // Importing before a file is loaded shows no message.
            Assert.Empty(Dialogs(() => Click(frmImport, "btn_Import"))); // nothing loaded yet
            Ctl<RadioButton>(frmImport, "Rdo_ImportFile").Checked = true;
            // An XML file without tables shows nothing to import.
            string strEmpty = Variables.gstrExportPath + "NoTables.xml";
            // A data set with no tables, so the grid below stays empty.
            File.WriteAllText(strEmpty, "<NewDataSet />");
            Dialogs(() => Click(frmImport, "btn_LoadFile"), OpenFile(strEmpty));
            Assert.Equal(0, Ctl<DataGridView>(frmImport, "grd_Detail").Rows.Count);
            File.Delete(strEmpty);
            // Another program holds the file, letting others read it but not write it, as a read-only file does.
            using (new FileStream(strFile, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                Dialogs(() => Click(frmImport, "btn_LoadFile"), OpenFile(strFile));
                Assert.Equal(strFile, Ctl<TextBox>(frmImport, "txt_ImportFile").Text);
                Assert.Empty(Dialogs(() => Click(frmImport, "btn_Import")));
            }
            // Both currencies are back to the exported names: U-X1 was updated and U-X2 inserted
            // again.
            Assert.Equal(("Upkeep dollar", "Upkeep euro"), (DataAccess.CreateCurrencyMaster().View("U-X1").CurrencyName, DataAccess.CreateCurrencyMaster().View("U-X2").CurrencyName));
            frmImport.Close();
            File.Delete(strFile);
            File.Delete(Variables.gstrExportPath + "EmployeeMaster.xml");
        }

        [Fact]
        public void AFolderImportDeletesOnlyTheFilesWhoseTablesAreAllSaved()
        {
            Login("001", "");
            // A new folder under the temporary path, so no earlier files are imported.
            string strFolder = Path.Combine(Path.GetTempPath(), "upkeep-xml-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strFolder);
            var whole = new DataSet();
            whole.Tables.Add("CurrencyMaster").Columns.Add("CURRENCYID");
            whole.Tables[0].Columns.Add("CURRENCYNAME");
            whole.Tables[0].Columns.Add("CURRENCYRATE");
            whole.Tables[0].Rows.Add("U-F1", "whole file", "2");
            Assert.True(Common.XMLWriteDataSetToFile(whole, Path.Combine(strFolder, "whole.xml"), false));
            // The second file's later table cannot be saved (no such table): the file must stay for another run.
            var part = whole.Clone();
            part.Tables[0].Rows.Add("U-F2", "first table", "3");
            part.Tables.Add("U_NOSUCHTABLE").Columns.Add("ID");
            part.Tables[1].Rows.Add("x");
            Assert.True(Common.XMLWriteDataSetToFile(part, Path.Combine(strFolder, "part.xml"), false));

            var frmImport = Open(new FrmSystemXMLImport());
            Dialogs(() => Click(frmImport, "btn_LoadPath"), dlg =>
            {
                // The folder is outside the tree's root (the desktop), so it is chosen as the dialog's path.
                ((FolderBrowserDialog)dlg.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg)).SelectedPath = strFolder;
                dlg.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            });
            Assert.Equal(strFolder, Ctl<TextBox>(frmImport, "txt_ImportPath").Text);
            // The folder import shows exactly one message.
            Assert.Single(Dialogs(() => Click(frmImport, "btn_Import")));
            frmImport.Close();
            // The rows of both files are saved, including part.xml's first table, even though its
            // second table fails.
            Assert.Equal(("whole file", "first table"), (DataAccess.CreateCurrencyMaster().View("U-F1").CurrencyName, DataAccess.CreateCurrencyMaster().View("U-F2").CurrencyName));
            // whole.xml is deleted after its import, and part.xml stays because one of its tables
            // was not saved.
            Assert.Equal(new[] { "part.xml" }, Directory.GetFiles(strFolder).Select(Path.GetFileName).ToArray());
            Directory.Delete(strFolder, true);
        }

        [Fact]
        public void ASerialNumberIsSetAndTheNextOrderTakesTheNextOne()
        {
            Login("001", "");
            string strToday = DateTime.Now.ToString("yyyyMMdd");
            var frm = Open(new FrmSystemTxAutoNo());
            Click(frm, "btn_New");
            Ctl<TextBox>(frm, "txt_TxTypeID").Text = "";
            // An empty type id makes the save report one message.
            Assert.Single(Dialogs(() => Click(frm, "btn_Save")));
            Ctl<TextBox>(frm, "txt_TxTypeID").Text = "U-SN";
            Ctl<TextBox>(frm, "txt_YearMonth").Text = strToday;
            Ctl<NumericUpDown>(frm, "num_AutoNo").Value = 41;
            // The counter is set to 41, and numbers are padded to 5 digits.
            Ctl<NumericUpDown>(frm, "num_AutoNoLength").Value = 5;
            Assert.Empty(Dialogs(() => Click(frm, "btn_Save")));
            frm.Close();

            // The order has no TxTypeID; the "U-SN" argument to SaveOrder chooses the series.
            var order = new Model.OrderHeader { OrderID = "U-SN-ORDER", OrderDate = DateTime.Today };
            DataTable lines = DataAccess.CreateOrderDetail().GetDataTableByWhere("*", "1=0", "");
            Assert.True(DataAccess.CreateStock().SaveOrder(lines, new DataTable(), order, "U-SN").RtnExecuteSuccess);
            // The number is the type id, today's date and the counter plus one, padded: 41 + 1 =
            // 42 gives "00042".
            Assert.Equal("U-SN" + strToday + "00042", DataAccess.CreateOrderHeader().View("U-SN-ORDER").OrderNo);
            // The stored counter advances to the number just used.
            Assert.Equal(42, DataAccess.CreateTxAutoNo().View("U-SN", strToday).AutoNo);
            // Only the order is removed; the U-SN counter row for today stays.
            DataAccess.CreateOrderHeader().DeleteByWhere("ORDERID='U-SN-ORDER'");
        }

        [Fact]
        public void CaptionsAreChangedInTheMasterAndWithCtrlF12OnAWindow()
        {
            Login("001", "");
            // Ctrl+F12 on the serial number window's YearMonth box: its caption, then the window's labels follow it.
            var frm = Open(new FrmSystemTxAutoNo());
            // The focus is on the YearMonth box, so Ctrl+F12 opens that box's caption.
            frm.ActiveControl = Ctl<TextBox>(frm, "txt_YearMonth");
            // The stored names are read first, to compare with what the dialog shows when it
            // opens.
            var names = DataAccess.CreateSysLanguageMaster().View("YearMonth");
            var loaded = ("", "", "");
            Form dialog = null;
            // Calls the form's protected OnKeyDown with Ctrl+F12; the caption dialog this opens is
            // handled in the callback.
            var shown = Dialogs(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { new KeyEventArgs(Keys.Control | Keys.F12) }), dlg =>
            {
                // The dialog opens with the caption's names (Mono raises no Activated here).
                dialog = dlg;
                // Recorded inside the callback because the dialog is disposed once it saves.
                loaded = (dlg.Text, Ctl<TextBox>(dlg, "txt_EnName").Text, Ctl<TextBox>(dlg, "txt_ChName").Text);
                Ctl<TextBox>(dlg, "txt_ChName").Text = "U-年月";
                Click(dlg, "btn_Save");
            });
            Assert.Equal(("YearMonth", names.Language01Name, names.Language02Name), loaded);
            Assert.True(dialog.IsDisposed);
            // Saving shows this one message, yet the label on the open window already shows the
            // new name, as checked next.
            Assert.Equal(new[] { "重启此软件,当前设定将会生效" }, shown);
            Assert.Equal("U-年月", Ctl<Label>(frm, "lbl_YearMonth").Text);
            frm.Close();

            // The caption master: filter, change one caption, save.
            var master = Open(new FrmSystemLanguageMaster());
            master.ActiveControl = Ctl<TextBox>(master, "txt_EngID");
            // Typing the id into the filter box while it has the focus must show no message.
            Assert.Empty(Dialogs(() => Ctl<TextBox>(master, "txt_EngID").Text = "YearMonth"));
            Click(master, "btn_Edit");
            var grid = Ctl<DataGridView>(master, "grd_Detail");
            // Selects a cell, opens its editor, sets the editor's text and ends the edit, so the
            // grid stores the value as if typed.
            Action<int, string, string> type = (intRow, strColumn, strText) =>
            {
                grid.CurrentCell = grid.Rows[intRow].Cells[strColumn];
                grid.BeginEdit(true);
                grid.EditingControl.Text = strText;
                grid.EndEdit();
            };
            // Looks the row up by ENGID each time, since its index can change after a save or a
            // new line.
            Func<int> yearMonth = () => grid.Rows.Cast<DataGridViewRow>().First(r => "YearMonth".Equals(r.Cells["ENGID"].Value)).Index;
            type(yearMonth(), "LANGUAGE02NAME", "U-年份月份");
            Assert.Empty(Dialogs(() => Click(master, "btn_Save")));
            // TextChange now returns the saved second-language name rather than "年月".
            Assert.Equal("U-年份月份", Common.TextChange("YearMonth", "年月"));
            Assert.Equal("U-年份月份", DataAccess.CreateSysLanguageMaster().View("YearMonth").Language02Name);

            // A new caption in the grid's last line; first with a caption id that is taken.
            Click(master, "btn_Edit");
            // The grid's last row is its new-row line; an id already taken is typed there.
            type(grid.Rows.Count - 1, "ENGID", "YearMonth");
            grid.CurrentCell = grid.Rows[yearMonth()].Cells["ENGID"]; // off the new line, so it is kept
            // The duplicate key gives exactly one message, and it contains "PRIMARY KEY".
            Assert.Contains("PRIMARY KEY", Assert.Single(Dialogs(() => Click(master, "btn_Save"))));
            // Cancel drops the refused line before the next edit.
            Click(master, "btn_Cancel");
            Click(master, "btn_Edit");
            int intNew = grid.Rows.Count - 1;
            type(intNew, "ENGID", "U-NewCaption");
            type(intNew, "LANGUAGE02NAME", "新文字");
            grid.CurrentCell = grid.Rows[yearMonth()].Cells["ENGID"];
            Assert.Empty(Dialogs(() => Click(master, "btn_Save")));
            Assert.Equal("新文字", DataAccess.CreateSysLanguageMaster().View("U-NewCaption").Language02Name);
            // No row with an empty id was stored from the grid's new-row line.
            Assert.Empty(DataAccess.CreateSysLanguageMaster().GetListByWhere("*", "ENGID=''", ""));
            master.Close();
        }

        [Fact]
        public void TheDataCheckSelectsExecutesAndCleansOrphanRoutes()
        {
            Login("001", "");
            AddCurrency("U-D1", "one");
            AddCurrency("U-D2", "two");
            var frm = Open(new FrmSystemCheck());
            // A read-only query with Browse fills the grid with the two test currencies.
            Ctl<TextBox>(frm, "txt_SQLExecute").Text = "Select CURRENCYID, CURRENCYNAME From CURRENCYMASTER Where CURRENCYID Like 'U-D%' Order By CURRENCYID";
            Assert.Empty(Dialogs(() => Click(frm, "btn_Browse")));
            Assert.Equal(2, Ctl<DataGridView>(frm, "grd_Detail").Rows.Count);
            Ctl<TextBox>(frm, "txt_SQLExecute").Text = "Update CURRENCYMASTER Set CURRENCYNAME = 'checked' Where CURRENCYID Like 'U-D%'";
            // Execute reports the number of rows changed, here "2".
            Assert.Equal(new[] { "2" }, Dialogs(() => Click(frm, "btn_Execute")));
            Ctl<TextBox>(frm, "txt_SQLExecute").Text = "Update NOSUCHTABLE Set X = 1";
            // An error message from a bad statement names the table, in any case.
            Assert.Contains("NOSUCHTABLE", Assert.Single(Dialogs(() => Click(frm, "btn_Execute"))), StringComparison.OrdinalIgnoreCase);

            // A route whose partner is gone, and one whose partner and country are there.
            var partner = DataAccess.CreatePartnerMaster().View("U-P1");
            (partner.PartnerID, partner.PartnerName, partner.CountryID) = ("U-P1", "Upkeep partner", "U-CN");
            Assert.True(DataAccess.CreatePartnerMaster().Save(partner).RtnExecuteSuccess);
            var country = DataAccess.CreateCountryMaster().View("U-CN");
            (country.CountryID, country.CountryEnName) = ("U-CN", "China");
            Assert.True(DataAccess.CreateCountryMaster().Save(country).RtnExecuteSuccess);
            // U-R1's partner exists and U-R2's does not; both routes use the country saved above.
            foreach (var (strRouter, strPartner) in new[] { ("U-R1", "U-P1"), ("U-R2", "U-GONE") })
            {
                var route = DataAccess.CreateItemRouterMaster().View(strRouter);
                (route.ItemRouterID, route.PartnerID, route.CountryID, route.ItemACDRangeID) = (strRouter, strPartner, "U-CN", "");
                Assert.True(DataAccess.CreateItemRouterMaster().Save(route).RtnExecuteSuccess);
            }
            // The clean-up shows one message and removes only the route whose partner is missing.
            Assert.Single(Dialogs(() => Click(frm, "btn_DeleteError")));
            Assert.Equal(new[] { "U-R1" }, DataAccess.CreateItemRouterMaster().GetListByWhere("*", "ITEMROUTERID Like 'U-R%'", "").Select(r => r.ItemRouterID));
            frm.Close();
        }

        [Fact]
        public void RegistrationShowsTheIdWritesTheFileAndRefusesAWrongKey()
        {
            Login("001", "");
            Common.CheckRegisterHardWare();
            var frm = Open(new FrmSystemRegister());
            // The id has 16 upper-case hex digits and is the one the check stored in
            // gstrRegisterID.
            Assert.Matches("^[0-9A-F]{16}$", Ctl<TextBox>(frm, "txt_RegisterID").Text);
            Assert.Equal(Variables.gstrRegisterID, Ctl<TextBox>(frm, "txt_RegisterID").Text);
            Ctl<TextBox>(frm, "txt_RegisterCompanyName").Text = "U-Company";
            Ctl<TextBox>(frm, "txt_RegisterTelephone").Text = "";
            // An empty telephone gives one message: the label's caption followed by the
            // empty-field text.
            Assert.Equal(new[] { Ctl<Label>(frm, "lbl_RegisterTelephone").Text + "不能为空" }, Dialogs(() => Click(frm, "btn_CreateRegister")));
            Ctl<TextBox>(frm, "txt_RegisterTelephone").Text = "010-555";
            string strFile = Variables.gstrApplictionPath + "注册文件.Txt";
            // The file is written to the program's folder, and the message ends with its full
            // path.
            Assert.Equal(new[] { "请将此文件发送给提供商 " + strFile }, Dialogs(() => Click(frm, "btn_CreateRegister")));
            // The file is read back as key=value lines, holding the id and the company name.
            Assert.Equal(Variables.gstrRegisterID, Common.ReadParameterFromTextIniFile(strFile, "RegisterID", false));
            Assert.Equal("U-Company", Common.ReadParameterFromTextIniFile(strFile, "RegisterCompanyName", false));

            Ctl<TextBox>(frm, "txt_GetKey").Text = "0123456789ABCDEF";
            // A key that does not match shows one message, and the copy stays in demo mode.
            Assert.Equal(new[] { "注册码不正确,请确认是否输入有误" }, Dialogs(() => Click(frm, "btn_Register")));
            frm.Close();
            Common.CheckRegisterHardWare();
            Assert.True(Variables.gblnDemoVersion);
        }

        [Fact]
        public void AnUnregisteredCopyWarnsPastThirtyOrdersAndStopsPastAHundred()
        {
            Login("001", "");
            // Stores a key that does not match, under the setting name the check reads, so the
            // copy counts as unregistered.
            Common.SetSetupValue("RegisterKey" + Common.GetMd5Str(Common.GetHardWare()), "FEDCBA9876543210", true); // a wrong key
            var orders = DataAccess.CreateOrderHeader();
            try
            {
                // Adds orders until GetInvoiceCount reaches 100, however many earlier tests left;
                // i only keeps the ids unique.
                for (int i = 0; Common.GetInvoiceCount() < 100; i++)
                {
                    var order = orders.View("U-LIMIT" + i);
                    (order.OrderID, order.OrderNo) = ("U-LIMIT" + i, "U-LIMIT" + i);
                    Assert.True(orders.Save(order).RtnExecuteSuccess);
                }
                Common.CheckRegisterHardWare();
                Assert.True(Variables.gblnDemoVersion);
                Assert.Equal("", Variables.gstrDemoMessage2);
                // At 100 orders the copy warns with message 1 and has no stop message yet.
                Assert.Contains("未注册,将会停止", Variables.gstrDemoMessage1);

                var last = orders.View("U-LIMIT-LAST");
                (last.OrderID, last.OrderNo) = ("U-LIMIT-LAST", "U-LIMIT-LAST");
                // One more order passes the limit of a hundred.
                Assert.True(orders.Save(last).RtnExecuteSuccess);
                Common.CheckRegisterHardWare();
                Assert.Equal("", Variables.gstrDemoMessage1);
                // Past the limit the warning is cleared and the stop message is set.
                Assert.Contains("未注册,系统已停止", Variables.gstrDemoMessage2);
            }
            finally
            {
                // The test orders are deleted and the check runs again, so the demo messages fall
                // back below the limits for other tests.
                orders.DeleteByWhere("ORDERID Like 'U-LIMIT%'");
                Common.CheckRegisterHardWare();
            }
        }

        [Fact]
        public void AboutOpensOnceAndExitAsksFirstAndLogsTheLogout()
        {
            Login("001", "");
            var main = Open(new MDIMain());
            var about = main.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Name == "tsmi_MMAbout");
            about.PerformClick();
            // A second click leaves a single About window open, as Single checks below.
            about.PerformClick();
            Assert.Equal("软件相关", Ctl<Label>(main.MdiChildren.Single(), "lbl_FormName").Text);
            var exit = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).Single(i => i.Name == "tsmi_Exit");
            // Exit asks once; answering No keeps the main window open.
            Assert.Single(Dialogs(() => exit.PerformClick(), answer: DialogResult.No));
            Assert.False(main.IsDisposed);
            // The title is read before the main window is disposed, because the logout is logged
            // under it.
            string strTitle = main.Text;
            Assert.Single(Dialogs(() => exit.PerformClick()));
            Assert.True(main.IsDisposed);
            // The logout is logged with the administrator's id, the logout text and the window
            // title.
            Assert.NotEmpty(DataAccess.CreateCustomerSearchLog().GetListByWhere("*", "EMPLOYEEID='ADMIN' And SEARCHTEXT='登出' And SEARCHFORM=" + DAL.DBHelper.FormatString(strTitle), ""));
        }

        [Fact]
        public void PermissionsAreTheUnionOfAnEmployeesTemplatesAndTheAdministratorHasAll()
        {
            TestDatabase.Ready();
            AddEmployee("U-131", "");
            AddEmployee("U-132", "");
            // U-TA grants viewing currencies; U-TB grants deleting currencies and viewing
            // payments.
            foreach (var (strTemplate, strForm, strRight) in new[] { ("U-TA", "FrmCurrencyForm", "Right101View"), ("U-TB", "FrmCurrencyForm", "Right401Delete"), ("U-TB", "FrmPaymentForm", "Right101View") })
            {
                var detail = DataAccess.CreateSysTemplateDetail().View(strTemplate, strForm, strRight);
                (detail.TemplateID, detail.SystemID, detail.FunctionID, detail.RightEnable) = (strTemplate, strForm, strRight, true);
                Assert.True(DataAccess.CreateSysTemplateDetail().Save(detail).RtnExecuteSuccess);
            }
            foreach (string strTemplate in new[] { "U-TA", "U-TB" })
            {
                var link = DataAccess.CreateEmployeeTemplate().View("U-131", strTemplate);
                (link.EmployeeID, link.TemplateID) = ("U-131", strTemplate);
                // U-131 is linked to both templates; U-132 gets none.
                Assert.True(DataAccess.CreateEmployeeTemplate().Save(link).RtnExecuteSuccess);
            }
            Variables.gstrUserID = "U-131";
            // Rights from both templates add up: the currency window and delete from U-TA and
            // U-TB, and the payment window with its name in lower case; add and the continent
            // window stay refused.
            Assert.Equal((true, true, true, false, false), (Common.GetFormPermission("FrmCurrencyForm"), Common.GetPermission("FrmCurrencyForm", "Right401Delete"),
                Common.GetFormPermission("frmpaymentform"), Common.GetPermission("FrmCurrencyForm", "Right201Add"), Common.GetFormPermission("FrmContinentForm")));
            Variables.gstrUserID = "U-132"; // no template
            Assert.False(Common.GetFormPermission("FrmCurrencyForm"));
            // "admin" in lower case gets every right, even on a window no template names.
            Variables.gstrUserID = "admin";
            Assert.True(Common.GetPermission("FrmAnything", "Right401Delete"));
        }

        [Fact]
        public void SetRightsWritesTheRightOfTheTemplateItIsGivenAndLeavesTheDefaultTemplate()
        {
            TestDatabase.Ready();
            // Sets one right for U-TD to false.
            new InitDatabase().SetRights("U-TD", "FrmCurrencyForm", "Right401Delete", "Delete", false);
            var detail = DataAccess.CreateSysTemplateDetail().View("U-TD", "FrmCurrencyForm", "Right401Delete");
            // The row now exists (Unchanged), and it holds false.
            Assert.Equal((Model.ObjectRowStatus.Unchanged, false), (detail.RtnRowStatus, detail.RightEnable));
            // The same right in the default template is still true.
            Assert.True(DataAccess.CreateSysTemplateDetail().View(Variables.gstrTemplateID, "FrmCurrencyForm", "Right401Delete").RightEnable);
        }

        [Fact]
        public void XmlImportUpdatesRowsByKeyInsertsNewOnesAndKeepsOnlyTheTablesColumns()
        {
            TestDatabase.Ready();
            AddCurrency("U-Y1", "old");
            var dt = new DataTable("CurrencyMaster");
            foreach (string strColumn in new[] { "CURRENCYID", "CURRENCYNAME", "CURRENCYRATE", "LOCALFLAG", "NOTACOLUMN" })
                dt.Columns.Add(strColumn);
            dt.Rows.Add("U-Y1", "updated", "7.25", "true", "x");
            // Values arrive as strings: a rate with a group separator ("1,234.5") and booleans in
            // two spellings.
            dt.Rows.Add("U-Y2", "inserted", "1,234.5", "False", "y");
            string strConnect = DataAccess.CreateCommon().GetConnectString();
            // Save returns the count of rows written, 2, and removes from dt the column the table
            // lacks.
            Assert.Equal(2, new cXMLUpdate().Save(strConnect, "CurrencyMaster", dt, false));
            Assert.False(dt.Columns.Contains("NOTACOLUMN"));
            var (y1, y2) = (DataAccess.CreateCurrencyMaster().View("U-Y1"), DataAccess.CreateCurrencyMaster().View("U-Y2"));
            Assert.Equal(("updated", 7.25m, true, "inserted", 1234.5m, false), (y1.CurrencyName, y1.CurrencyRate, y1.LocalFlag, y2.CurrencyName, y2.CurrencyRate, y2.LocalFlag));

            // A rate from the XML export keeps its fraction where the decimal separator is a comma (vi-VN).
            var exported = new DataSet();
            exported.Tables.Add("CurrencyMaster").Columns.Add("CURRENCYID");
            // A decimal column, so the export writes the rate from a typed value.
            exported.Tables[0].Columns.Add("CURRENCYRATE", typeof(decimal));
            exported.Tables[0].Rows.Add("U-Y1", 7.5m);
            string strFile = Path.GetTempFileName();
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // vi-VN uses a comma as its decimal separator; the finally block restores the thread's
            // culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("vi-VN");
            try
            {
                Assert.True(Common.XMLWriteDataSetToFile(exported, strFile, false));
                // Writing and reading under that culture must still store 7.5, with no message and
                // one row counted.
                Assert.Empty(Dialogs(() => Assert.Equal(1, new cXMLUpdate().Save(strConnect, "CurrencyMaster", Common.XMLReadFileToDataSet(strFile).Tables[0], false))));
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            Assert.Equal(7.5m, DataAccess.CreateCurrencyMaster().View("U-Y1").CurrencyRate);

            // Without the key column nothing is written: the program reports it and counts 0.
            var other = new DataTable("CurrencyMaster");
            other.Columns.Add("CURRENCYNAME");
            other.Rows.Add("z");
            // Without the key column, Save counts 0 and shows one message containing "primary
            // key"; U-Y1 keeps its name.
            Assert.Contains("primary key", Assert.Single(Dialogs(() => Assert.Equal(0, new cXMLUpdate().Save(strConnect, "CurrencyMaster", other, false)))));
            Assert.Equal("updated", DataAccess.CreateCurrencyMaster().View("U-Y1").CurrencyName);
        }

        [Fact]
        public void DBUpdateSavesWhenItDeletesAnEmptyTableOrARowHasNothingToUpdateAndRefusesAColumnTheTableLacks()
        {
            TestDatabase.Ready();
            var common = DataAccess.CreateCommon();
            // Every column of this table is part of its primary key.
            Assert.True(common.RunSQLCommandByConnectString("Create Table [U_KeyPair] ([KeyA] nvarchar(50) NOT NULL, [KeyB] nvarchar(50) NOT NULL, CONSTRAINT [PK_U_KeyPair] PRIMARY KEY ([KeyA], [KeyB]))").RtnExecuteSuccess);
            var dt = new DataTable("U_KeyPair");
            dt.Columns.Add("KeyA");
            dt.Columns.Add("KeyB");
            // Emptying the empty table, saving a row, and saving it again (all its columns are keys: nothing to update).
            bool blnEmptied = common.DBUpdate("U_KeyPair", dt.Clone(), true, false, false).RtnExecuteSuccess;
            dt.Rows.Add("U-K1", "U-K2");
            // The same row is saved twice; both saves succeed although no column outside the key
            // is left to update.
            Assert.Equal((true, true, true), (blnEmptied, common.DBUpdate("U_KeyPair", dt, false, false, false).RtnExecuteSuccess, common.DBUpdate("U_KeyPair", dt, false, false, false).RtnExecuteSuccess));
            // Data with a column the table lacks is not saved, and the save says so.
            dt.Columns.Add("NOTACOLUMN");
            dt.Rows.Add("U-K3", "U-K4", "x");
            // A column the table lacks makes the whole save fail.
            Assert.False(common.DBUpdate("U_KeyPair", dt, false, false, false).RtnExecuteSuccess);
            // Only the first row is stored; the row with the extra column was not written.
            Assert.Equal("U-K1 U-K2", string.Join(" ", common.GetTableByConnectString("Select KeyA, KeyB From U_KeyPair", false).Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1])));
        }
    }
}
