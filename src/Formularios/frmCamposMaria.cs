using System;
using System.Data;
using System.Windows.Forms;
using Alpha.Contable.Complementos.DA;
using DevExpress.XtraEditors;

namespace Alpha.Contable.Complementos.Formularios
{
    /// <summary>
    /// Names of the María fields: the list of fields, whose names are edited in the grid and saved
    /// together.
    /// </summary>
    public partial class frmCamposMaria : Form
    {
        private DataTable campos;

        public frmCamposMaria()
        {
            InitializeComponent();
        }

        private void frmCamposMaria_Load(object sender, EventArgs e)
        {
            campos = OtrosDA.GetCamposMaria();
            gridControl1.DataSource = campos;
            gridView1.Columns["Campo"].OptionsColumn.AllowEdit = false;
        }

        /// <summary>
        /// Saves the names that were changed. A blank name saves none of them: the sales legends
        /// list the fields by name.
        /// </summary>
        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            // Ends the cell being edited so its text is in the table.
            gridView1.PostEditor();
            gridView1.UpdateCurrentRow();

            DataTable modificados = campos.GetChanges(DataRowState.Modified);
            if (modificados != null)
            {
                foreach (DataRow fila in modificados.Rows)
                {
                    if (String.IsNullOrWhiteSpace(Convert.ToString(fila["Nombre"])))
                    {
                        XtraMessageBox.Show("Debe ingresar el Nombre del Campo " + fila["Campo"], "No se guardaron los nombres",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                foreach (DataRow fila in modificados.Rows)
                    OtrosDA.ModificarCampoMaria(Convert.ToString(fila["Campo"]), Convert.ToString(fila["Nombre"]).Trim());

                XtraMessageBox.Show("Se guardaron los nombres de los campos", "Todo OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            this.DialogResult = DialogResult.OK;
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
