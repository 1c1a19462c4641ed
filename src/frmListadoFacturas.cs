using System;
using System.Windows.Forms;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Entities;

namespace Alpha.Contable.Complementos
{
    /// <summary>
    /// List of the invoices or pro-formas of the company; opens frmVentas on one, or on a new one when nuevo is true.
    /// </summary>
    public partial class frmListadoFacturas : Form
    {
        private readonly bool esProforma;
        private readonly bool nuevo;

        public frmListadoFacturas(bool esProforma, bool nuevo, frmMain principal)
        {
            InitializeComponent();
            this.esProforma = esProforma;
            this.nuevo = nuevo;
            Text = esProforma ? "Listado de Proformas" : "Facturas de Ventas";
            cmdNuevo.Text = esProforma ? "Nueva Proforma" : "Nueva Factura";
        }

        private void frmListadoFacturas_Load(object sender, EventArgs e)
        {
            CargarFacturas();
        }

        private void frmListadoFacturas_Shown(object sender, EventArgs e)
        {
            // Opened to make a new one: the editor comes up at once, over the list.
            if (nuevo) EditarFactura(null);
        }

        private void CargarFacturas()
        {
            gridControl1.DataSource = Ventas_HeaderDA.Listado(esProforma);
            gridView1.Columns["Generadorid"].Visible = false;
            gridView1.Columns["Id_Agente_Asiento"].Visible = false;
            gridView1.Columns["Facturada"].Visible = esProforma;
            gridView1.Columns["CAE"].Visible = !esProforma;
        }

        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            EditarFactura(null);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // With no row (an empty list) a double-click opens nothing.
            if (gridView1.FocusedRowHandle < 0) return;
            int id = Convert.ToInt32(gridView1.GetFocusedRowCellValue("Generadorid"));
            EditarFactura(Ventas_HeaderDA.getVentasHeader(Program.IdEmpresa, id, esProforma));
        }

        /// <summary>
        /// Opens frmVentas on the voucher (null makes a new one) and reloads the list when it was
        /// saved or deleted.
        /// </summary>
        private void EditarFactura(Ventas_Header header)
        {
            using (frmVentas frm = new frmVentas(header, esProforma))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                    CargarFacturas();
            }
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
