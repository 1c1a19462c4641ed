/*
 * Asks the user to confirm an import of the ARBA register, then runs two imports on a background
 * thread while a modal progress dialog blocks the Load handler. The form itself stays invisible,
 * with zero opacity, no border and no taskbar entry. Results and errors are passed back to the UI
 * thread with BeginInvoke, which closes the progress dialog, shows a message and closes the form.
 * Declining the prompt just closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Threading;
using Alpha.Contable.Complementos.DA;

namespace Alpha.Contable.Complementos.Formularios
{
    public class frmImportarPadronARBA : Form
    {
        private IContainer components = null;

        public frmImportarPadronARBA()
        {
            InitializeComponent();
        }

        private void frmImportarPadronARBA_Load(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("¿Confirma la importacion del Padron de ARBA?", "¿Está seguro?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Hide();
                var progressDialog = new ProgressDialog("Se está realizando la importación del Padron de ARBA [PERCEPCIONES/RETENCIONES] del Mes en Curso...", FormStartPosition.CenterScreen);
                var thread = new Thread(() =>
                {
                    try
                    {
                        // Runs before the retentions import; if it throws, the retentions import
                        // is skipped and the catch reports the error.
                        int gruposImportados=IBrutos_GruposDA.ImportarPadronARBA();
                        int retencionesImportadas=IBrutos_Grupos_Retenciones.ImportarPadronARBA();
                        // The worker thread can't touch controls, so closing the dialog and the
                        // form is posted to the UI thread.
                        BeginInvoke(new Action(() =>
                        {
                            progressDialog.Close();
                            XtraMessageBox.Show(this, "Se realizó la importación de datos exitosamente. ", "Importacion Correcta", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Close();
                        }));
                    }
                    catch (Exception ex)
                    {
                        BeginInvoke(new Action(() =>
                        {
                            XtraMessageBox.Show(this, "Error al realizar la importación de Datos del Padron: "+ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            progressDialog.Close();
                            Close();
                        }));
                    }
                });
                thread.Start();
                // Shown only after the thread starts; ShowDialog blocks here until one of the
                // posted callbacks closes it.
                progressDialog.ShowDialog();
            }
            else
            {
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(284, 261);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmImportarPadronARBA";
            Opacity = 0D;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "frmImportarPadronARBA";
            Load += new EventHandler(frmImportarPadronARBA_Load);
            ResumeLayout(false);
        }
    }
}
