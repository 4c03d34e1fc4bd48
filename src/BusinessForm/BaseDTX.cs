/*
 * Forms a base data-entry form that maps the toolbar buttons and F1–F12 to overridable UserDefine_
 * hooks, and switches the form between a Read state and a Write state. Each button handler calls
 * one or more hooks and then sets the toolbar through UserDefine_EnableObject. Save, Post and Void
 * share a result protocol: the handler sets blnExcuteSuccess to true and clears strSystemMessage,
 * the hook clears the flag or fills the message, and the handler then reloads or shows the
 * message. Permissions come from UserDefine_GetPermission, and strOrderFlag and blnNewRecordFlag
 * decide which actions are offered in Read state.
 */
namespace DORLAVEX.BusinessForm
{
    public partial class BaseDTX : System.Windows.Forms.Form
    {
        #region Variable declaration

        protected string strPrimaryKey = "";
        protected System.DateTime datUpdatedDate;
        /// <summary>
        /// Read only by UserDefine_EnableObject: when true, the Read state offers just Search,
        /// permission-gated New and Import, and Exit.
        /// </summary>
        protected bool blnNewRecordFlag = false;
        /// <summary>
        /// Compared in Read state: Void and Post are possible only for "ORDERSTATUSOPEN", and
        /// Export is off for "ORDERSTATUSVOID"; with this default value Void and Post stay
        /// disabled.
        /// </summary>
        protected string strOrderFlag = "ORDERSTATUSPOST";
        /// <summary>
        /// Filled by a Save, Post or Void hook; a non-empty value is shown in a message box titled
        /// with that button's text, and the handler clears it before each call.
        /// </summary>
        protected string strSystemMessage = "";
        /// <summary>
        /// Set to true just before a Save, Post, Void, Import or Export hook; a Save, Post or Void
        /// hook sets it to false to report failure, which skips the reload and the switch to Read
        /// state.
        /// </summary>
        protected bool blnExcuteSuccess = false;

        #endregion

