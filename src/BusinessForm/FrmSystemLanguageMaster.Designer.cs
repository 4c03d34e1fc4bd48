using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DORLAVEX.BusinessForm
{
    public partial class FrmSystemLanguageMaster : BaseGrid
    {
        private System.Windows.Forms.TextBox txt_Language01Name;
        private System.Windows.Forms.TextBox txt_EngID;
        private System.Windows.Forms.Label lbl_EngID;
        private System.Windows.Forms.Label lbl_Language01Name;

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSystemLanguageMaster));
			this.txt_Language01Name = new System.Windows.Forms.TextBox();
			this.txt_EngID = new System.Windows.Forms.TextBox();
			this.lbl_EngID = new System.Windows.Forms.Label();
			this.lbl_Language01Name = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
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
			// lbl_FormName
			// 
			this.lbl_FormName.Size = new System.Drawing.Size(767, 38);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lbl_EngID);
			this.panel1.Controls.Add(this.txt_EngID);
			this.panel1.Controls.Add(this.txt_Language01Name);
			this.panel1.Controls.Add(this.lbl_Language01Name);
			this.panel1.Size = new System.Drawing.Size(767, 89);
			this.panel1.Controls.SetChildIndex(this.lbl_Language01Name, 0);
			this.panel1.Controls.SetChildIndex(this.txt_Language01Name, 0);
			this.panel1.Controls.SetChildIndex(this.txt_EngID, 0);
			this.panel1.Controls.SetChildIndex(this.lbl_EngID, 0);
			this.panel1.Controls.SetChildIndex(this.lbl_FormName, 0);
			// 
			// txt_Language01Name
			// 
			this.txt_Language01Name.Location = new System.Drawing.Point(379, 53);
			this.txt_Language01Name.MaxLength = 50;
			this.txt_Language01Name.Name = "txt_Language01Name";
			this.txt_Language01Name.Size = new System.Drawing.Size(99, 21);
			this.txt_Language01Name.TabIndex = 7;
			this.txt_Language01Name.TextChanged += new System.EventHandler(this.txt_FormTypeFilter_TextChanged);
			// 
			// txt_EngID
			// 
			this.txt_EngID.Location = new System.Drawing.Point(120, 53);
			this.txt_EngID.MaxLength = 50;
			this.txt_EngID.Name = "txt_EngID";
			this.txt_EngID.Size = new System.Drawing.Size(99, 21);
			this.txt_EngID.TabIndex = 5;
			this.txt_EngID.TextChanged += new System.EventHandler(this.txt_EnglishIDFilter_TextChanged);
			// 
			// lbl_EngID
			// 
			this.lbl_EngID.Location = new System.Drawing.Point(12, 53);
			this.lbl_EngID.Name = "lbl_EngID";
			this.lbl_EngID.Size = new System.Drawing.Size(99, 21);
			this.lbl_EngID.TabIndex = 4;
			this.lbl_EngID.Text = "English ID Filter";
			// 
			// lbl_Language01Name
			// 
			this.lbl_Language01Name.Location = new System.Drawing.Point(274, 53);
			this.lbl_Language01Name.Name = "lbl_Language01Name";
			this.lbl_Language01Name.Size = new System.Drawing.Size(99, 21);
			this.lbl_Language01Name.TabIndex = 6;
			this.lbl_Language01Name.Text = "Language01Name";
			// 
			// FrmSystemLanguageMaster
			// 
			this.ClientSize = new System.Drawing.Size(767, 584);
			this.Name = "FrmSystemLanguageMaster";
			this.Text = "FrmSystemLanguageMaster";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
    }//end of partial class
}
