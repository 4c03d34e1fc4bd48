/*
 * Shows one work order. On load it locks the order, reads its master row and its step rows (sorted
 * by SORTINDEX), and builds one WorkFlowDetail control per step in the body panel. Locking and
 * unlocking go through CommonWeb when Variables.gblnSoftClientFlag is set, and through a local
 * IStock otherwise. At most one step, the one picked for the user's department, can be editable,
 * and only if the lock succeeded and the permission holds. The form handles each detail's
 * ProcessStart event to check the top-panel fields and its ProcessFinish event to unlock and
 * close.
 */
using System ;
using System.Data ;
using System.Collections;
using System.Text ;
using System.Drawing ;
using System.Windows.Forms ;
using System.ComponentModel ;
using DORLAVEX.Model;
using DORLAVEX.DAL;

namespace DORLAVEX.BusinessForm
{
	/// <summary>
	/// 子窗体的数据输入画面
	/// </summary>
	public class FrmWorkProcessBrowse : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ToolTip ttp_Title;
		private System.Windows.Forms.Panel pnl_Body;
		private System.Windows.Forms.Panel pnl_Top;
		private System.Windows.Forms.Label lbl_EffectiveDate;
		private System.Windows.Forms.DateTimePicker dat_EffectiveDate;
		private System.Windows.Forms.TextBox txt_PartnerInput;
		private System.Windows.Forms.Button btn_PartnerSearch;
		private System.Windows.Forms.Label lbl_PartnerName;
		private System.Windows.Forms.TextBox txt_PartnerShortName;
		private System.Windows.Forms.Label lbl_UrgentFlag;
		private System.Windows.Forms.NumericUpDown num_UrgentFlag;
		private System.Windows.Forms.ComboBox cmb_OperatorBy;
		private System.Windows.Forms.Label lbl_OperatorBy;
		private System.Windows.Forms.Button btn_Exit;
		private System.Windows.Forms.NumericUpDown num_TextHeight;
		private System.Windows.Forms.Label lbl_TextHeight;
		private System.Windows.Forms.Label lbl_WorkProcessNo;
		private System.ComponentModel.IContainer components = null ;
		//--
		private string strWorkProcessID="" ;
		/// <summary>
		/// Holds copies of the WORKPROCESSMASTER and WORKPROCESSDETAIL tables and is shared with
		/// every detail control through IODetail.
		/// </summary>
		private DataSet dsDetail = new DataSet();
		/// <summary>
		/// WorkFlowDetail controls kept in step order, so index i matches detail row i; LoadData
		/// only ever adds to this list.
		/// </summary>
		private System.Collections.IList objList = new ArrayList( );

		//==========================================================================
		public string IOWorkProcessID
		{
			// Must be set before the form is shown, because Load locks and queries by this ID.
			set{strWorkProcessID=value ;}
			get{return strWorkProcessID ;}
		}

		public FrmWorkProcessBrowse()
		{
			InitializeComponent();
		}

