// Stand-in for the PerpetuumSoft Reporting engine (PerpetuumSoft.Reporting*.dll, PerpetuumSoft.Framework.dll: commercial,
// not served by the registry), with only the members 036_DRAREREXIntellectReporting calls. It does not read the vendor's
// template format: a template here is a plain XML file,
//   <Report Title="..."><Row Path="xpath"><Cell>text {name} text</Cell>...</Row>...</Report>
// and each Row is written once for every node its Path selects in the XML data file named by the "DataFile" data
// source, {name} standing for the text of that node's child element or attribute "name" ({.} for the node's own text).
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using PerpetuumSoft.Reporting.Rendering;

namespace PerpetuumSoft.Reporting.DOM
{
    /// <summary>A rendered report: its title and its rows of cells.</summary>
    public class Document
    {
        public string Title = string.Empty;
        public readonly List<string[]> Rows = new List<string[]>();
    }
}

namespace PerpetuumSoft.Reporting.Components
{
    using PerpetuumSoft.Reporting.DOM;

    public enum ExceptionMode
    {
        ThrowException,
        ShowMessage,
        None
    }

    /// <summary>What a preview shows: a rendered document.</summary>
    public interface IReportSource
    {
        Document Document { get; }
    }

    /// <summary>Named data sources (a file name for XML data) and the report slots that use them.</summary>
    public class ReportManager : Component
    {
        public ReportManager(IContainer container)
        {
            container.Add(this);
            Reports = new ReportSlotCollection(this);
        }

        public Form OwnerForm { get; set; }
        public ReportSlotCollection Reports { get; private set; }
        public Dictionary<string, object> DataSources { get; } = new Dictionary<string, object>();
    }

    public class ReportSlotCollection : List<ReportSlot>
    {
        private readonly ReportManager _manager;

        internal ReportSlotCollection(ReportManager manager)
        {
            _manager = manager;
        }

        public new void Add(ReportSlot slot)
        {
            slot.Manager = _manager;
            base.Add(slot);
        }
    }

    public abstract class ReportSlot : Component, IReportSource
    {
        public ReportManager Manager { get; internal set; }
        public ExceptionMode ExceptionMode { get; set; }
        public Document Document { get; private set; }

        public event EventHandler RenderCompleted;
        public event EventHandler<RenderingErrorEventArgs> RenderingError;
#pragma warning disable 67 // raised by the vendor's progress window when the user cancels; the stand-in has none
        public event EventHandler RenderCanceled;
#pragma warning restore 67

        protected abstract XmlDocument LoadTemplate();

        /// <summary>
        /// Starts rendering: with an owner form that has its window, the work runs on that form's message loop once the
        /// caller returns (so a caller may close the form from the events), otherwise at once.
        /// </summary>
        public void Prepare()
        {
            Form owner = Manager?.OwnerForm;
            if (owner != null && owner.IsHandleCreated)
                owner.BeginInvoke(new MethodInvoker(Render));
            else
                Render();
        }

        /// <summary>
        /// Renders the template against the data sources. A failure raises RenderingError (and, when no handler marks it
        /// handled, is shown or thrown as ExceptionMode says); RenderCompleted is raised at the end in either case.
        /// </summary>
        private void Render()
        {
            Document = null;
            try
            {
                Document = Render(LoadTemplate());
            }
            catch (Exception ex)
            {
                var args = new RenderingErrorEventArgs(ex);
                RenderingError?.Invoke(this, args);
                if (!args.Handled)
                {
                    if (ExceptionMode == ExceptionMode.ThrowException)
                        throw;
                    if (ExceptionMode == ExceptionMode.ShowMessage)
                        MessageBox.Show(Manager?.OwnerForm, ex.Message, "Rendering error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            RenderCompleted?.Invoke(this, EventArgs.Empty);
        }

        private Document Render(XmlDocument template)
        {
            XmlElement report = template.DocumentElement;
            if (report == null || report.Name != "Report")
                throw new XmlException("Not a report template: the root element is not Report");
            var data = new XmlDocument();
            foreach (XmlElement row in report.SelectNodes("Row"))
            {
                string source = row.GetAttribute("DataSource");
                object file;
                if (!Manager.DataSources.TryGetValue(source.Length == 0 ? "DataFile" : source, out file))
                    throw new ArgumentException("Data source not found: " + source);
                data.Load((string)file);
                break;
            }
            var document = new Document { Title = report.GetAttribute("Title") };
            foreach (XmlElement row in report.SelectNodes("Row"))
            {
                foreach (XmlNode node in data.SelectNodes(row.GetAttribute("Path")))
                {
                    document.Rows.Add(row.SelectNodes("Cell").Cast<XmlNode>().Select(c => Fill(c.InnerText, node)).ToArray());
                }
            }
            return document;
        }

        private static string Fill(string text, XmlNode node)
        {
            return Regex.Replace(text, @"\{([^{}]+)\}", m =>
            {
                string name = m.Groups[1].Value;
                if (name == ".")
                    return node.InnerText;
                XmlNode value = node.Attributes?[name] ?? (XmlNode)node[name];
                return value == null ? string.Empty : value.InnerText;
            });
        }
    }

    /// <summary>A report whose template is read from FilePath.</summary>
    public class FileReportSlot : ReportSlot
    {
        public FileReportSlot(IContainer container)
        {
            container.Add(this);
        }

        public string FilePath { get; set; }

        protected override XmlDocument LoadTemplate()
        {
            var template = new XmlDocument();
            template.Load(FilePath);
            return template;
        }
    }
}

namespace PerpetuumSoft.Reporting.Rendering
{
    public class RenderingErrorEventArgs : EventArgs
    {
        public RenderingErrorEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; private set; }
        public bool Handled { get; set; }
    }

    /// <summary>A report script that did not compile (the stand-in runs no scripts, so it never throws one).</summary>
    public class ScriptException : Exception
    {
        public ScriptException(string message, CompilerResults compilerResults) : base(message)
        {
            CompilerResults = compilerResults;
        }

        public CompilerResults CompilerResults { get; private set; }
    }
}
