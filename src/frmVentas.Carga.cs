/*
 * Loads the sales invoice form and wires up the reactions that keep its invoice lines, included
 * third-party expenses, applied advances and totals consistent while the user edits. On load, the
 * lookup lists are filled first, then the form is split into a new-document path that sets
 * defaults and empty lists, or an edit path that copies the stored header into the editors and
 * loads its saved lines. Choosing a client or a folder locks those two selectors, refreshes the
 * invoice letter and number and, for a folder, loads the expenses that can be billed. Changes to
 * the detail list recalculate the totals, and in one settlement mode changes to the included
 * expenses rebuild a single reimbursement line that feeds the detail list. Fields shared across
 * handlers, such as carpetaActual, header, crear and esProforma, carry state between them, so the
 * form depends on Load having run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.ViewModels;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Microsoft.Win32;

namespace Alpha.Contable.Complementos
{
    public partial class frmVentas : Form
    {
        private void frmVentas_Load(object sender, EventArgs e)
        {
            // All lookup data sources are filled before the crear branch below, because both
            // branches assign EditValue keys that must already exist in these lists.
            General.CargarTiposdeComprobantes(cboComprobante);
            var apariencia = new frmApariencia();
            var coleccion = apariencia.imageCollection1;
            btnGuardar.ImageList = coleccion;
            btnCancelar.ImageList = coleccion;
            btnEliminar.ImageList = coleccion;
            btnImprimir.ImageList = coleccion;
            btnCopiarDatos.ImageList = coleccion;

            // formasPago is kept in a field, not just bound, because the edit path later converts
            // the stored payment-form name back into its code.
            formasPago = OtrosDA.FormasPagoExpoSel();

            DataTable monedas = OtrosDA.GetMonedas();
            cboMoneda.Properties.DataSource = monedas;
            // The first currency row's first column becomes the default, so an empty currency
            // table makes this line throw.
            cboMoneda.EditValue = monedas.Rows[0][0];

            cboTipo.Properties.DataSource = OtrosDA.GetTiposFactura();
            cboTipo.EditValue = 1.0m;

            cboOperacion.Properties.DataSource = OperacionDA.selectByModulo(Seguridad.Id_Modulo);
            cboCliente.Properties.DataSource = ClientesDA.selectAll();
            cboCliente.CloseUp += cboCliente_CloseUp;
            cboMoneda.EditValueChanged += cboMoneda_EditValueChanged;
            comboCarpeta.EditValueChanged += comboCarpeta_EditValueChanged;
            comboCarpeta.ButtonClick += comboCarpeta_ButtonClick;

            comboDatoPopupMaria.Properties.Items.AddRange(Ventas_LeyendaDA.BuscarCampos());
            listPlantillas = Ventas_LeyendaDA.BuscarPlantillas();
            comboPlantilla.Properties.DataSource = listPlantillas;

            comboPaisDestino.Properties.DataSource = OtrosDA.PaisesExportacionSel();
            comboCuitPaisCliente.Properties.DataSource = OtrosDA.PaisesTiposCuitsSel();
            comboFormaPagoExpo.Properties.DataSource = formasPago;
            comboIncoterms.Properties.DataSource = OtrosDA.IncotermsExpoSel();
            comboIdiomaComprobante.Properties.DataSource = OtrosDA.IdiomasExpoSel();
            // On a new document the id passed is 0; otherwise the concepts are read for the
            // existing document's Generadorid.
            conceptosDetalle = Ventas_DetailDA.VentasConceptosSel((string)comboTipoDetalle.EditValue, 99, (crear) ? 0 : header.Generadorid);
            comboSeccionDetalle.Properties.DataSource = OtrosDA.SeccionesSel();

            // Both the concept id and its display name (through the out parameter) are cached here
            // so CargarItemReintegro can build the reimbursement line without another lookup.
            idReintegroGastosTerceros = Ventas_HeaderDA.idReintegroGastosTerceros(out nombreReintegro);
            checkProforma.Checked = esProforma;

            // A new document gets defaults and empty lists; an existing one is rebuilt from header
            // and its saved child rows.
            if (crear)
            {
                comboPaisDestino.EditValue = 200;
                comboCuitPaisCliente.EditValue = 0;
                comboIncoterms.EditValue = "---";
                comboIdiomaComprobante.EditValue = 1;
                comboFormaPagoExpo.EditValue = 0.0m;
                dateFechaAsiento.EditValue = DateTime.Now;
                dateFechaVencimiento.EditValue = DateTime.Now;
                dateFecha.EditValue = DateTime.Now;


                listLeyendaMaria = new BindingList<LeyendaMariaViewModel>();
                listDetail = new BindingList<Ventas_Detail>();

                btnEliminar.Enabled = false;
                btnImprimir.Enabled = false;

                txtSucursal.Text = Program.Sucursal.ToString();
            }
            else
            {
                // Single requires exactly one payment form with the stored name; zero or several
                // matches throw, which aborts the rest of the load.
                if (!string.IsNullOrEmpty(header.FormaPago))
                {
                    comboFormaPagoExpo.EditValue = formasPago.Where(f => f.NOMBRE == header.FormaPago).Single().CODIGO;
                }

                // A proforma can still be unchecked only while no invoice has been generated from
                // it; a regular invoice can never be turned into a proforma here.
                if (esProforma)
                {
                    lblProformaYaFacturada.Visible = (header.IdFacturaDeProforma != 0);
                    checkProforma.Enabled = (header.IdFacturaDeProforma == 0);
                }
                else
                {
                    checkProforma.Enabled = false;
                }

                // Client, folder and automatic numbering are locked on existing documents, so the
                // stored letter and number are not regenerated by ActualizarNumeroFactura.
                btnBorrarCliente.Enabled = false;
                checkNumeroAutomatico.Enabled = false;
                btnCopiarDatos.Enabled = false;

                txtIdImpositivo.Text = header.IdImpositivo;
                comboCuitPaisCliente.EditValue = header.IdCuitPaisCliente;
                comboPaisDestino.EditValue = header.IdPaisDestino;
                comboIncoterms.EditValue = header.CodigoIncoterms;
                comboIdiomaComprobante.EditValue = header.IdiomaComprobante;
                cboCliente.EditValue = header.IdAgenteAsiento;
                comboCarpeta.Properties.DataSource = CarpetasDA.select(Program.IdEmpresa, header.IdAgenteAsiento, "", 0);
                comboCarpeta.EditValue = header.Carpeta;

                comboCarpeta.Enabled = false;
                cboCliente.Enabled = false;

                txtLetra.EditValue = header.Letra;
                txtSucursal.Text = Convert.ToDecimal(header.Sucursal).ToString();
                txtObservaciones.Text = header.Observaciones;
                txtNumero.EditValue = header.Numero;
                cboTipo.EditValue = header.IdTipoFactura;
                // facturaServicios is derived from the invoice type only on this path; a new
                // document leaves it as already set.
                facturaServicios = header.IdTipoFactura == 6;
                txtNroRemito.Text = header.NumeroRemito;
                cboOperacion.EditValue = header.IdOperacion;
                cboMoneda.EditValue = header.IdMoneda;
                txtCotizacion.EditValue = header.Cotizacion;
                dateFecha.EditValue = header.Fecha;
                dateFechaAsiento.EditValue = header.FechaAsiento;
                dateFechaVencimiento.EditValue = header.FechaVencimiento;
                cboComprobante.Properties.ReadOnly = true;
                cboMoneda.Properties.ReadOnly = true;
                txtCargoComercial.EditValue = header.CargoComercial;
                txtCargoFinanciero.EditValue = header.CargoFinanciero;
                txtDesctoComercial.EditValue = header.DesctoComercial;
                txtDesctoFinanciero.EditValue = header.DesctoFinanciero;
                txtIVACC.EditValue = header.IVACC;
                txtIVACF.EditValue = header.IVACF;
                txtIVADC.EditValue = header.IVADC;
                txtIVADF.EditValue = header.IVADF;
                txtIVAPercCC.EditValue = header.IVAPercCC;
                txtIVAPercCF.EditValue = header.IVAPercCF;
                txtIVAPercDC.EditValue = header.IVAPercDC;
                txtIVAPercDF.EditValue = header.IVAPercDF;
                txtIIBBCC.EditValue = header.IIBBCC;
                txtIIBBCF.EditValue = header.IIBBCF;
                txtIIBBDC.EditValue = header.IIBBDC;
                txtIIBBDF.EditValue = header.IIBBDF;
                txtIGCC.EditValue = header.IGCC;
                txtIGCF.EditValue = header.IGCF;
                txtIGDC.EditValue = header.IGDC;
                txtIGDF.EditValue = header.IGDF;
                txtDetalleCC.Text = header.ObservCC;
                txtDetalleCF.Text = header.ObservCF;
                txtDetalleDC.Text = header.ObservDC;
                txtDetalleDF.Text = header.ObservDF;

                // Each child collection is read by the document's Generadorid together with
                // esProforma, so proformas and invoices with the same id load different rows.
                listLeyendaMaria = new BindingList<LeyendaMariaViewModel>(Ventas_LeyendaDA.BuscarLeyendas(header.Generadorid, esProforma));
                listDetail = new BindingList<Ventas_Detail>(Ventas_DetailDA.BuscarVentasDetail(header.Generadorid, esProforma));
                listAdelantosSeleccionados = new BindingList<AdelantoViewModel>(Ventas_HeaderDA.getVentasImputaciones(header.Generadorid, esProforma));
                listGastosIncluidos = new BindingList<GastosCarpetaViewModel>(Ventas_TercerosDA.BuscarTerceros(header.Generadorid, esProforma));
                // Once a CAE number is stored, saving and deleting are both disabled and the
                // document is shown read-only in practice.
                if (!string.IsNullOrEmpty(header.NroCAE))
                {
                    lblCAE.Text = header.NroCAE;
                    btnGuardar.Enabled = false;
                    btnEliminar.Enabled = false;
                }



            }


            comboItemDetalle.Properties.DataSource = conceptosDetalle;

            // Handlers are attached after the lists are created, and only to these instances;
            // replacing any of these lists later would leave the new instance without totals or
            // reimbursement updates.
            listDetail.ListChanged += new ListChangedEventHandler(listDetail_ListChanged);
            listAdelantosSeleccionados.ListChanged += listAdelantosSeleccionados_ListChanged;
            listGastosIncluidos.ListChanged += new ListChangedEventHandler(listGastosIncluidos_ListChanged);

            grillaLeyendasMaria.DataSource = listLeyendaMaria;
            grillaVentasDetail.DataSource = listDetail;
            grillaAdelantos.DataSource = listAdelantosSeleccionados;
            grillaConceptosIncluidos.DataSource = listGastosIncluidos;

            comboCarpeta.ProcessNewValue +=
        new ProcessNewValueEventHandler(comboCarpeta_ProcessNewValue);


            // Totals are computed once here because filling the lists above raised no ListChanged
            // events.
            ActualizarTotales();


        }

        private void cboMoneda_EditValueChanged(object sender, EventArgs e)
        {
            // Currency key 2 disables manual entry of the item price; any other currency enables
            // it.
            if (Convert.ToDecimal(cboMoneda.EditValue) == 2.0m)
            {
                txtPrecioItem.Enabled = false;
            }
            else
            {
                txtPrecioItem.Enabled = true;
            }
        }

        private void cboCliente_CloseUp(object sender, CloseUpEventArgs e)
        {

            // The current folder is captured before the client changes, so it is still known after
            // the folder editor is cleared below.
            carpetaActual = (string)comboCarpeta.EditValue;
            cboCliente.EditValue = e.Value;

            if (cboCliente.EditValue != null)
            {
                // After a client is picked, the selector is locked, so a client change needs
                // btnBorrarCliente or a new document.
                cboCliente.Enabled = false;

                ActualizarNumeroFactura();

                // The extra tab is shown only when the letter returned for the client is "E"; any
                // other letter hides it.
                if (txtLetra.Text != "E")
                {
                    xtraTabPage6.PageVisible = false;
                }
                else
                {
                    xtraTabPage6.PageVisible = true;
                }
                xtraTabControl1.Refresh();


            }

            if (!string.IsNullOrEmpty(carpetaActual))
            {
                comboCarpeta.EditValue = null;
            }

        }

        private void CargarItemReintegro()
        {
            // Builds one detail line whose price is the sum of the included third-party expenses,
            // with quantity 1 and section 1.
            Ventas_Detail ventasDetailReintegro = new Ventas_Detail();
            ventasDetailReintegro.Estado = Estado.Nuevo;
            ventasDetailReintegro.Carpeta = (string)comboCarpeta.EditValue;
            //idReintegroGastosTerceros se busca en la carga de Load
            ventasDetailReintegro.IdProdServ = idReintegroGastosTerceros;
            ventasDetailReintegro.Detalle = nombreReintegro;
            ventasDetailReintegro.IdCliente = (int)cboCliente.EditValue;
            ventasDetailReintegro.Cantidad = 1;
            ventasDetailReintegro.Precio = 0;
            ventasDetailReintegro.IdSeccion = 1;
            ventasDetailReintegro.Seccion = OtrosDA.NombreSeccion(ventasDetailReintegro.IdSeccion);

            ventasDetailReintegro.Tipo = "Servicio";

            // Example: included expenses totalling 100.00 and 50.25 give a price of 150.25; with
            // no expenses the price stays 0.
            foreach (GastosCarpetaViewModel gastoTercero in listGastosIncluidos)
            {
                ventasDetailReintegro.Precio += gastoTercero.Total;
            }


            // The line is added only when the sum is positive, so removing every expense leaves no
            // reimbursement line at all.
            if (ventasDetailReintegro.Precio > 0)
            {
                // Taxes are computed into the same object for the selected client and concept
                // before the line is added; adding it then raises listDetail_ListChanged, which
                // refreshes the totals.
                Ventas_DetailDA.VentasCalculaImpuestosSel((int)cboCliente.EditValue, ventasDetailReintegro.IdProdServ, ventasDetailReintegro.Tipo, ventasDetailReintegro);
                listDetail.Add(ventasDetailReintegro);
            }

        }

        void listGastosIncluidos_ListChanged(object sender, ListChangedEventArgs e)
        {
            // The client cast requires a selected client; a null EditValue makes this handler
            // throw on any change to the included expenses.
            if (Ventas_HeaderDA.modoRendicionTerceros((int)cboCliente.EditValue) == 2)
            {
                //si la liquidación en modo 2, sólo admite un concepto que se llama idReintegroGastosTerceros
                //con lo cual siempre que se modifique la grillaConceptosIncluidos, se elimina el concepto anterior del detalle
                //se debe actualizar el precio final del concepto
                //y se lo calcula en base a un grupo 

                Ventas_Detail ventasDetailReintegro = listDetail.Where(d => d.IdProdServ == idReintegroGastosTerceros).SingleOrDefault();
                if (ventasDetailReintegro != null)
                {
                    //lo elimino de la lista y actualizo la lista para borrarlo de la base
                    if (ventasDetailReintegro.Estado != Estado.Nuevo)
                    {
                        // Lines already saved are queued by id for deletion on save, while a line
                        // that is still new is just dropped from memory.
                        idDetalleAEliminar.Add(ventasDetailReintegro.Generadorid);
                    }
                    listDetail.Remove(ventasDetailReintegro);
                }

                // The line is rebuilt from the current expense list after the old one is removed,
                // so the detail list ends with at most one reimbursement line.
                CargarItemReintegro();
            }

            // The cheque tax is recalculated on every expense change only when the global
            // parameter is set to 1, in either settlement mode.
            if (Program.Parametros.CalculoAutomaticoImpCheque == 1)
            {
                CalcularImpuestoCheque();
            }

        }

        void listAdelantosSeleccionados_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Only the applied-advances label depends on this list, so the full totals refresh is
            // not needed here.
            labelTotalImputado.Text = "$ " + TotalImputado.ToString("f2");
        }

        void listDetail_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Every add, remove or item change in the detail list recomputes all the totals shown
            // on the form.
            ActualizarTotales();
        }

        private void ActualizarTotales()
        {
            // The totals are read from computed properties in order; if one throws, the rest are
            // left unchanged and the exception is discarded.
            try
            {
                txtSubtotal.EditValue = SubTotal;
                txtNetoNoGravado.EditValue = NetoNoGravado;
                txtNetoGravado.EditValue = NetoGravado;
                txtTotalIVA.EditValue = IVA;
                txtIVAPerc.EditValue = IVAPerc;
                txtIIBB.EditValue = IIBB;
                txtIG.EditValue = IG;
                txtTotalFactura.EditValue = TotalFactura;
                labelTotalImputado.Text = "$ " + TotalImputado.ToString("f2");
            }
            catch (Exception)
            {

            }
        }

        private void ActualizarNumeroFactura()
        {
            // Runs only with a client selected and automatic numbering on, so edited documents
            // (where numbering is disabled) keep their stored number.
            if (cboCliente.EditValue != null && checkNumeroAutomatico.Checked)
            {

                // The letter comes from the client first because the number lookup depends on it,
                // together with the voucher type id, branch and proforma flag.
                txtLetra.Text = Ventas_HeaderDA.LetraFactura((int)cboCliente.EditValue);
                decimal id = ((TiposdeComprobantes)cboComprobante.SelectedItem).generadorid;
                txtNumero.Text = Ventas_HeaderDA.NumeroFactura(id, txtLetra.Text, Program.Sucursal.ToString(), checkProforma.Checked);
            }
        }

        /// <summary>
        /// Handles text typed into the folder editor that is not in its list, by looking up which
        /// client owns that folder.
        /// </summary>
        private void comboCarpeta_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            carpetaActual = (string)e.DisplayValue;

            decimal idCliente;
            string nombreAgente;
            CarpetasDA.BuscarAgenteDeCarpeta(carpetaActual, out idCliente, out nombreAgente);
            // A client id of 0 means no owner was found; a hint is shown only when something was
            // actually typed.
            if (idCliente != 0)
            {
                cboCliente.EditValue = (int)idCliente;
                comboCarpeta.EditValue = carpetaActual;
            }
            else
            {
                if (!string.IsNullOrEmpty(carpetaActual))
                {
                    toolTipController1.ShowHint("No se encontró el cliente de la carpeta", (Control)sender, ToolTipLocation.RightCenter);
                }
            }

        }

        private void comboCarpeta_EditValueChanged(object sender, EventArgs e)
        {

            // A non-empty folder selects its owning client, narrows the folder list to that
            // folder, and locks both selectors.
            if (!string.IsNullOrEmpty((string)comboCarpeta.EditValue))
            {
                carpetaActual = (string)comboCarpeta.EditValue;

                decimal idCliente;
                string nombreAgente;
                CarpetasDA.BuscarAgenteDeCarpeta(carpetaActual, out idCliente, out nombreAgente);
                if (idCliente != 0)
                {
                    cboCliente.EditValue = (int)idCliente;
                    // The list is reloaded before the value is reassigned so the chosen folder is
                    // present in the new data source.
                    comboCarpeta.Properties.DataSource = CarpetasDA.select(Program.IdEmpresa, (int)cboCliente.EditValue, carpetaActual, 0);
                    comboCarpeta.EditValue = carpetaActual;

                    cboCliente.Enabled = false;
                    comboCarpeta.Enabled = false;

                    ActualizarNumeroFactura();
                    // The expenses still available for billing are loaded for this client and
                    // folder, passing 0 on a new document or the document's own id otherwise.
                    listGastosDisponibles = Ventas_DetailDA.BuscarGastosDisponibles((int)idCliente, carpetaActual, (crear) ? 0 : header.Generadorid);
                    grillaConceptosDisponibles.DataSource = listGastosDisponibles;
                }
            }
            else
            {
                // An empty value is replaced by the last known folder, so once a folder is chosen
                // it cannot be cleared from this editor.
                comboCarpeta.EditValue = carpetaActual;
            }

        }

        private void comboCarpeta_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Button 0 lists every folder of the company (client 0); any other button lists only
            // the selected client's folders, or keeps the current list when no client is chosen.
            if (e.Button.Index == 0)
            {
                comboCarpeta.Properties.DataSource = CarpetasDA.select(Program.IdEmpresa, 0, "", 0);
            }
            else
            {
                if (cboCliente.EditValue != null)
                {
                    comboCarpeta.Properties.DataSource = CarpetasDA.select(Program.IdEmpresa, (int)cboCliente.EditValue, "", 0);
                }
            }
            comboCarpeta.ShowPopup();
        }

        private void checkFechaAsiento_CheckedChanged(object sender, EventArgs e)
        {
            dateFechaAsiento.Enabled = !checkNumeroAutomatico.Checked;
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it was opened with ShowDialog and reports
            // Cancel to the caller.
            DialogResult = DialogResult.Cancel;
        }

        private void txtSucursal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            txtSucursal.Text.PadLeft(4, '0');
        }

        private void txtNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            txtNumero.Text.PadLeft(8, '0');
        }

        private void txtDespachoABuscar_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The form is disabled and the search runs on a separate thread, so the UI thread is
            // not blocked while waiting for the external process.
            Enabled = false;
            new Thread(() => BusquedaAvanzada()).Start();
        }

        private void BusquedaAvanzada()
        {
            // Parameters are exchanged with the external search program through values under this
            // registry key, both before starting it and after it exits.
            const string claveRegistro = @"HKEY_CURRENT_USER\SOFTWARE\VB and VBA Program Settings\Sistema_Contable\Busqueda";
            //abro la busqueda entidad deja la cadena de conexion en el registro de win.

            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(Program.CadenaConeccion);
            // The connection passed on uses the same server and credentials but points to a
            // different catalog.
            builder.InitialCatalog = "PROCESOXML";

            Registry.SetValue(claveRegistro, "Entidad", "Despachos");
            // carpetaActual is made empty instead of null because Registry.SetValue does not
            // accept a null value.
            if (carpetaActual == null) carpetaActual = string.Empty;
            Registry.SetValue(claveRegistro, "Carpeta", carpetaActual);
            Registry.SetValue(claveRegistro, "CS", builder.ConnectionString);
            Registry.SetValue(claveRegistro, "Empresa", Program.IdEmpresa.ToString());
            // WaitForExit blocks this worker thread until the search program closes, so the result
            // key is read only after the user finishes there.
            using (var proceso = Process.Start("Busqueda_Avanzada.exe"))
                proceso.WaitForExit();
            //con el Key del registro busco la entidad
            despacho = (string)Registry.GetValue(claveRegistro, "Key", "");
            var tt = new del(SetvalueTXT);
            // BeginInvoke runs SetvalueTXT on the UI thread, because controls must not be updated
            // from this worker thread.
            BeginInvoke(tt);
        }

        private void btnAgregarValorMaria_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An index of -1 puts the popup in add mode; btnIngresarPopupMaria_Click then appends
            // a new entry instead of editing one.
            leyendaMariaActual = -1;
            comboDatoPopupMaria.EditValue = null;
            txtValorPopupMaria.Text = null;
        }

        private void btnIngresarPopupMaria_Click(object sender, EventArgs e)
        {
            // A field must be chosen; an empty value is allowed and is stored as "-".
            if (String.IsNullOrEmpty(comboDatoPopupMaria.Text))
            {
                XtraMessageBox.Show("Debe seleccionar un dato", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // With -1 a new entry marked Nuevo is added; otherwise the entry at leyendaMariaActual
            // is edited in place.
            if (leyendaMariaActual == -1)
            {
                var l = new LeyendaMariaViewModel();
                l.Dato = comboDatoPopupMaria.Text;
                l.Valor = (string.IsNullOrEmpty(txtValorPopupMaria.Text)) ? "-" : txtValorPopupMaria.Text;
                l.Estado = Estado.Nuevo;
                listLeyendaMaria.Add(l);
            }
            else
            {
                var l = listLeyendaMaria[leyendaMariaActual];
                l.Dato = comboDatoPopupMaria.Text;
                l.Valor = (string.IsNullOrEmpty(txtValorPopupMaria.Text)) ? "-" : txtValorPopupMaria.Text;
                // Only unchanged saved entries become Modificado; a Nuevo entry keeps its state so
                // it is still inserted, not updated.
                if (l.Estado == Estado.SinCambios)
                {
                    l.Estado = Estado.Modificado;
                }
                // The grid is refreshed so it shows the values edited on the existing item, since
                // the list itself did not change its items.
                grillaLeyendasMaria.RefreshDataSource();
            }
            popupValorMaria.HidePopup();
        }
    }
}
