/*
 * Provides a base report form with a title label, a body panel for derived forms, Preview and Exit
 * buttons, and a status label that reports each print attempt. Outside the designer, Load calls
 * UserDefine_RefreshScreen and then UserDefine_LoadComboBox. Preview runs UserDefine_PrintData
 * with the button disabled and turns any exception into a failure. It then shows either the
 * completion time or the error text. KeyDown maps F8 to Preview, F11 to Exit, Ctrl+F12 to a
 * language dialog plus refresh, and Enter to a focus move.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DORLAVEX.BusinessForm
{
    public class BasePrint : Form
    {
        #region Windows 窗体设计器生成的代码
        public System.Windows.Forms.ImageList ImageList1;
        public System.Windows.Forms.ToolTip ttp_Title;
        private System.Windows.Forms.Panel pnl_Tools;
        public System.Windows.Forms.Button btn_Preview;
        public System.Windows.Forms.Button btn_Exit;
        public System.Windows.Forms.Label lbl_FormName;
        /// <summary>
        /// Protected so derived forms can place their own controls in it.
        /// </summary>
        protected System.Windows.Forms.Panel pnl_Body;
        public System.Windows.Forms.StatusStrip ssp_Status;
        public System.Windows.Forms.ToolStripStatusLabel Tssl_SoftVendorName;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// KeyPreview is set so BasePrint_KeyDown sees keys before the focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasePrint));
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ttp_Title = new System.Windows.Forms.ToolTip(this.components);
            this.pnl_Tools = new System.Windows.Forms.Panel();
            this.btn_Preview = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.pnl_Body = new System.Windows.Forms.Panel();
            this.lbl_FormName = new System.Windows.Forms.Label();
            this.ssp_Status = new System.Windows.Forms.StatusStrip();
            this.Tssl_SoftVendorName = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnl_Tools.SuspendLayout();
            this.ssp_Status.SuspendLayout();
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
            this.pnl_Tools.Controls.Add(this.btn_Preview);
            this.pnl_Tools.Controls.Add(this.btn_Exit);
            this.pnl_Tools.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Tools.Location = new System.Drawing.Point(0, 309);
            this.pnl_Tools.Name = "pnl_Tools";
            this.pnl_Tools.Size = new System.Drawing.Size(601, 73);
            this.pnl_Tools.TabIndex = 5;
            // 
            // btn_Preview
            // 
            this.btn_Preview.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Preview.ImageKey = "F8a.ico";
            this.btn_Preview.ImageList = this.ImageList1;
            this.btn_Preview.Location = new System.Drawing.Point(176, 1);
            this.btn_Preview.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(106, 63);
            this.btn_Preview.TabIndex = 0;
            this.btn_Preview.Text = "Preview";
            this.btn_Preview.UseVisualStyleBackColor = true;
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Exit.ImageKey = "F11a.ico";
            this.btn_Exit.ImageList = this.ImageList1;
            this.btn_Exit.Location = new System.Drawing.Point(353, 1);
            this.btn_Exit.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(106, 63);
            this.btn_Exit.TabIndex = 1;
            this.btn_Exit.Text = "Exit";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // pnl_Body
            // 
            this.pnl_Body.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Body.Location = new System.Drawing.Point(0, 38);
            this.pnl_Body.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(601, 271);
            this.pnl_Body.TabIndex = 4;
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_FormName.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FormName.ForeColor = System.Drawing.Color.Red;
            this.lbl_FormName.Location = new System.Drawing.Point(0, 0);
            this.lbl_FormName.Name = "lbl_FormName";
            this.lbl_FormName.Size = new System.Drawing.Size(601, 38);
            this.lbl_FormName.TabIndex = 6;
            this.lbl_FormName.Tag = "F";
            this.lbl_FormName.Text = "Form Name";
            this.lbl_FormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ssp_Status
            // 
            this.ssp_Status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_SoftVendorName});
            this.ssp_Status.Location = new System.Drawing.Point(0, 387);
            this.ssp_Status.Name = "ssp_Status";
            this.ssp_Status.Size = new System.Drawing.Size(601, 22);
            this.ssp_Status.TabIndex = 7;
            this.ssp_Status.Text = "StatusStrip1";
            // 
            // Tssl_SoftVendorName
            // 
            this.Tssl_SoftVendorName.Name = "Tssl_SoftVendorName";
            this.Tssl_SoftVendorName.Size = new System.Drawing.Size(11, 17);
            this.Tssl_SoftVendorName.Text = ".";
            // 
            // BasePrint
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(601, 409);
            this.Controls.Add(this.ssp_Status);
            this.Controls.Add(this.pnl_Tools);
            this.Controls.Add(this.pnl_Body);
            this.Controls.Add(this.lbl_FormName);
            this.KeyPreview = true;
            this.Name = "BasePrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BasePrint";
            this.Load += new System.EventHandler(this.BasePrint_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BasePrint_KeyDown);
            this.pnl_Tools.ResumeLayout(false);
            this.ssp_Status.ResumeLayout(false);
            this.ssp_Status.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        protected string strSystemMessage = "";
        /// <summary>
        /// Reset to true at each Preview; the print hook may set it false itself, with or without
        /// throwing.
        /// </summary>
        protected bool blnExcuteSuccess = true;

        #region 所有按钮的Click()方法。======================================================

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btn_Preview_Click(object sender, EventArgs e)
        {
            strSystemMessage = "";
            blnExcuteSuccess = true;
            Tssl_SoftVendorName.Text = "Create Report...";
            Tssl_SoftVendorName.BackColor = System.Drawing.Color.GreenYellow;
            // Pumps pending messages so the green status text is painted before the print hook
            // starts on the UI thread.
            Application.DoEvents();

            // While the button is disabled, F8 is ignored too, since that shortcut checks Enabled.
            btn_Preview.Enabled = false;
            try
            {
                UserDefine_PrintData();
            }
            catch (Exception ex)
            {
                blnExcuteSuccess = false;
                strSystemMessage = ex.Message;
            }
            finally
            {
                // Re-enabled in finally so an exception does not leave Preview stuck off.
                btn_Preview.Enabled = true;
            }
            // On success the label shows the current time in the global format and takes back the
            // form's colour.
            if (blnExcuteSuccess)
            {
                Tssl_SoftVendorName.Text = System.DateTime.Now.ToString(Variables.gstrDateTimeFormat);
                Tssl_SoftVendorName.BackColor = this.BackColor;
            }
            else
            {
                // If the hook set the flag false without a message, the label shows empty text on
                // red.
                Tssl_SoftVendorName.Text = strSystemMessage;
                Tssl_SoftVendorName.BackColor = System.Drawing.Color.Red;
            }
        }
        #endregion==========================================================================

        #region 所有控件的Event方法。========================================================
        public BasePrint()
        {
            //
            // 必须的来支持Windows Form设计器
            //
            InitializeComponent();
        }
        private void BasePrint_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    break;
                case Keys.F2:
                    break;
                case Keys.F3:
                    break;
                case Keys.F4:
                    break;
                case Keys.F5:
                    break;
                case Keys.F6:
                    break;
                case Keys.F7:
                    break;
                case Keys.F8:
                    // Shortcuts follow the button state, so a derived form that hides or disables
                    // a button also turns off its key.
                    if (btn_Preview.Enabled && btn_Preview.Visible)
                    {
                        btn_Preview_Click(null, null);
                    }
                    break;
                case Keys.F9:
                    break;
                case Keys.F10:
                    break;
                case Keys.F11:
                    if (btn_Exit.Enabled && btn_Exit.Visible)
                    {
                        btn_Exit_Click(null, null);
                    }
                    break;
                case Keys.F12:
                    // This is an exact comparison, so Ctrl+Shift+F12 and plain F12 do nothing.
                    if (e.Modifiers == Keys.Control)
                    {
                        Common.ShowDialogChangeLanguage(this);
                        UserDefine_RefreshScreen();
                    }
                    else
                    {
                    }
                    break;
                case Keys.Return:
                    object obj = this.ActiveControl;
                    if (obj == null)
                    {
                        break;
                    }
                    else if (obj.GetType().Name.ToUpper() == "TEXTBOX") //如是文本框且不允许多行，则Tab切换
                    {
                        // Only the exact TextBox type reaches here; a multiline box keeps Enter
                        // for a new line.
                        if (!((TextBox)obj).Multiline)
                        {
                            SendKeys.Send("{TAB}");
                            e.Handled = true;
                        }
                        else
                        {
                        }
                    }
                    else if (obj.GetType().Name.ToUpper().IndexOf("GRID") >= 0)
                    {
                    }
                    else
                    {
                        // Controls whose type name contains GRID keep Enter through the empty
                        // branch above. Any other control, including TextBox subclasses with other
                        // type names, moves focus forward.
                        SendKeys.Send("{TAB}");
                        e.Handled = true;
                    }
                    break;
                default:
                    break;
            }
        }
        #endregion==========================================================================

        #region 用户自己定义的方法。==========================================================
        /// <summary>
        /// 刷新屏幕上的内容。
        /// </summary>
        public virtual void UserDefine_RefreshScreen()
        {
            //----各个模块中的内容，进行覆盖写下列代码
        }
        /// <summary>
        ///  加载下拉框的内容。
        /// </summary>
        public virtual void UserDefine_LoadComboBox()
        {
            //----各个模块中的内容，进行覆盖写下列代码
        }
        /// <summary>
        /// 打印数据。
        /// </summary>
        public virtual void UserDefine_PrintData()
        {
            //----各个模块中的内容，进行覆盖写下列代码
        }
        #endregion
        private void BasePrint_Load(object sender, EventArgs e)
        {
            // This guard keeps the hooks from running while the form is open in the designer.
            if (this.DesignMode == false)
            {
                UserDefine_RefreshScreen();
                UserDefine_LoadComboBox();
            }
        }

    }
}
