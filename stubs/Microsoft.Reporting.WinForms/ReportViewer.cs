// Plain stand-in for Microsoft.Reporting.WinForms (the ReportViewer control), which cannot be had here. It holds
// only the members src/BusinessForm/FrmRDLCShow.cs uses, so that form compiles; nothing in the program opens it.
// The viewer keeps what it is given (report path, data sources, parameters, display settings) and renders nothing.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode { Normal, PrintLayout }

    public enum ZoomMode { FullPage, PageWidth, Percent }

    public class ReportParameter
    {
        public string Name { get; set; }
        public string Value { get; set; }

        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }
    }

    public class ReportDataSource
    {
        public string Name { get; set; }
        public object Value { get; set; }

        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }
    }

    public class LocalReport
    {
        public bool EnableExternalImages { get; set; }
        public string ReportPath { get; set; }
        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();
        public List<ReportParameter> Parameters { get; } = new List<ReportParameter>();

        public void SetParameters(IEnumerable<ReportParameter> parameters) { Parameters.AddRange(parameters); }

        /// <summary>
        /// Empty in this stub; the real Refresh has the report rendered again with fresh data.
        /// </summary>
        public void Refresh() { }
    }

    public class ReportViewer : Control
    {
        public LocalReport LocalReport { get; } = new LocalReport();
        public DisplayMode DisplayMode { get; private set; }
        public ZoomMode ZoomMode { get; set; }
        public int ZoomPercent { get; set; } = 100;
        public bool ShowBackButton { get; set; } = true;
        public bool ShowContextMenu { get; set; } = true;
        public bool ShowCredentialPrompts { get; set; } = true;
        public bool ShowDocumentMapButton { get; set; } = true;
        public bool ShowFindControls { get; set; } = true;
        public bool ShowParameterPrompts { get; set; } = true;
        public bool ShowProgress { get; set; } = true;
        public bool ShowPromptAreaButton { get; set; } = true;
        public bool ShowStopButton { get; set; } = true;
        public bool ShowZoomControl { get; set; } = true;

        /// <summary>
        /// Only repaints the blank control; the real RefreshReport processes and renders the
        /// report.
        /// </summary>
        public void RefreshReport() { Invalidate(); }

        public void SetDisplayMode(DisplayMode mode) { DisplayMode = mode; }

        /// <summary>
        /// Shows nothing and returns Cancel, whereas the real PrintDialog opens a print dialog.
        /// </summary>
        public DialogResult PrintDialog() { return DialogResult.Cancel; }
    }
}
