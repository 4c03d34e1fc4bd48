/*
 * Settings dialog for two material tolerance percentages, the quantity deviation and the
 * unit-price deviation, where the side labels mark 0% as no warning. Load copies the current
 * global values into two spinners. Save stores them as setup values, reads them back into the
 * globals and confirms. Exit only closes, so unsaved spinner changes are dropped.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace DORLAVEX.BusinessForm
{
    public class FrmSystemSetup : System.Windows.Forms.Form
    {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 窗体
        #region ObjAuthority
        private System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.NumericUpDown num_MaterialQuantityRate;
        private System.Windows.Forms.NumericUpDown num_MaterialPriceRate;
        internal System.Windows.Forms.Label lbl_MaterialPriceRate;
        private System.Windows.Forms.Label lbl_MaterialQuantityRate;
        private System.Windows.Forms.Label lbl_MaterialQuantityRate2;
        private System.Windows.Forms.Label lbl_MaterialPriceRate2;
        #endregion

        #region 构造函数
        public FrmSystemSetup()
		{
			InitializeComponent();
		}

        #endregion 构造函数

        #region Event Handled (事件处理)
        /// <summary>
        /// The designer sets no range on the spinners, so the NumericUpDown defaults of 0 to 100
        /// apply. Assigning a global value outside that range throws ArgumentOutOfRangeException.
        /// </summary>
        private void FrmSystemSetup_Load(object sender, System.EventArgs e)
		{
            Common.FormControlSetText(this);
            //set location
            this.Left = Convert.ToInt16((System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2);
            this.Top = Convert.ToInt16((System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
            num_MaterialQuantityRate.Value = Variables.gdecMaterialQuantityRate;
            num_MaterialPriceRate.Value = Variables.gdecMaterialPriceRate;
		}

        private void SetLanguage(string strLanguageID,string strLanguageName)
        {
            DORLAVEX.Model.SysLanguageMaster objSLM = new DORLAVEX.Model.SysLanguageMaster();            
            DORLAVEX.IBusiness.ISysLanguageMaster objISLM=DORLAVEX.Business.Factory.DataAccess.CreateSysLanguageMaster();
            objSLM = objISLM.View(strLanguageID);
            objSLM.EngID = strLanguageID;
            objSLM.Language01Name = strLanguageName;
            objSLM.Language02Name = strLanguageName;
            objSLM.LanguageRemark = DateTime.Now.ToString();
            DORLAVEX.Model.ReturnInfo objRtn = objISLM.Save(objSLM);
            objSLM = null;
            objISLM = null;
        }

        private void btn_Save_Click(object sender, System.EventArgs e)
        {
            // Values are stored as decimal text; the designer's default of 5 is saved as "5".
            Common.SetSetupValue("MaterialQuantityRate", num_MaterialQuantityRate.Value.ToString());
            Common.SetSetupValue("MaterialPriceRate", num_MaterialPriceRate.Value.ToString());
            // Reading back after the write makes each global hold what the setup store returns,
            // with the previous global passed as the fallback.
            Variables.gdecMaterialQuantityRate = Convert.ToDecimal(Common.GetSetupValue("MaterialQuantityRate", Variables.gdecMaterialQuantityRate.ToString()));
            Variables.gdecMaterialPriceRate = Convert.ToDecimal(Common.GetSetupValue("MaterialPriceRate", Variables.gdecMaterialPriceRate.ToString()));
            MessageBox.Show(Common.TextChange("SaveModifySuccess", "保存成功", "保存成功"), btn_Save.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }   
   
        /// <summary>
        /// Closes without saving. Escape does the same, since this button is the form's
        /// CancelButton.
        /// </summary>
        private void btn_Exit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        #endregion Event Handled

        #region 窗体 Code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.btn_Exit = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            this.num_MaterialQuantityRate = new System.Windows.Forms.NumericUpDown();
            this.num_MaterialPriceRate = new System.Windows.Forms.NumericUpDown();
            this.lbl_MaterialQuantityRate = new System.Windows.Forms.Label();
            this.lbl_MaterialPriceRate = new System.Windows.Forms.Label();
            this.lbl_MaterialQuantityRate2 = new System.Windows.Forms.Label();
            this.lbl_MaterialPriceRate2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.num_MaterialQuantityRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_MaterialPriceRate)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Exit
            // 
            this.btn_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Exit.Location = new System.Drawing.Point(334, 239);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(117, 54);
            this.btn_Exit.TabIndex = 15;
            this.btn_Exit.Text = "退出";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(157, 239);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(113, 54);
            this.btn_Save.TabIndex = 14;
            this.btn_Save.Text = "保存";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // num_MaterialQuantityRate
            // 
            this.num_MaterialQuantityRate.Location = new System.Drawing.Point(243, 52);
            this.num_MaterialQuantityRate.Name = "num_MaterialQuantityRate";
            this.num_MaterialQuantityRate.Size = new System.Drawing.Size(103, 26);
            this.num_MaterialQuantityRate.TabIndex = 5;
            this.num_MaterialQuantityRate.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // num_MaterialPriceRate
            // 
            this.num_MaterialPriceRate.Location = new System.Drawing.Point(243, 78);
            this.num_MaterialPriceRate.Name = "num_MaterialPriceRate";
            this.num_MaterialPriceRate.Size = new System.Drawing.Size(102, 26);
            this.num_MaterialPriceRate.TabIndex = 6;
            this.num_MaterialPriceRate.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lbl_MaterialQuantityRate
            // 
            this.lbl_MaterialQuantityRate.AutoSize = true;
            this.lbl_MaterialQuantityRate.Location = new System.Drawing.Point(92, 54);
            this.lbl_MaterialQuantityRate.Name = "lbl_MaterialQuantityRate";
            this.lbl_MaterialQuantityRate.Size = new System.Drawing.Size(121, 20);
            this.lbl_MaterialQuantityRate.TabIndex = 1;
            this.lbl_MaterialQuantityRate.Text = "材料数量上下偏差";
            // 
            // lbl_MaterialPriceRate
            // 
            this.lbl_MaterialPriceRate.AutoSize = true;
            this.lbl_MaterialPriceRate.Location = new System.Drawing.Point(92, 80);
            this.lbl_MaterialPriceRate.Name = "lbl_MaterialPriceRate";
            this.lbl_MaterialPriceRate.Size = new System.Drawing.Size(121, 20);
            this.lbl_MaterialPriceRate.TabIndex = 2;
            this.lbl_MaterialPriceRate.Text = "材料单价上下偏差";
            // 
            // lbl_MaterialQuantityRate2
            // 
            this.lbl_MaterialQuantityRate2.AutoSize = true;
            this.lbl_MaterialQuantityRate2.Location = new System.Drawing.Point(351, 58);
            this.lbl_MaterialQuantityRate2.Name = "lbl_MaterialQuantityRate2";
            this.lbl_MaterialQuantityRate2.Size = new System.Drawing.Size(124, 20);
            this.lbl_MaterialQuantityRate2.TabIndex = 9;
            this.lbl_MaterialQuantityRate2.Text = "%   ,   0%为不警告";
            // 
            // lbl_MaterialPriceRate2
            // 
            this.lbl_MaterialPriceRate2.AutoSize = true;
            this.lbl_MaterialPriceRate2.Location = new System.Drawing.Point(351, 84);
            this.lbl_MaterialPriceRate2.Name = "lbl_MaterialPriceRate2";
            this.lbl_MaterialPriceRate2.Size = new System.Drawing.Size(124, 20);
            this.lbl_MaterialPriceRate2.TabIndex = 10;
            this.lbl_MaterialPriceRate2.Text = "%   ,   0%为不警告";
            // 
            // FrmSystemSetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(164)))), ((int)(((byte)(196)))));
            this.CancelButton = this.btn_Exit;
            this.ClientSize = new System.Drawing.Size(706, 321);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_MaterialPriceRate2);
            this.Controls.Add(this.lbl_MaterialQuantityRate2);
            this.Controls.Add(this.lbl_MaterialQuantityRate);
            this.Controls.Add(this.lbl_MaterialPriceRate);
            this.Controls.Add(this.num_MaterialPriceRate);
            this.Controls.Add(this.num_MaterialQuantityRate);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_Save);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F);
            this.KeyPreview = true;
            this.Name = "FrmSystemSetup";
            this.Text = "系统设定";
            this.Load += new System.EventHandler(this.FrmSystemSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.num_MaterialQuantityRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_MaterialPriceRate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
        #endregion
    }
}
