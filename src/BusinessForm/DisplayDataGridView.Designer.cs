namespace DORLAVEX.BusinessForm
{
    partial class DisplayDataGridView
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grd_detail = new System.Windows.Forms.DataGridView();
            this.pnl_GridbottomTotal = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grd_detail)).BeginInit();
            this.SuspendLayout();
            // 
            // grd_detail
            // 
            this.grd_detail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grd_detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_detail.Location = new System.Drawing.Point(0, 0);
            this.grd_detail.Name = "grd_detail";
            this.grd_detail.RowTemplate.Height = 23;
            this.grd_detail.Size = new System.Drawing.Size(871, 244);
            this.grd_detail.TabIndex = 1;
            this.toolTip1.SetToolTip(this.grd_detail, "Ctrl+C复制, 打开Excel  选择性粘贴 ,能复制表格中数据");
            this.grd_detail.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.grd_detail_RowPostPaint);
            this.grd_detail.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_detail_CellPainting);
            // 
            // pnl_GridbottomTotal
            // 
            this.pnl_GridbottomTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_GridbottomTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_GridbottomTotal.Location = new System.Drawing.Point(0, 244);
            this.pnl_GridbottomTotal.Name = "pnl_GridbottomTotal";
            this.pnl_GridbottomTotal.Size = new System.Drawing.Size(871, 29);
            this.pnl_GridbottomTotal.TabIndex = 3;
            // 
            // DisplayDataGridView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(210)))));
            this.Controls.Add(this.grd_detail);
            this.Controls.Add(this.pnl_GridbottomTotal);
            this.Name = "DisplayDataGridView";
            this.Size = new System.Drawing.Size(871, 273);
            ((System.ComponentModel.ISupportInitialize)(this.grd_detail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        public System.Windows.Forms.DataGridView grd_detail;
        private System.Windows.Forms.Panel pnl_GridbottomTotal;
        private System.Windows.Forms.ToolTip toolTip1;


    }
}
