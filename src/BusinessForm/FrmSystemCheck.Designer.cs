namespace DORLAVEX.BusinessForm
{
    partial class FrmSystemCheck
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSystemCheck));
            this.pnl_Header = new System.Windows.Forms.Panel();
            this.lbl_FormName = new System.Windows.Forms.Label();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.txt_SQL = new System.Windows.Forms.TextBox();
            this.btn_Create = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btn_Execute = new System.Windows.Forms.Button();
            this.txt_SQLExecute = new System.Windows.Forms.TextBox();
            this.btn_DeleteError = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grd_Detail = new DataGridViewRowMerge();
            this.btn_Browse = new System.Windows.Forms.Button();
            this.pnl_Header.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Detail)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Header
            // 
            this.pnl_Header.Controls.Add(this.lbl_FormName);
            this.pnl_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Header.Location = new System.Drawing.Point(0, 0);
            this.pnl_Header.Name = "pnl_Header";
            this.pnl_Header.Size = new System.Drawing.Size(1008, 53);
            this.pnl_Header.TabIndex = 1;
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_FormName.Font = new System.Drawing.Font("SimSun", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FormName.ForeColor = System.Drawing.Color.Red;
            this.lbl_FormName.Location = new System.Drawing.Point(0, 0);
            this.lbl_FormName.Name = "lbl_FormName";
            this.lbl_FormName.Size = new System.Drawing.Size(1008, 53);
            this.lbl_FormName.TabIndex = 0;
            this.lbl_FormName.Tag = "F";
            this.lbl_FormName.Text = "数据校验";
            this.lbl_FormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(231, 19);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(126, 49);
            this.btn_Exit.TabIndex = 2;
            this.btn_Exit.Text = "退出";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // txt_SQL
            // 
            this.txt_SQL.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt_SQL.Location = new System.Drawing.Point(3, 17);
            this.txt_SQL.Multiline = true;
            this.txt_SQL.Name = "txt_SQL";
            this.txt_SQL.Size = new System.Drawing.Size(660, 69);
            this.txt_SQL.TabIndex = 10;
            // 
            // btn_Create
            // 
            this.btn_Create.Location = new System.Drawing.Point(821, 41);
            this.btn_Create.Name = "btn_Create";
            this.btn_Create.Size = new System.Drawing.Size(95, 36);
            this.btn_Create.TabIndex = 11;
            this.btn_Create.Text = "创建";
            this.btn_Create.UseVisualStyleBackColor = true;
            this.btn_Create.Click += new System.EventHandler(this.btn_Create_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_SQL);
            this.groupBox1.Controls.Add(this.btn_Create);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 53);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1008, 89);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "导出Excel";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btn_Browse);
            this.groupBox4.Controls.Add(this.btn_Execute);
            this.groupBox4.Controls.Add(this.txt_SQLExecute);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(0, 142);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1008, 71);
            this.groupBox4.TabIndex = 15;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "重排系统流水号";
            // 
            // btn_Execute
            // 
            this.btn_Execute.Location = new System.Drawing.Point(821, 31);
            this.btn_Execute.Name = "btn_Execute";
            this.btn_Execute.Size = new System.Drawing.Size(95, 32);
            this.btn_Execute.TabIndex = 10;
            this.btn_Execute.Text = "Execute";
            this.btn_Execute.UseVisualStyleBackColor = true;
            this.btn_Execute.Click += new System.EventHandler(this.btn_Execute_Click);
            // 
            // txt_SQLExecute
            // 
            this.txt_SQLExecute.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt_SQLExecute.Location = new System.Drawing.Point(3, 17);
            this.txt_SQLExecute.Multiline = true;
            this.txt_SQLExecute.Name = "txt_SQLExecute";
            this.txt_SQLExecute.Size = new System.Drawing.Size(660, 51);
            this.txt_SQLExecute.TabIndex = 7;
            this.txt_SQLExecute.Text = "SELECT name FROM sqlite_master WHERE type='table'ORDER BY name , select TABLE_NAME,COLUMN_NAME ,CHARACTER_MAXIMUM_LENGTH from INFORMATION_SCHEMA.COLUMNS where COLUMN_NAME like '%name%'";
            // 
            // btn_DeleteError
            // 
            this.btn_DeleteError.Location = new System.Drawing.Point(19, 19);
            this.btn_DeleteError.Name = "btn_DeleteError";
            this.btn_DeleteError.Size = new System.Drawing.Size(126, 45);
            this.btn_DeleteError.TabIndex = 16;
            this.btn_DeleteError.Text = "删除不合法的数据";
            this.btn_DeleteError.UseVisualStyleBackColor = true;
            this.btn_DeleteError.Click += new System.EventHandler(this.btn_DeleteError_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_Exit);
            this.panel1.Controls.Add(this.btn_DeleteError);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 439);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 123);
            this.panel1.TabIndex = 17;
            // 
            // grd_Detail
            // 
            this.grd_Detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Detail.Location = new System.Drawing.Point(0, 213);
            this.grd_Detail.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.grd_Detail.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("grd_Detail.MergeColumnNames")));
            this.grd_Detail.Name = "grd_Detail";
            this.grd_Detail.RowTemplate.Height = 23;
            this.grd_Detail.Size = new System.Drawing.Size(1008, 226);
            this.grd_Detail.TabIndex = 18;
            // 
            // btn_Browse
            // 
            this.btn_Browse.Location = new System.Drawing.Point(689, 31);
            this.btn_Browse.Name = "btn_Browse";
            this.btn_Browse.Size = new System.Drawing.Size(95, 32);
            this.btn_Browse.TabIndex = 11;
            this.btn_Browse.Text = "Browse";
            this.btn_Browse.UseVisualStyleBackColor = true;
            this.btn_Browse.Click += new System.EventHandler(this.btn_Browse_Click);
            // 
            // FrmSystemCheck
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1008, 562);
            this.Controls.Add(this.grd_Detail);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pnl_Header);
            this.Name = "FrmSystemCheck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "数据校验";
            this.Load += new System.EventHandler(this.FrmSystemCheck_Load);
            this.pnl_Header.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Detail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnl_Header;
        public System.Windows.Forms.Label lbl_FormName;
        private System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.TextBox txt_SQL;
        private System.Windows.Forms.Button btn_Create;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox4;
        internal System.Windows.Forms.TextBox txt_SQLExecute;
        internal System.Windows.Forms.Button btn_Execute;
        internal System.Windows.Forms.Button btn_DeleteError;
        private System.Windows.Forms.Panel panel1;
        private DataGridViewRowMerge grd_Detail;
        internal System.Windows.Forms.Button btn_Browse;
    }
}
