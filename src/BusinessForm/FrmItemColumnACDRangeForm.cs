/*
 * A list-and-detail maintenance screen for rows of the ITEMCOLUMNACDRANGEMASTER table, built on
 * BaseList by overriding its UserDefine_ hooks. The filter query fills Lvw_AllRecords, and the
 * focused item's ID selects the record that UserDefine_LoadData copies into the edit controls.
 * Saving and deleting go through the IItemColumnACDRangeMaster data access object. Several fields
 * carry state from one hook to the next: strItemACDRangeID holds the current key, datUpdatedDate
 * holds the timestamp read at load, and the inherited blnExcuteSuccess and strSystemMessage pass
 * the pass/fail result and its message from the checks on to save or delete.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DORLAVEX;
using DORLAVEX.IBusiness;
using DORLAVEX.Business;
using DORLAVEX.Model;
using DORLAVEX.Const;

namespace DORLAVEX.BusinessForm
{
    public class FrmItemColumnACDRangeForm : BaseList
    {
        private Label lbl_ItemACDRangeValue;
        private TextBox txt_ItemACDRangeValue;
        private CheckBox chk_ActiveFlag;
        private System.ComponentModel.IContainer components = null;
        private Label lbl_LikeValues;
        private TextBox txt_LikeValues;
        private NumericUpDown num_ToValue;
        private NumericUpDown num_FmValue;
        private Label lbl_ToValue;
        private Label lbl_FmValue;
        private NumericUpDown num_ToValue2;
        private NumericUpDown num_FmValue2;
        private NumericUpDown num_ToValue1;
        private NumericUpDown num_FmValue1;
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
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        /// <summary>
        /// Key of the record in the edit panel. UserDefine_LoadData sets it to a new GUID or to the
        /// focused list item's ID, and the save, delete and duplicate checks all read it.
        /// </summary>
        string strItemACDRangeID = "";
        /// <summary>
        /// Rows returned by the last filter query; the list view receives a copy of them.
        /// </summary>
        DataTable dtFilterAllRecords = new DataTable();
        /// <summary>
        /// The record that UserDefine_LoadData loaded. Save writes the control values into this
        /// same object, so its ID and RtnRowStatus from the load are kept.
        /// </summary>
        private ItemColumnACDRangeMaster objItemColumnACDRangeMaster = new ItemColumnACDRangeMaster();
        public FrmItemColumnACDRangeForm()
        {
            InitializeComponent();
        }

        #region 用户自定义函数

        /// <summary>
        /// The first string names 22 columns and the second holds 22 numbers in matching order.
        /// Adding or removing a column means editing both lists at the same position.
        /// </summary>
        public override void UserDefine_RefreshScreen()
        {
            this.Location = new System.Drawing.Point(0, 0);
            Common.FormControlSetText(this);
            Common.FormControlSize(this);
            lbl_FormName.Text = this.Text;
            Common.FormControlSetLength(this, "", " ItemACDRangeID,ItemACDRangeValue,LikeValues,FmValue,ToValue,FmValue1,ToValue1,FmValue2,ToValue2,CheckValue1,ReplaceValue1,CheckValue2,ReplaceValue2,CheckValue3,ReplaceValue3,CheckValue4,ReplaceValue4,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate ", " 50,30,1500,-1,-1,-1,-1,-1,-1,50,50,50,50,50,50,50,50,-1,50,-1,50,-1 ");
            btn_Preview.Visible = false;
        }

        /// <summary>
        /// A record that is not yet saved has nothing to edit or delete, so only New follows its
        /// permission. For a stored record, each of the three buttons follows its own right.
        /// </summary>
        public override void UserDefine_CheckUserPerimission()
        {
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

        public override void UserDefine_EnableOtherObject(OperateStatus enuOperate)
        {
        }

        /// <summary>
        /// An active record cannot be deleted. The checkbox is always read-only here, and
        /// UserDefine_SaveData never copies it back into the record.
        /// </summary>
        public override void UserDefine_LoadDataEnd()
        {
            if (chk_ActiveFlag.Checked)
            {
                btn_Delete.Enabled = false;
            }
            chk_ActiveFlag.Enabled = false;
        }

        /// <summary>
        /// Only the two columns named here can be picked as filter fields.
        /// </summary>
        public override void UserDefine_LoadComboBox()
        {
            DataTable dt = new DataTable();
            dt = Common.GetTableFieldList("ITEMCOLUMNACDRANGEMASTER", "ITEMACDRANGEVALUE,LIKEVALUES");
            Common.FormComboBoxFill(cmb_FieldID, dt);
        }

        /// <summary>
        /// Builds a SELECT from the chosen field, operator and value. If GetInputValue reports a
        /// problem, the error shows next to txt_Value and strWhere stays empty, so every row is
        /// listed.
        /// </summary>
        public override void UserDefine_LoadFilterAllRecords()
        {
            System.Text.StringBuilder sbWhere = new System.Text.StringBuilder();
            string strWhere = "";
            string strComboBoxDataSourceType = "";

            strComboBoxDataSourceType = Common.GetComboBoxDataSourceType(((DataTable)cmb_FieldID.DataSource), cmb_FieldID.SelectedValue.ToString());
            string msg = null;
            msg = Common.GetInputValue(txt_Value.Text, strComboBoxDataSourceType, cmb_Operation.SelectedValue.ToString(), false);
            if (msg.Length > 0)
            {
                erp_Form.SetError(txt_Value, msg);
            }
            else
            {
                erp_Form.SetError(txt_Value, "");
                strWhere = Common.GetFilterWhere("ITEMCOLUMNACDRANGEMASTER." + cmb_FieldID.SelectedValue.ToString(), strComboBoxDataSourceType, cmb_Operation.SelectedValue.ToString(), txt_Value.Text.Trim());
                if (strWhere.Length > 0)
                {
                    // Substring(3) drops the first three characters of the trimmed fragment before
                    // " Where " is prefixed. The fragment from GetFilterWhere must therefore start
                    // with a three-character piece that is meant to be discarded.
                    strWhere = " Where " + strWhere.Trim().Substring(3);
                }
            }
            // The column order here (ID, value, like values, from, to, active) must match the
            // header indexes set below.
            sbWhere.Append(" Select ");
            sbWhere.Append("ITEMCOLUMNACDRANGEMASTER.ITEMACDRANGEID,");
            sbWhere.Append("ITEMCOLUMNACDRANGEMASTER.ITEMACDRANGEVALUE,");
            sbWhere.Append("ITEMCOLUMNACDRANGEMASTER.LIKEVALUES,");
            sbWhere.Append("ITEMCOLUMNACDRANGEMASTER.FMVALUE,");
            sbWhere.Append("ITEMCOLUMNACDRANGEMASTER.TOVALUE,");
            sbWhere.Append("ITEMCOLUMNACDRANGEMASTER.ACTIVEFLAG");
            sbWhere.Append(" From ITEMCOLUMNACDRANGEMASTER");
            sbWhere.Append(strWhere);
            sbWhere.Append(" Order By ITEMCOLUMNACDRANGEMASTER.ITEMACDRANGEVALUE");
            ICommon objICommon = DORLAVEX.Business.Factory.DataAccess.CreateCommon();
            dtFilterAllRecords = objICommon.GetTableByConnectString(sbWhere.ToString(), false);
            // Remembers the focused row position so that the reloaded list can focus the same
            // index again; it falls back to 0 when the list is empty or nothing is focused.
            int index = 0;
            if (Lvw_AllRecords.Items.Count > 0 && Lvw_AllRecords.FocusedItem != null)
            {
                index = Lvw_AllRecords.FocusedItem.Index;
            }
            Common.LoadListView(Lvw_AllRecords, dtFilterAllRecords.Copy(), index, false, "ITEMACDRANGEID");

            // Column 0 holds ITEMACDRANGEID, whose header is left blank. The other headers reuse
            // the edit-panel captions so both show the same wording.
            Lvw_AllRecords.Columns[0].Text = "";
            Lvw_AllRecords.Columns[1].Text = lbl_ItemACDRangeValue.Text;
            Lvw_AllRecords.Columns[2].Text = lbl_LikeValues.Text;
            Lvw_AllRecords.Columns[3].Text = lbl_FmValue.Text;
            Lvw_AllRecords.Columns[4].Text = lbl_ToValue.Text;
            Lvw_AllRecords.Columns[5].Text = chk_ActiveFlag.Text;
            // Calls the list's click handler with null arguments so the edit panel follows the
            // reloaded list.
            Lvw_AllRecords_Click(null, null);
        }

        public override void UserDefine_LoadData(bool blnCreate)
        {
            // Starts with a new GUID, so a create request, an empty list or no focused item all
            // lead to a new record.
            strItemACDRangeID = Common.GetGUID();
            if (Lvw_AllRecords.Items.Count > 0 & (!blnCreate))
            {
                if (Lvw_AllRecords.FocusedItem != null)
                {
                    // SubItems[0] is the ITEMACDRANGEID column of the filter query.
                    strItemACDRangeID = Lvw_AllRecords.Items[Lvw_AllRecords.FocusedItem.Index].SubItems[0].Text;
                }
            }
            blnNewRecordFlag = false;
            IItemColumnACDRangeMaster objIItemColumnACDRangeMaster = DORLAVEX.Business.Factory.DataAccess.CreateItemColumnACDRangeMaster();
            objItemColumnACDRangeMaster = objIItemColumnACDRangeMaster.View(strItemACDRangeID);
            // View reports status New when no row matches the key. The record then takes the GUID
            // as its ID and the form treats it as unsaved.
            if (objItemColumnACDRangeMaster.RtnRowStatus == ObjectRowStatus.New)
            {
                objItemColumnACDRangeMaster.ItemACDRangeID = strItemACDRangeID;
                blnNewRecordFlag = true;
            }
            // Keeps the timestamp as loaded; save and delete compare it with a fresh read to
            // detect changes made by other users in between.
            datUpdatedDate = objItemColumnACDRangeMaster.UpdatedDate;
            txt_ItemACDRangeValue.Text = objItemColumnACDRangeMaster.ItemACDRangeValue;
            txt_LikeValues.Text=objItemColumnACDRangeMaster.LikeValues;
            num_FmValue.Value=objItemColumnACDRangeMaster.FmValue;
            num_ToValue.Value=objItemColumnACDRangeMaster.ToValue;
            num_FmValue1.Value=objItemColumnACDRangeMaster.FmValue1;
            num_ToValue1.Value=objItemColumnACDRangeMaster.ToValue1;
            num_FmValue2.Value= objItemColumnACDRangeMaster.FmValue2;
            num_ToValue2.Value=objItemColumnACDRangeMaster.ToValue2;
            txt_CheckValue1.Text=objItemColumnACDRangeMaster.CheckValue1;
            txt_CheckValue2.Text=objItemColumnACDRangeMaster.CheckValue2;
            txt_CheckValue3.Text=objItemColumnACDRangeMaster.CheckValue3;
            txt_CheckValue4.Text=objItemColumnACDRangeMaster.CheckValue4;
            txt_ReplaceValue1.Text=objItemColumnACDRangeMaster.ReplaceValue1;
            txt_ReplaceValue2.Text=objItemColumnACDRangeMaster.ReplaceValue2;
            txt_ReplaceValue3.Text=objItemColumnACDRangeMaster.ReplaceValue3;
            txt_ReplaceValue4.Text=objItemColumnACDRangeMaster.ReplaceValue4;
            chk_ActiveFlag.Checked = objItemColumnACDRangeMaster.ActiveFlag;
            txt_ItemACDRangeValue.Focus();
        }

        /// <summary>
        /// Rereads the stored row before writing. For example, if the screen loaded stamp T1 and
        /// another user has since saved stamp T2, then T1 != T2 and the save stops with the
        /// "updated by another" message.
        /// </summary>
        public override void UserDefine_SaveData()
        {
            ReturnInfo objReturnInfo;
            IItemColumnACDRangeMaster objIItemColumnACDRangeMaster = DORLAVEX.Business.Factory.DataAccess.CreateItemColumnACDRangeMaster();
            ItemColumnACDRangeMaster objItemColumnACDRangeMasterTemp = new ItemColumnACDRangeMaster();
            objItemColumnACDRangeMasterTemp = objIItemColumnACDRangeMaster.View(strItemACDRangeID);
            // Runs only if UserDefine_CheckBeforeSaveData and any earlier steps left
            // blnExcuteSuccess true.
            if (blnExcuteSuccess)
            {
                if (datUpdatedDate != objItemColumnACDRangeMasterTemp.UpdatedDate)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
                else
                {
                    objItemColumnACDRangeMaster.ItemACDRangeValue = txt_ItemACDRangeValue.Text;
                    // The multiline box is flattened before storing, so "a\r\nb" is saved as "ab".
                    objItemColumnACDRangeMaster.LikeValues = txt_LikeValues.Text.Replace("\n", "").Replace("\r","");
                    objItemColumnACDRangeMaster.FmValue = num_FmValue.Value;
                    objItemColumnACDRangeMaster.ToValue=num_ToValue.Value;
                    objItemColumnACDRangeMaster.FmValue1=num_FmValue1.Value;
                    objItemColumnACDRangeMaster.ToValue1=num_ToValue1.Value;
                    objItemColumnACDRangeMaster.FmValue2=num_FmValue2.Value;
                    objItemColumnACDRangeMaster.ToValue2=num_ToValue2.Value;
                    objItemColumnACDRangeMaster.CheckValue1=txt_CheckValue1.Text;
                    objItemColumnACDRangeMaster.CheckValue2=txt_CheckValue2.Text;
                    objItemColumnACDRangeMaster.CheckValue3=txt_CheckValue3.Text;
                    objItemColumnACDRangeMaster.CheckValue4=txt_CheckValue4.Text;
                    objItemColumnACDRangeMaster.ReplaceValue1=txt_ReplaceValue1.Text;
                    objItemColumnACDRangeMaster.ReplaceValue2=txt_ReplaceValue2.Text;
                    objItemColumnACDRangeMaster.ReplaceValue3=txt_ReplaceValue3.Text;
                    objItemColumnACDRangeMaster.ReplaceValue4=txt_ReplaceValue4.Text;
                    // Stamps the user and the current time on new or changed records. This new
                    // stamp is what later concurrency comparisons see.
                    if (objItemColumnACDRangeMaster.RtnRowStatus != ObjectRowStatus.Unchanged)
                    {
                        objItemColumnACDRangeMaster.UpdatedBy = Variables.gstrUserID;
                        objItemColumnACDRangeMaster.UpdatedDate = System.DateTime.Now;
                    }
                    objReturnInfo = objIItemColumnACDRangeMaster.Save(objItemColumnACDRangeMaster);
                    blnExcuteSuccess = objReturnInfo.RtnExecuteSuccess;
                    // Appends the data layer's message instead of replacing it, so earlier text in
                    // strSystemMessage is kept.
                    strSystemMessage += objReturnInfo.RtnLastOperateInfo;
                }
            }
        }

        /// <summary>
        /// Rejects an empty (after trimming) ACD value, then checks that the value is unique across
        /// the table.
        /// </summary>
        public override void UserDefine_CheckBeforeSaveData()
        {
            if ((txt_ItemACDRangeValue.Text.Trim().Length == 0 & blnExcuteSuccess))
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_ItemACDRangeValue.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
            if (blnExcuteSuccess)
            {
                IItemColumnACDRangeMaster objIItemColumnACDRangeMaster = DORLAVEX.Business.Factory.DataAccess.CreateItemColumnACDRangeMaster();
                // FormatString prepares the typed text for use inside the WHERE condition.
                System.Collections.Generic.IList<ItemColumnACDRangeMaster> objList = objIItemColumnACDRangeMaster.GetListByWhere("*", "ITEMACDRANGEVALUE=" + DORLAVEX.DAL.DBHelper.FormatString(txt_ItemACDRangeValue.Text), "");
                // No match means the value is free. Exactly one match is allowed only when it is
                // this same record; for example, re-saving record X with its own value passes,
                // while a new record reusing X's value fails. Two or more matches always count as
                // a duplicate.
                if (objList.Count < 1)
                {
                }
                else
                {
                    if (objList.Count == 1)
                    {
                        if (objList[0].ItemACDRangeID != strItemACDRangeID)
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
        }

        public override bool UserDefine_QuestionBeforeDeleteData()
        {
            // The message shows the ACD value above the question. "&" is removed from the button
            // text because it only marks the keyboard shortcut in the button caption.
            if (MessageBox.Show(txt_ItemACDRangeValue.Text + "\n\r" + Common.TextChange("AreYouSure", "你确认吗?", "Are You Sure?"), btn_Delete.Text.Replace("&", ""), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Uses the same timestamp check as save, so a row changed by someone else since it was
        /// loaded is not deleted.
        /// </summary>
        public override void UserDefine_DeleteData()
        {
            ReturnInfo objReturnInfo;
            IItemColumnACDRangeMaster objIItemColumnACDRangeMaster = DORLAVEX.Business.Factory.DataAccess.CreateItemColumnACDRangeMaster();
            ItemColumnACDRangeMaster objItemColumnACDRangeMasterTemp = new ItemColumnACDRangeMaster();
            objItemColumnACDRangeMasterTemp = objIItemColumnACDRangeMaster.View(strItemACDRangeID);
            if (blnExcuteSuccess)
            {
                if (datUpdatedDate != objItemColumnACDRangeMasterTemp.UpdatedDate)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
                else
                {
                    // Sets the key on the loaded object so Delete targets the row shown in the
                    // edit panel.
                    objItemColumnACDRangeMaster.ItemACDRangeID = strItemACDRangeID;
                    objReturnInfo = objIItemColumnACDRangeMaster.Delete(objItemColumnACDRangeMaster);
                    blnExcuteSuccess = objReturnInfo.RtnExecuteSuccess;
                    strSystemMessage += objReturnInfo.RtnLastOperateInfo;
                }
            }
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmItemColumnACDRangeForm));
            this.lbl_ItemACDRangeValue = new System.Windows.Forms.Label();
            this.txt_ItemACDRangeValue = new System.Windows.Forms.TextBox();
            this.chk_ActiveFlag = new System.Windows.Forms.CheckBox();
            this.lbl_LikeValues = new System.Windows.Forms.Label();
            this.txt_LikeValues = new System.Windows.Forms.TextBox();
            this.lbl_FmValue = new System.Windows.Forms.Label();
            this.lbl_ToValue = new System.Windows.Forms.Label();
            this.num_FmValue = new System.Windows.Forms.NumericUpDown();
            this.num_ToValue = new System.Windows.Forms.NumericUpDown();
            this.num_ToValue1 = new System.Windows.Forms.NumericUpDown();
            this.num_FmValue1 = new System.Windows.Forms.NumericUpDown();
            this.num_ToValue2 = new System.Windows.Forms.NumericUpDown();
            this.num_FmValue2 = new System.Windows.Forms.NumericUpDown();
            this.lbl_ReplaceValue = new System.Windows.Forms.Label();
            this.lbl_CheckValue = new System.Windows.Forms.Label();
            this.txt_CheckValue1 = new System.Windows.Forms.TextBox();
            this.txt_ReplaceValue1 = new System.Windows.Forms.TextBox();
            this.txt_ReplaceValue2 = new System.Windows.Forms.TextBox();
            this.txt_CheckValue2 = new System.Windows.Forms.TextBox();
            this.txt_ReplaceValue3 = new System.Windows.Forms.TextBox();
            this.txt_CheckValue3 = new System.Windows.Forms.TextBox();
            this.txt_ReplaceValue4 = new System.Windows.Forms.TextBox();
            this.txt_CheckValue4 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pnl_AllRecords.SuspendLayout();
            this.pnl_Zoom.SuspendLayout();
            this.pnl_Filter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).BeginInit();
            this.pnl_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_FmValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ToValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ToValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_FmValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ToValue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_FmValue2)).BeginInit();
            this.SuspendLayout();
            this.pnl_AllRecords.Size = new System.Drawing.Size(242, 566);
            this.Lvw_AllRecords.Size = new System.Drawing.Size(242, 409);
            this.pnl_Zoom.Location = new System.Drawing.Point(0, 124);
            this.pnl_Filter.TabIndex = 0;
            this.spr_AllRecords.Size = new System.Drawing.Size(4, 566);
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
            this.img_Picture.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Picture.ImageStream")));
            this.img_Picture.Images.SetKeyName(0, "ARW02UP.ICO");
            this.img_Picture.Images.SetKeyName(1, "ARW02DN.ICO");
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
            this.pnl_Body.Controls.Add(this.lbl_ItemACDRangeValue);
            this.pnl_Body.Controls.Add(this.txt_ItemACDRangeValue);
            this.pnl_Body.Size = new System.Drawing.Size(546, 461);
            this.pnl_Body.TabIndex = 1;
            this.lbl_FormName.Size = new System.Drawing.Size(546, 38);
            this.lbl_FormName.Text = "ACD登记";
            // 
            // lbl_ItemACDRangeValue
            // 
            this.lbl_ItemACDRangeValue.AutoSize = true;
            this.lbl_ItemACDRangeValue.Location = new System.Drawing.Point(31, 19);
            this.lbl_ItemACDRangeValue.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ItemACDRangeValue.Name = "lbl_ItemACDRangeValue";
            this.lbl_ItemACDRangeValue.Size = new System.Drawing.Size(35, 12);
            this.lbl_ItemACDRangeValue.TabIndex = 4;
            this.lbl_ItemACDRangeValue.Tag = "n";
            this.lbl_ItemACDRangeValue.Text = "ACD值";
            this.lbl_ItemACDRangeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ItemACDRangeValue
            // 
            this.txt_ItemACDRangeValue.Location = new System.Drawing.Point(124, 16);
            this.txt_ItemACDRangeValue.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ItemACDRangeValue.MaxLength = 100;
            this.txt_ItemACDRangeValue.Name = "txt_ItemACDRangeValue";
            this.txt_ItemACDRangeValue.Size = new System.Drawing.Size(259, 21);
            this.txt_ItemACDRangeValue.TabIndex = 0;
            this.txt_ItemACDRangeValue.Tag = "n";
            this.txt_ItemACDRangeValue.Text = "x";
            // 
            // chk_ActiveFlag
            // 
            this.chk_ActiveFlag.AutoSize = true;
            this.chk_ActiveFlag.Location = new System.Drawing.Point(399, 21);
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
            this.lbl_LikeValues.Location = new System.Drawing.Point(29, 55);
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
            this.txt_LikeValues.Location = new System.Drawing.Point(122, 52);
            this.txt_LikeValues.Margin = new System.Windows.Forms.Padding(0);
            this.txt_LikeValues.MaxLength = 300;
            this.txt_LikeValues.Multiline = true;
            this.txt_LikeValues.Name = "txt_LikeValues";
            this.txt_LikeValues.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_LikeValues.Size = new System.Drawing.Size(354, 146);
            this.txt_LikeValues.TabIndex = 1;
            this.txt_LikeValues.Tag = "n";
            this.txt_LikeValues.Text = "x";
            // 
            // lbl_FmValue
            // 
            this.lbl_FmValue.AutoSize = true;
            this.lbl_FmValue.Location = new System.Drawing.Point(119, 338);
            this.lbl_FmValue.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_FmValue.Name = "lbl_FmValue";
            this.lbl_FmValue.Size = new System.Drawing.Size(53, 12);
            this.lbl_FmValue.TabIndex = 13;
            this.lbl_FmValue.Tag = "n";
            this.lbl_FmValue.Text = "Fm Value";
            this.lbl_FmValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ToValue
            // 
            this.lbl_ToValue.AutoSize = true;
            this.lbl_ToValue.Location = new System.Drawing.Point(278, 338);
            this.lbl_ToValue.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ToValue.Name = "lbl_ToValue";
            this.lbl_ToValue.Size = new System.Drawing.Size(53, 12);
            this.lbl_ToValue.TabIndex = 14;
            this.lbl_ToValue.Tag = "n";
            this.lbl_ToValue.Text = "To Value";
            this.lbl_ToValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_FmValue
            // 
            this.num_FmValue.DecimalPlaces = 4;
            this.num_FmValue.Location = new System.Drawing.Point(119, 363);
            this.num_FmValue.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.num_FmValue.Name = "num_FmValue";
            this.num_FmValue.Size = new System.Drawing.Size(114, 21);
            this.num_FmValue.TabIndex = 12;
            this.num_FmValue.Tag = "n";
            this.num_FmValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // num_ToValue
            // 
            this.num_ToValue.DecimalPlaces = 4;
            this.num_ToValue.Location = new System.Drawing.Point(278, 363);
            this.num_ToValue.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.num_ToValue.Name = "num_ToValue";
            this.num_ToValue.Size = new System.Drawing.Size(114, 21);
            this.num_ToValue.TabIndex = 13;
            this.num_ToValue.Tag = "n";
            this.num_ToValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // num_ToValue1
            // 
            this.num_ToValue1.DecimalPlaces = 4;
            this.num_ToValue1.Location = new System.Drawing.Point(278, 390);
            this.num_ToValue1.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.num_ToValue1.Name = "num_ToValue1";
            this.num_ToValue1.Size = new System.Drawing.Size(114, 21);
            this.num_ToValue1.TabIndex = 15;
            this.num_ToValue1.Tag = "n";
            this.num_ToValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // num_FmValue1
            // 
            this.num_FmValue1.DecimalPlaces = 4;
            this.num_FmValue1.Location = new System.Drawing.Point(119, 390);
            this.num_FmValue1.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.num_FmValue1.Name = "num_FmValue1";
            this.num_FmValue1.Size = new System.Drawing.Size(114, 21);
            this.num_FmValue1.TabIndex = 14;
            this.num_FmValue1.Tag = "n";
            this.num_FmValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // num_ToValue2
            // 
            this.num_ToValue2.DecimalPlaces = 4;
            this.num_ToValue2.Location = new System.Drawing.Point(278, 417);
            this.num_ToValue2.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.num_ToValue2.Name = "num_ToValue2";
            this.num_ToValue2.Size = new System.Drawing.Size(114, 21);
            this.num_ToValue2.TabIndex = 17;
            this.num_ToValue2.Tag = "n";
            this.num_ToValue2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // num_FmValue2
            // 
            this.num_FmValue2.DecimalPlaces = 4;
            this.num_FmValue2.Location = new System.Drawing.Point(119, 417);
            this.num_FmValue2.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.num_FmValue2.Name = "num_FmValue2";
            this.num_FmValue2.Size = new System.Drawing.Size(114, 21);
            this.num_FmValue2.TabIndex = 16;
            this.num_FmValue2.Tag = "n";
            this.num_FmValue2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_ReplaceValue
            // 
            this.lbl_ReplaceValue.AutoSize = true;
            this.lbl_ReplaceValue.Location = new System.Drawing.Point(278, 214);
            this.lbl_ReplaceValue.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ReplaceValue.Name = "lbl_ReplaceValue";
            this.lbl_ReplaceValue.Size = new System.Drawing.Size(83, 12);
            this.lbl_ReplaceValue.TabIndex = 3;
            this.lbl_ReplaceValue.Tag = "n";
            this.lbl_ReplaceValue.Text = "Replace Value";
            this.lbl_ReplaceValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_CheckValue
            // 
            this.lbl_CheckValue.AutoSize = true;
            this.lbl_CheckValue.Location = new System.Drawing.Point(119, 214);
            this.lbl_CheckValue.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_CheckValue.Name = "lbl_CheckValue";
            this.lbl_CheckValue.Size = new System.Drawing.Size(71, 12);
            this.lbl_CheckValue.TabIndex = 2;
            this.lbl_CheckValue.Tag = "n";
            this.lbl_CheckValue.Text = "Check Value";
            this.lbl_CheckValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_CheckValue1
            // 
            this.txt_CheckValue1.Location = new System.Drawing.Point(119, 236);
            this.txt_CheckValue1.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CheckValue1.MaxLength = 100;
            this.txt_CheckValue1.Name = "txt_CheckValue1";
            this.txt_CheckValue1.Size = new System.Drawing.Size(110, 21);
            this.txt_CheckValue1.TabIndex = 4;
            this.txt_CheckValue1.Tag = "n";
            this.txt_CheckValue1.Text = "x";
            // 
            // txt_ReplaceValue1
            // 
            this.txt_ReplaceValue1.Location = new System.Drawing.Point(278, 236);
            this.txt_ReplaceValue1.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ReplaceValue1.MaxLength = 100;
            this.txt_ReplaceValue1.Name = "txt_ReplaceValue1";
            this.txt_ReplaceValue1.Size = new System.Drawing.Size(110, 21);
            this.txt_ReplaceValue1.TabIndex = 5;
            this.txt_ReplaceValue1.Tag = "n";
            this.txt_ReplaceValue1.Text = "x";
            // 
            // txt_ReplaceValue2
            // 
            this.txt_ReplaceValue2.Location = new System.Drawing.Point(278, 259);
            this.txt_ReplaceValue2.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ReplaceValue2.MaxLength = 100;
            this.txt_ReplaceValue2.Name = "txt_ReplaceValue2";
            this.txt_ReplaceValue2.Size = new System.Drawing.Size(110, 21);
            this.txt_ReplaceValue2.TabIndex = 7;
            this.txt_ReplaceValue2.Tag = "n";
            this.txt_ReplaceValue2.Text = "x";
            // 
            // txt_CheckValue2
            // 
            this.txt_CheckValue2.Location = new System.Drawing.Point(119, 259);
            this.txt_CheckValue2.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CheckValue2.MaxLength = 100;
            this.txt_CheckValue2.Name = "txt_CheckValue2";
            this.txt_CheckValue2.Size = new System.Drawing.Size(110, 21);
            this.txt_CheckValue2.TabIndex = 6;
            this.txt_CheckValue2.Tag = "n";
            this.txt_CheckValue2.Text = "x";
            // 
            // txt_ReplaceValue3
            // 
            this.txt_ReplaceValue3.Location = new System.Drawing.Point(278, 281);
            this.txt_ReplaceValue3.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ReplaceValue3.MaxLength = 100;
            this.txt_ReplaceValue3.Name = "txt_ReplaceValue3";
            this.txt_ReplaceValue3.Size = new System.Drawing.Size(110, 21);
            this.txt_ReplaceValue3.TabIndex = 9;
            this.txt_ReplaceValue3.Tag = "n";
            this.txt_ReplaceValue3.Text = "x";
            // 
            // txt_CheckValue3
            // 
            this.txt_CheckValue3.Location = new System.Drawing.Point(119, 281);
            this.txt_CheckValue3.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CheckValue3.MaxLength = 100;
            this.txt_CheckValue3.Name = "txt_CheckValue3";
            this.txt_CheckValue3.Size = new System.Drawing.Size(110, 21);
            this.txt_CheckValue3.TabIndex = 8;
            this.txt_CheckValue3.Tag = "n";
            this.txt_CheckValue3.Text = "x";
            // 
            // txt_ReplaceValue4
            // 
            this.txt_ReplaceValue4.Location = new System.Drawing.Point(278, 304);
            this.txt_ReplaceValue4.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ReplaceValue4.MaxLength = 100;
            this.txt_ReplaceValue4.Name = "txt_ReplaceValue4";
            this.txt_ReplaceValue4.Size = new System.Drawing.Size(110, 21);
            this.txt_ReplaceValue4.TabIndex = 11;
            this.txt_ReplaceValue4.Tag = "n";
            this.txt_ReplaceValue4.Text = "x";
            // 
            // txt_CheckValue4
            // 
            this.txt_CheckValue4.Location = new System.Drawing.Point(119, 304);
            this.txt_CheckValue4.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CheckValue4.MaxLength = 100;
            this.txt_CheckValue4.Name = "txt_CheckValue4";
            this.txt_CheckValue4.Size = new System.Drawing.Size(110, 21);
            this.txt_CheckValue4.TabIndex = 10;
            this.txt_CheckValue4.Tag = "n";
            this.txt_CheckValue4.Text = "x";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(244, 239);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 12);
            this.label3.TabIndex = 31;
            this.label3.Tag = "n";
            this.label3.Text = "-->";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(244, 268);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 12);
            this.label4.TabIndex = 32;
            this.label4.Tag = "n";
            this.label4.Text = "-->";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(244, 290);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 12);
            this.label5.TabIndex = 33;
            this.label5.Tag = "n";
            this.label5.Text = "-->";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(244, 313);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 12);
            this.label6.TabIndex = 34;
            this.label6.Tag = "n";
            this.label6.Text = "-->";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmItemColumnACDRangeForm
            // 
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "FrmItemColumnACDRangeForm";
            this.Text = "ACD登记";
            this.pnl_AllRecords.ResumeLayout(false);
            this.pnl_Zoom.ResumeLayout(false);
            this.pnl_Filter.ResumeLayout(false);
            this.pnl_Filter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).EndInit();
            this.pnl_Body.ResumeLayout(false);
            this.pnl_Body.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_FmValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ToValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ToValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_FmValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ToValue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_FmValue2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
