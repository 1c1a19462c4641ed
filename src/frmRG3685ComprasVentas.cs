using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Alpha.Contable.Complementos
{
    /// <summary>
    /// Export of purchases and sales for RG 3685: the files of the regime's application (sales and
    /// purchase vouchers, their VAT rates and those of the import dispatches) for the month of
    /// the period chosen, written into the folder given.
    /// </summary>
    public partial class frmRG3685ComprasVentas : Form
    {
        public frmRG3685ComprasVentas()
        {
            InitializeComponent();
            DateTime anterior = DateTime.Today.AddMonths(-1);
            dtePeriodo.EditValue = new DateTime(anterior.Year, anterior.Month, 1);
            txtCarpeta.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        }

        private void btnExportar_Click(object sender, EventArgs e)
        {
            int mes = dtePeriodo.DateTime.Month;
            int anio = dtePeriodo.DateTime.Year;
            // The purchases of the period are gathered first: the purchase files read them.
            DataTable compras = BO.Reportes.getDatosRG3685ArmarDatosCompras(Program.IdEmpresa, mes, anio);
            Reportes.ArchivoAFIP.Exportar(txtCarpeta.Text, dtePeriodo.DateTime, Archivos(mes, anio, compras != null));
        }

        /// <summary>The regime's files by name, with the rows of each; those of purchases only when
        /// the period has purchases.</summary>
        protected virtual Dictionary<string, DataTable[]> Archivos(int mes, int anio, bool hayCompras)
        {
            return new Dictionary<string, DataTable[]>
            {
                { "REGINFO_CV_VENTAS_CBTE", new[] { BO.Reportes.getDatosRG3685_VENTAS(Program.IdEmpresa, mes, anio) } },
                { "REGINFO_CV_VENTAS_ALICUOTAS", new[] { BO.Reportes.getDatosRG3685_VENTAS_ALICUOTAS(Program.IdEmpresa, mes, anio) } },
                { "REGINFO_CV_COMPRAS_CBTE", new[] { hayCompras ? BO.Reportes.getDatosRG3685_COMPRAS(Program.IdEmpresa, mes, anio) : null } },
                { "REGINFO_CV_COMPRAS_ALICUOTAS", new[] { hayCompras ? BO.Reportes.getDatosRG3685_COMPRAS_ALICUOTAS(Program.IdEmpresa, mes, anio) : null } },
                { "REGINFO_CV_COMPRAS_IMPORTACIONES", new[] { hayCompras ? BO.Reportes.getDatosRG3685_DESPACHOS_ALICUOTAS(Program.IdEmpresa, mes, anio) : null } },
            };
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
