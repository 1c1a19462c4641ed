using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Alpha.Contable.Complementos
{
    /// <summary>
    /// Cancellation of billed services: the service lines and refunded third-party expenses of a
    /// sales invoice (of every invoice when idVenta is 0), where the focused one is cancelled or
    /// its cancellation taken back.
    /// </summary>
    public partial class frmCancelacionesItems : Form
    {
        private readonly int idVenta;

        public frmCancelacionesItems(int idVenta)
        {
            InitializeComponent();
            this.idVenta = idVenta;
        }

        private void frmCancelacionesItems_Load(object sender, EventArgs e)
        {
            CargarItems();
            if (gridViewItems.RowCount == 0)
                XtraMessageBox.Show(idVenta == 0 ? "No hay servicios facturados" : "La venta " + idVenta + " no tiene servicios facturados",
                    "Cancelaciones de Servicios", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Lists the lines again and keeps the focus on the row it had.
        /// </summary>
        private void CargarItems()
        {
            int fila = gridViewItems.FocusedRowHandle;
            DataTable items = Reportes_da.getDatosReporte("sp_Cancelaciones_Ventas_Detail_Terceros_Sel", idVenta);
            if (items == null) return;
            gridItems.DataSource = items;
            gridViewItems.Columns["TipoDetailTerceros"].Visible = false;
            gridViewItems.Columns["Id_Origen"].Visible = false;
            if (fila >= 0) gridViewItems.FocusedRowHandle = fila;
        }

        /// <summary>
        /// The focused line, or null (with the reason shown) when there is none or it is not in the
        /// state the action needs.
        /// </summary>
        private DataRow ItemAModificar(bool cancelado)
        {
            DataRow item = gridViewItems.GetFocusedDataRow();
            if (item == null)
            {
                XtraMessageBox.Show("Debe seleccionar un item", "Cancelaciones de Servicios", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            if (Convert.ToBoolean(item["Cancelado"]) != cancelado)
            {
                XtraMessageBox.Show(cancelado ? "El item no está cancelado" : "El item ya está cancelado",
                    "Cancelaciones de Servicios", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            return item;
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            DataRow item = ItemAModificar(false);
            if (item == null) return;
            if (Reportes_da.insertCancelaciones_Ventas_Detail_Terceros(Convert.ToInt32(item["TipoDetailTerceros"]), Convert.ToInt32(item["Id_Origen"])) >= 0)
                CargarItems();
        }

        private void cmdQuitarCancelacion_Click(object sender, EventArgs e)
        {
            DataRow item = ItemAModificar(true);
            if (item == null) return;
            if (Reportes_da.deleteCancelaciones_Ventas_Detail_Terceros(Convert.ToInt32(item["TipoDetailTerceros"]), Convert.ToInt32(item["Id_Origen"])) >= 0)
                CargarItems();
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
