/*
 * Drives the imputation and advance side of the receipt form. Choosing a client loads that
 * client's unpaid vouchers and carpetas, hiding vouchers the receipt already imputes. Popups then
 * edit the imputed Total of a detail row (indexed by compAImputarActual) and add or edit anticipos
 * (indexed by anticipoActual, -1 for a new one). Rows already saved are marked Estado.Modificado
 * when changed, and their Generadorid is queued in idDetalleAEliminar or idTercerosAEliminar when
 * removed. Saving validates the form, fills cobranzasHeader from the controls, and either inserts
 * the receipt or updates it together with the queued deletions, depending on crear.
 */
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.ViewModels;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Alpha.Contable.Complementos.DA;
using System.Data;

namespace Alpha.Contable.Complementos
{
    public partial class frmCobranzas : Form
    {
        /// <summary>
        /// Se cargan los comprobantes impagos y las carpetas del cliente seleccionado
        /// </summary>
        private void lookUpEditCliente_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the client does nothing, so the grids keep whatever the previous client
            // loaded.
            if (lookUpEditCliente.EditValue != null)
            {
                //Obtengo la lista de impagos de ese cliente
                _listCobrosImpagos = new BindingList<DetalleCobranzaViewModel>(CobranzasDetailDA.cobrosImpagosSel(Convert.ToDecimal(lookUpEditCliente.EditValue)));
                foreach (var cobro in _listCobrosImpagos)
                {
                    // An unpaid invoice is hidden when the receipt already imputes it (same
                    // voucher header), so it cannot be applied twice.
                    cobro.VisibleEnGrillaImpagos = !_listCobranzasDetalle.Any(c => c.IdComprobanteHeader == cobro.IdComprobanteHeader);
                }
                // The grid is bound only after the visibility flags are set, so already imputed
                // vouchers never appear in it.
                this.gridControlCompImpagos.DataSource = _listCobrosImpagos;
                // The client is locked after its invoices load, so the unpaid grid and carpetas
                // cannot belong to another client than the one being imputed.
                lookUpEditCliente.Enabled = false;

                // Only a new receipt gets a letter and next number; an edited one keeps the values
                // already in its text boxes.
                if (crear)
                {
                    //Busco el nro de comprobante según la terminal del usuario
                    string letra = "";
                    short puntodeVenta = 0;
                    AgentesDA.GetDatosAgente(Convert.ToInt32(lookUpEditCliente.EditValue), ref letra, ref puntodeVenta);
                    letra = "X";
                    //Cargo el número de comprobante siguiente
                    txtLetraComprobante.Text = letra;
                    txtSucursal.Text = Program.Sucursal.ToString();
                    txtNumero.Text = Ventas_HeaderDA.NumeroFactura(14m, letra, Program.Sucursal.ToString(), false);
                }
                // Carpetas are fetched for the current company and the chosen client and feed the
                // anticipo popup's combo.
                var lista = CarpetasDA.getCarpetas(Program.IdEmpresa, Convert.ToInt32(lookUpEditCliente.EditValue), 0);
                comboCarpeta.Properties.DataSource = lista;
                comboCarpeta.Properties.PopupFormMinSize = new System.Drawing.Size(350, 100);
            }
        }

        /// <summary>
        /// Se cancela la imputación del comprobante
        /// </summary>
        private void btnCancelarImputacion_Click(object sender, EventArgs e)
        {
            // Closing without saving leaves the detail row's Total and Estado unchanged.
            popupImputacionComprobante.HidePopup();
        }

