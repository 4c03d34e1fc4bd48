using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DORLAVEX.BusinessForm;
using Xunit;

namespace DORLAVEX.Tests
{
    public class FormResourcesTests
    {
        [Fact]
        public void EveryFormOpensAndClosesAfterLogin()
        {
            // As Program.Main: a database InitDatabase has set up, login as 001 with an empty password, the
            // licence check, the captions.
            Assert.Equal("", TestDatabase.Ready());
            Assert.Equal(Variables.gstrAdmin, StartTests.Login("001", "", new List<string>()));
            Common.CheckRegisterHardWare();
            Assert.Equal("", Variables.gstrDemoMessage2);
            Common.LoadLanuageDictionary();

            // Each form is created (its designer code reads its resources), shown (Load) and closed. A missing
            // resource, an error out of Load, or a message box while opening counts as a failure; message boxes
            // (the program's own error reports, or a question on closing) are answered by closing them.
            // Only created: they work on what their opener sets first (Common's item chooser; the order to print,
            // which goes to a printer), or nothing opens them (the serial number search).
            var callerInput = new[] { "FrmChooseItem", "FrmCustomerOrderFormPrint", "FrmSystemTxAutoNoSearch" };
            var failures = new List<string>();
            string current = "";
            bool closing = false;
            var forms = new HashSet<Form>();
            ThreadExceptionEventHandler onError = (s, e) => failures.Add(current + ": " + e.Exception);
            Application.ThreadException += onError;
            var boxes = new System.Windows.Forms.Timer { Interval = 200 };
            boxes.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !forms.Contains(f)).ToList())
                {
                    if (!closing)
                        failures.Add(current + ": " + box.Text + " " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box));
                    box.Close();
                }
            };
            boxes.Start();
            foreach (Type t in typeof(MDIMain).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(Form)) && !t.IsAbstract).OrderBy(t => t.Name))
            {
                current = t.Name;
                closing = false;
                try
                {
                    var form = (Form)Activator.CreateInstance(t);
                    forms.Add(form);
                    if (callerInput.Contains(t.Name)) { form.Dispose(); continue; }
                    form.Show();
                    Application.DoEvents();
                    closing = true;
                    form.Close();
                    form.Dispose();
                }
                catch (Exception ex)
                {
                    failures.Add(t.Name + ": " + (ex.InnerException ?? ex));
                }
            }
            boxes.Dispose();
            Application.ThreadException -= onError;
            Assert.True(failures.Count == 0, string.Join("\n", failures));
        }

        [Fact]
        public void FormControlFindHandsBackANamedControlInsideAPanel()
        {
            using (var form = new Form())
            {
                var panel = new Panel { Name = "pnlMain" };
                var text = new TextBox { Name = "txtName" };
                panel.Controls.Add(text);
                form.Controls.Add(panel);
                Control found = null;
                Common.FormControlFind(form, "txtName", ref found);
                Assert.Same(text, found);
            }
        }
    }
}
