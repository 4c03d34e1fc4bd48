/*
 * Maintains ORDERSTATUSMASTER records by overriding the hooks of its base list-edit form. A list
 * on the left is filtered by a chosen field, operation and value, and the body edits the step
 * index, English name, Chinese name and active flag. UserDefine_LoadFilterAllRecords builds the
 * SELECT and fills Lvw_AllRecords in step-index order. UserDefine_LoadData then loads the focused
 * row's record, or a fresh GUID for a new one, into the editor. Save and delete act only while
 * blnExcuteSuccess is still true. They refuse to act when the stored UpdatedDate differs from the
 * one captured at load, and they report through strSystemMessage.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DORLAVEX.Model;
using DORLAVEX.Business;
using DORLAVEX.Const;

namespace DORLAVEX.BusinessForm
{
	public class FrmOrderStatusForm : DORLAVEX.BusinessForm.BaseListEdit
	{
		#region  Windows 窗体设计器生成 

		//您可以使用 Windows 窗体设计器修改此窗体。

		//注意:  以下过程 Windows 窗体设计器必需的
		//可以使用 Windows 窗体设计器修改它。
		//不要使用代码编辑器修改它。

		private System.ComponentModel.IContainer components = null;
		public System.Windows.Forms.TextBox txt_Value;
		public System.Windows.Forms.ComboBox cmb_Operation;
		public System.Windows.Forms.ComboBox cmb_FieldID;
		private System.Windows.Forms.Label lbl_CustomFilter;
		private CheckBox chk_ActiveFlag;
		private Label lbl_OrderStatusStepIndex;
		private Label lbl_OrderStatusChName;
		private TextBox txt_OrderStatusChName;
		private Label lbl_OrderStatusEnName;
		private TextBox txt_OrderStatusEnName;
		private NumericUpDown num_OrderStatusStepIndex;

		/// <summary>
		/// Disposes the designer container only on an explicit dispose, then lets the base form
		/// release its own controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null && disposing)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		//Windows 窗体设计器支持所必需的
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOrderStatusForm));
            this.txt_Value = new System.Windows.Forms.TextBox();
            this.cmb_Operation = new System.Windows.Forms.ComboBox();
            this.cmb_FieldID = new System.Windows.Forms.ComboBox();
            this.lbl_CustomFilter = new System.Windows.Forms.Label();
            this.chk_ActiveFlag = new System.Windows.Forms.CheckBox();
            this.lbl_OrderStatusStepIndex = new System.Windows.Forms.Label();
            this.lbl_OrderStatusChName = new System.Windows.Forms.Label();
            this.txt_OrderStatusChName = new System.Windows.Forms.TextBox();
            this.lbl_OrderStatusEnName = new System.Windows.Forms.Label();
            this.txt_OrderStatusEnName = new System.Windows.Forms.TextBox();
            this.num_OrderStatusStepIndex = new System.Windows.Forms.NumericUpDown();
            this.pnl_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).BeginInit();
            this.pnl_AllRecords.SuspendLayout();
            this.pnl_Zoom.SuspendLayout();
            this.pnl_Filter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_OrderStatusStepIndex)).BeginInit();
            this.SuspendLayout();
            // 
            // ImageList1
            // 
            this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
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
            // pnl_Body
            // 
            this.pnl_Body.Controls.Add(this.num_OrderStatusStepIndex);
            this.pnl_Body.Controls.Add(this.chk_ActiveFlag);
            this.pnl_Body.Controls.Add(this.lbl_OrderStatusStepIndex);
            this.pnl_Body.Controls.Add(this.lbl_OrderStatusChName);
            this.pnl_Body.Controls.Add(this.txt_OrderStatusChName);
            this.pnl_Body.Controls.Add(this.lbl_OrderStatusEnName);
            this.pnl_Body.Controls.Add(this.txt_OrderStatusEnName);
            this.pnl_Body.Size = new System.Drawing.Size(598, 495);
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Size = new System.Drawing.Size(598, 38);
            this.lbl_FormName.Text = "客户单据状态登记";
            // 
            // spr_AllRecords
            // 
            this.spr_AllRecords.Size = new System.Drawing.Size(4, 533);
            // 
            // pnl_AllRecords
            // 
            this.pnl_AllRecords.Size = new System.Drawing.Size(242, 600);
            // 
            // Lvw_AllRecords
            // 
            this.Lvw_AllRecords.Location = new System.Drawing.Point(0, 191);
            this.Lvw_AllRecords.Size = new System.Drawing.Size(242, 409);
            // 
            // pnl_Zoom
            // 
            this.pnl_Zoom.Location = new System.Drawing.Point(0, 158);
            // 
            // img_Picture
            // 
            this.img_Picture.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Picture.ImageStream")));
            this.img_Picture.Images.SetKeyName(0, "ARW02UP.ICO");
            this.img_Picture.Images.SetKeyName(1, "ARW02DN.ICO");
            // 
            // pnl_Filter
            // 
            this.pnl_Filter.Controls.Add(this.lbl_CustomFilter);
            this.pnl_Filter.Controls.Add(this.txt_Value);
            this.pnl_Filter.Controls.Add(this.cmb_Operation);
            this.pnl_Filter.Controls.Add(this.cmb_FieldID);
            this.pnl_Filter.Size = new System.Drawing.Size(242, 158);
            this.pnl_Filter.Controls.SetChildIndex(this.btn_Search, 0);
            this.pnl_Filter.Controls.SetChildIndex(this.cmb_FieldID, 0);
            this.pnl_Filter.Controls.SetChildIndex(this.cmb_Operation, 0);
            this.pnl_Filter.Controls.SetChildIndex(this.txt_Value, 0);
            this.pnl_Filter.Controls.SetChildIndex(this.lbl_CustomFilter, 0);
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(172, 109);
            this.btn_Search.TabIndex = 7;
            // 
            // txt_Value
            // 
            this.txt_Value.Location = new System.Drawing.Point(92, 82);
            this.txt_Value.Name = "txt_Value";
            this.txt_Value.Size = new System.Drawing.Size(142, 21);
            this.txt_Value.TabIndex = 6;
            // 
            // cmb_Operation
            // 
            this.cmb_Operation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Operation.Items.AddRange(new object[] {
            "包含",
            "精确相等"});
            this.cmb_Operation.Location = new System.Drawing.Point(92, 56);
            this.cmb_Operation.Name = "cmb_Operation";
            this.cmb_Operation.Size = new System.Drawing.Size(142, 20);
            this.cmb_Operation.TabIndex = 5;
            // 
            // cmb_FieldID
            // 
            this.cmb_FieldID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_FieldID.Items.AddRange(new object[] {
            "客户编号",
            "客户名称",
            "客户地址",
            "来电电话"});
            this.cmb_FieldID.Location = new System.Drawing.Point(92, 30);
            this.cmb_FieldID.Name = "cmb_FieldID";
            this.cmb_FieldID.Size = new System.Drawing.Size(142, 20);
            this.cmb_FieldID.TabIndex = 4;
            // 
            // lbl_CustomFilter
            // 
            this.lbl_CustomFilter.AutoSize = true;
            this.lbl_CustomFilter.Location = new System.Drawing.Point(10, 34);
            this.lbl_CustomFilter.Name = "lbl_CustomFilter";
            this.lbl_CustomFilter.Size = new System.Drawing.Size(65, 12);
            this.lbl_CustomFilter.TabIndex = 8;
            this.lbl_CustomFilter.Tag = "k";
            this.lbl_CustomFilter.Text = "自定义查找";
            this.lbl_CustomFilter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk_ActiveFlag
            // 
            this.chk_ActiveFlag.AutoSize = true;
            this.chk_ActiveFlag.Location = new System.Drawing.Point(342, 36);
            this.chk_ActiveFlag.Name = "chk_ActiveFlag";
            this.chk_ActiveFlag.Size = new System.Drawing.Size(60, 16);
            this.chk_ActiveFlag.TabIndex = 3;
            this.chk_ActiveFlag.Tag = "k";
            this.chk_ActiveFlag.Text = "已激活";
            this.chk_ActiveFlag.UseVisualStyleBackColor = true;
            // 
            // lbl_OrderStatusStepIndex
            // 
            this.lbl_OrderStatusStepIndex.AutoSize = true;
            this.lbl_OrderStatusStepIndex.Location = new System.Drawing.Point(34, 37);
            this.lbl_OrderStatusStepIndex.Name = "lbl_OrderStatusStepIndex";
            this.lbl_OrderStatusStepIndex.Size = new System.Drawing.Size(53, 12);
            this.lbl_OrderStatusStepIndex.TabIndex = 4;
            this.lbl_OrderStatusStepIndex.Tag = "k";
            this.lbl_OrderStatusStepIndex.Text = "执行顺序";
            this.lbl_OrderStatusStepIndex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_OrderStatusChName
            // 
            this.lbl_OrderStatusChName.AutoSize = true;
            this.lbl_OrderStatusChName.Location = new System.Drawing.Point(34, 99);
            this.lbl_OrderStatusChName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_OrderStatusChName.Name = "lbl_OrderStatusChName";
            this.lbl_OrderStatusChName.Size = new System.Drawing.Size(77, 12);
            this.lbl_OrderStatusChName.TabIndex = 6;
            this.lbl_OrderStatusChName.Tag = "n";
            this.lbl_OrderStatusChName.Text = "状态中文名称";
            this.lbl_OrderStatusChName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_OrderStatusChName
            // 
            this.txt_OrderStatusChName.Location = new System.Drawing.Point(135, 90);
            this.txt_OrderStatusChName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_OrderStatusChName.MaxLength = 100;
            this.txt_OrderStatusChName.Name = "txt_OrderStatusChName";
            this.txt_OrderStatusChName.Size = new System.Drawing.Size(268, 21);
            this.txt_OrderStatusChName.TabIndex = 2;
            this.txt_OrderStatusChName.Tag = "n";
            this.txt_OrderStatusChName.Text = "x";
            // 
            // lbl_OrderStatusEnName
            // 
            this.lbl_OrderStatusEnName.AutoSize = true;
            this.lbl_OrderStatusEnName.Location = new System.Drawing.Point(34, 71);
            this.lbl_OrderStatusEnName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_OrderStatusEnName.Name = "lbl_OrderStatusEnName";
            this.lbl_OrderStatusEnName.Size = new System.Drawing.Size(77, 12);
            this.lbl_OrderStatusEnName.TabIndex = 5;
            this.lbl_OrderStatusEnName.Tag = "n";
            this.lbl_OrderStatusEnName.Text = "状态英文名称";
            this.lbl_OrderStatusEnName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_OrderStatusEnName
            // 
            this.txt_OrderStatusEnName.Location = new System.Drawing.Point(135, 62);
            this.txt_OrderStatusEnName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_OrderStatusEnName.MaxLength = 100;
            this.txt_OrderStatusEnName.Name = "txt_OrderStatusEnName";
            this.txt_OrderStatusEnName.Size = new System.Drawing.Size(267, 21);
            this.txt_OrderStatusEnName.TabIndex = 1;
            this.txt_OrderStatusEnName.Tag = "n";
            this.txt_OrderStatusEnName.Text = "x";
            // 
            // num_OrderStatusStepIndex
            // 
            this.num_OrderStatusStepIndex.Location = new System.Drawing.Point(135, 32);
            this.num_OrderStatusStepIndex.Name = "num_OrderStatusStepIndex";
            this.num_OrderStatusStepIndex.Size = new System.Drawing.Size(95, 21);
            this.num_OrderStatusStepIndex.TabIndex = 0;
            this.num_OrderStatusStepIndex.Tag = "n";
            this.num_OrderStatusStepIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // FrmOrderStatusForm
            // 
            this.ClientSize = new System.Drawing.Size(844, 600);
            this.Name = "FrmOrderStatusForm";
            this.Text = "客户单据状态登记";
            this.pnl_Body.ResumeLayout(false);
            this.pnl_Body.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).EndInit();
            this.pnl_AllRecords.ResumeLayout(false);
            this.pnl_Zoom.ResumeLayout(false);
            this.pnl_Filter.ResumeLayout(false);
            this.pnl_Filter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_OrderStatusStepIndex)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion

		#region 参数设定


		private DataTable dtFilterAllRecords = new DataTable();
		/// <summary>
		/// The record currently in the editor; UserDefine_LoadData replaces it, UserDefine_SaveData
		/// writes the control values into it, and UserDefine_DeleteData passes it to Delete.
		/// </summary>
		OrderStatusMaster objOrderStatusMaster = new OrderStatusMaster();
        
        /// <summary>
        /// Key of the record in the editor, used by the View calls in load, save and delete; it is
        /// a new GUID whenever no existing row is selected.
        /// </summary>
        private string strOrderStatusID = "";
		private string strContinentID = "";


		#endregion

		#region Windows 窗体设计器生成的代码 

		public FrmOrderStatusForm()
		{
			// Windows 窗体设计器所必需的
			InitializeComponent();
		}

		#endregion
		#region 用户自定义方法

		/// <summary>
		/// Besides layout, FormControlSetLength pairs the column list with the length list by
		/// position, so OrderStatusEnName gets 50 and OrderStatusStepIndex gets -1; both lists must
		/// keep seven entries in the same order.
		/// </summary>
		public override void UserDefine_RefreshScreen()
		{
			//设置窗体位置
			this.Location = new Point(0,0);
			//获取窗体控件的备注
			Common.FormControlSetText(this);
			//自动调整控件的大小
			Common.FormControlSize(this);
			//设置标题
			lbl_FormName.Text = this.Text;
            //初始化控件长度
            Common.FormControlSetLength(this,
                "",
                " OrderStatusID,OrderStatusStepIndex,OrderStatusEnName,OrderStatusChName,ActiveFlag,UpdatedBy,UpdatedDate ",  
                " 50,-1,50,50,-1,50,-1 "
                );

            btn_Preview.Visible = false;
        }

        public override void UserDefine_CheckUserPerimission()
		{
			// A record not yet saved cannot be edited or deleted, so only New follows its
			// permission here.
			if (blnNewRecordFlag)
			{
				btn_New.Enabled = Common.GetPermission(this.Name,"Right201Add");
				btn_Edit.Enabled = false;
				btn_Delete.Enabled = false;
			}
			else
			{
				btn_New.Enabled = Common.GetPermission(this.Name,"Right201Add");
				btn_Edit.Enabled = Common.GetPermission(this.Name,"Right301Modify");
				btn_Delete.Enabled = Common.GetPermission(this.Name,"Right401Delete");
			}
            
			btn_Preview.Visible = false;
		}
		public override void UserDefine_EnableOtherObject(OperateStatus enuOperate)
		{
		}

		public override void UserDefine_LoadDataEnd()
		{
			// An active status can never be deleted from this form, and the checkbox is always
			// read-only, so ActiveFlag is shown but never changed here; UserDefine_SaveData does
			// not write it.
			if (chk_ActiveFlag.Checked)
			{
				btn_Delete.Enabled = false;
			}
            chk_ActiveFlag.Enabled = false;
		}

		public override void UserDefine_LoadComboBox()
		{
            DataTable dtbl = new DataTable();

            dtbl = Common.GetTableFieldList("ORDERSTATUSMASTER", "ORDERSTATUSENNAME,ORDERSTATUSCHNAME");
            Common.FormComboBoxFill(cmb_FieldID, dtbl);
            Common.FormComboBoxOperation(cmb_Operation);
        }

		public override void UserDefine_LoadFilterAllRecords()
		{
			StringBuilder strSQL = new StringBuilder();
			string strWhere = "";
			string strDataSourceType = null;
			
			// The cast assumes cmb_FieldID was bound to a DataTable in UserDefine_LoadComboBox,
			// and SelectedValue must be set or ToString throws.
			strDataSourceType = Common.GetComboBoxDataSourceType((DataTable) cmb_FieldID.DataSource, cmb_FieldID.SelectedValue.ToString());
			strSystemMessage = Common.GetInputValue(txt_Value.Text, strDataSourceType, cmb_Operation.SelectedValue.ToString(), false);	//true : 必需输入
			// An invalid filter value only marks txt_Value with the error; the query still runs,
			// with no WHERE clause.
			if (strSystemMessage.Length > 0)
			{
				erp_Form.SetError(txt_Value, strSystemMessage);
			}
			else
			{
                erp_Form.SetError(txt_Value, "");
                strWhere += Common.GetFilterWhere("ORDERSTATUSMASTER." + cmb_FieldID.SelectedValue.ToString(), strDataSourceType, cmb_Operation.SelectedValue.ToString(), txt_Value.Text.Trim());
            }

            if (strWhere.Length > 0)
            {
                // Drops the first three characters of the trimmed fragment, so the text from
                // GetFilterWhere must begin with a three-character connector before the condition.
                strWhere = " Where " + strWhere.Trim().Substring(3);
            }

            strSQL.Append(" Select ");
			// Column order here fixes the list columns: 0 is the ID (its header is blanked below
			// and UserDefine_LoadData reads it back), then columns 1 to 4 show step index, English
			// name, Chinese name and the flag.
			strSQL.Append("ORDERSTATUSMASTER.ORDERSTATUSID,");
			strSQL.Append("ORDERSTATUSMASTER.ORDERSTATUSSTEPINDEX,");
			strSQL.Append("ORDERSTATUSMASTER.ORDERSTATUSENNAME,");
			strSQL.Append("ORDERSTATUSMASTER.ORDERSTATUSCHNAME,");
			strSQL.Append("ORDERSTATUSMASTER.ACTIVEFLAG");

			strSQL.Append(" From ORDERSTATUSMASTER");
			strSQL.Append(strWhere);
			strSQL.Append(" Order By ");
			strSQL.Append("ORDERSTATUSMASTER.ORDERSTATUSSTEPINDEX");

			DORLAVEX.IBusiness.ICommon AccCommon = DORLAVEX.Business.Factory.DataAccess.CreateCommon();
			dtFilterAllRecords = AccCommon.GetTableByConnectString(strSQL.ToString(), false);
			int intItemCount = 0;
			// Keeps the focused row index so the reloaded list can refocus the same position; with
			// no focus it falls back to the first row.
			if (Lvw_AllRecords.Items.Count > 0 && Lvw_AllRecords.FocusedItem != null)
			{
				intItemCount = Lvw_AllRecords.FocusedItem.Index;
			}
            Common.LoadListView(Lvw_AllRecords, dtFilterAllRecords.Copy(), intItemCount, false, "ORDERSTATUSID");

            Lvw_AllRecords.Columns[0].Text = "";
            Lvw_AllRecords.Columns[1].Text = lbl_OrderStatusStepIndex.Text;
            Lvw_AllRecords.Columns[2].Text = lbl_OrderStatusEnName.Text;
            Lvw_AllRecords.Columns[3].Text = lbl_OrderStatusChName.Text;
            Lvw_AllRecords.Columns[4].Text = chk_ActiveFlag.Text;

		    // Re-runs the click handler with null arguments so the editor follows the row focused
		    // after the reload.
		    Lvw_AllRecords_Click(null, null);
		}


		public override void UserDefine_LoadData(bool blnCreate)
		{
            strContinentID = Common.GetGUID();
			strOrderStatusID = Common.GetGUID();
			// On an edit (blnCreate false) with a focused row, the ID comes from that row's first
			// subitem; otherwise the fresh GUID above stays and View is expected to return a New
			// record for it.
			if(Lvw_AllRecords.Items.Count > 0)
			{
                if (Lvw_AllRecords.FocusedItem != null)
				{
					if(!blnCreate)
					{
						strOrderStatusID = Lvw_AllRecords.Items[Lvw_AllRecords.FocusedItem.Index].SubItems[0].Text;
                        strContinentID = Lvw_AllRecords.Items[Lvw_AllRecords.FocusedItem.Index].SubItems[1].Text;
					}
                    else
                    {
                        strContinentID = Lvw_AllRecords.Items[Lvw_AllRecords.FocusedItem.Index].SubItems[1].Text;
                    }
				}
			}
			blnNewRecordFlag = false;

			DORLAVEX.IBusiness.IOrderStatusMaster IBOrderStatusMaster = DORLAVEX.Business.Factory.DataAccess.CreateOrderStatusMaster();
			objOrderStatusMaster = IBOrderStatusMaster.View(strOrderStatusID);

			// A New row from View carries the GUID assigned here, so a later Save inserts under
			// that key and the permission hook treats the form as a new record.
			if (objOrderStatusMaster.RtnRowStatus == ObjectRowStatus.New)
			{
                objOrderStatusMaster.OrderStatusID = strOrderStatusID;
				blnNewRecordFlag = true;
			}
			// Captured for the concurrency check in save and delete.
			datUpdatedDate = objOrderStatusMaster.UpdatedDate;

            // NumericUpDown keeps its default 0–100 range here, so a stored step index outside it
            // makes this assignment throw ArgumentOutOfRangeException.
            num_OrderStatusStepIndex.Value = objOrderStatusMaster.OrderStatusStepIndex;
            txt_OrderStatusEnName.Text = objOrderStatusMaster.OrderStatusEnName;
            txt_OrderStatusChName.Text = objOrderStatusMaster.OrderStatusChName;
            chk_ActiveFlag.Checked = objOrderStatusMaster.ActiveFlag;
            txt_OrderStatusEnName.Focus();
		}
		
		public override void UserDefine_SaveData()
		{
			DORLAVEX.Model.ReturnInfo ObjReturnInfo;
			DORLAVEX.IBusiness.IOrderStatusMaster IBOrderStatusMaster = DORLAVEX.Business.Factory.DataAccess.CreateOrderStatusMaster();
			OrderStatusMaster objOrderStatusMasterTmp = new OrderStatusMaster();

            objOrderStatusMasterTmp = IBOrderStatusMaster.View(strOrderStatusID);
			if (blnExcuteSuccess)
			{
				// If another user saved the record after it was loaded, its stored UpdatedDate no
				// longer equals the captured one and nothing is written.
				if (datUpdatedDate != objOrderStatusMasterTmp.UpdatedDate)
				{
					blnExcuteSuccess = false;
					strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
				}
				else
				{
				    //填入表头数据
                    objOrderStatusMaster.OrderStatusStepIndex = Convert.ToInt32(num_OrderStatusStepIndex.Value);
                    objOrderStatusMaster.OrderStatusEnName = txt_OrderStatusEnName.Text;
                    objOrderStatusMaster.OrderStatusChName = txt_OrderStatusChName.Text;
                    
					//若状态为"UnChanged"则"Updated"不更新
					if (objOrderStatusMaster.RtnRowStatus != ObjectRowStatus.Unchanged)
					{
                        objOrderStatusMaster.UpdatedBy = Variables.gstrUserID;
                        objOrderStatusMaster.UpdatedDate = System.DateTime.Now;
					}
					// The message is appended, not replaced, so text already in strSystemMessage
					// stays in front of the operation info.
					ObjReturnInfo = IBOrderStatusMaster.Save(objOrderStatusMaster);
					blnExcuteSuccess = ObjReturnInfo.RtnExecuteSuccess;
					strSystemMessage += ObjReturnInfo.RtnLastOperateInfo;
				}
			}
		}

		public override void UserDefine_CheckBeforeSaveData()
		{
            // Each check runs only while blnExcuteSuccess is true, so the first failure wins: with
            // both names empty the message names the English field.
            if (txt_OrderStatusEnName.Text.Trim().Length == 0 & blnExcuteSuccess)
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_OrderStatusEnName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
            if (txt_OrderStatusChName.Text.Trim().Length == 0 & blnExcuteSuccess)
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_OrderStatusChName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
		}

		/// <summary>
		/// Shows the English name and uses the delete button's caption, without its &amp; mnemonic
		/// marker, as title; only Yes confirms.
		/// </summary>
		public override bool UserDefine_QuestionBeforeDeleteData()
		{
			//1 提示询问删除数据
			if (System.Windows.Forms.MessageBox.Show(txt_OrderStatusEnName.Text + "\n\r" + Common.TextChange("AreYouSure", "你确认吗?", "Are You Sure?"), 
				btn_Delete.Text.Replace("&",""), System.Windows.Forms.MessageBoxButtons.YesNo,
				System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
			{
				return true;
			}
			else
			{
				return false;
			}
		}


		public override void UserDefine_DeleteData()
		{
			DORLAVEX.Model.ReturnInfo ObjReturnInfo;
			DORLAVEX.IBusiness.IOrderStatusMaster IBOrderStatusMaster = DORLAVEX.Business.Factory.DataAccess.CreateOrderStatusMaster();
            OrderStatusMaster objOrderStatusMasterTmp = new OrderStatusMaster();

            objOrderStatusMasterTmp = IBOrderStatusMaster.View(strOrderStatusID);
			if (blnExcuteSuccess)
			{
				if (datUpdatedDate != objOrderStatusMasterTmp.UpdatedDate)
				{
					blnExcuteSuccess = false;
					strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
				}
				else
				{
					//删除主表
					objOrderStatusMaster.OrderStatusID = strOrderStatusID;
					// Uses the same stale-data check as saving before the delete is sent.
					ObjReturnInfo = IBOrderStatusMaster.Delete(objOrderStatusMaster);
					blnExcuteSuccess = ObjReturnInfo.RtnExecuteSuccess;
					strSystemMessage += ObjReturnInfo.RtnLastOperateInfo;
				}
			}
		}
		
		#endregion
	}
}
