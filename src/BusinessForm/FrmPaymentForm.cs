/*
 * Maintains PAYMENTMASTER records (id, name, currency) by filling the UserDefine hooks of the
 * BaseListEdit list-and-editor frame. UserDefine_LoadFilterAllRecords queries the list and then
 * fires the list click, so the focused row is loaded into the editor. UserDefine_LoadData reads
 * one record by id and keeps that id and its UpdatedDate in fields. The check, save and delete
 * hooks pass their outcome through the shared blnExcuteSuccess and strSystemMessage. Save and
 * delete re-read the stored row and go ahead only if its UpdatedDate still matches the one
 * captured at load.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using DORLAVEX.IBusiness;
using DORLAVEX.Business;
using DORLAVEX.DAL;
using DORLAVEX.Model;
using DORLAVEX.Const;

namespace DORLAVEX.BusinessForm
{
    public partial class FrmPaymentForm : BaseListEdit
    {
        public FrmPaymentForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FormControlSetLength pairs the two comma lists by position: PaymentID 50, PaymentNo 30,
        /// PaymentName 100, and so on, with -1 for both date columns. The lists must keep the same
        /// count and order.
        /// </summary>
        public override void UserDefine_RefreshScreen()
        {
            this.Location = new Point(0, 0);
            Common.FormControlSetText(this);
            Common.FormControlSize(this);
            lbl_FormName.Text = this.Text;
            Common.FormControlSetLength(this, "", " PaymentID,PaymentNo,PaymentName,CreateBy,CreateDate,UpdatedBy,UpdatedDate,CurrencyID ", " 50,30,100,50,-1,50,-1,50 ");

            btn_Preview.Visible = false;
        }

        /// <summary>
        /// A new record has nothing stored to edit or delete, so only New depends on a permission.
        /// Otherwise each button follows its own right.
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

        public override void UserDefine_LoadDataEnd()
        {
        }


        /// <summary>
        /// Holds the id of the record in the editor. It is a fresh GUID for a new record. Save and
        /// delete re-read and delete by this id, not by the text box.
        /// </summary>
        private string strPaymentID = "";
        DataTable dtFilterAllRecords = new DataTable();

        /// <summary>
        /// 装入下拉框
        /// </summary>
        public override void UserDefine_LoadComboBox()
        {
            // Fills the currency combo with CURRENCYID and CURRENCYNAME, sorted by id.
            DataTable dtTemp = new DataTable();
            ICurrencyMaster newCurrencyMaster = Factory.DataAccess.CreateCurrencyMaster();
            dtTemp = newCurrencyMaster.GetDataTableByWhere("CURRENCYID,CURRENCYNAME", "", "CURRENCYID");
            Common.FormComboBoxFill(cmb_CurrencyID, dtTemp.Copy());
        }

        /// <summary>
        /// 装入所有记录
        /// </summary>
        public override void UserDefine_LoadFilterAllRecords()
        {
            StringBuilder strSQL = new StringBuilder();
            string strWhere = "";
            // The single trimmed filter text is matched with Like against id, currency id and
            // name. The three tests are joined with or inside one bracketed group.
            if (Txt_FieldLike.Text.Trim().Length > 0)
            {
                strWhere += " And  ( ";
                strWhere += "PAYMENTMASTER.PAYMENTID Like " + DBHelper.FormatLikeString(Txt_FieldLike.Text.Trim()) + " or ";
                strWhere += "PAYMENTMASTER.CURRENCYID Like " + DBHelper.FormatLikeString(Txt_FieldLike.Text.Trim()) + " or ";
                strWhere += "PAYMENTMASTER.PAYMENTNAME Like " + DBHelper.FormatLikeString(Txt_FieldLike.Text.Trim());
                strWhere += " ) ";
            }
            if (strWhere.Length > 0)
            {
                // Turns the leading " And" into a WHERE: " And  ( x ) " trims to "And  ( x )", and
                // Substring(3) drops "And", giving " Where   ( x )". An empty filter adds no
                // WHERE, so every row is listed.
                strWhere = " Where " + strWhere.Trim().Substring(3);
            }

            strSQL.Append(" Select ");
            strSQL.Append("PAYMENTMASTER.PAYMENTID,");
            strSQL.Append("PAYMENTMASTER.PAYMENTNAME,");
            strSQL.Append("PAYMENTMASTER.CURRENCYID");
            strSQL.Append(" From PAYMENTMASTER");
            strSQL.Append(strWhere);
            strSQL.Append(" Order By ");
            strSQL.Append("PAYMENTMASTER.PAYMENTID");

            ICommon newCommon = Factory.DataAccess.CreateCommon();
            dtFilterAllRecords = newCommon.GetTableByConnectString(strSQL.ToString(),false);

            int nSelectRow = 0;
            if (Lvw_AllRecords.Items.Count > 0 && Lvw_AllRecords.FocusedItem != null)
            {
                // FocusedItem is read only when the list has rows and one is focused; otherwise
                // the first row, index 0, is asked for instead.
                nSelectRow = Lvw_AllRecords.FocusedItem.Index;
            }
            // The list is keyed on PAYMENTID and reselects the remembered index. Headers then take
            // the editor label texts in select order (id, name, currency), which assumes exactly
            // these three columns.
            Common.LoadListView(Lvw_AllRecords, dtFilterAllRecords.Copy(), nSelectRow, false, "PAYMENTID");
            Lvw_AllRecords.Columns[0].Text = lbl_PaymentID.Text;
            Lvw_AllRecords.Columns[1].Text = lbl_PaymentName.Text;
            Lvw_AllRecords.Columns[2].Text = lbl_CurrencyID.Text;

            // Runs the click handler directly with null arguments, so the editor follows the
            // focused row after every reload.
            Lvw_AllRecords_Click(null, null);
        }

        PaymentMaster objPaymentMaster = new PaymentMaster();
        public override void UserDefine_LoadData(bool blnCreate)
        {
            // The id comes from the first subitem of the focused row only when an existing record
            // is wanted. Otherwise the GUID stays; for example, with an empty list the GUID is
            // looked up, View reports New, and the form starts a new record under that id.
            strPaymentID = Common.GetGUID();
            if (Lvw_AllRecords.Items.Count > 0)
            {
                if (Lvw_AllRecords.FocusedItem != null)
                {
                    if (blnCreate == false)
                    {
                        strPaymentID = Lvw_AllRecords.Items[Lvw_AllRecords.FocusedItem.Index].SubItems[0].Text;
                    }
                }
            }
            blnNewRecordFlag = false;
            IPaymentMaster newPaymentMaster = Factory.DataAccess.CreatePaymentMaster();
            objPaymentMaster = newPaymentMaster.View(strPaymentID);

            if (objPaymentMaster.RtnRowStatus == ObjectRowStatus.New)
            {
                objPaymentMaster.PaymentID = strPaymentID;
                blnNewRecordFlag = true;
            }

            // Kept for the concurrency check in UserDefine_SaveData and UserDefine_DeleteData.
            datUpdatedDate = objPaymentMaster.UpdatedDate;

            txt_PaymentName.Text = objPaymentMaster.PaymentName;
            Common.FormComboBoxSetValue(cmb_CurrencyID, objPaymentMaster.CurrencyID);
            txt_PaymentID.Text = objPaymentMaster.PaymentID; //插入txt.text因为嵌套数据,最后装入


            txt_PaymentName.Focus();
        } 

        public override void UserDefine_SaveData()
        {
            ReturnInfo objReturnInfo;
            IPaymentMaster newPaymentMaster = Factory.DataAccess.CreatePaymentMaster();
            PaymentMaster objPaymentMasterTemp = new PaymentMaster();
            // Re-reads the stored row. If its UpdatedDate differs from the value captured at load,
            // another save happened meanwhile, and the form stops with a message instead of
            // overwriting it.
            objPaymentMasterTemp = newPaymentMaster.View(strPaymentID);
            if (blnExcuteSuccess == true)
            {
                if (datUpdatedDate != objPaymentMasterTemp.UpdatedDate)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
                else
                {
                    objPaymentMaster.PaymentID=txt_PaymentID.Text;
                    objPaymentMaster.PaymentName=txt_PaymentName.Text;
                    objPaymentMaster.CurrencyID=Common.FormComboBoxGetValue(cmb_CurrencyID);
                        
                    // The user and time are stamped only when the object reports a change. The
                    // Save result then decides success, and its message is appended.
                    if (objPaymentMaster.RtnRowStatus != ObjectRowStatus.Unchanged)
                    {
                        objPaymentMaster.UpdatedBy = Variables.gstrUserID;
                        objPaymentMaster.UpdatedDate = DateTime.Now;
                    }
                    objReturnInfo = newPaymentMaster.Save(objPaymentMaster);
                    blnExcuteSuccess = objReturnInfo.RtnExecuteSuccess;
                    strSystemMessage = strSystemMessage + objReturnInfo.RtnLastOperateInfo;
                }
            }
        }

        public override void UserDefine_CheckBeforeSaveData()
        {
            // Each check runs only while blnExcuteSuccess is still true, so only the first empty
            // field's message is kept.
            if (txt_PaymentID.Text.Trim().Length == 0 & blnExcuteSuccess == true)
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_PaymentID.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
            if (txt_PaymentName.Text.Trim().Length == 0 & blnExcuteSuccess == true)
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_PaymentName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
            if (Common.FormComboBoxGetValue(cmb_CurrencyID).Length == 0 & blnExcuteSuccess == true)
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_CurrencyID.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
            if (blnExcuteSuccess == true)
            {
                IPaymentMaster newPaymentMaster = Factory.DataAccess.CreatePaymentMaster();
                // Looks up the name exactly as typed, untrimmed. One match carrying this record's
                // own id is the record itself and is allowed. One match with another id, or two or
                // more matches, marks a duplicate.
                IList<PaymentMaster> lstPaymentMaster = newPaymentMaster.GetListByWhere("*", "PAYMENTNAME="+DBHelper.FormatString(txt_PaymentName.Text), "");
                if (lstPaymentMaster.Count >= 1)
                {
                    if (lstPaymentMaster.Count == 1)
                    {
                        if (lstPaymentMaster[0].PaymentID != strPaymentID)
                        {
                            blnExcuteSuccess = false;
                            strSystemMessage = lbl_PaymentName.Text + "\n\r" + lbl_CurrencyID.Text + "\n\r" + Common.TextChange("DoubleData", "数据重复了", "Double Data");
                        }
                    }
                    else
                    {
                        blnExcuteSuccess = false;
                        strSystemMessage = lbl_PaymentName.Text + "\n\r" + lbl_CurrencyID.Text + "\n\r" + Common.TextChange("DoubleData", "数据重复了", "Double Data");
                    }
                }

            }
        }


        public override bool UserDefine_QuestionBeforeDeleteData()
        {
            // Returns true only on Yes. The dialog title is the Delete button text with the "&"
            // mnemonic marker removed.
            if (MessageBox.Show(txt_PaymentName.Text + "\n\r" + Common.TextChange("AreYouSure", "你确认吗?", "Are You Sure?"), btn_Delete.Text.Replace("&", ""), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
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
            IPaymentMaster newPaymentMaster = Factory.DataAccess.CreatePaymentMaster();
            PaymentMaster objPaymentMasterTemp = new PaymentMaster();
            // Applies the same UpdatedDate check as save before deleting the record by
            // strPaymentID.
            objPaymentMasterTemp = newPaymentMaster.View(strPaymentID);
            if (blnExcuteSuccess == true)
            {
                if (datUpdatedDate != objPaymentMasterTemp.UpdatedDate)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
                else
                {
                    objPaymentMaster.PaymentID = strPaymentID;
                    objReturnInfo = newPaymentMaster.Delete(objPaymentMaster);
                    blnExcuteSuccess = objReturnInfo.RtnExecuteSuccess;
                    strSystemMessage = strSystemMessage + objReturnInfo.RtnLastOperateInfo;
                }
            }
        }
    }
}
