// Stand-in for DevExpress.XtraPrinting: a printable link over a grid previews the grid's visible
// rows (captions and display text, with the page header lines) in a plain window listing them.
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
    public enum BrickAlignment { None, Center }
    public enum RtfExportMode { SingleFile }

    public class XlsExportOptions
    {
        public XlsExportOptions() { }
        public bool ShowGridLines { get; set; }
    }

    public class RtfExportOptions
    {
        public RtfExportMode ExportMode { get; set; }
    }

    public class PageAreaContentCollection : List<string>
    {
        public new void AddRange(IEnumerable<string> items) => base.AddRange(items);
    }

    public class PageArea
    {
        public PageAreaContentCollection Content { get; } = new PageAreaContentCollection();
        public BrickAlignment LineAlignment { get; set; }
    }

    public class PageHeaderArea : PageArea { }
    public class PageFooterArea : PageArea { }

    public class PageHeaderFooter
    {
        public PageHeaderFooter() { }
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

    /// <summary>Prints (previews) a component — a GridControl — with a page header.</summary>
    public class PrintableComponentLink : Component
    {
        public PrintableComponentLink() { }
        public PrintableComponentLink(PrintingSystem printingSystem) { PrintingSystem = printingSystem; }

        public PrintingSystem PrintingSystem { get; set; }
        public object Component { get; set; }
        public object PageHeaderFooter { get; set; } = new PageHeaderFooter();

        ColumnView View => (Component as GridControl)?.MainView as ColumnView;

        /// <summary>The header and footer lines (non-empty texts of the page header and footer).</summary>
        List<string> HeaderLines()
        {
            var hf = PageHeaderFooter as PageHeaderFooter;
            return hf == null ? new List<string>() : hf.Header.Content.Where(s => !string.IsNullOrWhiteSpace(s)).ToList();
        }

        public void ShowPreviewDialog() => Preview(true);

        void Preview(bool modal)
        {
            var view = View;
            if (view == null) { TableWriter.ShowPreview(null, HeaderLines(), new List<string[]>(), new List<string[]>(), modal); return; }
            view.GetTable(out var caps, out var body);
            TableWriter.ShowPreview(HeaderLines().FirstOrDefault(), HeaderLines(), caps, body, modal);
        }
    }
}
