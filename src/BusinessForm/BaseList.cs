/*
 * Runs a record-maintenance form: the records list sits on the left, an editable body panel on the
 * right, and a row of action buttons across the top. Each button, function key and list click
 * calls the virtual UserDefine_ hooks in a fixed order, usually LoadData, then EnableObject, then
 * LoadDataEnd, so a derived form supplies the data work by overriding them. The hooks and the
 * handlers share three protected fields: blnNewRecordFlag, blnExcuteSuccess and strSystemMessage.
 * EnableObject sets which buttons and body controls are enabled for each operate status.
 */
using System;
using System.Windows.Forms;
using DORLAVEX;

namespace DORLAVEX.BusinessForm
{
    public partial class BaseList : Form
    {
        protected DateTime datUpdatedDate;
        /// <summary>
        /// Save and Delete reset this to empty before calling their hooks; if a hook leaves it
        /// non-empty and also reports failure, the text is shown in an error box.
        /// </summary>
        protected string strSystemMessage = "";
        /// <summary>
        /// Save and Delete set this to true before calling their hooks, so a hook reports failure
        /// only by setting it to false.
        /// </summary>
        protected bool blnExcuteSuccess = false;
        /// <summary>
        /// Read by CheckUserPerimission and EnableObject. Nothing in this class assigns it after
        /// initialization, so it stays false unless a derived form sets it.
        /// </summary>
        protected bool blnNewRecordFlag = false;

        public BaseList()
        {
            InitializeComponent();
        }

        #region Form start code
        public virtual void UserDefine_LoadFilterAllRecords() { }
        public virtual void UserDefine_RefreshScreen() { }
        public virtual void UserDefine_LoadComboBox() { }
        public virtual void UserDefine_LoadDataEnd() { }
        /// <summary>
        /// 显示数据库记录到屏幕上
        /// </summary>
        /// <param name="blnCreate">是否为修改状态，true为新的图档</param>
        public virtual void UserDefine_LoadData(bool blnCreate) { }
        /// <summary>
        /// 保存Form中的数据到数据库
        /// </summary>
        public virtual void UserDefine_SaveData() { }
        /// <summary>
        /// 打印报表
        /// </summary>
        public virtual void UserDefine_PrintData() { }
        /// <summary>
        /// 操作帮助 
        /// </summary>
        public virtual void UserDefine_LoadHelp() { }
        /// <summary>
        /// 删除数据库中的记录
        /// </summary>
        public virtual void UserDefine_DeleteData() { }
        /// <summary>
        /// 在保存前做的检查
        /// </summary>
        public virtual void UserDefine_CheckBeforeSaveData() { }
        /// <summary>
        /// 删除前的操作检查
        /// </summary>
        /// <returns></returns>
        public virtual bool UserDefine_QuestionBeforeDeleteData() { return true; }
        /// <summary>
        /// EnableObject calls this after setting its baseline, so an override can narrow the
        /// buttons. In Write status EnableObject then sets those buttons again, which replaces
        /// whatever this method chose.
        /// </summary>
        public virtual void UserDefine_CheckUserPerimission()
        {
            if (blnNewRecordFlag)
            {
                btn_New.Enabled = true;
                btn_Edit.Enabled = false;
                btn_Delete.Enabled = false;
                btn_Preview.Enabled = false;
            }
            else
            {
                btn_New.Enabled = true;
                btn_Edit.Enabled = true;
                btn_Delete.Enabled = true;
                btn_Preview.Enabled = true;
            }
        }

