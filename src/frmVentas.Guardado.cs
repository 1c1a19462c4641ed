/*
 * Handles saving, deleting and data copying for the sales invoice form, plus the popup that
 * applies unpaid advances to the invoice. Guardar validates the form, makes sure the third-party
 * reimbursement line is current, collects the changed advance-on-account rows and hands the
 * header, its child lists and the queued deletion ids to Ventas_HeaderDA for insert or update.
 * Advance rows are edited through one popup, where adelantoActual decides the confirm action: -1
 * adds a new row, any other value updates the row at that index. Copying from another invoice
 * reloads the detail, expense and legend lists, zeroing their ids and marking every copied row
 * Nuevo so each one is inserted as a new row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.ViewModels;
using Alpha.Util;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.DXErrorProvider;
using Alpha.Contable.Complementos.DA;
using System.Data;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using DevExpress.Data;

namespace Alpha.Contable.Complementos
{
    public partial class frmVentas : Form
    {
        #region Adelantos

        /// <summary>
        /// Loads the client's unpaid advances for the selected folder into the lookup and shows the
        /// available amount and the invoice total. The cast of cboCliente.EditValue to int needs a
        /// client to be selected. The button and lookup handlers later search
        /// adelantosParaSeleccionar by Id, so they rely on this list.
        /// </summary>
        private void InicializarPopupAdelantos()
        {
            adelantosParaSeleccionar = DA.Ventas_HeaderDA.adelantosImpagos((int)cboCliente.EditValue, (string)comboCarpeta.EditValue);
            comboAdelanto.Properties.DataSource = adelantosParaSeleccionar;
            comboAdelanto.Properties.View = vistaBuscarAdelanto;
            txtDisponibleAdelantos.EditValue = MontoDisponibleParaAdelantos;
            txtTotalFacturaAdelantos.EditValue = TotalFactura;
        }

        /// <summary>
        /// Confirms the popup. It validates the selection and the amount, caps the amount, then
        /// adds a new advance row or updates the row at adelantoActual.
        /// </summary>
        private void btnIngresarAdelanto_Click(object sender, EventArgs e)
        {
            if (comboAdelanto.EditValue == null)
            {
                errorProvider.SetError(comboAdelanto, "Debe seleccionar un adelanto", ErrorType.Critical);
                return;
            }
            errorProvider.SetError(comboAdelanto, "");
            if (txtValorAdelanto.EditValue == null)
            {                
                errorProvider.SetError(txtValorAdelanto, "Debe ingresar un importe", ErrorType.Critical);
                return;
            }
            var idAdelantoSeleccionado = Convert.ToDecimal(comboAdelanto.EditValue);
            // The duplicate check applies only when adding. When editing, the row being edited
            // carries the same IdComprobante and must not be rejected.
            if (listAdelantosSeleccionados.Any(ad => ad.IdComprobante == idAdelantoSeleccionado) && adelantoActual == -1)
            {
                errorProvider.SetError(comboAdelanto, "Este adelanto ya está seleccionado", ErrorType.Critical);
                return;
            }
            errorProvider.SetError(comboAdelanto, "");

            // Single requires exactly one advance with this id in the list loaded by
            // InicializarPopupAdelantos. No match or several matches throw.
            AdelantoImpago adelanto = adelantosParaSeleccionar.Where(ad => ad.Id == idAdelantoSeleccionado).Single();
            decimal importe = Convert.ToDecimal(txtValorAdelanto.EditValue);

            // Math.Abs makes the cap independent of the advance's sign. For example, an advance
            // Total of -500 with 300 available gives a maximo of 300, so 350 is rejected and 300
            // is accepted.
            decimal maximo = Math.Min(Math.Abs(adelanto.Total), MontoDisponibleParaAdelantos);
            if (importe > maximo)
            {
                errorProvider.SetError(txtValorAdelanto, "Debe ingresar un importe menor al monto disponible de " + maximo.ToString("f2"), ErrorType.Critical);
                return;
            } errorProvider.SetError(txtValorAdelanto, "");

            if (adelantoActual == -1)
            {
                AdelantoViewModel a = new AdelantoViewModel();
                a.IdComprobante = adelanto.Id;
                a.NumeroComprobante = adelanto.NombreComprobante + " " + adelanto.NumeroComprobante;
                // The amount is stored negated so the advance subtracts from the invoice: entering
                // 300 stores -300. btnEditarAdelanto_ItemClick reverses this with Math.Abs when it
                // loads the row back into the popup.
                a.Total = importe * -1;
                a.Estado = Estado.Nuevo;
                listAdelantosSeleccionados.Add(a);
            }
            else
            {
                // A row loaded unchanged moves to Modificado so Actualizar writes it. A Nuevo row
                // keeps Nuevo so it is still inserted.
                if (listAdelantosSeleccionados[adelantoActual].Estado == Estado.SinCambios)
                {
                    listAdelantosSeleccionados[adelantoActual].Estado = Estado.Modificado;
                }
                listAdelantosSeleccionados[adelantoActual].Total = importe * -1;
                // The row's Total was changed in place rather than through the list, so the
                // imputed-total label and the grid are refreshed explicitly here.
                labelTotalImputado.Text = "$ " + TotalImputado.ToString("f2");
                grillaAdelantos.RefreshDataSource();
            }
            popupAdelanto.HidePopup();
        }
        /// <summary>
        /// Shows the same cap that btnIngresarAdelanto_Click enforces, so the user sees the limit
        /// for the chosen advance before typing an amount.
        /// </summary>
        private void comboAdelanto_EditValueChanged(object sender, EventArgs e)
        {
            if (comboAdelanto.EditValue != null)
            {
                var idAdelantoSeleccionado = Convert.ToDecimal(comboAdelanto.EditValue);
                AdelantoImpago adelanto = adelantosParaSeleccionar.Where(ad => ad.Id == idAdelantoSeleccionado).Single();                
                txtDisponibleAdelantos.EditValue = Math.Min(Math.Abs(adelanto.Total), MontoDisponibleParaAdelantos);
            }
        }
        /// <summary>
        /// Removes the focused advance row. A persisted row (any Estado other than Nuevo) has its
        /// Id queued in idAdelantosAEliminar so Actualizar deletes it. A Nuevo row is only dropped
        /// from the list. FocusedRowHandle is used directly as a list index, so the grid's row
        /// order must match listAdelantosSeleccionados.
        /// </summary>
        private void bbiEliminarAdelanto_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView vista = (GridView)grillaAdelantos.MainView;
            if (vista.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Debe seleccionar un adelanto para eliminarlo", "Seleccione un adelanto", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (listAdelantosSeleccionados[vista.FocusedRowHandle].Estado != Estado.Nuevo)
                {
                    idAdelantosAEliminar.Add(listAdelantosSeleccionados[vista.FocusedRowHandle].Id);
                }
                listAdelantosSeleccionados.RemoveAt(vista.FocusedRowHandle);
            }
        }
        /// <summary>
        /// Opens the popup to edit the focused row. It reloads the popup data, locks the advance
        /// lookup so only the amount can change, and sets adelantoActual so the confirm button
        /// updates this row instead of adding one.
        /// </summary>
        private void btnEditarAdelanto_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView vista = (GridView)grillaAdelantos.MainView;
            if (vista.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Debe seleccionar un adelanto para eliminarlo", "Seleccione un adelanto", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                InicializarPopupAdelantos();
                comboAdelanto.Properties.ReadOnly = true;
                adelantoActual = vista.FocusedRowHandle;
                // Setting EditValue raises comboAdelanto_EditValueChanged, which refreshes the
                // available amount for this advance.
                comboAdelanto.EditValue = listAdelantosSeleccionados[adelantoActual].IdComprobante;
                txtValorAdelanto.EditValue = Math.Abs(listAdelantosSeleccionados[adelantoActual].Total);
            }
        }

        #endregion

        #region Botones de Accion
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        #region privados
        /// <summary>
        /// Maps the voucher-type position to an operation code in cboOperacion. Any other index,
        /// including -1 for no selection, leaves cboOperacion unchanged. Index 1 is the
        /// cancellation type: it also shows the fields for the voucher being cancelled and relabels
        /// the copy button to pick that voucher.
        /// </summary>
        private void cboComprobante_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboComprobante.SelectedIndex)
            {
                case 0:
                    cboOperacion.EditValue = 3.0m;
                    break;
                case 1:
                    cboOperacion.EditValue = 12.0m;
                    break;
                case 2:
                    cboOperacion.EditValue = 13.0m;
                    break;
                case 3:
                    cboOperacion.EditValue = 35.0m;
                    break;
                case 4:
                    cboOperacion.EditValue = 40.0m;
                    break;
            }
            bool mostrarDatosAnular = cboComprobante.SelectedIndex == 1;
            labelControl53.Visible = mostrarDatosAnular;
            labelControl54.Visible = mostrarDatosAnular;
            txtAnularSucursal.Visible = mostrarDatosAnular;
            txtAnularNumero.Visible = mostrarDatosAnular;
            btnCopiarDatos.Text = mostrarDatosAnular ? "Seleccionar Comprobante a Cancelar" : "Copiar Datos de Factura";
        }

        /// <summary>
        /// Checks every rule without stopping at the first failure, so every invalid field is
        /// marked at once. It returns true only when a client is set, the cancellation number and
        /// branch are filled for index 1, and there is at least one detail line.
        /// </summary>
        private bool Validar()
        {
            bool cancelar = false;
            bool cancelarComprobante = cboComprobante.SelectedIndex == 1;
            if (cboCliente.EditValue == null)
            {
                errorProvider.SetError(cboCliente, "Debe seleccionar el cliente", ErrorType.Critical);
                cancelar = true;
            }
            else
            {
                errorProvider.SetError(cboCliente, "");
            }
            if(cancelarComprobante)
            {
                if (txtAnularNumero.EditValue == null)
                {
                    errorProvider.SetError(txtAnularNumero, "Debe ingresar el número del comprobante a cancelar", ErrorType.Critical);
                    cancelar = true;
                }
                else
                {
                    errorProvider.SetError(txtAnularNumero, "");
                }
                if (txtAnularSucursal.EditValue == null)
                {
                    errorProvider.SetError(txtAnularSucursal, "Debe ingresar la sucursal del comprobante a cancelar", ErrorType.Critical);
                    cancelar = true;
                }
                else
                {
                    errorProvider.SetError(txtAnularSucursal, "");
                }
            }
            if (listDetail.Count == 0)
            {
                cancelar = true;
                XtraMessageBox.Show("La factura debe tener al menos un item", "Ingrese un item", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return !cancelar;
        }

        /// <summary>
        /// Runs the save: a demo-access check, then validation, the reimbursement line and the
        /// changed advance-on-account rows, then insert or update. tipoComprobante only picks the
        /// word shown in messages: "proforma" only for a proforma that is not being converted into
        /// an invoice.
        /// </summary>
        private void Guardar(bool imprimir)
        {
            if (!General.ComprobarAccesoModulosDemo()) { return; }
            string tipoComprobante = esProforma && proformaFacturada == 0 ? "proforma" : "factura";
            if(Validar())
            {
                CheckearItemReintegro();
                List<VentasAnticipoCuentaYOrden> anticiposCuentaYOrden = new List<VentasAnticipoCuentaYOrden>();
                // Only rows whose Estado differs from SinCambios are sent from the three lists, so
                // unchanged rows are not rewritten.
                anticiposCuentaYOrden.AddRange(anticiposCuentaYOrdenANMAT.Where(a => a.Estado != Estado.SinCambios));
                anticiposCuentaYOrden.AddRange(anticiposCuentaYOrdenGlobal.Where(a => a.Estado != Estado.SinCambios));
                anticiposCuentaYOrden.AddRange(anticiposCuentaYOrdenMaria.Where(a => a.Estado != Estado.SinCambios));
                // Converting a proforma (proformaFacturada != 0) takes the insert path, so the
                // invoice is created as a new record built from a fresh header, with
                // proformaFacturada passed to Insertar.
                if (crear || proformaFacturada != 0)
                {                    
                    header = new Ventas_Header();
                    CargarDatosHeader();

                    // The manual-number flag is the negation of the automatic-number check.
                    if (DA.Ventas_HeaderDA.Insertar(idReintegroGastosTerceros, header, listDetail, listGastosIncluidos, listAdelantosSeleccionados, listLeyendaMaria, anticiposCuentaYOrden, 
                        checkProforma.Checked, !checkNumeroAutomatico.Checked, proformaFacturada))
                    {
                        XtraMessageBox.Show("Se ha creado la " + tipoComprobante + " exitosamente", "Todo OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        // Printing happens only after a successful save and before DialogResult
                        // closes the form.
                        if (imprimir) { Imprimir(); }
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        XtraMessageBox.Show("No se pudo crear la " + tipoComprobante, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // The update reuses the loaded header, which keeps its Generadorid. The id
                    // lists carry the detail, expense, advance and legend rows removed while
                    // editing.
                    CargarDatosHeader();

                    if (DA.Ventas_HeaderDA.Actualizar(idReintegroGastosTerceros, header, listDetail, idDetalleAEliminar, listGastosIncluidos, idGastosAEliminar,
                        listAdelantosSeleccionados, idAdelantosAEliminar, listLeyendaMaria, idLeyendasAEliminar, anticiposCuentaYOrden, checkProforma.Checked))
                    {
                        XtraMessageBox.Show("Se ha modificado la " + tipoComprobante +" exitosamente", "Todo OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        if (imprimir) { Imprimir(); }
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        XtraMessageBox.Show("No se pudo guardar la " + tipoComprobante, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }        

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar(false);
        }

        #endregion

        #endregion

        /// <summary>
        /// Runs before the check's value changes, and the user's answer rather than the click
        /// decides the new value. Yes forces false and enables the branch and number fields for
        /// typing. No forces true, regenerates the automatic number and disables the fields.
        /// </summary>
        private void checkNumeroManual_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            DialogResult result = XtraMessageBox.Show("¿Desea ingresar el número de la factura de forma manual?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                txtSucursal.Enabled = true;
                txtNumero.Enabled = true;
                e.NewValue = false;
            }
            else
            {
                e.NewValue = true;
                ActualizarNumeroFactura();
                txtSucursal.Enabled = false;
                txtNumero.Enabled = false;
            }
        }

        /// <summary>
        /// When creating, toggling proforma only recomputes the number. On an existing proforma,
        /// unchecking offers conversion into an invoice.
        /// </summary>
        private void checkProforma_CheckedChanged(object sender, EventArgs e)
        {
            if (crear)
            {
                ActualizarNumeroFactura();
            }
            else if (esProforma && !checkProforma.Checked)
            {
                if (XtraMessageBox.Show("¿Desea hacer una factura con esta proforma?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes){
                    // The proforma's id moves into proformaFacturada and header.Generadorid
                    // becomes 0, which sends Guardar down the insert path. The checkbox is then
                    // disabled so the conversion cannot be flipped back.
                    proformaFacturada = header.Generadorid;
                    header.Generadorid = 0;
                    ActualizarNumeroFactura();
                    checkProforma.Enabled = false;
                    cboTipo.EditValue = 1.0m;
                    btnBorrarCliente.Enabled = true;
                }
                else
                {
                    // Re-checking raises CheckedChanged again. With the box checked, the else-if
                    // condition is false, so the handler ends there.
                    checkProforma.Checked = true;
                }
            }
        }

        /// <summary>
        /// Deletion is refused for a closed voucher or one that already has a CAE. When the folder
        /// holds unrendered values the user must confirm first. On success the form closes with OK.
        /// </summary>
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (!General.ComprobarAccesoModulosDemo()) { return; }
            if (!General.ComprobarAccesoModulosDemo()) { return; }
            if(checkCerrarComprobante.Checked)
            {
                XtraMessageBox.Show("El comprobante esta cerrado.","",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
            }
            else if (!string.IsNullOrEmpty(header.NroCAE))
            {
                XtraMessageBox.Show("Esta factura ya tiene CAE por lo tanto no se puede eliminar", "No se puede eliminar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                string carpeta = (string)comboCarpeta.EditValue;
                int valoresSinRendir = DA.Ventas_HeaderDA.CantidadValoresSinRendirEnCarpeta(carpeta);
                if (valoresSinRendir > 0)
                {
                    if (XtraMessageBox.Show("Hay " + valoresSinRendir + " valores sin rendir en la carpeta " + carpeta + ". ¿Está seguro que desea eliminar esta factura?", "¿Está seguro?",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    { return; }
                }
                if (DA.Ventas_HeaderDA.Eliminar(header.Generadorid))
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    XtraMessageBox.Show("No se pudo eliminar la factura", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }        

        private void btnCopiarDatos_Click(object sender, EventArgs e)
        {
            bool esCancelacion = cboComprobante.SelectedIndex == 1;
            // For a cancellation the voucher picker is filtered by client, so a client is required
            // before it opens.
            if (esCancelacion && cboCliente.EditValue == null)
            {
                XtraMessageBox.Show("Seleccione un cliente para seleccionar el comprobante a cancelar", "Seleccione un cliente", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            frmCopiarDatosFactura copiarDatos = new frmCopiarDatosFactura((int?)cboCliente.EditValue, (string)comboCarpeta.EditValue, esCancelacion);
            if (copiarDatos.ShowDialog() == DialogResult.OK)
            {
                // The source header is loaded first because the cancellation branch and number and
                // the observations are read from it.
                var ventas = DA.Ventas_HeaderDA.getVentasHeader(Program.IdEmpresa, (int)copiarDatos.idHeaderFactura, false);
                if (esCancelacion)
                {
                    comboCarpeta.EditValue = copiarDatos.Carpeta;
                    ActualizarNumeroFactura();
                    txtAnularSucursal.EditValue = ventas.Sucursal;
                    txtAnularNumero.EditValue = ventas.Numero;
                    // The copied expenses get zeroed ids and Nuevo so they are inserted as rows of
                    // this invoice instead of pointing at the source invoice.
                    listGastosIncluidos = new BindingList<GastosCarpetaViewModel>(DA.Ventas_TercerosDA.BuscarTerceros(copiarDatos.idHeaderFactura, false));
                    foreach (var g in listGastosIncluidos)
                    {
                        g.Generadorid = 0;
                        g.IdCompHeader = 0;
                        g.Estado = Estado.Nuevo;
                    }
                    grillaConceptosIncluidos.DataSource = listGastosIncluidos;
                }
                if (copiarDatos.copiarDatosSim)
                {
                    listLeyendaMaria = new BindingList<LeyendaMariaViewModel>(DA.Ventas_LeyendaDA.BuscarLeyendas(copiarDatos.idHeaderFactura, false));
                    foreach (var ley in listLeyendaMaria)
                    {
                        ley.Generadorid = 0;
                        ley.Estado = Estado.Nuevo;
                    }
                    grillaLeyendasMaria.DataSource = listLeyendaMaria;
                }
                if (copiarDatos.copiarDetalleFactura)
                {
                    listDetail = new BindingList<Ventas_Detail>(DA.Ventas_DetailDA.BuscarVentasDetail(copiarDatos.idHeaderFactura, false));
                    // The reimbursement line is dropped from the copied detail so it is not
                    // duplicated, and CheckearItemReintegro rebuilds it at save. SingleOrDefault
                    // throws if more than one such line exists.
                    var itemReintegro = listDetail.Where(d => d.IdProdServ == idReintegroGastosTerceros).SingleOrDefault();
                    if (itemReintegro != null) { listDetail.Remove(itemReintegro); }
                    foreach (Ventas_Detail detail in listDetail)
                    {
                        detail.Generadorid = 0;
                        detail.IdVentasHeader = 0;
                        detail.Estado = Estado.Nuevo;
                    }
                    grillaVentasDetail.DataSource = listDetail;
                    // The detail list was replaced, so the totals must be recomputed from it.
                    ActualizarTotales();
                }
                if(copiarDatos.copiarObservaciones)
                {
                    txtObservaciones.Text = ventas.Observaciones;
                }
            }
        }

        /// <summary>
        /// Acts only when a client is selected and its third-party rendering mode is 2. A missing
        /// reimbursement line is created by CargarItemReintegro. An existing line in SinCambios is
        /// repriced as the sum of the included expenses (for example, 100 and 50 give Precio 150)
        /// and marked Modificado. A line already Nuevo or Modificado is left unchanged.
        /// </summary>
        private void CheckearItemReintegro()
        {
            if (cboCliente.EditValue == null || DA.Ventas_HeaderDA.modoRendicionTerceros((int)cboCliente.EditValue) != 2) { return; }
            var itemReintegro = listDetail.Where(d => d.IdProdServ == idReintegroGastosTerceros).SingleOrDefault();
            if (itemReintegro == null)
            {
                CargarItemReintegro();
            }
            else
            {
                if (itemReintegro.Estado == Estado.SinCambios)
                {
                    itemReintegro.Estado = Estado.Modificado;
                    itemReintegro.Precio = 0;
                    foreach (var g in listGastosIncluidos)
                    {
                        // The price is rebuilt from the expense amounts.
                        itemReintegro.Precio += g.Total;
                    }
                }
                
            }
        }

        /// <summary>
        /// Leaving the expenses tab runs the reimbursement check, so expense edits are reflected in
        /// the detail before the user sees it.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (e.PrevPage == pagTabGastosARecuperar)
            {
                CheckearItemReintegro();
            }
        }

        private void comboSeccionDetalle_EditValueChanged(object sender, EventArgs e)
        {
            RecargarComboItemDetalle();
        }

        /// <summary>
        /// Appends the client's billable services, priced from the FOB and exchange-rate fields.
        /// Convert.ToDecimal turns an empty (null) field into 0.
        /// </summary>
        private void btnServiciosCliente_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (cboCliente.EditValue == null) { XtraMessageBox.Show("Seleccione un cliente primero", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }
            var servicios = DA.Ventas_DetailDA.ServiciosClientesFacturarBuscar((int)cboCliente.EditValue, Convert.ToDecimal(txtFOB.EditValue), Convert.ToDecimal(txtCotizacion.EditValue));
            foreach(var serv in servicios)
            {
                listDetail.Add(serv);
            }
        }
    }
}
