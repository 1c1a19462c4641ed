using System;
using System.Data;
using System.Windows.Forms;
using Alpha.Contable.Complementos.DA;

namespace Alpha.Contable.Complementos.Formularios
{
    /// <summary>
    /// The company's bank accounts: each is a bank, a type (a bank account or a credit card), its
    /// number and the ledger account its movements post to. The chosen row is edited below the
    /// list; "Nuevo" clears the fields for a new one.
    /// </summary>
    public partial class frmCuentasBancarias : Form
    {
        /// <summary>The account being edited (0 while a new one is entered).</summary>
        private decimal idCuenta;

        public frmCuentasBancarias()
        {
            InitializeComponent();
        }

        private void frmCuentasBancarias_Load(object sender, EventArgs e)
        {
            lookUpBanco.Properties.DataSource = BancosDA.selectAll();
            lookUpBanco.Properties.ValueMember = "Generadorid";
            lookUpBanco.Properties.DisplayMember = "Nombre";
            lookUpCuenta.Properties.DataSource = AsientosDA.CuentasAsientosSel();
            lookUpCuenta.Properties.ValueMember = "Generadorid";
            lookUpCuenta.Properties.DisplayMember = "cuentanombre";
            CargarCuentas();
        }

        private void CargarCuentas()
        {
            gridControl1.DataSource = CuentasAsociadasDA.Buscar();
            gridView1.Columns["Generadorid"].Visible = false;
            gridView1.Columns["Id_Banco"].Visible = false;
            gridView1.Columns["Id_Cuenta"].Visible = false;
            MostrarCuenta();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            MostrarCuenta();
        }

        /// <summary>
        /// Shows the focused account in the fields, or empties them when there is none.
        /// </summary>
        private void MostrarCuenta()
        {
            DataRow fila = gridView1.GetFocusedDataRow();
            idCuenta = fila == null ? 0 : Convert.ToDecimal(fila["Generadorid"]);
            lookUpBanco.EditValue = fila == null ? null : (object)Convert.ToInt32(fila["Id_Banco"]);
            comboTipo.EditValue = fila == null ? "Banco" : fila["Tipo"];
            txtNumero.Text = fila == null ? "" : Convert.ToString(fila["Numero_Cuenta"]);
            lookUpCuenta.EditValue = fila == null || fila["Id_Cuenta"] is DBNull ? null : fila["Id_Cuenta"];
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            idCuenta = 0;
            lookUpBanco.EditValue = null;
            comboTipo.EditValue = "Banco";
            txtNumero.Text = "";
            lookUpCuenta.EditValue = null;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (lookUpBanco.EditValue == null || lookUpCuenta.EditValue == null || txtNumero.Text.Trim() == "")
            {
                MessageBox.Show("Ingrese el banco, el número y la cuenta contable de la cuenta bancaria", "¡Atención!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            CuentasAsociadasDA.InsUpd(idCuenta, Convert.ToDecimal(lookUpBanco.EditValue), Convert.ToString(comboTipo.EditValue), txtNumero.Text.Trim(), Convert.ToDecimal(lookUpCuenta.EditValue));
            CargarCuentas();
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (idCuenta == 0) return;
            if (MessageBox.Show("¿Elimina la cuenta bancaria " + txtNumero.Text + "?", "Cuentas Bancarias", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            CuentasAsociadasDA.Del(idCuenta);
            CargarCuentas();
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
