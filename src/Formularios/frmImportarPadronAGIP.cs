/*
 * Runs the AGIP roll import behind a form that is never seen: on load it asks for confirmation,
 * and on yes it hides itself, runs IBrutos_GruposDA.ImportarPadronAGIP on a background thread and
 * shows a modal progress dialog on the UI thread. The worker sends its results back through
 * BeginInvoke, so closing the dialog and closing the form both happen on the UI thread, whether
 * the import succeeds or throws.
 */
using Alpha.Contable.Complementos.DA;
using DevExpress.XtraEditors;
using System;
using System.Threading;
using System.Windows.Forms;

namespace Alpha.Contable.Complementos.Formularios
{
    public partial class frmImportarPadronAGIP : Form
    {
        public frmImportarPadronAGIP()
        {
            InitializeComponent();
        }

        private void frmImportarPadronAGIP_Load(object sender, EventArgs e)
        {
            DialogResult result = XtraMessageBox.Show("¿Confirma la importacion del Padron de AGIP?", "¿Está seguro?",
                                                      MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                this.Hide();
                // The dialog is created before the thread starts so the worker's callbacks can
                // close it.
                ProgressDialog progressDialog = new ProgressDialog(
                                "Se está realizando la importación del Padron de AGIP [PERCEPCIONES/RETENCIONES] del Mes en Curso...",
                                FormStartPosition.CenterScreen);

                new Thread(() =>
                {
                    try
                    {
                        int procesed = IBrutos_GruposDA.ImportarPadronAGIP();
                       
                        this.BeginInvoke(new Action( () =>
                        {
                            progressDialog.Close();
                            XtraMessageBox.Show(this, "Se realizó la importación de datos exitosamente. ", "Importacion Correcta", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Close();  
                        }));
                    }
                    catch(Exception ex)
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            XtraMessageBox.Show(this, "Error al realizar la importación de Datos del Padron: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            progressDialog.Close();
                            Close();
                        }));
                    }
                }).Start();

                // ShowDialog blocks Load until a callback from the worker closes the dialog.
                progressDialog.ShowDialog();
            }
            else
            {
                Close();
            }
        }
        
    }
}