		//==========================================================================
		/// <summary>
		/// 释放所有资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ttp_Title = new System.Windows.Forms.ToolTip(this.components);
			this.pnl_Body = new System.Windows.Forms.Panel();
			this.pnl_Top = new System.Windows.Forms.Panel();
			this.lbl_WorkProcessNo = new System.Windows.Forms.Label();
			this.num_TextHeight = new System.Windows.Forms.NumericUpDown();
			this.lbl_TextHeight = new System.Windows.Forms.Label();
			this.btn_Exit = new System.Windows.Forms.Button();
			this.cmb_OperatorBy = new System.Windows.Forms.ComboBox();
			this.lbl_OperatorBy = new System.Windows.Forms.Label();
			this.num_UrgentFlag = new System.Windows.Forms.NumericUpDown();
			this.lbl_UrgentFlag = new System.Windows.Forms.Label();
			this.txt_PartnerInput = new System.Windows.Forms.TextBox();
			this.btn_PartnerSearch = new System.Windows.Forms.Button();
			this.lbl_PartnerName = new System.Windows.Forms.Label();
			this.txt_PartnerShortName = new System.Windows.Forms.TextBox();
			this.dat_EffectiveDate = new System.Windows.Forms.DateTimePicker();
			this.lbl_EffectiveDate = new System.Windows.Forms.Label();
			this.pnl_Top.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.num_TextHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.num_UrgentFlag)).BeginInit();
			this.SuspendLayout();
			// 
			// pnl_Body
			// 
			this.pnl_Body.AutoScroll = true;
			this.pnl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_Body.Location = new System.Drawing.Point(0, 67);
			this.pnl_Body.Name = "pnl_Body";
			this.pnl_Body.Size = new System.Drawing.Size(1044, 535);
			this.pnl_Body.TabIndex = 1;
			// 
			// pnl_Top
			// 
			this.pnl_Top.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnl_Top.Controls.Add(this.lbl_WorkProcessNo);
			this.pnl_Top.Controls.Add(this.num_TextHeight);
			this.pnl_Top.Controls.Add(this.lbl_TextHeight);
			this.pnl_Top.Controls.Add(this.btn_Exit);
			this.pnl_Top.Controls.Add(this.cmb_OperatorBy);
			this.pnl_Top.Controls.Add(this.lbl_OperatorBy);
			this.pnl_Top.Controls.Add(this.num_UrgentFlag);
			this.pnl_Top.Controls.Add(this.lbl_UrgentFlag);
			this.pnl_Top.Controls.Add(this.txt_PartnerInput);
			this.pnl_Top.Controls.Add(this.btn_PartnerSearch);
			this.pnl_Top.Controls.Add(this.lbl_PartnerName);
			this.pnl_Top.Controls.Add(this.txt_PartnerShortName);
			this.pnl_Top.Controls.Add(this.dat_EffectiveDate);
			this.pnl_Top.Controls.Add(this.lbl_EffectiveDate);
			this.pnl_Top.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnl_Top.Location = new System.Drawing.Point(0, 0);
			this.pnl_Top.Name = "pnl_Top";
			this.pnl_Top.Size = new System.Drawing.Size(1044, 67);
			this.pnl_Top.TabIndex = 0;
			// 
			// lbl_WorkProcessNo
			// 
			this.lbl_WorkProcessNo.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lbl_WorkProcessNo.Location = new System.Drawing.Point(690, 9);
			this.lbl_WorkProcessNo.Name = "lbl_WorkProcessNo";
			this.lbl_WorkProcessNo.Size = new System.Drawing.Size(216, 27);
			this.lbl_WorkProcessNo.TabIndex = 74;
			this.lbl_WorkProcessNo.Text = "label1";
			this.lbl_WorkProcessNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// num_TextHeight
			// 
			this.num_TextHeight.Increment = new System.Decimal(new int[] {
            10,
            0,
            0,
            0});
			this.num_TextHeight.Location = new System.Drawing.Point(845, 39);
			this.num_TextHeight.Maximum = new System.Decimal(new int[] {
            900,
            0,
            0,
            0});
			this.num_TextHeight.Minimum = new System.Decimal(new int[] {
            100,
            0,
            0,
            0});
			this.num_TextHeight.Name = "num_TextHeight";
			this.num_TextHeight.Size = new System.Drawing.Size(61, 21);
			this.num_TextHeight.TabIndex = 73;
			this.num_TextHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.num_TextHeight.Value = new System.Decimal(new int[] {
            250,
            0,
            0,
            0});
			this.num_TextHeight.ValueChanged += new System.EventHandler(this.num_TextHeight_ValueChanged);
			// 
			// lbl_TextHeight
			// 
			this.lbl_TextHeight.AutoSize = true;
			this.lbl_TextHeight.Location = new System.Drawing.Point(789, 46);
			this.lbl_TextHeight.Margin = new System.Windows.Forms.Padding(0);
			this.lbl_TextHeight.Name = "lbl_TextHeight";
			this.lbl_TextHeight.Size = new System.Drawing.Size(53, 12);
			this.lbl_TextHeight.TabIndex = 72;
			this.lbl_TextHeight.Tag = "n";
			this.lbl_TextHeight.Text = "文本高度";
			this.lbl_TextHeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btn_Exit
			// 
			this.btn_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_Exit.Location = new System.Drawing.Point(930, 15);
			this.btn_Exit.Name = "btn_Exit";
			this.btn_Exit.Size = new System.Drawing.Size(94, 41);
			this.btn_Exit.TabIndex = 71;
			this.btn_Exit.Text = "退出";
			this.btn_Exit.UseVisualStyleBackColor = true;
			this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
			// 
			// cmb_OperatorBy
			// 
			this.cmb_OperatorBy.FormattingEnabled = true;
			this.cmb_OperatorBy.Location = new System.Drawing.Point(107, 34);
			this.cmb_OperatorBy.Name = "cmb_OperatorBy";
			this.cmb_OperatorBy.Size = new System.Drawing.Size(123, 20);
			this.cmb_OperatorBy.TabIndex = 69;
			this.cmb_OperatorBy.Tag = "n";
			// 
			// lbl_OperatorBy
			// 
			this.lbl_OperatorBy.AutoSize = true;
			this.lbl_OperatorBy.Location = new System.Drawing.Point(19, 42);
			this.lbl_OperatorBy.Name = "lbl_OperatorBy";
			this.lbl_OperatorBy.Size = new System.Drawing.Size(41, 12);
			this.lbl_OperatorBy.TabIndex = 70;
			this.lbl_OperatorBy.Tag = "n";
			this.lbl_OperatorBy.Text = "业务员";
			this.lbl_OperatorBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// num_UrgentFlag
			// 
			this.num_UrgentFlag.Location = new System.Drawing.Point(590, 36);
			this.num_UrgentFlag.Maximum = new System.Decimal(new int[] {
            3,
            0,
            0,
            0});
			this.num_UrgentFlag.Minimum = new System.Decimal(new int[] {
            1,
            0,
            0,
            0});
			this.num_UrgentFlag.Name = "num_UrgentFlag";
			this.num_UrgentFlag.Size = new System.Drawing.Size(61, 21);
			this.num_UrgentFlag.TabIndex = 60;
			this.num_UrgentFlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.num_UrgentFlag.Value = new System.Decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// lbl_UrgentFlag
			// 
			this.lbl_UrgentFlag.AutoSize = true;
			this.lbl_UrgentFlag.Location = new System.Drawing.Point(499, 42);
			this.lbl_UrgentFlag.Margin = new System.Windows.Forms.Padding(0);
			this.lbl_UrgentFlag.Name = "lbl_UrgentFlag";
			this.lbl_UrgentFlag.Size = new System.Drawing.Size(53, 12);
			this.lbl_UrgentFlag.TabIndex = 59;
			this.lbl_UrgentFlag.Tag = "n";
			this.lbl_UrgentFlag.Text = "加急级别";
			this.lbl_UrgentFlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_PartnerInput
			// 
			this.txt_PartnerInput.Location = new System.Drawing.Point(107, 9);
			this.txt_PartnerInput.Margin = new System.Windows.Forms.Padding(0);
			this.txt_PartnerInput.MaxLength = 100;
			this.txt_PartnerInput.Name = "txt_PartnerInput";
			this.txt_PartnerInput.Size = new System.Drawing.Size(123, 21);
			this.txt_PartnerInput.TabIndex = 58;
			this.txt_PartnerInput.Tag = "";
			this.txt_PartnerInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_PartnerInput_KeyDown);
			// 
			// btn_PartnerSearch
			// 
			this.btn_PartnerSearch.Location = new System.Drawing.Point(236, 9);
			this.btn_PartnerSearch.Name = "btn_PartnerSearch";
			this.btn_PartnerSearch.Size = new System.Drawing.Size(63, 24);
			this.btn_PartnerSearch.TabIndex = 57;
			this.btn_PartnerSearch.Text = "查找";
			this.btn_PartnerSearch.UseVisualStyleBackColor = true;
			this.btn_PartnerSearch.Click += new System.EventHandler(this.btn_PartnerSearch_Click);
			// 
			// lbl_PartnerName
			// 
			this.lbl_PartnerName.AutoSize = true;
			this.lbl_PartnerName.Location = new System.Drawing.Point(19, 12);
			this.lbl_PartnerName.Name = "lbl_PartnerName";
			this.lbl_PartnerName.Size = new System.Drawing.Size(53, 12);
			this.lbl_PartnerName.TabIndex = 55;
			this.lbl_PartnerName.Tag = "k";
			this.lbl_PartnerName.Text = "拍挡名称";
			this.lbl_PartnerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_PartnerShortName
			// 
			this.txt_PartnerShortName.Location = new System.Drawing.Point(302, 9);
			this.txt_PartnerShortName.Margin = new System.Windows.Forms.Padding(0);
			this.txt_PartnerShortName.MaxLength = 100;
			this.txt_PartnerShortName.Name = "txt_PartnerShortName";
			this.txt_PartnerShortName.ReadOnly = true;
			this.txt_PartnerShortName.Size = new System.Drawing.Size(349, 21);
			this.txt_PartnerShortName.TabIndex = 56;
			this.txt_PartnerShortName.Tag = "";
			// 
			// dat_EffectiveDate
			// 
			this.dat_EffectiveDate.Location = new System.Drawing.Point(302, 36);
			this.dat_EffectiveDate.Name = "dat_EffectiveDate";
			this.dat_EffectiveDate.Size = new System.Drawing.Size(124, 21);
			this.dat_EffectiveDate.TabIndex = 1;
			// 
			// lbl_EffectiveDate
			// 
			this.lbl_EffectiveDate.AutoSize = true;
			this.lbl_EffectiveDate.Location = new System.Drawing.Point(246, 42);
			this.lbl_EffectiveDate.Margin = new System.Windows.Forms.Padding(0);
			this.lbl_EffectiveDate.Name = "lbl_EffectiveDate";
			this.lbl_EffectiveDate.Size = new System.Drawing.Size(53, 12);
			this.lbl_EffectiveDate.TabIndex = 2;
			this.lbl_EffectiveDate.Tag = "n";
			this.lbl_EffectiveDate.Text = "生效日期";
			this.lbl_EffectiveDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FrmWorkProcessBrowse
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1044, 602);
			this.ControlBox = false;
			this.Controls.Add(this.pnl_Body);
			this.Controls.Add(this.pnl_Top);
			this.KeyPreview = true;
			this.Name = "FrmWorkProcessBrowse";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "工作单详情";
			this.Load += new System.EventHandler(this.FrmWorkProcessBrowse_Load);
			this.pnl_Top.ResumeLayout(false);
			this.pnl_Top.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.num_TextHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.num_UrgentFlag)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		//======================================================================

		private void FrmWorkProcessBrowse_Load(object sender, System.EventArgs e)
		{
			// Must run before LoadData. LoadData replaces the date picker's default with the
			// stored date and sizes new detail controls from num_TextHeight, so the saved height
			// has to be read first.
			UserDefine_RefreshScreen();

			// 取单据详情数据
			LoadData();

		}

		//==========================================================================
		public void UserDefine_RefreshScreen()
		{
			// 设置控件的内容
			Common.FormControlSetText(this);

			dat_EffectiveDate.Format=DateTimePickerFormat.Custom;
			dat_EffectiveDate.CustomFormat = Variables.gstrDateFormat;
			// Today is only a fallback; LoadData overwrites it when a master row exists.
			dat_EffectiveDate.Value=DateTime.Now.Date;

			// 设置控件的数据长度
			Common.FormControlSetLength(this,"",
				" WorkProcessID,WorkProcessNo,UrgentFlag,PartnerID,WorkflowID,WorkContent,StartEmployeeID,EmployeeSalesID,StartFlag,EffectiveDateFlag,StartDateTime,CurrentStepIndex,CurrentSeqGuid,CurrentDepartmentID,CurrentWorkDetailName,CurrentProcessFlag,CurrentManagerFlag,WorkMinute,StepCount,FinishFlag,FinishDateTime,EffectiveDate,WorkProcessLockBy,WorkProcessLockDateTime,CreateBy,CreateDate,UpdatedBy,UpdatedDate "
				," 50,50,-1,50,50,4000,50,50,-1,-1,-1,-1,50,50,50,-1,-1,-1,-1,-1,-1,-1,50,-1,50,-1,50,-1 ");

			string strFileButton ;
			string strValue;
			try
			{
				strFileButton=Variables.gstrApplictionPath +"SetupLogin.txt";
				// Reads the value stored under the control's name, with the current value (250) as
				// the default. Any failure, such as an unreadable file, a non-number, or a value
				// outside 100..900 that Value rejects, is swallowed and keeps the default. Setting
				// Value here raises ValueChanged, but objList is still empty, so nothing is
				// written back.
				strValue=Common.ReadParameterFromTextIniFile(strFileButton, num_TextHeight.Name, true, num_TextHeight.Value.ToString()).ToUpper() ;  
				num_TextHeight.Value=Convert.ToInt32(strValue);
			}
			catch
			{
				// 执行出错，用缺省值,不作处理
			}
		}

		//==========================================================================
		private void btn_PartnerSearch_Click(object sender, System.EventArgs e)
		{
			// The helper fills txt_PartnerShortName from the typed text, and the input box is then
			// cleared for the next search.
			CommonProject.TextBoxPartnerInput(txt_PartnerInput.Text,txt_PartnerShortName);
			txt_PartnerInput.Text="";
		}

		//==========================================================================
		private void txt_PartnerInput_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Return)
			{
				// Pressing Enter uses the Enter variant of the same lookup.
				CommonProject.TextBoxPartnerInputEnter(txt_PartnerInput.Text,txt_PartnerShortName);
				txt_PartnerInput.Text="";
			}
		}

		//==========================================================================
		private void ProcessStart(string strButtonName,ref Boolean blnContinue)
		{
			// Checks the shared ref flag. The `&& blnContinue` test shows no message if an earlier
			// check already stopped the step, and each failed check returns so only one message
			// appears.
			if (cmb_OperatorBy.Text.Trim().Length==0 && blnContinue)
			{
				blnContinue=false ;
				MessageBox.Show(lbl_OperatorBy.Text+ " "
					+Common.TextChange("PleaseInputData","请输入数据", "Please Input Data")
					,"",MessageBoxButtons.OK, MessageBoxIcon.Information) ;
				return;
			}

			// A partner counts as chosen by the Tag of the short-name box, not its Text. The
			// designer starts this Tag as an empty string.
			if (txt_PartnerShortName.Tag.ToString().Length==0 && blnContinue)
			{
				blnContinue=false ;
				MessageBox.Show(lbl_PartnerName.Text+ " "
					+Common.TextChange("PleaseInputData","请输入数据", "Please Input Data")
					,"",MessageBoxButtons.OK, MessageBoxIcon.Information) ;
				return;
			}

		}

		//==========================================================================
		private void ProcessFinish(string strButtonName)
		{
			ReturnInfo objReturn;

			// 远程互操作方法调用 
			if(Variables.gblnSoftClientFlag)
			{
				// The form shows "OK" and closes whatever the returned ReturnInfo says.
				objReturn=CommonWeb.UnlockWorkProcess(strWorkProcessID,
					Variables.gstrUserID,
					Variables.gstrAdmin);
				MessageBox.Show("OK","",MessageBoxButtons.OK, MessageBoxIcon.Information) ;
				this.Close();
				return ;
			}
			else
			{
				//the dataAccess instance about Stock
				DORLAVEX.IBusiness.IStock objStock= DORLAVEX.Business.Factory.DataAccess.CreateStock();
				objReturn=objStock.UnlockWorkProcess(strWorkProcessID,
					Variables.gstrUserID,
					Variables.gstrAdmin);
				MessageBox.Show("OK","",MessageBoxButtons.OK, MessageBoxIcon.Information) ;
				this.Close();
				return ;
			}
		}

		//==========================================================================
		private void LoadData()
		{
			// Edit rights start from this permission. They are then turned off if the lock fails,
			// and turned off for later steps if a detail's LoadData returns false.
			bool blnModify= Common.GetPermission("FrmWorkProcessForm","Right301Modify");  //权限
			//工单被锁定时无权限修改
			Boolean blnLocked = false;
			int intStep=-1 ;
			bool blnFinish=true ; //是否完成了工作单
			ReturnInfo objReturn = new ReturnInfo();

			// 远程互操作方法调用 
			if(Variables.gblnSoftClientFlag)
			{
				//锁定工单
				objReturn=CommonWeb.LockWorkProcess(strWorkProcessID,
					Variables.gstrUserID,
					Variables.gstrDepartmentID,
					Variables.gstrAdmin);
			}
			else
			{
				//the dataAccess instance about Stock
				DORLAVEX.IBusiness.IStock objStock= DORLAVEX.Business.Factory.DataAccess.CreateStock() ;

				//锁定工单
				objReturn= objStock.LockWorkProcess(strWorkProcessID,
					Variables.gstrUserID,
					Variables.gstrDepartmentID,
					Variables.gstrAdmin);
			}

			blnLocked=objReturn.RtnExecuteSuccess;
			// A failed lock does not stop loading; the order is still shown, read-only.
			if (!blnLocked)     //如果无法锁定当前工单，说明此工单某些环节已被其他部门处理，则此工单不允许修改
			{
				blnModify=false ;
			}  

			//清内容
			lbl_WorkProcessNo.Text="";

			StringBuilder objSql=new StringBuilder();
			dsDetail=new DataSet();

			//业务员       
			CommonProject.ComboBoxEmployeeMasterSales(cmb_OperatorBy,true, false);

			objSql.Remove(0, objSql.Length);
			objSql.Append(" Select ");
			objSql.Append("*");
			objSql.Append(" From WORKPROCESSMASTER");
			// The ID is passed through DBHelper.FormatString before being placed in the SQL text.
			objSql.Append(" Where WORKPROCESSMASTER.WORKPROCESSID= " + DBHelper.FormatString(strWorkProcessID));

			DataTable dtableTemp=CommonNet.GetTableByConnectRemote(objSql.ToString());

			//DBNull == ""
			Common.SetDataTableNullValue(dtableTemp);

			//临时CommonTable表的名称
			dtableTemp.TableName="WORKPROCESSMASTER";

			// The copy is taken before the URGENTFLAG adjustment below, so dsDetail keeps the
			// stored value, while dtableTemp is still read later for STEPCOUNT.
			dsDetail.Tables.Add(dtableTemp.Copy());

			if(dtableTemp.Rows.Count>0)
			{
				//工单号码
				lbl_WorkProcessNo.Text= dtableTemp.Rows[0]["WORKPROCESSNO"].ToString();

				//拍挡名称
				CommonProject.TextBoxPartner(dtableTemp.Rows[0]["PARTNERID"].ToString(), txt_PartnerShortName);

				//业务员
				Common.FormComboBoxSetValue(cmb_OperatorBy,dtableTemp.Rows[0]["EMPLOYEESALESID"].ToString());

				//加急级别
				if(Convert.ToInt32(dtableTemp.Rows[0]["URGENTFLAG"])<1)
				{
					// Values below 1 become 3 so they fit the control's 1..3 range. This changes
					// only the local table.
					dtableTemp.Rows[0]["URGENTFLAG"]=3 ;
				}
				num_UrgentFlag.Value=Convert.ToInt32(dtableTemp.Rows[0]["URGENTFLAG"]);

				//生效日期
				if (Convert.ToBoolean(dtableTemp.Rows[0]["EFFECTIVEDATEFLAG"]))
				{
					dat_EffectiveDate.Value=Convert.ToDateTime(dtableTemp.Rows[0]["EFFECTIVEDATE"]);
				}
				else
				{
					// The date is loaded in both branches. When the flag is false, the label and
					// picker are only hidden, and they still pass that date to the detail
					// controls.
					dat_EffectiveDate.Value=Convert.ToDateTime(dtableTemp.Rows[0]["EFFECTIVEDATE"]);
					lbl_EffectiveDate.Visible=false ;
					dat_EffectiveDate.Visible=false;
				}
			}

			objSql.Remove(0, objSql.Length);
			objSql.Append(" Select ");
			objSql.Append("*");
			objSql.Append(" From WORKPROCESSDETAIL");
			objSql.Append(" Where WORKPROCESSDETAIL.WORKPROCESSID= " + DBHelper.FormatString(strWorkProcessID));
			objSql.Append(" Order By ");
			objSql.Append("WORKPROCESSDETAIL.SORTINDEX");

			DataTable dtableTemp1=CommonNet.GetTableByConnectRemote(objSql.ToString());

			//DBNull == ""
			Common.SetDataTableNullValue(dtableTemp1);

			//临时CommonTable表的名称
			dtableTemp1.TableName="WORKPROCESSDETAIL";

			dsDetail.Tables.Add(dtableTemp1.Copy());


			//to find intStep
			if (intStep<0)
			{
				// First pass: stops at the first unprocessed step (PROCESSFLAG not 1) and takes
				// its SORTINDEX only if it belongs to this department. Example: flags [1,1,0,0]
				// with departments [A,B,C,A]. A user in C gets the third step. A user in A gets
				// -1, because only the first open step counts.
				for(int i=0;i<dtableTemp1.Rows.Count;i++)
				{
					//有未处理的
					if (Convert.ToInt32(dtableTemp1.Rows[i]["PROCESSFLAG"])!=1)
					{
						blnFinish=false ;
						//找本部门的未处理
						if (dtableTemp1.Rows[i]["DEPARTMENTID"].ToString()==Variables.gstrDepartmentID)
						{
							intStep=Convert.ToInt32( dtableTemp1.Rows[i]["SORTINDEX"]) ;
						}
						break ;
					}
				} 
			}

			//找本部门最后处理的，业务员重办时使用它来生成环节
			if (intStep<0 && !blnFinish)
			{
				// Second pass, when open work belongs to another department: scans back to the
				// last processed step and takes it only if it is ours. In the example, a user in B
				// gets the second step and a user in A stays at -1.
				for(int i=dtableTemp1.Rows.Count-1;i>=0;i--)
				{
					//已处理的
					if (Convert.ToInt32(dtableTemp1.Rows[i]["PROCESSFLAG"])==1)
					{
						//找本部门的最后处理的
						if (dtableTemp1.Rows[i]["DEPARTMENTID"].ToString()==Variables.gstrDepartmentID)
						{
							intStep=Convert.ToInt32( dtableTemp1.Rows[i]["SORTINDEX"]) ;
						}
						break ;
					}
				} 
			}

			// When every step is processed, only the last row is checked. With no rows, blnFinish
			// stays true and the loop does nothing.
			if(intStep < 0 & blnFinish)
			{
				//全部处理完时，最后一个环节若属本部门则赋值
				for(int i=0;i<dtableTemp1.Rows.Count;i++)
				{
					if(i==dtableTemp1.Rows.Count-1)
					{
						if (Convert.ToInt32(dtableTemp1.Rows[i]["PROCESSFLAG"])==1
							&& dtableTemp1.Rows[i]["DEPARTMENTID"].ToString()==Variables.gstrDepartmentID)
						{
							//已处理的并且是本部门的
							intStep=Convert.ToInt32( dtableTemp1.Rows[i]["SORTINDEX"]) ;
						}
						break;
					}
				} 
			}

			// Creates only the missing controls, so event handlers are attached once per control.
			// Each new control is docked to the top and brought to the front, which stacks the
			// steps top to bottom in row order.
			for(int i=0;i<dtableTemp1.Rows.Count;i++)
			{
				// 动态增加控件
				if (i+1>objList.Count)
				{
					// 新增加一个
					objList.Add(new WorkFlowDetail());
					((WorkFlowDetail)objList[i]).Visible=true;
					((WorkFlowDetail)objList[i]).Width=this.Width;
					((WorkFlowDetail)objList[i]).Height=Convert.ToInt32(num_TextHeight.Value);
					((WorkFlowDetail)objList[i]).Dock=DockStyle.Top;
					this.pnl_Body.Controls.Add(((WorkFlowDetail)objList[i]));
					((WorkFlowDetail)objList[i]).ProcessStart +=new DORLAVEX.BusinessForm.WorkFlowDetail.ProcessStartEventHandler(this.ProcessStart);
					((WorkFlowDetail)objList[i]).ProcessFinish +=new DORLAVEX.BusinessForm.WorkFlowDetail.ProcessFinishEventHandler(this.ProcessFinish);
					((WorkFlowDetail)objList[i]).BringToFront() ;
				}
			}
			// 多出的,重新加载
			if (objList.Count>dtableTemp1.Rows.Count)
			{
				// Controls beyond the current row count reload with whatever properties they
				// already hold.
				for(int i=dtableTemp1.Rows.Count;i<objList.Count;i++)
				{
					((WorkFlowDetail)objList[i]).LoadData();
				}
			}

			// 设置明细上的属性，执行 LoadData
			for(int i=0;i<dtableTemp1.Rows.Count;i++)
			{ 
				((WorkFlowDetail)objList[i]).IOtxt_PartnerShortName=this.txt_PartnerShortName;  // 增加档口名称
				((WorkFlowDetail)objList[i]).IONum_UrgentFlag=this.num_UrgentFlag;
				((WorkFlowDetail)objList[i]).IOCmb_EmployeeSalesID=this.cmb_OperatorBy;
				((WorkFlowDetail)objList[i]).IODat_EffectiveDate=this.dat_EffectiveDate;
				((WorkFlowDetail)objList[i]).IODetail=dsDetail;
				((WorkFlowDetail)objList[i]).IOWorkProcessID= dtableTemp1.Rows[i]["WORKPROCESSID"].ToString();
				((WorkFlowDetail)objList[i]).IOSeqGuid=dtableTemp1.Rows[i]["SEQGUID"].ToString();
				((WorkFlowDetail)objList[i]).IOAllowWaitFlag=Convert.ToBoolean(dtableTemp1.Rows[i]["ALLOWWAITFLAG"]);
				((WorkFlowDetail)objList[i]).IOStepIndex=Convert.ToInt32(dtableTemp1.Rows[i]["SORTINDEX"]);
				((WorkFlowDetail)objList[i]).IOStepCount=Convert.ToInt32(dtableTemp.Rows[0]["STEPCOUNT"]);
				// 在最后一个为办理环节设置，其它均为不办理
				if (Convert.ToInt32(dtableTemp1.Rows[i]["SORTINDEX"])==intStep && blnModify)
				{
					((WorkFlowDetail)objList[i]).IOCanModify=blnModify && !(Convert.ToInt32(dtableTemp1.Rows[i]["PROCESSFLAG"])==1) ;
				}
				else
				{
					((WorkFlowDetail)objList[i]).IOCanModify=false ;
				}
				// A false result disables editing only for the rows after this one; rows already
				// set keep their IOCanModify.
				if(!((WorkFlowDetail)objList[i]).LoadData())
				{
					blnModify=false;
				}
			}

			//设置顶部控件状态

			if(objList.Count>0)
			{
				// Enabling of the top panel follows only the first detail control's edit state,
				// not the one at intStep.
				if(((WorkFlowDetail)objList[0]).IOCanModify)
				{
					Common.FormControlEnable(pnl_Top,true,"");
				}
				else
				{
					Common.FormControlEnable(pnl_Top,false,"");
				}
			} 

			//设置exit按钮是否可用

			btn_Exit.Enabled=true;

			//设置文本高度
			num_TextHeight.Enabled=true;
			num_TextHeight.ReadOnly=false;
			num_TextHeight.Minimum=100;
			// After loading, the range narrows to 100..800, although the startup read accepted
			// values up to 900.
			num_TextHeight.Maximum=800;
			num_TextHeight.Increment=10;
		}

		//==========================================================================
		private void btn_Exit_Click(object sender, System.EventArgs e)
		{
			// 解锁工单
			ReturnInfo objReturn;

			// 远程互操作方法调用 
			if(Variables.gblnSoftClientFlag)
			{
				// Closing releases the lock taken in LoadData. The unlock result is not shown, and
				// the form closes either way.
				objReturn=CommonWeb.UnlockWorkProcess(strWorkProcessID,
					Variables.gstrUserID,
					Variables.gstrAdmin);
			}
			else
			{
				//the dataAccess instance about Stock
				DORLAVEX.IBusiness.IStock objStock= DORLAVEX.Business.Factory.DataAccess.CreateStock();
				objReturn=objStock.UnlockWorkProcess(strWorkProcessID,
					Variables.gstrUserID,
					Variables.gstrAdmin);
			}

			//当前窗体关闭
			this.Close();	
		}

		//==========================================================================
		private void num_TextHeight_ValueChanged(object sender, System.EventArgs e)
		{
			// 增加环节控件的高度
			string strFileButton ;
			// Resizes every detail control and writes the height to SetupLogin.txt once per
			// control. With no detail controls, the value is neither applied nor saved.
			for(int i=0;i<objList.Count;i++)
			{
				((WorkFlowDetail)objList[i]).Height=Convert.ToInt32(num_TextHeight.Value);

				strFileButton=Variables.gstrApplictionPath +"SetupLogin.txt";
				Common.WriteParameterFromTextIniFile(strFileButton, num_TextHeight.Name,num_TextHeight.Value.ToString());

			}
		}
		//==========================================================================
	}
}