        /// <summary>
        /// Se elimina un detalle de la cobranza
        /// </summary>
        private void btnBorrarImputacion_Click(object sender, EventArgs e)
        {
            // compAImputarActual must be a valid index into _listCobranzasDetalle when this popup
            // is open.
            var cobranzaAImputar = this._listCobranzasDetalle[this.compAImputarActual];
            // A new row was never stored, so it just leaves the list; a saved one is queued by
            // Generadorid so ActualizarCobranza can delete it.
            if (cobranzaAImputar.Estado != Estado.Nuevo)
            {
                idDetalleAEliminar.Add(cobranzaAImputar.Generadorid);

            }
            // SingleOrDefault throws if two unpaid invoices share this voucher header.
            var cobroImpago = this._listCobrosImpagos.Where(c => c.IdComprobanteHeader == cobranzaAImputar.IdComprobanteHeader).SingleOrDefault();
            if (cobroImpago != null)
            {
                // The matching unpaid voucher is shown again so it can be imputed anew, and the
                // grid is refreshed to pick up the changed flag.
                cobroImpago.VisibleEnGrillaImpagos = true;
                gridControlCompImpagos.RefreshDataSource();
            }
            this._listCobranzasDetalle.Remove(cobranzaAImputar);
            popupImputacionComprobante.HidePopup();

        }

        /// <summary>
        /// Se ingresa la imputación de la cobranza
        /// </summary>
        private void btnIngresarImputacion_Click(object sender, EventArgs e)
        {
            if (txtTotal.DoValidate())
            {
                // The Total is written only after txtTotal passes its own validation; an invalid
                // entry keeps the popup open.
                this._listCobranzasDetalle[this.compAImputarActual].Total = Convert.ToDecimal(txtTotal.EditValue);

                // A row still Nuevo stays Nuevo so it is inserted on save; only stored rows become
                // Modificado.
                if (this._listCobranzasDetalle[this.compAImputarActual].Estado != Estado.Nuevo)
                {
                    this._listCobranzasDetalle[this.compAImputarActual].Estado = Estado.Modificado;
                }

                popupImputacionComprobante.HidePopup();
                // All three labels are rewritten with two decimals after the change, e.g. a total
                // of 1234.5 shows as "$ 1234.50".
                this.lblTotalValores.Text = "$ " + this.totalValores.ToString("f2");
                this.txtTotalAnt.Text = "$ " + this.totalAnticipos.ToString("f2");
                // The "S " prefix marks the control total.
                this.lblTotalControl.Text = "S " + this.totalControl.ToString("f2");
            }
        }

        /// <summary>
        /// Se ingresa el anticipo
        /// </summary>
        private void btnIngresarAnticipo_Click(object sender, EventArgs e)
        {
            // The non-short-circuit & runs both validations, so both controls show their error
            // even when the first one fails.
            if (comboCarpeta.DoValidate() & txtImporteAnticipo.DoValidate())
            {
                // anticipoActual is -1 when the popup was opened by Agregar; otherwise it is the
                // list index set by MostrarPopupEdicionAnticipo.
                if (anticipoActual == -1)
                {
                    CobranzasTerceros anticipo = new CobranzasTerceros();
                    anticipo.Carpeta = (string)comboCarpeta.EditValue;
                    anticipo.Total = Convert.ToDecimal(txtImporteAnticipo.EditValue);
                    // A new anticipo starts as Nuevo, so deleting it before saving does not queue
                    // any id.
                    anticipo.Estado = Estado.Nuevo;
                    this._listCobranzasTerceros.Add(anticipo);
                }
                else
                {
                    this._listCobranzasTerceros[anticipoActual].Carpeta = (string)comboCarpeta.EditValue;
                    this._listCobranzasTerceros[anticipoActual].Total = Convert.ToDecimal(txtImporteAnticipo.EditValue);

                    // Only stored anticipos move to Modificado; a Nuevo one is still inserted with
                    // its new values.
                    if (_listCobranzasTerceros[anticipoActual].Estado != Estado.Nuevo)
                    {
                        this._listCobranzasTerceros[anticipoActual].Estado = Estado.Modificado;
                    }
                    // The row is changed in place, so the grid is refreshed to show the new
                    // carpeta and amount.
                    this.gridControlAnticipo.RefreshDataSource();
                }

                popupAnticipo.HidePopup();
                this.txtTotalAnt.Text = "$ " + this.totalAnticipos.ToString("f2");
                this.lblTotalControl.Text = "S " + this.totalControl.ToString("f2");
            }
        }

