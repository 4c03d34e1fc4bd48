/*
 * Edits the rows of the TXAUTONO table, each keyed by a type ID and a second key and holding a
 * current number and a length, by overriding the BaseList hooks. The filter hook builds a SQL
 * query from the chosen field, operator and value and fills the list view. The load hook reads the
 * two keys of the focused list row, fetches that row through ITxAutoNo.View and copies it into the
 * controls. Save and delete re-read the row and go ahead only if its UpdatedDate still equals the
 * one captured at load. Outcomes go back through blnExcuteSuccess and strSystemMessage.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DORLAVEX;

namespace DORLAVEX.BusinessForm
{
    public partial class FrmSystemTxAutoNo : BaseList
    {
        /// <summary>
        /// Keys of the row last loaded from the list; delete uses these rather than the text boxes,
        /// so they must stay in step with what UserDefine_LoadData showed.
        /// </summary>
        string strTxTypeID = "";
        string strYearMonth = "";

        /// <summary>
        /// Result of the last filter query; the list view receives a copy, so this table is not
        /// bound to it.
        /// </summary>
        DataTable dtFilterAllRecords = new DataTable();

        /// <summary>
        /// Row being edited; replaced on every load and mutated in place by save and delete.
        /// </summary>
        DORLAVEX.Model.TxAutoNo objTxAutoNo = new DORLAVEX.Model.TxAutoNo();


        public FrmSystemTxAutoNo()
        {
            InitializeComponent();
        }

        public override void UserDefine_RefreshScreen()
        {
            this.Location = new System.Drawing.Point(0, 0);
            Common.FormControlSetText(this);
            Common.FormControlSize(this);

            lbl_FormName.Text = this.Text;

            // The second and third strings pair field names with length values by position, e.g.
            // TxTypeID with 50 and AutoNo with -1.
            Common.FormControlSetLength(this, "",
                                            " TxTypeID,YearMonth,PrefixYearMonth,PrefixAutoNo,AutoNo,AutoNoLength,CreateBy,CreateDate,UpdatedBy,UpdatedDate ",
                                            " 50,50,50,50,-1,-1,50,-1,50,-1 ");
            btn_Preview.Visible = false;
        }

        public override void UserDefine_CheckUserPerimission()
        {
            // A new unsaved record has nothing to edit or delete yet, so only New follows the
            // user's permission.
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

        public override void UserDefine_EnableOtherObject(DORLAVEX.Const.OperateStatus enuOperate)
        {
            // Every operate status leaves the detail button enabled.
            btn_ViewNo.Enabled = true;
        }

        public override void UserDefine_LoadDataEnd()
        {
        }

        public override void UserDefine_LoadComboBox()
        {
            DataTable dtComboBox = new DataTable();
            // Offers only the two key columns as filter fields; the chosen value becomes a column
            // name in the WHERE clause.
            dtComboBox = Common.GetTableFieldList("TXAUTONO", "TXTYPEID,YEARMONTH");

            Common.FormComboBoxFill(cmb_FieldID, dtComboBox);
        }

        public override void UserDefine_LoadFilterAllRecords()
        {
            System.Text.StringBuilder strSQLRecords = new System.Text.StringBuilder();

            string strWhere = "";

            #region 过滤数据

            string strValue = null;
            string datatype = null;

            datatype = Common.GetComboBoxDataSourceType(
                    (DataTable)cmb_FieldID.DataSource, cmb_FieldID.SelectedValue.ToString());

            strValue = Common.GetInputValue(txt_Value.Text, datatype, cmb_Operation.SelectedValue.ToString(), false);

            // A non-empty result is an error text for the entered value; it is shown and strWhere
            // stays empty, so the query then returns all rows unfiltered.
            if (strValue.Length > 0)
            {
                erp_Form.SetError(txt_Value, strValue);
            }
            else
            {
                erp_Form.SetError(txt_Value, "");

                strWhere = Common.GetFilterWhere("TXAUTONO." + cmb_FieldID.SelectedValue.ToString(), datatype, cmb_Operation.SelectedValue.ToString(), txt_Value.Text.Trim());

                if (strWhere.Length > 0)
                {
                    // Drops the first three characters of the trimmed clause before prefixing
                    // Where; a clause trimmed to 'And A=1' becomes ' Where  A=1'.
                    strWhere = " Where " + strWhere.Trim().Substring(3);
                }
            }
            #endregion


            strSQLRecords.Append(" Select ");
            strSQLRecords.Append("TXAUTONO.TXTYPEID,");
            strSQLRecords.Append("TXAUTONO.YEARMONTH,");
            strSQLRecords.Append("TXAUTONO.AUTONO,");
            strSQLRecords.Append("TXAUTONO.AUTONOLENGTH");
            strSQLRecords.Append(" From TXAUTONO");


            strSQLRecords.Append(strWhere);
            strSQLRecords.Append(" Order By TXAUTONO.TXTYPEID");

            DORLAVEX.IBusiness.ICommon objCommon = DORLAVEX.Business.Factory.DataAccess.CreateCommon();
            dtFilterAllRecords = objCommon.GetTableByConnectString(strSQLRecords.ToString(), false);


            // Remembers the focused row index so the reload can keep the same position, falling
            // back to the first row.
            int intFocusItemIndex = 0;
            if (Lvw_AllRecords.Items.Count > 0 && Lvw_AllRecords.FocusedItem != null)
            {
                intFocusItemIndex = Lvw_AllRecords.FocusedItem.Index;
            }

            Common.LoadListView(Lvw_AllRecords, dtFilterAllRecords.Copy(), intFocusItemIndex, false, "");
            Lvw_AllRecords.Columns[0].Text = lbl_TxTypeID.Text;
            Lvw_AllRecords.Columns[1].Text = lbl_YearMonth.Text;

            // Runs the list's click handler by hand so the row under the restored focus is
            // processed as if the user had clicked it.
            Lvw_AllRecords_Click(null, null);
        }

        public override void UserDefine_LoadData(bool blnCreate)
        {
            strTxTypeID = "";
            strYearMonth = "";
            // With create requested, an empty list or no focused row, both keys stay empty and
            // View is asked for an empty key pair.
            if (Lvw_AllRecords.Items.Count > 0 & !blnCreate)
            {
                if (Lvw_AllRecords.FocusedItem != null)
                {
                    strTxTypeID = Lvw_AllRecords.Items[Lvw_AllRecords.FocusedItem.Index].SubItems[0].Text;
                    strYearMonth = Lvw_AllRecords.Items[Lvw_AllRecords.FocusedItem.Index].SubItems[1].Text;
                }
            }

            blnNewRecordFlag = false;
            DORLAVEX.IBusiness.ITxAutoNo objTxAutoNoBLL = DORLAVEX.Business.Factory.DataAccess.CreateTxAutoNo();
            objTxAutoNo = objTxAutoNoBLL.View(strTxTypeID, strYearMonth);
            // No stored row was found, so the form shows placeholder key texts and marks the
            // record as new for the permission check.
            if (objTxAutoNo.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
            {
                objTxAutoNo.TxTypeID = "TxTypeID";
                objTxAutoNo.YearMonth = "StockNo";
                blnNewRecordFlag = true;
            }

            // Saved for the concurrency check in save and delete: a changed UpdatedDate means
            // another user wrote the row since it was loaded.
            datUpdatedDate = objTxAutoNo.UpdatedDate;

            txt_TxTypeID.Text = objTxAutoNo.TxTypeID;
            txt_YearMonth.Text = objTxAutoNo.YearMonth;

            num_AutoNo.Value = objTxAutoNo.AutoNo;
            num_AutoNoLength.Value = objTxAutoNo.AutoNoLength;

            txt_TxTypeID.Focus();
        }

        public override void UserDefine_SaveData()
        {
            DORLAVEX.Model.ReturnInfo objReturnInfo;

            DORLAVEX.IBusiness.ITxAutoNo objTxAutoNoBLL = DORLAVEX.Business.Factory.DataAccess.CreateTxAutoNo();
            DORLAVEX.Model.TxAutoNo objTxAutoNo_Check = new DORLAVEX.Model.TxAutoNo();
            // The check row is read by the keys now in the text boxes, not by the keys loaded from
            // the list.
            objTxAutoNo_Check = objTxAutoNoBLL.View(txt_TxTypeID.Text,txt_YearMonth.Text);

            //判断该记录是否被其它用户修改过
            if (blnExcuteSuccess)
            {
                if (datUpdatedDate != objTxAutoNo_Check.UpdatedDate)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
                else
                {

                    objTxAutoNo.TxTypeID = txt_TxTypeID.Text;
                    objTxAutoNo.YearMonth = txt_YearMonth.Text;

                    // The spinner maximum of 999999999 fits in an int, so the conversion cannot
                    // overflow.
                    objTxAutoNo.AutoNo = Convert.ToInt32(num_AutoNo.Value);
                    objTxAutoNo.AutoNoLength = Convert.ToInt32(num_AutoNoLength.Value);

                    // Stamps the user and time only when the row status is not Unchanged.
                    if (objTxAutoNo.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.Unchanged)
                    {
                        objTxAutoNo.UpdatedBy = Variables.gstrUserID;
                        objTxAutoNo.UpdatedDate = DateTime.Now;
                    }

                    objReturnInfo = objTxAutoNoBLL.Save(objTxAutoNo);
                    blnExcuteSuccess = objReturnInfo.RtnExecuteSuccess;
                    // Appends to any earlier message instead of replacing it.
                    strSystemMessage += objReturnInfo.RtnLastOperateInfo;
                }
            }
        }
        public override void UserDefine_CheckBeforeSaveData()
        {
            // Each check also requires blnExcuteSuccess, so only the first empty field sets the
            // message; with both empty, only the type ID is reported.
            if (txt_TxTypeID.Text.Trim().Length == 0 & blnExcuteSuccess)
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_TxTypeID.Text + " " + 
                    Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
            if (txt_YearMonth.Text.Trim().Length == 0 & blnExcuteSuccess)
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_YearMonth.Text + " " + 
                    Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
        }

        public override bool UserDefine_QuestionBeforeDeleteData()
        {
            // The button text loses its '&' mnemonic marker before it is used as the caption; a No
            // answer returns false.
            if (MessageBox.Show(txt_TxTypeID.Text + "\n\r" + Common.TextChange("AreYouSure", "你确认吗?", "Are You Sure?"), btn_Delete.Text.Replace("&", ""),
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
            DORLAVEX.Model.ReturnInfo objReturnInfo;

            DORLAVEX.IBusiness.ITxAutoNo objTxAutoNoBLL = DORLAVEX.Business.Factory.DataAccess.CreateTxAutoNo();
            DORLAVEX.Model.TxAutoNo objTxAutoNo_Check = new DORLAVEX.Model.TxAutoNo();
            // Unlike save, delete locates the row by the keys captured at load, so edits to the
            // text boxes do not change which row is removed.
            objTxAutoNo_Check = objTxAutoNoBLL.View(strTxTypeID, strYearMonth);

            //判断该记录是否被其它用户修改过
            if (blnExcuteSuccess)
            {
                if (datUpdatedDate != objTxAutoNo_Check.UpdatedDate)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
                else
                {

                    objTxAutoNo.TxTypeID = strTxTypeID;
                    objTxAutoNo.YearMonth = strYearMonth;

                    objReturnInfo = objTxAutoNoBLL.Delete(objTxAutoNo);
                    blnExcuteSuccess = objReturnInfo.RtnExecuteSuccess;
                    strSystemMessage += objReturnInfo.RtnLastOperateInfo;
                }
            }
        }

        private void btn_ViewNo_Click(object sender, EventArgs e)
        {
        }
    }
}
