/*
 * A list-and-edit window for customer source records, built on BaseListEdit by overriding its
 * UserDefine_ hooks. A filter box narrows a query on CUSTOMERSOURCEMASTER that fills the record
 * list. Choosing a record loads it into the name box, and saving or deleting writes it back
 * through the ICustomerSourceMaster interface. The hooks share three pieces of state: the current
 * record ID, the UpdatedDate read at load time (checked again before a save or delete), and the
 * inherited blnExcuteSuccess/strSystemMessage pair, which carries pass/fail and text from one step
 * to the next.
 */
using System;
using System.Data;

using System.Drawing;
using System.Collections; 
using System.Windows.Forms;

using DORLAVEX.Business;
using DORLAVEX.Model;

namespace DORLAVEX.BusinessForm 
{
	public class FrmCustomerSourceForm :  BaseListEdit 
	{
        /// <summary>
        /// Designer-created controls: the name label and box sit in pnl_Body, and the fuzzy filter
        /// label and box sit in pnl_Filter.
        /// </summary>
        private System.Windows.Forms.Label lbl_CustomerSourceName;
        private System.Windows.Forms.TextBox txt_CustomerSourceName;
		private System.Windows.Forms.Label Lbl_FieldLike;
		private System.Windows.Forms.TextBox Txt_FieldLike;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FrmCustomerSourceForm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

		}
	
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on an explicit dispose; the base class cleanup
			// runs in both cases.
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
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCustomerSourceForm));
            this.lbl_CustomerSourceName = new System.Windows.Forms.Label();
            this.txt_CustomerSourceName = new System.Windows.Forms.TextBox();
            this.Lbl_FieldLike = new System.Windows.Forms.Label();
            this.Txt_FieldLike = new System.Windows.Forms.TextBox();
            this.pnl_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).BeginInit();
            this.pnl_AllRecords.SuspendLayout();
            this.pnl_Zoom.SuspendLayout();
            this.pnl_Filter.SuspendLayout();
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
            this.pnl_Body.Controls.Add(this.lbl_CustomerSourceName);
            this.pnl_Body.Controls.Add(this.txt_CustomerSourceName);
            this.pnl_Body.Size = new System.Drawing.Size(598, 495);
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Size = new System.Drawing.Size(598, 38);
            this.lbl_FormName.Text = "客户来源登记";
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
            this.Lvw_AllRecords.Location = new System.Drawing.Point(0, 231);
            this.Lvw_AllRecords.Size = new System.Drawing.Size(242, 369);
            // 
            // pnl_Zoom
            // 
            this.pnl_Zoom.Location = new System.Drawing.Point(0, 198);
            this.img_Picture.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Picture.ImageStream")));
            this.img_Picture.Images.SetKeyName(0, "ARW02UP.ICO");
            this.img_Picture.Images.SetKeyName(1, "ARW02DN.ICO");
            // 
            // pnl_Filter
            // 
            this.pnl_Filter.Controls.Add(this.Lbl_FieldLike);
            this.pnl_Filter.Controls.Add(this.Txt_FieldLike);
            this.pnl_Filter.Size = new System.Drawing.Size(242, 198);
            this.pnl_Filter.Controls.SetChildIndex(this.btn_Search, 0);
            this.pnl_Filter.Controls.SetChildIndex(this.Txt_FieldLike, 0);
            this.pnl_Filter.Controls.SetChildIndex(this.Lbl_FieldLike, 0);
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(172, 157);
            this.btn_Search.TabIndex = 7;
            // 
            // lbl_CustomerSourceName
            // 
            this.lbl_CustomerSourceName.AutoSize = true;
            this.lbl_CustomerSourceName.Location = new System.Drawing.Point(34, 53);
            this.lbl_CustomerSourceName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_CustomerSourceName.Name = "lbl_CustomerSourceName";
            this.lbl_CustomerSourceName.Size = new System.Drawing.Size(53, 12);
            this.lbl_CustomerSourceName.TabIndex = 21;
            this.lbl_CustomerSourceName.Tag = "n";
            this.lbl_CustomerSourceName.Text = "客户来源";
            this.lbl_CustomerSourceName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_CustomerSourceName
            // 
            this.txt_CustomerSourceName.Location = new System.Drawing.Point(135, 44);
            this.txt_CustomerSourceName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CustomerSourceName.MaxLength = 20;
            this.txt_CustomerSourceName.Name = "txt_CustomerSourceName";
            this.txt_CustomerSourceName.Size = new System.Drawing.Size(121, 21);
            this.txt_CustomerSourceName.TabIndex = 0;
            this.txt_CustomerSourceName.Tag = "n";
            this.txt_CustomerSourceName.Text = "x";
            // 
            // Lbl_FieldLike
            // 
            this.Lbl_FieldLike.AutoSize = true;
            this.Lbl_FieldLike.Location = new System.Drawing.Point(15, 83);
            this.Lbl_FieldLike.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_FieldLike.Name = "Lbl_FieldLike";
            this.Lbl_FieldLike.Size = new System.Drawing.Size(41, 12);
            this.Lbl_FieldLike.TabIndex = 11;
            this.Lbl_FieldLike.Tag = "n";
            this.Lbl_FieldLike.Text = "模糊值";
            this.Lbl_FieldLike.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Txt_FieldLike
            // 
            this.Txt_FieldLike.Location = new System.Drawing.Point(90, 82);
            this.Txt_FieldLike.Margin = new System.Windows.Forms.Padding(0);
            this.Txt_FieldLike.MaxLength = 50;
            this.Txt_FieldLike.Name = "Txt_FieldLike";
            this.Txt_FieldLike.Size = new System.Drawing.Size(144, 21);
            this.Txt_FieldLike.TabIndex = 12;
            this.Txt_FieldLike.Tag = "n";
            // 
            // FrmCustomerSourceForm
            // 
            this.ClientSize = new System.Drawing.Size(844, 600);
            this.Name = "FrmCustomerSourceForm";
            this.Text = "客户来源登记";
            this.pnl_Body.ResumeLayout(false);
            this.pnl_Body.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).EndInit();
            this.pnl_AllRecords.ResumeLayout(false);
            this.pnl_Zoom.ResumeLayout(false);
            this.pnl_Filter.ResumeLayout(false);
            this.pnl_Filter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        /// <summary>
        /// ID of the record now in the editor: either the focused list row's key or a fresh GUID
        /// for a new record, as set in UserDefine_LoadData.
        /// </summary>
        private string strCustomerSourceID = "";
        private DataTable dtFilterAllRecords = new DataTable();
        /// <summary>
        /// Holds the record read in UserDefine_LoadData; save and delete change its fields and pass
        /// it back to the data layer.
        /// </summary>
        private CustomerSourceMaster objCustomerSourceMaster = new CustomerSourceMaster();


        public override void UserDefine_RefreshScreen()
        {
            this.Location = new Point(0, 0);

            // Applies the shared text and sizing helpers first, then copies the window title into
            // the header label so both read the same.
            Common.FormControlSetText(this);
            Common.FormControlSize(this);
            lbl_FormName.Text = this.Text;

            // The field list and length list match by position: six columns with six lengths, and
            // the two date columns get -1.
            Common.FormControlSetLength(this, "",
                " CustomerSourceID,CustomerSourceName,CreateBy,CreateDate,UpdatedBy,UpdatedDate ",
                " 50,50,50,-1,50,-1 ");

            btn_Preview.Visible = false;
        }

        public override void UserDefine_CheckUserPerimission()
        {
            // A new, unsaved record has nothing to edit or delete yet, so only New depends on a
            // permission; an existing record checks the Add, Modify and Delete rights separately.
            if (blnNewRecordFlag)
            {
                //新增
                btn_New.Enabled = Common.GetPermission(this.Name, "Right201Add");
                btn_Edit.Enabled = false;
                btn_Delete.Enabled = false;
            }
            else
            {
                //修改
                btn_New.Enabled = Common.GetPermission(this.Name, "Right201Add");
                btn_Edit.Enabled = Common.GetPermission(this.Name, "Right301Modify");
                btn_Delete.Enabled = Common.GetPermission(this.Name, "Right401Delete");
            }

            btn_Preview.Visible = false;
        }

        public override void UserDefine_EnableOtherObject(DORLAVEX.Const.OperateStatus enuOperate)
        {
        }

        public override void UserDefine_LoadDataEnd()
        {
        }

        public override void UserDefine_LoadComboBox()
        {
            DataTable dtComboBox = new DataTable();
        }

        public override void UserDefine_LoadFilterAllRecords()
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();

            string strWhere = "";
            // The same trimmed filter text is matched with LIKE against both the ID and the name,
            // and the two tests are joined with OR.
            if (Txt_FieldLike.Text.Trim().Length > 0)
            {
                strWhere += " And  ( ";
                strWhere += "CUSTOMERSOURCEMASTER.CUSTOMERSOURCEID Like " + DAL.DBHelper.FormatLikeString(Txt_FieldLike.Text.Trim()) + " or ";
                strWhere += "CUSTOMERSOURCEMASTER.CUSTOMERSOURCENAME Like " + DAL.DBHelper.FormatLikeString(Txt_FieldLike.Text.Trim()) + "";
                strWhere += " ) ";
            }

            //取 Where 子句
            if (strWhere.Length > 0)
            {
                // Removes the leading "And" before adding Where: " And  ( A Like x or B Like y ) "
                // trims to "And  ( ...", Substring(3) gives "  ( ...", and the result is " Where
                // ( ... )". With an empty filter no Where clause is added and every row is listed.
                strWhere = " Where " + strWhere.Trim().Substring(3);
            }

            strSql.Append(" Select ");
            strSql.Append("CUSTOMERSOURCEMASTER.CUSTOMERSOURCEID,");
            strSql.Append("CUSTOMERSOURCEMASTER.CUSTOMERSOURCENAME");
            
            
            strSql.Append(" From CUSTOMERSOURCEMASTER");
            strSql.Append(strWhere);
            strSql.Append(" Order By ");
            strSql.Append("CUSTOMERSOURCEMASTER.CUSTOMERSOURCEID");


            DORLAVEX.IBusiness.ICommon interCommon = DORLAVEX.Business.Factory.DataAccess.CreateCommon();

            dtFilterAllRecords = interCommon.GetTableByConnectString(strSql.ToString(), false);
            // Keeps the index of the focused row so the list can refocus the same position after
            // the reload; it falls back to 0 when the list is empty or nothing has focus.
            int intFocuesdItem = 0;
            if (Lvw_AllRecords.Items.Count > 0 && Lvw_AllRecords.FocusedItem != null)
            {
                intFocuesdItem = Lvw_AllRecords.FocusedItem.Index;

            }
            // A copy of the table is passed, with CUSTOMERSOURCEID as the key column, so the table
            // kept in dtFilterAllRecords is not the one handed to the list.
            Common.LoadListView(Lvw_AllRecords, dtFilterAllRecords.Copy(), intFocuesdItem, false, "CUSTOMERSOURCEID");

            // Column 0 holds the ID, so its header is blanked; column 1 shows the name under the
            // label's caption.
            Lvw_AllRecords.Columns[0].Text = "";
            Lvw_AllRecords.Columns[1].Text = lbl_CustomerSourceName.Text;

            
            // The list's click handler is run directly with null sender and arguments after every
            // reload.
            Lvw_AllRecords_Click(null, null);
        }

        public override void UserDefine_LoadData(bool blnCreate)
        {
            // Starts from a new GUID and replaces it with the focused row's ID (first subitem)
            // only when blnCreate is false. An empty list, no focused row, or a create request all
            // keep the GUID.
            strCustomerSourceID = Common.GetGUID();
            if (Lvw_AllRecords.Items.Count > 0)
            {
                if (Lvw_AllRecords.FocusedItem != null)
                {
                    if (!blnCreate)
                    {
                        strCustomerSourceID = Lvw_AllRecords.Items[Lvw_AllRecords.FocusedItem.Index].SubItems[0].Text;
                    }
                }
            }

            blnNewRecordFlag = false;


            DORLAVEX.IBusiness.ICustomerSourceMaster interCustomerSourceMaster = DORLAVEX.Business.Factory.DataAccess.CreateCustomerSourceMaster();
            objCustomerSourceMaster = interCustomerSourceMaster.View(strCustomerSourceID);

            // If View finds no stored row for the ID it returns a New-status object; the ID is
            // then set on it and the new-record flag turned on for the permission logic.
            if (objCustomerSourceMaster.RtnRowStatus == ObjectRowStatus.New)
            {
                objCustomerSourceMaster.CustomerSourceID = strCustomerSourceID;

                blnNewRecordFlag = true;
            }

            //保存原始资料
            this.datUpdatedDate = objCustomerSourceMaster.UpdatedDate;


            txt_CustomerSourceName.Text = objCustomerSourceMaster.CustomerSourceName;

            txt_CustomerSourceName.Focus();
        }

        public override void UserDefine_SaveData()
        {
            DORLAVEX.IBusiness.ICustomerSourceMaster interCustomerSourceMaster = DORLAVEX.Business.Factory.DataAccess.CreateCustomerSourceMaster();
            DORLAVEX.Model.CustomerSourceMaster objResult = new DORLAVEX.Model.CustomerSourceMaster();

            //先判断是否允许被允许编辑或者删除
            objResult = interCustomerSourceMaster.View(this.strCustomerSourceID);

            // A false value left by an earlier step, such as UserDefine_CheckBeforeSaveData, skips
            // the save entirely.
            if (blnExcuteSuccess)
            {
                //最后更新时间 是否一致
                if (this.datUpdatedDate != objResult.UpdatedDate)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
                else
                {
                    objCustomerSourceMaster.CustomerSourceID = strCustomerSourceID;
                    objCustomerSourceMaster.CustomerSourceName = txt_CustomerSourceName.Text;


                    // Only objects whose row status is not Unchanged get the current user and time
                    // stamped as their last update.
                    if (objCustomerSourceMaster.RtnRowStatus != ObjectRowStatus.Unchanged)
                    {
                        objCustomerSourceMaster.UpdatedBy = Variables.gstrUserID;
                        objCustomerSourceMaster.UpdatedDate = DateTime.Now;
                    }

                    DORLAVEX.Model.ReturnInfo objResultReturn = interCustomerSourceMaster.Save(objCustomerSourceMaster);
                    this.blnExcuteSuccess = objResultReturn.RtnExecuteSuccess;
                    // The data layer's message is appended to any message already in
                    // strSystemMessage rather than replacing it.
                    this.strSystemMessage += objResultReturn.RtnLastOperateInfo;
                }
            }
        }

        public override void UserDefine_CheckBeforeSaveData()
        {
            // A name that is empty after trimming fails the check, with the label caption put in
            // front of the prompt text.
            if (txt_CustomerSourceName.Text.Trim().Length == 0 & this.blnExcuteSuccess)
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_CustomerSourceName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
            if (blnExcuteSuccess)
            {
                DORLAVEX.IBusiness.ICustomerSourceMaster interCustomerSourceMaster = DORLAVEX.Business.Factory.DataAccess.CreateCustomerSourceMaster();

                // Looks up rows whose name exactly equals the box text. With no match it passes.
                // With one match it passes only if that row is the record being edited; for
                // example, re-saving record A unchanged finds A itself. A single match with
                // another ID, or two or more matches, fails as duplicate data.
                System.Collections.Generic.IList<DORLAVEX.Model.CustomerSourceMaster> objResult = interCustomerSourceMaster.GetListByWhere("*", "CUSTOMERSOURCENAME=" + DAL.DBHelper.FormatString(txt_CustomerSourceName.Text), "");


                if (objResult.Count > 0)
                {
                    if (objResult.Count == 1)
                    {
                        if (objResult[0].CustomerSourceID != strCustomerSourceID)
                        {
                            blnExcuteSuccess = false;
                            strSystemMessage = lbl_CustomerSourceName.Text + "\n\r" + Common.TextChange("DoubleData", "数据重复了", "Double Data");
                        }
                    }
                    else
                    {
                        blnExcuteSuccess = false;
                        strSystemMessage = lbl_CustomerSourceName.Text + "\n\r" + Common.TextChange("DoubleData", "数据重复了", "Double Data");
                    }

                    return;
                }
            }
        }

        public override bool UserDefine_QuestionBeforeDeleteData()
        {
            // The Delete button caption, with "&" removed, is the dialog title, and the record
            // name heads the question. Only Yes returns true.
            if (MessageBox.Show(txt_CustomerSourceName.Text + "\n\r" + Common.TextChange("AreYouSure", "你确认吗?", "Are You Sure?"), btn_Delete.Text.Replace("&", ""),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                return true;
            }
            return false;
        }

        public override void UserDefine_DeleteData()
        {
            DORLAVEX.IBusiness.ICustomerSourceMaster interCustomerSourceMaster = DORLAVEX.Business.Factory.DataAccess.CreateCustomerSourceMaster();
            DORLAVEX.Model.CustomerSourceMaster objResult = new DORLAVEX.Model.CustomerSourceMaster();

            //先判断是否允许被允许编辑或者删除
            objResult = interCustomerSourceMaster.View(this.strCustomerSourceID);

            if (blnExcuteSuccess)
            {
                //最后更新时间 是否一致
                if (this.datUpdatedDate != objResult.UpdatedDate)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
                else
                {
                    // Only the ID is set before Delete is called; the object otherwise keeps the
                    // field values from the last load.
                    objCustomerSourceMaster.CustomerSourceID = strCustomerSourceID;

                    DORLAVEX.Model.ReturnInfo objResultReturn = interCustomerSourceMaster.Delete(objCustomerSourceMaster);
                    this.blnExcuteSuccess = objResultReturn.RtnExecuteSuccess;
                    this.strSystemMessage += objResultReturn.RtnLastOperateInfo;
                }
            }
        }

	}
}
