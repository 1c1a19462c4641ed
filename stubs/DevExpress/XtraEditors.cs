// Stand-in for DevExpress.XtraEditors: each editor derives from the nearest Windows Forms control
// (TextEdit from TextBox, LookUpEdit/ComboBoxEdit/GridLookUpEdit from ComboBox, DateEdit from
// DateTimePicker, CheckEdit from CheckBox, ...) and keeps EditValue with the value's own type;
// EditValueChanged (the editor's and its repository item's) is raised only when it changes, as
// in DevExpress: a set of the value it has raises nothing. LabelControl, SimpleButton,
// PanelControl, GroupControl and XtraMessageBox sit on Label, Button, Panel, GroupBox and
// MessageBox.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.StandIn;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// What every editor has (the code lists editors of different kinds together and reads Name
    /// and EditValue). An interface, so that each editor can derive from its own WinForms control.
    /// </summary>
    public interface BaseEdit
    {
        /// <summary>
        /// In DevExpress, BaseEdit is a control class with many more members, and every editor
        /// derives from it. Here it is only an interface with these four members, and a BaseEdit is
        /// a Control only because each editor class in this stub derives from one.
        /// </summary>
        string Name { get; set; }
        object EditValue { get; set; }
        event EventHandler EditValueChanged;
        bool DoValidate();
    }

    internal static class EditorHelper
    {
        /// <summary>The value a validation rule sees for a control.</summary>
        internal static object ValueOf(Control c) => c is BaseEdit be ? be.EditValue : c?.Text;

        internal static void MoveNextOnEnter(Control c, KeyEventArgs e, bool enabled)
        {
            if (!enabled || e.KeyCode != Keys.Enter || e.Modifiers != Keys.None) return;
            Control scope = c.FindForm() ?? c.Parent;
            scope?.SelectNextControl(c, true, true, true, true);
            e.Handled = true;
        }

    }

    // ------------------------------------------------------------------ text editors

    /// <summary>A text box whose EditValue keeps its type (a decimal stays a decimal).</summary>
    public class TextEdit : TextBox, BaseEdit, ISupportInitialize, IRepositoryEditor
    {
        internal RepositoryItemTextEdit props;
        object editValue;
        bool settingText;

        public TextEdit() : this(new RepositoryItemTextEdit()) { }
        internal TextEdit(RepositoryItemTextEdit properties)
        {
            props = properties;
            props.AddOwner(this);
            ApplyProperties();
        }

        public RepositoryItemTextEdit Properties => props;
        public object StyleController { get; set; }
        public object MenuManager { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public object EditValue
        {
            get => editValue;
            set { bool cambia = !Equals(editValue, value); editValue = value; ShowValue(); if (cambia) OnEditValueChanged(EventArgs.Empty); }
        }

        /// <summary>Checks the value: raises Validating and returns false when a handler cancels.</summary>
        public bool DoValidate()
        {
            var e = new CancelEventArgs();
            OnValidating(e);
            if (!e.Cancel) OnValidated(EventArgs.Empty);
            return !e.Cancel;
        }

        public void BeginInit() { }
        public void EndInit() { ApplyProperties(); }

        void IRepositoryEditor.PropertiesChanged() { ApplyProperties(); ShowValue(); }

        internal virtual void ApplyProperties()
        {
            ReadOnly = props.ReadOnly;
            UseSystemPasswordChar = props.UseSystemPasswordChar;
            if (props.MaxLength > 0) MaxLength = props.MaxLength;
        }

        void ShowValue()
        {
            settingText = true;
            try { base.Text = props.DisplayText(editValue); }
            finally { settingText = false; }
        }

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            EditValueChanged?.Invoke(this, e);
            props.RaiseEditValueChanged(this);
        }

        /// <summary>Typed text becomes the EditValue: numbers for a numeric mask or a numeric value.</summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (!settingText)
            {
                object newValue = ParseText(base.Text);
                if (Focused)
                {
                    var args = new ChangingEventArgs(editValue, newValue);
                    EditValueChanging?.Invoke(this, args);
                    props.RaiseEditValueChanging(this, args);
                    if (args.Cancel) { ShowValue(); return; }
                    newValue = args.NewValue;
                }
                editValue = newValue;
                base.OnTextChanged(e);
                OnEditValueChanged(EventArgs.Empty);
                return;
            }
            base.OnTextChanged(e);
        }

        object ParseText(string text)
        {
            bool numeric = props.Mask.MaskType == MaskType.Numeric;
            Type type = editValue != null && !(editValue is string) && !(editValue is DBNull) ? editValue.GetType() : (numeric ? typeof(decimal) : null);
            if (type == null) return text;
            if (string.IsNullOrWhiteSpace(text)) return numeric || type != typeof(string) ? null : text;
            return Values.TryConvert(text.Trim(), type, out object v) ? v : (numeric ? editValue : text);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Only a Numeric mask filters keys here, and only by kind of character: digits,
            // control keys, the culture's separators and minus sign, '.' and ','. The EditMask's
            // format and RegEx masks are not enforced as they are in DevExpress.
            if (props.Mask.MaskType == MaskType.Numeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                var nf = CultureInfo.CurrentCulture.NumberFormat;
                string k = e.KeyChar.ToString();
                if (k != nf.NumberDecimalSeparator && k != nf.NumberGroupSeparator && k != nf.NegativeSign && k != "." && k != ",") e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            EditorHelper.MoveNextOnEnter(this, e, EnterMoveNextControl && !Multiline);
            base.OnKeyDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) props.RemoveOwner(this);
            base.Dispose(disposing);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : this(new RepositoryItemMemoEdit()) { }
        internal MemoEdit(RepositoryItemMemoEdit properties) : base(properties)
        {
            Multiline = true;
            ScrollBars = properties.ScrollBars;
            AcceptsReturn = true;
        }
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)props;
    }

    /// <summary>A text box with buttons on its right; a button click raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, Width = 0, AutoSize = true, Padding = Padding.Empty, Margin = Padding.Empty, WrapContents = false };

        public ButtonEdit() : this(new RepositoryItemButtonEdit()) { }
        internal ButtonEdit(RepositoryItemButtonEdit properties) : base(properties)
        {
            Controls.Add(buttonPanel);
            BuildButtons();
        }

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)props;
        public event ButtonPressedEventHandler ButtonClick;

        /// <summary>Raises ButtonClick for a button, as a click on it does.</summary>
        public void PerformClick(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            if (props is RepositoryItemButtonEdit be)
                ReadOnly = props.ReadOnly || be.TextEditStyle != TextEditStyles.Standard;
            BuildButtons();
        }

        void BuildButtons()
        {
            if (buttonPanel == null) return;
            buttonPanel.Controls.Clear();
            var rb = (RepositoryItemButtonEdit)props;
            // An empty Buttons still shows one ellipsis button, but only on screen, so
            // Buttons.Count stays 0. A DevExpress ButtonEdit holds its default button in Buttons.
            var buttons = rb.Buttons.Count > 0 ? (System.Collections.Generic.IList<EditorButton>)rb.Buttons : new[] { new EditorButton(ButtonPredefines.Ellipsis) };
            foreach (var b in buttons)
            {
                if (!b.Visible) continue;
                var eb = b;
                // Every kind shows as a 22-pixel WinForms button captioned with Caption or "...",
                // so the Kind glyphs that DevExpress draws (combo arrow, search icon and so on)
                // never appear.
                var btn = new Button { Text = string.IsNullOrEmpty(b.Caption) ? "..." : b.Caption, Width = 22, Height = Math.Max(16, ClientSize.Height), Margin = Padding.Empty, Enabled = b.Enabled, TabStop = false };
                btn.Click += (s, e) => PerformClick(eb);
                buttonPanel.Controls.Add(btn);
            }
        }
    }

    // ------------------------------------------------------------------ date

    /// <summary>A date picker whose EditValue is a DateTime, or null (shown blank).</summary>
    public class DateEdit : DateTimePicker, BaseEdit, ISupportInitialize, IRepositoryEditor
    {
        readonly RepositoryItemDateEdit props;
        object editValue;
        bool syncing;

        public DateEdit() : this(new RepositoryItemDateEdit()) { }
        internal DateEdit(RepositoryItemDateEdit properties)
        {
            props = properties;
            props.AddOwner(this);
            Format = DateTimePickerFormat.Custom;
            ShowValue();
        }

        public RepositoryItemDateEdit Properties => props;
        public bool EnterMoveNextControl { get; set; }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public object EditValue
        {
            get => editValue;
            set { object v = value is DBNull ? null : value; bool cambia = !Equals(editValue, v); editValue = v; ShowValue(); if (cambia) OnEditValueChanged(); }
        }

        /// <summary>The date shown; DateTime.MinValue when the editor is empty.</summary>
        public DateTime DateTime
        {
            get => editValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }

        public bool DoValidate()
        {
            var e = new CancelEventArgs();
            OnValidating(e);
            if (!e.Cancel) OnValidated(EventArgs.Empty);
            return !e.Cancel;
        }

        public void BeginInit() { }
        public void EndInit() { ShowValue(); }
        void IRepositoryEditor.PropertiesChanged() => ShowValue();

        string Pattern()
        {
            string mask = props.Mask.EditMask;
            if (!string.IsNullOrEmpty(mask) && props.Mask.MaskType != MaskType.None && mask.Length > 1) return mask;
            string fmt = props.DisplayFormat.FormatString;
            if (!string.IsNullOrEmpty(fmt) && fmt.Length > 1 && !fmt.Contains("{")) return fmt;
            return CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
        }

        void ShowValue()
        {
            syncing = true;
            try
            {
                if (editValue is DateTime d)
                {
                    // Only the shown date is clamped to the WinForms picker's range (1753 to
                    // 9998), and EditValue keeps the original date. DevExpress's DateEdit has no
                    // such limit.
                    if (d < MinDate) d = MinDate; else if (d > MaxDate) d = MaxDate;
                    CustomFormat = Pattern();
                    Value = d;
                }
                else CustomFormat = " ";
            }
            finally { syncing = false; }
        }

        void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            props.RaiseEditValueChanged(this);
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);
            if (syncing) return;
            if (props.ReadOnly) { ShowValue(); return; }
            var args = new ChangingEventArgs(editValue, Value);
            EditValueChanging?.Invoke(this, args);
            props.RaiseEditValueChanging(this, args);
            if (args.Cancel) { ShowValue(); return; }
            editValue = args.NewValue;
            CustomFormat = Pattern();
            OnEditValueChanged();
        }

        protected override void OnCloseUp(EventArgs eventargs)
        {
            base.OnCloseUp(eventargs);
            if (editValue == null && !props.ReadOnly) EditValue = Value;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && props.AllowNullInput != DefaultBoolean.False && !props.ReadOnly) { EditValue = null; e.Handled = true; }
            EditorHelper.MoveNextOnEnter(this, e, EnterMoveNextControl);
            base.OnKeyDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) props.RemoveOwner(this);
            base.Dispose(disposing);
        }
    }

    // ------------------------------------------------------------------ check box

    /// <summary>A check box whose EditValue is Properties.ValueChecked / ValueUnchecked (true / false by default).</summary>
    public class CheckEdit : CheckBox, BaseEdit, ISupportInitialize, IRepositoryEditor
    {
        readonly RepositoryItemCheckEdit props;
        object editValue;
        bool syncing;

        public CheckEdit() : this(new RepositoryItemCheckEdit()) { }
        internal CheckEdit(RepositoryItemCheckEdit properties)
        {
            props = properties;
            props.AddOwner(this);
            AutoCheck = false;
            editValue = props.ValueUnchecked;
            if (!string.IsNullOrEmpty(props.Caption)) Text = props.Caption;
        }

        public RepositoryItemCheckEdit Properties => props;
        public object StyleController { get; set; }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public object EditValue
        {
            get => editValue;
            set
            {
                bool cambia = !Equals(editValue, value);
                editValue = value;
                syncing = true;
                try { Checked = props.IsChecked(value); } finally { syncing = false; }
                if (cambia) OnEditValueChanged();
            }
        }

        public bool DoValidate()
        {
            var e = new CancelEventArgs();
            OnValidating(e);
            if (!e.Cancel) OnValidated(EventArgs.Empty);
            return !e.Cancel;
        }

        public void BeginInit() { }
        public void EndInit() { if (!string.IsNullOrEmpty(props.Caption)) Text = props.Caption; }

        void IRepositoryEditor.PropertiesChanged()
        {
            if (!string.IsNullOrEmpty(props.Caption)) Text = props.Caption;
            syncing = true;
            try { Checked = props.IsChecked(editValue); } finally { syncing = false; }
        }

        void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            props.RaiseEditValueChanged(this);
        }

        /// <summary>A click toggles the value (EditValueChanging may replace or cancel the new value).</summary>
        protected override void OnClick(EventArgs e)
        {
            if (!props.ReadOnly)
            {
                object newValue = Checked ? props.ValueUnchecked : props.ValueChecked;
                var args = new ChangingEventArgs(editValue, newValue);
                EditValueChanging?.Invoke(this, args);
                props.RaiseEditValueChanging(this, args);
                if (!args.Cancel)
                {
                    object v = args.NewValue;
                    if (v is bool b && !(props.ValueChecked is bool)) v = b ? props.ValueChecked : props.ValueUnchecked;
                    EditValue = v;
                }
            }
            base.OnClick(e);
        }

        /// <summary>Checked set from code updates EditValue too.</summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (syncing) return;
            if (props.IsChecked(editValue) == Checked) return;
            editValue = Checked ? props.ValueChecked : props.ValueUnchecked;
            OnEditValueChanged();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) props.RemoveOwner(this);
            base.Dispose(disposing);
        }
    }

    // ------------------------------------------------------------------ combo box

    /// <summary>A combo box of Properties.Items; EditValue is the chosen item (or the typed text).</summary>
    public class ComboBoxEdit : System.Windows.Forms.ComboBox, BaseEdit, ISupportInitialize, IRepositoryEditor
    {
        readonly RepositoryItemComboBox props;
        object editValue;
        bool syncing;

        public ComboBoxEdit() : this(new RepositoryItemComboBox()) { }
        internal ComboBoxEdit(RepositoryItemComboBox properties)
        {
            props = properties;
            props.AddOwner(this);
            Rebuild();
        }

        public RepositoryItemComboBox Properties => props;
        public object StyleController { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => editValue;
            set { bool cambia = !Equals(editValue, value); editValue = value; ShowValue(); if (cambia) OnEditValueChanged(); }
        }

        public bool DoValidate()
        {
            var e = new CancelEventArgs();
            OnValidating(e);
            if (!e.Cancel) OnValidated(EventArgs.Empty);
            return !e.Cancel;
        }

        public void BeginInit() { }
        public void EndInit() { Rebuild(); }
        void IRepositoryEditor.PropertiesChanged() => Rebuild();

        void Rebuild()
        {
            syncing = true;
            try
            {
                DropDownStyle = props.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                BeginUpdate();
                Items.Clear();
                foreach (var item in props.Items) Items.Add(item ?? "");
                EndUpdate();
            }
            finally { syncing = false; }
            ShowValue();
        }

        void ShowValue()
        {
            syncing = true;
            try
            {
                int index = -1;
                for (int i = 0; i < Items.Count; i++) if (Values.Same(Items[i], editValue)) { index = i; break; }
                SelectedIndex = index;
                if (index < 0 && DropDownStyle == ComboBoxStyle.DropDown) Text = editValue == null ? "" : Convert.ToString(editValue);
            }
            finally { syncing = false; }
        }

        void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            props.RaiseEditValueChanged(this);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (syncing || SelectedIndex < 0) return;
            if (props.ReadOnly) { ShowValue(); return; }
            editValue = SelectedItem;
            OnEditValueChanged();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (syncing || DropDownStyle != ComboBoxStyle.DropDown || SelectedIndex >= 0 || !Focused) return;
            editValue = Text;
            OnEditValueChanged();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            EditorHelper.MoveNextOnEnter(this, e, EnterMoveNextControl && !DroppedDown);
            base.OnKeyDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) props.RemoveOwner(this);
            base.Dispose(disposing);
        }
    }

    /// <summary>Older name of the combo box editor.</summary>
    public class ComboBox : ComboBoxEdit
    {
        public ComboBox() { }
    }

    // ------------------------------------------------------------------ lookups

    /// <summary>
    /// A combo box listing Properties.DataSource (DataTable, list...) by DisplayMember; EditValue is
    /// the ValueMember value of the chosen row, and setting EditValue selects the matching row.
    /// </summary>
    public abstract class LookUpEditBase : System.Windows.Forms.ComboBox, BaseEdit, ISupportInitialize, IRepositoryEditor
    {
        internal readonly RepositoryItemLookUpEditBase props;
        object editValue;
        bool syncing, abriendo;

        internal LookUpEditBase(RepositoryItemLookUpEditBase properties)
        {
            props = properties;
            props.AddOwner(this);
            DropDownStyle = ComboBoxStyle.DropDownList;
            Rebuild();
        }

        public object StyleController { get; set; }
        public object MenuManager { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public event EventHandler EditValueChanged;
        public event ButtonPressedEventHandler ButtonClick;
        public event CloseUpEventHandler CloseUp;
        ProcessNewValueEventHandler processNewValue;

        /// <summary>Raised for typed text that matches no row; while handled, the editor accepts typed text.</summary>
        public event ProcessNewValueEventHandler ProcessNewValue
        {
            add { processNewValue += value; Rebuild(); }
            remove { processNewValue -= value; Rebuild(); }
        }

        public object EditValue
        {
            get => editValue;
            set { object v = value is DBNull ? null : value; bool cambia = !Equals(editValue, v); editValue = v; ShowValue(); if (cambia) OnEditValueChanged(); }
        }

        /// <summary>Position of the chosen row in the list (-1 when none).</summary>
        public int ItemIndex
        {
            get => SelectedItem is Entry en ? en.Index : -1;
            set => EditValue = value >= 0 && value < props.Lookup.Count ? props.Lookup.ValueAt(value) : null;
        }

        /// <summary>The chosen row of the data source (a DataRowView for a DataTable, the object for a list).</summary>
        public object GetSelectedDataRow() => ItemIndex >= 0 ? props.Lookup.Item(ItemIndex) : null;

        /// <summary>A field of the chosen row.</summary>
        public object GetColumnValue(string fieldName) => props.Lookup.FieldValue(ItemIndex, fieldName);

        public bool DoValidate()
        {
            var e = new CancelEventArgs();
            OnValidating(e);
            if (!e.Cancel) OnValidated(EventArgs.Empty);
            return !e.Cancel;
        }

        public void ShowPopup() { if (IsHandleCreated && Visible && Enabled) DroppedDown = true; }

        /// <summary>Raises ButtonClick for one of Properties.Buttons.</summary>
        public void PerformClick(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonClick?.Invoke(this, e);
            props.RaiseButtonClick(this, e);
        }

        public void BeginInit() { }
        public void EndInit() { Rebuild(); }
        void IRepositoryEditor.PropertiesChanged() => Rebuild();

        void Rebuild()
        {
            syncing = true;
            try
            {
                // Typing is allowed only while a ProcessNewValue handler is attached. In
                // DevExpress, a LookUpEdit whose TextEditStyle is Standard accepts typed text
                // whether or not one is.
                DropDownStyle = props.TextEditStyle == TextEditStyles.Standard && processNewValue != null ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                var lookup = props.Lookup;
                BeginUpdate();
                Items.Clear();
                for (int i = 0; i < lookup.Count; i++) Items.Add(new Entry(lookup.ValueAt(i), lookup.TextAt(i), i));
                EndUpdate();
                if (DropDownStyle == ComboBoxStyle.DropDown)
                {
                    AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    AutoCompleteSource = AutoCompleteSource.ListItems;
                }
            }
            finally { syncing = false; }
            ShowValue();
        }

        void ShowValue()
        {
            syncing = true;
            try
            {
                int index = props.Lookup.IndexOfValue(editValue);
                SelectedIndex = index < Items.Count ? index : -1;
                if (index < 0 && DropDownStyle == ComboBoxStyle.DropDown) Text = "";
            }
            finally { syncing = false; }
        }

        void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            props.RaiseEditValueChanged(this);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (syncing || !(SelectedItem is Entry entry)) return;
            if (props.ReadOnly) { ShowValue(); return; }
            editValue = entry.Value;
            OnEditValueChanged();
        }

        /// <summary>The arrow is the combo button, the first of Properties.Buttons: opening the list raises its ButtonClick.</summary>
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            if (abriendo || props.Buttons.Count == 0) return;
            abriendo = true;
            try { PerformClick(props.Buttons[0]); } finally { abriendo = false; }
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            var args = new CloseUpEventArgs(editValue, true);
            CloseUp?.Invoke(this, args);
            props.RaiseCloseUp(this, args);
        }

        /// <summary>Typed text that matches no row raises ProcessNewValue; if handled, the list is read again.</summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (DropDownStyle == ComboBoxStyle.DropDown && !string.IsNullOrEmpty(Text) && !(SelectedItem is Entry))
            {
                int i = props.Lookup.IndexOfText(Text);
                if (i >= 0) EditValue = props.Lookup.ValueAt(i);
                else
                {
                    var args = new ProcessNewValueEventArgs(Text);
                    processNewValue?.Invoke(this, args);
                    string typed = Convert.ToString(args.DisplayValue);
                    props.ResetLookup(); Rebuild();
                    int j = args.Handled ? props.Lookup.IndexOfText(typed) : -1;
                    if (j >= 0) EditValue = props.Lookup.ValueAt(j);
                }
            }
            base.OnValidating(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && DropDownStyle == ComboBoxStyle.DropDownList && props.AllowNullInput != DefaultBoolean.False && !props.ReadOnly)
            { EditValue = null; e.Handled = true; }
            EditorHelper.MoveNextOnEnter(this, e, EnterMoveNextControl && !DroppedDown);
            base.OnKeyDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) props.RemoveOwner(this);
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// The list shows only the DisplayMember text of each row. Properties.Columns, which DevExpress
    /// shows as the dropdown's columns, is not used by this editor.
    /// </summary>
    public class LookUpEdit : LookUpEditBase
    {
        public LookUpEdit() : this(new RepositoryItemLookUpEdit()) { }
        internal LookUpEdit(RepositoryItemLookUpEdit properties) : base(properties) { }
        public RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)props;
    }

    /// <summary>
    /// The dropdown is the same plain list of DisplayMember texts as LookUpEdit, not the grid with
    /// Properties.View's columns that DevExpress drops down.
    /// </summary>
    public class GridLookUpEdit : LookUpEditBase
    {
        public GridLookUpEdit() : this(new RepositoryItemGridLookUpEdit()) { }
        internal GridLookUpEdit(RepositoryItemGridLookUpEdit properties) : base(properties) { }
        public RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)props;
    }

    // ------------------------------------------------------------------ radio group

    /// <summary>A panel of radio buttons, one per Properties.Items entry; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : Panel, BaseEdit, ISupportInitialize, IRepositoryEditor
    {
        readonly RepositoryItemRadioGroup props;
        object editValue;
        bool syncing;

        public RadioGroup() : this(new RepositoryItemRadioGroup()) { }
        internal RadioGroup(RepositoryItemRadioGroup properties)
        {
            props = properties;
            props.AddOwner(this);
            Rebuild();
        }

        public RepositoryItemRadioGroup Properties => props;
        public object StyleController { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => editValue;
            set { bool cambia = !Equals(editValue, value); editValue = value; ShowValue(); if (cambia) OnEditValueChanged(); }
        }

        public int SelectedIndex
        {
            get { for (int i = 0; i < props.Items.Count; i++) if (Values.Same(props.Items[i].Value, editValue)) return i; return -1; }
            set => EditValue = value >= 0 && value < props.Items.Count ? props.Items[value].Value : null;
        }

        public bool DoValidate()
        {
            var e = new CancelEventArgs();
            OnValidating(e);
            if (!e.Cancel) OnValidated(EventArgs.Empty);
            return !e.Cancel;
        }

        public void BeginInit() { }
        public void EndInit() { Rebuild(); }
        void IRepositoryEditor.PropertiesChanged() => Rebuild();

        void Rebuild()
        {
            SuspendLayout();
            Controls.Clear();
            int n = props.Items.Count, cols = props.Columns > 0 ? props.Columns : Math.Max(1, n);
            int rows = Math.Max(1, (n + cols - 1) / cols);
            for (int i = 0; i < n; i++)
            {
                var item = props.Items[i];
                var rb = new RadioButton { Text = item.Description, Tag = item, Enabled = item.Enabled, AutoSize = false };
                rb.SetBounds(4 + (i % cols) * Math.Max(60, (Width - 8) / cols), 2 + (i / cols) * Math.Max(18, (Height - 4) / rows),
                    Math.Max(60, (Width - 8) / cols) - 4, Math.Max(18, (Height - 4) / rows));
                rb.CheckedChanged += Radio_CheckedChanged;
                Controls.Add(rb);
            }
            ResumeLayout();
            ShowValue();
        }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); if (props != null && props.Items.Count > 0) Rebuild(); }

        void ShowValue()
        {
            syncing = true;
            try { foreach (RadioButton rb in Controls) rb.Checked = Values.Same(((RadioGroupItem)rb.Tag).Value, editValue); }
            finally { syncing = false; }
        }

        void Radio_CheckedChanged(object sender, EventArgs e)
        {
            var rb = (RadioButton)sender;
            if (syncing || !rb.Checked) return;
            if (props.ReadOnly) { ShowValue(); return; }
            editValue = ((RadioGroupItem)rb.Tag).Value;
            OnEditValueChanged();
        }

        void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            props.RaiseEditValueChanged(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) props.RemoveOwner(this);
            base.Dispose(disposing);
        }
    }

    // ------------------------------------------------------------------ other controls

    public class MarqueeProgressBarControl : ProgressBar, ISupportInitialize
    {
        public MarqueeProgressBarControl() { Style = ProgressBarStyle.Marquee; MarqueeAnimationSpeed = 50; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelControl : Label
    {
        BorderStyles borderStyle;
        public LabelControl()
        {
            Appearance.Changed += (s, e) => ApplyAppearance();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None
                    : value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }
        void ApplyAppearance()
        {
            if (Appearance.Font != null) Font = Appearance.Font;
            if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
        }
    }

    public enum FindMode { Default, FindClick }

    public enum ImageLocation { Default, TopCenter, MiddleCenter }

    public class SimpleButton : Button
    {
        ImageCollection imageList;
        ImageLocation imageLocation;
        public SimpleButton() { }
        public object StyleController { get; set; }
        public bool AutoWidthInLayoutControl { get; set; }
        /// <summary>Images for ImageIndex (an ImageCollection, not an ImageList); one with no images shows none.</summary>
        public new ImageCollection ImageList
        {
            get => imageList;
            set { imageList = value; base.ImageList = value?.Images.Count > 0 ? value.ImageList : null; }
        }
        public ImageLocation ImageLocation
        {
            get => imageLocation;
            set
            {
                imageLocation = value;
                if (value == ImageLocation.TopCenter) { ImageAlign = ContentAlignment.TopCenter; TextAlign = ContentAlignment.BottomCenter; TextImageRelation = TextImageRelation.ImageAboveText; }
                else if (value == ImageLocation.MiddleCenter) { ImageAlign = ContentAlignment.MiddleCenter; }
            }
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public PanelControl() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None
                    : value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }
        public void BeginInit() { }
        /// <summary>
        /// Appearance.BackColor reaches the panel only here, so a change made after EndInit is not
        /// shown, and the other Appearance settings are never applied. DevExpress applies
        /// appearance changes at once.
        /// </summary>
        public void EndInit() { if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor; }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl() { }
        /// <summary>
        /// AppearanceCaption is kept but never applied to the caption in this stub, unlike
        /// DevExpress, which draws the caption with it.
        /// </summary>
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Message boxes: every overload shows System.Windows.Forms.MessageBox and returns its answer.</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// DevExpress's XtraMessageBox shows its own skinned form, so this stub's boxes look like
        /// plain system message boxes, and only these two overloads exist.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
    }
}
