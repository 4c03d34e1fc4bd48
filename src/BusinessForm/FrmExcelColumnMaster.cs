/*
 * Windows Forms dialog for editing the ExcelColumnName of one ItemExcelColumnMaster record in a
 * multi-line text box. On Load it fetches the record for IOItemColumnID through the business
 * factory and keeps its UpdatedDate. On Save it re-reads the record and refuses to write if that
 * date has changed; otherwise it saves the edited object and reloads it to pick up the new date.
 * Callers set IOItemColumnID and IOTitle before the form loads, because Load reads both.
 */
using System; 
using System.Windows.Forms;
 

using System.ComponentModel;



namespace DORLAVEX.BusinessForm
{
    public class FrmExcelColumnMaster :Form
    {
        #region "-- Enum --"

        #endregion



        #region "-- Private Variables --"        
        /// <summary>
        /// Key of the record being edited, and the caption shown in lbl_FormName. Both are set
        /// through the properties below.
        /// </summary>
        string strItemColumnID = "", strTitle = "";
        /// <summary>
        /// The record loaded by UserDefine_LoadData. UserDefine_SaveData changes and saves this
        /// same object.
        /// </summary>
        DORLAVEX.Model.ItemExcelColumnMaster objItemExcelColumnMaster = new DORLAVEX.Model.ItemExcelColumnMaster(); 
        #endregion

        #region "-- Public Property --"

        #region "-- Protected --" 
        /// <summary>
        /// UpdatedDate of the record as last read. It is compared with the stored value before
        /// saving, to detect changes by another user.
        /// </summary>
        protected DateTime datUpdatedDate; 
        protected string strSystemMessage = "";
        /// <summary>
        /// Carries success through the save steps, and each step runs only while it is true.
        /// </summary>
        protected bool blnExcuteSuccess = false;
        /// <summary>
        /// True when View found no stored record, that is, when the row status is New.
        /// </summary>
        protected bool blnNewRecordFlag = false; 
        #endregion

        

        /// <summary>
        /// strItemColumnID
        /// </summary>
        public string IOItemColumnID
        {
            get { return strItemColumnID; }
            set { strItemColumnID = value; }
        }

        /// <summary>
        /// strTitle
        /// </summary>
        public string IOTitle
        {
            get { return strTitle; }
            set { strTitle = value; }
        }
        #endregion

        #region "-- Construction Function --" 
        public FrmExcelColumnMaster()
        {
            InitializeComponent();
        }
        #endregion
        
        #region "-- Dispose Function --"
        #endregion

        #region "-- Private Function --"

        private void FrmExcelColumnMaster_Load(object sender, EventArgs e)
        {
            // lbl_FormName.Text is assigned after these calls, so the IOTitle value is what the
            // label finally shows.
            Common.FormControlSetText(this);
            Common.FormControlSize(this);
            lbl_FormName.Text = strTitle;
            UserDefine_LoadData();
        }

                    
        #endregion


        #region "-- UserDefine Function --"


