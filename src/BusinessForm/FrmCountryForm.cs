/*
 * Edits country master records by overriding the numbered UserDefine_ hooks of BaseListEdit: fill
 * the continent combo boxes, load the filtered list, show one record, validate, save and delete.
 * UserDefine_LoadData takes the country and continent IDs from the focused list row and loads
 * objCountryMaster. Save and delete reuse those IDs and that object, so a record must be loaded
 * before either runs. The UpdatedDate captured at load is compared with a fresh read before
 * writing, and a mismatch stops the write. Outcomes go back through blnExcuteSuccess and
 * strSystemMessage.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DORLAVEX.Model;
using DORLAVEX.Business;
using DORLAVEX.DAL;

namespace DORLAVEX.BusinessForm
{
    public partial class FrmCountryForm : BaseListEdit
    {
        /// <summary>
        /// IDs of the record on screen. UserDefine_LoadData replaces them, and the save, delete and
        /// duplicate checks read them.
        /// </summary>
        private string strCountryID = "";
        private string strContinentID = "";

        //保存全部记录过滤后的数据集，为点击预览按钮使用
        private DataTable dtFilterAllRecords = new DataTable();
        /// <summary>
        /// Object loaded by UserDefine_LoadData. Save and delete write the form values into this
        /// same instance, so its RtnRowStatus from the load decides whether update stamps are set.
        /// </summary>
        private CountryMaster objCountryMaster = new CountryMaster();

        public FrmCountryForm()
        {
            InitializeComponent();
        }

        /*'-------------------------------------------------------
        '-1-
        '说明：重新初始化窗体中部分对象，一般包括如下操作：
        '       1.设置窗体的默认位置 this.Location = new Point(0,0)
        '       2.设置窗体中的文本 Common.FormControlSetText(this) 与CommCtrl.AxDBTrans中的属性lstFile一起使用
        '       3.设置窗体中的大小 Common.FormControlSize(this) 与MenuCtrl.AxCommonControlSize中的属性lstFile一起使用
        '       4.读取子窗体的权限
        '-------------------------------------------------------*/
        public override void UserDefine_RefreshScreen()
        {
            this.Location = new Point(0, 0);
            Common.FormControlSetText(this);
            Common.FormControlSize(this);
            // Copies the form caption into the header label only after FormControlSetText has run,
            // so both show the same text.
            lbl_FormName.Text = this.Text;
            //这两句必须在Common.FormControlSetText(this)的后面，两者用来控制，窗体显示时能正常显示控件的文本
            Common.FormControlSetLength(this, "", " CountryID,CountryNo,ContinentID,CountryEnName,CountryChName,LikeValues,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate ", " 50,50,50,100,100,300,-1,50,-1,50,-1 ");
            // Preview is hidden here and again in UserDefine_CheckUserPerimission, so it stays
            // hidden whichever of the two runs last.
            btn_Preview.Visible = false;
        }

        /*'-------------------------------------------------------
        '-2-
        '说明：检查用户的操作权限
        '-------------------------------------------------------*/
        public override void UserDefine_CheckUserPerimission()
        {
            //新增
            //  按钮显示--可用，
            //编辑
            //  按钮显示--不可用
            //删除
            //  按钮显示--不可用
            if (blnNewRecordFlag == true)
            {
                // A new, unsaved record has nothing stored to edit or delete, so only New can
                // follow its permission here.
                btn_New.Enabled = Common.GetPermission(this.Name, "Right201Add");
                btn_Edit.Enabled = false;
                btn_Delete.Enabled = false;
            }
            //修改
            //  按钮显示--可用，
            //删除
            //  按钮显示--可用，
            //新增
            //  按钮显示--不可用，
            else
            {
                // For an existing record, each button follows its own permission key.
                btn_New.Enabled = Common.GetPermission(this.Name, "Right201Add");
                btn_Edit.Enabled = Common.GetPermission(this.Name, "Right301Modify");
                btn_Delete.Enabled = Common.GetPermission(this.Name, "Right401Delete");
            }
            btn_Preview.Visible = false;
        }

        /*'-------------------------------------------------------
        '-3-
        '说明：用户自机编辑各种button是否有效，在ReadData方法后，调用此方法需用户自己实现
        '-------------------------------------------------------*/
        public override void UserDefine_EnableOtherObject(DORLAVEX.Const.OperateStatus enuOperate)
        {
        }

        /*'-------------------------------------------------------
        '-4-
        '说明：用户自机操作某些对象，在显示数据时使用，RefresData方法调用后，用户显示数据，也有用户实现
        '-------------------------------------------------------*/
        public override void UserDefine_LoadDataEnd()
        {
            // An activated country loses Delete even when the delete permission allows it. The
            // flag box is disabled in every case, and UserDefine_SaveData never reads it back, so
            // the form shows the flag but never changes it.
            if ((chk_ActiveFlag.Checked == true))
            {
                //已激活后，不能删除
                btn_Delete.Enabled = false;
            }
            //故激活标志始终不能编辑
            chk_ActiveFlag.Enabled = false;
        }

        /*'-------------------------------------------------------
        '-5-
        '说明：自己实现下拉列表中的数据绑定,并默认选择第一个
        '-------------------------------------------------------*/
        public override void UserDefine_LoadComboBox()
        {
            DataTable dt = new DataTable();

            IBusiness.IContinentMaster datac = Business.Factory.DataAccess.CreateContinentMaster();
            // The display column joins the English and Chinese continent names with a comma, and
            // the rows are sorted by English name.
            dt = datac.GetDataTableByWhere("CONTINENTID,CONTINENTENNAME+','+CONTINENTCHNAME", "", "CONTINENTENNAME");
            // The edit combo gets a copy taken before the blank row is added, so it offers no
            // empty choice.
            Common.FormComboBoxFill(cmb_ContinentID, dt.Copy());
            Common.DataTableInsertBlankRow(dt);
            // The filter combo gets the copy that includes the blank row. Choosing it gives an
            // empty value, which fails the Length check in UserDefine_LoadFilterAllRecords, so no
            // continent condition is added.
            Common.FormComboBoxFill(cmb_ContinentIDFilter, dt.Copy());
        }

        /*'-------------------------------------------------------
        '-6-
        '说明：用户自机根据过滤条件读取当前单据的数据，并保存在dtFilterAllRecords中
        '-------------------------------------------------------*/
        public override void UserDefine_LoadFilterAllRecords()
        {
            StringBuilder strBld = new StringBuilder();
            string strWhere = "";

            // Adds a continent condition only when a non-blank filter value is chosen.
            if (Common.FormComboBoxGetValue(cmb_ContinentIDFilter).Trim().Length > 0)
            {
                strWhere += " And COUNTRYMASTER.CONTINENTID=" + DBHelper.FormatString(Common.FormComboBoxGetValue(cmb_ContinentIDFilter));
            }

            if (Txt_FieldLike.Text.Trim().Length > 0)
            {
                // The four LIKE tests are joined with OR and wrapped in parentheses, so the group
                // as a whole is ANDed with the continent condition.
                strWhere += " And  ( ";
                strWhere += "COUNTRYMASTER.COUNTRYNO Like " + DBHelper.FormatLikeString(Txt_FieldLike.Text.Trim()) + " or ";
                strWhere += "COUNTRYMASTER.COUNTRYENNAME Like " + DBHelper.FormatLikeString(Txt_FieldLike.Text.Trim()) + " or ";
                strWhere += "COUNTRYMASTER.COUNTRYCHNAME Like " + DBHelper.FormatLikeString(Txt_FieldLike.Text.Trim()) + " or ";
                strWhere += "COUNTRYMASTER.LIKEVALUES Like " + DBHelper.FormatLikeString(Txt_FieldLike.Text.Trim()) + "";
                strWhere += " ) ";
            }

            // Every condition starts with " And", so the first one must be cut. Example: " And
            // COUNTRYMASTER.CONTINENTID=..." trims to "And COUNTRYMASTER...", and Substring(3)
            // leaves " COUNTRYMASTER...", which is then prefixed with " Where ".
            if (strWhere.Length > 0)
            {
                //除去前面第一个 " And"
                strWhere = " Where " + strWhere.Trim().Substring(3);
            }

            // Column order matters. COUNTRYID and CONTINENTID come first because
            // UserDefine_LoadData reads them as SubItems[0] and [1], and the header code below
            // sets the captions of columns 2 to 8 by position. The left join keeps countries that
            // have no matching continent.
            strBld.Append(" Select ");
            strBld.Append("COUNTRYMASTER.COUNTRYID,");
            strBld.Append("COUNTRYMASTER.CONTINENTID,");
            strBld.Append("COUNTRYMASTER.COUNTRYENNAME,");
            strBld.Append("COUNTRYMASTER.COUNTRYCHNAME,");
            strBld.Append("COUNTRYMASTER.COUNTRYNO,");
            strBld.Append("COUNTRYMASTER.LIKEVALUES,");
            strBld.Append("CONTINENTMASTER.CONTINENTENNAME,");
            strBld.Append("CONTINENTMASTER.CONTINENTCHNAME,");
            strBld.Append("COUNTRYMASTER.ACTIVEFLAG");
            strBld.Append(" From COUNTRYMASTER");
            strBld.Append(" Left Join CONTINENTMASTER");
            strBld.Append(" On COUNTRYMASTER.CONTINENTID=CONTINENTMASTER.CONTINENTID");
            strBld.Append(strWhere);
            strBld.Append(" Order By ");
            strBld.Append("COUNTRYMASTER.COUNTRYENNAME,");
            strBld.Append("CONTINENTMASTER.CONTINENTENNAME");

            IBusiness.ICommon objCommon = Business.Factory.DataAccess.CreateCommon();
            dtFilterAllRecords = objCommon.GetTableByConnectString(strBld.ToString(), false);
            // Falls back to the first row when the list is empty or has no focus.
            int intSelectedIndex = 0;
            // Keeps the previously focused row index when the list is reloaded. The index is only
            // read when the list already has items and one of them is focused.
            if (Lvw_AllRecords.Items.Count > 0 && Lvw_AllRecords.FocusedItem != null)
            {
                intSelectedIndex = Lvw_AllRecords.FocusedItem.Index;
            }
            // A copy is passed, so dtFilterAllRecords stays as it was loaded.
            Common.LoadListView(Lvw_AllRecords, dtFilterAllRecords.Copy(), intSelectedIndex, false, "CONTINENTID,COUNTRYID");
            //设置标题头
            Lvw_AllRecords.Columns[0].Text = "";
            // The two ID columns get blank headers.
            Lvw_AllRecords.Columns[1].Text = "";
            Lvw_AllRecords.Columns[2].Text = lbl_CountryEnName.Text;
            Lvw_AllRecords.Columns[3].Text = lbl_CountryChName.Text;
            Lvw_AllRecords.Columns[4].Text = lbl_CountryNo.Text;
            Lvw_AllRecords.Columns[5].Text = lbl_LikeValues.Text;
            // Each caption comes from TextChange by key, with default texts.
            Lvw_AllRecords.Columns[6].Text = Common.TextChange("ContinentEnName", "大洲英文名", "ContinentEnName");
            Lvw_AllRecords.Columns[7].Text = Common.TextChange("ContinentChName", "大洲中文名", "ContinentEnName");
            Lvw_AllRecords.Columns[8].Text = chk_ActiveFlag.Text;
            //保存全部记录的栏目选择时调用
            Lvw_AllRecords_Click(null, null);
        }

        /*'-------------------------------------------------------
        '-7-
        '说明：读取当前单据中详细内容并显示
        '-------------------------------------------------------*/
        public override void UserDefine_LoadData(bool blnCreate)
        {
            //初始化变量，并给相应的变量赋值
            strContinentID = Common.GetGUID();
            // Both IDs start as new GUIDs. If the list is empty or has no focused row, View is
            // asked for a freshly generated ID.
            strCountryID = Common.GetGUID();
            if (Lvw_AllRecords.Items.Count > 0)
            {
                if (Lvw_AllRecords.FocusedItem != null)
                {
                    if (blnCreate == false)
                    {
                        // Editing takes both IDs from the focused row.
                        strCountryID = Lvw_AllRecords.Items[Lvw_AllRecords.FocusedItem.Index].SubItems[0].Text;
                        strContinentID = Lvw_AllRecords.Items[Lvw_AllRecords.FocusedItem.Index].SubItems[1].Text;
                    }
                    else
                    {
                        // Creating keeps the new country GUID but takes the focused row's
                        // continent, so a new country starts in the continent of the selected row.
                        strContinentID = Lvw_AllRecords.Items[Lvw_AllRecords.FocusedItem.Index].SubItems[1].Text;
                    }
                }
            }
            // Cleared here and set again only when View reports a New row.
            blnNewRecordFlag = false;

            //读出数据记录
            IBusiness.ICountryMaster objData = Business.Factory.DataAccess.CreateCountryMaster();
            objCountryMaster = objData.View(strCountryID);

            //判断是否读入的是新纪录
            if (objCountryMaster.RtnRowStatus == ObjectRowStatus.New)
            {
                // A new record gets the IDs prepared above so that a later save uses them.
                objCountryMaster.ContinentID = strContinentID;
                objCountryMaster.CountryID = strCountryID;
                blnNewRecordFlag = true;
            }
            //取得记录的修改时间
            datUpdatedDate = objCountryMaster.UpdatedDate;

            //显示数据出来
            //数据从类里--->显示到界面
            Common.FormComboBoxSetValue(cmb_ContinentID, objCountryMaster.ContinentID);
            // These fields are copied in from the object; UserDefine_SaveData copies them back.
            txt_CountryEnName.Text = objCountryMaster.CountryEnName;
            txt_CountryChName.Text = objCountryMaster.CountryChName;
            txt_CountryNo.Text = objCountryMaster.CountryNo;
            txt_LikeValues.Text = objCountryMaster.LikeValues;
            // Shown only; UserDefine_LoadDataEnd disables this box.
            chk_ActiveFlag.Checked = objCountryMaster.ActiveFlag;
            txt_CountryEnName.Focus();
        }

        /*'-------------------------------------------------------
        '-8-
        '说明：把当前单据记录保存起来
        '-------------------------------------------------------*/
        public override void UserDefine_SaveData()
        {
            ReturnInfo objReturn;

            //判断数据在更新时是否被其它用户修改过，如果己修改就返回
            IBusiness.ICountryMaster datac = Business.Factory.DataAccess.CreateCountryMaster();
            // This fresh read is used only for its UpdatedDate, to detect a change made elsewhere
            // since the load.
            CountryMaster objDataCheck = new CountryMaster();
            objDataCheck = datac.View(strCountryID);

            // If blnExcuteSuccess is already false, for example after a failed pre-save check,
            // nothing is saved and the existing message is kept.
            if (blnExcuteSuccess == true)
            {
                //如果数据被修改则返回
                if (datUpdatedDate != objDataCheck.UpdatedDate)
                {
                    // This message replaces any text already in strSystemMessage, unlike the save
                    // result below, which is appended.
                    blnExcuteSuccess = false;
                    strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                    return;
                }

                //从界面获取数据并保存到类里
                objCountryMaster.ContinentID = Common.FormComboBoxGetValue(cmb_ContinentID);
                objCountryMaster.CountryNo = txt_CountryNo.Text;
                objCountryMaster.CountryEnName = txt_CountryEnName.Text;
                objCountryMaster.CountryChName = txt_CountryChName.Text;
                // Line breaks from the multiline box are removed, so "a\r\nb" is stored as "ab".
                objCountryMaster.LikeValues = txt_LikeValues.Text.Replace("\n", "").Replace("\r", "");
                // The user and time are stamped only when the object reports a status other than
                // Unchanged.
                if (objCountryMaster.RtnRowStatus != ObjectRowStatus.Unchanged)
                {
                    objCountryMaster.UpdatedBy = Variables.gstrUserID;
                    objCountryMaster.UpdatedDate = DateTime.Now;
                }

                //保存
                objReturn = datac.Save(objCountryMaster);
                blnExcuteSuccess = objReturn.RtnExecuteSuccess;
                // The save outcome is appended, so earlier messages remain.
                strSystemMessage += objReturn.RtnLastOperateInfo;
            }
        }

        /*'-------------------------------------------------------
        '-9-
        '说明：在保存前检查是否符合保存条件
        '-------------------------------------------------------*/
        public override void UserDefine_CheckBeforeSaveData()
        {
            //检查数据是否为空 
            if (Common.FormComboBoxGetValue(cmb_ContinentID).Trim().Length == 0 & blnExcuteSuccess == true)
            {
                // Every check also requires blnExcuteSuccess to still be true, so after one field
                // fails the later checks are skipped and only the first missing field is reported.
                blnExcuteSuccess = false;
                strSystemMessage = lbl_ContinentID.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
            if (txt_CountryEnName.Text.Trim().Length == 0 & blnExcuteSuccess == true)
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_CountryEnName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
            if (txt_CountryChName.Text.Trim().Length == 0 & blnExcuteSuccess == true)
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_CountryChName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }

            //如果以上检查成功，则继续做，进行双重检测
            //检查记录是否已存在
            if (blnExcuteSuccess == true)
            {
                IBusiness.ICountryMaster datac = Business.Factory.DataAccess.CreateCountryMaster();
                // Finds every row whose English name or Chinese name equals the entered text.
                IList<CountryMaster> listCountryMaster = datac.GetListByWhere("*", "COUNTRYENNAME=" + DBHelper.FormatString(txt_CountryEnName.Text) + " or COUNTRYCHNAME=" + DBHelper.FormatString(txt_CountryChName.Text), "");
                if (listCountryMaster.Count < 1)
                {
                    // No match means no conflict.
                    return;
                }
                else if (listCountryMaster.Count == 1)
                {
                    // A single match is allowed only when it is this record, as when editing it
                    // without changing its names.
                    if (listCountryMaster[0].CountryID != strCountryID)
                    {
                        blnExcuteSuccess = false;
                        strSystemMessage = lbl_CountryEnName.Text + "\n\r" + lbl_CountryChName.Text + "\n\r" + Common.TextChange("DoubleData", "数据重复了", "Double Data");

                    }
                }
                else
                {
                    // Two or more matches are always refused, even if one of them is this record.
                    // Example: the English name matches country A and the Chinese name matches
                    // country B.
                    blnExcuteSuccess = false;
                    strSystemMessage = lbl_CountryEnName.Text + "\n\r" + lbl_CountryChName.Text + "\n\r" + Common.TextChange("DoubleData", "数据重复了", "Double Data");
                }
            }

        }

        /*'-------------------------------------------------------
        '-10-
        '说明：删除前，提示用户是否确认删除该记录
        '-------------------------------------------------------*/
        public override bool UserDefine_QuestionBeforeDeleteData()
        {
            //确认是否要删除
            if (MessageBox.Show(txt_CountryEnName.Text + "\n\r" + Common.TextChange("AreYouSure", "你确认吗?", "Are You Sure?") + "", btn_Delete.Text.Replace("&", ""),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Only Yes confirms. The dialog title is the Delete button text with its "&"
                // removed.
                return true;
            }
            else
            {
                return false;
            }
        }

        /*'-------------------------------------------------------
        '-11-
        '说明：具体做什么删除记录
        '-------------------------------------------------------*/
        public override void UserDefine_DeleteData()
        {
            ReturnInfo objReturn;
            //判断数据在更新时是否被其它用户修改过，如果己修改就返回
            IBusiness.ICountryMaster datac = Business.Factory.DataAccess.CreateCountryMaster();
            CountryMaster objDataCheck = new CountryMaster();
            // The same UpdatedDate check as in UserDefine_SaveData guards the delete.
            objDataCheck = datac.View(strCountryID);

            if (blnExcuteSuccess == true)
            {
                if (datUpdatedDate != objDataCheck.UpdatedDate)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                    return;
                }
                
                
                //从界面获取数据并保存到类里
                objCountryMaster.ContinentID = strContinentID;
                objCountryMaster.CountryID = strCountryID;
                //删除
                objReturn = datac.Delete(objCountryMaster);
                blnExcuteSuccess = objReturn.RtnExecuteSuccess;
                // The delete outcome is appended to the message.
                strSystemMessage += objReturn.RtnLastOperateInfo;
            }
        }
        /// <summary>
        /// Wired to the English name box's Leave event in the designer. It fills only empty fields,
        /// so text already typed is kept.
        /// </summary>
        private void txt_CountryEnName_Leave(object sender, EventArgs e)
        {
            if (txt_CountryEnName.ReadOnly == false)
            {
                // Length is checked without Trim, so a box holding only spaces counts as filled
                // and is not overwritten.
                if (txt_CountryChName.Text.Length == 0) txt_CountryChName.Text = txt_CountryEnName.Text;
                if(txt_LikeValues.Text.Length==0)   txt_LikeValues.Text = txt_CountryEnName.Text;
            }
        }

    }
}
