/*
 * Provides a base browse form that subclasses fill in by overriding its virtual UserDefine_ hooks.
 * On Load it calls RefreshScreen, LoadComboBox and CheckUserPerimission in that order. The New,
 * Edit and Delete buttons, and their F2, F4 and F6 keys, clear the shared strSystemMessage and
 * blnExcuteSuccess fields and then call the matching hook. Because KeyPreview is on, the form sees
 * every key first. It maps function keys to the toolbar buttons and turns Enter into Tab outside
 * multiline text boxes and grids.
 */
using System;
using System.Windows.Forms;
using DORLAVEX.Model;

namespace DORLAVEX.BusinessForm
{
	public class BaseBrowse : System.Windows.Forms.Form
	{
		#region ӊÙĐə

        /// <summary>
        /// Status shared with the hooks: each New, Edit or Delete click resets these to empty and
        /// true before calling its hook, so a subclass can record its outcome here.
        /// </summary>
        protected string strSystemMessage = "";
        protected bool blnExcuteSuccess = true;
		
		#endregion ӊÙĐə

        #region Windows Form Designer generated code

        public System.Windows.Forms.ImageList ImageList1;
        public System.Windows.Forms.ToolTip ttp_Title;
        public System.Windows.Forms.Button btn_New;
        public System.Windows.Forms.Button btn_Exit;
        public System.Windows.Forms.Label lbl_FormName;
        public System.Windows.Forms.Button btn_Search;
        public System.Windows.Forms.Button btn_Edit;
        public System.Windows.Forms.Button btn_Delete;
        public System.Windows.Forms.Panel pnl_Tools;
        public System.Windows.Forms.Panel pnl_Body;
        public System.Windows.Forms.Panel pnl_Condition;

		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Docking works from the last control added back to the first, so lbl_FormName (38 high)
        /// takes the top, pnl_Condition (124) goes below it at 38, and pnl_Tools (73) takes the
        /// bottom at 409-73=336. pnl_Body fills what is left, 336-162=174 high.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseBrowse));
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ttp_Title = new System.Windows.Forms.ToolTip(this.components);
            this.pnl_Tools = new System.Windows.Forms.Panel();
            this.btn_Delete = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.btn_New = new System.Windows.Forms.Button();
            this.btn_Edit = new System.Windows.Forms.Button();
            this.pnl_Body = new System.Windows.Forms.Panel();
            this.lbl_FormName = new System.Windows.Forms.Label();
            this.btn_Search = new System.Windows.Forms.Button();
            this.pnl_Condition = new System.Windows.Forms.Panel();
            this.pnl_Tools.SuspendLayout();
            this.pnl_Condition.SuspendLayout();
            this.SuspendLayout();
            // 
            // ImageList1
            // 
            this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList1.Images.SetKeyName(0, "F1a.ico");
            this.ImageList1.Images.SetKeyName(1, "F2a.ico");
            this.ImageList1.Images.SetKeyName(2, "F3a.ico");
            this.ImageList1.Images.SetKeyName(3, "F4a.ico");
            this.ImageList1.Images.SetKeyName(4, "F5a.ico");
            this.ImageList1.Images.SetKeyName(5, "F6a.ico");
            this.ImageList1.Images.SetKeyName(6, "F7a.ico");
            this.ImageList1.Images.SetKeyName(7, "F8a.ico");
            this.ImageList1.Images.SetKeyName(8, "F9a.ico");
            this.ImageList1.Images.SetKeyName(9, "F10a.ico");
            this.ImageList1.Images.SetKeyName(10, "F11a.ico");
            this.ImageList1.Images.SetKeyName(11, "F12a.ico");
            this.ImageList1.Images.SetKeyName(12, "C5.ico");
            this.ImageList1.Images.SetKeyName(13, "C0.ico");
            this.ImageList1.Images.SetKeyName(14, "C1.ico");
            this.ImageList1.Images.SetKeyName(15, "C2.ico");
            this.ImageList1.Images.SetKeyName(16, "C3.ico");
            this.ImageList1.Images.SetKeyName(17, "C4.ico");
            // 
            // pnl_Tools
            // 
            this.pnl_Tools.Controls.Add(this.btn_Delete);
            this.pnl_Tools.Controls.Add(this.btn_Exit);
            this.pnl_Tools.Controls.Add(this.btn_New);
            this.pnl_Tools.Controls.Add(this.btn_Edit);
            this.pnl_Tools.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Tools.Location = new System.Drawing.Point(0, 336);
            this.pnl_Tools.Name = "pnl_Tools";
            this.pnl_Tools.Size = new System.Drawing.Size(730, 73);
            this.pnl_Tools.TabIndex = 5;
            // 
            // btn_Delete
            // 
            this.btn_Delete.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Delete.ImageKey = "F6a.ico";
            this.btn_Delete.ImageList = this.ImageList1;
            this.btn_Delete.Location = new System.Drawing.Point(221, 1);
            this.btn_Delete.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(106, 63);
            this.btn_Delete.TabIndex = 9;
            this.btn_Delete.Text = "Delete";
            this.btn_Delete.UseVisualStyleBackColor = true;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Exit.ImageKey = "F11a.ico";
            this.btn_Exit.ImageList = this.ImageList1;
            this.btn_Exit.Location = new System.Drawing.Point(553, 1);
            this.btn_Exit.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(106, 63);
            this.btn_Exit.TabIndex = 1;
            this.btn_Exit.Text = "Exit";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_New
            // 
            this.btn_New.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_New.ImageKey = "F2a.ico";
            this.btn_New.ImageList = this.ImageList1;
            this.btn_New.Location = new System.Drawing.Point(9, 1);
            this.btn_New.Margin = new System.Windows.Forms.Padding(0);
            this.btn_New.Name = "btn_New";
            this.btn_New.Size = new System.Drawing.Size(106, 63);
            this.btn_New.TabIndex = 0;
            this.btn_New.Text = "New";
            this.btn_New.UseVisualStyleBackColor = true;
            this.btn_New.Click += new System.EventHandler(this.btn_New_Click);
            // 
            // btn_Edit
            // 
            this.btn_Edit.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Edit.ImageKey = "F4a.ico";
            this.btn_Edit.ImageList = this.ImageList1;
            this.btn_Edit.Location = new System.Drawing.Point(115, 1);
            this.btn_Edit.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Size = new System.Drawing.Size(106, 63);
            this.btn_Edit.TabIndex = 8;
            this.btn_Edit.Text = "Edit";
            this.btn_Edit.UseVisualStyleBackColor = true;
            this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
            // 
            // pnl_Body
            // 
            this.pnl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Body.Location = new System.Drawing.Point(0, 162);
            this.pnl_Body.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(730, 174);
            this.pnl_Body.TabIndex = 4;
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_FormName.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FormName.ForeColor = System.Drawing.Color.Red;
            this.lbl_FormName.Location = new System.Drawing.Point(0, 0);
            this.lbl_FormName.Name = "lbl_FormName";
            this.lbl_FormName.Size = new System.Drawing.Size(730, 38);
            this.lbl_FormName.TabIndex = 6;
            this.lbl_FormName.Tag = "F";
            this.lbl_FormName.Text = "Form Name";
            this.lbl_FormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Search
            // 
            this.btn_Search.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Search.ImageIndex = 7;
            this.btn_Search.ImageList = this.ImageList1;
            this.btn_Search.Location = new System.Drawing.Point(583, 26);
            this.btn_Search.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(106, 63);
            this.btn_Search.TabIndex = 5;
            this.btn_Search.Text = "Search";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // pnl_Condition
            // 
            this.pnl_Condition.Controls.Add(this.btn_Search);
            this.pnl_Condition.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Condition.Location = new System.Drawing.Point(0, 38);
            this.pnl_Condition.Name = "pnl_Condition";
            this.pnl_Condition.Size = new System.Drawing.Size(730, 124);
            this.pnl_Condition.TabIndex = 7;
            // 
            // BaseBrowse
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(730, 409);
            this.Controls.Add(this.pnl_Body);
            this.Controls.Add(this.pnl_Tools);
            this.Controls.Add(this.pnl_Condition);
            this.Controls.Add(this.lbl_FormName);
            this.KeyPreview = true;
            this.Name = "BaseBrowse";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BaseBrowse";
            this.Load += new System.EventHandler(this.BaseBrowse_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BaseBrowse_KeyDown);
            this.pnl_Tools.ResumeLayout(false);
            this.pnl_Condition.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Disposing the container releases the ImageList and ToolTip created with it, before the
        /// base form is disposed.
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

