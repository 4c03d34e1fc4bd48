/*
 * Lists transport company master records, filtered by a fuzzy search text, and edits their names;
 * the form's lifecycle runs through the UserDefine_ overrides. Reloading the filter queries ID and
 * name, fills Lvw_AllRecords and keeps the focused row. LoadData then reads either the focused
 * row's ID or a fresh GUID through the business factory. The overrides share
 * strTransportCompanyID, objTransportCompanyMaster, datUpdatedDate, blnNewRecordFlag,
 * blnExcuteSuccess and strSystemMessage. Save and delete re-read the record and go ahead only if
 * its UpdatedDate still equals the value captured at load.
 */
namespace DORLAVEX.BusinessForm
{
    public partial class FrmTransportCompanyForm : BaseListEdit
    {
        public FrmTransportCompanyForm()
        {
            InitializeComponent();
        }
        #region Interface Method Area

        public override void UserDefine_RefreshScreen()
        {
            this.Location = new System.Drawing.Point(0, 0);

            Common.FormControlSetText(this);
            Common.FormControlSize(this);
            lbl_FormName.Text = this.Text;

            // Field names and lengths pair by position, so TransportCompanyID gets 50 and
            // CreateDate gets -1; both lists must keep the same order and count.
            Common.FormControlSetLength(this, "", " TransportCompanyID,TransportCompanyName,CreateBy,CreateDate,UpdatedBy,UpdatedDate ", " 50,50,50,-1,50,-1 ");

			// Preview is hidden here and again after every permission check, so re-enabling
			// buttons never brings it back.
			btn_Preview.Visible = false;
        }

        public override void UserDefine_CheckUserPerimission()
        {
            // A record that has not been saved yet cannot be edited or deleted, so only New
            // depends on a permission in this branch.
            if (blnNewRecordFlag)
            {
                btn_New.Enabled = Common.GetPermission(this.Name, "Right201Add");// 建立的权利
                btn_Edit.Enabled = false;
                btn_Delete.Enabled = false;
            }
            else
            {
                btn_New.Enabled = Common.GetPermission(this.Name, "Right201Add");// 建立的权利
                btn_Edit.Enabled = Common.GetPermission(this.Name, "Right301Modify");// 修改的权利
                btn_Delete.Enabled = Common.GetPermission(this.Name, "Right401Delete");// 删除的权利
            }

			btn_Preview.Visible = false;
        }

        public override void UserDefine_EnableOtherObject(DORLAVEX.Const.OperateStatus enuOperate)
        {
        }

        public override void UserDefine_LoadDataEnd()
        {
        }

        public override void UserDefine_LoadComboBox()
        {
            System.Data.DataTable dtTableComboBox = new System.Data.DataTable();
        }

        public override void UserDefine_LoadFilterAllRecords() 
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            string strWhere = "";

			// Without search text the WHERE clause stays empty and every company is returned.
			if (Txt_FieldLike.Text.Trim().Length > 0)
			{
				strWhere += " And  ( ";
				strWhere += "TRANSPORTCOMPANYMASTER.TRANSPORTCOMPANYID Like " + DORLAVEX.DAL.DBHelper.FormatLikeString(Txt_FieldLike.Text.Trim()) + " or ";
				strWhere += "TRANSPORTCOMPANYMASTER.TRANSPORTCOMPANYNAME Like " + DORLAVEX.DAL.DBHelper.FormatLikeString(Txt_FieldLike.Text.Trim()) + "";
				strWhere += " ) ";
			}

            if (strWhere.Length > 0)
            {
                // Trimming and dropping the first three characters removes the leading "And", e.g.
                // " And  ( x ) " becomes "And  ( x )" and then "  ( x )", which follows " Where ".
                strWhere = " Where " + strWhere.Trim().Substring(3);
            }
            
