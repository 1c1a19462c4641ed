// Stand-in for Crystal Reports' CrystalDecisions.Windows.Forms namespace (CrystalReportViewer).
// A plain stand-in (no rendering): the viewer shows the template's file name, the parameters with
// their values; the .rpt template is not drawn.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
    public enum ToolPanelViewType
    {
        None
    }

    public class CrystalReportViewer : UserControl
    {
        private readonly Label titulo = new Label();
        private readonly ListView parametros = new ListView();
        private object origen;
        private ReportDocument documento;
        private ParameterFields infoParametros;

        public CrystalReportViewer()
        {
            titulo.Dock = DockStyle.Top;
            titulo.Height = 40;
            titulo.Font = new Font(Font, FontStyle.Bold);
            parametros.Dock = DockStyle.Fill;
            parametros.View = View.Details;
            parametros.FullRowSelect = true;
            parametros.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            parametros.Columns.Add("Parámetro", 160);
            parametros.Columns.Add("Valor", 240);
            // Docking goes from the last control added to the first: title on top, parameters filling the rest.
            Controls.Add(parametros);
            Controls.Add(titulo);
            Mostrar();
        }

        /// <summary>A ReportDocument, or a template path (loaded into a document of its own).</summary>
        public object ReportSource
        {
            get { return origen; }
            set
            {
                origen = value;
                documento = value as ReportDocument;
                if (documento == null && value is string)
                {
                    documento = new ReportDocument();
                    documento.Load((string)value);
                }
                Mostrar();
            }
        }

        /// <summary>The parameters shown; when not given, the document's own.</summary>
        public ParameterFields ParameterFieldInfo
        {
            get { return infoParametros; }
            set { infoParametros = value; Mostrar(); }
        }

        public int ActiveViewIndex { get; set; }
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }
        public bool ShowGroupTreeButton { get; set; }
        public bool ShowParameterPanelButton { get; set; }
        public ToolPanelViewType ToolPanelView { get; set; }

        public override void Refresh()
        {
            Mostrar();
            base.Refresh();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible)
                Mostrar();
            base.OnVisibleChanged(e);
        }

        /// <summary>Fills the title and the parameter list from the current source.</summary>
        private void Mostrar()
        {
            parametros.Items.Clear();
            if (documento == null)
            {
                titulo.Text = "Sin reporte";
                return;
            }
            titulo.Text = "Reporte: " + ReportDocument.NombrePlantilla(documento.FileName, true)
                          + Environment.NewLine + "(vista simple: la plantilla no se dibuja)";
            AgregarParametros("", infoParametros ?? documento.ParameterFields);
            foreach (ReportDocument sub in documento.Subreports.Todos.Where(r => r.ParameterFields.Count > 0))
                AgregarParametros(sub.Name + ": ", sub.ParameterFields);
        }

        private void AgregarParametros(string prefijo, ParameterFields campos)
        {
            foreach (ParameterField campo in campos)
                parametros.Items.Add(new ListViewItem(new[] { prefijo + campo.Name, campo.CurrentValues.ToString() }));
        }
    }
}
