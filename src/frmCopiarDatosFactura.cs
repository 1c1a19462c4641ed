using System;
using System.Data;
using System.Windows.Forms;
using Alpha.Contable.Complementos.DA;

namespace Alpha.Contable.Complementos
{
    /// <summary>
    /// Choice of an invoice to copy data from into the one being made (its María legends, its
    /// lines, its notes), or, for a credit note, of the client's invoice it cancels. The invoices
    /// listed are the client's when one is given (all the company's otherwise).
    /// </summary>
    public partial class frmCopiarDatosFactura : Form
    {
        private readonly int? idCliente;

        /// <summary>The invoice chosen.</summary>
        public decimal idHeaderFactura { get; private set; }
        /// <summary>The chosen invoice's folder.</summary>
        public string Carpeta { get; private set; }
        public bool copiarDatosSim { get; private set; }
        public bool copiarDetalleFactura { get; private set; }
        public bool copiarObservaciones { get; private set; }

        public frmCopiarDatosFactura(int? idCliente, string carpeta, bool esCancelacion)
        {
            InitializeComponent();
            this.idCliente = idCliente;
            Carpeta = carpeta;
            if (esCancelacion)
            {
                Text = "Seleccionar Comprobante a Cancelar";
                checkDatosSim.Checked = checkDetalle.Checked = checkObservaciones.Checked = false;
            }
        }

        private void frmCopiarDatosFactura_Load(object sender, EventArgs e)
        {
            DataView facturas = Ventas_HeaderDA.Listado(false).DefaultView;
            if (idCliente.HasValue)
                facturas.RowFilter = "Id_Agente_Asiento = " + idCliente.Value;
            gridControl1.DataSource = facturas.ToTable();
            gridView1.Columns["Generadorid"].Visible = false;
            gridView1.Columns["Id_Agente_Asiento"].Visible = false;
            gridView1.Columns["Facturada"].Visible = false;
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (gridView1.FocusedRowHandle < 0)
            {
                MessageBox.Show("Seleccione una factura", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            idHeaderFactura = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Generadorid"));
            Carpeta = Convert.ToString(gridView1.GetFocusedRowCellValue("Carpeta"));
            copiarDatosSim = checkDatosSim.Checked;
            copiarDetalleFactura = checkDetalle.Checked;
            copiarObservaciones = checkObservaciones.Checked;
            DialogResult = DialogResult.OK;
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