		#region 荹郖汒昫
		public BaseBrowse()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion 荹郖汒昫

		#region Button逋梓 快＜new, edit ,delete, save, print...
        /// <summary>
        /// The F2, F4, F6, F8 and F11 keys fire a button's handler only while that button is both
        /// Enabled and Visible, so hiding or disabling a button also turns off its key. The
        /// handlers are called with null arguments, which they never read.
        /// </summary>
        private void BaseBrowse_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.F1:
                    break;

                case System.Windows.Forms.Keys.F2:
                    if (this.btn_New.Enabled == true && btn_New.Visible == true)
                    {
                        btn_New_Click(null, null);
                    }
                    break;

                case System.Windows.Forms.Keys.F3:
                    break;

                case System.Windows.Forms.Keys.F4:
                    if (this.btn_Edit.Enabled == true && btn_Edit.Visible == true)
                    {
                        btn_Edit_Click(null, null);
                    }
                    break;

                case System.Windows.Forms.Keys.F5:
                    break;

                case System.Windows.Forms.Keys.F6:
                    if (this.btn_Delete.Enabled == true && btn_Delete.Visible == true)
                    {
                        btn_Delete_Click(null, null);
                    }
                    break;

                case System.Windows.Forms.Keys.F7:
                    break;

                case System.Windows.Forms.Keys.F8:
                    if (this.btn_Search.Enabled == true && btn_Search.Visible == true)
                        btn_Search_Click(null, null);
                    break;

