// Stand-in for DevExpress.Utils and DevExpress.Data (appearance and format holders, enums, the
// image collection and the tooltip controller): plain property holders built from the callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean }
}

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum WordWrap { Default, NoWrap }
    public enum Locations { Default, Top }
    public enum ToolTipLocation { Default, RightCenter }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Colors and font of a part of a control; setting one marks it as used.</summary>
    public class AppearanceObject
    {
        Font font; Color foreColor, backColor;
        public event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Font Font { get => font; set { font = value; Options.UseFont = value != null; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = !value.IsEmpty; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = !value.IsEmpty; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
    }

    /// <summary>Display format of a value: FormatType, FormatString and an optional custom IFormatProvider.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }
        public bool IsEmpty => FormatType == FormatType.None && string.IsNullOrEmpty(FormatString) && Format == null;
    }

    /// <summary>Serialized images of an ImageCollection (kept only so the designer cast compiles).</summary>
    [Serializable]
    public class ImageCollectionStreamer { }

    /// <summary>The images of an ImageCollection, with their key names.</summary>
    public class Images
    {
        readonly ImageList list;
        internal Images(ImageList list) { this.list = list; }
        public int Count => list.Images.Count;
        public void SetKeyName(int index, string name)
        {
            if (index >= 0 && index < list.Images.Count) list.Images.SetKeyName(index, name);
        }
    }

    /// <summary>A list of images (wraps an ImageList); ImageStream from missing resources may be null.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        internal readonly ImageList ImageList = new ImageList();
        public ImageCollection() { Images = new Images(ImageList); }
        public ImageCollection(IContainer container) : this() { container?.Add(this); }
        public Images Images { get; }
        public Size ImageSize { get => ImageList.ImageSize; set => ImageList.ImageSize = value; }
        public ImageCollectionStreamer ImageStream { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Shows hints next to controls (wraps a ToolTip).</summary>
    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public void ShowHint(string text, Control control, ToolTipLocation location)
        {
            if (control == null) return;
            tip.Show(text ?? "", control, control.Width, 0, 3000);
        }
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }
}
