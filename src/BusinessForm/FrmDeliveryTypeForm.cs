/*
 * Maintains the delivery type master list: a filterable list of delivery types on the left and a
 * single name field for editing the selected one. The base list/edit form drives the work through
 * the UserDefine_ overrides. It reloads the list from a filter query, loads the focused row into
 * objDeliveryTypeMaster, then validates, saves or deletes it. blnExcuteSuccess and
 * strSystemMessage carry the outcome between steps. Save and delete compare the UpdatedDate
 * captured at load with the stored one and refuse to write if another user changed the row in
 * between.
 */
namespace DORLAVEX.BusinessForm
{
    using DORLAVEX.Business;
    using DORLAVEX.Const;
    using DORLAVEX.IBusiness;
    using DORLAVEX.Model;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Edit screen with a single field for the delivery type master; the list, buttons and
    /// save/delete flow come from BaseListEdit.
    /// </summary>
    public class FrmDeliveryTypeForm : BaseListEdit
    {
        /// <summary>
        /// Key of the record in the edit pane: the focused row's DELIVERYTYPEID, or a fresh GUID
        /// when creating a new record.
        /// </summary>
        private string strDeliveryTypeID = "";
        private Label lbl_DeliveryTypeName;
        private TextBox txt_DeliveryTypeName;
        private Label Lbl_FieldLike;
        private TextBox Txt_FieldLike;
        /// <summary>
        /// Result of the last filter query; the list view is loaded from a copy of it.
        /// </summary>
        private System.Data.DataTable dtFilterAllRecords = new System.Data.DataTable();
        /// <summary>
        /// Record loaded by UserDefine_LoadData; save and delete write this object back with the
        /// current key.
        /// </summary>
        private DORLAVEX.Model.DeliveryTypeMaster objDeliveryTypeMaster = new DORLAVEX.Model.DeliveryTypeMaster();
        private IContainer components = null;

        public FrmDeliveryTypeForm()
        {
            this.InitializeComponent();
        }

        public override void UserDefine_RefreshScreen()
        {
            base.Location = new System.Drawing.Point(0, 0);
            Common.FormControlSetText(this);
            Common.FormControlSize(this);
            this.lbl_FormName.Text = base.Text;
            Common.FormControlSetLength(this, "", " DeliveryTypeID,DeliveryTypeName,CreateBy,CreateDate,UpdatedBy,UpdatedDate ", " 50,50,50,-1,50,-1 ");
            this.btn_Preview.Visible = false;
        }

        public override void UserDefine_CheckUserPerimission()
        {
            // A new, unsaved record has nothing to modify or delete, so only Add stays governed by
            // permission.
            if (base.blnNewRecordFlag)
            {
                this.btn_New.Enabled = Common.GetPermission(base.Name, "Right201Add");
                this.btn_Edit.Enabled = false;
                this.btn_Delete.Enabled = false;
            }
            else
            {
                this.btn_New.Enabled = Common.GetPermission(base.Name, "Right201Add");
                this.btn_Edit.Enabled = Common.GetPermission(base.Name, "Right301Modify");
                this.btn_Delete.Enabled = Common.GetPermission(base.Name, "Right401Delete");
            }
            this.btn_Preview.Visible = false;
        }

        public override void UserDefine_EnableOtherObject(OperateStatus enuOperate)
        {
        }

        public override void UserDefine_LoadDataEnd()
        {
        }

        public override void UserDefine_LoadComboBox()
        {
            System.Data.DataTable table = new System.Data.DataTable();
        }

        public override void UserDefine_LoadFilterAllRecords()
        {
            StringBuilder strSql = new StringBuilder();
            string strWhere = "";
            // The filter text is matched against both the ID and the name, joined with OR inside
            // one parenthesised group.
            if (this.Txt_FieldLike.Text.Trim().Length > 0)
            {
                strWhere = strWhere + " And  ( ";
                strWhere = strWhere + "DELIVERYTYPEMASTER.DELIVERYTYPEID Like " + DAL.DBHelper.FormatLikeString(this.Txt_FieldLike.Text.Trim()) + " or ";
                strWhere = strWhere + "DELIVERYTYPEMASTER.DELIVERYTYPENAME Like " + DAL.DBHelper.FormatLikeString(this.Txt_FieldLike.Text.Trim());
                strWhere = strWhere + " ) ";
            }
            if (strWhere.Length > 0)
            {
                // The leading "And" is cut off to turn the clause into a Where: with filter "abc",
                // Trim gives "And  ( ... )", Substring(3) leaves "  ( ... )", and the result is "
                // Where   ( ... )". An empty filter adds no Where and lists every row.
                strWhere = " Where " + strWhere.Trim().Substring(3);
            }
            strSql.Append(" Select ");
            strSql.Append("DELIVERYTYPEMASTER.DELIVERYTYPEID,");
            strSql.Append("DELIVERYTYPEMASTER.DELIVERYTYPENAME");
            strSql.Append(" From DELIVERYTYPEMASTER");
            strSql.Append(strWhere);
            strSql.Append(" Order By ");
            strSql.Append("DELIVERYTYPEMASTER.DELIVERYTYPEID");
            ICommon common = Factory.DataAccess.CreateCommon();
            this.dtFilterAllRecords = common.GetTableByConnectString(strSql.ToString(), false);
            int intFocusedItemIndex = 0;
            // Keeps the focused row across reloads. When no item has focus, the first row is
            // used.
            if ((this.Lvw_AllRecords.Items.Count > 0) && (this.Lvw_AllRecords.FocusedItem != null))
            {
                intFocusedItemIndex = this.Lvw_AllRecords.FocusedItem.Index;
            }
            // Passes a Copy() so dtFilterAllRecords stays separate from the table the list view is
            // loaded with; rows are keyed by DELIVERYTYPEID.
            Common.LoadListView(this.Lvw_AllRecords, this.dtFilterAllRecords.Copy(), intFocusedItemIndex, false, "DELIVERYTYPEID");
            // Needs at least two columns; the name column's header takes the same text as the edit
            // pane's name label.
            this.Lvw_AllRecords.Columns[1].Text = this.lbl_DeliveryTypeName.Text;
            // Runs the list click handling right after each reload, as if the focused row had just
            // been clicked.
            this.Lvw_AllRecords_Click(null, null);
        }

