/*
 * Shows a small prompt with a caption, one text box, and clickable Confirm and Cancel labels that
 * act as buttons. Callers set TitleData, InputPassword and optionally InputData before the form
 * loads, and read InputData after it closes. Enter or Confirm copies the text box into InputData,
 * while Escape or Cancel clears it, so an empty result looks the same as a cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DORLAVEX.BusinessForm
{
  public class FrmInputBox : Form
  {
    private Label lbl_InputData;
    private TextBox txt_InputData;
    private Panel pnl_CancelESC;
    private Label lbl_CancelESC;
    private Panel pnl_ConfirmEnter;
    private Label lbl_ConfirmEnter;
    private Panel pnl_Background;
    /// <summary>
    /// Holds the starting text before Load and the result after the form closes.
    /// </summary>
    private string strInputData;
    private string strTitleData;
    private bool blnInputPassword;
    private IContainer components;

    public bool InputPassword
    {
      set
      {
        blnInputPassword = value;
      }
    }

    public string TitleData
    {
      set
      {
        strTitleData = value;
      }
    }

    public string InputData
    {
      get
      {
        return strInputData;
      }
      set
      {
        strInputData = value;
      }
    }

    public FrmInputBox()
      : base()
    {
      strInputData = "";
      strTitleData = "";
      blnInputPassword = false;
      components = null;
      InitializeComponent();
    }

    /// <summary>
    /// Centers the form in the primary screen's working area. For example, with a working area 1080
    /// high and a form 200 high, Top is (1080 - 200) / 2 = 440. The title and password settings are
    /// applied here, so they must be set before Load.
    /// </summary>
    private void FrmInputBox_Load(object sender, EventArgs e)
    {
      Common.FormControlSize(this);
      Top = (Screen.PrimaryScreen.WorkingArea.Height - Height) / 2;
      Left = (Screen.PrimaryScreen.WorkingArea.Width - Width) / 2;
      lbl_ConfirmEnter.Text = Common.TextChange("ConfirmEnter", "确认(Enter)", "Confirm(Enter)");
      lbl_CancelESC.Text = Common.TextChange("CancelESC", "取消(ESC)", "Cancel(ESC)");
      lbl_InputData.Text = strTitleData;
      if (blnInputPassword)
        txt_InputData.PasswordChar = '*';
      txt_InputData.Text = strInputData;
      // The handlers are attached on Load. Because the labels act as buttons, the cursor changes
      // when it is over them.
      lbl_CancelESC.MouseLeave += new EventHandler(Button_MouseLeave);
      lbl_CancelESC.MouseHover += new EventHandler(Button_MouseHover);
      lbl_ConfirmEnter.MouseLeave += new EventHandler(Button_MouseLeave);
      lbl_ConfirmEnter.MouseHover += new EventHandler(Button_MouseHover);
    }

    private void Button_MouseHover(object sender, EventArgs e)
    {
      Cursor = Variables.gCurMouseHover;
    }

    private void Button_MouseLeave(object sender, EventArgs e)
    {
      Cursor = Variables.gCurMouseLeave;
    }

    /// <summary>
    /// KeyPreview lets Enter confirm and Escape cancel even while the text box has focus.
    /// </summary>
    private void FrmInputBox_KeyDown(object sender, KeyEventArgs e)
    {
      switch (e.KeyCode)
      {
        case Keys.Return:
          lbl_ConfirmEnter_Click(null, null);
          break;
        case Keys.Escape:
          lbl_CancelESC_Click(null, null);
          break;
      }
    }

    private void lbl_ConfirmEnter_Click(object sender, EventArgs e)
    {
      strInputData = txt_InputData.Text;
      Close();
    }

    private void lbl_CancelESC_Click(object sender, EventArgs e)
    {
      // Cancelling empties the result, including any starting text passed in through InputData.
      strInputData = "";
      Close();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof (FrmInputBox));
      lbl_InputData = new Label();
      txt_InputData = new TextBox();
      pnl_CancelESC = new Panel();
      lbl_CancelESC = new Label();
      pnl_ConfirmEnter = new Panel();
      lbl_ConfirmEnter = new Label();
      pnl_Background = new Panel();
      pnl_CancelESC.SuspendLayout();
      pnl_ConfirmEnter.SuspendLayout();
      pnl_Background.SuspendLayout();
      SuspendLayout();
      lbl_InputData.AutoSize = true;
      lbl_InputData.Location = new Point(56, 15);
      lbl_InputData.Name = "lbl_InputData";
      lbl_InputData.Size = new Size(79, 20);
      lbl_InputData.TabIndex = 0;
      lbl_InputData.Text = "请输入单价";
      txt_InputData.Font = new Font("SimSun", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 134);
      txt_InputData.Location = new Point(52, 52);
      txt_InputData.MaxLength = 30;
      txt_InputData.Name = "txt_InputData";
      txt_InputData.Size = new Size(253, 29);
      txt_InputData.TabIndex = 1;
      pnl_CancelESC.BackgroundImage = (Image) resources.GetObject("pnl_CancelESC.BackgroundImage");
      pnl_CancelESC.BackgroundImageLayout = ImageLayout.Stretch;
      pnl_CancelESC.Controls.Add(lbl_CancelESC);
      pnl_CancelESC.Location = new Point(196, 112);
      pnl_CancelESC.Name = "pnl_CancelESC";
      pnl_CancelESC.Size = new Size(110, 46);
      pnl_CancelESC.TabIndex = 19;
      lbl_CancelESC.BackColor = Color.Transparent;
      lbl_CancelESC.Dock = DockStyle.Fill;
      lbl_CancelESC.Location = new Point(0, 0);
      lbl_CancelESC.Name = "lbl_CancelESC";
      lbl_CancelESC.Size = new Size(110, 46);
      lbl_CancelESC.TabIndex = 0;
      lbl_CancelESC.Text = "Cancel";
      lbl_CancelESC.TextAlign = ContentAlignment.MiddleCenter;
      lbl_CancelESC.Click += new EventHandler(lbl_CancelESC_Click);
      pnl_ConfirmEnter.BackgroundImage = (Image) resources.GetObject("pnl_ConfirmEnter.BackgroundImage");
      pnl_ConfirmEnter.BackgroundImageLayout = ImageLayout.Stretch;
      pnl_ConfirmEnter.Controls.Add(lbl_ConfirmEnter);
      pnl_ConfirmEnter.Location = new Point(52, 112);
      pnl_ConfirmEnter.Name = "pnl_ConfirmEnter";
      pnl_ConfirmEnter.Size = new Size(110, 46);
      pnl_ConfirmEnter.TabIndex = 18;
      lbl_ConfirmEnter.BackColor = Color.Transparent;
      lbl_ConfirmEnter.Dock = DockStyle.Fill;
      lbl_ConfirmEnter.Location = new Point(0, 0);
      lbl_ConfirmEnter.Name = "lbl_ConfirmEnter";
      lbl_ConfirmEnter.Size = new Size(110, 46);
      lbl_ConfirmEnter.TabIndex = 0;
      lbl_ConfirmEnter.Text = "Confirm";
      lbl_ConfirmEnter.TextAlign = ContentAlignment.MiddleCenter;
      lbl_ConfirmEnter.Click += new EventHandler(lbl_ConfirmEnter_Click);
      pnl_Background.BackColor = Color.FromArgb(192, 255, 255);
      pnl_Background.BorderStyle = BorderStyle.Fixed3D;
      pnl_Background.Controls.Add(pnl_CancelESC);
      pnl_Background.Controls.Add(pnl_ConfirmEnter);
      pnl_Background.Controls.Add(txt_InputData);
      pnl_Background.Controls.Add(lbl_InputData);
      pnl_Background.Dock = DockStyle.Fill;
      pnl_Background.Location = new Point(0, 0);
      pnl_Background.Name = "pnl_Background";
      pnl_Background.Size = new Size(361, 196);
      pnl_Background.TabIndex = 20;
      AutoScaleMode = AutoScaleMode.None;
      BackColor = Color.FromArgb(132, 164, 196);
      ClientSize = new Size(361, 196);
      ControlBox = false;
      Controls.Add(pnl_Background);
      Font = new Font("Microsoft YaHei", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      KeyPreview = true;
      Name = "FrmInputBox";
      StartPosition = FormStartPosition.CenterScreen;
      Load += new EventHandler(FrmInputBox_Load);
      KeyDown += new KeyEventHandler(FrmInputBox_KeyDown);
      pnl_CancelESC.ResumeLayout(false);
      pnl_ConfirmEnter.ResumeLayout(false);
      pnl_Background.ResumeLayout(false);
      pnl_Background.PerformLayout();
      ResumeLayout(false);
    }
  }
}
