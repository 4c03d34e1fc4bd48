/*
 * Edits voting project records in a list-plus-detail form by overriding BaseList's UserDefine
 * hooks. UserDefine_LoadFilterAllRecords queries PROJECTMASTER, with an optional filter, into the
 * list. UserDefine_LoadData takes the focused row's ID, or a fresh GUID, into strProjectID, reads
 * that record through the business factory and fills the controls. Save and delete both act on
 * that strProjectID and objProjectMaster, and each stops when the stored UpdatedDate no longer
 * matches the one captured at load. Checks and operations report through the inherited
 * blnExcuteSuccess flag and strSystemMessage text.
 */
using DORLAVEX.IBusiness;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DORLAVEX.BusinessForm
{
    public partial class FrmProjectForm : BaseList
    {
        /// <summary>
        /// Key of the record shown in the editor; set by UserDefine_LoadData and used by the
        /// duplicate check, save and delete.
        /// </summary>
        private string strProjectID = "";
        System.Data.DataTable dtFilterAllRecords = new System.Data.DataTable();
        /// <summary>
        /// Record being edited; UserDefine_SaveData copies control values into this instance rather
        /// than into a fresh one, so its RtnRowStatus from load decides whether creation fields are
        /// stamped.
        /// </summary>
        DORLAVEX.Model.ProjectMaster objProjectMaster = new DORLAVEX.Model.ProjectMaster();

        public FrmProjectForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        public override void UserDefine_RefreshScreen()
        {
            this.Location = new System.Drawing.Point(0, 0);
            Common.FormControlSetText(this);
            Common.FormControlSize(this);
            lbl_FormName.Text = this.Text;
            dat_StartDate.Format = DateTimePickerFormat.Custom;
            // Both pickers use the global date format and start at today's date with no time part.
            dat_StartDate.CustomFormat = Variables.gstrDateFormat; 
            dat_StartDate.Value = System.DateTime.Now.Date;
            dat_EndDate.Format = DateTimePickerFormat.Custom;
            dat_EndDate.CustomFormat = Variables.gstrDateFormat;
            dat_EndDate.Value = System.DateTime.Now.Date;

            // Field names and lengths are paired by position, so ProjectNo gets 50 and the date
            // and flag fields get -1; keep both lists the same length when adding a column.
            Common.FormControlSetLength(this, "",
                " ProjectID,ProjectNo,StartDate,EndDate,CloseFlag,CandidateID,VoteID,CreateBy,CreateDate,UpdatedBy,UpdatedDate ",
                " 50,50,-1,-1,-1,50,50,50,-1,50,-1 ");

            btn_Preview.Visible = false;
        }

        /// <summary>
        /// 用户权限判断
        /// </summary>
        public override void UserDefine_CheckUserPerimission()
        {
            if (blnNewRecordFlag == true)
            {
                // A new record has nothing stored yet to edit or delete, so only Add depends on
                // permission.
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

        /// <summary>
        /// 刷新数据后,打开数据
        /// </summary>
        /// <param name="enuOperate"></param>
        public override void UserDefine_EnableOtherObject(DORLAVEX.Const.OperateStatus enuOperate)
        {
        }

        /// <summary>
        /// 加载结束后，再加载一些自定义对象
        /// </summary>
        public override void UserDefine_LoadDataEnd()
        {
        }

        /// <summary>
        /// 加载ComboBox
        /// </summary>
        public override void UserDefine_LoadComboBox()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            // Only PROJECTNO and STARTDATE are offered as filter fields.
            dt = Common.GetTableFieldList("PROJECTMASTER", "PROJECTNO,STARTDATE");
            Common.FormComboBoxFill(cmb_FieldID, dt);
            IProjectEmployeeGroupMaster objProjectEmployeeGroupMasterBus = DORLAVEX.Business.Factory.DataAccess.CreateProjectEmployeeGroupMaster();

            dt = objProjectEmployeeGroupMasterBus.GetDataTableByWhere("PROJECTEMPLOYEEGROUPID,PROJECTEMPLOYEEGROUPNAME", "", "PROJECTEMPLOYEEGROUPID");
            // Each combo gets its own copy because two ComboBoxes bound to the same DataTable
            // share one CurrencyManager and would move their selections together.
            Common.FormComboBoxFill(cmb_CandidateID, dt.Copy());
            Common.FormComboBoxFill(cmb_VoteID, dt.Copy());
        }

        /// <summary>
        /// 自定义过滤所有记录
        /// </summary>
        public override void UserDefine_LoadFilterAllRecords()
        {
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
            string strWhere = "";
            string strMessage = null;

            // The data type of the chosen filter field decides how the typed value is validated
            // and formatted.
            string strDataSourceType = Common.GetComboBoxDataSourceType((System.Data.DataTable)cmb_FieldID.DataSource, cmb_FieldID.SelectedValue.ToString());
            strMessage = Common.GetInputValue(txt_Value.Text, strDataSourceType, cmb_Operation.SelectedValue.ToString(), false);
            if (strMessage.Length > 0)
            {
                erp_Form.SetError(txt_Value, strMessage);
            }
            else
            {
                erp_Form.SetError(txt_Value, "");
                strWhere = Common.GetFilterWhere("PROJECTMASTER." + cmb_FieldID.SelectedValue.ToString(), strDataSourceType, cmb_Operation.SelectedValue.ToString(), txt_Value.Text.Trim());
                if(strWhere.Length>0){
                    // Trims the clause and drops its first three characters before prefixing
                    // Where; an empty clause leaves the query unfiltered.
                    strWhere = " Where " + strWhere.Trim().Substring(3);
                }
            }

            // PROJECTID comes first, so after LoadListView it sits in column 0 and SubItems[0],
            // where UserDefine_LoadData reads the key.
            strSQL.Append(" Select ");
            strSQL.Append("PROJECTMASTER.PROJECTID,");
            strSQL.Append("PROJECTMASTER.PROJECTNO,");
            strSQL.Append("PROJECTMASTER.STARTDATE,");
            strSQL.Append("PROJECTMASTER.ENDDATE,");
            strSQL.Append("PROJECTMASTER.CLOSEFLAG");
            strSQL.Append(" From PROJECTMASTER");
            strSQL.Append(strWhere);
            strSQL.Append(" Order By PROJECTMASTER.STARTDATE Desc ");

            DORLAVEX.IBusiness.ICommon objCommon = DORLAVEX.Business.Factory.DataAccess.CreateCommon();
            dtFilterAllRecords = objCommon.GetTableByConnectString(strSQL.ToString(), false);
            // Remembers the focused row so the reload can restore the same position; with no focus
            // it falls back to row 0.
            int intCurrentPosition = 0;
            if (Lvw_AllRecords.Items.Count > 0 && Lvw_AllRecords.FocusedItem != null)
            {
                intCurrentPosition = Lvw_AllRecords.FocusedItem.Index;
            }

            Common.LoadListView(Lvw_AllRecords, dtFilterAllRecords.Copy(), intCurrentPosition, false, "PROJECTID");

            // Headers reuse the label texts, so they follow whatever text FormControlSetText
            // assigned; the key column is left untitled.
            Lvw_AllRecords.Columns[0].Text = "";
            Lvw_AllRecords.Columns[1].Text = lbl_ProjectNo.Text;
            Lvw_AllRecords.Columns[2].Text = lbl_StartDate.Text;
            Lvw_AllRecords.Columns[3].Text = lbl_EndDate.Text;
            Lvw_AllRecords.Columns[4].Text = chk_CloseFlag.Text;
            // Runs the list's click handler with no sender or event args after every reload.
            Lvw_AllRecords_Click(null, null);
        }

        /// <summary>
        /// 取得某笔记录
        /// </summary>
        /// <param name="blnCreate">blnCreate=True, 建立新的记录,如果有另外的情况,需要额外判断.</param>
        public override void UserDefine_LoadData(bool blnCreate)
        {
            // Defaults to a new GUID, so with an empty list, no focused row or blnCreate true,
            // View receives an ID that does not match a listed row.
            strProjectID = Common.GetGUID();
            if (Lvw_AllRecords.Items.Count > 0 & blnCreate == false)
            {
                if (Lvw_AllRecords.FocusedItem != null)
                {
                    strProjectID = Lvw_AllRecords.Items[Lvw_AllRecords.FocusedItem.Index].SubItems[0].Text;
                }
            }
            blnNewRecordFlag = false;

            IProjectMaster objProjectMasterBus = DORLAVEX.Business.Factory.DataAccess.CreateProjectMaster();
            objProjectMaster = objProjectMasterBus.View(strProjectID);
            // When View marks the result as New, the form fills in the key, today's dates and an
            // open state, and sets blnNewRecordFlag, which UserDefine_CheckUserPerimission reads
            // to disable Edit and Delete.
            if (objProjectMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
            {
                objProjectMaster.ProjectID = strProjectID;
                objProjectMaster.StartDate = System.DateTime.Now.Date;
                objProjectMaster.EndDate = System.DateTime.Now.Date;
                objProjectMaster.CloseFlag = false;

                blnNewRecordFlag = true;
            }

            // Snapshot for the concurrency check: save and delete re-read the record and compare
            // against this value.
            datUpdatedDate = objProjectMaster.UpdatedDate;

            txt_ProjectNo.Text = objProjectMaster.ProjectNo;

            dat_StartDate.Value = objProjectMaster.StartDate;

            dat_EndDate.Value = objProjectMaster.EndDate;

            chk_CloseFlag.Checked = objProjectMaster.CloseFlag;

            Common.FormComboBoxSetValue(cmb_CandidateID, objProjectMaster.CandidateID);

            Common.FormComboBoxSetValue(cmb_VoteID, objProjectMaster.VoteID);

            txt_ProjectNo.Focus();

        }

        /// <summary>
        /// 保存数据
        /// </summary>
        public override void UserDefine_SaveData()
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo;
            DORLAVEX.IBusiness.IProjectMaster objProjectMasterBus = DORLAVEX.Business.Factory.DataAccess.CreateProjectMaster();
            DORLAVEX.Model.ProjectMaster objTmpObject = new DORLAVEX.Model.ProjectMaster();

            objTmpObject = objProjectMasterBus.View(strProjectID);
            // Does nothing when blnExcuteSuccess is already false, for example after a failed
            // check in UserDefine_CheckBeforeSaveData.
            if (blnExcuteSuccess==true)
            {
                // Example: loaded with UpdatedDate 10:00 and another user saved at 10:05; the
                // fresh read returns 10:05, the values differ, and the save is refused with a
                // message.
                if (datUpdatedDate != objTmpObject.UpdatedDate)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
                else
                {
                    objProjectMaster.ProjectNo = txt_ProjectNo.Text;
                    objProjectMaster.StartDate = dat_StartDate.Value;
                    objProjectMaster.EndDate = dat_EndDate.Value;
                    objProjectMaster.CloseFlag = chk_CloseFlag.Checked;
                    objProjectMaster.CandidateID = Common.FormComboBoxGetValue(cmb_CandidateID);
                    objProjectMaster.VoteID = Common.FormComboBoxGetValue(cmb_VoteID);

                    // Creation fields are stamped only for a new record; update fields are stamped
                    // on every save.
                    if (objProjectMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
                    {
                        objProjectMaster.CreateBy = Variables.gstrUserID;
                        objProjectMaster.CreateDate = System.DateTime.Now;
                    }
                    objProjectMaster.UpdatedBy = Variables.gstrUserID;
                    objProjectMaster.UpdatedDate = DateTime.Now;

                    objReturnInfo = objProjectMasterBus.Save(objProjectMaster);

                    blnExcuteSuccess = objReturnInfo.RtnExecuteSuccess;
                    // The message is appended, so text already in strSystemMessage is kept ahead
                    // of the save result.
                    strSystemMessage += objReturnInfo.RtnLastOperateInfo;
                }
            }
        }

        /// <summary>
        /// 保存前，检查数据是否正确，若有需要自行扩充内容
        /// </summary>
        public override void UserDefine_CheckBeforeSaveData()
        {
            // Each check runs only while blnExcuteSuccess is still true, so only the first failing
            // field's message is kept.
            if (txt_ProjectNo.Text.Trim().Length == 0 & blnExcuteSuccess==true)
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_ProjectNo.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
            if (cmb_CandidateID.Text.Trim().Length == 0 & blnExcuteSuccess == true)
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_CandidateID.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
            if (cmb_VoteID.Text.Trim().Length == 0 & blnExcuteSuccess == true)
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_VoteID.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
            if (blnExcuteSuccess == true)
            {
                DORLAVEX.IBusiness.IProjectMaster objProjectMasterBus = DORLAVEX.Business.Factory.DataAccess.CreateProjectMaster();
                // Looks up every project with the same name: no match passes, one match passes
                // only if it is this record, and two or more always fail. Example: editing project
                // A and renaming it to B's name finds B, whose ID differs, so the save is
                // rejected.
                IList<DORLAVEX.Model.ProjectMaster> ObjectList = objProjectMasterBus.GetListByWhere("*", "PROJECTNO=" + DORLAVEX.DAL.DBHelper.FormatString(txt_ProjectNo.Text), "");
                if (ObjectList.Count < 1)
                {
                }
                else
                {
                    if (ObjectList.Count == 1)
                    {
                        if (ObjectList[0].ProjectID != strProjectID)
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

        /// <summary>
        /// 删除前询问
        /// </summary>
        /// <returns>True:是可以继续删除  False:取消删除</returns>
        public override bool UserDefine_QuestionBeforeDeleteData()
        {
            // Shows the project name above the prompt; the title is the Delete button text with
            // its '&' mnemonic marker removed.
            if (MessageBox.Show(
                    txt_ProjectNo.Text + "\n\r" + Common.TextChange("AreYouSure", "你确认吗?", "Are You Sure?")
                , btn_Delete.Text.Replace("&", ""), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 删除数据时
        /// </summary>
        public override void UserDefine_DeleteData()
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo;
            DORLAVEX.IBusiness.IProjectMaster objProjectMasterBus = DORLAVEX.Business.Factory.DataAccess.CreateProjectMaster();
            DORLAVEX.Model.ProjectMaster objTmpObject = new DORLAVEX.Model.ProjectMaster();

            objTmpObject = objProjectMasterBus.View(strProjectID);
            if (blnExcuteSuccess == true)
            {
                // Same concurrency rule as saving: a record changed by someone else since load is
                // not deleted.
                if (datUpdatedDate != objTmpObject.UpdatedDate)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
                else
                {
                    // Sets the key explicitly so the delete targets the record loaded into
                    // strProjectID.
                    objProjectMaster.ProjectID = strProjectID;

                    objReturnInfo = objProjectMasterBus.Delete(objProjectMaster);

                    blnExcuteSuccess = objReturnInfo.RtnExecuteSuccess;
                    strSystemMessage += objReturnInfo.RtnLastOperateInfo;
                }
            }
        }
    }
}
