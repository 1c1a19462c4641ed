/*
 * Event handlers for the main form. Bar and menu items open other forms, either modally with
 * ShowDialog or alongside with Show. Label clicks pass themselves to seleccionItemNavBar. The HSBC
 * and Santander imports read the chosen bank account and hand the shared movements list to
 * frmImportMovBancos. One handler POSTs the company's client documents as JSON. The manual-folders
 * property grid attaches lookup editors after each cell change.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Alpha.Contable.Complementos;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Alpha.Util;
using Alpha.Contable.Complementos.Formularios;
using DevExpress.XtraLayout.Utils;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using DevExpress.XtraVerticalGrid.Rows;
using System.Net;
using System.IO.Compression;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Views.Grid;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using Alpha.Contable.Complementos;
using System.Collections.Generic;
using Alpha.Contable.Complementos.Entities;
using DevExpress.XtraLayout.Utils;
using System.IO;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using System.Diagnostics;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;

using System.Net;
using System.IO.Compression;
using System.IO;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.BO;
using Alpha.Contable.Complementos.Formularios;
using DevExpress.XtraBars;
using System.Linq;
using System.Net;
using System.Text;
using System.IO;
using System.Collections.Generic;
using Newtonsoft.Json;


namespace Alpha.Contable.Complementos
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        private void barButtonItem4_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            // Double-clicking this bar item re-enables the currency editor; nothing in these
            // handlers disables it again.
            bedMoneda.Enabled = true;
        }

        private void popupContainerControl1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void simpleButton8_Click_1(object sender, EventArgs e)
        {
        }
        private void pictureEdit1_MouseHover(object sender, EventArgs e)
        {
        }

        #region Funciones tomadas desde AlphaContable
        private void label1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The cast assumes the handler is wired only to Label controls; any other sender
            // throws InvalidCastException.
            Label lbl = (Label)sender;
            // The border is set, the UI thread blocks for 5 ms, then the border is cleared, all
            // inside this one handler call.
            lbl.BorderStyle = BorderStyle.FixedSingle;
            System.Threading.Thread.Sleep(5);
            lbl.BorderStyle = BorderStyle.None;
        }

        #endregion

        #region Funciones tomadas desde AlphaComplementos - Parte grafica
        private void label1_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void label2_Click(object sender, EventArgs e)
        {
            // Each label forwards itself, a specific nav bar item (here nvCarpetas) and the
            // literal "e" to seleccionItemNavBar; the other three labels differ only in the item
            // passed.
            seleccionItemNavBar(sender, nvCarpetas, "e");
        }

        private void label1_Click(object sender, EventArgs e)
        {
            seleccionItemNavBar(sender, nvRecibos, "e");
        }

        private void label3_Click(object sender, EventArgs e)
        {
            seleccionItemNavBar(sender, nvOrdenPagoConfirmadas, "e");
        }

        private void label4_Click(object sender, EventArgs e)
        {
            seleccionItemNavBar(sender, navBarItem2, "e");
        }

        private void barButtonItem11_ItemClick(object sender, ItemClickEventArgs e)
        {
            Formularios.frmSeleccionarCarpetas a = new Formularios.frmSeleccionarCarpetas();
            // ShowDialog blocks until the folder dialog closes. The code below runs whatever the
            // dialog result was.
            a.ShowDialog();
            // Every open MDI child is closed before the invoice list opens, so only one set of
            // documents is shown at a time.
            foreach (Form c in this.MdiChildren) 
            { 
                c.Close(); 
            }

            panelControl2.Visible = false;

            // The two false flags and this form as owner go to the invoice list, which is shown
            // without blocking.
            frmListadoFacturas FLf = new frmListadoFacturas(false, false, this);
            FLf.Show();
        }

        private void btnAnticipoCuentaYOrden_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmAnticiposCuentaYOrden a = new frmAnticiposCuentaYOrden();
            a.Show();
        }

        #endregion

        private void barButtonItem12_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            // Both padrón imports run modally, so the main form stays unusable until the import
            // dialog closes.
            frmImportarPadronARBA a = new frmImportarPadronARBA();
            a.ShowDialog();
        }


        private void bbiImportarPadronAGIP_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmImportarPadronAGIP a = new frmImportarPadronAGIP();
            a.ShowDialog();
        }

        private void cmdGuardar_Click_1(object sender, EventArgs e)
        {
            
        }

        private void barButtonImportHSBC_ItemClick(object sender, ItemClickEventArgs e)
        {
            int id;
            List<MovimientosBancarios> oLista = new List<MovimientosBancarios>();
            // oLista ends up the same reference as _listMovimientosc, so the import form receives
            // the same list the grid is bound to below.
            oLista = _listMovimientosc;
            gridControl1.DataSource = _listMovimientosc;
            CuentasBancarias oRow = (CuentasBancarias)bedSeleccioneCuenta.EditValue;
            // With no account chosen in bedSeleccioneCuenta the handler returns without any
            // message.
            if (oRow == null)
            { 
                return;
            }
            else
            {
                string superId = oRow.generadorid.ToString();
                // generadorid passes through its string form; Convert.ToInt32 throws
                // FormatException if that text is not an integer.
                id = Convert.ToInt32(superId);
                

                // Mode 0 with an empty account name selects the HSBC import; the Santander handler
                // passes 1 and the account name.
                Formularios.frmImportMovBancos frm = new Formularios.frmImportMovBancos(id, oLista,0,string.Empty);
                frm.Show();
            }
        }

        private void bbiEnviarAATA_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Buscar clientes
            var clientes = BO.Reportes.getDatosListadoClientes(Program.IdEmpresa);
            // A null table from the report query means no request is sent; the user only sees
            // "Error".
            if (clientes == null)
            {
                MessageBox.Show("Error");
                return;
            }

            // The query is deferred and runs when JsonConvert serializes it. The (string) casts
            // throw InvalidCastException on a DBNull document number or name.
            var cuits = from c in clientes.Rows.Cast<DataRow>()
                        select new { Documento_Numero = (string)c["Documento_Numero"], Nombre = (string)c["Nombre"] };

            // POST

            // Create a request using a URL that can receive a post: the agents service's address
            // is the setting UrlServicioAgentes of the program's .config.
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(Properties.Settings.Default.UrlServicioAgentes);
            // Set the Method property of the request to POST.
            req.Method = "POST";
            
            // Set the ContentType property of the WebRequest.
            req.ContentType = "application/json; charset=UTF-8";
            
            // Set the Accept property of the WebRequest.
            req.Accept = "application/json";

            // The body has the shape {IdEmpresa, IdClienteAlpha, Agentes:[{Documento_Numero,
            // Nombre}, ...]}. Encoding it first gives the byte count needed for ContentLength.
            byte[] byteArray = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { IdEmpresa = Program.Parametros.IdEmpresaOAuth, IdClienteAlpha = Program.Parametros.IdClienteAlpha, Agentes = cuits}));
            
            // Set the ContentLength property of the WebRequest.
            req.ContentLength = byteArray.Length;

            // Get the request stream.
            using (Stream dataStream = req.GetRequestStream())
            {

                using (var writer = new BinaryWriter(dataStream))
                {
                    // BinaryWriter.Write(byte[]) writes the raw bytes with no length prefix, so
                    // the stream holds exactly the JSON.
                    writer.Write(byteArray);
                }

            }

            // Only the response is inside the try; errors while opening or writing the request
            // stream leave the handler uncaught.
            try
            {
                using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
                {
                    // HttpWebRequest throws WebException for 4xx and 5xx replies, so this box only
                    // shows success codes such as OK.
                    MessageBox.Show(resp.StatusCode.ToString());
                }
            }
            catch (WebException ex)
            {
                // Timeouts, DNS failures and HTTP error statuses all arrive here as WebException
                // and are shown by message text only.
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        private void barButtonImportSANTANDER_ItemClick(object sender, ItemClickEventArgs e)
        {
            int id;
            List<MovimientosBancarios> oLista = _listMovimientosc;
            gridControl1.DataSource = _listMovimientosc;
            CuentasBancarias oRow = (CuentasBancarias)bedSeleccioneCuenta.EditValue;
            if (oRow == null)
            {
                // A missing account returns silently, the same as in the HSBC import.
                return;
            }
            else
            {
                // valido si la cuenta seleccionada es de Santander
                if (!oRow.CuentaNombre.ToLower().Contains("santander"))
                {
                    // The check lowercases the account name and looks for "santander". For
                    // example, "Banco SANTANDER Rio" passes and "HSBC Pesos" gets this warning.
                    MessageBox.Show("Seleccione la Cuenta Bancaria Correcta \n\n Actualmente Seleccionada:" + oRow.CuentaNombre, "¡Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                string superId = oRow.generadorid.ToString();
                id = Convert.ToInt32(superId);


                // Mode 1 plus the account name tells the import form to use the Santander layout.
                Formularios.frmImportMovBancos frm = new Formularios.frmImportMovBancos(id, oLista, 1, oRow.CuentaNombre);
                frm.Show();
            }
        }

        private void barButtonItem12_ItemClick_2(object sender, ItemClickEventArgs e)
        {
            // The expenses statistics form opens without blocking, so several copies can be open
            // at once.
            frmEstadisticoGastos a = new frmEstadisticoGastos();
            a.Show();
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void nvControlReportes_Click(object sender, EventArgs e)
        {

        }

        private void bEiCliente_ItemClick(object sender, ItemClickEventArgs e)
        {

        }
        
         

       
        #region pgCarpetasManuales
        private void pgCarpetasManuales_Validating(object sender, CancelEventArgs e)
        {
            
        }
        private void pgCarpetasManuales_VisibleChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region funciones enlazadas a las carpetas manuales
        private void pgCarpetasManuales_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // These Debug.Print lines appear only in debug builds; Debug calls are removed from
            // release builds.
            System.Diagnostics.Debug.Print("pgCarpetasManuales_CellValueChanged=");
            System.Diagnostics.Debug.Print("carpeta_Manual.Id_Cliente:" + carpeta_Manual.Id_Cliente.ToString());
            // The Carpeta row is made editable on every cell change, whatever cell changed.
            pgCarpetasManuales.GetRowByFieldName("Carpeta").Properties.ReadOnly = false;

            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit luE = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            configurarColumEditLU(luE,"carpetas");
            // Each call adds new lookup editors to RepositoryItems; this handler does not remove
            // the ones added by earlier changes.
            pgCarpetasManuales.RepositoryItems.Add(luE);
            // SelectedObject is set again before the rows are looked up, so GetRowByFieldName
            // finds the rows built for carpeta_Manual and the editor is attached to them.
            pgCarpetasManuales.SelectedObject = carpeta_Manual;
            pgCarpetasManuales.GetRowByFieldName("IdOperacionRelacionada").Properties.RowEdit = luE;
            
            // cliente factura
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit luEf = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            configurarColumEditLU(luEf, "clientes");
            pgCarpetasManuales.RepositoryItems.Add(luEf);
            pgCarpetasManuales.SelectedObject = carpeta_Manual;
            // Id_Cliente_Factura gets the lookup configured as "clientes", the same way
            // IdOperacionRelacionada got "carpetas".
            pgCarpetasManuales.GetRowByFieldName("Id_Cliente_Factura").Properties.RowEdit = luEf;
            
        }
        #endregion funciones enlazadas a las carpetas manuales

        protected override void Dispose(bool disposing)
        {
            // The container components is disposed only on an explicit Dispose, not during
            // finalization; base.Dispose always runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
