// Stand-in for Microsoft ReportViewer for WinForms (Microsoft.Reporting.WinForms; not served for
// net48 by the registry here, Windows only). Only the members 037_OperatorProtocol's ReportForm
// calls. Instead of rendering a report definition it shows the rows of the first data source
// in a grid, one column per public property.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class LocalReport
    {
        private readonly List<ReportDataSource> m_dataSources = new List<ReportDataSource>();

        public IList<ReportDataSource> DataSources { get { return m_dataSources; } }
    }

    public class ReportViewer : UserControl
    {
        private readonly DataGridView m_grid = new DataGridView();

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            m_grid.Dock = DockStyle.Fill;
            m_grid.ReadOnly = true;
            m_grid.AllowUserToAddRows = false;
            Controls.Add(m_grid);
        }

        public LocalReport LocalReport { get; private set; }

        public DataGridView Grid { get { return m_grid; } }

        public void RefreshReport()
        {
            m_grid.DataSource = LocalReport.DataSources.Count > 0 ? LocalReport.DataSources[0].Value : null;
        }
    }
}