        #region Form define
        public BaseDTX()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Receives every key that is not F1–F12 or Enter, so subclasses can add their own
        /// shortcuts here.
        /// </summary>
        public virtual void UserDefine_KeyDown(System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// 处理快捷键及回车键，回车键转换成TAB键的功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BaseList_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is set on the form, so this runs before the focused control sees the key.
            // F1–F11 call their button handler only if that button is both enabled and visible, so
            // shortcuts follow the same state as the toolbar; the handlers are passed a null
            // sender and null args.
            switch(e.KeyCode)
            {
                case System.Windows.Forms.Keys.F1:
                    if((this.btn_Search.Enabled) && (this.btn_Search.Visible))
                    {
                        this.btn_Search_Click(null,null);
                    }
                break;
                case System.Windows.Forms.Keys.F2:
                    if ((this.btn_New.Enabled) && (this.btn_New.Visible))
                    {	
                        this.btn_New_Click(null,null);
                    }
                break;
                case System.Windows.Forms.Keys.F3:
                    if ((this.btn_Edit.Enabled) && (this.btn_Edit.Visible))
                    {	
                        this.btn_Edit_Click(null,null);
                    }
                break;
                case System.Windows.Forms.Keys.F4:
                    if ((this.btn_Save.Enabled) && (this.btn_Save.Visible))
                    {	
                        this.btn_Save_Click(null,null);
                    }
                break;
                case System.Windows.Forms.Keys.F5:
                    if ((this.btn_Post.Enabled) && (this.btn_Post.Visible))
                    {	
                        this.btn_Post_Click(null,null);
                    }
                break;
                case System.Windows.Forms.Keys.F6:
                    if ((this.btn_Void.Enabled) && (this.btn_Void.Visible))
                    {	
                        this.btn_Void_Click(null,null);
                    }
                break;
                case System.Windows.Forms.Keys.F7:
                    if ((this.btn_Cancel.Enabled) && (this.btn_Cancel.Visible))
                    {	
                        this.btn_Cancel_Click(null,null);
                    }
                break;
                case System.Windows.Forms.Keys.F8:
                    if ((this.btn_Preview.Enabled) && (this.btn_Preview.Visible))
                    {	
                        this.btn_Preview_Click(null,null);
                    }
                break;
                case System.Windows.Forms.Keys.F9:
                    if ((this.btn_Import.Enabled) && (this.btn_Import.Visible))
                    {	
                        this.btn_Import_Click(null,null);
                    }
                break;
                case System.Windows.Forms.Keys.F10:
                    if ((this.btn_Export.Enabled)&&(this.btn_Export.Visible==true))
                    {	
                        this.btn_Export_Click(null,null);
                    }

                break;
                case System.Windows.Forms.Keys.F11:
                    if ((this.btn_Exit.Enabled) && (this.btn_Exit.Visible))
                    {	
                        this.btn_Exit_Click(null,null);
                    }

                break;
                case System.Windows.Forms.Keys.F12:
                    // Modifiers must equal Control exactly, so Ctrl+Shift+F12 falls through to the
                    // Help branch.
                    if (e.Modifiers == System.Windows.Forms.Keys.Control)
                    {
                        // The screen is refreshed after the language dialog so subclasses can
                        // redraw their captions.
                        Common.ShowDialogChangeLanguage(this);
                        this.UserDefine_RefreshScreen();
                    }
                    else
                    {
                        if ((this.btn_Help.Enabled) && (this.btn_Help.Visible))
                        {
                            this.btn_Help_Click(null, null);
                        }
                    }
                break;
                case System.Windows.Forms.Keys.Enter:
                    // With no active control, Enter is left alone.
                    object currentObject = this.ActiveControl;
                    if(currentObject==null)
                    {
                        break;
                    }
                
                    //回车键转换成TAB键的功能
                    if(currentObject.GetType().Name.ToUpper()=="TEXTBOX")
                    {
                        // The test uses the exact runtime class name, so a subclass of TextBox
                        // with another class name goes to the last branch and always gets Tab. A
                        // multiline TextBox keeps Enter as a new line, and any class whose name
                        // contains "GRID" keeps its own Enter behaviour.
                        if(!((System.Windows.Forms.TextBox)currentObject).Multiline)
                        {
                            // SendKeys sends Tab to move focus, and Handled stops the focused
                            // control from also acting on the Enter.
                            System.Windows.Forms.SendKeys.Send("{TAB}");
                            e.Handled=true;
                        }
                        else
                        {
                            //多行Textbox,键盘返回
                        }
                    }
                    else if(currentObject.GetType().Name.ToUpper().IndexOf("GRID")>=0)
                    {
                        //网格控件,网格默认回车到下一行
                    }
                    else
                    {
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                        e.Handled=true;
                    }
                break;
                default:
                    // Any key not handled above is passed to the subclass hook.
                    this.UserDefine_KeyDown(e);
                break;
            }//switch(e.KeyCode)
        }

        private void BaseDTX_Load(object sender, System.EventArgs e)
        {
            // Skipped in the designer so that hooks that query data do not run at design time.
            if(!this.DesignMode)
            {
				UserDefine_RefreshScreen();
                UserDefine_LoadComboBox();
                // The Cancel path loads data with true and sets Read state, so the form opens in
                // the same state that Cancel leaves it in; combo lists are filled first.
                this.btn_Cancel_Click(this.btn_Cancel,null);
            }
        }

        /// <summary>
        /// Called at load and after the Ctrl+F12 language dialog.
        /// </summary>
        public virtual void UserDefine_RefreshScreen()
        {

        }
        #endregion

        #region Combobox load,Use in program
        public virtual void UserDefine_LoadComboBox()
        {
         
            
        }
        #endregion

