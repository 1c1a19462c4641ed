/*
 * One button runs BackupDA.HacerBackup and shows the returned folder both in lblResultado and in a
 * message box; if any exception is thrown, the label shows a failure text and the message box
 * shows the exception's message.
 */
using System;
using System.Windows.Forms;
using Alpha.Contable.Complementos.DA;
using DevExpress.XtraEditors;

namespace Alpha.Contable.Complementos
{
    /// <summary>
    /// Backup of the accounting database: the server writes it into its backup folder, and the
    /// form tells which.
    /// </summary>
    public partial class frmBackup : Form
    {
        public frmBackup()
        {
            InitializeComponent();
        }

        private void sbBackup_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // The call is synchronous, so the wait cursor stays until it returns.
                string directorio = BackupDA.HacerBackup();
                lblResultado.Text = "Backup realizado en: " + directorio;
                XtraMessageBox.Show("Se realizó el backup de la base contable en " + directorio, "Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                lblResultado.Text = "No se realizó el backup.";
                XtraMessageBox.Show("Error al realizar el backup: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs after success and failure alike, so the wait cursor is never left behind.
                Cursor = Cursors.Default;
            }
        }
    }
}
