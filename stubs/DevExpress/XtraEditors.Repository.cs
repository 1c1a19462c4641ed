// Stand-in for DevExpress.XtraEditors.Repository: editor settings ("repository items") shared by
// an editor (its Properties), grid columns (ColumnEdit), bar edit items (Edit) and vertical-grid
// rows (RowEdit). Changing a setting updates every editor that uses the item.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.StandIn;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>An editor that shows a repository item and is told when its settings change.</summary>
    internal interface IRepositoryEditor
    {
        void PropertiesChanged();
    }

    public class RepositoryItem : Component, ISupportInitialize
    {
        readonly List<IRepositoryEditor> owners = new List<IRepositoryEditor>();
        bool readOnly;
        int initCount;

        public RepositoryItem() { }

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; OnChanged(); }

        internal void AddOwner(IRepositoryEditor editor) { if (!owners.Contains(editor)) owners.Add(editor); }
        internal void RemoveOwner(IRepositoryEditor editor) { owners.Remove(editor); }
        internal IEnumerable<IRepositoryEditor> Owners => owners;

        /// <summary>Tells the editors using this item that a setting changed.</summary>
        protected internal void OnChanged()
        {
            if (initCount > 0) return;
            foreach (var o in owners.ToArray()) o.PropertiesChanged();
        }

        // A bar item's value set by the code reaches its editor without the event, as in DevExpress.
        internal bool SinEventos;
        internal void RaiseEditValueChanged(object sender) { if (!SinEventos) EditValueChanged?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);

        /// <summary>Text a grid cell or row shows for a value.</summary>
        internal virtual string DisplayText(object value) => Values.Format(value, null, null);

        /// <summary>Creates an editor control that uses this item as its Properties (bar edit items).</summary>
        internal virtual Control CreateEditor() => new TextEdit(new RepositoryItemTextEdit());
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        bool passwordChar;
        public MaskProperties Mask { get; } = new MaskProperties();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public string NullText { get; set; } = "";
        public bool UseParentBackground { get; set; }
        public int MaxLength { get; set; }
        public bool UseSystemPasswordChar { get => passwordChar; set { passwordChar = value; OnChanged(); } }
        internal override string DisplayText(object value)
        {
            if (value == null || value is DBNull) return NullText ?? "";
            string texto = Values.Format(value, DisplayFormat.FormatString, DisplayFormat.Format);
            return passwordChar ? new string('*', texto.Length) : texto;
        }
        internal override Control CreateEditor() => new TextEdit(this);
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        internal override Control CreateEditor() => new MemoEdit(this);
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
        internal override Control CreateEditor() => new ButtonEdit(this);
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public Size PopupFormMinSize { get; set; }
        public bool PopupSizeable { get; set; } = true;
        public event CloseUpEventHandler CloseUp;
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) => CloseUp?.Invoke(sender, e);
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        internal override string DisplayText(object value)
        {
            if (value is DateTime d && DisplayFormat.IsEmpty && !string.IsNullOrEmpty(Mask.EditMask) && Mask.MaskType != MaskType.None)
                return Values.Format(d, Mask.EditMask, null);
            return base.DisplayText(value);
        }
        internal override Control CreateEditor() => new DateEdit(this);
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.Changed += (s, e) => OnChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        internal override Control CreateEditor() => new ComboBoxEdit(this);
    }

    /// <summary>
    /// This stub's class is empty, so it has none of the real class's settings, such as Items. It
    /// also keeps RepositoryItem's CreateEditor, so a bar edit item with it gets a plain TextEdit.
    /// </summary>
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
    }

    /// <summary>Settings shared by LookUpEdit and GridLookUpEdit: the list and which fields give key and text.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource; string displayMember = "", valueMember = "";
        LookupList lookup;

        public object DataSource { get => dataSource; set { dataSource = value; lookup = null; OnChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; lookup = null; OnChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; lookup = null; OnChanged(); } }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;

        internal LookupList Lookup => lookup ?? (lookup = new LookupList(dataSource, valueMember, displayMember));
        internal void ResetLookup() { lookup = null; }

        /// <summary>The key of the editor that shows this item (null when none is chosen).</summary>
        public object KeyValue
        {
            get
            {
                foreach (var o in Owners) if (o is BaseEdit be) return be.EditValue;
                return null;
            }
        }

        public string GetDisplayText(object keyValue) => DisplayText(keyValue);

        internal override string DisplayText(object keyValue)
        {
            if (keyValue == null || keyValue is DBNull) return "";
            return Lookup.TextOf(keyValue) ?? Convert.ToString(keyValue);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit() { NullText = "[EditValue is null]"; }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public int DropDownRows { get; set; } = 7;
        public int PopupWidth { get; set; }

        /// <summary>Creates a lookup column for each field of the data source.</summary>
        public void PopulateColumns()
        {
            Columns.Clear();
            foreach (PropertyDescriptor pd in Lookup.Data.Properties)
                Columns.Add(new LookUpColumnInfo(pd.Name, pd.DisplayName));
        }
        internal override Control CreateEditor() => new LookUpEdit(this);
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemGridLookUpEdit() { NullText = "[EditValue is null]"; }
        /// <summary>The view that describes the dropdown's columns (only its column setup is used).</summary>
        public XtraGrid.Views.Grid.GridView View { get; set; } = new XtraGrid.Views.Grid.GridView();
        internal override Control CreateEditor() => new GridLookUpEdit(this);
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        object valueChecked = true, valueUnchecked = false;
        string caption = "";
        public object ValueChecked { get => valueChecked; set { valueChecked = value; OnChanged(); } }
        public object ValueUnchecked { get => valueUnchecked; set { valueUnchecked = value; OnChanged(); } }
        public string Caption { get => caption; set { caption = value ?? ""; OnChanged(); } }
        public HorzAlignment GlyphAlignment { get; set; }
        public bool UseParentBackground { get; set; }
        internal bool IsChecked(object value) => Values.Same(value, valueChecked) || (value is bool b && b && !(valueChecked is bool));
        internal override string DisplayText(object value) => IsChecked(value) ? "Sí" : "No";
        internal override Control CreateEditor() => new CheckEdit(this);
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int columns;
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => OnChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get => columns; set { columns = value; OnChanged(); } }
        public bool UseParentBackground { get; set; }
        internal override string DisplayText(object value)
        {
            foreach (var i in Items) if (Values.Same(i.Value, value)) return i.Description;
            return base.DisplayText(value);
        }
        internal override Control CreateEditor() => new RadioGroup(this);
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Maximum { get; set; } = 100;
        public bool PercentView { get; set; } = true;
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public bool ShowTitle { get; set; }
        internal override string DisplayText(object value) => value == null || value is DBNull ? "" : Values.Format(value, null, null) + (PercentView ? " %" : "");
    }

    /// <summary>
    /// Like RepositoryItemTrackBar and RepositoryItemProgressBar, this item keeps RepositoryItem's
    /// CreateEditor. A bar edit item with it therefore gets a plain TextEdit with fresh text
    /// settings of its own, not the bar control that DevExpress shows.
    /// </summary>
    public class RepositoryItemMarqueeProgressBar : RepositoryItem { }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        public int Maximum { get; set; } = 10;
        public bool ShowValueToolTip { get; set; }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public string Caption { get; set; }
        public Image Image { get; set; }
        public bool SingleClick { get; set; }
        /// <summary>Raised when the link in a cell is clicked.</summary>
        public event EventHandler Click;
        internal void RaiseClick(object sender) => Click?.Invoke(sender, EventArgs.Empty);
        internal override string DisplayText(object value) => string.IsNullOrEmpty(Caption) ? base.DisplayText(value) : Caption;
    }

    /// <summary>Repository items registered with a grid, bar or vertical grid.</summary>
    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }
}
