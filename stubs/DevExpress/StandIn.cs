// Stand-in helpers for the DevExpress stand-ins (not a DevExpress namespace): reading a data
// source's rows and fields, lookup lists (value member -> display member), value formatting and
// comparison, and writing a grid's visible rows to a file. Internal to the Stubs assembly.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.StandIn
{
    /// <summary>The rows and fields of a data source (DataTable, DataView, IList, IListSource, IEnumerable).</summary>
    internal sealed class ListData
    {
        public static readonly ListData Empty = new ListData(null, new ArrayList(), PropertyDescriptorCollection.Empty);

        public readonly object Source;
        public readonly IList List;
        public readonly PropertyDescriptorCollection Properties;

        ListData(object source, IList list, PropertyDescriptorCollection props)
        {
            Source = source; List = list; Properties = props ?? PropertyDescriptorCollection.Empty;
        }

        public static ListData From(object dataSource)
        {
            if (dataSource == null) return Empty;
            object listObj = dataSource;
            if (dataSource is DataTable table) listObj = table.DefaultView;
            else if (dataSource is DataSet ds) listObj = ds.Tables.Count > 0 ? (object)ds.Tables[0].DefaultView : new ArrayList();
            else if (dataSource is IListSource ls) listObj = ls.GetList();
            IList list = listObj as IList;
            if (list == null)
                list = listObj is IEnumerable en ? new ArrayList(en.Cast<object>().ToList()) : new ArrayList { listObj };
            PropertyDescriptorCollection props;
            try { props = ListBindingHelper.GetListItemProperties(list); }
            catch { props = null; }
            if ((props == null || props.Count == 0) && list.Count > 0 && list[0] != null && !(list[0] is string) && !list[0].GetType().IsPrimitive)
                props = TypeDescriptor.GetProperties(list[0]);
            return new ListData(dataSource, list, props);
        }

        /// <summary>The list rows come from (the DataView of a DataTable).</summary>
        public object ListObject => List;

        public PropertyDescriptor Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            return Properties.Find(name, false) ?? Properties.Find(name, true);
        }

        public object GetValue(int index, string field)
        {
            if (index < 0 || index >= List.Count) return null;
            var pd = Find(field);
            return pd == null ? null : pd.GetValue(List[index]);
        }
    }

    /// <summary>A lookup list: each item of the data source gives a key (ValueMember) and a text (DisplayMember).</summary>
    internal sealed class LookupList
    {
        public readonly ListData Data;
        readonly PropertyDescriptor valuePd, displayPd;

        public LookupList(object dataSource, string valueMember, string displayMember)
        {
            Data = ListData.From(dataSource);
            valuePd = Data.Find(valueMember);
            displayPd = Data.Find(displayMember);
        }

        public int Count => Data.List.Count;
        public object Item(int i) => Data.List[i];
        public object ValueAt(int i) => valuePd == null ? Data.List[i] : valuePd.GetValue(Data.List[i]);
        public string TextAt(int i)
        {
            object v = displayPd == null ? Data.List[i] : displayPd.GetValue(Data.List[i]);
            return v == null || v is DBNull ? "" : Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        public int IndexOfValue(object value)
        {
            if (value == null || value is DBNull) return -1;
            for (int i = 0; i < Count; i++)
                if (Values.Same(ValueAt(i), value)) return i;
            return -1;
        }

        public int IndexOfText(string text)
        {
            for (int i = 0; i < Count; i++)
                if (string.Equals(TextAt(i), text, StringComparison.CurrentCultureIgnoreCase)) return i;
            return -1;
        }

        public string TextOf(object value)
        {
            int i = IndexOfValue(value);
            return i < 0 ? null : TextAt(i);
        }

        public object FieldValue(int index, string field)
        {
            if (index < 0) return null;
            var pd = Data.Find(field);
            return pd == null ? null : pd.GetValue(Data.List[index]);
        }
    }

    /// <summary>One entry shown by a combo box: its text is the display text, Value the key.</summary>
    internal sealed class Entry
    {
        public readonly object Value; public readonly string Text; public readonly int Index;
        public Entry(object value, string text, int index) { Value = value; Text = text; Index = index; }
        public override string ToString() => Text;
    }

    internal static class Values
    {
        static bool IsNumber(object o) => o is byte || o is sbyte || o is short || o is ushort || o is int || o is uint
            || o is long || o is ulong || o is float || o is double || o is decimal;

        /// <summary>Equality as a user sees it: numbers of different types compare by value.</summary>
        public static bool Same(object a, object b)
        {
            bool an = a == null || a is DBNull, bn = b == null || b is DBNull;
            if (an || bn) return an && bn;
            if (IsNumber(a) && IsNumber(b))
            {
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch { return Convert.ToDouble(a) == Convert.ToDouble(b); }
            }
            if (a.Equals(b)) return true;
            if (a is string || b is string) return string.Equals(a.ToString(), b.ToString());
            return false;
        }

        public static int Compare(object a, object b)
        {
            bool an = a == null || a is DBNull, bn = b == null || b is DBNull;
            if (an || bn) return an == bn ? 0 : (an ? -1 : 1);
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            if (a is IComparable c && a.GetType() == b.GetType()) return c.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        /// <summary>Formats a value with a DevExpress-style format string ("n2", "{0:c}", "dd/MM/yyyy").</summary>
        public static string Format(object value, string formatString, IFormatProvider provider)
        {
            if (value == null || value is DBNull) return "";
            if (!string.IsNullOrEmpty(formatString))
            {
                try
                {
                    if (formatString.Contains("{0")) return string.Format(provider ?? CultureInfo.CurrentCulture, formatString, value);
                    if (provider != null && provider.GetFormat(typeof(ICustomFormatter)) is ICustomFormatter cf)
                        return cf.Format(formatString, value, CultureInfo.CurrentCulture);
                    if (value is IFormattable f) return f.ToString(formatString, CultureInfo.CurrentCulture);
                }
                catch (FormatException) { }
            }
            if (value is DateTime d) return d.TimeOfDay == TimeSpan.Zero ? d.ToString("d", CultureInfo.CurrentCulture) : d.ToString("g", CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>Converts a value (often text typed by the user) to the given type; returns false if it can't.</summary>
        public static bool TryConvert(object value, Type type, out object result)
        {
            result = value;
            if (type == null || type == typeof(object)) return true;
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull || (value is string s0 && s0.Length == 0 && t != typeof(string)))
            {
                result = type.IsValueType && Nullable.GetUnderlyingType(type) == null ? (value is DBNull ? value : null) : null;
                return true;
            }
            if (t.IsInstanceOfType(value)) { result = value; return true; }
            try
            {
                if (value is string s)
                {
                    if (t == typeof(decimal)) { result = decimal.Parse(s, NumberStyles.Any, CultureInfo.CurrentCulture); return true; }
                    if (t == typeof(double)) { result = double.Parse(s, NumberStyles.Any, CultureInfo.CurrentCulture); return true; }
                    if (t == typeof(DateTime)) { result = DateTime.Parse(s, CultureInfo.CurrentCulture); return true; }
                    if (t == typeof(bool) && (s == "0" || s == "1")) { result = s == "1"; return true; }
                }
                if (t.IsEnum) { result = value is string es ? Enum.Parse(t, es) : Enum.ToObject(t, value); return true; }
                result = Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
                return true;
            }
            catch (Exception) { return false; }
        }

        public static object ConvertOr(object value, Type type)
        {
            return TryConvert(value, type, out object r) ? r : value;
        }
    }

    /// <summary>Writes a table (captions + rows of display text) as CSV or as an HTML table.</summary>
    internal static class TableWriter
    {
        public static void Write(string path, IList<string> header, IList<string[]> captions, IList<string[]> rows)
        {
            string ext = Path.GetExtension(path ?? "").ToLowerInvariant();
            var sb = new StringBuilder();
            if (ext == ".csv" || ext == ".txt")
            {
                string sep = ext == ".txt" ? "\t" : ",";
                foreach (var h in header ?? new string[0]) sb.AppendLine(Csv(h));
                foreach (var r in captions.Concat(rows)) sb.AppendLine(string.Join(sep, r.Select(Csv)));
            }
            else
            {
                // Every extension other than .csv or .txt, .xls and .xlsx included, gets an HTML
                // table here, not the file format that DevExpress exports produce.
                sb.AppendLine("<html><head><meta charset=\"utf-8\"></head><body>");
                foreach (var h in header ?? new string[0]) sb.AppendLine("<p>" + Html(h) + "</p>");
                sb.AppendLine("<table border=\"1\">");
                foreach (var r in captions) sb.AppendLine("<tr>" + string.Concat(r.Select(c => "<th>" + Html(c) + "</th>")) + "</tr>");
                foreach (var r in rows) sb.AppendLine("<tr>" + string.Concat(r.Select(c => "<td>" + Html(c) + "</td>")) + "</tr>");
                sb.AppendLine("</table></body></html>");
            }
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(true));
        }

        static string Csv(string s)
        {
            s = s ?? "";
            return s.IndexOfAny(new[] { ',', '"', '\n', '\t' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
        }

        static string Html(string s) => System.Net.WebUtility.HtmlEncode(s ?? "");

        /// <summary>A plain window listing the rows (print preview stand-in).</summary>
        public static void ShowPreview(string title, IList<string> header, IList<string[]> captions, IList<string[]> rows, bool modal)
        {
            // The preview is only a read-only grid of the display texts, with no page layout or
            // printing, unlike the DevExpress print preview.
            var form = new Form { Text = string.IsNullOrEmpty(title) ? "Vista previa" : title, Width = 900, Height = 600, StartPosition = FormStartPosition.CenterScreen };
            var grid = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
            };
            string[] caps = captions.Count > 0 ? captions[0] : new string[0];
            foreach (var c in caps) grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = c, SortMode = DataGridViewColumnSortMode.NotSortable });
            if (caps.Length > 0) foreach (var r in rows) grid.Rows.Add(r.Cast<object>().ToArray());
            form.Controls.Add(grid);
            if (header != null && header.Count > 0)
                form.Controls.Add(new Label { Dock = DockStyle.Top, Height = 18 * header.Count + 6, Text = string.Join(Environment.NewLine, header) });
            if (modal) { using (form) form.ShowDialog(); } else form.Show();
        }
    }
}

