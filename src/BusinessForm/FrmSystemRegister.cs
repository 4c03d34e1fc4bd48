/*
 * A Windows Forms dialog that shows vendor contact details and collects customer registration
 * details, then either writes a registration request file or checks a typed register key. On load,
 * LoadRegisterInfo fills the fields from the shared Variables values and stored setup values. It
 * also decides from the demo and other-computer flags whether the key box and the Register button
 * can be used. Editing the company name or the workstation count recomputes the displayed register
 * ID as an MD5 string of the hardware ID, the count and the trimmed company name. Register accepts
 * the key only when it equals the MD5 string of that ID; both file-writing paths go through
 * WriteToText.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DORLAVEX.BusinessForm
{
	public class FrmSystemRegister : System.Windows.Forms.Form
	{
		#region  Windows 窗体设计器生成的代码 

		public FrmSystemRegister()
		{
			//该调用是 Windows 窗体设计器所必需的。
			InitializeComponent();
		}

		//窗体重写处理以清理组件列表。
		protected override void Dispose(bool disposing)
		{
			// The tooltip was constructed with the components container, so disposing the
			// container also releases it.
			if (disposing) {
				if (! (components == null)) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private System.Windows.Forms.TextBox txt_SoftOther4;
		internal System.Windows.Forms.Label Label2;
		private System.Windows.Forms.TextBox txt_SoftVendorName;
		private System.Windows.Forms.LinkLabel lbl_CreateFile;
		private System.Windows.Forms.TextBox txt_SoftOther1;
		internal System.Windows.Forms.Label Label1;
		private System.Windows.Forms.TextBox txt_SoftOther3;
		private System.Windows.Forms.TextBox txt_SoftOther2;
		internal System.Windows.Forms.Button btn_CreateRegister;
		internal System.Windows.Forms.Label lbl_RegisterAddress;
		private System.Windows.Forms.TextBox txt_RegisterAddress;
		internal System.Windows.Forms.Label lbl_RegisterTelephone;
		private System.Windows.Forms.TextBox txt_RegisterTelephone;
		internal System.Windows.Forms.Label lbl_RegisterCompanyName;
		private System.Windows.Forms.TextBox txt_RegisterCompanyName;
		internal System.Windows.Forms.Button btn_Exit;
		internal System.Windows.Forms.Button btn_Register;
		private System.Windows.Forms.TextBox txt_GetKey;
		internal System.Windows.Forms.Label lbl_GetKey;
		private System.Windows.Forms.TextBox txt_RegisterID;
		internal System.Windows.Forms.Label lbl_RegisterID;
		public System.Windows.Forms.ToolTip ttp_Title;
		/// <summary>
		/// Its range is 1 to 500 with a default of 1, set in InitializeComponent, and its value is
		/// part of the text hashed into the register ID.
		/// </summary>
		private System.Windows.Forms.NumericUpDown num_RegisterWorkstationCount;
		internal System.Windows.Forms.Label lbl_RegisterWorkstationCount;
		private System.Windows.Forms.Label label3;
		//注意:以下过程是 Windows 窗体设计器所必需的
		//可以使用 Windows 窗体设计器修改它。
		//不要使用代码编辑器修改它。
		private System.ComponentModel.IContainer components;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.txt_SoftOther4 = new System.Windows.Forms.TextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.txt_SoftVendorName = new System.Windows.Forms.TextBox();
			this.lbl_CreateFile = new System.Windows.Forms.LinkLabel();
			this.txt_SoftOther1 = new System.Windows.Forms.TextBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.txt_SoftOther3 = new System.Windows.Forms.TextBox();
			this.txt_SoftOther2 = new System.Windows.Forms.TextBox();
			this.btn_CreateRegister = new System.Windows.Forms.Button();
			this.lbl_RegisterAddress = new System.Windows.Forms.Label();
			this.txt_RegisterAddress = new System.Windows.Forms.TextBox();
			this.lbl_RegisterTelephone = new System.Windows.Forms.Label();
			this.txt_RegisterTelephone = new System.Windows.Forms.TextBox();
			this.lbl_RegisterCompanyName = new System.Windows.Forms.Label();
			this.txt_RegisterCompanyName = new System.Windows.Forms.TextBox();
			this.btn_Exit = new System.Windows.Forms.Button();
			this.btn_Register = new System.Windows.Forms.Button();
			this.lbl_GetKey = new System.Windows.Forms.Label();
			this.txt_GetKey = new System.Windows.Forms.TextBox();
			this.txt_RegisterID = new System.Windows.Forms.TextBox();
			this.lbl_RegisterID = new System.Windows.Forms.Label();
			this.ttp_Title = new System.Windows.Forms.ToolTip(this.components);
			this.label3 = new System.Windows.Forms.Label();
			this.num_RegisterWorkstationCount = new System.Windows.Forms.NumericUpDown();
			this.lbl_RegisterWorkstationCount = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.num_RegisterWorkstationCount)).BeginInit();
			this.SuspendLayout();
			// 
			// txt_SoftOther4
			// 
			this.txt_SoftOther4.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_SoftOther4.Location = new System.Drawing.Point(215, 130);
			this.txt_SoftOther4.MaxLength = 100;
			this.txt_SoftOther4.Name = "txt_SoftOther4";
			this.txt_SoftOther4.ReadOnly = true;
			this.txt_SoftOther4.Size = new System.Drawing.Size(350, 26);
			this.txt_SoftOther4.TabIndex = 64;
			this.txt_SoftOther4.Text = "Mobile:00000000000";
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(5, 8);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(204, 26);
			this.Label2.TabIndex = 63;
			this.Label2.Text = "开发商名称 (Develop By)";
			// 
			// txt_SoftVendorName
			// 
			this.txt_SoftVendorName.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_SoftVendorName.Location = new System.Drawing.Point(215, 8);
			this.txt_SoftVendorName.MaxLength = 100;
			this.txt_SoftVendorName.Name = "txt_SoftVendorName";
			this.txt_SoftVendorName.ReadOnly = true;
			this.txt_SoftVendorName.Size = new System.Drawing.Size(350, 26);
			this.txt_SoftVendorName.TabIndex = 62;
			this.txt_SoftVendorName.Text = "Sample Vendor";
			// 
			// lbl_CreateFile
			// 
			this.lbl_CreateFile.AutoSize = true;
			this.lbl_CreateFile.Location = new System.Drawing.Point(74, 391);
			this.lbl_CreateFile.Name = "lbl_CreateFile";
			this.lbl_CreateFile.Size = new System.Drawing.Size(23, 12);
			this.lbl_CreateFile.TabIndex = 61;
			this.lbl_CreateFile.TabStop = true;
			this.lbl_CreateFile.Text = "...";
			this.lbl_CreateFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_CreateFile_LinkClicked);
			// 
			// txt_SoftOther1
			// 
			this.txt_SoftOther1.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_SoftOther1.Location = new System.Drawing.Point(215, 40);
			this.txt_SoftOther1.MaxLength = 100;
			this.txt_SoftOther1.Name = "txt_SoftOther1";
			this.txt_SoftOther1.ReadOnly = true;
			this.txt_SoftOther1.Size = new System.Drawing.Size(350, 26);
			this.txt_SoftOther1.TabIndex = 60;
			this.txt_SoftOther1.Text = "vendor@mail.example";
			this.ttp_Title.SetToolTip(this.txt_SoftOther1, "QQ:10000000");
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(5, 47);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(204, 26);
			this.Label1.TabIndex = 59;
			this.Label1.Text = "开发商联系方式 (Develop By)";
			// 
			// txt_SoftOther3
			// 
			this.txt_SoftOther3.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_SoftOther3.Location = new System.Drawing.Point(215, 100);
			this.txt_SoftOther3.MaxLength = 100;
			this.txt_SoftOther3.Name = "txt_SoftOther3";
			this.txt_SoftOther3.ReadOnly = true;
			this.txt_SoftOther3.Size = new System.Drawing.Size(350, 26);
			this.txt_SoftOther3.TabIndex = 58;
			this.txt_SoftOther3.Text = "support1@mail.example";
			// 
			// txt_SoftOther2
			// 
			this.txt_SoftOther2.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_SoftOther2.Location = new System.Drawing.Point(215, 68);
			this.txt_SoftOther2.MaxLength = 100;
			this.txt_SoftOther2.Name = "txt_SoftOther2";
			this.txt_SoftOther2.ReadOnly = true;
			this.txt_SoftOther2.Size = new System.Drawing.Size(350, 26);
			this.txt_SoftOther2.TabIndex = 57;
			this.txt_SoftOther2.Text = "support2@mail.example";
			// 
			// btn_CreateRegister
			// 
			this.btn_CreateRegister.Location = new System.Drawing.Point(76, 425);
			this.btn_CreateRegister.Name = "btn_CreateRegister";
			this.btn_CreateRegister.Size = new System.Drawing.Size(160, 53);
			this.btn_CreateRegister.TabIndex = 56;
			this.btn_CreateRegister.Text = "产生注册信息文件(此文件发送给软件提供商) &Create Customer File";
			this.btn_CreateRegister.Click += new System.EventHandler(this.btn_CreateRegister_Click);
			// 
			// lbl_RegisterAddress
			// 
			this.lbl_RegisterAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_RegisterAddress.Location = new System.Drawing.Point(5, 289);
			this.lbl_RegisterAddress.Name = "lbl_RegisterAddress";
			this.lbl_RegisterAddress.Size = new System.Drawing.Size(204, 26);
			this.lbl_RegisterAddress.TabIndex = 53;
			this.lbl_RegisterAddress.Text = "地址  (Address)";
			// 
			// txt_RegisterAddress
			// 
			this.txt_RegisterAddress.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txt_RegisterAddress.Location = new System.Drawing.Point(215, 289);
			this.txt_RegisterAddress.MaxLength = 100;
			this.txt_RegisterAddress.Name = "txt_RegisterAddress";
			this.txt_RegisterAddress.Size = new System.Drawing.Size(350, 26);
			this.txt_RegisterAddress.TabIndex = 52;
			// 
			// lbl_RegisterTelephone
			// 
			this.lbl_RegisterTelephone.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_RegisterTelephone.Location = new System.Drawing.Point(5, 256);
			this.lbl_RegisterTelephone.Name = "lbl_RegisterTelephone";
			this.lbl_RegisterTelephone.Size = new System.Drawing.Size(204, 26);
			this.lbl_RegisterTelephone.TabIndex = 51;
			this.lbl_RegisterTelephone.Text = "联系电话  (Telephone)";
			// 
			// txt_RegisterTelephone
			// 
			this.txt_RegisterTelephone.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txt_RegisterTelephone.Location = new System.Drawing.Point(215, 256);
			this.txt_RegisterTelephone.MaxLength = 100;
			this.txt_RegisterTelephone.Name = "txt_RegisterTelephone";
			this.txt_RegisterTelephone.Size = new System.Drawing.Size(350, 26);
			this.txt_RegisterTelephone.TabIndex = 50;
			// 
			// lbl_RegisterCompanyName
			// 
			this.lbl_RegisterCompanyName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_RegisterCompanyName.Location = new System.Drawing.Point(5, 223);
			this.lbl_RegisterCompanyName.Name = "lbl_RegisterCompanyName";
			this.lbl_RegisterCompanyName.Size = new System.Drawing.Size(204, 26);
			this.lbl_RegisterCompanyName.TabIndex = 49;
			this.lbl_RegisterCompanyName.Text = "公司名称  (Company Name)";
			// 
			// txt_RegisterCompanyName
			// 
			this.txt_RegisterCompanyName.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txt_RegisterCompanyName.Location = new System.Drawing.Point(215, 223);
			this.txt_RegisterCompanyName.MaxLength = 100;
			this.txt_RegisterCompanyName.Name = "txt_RegisterCompanyName";
			this.txt_RegisterCompanyName.Size = new System.Drawing.Size(350, 26);
			this.txt_RegisterCompanyName.TabIndex = 48;
			this.txt_RegisterCompanyName.TextChanged += new System.EventHandler(this.txt_RegisterCompanyName_TextChanged);
			// 
			// btn_Exit
			// 
			this.btn_Exit.Location = new System.Drawing.Point(462, 425);
			this.btn_Exit.Name = "btn_Exit";
			this.btn_Exit.Size = new System.Drawing.Size(160, 53);
			this.btn_Exit.TabIndex = 47;
			this.btn_Exit.Text = "退出 E&xit";
			this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
			// 
			// btn_Register
			// 
			this.btn_Register.Location = new System.Drawing.Point(269, 425);
			this.btn_Register.Name = "btn_Register";
			this.btn_Register.Size = new System.Drawing.Size(160, 53);
			this.btn_Register.TabIndex = 46;
			this.btn_Register.Text = "注册 &Register";
			this.btn_Register.Click += new System.EventHandler(this.btn_Register_Click);
			// 
			// lbl_GetKey
			// 
			this.lbl_GetKey.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_GetKey.Location = new System.Drawing.Point(5, 351);
			this.lbl_GetKey.Name = "lbl_GetKey";
			this.lbl_GetKey.Size = new System.Drawing.Size(204, 26);
			this.lbl_GetKey.TabIndex = 45;
			this.lbl_GetKey.Text = "注册码  (Register Key)";
			// 
			// txt_GetKey
			// 
			this.txt_GetKey.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txt_GetKey.Location = new System.Drawing.Point(215, 351);
			this.txt_GetKey.MaxLength = 100;
			this.txt_GetKey.Name = "txt_GetKey";
			this.txt_GetKey.Size = new System.Drawing.Size(350, 26);
			this.txt_GetKey.TabIndex = 44;
			this.ttp_Title.SetToolTip(this.txt_GetKey, "QQ:10000000");
			// 
			// txt_RegisterID
			// 
			this.txt_RegisterID.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txt_RegisterID.Location = new System.Drawing.Point(215, 322);
			this.txt_RegisterID.MaxLength = 100;
			this.txt_RegisterID.Name = "txt_RegisterID";
			this.txt_RegisterID.ReadOnly = true;
			this.txt_RegisterID.Size = new System.Drawing.Size(350, 26);
			this.txt_RegisterID.TabIndex = 43;
			// 
			// lbl_RegisterID
			// 
			this.lbl_RegisterID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_RegisterID.Location = new System.Drawing.Point(5, 322);
			this.lbl_RegisterID.Name = "lbl_RegisterID";
			this.lbl_RegisterID.Size = new System.Drawing.Size(204, 26);
			this.lbl_RegisterID.TabIndex = 42;
			this.lbl_RegisterID.Text = "系统唯一码  (Key)";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(176, 391);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(395, 12);
			this.label3.TabIndex = 69;
			this.label3.Text = "注册成功后,请抄存注册码; 请不要随意修改以上数据以免影响您正常工作";
			this.ttp_Title.SetToolTip(this.label3, "QQ:10000000");
			// 
			// num_RegisterWorkstationCount
			// 
			this.num_RegisterWorkstationCount.Font = new System.Drawing.Font("SimSun", 12F);
			this.num_RegisterWorkstationCount.Location = new System.Drawing.Point(215, 190);
			this.num_RegisterWorkstationCount.Maximum = new decimal(new int[] {
			500,
			0,
			0,
			0});
			this.num_RegisterWorkstationCount.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.num_RegisterWorkstationCount.Name = "num_RegisterWorkstationCount";
			this.num_RegisterWorkstationCount.Size = new System.Drawing.Size(57, 26);
			this.num_RegisterWorkstationCount.TabIndex = 66;
			this.num_RegisterWorkstationCount.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.num_RegisterWorkstationCount.ValueChanged += new System.EventHandler(this.num_RegisterWorkstationCount_ValueChanged);
			// 
			// lbl_RegisterWorkstationCount
			// 
			this.lbl_RegisterWorkstationCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_RegisterWorkstationCount.Location = new System.Drawing.Point(5, 190);
			this.lbl_RegisterWorkstationCount.Name = "lbl_RegisterWorkstationCount";
			this.lbl_RegisterWorkstationCount.Size = new System.Drawing.Size(204, 26);
			this.lbl_RegisterWorkstationCount.TabIndex = 68;
			this.lbl_RegisterWorkstationCount.Text = "电脑总台数  (Workstation Count)";
			// 
			// FrmSystemRegister
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(676, 490);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.lbl_RegisterWorkstationCount);
			this.Controls.Add(this.num_RegisterWorkstationCount);
			this.Controls.Add(this.txt_SoftOther4);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.txt_SoftVendorName);
			this.Controls.Add(this.lbl_CreateFile);
			this.Controls.Add(this.txt_SoftOther1);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.txt_SoftOther3);
			this.Controls.Add(this.txt_SoftOther2);
			this.Controls.Add(this.btn_CreateRegister);
			this.Controls.Add(this.lbl_RegisterAddress);
			this.Controls.Add(this.txt_RegisterAddress);
			this.Controls.Add(this.lbl_RegisterTelephone);
			this.Controls.Add(this.txt_RegisterTelephone);
			this.Controls.Add(this.lbl_RegisterCompanyName);
			this.Controls.Add(this.txt_RegisterCompanyName);
			this.Controls.Add(this.btn_Exit);
			this.Controls.Add(this.btn_Register);
			this.Controls.Add(this.lbl_GetKey);
			this.Controls.Add(this.txt_GetKey);
			this.Controls.Add(this.txt_RegisterID);
			this.Controls.Add(this.lbl_RegisterID);
			this.Name = "FrmSystemRegister";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FrmSystemRegister";
			this.Load += new System.EventHandler(this.FrmSystemRegister_Load);
			((System.ComponentModel.ISupportInitialize)(this.num_RegisterWorkstationCount)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
        #endregion

        private void FrmSystemRegister_Load(object sender, System.EventArgs e)
		{

            LoadRegisterInfo();

		}

		/// <summary>
		/// Called from Load and again after a key is accepted, so the form's state can change
		/// without reopening it.
		/// </summary>
		private void LoadRegisterInfo()
		{
			//-----------------------------------------软件开发商----------------------------------------
			txt_SoftVendorName.Text = Variables.gstrSoftCompanyName;
			txt_SoftOther1.Text = Variables.gstrSoftMobile;
			txt_SoftOther2.Text = Variables.gstrSoftAddress;
			txt_SoftOther3.Text = Variables.gstrSoftEmail1;
			txt_SoftOther4.Text = Variables.gstrSoftEmail2;
			//----------------------------------注册------------------------------
			txt_RegisterCompanyName.Text = Common.GetSetupValue("RegisterCompanyName", "演示客户未注册", true);
			txt_RegisterTelephone.Text = Variables.gstrRegisterMobile;
			txt_RegisterAddress.Text = Variables.gstrRegisterAddress;
			// Setting Value outside 1 to 500 throws ArgumentOutOfRangeException. Here, as with the
			// company name two lines up, the change handler fires and recomputes txt_RegisterID.
			num_RegisterWorkstationCount.Value = Variables.gintRegisterWorkstationCount;
			// This comes after the company name and count are assigned, so the stored
			// gstrRegisterID replaces whatever the change handlers just computed.
			txt_RegisterID.Text = Variables.gstrRegisterID;
			// The key's setting name ends with the hardware ID, so each machine keeps its own key.
			// The same name is written on Create, on Register and in WriteToText.
			txt_GetKey.Text = Common.GetSetupValue("RegisterKey" + Variables.gstrHardWareID, "", true);
			this.lbl_CreateFile.Visible = false;
			// There are three states. Demo gives an editable key and red label. Licensed with
			// gblnOtherComputerRegister gives an editable key and yellow label. Licensed otherwise
			// gives a read-only key, a disabled Register button and a label matching the form
			// background.
			if (!Variables.gblnDemoVersion) 
			{
				if (Variables.gblnOtherComputerRegister) 
				{
					txt_GetKey.ReadOnly = false;
					this.btn_Register.Enabled = true;
					lbl_GetKey.BackColor = Color.Yellow;
				}
				else 
				{
					txt_GetKey.ReadOnly = true;
					this.btn_Register.Enabled = false;
					lbl_GetKey.BackColor = this.BackColor;
				}
			}
			else 
			{
				txt_GetKey.ReadOnly = false;
				this.btn_Register.Enabled = true;
				lbl_GetKey.BackColor = Color.Red;
			}
		}

		/// <summary>
		/// Validation stops at the first failing field and shows its label text with the error.
		/// Only then are the five settings saved, CheckRegisterHardWare called and the request file
		/// written with blnShow true.
		/// </summary>
		private void btn_CreateRegister_Click(object sender, System.EventArgs e)
		{
			if (num_RegisterWorkstationCount.Value == 0) 
			{
				MessageBox.Show(lbl_RegisterWorkstationCount.Text + "不能为0","", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (txt_RegisterCompanyName.Text.Trim().Length == 0) 
			{
				MessageBox.Show(lbl_RegisterCompanyName.Text + "不能为空","", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (txt_RegisterTelephone.Text.Trim().Length == 0) 
			{
				MessageBox.Show(lbl_RegisterTelephone.Text + "不能为空","", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}


			Common.SetSetupValue("RegisterWorkstationCount", num_RegisterWorkstationCount.Value.ToString(),true);
			Common.SetSetupValue("RegisterCompanyName", txt_RegisterCompanyName.Text.Trim(),true);
			Common.SetSetupValue("RegisterTelephone", txt_RegisterTelephone.Text.Trim(),true);
			Common.SetSetupValue("RegisterAddress", txt_RegisterAddress.Text.Trim(),true);
			// The key is saved untrimmed, exactly as typed.
			Common.SetSetupValue("RegisterKey" + Variables.gstrHardWareID, txt_GetKey.Text ,true);

			// WriteToText reads the controls and Variables directly, not the settings saved just
			// above.
			Common.CheckRegisterHardWare();
			WriteToText(Variables.gstrApplictionPath + "注册文件.Txt",true);

		}

		/// <summary>
		/// Blnflag tracks success; only the first empty required field is reported.
		/// </summary>
		private void btn_Register_Click(object sender, System.EventArgs e)
		{
			bool Blnflag;
			Blnflag = true;
            if (txt_RegisterCompanyName.Text.Trim().Length == 0)
            {
                MessageBox.Show(lbl_RegisterCompanyName.Text + "不能为空", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Blnflag = false;
            }
            else if (txt_RegisterTelephone.Text.Trim().Length == 0)
            {
                MessageBox.Show(lbl_RegisterTelephone.Text + "不能为空", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Blnflag = false;
            }
            else
            {

                //---------------------------------------生成产品ID-------------------------
                Variables.gstrRegisterID = Common.GetMd5Str(Variables.gstrHardWareID + num_RegisterWorkstationCount.Value.ToString() + txt_RegisterCompanyName.Text.Trim());
                // For example, hardware ID "H", count 3 and company " ABC " hash the text "H3ABC".
                // The key must then equal the MD5 string of that hash, compared case-sensitively
                // with the untrimmed key text.
                if (Common.GetMd5Str(Variables.gstrRegisterID) != txt_GetKey.Text)
                {
                    MessageBox.Show("注册码不正确,请确认是否输入有误", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Blnflag = false;
                }

                // These settings are saved whether or not the key matched; only the steps below
                // depend on Blnflag.
                Common.SetSetupValue("RegisterWorkstationCount", num_RegisterWorkstationCount.Value.ToString(), true);
                Common.SetSetupValue("RegisterCompanyName", txt_RegisterCompanyName.Text.Trim(), true);
                Common.SetSetupValue("RegisterTelephone", txt_RegisterTelephone.Text.Trim(), true);
                Common.SetSetupValue("RegisterAddress", txt_RegisterAddress.Text.Trim(), true);
                Common.SetSetupValue("RegisterKey" + Variables.gstrHardWareID, txt_GetKey.Text, true);

                if (Blnflag)
                {
                    Common.CheckRegisterHardWare();
                    WriteToText(Variables.gstrApplictionPath + "SysInfoOK.Txt", false);
                    LoadRegisterInfo();

                    // The message follows gblnDemoVersion as it stands after CheckRegisterHardWare
                    // and LoadRegisterInfo, not the key comparison by itself.
                    if (Variables.gblnDemoVersion)
                    {
                        MessageBox.Show("注册失败!", "注册信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("注册成功!", "注册信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }

		}

		/// <summary>
		/// Any existing file is deleted first, so the file holds only the entries written by this
		/// call. Each call passes the file, an entry name and a value.
		/// </summary>
		private void WriteToText(string strFile,bool blnShow)
		{

			if (System.IO.File.Exists(strFile))
			{
				System.IO.File.Delete(strFile);
			}
			//-----------------------------------------软件开发商----------------------------------------
			Common.ReadParameterFromTextIniFile(strFile,"SoftVendorName" ,true,txt_SoftVendorName.Text.Trim());
			Common.ReadParameterFromTextIniFile(strFile,"SoftOther1" ,true,txt_SoftOther1.Text.Trim());
			Common.ReadParameterFromTextIniFile(strFile,"SoftOther2" ,true,txt_SoftOther2.Text.Trim());
			Common.ReadParameterFromTextIniFile(strFile,"SoftOther3" ,true,txt_SoftOther3.Text.Trim());
			Common.ReadParameterFromTextIniFile(strFile,"SoftOther4" ,true,txt_SoftOther4.Text.Trim());
			//-----------------------------注册---------------------------------
			Common.ReadParameterFromTextIniFile(strFile,"RegisterKey1",true,Variables.gstrHardWareIDPart1);
			Common.ReadParameterFromTextIniFile(strFile,"RegisterKey2",true,Variables.gstrHardWareIDPart2);
			Common.ReadParameterFromTextIniFile(strFile,"RegisterKey3",true,Variables.gstrHardWareIDPart3);
			Common.ReadParameterFromTextIniFile(strFile,"RegisterWorkstationCount" ,true,num_RegisterWorkstationCount.Value.ToString());
            Common.ReadParameterFromTextIniFile(strFile, "RegisterCompanyName", true, txt_RegisterCompanyName.Text.Trim()) ;
			Common.ReadParameterFromTextIniFile(strFile,"RegisterTelephone" ,true,txt_RegisterTelephone.Text.Trim());
			Common.ReadParameterFromTextIniFile(strFile,"RegisterAddress" ,true,txt_RegisterAddress.Text.Trim());
			Common.ReadParameterFromTextIniFile(strFile,"RegisterID",true,Variables.gstrRegisterID);
			// The hardware-suffixed key name matches the setup entry used by LoadRegisterInfo.
			Common.ReadParameterFromTextIniFile(strFile,"RegisterKey" + Variables.gstrHardWareID,true,txt_GetKey.Text);
			Common.ReadParameterFromTextIniFile(strFile,"RegisterInstallPath",true,Variables.gstrApplictionPath);
			Common.ReadParameterFromTextIniFile(strFile,"Telephone",true,Variables.gstrSoftMobile + "," + Variables.gstrSoftEmail1);
            

			// The link becomes visible even when blnShow is false, but its text keeps its earlier
			// value. On the Register path, LoadRegisterInfo hides it again right afterwards.
			this.lbl_CreateFile.Visible = true;
			// The path is shown, and the send-to-vendor message appears, only when the file exists
			// and blnShow is true, which is the Create button's call.
			if (System.IO.File.Exists(strFile) && blnShow) 
			{
				lbl_CreateFile.Text = strFile;
                MessageBox.Show("请将此文件发送给提供商 " + strFile, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}

		}

		private void lbl_CreateFile_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// After a Create, the label text holds the full path of the written file.
			Common.OpenFodlerFileBrowse(lbl_CreateFile.Text);
		}

		private void btn_Exit_Click(object sender, System.EventArgs e)
		{
            this.Close();
		}

		private void txt_RegisterCompanyName_TextChanged(object sender, System.EventArgs e)
		{
			// Uses the same formula as btn_Register_Click, so the displayed ID matches what
			// Register will compute.
			txt_RegisterID.Text = Common.GetMd5Str(Variables.gstrHardWareID + num_RegisterWorkstationCount.Value.ToString() + txt_RegisterCompanyName.Text.Trim());
		}

		private void num_RegisterWorkstationCount_ValueChanged(object sender, System.EventArgs e)
		{
			// Either input changes the hashed text, so both change handlers recompute the ID.
			txt_RegisterID.Text = Common.GetMd5Str(Variables.gstrHardWareID + num_RegisterWorkstationCount.Value.ToString() + txt_RegisterCompanyName.Text.Trim());
		}
	}

}