        /// <summary>
        /// Se agrega un anticipo
        /// </summary>
        private void btnAgregarAnticipo_Click(object sender, EventArgs e)
        {
            // Anticipos need a client because the carpeta combo is only filled after a client is
            // chosen.
            if (lookUpEditCliente.EditValue == null)
            {
                XtraMessageBox.Show("Debe seleccionar un cliente para ingresar anticipos", "Seleccione el cliente", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {

                // Setting -1 makes btnIngresarAnticipo_Click add a new anticipo instead of
                // overwriting one.
                anticipoActual = -1;
                txtImporteAnticipo.EditValue = null;

                // The popup opens at the stored puntoPopup location, the same used for editing.
                popupAnticipo.ShowPopup(puntoPopup);

            }
        }

        /// <summary>
        /// Loads the chosen anticipo's carpeta and amount into the popup and remembers its index,
        /// so confirming overwrites that entry.
        /// </summary>
        private void MostrarPopupEdicionAnticipo(int anticipoSeleccionado) {

            anticipoActual = anticipoSeleccionado;
            comboCarpeta.EditValue = _listCobranzasTerceros[anticipoSeleccionado].Carpeta;
            txtImporteAnticipo.EditValue = _listCobranzasTerceros[anticipoSeleccionado].Total;
            popupAnticipo.ShowPopup(puntoPopup);

        }

        private void btnEditarAnticipo_Click(object sender, EventArgs e)
        {
            var detailView = (DevExpress.XtraGrid.Views.Grid.GridView)gridControlAnticipo.MainView;

            if (detailView.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Debe seleccionar un anticipo para editarlo", "Seleccione un anticipo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else {
                
                // The focused row handle is mapped to its list index, so sorting or filtering the
                // grid does not change which anticipo is edited.
                MostrarPopupEdicionAnticipo(detailView.GetDataSourceRowIndex(detailView.FocusedRowHandle));
             
            }
            
        }

        private void btnBorrarAnticipo_Click(object sender, EventArgs e)
        {
            var detailView = (DevExpress.XtraGrid.Views.Grid.GridView)gridControlAnticipo.MainView;
            if (detailView.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Debe seleccionar un anticipo para eliminarlo", "Seleccione un anticipo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Only anticipos already saved are queued by Generadorid for deletion; new ones
                // just leave the list. The focused row is mapped to its list index the same way.
                int indiceAnticipo = detailView.GetDataSourceRowIndex(detailView.FocusedRowHandle);
                // An anticipo still Nuevo was never stored, so only removing it from the list is
                // enough.
                if (_listCobranzasTerceros[indiceAnticipo].Estado != Estado.Nuevo)
                {
                    idTercerosAEliminar.Add(_listCobranzasTerceros[indiceAnticipo].Generadorid);
                }

                this._listCobranzasTerceros.RemoveAt(indiceAnticipo);
                // The totals are refreshed after removal, with the same formats as in
                // btnIngresarAnticipo_Click.
                this.txtTotalAnt.Text = "$ " + this.totalAnticipos.ToString("f2");
                this.lblTotalControl.Text = "S " + this.totalControl.ToString("f2");

            }
        }
    
        /// <summary>
        /// Se guarda la cobranza
        /// </summary>
        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            // When validation fails nothing is saved and the form stays open with the errors
            // shown.
            if (this.Validar())
            {
                // The header is filled before either call, since both receive cobranzasHeader.
                this.CargarDatosHeader();
                if (this.crear)
                {
                    // Insert sends the header, valores, details and anticipos together; deletion
                    // lists are not needed because nothing is stored yet.
                    if (CobranzasHeaderDA.InsertarCobranza(this.cobranzasHeader, this._listCobranzasValores, _listCobranzasDetalle, this._listCobranzasTerceros))
                    {
                        XtraMessageBox.Show("Se creó la cobranza exitosamente", "Todo OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Setting DialogResult closes a form opened with ShowDialog and reports
                        // success to the caller; on failure the form stays open.
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        XtraMessageBox.Show("No se pudo crear la cobranza", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else {
                    // Only updates enforce a zero control total, checked on the computed total
                    // rounded to two decimals as it is shown.
                    if (Math.Round(this.totalControl, 2) != 0)
                    {
                        XtraMessageBox.Show("El Total Control Debe ser Cero", "Controle los Totales", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Returning here leaves the form open so the totals can be corrected
                        // before saving again.
                        return;
                    }
                    // An update also passes the three id lists, so rows removed in this session
                    // are deleted together with the changes.
                    if (CobranzasHeaderDA.ActualizarCobranza(this.cobranzasHeader, this._listCobranzasValores, _listCobranzasDetalle, this._listCobranzasTerceros, this.idValoresAEliminar, this.idDetalleAEliminar, this.idTercerosAEliminar))
                    {
                        XtraMessageBox.Show("Se modificó la cobranza exitosamente", "Todo OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        XtraMessageBox.Show("No se pudo modificar la cobranza", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

        }

        /// <summary>
        /// Valida el header de la cobranza
        /// </summary>
        private bool Validar()
        {
            // The flag accumulates, so every check runs and reports its problem instead of
            // stopping at the first.
            bool error = false;

            //Valida Cliente
            if (lookUpEditCliente.EditValue == null)
            {
                this.errorProvider.SetError(lookUpEditCliente, "Debe seleccionar el cliente", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                error = true;
            }
            else
            {
                // Clearing the message removes an error left from an earlier failed attempt.
                this.errorProvider.SetError(lookUpEditCliente, "");
            }

            // At least one valor is required; details and anticipos may be empty.
            if (_listCobranzasValores.Count == 0)
            {
                error = true;
                XtraMessageBox.Show("El recibo debe tener al menos un item", "Ingrese un valor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            return !error;
        }

        /// <summary>
        /// Se cargan los datos del header desde la UI
        /// </summary>
        private void CargarDatosHeader()
        {
            if (this.crear)
            {
                // On edit the existing header is kept and overwritten, so fields not set below
                // keep their loaded values.
                this.cobranzasHeader = new CobranzasHeader();
            }

            this.cobranzasHeader.Id_Agente_Asiento = Convert.ToDecimal(this.lookUpEditCliente.EditValue);
            this.cobranzasHeader.N_Comprobante_Letra = this.txtLetraComprobante.Text;
            this.cobranzasHeader.N_Comprobante_Sucursal = this.txtSucursal.Text;
            this.cobranzasHeader.N_Comprobante = Convert.ToDecimal(this.txtNumero.EditValue);
            // The fiscal number joins the three parts without separators or padding, e.g. "X", "1"
            // and 123 give "X1123".
            this.cobranzasHeader.N_ComprobanteFiscal = this.txtLetraComprobante.Text + this.txtSucursal.Text + this.txtNumero.EditValue;
            this.cobranzasHeader.FechaAsiento = Convert.ToDateTime(this.dateEditFechaAsiento.EditValue);
            this.cobranzasHeader.F_Comprobante = Convert.ToDateTime(this.dateEditFechaComprobante.EditValue);
            // Currency ids, exchange rates and condition are fixed at 1 and the exchange mode at
            // Concertado for every receipt saved here.
            this.cobranzasHeader.idMonedaUC = 1m;
            this.cobranzasHeader.idMonedaOp = 1m;
            this.cobranzasHeader.TipodeCambioUC_MP = 1m;
            this.cobranzasHeader.TipodeCambio = 1m;
            this.cobranzasHeader.TipodeCambio_Modo = "Concertado";
            this.cobranzasHeader.Condicion_Imp = 1m;
        }

        /// <summary>
        /// Se cancela
        /// </summary>
        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            // Cancel closes a modal form without saving; pending changes and queued deletions are
            // discarded with it.
            this.DialogResult = DialogResult.Cancel;
        }

        private void gridControlCompImpagos_Click(object sender, EventArgs e)
        {

        }

        private void panelControl1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void comboCarpeta_EditValueChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Only managed components are disposed, and only when called from Dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