        /// <summary>
        /// 其他对象的屏幕控制
        /// </summary>
        /// <param name="enuOperate"></param>
        public virtual void UserDefine_EnableOtherObject(DORLAVEX.Const.OperateStatus enuOperate)
        { }
        /// <summary>
        /// 图档屏幕的可用性控制
        /// </summary>
        /// <param name="enuOperate"></param>
        public virtual void UserDefine_EnableObject(Const.OperateStatus enuOperate)
        {
            // Write, Read and Disable all get the same baseline and permission check before their
            // own settings. Any other status value changes no button and goes straight to
            // EnableOtherObject.
            switch (enuOperate)
            {
                case Const.OperateStatus.Write:
                case Const.OperateStatus.Read:
                case Const.OperateStatus.Disable:
                    btn_New.Enabled = true;
                    btn_Edit.Enabled = true;
                    btn_Save.Enabled = false;
                    btn_Cancel.Enabled = false;
                    btn_Delete.Enabled = true;
                    btn_Preview.Enabled = true;
                    btn_Exit.Enabled = true;
                    UserDefine_CheckUserPerimission();

                    switch (enuOperate)
                    {
                        case Const.OperateStatus.Read:
                            Common.FormControlEnable(pnl_Body, false, "");
                            break;
                        // Only Save, Cancel and Exit stay usable while editing. For an existing
                        // record the "K" controls in the body are disabled and the "N" controls
                        // enabled; for a new record both sets are enabled.
                        case Const.OperateStatus.Write:
                            btn_New.Enabled = false;
                            btn_Edit.Enabled = false;
                            btn_Delete.Enabled = false;
                            btn_Save.Enabled = true;
                            btn_Preview.Enabled = false;
                            btn_Cancel.Enabled = true;
                            btn_Exit.Enabled = true;
                            if (!blnNewRecordFlag)
                            {
                                Common.FormControlEnable(pnl_Body, false, "K");
                                Common.FormControlEnable(pnl_Body, true, "N");
                            }
                            else
                            {
                                Common.FormControlEnable(pnl_Body, true, "K");
                                Common.FormControlEnable(pnl_Body, true, "N");
                            }
                            break;
                        case Const.OperateStatus.Disable:
                            Common.FormControlEnable(pnl_Body, false, "");
                            break;
                    }
                    break;
            }
            // Runs for every status after the base settings, so an override sees the final button
            // states.
            UserDefine_EnableOtherObject(enuOperate);
        }
        #endregion

