// Stand-in for DevExpress.XtraGrid (grid control, views and columns): GridControl is a
// DataGridView in virtual mode that shows its MainView (GridView); the view reads the rows of the
// grid's DataSource (DataTable, DataView, List<T>, BindingList<T>...), creates columns from it when
// it has none, keeps the focused row, filters (CustomRowFilter), sorts, fills unbound columns
// (CustomUnboundColumnData), formats cells (DisplayFormat, ColumnEdit lookups), raises
// RowStyle/RowCellStyle while painting, edits cells (text in place, check boxes by click, lookups
// and combos in a drop-down list) and writes its visible rows to a file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.StandIn;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>Grid control: a DataGridView that shows the rows and columns of its MainView.</summary>
    public class GridControl : DataGridView, ISupportInitialize
    {
        public const int InvalidRowHandle = -2147483648;

        BaseView mainView;
        object dataSource;
        int initCount;
        bool syncPending, syncPosted, syncing;
        System.Windows.Forms.ComboBox cellCombo;

        public GridControl()
        {
            VirtualMode = true;
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            BackgroundColor = SystemColors.Window;
            RowHeadersWidth = 24;
            ViewCollection = new ViewRepositoryCollection(this);
        }

        /// <summary>The view the grid shows; the first view given to the grid becomes its MainView.</summary>
        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value) return;
                mainView = value;
                if (value != null)
                {
                    value.AttachGrid(this);
                    if (!ViewCollection.Contains(value)) ViewCollection.AddInternal(value);
                    (value as ColumnView)?.BindData(dataSource, false);
                }
                RequestSync();
            }
        }

        public ViewRepositoryCollection ViewCollection { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// The menu manager is only stored. Nothing in this stub reads it, so no context menus come
        /// from it, unlike DevExpress.
        /// </summary>
        public object MenuManager { get; set; }

        /// <summary>The rows to show: a DataTable, DataView, IList (List&lt;T&gt;, BindingList&lt;T&gt;) or IListSource.</summary>
        public new object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                (mainView as ColumnView)?.BindData(value, true);
                RequestSync();
            }
        }

        /// <summary>Reads the data source again (after its rows changed).</summary>
        public void RefreshDataSource() => (mainView as ColumnView)?.RefreshData();

        /// <summary>
        /// The options argument is ignored, and XLS and RTF exports both go through the same table
        /// writer. DevExpress instead writes each file in its own format and applies the given
        /// export options.
        /// </summary>
        public void ExportToXls(string filePath, XtraPrinting.XlsExportOptions options) => ExportTo(filePath);
        public void ExportToRtf(string filePath) => ExportTo(filePath);
        void ExportTo(string path) => (mainView as ColumnView)?.WriteTo(path, null);

        void ISupportInitialize.BeginInit() { initCount++; }
        void ISupportInitialize.EndInit() { if (initCount > 0) initCount--; if (initCount == 0) RequestSync(); }

        // ------------------------------------------------------------ showing the view

        internal ColumnView View => mainView as ColumnView;

        /// <summary>Asks for the DataGridView to be brought up to date with the view (soon, once).</summary>
        internal void RequestSync()
        {
            syncPending = true;
            if (initCount > 0 || !IsHandleCreated || syncPosted || IsDisposed) return;
            syncPosted = true;
            try { BeginInvoke((MethodInvoker)(() => { syncPosted = false; if (syncPending) SyncNow(); })); }
            catch (InvalidOperationException) { syncPosted = false; }
        }

        internal void InvalidateRows() { if (IsHandleCreated) Invalidate(); }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            SyncNow();
        }

        /// <summary>Brings the DataGridView (columns, row count, current row) up to date with the view now.</summary>
        internal void SyncNow()
        {
            syncPending = false;
            if (syncing) return;
            syncing = true;
            try
            {
                CloseCellCombo();
                if (IsCurrentCellInEditMode) EndEdit();
                var view = View;
                var cols = view == null ? new List<GridColumn>() : view.VisibleColumnsInOrder();
                bool same = Columns.Count == cols.Count;
                for (int i = 0; same && i < cols.Count; i++) same = Columns[i].Tag == cols[i] && (Columns[i] is DataGridViewCheckBoxColumn) == cols[i].IsCheckColumn;
                if (!same)
                {
                    RowCount = 0;
                    Columns.Clear();
                    foreach (var c in cols) Columns.Add(CreateColumn(c));
                }
                if (view != null) ApplyView(view, cols);
                int rowCount = view == null || Columns.Count == 0 ? 0 : view.RowCount;
                if (RowCount != rowCount) RowCount = rowCount;
                SyncFocus();
                Invalidate();
            }
            finally { syncing = false; }
        }

        DataGridViewColumn CreateColumn(GridColumn c)
        {
            DataGridViewColumn dc = c.IsCheckColumn ? new DataGridViewCheckBoxColumn { ThreeState = false } : (DataGridViewColumn)new DataGridViewTextBoxColumn();
            dc.Tag = c;
            dc.SortMode = DataGridViewColumnSortMode.Programmatic;
            return dc;
        }

        void ApplyView(ColumnView view, List<GridColumn> cols)
        {
            var gv = view as GridView;
            if (gv != null)
            {
                var ov = gv.OptionsView;
                RowHeadersVisible = ov.ShowIndicator;
                ColumnHeadersVisible = ov.ShowColumnHeaders;
                CellBorderStyle = ov.ShowHorzLines && ov.ShowVertLines ? DataGridViewCellBorderStyle.Single
                    : ov.ShowHorzLines ? DataGridViewCellBorderStyle.SingleHorizontal
                    : ov.ShowVertLines ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
                // Turning on either even or odd row appearance paints every other row in one fixed
                // colour. This stub has no EvenRow or OddRow appearance objects whose colours
                // DevExpress would use instead.
                AlternatingRowsDefaultCellStyle.BackColor = ov.EnableAppearanceEvenRow || ov.EnableAppearanceOddRow ? Color.FromArgb(242, 245, 250) : Color.Empty;
                AutoSizeColumnsMode = ov.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                MultiSelect = gv.OptionsSelection.MultiSelect;
                if (gv.Appearance.Row.Font != null) DefaultCellStyle.Font = gv.Appearance.Row.Font;
                if (gv.Appearance.HeaderPanel.Font != null) ColumnHeadersDefaultCellStyle.Font = gv.Appearance.HeaderPanel.Font;
                ColumnHeadersDefaultCellStyle.Alignment = Align(gv.Appearance.HeaderPanel.TextOptions.HAlignment, DataGridViewContentAlignment.MiddleLeft);
            }
            for (int i = 0; i < cols.Count; i++)
            {
                var c = cols[i]; var dc = Columns[i];
                dc.HeaderText = string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption;
                dc.MinimumWidth = Math.Max(2, c.MinWidth);
                if (c.Width > 0) { dc.Width = Math.Max(dc.MinimumWidth, c.MaxWidth > 0 ? Math.Min(c.Width, c.MaxWidth) : c.Width); dc.FillWeight = Math.Max(1, c.Width); }
                else if (c.MaxWidth > 0) { dc.Width = Math.Min(dc.Width, c.MaxWidth); dc.FillWeight = c.MaxWidth; }
                dc.ReadOnly = !view.CanEditInPlace(c);
                dc.ValueType = c.ColumnType == null ? typeof(object) : (Nullable.GetUnderlyingType(c.ColumnType) ?? c.ColumnType);
                var defAlign = IsNumeric(c.ColumnType) && !c.IsListColumn ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
                if (gv != null && gv.Appearance.Row.TextOptions.HAlignment != HorzAlignment.Default) defAlign = Align(gv.Appearance.Row.TextOptions.HAlignment, defAlign);
                dc.DefaultCellStyle.Alignment = c.IsCheckColumn ? DataGridViewContentAlignment.MiddleCenter : Align(c.AppearanceCell.TextOptions.HAlignment, defAlign);
                dc.DefaultCellStyle.BackColor = c.AppearanceCell.BackColor;
                dc.DefaultCellStyle.ForeColor = c.AppearanceCell.ForeColor;
                if (c.AppearanceCell.Font != null) dc.DefaultCellStyle.Font = c.AppearanceCell.Font;
                dc.HeaderCell.SortGlyphDirection = c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : c.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
            }
        }

        static bool IsNumeric(Type t)
        {
            t = t == null ? null : Nullable.GetUnderlyingType(t) ?? t;
            return t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long) || t == typeof(short);
        }

        static DataGridViewContentAlignment Align(HorzAlignment h, DataGridViewContentAlignment def)
            => h == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : h == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight
             : h == HorzAlignment.Near ? DataGridViewContentAlignment.MiddleLeft : def;

        bool syncingFocus;
        internal void SyncFocus()
        {
            var view = View;
            if (view == null || Columns.Count == 0 || syncing && RowCount == 0) return;
            int h = view.FocusedRowHandle;
            if (h < 0 || h >= RowCount) return;
            int col = CurrentCell != null && CurrentCell.ColumnIndex >= 0 ? CurrentCell.ColumnIndex : 0;
            if (view.FocusedColumn != null) for (int i = 0; i < Columns.Count; i++) if (Columns[i].Tag == view.FocusedColumn) col = i;
            if (CurrentCell != null && CurrentCell.RowIndex == h && CurrentCell.ColumnIndex == col) return;
            syncingFocus = true;
            try { CurrentCell = Rows[h].Cells[col]; }
            catch (Exception) { }
            finally { syncingFocus = false; }
        }

        GridColumn ColumnAt(int index) => index >= 0 && index < Columns.Count ? Columns[index].Tag as GridColumn : null;

        /// <summary>The row handles the user selected (the focused row when the grid has no multi-selection).</summary>
        internal int[] SelectedHandles()
        {
            if (!MultiSelect || SelectedRows.Count == 0) return null;
            return SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).Where(i => i >= 0).OrderBy(i => i).ToArray();
        }

        // ------------------------------------------------------------ DataGridView events

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            var view = View; var col = ColumnAt(e.ColumnIndex);
            if (view != null && col != null && e.RowIndex >= 0 && e.RowIndex < view.RowCount)
            {
                object v = view.GetRowCellValue(e.RowIndex, col);
                e.Value = col.IsCheckColumn ? (object)col.IsChecked(v) : v;
            }
            base.OnCellValueNeeded(e);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            var view = View; var col = ColumnAt(e.ColumnIndex);
            if (view != null && col != null && e.RowIndex >= 0 && e.RowIndex < view.RowCount)
            {
                if (!col.IsCheckColumn)
                {
                    e.Value = col.GetDisplayText(e.Value);
                    e.FormattingApplied = true;
                }
                view.ApplyCellStyle(e.RowIndex, col, e.CellStyle);
            }
            base.OnCellFormatting(e);
        }

        protected override void OnCellParsing(DataGridViewCellParsingEventArgs e)
        {
            var col = ColumnAt(e.ColumnIndex);
            if (col != null && Values.TryConvert(e.Value, col.ColumnType, out object v))
            {
                e.Value = v ?? (object)DBNull.Value;
                e.ParsingApplied = true;
            }
            base.OnCellParsing(e);
        }

        protected override void OnCellValuePushed(DataGridViewCellValueEventArgs e)
        {
            var view = View; var col = ColumnAt(e.ColumnIndex);
            if (view != null && col != null && e.RowIndex >= 0 && e.RowIndex < view.RowCount)
                view.SetValueFromEditor(e.RowIndex, col, e.Value is DBNull ? null : e.Value);
            base.OnCellValuePushed(e);
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            e.Cancel = false;
            base.OnDataError(false, e);
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            var view = View; var col = ColumnAt(e.ColumnIndex);
            if (view == null || col == null || !view.CanEditInPlace(col) || !view.RaiseShowingEditor(e.RowIndex, col)) e.Cancel = true;
            base.OnCellBeginEdit(e);
        }

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            var view = View; var col = ColumnAt(e.ColumnIndex);
            if (view != null && col?.ColumnEdit is RepositoryItemHyperLinkEdit link && e.RowIndex >= 0 && e.RowIndex < view.RowCount)
            {
                view.FocusedRowHandle = e.RowIndex;
                link.RaiseClick(this);
                return;
            }
            if (view == null || col == null || e.RowIndex < 0 || e.RowIndex >= view.RowCount || !view.CanEdit(col)) return;
            if (col.IsCheckColumn)
            {
                if (!view.RaiseShowingEditor(e.RowIndex, col)) return;
                var ce = col.ColumnEdit as RepositoryItemCheckEdit;
                bool now = col.IsChecked(view.GetRowCellValue(e.RowIndex, col));
                object next = ce != null ? (now ? ce.ValueUnchecked : ce.ValueChecked) : (object)!now;
                view.SetValueFromEditor(e.RowIndex, col, next);
                InvalidateCell(e.ColumnIndex, e.RowIndex);
            }
            else if (col.IsListColumn)
            {
                if (view.RaiseShowingEditor(e.RowIndex, col)) ShowCellCombo(e.ColumnIndex, e.RowIndex, col);
            }
            else if (!IsCurrentCellInEditMode && cellBeforeMouseDown == new Point(e.ColumnIndex, e.RowIndex))
                BeginEdit(true);
        }

        /// <summary>Edits a lookup or combo cell with a drop-down list of its entries.</summary>
        void ShowCellCombo(int colIndex, int rowIndex, GridColumn col)
        {
            CloseCellCombo();
            var view = View;
            cellCombo = CellCombo.Show(this, colIndex, rowIndex, col.ListEntries(), view.GetRowCellValue(rowIndex, col),
                v => { view.SetValueFromEditor(rowIndex, col, v); InvalidateCell(colIndex, rowIndex); },
                () => cellCombo = null);
        }

        void CloseCellCombo()
        {
            var cb = cellCombo;
            cellCombo = null;
            if (cb != null && !cb.IsDisposed) { Controls.Remove(cb); cb.Dispose(); }
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (syncingFocus || syncing || CurrentCell == null) return;
            View?.FocusFromGrid(CurrentCell.RowIndex, ColumnAt(CurrentCell.ColumnIndex));
        }

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            var col = ColumnAt(e.ColumnIndex);
            if (col == null || !(View is GridView gv) || !gv.OptionsCustomization.AllowSort || col.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            var next = col.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            // A header click always clears the sort on every other column first. DevExpress keeps
            // the existing sort and adds this column when Shift is held during the click.
            gv.ClearSorting();
            col.SortOrder = next;
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            if (!syncing && AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.None && e.Column.Tag is GridColumn c) c.SetWidthFromGrid(e.Column.Width);
        }

        protected override void OnClick(EventArgs e) { base.OnClick(e); View?.RaiseClick(e); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); View?.RaiseDoubleClick(e); }
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); View?.RaiseKeyDown(e); }
        Point cellBeforeMouseDown = new Point(-1, -1);
        protected override void OnMouseDown(MouseEventArgs e)
        {
            cellBeforeMouseDown = CurrentCell == null ? new Point(-1, -1) : new Point(CurrentCell.ColumnIndex, CurrentCell.RowIndex);
            base.OnMouseDown(e);
        }
    }

    /// <summary>The views a grid owns (the designer adds its GridView here).</summary>
    public class ViewRepositoryCollection : IEnumerable<BaseView>
    {
        readonly GridControl grid;
        readonly List<BaseView> views = new List<BaseView>();
        internal ViewRepositoryCollection(GridControl grid) { this.grid = grid; }
        public bool Contains(BaseView view) => views.Contains(view);
        internal void AddInternal(BaseView view) { if (!views.Contains(view)) views.Add(view); }
        public void Add(BaseView view)
        {
            AddInternal(view);
            view.AttachGrid(grid);
            if (grid.MainView == null) grid.MainView = view;
        }
        public void AddRange(BaseView[] items) { foreach (var v in items) Add(v); }
        public IEnumerator<BaseView> GetEnumerator() => views.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => views.GetEnumerator();
    }

    /// <summary>A footer summary of a column (Sum, Count, ...); the value is computed over the view's rows.</summary>
    public class GridColumnSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(GridColumn column) { Column = column; FieldName = column?.FieldName; }
        internal GridColumn Column { get; set; }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }

        /// <summary>The summary over the rows the view shows now.</summary>
        public object SummaryValue => Column?.View == null ? null : Column.View.ComputeSummary(this);

        public string GetDisplayText()
        {
            object v = SummaryValue;
            if (v == null || SummaryType == SummaryItemType.None) return "";
            if (!string.IsNullOrEmpty(DisplayFormat)) return Values.Format(v, DisplayFormat.Contains("{0") ? DisplayFormat : "{0:" + DisplayFormat + "}", null);
            return Values.Format(v, SummaryType == SummaryItemType.Count ? null : "n2", null);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        internal Action Changed;
        bool allowEdit = true, readOnly;
        public bool AllowEdit { get => allowEdit; set { allowEdit = value; Changed?.Invoke(); } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed?.Invoke(); } }
        /// <summary>
        /// AllowMerge is only stored. Cells are never merged here, whatever its value.
        /// </summary>
        public DefaultBoolean AllowMerge { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    public class OptionsColumnFilter
    {
        /// <summary>
        /// AllowFilter is only stored. This stub draws no filter button in column headers, unlike
        /// DevExpress.
        /// </summary>
        public bool AllowFilter { get; set; } = true;
    }

    /// <summary>A grid column: the field it shows (FieldName), its caption, position, format and editor.</summary>
    public class GridColumn : Component
    {
        string fieldName = "", caption = "";
        bool visible; int pendingIndex = -1;
        int width, minWidth, maxWidth;
        RepositoryItem columnEdit;
        UnboundColumnType unboundType;
        ColumnSortOrder sortOrder;
        Type columnType;

        public GridColumn()
        {
            OptionsColumn.Changed = Changed;
            SummaryItem = new GridColumnSummaryItem(this);
            AppearanceCell.Changed += (s, e) => Changed();
        }

        internal ColumnView View { get; set; }
        void Changed() => View?.OnColumnChanged();

        public string Name { get; set; }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; if (string.IsNullOrEmpty(SummaryItem.FieldName)) SummaryItem.FieldName = fieldName; View?.OnColumnBindingChanged(this); } }
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public GridColumnSummaryItem SummaryItem { get; }
        /// <summary>
        /// GroupIndex and UnGroup only hold a number. Rows are never grouped here, whereas
        /// DevExpress groups rows by a column whose GroupIndex is zero or more.
        /// </summary>
        public int GroupIndex { get; set; } = -1;
        public void UnGroup() => GroupIndex = -1;

        public bool Visible
        {
            get => View != null ? View.IsVisible(this) : visible;
            set { if (View != null) View.SetVisible(this, value); else visible = value; }
        }

        /// <summary>Position among the visible columns (-1 when hidden); setting it moves the column there.</summary>
        public int VisibleIndex
        {
            get => View != null ? View.VisibleIndexOf(this) : (visible ? pendingIndex : -1);
            set { if (View != null) View.SetVisibleIndex(this, value); else { pendingIndex = value; visible = value >= 0; } }
        }
        internal int PendingIndex => pendingIndex;
        internal bool PendingVisible => visible;

        public int Width { get => width; set { if (width == value) return; width = value; Changed(); } }
        internal void SetWidthFromGrid(int w) { width = w; }
        public int MinWidth { get => minWidth; set { if (minWidth == value) return; minWidth = value; Changed(); } }
        public int MaxWidth { get => maxWidth; set { if (maxWidth == value) return; maxWidth = value; Changed(); } }
        public RepositoryItem ColumnEdit { get => columnEdit; set { if (columnEdit == value) return; columnEdit = value; Changed(); } }
        public UnboundColumnType UnboundType { get => unboundType; set { if (unboundType == value) return; unboundType = value; Changed(); } }
        public ColumnSortOrder SortOrder { get => sortOrder; set { sortOrder = value; View?.OnSortChanged(this); } }

        /// <summary>Type of the values (from the data source field, or from UnboundType).</summary>
        public Type ColumnType
        {
            get
            {
                switch (unboundType)
                {
                    case UnboundColumnType.Decimal: return typeof(decimal);
                    case UnboundColumnType.Integer: return typeof(int);
                    case UnboundColumnType.DateTime: return typeof(DateTime);
                    case UnboundColumnType.String: return typeof(string);
                    case UnboundColumnType.Boolean: return typeof(bool);
                }
                return View?.FieldType(fieldName) ?? columnType ?? typeof(object);
            }
        }
        internal void SetColumnType(Type t) { columnType = t; }

        internal bool IsUnbound => unboundType != UnboundColumnType.Bound;
        internal bool IsCheckColumn => columnEdit is RepositoryItemCheckEdit || (columnEdit == null && (Nullable.GetUnderlyingType(ColumnType) ?? ColumnType) == typeof(bool));
        internal bool IsListColumn => columnEdit is RepositoryItemLookUpEditBase || columnEdit is RepositoryItemComboBox || columnEdit is RepositoryItemRadioGroup;
        internal bool IsChecked(object v) => columnEdit is RepositoryItemCheckEdit ce ? ce.IsChecked(v) : v is bool b && b;

        /// <summary>Text a cell shows for a value: the lookup text, else the value in DisplayFormat.</summary>
        public string GetDisplayText(object value)
        {
            if (!DisplayFormat.IsEmpty && !(columnEdit is RepositoryItemLookUpEditBase) && !(columnEdit is RepositoryItemCheckEdit))
                return Values.Format(value, DisplayFormat.FormatString, DisplayFormat.Format);
            if (columnEdit != null) return columnEdit.DisplayText(value);
            if (value is bool b) return b ? "Sí" : "No";
            return Values.Format(value, null, null);
        }

        internal List<Entry> ListEntries()
        {
            var list = new List<Entry>();
            if (columnEdit is RepositoryItemLookUpEditBase lk)
                for (int i = 0; i < lk.Lookup.Count; i++) list.Add(new Entry(lk.Lookup.ValueAt(i), lk.Lookup.TextAt(i), i));
            else if (columnEdit is RepositoryItemComboBox cb)
                for (int i = 0; i < cb.Items.Count; i++) list.Add(new Entry(cb.Items[i], Convert.ToString(cb.Items[i]), i));
            else if (columnEdit is RepositoryItemRadioGroup rg)
                for (int i = 0; i < rg.Items.Count; i++) list.Add(new Entry(rg.Items[i].Value, rg.Items[i].Description, i));
            return list;
        }

        /// <summary>Widens the column to its content.</summary>
        public void BestFit()
        {
            if (View?.GridControl is GridControl g)
                foreach (DataGridViewColumn dc in g.Columns) if (dc.Tag == this) { dc.Width = dc.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true); width = dc.Width; }
        }

        public override string ToString() => string.IsNullOrEmpty(caption) ? fieldName : caption;
    }

    /// <summary>The columns of a view; columns["FieldName"] finds a column by field name (any case) and gives null when there is none.</summary>
    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        readonly List<GridColumn> list = new List<GridColumn>();
        internal GridColumnCollection(ColumnView view) { View = view; }
        public ColumnView View { get; }
        public int Count => list.Count;
        public GridColumn this[int index] => list[index];
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName) ?? ColumnByName(fieldName);

        public GridColumn ColumnByFieldName(string fieldName)
        {
            if (fieldName == null) return null;
            return list.FirstOrDefault(c => c.FieldName == fieldName) ?? list.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        }

        public GridColumn ColumnByName(string name) => name == null ? null : list.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));

        public void Add(GridColumn column) => AddRange(new[] { column });

        public void AddRange(GridColumn[] columns)
        {
            var added = new List<GridColumn>();
            foreach (var c in columns)
            {
                if (c == null || list.Contains(c)) continue;
                c.View?.Columns.Remove(c);
                list.Add(c);
                added.Add(c);
            }
            View.OnColumnsAdded(added);
        }

        /// <summary>Adds a visible column for a field.</summary>
        public GridColumn AddVisible(string fieldName) => AddVisible(fieldName, null);
        public GridColumn AddVisible(string fieldName, string caption)
        {
            var c = new GridColumn { FieldName = fieldName, Caption = caption ?? fieldName, Visible = true };
            Add(c);
            c.Visible = true;
            return c;
        }


        public void Remove(GridColumn column)
        {
            if (column == null || !list.Remove(column)) return;
            View.OnColumnRemoved(column);
        }

        public void Clear()
        {
            var old = list.ToArray();
            list.Clear();
            foreach (var c in old) View.OnColumnRemoved(c);
        }

        public IEnumerator<GridColumn> GetEnumerator() => list.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum GridAnimationType { Default, AnimateAllContent, NeverAnimate }

    /// <summary>Base of the grid's views: which grid shows it, its name and tag.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        int initCount;
        public BaseView() { }
        public GridControl GridControl
        {
            get => Grid;
            set
            {
                if (value == Grid) return;
                AttachGrid(value);
                if (value != null && value.MainView == null) value.MainView = this;
            }
        }
        internal GridControl Grid { get; private set; }
        internal virtual void AttachGrid(GridControl grid)
        {
            Grid = grid;
            grid?.ViewCollection.AddInternal(this);
        }
        public string Name { get; set; }
        public object Tag { get; set; }
        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; if (initCount == 0) OnEndInit(); }
        internal virtual void OnEndInit() { }
        public void Focus() { Grid?.Focus(); }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        internal CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, int rowHandle, object row, bool isGet, object value)
        { Column = column; ListSourceRowIndex = listSourceRowIndex; RowHandle = rowHandle; Row = row; IsGetData = isGet; Value = value; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public int RowHandle { get; }
        public object Row { get; }
        public bool IsGetData { get; }
        public object Value { get; set; }
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class RowFilterEventArgs : EventArgs
    {
        public RowFilterEventArgs(int listSourceRow, bool visible) { ListSourceRow = listSourceRow; Visible = visible; }
        public int ListSourceRow { get; }
        public bool Visible { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void RowFilterEventHandler(object sender, RowFilterEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prev, GridColumn focused) { PrevFocusedColumn = prev; FocusedColumn = focused; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = "";
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    /// <summary>
    /// A view of rows and columns over the grid's data source. Row handles are positions among the
    /// rows shown (after CustomRowFilter and sorting); GetDataSourceRowIndex maps them back.
    /// </summary>
    public class ColumnView : BaseView
    {
        ListData data = ListData.Empty;
        IBindingList boundList;
        readonly List<int> rows = new List<int>();
        bool rowsDirty;
        int focused = GridControl.InvalidRowHandle;
        GridColumn focusedColumn;
        readonly List<GridColumn> visibleOrder = new List<GridColumn>();
        readonly List<GridColumn> sortColumns = new List<GridColumn>();
        readonly Dictionary<object, Dictionary<GridColumn, object>> unboundValues = new Dictionary<object, Dictionary<GridColumn, object>>();
        readonly HashSet<string> unboundBusy = new HashSet<string>();
        string findText = "";

        public ColumnView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }

        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event RowFilterEventHandler CustomRowFilter;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CancelEventHandler ShowingEditor;
        public event ValidateRowEventHandler ValidateRow;
        public event XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;

        /// <summary>The list the rows come from (a DataView for a DataTable).</summary>
        public object DataSource => data.Source == null ? null : data.ListObject;

        // ------------------------------------------------------------ binding

        internal void BindData(object dataSource, bool resetFocus)
        {
            if (boundList != null) boundList.ListChanged -= OnListChanged;
            data = ListData.From(dataSource);
            boundList = data.List as IBindingList;
            if (boundList != null) boundList.ListChanged += OnListChanged;
            unboundValues.Clear();
            if (Columns.Count == 0 && dataSource != null) PopulateColumns();
            BuildRows();
            int prev = focused;
            focused = rows.Count > 0 ? 0 : GridControl.InvalidRowHandle;
            if (prev != focused) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused));
            Grid?.RequestSync();
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) { Grid?.InvalidateRows(); return; }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged) return;
            rowsDirty = true;
            Grid?.RequestSync();
        }

        internal Type FieldType(string field) => data.Find(field)?.PropertyType;

        /// <summary>Creates one visible column per field of the data source.</summary>
        public void PopulateColumns()
        {
            Columns.Clear();
            var cols = new List<GridColumn>();
            foreach (PropertyDescriptor pd in data.Properties)
            {
                if (!pd.IsBrowsable) continue;
                var c = new GridColumn { FieldName = pd.Name, Caption = SplitName(pd.DisplayName ?? pd.Name), Name = "col" + pd.Name, VisibleIndex = cols.Count };
                c.SetColumnType(pd.PropertyType);
                cols.Add(c);
            }
            Columns.AddRange(cols.ToArray());
        }

        static string SplitName(string name)
        {
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                char ch = name[i];
                if (ch == '_') { sb.Append(' '); continue; }
                if (i > 0 && char.IsUpper(ch) && char.IsLower(name[i - 1])) sb.Append(' ');
                sb.Append(ch);
            }
            return sb.ToString().Trim();
        }

        // ------------------------------------------------------------ columns

        internal void OnColumnsAdded(List<GridColumn> added)
        {
            foreach (var c in added) c.View = this;
            foreach (var c in added.Where(c => c.PendingVisible).OrderBy(c => c.PendingIndex < 0 ? int.MaxValue : c.PendingIndex))
                visibleOrder.Insert(c.PendingIndex < 0 ? visibleOrder.Count : Math.Min(c.PendingIndex, visibleOrder.Count), c);
            OnColumnChanged();
        }

        internal void OnColumnRemoved(GridColumn c)
        {
            visibleOrder.Remove(c); sortColumns.Remove(c);
            if (focusedColumn == c) focusedColumn = null;
            c.View = null;
            OnColumnChanged();
        }

        internal void OnColumnChanged() => Grid?.RequestSync();
        internal void OnColumnBindingChanged(GridColumn c) { Grid?.RequestSync(); }

        internal bool IsVisible(GridColumn c) => visibleOrder.Contains(c);
        internal int VisibleIndexOf(GridColumn c) => visibleOrder.IndexOf(c);

        internal void SetVisible(GridColumn c, bool visible)
        {
            if (visible == visibleOrder.Contains(c)) return;
            if (visible) visibleOrder.Add(c); else visibleOrder.Remove(c);
            OnColumnChanged();
        }

        internal void SetVisibleIndex(GridColumn c, int index)
        {
            visibleOrder.Remove(c);
            if (index >= 0) visibleOrder.Insert(Math.Min(index, visibleOrder.Count), c);
            OnColumnChanged();
        }

        internal List<GridColumn> VisibleColumnsInOrder() => visibleOrder.ToList();
        public GridColumn FocusedColumn
        {
            get => focusedColumn ?? visibleOrder.FirstOrDefault();
            set
            {
                var prev = FocusedColumn;
                focusedColumn = value;
                if (prev != value) FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, value));
                Grid?.SyncFocus();
            }
        }

        // ------------------------------------------------------------ rows

        void EnsureRows() { if (rowsDirty) BuildRows(); }

        void BuildRows()
        {
            rowsDirty = false;
            rows.Clear();
            int n = data.List.Count;
            for (int i = 0; i < n; i++) if (PassesFilter(i)) rows.Add(i);
            if (sortColumns.Count > 0)
            {
                var pds = sortColumns.Select(c => data.Find(c.FieldName)).ToArray();
                var sorted = rows.Select(i => new { i, keys = sortColumns.Select((c, k) => pds[k]?.GetValue(data.List[i])).ToArray() }).ToList();
                sorted.Sort((a, b) =>
                {
                    for (int k = 0; k < sortColumns.Count; k++)
                    {
                        int r = Values.Compare(a.keys[k], b.keys[k]);
                        if (r != 0) return sortColumns[k].SortOrder == ColumnSortOrder.Descending ? -r : r;
                    }
                    return a.i.CompareTo(b.i);
                });
                rows.Clear();
                rows.AddRange(sorted.Select(x => x.i));
            }
            if (focused != GridControl.InvalidRowHandle || rows.Count > 0)
            {
                int prev = focused;
                if (rows.Count == 0) focused = GridControl.InvalidRowHandle;
                else if (focused < 0) focused = 0;
                else if (focused >= rows.Count) focused = rows.Count - 1;
                if (prev != focused) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused));
            }
        }

        bool PassesFilter(int listIndex)
        {
            if (CustomRowFilter != null)
            {
                var e = new RowFilterEventArgs(listIndex, true);
                CustomRowFilter(this, e);
                if (e.Handled && !e.Visible) return false;
            }
            if (findText.Length > 0)
            {
                object item = data.List[listIndex];
                foreach (var c in visibleOrder)
                {
                    var pd = data.Find(c.FieldName);
                    if (pd == null) continue;
                    if (c.GetDisplayText(pd.GetValue(item)).IndexOf(findText, StringComparison.CurrentCultureIgnoreCase) >= 0) return true;
                }
                return false;
            }
            return true;
        }

        internal void OnSortChanged(GridColumn c)
        {
            sortColumns.Remove(c);
            if (c.SortOrder != ColumnSortOrder.None) sortColumns.Add(c);
            rowsDirty = true;
            Grid?.RequestSync();
        }

        public void ClearSorting()
        {
            foreach (var c in sortColumns.ToArray()) c.SortOrder = ColumnSortOrder.None;
            sortColumns.Clear();
            rowsDirty = true;
            Grid?.RequestSync();
        }

        /// <summary>Filters and sorts the rows again and repaints (after the data source changed).</summary>
        public void RefreshData()
        {
            BuildRows();
            Grid?.RequestSync();
            Grid?.InvalidateRows();
        }

        public int RowCount { get { EnsureRows(); return rows.Count; } }

        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;

        /// <summary>Position of the row in the data source list.</summary>
        public int GetDataSourceRowIndex(int rowHandle) => IsValidRowHandle(rowHandle) ? rows[rowHandle] : -1;

        /// <summary>The row object (a DataRowView for a DataTable, the item for a list).</summary>
        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? data.List[rows[rowHandle]] : null;
        public DataRow GetDataRow(int rowHandle)
        {
            object r = GetRow(rowHandle);
            return r is DataRowView v ? v.Row : r as DataRow;
        }
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

        public int FocusedRowHandle
        {
            get { EnsureRows(); return focused; }
            set
            {
                EnsureRows();
                int v = value;
                if (rows.Count == 0) v = GridControl.InvalidRowHandle;
                else if (v != GridControl.InvalidRowHandle) v = Math.Max(0, Math.Min(rows.Count - 1, v));
                ChangeFocus(v);
            }
        }

        bool ChangeFocus(int handle)
        {
            if (handle == focused) { Grid?.SyncFocus(); return true; }
            if (!CanLeaveRow(focused)) { Grid?.SyncFocus(); return false; }
            int prev = focused;
            focused = handle;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
            Grid?.SyncFocus();
            return true;
        }

        bool rowModified;
        internal virtual bool CanLeaveRow(int handle)
        {
            if (!rowModified || !IsValidRowHandle(handle)) { rowModified = false; return true; }
            var e = new ValidateRowEventArgs(handle, GetRow(handle));
            ValidateRow?.Invoke(this, e);
            if (!e.Valid)
            {
                MessageBox.Show(string.IsNullOrEmpty(e.ErrorText) ? "La fila no es válida." : e.ErrorText, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            rowModified = false;
            return true;
        }

        /// <summary>Raises ValidateRow for the focused row if it was edited.</summary>
        public bool UpdateCurrentRow() => CanLeaveRow(focused);
        public void PostEditor() { if (Grid != null && Grid.IsCurrentCellInEditMode) Grid.EndEdit(); }

        internal void FocusFromGrid(int rowIndex, GridColumn col)
        {
            if (col != null && col != focusedColumn) { var prev = FocusedColumn; focusedColumn = col; FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, col)); }
            if (rowIndex >= 0 && rowIndex < RowCount) ChangeFocus(rowIndex);
        }

        // ------------------------------------------------------------ selection

        public int[] GetSelectedRows()
        {
            int[] sel = Grid?.SelectedHandles();
            if (sel != null) return sel;
            return IsValidRowHandle(FocusedRowHandle) ? new[] { FocusedRowHandle } : new int[0];
        }
        public int SelectedRowsCount => GetSelectedRows().Length;

        // ------------------------------------------------------------ values

        GridColumn ColumnOf(string fieldName) => Columns[fieldName];

        /// <summary>Value of a cell (DBNull for a null DataTable field); for a field with no column it reads the data source.</summary>
        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null || !IsValidRowHandle(rowHandle)) return null;
            int li = rows[rowHandle];
            // The list shrank and its ListChanged has not reached the view yet (a handler before
            // it runs a message loop that paints).
            if (li >= data.List.Count) return null;
            object item = data.List[li];
            var pd = data.Find(column.FieldName);
            // As in DevExpress, a column marked unbound whose field is in the data source is bound
            // to that field: CustomUnboundColumnData is raised only for a field the source lacks.
            if (!column.IsUnbound || pd != null) return pd?.GetValue(item);
            string key = li + "|" + column.GetHashCode();
            object stored = unboundValues.TryGetValue(item, out var d) && d.TryGetValue(column, out var sv) ? sv : null;
            if (unboundBusy.Contains(key) || CustomUnboundColumnData == null) return stored;
            unboundBusy.Add(key);
            try
            {
                var e = new CustomColumnDataEventArgs(column, li, rowHandle, item, true, stored);
                CustomUnboundColumnData(this, e);
                return e.Value;
            }
            finally { unboundBusy.Remove(key); }
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var c = ColumnOf(fieldName);
            if (c != null) return GetRowCellValue(rowHandle, c);
            return IsValidRowHandle(rowHandle) ? data.GetValue(rows[rowHandle], fieldName) : null;
        }

        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);

        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => column == null ? "" : column.GetDisplayText(GetRowCellValue(rowHandle, column));
        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            var c = ColumnOf(fieldName);
            return c != null ? GetRowCellDisplayText(rowHandle, c) : Values.Format(GetRowCellValue(rowHandle, fieldName), null, null);
        }

        /// <summary>Writes a cell to the data source (converted to the field's type) and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null || !IsValidRowHandle(rowHandle)) return;
            int li = rows[rowHandle];
            object item = data.List[li];
            var pd = data.Find(column.FieldName);
            // A column marked unbound whose field is in the data source still edits that field.
            if (pd == null)
            {
                if (!unboundValues.TryGetValue(item, out var d)) unboundValues[item] = d = new Dictionary<GridColumn, object>();
                d[column] = value;
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, li, rowHandle, item, false, value));
            }
            else
            {
                if (pd.IsReadOnly) return;
                object v = Values.ConvertOr(value, pd.PropertyType);
                if (v == null && item is DataRowView) v = DBNull.Value;
                pd.SetValue(item, v);
                if (item is DataRowView drv && drv.IsEdit) drv.EndEdit();
                value = v;
            }
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            Grid?.InvalidateRows();
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var c = ColumnOf(fieldName);
            if (c != null) { SetRowCellValue(rowHandle, c, value); return; }
            if (!IsValidRowHandle(rowHandle)) return;
            var pd = data.Find(fieldName);
            if (pd == null || pd.IsReadOnly) return;
            pd.SetValue(data.List[rows[rowHandle]], Values.ConvertOr(value, pd.PropertyType));
            Grid?.InvalidateRows();
        }

        /// <summary>A value edited in a cell: CellValueChanging, ValidatingEditor, then written and CellValueChanged.</summary>
        internal void SetValueFromEditor(int rowHandle, GridColumn column, object value)
        {
            object old = GetRowCellValue(rowHandle, column);
            if (Values.Same(old, value) && (old == null || value == null || old.GetType() == value.GetType() || !(old is string || value is string))) return;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            if (ValidatingEditor != null)
            {
                var ve = new XtraEditors.Controls.BaseContainerValidateEditorEventArgs(value);
                ValidatingEditor(this, ve);
                if (!ve.Valid) { if (!string.IsNullOrEmpty(ve.ErrorText)) MessageBox.Show(ve.ErrorText); return; }
                value = ve.Value;
            }
            rowModified = true;
            SetRowCellValue(rowHandle, column, value);
        }

        // ------------------------------------------------------------ editing rules and raising

        internal virtual bool Editable => true;
        internal bool CanEdit(GridColumn c) => Editable && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly && (c.ColumnEdit == null || !c.ColumnEdit.ReadOnly)
            && (c.IsUnbound || data.Find(c.FieldName) is PropertyDescriptor pd && !pd.IsReadOnly);
        internal bool CanEditInPlace(GridColumn c) => CanEdit(c) && !c.IsCheckColumn && !c.IsListColumn;

        internal virtual bool RaiseShowingEditor(int rowHandle, GridColumn c)
        {
            var e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            return !e.Cancel;
        }

        internal virtual void ApplyCellStyle(int rowHandle, GridColumn column, DataGridViewCellStyle style) { }

        internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);

        // ------------------------------------------------------------ find panel

        internal string FindText
        {
            get => findText;
            set { findText = value ?? ""; BuildRows(); Grid?.RequestSync(); }
        }

        // ------------------------------------------------------------ summaries and export

        internal object ComputeSummary(GridColumnSummaryItem item)
        {
            var col = item.Column ?? Columns[item.FieldName];
            // A Custom summary gives null here because this stub raises no CustomSummaryCalculate
            // event, unlike DevExpress, where a handler supplies the value.
            if (item.SummaryType == SummaryItemType.None || item.SummaryType == SummaryItemType.Custom) return null;
            int n = RowCount;
            if (item.SummaryType == SummaryItemType.Count) return n;
            var src = !string.IsNullOrEmpty(item.FieldName) && Columns[item.FieldName] != null ? Columns[item.FieldName] : col;
            var vals = new List<decimal>();
            for (int h = 0; h < n; h++)
            {
                object v = src == null ? GetRowCellValue(h, item.FieldName) : GetRowCellValue(h, src);
                if (v == null || v is DBNull) continue;
                try { vals.Add(Convert.ToDecimal(v)); } catch (Exception) { }
            }
            switch (item.SummaryType)
            {
                case SummaryItemType.Sum: return vals.Sum();
                case SummaryItemType.Min: return vals.Count == 0 ? (object)null : vals.Min();
                case SummaryItemType.Max: return vals.Count == 0 ? (object)null : vals.Max();
                case SummaryItemType.Average: return vals.Count == 0 ? (object)null : vals.Average();
            }
            return null;
        }

        internal virtual bool ShowsFooter => false;

        /// <summary>Captions and display texts of the visible columns, row by row (for export and preview).</summary>
        internal void GetTable(out List<string[]> captions, out List<string[]> body)
        {
            var cols = VisibleColumnsInOrder();
            captions = new List<string[]> { cols.Select(c => string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption).ToArray() };
            body = new List<string[]>();
            for (int h = 0; h < RowCount; h++) body.Add(cols.Select(c => GetRowCellDisplayText(h, c)).ToArray());
            if (ShowsFooter && cols.Any(c => c.SummaryItem.SummaryType != SummaryItemType.None))
                body.Add(cols.Select(c => c.SummaryItem.GetDisplayText()).ToArray());
        }

        internal void WriteTo(string path, IList<string> header)
        {
            GetTable(out var caps, out var body);
            TableWriter.Write(path, header, caps, body);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && boundList != null) boundList.ListChanged -= OnListChanged;
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    /// <summary>
    /// CardView adds nothing to ColumnView, so it is shown as plain rows and columns. DevExpress
    /// lays each record out as a separate card.
    /// </summary>
    public class CardView : ColumnView { }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, RowFocus }

    public class GridOptionsView
    {
        internal Action Changed;
        bool showFooter, showHorzLines = true, showVertLines = true, evenRow, oddRow, columnAutoWidth = true, showIndicator = true, showColumnHeaders = true;
        void Set(ref bool field, bool value) { field = value; Changed?.Invoke(); }
        /// <summary>
        /// ShowGroupPanel is only stored; no group panel is drawn here, unlike DevExpress.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        /// <summary>
        /// ShowFooter only adds a summary row to exported or previewed tables. No footer is painted
        /// under the grid on screen, unlike DevExpress.
        /// </summary>
        public bool ShowFooter { get => showFooter; set => Set(ref showFooter, value); }
        public bool ShowHorzLines { get => showHorzLines; set => Set(ref showHorzLines, value); }
        public bool ShowVertLines { get => showVertLines; set => Set(ref showVertLines, value); }
        public bool EnableAppearanceEvenRow { get => evenRow; set => Set(ref evenRow, value); }
        public bool EnableAppearanceOddRow { get => oddRow; set => Set(ref oddRow, value); }
        public bool ColumnAutoWidth { get => columnAutoWidth; set => Set(ref columnAutoWidth, value); }
        public bool ShowIndicator { get => showIndicator; set => Set(ref showIndicator, value); }
        public bool ShowColumnHeaders { get => showColumnHeaders; set => Set(ref showColumnHeaders, value); }
        /// <summary>
        /// AllowCellMerge, ShowAutoFilterRow and ShowDetailButtons are only stored. No merged
        /// cells, auto-filter row or detail buttons appear in this stub.
        /// </summary>
        public bool AllowCellMerge { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public Base.GridAnimationType AnimationType { get; set; }
        public void Reset()
        {
            ShowGroupPanel = true; showFooter = false; showHorzLines = true; showVertLines = true; evenRow = false; oddRow = false;
            columnAutoWidth = true; showIndicator = true; showColumnHeaders = true; AllowCellMerge = false; ShowAutoFilterRow = false; ShowDetailButtons = true;
            Changed?.Invoke();
        }
    }

    public class GridOptionsBehavior
    {
        internal Action Changed;
        bool editable = true;
        public bool Editable { get => editable; set { editable = value; Changed?.Invoke(); } }
        public bool ReadOnly { get; set; }
        /// <summary>
        /// AllowAddRows and AllowDeleteRows are only stored. The constructor turns off adding and
        /// deleting rows in the underlying DataGridView whatever they hold.
        /// </summary>
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        /// <summary>
        /// AllowGroup and AllowFilter are only stored. Of these customization options, only
        /// AllowSort is read, when a column header is clicked.
        /// </summary>
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    /// <summary>
    /// These filter options are only stored. This stub has no filter editor or most-recently-used
    /// filter lists for them to enable.
    /// </summary>
    public class GridOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
    }

    public class GridOptionsFind
    {
        internal Action Changed;
        bool alwaysVisible;
        /// <summary>
        /// AllowFindPanel is not read. No key opens the find panel here; it appears only through
        /// ShowFindPanel or AlwaysVisible, whereas DevExpress opens it on Ctrl+F when this is true.
        /// </summary>
        public bool AllowFindPanel { get; set; } = true;
        /// <summary>
        /// FindMode is ignored, and every keystroke in the find box filters the rows at once.
        /// DevExpress uses this mode to decide whether searching starts automatically or only on a
        /// Find click.
        /// </summary>
        public XtraEditors.FindMode FindMode { get; set; }
        public bool AlwaysVisible { get => alwaysVisible; set { alwaysVisible = value; Changed?.Invoke(); } }
    }

    public class GridOptionsPrint
    {
        /// <summary>
        /// PrintHeader is only stored. The export in this stub always writes the caption row.
        /// </summary>
        public bool PrintHeader { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        internal Action Changed;
        bool multiSelect;
        /// <summary>
        /// EnableAppearanceFocusedCell is only stored. The focused cell gets no separate look from
        /// it here.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool MultiSelect { get => multiSelect; set { multiSelect = value; Changed?.Invoke(); } }
    }

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        /// <summary>
        /// HighPriority is never read. In this stub the RowCellStyle handler always runs after
        /// RowStyle and can override it. In DevExpress, HighPriority lets row appearance win over
        /// cell appearance.
        /// </summary>
        public bool HighPriority { get; set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
        public object CellValue { get; internal set; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem item) { RowHandle = rowHandle; Column = column; RepositoryItem = item; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class RowAllowEventArgs : EventArgs
    {
        public RowAllowEventArgs(int rowHandle, bool allow) { RowHandle = rowHandle; Allow = allow; }
        public int RowHandle { get; }
        public bool Allow { get; set; }
    }
    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);

    /// <summary>The grid's table view: options, appearance and the per-row style events.</summary>
    public class GridView : ColumnView
    {
        TextBox findBox;

        public GridView()
        {
            OptionsView.Changed = OptionsBehavior.Changed = OptionsSelection.Changed = () => Grid?.RequestSync();
            OptionsFind.Changed = () => { if (OptionsFind.AlwaysVisible) ShowFindPanel(); };
        }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        /// <summary>
        /// FocusRectStyle is only stored. Focus drawing is left to the DataGridView.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
        public event RowAllowEventHandler BeforeLeaveRow;

        internal override bool Editable => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
        internal override bool ShowsFooter => OptionsView.ShowFooter;

        internal override bool CanLeaveRow(int handle)
        {
            if (BeforeLeaveRow != null && IsValidRowHandle(handle))
            {
                var e = new RowAllowEventArgs(handle, true);
                BeforeLeaveRow(this, e);
                if (!e.Allow) return false;
            }
            return base.CanLeaveRow(handle);
        }

        internal override bool RaiseShowingEditor(int rowHandle, GridColumn c)
        {
            if (!base.RaiseShowingEditor(rowHandle, c)) return false;
            // A RepositoryItem that a handler puts into these arguments is ignored, because the
            // cell still edits with its column's own editor. DevExpress would use the new item as
            // that cell's editor.
            CustomRowCellEditForEditing?.Invoke(this, new CustomRowCellEditEventArgs(rowHandle, c, c.ColumnEdit));
            return true;
        }

        /// <summary>Colors a cell: row appearance, then RowStyle, then RowCellStyle (the handlers may change Appearance).</summary>
        internal override void ApplyCellStyle(int rowHandle, GridColumn column, DataGridViewCellStyle style)
        {
            var app = new AppearanceObject { Font = style.Font };
            if (RowStyle != null) RowStyle(this, new RowStyleEventArgs(rowHandle, app));
            if (RowCellStyle != null) RowCellStyle(this, new RowCellStyleEventArgs(rowHandle, column, app) { CellValue = GetRowCellValue(rowHandle, column) });
            if (!app.BackColor.IsEmpty) { style.BackColor = app.BackColor; style.SelectionBackColor = ControlPaint.Dark(app.BackColor, 0.1f); }
            if (!app.ForeColor.IsEmpty) { style.ForeColor = app.ForeColor; style.SelectionForeColor = app.ForeColor; }
            if (app.Font != null) style.Font = app.Font;
        }

        // find panel: a text box over the grid's top right corner; typing filters the rows
        public bool IsFindPanelVisible => findBox != null && findBox.Visible;

        public void ShowFindPanel()
        {
            if (Grid == null) return;
            if (findBox == null)
            {
                findBox = new TextBox { Width = 180, Anchor = AnchorStyles.Top | AnchorStyles.Right };
                findBox.TextChanged += (s, e) => FindText = findBox.Text;
                findBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) HideFindPanel(); };
            }
            if (findBox.Parent != Grid) Grid.Controls.Add(findBox);
            findBox.Location = new Point(Math.Max(0, Grid.ClientSize.Width - findBox.Width - 20), 2);
            findBox.Visible = true;
            findBox.BringToFront();
            findBox.Focus();
        }

        public void HideFindPanel()
        {
            if (findBox == null || OptionsFind.AlwaysVisible) return;
            findBox.Visible = false;
            if (findBox.Text.Length > 0) findBox.Text = "";
        }
    }
}
