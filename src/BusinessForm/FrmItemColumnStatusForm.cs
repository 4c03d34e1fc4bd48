/*
 * Maintains rows of the ITEMCOLUMNSTATUSMASTER table: an English name, a Chinese name, a
 * multi-line value list, and an active flag that can be shown but not edited.
 * UserDefine_LoadFilterAllRecords builds a filtered SELECT and fills the record list.
 * UserDefine_LoadData loads the focused row, or a new record under a fresh GUID, into the editor
 * and keeps its UpdatedDate. Save and delete re-read the stored row and stop when that date has
 * changed, so UserDefine_LoadData must run first. Validation and the data calls report back
 * through the inherited blnExcuteSuccess and strSystemMessage fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DORLAVEX;
using DORLAVEX.Business.Factory;
using DORLAVEX.Const;
using DORLAVEX.DAL;
using DORLAVEX.IBusiness;
using DORLAVEX.Model;

namespace DORLAVEX.BusinessForm
{
    /// <summary>
    /// Fills the BaseList hook overrides for this one table; all layout comes from
    /// InitializeComponent.
    /// </summary>
    public class FrmItemColumnStatusForm : BaseList
    {
        #region === 变量定义 ===
        IContainer components = null;
        private Label lbl_ItemStatusEnName;
        private TextBox txt_ItemStatusEnName;
        private Label lbl_ItemStatusChName;
        private TextBox txt_ItemStatusChName;
        private CheckBox chk_ActiveFlag;
        private Label lbl_LikeValues;
        private TextBox txt_LikeValues;
        public FrmItemColumnStatusForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// ID of the record in the editor, set only by UserDefine_LoadData and then used by
        /// validation, save and delete.
        /// </summary>
        string strItemStatusID = "";
        DataTable dtFilterAllRecords = new DataTable();
        /// <summary>
        /// The record shown in the editor; save and delete act on this instance, not on the copy
        /// they re-read.
        /// </summary>
        ItemColumnStatusMaster objItemColumnStatusMaster = new ItemColumnStatusMaster();
        #endregion
        #region === OverWrite 方法 ===
        #region UserDefine_RefreshScreen
        public override void UserDefine_RefreshScreen()
        {
            this.Location = new Point(0, 0);
            Common.FormControlSetText(this);
            Common.FormControlSize(this);
            lbl_FormName.Text = this.Text;
            // Pairs each field name with the number at the same position in the second list, so
            // both lists must keep the same order and count.
            Common.FormControlSetLength(this, "", " ItemStatusID,ItemStatusEnName,ItemStatusChName,LikeValues,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate ",
                                                  " 50,100,100,1500,-1,50,-1,50,-1 ");
            btn_Preview.Visible = false;
        }
        #endregion
        #region UserDefine_CheckUserPerimission
        public override void UserDefine_CheckUserPerimission()
        {
            // A record that is not yet stored cannot be edited or deleted, so only New follows its
            // permission.
            if (blnNewRecordFlag)
            {
                btn_New.Enabled = Common.GetPermission(this.Name, "Right201Add");
                btn_Edit.Enabled = false;
                btn_Delete.Enabled = false;
            }
            else
            {
                btn_New.Enabled = Common.GetPermission(this.Name, "Right201Add");
                btn_Edit.Enabled = Common.GetPermission(this.Name, "Right301Modify");
                btn_Delete.Enabled = Common.GetPermission(this.Name, "Right401Delete");
            }
            btn_Preview.Visible = false;
        }
        #endregion
        #region UserDefine_EnableOtherObject
        public override void UserDefine_EnableOtherObject(OperateStatus enuOperate)
        {
        }
        #endregion
        #region UserDefine_LoadDataEnd
        public override void UserDefine_LoadDataEnd()
        {
            // An active record keeps Delete disabled even when permission allows it.
            if (chk_ActiveFlag.Checked)
            {
                btn_Delete.Enabled = false;
            }
            // The flag is display-only here; UserDefine_SaveData never writes ActiveFlag.
            chk_ActiveFlag.Enabled = false;
        }
        #endregion
        #region  UserDefine_LoadComboBox
        public override void UserDefine_LoadComboBox()
        {
            DataTable dtData = new DataTable();
            // Limits the filter-field choices to these three columns.
            dtData = Common.GetTableFieldList("ITEMCOLUMNSTATUSMASTER", "ITEMSTATUSENNAME,ITEMSTATUSCHNAME,LIKEVALUES");
            Common.FormComboBoxFill(cmb_FieldID, dtData);
        }
        #endregion
        #region UserDefine_LoadFilterAllRecords
        public override void UserDefine_LoadFilterAllRecords()
        {
            StringBuilder strSQL = new StringBuilder();
            string strWhere = "";
            string strTemp = null;
            // GetInputValue returns error text for a value that doesn't suit the field's type.
            // When it does, strWhere stays empty and the query lists every row.
            string dataType = Common.GetComboBoxDataSourceType((DataTable)cmb_FieldID.DataSource, cmb_FieldID.SelectedValue.ToString());
            strTemp = Common.GetInputValue(txt_Value.Text, dataType, cmb_Operation.SelectedValue.ToString(), false);
            if (strTemp.Length > 0)
            {
                erp_Form.SetError(txt_Value, strTemp);
            }
            else
            {
                erp_Form.SetError(txt_Value, "");
                strWhere = Common.GetFilterWhere("ITEMCOLUMNSTATUSMASTER." + cmb_FieldID.SelectedValue.ToString(), dataType, cmb_Operation.SelectedValue.ToString(), txt_Value.Text.Trim());
                if (strWhere.Length > 0)
                {
                    // Trims the clause and drops its first three characters before prefixing "
                    // Where ".
                    strWhere = " Where " + strWhere.Trim().Substring(3);
                }
            }
            strSQL.Append(" Select ");
            strSQL.Append("ITEMCOLUMNSTATUSMASTER.ITEMSTATUSID,");
            strSQL.Append("ITEMCOLUMNSTATUSMASTER.ITEMSTATUSENNAME,");
            strSQL.Append("ITEMCOLUMNSTATUSMASTER.ITEMSTATUSCHNAME,");
            strSQL.Append("ITEMCOLUMNSTATUSMASTER.LIKEVALUES,");
            strSQL.Append("ITEMCOLUMNSTATUSMASTER.ACTIVEFLAG");
            strSQL.Append(" From ITEMCOLUMNSTATUSMASTER");
            strSQL.Append(strWhere);
            strSQL.Append(" Order By ITEMCOLUMNSTATUSMASTER.ITEMSTATUSENNAME");
            ICommon objDal = Factory.DataAccess.CreateCommon();
            dtFilterAllRecords = objDal.GetTableByConnectString(strSQL.ToString(), false);

            // Keeps the focused row's position so the reload doesn't jump back to the first row.
            int intFoucusIndex = 0;
            if (Lvw_AllRecords.Items.Count > 0 && Lvw_AllRecords.FocusedItem != null)
            {
                intFoucusIndex = Lvw_AllRecords.FocusedItem.Index;
            }
            // Passes a copy, so dtFilterAllRecords is not the table the list view gets.
            Common.LoadListView(Lvw_AllRecords, dtFilterAllRecords.Copy(), intFoucusIndex, false, "ITEMSTATUSID");
            // Column order follows the SELECT list; column 0 holds the ID, so its header is
            // blanked.
            Lvw_AllRecords.Columns[0].Text = "";
            Lvw_AllRecords.Columns[1].Text = lbl_ItemStatusEnName.Text;
            Lvw_AllRecords.Columns[2].Text = lbl_ItemStatusChName.Text;
            Lvw_AllRecords.Columns[3].Text = lbl_LikeValues.Text;
            Lvw_AllRecords.Columns[4].Text = chk_ActiveFlag.Text;
            // Calls the list's click handler directly, with null sender and arguments, after every
            // reload.
            Lvw_AllRecords_Click(null, null);
        }
        #endregion
        #region UserDefine_LoadData
        public override void UserDefine_LoadData(bool blnCreate)
        {
            // The fresh GUID stays as the ID when creating or when no row is focused.
            strItemStatusID = Common.GetGUID();
            if (Lvw_AllRecords.Items.Count > 0 & !blnCreate)
            {
                if (Lvw_AllRecords.FocusedItem != null)
                {
                    // SubItems[0] is the ITEMSTATUSID column, matching the key given to
                    // LoadListView.
                    strItemStatusID = Lvw_AllRecords.Items[Lvw_AllRecords.FocusedItem.Index].SubItems[0].Text;
                }
            }
            blnNewRecordFlag = false;
            IItemColumnStatusMaster objDal = Factory.DataAccess.CreateItemColumnStatusMaster();
            objItemColumnStatusMaster = objDal.View(strItemStatusID);
            // No stored row was found, so this is a new record under the GUID. The flag is read by
            // UserDefine_CheckUserPerimission.
            if (objItemColumnStatusMaster.RtnRowStatus == ObjectRowStatus.New)
            {
                objItemColumnStatusMaster.ItemStatusID = strItemStatusID;
                blnNewRecordFlag = true;
            }
            // Snapshot of the update date for the concurrency checks in save and delete.
            datUpdatedDate = objItemColumnStatusMaster.UpdatedDate;

            txt_ItemStatusEnName.Text = objItemColumnStatusMaster.ItemStatusEnName;
            txt_ItemStatusChName.Text = objItemColumnStatusMaster.ItemStatusChName; 
            txt_LikeValues.Text = objItemColumnStatusMaster.LikeValues; 
            chk_ActiveFlag.Checked = objItemColumnStatusMaster.ActiveFlag;
            txt_ItemStatusEnName.Focus();
        }
        #endregion
        #region UserDefine_SaveData
        public override void UserDefine_SaveData()
        {
            IItemColumnStatusMaster objDal = Factory.DataAccess.CreateItemColumnStatusMaster();
            ItemColumnStatusMaster objTemItemColumnStatusMaster = new ItemColumnStatusMaster();
            // Re-reads the stored row to compare its UpdatedDate with the snapshot.
            objTemItemColumnStatusMaster = objDal.View(strItemStatusID);
            if (blnExcuteSuccess)
            {
                // The dates differ when another save changed the row after this form loaded it;
                // saving then is refused.
                if (datUpdatedDate != objTemItemColumnStatusMaster.UpdatedDate)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
                else
                {  
                    objItemColumnStatusMaster.ItemStatusEnName = txt_ItemStatusEnName.Text;
                    objItemColumnStatusMaster.ItemStatusChName = txt_ItemStatusChName.Text;
                    // Removes CR and LF so the stored value is one line; "a\r\nb" is saved as
                    // "ab".
                    objItemColumnStatusMaster.LikeValues = txt_LikeValues.Text.Replace("\n","").Replace("\r","");
                    // Stamps the user and time only when the object does not report Unchanged.
                    if (!(objItemColumnStatusMaster.RtnRowStatus == ObjectRowStatus.Unchanged))
                    {
                        objItemColumnStatusMaster.UpdatedBy = Variables.gstrUserID;
                        objItemColumnStatusMaster.UpdatedDate = DateTime.Now;
                    }
                    ReturnInfo objRetRtn = objDal.Save(objItemColumnStatusMaster);
                    blnExcuteSuccess = objRetRtn.RtnExecuteSuccess;
                    // Appends the data layer's message to any message already set.
                    strSystemMessage += objRetRtn.RtnLastOperateInfo;
                }
            }
        }
        #endregion
        #region UserDefine_CheckBeforeSaveData
        public override void UserDefine_CheckBeforeSaveData()
        {
            // Each check runs only while blnExcuteSuccess is still true, so the first failure's
            // message is the one kept.
            if ((txt_ItemStatusEnName.Text.Trim().Length == 0) & blnExcuteSuccess)
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_ItemStatusEnName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
            if ((txt_ItemStatusChName.Text.Trim().Length == 0) & blnExcuteSuccess)
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_ItemStatusChName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
            if (blnExcuteSuccess)
            {
                IItemColumnStatusMaster objDal = Factory.DataAccess.CreateItemColumnStatusMaster();
                // Finds any row whose English or Chinese name matches either input, so one shared
                // name is enough to count as a duplicate.
                IList<ItemColumnStatusMaster> lstObj = objDal.GetListByWhere("*", "ITEMSTATUSENNAME=" + DBHelper.FormatString(txt_ItemStatusEnName.Text) + " or " +
                                                                                       "ITEMSTATUSCHNAME=" + DBHelper.FormatString(txt_ItemStatusChName.Text), "");
                if (lstObj.Count == 0)
                {
                }
                else
                {
                    // One match passes only when it is this same record, as when saving unchanged
                    // names.
                    if (lstObj.Count == 1)
                    {
                        if (lstObj[0].ItemStatusID != strItemStatusID)
                        {
                            blnExcuteSuccess = false;
                            strSystemMessage = Common.TextChange("DoubleData", "数据重复了", "Double Data");
                        }
                        else
                        {
                        }
                    }
                    else
                    {
                        // Two or more matches always include another record. Example: editing A
                        // with A's English name and B's Chinese name returns A and B, so the save
                        // is refused.
                        blnExcuteSuccess = false;
                        strSystemMessage = Common.TextChange("DoubleData", "数据重复了", "Double Data");
                    }
                }
            }
        }
        #endregion
        #region UserDefine_QuestionBeforeDeleteData
        public override bool UserDefine_QuestionBeforeDeleteData()
        {
            // The caption is the Delete button text without its "&" mnemonic marker; the body
            // shows the English name.
            if (MessageBox.Show(txt_ItemStatusEnName.Text + "\n\r" + Common.TextChange("AreYouSure", "你确认吗?", "Are You Sure?"),
                btn_Delete.Text.Replace("&", ""), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
        #region UserDefine_DeleteData
        public override void UserDefine_DeleteData()
        {
            IItemColumnStatusMaster objDal = Factory.DataAccess.CreateItemColumnStatusMaster();
            ItemColumnStatusMaster objTemItemColumnStatusMaster = new ItemColumnStatusMaster();
            // Same concurrency check as UserDefine_SaveData: delete goes ahead only if the stored
            // UpdatedDate still equals the snapshot.
            objTemItemColumnStatusMaster = objDal.View(strItemStatusID);
            if (blnExcuteSuccess)
            {
                if (datUpdatedDate != objTemItemColumnStatusMaster.UpdatedDate)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
                else
                {
                    // Makes sure the object passed to Delete carries the ID currently selected.
                    objItemColumnStatusMaster.ItemStatusID = strItemStatusID;
                    ReturnInfo objRetRtn = objDal.Delete(objItemColumnStatusMaster);
                    blnExcuteSuccess = objRetRtn.RtnExecuteSuccess;
                    strSystemMessage += objRetRtn.RtnLastOperateInfo;
                }
            }
        }
        #endregion
        #endregion
        #region === Component Designer 产生的代码 ===
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose(true).
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Windows Form Designer generated code
        /// <summary>
        /// Adds the editor controls to pnl_Body and resizes the inherited panels; the text boxes'
        /// initial text is replaced by UserDefine_LoadData.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmItemColumnStatusForm));
            this.lbl_ItemStatusEnName = new System.Windows.Forms.Label();
            this.txt_ItemStatusEnName = new System.Windows.Forms.TextBox();
            this.lbl_ItemStatusChName = new System.Windows.Forms.Label();
            this.txt_ItemStatusChName = new System.Windows.Forms.TextBox();
            this.chk_ActiveFlag = new System.Windows.Forms.CheckBox();
            this.lbl_LikeValues = new System.Windows.Forms.Label();
            this.txt_LikeValues = new System.Windows.Forms.TextBox();
            this.pnl_AllRecords.SuspendLayout();
            this.pnl_Zoom.SuspendLayout();
            this.pnl_Filter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).BeginInit();
            this.pnl_Body.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_AllRecords
            // 
            this.pnl_AllRecords.Size = new System.Drawing.Size(242, 566);
            // 
            // Lvw_AllRecords
            // 
            this.Lvw_AllRecords.Size = new System.Drawing.Size(242, 409);
            // 
            // pnl_Zoom
            // 
            this.pnl_Zoom.Location = new System.Drawing.Point(0, 124);
            // 
            // pnl_Filter
            // 
            this.pnl_Filter.TabIndex = 0;
            // 
            // spr_AllRecords
            // 
            this.spr_AllRecords.Size = new System.Drawing.Size(4, 566);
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
            // img_Picture
            // 
            this.img_Picture.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Picture.ImageStream")));
            this.img_Picture.Images.SetKeyName(0, "ARW02UP.ICO");
            this.img_Picture.Images.SetKeyName(1, "ARW02DN.ICO");
            // 
            // pnl_Body
            // 
            this.pnl_Body.Controls.Add(this.lbl_LikeValues);
            this.pnl_Body.Controls.Add(this.txt_LikeValues);
            this.pnl_Body.Controls.Add(this.chk_ActiveFlag);
            this.pnl_Body.Controls.Add(this.lbl_ItemStatusChName);
            this.pnl_Body.Controls.Add(this.txt_ItemStatusChName);
            this.pnl_Body.Controls.Add(this.lbl_ItemStatusEnName);
            this.pnl_Body.Controls.Add(this.txt_ItemStatusEnName);
            this.pnl_Body.Size = new System.Drawing.Size(546, 461);
            this.pnl_Body.TabIndex = 1;
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Size = new System.Drawing.Size(546, 38);
            this.lbl_FormName.Text = "透全属性登记";
            // 
            // lbl_ItemStatusEnName
            // 
            this.lbl_ItemStatusEnName.AutoSize = true;
            this.lbl_ItemStatusEnName.Location = new System.Drawing.Point(27, 53);
            this.lbl_ItemStatusEnName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ItemStatusEnName.Name = "lbl_ItemStatusEnName";
            this.lbl_ItemStatusEnName.Size = new System.Drawing.Size(77, 12);
            this.lbl_ItemStatusEnName.TabIndex = 4;
            this.lbl_ItemStatusEnName.Tag = "n";
            this.lbl_ItemStatusEnName.Text = "透传英文名称";
            this.lbl_ItemStatusEnName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ItemStatusEnName
            // 
            this.txt_ItemStatusEnName.Location = new System.Drawing.Point(120, 50);
            this.txt_ItemStatusEnName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ItemStatusEnName.MaxLength = 100;
            this.txt_ItemStatusEnName.Name = "txt_ItemStatusEnName";
            this.txt_ItemStatusEnName.Size = new System.Drawing.Size(259, 21);
            this.txt_ItemStatusEnName.TabIndex = 1;
            this.txt_ItemStatusEnName.Tag = "n";
            this.txt_ItemStatusEnName.Text = "x";
            // 
            // lbl_ItemStatusChName
            // 
            this.lbl_ItemStatusChName.AutoSize = true;
            this.lbl_ItemStatusChName.Location = new System.Drawing.Point(27, 82);
            this.lbl_ItemStatusChName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ItemStatusChName.Name = "lbl_ItemStatusChName";
            this.lbl_ItemStatusChName.Size = new System.Drawing.Size(77, 12);
            this.lbl_ItemStatusChName.TabIndex = 5;
            this.lbl_ItemStatusChName.Tag = "n";
            this.lbl_ItemStatusChName.Text = "透传中文名称";
            this.lbl_ItemStatusChName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ItemStatusChName
            // 
            this.txt_ItemStatusChName.Location = new System.Drawing.Point(120, 79);
            this.txt_ItemStatusChName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ItemStatusChName.MaxLength = 100;
            this.txt_ItemStatusChName.Name = "txt_ItemStatusChName";
            this.txt_ItemStatusChName.Size = new System.Drawing.Size(259, 21);
            this.txt_ItemStatusChName.TabIndex = 2;
            this.txt_ItemStatusChName.Tag = "n";
            this.txt_ItemStatusChName.Text = "x";
            // 
            // chk_ActiveFlag
            // 
            this.chk_ActiveFlag.AutoSize = true;
            this.chk_ActiveFlag.Location = new System.Drawing.Point(382, 53);
            this.chk_ActiveFlag.Name = "chk_ActiveFlag";
            this.chk_ActiveFlag.Size = new System.Drawing.Size(60, 16);
            this.chk_ActiveFlag.TabIndex = 10;
            this.chk_ActiveFlag.Tag = "k";
            this.chk_ActiveFlag.Text = "已激活";
            this.chk_ActiveFlag.UseVisualStyleBackColor = true;
            // 
            // lbl_LikeValues
            // 
            this.lbl_LikeValues.AutoSize = true;
            this.lbl_LikeValues.Location = new System.Drawing.Point(27, 116);
            this.lbl_LikeValues.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_LikeValues.Name = "lbl_LikeValues";
            this.lbl_LikeValues.Size = new System.Drawing.Size(53, 12);
            this.lbl_LikeValues.TabIndex = 12;
            this.lbl_LikeValues.Tag = "n";
            this.lbl_LikeValues.Text = "被替换值";
            this.lbl_LikeValues.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_LikeValues
            // 
            this.txt_LikeValues.Location = new System.Drawing.Point(120, 113);
            this.txt_LikeValues.Margin = new System.Windows.Forms.Padding(0);
            this.txt_LikeValues.MaxLength = 300;
            this.txt_LikeValues.Multiline = true;
            this.txt_LikeValues.Name = "txt_LikeValues";
            this.txt_LikeValues.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_LikeValues.Size = new System.Drawing.Size(354, 234);
            this.txt_LikeValues.TabIndex = 11;
            this.txt_LikeValues.Tag = "n";
            this.txt_LikeValues.Text = "x";
            // 
            // FrmItemColumnStatusForm
            // 
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "FrmItemColumnStatusForm";
            this.Text = "透全属性登记";
            this.pnl_AllRecords.ResumeLayout(false);
            this.pnl_Zoom.ResumeLayout(false);
            this.pnl_Filter.ResumeLayout(false);
            this.pnl_Filter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).EndInit();
            this.pnl_Body.ResumeLayout(false);
            this.pnl_Body.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion
    }
}