        #region Button Events
        /// <summary>
        /// Loads the current record with false, meaning not a new one, before switching to Write,
        /// so the fields hold its data before they become editable.
        /// </summary>
        private void btn_Edit_Click(object sender, EventArgs e)
        {
            UserDefine_LoadData(false);
            UserDefine_EnableObject(Const.OperateStatus.Write);
            UserDefine_LoadDataEnd();
        }
        /// <summary>
        /// This fires for keys pressed in child controls because the designer sets KeyPreview. A
        /// function key acts only when its button is both enabled and visible, so shortcuts follow
        /// the same state as EnableObject. Keys with an empty case do nothing.
        /// </summary>
        private void BaseList_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1: break;
                case Keys.F2: break;
                case Keys.F3:
                    if (btn_Edit.Enabled && btn_Edit.Visible) btn_Edit_Click(null, null);
                    break;
                case Keys.F4:
                    if (btn_Save.Enabled && btn_Save.Visible) btn_Save_Click(null, null);
                    break;
                case Keys.F5: break;
                case Keys.F6: break;
                case Keys.F7:
                    if (btn_Cancel.Enabled && btn_Cancel.Visible) btn_Cancel_Click(null, null);
                    break;
                case Keys.F8:
                    if (btn_Preview.Enabled && btn_Preview.Visible) btn_Preview_Click(null, null);
                    break;
                case Keys.F9: break;
                case Keys.F10: break;
                case Keys.F11:
                    if (btn_Exit.Enabled && btn_Exit.Visible) btn_Exit_Click(null, null);
                    break;
                case Keys.F12:
                    // The check is an exact match on Modifiers, so Ctrl+Shift+F12 falls through to
                    // the Help branch. Load hides btn_Help, so plain F12 does nothing unless a
                    // derived form shows that button again.
                    if (e.Modifiers == Keys.Control)
                    {
                        Common.ShowDialogChangeLanguage(this);
                        UserDefine_RefreshScreen();
                    }
                    else
                    {
                        if (btn_Help.Enabled && btn_Help.Visible) btn_Help_Click(null, null);
                    }
                    break;
                // Enter becomes a Tab for single-line text boxes and for any control whose type
                // name does not contain "GRID". Multiline text boxes and grids keep Enter. The
                // test compares type names, so a TextBox subclass with another name, such as
                // MaskedTextBox, takes the second branch.
                case Keys.Return:
                    object ctrl = this.ActiveControl;
                    if (ctrl == null) break;
                    if (ctrl.GetType().Name.ToUpper() == "TEXTBOX")
                    {
                        if (!((TextBox)ctrl).Multiline)
                        {
                            SendKeys.Send("{TAB}");
                            e.Handled = true;
                        }
                    }
                    else
                    {//grid
                        if (ctrl.GetType().Name.ToUpper().IndexOf("GRID") < 0)
                        {
                            SendKeys.Send("{TAB}");
                            e.Handled = true;
                        }
                    }
                    break;
            }
        }
        #endregion

        #region other Event
        /// <summary>
        /// SaveData runs only if CheckBeforeSaveData left blnExcuteSuccess true. On success the
        /// form returns to Read and reloads the list. A hook that fails without setting a message
        /// fails silently.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            strSystemMessage = "";
            blnExcuteSuccess = true;

            UserDefine_CheckBeforeSaveData();
            if (blnExcuteSuccess) UserDefine_SaveData();

            if (blnExcuteSuccess)
            {
                UserDefine_EnableObject(Const.OperateStatus.Read);
                UserDefine_LoadFilterAllRecords();
            }
            else
            {
                if (strSystemMessage.Length > 0)
                {
                    MessageBox.Show(strSystemMessage, btn_Save.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void btn_Help_Click(object sender, EventArgs e)
        {
            UserDefine_LoadHelp();
        }
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btn_Preview_Click(object sender, EventArgs e)
        {
            UserDefine_PrintData();
        }
        /// <summary>
        /// Reloads the record with false so the body shows the record again instead of the edits,
        /// then returns to Read.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            UserDefine_LoadData(false);
            UserDefine_EnableObject(Const.OperateStatus.Read);
            UserDefine_LoadDataEnd();
        }
        public virtual void grd_Detail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }
        #endregion

        #region OutControl Event
        /// <summary>
        /// The DesignMode guard keeps the hooks from running inside the designer. Combo boxes are
        /// filled before the first list load, which may read the filter controls.
        /// </summary>
        private void BaseList_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                btn_Help.Visible = false;
                UserDefine_RefreshScreen();
                UserDefine_LoadComboBox();
                Common.FormComboBoxOperation(cmb_Operation);
                UserDefine_LoadFilterAllRecords();
            }
        }

        /// <summary>
        /// Passes true so LoadData prepares a new record rather than loading the current one.
        /// </summary>
        private void btn_New_Click(object sender, EventArgs e)
        {
            UserDefine_LoadData(true);
            UserDefine_EnableObject(Const.OperateStatus.Write);
            UserDefine_LoadDataEnd();
        }

        /// <summary>
        /// Shows the chosen record read-only. It is public, so other code can also trigger it.
        /// </summary>
        public void Lvw_AllRecords_Click(object sender, EventArgs e)
        {
            UserDefine_LoadData(false);
            UserDefine_EnableObject(Const.OperateStatus.Read);
            UserDefine_LoadDataEnd();
        }

        private void btn_Search_Click(object sender, EventArgs e)
        {
            UserDefine_LoadFilterAllRecords();
        }
        /// <summary>
        /// If the question hook returns false, Delete stops right after the reset, and nothing is
        /// deleted or reloaded. Unlike the other actions, the success path calls LoadDataEnd
        /// without calling LoadData first.
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            blnExcuteSuccess = true;
            strSystemMessage = "";
            if (!UserDefine_QuestionBeforeDeleteData()) return;

            UserDefine_DeleteData();

            if (blnExcuteSuccess)
            {
                UserDefine_EnableObject(Const.OperateStatus.Read);
                UserDefine_LoadFilterAllRecords();
                UserDefine_LoadDataEnd();
            }
            else
            {
                if (strSystemMessage.Length > 0)
                {
                    MessageBox.Show(strSystemMessage, btn_Save.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion

        /// <summary>
        /// Toggles the filter panel. Image 0 is used while the panel is shown and image 1 while it
        /// is hidden, which matches the designer's start state of a hidden panel with index 1.
        /// </summary>
        private void btn_Zoom_Click(object sender, EventArgs e)
        {
            pnl_Filter.Visible = !pnl_Filter.Visible;
            if (pnl_Filter.Visible)
                btn_Zoom.ImageIndex = 0;
            else
                btn_Zoom.ImageIndex = 1;
        }
    }
}