        public override void UserDefine_LoadData(bool blnCreate)
        {
            // Starts from a new GUID, so creating a record, or having no focused row, leads to a
            // key that View will not find.
            this.strDeliveryTypeID = Common.GetGUID();
            if ((this.Lvw_AllRecords.Items.Count > 0) && (this.Lvw_AllRecords.FocusedItem != null))
            {
                if (!blnCreate)
                {
                    // SubItems[0] is DELIVERYTYPEID because the filter query selects that column
                    // first.
                    this.strDeliveryTypeID = this.Lvw_AllRecords.Items[this.Lvw_AllRecords.FocusedItem.Index].SubItems[0].Text;
                }
            }
            base.blnNewRecordFlag = false;
            IDeliveryTypeMaster iDeliveryTypeMaster = Factory.DataAccess.CreateDeliveryTypeMaster();
            this.objDeliveryTypeMaster = iDeliveryTypeMaster.View(this.strDeliveryTypeID);
            // A row status of New means View found no stored row for the key. The GUID is kept as
            // the ID and the form switches to new-record mode.
            if (this.objDeliveryTypeMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
            {
                this.objDeliveryTypeMaster.DeliveryTypeID = this.strDeliveryTypeID;
                base.blnNewRecordFlag = true;
            }
            // Stamp for the concurrency check in save and delete.
            base.datUpdatedDate = this.objDeliveryTypeMaster.UpdatedDate;
            this.txt_DeliveryTypeName.Text = this.objDeliveryTypeMaster.DeliveryTypeName;
            this.txt_DeliveryTypeName.Focus();
        }

        public override void UserDefine_SaveData()
        {
            IDeliveryTypeMaster iDeliveryTypeMaster = Factory.DataAccess.CreateDeliveryTypeMaster();
            DORLAVEX.Model.DeliveryTypeMaster objDeliveryTypeMasterTemp = new DORLAVEX.Model.DeliveryTypeMaster();
            // Re-reads the stored row so its UpdatedDate can be compared with the stamp taken when
            // the record was loaded.
            objDeliveryTypeMasterTemp = iDeliveryTypeMaster.View(this.strDeliveryTypeID);
            if (base.blnExcuteSuccess)
            {
                // Any difference means the row was saved elsewhere after loading, so the write is
                // refused instead of overwriting it.
                if (base.datUpdatedDate != objDeliveryTypeMasterTemp.UpdatedDate)
                {
                    base.blnExcuteSuccess = false;
                    base.strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
                else
                {
                    this.objDeliveryTypeMaster.DeliveryTypeID = this.strDeliveryTypeID;
                    this.objDeliveryTypeMaster.DeliveryTypeName = this.txt_DeliveryTypeName.Text;
                    // The audit fields are stamped only when the object reports a change, so an
                    // unchanged save keeps the previous updater and time.
                    if (this.objDeliveryTypeMaster.RtnRowStatus != ObjectRowStatus.Unchanged)
                    {
                        this.objDeliveryTypeMaster.UpdatedBy = Variables.gstrUserID;
                        this.objDeliveryTypeMaster.UpdatedDate = DateTime.Now;
                    }
                    ReturnInfo info = iDeliveryTypeMaster.Save(this.objDeliveryTypeMaster);
                    base.blnExcuteSuccess = info.RtnExecuteSuccess;
                    // Appends rather than replaces, so messages from earlier steps are kept.
                    base.strSystemMessage = base.strSystemMessage + info.RtnLastOperateInfo;
                }
            }
        }

        public override void UserDefine_CheckBeforeSaveData()
        {
            // Empty or whitespace-only names are rejected before the duplicate check runs.
            if ((this.txt_DeliveryTypeName.Text.Trim().Length == 0) && base.blnExcuteSuccess)
            {
                base.blnExcuteSuccess = false;
                base.strSystemMessage = this.lbl_DeliveryTypeName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
            if (base.blnExcuteSuccess)
            {
                IDeliveryTypeMaster iDeliveryTypeMaster = Factory.DataAccess.CreateDeliveryTypeMaster();
                // Exact-name lookup; the typed text is compared untrimmed.
                IList<DORLAVEX.Model.DeliveryTypeMaster> listByWhere = iDeliveryTypeMaster.GetListByWhere("*", "DELIVERYTYPENAME=" + DAL.DBHelper.FormatString(this.txt_DeliveryTypeName.Text), "");
                if (listByWhere.Count >= 1)
                {
                    // A single match is allowed only when it is the record being edited (same ID).
                    // Any other single match, or two or more matches, is a duplicate name.
                    if (listByWhere.Count == 1)
                    {
                        if (listByWhere[0].DeliveryTypeID != this.strDeliveryTypeID)
                        {
                            base.blnExcuteSuccess = false;
                            base.strSystemMessage = this.lbl_DeliveryTypeName.Text + "\n\r" + Common.TextChange("DoubleData", "数据重复了", "Double Data");
                        }
                    }
                    else
                    {
                        base.blnExcuteSuccess = false;
                        base.strSystemMessage = this.lbl_DeliveryTypeName.Text + "\n\r" + Common.TextChange("DoubleData", "数据重复了", "Double Data");
                    }
                }
            }
        }

        public override bool UserDefine_QuestionBeforeDeleteData()
        {
            // The button caption is used as the dialog title with the "&" accelerator marker
            // removed.
            if (MessageBox.Show(this.txt_DeliveryTypeName.Text + "\n\r" + Common.TextChange("AreYouSure", "你确认吗?", "Are You Sure?"), this.btn_Delete.Text.Replace("&", ""), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                return true;
            }
            return false;
        }

        public override void UserDefine_DeleteData()
        {
            IDeliveryTypeMaster iDeliveryTypeMaster = Factory.DataAccess.CreateDeliveryTypeMaster();
            DORLAVEX.Model.DeliveryTypeMaster objDeliveryTypeMasterTemp = new DORLAVEX.Model.DeliveryTypeMaster();
            // Same concurrency re-read as in save: deletion goes ahead only if UpdatedDate still
            // matches the stamp from load time.
            objDeliveryTypeMasterTemp = iDeliveryTypeMaster.View(this.strDeliveryTypeID);
            if (base.blnExcuteSuccess)
            {
                if (base.datUpdatedDate != objDeliveryTypeMasterTemp.UpdatedDate)
                {
                    base.blnExcuteSuccess = false;
                    base.strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
                else
                {
                    this.objDeliveryTypeMaster.DeliveryTypeID = this.strDeliveryTypeID;
                    // Deletes using the loaded object with its key reset to the current ID.
                    ReturnInfo info = iDeliveryTypeMaster.Delete(this.objDeliveryTypeMaster);
                    base.blnExcuteSuccess = info.RtnExecuteSuccess;
                    base.strSystemMessage = base.strSystemMessage + info.RtnLastOperateInfo;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDeliveryTypeForm));
            this.lbl_DeliveryTypeName = new System.Windows.Forms.Label();
            this.txt_DeliveryTypeName = new System.Windows.Forms.TextBox();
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
            this.pnl_Body.Controls.Add(this.lbl_DeliveryTypeName);
            this.pnl_Body.Controls.Add(this.txt_DeliveryTypeName);
            this.pnl_Body.Size = new System.Drawing.Size(598, 495);
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Size = new System.Drawing.Size(598, 38);
            this.lbl_FormName.Text = "货运方式";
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
            // 
            // img_Picture
            // 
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
            // lbl_DeliveryTypeName
            // 
            this.lbl_DeliveryTypeName.AutoSize = true;
            this.lbl_DeliveryTypeName.Location = new System.Drawing.Point(34, 53);
            this.lbl_DeliveryTypeName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_DeliveryTypeName.Name = "lbl_DeliveryTypeName";
            this.lbl_DeliveryTypeName.Size = new System.Drawing.Size(77, 12);
            this.lbl_DeliveryTypeName.TabIndex = 21;
            this.lbl_DeliveryTypeName.Tag = "n";
            this.lbl_DeliveryTypeName.Text = "货运方式名称";
            this.lbl_DeliveryTypeName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_DeliveryTypeName
            // 
            this.txt_DeliveryTypeName.Location = new System.Drawing.Point(135, 44);
            this.txt_DeliveryTypeName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_DeliveryTypeName.MaxLength = 20;
            this.txt_DeliveryTypeName.Name = "txt_DeliveryTypeName";
            this.txt_DeliveryTypeName.Size = new System.Drawing.Size(205, 21);
            this.txt_DeliveryTypeName.TabIndex = 0;
            this.txt_DeliveryTypeName.Tag = "n";
            this.txt_DeliveryTypeName.Text = "x";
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
            // FrmDeliveryTypeForm
            // 
            this.ClientSize = new System.Drawing.Size(844, 600);
            this.Name = "FrmDeliveryTypeForm";
            this.Text = "货运方式";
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
    }
}
