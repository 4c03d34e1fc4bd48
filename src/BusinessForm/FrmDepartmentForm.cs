/*
 * Department registration screen built on BaseList, filling in its UserDefine_* hooks for a record
 * with only an ID and a name. A focused list row, or a fresh GUID, chooses the record; it is
 * loaded through the IDepartmentMaster data access, and its UpdatedDate is kept in
 * base.datUpdatedDate. Save and delete re-read the record and go ahead only if that date is
 * unchanged, reporting through base.blnExcuteSuccess and base.strSystemMessage. The filter hook
 * builds a SELECT over DEPARTMENTMASTER from the filter controls and reloads the list view.
 */
namespace DORLAVEX.BusinessForm
{
    using DORLAVEX.Business;
    using DORLAVEX.Business.Factory;
    using DORLAVEX.Const;
    using DORLAVEX.IBusiness;
    using DORLAVEX.Model;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Resources;
    using System.Text;
    using System.Windows.Forms;

    public class FrmDepartmentForm : BaseList
    {
        private IContainer components = null;
        /// <summary>
        /// Holds the latest filter query result. The list view receives a copy of it.
        /// </summary>
        private DataTable dtFilterAllRecords = new DataTable();
        private Label lbl_DepartmentName;
        /// <summary>
        /// The record being edited. Save writes the text box into it, and Delete uses it with the
        /// current ID.
        /// </summary>
        private DepartmentMaster objDepartmentMaster = new DepartmentMaster();
        /// <summary>
        /// The ID of the current record, taken either from the focused list row or from a new GUID.
        /// </summary>
        private string strDepartmentID = "";
        private TextBox txt_DepartmentName;

