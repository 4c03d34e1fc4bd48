/*
 * Runs a database backup dialog. On load the form centres itself and proposes a timestamped backup
 * path under the application folder. The Backup button either copies the database file with
 * File.Copy (when Variables.gblnAccessVersionFlag is set) or sends a BACKUP DATABASE statement
 * through the connection string from the business factory. Two radio buttons switch between the
 * editable default path and a list of removable drives, and a separate button runs DBCC
 * SHRINKFILE. Success and exception messages appear in message boxes.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace DORLAVEX.BusinessForm
{
/// <summary>
/// FrmSystemBackup
/// </summary>
	public class FrmSystemBackup : System.Windows.Forms.Form
	{
        /// <summary>
        /// Filled only with names of removable drives by the radio handlers. Its DropDownList style
        /// prevents typing, so its Text stays empty until a drive is picked.
        /// </summary>
        private System.Windows.Forms.ComboBox cmb_Drive;
        private System.Windows.Forms.RadioButton rdo_BackupToDrivePath;
        private System.Windows.Forms.RadioButton rdo_BackupToDefaultPath;
        internal System.Windows.Forms.Label Label1;
        /// <summary>
        /// Holds the full destination path for default-path backups; the user may edit it, up to
        /// 100 characters.
        /// </summary>
        internal System.Windows.Forms.TextBox txt_Backupfile;
        private System.Windows.Forms.Label lbl_BackupInfo;
        private System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.Button btn_ShrinkDatabase;
        private System.Windows.Forms.Button btn_Backup;
        /// <summary>
        /// Nothing is added to this container here, so it stays null and the null check in Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// FrmSystemBackup
        /// </summary>
        public FrmSystemBackup()
        {
            InitializeComponent();
        }

       /// <summary>
        /// Form loader
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void FrmSystemBackup_Load(object sender, System.EventArgs e)
		{
			this.Location = new System.Drawing.Point(0, 0);

            Common.FormControlSetText(this);
			Common.FormControlSize(this);

			// Centring runs after Common.FormControlSize so it uses the final size; a 1920-pixel
			// working area and a 620-pixel form give Left = 650.
			this.Left = Convert.ToInt16((System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2);
            this.Top = Convert.ToInt16((System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);

            // gstrApplictionPath is concatenated without a separator, so it must already end with
            // one. In file-copy mode the proposed file ends in .mdb and the shrink button is
            // hidden; otherwise it ends in .bak.
            if (Variables.gblnAccessVersionFlag)
            {
                // The timestamp is set when the form loads and renewed after each successful
                // default-path backup, so a later backup in the same session gets a new name.
                this.txt_Backupfile.Text = Variables.gstrApplictionPath + "DORLAVEX." + System.DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".mdb";
                btn_ShrinkDatabase.Visible = false;
            }
            else
            {
                this.txt_Backupfile.Text = Variables.gstrApplictionPath + "DORLAVEX." + System.DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".bak";
            }
		}
        /// <summary>
        /// btn_Backup_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Backup_Click(object sender, System.EventArgs e)
        {
            // Any failure from the copy or the SQL call lands in the catch below, which shows the
            // exception message instead of the "ok" box.
            try
            {
                if (rdo_BackupToDefaultPath.Checked)
                {
                    btn_Backup.Enabled = false;

                    if (Variables.gblnAccessVersionFlag)
                    {
                        // File.Copy without the overwrite flag throws if the target exists, so the
                        // second-resolution timestamp in the name is what lets repeated backups
                        // succeed.
                        System.IO.File.Copy(Variables.gstrServerDatabaseName, this.txt_Backupfile.Text);
                        this.txt_Backupfile.Text = Variables.gstrApplictionPath + "DORLAVEX." + System.DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".mdb";
                    }
                    else
                    {
                        DORLAVEX.IBusiness.ICommon ibusiness = DORLAVEX.Business.Factory.DataAccess.CreateCommon();

                        string strTimeStamp = System.DateTime.Now.ToString(Variables.gstrDateTimeFormat);

                        // Doubling ] inside the bracketed name and ' inside the literals keeps
                        // those characters literal, so database name a]b becomes [a]]b]. INIT
                        // replaces any backup sets already in the target file, STATS reports
                        // progress, and NAME labels the set with the timestamp.
                        string strSqlString = "Backup Database [" + Variables.gstrServerDatabaseName.Replace("]", "]]") + "] to Disk='" + txt_Backupfile.Text.Trim().Replace("'", "''")
                                              + "' with init,stats, name = '" + strTimeStamp.Replace("'", "''") + "'";

                        // The text box is not renewed on this branch, so backing up again writes
                        // to the same path and INIT replaces the earlier backup. SQL Server
                        // resolves the Disk path on the server machine.
                        DORLAVEX.DAL.DBHelper.RunSQLCommandByConnectString(ibusiness.GetConnectString(), strSqlString);
                    }

                    btn_Backup.Enabled = true;
                }
                else
                {
                    string strFilePath = cmb_Drive.Text;

                    // With no drive chosen the method returns without a message, leaving the
                    // Backup button enabled.
                    if (strFilePath.Length == 0)
                    {
                        cmb_Drive.Focus();
                        return;
                    }

                    btn_Backup.Enabled = false;

                    if (Variables.gblnAccessVersionFlag)
                    {
                        // DriveInfo.Name ends with a separator, for example "E:\", so appending
                        // the file name gives "E:\DORLAVEX.20240105_093015.mdb" without adding one.
                        strFilePath = strFilePath + "DORLAVEX." + System.DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".mdb";
                        // The drive root comes from DriveInfo.Name, so the copy lands at the top
                        // of the removable drive.
                        System.IO.File.Copy(Variables.gstrServerDatabaseName, strFilePath);
                    }
                    else
                    {
                        DORLAVEX.IBusiness.ICommon ibusiness = DORLAVEX.Business.Factory.DataAccess.CreateCommon();

                        // The server must be able to reach this drive letter, because the BACKUP
                        // statement below runs there rather than on the client.
                        strFilePath = strFilePath + "DORLAVEX." + System.DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".bak";

                        string strTimeStamp = System.DateTime.Now.ToString(Variables.gstrDateTimeFormat);

                        string strSqlString = "Backup Database [" + Variables.gstrServerDatabaseName.Replace("]", "]]") + "] to Disk='" + strFilePath.Replace("'", "''")
                                              + "' with init,stats, name = '" + strTimeStamp.Replace("'", "''") + "'";

                        DORLAVEX.DAL.DBHelper.RunSQLCommandByConnectString(ibusiness.GetConnectString(), strSqlString);
                    }

                    btn_Backup.Enabled = true;
                }

                System.Windows.Forms.MessageBox.Show("ok", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
       /// <summary>
       /// btn_ShrinkDatabase_Click
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void btn_ShrinkDatabase_Click(object sender, System.EventArgs e)
        {
            try
            {
                btn_ShrinkDatabase.Enabled = false;
                DORLAVEX.IBusiness.ICommon ibusiness = DORLAVEX.Business.Factory.DataAccess.CreateCommon();
                // A target size of 0 asks the server to shrink the named log file as far as it
                // can.
                DORLAVEX.DAL.DBHelper.RunSQLCommandByConnectString(ibusiness.GetConnectString(), " DBCC SHRINKFILE(CLMdb_log, 0)  ");
                btn_ShrinkDatabase.Enabled = true;
                btn_Backup.Enabled = true;

                System.Windows.Forms.MessageBox.Show("ok", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checking one radio button fires CheckedChanged on both. Because both handlers test
        /// rdo_BackupToDefaultPath.Checked, they produce the same layout whichever one runs.
        /// </summary>
        private void rdo_BackupToDefaultPath_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdo_BackupToDefaultPath.Checked)
            {
                txt_Backupfile.Visible = true;
                cmb_Drive.Visible = false;
            }
            else
            {
                txt_Backupfile.Visible = false;
                cmb_Drive.Visible = true;

                // Clearing first keeps repeated switches, and the double event firing, from adding
                // each drive more than once; any earlier selection is lost.
                cmb_Drive.Items.Clear();

                System.IO.DriveInfo dInfo;
                System.IO.DriveInfo[] strArryDrivers = System.IO.DriveInfo.GetDrives();

                for (int intLoop = 0; intLoop < strArryDrivers.Length; intLoop++)
                {
                    dInfo = strArryDrivers[intLoop];

                    // Only removable drives are offered; with none attached the list stays empty
                    // and a backup attempt returns early.
                    if (dInfo.DriveType == DriveType.Removable)
                    {
                        cmb_Drive.Items.Add(dInfo.Name);
                    }
                }
            }

        }

        /// <summary>
        /// Same body as the default-path handler, so the shown controls always follow the state of
        /// rdo_BackupToDefaultPath.
        /// </summary>
        private void rdo_BackupToDrivePath_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdo_BackupToDefaultPath.Checked)
            {
                txt_Backupfile.Visible = true;
                cmb_Drive.Visible = false;
            }
            else
            {
                txt_Backupfile.Visible = false;
                cmb_Drive.Visible = true;

                cmb_Drive.Items.Clear();

                System.IO.DriveInfo dInfo;
                System.IO.DriveInfo[] strArryDrivers = System.IO.DriveInfo.GetDrives();

                for (int intLoop = 0; intLoop < strArryDrivers.Length; intLoop++)
                {
                    dInfo = strArryDrivers[intLoop];

                    if (dInfo.DriveType == DriveType.Removable)
                    {
                        cmb_Drive.Items.Add(dInfo.Name);
                    }
                }
            }
        }

        /// <summary>
        /// 退出 功能按扭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Exit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disposes the designer container when present, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires every event handler, including Load. The
        /// default-path radio starts checked and the drive list starts hidden, matching the state
        /// the Load handler fills in.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmb_Drive = new System.Windows.Forms.ComboBox();
            this.rdo_BackupToDrivePath = new System.Windows.Forms.RadioButton();
            this.rdo_BackupToDefaultPath = new System.Windows.Forms.RadioButton();
            this.Label1 = new System.Windows.Forms.Label();
            this.txt_Backupfile = new System.Windows.Forms.TextBox();
            this.lbl_BackupInfo = new System.Windows.Forms.Label();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.btn_ShrinkDatabase = new System.Windows.Forms.Button();
            this.btn_Backup = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // cmb_Drive
            //
            this.cmb_Drive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Drive.FormattingEnabled = true;
            this.cmb_Drive.Location = new System.Drawing.Point(31, 194);
            this.cmb_Drive.Name = "cmb_Drive";
            this.cmb_Drive.Size = new System.Drawing.Size(208, 28);
            this.cmb_Drive.TabIndex = 313;
            this.cmb_Drive.Visible = false;
            //
            // rdo_BackupToDrivePath
            //
            this.rdo_BackupToDrivePath.AutoSize = true;
            this.rdo_BackupToDrivePath.Location = new System.Drawing.Point(31, 172);
            this.rdo_BackupToDrivePath.Name = "rdo_BackupToDrivePath";
            this.rdo_BackupToDrivePath.Size = new System.Drawing.Size(190, 24);
            this.rdo_BackupToDrivePath.TabIndex = 312;
            this.rdo_BackupToDrivePath.Text = "备份到外部设备(例如:U盘)";
            this.rdo_BackupToDrivePath.UseVisualStyleBackColor = true;
            this.rdo_BackupToDrivePath.CheckedChanged += new System.EventHandler(this.rdo_BackupToDrivePath_CheckedChanged);
            //
            // rdo_BackupToDefaultPath
            //
            this.rdo_BackupToDefaultPath.AutoSize = true;
            this.rdo_BackupToDefaultPath.Checked = true;
            this.rdo_BackupToDefaultPath.Location = new System.Drawing.Point(29, 115);
            this.rdo_BackupToDefaultPath.Name = "rdo_BackupToDefaultPath";
            this.rdo_BackupToDefaultPath.Size = new System.Drawing.Size(125, 24);
            this.rdo_BackupToDefaultPath.TabIndex = 311;
            this.rdo_BackupToDefaultPath.TabStop = true;
            this.rdo_BackupToDefaultPath.Text = "备份到默认目录";
            this.rdo_BackupToDefaultPath.UseVisualStyleBackColor = true;
            this.rdo_BackupToDefaultPath.CheckedChanged += new System.EventHandler(this.rdo_BackupToDefaultPath_CheckedChanged);
            //
            // Label1
            //
            this.Label1.Location = new System.Drawing.Point(29, 21);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(514, 42);
            this.Label1.TabIndex = 310;
            this.Label1.Tag = "N";
            this.Label1.Text = "请定期做好备份，并复制到其它设备,以便恢复数据之用,同时也需要定期删除旧的备份文件";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            //
            // txt_Backupfile
            //
            this.txt_Backupfile.Location = new System.Drawing.Point(29, 145);
            this.txt_Backupfile.MaxLength = 100;
            this.txt_Backupfile.Name = "txt_Backupfile";
            this.txt_Backupfile.Size = new System.Drawing.Size(514, 26);
            this.txt_Backupfile.TabIndex = 308;
            this.txt_Backupfile.Tag = "N";
            //
            // lbl_BackupInfo
            //
            this.lbl_BackupInfo.Location = new System.Drawing.Point(29, 63);
            this.lbl_BackupInfo.Name = "lbl_BackupInfo";
            this.lbl_BackupInfo.Size = new System.Drawing.Size(514, 42);
            this.lbl_BackupInfo.TabIndex = 309;
            this.lbl_BackupInfo.Tag = "N";
            this.lbl_BackupInfo.Text = "所有操作请在数据库服务器上进行";
            this.lbl_BackupInfo.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lbl_BackupInfo.Visible = false;
            //
            // btn_Exit
            //
            this.btn_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Exit.Location = new System.Drawing.Point(397, 278);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(158, 44);
            this.btn_Exit.TabIndex = 306;
            this.btn_Exit.Text = "退出";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            //
            // btn_ShrinkDatabase
            //
            this.btn_ShrinkDatabase.Location = new System.Drawing.Point(213, 278);
            this.btn_ShrinkDatabase.Name = "btn_ShrinkDatabase";
            this.btn_ShrinkDatabase.Size = new System.Drawing.Size(154, 44);
            this.btn_ShrinkDatabase.TabIndex = 307;
            this.btn_ShrinkDatabase.Text = "压缩数据库";
            this.btn_ShrinkDatabase.UseVisualStyleBackColor = true;
            this.btn_ShrinkDatabase.Click += new System.EventHandler(this.btn_ShrinkDatabase_Click);
            //
            // btn_Backup
            //
            this.btn_Backup.Location = new System.Drawing.Point(29, 278);
            this.btn_Backup.Name = "btn_Backup";
            this.btn_Backup.Size = new System.Drawing.Size(154, 44);
            this.btn_Backup.TabIndex = 305;
            this.btn_Backup.Text = "备份";
            this.btn_Backup.UseVisualStyleBackColor = true;
            this.btn_Backup.Click += new System.EventHandler(this.btn_Backup_Click);
            //
            // FrmSystemBackup
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.ClientSize = new System.Drawing.Size(612, 355);
            this.ControlBox = false;
            this.Controls.Add(this.cmb_Drive);
            this.Controls.Add(this.rdo_BackupToDrivePath);
            this.Controls.Add(this.rdo_BackupToDefaultPath);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txt_Backupfile);
            this.Controls.Add(this.lbl_BackupInfo);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_ShrinkDatabase);
            this.Controls.Add(this.btn_Backup);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 10.5f);
            this.Name = "FrmSystemBackup";
            this.Text = "数据备份";
            this.Load += new System.EventHandler(this.FrmSystemBackup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
