/*
 * Reads a bank and cheque number, has ChequesDA check the cheque, then posts its rejection entry
 * with the two check boxes as options. The form closes only after the entry is posted; a failed
 * check or a posting error leaves it open with its inputs.
 */
using System;
using System.Windows.Forms;
using Alpha.Contable.Complementos.DA;

namespace Alpha.Contable.Complementos.Formularios
{
    /// <summary>
    /// Rejection or return of a third-party cheque: the cheque is found by its number and bank, and
    /// its entry is posted, optionally undoing what the receipt that took it imputed and debiting
    /// the client's current account.
    /// </summary>
    public partial class frmRechazarCheques : Form
    {
        public frmRechazarCheques()
        {
            InitializeComponent();
            lookUpBanco.Properties.DataSource = BancosDA.selectAll();
            // The chosen bank's EditValue is its Generadorid, which is converted to decimal for
            // the check.
            lookUpBanco.Properties.ValueMember = "Generadorid";
            lookUpBanco.Properties.DisplayMember = "Nombre";
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (lookUpBanco.EditValue == null || txtNumero.Text.Trim() == "")
            {
                MessageBox.Show("Ingrese el banco y el número del cheque", "¡Atención!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string control;
            decimal idValor;
            // When this returns false, control holds the message shown to the user; when true,
            // idValor names the cheque whose entry is posted next.
            if (!ChequesDA.ChequeRechazadoControl(out control, out idValor, txtNumero.Text.Trim(), Convert.ToDecimal(lookUpBanco.EditValue)))
            {
                MessageBox.Show(control, "¡Atención!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                ChequesDA.ChequeRechazadoAsientoIns(idValor, checkDeshacerCobros.Checked, checkGenerarDebito.Checked);
            }
            catch (Exception ex)
            {
                // Exceptions while posting are caught and shown here, so the success message and
                // Close are skipped.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("Se registró el rechazo del cheque " + txtNumero.Text.Trim(), "Rechazar o Devolver Cheques", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
