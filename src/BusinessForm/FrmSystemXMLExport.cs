/*
 * Fills a checked list with the names of database tables that have a key constraint whose name
 * starts with "PK_", and writes each table the user checks to its own XML file in the export
 * folder. On Load, UserDefine_RefreshScreen sets up the controls and then fills the list through
 * UserDefine_LoadComboBox. The Create button passes each checked name to CreateXMLFile. That
 * method reads the whole table into a DataSet, builds a file name from the two checkboxes and
 * replaces any existing file. Errors show a message box and do not propagate.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DORLAVEX.BusinessForm
{
    public class FrmSystemXMLExport : Form
    {

        public FrmSystemXMLExport()
        {
            //此调用是设计器所必需的。
            InitializeComponent();
            //在 InitializeComponent() 调用之后添加任何初始化。

        }


        private void FrmSystemXMLExport_Load(System.Object sender, System.EventArgs e)
        {

            // Runs on Load, so the controls built by InitializeComponent in the constructor
            // already exist.
            UserDefine_RefreshScreen();
        }

        public void UserDefine_RefreshScreen()
        {
            Common.FormControlSetText(this);
            Common.FormControlSetFormat(this);
            Common.FormControlSetToolTip(this, ttp_Title);
            //加载下拉框内容

            UserDefine_LoadComboBox();
            // The link shows the application path, and clicking it opens that same path through
            // Process.Start.
            LinkLabel1.Text = Variables.gstrApplictionPath;

        }

        public void UserDefine_LoadComboBox()
        {
            try
            {
                string strSql = null;

                // DISTINCT is needed because a key with several columns yields one
                // KEY_COLUMN_USAGE row per column. Tables whose key constraint name does not start
                // with "PK_" never appear in the list.
                strSql = " SELECT  DISTINCT  Table_NAME  FROM INFORMATION_SCHEMA.KEY_COLUMN_USAGE   ";
                strSql = strSql + "       WHERE    Left(Constraint_name,3)='PK_' ";
                strSql = strSql + "       And  Table_NAME<>'dtproperties' ";
                DataTable objTable;
                objTable = CommonProject.GetTableByConnectString(strSql);
                // Clearing first keeps a repeated refresh from listing each table twice.
                Lst_TableName.Items.Clear();
                for (int i = 0; i <= objTable.Rows.Count - 1; i++)
                {
                    Lst_TableName.Items.Add(objTable.Rows[i][0].ToString());

                }
                // Create is enabled only after the list has loaded. A failed query disables it in
                // the catch below.
                btn_Create.Enabled = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                btn_Create.Enabled = false;
            }

        }


        private void btn_TreeCheckALL_Click(System.Object sender, System.EventArgs e)
        {
            for (int i = 0; i <= Lst_TableName.Items.Count - 1; i++)
            {
                Lst_TableName.SetItemChecked(i, true);
            }
        }

        private void btn_TreeUNCheck_Click(System.Object sender, System.EventArgs e)
        {

            for (int i = 0; i <= Lst_TableName.Items.Count - 1; i++)
            {
                // Flips every item: checked items become unchecked and the rest become checked.
                if (Lst_TableName.CheckedItems.Contains(Lst_TableName.Items[i]))
                {
                    Lst_TableName.SetItemChecked(i, false);
                }
                else
                {
                    Lst_TableName.SetItemChecked(i, true);
                }
            }
        }

        private void btn_TreeCheckClear_Click(System.Object sender, System.EventArgs e)
        {

            for (int i = 0; i <= Lst_TableName.Items.Count - 1; i++)
            {
                Lst_TableName.SetItemChecked(i, false);
            }

        }

        private void LinkLabel1_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {

            System.Diagnostics.Process.Start(Variables.gstrApplictionPath);
        }

        private void btn_Exit_Click(System.Object sender, System.EventArgs e)
        {

            Close();
        }

        private void btn_Create_Click(System.Object sender, System.EventArgs e)
        {
            // Disabled while the loop runs to block repeated clicks. CreateXMLFile reports its own
            // errors and the loop goes on, so "ok" is shown even if some tables failed.
            btn_Create.Enabled = false;

            for (int i = 0; i <= Lst_TableName.CheckedItems.Count - 1; i++)
            {

                this.CreateXMLFile(Lst_TableName.CheckedItems[i].ToString(), Chk_AddDateTime.Checked);
            }

            btn_Create.Enabled = true;
            MessageBox.Show("ok", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }


        private bool CreateXMLFile(string strTable, bool blnAddDate)
        {
            string strSql = "";

            try
            {

                // The import-flag checkbox overrides the date checkbox. For table Orders the name
                // is "IM" + yyyyMM + "_Orders.xml" with the flag, yyyyMMdd + "_Orders.xml" with
                // the date, or else "Orders.xml". Each is appended directly to gstrExportPath, so
                // that path must end with a separator.
                string strAdPath = strTable + ".xml";

                DataSet objdataset;
                DataTable objdatatable;

                // Doubling "]" keeps the name a single bracketed identifier, so "a]b" becomes
                // "[a]]b]".
                strSql = " Select * From [" + strTable.Replace("]", "]]") + "]";
                objdataset = new DataSet();
                objdataset.Tables.Clear();
                objdatatable = CommonProject.GetTableByConnectString(strSql);
                // The table name becomes the element name in the XML. A copy is added because a
                // DataTable can belong to only one DataSet.
                objdatatable.TableName = strTable;
                objdataset.Tables.Add(objdatatable.Copy());

                if (Chk_AddImportFlag.Checked)
                {
                    strAdPath = Variables.gstrExportPath + @"IM" + DateTime.Now.ToString("yyyyMM") + "_" + strAdPath;
                }
                else
                {
                    if (blnAddDate)
                    {
                        strAdPath = Variables.gstrExportPath + DateTime.Now.ToString("yyyyMMdd") + "_" + strAdPath;
                    }
                    else
                    {
                        strAdPath = Variables.gstrExportPath + strAdPath;
                    }
                }


                // The old file is deleted before the row check, so exporting an empty table leaves
                // no file at all and still returns true.
                if (System.IO.File.Exists(strAdPath))
                {
                    System.IO.File.Delete(strAdPath);
                }

                if (objdataset.Tables.Count > 0)
                {
                    if (objdataset.Tables[0].Rows.Count > 0 && objdataset.Tables[0].Columns.Count > 0)
                    {

                        Common.XMLWriteDataSetToFile(objdataset, strAdPath, true);

                    }
                }




                return true;
            }
            catch (Exception e)
            {
                // Returns false after the message, but btn_Create_Click ignores the result.
                MessageBox.Show(e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }

        #region Windows 窗体设计器生成的代码

        protected override void Dispose(bool disposing)
        {
            // Releases the tooltip and other components registered in the container before the
            // base Form cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        internal System.Windows.Forms.Panel Panel2;
        internal System.Windows.Forms.Button btn_TreeCheckALL;
        internal System.Windows.Forms.Button btn_TreeUNCheck;
        internal System.Windows.Forms.Button btn_TreeCheckClear;
        internal System.Windows.Forms.Panel Panel3;
        internal System.Windows.Forms.CheckBox Chk_AddDateTime;
        internal System.Windows.Forms.Button btn_Create;
        internal System.Windows.Forms.Button btn_Exit;
        internal System.Windows.Forms.LinkLabel LinkLabel1;
        internal System.Windows.Forms.CheckedListBox Lst_TableName;
        internal System.Windows.Forms.ToolTip ttp_Title;
        internal System.Windows.Forms.CheckBox Chk_AddImportFlag;
        private System.ComponentModel.IContainer components = null;




        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.btn_TreeCheckALL = new System.Windows.Forms.Button();
            this.btn_TreeUNCheck = new System.Windows.Forms.Button();
            this.btn_TreeCheckClear = new System.Windows.Forms.Button();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.Chk_AddImportFlag = new System.Windows.Forms.CheckBox();
            this.Chk_AddDateTime = new System.Windows.Forms.CheckBox();
            this.btn_Create = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.LinkLabel1 = new System.Windows.Forms.LinkLabel();
            this.Lst_TableName = new System.Windows.Forms.CheckedListBox();
            this.ttp_Title = new System.Windows.Forms.ToolTip(this.components);
            this.Panel2.SuspendLayout();
            this.Panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.btn_TreeCheckALL);
            this.Panel2.Controls.Add(this.btn_TreeUNCheck);
            this.Panel2.Controls.Add(this.btn_TreeCheckClear);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel2.Location = new System.Drawing.Point(0, 428);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(715, 54);
            this.Panel2.TabIndex = 20;
            // 
            // btn_TreeCheckALL
            // 
            this.btn_TreeCheckALL.Location = new System.Drawing.Point(12, 6);
            this.btn_TreeCheckALL.Name = "btn_TreeCheckALL";
            this.btn_TreeCheckALL.Size = new System.Drawing.Size(67, 36);
            this.btn_TreeCheckALL.TabIndex = 14;
            this.btn_TreeCheckALL.Tag = "n";
            this.btn_TreeCheckALL.Text = "全选";
            this.btn_TreeCheckALL.UseVisualStyleBackColor = true;
            this.btn_TreeCheckALL.Click += new System.EventHandler(this.btn_TreeCheckALL_Click);
            // 
            // btn_TreeUNCheck
            // 
            this.btn_TreeUNCheck.Location = new System.Drawing.Point(84, 6);
            this.btn_TreeUNCheck.Name = "btn_TreeUNCheck";
            this.btn_TreeUNCheck.Size = new System.Drawing.Size(67, 36);
            this.btn_TreeUNCheck.TabIndex = 15;
            this.btn_TreeUNCheck.Tag = "n";
            this.btn_TreeUNCheck.Text = "反选";
            this.btn_TreeUNCheck.UseVisualStyleBackColor = true;
            this.btn_TreeUNCheck.Click += new System.EventHandler(this.btn_TreeUNCheck_Click);
            // 
            // btn_TreeCheckClear
            // 
            this.btn_TreeCheckClear.Location = new System.Drawing.Point(156, 6);
            this.btn_TreeCheckClear.Name = "btn_TreeCheckClear";
            this.btn_TreeCheckClear.Size = new System.Drawing.Size(67, 36);
            this.btn_TreeCheckClear.TabIndex = 16;
            this.btn_TreeCheckClear.Tag = "n";
            this.btn_TreeCheckClear.Text = "清除";
            this.btn_TreeCheckClear.UseVisualStyleBackColor = true;
            this.btn_TreeCheckClear.Click += new System.EventHandler(this.btn_TreeCheckClear_Click);
            // 
            // Panel3
            // 
            this.Panel3.Controls.Add(this.Chk_AddImportFlag);
            this.Panel3.Controls.Add(this.Chk_AddDateTime);
            this.Panel3.Controls.Add(this.btn_Create);
            this.Panel3.Controls.Add(this.btn_Exit);
            this.Panel3.Controls.Add(this.LinkLabel1);
            this.Panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel3.Location = new System.Drawing.Point(0, 482);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(715, 92);
            this.Panel3.TabIndex = 21;
            // 
            // Chk_AddDateTime
            // 
            this.Chk_AddDateTime.AutoSize = true;
            this.Chk_AddDateTime.Location = new System.Drawing.Point(62, 57);
            this.Chk_AddDateTime.Name = "Chk_AddDateTime";
            this.Chk_AddDateTime.Size = new System.Drawing.Size(60, 16);
            this.Chk_AddDateTime.TabIndex = 18;
            this.Chk_AddDateTime.Text = "加日期";
            this.Chk_AddDateTime.UseVisualStyleBackColor = true;
            // 
            // btn_Create
            // 
            this.btn_Create.Location = new System.Drawing.Point(200, 44);
            this.btn_Create.Name = "btn_Create";
            this.btn_Create.Size = new System.Drawing.Size(114, 38);
            this.btn_Create.TabIndex = 1;
            this.btn_Create.Text = "创建";
            this.btn_Create.UseVisualStyleBackColor = true;
            this.btn_Create.Click += new System.EventHandler(this.btn_Create_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(503, 44);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(114, 38);
            this.btn_Exit.TabIndex = 17;
            this.btn_Exit.Text = "退出";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // LinkLabel1
            // 
            this.LinkLabel1.AutoSize = true;
            this.LinkLabel1.Location = new System.Drawing.Point(23, 16);
            this.LinkLabel1.Name = "LinkLabel1";
            this.LinkLabel1.Size = new System.Drawing.Size(23, 12);
            this.LinkLabel1.TabIndex = 0;
            this.LinkLabel1.TabStop = true;
            this.LinkLabel1.Text = "C:\\";
            this.LinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel1_LinkClicked);
            // 
            // Lst_TableName
            // 
            this.Lst_TableName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lst_TableName.FormattingEnabled = true;
            this.Lst_TableName.Location = new System.Drawing.Point(0, 0);
            this.Lst_TableName.Name = "Lst_TableName";
            this.Lst_TableName.Size = new System.Drawing.Size(715, 420);
            this.Lst_TableName.TabIndex = 22;
            // 
            // Chk_AddImportFlag
            // 
            this.Chk_AddImportFlag.AutoSize = true;
            this.Chk_AddImportFlag.Location = new System.Drawing.Point(62, 35);
            this.Chk_AddImportFlag.Name = "Chk_AddImportFlag";
            this.Chk_AddImportFlag.Size = new System.Drawing.Size(96, 16);
            this.Chk_AddImportFlag.TabIndex = 20;
            this.Chk_AddImportFlag.Text = "加能导入标志";
            this.Chk_AddImportFlag.UseVisualStyleBackColor = true;
            // 
            // FrmSystemXMLExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(715, 574);
            this.Controls.Add(this.Lst_TableName);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.Panel3);
            this.Name = "FrmSystemXMLExport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "导出XML";
            this.Load += new System.EventHandler(this.FrmSystemXMLExport_Load);
            this.Panel2.ResumeLayout(false);
            this.Panel3.ResumeLayout(false);
            this.Panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
