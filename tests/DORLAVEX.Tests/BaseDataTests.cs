/*
 * Drives the program's base data windows the way a user would and checks the database directly
 * afterwards. The constructor logs in and starts a timer that records and answers every message
 * box; then it shows MDIMain. Open clicks a menu item to get a window. Click, Fill and Choose
 * drive that window's buttons, fields and list, and they reach private menu fields and the list's
 * click handler through reflection. Query and Count read the tables behind the window. Each test
 * asserts both the rows and how many boxes appeared, and `answer` decides how a box is closed.
 * Call Open before the helpers that take its form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DORLAVEX.Business.Factory;
using DORLAVEX.BusinessForm;
using Xunit;

namespace DORLAVEX.Tests
{
    /// <summary>
    /// The base data windows, each opened from MDIMain's menu after the login and driven through its own buttons,
    /// list and fields as a user would; message boxes are recorded and answered.
    /// </summary>
    public class BaseDataTests : IDisposable
    {
        /// <summary>
        /// The MDI window each test opens its base data windows from; it is created only after the
        /// login has succeeded.
        /// </summary>
        readonly MDIMain main;
        /// <summary>
        /// A WinForms timer ticks on the UI thread, also inside a modal box's message loop, so a
        /// box raised during Click is answered while PerformClick is still running.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 100 };
        /// <summary>
        /// The texts of the boxes seen, in the order they appeared; each test counts them.
        /// </summary>
        readonly List<string> boxes = new List<string>();
        /// <summary>
        /// The result every recorded box is closed with; only the delete test sets it to No.
        /// </summary>
        DialogResult answer = DialogResult.Yes;

        public BaseDataTests()
        {
            // An empty answer means the database is ready; any other text fails the test and shows
            // that text.
            Assert.Equal("", TestDatabase.Ready());
            Assert.Equal(Variables.gstrAdmin, StartTests.Login("001", "", boxes));
            Common.LoadLanuageDictionary();
            // Forms already open here come from the login, so they are never taken for boxes.
            var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            timer.Tick += (s, e) =>
            {
                // known.Add is true only for a form not seen before, so each form is looked at
                // once. ToList takes a copy first, because closing a box changes OpenForms.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => known.Add(f)).ToList())
                {
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    // Only the program's message box form has the private field msgbox_text; a new
                    // base data window is skipped and stays known.
                    if (text == null) continue;
                    boxes.Add((string)text.GetValue(box));
                    // Setting DialogResult on a modal form closes it and hands that result back to
                    // the code that showed it.
                    box.DialogResult = answer;
                }
            };
            timer.Start();
            main = new MDIMain();
            main.Show();
            // Added before the first tick can see it, so the main window is never inspected as a
            // box.
            known.Add(main);
            // Drops any boxes from the login, so each test starts counting at zero.
            boxes.Clear();
        }

        public void Dispose()
        {
            // A box raised while the windows close is answered Yes, even after a test has set No.
            answer = DialogResult.Yes;
            main.Close();
            timer.Dispose();
            main.Dispose();
        }

        /// <summary>
        /// The menu item is the private field tsmi_ plus the window's name. Single throws when the
        /// click opened no child of that name, or more than one.
        /// </summary>
        Form Open(string strForm)
        {
            ((ToolStripMenuItem)typeof(MDIMain).GetField("tsmi_" + strForm, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main)).PerformClick();
            Application.DoEvents();
            return main.MdiChildren.Single(f => f.Name == strForm);
        }

        /// <summary>
        /// The search goes through nested controls; [0] throws when no control has that name.
        /// </summary>
        static T Get<T>(Form form, string strName) where T : Control => (T)form.Controls.Find(strName, true)[0];

        void Click(Form form, string strButton)
        {
            Button button = Get<Button>(form, strButton);
            // A button the form has disabled fails the test with the button's name, instead of a
            // click that would do nothing.
            Assert.True(button.Enabled, strButton);
            button.PerformClick();
            // Lets the messages queued by the click run before the next step looks at the form.
            Application.DoEvents();
        }

        /// <summary>Fills fields from "name=value;...": text boxes, numbers, and combos by the text they show.</summary>
        static void Fill(Form form, string strFields)
        {
            foreach (string[] field in strFields.Split(';').Select(x => x.Split('=')))
            {
                Control control = Get<Control>(form, field[0]);
                // A combo gets the first item whose shown text starts with the value, and it
                // throws when there is none; an empty value would take the first item. Any other
                // control just gets the value as its text, and an empty value clears it.
                if (control is NumericUpDown number) number.Value = decimal.Parse(field[1]);
                else if (control is ComboBox combo) combo.SelectedIndex = Enumerable.Range(0, combo.Items.Count).First(i => combo.GetItemText(combo.Items[i]).StartsWith(field[1]));
                else control.Text = field[1];
            }
        }

        /// <summary>A click on the list row that shows strText.</summary>
        static void Choose(Form form, string strText)
        {
            ListView list = Get<ListView>(form, "Lvw_AllRecords");
            // Exactly one row may show the text in one of its cells; otherwise Single throws.
            ListViewItem item = list.Items.Cast<ListViewItem>().Single(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(x => x.Text == strText));
            item.Selected = item.Focused = true;
            // Selecting a row raises no click, so the form's public handler is called directly;
            // GetMethod with no flags finds only public methods.
            form.GetType().GetMethod("Lvw_AllRecords_Click").Invoke(form, new object[] { list, EventArgs.Empty });
        }

        static DataTable Query(string strSQL) => DataAccess.CreateCommon().GetTableByConnectString(strSQL, false);

        /// <summary>
        /// The value is quoted by FormatString, while the table and column names go into the SQL as
        /// given.
        /// </summary>
        static int Count(string strTable, string strColumn, string strValue) =>
            Convert.ToInt32(Query("Select Count(*) From " + strTable + " Where " + strColumn + "=" + DAL.DBHelper.FormatString(strValue)).Rows[0][0]);

        /// <summary>The masters that countries, net operators and payments choose from.</summary>
        static void Parents()
        {
            // Each master is read by its id, its fields are set and it is saved. The names
            // B7P-Europe, B7P-Germany and B7P-Euro are what the combos in the test data pick.
            var continent = DataAccess.CreateContinentMaster().View("B7P-EU");
            (continent.ContinentID, continent.ContinentEnName, continent.ContinentChName) = ("B7P-EU", "B7P-Europe", "欧洲");
            DataAccess.CreateContinentMaster().Save(continent);
            var country = DataAccess.CreateCountryMaster().View("B7P-DE");
            (country.CountryID, country.ContinentID, country.CountryEnName, country.CountryChName) = ("B7P-DE", "B7P-EU", "B7P-Germany", "德国");
            DataAccess.CreateCountryMaster().Save(country);
            var currency = DataAccess.CreateCurrencyMaster().View("B7P");
            (currency.CurrencyID, currency.CurrencyName, currency.CurrencyRate) = ("B7P", "B7P-Euro", 7.8m);
            DataAccess.CreateCurrencyMaster().Save(currency);
        }

        /// <summary>
        /// Each job from the menu: New, a harmless mistake the form refuses (the record again, or a required field
        /// left empty), the record saved, chosen in the list, edited, found through the filter panel and deleted.
        /// The first field is the name the record is looked up by in its table.
        /// </summary>
        [Theory]
        [InlineData("FrmOrderStatusForm", "ORDERSTATUSMASTER", "txt_OrderStatusEnName=B7-Quoted;txt_OrderStatusChName=已报价", "txt_OrderStatusChName=")]
        [InlineData("FrmItemColumnPriceTypeForm", "ITEMCOLUMNPRICETYPEMASTER", "txt_ItemPriceTypeEnName=B7-Fixed;txt_ItemPriceTypeChName=固定价", "")]
        [InlineData("FrmContinentForm", "CONTINENTMASTER", "txt_ContinentEnName=B7-Africa;txt_ContinentChName=非洲", "txt_ContinentChName=")]
        [InlineData("FrmCountryForm", "COUNTRYMASTER", "txt_CountryEnName=B7-Austria;txt_CountryChName=奥地利;cmb_ContinentID=B7P-Europe", "")]
        [InlineData("FrmNetOperatorForm", "NETOPERATORMASTER", "txt_NetOperatorEnName=B7-Telekom;txt_NetOperatorChName=德国电信;cmb_CountryID=B7P-Germany", "")]
        [InlineData("FrmItemColumnASRRangeForm", "ITEMCOLUMNASRRANGEMASTER", "txt_ItemASRRangeValue=B7-ASR", "")]
        [InlineData("FrmItemColumnACDRangeForm", "ITEMCOLUMNACDRANGEMASTER", "txt_ItemACDRangeValue=B7-ACD", "")]
        [InlineData("FrmItemColumnClearTypeForm", "ITEMCOLUMNCLEARTYPEMASTER", "txt_ItemClearTypeEnName=B7-CLI;txt_ItemClearTypeChName=透传", "")]
        [InlineData("FrmItemColumnLeasedTypeForm", "ITEMCOLUMNLEASEDTYPEMASTER", "txt_ItemLeasedTypeEnName=B7-E1;txt_ItemLeasedTypeChName=两兆", "")]
        [InlineData("FrmItemColumnStatusForm", "ITEMCOLUMNSTATUSMASTER", "txt_ItemStatusEnName=B7-Open;txt_ItemStatusChName=开放", "")]
        [InlineData("FrmCustomerSourceForm", "CUSTOMERSOURCEMASTER", "txt_CustomerSourceName=B7-Fair", "")]
        [InlineData("FrmCurrencyForm", "CURRENCYMASTER", "txt_CurrencyName=B7-Yen;txt_CurrencyID=B7J", "")]
        [InlineData("FrmPaymentForm", "PAYMENTMASTER", "txt_PaymentName=B7-Wire;txt_PaymentID=B7-WIRE;cmb_CurrencyID=B7P-Euro", "")]
        [InlineData("FrmProductForm", "PRODUCTMASTER", "txt_ProductName=B7-Handset", "")]
        [InlineData("FrmTransportCompanyForm", "TRANSPORTCOMPANYMASTER", "txt_TransportCompanyName=B7-Cargo", "")]
        [InlineData("FrmDeliveryTypeForm", "DELIVERYTYPEMASTER", "txt_DeliveryTypeName=B7-Air", "")]
        [InlineData("FrmDepartmentForm", "DEPARTMENTMASTER", "txt_DepartmentName=B7-Legal", "txt_DepartmentName=")]
        public void ABaseDataJobAddsEditsFindsAndDeletesItsRecords(string strForm, string strTable, string strFields, string strMistake)
        {
            // The parent records are saved before the window opens.
            Parents();
            // For "txt_OrderStatusEnName=B7-Quoted;..." the column is ORDERSTATUSENNAME (the
            // prefix txt_ is cut and the rest upper-cased), and the name is B7-Quoted.
            string strColumn = strFields.Split('=')[0].Substring(4).ToUpper(), strName = strFields.Split('=', ';')[1];
            Form form = Open(strForm);
            // The first pass saves the record. The second pass enters the same fields again, plus
            // the mistake when there is one: "txt_OrderStatusChName=" empties a required field.
            // With no mistake, the second pass is a duplicate the form must refuse.
            foreach (string strTry in new[] { strFields, strFields + (strMistake.Length > 0 ? ";" + strMistake : "") })
            {
                Click(form, "btn_New");
                Fill(form, strTry);
                Click(form, "btn_Save");
            }
            // The refusal is the only box; the successful save raised none.
            Assert.Single(boxes);
            Assert.Equal(1, Count(strTable, strColumn, strName));
            // Drops the refused new record from the form.
            Click(form, "btn_Cancel");

            Choose(form, strName);
            Click(form, "btn_Edit");
            // Appends "2" to the first field's value, so B7-Quoted becomes B7-Quoted2.
            Fill(form, strFields.Split(';')[0] + "2");
            Click(form, "btn_Save");
            Assert.Equal((0, 1), (Count(strTable, strColumn, strName), Count(strTable, strColumn, strName + "2")));

            Click(form, "btn_Zoom");
            // The filter panel is either a single text box or a column chooser with a value box.
            // Either way, searching by the old name must find exactly the renamed record.
            if (form.Controls.Find("Txt_FieldLike", true).Length > 0) Fill(form, "Txt_FieldLike=" + strName);
            else
            {
                Get<ComboBox>(form, "cmb_FieldID").SelectedValue = strColumn;
                Fill(form, "txt_Value=" + strName);
            }
            Click(form, "btn_Search");
            Assert.Single(Get<ListView>(form, "Lvw_AllRecords").Items);
            Click(form, "btn_Delete");
            // The delete question was answered Yes, so the record is gone and that question is the
            // second box.
            Assert.Equal(0, Count(strTable, strColumn, strName + "2"));
            Assert.Equal(2, boxes.Count);
        }

        /// <summary>
        /// A workflow with its steps: departments added in order, a step renamed, a step added and deleted again and
        /// the first step deleted (the rest renumbered) by clicks on their delete cells, and the steps go with the
        /// workflow.
        /// </summary>
        [Fact]
        public void AWorkflowKeepsItsStepsInOrder()
        {
            // The ids equal the names, so DEPARTMENTID shows the same text as the department name.
            foreach (string strName in new[] { "B7W-Buy", "B7W-Pay" })
            {
                var department = DataAccess.CreateDepartmentMaster().View(strName);
                (department.DepartmentID, department.DepartmentName) = (strName, strName);
                DataAccess.CreateDepartmentMaster().Save(department);
            }
            Form form = Open("FrmWorkflowForm");
            Click(form, "btn_New");
            Click(form, "btn_Save");
            // Saving a new workflow with no fields filled is refused with one box.
            Assert.Single(boxes);
            Fill(form, "txt_WorkflowName=B7W-Order;cmb_DepartmentName=B7W-Buy");
            Click(form, "btn_Add");
            Fill(form, "cmb_DepartmentName=B7W-Pay");
            Click(form, "btn_Add");
            DataGridView grid = Get<DataGridView>(form, "grd_detail");
            // Row 1 is the second step, B7W-Pay.
            grid.Rows[1].Cells["WORKDETAILNAME"].Value = "Check payment";
            Click(form, "btn_Save");
            // Each step is returned as "SORTINDEX DEPARTMENTID WORKDETAILNAME". An untouched
            // step's name is its department, as in "1 B7W-Buy B7W-Buy".
            Func<string[]> steps = () => Query("Select SORTINDEX, DEPARTMENTID, WORKDETAILNAME From WORKFLOWDETAIL Where WORKFLOWID In " +
                "(Select WORKFLOWID From WORKFLOWMASTER Where WORKFLOWNAME='B7W-Order') Order By SORTINDEX").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)).ToArray();
            Assert.Equal(new[] { "1 B7W-Buy B7W-Buy", "2 B7W-Pay Check payment" }, steps());

            Choose(form, "B7W-Order");
            Click(form, "btn_Edit");
            Click(form, "btn_Add");
            // These clicks on the delete cells remove the step just added and the first step, so
            // Check payment is renumbered from 2 to 1.
            Ui.ClickCell(form, "grd_detail", 0, 2);
            Ui.ClickCell(form, "grd_detail", 0, 0);
            Click(form, "btn_Save");
            Assert.Equal(new[] { "1 B7W-Pay Check payment" }, steps());

            Click(form, "btn_Delete");
            // Deleting the workflow also removes its steps.
            Assert.Empty(steps());
            Assert.Equal(0, Count("WORKFLOWMASTER", "WORKFLOWNAME", "B7W-Order"));
        }

        /// <summary>
        /// The rules the base data windows keep alike: a record another user saved after it was loaded is not
        /// overwritten, No to the delete question keeps the record, and an active record shows so and cannot be deleted.
        /// </summary>
        [Fact]
        public void AChangeByAnotherUserIsNotOverwrittenAndNoKeepsTheRecord()
        {
            Form form = Open("FrmTransportCompanyForm");
            Click(form, "btn_New");
            Fill(form, "txt_TransportCompanyName=B7C-Ship");
            Click(form, "btn_Save");
            Choose(form, "B7C-Ship");
            Click(form, "btn_Edit");
            Fill(form, "txt_TransportCompanyName=B7C-Boat");
            var companies = DataAccess.CreateTransportCompanyMaster();
            var other = companies.View(companies.GetListByWhere("*", "TRANSPORTCOMPANYNAME='B7C-Ship'", "")[0].TransportCompanyID);
            (other.TransportCompanyName, other.UpdatedDate) = ("B7C-Ferry", DateTime.Now.AddMinutes(1));
            Assert.True(companies.Save(other).RtnExecuteSuccess);
            Click(form, "btn_Save");
            Assert.Single(boxes);
            // The form's save is refused with a box: Ferry stays and Boat is never written.
            Assert.Equal((1, 0), (Count("TRANSPORTCOMPANYMASTER", "TRANSPORTCOMPANYNAME", "B7C-Ferry"), Count("TRANSPORTCOMPANYMASTER", "TRANSPORTCOMPANYNAME", "B7C-Boat")));

            Click(form, "btn_Cancel");
            Click(form, "btn_Zoom");
            // A search with no filter lists every record, so Ferry can be chosen.
            Click(form, "btn_Search");
            Choose(form, "B7C-Ferry");
            // Stays No for the rest of this test; Dispose sets Yes again.
            answer = DialogResult.No;
            Click(form, "btn_Delete");
            Assert.Equal(2, boxes.Count);
            // The box was the delete question, and No kept the record.
            Assert.Equal(1, Count("TRANSPORTCOMPANYMASTER", "TRANSPORTCOMPANYNAME", "B7C-Ferry"));

            var status = DataAccess.CreateOrderStatusMaster().View("B7C-ON");
            (status.OrderStatusID, status.OrderStatusEnName, status.OrderStatusChName, status.ActiveFlag) = ("B7C-ON", "B7C-Open", "已开", true);
            Assert.True(DataAccess.CreateOrderStatusMaster().Save(status).RtnExecuteSuccess);
            form = Open("FrmOrderStatusForm");
            Choose(form, "B7C-Open");
            Assert.True(Get<CheckBox>(form, "chk_ActiveFlag").Checked);
            // An active record shows checked, and its delete button is disabled.
            Assert.False(Get<Button>(form, "btn_Delete").Enabled);
        }

        [Fact]
        public void FieldsWrittenBackKeepATypedComboAndAnUncheckedDate()
        {
            // Common.FormControlGetValue writes a window's fields into the record, each by its name after "_".
            var dt = new DataTable();
            dt.Columns.Add("COUNTRYID", typeof(string));
            dt.Columns.Add("EFFECTIVEDATE", typeof(DateTime));
            // The date starts as DBNull, so the later value can only come from the write.
            dt.Rows.Add("B7C-US", DBNull.Value);
            using (var form = new Form())
            {
                var cmb = new ComboBox { Name = "cmb_COUNTRYID" };
                cmb.Items.AddRange(new object[] { "B7C-US", "B7C-CN" });
                var dtp = new DateTimePicker { Name = "dtp_EFFECTIVEDATE", ShowCheckBox = true };
                form.Controls.AddRange(new Control[] { cmb, dtp });
                form.Show();
                // The combo gets its value by setting its text, as if typed, rather than by a list
                // selection.
                cmb.Text = "B7C-CN";
                dtp.Checked = false;
                Common.FormControlGetValue(form, "", dt);
            }
            Assert.Equal("B7C-CN", dt.Rows[0]["COUNTRYID"]);
            // An unchecked date is written as 1 January 1900, not as DBNull.
            Assert.Equal(new DateTime(1900, 1, 1), dt.Rows[0]["EFFECTIVEDATE"]);
        }
    }
}
