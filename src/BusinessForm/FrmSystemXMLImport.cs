/*
 * Imports XML data into the database either from one chosen file or from every XML file in a
 * chosen folder. Picking a folder fills dsTables with a single FileList table of paths, picking a
 * file fills it with that file's tables, and switching radio buttons clears it. The Import button
 * passes dsTables to UpdateXML. UpdateXML tells the two cases apart by the FileList table name and
 * saves each table through cXMLUpdate, using the connection string fetched when the form loads.
 * Progress events are shown in lbl_Status.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DORLAVEX;
namespace DORLAVEX.BusinessForm
{
    public partial class FrmSystemXMLImport : Form
    {
        public FrmSystemXMLImport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One updater serves every import run; UpdateXML attaches the progress handlers to it for
        /// the run and detaches them afterwards.
        /// </summary>
        private cXMLUpdate clsUpdateTables = new cXMLUpdate();
        private DataSet dsTables = new DataSet();
        /// <summary>
        /// Stays empty until the Load handler fetches the connection string. Imports therefore
        /// depend on Load having run first.
        /// </summary>
        private string strConnect = "";

        #region 窗体基本函数
        private void FrmSystemXMLImport_Load(object sender, EventArgs e)
        {
            DORLAVEX.IBusiness.ICommon objBLL = DORLAVEX.Business.Factory.DataAccess.CreateCommon();
            strConnect = objBLL.GetConnectString();
            UserDefine_RefreshScreen();
        }

        public void UserDefine_RefreshScreen()
        {
            //本地化窗体
            Common.FormControlSetText(this);
            Common.FormControlSetFormat(this);
            Common.FormControlSetToolTip(this, ttp_Title);
            //显示窗体
            lbl_Status.Text = "";
            // Called directly to put the form into folder mode at startup, matching the directory
            // radio button that starts checked, and to clear any loaded data.
            Rdo_ImportPath_CheckedChanged(null,null);
        }
        #endregion

        #region 按钮事件
        private void btn_LoadPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog objFolder = new FolderBrowserDialog();
            if (objFolder.ShowDialog() == DialogResult.OK)
            {
                txt_ImportPath.Text = objFolder.SelectedPath;
                if (System.IO.Directory.Exists(txt_ImportPath.Text))
                {
                    DataTable dtFile = new DataTable();
                    dtFile.TableName = "FileList";
                    DataColumn dcFile = new DataColumn("FileList", typeof(string));
                    dtFile.Columns.Add(dcFile);
                    string[] strFile;
                    
                    // Each path found becomes one row of the single-column FileList table that
                    // UpdateXML later recognises by name.
                    strFile = System.IO.Directory.GetFiles(txt_ImportPath.Text, "*.xml");

                    DataRow drFile;
                    for (int i = 0; i < strFile.Length; i++)
                    {
                        drFile = dtFile.NewRow();
                        drFile[0] = strFile[i];
                        dtFile.Rows.Add(drFile);
                    }

                    // A fresh DataSet makes the folder list its only table, so UpdateXML can read
                    // the paths from Tables[0].
                    dsTables = new DataSet();
                    dsTables.Tables.Add(dtFile);

                    grd_Detail.AutoGenerateColumns = true;
                    grd_Detail.DataSource = dsTables.Tables[0];
                    grd_Detail.AllowUserToAddRows = false;
                    grd_Detail.AllowUserToDeleteRows = false;
                    grd_Detail.ReadOnly = true;
                    grd_Detail.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                }
            }
        }

        private void btn_LoadFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog objFile = new OpenFileDialog();
            objFile.Filter = "xml(*.xml)|*.xml";
            objFile.Multiselect = false;
            if (objFile.ShowDialog() == DialogResult.OK)
            {
                txt_ImportFile.Text = objFile.FileName;
                if (System.IO.File.Exists(txt_ImportFile.Text))
                {
                    // If the chosen file no longer exists, dsTables keeps what it held before, and
                    // the grid shows that.
                    dsTables = Common.XMLReadFileToDataSet(txt_ImportFile.Text);
                }
                grd_Detail.AutoGenerateColumns = true;
                // A file without tables (or one that could not be read) shows an empty grid, and
                // the import then has nothing to save.
                grd_Detail.DataSource = dsTables.Tables.Count > 0 ? dsTables.Tables[0] : new DataTable();
                grd_Detail.AllowUserToAddRows = false;
                grd_Detail.AllowUserToDeleteRows = false;
                grd_Detail.ReadOnly = true;
                grd_Detail.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            }
        }

        private void btn_Import_Click(object sender, EventArgs e)
        {
            // The button is disabled because UpdateXML calls Application.DoEvents, which would
            // otherwise let a second click start another import. UpdateXML catches its exceptions,
            // so control returns here and the button is re-enabled.
            btn_Import.Enabled = false;
            //验证数据或有效性
            if (dsTables.Tables.Count > 0)
            {
                UpdateXML(dsTables);
            }
            btn_Import.Enabled = true;
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Rdo_ImportPath_CheckedChanged(object sender, EventArgs e)
        {
            grp_ImportFile.Visible = false;
            grp_ImportPath.Visible = true;
            dsTables = new DataSet();
            grd_Detail.DataSource = new DataTable();
        }

        private void Rdo_ImportFile_CheckedChanged(object sender, EventArgs e)
        {
            grp_ImportFile.Visible = true;
            grp_ImportPath.Visible = false;
            dsTables = new DataSet();
            grd_Detail.DataSource = new DataTable();
        }
        #endregion


        #region XML处理
        void ProcessEnd(string strTableName, int intSecuss, int intCount)
        {
            // For strTableName Orders, intSecuss 3 and intCount 5, the label reads "Orders :3 Of
            // 5".
            lbl_Status.Text = strTableName + " :" + intSecuss.ToString() + " Of " + intCount.ToString();
        }

        void ProcessStatus(int intCurRow)
        {
            lbl_Status.Text = intCurRow.ToString();
        }

        void ProcessStart(string strTableName, int intCount)
        {
            lbl_Status.Text = strTableName + " :" + intCount.ToString();
        }



        private void UpdateXML(DataSet dsXML)
        {
            try
            {
                // These handlers are added for this run only. The -= calls below remove them
                // because delegates made from the same method and target compare equal.
                clsUpdateTables.ProcessStatus += new cXMLUpdate.ProcessStatusEventHandler(ProcessStatus);
                clsUpdateTables.ProcessStart += new cXMLUpdate.ProcessStartEventHandler(ProcessStart);
                clsUpdateTables.ProcessEnd += new cXMLUpdate.ProcessEndEventHandler(ProcessEnd);

                // Folder mode builds a table named FileList. When that table is present, each
                // listed file is read and saved; otherwise the loaded file's tables are saved
                // directly.
                if (!dsXML.Tables.Contains("FileList"))
                {
                    for (int j = 0; j < dsXML.Tables.Count; j++)
                    {
                        // Lets the form process pending messages between tables, so lbl_Status
                        // updates raised by the progress events appear during a long import.
                        System.Windows.Forms.Application.DoEvents();
                        clsUpdateTables.Save(strConnect, dsXML.Tables[j].TableName, dsXML.Tables[j], false);
                    }
                }
                else
                {
                    string strFileName;
                    DataSet dsNew;

                    // Tables[0] is the FileList table, and column 0 of each row holds a full path
                    // from Directory.GetFiles.
                    for (int k = 0; k < dsXML.Tables[0].Rows.Count; k++)
                    {
                        strFileName = dsXML.Tables[0].Rows[k][0].ToString();

                        dsNew = Common.XMLReadFileToDataSet(strFileName);
                        int intSavedTables = 0;
                        for (int j = 0; j < dsNew.Tables.Count; j++)
                        {
                            System.Windows.Forms.Application.DoEvents();
                            // Counts the tables whose Save reported more than zero rows. For a
                            // file whose three tables save 5, 0 and 2 rows, the count is 2 of 3
                            // and the file is kept.
                            if (clsUpdateTables.Save(strConnect, dsNew.Tables[j].TableName, dsNew.Tables[j], false) > 0)
                            {
                                intSavedTables++;
                            }
                        }
                        // A file is deleted only when every one of its tables saved more than zero
                        // rows; otherwise it stays so that the import can be run again.
                        if (intSavedTables > 0 && intSavedTables == dsNew.Tables.Count)
                        {
                            //执行完成后删除文件
                            if (System.IO.File.Exists(strFileName))
                            {
                                System.IO.File.Delete(strFileName);
                            }
                        }
                    }
                }

                clsUpdateTables.ProcessStatus -= new cXMLUpdate.ProcessStatusEventHandler(ProcessStatus);
                clsUpdateTables.ProcessStart -= new cXMLUpdate.ProcessStartEventHandler(ProcessStart);
                clsUpdateTables.ProcessEnd -= new cXMLUpdate.ProcessEndEventHandler(ProcessEnd);
            }
            catch (Exception ex1)
            {
                // Any exception from reading, saving or deleting stops the remaining files and
                // tables. Work finished before it is not undone here.
                MessageBox.Show("Update XML " + ex1.Message, "SaveRecords", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        #endregion
    }
}
