using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Alpha.Contable.Complementos
{
    /// <summary>
    /// Export of withholdings and perceptions (SICORE, SIFERE) for the month of the period chosen,
    /// written into the folder given. SICORE: the income-tax and VAT withholdings made in the
    /// payment orders and the VAT perceptions made in the sales (under the VAT regimes given), and
    /// their subjects. SIFERE: the gross-income withholdings suffered in the receipts and the
    /// perceptions suffered in the purchases.
    /// </summary>
    public partial class frmExportacionRetPerc : Form
    {
        public frmExportacionRetPerc()
        {
            InitializeComponent();
            DateTime anterior = DateTime.Today.AddMonths(-1);
            dtePeriodo.EditValue = new DateTime(anterior.Year, anterior.Month, 1);
            txtCarpeta.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        }

        private void btnSicore_Click(object sender, EventArgs e)
        {
            int mes = dtePeriodo.DateTime.Month;
            int anio = dtePeriodo.DateTime.Year;
            var archivos = new Dictionary<string, DataTable[]>
            {
                { "SICORE_RETENCIONES_PERCEPCIONES", new[] { BO.Reportes.getDatosRetencionesSICORE(Program.IdEmpresa, mes, anio),
                                                             BO.Reportes.getDatosRetencionesIVA_V2(Program.IdEmpresa, mes, anio, txtRegimenRetencionIVA.Text),
                                                             BO.Reportes.getDatosPercepcionesIVA_V2(Program.IdEmpresa, mes, anio, txtRegimenPercepcionIVA.Text) } },
                { "SICORE_SUJETOS", new[] { BO.Reportes.getDatosRetencionesSICORESujetos(Program.IdEmpresa, mes, anio) } },
            };
            Reportes.ArchivoAFIP.Exportar(txtCarpeta.Text, dtePeriodo.DateTime, archivos);
        }

        private void btnSifere_Click(object sender, EventArgs e)
        {
            int mes = dtePeriodo.DateTime.Month;
            int anio = dtePeriodo.DateTime.Year;
            var archivos = new Dictionary<string, DataTable[]>
            {
                { "SIFERE_RETENCIONES", new[] { BO.Reportes.getDatosRetencionesSifereRet(Program.IdEmpresa, mes, anio) } },
                { "SIFERE_PERCEPCIONES", new[] { BO.Reportes.getDatosRetencionesSiferePerc(Program.IdEmpresa, mes, anio) } },
            };
            Reportes.ArchivoAFIP.Exportar(txtCarpeta.Text, dtePeriodo.DateTime, archivos);
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
