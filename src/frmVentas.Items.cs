/*
 * Event handlers for the sales form, split over four areas: the legend rows in listLeyendaMaria
 * and saved templates of them, the expense rows copied from listGastosDisponibles into
 * listGastosIncluidos, the invoice item popup that fills listDetail, and opening the advance
 * popup. Every grid action uses the grid's FocusedRowHandle directly as the index into the bound
 * list. Rows removed from a record being edited have their Generadorid added to
 * idLeyendasAEliminar, idGastosAEliminar or idDetalleAEliminar. The item popup uses detalleActual
 * as its mode: -1 means a new item, any other value is the listDetail index being edited. Changing
 * the dollar amount, price or quantity field sets off a chain of EditValueChanged handlers that
 * recomputes the price and the total.
 */
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.Properties;
using Alpha.Contable.Complementos.ViewModels;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Alpha.Contable.Complementos
{
    public partial class frmVentas : System.Windows.Forms.Form
    {
        #region Leyendas

        /// <summary>
        /// Opens a legend for editing by saving the focused row in leyendaMariaActual and copying
        /// its Dato and Valor into the popup fields. With no row selected it closes the popup
        /// instead, so an empty form is never shown.
        /// </summary>
        private void btnEditarValorMaria_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView vista = (GridView)grillaLeyendasMaria.MainView;
            if (vista.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Debe seleccionar un dato para editarlo", "Seleccione un dato", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                popupValorMaria.HidePopup();
            }
            else
            {
                // The row handle is used as a plain index into listLeyendaMaria, so it only points
                // at the right legend while grid rows and list items share the same order.
                this.leyendaMariaActual = vista.FocusedRowHandle;
                this.comboDatoPopupMaria.Text = this.listLeyendaMaria[this.leyendaMariaActual].Dato;
                this.txtValorPopupMaria.Text = this.listLeyendaMaria[this.leyendaMariaActual].Valor;
            }
        }

        private void btnEliminarValorMaria_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView vista = (GridView)grillaLeyendasMaria.MainView;
            if (vista.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Debe seleccionar un dato para eliminarlo", "Seleccione un dato", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // When crear is false, the legend may already exist on the stored record, so its
                // Generadorid is queued in idLeyendasAEliminar. In create mode the row exists only
                // in the list and is just dropped.
                if (!crear)
                {
                    // The id is read before RemoveAt, because removing the row shifts every later
                    // index down by one.
                    this.idLeyendasAEliminar.Add(this.listLeyendaMaria[vista.FocusedRowHandle].Generadorid);
                }
                this.listLeyendaMaria.RemoveAt(vista.FocusedRowHandle);
            }
        }

        private void btnEliminarTodosValoresMaria_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BorrarTodasLasLeyendas();
        }

        /// <summary>
        /// Requires a client and a dispatch number before asking Ventas_LeyendaDA to fill
        /// listLeyendaMaria in place with that dispatch's data. The same call can also return an
        /// exchange rate.
        /// </summary>
        private void btnRecargarDatosSIM_Click(object sender, EventArgs e)
        {
            if (this.cboCliente.EditValue == null)
            {
                XtraMessageBox.Show("Seleccione el cliente", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (string.IsNullOrEmpty(txtDespachoABuscar.Text))
            {
                XtraMessageBox.Show("Ingrese el despacho del cual cargar los datos", "Ingrese el despacho", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // "1" is the starting value passed by ref. If RecargarDatosSIM leaves it
                // unchanged, txtCotizacion keeps whatever the user already typed.
                string cotizacion = "1";
                Ventas_LeyendaDA.RecargarDatosSIM(txtDespachoABuscar.Text, (int)cboCliente.EditValue, listLeyendaMaria, ref cotizacion);
                // Changes the decimal point into a comma. For example, "1234.56" becomes
                // "1234,56", which is the format written into txtCotizacion.
                cotizacion = cotizacion.Replace(".", ",");

                // The list was filled in place rather than replaced, so the grid must be told to
                // redraw its rows.
                grillaLeyendasMaria.RefreshDataSource();
                
                if (cotizacion != "1")
                {
                    this.txtCotizacion.Text = cotizacion;
                }
            }
        }

        /// <summary>
        /// Clears every legend. In edit mode it first queues each row's Generadorid for deletion.
        /// Both the delete-all button and template loading call this.
        /// </summary>
        private void BorrarTodasLasLeyendas()
        {
            if (!crear)
            {
                foreach (LeyendaMariaViewModel item in this.listLeyendaMaria)
                {
                    this.idLeyendasAEliminar.Add(item.Generadorid);
                }
            }
            this.listLeyendaMaria.Clear();
        }


        /// <summary>
        /// Saves the current legends as a template, matched by exact name against listPlantillas. A
        /// new name is inserted and the template list reloaded. An existing name updates that
        /// template through its Generadorid. A false result from ActualizarPlantilla and any
        /// exception show the same error. After any save attempt the popup closes, but an empty
        /// name leaves it open.
        /// </summary>
        private void btnIngresarNombrePlantilla_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtNombrePlantilla.Text))
            {
                XtraMessageBox.Show("Debe ingresar el nombre de la plantilla a guardar", "Ingrese el nombre de la plantilla", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                PlantillaLeyendaVentas plantilla = this.listPlantillas.Find(p => p.Nombre == txtNombrePlantilla.Text);
                try
                {
                    if (plantilla == null)
                    {
                        Ventas_LeyendaDA.InsertarPlantilla(txtNombrePlantilla.Text, listLeyendaMaria);
                        // The chained assignment updates both the field and the combo's source, so
                        // a second save under the same name finds the template and updates it
                        // instead of inserting it again.
                        comboPlantilla.Properties.DataSource = this.listPlantillas = Ventas_LeyendaDA.BuscarPlantillas();
                        XtraMessageBox.Show("La plantilla " + txtNombrePlantilla.Text + " se guardó exitosamente.", "Todo OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        if (Ventas_LeyendaDA.ActualizarPlantilla(plantilla.Generadorid, this.listLeyendaMaria))
                        {
                            XtraMessageBox.Show("La plantilla " + txtNombrePlantilla.Text + " se guardó exitosamente.", "Todo OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            XtraMessageBox.Show("No se pudo guardar la plantilla " + txtNombrePlantilla.Text, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("No se pudo guardar la plantilla " + txtNombrePlantilla.Text, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                popupIngresoNombrePlantilla.HidePopup();
            }
        }

        /// <summary>
        /// Fills the name box with the last loaded template, so by default the save overwrites that
        /// template.
        /// </summary>
        private void btnGuardarPlantilla_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.txtNombrePlantilla.Text = this.plantillaActual;
        }

        #endregion end Leyendas

        #region Gastos
        /// <summary>
        /// Copies the focused available expense into listGastosIncluidos as a separate object
        /// marked Estado.Nuevo. An expense whose Generadorid is already included is rejected with a
        /// message, so the included list holds each Generadorid at most once.
        /// </summary>
        private void DetallarGasto()
        {
            GridView vista = (GridView)grillaConceptosDisponibles.MainView;
            GastosCarpetaViewModel concepto = this.listGastosDisponibles[vista.FocusedRowHandle];
            if (this.listGastosIncluidos.Any(c => c.Generadorid == concepto.Generadorid))
            {
                XtraMessageBox.Show("No se puede ingresar un gasto repetido", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                GastosCarpetaViewModel nuevoConcepto = new GastosCarpetaViewModel();
                nuevoConcepto.Generadorid = concepto.Generadorid;
                nuevoConcepto.ModoRendicionTerceros = concepto.ModoRendicionTerceros;
                nuevoConcepto.IdOrigen = concepto.IdOrigen;
                nuevoConcepto.IdModulo = concepto.IdOrigen;
                nuevoConcepto.IdCompHeader = concepto.IdCompHeader;
                nuevoConcepto.IdConcepto = concepto.IdConcepto;
                nuevoConcepto.Concepto = concepto.Concepto;
                nuevoConcepto.Carpeta = concepto.Carpeta;
                nuevoConcepto.IdConcepto = concepto.IdConcepto;
                nuevoConcepto.Observaciones = concepto.Observaciones;
                nuevoConcepto.Total = concepto.Total;
                nuevoConcepto.Estado = Estado.Nuevo;
                listGastosIncluidos.Add(nuevoConcepto);
            }
        }

        private void grillaConceptosDisponibles_DoubleClick(object sender, EventArgs e)
        {
            DetallarGasto();
        }

        /// <summary>
        /// Keeps txtPrecioItem in step with the dollar amount. With both the dollar amount and the
        /// rate set, a zero dollar amount makes the price editable. Any other amount locks the
        /// price and computes it. If either value is null, the price stays editable.
        /// </summary>
        private void txtImpDolaresItem_EditValueChanged(object sender, EventArgs e)
        {
            if (this.txtImpDolaresItem.EditValue != null && this.txtCotizacion.EditValue != null)
            {
                if (Convert.ToDecimal(this.txtImpDolaresItem.EditValue) == 0)
                {
                    this.txtPrecioItem.Properties.ReadOnly = false;
                }
                else
                {
                    this.txtPrecioItem.Properties.ReadOnly = true;
                    // A direct cast, so EditValue must hold a boxed decimal. Any other numeric
                    // type throws here, unlike the Convert.ToDecimal checks above.
                    Decimal importeDolares = (decimal)this.txtImpDolaresItem.EditValue;
                    // When the currency value is 2, the dollar amount becomes the price unchanged.
                    // Otherwise it is converted: 100 at a rate of 350 gives a price of 35000.
                    // Setting the price fires txtPrecioItem_EditValueChanged, which updates the
                    // total.
                    if (Convert.ToDecimal(this.cboMoneda.EditValue) == 2)
                    {
                        this.txtPrecioItem.EditValue = importeDolares;
                    }
                    else
                    {
                        Decimal cotizacion = (decimal)this.txtCotizacion.EditValue;
                        this.txtPrecioItem.EditValue = importeDolares * cotizacion;
                    }
                }
            }
            else
            {
                this.txtPrecioItem.Properties.ReadOnly = false;
            }
        }

        private void txtPrecioItem_EditValueChanged(object sender, EventArgs e)
        {
            ActualizarTotalItem();
        }

        private void txtCantidadItem_EditValueChanged(object sender, EventArgs e)
        {
            ActualizarTotalItem();
        }

        /// <summary>
        /// Total is price times quantity, for example 2,5 × 4 = 10. If either value is null,
        /// nothing is written, so the previous total stays.
        /// </summary>
        private void ActualizarTotalItem()
        {
            if (this.txtPrecioItem.EditValue != null && this.txtCantidadItem.EditValue != null)
            {
                decimal precio = (decimal)this.txtPrecioItem.EditValue;
                decimal cantidad = (decimal)this.txtCantidadItem.EditValue;
                this.txtTotalItem.EditValue = precio * cantidad;
            }
        }
        #endregion
        #region Items

        /// <summary>
        /// Loads the selected template into the legend grid and remembers its name in
        /// plantillaActual for the next save.
        /// </summary>
        private void simpleButton3_Click_1(object sender, EventArgs e)
        {
            if (comboPlantilla.EditValue == null)
            {
                XtraMessageBox.Show("Seleccione una plantilla para cargar", "Seleccione una plantilla", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                this.plantillaActual = comboPlantilla.Text;

                // This must run before listLeyendaMaria is replaced, while the field still refers
                // to the old rows whose ids need queuing.
                BorrarTodasLasLeyendas();

                // The field now refers to a new BindingList, so the grid is rebound to it. Without
                // this it would keep showing the cleared old list.
                listLeyendaMaria = new BindingList<LeyendaMariaViewModel>(Ventas_LeyendaDA.CargarPlantilla((decimal)this.comboPlantilla.EditValue));
                grillaLeyendasMaria.DataSource = this.listLeyendaMaria;
                grillaLeyendasMaria.RefreshDataSource();
                popupElegirPlantilla.HidePopup();
            }
        }

        /// <summary>
        /// Brings every available expense into the included list, using the same copy as
        /// DetallarGasto. Expenses already included are skipped without a message, so clicking
        /// twice adds nothing.
        /// </summary>
        private void btnDetallarTodos_Click(object sender, EventArgs e)
        {
            foreach (GastosCarpetaViewModel concepto in this.listGastosDisponibles)
            {
                if (!this.listGastosIncluidos.Any(c => c.Generadorid == concepto.Generadorid))
                {
                    GastosCarpetaViewModel nuevoConcepto = new GastosCarpetaViewModel();
                    nuevoConcepto.Generadorid = concepto.Generadorid;
                    nuevoConcepto.ModoRendicionTerceros = concepto.ModoRendicionTerceros;
                    nuevoConcepto.IdOrigen = concepto.IdOrigen;
                    nuevoConcepto.IdModulo = concepto.IdOrigen;
                    nuevoConcepto.IdCompHeader = concepto.IdCompHeader;
                    nuevoConcepto.Concepto = concepto.Concepto;
                    nuevoConcepto.IdConcepto = concepto.IdConcepto;
                    nuevoConcepto.Observaciones = concepto.Observaciones;
                    nuevoConcepto.Total = concepto.Total;
                    nuevoConcepto.Estado = Estado.Nuevo;
                    nuevoConcepto.Carpeta = concepto.Carpeta;
                    this.listGastosIncluidos.Add(nuevoConcepto);
                }
            }
        }


        /// <summary>
        /// Removes the focused included expense. Rows added in this session carry Estado.Nuevo and
        /// are only taken out of the list. Any other row also has its Generadorid queued in
        /// idGastosAEliminar.
        /// </summary>
        private void btnEliminarConcepto_Click(object sender, EventArgs e)
        {
            GridView vista = (GridView)grillaConceptosIncluidos.MainView;
            if (vista.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Debe seleccionar un concepto disponible para eliminarlo", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (this.listGastosIncluidos[vista.FocusedRowHandle].Estado != Estado.Nuevo)
                {
                    this.idGastosAEliminar.Add(this.listGastosIncluidos[vista.FocusedRowHandle].Generadorid);
                }
                this.listGastosIncluidos.RemoveAt(vista.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Prepares the item popup for a new line. Setting detalleActual to -1 makes
        /// btnIngresarItemDetalle_Click add a row instead of editing one. Quantity starts at 1.
        /// Quantity and the type combo can only be changed when facturaServicios is true.
        /// </summary>
        private void btnAgregarItemDetalle_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (cboCliente.EditValue == null)
            {
                XtraMessageBox.Show("Debe seleccionar el cliente para ingresar los items de la factura", "Seleccione cliente", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                popupItemDetalle.HidePopup();
            }
            else
            {
                detalleActual = -1;
                comboTipoDetalle.SelectedIndex = 1;
                comboSeccionDetalle.ItemIndex = 0;
                this.comboItemDetalle.EditValue = null;
                this.txtCantidadItem.EditValue = 1.0m;
                this.txtCantidadItem.Properties.ReadOnly = !facturaServicios;
                this.comboTipoDetalle.Enabled = facturaServicios;
                if (!facturaServicios)
                {
                    comboTipoDetalle.SelectedIndex = 1;
                }
                this.txtPrecioItem.EditValue = null;
                this.txtImpDolaresItem.EditValue = null;
                this.txtTotalItem.EditValue = null;
                this.txtObservacionesItem.EditValue = null;
            }
        }

        /// <summary>
        /// Loads the focused invoice line into the popup for editing and stores its index in
        /// detalleActual. Lines whose IdProdServ equals idReintegroGastosTerceros or 174 are
        /// refused and the popup closes.
        /// </summary>
        private void btnModificarItemDetalle_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView vista = (GridView)grillaVentasDetail.MainView;
            if (vista.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Debe seleccionar un item para editarlo", "Seleccione un item", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                popupItemDetalle.HidePopup();
            }
            else
            {
                Ventas_Detail item = this.listDetail[vista.FocusedRowHandle];

                if (item.IdProdServ == this.idReintegroGastosTerceros || item.IdProdServ == 174)
                {
                    XtraMessageBox.Show("No se puede editar este item","No se puede editar", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupItemDetalle.HidePopup();
                }
                else
                {
                    detalleActual = vista.FocusedRowHandle;

                    // A type change runs RecargarComboItemDetalle, which clears comboItemDetalle.
                    // That is why section and type are set before the item.
                    comboSeccionDetalle.EditValue = item.IdSeccion;
                    comboTipoDetalle.EditValue = item.Tipo;
                    // Single needs exactly one concept with this name in the loaded
                    // conceptosDetalle. If there are none, or more than one, it throws
                    // InvalidOperationException.
                    this.comboItemDetalle.EditValue = this.conceptosDetalle.Where(c => c.Nombre == item.Detalle).Single().Id;
                    this.txtCantidadItem.EditValue = item.Cantidad;
                    this.txtCantidadItem.Properties.ReadOnly = !facturaServicios;
                    this.comboTipoDetalle.Enabled = facturaServicios;
                    // A line with a dollar price only restores that amount.
                    // txtImpDolaresItem_EditValueChanged then recomputes the price from the
                    // current rate, so the stored Precio is not shown for it.
                    if (item.PrecioDolares > 0)
                    {
                        this.txtImpDolaresItem.EditValue = item.PrecioDolares;
                    }
                    else
                    {
                        this.txtPrecioItem.EditValue = item.Precio;
                        this.txtImpDolaresItem.EditValue = null;
                    }
                    this.txtObservacionesItem.EditValue = item.Observaciones;
                }
            }
        }

        /// <summary>
        /// Unlike expenses, a removed line's Generadorid is queued whatever its Estado. When the
        /// CalculoAutomaticoImpCheque parameter is 1, the cheque tax is recomputed for the shorter
        /// list.
        /// </summary>
        private void btnEliminarItemDetalle_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView vista = (GridView)grillaVentasDetail.MainView;
            if (vista.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Debe seleccionar un item para eliminarlo", "Seleccione un item", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                this.idDetalleAEliminar.Add(this.listDetail[vista.FocusedRowHandle].Generadorid);
                this.listDetail.RemoveAt(vista.FocusedRowHandle);

                if (Program.Parametros.CalculoAutomaticoImpCheque == 1)
                      CalcularImpuestoCheque();
            }
        }

        private void comboTipoDetalle_SelectedIndexChanged(object sender, EventArgs e)
        {
            RecargarComboItemDetalle();
        }

        /// <summary>
        /// Reloads the selectable concepts for the chosen type and section. Header id 0 is sent
        /// while creating, because no header exists yet. The current selection is cleared first,
        /// since it may not be in the new list.
        /// </summary>
        private void RecargarComboItemDetalle()
        {
            this.comboItemDetalle.EditValue = null;
            conceptosDetalle = Ventas_DetailDA.VentasConceptosSel((string)comboTipoDetalle.EditValue, Convert.ToDecimal(comboSeccionDetalle.EditValue), (crear ? 0 : header.Generadorid));
            comboItemDetalle.Properties.DataSource = this.conceptosDetalle;
        }

        /// <summary>
        /// Copies the popup values onto item, then lets VentasCalculaImpuestosSel fill in its
        /// taxes. When the section value is 0 and the line came back with no IVA, the user can have
        /// the tax created for the client's condition. The taxes are then calculated again so the
        /// line picks it up.
        /// </summary>
        private void CargarDatosItemDetalle(Ventas_Detail item)
        {
            item.IdCliente = (int)cboCliente.EditValue;
            item.Carpeta = (string)comboCarpeta.EditValue;
            // A direct cast like this needs the section combo to hold a boxed decimal. A null or
            // different type throws.
            item.IdSeccion = (decimal)comboSeccionDetalle.EditValue;
            item.Seccion = comboSeccionDetalle.Text;
            item.IdProdServ = Convert.ToDecimal(comboItemDetalle.EditValue);
            item.Detalle = conceptosDetalle.Where(c => c.Id == (decimal)comboItemDetalle.EditValue).Single().Nombre;
            item.Tipo = (string)comboTipoDetalle.EditValue;
            item.Cantidad = Convert.ToDecimal(txtCantidadItem.EditValue);
            item.Precio = Convert.ToDecimal(txtPrecioItem.EditValue);
            // PrecioDolares is only written when the dollar field has a value. Otherwise the item
            // keeps whatever value it already had.
            if(this.txtImpDolaresItem.EditValue != null)
            {
                item.PrecioDolares = Convert.ToDecimal(txtImpDolaresItem.EditValue);
            }
            item.Observaciones = txtObservacionesItem.Text;

            Ventas_DetailDA.VentasCalculaImpuestosSel((int)cboCliente.EditValue, (decimal)comboItemDetalle.EditValue, comboTipoDetalle.Text, item);
            // verifica si se debe crear el IVA
            if (Convert.ToDecimal(comboSeccionDetalle.EditValue) == 0 && item.IVA == 0)
            {
                if (XtraMessageBox.Show("Este item no tiene IVA. ¿Desea crear el IVA para este item?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                { 
                    string condicion = Ventas_HeaderDA.CondicionCliente((int)cboCliente.EditValue);
                    Ventas_DetailDA.CrearImpuesto(condicion, (decimal)comboItemDetalle.EditValue);
                    Ventas_DetailDA.VentasCalculaImpuestosSel((int)cboCliente.EditValue, (decimal)comboItemDetalle.EditValue, comboTipoDetalle.Text, item);
                }
            }
            
       
            
        }

        /// <summary>
        /// Commits the popup after validation. For a new line (detalleActual -1), a Nuevo item is
        /// filled and appended. For an edit, the existing object is filled in place, then totals
        /// are recalculated and the grid redrawn, because the object changed without the list
        /// changing.
        /// </summary>
        private void btnIngresarItemDetalle_Click(object sender, EventArgs e)
        {
            if (ValidarPopupDetalle())
            {
                if (this.detalleActual == -1)
                {
                    Ventas_Detail item = new Ventas_Detail();
                    item.Estado = Estado.Nuevo;

                    CargarDatosItemDetalle(item);

                    this.listDetail.Add(item);

                    if (Program.Parametros.CalculoAutomaticoImpCheque == 1)
                        CalcularImpuestoCheque();
                }
                else
                {
                    Ventas_Detail item = this.listDetail[this.detalleActual];

                    // Only SinCambios becomes Modificado, so a line added earlier in this session
                    // keeps Nuevo.
                    if (item.Estado == Estado.SinCambios)
                    {
                        item.Estado = Estado.Modificado;
                    }

                    CargarDatosItemDetalle(item);

                    ActualizarTotales();

                    if (Program.Parametros.CalculoAutomaticoImpCheque == 1)
                        CalcularImpuestoCheque();

                    this.grillaVentasDetail.RefreshDataSource();
                }
                popupItemDetalle.HidePopup();
            }
        }

        /// <summary>
        /// Checks price, quantity, section and item, and sets or clears an error icon on each.
        /// Every check runs before returning, so all problems show at once. Negative price or
        /// quantity fails, while zero passes. Returns true only when no check failed.
        /// </summary>
        private bool ValidarPopupDetalle()
        {
            bool flag = false;
            if (this.txtPrecioItem.EditValue == null)
            {
                errorProvider.SetError(this.txtPrecioItem, "Debe ingresar el precio", ErrorType.Critical);
                flag = true;
            }
            else if (Convert.ToDecimal(this.txtPrecioItem.EditValue) < 0)
            {
                errorProvider.SetError(this.txtPrecioItem, "El precio debe ser mayor a cero", ErrorType.Critical);
                flag = true;
            }
            else
            {
                errorProvider.SetError(this.txtPrecioItem, "");
            }

            if (this.txtCantidadItem.EditValue == null)
            {
                errorProvider.SetError(this.txtCantidadItem, "Debe ingresar la cantidad", ErrorType.Critical);
                flag = true;
            }
            else if (Convert.ToDecimal(this.txtCantidadItem.EditValue) < 0)
            {
                errorProvider.SetError(this.txtCantidadItem, "La cantidad debe ser mayor a cero", ErrorType.Critical);
                flag = true;
            }
            else
            {
                errorProvider.SetError(this.txtCantidadItem, "");
            }

            if (this.comboSeccionDetalle.EditValue == null)
            {
                errorProvider.SetError(this.comboSeccionDetalle, "Debe seleccionar la sección", ErrorType.Critical);
                flag = true;
            }
            else
            {
                errorProvider.SetError(this.comboSeccionDetalle, "");
            }

            if (this.comboItemDetalle.EditValue == null)
            {
                errorProvider.SetError(this.comboItemDetalle, "Debe seleccionar el item", ErrorType.Critical);
                flag = true;
            }
            return !flag;
        }

        #endregion end Items

        /// <summary>
        /// facturaServicios is true only when the type value is 6. The item popup uses it to decide
        /// whether quantity and item type can be edited.
        /// </summary>
        private void cboTipo_EditValueChanged(object sender, EventArgs e)
        {
            this.facturaServicios = Convert.ToDecimal(this.cboTipo.EditValue) == 6;
        }

        private void btnCancelarItemDetalle_Click(object sender, EventArgs e)
        {
            popupItemDetalle.HidePopup();
        }
        #region AFIP
        /// <summary>
        /// Shared handler for charge editors. Any edit recomputes the invoice totals.
        /// </summary>
        private void CargoEditado(object sender, EventArgs e)
        {
            ActualizarTotales();
        }
        #endregion

        private void btnCancelarAdelanto_Click(object sender, EventArgs e)
        {
            popupAdelanto.HidePopup();
        }

        /// <summary>
        /// Opens the advance popup only when a client is chosen. After the popup's fields are
        /// reset, adelantoActual is set to -1 for a new advance and the advance combo is made
        /// editable.
        /// </summary>
        private void bbiAgregarAdelanto_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (cboCliente.EditValue == null)
            {
                XtraMessageBox.Show("Debe seleccionar el cliente y la carpeta para ingresar adelantos", "Seleccione cliente y carpeta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                popupAdelanto.HidePopup();
            }
            else
            {
                InicializarPopupAdelantos();
                adelantoActual = -1;
                comboAdelanto.Properties.ReadOnly = false;
            }
        }
    }
}