        /// <summary>
        /// btn_Save_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Save_Click(object sender, EventArgs e)
        {        
            //============================================
            //1.初始化变量
            //============================================
            strSystemMessage = "";
            // Reset to true so the save steps run. UserDefine_SaveData sets it to false on any
            // failure.
            blnExcuteSuccess = true;


            //============================================
            //3.保存数据
            //============================================
            if (blnExcuteSuccess)
            {
                UserDefine_SaveData();
            }


            //============================================
            //4.提示结果
            //============================================
            if (blnExcuteSuccess)
            {
                MessageBox.Show("OK", btn_Save.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // A failure that comes with no message shows nothing.
                if (strSystemMessage.Length > 0)
                {
                    MessageBox.Show(strSystemMessage, btn_Save.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }




        #region UserDefine_LoadData
        private void UserDefine_LoadData() 
        {
            blnNewRecordFlag = false;
            DORLAVEX.IBusiness .IItemExcelColumnMaster objBusiItemExcelColumnMaster = DORLAVEX.Business. Factory.DataAccess.CreateItemExcelColumnMaster();
            // View is used for both existing and new keys. A New row status marks a record that is
            // not yet stored.
            objItemExcelColumnMaster = objBusiItemExcelColumnMaster.View(strItemColumnID);
            if (objItemExcelColumnMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
            {
                blnNewRecordFlag = true;
            }
            datUpdatedDate = objItemExcelColumnMaster.UpdatedDate;


            txt_ExcelColumnName.Text = objItemExcelColumnMaster.ExcelColumnName; 
            txt_ExcelColumnName.Focus();      
        }
        #endregion

        #region UserDefine_SaveData
        private void UserDefine_SaveData()
        {         
            DORLAVEX.Model.ReturnInfo objRtnInfo;
            
            DORLAVEX.IBusiness.IItemExcelColumnMaster objBusiItemExcelColumnMaster = DORLAVEX.Business.Factory.DataAccess.CreateItemExcelColumnMaster();
            DORLAVEX.Model.ItemExcelColumnMaster objItemExcelColumnMasterCom = new DORLAVEX.Model.ItemExcelColumnMaster();
            // A fresh copy of the stored record, read just before saving, for the concurrency
            // check below.
            objItemExcelColumnMasterCom = objBusiItemExcelColumnMaster.View(strItemColumnID);
            
            //****************************************
            //1.检查并发更新
            //****************************************
            if (blnExcuteSuccess)
            {

                // Any difference means the record was saved elsewhere since it was loaded or last
                // saved from this form, so the save stops with a message.
                if (datUpdatedDate != objItemExcelColumnMasterCom.UpdatedDate)
                {
                    blnExcuteSuccess = false;
                    strSystemMessage = Common.TextChange("UpdatedByAnother", "此记录被其它用户修改过,请退出后,再次装入才能修改", "");
                }
            }


            //****************************************
            //2.构造保存数据
            //****************************************
            if (blnExcuteSuccess)
            {
                
                objItemExcelColumnMaster.ItemColumnID = strItemColumnID;
                objItemExcelColumnMaster.ExcelColumnName = txt_ExcelColumnName.Text; 

                // The user and time stamp are set only when the object reports changes.
                if (objItemExcelColumnMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.Unchanged)
                {
                    objItemExcelColumnMaster.UpdatedBy = Variables.gstrUserID;
                    objItemExcelColumnMaster.UpdatedDate = DateTime.Now;
                }


            }
            //****************************************
            //3.保存数据
            //****************************************
            if (blnExcuteSuccess)
            {
                objRtnInfo = objBusiItemExcelColumnMaster.Save(objItemExcelColumnMaster);                
                // The business layer's result decides success, and its message is appended to any
                // earlier one.
                blnExcuteSuccess = objRtnInfo.RtnExecuteSuccess;
                strSystemMessage = strSystemMessage + objRtnInfo.RtnLastOperateInfo;
                if (blnExcuteSuccess)
                {
                    // Reloading refreshes datUpdatedDate, so a second Save in the same session
                    // passes the check above instead of being refused.
                    objItemExcelColumnMaster = objBusiItemExcelColumnMaster.View(strItemColumnID);
                    datUpdatedDate = objItemExcelColumnMaster.UpdatedDate;
                }
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// btn_Exit_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }
               

        #region "-- Component Designer generated code --"

 
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this check keeps Dispose
            // away from a null container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the two buttons, the title label and the text box, wires the Click and Load
        /// handlers, and sizes the form. The text box accepts up to 300 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.lbl_FormName = new System.Windows.Forms.Label();
            this.lbl_ExcelColumnName = new System.Windows.Forms.Label();
            this.txt_ExcelColumnName = new System.Windows.Forms.TextBox();
            this.SuspendLayout(); 
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(164, 264);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(102, 52);
            this.btn_Save.TabIndex = 0;
            this.btn_Save.Text = "保存";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(330, 264);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(102, 52);
            this.btn_Exit.TabIndex = 1;
            this.btn_Exit.Text = "退出";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_FormName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_FormName.Font = new System.Drawing.Font("SimSun", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FormName.ForeColor = System.Drawing.Color.Red;
            this.lbl_FormName.Location = new System.Drawing.Point(0, 0);
            this.lbl_FormName.Name = "lbl_FormName";
            this.lbl_FormName.Size = new System.Drawing.Size(545, 38);
            this.lbl_FormName.TabIndex = 2;
            this.lbl_FormName.Tag = "F";
            this.lbl_FormName.Text = "近似列";
            this.lbl_FormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ExcelColumnName
            // 
            this.lbl_ExcelColumnName.AutoSize = true;
            this.lbl_ExcelColumnName.Location = new System.Drawing.Point(16, 50);
            this.lbl_ExcelColumnName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ExcelColumnName.Name = "lbl_ExcelColumnName";
            this.lbl_ExcelColumnName.Size = new System.Drawing.Size(77, 12);
            this.lbl_ExcelColumnName.TabIndex = 25;
            this.lbl_ExcelColumnName.Tag = "n";
            this.lbl_ExcelColumnName.Text = "自动配佩列名";
            this.lbl_ExcelColumnName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ExcelColumnName
            // 
            this.txt_ExcelColumnName.Location = new System.Drawing.Point(18, 73);
            this.txt_ExcelColumnName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ExcelColumnName.MaxLength = 300;
            this.txt_ExcelColumnName.Multiline = true;
            this.txt_ExcelColumnName.Name = "txt_ExcelColumnName";
            this.txt_ExcelColumnName.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_ExcelColumnName.Size = new System.Drawing.Size(518, 166);
            this.txt_ExcelColumnName.TabIndex = 24;
            this.txt_ExcelColumnName.Tag = "n";
            this.txt_ExcelColumnName.Text = "x";
            // 
            // FrmExcelColumnMaster
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(545, 328);
            this.Controls.Add(this.lbl_ExcelColumnName);
            this.Controls.Add(this.txt_ExcelColumnName);
            this.Controls.Add(this.lbl_FormName);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_Save);
            this.Name = "FrmExcelColumnMaster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "近似列";
            this.Load += new System.EventHandler(this.FrmExcelColumnMaster_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region "-- Component Designer Variables --"
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Button btn_Exit;
        /// <summary>
        /// Public, so code outside the form can reach the title label directly.
        /// </summary>
        public System.Windows.Forms.Label lbl_FormName;
        private System.Windows.Forms.Label lbl_ExcelColumnName;
        private System.Windows.Forms.TextBox txt_ExcelColumnName;

 
        private System.ComponentModel.IContainer components = null; 
 
        #endregion
    }

}
