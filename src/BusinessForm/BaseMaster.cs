/*
 * Serves as a base master form: a details ListView of records fills the form beside a right-docked
 * panel of New, Delete, Edit and Exit buttons. Derived forms supply the behaviour by overriding
 * the UserDefine_ virtual methods. On Load it calls UserDefine_RefreshScreen,
 * UserDefine_EnableObject and UserDefine_LoadData in that order. Each action button resets the two
 * protected status fields, runs its hook, shows any message the hook left, and reloads the list
 * only when the hook did not report failure.
 */
using System;
using System.Windows.Forms;

namespace DORLAVEX.BusinessForm
{
    public class BaseMaster : Form
    {
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Public so derived forms can fill and read it; docked Fill, it takes whatever width the
        /// right-docked panel leaves.
        /// </summary>
        public System.Windows.Forms.ListView Lvw_AllRecords;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Button btn_New;
        public System.Windows.Forms.Button btn_Edit;
        public System.Windows.Forms.Button btn_Delete;
        public System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.ImageList img_Size;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Components such as the image list are released only on explicit disposal, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The buttons are stacked by tab order rather than creation order: New at y 13, Delete at
        /// 66, Edit at 119 and Exit at 172, matching TabIndex 0 to 3.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Lvw_AllRecords = new System.Windows.Forms.ListView();
            this.img_Size = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_New = new System.Windows.Forms.Button();
            this.btn_Edit = new System.Windows.Forms.Button();
            this.btn_Delete = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Lvw_AllRecords
            // 
            this.Lvw_AllRecords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lvw_AllRecords.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lvw_AllRecords.HideSelection = false;
            this.Lvw_AllRecords.Location = new System.Drawing.Point(0, 0);
            this.Lvw_AllRecords.Name = "Lvw_AllRecords";
            this.Lvw_AllRecords.Size = new System.Drawing.Size(344, 427);
            this.Lvw_AllRecords.StateImageList = this.img_Size;
            this.Lvw_AllRecords.TabIndex = 0;
            this.Lvw_AllRecords.UseCompatibleStateImageBehavior = false;
            this.Lvw_AllRecords.View = System.Windows.Forms.View.Details;
            // 
            // img_Size
            // 
            this.img_Size.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.img_Size.ImageSize = new System.Drawing.Size(2, 32);
            this.img_Size.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_New);
            this.panel1.Controls.Add(this.btn_Edit);
            this.panel1.Controls.Add(this.btn_Delete);
            this.panel1.Controls.Add(this.btn_Exit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(344, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(155, 427);
            this.panel1.TabIndex = 1;
            // 
            // btn_New
            // 
            this.btn_New.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_New.ImageIndex = 1;
            this.btn_New.Location = new System.Drawing.Point(21, 13);
            this.btn_New.Margin = new System.Windows.Forms.Padding(0);
            this.btn_New.Name = "btn_New";
            this.btn_New.Size = new System.Drawing.Size(125, 47);
            this.btn_New.TabIndex = 0;
            this.btn_New.Text = "New";
            this.btn_New.UseVisualStyleBackColor = true;
            this.btn_New.Click += new System.EventHandler(this.btn_New_Click);
            // 
            // btn_Edit
            // 
            this.btn_Edit.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Edit.ImageIndex = 2;
            this.btn_Edit.Location = new System.Drawing.Point(21, 119);
            this.btn_Edit.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Size = new System.Drawing.Size(125, 47);
            this.btn_Edit.TabIndex = 2;
            this.btn_Edit.Text = "Edit";
            this.btn_Edit.UseVisualStyleBackColor = true;
            this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Delete.ImageIndex = 5;
            this.btn_Delete.Location = new System.Drawing.Point(21, 66);
            this.btn_Delete.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(125, 47);
            this.btn_Delete.TabIndex = 1;
            this.btn_Delete.Text = "Delete";
            this.btn_Delete.UseVisualStyleBackColor = true;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Exit.ImageIndex = 10;
            this.btn_Exit.Location = new System.Drawing.Point(21, 172);
            this.btn_Exit.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(125, 47);
            this.btn_Exit.TabIndex = 3;
            this.btn_Exit.Text = "Exit";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // BaseMaster
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(499, 427);
            this.Controls.Add(this.Lvw_AllRecords);
            this.Controls.Add(this.panel1);
            this.Name = "BaseMaster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BaseMaster";
            this.Load += new System.EventHandler(this.BaseMaster_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// A hook sets this to report a result; if it stays empty, no message box appears.
        /// </summary>
        protected string strSystemMessage = "";
        /// <summary>
        /// Reset to true before every hook call; a hook sets it false to get the Hand icon and skip
        /// the reload.
        /// </summary>
        protected bool blnExcuteSuccess = false;

        #region 所有按钮的Click():

        /// <summary>
        /// Runs the edit hook, then reports and refreshes through the shared status fields.
        /// </summary>
        private void btn_Edit_Click(object sender, EventArgs e)
        {
            blnExcuteSuccess = true;
            strSystemMessage = "";
            UserDefine_EditData();
            if (strSystemMessage.Length > 0)
            {
                if (blnExcuteSuccess)
                {
                    // Removing & from the caption gives a plain title, so "&Edit" would become
                    // "Edit".
                    MessageBox.Show(strSystemMessage, btn_Edit.Text.Replace("&", ""), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(strSystemMessage, btn_Edit.Text.Replace("&", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            // The reload also runs when no message was set, as long as the hook left the flag
            // true.
            if (blnExcuteSuccess)
            {
                UserDefine_LoadData();
            }
        }
        /// <summary>
        /// Follows the same report-and-reload sequence as edit, driven by the delete hook.
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            blnExcuteSuccess = true;
            strSystemMessage = "";
            UserDefine_DeleteData();
            if (strSystemMessage.Length > 0)
            {
                if (blnExcuteSuccess)
                {
                    MessageBox.Show(strSystemMessage, btn_Delete.Text.Replace("&", ""), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(strSystemMessage, btn_Delete.Text.Replace("&", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            if (blnExcuteSuccess)
            {
                UserDefine_LoadData();
            }
        }
        private void btn_New_Click(object sender, EventArgs e)
        {
            blnExcuteSuccess = true;
            strSystemMessage = "";
            UserDefine_AddData();
            if (strSystemMessage.Length > 0)
            {
                if (blnExcuteSuccess)
                {
                    MessageBox.Show(strSystemMessage, btn_New.Text.Replace("&", ""), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(strSystemMessage, btn_New.Text.Replace("&", ""), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            if (blnExcuteSuccess)
            {
                UserDefine_LoadData();
            }
        }
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region 控件的Events
        /// <summary>
        /// Screen setup and button states are applied before the first data load.
        /// </summary>
        private void BaseMaster_Load(object sender, EventArgs e)
        {
            //---初始化画面上的控件。
            UserDefine_RefreshScreen();
            //---初始化控件状态。
            UserDefine_EnableObject();
            //---加显示数据。
            UserDefine_LoadData();
        }
        #endregion

        #region 用户自己定义的代码
        public BaseMaster()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        public virtual void UserDefine_RefreshScreen()
        {
            //----各个模块中的内容，进行覆盖写下列代码
        }
        public virtual void UserDefine_LoadData()
        {
            //----各个模块中的内容，进行覆盖写下列代码
        }
        public virtual void UserDefine_AddData()
        {
            //----各个模块中的内容，进行覆盖写下列代码
        }
        public virtual void UserDefine_DeleteData()
        {
            //----各个模块中的内容，进行覆盖写下列代码
        }
        public virtual void UserDefine_EditData()
        {
            //----各个模块中的内容，进行覆盖写下列代码
        }
        /// <summary>
        /// By default this enables the three action buttons; Exit is not touched here.
        /// </summary>
        public virtual void UserDefine_EnableObject()
        {
            //----各个模块中的内容，进行覆盖写下列代码
            btn_New.Enabled = true;
            btn_Edit.Enabled = true;
            btn_Delete.Enabled = true;
        }
        #endregion



    }
}
