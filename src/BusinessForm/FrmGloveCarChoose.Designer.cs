namespace DORLAVEX.BusinessForm
{
    partial class FrmGloveCarChoose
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
            this.Pnl_New = new System.Windows.Forms.Panel();
            this.btn_GloveCarUseAdd = new System.Windows.Forms.Button();
            this.txt_GloveCarAddName = new System.Windows.Forms.TextBox();
            this.lbl_GloveCarAddName = new System.Windows.Forms.Label();
            this.btn_GloveCarViewCur = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.btn_GloveCarChooseCur = new System.Windows.Forms.Button();
            this.lbl_FormName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Detail)).BeginInit();
            this.panel1.SuspendLayout();
            this.Pnl_New.SuspendLayout();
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
            this.grd_Detail.Size = new System.Drawing.Size(892, 363);
            this.grd_Detail.TabIndex = 0;
            this.grd_Detail.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grd_Detail_CellMouseClick);
            this.grd_Detail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_Detail_CellDoubleClick);
            this.grd_Detail.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.grd_Detail_RowPostPaint);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Pnl_New);
            this.panel1.Controls.Add(this.btn_GloveCarViewCur);
            this.panel1.Controls.Add(this.btn_Close);
            this.panel1.Controls.Add(this.btn_GloveCarChooseCur);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 401);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(892, 79);
            this.panel1.TabIndex = 2;
            // 
            // Pnl_New
            // 
            this.Pnl_New.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Pnl_New.Controls.Add(this.btn_GloveCarUseAdd);
            this.Pnl_New.Controls.Add(this.txt_GloveCarAddName);
            this.Pnl_New.Controls.Add(this.lbl_GloveCarAddName);
            this.Pnl_New.Location = new System.Drawing.Point(21, 15);
            this.Pnl_New.Name = "Pnl_New";
            this.Pnl_New.Size = new System.Drawing.Size(520, 56);
            this.Pnl_New.TabIndex = 6;
            // 
            // btn_GloveCarUseAdd
            // 
            this.btn_GloveCarUseAdd.Location = new System.Drawing.Point(381, 6);
            this.btn_GloveCarUseAdd.Name = "btn_GloveCarUseAdd";
            this.btn_GloveCarUseAdd.Size = new System.Drawing.Size(130, 42);
            this.btn_GloveCarUseAdd.TabIndex = 5;
            this.btn_GloveCarUseAdd.Text = "使用新置物车";
            this.btn_GloveCarUseAdd.UseVisualStyleBackColor = true;
            this.btn_GloveCarUseAdd.Click += new System.EventHandler(this.btn_GloveCarUseAdd_Click);
            // 
            // txt_GloveCarAddName
            // 
            this.txt_GloveCarAddName.Location = new System.Drawing.Point(108, 18);
            this.txt_GloveCarAddName.MaxLength = 200;
            this.txt_GloveCarAddName.Name = "txt_GloveCarAddName";
            this.txt_GloveCarAddName.Size = new System.Drawing.Size(257, 21);
            this.txt_GloveCarAddName.TabIndex = 4;
            // 
            // lbl_GloveCarAddName
            // 
            this.lbl_GloveCarAddName.AutoSize = true;
            this.lbl_GloveCarAddName.Location = new System.Drawing.Point(3, 21);
            this.lbl_GloveCarAddName.Name = "lbl_GloveCarAddName";
            this.lbl_GloveCarAddName.Size = new System.Drawing.Size(77, 12);
            this.lbl_GloveCarAddName.TabIndex = 3;
            this.lbl_GloveCarAddName.Text = "新置物车名称";
            // 
            // btn_GloveCarViewCur
            // 
            this.btn_GloveCarViewCur.Location = new System.Drawing.Point(662, 5);
            this.btn_GloveCarViewCur.Name = "btn_GloveCarViewCur";
            this.btn_GloveCarViewCur.Size = new System.Drawing.Size(97, 66);
            this.btn_GloveCarViewCur.TabIndex = 1;
            this.btn_GloveCarViewCur.Text = "查看当前行置物车";
            this.btn_GloveCarViewCur.UseVisualStyleBackColor = true;
            this.btn_GloveCarViewCur.Click += new System.EventHandler(this.btn_GloveCarViewCur_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(553, 5);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(97, 66);
            this.btn_Close.TabIndex = 2;
            this.btn_Close.Text = "关闭";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Return_Click);
            // 
            // btn_GloveCarChooseCur
            // 
            this.btn_GloveCarChooseCur.Location = new System.Drawing.Point(771, 5);
            this.btn_GloveCarChooseCur.Name = "btn_GloveCarChooseCur";
            this.btn_GloveCarChooseCur.Size = new System.Drawing.Size(97, 66);
            this.btn_GloveCarChooseCur.TabIndex = 0;
            this.btn_GloveCarChooseCur.Text = "选中当前行置物车";
            this.btn_GloveCarChooseCur.UseVisualStyleBackColor = true;
            this.btn_GloveCarChooseCur.Click += new System.EventHandler(this.btn_GloveCarChooseCur_Click);
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_FormName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_FormName.Font = new System.Drawing.Font("SimSun", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FormName.ForeColor = System.Drawing.Color.Red;
            this.lbl_FormName.Location = new System.Drawing.Point(0, 0);
            this.lbl_FormName.Name = "lbl_FormName";
            this.lbl_FormName.Size = new System.Drawing.Size(892, 38);
            this.lbl_FormName.TabIndex = 1;
            this.lbl_FormName.Tag = "F";
            this.lbl_FormName.Text = "置物车管理";
            this.lbl_FormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmGloveCarChoose
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(892, 480);
            this.Controls.Add(this.grd_Detail);
            this.Controls.Add(this.lbl_FormName);
            this.Controls.Add(this.panel1);
            this.Name = "FrmGloveCarChoose";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "置物车管理";
            this.Load += new System.EventHandler(this.FrmGloveCarChoose_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Detail)).EndInit();
            this.panel1.ResumeLayout(false);
            this.Pnl_New.ResumeLayout(false);
            this.Pnl_New.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView grd_Detail;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txt_GloveCarAddName;
        private System.Windows.Forms.Label lbl_GloveCarAddName;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Button btn_GloveCarUseAdd;
        private System.Windows.Forms.Button btn_GloveCarChooseCur;
        private System.Windows.Forms.Button btn_GloveCarViewCur;
        public System.Windows.Forms.Label lbl_FormName;
        private System.Windows.Forms.Panel Pnl_New;
    }
}
