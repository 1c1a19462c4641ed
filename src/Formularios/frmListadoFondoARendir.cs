/*
 * Lists cash advances matching the number, date range and amount typed above the grid, reloading
 * through CargarFondos on load, on Buscar and after a detail dialog closes with OK. Load first
 * sets the range from January 1 of the current year to today, so the first query already has
 * dates. Nuevo passes null to Abrir, while Editar and a grid double-click pass the header found by
 * the focused row's hidden Generadorid.
 */
using System;
using System.Windows.Forms;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Entities;

namespace Alpha.Contable.Complementos.Formularios
{
    /// <summary>
    /// List of cash advances to account for, by number, dates and amount; it opens the advance
    /// chosen (double-click or Editar) or a new one.
    /// </summary>
    public partial class frmListadoFondoARendir : Form
    {
        public frmListadoFondoARendir()
        {
            InitializeComponent();
        }

        private void frmListadoFondoARendir_Load(object sender, EventArgs e)
        {
            dateEditDesde.EditValue = new DateTime(DateTime.Today.Year, 1, 1);
            dateEditHasta.EditValue = DateTime.Today;
            CargarFondos();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            CargarFondos();
        }

        private void CargarFondos()
        {
            gcFondos.DataSource = FondosARendirDA.SeleccionarFondosARendir(txtNumero.Text, dateEditDesde.DateTime, dateEditHasta.DateTime, txtImporte.Text);
            // Runs after every bind, because the grid has no designed columns and this one exists
            // only once data is bound.
            gvFondos.Columns["Generadorid"].Visible = false;
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            Abrir(null);
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            object id = gvFondos.GetFocusedRowCellValue("Generadorid");
            // Null when no row is focused, for example on an empty grid, so only the message is
            // shown.
            if (id == null)
                MessageBox.Show("Debe seleccionar un fondo para editarlo", "Seleccione un fondo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
                Abrir(FondosARendirDA.BuscarHeader(Convert.ToDecimal(id)));
        }

        private void Abrir(FondoARendirHeader header)
        {
            var fondo = new frmFondoARendir(header);
            // Only an OK result reloads the list, so a cancelled dialog leaves the grid and its
            // focused row as they were.
            if (fondo.ShowDialog(this) == DialogResult.OK)
                CargarFondos();
        }
    }
}