        public FrmDepartmentForm()
        {
            this.InitializeComponent();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the department name label and text box to pnl_Body and sizes the inherited panels.
        /// The text box's initial "x" is overwritten by UserDefine_LoadData.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmDepartmentForm));
            this.lbl_DepartmentName = new Label();
            this.txt_DepartmentName = new TextBox();
            this.pnl_AllRecords.SuspendLayout();
            this.pnl_Zoom.SuspendLayout();
            this.pnl_Filter.SuspendLayout();
            ((ISupportInitialize)this.erp_Form).BeginInit();
            this.pnl_Body.SuspendLayout();
            base.SuspendLayout();
            this.pnl_AllRecords.Size = new Size(0xf2, 0x23a);
            this.Lvw_AllRecords.Size = new Size(0xf2, 0x199);
            this.pnl_Zoom.Location = new Point(0, 0x7c);
            this.pnl_Filter.TabIndex = 0;
            this.spr_AllRecords.Size = new Size(4, 0x23a);
            this.ImageList1.ImageStream = (ImageListStreamer) manager.GetObject("ImageList1.ImageStream");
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
            this.ImageList1.Images.SetKeyName(0x10, "C3.ico");
            this.ImageList1.Images.SetKeyName(0x11, "C4.ico");
            this.img_Picture.ImageStream = (ImageListStreamer) manager.GetObject("img_Picture.ImageStream");
            this.img_Picture.Images.SetKeyName(0, "ARW02UP.ICO");
            this.img_Picture.Images.SetKeyName(1, "ARW02DN.ICO");
            this.pnl_Body.Controls.Add(this.lbl_DepartmentName);
            this.pnl_Body.Controls.Add(this.txt_DepartmentName);
            this.pnl_Body.Size = new Size(0x222, 0x1cd);
            this.pnl_Body.TabIndex = 1;
            this.lbl_FormName.Size = new Size(0x222, 0x26);
            this.lbl_FormName.Text = "部门登记";
            this.lbl_DepartmentName.AutoSize = true;
            this.lbl_DepartmentName.Location = new Point(0x1b, 0x35);
            this.lbl_DepartmentName.Margin = new Padding(0);
            this.lbl_DepartmentName.Name = "lbl_DepartmentName";
            this.lbl_DepartmentName.Size = new Size(0x35, 12);
            this.lbl_DepartmentName.TabIndex = 4;
            this.lbl_DepartmentName.Tag = "n";
            this.lbl_DepartmentName.Text = "部门名称";
            this.lbl_DepartmentName.TextAlign = ContentAlignment.MiddleLeft;
            this.txt_DepartmentName.Location = new Point(120, 50);
            this.txt_DepartmentName.Margin = new Padding(0);
            this.txt_DepartmentName.MaxLength = 100;
            this.txt_DepartmentName.Name = "txt_DepartmentName";
            this.txt_DepartmentName.Size = new Size(0x103, 0x15);
            this.txt_DepartmentName.TabIndex = 1;
            this.txt_DepartmentName.Tag = "n";
            this.txt_DepartmentName.Text = "x";
            base.ClientSize = new Size(0x318, 0x23a);
            base.Name = "FrmDepartmentForm";
            this.Text = "部门登记";
            this.pnl_AllRecords.ResumeLayout(false);
            this.pnl_Zoom.ResumeLayout(false);
            this.pnl_Filter.ResumeLayout(false);
            this.pnl_Filter.PerformLayout();
            ((ISupportInitialize)this.erp_Form).EndInit();
            this.pnl_Body.ResumeLayout(false);
            this.pnl_Body.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Adds the empty-name check only while earlier checks still pass, so an earlier failure
        /// message is not replaced. A name of only spaces counts as empty.
        /// </summary>
        public override void UserDefine_CheckBeforeSaveData()
        {
            if ((this.txt_DepartmentName.Text.Trim().Length == 0) && base.blnExcuteSuccess)
            {
                base.blnExcuteSuccess = false;
                base.strSystemMessage = this.lbl_DepartmentName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
        }

        /// <summary>
        /// A new record can only be added, so Edit and Delete are disabled. An existing record gets
        /// each button from its own permission key.
        /// </summary>
        public override void UserDefine_CheckUserPerimission()
        {
            if (this.blnNewRecordFlag)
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

        public override void UserDefine_DeleteData()
        {
            IDepartmentMaster iDepartmentMaster = Factory.DataAccess.CreateDepartmentMaster();
            DepartmentMaster objDepartmentMasterTemp = new DepartmentMaster();
            objDepartmentMasterTemp = iDepartmentMaster.View(this.strDepartmentID);
            if (base.blnExcuteSuccess)
            {
                // Optimistic concurrency: if the stored UpdatedDate differs from the one captured
                // at load, another user has changed or removed the row, so nothing is deleted.
                if (base.datUpdatedDate != objDepartmentMasterTemp.UpdatedDate)
                {
                    base.blnExcuteSuccess = false;
                    base.strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
                else
                {
                    this.objDepartmentMaster.DepartmentID = this.strDepartmentID;
                    ReturnInfo info = iDepartmentMaster.Delete(this.objDepartmentMaster);
                    base.blnExcuteSuccess = info.RtnExecuteSuccess;
                    base.strSystemMessage = base.strSystemMessage + info.RtnLastOperateInfo;
                }
            }
        }

        public override void UserDefine_EnableOtherObject(OperateStatus enuOperate)
        {
        }

        /// <summary>
        /// The field combo is filled from DEPARTMENTMASTER's field list, which the filter hook
        /// later uses to build its column reference.
        /// </summary>
        public override void UserDefine_LoadComboBox()
        {
            DataTable dt = new DataTable();
            dt = Common.GetTableFieldList("DEPARTMENTMASTER", "DEPARTMENTNAME");
            Common.FormComboBoxFill(this.cmb_FieldID, dt);
        }

        /// <summary>
        /// When blnCreate is true, or the list is empty or has no focus, the new GUID is kept. View
        /// then returns a row with status New, and the form is switched to a new record.
        /// </summary>
        public override void UserDefine_LoadData(bool blnCreate)
        {
            this.strDepartmentID = Common.GetGUID();
            if ((this.Lvw_AllRecords.Items.Count > 0) & !blnCreate)
            {
                if (this.Lvw_AllRecords.FocusedItem != null)
                {
                    this.strDepartmentID = this.Lvw_AllRecords.Items[this.Lvw_AllRecords.FocusedItem.Index].SubItems[0].Text;
                }
            }
            this.blnNewRecordFlag = false;
            IDepartmentMaster iDepartmentMaster = Factory.DataAccess.CreateDepartmentMaster();
            this.objDepartmentMaster = iDepartmentMaster.View(this.strDepartmentID);
            if (this.objDepartmentMaster.RtnRowStatus == ObjectRowStatus.New)
            {
                this.objDepartmentMaster.DepartmentID = this.strDepartmentID;
                this.blnNewRecordFlag = true;
            }
            // Captured for the UpdatedDate comparison in UserDefine_SaveData and
            // UserDefine_DeleteData.
            base.datUpdatedDate = this.objDepartmentMaster.UpdatedDate;
            this.txt_DepartmentName.Text = this.objDepartmentMaster.DepartmentName;
            this.txt_DepartmentName.Focus();
        }

        public override void UserDefine_LoadDataEnd()
        {
        }

        public override void UserDefine_LoadFilterAllRecords()
        {
            string strWhere = "";
            StringBuilder builder = new StringBuilder();
            string strErr = null;
            // Looks up the selected field's data type so the entered value is checked and quoted
            // to match it.
            string comboBoxDataSourceType = Common.GetComboBoxDataSourceType((DataTable) this.cmb_FieldID.DataSource, this.cmb_FieldID.SelectedValue.ToString());
            strErr = Common.GetInputValue(this.txt_Value.Text, comboBoxDataSourceType, this.cmb_Operation.SelectedValue.ToString(), false);
            // If the value is invalid, strWhere stays empty, so every department is listed while
            // the error icon is shown.
            if (strErr.Length > 0)
            {
                this.erp_Form.SetError(this.txt_Value, strErr);
            }
            else
            {
                this.erp_Form.SetError(this.txt_Value, "");
                strWhere = Common.GetFilterWhere("DEPARTMENTMASTER." + this.cmb_FieldID.SelectedValue.ToString(), comboBoxDataSourceType, this.cmb_Operation.SelectedValue.ToString(), this.txt_Value.Text.Trim());
                if (strWhere.Length > 0)
                {
                    // Removes the first three characters of the trimmed fragment from
                    // GetFilterWhere before adding "Where".
                    strWhere = " Where " + strWhere.Trim().Substring(3);
                }
            }
            builder.Append(" Select ");
            builder.Append("DEPARTMENTMASTER.DEPARTMENTID,");
            builder.Append("DEPARTMENTMASTER.DEPARTMENTNAME");
            builder.Append(" From DEPARTMENTMASTER");
            builder.Append(strWhere);
            builder.Append(" Order By DEPARTMENTMASTER.DEPARTMENTNAME");
            ICommon common = Factory.DataAccess.CreateCommon();
            this.dtFilterAllRecords = common.GetTableByConnectString(builder.ToString(), false);
            // Keeps the focused row index so the reloaded list can restore the selection. Index 0
            // is used when nothing is focused.
            int index = 0;
            if ((this.Lvw_AllRecords.Items.Count > 0) && (this.Lvw_AllRecords.FocusedItem != null))
            {
                index = this.Lvw_AllRecords.FocusedItem.Index;
            }
            Common.LoadListView(this.Lvw_AllRecords, this.dtFilterAllRecords.Copy(), index, false, "DEPARTMENTID");
            this.Lvw_AllRecords.Columns[0].Text = "ID";
            // The list header is taken from the label so it matches the screen text.
            this.Lvw_AllRecords.Columns[1].Text = this.lbl_DepartmentName.Text;
            // Calls the list's click handler directly, as if the user had clicked, so the form
            // follows the reloaded selection.
            this.Lvw_AllRecords_Click(null, null);
        }

        public override bool UserDefine_QuestionBeforeDeleteData()
        {
            // The confirmation shows the name and the Delete button caption, with its "&"
            // accelerator marker removed.
            return (MessageBox.Show(this.txt_DepartmentName.Text + "\n\r" + Common.TextChange("AreYouSure", "你确认吗?", "Are You Sure?"), this.btn_Delete.Text.Replace("&", ""), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
        }

        public override void UserDefine_SaveData()
        {
            IDepartmentMaster iDepartmentMaster = Factory.DataAccess.CreateDepartmentMaster();
            DepartmentMaster objDepartmentMasterTemp = new DepartmentMaster();
            objDepartmentMasterTemp = iDepartmentMaster.View(this.strDepartmentID);
            if (base.blnExcuteSuccess)
            {
                // The same concurrency check as delete: a changed UpdatedDate blocks the save.
                if (base.datUpdatedDate != objDepartmentMasterTemp.UpdatedDate)
                {
                    base.blnExcuteSuccess = false;
                    base.strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
                else
                {
                    this.objDepartmentMaster.DepartmentName = this.txt_DepartmentName.Text;
                    // The audit fields are stamped only when the row's status is not Unchanged, so
                    // a save with no edits keeps its last updater and date.
                    if (this.objDepartmentMaster.RtnRowStatus != ObjectRowStatus.Unchanged)
                    {
                        this.objDepartmentMaster.UpdatedBy = Variables.gstrUserID;
                        this.objDepartmentMaster.UpdatedDate = DateTime.Now;
                    }
                    ReturnInfo info = iDepartmentMaster.Save(this.objDepartmentMaster);
                    base.blnExcuteSuccess = info.RtnExecuteSuccess;
                    base.strSystemMessage = base.strSystemMessage + info.RtnLastOperateInfo;
                }
            }
        }

        public override void UserDefine_RefreshScreen()
        {
            this.Location = new Point(0, 0);
            Common.FormControlSetText(this);
            Common.FormControlSize(this);
            this.lbl_FormName.Text = this.Text;
            // The field names and lengths pair up by position. For example, DepartmentName takes
            // 100, which matches the text box MaxLength.
            Common.FormControlSetLength(this, "", " DepartmentID,DepartmentName,CreateBy,CreateDate,UpdatedBy,UpdatedDate ", " 50,100,50,-1,50,-1 ");
            this.btn_Preview.Visible = false;
        }
    }
}
