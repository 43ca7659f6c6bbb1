using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace OperatorProtocol
{
    /// <summary>
    /// Shows the report built by PrepareReportControl (GetReportDataSource, data set "DataSet1").
    /// While it is open the Create button only brings it forward; closing it allows a new report.
    /// </summary>
    public class ReportForm : Form
    {
        private ReportViewer reportViewer1;

        public ReportForm()
        {
            reportViewer1 = new ReportViewer();
            reportViewer1.Dock = DockStyle.Fill;
            Controls.Add(reportViewer1);
            Text = Properties.Resources.TabItemCreateReport;
            Size = new System.Drawing.Size(900, 600);
            Load += ReportForm_Load;
            FormClosed += ReportForm_FormClosed;
        }

        private void ReportForm_Load(object sender, EventArgs e)
        {
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", PrepareReportControl.GetReportDataSource()));
            reportViewer1.RefreshReport();
        }

        private void ReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (PrepareReportControl.m_report_form == this)
                PrepareReportControl.m_report_form = null;
        }
    }
}