            strSql.Append(" Select ");
            strSql.Append("TRANSPORTCOMPANYMASTER.TRANSPORTCOMPANYID,");
            strSql.Append("TRANSPORTCOMPANYMASTER.TRANSPORTCOMPANYNAME");
            strSql.Append(" From TRANSPORTCOMPANYMASTER");
            strSql.Append(strWhere);
            strSql.Append(" Order By ");
            strSql.Append("TRANSPORTCOMPANYMASTER.TRANSPORTCOMPANYID");

            IBusiness.ICommon objCommon = DORLAVEX.Business.Factory.DataAccess.CreateCommon();
            dtFilterAllRecords = objCommon.GetTableByConnectString(strSql.ToString(), false);

            int intIndex = 0;
            // The previously focused index is passed to LoadListView so the same position is
            // selected after reload; without a focused item it falls back to row 0.
            if (Lvw_AllRecords.Items.Count > 0 && Lvw_AllRecords.FocusedItem != null) { intIndex = Lvw_AllRecords.FocusedItem.Index; }
            Common.LoadListView(Lvw_AllRecords, dtFilterAllRecords.Copy(), intIndex, false, "TRANSPORTCOMPANYID");
            // Column 1 holds TRANSPORTCOMPANYNAME, and its header takes the label's text so both
            // show the same caption.
            Lvw_AllRecords.Columns[1].Text = lbl_TransportCompanyName.Text;

			// The list's click handler runs with null sender and arguments once the rows are
			// rebuilt.
			Lvw_AllRecords_Click(null, null);
        }

        public override void UserDefine_LoadData(bool blnCreate)
        {
            // A new GUID is the default key; it is replaced by the focused row's ID only when not
            // creating and the list has a focused item.
            strTransportCompanyID = Common.GetGUID();
            if (Lvw_AllRecords.Items.Count > 0 && Lvw_AllRecords.FocusedItem != null)
            {
                // SubItems[0] is the TRANSPORTCOMPANYID column, the key column given to
                // LoadListView.
                if (blnCreate == false) { strTransportCompanyID = Lvw_AllRecords.Items[this.Lvw_AllRecords.FocusedItem.Index].SubItems[0].Text; }
            }
            
            blnNewRecordFlag = false;//是否是新增的记录
            IBusiness.ITransportCompanyMaster objTransportCompanyMaster = DORLAVEX.Business.Factory.DataAccess.CreateTransportCompanyMaster();

            this.objTransportCompanyMaster = objTransportCompanyMaster.View(strTransportCompanyID);
            // When View returns a model with New row status, the GUID is stamped on it and the
            // form switches to new-record mode, which later disables Edit and Delete.
            if (this.objTransportCompanyMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
            {
                this.objTransportCompanyMaster.TransportCompanyID = strTransportCompanyID;
                blnNewRecordFlag = true;
            }
            // Kept for comparison in save and delete; another user's change alters UpdatedDate and
            // blocks the operation.
            datUpdatedDate = this.objTransportCompanyMaster.UpdatedDate; // For ConCurrency;

            txt_TransportCompanyName.Text = this.objTransportCompanyMaster.TransportCompanyName;

            txt_TransportCompanyName.Focus();
        }

        public override void UserDefine_SaveData()
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo;

            IBusiness.ITransportCompanyMaster objTransportCompanyMaster = DORLAVEX.Business.Factory.DataAccess.CreateTransportCompanyMaster();
            DORLAVEX.Model.TransportCompanyMaster objModelForConcurrency = new DORLAVEX.Model.TransportCompanyMaster();
            objModelForConcurrency = objTransportCompanyMaster.View(strTransportCompanyID);

            // Nothing happens unless blnExcuteSuccess is still true, so a failure from an earlier
            // step, such as the checks before saving, is kept.
            if (blnExcuteSuccess)
            {
                if (datUpdatedDate != objModelForConcurrency.UpdatedDate)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
                else
                {
                    this.objTransportCompanyMaster.TransportCompanyID = strTransportCompanyID;
                    this.objTransportCompanyMaster.TransportCompanyName = txt_TransportCompanyName.Text;

                    // Audit fields are stamped only when the row status is not Unchanged.
                    if (this.objTransportCompanyMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.Unchanged)
                    {
                        this.objTransportCompanyMaster.UpdatedBy = Variables.gstrUserID;
                        this.objTransportCompanyMaster.UpdatedDate = System.DateTime.Now;
                    }

                    objReturnInfo = objTransportCompanyMaster.Save(this.objTransportCompanyMaster);
                    blnExcuteSuccess = objReturnInfo.RtnExecuteSuccess;
                    // Appended rather than assigned, so earlier text in strSystemMessage is kept.
                    strSystemMessage += objReturnInfo.RtnLastOperateInfo;
                }
            }
        }

