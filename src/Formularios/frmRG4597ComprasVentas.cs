using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Alpha.Contable.Complementos.Formularios
{
    /// <summary>
    /// Digital VAT book (RG 4597): the files of the book (sales vouchers with the voided ones,
    /// purchase vouchers, their VAT rates and those of the import dispatches) for the month of the
    /// period chosen, written into the folder given.
    /// </summary>
    public partial class frmRG4597ComprasVentas : Form
    {
        public frmRG4597ComprasVentas()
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
            var archivos = new Dictionary<string, DataTable[]>
            {
                { "LIBRO_IVA_DIGITAL_VENTAS_CBTE", new[] { BO.Reportes.getDatosRG3685_VENTAS(Program.IdEmpresa, mes, anio),
                                                          BO.Reportes.getDatosRG4597_COMPROBANTES_ANULADOS(Program.IdEmpresa, mes, anio) } },
                { "LIBRO_IVA_DIGITAL_VENTAS_ALICUOTAS", new[] { BO.Reportes.getDatosRG3685_VENTAS_ALICUOTAS(Program.IdEmpresa, mes, anio) } },
                { "LIBRO_IVA_DIGITAL_COMPRAS_CBTE", new[] { compras == null ? null : BO.Reportes.getDatosRG3685_COMPRAS(Program.IdEmpresa, mes, anio) } },
                { "LIBRO_IVA_DIGITAL_COMPRAS_ALICUOTAS", new[] { compras == null ? null : BO.Reportes.getDatosRG3685_COMPRAS_ALICUOTAS(Program.IdEmpresa, mes, anio) } },
                { "LIBRO_IVA_DIGITAL_IMPORTACION_BIENES_ALICUOTA", new[] { compras == null ? null : BO.Reportes.getDatosRG3685_DESPACHOS_ALICUOTAS(Program.IdEmpresa, mes, anio) } },
            };
            Reportes.ArchivoAFIP.Exportar(txtCarpeta.Text, dtePeriodo.DateTime, archivos);
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
