/*
 * Starts the program step by step, and each step can end it: a second running copy, an unsolved
 * connection check, a set-up message, an empty user ID after login or a blocking registration
 * message all return before the main window opens.
 */
using System;
using System.Windows.Forms;
using DORLAVEX.BusinessForm;

namespace DORLAVEX
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点: one instance, database check and set-up, login, registration check, main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            if (Common.CheckProgramRuning("DORLAVEX")) return;
            Common.SetStartUICulture();
            // Any text from the check brings the set-up dialog back again; closing it without
            // saving ends the program.
            while (Factory.DataAccess.CreateCommon().CheckConnectString() != "")
            {
                FrmSystemConfig frmConfig = new FrmSystemConfig();
                frmConfig.ShowDialog();
                if (!frmConfig.Saved) return;
            }
            InitDatabase objInit = new InitDatabase();
            objInit.UpdateS();
            string strMsg = objInit.Init(Const.SystemInfo.Version);
            if (strMsg != "")
            {
                MessageBox.Show(strMsg, Const.SystemInfo.Version, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Disposed: under Mono, an undisposed closed dialog's message boxes (a wrong password) crash the finalizer.
            using (FrmSystemLogin frmLogin = new FrmSystemLogin()) frmLogin.ShowDialog();
            if (Variables.gstrUserID == "") return;
            Common.CheckRegisterHardWare();
            // The second message stops the program; the first only warns and lets it go on.
            if (Variables.gstrDemoMessage2 != "")
            {
                MessageBox.Show(Variables.gstrDemoMessage2, Const.SystemInfo.Version, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (Variables.gstrDemoMessage1 != "")
            {
                MessageBox.Show(Variables.gstrDemoMessage1, Const.SystemInfo.Version, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Common.LoadLanuageDictionary();
            Application.Run(new MDIMain());
        }
    }
}
