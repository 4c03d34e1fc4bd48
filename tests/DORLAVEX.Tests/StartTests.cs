/*
 * Runs the program's start-up path through its own forms. Login fills in FrmSystemLogin and clicks
 * its button while a timer records and closes any message box. SaveConnection saves a connection
 * string through FrmSystemConfig. The facts check that a saved string is used at once, that a
 * config setting is read back, and that the seeded administrator logs in on the database
 * TestDatabase.Ready builds once.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DORLAVEX.BusinessForm;
using Xunit;

namespace DORLAVEX.Tests
{
    /// <summary>The start's own path, as Program.Main joins it: a new database, the login, the licence check.</summary>
    public class StartTests
    {
        internal static string Login(string strEmployeeNo, string strPassword, List<string> lstShown)
        {
            // Cleared first, so a failed login returns "" rather than a user id left behind by an
            // earlier test.
            Variables.gstrUserID = "";
            var login = new FrmSystemLogin();
            // This is the Windows Forms timer: its ticks run on the UI thread, inside the modal
            // loop a message box starts, so they can close the box while PerformClick is still
            // blocked.
            var boxes = new Timer { Interval = 200 };
            boxes.Tick += (s, e) =>
            {
                // Every open form except the login window is taken as a box. Its private
                // msgbox_text field is recorded (null for a form without one), and then it is
                // closed.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != login).ToList())
                {
                    lstShown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box));
                    box.Close();
                }
            };
            boxes.Start();
            login.Show();
            // Find searches nested containers because of its true argument; [0] throws if the form
            // has no control of that name.
            login.Controls.Find("txt_UserID", true)[0].Text = strEmployeeNo;
            login.Controls.Find("txt_Password", true)[0].Text = strPassword;
            ((Button)login.Controls.Find("btn_Login", true)[0]).PerformClick();
            // Disposed right after the click, so forms opened later by other tests are left alone.
            boxes.Dispose();
            login.Dispose();
            return Variables.gstrUserID;
        }

        /// <summary>Saves the string in FrmSystemConfig, as the start offers when it cannot connect; the string then in use.</summary>
        static string SaveConnection(string strConnection)
        {
            using (var config = new FrmSystemConfig())
            {
                config.Show();
                Ui.Set(config, "txt_DatabaseConnection", strConnection);
                Ui.Click(config, "btn_Save");
            }
            // Reads the string back from the program rather than returning the argument, so the
            // test sees what is actually in use after the save.
            return DAL.Common.GetConnectionString();
        }

        [Fact]
        public void AConnectionStringSavedAtTheStartIsInUseAtOnce()
        {
            string strConnection = DAL.Common.GetConnectionString();
            // The finally block saves the original string again, so later tests keep connecting to
            // the same database.
            try { Assert.Equal(strConnection + ";Application Name=DORLAVEX", SaveConnection(strConnection + ";Application Name=DORLAVEX")); }
            finally { SaveConnection(strConnection); }
        }

        [Fact]
        public void ASettingOfTheProgramsConfigIsWrittenAndReadPastItsConnectionString()
        {
            // DORLAVEX.exe.config holds the connection string's <add> (no key) before the settings. The test
            // host's base folder has no trailing separator, the program's has.
            string strConfig = System.IO.Path.DirectorySeparatorChar + "DORLAVEX";
            // The key is written in mixed case and read in lower case, so the read must match keys
            // without regard to case.
            Assert.True(Common.WriteDataToConfigFile("DORLAVEX.Business.Factory", "DORLAVEX", strConfig));
            Assert.Equal("DORLAVEX", Common.GetDataFromConfigFile("dorlavex.business.factory", strConfig));
        }

        [Fact]
        public void TheSeededAdministratorLogsInAndANewDatabaseStaysUnregisteredWithoutAStop()
        {
            Assert.Equal("", TestDatabase.Ready());
            var lstShown = new List<string>();
            // A wrong password must leave gstrUserID empty and show exactly one message.
            Assert.Equal("", Login("001", "not-the-password", lstShown));
            Assert.Equal(new[] { "密码错误" }, lstShown);
            // The list is shared with the failed attempt, so Assert.Single below proves the
            // correct login added no message.
            Assert.Equal(Variables.gstrAdmin, Login("001", "", lstShown));
            Assert.Single(lstShown);

            // On a new database with no key stored, the check turns on demo mode but sets no stop
            // message.
            Common.CheckRegisterHardWare();
            Assert.True(Variables.gblnDemoVersion);
            Assert.Equal("", Variables.gstrDemoMessage2);
        }
    }
}
