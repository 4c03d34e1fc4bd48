/*
 * Shows a small dialog that changes the password of the user in Variables.gstrUserID. On Load it
 * sizes and centres the form, sets its label texts through Common.TextChange and wires hover
 * cursors. Two labels act as the Confirm and Cancel buttons, and Enter and Escape trigger them.
 * Confirm loads the employee record, checks the old password and that the two new entries match,
 * then saves and closes only if the save succeeds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DORLAVEX.Model;

namespace DORLAVEX.BusinessForm
{
	/// <summary>
	/// Summary description for FrmSystemChangePassword.
	/// </summary>
	public class FrmSystemChangePassword : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox txt_OldPassowrd;
		private System.Windows.Forms.Panel pnl_CancelESC;
		private System.Windows.Forms.Label lbl_CancelESC;
		private System.Windows.Forms.Panel pnl_ConfirmEnter;
		private System.Windows.Forms.Label lbl_ConfirmEnter;
		private System.Windows.Forms.Panel pnl_Background;
		private System.Windows.Forms.Label lbl_ConfirmNewPassowrd;
		private System.Windows.Forms.TextBox txt_ConfirmNewPassowrd;
		private System.Windows.Forms.Label lbl_NewPassowrd;
		private System.Windows.Forms.TextBox txt_NewPassowrd;
		private System.Windows.Forms.Label lbl_OldPassowrd;
		private System.Windows.Forms.Label lbl_FormName;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FrmSystemChangePassword()
		{
			//
			// Required for Windows Form Designer support
			//
            InitializeComponent();
        }

		/// <summary>
		/// The size adjustment runs before centring, so the position uses the final size: a
		/// 1080-high working area and a 301-high form give Top=(1080-301)/2=389 by integer
		/// division.
		/// </summary>
		private void FrmSystemChangePassword_Load(object sender, System.EventArgs e)
		{
			Common.FormControlSize(this);
			this.Top	=	(Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2;
			this.Left	=	(Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2;

			//=====fllow MultiLanguage start========
			this.lbl_FormName.Text							=	Common.TextChange("ChangePassword","修改密码","Change Password");
			// These run in Load, after InitializeComponent, so they replace the designer texts.
			// Each call passes a key and two language variants.
			this.lbl_ConfirmEnter.Text						=	Common.TextChange("ConfirmEnter","确认(Enter)","Confirm(Enter)");
			this.lbl_CancelESC.Text							=	Common.TextChange("CancelESC","取消(ESC)","Cancel(ESC)");
				
			this.lbl_OldPassowrd.Text						=	Common.TextChange("OldPassowrd","旧密码","Old Passowrd");
			this.lbl_NewPassowrd.Text						=	Common.TextChange("NewPassowrd","新密码","New Passowrd");
			this.lbl_ConfirmNewPassowrd.Text				=	Common.TextChange("ConfirmPassowrd","再次确认新密码","Confirm New Passowrd");
			//=====fllow MultiLanguage end========

			//=====Create Button ESC && Enter start========
			this.lbl_CancelESC.MouseLeave   += new EventHandler(this.Button_MouseLeave);
			// The handlers change the whole form's cursor, not just the label's, while the pointer
			// is over either action label.
			this.lbl_CancelESC.MouseHover   += new EventHandler(this.Button_MouseHover);
			this.lbl_ConfirmEnter.MouseLeave+= new EventHandler(this.Button_MouseLeave);
			this.lbl_ConfirmEnter.MouseHover+= new EventHandler(this.Button_MouseHover);
			//=====Create Button ESC && Enter end========
		}

		#region event action
		private void Button_MouseHover(object sender, EventArgs e)
		{ 
			this.Cursor = Variables.gCurMouseHover;
		}
		private void Button_MouseLeave(object sender, EventArgs e)
		{
			this.Cursor = Variables.gCurMouseLeave;
		}
		#endregion

		#region Key Down

		/// <summary>
		/// With KeyPreview on, Enter confirms from any text box. Up and Down move focus backward
		/// and forward by simulating Shift+Tab and Tab. Left and Right are not marked handled, so
		/// the focused box still receives them.
		/// </summary>
		private void FrmSystemChangePassword_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case System.Windows.Forms.Keys.Return:		//Confirm
					this.lbl_ConfirmEnter_Click(null,null);
					break;
				case System.Windows.Forms.Keys.Escape:		//Cancel
					this.lbl_CancelESC_Click(null,null);
					break;
				case System.Windows.Forms.Keys.Up:
					System.Windows.Forms.SendKeys.Send("+{TAB}");
					break;
				case System.Windows.Forms.Keys.Down:
					System.Windows.Forms.SendKeys.Send("{TAB}");
					break;
				case System.Windows.Forms.Keys.Left:
					break;
				case System.Windows.Forms.Keys.Right:
					break;
			}
		}

		#endregion

		#region Save and Quit
		private void lbl_ConfirmEnter_Click(object sender, System.EventArgs e)
		{
			// The record is fetched by the logged-in user's ID each time Confirm runs, so it
			// reflects the stored password at that moment.
			IBusiness.IEmployeeMaster businessEmp = Business.Factory.DataAccess.CreateEmployeeMaster();
			Model.EmployeeMaster modelEmp = businessEmp.View(Variables.gstrUserID);


			// The old password passes if it matches either the stored password or
			// Variables.gstrAdminPassword; both comparisons ignore case through ToUpper.
			if (modelEmp.Password.ToUpper()!=this.txt_OldPassowrd.Text.ToUpper() && this.txt_OldPassowrd.Text.ToUpper()!=Variables.gstrAdminPassword.ToUpper())
			{
				MessageBox.Show(Common.TextChange("oldpasswordincorrect","旧密码不正确","old password is incorrect"),"Check",MessageBoxButtons.OK,MessageBoxIcon.Stop);
				this.txt_OldPassowrd.Focus();
			}
			else if (this.txt_NewPassowrd.Text.ToUpper()!=this.txt_ConfirmNewPassowrd.Text.ToUpper())
			{
				// The two new entries only need to match ignoring case: "abc" and "ABC" pass this
				// check.
				MessageBox.Show(Common.TextChange("Twicepasswordisnotthesame","两次输入密码不相同","Twice the password is not the same"),"Check",MessageBoxButtons.OK,MessageBoxIcon.Stop);
				this.txt_OldPassowrd.Focus();			
			}
			else
			{
				// The new password is stored exactly as typed in the first box, and the record is
				// stamped with the current user and time.
				modelEmp.Password		= this.txt_NewPassowrd.Text;
				modelEmp.UpdatedBy		= Variables.gstrUserID;
				modelEmp.UpdatedDate	= DateTime.Now;
				ReturnInfo objReturnInfo = businessEmp.Save(modelEmp);
				// On a failed save the dialog stays open with the returned message, so the user
				// can try again.
				if(!objReturnInfo.RtnExecuteSuccess)
				{
					MessageBox.Show(objReturnInfo.RtnLastOperateInfo,this.Text,MessageBoxButtons.OK,MessageBoxIcon.Stop);
					return;
				}
				this.Close();
			}
		}
		private void lbl_CancelESC_Click(object sender, System.EventArgs e)
		{
			this.Close(); 
		}
		#endregion

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSystemChangePassword));
            this.txt_OldPassowrd = new System.Windows.Forms.TextBox();
            this.pnl_CancelESC = new System.Windows.Forms.Panel();
            this.lbl_CancelESC = new System.Windows.Forms.Label();
            this.pnl_ConfirmEnter = new System.Windows.Forms.Panel();
            this.lbl_ConfirmEnter = new System.Windows.Forms.Label();
            this.pnl_Background = new System.Windows.Forms.Panel();
            this.lbl_FormName = new System.Windows.Forms.Label();
            this.lbl_ConfirmNewPassowrd = new System.Windows.Forms.Label();
            this.txt_ConfirmNewPassowrd = new System.Windows.Forms.TextBox();
            this.lbl_NewPassowrd = new System.Windows.Forms.Label();
            this.txt_NewPassowrd = new System.Windows.Forms.TextBox();
            this.lbl_OldPassowrd = new System.Windows.Forms.Label();
            this.pnl_CancelESC.SuspendLayout();
            this.pnl_ConfirmEnter.SuspendLayout();
            this.pnl_Background.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_OldPassowrd
            // 
            this.txt_OldPassowrd.Font = new System.Drawing.Font("SimSun", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_OldPassowrd.Location = new System.Drawing.Point(212, 71);
            this.txt_OldPassowrd.MaxLength = 30;
            this.txt_OldPassowrd.Name = "txt_OldPassowrd";
            this.txt_OldPassowrd.PasswordChar = '*';
            this.txt_OldPassowrd.Size = new System.Drawing.Size(194, 29);
            this.txt_OldPassowrd.TabIndex = 2;
            // 
            // pnl_CancelESC
            // 
            this.pnl_CancelESC.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_CancelESC.BackgroundImage")));
            this.pnl_CancelESC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_CancelESC.Controls.Add(this.lbl_CancelESC);
            this.pnl_CancelESC.Location = new System.Drawing.Point(283, 199);
            this.pnl_CancelESC.Name = "pnl_CancelESC";
            this.pnl_CancelESC.Size = new System.Drawing.Size(110, 46);
            this.pnl_CancelESC.TabIndex = 19;
            // 
            // lbl_CancelESC
            // 
            this.lbl_CancelESC.BackColor = System.Drawing.Color.Transparent;
            this.lbl_CancelESC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_CancelESC.Location = new System.Drawing.Point(0, 0);
            this.lbl_CancelESC.Name = "lbl_CancelESC";
            this.lbl_CancelESC.Size = new System.Drawing.Size(110, 46);
            this.lbl_CancelESC.TabIndex = 0;
            this.lbl_CancelESC.Text = "Cancel";
            this.lbl_CancelESC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_CancelESC.Click += new System.EventHandler(this.lbl_CancelESC_Click);
            // 
            // pnl_ConfirmEnter
            // 
            this.pnl_ConfirmEnter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_ConfirmEnter.BackgroundImage")));
            this.pnl_ConfirmEnter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_ConfirmEnter.Controls.Add(this.lbl_ConfirmEnter);
            this.pnl_ConfirmEnter.Location = new System.Drawing.Point(124, 199);
            this.pnl_ConfirmEnter.Name = "pnl_ConfirmEnter";
            this.pnl_ConfirmEnter.Size = new System.Drawing.Size(110, 46);
            this.pnl_ConfirmEnter.TabIndex = 18;
            // 
            // lbl_ConfirmEnter
            // 
            this.lbl_ConfirmEnter.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ConfirmEnter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ConfirmEnter.Location = new System.Drawing.Point(0, 0);
            this.lbl_ConfirmEnter.Name = "lbl_ConfirmEnter";
            this.lbl_ConfirmEnter.Size = new System.Drawing.Size(110, 46);
            this.lbl_ConfirmEnter.TabIndex = 0;
            this.lbl_ConfirmEnter.Text = "Confirm";
            this.lbl_ConfirmEnter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_ConfirmEnter.Click += new System.EventHandler(this.lbl_ConfirmEnter_Click);
            // 
            // pnl_Background
            // 
            this.pnl_Background.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pnl_Background.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_Background.Controls.Add(this.lbl_FormName);
            this.pnl_Background.Controls.Add(this.lbl_ConfirmNewPassowrd);
            this.pnl_Background.Controls.Add(this.txt_ConfirmNewPassowrd);
            this.pnl_Background.Controls.Add(this.lbl_NewPassowrd);
            this.pnl_Background.Controls.Add(this.txt_NewPassowrd);
            this.pnl_Background.Controls.Add(this.lbl_OldPassowrd);
            this.pnl_Background.Controls.Add(this.pnl_CancelESC);
            this.pnl_Background.Controls.Add(this.pnl_ConfirmEnter);
            this.pnl_Background.Controls.Add(this.txt_OldPassowrd);
            this.pnl_Background.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Background.Location = new System.Drawing.Point(0, 0);
            this.pnl_Background.Name = "pnl_Background";
            this.pnl_Background.Size = new System.Drawing.Size(465, 301);
            this.pnl_Background.TabIndex = 0;
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.AutoSize = true;
            this.lbl_FormName.Font = new System.Drawing.Font("Microsoft YaHei", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FormName.Location = new System.Drawing.Point(10, 7);
            this.lbl_FormName.Name = "lbl_FormName";
            this.lbl_FormName.Size = new System.Drawing.Size(190, 27);
            this.lbl_FormName.TabIndex = 0;
            this.lbl_FormName.Text = "Change Password";
            this.lbl_FormName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ConfirmNewPassowrd
            // 
            this.lbl_ConfirmNewPassowrd.Location = new System.Drawing.Point(10, 141);
            this.lbl_ConfirmNewPassowrd.Name = "lbl_ConfirmNewPassowrd";
            this.lbl_ConfirmNewPassowrd.Size = new System.Drawing.Size(196, 29);
            this.lbl_ConfirmNewPassowrd.TabIndex = 5;
            this.lbl_ConfirmNewPassowrd.Text = "Confirm New Password";
            this.lbl_ConfirmNewPassowrd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_ConfirmNewPassowrd
            // 
            this.txt_ConfirmNewPassowrd.Font = new System.Drawing.Font("SimSun", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_ConfirmNewPassowrd.Location = new System.Drawing.Point(212, 141);
            this.txt_ConfirmNewPassowrd.MaxLength = 30;
            this.txt_ConfirmNewPassowrd.Name = "txt_ConfirmNewPassowrd";
            this.txt_ConfirmNewPassowrd.PasswordChar = '*';
            this.txt_ConfirmNewPassowrd.Size = new System.Drawing.Size(194, 29);
            this.txt_ConfirmNewPassowrd.TabIndex = 6;
            // 
            // lbl_NewPassowrd
            // 
            this.lbl_NewPassowrd.Location = new System.Drawing.Point(10, 106);
            this.lbl_NewPassowrd.Name = "lbl_NewPassowrd";
            this.lbl_NewPassowrd.Size = new System.Drawing.Size(196, 29);
            this.lbl_NewPassowrd.TabIndex = 3;
            this.lbl_NewPassowrd.Text = "New Passowrd";
            this.lbl_NewPassowrd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_NewPassowrd
            // 
            this.txt_NewPassowrd.Font = new System.Drawing.Font("SimSun", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_NewPassowrd.Location = new System.Drawing.Point(212, 106);
            this.txt_NewPassowrd.MaxLength = 30;
            this.txt_NewPassowrd.Name = "txt_NewPassowrd";
            this.txt_NewPassowrd.PasswordChar = '*';
            this.txt_NewPassowrd.Size = new System.Drawing.Size(194, 29);
            this.txt_NewPassowrd.TabIndex = 4;
            // 
            // lbl_OldPassowrd
            // 
            this.lbl_OldPassowrd.Location = new System.Drawing.Point(10, 71);
            this.lbl_OldPassowrd.Name = "lbl_OldPassowrd";
            this.lbl_OldPassowrd.Size = new System.Drawing.Size(196, 29);
            this.lbl_OldPassowrd.TabIndex = 1;
            this.lbl_OldPassowrd.Text = "Old Password";
            this.lbl_OldPassowrd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmSystemChangePassword
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(164)))), ((int)(((byte)(196)))));
            this.ClientSize = new System.Drawing.Size(465, 301);
            this.ControlBox = false;
            this.Controls.Add(this.pnl_Background);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FrmSystemChangePassword";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmSystemChangePassword_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSystemChangePassword_KeyDown);
            this.pnl_CancelESC.ResumeLayout(false);
            this.pnl_ConfirmEnter.ResumeLayout(false);
            this.pnl_Background.ResumeLayout(false);
            this.pnl_Background.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion (Designer generated code)
	}
}
