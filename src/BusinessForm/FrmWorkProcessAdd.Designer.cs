namespace DORLAVEX.BusinessForm
{
    partial class FrmWorkProcessAdd
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_Finish = new System.Windows.Forms.Button();
            this.ttp_Title = new System.Windows.Forms.ToolTip(this.components);
            this.pnl_Header = new System.Windows.Forms.Panel();
            this.lbl_FormName = new System.Windows.Forms.Label();
            this.lbl_WorkProcessContent = new System.Windows.Forms.Label();
            this.lbl_WorkflowName = new System.Windows.Forms.Label();
            this.cmb_WorkflowID = new System.Windows.Forms.ComboBox();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grd_Detail = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_Open = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnl_Top = new System.Windows.Forms.Panel();
            this.cmb_OperatorBy = new System.Windows.Forms.ComboBox();
            this.lbl_OperatorBy = new System.Windows.Forms.Label();
            this.dat_EffectiveDate = new System.Windows.Forms.DateTimePicker();
            this.lbl_EffectiveDate = new System.Windows.Forms.Label();
            this.num_UrgentFlag = new System.Windows.Forms.NumericUpDown();
            this.lbl_UrgentFlag = new System.Windows.Forms.Label();
            this.txt_PartnerInput = new System.Windows.Forms.TextBox();
            this.btn_PartnerSearch = new System.Windows.Forms.Button();
            this.lbl_PartnerName = new System.Windows.Forms.Label();
            this.txt_PartnerShortName = new System.Windows.Forms.TextBox();
            this.pnl_Bottom = new System.Windows.Forms.Panel();
            this.btn_EditOrder = new System.Windows.Forms.Button();
            this.txt_WorkProcessContent = new RichTextBoxExtended.RichTextBoxExtended();
            this.pnl_Header.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Detail)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnl_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_UrgentFlag)).BeginInit();
            this.pnl_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Finish
            // 
            this.btn_Finish.Location = new System.Drawing.Point(16, 24);
            this.btn_Finish.Name = "btn_Finish";
            this.btn_Finish.Size = new System.Drawing.Size(108, 41);
            this.btn_Finish.TabIndex = 18;
            this.btn_Finish.Text = "完成";
            this.btn_Finish.UseVisualStyleBackColor = true;
            this.btn_Finish.Click += new System.EventHandler(this.btn_Finish_Click);
            // 
            // pnl_Header
            // 
            this.pnl_Header.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_Header.Controls.Add(this.lbl_FormName);
            this.pnl_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Header.Location = new System.Drawing.Point(0, 0);
            this.pnl_Header.Name = "pnl_Header";
            this.pnl_Header.Size = new System.Drawing.Size(1044, 53);
            this.pnl_Header.TabIndex = 0;
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_FormName.Font = new System.Drawing.Font("宋体", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FormName.ForeColor = System.Drawing.Color.Red;
            this.lbl_FormName.Location = new System.Drawing.Point(0, 0);
            this.lbl_FormName.Name = "lbl_FormName";
            this.lbl_FormName.Size = new System.Drawing.Size(1040, 49);
            this.lbl_FormName.TabIndex = 0;
            this.lbl_FormName.Tag = "F";
            this.lbl_FormName.Text = "工作单增加";
            this.lbl_FormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_WorkProcessContent
            // 
            this.lbl_WorkProcessContent.AutoSize = true;
            this.lbl_WorkProcessContent.Location = new System.Drawing.Point(9, 69);
            this.lbl_WorkProcessContent.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_WorkProcessContent.Name = "lbl_WorkProcessContent";
            this.lbl_WorkProcessContent.Size = new System.Drawing.Size(53, 12);
            this.lbl_WorkProcessContent.TabIndex = 27;
            this.lbl_WorkProcessContent.Tag = "n";
            this.lbl_WorkProcessContent.Text = "处理情况";
            this.lbl_WorkProcessContent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_WorkflowName
            // 
            this.lbl_WorkflowName.AutoSize = true;
            this.lbl_WorkflowName.Location = new System.Drawing.Point(3, 12);
            this.lbl_WorkflowName.Name = "lbl_WorkflowName";
            this.lbl_WorkflowName.Size = new System.Drawing.Size(53, 12);
            this.lbl_WorkflowName.TabIndex = 51;
            this.lbl_WorkflowName.Text = "工作流程";
            // 
            // cmb_WorkflowID
            // 
            this.cmb_WorkflowID.FormattingEnabled = true;
            this.cmb_WorkflowID.Location = new System.Drawing.Point(84, 9);
            this.cmb_WorkflowID.Name = "cmb_WorkflowID";
            this.cmb_WorkflowID.Size = new System.Drawing.Size(430, 20);
            this.cmb_WorkflowID.TabIndex = 50;
            this.cmb_WorkflowID.SelectedIndexChanged += new System.EventHandler(this.cmb_WorkflowID_SelectedIndexChanged);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(16, 71);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(108, 41);
            this.btn_Cancel.TabIndex = 57;
            this.btn_Cancel.Text = "放弃";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.Location = new System.Drawing.Point(21, 12);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(76, 34);
            this.btn_Add.TabIndex = 59;
            this.btn_Add.Text = "增加";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grd_Detail);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(894, 124);
            this.groupBox1.TabIndex = 62;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "附件";
            // 
            // grd_Detail
            // 
            this.grd_Detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Detail.Location = new System.Drawing.Point(3, 17);
            this.grd_Detail.Name = "grd_Detail";
            this.grd_Detail.RowTemplate.Height = 23;
            this.grd_Detail.Size = new System.Drawing.Size(767, 104);
            this.grd_Detail.TabIndex = 62;
            this.grd_Detail.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grd_Detail_CellMouseClick);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btn_Add);
            this.panel1.Controls.Add(this.btn_Open);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(770, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(121, 104);
            this.panel1.TabIndex = 63;
            // 
            // btn_Open
            // 
            this.btn_Open.Location = new System.Drawing.Point(21, 52);
            this.btn_Open.Name = "btn_Open";
            this.btn_Open.Size = new System.Drawing.Size(76, 34);
            this.btn_Open.TabIndex = 61;
            this.btn_Open.Text = "打开";
            this.btn_Open.UseVisualStyleBackColor = true;
            this.btn_Open.Click += new System.EventHandler(this.btn_Open_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btn_Cancel);
            this.panel2.Controls.Add(this.btn_Finish);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(894, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(150, 124);
            this.panel2.TabIndex = 63;
            // 
            // pnl_Top
            // 
            this.pnl_Top.Controls.Add(this.btn_EditOrder);
            this.pnl_Top.Controls.Add(this.cmb_OperatorBy);
            this.pnl_Top.Controls.Add(this.lbl_OperatorBy);
            this.pnl_Top.Controls.Add(this.dat_EffectiveDate);
            this.pnl_Top.Controls.Add(this.lbl_EffectiveDate);
            this.pnl_Top.Controls.Add(this.num_UrgentFlag);
            this.pnl_Top.Controls.Add(this.lbl_UrgentFlag);
            this.pnl_Top.Controls.Add(this.txt_PartnerInput);
            this.pnl_Top.Controls.Add(this.btn_PartnerSearch);
            this.pnl_Top.Controls.Add(this.lbl_PartnerName);
            this.pnl_Top.Controls.Add(this.txt_PartnerShortName);
            this.pnl_Top.Controls.Add(this.lbl_WorkflowName);
            this.pnl_Top.Controls.Add(this.cmb_WorkflowID);
            this.pnl_Top.Controls.Add(this.lbl_WorkProcessContent);
            this.pnl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Top.Location = new System.Drawing.Point(0, 53);
            this.pnl_Top.Name = "pnl_Top";
            this.pnl_Top.Size = new System.Drawing.Size(1044, 90);
            this.pnl_Top.TabIndex = 64;
            // 
            // cmb_OperatorBy
            // 
            this.cmb_OperatorBy.FormattingEnabled = true;
            this.cmb_OperatorBy.Location = new System.Drawing.Point(593, 9);
            this.cmb_OperatorBy.Name = "cmb_OperatorBy";
            this.cmb_OperatorBy.Size = new System.Drawing.Size(123, 20);
            this.cmb_OperatorBy.TabIndex = 67;
            this.cmb_OperatorBy.Tag = "n";
            // 
            // lbl_OperatorBy
            // 
            this.lbl_OperatorBy.AutoSize = true;
            this.lbl_OperatorBy.Location = new System.Drawing.Point(519, 12);
            this.lbl_OperatorBy.Name = "lbl_OperatorBy";
            this.lbl_OperatorBy.Size = new System.Drawing.Size(41, 12);
            this.lbl_OperatorBy.TabIndex = 68;
            this.lbl_OperatorBy.Tag = "n";
            this.lbl_OperatorBy.Text = "业务员";
            this.lbl_OperatorBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dat_EffectiveDate
            // 
            this.dat_EffectiveDate.Location = new System.Drawing.Point(802, 12);
            this.dat_EffectiveDate.Name = "dat_EffectiveDate";
            this.dat_EffectiveDate.Size = new System.Drawing.Size(124, 21);
            this.dat_EffectiveDate.TabIndex = 65;
            // 
            // lbl_EffectiveDate
            // 
            this.lbl_EffectiveDate.AutoSize = true;
            this.lbl_EffectiveDate.Location = new System.Drawing.Point(727, 14);
            this.lbl_EffectiveDate.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_EffectiveDate.Name = "lbl_EffectiveDate";
            this.lbl_EffectiveDate.Size = new System.Drawing.Size(53, 12);
            this.lbl_EffectiveDate.TabIndex = 66;
            this.lbl_EffectiveDate.Tag = "n";
            this.lbl_EffectiveDate.Text = "生效日期";
            this.lbl_EffectiveDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_UrgentFlag
            // 
            this.num_UrgentFlag.Location = new System.Drawing.Point(594, 35);
            this.num_UrgentFlag.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.num_UrgentFlag.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_UrgentFlag.Name = "num_UrgentFlag";
            this.num_UrgentFlag.Size = new System.Drawing.Size(61, 21);
            this.num_UrgentFlag.TabIndex = 64;
            this.num_UrgentFlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num_UrgentFlag.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbl_UrgentFlag
            // 
            this.lbl_UrgentFlag.AutoSize = true;
            this.lbl_UrgentFlag.Location = new System.Drawing.Point(519, 41);
            this.lbl_UrgentFlag.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_UrgentFlag.Name = "lbl_UrgentFlag";
            this.lbl_UrgentFlag.Size = new System.Drawing.Size(53, 12);
            this.lbl_UrgentFlag.TabIndex = 63;
            this.lbl_UrgentFlag.Tag = "n";
            this.lbl_UrgentFlag.Text = "加急级别";
            this.lbl_UrgentFlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_PartnerInput
            // 
            this.txt_PartnerInput.Location = new System.Drawing.Point(84, 32);
            this.txt_PartnerInput.Margin = new System.Windows.Forms.Padding(0);
            this.txt_PartnerInput.MaxLength = 100;
            this.txt_PartnerInput.Name = "txt_PartnerInput";
            this.txt_PartnerInput.Size = new System.Drawing.Size(89, 21);
            this.txt_PartnerInput.TabIndex = 62;
            this.txt_PartnerInput.Tag = "";
            this.txt_PartnerInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_PartnerInput_KeyDown);
            // 
            // btn_PartnerSearch
            // 
            this.btn_PartnerSearch.Location = new System.Drawing.Point(176, 29);
            this.btn_PartnerSearch.Name = "btn_PartnerSearch";
            this.btn_PartnerSearch.Size = new System.Drawing.Size(63, 24);
            this.btn_PartnerSearch.TabIndex = 61;
            this.btn_PartnerSearch.Text = "查找";
            this.btn_PartnerSearch.UseVisualStyleBackColor = true;
            this.btn_PartnerSearch.Click += new System.EventHandler(this.btn_PartnerSearch_Click);
            // 
            // lbl_PartnerName
            // 
            this.lbl_PartnerName.AutoSize = true;
            this.lbl_PartnerName.Location = new System.Drawing.Point(9, 37);
            this.lbl_PartnerName.Name = "lbl_PartnerName";
            this.lbl_PartnerName.Size = new System.Drawing.Size(53, 12);
            this.lbl_PartnerName.TabIndex = 59;
            this.lbl_PartnerName.Tag = "k";
            this.lbl_PartnerName.Text = "拍挡名称";
            this.lbl_PartnerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_PartnerShortName
            // 
            this.txt_PartnerShortName.Location = new System.Drawing.Point(240, 32);
            this.txt_PartnerShortName.Margin = new System.Windows.Forms.Padding(0);
            this.txt_PartnerShortName.MaxLength = 100;
            this.txt_PartnerShortName.Name = "txt_PartnerShortName";
            this.txt_PartnerShortName.ReadOnly = true;
            this.txt_PartnerShortName.Size = new System.Drawing.Size(274, 21);
            this.txt_PartnerShortName.TabIndex = 60;
            this.txt_PartnerShortName.Tag = "";
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.Controls.Add(this.groupBox1);
            this.pnl_Bottom.Controls.Add(this.panel2);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 438);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.Size = new System.Drawing.Size(1044, 124);
            this.pnl_Bottom.TabIndex = 65;
            // 
            // btn_EditOrder
            // 
            this.btn_EditOrder.Location = new System.Drawing.Point(802, 41);
            this.btn_EditOrder.Name = "btn_EditOrder";
            this.btn_EditOrder.Size = new System.Drawing.Size(79, 25);
            this.btn_EditOrder.TabIndex = 69;
            this.btn_EditOrder.Text = "编辑订单";
            this.btn_EditOrder.UseVisualStyleBackColor = true;
            this.btn_EditOrder.Click += new System.EventHandler(this.btn_EditOrder_Click);
            // 
            // txt_WorkProcessContent
            // 
            this.txt_WorkProcessContent.AcceptsTab = false;
            this.txt_WorkProcessContent.AutoWordSelection = true;
            this.txt_WorkProcessContent.DetectURLs = true;
            this.txt_WorkProcessContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_WorkProcessContent.Location = new System.Drawing.Point(0, 143);
            this.txt_WorkProcessContent.Name = "txt_WorkProcessContent";
            this.txt_WorkProcessContent.ReadOnly = false;
            this.txt_WorkProcessContent.RichTextBox.AutoWordSelection = true;
            this.txt_WorkProcessContent.RichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_WorkProcessContent.RichTextBox.Location = new System.Drawing.Point(0, 34);
            this.txt_WorkProcessContent.RichTextBox.Name = "rtb1";
            this.txt_WorkProcessContent.RichTextBox.Size = new System.Drawing.Size(1044, 261);
            this.txt_WorkProcessContent.RichTextBox.TabIndex = 1;
            this.txt_WorkProcessContent.ShowBold = true;
            this.txt_WorkProcessContent.ShowCenterJustify = true;
            this.txt_WorkProcessContent.ShowColors = true;
            this.txt_WorkProcessContent.ShowCopy = true;
            this.txt_WorkProcessContent.ShowCut = true;
            this.txt_WorkProcessContent.ShowFont = true;
            this.txt_WorkProcessContent.ShowFontSize = true;
            this.txt_WorkProcessContent.ShowItalic = true;
            this.txt_WorkProcessContent.ShowLeftJustify = true;
            this.txt_WorkProcessContent.ShowOpen = true;
            this.txt_WorkProcessContent.ShowPaste = true;
            this.txt_WorkProcessContent.ShowRedo = true;
            this.txt_WorkProcessContent.ShowRightJustify = true;
            this.txt_WorkProcessContent.ShowSave = true;
            this.txt_WorkProcessContent.ShowStamp = true;
            this.txt_WorkProcessContent.ShowStrikeout = true;
            this.txt_WorkProcessContent.ShowToolBarText = false;
            this.txt_WorkProcessContent.ShowUnderline = true;
            this.txt_WorkProcessContent.ShowUndo = true;
            this.txt_WorkProcessContent.Size = new System.Drawing.Size(1044, 295);
            this.txt_WorkProcessContent.StampAction = RichTextBoxExtended.StampActions.EditedBy;
            this.txt_WorkProcessContent.StampColor = System.Drawing.Color.Blue;
            this.txt_WorkProcessContent.TabIndex = 70;
            this.txt_WorkProcessContent.Toolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.txt_WorkProcessContent.Toolbar.ButtonSize = new System.Drawing.Size(32, 32);
            this.txt_WorkProcessContent.Toolbar.Divider = false;
            this.txt_WorkProcessContent.Toolbar.DropDownArrows = true;
            this.txt_WorkProcessContent.Toolbar.Location = new System.Drawing.Point(0, 0);
            this.txt_WorkProcessContent.Toolbar.Name = "tb1";
            this.txt_WorkProcessContent.Toolbar.ShowToolTips = true;
            this.txt_WorkProcessContent.Toolbar.Size = new System.Drawing.Size(1044, 34);
            this.txt_WorkProcessContent.Toolbar.TabIndex = 0;
            // 
            // FrmWorkProcessAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1044, 562);
            this.ControlBox = false;
            this.Controls.Add(this.txt_WorkProcessContent);
            this.Controls.Add(this.pnl_Top);
            this.Controls.Add(this.pnl_Header);
            this.Controls.Add(this.pnl_Bottom);
            this.KeyPreview = true;
            this.Name = "FrmWorkProcessAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "工作单增加";
            this.Load += new System.EventHandler(this.FrmWorkProcessAdd_Load);
            this.pnl_Header.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Detail)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnl_Top.ResumeLayout(false);
            this.pnl_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_UrgentFlag)).EndInit();
            this.pnl_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_Finish;
        private System.Windows.Forms.ToolTip ttp_Title;
        private System.Windows.Forms.Panel pnl_Header;
        public System.Windows.Forms.Label lbl_FormName;
        private System.Windows.Forms.Label lbl_WorkProcessContent;
        private System.Windows.Forms.Label lbl_WorkflowName;
        private System.Windows.Forms.ComboBox cmb_WorkflowID;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btn_Open;
        private System.Windows.Forms.DataGridView grd_Detail;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnl_Top;
        private System.Windows.Forms.TextBox txt_PartnerInput;
        private System.Windows.Forms.Button btn_PartnerSearch;
        private System.Windows.Forms.Label lbl_PartnerName;
        private System.Windows.Forms.TextBox txt_PartnerShortName;
        private System.Windows.Forms.NumericUpDown num_UrgentFlag;
        private System.Windows.Forms.Label lbl_UrgentFlag;
        private System.Windows.Forms.DateTimePicker dat_EffectiveDate;
        private System.Windows.Forms.Label lbl_EffectiveDate;
        private System.Windows.Forms.ComboBox cmb_OperatorBy;
        private System.Windows.Forms.Label lbl_OperatorBy;
        private System.Windows.Forms.Panel pnl_Bottom;
        private RichTextBoxExtended.RichTextBoxExtended txt_WorkProcessContent;
        private System.Windows.Forms.Button btn_EditOrder;
    }
}
