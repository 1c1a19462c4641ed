// Stand-in for DevExpress.XtraPrinting: a printable link over a grid writes the grid's visible
// rows (captions and display text, with the page header lines) to a file — an HTML table, or CSV
// for .csv/.txt, whatever the format asked — and its preview is a plain window listing those rows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.StandIn;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraPrinting
{
    public enum BrickAlignment { None, Near, Center, Far }
    public enum RtfExportMode { SingleFile, SingleFilePageByPage }
    public enum TextExportMode { Value, Text }

    public class XlsExportOptions
    {
        public XlsExportOptions() { }
        public XlsExportOptions(TextExportMode mode) { TextExportMode = mode; }
        public bool ShowGridLines { get; set; }
        public string SheetName { get; set; }
        public TextExportMode TextExportMode { get; set; }
    }

    public class XlsxExportOptions : XlsExportOptions
    {
        public XlsxExportOptions() { }
        public XlsxExportOptions(TextExportMode mode) : base(mode) { }
    }

    public class RtfExportOptions
    {
        public RtfExportMode ExportMode { get; set; }
    }

    public class PdfExportOptions { }

    public class PageAreaContentCollection : List<string>
    {
        public new void AddRange(IEnumerable<string> items) => base.AddRange(items);
    }

    public class PageArea
    {
        public PageAreaContentCollection Content { get; } = new PageAreaContentCollection();
        public BrickAlignment LineAlignment { get; set; }
        public Font Font { get; set; }
    }

    public class PageHeaderArea : PageArea { }
    public class PageFooterArea : PageArea { }

    public class PageHeaderFooter
    {
        public PageHeaderFooter() { }
        public PageHeaderFooter(PageHeaderArea header, PageFooterArea footer) { Header = header ?? new PageHeaderArea(); Footer = footer ?? new PageFooterArea(); }
        public PageHeaderArea Header { get; } = new PageHeaderArea();
        public PageFooterArea Footer { get; } = new PageFooterArea();
    }

    public class PrintingSystem : Component, ISupportInitialize
    {
        public PrintingSystem() { }
        public PrintingSystem(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Prints (previews) or exports a component — a GridControl — with a page header.</summary>
    public class PrintableComponentLink : Component
    {
        public PrintableComponentLink() { }
        public PrintableComponentLink(PrintingSystem printingSystem) { PrintingSystem = printingSystem; }

        public PrintingSystem PrintingSystem { get; set; }
        public object Component { get; set; }
        public object PageHeaderFooter { get; set; } = new PageHeaderFooter();
        public bool Landscape { get; set; }
        public System.Drawing.Printing.Margins Margins { get; set; }

        ColumnView View => (Component as GridControl)?.MainView as ColumnView;

        /// <summary>The header and footer lines (non-empty texts of the page header and footer).</summary>
        List<string> HeaderLines()
        {
            var hf = PageHeaderFooter as PageHeaderFooter;
            return hf == null ? new List<string>() : hf.Header.Content.Where(s => !string.IsNullOrWhiteSpace(s)).ToList();
        }

        public void CreateDocument() { }
        public void CreateDocument(PrintingSystem ps) { }

        public void ShowPreview() => Preview(false);
        public void ShowPreviewDialog() => Preview(true);

        void Preview(bool modal)
        {
            var view = View;
            if (view == null) { TableWriter.ShowPreview(null, HeaderLines(), new List<string[]>(), new List<string[]>(), modal); return; }
            view.GetTable(out var caps, out var body);
            TableWriter.ShowPreview(HeaderLines().FirstOrDefault(), HeaderLines(), caps, body, modal);
        }

        void Export(string path)
        {
            var view = View;
            if (view != null) { view.WriteTo(path, HeaderLines()); return; }
            TableWriter.Write(path, HeaderLines(), new List<string[]>(), new List<string[]>());
        }

        public void ExportToXls(string filePath) => Export(filePath);
        public void ExportToXls(string filePath, XlsExportOptions options) => Export(filePath);
        public void ExportToXlsx(string filePath) => Export(filePath);
        public void ExportToXlsx(string filePath, XlsxExportOptions options) => Export(filePath);
        public void ExportToPdf(string filePath) => Export(filePath);
        public void ExportToHtml(string filePath) => Export(filePath);
        public void ExportToRtf(string filePath) => Export(filePath);
        public void ExportToRtf(string filePath, RtfExportOptions options) => Export(filePath);
        public void ExportToCsv(string filePath) => Export(filePath);
    }
}