                case System.Windows.Forms.Keys.F9:
                    break;

                case System.Windows.Forms.Keys.F10:
                    break;

                case System.Windows.Forms.Keys.F11:
                    if (this.btn_Exit.Enabled == true && btn_Exit.Visible == true)
                        btn_Exit_Click(null, null);
                    break;

                case System.Windows.Forms.Keys.F12:
                    // Matches only when Ctrl is the sole modifier, so Ctrl+Shift+F12 does nothing.
                    // After the language dialog, RefreshScreen runs so the subclass can redraw its
                    // texts.
                    if (e.Modifiers == System.Windows.Forms.Keys.Control)
                    {
                        Common.ShowDialogChangeLanguage(this);
                        this.UserDefine_RefreshScreen();
                    }
                    else
                    {
                    }
                    break;

                case System.Windows.Forms.Keys.Return:
                    object o = this.ActiveControl;
                    // With nothing focused there is nothing to advance from.
                    if (o == null)
                        break;
                    // Matching is on the runtime type name, so a TextBox subclass with another
                    // name falls to the else branch and gets Tab even when multiline.
                    if(o.GetType().Name.ToUpper()=="TEXTBOX")
                    {
                        if (!((System.Windows.Forms.TextBox)o).Multiline)
                        {
                            // Handled stops the Enter reaching the control once SendKeys has
                            // queued the Tab.
                            System.Windows.Forms.SendKeys.Send("{TAB}");
                            e.Handled = true;
                        }
                        else
                        {
                        }
                    }
                    else
                    {
                        // Any control whose type name contains GRID keeps Enter for itself.
                        if (o.GetType().Name.ToUpper().IndexOf("GRID")<0)
                        {
                            System.Windows.Forms.SendKeys.Send("{TAB}");
                            e.Handled = true;
                        }
                        else
                        {
                        }
                    }
                    break;

                    default:
                    break;
            }
        }

        #endregion Button逋梓 快＜new, edit ,delete, save, print...

        #region UserDefined 囀湮
        /// <summary>
        /// By default all three buttons are enabled. An override that disables one also blocks its
        /// function key, because KeyDown checks Enabled.
        /// </summary>
        public virtual void UserDefine_CheckUserPerimission()
        {
            this.btn_New.Enabled = true;
            this.btn_Edit.Enabled = true;
            this.btn_Delete.Enabled = true;
        }
		/// <summary>
		/// These hooks are empty by default, so a subclass overrides only what it needs.
		/// </summary>
		public virtual void UserDefine_RefreshScreen()
		{
		}
		public virtual void UserDefine_LoadComboBox()
		{
		}
        public virtual void UserDefine_NewData()
		{
		}
		public virtual void UserDefine_EditData()
		{
		}
		public virtual void UserDefine_DeleteData()
		{
		}
		#endregion

		#region Load
		private void BaseBrowse_Load(object sender, System.EventArgs e)
		{
			// Skipping the hooks in design mode keeps subclass data code out of the designer.
			// Permissions run last, so they override anything the earlier hooks enabled.
			if(!this.DesignMode)
			{
				this.UserDefine_RefreshScreen();
                this.UserDefine_LoadComboBox();
                UserDefine_CheckUserPerimission();
			}
		}
		#endregion

		#region Button逋梓

        #region Exit
		private void btn_Exit_Click(object sender, System.EventArgs e)
		{
            this.Close();
        }
        #endregion
        
        #region New
		private void btn_New_Click(object sender, System.EventArgs e)
		{
            this.strSystemMessage       = "";
            this.blnExcuteSuccess       = true;
            this.UserDefine_NewData();
        }
        #endregion
        
        #region Edit
		private void btn_Edit_Click(object sender, System.EventArgs e)
		{
            this.strSystemMessage       = "";
            this.blnExcuteSuccess       = true;
            this.UserDefine_EditData();
        }
        #endregion
        
        #region Delete
		private void btn_Delete_Click(object sender, System.EventArgs e)
		{
            this.strSystemMessage       = "";
            this.blnExcuteSuccess       = true;
            this.UserDefine_DeleteData();
        }
        #endregion
        
        #region Search
        /// <summary>
        /// This handler is empty, so F8 and the Search button do nothing unless code is added here.
        /// </summary>
        private void btn_Search_Click(object sender, System.EventArgs e)
        {
        }
        #endregion
        #endregion Button逋梓
    }
}
