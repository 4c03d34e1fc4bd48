/*
 * Lets a user browse, filter, create, edit and delete rows of the CURRENCYMASTER table through the
 * list-and-edit template it inherits. Filtering fills the left-hand list from a LIKE search on
 * code or name. Loading takes the focused row's code, reads that row into the code, name and rate
 * controls, and flags a new record when no row comes back. strCurrencyID and blnNewRecordFlag,
 * both set during loading, decide whether saving issues an INSERT or an UPDATE and which row a
 * delete removes, so a load has to precede save or delete. Each database command reports failure
 * as non-empty returned text, which is copied into strSystemMessage and blnExcuteSuccess.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DORLAVEX.Const;
using DORLAVEX.Model;
using DORLAVEX.DAL;

namespace DORLAVEX.BusinessForm
{
    /// <summary>
    /// Fills in the template's UserDefine_* hooks for one master table with three edited columns:
    /// code, name and rate.
    /// </summary>
    public class FrmCurrencyForm : BaseListEdit
    {
        private Label lbl_CurrencyRate;
        private Label lbl_CurrencyName;
        private TextBox txt_CurrencyName;
        /// <summary>
        /// Key of the record on screen, shared by load, update and delete; it stays empty until the
        /// first load.
        /// </summary>
        private string strCurrencyID = "";
        private Label lbl_CurrencyID;
        private TextBox txt_CurrencyID;
        private Label Lbl_FieldLike;
        private TextBox Txt_FieldLike;

         /// <summary>
         /// Result of the last filter query, a copy of which feeds the list view.
         /// </summary>
         DataTable dtFilterAllRecords = new DataTable();
        /// <summary>
        /// Row read for the record on screen; empty when the key matched nothing.
        /// </summary>
        DataTable dtHeader = new DataTable();

         public FrmCurrencyForm()
         {
             InitializeComponent();
         }

        #region 用户可重写的方法

        public override void UserDefine_RefreshScreen()
        {
            this.Location = new Point(0, 0);
            Common.FormControlSetText(this);
            Common.FormControlSize(this);
            lbl_FormName.Text = this.Text;
            // The column list and the length list pair up by position, so CurrencyID takes 50,
            // CurrencyRate -1 and UpdatedDate -1; both lists must keep the same order and count.
            Common.FormControlSetLength(this, ""," CurrencyID,CurrencyName,CurrencyRate,LocalFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate ", " 50,50,-1,-1,50,-1,50,-1 ");

            //模板不提供打印
            btn_Preview.Visible = false;
        }

        public override void UserDefine_CheckUserPerimission()
        {
            // For an unsaved record, editing and deleting are disabled whatever rights the user
            // holds; only adding depends on permission.
            if (blnNewRecordFlag)
            {
                //新增
                btn_New.Enabled = Common.GetPermission(this.Name, "Right201Add");
                btn_Edit.Enabled = false;
                btn_Delete.Enabled = false;
            }
            else
            {
                //编辑
                btn_New.Enabled = Common.GetPermission(this.Name, "Right201Add");
                btn_Edit.Enabled = Common.GetPermission(this.Name, "Right301Modify");
                btn_Delete.Enabled = Common.GetPermission(this.Name, "Right401Delete");
            }

            //模板不提供打印
            btn_Preview.Visible = false;
        }

        public override void UserDefine_EnableOtherObject(OperateStatus enuOperate)
        {
        }

        public override void UserDefine_LoadDataEnd()
        {
        }

        public override void UserDefine_LoadComboBox()
        {
            DataTable dt = new DataTable();
        }
        public override void UserDefine_LoadFilterAllRecords()
        {
            StringBuilder strSql = new StringBuilder();
            string strWhere = "";

            // With an empty search box no condition is added, and every row is listed.
            if (Txt_FieldLike.Text.Trim().Length > 0)
            {
                strWhere += " And  ( ";
                strWhere += "CURRENCYMASTER.CURRENCYID Like " + DBHelper.FormatLikeString(Txt_FieldLike.Text.Trim()) +" or ";
                strWhere += "CURRENCYMASTER.CURRENCYNAME Like " + DBHelper.FormatLikeString(Txt_FieldLike.Text.Trim()) ;

                strWhere += " ) ";
            }

            if (strWhere.Length > 0)
            {
                // Trimming leaves "And  ( ...", and Substring(3) drops the leading "And". For the
                // text "US", the result is " Where   ( CURRENCYMASTER.CURRENCYID Like ... or
                // CURRENCYMASTER.CURRENCYNAME Like ... ) ". Any other condition added later must
                // also start with " And ".
                strWhere = " Where " + strWhere.Trim().Substring(3);
            }

            strSql.Append(" Select ");
            strSql.Append("CURRENCYMASTER.CURRENCYID,");
            strSql.Append("CURRENCYMASTER.CURRENCYNAME,");
            strSql.Append("CURRENCYMASTER.CURRENCYRATE");
            strSql.Append(" From CURRENCYMASTER");
            strSql.Append(strWhere);
            strSql.Append(" Order By ");
            strSql.Append("CURRENCYMASTER.CURRENCYID");

            dtFilterAllRecords = CommonNet.GetTableByConnectRemote(strSql.ToString());


            // Keeps the list's focus position across the reload; it defaults to the first row when
            // nothing is focused.
            int iCurrentIndex = 0;
            if (Lvw_AllRecords.Items.Count > 0 && Lvw_AllRecords.FocusedItem != null)
            {
                iCurrentIndex = Lvw_AllRecords.FocusedItem.Index;
            }
            Common.LoadListView(Lvw_AllRecords, dtFilterAllRecords.Copy(), iCurrentIndex, false, "CURRENCYID");
            // Renaming columns 0 to 2 by index relies on the SELECT order above: code, name, then
            // rate.
            Lvw_AllRecords.Columns[0].Text = lbl_CurrencyID.Text;
            Lvw_AllRecords.Columns[1].Text = lbl_CurrencyName.Text;
            Lvw_AllRecords.Columns[2].Text = lbl_CurrencyRate.Text;

            // The click handler is invoked directly with a null sender and null arguments once the
            // list has been rebuilt.
            Lvw_AllRecords_Click(null, null);
        }


        /// <summary>
        /// 根据查询条件显示具体数据
        /// </summary>
        public override void UserDefine_LoadData(bool blnCreate)
        {

            // A freshly generated GUID is the default key. When no row matches it, the
            // empty-result branch below treats the screen as a new record; blnCreate forces this
            // path even if a row is focused.
            strCurrencyID = Common.GetGUID();
          
            if (Lvw_AllRecords.Items.Count > 0)
            {
                if (Lvw_AllRecords.FocusedItem != null)
                {
                    if (blnCreate == false)
                    {
                        // Sub-item 0 holds CURRENCYID because the filter query selects that column
                        // first.
                        strCurrencyID = Lvw_AllRecords.Items[Lvw_AllRecords.FocusedItem.Index].SubItems[0].Text;
                    }
                }
            }


            // Reset before the query so that only an empty result marks the record as new.
            blnNewRecordFlag = false;
            StringBuilder strSql = new StringBuilder();

            
            //表头
            strSql.Remove(0, strSql.Length);
            strSql.Append(" Select ");
            strSql.Append(" * ");
            strSql.Append(" From CURRENCYMASTER");
            strSql.Append(" Where CURRENCYMASTER.CURRENCYID= " + DBHelper.FormatString(strCurrencyID));

            dtHeader = CommonNet.GetTableByConnectRemote(strSql.ToString());
            if (dtHeader.Rows.Count == 0)
            {
                blnNewRecordFlag = true;
                txt_CurrencyID.Text = "";
                txt_CurrencyName.Text = "";
                num_CurrencyRate.Value =0;
                
            }
            else
            {
                txt_CurrencyID.Text = dtHeader.Rows[0]["CURRENCYID"].ToString();
                txt_CurrencyName.Text = dtHeader.Rows[0]["CURRENCYNAME"].ToString();
                // The column value is converted to decimal and assigned to a control limited to 0
                // to 1000. A stored rate outside that range makes the setter throw.
                num_CurrencyRate.Value = Convert.ToDecimal(dtHeader.Rows[0]["CURRENCYRATE"]);
                
            }
            txt_CurrencyName.Focus();
        }

        /// <summary>
        /// 保存主档及明细信息至数据库中
        /// </summary>
        public override void UserDefine_SaveData()
        {
            DORLAVEX.Model.ReturnInfo rtnInfo = new DORLAVEX.Model.ReturnInfo();
            StringBuilder strSql = new StringBuilder();
            strSql.Remove(0, strSql.Length);
            // An insert takes the code typed into the box. An update keys on strCurrencyID from
            // the last load and never writes CURRENCYID, so a changed code box has no effect when
            // editing.
            if (blnNewRecordFlag)
            {
                strSql.Append(" Insert Into CURRENCYMASTER ( ");
                strSql.Append("CURRENCYID, ");
                strSql.Append("CURRENCYNAME, ");
                strSql.Append("CURRENCYRATE, ");
                strSql.Append("UPDATEDBY, ");
                strSql.Append("UPDATEDDATE) ");
                strSql.Append(" Values (");
                strSql.Append(DBHelper.FormatString(txt_CurrencyID.Text) + ", ");
                strSql.Append(DBHelper.FormatString(txt_CurrencyName.Text) + ", ");
                // The decimal is appended with ToString() under the invariant culture; the control
                // allows up to 4 decimal places, for example 6.8254.
                strSql.Append(num_CurrencyRate.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", ");

                strSql.Append(DBHelper.FormatString(Variables.gstrUserName) + ", ");
                strSql.Append(DBHelper.FormatDate(DateTime.Now) + ")");
            }
            else
            {
                strSql.Append(" Update CURRENCYMASTER");
                strSql.Append(" Set ");
                strSql.Append("CURRENCYNAME=" + DBHelper.FormatString(txt_CurrencyName.Text) + ",");
                strSql.Append("CURRENCYRATE=" + num_CurrencyRate.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", ");
                strSql.Append("UPDATEDBY=" + DBHelper.FormatString(Variables.gstrUserName) + ", ");
                strSql.Append("UPDATEDDATE=" + DBHelper.FormatDate(DateTime.Now));
                strSql.Append(" Where ");
                strSql.Append("CURRENCYID=" + DBHelper.FormatString(strCurrencyID));
            }

            // Empty returned text means success. Any text marks failure and is appended to
            // strSystemMessage, not assigned, so earlier messages remain.
            rtnInfo.RtnLastOperateInfo = CommonNet.RunSQLCommandByConnectRemote(strSql.ToString());
            if (rtnInfo.RtnLastOperateInfo.Length > 0)
            {
                rtnInfo.RtnExecuteSuccess = false;
            }

            blnExcuteSuccess = rtnInfo.RtnExecuteSuccess;
            strSystemMessage += rtnInfo.RtnLastOperateInfo;
        }

        public override void UserDefine_CheckBeforeSaveData()
        {
            // The three checks run in order, and each one acts only while blnExcuteSuccess is
            // still true, so only the first problem is reported. With both code and name blank,
            // the message names only the code label. If the flag is already false on entry, no
            // message is set here.
            if (txt_CurrencyID.Text.Trim().Length == 0)
            {
                if (blnExcuteSuccess == true)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = "" + lbl_CurrencyID.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
                }
            }
            if (txt_CurrencyName.Text.Trim().Length == 0)
            {
                if (blnExcuteSuccess == true)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = "" + lbl_CurrencyName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
                }
            }

            // Checks the control's displayed text rather than Value, because Value always holds a
            // number.
            if (num_CurrencyRate.Text.Trim().Length == 0)
            {
                if (blnExcuteSuccess == true)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = "" + lbl_CurrencyRate.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
                }
            }
        }

        public override bool UserDefine_QuestionBeforeDeleteData()
        {
            // The dialog title reuses the Delete button's caption with the "&" mnemonic marker
            // removed. Only a Yes answer lets the delete proceed.
            if (MessageBox.Show(txt_CurrencyName.Text + "\n" + "\r" + Common.TextChange("AreYouSure", "你确认吗?", "Are You Sure?"), btn_Delete.Text.Replace("&", ""), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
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
            DORLAVEX.Model.ReturnInfo rtnInfo = new DORLAVEX.Model.ReturnInfo();

            StringBuilder strSql = new StringBuilder();

            //表头
            strSql.Remove(0, strSql.Length);
            strSql.Append(" Delete From CURRENCYMASTER");
            strSql.Append(" Where ");
            // Deletes by strCurrencyID, the key taken at the last load, not by the current
            // contents of the code box.
            strSql.Append("CURRENCYID=" + DBHelper.FormatString(strCurrencyID));

            rtnInfo.RtnLastOperateInfo = CommonNet.RunSQLCommandByConnectRemote(strSql.ToString());
            if (rtnInfo.RtnLastOperateInfo.Length > 0)
            {
                rtnInfo.RtnExecuteSuccess = false;
            }

            blnExcuteSuccess = rtnInfo.RtnExecuteSuccess;
            strSystemMessage += rtnInfo.RtnLastOperateInfo;
        }


        #endregion

        /// <summary>
        /// Rate editor with four decimal places; its maximum is 1000 and its minimum is left at the
        /// control default.
        /// </summary>
        private NumericUpDown num_CurrencyRate;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components stays null unless the designer adds non-control components, so it is
                // checked before disposing.
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        // 必需的设计器变量。

        private System.ComponentModel.IContainer components = null;

        // 注意： 对于下列过程，设计器都是必要的。
        // 如果使用设计器进行修改，请不要使用代码编辑器进行修改。

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCurrencyForm));
            this.lbl_CurrencyRate = new System.Windows.Forms.Label();
            this.lbl_CurrencyName = new System.Windows.Forms.Label();
            this.txt_CurrencyName = new System.Windows.Forms.TextBox();
            this.lbl_CurrencyID = new System.Windows.Forms.Label();
            this.txt_CurrencyID = new System.Windows.Forms.TextBox();
            this.Lbl_FieldLike = new System.Windows.Forms.Label();
            this.Txt_FieldLike = new System.Windows.Forms.TextBox();
            this.num_CurrencyRate = new System.Windows.Forms.NumericUpDown();
            this.pnl_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).BeginInit();
            this.pnl_AllRecords.SuspendLayout();
            this.pnl_Zoom.SuspendLayout();
            this.pnl_Filter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_CurrencyRate)).BeginInit();
            this.SuspendLayout();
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
            // pnl_Body
            // 
            this.pnl_Body.Controls.Add(this.num_CurrencyRate);
            this.pnl_Body.Controls.Add(this.lbl_CurrencyID);
            this.pnl_Body.Controls.Add(this.txt_CurrencyID);
            this.pnl_Body.Controls.Add(this.lbl_CurrencyRate);
            this.pnl_Body.Controls.Add(this.lbl_CurrencyName);
            this.pnl_Body.Controls.Add(this.txt_CurrencyName);
            this.pnl_Body.Size = new System.Drawing.Size(598, 495);
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Size = new System.Drawing.Size(598, 38);
            this.lbl_FormName.Text = "汇率登记";
            // 
            // spr_AllRecords
            // 
            this.spr_AllRecords.Size = new System.Drawing.Size(4, 533);
            // 
            // pnl_AllRecords
            // 
            this.pnl_AllRecords.Size = new System.Drawing.Size(242, 600);
            // 
            // Lvw_AllRecords
            // 
            this.Lvw_AllRecords.Location = new System.Drawing.Point(0, 231);
            this.Lvw_AllRecords.Size = new System.Drawing.Size(242, 369);
            // 
            // pnl_Zoom
            // 
            this.pnl_Zoom.Location = new System.Drawing.Point(0, 198);
            // 
            // img_Picture
            // 
            this.img_Picture.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Picture.ImageStream")));
            this.img_Picture.Images.SetKeyName(0, "ARW02UP.ICO");
            this.img_Picture.Images.SetKeyName(1, "ARW02DN.ICO");
            // 
            // pnl_Filter
            // 
            this.pnl_Filter.Controls.Add(this.Lbl_FieldLike);
            this.pnl_Filter.Controls.Add(this.Txt_FieldLike);
            this.pnl_Filter.Size = new System.Drawing.Size(242, 198);
            this.pnl_Filter.Controls.SetChildIndex(this.btn_Search, 0);
            this.pnl_Filter.Controls.SetChildIndex(this.Txt_FieldLike, 0);
            this.pnl_Filter.Controls.SetChildIndex(this.Lbl_FieldLike, 0);
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(172, 157);
            this.btn_Search.TabIndex = 7;
            // 
            // lbl_CurrencyRate
            // 
            this.lbl_CurrencyRate.AutoSize = true;
            this.lbl_CurrencyRate.Location = new System.Drawing.Point(34, 81);
            this.lbl_CurrencyRate.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_CurrencyRate.Name = "lbl_CurrencyRate";
            this.lbl_CurrencyRate.Size = new System.Drawing.Size(29, 12);
            this.lbl_CurrencyRate.TabIndex = 22;
            this.lbl_CurrencyRate.Tag = "n";
            this.lbl_CurrencyRate.Text = "汇率";
            this.lbl_CurrencyRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_CurrencyName
            // 
            this.lbl_CurrencyName.AutoSize = true;
            this.lbl_CurrencyName.Location = new System.Drawing.Point(34, 53);
            this.lbl_CurrencyName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_CurrencyName.Name = "lbl_CurrencyName";
            this.lbl_CurrencyName.Size = new System.Drawing.Size(53, 12);
            this.lbl_CurrencyName.TabIndex = 21;
            this.lbl_CurrencyName.Tag = "n";
            this.lbl_CurrencyName.Text = "币种名称";
            this.lbl_CurrencyName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_CurrencyName
            // 
            this.txt_CurrencyName.Location = new System.Drawing.Point(135, 44);
            this.txt_CurrencyName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CurrencyName.MaxLength = 20;
            this.txt_CurrencyName.Name = "txt_CurrencyName";
            this.txt_CurrencyName.Size = new System.Drawing.Size(121, 21);
            this.txt_CurrencyName.TabIndex = 0;
            this.txt_CurrencyName.Tag = "n";
            this.txt_CurrencyName.Text = "x";
            // 
            // lbl_CurrencyID
            // 
            this.lbl_CurrencyID.AutoSize = true;
            this.lbl_CurrencyID.Location = new System.Drawing.Point(34, 28);
            this.lbl_CurrencyID.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_CurrencyID.Name = "lbl_CurrencyID";
            this.lbl_CurrencyID.Size = new System.Drawing.Size(53, 12);
            this.lbl_CurrencyID.TabIndex = 25;
            this.lbl_CurrencyID.Tag = "n";
            this.lbl_CurrencyID.Text = "币种代码";
            this.lbl_CurrencyID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_CurrencyID
            // 
            this.txt_CurrencyID.Location = new System.Drawing.Point(135, 19);
            this.txt_CurrencyID.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CurrencyID.MaxLength = 5;
            this.txt_CurrencyID.Name = "txt_CurrencyID";
            this.txt_CurrencyID.Size = new System.Drawing.Size(121, 21);
            this.txt_CurrencyID.TabIndex = 24;
            this.txt_CurrencyID.Tag = "n";
            this.txt_CurrencyID.Text = "x";
            // 
            // Lbl_FieldLike
            // 
            this.Lbl_FieldLike.AutoSize = true;
            this.Lbl_FieldLike.Location = new System.Drawing.Point(15, 83);
            this.Lbl_FieldLike.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_FieldLike.Name = "Lbl_FieldLike";
            this.Lbl_FieldLike.Size = new System.Drawing.Size(41, 12);
            this.Lbl_FieldLike.TabIndex = 11;
            this.Lbl_FieldLike.Tag = "n";
            this.Lbl_FieldLike.Text = "模糊值";
            this.Lbl_FieldLike.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Txt_FieldLike
            // 
            this.Txt_FieldLike.Location = new System.Drawing.Point(90, 82);
            this.Txt_FieldLike.Margin = new System.Windows.Forms.Padding(0);
            this.Txt_FieldLike.MaxLength = 50;
            this.Txt_FieldLike.Name = "Txt_FieldLike";
            this.Txt_FieldLike.Size = new System.Drawing.Size(144, 21);
            this.Txt_FieldLike.TabIndex = 12;
            this.Txt_FieldLike.Tag = "n";
            // 
            // num_CurrencyRate
            // 
            this.num_CurrencyRate.DecimalPlaces = 4;
            this.num_CurrencyRate.Location = new System.Drawing.Point(135, 68);
            this.num_CurrencyRate.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.num_CurrencyRate.Name = "num_CurrencyRate";
            this.num_CurrencyRate.Size = new System.Drawing.Size(121, 21);
            this.num_CurrencyRate.TabIndex = 26;
            this.num_CurrencyRate.Tag = "n";
            this.num_CurrencyRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // FrmCurrencyForm
            // 
            this.ClientSize = new System.Drawing.Size(844, 600);
            this.Name = "FrmCurrencyForm";
            this.Text = "汇率登记";
            this.pnl_Body.ResumeLayout(false);
            this.pnl_Body.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).EndInit();
            this.pnl_AllRecords.ResumeLayout(false);
            this.pnl_Zoom.ResumeLayout(false);
            this.pnl_Filter.ResumeLayout(false);
            this.pnl_Filter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_CurrencyRate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }    
    }
    
}
