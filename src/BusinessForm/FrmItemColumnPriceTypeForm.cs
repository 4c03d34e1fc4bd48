/*
 * Runs a maintenance screen for price type records by filling in the hooks of BaseList: a filtered
 * list on the left and an edit panel with English name, Chinese name and an active flag.
 * LoadFilterAllRecords queries the table into the list view. LoadData then picks the focused row's
 * ID, or a fresh GUID for a new record, and loads that record into the text boxes. The loaded
 * record, its ID and its UpdatedDate stay in fields between calls. SaveData and DeleteData re-read
 * the stored row and only write when its UpdatedDate still equals the value remembered at load
 * time. Every step reports through the inherited blnExcuteSuccess and strSystemMessage, and later
 * steps do nothing once the flag is false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DORLAVEX.Model;
using DORLAVEX.Business;
using DORLAVEX.IBusiness;
using DORLAVEX.Const;
using DORLAVEX.DAL;
using DORLAVEX;
using System.Collections;
namespace DORLAVEX.BusinessForm
{
    public partial class FrmItemColumnPriceTypeForm : BaseList
    {
        public FrmItemColumnPriceTypeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ID of the record shown in the edit panel; LoadData sets it, and the check, save and
        /// delete steps use it.
        /// </summary>
        string strItemPriceTypeID = "";
        DataTable dtFilterAllRecords = new DataTable();
        /// <summary>
        /// Record loaded by LoadData; SaveData and DeleteData pass this same instance to the data
        /// layer.
        /// </summary>
        ItemColumnPriceTypeMaster objItemColumnPriceTypeMaster = new ItemColumnPriceTypeMaster();

        #region 自定义事件
        public override void UserDefine_RefreshScreen()
        {
            this.Location = new System.Drawing.Point(0, 0);
            Common.FormControlSetText(this);
            Common.FormControlSize(this);
            lbl_FormName.Text = this.Text;
            // The column list and the length list pair up by position, so ItemPriceTypeID gets 50,
            // the two names 100, LikeValues 1500 and ActiveFlag -1; both lists must keep the same
            // order and count.
            Common.FormControlSetLength(
                this,
                ""
                , " ItemPriceTypeID,ItemPriceTypeEnName,ItemPriceTypeChName,LikeValues,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate "
                , " 50,100,100,1500,-1,50,-1,50,-1 ");

            btn_Preview.Visible = false;

        }
        public override void UserDefine_CheckUserPerimission()
        {
            // A new record is not stored yet, so editing or deleting it is blocked whatever the
            // user's rights are.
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
        public override void UserDefine_LoadDataEnd()
        {
            
            // An active record cannot be deleted here. The checkbox is then locked, so the flag is
            // shown but never edited on this form; SaveData copies only the two names.
            if (chk_ActiveFlag.Checked)
            {
                btn_Delete.Enabled = false;
            }
            chk_ActiveFlag.Enabled = false;

        }

    

        public override void UserDefine_LoadComboBox()
        {
            DataTable dtTemp = new DataTable();

            // Only these three columns are offered as filter fields in cmb_FieldID.
            dtTemp = Common.GetTableFieldList("ITEMCOLUMNPRICETYPEMASTER", "ITEMPRICETYPEENNAME,ITEMPRICETYPECHNAME,LIKEVALUES");

            Common.FormComboBoxFill(cmb_FieldID, dtTemp);
        }
        public override void UserDefine_LoadFilterAllRecords()
        {
            StringBuilder strSelectSql = new StringBuilder();
            string strWhere = "";
            string strTempString = null;

            // The data type of the chosen field drives both the input check and how the WHERE
            // clause is built.
            string strTempDataSourceType = Common.GetComboBoxDataSourceType(
                (DataTable)cmb_FieldID.DataSource
                , cmb_FieldID.SelectedValue.ToString());

            //检查筛选条件是否合法
            strTempString = Common.GetInputValue(txt_Value.Text, strTempDataSourceType
                , cmb_Operation.SelectedValue.ToString(), false);
            // A non-empty result is an error message. It is shown on txt_Value and strWhere stays
            // empty, so the query below returns every row unfiltered.
            if (strTempString.Length > 0)
            {
                this.erp_Form.SetError(txt_Value, strTempString);
            }
            else
            {
                this.erp_Form.SetError(txt_Value, "");
                strWhere =
                    Common.GetFilterWhere("ITEMCOLUMNPRICETYPEMASTER." + cmb_FieldID.SelectedValue.ToString()
                    , strTempDataSourceType
                    , cmb_Operation.SelectedValue.ToString(), txt_Value.Text.Trim());

                if (strWhere.Length > 0)
                {
                    // Drops the first three characters of the trimmed clause before adding Where,
                    // so the clause from GetFilterWhere must begin with a three-character token.
                    strWhere = " Where " + strWhere.Trim().Substring(3);
                }
            }

            
            // The column order here sets the list view columns: 0 is the ID that LoadData reads
            // from SubItems[0], and 1 to 3 get the headers set below.
            strSelectSql.Append(" Select ");
            strSelectSql.Append("ITEMCOLUMNPRICETYPEMASTER.ITEMPRICETYPEID,");
            strSelectSql.Append("ITEMCOLUMNPRICETYPEMASTER.ITEMPRICETYPEENNAME,");
            strSelectSql.Append("ITEMCOLUMNPRICETYPEMASTER.ITEMPRICETYPECHNAME,");
            strSelectSql.Append("ITEMCOLUMNPRICETYPEMASTER.ACTIVEFLAG");
            strSelectSql.Append(" From ITEMCOLUMNPRICETYPEMASTER");
            strSelectSql.Append(strWhere);

            strSelectSql.Append(" Order By ITEMCOLUMNPRICETYPEMASTER.ITEMPRICETYPEENNAME");

            ICommon objCommon = Factory.DataAccess.CreateCommon();
            dtFilterAllRecords = objCommon.GetTableByConnectString(strSelectSql.ToString(), false);

            // Focus is kept across a reload; with an empty list or no focused item the index stays
            // 0.
            int intIndex = 0;
            // Keeps the focused row across a reload; with an empty list or no focused row the
            // index stays 0.
            if (Lvw_AllRecords.Items.Count > 0 && Lvw_AllRecords.FocusedItem != null)
            {
                intIndex = Lvw_AllRecords.FocusedItem.Index;
            }
            // Hands the list view a copy, so dtFilterAllRecords stays apart from whatever the list
            // does with its data.
            Common.LoadListView(Lvw_AllRecords, dtFilterAllRecords.Copy(), intIndex, false, "ITEMPRICETYPEID");

            //handle列表视图字段的显示
            Lvw_AllRecords.Columns[0].Text = "";
            Lvw_AllRecords.Columns[1].Text = lbl_ItemPriceTypeEnName.Text;
            Lvw_AllRecords.Columns[2].Text = lbl_ItemPriceTypeChName.Text;
            Lvw_AllRecords.Columns[3].Text = chk_ActiveFlag.Text;
            
            // Runs the list's click handler as if the user had clicked, with null sender and args,
            // so the panel follows the focused row after a reload.
            Lvw_AllRecords_Click(null, null);
        }


        public override void UserDefine_LoadData(bool blnCreate)
        {
            // Starts from a new GUID. It is replaced by the focused row's ID only when blnCreate
            // is false, the list has items and one is focused.
            strItemPriceTypeID = Common.GetGUID();

            if ((Lvw_AllRecords.Items.Count > 0) & (!blnCreate))
            {
                if (Lvw_AllRecords.FocusedItem != null)
                {
                    strItemPriceTypeID = Lvw_AllRecords.Items[Lvw_AllRecords.FocusedItem.Index].SubItems[0].Text;
                }
            }
            blnNewRecordFlag = false;
            IItemColumnPriceTypeMaster objItemColumnPriceTypeMasterRule = Factory.DataAccess.CreateItemColumnPriceTypeMaster();
            objItemColumnPriceTypeMaster = objItemColumnPriceTypeMasterRule.View(strItemPriceTypeID);
            // When View reports a status of New, the GUID is stamped on the record and new-record
            // mode is set, which disables Edit and Delete in UserDefine_CheckUserPerimission.
            if (objItemColumnPriceTypeMaster.RtnRowStatus == ObjectRowStatus.New)
            {
                objItemColumnPriceTypeMaster.ItemPriceTypeID = strItemPriceTypeID;
                blnNewRecordFlag = true;
            }
            // Kept as the concurrency token: save and delete refuse to write if the stored
            // UpdatedDate no longer matches it.
            datUpdatedDate = objItemColumnPriceTypeMaster.UpdatedDate;


            txt_ItemPriceTypeEnName.Text = objItemColumnPriceTypeMaster.ItemPriceTypeEnName;
            txt_ItemPriceTypeChName.Text = objItemColumnPriceTypeMaster.ItemPriceTypeChName;
            chk_ActiveFlag.Checked = objItemColumnPriceTypeMaster.ActiveFlag;
            txt_ItemPriceTypeEnName.Focus();
        }
        public override void UserDefine_SaveData()
        {
            ReturnInfo objReturnInfo;
            IItemColumnPriceTypeMaster objItemColumnPriceTypeMasterRule = Factory.DataAccess.CreateItemColumnPriceTypeMaster();
            ItemColumnPriceTypeMaster objItemColumnPriceTypeMasterTemp = new ItemColumnPriceTypeMaster();
            // Re-reads the stored row now, so its UpdatedDate can be compared with the one taken
            // at load.
            objItemColumnPriceTypeMasterTemp = objItemColumnPriceTypeMasterRule.View(strItemPriceTypeID);
            if (blnExcuteSuccess)
            {
                // A different date means another save happened after this form loaded the record,
                // so the save is refused and the user is told to reload.
                if (datUpdatedDate != objItemColumnPriceTypeMasterTemp.UpdatedDate)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");

                }
                else
                {
                    //保存数据
                    objItemColumnPriceTypeMaster.ItemPriceTypeEnName = txt_ItemPriceTypeEnName.Text;
                    objItemColumnPriceTypeMaster.ItemPriceTypeChName = txt_ItemPriceTypeChName.Text;

                    //如果对象有变动,则设置它的更新人和更新日期
                    if (objItemColumnPriceTypeMaster.RtnRowStatus != ObjectRowStatus.Unchanged)
                    {
                        objItemColumnPriceTypeMaster.UpdatedBy = Variables.gstrUserID;
                        objItemColumnPriceTypeMaster.UpdatedDate = System.DateTime.Now;
                    }
                    objReturnInfo = objItemColumnPriceTypeMasterRule.Save(objItemColumnPriceTypeMaster);
                    blnExcuteSuccess = objReturnInfo.RtnExecuteSuccess;
                    // Appends rather than replaces, so any message set earlier in the save cycle
                    // is kept.
                    strSystemMessage += objReturnInfo.RtnLastOperateInfo;
                }
            }
        }
        public override void UserDefine_CheckBeforeSaveData()
        {
            //校验自定义 is not null 的字段
            if ((txt_ItemPriceTypeEnName.Text.Trim().Length == 0) & blnExcuteSuccess)
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_ItemPriceTypeEnName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
            if ((txt_ItemPriceTypeChName.Text.Trim().Length == 0) & blnExcuteSuccess)
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_ItemPriceTypeChName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
            //校验名称是否重复
            if (blnExcuteSuccess)
            {
                IItemColumnPriceTypeMaster objItemColumnPriceTypeMasterRule = Factory.DataAccess.CreateItemColumnPriceTypeMaster();
                // Finds rows matching either name. The query uses the untrimmed text, while the
                // emptiness checks above trim it.
                IList<ItemColumnPriceTypeMaster> listData = objItemColumnPriceTypeMasterRule.GetListByWhere(
                    "*"
                    , "ITEMPRICETYPEENNAME=" + DBHelper.FormatString(txt_ItemPriceTypeEnName.Text) + " or "
                    + "ITEMPRICETYPECHNAME=" + DBHelper.FormatString(txt_ItemPriceTypeChName.Text), "");

                if (listData.Count >= 1)//存在相同的数据
                {
                    // A single match is allowed only if it is this same record, for example when
                    // an edit keeps its own names.
                    if (listData.Count == 1)
                    {
                        //合理的情况是查出来的就是它自己
                        if (listData[0].ItemPriceTypeID != strItemPriceTypeID)
                        {
                            blnExcuteSuccess = false;
                            strSystemMessage = Common.TextChange("DoubleData", "数据重复了", "Double Data");
                        }
                    }
                    else
                    {
                        // Two or more matches is always a duplicate, even if one of them is this
                        // record, e.g. its English name matches itself and its Chinese name
                        // matches another row.
                        blnExcuteSuccess = false;
                        strSystemMessage = Common.TextChange("DoubleData", "数据重复了", "Double Data");
                    }
                }

            }
        }
        public override bool UserDefine_QuestionBeforeDeleteData()
        {
            // The dialog title is the Delete button's text with the & mnemonic marker removed.
            if (MessageBox.Show(
                txt_ItemPriceTypeEnName.Text + "\n\r" + Common.TextChange("AreYouSure", "你确认吗?", "Are You Sure?")
                , btn_Delete.Text.Replace("&", "")
                , MessageBoxButtons.YesNo
                , MessageBoxIcon.Question
                ) == DialogResult.Yes)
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
            ReturnInfo objReturnInfo;
            IItemColumnPriceTypeMaster objItemColumnPriceTypeMasterRule = Factory.DataAccess.CreateItemColumnPriceTypeMaster();
            ItemColumnPriceTypeMaster objItemColumnPriceTypeMasterTemp = new ItemColumnPriceTypeMaster();
            // The same UpdatedDate comparison as in SaveData guards the delete against a
            // concurrent change.
            objItemColumnPriceTypeMasterTemp = objItemColumnPriceTypeMasterRule.View(strItemPriceTypeID);
            if (blnExcuteSuccess)
            {
                if (datUpdatedDate != objItemColumnPriceTypeMasterTemp.UpdatedDate)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");

                }
                else
                {
                    // Sets the ID on the record before passing it to Delete.
                    objItemColumnPriceTypeMaster.ItemPriceTypeID = strItemPriceTypeID;
                    objReturnInfo = objItemColumnPriceTypeMasterRule.Delete(objItemColumnPriceTypeMaster);
                    blnExcuteSuccess = objReturnInfo.RtnExecuteSuccess;
                    strSystemMessage += objReturnInfo.RtnLastOperateInfo;
                }
            }
        }
        #endregion

    }
}
