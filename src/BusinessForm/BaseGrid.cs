/*
 * Provides a base editing form with one grid under a toolbar of Edit, Save, Cancel, Preview, Exit
 * and Help buttons, and drives the buttons through overridable UserDefine_ hooks. On Load it
 * refreshes the screen, fills combo boxes and then runs the Cancel path, which reloads data and
 * puts the form in Read mode. Edit reloads the data and switches to Write mode. Save calls
 * UserDefine_SaveData and, if blnExcuteSuccess is still true, runs the Cancel path again;
 * otherwise it shows strSystemMessage. The F3, F4, F7, F8, F11 and F12 keys reach the same
 * handlers, but only while the matching button is enabled and visible.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DORLAVEX.BusinessForm
{
  public class BaseGrid : Form
  {
    /// <summary>
    /// Error text that Save shows when the save hook leaves blnExcuteSuccess false. Save resets it
    /// to empty at the start of each save.
    /// </summary>
    protected string strSystemMessage = "";
    /// <summary>
    /// Save sets this to true before it calls UserDefine_SaveData. A subclass reports failure by
    /// setting it to false.
    /// </summary>
    protected bool blnExcuteSuccess = false;
    /// <summary>
    /// Created in InitializeComponent as the owner of the ImageList and the ToolTip. Dispose
    /// releases it.
    /// </summary>
    private IContainer components = null;
    public ImageList ImageList1;
    public ToolTip ttp_Title;
    public FlowLayoutPanel flp_Tools;
    public Button btn_Edit;
    public Button btn_Save;
    public Button btn_Cancel;
    public Button btn_Preview;
    public Button btn_Exit;
    public Button btn_Help;
    public Label lbl_FormName;
    public DataGridView grd_Detail;
    public Panel panel1;

    public BaseGrid()
      : base()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Called on Load and again after the Ctrl+F12 language dialog, so that on-screen text can be
    /// reapplied.
    /// </summary>
    public virtual void UserDefine_RefreshScreen()
    {
    }

    public virtual void UserDefine_LoadComboBox()
    {
    }

    /// <summary>
    /// Called by both Edit and Cancel, and so also by Load and by a successful Save, before the
    /// mode changes. The grid therefore shows freshly loaded data in both Read and Write modes.
    /// </summary>
    public virtual void UserDefine_LoadData()
    {
    }

    /// <summary>
    /// To report failure, set blnExcuteSuccess to false and fill strSystemMessage. If it stays
    /// true, Save treats the call as a success and returns the form to Read mode.
    /// </summary>
    public virtual void UserDefine_SaveData()
    {
    }

    public virtual void UserDefine_PrintData()
    {
    }

    public virtual void UserDefine_LoadHelp()
    {
    }

    /// <summary>
    /// Runs inside EnableObject after the default button states are set, so an override can turn
    /// Edit or Preview off in Read or Disable mode. In Write mode, the five main buttons are set
    /// again after this call, so any change made here to them is overwritten.
    /// </summary>
    public virtual void UserDefine_CheckUserPerimission()
    {
      this.btn_Edit.Enabled = true;
      this.btn_Preview.Enabled = true;
    }

    /// <summary>
    /// Sets the enabled state of the buttons and whether the grid can be edited. Example: Write
    /// gives Edit off, Save on, Cancel on, Preview off and Exit on, with an editable grid that
    /// allows adding and deleting rows. Read and Disable produce the same state here, with the grid
    /// read-only. Any other value leaves everything unchanged.
    /// </summary>
    public virtual void UserDefine_EnableObject(DORLAVEX.Const.OperateStatus enuOperate)
    {
      switch (enuOperate)
      {
        case DORLAVEX.Const.OperateStatus.Write:
        case DORLAVEX.Const.OperateStatus.Read:
        case DORLAVEX.Const.OperateStatus.Disable:
          this.btn_Edit.Enabled = true;
          this.btn_Save.Enabled = false;
          this.btn_Cancel.Enabled = false;
          this.btn_Preview.Enabled = true;
          this.btn_Exit.Enabled = true;
          // The permission hook runs between the defaults and the Write block, so it can only
          // narrow the Read and Disable layout.
          this.UserDefine_CheckUserPerimission();
          switch (enuOperate)
          {
            case DORLAVEX.Const.OperateStatus.Write:
              this.btn_Edit.Enabled = false;
              this.btn_Save.Enabled = true;
              this.btn_Preview.Enabled = false;
              this.btn_Cancel.Enabled = true;
              this.btn_Exit.Enabled = true;
              break;
          }
          break;
      }
      switch (enuOperate)
      {
        case DORLAVEX.Const.OperateStatus.Read:
          this.grd_Detail.ReadOnly = true;
          this.grd_Detail.AllowUserToDeleteRows = false;
          this.grd_Detail.AllowUserToAddRows = false;
          break;
        case DORLAVEX.Const.OperateStatus.Write:
          this.grd_Detail.ReadOnly = false;
          this.grd_Detail.AllowUserToDeleteRows = true;
          this.grd_Detail.AllowUserToAddRows = true;
          break;
        case DORLAVEX.Const.OperateStatus.Disable:
          this.grd_Detail.ReadOnly = true;
          this.grd_Detail.AllowUserToDeleteRows = false;
          this.grd_Detail.AllowUserToAddRows = false;
          break;
      }
    }

    /// <summary>
    /// Returning false stops the Edit, Save, Cancel, Preview or Exit action before any other hook
    /// runs. Help does not consult this method. The base version returns true for every action.
    /// </summary>
    public virtual bool UserDefine_BeforeAnyAction(DORLAVEX.Const.BeforeAnyAction enuAction)
    {
      switch (enuAction)
      {
        case DORLAVEX.Const.BeforeAnyAction.NewButton:
          break;
        case DORLAVEX.Const.BeforeAnyAction.EditButton:
          break;
        case DORLAVEX.Const.BeforeAnyAction.DeleteButton:
          break;
        case DORLAVEX.Const.BeforeAnyAction.PrintButton:
          break;
        case DORLAVEX.Const.BeforeAnyAction.CancelButton:
          break;
        case DORLAVEX.Const.BeforeAnyAction.ExitButton:
          break;
      }
      return true;
    }

    private void btn_Edit_Click(object sender, EventArgs e)
    {
      if (!this.UserDefine_BeforeAnyAction(DORLAVEX.Const.BeforeAnyAction.EditButton))
        return;
      this.UserDefine_LoadData();
      this.UserDefine_EnableObject(DORLAVEX.Const.OperateStatus.Write);
    }

    /// <summary>
    /// The form has KeyPreview set, so it receives keys before the focused control does.
    /// </summary>
    private void BaseGrid_KeyDown(object sender, KeyEventArgs e)
    {
      switch (e.KeyCode)
      {
        case Keys.F1:
          break;
        case Keys.F2:
          break;
        case Keys.F3:
          if (!this.btn_Edit.Enabled || !this.btn_Edit.Visible)
            break;
          this.btn_Edit_Click(null, null);
          break;
        case Keys.F4:
          if (!this.btn_Save.Enabled || !this.btn_Save.Visible)
            break;
          // Commits a cell that is still being edited into the grid, so that its value is part of
          // the save.
          this.grd_Detail.EndEdit();
          this.btn_Save_Click(null, null);
          break;
        case Keys.F5:
          break;
        case Keys.F6:
          break;
        case Keys.F7:
          if (!this.btn_Cancel.Enabled || !this.btn_Cancel.Visible)
            break;
          this.btn_Cancel_Click(null, null);
          break;
        case Keys.F8:
          if (!this.btn_Preview.Enabled || !this.btn_Preview.Visible)
            break;
          this.btn_Preview_Click(null, null);
          break;
        case Keys.F9:
          break;
        case Keys.F10:
          break;
        case Keys.F11:
          if (!this.btn_Exit.Enabled || !this.btn_Exit.Visible)
            break;
          this.btn_Exit_Click(null, null);
          break;
        case Keys.F12:
          // Ctrl+F12 changes the language and then refreshes the screen. F12 with no modifier or
          // other modifiers goes to Help, which Load hides, so it does nothing unless a subclass
          // shows btn_Help.
          if (e.Modifiers == Keys.Control)
          {
            Common.ShowDialogChangeLanguage(this);
            this.UserDefine_RefreshScreen();
            break;
          }
          else
          {
            if (!this.btn_Help.Enabled || !this.btn_Help.Visible)
              break;
            this.btn_Help_Click(null, null);
            break;
          }
        // Enter acts like Tab, except in a multiline TextBox or in a control whose type name
        // contains GRID. The check is by exact type name, so a TextBox subclass with another name
        // always tabs, even when it is multiline.
        case Keys.Enter:
          object activeControl = this.ActiveControl;
          if (activeControl == null)
            break;
          if (activeControl.GetType().Name.ToUpper() == "TEXTBOX")
          {
            if (((TextBox) activeControl).Multiline)
              break;
            SendKeys.Send("{TAB}");
            e.Handled = true;
            break;
          }
          if (activeControl.GetType().Name.ToUpper().IndexOf("GRID") >= 0)
            break;
          SendKeys.Send("{TAB}");
          e.Handled = true;
          break;
      }
    }

    /// <summary>
    /// Resets the message and the success flag before the gate and the save hook, so results from
    /// an earlier save cannot carry over.
    /// </summary>
    private void btn_Save_Click(object sender, EventArgs e)
    {
      this.strSystemMessage = "";
      this.blnExcuteSuccess = true;
      if (!this.UserDefine_BeforeAnyAction(DORLAVEX.Const.BeforeAnyAction.SaveButton))
        return;
      this.UserDefine_SaveData();
      // On success, the Cancel path reloads the data and returns to Read mode. That path checks
      // BeforeAnyAction(CancelButton) again, which can stop it.
      if (this.blnExcuteSuccess)
        this.btn_Cancel_Click(this.btn_Cancel, null);
      else
        MessageBox.Show(this.strSystemMessage, this.btn_Save.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
    }

    private void btn_Help_Click(object sender, EventArgs e)
    {
      this.UserDefine_LoadHelp();
    }

    private void btn_Exit_Click(object sender, EventArgs e)
    {
      if (!this.UserDefine_BeforeAnyAction(DORLAVEX.Const.BeforeAnyAction.ExitButton))
        return;
      this.Close();
    }


    private void btn_Preview_Click(object sender, EventArgs e)
    {
      if (!this.UserDefine_BeforeAnyAction(DORLAVEX.Const.BeforeAnyAction.PrintButton))
        return;
      this.UserDefine_PrintData();
    }

    private void btn_Cancel_Click(object sender, EventArgs e)
    {
      if (!this.UserDefine_BeforeAnyAction(DORLAVEX.Const.BeforeAnyAction.CancelButton))
        return;
      this.UserDefine_LoadData();
      this.UserDefine_EnableObject(DORLAVEX.Const.OperateStatus.Read);
    }

    public virtual void grd_Detail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
    }

    public virtual void grd_Detail_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
    {
    }

    public virtual void grd_Detail_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
    }

    public virtual void grd_Detail_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
    {
    }

    public virtual void grd_Detail_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
    {
    }

    /// <summary>
    /// Shows the grid's conversion or commit exception in a message box in place of the default
    /// DataGridView error dialog.
    /// </summary>
    public virtual void grd_Detail_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
      MessageBox.Show(e.Exception.Message, "DataError", MessageBoxButtons.OK, MessageBoxIcon.Hand);
    }

    public virtual void grd_Detail_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
    {
    }

    public virtual void grd_Detail_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
    {
    }

    public virtual void grd_Detail_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
    }

    /// <summary>
    /// When whole rows are selected, F2 is needed to edit and any open edit is committed. Otherwise
    /// a cell enters edit mode as soon as it gets focus.
    /// </summary>
    private void grd_Detail_SelectionChanged(object sender, EventArgs e)
    {
      if (this.grd_Detail.SelectedRows.Count > 0)
      {
        this.grd_Detail.EditMode = DataGridViewEditMode.EditOnF2;
        this.grd_Detail.EndEdit();
      }
      else
        this.grd_Detail.EditMode = DataGridViewEditMode.EditOnEnter;
    }

    /// <summary>
    /// The DesignMode check keeps the designer from running the data hooks. The order matters: text
    /// and combo lists are set before Cancel loads the data and sets Read mode.
    /// </summary>
    private void BaseGrid_Load(object sender, EventArgs e)
    {
      if (this.DesignMode)
        return;
      this.btn_Help.Visible = false;
      this.UserDefine_RefreshScreen();
      this.UserDefine_LoadComboBox();
      this.btn_Cancel_Click(this.btn_Cancel, null);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// The toolbar is docked at the top, the title panel sits below it, and the grid fills the
    /// rest. Docked controls are added in reverse order so they stack in that order.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof (BaseGrid));
      this.ImageList1 = new ImageList(this.components);
      this.ttp_Title = new ToolTip(this.components);
      this.flp_Tools = new FlowLayoutPanel();
      this.btn_Edit = new Button();
      this.btn_Save = new Button();
      this.btn_Cancel = new Button();
      this.btn_Preview = new Button();
      this.btn_Exit = new Button();
      this.btn_Help = new Button();
      this.panel1 = new Panel();
      this.lbl_FormName = new Label();
      this.grd_Detail = new DataGridView();
      this.flp_Tools.SuspendLayout();
      this.panel1.SuspendLayout();
      ((ISupportInitialize) this.grd_Detail).BeginInit();
      this.SuspendLayout();
      this.ImageList1.ImageStream = (ImageListStreamer) resources.GetObject("ImageList1.ImageStream");
      this.ImageList1.TransparentColor = Color.Transparent;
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
      this.flp_Tools.AutoSize = true;
      this.flp_Tools.BorderStyle = BorderStyle.Fixed3D;
      this.flp_Tools.Controls.Add(this.btn_Edit);
      this.flp_Tools.Controls.Add(this.btn_Save);
      this.flp_Tools.Controls.Add(this.btn_Cancel);
      this.flp_Tools.Controls.Add(this.btn_Preview);
      this.flp_Tools.Controls.Add(this.btn_Exit);
      this.flp_Tools.Controls.Add(this.btn_Help);
      this.flp_Tools.Dock = DockStyle.Top;
      this.flp_Tools.Location = new Point(0, 0);
      this.flp_Tools.Name = "flp_Tools";
      this.flp_Tools.Size = new Size(562, 67);
      this.flp_Tools.TabIndex = 0;
      this.btn_Edit.ImageAlign = ContentAlignment.TopLeft;
      this.btn_Edit.ImageIndex = 2;
      this.btn_Edit.ImageList = this.ImageList1;
      this.btn_Edit.Location = new Point(0, 0);
      this.btn_Edit.Margin = new Padding(0);
      this.btn_Edit.Name = "btn_Edit";
      this.btn_Edit.Size = new Size(59, 63);
      this.btn_Edit.TabIndex = 0;
      this.btn_Edit.Text = "Edit";
      this.btn_Edit.UseVisualStyleBackColor = true;
      this.btn_Edit.Click += new EventHandler(this.btn_Edit_Click);
      this.btn_Save.ImageAlign = ContentAlignment.TopLeft;
      this.btn_Save.ImageIndex = 3;
      this.btn_Save.ImageList = this.ImageList1;
      this.btn_Save.Location = new Point(59, 0);
      this.btn_Save.Margin = new Padding(0);
      this.btn_Save.Name = "btn_Save";
      this.btn_Save.Size = new Size(59, 63);
      this.btn_Save.TabIndex = 1;
      this.btn_Save.Text = "Save";
      this.btn_Save.UseVisualStyleBackColor = true;
      this.btn_Save.Click += new EventHandler(this.btn_Save_Click);
      this.btn_Cancel.ImageAlign = ContentAlignment.TopLeft;
      this.btn_Cancel.ImageIndex = 6;
      this.btn_Cancel.ImageList = this.ImageList1;
      this.btn_Cancel.Location = new Point(118, 0);
      this.btn_Cancel.Margin = new Padding(0);
      this.btn_Cancel.Name = "btn_Cancel";
      this.btn_Cancel.Size = new Size(59, 63);
      this.btn_Cancel.TabIndex = 2;
      this.btn_Cancel.Text = "Cancel";
      this.btn_Cancel.UseVisualStyleBackColor = true;
      this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
      this.btn_Preview.ImageAlign = ContentAlignment.TopLeft;
      this.btn_Preview.ImageIndex = 7;
      this.btn_Preview.ImageList = this.ImageList1;
      this.btn_Preview.Location = new Point(177, 0);
      this.btn_Preview.Margin = new Padding(0);
      this.btn_Preview.Name = "btn_Preview";
      this.btn_Preview.Size = new Size(59, 63);
      this.btn_Preview.TabIndex = 3;
      this.btn_Preview.Text = "Preview";
      this.btn_Preview.UseVisualStyleBackColor = true;
      this.btn_Preview.Click += new EventHandler(this.btn_Preview_Click);
      this.btn_Exit.ImageAlign = ContentAlignment.TopLeft;
      this.btn_Exit.ImageIndex = 10;
      this.btn_Exit.ImageList = this.ImageList1;
      this.btn_Exit.Location = new Point(236, 0);
      this.btn_Exit.Margin = new Padding(0);
      this.btn_Exit.Name = "btn_Exit";
      this.btn_Exit.Size = new Size(59, 63);
      this.btn_Exit.TabIndex = 4;
      this.btn_Exit.Text = "Exit";
      this.btn_Exit.UseVisualStyleBackColor = true;
      this.btn_Exit.Click += new EventHandler(this.btn_Exit_Click);
      this.btn_Help.ImageAlign = ContentAlignment.TopLeft;
      this.btn_Help.ImageIndex = 11;
      this.btn_Help.ImageList = this.ImageList1;
      this.btn_Help.Location = new Point(295, 0);
      this.btn_Help.Margin = new Padding(0);
      this.btn_Help.Name = "btn_Help";
      this.btn_Help.Size = new Size(59, 63);
      this.btn_Help.TabIndex = 5;
      this.btn_Help.Text = "Help";
      this.btn_Help.UseVisualStyleBackColor = true;
      this.btn_Help.Click += new EventHandler(this.btn_Help_Click);
      this.panel1.Controls.Add(this.lbl_FormName);
      this.panel1.Dock = DockStyle.Top;
      this.panel1.Location = new Point(0, 67);
      this.panel1.Name = "panel1";
      this.panel1.Size = new Size(562, 53);
      this.panel1.TabIndex = 1;
      this.lbl_FormName.Dock = DockStyle.Top;
      this.lbl_FormName.Font = new Font("宋体", 18f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, (byte) 134);
      this.lbl_FormName.ForeColor = Color.Red;
      this.lbl_FormName.Location = new Point(0, 0);
      this.lbl_FormName.Name = "lbl_FormName";
      this.lbl_FormName.Size = new Size(562, 38);
      this.lbl_FormName.TabIndex = 0;
      this.lbl_FormName.Tag = "F";
      this.lbl_FormName.Text = "Form Name";
      this.lbl_FormName.TextAlign = ContentAlignment.MiddleCenter;
      this.grd_Detail.BorderStyle = BorderStyle.Fixed3D;
      this.grd_Detail.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
      this.grd_Detail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.grd_Detail.Dock = DockStyle.Fill;
      this.grd_Detail.Location = new Point(0, 120);
      this.grd_Detail.Name = "grd_Detail";
      this.grd_Detail.RowTemplate.Height = 23;
      this.grd_Detail.Size = new Size(562, 308);
      this.grd_Detail.TabIndex = 2;
      this.grd_Detail.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.grd_Detail_CellBeginEdit);
      this.grd_Detail.UserDeletedRow += new DataGridViewRowEventHandler(this.grd_Detail_UserDeletedRow);
      this.grd_Detail.CellParsing += new DataGridViewCellParsingEventHandler(this.grd_Detail_CellParsing);
      this.grd_Detail.CellFormatting += new DataGridViewCellFormattingEventHandler(this.grd_Detail_CellFormatting);
      this.grd_Detail.CellValidating += new DataGridViewCellValidatingEventHandler(this.grd_Detail_CellValidating);
      this.grd_Detail.CellEndEdit += new DataGridViewCellEventHandler(this.grd_Detail_CellEndEdit);
      this.grd_Detail.CellPainting += new DataGridViewCellPaintingEventHandler(this.grd_Detail_CellPainting);
      this.grd_Detail.DefaultValuesNeeded += new DataGridViewRowEventHandler(this.grd_Detail_DefaultValuesNeeded);
      this.grd_Detail.DataError += new DataGridViewDataErrorEventHandler(this.grd_Detail_DataError);
      this.grd_Detail.SelectionChanged += new EventHandler(this.grd_Detail_SelectionChanged);
      this.AutoScaleMode = AutoScaleMode.None;
      this.ClientSize = new Size(562, 428);
      this.Controls.Add(this.grd_Detail);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.flp_Tools);
      this.KeyPreview = true;
      this.Name = "BaseGrid";
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "BaseGrid";
      this.Load += new EventHandler(this.BaseGrid_Load);
      this.KeyDown += new KeyEventHandler(this.BaseGrid_KeyDown);
      this.flp_Tools.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      ((ISupportInitialize) this.grd_Detail).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
