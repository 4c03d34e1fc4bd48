namespace DORLAVEX.BusinessForm
{
    public partial class BaseList : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseList));
            this.pnl_AllRecords = new System.Windows.Forms.Panel();
            this.Lvw_AllRecords = new System.Windows.Forms.ListView();
            this.ImageList2 = new System.Windows.Forms.ImageList(this.components);
            this.pnl_Zoom = new System.Windows.Forms.Panel();
            this.lbl_RangeTransfer = new System.Windows.Forms.Label();
            this.btn_Zoom = new System.Windows.Forms.Button();
            this.img_Picture = new System.Windows.Forms.ImageList(this.components);
            this.pnl_Filter = new System.Windows.Forms.Panel();
            this.btn_Search = new System.Windows.Forms.Button();
            this.lbl_FilterCondition = new System.Windows.Forms.Label();
            this.txt_Value = new System.Windows.Forms.TextBox();
            this.cmb_Operation = new System.Windows.Forms.ComboBox();
            this.cmb_FieldID = new System.Windows.Forms.ComboBox();
            this.spr_AllRecords = new System.Windows.Forms.Splitter();
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.erp_Form = new System.Windows.Forms.ErrorProvider(this.components);
            this.ttp_Title = new System.Windows.Forms.ToolTip(this.components);
            this.flp_Tools = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_New = new System.Windows.Forms.Button();
            this.btn_Edit = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_Delete = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Preview = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.btn_Help = new System.Windows.Forms.Button();
            this.lbl_FormName = new System.Windows.Forms.Label();
            this.pnl_Body = new System.Windows.Forms.Panel();
            this.pnl_AllRecords.SuspendLayout();
            this.pnl_Zoom.SuspendLayout();
            this.pnl_Filter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).BeginInit();
            this.flp_Tools.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_AllRecords
            // 
            this.pnl_AllRecords.Controls.Add(this.Lvw_AllRecords);
            this.pnl_AllRecords.Controls.Add(this.pnl_Zoom);
            this.pnl_AllRecords.Controls.Add(this.pnl_Filter);
            this.pnl_AllRecords.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_AllRecords.Location = new System.Drawing.Point(0, 0);
            this.pnl_AllRecords.Name = "pnl_AllRecords";
            this.pnl_AllRecords.Size = new System.Drawing.Size(242, 479);
            this.pnl_AllRecords.TabIndex = 10;
            // 
            // Lvw_AllRecords
            // 
            this.Lvw_AllRecords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lvw_AllRecords.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lvw_AllRecords.HideSelection = false;
            this.Lvw_AllRecords.LargeImageList = this.ImageList2;
            this.Lvw_AllRecords.Location = new System.Drawing.Point(0, 157);
            this.Lvw_AllRecords.Name = "Lvw_AllRecords";
            this.Lvw_AllRecords.Size = new System.Drawing.Size(242, 322);
            this.Lvw_AllRecords.SmallImageList = this.ImageList2;
            this.Lvw_AllRecords.StateImageList = this.ImageList2;
            this.Lvw_AllRecords.TabIndex = 1;
            this.Lvw_AllRecords.UseCompatibleStateImageBehavior = false;
            this.Lvw_AllRecords.View = System.Windows.Forms.View.Details;
            this.Lvw_AllRecords.Click += new System.EventHandler(this.Lvw_AllRecords_Click);
            // 
            // ImageList2
            // 
            this.ImageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ImageList2.ImageSize = new System.Drawing.Size(1, 32);
            this.ImageList2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pnl_Zoom
            // 
            this.pnl_Zoom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_Zoom.Controls.Add(this.lbl_RangeTransfer);
            this.pnl_Zoom.Controls.Add(this.btn_Zoom);
            this.pnl_Zoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Zoom.Location = new System.Drawing.Point(0, 124);
            this.pnl_Zoom.Name = "pnl_Zoom";
            this.pnl_Zoom.Size = new System.Drawing.Size(242, 33);
            this.pnl_Zoom.TabIndex = 3;
            // 
            // lbl_RangeTransfer
            // 
            this.lbl_RangeTransfer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_RangeTransfer.Location = new System.Drawing.Point(0, 0);
            this.lbl_RangeTransfer.Name = "lbl_RangeTransfer";
            this.lbl_RangeTransfer.Size = new System.Drawing.Size(176, 29);
            this.lbl_RangeTransfer.TabIndex = 0;
            this.lbl_RangeTransfer.Text = "Double Click to Show Detail";
            this.lbl_RangeTransfer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_Zoom
            // 
            this.btn_Zoom.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Zoom.ImageIndex = 1;
            this.btn_Zoom.ImageList = this.img_Picture;
            this.btn_Zoom.Location = new System.Drawing.Point(176, 0);
            this.btn_Zoom.Name = "btn_Zoom";
            this.btn_Zoom.Size = new System.Drawing.Size(62, 29);
            this.btn_Zoom.TabIndex = 8;
            this.btn_Zoom.UseVisualStyleBackColor = true;
            this.btn_Zoom.Click += new System.EventHandler(this.btn_Zoom_Click);
            // 
            // img_Picture
            // 
            this.img_Picture.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Picture.ImageStream")));
            this.img_Picture.TransparentColor = System.Drawing.Color.Transparent;
            this.img_Picture.Images.SetKeyName(0, "ARW02UP.ICO");
            this.img_Picture.Images.SetKeyName(1, "ARW02DN.ICO");
            // 
            // pnl_Filter
            // 
            this.pnl_Filter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_Filter.Controls.Add(this.btn_Search);
            this.pnl_Filter.Controls.Add(this.lbl_FilterCondition);
            this.pnl_Filter.Controls.Add(this.txt_Value);
            this.pnl_Filter.Controls.Add(this.cmb_Operation);
            this.pnl_Filter.Controls.Add(this.cmb_FieldID);
            this.pnl_Filter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Filter.Location = new System.Drawing.Point(0, 0);
            this.pnl_Filter.Name = "pnl_Filter";
            this.pnl_Filter.Size = new System.Drawing.Size(242, 124);
            this.pnl_Filter.TabIndex = 2;
            this.pnl_Filter.Visible = false;
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(176, 66);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(62, 29);
            this.btn_Search.TabIndex = 3;
            this.btn_Search.Text = "Search";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // lbl_FilterCondition
            // 
            this.lbl_FilterCondition.Location = new System.Drawing.Point(10, 7);
            this.lbl_FilterCondition.Name = "lbl_FilterCondition";
            this.lbl_FilterCondition.Size = new System.Drawing.Size(134, 16);
            this.lbl_FilterCondition.TabIndex = 7;
            this.lbl_FilterCondition.Text = "Condition";
            // 
            // txt_Value
            // 
            this.txt_Value.Location = new System.Drawing.Point(12, 74);
            this.txt_Value.Name = "txt_Value";
            this.txt_Value.Size = new System.Drawing.Size(158, 21);
            this.txt_Value.TabIndex = 2;
            // 
            // cmb_Operation
            // 
            this.cmb_Operation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Operation.Items.AddRange(new object[] {
            "包含",
            "精确相等"});
            this.cmb_Operation.Location = new System.Drawing.Point(12, 50);
            this.cmb_Operation.Name = "cmb_Operation";
            this.cmb_Operation.Size = new System.Drawing.Size(158, 20);
            this.cmb_Operation.TabIndex = 1;
            // 
            // cmb_FieldID
            // 
            this.cmb_FieldID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_FieldID.Items.AddRange(new object[] {
            "客户编号",
            "客户名称",
            "客户地址",
            "来电电话"});
            this.cmb_FieldID.Location = new System.Drawing.Point(12, 26);
            this.cmb_FieldID.Name = "cmb_FieldID";
            this.cmb_FieldID.Size = new System.Drawing.Size(158, 20);
            this.cmb_FieldID.TabIndex = 0;
            // 
            // spr_AllRecords
            // 
            this.spr_AllRecords.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spr_AllRecords.Location = new System.Drawing.Point(242, 0);
            this.spr_AllRecords.Name = "spr_AllRecords";
            this.spr_AllRecords.Size = new System.Drawing.Size(4, 479);
            this.spr_AllRecords.TabIndex = 11;
            this.spr_AllRecords.TabStop = false;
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
            // 
            // erp_Form
            // 
            this.erp_Form.ContainerControl = this;
            // 
            // flp_Tools
            // 
            this.flp_Tools.AutoSize = true;
            this.flp_Tools.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flp_Tools.Controls.Add(this.btn_New);
            this.flp_Tools.Controls.Add(this.btn_Edit);
            this.flp_Tools.Controls.Add(this.btn_Save);
            this.flp_Tools.Controls.Add(this.btn_Delete);
            this.flp_Tools.Controls.Add(this.btn_Cancel);
            this.flp_Tools.Controls.Add(this.btn_Preview);
            this.flp_Tools.Controls.Add(this.btn_Exit);
            this.flp_Tools.Controls.Add(this.btn_Help);
            this.flp_Tools.Dock = System.Windows.Forms.DockStyle.Top;
            this.flp_Tools.Location = new System.Drawing.Point(246, 0);
            this.flp_Tools.Name = "flp_Tools";
            this.flp_Tools.Size = new System.Drawing.Size(479, 67);
            this.flp_Tools.TabIndex = 2;
            // 
            // btn_New
            // 
            this.btn_New.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_New.ImageIndex = 1;
            this.btn_New.ImageList = this.ImageList1;
            this.btn_New.Location = new System.Drawing.Point(0, 0);
            this.btn_New.Margin = new System.Windows.Forms.Padding(0);
            this.btn_New.Name = "btn_New";
            this.btn_New.Size = new System.Drawing.Size(59, 63);
            this.btn_New.TabIndex = 0;
            this.btn_New.Text = "New";
            this.btn_New.UseVisualStyleBackColor = true;
            this.btn_New.Click += new System.EventHandler(this.btn_New_Click);
            // 
            // btn_Edit
            // 
            this.btn_Edit.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Edit.ImageIndex = 2;
            this.btn_Edit.ImageList = this.ImageList1;
            this.btn_Edit.Location = new System.Drawing.Point(59, 0);
            this.btn_Edit.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Size = new System.Drawing.Size(59, 63);
            this.btn_Edit.TabIndex = 1;
            this.btn_Edit.Text = "Edit";
            this.btn_Edit.UseVisualStyleBackColor = true;
            this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Save.ImageIndex = 3;
            this.btn_Save.ImageList = this.ImageList1;
            this.btn_Save.Location = new System.Drawing.Point(118, 0);
            this.btn_Save.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(59, 63);
            this.btn_Save.TabIndex = 2;
            this.btn_Save.Text = "Save";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Delete.ImageIndex = 5;
            this.btn_Delete.ImageList = this.ImageList1;
            this.btn_Delete.Location = new System.Drawing.Point(177, 0);
            this.btn_Delete.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(59, 63);
            this.btn_Delete.TabIndex = 3;
            this.btn_Delete.Text = "Delete";
            this.btn_Delete.UseVisualStyleBackColor = true;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Cancel.ImageKey = "F7a.ico";
            this.btn_Cancel.ImageList = this.ImageList1;
            this.btn_Cancel.Location = new System.Drawing.Point(236, 0);
            this.btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(59, 63);
            this.btn_Cancel.TabIndex = 4;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Preview
            // 
            this.btn_Preview.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Preview.ImageIndex = 7;
            this.btn_Preview.ImageList = this.ImageList1;
            this.btn_Preview.Location = new System.Drawing.Point(295, 0);
            this.btn_Preview.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(59, 63);
            this.btn_Preview.TabIndex = 5;
            this.btn_Preview.Text = "Preview";
            this.btn_Preview.UseVisualStyleBackColor = true;
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Exit.ImageIndex = 10;
            this.btn_Exit.ImageList = this.ImageList1;
            this.btn_Exit.Location = new System.Drawing.Point(354, 0);
            this.btn_Exit.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(59, 63);
            this.btn_Exit.TabIndex = 6;
            this.btn_Exit.Text = "Exit";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_Help
            // 
            this.btn_Help.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Help.ImageIndex = 11;
            this.btn_Help.ImageList = this.ImageList1;
            this.btn_Help.Location = new System.Drawing.Point(413, 0);
            this.btn_Help.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Help.Name = "btn_Help";
            this.btn_Help.Size = new System.Drawing.Size(59, 63);
            this.btn_Help.TabIndex = 7;
            this.btn_Help.Text = "Help";
            this.btn_Help.UseVisualStyleBackColor = true;
            this.btn_Help.Click += new System.EventHandler(this.btn_Help_Click);
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_FormName.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FormName.ForeColor = System.Drawing.Color.Red;
            this.lbl_FormName.Location = new System.Drawing.Point(246, 67);
            this.lbl_FormName.Name = "lbl_FormName";
            this.lbl_FormName.Size = new System.Drawing.Size(479, 38);
            this.lbl_FormName.TabIndex = 1;
            this.lbl_FormName.Tag = "F";
            this.lbl_FormName.Text = "Form Name";
            this.lbl_FormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Body
            // 
            this.pnl_Body.AutoScroll = true;
            this.pnl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Body.Location = new System.Drawing.Point(246, 105);
            this.pnl_Body.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(479, 374);
            this.pnl_Body.TabIndex = 0;
            // 
            // BaseList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(725, 479);
            this.Controls.Add(this.pnl_Body);
            this.Controls.Add(this.lbl_FormName);
            this.Controls.Add(this.flp_Tools);
            this.Controls.Add(this.spr_AllRecords);
            this.Controls.Add(this.pnl_AllRecords);
            this.KeyPreview = true;
            this.Name = "BaseList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BaseList";
            this.Load += new System.EventHandler(this.BaseList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BaseList_KeyDown);
            this.pnl_AllRecords.ResumeLayout(false);
            this.pnl_Zoom.ResumeLayout(false);
            this.pnl_Filter.ResumeLayout(false);
            this.pnl_Filter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erp_Form)).EndInit();
            this.flp_Tools.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Component Designer generated code

        //Required by the Windows Form Designer
        public System.Windows.Forms.Panel pnl_AllRecords;
        public System.Windows.Forms.ListView Lvw_AllRecords;
        public System.Windows.Forms.Panel pnl_Zoom;
        public System.Windows.Forms.Label lbl_RangeTransfer;
        public System.Windows.Forms.Button btn_Zoom;
        public System.Windows.Forms.Panel pnl_Filter;
        public System.Windows.Forms.Button btn_Search;
        public System.Windows.Forms.Label lbl_FilterCondition;
        public System.Windows.Forms.TextBox txt_Value;
        public System.Windows.Forms.ComboBox cmb_Operation;
        public System.Windows.Forms.ComboBox cmb_FieldID;
        public System.Windows.Forms.Splitter spr_AllRecords;
        public System.Windows.Forms.ImageList ImageList1;
        public System.Windows.Forms.ImageList ImageList2;
        public System.Windows.Forms.ImageList img_Picture;
        public System.Windows.Forms.ErrorProvider erp_Form;
        public System.Windows.Forms.ToolTip ttp_Title;
        public System.Windows.Forms.FlowLayoutPanel flp_Tools;
        public System.Windows.Forms.Button btn_New;
        public System.Windows.Forms.Button btn_Edit;
        public System.Windows.Forms.Button btn_Save;
        public System.Windows.Forms.Button btn_Delete;
        public System.Windows.Forms.Button btn_Cancel;
        public System.Windows.Forms.Button btn_Preview;
        public System.Windows.Forms.Button btn_Exit;
        public System.Windows.Forms.Button btn_Help;
        public System.Windows.Forms.Panel pnl_Body;
        public System.Windows.Forms.Label lbl_FormName;
        #endregion
    }
}