        #region Enable Control
        /// <summary>
        /// 根据操作状态及权限设置工具栏按钮和编辑区域是否可用
        /// </summary>
        public virtual void UserDefine_EnableObject(DORLAVEX.Const.OperateStatus enuOperate)
        {
            // Write enables only Save, Cancel and Exit. Read turns off Save and Cancel and gates
            // the other buttons by permission. Help is never changed here, and any value other
            // than Write or Read changes nothing.
            switch(enuOperate)
            {
                case DORLAVEX.Const.OperateStatus.Write:
                    btn_Search.Enabled = false;
                    btn_New.Enabled = false;      
                    btn_Edit.Enabled = false;
                    btn_Void.Enabled = false;
                    btn_Save.Enabled = true;
                    btn_Preview.Enabled = false;
                    btn_Cancel.Enabled = true;
                    btn_Exit.Enabled = true;
                    btn_Export.Enabled = false;
                    btn_Import.Enabled = false;
                    btn_Post.Enabled = false;
                    // The body panel is passed twice, first to disable with tag "K" and then to
                    // enable with tag "N"; the second call runs last.
                    Common.FormControlEnable(this.pnl_Body,false,"K");
                    Common.FormControlEnable(this.pnl_Body,true,"N");
                break;
                case DORLAVEX.Const.OperateStatus.Read:
                    // A hidden Import button keeps its earlier Enabled value, because Import is
                    // changed only while it is visible.
                    if(this.blnNewRecordFlag)
                    {
                        btn_Search.Enabled = true;
                        btn_New.Enabled = this.UserDefine_GetPermission(this.Name,"Right201Add");
                        btn_Edit.Enabled = false;
                        btn_Save.Enabled = false;
                        btn_Cancel.Enabled = false;
                        btn_Void.Enabled = false; 
                        btn_Post.Enabled = false;
                        btn_Preview.Enabled = false;
                        btn_Export.Enabled = false;
                        if(btn_Import.Visible==true)
                        {
                            btn_Import.Enabled = this.UserDefine_GetPermission(this.Name,"Right801Import");		
                        }
                        btn_Exit.Enabled = true;
                        
                    }
                    else
                    {
                        btn_Search.Enabled = true;
                        btn_New.Enabled = this.UserDefine_GetPermission(this.Name,"Right201Add");
                        btn_Edit.Enabled = this.UserDefine_GetPermission(this.Name,"Right301Modify");
                        btn_Save.Enabled = false;
                        btn_Cancel.Enabled = false;
                        // For example, with strOrderFlag "ORDERSTATUSOPEN", Void and Post follow
                        // the RightG01Void and RightG01Post permissions; any other value disables
                        // both.
                        if (this.strOrderFlag == "ORDERSTATUSOPEN")
                        {
                            btn_Void.Enabled = this.UserDefine_GetPermission(this.Name, "RightG01Void");
                            btn_Post.Enabled = this.UserDefine_GetPermission(this.Name, "RightG01Post");
                        }
                        else
                        {
                            btn_Void.Enabled = false;
                            btn_Post.Enabled = false;
                        }
                        btn_Preview.Enabled = this.UserDefine_GetPermission(this.Name,"Right601Print");
                        if(btn_Export.Visible==true)
                        {
                            // A visible Export is off for a voided order, whatever the
                            // Right701Export permission says; a hidden Export is left unchanged.
                            if (this.strOrderFlag == "ORDERSTATUSVOID")
                            {
                                btn_Export.Enabled = false;
                            }
                            else
                            {
                                btn_Export.Enabled = this.UserDefine_GetPermission(this.Name, "Right701Export");
                            }
                        }
                        if(btn_Import.Visible==true)
                        {
                            btn_Import.Enabled = this.UserDefine_GetPermission(this.Name,"Right801Import");
                        }
                        btn_Exit.Enabled = true;
                    }
                    // In Read state the whole body panel is disabled with an empty tag.
                    Common.FormControlEnable(this.pnl_Body,false,"");

                break;
            }
        }
        #endregion 
        /// <summary>
        /// Passes the form's Name and a right key such as "Right201Add" to Common.GetPermission;
        /// subclasses can override this to change every button check at once.
        /// </summary>
        public virtual bool UserDefine_GetPermission(string strFormName,string strRightType)
        {
            return Common.GetPermission(strFormName,strRightType);
        }


        #region DataLoad and save operation
        /// <summary>
        /// Called with true from New, Cancel and form load, and with false from Edit and after a
        /// successful Save, Post or Void.
        /// </summary>
        public virtual void UserDefine_LoadData(bool blnCreate)
        {
        }
        /// <summary>
        /// Should set blnExcuteSuccess to false on failure, and may set strSystemMessage, to keep
        /// the form in Write state.
        /// </summary>
        public virtual void UserDefine_SaveData()
        {
        }
        public virtual void UserDefine_VoidData()
        {
        }

        public virtual void UserDefine_PostData()
        {
        }

        public virtual void UserDefine_PrintData()
        {
        }

        public virtual void UserDefine_FindData()
        {
        }
        #endregion

        public virtual void UserDefine_ImportData()
        {
        }

        public virtual void UserDefine_ExportData()
        {
        }

        public virtual void UserDefine_LoadHelp() 
        { 
        }

        #region Data Relations
        private void UserDefine_DataColumnChanged(object sender,System.Data.DataColumnChangeEventArgs e)
        {
            e.Row.EndEdit();
        }
        #endregion

