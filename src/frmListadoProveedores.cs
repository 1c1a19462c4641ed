using System;
using System.Windows.Forms;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Formularios;

namespace Alpha.Contable.Complementos
{
    /// <summary>
    /// List of the suppliers, from which a payment order is entered.
    /// </summary>
    public partial class frmListadoProveedores : Form
    {
        public frmListadoProveedores()
        {
            InitializeComponent();
        }

        private void frmListadoProveedores_Load(object sender, EventArgs e)
        {
            CargarProveedores();
        }

        private void CargarProveedores()
        {
            var dt = BO.Reportes.getDatosListadoProveedores(Program.IdEmpresa);
            if (dt == null)
            {
                MessageBox.Show("Error");
                return;
            }
            gridControl1.DataSource = dt;
            gridView1.Columns["Generadorid"].Visible = false;
            gridView1.Columns["Codigo"].Visible = false;
            gridView1.Columns["Tipo"].Visible = false;
            gridView1.Columns["Creadoel"].Visible = false;
            gridView1.Columns["Modificadoel"].Visible = false;
            gridView1.Columns["Servicio_Fijo"].Visible = false;
            gridView1.Columns["Precio_Servicio_Fijo"].Visible = false;
            gridView1.Columns["Documento_Numero"].Caption = "C.U.I.T./Documento";
        }

        /// <summary>The supplier of the focused row, or -1 with none.</summary>
        private int ProveedorElegido()
        {
            if (gridView1.FocusedRowHandle < 0) return -1;
            return Convert.ToInt32(gridView1.GetFocusedRowCellValue("Generadorid"));
        }

        /// <summary>
        /// Opens a new payment order for the chosen supplier, of its own payments or of those made
        /// on behalf of third parties as the radio says.
        /// </summary>
        private void cmdOrdenPago_Click(object sender, EventArgs e)
        {
            int id = ProveedorElegido();
            // With no supplier (an empty list) no order is opened.
            if (id < 0) return;
            using (frmPagos frm = new frmPagos(id, Convert.ToInt16(radioTipoIngreso.EditValue)))
            {
                frm.ShowDialog(this);
            }
        }

        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            // A new agent asks for the test modules' key, as the main window's Agregar does.
            if (!General.ComprobarAccesoModulosDemo())
                return;
            EditarProveedor(null);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            int id = ProveedorElegido();
            if (id < 0) return;
            EditarProveedor(AgentesDA.BuscarAgente(id));
        }

        /// <summary>
        /// Opens frmAgentes on the supplier (null creates one) and reloads the list when it was
        /// saved or deleted.
        /// </summary>
        private void EditarProveedor(Entities.Agentes proveedor)
        {
            using (frmAgentes frm = new frmAgentes(proveedor, TipoAgente.Proveedor))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                    CargarProveedores();
            }
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
