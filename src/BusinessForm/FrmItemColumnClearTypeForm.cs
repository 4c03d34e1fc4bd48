/*
 * Lists and edits the rows of ITEMCOLUMNCLEARTYPEMASTER by overriding the UserDefine_ hooks of the
 * BaseList list-and-detail form. UserDefine_LoadFilterAllRecords builds a SELECT from the filter
 * field, operation and value boxes and fills Lvw_AllRecords. It then calls the list's click
 * handler. UserDefine_LoadData keeps the chosen record's id, model object and UpdatedDate in
 * fields, and the check, save and delete hooks read those same fields. Save and delete re-read the
 * stored row and refuse to act if its UpdatedDate no longer matches. Results go back to the base
 * form through blnExcuteSuccess and strSystemMessage.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DORLAVEX.Business;
using DORLAVEX.Model;
namespace DORLAVEX.BusinessForm
{
    /// <summary>
    /// FrmItemColumnClearTypeForm : 透全属性登记
    /// </summary>

    public partial class FrmItemColumnClearTypeForm : BaseList
    {
        /// <summary>
        /// Controls created and placed on pnl_Body by InitializeComponent, which also sets their
        /// Tag letters, sizes and tab order.
        /// </summary>
        private System.Windows.Forms.Label lbl_ItemClearTypeEnName;
        private System.Windows.Forms.TextBox txt_ItemClearTypeEnName;
        private System.Windows.Forms.Label lbl_ItemClearTypeChName;
        private System.Windows.Forms.TextBox txt_ItemClearTypeChName;
        private System.Windows.Forms.CheckBox chk_ActiveFlag;
        private System.Windows.Forms.Label lbl_LikeValues;
        private System.Windows.Forms.TextBox txt_LikeValues;
        //以下为全局变量
        private string strItemClearTypeID = "";
        /// <summary>
        /// Result of the last list query; LoadListView is handed a copy, so this table keeps the
        /// rows as queried.
        /// </summary>
        private DataTable dtFilterAllRecords = new DataTable();
        /// <summary>
        /// The record being edited, replaced by the business layer's View result on each
        /// UserDefine_LoadData; save and delete both act on this object.
        /// </summary>
        private DORLAVEX.Model.ItemColumnClearTypeMaster objItemColumnClearTypeMaster = new DORLAVEX.Model.ItemColumnClearTypeMaster();

        public FrmItemColumnClearTypeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 重定义刷新界面
        /// </summary>

        public override void UserDefine_RefreshScreen()
        {

            this.Location = new Point(0, 0);

            Common.FormControlSetText(this);

            Common.FormControlSize(this);

            // Runs after FormControlSetText, so the header label shows the window title as it
            // stands after that call.
            lbl_FormName.Text = this.Text;

            // Column names and widths are paired by position: ItemClearTypeID with 50, the two
            // names with 100, LikeValues with 1500, and ActiveFlag and the two date columns with
            // -1.
            Common.FormControlSetLength(this, "", " ItemClearTypeID,ItemClearTypeEnName,ItemClearTypeChName,"
                + "LikeValues,ActiveFlag,CreateBy,CreateDate,"
                + "UpdatedBy,UpdatedDate ",
                " 50,100,100," 
                + "1500,-1,50,-1,50,-1 ");
            btn_Preview.Visible = false;
        }
        ///<summary>
        /// 重定义用户权限检查
        ///</summary>
        public override void UserDefine_CheckUserPerimission()
        {
            // A record that has not been saved yet has nothing stored to edit or delete, so only
            // New stays tied to its permission.
            if (blnNewRecordFlag == true)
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
        public override void UserDefine_EnableOtherObject(DORLAVEX.Const.OperateStatus enuOperate)
        {
        }
        /// <summary>
        /// 重定义全部装入结束
        /// </summary>
        public override void UserDefine_LoadDataEnd()
        {
            // An active record cannot be deleted from this form; the checkbox is disabled after
            // each load, so the flag shown comes from the stored record.
            if (chk_ActiveFlag.Checked == true)
            {
                btn_Delete.Enabled = false;
            }
            chk_ActiveFlag.Enabled = false;
        }

        public override void UserDefine_LoadComboBox()
        {
            // 装入过滤框
            System.Data.DataTable dtFieldID = new System.Data.DataTable();
            // Only the two names and LikeValues are offered as filter fields.
            dtFieldID = Common.GetTableFieldList("ITEMCOLUMNCLEARTYPEMASTER", "ITEMCLEARTYPEENNAME,ITEMCLEARTYPECHNAME,LIKEVALUES"
);
            Common.FormComboBoxFill(cmb_FieldID, dtFieldID);
        }

        /// <summary>
        /// 全部装入铭记视图的SQL语句准备
        /// </summary>
        public override void UserDefine_LoadFilterAllRecords()
        {
            //注意：
            //1、视图中记录的FIELD数目必须不大于40
            //2、视图中第二个字段必须为字符型
            //3、视图按第二个字段排序
            System.Text.StringBuilder strTemp = new System.Text.StringBuilder();
            string strWhere = "";
            string strInputType = null;
            // The data type of the chosen filter field decides how txt_Value is validated;
            // GetInputValue returns a non-empty message when the value does not fit that type and
            // operation.
            string strDataType = Common.GetComboBoxDataSourceType((DataTable)cmb_FieldID.DataSource, cmb_FieldID.SelectedValue.ToString());
            strInputType = Common.GetInputValue(txt_Value.Text, strDataType, cmb_Operation.SelectedValue.ToString(), false);
            // On invalid input the error icon is shown and strWhere stays empty, so the query
            // returns every row instead of failing.
            if (strInputType.Length > 0)
            {
                erp_Form.SetError(txt_Value, strInputType);
            }
            else
            {
                erp_Form.SetError(txt_Value, "");
                strWhere = Common.GetFilterWhere("ITEMCOLUMNCLEARTYPEMASTER." + cmb_FieldID.SelectedValue.ToString(), strDataType, cmb_Operation.SelectedValue.ToString(), txt_Value.Text.Trim());
            if (strWhere.Length > 0)
            {
             // Trimming the clause and dropping its first three characters removes its leading
             // word before " Where " is prefixed; for a returned clause such as "and A=1" this
             // gives " Where  A=1".
             strWhere = " Where " + strWhere.Trim().Substring(3);
            }
            }
            // The id is selected first, and LoadData reads it back as SubItems[0]. The English
            // name is second and is also the sort column, which meets the rules in the note above.
            strTemp.Append(" Select ");
            strTemp.Append("ITEMCOLUMNCLEARTYPEMASTER.ITEMCLEARTYPEID,");
            strTemp.Append("ITEMCOLUMNCLEARTYPEMASTER.ITEMCLEARTYPEENNAME,");
            strTemp.Append("ITEMCOLUMNCLEARTYPEMASTER.ITEMCLEARTYPECHNAME,");
            strTemp.Append("ITEMCOLUMNCLEARTYPEMASTER.LIKEVALUES,");
            strTemp.Append("ITEMCOLUMNCLEARTYPEMASTER.ACTIVEFLAG");
            strTemp.Append(" From ITEMCOLUMNCLEARTYPEMASTER");
            strTemp.Append(strWhere);
            strTemp.Append(" Order By ITEMCOLUMNCLEARTYPEMASTER.ITEMCLEARTYPEENNAME");

            DORLAVEX.IBusiness.ICommon objCommon = DORLAVEX.Business.Factory.DataAccess.CreateCommon();
            dtFilterAllRecords = objCommon.GetTableByConnectString(strTemp.ToString(), false);
            // Remembers the focused row so that LoadListView can focus the same position after
            // reloading; it stays 0 when the list is empty or nothing is focused.
            int intFocusedItemIndex = 0;
            if (Lvw_AllRecords.Items.Count > 0 && Lvw_AllRecords.FocusedItem != null)
            {
                intFocusedItemIndex = Lvw_AllRecords.FocusedItem.Index;

            }
            Common.LoadListView(Lvw_AllRecords, dtFilterAllRecords.Copy(), intFocusedItemIndex, false, "ITEMCLEARTYPEID");

            // Header captions reuse the detail labels in the SELECT's column order, and the id
            // column's header is blank.
            Lvw_AllRecords.Columns[0].Text = "";
            Lvw_AllRecords.Columns[1].Text = lbl_ItemClearTypeEnName.Text;
            Lvw_AllRecords.Columns[2].Text = lbl_ItemClearTypeChName.Text;
            Lvw_AllRecords.Columns[3].Text = lbl_LikeValues.Text;
            Lvw_AllRecords.Columns[4].Text = chk_ActiveFlag.Text;
            // Called with null sender and args so that the detail view follows the focused row
            // after the list is rebuilt.
            Lvw_AllRecords_Click(null, null);
        }

        /// <summary>
        /// 重定义装入单据数据的SQL 语句准备
        /// </summary>
        public override void UserDefine_LoadData(bool blnCreate)
        {
            // A fresh GUID is the default id. It is kept when creating, or when no row is focused,
            // so View finds no row and its New status marks a new record with this id.
            strItemClearTypeID = Common.GetGUID();
            if (Lvw_AllRecords.Items.Count > 0 & blnCreate == false)
            {
                if (Lvw_AllRecords.FocusedItem != null)
                {
                    strItemClearTypeID = Lvw_AllRecords.Items[Lvw_AllRecords.FocusedItem.Index].SubItems[0].Text;
                }
            }
            blnNewRecordFlag = false;
            DORLAVEX.IBusiness.IItemColumnClearTypeMaster objItemColumnClearTypeMaster_Biz = DORLAVEX.Business.Factory.DataAccess.CreateItemColumnClearTypeMaster();
            this.objItemColumnClearTypeMaster = objItemColumnClearTypeMaster_Biz.View(strItemClearTypeID);
            if (this.objItemColumnClearTypeMaster.RtnRowStatus == ObjectRowStatus.New)
            {
                objItemColumnClearTypeMaster.ItemClearTypeID = strItemClearTypeID;
                // A true value here makes UserDefine_CheckUserPerimission disable Edit and Delete.
                blnNewRecordFlag = true;
            }
            // Keeps the loaded timestamp; save and delete compare it with a fresh read to detect a
            // change saved by another user.
            datUpdatedDate = this.objItemColumnClearTypeMaster.UpdatedDate;
            txt_ItemClearTypeEnName.Text = this.objItemColumnClearTypeMaster.ItemClearTypeEnName;
            txt_ItemClearTypeChName.Text = this.objItemColumnClearTypeMaster.ItemClearTypeChName;
            txt_LikeValues.Text = this.objItemColumnClearTypeMaster.LikeValues;
            chk_ActiveFlag.Checked = this.objItemColumnClearTypeMaster.ActiveFlag;
            txt_ItemClearTypeEnName.Focus();
        }
        /// <summary>
        /// 重定义保存
        /// </summary>
        public override void UserDefine_SaveData()
        {
            DORLAVEX.IBusiness.IItemColumnClearTypeMaster objItemColumnClearTypeMaster_Biz = DORLAVEX.Business.Factory.DataAccess.CreateItemColumnClearTypeMaster();
            DORLAVEX.Model.ItemColumnClearTypeMaster objItemColumnClearTypeMasterTemp = new DORLAVEX.Model.ItemColumnClearTypeMaster();
            objItemColumnClearTypeMasterTemp = objItemColumnClearTypeMaster_Biz.View(strItemClearTypeID);
            // Skipped when an earlier step has already set blnExcuteSuccess to false.
            if (blnExcuteSuccess == true)
            {
                // A differing UpdatedDate means the stored row changed after this form loaded it,
                // so nothing is written and the user is told to reload.
                if (datUpdatedDate != objItemColumnClearTypeMasterTemp.UpdatedDate)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
                else
                {
                    //如果记录的状态不是Unchanged则记录更新人更新时间
                    objItemColumnClearTypeMaster.ItemClearTypeEnName = txt_ItemClearTypeEnName.Text;
                    objItemColumnClearTypeMaster.ItemClearTypeChName = txt_ItemClearTypeChName.Text;
                    // Line breaks typed into the multiline box are stripped, so "a\r\nb" is stored
                    // as "ab".
                    objItemColumnClearTypeMaster.LikeValues = txt_LikeValues.Text.Replace("\n","").Replace("\r","");
                    // User and time are stamped only when the model reports a status other than
                    // Unchanged.
                    if (objItemColumnClearTypeMaster.RtnRowStatus != ObjectRowStatus.Unchanged)
                    {
                        objItemColumnClearTypeMaster.UpdatedBy = Variables.gstrUserID;
                        objItemColumnClearTypeMaster.UpdatedDate = System.DateTime.Now;
                    }
                    DORLAVEX.Model.ReturnInfo r = objItemColumnClearTypeMaster_Biz.Save(this.objItemColumnClearTypeMaster);
                    this.blnExcuteSuccess = r.RtnExecuteSuccess;
                    // Appends the business layer's message to any text already present.
                    this.strSystemMessage += r.RtnLastOperateInfo;
                }
            }
        }
        /// <summary>
        /// 重定义保存检查
        /// </summary>
        public override void UserDefine_CheckBeforeSaveData()
        {
  
            // Each check runs only while no earlier check has failed, so the message names the
            // first empty field found.
            if (txt_ItemClearTypeEnName .Text.Trim().Length==0 & blnExcuteSuccess == true)
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_ItemClearTypeEnName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
            if (txt_ItemClearTypeChName .Text.Trim().Length==0 & blnExcuteSuccess == true)
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_ItemClearTypeChName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }

            if (blnExcuteSuccess == true)
            {
                DORLAVEX.IBusiness.IItemColumnClearTypeMaster objItemColumnClearTypeMaster_Biz = DORLAVEX.Business.Factory.DataAccess.CreateItemColumnClearTypeMaster();
                // Fetches every row whose English name or Chinese name equals the entered value;
                // both values pass through DBHelper.FormatString before going into the where text.
                IList<DORLAVEX.Model.ItemColumnClearTypeMaster> ia_ItemColumnClearTypeMaster = objItemColumnClearTypeMaster_Biz.GetListByWhere("*", "ITEMCLEARTYPEENNAME=" + DORLAVEX.DAL.DBHelper.FormatString(txt_ItemClearTypeEnName.Text) + " or ITEMCLEARTYPECHNAME=" + DORLAVEX.DAL.DBHelper.FormatString(txt_ItemClearTypeChName.Text),"");
                if (ia_ItemColumnClearTypeMaster.Count < 1)
                {
                    //正常
                }
                else
                {
                    // One match is accepted only if it is this record, which lets a record keep
                    // its own names. Two or more matches always count as duplicates, for example
                    // one row with the same English name and another with the same Chinese name.
                    if (ia_ItemColumnClearTypeMaster.Count == 1)
                    {
                        if (ia_ItemColumnClearTypeMaster[0].ItemClearTypeID != this.strItemClearTypeID)
                        {
                            blnExcuteSuccess = false;
                            strSystemMessage = Common.TextChange("DoubleData", "数据重复了", "Double Data");
                        }
                        else
                        {
                            //正常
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
        /// <summary>
        /// 重定义删除询问
        /// </summary>
        public override bool UserDefine_QuestionBeforeDeleteData()
        {
            // The prompt shows the English name and a confirmation question, and its caption is
            // the Delete button text with the "&" accelerator marker removed; only Yes returns
            // true.
            if (MessageBox.Show(txt_ItemClearTypeEnName.Text + "\n\r"
                + Common.TextChange("AreYouSure", "你确认吗?", "Are You Sure?"),
                btn_Delete.Text.Replace("&", ""), System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                return true ;
            }
            else
            {
                return false ;
            }
        }
        /// <summary>
        /// 重定义删除数据
        /// </summary>
        public override void UserDefine_DeleteData()
        {

            DORLAVEX.IBusiness.IItemColumnClearTypeMaster objItemColumnClearTypeMaster_Biz = DORLAVEX.Business.Factory.DataAccess.CreateItemColumnClearTypeMaster();
            DORLAVEX.Model.ItemColumnClearTypeMaster objItemColumnClearTypeMasterTemp = new DORLAVEX.Model.ItemColumnClearTypeMaster();
            // Deletion uses the same stale-timestamp check as save before anything is removed.
            objItemColumnClearTypeMasterTemp = objItemColumnClearTypeMaster_Biz.View(this.strItemClearTypeID);
            if (blnExcuteSuccess == true)
            {
                if (datUpdatedDate != objItemColumnClearTypeMasterTemp.UpdatedDate)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
                else
                {
                        // Sets the id on the loaded object so that Delete targets the record
                        // currently shown.
                        objItemColumnClearTypeMaster.ItemClearTypeID = strItemClearTypeID;
                        DORLAVEX.Model.ReturnInfo r = objItemColumnClearTypeMaster_Biz.Delete(objItemColumnClearTypeMaster);
                        this.blnExcuteSuccess = r.RtnExecuteSuccess;
                        this.strSystemMessage += r.RtnLastOperateInfo;
                }
            }
        }
    }
}
