/*
 * Previews and prints an RDLC local report. Before showing the form, the caller sets ReportPath,
 * adds parameters (directly or through SetReportHeader) and named tables through AddDataSources,
 * and then calls init with a DataSet. init loads the report definition and attaches every data
 * source and parameter. The Load handler renders it in print layout at 100% zoom. Print opens the
 * viewer's print dialog and then closes the form; Cancel only closes it.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DORLAVEX.BusinessForm
{
    public class FrmRDLCShow : Form
    {
        private ReportViewer rpv_Report;
        private Panel pnl_Body;
        private Button btn_Cancel;
        private Button btn_Print;
        private Panel pnl_Command;
        private System.Windows.Forms.Panel panel1;
        public Label lbl_FormName;
        private System.ComponentModel.IContainer components = null;
        private string strReportPath = "";
        /// <summary>
        /// Parallel to dtTables: the entries at the same index form one named data source.
        /// </summary>
        private string[] strTableNames = null;
        private DataTable[] dtTables = null;
        private decimal decPageWidth = 21M;
        private decimal decPageHeight = 29.7M;
        private string strHiddenFields = "";
        private Microsoft.Reporting.WinForms.ReportParameter[] strParas = null;
        /// <summary>
        /// Index of the last added parameter; -1 means none. The data-source counter below follows
        /// the same convention.
        /// </summary>
        private int intParas = -1;
        private int intDataSources = -1;

        public FrmRDLCShow()
        {
            this.InitializeComponent();
        }

        public string ReportPath
        {
            set
            {
                this.strReportPath = value;
            }
        }

        public decimal PageWidth
        {
            set
            {
                this.decPageWidth = value;
            }
        }

        public decimal PageHeight
        {
            set
            {
                this.decPageHeight = value;
            }
        }

        public string HiddenFields
        {
            set
            {
                this.strHiddenFields = value;
            }
        }

        /// <summary>
        /// Grows the array by one on each call; the first call moves intParas from -1 to 0 and
        /// creates an array of length 1. Any error is rethrown as a plain Exception carrying only
        /// the original message.
        /// </summary>
        public bool AddParameter(string strName, string strValue)
        {
            try
            {
                this.intParas++;
                Array.Resize(ref this.strParas, this.intParas + 1);
                this.strParas[this.intParas] = new Microsoft.Reporting.WinForms.ReportParameter(strName, strValue);
                return true;
            }
            catch (System.Exception exception)
            {
                throw new System.Exception(exception.Message);
            }
        }

        /// <summary>
        /// Resizes both arrays together, so the name and the table always share an index.
        /// </summary>
        public bool AddDataSources(string strTableName, DataTable dtTable)
        {
            try
            {
                this.intDataSources++;
                Array.Resize(ref this.strTableNames, this.intDataSources + 1);
                Array.Resize(ref this.dtTables, this.intDataSources + 1);
                this.strTableNames[this.intDataSources] = strTableName;
                this.dtTables[this.intDataSources] = dtTable;
                return true;
            }
            catch (System.Exception exception)
            {
                throw new System.Exception(exception.Message);
            }
        }

        /// <summary>
        /// Adds four parameters (report ID, name, print date and print time) formatted with the
        /// global date formats, so the report must declare parameters with these exact names.
        /// </summary>
        public bool SetReportHeader(string strReportID, string strReportName)
        {
            try
            {
                this.AddParameter("fldReportID", strReportID);
                this.AddParameter("fldReportName", strReportName);
                this.AddParameter("fldPrintDate", System.DateTime.Now.ToString(Variables.gstrDateFormat));
                this.AddParameter("fldPrintTime", System.DateTime.Now.ToString(Variables.gstrDateTimeFormat));
                return true;
            }
            catch (System.Exception exception)
            {
                throw new System.Exception(exception.Message);
            }
        }

        /// <summary>
        /// The data sources come from the DataSet passed in, each registered under its table's
        /// TableName, and from the tables added through AddDataSources under their given names.
        /// Those names must match the dataset names in the report.
        /// </summary>
        public bool init(System.Data.DataSet dsData)
        {
            
            try
            {
                // Must run after ReportPath and all Add calls and before the form is shown; any
                // error, such as a null DataSet, is reported in a message box and returns false.
                this.rpv_Report.LocalReport.EnableExternalImages = true;
                this.rpv_Report.LocalReport.ReportPath = this.strReportPath;
                for (int i = 0; i < dsData.Tables.Count; i++)
                {
                    this.rpv_Report.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource(dsData.Tables[i].TableName, dsData.Tables[i]));
                }
                // Uses <= because intDataSources is the last index; with the initial -1 the loop
                // does not run.
                for (int i = 0; i <= this.intDataSources; i++)
                {
                    this.rpv_Report.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource(this.strTableNames[i], this.dtTables[i]));
                }
                // Null when AddParameter was never called, so SetParameters is skipped.
                if (this.strParas != null)
                {
                    this.rpv_Report.LocalReport.SetParameters(this.strParas);
                }
                return true;
            }
            catch (System.Exception exception)
            {
                MessageBox.Show(exception.Message, "Print", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
        }

        private void FrmRDLCShow_Load(object sender, System.EventArgs e)
        {
            Common.FormControlSetText(this);
            this.lbl_FormName.Text = this.Text;
            // Renders using the data sources and parameters attached in init, so init must already
            // have been called.
            this.rpv_Report.LocalReport.Refresh();
            this.rpv_Report.RefreshReport();
            this.rpv_Report.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
            this.rpv_Report.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.Percent;
            this.rpv_Report.ZoomPercent = 100;
        }

        private void Button_MouseHover(object sender, System.EventArgs e)
        {
            this.Cursor = Variables.gCurMouseHover;
        }

        private void Button_MouseLeave(object sender, System.EventArgs e)
        {
            this.Cursor = Variables.gCurMouseLeave;
        }

        /// <summary>
        /// The form closes after the dialog returns, whether or not anything was printed.
        /// </summary>
        private void btn_Print_Click(object sender, System.EventArgs e)
        {
            this.rpv_Report.PrintDialog();
            this.Close();
        }

        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.rpv_Report = new Microsoft.Reporting.WinForms.ReportViewer();
            this.pnl_Body = new System.Windows.Forms.Panel();
            this.btn_Print = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.pnl_Command = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_FormName = new System.Windows.Forms.Label();
            this.pnl_Body.SuspendLayout();
            this.pnl_Command.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rpv_Report
            // 
            this.rpv_Report.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rpv_Report.Location = new System.Drawing.Point(0, 0);
            this.rpv_Report.Name = "rpv_Report";
            this.rpv_Report.ShowBackButton = false;
            this.rpv_Report.ShowContextMenu = false;
            this.rpv_Report.ShowCredentialPrompts = false;
            this.rpv_Report.ShowDocumentMapButton = false;
            this.rpv_Report.ShowFindControls = false;
            this.rpv_Report.ShowParameterPrompts = false;
            this.rpv_Report.ShowProgress = false;
            this.rpv_Report.ShowPromptAreaButton = false;
            this.rpv_Report.ShowStopButton = false;
            this.rpv_Report.ShowZoomControl = false;
            this.rpv_Report.Size = new System.Drawing.Size(992, 464);
            this.rpv_Report.TabIndex = 1;
            // 
            // pnl_Body
            // 
            this.pnl_Body.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.pnl_Body.Controls.Add(this.rpv_Report);
            this.pnl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Body.Location = new System.Drawing.Point(0, 53);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(992, 464);
            this.pnl_Body.TabIndex = 31;
            // 
            // btn_Print
            // 
            this.btn_Print.Location = new System.Drawing.Point(201, 8);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(110, 46);
            this.btn_Print.TabIndex = 32;
            this.btn_Print.Text = "打印";
            this.btn_Print.UseVisualStyleBackColor = true;
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(524, 9);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(110, 46);
            this.btn_Cancel.TabIndex = 33;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // pnl_Command
            // 
            this.pnl_Command.Controls.Add(this.btn_Cancel);
            this.pnl_Command.Controls.Add(this.btn_Print);
            this.pnl_Command.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Command.Location = new System.Drawing.Point(0, 517);
            this.pnl_Command.Name = "pnl_Command";
            this.pnl_Command.Size = new System.Drawing.Size(992, 67);
            this.pnl_Command.TabIndex = 35;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.lbl_FormName);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(992, 53);
            this.panel1.TabIndex = 36;
            // 
            // lbl_FormName
            // 
            this.lbl_FormName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_FormName.Font = new System.Drawing.Font("SimSun", 18F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_FormName.ForeColor = System.Drawing.Color.Red;
            this.lbl_FormName.Location = new System.Drawing.Point(0, 0);
            this.lbl_FormName.Name = "lbl_FormName";
            this.lbl_FormName.Size = new System.Drawing.Size(988, 49);
            this.lbl_FormName.TabIndex = 2;
            this.lbl_FormName.Tag = "F";
            this.lbl_FormName.Text = "打印预览";
            this.lbl_FormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmRDLCShow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.ClientSize = new System.Drawing.Size(992, 584);
            this.ControlBox = false;
            this.Controls.Add(this.pnl_Body);
            this.Controls.Add(this.pnl_Command);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "FrmRDLCShow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印预览";
            this.Load += new System.EventHandler(this.FrmRDLCShow_Load);
            this.pnl_Body.ResumeLayout(false);
            this.pnl_Command.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
