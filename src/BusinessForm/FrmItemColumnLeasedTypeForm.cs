/*
 * Provides a list-and-detail screen for rows of the ITEMCOLUMNLEASEDTYPEMASTER table, filling in
 * the UserDefine_ hooks that BaseList declares. UserDefine_LoadFilterAllRecords builds a SELECT
 * from the filter controls and loads the result into Lvw_AllRecords. UserDefine_LoadData reads the
 * focused row, or a new GUID key, into the editors and records the row's UpdatedDate.
 * UserDefine_CheckBeforeSaveData, UserDefine_SaveData and UserDefine_DeleteData report back
 * through blnExcuteSuccess and strSystemMessage. Save and delete both rely on the key and
 * UpdatedDate that LoadData stored, so LoadData must run first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DORLAVEX.BusinessForm
{
	/// <summary>
	/// Edits the English name, Chinese name and LikeValues text of one record, and shows its active
	/// flag without letting the user change it.
	/// </summary>
	public class FrmItemColumnLeasedTypeForm : BaseList
	{
		private Label lbl_ItemLeasedTypeEnName;

		private TextBox txt_ItemLeasedTypeEnName;

		private Label lbl_ItemLeasedTypeChName;

		private TextBox txt_ItemLeasedTypeChName;

		private CheckBox chk_ActiveFlag;

		private Label lbl_LikeValues;

		private TextBox txt_LikeValues;

		private IContainer components;

		/// <summary>
		/// Key of the record shown in the editors. LoadData sets it, and the duplicate check, save
		/// and delete all read it.
		/// </summary>
		private string strItemLeasedTypeID;

		/// <summary>
		/// Rows returned by the last filter query, reloaded on every filter pass.
		/// </summary>
		private DataTable dtFilterAllRecords;

		/// <summary>
		/// The model returned by View in LoadData. Save writes the editor text into this instance
		/// and passes it back to the data layer.
		/// </summary>
		private DORLAVEX.Model.ItemColumnLeasedTypeMaster objItemColumnLeasedTypeMaster;

		public FrmItemColumnLeasedTypeForm()
		{
			objItemColumnLeasedTypeMaster = new DORLAVEX.Model.ItemColumnLeasedTypeMaster();
			strItemLeasedTypeID = "";
			dtFilterAllRecords = new DataTable();
			InitializeComponent();
		}

		public override void UserDefine_RefreshScreen()
		{
			base.Location = new Point(0, 0);
			Common.FormControlSetText(this);
			Common.FormControlSize(this);
			base.lbl_FormName.Text = Text;
			// Both comma lists have nine entries, so, for example, LikeValues sits opposite 1500
			// and ItemLeasedTypeEnName opposite 100.
			Common.FormControlSetLength(this, "", " ItemLeasedTypeID,ItemLeasedTypeEnName,ItemLeasedTypeChName,LikeValues,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate ", " 50,100,100,1500,-1,50,-1,50,-1 ");
			base.btn_Preview.Visible = false;
		}

		public override void UserDefine_CheckUserPerimission()
		{
			// A record that has not been stored yet has nothing to edit or delete, so only New
			// keeps its permission-based state.
			if (base.blnNewRecordFlag)
			{
				base.btn_New.Enabled = Common.GetPermission(base.Name, "Right201Add");
				base.btn_Edit.Enabled = false;
				base.btn_Delete.Enabled = false;
			}
			else
			{
				base.btn_New.Enabled = Common.GetPermission(base.Name, "Right201Add");
				base.btn_Edit.Enabled = Common.GetPermission(base.Name, "Right301Modify");
				base.btn_Delete.Enabled = Common.GetPermission(base.Name, "Right401Delete");
			}
			base.btn_Preview.Visible = false;
		}

		public override void UserDefine_EnableOtherObject(DORLAVEX.Const.OperateStatus enuOperate)
		{
		}

		public override void UserDefine_LoadDataEnd()
		{
			// An active record cannot be deleted from here. The checkbox is always read-only, and
			// SaveData never writes ActiveFlag.
			if (chk_ActiveFlag.Checked)
			{
				base.btn_Delete.Enabled = false;
			}
			chk_ActiveFlag.Enabled = false;
		}

		public override void UserDefine_LoadComboBox()
		{
			DataTable dataTable = new DataTable();
			// The filter field combo offers only these three columns.
			dataTable = Common.GetTableFieldList("ITEMCOLUMNLEASEDTYPEMASTER", "ITEMLEASEDTYPEENNAME,ITEMLEASEDTYPECHNAME,LIKEVALUES");
			Common.FormComboBoxFill(cmb_FieldID, dataTable);
		}

		public override void UserDefine_LoadFilterAllRecords()
		{
			string strWhere = "";
			string strErr = null;
			// The value is checked against the chosen column's data type. If that check fails, an
			// error shows beside txt_Value and the query runs with no WHERE clause.
			string comboBoxDataSourceType = Common.GetComboBoxDataSourceType((DataTable)cmb_FieldID.DataSource, cmb_FieldID.SelectedValue.ToString());
			strErr = Common.GetInputValue(txt_Value.Text, comboBoxDataSourceType, cmb_Operation.SelectedValue.ToString(), false);
			if (strErr.Length > 0)
			{
				base.erp_Form.SetError(txt_Value, strErr);
			}
			else
			{
				base.erp_Form.SetError(txt_Value, "");
				strWhere = Common.GetFilterWhere("ITEMCOLUMNLEASEDTYPEMASTER." + cmb_FieldID.SelectedValue.ToString(), comboBoxDataSourceType, cmb_Operation.SelectedValue.ToString(), txt_Value.Text.Trim());
				if (strWhere.Length > 0)
				{
					// Common.GetFilterWhere's result starts with a connector; trimming and
					// dropping its first three characters leaves the bare condition, so " Where "
					// can stand in front of it. When the value fails validation, strWhere stays empty
					// and the query lists every row.
					strWhere = " Where " + strWhere.Trim().Substring(3);
				}
			}
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			stringBuilder.Append(" Select ");
			stringBuilder.Append("ITEMCOLUMNLEASEDTYPEMASTER.ITEMLEASEDTYPEID,");
			stringBuilder.Append("ITEMCOLUMNLEASEDTYPEMASTER.ITEMLEASEDTYPEENNAME,");
			stringBuilder.Append("ITEMCOLUMNLEASEDTYPEMASTER.ITEMLEASEDTYPECHNAME,");
			stringBuilder.Append("ITEMCOLUMNLEASEDTYPEMASTER.LIKEVALUES,");
			stringBuilder.Append("ITEMCOLUMNLEASEDTYPEMASTER.ACTIVEFLAG");
			stringBuilder.Append(" From ITEMCOLUMNLEASEDTYPEMASTER");
			stringBuilder.Append(strWhere);
			stringBuilder.Append(" Order By ITEMCOLUMNLEASEDTYPEMASTER.ITEMLEASEDTYPEENNAME");
			DORLAVEX.IBusiness.ICommon common = DORLAVEX.Business.Factory.DataAccess.CreateCommon();
			dtFilterAllRecords = common.GetTableByConnectString(stringBuilder.ToString(), blnAddKey: false);
			// Keeps the focused row's index so the reload can restore the same position; it falls
			// back to 0 when the list is empty or nothing has focus.
			int intFocusedItemIndex = 0;
			if (Lvw_AllRecords.Items.Count > 0 && Lvw_AllRecords.FocusedItem != null)
			{
				intFocusedItemIndex = Lvw_AllRecords.FocusedItem.Index;
			}
			Common.LoadListView(Lvw_AllRecords, dtFilterAllRecords.Copy(), intFocusedItemIndex, blnAppendDetail: false, "ITEMLEASEDTYPEID");
			// Column 0 carries the ITEMLEASEDTYPEID key that LoadData reads from SubItems[0], so
			// its header is blanked. The other headers copy the detail labels' text.
			Lvw_AllRecords.Columns[0].Text = "";
			Lvw_AllRecords.Columns[1].Text = lbl_ItemLeasedTypeEnName.Text;
			Lvw_AllRecords.Columns[2].Text = lbl_ItemLeasedTypeChName.Text;
			Lvw_AllRecords.Columns[3].Text = lbl_LikeValues.Text;
			Lvw_AllRecords.Columns[4].Text = chk_ActiveFlag.Text;
			// Triggers the list click handling after the reload, as if the user had clicked it.
			Lvw_AllRecords_Click(null, null);
		}

		public override void UserDefine_LoadData(bool blnCreate)
		{
			// Starts from a new GUID. That GUID is kept when creating, when the list is empty or
			// when nothing has focus.
			strItemLeasedTypeID = Common.GetGUID();
			if (Lvw_AllRecords.Items.Count > 0 && !blnCreate && Lvw_AllRecords.FocusedItem != null)
			{
				strItemLeasedTypeID = Lvw_AllRecords.Items[Lvw_AllRecords.FocusedItem.Index].SubItems[0].Text;
			}
			base.blnNewRecordFlag = false;
			DORLAVEX.IBusiness.IItemColumnLeasedTypeMaster itemColumnLeasedTypeMaster = DORLAVEX.Business.Factory.DataAccess.CreateItemColumnLeasedTypeMaster();
			objItemColumnLeasedTypeMaster = itemColumnLeasedTypeMaster.View(strItemLeasedTypeID);
			// View reports New for a key it cannot find. The generated GUID then becomes the new
			// record's ID, and the form switches to new-record mode.
			if (objItemColumnLeasedTypeMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
			{
				objItemColumnLeasedTypeMaster.ItemLeasedTypeID = strItemLeasedTypeID;
				base.blnNewRecordFlag = true;
			}
			// Stored so that save and delete can detect edits made by other users after this load.
			datUpdatedDate = objItemColumnLeasedTypeMaster.UpdatedDate;
			txt_ItemLeasedTypeEnName.Text = objItemColumnLeasedTypeMaster.ItemLeasedTypeEnName;
			txt_ItemLeasedTypeChName.Text = objItemColumnLeasedTypeMaster.ItemLeasedTypeChName;
			txt_LikeValues.Text = objItemColumnLeasedTypeMaster.LikeValues;
			chk_ActiveFlag.Checked = objItemColumnLeasedTypeMaster.ActiveFlag;
			txt_ItemLeasedTypeEnName.Focus();
		}

		public override void UserDefine_SaveData()
		{
			DORLAVEX.IBusiness.IItemColumnLeasedTypeMaster itemColumnLeasedTypeMaster = DORLAVEX.Business.Factory.DataAccess.CreateItemColumnLeasedTypeMaster();
			DORLAVEX.Model.ItemColumnLeasedTypeMaster objItemColumnLeasedTypeMasterTemp = new DORLAVEX.Model.ItemColumnLeasedTypeMaster();
			objItemColumnLeasedTypeMasterTemp = itemColumnLeasedTypeMaster.View(strItemLeasedTypeID);
			// A false flag from an earlier step, such as the empty-name or duplicate checks, skips
			// the save entirely.
			if (blnExcuteSuccess)
			{
				// If the row was loaded with UpdatedDate T1 and another user has since saved it at
				// T2, View returns T2. The mismatch stops the save and keeps the other user's
				// change.
				if (datUpdatedDate != objItemColumnLeasedTypeMasterTemp.UpdatedDate)
				{
					blnExcuteSuccess = false;
					strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
					return;
				}
				objItemColumnLeasedTypeMaster.ItemLeasedTypeEnName = txt_ItemLeasedTypeEnName.Text;
				objItemColumnLeasedTypeMaster.ItemLeasedTypeChName = txt_ItemLeasedTypeChName.Text;
				// The multiline box may contain line breaks, and they are removed before storing;
				// "a\r\nb" is stored as "ab".
				objItemColumnLeasedTypeMaster.LikeValues = txt_LikeValues.Text.Replace("\n", "").Replace("\r", "");
				// The user and time stamp are applied only when the model reports a change or a
				// new row.
				if (objItemColumnLeasedTypeMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.Unchanged)
				{
					objItemColumnLeasedTypeMaster.UpdatedBy = Variables.gstrUserID;
					objItemColumnLeasedTypeMaster.UpdatedDate = DateTime.Now;
				}
				DORLAVEX.Model.ReturnInfo returnInfo = itemColumnLeasedTypeMaster.Save(objItemColumnLeasedTypeMaster);
				blnExcuteSuccess = returnInfo.RtnExecuteSuccess;
				// Appends to the message rather than replacing it, so earlier text survives.
				strSystemMessage += returnInfo.RtnLastOperateInfo;
			}
		}

		public override void UserDefine_CheckBeforeSaveData()
		{
			// Each check runs only while the flag is still true, so the message reports the first
			// field that failed.
			if (txt_ItemLeasedTypeEnName.Text.Trim().Length == 0 && blnExcuteSuccess)
			{
				blnExcuteSuccess = false;
				strSystemMessage = lbl_ItemLeasedTypeEnName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
			}
			if (txt_ItemLeasedTypeChName.Text.Trim().Length == 0 && blnExcuteSuccess)
			{
				blnExcuteSuccess = false;
				strSystemMessage = lbl_ItemLeasedTypeChName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
			}
			if (!blnExcuteSuccess)
			{
				return;
			}
			DORLAVEX.IBusiness.IItemColumnLeasedTypeMaster itemColumnLeasedTypeMaster = DORLAVEX.Business.Factory.DataAccess.CreateItemColumnLeasedTypeMaster();
			// Finds every row whose English name or Chinese name matches either entered name.
			IList<DORLAVEX.Model.ItemColumnLeasedTypeMaster> listByWhere = itemColumnLeasedTypeMaster.GetListByWhere("*", "ITEMLEASEDTYPEENNAME=" + DORLAVEX.DAL.DBHelper.FormatString(txt_ItemLeasedTypeEnName.Text) + " or ITEMLEASEDTYPECHNAME=" + DORLAVEX.DAL.DBHelper.FormatString(txt_ItemLeasedTypeChName.Text), "");
			// A single match that is this same record is allowed, for example when editing without
			// renaming. Any other match is rejected. Two matches are always rejected, as happens
			// when editing record A with B's Chinese name, which returns both A and B.
			if (listByWhere.Count >= 1)
			{
				if (listByWhere.Count == 1)
				{
					if (listByWhere[0].ItemLeasedTypeID != strItemLeasedTypeID)
					{
						blnExcuteSuccess = false;
						strSystemMessage = Common.TextChange("DoubleData", "数据重复了", "Double Data");
					}
				}
				else
				{
					blnExcuteSuccess = false;
					strSystemMessage = Common.TextChange("DoubleData", "数据重复了", "Double Data");
				}
			}
		}

		public override bool UserDefine_QuestionBeforeDeleteData()
		{
			// The name being deleted is shown above the question, and the title is the Delete
			// button text with its "&" mnemonic markers stripped. Only Yes lets the delete go
			// ahead.
			if (MessageBox.Show(txt_ItemLeasedTypeEnName.Text + "\n\r" + Common.TextChange("AreYouSure", "你确认吗?", "Are You Sure?"), base.btn_Delete.Text.Replace("&", ""), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				return true;
			}
			return false;
		}

		public override void UserDefine_DeleteData()
		{
			DORLAVEX.IBusiness.IItemColumnLeasedTypeMaster itemColumnLeasedTypeMaster = DORLAVEX.Business.Factory.DataAccess.CreateItemColumnLeasedTypeMaster();
			DORLAVEX.Model.ItemColumnLeasedTypeMaster objItemColumnLeasedTypeMasterTemp = new DORLAVEX.Model.ItemColumnLeasedTypeMaster();
			objItemColumnLeasedTypeMasterTemp = itemColumnLeasedTypeMaster.View(strItemLeasedTypeID);
			if (blnExcuteSuccess)
			{
				// The same concurrency check as in save, so a row changed elsewhere is not
				// deleted.
				if (datUpdatedDate != objItemColumnLeasedTypeMasterTemp.UpdatedDate)
				{
					blnExcuteSuccess = false;
					strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
					return;
				}
				// The ID is set again so that Delete targets the key LoadData chose.
				objItemColumnLeasedTypeMaster.ItemLeasedTypeID = strItemLeasedTypeID;
				DORLAVEX.Model.ReturnInfo returnInfo = itemColumnLeasedTypeMaster.Delete(objItemColumnLeasedTypeMaster);
				blnExcuteSuccess = returnInfo.RtnExecuteSuccess;
				strSystemMessage += returnInfo.RtnLastOperateInfo;
			}
		}

		/// <summary>
		/// Disposes the designer container, then lets BaseList release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the detail editors inside pnl_Body and resizes the inherited panels. The "x"
		/// texts are placeholders that LoadData overwrites.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DORLAVEX.BusinessForm.FrmItemColumnLeasedTypeForm));
			this.lbl_ItemLeasedTypeEnName = new System.Windows.Forms.Label();
			this.txt_ItemLeasedTypeEnName = new System.Windows.Forms.TextBox();
			this.lbl_ItemLeasedTypeChName = new System.Windows.Forms.Label();
			this.txt_ItemLeasedTypeChName = new System.Windows.Forms.TextBox();
			this.chk_ActiveFlag = new System.Windows.Forms.CheckBox();
			this.lbl_LikeValues = new System.Windows.Forms.Label();
			this.txt_LikeValues = new System.Windows.Forms.TextBox();
			base.pnl_AllRecords.SuspendLayout();
			base.pnl_Zoom.SuspendLayout();
			base.pnl_Filter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)base.erp_Form).BeginInit();
			base.pnl_Body.SuspendLayout();
			SuspendLayout();
			base.pnl_AllRecords.Size = new System.Drawing.Size(242, 566);
			base.Lvw_AllRecords.Size = new System.Drawing.Size(242, 409);
			base.pnl_Zoom.Location = new System.Drawing.Point(0, 124);
			base.pnl_Filter.TabIndex = 0;
			base.spr_AllRecords.Size = new System.Drawing.Size(4, 566);
			base.ImageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("ImageList1.ImageStream");
			base.ImageList1.Images.SetKeyName(0, "F1a.ico");
			base.ImageList1.Images.SetKeyName(1, "F2a.ico");
			base.ImageList1.Images.SetKeyName(2, "F3a.ico");
			base.ImageList1.Images.SetKeyName(3, "F4a.ico");
			base.ImageList1.Images.SetKeyName(4, "F5a.ico");
			base.ImageList1.Images.SetKeyName(5, "F6a.ico");
			base.ImageList1.Images.SetKeyName(6, "F7a.ico");
			base.ImageList1.Images.SetKeyName(7, "F8a.ico");
			base.ImageList1.Images.SetKeyName(8, "F9a.ico");
			base.ImageList1.Images.SetKeyName(9, "F10a.ico");
			base.ImageList1.Images.SetKeyName(10, "F11a.ico");
			base.ImageList1.Images.SetKeyName(11, "F12a.ico");
			base.ImageList1.Images.SetKeyName(12, "C5.ico");
			base.ImageList1.Images.SetKeyName(13, "C0.ico");
			base.ImageList1.Images.SetKeyName(14, "C1.ico");
			base.ImageList1.Images.SetKeyName(15, "C2.ico");
			base.ImageList1.Images.SetKeyName(16, "C3.ico");
			base.ImageList1.Images.SetKeyName(17, "C4.ico");
			base.img_Picture.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("img_Picture.ImageStream");
			base.img_Picture.Images.SetKeyName(0, "ARW02UP.ICO");
			base.img_Picture.Images.SetKeyName(1, "ARW02DN.ICO");
			base.pnl_Body.Controls.Add(lbl_LikeValues);
			base.pnl_Body.Controls.Add(txt_LikeValues);
			base.pnl_Body.Controls.Add(chk_ActiveFlag);
			base.pnl_Body.Controls.Add(lbl_ItemLeasedTypeChName);
			base.pnl_Body.Controls.Add(txt_ItemLeasedTypeChName);
			base.pnl_Body.Controls.Add(lbl_ItemLeasedTypeEnName);
			base.pnl_Body.Controls.Add(txt_ItemLeasedTypeEnName);
			base.pnl_Body.Size = new System.Drawing.Size(546, 461);
			base.pnl_Body.TabIndex = 1;
			base.lbl_FormName.Size = new System.Drawing.Size(546, 38);
			base.lbl_FormName.Text = "带宽属性登记";
			lbl_ItemLeasedTypeEnName.AutoSize = true;
			lbl_ItemLeasedTypeEnName.Location = new System.Drawing.Point(27, 53);
			lbl_ItemLeasedTypeEnName.Margin = new System.Windows.Forms.Padding(0);
			lbl_ItemLeasedTypeEnName.Name = "lbl_ItemLeasedTypeEnName";
			lbl_ItemLeasedTypeEnName.Size = new System.Drawing.Size(77, 12);
			lbl_ItemLeasedTypeEnName.TabIndex = 4;
			lbl_ItemLeasedTypeEnName.Tag = "n";
			lbl_ItemLeasedTypeEnName.Text = "带宽英文名称";
			lbl_ItemLeasedTypeEnName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			txt_ItemLeasedTypeEnName.Location = new System.Drawing.Point(120, 50);
			txt_ItemLeasedTypeEnName.Margin = new System.Windows.Forms.Padding(0);
			txt_ItemLeasedTypeEnName.MaxLength = 100;
			txt_ItemLeasedTypeEnName.Name = "txt_ItemLeasedTypeEnName";
			txt_ItemLeasedTypeEnName.Size = new System.Drawing.Size(259, 21);
			txt_ItemLeasedTypeEnName.TabIndex = 1;
			txt_ItemLeasedTypeEnName.Tag = "n";
			txt_ItemLeasedTypeEnName.Text = "x";
			lbl_ItemLeasedTypeChName.AutoSize = true;
			lbl_ItemLeasedTypeChName.Location = new System.Drawing.Point(27, 82);
			lbl_ItemLeasedTypeChName.Margin = new System.Windows.Forms.Padding(0);
			lbl_ItemLeasedTypeChName.Name = "lbl_ItemLeasedTypeChName";
			lbl_ItemLeasedTypeChName.Size = new System.Drawing.Size(77, 12);
			lbl_ItemLeasedTypeChName.TabIndex = 5;
			lbl_ItemLeasedTypeChName.Tag = "n";
			lbl_ItemLeasedTypeChName.Text = "带宽中文名称";
			lbl_ItemLeasedTypeChName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			txt_ItemLeasedTypeChName.Location = new System.Drawing.Point(120, 79);
			txt_ItemLeasedTypeChName.Margin = new System.Windows.Forms.Padding(0);
			txt_ItemLeasedTypeChName.MaxLength = 100;
			txt_ItemLeasedTypeChName.Name = "txt_ItemLeasedTypeChName";
			txt_ItemLeasedTypeChName.Size = new System.Drawing.Size(259, 21);
			txt_ItemLeasedTypeChName.TabIndex = 2;
			txt_ItemLeasedTypeChName.Tag = "n";
			txt_ItemLeasedTypeChName.Text = "x";
			chk_ActiveFlag.AutoSize = true;
			chk_ActiveFlag.Location = new System.Drawing.Point(393, 52);
			chk_ActiveFlag.Name = "chk_ActiveFlag";
			chk_ActiveFlag.Size = new System.Drawing.Size(60, 16);
			chk_ActiveFlag.TabIndex = 10;
			chk_ActiveFlag.Tag = "k";
			chk_ActiveFlag.Text = "已激活";
			chk_ActiveFlag.UseVisualStyleBackColor = true;
			lbl_LikeValues.AutoSize = true;
			lbl_LikeValues.Location = new System.Drawing.Point(27, 116);
			lbl_LikeValues.Margin = new System.Windows.Forms.Padding(0);
			lbl_LikeValues.Name = "lbl_LikeValues";
			lbl_LikeValues.Size = new System.Drawing.Size(53, 12);
			lbl_LikeValues.TabIndex = 12;
			lbl_LikeValues.Tag = "n";
			lbl_LikeValues.Text = "被替换值";
			lbl_LikeValues.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			txt_LikeValues.Location = new System.Drawing.Point(120, 113);
			txt_LikeValues.Margin = new System.Windows.Forms.Padding(0);
			txt_LikeValues.MaxLength = 300;
			txt_LikeValues.Multiline = true;
			txt_LikeValues.Name = "txt_LikeValues";
			txt_LikeValues.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			txt_LikeValues.Size = new System.Drawing.Size(354, 234);
			txt_LikeValues.TabIndex = 11;
			txt_LikeValues.Tag = "n";
			txt_LikeValues.Text = "x";
			ClientSize = new System.Drawing.Size(792, 566);
			base.Name = "FrmItemColumnLeasedTypeForm";
			Text = "带宽属性登记";
			base.pnl_AllRecords.ResumeLayout(false);
			base.pnl_Zoom.ResumeLayout(false);
			base.pnl_Filter.ResumeLayout(false);
			base.pnl_Filter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)base.erp_Form).EndInit();
			base.pnl_Body.ResumeLayout(false);
			base.pnl_Body.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
