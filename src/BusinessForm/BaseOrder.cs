/*
 * A base window for order-type records: a toolbar of twelve buttons above a body panel, plus
 * virtual UserDefine_ hooks that subclasses fill in. Each toolbar action runs from a click or from
 * its function key, which reaches the form-level KeyDown because KeyPreview is on. Most actions
 * call one hook and then reload data, recompute control states through UserDefine_EnableObject and
 * call UserDefine_LoadDataEnd. Protected fields carry state between the base and a subclass:
 * blnNewRecordFlag and strOrderFlag decide which buttons are enabled, while blnExcuteSuccess and
 * strSystemMessage let a hook report failure and a message back to its click handler. On load the
 * form refreshes, fills combo boxes and runs the cancel path, so it opens in read state.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using DORLAVEX;


namespace DORLAVEX.BusinessForm
{
	/// <summary>
	/// 单据基类
	/// </summary>
	public class BaseOrder : Form
	{
		protected DateTime datUpdatedDate;

		/// <summary>
		/// 变量-主键，默认为空
		/// </summary>
		protected string strPrimaryKey = "";

		/// <summary>
		/// 变量-新增记录标记(如果用户未保存退出，此记录作废)，默认为false
		/// </summary>
		protected bool blnNewRecordFlag = false;

		/// <summary>
		/// 变量-记录状态OPEN:ORDERSTATUSOPEN或APPROVEL:ORDERSTATUSAPPROVEL或VOID:ORDERSTATUSVOID
		/// </summary>
		protected string strOrderFlag = "ORDERSTATUSOPEN";

		/// <summary>
		/// 系统信息提示内容
		/// </summary>
		protected string strSystemMessage = "";

		/// <summary>
		/// 标记-执行成功:true,执行失败:false
		/// </summary>
		protected bool blnExcuteSuccess = false;

		/// <summary>
		/// 错误提示
		/// </summary>
		public ErrorProvider erp_Form;
		/// <summary>
		/// 图标文件
		/// </summary>
		public ImageList ImageList1;
		/// <summary>
		/// 提示文件
		/// </summary>
		public ToolTip ttp_Title;
		/// <summary>
		/// 工具栏
		/// </summary>
		public FlowLayoutPanel flp_Tools;
		/// <summary>
		/// 查询按钮F1
		/// </summary>
		public System.Windows.Forms.Button btn_Search;
		/// <summary>
		/// 新建按钮F2
		/// </summary>
		public System.Windows.Forms.Button btn_New;
		/// <summary>
		/// 编辑按钮F3
		/// </summary>
		public System.Windows.Forms.Button btn_Edit;
		/// <summary>
		/// 保存按钮F4
		/// </summary>
		public System.Windows.Forms.Button btn_Save;
		/// <summary>
		/// 过帐按钮F8
		/// </summary>
		public System.Windows.Forms.Button btn_Post;
		/// <summary>
		/// 作废按钮F7
		/// </summary>
		public System.Windows.Forms.Button btn_Void;
		/// <summary>
		/// 取消按钮F9
		/// </summary>
		public System.Windows.Forms.Button btn_Cancel;
		/// <summary>
		/// 打印按钮F10
		/// </summary>
		public System.Windows.Forms.Button btn_Preview;
		/// <summary>
		/// F11操作按钮-自定义操作
		/// </summary>
		public System.Windows.Forms.Button btn_Operate;
		/// <summary>
		/// F5删除按钮
		/// </summary>
		public System.Windows.Forms.Button btn_Delete;
		/// <summary>
		/// 退出按钮F12
		/// </summary>
		public System.Windows.Forms.Button btn_Exit;
		/// <summary>
		/// F6审核按钮
		/// </summary>
		public System.Windows.Forms.Button btn_Approvel;
		/// <summary>
		/// 表单名称
		/// </summary>
		public System.Windows.Forms.Label lbl_FormName;
		/// <summary>
		/// 面板
		/// </summary>
		public Panel pnl_Body;
		/// <summary>
		///  Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;


		/// <summary>
		/// 初始化
		/// </summary>
		public BaseOrder()
		{
			// Builds every control and wires the Click, Load and KeyDown handlers; it must run
			// before anything touches a button field, because KeyDown and UserDefine_EnableObject
			// dereference them all.
			InitializeComponent();
		}

		/// <summary>
		///  单据基类-KeyDown
		/// </summary>
		/// <param name="e"></param>
		/// <returns></returns>
		private void BaseOrder_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Maps F1–F12 to toolbar buttons. A key fires its handler only when that button is
			// both enabled and visible, so disabling or hiding a button in UserDefine_EnableObject
			// also blocks its shortcut. The handlers are called with null sender and args, and
			// none of them reads either.
			switch (e.KeyCode)
			{
				case Keys.F1 :
					if (btn_Search.Enabled == true && btn_Search.Visible == true)
					{
						btn_Search_Click(null, null);
					}
					break;
				case Keys.F2 :
					if (btn_New.Enabled == true && btn_New.Visible == true)
					{
						btn_New_Click(null, null);
					}
					break;
				case Keys.F3 :
					if (btn_Edit.Enabled == true && btn_Edit.Visible == true)
					{
						btn_Edit_Click(null, null);
					}
					break;
				case Keys.F4 :
					if (btn_Save.Enabled == true && btn_Save.Visible == true)
					{
						btn_Save_Click(null, null);
					}
					break;
				case Keys.F5 :
					if (btn_Delete.Enabled == true && btn_Delete.Visible == true)
					{
						btn_Delete_Click(null, null);
					}
					break;
				case Keys.F6 :
					if (btn_Approvel.Enabled == true && btn_Approvel.Visible == true)
					{
						btn_Approvel_Click(null, null);
					}
					break;
				case Keys.F7 :
					if (btn_Void.Enabled == true && btn_Void.Visible == true)
					{
						btn_Void_Click(null, null);
					}
					break;
				case Keys.F8 :
					if (btn_Post.Enabled == true && btn_Post.Visible == true)
					{
						btn_Post_Click(null, null);
					}
					break;
				case Keys.F9 :
					if (btn_Cancel.Enabled == true && btn_Cancel.Visible == true)
					{
						btn_Cancel_Click(null, null);
					}
					break;
				case Keys.F10 :
					if (btn_Preview.Enabled == true && btn_Preview.Visible == true)
					{
						btn_Preview_Click(null, null);
					}
					break;
				case Keys.F11 :
					if (btn_Operate.Enabled == true && btn_Operate.Visible == true)
					{
						btn_Operate_Click(null, null);
					}
					break;
				case Keys.F12 :
					// Modifiers must equal exactly Control, so Ctrl+Shift+F12 does nothing.
					// Ctrl+F12 opens the language dialog and then calls UserDefine_RefreshScreen
					// so the subclass can reapply its texts. Plain F12 goes to Exit under the
					// usual enabled-and-visible check.
					if (e.Modifiers == Keys.Control)
					{
						Common.ShowDialogChangeLanguage(this);
						UserDefine_RefreshScreen();
					}
					else
					{
						if (btn_Exit.Enabled == true && btn_Exit.Visible == true)
						{
							btn_Exit_Click(null, null);
						}
					}
					break;
				// Any other key is ignored here and passes on to the focused control.
				default :
					break;
			}
		}

		/// <summary>
		/// 载入表示层
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BaseOrder_Load(object sender, System.EventArgs e)
		{
			// Skipped at design time, so the hooks run only in a live form. Order matters: screen
			// texts, then combo boxes, then the cancel path, which loads data with the initial
			// blnNewRecordFlag and sets the read-state buttons.
			if (this.DesignMode == false)
			{
				//刷新表示层
				UserDefine_RefreshScreen();
				//载入下拉框
				UserDefine_LoadComboBox();
				//调用事件取消
				btn_Cancel_Click(btn_Cancel, null);
			}
		}

		#region 用户自定义方法
		/// <summary>
		/// 子类继承此方法-刷新表示层
		/// </summary>
		/// <returns>无</returns>
		public virtual void UserDefine_RefreshScreen()
		{
		}
		/// <summary>
		/// 表的列改变
		/// </summary>
		/// <returns>无</returns>
		private void UserDefine_DataColumnChanged(System.Object sender, System.Data.DataColumnChangeEventArgs e)
		{
			//如果某列不采用表示层绑定，请用此方法修改变动值到缓冲区
			e.Row.EndEdit();
		}
		/// <summary>
		/// 子类继承此方法-载入下拉框
		/// </summary>
		/// <returns>无</returns>
		public virtual void UserDefine_LoadComboBox()
		{
		}
		/// <summary>
		/// 子类继承此方法-刷新控件状态
		/// </summary>
		/// <returns>无</returns>
		public virtual void UserDefine_EnableOtherObject(DORLAVEX.Const.OperateStatus enuOperate)
		{
		}
		/// <summary>
		/// 子类继承此方法-刷新控件状态
		/// </summary>
		/// <returns>无</returns>
		public virtual void UserDefine_EnableObject(DORLAVEX.Const.OperateStatus enuOperate)
		{
			// Only two cases are told apart: Write, and every other status, which is handled as
			// read.
			switch (enuOperate)
			{
				#region 写状态
				// Write state leaves only Save, Cancel and Exit enabled, so the user must finish
				// or abandon the edit. The two FormControlEnable calls, first with false and "K"
				// and then with true and "N", decide which body controls become editable.
				case DORLAVEX.Const.OperateStatus.Write:
						btn_Search.Enabled = false;
						btn_New.Enabled = false;
						btn_Edit.Enabled = false;
						btn_Void.Enabled = false;
						btn_Save.Enabled = true;
						btn_Preview.Enabled = false;
						btn_Cancel.Enabled = true;
						btn_Exit.Enabled = true;

						btn_Delete.Enabled = false;
						btn_Operate.Enabled = false;
						btn_Post.Enabled = false;
						btn_Approvel.Enabled = false;
						Common.FormControlEnable(pnl_Body, false, "K");
						Common.FormControlEnable(pnl_Body, true, "N");
					break;
				#endregion
				
				#region 其他状态
				default:
					// A new, unsaved record offers only Search and New (each by permission) and
					// Exit. Edit, Save, Cancel, Void, Post, Preview, Delete and Operate are all
					// switched off.
					if (blnNewRecordFlag == true)
					{
						btn_Search.Enabled = this.UserDefine_GetPermission(this.Name, "Right101View");
						btn_New.Enabled = this.UserDefine_GetPermission(this.Name, "Right201Add");
						//新建（未保存）状态，编辑、作废、删除按钮不可用
						btn_Edit.Enabled = false ;
						btn_Save.Enabled = false ;
						btn_Cancel.Enabled = false ;
						btn_Void.Enabled = false ;
						btn_Post.Enabled = false ;
						btn_Preview.Enabled = false;
						
						btn_Delete.Enabled = false ;
						btn_Operate.Enabled = false ;
						btn_Exit.Enabled = true;
					}
					else
					{
						btn_Search.Enabled = this.UserDefine_GetPermission(this.Name, "Right101View");
						btn_New.Enabled = this.UserDefine_GetPermission(this.Name, "Right201Add");
						// Edit follows the Right301Modify permission only while visible. A hidden
						// button keeps its current Enabled value, but KeyDown ignores it anyway
						// because it also checks Visible.
						if (btn_Edit.Visible) {btn_Edit.Enabled = this.UserDefine_GetPermission(this.Name, "Right301Modify");}
						btn_Save.Enabled = false ;
						btn_Cancel.Enabled = false ;

						//OPEN,APPROVEL,VOID时按钮状态不同
						if (strOrderFlag == "ORDERSTATUSOPEN")
						{
							// OPEN status: Delete, Void and Approve follow their permissions, and
							// Post stays off until the order is approved.
							if (btn_Delete.Visible) {btn_Delete.Enabled = this.UserDefine_GetPermission(this.Name, "Right401Delete");}
							if (btn_Void.Visible) {btn_Void.Enabled = this.UserDefine_GetPermission(this.Name, "RightG01Void");}
							if (btn_Approvel.Visible) {btn_Approvel.Enabled = this.UserDefine_GetPermission(this.Name, "RightF01Approvel");}
							btn_Post.Enabled = false;
						}
						else if (strOrderFlag == "ORDERSTATUSAPPROVEL")
						{
							// APPROVEL status: Delete and Approve are off. Void and Post follow
							// their permissions.
							btn_Delete.Enabled = false;
							if (btn_Void.Visible) {btn_Void.Enabled = this.UserDefine_GetPermission(this.Name, "RightG01Void");}
							btn_Approvel.Enabled = false;
							if (btn_Post.Visible) {btn_Post.Enabled = this.UserDefine_GetPermission(this.Name, "RightG01Post");}
						}
						else if (strOrderFlag == "ORDERSTATUSVOID")
						{
							// VOID status switches off every status action, including Edit, which
							// overrides the permission result set above.
							btn_Delete.Enabled = false;
							btn_Edit.Enabled = false;
							btn_Void.Enabled = false;
							btn_Approvel.Enabled = false;
							btn_Post.Enabled = false;
						}
						else
						{
							// Any strOrderFlag value other than the three known ones gets the same
							// locked buttons as VOID.
							btn_Delete.Enabled = false;
							btn_Edit.Enabled = false;
							btn_Void.Enabled = false;
							btn_Approvel.Enabled = false;
							btn_Post.Enabled = false;
						}
						
						// Preview depends only on Right601Print in every saved-record status.
						// Operate is always off here; a subclass can turn it on in
						// UserDefine_EnableOtherObject.
						btn_Preview.Enabled = this.UserDefine_GetPermission(this.Name, "Right601Print");
						btn_Operate.Enabled = false;
						btn_Exit.Enabled = true;
					}
					// In every non-Write status the body panel's controls are disabled, using an
					// empty filter string.
					Common.FormControlEnable(pnl_Body, false, "");
					break;
				#endregion
			}
			// Runs last, so a subclass's UserDefine_EnableObject override can change any button or
			// control state the base has just set.
			this.UserDefine_EnableOtherObject(enuOperate);
		}
		/// <summary>
		/// 子类继承此方法-取权限
		/// </summary>
		/// <returns>是否有权限</returns>
		public virtual bool UserDefine_GetPermission(string strFormName, string strRightType)
		{
			// The default permission check is keyed by the form's Name and a right code such as
			// "Right201Add". A subclass overrides this method to use other rules.
			return Common.GetPermission(strFormName, strRightType);
		}
		/// <summary>
		/// 保存值
		/// </summary>
		/// <returns>无</returns>
		public virtual void UserDefine_SaveData()
		{
		}
		/// <summary>
		/// 子类继承此方法-取数据
		/// </summary>
		/// <returns>无</returns>
		public virtual void UserDefine_LoadData(bool blnCreate)
		{
		}

		/// <summary>
		/// 子类继承此方法-取数据完毕后
		/// </summary>
		/// <returns>无</returns>
		public virtual void UserDefine_LoadDataEnd()
		{
		}

		/// <summary>
		/// 子类继承此方法-作废数据
		/// </summary>
		/// <returns>无</returns>
		public virtual void UserDefine_VoidData()
		{
		}

		/// <summary>
		/// 子类继承此方法-审核数据
		/// </summary>
		/// <returns>无</returns>
		public virtual void UserDefine_ApprovelData()
		{
		}

		/// <summary>
		/// 子类继承此方法-过帐数据
		/// </summary>
		/// <returns>无</returns>
		public virtual void UserDefine_PostData()
		{
		}

		/// <summary>
		/// 子类继承此方法-打印数据
		/// </summary>
		/// <returns>无</returns>
		public virtual void UserDefine_PrintData()
		{
		}
		/// <summary>
		/// 子类继承此方法-查询数据
		/// </summary>
		/// <returns>无</returns>
		public virtual void UserDefine_FindData()
		{
		}
		/// <summary>
		/// 子类继承此方法-操作数据
		/// </summary>
		/// <returns>无</returns>
		public virtual void UserDefine_OperateData()
		{
		}

		/// <summary>
		/// 子类继承此方法-删除数据
		/// </summary>
		/// <returns>无</returns>
		public virtual void UserDefine_DeleteData()
		{
		}

		/// <summary>
		/// 子类继承此方法-操作菜单
		/// </summary>
		/// <returns>无</returns>
		public virtual void UserDefine_OperateMenuData()
		{
		}

		#endregion

		#region 工具栏按钮方法

		/// <summary>
		/// 工具栏按钮-退出
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <returns></returns>
		private void btn_Exit_Click(object sender, System.EventArgs e)
		{
			// Exit just closes the form, without saving or discarding anything itself.
			this.Close();
		}

		/// <summary>
		/// 工具栏按钮-取消
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <returns></returns>
		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			//重整数据为未改变状态
			this.UserDefine_LoadData(blnNewRecordFlag);
			// UserDefine_EnableObject runs after UserDefine_LoadData, so any change a LoadData
			// override makes to blnNewRecordFlag or strOrderFlag is what decides the read-state
			// buttons. Cancel reloads with the current blnNewRecordFlag value, so a new record is
			// reloaded as new.
			this.UserDefine_EnableObject(DORLAVEX.Const.OperateStatus.Read);
			this.UserDefine_LoadDataEnd();
		}
		
		/// <summary>
		/// 工具栏按钮-打印
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <returns></returns>
		private void btn_Preview_Click(object sender, System.EventArgs e)
		{
			this.UserDefine_PrintData();
		}

		/// <summary>
		/// 工具栏按钮-查询
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <returns></returns>
		private void btn_Search_Click(object sender, System.EventArgs e)
		{
			this.UserDefine_FindData();
		}

		/// <summary>
		/// 工具栏按钮-保存
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <returns></returns>
		private void btn_Save_Click(object sender, System.EventArgs e)
		{
			// Both are reset before the hook, so a hook that never touches them counts as a
			// success. A hook reports failure by setting blnExcuteSuccess to false and, if it
			// wants, a message.
			strSystemMessage = "";
			blnExcuteSuccess = true;
			this.UserDefine_SaveData();
			if (blnExcuteSuccess)
			{
				// After a successful save the record is reloaded as existing (false) and the form
				// returns to read state.
				this.UserDefine_LoadData(false);
				this.UserDefine_EnableObject(DORLAVEX.Const.OperateStatus.Read);
				this.UserDefine_LoadDataEnd();
			}
			else
			{
				// On failure nothing is reloaded and the buttons stay in write state, so the user
				// can correct the data and save again. An empty message shows no box.
				if (strSystemMessage.Length > 0)
				{
					MessageBox.Show(strSystemMessage, btn_Save.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// 工具栏按钮-删除
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <returns></returns>
		private void btn_Delete_Click(object sender, System.EventArgs e)
		{
			strSystemMessage = "";
			blnExcuteSuccess = true;
			this.UserDefine_DeleteData();
			if (blnExcuteSuccess)
			{
				// After a successful delete, data is reloaded with true, the same argument New
				// uses, and the form goes to read state.
				this.UserDefine_LoadData(true);
				this.UserDefine_EnableObject(DORLAVEX.Const.OperateStatus.Read);
				this.UserDefine_LoadDataEnd();
			}
			else
			{
				if (strSystemMessage.Length > 0)
				{
					MessageBox.Show(strSystemMessage, btn_Delete.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// 工具栏按钮-审核
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <returns></returns>
		private void btn_Approvel_Click(object sender, System.EventArgs e)
		{
			strSystemMessage = "";
			blnExcuteSuccess = true;
			this.UserDefine_ApprovelData();
			if (blnExcuteSuccess)
			{
				// On success a non-empty message is still shown, with the error icon, before the
				// reload. A hook can use this path to pass on a warning.
				if (strSystemMessage.Length > 0)
				{
					MessageBox.Show(strSystemMessage, btn_Approvel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				this.UserDefine_LoadData(false);
				this.UserDefine_EnableObject(DORLAVEX.Const.OperateStatus.Read);
				this.UserDefine_LoadDataEnd();
			}
			else
			{
				if (strSystemMessage.Length > 0)
				{
					MessageBox.Show(strSystemMessage, btn_Approvel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// 工具栏按钮-过帐
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <returns></returns>
		private void btn_Post_Click(object sender, System.EventArgs e)
		{
			strSystemMessage = "";
			blnExcuteSuccess = true;
			// Post follows the same report-then-reload pattern as Approve. Its reload uses false,
			// so the record is read back as an existing one.
			this.UserDefine_PostData();
			if (blnExcuteSuccess)
			{
				if (strSystemMessage.Length > 0)
				{
					MessageBox.Show(strSystemMessage, btn_Post.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				
				this.UserDefine_LoadData(false);
				this.UserDefine_EnableObject(DORLAVEX.Const.OperateStatus.Read);
				this.UserDefine_LoadDataEnd();
			}
			else
			{
				if (strSystemMessage.Length > 0)
				{
					MessageBox.Show(strSystemMessage, btn_Post.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// 工具栏按钮-作废
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <returns></returns>
		private void btn_Void_Click(object sender, System.EventArgs e)
		{
			strSystemMessage = "";
			blnExcuteSuccess = true;
			// Void follows the same pattern. After the reload, a strOrderFlag of ORDERSTATUSVOID
			// would lock all status buttons.
			this.UserDefine_VoidData();
			if (blnExcuteSuccess)
			{
				if (strSystemMessage.Length > 0)
				{
					MessageBox.Show(strSystemMessage, btn_Void.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				this.UserDefine_LoadData(false);
				this.UserDefine_EnableObject(DORLAVEX.Const.OperateStatus.Read);
				this.UserDefine_LoadDataEnd();
			}
			else
			{
				if (strSystemMessage.Length > 0)
				{
					MessageBox.Show(strSystemMessage, btn_Void.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// 工具栏按钮-新建
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <returns></returns>
		private void btn_New_Click(object sender, System.EventArgs e)
		{
			// New loads with true and then enters write state, where only Save, Cancel and Exit
			// are available.
			this.UserDefine_LoadData(true);
			this.UserDefine_EnableObject(DORLAVEX.Const.OperateStatus.Write);	
			this.UserDefine_LoadDataEnd();
		}

		/// <summary>
		/// 工具栏按钮-编辑
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <returns></returns>
		private void btn_Edit_Click(object sender, System.EventArgs e)
		{
			// Edit reloads the current record as existing (false) before unlocking it for editing.
			this.UserDefine_LoadData(false);
			this.UserDefine_EnableObject(DORLAVEX.Const.OperateStatus.Write);
			this.UserDefine_LoadDataEnd();
		}

		/// <summary>
		/// 工具栏按钮-操作
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <returns></returns>
		private void btn_Operate_Click(object sender, System.EventArgs e)
		{
			// The flags are reset but never read back: no reload, state change or message box
			// follows. The hook must do its own refreshing and reporting.
			strSystemMessage = "";
			blnExcuteSuccess = true;
			this.UserDefine_OperateData();
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns the ErrorProvider, ImageList and ToolTip. The buttons and panels are
			// child controls and are disposed through base.Dispose.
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
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseOrder));
            this.erp_Form = new System.Windows.Forms.ErrorProvider(this.components);
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ttp_Title = new System.Windows.Forms.ToolTip(this.components);
            this.flp_Tools = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_Search = new System.Windows.Forms.Button();
            this.btn_New = new System.Windows.Forms.Button();
            this.btn_Edit = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_Delete = new System.Windows.Forms.Button();
            this.btn_Approvel = new System.Windows.Forms.Button();
            this.btn_Void = new System.Windows.Forms.Button();
            this.btn_Post = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Preview = new System.Windows.Forms.Button();
            this.btn_Operate = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.pnl_Body = new System.Windows.Forms.Panel();
            this.lbl_FormName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).BeginInit();
            this.flp_Tools.SuspendLayout();
            this.pnl_Body.SuspendLayout();
            this.SuspendLayout();
            // 
            // erp_Form
            // 
            this.erp_Form.ContainerControl = this;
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
            this.ImageList1.Images.SetKeyName(18, "SearchButton.ico");
            // 
            // flp_Tools
            // 
            this.flp_Tools.AutoSize = true;
            this.flp_Tools.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flp_Tools.Controls.Add(this.btn_Search);
            this.flp_Tools.Controls.Add(this.btn_New);
            this.flp_Tools.Controls.Add(this.btn_Edit);
            this.flp_Tools.Controls.Add(this.btn_Save);
            this.flp_Tools.Controls.Add(this.btn_Delete);
            this.flp_Tools.Controls.Add(this.btn_Approvel);
            this.flp_Tools.Controls.Add(this.btn_Void);
            this.flp_Tools.Controls.Add(this.btn_Post);
            this.flp_Tools.Controls.Add(this.btn_Cancel);
            this.flp_Tools.Controls.Add(this.btn_Preview);
            this.flp_Tools.Controls.Add(this.btn_Operate);
            this.flp_Tools.Controls.Add(this.btn_Exit);
            this.flp_Tools.Dock = System.Windows.Forms.DockStyle.Top;
            this.flp_Tools.Location = new System.Drawing.Point(0, 0);
            this.flp_Tools.Name = "flp_Tools";
            this.flp_Tools.Size = new System.Drawing.Size(792, 67);
            this.flp_Tools.TabIndex = 1;
            // 
            // btn_Search
            // 
            this.btn_Search.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Search.ImageIndex = 0;
            this.btn_Search.ImageList = this.ImageList1;
            this.btn_Search.Location = new System.Drawing.Point(0, 0);
            this.btn_Search.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(62, 63);
            this.btn_Search.TabIndex = 0;
            this.btn_Search.Text = "Search";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // btn_New
            // 
            this.btn_New.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_New.ImageIndex = 1;
            this.btn_New.ImageList = this.ImageList1;
            this.btn_New.Location = new System.Drawing.Point(62, 0);
            this.btn_New.Margin = new System.Windows.Forms.Padding(0);
            this.btn_New.Name = "btn_New";
            this.btn_New.Size = new System.Drawing.Size(62, 63);
            this.btn_New.TabIndex = 1;
            this.btn_New.Text = "New";
            this.btn_New.UseVisualStyleBackColor = true;
            this.btn_New.Click += new System.EventHandler(this.btn_New_Click);
            // 
            // btn_Edit
            // 
            this.btn_Edit.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Edit.ImageIndex = 2;
            this.btn_Edit.ImageList = this.ImageList1;
            this.btn_Edit.Location = new System.Drawing.Point(124, 0);
            this.btn_Edit.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Size = new System.Drawing.Size(62, 63);
            this.btn_Edit.TabIndex = 2;
            this.btn_Edit.Text = "Edit";
            this.btn_Edit.UseVisualStyleBackColor = true;
            this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Save.ImageIndex = 3;
            this.btn_Save.ImageList = this.ImageList1;
            this.btn_Save.Location = new System.Drawing.Point(186, 0);
            this.btn_Save.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(62, 63);
            this.btn_Save.TabIndex = 3;
            this.btn_Save.Text = "Save";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Delete.ImageIndex = 4;
            this.btn_Delete.ImageList = this.ImageList1;
            this.btn_Delete.Location = new System.Drawing.Point(248, 0);
            this.btn_Delete.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(62, 63);
            this.btn_Delete.TabIndex = 4;
            this.btn_Delete.Text = "Delete";
            this.btn_Delete.UseVisualStyleBackColor = true;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Approvel
            // 
            this.btn_Approvel.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Approvel.ImageIndex = 5;
            this.btn_Approvel.ImageList = this.ImageList1;
            this.btn_Approvel.Location = new System.Drawing.Point(310, 0);
            this.btn_Approvel.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Approvel.Name = "btn_Approvel";
            this.btn_Approvel.Size = new System.Drawing.Size(62, 63);
            this.btn_Approvel.TabIndex = 5;
            this.btn_Approvel.Text = "Approvel";
            this.btn_Approvel.UseVisualStyleBackColor = true;
            this.btn_Approvel.Click += new System.EventHandler(this.btn_Approvel_Click);
            // 
            // btn_Void
            // 
            this.btn_Void.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Void.ImageIndex = 6;
            this.btn_Void.ImageList = this.ImageList1;
            this.btn_Void.Location = new System.Drawing.Point(372, 0);
            this.btn_Void.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Void.Name = "btn_Void";
            this.btn_Void.Size = new System.Drawing.Size(62, 63);
            this.btn_Void.TabIndex = 6;
            this.btn_Void.Text = "Void";
            this.btn_Void.UseVisualStyleBackColor = true;
            this.btn_Void.Click += new System.EventHandler(this.btn_Void_Click);
            // 
            // btn_Post
            // 
            this.btn_Post.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Post.ImageIndex = 7;
            this.btn_Post.ImageList = this.ImageList1;
            this.btn_Post.Location = new System.Drawing.Point(434, 0);
            this.btn_Post.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Post.Name = "btn_Post";
            this.btn_Post.Size = new System.Drawing.Size(62, 63);
            this.btn_Post.TabIndex = 7;
            this.btn_Post.Text = "Post";
            this.btn_Post.UseVisualStyleBackColor = true;
            this.btn_Post.Click += new System.EventHandler(this.btn_Post_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Cancel.ImageIndex = 8;
            this.btn_Cancel.ImageList = this.ImageList1;
            this.btn_Cancel.Location = new System.Drawing.Point(496, 0);
            this.btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(62, 63);
            this.btn_Cancel.TabIndex = 8;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Preview
            // 
            this.btn_Preview.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Preview.ImageIndex = 9;
            this.btn_Preview.ImageList = this.ImageList1;
            this.btn_Preview.Location = new System.Drawing.Point(558, 0);
            this.btn_Preview.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(62, 63);
            this.btn_Preview.TabIndex = 9;
            this.btn_Preview.Text = "Preview";
            this.btn_Preview.UseVisualStyleBackColor = true;
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            // 
            // btn_Operate
            // 
            this.btn_Operate.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Operate.ImageIndex = 10;
            this.btn_Operate.ImageList = this.ImageList1;
            this.btn_Operate.Location = new System.Drawing.Point(620, 0);
            this.btn_Operate.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Operate.Name = "btn_Operate";
            this.btn_Operate.Size = new System.Drawing.Size(62, 63);
            this.btn_Operate.TabIndex = 10;
            this.btn_Operate.Text = "Operate";
            this.btn_Operate.UseVisualStyleBackColor = true;
            this.btn_Operate.Click += new System.EventHandler(this.btn_Operate_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Exit.ImageIndex = 11;
            this.btn_Exit.ImageList = this.ImageList1;
            this.btn_Exit.Location = new System.Drawing.Point(682, 0);
            this.btn_Exit.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(62, 63);
            this.btn_Exit.TabIndex = 11;
            this.btn_Exit.Text = "Exit";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // pnl_Body
            // 
            this.pnl_Body.AutoScroll = true;
            this.pnl_Body.Controls.Add(this.lbl_FormName);
            this.pnl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Body.Location = new System.Drawing.Point(0, 67);
            this.pnl_Body.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(792, 499);
            this.pnl_Body.TabIndex = 0;
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_FormName.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FormName.ForeColor = System.Drawing.Color.Red;
            this.lbl_FormName.Location = new System.Drawing.Point(0, 0);
            this.lbl_FormName.Name = "lbl_FormName";
            this.lbl_FormName.Size = new System.Drawing.Size(792, 38);
            this.lbl_FormName.TabIndex = 2;
            this.lbl_FormName.Tag = "F";
            this.lbl_FormName.Text = "Form Name";
            this.lbl_FormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BaseOrder
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.pnl_Body);
            this.Controls.Add(this.flp_Tools);
            this.KeyPreview = true;
            this.Name = "BaseOrder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BaseOrder";
            this.Load += new System.EventHandler(this.BaseOrder_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BaseOrder_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).EndInit();
            this.flp_Tools.ResumeLayout(false);
            this.pnl_Body.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