namespace DevExpress.StandIn
{
    /// <summary>Edits a DataGridView cell with a drop-down list of entries (lookups and combos in grid cells).</summary>
    internal static class CellCombo
    {
        public static ComboBox Show(DataGridView grid, int colIndex, int rowIndex, IList<Entry> entries, object current, Action<object> commit, Action closed)
        {
            var cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Bounds = grid.GetCellDisplayRectangle(colIndex, rowIndex, false) };
            cb.Items.AddRange(entries.Cast<object>().ToArray());
            for (int i = 0; i < entries.Count; i++) if (Values.Same(entries[i].Value, current)) { cb.SelectedIndex = i; break; }
            bool ready = false, done = false;
            void Close()
            {
                if (done) return;
                done = true;
                grid.Controls.Remove(cb);
                cb.Dispose();
                closed?.Invoke();
            }
            cb.SelectedIndexChanged += (s, a) => { if (ready && cb.SelectedItem is Entry en) commit(en.Value); };
            cb.DropDownClosed += (s, a) => { if (ready && !done) grid.BeginInvoke((MethodInvoker)Close); };
            cb.Leave += (s, a) => { if (!done) grid.BeginInvoke((MethodInvoker)Close); };
            cb.Disposed += (s, a) => done = true;
            grid.Controls.Add(cb);
            ready = true;
            cb.Focus();
            try { cb.DroppedDown = true; } catch (Exception) { }
            return cb;
        }
    }
}
