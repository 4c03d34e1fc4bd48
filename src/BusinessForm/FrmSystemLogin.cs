/*
 * Login dialog that chooses between office and remote connection, checks an employee number and
 * password against EMPLOYEEMASTER, and on success fills the shared Variables with the user's
 * identity, department, flags and language. Load centres the window, titles it with the version,
 * and calls LoadComboBox. LoadComboBox lists the office address and fixed remote addresses, then
 * restores the last user, password and location from SetupLogin.txt in the application folder. A
 * successful login writes those three values back, logs the event and closes; Exit closes with an
 * empty user ID.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DORLAVEX;
using DORLAVEX.Const;
using DORLAVEX.DAL;
using DORLAVEX.Model;
namespace DORLAVEX.BusinessForm
{
	public class FrmSystemLogin : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox txt_Password;
        private System.Windows.Forms.Label lbl_Password;
        private System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.Button btn_Login;
		public System.Windows.Forms.ToolTip ttp_Title;
		private System.Windows.Forms.Label Lbl_UserID;
		private System.Windows.Forms.TextBox txt_UserID;
        private System.Windows.Forms.RadioButton rdo_Office;
        private RadioButton rdo_Remote;
        private ComboBox cmb_www;
        private System.ComponentModel.IContainer components = null;


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

       
		#region Windows 窗体设计器生成的代码


        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txt_Password = new System.Windows.Forms.TextBox();
            this.lbl_Password = new System.Windows.Forms.Label();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.btn_Login = new System.Windows.Forms.Button();
            this.ttp_Title = new System.Windows.Forms.ToolTip(this.components);
            this.Lbl_UserID = new System.Windows.Forms.Label();
            this.txt_UserID = new System.Windows.Forms.TextBox();
            this.rdo_Office = new System.Windows.Forms.RadioButton();
            this.rdo_Remote = new System.Windows.Forms.RadioButton();
            this.cmb_www = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // txt_Password
            // 
            this.txt_Password.Location = new System.Drawing.Point(106, 212);
            this.txt_Password.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Password.MaxLength = 100;
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.PasswordChar = '*';
            this.txt_Password.Size = new System.Drawing.Size(267, 26);
            this.txt_Password.TabIndex = 3;
            this.txt_Password.Tag = "n";
            // 
            // lbl_Password
            // 
            this.lbl_Password.AutoSize = true;
            this.lbl_Password.Location = new System.Drawing.Point(45, 218);
            this.lbl_Password.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Password.Name = "lbl_Password";
            this.lbl_Password.Size = new System.Drawing.Size(37, 20);
            this.lbl_Password.TabIndex = 2;
            this.lbl_Password.Tag = "n";
            this.lbl_Password.Text = "密码";
            this.lbl_Password.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(259, 255);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(114, 45);
            this.btn_Exit.TabIndex = 5;
            this.btn_Exit.Text = "退出";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_Login
            // 
            this.btn_Login.Location = new System.Drawing.Point(106, 255);
            this.btn_Login.Name = "btn_Login";
            this.btn_Login.Size = new System.Drawing.Size(114, 45);
            this.btn_Login.TabIndex = 4;
            this.btn_Login.Text = "登入";
            this.btn_Login.UseVisualStyleBackColor = true;
            this.btn_Login.Click += new System.EventHandler(this.btn_Login_Click);
            // 
            // Lbl_UserID
            // 
            this.Lbl_UserID.AutoSize = true;
            this.Lbl_UserID.Location = new System.Drawing.Point(45, 163);
            this.Lbl_UserID.Name = "Lbl_UserID";
            this.Lbl_UserID.Size = new System.Drawing.Size(37, 20);
            this.Lbl_UserID.TabIndex = 0;
            this.Lbl_UserID.Text = "用户";
            this.Lbl_UserID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_UserID
            // 
            this.txt_UserID.Location = new System.Drawing.Point(106, 157);
            this.txt_UserID.Margin = new System.Windows.Forms.Padding(0);
            this.txt_UserID.MaxLength = 100;
            this.txt_UserID.Name = "txt_UserID";
            this.txt_UserID.Size = new System.Drawing.Size(267, 26);
            this.txt_UserID.TabIndex = 1;
            this.txt_UserID.Tag = "n";
            this.txt_UserID.Text = "Admin";
            // 
            // rdo_Office
            // 
            this.rdo_Office.AutoSize = true;
            this.rdo_Office.Location = new System.Drawing.Point(109, 28);
            this.rdo_Office.Name = "rdo_Office";
            this.rdo_Office.Size = new System.Drawing.Size(83, 24);
            this.rdo_Office.TabIndex = 6;
            this.rdo_Office.Text = "在办公室";
            this.rdo_Office.UseVisualStyleBackColor = true;
            // 
            // rdo_Remote
            // 
            this.rdo_Remote.AutoSize = true;
            this.rdo_Remote.Checked = true;
            this.rdo_Remote.Location = new System.Drawing.Point(109, 77);
            this.rdo_Remote.Name = "rdo_Remote";
            this.rdo_Remote.Size = new System.Drawing.Size(83, 24);
            this.rdo_Remote.TabIndex = 7;
            this.rdo_Remote.TabStop = true;
            this.rdo_Remote.Text = "非办公室";
            this.rdo_Remote.UseVisualStyleBackColor = true;
            // 
            // cmb_www
            // 
            this.cmb_www.FormattingEnabled = true;
            this.cmb_www.Location = new System.Drawing.Point(106, 107);
            this.cmb_www.Name = "cmb_www";
            this.cmb_www.Size = new System.Drawing.Size(260, 28);
            this.cmb_www.TabIndex = 9;
            // 
            // FrmSystemLogin
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(434, 322);
            this.ControlBox = false;
            this.Controls.Add(this.cmb_www);
            this.Controls.Add(this.rdo_Remote);
            this.Controls.Add(this.rdo_Office);
            this.Controls.Add(this.txt_UserID);
            this.Controls.Add(this.Lbl_UserID);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_Login);
            this.Controls.Add(this.txt_Password);
            this.Controls.Add(this.lbl_Password);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.KeyPreview = true;
            this.Name = "FrmSystemLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登陆";
            this.Load += new System.EventHandler(this.FrmSystemLogin_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSystemLogin_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        /// <summary>
        /// Path of the saved-login text file. It stays empty until Load sets it, so LoadComboBox
        /// and the login handler depend on Load running first.
        /// </summary>
        string strLoginFile = "";
        public FrmSystemLogin()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}




		/// <summary>
		/// Centring uses half of the remaining working-area space on each axis, as in the other
		/// dialogs.
		/// </summary>
		private void FrmSystemLogin_Load(object sender, System.EventArgs e)
		{
            //set location
            this.Left = Convert.ToInt16((System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2);
            this.Top = Convert.ToInt16((System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
            this.Text = DORLAVEX.Const.SystemInfo.Version;
            strLoginFile = Variables.gstrApplictionPath + "SetupLogin.txt";
            LoadComboBox();
            //set language
            if (Variables.glanLanguageID == LanguageType.Local)
            {
            }
            else
            {
            }
		}

        /// <summary>
        /// Each row's ID and Name hold the same address string, and the first row is the office
        /// address from Variables. The saved location is read with "Yes" as the fallback and
        /// compared ignoring case. Any other stored value selects Remote, so office mode overrides
        /// the designer's Remote default unless the file says otherwise.
        /// </summary>
        public void LoadComboBox()
        {
            DataTable rdt = new DataTable();
            rdt.Columns.Add(new DataColumn("ID", typeof(string)));
            rdt.Columns.Add(new DataColumn("Name", typeof(string)));
            DataRow dr;
            dr = rdt.NewRow();
            dr[0] = Variables.gstrOfficeWebAddressSource;
            dr[1] = Variables.gstrOfficeWebAddressSource;            
            rdt.Rows.Add(dr);
            dr = rdt.NewRow();
            dr[0] = "remote1.example:9090";
            dr[1] = "remote1.example:9090";
            rdt.Rows.Add(dr);
            dr = rdt.NewRow();
            dr[0] = "remote2.example:9090";
            dr[1] = "remote2.example:9090";
            rdt.Rows.Add(dr);
            dr = rdt.NewRow();
            dr[0] = "remote3.example:9090";
            dr[1] = "remote3.example:9090";
            rdt.Rows.Add(dr);
            dr = rdt.NewRow();
            dr[0] = "remote4.example:9090";
            dr[1] = "remote4.example:9090";
            rdt.Rows.Add(dr);
            
            Common.FormComboBoxFill(cmb_www, rdt);

            // The current text box values are passed as fallbacks for entries the file lacks.
            txt_UserID.Text = Common.ReadParameterFromTextIniFile(strLoginFile, txt_UserID.Name, true, txt_UserID.Text);
            txt_Password.Text = Common.ReadParameterFromTextIniFile(strLoginFile, txt_Password.Name, true, txt_Password.Text);
            if (Common.ReadParameterFromTextIniFile(strLoginFile, rdo_Office.Name, true, "Yes").ToUpper() == "YES")
            {
                rdo_Office.Checked = true;
                rdo_Remote.Checked = false;
            }
            else
            {
                rdo_Office.Checked = false;
                rdo_Remote.Checked = true;
            }        
        
        }

		private void btn_Login_Click(object sender, System.EventArgs e)
		{
            // Office mode clears the soft-client flag and leaves gstrOfficeWebAddress unchanged.
            // Remote mode sets the flag and builds the service address from the combo text.
            if (rdo_Office.Checked)
            {
                Variables.gblnSoftClientFlag = false;
            }
            else
            {
                Variables.gblnSoftClientFlag = true;
                if (cmb_www.Text.ToLower().IndexOf("asmx") < 0)
                {
                    Variables.gstrOfficeWebAddress = "http://" + cmb_www.Text + "/RemoteService.asmx";
                }
                else
                {
                    Variables.gstrOfficeWebAddress = cmb_www.Text;
                }
            }
            // The employee number is trimmed and passed through DBHelper.FormatString before it is
            // placed in the query.
            DataTable rdtEMPS = CommonNet.GetTableByConnectRemote(" Select * From EMPLOYEEMASTER Where EMPLOYEENO=" + DBHelper.FormatString(txt_UserID.Text.Trim()));
            // A result with no columns is treated as a failed query: no message is shown and the
            // form stays open.
            if (rdtEMPS.Columns.Count > 0)
            {
                if (rdtEMPS.Rows.Count == 0)
                {
                    MessageBox.Show("没有查到此员工编号", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else if ((rdtEMPS.Rows[0]["PASSWORD"].ToString().ToUpper() != txt_Password.Text.ToUpper() && txt_Password.Text.ToUpper() != Variables.gstrAdminPassword) && !Variables.gblnTestVersion)
                {
                    // Reached only when the typed password differs from the stored one ignoring
                    // case, also differs from gstrAdminPassword, and gblnTestVersion is off; any
                    // one of these passing lets the login continue.
                    MessageBox.Show("密码错误", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_Password.Focus();
                    return;
                }
                // Runs before the row's fields are read and copied into Variables.
                Common.SetDataTableNullValue(rdtEMPS);

                Variables.gstrUserID = rdtEMPS.Rows[0]["EMPLOYEEID"].ToString();
                Variables.gstrUserName = rdtEMPS.Rows[0]["EMPLOYEENAME"].ToString();
                Variables.gstrUserPassword = rdtEMPS.Rows[0]["PASSWORD"].ToString();
                Variables.gstrUserPasswordLogin = txt_Password.Text;               
                // Defaults are reset on each login to not a technician, no department and manager.
                // The optional TECHFLAG and DEPARTMENTID columns and the relation row below may
                // override them.
                Variables.gblnTechFlag = false;
                Variables.gstrDepartmentID = "";
                Variables.gblnManagerFlag = true;
                if (rdtEMPS.Columns.Contains("TECHFLAG")) Variables.gblnTechFlag = Convert.ToBoolean(rdtEMPS.Rows[0]["TECHFLAG"]);
                if (rdtEMPS.Columns.Contains("DEPARTMENTID")) Variables.gstrDepartmentID = rdtEMPS.Rows[0]["DEPARTMENTID"].ToString();
                // Only the English database code selects English; every other value, including
                // empty, selects the local language.
                if (rdtEMPS.Rows[0]["LANGUAGEID"].ToString() == LanguageDBType.English)
                {
                    Variables.glanLanguageID = LanguageType.English;
                }
                else
                {
                    Variables.glanLanguageID = LanguageType.Local;
                }
                // In a test version the stored login password becomes the admin password, whatever
                // was typed.
                if (Variables.gblnTestVersion)
                {
                    Variables.gstrUserPasswordLogin = Variables.gstrAdminPassword;
                }
                
                Variables.gstrRelationEmployeeID = "";
                // The admin user skips the relation lookup and keeps an empty relation ID with the
                // manager flag on. Other users take only the first EMPLOYEERELATION row, and when
                // there is no row they also keep both defaults.
                if (Variables.gstrUserID != Variables.gstrAdmin)
                {
                    DataTable rdtRELATION = CommonNet.GetTableByConnectRemote(" Select * From EMPLOYEERELATION Where EMPLOYEEID=" + DBHelper.FormatString(Variables.gstrUserID));
                    if (rdtRELATION.Rows.Count > 0)
                    {
                        Variables.gstrRelationEmployeeID = rdtRELATION.Rows[0]["RELATIONEMPLOYEEID"].ToString();
                        Variables.gblnManagerFlag = Convert.ToBoolean(rdtRELATION.Rows[0]["MANAGERFLAG"]);
                    }
                }
                // Written only after a successful check, so a failed attempt leaves the file
                // unchanged.
                Common.WriteParameterFromTextIniFile(strLoginFile, txt_UserID.Name, txt_UserID.Text);
                Common.WriteParameterFromTextIniFile(strLoginFile, txt_Password.Name, txt_Password.Text);
                if (rdo_Office.Checked)
                {
                    Common.WriteParameterFromTextIniFile(strLoginFile, rdo_Office.Name, "Yes");
                }
                else
                {
                    Common.WriteParameterFromTextIniFile(strLoginFile, rdo_Office.Name, "No");
                }
                // Logs under the window title, which Load set to the version string.
                CommonProject.SetCustomerSearchLog(this.Text, "登入");
                this.Close();
            }
		}

		private void btn_Exit_Click(object sender, System.EventArgs e)
		{
            // Empties gstrUserID so a cancelled login carries no user identity.
            Variables.gstrUserID = "";
			this.Close();
		}

        /// <summary>
        /// Same Enter-as-Tab handling as the other dialogs, except that F12 is swallowed here with
        /// no action.
        /// </summary>
        private void FrmSystemLogin_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F12:
                    return;              
            }
            if (e.KeyCode != Keys.Return) return;

            Control ctl = this.ActiveControl;
            if (ctl == null) return;
            if (ctl.GetType().Name.ToUpper() == "TEXTBOX")
            {
                if (!((TextBox)ctl).Multiline)
                {
                    SendKeys.Send("{TAB}");
                    e.Handled = true;
                }
            }
            else if (ctl.GetType().Name.ToUpper().IndexOf("GRID") < 0)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }
    }
}
