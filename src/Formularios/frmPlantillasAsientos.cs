/*
 * Loads the templates into a DataTable, and the grid edits that table directly. The account lookup
 * is bound before the first load, so the IdCuenta column shows cuentanombre but stores the
 * account's Generadorid. Guardar sends only modified rows and then reloads, which replaces the
 * table and clears its change tracking.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Alpha.Contable.Complementos.DA;

namespace Alpha.Contable.Complementos.Formularios
{
    /// <summary>
    /// Journal-entry templates: the lines of the automatic entries of the company, each with the
    /// account it posts to. The account is chosen in the grid; Guardar writes the lines changed.
    /// </summary>
    public partial class frmPlantillasAsientos : Form
    {
        /// <summary>
        /// Kept between calls because GetChanges reads the row states of this same table.
        /// </summary>
        private DataTable plantillas;

        public frmPlantillasAsientos()
        {
            InitializeComponent();
            repositoryItemCuentas.DataSource = AsientosDA.CuentasAsientosSel();
            repositoryItemCuentas.ValueMember = "Generadorid";
            repositoryItemCuentas.DisplayMember = "cuentanombre";
            CargarPlantillas();
        }

        private void CargarPlantillas()
        {
            plantillas = PlantillasAsientosDA.Sel();
            gcPlantillas.DataSource = plantillas;
            gvPlantillas.Columns["Generadorid"].Visible = false;
            // Upd writes only IdCuenta for each row, so these columns are locked against edits.
            gvPlantillas.Columns["Modulo"].OptionsColumn.AllowEdit = false;
            gvPlantillas.Columns["Concepto"].OptionsColumn.AllowEdit = false;
            gvPlantillas.Columns["IdCuenta"].Caption = "Cuenta";
            gvPlantillas.Columns["IdCuenta"].ColumnEdit = repositoryItemCuentas;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Null when nothing changed; with two edited rows there are two Upd calls, each with
            // that row's Generadorid and new IdCuenta.
            DataTable cambios = plantillas.GetChanges(DataRowState.Modified);
            if (cambios != null)
                foreach (DataRow fila in cambios.Rows)
                    PlantillasAsientosDA.Upd(Convert.ToDecimal(fila["Generadorid"]), Convert.ToDecimal(fila["IdCuenta"]));
            CargarPlantillas();
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
