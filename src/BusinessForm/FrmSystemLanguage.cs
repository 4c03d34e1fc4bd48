/*
 * Dialog that edits the English and Chinese names of one language-table entry, keyed by the ID a
 * caller assigns to IOLanguageID before showing it. On Shown it loads the entry through the
 * SysLanguageMaster business object and fills the two text boxes. Save writes them back through
 * the same object and reports success through IOSaveOk. The ID also becomes the window title on
 * Load and after an F12 language switch, and Enter moves focus like Tab on most controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace DORLAVEX.BusinessForm
{
	public class FrmSystemLanguage : System.Windows.Forms.Form
	{
		#region 变量

		/// <summary>
		/// Key of the entry being edited; Load, Shown and Save all read it, so it must be set
		/// before the form is shown.
		/// </summary>
		private string mStrLanguageID;
		#endregion
		#region 属性

		/// <summary>
		/// Starts false and becomes true only after a successful Save; Cancel, including the
		/// automatic close from Shown, sets it false.
		/// </summary>
		private bool mblnSaveOk = false;
		public bool IOSaveOk
		{
			set 
			{
				mblnSaveOk = value;
			}
			get
			{
				return mblnSaveOk;
			}
		}

		public string IOLanguageID 
		{
			set 
			{
				mStrLanguageID = value;
			}
			get
			{
				return mStrLanguageID;
			}
		}
        #endregion

        #region 窗体
        #region ObjAuthority
        private System.Windows.Forms.TextBox txt_ChName;
        private System.Windows.Forms.Button btn_Cancel;
		private System.Windows.Forms.Button btn_Save;
		private System.Windows.Forms.Label lbl_ChName;
        private System.Windows.Forms.TextBox txt_EnName;
        private System.Windows.Forms.Label lbl_EnName;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 构造函数
        public FrmSystemLanguage()
		{
			InitializeComponent();
		}

        #endregion 构造函数

        #region Event Handled (事件处理)

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control. F12 opens the shared
        /// language dialog and retitles the form. Enter on a single-line text box, or on any
        /// control whose type name lacks "GRID", is turned into Tab and marked handled. The
        /// text-box test compares the exact runtime type name, so a derived text box type falls
        /// through to the second branch.
        /// </summary>
        private void FrmSystemLanguage_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F12:
                    Common.ShowDialogChangeLanguage(this);
                    UserDefine_RefreshScreen();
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
        
		/// <summary>
		/// Applies the shared text and sizing, then centres on the primary working area: with a
		/// working area 1920 wide and a form 500 wide, Left is (1920-500)/2 = 710.
		/// </summary>
		private void FrmSystemLanguage_Load(object sender, System.EventArgs e)
		{
            Common.FormControlSetText(this);
            Common.FormControlSize(this);
            //set location
            this.Left = Convert.ToInt16((System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2);
            this.Top = Convert.ToInt16((System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
            UserDefine_RefreshScreen();       
		}

        /// <summary>
        /// The title shows the raw language ID, not a translated caption.
        /// </summary>
        private void UserDefine_RefreshScreen()
        {
            this.Text = mStrLanguageID;
        }

        private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			// Also reached from Shown with null arguments, which this handler does not use.
			mblnSaveOk = false;
			this.Close(); 
		}

		private void btn_Save_Click(object sender, System.EventArgs e)
		{
			// Loads the stored entry first so fields not set here keep their values; RtnRowStatus
			// then tells whether this is a new row that needs creation stamps.
			DORLAVEX.Model.SysLanguageMaster objSysLanguageMaster=new DORLAVEX.Model.SysLanguageMaster();
			DORLAVEX.IBusiness.ISysLanguageMaster objISysLanguageMaster=DORLAVEX.Business.Factory.DataAccess.CreateSysLanguageMaster();
			objSysLanguageMaster = objISysLanguageMaster.View(mStrLanguageID);
            objSysLanguageMaster.EngID = mStrLanguageID;
            objSysLanguageMaster.ObjectIndex = 99;
            objSysLanguageMaster.Language01Name = txt_EnName.Text;
            objSysLanguageMaster.Language02Name = txt_ChName.Text;
            objSysLanguageMaster.Language03Name = txt_ChName.Text;
            // The remark holds the save time as local text.
            objSysLanguageMaster.LanguageRemark = DateTime.Now.ToString();

            if (objSysLanguageMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
			{
				objSysLanguageMaster.CreateBy = Variables.gstrUserID;
				objSysLanguageMaster.CreateDate = DateTime.Now;
			}

			objSysLanguageMaster.UpdatedBy = Variables.gstrUserID;
			objSysLanguageMaster.UpdatedDate = DateTime.Now;
			DORLAVEX.Model.ReturnInfo objReturnInfo= objISysLanguageMaster.Save(objSysLanguageMaster);
			// The error text comes from the model object rather than from ReturnInfo, so it is
			// read before the reference is dropped.
			string strLastOperateInfo = objSysLanguageMaster.RtnLastOperateInfo;
			objSysLanguageMaster = null;
			objISysLanguageMaster = null;
			if (objReturnInfo.RtnExecuteSuccess == true)
			{
				mblnSaveOk = true;
				// On success the user is told the setting applies after a restart, and the form
				// closes with IOSaveOk true.
				MessageBox.Show (Common.TextChange("LoginAgainEffective","重启此软件,当前设定将会生效","重启此软件,当前设定将会生效"),btn_Save.Text , MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.Close(); 
			}
			else
			{
				MessageBox.Show(strLastOperateInfo,"",MessageBoxButtons.OK,MessageBoxIcon.Error);			
			}
		}

		/// <summary>
		/// Runs after Load, so the title is already set. An entry whose EngID comes back empty
		/// closes the form at once through the cancel path.
		/// </summary>
		private void FrmSystemLanguage_Shown(object sender, System.EventArgs e)
		{
			DORLAVEX.IBusiness.ISysLanguageMaster objISysLanguageMaster=DORLAVEX.Business.Factory.DataAccess.CreateSysLanguageMaster();
			DORLAVEX.Model.SysLanguageMaster objSysLanguageMaster=new DORLAVEX.Model.SysLanguageMaster();
			objSysLanguageMaster = objISysLanguageMaster.View(mStrLanguageID);
            txt_EnName.Text = objSysLanguageMaster.Language01Name;
            txt_ChName.Text = objSysLanguageMaster.Language02Name;

			objISysLanguageMaster = null;

            if (objSysLanguageMaster.EngID.Length == 0) btn_Cancel_Click(null, null);
		}
        #endregion Event Handled
        #region 窗体 Code
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.txt_ChName = new System.Windows.Forms.TextBox();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            this.lbl_ChName = new System.Windows.Forms.Label();
            this.txt_EnName = new System.Windows.Forms.TextBox();
            this.lbl_EnName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txt_ChName
            // 
            this.txt_ChName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt_ChName.Location = new System.Drawing.Point(145, 46);
            this.txt_ChName.MaxLength = 240;
            this.txt_ChName.Name = "txt_ChName";
            this.txt_ChName.Size = new System.Drawing.Size(289, 26);
            this.txt_ChName.TabIndex = 9;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(317, 87);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(117, 54);
            this.btn_Cancel.TabIndex = 15;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(140, 87);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(113, 54);
            this.btn_Save.TabIndex = 13;
            this.btn_Save.Text = "保存";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // lbl_ChName
            // 
            this.lbl_ChName.Location = new System.Drawing.Point(26, 46);
            this.lbl_ChName.Name = "lbl_ChName";
            this.lbl_ChName.Size = new System.Drawing.Size(113, 22);
            this.lbl_ChName.TabIndex = 10;
            this.lbl_ChName.Text = "中文名称";
            // 
            // txt_EnName
            // 
            this.txt_EnName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt_EnName.Location = new System.Drawing.Point(145, 14);
            this.txt_EnName.MaxLength = 240;
            this.txt_EnName.Name = "txt_EnName";
            this.txt_EnName.Size = new System.Drawing.Size(289, 26);
            this.txt_EnName.TabIndex = 16;
            // 
            // lbl_EnName
            // 
            this.lbl_EnName.Location = new System.Drawing.Point(26, 14);
            this.lbl_EnName.Name = "lbl_EnName";
            this.lbl_EnName.Size = new System.Drawing.Size(113, 22);
            this.lbl_EnName.TabIndex = 17;
            this.lbl_EnName.Text = "English Name";
            // 
            // FrmSystemLanguage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(501, 169);
            this.ControlBox = false;
            this.Controls.Add(this.txt_EnName);
            this.Controls.Add(this.lbl_EnName);
            this.Controls.Add(this.txt_ChName);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.lbl_ChName);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F);
            this.KeyPreview = true;
            this.Name = "FrmSystemLanguage";
            this.Text = "修改说明";
            this.Load += new System.EventHandler(this.FrmSystemLanguage_Load);
            this.Shown += new System.EventHandler(this.FrmSystemLanguage_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSystemLanguage_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
        #endregion

    }
}
