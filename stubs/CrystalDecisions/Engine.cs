// Stand-in for Crystal Reports' CrystalDecisions.CrystalReports.Engine namespace (ReportDocument
// and what hangs off it). A plain stand-in (no rendering): a document keeps the template path it
// was loaded from (the .rpt file is not read), its parameter values, its data source and its
// logon; ExportToDisk writes those as plain text to the chosen file, whatever the format asked.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public enum EngineExceptionErrorID
    {
        PrinterCommunicationError
    }

    public class InvalidArgumentException : Exception
    {
        public InvalidArgumentException(string message, EngineExceptionErrorID errorID) : base(message)
        {
            ErrorID = errorID;
        }

        public EngineExceptionErrorID ErrorID { get; private set; }
    }

    /// <summary>
    /// A report: its template path, parameters, subreports, data source and logon.
    /// A Component because the project's code hands a report its Site.
    /// </summary>
    public class ReportDocument : Component
    {
        private ParameterFields parameterFields = new ParameterFields();
        private Subreports subreports = new Subreports();
        private string name = "";

        internal object DataSource { get; private set; }
        internal string LogonUser { get; private set; }
        internal string LogonPassword { get; private set; }
        internal string LogonServer { get; private set; }
        internal string LogonDatabase { get; private set; }

        /// <summary>The template path given to Load.</summary>
        public string FileName { get; private set; }

        /// <summary>The template's file name without extension, or the subreport's name.</summary>
        public string Name { get { return name; } }

        public ParameterFields ParameterFields { get { return parameterFields; } }

        public Subreports Subreports { get { return subreports; } }

        internal static ReportDocument Subreport(string name)
        {
            return new ReportDocument { name = name ?? "" };
        }

        /// <summary>
        /// Keeps the path; the file is not read (the templates are not here), so a missing file is
        /// no error. Loading again starts over with no parameters, subreports or data.
        /// </summary>
        public void Load(string filename)
        {
            if (filename == null)
                throw new ArgumentNullException("filename");
            Clear();
            FileName = filename;
            name = TemplateName(filename, false);
        }

        public void SetParameterValue(string name, object val)
        {
            ParameterField field = parameterFields[name];
            if (field == null)
            {
                field = new ParameterField { Name = name };
                parameterFields.Add(field);
            }
            field.CurrentValues.Clear();
            field.CurrentValues.Add(new ParameterDiscreteValue { Value = val });
        }

        /// <summary>Sets the parameter on the subreport of that name.</summary>
        public void SetParameterValue(string name, object val, string subreport)
        {
            subreports.Named(subreport).SetParameterValue(name, val);
        }

        /// <summary>Keeps a DataTable, DataSet, DataView or any IEnumerable of rows.</summary>
        public void SetDataSource(object dataSource)
        {
            DataSource = dataSource;
        }

        public void SetDatabaseLogon(string user, string password)
        {
            LogonUser = user;
            LogonPassword = password;
        }

        public void SetDatabaseLogon(string user, string password, string server, string database)
        {
            SetDatabaseLogon(user, password);
            LogonServer = server;
            LogonDatabase = database;
        }

        /// <summary>Writes the template name, parameters and data rows to the file as plain text.</summary>
        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            if (fileName == null)
                throw new ArgumentNullException("fileName");
            File.WriteAllText(fileName, Describe(formatType), Encoding.UTF8);
        }

        /// <summary>Lets go of the template, parameters, subreports and data.</summary>
        public void Close()
        {
            Clear();
            FileName = null;
            name = "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }

        private void Clear()
        {
            parameterFields = new ParameterFields();
            subreports = new Subreports();
            DataSource = null;
        }

        /// <summary>The last part of a path, split on either slash (the code's paths use '\').</summary>
        internal static string TemplateName(string path, bool withExtension)
        {
            if (string.IsNullOrEmpty(path))
                return "";
            string file = path.Substring(path.LastIndexOfAny(new[] { '\\', '/' }) + 1);
            if (withExtension)
                return file;
            int dot = file.LastIndexOf('.');
            return dot > 0 ? file.Substring(0, dot) : file;
        }

        /// <summary>The data source as tables: a DataSet's tables, or one table of the rows.</summary>
        internal static List<DataTable> Tables(object source)
        {
            var tables = new List<DataTable>();
            if (source == null)
                return tables;
            if (source is DataSet)
                tables.AddRange(((DataSet)source).Tables.Cast<DataTable>());
            else if (source is DataTable)
                tables.Add((DataTable)source);
            else if (source is DataView)
                tables.Add(((DataView)source).ToTable());
            else if (source is IEnumerable && !(source is string))
                tables.Add(TableOf((IEnumerable)source));
            else
                tables.Add(TableOf(new[] { source }));
            return tables;
        }

        /// <summary>A table with a column per public property of the items (or one "Valor" column for simple values).</summary>
        private static DataTable TableOf(IEnumerable items)
        {
            var list = items.Cast<object>().ToList();
            var table = new DataTable("Datos");
            object first = list.FirstOrDefault(i => i != null);
            PropertyDescriptorCollection props = null;
            if (first != null && !(first is string) && !first.GetType().IsPrimitive
                && !(first is decimal) && !(first is DateTime))
                props = TypeDescriptor.GetProperties(first);
            if (props == null || props.Count == 0)
            {
                table.Columns.Add("Valor", typeof(object));
                foreach (object item in list)
                    table.Rows.Add(item ?? DBNull.Value);
                return table;
            }
            foreach (PropertyDescriptor p in props)
                table.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            foreach (object item in list)
            {
                DataRow row = table.NewRow();
                if (item != null)
                    foreach (PropertyDescriptor p in props)
                        row[p.Name] = p.GetValue(item) ?? DBNull.Value;
                table.Rows.Add(row);
            }
            return table;
        }

        internal static string Text(object value)
        {
            return value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>What the export writes.</summary>
        internal string Describe(ExportFormatType formatType)
        {
            var sb = new StringBuilder();
            sb.AppendLine("Reporte: " + TemplateName(FileName, true));
            sb.AppendLine("Plantilla: " + FileName);
            sb.AppendLine("Formato pedido: " + formatType + " (vista simple en texto: la plantilla no se dibuja)");
            if (LogonUser != null)
                sb.AppendLine("Usuario de base de datos: " + LogonUser
                              + (LogonServer != null ? " en " + LogonServer + "/" + LogonDatabase : ""));
            AppendParameters(sb, "Parámetros", parameterFields);
            foreach (ReportDocument sub in subreports.All.Where(r => r.ParameterFields.Count > 0))
                AppendParameters(sb, "Subreporte " + sub.Name, sub.ParameterFields);
            List<DataTable> tables = Tables(DataSource);
            if (tables.Count == 0)
                sb.AppendLine("Datos: ninguno");
            foreach (DataTable t in tables)
            {
                sb.AppendLine("Datos: " + t.TableName + " (" + t.Rows.Count + " filas)");
                sb.AppendLine(string.Join("\t", t.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                foreach (DataRow r in t.Rows)
                    sb.AppendLine(string.Join("\t", r.ItemArray.Select(Text)));
            }
            return sb.ToString();
        }

        private static void AppendParameters(StringBuilder sb, string title, ParameterFields fields)
        {
            sb.AppendLine(title + ":");
            foreach (ParameterField f in fields)
                sb.AppendLine("  " + f.Name + " = " + f.CurrentValues);
        }
    }

    /// <summary>
    /// A report's subreports. The template is not read, so the stand-in cannot know which it has:
    /// asking for subreport i (or setting a parameter on a subreport by name) adds it, named
    /// "Subreport" + i, the first time.
    /// </summary>
    public class Subreports
    {
        private readonly List<ReportDocument> list = new List<ReportDocument>();

        public ReportDocument this[int index]
        {
            get
            {
                if (index < 0)
                    throw new ArgumentOutOfRangeException("index");
                while (list.Count <= index)
                    list.Add(ReportDocument.Subreport("Subreport" + list.Count));
                return list[index];
            }
        }

        internal ReportDocument Named(string name)
        {
            ReportDocument sub = list.FirstOrDefault(s => s.Name == name);
            if (sub == null)
            {
                sub = ReportDocument.Subreport(name);
                list.Add(sub);
            }
            return sub;
        }

        internal IEnumerable<ReportDocument> All { get { return list; } }
    }
}
