/*
 * Windows Forms editor for continent records that overrides BaseList's UserDefine_* hooks. A
 * filter list is loaded from CONTINENTMASTER, and the focused row's ContinentID decides which
 * record UserDefine_LoadData reads through IContinentMaster.View. LoadData keeps that record's
 * UpdatedDate in datUpdatedDate; save and delete both re-read the record and refuse to go on if
 * its UpdatedDate has changed since then. Results and errors go back to the base form through
 * blnExcuteSuccess and strSystemMessage. The pre-save checks, save and delete act only while
 * blnExcuteSuccess is still true, and the fields strContinentID and objContinentMaster carry the
 * current record between these hooks.
 */
using DORLAVEX.Model;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DORLAVEX.BusinessForm
{
    public class FrmContinentForm : BaseList
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DORLAVEX.BusinessForm.FrmContinentForm));
            this.lbl_ContinentEnName = new System.Windows.Forms.Label();
            this.txt_ContinentEnName = new System.Windows.Forms.TextBox();
            this.lbl_ContinentChName = new System.Windows.Forms.Label();
            this.txt_ContinentChName = new System.Windows.Forms.TextBox();
            this.chk_ActiveFlag = new System.Windows.Forms.CheckBox();
            this.pnl_AllRecords.SuspendLayout();
            this.pnl_Zoom.SuspendLayout();
            this.pnl_Filter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).BeginInit();
            this.pnl_Body.SuspendLayout();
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
            this.pnl_Body.Controls.Add(this.chk_ActiveFlag);
            this.pnl_Body.Controls.Add(this.lbl_ContinentChName);
            this.pnl_Body.Controls.Add(this.txt_ContinentChName);
            this.pnl_Body.Controls.Add(this.lbl_ContinentEnName);
            this.pnl_Body.Controls.Add(this.txt_ContinentEnName);
            this.pnl_Body.Size = new System.Drawing.Size(546, 461);
            this.pnl_Body.TabIndex = 1;
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Size = new System.Drawing.Size(546, 38);
            this.lbl_FormName.Text = "大洲登记";
            // 
            // lbl_ContinentEnName
            // 
            this.lbl_ContinentEnName.AutoSize = true;
            this.lbl_ContinentEnName.Location = new System.Drawing.Point(27, 53);
            this.lbl_ContinentEnName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ContinentEnName.Name = "lbl_ContinentEnName";
            this.lbl_ContinentEnName.Size = new System.Drawing.Size(77, 12);
            this.lbl_ContinentEnName.TabIndex = 4;
            this.lbl_ContinentEnName.Tag = "n";
            this.lbl_ContinentEnName.Text = "大洲英文名称";
            this.lbl_ContinentEnName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ContinentEnName
            // 
            this.txt_ContinentEnName.Location = new System.Drawing.Point(120, 50);
            this.txt_ContinentEnName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ContinentEnName.MaxLength = 100;
            this.txt_ContinentEnName.Name = "txt_ContinentEnName";
            this.txt_ContinentEnName.Size = new System.Drawing.Size(259, 21);
            this.txt_ContinentEnName.TabIndex = 1;
            this.txt_ContinentEnName.Tag = "n";
            this.txt_ContinentEnName.Text = "x";
            // 
            // lbl_ContinentChName
            // 
            this.lbl_ContinentChName.AutoSize = true;
            this.lbl_ContinentChName.Location = new System.Drawing.Point(27, 82);
            this.lbl_ContinentChName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ContinentChName.Name = "lbl_ContinentChName";
            this.lbl_ContinentChName.Size = new System.Drawing.Size(77, 12);
            this.lbl_ContinentChName.TabIndex = 5;
            this.lbl_ContinentChName.Tag = "n";
            this.lbl_ContinentChName.Text = "大洲中文名称";
            this.lbl_ContinentChName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ContinentChName
            // 
            this.txt_ContinentChName.Location = new System.Drawing.Point(120, 79);
            this.txt_ContinentChName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ContinentChName.MaxLength = 100;
            this.txt_ContinentChName.Name = "txt_ContinentChName";
            this.txt_ContinentChName.Size = new System.Drawing.Size(259, 21);
            this.txt_ContinentChName.TabIndex = 2;
            this.txt_ContinentChName.Tag = "n";
            this.txt_ContinentChName.Text = "x";
            // 
            // chk_ActiveFlag
            // 
            this.chk_ActiveFlag.AutoSize = true;
            this.chk_ActiveFlag.Location = new System.Drawing.Point(392, 53);
            this.chk_ActiveFlag.Name = "chk_ActiveFlag";
            this.chk_ActiveFlag.Size = new System.Drawing.Size(60, 16);
            this.chk_ActiveFlag.TabIndex = 10;
            this.chk_ActiveFlag.Tag = "k";
            this.chk_ActiveFlag.Text = "已激活";
            this.chk_ActiveFlag.UseVisualStyleBackColor = true;
            // 
            // FrmContinentForm
            // 
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "FrmContinentForm";
            this.Text = "大洲登记";
            this.pnl_AllRecords.ResumeLayout(false);
            this.pnl_Zoom.ResumeLayout(false);
            this.pnl_Filter.ResumeLayout(false);
            this.pnl_Filter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).EndInit();
            this.pnl_Body.ResumeLayout(false);
            this.pnl_Body.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region "Windows 窗体设计器生成的代码"

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Key of the record in the editor: set by UserDefine_LoadData to a new GUID or to the
        /// focused row's ID, then used by save and delete to re-read and target that record.
        /// </summary>
        private string strContinentID = "";
        private DataTable dtFilterAllRecords = new DataTable();
        /// <summary>
        /// The record as loaded; UserDefine_SaveData copies only the two name boxes into it before
        /// saving, so fields not taken from the form, including ActiveFlag, keep the values View
        /// returned.
        /// </summary>
        private ContinentMaster objContinentMaster = new ContinentMaster();
        private System.Windows.Forms.Label lbl_ContinentEnName;
        private System.Windows.Forms.TextBox txt_ContinentEnName;
        private System.Windows.Forms.Label lbl_ContinentChName;
        private System.Windows.Forms.TextBox txt_ContinentChName;
        private System.Windows.Forms.CheckBox chk_ActiveFlag;

        public FrmContinentForm()
            : base()
        {
            //此调用是 Windows 窗体设计器所必需的。
            InitializeComponent();
        }

        #endregion "Windows 窗体设计器生成的代码"

        /// <summary>
        /// 屏幕刷新，可执行刷新所要求的动作
        /// </summary>
        public override void UserDefine_RefreshScreen()
        {
            //自身坐标
            this.Location = new Point(0, 0);

            Common.FormControlSetText(this);
            Common.FormControlSize(this);

            lbl_FormName.Text = this.Text;
         
            // The two comma lists pair each column with a length by position, for example
            // ContinentEnName with 100 and ActiveFlag with -1, so both lists must keep the same
            // length and order.
            Common.FormControlSetLength(
                  this,
                  "",
                  " ContinentID,ContinentEnName,ContinentChName,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate ",
                  " 50,100,100,-1,50,-1,50,-1 "
              );

            btn_Preview.Visible = false;
        }

        /// <summary>
        /// 按用户权限启用Menu及Button
        /// </summary>
        public override void UserDefine_CheckUserPerimission()
        {
            // While a new record is open, only New follows the add permission; Edit and Delete
            // stay disabled.
            if (blnNewRecordFlag == true)
            {
              btn_New.Enabled = Common.GetPermission(this.Name.ToString(),"Right201Add");              
              btn_Edit.Enabled = false;
              btn_Delete.Enabled = false;
            }
            else
            {             
                btn_New.Enabled = Common.GetPermission(this.Name.ToString(), "Right201Add");   
                btn_Edit.Enabled = Common.GetPermission(this.Name.ToString(), "Right301Modify");
                btn_Delete.Enabled = Common.GetPermission(this.Name.ToString(), "Right401Delete");
            }
            btn_Preview.Visible = false;
        }

        public override void UserDefine_EnableOtherObject(Const.OperateStatus enuOperate)
        {
        }

        /// <summary>
        /// 载入数据后状态
        /// </summary>
        public override void UserDefine_LoadDataEnd()
        {
            // An active continent cannot be deleted from this form. The check box is locked in
            // every case, so ActiveFlag can only be viewed here.
            if (chk_ActiveFlag.Checked == true)
            {
                btn_Delete.Enabled = false;
            }
            chk_ActiveFlag.Enabled = false;
        }

        /// <summary>
        /// 加载查询条件所需的下拉框中数据
        /// </summary>
        public override void UserDefine_LoadComboBox()
        {
            DataTable dtTmp = new DataTable();
            //查询条件下拉框
            dtTmp = Common.GetTableFieldList("CONTINENTMASTER", "CONTINENTENNAME,CONTINENTCHNAME");
            Common.FormComboBoxFill(cmb_FieldID, dtTmp);
        }

        /// <summary>
        /// 加载满足查询条件的所有记录
        /// </summary>
        public override void UserDefine_LoadFilterAllRecords()
        {
            #region "建立查询条件,并将记录填充值Listview中"

            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            string strWhere = "";
            string strErr = null;
            // The data type of the selected field, looked up in the combo's own source table,
            // decides how txt_Value is validated and how the condition is built.
            string strType = Common.GetComboBoxDataSourceType(
                     (DataTable)cmb_FieldID.DataSource,
                     cmb_FieldID.SelectedValue.ToString()
                         );
            strErr = Common.GetInputValue(txt_Value.Text, strType, cmb_Operation.SelectedValue.ToString(),false);
            // When the value fails validation, the error appears beside txt_Value and strWhere
            // stays empty, so the query below returns every row.
            if (strErr.Length > 0)           
            {
                erp_Form.SetError(txt_Value, strErr);
            }
            else        
	        {
                erp_Form.SetError(txt_Value, "");
                strWhere = Common.GetFilterWhere(
                    "CONTINENTMASTER." + cmb_FieldID.SelectedValue.ToString(),
                    strType,
                    cmb_Operation.SelectedValue.ToString(),
                    txt_Value.Text.Trim());
                if (strWhere.Length > 0)
                {
                    //去头WHERE
                    strWhere = " Where " + strWhere.Trim().Substring(3);
                }
            }

            // Column order here fixes the list view's columns: index 0 must stay CONTINENTID,
            // because UserDefine_LoadData reads the key from SubItems[0], and the headers set
            // below assume indexes 0 to 3.
            strSql.Append(" Select ");
            strSql.Append("CONTINENTMASTER.CONTINENTID,");
            strSql.Append("CONTINENTMASTER.CONTINENTENNAME,");
            strSql.Append("CONTINENTMASTER.CONTINENTCHNAME,");
            strSql.Append("CONTINENTMASTER.ACTIVEFLAG");
            strSql.Append(" From CONTINENTMASTER");
            strSql.Append( strWhere);
            strSql.Append(" Order By CONTINENTMASTER.CONTINENTENNAME");
            IBusiness.ICommon objICommon = Business.Factory.DataAccess.CreateCommon();
            dtFilterAllRecords = objICommon.GetTableByConnectString(strSql.ToString(), false);

            //当前记录位置
            int intRowIndex = 0;
            // The focused row's index is passed to LoadListView; with no items or no focused item,
            // 0 is passed.
            if (Lvw_AllRecords.Items.Count > 0 && Lvw_AllRecords.FocusedItem != null)
            {
                intRowIndex = Lvw_AllRecords.FocusedItem.Index;
            }
            Common.LoadListView(
                Lvw_AllRecords, dtFilterAllRecords.Copy(), intRowIndex, false, "CONTINENTID"
                );
            //设置ListView中哪些列可见
            Lvw_AllRecords.Columns[0].Text = "ID";
            Lvw_AllRecords.Columns[1].Text = lbl_ContinentEnName.Text;
            Lvw_AllRecords.Columns[2].Text = lbl_ContinentChName.Text;
            Lvw_AllRecords.Columns[3].Text = chk_ActiveFlag.Text;
            #endregion
            // Calls the list's click handler directly with null sender and args, so its handling
            // runs after every reload as if the user had clicked.
            Lvw_AllRecords_Click(null, null);
        }

        /// <summary>
        /// 装入数据以便编辑和查看
        /// </summary>
        public override void UserDefine_LoadData(bool blnCreate)
        {
            // A fresh GUID is the default key. It is kept when blnCreate is true, when the list is
            // empty, or when no row has focus.
            strContinentID = Common.GetGUID();
            if (Lvw_AllRecords.Items.Count > 0 & blnCreate == false)
            {
                //列表被选择的行
                if (Lvw_AllRecords.FocusedItem != null)
                {
                    strContinentID = Lvw_AllRecords.Items[Lvw_AllRecords.FocusedItem.Index].SubItems[0].Text;
                }
            }

            blnNewRecordFlag = false;
            IBusiness.IContinentMaster objIContinentMaster = Business.Factory.DataAccess.CreateContinentMaster();
            objContinentMaster = objIContinentMaster.View(strContinentID);
            // A result reporting New means the key has no stored record, so it receives the chosen
            // ID and the form switches to new-record mode.
            if (objContinentMaster.RtnRowStatus == ObjectRowStatus.New)
            {
                objContinentMaster.ContinentID = strContinentID;
                blnNewRecordFlag = true;
            }
            this.datUpdatedDate = objContinentMaster.UpdatedDate;

            txt_ContinentEnName.Text = objContinentMaster.ContinentEnName;
            txt_ContinentChName.Text = objContinentMaster.ContinentChName;
            chk_ActiveFlag.Checked = objContinentMaster.ActiveFlag;

            txt_ContinentEnName.Focus();
        }

        /// <summary>
        /// 异动
        /// </summary>
        public override void UserDefine_SaveData()
        {
            ReturnInfo objRtn;
            IBusiness.IContinentMaster objIContinentMaster = Business.Factory.DataAccess.CreateContinentMaster();
            ContinentMaster objContinentMasterTemp = new ContinentMaster();
            // Re-reads the stored record now, so its UpdatedDate includes any save made by another
            // user since UserDefine_LoadData.
            objContinentMasterTemp = objIContinentMaster.View(strContinentID);

            if (blnExcuteSuccess == true)
            {
                // Any difference from the timestamp captured at load aborts the save with a
                // message and leaves the stored record untouched.
                if (this.datUpdatedDate != objContinentMasterTemp.UpdatedDate)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage =Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
                else
                {
                    objContinentMaster.ContinentEnName = txt_ContinentEnName.Text;
                    objContinentMaster.ContinentChName = txt_ContinentChName.Text;
                    // Audit fields are stamped only when the object does not report Unchanged; an
                    // object reporting Unchanged goes to Save with its loaded audit values.
                    if (objContinentMaster.RtnRowStatus != ObjectRowStatus.Unchanged)
                    {
                        objContinentMaster.UpdatedBy = Variables.gstrUserID;
                        objContinentMaster.UpdatedDate = DateTime.Now;
                    }
                    objRtn = objIContinentMaster.Save(objContinentMaster);

                    blnExcuteSuccess = objRtn.RtnExecuteSuccess;
                    // On this path the save's message is appended to any existing text, whereas
                    // the failure branches replace strSystemMessage.
                    strSystemMessage = strSystemMessage + objRtn.RtnLastOperateInfo;
                }
            }
        }

        /// <summary>
        /// 异动帐存盘前检查
        /// </summary>
        public override void UserDefine_CheckBeforeSaveData()
        {
            // Each check runs only while blnExcuteSuccess is true, so when both names are blank,
            // only the English-name message is kept.
            if (txt_ContinentEnName.Text.Trim().Length == 0 & blnExcuteSuccess == true)
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_ContinentEnName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
            if (txt_ContinentChName.Text.Trim().Length == 0 & blnExcuteSuccess == true)
            {
                blnExcuteSuccess = false;
                strSystemMessage = lbl_ContinentChName.Text + " " + Common.TextChange("PleaseInputData", "请输入数据", "Please Input Data");
            }
        }

        /// <summary>
        /// 删除之前提示是否需删除
        /// </summary>
        public override bool UserDefine_QuestionBeforeDeleteData()
        {
            // The & is removed from the button text because WinForms uses it to mark an access
            // key; only a Yes answer lets the delete go ahead.
            if (MessageBox.Show(txt_ContinentEnName.Text + "\n\r" + Common.TextChange("AreYouSure", "你确认吗?", "Are You Sure?"), btn_Delete.Text.Replace("&", "")
                , MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				return true;			
			}
            else
			{
				return false;
			}
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void UserDefine_DeleteData()
        {
            ReturnInfo objRtn;
            IBusiness.IContinentMaster objIContinentMaster = Business.Factory.DataAccess.CreateContinentMaster();
            ContinentMaster objContinentMasterTemp = new ContinentMaster();
            objContinentMasterTemp = objIContinentMaster.View(strContinentID);

            if (blnExcuteSuccess == true)
            {
                if (this.datUpdatedDate != objContinentMasterTemp.UpdatedDate)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
                else
                {
                    // The loaded object is given the current key before Delete, so the delete
                    // targets strContinentID.
                    objContinentMaster.ContinentID = strContinentID;
                    objRtn = objIContinentMaster.Delete(objContinentMaster);

                    blnExcuteSuccess = objRtn.RtnExecuteSuccess;
                    strSystemMessage = strSystemMessage + objRtn.RtnLastOperateInfo;
                }
            }
        }
    }
}
