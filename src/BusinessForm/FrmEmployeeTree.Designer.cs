namespace DORLAVEX.BusinessForm
{
    partial class FrmEmployeeTree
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.trv_Employee = new System.Windows.Forms.TreeView();
            this.cmenu_Employee = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmenusubEmployee_EmployeeAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.cmenusubEmployee_EmployeeDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            this.cmenu_Employee.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // trv_Employee
            // 
            this.trv_Employee.ContextMenuStrip = this.cmenu_Employee;
            this.trv_Employee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trv_Employee.ItemHeight = 32;
            this.trv_Employee.Location = new System.Drawing.Point(0, 0);
            this.trv_Employee.Name = "trv_Employee";
            this.trv_Employee.Size = new System.Drawing.Size(605, 497);
            this.trv_Employee.TabIndex = 14;
            // 
            // cmenu_Employee
            // 
            this.cmenu_Employee.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmenusubEmployee_EmployeeAdd,
            this.cmenusubEmployee_EmployeeDelete});
            this.cmenu_Employee.Name = "contextMenuStrip1";
            this.cmenu_Employee.Size = new System.Drawing.Size(125, 48);
            // 
            // cmenusubEmployee_EmployeeAdd
            // 
            this.cmenusubEmployee_EmployeeAdd.Name = "cmenusubEmployee_EmployeeAdd";
            this.cmenusubEmployee_EmployeeAdd.Size = new System.Drawing.Size(124, 22);
            this.cmenusubEmployee_EmployeeAdd.Text = "新建员工";
            this.cmenusubEmployee_EmployeeAdd.Click += new System.EventHandler(this.cmenusubEmployee_EmployeeAdd_Click);
            // 
            // cmenusubEmployee_EmployeeDelete
            // 
            this.cmenusubEmployee_EmployeeDelete.Name = "cmenusubEmployee_EmployeeDelete";
            this.cmenusubEmployee_EmployeeDelete.Size = new System.Drawing.Size(124, 22);
            this.cmenusubEmployee_EmployeeDelete.Text = "删除员工";
            this.cmenusubEmployee_EmployeeDelete.Click += new System.EventHandler(this.cmenusubEmployee_EmployeeDelete_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_Exit);
            this.panel1.Controls.Add(this.btn_Save);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 497);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(605, 72);
            this.panel1.TabIndex = 15;
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(372, 16);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(114, 44);
            this.btn_Exit.TabIndex = 1;
            this.btn_Exit.Text = "Exit";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(164, 16);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(114, 44);
            this.btn_Save.TabIndex = 0;
            this.btn_Save.Text = "Save";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // FrmEmployeeTree
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(605, 569);
            this.Controls.Add(this.trv_Employee);
            this.Controls.Add(this.panel1);
            this.Name = "FrmEmployeeTree";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "业务员关系";
            this.Load += new System.EventHandler(this.FrmEmployeeTree_Load);
            this.cmenu_Employee.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TreeView trv_Employee;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.ContextMenuStrip cmenu_Employee;
        private System.Windows.Forms.ToolStripMenuItem cmenusubEmployee_EmployeeAdd;
        private System.Windows.Forms.ToolStripMenuItem cmenusubEmployee_EmployeeDelete;
    }
}
