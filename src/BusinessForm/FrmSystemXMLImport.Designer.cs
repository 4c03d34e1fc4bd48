namespace DORLAVEX.BusinessForm
{
    partial class FrmSystemXMLImport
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
            this.pnl_Condition = new System.Windows.Forms.Panel();
            this.Rdo_ImportFile = new System.Windows.Forms.RadioButton();
            this.Rdo_ImportPath = new System.Windows.Forms.RadioButton();
            this.grp_ImportFile = new System.Windows.Forms.GroupBox();
            this.txt_ImportFile = new System.Windows.Forms.TextBox();
            this.btn_LoadFile = new System.Windows.Forms.Button();
            this.grp_ImportPath = new System.Windows.Forms.GroupBox();
            this.txt_ImportPath = new System.Windows.Forms.TextBox();
            this.btn_LoadPath = new System.Windows.Forms.Button();
            this.pnl_Bottom = new System.Windows.Forms.Panel();
            this.lbl_Status = new System.Windows.Forms.Label();
            this.btn_Import = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.grd_Detail = new System.Windows.Forms.DataGridView();
            this.ttp_Title = new System.Windows.Forms.ToolTip(this.components);
            this.pnl_Condition.SuspendLayout();
            this.grp_ImportFile.SuspendLayout();
            this.grp_ImportPath.SuspendLayout();
            this.pnl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Detail)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Condition
            // 
            this.pnl_Condition.Controls.Add(this.Rdo_ImportFile);
            this.pnl_Condition.Controls.Add(this.Rdo_ImportPath);
            this.pnl_Condition.Controls.Add(this.grp_ImportFile);
            this.pnl_Condition.Controls.Add(this.grp_ImportPath);
            this.pnl_Condition.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Condition.Location = new System.Drawing.Point(0, 0);
            this.pnl_Condition.Name = "pnl_Condition";
            this.pnl_Condition.Size = new System.Drawing.Size(691, 123);
            this.pnl_Condition.TabIndex = 1;
            // 
            // Rdo_ImportFile
            // 
            this.Rdo_ImportFile.AutoSize = true;
            this.Rdo_ImportFile.Location = new System.Drawing.Point(12, 80);
            this.Rdo_ImportFile.Name = "Rdo_ImportFile";
            this.Rdo_ImportFile.Size = new System.Drawing.Size(71, 16);
            this.Rdo_ImportFile.TabIndex = 7;
            this.Rdo_ImportFile.Text = "导入文件";
            this.Rdo_ImportFile.UseVisualStyleBackColor = true;
            this.Rdo_ImportFile.CheckedChanged += new System.EventHandler(this.Rdo_ImportFile_CheckedChanged);
            // 
            // Rdo_ImportPath
            // 
            this.Rdo_ImportPath.AutoSize = true;
            this.Rdo_ImportPath.Checked = true;
            this.Rdo_ImportPath.Location = new System.Drawing.Point(12, 23);
            this.Rdo_ImportPath.Name = "Rdo_ImportPath";
            this.Rdo_ImportPath.Size = new System.Drawing.Size(71, 16);
            this.Rdo_ImportPath.TabIndex = 6;
            this.Rdo_ImportPath.TabStop = true;
            this.Rdo_ImportPath.Text = "导入目录";
            this.Rdo_ImportPath.UseVisualStyleBackColor = true;
            this.Rdo_ImportPath.CheckedChanged += new System.EventHandler(this.Rdo_ImportPath_CheckedChanged);
            // 
            // grp_ImportFile
            // 
            this.grp_ImportFile.Controls.Add(this.txt_ImportFile);
            this.grp_ImportFile.Controls.Add(this.btn_LoadFile);
            this.grp_ImportFile.Location = new System.Drawing.Point(167, 60);
            this.grp_ImportFile.Name = "grp_ImportFile";
            this.grp_ImportFile.Size = new System.Drawing.Size(482, 51);
            this.grp_ImportFile.TabIndex = 5;
            this.grp_ImportFile.TabStop = false;
            this.grp_ImportFile.Text = "导入文件";
            // 
            // txt_ImportFile
            // 
            this.txt_ImportFile.Location = new System.Drawing.Point(19, 17);
            this.txt_ImportFile.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ImportFile.Name = "txt_ImportFile";
            this.txt_ImportFile.ReadOnly = true;
            this.txt_ImportFile.Size = new System.Drawing.Size(355, 21);
            this.txt_ImportFile.TabIndex = 1;
            // 
            // btn_LoadFile
            // 
            this.btn_LoadFile.Location = new System.Drawing.Point(386, 17);
            this.btn_LoadFile.Margin = new System.Windows.Forms.Padding(0);
            this.btn_LoadFile.Name = "btn_LoadFile";
            this.btn_LoadFile.Size = new System.Drawing.Size(88, 31);
            this.btn_LoadFile.TabIndex = 2;
            this.btn_LoadFile.Text = "选择文件";
            this.btn_LoadFile.UseVisualStyleBackColor = true;
            this.btn_LoadFile.Click += new System.EventHandler(this.btn_LoadFile_Click);
            // 
            // grp_ImportPath
            // 
            this.grp_ImportPath.Controls.Add(this.txt_ImportPath);
            this.grp_ImportPath.Controls.Add(this.btn_LoadPath);
            this.grp_ImportPath.Location = new System.Drawing.Point(167, 3);
            this.grp_ImportPath.Name = "grp_ImportPath";
            this.grp_ImportPath.Size = new System.Drawing.Size(482, 51);
            this.grp_ImportPath.TabIndex = 4;
            this.grp_ImportPath.TabStop = false;
            this.grp_ImportPath.Text = "导入目录";
            // 
            // txt_ImportPath
            // 
            this.txt_ImportPath.Location = new System.Drawing.Point(19, 17);
            this.txt_ImportPath.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ImportPath.Name = "txt_ImportPath";
            this.txt_ImportPath.ReadOnly = true;
            this.txt_ImportPath.Size = new System.Drawing.Size(355, 21);
            this.txt_ImportPath.TabIndex = 1;
            // 
            // btn_LoadPath
            // 
            this.btn_LoadPath.Location = new System.Drawing.Point(386, 17);
            this.btn_LoadPath.Margin = new System.Windows.Forms.Padding(0);
            this.btn_LoadPath.Name = "btn_LoadPath";
            this.btn_LoadPath.Size = new System.Drawing.Size(88, 31);
            this.btn_LoadPath.TabIndex = 2;
            this.btn_LoadPath.Text = "选择目录";
            this.btn_LoadPath.UseVisualStyleBackColor = true;
            this.btn_LoadPath.Click += new System.EventHandler(this.btn_LoadPath_Click);
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.Controls.Add(this.lbl_Status);
            this.pnl_Bottom.Controls.Add(this.btn_Import);
            this.pnl_Bottom.Controls.Add(this.btn_Exit);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 413);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.Size = new System.Drawing.Size(691, 87);
            this.pnl_Bottom.TabIndex = 2;
            // 
            // lbl_Status
            // 
            this.lbl_Status.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_Status.Location = new System.Drawing.Point(0, 0);
            this.lbl_Status.Name = "lbl_Status";
            this.lbl_Status.Size = new System.Drawing.Size(691, 17);
            this.lbl_Status.TabIndex = 6;
            this.lbl_Status.Text = "TableName";
            this.lbl_Status.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Import
            // 
            this.btn_Import.Location = new System.Drawing.Point(189, 28);
            this.btn_Import.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Import.Name = "btn_Import";
            this.btn_Import.Size = new System.Drawing.Size(88, 45);
            this.btn_Import.TabIndex = 4;
            this.btn_Import.Text = "导入";
            this.btn_Import.UseVisualStyleBackColor = true;
            this.btn_Import.Click += new System.EventHandler(this.btn_Import_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(471, 28);
            this.btn_Exit.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(88, 45);
            this.btn_Exit.TabIndex = 3;
            this.btn_Exit.Text = "退出";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // grd_Detail
            // 
            this.grd_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Detail.Location = new System.Drawing.Point(0, 123);
            this.grd_Detail.Name = "grd_Detail";
            this.grd_Detail.RowTemplate.Height = 23;
            this.grd_Detail.Size = new System.Drawing.Size(691, 290);
            this.grd_Detail.TabIndex = 3;
            // 
            // FrmSystemXMLImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(691, 500);
            this.Controls.Add(this.grd_Detail);
            this.Controls.Add(this.pnl_Bottom);
            this.Controls.Add(this.pnl_Condition);
            this.Name = "FrmSystemXMLImport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "导入XML";
            this.Load += new System.EventHandler(this.FrmSystemXMLImport_Load);
            this.pnl_Condition.ResumeLayout(false);
            this.pnl_Condition.PerformLayout();
            this.grp_ImportFile.ResumeLayout(false);
            this.grp_ImportFile.PerformLayout();
            this.grp_ImportPath.ResumeLayout(false);
            this.grp_ImportPath.PerformLayout();
            this.pnl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Detail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Panel pnl_Condition;
        internal System.Windows.Forms.TextBox txt_ImportFile;
        internal System.Windows.Forms.Button btn_LoadFile;
        internal System.Windows.Forms.TextBox txt_ImportPath;
        internal System.Windows.Forms.Button btn_LoadPath;
        internal System.Windows.Forms.Panel pnl_Bottom;
        internal System.Windows.Forms.ToolTip ttp_Title;
        private System.Windows.Forms.DataGridView grd_Detail;
        private System.Windows.Forms.RadioButton Rdo_ImportFile;
        private System.Windows.Forms.RadioButton Rdo_ImportPath;
        private System.Windows.Forms.GroupBox grp_ImportFile;
        private System.Windows.Forms.GroupBox grp_ImportPath;
        private System.Windows.Forms.Button btn_Import;
        private System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.Label lbl_Status;
    }
}
