/*
 * Maintains rows of the ITEMCOLUMNASRRANGEMASTER table through overrides of BaseList's UserDefine_
 * methods. The list is filled from a filtered SQL select. The focused row's ID drives which record
 * is loaded into the edit controls. Saving first checks that the range value is present and
 * unique, then copies the controls back into the model object and saves it. Save and delete both
 * reload the record and compare its UpdatedDate with the one captured at load. Results are
 * reported through blnExcuteSuccess and strSystemMessage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace DORLAVEX.BusinessForm
{
    public class FrmItemColumnASRRangeForm : DORLAVEX.BusinessForm.BaseList
    {
        private Label lbl_ItemASRRangeValue;
        private TextBox txt_ItemASRRangeValue;
        private CheckBox chk_ActiveFlag;
        private Label lbl_LikeValues;
        private TextBox txt_LikeValues;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private TextBox txt_ReplaceValue4;
        private TextBox txt_CheckValue4;
        private TextBox txt_ReplaceValue3;
        private TextBox txt_CheckValue3;
        private TextBox txt_ReplaceValue2;
        private TextBox txt_CheckValue2;
        private TextBox txt_ReplaceValue1;
        private TextBox txt_CheckValue1;
        private Label lbl_ReplaceValue;
        private Label lbl_CheckValue;
        /// <summary>
        /// The six NumericUpDown controls form three from/to pairs with four decimal places, a
        /// maximum of 10,000,000 and the default minimum of 0; a model value outside that range
        /// makes the Value setter throw when LoadData assigns it.
        /// </summary>
        private NumericUpDown num_ToValue2;
        private NumericUpDown num_FmValue2;
        private NumericUpDown num_ToValue1;
        private NumericUpDown num_FmValue1;
        private NumericUpDown num_ToValue;
        private NumericUpDown num_FmValue;
        private Label lbl_ToValue;
        private Label lbl_FmValue;
        

        /// <summary>
        /// Key of the record on screen: the focused list row's ID or a fresh GUID, set in
        /// UserDefine_LoadData and used by the duplicate check, save and delete.
        /// </summary>
        private string strItemASRRangeID = "";
        /// <summary>
        /// Holds the last list query result; the list view is loaded from a copy of it.
        /// </summary>
        private System.Data.DataTable dtFilterAllRecords = new System.Data.DataTable();
        /// <summary>
        /// Instance returned by View at load time; SaveData writes the control values into this
        /// same object, so its row status is the one View produced.
        /// </summary>
        DORLAVEX.Model.ItemColumnASRRangeMaster objItemColumnASRRangeMaster = new DORLAVEX.Model.ItemColumnASRRangeMaster();
        
        private System.ComponentModel.IContainer components = null;

        public FrmItemColumnASRRangeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The field list and length list passed to FormControlSetLength pair up by position, so
        /// ItemASRRangeID gets 50, ItemASRRangeValue 30 and LikeValues 1500; a new column must be
        /// added at the same position in both strings.
        /// </summary>
        public override void UserDefine_RefreshScreen()
        {
            this.Location = new System.Drawing.Point(0, 0);
            Common.FormControlSetText(this);
            Common.FormControlSize(this);
            lbl_FormName.Text = this.Text;
            Common.FormControlSetLength(this, "",
                " ItemASRRangeID,ItemASRRangeValue,LikeValues,FmValue,ToValue,FmValue1,ToValue1,FmValue2,ToValue2,CheckValue1,ReplaceValue1,CheckValue2,ReplaceValue2,CheckValue3,ReplaceValue3,CheckValue4,ReplaceValue4,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate ",
                " 50,30,1500,-1,-1,-1,-1,-1,-1,50,50,50,50,50,50,50,50,-1,50,-1,50,-1 ");
            // Preview is hidden here and again in the permission check.
            btn_Preview.Visible = false;
        }

        public override void UserDefine_CheckUserPerimission()
        {
            // A new, unsaved record can only be added, so edit and delete stay disabled whatever
            // rights the user holds.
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

        public override void UserDefine_EnableOtherObject(Const.OperateStatus enuOperate)
        {
            
        }

        public override void UserDefine_LoadDataEnd()
        {
            // An active record cannot be deleted from this screen.
            if (chk_ActiveFlag.Checked)
            {
                btn_Delete.Enabled = false;
            }
            // The checkbox is always read-only, and SaveData never reads it, so ActiveFlag is
            // display-only here.
            chk_ActiveFlag.Enabled = false;
        }

        //装入下拉框
        public override void UserDefine_LoadComboBox()
        {
            System.Data.DataTable dt = new System.Data.DataTable();

            // Only ITEMASRRANGEVALUE and LIKEVALUES are offered as filter fields.
            dt = Common.GetTableFieldList("ITEMCOLUMNASRRANGEMASTER", "ITEMASRRANGEVALUE,LIKEVALUES");
            Common.FormComboBoxFill(cmb_FieldID, dt);
        }

        public override void UserDefine_LoadFilterAllRecords()
        {
            System.Text.StringBuilder strSearch = new System.Text.StringBuilder();
            string sFilterWhere = "";
            string sError = null;
            string DataSourceType = Common.GetComboBoxDataSourceType((DataTable)cmb_FieldID.DataSource, cmb_FieldID.SelectedValue.ToString());

            sError = Common.GetInputValue(txt_Value.Text, DataSourceType, cmb_Operation.SelectedValue.ToString(), false);
            // When the filter value fails validation, the error is shown on the box and
            // sFilterWhere stays empty, so the whole table is listed.
            if (sError.Length > 0)
            {
                erp_Form.SetError(txt_Value, sError);
            }
            else
            {
                erp_Form.SetError(txt_Value, "");

                sFilterWhere = Common.GetFilterWhere("ITEMCOLUMNASRRANGEMASTER." + cmb_FieldID.SelectedValue.ToString(),
                                                     DataSourceType,
                                                     cmb_Operation.SelectedValue.ToString(),
                                                     txt_Value.Text.Trim());

                if (sFilterWhere.Length > 0)
                {
                    // Drops the first three characters of the trimmed condition returned by
                    // GetFilterWhere before prefixing Where.
                    sFilterWhere = " Where " + sFilterWhere.Trim().Substring(3);
                }
            }

            // The selected column order fixes list indexes 0 to 5: the ID (header blanked below),
            // value, like values, from, to and active flag. The header assignments after
            // LoadListView depend on this order.
            strSearch.Append(" Select ");
            strSearch.Append("ITEMCOLUMNASRRANGEMASTER.ITEMASRRANGEID,");
            strSearch.Append("ITEMCOLUMNASRRANGEMASTER.ITEMASRRANGEVALUE,");
            strSearch.Append("ITEMCOLUMNASRRANGEMASTER.LIKEVALUES,");
            strSearch.Append("ITEMCOLUMNASRRANGEMASTER.FMVALUE,");
            strSearch.Append("ITEMCOLUMNASRRANGEMASTER.TOVALUE,");
            strSearch.Append("ITEMCOLUMNASRRANGEMASTER.ACTIVEFLAG");
            strSearch.Append(" From ITEMCOLUMNASRRANGEMASTER");
            strSearch.Append(sFilterWhere);
            strSearch.Append(" Order By ITEMCOLUMNASRRANGEMASTER.ITEMASRRANGEVALUE");

            DORLAVEX.IBusiness.ICommon objData = DORLAVEX.Business.Factory.DataAccess.CreateCommon();
            dtFilterAllRecords = objData.GetTableByConnectString(strSearch.ToString(), false);

            // The focused index is remembered so that a refresh reopens the same position; it is 0
            // when nothing is focused.
            int intLocation = 0;
            if (Lvw_AllRecords.Items.Count > 0 && Lvw_AllRecords.FocusedItem != null)
            {
                intLocation = Lvw_AllRecords.FocusedItem.Index;
            }

            // ITEMASRRANGEID is passed as the key column; LoadData reads it back from SubItems[0]
            // of the focused item.
            Common.LoadListView(Lvw_AllRecords, dtFilterAllRecords.Copy(), intLocation, false, "ITEMASRRANGEID");
            Lvw_AllRecords.Columns[0].Text = "";
            Lvw_AllRecords.Columns[1].Text = this.lbl_ItemASRRangeValue.Text;
            Lvw_AllRecords.Columns[2].Text = this.lbl_LikeValues.Text;
            Lvw_AllRecords.Columns[3].Text = this.lbl_FmValue.Text;
            Lvw_AllRecords.Columns[4].Text = this.lbl_ToValue.Text;
            Lvw_AllRecords.Columns[5].Text = this.chk_ActiveFlag.Text;
            // Runs the list's click handler directly with null arguments, as if the user had
            // clicked the restored row.
            Lvw_AllRecords_Click(null, null);
        }

        public override void UserDefine_LoadData(bool blnCreate)
        {
            // A GUID is always generated first and kept when blnCreate is true, the list is empty
            // or no item has focus.
            strItemASRRangeID = Common.GetGUID();
            if (Lvw_AllRecords.Items.Count > 0 & !blnCreate)
            {
                if (Lvw_AllRecords.FocusedItem != null)
                {
                    strItemASRRangeID = Lvw_AllRecords.Items[Lvw_AllRecords.FocusedItem.Index].SubItems[0].Text;
                }
            }

            blnNewRecordFlag = false;
            DORLAVEX.IBusiness.IItemColumnASRRangeMaster objDataAccess = DORLAVEX.Business.Factory.DataAccess.CreateItemColumnASRRangeMaster();

            objItemColumnASRRangeMaster = objDataAccess.View(strItemASRRangeID);

            // When View reports the row status New, no stored row matched; the new object takes
            // the GUID, and blnNewRecordFlag switches the permission logic to add-only.
            if (objItemColumnASRRangeMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
            {
                objItemColumnASRRangeMaster.ItemASRRangeID = strItemASRRangeID;
                blnNewRecordFlag = true;
            }

            // This timestamp is the concurrency stamp that SaveData and DeleteData compare against
            // the database.
            datUpdatedDate = objItemColumnASRRangeMaster.UpdatedDate;

            txt_ItemASRRangeValue.Text = objItemColumnASRRangeMaster.ItemASRRangeValue;
            txt_LikeValues.Text = objItemColumnASRRangeMaster.LikeValues;
            num_FmValue.Value = objItemColumnASRRangeMaster.FmValue;
            num_ToValue.Value = objItemColumnASRRangeMaster.ToValue;
            num_FmValue1.Value = objItemColumnASRRangeMaster.FmValue1;
            num_ToValue1.Value =objItemColumnASRRangeMaster.ToValue1;
            num_FmValue2.Value = objItemColumnASRRangeMaster.FmValue2;
            num_ToValue2.Value =objItemColumnASRRangeMaster.ToValue2;

            txt_CheckValue1.Text = objItemColumnASRRangeMaster.CheckValue1;
            txt_CheckValue2.Text = objItemColumnASRRangeMaster.CheckValue2;
            txt_CheckValue3.Text = objItemColumnASRRangeMaster.CheckValue3;
            txt_CheckValue4.Text = objItemColumnASRRangeMaster.CheckValue4;
            txt_ReplaceValue1.Text = objItemColumnASRRangeMaster.ReplaceValue1;
            txt_ReplaceValue2.Text = objItemColumnASRRangeMaster.ReplaceValue2;
            txt_ReplaceValue3.Text = objItemColumnASRRangeMaster.ReplaceValue3;
            txt_ReplaceValue4.Text = objItemColumnASRRangeMaster.ReplaceValue4;

            chk_ActiveFlag.Checked = objItemColumnASRRangeMaster.ActiveFlag;
            txt_ItemASRRangeValue.Focus();
        }

        public override void UserDefine_SaveData()
        {
            Model.ReturnInfo objReturn;
            DORLAVEX.IBusiness.IItemColumnASRRangeMaster objDataAccess = DORLAVEX.Business.Factory.DataAccess.CreateItemColumnASRRangeMaster();
            DORLAVEX.Model.ItemColumnASRRangeMaster objCheck = new DORLAVEX.Model.ItemColumnASRRangeMaster();

            // The record is re-read from storage just before saving, to compare its stamp with the
            // one captured at load.
            objCheck = objDataAccess.View(strItemASRRangeID);
            if (blnExcuteSuccess)
            {
                // If another user saved after this screen loaded, the stored UpdatedDate differs
                // from datUpdatedDate, so the save is refused and the user must reload.
                if (datUpdatedDate != objCheck.UpdatedDate)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                    return;
                }

                objItemColumnASRRangeMaster.ItemASRRangeValue=txt_ItemASRRangeValue.Text;
                // Line breaks are stripped, so the multiline text is stored as one line: "a\r\nb"
                // becomes "ab".
                objItemColumnASRRangeMaster.LikeValues= txt_LikeValues.Text.Replace("\n","").Replace("\r","");
                objItemColumnASRRangeMaster.FmValue=num_FmValue.Value;
                objItemColumnASRRangeMaster.ToValue=num_ToValue.Value;
                objItemColumnASRRangeMaster.FmValue1=num_FmValue1.Value;
                objItemColumnASRRangeMaster.ToValue1=num_ToValue1.Value;
                objItemColumnASRRangeMaster.FmValue2=num_FmValue2.Value;
                objItemColumnASRRangeMaster.ToValue2= num_ToValue2.Value;
                objItemColumnASRRangeMaster.CheckValue1=txt_CheckValue1.Text;
                objItemColumnASRRangeMaster.CheckValue2=txt_CheckValue2.Text;
                objItemColumnASRRangeMaster.CheckValue3=txt_CheckValue3.Text;
                objItemColumnASRRangeMaster.CheckValue4=txt_CheckValue4.Text;
                objItemColumnASRRangeMaster.ReplaceValue1=txt_ReplaceValue1.Text;
                objItemColumnASRRangeMaster.ReplaceValue2=txt_ReplaceValue2.Text;
                objItemColumnASRRangeMaster.ReplaceValue3=txt_ReplaceValue3.Text;
                objItemColumnASRRangeMaster.ReplaceValue4=txt_ReplaceValue4.Text;

                // The audit fields are stamped with the current user and time unless the model
                // reports Unchanged.
                if (objItemColumnASRRangeMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.Unchanged)
                {
                    objItemColumnASRRangeMaster.UpdatedBy = Variables.gstrUserID;
                    objItemColumnASRRangeMaster.UpdatedDate = System.DateTime.Now;
                }
                
                objReturn = objDataAccess.Save(objItemColumnASRRangeMaster);

                blnExcuteSuccess = objReturn.RtnExecuteSuccess;
                // The save result is appended to any earlier message rather than replacing it.
                strSystemMessage += objReturn.RtnLastOperateInfo;
            }
        }

        public override void UserDefine_CheckBeforeSaveData()
        {
            // A value that is blank after trimming is rejected before any lookup.
            if (txt_ItemASRRangeValue.Text.Trim().Length == 0 && (blnExcuteSuccess == true))
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_ItemASRRangeValue.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
                return;
            }

            if (blnExcuteSuccess)
            {
                DORLAVEX.IBusiness.IItemColumnASRRangeMaster objDataAccess = DORLAVEX.Business.Factory.DataAccess.CreateItemColumnASRRangeMaster();

                // Finds every row with the same range value; FormatString turns the raw text into
                // the SQL literal for the condition.
                IList<DORLAVEX.Model.ItemColumnASRRangeMaster> objCheck = objDataAccess.GetListByWhere("*", "ITEMASRRANGEVALUE=" + DORLAVEX.DAL.DBHelper.FormatString(this.txt_ItemASRRangeValue.Text), "");


                // No match means the value is unused. Exactly one match is allowed only when it is
                // this record, as when editing. Two or more matches are always reported as
                // duplicates.
                if (objCheck.Count < 1)
                {

                }
                else
                {
                    if (objCheck.Count == 1)
                    {
                        if (objCheck[0].ItemASRRangeID != strItemASRRangeID)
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
                        blnExcuteSuccess = false;
                        strSystemMessage = Common.TextChange("DoubleData", "数据重复了", "Double Data");
                    }
                }
            }
        }

        public override bool UserDefine_QuestionBeforeDeleteData()
        {
            // The title is the delete button text without its "&" mnemonic marker; only Yes lets
            // the delete proceed.
            if (MessageBox.Show(txt_ItemASRRangeValue.Text + "\n\r" + Common.TextChange("AreYouSure", "你确认吗?", "Are You Sure?"), btn_Delete.Text.Replace("&", ""),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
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
            Model.ReturnInfo objReturn;
            DORLAVEX.IBusiness.IItemColumnASRRangeMaster objDataAccess = DORLAVEX.Business.Factory.DataAccess.CreateItemColumnASRRangeMaster();
            DORLAVEX.Model.ItemColumnASRRangeMaster objCheck = new DORLAVEX.Model.ItemColumnASRRangeMaster();

            // The same stamp check as SaveData guards the delete against a record changed by
            // another user.
            objCheck = objDataAccess.View(strItemASRRangeID);
            if (blnExcuteSuccess)
            {
                if (datUpdatedDate != objCheck.UpdatedDate)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                    return;
                }

                // The key is set from strItemASRRangeID so the delete targets the record loaded on
                // screen.
                objItemColumnASRRangeMaster.ItemASRRangeID = strItemASRRangeID;
                objReturn = objDataAccess.Delete(objItemColumnASRRangeMaster);
                blnExcuteSuccess = objReturn.RtnExecuteSuccess;
                strSystemMessage += objReturn.RtnLastOperateInfo;
            }
        }


        #region 由于设计器的原因,所以把Dispose方法放在此处
        /// <summary>
        /// Disposes the designer's components container, if one was created, before the base form's
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for the edit panel: the "x" placeholder texts are overwritten by
        /// LoadData, and the NumericUpDown controls are configured between BeginInit and EndInit so
        /// their range and value settings apply together.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmItemColumnASRRangeForm));
            this.lbl_ItemASRRangeValue = new System.Windows.Forms.Label();
            this.txt_ItemASRRangeValue = new System.Windows.Forms.TextBox();
            this.chk_ActiveFlag = new System.Windows.Forms.CheckBox();
            this.lbl_LikeValues = new System.Windows.Forms.Label();
            this.txt_LikeValues = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_ReplaceValue4 = new System.Windows.Forms.TextBox();
            this.txt_CheckValue4 = new System.Windows.Forms.TextBox();
            this.txt_ReplaceValue3 = new System.Windows.Forms.TextBox();
            this.txt_CheckValue3 = new System.Windows.Forms.TextBox();
            this.txt_ReplaceValue2 = new System.Windows.Forms.TextBox();
            this.txt_CheckValue2 = new System.Windows.Forms.TextBox();
            this.txt_ReplaceValue1 = new System.Windows.Forms.TextBox();
            this.txt_CheckValue1 = new System.Windows.Forms.TextBox();
            this.lbl_ReplaceValue = new System.Windows.Forms.Label();
            this.lbl_CheckValue = new System.Windows.Forms.Label();
            this.num_ToValue2 = new System.Windows.Forms.NumericUpDown();
            this.num_FmValue2 = new System.Windows.Forms.NumericUpDown();
            this.num_ToValue1 = new System.Windows.Forms.NumericUpDown();
            this.num_FmValue1 = new System.Windows.Forms.NumericUpDown();
            this.num_ToValue = new System.Windows.Forms.NumericUpDown();
            this.num_FmValue = new System.Windows.Forms.NumericUpDown();
            this.lbl_ToValue = new System.Windows.Forms.Label();
            this.lbl_FmValue = new System.Windows.Forms.Label();
            this.pnl_AllRecords.SuspendLayout();
            this.pnl_Zoom.SuspendLayout();
            this.pnl_Filter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).BeginInit();
            this.pnl_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_ToValue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_FmValue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ToValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_FmValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ToValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_FmValue)).BeginInit();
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
            this.pnl_Body.Controls.Add(this.label6);
            this.pnl_Body.Controls.Add(this.label5);
            this.pnl_Body.Controls.Add(this.label4);
            this.pnl_Body.Controls.Add(this.label3);
            this.pnl_Body.Controls.Add(this.txt_ReplaceValue4);
            this.pnl_Body.Controls.Add(this.txt_CheckValue4);
            this.pnl_Body.Controls.Add(this.txt_ReplaceValue3);
            this.pnl_Body.Controls.Add(this.txt_CheckValue3);
            this.pnl_Body.Controls.Add(this.txt_ReplaceValue2);
            this.pnl_Body.Controls.Add(this.txt_CheckValue2);
            this.pnl_Body.Controls.Add(this.txt_ReplaceValue1);
            this.pnl_Body.Controls.Add(this.txt_CheckValue1);
            this.pnl_Body.Controls.Add(this.lbl_ReplaceValue);
            this.pnl_Body.Controls.Add(this.lbl_CheckValue);
            this.pnl_Body.Controls.Add(this.num_ToValue2);
            this.pnl_Body.Controls.Add(this.num_FmValue2);
            this.pnl_Body.Controls.Add(this.num_ToValue1);
            this.pnl_Body.Controls.Add(this.num_FmValue1);
            this.pnl_Body.Controls.Add(this.num_ToValue);
            this.pnl_Body.Controls.Add(this.num_FmValue);
            this.pnl_Body.Controls.Add(this.lbl_ToValue);
            this.pnl_Body.Controls.Add(this.lbl_FmValue);
            this.pnl_Body.Controls.Add(this.lbl_LikeValues);
            this.pnl_Body.Controls.Add(this.txt_LikeValues);
            this.pnl_Body.Controls.Add(this.chk_ActiveFlag);
            this.pnl_Body.Controls.Add(this.lbl_ItemASRRangeValue);
            this.pnl_Body.Controls.Add(this.txt_ItemASRRangeValue);
            this.pnl_Body.Size = new System.Drawing.Size(546, 461);
            this.pnl_Body.TabIndex = 1;
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Size = new System.Drawing.Size(546, 38);
            this.lbl_FormName.Text = "ASR登记";
            // 
            // lbl_ItemASRRangeValue
            // 
            this.lbl_ItemASRRangeValue.AutoSize = true;
            this.lbl_ItemASRRangeValue.Location = new System.Drawing.Point(27, 19);
            this.lbl_ItemASRRangeValue.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ItemASRRangeValue.Name = "lbl_ItemASRRangeValue";
            this.lbl_ItemASRRangeValue.Size = new System.Drawing.Size(35, 12);
            this.lbl_ItemASRRangeValue.TabIndex = 4;
            this.lbl_ItemASRRangeValue.Tag = "n";
            this.lbl_ItemASRRangeValue.Text = "ASR值";
            this.lbl_ItemASRRangeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ItemASRRangeValue
            // 
            this.txt_ItemASRRangeValue.Location = new System.Drawing.Point(120, 16);
            this.txt_ItemASRRangeValue.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ItemASRRangeValue.MaxLength = 100;
            this.txt_ItemASRRangeValue.Name = "txt_ItemASRRangeValue";
            this.txt_ItemASRRangeValue.Size = new System.Drawing.Size(259, 21);
            this.txt_ItemASRRangeValue.TabIndex = 0;
            this.txt_ItemASRRangeValue.Tag = "n";
            this.txt_ItemASRRangeValue.Text = "x";
            // 
            // chk_ActiveFlag
            // 
            this.chk_ActiveFlag.AutoSize = true;
            this.chk_ActiveFlag.Location = new System.Drawing.Point(395, 21);
            this.chk_ActiveFlag.Name = "chk_ActiveFlag";
            this.chk_ActiveFlag.Size = new System.Drawing.Size(60, 16);
            this.chk_ActiveFlag.TabIndex = 2;
            this.chk_ActiveFlag.Tag = "k";
            this.chk_ActiveFlag.Text = "已激活";
            this.chk_ActiveFlag.UseVisualStyleBackColor = true;
            // 
            // lbl_LikeValues
            // 
            this.lbl_LikeValues.AutoSize = true;
            this.lbl_LikeValues.Location = new System.Drawing.Point(27, 55);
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
            this.txt_LikeValues.Location = new System.Drawing.Point(120, 52);
            this.txt_LikeValues.Margin = new System.Windows.Forms.Padding(0);
            this.txt_LikeValues.MaxLength = 300;
            this.txt_LikeValues.Multiline = true;
            this.txt_LikeValues.Name = "txt_LikeValues";
            this.txt_LikeValues.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_LikeValues.Size = new System.Drawing.Size(354, 164);
            this.txt_LikeValues.TabIndex = 1;
            this.txt_LikeValues.Tag = "n";
            this.txt_LikeValues.Text = "x";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(247, 325);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 12);
            this.label6.TabIndex = 56;
            this.label6.Tag = "n";
            this.label6.Text = "-->";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(247, 302);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 12);
            this.label5.TabIndex = 55;
            this.label5.Tag = "n";
            this.label5.Text = "-->";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(247, 280);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 12);
            this.label4.TabIndex = 54;
            this.label4.Tag = "n";
            this.label4.Text = "-->";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(247, 251);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 12);
            this.label3.TabIndex = 53;
            this.label3.Tag = "n";
            this.label3.Text = "-->";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ReplaceValue4
            // 
            this.txt_ReplaceValue4.Location = new System.Drawing.Point(281, 316);
            this.txt_ReplaceValue4.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ReplaceValue4.MaxLength = 100;
            this.txt_ReplaceValue4.Name = "txt_ReplaceValue4";
            this.txt_ReplaceValue4.Size = new System.Drawing.Size(110, 21);
            this.txt_ReplaceValue4.TabIndex = 44;
            this.txt_ReplaceValue4.Tag = "n";
            this.txt_ReplaceValue4.Text = "x";
            // 
            // txt_CheckValue4
            // 
            this.txt_CheckValue4.Location = new System.Drawing.Point(122, 316);
            this.txt_CheckValue4.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CheckValue4.MaxLength = 100;
            this.txt_CheckValue4.Name = "txt_CheckValue4";
            this.txt_CheckValue4.Size = new System.Drawing.Size(110, 21);
            this.txt_CheckValue4.TabIndex = 43;
            this.txt_CheckValue4.Tag = "n";
            this.txt_CheckValue4.Text = "x";
            // 
            // txt_ReplaceValue3
            // 
            this.txt_ReplaceValue3.Location = new System.Drawing.Point(281, 293);
            this.txt_ReplaceValue3.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ReplaceValue3.MaxLength = 100;
            this.txt_ReplaceValue3.Name = "txt_ReplaceValue3";
            this.txt_ReplaceValue3.Size = new System.Drawing.Size(110, 21);
            this.txt_ReplaceValue3.TabIndex = 42;
            this.txt_ReplaceValue3.Tag = "n";
            this.txt_ReplaceValue3.Text = "x";
            // 
            // txt_CheckValue3
            // 
            this.txt_CheckValue3.Location = new System.Drawing.Point(122, 293);
            this.txt_CheckValue3.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CheckValue3.MaxLength = 100;
            this.txt_CheckValue3.Name = "txt_CheckValue3";
            this.txt_CheckValue3.Size = new System.Drawing.Size(110, 21);
            this.txt_CheckValue3.TabIndex = 41;
            this.txt_CheckValue3.Tag = "n";
            this.txt_CheckValue3.Text = "x";
            // 
            // txt_ReplaceValue2
            // 
            this.txt_ReplaceValue2.Location = new System.Drawing.Point(281, 271);
            this.txt_ReplaceValue2.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ReplaceValue2.MaxLength = 100;
            this.txt_ReplaceValue2.Name = "txt_ReplaceValue2";
            this.txt_ReplaceValue2.Size = new System.Drawing.Size(110, 21);
            this.txt_ReplaceValue2.TabIndex = 40;
            this.txt_ReplaceValue2.Tag = "n";
            this.txt_ReplaceValue2.Text = "x";
            // 
            // txt_CheckValue2
            // 
            this.txt_CheckValue2.Location = new System.Drawing.Point(122, 271);
            this.txt_CheckValue2.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CheckValue2.MaxLength = 100;
            this.txt_CheckValue2.Name = "txt_CheckValue2";
            this.txt_CheckValue2.Size = new System.Drawing.Size(110, 21);
            this.txt_CheckValue2.TabIndex = 39;
            this.txt_CheckValue2.Tag = "n";
            this.txt_CheckValue2.Text = "x";
            // 
            // txt_ReplaceValue1
            // 
            this.txt_ReplaceValue1.Location = new System.Drawing.Point(281, 248);
            this.txt_ReplaceValue1.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ReplaceValue1.MaxLength = 100;
            this.txt_ReplaceValue1.Name = "txt_ReplaceValue1";
            this.txt_ReplaceValue1.Size = new System.Drawing.Size(110, 21);
            this.txt_ReplaceValue1.TabIndex = 38;
            this.txt_ReplaceValue1.Tag = "n";
            this.txt_ReplaceValue1.Text = "x";
            // 
            // txt_CheckValue1
            // 
            this.txt_CheckValue1.Location = new System.Drawing.Point(122, 248);
            this.txt_CheckValue1.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CheckValue1.MaxLength = 100;
            this.txt_CheckValue1.Name = "txt_CheckValue1";
            this.txt_CheckValue1.Size = new System.Drawing.Size(110, 21);
            this.txt_CheckValue1.TabIndex = 37;
            this.txt_CheckValue1.Tag = "n";
            this.txt_CheckValue1.Text = "x";
            // 
            // lbl_ReplaceValue
            // 
            this.lbl_ReplaceValue.AutoSize = true;
            this.lbl_ReplaceValue.Location = new System.Drawing.Point(281, 226);
            this.lbl_ReplaceValue.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ReplaceValue.Name = "lbl_ReplaceValue";
            this.lbl_ReplaceValue.Size = new System.Drawing.Size(83, 12);
            this.lbl_ReplaceValue.TabIndex = 36;
            this.lbl_ReplaceValue.Tag = "n";
            this.lbl_ReplaceValue.Text = "Replace Value";
            this.lbl_ReplaceValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_CheckValue
            // 
            this.lbl_CheckValue.AutoSize = true;
            this.lbl_CheckValue.Location = new System.Drawing.Point(122, 226);
            this.lbl_CheckValue.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_CheckValue.Name = "lbl_CheckValue";
            this.lbl_CheckValue.Size = new System.Drawing.Size(71, 12);
            this.lbl_CheckValue.TabIndex = 35;
            this.lbl_CheckValue.Tag = "n";
            this.lbl_CheckValue.Text = "Check Value";
            this.lbl_CheckValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_ToValue2
            // 
            this.num_ToValue2.DecimalPlaces = 4;
            this.num_ToValue2.Location = new System.Drawing.Point(281, 429);
            this.num_ToValue2.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.num_ToValue2.Name = "num_ToValue2";
            this.num_ToValue2.Size = new System.Drawing.Size(114, 21);
            this.num_ToValue2.TabIndex = 52;
            this.num_ToValue2.Tag = "n";
            this.num_ToValue2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // num_FmValue2
            // 
            this.num_FmValue2.DecimalPlaces = 4;
            this.num_FmValue2.Location = new System.Drawing.Point(122, 429);
            this.num_FmValue2.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.num_FmValue2.Name = "num_FmValue2";
            this.num_FmValue2.Size = new System.Drawing.Size(114, 21);
            this.num_FmValue2.TabIndex = 51;
            this.num_FmValue2.Tag = "n";
            this.num_FmValue2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // num_ToValue1
            // 
            this.num_ToValue1.DecimalPlaces = 4;
            this.num_ToValue1.Location = new System.Drawing.Point(281, 402);
            this.num_ToValue1.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.num_ToValue1.Name = "num_ToValue1";
            this.num_ToValue1.Size = new System.Drawing.Size(114, 21);
            this.num_ToValue1.TabIndex = 50;
            this.num_ToValue1.Tag = "n";
            this.num_ToValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // num_FmValue1
            // 
            this.num_FmValue1.DecimalPlaces = 4;
            this.num_FmValue1.Location = new System.Drawing.Point(122, 402);
            this.num_FmValue1.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.num_FmValue1.Name = "num_FmValue1";
            this.num_FmValue1.Size = new System.Drawing.Size(114, 21);
            this.num_FmValue1.TabIndex = 48;
            this.num_FmValue1.Tag = "n";
            this.num_FmValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // num_ToValue
            // 
            this.num_ToValue.DecimalPlaces = 4;
            this.num_ToValue.Location = new System.Drawing.Point(281, 375);
            this.num_ToValue.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.num_ToValue.Name = "num_ToValue";
            this.num_ToValue.Size = new System.Drawing.Size(114, 21);
            this.num_ToValue.TabIndex = 46;
            this.num_ToValue.Tag = "n";
            this.num_ToValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // num_FmValue
            // 
            this.num_FmValue.DecimalPlaces = 4;
            this.num_FmValue.Location = new System.Drawing.Point(122, 375);
            this.num_FmValue.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.num_FmValue.Name = "num_FmValue";
            this.num_FmValue.Size = new System.Drawing.Size(114, 21);
            this.num_FmValue.TabIndex = 45;
            this.num_FmValue.Tag = "n";
            this.num_FmValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_ToValue
            // 
            this.lbl_ToValue.AutoSize = true;
            this.lbl_ToValue.Location = new System.Drawing.Point(281, 350);
            this.lbl_ToValue.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ToValue.Name = "lbl_ToValue";
            this.lbl_ToValue.Size = new System.Drawing.Size(53, 12);
            this.lbl_ToValue.TabIndex = 49;
            this.lbl_ToValue.Tag = "n";
            this.lbl_ToValue.Text = "To Value";
            this.lbl_ToValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_FmValue
            // 
            this.lbl_FmValue.AutoSize = true;
            this.lbl_FmValue.Location = new System.Drawing.Point(122, 350);
            this.lbl_FmValue.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_FmValue.Name = "lbl_FmValue";
            this.lbl_FmValue.Size = new System.Drawing.Size(53, 12);
            this.lbl_FmValue.TabIndex = 47;
            this.lbl_FmValue.Tag = "n";
            this.lbl_FmValue.Text = "Fm Value";
            this.lbl_FmValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmItemColumnASRRangeForm
            // 
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "FrmItemColumnASRRangeForm";
            this.Text = "ASR登记";
            this.pnl_AllRecords.ResumeLayout(false);
            this.pnl_Zoom.ResumeLayout(false);
            this.pnl_Filter.ResumeLayout(false);
            this.pnl_Filter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).EndInit();
            this.pnl_Body.ResumeLayout(false);
            this.pnl_Body.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_ToValue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_FmValue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ToValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_FmValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ToValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_FmValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
