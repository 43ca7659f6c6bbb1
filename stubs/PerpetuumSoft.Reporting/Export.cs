// Stand-in for the export filters of the PerpetuumSoft Reporting engine (see Reporting.cs): each writes the rendered
// rows of a document to a file of its format; the preview offers every registered filter.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using PerpetuumSoft.Reporting.DOM;

namespace PerpetuumSoft.Reporting.Export
{
    public abstract class ExportFilterFactory
    {
        public abstract string Name { get; }
        public abstract string Extension { get; }
        public abstract void Export(Document document, string fileName);
    }

    public static class ExportFilter
    {
        private static readonly List<ExportFilterFactory> _filters = new List<ExportFilterFactory>();

        public static IList<ExportFilterFactory> Filters { get { return _filters.AsReadOnly(); } }

        /// <summary>Adds a filter once; registering the same one again changes nothing.</summary>
        public static void RegisterExportFilter(ExportFilterFactory factory)
        {
            if (!_filters.Contains(factory))
                _filters.Add(factory);
        }
    }
}

namespace PerpetuumSoft.Reporting.Export.Csv
{
    public class CsvExportFilterFactory : ExportFilterFactory
    {
        public static readonly CsvExportFilterFactory Factory = new CsvExportFilterFactory();
        public override string Name { get { return "CSV"; } }
        public override string Extension { get { return "csv"; } }

        public override void Export(Document document, string fileName)
        {
            File.WriteAllLines(fileName, document.Rows.Select(r => string.Join(",", r.Select(c => "\"" + c.Replace("\"", "\"\"") + "\""))), Encoding.UTF8);
        }
    }
}

namespace PerpetuumSoft.Reporting.Export.Html
{
    public class HtmlExportFilterFactory : ExportFilterFactory
    {
        public static readonly HtmlExportFilterFactory Factory = new HtmlExportFilterFactory();
        public override string Name { get { return "HTML"; } }
        public override string Extension { get { return "html"; } }

        public override void Export(Document document, string fileName)
        {
            var html = new StringBuilder("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>" + WebUtility.HtmlEncode(document.Title) + "</title></head><body>\n<table>\n");
            foreach (string[] row in document.Rows)
                html.Append("<tr>").Append(string.Concat(row.Select(c => "<td>" + WebUtility.HtmlEncode(c) + "</td>"))).Append("</tr>\n");
            File.WriteAllText(fileName, html.Append("</table>\n</body></html>\n").ToString(), Encoding.UTF8);
        }
    }
}

namespace PerpetuumSoft.Reporting.Export.Excel
{
    /// <summary>Writes an Excel 2003 XML workbook (SpreadsheetML), one worksheet row per report row.</summary>
    public class ExcelExportFilterFactory : ExportFilterFactory
    {
        public static readonly ExcelExportFilterFactory Factory = new ExcelExportFilterFactory();
        public override string Name { get { return "Excel"; } }
        public override string Extension { get { return "xls"; } }

        public override void Export(Document document, string fileName)
        {
            var xml = new StringBuilder("<?xml version=\"1.0\"?>\n<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">\n<Worksheet ss:Name=\"Report\"><Table>\n");
            foreach (string[] row in document.Rows)
                xml.Append("<Row>").Append(string.Concat(row.Select(c => "<Cell><Data ss:Type=\"String\">" + SecurityElement.Escape(c) + "</Data></Cell>"))).Append("</Row>\n");
            File.WriteAllText(fileName, xml.Append("</Table></Worksheet>\n</Workbook>\n").ToString(), Encoding.UTF8);
        }
    }
}

namespace PerpetuumSoft.Reporting.Export.Rtf
{
    public class RtfExportFilterFactory : ExportFilterFactory
    {
        public static readonly RtfExportFilterFactory Factory = new RtfExportFilterFactory();
        public override string Name { get { return "RTF"; } }
        public override string Extension { get { return "rtf"; } }

        public override void Export(Document document, string fileName)
        {
            var rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\f0\fs20 ");
            foreach (string[] row in document.Rows)
                rtf.Append(string.Join(@"\tab ", row.Select(Escape))).Append(@"\par" + "\n");
            File.WriteAllText(fileName, rtf.Append("}").ToString(), Encoding.ASCII);
        }

        private static string Escape(string text)
        {
            var escaped = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '\\' || c == '{' || c == '}')
                    escaped.Append('\\').Append(c);
                else if (c > 127)
                    escaped.Append(@"\u").Append(((short)c).ToString(CultureInfo.InvariantCulture)).Append('?');
                else
                    escaped.Append(c);
            }
            return escaped.ToString();
        }
    }
}

namespace PerpetuumSoft.Reporting.Export.Pdf
{
    /// <summary>Writes the rows as lines of text on A4 pages (Helvetica, WinAnsi: other characters become '?').</summary>
    public class PdfExportFilterFactory : ExportFilterFactory
    {
        public static readonly PdfExportFilterFactory Factory = new PdfExportFilterFactory();
        public override string Name { get { return "PDF"; } }
        public override string Extension { get { return "pdf"; } }

        private const int LinesPerPage = 60;

        public override void Export(Document document, string fileName)
        {
            var lines = new List<string> { document.Title };
            lines.AddRange(document.Rows.Select(r => string.Join("    ", r)));
            var pages = new List<List<string>>();
            for (int i = 0; i < lines.Count; i += LinesPerPage)
                pages.Add(lines.Skip(i).Take(LinesPerPage).ToList());

            // objects: 1 catalog, 2 pages, 3 font, then a page and its content stream for each page
            var objects = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>" };
            var kids = new List<string>();
            foreach (List<string> page in pages)
            {
                var text = new StringBuilder("BT /F1 10 Tf 40 800 Td 12 TL\n");
                foreach (string line in page)
                    text.Append('(').Append(Escape(line)).Append(") '\n");
                text.Append("ET");
                kids.Add((objects.Count + 1) + " 0 R");
                objects.Add(string.Format("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents {0} 0 R >>", objects.Count + 2));
                objects.Add(string.Format("<< /Length {0} >>\nstream\n{1}\nendstream", Latin1.GetByteCount(text.ToString()), text));
            }
            objects[1] = string.Format("<< /Type /Pages /Kids [{0}] /Count {1} >>", string.Join(" ", kids), kids.Count);

            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(Latin1.GetByteCount(pdf.ToString()));
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = Latin1.GetByteCount(pdf.ToString());
            pdf.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets)
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            File.WriteAllBytes(fileName, Latin1.GetBytes(pdf.ToString()));
        }

        private static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");

        private static string Escape(string text)
        {
            var escaped = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '\\' || c == '(' || c == ')')
                    escaped.Append('\\').Append(c);
                else
                    escaped.Append(c < 32 || c > 255 ? '?' : c);
            }
            return escaped.ToString();
        }
    }
}
