namespace DORLAVEX.BusinessForm
{
    partial class BaseDTX
    {
        public System.Windows.Forms.ErrorProvider erp_Form;
        public System.Windows.Forms.ImageList ImageList1;
        public System.Windows.Forms.ToolTip ttp_Title;
        public System.Windows.Forms.FlowLayoutPanel flp_Tools;
        public System.Windows.Forms.Button btn_Search;
        public System.Windows.Forms.Button btn_New;
        public System.Windows.Forms.Button btn_Edit;
        public System.Windows.Forms.Button btn_Save;
        public System.Windows.Forms.Button btn_Post;
        public System.Windows.Forms.Button btn_Void;
        public System.Windows.Forms.Button btn_Cancel;
        public System.Windows.Forms.Button btn_Preview;
        public System.Windows.Forms.Button btn_Import;
        public System.Windows.Forms.Button btn_Export;
        public System.Windows.Forms.Button btn_Exit;
        public System.Windows.Forms.Button btn_Help;
        public System.Windows.Forms.Label lbl_FormName;
        public System.Windows.Forms.Panel pnl_Body;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseDTX));
            this.erp_Form = new System.Windows.Forms.ErrorProvider(this.components);
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ttp_Title = new System.Windows.Forms.ToolTip(this.components);
            this.flp_Tools = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_Search = new System.Windows.Forms.Button();
            this.btn_New = new System.Windows.Forms.Button();
            this.btn_Edit = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_Post = new System.Windows.Forms.Button();
            this.btn_Void = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Preview = new System.Windows.Forms.Button();
            this.btn_Import = new System.Windows.Forms.Button();
            this.btn_Export = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.btn_Help = new System.Windows.Forms.Button();
            this.pnl_Body = new System.Windows.Forms.Panel();
            this.lbl_FormName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).BeginInit();
            this.flp_Tools.SuspendLayout();
            this.pnl_Body.SuspendLayout();
            this.SuspendLayout();
            // 
            // erp_Form
            // 
            this.erp_Form.ContainerControl = this;
            // 
            // ImageList1
            // 
            this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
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
            this.ImageList1.Images.SetKeyName(18, "SearchButton.ico");
            // 
            // flp_Tools
            // 
            this.flp_Tools.AutoSize = true;
            this.flp_Tools.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flp_Tools.Controls.Add(this.btn_Search);
            this.flp_Tools.Controls.Add(this.btn_New);
            this.flp_Tools.Controls.Add(this.btn_Edit);
            this.flp_Tools.Controls.Add(this.btn_Save);
            this.flp_Tools.Controls.Add(this.btn_Post);
            this.flp_Tools.Controls.Add(this.btn_Void);
            this.flp_Tools.Controls.Add(this.btn_Cancel);
            this.flp_Tools.Controls.Add(this.btn_Preview);
            this.flp_Tools.Controls.Add(this.btn_Import);
            this.flp_Tools.Controls.Add(this.btn_Export);
            this.flp_Tools.Controls.Add(this.btn_Exit);
            this.flp_Tools.Controls.Add(this.btn_Help);
            this.flp_Tools.Dock = System.Windows.Forms.DockStyle.Top;
            this.flp_Tools.Location = new System.Drawing.Point(0, 0);
            this.flp_Tools.Name = "flp_Tools";
            this.flp_Tools.Size = new System.Drawing.Size(723, 67);
            this.flp_Tools.TabIndex = 3;
            // 
            // btn_Search
            // 
            this.btn_Search.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Search.ImageIndex = 0;
            this.btn_Search.ImageList = this.ImageList1;
            this.btn_Search.Location = new System.Drawing.Point(0, 0);
            this.btn_Search.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(59, 63);
            this.btn_Search.TabIndex = 0;
            this.btn_Search.Text = "Search";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // btn_New
            // 
            this.btn_New.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_New.ImageIndex = 1;
            this.btn_New.ImageList = this.ImageList1;
            this.btn_New.Location = new System.Drawing.Point(59, 0);
            this.btn_New.Margin = new System.Windows.Forms.Padding(0);
            this.btn_New.Name = "btn_New";
            this.btn_New.Size = new System.Drawing.Size(59, 63);
            this.btn_New.TabIndex = 1;
            this.btn_New.Text = "New";
            this.btn_New.UseVisualStyleBackColor = true;
            this.btn_New.Click += new System.EventHandler(this.btn_New_Click);
            // 
            // btn_Edit
            // 
            this.btn_Edit.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Edit.ImageIndex = 2;
            this.btn_Edit.ImageList = this.ImageList1;
            this.btn_Edit.Location = new System.Drawing.Point(118, 0);
            this.btn_Edit.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Size = new System.Drawing.Size(59, 63);
            this.btn_Edit.TabIndex = 2;
            this.btn_Edit.Text = "Edit";
            this.btn_Edit.UseVisualStyleBackColor = true;
            this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Save.ImageIndex = 3;
            this.btn_Save.ImageList = this.ImageList1;
            this.btn_Save.Location = new System.Drawing.Point(177, 0);
            this.btn_Save.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(59, 63);
            this.btn_Save.TabIndex = 3;
            this.btn_Save.Text = "Save";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Post
            // 
            this.btn_Post.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Post.ImageIndex = 4;
            this.btn_Post.ImageList = this.ImageList1;
            this.btn_Post.Location = new System.Drawing.Point(236, 0);
            this.btn_Post.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Post.Name = "btn_Post";
            this.btn_Post.Size = new System.Drawing.Size(59, 63);
            this.btn_Post.TabIndex = 4;
            this.btn_Post.Text = "Post";
            this.btn_Post.UseVisualStyleBackColor = true;
            this.btn_Post.Click += new System.EventHandler(this.btn_Post_Click);
            // 
            // btn_Void
            // 
            this.btn_Void.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Void.ImageIndex = 5;
            this.btn_Void.ImageList = this.ImageList1;
            this.btn_Void.Location = new System.Drawing.Point(295, 0);
            this.btn_Void.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Void.Name = "btn_Void";
            this.btn_Void.Size = new System.Drawing.Size(59, 63);
            this.btn_Void.TabIndex = 5;
            this.btn_Void.Text = "Void";
            this.btn_Void.UseVisualStyleBackColor = true;
            this.btn_Void.Click += new System.EventHandler(this.btn_Void_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Cancel.ImageIndex = 6;
            this.btn_Cancel.ImageList = this.ImageList1;
            this.btn_Cancel.Location = new System.Drawing.Point(354, 0);
            this.btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(59, 63);
            this.btn_Cancel.TabIndex = 6;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Preview
            // 
            this.btn_Preview.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Preview.ImageIndex = 7;
            this.btn_Preview.ImageList = this.ImageList1;
            this.btn_Preview.Location = new System.Drawing.Point(413, 0);
            this.btn_Preview.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(59, 63);
            this.btn_Preview.TabIndex = 7;
            this.btn_Preview.Text = "Preview";
            this.btn_Preview.UseVisualStyleBackColor = true;
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            // 
            // btn_Import
            // 
            this.btn_Import.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Import.ImageIndex = 8;
            this.btn_Import.ImageList = this.ImageList1;
            this.btn_Import.Location = new System.Drawing.Point(472, 0);
            this.btn_Import.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Import.Name = "btn_Import";
            this.btn_Import.Size = new System.Drawing.Size(59, 63);
            this.btn_Import.TabIndex = 8;
            this.btn_Import.Text = "Import";
            this.btn_Import.UseVisualStyleBackColor = true;
            this.btn_Import.Click += new System.EventHandler(this.btn_Import_Click);
            // 
            // btn_Export
            // 
            this.btn_Export.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Export.ImageIndex = 9;
            this.btn_Export.ImageList = this.ImageList1;
            this.btn_Export.Location = new System.Drawing.Point(531, 0);
            this.btn_Export.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Export.Name = "btn_Export";
            this.btn_Export.Size = new System.Drawing.Size(59, 63);
            this.btn_Export.TabIndex = 9;
            this.btn_Export.Text = "Export";
            this.btn_Export.UseVisualStyleBackColor = true;
            this.btn_Export.Click += new System.EventHandler(this.btn_Export_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Exit.ImageIndex = 10;
            this.btn_Exit.ImageList = this.ImageList1;
            this.btn_Exit.Location = new System.Drawing.Point(590, 0);
            this.btn_Exit.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(59, 63);
            this.btn_Exit.TabIndex = 10;
            this.btn_Exit.Text = "Exit";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_Help
            // 
            this.btn_Help.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Help.ImageIndex = 11;
            this.btn_Help.ImageList = this.ImageList1;
            this.btn_Help.Location = new System.Drawing.Point(649, 0);
            this.btn_Help.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Help.Name = "btn_Help";
            this.btn_Help.Size = new System.Drawing.Size(59, 63);
            this.btn_Help.TabIndex = 11;
            this.btn_Help.Text = "Help";
            this.btn_Help.UseVisualStyleBackColor = true;
            this.btn_Help.Click += new System.EventHandler(this.btn_Help_Click);
            // 
            // pnl_Body
            // 
            this.pnl_Body.AutoScroll = true;
            this.pnl_Body.Controls.Add(this.lbl_FormName);
            this.pnl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Body.Location = new System.Drawing.Point(0, 67);
            this.pnl_Body.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(723, 339);
            this.pnl_Body.TabIndex = 4;
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_FormName.Font = new System.Drawing.Font("宋体", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FormName.ForeColor = System.Drawing.Color.Red;
            this.lbl_FormName.Location = new System.Drawing.Point(0, 0);
            this.lbl_FormName.Name = "lbl_FormName";
            this.lbl_FormName.Size = new System.Drawing.Size(723, 38);
            this.lbl_FormName.TabIndex = 2;
            this.lbl_FormName.Tag = "F";
            this.lbl_FormName.Text = "Form Name";
            this.lbl_FormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BaseDTX
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(723, 406);
            this.Controls.Add(this.pnl_Body);
            this.Controls.Add(this.flp_Tools);
            this.KeyPreview = true;
            this.Name = "BaseDTX";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BaseDTX";
            this.Load += new System.EventHandler(this.BaseDTX_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BaseList_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).EndInit();
            this.flp_Tools.ResumeLayout(false);
            this.pnl_Body.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
