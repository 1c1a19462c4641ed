using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Windows.Forms;

namespace Alpha.Contable.Complementos.Reportes
{
    /// <summary>
    /// Window that shows a loaded report with the parameter values it is given.
    /// </summary>
    public partial class frmCrystalReporte : Form
    {
        public frmCrystalReporte(ReportDocument reporte, ParameterFields parametros)
        {
            InitializeComponent();
            Text = reporte.Name;
            crystalReportViewer1.ReportSource = reporte;
            crystalReportViewer1.ParameterFieldInfo = parametros;
        }
    }
}
