/*
 * Shows a fixed informational window built from designer code: a red heading docked at the top,
 * several static labels, and one button that closes the form. On load it moves the window to the
 * screen's top-left corner and lets the shared BusinessForm.Common helpers set control text and
 * sizes. It then copies the form caption into the heading label.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace DORLAVEX.BusinessForm
{
    /// <summary>
    /// 關於區
    /// </summary>
    public class FrmAbout : Form
    {
        #region 自动Windows窗体设计生成的代码

        
        private System.Windows.Forms.Button btn_Exit;
        public System.Windows.Forms.Label lbl_FormName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;

        

        //Form 重写 处置 用于清理组件列表。
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Windows 窗体设计器所必需的
        private System.ComponentModel.IContainer components = null;

        //注意: 以下过程是 Windows 窗体设计器所必需的
        //可以使用 Windows 窗体设计器修改此过程。
        //不要使用代码编辑器修改它。
        private void InitializeComponent()
        {
            this.btn_Exit = new System.Windows.Forms.Button();
            this.lbl_FormName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn_Exit
            // 
            this.btn_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Exit.Location = new System.Drawing.Point(169, 347);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(158, 44);
            this.btn_Exit.TabIndex = 307;
            this.btn_Exit.Text = "退出";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_FormName.Font = new System.Drawing.Font("SimSun", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FormName.ForeColor = System.Drawing.Color.Red;
            this.lbl_FormName.Location = new System.Drawing.Point(0, 0);
            this.lbl_FormName.Name = "lbl_FormName";
            this.lbl_FormName.Size = new System.Drawing.Size(498, 38);
            this.lbl_FormName.TabIndex = 308;
            this.lbl_FormName.Tag = "F";
            this.lbl_FormName.Text = "软件相关";
            this.lbl_FormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 16);
            this.label1.TabIndex = 309;
            this.label1.Text = "开发人员";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 131);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 16);
            this.label2.TabIndex = 310;
            this.label2.Text = "联系方式";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(111, 131);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(144, 16);
            this.label3.TabIndex = 312;
            this.label3.Text = "QQ:dev@mail.example";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(111, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 16);
            this.label4.TabIndex = 311;
            this.label4.Text = "Dev Team";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(111, 156);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(152, 16);
            this.label5.TabIndex = 313;
            this.label5.Text = "Mobile:000-0000-0000";
            // 
            // FrmAbout
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(498, 421);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_FormName);
            this.Controls.Add(this.btn_Exit);
            this.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FrmAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "软件相关";
            this.Load += new System.EventHandler(this.FrmAbout_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public FrmAbout()
        {
            InitializeComponent();
        }

        #region 按钮区
        private void btn_Exit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 公共函数区
        private void FrmAbout_Load(object sender, System.EventArgs e)
        {//WinForm Load时执行的函数。

            // This runs after InitializeComponent has set StartPosition to CenterScreen, so the
            // form ends up at the top-left corner instead of the centre.
            this.Location = new Point(0, 0);
            //读数据到控件
            DORLAVEX.BusinessForm.Common.FormControlSetText(this);
            // Because these helper calls run first, the heading copy that follows picks up the
            // form's Text as they leave it.
            DORLAVEX.BusinessForm.Common.FormControlSize(this);

            //功能模块名称
            lbl_FormName.Text = this.Text;

        }
        #endregion

    }
}