        public override void UserDefine_CheckBeforeSaveData()
        {
            // A blank or whitespace-only name fails before the duplicate query is made.
            if (txt_TransportCompanyName.Text.Trim().Length == 0 & blnExcuteSuccess)
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_TransportCompanyName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }

            if (blnExcuteSuccess)
            {
                IBusiness.ITransportCompanyMaster objTransportCompanyMaster = DORLAVEX.Business.Factory.DataAccess.CreateTransportCompanyMaster();
                // Looks up every row with exactly the entered name to catch duplicates.
                System.Collections.Generic.IList<DORLAVEX.Model.TransportCompanyMaster> objTransportCompanyMasterList = objTransportCompanyMaster.GetListByWhere("*", "TRANSPORTCOMPANYNAME=" + DORLAVEX.DAL.DBHelper.FormatString(txt_TransportCompanyName.Text), "");

                // Zero matches passes; one match passes only if it is this same record (editing
                // without renaming); one match with another ID, or two or more matches, fails as a
                // duplicate.
                if (objTransportCompanyMasterList.Count >= 1)
                {
                    if (objTransportCompanyMasterList.Count == 1)
                    {
                        if (objTransportCompanyMasterList[0].TransportCompanyID != strTransportCompanyID)
                        {
                            blnExcuteSuccess = false;
                            strSystemMessage = lbl_TransportCompanyName.Text + "\n\r" + Common.TextChange("DoubleData", "数据重复了", "Double Data");
                        }
                    }
                    else
                    {
                        blnExcuteSuccess = false;
                        strSystemMessage = lbl_TransportCompanyName.Text + "\n\r" + Common.TextChange("DoubleData", "数据重复了", "Double Data");
                    }
                }
            }
        }

        public override bool UserDefine_QuestionBeforeDeleteData()
        {
            // The dialog title reuses the Delete button text with "&" removed; only Yes confirms.
            if (System.Windows.Forms.MessageBox.Show(txt_TransportCompanyName.Text + "\n\r" + Common.TextChange("AreYouSure", "你确认吗?", "Are You Sure?"), btn_Delete.Text.Replace("&", ""), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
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
            DORLAVEX.Model.ReturnInfo objReturnInfo;

            IBusiness.ITransportCompanyMaster objTransportCompanyMaster = DORLAVEX.Business.Factory.DataAccess.CreateTransportCompanyMaster();
            DORLAVEX.Model.TransportCompanyMaster objModelForConcurrency = new DORLAVEX.Model.TransportCompanyMaster();
            objModelForConcurrency = objTransportCompanyMaster.View(strTransportCompanyID);

            if (blnExcuteSuccess)
            {
                // Same concurrency rule as saving: a record changed since load is not deleted.
                if (datUpdatedDate != objModelForConcurrency.UpdatedDate)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
                else
                {
                    // Only the key is set before Delete; the other fields keep the values loaded
                    // earlier.
                    this.objTransportCompanyMaster.TransportCompanyID = strTransportCompanyID;

                    objReturnInfo = objTransportCompanyMaster.Delete(this.objTransportCompanyMaster);
                    blnExcuteSuccess = objReturnInfo.RtnExecuteSuccess;
                    strSystemMessage += objReturnInfo.RtnLastOperateInfo;
                }
            }
        }
        #endregion
    }
}
