namespace DORLAVEX.BusinessForm
{
    partial class FrmGloveCarView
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
            this.grd_Detail = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_Return = new System.Windows.Forms.Button();
            this.lbl_FormName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Detail)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grd_Detail
            // 
            this.grd_Detail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grd_Detail.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.grd_Detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Detail.Location = new System.Drawing.Point(0, 38);
            this.grd_Detail.Name = "grd_Detail";
            this.grd_Detail.RowTemplate.Height = 23;
            this.grd_Detail.Size = new System.Drawing.Size(892, 393);
            this.grd_Detail.TabIndex = 0;
            this.grd_Detail.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.grd_Detail_RowPostPaint);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_Return);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 431);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(892, 49);
            this.panel1.TabIndex = 2;
            // 
            // btn_Return
            // 
            this.btn_Return.Location = new System.Drawing.Point(770, 11);
            this.btn_Return.Name = "btn_Return";
            this.btn_Return.Size = new System.Drawing.Size(110, 35);
            this.btn_Return.TabIndex = 2;
            this.btn_Return.Text = "返回";
            this.btn_Return.UseVisualStyleBackColor = true;
            this.btn_Return.Click += new System.EventHandler(this.btn_Return_Click);
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_FormName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_FormName.Font = new System.Drawing.Font("SimSun", 18F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FormName.ForeColor = System.Drawing.Color.Red;
            this.lbl_FormName.Location = new System.Drawing.Point(0, 0);
            this.lbl_FormName.Name = "lbl_FormName";
            this.lbl_FormName.Size = new System.Drawing.Size(892, 38);
            this.lbl_FormName.TabIndex = 1;
            this.lbl_FormName.Tag = "F";
            this.lbl_FormName.Text = "置物车明细";
            this.lbl_FormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmGloveCarView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.ClientSize = new System.Drawing.Size(892, 480);
            this.Controls.Add(this.grd_Detail);
            this.Controls.Add(this.lbl_FormName);
            this.Controls.Add(this.panel1);
            this.Name = "FrmGloveCarView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "置物车明细";
            this.Load += new System.EventHandler(this.FrmGloveCarView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Detail)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView grd_Detail;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_Return;
        public System.Windows.Forms.Label lbl_FormName;
    }
}
