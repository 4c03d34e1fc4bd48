namespace DORLAVEX.BusinessForm
{
    partial class FrmProjectForm
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProjectForm));
            this.lbl_ProjectNo = new System.Windows.Forms.Label();
            this.txt_ProjectNo = new System.Windows.Forms.TextBox();
            this.chk_CloseFlag = new System.Windows.Forms.CheckBox();
            this.lbl_StartDate = new System.Windows.Forms.Label();
            this.lbl_EndDate = new System.Windows.Forms.Label();
            this.dat_StartDate = new System.Windows.Forms.DateTimePicker();
            this.dat_EndDate = new System.Windows.Forms.DateTimePicker();
            this.lbl_VoteID = new System.Windows.Forms.Label();
            this.cmb_VoteID = new System.Windows.Forms.ComboBox();
            this.cmb_CandidateID = new System.Windows.Forms.ComboBox();
            this.lbl_CandidateID = new System.Windows.Forms.Label();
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
            this.pnl_Body.Controls.Add(this.lbl_VoteID);
            this.pnl_Body.Controls.Add(this.cmb_VoteID);
            this.pnl_Body.Controls.Add(this.cmb_CandidateID);
            this.pnl_Body.Controls.Add(this.lbl_CandidateID);
            this.pnl_Body.Controls.Add(this.dat_EndDate);
            this.pnl_Body.Controls.Add(this.dat_StartDate);
            this.pnl_Body.Controls.Add(this.lbl_EndDate);
            this.pnl_Body.Controls.Add(this.lbl_StartDate);
            this.pnl_Body.Controls.Add(this.chk_CloseFlag);
            this.pnl_Body.Controls.Add(this.lbl_ProjectNo);
            this.pnl_Body.Controls.Add(this.txt_ProjectNo);
            this.pnl_Body.Size = new System.Drawing.Size(546, 461);
            this.pnl_Body.TabIndex = 1;
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Size = new System.Drawing.Size(546, 38);
            this.lbl_FormName.Text = "投票项目登记";
            // 
            // lbl_ProjectNo
            // 
            this.lbl_ProjectNo.AutoSize = true;
            this.lbl_ProjectNo.Location = new System.Drawing.Point(31, 19);
            this.lbl_ProjectNo.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ProjectNo.Name = "lbl_ProjectNo";
            this.lbl_ProjectNo.Size = new System.Drawing.Size(53, 12);
            this.lbl_ProjectNo.TabIndex = 6;
            this.lbl_ProjectNo.Tag = "n";
            this.lbl_ProjectNo.Text = "项目名称";
            this.lbl_ProjectNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ProjectNo
            // 
            this.txt_ProjectNo.Location = new System.Drawing.Point(124, 16);
            this.txt_ProjectNo.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ProjectNo.MaxLength = 100;
            this.txt_ProjectNo.Name = "txt_ProjectNo";
            this.txt_ProjectNo.Size = new System.Drawing.Size(259, 21);
            this.txt_ProjectNo.TabIndex = 0;
            this.txt_ProjectNo.Tag = "n";
            this.txt_ProjectNo.Text = "x";
            // 
            // chk_CloseFlag
            // 
            this.chk_CloseFlag.AutoSize = true;
            this.chk_CloseFlag.Location = new System.Drawing.Point(124, 169);
            this.chk_CloseFlag.Name = "chk_CloseFlag";
            this.chk_CloseFlag.Size = new System.Drawing.Size(48, 16);
            this.chk_CloseFlag.TabIndex = 5;
            this.chk_CloseFlag.Tag = "n";
            this.chk_CloseFlag.Text = "关闭";
            this.chk_CloseFlag.UseVisualStyleBackColor = true;
            // 
            // lbl_StartDate
            // 
            this.lbl_StartDate.AutoSize = true;
            this.lbl_StartDate.Location = new System.Drawing.Point(29, 100);
            this.lbl_StartDate.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_StartDate.Name = "lbl_StartDate";
            this.lbl_StartDate.Size = new System.Drawing.Size(53, 12);
            this.lbl_StartDate.TabIndex = 9;
            this.lbl_StartDate.Tag = "n";
            this.lbl_StartDate.Text = "开始日期";
            this.lbl_StartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_EndDate
            // 
            this.lbl_EndDate.AutoSize = true;
            this.lbl_EndDate.Location = new System.Drawing.Point(29, 127);
            this.lbl_EndDate.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_EndDate.Name = "lbl_EndDate";
            this.lbl_EndDate.Size = new System.Drawing.Size(53, 12);
            this.lbl_EndDate.TabIndex = 10;
            this.lbl_EndDate.Tag = "n";
            this.lbl_EndDate.Text = "结束日期";
            this.lbl_EndDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dat_StartDate
            // 
            this.dat_StartDate.Location = new System.Drawing.Point(124, 95);
            this.dat_StartDate.Name = "dat_StartDate";
            this.dat_StartDate.Size = new System.Drawing.Size(137, 21);
            this.dat_StartDate.TabIndex = 3;
            this.dat_StartDate.Tag = "n";
            // 
            // dat_EndDate
            // 
            this.dat_EndDate.Location = new System.Drawing.Point(124, 122);
            this.dat_EndDate.Name = "dat_EndDate";
            this.dat_EndDate.Size = new System.Drawing.Size(137, 21);
            this.dat_EndDate.TabIndex = 4;
            this.dat_EndDate.Tag = "n";
            // 
            // lbl_VoteID
            // 
            this.lbl_VoteID.AutoSize = true;
            this.lbl_VoteID.Location = new System.Drawing.Point(31, 73);
            this.lbl_VoteID.Name = "lbl_VoteID";
            this.lbl_VoteID.Size = new System.Drawing.Size(53, 12);
            this.lbl_VoteID.TabIndex = 8;
            this.lbl_VoteID.Text = "投票人组";
            // 
            // cmb_VoteID
            // 
            this.cmb_VoteID.FormattingEnabled = true;
            this.cmb_VoteID.Location = new System.Drawing.Point(124, 69);
            this.cmb_VoteID.Name = "cmb_VoteID";
            this.cmb_VoteID.Size = new System.Drawing.Size(259, 20);
            this.cmb_VoteID.TabIndex = 2;
            this.cmb_VoteID.Tag = "n";
            // 
            // cmb_CandidateID
            // 
            this.cmb_CandidateID.FormattingEnabled = true;
            this.cmb_CandidateID.Location = new System.Drawing.Point(124, 43);
            this.cmb_CandidateID.Name = "cmb_CandidateID";
            this.cmb_CandidateID.Size = new System.Drawing.Size(259, 20);
            this.cmb_CandidateID.TabIndex = 1;
            this.cmb_CandidateID.Tag = "n";
            // 
            // lbl_CandidateID
            // 
            this.lbl_CandidateID.AutoSize = true;
            this.lbl_CandidateID.Location = new System.Drawing.Point(31, 46);
            this.lbl_CandidateID.Name = "lbl_CandidateID";
            this.lbl_CandidateID.Size = new System.Drawing.Size(53, 12);
            this.lbl_CandidateID.TabIndex = 7;
            this.lbl_CandidateID.Text = "候选人组";
            // 
            // FrmProjectForm
            // 
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "FrmProjectForm";
            this.Text = "投票项目登记";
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

        #endregion

        private System.Windows.Forms.Label lbl_ProjectNo;
        private System.Windows.Forms.TextBox txt_ProjectNo;
        private System.Windows.Forms.CheckBox chk_CloseFlag;
        private System.Windows.Forms.Label lbl_StartDate;
        private System.Windows.Forms.Label lbl_EndDate;
        private System.Windows.Forms.DateTimePicker dat_EndDate;
        private System.Windows.Forms.DateTimePicker dat_StartDate;
        private System.Windows.Forms.Label lbl_VoteID;
        private System.Windows.Forms.ComboBox cmb_VoteID;
        private System.Windows.Forms.ComboBox cmb_CandidateID;
        private System.Windows.Forms.Label lbl_CandidateID;
    }
}
