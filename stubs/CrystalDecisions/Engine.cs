// Stand-in for Crystal Reports' CrystalDecisions.CrystalReports.Engine namespace (ReportDocument
// and what hangs off it). A plain stand-in (no rendering): a document keeps the template path it
// was loaded from (the .rpt file is not read), its parameter values and its logon; ExportToDisk
// writes those as plain text to the chosen file, whatever the format asked.
using System;
using System.Collections.Generic;
using System.ComponentModel;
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
    /// A report: its template path, parameters, subreports and logon.
    /// A Component because the project's code hands a report its Site.
    /// </summary>
    public class ReportDocument : Component
    {
        private ParameterFields parametros = new ParameterFields();
        private Subreports subreportes = new Subreports();
        private string nombre = "";

        internal string Usuario { get; private set; }
        internal string Clave { get; private set; }

        /// <summary>The template path given to Load.</summary>
        public string FileName { get; private set; }

        /// <summary>The template's file name without extension, or the subreport's name.</summary>
        public string Name { get { return nombre; } }

        public ParameterFields ParameterFields { get { return parametros; } }

        public Subreports Subreports { get { return subreportes; } }

        internal static ReportDocument Subreporte(string nombre)
        {
            return new ReportDocument { nombre = nombre ?? "" };
        }

        /// <summary>
        /// Keeps the path; the file is not read (the templates are not here), so a missing file is
        /// no error. Loading again starts over with no parameters, subreports or data.
        /// </summary>
        public void Load(string filename)
        {
            if (filename == null)
                throw new ArgumentNullException("filename");
            Vaciar();
            FileName = filename;
            nombre = NombrePlantilla(filename, false);
        }

        public void SetParameterValue(string name, object val)
        {
            ParameterField field = parametros[name];
            if (field == null)
            {
                field = new ParameterField { Name = name };
                parametros.Add(field);
            }
            field.CurrentValues.Clear();
            field.CurrentValues.Add(new ParameterDiscreteValue { Value = val });
        }

        /// <summary>Sets the parameter on the subreport of that name.</summary>
        public void SetParameterValue(string name, object val, string subreport)
        {
            subreportes.Llamado(subreport).SetParameterValue(name, val);
        }

        public void SetDatabaseLogon(string user, string password)
        {
            Usuario = user;
            Clave = password;
        }

        /// <summary>Writes the template name, parameters and data rows to the file as plain text.</summary>
        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            if (fileName == null)
                throw new ArgumentNullException("fileName");
            File.WriteAllText(fileName, Describir(formatType), Encoding.UTF8);
        }

        /// <summary>Lets go of the template, parameters, subreports and data.</summary>
        public void Close()
        {
            Vaciar();
            FileName = null;
            nombre = "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }

        private void Vaciar()
        {
            parametros = new ParameterFields();
            subreportes = new Subreports();
        }

        /// <summary>The last part of a path, split on either slash (the code's paths use '\').</summary>
        internal static string NombrePlantilla(string ruta, bool conExtension)
        {
            if (string.IsNullOrEmpty(ruta))
                return "";
            string archivo = ruta.Substring(ruta.LastIndexOfAny(new[] { '\\', '/' }) + 1);
            if (conExtension)
                return archivo;
            int punto = archivo.LastIndexOf('.');
            return punto > 0 ? archivo.Substring(0, punto) : archivo;
        }

        /// <summary>What the export writes.</summary>
        internal string Describir(ExportFormatType formato)
        {
            var texto = new StringBuilder();
            texto.AppendLine("Reporte: " + NombrePlantilla(FileName, true));
            texto.AppendLine("Plantilla: " + FileName);
            texto.AppendLine("Formato pedido: " + formato + " (vista simple en texto: la plantilla no se dibuja)");
            if (Usuario != null)
                texto.AppendLine("Usuario de base de datos: " + Usuario);
            AgregarParametros(texto, "Parámetros", parametros);
            foreach (ReportDocument sub in subreportes.Todos.Where(r => r.ParameterFields.Count > 0))
                AgregarParametros(texto, "Subreporte " + sub.Name, sub.ParameterFields);
            return texto.ToString();
        }

        private static void AgregarParametros(StringBuilder texto, string titulo, ParameterFields campos)
        {
            texto.AppendLine(titulo + ":");
            foreach (ParameterField f in campos)
                texto.AppendLine("  " + f.Name + " = " + f.CurrentValues);
        }
    }

    /// <summary>
    /// A report's subreports. The template is not read, so the stand-in cannot know which it has:
    /// asking for subreport i (or setting a parameter on a subreport by name) adds it, named
    /// "Subreport" + i, the first time.
    /// </summary>
    public class Subreports
    {
        private readonly List<ReportDocument> lista = new List<ReportDocument>();

        public ReportDocument this[int index]
        {
            get
            {
                if (index < 0)
                    throw new ArgumentOutOfRangeException("index");
                while (lista.Count <= index)
                    lista.Add(ReportDocument.Subreporte("Subreport" + lista.Count));
                return lista[index];
            }
        }

        internal ReportDocument Llamado(string nombre)
        {
            ReportDocument sub = lista.FirstOrDefault(s => s.Name == nombre);
            if (sub == null)
            {
                sub = ReportDocument.Subreporte(nombre);
                lista.Add(sub);
            }
            return sub;
        }

        internal IEnumerable<ReportDocument> Todos { get { return lista; } }
    }
}
