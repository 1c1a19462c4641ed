using System;
using System.Windows.Forms;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.ViewModels;
using DevExpress.XtraGrid.Views.Base;

namespace Alpha.Contable.Complementos.Formularios
{
    /// <summary>
    /// The company's purchases dated between two dates, and the lines of the one chosen.
    /// </summary>
    public partial class frmListadoCompras : Form
    {
        public frmListadoCompras()
        {
            InitializeComponent();
        }

        private void frmListadoCompras_Load(object sender, EventArgs e)
        {
            dateEditDesde.EditValue = new DateTime(2001, 1, 1);
            dateEditHasta.EditValue = DateTime.Today;
            CargarCompras();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            CargarCompras();
        }

        /// <summary>
        /// Every supplier, folder and number: only the dates narrow the list.
        /// </summary>
        private void CargarCompras()
        {
            gcCompras.DataSource = ComprasDA.Buscar(dateEditDesde.DateTime, dateEditHasta.DateTime, 0, "", "");
            CargarDetalle();
        }

        private void gvCompras_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            CargarDetalle();
        }

        private void CargarDetalle()
        {
            CompraViewModel compra = gvCompras.GetFocusedRow() as CompraViewModel;
            gcDetalle.DataSource = compra == null ? null : ComprasDA.BuscarDetalle(compra.Id);
        }
    }
}