        #region 按钮业务逻辑
        /// <summary>
        /// Closing goes through the normal Form.Close path; no Cancel or Save hook runs first.
        /// </summary>
        private void btn_Exit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Discards edits by reloading with true and returning to Read state.
        /// </summary>
        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            this.UserDefine_LoadData(true);
            this.UserDefine_EnableObject(DORLAVEX.Const.OperateStatus.Read);
        }

        private void btn_Preview_Click(object sender, System.EventArgs e)
        {
            this.UserDefine_PrintData();
        }

        private void btn_Search_Click(object sender, System.EventArgs e)
        {
            this.UserDefine_FindData();
        }

        /// <summary>
        /// If the hook leaves blnExcuteSuccess true, the saved record is reloaded with false and
        /// the form returns to Read state. If the flag is false and the message is empty, nothing
        /// is shown and the form stays in Write state.
        /// </summary>
        private void btn_Save_Click(object sender, System.EventArgs e)
        {
            this.strSystemMessage = "";
            this.blnExcuteSuccess = true;
            this.UserDefine_SaveData();

            if (this.blnExcuteSuccess)
            {
                this.UserDefine_LoadData(false);
                this.UserDefine_EnableObject(DORLAVEX.Const.OperateStatus.Read);
            }
            else
            {
                if (this.strSystemMessage.Length > 0)
                {
                    System.Windows.Forms.MessageBox.Show(this.strSystemMessage, this.btn_Save.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }

        }

        /// <summary>
        /// Unlike Save, a message set on success is still shown before the reload, so the hook can
        /// report a warning without blocking the post.
        /// </summary>
        private void btn_Post_Click(object sender, System.EventArgs e)
        {
            this.strSystemMessage = "";
            this.blnExcuteSuccess = true;
            this.UserDefine_PostData();

            if (this.blnExcuteSuccess)
            {
                if (this.strSystemMessage.Length > 0)
                {
                    System.Windows.Forms.MessageBox.Show(this.strSystemMessage, this.btn_Post.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                this.UserDefine_LoadData(false);
                this.UserDefine_EnableObject(DORLAVEX.Const.OperateStatus.Read);
            }
            else
            {
                if (this.strSystemMessage.Length > 0)
                {
                    System.Windows.Forms.MessageBox.Show(this.strSystemMessage, this.btn_Post.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }

        }

        /// <summary>
        /// Follows the same pattern as Post: a message is shown if set, and only success reloads
        /// with false and returns to Read state.
        /// </summary>
        private void btn_Void_Click(object sender, System.EventArgs e)
        {
            this.strSystemMessage = "";
            this.blnExcuteSuccess = true;
            this.UserDefine_VoidData();

            if (this.blnExcuteSuccess)
            {
                if (this.strSystemMessage.Length > 0)
                {
                    System.Windows.Forms.MessageBox.Show(this.strSystemMessage, this.btn_Void.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                this.UserDefine_LoadData(false);
                this.UserDefine_EnableObject(DORLAVEX.Const.OperateStatus.Read);
            }
            else
            {
                if (this.strSystemMessage.Length > 0)
                {
                    System.Windows.Forms.MessageBox.Show(this.strSystemMessage, this.btn_Void.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }

        }

        /// <summary>
        /// Loads with true, then opens the body for entry through Write state.
        /// </summary>
        private void btn_New_Click(object sender, System.EventArgs e)
        {
            this.UserDefine_LoadData(true);
            this.UserDefine_EnableObject(DORLAVEX.Const.OperateStatus.Write);
        }

        /// <summary>
        /// Same as New, but the current record is loaded with false before entering Write state.
        /// </summary>
        private void btn_Edit_Click(object sender, System.EventArgs e)
        {
            this.UserDefine_LoadData(false);
            this.UserDefine_EnableObject(DORLAVEX.Const.OperateStatus.Write);
        }

        /// <summary>
        /// Only resets the flag and message before the hook; this handler does not read either
        /// result afterward.
        /// </summary>
        private void btn_Import_Click(object sender, System.EventArgs e)
        {
            this.strSystemMessage = "";
            this.blnExcuteSuccess = true;
            this.UserDefine_ImportData();
        }


        private void btn_Export_Click(object sender, System.EventArgs e)
        {
            this.strSystemMessage = "";
            this.blnExcuteSuccess = true;
            this.UserDefine_ExportData();
        }

        private void btn_Help_Click(object sender, System.EventArgs e)
        {
            this.UserDefine_LoadHelp();
        }
        #endregion
    }
}
