/*
 * Drives one report run inside a hidden WinForms message loop. The constructor wires a file-based
 * report template and a named data source into a ReportManager. Run starts the loop, the hidden
 * form's Load event starts rendering, and the RenderCompleted handler shows a modal preview and
 * then closes the form, which ends Run. The error and cancel handlers only clear the preview flag,
 * so such runs close without a preview. Dispose releases the report components through their
 * shared container.
 */
namespace DRAREREX.Intellect.Reporting
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;

    using PerpetuumSoft.Reporting.Components;
    using PerpetuumSoft.Reporting.Export;
    using PerpetuumSoft.Reporting.Export.Csv;
    using PerpetuumSoft.Reporting.Export.Excel;
    using PerpetuumSoft.Reporting.Export.Html;
    using PerpetuumSoft.Reporting.Export.Pdf;
    using PerpetuumSoft.Reporting.Export.Rtf;
    using PerpetuumSoft.Reporting.Rendering;
    using PerpetuumSoft.Reporting.View;

    public class ReportController : IDisposable
    {
        public const string PARAMETER_IS_NULL_OR_EMPTY = "Parameter cannot be null or empty";

        private readonly ReportManager _reportManager;

        private readonly FileReportSlot _reportSlot;

        private Form _mainForm;
        /// <summary>
        /// Starts true and is cleared by the rendering error or cancel handler;
        /// reportSlot_RenderCompleted checks it before showing the preview.
        /// </summary>
        private bool _canShowPreview = true;

        /// <summary>
        /// Owns the report manager and the report slot, so disposing it in Dispose releases both.
        /// </summary>
        private readonly IContainer _components;

        public ReportController(string templateFile, string dataFile)
        {
            if (string.IsNullOrEmpty(templateFile))
            {
                throw new ArgumentException(PARAMETER_IS_NULL_OR_EMPTY, "templateFile");
            }

            if (string.IsNullOrEmpty(dataFile))
            {
                throw new ArgumentException(PARAMETER_IS_NULL_OR_EMPTY, "dataFile");
            }

            registerExportFilters();

            // The main form is kept invisible (zero size, minimized, off the taskbar). It exists
            // to host the message loop and to own the preview dialog.
            _mainForm = new Form();
            _mainForm.ShowInTaskbar = false;
            _mainForm.Size = new System.Drawing.Size(0, 0);
            _mainForm.WindowState = FormWindowState.Minimized;
            _mainForm.Load += mainForm_Load;

            _components = new Container();
            _reportManager = new ReportManager(_components);
            _reportSlot = new FileReportSlot(_components);
            
            // 
            // _reportManager
            // 
            _reportManager.OwnerForm = _mainForm;
            _reportManager.Reports.Add(_reportSlot);
            // 
            // _reportManager.DataSources
            // 
            _reportManager.DataSources.Add("DataFile", dataFile);
            // 
            // _reportSlot
            // 
            _reportSlot.FilePath = templateFile;
            _reportSlot.ExceptionMode = ExceptionMode.ShowMessage;
            _reportSlot.RenderCompleted += reportSlot_RenderCompleted;
            _reportSlot.RenderingError += reportSlot_RenderingError;
            _reportSlot.RenderCanceled += reportSlot_RenderCanceled;
        }

        public void Run()
        {
            // Blocks until _mainForm closes, which exit() triggers after rendering completes.
            Application.Run(_mainForm);
        }

        public void Dispose()
        {
            if (_components != null)
            {
                _components.Dispose();
            }
        }

        private static void registerExportFilters()
        {
            ExportFilter.RegisterExportFilter(PdfExportFilterFactory.Factory);
            ExportFilter.RegisterExportFilter(RtfExportFilterFactory.Factory);
            ExportFilter.RegisterExportFilter(HtmlExportFilterFactory.Factory);
            ExportFilter.RegisterExportFilter(ExcelExportFilterFactory.Factory);
            ExportFilter.RegisterExportFilter(CsvExportFilterFactory.Factory);
        }

        private void mainForm_Load(object sender, EventArgs e)
        {
            _reportSlot.Prepare();
        }

        private void reportSlot_RenderCompleted(object sender, EventArgs e)
        {
            var reportSource = sender as IReportSource;
            if (_canShowPreview && reportSource != null)
            {
                using (var previewForm = new PreviewForm(reportSource))
                {
                    previewForm.WindowState = FormWindowState.Maximized;
                    previewForm.ShowDialog(_mainForm);
                }
            }

            exit();
        }

        private void reportSlot_RenderingError(object sender, RenderingErrorEventArgs e)
        {
            // Setting Handled marks the error as dealt with here. Because the flag is cleared, a
            // later RenderCompleted closes the form without a preview.
            e.Handled = true;
            _canShowPreview = false;
        }

        private void reportSlot_RenderCanceled(object sender, EventArgs e)
        {
            _canShowPreview = false;
        }

        private void exit()
        {
            // Render events may arrive off the UI thread. In that case Close is queued onto the
            // form's thread with BeginInvoke, and this method returns without waiting for it.
            if (_mainForm.InvokeRequired)
            {
                MethodInvoker mi = _mainForm.Close;
                _mainForm.BeginInvoke(mi);
                return;
            }

            _mainForm.Close();
        }

        /// <summary>
        /// Calls to this method are compiled only in DEBUG builds. For a ScriptException it prints
        /// each compiler error from the script's compile results; any other exception prints only a
        /// blank line.
        /// </summary>
        [Conditional("DEBUG")]
        private static void traceReportError(Exception ex)
        {
            var se = ex as ScriptException;
            if (se != null)
            {
                Console.WriteLine();
                Console.WriteLine("[Script compile error]:");
                foreach (CompilerError error in se.CompilerResults.Errors)
                {
                    Console.WriteLine(error);
                }
            }

            Console.WriteLine();
        }
    }
}
